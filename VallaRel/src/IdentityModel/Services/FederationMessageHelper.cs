/*
 * Forwards to two static framework FederationMessage helpers without keeping any state: one splits
 * a URI's query string into name-value pairs, and the other returns a URI's base URL.
 */
namespace VallaRel.IdentityModel.Services
{
    using VallaRel.Collections.Specialized;
    using VallaRel.Common;
    using System.Runtime.InteropServices;

    public class FederationMessageHelper
    {
        [DispId(0)]
        public NameValueCollection ParseQueryString(VallaRel.Uri data)
        {
            return System.IdentityModel.Services.FederationMessage.ParseQueryString(data);
        }
        [DispId(1)]
        public VallaRel.Uri GetBaseUrl(VallaRel.Uri uri)
        {
            return System.IdentityModel.Services.FederationMessage.GetBaseUrl(uri);
        }
    }
}
