/*
 * Exposes eight fixed authentication-type names as read-only instance properties. Each returns a
 * literal equal to its own property name, and DispId attributes give them dispatch identifiers 0
 * through 7.
 */
using System.Runtime.InteropServices;

namespace VallaRel.Security.Claims
{
    /// <summary>
    /// The class holds no state, so every instance returns the same strings. Keep the DispId
    /// numbers stable, because callers that bind by identifier depend on them.
    /// </summary>
    public class AuthenticationTypes
    {
        #region Public Properties
        [DispId(0)]
        public string Basic
        {
            get { return "Basic"; }
        }

        [DispId(1)]
        public string Federation
        {
            get { return "Federation"; }
        }

        [DispId(2)]
        public string Kerberos
        {
            get { return "Kerberos"; }
        }

        [DispId(3)]
        public string Negotiate
        {
            get { return "Negotiate"; }
        }

        [DispId(4)]
        public string Password
        {
            get { return "Password"; }
        }

        [DispId(5)]
        public string Signature
        {
            get { return "Signature"; }
        }

        [DispId(6)]
        public string Windows
        {
            get { return "Windows"; }
        }

        [DispId(7)]
        public string X509
        {
            get { return "X509"; }
        }
        #endregion
    }
}
