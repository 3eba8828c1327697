/*
 * Adapts a framework BinaryClientFormatterSinkProvider so callers working with VallaRel wrapper
 * types can use it. The one field holds the framework instance; only the constructors set it, and
 * every member forwards to it. Arguments typed as VallaRel wrappers become framework objects
 * through ClrUtils.UnWrap or UnwrapObject before each call, and framework results come back
 * through ClrUtils.Wrap. The implicit operators let the wrapper, the framework type and ClrObject
 * stand in for one another, and each maps null to null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Channels;
using VallaRel.Common;
using VallaRel.Runtime.Remoting.Messaging;

using System.Runtime.InteropServices;

namespace VallaRel.Runtime.Remoting.Channels
{
    public class BinaryClientFormatterSinkProvider : IClrObject
    {
        System.Runtime.Remoting.Channels.BinaryClientFormatterSinkProvider _BinaryClientFormatterSinkProvider;
    
        /// <summary>
        /// Adopts an existing framework provider as given and makes no null check, unlike the
        /// implicit operator below that guards this call.
        /// </summary>
        public BinaryClientFormatterSinkProvider(System.Runtime.Remoting.Channels.BinaryClientFormatterSinkProvider binaryClientFormatterSinkProvider)
        {
            _BinaryClientFormatterSinkProvider = binaryClientFormatterSinkProvider;
        }
            
        public BinaryClientFormatterSinkProvider()
        {
            _BinaryClientFormatterSinkProvider = new System.Runtime.Remoting.Channels.BinaryClientFormatterSinkProvider();
        }
        
        /// <summary>
        /// Both VallaRel collections go through ClrUtils.UnWrap, so the framework constructor
        /// receives framework IDictionary and ICollection values.
        /// </summary>
        public BinaryClientFormatterSinkProvider(VallaRel.Collections.IDictionary properties, VallaRel.Collections.ICollection providerData)
        {
            _BinaryClientFormatterSinkProvider = new System.Runtime.Remoting.Channels.BinaryClientFormatterSinkProvider(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(properties), VallaRel.Common.ClrUtils.UnWrap<System.Collections.ICollection>(providerData));
        }
        
        public static implicit operator BinaryClientFormatterSinkProvider(System.Runtime.Remoting.Channels.BinaryClientFormatterSinkProvider binaryClientFormatterSinkProvider)
        {
            // Casting to object forces a plain reference comparison with null, so a null framework
            // provider becomes a null wrapper rather than a wrapper around null.
            if ((object)binaryClientFormatterSinkProvider != null)
                return new BinaryClientFormatterSinkProvider(binaryClientFormatterSinkProvider);
            else
                return null;
        }
        
        public static implicit operator System.Runtime.Remoting.Channels.BinaryClientFormatterSinkProvider(BinaryClientFormatterSinkProvider binaryClientFormatterSinkProvider)
        {
            if (binaryClientFormatterSinkProvider != null)
                return binaryClientFormatterSinkProvider._BinaryClientFormatterSinkProvider;
            else
                return null;
        }
        
        /// <summary>
        /// The unwrapped value is cast to the framework provider type, so a ClrObject holding any
        /// other kind of object makes this conversion throw InvalidCastException.
        /// </summary>
        public static implicit operator BinaryClientFormatterSinkProvider(ClrObject rObject)
        {
            if (rObject != null)
                return new BinaryClientFormatterSinkProvider((System.Runtime.Remoting.Channels.BinaryClientFormatterSinkProvider)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        
        /// <summary>
        /// Gives a ClrObject for the inner framework provider, not for this wrapper, so converting
        /// back through the operator above builds a new wrapper rather than returning this one.
        /// </summary>
        public static implicit operator ClrObject(BinaryClientFormatterSinkProvider binaryClientFormatterSinkProvider)
        {
            if (binaryClientFormatterSinkProvider != null)
                return VallaRel.Common.ClrUtils.AsClrObject(binaryClientFormatterSinkProvider._BinaryClientFormatterSinkProvider);
            else
                return null;
        }
            
        /// <summary>
        /// DispId gives each member a fixed COM dispatch identifier, numbered from 0 in declaration
        /// order, and renumbering changes which member late-bound callers reach. Next wraps the
        /// inner provider's next link on get and unwraps the value on set.
        /// </summary>
        [DispId(0)]
        public VallaRel.Runtime.Remoting.Channels.IClientChannelSinkProvider Next
        {
            get 
            { 
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Remoting.Channels.IClientChannelSinkProvider>(_BinaryClientFormatterSinkProvider.Next);
            }        
            set 
            { 
                _BinaryClientFormatterSinkProvider.Next = VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IClientChannelSinkProvider>(value);
            }        
        }

        /// <summary>
        /// The two CreateSink overloads differ only in the declared type of remoteChannelData and
        /// forward the same way: the channel is unwrapped, remoteChannelData goes through
        /// UnwrapObject, and the sink the framework builds is wrapped. A ClrObject argument binds
        /// to the second overload as the more specific match.
        /// </summary>
        [DispId(1)]
        public VallaRel.Runtime.Remoting.Channels.IClientChannelSink CreateSink(VallaRel.Runtime.Remoting.Channels.IChannelSender channel, string url, object remoteChannelData)
        {  
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Remoting.Channels.IClientChannelSink>(_BinaryClientFormatterSinkProvider.CreateSink(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IChannelSender>(channel), url, VallaRel.Common.ClrUtils.UnwrapObject(remoteChannelData)));
        }
        
        [DispId(2)]
        public VallaRel.Runtime.Remoting.Channels.IClientChannelSink CreateSink(VallaRel.Runtime.Remoting.Channels.IChannelSender channel, string url, ClrObject remoteChannelData)
        {  
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Remoting.Channels.IClientChannelSink>(_BinaryClientFormatterSinkProvider.CreateSink(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IChannelSender>(channel), url, VallaRel.Common.ClrUtils.UnwrapObject(remoteChannelData)));
        }
        
        [DispId(3)]
        public override string ToString()
        {
             return _BinaryClientFormatterSinkProvider.ToString();
        }
    
        /// <summary>
        /// The argument is unwrapped and the inner provider decides equality; GetHashCode also
        /// comes from the inner provider, which keeps the two consistent.
        /// </summary>
        [DispId(4)]
        public override bool Equals(object obj)
        {
             return _BinaryClientFormatterSinkProvider.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
             return _BinaryClientFormatterSinkProvider.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(6)]
        public override int GetHashCode()
        {
             return _BinaryClientFormatterSinkProvider.GetHashCode();
        }
        
        /// <summary>
        /// Both As methods wrap the same inner provider under a different VallaRel interface
        /// wrapper.
        /// </summary>
        [DispId(7)]
        public VallaRel.Runtime.Remoting.Channels.IClientFormatterSinkProvider AsIClientFormatterSinkProvider()
        {  
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Remoting.Channels.IClientFormatterSinkProvider>(_BinaryClientFormatterSinkProvider);
        }
        
        [DispId(8)]
        public VallaRel.Runtime.Remoting.Channels.IClientChannelSinkProvider AsIClientChannelSinkProvider()
        {  
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Remoting.Channels.IClientChannelSinkProvider>(_BinaryClientFormatterSinkProvider);
        }
        
        /// <summary>
        /// Hides object.GetType to report the framework provider's type; GetWrappedType below gets
        /// the wrapper's own type through base.GetType.
        /// </summary>
        [DispId(9)]
        public new Type GetType()
        {
             return _BinaryClientFormatterSinkProvider.GetType();
        }
    
        [DispId(10)]
        public Type GetWrappedType()
        {
             return base.GetType();
        }
    
        /// <summary>
        /// Unwrap, AsPointer and AsClrObject all expose the inner framework provider rather than
        /// this wrapper.
        /// </summary>
        [DispId(11)]
        public object Unwrap()
        {
            return _BinaryClientFormatterSinkProvider;
        }
    
        [DispId(12)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_BinaryClientFormatterSinkProvider);
        }
    
        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_BinaryClientFormatterSinkProvider);
        }
    }
}
