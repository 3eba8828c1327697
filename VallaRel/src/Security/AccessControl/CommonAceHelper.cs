/*
 * Exposes the framework's static CommonAce.MaxOpaqueLength through an instance method; the limit
 * depends on isCallback.
 */
namespace VallaRel.Security.AccessControl {
    public class CommonAceHelper {
        [System.Runtime.InteropServices.DispId(0)]
        public int MaxOpaqueLength(bool isCallback) {
            return System.Security.AccessControl.CommonAce.MaxOpaqueLength(isCallback);
        }
        public CommonAceHelper() {
        }
    }
}
