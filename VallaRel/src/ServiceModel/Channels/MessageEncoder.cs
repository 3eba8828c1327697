/*
 * Wraps a WCF MessageEncoder so COM dispatch clients can read its content type, media type and
 * message version. It decodes messages from streams or byte segments and encodes them to streams
 * or buffers, synchronously or through the Begin/End pair. Most members forward directly to the
 * stored encoder and convert arguments with ClrUtils or implicit conversions. The generic
 * GetProperty is instead called by name through a ClrObject view of the encoder, which is built
 * once on first use. An asynchronous write starts with BeginWriteMessage and must be finished by
 * passing its result to EndWriteMessage.
 */
using VallaRel.Common;
using VallaRel.IO;
using System;

namespace VallaRel.ServiceModel.Channels
{
    public class MessageEncoder : IClrObject
    {
        /// <summary>
        /// Encoder that every member forwards to; supplied by the constructor or an implicit
        /// conversion.
        /// </summary>
        private System.ServiceModel.Channels.MessageEncoder _MessageEncoder;

        public MessageEncoder(System.ServiceModel.Channels.MessageEncoder messageEncoder)
        {
            _MessageEncoder = messageEncoder;
        }

        public static implicit operator MessageEncoder(System.ServiceModel.Channels.MessageEncoder messageEncoder) => messageEncoder == null ? null : new MessageEncoder(messageEncoder);
        public static implicit operator System.ServiceModel.Channels.MessageEncoder(MessageEncoder messageEncoder) => messageEncoder == null ? null : messageEncoder._MessageEncoder;
        public static implicit operator MessageEncoder(ClrObject rObject) => rObject == null ? null : new MessageEncoder((System.ServiceModel.Channels.MessageEncoder)ClrUtils.UnwrapObject(rObject));
        public static implicit operator ClrObject(MessageEncoder messageEncoder) => messageEncoder == null ? null : ClrUtils.AsClrObject(messageEncoder._MessageEncoder);

        /// <summary>
        /// Cached ClrObject view of the encoder; it stays null until _instance is first read.
        /// </summary>
        ClrObject _Instance;
        /// <summary>
        /// The first read calls AsClrObject and stores the result, and later reads return that
        /// stored view, so both GetProperty calls use one ClrObject.
        /// </summary>
        internal ClrObject _instance =>  _Instance == null ? _Instance = AsClrObject() : _Instance;


        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string ContentType => _MessageEncoder.ContentType;
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public string MediaType => _MessageEncoder.MediaType;
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public MessageVersion MessageVersion => _MessageEncoder.MessageVersion;
        /// <summary>
        /// The framework GetProperty is generic, so T arrives as a runtime Type and the method is
        /// invoked by name with a one-element type array. This overload returns the result as
        /// object, and GetProperty_ below returns the same call as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public object GetProperty([System.Runtime.InteropServices.InAttribute()] Type T) => _instance.InvokeGenericMethod<object>("GetProperty", ClrUtils.CreateTypeArray([T]));
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public ClrObject GetProperty_([System.Runtime.InteropServices.InAttribute()] Type T) => _instance.InvokeGenericMethod<ClrObject>("GetProperty", ClrUtils.CreateTypeArray([T]));
        /// <summary>
        /// Stream and Message convert implicitly between the wrappers and the framework types.
        /// maxSizeOfHeaders and contentType are passed to the encoder unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public Message ReadMessage(Stream stream, int maxSizeOfHeaders) => _MessageEncoder.ReadMessage(stream, maxSizeOfHeaders);
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public Message ReadMessage(Stream stream, int maxSizeOfHeaders, string contentType) => _MessageEncoder.ReadMessage(stream, maxSizeOfHeaders, contentType);
        /// <summary>
        /// The GenericArraySegment is unwrapped and cast to ArraySegment&lt;byte&gt;, so a segment
        /// with any other element type throws InvalidCastException at the cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public Message ReadMessage(GenericArraySegment buffer, BufferManager bufferManager) => _MessageEncoder.ReadMessage((ArraySegment<byte>)ClrUtils.UnwrapObject(buffer), bufferManager);
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public Message ReadMessage(GenericArraySegment buffer, BufferManager bufferManager, string contentType) => _MessageEncoder.ReadMessage((ArraySegment<byte>)ClrUtils.UnwrapObject(buffer), bufferManager, contentType);
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public override string ToString() => _MessageEncoder.ToString();
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public void WriteMessage(Message message, Stream stream) => _MessageEncoder.WriteMessage(message, stream);
        /// <summary>
        /// The framework receives a lambda, not the caller's callback. On completion the lambda
        /// wraps the framework IAsyncResult and passes it on, and ?. skips the call when callback
        /// is null. state goes through ClrUtils.UnwrapObject first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public IAsyncResult BeginWriteMessage(Message message, Stream stream, AsyncCallback callback, object state) => ClrUtils.Wrap<IAsyncResult>(_MessageEncoder.BeginWriteMessage(message, stream, ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
        /// <summary>
        /// Same path as the object overload; this one lets dispatch clients pass state as a
        /// ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public IAsyncResult BeginWriteMessage(Message message, Stream stream, AsyncCallback callback, ClrObject state) => ClrUtils.Wrap<IAsyncResult>(_MessageEncoder.BeginWriteMessage(message, stream, ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
        /// <summary>
        /// Expects the wrapper returned by BeginWriteMessage and unwraps it to System.IAsyncResult
        /// before ending the write, so the result from that Begin call must be passed here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public void EndWriteMessage(IAsyncResult result) => _MessageEncoder.EndWriteMessage(ClrUtils.UnWrap<System.IAsyncResult>(result));
        /// <summary>
        /// The buffered write returns an ArraySegment&lt;byte&gt; from the framework, which is
        /// handed back wrapped in GenericArraySegment; maxMessageSize goes through unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public GenericArraySegment WriteMessage(Message message, int maxMessageSize, BufferManager bufferManager) => ClrUtils.Wrap<GenericArraySegment>(_MessageEncoder.WriteMessage(message, maxMessageSize, bufferManager));
        /// <summary>
        /// Same as the overload above, with messageOffset also passed to the framework unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public GenericArraySegment WriteMessage(Message message, int maxMessageSize, BufferManager bufferManager, int messageOffset) => ClrUtils.Wrap<GenericArraySegment>(_MessageEncoder.WriteMessage(message, maxMessageSize, bufferManager, messageOffset));
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public bool IsContentTypeSupported(string contentType) => _MessageEncoder.IsContentTypeSupported(contentType);
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public override bool Equals(object obj) => _MessageEncoder.Equals(ClrUtils.UnwrapObject(obj));
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public bool Equals(ClrObject obj) => _MessageEncoder.Equals(ClrUtils.UnwrapObject(obj));
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public override int GetHashCode() => _MessageEncoder.GetHashCode();
        /// <summary>
        /// Returns the encoder's type, while GetWrappedType returns this wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public new Type GetType() => _MessageEncoder.GetType();
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public new Type GetWrappedType() => base.GetType();
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public new object Unwrap() => _MessageEncoder;
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public new IntPtr AsPointer() => ClrUtils.AsPointer(_MessageEncoder);
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public new ClrObject AsClrObject() => ClrUtils.AsClrObject(_MessageEncoder);
    }
}
