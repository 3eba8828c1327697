/*
 * Wraps the framework InfoCard interactive channel initializer so it can be built and driven
 * through IClrObject. It can wrap an existing framework instance, or build a new one from VallaRel
 * client credentials and a binding. It converts implicitly to and from both the framework type and
 * ClrObject, keeping null as null. The asynchronous UI step follows the Begin/End pattern, with
 * results wrapped on the way out and unwrapped on the way in. ToString, Equals and GetHashCode
 * forward to the wrapped object.
 */
using MSXML = VallaRel.Xml;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Description;

using System.Runtime.InteropServices;
using VallaRel.Common;
using System;

#pragma warning disable 108

namespace VallaRel.ServiceModel.Security
{
    public class InfocardInteractiveChannelInitializer : IClrObject
    {
        private System.ServiceModel.Security.InfocardInteractiveChannelInitializer _InfocardInteractiveChannelInitializer;

        public InfocardInteractiveChannelInitializer(System.ServiceModel.Security.InfocardInteractiveChannelInitializer infocardInteractiveChannelInitializer)
        {
            _InfocardInteractiveChannelInitializer = infocardInteractiveChannelInitializer;
        }

        public InfocardInteractiveChannelInitializer(ClientCredentials credentials, Binding binding)
        {
            // Both arguments pass through explicit conversions to their framework types before the
            // framework initializer is constructed, so any checks on the arguments are made by the
            // framework constructor.
            _InfocardInteractiveChannelInitializer = new System.ServiceModel.Security.InfocardInteractiveChannelInitializer((System.ServiceModel.Description.ClientCredentials)credentials, (System.ServiceModel.Channels.Binding)binding);
        }

        public static implicit operator InfocardInteractiveChannelInitializer(System.ServiceModel.Security.InfocardInteractiveChannelInitializer infocardInteractiveChannelInitializer)
        {
            // Unlike the ClrObject operator below, this operator takes the framework type
            // directly, so no unwrapping or cast is needed.
            return infocardInteractiveChannelInitializer != null ? new InfocardInteractiveChannelInitializer(infocardInteractiveChannelInitializer) : (InfocardInteractiveChannelInitializer)null;
        }

        public static implicit operator System.ServiceModel.Security.InfocardInteractiveChannelInitializer(InfocardInteractiveChannelInitializer infocardInteractiveChannelInitializer)
        {
            // Returns the held framework object, so a wrapper can be passed wherever the framework
            // initializer is expected.
            return infocardInteractiveChannelInitializer != (InfocardInteractiveChannelInitializer)null ? infocardInteractiveChannelInitializer._InfocardInteractiveChannelInitializer : (System.ServiceModel.Security.InfocardInteractiveChannelInitializer)null;
        }

        public static implicit operator InfocardInteractiveChannelInitializer(ClrObject rObject)
        {
            return rObject != (ClrObject)null ? new InfocardInteractiveChannelInitializer((System.ServiceModel.Security.InfocardInteractiveChannelInitializer)ClrUtils.UnwrapObject(rObject)) : (InfocardInteractiveChannelInitializer)null;
        }

        public static implicit operator ClrObject(InfocardInteractiveChannelInitializer infocardInteractiveChannelInitializer)
        {
            return infocardInteractiveChannelInitializer != (InfocardInteractiveChannelInitializer)null ? ClrUtils.AsClrObject(infocardInteractiveChannelInitializer._InfocardInteractiveChannelInitializer) : (ClrObject)null;
        }

        [DispId(0)]
        public Binding Binding => (VallaRel.ServiceModel.Channels.Binding)_InfocardInteractiveChannelInitializer.Binding;

        [DispId(1)]
        public IAsyncResult BeginDisplayInitializationUI(IClientChannel channel, AsyncCallback callback, object state)
        {
            // The caller's callback is wrapped in a delegate so it receives a wrapped
            // IAsyncResult, not the framework one. A null callback is skipped when the operation
            // completes and the delegate runs.
            return ClrUtils.Wrap<IAsyncResult>(_InfocardInteractiveChannelInitializer.BeginDisplayInitializationUI(ClrUtils.UnWrap<System.ServiceModel.IClientChannel>(channel), delegate (System.IAsyncResult ar)
            {
                callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
            }, ClrUtils.UnwrapObject(state)));
        }

        [DispId(2)]
        public IAsyncResult BeginDisplayInitializationUI(IClientChannel channel, AsyncCallback callback, ClrObject state)
        {
            // Same flow as the object overload above; only the type of the state parameter
            // differs.
            return ClrUtils.Wrap<IAsyncResult>(_InfocardInteractiveChannelInitializer.BeginDisplayInitializationUI(ClrUtils.UnWrap<System.ServiceModel.IClientChannel>(channel), delegate (System.IAsyncResult ar)
            {
                callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
            }, (System.Object)ClrUtils.UnwrapObject(state)));
        }

        [DispId(3)]
        public void EndDisplayInitializationUI(IAsyncResult result)
        {
            // Expects the wrapped IAsyncResult returned by one of the Begin overloads, which is
            // unwrapped before the framework completes the operation.
            _InfocardInteractiveChannelInitializer.EndDisplayInitializationUI(ClrUtils.UnWrap<System.IAsyncResult>(result));
        }

        [DispId(4)]
        public override string ToString()
        {
            return _InfocardInteractiveChannelInitializer.ToString();
        }
        
        [DispId(5)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject first, so a comparison with another
            // wrapper is made against whatever that call yields, not against the wrapper itself.
            return _InfocardInteractiveChannelInitializer.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            // ClrObject overload of the same comparison, for callers that hold a ClrObject.
            return _InfocardInteractiveChannelInitializer.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            // Forwarded so that the hash agrees with the forwarded Equals.
            return _InfocardInteractiveChannelInitializer.GetHashCode();
        }

        [DispId(8)]
        public VallaRel.ServiceModel.Dispatcher.IInteractiveChannelInitializer AsIInteractiveChannelInitializer()
        {
            // The framework class implements IInteractiveChannelInitializer, so the same instance
            // can be handed to ClrUtils.Wrap as the wrapper for that interface.
            return ClrUtils.Wrap<VallaRel.ServiceModel.Dispatcher.IInteractiveChannelInitializer>(_InfocardInteractiveChannelInitializer);
        }

        [DispId(9)]
        public Type GetType()
        {
            return _InfocardInteractiveChannelInitializer.GetType();
        }

        [DispId(10)]
        public Type GetWrappedType()
        {
            // Returns this wrapper's type, whereas GetType reports the type of the wrapped
            // framework object.
            return base.GetType();
        }

        [DispId(11)]
        public object Unwrap()
        {
            return _InfocardInteractiveChannelInitializer;
        }

        [DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_InfocardInteractiveChannelInitializer);
        }

        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_InfocardInteractiveChannelInitializer);
        }
    }
}
