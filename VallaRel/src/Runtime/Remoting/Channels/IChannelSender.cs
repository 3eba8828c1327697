/*
 * Wraps a framework IChannelSender so VallaRel callers can ask it for a message sink or view it as
 * a channel. The only constructor sets the one field, and every member forwards to that framework
 * instance, unwrapping arguments and wrapping results. Conversions exist only to and from
 * ClrObject, so a framework IChannelSender reaches this class through the constructor.
 */
using System;
using System.Runtime.Remoting.Channels;
using VallaRel.Common;
using VallaRel.Runtime.Remoting.Messaging;

using System.Runtime.InteropServices;

namespace VallaRel.Runtime.Remoting.Channels
{
    public class IChannelSender : IClrObject
    {
        System.Runtime.Remoting.Channels.IChannelSender _IChannelSender;
    
        public IChannelSender(System.Runtime.Remoting.Channels.IChannelSender iChannelSender)
        {
            _IChannelSender = iChannelSender;
        }
        
        /// <summary>
        /// The unwrapped value is cast to the framework interface, so a ClrObject holding an object
        /// that does not implement IChannelSender makes this throw InvalidCastException.
        /// </summary>
        public static implicit operator IChannelSender(ClrObject rObject)
        {
            if (rObject != null)
                return new IChannelSender((System.Runtime.Remoting.Channels.IChannelSender)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        
        public static implicit operator ClrObject(IChannelSender iChannelSender)
        {
            if (iChannelSender != null)
                return VallaRel.Common.ClrUtils.AsClrObject(iChannelSender._IChannelSender);
            else
                return null;
        }
        /// <summary>
        /// Internal access lets code in the same assembly get the typed framework sender without
        /// casting the object that Unwrap returns.
        /// </summary>
        internal System.Runtime.Remoting.Channels.IChannelSender AsObject
        {
            get { return _IChannelSender; }
        }
        
            
        /// <summary>
        /// objectURI is set by the framework call; the result is wrapped with a constructor, not
        /// Wrap, and a null sink from the sender yields null.
        /// </summary>
        [DispId(0)]
        public VallaRel.Runtime.Remoting.Messaging.IMessageSink CreateMessageSink(string url, object remoteChannelData, out string objectURI)
        {  
            // remoteChannelData goes through UnwrapObject, and objectURI is passed to the
            // framework as the same out parameter, so it holds exactly the value the framework
            // sender assigns.
            System.Runtime.Remoting.Messaging.IMessageSink sink = _IChannelSender.CreateMessageSink(url, VallaRel.Common.ClrUtils.UnwrapObject(remoteChannelData), out objectURI);
            return sink != null ? new VallaRel.Runtime.Remoting.Messaging.IMessageSink(sink) : null;
        }
        
        /// <summary>
        /// Works like the overload above but declares remoteChannelData as ClrObject, and C# picks
        /// this overload when the argument is a ClrObject.
        /// </summary>
        [DispId(1)]
        public VallaRel.Runtime.Remoting.Messaging.IMessageSink CreateMessageSink(string url, ClrObject remoteChannelData, out string objectURI)
        {  
            System.Runtime.Remoting.Messaging.IMessageSink sink = _IChannelSender.CreateMessageSink(url, VallaRel.Common.ClrUtils.UnwrapObject(remoteChannelData), out objectURI);
            return sink != null ? new VallaRel.Runtime.Remoting.Messaging.IMessageSink(sink) : null;
        }

        /// <summary>
        /// Gives an IChannel view of the same inner framework sender.
        /// </summary>
        [DispId(2)]
        public VallaRel.Runtime.Remoting.Channels.IChannel AsIChannel()
        {  
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Remoting.Channels.IChannel>(_IChannelSender);
        }
        
        /// <summary>
        /// Returns the framework sender's type and hides object.GetType; GetWrappedType gets the
        /// wrapper's own type through base.GetType.
        /// </summary>
        [DispId(3)]
        public new Type GetType()
        {
             return _IChannelSender.GetType();
        }
    
        [DispId(4)]
        public Type GetWrappedType()
        {
             return base.GetType();
        }
    
        [DispId(5)]
        public object Unwrap()
        {
            return _IChannelSender;
        }
    
        [DispId(6)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_IChannelSender);
        }
    
        [DispId(7)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_IChannelSender);
        }
    }
}
