/*
 * Wraps one System.ComponentModel.InvalidAsynchronousStateException so COM clients can use it,
 * forwarding each property and method to that inner instance. Constructors either adopt an
 * existing exception or build a new one. Implicit operators convert between the wrapper, the
 * framework exception and ClrObject, and return null for null. Framework-typed results go back out
 * through ClrUtils.Wrap or casts to VallaRel types, and arguments are cast the other way. Several
 * wrappers can share one inner exception, so a HelpLink or Source set through one of them is seen
 * by all.
 */
using System;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Collections;
using System.Runtime.Serialization;
using System.Runtime.Remoting;
using ComCollections_VallaRel = VallaRel.Collections;
using ComReflection_VallaRel = VallaRel.Reflection;
using ComIO_VallaRel = VallaRel.Runtime.Serialization;
using ComExcept_InterOp_VallaRel = VallaRel.Runtime.InteropServices;
using ComCommon_VallaRel= VallaRel.Common;

namespace VallaRel.ComponentModel
{
	/// <summary>
	/// Wraps and exposes InvalidAsynchronousStateException as a COM object for use in Classic Visual Studios Like Visual Basic 6 and Visual C/C++.
	/// </summary>
	///
	[ComVisible(true)]
	[Guid("6e50cde0-2d12-396f-9f9d-1bdcd699c2bc")]
	[ClassInterface(ClassInterfaceType.None)]
	public class InvalidAsynchronousStateException : IClrObject
	{
		/// <summary>
		/// Only the constructors assign this field, and every member below reads or changes the
		/// object it refers to.
		/// </summary>
		private System.ComponentModel.InvalidAsynchronousStateException _InvalidAsynchronousStateException;
		
		/// <summary>
		/// The reference is stored as given, with no null check, and it is not copied.
		/// </summary>
		public InvalidAsynchronousStateException(System.ComponentModel.InvalidAsynchronousStateException invalidAsynchronousStateException)
		{
			_InvalidAsynchronousStateException = invalidAsynchronousStateException;
		}
		
		public InvalidAsynchronousStateException()
		{
			_InvalidAsynchronousStateException = new System.ComponentModel.InvalidAsynchronousStateException();
		}
		
		public InvalidAsynchronousStateException(string message)
		{
			_InvalidAsynchronousStateException = new System.ComponentModel.InvalidAsynchronousStateException(message);
		}
		
		public InvalidAsynchronousStateException(string message, Exception innerException)
		{
			// The cast turns the innerException argument into the System.Exception that the
			// framework constructor needs.
			_InvalidAsynchronousStateException = new System.ComponentModel.InvalidAsynchronousStateException(message, (System.Exception)innerException);
		}
		
		/// <summary>
		/// ClrUtils.UnWrap pulls the inner framework exception out of the ArgumentException
		/// wrapper, and the wrapping constructor then takes that exception as is.
		/// </summary>
		public InvalidAsynchronousStateException(ArgumentException argumentexception) : this(ComCommon_VallaRel.ClrUtils.UnWrap<System.ComponentModel.InvalidAsynchronousStateException>(argumentexception))
		{
		}
		
		public static implicit operator InvalidAsynchronousStateException(System.ComponentModel.InvalidAsynchronousStateException invalidAsynchronousStateException)
		{
			return invalidAsynchronousStateException == null ? null : new InvalidAsynchronousStateException(invalidAsynchronousStateException);
		}
		
		public static implicit operator System.ComponentModel.InvalidAsynchronousStateException(InvalidAsynchronousStateException invalidAsynchronousStateException)
		{
			return invalidAsynchronousStateException == null ? null : invalidAsynchronousStateException._InvalidAsynchronousStateException;
		}
		
		public static implicit operator InvalidAsynchronousStateException(ClrObject rObject)
		{
			// If the unwrapped object is not an InvalidAsynchronousStateException, this cast
			// throws InvalidCastException.
			return rObject == null ? null : new InvalidAsynchronousStateException((System.ComponentModel.InvalidAsynchronousStateException)ComCommon_VallaRel.ClrUtils.UnwrapObject(rObject));
		}
		
		public static implicit operator ClrObject(InvalidAsynchronousStateException invalidAsynchronousStateException)
		{
			return invalidAsynchronousStateException == null ? null : ComCommon_VallaRel.ClrUtils.AsClrObject(invalidAsynchronousStateException._InvalidAsynchronousStateException);
		}
		
		[DispId(00)]
		public string Message
		{
			get
			{
				return _InvalidAsynchronousStateException.Message;
			}
		}
		
		[DispId(01)]
		public string ParamName
		{
			get
			{
				return _InvalidAsynchronousStateException.ParamName;
			}
		}
		
		[DispId(02)]
		public ComCollections_VallaRel.IDictionary Data
		{
			get
			{
				// Data is wrapped again on each read, but the dictionary underneath stays the
				// same, so entries added through one wrapper are visible through the others.
				return ComCommon_VallaRel.ClrUtils.Wrap<ComCollections_VallaRel.IDictionary>(_InvalidAsynchronousStateException.Data);
			}
		}
		
		[DispId(03)] // T: System.Exception
		public Exception InnerException
		{
			get
			{
				return (Exception)_InvalidAsynchronousStateException.InnerException;
			}
		}
		
		[DispId(04)]
		public ComReflection_VallaRel.MethodBase TargetSite
		{
			get
			{
				return (ComReflection_VallaRel.MethodBase)_InvalidAsynchronousStateException.TargetSite;
			}
		}
		
		[DispId(05)]
		public string StackTrace
		{
			get
			{
				return _InvalidAsynchronousStateException.StackTrace;
			}
		}
		
		[DispId(06)]
		public string HelpLink
		{
			get
			{
				return _InvalidAsynchronousStateException.HelpLink;
			}
			set
			{
				_InvalidAsynchronousStateException.HelpLink = value;
			}
		}
		
		[DispId(07)]
		public string Source
		{
			get
			{
				return _InvalidAsynchronousStateException.Source;
			}
			set
			{
				_InvalidAsynchronousStateException.Source = value;
			}
		}
		
		[DispId(08)]
		public int HResult
		{
			get
			{
				return _InvalidAsynchronousStateException.HResult;
			}
		}
		
		/// <summary>
		/// LinkDemand makes the immediate caller hold the SerializationFormatter permission. The
		/// casts turn the VallaRel serialization wrappers into framework types.
		/// </summary>
		[SecurityPermissionAttribute(SecurityAction.LinkDemand, Flags=SecurityPermissionFlag.SerializationFormatter)]
		[DispId(09)]
		public void GetObjectData(ComIO_VallaRel.SerializationInfo info, ComIO_VallaRel.StreamingContext context)
		{
			_InvalidAsynchronousStateException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
		}
		
		[DispId(10)]
		public Exception GetBaseException()
		{
			return (Exception)_InvalidAsynchronousStateException.GetBaseException();
		}
		
		[DispId(11)]
		public override string ToString()
		{
			return _InvalidAsynchronousStateException.ToString();
		}
		
		[DispId(12)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, and exceptions compare by reference. For example,
			// two wrappers built over the same inner exception compare equal, while two new
			// wrappers with the same message do not.
			return _InvalidAsynchronousStateException.Equals(ComCommon_VallaRel.ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(13)]
		public bool Equals(ClrObject obj)
		{
			return _InvalidAsynchronousStateException.Equals(ComCommon_VallaRel.ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(14)]
		public override int GetHashCode()
		{
			// This is the inner exception's hash, so it stays consistent with Equals above.
			return _InvalidAsynchronousStateException.GetHashCode();
		}
		
		/// <summary>
		/// The same inner instance is viewed through its base class; no new exception is created.
		/// </summary>
		[DispId(15)]
		public ArgumentException AsArgumentException()
		{
			return ComCommon_VallaRel.ClrUtils.Wrap<ArgumentException>(_InvalidAsynchronousStateException);
		}
		
		[DispId(16)]
		public ComIO_VallaRel.ISerializable AsISerializable()
		{
			return ComCommon_VallaRel.ClrUtils.Wrap<ComIO_VallaRel.ISerializable>(_InvalidAsynchronousStateException);
		}
		
		[DispId(17)]
		public ComExcept_InterOp_VallaRel._Exception AsIException()
		{
			return ComCommon_VallaRel.ClrUtils.Wrap<ComExcept_InterOp_VallaRel._Exception>(_InvalidAsynchronousStateException);
		}
		
		[DispId(18)]
		public new Type GetType()
		{
			// This hides object.GetType and reports the inner exception's runtime type.
			return (Type)_InvalidAsynchronousStateException.GetType();
		}
		
		[DispId(19)]
		public new Type GetWrappedType()
		{
			// This returns this wrapper class's own runtime type, which is different from what
			// GetType reports.
			return (Type)base.GetType();
		}
		
		[DispId(20)]
		public object Unwrap()
		{
			// The live inner reference is returned, so changes made through it show up in this
			// wrapper.
			return _InvalidAsynchronousStateException;
		}
		
		[DispId(21)]
		public IntPtr AsPointer()
		{
			return ComCommon_VallaRel.ClrUtils.AsPointer(_InvalidAsynchronousStateException);
		}
		
		[DispId(22)]
		public ClrObject AsClrObject()
		{
			return ComCommon_VallaRel.ClrUtils.AsClrObject(_InvalidAsynchronousStateException);
		}
	}
}
