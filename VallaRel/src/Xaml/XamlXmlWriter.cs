/*
 * Wraps a System.Xaml.XamlXmlWriter that turns a XAML node stream into XML and exposes it to
 * late-bound callers. The constructors build the writer over a stream, a text writer or an
 * XmlWriter, each with or without settings, by converting the VallaRel argument wrappers to their
 * System types. The Write methods then forward each node to the inner writer. Callers emit nodes
 * in XAML node order, such as WriteStartObject, WriteStartMember, WriteValue, WriteEndMember,
 * WriteEndObject, and the inner writer throws when a call breaks that nesting. The conversions and
 * IClrObject members follow the same pattern as the settings wrapper.
 */
using System;
using System.Xaml;

namespace VallaRel.Xaml {
    public class XamlXmlWriter : IClrObject {
        /// <summary>
        /// The inner writer; only constructors assign it, so every member acts on the same
        /// System.Xaml writer and the output target it was built over.
        /// </summary>
        private System.Xaml.XamlXmlWriter _XamlXmlWriter;

        public XamlXmlWriter(System.Xaml.XamlXmlWriter xamlXmlWriter) {
            _XamlXmlWriter = xamlXmlWriter;
        }

        public static implicit operator XamlXmlWriter(System.Xaml.XamlXmlWriter xamlXmlWriter) {
            return xamlXmlWriter != null ?
                new XamlXmlWriter(xamlXmlWriter) :
                null;
        }
        public static implicit operator System.Xaml.XamlXmlWriter(XamlXmlWriter xamlXmlWriter) {
            return xamlXmlWriter != null ?
                xamlXmlWriter._XamlXmlWriter :
                null;
        }
        
        /// <summary>
        /// A ClrObject that does not hold a System.Xaml.XamlXmlWriter fails the cast with
        /// InvalidCastException, and a null ClrObject gives a null wrapper.
        /// </summary>
        public static implicit operator XamlXmlWriter(VallaRel.ClrObject rObject) {
            return ! (rObject == null) ?
                new XamlXmlWriter((System.Xaml.XamlXmlWriter)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) :
                null;
        }
        public static implicit operator VallaRel.ClrObject(XamlXmlWriter xamlXmlWriter) {
            return xamlXmlWriter != null ?
                VallaRel.Common.ClrUtils.AsClrObject(xamlXmlWriter._XamlXmlWriter) :
                null;
        }

        /// <summary>
        /// The casts turn the VallaRel stream and schema context wrappers into System types through
        /// conversions defined on those types; without a settings argument, the library uses its
        /// default writer settings.
        /// </summary>
        public XamlXmlWriter(VallaRel.IO.Stream stream, XamlSchemaContext schemaContext) {
            _XamlXmlWriter = new System.Xaml.XamlXmlWriter(
                (System.IO.Stream) stream,
                (System.Xaml.XamlSchemaContext) schemaContext);
        }

        public XamlXmlWriter(VallaRel.IO.Stream stream, XamlSchemaContext schemaContext, XamlXmlWriterSettings settings) {
            _XamlXmlWriter = new System.Xaml.XamlXmlWriter(
                (System.IO.Stream) stream,
                (System.Xaml.XamlSchemaContext) schemaContext,
                (System.Xaml.XamlXmlWriterSettings) settings);
        }

        public XamlXmlWriter(VallaRel.IO.TextWriter textWriter, XamlSchemaContext schemaContext) {
            _XamlXmlWriter = new System.Xaml.XamlXmlWriter(
                (System.IO.TextWriter) textWriter,
                (System.Xaml.XamlSchemaContext) schemaContext);
        }

        public XamlXmlWriter(VallaRel.IO.TextWriter textWriter, XamlSchemaContext schemaContext, XamlXmlWriterSettings settings) {
            _XamlXmlWriter = new System.Xaml.XamlXmlWriter(
                (System.IO.TextWriter) textWriter,
                (System.Xaml.XamlSchemaContext) schemaContext,
                (System.Xaml.XamlXmlWriterSettings) settings);
        }

        public XamlXmlWriter(VallaRel.Xml.XmlWriter xmlWriter, XamlSchemaContext schemaContext) {
            _XamlXmlWriter = new System.Xaml.XamlXmlWriter(
                (System.Xml.XmlWriter) xmlWriter,
                (System.Xaml.XamlSchemaContext) schemaContext);
        }

        public XamlXmlWriter(VallaRel.Xml.XmlWriter xmlWriter, XamlSchemaContext schemaContext, XamlXmlWriterSettings settings) {
            _XamlXmlWriter = new System.Xaml.XamlXmlWriter(
                (System.Xml.XmlWriter) xmlWriter,
                (System.Xaml.XamlSchemaContext) schemaContext,
                (System.Xaml.XamlXmlWriterSettings) settings);
        }

        /// <summary>
        /// Unwraps a base XamlWriter to System.Xaml.XamlXmlWriter and hands it to the wrapping
        /// constructor, which stores what UnWrap returned without copying it.
        /// </summary>
        public XamlXmlWriter(XamlWriter xamlwriter)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Xaml.XamlXmlWriter>(xamlwriter)) { }
            
        [System.Runtime.InteropServices.DispId(0)]
        public XamlXmlWriterSettings Settings {
            get {
                // The System.Xaml settings come back through an implicit conversion into the local
                // XamlXmlWriterSettings wrapper.
                return _XamlXmlWriter.Settings;
            }
        }
        
        [System.Runtime.InteropServices.DispId(1)]
        public XamlSchemaContext SchemaContext {
            get {
                return _XamlXmlWriter.SchemaContext;
            }
        }
        
        [System.Runtime.InteropServices.DispId(2)]
        public void Flush() {
            _XamlXmlWriter.Flush();
        }
        
        /// <summary>
        /// Opens an object node for the value already held by the enclosing member, instead of
        /// creating a new instance; WriteEndObject closes it, as it does for WriteStartObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public void WriteGetObject(	) {
            _XamlXmlWriter.WriteGetObject(	);
        }
        
        [System.Runtime.InteropServices.DispId(4)]
        public void WriteStartObject(XamlType type) {
            _XamlXmlWriter.WriteStartObject(
                (System.Xaml.XamlType) type);
        }
        
        [System.Runtime.InteropServices.DispId(5)]
        public void WriteEndObject() {
            _XamlXmlWriter.WriteEndObject();
        }
        
        [System.Runtime.InteropServices.DispId(6)]
        public void WriteStartMember(XamlMember property) {
            _XamlXmlWriter.WriteStartMember(
                (System.Xaml.XamlMember) property);
        }
        
        [System.Runtime.InteropServices.DispId(7)]
        public void WriteEndMember() {
            _XamlXmlWriter.WriteEndMember();
        }
        
        /// <summary>
        /// Unwrapping gives the inner writer the raw CLR value rather than a VallaRel wrapper, so
        /// it serializes the value's real type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public void WriteValue(object value) {
            _XamlXmlWriter.WriteValue(
                VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        [System.Runtime.InteropServices.DispId(9)]
        public void WriteValue(VallaRel.ClrObject value) {
            _XamlXmlWriter.WriteValue(
                VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        
        /// <summary>
        /// A namespace declaration goes before the WriteStartObject it applies to, which is the
        /// order a XAML node stream uses.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public void WriteNamespace(NamespaceDeclaration namespaceDeclaration) {
            _XamlXmlWriter.WriteNamespace(
                (System.Xaml.NamespaceDeclaration) namespaceDeclaration);
        }
        
        /// <summary>
        /// Writes only the reader's current node, so copying a whole document means advancing the
        /// reader and calling this once per node.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public void WriteNode(XamlReader reader) {
            _XamlXmlWriter.WriteNode(
                (System.Xaml.XamlReader) reader);
        }
        
        /// <summary>
        /// Close goes to the inner writer; whether the stream, text writer or XmlWriter beneath it
        /// is also closed is up to that writer and its settings.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public void Close() {
            _XamlXmlWriter.Close();
        }
        
        [System.Runtime.InteropServices.DispId(13)]
        public override string ToString() {
            return _XamlXmlWriter.ToString();
        }
        
        /// <summary>
        /// The argument is unwrapped before comparing, so a wrapper and its raw System.Xaml writer
        /// are compared the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public override bool Equals(object obj) {
            return _XamlXmlWriter.Equals(
                VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(15)]
        public bool Equals(VallaRel.ClrObject obj) {
            return _XamlXmlWriter.Equals(
                VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(16)]
        public override int GetHashCode() {
            return _XamlXmlWriter.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispId(17)]
        public XamlWriter AsXamlWriter() {
            return VallaRel.Common.ClrUtils.Wrap<XamlWriter>(
                _XamlXmlWriter);
        }
        
        /// <summary>
        /// System.Xaml's XamlWriter implements IDisposable, so the same inner writer is handed to
        /// ClrUtils.Wrap as that interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public IDisposable AsIDisposable() {
            return VallaRel.Common.ClrUtils.Wrap<IDisposable>(
                _XamlXmlWriter);
        }
        
        /// <summary>
        /// Returns the System.Xaml writer's runtime type, while GetWrappedType returns this
        /// wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public Type GetType() {
            return _XamlXmlWriter.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(20)]
        public Type GetWrappedType() {
            return base.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(21)]
        public object Unwrap() {
            return _XamlXmlWriter;
        }

        /// <summary>
        /// The pointer is produced by ClrUtils for the inner writer, not for this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_XamlXmlWriter);
        }
        
        [System.Runtime.InteropServices.DispId(23)]
        public VallaRel.ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_XamlXmlWriter);
        }
    }
}
