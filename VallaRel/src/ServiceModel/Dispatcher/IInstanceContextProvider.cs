/*
 * Wraps a System.ServiceModel.Dispatcher.IInstanceContextProvider and forwards its four members.
 * It converts VallaRel messages, channels and instance contexts to framework types on the way in
 * and back on the way out. Channels pass through
 * ClrUtils.UnWrap<System.ServiceModel.IContextChannel>, while messages and instance contexts rely
 * on implicit or explicit conversions. NotifyIdle adapts the caller's callback into a framework
 * InstanceContextIdleCallback.
 */
using System;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Description;

using VallaRel.Common;

namespace VallaRel.ServiceModel.Dispatcher
{
    public class IInstanceContextProvider : IClrObject
    {
        public static implicit operator IInstanceContextProvider(ClrObject rObject)
        {
            // A non-null ClrObject whose unwrapped value is not a provider makes the cast throw
            // InvalidCastException.
            return (rObject == null) ?
                null : new IInstanceContextProvider((System.ServiceModel.Dispatcher.IInstanceContextProvider)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(IInstanceContextProvider iInstanceContextProvider)
        {
            return (iInstanceContextProvider == null) ? null : ClrUtils.AsClrObject(iInstanceContextProvider._IInstanceContextProvider);
        }

        private System.ServiceModel.Dispatcher.IInstanceContextProvider _IInstanceContextProvider;

        public IInstanceContextProvider(System.ServiceModel.Dispatcher.IInstanceContextProvider iInstanceContextProvider)
        {
            _IInstanceContextProvider = iInstanceContextProvider;
        }

        internal System.ServiceModel.Dispatcher.IInstanceContextProvider AsObject { get { return _IInstanceContextProvider; } }

        [System.Runtime.InteropServices.DispId(0)]
        public InstanceContext GetExistingInstanceContext(VallaRel.ServiceModel.Channels.Message message, IContextChannel channel)
        {
            // The framework InstanceContext is cast to the InstanceContext type used by this
            // wrapper's signatures before it is returned.
            return (InstanceContext)_IInstanceContextProvider.GetExistingInstanceContext(message, ClrUtils.UnWrap<System.ServiceModel.IContextChannel>(channel));
        }

        [System.Runtime.InteropServices.DispId(1)]
        public void InitializeInstanceContext(InstanceContext instanceContext, VallaRel.ServiceModel.Channels.Message message, IContextChannel channel)
        {
            // Uses the same argument conversions as GetExistingInstanceContext, with the instance
            // context converted implicitly. Nothing is returned.
            _IInstanceContextProvider.InitializeInstanceContext(instanceContext, message, ClrUtils.UnWrap<System.ServiceModel.IContextChannel>(channel));
        }

        [System.Runtime.InteropServices.DispId(2)]
        public bool IsIdle(InstanceContext instanceContext)
        {
            // Converts the instance context implicitly and returns the framework's answer
            // unchanged.
            return _IInstanceContextProvider.IsIdle(instanceContext);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public void NotifyIdle(InstanceContextIdleCallback callback, InstanceContext instanceContext)
        {
            // The anonymous delegate captures callback. When the framework reports idle, it
            // converts the framework InstanceContext to the wrapper type and invokes callback. No
            // null check is made, so a null callback raises NullReferenceException only when the
            // notification fires, not at registration.
            _IInstanceContextProvider.NotifyIdle(new System.ServiceModel.Dispatcher.InstanceContextIdleCallback(delegate(System.ServiceModel.InstanceContext instanceContext_) { callback.Invoke((InstanceContext)instanceContext_); }), instanceContext);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public new Type GetType() { return _IInstanceContextProvider.GetType(); }

        /// <summary>
        /// base.GetType gives the wrapper class, while GetType above gives the provider's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public Type GetWrappedType() { return base.GetType(); }

        [System.Runtime.InteropServices.DispId(6)]
        public object Unwrap() { return _IInstanceContextProvider; }

        [System.Runtime.InteropServices.DispId(7)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_IInstanceContextProvider); }

        [System.Runtime.InteropServices.DispId(8)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_IInstanceContextProvider); }
    }
}
