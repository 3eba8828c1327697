/*
 * Adapts a framework BinaryServerFormatterSink to VallaRel wrapper types and keeps the framework
 * sink in one field that every member forwards to. Each call runs the same way: VallaRel arguments
 * are unwrapped with ClrUtils.UnWrap or UnwrapObject, the framework sink does the work, and
 * framework results return through ClrUtils.Wrap. Streams and the enums Protocol, TypeFilterLevel
 * and ServerProcessing cross without any ClrUtils call. ProcessMessage is the one member with out
 * parameters, and it routes them through framework-typed locals so each can be wrapped after the
 * call.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Channels;
using VallaRel.Common;
using VallaRel.Runtime.Remoting.Messaging;

using System.Runtime.InteropServices;

namespace VallaRel.Runtime.Remoting.Channels
{
    public class BinaryServerFormatterSink : IClrObject
    {
        /// <summary>
        /// Set only in the constructors; every forwarded call and conversion reads this same
        /// framework sink.
        /// </summary>
        System.Runtime.Remoting.Channels.BinaryServerFormatterSink _BinaryServerFormatterSink;
    
        public BinaryServerFormatterSink(System.Runtime.Remoting.Channels.BinaryServerFormatterSink binaryServerFormatterSink)
        {
            _BinaryServerFormatterSink = binaryServerFormatterSink;
        }
            
        /// <summary>
        /// Builds a new framework sink from the framework Protocol value, which is passed as is,
        /// and from the unwrapped next sink and receiver.
        /// </summary>
        public BinaryServerFormatterSink(System.Runtime.Remoting.Channels.BinaryServerFormatterSink.Protocol protocol, VallaRel.Runtime.Remoting.Channels.IServerChannelSink nextSink, VallaRel.Runtime.Remoting.Channels.IChannelReceiver receiver)
        {
            _BinaryServerFormatterSink = new System.Runtime.Remoting.Channels.BinaryServerFormatterSink(protocol, VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerChannelSink>(nextSink), VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IChannelReceiver>(receiver));
        }
        
        public static implicit operator BinaryServerFormatterSink(System.Runtime.Remoting.Channels.BinaryServerFormatterSink binaryServerFormatterSink)
        {
            // The object cast makes this a reference comparison, so a null framework sink converts
            // to a null wrapper.
            if ((object)binaryServerFormatterSink != null)
                return new BinaryServerFormatterSink(binaryServerFormatterSink);
            else
                return null;
        }
        
        public static implicit operator System.Runtime.Remoting.Channels.BinaryServerFormatterSink(BinaryServerFormatterSink binaryServerFormatterSink)
        {
            if (binaryServerFormatterSink != null)
                return binaryServerFormatterSink._BinaryServerFormatterSink;
            else
                return null;
        }
        
        /// <summary>
        /// Casting the unwrapped value to BinaryServerFormatterSink throws InvalidCastException
        /// when the ClrObject holds some other type.
        /// </summary>
        public static implicit operator BinaryServerFormatterSink(ClrObject rObject)
        {
            if (rObject != null)
                return new BinaryServerFormatterSink((System.Runtime.Remoting.Channels.BinaryServerFormatterSink)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        
        /// <summary>
        /// Converts to a ClrObject for the inner framework sink rather than for this wrapper.
        /// </summary>
        public static implicit operator ClrObject(BinaryServerFormatterSink binaryServerFormatterSink)
        {
            if (binaryServerFormatterSink != null)
                return VallaRel.Common.ClrUtils.AsClrObject(binaryServerFormatterSink._BinaryServerFormatterSink);
            else
                return null;
        }
        /// <summary>
        /// TypeFilterLevel is read from and written to the inner sink directly, so setting it here
        /// changes the level that the framework sink itself uses.
        /// </summary>
        [DispId(0)]
        public System.Runtime.Serialization.Formatters.TypeFilterLevel TypeFilterLevel
        {
            get 
            { 
                return _BinaryServerFormatterSink.TypeFilterLevel;
            }        
            set 
            { 
                _BinaryServerFormatterSink.TypeFilterLevel = value;
            }        
        }

        /// <summary>
        /// Read-only. Each get wraps whatever next sink the inner framework sink reports at that
        /// moment, so the result follows the framework chain and is not cached.
        /// </summary>
        [DispId(1)]
        public VallaRel.Runtime.Remoting.Channels.IServerChannelSink NextChannelSink
        {
            get 
            { 
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Remoting.Channels.IServerChannelSink>(_BinaryServerFormatterSink.NextChannelSink);
            }        
        }

        /// <summary>
        /// Exposes the inner sink's property dictionary through a VallaRel IDictionary wrapper.
        /// </summary>
        [DispId(2)]
        public VallaRel.Collections.IDictionary Properties
        {
            get 
            { 
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_BinaryServerFormatterSink.Properties);
            }        
        }

        /// <summary>
        /// Forwards one synchronous request to the framework sink and carries its three out results
        /// back as VallaRel types; the ServerProcessing value the framework returns is passed back
        /// unchanged.
        /// </summary>
        [DispId(3)]
        public System.Runtime.Remoting.Channels.ServerProcessing ProcessMessage(VallaRel.Runtime.Remoting.Channels.IServerChannelSinkStack sinkStack, VallaRel.Runtime.Remoting.Messaging.IMessage requestMsg, VallaRel.Runtime.Remoting.Channels.ITransportHeaders requestHeaders, VallaRel.IO.Stream requestStream, out VallaRel.Runtime.Remoting.Messaging.IMessage responseMsg, out VallaRel.Runtime.Remoting.Channels.ITransportHeaders responseHeaders, out VallaRel.IO.Stream responseStream)
        {
            // C# requires every out parameter to be assigned before the method returns, so the
            // outputs start at their defaults; the framework call fills the framework-typed locals
            // beside them instead.
            responseMsg = VallaRel.Common.ClrUtils.GetDefault<VallaRel.Runtime.Remoting.Messaging.IMessage>();
            global::System.Runtime.Remoting.Messaging.IMessage _responseMsg = VallaRel.Common.ClrUtils.GetDefault<global::System.Runtime.Remoting.Messaging.IMessage>();
            responseHeaders = VallaRel.Common.ClrUtils.GetDefault<VallaRel.Runtime.Remoting.Channels.ITransportHeaders>();
            global::System.Runtime.Remoting.Channels.ITransportHeaders _responseHeaders = VallaRel.Common.ClrUtils.GetDefault<global::System.Runtime.Remoting.Channels.ITransportHeaders>();
            responseStream = VallaRel.Common.ClrUtils.GetDefault<VallaRel.IO.Stream>();
            global::System.IO.Stream _responseStream = VallaRel.Common.ClrUtils.GetDefault<global::System.IO.Stream>();
            // The sink stack, request message and request headers are unwrapped, while
            // requestStream is passed directly. The framework sink writes its outputs into the
            // framework-typed locals, not into the VallaRel out parameters.
            System.Runtime.Remoting.Channels.ServerProcessing ret = _BinaryServerFormatterSink.ProcessMessage(VallaRel.Common.ClrUtils.UnWrap<global::System.Runtime.Remoting.Channels.IServerChannelSinkStack>(sinkStack), VallaRel.Common.ClrUtils.UnWrap<global::System.Runtime.Remoting.Messaging.IMessage>(requestMsg), VallaRel.Common.ClrUtils.UnWrap<global::System.Runtime.Remoting.Channels.ITransportHeaders>(requestHeaders), requestStream, out _responseMsg, out _responseHeaders, out _responseStream);
            // Only at this point do the framework outputs become VallaRel values: message and
            // headers go through Wrap, and the stream is assigned directly.
            responseMsg = VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Remoting.Messaging.IMessage>(_responseMsg);
            responseHeaders = VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Remoting.Channels.ITransportHeaders>(_responseHeaders);
            responseStream = _responseStream;
            return ret;
        }
        
        /// <summary>
        /// Both AsyncProcessResponse overloads unwrap the stack, message and headers, pass state
        /// through UnwrapObject and hand the stream over directly. They differ only in the declared
        /// type of state, and a ClrObject argument selects the second overload.
        /// </summary>
        [DispId(4)]
        public void AsyncProcessResponse(VallaRel.Runtime.Remoting.Channels.IServerResponseChannelSinkStack sinkStack, object state, VallaRel.Runtime.Remoting.Messaging.IMessage msg, VallaRel.Runtime.Remoting.Channels.ITransportHeaders headers, VallaRel.IO.Stream stream)
        {  
            _BinaryServerFormatterSink.AsyncProcessResponse(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerResponseChannelSinkStack>(sinkStack), VallaRel.Common.ClrUtils.UnwrapObject(state), VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessage>(msg), VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Channels.ITransportHeaders>(headers), stream);
        }
        
        [DispId(5)]
        public void AsyncProcessResponse(VallaRel.Runtime.Remoting.Channels.IServerResponseChannelSinkStack sinkStack, ClrObject state, VallaRel.Runtime.Remoting.Messaging.IMessage msg, VallaRel.Runtime.Remoting.Channels.ITransportHeaders headers, VallaRel.IO.Stream stream)
        {  
            _BinaryServerFormatterSink.AsyncProcessResponse(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerResponseChannelSinkStack>(sinkStack), VallaRel.Common.ClrUtils.UnwrapObject(state), VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessage>(msg), VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Channels.ITransportHeaders>(headers), stream);
        }
        
        /// <summary>
        /// GetResponseStream unwraps its arguments the same way as AsyncProcessResponse and returns
        /// the framework stream directly as a VallaRel Stream, with no Wrap call.
        /// </summary>
        [DispId(6)]
        public VallaRel.IO.Stream GetResponseStream(VallaRel.Runtime.Remoting.Channels.IServerResponseChannelSinkStack sinkStack, object state, VallaRel.Runtime.Remoting.Messaging.IMessage msg, VallaRel.Runtime.Remoting.Channels.ITransportHeaders headers)
        {  
            return _BinaryServerFormatterSink.GetResponseStream(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerResponseChannelSinkStack>(sinkStack), VallaRel.Common.ClrUtils.UnwrapObject(state), VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessage>(msg), VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Channels.ITransportHeaders>(headers));
        }
        
        [DispId(7)]
        public VallaRel.IO.Stream GetResponseStream(VallaRel.Runtime.Remoting.Channels.IServerResponseChannelSinkStack sinkStack, ClrObject state, VallaRel.Runtime.Remoting.Messaging.IMessage msg, VallaRel.Runtime.Remoting.Channels.ITransportHeaders headers)
        {  
            return _BinaryServerFormatterSink.GetResponseStream(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Channels.IServerResponseChannelSinkStack>(sinkStack), VallaRel.Common.ClrUtils.UnwrapObject(state), VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Messaging.IMessage>(msg), VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Remoting.Channels.ITransportHeaders>(headers));
        }
        
        [DispId(8)]
        public override string ToString()
        {
             return _BinaryServerFormatterSink.ToString();
        }
    
        /// <summary>
        /// Equals unwraps its argument and lets the inner framework sink decide; GetHashCode also
        /// comes from the inner sink, which keeps the two consistent.
        /// </summary>
        [DispId(9)]
        public override bool Equals(object obj)
        {
             return _BinaryServerFormatterSink.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
             return _BinaryServerFormatterSink.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(11)]
        public override int GetHashCode()
        {
             return _BinaryServerFormatterSink.GetHashCode();
        }
        
        /// <summary>
        /// AsIServerChannelSink and AsIChannelSinkBase wrap the same inner framework sink under
        /// different VallaRel interface wrappers.
        /// </summary>
        [DispId(12)]
        public VallaRel.Runtime.Remoting.Channels.IServerChannelSink AsIServerChannelSink()
        {  
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Remoting.Channels.IServerChannelSink>(_BinaryServerFormatterSink);
        }
        
        [DispId(13)]
        public VallaRel.Runtime.Remoting.Channels.IChannelSinkBase AsIChannelSinkBase()
        {  
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Remoting.Channels.IChannelSinkBase>(_BinaryServerFormatterSink);
        }
        
        /// <summary>
        /// Reports the inner framework sink's type and hides object.GetType; GetWrappedType below
        /// uses base.GetType to return the wrapper's own type.
        /// </summary>
        [DispId(14)]
        public new Type GetType()
        {
             return _BinaryServerFormatterSink.GetType();
        }
    
        [DispId(15)]
        public Type GetWrappedType()
        {
             return base.GetType();
        }
    
        /// <summary>
        /// Unwrap, AsPointer and AsClrObject give out the inner framework sink, not this wrapper.
        /// </summary>
        [DispId(16)]
        public object Unwrap()
        {
            return _BinaryServerFormatterSink;
        }
    
        [DispId(17)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_BinaryServerFormatterSink);
        }
    
        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_BinaryServerFormatterSink);
        }
    }
}
