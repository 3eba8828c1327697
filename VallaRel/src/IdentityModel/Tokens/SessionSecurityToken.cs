/*
 * Carries a System.IdentityModel.Tokens.SessionSecurityToken between managed code and late-bound
 * COM callers. One field holds the token. Four implicit conversions move it to and from the
 * framework type and ClrObject, and every one of them maps a null source to null. The DispId
 * members forward ToString and GetType to the token, or hand it out raw, as a pointer or as a
 * ClrObject.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.IdentityModel.Tokens
{
    /// <summary>
    /// Wraps a System.IdentityModel.Tokens.SessionSecurityToken; the wrappers of this part hand it on through the conversions below.
    /// </summary>
    public class SessionSecurityToken : IClrObject
    {
        private System.IdentityModel.Tokens.SessionSecurityToken _SessionSecurityToken;

        public SessionSecurityToken(System.IdentityModel.Tokens.SessionSecurityToken sessionSecurityToken)
        {
            _SessionSecurityToken = sessionSecurityToken;
        }

        public static implicit operator SessionSecurityToken(System.IdentityModel.Tokens.SessionSecurityToken sessionSecurityToken)
        {
            // Checking first keeps a null framework reference from becoming a wrapper around null.
            if (sessionSecurityToken != null)
                return new SessionSecurityToken(sessionSecurityToken);
            return null;
        }

        public static implicit operator System.IdentityModel.Tokens.SessionSecurityToken(SessionSecurityToken sessionSecurityToken)
        {
            if (sessionSecurityToken != null)
                return sessionSecurityToken._SessionSecurityToken;
            return null;
        }

        public static implicit operator SessionSecurityToken(ClrObject rObject)
        {
            if (rObject != null)
                return new SessionSecurityToken((System.IdentityModel.Tokens.SessionSecurityToken)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(SessionSecurityToken sessionSecurityToken)
        {
            if (sessionSecurityToken != null)
                return ClrUtils.AsClrObject(sessionSecurityToken._SessionSecurityToken);
            return null;
        }

        [DispId(0)]
        public override string ToString()
        {
            return _SessionSecurityToken.ToString();
        }

        [DispId(1)]
        public new VallaRel.Type GetType()
        {
            return _SessionSecurityToken.GetType();
        }

        [DispId(2)]
        public object Unwrap()
        {
            return _SessionSecurityToken;
        }

        [DispId(3)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SessionSecurityToken);
        }

        [DispId(4)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SessionSecurityToken);
        }
    }
}
