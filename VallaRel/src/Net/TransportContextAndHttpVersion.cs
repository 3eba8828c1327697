/*
 * Wraps System.Net.TransportContext and System.Net.HttpVersion in IClrObject classes and adds two
 * helper classes that publish static library values as instance properties, so callers that reach
 * members by DispId can read them. Both wrappers keep one raw object in a private field, convert
 * to and from the raw type and ClrObject with null mapped to null, and pass most members through
 * to the raw object or to ClrUtils. The helpers hold no state and read the library value on every
 * access.
 */
#pragma warning disable CS1591
namespace VallaRel.Net {

    public class HttpListenerHelper {

        /// <summary>
        /// Reads the static HttpListener.IsSupported each time, which tells whether the listener
        /// can run on the current platform.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsSupported {
            get {
                return System.Net.HttpListener.IsSupported;
            }
        }
    }

    /// <summary>
    /// Has only a wrapping constructor, so instances come from existing raw contexts.
    /// </summary>
    public class TransportContext : IClrObject {

        private System.Net.TransportContext _TransportContext;

        public TransportContext(System.Net.TransportContext transportContext) {            
            _TransportContext = transportContext;
        }

        public static implicit operator TransportContext(System.Net.TransportContext transportContext) {
            if ((transportContext != null)) {
                return new TransportContext(transportContext);
            }
            else {
                return null;
            }
        }

        public static implicit operator System.Net.TransportContext(TransportContext transportContext) {
            if ((transportContext != null)) {
                return transportContext._TransportContext;
            }
            else {
                return null;
            }
        }
        public static implicit operator TransportContext(ClrObject rObject) {
            if ((rObject != null)) {
                // Unwraps and casts; a raw object of another type makes the cast throw
                // InvalidCastException.
                return new TransportContext(((System.Net.TransportContext)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }

        public static implicit operator ClrObject(TransportContext transportContext) {
            if ((transportContext != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(transportContext._TransportContext);
            }
            else {
                return null;
            }
        }

        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Security.Authentication.ExtendedProtection.ChannelBinding GetChannelBinding(System.Security.Authentication.ExtendedProtection.ChannelBindingKind kind) {
            // Takes the library's own ChannelBindingKind value unconverted and converts the
            // returned binding to the VallaRel ChannelBinding type.
            return _TransportContext.GetChannelBinding(kind);
        }

        [System.Runtime.InteropServices.DispId(1)]
        public override string ToString() {
            return _TransportContext.ToString();
        }

        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj) {
            // Equality and hashing both follow the raw context, with obj unwrapped by
            // ClrUtils.UnwrapObject first.
            return _TransportContext.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(ClrObject obj) {
            return _TransportContext.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode() {
            return _TransportContext.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public Type GetType() {
            // Reports the raw context's type; GetWrappedType reports this wrapper class through
            // base.GetType().
            return _TransportContext.GetType();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public Type GetWrappedType() {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public object Unwrap() {
            return _TransportContext;
        }

        [System.Runtime.InteropServices.DispId(8)]
        public IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_TransportContext);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_TransportContext);
        }
    }

    /// <summary>
    /// The raw HttpVersion instances hold no version; the version values are static fields, read
    /// through HttpVersionHelper.
    /// </summary>
    public class HttpVersion : IClrObject {

        private System.Net.HttpVersion _HttpVersion;

        public HttpVersion(System.Net.HttpVersion httpVersion) {            
            _HttpVersion = httpVersion;
        }


        /// <summary>
        /// Creates a fresh raw instance instead of wrapping a given one.
        /// </summary>
        public HttpVersion() {            
            _HttpVersion = new System.Net.HttpVersion();
        }

        public static implicit operator HttpVersion(System.Net.HttpVersion httpVersion) {
            if ((httpVersion != null)) {
                return new HttpVersion(httpVersion);
            }
            else {
                return null;
            }
        }

        public static implicit operator System.Net.HttpVersion(HttpVersion httpVersion) {
            if ((httpVersion != null)) {
                return httpVersion._HttpVersion;
            }
            else {
                return null;
            }
        }

        public static implicit operator HttpVersion(ClrObject rObject) {
            if ((rObject != null)) {
                return new HttpVersion(((System.Net.HttpVersion)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }

        public static implicit operator ClrObject(HttpVersion httpVersion) {
            if ((httpVersion != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(httpVersion._HttpVersion);
            }
            else {
                return null;
            }
        }

        [System.Runtime.InteropServices.DispId(0)]
        public override string ToString() {
            return _HttpVersion.ToString();
        }

        [System.Runtime.InteropServices.DispId(1)]
        public override bool Equals(object obj) {
            // Compares the raw instance with the unwrapped obj, and GetHashCode uses the same raw
            // object so the two agree.
            return _HttpVersion.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(2)]
        public bool Equals(ClrObject obj) {
            return _HttpVersion.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public override int GetHashCode() {
            return _HttpVersion.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(4)]
        public Type GetType() {
            return _HttpVersion.GetType();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public Type GetWrappedType() {
            // base.GetType() returns this wrapper class, unlike the hiding GetType above that
            // returns the raw type.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public object Unwrap() {
            return _HttpVersion;
        }

        [System.Runtime.InteropServices.DispId(7)]
        public IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_HttpVersion);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_HttpVersion);
        }
    }

    /// <summary>
    /// Each property returns a static field, Version10 for HTTP 1.0 and Version11 for HTTP 1.1,
    /// converted to the Version type in scope; nothing is cached.
    /// </summary>
    public class HttpVersionHelper {

        [System.Runtime.InteropServices.DispId(0)]
        public Version Version10 {
            get {
                return System.Net.HttpVersion.Version10;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public Version Version11 {
            get {
                return System.Net.HttpVersion.Version11;
            }
        }
    }
}
#pragma warning restore CS1591
