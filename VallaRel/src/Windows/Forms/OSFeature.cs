/*
 * Wraps one System.Windows.Forms.OSFeature instance behind a class whose public members carry
 * numbered DispId values, so a dispatch-based caller can query operating-system feature support.
 * Each member forwards to the held instance. Object or ClrObject arguments first pass through
 * ClrUtils.UnwrapObject, and results are cast or wrapped back. Implicit operators convert between
 * this wrapper, the raw OSFeature and ClrObject, and each maps null to null.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
namespace VallaRel.Windows.Forms {
    public class OSFeature : VallaRel.IClrObject {
        /// <summary>
        /// The only state; set once by a constructor and read by every forwarding member, Unwrap
        /// and the conversions.
        /// </summary>
        private System.Windows.Forms.OSFeature _OSFeature;
        public OSFeature(System.Windows.Forms.OSFeature oSFeature) {
            _OSFeature = oSFeature;
        }
        /// <summary>
        /// Obtains the underlying OSFeature from a FeatureSupport through ClrUtils.UnWrap, then
        /// chains to the direct constructor.
        /// </summary>
        public OSFeature(FeatureSupport featuresupport)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.OSFeature>(featuresupport)) {
        }
        public static  implicit operator OSFeature(System.Windows.Forms.OSFeature oSFeature) {
            if (oSFeature != null) {
                return new OSFeature(oSFeature);
            }
            return null;
        }
        /// <summary>
        /// Hands back the stored reference itself, so the caller and this wrapper share one
        /// OSFeature.
        /// </summary>
        public static  implicit operator System.Windows.Forms.OSFeature(OSFeature oSFeature) {
            if (oSFeature != null) {
                return oSFeature._OSFeature;
            }
            return null;
        }
        /// <summary>
        /// The unwrapped value gets a direct reference cast, so a non-null object of another type
        /// throws InvalidCastException.
        /// </summary>
        public static  implicit operator OSFeature(ClrObject rObject) {
            if (!(rObject == null)) {
                return new OSFeature((System.Windows.Forms.OSFeature) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static  implicit operator ClrObject(OSFeature oSFeature) {
            if (oSFeature != null) {
                return VallaRel.Common.ClrUtils.AsClrObject(oSFeature._OSFeature);
            }
            return null;
        }
        [DispId(0)]
        public Version GetVersionPresent(object feature) {
            return (Version) _OSFeature.GetVersionPresent(VallaRel.Common.ClrUtils.UnwrapObject(feature));
        }
        [DispId(1)]
        public Version GetVersionPresent(ClrObject feature) {
            return (Version) _OSFeature.GetVersionPresent(VallaRel.Common.ClrUtils.UnwrapObject(feature));
        }
        [DispId(2)]
        public bool IsPresent(object feature) {
            return _OSFeature.IsPresent(VallaRel.Common.ClrUtils.UnwrapObject(feature));
        }
        [DispId(3)]
        public bool IsPresent(ClrObject feature) {
            return _OSFeature.IsPresent(VallaRel.Common.ClrUtils.UnwrapObject(feature));
        }
        [DispId(4)]
        public bool IsPresent(object feature, Version minimumVersion) {
            return _OSFeature.IsPresent(VallaRel.Common.ClrUtils.UnwrapObject(feature), (System.Version) minimumVersion);
        }
        [DispId(5)]
        public bool IsPresent(ClrObject feature, Version minimumVersion) {
            return _OSFeature.IsPresent(VallaRel.Common.ClrUtils.UnwrapObject(feature), (System.Version) minimumVersion);
        }
        [DispId(6)]
        public override string ToString() {
            return _OSFeature.ToString();
        }
        [DispId(7)]
        public override bool Equals(object obj) {
            return _OSFeature.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(8)]
        public bool Equals(ClrObject obj) {
            return _OSFeature.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(9)]
        public override int GetHashCode() {
            return _OSFeature.GetHashCode();
        }
        [DispId(10)]
        public FeatureSupport AsFeatureSupport() {
            return VallaRel.Common.ClrUtils.Wrap<FeatureSupport>(_OSFeature);
        }
        [DispId(11)]
        public IFeatureSupport AsIFeatureSupport() {
            return VallaRel.Common.ClrUtils.Wrap<IFeatureSupport>(_OSFeature);
        }
        [DispId(12)]
        public Type GetType() {
            return (Type) _OSFeature.GetType();
        }
        [DispId(13)]
        public Type GetWrappedType() {
            return (Type) base.GetType();
        }
        [DispId(14)]
        public object Unwrap() {
            return _OSFeature;
        }
        [DispId(15)]
        public IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_OSFeature);
        }
        [DispId(16)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_OSFeature);
        }
    }
}
