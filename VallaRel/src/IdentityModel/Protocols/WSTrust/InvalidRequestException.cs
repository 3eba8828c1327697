/*
 * Wraps a platform WS-Trust InvalidRequestException so its data can be built and read through
 * dispatch identifiers. The wrapper is not itself an Exception and cannot be thrown. Code that
 * must throw converts it to the platform type through the implicit operator. Constructors create
 * or adopt one platform instance, and members forward to it, with HelpLink and Source the only
 * properties that write back. The As methods return other wrapper views of the same platform
 * object.
 */
using System;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace VallaRel.IdentityModel.Protocols.WSTrust
{
	public class InvalidRequestException : IClrObject
	{		
		private System.IdentityModel.Protocols.WSTrust.InvalidRequestException _InvalidRequestException;

		public InvalidRequestException(System.IdentityModel.Protocols.WSTrust.InvalidRequestException invalidRequestException)
		{
			_InvalidRequestException = invalidRequestException;
		}
		
		/// <summary>
		/// base() only runs the object constructor; the platform exception is created with its own
		/// defaults.
		/// </summary>
		public InvalidRequestException() : base()
		{
			_InvalidRequestException = new System.IdentityModel.Protocols.WSTrust.InvalidRequestException();
		}

		public InvalidRequestException(string message)
		{
			_InvalidRequestException = new System.IdentityModel.Protocols.WSTrust.InvalidRequestException(message);
		}
		
		public InvalidRequestException(string message, Exception innerException)
		{
			_InvalidRequestException = new System.IdentityModel.Protocols.WSTrust.InvalidRequestException(message, (System.Exception)innerException);
		}

		/// <summary>
		/// Adopts the platform InvalidRequestException that ClrUtils.UnWrap returns for the
		/// request-exception wrapper, through the first constructor.
		/// </summary>
		public InvalidRequestException(RequestException requestexception)
			: this(ClrUtils.UnWrap<System.IdentityModel.Protocols.WSTrust.InvalidRequestException>(requestexception))
		{}

		public static implicit operator InvalidRequestException(System.IdentityModel.Protocols.WSTrust.InvalidRequestException invalidRequestException)
		{
			if(invalidRequestException != null)
			{
				return new InvalidRequestException(invalidRequestException);
			}
			
			return null;
		}
		
		public static implicit operator System.IdentityModel.Protocols.WSTrust.InvalidRequestException(InvalidRequestException invalidRequestException)
		{
			if(invalidRequestException != null)
			{
				return invalidRequestException._InvalidRequestException;
			}
			
			return null;
		}

		/// <summary>
		/// The cast throws InvalidCastException when the unwrapped handle holds another kind of
		/// object, and a null argument yields null instead of a wrapper.
		/// </summary>
		public static implicit operator InvalidRequestException(ClrObject rObject)
		{
			if(rObject != null)
			{
				return new InvalidRequestException((System.IdentityModel.Protocols.WSTrust.InvalidRequestException)ClrUtils.UnwrapObject(rObject));
			}
			
			return null;
		}
		
		public static implicit operator ClrObject(InvalidRequestException invalidRequestException)
		{
			if(invalidRequestException != null)
			{
				return ClrUtils.AsClrObject(invalidRequestException._InvalidRequestException);
			}
			
			return null;
		}

		[DispId(0)]
		public string Message
		{
			get
			{
				return _InvalidRequestException.Message;
			}
		}
		
		[DispId(1)]
		public IDictionary Data
		{
			get
			{
				// The platform dictionary is wrapped anew on each read.
				return ClrUtils.Wrap<IDictionary>(_InvalidRequestException.Data);
			}
		}

		[DispId(2)]
		public Exception InnerException
		{
			get
			{
				return (Exception)_InvalidRequestException.InnerException;
			}
		}
		
		[DispId(3)]
		public MethodBase TargetSite
		{
			get
			{
				return (MethodBase)_InvalidRequestException.TargetSite;
			}
		}

		/// <summary>
		/// As with the platform property, this stays null until the wrapped exception has been
		/// thrown.
		/// </summary>
		[DispId(4)]
		public string StackTrace
		{
			get
			{
				return _InvalidRequestException.StackTrace;
			}
		}
		
		[DispId(5)]
		public string HelpLink
		{
			get
			{
				return _InvalidRequestException.HelpLink;
			}

			// Writes straight to the wrapped exception, so the change shows through every other
			// wrapper of the same object.
			set
			{
				_InvalidRequestException.HelpLink = value;
			}
		}

		[DispId(6)]
		public string Source
		{
			get
			{
				return _InvalidRequestException.Source;
			}

			set
			{
				_InvalidRequestException.Source = value;
			}
		}
		
		[DispId(7)]
		public int HResult
		{
			get
			{
				return _InvalidRequestException.HResult;
			}
		}
	
		[DispId(8)]
		public Exception GetBaseException()
		{
			return (Exception)_InvalidRequestException.GetBaseException();
		}

		[DispId(9)]
		public override string ToString()
		{
			return _InvalidRequestException.ToString();
		}
		
		/// <summary>
		/// Writes the wrapped exception's state into info after casting both wrapper arguments to
		/// their platform types.
		/// </summary>
		[DispId(10)]
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			_InvalidRequestException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
		}
		
		[DispId(11)]
		public override bool Equals(object obj)
		{
			return _InvalidRequestException.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(12)]
		public bool Equals(ClrObject obj)
		{
			return _InvalidRequestException.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(13)]
		public override int GetHashCode()
		{
			return _InvalidRequestException.GetHashCode();
		}
		
		/// <summary>
		/// Wraps the same platform exception under the RequestException wrapper type.
		/// </summary>
		[DispId(14)]
		public RequestException AsRequestException()
		{
			return ClrUtils.Wrap<RequestException>(this._InvalidRequestException);
		}
	
		[DispId(15)]
		public ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<ISerializable>(this._InvalidRequestException);
		}
	
		[DispId(16)]
		public VallaRel.Runtime.InteropServices._Exception AsIException()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(this._InvalidRequestException);
		}
	
		/// <summary>
		/// Hides rather than overrides object.GetType and reports the wrapped exception's runtime
		/// type.
		/// </summary>
		[DispId(17)]
		public Type GetType()
		{
			return (Type)_InvalidRequestException.GetType();
		}
		
		#region IClrObject Members

		[DispId(18)]
		public Type GetWrappedType() 
		{
			return (Type) base.GetType();
		}

		[DispId(19)]
		public object Unwrap() 
		{
			return _InvalidRequestException;
		}
	
		[DispId(20)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._InvalidRequestException);
		}

		[DispId(21)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._InvalidRequestException);
		}
		#endregion
	}
}
