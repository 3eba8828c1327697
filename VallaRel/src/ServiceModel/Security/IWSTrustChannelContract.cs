/*
 * Wraps a WCF IWSTrustChannelContract and forwards its Issue, Cancel, Renew and Validate calls,
 * converting VallaRel wrapper arguments to framework types before each call and converting results
 * back afterwards. Synchronous calls cast the request wrapper to the framework request and let
 * implicit conversions turn the framework response into the VallaRel type. Begin methods wrap the
 * IAsyncResult they return and the one given to the caller's callback, and End methods unwrap the
 * IAsyncResult handed back before passing it to the channel, so End is meant to receive the value
 * Begin returned or the one seen in the callback. Out parameters are received into framework-typed
 * locals and then assigned with conversion.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceModel.Security;
using System.Runtime.CompilerServices;
using VallaRel.Common;

using IdentityModel_Protocols_WSTrust = VallaRel.IdentityModel.Protocols.WSTrust;
using IdentityModel_Tokens = VallaRel.IdentityModel.Tokens;


namespace VallaRel.ServiceModel.Security
{
#pragma warning disable 108
    /// <summary>
    /// Warning 108 is disabled around this class because GetType below hides object.GetType without
    /// the new keyword.
    /// </summary>
    public class IWSTrustChannelContract: IClrObject
    {
        /// <summary>
        /// The only state. The constructor does not check it for null, and every method calls
        /// through it.
        /// </summary>
        private System.ServiceModel.Security.IWSTrustChannelContract _IWSTrustChannelContract;
        #region Constructors
        /// <summary>
        /// Stores the channel reference without copying it, so calls made here reach the caller's
        /// channel.
        /// </summary>
        public IWSTrustChannelContract(System.ServiceModel.Security.IWSTrustChannelContract iWSTrustChannelContract)
        {
            this._IWSTrustChannelContract = iWSTrustChannelContract;
        }
        #endregion
        /// <summary>
        /// Unwraps the ClrObject and casts it to the framework interface; an object that does not
        /// implement it makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator IWSTrustChannelContract(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
                return new IWSTrustChannelContract((System.ServiceModel.Security.IWSTrustChannelContract)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(IWSTrustChannelContract iWSTrustChannelContract)
        {
            if (iWSTrustChannelContract != null)
                return ClrUtils.AsClrObject(iWSTrustChannelContract._IWSTrustChannelContract);
            return null;
        }
        /// <summary>
        /// Lets other code in this assembly use the raw framework channel directly, without the
        /// conversions these methods add.
        /// </summary>
        internal System.ServiceModel.Security.IWSTrustChannelContract AsObject
        {
            get
            {
                return this._IWSTrustChannelContract;
            }
        }
        #region Methods
        /// <summary>
        /// The explicit cast uses RequestSecurityToken's implicit operator, so a null request
        /// reaches the channel as null. The framework response is converted to the VallaRel type on
        /// return.
        /// </summary>
        [DispId(0)]
        public IdentityModel_Protocols_WSTrust.RequestSecurityTokenResponse Cancel(IdentityModel_Protocols_WSTrust.RequestSecurityToken request)
        {
            return _IWSTrustChannelContract.Cancel((System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)request);
        }
        [DispId(1)]
        public IAsyncResult BeginCancel(IdentityModel_Protocols_WSTrust.RequestSecurityToken request, AsyncCallback callback, Object state)
        {
            // The lambda wraps the .NET IAsyncResult before handing it to the caller's callback,
            // so the callback sees the same wrapped type that this method returns. A null callback
            // is skipped when the operation completes and the lambda runs.
            return ClrUtils.Wrap<IAsyncResult>(_IWSTrustChannelContract.BeginCancel((System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)request, ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
        }
        /// <summary>
        /// Differs from the overload above only in the state type; both pass state through
        /// ClrUtils.UnwrapObject before it reaches the channel.
        /// </summary>
        [DispId(2)]
        public IAsyncResult BeginCancel(IdentityModel_Protocols_WSTrust.RequestSecurityToken request, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IWSTrustChannelContract.BeginCancel((System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)request, ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
        }
        /// <summary>
        /// Completes a BeginCancel. The framework's out argument must be a framework-typed
        /// variable, so the response is first received into a local and then converted into the
        /// VallaRel out parameter.
        /// </summary>
        [DispId(3)]
        public void EndCancel(IAsyncResult result, out IdentityModel_Protocols_WSTrust.RequestSecurityTokenResponse response)
        {
            response = ClrUtils.GetDefault<IdentityModel_Protocols_WSTrust.RequestSecurityTokenResponse>();
            System.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse response_out = ClrUtils.GetDefault<System.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse>();
            // ClrUtils.UnWrap<System.IAsyncResult> recovers the framework result from the wrapped
            // one that BeginCancel returned.
            _IWSTrustChannelContract.EndCancel(ClrUtils.UnWrap<System.IAsyncResult>(result), out response_out);
            // This assignment runs the implicit conversion from the framework response to the
            // VallaRel response type.
            response = response_out;
        }
        /// <summary>
        /// The framework returns a System.IdentityModel SecurityToken, and the cast converts it
        /// through a conversion defined on the VallaRel SecurityToken type.
        /// </summary>
        [DispId(4)]
        public IdentityModel_Tokens.SecurityToken Issue(IdentityModel_Protocols_WSTrust.RequestSecurityToken request)
        {
            return (IdentityModel_Tokens.SecurityToken)_IWSTrustChannelContract.Issue((System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)request);
        }
        [DispId(5)]
        public IdentityModel_Tokens.SecurityToken Issue(IdentityModel_Protocols_WSTrust.RequestSecurityToken request, out IdentityModel_Protocols_WSTrust.RequestSecurityTokenResponse response)
        {
            response = ClrUtils.GetDefault<IdentityModel_Protocols_WSTrust.RequestSecurityTokenResponse>();
            System.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse response_out = ClrUtils.GetDefault<System.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse>();
            // Same receive pattern as EndCancel, but this overload gives back both the issued
            // token and the full response.
            System.IdentityModel.Tokens.SecurityToken token = _IWSTrustChannelContract.Issue((System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)request, out response_out);
            response = response_out;
            return (IdentityModel_Tokens.SecurityToken)token;
        }
        /// <summary>
        /// Starts an asynchronous Issue, wrapping the callback and the returned IAsyncResult the
        /// same way as BeginCancel.
        /// </summary>
        [DispId(6)]
        public IAsyncResult BeginIssue(IdentityModel_Protocols_WSTrust.RequestSecurityToken request, AsyncCallback callback, object asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IWSTrustChannelContract.BeginIssue((System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)request, ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(asyncState)));
        }
        [DispId(7)]
        public IAsyncResult BeginIssue(IdentityModel_Protocols_WSTrust.RequestSecurityToken request, AsyncCallback callback, ClrObject asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IWSTrustChannelContract.BeginIssue((System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)request, ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(asyncState)));
        }
        /// <summary>
        /// Unwraps the result from BeginIssue, then hands back the token and the response through
        /// the same local-then-convert steps as the synchronous Issue.
        /// </summary>
        [DispId(8)]
        public IdentityModel_Tokens.SecurityToken EndIssue(IAsyncResult result, out IdentityModel_Protocols_WSTrust.RequestSecurityTokenResponse response)
        {
            response = ClrUtils.GetDefault<IdentityModel_Protocols_WSTrust.RequestSecurityTokenResponse>();
            System.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse response_out = ClrUtils.GetDefault<System.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse>();
            System.IdentityModel.Tokens.SecurityToken token = _IWSTrustChannelContract.EndIssue(ClrUtils.UnWrap<System.IAsyncResult>(result), out response_out);
            response = response_out;
            return (IdentityModel_Tokens.SecurityToken)token;
        }
        /// <summary>
        /// Same conversion steps as Cancel, on the channel's Renew.
        /// </summary>
        [DispId(9)]
        public IdentityModel_Protocols_WSTrust.RequestSecurityTokenResponse Renew(IdentityModel_Protocols_WSTrust.RequestSecurityToken request)
        {
            return _IWSTrustChannelContract.Renew((System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)request);
        }
        [DispId(10)]
        public IAsyncResult BeginRenew(IdentityModel_Protocols_WSTrust.RequestSecurityToken request, AsyncCallback callback, object state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IWSTrustChannelContract.BeginRenew((System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)request, ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
        }
        [DispId(11)]
        public IAsyncResult BeginRenew(IdentityModel_Protocols_WSTrust.RequestSecurityToken request, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IWSTrustChannelContract.BeginRenew((System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)request, ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
        }
        /// <summary>
        /// Completes a BeginRenew through the same out-parameter steps as EndCancel.
        /// </summary>
        [DispId(12)]
        public void EndRenew(IAsyncResult result, out IdentityModel_Protocols_WSTrust.RequestSecurityTokenResponse response)
        {
            response = ClrUtils.GetDefault<IdentityModel_Protocols_WSTrust.RequestSecurityTokenResponse>();
            System.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse response_out = ClrUtils.GetDefault<System.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse>();
            _IWSTrustChannelContract.EndRenew(ClrUtils.UnWrap<System.IAsyncResult>(result), out response_out);
            response = response_out;
        }
        /// <summary>
        /// Same conversion steps as Cancel, on the channel's Validate.
        /// </summary>
        [DispId(13)]
        public IdentityModel_Protocols_WSTrust.RequestSecurityTokenResponse Validate(IdentityModel_Protocols_WSTrust.RequestSecurityToken request)
        {
            return _IWSTrustChannelContract.Validate((System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)request);
        }
        [DispId(14)]
        public IAsyncResult BeginValidate(IdentityModel_Protocols_WSTrust.RequestSecurityToken request, AsyncCallback callback, Object state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IWSTrustChannelContract.BeginValidate((System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)request, ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
        }
        [DispId(15)]
        public IAsyncResult BeginValidate(IdentityModel_Protocols_WSTrust.RequestSecurityToken request, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IWSTrustChannelContract.BeginValidate((System.IdentityModel.Protocols.WSTrust.RequestSecurityToken)request, ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
        }
        /// <summary>
        /// Completes a BeginValidate through the same out-parameter steps as EndCancel.
        /// </summary>
        [DispId(16)]
        public void EndValidate(IAsyncResult result, out IdentityModel_Protocols_WSTrust.RequestSecurityTokenResponse response)
        {
            response = ClrUtils.GetDefault<IdentityModel_Protocols_WSTrust.RequestSecurityTokenResponse>();
            System.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse response_out = ClrUtils.GetDefault<System.IdentityModel.Protocols.WSTrust.RequestSecurityTokenResponse>();
            _IWSTrustChannelContract.EndValidate(ClrUtils.UnWrap<System.IAsyncResult>(result), out response_out);
            response = response_out;
        }
        /// <summary>
        /// IWSTrustChannelContract extends IWSTrustContract, so the same channel object is wrapped
        /// again as the base contract, with no new channel created.
        /// </summary>
        [DispId(17)]
        public IWSTrustContract AsIWSTrustContract()
        {
            return ClrUtils.Wrap<IWSTrustContract>(_IWSTrustChannelContract);
        }
        /// <summary>
        /// Returns the runtime type of the wrapped channel, not of this wrapper.
        /// </summary>
        [DispId(18)]
        public Type GetType()
        {
            return _IWSTrustChannelContract.GetType();
        }
        /// <summary>
        /// Returns this wrapper's own runtime type through object.GetType.
        /// </summary>
        [DispId(19)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        /// <summary>
        /// Returns the channel reference itself, the same object AsObject gives.
        /// </summary>
        [DispId(20)]
        public object Unwrap()
        {
            return this._IWSTrustChannelContract;
        }
        [DispId(21)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IWSTrustChannelContract);
        }
        /// <summary>
        /// Gives the same result as the ClrObject implicit operator, minus its null test.
        /// </summary>
        [DispId(22)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IWSTrustChannelContract);
        }

        #endregion

    }
#pragma warning restore 108
}
