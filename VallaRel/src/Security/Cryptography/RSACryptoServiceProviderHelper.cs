/*
 * Exposes the framework's static UseMachineKeyStore flag as an instance property, so every helper
 * instance reads and writes one process-wide setting that later-created providers use.
 */
using System.Runtime.InteropServices;
namespace VallaRel.Security.Cryptography
{
    public class RSACryptoServiceProviderHelper
    {
        [DispId(0)]
        public bool UseMachineKeyStore
        {
            get { return System.Security.Cryptography.RSACryptoServiceProvider.UseMachineKeyStore; }
            set { System.Security.Cryptography.RSACryptoServiceProvider.UseMachineKeyStore = value; }
        }
        public RSACryptoServiceProviderHelper()
        { }
    }
}
