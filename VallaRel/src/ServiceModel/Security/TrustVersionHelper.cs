/*
 * Hands out the framework's three predefined WS-Trust versions, each cast to TrustVersion. These
 * are instance properties on a stateless class, so any instance returns the same results.
 */
using System.ServiceModel.Security;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Security
{
    public class TrustVersionHelper
    {
        [System.Runtime.InteropServices.DispId(0)]
        public TrustVersion Default => (TrustVersion)System.ServiceModel.Security.TrustVersion.Default;

        [System.Runtime.InteropServices.DispId(1)]
        public TrustVersion WSTrustFeb2005 => (TrustVersion)System.ServiceModel.Security.TrustVersion.WSTrustFeb2005;

        [System.Runtime.InteropServices.DispId(2)]
        public TrustVersion WSTrust13 => (TrustVersion)System.ServiceModel.Security.TrustVersion.WSTrust13;
    }
}
