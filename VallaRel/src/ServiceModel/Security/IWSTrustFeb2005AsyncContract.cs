/*
 * Wraps a System.ServiceModel.Security.IWSTrustFeb2005AsyncContract instance for the VallaRel
 * object model and exposes only asynchronous Begin/End pairs. There are eight operations, Cancel,
 * Issue, Renew and Validate plus a Response variant of each. Every Begin method casts the VallaRel
 * Message to the System.ServiceModel type and forwards it with a callback lambda and the unwrapped
 * state. It then returns the System.IAsyncResult through ClrUtils.Wrap. The matching End method
 * takes that result back, unwraps it with ClrUtils.UnWrap, forwards it and casts the reply Message
 * back. With no synchronous calls in this class, a caller runs each operation as its Begin method
 * followed by its own End method.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.Security;

namespace VallaRel.ServiceModel.Security
{
    /// <summary>
    /// Wrapper state is the one private field, assigned in the constructor and never changed
    /// afterwards, so two wrappers built around the same contract forward to the same instance.
    /// </summary>
    public class IWSTrustFeb2005AsyncContract:  IClrObject
    {
        private System.ServiceModel.Security.IWSTrustFeb2005AsyncContract _IWSTrustFeb2005AsyncContract;
        /// <summary>
        /// Accepts null without a check; every forwarding method of such a wrapper throws
        /// NullReferenceException once it dereferences the empty field.
        /// </summary>
        public IWSTrustFeb2005AsyncContract(System.ServiceModel.Security.IWSTrustFeb2005AsyncContract iWSTrustFeb2005AsyncContract)
        {
            _IWSTrustFeb2005AsyncContract=iWSTrustFeb2005AsyncContract;
        }
        /// <summary>
        /// A null ClrObject yields null; otherwise the unwrapped object must implement the System
        /// Feb2005 async contract, or the cast throws InvalidCastException before any wrapper is
        /// built.
        /// </summary>
        public static implicit operator IWSTrustFeb2005AsyncContract(ClrObject rObject)
        {
            if(null != rObject)
   		        return new IWSTrustFeb2005AsyncContract((System.ServiceModel.Security.IWSTrustFeb2005AsyncContract)ClrUtils.UnwrapObject(rObject));
   	        else
   		        return null;
        }
        /// <summary>
        /// The ClrObject is made from the held System contract, so converting it back with the
        /// operator above produces a new wrapper around the same instance.
        /// </summary>
        public static implicit operator ClrObject(IWSTrustFeb2005AsyncContract iWSTrustFeb2005AsyncContract)
        {
            if(null != iWSTrustFeb2005AsyncContract)
   		        return ClrUtils.AsClrObject(iWSTrustFeb2005AsyncContract._IWSTrustFeb2005AsyncContract);
   	        else
   		        return null;
        }
        /// <summary>
        /// Internal access to the raw contract, for code in this assembly that calls
        /// System.ServiceModel APIs directly.
        /// </summary>
        internal System.ServiceModel.Security.IWSTrustFeb2005AsyncContract AsObject
        {
            get
            {
                return _IWSTrustFeb2005AsyncContract;
            }
        }
        #region PublicMemberFunctions
        /// <summary>
        /// DispIds here run from 0 to 28 without gaps; each Begin overload has its own id, so a
        /// late-bound caller reaches the object-state and ClrObject-state forms separately.
        /// </summary>
        [DispId(0)]
        public IAsyncResult BeginTrustFeb2005Cancel(VallaRel.ServiceModel.Channels.Message request, AsyncCallback callback, object state)
        {
            // The state argument goes through ClrUtils.UnwrapObject before the call, so the
            // wrapped contract receives whatever that call returns rather than the caller's value
            // as given.
            return ClrUtils.Wrap<IAsyncResult>(_IWSTrustFeb2005AsyncContract.BeginTrustFeb2005Cancel((System.ServiceModel.Channels.Message)(request), (System.AsyncCallback)((System.IAsyncResult ar)=> { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), (object) ClrUtils.UnwrapObject(state)));
        }
        /// <summary>
        /// Identical to the object overload; passing a ClrObject, or the literal null, selects this
        /// one because ClrObject is more specific than object.
        /// </summary>
        [DispId(1)]
        public IAsyncResult BeginTrustFeb2005Cancel(VallaRel.ServiceModel.Channels.Message request, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IWSTrustFeb2005AsyncContract.BeginTrustFeb2005Cancel((System.ServiceModel.Channels.Message)(request), (System.AsyncCallback)((System.IAsyncResult ar)=> { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), (object) ClrUtils.UnwrapObject(state)));
        }
        [DispId(2)]
        public VallaRel.ServiceModel.Channels.Message EndTrustFeb2005Cancel(IAsyncResult ar)
        {
            // The argument must be the IAsyncResult that BeginTrustFeb2005Cancel returned or
            // passed to the callback; ClrUtils.UnWrap turns it back into the System.IAsyncResult
            // the wrapped contract issued, and its reply Message is cast to the VallaRel type.
            return (VallaRel.ServiceModel.Channels.Message)_IWSTrustFeb2005AsyncContract.EndTrustFeb2005Cancel((System.IAsyncResult)(ClrUtils.UnWrap<IAsyncResult>(ar)));
        }
        [DispId(3)]
        public IAsyncResult BeginTrustFeb2005Issue(VallaRel.ServiceModel.Channels.Message request, AsyncCallback callback, object state)
        {
            // Issue, Renew and Validate repeat the Cancel marshalling with their own method names,
            // so any change to the conversions must be made in each copy.
            return ClrUtils.Wrap<IAsyncResult>(_IWSTrustFeb2005AsyncContract.BeginTrustFeb2005Issue((System.ServiceModel.Channels.Message)(request), (System.AsyncCallback)((System.IAsyncResult ar)=> { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), (object) ClrUtils.UnwrapObject(state)));
        }
        [DispId(4)]
        public IAsyncResult BeginTrustFeb2005Issue(VallaRel.ServiceModel.Channels.Message request, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IWSTrustFeb2005AsyncContract.BeginTrustFeb2005Issue((System.ServiceModel.Channels.Message)(request), (System.AsyncCallback)((System.IAsyncResult ar)=> { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), (object) ClrUtils.UnwrapObject(state)));
        }
        [DispId(5)]
        public VallaRel.ServiceModel.Channels.Message EndTrustFeb2005Issue(IAsyncResult ar)
        {
            // Completes only results started by BeginTrustFeb2005Issue; exceptions from the
            // wrapped End call pass through, since nothing here catches them.
            return (VallaRel.ServiceModel.Channels.Message)_IWSTrustFeb2005AsyncContract.EndTrustFeb2005Issue((System.IAsyncResult)(ClrUtils.UnWrap<IAsyncResult>(ar)));
        }
        [DispId(6)]
        public IAsyncResult BeginTrustFeb2005Renew(VallaRel.ServiceModel.Channels.Message request, AsyncCallback callback, object state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IWSTrustFeb2005AsyncContract.BeginTrustFeb2005Renew((System.ServiceModel.Channels.Message)(request), (System.AsyncCallback)((System.IAsyncResult ar)=> { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), (object) ClrUtils.UnwrapObject(state)));
        }
        [DispId(7)]
        public IAsyncResult BeginTrustFeb2005Renew(VallaRel.ServiceModel.Channels.Message request, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IWSTrustFeb2005AsyncContract.BeginTrustFeb2005Renew((System.ServiceModel.Channels.Message)(request), (System.AsyncCallback)((System.IAsyncResult ar)=> { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), (object) ClrUtils.UnwrapObject(state)));
        }
        [DispId(8)]
        public VallaRel.ServiceModel.Channels.Message EndTrustFeb2005Renew(IAsyncResult ar)
        {
            return (VallaRel.ServiceModel.Channels.Message)_IWSTrustFeb2005AsyncContract.EndTrustFeb2005Renew((System.IAsyncResult)(ClrUtils.UnWrap<IAsyncResult>(ar)));
        }
        [DispId(9)]
        public IAsyncResult BeginTrustFeb2005Validate(VallaRel.ServiceModel.Channels.Message request, AsyncCallback callback, object state)
        {
            // The callback lambda captures the caller's delegate; when the wrapped operation
            // completes, the System.IAsyncResult is run through ClrUtils.Wrap before the delegate
            // sees it, matching the value this method returns.
            return ClrUtils.Wrap<IAsyncResult>(_IWSTrustFeb2005AsyncContract.BeginTrustFeb2005Validate((System.ServiceModel.Channels.Message)(request), (System.AsyncCallback)((System.IAsyncResult ar)=> { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), (object) ClrUtils.UnwrapObject(state)));
        }
        [DispId(10)]
        public IAsyncResult BeginTrustFeb2005Validate(VallaRel.ServiceModel.Channels.Message request, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IWSTrustFeb2005AsyncContract.BeginTrustFeb2005Validate((System.ServiceModel.Channels.Message)(request), (System.AsyncCallback)((System.IAsyncResult ar)=> { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), (object) ClrUtils.UnwrapObject(state)));
        }
        [DispId(11)]
        public VallaRel.ServiceModel.Channels.Message EndTrustFeb2005Validate(IAsyncResult ar)
        {
            return (VallaRel.ServiceModel.Channels.Message)_IWSTrustFeb2005AsyncContract.EndTrustFeb2005Validate((System.IAsyncResult)(ClrUtils.UnWrap<IAsyncResult>(ar)));
        }
        /// <summary>
        /// The Response operations are marshalled the same way as the plain ones: a Message named
        /// request in, a Message out of the End method; only the wrapped contract method they call
        /// differs.
        /// </summary>
        [DispId(12)]
        public IAsyncResult BeginTrustFeb2005CancelResponse(VallaRel.ServiceModel.Channels.Message request, AsyncCallback callback, object state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IWSTrustFeb2005AsyncContract.BeginTrustFeb2005CancelResponse((System.ServiceModel.Channels.Message)(request), (System.AsyncCallback)((System.IAsyncResult ar)=> { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), (object) ClrUtils.UnwrapObject(state)));
        }
        [DispId(13)]
        public IAsyncResult BeginTrustFeb2005CancelResponse(VallaRel.ServiceModel.Channels.Message request, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IWSTrustFeb2005AsyncContract.BeginTrustFeb2005CancelResponse((System.ServiceModel.Channels.Message)(request), (System.AsyncCallback)((System.IAsyncResult ar)=> { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), (object) ClrUtils.UnwrapObject(state)));
        }
        [DispId(14)]
        public VallaRel.ServiceModel.Channels.Message EndTrustFeb2005CancelResponse(IAsyncResult ar)
        {
            // Pairs with BeginTrustFeb2005CancelResponse; the reply Message cast back to the
            // VallaRel type comes from the wrapped EndTrustFeb2005CancelResponse.
            return (VallaRel.ServiceModel.Channels.Message)_IWSTrustFeb2005AsyncContract.EndTrustFeb2005CancelResponse((System.IAsyncResult)(ClrUtils.UnWrap<IAsyncResult>(ar)));
        }
        [DispId(15)]
        public IAsyncResult BeginTrustFeb2005IssueResponse(VallaRel.ServiceModel.Channels.Message request, AsyncCallback callback, object state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IWSTrustFeb2005AsyncContract.BeginTrustFeb2005IssueResponse((System.ServiceModel.Channels.Message)(request), (System.AsyncCallback)((System.IAsyncResult ar)=> { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), (object) ClrUtils.UnwrapObject(state)));
        }
        [DispId(16)]
        public IAsyncResult BeginTrustFeb2005IssueResponse(VallaRel.ServiceModel.Channels.Message request, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IWSTrustFeb2005AsyncContract.BeginTrustFeb2005IssueResponse((System.ServiceModel.Channels.Message)(request), (System.AsyncCallback)((System.IAsyncResult ar)=> { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), (object) ClrUtils.UnwrapObject(state)));
        }
        [DispId(17)]
        public VallaRel.ServiceModel.Channels.Message EndTrustFeb2005IssueResponse(IAsyncResult ar)
        {
            // Same unwrap, forward and cast sequence as the other End methods, applied to the
            // IssueResponse result.
            return (VallaRel.ServiceModel.Channels.Message)_IWSTrustFeb2005AsyncContract.EndTrustFeb2005IssueResponse((System.IAsyncResult)(ClrUtils.UnWrap<IAsyncResult>(ar)));
        }
        [DispId(18)]
        public IAsyncResult BeginTrustFeb2005RenewResponse(VallaRel.ServiceModel.Channels.Message request, AsyncCallback callback, object state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IWSTrustFeb2005AsyncContract.BeginTrustFeb2005RenewResponse((System.ServiceModel.Channels.Message)(request), (System.AsyncCallback)((System.IAsyncResult ar)=> { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), (object) ClrUtils.UnwrapObject(state)));
        }
        [DispId(19)]
        public IAsyncResult BeginTrustFeb2005RenewResponse(VallaRel.ServiceModel.Channels.Message request, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IWSTrustFeb2005AsyncContract.BeginTrustFeb2005RenewResponse((System.ServiceModel.Channels.Message)(request), (System.AsyncCallback)((System.IAsyncResult ar)=> { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), (object) ClrUtils.UnwrapObject(state)));
        }
        [DispId(20)]
        public VallaRel.ServiceModel.Channels.Message EndTrustFeb2005RenewResponse(IAsyncResult ar)
        {
            // Takes the result from BeginTrustFeb2005RenewResponse or from its callback, both of
            // which came through ClrUtils.Wrap.
            return (VallaRel.ServiceModel.Channels.Message)_IWSTrustFeb2005AsyncContract.EndTrustFeb2005RenewResponse((System.IAsyncResult)(ClrUtils.UnWrap<IAsyncResult>(ar)));
        }
        [DispId(21)]
        public IAsyncResult BeginTrustFeb2005ValidateResponse(VallaRel.ServiceModel.Channels.Message request, AsyncCallback callback, object state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IWSTrustFeb2005AsyncContract.BeginTrustFeb2005ValidateResponse((System.ServiceModel.Channels.Message)(request), (System.AsyncCallback)((System.IAsyncResult ar)=> { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), (object) ClrUtils.UnwrapObject(state)));
        }
        [DispId(22)]
        public IAsyncResult BeginTrustFeb2005ValidateResponse(VallaRel.ServiceModel.Channels.Message request, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IWSTrustFeb2005AsyncContract.BeginTrustFeb2005ValidateResponse((System.ServiceModel.Channels.Message)(request), (System.AsyncCallback)((System.IAsyncResult ar)=> { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), (object) ClrUtils.UnwrapObject(state)));
        }
        [DispId(23)]
        public VallaRel.ServiceModel.Channels.Message EndTrustFeb2005ValidateResponse(IAsyncResult ar)
        {
            // Last of the eight End methods; the object model members below continue the DispId
            // numbering from 24.
            return (VallaRel.ServiceModel.Channels.Message)_IWSTrustFeb2005AsyncContract.EndTrustFeb2005ValidateResponse((System.IAsyncResult)(ClrUtils.UnWrap<IAsyncResult>(ar)));
        }
        #endregion //PublicMemberFunctions
        #region ObjectModelFunctions
        /// <summary>
        /// Hides object.GetType so that callers using this class see the held contract's runtime
        /// type; a call through an object reference still reports the wrapper's type.
        /// </summary>
        [DispId(24)]
        public new Type GetType()
        {
            return (Type)((object)_IWSTrustFeb2005AsyncContract).GetType();
        }
        [DispId(25)]
        public Type GetWrappedType()
        {
            // base.GetType() runs object.GetType on the wrapper, so this gives the wrapper class's
            // own type, not the contract's.
            return (Type)base.GetType();
        }
        [DispId(26)]
        public object Unwrap()
        {
            // Returns the held contract typed as object, the same instance AsObject exposes
            // internally.
            return _IWSTrustFeb2005AsyncContract;
        }
        [DispId(27)]
        public IntPtr AsPointer()
        {
            // Passes the held contract, not this wrapper, to ClrUtils.AsPointer.
            return ClrUtils.AsPointer(_IWSTrustFeb2005AsyncContract);
        }
        [DispId(28)]
        public ClrObject AsClrObject()
        {
            // Produces the same kind of ClrObject as the implicit conversion operator, without its
            // null check on the wrapper.
            return ClrUtils.AsClrObject(_IWSTrustFeb2005AsyncContract);
        }
        #endregion //ObjectModelFunctions
    }
}
