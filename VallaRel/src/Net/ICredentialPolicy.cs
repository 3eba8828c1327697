/*
 * Wraps a System.Net.ICredentialPolicy, the object consulted before credentials are sent to a
 * challenging server, and exposes its single decision method plus the type and unwrapping members.
 * AuthenticationManagerHelper.CredentialPolicy passes such policies through ClrUtils in both
 * directions.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
using VallaRel.Threading.Tasks;
using VallaRel.Globalization;

namespace VallaRel.Net {
    /// <summary>
    /// Equals and GetHashCode are not overridden, so equality is identity of the wrapper, not of
    /// the policy it holds.
    /// </summary>
    public class ICredentialPolicy : IClrObject
    {
        private System.Net.ICredentialPolicy _ICredentialPolicy;
        
        public ICredentialPolicy(System.Net.ICredentialPolicy iCredentialPolicy)
        {
            _ICredentialPolicy = iCredentialPolicy;
        }
        public static implicit operator ICredentialPolicy(ClrObject rObject)
        {
            if (!(rObject == null)) return new ICredentialPolicy((System.Net.ICredentialPolicy)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(ICredentialPolicy iCredentialPolicy)
        {
            if (iCredentialPolicy != null) return ClrUtils.AsClrObject(iCredentialPolicy._ICredentialPolicy);
            return null;
        }
        internal System.Net.ICredentialPolicy AsObject => _ICredentialPolicy;
        /// <summary>
        /// Returns the inner policy's answer unchanged. The module argument goes through
        /// ClrUtils.UnWrap and the request through WebRequest's implicit operator, which keeps null
        /// as null.
        /// </summary>
        [DispId(0)] public bool ShouldSendCredential(Uri challengeUri, WebRequest request, NetworkCredential credential, IAuthenticationModule authenticationModule) => _ICredentialPolicy.ShouldSendCredential(challengeUri, request, credential, ClrUtils.UnWrap<System.Net.IAuthenticationModule>(authenticationModule));
        [DispId(1)] public new Type GetType() => _ICredentialPolicy.GetType();
        [DispId(2)] public Type GetWrappedType() => base.GetType();
        [DispId(3)] public object Unwrap() => _ICredentialPolicy;
        [DispId(4)] public IntPtr AsPointer() => ClrUtils.AsPointer(_ICredentialPolicy);
        [DispId(5)] public ClrObject AsClrObject() => ClrUtils.AsClrObject(_ICredentialPolicy);
    }
}
