/*
 * Exposes the static WSFederationMessage factory methods of System.IdentityModel.Services as
 * instance methods, each converting the framework message it gets back into the VallaRel
 * WSFederationMessage type. It keeps no state, so one instance can serve any number of calls.
 */
using VallaRel.Collections.Specialized;
using VallaRel.Common;
using VallaRel.Web;
using System;

namespace VallaRel.IdentityModel.Services
{
    public class WSFederationMessageHelper
    {
        [System.Runtime.InteropServices.DispId(0)]
        public WSFederationMessage CreateFromUri(Uri requestUri)
        {
            return (WSFederationMessage)System.IdentityModel.Services.WSFederationMessage.CreateFromUri(requestUri);
        }

        [System.Runtime.InteropServices.DispId(1)]
        public bool TryCreateFromUri(Uri requestUri, out WSFederationMessage fedMsg)
        {
            fedMsg = ClrUtils.GetDefault<WSFederationMessage>();
            System.IdentityModel.Services.WSFederationMessage _fedMsg = ClrUtils.GetDefault<System.IdentityModel.Services.WSFederationMessage>();
            // The returned flag comes straight from the framework's TryCreateFromUri; the out
            // value is whatever that call produced, converted to the wrapper type, replacing the
            // default set above.
            bool output = System.IdentityModel.Services.WSFederationMessage.TryCreateFromUri(requestUri, out _fedMsg);
            fedMsg = (WSFederationMessage)_fedMsg;
            return output;
        }

        [System.Runtime.InteropServices.DispId(2)]
        public WSFederationMessage CreateFromNameValueCollection(Uri baseUrl, NameValueCollection collection)
        {
            return (WSFederationMessage)System.IdentityModel.Services.WSFederationMessage.CreateFromNameValueCollection(baseUrl, collection);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public WSFederationMessage CreateFromFormPost(HttpRequestBase request)
        {
            return (WSFederationMessage)System.IdentityModel.Services.WSFederationMessage.CreateFromFormPost(request);
        }
    }
}
