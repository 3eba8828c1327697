/*
 * Exposes the shared VB host, wrapping the static Microsoft.VisualBasic HostServices.VBHost value
 * on read and unwrapping it on write, so callers work only with VallaRel types.
 */
namespace VallaRel.VisualBasic.CompilerServices {
    /// <summary>
    /// This class provides access to default COM+/Complus Host Services
    /// </summary>
    public class HostServicesHelper {
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.VisualBasic.CompilerServices.IVbHost VBHost {
            get {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.VisualBasic.CompilerServices.IVbHost>(
                    Microsoft.VisualBasic.CompilerServices.HostServices.VBHost);
            }
            set {
                // The target is static, so a value set through one HostServicesHelper instance is
                // seen by every instance.
                Microsoft.VisualBasic.CompilerServices.HostServices.VBHost
                             = VallaRel.Common.ClrUtils.UnWrap<Microsoft.VisualBasic.CompilerServices.IVbHost>(
                    value);
            }
        }
    }
}
