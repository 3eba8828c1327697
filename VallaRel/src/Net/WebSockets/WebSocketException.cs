/*
 * Wraps a framework WebSocketException so late-bound dispatch callers can build one through the
 * same constructor overloads and read its error codes, message and stack details. Each constructor
 * builds or adopts one framework exception and stores it in the single private field. Every
 * property and method then forwards to that instance. The wrapper is not itself an Exception, so
 * throwing it means converting to the framework type first, which the implicit operators do. The
 * As methods present the same held exception under other interface views.
 */
namespace VallaRel.Net.WebSockets
{
    using System;
    using System.Runtime.InteropServices;
    using System.Net.WebSockets;

    using VallaRel.Common;
    using VallaRel.ComponentModel;
    using VallaRel.Collections;
    using VallaRel.Reflection;
    using VallaRel.Runtime.InteropServices;
    using VallaRel.Runtime.Serialization;

    [global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.AutoDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("E2332E92-093E-4F89-B66E-B79EC2795588")]
    public class WebSocketException : IClrObject
    {
        /// <summary>
        /// Set by whichever constructor runs and not reassigned afterwards.
        /// </summary>
        private System.Net.WebSockets.WebSocketException _WebSocketException;

        /// <summary>
        /// Adopts an existing exception rather than building one, so its stack trace, Data and
        /// inner exception are those of the original.
        /// </summary>
        public WebSocketException(System.Net.WebSockets.WebSocketException webSocketException)
        {
            _WebSocketException = webSocketException;
        }

        /// <summary>
        /// The framework fills in its default error and message.
        /// </summary>
        public WebSocketException()
        {
            _WebSocketException = new System.Net.WebSockets.WebSocketException();
        }

        /// <summary>
        /// The overloads from here on mirror the framework's: a WebSocketError category, a native
        /// error number, a message and an inner exception in the shown combinations.
        /// </summary>
        public WebSocketException(WebSocketError error)
        {
            _WebSocketException = new System.Net.WebSockets.WebSocketException(error);
        }

        public WebSocketException(WebSocketError error, String message)
        {
            _WebSocketException = new System.Net.WebSockets.WebSocketException(error, message);
        }

        public WebSocketException(WebSocketError error, Exception innerException)
        {
            _WebSocketException = new System.Net.WebSockets.WebSocketException(error, innerException);
        }

        public WebSocketException(WebSocketError error, String message, Exception innerException)
        {
            _WebSocketException = new System.Net.WebSockets.WebSocketException(error, message, innerException);
        }

        /// <summary>
        /// nativeError is the platform error number, reported later by NativeErrorCode.
        /// </summary>
        public WebSocketException(int nativeError)
        {
            _WebSocketException = new System.Net.WebSockets.WebSocketException(nativeError);
        }

        public WebSocketException(int nativeError, String message)
        {
            _WebSocketException = new System.Net.WebSockets.WebSocketException(nativeError, message);
        }

        public WebSocketException(int nativeError, Exception innerException)
        {
            _WebSocketException = new System.Net.WebSockets.WebSocketException(nativeError, innerException);
        }

        /// <summary>
        /// Sets both the WebSocketError category and the native error number in one exception.
        /// </summary>
        public WebSocketException(WebSocketError error, int nativeError)
        {
            _WebSocketException = new System.Net.WebSockets.WebSocketException(error, nativeError);
        }

        public WebSocketException(WebSocketError error, int nativeError, String message)
        {
            _WebSocketException = new System.Net.WebSockets.WebSocketException(error, nativeError, message);
        }

        public WebSocketException(WebSocketError error, int nativeError, Exception innerException)
        {
            _WebSocketException = new System.Net.WebSockets.WebSocketException(error, nativeError, innerException);
        }

        public WebSocketException(WebSocketError error, int nativeError, String message, Exception innerException)
        {
            _WebSocketException = new System.Net.WebSockets.WebSocketException(error, nativeError, message, innerException);
        }

        /// <summary>
        /// The message-only forms leave the error category to the framework default.
        /// </summary>
        public WebSocketException(String message)
        {
            _WebSocketException = new System.Net.WebSockets.WebSocketException(message);
        }

        public WebSocketException(String message, Exception innerException)
        {
            _WebSocketException = new System.Net.WebSockets.WebSocketException(message, innerException);
        }

        /// <summary>
        /// Expects the Win32Exception view to hold a WebSocketException, such as the one
        /// AsWin32Exception returns. It adopts that same exception through the first constructor
        /// instead of building a new one.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", MessageId = "Message")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", MessageId = "ToString")]
        public WebSocketException(Win32Exception win32exception)
            : this(ClrUtils.UnWrap<System.Net.WebSockets.WebSocketException>(win32exception))
        {
        }

        public static implicit operator WebSocketException(System.Net.WebSockets.WebSocketException webSocketException)
        {
            // A null framework exception maps to a null wrapper, not to a wrapper around null.
            if (webSocketException != null) return new WebSocketException(webSocketException);
            else return null;
        }

        public static implicit operator System.Net.WebSockets.WebSocketException(WebSocketException webSocketException)
        {
            // This is the route to a throwable exception: convert the wrapper to the framework
            // type and throw the result.
            if (webSocketException != null) return webSocketException._WebSocketException;
            else return null;
        }

        public static implicit operator WebSocketException(ClrObject rObject)
        {
            // Throws if the unwrapped object is not a WebSocketException.
            if (!(rObject == null)) return new WebSocketException((System.Net.WebSockets.WebSocketException)ClrUtils.UnwrapObject(rObject));
            else return null;
        }
        
        public static implicit operator ClrObject(WebSocketException webSocketException)
        {
            if (webSocketException != null) return ClrUtils.AsClrObject(webSocketException._WebSocketException);
            else return null;
        }
        [DispId(0)]
        public Int32 ErrorCode
        {
            get { return _WebSocketException.ErrorCode; }
        }

        [DispId(1)]
        public WebSocketError WebSocketErrorCode
        {
            // The category from the WebSocketError enumeration, read separately from the native
            // error number below.
            get { return _WebSocketException.WebSocketErrorCode; }
        }
        [DispId(2)]
        public Int32 NativeErrorCode
        {
            get { return _WebSocketException.NativeErrorCode; }
        }
        [DispId(3)]
        public String Message
        {
            get { return _WebSocketException.Message; }
        }
        [DispId(4)]
        public IDictionary Data
        {
            // Wrapped through ClrUtils so dispatch callers receive the library's IDictionary type
            // instead of the framework dictionary.
            get { return ClrUtils.Wrap<IDictionary>(_WebSocketException.Data); }
        }
        [DispId(5)]
        public Exception InnerException
        {
            get { return _WebSocketException.InnerException; }
        }
        [DispId(6)]
        public MethodBase TargetSite
        {
            get { return _WebSocketException.TargetSite; }
        }
        [DispId(7)]
        public String StackTrace
        {
            // Null until the exception has been thrown, because the runtime fills the trace in
            // only when it is thrown.
            get { return _WebSocketException.StackTrace; }
        }
        [DispId(8)]
        public String HelpLink
        {
            get { return _WebSocketException.HelpLink; }
            // HelpLink and Source write through to the held exception, so values set here travel
            // with it when it is thrown.
            set { _WebSocketException.HelpLink = value; }
        }
        [DispId(9)]
        public String Source
        {
            get { return _WebSocketException.Source; }
            set { _WebSocketException.Source = value; }
        }
        [DispId(10)]
        public Int32 HResult
        {
            get { return _WebSocketException.HResult; }
        }
        [DispId(11)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Fills info from the wrapped exception, so serialization records the framework
            // exception, not this wrapper.
            _WebSocketException.GetObjectData(info, context);
        }

        [DispId(12)]
        public override String ToString()
        {
            return _WebSocketException.ToString();
        }
        [DispId(13)]
        public Exception GetBaseException()
        {
            // Follows InnerException links to the innermost exception; with no inner exception, it
            // returns the held exception itself.
            return _WebSocketException.GetBaseException();
        }
        [DispId(14)]
        public override bool Equals(Object obj)
        {
            // Exceptions compare by reference, so this is true only when obj is, or unwraps to,
            // the very same exception instance.
            return _WebSocketException.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(15)]
        public bool Equals(ClrObject obj)
        {
            return _WebSocketException.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(16)]
        public override Int32 GetHashCode()
        {
            // Reference-based hashing, consistent with the reference equality above.
            return _WebSocketException.GetHashCode();
        }

        [DispId(17)]
        public Win32Exception AsWin32Exception()
        {
            // Presents the held exception as a Win32Exception view, the form that the
            // Win32Exception constructor above accepts back.
            return ClrUtils.Wrap<Win32Exception>(_WebSocketException);
        }

        [DispId(18)]
        public ISerializable AsISerializable()
        {
            // The held exception is wrapped as ISerializable, matching what GetObjectData forwards
            // to.
            return ClrUtils.Wrap<ISerializable>(_WebSocketException);
        }

        [DispId(19)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_WebSocketException);
        }
	
        [DispId(20)]
        public VallaRel.Type GetType()
        {
            return _WebSocketException.GetType();
        }
	
        [DispId(21)]
        public Type GetWrappedType()
        {
            // Returns the wrapper class's own runtime type through base, because the GetType above
            // hides the inherited one.
            return base.GetType();
        }
	
        [DispId(22)]
        public object Unwrap()
        {
            // Returns the framework exception itself, which can be thrown directly.
            return _WebSocketException;
        }
	
        [DispId(23)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_WebSocketException);
        }
	
        [DispId(24)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_WebSocketException);
        }
    }
}
