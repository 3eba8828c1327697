/*
 * Exposes a System.ComponentModel.LicenseException to COM as a wrapper that holds one framework
 * exception. The wrapper is built either around an existing instance or through constructors that
 * mirror the framework's. Property reads and the two setters go straight to that instance, so a
 * HelpLink or Source change is seen by anyone who holds the framework exception. The As... methods
 * and the implicit operators present the same underlying exception as other wrapper types or as
 * the bare framework object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.InteropServices;
using VallaRel.Reflection;
using VallaRel.Collections;


namespace VallaRel.ComponentModel
{
	[global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.ComSourceInterfaces("VallaRel.ComponentModel.ILicenseException\0")]
	[global::System.Runtime.InteropServices.ComDefaultInterfaceAttribute(typeof(IClrObject))]
	[global::System.Runtime.InteropServices.ComVisible(true)]
	public class LicenseException
		: IClrObject
	{
		#region Private Variables

		/// <summary>
		/// Framework exception behind every member. Only the constructors assign it.
		/// </summary>
		private System.ComponentModel.LicenseException _LicenseException;
		#endregion.

		#region ~ Constructors

		#region Copy Constructors
		/// <summary>
		/// Shares the given exception rather than copying it. There is no null check, so a null
		/// here makes every member throw NullReferenceException.
		/// </summary>
		public LicenseException(System.ComponentModel.LicenseException licenseException)
		{
			_LicenseException	= licenseException;
		}
		#endregion.

		#region Normal Constructors

		public LicenseException(Type type)
		{
			_LicenseException = new System.ComponentModel.LicenseException(type);
		}

		/// <summary>
		/// Unlike the ClrObject overloads, the object versions give the instance to the framework
		/// without unwrapping it. A wrapper passed here therefore reaches the framework as the
		/// wrapper itself.
		/// </summary>
		public LicenseException(Type type, object instance)
		{
			_LicenseException = new System.ComponentModel.LicenseException(type, instance);
		}
		public LicenseException(Type type, ClrObject instance)
		{
			_LicenseException = new System.ComponentModel.LicenseException(type, ClrUtils.UnwrapObject(instance));
		}

		public LicenseException(Type type, object instance, string message)
		{
			_LicenseException = new System.ComponentModel.LicenseException(type, instance, message);
		}
		public LicenseException(Type type, ClrObject instance, string message)
		{
			_LicenseException = new System.ComponentModel.LicenseException(type, ClrUtils.UnwrapObject(instance), message);
		}

		public LicenseException(Type type, object instance, string message, Exception innerException)
		{
			_LicenseException = new System.ComponentModel.LicenseException(type, instance, message, innerException);
		}
		public LicenseException(Type type, ClrObject instance, string message, Exception innerException)
		{
			_LicenseException = new System.ComponentModel.LicenseException(type, ClrUtils.UnwrapObject(instance), message, innerException);
		}

		#endregion.

		/// <summary>
		/// Takes a SystemException wrapper and chains to the copy constructor with the result of
		/// ClrUtils.UnWrap for LicenseException.
		/// </summary>
		public LicenseException(SystemException systemexception)
		: this(ClrUtils.UnWrap<System.ComponentModel.LicenseException>(systemexception))
		{
		}

		#endregion.

		#region Type Conversions

		public static implicit operator LicenseException(System.ComponentModel.LicenseException licenseException)
		{
			if (licenseException != null)
			{
				return new LicenseException(licenseException);
			}

			return null;
		}

		public static implicit operator System.ComponentModel.LicenseException(LicenseException licenseException)
		{
			if (licenseException != null)
			{
				return licenseException._LicenseException;
			}

			return null;
		}

		public static implicit operator LicenseException(ClrObject rObject)
		{
			if (rObject != null)
			{
				// The cast throws InvalidCastException when the unwrapped object is not a
				// LicenseException.
				return new LicenseException((System.ComponentModel.LicenseException)ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}
		public static implicit operator ClrObject(LicenseException licenseException)
		{
			if (licenseException != null)
			{
				return ClrUtils.AsClrObject(licenseException._LicenseException);
			}

			return null;
		}
		#endregion.

		#region ILicenseException Wrapper Implementation

		#region Exception
		[DispId(0)]
		public Type LicensedType
		{
			get { return _LicenseException.LicensedType; }
		}

		[DispId(1)]
		public string Message
		{
			get { return _LicenseException.Message; }
		}

		[DispId(2)]
		public IDictionary Data
		{
			// Unlike the other properties, Data is passed through ClrUtils.Wrap to become this
			// library's IDictionary type instead of being returned directly.
			get { return ClrUtils.Wrap<IDictionary>(_LicenseException.Data); }
		}

		[DispId(3)]
		public Exception InnerException
		{
			get { return _LicenseException.InnerException; }
		}

		[DispId(4)]
		public MethodBase TargetSite
		{
			get { return _LicenseException.TargetSite; }
		}

		[DispId(5)]
		public string StackTrace
		{
			get { return _LicenseException.StackTrace; }
		}

		[DispId(6)]
		public string HelpLink
		{
			get { return _LicenseException.HelpLink; }
			// Writes through to the framework exception, so the new link is part of its state and
			// of anything serialized from it.
			set { _LicenseException.HelpLink = value; }
		}

		[DispId(7)]
		public string Source
		{
			get { return _LicenseException.Source; }
			// Also writes through to the framework exception.
			set { _LicenseException.Source = value; }
		}

		[DispId(8)]
		public int HResult
		{
			get { return _LicenseException.HResult; }
		}

		[DispId(9)]
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Serialization is forwarded to the framework exception, so info receives that
			// exception's data and not this wrapper's.
			_LicenseException.GetObjectData(info, context);
		}

		[DispId(10)]
		public Exception GetBaseException()
		{
			// Follows the framework exception's InnerException chain and returns the innermost
			// exception, or the exception itself when it has no inner one.
			return _LicenseException.GetBaseException();
		}

		[DispId(11)]
		public override string ToString()
		{
			return _LicenseException.ToString();
		}

		[DispId(12)]
		public override bool Equals(object obj)
		{
			return _LicenseException.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(13)]
		public bool Equals(ClrObject obj)
		{
			return _LicenseException.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(14)]
		public override int GetHashCode()
		{
			return _LicenseException.GetHashCode();
		}

		/// <summary>
		/// Each As... method wraps the same framework exception in a different wrapper type through
		/// ClrUtils.Wrap. This gives COM clients the base-class or interface view without building
		/// a new exception.
		/// </summary>
		[DispId(15)]
		public SystemException AsSystemException()
		{
			return ClrUtils.Wrap<SystemException>(_LicenseException);
		}
		#endregion.

		[DispId(16)]
		public ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<ISerializable>(_LicenseException);
		}

		[DispId(17)]
		public VallaRel.Runtime.InteropServices._Exception AsIException()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_LicenseException);
		}
		
		#endregion.

		#region IClrObject Implementation
		/// <summary>
		/// Hides object.GetType and reports the framework exception's type. GetWrappedType returns
		/// the wrapper class's own type.
		/// </summary>
		[DispId(18)]
		public Type GetType()
		{
			return _LicenseException.GetType();
		}

		[DispId(19)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(20)]
		public Object Unwrap()
		{
			return _LicenseException;
		}

		[DispId(21)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_LicenseException);
		}

		[DispId(22)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_LicenseException);
		}

		#endregion.
	}
}
