/*
 * Wraps a System.Security.XmlSyntaxException as an IClrObject, with the system exception held in a
 * single private field that the forwarding members read. Constructors either mirror the system
 * ones, including two that take a line number, or adopt an existing instance, directly or through
 * ClrUtils.UnWrap from a SystemException wrapper. Properties and methods return the held
 * exception's values, cast or wrapped into library types, and the HelpLink and Source setters
 * write straight into it. The implicit operators keep null as null in both directions between
 * wrapper, system exception and ClrObject.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Security;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
namespace VallaRel.Security
{
	public class XmlSyntaxException : IClrObject
	{
		/// <summary>
		/// Only this reference links the wrapper to its exception. Unwrap and the system-type
		/// conversion return it as it is, so both sides see the same state.
		/// </summary>
		private System.Security.XmlSyntaxException _XmlSyntaxException;
		public XmlSyntaxException(System.Security.XmlSyntaxException xmlSyntaxException)
		{
			// Stored as given; a null here is not rejected, and members then fail with
			// NullReferenceException when they forward.
			_XmlSyntaxException = xmlSyntaxException;
		}
		public XmlSyntaxException()
		{
			_XmlSyntaxException = new System.Security.XmlSyntaxException();
		}
		public XmlSyntaxException(string message)
		{
			_XmlSyntaxException = new System.Security.XmlSyntaxException(message);
		}
		public XmlSyntaxException(string message, Exception inner)
		{
			// The inner exception is converted by cast to System.Exception to match the underlying
			// constructor's parameter.
			_XmlSyntaxException = new System.Security.XmlSyntaxException(message, (System.Exception)inner);
		}
		public XmlSyntaxException(int lineNumber)
		{
			// Only the underlying constructor sees the line number; no member of this wrapper
			// exposes it separately.
			_XmlSyntaxException = new System.Security.XmlSyntaxException(lineNumber);
		}
		public XmlSyntaxException(int lineNumber, string message)
		{
			_XmlSyntaxException = new System.Security.XmlSyntaxException(lineNumber, message);
		}
		/// <summary>
		/// Takes a SystemException wrapper and lets ClrUtils.UnWrap produce the system-typed
		/// instance that goes to the adopting constructor.
		/// </summary>
		public XmlSyntaxException(SystemException systemexception) : this(ClrUtils.UnWrap<System.Security.XmlSyntaxException>(systemexception))
		{
		}
		public static implicit operator XmlSyntaxException(System.Security.XmlSyntaxException xmlSyntaxException)
		{
			if ((xmlSyntaxException != null))
			{
				return new XmlSyntaxException(xmlSyntaxException);
			}
			else
			{
				return null;
			}
		}
		public static implicit operator System.Security.XmlSyntaxException(XmlSyntaxException xmlSyntaxException)
		{
			if ((xmlSyntaxException != null))
			{
				return xmlSyntaxException._XmlSyntaxException;
			}
			else
			{
				return null;
			}
		}
		public static implicit operator XmlSyntaxException(ClrObject rObject)
		{
			if ((rObject != null))
			{
				// The cast throws InvalidCastException if UnwrapObject returns an object of
				// another type. A null result still produces a wrapper, but one whose field is
				// null.
				return new XmlSyntaxException(((System.Security.XmlSyntaxException)(ClrUtils.UnwrapObject(rObject))));
			}
			else
			{
				return null;
			}
		}
		public static implicit operator ClrObject(XmlSyntaxException xmlSyntaxException)
		{
			if ((xmlSyntaxException != null))
			{
				return ClrUtils.AsClrObject(xmlSyntaxException._XmlSyntaxException);
			}
			else
			{
				return null;
			}
		}
		/// <summary>
		///  string Message { get; }
		/// </summary>
		[DispId(0)]
		public string Message
		{
			get
			{
				return _XmlSyntaxException.Message;
			}
		}
		/// <summary>
		///  IDictionary Data { get; }
		/// </summary>
		[DispId(1)]
		public IDictionary Data
		{
			get
			{
				return ClrUtils.Wrap<IDictionary>(_XmlSyntaxException.Data);
			}
		}
		/// <summary>
		///  Exception InnerException { get; }
		/// </summary>
		[DispId(2)]
		public Exception InnerException
		{
			get
			{
				// The held inner exception is cast to the library's Exception. GetBaseException
				// converts its result the same way.
				return (Exception)_XmlSyntaxException.InnerException;
			}
		}
		/// <summary>
		///  MethodBase TargetSite { get; }
		/// </summary>
		[DispId(3)]
		public MethodBase TargetSite
		{
			get
			{
				return (MethodBase)_XmlSyntaxException.TargetSite;
			}
		}
		/// <summary>
		///  string StackTrace { get; }
		/// </summary>
		[DispId(4)]
		public string StackTrace
		{
			get
			{
				return _XmlSyntaxException.StackTrace;
			}
		}
		/// <summary>
		///  string HelpLink { get; set; }
		/// </summary>
		[DispId(5)]
		public string HelpLink
		{
			get
			{
				return _XmlSyntaxException.HelpLink;
			}
			set
			{
				// Assignments land on the held exception, not on a copy.
				_XmlSyntaxException.HelpLink = value;
			}
		}
		/// <summary>
		///  string Source { get; set; }
		/// </summary>
		[DispId(6)]
		public string Source
		{
			get
			{
				return _XmlSyntaxException.Source;
			}
			set
			{
				_XmlSyntaxException.Source = value;
			}
		}
		/// <summary>
		///  int HResult { get; }
		/// </summary>
		[DispId(7)]
		public int HResult
		{
			get
			{
				return _XmlSyntaxException.HResult;
			}
		}
		/// <summary>
		///  Exception GetBaseException();
		/// </summary>
		[DispId(8)]
		public Exception GetBaseException()
		{
			return (Exception)_XmlSyntaxException.GetBaseException();
		}
		/// <summary>
		///  string ToString();
		/// </summary>
		[DispId(9)]
		public override string ToString()
		{
			return _XmlSyntaxException.ToString();
		}
		/// <summary>
		///  void GetObjectData(
		///   SerializationInfo info,
		///   StreamingContext context
		/// );
		/// </summary>
		[DispId(10)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
		{
			// The held exception does the serialization, after both arguments are cast to their
			// system types.
			_XmlSyntaxException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
		}
		/// <summary>
		///  bool Equals(
		///   object obj
		/// );
		/// </summary>
		[DispId(11)]
		public override bool Equals(object obj)
		{
			// Equality is judged on the held exception against the unwrapped argument. GetHashCode
			// forwards too, so both describe the system exception rather than the wrapper.
			return _XmlSyntaxException.Equals(ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		///  bool Equals(
		///   ClrObject obj
		/// );
		/// </summary>
		[DispId(12)]
		public bool Equals(ClrObject obj)
		{
			return _XmlSyntaxException.Equals(ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		///  int GetHashCode();
		/// </summary>
		[DispId(13)]
		public override int GetHashCode()
		{
			return _XmlSyntaxException.GetHashCode();
		}
		/// <summary>
		///  SystemException AsSystemException();
		/// </summary>
		[DispId(14)]
		public SystemException AsSystemException()
		{
			return ClrUtils.Wrap<SystemException>(_XmlSyntaxException);
		}
		/// <summary>
		///  ISerializable AsISerializable();
		/// </summary>
		[DispId(15)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_XmlSyntaxException);
		}
		/// <summary>
		///  _Exception AsIException();
		/// </summary>
		[DispId(16)]
		public VallaRel.Runtime.InteropServices._Exception AsIException()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_XmlSyntaxException);
		}
		/// <summary>
		///  Type GetType();
		/// </summary>
		[DispId(17)]
		public new Type GetType()
		{
			// With the new modifier, this returns the held exception's type. GetWrappedType's
			// base.GetType skips this method and gives the wrapper's type.
			return (Type)_XmlSyntaxException.GetType();
		}
		/// <summary>
		///  Type GetWrappedType();
		/// </summary>
		[DispId(18)]
		public Type GetWrappedType()
		{
			return (Type)(base.GetType());
		}
		/// <summary>
		///  object Unwrap();
		/// </summary>
		[DispId(19)]
		public object Unwrap()
		{
			return _XmlSyntaxException;
		}
		/// <summary>
		///  IntPtr AsPointer();
		/// </summary>
		[DispId(20)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_XmlSyntaxException);
		}
		/// <summary>
		///  ClrObject AsClrObject();
		/// </summary>
		[DispId(21)]
		public ClrObject AsClrObject()
		{
			// Gives the ClrObject view of the held exception, made by the same call the implicit
			// ClrObject conversion uses.
			return ClrUtils.AsClrObject(_XmlSyntaxException);
		}
	}
}
