/*
 * Wraps a System.Security.VerificationException as an IClrObject, keeping the system exception in
 * one private field. Constructors either adopt an existing instance or build a new one from a
 * message and inner exception. Read-only properties and methods forward to the held exception and
 * cast or wrap results into the library's types, while HelpLink and Source write through to it.
 * Implicit operators convert to and from the system exception and ClrObject, mapping null to null,
 * and DispId numbers the members from 0 to 21.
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
	public class VerificationException : IClrObject
	{
		/// <summary>
		/// Holds the exception by reference. The setters below change this instance, so anything
		/// else holding it sees the change, such as code that got it from Unwrap.
		/// </summary>
		private System.Security.VerificationException _VerificationException;
		public VerificationException(System.Security.VerificationException verificationException)
		{
			// No null check here: a null argument leaves the field null, and any later member call
			// throws NullReferenceException.
			_VerificationException = verificationException;
		}
		public VerificationException()
		{
			_VerificationException = new System.Security.VerificationException();
		}
		public VerificationException(string message)
		{
			_VerificationException = new System.Security.VerificationException(message);
		}
		public VerificationException(string message, Exception innerException)
		{
			// The library's Exception is cast to System.Exception so the underlying constructor
			// can take it as its inner exception.
			_VerificationException = new System.Security.VerificationException(message, (System.Exception)innerException);
		}
		/// <summary>
		/// Chains to the adopting constructor with what ClrUtils.UnWrap gives for the system type
		/// from the SystemException wrapper.
		/// </summary>
		public VerificationException(SystemException systemexception) : this(ClrUtils.UnWrap<System.Security.VerificationException>(systemexception))
		{
		}
		public static implicit operator VerificationException(System.Security.VerificationException verificationException)
		{
			if ((verificationException != null))
			{
				return new VerificationException(verificationException);
			}
			else
			{
				return null;
			}
		}
		public static implicit operator System.Security.VerificationException(VerificationException verificationException)
		{
			if ((verificationException != null))
			{
				return verificationException._VerificationException;
			}
			else
			{
				return null;
			}
		}
		public static implicit operator VerificationException(ClrObject rObject)
		{
			if ((rObject != null))
			{
				// An object of another type makes this explicit cast throw InvalidCastException. A
				// null from UnwrapObject yields a wrapper whose field is null.
				return new VerificationException(((System.Security.VerificationException)(ClrUtils.UnwrapObject(rObject))));
			}
			else
			{
				return null;
			}
		}
		public static implicit operator ClrObject(VerificationException verificationException)
		{
			if ((verificationException != null))
			{
				return ClrUtils.AsClrObject(verificationException._VerificationException);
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
				return _VerificationException.Message;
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
				// Data is not handed out raw; it is wrapped with ClrUtils.Wrap as the library's
				// IDictionary.
				return ClrUtils.Wrap<IDictionary>(_VerificationException.Data);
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
				return (Exception)_VerificationException.InnerException;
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
				// TargetSite and StackTrace come from the held exception, which fills them only
				// once it has been thrown. Before that, both are null.
				return (MethodBase)_VerificationException.TargetSite;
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
				return _VerificationException.StackTrace;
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
				return _VerificationException.HelpLink;
			}
			set
			{
				// Writes through to the held exception, so the new value is also visible through
				// Unwrap or the system-type conversion.
				_VerificationException.HelpLink = value;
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
				return _VerificationException.Source;
			}
			set
			{
				_VerificationException.Source = value;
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
				return _VerificationException.HResult;
			}
		}
		/// <summary>
		///  Exception GetBaseException();
		/// </summary>
		[DispId(8)]
		public Exception GetBaseException()
		{
			// Follows the held exception's InnerException chain to its innermost link. For A
			// wrapping B, where B wraps nothing, it returns B, cast to the library's Exception.
			// With no inner exception, it returns the held exception itself.
			return (Exception)_VerificationException.GetBaseException();
		}
		/// <summary>
		///  string ToString();
		/// </summary>
		[DispId(9)]
		public override string ToString()
		{
			return _VerificationException.ToString();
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
			// Both arguments are cast to their System.Runtime.Serialization counterparts before
			// the held exception writes its state into info.
			_VerificationException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
		}
		/// <summary>
		///  bool Equals(
		///   object obj
		/// );
		/// </summary>
		[DispId(11)]
		public override bool Equals(object obj)
		{
			return _VerificationException.Equals(ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		///  bool Equals(
		///   ClrObject obj
		/// );
		/// </summary>
		[DispId(12)]
		public bool Equals(ClrObject obj)
		{
			return _VerificationException.Equals(ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		///  int GetHashCode();
		/// </summary>
		[DispId(13)]
		public override int GetHashCode()
		{
			return _VerificationException.GetHashCode();
		}
		/// <summary>
		///  SystemException AsSystemException();
		/// </summary>
		[DispId(14)]
		public SystemException AsSystemException()
		{
			return ClrUtils.Wrap<SystemException>(_VerificationException);
		}
		/// <summary>
		///  ISerializable AsISerializable();
		/// </summary>
		[DispId(15)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_VerificationException);
		}
		/// <summary>
		///  _Exception AsIException();
		/// </summary>
		[DispId(16)]
		public VallaRel.Runtime.InteropServices._Exception AsIException()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_VerificationException);
		}
		/// <summary>
		///  Type GetType();
		/// </summary>
		[DispId(17)]
		public new Type GetType()
		{
			// Hides object.GetType and answers with the held exception's type. GetWrappedType
			// keeps the wrapper's own type reachable through base.GetType.
			return (Type)_VerificationException.GetType();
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
			return _VerificationException;
		}
		/// <summary>
		///  IntPtr AsPointer();
		/// </summary>
		[DispId(20)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_VerificationException);
		}
		/// <summary>
		///  ClrObject AsClrObject();
		/// </summary>
		[DispId(21)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_VerificationException);
		}
	}
}
