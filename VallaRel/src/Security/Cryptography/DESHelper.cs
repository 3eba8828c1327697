/*
 * Exposes the static DES members as instance methods, so a late-bound caller holding a helper
 * object can create DES instances and test keys. Each Create result is a framework DES converted
 * to the DES wrapper.
 */
using VallaRel.Common;

namespace VallaRel.Security.Cryptography
{
    public class DESHelper
    {
        
        [System.Runtime.InteropServices.DispId(0)]
        public DES Create()

        {
            return System.Security.Cryptography.DES.Create();
        }

        
        [System.Runtime.InteropServices.DispId(1)]
        public DES Create(string algName)

        {
            return System.Security.Cryptography.DES.Create(algName);
        }


        [System.Runtime.InteropServices.DispId(2)]
        public bool IsWeakKey(ByteArray rgbKey)

        {
            return System.Security.Cryptography.DES.IsWeakKey(rgbKey);
        }


        [System.Runtime.InteropServices.DispId(3)]
        public bool IsSemiWeakKey(ByteArray rgbKey)

        {
            return System.Security.Cryptography.DES.IsSemiWeakKey(rgbKey);
        }

    }
}
