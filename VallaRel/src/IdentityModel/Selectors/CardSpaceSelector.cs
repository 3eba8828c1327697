/*
 * Forwards token requests, card management and card import to the static
 * System.IdentityModel.Selectors.CardSpaceSelector, converting wrapper arguments into the types
 * that API expects.
 */
using System.Collections.Generic;
using VallaRel.Common;

namespace VallaRel.IdentityModel.Selectors
{
    public class CardSpaceSelector
    {
        [System.Runtime.InteropServices.DispId(0)]
        public IdentityModel.Tokens.GenericXmlSecurityToken GetToken(Xml.XmlElement endpoint, Collections.Generic.GenericIEnumerable policy, Xml.XmlElement requiredRemoteTokenIssuer, SecurityTokenSerializer tokenSerializer)
        {
            // The policy enumerable is unwrapped and cast to IEnumerable of XmlElement, so any
            // other type throws InvalidCastException before the call.
            return System.IdentityModel.Selectors.CardSpaceSelector.GetToken(endpoint, (IEnumerable<System.Xml.XmlElement>)ClrUtils.UnwrapObject(policy), requiredRemoteTokenIssuer, tokenSerializer);
        }

        [System.Runtime.InteropServices.DispId(1)]
        public IdentityModel.Tokens.GenericXmlSecurityToken GetToken(CardSpacePolicyElementArray policyChain, SecurityTokenSerializer tokenSerializer)
        {
            // The array conversion passes the wrapper's backing array itself, and a null
            // policyChain becomes null.
            return System.IdentityModel.Selectors.CardSpaceSelector.GetToken((System.IdentityModel.Selectors.CardSpacePolicyElement[])policyChain, tokenSerializer);
        }

        [System.Runtime.InteropServices.DispId(2)]
        public void Manage()
        {
            System.IdentityModel.Selectors.CardSpaceSelector.Manage();
        }

        [System.Runtime.InteropServices.DispId(3)]
        public void Import(string fileName)
        {
            System.IdentityModel.Selectors.CardSpaceSelector.Import(fileName);
        }


    }
}
