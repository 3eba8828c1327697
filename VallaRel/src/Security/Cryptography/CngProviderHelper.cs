/*
 * Exposes the framework's smart card and software key storage providers as instance properties,
 * each casting the framework CngProvider to this library's CngProvider type, so a
 * CngProviderHelper instance is needed to reach them.
 */
using System.Runtime.InteropServices;
using System.Security.Cryptography;

namespace VallaRel.Security.Cryptography
{
    public class CngProviderHelper
    {

        [DispId(0)]
        public CngProvider MicrosoftSmartCardKeyStorageProvider
        {
            get
            {
                return (CngProvider) System.Security.Cryptography.CngProvider.MicrosoftSmartCardKeyStorageProvider;
            }
        } // end of member get_MicrosoftSmartCardKeyStorageProvider

        [DispId(1)]
        public CngProvider MicrosoftSoftwareKeyStorageProvider
        {
            get
            {
                return (CngProvider) System.Security.Cryptography.CngProvider.MicrosoftSoftwareKeyStorageProvider;
            }
        } // end of member get_MicrosoftSoftwareKeyStorageProvider


    } // end of class CngProviderHelper
}
