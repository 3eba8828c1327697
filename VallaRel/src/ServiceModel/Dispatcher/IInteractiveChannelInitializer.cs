/*
 * Wraps a framework interactive channel initializer so its asynchronous UI step can be driven
 * through IClrObject. A caller starts with either BeginDisplayInitializationUI overload. That call
 * unwraps the channel and state and hands the framework a delegate, which rewraps the framework
 * IAsyncResult before calling the caller's callback. The returned IAsyncResult is also wrapped.
 * EndDisplayInitializationUI must then receive that wrapped result, which it unwraps before
 * passing it to the framework.
 */
using MSXML = VallaRel.Xml;
using VallaRel.ServiceModel.Channels;

using System.Runtime.InteropServices;
using VallaRel.Common;
using System;

namespace VallaRel.ServiceModel.Dispatcher
{
    public class IInteractiveChannelInitializer : IClrObject
    {
        private System.ServiceModel.Dispatcher.IInteractiveChannelInitializer _IInteractiveChannelInitializer;

        public IInteractiveChannelInitializer(System.ServiceModel.Dispatcher.IInteractiveChannelInitializer iInteractiveChannelInitializer)
        {
            _IInteractiveChannelInitializer = iInteractiveChannelInitializer;
        }

        /// <summary>
        /// A null ClrObject yields a null wrapper. Otherwise the unwrapped object is cast to the
        /// framework interface, and the cast throws InvalidCastException if the object does not
        /// implement it.
        /// </summary>
        public static implicit operator IInteractiveChannelInitializer(ClrObject rObject)
        {
            return rObject != (ClrObject)null ? new IInteractiveChannelInitializer((System.ServiceModel.Dispatcher.IInteractiveChannelInitializer)ClrUtils.UnwrapObject(rObject)) : (IInteractiveChannelInitializer)null;
        }

        public static implicit operator ClrObject(IInteractiveChannelInitializer iInteractiveChannelInitializer)
        {
            return iInteractiveChannelInitializer != (IInteractiveChannelInitializer)null ? ClrUtils.AsClrObject(iInteractiveChannelInitializer._IInteractiveChannelInitializer) : (ClrObject)null;
        }

        internal System.ServiceModel.Dispatcher.IInteractiveChannelInitializer AsObject
        {
            get
            {
                return _IInteractiveChannelInitializer;
            }
        }

        [DispId(0)]
        public IAsyncResult BeginDisplayInitializationUI(IClientChannel channel, AsyncCallback callback, object state)
        {
            // The callback receives a wrapped IAsyncResult, and a null callback is tolerated
            // through the null-conditional call. The state reaches the framework only after
            // ClrUtils.UnwrapObject.
            return ClrUtils.Wrap<IAsyncResult>(_IInteractiveChannelInitializer.BeginDisplayInitializationUI(ClrUtils.UnWrap<System.ServiceModel.IClientChannel>(channel), delegate (System.IAsyncResult ar)
            {
                callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
            }, ClrUtils.UnwrapObject(state)));
        }

        /// <summary>
        /// Differs from the previous overload only in taking the state as a ClrObject; the
        /// unwrapping and callback handling are the same.
        /// </summary>
        [DispId(1)]
        public IAsyncResult BeginDisplayInitializationUI(IClientChannel channel, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_IInteractiveChannelInitializer.BeginDisplayInitializationUI(ClrUtils.UnWrap<System.ServiceModel.IClientChannel>(channel), delegate (System.IAsyncResult ar)
            {
                callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
            }, (System.Object)ClrUtils.UnwrapObject(state)));
        }

        [DispId(2)]
        public void EndDisplayInitializationUI(IAsyncResult result)
        {
            // The wrapped result from a Begin call is unwrapped back to the framework IAsyncResult
            // before the framework completes the operation.
            _IInteractiveChannelInitializer.EndDisplayInitializationUI(ClrUtils.UnWrap<System.IAsyncResult>(result));
        }
        
        [DispId(3)]
        public Type GetType()
        {
            return _IInteractiveChannelInitializer.GetType();
        }

        [DispId(4)]
        public Type GetWrappedType()
        {
            // Returns the wrapper's own runtime type through base.GetType, whereas GetType above
            // reports the type of the wrapped framework object.
            return base.GetType();
        }

        [DispId(5)]
        public object Unwrap()
        {
            return _IInteractiveChannelInitializer;
        }

        [DispId(6)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IInteractiveChannelInitializer);
        }

        [DispId(7)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IInteractiveChannelInitializer);
        }
    }
}
