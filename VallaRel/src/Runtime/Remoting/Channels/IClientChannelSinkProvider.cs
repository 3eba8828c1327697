/*
 * Wraps a framework IClientChannelSinkProvider, which links to a next provider, behind VallaRel
 * types. Next reads and relinks that chain on the framework provider, and CreateSink asks the
 * provider for a client channel sink. ClrUtils unwraps the arguments and wraps the results around
 * each forwarded call, and only the constructor sets the one field holding the framework instance.
 */
using System;
using System.Runtime.Remoting.Channels;
using VallaRel.Common;
using VallaRel.Runtime.Remoting.Messaging;

using System.Runtime.InteropServices;

namespace VallaRel.Runtime.Remoting.Channels
{
    public class IClientChannelSinkProvider : IClrObject
    {
        System.Runtime.Remoting.Channels.IClientChannelSinkProvider _IClientChannelSinkProvider;
    
        public IClientChannelSinkProvider(System.Runtime.Remoting.Channels.IClientChannelSinkProvider iClientChannelSinkProvider)
        {
            _IClientChannelSinkProvider = iClientChannelSinkProvider;
        }
        
        /// <summary>
        /// Throws InvalidCastException if the ClrObject unwraps to something that does not
        /// implement the framework provider interface.
        /// </summary>
        public static implicit operator IClientChannelSinkProvider(ClrObject rObject)
        {
            if (rObject != null)
                return new IClientChannelSinkProvider((System.Runtime.Remoting.Channels.IClientChannelSinkProvider)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        
        public static implicit operator ClrObject(IClientChannelSinkProvider iClientChannelSinkProvider)
        {
            if (iClientChannelSinkProvider != null)
                return VallaRel.Common.ClrUtils.AsClrObject(iClientChannelSinkProvider._IClientChannelSinkProvider);
            else
                return null;
        }
        /// <summary>
        /// Gives code in the same assembly the framework provider with its interface type, rather
        /// than as the object that Unwrap returns.
        /// </summary>
        internal System.Runtime.Remoting.Channels.IClientChannelSinkProvider AsObject
        {
            get { return _IClientChannelSinkProvider; }
        }
        
            
        /// <summary>
        /// Setting Next stores the unwrapped provider on the framework object, so the change lives
        /// in the framework chain. Reading it wraps the framework's current next provider each
        /// time.
        /// </summary>
        [DispId(0)]
        public VallaRel.Runtime.Remoting.Channels.IClientChannelSinkProvider Next
        {
            get 
            { 
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Remoting.Channels.IClientChannelSinkProvider>(_IClientChannelSinkProvider.Next);
            }        
            set 
            { 
                _IClientChannelSinkProvider.Next = VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IClientChannelSinkProvider>(value);
            }        
        }

        /// <summary>
        /// The channel is unwrapped to the framework IChannelSender and remoteChannelData goes
        /// through UnwrapObject before the framework provider builds the sink, which is then
        /// wrapped.
        /// </summary>
        [DispId(1)]
        public VallaRel.Runtime.Remoting.Channels.IClientChannelSink CreateSink(VallaRel.Runtime.Remoting.Channels.IChannelSender channel, string url, object remoteChannelData)
        {  
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Remoting.Channels.IClientChannelSink>(_IClientChannelSinkProvider.CreateSink(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IChannelSender>(channel), url, VallaRel.Common.ClrUtils.UnwrapObject(remoteChannelData)));
        }
        
        /// <summary>
        /// Forwards in the same way for a ClrObject remoteChannelData; C# chooses this overload
        /// when the argument's static type is ClrObject.
        /// </summary>
        [DispId(2)]
        public VallaRel.Runtime.Remoting.Channels.IClientChannelSink CreateSink(VallaRel.Runtime.Remoting.Channels.IChannelSender channel, string url, ClrObject remoteChannelData)
        {  
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Remoting.Channels.IClientChannelSink>(_IClientChannelSinkProvider.CreateSink(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IChannelSender>(channel), url, VallaRel.Common.ClrUtils.UnwrapObject(remoteChannelData)));
        }
        
        /// <summary>
        /// Hides object.GetType to return the framework provider's type; GetWrappedType returns the
        /// wrapper's own type through base.GetType.
        /// </summary>
        [DispId(3)]
        public new Type GetType()
        {
             return _IClientChannelSinkProvider.GetType();
        }
    
        [DispId(4)]
        public Type GetWrappedType()
        {
             return base.GetType();
        }
    
        /// <summary>
        /// Unwrap, AsPointer and AsClrObject all expose the framework provider instead of this
        /// wrapper.
        /// </summary>
        [DispId(5)]
        public object Unwrap()
        {
            return _IClientChannelSinkProvider;
        }
    
        [DispId(6)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_IClientChannelSinkProvider);
        }
    
        [DispId(7)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_IClientChannelSinkProvider);
        }
    }
}
