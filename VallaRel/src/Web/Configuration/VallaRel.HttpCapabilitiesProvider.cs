/*
 * Wraps a framework HttpCapabilitiesProvider so dispatch callers can ask it for a request's
 * browser capabilities and hand it to HttpCapabilitiesBaseHelper. Conversions to and from both the
 * framework type and ClrObject map null to null, and the helper's getter and setter rely on them.
 * GetBrowserCapabilities converts the HttpRequest wrapper to the framework request, calls the
 * provider, and casts the result to the HttpBrowserCapabilities wrapper. The remaining members
 * forward object methods to the held provider or expose it raw.
 */
using System;
using System.Web;

namespace VallaRel.Web.Configuration {
    public class HttpCapabilitiesProvider : VallaRel.IClrObject {
        private System.Web.Configuration.HttpCapabilitiesProvider _HttpCapabilitiesProvider;

        /// <summary>
        /// No null check: a null provider only fails when a member is first called.
        /// </summary>
        public HttpCapabilitiesProvider(System.Web.Configuration.HttpCapabilitiesProvider httpCapabilitiesProvider) {
            _HttpCapabilitiesProvider = httpCapabilitiesProvider;
        }

        public static implicit operator HttpCapabilitiesProvider(System.Web.Configuration.HttpCapabilitiesProvider httpCapabilitiesProvider) {
            return (httpCapabilitiesProvider == null) ? null : new HttpCapabilitiesProvider(httpCapabilitiesProvider);
        }
        /// <summary>
        /// HttpCapabilitiesBaseHelper's setter uses this conversion to hand the raw provider to the
        /// framework.
        /// </summary>
        public static implicit operator System.Web.Configuration.HttpCapabilitiesProvider(HttpCapabilitiesProvider httpCapabilitiesProvider) {
            return (httpCapabilitiesProvider == null) ? null : httpCapabilitiesProvider._HttpCapabilitiesProvider;
        }

        /// <summary>
        /// The unwrapped object is cast to the framework provider, so a ClrObject holding another
        /// type throws InvalidCastException.
        /// </summary>
        public static implicit operator HttpCapabilitiesProvider(VallaRel.ClrObject rObject) {
            return (rObject == null) ? null :
                new HttpCapabilitiesProvider((System.Web.Configuration.HttpCapabilitiesProvider)Common.ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator VallaRel.ClrObject(HttpCapabilitiesProvider httpCapabilitiesProvider) {
            return (httpCapabilitiesProvider == null) ? null : Common.ClrUtils.AsClrObject(httpCapabilitiesProvider._HttpCapabilitiesProvider);
        }

        /// <summary>
        /// Both the request going in and the capabilities coming out are converted by cast between
        /// wrapper and framework types.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public HttpBrowserCapabilities GetBrowserCapabilities(HttpRequest request) {
            return (HttpBrowserCapabilities)_HttpCapabilitiesProvider.GetBrowserCapabilities((System.Web.HttpRequest)request);
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public override string ToString() {
            return _HttpCapabilitiesProvider.ToString();
        }
        /// <summary>
        /// Compares the held provider with the unwrapped argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public override bool Equals(object obj) {
            return _HttpCapabilitiesProvider.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public bool Equals(VallaRel.ClrObject obj) {
            return _HttpCapabilitiesProvider.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public override int GetHashCode() {
            return _HttpCapabilitiesProvider.GetHashCode();
        }
        /// <summary>
        /// Hides object.GetType and reports the framework provider's type. GetWrappedType gives
        /// this wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public Type GetType() {
            return _HttpCapabilitiesProvider.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public Type GetWrappedType() {
            return base.GetType();
        }
        /// <summary>
        /// Returns the same provider reference the constructor stored.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public object Unwrap() {
            return _HttpCapabilitiesProvider;
        }
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public IntPtr AsPointer() {
            return Common.ClrUtils.AsPointer(_HttpCapabilitiesProvider);
        }
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public VallaRel.ClrObject AsClrObject() {
            return Common.ClrUtils.AsClrObject(_HttpCapabilitiesProvider);
        }
    }
}
