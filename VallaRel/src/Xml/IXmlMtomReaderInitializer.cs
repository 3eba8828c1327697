/*
 * Wraps a System.Xml.IXmlMtomReaderInitializer so that an MTOM reader can be given its input
 * through wrapper types. Both SetInput overloads cast their wrapper arguments to raw System.Xml,
 * System.IO and System.Text types. In place of the close callback they pass a lambda that bridges
 * between the raw reader type and the wrapped reader type. The remaining members only expose the
 * single inner object.
 */
using System;
using VallaRel.Common;
using VallaRel.Xml;
using System.Runtime.InteropServices;

namespace VallaRel.Xml
{
    public class IXmlMtomReaderInitializer : IClrObject
    {

        private System.Xml.IXmlMtomReaderInitializer _IXmlMtomReaderInitializer;

        public IXmlMtomReaderInitializer(System.Xml.IXmlMtomReaderInitializer iXmlMtomReaderInitializer)
        {
            _IXmlMtomReaderInitializer = iXmlMtomReaderInitializer;
        }

        public static implicit operator IXmlMtomReaderInitializer(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the unwrapped object is not a
            // System.Xml.IXmlMtomReaderInitializer.
            return rObject == null ? null
                    : new IXmlMtomReaderInitializer(
                        (System.Xml.IXmlMtomReaderInitializer)ClrUtils.UnwrapObject(rObject));
        }


        public static implicit operator ClrObject(IXmlMtomReaderInitializer iXmlMtomReaderInitializer)
        {
            return iXmlMtomReaderInitializer == null ? null
                    : ClrUtils.AsClrObject(iXmlMtomReaderInitializer._IXmlMtomReaderInitializer);
        }

        internal System.Xml.IXmlMtomReaderInitializer AsObject
        {
            get { return _IXmlMtomReaderInitializer; }
        }







        /// <summary>
        /// offset, count, contentType and maxBufferSize pass through unchanged, so offset and count
        /// must describe a range of buffer that is valid for the inner call; buffer and encodings
        /// are cast from their wrapper array types.
        /// </summary>
        [DispId(0)]
        public void SetInput(ByteArray buffer, Int32 offset, Int32 count, VallaRel.Text.EncodingArray encodings, String contentType, XmlDictionaryReaderQuotas quotas, Int32 maxBufferSize, OnXmlDictionaryReaderClose onClose)
        {
            // The lambda rewraps the raw reader before invoking onClose, so callers only ever
            // receive the wrapper type. A null onClose is skipped when the reader closes.
            this._IXmlMtomReaderInitializer.SetInput((byte[])buffer, offset, count, (System.Text.Encoding[])encodings, contentType, (System.Xml.XmlDictionaryReaderQuotas)quotas, maxBufferSize, (reader) => { if (onClose != null) onClose((XmlDictionaryReader)reader);});
        }

        /// <summary>
        /// This is the stream variant of the buffer overload: the stream is cast to
        /// System.IO.Stream, and onClose is bridged by the same kind of lambda, which captures the
        /// delegate given to this call.
        /// </summary>
        [DispId(1)]
        public void SetInput(VallaRel.IO.Stream stream, VallaRel.Text.EncodingArray encodings, String contentType, XmlDictionaryReaderQuotas quotas, Int32 maxBufferSize, OnXmlDictionaryReaderClose onClose)
        {
            this._IXmlMtomReaderInitializer.SetInput((System.IO.Stream)stream, (System.Text.Encoding[])encodings, contentType, (System.Xml.XmlDictionaryReaderQuotas)quotas, maxBufferSize, (reader) => { if (onClose != null) onClose((XmlDictionaryReader)reader);});
        }

        [DispId(2)]
        public new Type GetType()
        { return (Type)this._IXmlMtomReaderInitializer.GetType(); }

        [DispId(3)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(4)]
        public object Unwrap()
        {
            return this._IXmlMtomReaderInitializer;
        }

        [DispId(5)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._IXmlMtomReaderInitializer);
        }

        [DispId(6)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._IXmlMtomReaderInitializer);
        }







    }
}
