/*
 * Gives instance access to the six predefined framework blob formats. Each getter reads the
 * framework's static value, and the implicit operator wraps it in a new CngKeyBlobFormat. Two
 * reads therefore give different wrapper objects, which compare through the framework format's
 * Equals.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Security.Cryptography
{
    public class CngKeyBlobFormatHelper
    {
        [DispId(0)]
        public CngKeyBlobFormat EccPrivateBlob
        {
            // Every getter here follows this pattern, and none caches the wrapper it returns.
            get { return System.Security.Cryptography.CngKeyBlobFormat.EccPrivateBlob; }
        }
        [DispId(1)]
        public CngKeyBlobFormat EccPublicBlob
        {
            get { return System.Security.Cryptography.CngKeyBlobFormat.EccPublicBlob; }
        }
        [DispId(2)]
        public CngKeyBlobFormat GenericPrivateBlob
        {
            get { return System.Security.Cryptography.CngKeyBlobFormat.GenericPrivateBlob; }
        }
        [DispId(3)]
        public CngKeyBlobFormat GenericPublicBlob
        {
            get { return System.Security.Cryptography.CngKeyBlobFormat.GenericPublicBlob; }
        }
        [DispId(4)]
        public CngKeyBlobFormat OpaqueTransportBlob
        {
            get { return System.Security.Cryptography.CngKeyBlobFormat.OpaqueTransportBlob; }
        }
        [DispId(5)]
        public CngKeyBlobFormat Pkcs8PrivateBlob
        {
            get { return System.Security.Cryptography.CngKeyBlobFormat.Pkcs8PrivateBlob; }
        }
    }
}
