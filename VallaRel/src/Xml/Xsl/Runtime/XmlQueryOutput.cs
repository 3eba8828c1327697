/*
 * Wraps one framework System.Xml.Xsl.Runtime.XmlQueryOutput, the writer that compiled XSLT uses to
 * emit results, behind a COM-visible facade whose members each carry a fixed DispId. Every member
 * forwards straight to that single held instance. On the way in and out, this library's wrapper
 * types (buffers, navigators, readers, names, tasks) are converted to and from framework types by
 * casts or ClrUtils calls. The class keeps no state beyond that reference, so the order in which
 * document, element, attribute and tree events must arrive is whatever the framework writer
 * enforces. Implicit operators move between the wrapper, the raw framework object and ClrObject,
 * mapping null to null in each direction.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml;
using VallaRel.Threading.Tasks;
using VallaRel.Xml.XPath;
using VallaRel.Common;

namespace VallaRel.Xml.Xsl.Runtime {
    /// <summary>
    /// Implements IClrObject through Unwrap, AsPointer, AsClrObject and the type queries at the
    /// end. The wrapper is a thin handle, so two wrappers built from one framework object write to
    /// the same output.
    /// </summary>
    public class XmlQueryOutput : IClrObject {
        /// <summary>
        /// The only field; it is set by the constructor and never reassigned in this class. Nothing
        /// checks it for null, so a wrapper built around null throws NullReferenceException on the
        /// first member that touches it.
        /// </summary>
        private System.Xml.Xsl.Runtime.XmlQueryOutput _XmlQueryOutput;
    
        /// <summary>
        /// Stores the given instance as is; ownership stays with the caller, and Close or Dispose
        /// here act on that shared instance.
        /// </summary>
        public XmlQueryOutput(System.Xml.Xsl.Runtime.XmlQueryOutput xmlQueryOutput) {
            _XmlQueryOutput = xmlQueryOutput;
        }
        
        /// <summary>
        /// Goes through ClrUtils.UnWrap to pull the framework writer out of the XmlWriter argument,
        /// then chains to the first constructor; what UnWrap does with a writer that is not a query
        /// output is decided in ClrUtils, not here.
        /// </summary>
        public XmlQueryOutput(XmlWriter xmlwriter) : this(ClrUtils.UnWrap<System.Xml.Xsl.Runtime.XmlQueryOutput>(xmlwriter)) {
        }        

        #region Conversion && IClrObject

        /// <summary>
        /// Each conversion allocates a fresh wrapper, so converting the same framework object twice
        /// gives two distinct wrapper references around one writer; null stays null.
        /// </summary>
        public static implicit operator XmlQueryOutput(System.Xml.Xsl.Runtime.XmlQueryOutput xmlQueryOutput) {
            return xmlQueryOutput == null ? null : new XmlQueryOutput(xmlQueryOutput);
        }

        /// <summary>
        /// Hands back the held reference itself, the cheapest way back to the framework API; a null
        /// wrapper yields null rather than throwing.
        /// </summary>
        public static implicit operator System.Xml.Xsl.Runtime.XmlQueryOutput(XmlQueryOutput xmlQueryOutput) {
            return xmlQueryOutput == null ? null : xmlQueryOutput._XmlQueryOutput;
        }

        /// <summary>
        /// The null test casts null to ClrObject so the comparison uses that type's equality. A
        /// non-null ClrObject is unwrapped and cast to the framework type, so one holding any other
        /// kind of object fails here with InvalidCastException, and one whose unwrapped value is
        /// null yields a wrapper around null.
        /// </summary>
        public static implicit operator XmlQueryOutput(ClrObject rObject) {
            return rObject == (ClrObject)null ? null : new XmlQueryOutput((System.Xml.Xsl.Runtime.XmlQueryOutput)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Delegates to ClrUtils.AsClrObject on the held writer, the same call the AsClrObject
        /// method makes; a null wrapper maps to null.
        /// </summary>
        public static implicit operator ClrObject(XmlQueryOutput xmlQueryOutput) {
            return xmlQueryOutput == null ? null : ClrUtils.AsClrObject(xmlQueryOutput._XmlQueryOutput);
        }
        #endregion

        /// <summary>
        /// DispId values run from 0 upward with one distinct number per member, overloads included,
        /// because late-bound COM callers address members by these numbers; renumbering or reusing
        /// one changes which member such a caller reaches.
        /// </summary>
        [DispId(0)]
        public System.Xml.WriteState WriteState {
            // Read from the framework writer on each access, so it reflects calls made through any
            // holder of that same writer.
            get {
                return _XmlQueryOutput.WriteState;
            }
        }
    
        [DispId(1)]
        public System.Xml.XmlSpace XmlSpace {
            get {
                return _XmlQueryOutput.XmlSpace;
            }
        }
    
        [DispId(2)]
        public string XmlLang {
            get {
                return _XmlQueryOutput.XmlLang;
            }
        }
    
        [DispId(3)]
        public XmlWriterSettings Settings {
            get {
                // The cast converts the framework settings object to the XmlWriterSettings type
                // this file resolves.
                return (XmlWriterSettings)_XmlQueryOutput.Settings;
            }
        }
    
        [DispId(4)]
        public void WriteStartDocument() {
            _XmlQueryOutput.WriteStartDocument();
        }
        
        [DispId(5)]
        public void WriteStartDocument(bool standalone) {
            _XmlQueryOutput.WriteStartDocument(standalone);
        }
        
        [DispId(6)]
        public void WriteEndDocument() {
            _XmlQueryOutput.WriteEndDocument();
        }
        
        [DispId(7)]
        public void WriteDocType(string name, string pubid, string sysid, string subset) {
            _XmlQueryOutput.WriteDocType(name, pubid, sysid, subset);
        }
        
        /// <summary>
        /// The three-argument element and attribute starts take prefix, local name and namespace in
        /// that order; the shorter overloads further down drop the prefix, then the namespace.
        /// </summary>
        [DispId(8)]
        public void WriteStartElement(string prefix, string localName, string ns) {
            _XmlQueryOutput.WriteStartElement(prefix, localName, ns);
        }
        
        [DispId(9)]
        public void WriteEndElement() {
            _XmlQueryOutput.WriteEndElement();
        }
        
        [DispId(10)]
        public void WriteFullEndElement() {
            _XmlQueryOutput.WriteFullEndElement();
        }
        
        [DispId(11)]
        public void WriteStartAttribute(string prefix, string localName, string ns) {
            _XmlQueryOutput.WriteStartAttribute(prefix, localName, ns);
        }
        
        [DispId(12)]
        public void WriteEndAttribute() {
            _XmlQueryOutput.WriteEndAttribute();
        }
        
        [DispId(13)]
        public void WriteComment(string text) {
            _XmlQueryOutput.WriteComment(text);
        }
        
        [DispId(14)]
        public void WriteProcessingInstruction(string target, string text) {
            _XmlQueryOutput.WriteProcessingInstruction(target, text);
        }
        
        [DispId(15)]
        public void WriteEntityRef(string name) {
            _XmlQueryOutput.WriteEntityRef(name);
        }
        
        [DispId(16)]
        public void WriteCharEntity(Char ch) {
            // The casts to char convert the Char parameter, so this method and the surrogate
            // overload accept whatever Char this file resolves to.
            _XmlQueryOutput.WriteCharEntity((char)ch);
        }
        
        [DispId(17)]
        public void WriteSurrogateCharEntity(Char lowChar, Char highChar) {
            // Arguments reach the framework in the order they arrive: low surrogate first, then
            // high.
            _XmlQueryOutput.WriteSurrogateCharEntity((char)lowChar, (char)highChar);
        }
        
        [DispId(18)]
        public void WriteWhitespace(string ws) {
            _XmlQueryOutput.WriteWhitespace(ws);
        }
        
        [DispId(19)]
        public void WriteString(string text) {
            _XmlQueryOutput.WriteString(text);
        }
        
        [DispId(20)]
        public void WriteChars(CharArray buffer, int index, int count) {
            // The CharArray buffer is cast to char[] before the call; index and count are not
            // checked here, so out-of-range values surface as errors from the framework writer.
            _XmlQueryOutput.WriteChars((char[])buffer, index, count);
        }
        
        [DispId(21)]
        public void WriteRaw(CharArray buffer, int index, int count) {
            // Same buffer conversion as WriteChars, but the framework writes the characters raw,
            // without escaping.
            _XmlQueryOutput.WriteRaw((char[])buffer, index, count);
        }
        
        [DispId(22)]
        public void WriteRaw(string data) {
            _XmlQueryOutput.WriteRaw(data);
        }
        
        [DispId(23)]
        public void WriteCData(string text) {
            _XmlQueryOutput.WriteCData(text);
        }
        
        [DispId(24)]
        public void WriteBase64(ByteArray buffer, int index, int count) {
            // ByteArray is cast to byte[]; the framework encodes count bytes starting at index as
            // base64 text.
            _XmlQueryOutput.WriteBase64((byte[])buffer, index, count);
        }
        
        [DispId(25)]
        public void Close() {
            // Close, Flush and Dispose act on the shared framework writer, so any other wrapper or
            // code holding it sees the effect.
            _XmlQueryOutput.Close();
        }
        
        [DispId(26)]
        public void Flush() {
            _XmlQueryOutput.Flush();
        }
        
        [DispId(27)]
        public string LookupPrefix(string ns) {
            return _XmlQueryOutput.LookupPrefix(ns);
        }
        
        [DispId(28)]
        public void StartTree(System.Xml.XPath.XPathNodeType rootType) {
            // StartTree and EndTree bracket the construction of one tree whose root kind is given
            // by rootType; the wrapper forwards both calls without tracking whether they are
            // balanced.
            _XmlQueryOutput.StartTree(rootType);
        }
        
        [DispId(29)]
        public void EndTree() {
            _XmlQueryOutput.EndTree();
        }
        
        [DispId(30)]
        public void WriteStartElementUnchecked(string prefix, string localName, string ns) {
            // The Unchecked members reach the framework's fast path, which leaves well-formedness
            // to the caller. An element is opened, its attributes and namespaces are written,
            // StartElementContentUnchecked is called, and then the content and the matching end
            // call follow.
            _XmlQueryOutput.WriteStartElementUnchecked(prefix, localName, ns);
        }
        
        [DispId(31)]
        public void WriteStartElementUnchecked(string localName) {
            _XmlQueryOutput.WriteStartElementUnchecked(localName);
        }
        
        [DispId(32)]
        public void StartElementContentUnchecked() {
            // Marks the switch from attributes to content for the element most recently opened;
            // attribute and namespace calls for that element belong before it.
            _XmlQueryOutput.StartElementContentUnchecked();
        }
        
        [DispId(33)]
        public void WriteEndElementUnchecked(string prefix, string localName, string ns) {
            // The three-argument form repeats the element's prefix, local name and namespace,
            // while the one-argument form gives only the local name; both are forwarded unchanged.
            _XmlQueryOutput.WriteEndElementUnchecked(prefix, localName, ns);
        }
        
        [DispId(34)]
        public void WriteEndElementUnchecked(string localName) {
            _XmlQueryOutput.WriteEndElementUnchecked(localName);
        }
        
        [DispId(35)]
        public void WriteStartAttributeUnchecked(string prefix, string localName, string ns) {
            _XmlQueryOutput.WriteStartAttributeUnchecked(prefix, localName, ns);
        }

        [DispId(36)]
        public void WriteStartAttributeUnchecked(string localName) {
            _XmlQueryOutput.WriteStartAttributeUnchecked(localName);
        }
        
        [DispId(37)]
        public void WriteEndAttributeUnchecked() {
            _XmlQueryOutput.WriteEndAttributeUnchecked();
        }
        
        [DispId(38)]
        public void WriteNamespaceDeclarationUnchecked(string prefix, string ns) {
            // Namespace declarations go between the unchecked element start and
            // StartElementContentUnchecked, alongside attributes.
            _XmlQueryOutput.WriteNamespaceDeclarationUnchecked(prefix, ns);
        }
        
        [DispId(39)]
        public void WriteStringUnchecked(string text) {
            _XmlQueryOutput.WriteStringUnchecked(text);
        }
        
        [DispId(40)]
        public void WriteRawUnchecked(string text) {
            _XmlQueryOutput.WriteRawUnchecked(text);
        }
        
        [DispId(41)]
        public void WriteStartRoot() {
            // WriteStartRoot and WriteEndRoot form another bracket that is passed straight
            // through; nesting is left to the framework.
            _XmlQueryOutput.WriteStartRoot();
        }
        
        [DispId(42)]
        public void WriteEndRoot() {
            _XmlQueryOutput.WriteEndRoot();
        }
        
        [DispId(43)]
        public void WriteStartElementLocalName(string localName) {
            _XmlQueryOutput.WriteStartElementLocalName(localName);
        }
        
        [DispId(44)]
        public void WriteStartAttributeLocalName(string localName) {
            _XmlQueryOutput.WriteStartAttributeLocalName(localName);
        }
        
        [DispId(45)]
        public void WriteStartElementComputed(string tagName, int prefixMappingsIndex) {
            // Computed starts take the name in one of four shapes: a tag name with an int
            // prefixMappingsIndex, a tag name with a namespace URI, a navigator on a node, or a
            // qualified name. The navigator and the qualified name are cast to the framework types
            // first.
            _XmlQueryOutput.WriteStartElementComputed(tagName, prefixMappingsIndex);
        }
        
        [DispId(46)]
        public void WriteStartElementComputed(string tagName, string ns) {
            _XmlQueryOutput.WriteStartElementComputed(tagName, ns);
        }
        
        [DispId(47)]
        public void WriteStartElementComputed(XPathNavigator navigator) {
            _XmlQueryOutput.WriteStartElementComputed((System.Xml.XPath.XPathNavigator)navigator);
        }
        
        [DispId(48)]
        public void WriteStartElementComputed(XmlQualifiedName name) {
            _XmlQueryOutput.WriteStartElementComputed((System.Xml.XmlQualifiedName)name);
        }
        
        [DispId(49)]
        public void WriteStartAttributeComputed(string tagName, int prefixMappingsIndex) {
            // The attribute counterparts take the same four shapes and convert the navigator and
            // qualified name the same way.
            _XmlQueryOutput.WriteStartAttributeComputed(tagName, prefixMappingsIndex);
        }
        
        [DispId(50)]
        public void WriteStartAttributeComputed(string tagName, string ns) {
            _XmlQueryOutput.WriteStartAttributeComputed(tagName, ns);
        }
        
        [DispId(51)]
        public void WriteStartAttributeComputed(XPathNavigator navigator) {
            _XmlQueryOutput.WriteStartAttributeComputed((System.Xml.XPath.XPathNavigator)navigator);
        }
        
        [DispId(52)]
        public void WriteStartAttributeComputed(XmlQualifiedName name) {
            _XmlQueryOutput.WriteStartAttributeComputed((System.Xml.XmlQualifiedName)name);
        }
        
        [DispId(53)]
        public void WriteNamespaceDeclaration(string prefix, string ns) {
            _XmlQueryOutput.WriteNamespaceDeclaration(prefix, ns);
        }
        
        [DispId(54)]
        public void WriteStartNamespace(string prefix) {
            // A namespace node is built in pieces: WriteStartNamespace with the prefix, any number
            // of WriteNamespaceString calls, then WriteEndNamespace. Comments and processing
            // instructions below follow the same start, strings, end pattern, forwarded in the
            // order received.
            _XmlQueryOutput.WriteStartNamespace(prefix);
        }
        
        [DispId(55)]
        public void WriteNamespaceString(string text) {
            _XmlQueryOutput.WriteNamespaceString(text);
        }
        
        [DispId(56)]
        public void WriteEndNamespace() {
            _XmlQueryOutput.WriteEndNamespace();
        }
        
        [DispId(57)]
        public void WriteStartComment() {
            _XmlQueryOutput.WriteStartComment();
        }
        
        [DispId(58)]
        public void WriteCommentString(string text) {
            _XmlQueryOutput.WriteCommentString(text);
        }
        
        [DispId(59)]
        public void WriteEndComment() {
            _XmlQueryOutput.WriteEndComment();
        }
        
        [DispId(60)]
        public void WriteStartProcessingInstruction(string target) {
            _XmlQueryOutput.WriteStartProcessingInstruction(target);
        }
        
        [DispId(61)]
        public void WriteProcessingInstructionString(string text) {
            _XmlQueryOutput.WriteProcessingInstructionString(text);
        }
        
        [DispId(62)]
        public void WriteEndProcessingInstruction() {
            _XmlQueryOutput.WriteEndProcessingInstruction();
        }
        
        [DispId(63)]
        public void WriteItem(XPathItem item) {
            // The XPathItem is cast to the framework item type; whether it is written as a node or
            // as an atomic value is up to the framework.
            _XmlQueryOutput.WriteItem((System.Xml.XPath.XPathItem)item);
        }
        
        [DispId(64)]
        public void XsltCopyOf(XPathNavigator navigator) {
            // Applies the same navigator cast used by the other navigator members before the
            // framework copies the node.
            _XmlQueryOutput.XsltCopyOf((System.Xml.XPath.XPathNavigator)navigator);
        }
        
        [DispId(65)]
        public bool StartCopy(XPathNavigator navigator) {
            // The bool from the framework is returned unchanged; when it is true, the caller must
            // later call EndCopy with the same navigator to finish the copy.
            return _XmlQueryOutput.StartCopy((System.Xml.XPath.XPathNavigator)navigator);
        }
        
        [DispId(66)]
        public void EndCopy(XPathNavigator navigator) {
            _XmlQueryOutput.EndCopy((System.Xml.XPath.XPathNavigator)navigator);
        }
        
        [DispId(67)]
        public void WriteStartElement(string localName, string ns) {
            _XmlQueryOutput.WriteStartElement(localName, ns);
        }
        
        [DispId(68)]
        public void WriteStartElement(string localName) {
            _XmlQueryOutput.WriteStartElement(localName);
        }
        
        [DispId(69)]
        public void WriteAttributeString(string localName, string ns, string value) {
            // Attribute string overloads take a local name and value; a local name, namespace and
            // value; or all four with the prefix first.
            _XmlQueryOutput.WriteAttributeString(localName, ns, value);
        }
        
        [DispId(70)]
        public void WriteAttributeString(string localName, string value) {
            _XmlQueryOutput.WriteAttributeString(localName, value);
        }
        
        [DispId(71)]
        public void WriteAttributeString(string prefix, string localName, string ns, string value) {
            _XmlQueryOutput.WriteAttributeString(prefix, localName, ns, value);
        }
        
        [DispId(72)]
        public void WriteStartAttribute(string localName, string ns) {
            _XmlQueryOutput.WriteStartAttribute(localName, ns);
        }
        
        [DispId(73)]
        public void WriteStartAttribute(string localName) {
            _XmlQueryOutput.WriteStartAttribute(localName);
        }
        
        [DispId(74)]
        public void WriteBinHex(ByteArray buffer, int index, int count) {
            _XmlQueryOutput.WriteBinHex((byte[])buffer, index, count);
        }
        
        [DispId(75)]
        public void WriteNmToken(string name) {
            _XmlQueryOutput.WriteNmToken(name);
        }
        
        [DispId(76)]
        public void WriteName(string name) {
            _XmlQueryOutput.WriteName(name);
        }
        
        [DispId(77)]
        public void WriteQualifiedName(string localName, string ns) {
            _XmlQueryOutput.WriteQualifiedName(localName, ns);
        }
        
        [DispId(78)]
        public void WriteValue(object value) {
            // Both object-typed overloads pass the value through ClrUtils.UnwrapObject before the
            // framework sees it. An argument statically typed as ClrObject binds to the second
            // overload and anything else to the first, but both end in the same call.
            _XmlQueryOutput.WriteValue(ClrUtils.UnwrapObject(value));
        }
        
        [DispId(79)]
        public void WriteValue(ClrObject value) {
            _XmlQueryOutput.WriteValue(ClrUtils.UnwrapObject(value));
        }
        
        [DispId(80)]
        public void WriteValue(string value) {
            // The typed overloads forward directly; DateTimeOffset and Decimal get an explicit
            // cast to the framework types, while the other value types need none.
            _XmlQueryOutput.WriteValue(value);
        }
        
        [DispId(81)]
        public void WriteValue(bool value) {
            _XmlQueryOutput.WriteValue(value);
        }
        
        [DispId(82)]
        public void WriteValue(System.DateTime value) {
            _XmlQueryOutput.WriteValue(value);
        }
        
        [DispId(83)]
        public void WriteValue(DateTimeOffset value) {
            _XmlQueryOutput.WriteValue((System.DateTimeOffset)value);
        }
        
        [DispId(84)]
        public void WriteValue(double value) {
            _XmlQueryOutput.WriteValue(value);
        }
        
        [DispId(85)]
        public void WriteValue(float value) {
            _XmlQueryOutput.WriteValue(value);
        }
        
        [DispId(86)]
        public void WriteValue(Decimal value) {
            _XmlQueryOutput.WriteValue((decimal)value);
        }
        
        [DispId(87)]
        public void WriteValue(int value) {
            _XmlQueryOutput.WriteValue(value);
        }
        
        [DispId(88)]
        public void WriteValue(long value) {
            _XmlQueryOutput.WriteValue(value);
        }
        
        [DispId(89)]
        public void WriteAttributes(XmlReader reader, bool defattr) {
            // The reader is cast to System.Xml.XmlReader, and defattr passes through unchanged.
            _XmlQueryOutput.WriteAttributes((System.Xml.XmlReader)reader, defattr);
        }
        
        [DispId(90)]
        public void WriteNode(XmlReader reader, bool defattr) {
            _XmlQueryOutput.WriteNode((System.Xml.XmlReader)reader, defattr);
        }
        
        [DispId(91)]
        public void WriteNode(XPathNavigator navigator, bool defattr) {
            _XmlQueryOutput.WriteNode((System.Xml.XPath.XPathNavigator)navigator, defattr);
        }
        
        [DispId(92)]
        public void WriteElementString(string localName, string value) {
            _XmlQueryOutput.WriteElementString(localName, value);
        }
        
        [DispId(93)]
        public void WriteElementString(string localName, string ns, string value) {
            _XmlQueryOutput.WriteElementString(localName, ns, value);
        }
        
        [DispId(94)]
        public void WriteElementString(string prefix, string localName, string ns, string value) {
            _XmlQueryOutput.WriteElementString(prefix, localName, ns, value);
        }
        
        [DispId(95)]
        public void Dispose() {
            _XmlQueryOutput.Dispose();
        }

        [DispId(96)]
        public Task WriteStartDocumentAsync() {
            // Each async member starts the framework operation and casts the returned task to the
            // Task type imported from VallaRel.Threading.Tasks. The wrapper never awaits it, so
            // completion and faults are seen only through the returned task.
            return (Task)_XmlQueryOutput.WriteStartDocumentAsync();
        }
    
        [DispId(97)]
        public Task WriteStartDocumentAsync(bool standalone) {
            return (Task)_XmlQueryOutput.WriteStartDocumentAsync(standalone);
        }
    
        [DispId(98)]
        public Task WriteEndDocumentAsync() {
            return (Task)_XmlQueryOutput.WriteEndDocumentAsync();
        }
    
        [DispId(99)]
        public Task WriteDocTypeAsync(string name, string pubid, string sysid, string subset) {
            return (Task)_XmlQueryOutput.WriteDocTypeAsync(name, pubid, sysid, subset);
        }
    
        [DispId(100)]
        public Task WriteStartElementAsync(string prefix, string localName, string ns) {
            return (Task)_XmlQueryOutput.WriteStartElementAsync(prefix, localName, ns);
        }
    
        [DispId(101)]
        public Task WriteEndElementAsync() {
            return (Task)_XmlQueryOutput.WriteEndElementAsync();
        }
    
        [DispId(102)]
        public Task WriteFullEndElementAsync() {
            return (Task)_XmlQueryOutput.WriteFullEndElementAsync();
        }
    
        [DispId(103)]
        public Task WriteAttributeStringAsync(string prefix, string localName, string ns, string value) {
            return (Task)_XmlQueryOutput.WriteAttributeStringAsync(prefix, localName, ns, value);
        }
    
        [DispId(104)]
        public Task WriteCDataAsync(string text) {
            return (Task)_XmlQueryOutput.WriteCDataAsync(text);
        }
    
        [DispId(105)]
        public Task WriteCommentAsync(string text) {
            return (Task)_XmlQueryOutput.WriteCommentAsync(text);
        }
    
        [DispId(106)]
        public Task WriteProcessingInstructionAsync(string name, string text) {
            return (Task)_XmlQueryOutput.WriteProcessingInstructionAsync(name, text);
        }
    
        [DispId(107)]
        public Task WriteEntityRefAsync(string name) {
            return (Task)_XmlQueryOutput.WriteEntityRefAsync(name);
        }
    
        [DispId(108)]
        public Task WriteCharEntityAsync(Char ch) {
            return (Task)_XmlQueryOutput.WriteCharEntityAsync((char)ch);
        }
    
        [DispId(109)]
        public Task WriteWhitespaceAsync(string ws) {
            return (Task)_XmlQueryOutput.WriteWhitespaceAsync(ws);
        }
    
        [DispId(110)]
        public Task WriteStringAsync(string text) {
            return (Task)_XmlQueryOutput.WriteStringAsync(text);
        }
    
        [DispId(111)]
        public Task WriteSurrogateCharEntityAsync(Char lowChar, Char highChar) {
            // Argument order is low then high, matching the synchronous form.
            return (Task)_XmlQueryOutput.WriteSurrogateCharEntityAsync((char)lowChar, (char)highChar);
        }
    
        [DispId(112)]
        public Task WriteCharsAsync(CharArray buffer, int index, int count) {
            // Buffer conversions match those of the synchronous WriteChars, WriteRaw, WriteBase64
            // and WriteBinHex.
            return (Task)_XmlQueryOutput.WriteCharsAsync((char[])buffer, index, count);
        }
    
        [DispId(113)]
        public Task WriteRawAsync(CharArray buffer, int index, int count) {
            return (Task)_XmlQueryOutput.WriteRawAsync((char[])buffer, index, count);
        }
    
        [DispId(114)]
        public Task WriteRawAsync(string data) {
            return (Task)_XmlQueryOutput.WriteRawAsync(data);
        }
    
        [DispId(115)]
        public Task WriteBase64Async(ByteArray buffer, int index, int count) {
            return (Task)_XmlQueryOutput.WriteBase64Async((byte[])buffer, index, count);
        }
    
        [DispId(116)]
        public Task WriteBinHexAsync(ByteArray buffer, int index, int count) {
            return (Task)_XmlQueryOutput.WriteBinHexAsync((byte[])buffer, index, count);
        }
    
        [DispId(117)]
        public Task FlushAsync() {
            return (Task)_XmlQueryOutput.FlushAsync();
        }
    
        [DispId(118)]
        public Task WriteNmTokenAsync(string name) {
            return (Task)_XmlQueryOutput.WriteNmTokenAsync(name);
        }
    
        [DispId(119)]
        public Task WriteNameAsync(string name) {
            return (Task)_XmlQueryOutput.WriteNameAsync(name);
        }
    
        [DispId(120)]
        public Task WriteQualifiedNameAsync(string localName, string ns) {
            return (Task)_XmlQueryOutput.WriteQualifiedNameAsync(localName, ns);
        }
    
        [DispId(121)]
        public Task WriteAttributesAsync(XmlReader reader, bool defattr) {
            return (Task)_XmlQueryOutput.WriteAttributesAsync((System.Xml.XmlReader)reader, defattr);
        }
    
        [DispId(122)]
        public Task WriteNodeAsync(XmlReader reader, bool defattr) {
            return (Task)_XmlQueryOutput.WriteNodeAsync((System.Xml.XmlReader)reader, defattr);
        }
    
        [DispId(123)]
        public Task WriteNodeAsync(XPathNavigator navigator, bool defattr) {
            return (Task)_XmlQueryOutput.WriteNodeAsync((System.Xml.XPath.XPathNavigator)navigator, defattr);
        }

        [DispId(124)]
        public Task WriteElementStringAsync(string prefix, string localName, string ns, string value) {
            return (Task)_XmlQueryOutput.WriteElementStringAsync(prefix, localName, ns, value);
        }
        
        [DispId(125)]
        public override string ToString() {
            // ToString, both Equals overloads and GetHashCode all answer for the held framework
            // writer, so equality and hashing stay consistent with each other.
            return _XmlQueryOutput.ToString();
        }
        
        [DispId(126)]
        public override bool Equals(object obj) {
            // The argument goes through ClrUtils.UnwrapObject before the framework Equals sees it,
            // so the outcome depends on what that call returns for the given object.
            return _XmlQueryOutput.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(127)]
        public bool Equals(ClrObject obj) {
            return _XmlQueryOutput.Equals(ClrUtils.UnwrapObject(obj));
        }
    
        [DispId(128)]
        public override int GetHashCode() {
            return _XmlQueryOutput.GetHashCode();
        }
    
        [DispId(129)]
        public XmlWriter AsXmlWriter() {
            // AsXmlWriter and AsIDisposable wrap the same held writer through ClrUtils.Wrap with
            // the requested type; each call goes to ClrUtils again rather than reusing an earlier
            // result.
            return ClrUtils.Wrap<XmlWriter>(_XmlQueryOutput);
        }

        [DispId(130)]
        public IDisposable AsIDisposable() {
            return ClrUtils.Wrap<IDisposable>(_XmlQueryOutput);
        }


        [DispId(131)]
        public Type GetType() {
            // Declared without override, this GetType hides object.GetType for callers using this
            // type; it reports the held framework writer's type, cast to the Type this file
            // resolves.
            return (Type)_XmlQueryOutput.GetType();
        }

        [DispId(132)]
        public Type GetWrappedType() {
            // base.GetType is object.GetType on the wrapper, so this returns the wrapper's own
            // runtime type, the reverse of GetType above.
            return (Type)base.GetType();
        }

        [DispId(133)]
        public object Unwrap() {
            // Returns the raw held reference, typed as object.
            return _XmlQueryOutput;
        }

        [DispId(134)]
        public IntPtr AsPointer() {
            // Leaves pointer creation to ClrUtils.AsPointer on the held writer; what the pointer
            // refers to and how long it stays valid are set there.
            return ClrUtils.AsPointer(_XmlQueryOutput);
        }

        [DispId(135)]
        public ClrObject AsClrObject() {
            // Makes the same call as the ClrObject conversion operator, without its null check,
            // since a method call on this wrapper means the wrapper exists.
            return ClrUtils.AsClrObject(_XmlQueryOutput);
        }
    }
}
