/*
 * Exposes a System.IdentityModel.EnvelopedSignatureReader to late-bound COM clients by holding one
 * instance and forwarding each property and method to it under a fixed dispatch identifier.
 * Arguments go in through casts or UnWrap, which turn wrapper types into System types. Results
 * come back through casts, Wrap or AsClrObject, so the client sees only wrapper types. All reading
 * state lives in that one held reader, so each call starts where the previous one stopped, and
 * clients must keep normal XmlReader order: move or read to a node, inspect it, then read on. The
 * four implicit operators convert between this wrapper, the raw reader and ClrObject in both
 * directions, and each maps null to null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using IClrObject = VallaRel.IClrObject;
using GenericTask = VallaRel.Threading.Tasks.GenericTask;
using IXmlNamespaceResolver = VallaRel.Xml.IXmlNamespaceResolver;
using Schema_IXmlSchemaInfo = VallaRel.Xml.Schema.IXmlSchemaInfo;
using SigningCredentials = VallaRel.IdentityModel.Tokens.SigningCredentials;
using SecurityTokenSerializer = VallaRel.IdentityModel.Selectors.SecurityTokenSerializer;
using SecurityTokenResolver = VallaRel.IdentityModel.Selectors.SecurityTokenResolver;
using XmlReader = VallaRel.Xml.XmlReader;
using XmlReaderSettings = VallaRel.Xml.XmlReaderSettings;
using XmlNameTable = VallaRel.Xml.XmlNameTable;
using XmlDictionaryReaderQuotas = VallaRel.Xml.XmlDictionaryReaderQuotas;
using XmlDictionaryString = VallaRel.Xml.XmlDictionaryString;
using XmlDictionaryStringArray = VallaRel.Xml.XmlDictionaryStringArray;
using UniqueId = VallaRel.Xml.UniqueId;
using Stream = VallaRel.IO.Stream;

namespace VallaRel.IdentityModel
{
    /// <summary>
    /// COM-visible wrapper around the signed-XML reader. The DispId values are the dispatch
    /// identifiers that late-bound clients call by, so renumbering or reusing one changes which
    /// method an existing client reaches.
    /// </summary>
    public class EnvelopedSignatureReader
    : IClrObject
    {
        /// <summary>
        /// The single wrapped reader. Every member forwards to it, so reader position, signature
        /// state and closed state all live there and never in this wrapper.
        /// </summary>
        private System.IdentityModel.EnvelopedSignatureReader _EnvelopedSignatureReader;

        /// <summary>
        /// Wraps an existing reader without copying it. Calls made through this wrapper and through
        /// the original reference move the same reader.
        /// </summary>
        public EnvelopedSignatureReader(System.IdentityModel.EnvelopedSignatureReader envelopedSignatureReader) => _EnvelopedSignatureReader = envelopedSignatureReader;
        /// <summary>
        /// Builds a new reader over the given XmlReader using the given token serializer. All other
        /// settings are left to the underlying constructor's defaults.
        /// </summary>
        public EnvelopedSignatureReader(XmlReader reader, SecurityTokenSerializer securityTokenSerializer) => _EnvelopedSignatureReader = new System.IdentityModel.EnvelopedSignatureReader(reader, securityTokenSerializer);
        /// <summary>
        /// Same as the two-argument form, plus a resolver that is used to find the signing token.
        /// </summary>
        public EnvelopedSignatureReader(XmlReader reader, SecurityTokenSerializer securityTokenSerializer, SecurityTokenResolver signingTokenResolver) => _EnvelopedSignatureReader = new System.IdentityModel.EnvelopedSignatureReader(reader, securityTokenSerializer, signingTokenResolver);
        /// <summary>
        /// Passes all three flags straight through in the same order. Swapping requireSignature,
        /// automaticallyReadSignature and resolveIntrinsicSigningKeys would still compile but would
        /// change which rule the reader enforces.
        /// </summary>
        public EnvelopedSignatureReader(XmlReader reader, SecurityTokenSerializer securityTokenSerializer, SecurityTokenResolver signingTokenResolver, bool requireSignature, bool automaticallyReadSignature, bool resolveIntrinsicSigningKeys) => _EnvelopedSignatureReader = new System.IdentityModel.EnvelopedSignatureReader(reader, securityTokenSerializer, signingTokenResolver, requireSignature, automaticallyReadSignature, resolveIntrinsicSigningKeys);
        /// <summary>
        /// Takes a reader that was exposed through its DelegatingXmlDictionaryReader view and
        /// recovers the enveloped signature reader behind it. The unwrapped object must be an
        /// EnvelopedSignatureReader for this to work.
        /// </summary>
        public EnvelopedSignatureReader(DelegatingXmlDictionaryReader delegatingxmldictionaryreader)
        : this(delegatingxmldictionaryreader.UnWrap<System.IdentityModel.EnvelopedSignatureReader>())
        {}

        /// <summary>
        /// A null reader converts to a null wrapper, not to a wrapper around null. This keeps null
        /// checks on the COM side meaningful.
        /// </summary>
        public static implicit operator EnvelopedSignatureReader(System.IdentityModel.EnvelopedSignatureReader envelopedSignatureReader) => envelopedSignatureReader == null ? null : new EnvelopedSignatureReader(envelopedSignatureReader);
        /// <summary>
        /// A null wrapper converts back to null.
        /// </summary>
        public static implicit operator System.IdentityModel.EnvelopedSignatureReader(EnvelopedSignatureReader envelopedSignatureReader) => envelopedSignatureReader?._EnvelopedSignatureReader;
        /// <summary>
        /// The cast to the System type throws InvalidCastException if the ClrObject holds some
        /// other kind of object. A null ClrObject gives null.
        /// </summary>
        public static implicit operator EnvelopedSignatureReader(ClrObject rObject) => rObject == null ? null : new EnvelopedSignatureReader((System.IdentityModel.EnvelopedSignatureReader)rObject.UnwrapObject());
        /// <summary>
        /// A null wrapper gives a null ClrObject instead of throwing.
        /// </summary>
        public static implicit operator ClrObject(EnvelopedSignatureReader envelopedSignatureReader) => envelopedSignatureReader?._EnvelopedSignatureReader.AsClrObject();

        // -------------------------------------------------------------------
        // Properties:
        // -------------------------------------------------------------------
        [DispId(0)] public SigningCredentials SigningCredentials { get { return ((SigningCredentials)_EnvelopedSignatureReader.SigningCredentials); } }
        /// <summary>
        /// The three indexers all return attribute values, looked up by position, by name, or by
        /// name and namespace. Each one has its own DispId so COM clients can tell the overloads
        /// apart.
        /// </summary>
        [DispId(1)] public new System.String this[System.Int32 i] { get { return _EnvelopedSignatureReader[i]; } }
        /// <summary>
        /// Looks the attribute up by its qualified name on the current node. As with any XmlReader,
        /// a name that matches no attribute gives null rather than an exception, so callers can
        /// test the result instead of checking AttributeCount first.
        /// </summary>
        [DispId(2)] public new System.String this[System.String name] { get { return _EnvelopedSignatureReader[name]; } }
        /// <summary>
        /// Matches on local name plus namespace URI, so an attribute written with a prefix is found
        /// whatever prefix the document used. It gives null when no attribute on the current node
        /// matches both parts.
        /// </summary>
        [DispId(3)] public new System.String this[System.String name, System.String namespaceURI] { get { return _EnvelopedSignatureReader[name, namespaceURI]; } }
        /// <summary>
        /// Sets the valid range for every index-based attribute member here: the indexer at DispId
        /// 1, GetAttribute at DispId 34 and MoveToAttribute at DispId 38. For example, with a count
        /// of 3 the valid indices are 0, 1 and 2, and 3 is out of range. On nodes that carry no
        /// attributes the count is 0.
        /// </summary>
        [DispId(4)] public new System.Int32 AttributeCount { get { return _EnvelopedSignatureReader.AttributeCount; } }
        [DispId(5)] public new System.String BaseURI { get { return _EnvelopedSignatureReader.BaseURI; } }
        /// <summary>
        /// Nesting level of the current node as the shared reader sees it. The document's root
        /// element is at 0 and its children are at 1. After a move onto one of its attributes, the
        /// reported depth is one deeper than the element's.
        /// </summary>
        [DispId(6)] public new System.Int32 Depth { get { return _EnvelopedSignatureReader.Depth; } }
        /// <summary>
        /// Turns true only after Read has run past the last node. At that point Read returns false
        /// and the node-level properties no longer describe a real node.
        /// </summary>
        [DispId(7)] public new System.Boolean EOF { get { return _EnvelopedSignatureReader.EOF; } }
        /// <summary>
        /// Tells whether Value is meaningful for the current node type. Element nodes, for example,
        /// carry no value, while text and attribute nodes do.
        /// </summary>
        [DispId(8)] public new System.Boolean HasValue { get { return _EnvelopedSignatureReader.HasValue; } }
        /// <summary>
        /// True only for an attribute whose value came from a DTD or schema default rather than
        /// from the document text.
        /// </summary>
        [DispId(9)] public new System.Boolean IsDefault { get { return _EnvelopedSignatureReader.IsDefault; } }
        /// <summary>
        /// Distinguishes an element written as self-closing from one with a separate end tag. No
        /// EndElement node follows a self-closing element, so a loop that waits for EndElement has
        /// to test this first or it will run on into the next sibling.
        /// </summary>
        [DispId(10)] public new System.Boolean IsEmptyElement { get { return _EnvelopedSignatureReader.IsEmptyElement; } }
        [DispId(11)] public new System.String LocalName { get { return _EnvelopedSignatureReader.LocalName; } }
        /// <summary>
        /// Includes the prefix, while LocalName at DispId 11 does not. For an element written as
        /// x:Item, Name is x:Item, LocalName is Item and Prefix is x.
        /// </summary>
        [DispId(12)] public new System.String Name { get { return _EnvelopedSignatureReader.Name; } }
        /// <summary>
        /// The URI bound to the node's prefix, or to the default namespace in scope. This, not the
        /// prefix, is what identifies the element.
        /// </summary>
        [DispId(13)] public new System.String NamespaceURI { get { return _EnvelopedSignatureReader.NamespaceURI; } }
        /// <summary>
        /// The cast converts the System name table into its wrapper type. Names that the reader
        /// reports come from this table.
        /// </summary>
        [DispId(14)] public new XmlNameTable NameTable { get { return ((XmlNameTable)_EnvelopedSignatureReader.NameTable); } }
        /// <summary>
        /// Returned as the System enum with no wrapper, so clients compare it against
        /// System.Xml.XmlNodeType values directly.
        /// </summary>
        [DispId(15)] public new System.Xml.XmlNodeType NodeType { get { return _EnvelopedSignatureReader.NodeType; } }
        [DispId(16)] public new System.String Prefix { get { return _EnvelopedSignatureReader.Prefix; } }
        /// <summary>
        /// Only meaningful on attribute nodes, where it is the double or single quote that
        /// surrounded the value in the source text.
        /// </summary>
        [DispId(17)] public new Char QuoteChar { get { return ((Char)_EnvelopedSignatureReader.QuoteChar); } }
        /// <summary>
        /// Moves from Initial before the first Read to Interactive while reading, then to EndOfFile
        /// or Closed. Once Close or Dispose has run it reports Closed.
        /// </summary>
        [DispId(18)] public new System.Xml.ReadState ReadState { get { return _EnvelopedSignatureReader.ReadState; } }
        /// <summary>
        /// Its contents depend on NodeType: text for text nodes, the attribute value on attribute
        /// nodes, and nothing for element nodes.
        /// </summary>
        [DispId(19)] public new System.String Value { get { return _EnvelopedSignatureReader.Value; } }
        /// <summary>
        /// The System.Type that the current value would read as, cast to the wrapper Type so
        /// late-bound clients can hold it.
        /// </summary>
        [DispId(20)] public new Type ValueType { get { return ((Type)_EnvelopedSignatureReader.ValueType); } }
        /// <summary>
        /// Inherited from the nearest enclosing xml:lang attribute, so it can be set even when the
        /// current node has no such attribute of its own.
        /// </summary>
        [DispId(21)] public new System.String XmlLang { get { return _EnvelopedSignatureReader.XmlLang; } }
        [DispId(22)] public new System.Xml.XmlSpace XmlSpace { get { return _EnvelopedSignatureReader.XmlSpace; } }
        /// <summary>
        /// Tells whether StartCanonicalization at DispId 58 can be used on this reader. Callers
        /// should check it before starting canonical output.
        /// </summary>
        [DispId(23)] public new System.Boolean CanCanonicalize { get { return _EnvelopedSignatureReader.CanCanonicalize; } }
        /// <summary>
        /// The size limits the reader applies while reading, converted by the cast into the wrapper
        /// quotas type.
        /// </summary>
        [DispId(24)] public new XmlDictionaryReaderQuotas Quotas { get { return ((XmlDictionaryReaderQuotas)_EnvelopedSignatureReader.Quotas); } }
        [DispId(25)] public new XmlReaderSettings Settings { get { return ((XmlReaderSettings)_EnvelopedSignatureReader.Settings); } }
        /// <summary>
        /// SchemaInfo is an interface, so it is wrapped through Wrap rather than cast like the
        /// other wrapper types.
        /// </summary>
        [DispId(26)] public new Schema_IXmlSchemaInfo SchemaInfo { get { return _EnvelopedSignatureReader.SchemaInfo.Wrap<Schema_IXmlSchemaInfo>(); } }
        /// <summary>
        /// Tells whether ResolveEntity at DispId 49 can expand entity reference nodes on this
        /// reader.
        /// </summary>
        [DispId(27)] public new System.Boolean CanResolveEntity { get { return _EnvelopedSignatureReader.CanResolveEntity; } }
        /// <summary>
        /// Gates the Base64 and BinHex chunk readers, including DispIds 45, 46, 169 and 170 and
        /// their async forms.
        /// </summary>
        [DispId(28)] public new System.Boolean CanReadBinaryContent { get { return _EnvelopedSignatureReader.CanReadBinaryContent; } }
        /// <summary>
        /// Gates ReadValueChunk at DispId 48 and ReadValueChunkAsync at DispId 205.
        /// </summary>
        [DispId(29)] public new System.Boolean CanReadValueChunk { get { return _EnvelopedSignatureReader.CanReadValueChunk; } }
        /// <summary>
        /// True when the current node has at least one attribute. It is the same test as
        /// AttributeCount being above 0.
        /// </summary>
        [DispId(30)] public new System.Boolean HasAttributes { get { return _EnvelopedSignatureReader.HasAttributes; } }

        // -------------------------------------------------------------------
        // Methods:
        // -------------------------------------------------------------------
        [DispId(31)]
        public System.Boolean Read()
        {
            // Each call moves the one shared reader forward by one node, so every property above
            // then reports on the node this call reached. It returns false once no nodes remain,
            // and EOF becomes true at that point.
            return _EnvelopedSignatureReader.Read();
        }

        /// <summary>
        /// Forwards the explicit signature read. Callers that built the reader with
        /// automaticallyReadSignature set to false use this to pick up the signature element at the
        /// current position.
        /// </summary>
        [DispId(32)]
        public System.Boolean TryReadSignature()
        {
            // The boolean result is passed back unchanged. The wrapper keeps no record of the
            // outcome, so the caller has to keep it.
            return _EnvelopedSignatureReader.TryReadSignature();
        }

        /// <summary>
        /// Close and Dispose (DispId 191) both go to the same underlying reader. Once either one is
        /// called, every other member acts on a closed reader.
        /// </summary>
        [DispId(33)]
        public new void Close()
        {
            _EnvelopedSignatureReader.Close();
        }

        [DispId(34)]
        public new System.String GetAttribute(System.Int32 i)
        {
            // Same lookup as the indexer at DispId 1. It reads an attribute without moving the
            // reader off the element, so a later Read still starts from the element.
            return _EnvelopedSignatureReader.GetAttribute(i);
        }

        [DispId(35)]
        public new System.String GetAttribute(System.String name)
        {
            // Gives null when no attribute on the current node has this name. The reader's
            // position is left unchanged either way.
            return _EnvelopedSignatureReader.GetAttribute(name);
        }

        [DispId(36)]
        public new System.String GetAttribute(System.String name, System.String namespaceURI)
        {
            // Matches local name and namespace URI. Like the other GetAttribute overloads, it
            // never moves the reader.
            return _EnvelopedSignatureReader.GetAttribute(name, namespaceURI);
        }

        [DispId(37)]
        public new System.String LookupNamespace(System.String prefix)
        {
            // Resolves the prefix against the declarations in scope at the current node. A prefix
            // that is not declared in scope gives null.
            return _EnvelopedSignatureReader.LookupNamespace(prefix);
        }

        [DispId(38)]
        public new void MoveToAttribute(System.Int32 i)
        {
            // Unlike the name-based overloads, this one returns nothing. An index outside 0 to
            // AttributeCount minus 1 throws instead of reporting failure.
            _EnvelopedSignatureReader.MoveToAttribute(i);
        }

        [DispId(39)]
        public new System.Boolean MoveToAttribute(System.String name)
        {
            // Moves onto the named attribute and returns true. When there is no match it returns
            // false and leaves the reader where it was.
            return _EnvelopedSignatureReader.MoveToAttribute(name);
        }

        [DispId(40)]
        public new System.Boolean MoveToAttribute(System.String name, System.String ns)
        {
            // Same as DispId 39, but the match also requires the namespace URI to agree.
            return _EnvelopedSignatureReader.MoveToAttribute(name, ns);
        }

        [DispId(41)]
        public new System.Boolean MoveToElement()
        {
            // Returns from an attribute to the element that owns it. It gives false when the
            // reader is already on an element or on another node type, and the position is then
            // unchanged.
            return _EnvelopedSignatureReader.MoveToElement();
        }

        [DispId(42)]
        public new System.Boolean MoveToFirstAttribute()
        {
            // Starts the usual attribute loop: this call, then MoveToNextAttribute at DispId 43
            // until it returns false, then MoveToElement. With two attributes the calls return
            // true, true, then false.
            return _EnvelopedSignatureReader.MoveToFirstAttribute();
        }

        [DispId(43)]
        public new System.Boolean MoveToNextAttribute()
        {
            // Returns false after the last attribute and leaves the reader on that last attribute.
            // That is why the loop ends with MoveToElement at DispId 41.
            return _EnvelopedSignatureReader.MoveToNextAttribute();
        }

        [DispId(44)]
        public new System.Boolean ReadAttributeValue()
        {
            // Only valid while positioned on an attribute. It steps into the attribute value as
            // text and entity reference nodes, and returns false when no further value node
            // remains.
            return _EnvelopedSignatureReader.ReadAttributeValue();
        }

        /// <summary>
        /// The caller's buffer is filled from index for at most count bytes. The return value is
        /// the number of bytes written, and it is 0 once the content is used up.
        /// </summary>
        [DispId(45)]
        public new System.Int32 ReadContentAsBase64(ByteArray buffer, System.Int32 index, System.Int32 count)
        {
            return _EnvelopedSignatureReader.ReadContentAsBase64(buffer, index, count);
        }

        [DispId(46)]
        public new System.Int32 ReadContentAsBinHex(ByteArray buffer, System.Int32 index, System.Int32 count)
        {
            // Same index, count and return contract as the Base64 chunk reader at DispId 45, but
            // it decodes BinHex text.
            return _EnvelopedSignatureReader.ReadContentAsBinHex(buffer, index, count);
        }

        [DispId(47)]
        public new UniqueId ReadContentAsUniqueId()
        {
            // Parses the content as a UniqueId and converts the result to the wrapper type by the
            // cast.
            return ((UniqueId)_EnvelopedSignatureReader.ReadContentAsUniqueId());
        }

        /// <summary>
        /// Fills chars into the caller's buffer the same way. The return value is the number of
        /// chars written.
        /// </summary>
        [DispId(48)]
        public new System.Int32 ReadValueChunk(CharArray buffer, System.Int32 index, System.Int32 count)
        {
            return _EnvelopedSignatureReader.ReadValueChunk(buffer, index, count);
        }

        [DispId(49)]
        public new void ResolveEntity()
        {
            // Only meaningful when NodeType is EntityReference and CanResolveEntity is true. It
            // expands the entity so the following Read steps into its content.
            _EnvelopedSignatureReader.ResolveEntity();
        }

        [DispId(50)]
        public new void MoveToStartElement()
        {
            // Skips ahead to content and checks that the reader is on a start element, throwing if
            // it is not. Unlike ReadStartElement, it leaves the reader on the element rather than
            // past it.
            _EnvelopedSignatureReader.MoveToStartElement();
        }

        [DispId(51)]
        public new void ReadFullStartElement()
        {
            // Like ReadStartElement at DispId 172, but it also throws on a self-closing element.
            // Code after it can therefore rely on an end tag coming later.
            _EnvelopedSignatureReader.ReadFullStartElement();
        }

        [DispId(52)]
        public new System.Boolean ReadElementContentAsBoolean()
        {
            // Reads the text of the current element, converts it and moves past its end tag. Text
            // that is not a valid boolean, such as yes, makes the call throw.
            return _EnvelopedSignatureReader.ReadElementContentAsBoolean();
        }

        [DispId(53)]
        public new System.Int32 ReadElementContentAsInt()
        {
            // The value has to fit in 32 bits. Text such as 3000000000 exceeds Int32.MaxValue and
            // makes this call fail, while the same element reads correctly through
            // ReadElementContentAsLong at DispId 54.
            return _EnvelopedSignatureReader.ReadElementContentAsInt();
        }

        [DispId(54)]
        public new System.Int64 ReadElementContentAsLong()
        {
            // Covers 64-bit values. Use it where element text can go past the Int32 range that
            // DispId 53 accepts.
            return _EnvelopedSignatureReader.ReadElementContentAsLong();
        }

        [DispId(55)]
        public new System.Double ReadElementContentAsDouble()
        {
            return _EnvelopedSignatureReader.ReadElementContentAsDouble();
        }

        [DispId(56)]
        public new System.DateTime ReadElementContentAsDateTime()
        {
            // Parses the element's text as an XML date-time and moves past the end tag. The result
            // is a plain DateTime with no wrapper cast.
            return _EnvelopedSignatureReader.ReadElementContentAsDateTime();
        }

        [DispId(57)]
        public new ByteArray ReadElementContentAsBase64()
        {
            // Decodes the whole element in one call and returns the bytes converted to ByteArray.
            // Use the buffer overload at DispId 169 to read large content in pieces.
            return ((ByteArray)_EnvelopedSignatureReader.ReadElementContentAsBase64());
        }

        /// <summary>
        /// Canonical output is written to the stream until EndCanonicalization is called. The two
        /// calls have to be paired on the same reader.
        /// </summary>
        [DispId(58)]
        public new void StartCanonicalization(Stream stream, System.Boolean includeComments, StringArray inclusivePrefixes)
        {
            _EnvelopedSignatureReader.StartCanonicalization(stream, includeComments, inclusivePrefixes);
        }

        [DispId(59)]
        public new void EndCanonicalization()
        {
            _EnvelopedSignatureReader.EndCanonicalization();
        }

        [DispId(60)]
        public new void MoveToStartElement(System.String name)
        {
            // Same check as DispId 50, but it also requires the element's qualified name to match
            // and throws when it does not.
            _EnvelopedSignatureReader.MoveToStartElement(name);
        }

        [DispId(61)]
        public new void MoveToStartElement(System.String localName, System.String namespaceUri)
        {
            _EnvelopedSignatureReader.MoveToStartElement(localName, namespaceUri);
        }

        [DispId(62)]
        public new void MoveToStartElement(XmlDictionaryString localName, XmlDictionaryString namespaceUri)
        {
            // Dictionary-string form of DispId 61. It matches on local name and namespace URI.
            _EnvelopedSignatureReader.MoveToStartElement(localName, namespaceUri);
        }

        [DispId(63)]
        public new System.Boolean IsLocalName(System.String localName)
        {
            // Compares the current node's local name without moving the reader, so it can be
            // called repeatedly while deciding how to handle one element.
            return _EnvelopedSignatureReader.IsLocalName(localName);
        }

        [DispId(64)]
        public new System.Boolean IsLocalName(XmlDictionaryString localName)
        {
            return _EnvelopedSignatureReader.IsLocalName(localName);
        }

        [DispId(65)]
        public new System.Boolean IsNamespaceUri(System.String namespaceUri)
        {
            // Compares the current node's namespace URI without moving the reader.
            return _EnvelopedSignatureReader.IsNamespaceUri(namespaceUri);
        }

        [DispId(66)]
        public new System.Boolean IsNamespaceUri(XmlDictionaryString namespaceUri)
        {
            return _EnvelopedSignatureReader.IsNamespaceUri(namespaceUri);
        }

        [DispId(67)]
        public new void ReadFullStartElement(System.String name)
        {
            _EnvelopedSignatureReader.ReadFullStartElement(name);
        }

        [DispId(68)]
        public new void ReadFullStartElement(System.String localName, System.String namespaceUri)
        {
            _EnvelopedSignatureReader.ReadFullStartElement(localName, namespaceUri);
        }

        [DispId(69)]
        public new void ReadFullStartElement(XmlDictionaryString localName, XmlDictionaryString namespaceUri)
        {
            _EnvelopedSignatureReader.ReadFullStartElement(localName, namespaceUri);
        }

        [DispId(70)]
        public new void ReadStartElement(XmlDictionaryString localName, XmlDictionaryString namespaceUri)
        {
            _EnvelopedSignatureReader.ReadStartElement(localName, namespaceUri);
        }

        [DispId(71)]
        public new System.Boolean IsStartElement(XmlDictionaryString localName, XmlDictionaryString namespaceUri)
        {
            return _EnvelopedSignatureReader.IsStartElement(localName, namespaceUri);
        }

        [DispId(72)]
        public new System.Int32 IndexOfLocalName(StringArray localNames, System.String namespaceUri)
        {
            // Gives the position in localNames of the current node's local name when the namespace
            // matches, or -1 otherwise. With the list a, b, c and the reader on b, the result is
            // 1.
            return _EnvelopedSignatureReader.IndexOfLocalName(localNames, namespaceUri);
        }

        [DispId(73)]
        public new System.Int32 IndexOfLocalName(XmlDictionaryStringArray localNames, XmlDictionaryString namespaceUri)
        {
            return _EnvelopedSignatureReader.IndexOfLocalName(localNames, namespaceUri);
        }

        [DispId(74)]
        public new System.String GetAttribute(XmlDictionaryString localName, XmlDictionaryString namespaceUri)
        {
            return _EnvelopedSignatureReader.GetAttribute(localName, namespaceUri);
        }

        /// <summary>
        /// Length is set by the underlying call even when it returns false.
        /// </summary>
        [DispId(75)]
        public new System.Boolean TryGetBase64ContentLength(out System.Int32 length)
        {
            return _EnvelopedSignatureReader.TryGetBase64ContentLength(out length);
        }

        [DispId(76)]
        public new System.Int32 ReadValueAsBase64(ByteArray buffer, System.Int32 offset, System.Int32 count)
        {
            // Fills the caller's buffer from the current value, starting at offset and taking at
            // most count bytes. The result is the number of bytes decoded.
            return _EnvelopedSignatureReader.ReadValueAsBase64(buffer, offset, count);
        }

        [DispId(77)]
        public new ByteArray ReadContentAsBase64()
        {
            return ((ByteArray)_EnvelopedSignatureReader.ReadContentAsBase64());
        }

        [DispId(78)]
        public new System.String ReadContentAsString()
        {
            // Joins the text, CDATA and whitespace content at the current position into one
            // string. It stops at the next element start or end tag, so it does not descend into
            // child elements.
            return _EnvelopedSignatureReader.ReadContentAsString();
        }

        [DispId(79)]
        public new System.String ReadString()
        {
            return _EnvelopedSignatureReader.ReadString();
        }

        [DispId(80)]
        public new ByteArray ReadContentAsBinHex()
        {
            return ((ByteArray)_EnvelopedSignatureReader.ReadContentAsBinHex());
        }

        [DispId(81)]
        public new System.Int32 ReadContentAsChars(CharArray chars, System.Int32 offset, System.Int32 count)
        {
            // Chunked form of ReadContentAsString. It writes at most count chars from offset and
            // returns how many were written.
            return _EnvelopedSignatureReader.ReadContentAsChars(chars, offset, count);
        }

        [DispId(82)]
        public new System.Object ReadContentAs(Type type, IXmlNamespaceResolver namespaceResolver)
        {
            // The namespace resolver wrapper is unwrapped to the System interface before the call,
            // because the underlying reader only accepts the System type.
            return _EnvelopedSignatureReader.ReadContentAs((System.Type)type, namespaceResolver.UnWrap<System.Xml.IXmlNamespaceResolver>());
        }

        /// <summary>
        /// Makes the same call as ReadContentAs, but returns the result as a ClrObject handle
        /// instead of a marshalled object. Methods ending in an underscore all follow this pattern.
        /// </summary>
        [DispId(83)]
        public new ClrObject ReadContentAs_(Type type, IXmlNamespaceResolver namespaceResolver)
        {
            return _EnvelopedSignatureReader.ReadContentAs((System.Type)type, namespaceResolver.UnWrap<System.Xml.IXmlNamespaceResolver>()).AsClrObject();
        }

        [DispId(84)]
        public new System.String ReadContentAsString(StringArray strings, out System.Int32 index)
        {
            // Reads the content as a string and sets index to where it appears in strings, or -1
            // when it matches none. With strings x and y and content y, index becomes 1.
            return _EnvelopedSignatureReader.ReadContentAsString(strings, out index);
        }

        [DispId(85)]
        public new System.String ReadContentAsString(XmlDictionaryStringArray strings, out System.Int32 index)
        {
            // Dictionary-string form of DispId 84, with the same meaning for index and -1.
            return _EnvelopedSignatureReader.ReadContentAsString(strings, out index);
        }

        [DispId(86)]
        public new Decimal ReadContentAsDecimal()
        {
            return ((Decimal)_EnvelopedSignatureReader.ReadContentAsDecimal());
        }

        [DispId(87)]
        public new System.Single ReadContentAsFloat()
        {
            // Parses the content as a 32-bit float. Where precision matters, ReadContentAsDouble
            // at DispId 149 keeps more digits.
            return _EnvelopedSignatureReader.ReadContentAsFloat();
        }

        [DispId(88)]
        public new Guid ReadContentAsGuid()
        {
            // Parses the content as a Guid and passes the value back through the cast to the Guid
            // type named here.
            return ((Guid)_EnvelopedSignatureReader.ReadContentAsGuid());
        }

        [DispId(89)]
        public new TimeSpan ReadContentAsTimeSpan()
        {
            // Reads content in XML duration form. For example, PT1H30M becomes one hour thirty
            // minutes.
            return ((TimeSpan)_EnvelopedSignatureReader.ReadContentAsTimeSpan());
        }

        [DispId(90)]
        public new void ReadContentAsQualifiedName(out System.String localName, out System.String namespaceUri)
        {
            // Splits prefixed content into its parts. Content x:Item with x bound to a namespace
            // gives localName Item and namespaceUri set to the URI that x is bound to.
            _EnvelopedSignatureReader.ReadContentAsQualifiedName(out localName, out namespaceUri);
        }

        [DispId(91)]
        public new System.String ReadElementContentAsString()
        {
            // Reads the text of a text-only element and moves past its end tag. Use it after
            // checking the element's name, or use the two-string overload at DispId 163.
            return _EnvelopedSignatureReader.ReadElementContentAsString();
        }

        [DispId(92)]
        public new System.Single ReadElementContentAsFloat()
        {
            return _EnvelopedSignatureReader.ReadElementContentAsFloat();
        }

        [DispId(93)]
        public new Decimal ReadElementContentAsDecimal()
        {
            return ((Decimal)_EnvelopedSignatureReader.ReadElementContentAsDecimal());
        }

        [DispId(94)]
        public new UniqueId ReadElementContentAsUniqueId()
        {
            return ((UniqueId)_EnvelopedSignatureReader.ReadElementContentAsUniqueId());
        }

        [DispId(95)]
        public new Guid ReadElementContentAsGuid()
        {
            return ((Guid)_EnvelopedSignatureReader.ReadElementContentAsGuid());
        }

        [DispId(96)]
        public new TimeSpan ReadElementContentAsTimeSpan()
        {
            return ((TimeSpan)_EnvelopedSignatureReader.ReadElementContentAsTimeSpan());
        }

        [DispId(97)]
        public new ByteArray ReadElementContentAsBinHex()
        {
            return ((ByteArray)_EnvelopedSignatureReader.ReadElementContentAsBinHex());
        }

        [DispId(98)]
        public new void GetNonAtomizedNames(out System.String localName, out System.String namespaceUri)
        {
            // Returns both names through out parameters. No conversion is needed because both out
            // types already match the callee.
            _EnvelopedSignatureReader.GetNonAtomizedNames(out localName, out namespaceUri);
        }

        /// <summary>
        /// An out argument has to match the callee's parameter type exactly. So the result lands in
        /// a System-typed local first and is then cast to the wrapper type. The default value given
        /// to the local is always overwritten before it is read.
        /// </summary>
        [DispId(99)]
        public new System.Boolean TryGetLocalNameAsDictionaryString(out XmlDictionaryString localName)
        {
            var localName_ = ClrUtils.GetDefault<System.Xml.XmlDictionaryString>();
            var result = _EnvelopedSignatureReader.TryGetLocalNameAsDictionaryString(out localName_);
            // The out parameter must be definitely assigned before the method returns, so this
            // assignment runs on both the true and the false paths.
            localName = ((XmlDictionaryString)localName_);
            return result;
        }

        /// <summary>
        /// Uses the same out-then-cast pattern as TryGetLocalNameAsDictionaryString.
        /// </summary>
        [DispId(100)]
        public new System.Boolean TryGetNamespaceUriAsDictionaryString(out XmlDictionaryString namespaceUri)
        {
            var namespaceUri_ = ClrUtils.GetDefault<System.Xml.XmlDictionaryString>();
            var result = _EnvelopedSignatureReader.TryGetNamespaceUriAsDictionaryString(out namespaceUri_);
            namespaceUri = ((XmlDictionaryString)namespaceUri_);
            return result;
        }

        /// <summary>
        /// Uses the same out-then-cast pattern as TryGetLocalNameAsDictionaryString.
        /// </summary>
        [DispId(101)]
        public new System.Boolean TryGetValueAsDictionaryString(out XmlDictionaryString value)
        {
            var value_ = ClrUtils.GetDefault<System.Xml.XmlDictionaryString>();
            var result = _EnvelopedSignatureReader.TryGetValueAsDictionaryString(out value_);
            value = ((XmlDictionaryString)value_);
            return result;
        }

        /// <summary>
        /// Type comes back through a System.Type local for the same out-parameter reason, then gets
        /// cast to the wrapper Type.
        /// </summary>
        [DispId(102)] public new System.Boolean IsStartArray(out Type type)
        {
            var type_ = ClrUtils.GetDefault<System.Type>();
            var result = _EnvelopedSignatureReader.IsStartArray(out type_);
            type = ((Type)type_);
            return result;
        }

        [DispId(103)]
        public new System.Boolean TryGetArrayLength(out System.Int32 count)
        {
            // Both the out parameter and the callee use Int32, so it can be passed straight
            // through without the local-then-cast step used above.
            return _EnvelopedSignatureReader.TryGetArrayLength(out count);
        }

        /// <summary>
        /// Reads the whole array element and returns a new array. Unlike ReadArray, it needs no
        /// caller buffer.
        /// </summary>
        [DispId(104)]
        public new BooleanArray ReadBooleanArray(System.String localName, System.String namespaceUri)
        {
            return ((BooleanArray)_EnvelopedSignatureReader.ReadBooleanArray(localName, namespaceUri));
        }

        [DispId(105)]
        public new BooleanArray ReadBooleanArray(XmlDictionaryString localName, XmlDictionaryString namespaceUri)
        {
            return ((BooleanArray)_EnvelopedSignatureReader.ReadBooleanArray(localName, namespaceUri));
        }

        /// <summary>
        /// Reads array items into the array starting at offset, for at most count items. The return
        /// value is how many items were stored, so for example offset 2 and count 5 fill slots 2 to
        /// 6 at most. The other ReadArray overloads follow the same rule for their element types.
        /// </summary>
        [DispId(106)]
        public new System.Int32 ReadArray(System.String localName, System.String namespaceUri, BooleanArray array, System.Int32 offset, System.Int32 count)
        {
            return _EnvelopedSignatureReader.ReadArray(localName, namespaceUri, array, offset, count);
        }

        [DispId(107)]
        public new System.Int32 ReadArray(XmlDictionaryString localName, XmlDictionaryString namespaceUri, BooleanArray array, System.Int32 offset, System.Int32 count)
        {
            // Dictionary-string form of DispId 106, with the same offset and count rule.
            return _EnvelopedSignatureReader.ReadArray(localName, namespaceUri, array, offset, count);
        }

        [DispId(108)]
        public new Int16Array ReadInt16Array(System.String localName, System.String namespaceUri)
        {
            // Reads the whole Int16 array element and returns a new array. Values outside the
            // Int16 range make the read fail.
            return ((Int16Array)_EnvelopedSignatureReader.ReadInt16Array(localName, namespaceUri));
        }

        [DispId(109)]
        public new Int16Array ReadInt16Array(XmlDictionaryString localName, XmlDictionaryString namespaceUri)
        {
            return ((Int16Array)_EnvelopedSignatureReader.ReadInt16Array(localName, namespaceUri));
        }

        [DispId(110)]
        public new System.Int32 ReadArray(System.String localName, System.String namespaceUri, Int16Array array, System.Int32 offset, System.Int32 count)
        {
            // Same offset and count rule as DispId 106, applied to Int16 items.
            return _EnvelopedSignatureReader.ReadArray(localName, namespaceUri, array, offset, count);
        }

        [DispId(111)]
        public new System.Int32 ReadArray(XmlDictionaryString localName, XmlDictionaryString namespaceUri, Int16Array array, System.Int32 offset, System.Int32 count)
        {
            return _EnvelopedSignatureReader.ReadArray(localName, namespaceUri, array, offset, count);
        }

        [DispId(112)]
        public new Int32Array ReadInt32Array(System.String localName, System.String namespaceUri)
        {
            return ((Int32Array)_EnvelopedSignatureReader.ReadInt32Array(localName, namespaceUri));
        }

        [DispId(113)]
        public new Int32Array ReadInt32Array(XmlDictionaryString localName, XmlDictionaryString namespaceUri)
        {
            return ((Int32Array)_EnvelopedSignatureReader.ReadInt32Array(localName, namespaceUri));
        }

        [DispId(114)]
        public new System.Int32 ReadArray(System.String localName, System.String namespaceUri, Int32Array array, System.Int32 offset, System.Int32 count)
        {
            // Same offset and count rule as DispId 106. For example, offset 0 and count 4 on an
            // element holding 10 items store 4 and return 4.
            return _EnvelopedSignatureReader.ReadArray(localName, namespaceUri, array, offset, count);
        }

        [DispId(115)]
        public new System.Int32 ReadArray(XmlDictionaryString localName, XmlDictionaryString namespaceUri, Int32Array array, System.Int32 offset, System.Int32 count)
        {
            return _EnvelopedSignatureReader.ReadArray(localName, namespaceUri, array, offset, count);
        }

        [DispId(116)]
        public new Int64Array ReadInt64Array(System.String localName, System.String namespaceUri)
        {
            return ((Int64Array)_EnvelopedSignatureReader.ReadInt64Array(localName, namespaceUri));
        }

        [DispId(117)]
        public new Int64Array ReadInt64Array(XmlDictionaryString localName, XmlDictionaryString namespaceUri)
        {
            return ((Int64Array)_EnvelopedSignatureReader.ReadInt64Array(localName, namespaceUri));
        }

        [DispId(118)]
        public new System.Int32 ReadArray(System.String localName, System.String namespaceUri, Int64Array array, System.Int32 offset, System.Int32 count)
        {
            return _EnvelopedSignatureReader.ReadArray(localName, namespaceUri, array, offset, count);
        }

        [DispId(119)]
        public new System.Int32 ReadArray(XmlDictionaryString localName, XmlDictionaryString namespaceUri, Int64Array array, System.Int32 offset, System.Int32 count)
        {
            return _EnvelopedSignatureReader.ReadArray(localName, namespaceUri, array, offset, count);
        }

        [DispId(120)]
        public new SingleArray ReadSingleArray(System.String localName, System.String namespaceUri)
        {
            return ((SingleArray)_EnvelopedSignatureReader.ReadSingleArray(localName, namespaceUri));
        }

        [DispId(121)]
        public new SingleArray ReadSingleArray(XmlDictionaryString localName, XmlDictionaryString namespaceUri)
        {
            return ((SingleArray)_EnvelopedSignatureReader.ReadSingleArray(localName, namespaceUri));
        }

        [DispId(122)]
        public new System.Int32 ReadArray(System.String localName, System.String namespaceUri, SingleArray array, System.Int32 offset, System.Int32 count)
        {
            return _EnvelopedSignatureReader.ReadArray(localName, namespaceUri, array, offset, count);
        }

        [DispId(123)]
        public new System.Int32 ReadArray(XmlDictionaryString localName, XmlDictionaryString namespaceUri, SingleArray array, System.Int32 offset, System.Int32 count)
        {
            return _EnvelopedSignatureReader.ReadArray(localName, namespaceUri, array, offset, count);
        }

        [DispId(124)]
        public new DoubleArray ReadDoubleArray(System.String localName, System.String namespaceUri)
        {
            return ((DoubleArray)_EnvelopedSignatureReader.ReadDoubleArray(localName, namespaceUri));
        }

        [DispId(125)]
        public new DoubleArray ReadDoubleArray(XmlDictionaryString localName, XmlDictionaryString namespaceUri)
        {
            return ((DoubleArray)_EnvelopedSignatureReader.ReadDoubleArray(localName, namespaceUri));
        }

        [DispId(126)]
        public new System.Int32 ReadArray(System.String localName, System.String namespaceUri, DoubleArray array, System.Int32 offset, System.Int32 count)
        {
            // Same offset and count rule as DispId 106, applied to double items.
            return _EnvelopedSignatureReader.ReadArray(localName, namespaceUri, array, offset, count);
        }

        [DispId(127)]
        public new System.Int32 ReadArray(XmlDictionaryString localName, XmlDictionaryString namespaceUri, DoubleArray array, System.Int32 offset, System.Int32 count)
        {
            return _EnvelopedSignatureReader.ReadArray(localName, namespaceUri, array, offset, count);
        }

        [DispId(128)]
        public new DecimalArray ReadDecimalArray(System.String localName, System.String namespaceUri)
        {
            return ((DecimalArray)_EnvelopedSignatureReader.ReadDecimalArray(localName, namespaceUri));
        }

        [DispId(129)]
        public new DecimalArray ReadDecimalArray(XmlDictionaryString localName, XmlDictionaryString namespaceUri)
        {
            return ((DecimalArray)_EnvelopedSignatureReader.ReadDecimalArray(localName, namespaceUri));
        }

        [DispId(130)]
        public new System.Int32 ReadArray(System.String localName, System.String namespaceUri, DecimalArray array, System.Int32 offset, System.Int32 count)
        {
            return _EnvelopedSignatureReader.ReadArray(localName, namespaceUri, array, offset, count);
        }

        [DispId(131)]
        public new System.Int32 ReadArray(XmlDictionaryString localName, XmlDictionaryString namespaceUri, DecimalArray array, System.Int32 offset, System.Int32 count)
        {
            return _EnvelopedSignatureReader.ReadArray(localName, namespaceUri, array, offset, count);
        }

        [DispId(132)]
        public new DateTimeArray ReadDateTimeArray(System.String localName, System.String namespaceUri)
        {
            // Reads the whole DateTime array element into a new array, converted to DateTimeArray
            // by the cast.
            return ((DateTimeArray)_EnvelopedSignatureReader.ReadDateTimeArray(localName, namespaceUri));
        }

        [DispId(133)]
        public new DateTimeArray ReadDateTimeArray(XmlDictionaryString localName, XmlDictionaryString namespaceUri)
        {
            return ((DateTimeArray)_EnvelopedSignatureReader.ReadDateTimeArray(localName, namespaceUri));
        }

        [DispId(134)]
        public new System.Int32 ReadArray(System.String localName, System.String namespaceUri, DateTimeArray array, System.Int32 offset, System.Int32 count)
        {
            return _EnvelopedSignatureReader.ReadArray(localName, namespaceUri, array, offset, count);
        }

        [DispId(135)]
        public new System.Int32 ReadArray(XmlDictionaryString localName, XmlDictionaryString namespaceUri, DateTimeArray array, System.Int32 offset, System.Int32 count)
        {
            return _EnvelopedSignatureReader.ReadArray(localName, namespaceUri, array, offset, count);
        }

        [DispId(136)]
        public new GuidArray ReadGuidArray(System.String localName, System.String namespaceUri)
        {
            // Reads the whole Guid array element into a new array, converted to GuidArray by the
            // cast.
            return ((GuidArray)_EnvelopedSignatureReader.ReadGuidArray(localName, namespaceUri));
        }

        [DispId(137)]
        public new GuidArray ReadGuidArray(XmlDictionaryString localName, XmlDictionaryString namespaceUri)
        {
            return ((GuidArray)_EnvelopedSignatureReader.ReadGuidArray(localName, namespaceUri));
        }

        [DispId(138)]
        public new System.Int32 ReadArray(System.String localName, System.String namespaceUri, GuidArray array, System.Int32 offset, System.Int32 count)
        {
            return _EnvelopedSignatureReader.ReadArray(localName, namespaceUri, array, offset, count);
        }

        [DispId(139)]
        public new System.Int32 ReadArray(XmlDictionaryString localName, XmlDictionaryString namespaceUri, GuidArray array, System.Int32 offset, System.Int32 count)
        {
            return _EnvelopedSignatureReader.ReadArray(localName, namespaceUri, array, offset, count);
        }

        [DispId(140)]
        public new TimeSpanArray ReadTimeSpanArray(System.String localName, System.String namespaceUri)
        {
            return ((TimeSpanArray)_EnvelopedSignatureReader.ReadTimeSpanArray(localName, namespaceUri));
        }

        [DispId(141)]
        public new TimeSpanArray ReadTimeSpanArray(XmlDictionaryString localName, XmlDictionaryString namespaceUri)
        {
            return ((TimeSpanArray)_EnvelopedSignatureReader.ReadTimeSpanArray(localName, namespaceUri));
        }

        [DispId(142)]
        public new System.Int32 ReadArray(System.String localName, System.String namespaceUri, TimeSpanArray array, System.Int32 offset, System.Int32 count)
        {
            return _EnvelopedSignatureReader.ReadArray(localName, namespaceUri, array, offset, count);
        }

        [DispId(143)]
        public new System.Int32 ReadArray(XmlDictionaryString localName, XmlDictionaryString namespaceUri, TimeSpanArray array, System.Int32 offset, System.Int32 count)
        {
            return _EnvelopedSignatureReader.ReadArray(localName, namespaceUri, array, offset, count);
        }

        [DispId(144)]
        public new System.Object ReadContentAsObject()
        {
            // The typed value is passed back as a plain object, and the COM layer converts it. Use
            // DispId 145 to get a ClrObject handle to the same value instead.
            return _EnvelopedSignatureReader.ReadContentAsObject();
        }

        [DispId(145)]
        public new ClrObject ReadContentAsObject_()
        {
            return _EnvelopedSignatureReader.ReadContentAsObject().AsClrObject();
        }

        [DispId(146)]
        public new System.Boolean ReadContentAsBoolean()
        {
            return _EnvelopedSignatureReader.ReadContentAsBoolean();
        }

        [DispId(147)]
        public new System.DateTime ReadContentAsDateTime()
        {
            return _EnvelopedSignatureReader.ReadContentAsDateTime();
        }

        [DispId(148)]
        public new DateTimeOffset ReadContentAsDateTimeOffset()
        {
            // Keeps the offset in the text, unlike ReadContentAsDateTime at DispId 147, which
            // returns a DateTime without it.
            return ((DateTimeOffset)_EnvelopedSignatureReader.ReadContentAsDateTimeOffset());
        }

        [DispId(149)]
        public new System.Double ReadContentAsDouble()
        {
            return _EnvelopedSignatureReader.ReadContentAsDouble();
        }

        [DispId(150)]
        public new System.Int32 ReadContentAsInt()
        {
            // Text outside the Int32 range fails here but reads correctly through
            // ReadContentAsLong at DispId 151.
            return _EnvelopedSignatureReader.ReadContentAsInt();
        }

        [DispId(151)]
        public new System.Int64 ReadContentAsLong()
        {
            return _EnvelopedSignatureReader.ReadContentAsLong();
        }

        [DispId(152)]
        public new System.Object ReadElementContentAsObject()
        {
            return _EnvelopedSignatureReader.ReadElementContentAsObject();
        }

        [DispId(153)]
        public new ClrObject ReadElementContentAsObject_()
        {
            return _EnvelopedSignatureReader.ReadElementContentAsObject().AsClrObject();
        }

        [DispId(154)]
        public new System.Object ReadElementContentAsObject(System.String localName, System.String namespaceURI)
        {
            // Checks the current element's local name and namespace first, and throws when they do
            // not match, before reading its content.
            return _EnvelopedSignatureReader.ReadElementContentAsObject(localName, namespaceURI);
        }

        [DispId(155)]
        public new ClrObject ReadElementContentAsObject_(System.String localName, System.String namespaceURI)
        {
            return _EnvelopedSignatureReader.ReadElementContentAsObject(localName, namespaceURI).AsClrObject();
        }

        [DispId(156)]
        public new System.Boolean ReadElementContentAsBoolean(System.String localName, System.String namespaceURI)
        {
            // Checks the name as DispId 154 does, then converts the element's text to a boolean.
            return _EnvelopedSignatureReader.ReadElementContentAsBoolean(localName, namespaceURI);
        }

        [DispId(157)]
        public new System.DateTime ReadElementContentAsDateTime(System.String localName, System.String namespaceURI)
        {
            return _EnvelopedSignatureReader.ReadElementContentAsDateTime(localName, namespaceURI);
        }

        [DispId(158)]
        public new System.Double ReadElementContentAsDouble(System.String localName, System.String namespaceURI)
        {
            return _EnvelopedSignatureReader.ReadElementContentAsDouble(localName, namespaceURI);
        }

        [DispId(159)]
        public new System.Single ReadElementContentAsFloat(System.String localName, System.String namespaceURI)
        {
            return _EnvelopedSignatureReader.ReadElementContentAsFloat(localName, namespaceURI);
        }

        [DispId(160)] public new Decimal ReadElementContentAsDecimal(System.String localName, System.String namespaceURI)
        {
            return ((Decimal)_EnvelopedSignatureReader.ReadElementContentAsDecimal(localName, namespaceURI));
        }

        [DispId(161)]
        public new System.Int32 ReadElementContentAsInt(System.String localName, System.String namespaceURI)
        {
            // Name-checked form of DispId 53, with the same Int32 range limit.
            return _EnvelopedSignatureReader.ReadElementContentAsInt(localName, namespaceURI);
        }

        [DispId(162)]
        public new System.Int64 ReadElementContentAsLong(System.String localName, System.String namespaceURI)
        {
            return _EnvelopedSignatureReader.ReadElementContentAsLong(localName, namespaceURI);
        }

        [DispId(163)]
        public new System.String ReadElementContentAsString(System.String localName, System.String namespaceURI)
        {
            return _EnvelopedSignatureReader.ReadElementContentAsString(localName, namespaceURI);
        }

        [DispId(164)]
        public new System.Object ReadElementContentAs(Type returnType, IXmlNamespaceResolver namespaceResolver)
        {
            // The resolver is unwrapped to the System interface for the same reason as in
            // ReadContentAs at DispId 82. The requested type is cast to System.Type.
            return _EnvelopedSignatureReader.ReadElementContentAs((System.Type)returnType, namespaceResolver.UnWrap<System.Xml.IXmlNamespaceResolver>());
        }

        [DispId(165)]
        public new ClrObject ReadElementContentAs_(Type returnType, IXmlNamespaceResolver namespaceResolver)
        {
            return _EnvelopedSignatureReader.ReadElementContentAs((System.Type)returnType, namespaceResolver.UnWrap<System.Xml.IXmlNamespaceResolver>()).AsClrObject();
        }

        [DispId(166)]
        public new System.Object ReadElementContentAs(Type returnType, IXmlNamespaceResolver namespaceResolver, System.String localName, System.String namespaceURI)
        {
            // Checks the element's name first, then converts its content to returnType as DispId
            // 164 does.
            return _EnvelopedSignatureReader.ReadElementContentAs((System.Type)returnType, namespaceResolver.UnWrap<System.Xml.IXmlNamespaceResolver>(), localName, namespaceURI);
        }

        [DispId(167)]
        public new ClrObject ReadElementContentAs_(Type returnType, IXmlNamespaceResolver namespaceResolver, System.String localName, System.String namespaceURI)
        {
            return _EnvelopedSignatureReader.ReadElementContentAs((System.Type)returnType, namespaceResolver.UnWrap<System.Xml.IXmlNamespaceResolver>(), localName, namespaceURI).AsClrObject();
        }

        [DispId(168)]
        public new void Skip()
        {
            // On a start element it moves past the matching end tag, skipping all children. On any
            // other node it acts like one Read.
            _EnvelopedSignatureReader.Skip();
        }

        [DispId(169)]
        public new System.Int32 ReadElementContentAsBase64(ByteArray buffer, System.Int32 index, System.Int32 count)
        {
            // Repeated calls on the same element each fill the next chunk. The call that returns 0
            // leaves the reader past the element's end tag.
            return _EnvelopedSignatureReader.ReadElementContentAsBase64(buffer, index, count);
        }

        [DispId(170)]
        public new System.Int32 ReadElementContentAsBinHex(ByteArray buffer, System.Int32 index, System.Int32 count)
        {
            return _EnvelopedSignatureReader.ReadElementContentAsBinHex(buffer, index, count);
        }

        [DispId(171)]
        public new System.Xml.XmlNodeType MoveToContent()
        {
            // Skips whitespace, comments, processing instructions and the document type, and
            // returns the node type it stops on. Many of the Read and IsStart members below call
            // it first.
            return _EnvelopedSignatureReader.MoveToContent();
        }

        [DispId(172)]
        public new void ReadStartElement()
        {
            // Throws unless the node reached by MoveToContent is a start element, then moves past
            // it to the first child or following node.
            _EnvelopedSignatureReader.ReadStartElement();
        }

        [DispId(173)]
        public new void ReadStartElement(System.String name)
        {
            _EnvelopedSignatureReader.ReadStartElement(name);
        }

        [DispId(174)]
        public new void ReadStartElement(System.String localname, System.String ns)
        {
            _EnvelopedSignatureReader.ReadStartElement(localname, ns);
        }

        [DispId(175)]
        public new System.String ReadElementString()
        {
            // Only for elements that hold text alone. A child element inside makes it throw.
            return _EnvelopedSignatureReader.ReadElementString();
        }

        [DispId(176)]
        public new System.String ReadElementString(System.String name)
        {
            return _EnvelopedSignatureReader.ReadElementString(name);
        }

        [DispId(177)]
        public new System.String ReadElementString(System.String localname, System.String ns)
        {
            return _EnvelopedSignatureReader.ReadElementString(localname, ns);
        }

        [DispId(178)]
        public new void ReadEndElement()
        {
            // Throws unless the current node, after MoveToContent, is an end tag. It then moves
            // past that tag.
            _EnvelopedSignatureReader.ReadEndElement();
        }

        [DispId(179)]
        public new System.Boolean IsStartElement()
        {
            // Calls MoveToContent first, so even a false result can leave the reader moved past
            // whitespace or comments.
            return _EnvelopedSignatureReader.IsStartElement();
        }

        [DispId(180)]
        public new System.Boolean IsStartElement(System.String name)
        {
            return _EnvelopedSignatureReader.IsStartElement(name);
        }

        [DispId(181)]
        public new System.Boolean IsStartElement(System.String localname, System.String ns)
        {
            return _EnvelopedSignatureReader.IsStartElement(localname, ns);
        }

        [DispId(182)]
        public new System.Boolean ReadToFollowing(System.String name)
        {
            // Searches forward through the rest of the document in document order. A false result
            // means the reader has reached the end.
            return _EnvelopedSignatureReader.ReadToFollowing(name);
        }

        [DispId(183)]
        public new System.Boolean ReadToFollowing(System.String localName, System.String namespaceURI)
        {
            return _EnvelopedSignatureReader.ReadToFollowing(localName, namespaceURI);
        }

        [DispId(184)]
        public new System.Boolean ReadToDescendant(System.String name)
        {
            // Searches only inside the current element. When no descendant matches, it returns
            // false and leaves the reader on that element's end tag.
            return _EnvelopedSignatureReader.ReadToDescendant(name);
        }

        [DispId(185)]
        public new System.Boolean ReadToDescendant(System.String localName, System.String namespaceURI)
        {
            return _EnvelopedSignatureReader.ReadToDescendant(localName, namespaceURI);
        }

        [DispId(186)]
        public new System.Boolean ReadToNextSibling(System.String name)
        {
            // Searches only later siblings. When none match, it returns false and leaves the
            // reader on the parent's end tag.
            return _EnvelopedSignatureReader.ReadToNextSibling(name);
        }

        [DispId(187)]
        public new System.Boolean ReadToNextSibling(System.String localName, System.String namespaceURI)
        {
            return _EnvelopedSignatureReader.ReadToNextSibling(localName, namespaceURI);
        }

        [DispId(188)]
        public new System.String ReadInnerXml()
        {
            // Returns the markup of the element's children without the element's own tags, then
            // moves past its end tag.
            return _EnvelopedSignatureReader.ReadInnerXml();
        }

        [DispId(189)]
        public new System.String ReadOuterXml()
        {
            // Same as ReadInnerXml, except that the returned markup also includes the element's
            // own start and end tags.
            return _EnvelopedSignatureReader.ReadOuterXml();
        }

        /// <summary>
        /// The subtree reader comes back as an XmlReader wrapper, not as an
        /// EnvelopedSignatureReader. Signature members are only reachable on this outer reader.
        /// </summary>
        [DispId(190)]
        public new XmlReader ReadSubtree()
        {
            return ((XmlReader)_EnvelopedSignatureReader.ReadSubtree());
        }

        [DispId(191)]
        public new void Dispose()
        {
            // Disposes the shared reader. Any other reference to it, including the raw reader from
            // Unwrap, sees it closed as well.
            _EnvelopedSignatureReader.Dispose();
        }

        /// <summary>
        /// The async members return the library task wrapped as a GenericTask. The caller gets the
        /// result from that wrapper once it completes.
        /// </summary>
        [DispId(192)]
        public new GenericTask GetValueAsync()
        {
            // The task is created by the underlying call before it is wrapped, and it moves the
            // same reader. Further calls on this wrapper should wait for it to complete.
            return _EnvelopedSignatureReader.GetValueAsync().Wrap<GenericTask>();
        }

        [DispId(193)]
        public new GenericTask ReadContentAsObjectAsync()
        {
            return _EnvelopedSignatureReader.ReadContentAsObjectAsync().Wrap<GenericTask>();
        }

        [DispId(194)]
        public new GenericTask ReadContentAsStringAsync()
        {
            return _EnvelopedSignatureReader.ReadContentAsStringAsync().Wrap<GenericTask>();
        }

        [DispId(195)]
        public new GenericTask ReadContentAsAsync(Type returnType, IXmlNamespaceResolver namespaceResolver)
        {
            // The resolver is unwrapped and the type is cast exactly as in the synchronous
            // ReadContentAs at DispId 82, before the task starts.
            return _EnvelopedSignatureReader.ReadContentAsAsync((System.Type)returnType, namespaceResolver.UnWrap<System.Xml.IXmlNamespaceResolver>()).Wrap<GenericTask>();
        }

        [DispId(196)]
        public new GenericTask ReadElementContentAsObjectAsync()
        {
            return _EnvelopedSignatureReader.ReadElementContentAsObjectAsync().Wrap<GenericTask>();
        }

        [DispId(197)]
        public new GenericTask ReadElementContentAsStringAsync()
        {
            return _EnvelopedSignatureReader.ReadElementContentAsStringAsync().Wrap<GenericTask>();
        }

        [DispId(198)]
        public new GenericTask ReadElementContentAsAsync(Type returnType, IXmlNamespaceResolver namespaceResolver)
        {
            return _EnvelopedSignatureReader.ReadElementContentAsAsync((System.Type)returnType, namespaceResolver.UnWrap<System.Xml.IXmlNamespaceResolver>()).Wrap<GenericTask>();
        }

        [DispId(199)]
        public new GenericTask ReadAsync()
        {
            // The completed task carries the same true or false result that Read at DispId 31
            // returns.
            return _EnvelopedSignatureReader.ReadAsync().Wrap<GenericTask>();
        }

        /// <summary>
        /// SkipAsync has no result value, so it is cast to the plain Task wrapper instead of being
        /// wrapped as a GenericTask.
        /// </summary>
        [DispId(200)]
        public new VallaRel.Threading.Tasks.Task SkipAsync()
        {
            return ((VallaRel.Threading.Tasks.Task)_EnvelopedSignatureReader.SkipAsync());
        }

        [DispId(201)]
        public new GenericTask ReadContentAsBase64Async(ByteArray buffer, System.Int32 index, System.Int32 count)
        {
            // The buffer is passed in the same way as the synchronous form at DispId 45. The task
            // result is the number of bytes written.
            return _EnvelopedSignatureReader.ReadContentAsBase64Async(buffer, index, count).Wrap<GenericTask>();
        }

        [DispId(202)]
        public new GenericTask ReadElementContentAsBase64Async(ByteArray buffer, System.Int32 index, System.Int32 count)
        {
            return _EnvelopedSignatureReader.ReadElementContentAsBase64Async(buffer, index, count).Wrap<GenericTask>();
        }

        [DispId(203)]
        public new GenericTask ReadContentAsBinHexAsync(ByteArray buffer, System.Int32 index, System.Int32 count)
        {
            return _EnvelopedSignatureReader.ReadContentAsBinHexAsync(buffer, index, count).Wrap<GenericTask>();
        }

        [DispId(204)]
        public new GenericTask ReadElementContentAsBinHexAsync(ByteArray buffer, System.Int32 index, System.Int32 count)
        {
            return _EnvelopedSignatureReader.ReadElementContentAsBinHexAsync(buffer, index, count).Wrap<GenericTask>();
        }

        [DispId(205)]
        public new GenericTask ReadValueChunkAsync(CharArray buffer, System.Int32 index, System.Int32 count)
        {
            return _EnvelopedSignatureReader.ReadValueChunkAsync(buffer, index, count).Wrap<GenericTask>();
        }

        [DispId(206)]
        public new GenericTask MoveToContentAsync()
        {
            return _EnvelopedSignatureReader.MoveToContentAsync().Wrap<GenericTask>();
        }

        [DispId(207)]
        public new GenericTask ReadInnerXmlAsync()
        {
            return _EnvelopedSignatureReader.ReadInnerXmlAsync().Wrap<GenericTask>();
        }

        [DispId(208)]
        public new GenericTask ReadOuterXmlAsync()
        {
            return _EnvelopedSignatureReader.ReadOuterXmlAsync().Wrap<GenericTask>();
        }

        [DispId(209)]
        public override System.String ToString()
        {
            // Describes the wrapped reader, not this wrapper, so it matches what the raw reader
            // reports.
            return _EnvelopedSignatureReader.ToString();
        }

        /// <summary>
        /// The argument is unwrapped first, so a wrapper and the raw reader it holds compare as
        /// equal.
        /// </summary>
        [DispId(210)]
        public override System.Boolean Equals(object obj)
        {
            return _EnvelopedSignatureReader.Equals(obj.UnwrapObject());
        }

        [DispId(211)]
        public System.Boolean Equals(ClrObject obj)
        {
            // Overload for ClrObject arguments. It unwraps the handle, then compares it the same
            // way as DispId 210.
            return _EnvelopedSignatureReader.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Uses the wrapped reader's hash so that it stays consistent with Equals.
        /// </summary>
        [DispId(212)]
        public override System.Int32 GetHashCode()
        {
            return _EnvelopedSignatureReader.GetHashCode();
        }

        /// <summary>
        /// Gives the same reader through its base-class view. The constructor that takes a
        /// DelegatingXmlDictionaryReader turns this view back into the full reader.
        /// </summary>
        [DispId(213)]
        public DelegatingXmlDictionaryReader AsDelegatingXmlDictionaryReader()
        {
            return _EnvelopedSignatureReader.Wrap<DelegatingXmlDictionaryReader>();
        }

        [DispId(214)]
        public IDisposable AsIDisposable()
        {
            // A view of the same reader as IDisposable. Disposing through it closes the reader for
            // this wrapper too.
            return _EnvelopedSignatureReader.Wrap<IDisposable>();
        }

        /// <summary>
        /// Returns the runtime type of the wrapped reader.
        /// </summary>
        [DispId(215)]
        public new Type GetType()
        {
            return ((Type)_EnvelopedSignatureReader.GetType());
        }

        /// <summary>
        /// Returns the type of this wrapper class itself, obtained through base.GetType, and not
        /// the type of the wrapped reader.
        /// </summary>
        [DispId(216)]
        public Type GetWrappedType()
        {
            return ((Type)base.GetType());
        }

        /// <summary>
        /// Returns the raw reader object, so changes made through it are seen by this wrapper.
        /// </summary>
        [DispId(217)]
        public object Unwrap()
        {
            return _EnvelopedSignatureReader;
        }

        [DispId(218)]
        public IntPtr AsPointer()
        {
            // The result is for the wrapped reader, not for this wrapper object.
            return _EnvelopedSignatureReader.AsPointer();
        }

        [DispId(219)]
        public ClrObject AsClrObject()
        {
            // Gives the same handle as the implicit ClrObject operator. That operator also accepts
            // a null wrapper, while calling this method on a null reference throws
            // NullReferenceException.
            return _EnvelopedSignatureReader.AsClrObject();
        }
    }
}
