/*
 * Wraps a System.Xml.IXmlMtomWriterInitializer so it can travel as an IClrObject. SetOutput casts
 * the VallaRel stream and encoding wrappers to their CLR types and passes the other arguments
 * through unchanged. The implicit operators convert between this wrapper and ClrObject.
 */
using VallaRel.Common;

namespace VallaRel.Xml
{
    public class IXmlMtomWriterInitializer : IClrObject
    {
        #region Construction
        private System.Xml.IXmlMtomWriterInitializer _IXmlMtomWriterInitializer;

        /// <summary>
        /// Stores the given implementation as is, without a null check.
        /// </summary>
        public IXmlMtomWriterInitializer(System.Xml.IXmlMtomWriterInitializer iXmlMtomWriterInitializer) { _IXmlMtomWriterInitializer = iXmlMtomWriterInitializer; }
        #endregion

        /// <summary>
        /// Unwraps the ClrObject and casts it to the interface, which throws InvalidCastException
        /// if the held object does not implement it. A null ClrObject gives null.
        /// </summary>
        public static implicit operator IXmlMtomWriterInitializer(ClrObject rObject) { return rObject == null ? null : new IXmlMtomWriterInitializer((System.Xml.IXmlMtomWriterInitializer)rObject.UnwrapObject()); }
        /// <summary>
        /// Converts the inner writer initializer, not this wrapper, so a round trip rebuilds a new
        /// wrapper around the same object.
        /// </summary>
        public static implicit operator ClrObject(IXmlMtomWriterInitializer iXmlMtomWriterInitializer) { return iXmlMtomWriterInitializer == null ? null : iXmlMtomWriterInitializer._IXmlMtomWriterInitializer.AsClrObject(); }

        internal System.Xml.IXmlMtomWriterInitializer AsObject { get { return _IXmlMtomWriterInitializer; } }

        #region Methods
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public void SetOutput(VallaRel.IO.Stream stream, VallaRel.Text.Encoding encoding, int maxSizeInBytes, string startInfo, string boundary, string startUri, bool writeMessageHeaders, bool ownsStream)
        {
            // Only stream and encoding need casts; the size limit, MIME strings and both flags
            // reach the CLR method untouched.
            _IXmlMtomWriterInitializer.SetOutput((System.IO.Stream)stream, (System.Text.Encoding)encoding, maxSizeInBytes, startInfo, boundary, startUri, writeMessageHeaders, ownsStream);
        }
        #endregion

        #region Implementation
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public VallaRel.Type GetType()
        {
            // Reports the runtime class of the wrapped object, while GetWrappedType reports this
            // wrapper's class.
            return (VallaRel.Type)_IXmlMtomWriterInitializer.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public VallaRel.Type GetWrappedType()
        {
            return (VallaRel.Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public object Unwrap()
        {
            return _IXmlMtomWriterInitializer;
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public VallaRel.IntPtr AsPointer()
        {
            return _IXmlMtomWriterInitializer.AsPointer();
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public ClrObject AsClrObject()
        {
            return _IXmlMtomWriterInitializer.AsClrObject();
        }
        #endregion
    }
}
