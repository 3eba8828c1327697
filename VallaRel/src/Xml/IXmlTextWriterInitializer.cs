/*
 * Lets dispatch-number clients drive a framework IXmlTextWriterInitializer. The conversions move
 * between ClrObject and this wrapper, SetOutput casts the wrapper stream and encoding back to
 * framework types before forwarding, and the remaining members expose the inner object and its
 * type.
 */
using VallaRel.Common;

namespace VallaRel.Xml
{
    /// <summary>
    /// Script-facing wrapper over a framework IXmlTextWriterInitializer, which redirects a writer
    /// to a new stream.
    /// </summary>
    public class IXmlTextWriterInitializer : IClrObject
    {
        #region Construction
        /// <summary>
        /// Set by the constructor and never reassigned; each forwarding member and the ClrObject
        /// conversion read it.
        /// </summary>
        private System.Xml.IXmlTextWriterInitializer _IXmlTextWriterInitializer;

        public IXmlTextWriterInitializer(System.Xml.IXmlTextWriterInitializer iXmlTextWriterInitializer) { _IXmlTextWriterInitializer = iXmlTextWriterInitializer; }
        #endregion

        /// <summary>
        /// The unwrapped object must implement System.Xml.IXmlTextWriterInitializer, or the cast
        /// throws.
        /// </summary>
        public static implicit operator IXmlTextWriterInitializer(ClrObject rObject) { return rObject == null ? null : new IXmlTextWriterInitializer((System.Xml.IXmlTextWriterInitializer)rObject.UnwrapObject()); }
        /// <summary>
        /// Builds the ClrObject from the inner framework object rather than from this wrapper, so
        /// unwrapping the result gives the framework instance.
        /// </summary>
        public static implicit operator ClrObject(IXmlTextWriterInitializer iXmlTextWriterInitializer) { return iXmlTextWriterInitializer == null ? null : iXmlTextWriterInitializer._IXmlTextWriterInitializer.AsClrObject(); }

        /// <summary>
        /// Gives other library code the framework object directly, without a round trip through
        /// ClrObject.
        /// </summary>
        internal System.Xml.IXmlTextWriterInitializer AsObject { get { return _IXmlTextWriterInitializer; } }

        #region Methods
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public void SetOutput(VallaRel.IO.Stream stream, VallaRel.Text.Encoding encoding, bool ownsStream)
        {
            // When ownsStream is true, closing the writer also closes the stream.
            _IXmlTextWriterInitializer.SetOutput((System.IO.Stream)stream, (System.Text.Encoding)encoding, ownsStream);
        }
        #endregion

        #region Implementation
        /// <summary>
        /// Hides object.GetType and reports the wrapped initializer's runtime type, while
        /// GetWrappedType reports this wrapper class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public VallaRel.Type GetType()
        {
            return (VallaRel.Type)_IXmlTextWriterInitializer.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public VallaRel.Type GetWrappedType()
        {
            // base.GetType is object.GetType, so this yields the wrapper class itself.
            return (VallaRel.Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public object Unwrap()
        {
            // Returns the same stored reference that AsObject and the ClrObject conversion expose.
            return _IXmlTextWriterInitializer;
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public VallaRel.IntPtr AsPointer()
        {
            return _IXmlTextWriterInitializer.AsPointer();
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public VallaRel.ClrObject AsClrObject()
        {
            return _IXmlTextWriterInitializer.AsClrObject();
        }
        #endregion
    }
}
