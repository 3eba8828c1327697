/*
 * Exposes the current security context's default credentials to late-bound callers, wrapping the
 * credential object and converting the network credential into this library's own wrapper types on
 * every read.
 */
using System.Runtime.InteropServices;


namespace VallaRel.Net
{
    public class CredentialCacheHelper
    {
        [DispId(0)]
        public VallaRel.Net.ICredentials DefaultCredentials
        {
            get { return Common.ClrUtils.Wrap<VallaRel.Net.ICredentials>(System.Net.CredentialCache.DefaultCredentials); }
        }

        [DispId(1)]
        public VallaRel.Net.NetworkCredential DefaultNetworkCredentials
        {
            get { return (VallaRel.Net.NetworkCredential)System.Net.CredentialCache.DefaultNetworkCredentials; }
        }
    }
}
