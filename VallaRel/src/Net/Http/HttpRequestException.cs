/*
 * Wraps a System.Net.Http request exception behind IClrObject, either by adopting an existing
 * instance or by creating one through the message and inner-exception constructors. Each member
 * forwards to the wrapped exception. Conversions to and from the library type and ClrObject map
 * null to null. Values that cross the boundary, such as the inner exception, the data dictionary
 * and the serialization arguments, are converted by the wrapper types' casts or by ClrUtils.Wrap.
 * The wrapper only exposes the exception's state and never throws it.
 */
using System;
using System.Collections.Generic;
using VallaRel.Common;
using System.Net.Http;

namespace VallaRel.Net.Http
{
    public class HttpRequestException : IClrObject
    {
        /// <summary>
        /// All members read or change this object, so every value seen here is the library
        /// exception's own state.
        /// </summary>
        private System.Net.Http.HttpRequestException _HttpRequestException;

        public HttpRequestException(System.Net.Http.HttpRequestException httpRequestException)
        {
            _HttpRequestException = httpRequestException;
        }

        /// <summary>
        /// Creates a fresh exception, so its stack trace stays null until the library object is
        /// thrown.
        /// </summary>
        public HttpRequestException()
        {
            _HttpRequestException = new System.Net.Http.HttpRequestException();
        }

        public HttpRequestException(string message)
        {
            _HttpRequestException = new System.Net.Http.HttpRequestException(message);
        }

        /// <summary>
        /// The inner wrapper is cast to System.Exception, so the library object chains that
        /// exception and InnerException below returns it wrapped again.
        /// </summary>
        public HttpRequestException(string message, Exception inner)
        {
            _HttpRequestException = new System.Net.Http.HttpRequestException(message, (System.Exception)inner);
        }

        /// <summary>
        /// Narrows a general exception wrapper by unwrapping it to the request-exception type. The
        /// wrapper has to hold such an exception for the result to be usable.
        /// </summary>
        public HttpRequestException(Exception exception) : this(ClrUtils.UnWrap<System.Net.Http.HttpRequestException>(exception))
        {
        }

        public static implicit operator HttpRequestException(System.Net.Http.HttpRequestException httpRequestException)
        {
            if (httpRequestException != null)
            {
                return new HttpRequestException(httpRequestException);
            }
            return null;
        }

        public static implicit operator System.Net.Http.HttpRequestException(HttpRequestException httpRequestException)
        {
            if (httpRequestException != null)
            {
                return httpRequestException._HttpRequestException;
            }
            return null;
        }

        /// <summary>
        /// Casts the unwrapped object, so a handle to any other exception type throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator HttpRequestException(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                return new HttpRequestException((System.Net.Http.HttpRequestException)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(HttpRequestException httpRequestException)
        {
            if (httpRequestException != null)
            {
                return ClrUtils.AsClrObject(httpRequestException._HttpRequestException);
            }
            return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public string Message
        {
            get
            {
                return _HttpRequestException.Message;
            }
        }
        /// <summary>
        /// Wraps the library exception's Data dictionary. HResult below has only a getter in this
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Collections.IDictionary Data
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_HttpRequestException.Data);
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public Exception InnerException
        {
            get
            {
                return (Exception)_HttpRequestException.InnerException;
            }
        }
        /// <summary>
        /// TargetSite stays null until the exception has been thrown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            get
            {
                return (VallaRel.Reflection.MethodBase)_HttpRequestException.TargetSite;
            }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public string StackTrace
        {
            get
            {
                return _HttpRequestException.StackTrace;
            }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public string HelpLink
        {
            get
            {
                return _HttpRequestException.HelpLink;
            }
            set
            {
                _HttpRequestException.HelpLink = value;
            }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public string Source
        {
            get
            {
                return _HttpRequestException.Source;
            }
            set
            {
                _HttpRequestException.Source = value;
            }
        }
        [System.Runtime.InteropServices.DispId(7)]
        public int HResult
        {
            get
            {
                return _HttpRequestException.HResult;
            }
        }
        /// <summary>
        /// Follows the InnerException links to the innermost exception, as the library does, and
        /// wraps it. With no inner exception, the result is this exception's own library object,
        /// wrapped anew.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public Exception GetBaseException()
        {
            return (Exception)_HttpRequestException.GetBaseException();
        }
        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return _HttpRequestException.ToString();
        }
        /// <summary>
        /// Both arguments are cast to the library serialization types before delegating. The
        /// library rejects a null info with ArgumentNullException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            _HttpRequestException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }
        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj)
        {
            return _HttpRequestException.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _HttpRequestException.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            return _HttpRequestException.GetHashCode();
        }
        /// <summary>
        /// These re-wrap the same exception as the base exception wrapper, the serialization
        /// interface and the COM _Exception interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public Exception AsException()
        {
            return ClrUtils.Wrap<Exception>(_HttpRequestException);
        }
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_HttpRequestException);
        }
        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_HttpRequestException);
        }
        /// <summary>
        /// GetType reports the library exception type, while GetWrappedType reports this wrapper
        /// class because its base here is object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public Type GetType()
        {
            return (Type)_HttpRequestException.GetType();
        }
        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
            return _HttpRequestException;
        }
        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_HttpRequestException);
        }
        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_HttpRequestException);
        }
    }
}
