/*
 * Wraps a WCF OperationContext so ClrObject-based and COM dispatch callers can read the current
 * call's channel, message headers and properties, security data and session, and can subscribe to
 * its OperationCompleted event. Most properties cast the WCF value to the matching VallaRel
 * wrapper, while Channel, Extensions and SupportingTokens go through ClrUtils.Wrap. Event
 * subscriptions are recorded in the shared ClrEventCallbacks registry under the event name and the
 * held context, so each add needs a matching remove from the same overload family.
 * GetCallbackChannel is generic in WCF, so it is invoked by name through a lazily cached ClrObject
 * handle to the held context.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Runtime.Serialization;
using System.ServiceModel;
using VallaRel.Collections.Generic;
using System.ServiceModel.Channels;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Dispatcher;
using VallaRel.Security.Claims;
using System.Security.Claims;
using VallaRel.ServiceModel.Discovery;

namespace VallaRel.ServiceModel
{
    public class OperationContext : IClrObject
    {
        /// <summary>
        /// The wrapped WCF context. Every member reads from or forwards to it, and it also serves
        /// as the target key for event registrations.
        /// </summary>
        private System.ServiceModel.OperationContext _OperationContext;
        /// <summary>
        /// Cache for the ClrObject handle that _instance builds on first use; it stays null until
        /// then.
        /// </summary>
        private ClrObject _Instance;
        public OperationContext(System.ServiceModel.OperationContext operationContext)
        { _OperationContext = operationContext; }
        /// <summary>
        /// Creates a new WCF OperationContext for the channel unwrapped from the given wrapper,
        /// instead of wrapping an existing context.
        /// </summary>
        public OperationContext(VallaRel.ServiceModel.IContextChannel channel)
        {
            _OperationContext = new System.ServiceModel.OperationContext(ClrUtils.UnWrap<System.ServiceModel.IContextChannel>(channel));
        }
        public static implicit operator OperationContext(System.ServiceModel.OperationContext operationContext)
        {
            if (operationContext != null) return new OperationContext(operationContext);
            else return null;
        }
        public static implicit operator System.ServiceModel.OperationContext(OperationContext operationContext)
        {
            if (operationContext != null) return operationContext._OperationContext;
            else return null;
        }
        public static implicit operator OperationContext(VallaRel.ClrObject rObject)
        {
            if (rObject != null) return new OperationContext((System.ServiceModel.OperationContext)ClrUtils.UnwrapObject(rObject));
            else return null;
        }
        public static implicit operator VallaRel.ClrObject(OperationContext operationContext)
        {
            if (operationContext != null) return ClrUtils.AsClrObject(operationContext._OperationContext);
            else return null;
        }
        /// <summary>
        /// On the first read this calls AsClrObject and stores the handle; later reads reuse the
        /// stored one.
        /// </summary>
        internal ClrObject _instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = AsClrObject();
                }
                return _Instance;
            }
        }
        [DispId(0)]
        public VallaRel.ServiceModel.IContextChannel Channel
        {
            get { return ClrUtils.Wrap<IContextChannel>(_OperationContext.Channel); }
        }
        [DispId(1)]
        public VallaRel.ServiceModel.Dispatcher.EndpointDispatcher EndpointDispatcher
        {
            // The getter and setter convert with casts between the VallaRel dispatcher wrapper and
            // the WCF EndpointDispatcher. RequestContext below follows the same pattern.
            get { return (VallaRel.ServiceModel.Dispatcher.EndpointDispatcher)_OperationContext.EndpointDispatcher; }
            set { _OperationContext.EndpointDispatcher = (System.ServiceModel.Dispatcher.EndpointDispatcher)value; }
        }
        [DispId(2)]
        public Boolean IsUserContext
        {
            get { return _OperationContext.IsUserContext; }
        }
        [DispId(3)]
        public GenericIExtensionCollection Extensions
        {
            get { return ClrUtils.Wrap<GenericIExtensionCollection>(_OperationContext.Extensions); }
        }
        [DispId(4)]
        public Boolean HasSupportingTokens
        {
            get { return _OperationContext.HasSupportingTokens; }
        }
        [DispId(5)]
        public VallaRel.ServiceModel.ServiceHostBase Host
        {
            get { return (ServiceHostBase)_OperationContext.Host; }
        }
        [DispId(6)]
        public VallaRel.ServiceModel.Channels.MessageHeaders OutgoingMessageHeaders
        {
            get { return (VallaRel.ServiceModel.Channels.MessageHeaders)_OperationContext.OutgoingMessageHeaders; }
        }
        [DispId(7)]
        public VallaRel.ServiceModel.Channels.MessageProperties OutgoingMessageProperties
        {
            get { return (VallaRel.ServiceModel.Channels.MessageProperties)_OperationContext.OutgoingMessageProperties; }
        }
        [DispId(8)]
        public VallaRel.ServiceModel.Channels.MessageHeaders IncomingMessageHeaders
        {
            get { return (VallaRel.ServiceModel.Channels.MessageHeaders)_OperationContext.IncomingMessageHeaders; }
        }
        [DispId(9)]
        public VallaRel.ServiceModel.Channels.MessageProperties IncomingMessageProperties
        {
            get { return (VallaRel.ServiceModel.Channels.MessageProperties)_OperationContext.IncomingMessageProperties; }
        }
        [DispId(10)]
        public VallaRel.ServiceModel.Channels.MessageVersion IncomingMessageVersion
        {
            get { return (VallaRel.ServiceModel.Channels.MessageVersion)_OperationContext.IncomingMessageVersion; }
        }
        [DispId(11)]
        public VallaRel.ServiceModel.InstanceContext InstanceContext
        {
            get { return (VallaRel.ServiceModel.InstanceContext)_OperationContext.InstanceContext; }
        }
        [DispId(12)]
        public VallaRel.ServiceModel.Channels.RequestContext RequestContext
        {
            get { return (VallaRel.ServiceModel.Channels.RequestContext)_OperationContext.RequestContext; }
            set { _OperationContext.RequestContext = (System.ServiceModel.Channels.RequestContext)value; }
        }
        [DispId(13)]
        public VallaRel.ServiceModel.ServiceSecurityContext ServiceSecurityContext
        {
            get { return (VallaRel.ServiceModel.ServiceSecurityContext)_OperationContext.ServiceSecurityContext; }
        }
        [DispId(14)]
        public String SessionId
        {
            get { return _OperationContext.SessionId; }
        }
        [DispId(15)]
        public VallaRel.Collections.Generic.GenericICollection SupportingTokens
        {
            get { return ClrUtils.Wrap<GenericICollection>(_OperationContext.SupportingTokens); }
        }
        [DispId(16)]
        public VallaRel.Security.Claims.ClaimsPrincipal ClaimsPrincipal
        {
            get { return (VallaRel.Security.Claims.ClaimsPrincipal)_OperationContext.ClaimsPrincipal; }
        }
        #region Events
        [DispId(17)]
        public void Add_OperationCompleted(EventHandler Event)
        {
            // A null handler is ignored. The lambda adapts the WCF EventHandler to the caller's
            // handler, and KeepHandler records it against the event name, this context and the
            // caller's handler, then returns the delegate that gets attached.
            if (Event != null) _OperationContext.OperationCompleted += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("OperationCompleted", _OperationContext, Event, (System.EventHandler)((sender, e) => { Event.Invoke(sender, (EventArgs)e); }));
        }
        [DispId(18)]
        public void Remove_OperationCompleted(EventHandler Event)
        {
            // Removal builds a new lambda that would not equal the one added. What is actually
            // detached is the delegate that TakeHandler returns for the same event name, context
            // and caller handler.
            if (Event != null) _OperationContext.OperationCompleted -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("OperationCompleted", _OperationContext, Event, (System.EventHandler)((sender, e) => { Event.Invoke(sender, (EventArgs)e); }));
        }
        [DispId(19)]
        public void Add_OperationCompleted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers the object and function-pointer pair with ClrEventCallbacks for this
            // context's OperationCompleted event. The matching remove takes only the function
            // pointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("OperationCompleted", (Object)(_OperationContext), DelphiObject, FunctionPointer);
        }
        [DispId(20)]
        public void Remove_OperationCompleted(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("OperationCompleted", (Object)(_OperationContext), FunctionPointer);
        }
        [DispId(21)]
        public void Add_OperationCompleted(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Same registration, with a managed delegate in place of the function pointer. Remove
            // it with the Delegate overload.
            ClrEventCallbacks.Instance.RegisterEventCallBack("OperationCompleted", (Object)(_OperationContext), DelphiObject, ADelegate);
        }
        [DispId(22)]
        public void Remove_OperationCompleted(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("OperationCompleted", (Object)(_OperationContext), ADelegate);
        }
        #endregion
        [DispId(23)]
        public Object GetCallbackChannel(Type T)
        {
            // Calls the WCF generic GetCallbackChannel by name on the cached handle, passing T as
            // the single type argument built by ClrUtils.CreateTypeArray, and returns the result
            // as a plain object.
            return _instance.InvokeGenericMethod<Object>("GetCallbackChannel", ClrUtils.CreateTypeArray((System.Type)T));
        }
        [DispId(24)]
        public ClrObject GetCallbackChannel_(Type T)
        {
            // Same call, but returns the result as a ClrObject handle.
            return _instance.InvokeGenericMethod<ClrObject>("GetCallbackChannel", ClrUtils.CreateTypeArray((System.Type)T), null);
        }
        [DispId(25)]
        public void SetTransactionComplete()
        {
            _OperationContext.SetTransactionComplete();
        }
        [DispId(26)]
        public override String ToString()
        {
            return (((Object)_OperationContext)).ToString();
        }
        [DispId(27)]
        public override Boolean Equals([MarshalAs(UnmanagedType.Interface)] Object obj)
        {
            // Unwraps the argument so that the comparison runs between WCF contexts under their
            // own Equals.
            return (((Object)_OperationContext)).Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(28)]
        public Boolean Equals(VallaRel.ClrObject obj)
        {
            return (((Object)_OperationContext)).Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(29)]
        public override Int32 GetHashCode()
        {
            return (((Object)_OperationContext)).GetHashCode();
        }
        [DispId(30)]
        public Type GetType()
        {
            // Returns the runtime type of the held context, while GetWrappedType gives the type of
            // this wrapper class.
            return (((Object)_OperationContext)).GetType();
        }
        [DispId(31)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(32)]
        public Object Unwrap()
        {
            return (Object)_OperationContext;
        }
        [DispId(33)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_OperationContext);
        }
        [DispId(34)]
        public VallaRel.ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_OperationContext);
        }
    }
}
