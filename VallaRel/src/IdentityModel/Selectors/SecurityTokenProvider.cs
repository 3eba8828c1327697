/*
 * Wraps a System.IdentityModel.Selectors.SecurityTokenProvider behind IClrObject and forwards
 * token retrieval, renewal and cancellation to the inner provider. Each operation has a
 * synchronous form and a Begin/End pair. The Begin methods give the inner provider a System
 * AsyncCallback that wraps the inner IAsyncResult before calling the caller's callback. The End
 * methods unwrap that result again before forwarding it, so each End call needs the wrapped result
 * from the matching Begin call or its callback. Tokens cross the boundary by cast in both
 * directions, and the implicit operators map null to null.
 */
using System;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.IdentityModel.Selectors;
using VallaRel.IdentityModel.Tokens;

namespace VallaRel.IdentityModel.Selectors
{
    public class SecurityTokenProvider : IClrObject
    {
        /// <summary>
        /// Set only by the constructor; every member forwards to this one provider.
        /// </summary>
        private System.IdentityModel.Selectors.SecurityTokenProvider _SecurityTokenProvider;
        public SecurityTokenProvider(System.IdentityModel.Selectors.SecurityTokenProvider securityTokenProvider)
        {
            // No null check here; only the implicit conversions turn a null System provider into a
            // null wrapper instead of a wrapper around null.
            this._SecurityTokenProvider = securityTokenProvider;
        }

        public static implicit operator
            SecurityTokenProvider(System.IdentityModel.Selectors.SecurityTokenProvider securityTokenProvider)
        {
            if (securityTokenProvider != null) return new
                SecurityTokenProvider(securityTokenProvider);
            return null;
        }

        public static implicit operator
            System.IdentityModel.Selectors.SecurityTokenProvider(SecurityTokenProvider securityTokenProvider)
        {
            if (securityTokenProvider != null) return
                securityTokenProvider._SecurityTokenProvider;
            return null;
        }

        public static implicit operator SecurityTokenProvider(ClrObject rObject)
        {
            if (rObject != null) return new
                SecurityTokenProvider((System.IdentityModel.Selectors.SecurityTokenProvider)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator
            ClrObject(SecurityTokenProvider securityTokenProvider)
        {
            if (securityTokenProvider != null) return
                ClrUtils.AsClrObject(securityTokenProvider._SecurityTokenProvider);
            return null;
        }

        /// <summary>
        /// Read straight from the inner provider. The wrapper does not consult these flags itself,
        /// so RenewToken and CancelToken are forwarded whatever they report.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool SupportsTokenRenewal
        {
            get
            {
                return _SecurityTokenProvider.SupportsTokenRenewal;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public bool SupportsTokenCancellation
        {
            get
            {
                return _SecurityTokenProvider.SupportsTokenCancellation;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public SecurityToken GetToken(TimeSpan timeout)
        {
            // The timeout is cast to System.TimeSpan for the inner call, and the System token that
            // comes back is cast to the wrapper SecurityToken type.
            return (SecurityToken)_SecurityTokenProvider.GetToken((System.TimeSpan)timeout);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public IAsyncResult BeginGetToken(TimeSpan timeout, AsyncCallback callback, object state)
        {
            // The lambda adapts the callback. The inner provider calls it with a System
            // IAsyncResult, which is wrapped before the caller sees it. A null caller callback is
            // skipped by the null-conditional call, while the operation itself still runs. The
            // state is unwrapped before it reaches the inner provider.
            return ClrUtils.Wrap<IAsyncResult>(_SecurityTokenProvider.BeginGetToken((System.TimeSpan)timeout, (System.AsyncCallback)new System.AsyncCallback((System.IAsyncResult ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), ClrUtils.UnwrapObject(state)));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public IAsyncResult BeginGetToken(TimeSpan timeout, AsyncCallback callback, ClrObject state)
        {
            // Behaves the same as the object overload. The separate ClrObject signature gives
            // callers that hold a ClrObject state their own dispatch id.
            return ClrUtils.Wrap<IAsyncResult>(_SecurityTokenProvider.BeginGetToken((System.TimeSpan)timeout, (System.AsyncCallback)new System.AsyncCallback((System.IAsyncResult ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), ClrUtils.UnwrapObject(state)));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public SecurityToken EndGetToken(IAsyncResult result)
        {
            // The result is unwrapped back to System.IAsyncResult, so it has to be the wrapped
            // value returned by BeginGetToken or passed to its callback.
            return (SecurityToken)_SecurityTokenProvider.EndGetToken(ClrUtils.UnWrap<System.IAsyncResult>(result));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public SecurityToken RenewToken(TimeSpan timeout, SecurityToken tokenToBeRenewed)
        {
            // The token to renew is cast to its System type, and the renewed token comes back
            // through the reverse cast.
            return (SecurityToken)_SecurityTokenProvider.RenewToken((System.TimeSpan)timeout, (System.IdentityModel.Tokens.SecurityToken)tokenToBeRenewed);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public IAsyncResult BeginRenewToken(TimeSpan timeout, SecurityToken tokenToBeRenewed, AsyncCallback callback, object state)
        {
            // Follows the same callback and state adaptation as BeginGetToken, with the token to
            // renew cast to its System type before the call.
            return ClrUtils.Wrap<IAsyncResult>(_SecurityTokenProvider.BeginRenewToken((System.TimeSpan)timeout, (System.IdentityModel.Tokens.SecurityToken)tokenToBeRenewed, (System.AsyncCallback)new System.AsyncCallback((System.IAsyncResult ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), ClrUtils.UnwrapObject(state)));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public IAsyncResult BeginRenewToken(TimeSpan timeout, SecurityToken tokenToBeRenewed, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_SecurityTokenProvider.BeginRenewToken((System.TimeSpan)timeout, (System.IdentityModel.Tokens.SecurityToken)tokenToBeRenewed, (System.AsyncCallback)new System.AsyncCallback((System.IAsyncResult ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), ClrUtils.UnwrapObject(state)));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public SecurityToken EndRenewToken(IAsyncResult result)
        {
            // Completes a BeginRenewToken call and expects the same wrapped result that call
            // produced.
            return (SecurityToken)_SecurityTokenProvider.EndRenewToken(ClrUtils.UnWrap<System.IAsyncResult>(result));
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void CancelToken(TimeSpan timeout, SecurityToken token)
        {
            // Returns nothing, so a failure in the inner provider reaches the caller only as an
            // exception.
            _SecurityTokenProvider.CancelToken((System.TimeSpan)timeout, (System.IdentityModel.Tokens.SecurityToken)token);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public IAsyncResult BeginCancelToken(TimeSpan timeout, SecurityToken token, AsyncCallback callback, object state)
        {
            // Same adaptation of callback and state as the other Begin methods; the result must
            // later go to EndCancelToken.
            return ClrUtils.Wrap<IAsyncResult>(_SecurityTokenProvider.BeginCancelToken((System.TimeSpan)timeout, (System.IdentityModel.Tokens.SecurityToken)token, (System.AsyncCallback)new System.AsyncCallback((System.IAsyncResult ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), ClrUtils.UnwrapObject(state)));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public IAsyncResult BeginCancelToken(TimeSpan timeout, SecurityToken token, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_SecurityTokenProvider.BeginCancelToken((System.TimeSpan)timeout, (System.IdentityModel.Tokens.SecurityToken)token, (System.AsyncCallback)new System.AsyncCallback((System.IAsyncResult ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), ClrUtils.UnwrapObject(state)));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public void EndCancelToken(IAsyncResult result)
        {
            // Unwraps the result like the other End methods; since there is no return value,
            // completion or an exception is all the caller gets.
            _SecurityTokenProvider.EndCancelToken(ClrUtils.UnWrap<System.IAsyncResult>(result));
        }

        [System.Runtime.InteropServices.DispId(14)]
        public override string ToString()
        {
            return _SecurityTokenProvider.ToString();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before comparison, so two wrappers around equal providers
            // compare equal; GetHashCode forwards to match.
            return _SecurityTokenProvider.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(16)]
        public bool Equals(ClrObject obj)
        {
            return _SecurityTokenProvider.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(17)]
        public override int GetHashCode()
        {
            return _SecurityTokenProvider.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public new Type GetType()
        {
            // Reports the inner provider's runtime type; GetWrappedType returns this wrapper's own
            // type.
            return (Type)_SecurityTokenProvider.GetType();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(20)]
        public object Unwrap()
        {
            return (object)_SecurityTokenProvider;
        }

        [System.Runtime.InteropServices.DispId(21)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SecurityTokenProvider);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SecurityTokenProvider);
        }
    }
}
