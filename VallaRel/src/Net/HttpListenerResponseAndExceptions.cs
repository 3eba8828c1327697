#pragma warning disable CS1591
namespace VallaRel.Net {
    
    
    /// <summary>
    /// DispIds run from 0 to 30 here, one per member; changing or reusing a number changes which
    /// member a caller that binds by number reaches.
    /// </summary>
    public class HttpListenerResponse : IClrObject {
        
        /// <summary>
        /// Set only by the constructor, so every conversion, Unwrap and forwarded call works on
        /// this same response.
        /// </summary>
        private System.Net.HttpListenerResponse _HttpListenerResponse;
        
        /// <summary>
        /// Stores the argument without a null check; a wrapper built around null throws
        /// NullReferenceException at its first forwarded member.
        /// </summary>
        public HttpListenerResponse(System.Net.HttpListenerResponse httpListenerResponse) {
            _HttpListenerResponse = httpListenerResponse;
        }
        
        /// <summary>
        /// Each conversion builds a new wrapper, so two conversions of one response give two
        /// wrapper objects around the same raw response.
        /// </summary>
        public static implicit operator HttpListenerResponse(System.Net.HttpListenerResponse httpListenerResponse) {
            if ((httpListenerResponse != null)) {
                return new HttpListenerResponse(httpListenerResponse);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Returns the held response itself, not a copy, so changes made through the raw object and
        /// through the wrapper are seen by both.
        /// </summary>
        public static implicit operator System.Net.HttpListenerResponse(HttpListenerResponse httpListenerResponse) {
            if ((httpListenerResponse != null)) {
                return httpListenerResponse._HttpListenerResponse;
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// The ClrObject is unwrapped with ClrUtils.UnwrapObject and the result is cast; a result
        /// of some other type makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator HttpListenerResponse(ClrObject rObject) {
            if ((rObject != null)) {
                return new HttpListenerResponse(((System.Net.HttpListenerResponse)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Uses the same ClrUtils.AsClrObject call as the AsClrObject method, so both give the
        /// ClrObject form of the raw response.
        /// </summary>
        public static implicit operator ClrObject(HttpListenerResponse httpListenerResponse) {
            if ((httpListenerResponse != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(httpListenerResponse._HttpListenerResponse);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// The getter turns the raw System.Text.Encoding into VallaRel.Text.Encoding and the setter
        /// turns it back, through conversions declared on that type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Text.Encoding ContentEncoding {
            get {
                return _HttpListenerResponse.ContentEncoding;
            }
            set {
                _HttpListenerResponse.ContentEncoding = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(1)]
        public string ContentType {
            get {
                return _HttpListenerResponse.ContentType;
            }
            set {
                _HttpListenerResponse.ContentType = value;
            }
        }
        
        /// <summary>
        /// Read-only; the response's own body stream is converted to VallaRel.IO.Stream, so bytes
        /// written to it become the response body.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.IO.Stream OutputStream {
            get {
                return _HttpListenerResponse.OutputStream;
            }
        }
        
        [System.Runtime.InteropServices.DispId(3)]
        public string RedirectLocation {
            get {
                return _HttpListenerResponse.RedirectLocation;
            }
            set {
                _HttpListenerResponse.RedirectLocation = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(4)]
        public int StatusCode {
            // No range check happens here; any validation of the status code is done by the raw
            // response setter.
            get {
                return _HttpListenerResponse.StatusCode;
            }
            set {
                _HttpListenerResponse.StatusCode = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(5)]
        public string StatusDescription {
            get {
                return _HttpListenerResponse.StatusDescription;
            }
            set {
                _HttpListenerResponse.StatusDescription = value;
            }
        }
        
        /// <summary>
        /// The getter and setter convert between the raw cookie collection and the CookieCollection
        /// type in scope on every access.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public CookieCollection Cookies {
            get {
                return _HttpListenerResponse.Cookies;
            }
            set {
                _HttpListenerResponse.Cookies = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(7)]
        public bool SendChunked {
            get {
                return _HttpListenerResponse.SendChunked;
            }
            set {
                _HttpListenerResponse.SendChunked = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(8)]
        public bool KeepAlive {
            get {
                return _HttpListenerResponse.KeepAlive;
            }
            set {
                _HttpListenerResponse.KeepAlive = value;
            }
        }
        
        /// <summary>
        /// Converted on each get and set like Cookies; adding to the returned collection depends on
        /// how that conversion wraps the raw one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public WebHeaderCollection Headers {
            get {
                return _HttpListenerResponse.Headers;
            }
            set {
                _HttpListenerResponse.Headers = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(10)]
        public long ContentLength64 {
            get {
                // Forwarded as a 64-bit byte count with no check in the wrapper.
                return _HttpListenerResponse.ContentLength64;
            }
            set {
                _HttpListenerResponse.ContentLength64 = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(11)]
        public Version ProtocolVersion {
            get {
                return _HttpListenerResponse.ProtocolVersion;
            }
            set {
                _HttpListenerResponse.ProtocolVersion = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(12)]
        public void CopyFrom(HttpListenerResponse templateResponse) {
            // The template wrapper becomes its raw response through the implicit operator above,
            // so a null template reaches the raw CopyFrom as null.
            _HttpListenerResponse.CopyFrom(((System.Net.HttpListenerResponse)(templateResponse)));
        }
        
        [System.Runtime.InteropServices.DispId(13)]
        public void AddHeader(string name, string value) {
            // AddHeader and AppendHeader pass name and value through unchanged, leaving header
            // rules to the raw response.
            _HttpListenerResponse.AddHeader(name, value);
        }
        
        [System.Runtime.InteropServices.DispId(14)]
        public void AppendHeader(string name, string value) {
            _HttpListenerResponse.AppendHeader(name, value);
        }
        
        [System.Runtime.InteropServices.DispId(15)]
        public void Redirect(string url) {
            _HttpListenerResponse.Redirect(url);
        }
        
        [System.Runtime.InteropServices.DispId(16)]
        public void AppendCookie(Cookie cookie) {
            // The explicit cast to System.Net.Cookie relies on a conversion declared on the
            // parameter's Cookie type; SetCookie below takes the same path.
            _HttpListenerResponse.AppendCookie(((System.Net.Cookie)(cookie)));
        }
        
        [System.Runtime.InteropServices.DispId(17)]
        public void SetCookie(Cookie cookie) {
            _HttpListenerResponse.SetCookie(((System.Net.Cookie)(cookie)));
        }
        
        [System.Runtime.InteropServices.DispId(18)]
        public void Abort() {
            // Ends the raw response abruptly; Close below is the orderly way to finish it.
            _HttpListenerResponse.Abort();
        }
        
        [System.Runtime.InteropServices.DispId(19)]
        public void Close(ByteArray responseEntity, bool willBlock) {
            // Converts the ByteArray to byte[] and lets the raw Close send it as the whole body
            // and end the response; willBlock picks a blocking send over one that returns at once.
            _HttpListenerResponse.Close(((byte[])(responseEntity)), willBlock);
        }
        
        [System.Runtime.InteropServices.DispId(20)]
        public void Close() {
            _HttpListenerResponse.Close();
        }
        
        [System.Runtime.InteropServices.DispId(21)]
        public override string ToString() {
            return _HttpListenerResponse.ToString();
        }
        
        [System.Runtime.InteropServices.DispId(22)]
        public override bool Equals(object obj) {
            // Compares the held response with whatever ClrUtils.UnwrapObject returns for obj, so
            // equality follows the raw object's Equals instead of wrapper identity.
            return _HttpListenerResponse.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(23)]
        public bool Equals(ClrObject obj) {
            // ClrObject overload taking the same unwrap-then-compare path.
            return _HttpListenerResponse.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(24)]
        public override int GetHashCode() {
            // Uses the raw object's hash so hash codes agree with the delegated Equals.
            return _HttpListenerResponse.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispId(25)]
        public IDisposable AsIDisposable() {
            // Gives the held response as an IDisposable view built by ClrUtils.Wrap.
            return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_HttpListenerResponse);
        }
        
        /// <summary>
        /// Hides object.GetType and reports the raw response's runtime type; GetWrappedType below
        /// reports this wrapper class instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public Type GetType() {
            return _HttpListenerResponse.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(27)]
        public Type GetWrappedType() {
            // base.GetType() reaches object.GetType on this wrapper, skipping the hiding GetType
            // above.
            return base.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(28)]
        public object Unwrap() {
            // Hands back the raw response as object with no wrapping.
            return _HttpListenerResponse;
        }
        
        [System.Runtime.InteropServices.DispId(29)]
        public IntPtr AsPointer() {
            // Passes the raw response to ClrUtils.AsPointer and returns its result.
            return VallaRel.Common.ClrUtils.AsPointer(_HttpListenerResponse);
        }
        
        [System.Runtime.InteropServices.DispId(30)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_HttpListenerResponse);
        }
    }
}namespace VallaRel.Net {
    
    
    /// <summary>
    /// Exposes the raw exception, including members inherited from Win32Exception and Exception,
    /// under DispIds 0 to 23.
    /// </summary>
    public class HttpListenerException : IClrObject {
        
        /// <summary>
        /// Either supplied by a caller or created by one of the constructors below, and never
        /// replaced afterwards.
        /// </summary>
        private System.Net.HttpListenerException _HttpListenerException;
        
        public HttpListenerException(System.Net.HttpListenerException httpListenerException) {
            _HttpListenerException = httpListenerException;
        }

        /// <summary>
        /// This and the int and message overloads create a fresh raw exception from the matching
        /// library constructor instead of wrapping an existing one.
        /// </summary>
        public HttpListenerException() {
            _HttpListenerException = new System.Net.HttpListenerException();
        }

        public HttpListenerException(int errorCode) {
            _HttpListenerException = new System.Net.HttpListenerException(errorCode);
        }

        public HttpListenerException(int errorCode, string message) {
            _HttpListenerException = new System.Net.HttpListenerException(errorCode, message);
        }

        /// <summary>
        /// Gets the raw System.Net.HttpListenerException behind a Win32Exception wrapper with
        /// ClrUtils.UnWrap, then chains to the wrapping constructor with that object.
        /// </summary>
        public HttpListenerException(VallaRel.ComponentModel.Win32Exception win32exception) : 
                this(VallaRel.Common.ClrUtils.UnWrap<System.Net.HttpListenerException>(win32exception)) {
        }

        public static implicit operator HttpListenerException(System.Net.HttpListenerException httpListenerException) {
            if ((httpListenerException != null)) {
                return new HttpListenerException(httpListenerException);
            }
            else {
                return null;
            }
        }

        public static implicit operator System.Net.HttpListenerException(HttpListenerException httpListenerException) {
            if ((httpListenerException != null)) {
                return httpListenerException._HttpListenerException;
            }
            else {
                return null;
            }
        }

        public static implicit operator HttpListenerException(ClrObject rObject) {
            if ((rObject != null)) {
                // Unwraps and casts as the response wrapper does; a raw object that is not an
                // HttpListenerException makes the cast throw.
                return new HttpListenerException(((System.Net.HttpListenerException)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }

        public static implicit operator ClrObject(HttpListenerException httpListenerException) {
            if ((httpListenerException != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(httpListenerException._HttpListenerException);
            }
            else {
                return null;
            }
        }

        [System.Runtime.InteropServices.DispId(0)]
        public int ErrorCode {
            get {
                return _HttpListenerException.ErrorCode;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public int NativeErrorCode {
            get {
                return _HttpListenerException.NativeErrorCode;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public string Message {
            get {
                return _HttpListenerException.Message;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Collections.IDictionary Data {
            get {
                // The raw Data dictionary is passed to ClrUtils.Wrap as
                // VallaRel.Collections.IDictionary on each read.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_HttpListenerException.Data);
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public Exception InnerException {
            get {
                // Converted to the Exception type in scope, as GetBaseException is.
                return _HttpListenerException.InnerException;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Reflection.MethodBase TargetSite {
            get {
                return _HttpListenerException.TargetSite;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public string StackTrace {
            get {
                // For a raw exception made by these constructors and never thrown, the library
                // leaves StackTrace and TargetSite null.
                return _HttpListenerException.StackTrace;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public string HelpLink {
            // HelpLink and Source are the only settable members of this wrapper; the rest are
            // read-only.
            get {
                return _HttpListenerException.HelpLink;
            }
            set {
                _HttpListenerException.HelpLink = value;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public string Source {
            get {
                return _HttpListenerException.Source;
            }
            set {
                _HttpListenerException.Source = value;
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public int HResult {
            get {
                return _HttpListenerException.HResult;
            }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) {
            // Both VallaRel arguments are converted to their System.Runtime.Serialization types by
            // conversions declared on those types.
            _HttpListenerException.GetObjectData(info, context);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override string ToString() {
            return _HttpListenerException.ToString();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public Exception GetBaseException() {
            return _HttpListenerException.GetBaseException();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object obj) {
            return _HttpListenerException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(ClrObject obj) {
            return _HttpListenerException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode() {
            return _HttpListenerException.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.ComponentModel.Win32Exception AsWin32Exception() {
            // The raw HttpListenerException derives from System.ComponentModel.Win32Exception, so
            // ClrUtils.Wrap can present it as that base type's wrapper.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Win32Exception>(_HttpListenerException);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_HttpListenerException);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.Runtime.InteropServices._Exception AsIException() {
            // Builds the _Exception interface view of the same raw exception.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_HttpListenerException);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public Type GetType() {
            // Reports the raw exception's type, while GetWrappedType reports this wrapper class.
            return _HttpListenerException.GetType();
        }

        [System.Runtime.InteropServices.DispId(20)]
        public Type GetWrappedType() {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(21)]
        public object Unwrap() {
            return _HttpListenerException;
        }

        [System.Runtime.InteropServices.DispId(22)]
        public IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_HttpListenerException);
        }

        [System.Runtime.InteropServices.DispId(23)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_HttpListenerException);
        }
    }
}

namespace VallaRel.ComponentModel {

    /// <summary>
    /// Same wrapper pattern for the base exception type, with DispIds 0 to 23.
    /// </summary>
    public class Win32Exception : IClrObject {

        private System.ComponentModel.Win32Exception _Win32Exception;

        public Win32Exception(System.ComponentModel.Win32Exception win32Exception) {            
            _Win32Exception = win32Exception;
        }

        public Win32Exception() {            
            _Win32Exception = new System.ComponentModel.Win32Exception();
        }

        /// <summary>
        /// Takes a native error number; the message overloads pass text through to the library
        /// unchanged.
        /// </summary>
        public Win32Exception(int error) {            
            _Win32Exception = new System.ComponentModel.Win32Exception(error);
        }
  
        public Win32Exception(int error, string message) {            
            _Win32Exception = new System.ComponentModel.Win32Exception(error, message);
        }

        public Win32Exception(string message) {            
            _Win32Exception = new System.ComponentModel.Win32Exception(message);
        }

        public Win32Exception(string message, Exception innerException) {            
            // The innerException argument is converted from the Exception type in scope to the raw
            // System.Exception.
            _Win32Exception = new System.ComponentModel.Win32Exception(message, innerException);
        }

        /// <summary>
        /// Recovers the raw Win32Exception behind an ExternalException wrapper with ClrUtils.UnWrap
        /// and wraps that object.
        /// </summary>
        public Win32Exception(VallaRel.Runtime.InteropServices.ExternalException externalexception) :
                this(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.Win32Exception>(externalexception)) {
        }

        public static implicit operator Win32Exception(System.ComponentModel.Win32Exception win32Exception) {
            if ((win32Exception != null)) {
                return new Win32Exception(win32Exception);
            }
            else {
                return null;
            }
        }

        public static implicit operator System.ComponentModel.Win32Exception(Win32Exception win32Exception) {
            if ((win32Exception != null)) {
                return win32Exception._Win32Exception;
            }
            else {
                return null;
            }
        }

        public static implicit operator Win32Exception(ClrObject rObject) {
            if ((rObject != null)) {
                // A raw object that is not a System.ComponentModel.Win32Exception makes this cast
                // throw InvalidCastException.
                return new Win32Exception(((System.ComponentModel.Win32Exception)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }

        public static implicit operator ClrObject(Win32Exception win32Exception) {
            if ((win32Exception != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(win32Exception._Win32Exception);
            }
            else {
                return null;
            }
        }

        [System.Runtime.InteropServices.DispId(0)]
        public int NativeErrorCode {
            get {
                return _Win32Exception.NativeErrorCode;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public int ErrorCode {
            get {
                return _Win32Exception.ErrorCode;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public string Message {
            get {
                return _Win32Exception.Message;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Collections.IDictionary Data {
            get {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_Win32Exception.Data);
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public Exception InnerException {
            get {
                return _Win32Exception.InnerException;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Reflection.MethodBase TargetSite {
            get {
                return _Win32Exception.TargetSite;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public string StackTrace {
            get {
                return _Win32Exception.StackTrace;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public string HelpLink {
            get {
                return _Win32Exception.HelpLink;
            }
            set {
                _Win32Exception.HelpLink = value;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public string Source {
            get {
                return _Win32Exception.Source;
            }
            set {
                _Win32Exception.Source = value;
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public int HResult {
            get {
                return _Win32Exception.HResult;
            }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) {
            _Win32Exception.GetObjectData(info, context);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override string ToString() {
            return _Win32Exception.ToString();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public Exception GetBaseException() {
            return _Win32Exception.GetBaseException();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object obj) {
            return _Win32Exception.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(ClrObject obj) {
            return _Win32Exception.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode() {
            return _Win32Exception.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Runtime.InteropServices.ExternalException AsExternalException() {
            // The raw Win32Exception derives from ExternalException, so the same object is wrapped
            // as that base type.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices.ExternalException>(_Win32Exception);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_Win32Exception);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.Runtime.InteropServices._Exception AsIException() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_Win32Exception);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public Type GetType() {
            return _Win32Exception.GetType();
        }

        [System.Runtime.InteropServices.DispId(20)]
        public Type GetWrappedType() {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(21)]
        public object Unwrap() {
            return _Win32Exception;
        }

        [System.Runtime.InteropServices.DispId(22)]
        public IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_Win32Exception);
        }

        [System.Runtime.InteropServices.DispId(23)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_Win32Exception);
        }
    }
}
#pragma warning restore CS1591
