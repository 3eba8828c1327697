/*
 * Wraps a System.Xml.IXmlTextReaderInitializer so a text reader can be re-pointed at new input
 * through the VallaRel layer. The two SetInput overloads take a byte range or a stream. Each casts
 * the buffer or stream, encoding and quotas to CLR types and adapts the VallaRel close callback
 * into a System.Xml.OnXmlDictionaryReaderClose. The implicit operators convert to and from
 * ClrObject.
 */
using VallaRel.Common;

namespace VallaRel.Xml
{
    public class IXmlTextReaderInitializer : IClrObject
    {
        #region Construction
        private System.Xml.IXmlTextReaderInitializer _IXmlTextReaderInitializer;

        public IXmlTextReaderInitializer(System.Xml.IXmlTextReaderInitializer iXmlTextReaderInitializer) { _IXmlTextReaderInitializer = iXmlTextReaderInitializer; }
        #endregion

        /// <summary>
        /// Throws InvalidCastException if the unwrapped object does not implement the
        /// reader-initializer interface; a null ClrObject gives null.
        /// </summary>
        public static implicit operator IXmlTextReaderInitializer(ClrObject rObject) { return rObject == null ? null : new IXmlTextReaderInitializer((System.Xml.IXmlTextReaderInitializer)rObject.UnwrapObject()); }
        /// <summary>
        /// Converts the held initializer, not this wrapper.
        /// </summary>
        public static implicit operator ClrObject(IXmlTextReaderInitializer iXmlTextReaderInitializer) { return iXmlTextReaderInitializer == null ? null : iXmlTextReaderInitializer._IXmlTextReaderInitializer.AsClrObject(); }

        internal System.Xml.IXmlTextReaderInitializer AsObject { get { return _IXmlTextReaderInitializer; } }

        #region Methods
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public void SetInput(ByteArray buffer, int offset, int count, VallaRel.Text.Encoding encoding, XmlDictionaryReaderQuotas quotas, OnXmlDictionaryReaderClose onClose)
        {
            // The input is count bytes of the buffer starting at offset; for example, offset 4 and
            // count 10 covers bytes 4 to 13. The adapter lambda captures onClose and casts the CLR
            // reader to the VallaRel XmlDictionaryReader before each call.
            _IXmlTextReaderInitializer.SetInput((byte[])buffer, offset, count, (System.Text.Encoding)encoding, (System.Xml.XmlDictionaryReaderQuotas)quotas, onClose == null ? null : (System.Xml.OnXmlDictionaryReaderClose)((System.Xml.XmlDictionaryReader reader) => onClose((XmlDictionaryReader)reader)));
        }

        /// <summary>
        /// Works like the buffer overload, but takes the input from the stream and uses the same
        /// lambda to adapt the close callback.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public void SetInput(VallaRel.IO.Stream stream, VallaRel.Text.Encoding encoding, XmlDictionaryReaderQuotas quotas, OnXmlDictionaryReaderClose onClose)
        {
            // A null onClose is passed on as null, so no callback runs when the reader is
            // closed.
            _IXmlTextReaderInitializer.SetInput((System.IO.Stream)stream, (System.Text.Encoding)encoding, (System.Xml.XmlDictionaryReaderQuotas)quotas, onClose == null ? null : (System.Xml.OnXmlDictionaryReaderClose)((System.Xml.XmlDictionaryReader reader) => onClose((XmlDictionaryReader)reader)));
        }
        #endregion

        #region Implementation
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public VallaRel.Type GetType()
        {
            // Reports the runtime class of the wrapped initializer; GetWrappedType below reports
            // this wrapper's class.
            return (VallaRel.Type)_IXmlTextReaderInitializer.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public VallaRel.Type GetWrappedType()
        {
            return (VallaRel.Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public object Unwrap()
        {
            // Returns the raw System.Xml initializer, the same object AsObject returns.
            return _IXmlTextReaderInitializer;
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public VallaRel.IntPtr AsPointer()
        {
            return _IXmlTextReaderInitializer.AsPointer();
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public ClrObject AsClrObject()
        {
            return _IXmlTextReaderInitializer.AsClrObject();
        }
        #endregion
    }
}
