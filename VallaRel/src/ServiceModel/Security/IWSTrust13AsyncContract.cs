/*
 * Exposes a System.ServiceModel.Security.IWSTrust13AsyncContract through a VallaRel IClrObject
 * wrapper, using Begin/End pairs for the Cancel, Issue, Renew and Validate operations and their
 * Response counterparts. Each Begin method forwards the request to the held contract. It hands the
 * contract a callback that wraps the framework IAsyncResult via ClrUtils.Wrap before passing it on
 * to the caller's callback, and it wraps the returned IAsyncResult the same way. The matching End
 * method turns that result back with ClrUtils.UnWrap and converts the framework Message it gets to
 * the VallaRel Message type, so each End needs the result of a Begin for the same operation.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.ServiceModel.Security;


namespace VallaRel.ServiceModel.Security
{
    public class IWSTrust13AsyncContract : IClrObject
    {
        /// <summary>
        /// Set only by the constructor and not checked for null, so a wrapper built around null
        /// fails with NullReferenceException on the first forwarded call.
        /// </summary>
        private System.ServiceModel.Security.IWSTrust13AsyncContract _IWSTrust13AsyncContract = null;

        #region Constructors
        public IWSTrust13AsyncContract(System.ServiceModel.Security.IWSTrust13AsyncContract iWSTrust13AsyncContract)
        {
            _IWSTrust13AsyncContract = iWSTrust13AsyncContract;
        }

        #endregion

        #region ClrObject

        #region Casts
        /// <summary>
        /// Only conversions to and from ClrObject are declared here. The cast after UnwrapObject
        /// throws InvalidCastException if the object does not implement the framework contract, and
        /// an unwrap result of null gives a wrapper around null, not null.
        /// </summary>
        public static implicit operator IWSTrust13AsyncContract(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new IWSTrust13AsyncContract((System.ServiceModel.Security.IWSTrust13AsyncContract)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(IWSTrust13AsyncContract iWSTrust13AsyncContract)
        {
            if (iWSTrust13AsyncContract != null)
            {
                return ClrUtils.AsClrObject(iWSTrust13AsyncContract._IWSTrust13AsyncContract);
            }

            return null;
        }

        /// <summary>
        /// Internal access to the raw contract for other VallaRel code, without going through
        /// ClrUtils.
        /// </summary>
        internal System.ServiceModel.Security.IWSTrust13AsyncContract AsObject { get { return _IWSTrust13AsyncContract; } }

        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// The caller's callback is not given to the inner contract directly: a lambda wraps the
        /// framework IAsyncResult first, so the callback sees the same wrapped kind that Begin
        /// returns. The ?. lets callback be null, in which case completion is simply not reported
        /// to the caller. The state goes through ClrUtils.UnwrapObject before it reaches the inner
        /// contract.
        /// </summary>
        [DispId(0)]
        public IAsyncResult BeginTrust13Cancel(VallaRel.ServiceModel.Channels.Message request, AsyncCallback callback, object state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IWSTrust13AsyncContract.BeginTrust13Cancel(request, ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
        }

        /// <summary>
        /// Differs from the object overload only in the declared type of state; both unwrap it
        /// through ClrUtils.UnwrapObject.
        /// </summary>
        [DispId(1)]
        public IAsyncResult BeginTrust13Cancel(VallaRel.ServiceModel.Channels.Message request, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IWSTrust13AsyncContract.BeginTrust13Cancel(request, ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
        }

        /// <summary>
        /// ar must be the IAsyncResult obtained from the matching BeginTrust13Cancel call. It is
        /// passed through ClrUtils.UnWrap&lt;System.IAsyncResult&gt; before the inner End call, and
        /// the framework Message result is converted with an explicit cast.
        /// </summary>
        [DispId(2)]
        public VallaRel.ServiceModel.Channels.Message EndTrust13Cancel(IAsyncResult ar)
        {
            return (VallaRel.ServiceModel.Channels.Message)_IWSTrust13AsyncContract.EndTrust13Cancel(ClrUtils.UnWrap<System.IAsyncResult>(ar));
        }

        /// <summary>
        /// Issue, Renew and Validate follow the same shape as Cancel: two Begin overloads that
        /// differ only in the state type, and an End that unwraps the result and casts the returned
        /// Message.
        /// </summary>
        [DispId(3)]
        public IAsyncResult BeginTrust13Issue(VallaRel.ServiceModel.Channels.Message request, AsyncCallback callback, object state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IWSTrust13AsyncContract.BeginTrust13Issue(request, ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
        }

        [DispId(4)]
        public IAsyncResult BeginTrust13Issue(VallaRel.ServiceModel.Channels.Message request, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IWSTrust13AsyncContract.BeginTrust13Issue(request, ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
        }

        [DispId(5)]
        public VallaRel.ServiceModel.Channels.Message EndTrust13Issue(IAsyncResult ar)
        {
            return (VallaRel.ServiceModel.Channels.Message)_IWSTrust13AsyncContract.EndTrust13Issue(ClrUtils.UnWrap<System.IAsyncResult>(ar));
        }

        [DispId(6)]
        public IAsyncResult BeginTrust13Renew(VallaRel.ServiceModel.Channels.Message request, AsyncCallback callback, object state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IWSTrust13AsyncContract.BeginTrust13Renew(request, ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
        }

        [DispId(7)]
        public IAsyncResult BeginTrust13Renew(VallaRel.ServiceModel.Channels.Message request, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IWSTrust13AsyncContract.BeginTrust13Renew(request, ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
        }

        [DispId(8)]
        public VallaRel.ServiceModel.Channels.Message EndTrust13Renew(IAsyncResult ar)
        {
            return (VallaRel.ServiceModel.Channels.Message)_IWSTrust13AsyncContract.EndTrust13Renew(ClrUtils.UnWrap<System.IAsyncResult>(ar));
        }

        [DispId(9)]
        public IAsyncResult BeginTrust13Validate(VallaRel.ServiceModel.Channels.Message request, AsyncCallback callback, object state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IWSTrust13AsyncContract.BeginTrust13Validate(request, ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
        }

        [DispId(10)]
        public IAsyncResult BeginTrust13Validate(VallaRel.ServiceModel.Channels.Message request, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IWSTrust13AsyncContract.BeginTrust13Validate(request, ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
        }

        [DispId(11)]
        public VallaRel.ServiceModel.Channels.Message EndTrust13Validate(IAsyncResult ar)
        {
            return (VallaRel.ServiceModel.Channels.Message)_IWSTrust13AsyncContract.EndTrust13Validate(ClrUtils.UnWrap<System.IAsyncResult>(ar));
        }

        /// <summary>
        /// The Response operations repeat that pattern against the inner contract's Response Begin
        /// and End methods; each End must be paired with a Begin of the same operation.
        /// </summary>
        [DispId(12)]
        public IAsyncResult BeginTrust13CancelResponse(VallaRel.ServiceModel.Channels.Message request, AsyncCallback callback, object state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IWSTrust13AsyncContract.BeginTrust13CancelResponse(request, ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
        }

        [DispId(13)]
        public IAsyncResult BeginTrust13CancelResponse(VallaRel.ServiceModel.Channels.Message request, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IWSTrust13AsyncContract.BeginTrust13CancelResponse(request, ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
        }

        [DispId(14)]
        public VallaRel.ServiceModel.Channels.Message EndTrust13CancelResponse(IAsyncResult ar)
        {
            return (VallaRel.ServiceModel.Channels.Message)_IWSTrust13AsyncContract.EndTrust13CancelResponse(ClrUtils.UnWrap<System.IAsyncResult>(ar));
        }

        [DispId(15)]
        public IAsyncResult BeginTrust13IssueResponse(VallaRel.ServiceModel.Channels.Message request, AsyncCallback callback, object state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IWSTrust13AsyncContract.BeginTrust13IssueResponse(request, ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
        }

        [DispId(16)]
        public IAsyncResult BeginTrust13IssueResponse(VallaRel.ServiceModel.Channels.Message request, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IWSTrust13AsyncContract.BeginTrust13IssueResponse(request, ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
        }

        [DispId(17)]
        public VallaRel.ServiceModel.Channels.Message EndTrust13IssueResponse(IAsyncResult ar)
        {
            return (VallaRel.ServiceModel.Channels.Message)_IWSTrust13AsyncContract.EndTrust13IssueResponse(ClrUtils.UnWrap<System.IAsyncResult>(ar));
        }

        [DispId(18)]
        public IAsyncResult BeginTrust13RenewResponse(VallaRel.ServiceModel.Channels.Message request, AsyncCallback callback, object state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IWSTrust13AsyncContract.BeginTrust13RenewResponse(request, ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
        }

        [DispId(19)]
        public IAsyncResult BeginTrust13RenewResponse(VallaRel.ServiceModel.Channels.Message request, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IWSTrust13AsyncContract.BeginTrust13RenewResponse(request, ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
        }

        [DispId(20)]
        public VallaRel.ServiceModel.Channels.Message EndTrust13RenewResponse(IAsyncResult ar)
        {
            return (VallaRel.ServiceModel.Channels.Message)_IWSTrust13AsyncContract.EndTrust13RenewResponse(ClrUtils.UnWrap<System.IAsyncResult>(ar));
        }

        [DispId(21)]
        public IAsyncResult BeginTrust13ValidateResponse(VallaRel.ServiceModel.Channels.Message request, AsyncCallback callback, object state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IWSTrust13AsyncContract.BeginTrust13ValidateResponse(request, ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
        }

        [DispId(22)]
        public IAsyncResult BeginTrust13ValidateResponse(VallaRel.ServiceModel.Channels.Message request, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IWSTrust13AsyncContract.BeginTrust13ValidateResponse(request, ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
        }

        [DispId(23)]
        public VallaRel.ServiceModel.Channels.Message EndTrust13ValidateResponse(IAsyncResult ar)
        {
            return (VallaRel.ServiceModel.Channels.Message)_IWSTrust13AsyncContract.EndTrust13ValidateResponse(ClrUtils.UnWrap<System.IAsyncResult>(ar));
        }

        #endregion

        #region Casters

        /// <summary>
        /// GetType hides object.GetType rather than overriding it. Through this type it reports the
        /// wrapped contract's runtime type, while GetWrappedType, and any call through an object
        /// reference, report this wrapper's own type.
        /// </summary>
        [DispId(24)]
        public Type GetType()
        {
            return _IWSTrust13AsyncContract.GetType();
        }

        [DispId(25)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the same raw contract that AsObject gives, but publicly and typed as object.
        /// </summary>
        [DispId(26)]
        public object Unwrap()
        {
            return _IWSTrust13AsyncContract;
        }

        [DispId(27)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IWSTrust13AsyncContract);
        }

        [DispId(28)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IWSTrust13AsyncContract);
        }

        #endregion
    }

}
