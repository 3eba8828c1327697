/*
 * Exposes a framework client formatter sink to late-bound COM callers through one stored
 * reference. That reference is set by the constructor or by the ClrObject conversion, and every
 * member reads it. The ClrObject conversions map null to null. The As methods, Unwrap, AsPointer
 * and AsClrObject all hand out the same framework instance. GetType reports the wrapped type,
 * while GetWrappedType reports this wrapper's own class.
 */
using System;
using System.Runtime.Remoting.Channels;
using VallaRel.Common;
using VallaRel.Runtime.Remoting.Messaging;

using System.Runtime.InteropServices;

namespace VallaRel.Runtime.Remoting.Channels
{
    /// <summary>
    /// COM-visible wrapper for a client formatter sink; the As methods re-wrap the same underlying
    /// instance under each interface it implements.
    /// </summary>
    public class IClientFormatterSink : IClrObject
    {
        /// <summary>
        /// The only state; it is assigned only in the constructor, which stores the argument
        /// without a null check.
        /// </summary>
        System.Runtime.Remoting.Channels.IClientFormatterSink _IClientFormatterSink;
    
        public IClientFormatterSink(System.Runtime.Remoting.Channels.IClientFormatterSink iClientFormatterSink)
        {
            _IClientFormatterSink = iClientFormatterSink;
        }
        
        public static implicit operator IClientFormatterSink(ClrObject rObject)
        {
            // A null handle maps to null; a handle whose unwrapped object is not a client
            // formatter sink throws InvalidCastException at the cast.
            if (rObject != null)
                return new IClientFormatterSink((System.Runtime.Remoting.Channels.IClientFormatterSink)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        
        public static implicit operator ClrObject(IClientFormatterSink iClientFormatterSink)
        {
            // Passes the framework sink, not this wrapper, to AsClrObject, so the COM side holds
            // the framework object.
            if (iClientFormatterSink != null)
                return VallaRel.Common.ClrUtils.AsClrObject(iClientFormatterSink._IClientFormatterSink);
            else
                return null;
        }
        /// <summary>
        /// Gives code in this assembly the framework sink already typed, unlike Unwrap, which
        /// returns object.
        /// </summary>
        internal System.Runtime.Remoting.Channels.IClientFormatterSink AsObject
        {
            get { return _IClientFormatterSink; }
        }
        
            
        /// <summary>
        /// Each As method wraps the same object, so calls through the returned wrapper reach this
        /// sink, not a copy of its state.
        /// </summary>
        [DispId(0)]
        public VallaRel.Runtime.Remoting.Messaging.IMessageSink AsIMessageSink()
        {  
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Remoting.Messaging.IMessageSink>(_IClientFormatterSink);
        }
        
        [DispId(1)]
        public VallaRel.Runtime.Remoting.Channels.IClientChannelSink AsIClientChannelSink()
        {  
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Remoting.Channels.IClientChannelSink>(_IClientFormatterSink);
        }
        
        [DispId(2)]
        public VallaRel.Runtime.Remoting.Channels.IChannelSinkBase AsIChannelSinkBase()
        {  
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Remoting.Channels.IChannelSinkBase>(_IClientFormatterSink);
        }
        
        [DispId(3)]
        public new Type GetType()
        {
             // Hides object.GetType so late-bound callers see the concrete framework sink type.
             return _IClientFormatterSink.GetType();
        }
    
        [DispId(4)]
        public Type GetWrappedType()
        {
             // base.GetType returns this wrapper's class, the reverse of GetType above.
             return base.GetType();
        }
    
        [DispId(5)]
        public object Unwrap()
        {
            return _IClientFormatterSink;
        }
    
        [DispId(6)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_IClientFormatterSink);
        }
    
        [DispId(7)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_IClientFormatterSink);
        }
    }
}
