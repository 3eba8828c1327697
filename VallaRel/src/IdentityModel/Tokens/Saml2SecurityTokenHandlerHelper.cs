/*
 * Exposes one read-only string property whose getter returns a fixed literal, so the class keeps
 * no state and needs no setup before use.
 */
using System.IdentityModel.Tokens;
using System.Runtime.InteropServices;

using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Security.Cryptography;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Xml;

namespace VallaRel.IdentityModel.Tokens
{
    public class Saml2SecurityTokenHandlerHelper
    {
        /// <summary>
        /// TokenProfile11ValueType
        /// </summary>
        [DispId(0)]
        public string TokenProfile11ValueType
        {
            // A new string is not built on each call; the same literal comes back every time, and
            // no setter exists to change it.
            get{return "http://docs.oasis-open.org/wss/oasis-wss-saml-token-profile-1.1#SAMLID";}
        }
        
    }
}
