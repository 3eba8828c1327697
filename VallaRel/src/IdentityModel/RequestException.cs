/*
 * Wraps a System.IdentityModel.RequestException so its exception state can be read, and partly
 * set, through the IClrObject surface. Message, StackTrace, HResult and similar values forward
 * directly. Members that return framework objects (Data, InnerException, TargetSite,
 * GetBaseException) convert them into the project's wrapper types by cast or by ClrUtils.Wrap.
 * HelpLink and Source are the only settable properties, and they write into the wrapped exception.
 * Three As methods pass that same exception to ClrUtils.Wrap under the interfaces the framework
 * class implements.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.InteropServices;
namespace VallaRel.IdentityModel
{
    public class RequestException : IClrObject
    {
        private System.IdentityModel.RequestException _RequestException;

        public RequestException(System.IdentityModel.RequestException requestException)
        {
            _RequestException = requestException;
        }
        /// <summary>
        /// Accepts the general Exception wrapper and chains through ClrUtils.UnWrap, so the wrapped
        /// field holds whatever that call returns for the RequestException type.
        /// </summary>
        public RequestException(Exception exception) : this(Common.ClrUtils.UnWrap<System.IdentityModel.RequestException>(exception)) { }
        public static implicit operator RequestException(System.IdentityModel.RequestException requestException)
        {
            if (requestException != null)
                return new RequestException(requestException);
            return null;
        }
        public static implicit operator System.IdentityModel.RequestException(RequestException requestException)
        {
            if (requestException != null)
                return requestException._RequestException;
            return null;
        }
        
        /// <summary>
        /// Null maps to null. A non-null ClrObject whose unwrapped value is not a RequestException
        /// makes the explicit cast throw InvalidCastException.
        /// </summary>
        public static implicit operator RequestException(ClrObject rObject)
        {
            if (rObject != null)
                return new RequestException((System.IdentityModel.RequestException)Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(RequestException requestException)
        {
            if (requestException != null)
                return Common.ClrUtils.AsClrObject(requestException._RequestException);
            return null;
        }
        
        [DispId(0)]
        public string Message
        {
            get
            {
                return _RequestException.Message;
            }
        }
        
        /// <summary>
        /// Data is passed to ClrUtils.Wrap on every read with no caching, so each call wraps the
        /// exception's current Data dictionary afresh.
        /// </summary>
        [DispId(1)]
        public IDictionary Data
        {
            get
            {
                return Common.ClrUtils.Wrap<IDictionary>(_RequestException.Data);
            }
        }
        
        [DispId(2)]
        public Exception InnerException
        {
            get
            {
                return ((Exception)_RequestException.InnerException);
            }
        }
        
        [DispId(3)]
        public MethodBase TargetSite
        {
            get
            {
                return ((MethodBase)_RequestException.TargetSite);
            }
        }
        
        /// <summary>
        /// The framework fills StackTrace only once the exception has been thrown, so a
        /// RequestException that was built and wrapped without ever being thrown reports null here.
        /// </summary>
        [DispId(4)]
        public string StackTrace
        {
            get
            {
                return _RequestException.StackTrace;
            }
        }
        
        [DispId(5)]
        public string HelpLink
        {
            get
            {
                return _RequestException.HelpLink;
            }
            // Setting writes into the wrapped exception itself, so the new value is visible
            // through Unwrap and through any other wrapper around the same exception object.
            set
            {
                _RequestException.HelpLink = value;
            }
        }
        
        [DispId(6)]
        public string Source
        {
            get
            {
                return _RequestException.Source;
            }
            set
            {
                _RequestException.Source = value;
            }
        }
        
        [DispId(7)]
        public int HResult
        {
            get
            {
                return _RequestException.HResult;
            }
        }
        
        /// <summary>
        /// The framework follows the InnerException chain to its end. For example, if a
        /// RequestException wraps an IOException that wraps a FormatException, the FormatException
        /// is returned and converted by the explicit cast. With no inner exception, the wrapped
        /// exception itself comes back.
        /// </summary>
        [DispId(8)]
        public Exception GetBaseException()
        {
            return ((Exception)_RequestException.GetBaseException());
        }
        
        [DispId(9)]
        public override string ToString()
        {
            return _RequestException.ToString();
        }
        
        /// <summary>
        /// Casts the project's SerializationInfo and StreamingContext to their
        /// System.Runtime.Serialization counterparts, then lets the framework exception write its
        /// serialized state into that info object.
        /// </summary>
        [DispId(10)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _RequestException.GetObjectData(((System.Runtime.Serialization.SerializationInfo)info), ((System.Runtime.Serialization.StreamingContext)context));
        }
        
        /// <summary>
        /// The argument is passed through ClrUtils.UnwrapObject and compared by the framework
        /// exception's Equals, so the wrapper does not decide equality itself.
        /// </summary>
        [DispId(11)]
        public override bool Equals(object obj)
        {
            return _RequestException.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _RequestException.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(13)]
        public override int GetHashCode()
        {
            return _RequestException.GetHashCode();
        }
        
        /// <summary>
        /// The three As methods pass the same field to ClrUtils.Wrap with different target types,
        /// giving views as Exception, as ISerializable and as the _Exception interop interface.
        /// </summary>
        [DispId(14)]
        public Exception AsException()
        {
            return Common.ClrUtils.Wrap<Exception>(_RequestException);
        }
        
        [DispId(15)]
        public ISerializable AsISerializable()
        {
            return Common.ClrUtils.Wrap<ISerializable>(_RequestException);
        }
        
        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_RequestException);
        }
        
        /// <summary>
        /// Returns the wrapped exception's runtime type, unlike GetWrappedType, whose
        /// base.GetType() call returns this wrapper's type.
        /// </summary>
        [DispId(17)]
        public Type GetType()
        {
            return ((Type)_RequestException.GetType());
        }
        
        [DispId(18)]
        public Type GetWrappedType()
        {
            return ((Type)base.GetType());
        }
        
        [DispId(19)]
        public object Unwrap()
        {
            return _RequestException;
        }
        
        [DispId(20)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_RequestException);
        }
        
        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_RequestException);
        }
    }
}
