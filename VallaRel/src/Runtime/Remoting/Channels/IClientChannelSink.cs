/*
 * Wraps any object implementing System.Runtime.Remoting.Channels.IClientChannelSink and forwards
 * the channel-sink calls to it. Arguments are converted with UnWrap, UnwrapObject or a stream cast
 * going in, and results with Wrap or a stream cast coming out. Unlike the class wrappers, it has
 * implicit operators only to and from ClrObject and none for the System interface. The internal
 * AsObject property gives code in the same assembly direct access to the inner sink.
 */
using System;
using VallaRel;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.IO;
using System.IO;
using VallaRel.Runtime.Remoting.Messaging;

namespace VallaRel.Runtime.Remoting.Channels
{
    public class IClientChannelSink : IClrObject
    {
        /// <summary>
        /// The wrapped sink. Only the constructor assigns it, and it is stored without a null
        /// check.
        /// </summary>
        private System.Runtime.Remoting.Channels.IClientChannelSink _IClientChannelSink;
        public IClientChannelSink(System.Runtime.Remoting.Channels.IClientChannelSink iClientChannelSink)
        {
            _IClientChannelSink = iClientChannelSink;
        }
        public static implicit operator IClientChannelSink(ClrObject rObject)
        {
            // The unwrapped object is cast to the System interface, so a non-null object that does
            // not implement it throws InvalidCastException.
            return rObject == (ClrObject)null ? null : new IClientChannelSink((System.Runtime.Remoting.Channels.IClientChannelSink)ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator ClrObject(IClientChannelSink iClientChannelSink)
        {
            return null == (object)iClientChannelSink ? null : iClientChannelSink._IClientChannelSink.AsClrObject();
        }
        /// <summary>
        /// Returns the same inner sink as Unwrap, but typed as the System interface and visible
        /// only inside the assembly.
        /// </summary>
        internal System.Runtime.Remoting.Channels.IClientChannelSink AsObject
        {
            get { return _IClientChannelSink; }
        }
        [System.Runtime.InteropServices.DispId(0)]
        public IClientChannelSink NextChannelSink
        {
            // Reads the inner sink's next sink and passes it to Wrap<IClientChannelSink>, so
            // walking along a chain of sinks stays in wrapper form.
            get { return _IClientChannelSink.NextChannelSink.Wrap<IClientChannelSink>(); }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public void ProcessMessage(
            VallaRel.Runtime.Remoting.Messaging.IMessage msg,
            ITransportHeaders requestHeaders,
            VallaRel.IO.Stream requestStream,
            out ITransportHeaders responseHeaders,
            out VallaRel.IO.Stream responseStream
        )
        {
            // The out parameters and the System-typed locals start from ClrUtils.GetDefault
            // values. The locals take the inner call's out values and are converted back only
            // after it returns, so the conversions are skipped if it throws.
            responseHeaders = ClrUtils.GetDefault<ITransportHeaders>();
            System.Runtime.Remoting.Channels.ITransportHeaders responseHeaders_ = ClrUtils.GetDefault<System.Runtime.Remoting.Channels.ITransportHeaders>();
            responseStream = ClrUtils.GetDefault<VallaRel.IO.Stream>();
            System.IO.Stream responseStream_ = ClrUtils.GetDefault<System.IO.Stream>();
            // The request stream is cast to System.IO.Stream, while the message and headers go
            // through UnWrap.
            _IClientChannelSink.ProcessMessage(msg.UnWrap<System.Runtime.Remoting.Messaging.IMessage>(), requestHeaders.UnWrap<System.Runtime.Remoting.Channels.ITransportHeaders>(), (System.IO.Stream)requestStream, out responseHeaders_, out responseStream_);
            responseHeaders = responseHeaders_.Wrap<ITransportHeaders>();
            responseStream = (VallaRel.IO.Stream)responseStream_;
        }
        [System.Runtime.InteropServices.DispId(2)]
        public void AsyncProcessRequest(IClientChannelSinkStack sinkStack, VallaRel.Runtime.Remoting.Messaging.IMessage msg, ITransportHeaders headers, VallaRel.IO.Stream stream)
        {
            _IClientChannelSink.AsyncProcessRequest(sinkStack.UnWrap<System.Runtime.Remoting.Channels.IClientChannelSinkStack>(), msg.UnWrap<System.Runtime.Remoting.Messaging.IMessage>(), headers.UnWrap<System.Runtime.Remoting.Channels.ITransportHeaders>(), (System.IO.Stream)stream);
        }
        [System.Runtime.InteropServices.DispId(3)]
        public void AsyncProcessResponse(IClientResponseChannelSinkStack sinkStack, object state, ITransportHeaders headers, VallaRel.IO.Stream stream)
        {
            // Both AsyncProcessResponse overloads unwrap state with UnwrapObject, so the object
            // and ClrObject forms behave alike.
            _IClientChannelSink.AsyncProcessResponse(sinkStack.UnWrap<System.Runtime.Remoting.Channels.IClientResponseChannelSinkStack>(), state.UnwrapObject(), headers.UnWrap<System.Runtime.Remoting.Channels.ITransportHeaders>(), (System.IO.Stream)stream);
        }
        [System.Runtime.InteropServices.DispId(4)]
        public void AsyncProcessResponse(IClientResponseChannelSinkStack sinkStack, ClrObject state, ITransportHeaders headers, VallaRel.IO.Stream stream)
        {
            _IClientChannelSink.AsyncProcessResponse(sinkStack.UnWrap<System.Runtime.Remoting.Channels.IClientResponseChannelSinkStack>(), state.UnwrapObject(), headers.UnWrap<System.Runtime.Remoting.Channels.ITransportHeaders>(), (System.IO.Stream)stream);
        }
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.IO.Stream GetRequestStream(VallaRel.Runtime.Remoting.Messaging.IMessage msg, ITransportHeaders headers)
        {
            // The inner sink's request stream is cast to VallaRel.IO.Stream on return.
            return (VallaRel.IO.Stream)_IClientChannelSink.GetRequestStream(msg.UnWrap<System.Runtime.Remoting.Messaging.IMessage>(), headers.UnWrap<System.Runtime.Remoting.Channels.ITransportHeaders>());
        }
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Runtime.Remoting.Channels.IChannelSinkBase AsIChannelSinkBase()
        {
            return _IClientChannelSink.Wrap<IChannelSinkBase>();
        }
        [System.Runtime.InteropServices.DispId(7)]
        public new Type GetType()
        {
            // Hides object.GetType with new and reports the wrapped object's type. GetWrappedType
            // below gives this wrapper's own type instead.
            return (Type)_IClientChannelSink.GetType();
        }
        [System.Runtime.InteropServices.DispId(8)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(9)]
        public object Unwrap()
        {
            return _IClientChannelSink;
        }
        [System.Runtime.InteropServices.DispId(10)]
        public IntPtr AsPointer()
        {
            return _IClientChannelSink.AsPointer();
        }
        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject AsClrObject()
        {
            return _IClientChannelSink.AsClrObject();
        }
    }
}
