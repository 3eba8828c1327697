/*
 * Wraps a System.Net.IAuthenticationModule so a module can be inspected or driven through
 * dispatch-numbered members. It can also be handed to AuthenticationManagerHelper.Register or
 * ICredentialPolicy.ShouldSendCredential, which unwrap it again. Unlike the Authorization and
 * WebRequest wrappers it has no implicit conversion from or to the raw interface, only to and from
 * ClrObject. Code reaches the inner module through the internal AsObject property or Unwrap.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
using VallaRel.Threading.Tasks;
using VallaRel.Globalization;

namespace VallaRel.Net {
    /// <summary>
    /// Equals, GetHashCode and ToString are not overridden, so two wrappers around the same module
    /// compare unequal and hash as distinct objects.
    /// </summary>
    public class IAuthenticationModule : IClrObject
    {
        private System.Net.IAuthenticationModule _IAuthenticationModule;
        
        public IAuthenticationModule(System.Net.IAuthenticationModule iAuthenticationModule)
        {
            _IAuthenticationModule = iAuthenticationModule;
        }
        public static implicit operator IAuthenticationModule(ClrObject rObject)
        {
            if (!(rObject == null)) return new IAuthenticationModule((System.Net.IAuthenticationModule)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(IAuthenticationModule iAuthenticationModule)
        {
            if (iAuthenticationModule != null) return ClrUtils.AsClrObject(iAuthenticationModule._IAuthenticationModule);
            return null;
        }
        internal System.Net.IAuthenticationModule AsObject => _IAuthenticationModule;
        [DispId(0)] public bool CanPreAuthenticate => _IAuthenticationModule.CanPreAuthenticate;
        [DispId(1)] public string AuthenticationType => _IAuthenticationModule.AuthenticationType;
        /// <summary>
        /// Credentials are unwrapped with ClrUtils.UnWrap and the request is converted by its
        /// implicit operator. A null Authorization from the module comes back as null through
        /// Authorization's operator.
        /// </summary>
        [DispId(2)] public Authorization Authenticate(string challenge, WebRequest request, ICredentials credentials) => _IAuthenticationModule.Authenticate(challenge, request, ClrUtils.UnWrap<System.Net.ICredentials>(credentials));
        [DispId(3)] public Authorization PreAuthenticate(WebRequest request, ICredentials credentials) => _IAuthenticationModule.PreAuthenticate(request, ClrUtils.UnWrap<System.Net.ICredentials>(credentials));
        [DispId(4)] public new Type GetType() => _IAuthenticationModule.GetType();
        [DispId(5)] public Type GetWrappedType() => base.GetType();
        [DispId(6)] public object Unwrap() => _IAuthenticationModule;
        [DispId(7)] public IntPtr AsPointer() => ClrUtils.AsPointer(_IAuthenticationModule);
        [DispId(8)] public ClrObject AsClrObject() => ClrUtils.AsClrObject(_IAuthenticationModule);
    }
}
