/*
 * Exposes the static System.Net.AuthenticationManager API as instance members, so every helper
 * instance reads and changes the same process-wide registration and policy state. Wrapper
 * arguments are unwrapped with ClrUtils.UnWrap or converted by the wrapper classes' implicit
 * operators before each call. Results come back through ClrUtils.Wrap or those same operators.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
using VallaRel.Threading.Tasks;
using VallaRel.Globalization;

namespace VallaRel.Net {
    public class AuthenticationManagerHelper
    {
        /// <summary>
        /// The getter and setter go through ClrUtils in opposite directions: the static property
        /// stores the unwrapped System.Net.ICredentialPolicy, and each read passes it back through
        /// ClrUtils.Wrap.
        /// </summary>
        [DispId(0)] public ICredentialPolicy CredentialPolicy { 
            get => VallaRel.Common.ClrUtils.Wrap<ICredentialPolicy>(System.Net.AuthenticationManager.CredentialPolicy);
            set => System.Net.AuthenticationManager.CredentialPolicy = VallaRel.Common.ClrUtils.UnWrap<System.Net.ICredentialPolicy>(value);
        }
        [DispId(1)] public VallaRel.Collections.Specialized.StringDictionary CustomTargetNameDictionary => System.Net.AuthenticationManager.CustomTargetNameDictionary;
        [DispId(2)] public VallaRel.Collections.IEnumerator RegisteredModules => VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(System.Net.AuthenticationManager.RegisteredModules);
        /// <summary>
        /// The request reaches the library through WebRequest's implicit operator, which keeps null
        /// as null. The returned System.Net.Authorization becomes an Authorization wrapper by that
        /// class's operator, so a null result stays null.
        /// </summary>
        [DispId(3)] public Authorization Authenticate(string challenge, WebRequest request, ICredentials credentials) => System.Net.AuthenticationManager.Authenticate(challenge, request, VallaRel.Common.ClrUtils.UnWrap<System.Net.ICredentials>(credentials));
        [DispId(4)] public Authorization PreAuthenticate(WebRequest request, ICredentials credentials) => System.Net.AuthenticationManager.PreAuthenticate(request, VallaRel.Common.ClrUtils.UnWrap<System.Net.ICredentials>(credentials));
        /// <summary>
        /// Registration is global: a module registered or unregistered here affects authentication
        /// for every request in the process, not only those made through this helper.
        /// </summary>
        [DispId(5)] public void Register(IAuthenticationModule authenticationModule) => System.Net.AuthenticationManager.Register(VallaRel.Common.ClrUtils.UnWrap<System.Net.IAuthenticationModule>(authenticationModule));
        [DispId(6)] public void Unregister(IAuthenticationModule authenticationModule) => System.Net.AuthenticationManager.Unregister(VallaRel.Common.ClrUtils.UnWrap<System.Net.IAuthenticationModule>(authenticationModule));
        [DispId(7)] public void Unregister(string authenticationScheme) => System.Net.AuthenticationManager.Unregister(authenticationScheme);
    }
}
