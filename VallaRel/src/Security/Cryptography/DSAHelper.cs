/*
 * Instance wrappers for the platform's static DSA.Create factories; Create(algName) yields null
 * for a name the platform doesn't recognize.
 */
namespace VallaRel.Security.Cryptography
{
    using System.Runtime.InteropServices;
    using System.Security.Cryptography;

    public class DSAHelper
    {
        [DispId(0)]
        public DSA Create()
        {
            return System.Security.Cryptography.DSA.Create();
        }

        [DispId(1)]
        public DSA Create(string algName)
        {
            return System.Security.Cryptography.DSA.Create(algName);
        }
    }
}
