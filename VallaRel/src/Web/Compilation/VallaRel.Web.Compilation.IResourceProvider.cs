/*
 * Wraps an ASP.NET System.Web.Compilation.IResourceProvider so it can be used through VallaRel's
 * dispatch-facing types. A wrapper is built from the raw provider through the constructor, or from
 * a ClrObject through the implicit conversion. Every member forwards to the one stored provider
 * and converts arguments and results between VallaRel and framework types. Unwrap, AsPointer and
 * AsClrObject hand that same provider back out in different forms.
 */
namespace VallaRel.Web.Compilation {
    public class IResourceProvider : IClrObject {
        /// <summary>
        /// The framework provider that every member forwards to. Only the constructor sets it, and
        /// nothing replaces it.
        /// </summary>
        private System.Web.Compilation.IResourceProvider _IResourceProvider;
        public IResourceProvider(System.Web.Compilation.IResourceProvider iResourceProvider) {
            _IResourceProvider = iResourceProvider;
        }
        public static implicit operator IResourceProvider(ClrObject rObject) {
            // A ClrObject that compares equal to null through ClrObject's == operator yields null,
            // not a wrapper around nothing.
            if (!(rObject == (ClrObject)null)) {
                return new IResourceProvider((System.Web.Compilation.IResourceProvider)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(IResourceProvider iResourceProvider) {
            if (iResourceProvider != null) {
                return VallaRel.Common.ClrUtils.AsClrObject(iResourceProvider._IResourceProvider);
            }
            return null;
        }
        internal System.Web.Compilation.IResourceProvider AsObject {
            get {
                return _IResourceProvider;
            }
        }
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Resources.IResourceReader ResourceReader {
            get {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Resources.IResourceReader>(_IResourceProvider.ResourceReader);
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public object GetObject(string resourceKey, VallaRel.Globalization.CultureInfo culture) {
            return _IResourceProvider.GetObject(resourceKey, (System.Globalization.CultureInfo)culture);
        }
        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject GetObject_(string resourceKey, VallaRel.Globalization.CultureInfo culture) {
            return VallaRel.Common.ClrUtils.AsClrObject(_IResourceProvider.GetObject(resourceKey, (System.Globalization.CultureInfo)culture));
        }
        [System.Runtime.InteropServices.DispId(3)]
        public Type GetType() {
            return (Type)((object)_IResourceProvider).GetType();
        }
        [System.Runtime.InteropServices.DispId(4)]
        public Type GetWrappedType() {
            // Reports the runtime type of this wrapper itself, while GetType reports the type of
            // the wrapped provider.
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(5)]
        public object Unwrap() {
            return _IResourceProvider;
        }
        [System.Runtime.InteropServices.DispId(6)]
        public IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_IResourceProvider);
        }
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_IResourceProvider);
        }
    }
}
