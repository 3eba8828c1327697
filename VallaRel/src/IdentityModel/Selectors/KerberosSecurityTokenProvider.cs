/*
 * Exposes a framework Kerberos security token provider to late-bound COM and scripting callers by
 * holding one framework instance and forwarding most members to it. Arguments coming in, such as
 * state objects, async results and base-type wrappers, are unwrapped to framework objects, and
 * results going out are wrapped. The implicit conversions let the wrapper, the framework type and
 * ClrObject stand in for one another, mapping null to null. The asynchronous token operations use
 * Begin/End pairs, and each End call expects the result its matching Begin call returned.
 */
using System;
using VallaRel.Common;
using VallaRel.IdentityModel.Selectors;
using VallaRel.IdentityModel.Tokens;
using VallaRel.Net;
using VallaRel.Runtime.Serialization;
using VallaRel.Security.Principal;
using ClrObject = VallaRel.ClrObject;

namespace VallaRel.IdentityModel.Selectors
{
    /// <summary>
    /// Wraps a framework Kerberos token provider so scripting and COM clients can call it; every
    /// member forwards to the single wrapped instance held below.
    /// </summary>
    public class KerberosSecurityTokenProvider : IClrObject
    {
        #region parameters

        /// <summary>
        /// The one framework provider every member calls into. It is set only in the constructors
        /// and never replaced, so all wrappers built from the same framework object share its
        /// state.
        /// </summary>
        private System.IdentityModel.Selectors.KerberosSecurityTokenProvider _KerberosSecurityTokenProvider;

        #endregion parameters

        #region ctors

        /// <summary>
        /// Takes an existing framework provider as is; a null argument is stored, and later member
        /// calls on this wrapper would then fail.
        /// </summary>
        public KerberosSecurityTokenProvider(System.IdentityModel.Selectors.KerberosSecurityTokenProvider kerberosSecurityTokenProvider)
        { _KerberosSecurityTokenProvider = kerberosSecurityTokenProvider; }

        /// <summary>
        /// Builds a new framework provider for the given service principal name and leaves the
        /// impersonation level and credential to the framework's one-argument constructor. A bare
        /// null argument does not compile here, because it fits this constructor, the
        /// framework-provider one and the SecurityTokenProvider one equally, so cast it to the
        /// intended type.
        /// </summary>
        public KerberosSecurityTokenProvider(string servicePrincipalName)
        {   _KerberosSecurityTokenProvider = new System.IdentityModel.Selectors.KerberosSecurityTokenProvider(servicePrincipalName);   }

        /// <summary>
        /// Fixes the impersonation level instead of leaving it to the framework, and
        /// TokenImpersonationLevel reads it back.
        /// </summary>
        public KerberosSecurityTokenProvider(string servicePrincipalName, System.Security.Principal.TokenImpersonationLevel tokenImpersonationLevel)
        {   _KerberosSecurityTokenProvider = new System.IdentityModel.Selectors.KerberosSecurityTokenProvider(servicePrincipalName, tokenImpersonationLevel); }

        /// <summary>
        /// NetworkCredential here is the wrapper type from VallaRel.Net, so the explicit cast
        /// relies on that type's conversion to System.Net.NetworkCredential before the framework
        /// constructor sees it.
        /// </summary>
        public KerberosSecurityTokenProvider(string servicePrincipalName, System.Security.Principal.TokenImpersonationLevel tokenImpersonationLevel, NetworkCredential networkCredential)
        {   _KerberosSecurityTokenProvider = new System.IdentityModel.Selectors.KerberosSecurityTokenProvider(servicePrincipalName, tokenImpersonationLevel, (System.Net.NetworkCredential)networkCredential); }

        /// <summary>
        /// Unwraps a general provider wrapper to the Kerberos type; the unwrapped object has to be
        /// a Kerberos provider for this to work.
        /// </summary>
        public KerberosSecurityTokenProvider(SecurityTokenProvider securitytokenprovider): this(securitytokenprovider.UnWrap<System.IdentityModel.Selectors.KerberosSecurityTokenProvider>())
        { }

        #endregion ctors

        #region operator overloads

        /// <summary>
        /// Null maps to null in both directions, so a missing provider stays missing instead of
        /// becoming a wrapper around nothing.
        /// </summary>
        public static implicit operator KerberosSecurityTokenProvider(System.IdentityModel.Selectors.KerberosSecurityTokenProvider kerberosSecurityTokenProvider)
        { return kerberosSecurityTokenProvider != null ? new KerberosSecurityTokenProvider(kerberosSecurityTokenProvider) : null; }

        /// <summary>
        /// Returns the held instance itself rather than a new object, so converting a framework
        /// provider to the wrapper and back yields the same reference.
        /// </summary>
        public static implicit operator System.IdentityModel.Selectors.KerberosSecurityTokenProvider(KerberosSecurityTokenProvider kerberosSecurityTokenProvider)
        { return kerberosSecurityTokenProvider != null ? kerberosSecurityTokenProvider._KerberosSecurityTokenProvider : null; }

        /// <summary>
        /// The unwrapped object is cast directly, so a ClrObject that holds some other type throws
        /// InvalidCastException here.
        /// </summary>
        public static implicit operator KerberosSecurityTokenProvider(ClrObject rObject)
        { return rObject != null
            ? new KerberosSecurityTokenProvider((System.IdentityModel.Selectors.KerberosSecurityTokenProvider)ClrUtils.UnwrapObject(rObject)) : null; }

        /// <summary>
        /// Produces the ClrObject of the wrapped framework instance, not of this wrapper. That is
        /// why the ClrObject conversion above can cast its unwrapped content straight to the
        /// framework type.
        /// </summary>
        public static implicit operator ClrObject(KerberosSecurityTokenProvider kerberosSecurityTokenProvider)
        { return kerberosSecurityTokenProvider != null ? kerberosSecurityTokenProvider._KerberosSecurityTokenProvider.AsClrObject() : null; }

        #endregion operator overloads

        #region properties

        /// <summary>
        /// DispIds fix the COM dispatch slots; renumbering or reordering members breaks late-bound
        /// clients that cached these ids.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string ServicePrincipalName
        { get { return _KerberosSecurityTokenProvider.ServicePrincipalName; } }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public System.Security.Principal.TokenImpersonationLevel TokenImpersonationLevel
        { get { return _KerberosSecurityTokenProvider.TokenImpersonationLevel; } }

        /// <summary>
        /// The framework credential comes back through an implicit conversion to the VallaRel.Net
        /// wrapper type, declared by that type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public NetworkCredential NetworkCredential
        { get { return _KerberosSecurityTokenProvider.NetworkCredential; } }

        /// <summary>
        /// Check this before RenewToken or BeginRenewToken; the answer comes from the framework
        /// provider, not from this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public bool SupportsTokenRenewal
        { get { return _KerberosSecurityTokenProvider.SupportsTokenRenewal; } }

        /// <summary>
        /// Likewise gates CancelToken and BeginCancelToken.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public bool SupportsTokenCancellation
        { get { return _KerberosSecurityTokenProvider.SupportsTokenCancellation; } }

        #endregion properties

        #region methods

        /// <summary>
        /// Timeout passes through unchanged, and the framework token is converted to the VallaRel
        /// SecurityToken wrapper on return.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public SecurityToken GetToken(TimeSpan timeout)
        { return _KerberosSecurityTokenProvider.GetToken(timeout); }

        /// <summary>
        /// The caller's callback is not handed to the framework directly. A lambda wraps the
        /// framework's IAsyncResult before invoking it, and ?. skips the call when callback is
        /// null. State is unwrapped first, and the returned result is wrapped, so pass that result,
        /// or the one the callback receives, to EndGetToken once.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public IAsyncResult BeginGetToken(TimeSpan timeout, AsyncCallback callback, object state)
        { return _KerberosSecurityTokenProvider.BeginGetToken(timeout, ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>(); }

        /// <summary>
        /// Overload for state that arrives as a ClrObject; the body is the same as the object
        /// overload, and the compiler picks between them by the static type of the state.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public IAsyncResult BeginGetToken(TimeSpan timeout, AsyncCallback callback, ClrObject state)
        { return _KerberosSecurityTokenProvider.BeginGetToken(timeout, ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>(); }

        /// <summary>
        /// Unwraps the result back to the framework IAsyncResult that the matching BeginGetToken
        /// produced. A result from another Begin method or another provider does not belong here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public SecurityToken EndGetToken(IAsyncResult result)
        { return _KerberosSecurityTokenProvider.EndGetToken(result.UnWrap<System.IAsyncResult>()); }

        /// <summary>
        /// The token wrapper is converted to the framework token on the way in, and the renewed
        /// token is converted back on the way out.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public SecurityToken RenewToken(TimeSpan timeout, SecurityToken tokenToBeRenewed)
        { return _KerberosSecurityTokenProvider.RenewToken(timeout, tokenToBeRenewed); }

        /// <summary>
        /// Same callback, state and result wrapping as BeginGetToken; finish with EndRenewToken.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public IAsyncResult BeginRenewToken(TimeSpan timeout, SecurityToken tokenToBeRenewed, AsyncCallback callback, object state)
        { return _KerberosSecurityTokenProvider.BeginRenewToken(timeout, tokenToBeRenewed, ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>(); }

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public IAsyncResult BeginRenewToken(TimeSpan timeout, SecurityToken tokenToBeRenewed, AsyncCallback callback, ClrObject state)
        { return _KerberosSecurityTokenProvider.BeginRenewToken(timeout, tokenToBeRenewed, ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>(); }

        /// <summary>
        /// Expects a result from BeginRenewToken, unwrapped as in EndGetToken.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public SecurityToken EndRenewToken(IAsyncResult result)
        { return _KerberosSecurityTokenProvider.EndRenewToken(result.UnWrap<System.IAsyncResult>()); }

        /// <summary>
        /// Passes the token through the same conversion as RenewToken. It returns nothing, so
        /// failures show up only as exceptions from the framework call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public void CancelToken(TimeSpan timeout, SecurityToken token)
        { _KerberosSecurityTokenProvider.CancelToken(timeout, token); }

        /// <summary>
        /// Uses the BeginGetToken wrapping scheme; pair it with EndCancelToken.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public IAsyncResult BeginCancelToken(TimeSpan timeout, SecurityToken token, AsyncCallback callback, object state)
        { return _KerberosSecurityTokenProvider.BeginCancelToken(timeout, token, ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>(); }

        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public IAsyncResult BeginCancelToken(TimeSpan timeout, SecurityToken token, AsyncCallback callback, ClrObject state)
        { return _KerberosSecurityTokenProvider.BeginCancelToken(timeout, token, ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult>(); }

        /// <summary>
        /// Returns nothing, but the call is still needed because this is where the framework
        /// reports how the cancellation ended.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public void EndCancelToken(IAsyncResult result)
        { _KerberosSecurityTokenProvider.EndCancelToken(result.UnWrap<System.IAsyncResult>()); }

        /// <summary>
        /// Forwards, so the text describes the framework provider rather than this wrapper class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public override string ToString()
        { return _KerberosSecurityTokenProvider.ToString(); }

        /// <summary>
        /// The argument is unwrapped before the framework Equals runs, so a wrapper argument is
        /// compared by its underlying object, not by the wrapper reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public override bool Equals(object obj)
        { return _KerberosSecurityTokenProvider.Equals(obj.UnwrapObject()); }

        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public bool Equals(ClrObject obj)
        { return _KerberosSecurityTokenProvider.Equals(obj.UnwrapObject()); }

        /// <summary>
        /// Forwards so that hashing agrees with the forwarding Equals above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public override int GetHashCode()
        { return _KerberosSecurityTokenProvider.GetHashCode(); }

        /// <summary>
        /// Wraps the same instance as the base provider type, and the SecurityTokenProvider
        /// constructor above turns it back into this type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public SecurityTokenProvider AsSecurityTokenProvider()
        { return _KerberosSecurityTokenProvider.Wrap<SecurityTokenProvider>(); }

        /// <summary>
        /// Hides object.GetType and reports the framework provider's type; GetWrappedType gives
        /// this wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public Type GetType()
        { return (Type)_KerberosSecurityTokenProvider.GetType(); }

        /// <summary>
        /// base.GetType() is object.GetType, so this returns the wrapper class's runtime type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public Type GetWrappedType()
        { return base.GetType(); }

        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public object Unwrap()
        { return _KerberosSecurityTokenProvider; }

        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public IntPtr AsPointer()
        { return _KerberosSecurityTokenProvider.AsPointer(); }

        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public ClrObject AsClrObject()
        { return _KerberosSecurityTokenProvider.AsClrObject(); }

        #endregion methods
    }
}
