// Class For Object : System.Configuration . SettingsPropertyWrongTypeException
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using System.Configuration;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
namespace VallaRel.Configuration {
	/// <summary>
	/// Wraps one System.Configuration.SettingsPropertyWrongTypeException and passes every property
	/// read, property write and method call through to it. The conversions below let the wrapper,
	/// the framework exception and ClrObject stand in for one another.
	/// </summary>
	public class SettingsPropertyWrongTypeException : VallaRel.IClrObject
	{
		#region Public Fields
		/// <summary>
		/// Set once by a constructor and never reassigned, so wrappers built over the same instance
		/// share its HelpLink and Source. If it holds null, every member throws
		/// NullReferenceException.
		/// </summary>
		private System.Configuration.SettingsPropertyWrongTypeException _SettingsPropertyWrongTypeException;
		#endregion

		#region Public Constructors

		/// <summary>
		/// Adopts the given instance as it is, without copying it. The implicit conversions below
		/// depend on this constructor.
		/// </summary>
		public SettingsPropertyWrongTypeException(
			System.Configuration.SettingsPropertyWrongTypeException settingsPropertyWrongTypeException)
		{
			_SettingsPropertyWrongTypeException = settingsPropertyWrongTypeException;
		}

		public SettingsPropertyWrongTypeException(
			System.String message)
		{
			_SettingsPropertyWrongTypeException = new System.Configuration.SettingsPropertyWrongTypeException(message);
		}

		/// <summary>
		/// The framework exception stores innerException, and both the InnerException property and
		/// GetBaseException read it back later.
		/// </summary>
		public SettingsPropertyWrongTypeException(
			System.String message, VallaRel.Exception innerException)
		{
			_SettingsPropertyWrongTypeException = new System.Configuration.SettingsPropertyWrongTypeException(message, innerException);
		}

		public SettingsPropertyWrongTypeException()
		{
			_SettingsPropertyWrongTypeException = new System.Configuration.SettingsPropertyWrongTypeException();
		}

		/// <summary>
		/// Unwraps the argument to the framework type and chains to the adopting constructor, so
		/// the existing exception is reused and no new one is created.
		/// </summary>
		public SettingsPropertyWrongTypeException(VallaRel.Exception exception) : this(ClrUtils.UnWrap<System.Configuration.SettingsPropertyWrongTypeException>(exception))
		{
		}
		
		#endregion Public Constructors

		#region Conversions

		/// <summary>
		/// A null input gives null rather than a wrapper around null, so a missing exception stays
		/// distinguishable from a present one.
		/// </summary>
		public static implicit operator SettingsPropertyWrongTypeException(System.Configuration.SettingsPropertyWrongTypeException settingsPropertyWrongTypeException)
		{
			if( settingsPropertyWrongTypeException == null ) return null;
			else return new SettingsPropertyWrongTypeException(settingsPropertyWrongTypeException);
		}

		/// <summary>
		/// Returns the stored instance itself, so converting to the wrapper and back yields the
		/// very same framework object.
		/// </summary>
		public static implicit operator System.Configuration.SettingsPropertyWrongTypeException(SettingsPropertyWrongTypeException settingsPropertyWrongTypeException)
		{
			if( settingsPropertyWrongTypeException == null ) return null;
			else return settingsPropertyWrongTypeException._SettingsPropertyWrongTypeException;
		}

		/// <summary>
		/// The explicit cast throws InvalidCastException when the unwrapped object is of some other
		/// type.
		/// </summary>
		public static implicit operator SettingsPropertyWrongTypeException(VallaRel.ClrObject rObject)
		{
			if( rObject == null ) return null;
			else return new SettingsPropertyWrongTypeException(((System.Configuration.SettingsPropertyWrongTypeException)(ClrUtils.UnwrapObject(rObject))));
		}

		public static implicit operator VallaRel.ClrObject(SettingsPropertyWrongTypeException settingsPropertyWrongTypeException)
		{
			if( settingsPropertyWrongTypeException == null ) return null;
			else return ClrUtils.AsClrObject(settingsPropertyWrongTypeException._SettingsPropertyWrongTypeException);
		}

		#endregion Conversions
		#region Public Properties

		[DispId(0)]
		public System.String Message
		{
			get
			{
				return _SettingsPropertyWrongTypeException.Message;
			}
		}

		[DispId(1)]
		public VallaRel.Collections.IDictionary Data
		{
			get
			{
				// Data is wrapped again on every read, so each call gives a new wrapper over the
				// same dictionary. Entries added through any of these wrappers end up in the
				// framework exception.
				return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_SettingsPropertyWrongTypeException.Data);
			}
		}

		[DispId(2)]
		public VallaRel.Exception InnerException
		{
			get
			{
				return ((VallaRel.Exception)_SettingsPropertyWrongTypeException.InnerException);
			}
		}

		[DispId(3)]
		public VallaRel.Reflection.MethodBase TargetSite
		{
			get
			{
				return ((VallaRel.Reflection.MethodBase)_SettingsPropertyWrongTypeException.TargetSite);
			}
		}

		[DispId(4)]
		public System.String StackTrace
		{
			get
			{
				return _SettingsPropertyWrongTypeException.StackTrace;
			}
		}

		[DispId(5)]
		public System.String HelpLink
		{
			get
			{
				return _SettingsPropertyWrongTypeException.HelpLink;
			}
			// Writes straight to the wrapped exception, so the new link is visible through the
			// framework object and through every other wrapper of it.
			set
			{
				_SettingsPropertyWrongTypeException.HelpLink = value;
			}
		}

		[DispId(6)]
		public System.String Source
		{
			get
			{
				return _SettingsPropertyWrongTypeException.Source;
			}
			set
			{
				_SettingsPropertyWrongTypeException.Source = value;
			}
		}

		[DispId(7)]
		public System.Int32 HResult
		{
			get
			{
				return _SettingsPropertyWrongTypeException.HResult;
			}
		}

		#endregion Public Properties

		#region Public Functions

		[DispId(8)]
		public VallaRel.Exception GetBaseException()
		{
			return ((VallaRel.Exception)_SettingsPropertyWrongTypeException.GetBaseException());
		}

		[DispId(9)]
		public override System.String ToString()
		{
			return _SettingsPropertyWrongTypeException.ToString();
		}

		/// <summary>
		/// The wrapped exception does all of the serialization; info and context are passed on
		/// unchanged.
		/// </summary>
		[DispId(10)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
		{
			_SettingsPropertyWrongTypeException.GetObjectData(info, context);
		}

		/// <summary>
		/// Both Equals overloads pass the argument through ClrUtils.UnwrapObject and let the
		/// wrapped instance's Equals decide. Equality therefore follows the framework object, not
		/// the wrapper.
		/// </summary>
		[DispId(11)]
		public override System.Boolean Equals(System.Object obj)
		{
			return _SettingsPropertyWrongTypeException.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(12)]
		public System.Boolean Equals(VallaRel.ClrObject obj)
		{
			return _SettingsPropertyWrongTypeException.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Taken from the wrapped instance, so it stays consistent with Equals, which also
		/// delegates to that instance.
		/// </summary>
		[DispId(13)]
		public override System.Int32 GetHashCode()
		{
			return _SettingsPropertyWrongTypeException.GetHashCode();
		}

		/// <summary>
		/// Each As method wraps the same stored exception under one of its base types or
		/// interfaces; none of them creates a new exception.
		/// </summary>
		[DispId(14)]
		public VallaRel.Exception AsException()
		{
			return ClrUtils.Wrap<VallaRel.Exception>(_SettingsPropertyWrongTypeException);
		}

		[DispId(15)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_SettingsPropertyWrongTypeException);
		}

		[DispId(16)]
		public VallaRel.Runtime.InteropServices._Exception AsIException()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_SettingsPropertyWrongTypeException);
		}

		/// <summary>
		/// GetType reports the wrapped exception's type, while GetWrappedType reports this
		/// wrapper's own type. Because GetType only hides object.GetType, a call made through an
		/// object reference still returns the wrapper type.
		/// </summary>
		[DispId(17)]
		public VallaRel.Type GetType()
		{
			return ((VallaRel.Type)_SettingsPropertyWrongTypeException.GetType());
		}

		[DispId(18)]
		public VallaRel.Type GetWrappedType()
		{
			return ((VallaRel.Type)base.GetType());
		}

		/// <summary>
		/// Hands out the stored reference itself rather than a copy.
		/// </summary>
		[DispId(19)]
		public object Unwrap()
		{
			return _SettingsPropertyWrongTypeException;
		}

		[DispId(20)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SettingsPropertyWrongTypeException);
		}

		[DispId(21)]
		public VallaRel.ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SettingsPropertyWrongTypeException);
		}
		#endregion Public Functions
	}
}
