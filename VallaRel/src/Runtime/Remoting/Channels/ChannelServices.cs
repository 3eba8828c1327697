/*
 * Gives instance-method access to the framework's static ChannelServices, so every instance of
 * this class acts on the same process-wide set of registered channels. Each method unwraps its
 * arguments with ClrUtils, calls the matching static framework method and wraps any interface
 * result. This lets callers register channels, find them by name, get object URLs and dispatch
 * remoting messages without touching framework types. The class keeps no state of its own.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Channels;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Runtime.Remoting.Messaging;

namespace VallaRel.Runtime.Remoting.Channels
{
    public class ChannelServices
    {
        /// <summary>
        /// Read-only and fetched from the framework on each access, so it reflects channels
        /// registered or unregistered since the last read. The framework array becomes an
        /// IChannelArray through a cast.
        /// </summary>
        [DispId(0)] public IChannelArray RegisteredChannels { get { return (IChannelArray)System.Runtime.Remoting.Channels.ChannelServices.RegisteredChannels; } }

        [DispId(1)] public void RegisterChannel(IChannel chnl, bool ensureSecurity)
        {
            System.Runtime.Remoting.Channels.ChannelServices.RegisterChannel(ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IChannel>(chnl), ensureSecurity);
        }
        [DispId(2)] public void UnregisterChannel(IChannel chnl)
        {
            System.Runtime.Remoting.Channels.ChannelServices.UnregisterChannel(ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IChannel>(chnl));
        }
        [DispId(3)] public IChannel GetChannel(string name)
        {
            return ClrUtils.Wrap<IChannel>(System.Runtime.Remoting.Channels.ChannelServices.GetChannel(name));
        }
        /// <summary>
        /// The argument is cast to System.MarshalByRefObject before the call, because the framework
        /// method takes the framework type.
        /// </summary>
        [DispId(4)] public StringArray GetUrlsForObject(MarshalByRefObject obj)
        {
            return (StringArray)System.Runtime.Remoting.Channels.ChannelServices.GetUrlsForObject((System.MarshalByRefObject)obj);
        }
        [DispId(5)] public IDictionary GetChannelSinkProperties(object obj)
        {
            return ClrUtils.Wrap<IDictionary>(System.Runtime.Remoting.Channels.ChannelServices.GetChannelSinkProperties(ClrUtils.UnwrapObject(obj)));
        }
        /// <summary>
        /// Behaves the same as the object overload; it exists so a ClrObject argument binds to a
        /// ClrObject parameter and is unwrapped the same way.
        /// </summary>
        [DispId(6)] public IDictionary GetChannelSinkProperties(ClrObject obj)
        {
            return ClrUtils.Wrap<IDictionary>(System.Runtime.Remoting.Channels.ChannelServices.GetChannelSinkProperties(ClrUtils.UnwrapObject(obj)));
        }
        /// <summary>
        /// The framework reply lands in the local replyMsgR and is wrapped into replyMsg only after
        /// the call returns. The ServerProcessing result is the framework enum and is returned
        /// unchanged.
        /// </summary>
        [DispId(7)] public System.Runtime.Remoting.Channels.ServerProcessing DispatchMessage(IServerChannelSinkStack sinkStack, IMessage msg, out IMessage replyMsg)
        {
            replyMsg = ClrUtils.GetDefault<IMessage>();
            System.Runtime.Remoting.Messaging.IMessage replyMsgR = ClrUtils.GetDefault<System.Runtime.Remoting.Messaging.IMessage>();
            var rvValue = System.Runtime.Remoting.Channels.ChannelServices.DispatchMessage(ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerChannelSinkStack>(sinkStack), ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessage>(msg), out replyMsgR);
            replyMsg = ClrUtils.Wrap<IMessage>(replyMsgR);
            return rvValue;
        }
        [DispId(8)] public IMessage SyncDispatchMessage(IMessage msg)
        {
            return ClrUtils.Wrap<IMessage>(System.Runtime.Remoting.Channels.ChannelServices.SyncDispatchMessage(ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessage>(msg)));
        }
        [DispId(9)] public IMessageCtrl AsyncDispatchMessage(IMessage msg, IMessageSink replySink)
        {
            return ClrUtils.Wrap<IMessageCtrl>(System.Runtime.Remoting.Channels.ChannelServices.AsyncDispatchMessage(ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessage>(msg), ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessageSink>(replySink)));
        }
        [DispId(10)] public IServerChannelSink CreateServerChannelSinkChain(IServerChannelSinkProvider provider, IChannelReceiver channel)
        {
            return ClrUtils.Wrap<IServerChannelSink>(System.Runtime.Remoting.Channels.ChannelServices.CreateServerChannelSinkChain(ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerChannelSinkProvider>(provider), ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IChannelReceiver>(channel)));
        }
    }
}
