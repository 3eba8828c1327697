/*
 * Wraps a System.IdentityModel.BadRequestException in one of three ways: adopting an existing one,
 * taking the inner object of a RequestException wrapper, or creating a new one from a message and
 * an optional inner exception. All Exception members forward to the single inner object, and
 * HelpLink and Source write through to it. Conversions to and from the library type and ClrObject
 * map null to null. AsRequestException, AsISerializable and AsIException hand the same inner
 * object to ClrUtils.Wrap under those types.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using VallaRel;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;
using VallaRel.Collections;
using VallaRel.Runtime.Serialization;
using VallaRel.Reflection;
namespace VallaRel.IdentityModel
{
	public class BadRequestException : IClrObject
	{
		#region ctors
		/// <summary>
		/// Adopts the given exception without checks. If the argument is null, every forwarding
		/// member throws NullReferenceException.
		/// </summary>
		public BadRequestException(System.IdentityModel.BadRequestException badRequestException)
		{
			_BadRequestException = badRequestException;
		}
		public BadRequestException()
		{
			_BadRequestException = new System.IdentityModel.BadRequestException();
		}
		public BadRequestException(string message)
		{
			_BadRequestException = new System.IdentityModel.BadRequestException(message);
		}
		public BadRequestException(string message, Exception innerException)
		{
			_BadRequestException = new System.IdentityModel.BadRequestException(message, innerException);
		}
		/// <summary>
		/// Builds no new exception. The RequestException is unwrapped to the library
		/// BadRequestException and handed to the adopting constructor above. Its message, inner
		/// exception and data are therefore those already on that object.
		/// </summary>
		public BadRequestException(RequestException requestexception) : this(ClrUtils.UnWrap<System.IdentityModel.BadRequestException>(requestexception)) { }
		/// <summary>
		/// The inner exception that all members use. Only the constructors set it.
		/// </summary>
		private System.IdentityModel.BadRequestException _BadRequestException;
		#endregion ctors
		#region operators
		public static implicit operator BadRequestException(System.IdentityModel.BadRequestException badRequestException)
		{
			if (badRequestException != null)
			{
				return new BadRequestException(badRequestException);
			}
			return null;
		}
		public static implicit operator System.IdentityModel.BadRequestException(BadRequestException badRequestException)
		{
			if (badRequestException != null)
			{
				return badRequestException._BadRequestException;
			}
			return null;
		}
		public static implicit operator BadRequestException(ClrObject rObject)
		{
			if (rObject != null)
			{
				// Direct cast: a ClrObject around any other type throws InvalidCastException.
				return (new BadRequestException((System.IdentityModel.BadRequestException)(ClrUtils.UnwrapObject(rObject))));
			}
			return null;
		}
		public static implicit operator ClrObject(BadRequestException badRequestException)
		{
			if (badRequestException != null)
			{
				return (ClrUtils.AsClrObject(badRequestException._BadRequestException));
			}
			return null;
		}
		#endregion operators
		#region properties
		[DispId(0)]
		public string Message
		{
			get
			{
				return _BadRequestException.Message;
			}
		}
		[DispId(1)]
		public IDictionary Data
		{
			get
			{
				return (ClrUtils.Wrap<IDictionary>(_BadRequestException.Data));
			}
		}
		[DispId(2)]
		public Exception InnerException
		{
			get
			{
				return ((Exception)(_BadRequestException.InnerException));
			}
		}
		[DispId(3)]
		public MethodBase TargetSite
		{
			get
			{
				return ((MethodBase)(_BadRequestException.TargetSite));
			}
		}
		[DispId(4)]
		public string StackTrace
		{
			get
			{
				// Null until the inner exception has been thrown.
				return _BadRequestException.StackTrace;
			}
		}
		[DispId(5)]
		public string HelpLink
		{
			get
			{
				return _BadRequestException.HelpLink;
			}
			set
			{
				// Writes to the inner exception, so Unwrap and the implicit conversion both see
				// the new value.
				_BadRequestException.HelpLink = value;
			}
		}
		[DispId(6)]
		public string Source
		{
			get
			{
				return _BadRequestException.Source;
			}
			set
			{
				_BadRequestException.Source = value;
			}
		}
		[DispId(7)]
		public int HResult
		{
			get
			{
				return _BadRequestException.HResult;
			}
		}
		#endregion properties
		#region methods
		[DispId(8)]
		public Exception GetBaseException()
		{
			// Walks the InnerException chain to its end. With no inner exception, the result is
			// the inner object itself.
			return ((Exception)(_BadRequestException.GetBaseException()));
		}
		[DispId(9)]
		public override string ToString()
		{
			return _BadRequestException.ToString();
		}
		[DispId(10)]
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Forwards to the inner exception's GetObjectData, which fills info with its state.
			_BadRequestException.GetObjectData(info, context);
		}
		#endregion methods
		#region IClrObject methods
		[DispId(11)]
		public override bool Equals(object obj)
		{
			return _BadRequestException.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(12)]
		public bool Equals(ClrObject obj)
		{
			return _BadRequestException.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(13)]
		public override int GetHashCode()
		{
			return _BadRequestException.GetHashCode();
		}
		[DispId(14)]
		public new RequestException AsRequestException()
		{
			// Exposes the same inner object under its base type RequestException through
			// ClrUtils.Wrap.
			return ClrUtils.Wrap<RequestException>(_BadRequestException);
		}
		[DispId(15)]
		public new ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<ISerializable>(_BadRequestException);
		}
		[DispId(16)]
		public new VallaRel.Runtime.InteropServices._Exception AsIException()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_BadRequestException);
		}
		[DispId(17)]
		public new Type GetType()
		{
			return ((Type)_BadRequestException.GetType());
		}
		[DispId(18)]
		public new Type GetWrappedType()
		{
			// Returns the wrapper's own runtime type via base.GetType, while GetType above reports
			// the inner exception's type.
			return ((Type)base.GetType());
		}
		[DispId(19)]
		public new object Unwrap()
		{
			return _BadRequestException;
		}
		[DispId(20)]
		public new IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_BadRequestException);
		}
		[DispId(21)]
		public new ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_BadRequestException);
		}
		#endregion IClrObject methods
	}
}
