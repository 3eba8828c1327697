/*
 * Exposes the static RSA.Create factories as instance methods, converting each newly created
 * framework RSA object to the project's RSA type.
 */
using System.Runtime.InteropServices;
namespace VallaRel.Security.Cryptography
{
    public class RSAHelper
    {
        [DispId(0)]
        public RSA Create() => (RSA)System.Security.Cryptography.RSA.Create();
        [DispId(1)]
        public RSA Create(string algName) => (RSA)System.Security.Cryptography.RSA.Create(algName);
        public RSAHelper() { }
    }
}
