/*
 * Exposes static members of System.Windows.Forms.OSFeature as instance members, so a dispatch
 * caller holding a helper object can reach them. Each feature key comes in two forms: the raw
 * object and, under the underscore-suffixed name, a ClrObject from ClrUtils.AsClrObject.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;
namespace VallaRel.Windows.Forms {
    public class OSFeatureHelper {
        [DispId(0)]
        public object LayeredWindows {
            get {
                return System.Windows.Forms.OSFeature.LayeredWindows;
            }
        }
        [DispId(1)]
        public ClrObject LayeredWindows_ {
            get {
                return VallaRel.Common.ClrUtils.AsClrObject(System.Windows.Forms.OSFeature.LayeredWindows);
            }
        }
        [DispId(2)]
        public object Themes {
            get {
                return System.Windows.Forms.OSFeature.Themes;
            }
        }
        [DispId(3)]
        public ClrObject Themes_ {
            get {
                return VallaRel.Common.ClrUtils.AsClrObject(System.Windows.Forms.OSFeature.Themes);
            }
        }
        [DispId(4)]
        public OSFeature Feature {
            // The cast applies the implicit operator defined on the OSFeature wrapper, so a null
            // static value yields null.
            get {
                return (OSFeature) System.Windows.Forms.OSFeature.Feature;
            }
        }
        [DispId(5)]
        public bool IsPresent(System.Windows.Forms.SystemParameter enumVal) {
            return System.Windows.Forms.OSFeature.IsPresent(enumVal);
        }
    }
}
