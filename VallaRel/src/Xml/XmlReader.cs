/*
 * Wraps one System.Xml.XmlReader so that late-bound callers can drive it through members tagged
 * with DispId numbers. Nearly every property and method forwards straight to the single held
 * reader. Its navigation calls (Read, Skip, MoveTo*, ReadTo*) move one shared cursor, so the value
 * of every property depends on which calls came before. Results that are library objects reach the
 * caller in one of three forms: as the raw object, through ClrUtils.AsClrObject (the members whose
 * names end in an underscore), or through ClrUtils.Wrap (schema info, tasks, IDisposable).
 * Implicit operators convert between this wrapper, the raw reader and ClrObject, and each of them
 * maps null to null.
 */
using System;
using System.Linq;
using System.Xml;
using System.Runtime.InteropServices;

namespace VallaRel.Xml {
    #region INTERFACES
    #endregion

    #region WRAPPERS
    /// <summary>
    /// Holds no state of its own apart from the wrapped reader. The DispId numbers run from 0
    /// upward through the properties and then the methods, and late-bound callers reach members by
    /// these numbers, so renumbering or reordering them changes which member an existing caller
    /// invokes.
    /// </summary>
    public class XmlReader :IClrObject {
    
    

        
        
               
        #region   DECLARATION  AND  OPERATOR
        
        /// <summary>
        /// Assigned only in the constructor and never reassigned in this class. Every member reads
        /// it, so all wrappers built around the same reader share one cursor and one open or closed
        /// state.
        /// </summary>
        private System.Xml.XmlReader _XmlReader;
    
        /// <summary>
        /// Does not check its argument. A wrapper built around null throws NullReferenceException
        /// on the first member that touches the field. The conversion operators below avoid this by
        /// returning null instead.
        /// </summary>
        public XmlReader(System.Xml.XmlReader xmlReader) {
            _XmlReader = xmlReader;
        }

        /// <summary>
        /// Each conversion allocates a new wrapper, so converting the same reader twice gives two
        /// distinct wrapper objects. They still compare equal, because Equals and GetHashCode
        /// delegate to the inner reader.
        /// </summary>
        public static implicit operator XmlReader(System.Xml.XmlReader xmlReader) {
            if (xmlReader != null) {
                return new XmlReader(xmlReader);
            } 
            return null;
        }
        /// <summary>
        /// Hands back the held reader itself. Advancing or closing it afterwards also affects this
        /// wrapper.
        /// </summary>
        public static implicit operator System.Xml.XmlReader(XmlReader xmlReader) {
            if (xmlReader != null) {
                return xmlReader._XmlReader;
            }
            return null;
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when the unwrapped object is not a
        /// System.Xml.XmlReader. A null ClrObject yields null without calling UnwrapObject.
        /// </summary>
        public static implicit operator XmlReader(ClrObject rObject) {
            if (rObject != null) {
                return new XmlReader(((System.Xml.XmlReader)VallaRel.Common.ClrUtils.UnwrapObject(rObject)));
            } 
            return null;
        }
        
        /// <summary>
        /// The resulting ClrObject is built from the inner reader, not from this wrapper.
        /// Converting it back through the operator above therefore creates a fresh wrapper.
        /// </summary>
        public static implicit operator ClrObject(XmlReader xmlReader) {
            if (xmlReader != null) {
                return VallaRel.Common.ClrUtils.AsClrObject(xmlReader._XmlReader);
            }
            return null;
        }
        #endregion

        #region   WRAPPED  PROPERTIES
        
        [DispId(0)]
        public XmlReaderSettings Settings {
            get {   
                return ((XmlReaderSettings)(_XmlReader.Settings));
            }
        }
        /// <summary>
        /// Describes the node under the cursor. It is None before the first Read and changes after
        /// every Read or MoveTo call, as do Name, LocalName, Value, Depth and the other node
        /// properties below.
        /// </summary>
        [DispId(1)]
        public System.Xml.XmlNodeType NodeType {
            get {   
                return (_XmlReader.NodeType);
            }
        }
        [DispId(2)]
        public string Name {
            get {   
                return (_XmlReader.Name);
            }
        }
        [DispId(3)]
        public string LocalName {
            get {   
                return (_XmlReader.LocalName);
            }
        }
        [DispId(4)]
        public string NamespaceURI {
            get {   
                return (_XmlReader.NamespaceURI);
            }
        }
        [DispId(5)]
        public string Prefix {
            get {   
                return (_XmlReader.Prefix);
            }
        }
        [DispId(6)]
        public bool HasValue {
            get {   
                return (_XmlReader.HasValue);
            }
        }
        /// <summary>
        /// Its content depends on the node type. For example, it holds the text of a Text node or
        /// the value of an attribute, and it is empty for an Element node.
        /// </summary>
        [DispId(7)]
        public string Value {
            get {   
                return (_XmlReader.Value);
            }
        }
        /// <summary>
        /// Counts nesting from zero at the root element. An attribute of the root element reports
        /// 1, one level deeper than its element.
        /// </summary>
        [DispId(8)]
        public int Depth {
            get {   
                return (_XmlReader.Depth);
            }
        }
        [DispId(9)]
        public string BaseURI {
            get {   
                return (_XmlReader.BaseURI);
            }
        }
        /// <summary>
        /// True for a self-closing element such as &lt;a/&gt;. In that case no EndElement node
        /// follows, so code that waits for the end tag must check this first.
        /// </summary>
        [DispId(10)]
        public bool IsEmptyElement {
            get {   
                return (_XmlReader.IsEmptyElement);
            }
        }
        [DispId(11)]
        public bool IsDefault {
            get {   
                return (_XmlReader.IsDefault);
            }
        }
        [DispId(12)]
        public char QuoteChar {
            get {   
                return ((char)(_XmlReader.QuoteChar));
            }
        }
        [DispId(13)]
        public System.Xml.XmlSpace XmlSpace {
            get {   
                return (_XmlReader.XmlSpace);
            }
        }
        [DispId(14)]
        public string XmlLang {
            get {   
                return (_XmlReader.XmlLang);
            }
        }
        /// <summary>
        /// Goes through ClrUtils.Wrap so that the caller receives this library's IXmlSchemaInfo
        /// form rather than the System.Xml interface.
        /// </summary>
        [DispId(15)]
        public VallaRel.Xml.Schema.IXmlSchemaInfo SchemaInfo {
            get {   
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Xml.Schema.IXmlSchemaInfo>(_XmlReader.SchemaInfo);
            }
        }
        [DispId(16)]
        public Type ValueType {
            get {   
                return ((Type)(_XmlReader.ValueType));
            }
        }
        /// <summary>
        /// Counts the attributes of the current element, or of the element that owns the current
        /// attribute.
        /// </summary>
        [DispId(17)]
        public int AttributeCount {
            get {   
                return (_XmlReader.AttributeCount);
            }
        }
        /// <summary>
        /// Throws ArgumentOutOfRangeException when i is outside 0 to AttributeCount minus 1.
        /// </summary>
        [DispId(18)]
        public string this[int i] {
            get {   
                return (_XmlReader[i]);
            }
        }
        /// <summary>
        /// Returns null when the current element has no attribute with that qualified name.
        /// </summary>
        [DispId(19)]
        public string this[string name] {
            get {   
                return (_XmlReader[name]);
            }
        }
        [DispId(20)]
        public string this[string name, string namespaceURI] {
            get {   
                return (_XmlReader[name, namespaceURI]);
            }
        }
        /// <summary>
        /// Becomes true once Read has moved past the last node. Read then returns false.
        /// </summary>
        [DispId(21)]
        public bool EOF {
            get {   
                return (_XmlReader.EOF);
            }
        }
        [DispId(22)]
        public System.Xml.ReadState ReadState {
            get {   
                return (_XmlReader.ReadState);
            }
        }
        [DispId(23)]
        public XmlNameTable NameTable {
            get {   
                return (XmlNameTable)(_XmlReader.NameTable);
            }
        }
        [DispId(24)]
        public bool CanResolveEntity {
            get {   
                return (_XmlReader.CanResolveEntity);
            }
        }
        [DispId(25)]
        public bool CanReadBinaryContent {
            get {   
                return (_XmlReader.CanReadBinaryContent);
            }
        }
        [DispId(26)]
        public bool CanReadValueChunk {
            get {   
                return (_XmlReader.CanReadValueChunk);
            }
        }
        [DispId(27)]
        public bool HasAttributes {
            get {   
                return (_XmlReader.HasAttributes);
            }
        }
        
        #endregion

        #region   WRAPPED  METHODS
        
        /// <summary>
        /// Returns the typed value as a plain object. ReadContentAsObject_ returns the same value
        /// passed through AsClrObject. The underscore suffix is needed because C# cannot overload
        /// on return type alone.
        /// </summary>
        [DispId(28)]
        public object ReadContentAsObject() {
            return _XmlReader.ReadContentAsObject();
        }
        [DispId(29)]
        public ClrObject ReadContentAsObject_() {
            return VallaRel.Common.ClrUtils.AsClrObject(_XmlReader.ReadContentAsObject());
        }
        [DispId(30)]
        public bool ReadContentAsBoolean() {
            return _XmlReader.ReadContentAsBoolean();
        }
        [DispId(31)]
        public DateTime ReadContentAsDateTime() {
            return _XmlReader.ReadContentAsDateTime();
        }
        [DispId(32)]
        public DateTimeOffset ReadContentAsDateTimeOffset() {
            return (DateTimeOffset)(_XmlReader.ReadContentAsDateTimeOffset());
        }
        [DispId(33)]
        public double ReadContentAsDouble() {
            return _XmlReader.ReadContentAsDouble();
        }
        [DispId(34)]
        public float ReadContentAsFloat() {
            return _XmlReader.ReadContentAsFloat();
        }
        [DispId(35)]
        public decimal ReadContentAsDecimal() {
            return (decimal)(_XmlReader.ReadContentAsDecimal());
        }
        [DispId(36)]
        public int ReadContentAsInt() {
            return _XmlReader.ReadContentAsInt();
        }
        [DispId(37)]
        public long ReadContentAsLong() {
            return _XmlReader.ReadContentAsLong();
        }
        [DispId(38)]
        public string ReadContentAsString() {
            return _XmlReader.ReadContentAsString();
        }
        /// <summary>
        /// The resolver argument is first passed through ClrUtils.UnWrap to obtain the System.Xml
        /// interface, which the library call requires. The same pattern appears in every member
        /// below that takes a resolver.
        /// </summary>
        [DispId(39)]
        public object ReadContentAs(Type returnType, IXmlNamespaceResolver namespaceResolver) {
            return _XmlReader.ReadContentAs((System.Type) returnType, VallaRel.Common.ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>(namespaceResolver));
        }
        [DispId(40)]
        public ClrObject ReadContentAs_(Type returnType, IXmlNamespaceResolver namespaceResolver) {
            return VallaRel.Common.ClrUtils.AsClrObject(_XmlReader.ReadContentAs((System.Type) returnType, VallaRel.Common.ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>(namespaceResolver)));
        }
        /// <summary>
        /// The Element forms read the whole element: they start on its start tag and move past its
        /// end tag.
        /// </summary>
        [DispId(41)]
        public object ReadElementContentAsObject() {
            return _XmlReader.ReadElementContentAsObject();
        }
        [DispId(42)]
        public ClrObject ReadElementContentAsObject_() {
            return VallaRel.Common.ClrUtils.AsClrObject(_XmlReader.ReadElementContentAsObject());
        }
        /// <summary>
        /// The localName and namespaceURI overloads also check that the current element has that
        /// name. The library throws XmlException when it does not.
        /// </summary>
        [DispId(43)]
        public object ReadElementContentAsObject(string localName, string namespaceURI) {
            return _XmlReader.ReadElementContentAsObject(localName, namespaceURI);
        }
        [DispId(44)]
        public ClrObject ReadElementContentAsObject_(string localName, string namespaceURI) {
            return VallaRel.Common.ClrUtils.AsClrObject(_XmlReader.ReadElementContentAsObject(localName, namespaceURI));
        }
        [DispId(45)]
        public bool ReadElementContentAsBoolean() {
            return _XmlReader.ReadElementContentAsBoolean();
        }
        [DispId(46)]
        public bool ReadElementContentAsBoolean(string localName, string namespaceURI) {
            return _XmlReader.ReadElementContentAsBoolean(localName, namespaceURI);
        }
        [DispId(47)]
        public DateTime ReadElementContentAsDateTime() {
            return _XmlReader.ReadElementContentAsDateTime();
        }
        [DispId(48)]
        public DateTime ReadElementContentAsDateTime(string localName, string namespaceURI) {
            return _XmlReader.ReadElementContentAsDateTime(localName, namespaceURI);
        }
        [DispId(49)]
        public double ReadElementContentAsDouble() {
            return _XmlReader.ReadElementContentAsDouble();
        }
        [DispId(50)]
        public double ReadElementContentAsDouble(string localName, string namespaceURI) {
            return _XmlReader.ReadElementContentAsDouble(localName, namespaceURI);
        }
        [DispId(51)]
        public float ReadElementContentAsFloat() {
            return _XmlReader.ReadElementContentAsFloat();
        }
        [DispId(52)]
        public float ReadElementContentAsFloat(string localName, string namespaceURI) {
            return _XmlReader.ReadElementContentAsFloat(localName, namespaceURI);
        }
        [DispId(53)]
        public decimal ReadElementContentAsDecimal() {
            return (decimal)(_XmlReader.ReadElementContentAsDecimal());
        }
        [DispId(54)]
        public decimal ReadElementContentAsDecimal(string localName, string namespaceURI) {
            return (decimal)(_XmlReader.ReadElementContentAsDecimal(localName, namespaceURI));
        }
        [DispId(55)]
        public int ReadElementContentAsInt() {
            return _XmlReader.ReadElementContentAsInt();
        }
        [DispId(56)]
        public int ReadElementContentAsInt(string localName, string namespaceURI) {
            return _XmlReader.ReadElementContentAsInt(localName, namespaceURI);
        }
        [DispId(57)]
        public long ReadElementContentAsLong() {
            return _XmlReader.ReadElementContentAsLong();
        }
        [DispId(58)]
        public long ReadElementContentAsLong(string localName, string namespaceURI) {
            return _XmlReader.ReadElementContentAsLong(localName, namespaceURI);
        }
        [DispId(59)]
        public string ReadElementContentAsString() {
            return _XmlReader.ReadElementContentAsString();
        }
        [DispId(60)]
        public string ReadElementContentAsString(string localName, string namespaceURI) {
            return _XmlReader.ReadElementContentAsString(localName, namespaceURI);
        }
        [DispId(61)]
        public object ReadElementContentAs(Type returnType, IXmlNamespaceResolver namespaceResolver) {
            return _XmlReader.ReadElementContentAs((System.Type) returnType, VallaRel.Common.ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>(namespaceResolver));
        }
        [DispId(62)]
        public ClrObject ReadElementContentAs_(Type returnType, IXmlNamespaceResolver namespaceResolver) {
            return VallaRel.Common.ClrUtils.AsClrObject(_XmlReader.ReadElementContentAs((System.Type) returnType, VallaRel.Common.ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>(namespaceResolver)));
        }
        [DispId(63)]
        public object ReadElementContentAs(Type returnType, IXmlNamespaceResolver namespaceResolver, string localName, string namespaceURI) {
            return _XmlReader.ReadElementContentAs((System.Type) returnType, VallaRel.Common.ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>(namespaceResolver), localName, namespaceURI);
        }
        [DispId(64)]
        public ClrObject ReadElementContentAs_(Type returnType, IXmlNamespaceResolver namespaceResolver, string localName, string namespaceURI) {
            return VallaRel.Common.ClrUtils.AsClrObject(_XmlReader.ReadElementContentAs((System.Type) returnType, VallaRel.Common.ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>(namespaceResolver), localName, namespaceURI));
        }
        /// <summary>
        /// Returns null when the attribute is absent. It reads the value without moving the cursor,
        /// unlike MoveToAttribute.
        /// </summary>
        [DispId(65)]
        public string GetAttribute(string name) {
            return _XmlReader.GetAttribute(name);
        }
        [DispId(66)]
        public string GetAttribute(string name, string namespaceURI) {
            return _XmlReader.GetAttribute(name, namespaceURI);
        }
        /// <summary>
        /// Throws ArgumentOutOfRangeException for an index outside 0 to AttributeCount minus 1.
        /// </summary>
        [DispId(67)]
        public string GetAttribute(int i) {
            return _XmlReader.GetAttribute(i);
        }
        /// <summary>
        /// Returns false and leaves the cursor in place when no such attribute exists. On success,
        /// Name and Value describe the attribute until MoveToElement or Read is called.
        /// </summary>
        [DispId(68)]
        public bool MoveToAttribute(string name) {
            return _XmlReader.MoveToAttribute(name);
        }
        [DispId(69)]
        public bool MoveToAttribute(string name, string ns) {
            return _XmlReader.MoveToAttribute(name, ns);
        }
        /// <summary>
        /// Returns nothing, unlike the string overloads. An out-of-range index throws instead of
        /// reporting false.
        /// </summary>
        [DispId(70)]
        public void MoveToAttribute(int i) {
            _XmlReader.MoveToAttribute(i);
        }
        /// <summary>
        /// MoveToFirstAttribute followed by repeated MoveToNextAttribute visits each attribute
        /// once. MoveToNextAttribute returns false after the last one.
        /// </summary>
        [DispId(71)]
        public bool MoveToFirstAttribute() {
            return _XmlReader.MoveToFirstAttribute();
        }
        [DispId(72)]
        public bool MoveToNextAttribute() {
            return _XmlReader.MoveToNextAttribute();
        }
        /// <summary>
        /// Returns the cursor from an attribute to the element that owns it, so that Name and Value
        /// describe the element again. It returns false when the cursor is not on an attribute.
        /// </summary>
        [DispId(73)]
        public bool MoveToElement() {
            return _XmlReader.MoveToElement();
        }
        /// <summary>
        /// Splits an attribute value into Text and EntityReference nodes. It must be called while
        /// the cursor is on an attribute.
        /// </summary>
        [DispId(74)]
        public bool ReadAttributeValue() {
            return _XmlReader.ReadAttributeValue();
        }
        /// <summary>
        /// Advances the cursor that every other member reads. The reader starts in ReadState
        /// Initial with no current node, so Read or MoveToContent must come first. The method
        /// returns false once no nodes remain.
        /// </summary>
        [DispId(75)]
        public bool Read() {
            return _XmlReader.Read();
        }
        /// <summary>
        /// Closes the shared inner reader. Every other wrapper, ClrObject or raw reference around
        /// the same reader sees it closed.
        /// </summary>
        [DispId(76)]
        public void Close() {
            _XmlReader.Close();
        }
        /// <summary>
        /// On an element start tag, moves past its whole subtree, including the end tag. On any
        /// other node, it behaves like one Read.
        /// </summary>
        [DispId(77)]
        public void Skip() {
            _XmlReader.Skip();
        }
        [DispId(78)]
        public string LookupNamespace(string prefix) {
            return _XmlReader.LookupNamespace(prefix);
        }
        [DispId(79)]
        public void ResolveEntity() {
            _XmlReader.ResolveEntity();
        }
        /// <summary>
        /// The ByteArray argument is cast to byte[] before the call. The method decodes base64 text
        /// and returns the number of bytes written. Call it repeatedly until it returns 0: with
        /// count 1024 and 3000 decoded bytes, the calls return 1024, 1024, 952, then 0.
        /// </summary>
        [DispId(80)]
        public int ReadContentAsBase64(ByteArray buffer, int index, int count) {
            return _XmlReader.ReadContentAsBase64((byte[])buffer, index, count);
        }
        [DispId(81)]
        public int ReadElementContentAsBase64(ByteArray buffer, int index, int count) {
            return _XmlReader.ReadElementContentAsBase64((byte[])buffer, index, count);
        }
        /// <summary>
        /// Works like the base64 reader above but decodes BinHex text, and returns 0 once the
        /// content is exhausted.
        /// </summary>
        [DispId(82)]
        public int ReadContentAsBinHex(ByteArray buffer, int index, int count) {
            return _XmlReader.ReadContentAsBinHex((byte[])buffer, index, count);
        }
        [DispId(83)]
        public int ReadElementContentAsBinHex(ByteArray buffer, int index, int count) {
            return _XmlReader.ReadElementContentAsBinHex((byte[])buffer, index, count);
        }
        /// <summary>
        /// Only valid when CanReadValueChunk is true. It returns the number of chars placed in the
        /// buffer and 0 when the value is exhausted.
        /// </summary>
        [DispId(84)]
        public int ReadValueChunk(CharArray buffer, int index, int count) {
            return _XmlReader.ReadValueChunk((char[])buffer, index, count);
        }
        [DispId(85)]
        public string ReadString() {
            return _XmlReader.ReadString();
        }
        /// <summary>
        /// Skips whitespace, comments, processing instructions and the document type declaration
        /// until it reaches content or the end. It returns the node type it stops on.
        /// </summary>
        [DispId(86)]
        public System.Xml.XmlNodeType MoveToContent() {
            return _XmlReader.MoveToContent();
        }
        /// <summary>
        /// Throws XmlException unless the current content node is an element start tag. On success,
        /// the cursor moves past that tag.
        /// </summary>
        [DispId(87)]
        public void ReadStartElement() {
            _XmlReader.ReadStartElement();
        }
        [DispId(88)]
        public void ReadStartElement(string name) {
            _XmlReader.ReadStartElement(name);
        }
        [DispId(89)]
        public void ReadStartElement(string localname, string ns) {
            _XmlReader.ReadStartElement(localname, ns);
        }
        [DispId(90)]
        public string ReadElementString() {
            return _XmlReader.ReadElementString();
        }
        [DispId(91)]
        public string ReadElementString(string name) {
            return _XmlReader.ReadElementString(name);
        }
        [DispId(92)]
        public string ReadElementString(string localname, string ns) {
            return _XmlReader.ReadElementString(localname, ns);
        }
        /// <summary>
        /// Throws XmlException unless the current content node is an end tag.
        /// </summary>
        [DispId(93)]
        public void ReadEndElement() {
            _XmlReader.ReadEndElement();
        }
        /// <summary>
        /// Calls MoveToContent first, so it can move the cursor even when it returns false.
        /// </summary>
        [DispId(94)]
        public bool IsStartElement() {
            return _XmlReader.IsStartElement();
        }
        [DispId(95)]
        public bool IsStartElement(string name) {
            return _XmlReader.IsStartElement(name);
        }
        [DispId(96)]
        public bool IsStartElement(string localname, string ns) {
            return _XmlReader.IsStartElement(localname, ns);
        }
        /// <summary>
        /// Returns false with the reader at end of file when no later element has that name. Any
        /// remaining nodes have been consumed by then.
        /// </summary>
        [DispId(97)]
        public bool ReadToFollowing(string name) {
            return _XmlReader.ReadToFollowing(name);
        }
        [DispId(98)]
        public bool ReadToFollowing(string localName, string namespaceURI) {
            return _XmlReader.ReadToFollowing(localName, namespaceURI);
        }
        /// <summary>
        /// Looks only inside the current element. When no match is found, it stops on that
        /// element's end tag and returns false.
        /// </summary>
        [DispId(99)]
        public bool ReadToDescendant(string name) {
            return _XmlReader.ReadToDescendant(name);
        }
        [DispId(100)]
        public bool ReadToDescendant(string localName, string namespaceURI) {
            return _XmlReader.ReadToDescendant(localName, namespaceURI);
        }
        /// <summary>
        /// Searches only among following siblings. When none has the name, it stops on the parent's
        /// end tag and returns false.
        /// </summary>
        [DispId(101)]
        public bool ReadToNextSibling(string name) {
            return _XmlReader.ReadToNextSibling(name);
        }
        [DispId(102)]
        public bool ReadToNextSibling(string localName, string namespaceURI) {
            return _XmlReader.ReadToNextSibling(localName, namespaceURI);
        }
        /// <summary>
        /// Consumes the current element: it returns the markup inside it and leaves the cursor
        /// after its end tag. ReadOuterXml also includes the element's own tags.
        /// </summary>
        [DispId(103)]
        public string ReadInnerXml() {
            return _XmlReader.ReadInnerXml();
        }
        [DispId(104)]
        public string ReadOuterXml() {
            return _XmlReader.ReadOuterXml();
        }
        /// <summary>
        /// The cast goes through the operator defined above, so a null subtree reader yields null.
        /// The parent reader must not be moved until the subtree reader is closed. After that, the
        /// parent stands on the end tag of the element the subtree covered.
        /// </summary>
        [DispId(105)]
        public XmlReader ReadSubtree() {
            return (XmlReader)(_XmlReader.ReadSubtree());
        }
        /// <summary>
        /// Disposes the same shared reader that Close acts on, with the same effect on every
        /// reference to it.
        /// </summary>
        [DispId(106)]
        public void Dispose() {
            _XmlReader.Dispose();
        }
        /// <summary>
        /// The async members work only when the inner reader was created with asynchronous support
        /// turned on. The library throws InvalidOperationException otherwise. Results that carry a
        /// value are passed through ClrUtils.Wrap into GenericTask.
        /// </summary>
        [DispId(107)]
        public VallaRel.Threading.Tasks.GenericTask GetValueAsync() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_XmlReader.GetValueAsync());
        }
        [DispId(108)]
        public VallaRel.Threading.Tasks.GenericTask ReadContentAsObjectAsync() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_XmlReader.ReadContentAsObjectAsync());
        }
        [DispId(109)]
        public VallaRel.Threading.Tasks.GenericTask ReadContentAsStringAsync() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_XmlReader.ReadContentAsStringAsync());
        }
        [DispId(110)]
        public VallaRel.Threading.Tasks.GenericTask ReadContentAsAsync(Type returnType, IXmlNamespaceResolver namespaceResolver) {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_XmlReader.ReadContentAsAsync((System.Type) returnType, VallaRel.Common.ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>(namespaceResolver)));
        }
        [DispId(111)]
        public VallaRel.Threading.Tasks.GenericTask ReadElementContentAsObjectAsync() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_XmlReader.ReadElementContentAsObjectAsync());
        }
        [DispId(112)]
        public VallaRel.Threading.Tasks.GenericTask ReadElementContentAsStringAsync() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_XmlReader.ReadElementContentAsStringAsync());
        }
        [DispId(113)]
        public VallaRel.Threading.Tasks.GenericTask ReadElementContentAsAsync(Type returnType, IXmlNamespaceResolver namespaceResolver) {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_XmlReader.ReadElementContentAsAsync((System.Type) returnType, VallaRel.Common.ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>(namespaceResolver)));
        }
        [DispId(114)]
        public VallaRel.Threading.Tasks.GenericTask ReadAsync() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_XmlReader.ReadAsync());
        }
        /// <summary>
        /// SkipAsync carries no result value, so it is cast to Task instead of being wrapped as a
        /// GenericTask like the other async members.
        /// </summary>
        [DispId(115)]
        public VallaRel.Threading.Tasks.Task SkipAsync() {
            return (VallaRel.Threading.Tasks.Task)(_XmlReader.SkipAsync());
        }
        /// <summary>
        /// The buffer is cast to byte[] before the asynchronous call. The wrapped task's result is
        /// the number of bytes written, and 0 means the content is exhausted, as in the synchronous
        /// form.
        /// </summary>
        [DispId(116)]
        public VallaRel.Threading.Tasks.GenericTask ReadContentAsBase64Async(ByteArray buffer, int index, int count) {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_XmlReader.ReadContentAsBase64Async((byte[])buffer, index, count));
        }
        [DispId(117)]
        public VallaRel.Threading.Tasks.GenericTask ReadElementContentAsBase64Async(ByteArray buffer, int index, int count) {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_XmlReader.ReadElementContentAsBase64Async((byte[])buffer, index, count));
        }
        [DispId(118)]
        public VallaRel.Threading.Tasks.GenericTask ReadContentAsBinHexAsync(ByteArray buffer, int index, int count) {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_XmlReader.ReadContentAsBinHexAsync((byte[])buffer, index, count));
        }
        [DispId(119)]
        public VallaRel.Threading.Tasks.GenericTask ReadElementContentAsBinHexAsync(ByteArray buffer, int index, int count) {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_XmlReader.ReadElementContentAsBinHexAsync((byte[])buffer, index, count));
        }
        [DispId(120)]
        public VallaRel.Threading.Tasks.GenericTask ReadValueChunkAsync(CharArray buffer, int index, int count) {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_XmlReader.ReadValueChunkAsync((char[])buffer, index, count));
        }
        [DispId(121)]
        public VallaRel.Threading.Tasks.GenericTask MoveToContentAsync() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_XmlReader.MoveToContentAsync());
        }
        [DispId(122)]
        public VallaRel.Threading.Tasks.GenericTask ReadInnerXmlAsync() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_XmlReader.ReadInnerXmlAsync());
        }
        [DispId(123)]
        public VallaRel.Threading.Tasks.GenericTask ReadOuterXmlAsync() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_XmlReader.ReadOuterXmlAsync());
        }
        /// <summary>
        /// Delegates text conversion to the inner reader.
        /// </summary>
        [DispId(124)]
        public override string ToString() {
            return this._XmlReader.ToString();
        }

        /// <summary>
        /// The argument is passed through UnwrapObject before the comparison, and the inner
        /// reader's Equals makes the decision. This is how two distinct wrappers around one reader
        /// compare equal.
        /// </summary>
        [DispId(125)]
        public override bool Equals(object obj) {
            return this._XmlReader.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Same comparison as the object overload, for callers that hold a ClrObject.
        /// </summary>
        [DispId(126)]
        public bool Equals(ClrObject obj) {
            return this._XmlReader.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Taken from the inner reader so that it stays consistent with Equals.
        /// </summary>
        [DispId(127)]
        public override int GetHashCode() {
            return this._XmlReader.GetHashCode();
        }

        /// <summary>
        /// Wraps the inner reader, not this wrapper, so disposing the result disposes the shared
        /// reader.
        /// </summary>
        [DispId(128)]
        public IDisposable AsIDisposable() {
            return VallaRel.Common.ClrUtils.Wrap<IDisposable>(this._XmlReader);
        }

        /// <summary>
        /// Hides object.GetType rather than overriding it, because GetType is not virtual. A call
        /// through an object reference still returns the wrapper class. This member instead reports
        /// the runtime type of the inner reader.
        /// </summary>
        [DispId(129)]
        public Type GetType() {
            return (Type)this._XmlReader.GetType();
        }

        /// <summary>
        /// base.GetType() reports this wrapper's own class, not the type of the inner reader.
        /// </summary>
        [DispId(130)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the held reader itself, with the same sharing as the implicit conversion to
        /// System.Xml.XmlReader.
        /// </summary>
        [DispId(131)]
        public object Unwrap() {
            return this._XmlReader;
        }

        /// <summary>
        /// Converts the inner reader, not this wrapper, through ClrUtils.AsPointer.
        /// </summary>
        [DispId(132)]
        public IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(this._XmlReader);
        }

        /// <summary>
        /// Gives the same result as the implicit ClrObject conversion, without its null check,
        /// since this instance is never null here.
        /// </summary>
        [DispId(133)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(this._XmlReader);
        }

        #endregion



    }
    #endregion
}
