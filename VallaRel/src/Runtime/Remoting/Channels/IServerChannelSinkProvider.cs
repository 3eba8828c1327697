/*
 * Exposes a remoting server channel sink provider to library callers, translating arguments and
 * results between this library's wrapper types and the framework interfaces. Wrappers passed in go
 * through ClrUtils.UnWrap before they reach the provider, and framework results come back through
 * ClrUtils.Wrap. Providers link into a chain through Next, and CreateSink asks the provider for a
 * server sink for a channel receiver.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
namespace VallaRel.Runtime.Remoting.Channels
{
    public class IServerChannelSinkProvider
        : IClrObject
    {
        private System.Runtime.Remoting.Channels.IServerChannelSinkProvider _IServerChannelSinkProvider;
        public IServerChannelSinkProvider(System.Runtime.Remoting.Channels.IServerChannelSinkProvider iServerChannelSinkProvider)
        {
            _IServerChannelSinkProvider = iServerChannelSinkProvider;
        }
        public static implicit operator IServerChannelSinkProvider(ClrObject rObject)
        {
            return rObject == null ? null : new IServerChannelSinkProvider((System.Runtime.Remoting.Channels.IServerChannelSinkProvider)(ClrUtils.UnwrapObject(rObject)));
        }
        public static implicit operator ClrObject(IServerChannelSinkProvider iServerChannelSinkProvider)
        {
            return iServerChannelSinkProvider == null ? null : ClrUtils.AsClrObject(iServerChannelSinkProvider._IServerChannelSinkProvider);
        }
        internal System.Runtime.Remoting.Channels.IServerChannelSinkProvider AsObject { get { return _IServerChannelSinkProvider; } }

        #region IServerChannelSinkProvider Members
        [DispId(0)]
        public IServerChannelSinkProvider Next
        {
            // Reading Next wraps the provider that follows this one in the chain. The setter
            // unwraps the given wrapper before linking it, so the chain itself holds framework
            // providers.
            get { return ClrUtils.Wrap<IServerChannelSinkProvider>(_IServerChannelSinkProvider.Next); }
            set { _IServerChannelSinkProvider.Next = (System.Runtime.Remoting.Channels.IServerChannelSinkProvider)ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerChannelSinkProvider>(value); }
        }
        [DispId(1)]
        public void GetChannelData(VallaRel.Runtime.Remoting.Channels.IChannelDataStore channelData)
        {
            // The library store is unwrapped to the framework interface before the provider
            // receives it. The method returns nothing to the caller.
            _IServerChannelSinkProvider.GetChannelData(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IChannelDataStore>(channelData));
        }
        [DispId(2)]
        public VallaRel.Runtime.Remoting.Channels.IServerChannelSink CreateSink(VallaRel.Runtime.Remoting.Channels.IChannelReceiver channel)
        {
            // The steps run inside out: unwrap the receiver, let the provider create the sink,
            // then wrap that sink for the caller.
            return ClrUtils.Wrap<VallaRel.Runtime.Remoting.Channels.IServerChannelSink>(_IServerChannelSinkProvider.CreateSink(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IChannelReceiver>(channel)));
        }
        #endregion
        #region IClrObject Members
        [DispId(3)]
        public new Type GetType()
        {
            return (Type)_IServerChannelSinkProvider.GetType();
        }
        [DispId(4)]
        public Type GetWrappedType()
        {
            // This differs from GetType: it reports the wrapper class, while GetType reports the
            // provider's runtime type.
            return (Type)base.GetType();
        }
        [DispId(5)]
        public new object Unwrap()
        {
            return _IServerChannelSinkProvider;
        }
        [DispId(6)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_IServerChannelSinkProvider);
        }
        [DispId(7)]
        public ClrObject AsClrObject()
        {
            // This gives the same result as the implicit ClrObject operator, except that the
            // operator also maps a null wrapper to null.
            return VallaRel.Common.ClrUtils.AsClrObject(_IServerChannelSinkProvider);
        }
        #endregion
    }
}
