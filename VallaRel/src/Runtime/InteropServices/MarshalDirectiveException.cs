/*
 * Wraps a CLR marshal-directive exception so it can be created, inspected and converted through
 * ClrObject handles and dispatch IDs. The constructors mirror the exception's own (no argument, a
 * message, or a message with an inner exception) or adopt an existing instance, including one
 * pulled out of a system-exception wrapper. Properties and methods forward to the wrapped
 * exception and convert dictionary, method and exception results into this library's wrapper
 * types. The As methods expose the same instance as its base class and interfaces. The implicit
 * operators map null to null.
 */
using System;
using VallaRel.Runtime.Serialization;
using VallaRel.Collections;
using System.Runtime.InteropServices;
using VallaRel.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Reflection;
using System.Runtime.Serialization;

namespace VallaRel.Runtime.InteropServices
{
	public class MarshalDirectiveException : IClrObject
	{
		/// <summary>
		/// Properties, serialization and the As views all act on this one instance.
		/// </summary>
		private System.Runtime.InteropServices.MarshalDirectiveException _MarshalDirectiveException;
		
		public MarshalDirectiveException(System.Runtime.InteropServices.MarshalDirectiveException marshalDirectiveException)
		{
			_MarshalDirectiveException = marshalDirectiveException;
		}
		
		public MarshalDirectiveException()
		{
			_MarshalDirectiveException = new System.Runtime.InteropServices.MarshalDirectiveException();
		}
		
		public MarshalDirectiveException(String message)
		{
			_MarshalDirectiveException = new System.Runtime.InteropServices.MarshalDirectiveException(message);
		}
		
		public MarshalDirectiveException(String message, Exception inner)
		{
			// inner is cast to the CLR exception type before the CLR constructor stores it as
			// InnerException.
			_MarshalDirectiveException = new System.Runtime.InteropServices.MarshalDirectiveException(message, (System.Exception)inner);
		}

        /// <summary>
        /// ClrUtils.UnWrap pulls the CLR exception out of the system-exception wrapper, then the
        /// adopting constructor stores it.
        /// </summary>
        public MarshalDirectiveException(SystemException systemexception) : this(ClrUtils.UnWrap<System.Runtime.InteropServices.MarshalDirectiveException>(systemexception))
        { }

		public static implicit operator MarshalDirectiveException(System.Runtime.InteropServices.MarshalDirectiveException marshalDirectiveException)
		{
            if (marshalDirectiveException != null)
				return new MarshalDirectiveException(marshalDirectiveException);
			return null;
		}
		
		public static implicit operator System.Runtime.InteropServices.MarshalDirectiveException(MarshalDirectiveException marshalDirectiveException)
		{
            if (marshalDirectiveException != null)
				return marshalDirectiveException._MarshalDirectiveException;
			return null;
		}
		
		public static implicit operator MarshalDirectiveException(ClrObject rObject)
		{
            // The cast throws InvalidCastException when the handle refers to any other kind of
            // object.
            if (rObject != null)
				return new MarshalDirectiveException((System.Runtime.InteropServices.MarshalDirectiveException)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		
		public static implicit operator ClrObject(MarshalDirectiveException marshalDirectiveException)
		{
            if (marshalDirectiveException != null)
				return ClrUtils.AsClrObject(marshalDirectiveException._MarshalDirectiveException);
			return null;
		}
		
		[DispId(0)]
		public String Message
		{
			get
			{
				return _MarshalDirectiveException.Message;
			}
		}
		
		[DispId(1)]
		public IDictionary Data
		{
			get
			{
				// A new dictionary wrapper is built around the exception's Data on every read.
				return ClrUtils.Wrap<IDictionary>(_MarshalDirectiveException.Data);
			}
		}
		
		[DispId(2)]
		public Exception InnerException
		{
			get
			{
				return (Exception)_MarshalDirectiveException.InnerException;
			}
		}
		
		[DispId(3)]
		public MethodBase TargetSite
		{
			get
			{
				return (MethodBase)_MarshalDirectiveException.TargetSite;
			}
		}
		
		[DispId(4)]
		public String StackTrace
		{
			get
			{
				// Stays null until the exception has been thrown.
				return _MarshalDirectiveException.StackTrace;
			}
		}
		
		[DispId(5)]
		public String HelpLink
		{
			get
			{
				return _MarshalDirectiveException.HelpLink;
			}
			set
			{
				// HelpLink and Source are stored on the wrapped exception, so the values survive
				// conversion back to the CLR type.
				_MarshalDirectiveException.HelpLink = value;
			}
		}
		
		[DispId(6)]
		public String Source
		{
			get
			{
				return _MarshalDirectiveException.Source;
			}
			set
			{
				_MarshalDirectiveException.Source = value;
			}
		}
		
		[DispId(7)]
		public int HResult
		{
			get
			{
				return _MarshalDirectiveException.HResult;
			}
		}
		
		[DispId(8)]
		public Exception GetBaseException()
		{
			// Follows the inner-exception chain to its innermost exception, then converts that
			// exception to the wrapper type.
			return (Exception)_MarshalDirectiveException.GetBaseException();
		}
		
		[DispId(9)]
		public override string ToString()
		{
			return _MarshalDirectiveException.ToString();
		}
		
		[DispId(10)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
		{
			// Both wrapper arguments are converted to the CLR serialization types, and the
			// exception then writes its state into info.
			_MarshalDirectiveException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
		}
		
		[DispId(11)]
		public override bool Equals(object obj)
		{
			// obj first goes through ClrUtils.UnwrapObject, so the wrapped exception decides
			// equality; the ClrObject overload does the same for handles.
			return _MarshalDirectiveException.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(12)]
		public bool Equals(ClrObject obj)
		{
            return _MarshalDirectiveException.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(13)]
		public override int GetHashCode()
		{
			return _MarshalDirectiveException.GetHashCode();
		}
		
		[DispId(14)]
		public SystemException AsSystemException()
		{
			// The As methods wrap the same instance under a different view; none of them copies
			// the exception.
			return ClrUtils.Wrap<SystemException>(_MarshalDirectiveException);
		}
		
		[DispId(15)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_MarshalDirectiveException);
		}
		
		[DispId(16)]
		public _Exception AsIException()
		{
			return ClrUtils.Wrap<_Exception>(_MarshalDirectiveException);
		}
		
		[DispId(17)]
		public new Type GetType()
		{
			// Hides object.GetType to report the wrapped exception's type; GetWrappedType below
			// returns the wrapper's own type.
			return (Type)_MarshalDirectiveException.GetType();
		}
		
		[DispId(18)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		
		[DispId(19)]
		public object Unwrap()
		{
			return _MarshalDirectiveException;
		}
		
		[DispId(20)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_MarshalDirectiveException);
		}
		
		[DispId(21)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_MarshalDirectiveException);
		}
	}
}
