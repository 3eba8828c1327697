/*
 * Wraps a System.ServiceModel.Security.IWSTrustContract instance so it can be used through the
 * VallaRel object model. Each of its four operations, Cancel, Issue, Renew and Validate, is
 * exposed as a synchronous call and as a Begin/End asynchronous pair. Every call casts the
 * VallaRel Message argument to the System.ServiceModel type, forwards it to the held instance and
 * casts the reply back. Asynchronous results, including the one handed to the caller's callback,
 * pass through ClrUtils.Wrap. End methods pass them back through ClrUtils.UnWrap, so a result
 * taken from a Begin method is what its matching End method expects.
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
    /// The only state is the private field below, which only the constructor assigns, so a wrapper
    /// keeps forwarding to the same contract for its whole life.
    /// </summary>
    public class IWSTrustContract:  IClrObject
    {
        private System.ServiceModel.Security.IWSTrustContract _IWSTrustContract;
        /// <summary>
        /// Null is accepted without a check; a wrapper built from null holds no contract, and each
        /// forwarding method then throws NullReferenceException when it dereferences the field.
        /// </summary>
        public IWSTrustContract(System.ServiceModel.Security.IWSTrustContract iWSTrustContract)
        {
            _IWSTrustContract=iWSTrustContract;
        }
        /// <summary>
        /// Unwraps the ClrObject with ClrUtils.UnwrapObject and casts the result to the System
        /// contract interface, so an object that does not implement it makes the cast throw
        /// InvalidCastException; a null ClrObject gives null, not a wrapper around null.
        /// </summary>
        public static implicit operator IWSTrustContract(ClrObject rObject)
        {
            if(null != rObject)
   		        return new IWSTrustContract((System.ServiceModel.Security.IWSTrustContract)ClrUtils.UnwrapObject(rObject));
   	        else
   		        return null;
        }
        /// <summary>
        /// Converts from the held contract, not from the wrapper, so the resulting ClrObject refers
        /// to the System instance; a null wrapper maps to null.
        /// </summary>
        public static implicit operator ClrObject(IWSTrustContract iWSTrustContract)
        {
            if(null != iWSTrustContract)
   		        return ClrUtils.AsClrObject(iWSTrustContract._IWSTrustContract);
   	        else
   		        return null;
        }
        /// <summary>
        /// Lets other code in the same assembly reach the raw System contract when an API needs the
        /// System type.
        /// </summary>
        internal System.ServiceModel.Security.IWSTrustContract AsObject
        {
            get
            {
                return _IWSTrustContract;
            }
        }
        #region PublicMemberFunctions
        /// <summary>
        /// DispId tags each member for late-bound dispatch; in this class the ids run from 0 to 20
        /// without gaps, and each new member needs one that is not already used.
        /// </summary>
        [DispId(0)]
        public VallaRel.ServiceModel.Channels.Message Cancel(VallaRel.ServiceModel.Channels.Message message)
        {
            // Both casts rely on conversions between the VallaRel and System.ServiceModel Message
            // types; any exception from the wrapped contract reaches the caller, since nothing
            // here catches it.
            return (VallaRel.ServiceModel.Channels.Message)_IWSTrustContract.Cancel((System.ServiceModel.Channels.Message)(message));
        }
        [DispId(1)]
        public IAsyncResult BeginCancel(VallaRel.ServiceModel.Channels.Message message, AsyncCallback callback, object asyncState)
        {
            // The lambda stands between the wrapped contract and the caller's callback so that the
            // System.IAsyncResult reaches the callback through ClrUtils.Wrap, the same form this
            // method returns; a null callback still yields a lambda, which then does nothing when
            // invoked.
            return ClrUtils.Wrap<IAsyncResult>(_IWSTrustContract.BeginCancel((System.ServiceModel.Channels.Message)(message), (System.AsyncCallback)((System.IAsyncResult ar)=> { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), (object) ClrUtils.UnwrapObject(asyncState)));
        }
        /// <summary>
        /// Same body as the object overload; a ClrObject argument, or a bare null literal, binds
        /// here because ClrObject is the more specific parameter type.
        /// </summary>
        [DispId(2)]
        public IAsyncResult BeginCancel(VallaRel.ServiceModel.Channels.Message message, AsyncCallback callback, ClrObject asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IWSTrustContract.BeginCancel((System.ServiceModel.Channels.Message)(message), (System.AsyncCallback)((System.IAsyncResult ar)=> { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), (object) ClrUtils.UnwrapObject(asyncState)));
        }
        [DispId(3)]
        public VallaRel.ServiceModel.Channels.Message EndCancel(IAsyncResult asyncResult)
        {
            // Takes the IAsyncResult returned by BeginCancel or passed to its callback, turns it
            // back into the System form with ClrUtils.UnWrap for the wrapped EndCancel, and casts
            // the reply Message back to the VallaRel type.
            return (VallaRel.ServiceModel.Channels.Message)_IWSTrustContract.EndCancel((System.IAsyncResult)(ClrUtils.UnWrap<IAsyncResult>(asyncResult)));
        }
        [DispId(4)]
        public VallaRel.ServiceModel.Channels.Message Issue(VallaRel.ServiceModel.Channels.Message message)
        {
            return (VallaRel.ServiceModel.Channels.Message)_IWSTrustContract.Issue((System.ServiceModel.Channels.Message)(message));
        }
        [DispId(5)]
        public IAsyncResult BeginIssue(VallaRel.ServiceModel.Channels.Message message, AsyncCallback callback, object asyncState)
        {
            // Follows the BeginCancel pattern; pair the returned result with EndIssue.
            return ClrUtils.Wrap<IAsyncResult>(_IWSTrustContract.BeginIssue((System.ServiceModel.Channels.Message)(message), (System.AsyncCallback)((System.IAsyncResult ar)=> { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), (object) ClrUtils.UnwrapObject(asyncState)));
        }
        [DispId(6)]
        public IAsyncResult BeginIssue(VallaRel.ServiceModel.Channels.Message message, AsyncCallback callback, ClrObject asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IWSTrustContract.BeginIssue((System.ServiceModel.Channels.Message)(message), (System.AsyncCallback)((System.IAsyncResult ar)=> { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), (object) ClrUtils.UnwrapObject(asyncState)));
        }
        [DispId(7)]
        public VallaRel.ServiceModel.Channels.Message EndIssue(IAsyncResult asyncResult)
        {
            return (VallaRel.ServiceModel.Channels.Message)_IWSTrustContract.EndIssue((System.IAsyncResult)(ClrUtils.UnWrap<IAsyncResult>(asyncResult)));
        }
        [DispId(8)]
        public VallaRel.ServiceModel.Channels.Message Renew(VallaRel.ServiceModel.Channels.Message message)
        {
            // Renew and Validate repeat the Cancel and Issue marshalling line for line, so a
            // change to how Messages or results are converted has to be made in every copy.
            return (VallaRel.ServiceModel.Channels.Message)_IWSTrustContract.Renew((System.ServiceModel.Channels.Message)(message));
        }
        [DispId(9)]
        public IAsyncResult BeginRenew(VallaRel.ServiceModel.Channels.Message message, AsyncCallback callback, object asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IWSTrustContract.BeginRenew((System.ServiceModel.Channels.Message)(message), (System.AsyncCallback)((System.IAsyncResult ar)=> { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), (object) ClrUtils.UnwrapObject(asyncState)));
        }
        [DispId(10)]
        public IAsyncResult BeginRenew(VallaRel.ServiceModel.Channels.Message message, AsyncCallback callback, ClrObject asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IWSTrustContract.BeginRenew((System.ServiceModel.Channels.Message)(message), (System.AsyncCallback)((System.IAsyncResult ar)=> { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), (object) ClrUtils.UnwrapObject(asyncState)));
        }
        [DispId(11)]
        public VallaRel.ServiceModel.Channels.Message EndRenew(IAsyncResult asyncResult)
        {
            return (VallaRel.ServiceModel.Channels.Message)_IWSTrustContract.EndRenew((System.IAsyncResult)(ClrUtils.UnWrap<IAsyncResult>(asyncResult)));
        }
        [DispId(12)]
        public VallaRel.ServiceModel.Channels.Message Validate(VallaRel.ServiceModel.Channels.Message message)
        {
            return (VallaRel.ServiceModel.Channels.Message)_IWSTrustContract.Validate((System.ServiceModel.Channels.Message)(message));
        }
        [DispId(13)]
        public IAsyncResult BeginValidate(VallaRel.ServiceModel.Channels.Message message, AsyncCallback callback, object asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IWSTrustContract.BeginValidate((System.ServiceModel.Channels.Message)(message), (System.AsyncCallback)((System.IAsyncResult ar)=> { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), (object) ClrUtils.UnwrapObject(asyncState)));
        }
        [DispId(14)]
        public IAsyncResult BeginValidate(VallaRel.ServiceModel.Channels.Message message, AsyncCallback callback, ClrObject asyncState)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IWSTrustContract.BeginValidate((System.ServiceModel.Channels.Message)(message), (System.AsyncCallback)((System.IAsyncResult ar)=> { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), (object) ClrUtils.UnwrapObject(asyncState)));
        }
        [DispId(15)]
        public VallaRel.ServiceModel.Channels.Message EndValidate(IAsyncResult asyncResult)
        {
            return (VallaRel.ServiceModel.Channels.Message)_IWSTrustContract.EndValidate((System.IAsyncResult)(ClrUtils.UnWrap<IAsyncResult>(asyncResult)));
        }
        #endregion //PublicMemberFunctions
        #region ObjectModelFunctions
        /// <summary>
        /// The new modifier hides object.GetType, so a call made through this class reports the
        /// runtime type of the held contract, while a call through an object reference still
        /// reaches object.GetType and reports the wrapper type.
        /// </summary>
        [DispId(16)]
        public new Type GetType()
        {
            return (Type)((object)_IWSTrustContract).GetType();
        }
        /// <summary>
        /// base.GetType() is object.GetType on the wrapper itself, so this returns the wrapper
        /// class's type, the reverse of what GetType above returns.
        /// </summary>
        [DispId(17)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(18)]
        public object Unwrap()
        {
            // Returns the same instance as AsObject, typed as object and visible outside the
            // assembly.
            return _IWSTrustContract;
        }
        [DispId(19)]
        public IntPtr AsPointer()
        {
            // Hands ClrUtils the held contract rather than the wrapper, as AsClrObject below does
            // too.
            return ClrUtils.AsPointer(_IWSTrustContract);
        }
        [DispId(20)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IWSTrustContract);
        }
        #endregion //ObjectModelFunctions
    }
}
