/*
 * Wraps a WCF stream body writer in an object that exposes its members under fixed dispatch IDs,
 * and forwards each call to the held instance. Implicit conversions move between the wrapper, the
 * raw writer and ClrObject, and turn null into null. The async overloads wrap the returned result
 * and the result handed to the callback, and they unwrap the state object. EndWriteBodyContents
 * therefore expects a wrapped result, which it unwraps before it forwards it.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceModel.Channels;
using VallaRel.Common;
using VallaRel.Xml;

namespace VallaRel.ServiceModel.Channels
{
    public class StreamBodyWriter : IClrObject
    {
        /// <summary>
        /// Every member reads or forwards to this instance, which the constructor stores as given.
        /// </summary>
        System.ServiceModel.Channels.StreamBodyWriter _StreamBodyWriter;

        public StreamBodyWriter(System.ServiceModel.Channels.StreamBodyWriter streamBodyWriter)
        {
            _StreamBodyWriter = streamBodyWriter;
        }
        /// <summary>
        /// Unwraps the given body writer to the stream-writer type, then hands it to the
        /// constructor above.
        /// </summary>
        public StreamBodyWriter(BodyWriter bodywriter)
            : this(ClrUtils.UnWrap<System.ServiceModel.Channels.StreamBodyWriter>(bodywriter))
        {

        }
        /// <summary>
        /// A null writer gives null, not a wrapper around null.
        /// </summary>
        public static implicit operator StreamBodyWriter(System.ServiceModel.Channels.StreamBodyWriter streamBodyWriter)
        {
            if (streamBodyWriter != null)
                return new StreamBodyWriter(streamBodyWriter);
            return null;
        }
        public static implicit operator System.ServiceModel.Channels.StreamBodyWriter(StreamBodyWriter streamBodyWriter)
        {
            if (streamBodyWriter != null)
                return streamBodyWriter._StreamBodyWriter;
            return null;

        }
        /// <summary>
        /// The explicit cast throws InvalidCastException if the unwrapped object is not a stream
        /// body writer.
        /// </summary>
        public static implicit operator StreamBodyWriter(ClrObject rObject)
        {
            if (!(rObject == null))
                return new StreamBodyWriter((System.ServiceModel.Channels.StreamBodyWriter)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(StreamBodyWriter streamBodyWriter)
        {
            if (streamBodyWriter != null)
                return ClrUtils.AsClrObject(streamBodyWriter._StreamBodyWriter);
            return null;

        }

        [DispId(0)]
        public bool IsBuffered
        {
            get
            {
                return _StreamBodyWriter.IsBuffered;
            }
        }

        [DispId(1)]
        public BodyWriter CreateBufferedCopy(int maxBufferSize)
        {
            return (BodyWriter)_StreamBodyWriter.CreateBufferedCopy(maxBufferSize);
        }

        [DispId(2)]
        public void WriteBodyContents(XmlDictionaryWriter writer)
        {
            _StreamBodyWriter.WriteBodyContents(writer);
        }

        [DispId(3)]
        public IAsyncResult BeginWriteBodyContents(XmlDictionaryWriter writer, AsyncCallback callback, Object state)
        {
            // The lambda wraps the completed result, so the callback sees the same kind of object
            // this method returns. A null callback is skipped through the null-conditional call,
            // but the lambda is still passed on.
            return ClrUtils.Wrap<IAsyncResult>(_StreamBodyWriter.BeginWriteBodyContents(writer, ar => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(state)));
        }

        /// <summary>
        /// Same as the overload above, but it takes the state as a ClrObject.
        /// </summary>
        [DispId(4)]
        public IAsyncResult BeginWriteBodyContents(XmlDictionaryWriter writer, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_StreamBodyWriter.BeginWriteBodyContents(writer, ar => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(state)));
        }

        [DispId(5)]
        public void EndWriteBodyContents(IAsyncResult result)
        {
            _StreamBodyWriter.EndWriteBodyContents(ClrUtils.UnWrap<System.IAsyncResult>(result));
        }

        [DispId(6)]
        public override string ToString()
        {
            return _StreamBodyWriter.ToString();
        }

        [DispId(7)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before comparison, so equality is judged on the underlying
            // writer.
            return _StreamBodyWriter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _StreamBodyWriter.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            return _StreamBodyWriter.GetHashCode();
        }

        [DispId(10)]
        public BodyWriter AsBodyWriter()
        {
            return ClrUtils.Wrap<BodyWriter>(_StreamBodyWriter);
        }

        /// <summary>
        /// Hides object.GetType and reports the held writer's type, while GetWrappedType below uses
        /// base.GetType() and returns this wrapper's own runtime type.
        /// </summary>
        [DispId(11)]
        public new Type GetType()
        {
            return _StreamBodyWriter.GetType();
        }
        [DispId(12)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(13)]
        public Object Unwrap()
        {
            return _StreamBodyWriter;
        }

        [DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_StreamBodyWriter);
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_StreamBodyWriter);
        }

    }
}
