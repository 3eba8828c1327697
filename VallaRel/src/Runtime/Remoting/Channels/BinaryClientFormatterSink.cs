/*
 * Wraps a System.Runtime.Remoting.Channels.BinaryClientFormatterSink so it can be driven through
 * VallaRel types, forwarding both its message-sink calls and its channel-sink calls to the wrapped
 * instance. Going in, messages, headers, sinks and sink stacks are converted with UnWrap or
 * UnwrapObject, and streams are cast to System.IO.Stream. Coming out, results are passed to Wrap
 * or cast back to VallaRel.IO.Stream. An instance either wraps an existing sink or builds a new
 * one in front of a given next channel sink. Implicit operators convert among the wrapper, the
 * System type and ClrObject, and null maps to null.
 */
using System;
using System.Collections.Generic;
using VallaRel;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.IO;
using System.IO;
using VallaRel.Runtime.Remoting.Messaging;

namespace VallaRel.Runtime.Remoting.Channels
{
    public class BinaryClientFormatterSink : IClrObject
    {
        /// <summary>
        /// Assigned only by the two constructors. Every forwarding member goes through this field.
        /// </summary>
        private System.Runtime.Remoting.Channels.BinaryClientFormatterSink _BinaryClientFormatterSink;
        public BinaryClientFormatterSink(System.Runtime.Remoting.Channels.BinaryClientFormatterSink binaryClientFormatterSink)
        {
            _BinaryClientFormatterSink = binaryClientFormatterSink;
        }
        public BinaryClientFormatterSink(IClientChannelSink nextSink)
        {
            // Builds a new System formatter sink whose next channel sink is the object unwrapped
            // from nextSink. The result is a new underlying sink rather than a wrap of an existing
            // one.
            _BinaryClientFormatterSink = new System.Runtime.Remoting.Channels.BinaryClientFormatterSink(nextSink.UnWrap<System.Runtime.Remoting.Channels.IClientChannelSink>());
        }
        public static implicit operator BinaryClientFormatterSink(System.Runtime.Remoting.Channels.BinaryClientFormatterSink binaryClientFormatterSink)
        {
            return binaryClientFormatterSink == null ? null : new BinaryClientFormatterSink(binaryClientFormatterSink);
        }
        public static implicit operator System.Runtime.Remoting.Channels.BinaryClientFormatterSink(BinaryClientFormatterSink binaryClientFormatterSink)
        {
            return binaryClientFormatterSink == null ? null : binaryClientFormatterSink._BinaryClientFormatterSink;
        }
        public static implicit operator BinaryClientFormatterSink(ClrObject rObject)
        {
            // The unwrapped object is cast to the System sink type, so a non-null object of
            // another type throws InvalidCastException.
            return rObject == (ClrObject)null ? null : new BinaryClientFormatterSink((System.Runtime.Remoting.Channels.BinaryClientFormatterSink)ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator ClrObject(BinaryClientFormatterSink binaryClientFormatterSink)
        {
            return null == (object)binaryClientFormatterSink ? null : binaryClientFormatterSink._BinaryClientFormatterSink.AsClrObject();
        }
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Runtime.Remoting.Messaging.IMessageSink NextSink
        {
            // NextSink and NextChannelSink both read the inner sink and pass the result to Wrap,
            // one typed as IMessageSink and the other as IClientChannelSink.
            get { return _BinaryClientFormatterSink.NextSink.Wrap<IMessageSink>(); }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public IClientChannelSink NextChannelSink
        {
            get { return _BinaryClientFormatterSink.NextChannelSink.Wrap<IClientChannelSink>(); }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Collections.IDictionary Properties
        {
            get { return _BinaryClientFormatterSink.Properties.Wrap<IDictionary>(); }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Runtime.Remoting.Messaging.IMessage SyncProcessMessage(VallaRel.Runtime.Remoting.Messaging.IMessage msg)
        {
            // The message is unwrapped to the System IMessage and processed synchronously by the
            // inner sink, and the reply is wrapped back as a VallaRel IMessage.
            return _BinaryClientFormatterSink.SyncProcessMessage(msg.UnWrap<System.Runtime.Remoting.Messaging.IMessage>()).Wrap<IMessage>();
        }
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Runtime.Remoting.Messaging.IMessageCtrl AsyncProcessMessage(VallaRel.Runtime.Remoting.Messaging.IMessage msg, VallaRel.Runtime.Remoting.Messaging.IMessageSink replySink)
        {
            // Both the message and the reply sink are unwrapped before the inner call, and the
            // returned IMessageCtrl is wrapped.
            return _BinaryClientFormatterSink.AsyncProcessMessage(msg.UnWrap<System.Runtime.Remoting.Messaging.IMessage>(), replySink.UnWrap<System.Runtime.Remoting.Messaging.IMessageSink>()).Wrap<IMessageCtrl>();
        }
        [System.Runtime.InteropServices.DispId(5)]
        public void ProcessMessage(
            VallaRel.Runtime.Remoting.Messaging.IMessage msg,
            ITransportHeaders requestHeaders,
            VallaRel.IO.Stream requestStream,
            out ITransportHeaders responseHeaders,
            out VallaRel.IO.Stream responseStream
        )
        {
            // The VallaRel out parameters and the System-typed locals all start from
            // ClrUtils.GetDefault values. The locals then receive the inner call's out values,
            // which are converted only once that call returns.
            responseHeaders = ClrUtils.GetDefault<ITransportHeaders>();
            System.Runtime.Remoting.Channels.ITransportHeaders responseHeaders_ = ClrUtils.GetDefault<System.Runtime.Remoting.Channels.ITransportHeaders>();
            responseStream = ClrUtils.GetDefault<VallaRel.IO.Stream>();
            System.IO.Stream responseStream_ = ClrUtils.GetDefault<System.IO.Stream>();
            // The request stream is converted by a cast to System.IO.Stream rather than by UnWrap,
            // unlike the message and headers.
            _BinaryClientFormatterSink.ProcessMessage(msg.UnWrap<System.Runtime.Remoting.Messaging.IMessage>(), requestHeaders.UnWrap<System.Runtime.Remoting.Channels.ITransportHeaders>(), (System.IO.Stream)requestStream, out responseHeaders_, out responseStream_);
            // The response headers are wrapped and the response stream is cast back. If the inner
            // call throws, these two assignments are skipped.
            responseHeaders = responseHeaders_.Wrap<ITransportHeaders>();
            responseStream = (VallaRel.IO.Stream)responseStream_;
        }
        [System.Runtime.InteropServices.DispId(6)]
        public void AsyncProcessRequest(IClientChannelSinkStack sinkStack, VallaRel.Runtime.Remoting.Messaging.IMessage msg, ITransportHeaders headers, VallaRel.IO.Stream stream)
        {
            // Forwards the request half of an asynchronous call. The sink stack, message and
            // headers are unwrapped, the stream is cast, and nothing is returned.
            _BinaryClientFormatterSink.AsyncProcessRequest(sinkStack.UnWrap<System.Runtime.Remoting.Channels.IClientChannelSinkStack>(), msg.UnWrap<System.Runtime.Remoting.Messaging.IMessage>(), headers.UnWrap<System.Runtime.Remoting.Channels.ITransportHeaders>(), (System.IO.Stream)stream);
        }
        [System.Runtime.InteropServices.DispId(7)]
        public void AsyncProcessResponse(IClientResponseChannelSinkStack sinkStack, object state, ITransportHeaders headers, VallaRel.IO.Stream stream)
        {
            // Both AsyncProcessResponse overloads pass state through UnwrapObject, so an object
            // argument and a ClrObject argument reach the inner call the same way.
            _BinaryClientFormatterSink.AsyncProcessResponse(sinkStack.UnWrap<System.Runtime.Remoting.Channels.IClientResponseChannelSinkStack>(), state.UnwrapObject(), headers.UnWrap<System.Runtime.Remoting.Channels.ITransportHeaders>(), (System.IO.Stream)stream);
        }
        [System.Runtime.InteropServices.DispId(8)]
        public void AsyncProcessResponse(IClientResponseChannelSinkStack sinkStack, ClrObject state, ITransportHeaders headers, VallaRel.IO.Stream stream)
        {
            _BinaryClientFormatterSink.AsyncProcessResponse(sinkStack.UnWrap<System.Runtime.Remoting.Channels.IClientResponseChannelSinkStack>(), state.UnwrapObject(), headers.UnWrap<System.Runtime.Remoting.Channels.ITransportHeaders>(), (System.IO.Stream)stream);
        }
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.IO.Stream GetRequestStream(VallaRel.Runtime.Remoting.Messaging.IMessage msg, ITransportHeaders headers)
        {
            // The inner sink's request stream comes back as a System.IO.Stream and is cast to
            // VallaRel.IO.Stream.
            return (VallaRel.IO.Stream)_BinaryClientFormatterSink.GetRequestStream(msg.UnWrap<System.Runtime.Remoting.Messaging.IMessage>(), headers.UnWrap<System.Runtime.Remoting.Channels.ITransportHeaders>());
        }
        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString()
        {
            return _BinaryClientFormatterSink.ToString();
        }
        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, and GetHashCode also forwards, so equality and hash
            // code both come from the wrapped sink.
            return _BinaryClientFormatterSink.Equals(obj.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _BinaryClientFormatterSink.Equals(obj.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            return _BinaryClientFormatterSink.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.Runtime.Remoting.Channels.IClientFormatterSink AsIClientFormatterSink()
        {
            // This and the next three As methods hand the same inner sink to Wrap, each under one
            // of the interface types the sink is exposed as.
            return _BinaryClientFormatterSink.Wrap<IClientFormatterSink>();
        }
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.Runtime.Remoting.Messaging.IMessageSink AsIMessageSink()
        {
            return _BinaryClientFormatterSink.Wrap<IMessageSink>();
        }
        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Runtime.Remoting.Channels.IClientChannelSink AsIClientChannelSink()
        {
            return _BinaryClientFormatterSink.Wrap<IClientChannelSink>();
        }
        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.Runtime.Remoting.Channels.IChannelSinkBase AsIChannelSinkBase()
        {
            return _BinaryClientFormatterSink.Wrap<IChannelSinkBase>();
        }
        [System.Runtime.InteropServices.DispId(18)]
        public new Type GetType()
        {
            // Hides object.GetType with new and reports the wrapped sink's type; GetWrappedType
            // below reports this wrapper's type.
            return (Type)_BinaryClientFormatterSink.GetType();
        }
        [System.Runtime.InteropServices.DispId(19)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(20)]
        public object Unwrap()
        {
            // Returns the inner sink itself, the same object that the implicit operator to the
            // System type yields.
            return _BinaryClientFormatterSink;
        }
        [System.Runtime.InteropServices.DispId(21)]
        public IntPtr AsPointer()
        {
            return _BinaryClientFormatterSink.AsPointer();
        }
        [System.Runtime.InteropServices.DispId(22)]
        public ClrObject AsClrObject()
        {
            return _BinaryClientFormatterSink.AsClrObject();
        }
    }
}
