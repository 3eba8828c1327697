/*
 * Exposes the platform's static DSA UseMachineKeyStore switch through an instance property, so
 * every helper instance reads and writes one process-wide setting.
 */
namespace VallaRel.Security.Cryptography
{
    using System.Runtime.InteropServices;

    public class DSACryptoServiceProviderHelper
    {
        [DispId(0)]
        public bool UseMachineKeyStore
        {
            get
            {
                return System.Security.Cryptography.DSACryptoServiceProvider.UseMachineKeyStore;
            }

            set
            {
                System.Security.Cryptography.DSACryptoServiceProvider.UseMachineKeyStore = value;
            }
        }
    }
}
