/*
 * Makes a System.IdentityModel DelegatingXmlDictionaryReader callable from COM and script clients
 * by giving each reader member a numbered DispId and passing the call to the held instance.
 * Strings, numbers and the project's array types cross by plain casts. Incoming interface
 * arguments go through ClrUtils.UnWrap, and results that must stay wrapped go through
 * ClrUtils.Wrap or AsClrObject. Four implicit conversions move between this class, the library
 * reader and ClrObject, and each maps null to null. Out parameters whose wrapper type differs are
 * read into a library-typed temporary and converted afterwards, and call order follows the held
 * reader's own rules.
 */
using VallaRel.Threading.Tasks;
using VallaRel.Xml;
using VallaRel.Xml.Schema;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.IdentityModel
{
    /// <summary>
    /// Wraps a System.IdentityModel.DelegatingXmlDictionaryReader so COM and script clients can use
    /// it. Every member forwards to the wrapped reader, and the wrapper holds no other state.
    /// Reader position, disposal and errors therefore all belong to the wrapped instance.
    /// </summary>
    public class DelegatingXmlDictionaryReader : IClrObject
    {
        /// <summary>
        /// The one wrapped reader. Every member reads it without a null check, so a wrapper built
        /// around null throws on first use.
        /// </summary>
        private System.IdentityModel.DelegatingXmlDictionaryReader _DelegatingXmlDictionaryReader;
        /// <summary>
        /// Does not reject null. Callers that may hold null should go through the implicit
        /// conversion, which returns null instead.
        /// </summary>
        public DelegatingXmlDictionaryReader(System.IdentityModel.DelegatingXmlDictionaryReader delegatingXmlDictionaryReader)
        {
            // This is the only assignment to the field anywhere in the class, so a wrapper stays
            // bound to one reader for its whole life; another reader needs another wrapper.
            _DelegatingXmlDictionaryReader = delegatingXmlDictionaryReader;
        }

        /// <summary>
        /// Lets a generic XmlDictionaryReader wrapper be narrowed to this type. ClrUtils.UnWrap
        /// must yield a DelegatingXmlDictionaryReader here.
        /// </summary>
        public DelegatingXmlDictionaryReader(XmlDictionaryReader xmldictionaryreader): this(
            VallaRel.Common.ClrUtils.UnWrap<System.IdentityModel.DelegatingXmlDictionaryReader>(xmldictionaryreader))
        {
        }

        /// <summary>
        /// Null maps to null rather than to a wrapper around null. This keeps "no reader" distinct
        /// from a wrapper that would fail on use.
        /// </summary>
        public static implicit operator DelegatingXmlDictionaryReader(System.IdentityModel.DelegatingXmlDictionaryReader delegatingXmlDictionaryReader)
        {
            // Each non-null conversion builds a fresh wrapper. Two conversions of the same reader
            // therefore give two distinct objects, and a reference comparison between them is
            // false.
            if (delegatingXmlDictionaryReader != null)
                return new DelegatingXmlDictionaryReader(delegatingXmlDictionaryReader);
            // This is reached only for a null argument, so code can test the result for null and
            // tell the no-reader case apart before calling any member.
            return null;
        }

        /// <summary>
        /// Hands back the same wrapped instance, not a new reader, so state changes made through
        /// either side are shared.
        /// </summary>
        public static implicit operator System.IdentityModel.DelegatingXmlDictionaryReader(DelegatingXmlDictionaryReader delegatingXmlDictionaryReader)
        {
            // The private field is read directly, so library code can receive the reader this
            // wrapper holds without any call into ClrUtils.
            if (delegatingXmlDictionaryReader != null)
                return delegatingXmlDictionaryReader._DelegatingXmlDictionaryReader;
            // A null wrapper becomes a null reader, so library methods receive null instead of
            // this operator throwing.
            return null;
        }

        /// <summary>
        /// The unwrapped object is cast directly. A ClrObject that holds any other type throws
        /// InvalidCastException here instead of yielding null.
        /// </summary>
        public static implicit operator DelegatingXmlDictionaryReader(ClrObject rObject)
        {
            // ClrUtils.UnwrapObject yields an object that the cast narrows to the library reader
            // type. The constructor then stores it as it is.
            if (rObject != null)
                return new DelegatingXmlDictionaryReader((System.IdentityModel.DelegatingXmlDictionaryReader)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            // A null ClrObject gives a null wrapper, and the cast above is never attempted.
            return null;
        }

        /// <summary>
        /// Null stays null, the same as the other conversions.
        /// </summary>
        public static implicit operator ClrObject(DelegatingXmlDictionaryReader delegatingXmlDictionaryReader)
        {
            // The held reader is converted, not this wrapper, so the ClrObject carries the library
            // instance and can come back through the ClrObject operator above.
            if (delegatingXmlDictionaryReader != null)
                return VallaRel.Common.ClrUtils.AsClrObject(delegatingXmlDictionaryReader._DelegatingXmlDictionaryReader);
            // A null wrapper produces a null ClrObject without calling AsClrObject.
            return null;
        }
        /// <summary>
        /// The DispId values are the numbers late-bound COM callers dispatch on. Renumbering or
        /// reusing one breaks existing scripts, so new members need unused numbers.
        /// </summary>
        [DispId(0)]
        public string this[int i] { get
            {
                // Index-based attribute lookup; the range rules are those of the wrapped reader.
                return (string)_DelegatingXmlDictionaryReader[i];
            }
        }
        /// <summary>
        /// Only the int indexer has DispId 0, which COM treats as the default member. The
        /// name-based indexers below each need their own number to be reachable.
        /// </summary>
        [DispId(1)]
        public string this[string name] { get
            {
                // The attribute is looked up by qualified name on the current node. If it is
                // absent the result is null, and the cast to string keeps that null.
                return (string)_DelegatingXmlDictionaryReader[name];
            }
        }
        /// <summary>
        /// This overload matches by local name and namespace URI instead of by qualified name.
        /// </summary>
        [DispId(2)]
        public string this[string name, string namespaceURI] { get
            {
                // An attribute written as x:id is found with name id and x's namespace URI,
                // whatever prefix the document chose. If nothing matches, the result is null.
                return (string)_DelegatingXmlDictionaryReader[name, namespaceURI];
            }
        }
        /// <summary>
        /// Counts the attributes of the current node, and nodes that cannot carry attributes, such
        /// as text, give 0. Valid indexes for the int indexer and GetAttribute(int) run from 0 to
        /// AttributeCount - 1.
        /// </summary>
        [DispId(3)]
        public int AttributeCount
        {
            get
            {
                // The cast to int is an identity conversion and adds no range check.
                return (int)_DelegatingXmlDictionaryReader.AttributeCount;
            }
        }
        /// <summary>
        /// Passed through exactly as the wrapped reader reports it.
        /// </summary>
        [DispId(4)]
        public string BaseURI
        {
            get
            {
                return (string)_DelegatingXmlDictionaryReader.BaseURI;
            }
        }
        /// <summary>
        /// Gives the nesting level of the current node. For &lt;a&gt;&lt;b/&gt;&lt;/a&gt; the
        /// reader reports 0 on a and 1 on b, and attributes sit one level below their element.
        /// </summary>
        [DispId(5)]
        public int Depth
        {
            get
            {
                return (int)_DelegatingXmlDictionaryReader.Depth;
            }
        }
        /// <summary>
        /// Becomes true once the reader has moved past the last node, which is usually detected
        /// when Read returns false.
        /// </summary>
        [DispId(6)]
        public bool EOF
        {
            get
            {
                return (bool)_DelegatingXmlDictionaryReader.EOF;
            }
        }
        /// <summary>
        /// Tells whether Value carries text for the current node type. It is false for an element
        /// and true for text or an attribute.
        /// </summary>
        [DispId(7)]
        public bool HasValue
        {
            get
            {
                return (bool)_DelegatingXmlDictionaryReader.HasValue;
            }
        }
        /// <summary>
        /// True only for an attribute whose value came from a DTD or schema default rather than
        /// from the document text.
        /// </summary>
        [DispId(8)]
        public bool IsDefault
        {
            get
            {
                return (bool)_DelegatingXmlDictionaryReader.IsDefault;
            }
        }
        /// <summary>
        /// Separates &lt;a/&gt; (true) from &lt;a&gt;&lt;/a&gt; (false). Only the second form is
        /// followed by an EndElement node, so loops that wait for an end tag must check this first.
        /// </summary>
        [DispId(9)]
        public bool IsEmptyElement
        {
            get
            {
                return (bool)_DelegatingXmlDictionaryReader.IsEmptyElement;
            }
        }
        /// <summary>
        /// For a node named x:item this gives item, while Name gives x:item and Prefix gives x.
        /// </summary>
        [DispId(10)]
        public string LocalName
        {
            get
            {
                return (string)_DelegatingXmlDictionaryReader.LocalName;
            }
        }
        /// <summary>
        /// Returns the qualified name including any prefix. A comparison against it depends on the
        /// prefix, so use LocalName with NamespaceURI when the prefix can vary.
        /// </summary>
        [DispId(11)]
        public string Name
        {
            get
            {
                return (string)_DelegatingXmlDictionaryReader.Name;
            }
        }
        /// <summary>
        /// Returns the namespace the current node's prefix resolves to, which makes it the stable
        /// half of a name check.
        /// </summary>
        [DispId(12)]
        public string NamespaceURI
        {
            get
            {
                return (string)_DelegatingXmlDictionaryReader.NamespaceURI;
            }
        }
        /// <summary>
        /// Names the reader atomizes are taken from this table, which lets strings obtained through
        /// it be compared by reference. The table is returned by cast, not wrapped.
        /// </summary>
        [DispId(13)]
        public XmlNameTable NameTable
        {
            get
            {
                return (XmlNameTable)_DelegatingXmlDictionaryReader.NameTable;
            }
        }
        /// <summary>
        /// Like ReadState and XmlSpace, the result stays the System.Xml enum type rather than a
        /// project wrapper.
        /// </summary>
        [DispId(14)]
        public System.Xml.XmlNodeType NodeType
        {
            get
            {
                return (System.Xml.XmlNodeType)_DelegatingXmlDictionaryReader.NodeType;
            }
        }
        /// <summary>
        /// Only the prefix part of Name. It is used with LookupNamespace to find the URI bound to
        /// it.
        /// </summary>
        [DispId(15)]
        public string Prefix
        {
            get
            {
                return (string)_DelegatingXmlDictionaryReader.Prefix;
            }
        }
        /// <summary>
        /// Returns the character that delimited the current attribute value, either a double quote
        /// or a single quote.
        /// </summary>
        [DispId(16)]
        public Char QuoteChar
        {
            get
            {
                return (Char)_DelegatingXmlDictionaryReader.QuoteChar;
            }
        }
        /// <summary>
        /// Tells apart a reader that has not read yet (Initial) from one that is working, has
        /// failed, has finished or is closed. After Close it reports Closed.
        /// </summary>
        [DispId(17)]
        public System.Xml.ReadState ReadState
        {
            get
            {
                return (System.Xml.ReadState)_DelegatingXmlDictionaryReader.ReadState;
            }
        }
        /// <summary>
        /// Holds the content of the current node. For an element this is empty, so its text must
        /// come from the following Text node or from the ReadContent and ReadElementContent
        /// methods.
        /// </summary>
        [DispId(18)]
        public string Value
        {
            get
            {
                return (string)_DelegatingXmlDictionaryReader.Value;
            }
        }
        /// <summary>
        /// Returns the CLR type the reader uses for the current value. It comes back as a plain
        /// Type, so a caller can pass it straight back to ReadContentAs.
        /// </summary>
        [DispId(19)]
        public Type ValueType
        {
            get
            {
                return (Type)_DelegatingXmlDictionaryReader.ValueType;
            }
        }
        /// <summary>
        /// Gives the xml:lang value in scope, inherited from the nearest ancestor that sets it.
        /// </summary>
        [DispId(20)]
        public string XmlLang
        {
            get
            {
                return (string)_DelegatingXmlDictionaryReader.XmlLang;
            }
        }
        /// <summary>
        /// Gives the xml:space scope, which is inherited from ancestors in the same way as XmlLang.
        /// </summary>
        [DispId(21)]
        public System.Xml.XmlSpace XmlSpace
        {
            get
            {
                return (System.Xml.XmlSpace)_DelegatingXmlDictionaryReader.XmlSpace;
            }
        }
        /// <summary>
        /// Check this before StartCanonicalization, because a reader that reports false cannot
        /// produce canonical output.
        /// </summary>
        [DispId(22)]
        public bool CanCanonicalize
        {
            get
            {
                return (bool)_DelegatingXmlDictionaryReader.CanCanonicalize;
            }
        }
        /// <summary>
        /// These are the size limits the reader enforces, such as depth and string or array length.
        /// Input that exceeds one makes the read throw instead of being cut short.
        /// </summary>
        [DispId(23)]
        public VallaRel.Xml.XmlDictionaryReaderQuotas Quotas
        {
            get
            {
                return (VallaRel.Xml.XmlDictionaryReaderQuotas)_DelegatingXmlDictionaryReader.Quotas;
            }
        }
        /// <summary>
        /// Passed through by cast, so a null from the wrapped reader reaches the caller as null.
        /// </summary>
        [DispId(24)]
        public XmlReaderSettings Settings
        {
            get
            {
                return (XmlReaderSettings)_DelegatingXmlDictionaryReader.Settings;
            }
        }
        /// <summary>
        /// Unlike the neighbouring properties, this result goes through ClrUtils.Wrap instead of a
        /// cast, so the caller gets the project's IXmlSchemaInfo form.
        /// </summary>
        [DispId(25)]
        public IXmlSchemaInfo SchemaInfo
        {
            get
            {
                return VallaRel.Common.ClrUtils.Wrap<IXmlSchemaInfo>(_DelegatingXmlDictionaryReader.SchemaInfo);
            }
        }
        /// <summary>
        /// Guards ResolveEntity, which only applies on an EntityReference node when this is true.
        /// </summary>
        [DispId(26)]
        public bool CanResolveEntity
        {
            get
            {
                return (bool)_DelegatingXmlDictionaryReader.CanResolveEntity;
            }
        }
        /// <summary>
        /// Guards the chunked binary reads, ReadContentAsBase64, ReadContentAsBinHex and their
        /// ReadElementContent forms.
        /// </summary>
        [DispId(27)]
        public bool CanReadBinaryContent
        {
            get
            {
                return (bool)_DelegatingXmlDictionaryReader.CanReadBinaryContent;
            }
        }
        /// <summary>
        /// Guards ReadValueChunk; a reader that reports false does not support chunked value reads.
        /// </summary>
        [DispId(28)]
        public bool CanReadValueChunk
        {
            get
            {
                return (bool)_DelegatingXmlDictionaryReader.CanReadValueChunk;
            }
        }
        /// <summary>
        /// Gives the same answer as testing AttributeCount above zero for the current node.
        /// </summary>
        [DispId(29)]
        public bool HasAttributes
        {
            get
            {
                return (bool)_DelegatingXmlDictionaryReader.HasAttributes;
            }
        }
        /// <summary>
        /// After this the wrapped reader's ReadState is Closed. The wrapper keeps its reference, so
        /// properties stay callable but reading is over.
        /// </summary>
        [DispId(30)]
        public void Close()
        {
            _DelegatingXmlDictionaryReader.Close();
        }
        /// <summary>
        /// The index must lie between 0 and AttributeCount - 1, and an index outside that range
        /// makes the wrapped reader throw ArgumentOutOfRangeException. The reader's position does
        /// not move.
        /// </summary>
        [DispId(31)]
        public string GetAttribute(int i)
        {
            return (string)_DelegatingXmlDictionaryReader.GetAttribute(i);
        }
        /// <summary>
        /// Unlike the int overload, a name that is not present does not throw; it returns null.
        /// </summary>
        [DispId(32)]
        public string GetAttribute(string name)
        {
            return (string)_DelegatingXmlDictionaryReader.GetAttribute(name);
        }
        /// <summary>
        /// GetAttribute only reads and never moves the reader, while the MoveToAttribute overloads
        /// below change the position.
        /// </summary>
        [DispId(33)]
        public string GetAttribute(string name, string namespaceURI)
        {
            return (string)_DelegatingXmlDictionaryReader.GetAttribute(name, namespaceURI);
        }
        /// <summary>
        /// Resolves a prefix against the namespace declarations in scope at the current node. A
        /// prefix that is not bound yields null.
        /// </summary>
        [DispId(34)]
        public string LookupNamespace(string prefix)
        {
            return (string)_DelegatingXmlDictionaryReader.LookupNamespace(prefix);
        }
        /// <summary>
        /// Returns nothing, unlike the string overloads, because a bad index throws instead of
        /// reporting failure.
        /// </summary>
        [DispId(35)]
        public void MoveToAttribute(int i)
        {
            _DelegatingXmlDictionaryReader.MoveToAttribute(i);
        }
        /// <summary>
        /// Returns false and leaves the position unchanged when no attribute has that qualified
        /// name.
        /// </summary>
        [DispId(36)]
        public bool MoveToAttribute(string name)
        {
            return (bool)_DelegatingXmlDictionaryReader.MoveToAttribute(name);
        }
        /// <summary>
        /// Matches by local name and namespace in the same way as the two-string indexer, and also
        /// returns false without moving when there is no match.
        /// </summary>
        [DispId(37)]
        public bool MoveToAttribute(string name, string ns)
        {
            return (bool)_DelegatingXmlDictionaryReader.MoveToAttribute(name, ns);
        }
        /// <summary>
        /// Returns true only when the reader was on an attribute and moved back to its element. On
        /// any other node it stays where it is and returns false.
        /// </summary>
        [DispId(38)]
        public bool MoveToElement()
        {
            return (bool)_DelegatingXmlDictionaryReader.MoveToElement();
        }
        /// <summary>
        /// Starts an attribute walk; false means the current node has no attributes and the
        /// position is unchanged.
        /// </summary>
        [DispId(39)]
        public bool MoveToFirstAttribute()
        {
            return (bool)_DelegatingXmlDictionaryReader.MoveToFirstAttribute();
        }
        /// <summary>
        /// The usual loop reads Name and Value while this returns true, then calls MoveToElement
        /// before the next Read.
        /// </summary>
        [DispId(40)]
        public bool MoveToNextAttribute()
        {
            return (bool)_DelegatingXmlDictionaryReader.MoveToNextAttribute();
        }
        /// <summary>
        /// Advances one node in document order. A false result means the end was reached, after
        /// which EOF is true.
        /// </summary>
        [DispId(41)]
        public bool Read()
        {
            return (bool)_DelegatingXmlDictionaryReader.Read();
        }
        /// <summary>
        /// Splits the current attribute's value into Text and EntityReference nodes and returns
        /// false when none remain. Call MoveToElement afterwards to get back to the element.
        /// </summary>
        [DispId(42)]
        public bool ReadAttributeValue()
        {
            return (bool)_DelegatingXmlDictionaryReader.ReadAttributeValue();
        }
        /// <summary>
        /// This is a chunked read. With 10 decoded bytes and count 4, successive calls return 4, 4,
        /// 2 and then 0.
        /// </summary>
        [DispId(43)]
        public int ReadContentAsBase64(ByteArray buffer, int index, int count)
        {
            // The byte count returned is how much was written into buffer, starting at index. A
            // return of 0 means the content is exhausted.
            return (int)_DelegatingXmlDictionaryReader.ReadContentAsBase64((byte[])buffer, index, count);
        }
        /// <summary>
        /// Chunks work as in ReadContentAsBase64, but the text is decoded as hexadecimal at two
        /// characters per byte, so 8 hex characters yield 4 bytes.
        /// </summary>
        [DispId(44)]
        public int ReadContentAsBinHex(ByteArray buffer, int index, int count)
        {
            return (int)_DelegatingXmlDictionaryReader.ReadContentAsBinHex((byte[])buffer, index, count);
        }
        /// <summary>
        /// Parses the current text content as a UniqueId. Content that is not a valid UniqueId
        /// makes the wrapped reader throw.
        /// </summary>
        [DispId(45)]
        public UniqueId ReadContentAsUniqueId()
        {
            return (UniqueId)_DelegatingXmlDictionaryReader.ReadContentAsUniqueId();
        }
        /// <summary>
        /// Reads a long text value in pieces. Each call returns the number of characters placed in
        /// the converted char array from index onward, and 0 once the value is used up; check
        /// CanReadValueChunk first.
        /// </summary>
        [DispId(46)]
        public int ReadValueChunk(CharArray buffer, int index, int count)
        {
            return (int)_DelegatingXmlDictionaryReader.ReadValueChunk((char[])buffer, index, count);
        }
        /// <summary>
        /// Expands the entity reference at the current node into its child nodes. Check
        /// CanResolveEntity before calling this.
        /// </summary>
        [DispId(47)]
        public void ResolveEntity()
        {
            _DelegatingXmlDictionaryReader.ResolveEntity();
        }
        /// <summary>
        /// Skips ahead to content and throws unless it finds a start element, so this acts as a
        /// checked form of MoveToContent.
        /// </summary>
        [DispId(48)]
        public void MoveToStartElement()
        {
            _DelegatingXmlDictionaryReader.MoveToStartElement();
        }
        /// <summary>
        /// Consumes the current start element and moves the reader into the element's content.
        /// </summary>
        [DispId(49)]
        public void ReadFullStartElement()
        {
            _DelegatingXmlDictionaryReader.ReadFullStartElement();
        }
        /// <summary>
        /// Reads the current element's text, converts it and leaves the reader past the end tag. An
        /// element with child elements makes the reader throw.
        /// </summary>
        [DispId(50)]
        public bool ReadElementContentAsBoolean()
        {
            return (bool)_DelegatingXmlDictionaryReader.ReadElementContentAsBoolean();
        }
        /// <summary>
        /// Content outside the int range, such as 3000000000, makes the conversion throw instead of
        /// wrapping around.
        /// </summary>
        [DispId(51)]
        public int ReadElementContentAsInt()
        {
            return (int)_DelegatingXmlDictionaryReader.ReadElementContentAsInt();
        }
        /// <summary>
        /// This is the 64-bit form of ReadElementContentAsInt, with the same rule that the reader
        /// ends up past the end tag.
        /// </summary>
        [DispId(52)]
        public long ReadElementContentAsLong()
        {
            return (long)_DelegatingXmlDictionaryReader.ReadElementContentAsLong();
        }
        /// <summary>
        /// The text is parsed with XML number rules, so INF and NaN are accepted spellings.
        /// </summary>
        [DispId(53)]
        public double ReadElementContentAsDouble()
        {
            return (double)_DelegatingXmlDictionaryReader.ReadElementContentAsDouble();
        }
        /// <summary>
        /// The element text is parsed as an XML date and time, and text that does not parse makes
        /// the reader throw.
        /// </summary>
        [DispId(54)]
        public System.DateTime ReadElementContentAsDateTime()
        {
            return (System.DateTime)_DelegatingXmlDictionaryReader.ReadElementContentAsDateTime();
        }
        /// <summary>
        /// Returns all the decoded content at once, as opposed to the chunked overload that takes a
        /// buffer, index and count.
        /// </summary>
        [DispId(55)]
        public ByteArray ReadElementContentAsBase64()
        {
            return (ByteArray)_DelegatingXmlDictionaryReader.ReadElementContentAsBase64();
        }
        /// <summary>
        /// The stream is cast to System.IO.Stream and the prefix list to string[] before the call.
        /// The flag is passed through to choose whether comments appear in the output.
        /// </summary>
        [DispId(56)]
        public void StartCanonicalization(VallaRel.IO.Stream stream, bool includeComments, StringArray inclusivePrefixes)
        {
            // Canonicalization output goes to the given stream from here until
            // EndCanonicalization. The two calls must be paired on the same reader.
            _DelegatingXmlDictionaryReader.StartCanonicalization((System.IO.Stream)stream, (bool)includeComments, (string[])inclusivePrefixes);
        }
        /// <summary>
        /// The canonical output holds only the nodes read between StartCanonicalization and this
        /// call.
        /// </summary>
        [DispId(57)]
        public void EndCanonicalization()
        {
            _DelegatingXmlDictionaryReader.EndCanonicalization();
        }
        /// <summary>
        /// Throws both when no start element is found and when the one found has a different
        /// qualified name.
        /// </summary>
        [DispId(58)]
        public void MoveToStartElement(string name)
        {
            _DelegatingXmlDictionaryReader.MoveToStartElement(name);
        }
        /// <summary>
        /// This overload checks the local name and namespace instead of the qualified name, so the
        /// prefix does not matter.
        /// </summary>
        [DispId(59)]
        public void MoveToStartElement(string localName, string namespaceUri)
        {
            _DelegatingXmlDictionaryReader.MoveToStartElement(localName, namespaceUri);
        }
        /// <summary>
        /// Both project XmlDictionaryString values are cast to System.Xml.XmlDictionaryString
        /// before the name check runs.
        /// </summary>
        [DispId(60)]
        public void MoveToStartElement(VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri)
        {
            _DelegatingXmlDictionaryReader.MoveToStartElement((System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri);
        }
        /// <summary>
        /// Compares only the current node's local name and ignores prefix and namespace. Pair it
        /// with IsNamespaceUri for a full name check.
        /// </summary>
        [DispId(61)]
        public bool IsLocalName(string localName)
        {
            return (bool)_DelegatingXmlDictionaryReader.IsLocalName(localName);
        }
        /// <summary>
        /// This overload takes a dictionary string, which is cast to the library type before the
        /// comparison.
        /// </summary>
        [DispId(62)]
        public bool IsLocalName(VallaRel.Xml.XmlDictionaryString localName)
        {
            return (bool)_DelegatingXmlDictionaryReader.IsLocalName((System.Xml.XmlDictionaryString)localName);
        }
        /// <summary>
        /// Compares only the namespace URI of the current node and leaves the reader where it is.
        /// </summary>
        [DispId(63)]
        public bool IsNamespaceUri(string namespaceUri)
        {
            return (bool)_DelegatingXmlDictionaryReader.IsNamespaceUri(namespaceUri);
        }
        /// <summary>
        /// This is the dictionary-string form of IsNamespaceUri; the argument is cast before the
        /// call.
        /// </summary>
        [DispId(64)]
        public bool IsNamespaceUri(VallaRel.Xml.XmlDictionaryString namespaceUri)
        {
            return (bool)_DelegatingXmlDictionaryReader.IsNamespaceUri((System.Xml.XmlDictionaryString)namespaceUri);
        }
        /// <summary>
        /// Adds a qualified-name check to ReadFullStartElement(), which fails when the names
        /// differ.
        /// </summary>
        [DispId(65)]
        public void ReadFullStartElement(string name)
        {
            _DelegatingXmlDictionaryReader.ReadFullStartElement(name);
        }
        /// <summary>
        /// Checks the element's local name and namespace before consuming the start element.
        /// </summary>
        [DispId(66)]
        public void ReadFullStartElement(string localName, string namespaceUri)
        {
            _DelegatingXmlDictionaryReader.ReadFullStartElement(localName, namespaceUri);
        }
        /// <summary>
        /// Same check with dictionary strings, each cast to the library type first.
        /// </summary>
        [DispId(67)]
        public void ReadFullStartElement(VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri)
        {
            _DelegatingXmlDictionaryReader.ReadFullStartElement((System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri);
        }
        /// <summary>
        /// Dictionary-string form of ReadStartElement. The reader throws unless the content node is
        /// a start element with that name.
        /// </summary>
        [DispId(68)]
        public void ReadStartElement(VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri)
        {
            _DelegatingXmlDictionaryReader.ReadStartElement((System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri);
        }
        /// <summary>
        /// Like the string overloads, this moves to content before testing, so even a false answer
        /// can leave the reader past whitespace or comments.
        /// </summary>
        [DispId(69)]
        public bool IsStartElement(VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri)
        {
            return (bool)_DelegatingXmlDictionaryReader.IsStartElement((System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri);
        }
        /// <summary>
        /// Returns the position in localNames of the current element's local name when its
        /// namespace equals namespaceUri, and -1 otherwise. For localNames {a, b} on element b in
        /// that namespace, the result is 1.
        /// </summary>
        [DispId(70)]
        public int IndexOfLocalName(StringArray localNames, string namespaceUri)
        {
            return (int)_DelegatingXmlDictionaryReader.IndexOfLocalName((string[])localNames, namespaceUri);
        }
        /// <summary>
        /// Same search over dictionary strings, with the array and the namespace each cast to the
        /// library types.
        /// </summary>
        [DispId(71)]
        public int IndexOfLocalName(VallaRel.Xml.XmlDictionaryStringArray localNames, VallaRel.Xml.XmlDictionaryString namespaceUri)
        {
            return (int)_DelegatingXmlDictionaryReader.IndexOfLocalName((System.Xml.XmlDictionaryString[])localNames, (System.Xml.XmlDictionaryString)namespaceUri);
        }
        /// <summary>
        /// Looks up an attribute of the current element by dictionary strings; like the string
        /// overloads, it does not move the reader.
        /// </summary>
        [DispId(72)]
        public string GetAttribute(VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri)
        {
            return (string)_DelegatingXmlDictionaryReader.GetAttribute((System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri);
        }
        /// <summary>
        /// Lets a caller size a buffer before reading binary content. When it returns false the
        /// length is not known in advance, and chunked reads are the way to go.
        /// </summary>
        [DispId(73)]
        public bool TryGetBase64ContentLength(out int length)
        {
            // The out value passes straight through because both sides use int, so no temporary is
            // needed.
            return (bool)_DelegatingXmlDictionaryReader.TryGetBase64ContentLength(out length);
        }
        /// <summary>
        /// Decodes the current node's value rather than its content. It returns how many bytes went
        /// in from offset, up to count.
        /// </summary>
        [DispId(74)]
        public int ReadValueAsBase64(ByteArray buffer, int offset, int count)
        {
            return (int)_DelegatingXmlDictionaryReader.ReadValueAsBase64((byte[])buffer, offset, count);
        }
        /// <summary>
        /// This whole-content variant returns a ByteArray by cast, so large content is held in
        /// memory all at once.
        /// </summary>
        [DispId(75)]
        public ByteArray ReadContentAsBase64()
        {
            return (ByteArray)_DelegatingXmlDictionaryReader.ReadContentAsBase64();
        }
        /// <summary>
        /// Concatenates text content up to the next markup and leaves the reader on that markup.
        /// </summary>
        [DispId(76)]
        public string ReadContentAsString()
        {
            return (string)_DelegatingXmlDictionaryReader.ReadContentAsString();
        }
        /// <summary>
        /// Joins the text, whitespace and CDATA of the current element into one string.
        /// </summary>
        [DispId(77)]
        public string ReadString()
        {
            return (string)_DelegatingXmlDictionaryReader.ReadString();
        }
        /// <summary>
        /// Hexadecimal counterpart of the whole-content ReadContentAsBase64, returning all the
        /// decoded bytes at once.
        /// </summary>
        [DispId(78)]
        public ByteArray ReadContentAsBinHex()
        {
            return (ByteArray)_DelegatingXmlDictionaryReader.ReadContentAsBinHex();
        }
        /// <summary>
        /// Character chunking over content. It returns how many characters were placed from offset
        /// onward, up to count, and 0 at the end.
        /// </summary>
        [DispId(79)]
        public int ReadContentAsChars(CharArray chars, int offset, int count)
        {
            return (int)_DelegatingXmlDictionaryReader.ReadContentAsChars((char[])chars, offset, count);
        }
        /// <summary>
        /// The requested type, for example typeof(int), decides the conversion. Content that does
        /// not fit that type makes the wrapped reader throw.
        /// </summary>
        [DispId(80)]
        public object ReadContentAs(Type type, VallaRel.Xml.IXmlNamespaceResolver namespaceResolver)
        {
            // The resolver is unwrapped to the System.Xml interface before the call. The result
            // comes back as a plain object; the underscored overload returns a ClrObject instead.
            return (object)_DelegatingXmlDictionaryReader.ReadContentAs((System.Type)type, VallaRel.Common.ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>(namespaceResolver));
        }
        /// <summary>
        /// Reader movement is the same as in ReadContentAs, so calling both for one value would
        /// read content twice.
        /// </summary>
        [DispId(81)]
        public ClrObject ReadContentAs_(Type type, VallaRel.Xml.IXmlNamespaceResolver namespaceResolver)
        {
            // Same read as ReadContentAs, with the result boxed as a ClrObject for callers that
            // need a wrapped handle instead of a marshalled value.
            return VallaRel.Common.ClrUtils.AsClrObject(_DelegatingXmlDictionaryReader.ReadContentAs((System.Type)type, VallaRel.Common.ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>(namespaceResolver)));
        }
        /// <summary>
        /// The candidate strings are cast to string[] before the call.
        /// </summary>
        [DispId(82)]
        public string ReadContentAsString(StringArray strings, out int index)
        {
            // index receives the wrapped reader's out value unchanged.
            return (string)_DelegatingXmlDictionaryReader.ReadContentAsString((string[])strings, out index);
        }
        /// <summary>
        /// The dictionary-string array is cast element type for element type to the library array
        /// before matching.
        /// </summary>
        [DispId(83)]
        public string ReadContentAsString(VallaRel.Xml.XmlDictionaryStringArray strings, out int index)
        {
            return (string)_DelegatingXmlDictionaryReader.ReadContentAsString((System.Xml.XmlDictionaryString[])strings, out index);
        }
        /// <summary>
        /// Parses content as xs:decimal, so no precision is lost to binary floating point.
        /// </summary>
        [DispId(84)]
        public Decimal ReadContentAsDecimal()
        {
            return (Decimal)_DelegatingXmlDictionaryReader.ReadContentAsDecimal();
        }
        /// <summary>
        /// Parses content as a 32-bit float, and the cast to float is an identity conversion.
        /// </summary>
        [DispId(85)]
        public float ReadContentAsFloat()
        {
            return (float)_DelegatingXmlDictionaryReader.ReadContentAsFloat();
        }
        /// <summary>
        /// Parses content as a Guid; text in any other shape makes the reader throw.
        /// </summary>
        [DispId(86)]
        public Guid ReadContentAsGuid()
        {
            return (Guid)_DelegatingXmlDictionaryReader.ReadContentAsGuid();
        }
        /// <summary>
        /// TimeSpan content uses the XML duration form, so PT1H30M reads as 90 minutes.
        /// </summary>
        [DispId(87)]
        public TimeSpan ReadContentAsTimeSpan()
        {
            return (TimeSpan)_DelegatingXmlDictionaryReader.ReadContentAsTimeSpan();
        }
        /// <summary>
        /// With x bound to a namespace, the content x:item gives localName item and that namespace.
        /// The prefix is resolved through the declarations in scope.
        /// </summary>
        [DispId(88)]
        public void ReadContentAsQualifiedName(out string localName, out string namespaceUri)
        {
            // Both outs are strings on each side, so they are forwarded directly.
            _DelegatingXmlDictionaryReader.ReadContentAsQualifiedName(out localName, out namespaceUri);
        }
        /// <summary>
        /// Reads the element's text and moves past its end tag; child elements make it throw.
        /// </summary>
        [DispId(89)]
        public string ReadElementContentAsString()
        {
            return (string)_DelegatingXmlDictionaryReader.ReadElementContentAsString();
        }
        /// <summary>
        /// Single-precision form of ReadElementContentAsDouble that also consumes the end tag.
        /// </summary>
        [DispId(90)]
        public float ReadElementContentAsFloat()
        {
            return (float)_DelegatingXmlDictionaryReader.ReadElementContentAsFloat();
        }
        /// <summary>
        /// Decimal form of the element-content readers, with the same end-tag rule.
        /// </summary>
        [DispId(91)]
        public Decimal ReadElementContentAsDecimal()
        {
            return (Decimal)_DelegatingXmlDictionaryReader.ReadElementContentAsDecimal();
        }
        /// <summary>
        /// Reads the whole element as a UniqueId, moving past the end tag.
        /// </summary>
        [DispId(92)]
        public UniqueId ReadElementContentAsUniqueId()
        {
            return (UniqueId)_DelegatingXmlDictionaryReader.ReadElementContentAsUniqueId();
        }
        /// <summary>
        /// Reads the whole element as a Guid and leaves the reader after it.
        /// </summary>
        [DispId(93)]
        public Guid ReadElementContentAsGuid()
        {
            return (Guid)_DelegatingXmlDictionaryReader.ReadElementContentAsGuid();
        }
        /// <summary>
        /// The element text uses the same XML duration form as ReadContentAsTimeSpan.
        /// </summary>
        [DispId(94)]
        public TimeSpan ReadElementContentAsTimeSpan()
        {
            return (TimeSpan)_DelegatingXmlDictionaryReader.ReadElementContentAsTimeSpan();
        }
        /// <summary>
        /// Returns the hex-decoded element content at once rather than in chunks.
        /// </summary>
        [DispId(95)]
        public ByteArray ReadElementContentAsBinHex()
        {
            return (ByteArray)_DelegatingXmlDictionaryReader.ReadElementContentAsBinHex();
        }
        /// <summary>
        /// These strings are not taken from NameTable, so compare them by value, not by reference
        /// as atomized names can be compared.
        /// </summary>
        [DispId(96)]
        public void GetNonAtomizedNames(out string localName, out string namespaceUri)
        {
            _DelegatingXmlDictionaryReader.GetNonAtomizedNames(out localName, out namespaceUri);
        }
        /// <summary>
        /// Out parameters of differing wrapper and library types need a library-typed temporary for
        /// the call. The result is then converted and copied into the caller's out.
        /// </summary>
        [DispId(97)]
        public bool TryGetLocalNameAsDictionaryString(out XmlDictionaryString localName)
        {
            // Assigned first because C# requires every out parameter to be set before return, even
            // if the call below throws.
            localName = VallaRel.Common.ClrUtils.GetDefault<VallaRel.Xml.XmlDictionaryString>();
            // Seeded from ClrUtils.GetDefault, the same source used for localName above.
            System.Xml.XmlDictionaryString _localName = VallaRel.Common.ClrUtils.GetDefault<System.Xml.XmlDictionaryString>();
            // The return value tells whether _localName is meaningful. When it is false, localName
            // still receives the converted default.
            bool result = (bool)_DelegatingXmlDictionaryReader.TryGetLocalNameAsDictionaryString(out _localName);
            // The conversion runs after the call so the caller sees the value the reader produced.
            localName = (XmlDictionaryString)_localName;
            // Returned only after the conversion, so the caller never sees true alongside an
            // unconverted out value.
            return result;
        }
        /// <summary>
        /// Gives the current node's namespace as a dictionary string when the reader can supply
        /// one.
        /// </summary>
        [DispId(98)]
        public bool TryGetNamespaceUriAsDictionaryString(out XmlDictionaryString namespaceUri)
        {
            // Same out-parameter pattern as TryGetLocalNameAsDictionaryString.
            namespaceUri = VallaRel.Common.ClrUtils.GetDefault<VallaRel.Xml.XmlDictionaryString>();
            // Library-typed holder that receives the reader's out value.
            System.Xml.XmlDictionaryString _namespaceUri = VallaRel.Common.ClrUtils.GetDefault<System.Xml.XmlDictionaryString>();
            // A false result leaves the holder's contents unusable, and they are still converted
            // below.
            bool result = (bool)_DelegatingXmlDictionaryReader.TryGetNamespaceUriAsDictionaryString(out _namespaceUri);
            // The conversion happens whatever the call returned, so namespaceUri is always
            // assigned from the holder.
            namespaceUri = (XmlDictionaryString)_namespaceUri;
            // The bool tells the caller whether namespaceUri is meaningful.
            return result;
        }
        /// <summary>
        /// Gives the current node's value as a dictionary string when the reader holds it in that
        /// form.
        /// </summary>
        [DispId(99)]
        public bool TryGetValueAsDictionaryString(out XmlDictionaryString value)
        {
            // Same out-parameter pattern as TryGetLocalNameAsDictionaryString.
            value = VallaRel.Common.ClrUtils.GetDefault<VallaRel.Xml.XmlDictionaryString>();
            // Holder of the library XmlDictionaryString type for the out call.
            System.Xml.XmlDictionaryString _value = VallaRel.Common.ClrUtils.GetDefault<System.Xml.XmlDictionaryString>();
            // The library out parameter writes into the holder, not into value.
            bool result = (bool)_DelegatingXmlDictionaryReader.TryGetValueAsDictionaryString(out _value);
            // Converts the holder back into the project type after the call.
            value = (XmlDictionaryString)_value;
            // A false result means value holds the converted default, not reader content.
            return result;
        }
        /// <summary>
        /// Tells whether the reader is at the start of an encoded array and reports the array's
        /// element type through the out parameter.
        /// </summary>
        [DispId(100)]
        public bool IsStartArray(out Type type)
        {
            // Same temporary-then-convert pattern, applied to the array element type reported by
            // IsStartArray.
            type = VallaRel.Common.ClrUtils.GetDefault<Type>();
            // Holds the System.Type the library call writes.
            System.Type _type = VallaRel.Common.ClrUtils.GetDefault<System.Type>();
            // The bool says whether an array starts here; the type is meaningful only when it is
            // true.
            bool result = (bool)_DelegatingXmlDictionaryReader.IsStartArray(out _type);
            // Cast back to the Type used in this class's signatures.
            type = (Type)_type;
            // Returns the array answer unchanged.
            return result;
        }
        /// <summary>
        /// Gives the element count of an array found by IsStartArray, when the reader knows it,
        /// which helps size the array passed to ReadArray.
        /// </summary>
        [DispId(101)]
        public bool TryGetArrayLength(out int count)
        {
            // count passes straight through as an int.
            return (bool)_DelegatingXmlDictionaryReader.TryGetArrayLength(out count);
        }
        /// <summary>
        /// Reads consecutive elements with this name and namespace as one bool array, so an encoded
        /// array of three items gives length 3.
        /// </summary>
        [DispId(102)]
        public BooleanArray ReadBooleanArray(string localName, string namespaceUri)
        {
            return (BooleanArray)_DelegatingXmlDictionaryReader.ReadBooleanArray(localName, namespaceUri);
        }
        /// <summary>
        /// Same as the string overload, with names cast from dictionary strings.
        /// </summary>
        [DispId(103)]
        public BooleanArray ReadBooleanArray(VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri)
        {
            return (BooleanArray)_DelegatingXmlDictionaryReader.ReadBooleanArray((System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri);
        }
        /// <summary>
        /// The bool array is cast to bool[] before the reader fills it from offset onward.
        /// </summary>
        [DispId(104)]
        public int ReadArray(string localName, string namespaceUri, BooleanArray array, int offset, int count)
        {
            // The return value is the number of items written into array, starting at offset, and
            // is at most count. The same holds for every ReadArray overload below.
            return (int)_DelegatingXmlDictionaryReader.ReadArray(localName, namespaceUri, (bool[])array, offset, count);
        }
        /// <summary>
        /// Dictionary-string form of the bool ReadArray; the return value is again the count
        /// written.
        /// </summary>
        [DispId(105)]
        public int ReadArray(VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri, BooleanArray array, int offset, int count)
        {
            return (int)_DelegatingXmlDictionaryReader.ReadArray((System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, (bool[])array, offset, count);
        }
        /// <summary>
        /// Reads matching elements as 16-bit integers. A value outside the short range, such as
        /// 40000, makes the reader throw.
        /// </summary>
        [DispId(106)]
        public Int16Array ReadInt16Array(string localName, string namespaceUri)
        {
            return (Int16Array)_DelegatingXmlDictionaryReader.ReadInt16Array(localName, namespaceUri);
        }
        /// <summary>
        /// Dictionary-string form of ReadInt16Array.
        /// </summary>
        [DispId(107)]
        public Int16Array ReadInt16Array(VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri)
        {
            return (Int16Array)_DelegatingXmlDictionaryReader.ReadInt16Array((System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri);
        }
        /// <summary>
        /// Fills the short[] conversion of array; pass a count no larger than the room left after
        /// offset.
        /// </summary>
        [DispId(108)]
        public int ReadArray(string localName, string namespaceUri, Int16Array array, int offset, int count)
        {
            return (int)_DelegatingXmlDictionaryReader.ReadArray(localName, namespaceUri, (short[])array, offset, count);
        }
        /// <summary>
        /// Same fill with dictionary-string names.
        /// </summary>
        [DispId(109)]
        public int ReadArray(VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri, Int16Array array, int offset, int count)
        {
            return (int)_DelegatingXmlDictionaryReader.ReadArray((System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, (short[])array, offset, count);
        }
        /// <summary>
        /// Reads matching elements as 32-bit integers into one array.
        /// </summary>
        [DispId(110)]
        public Int32Array ReadInt32Array(string localName, string namespaceUri)
        {
            return (Int32Array)_DelegatingXmlDictionaryReader.ReadInt32Array(localName, namespaceUri);
        }
        /// <summary>
        /// Dictionary-string form of ReadInt32Array.
        /// </summary>
        [DispId(111)]
        public Int32Array ReadInt32Array(VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri)
        {
            return (Int32Array)_DelegatingXmlDictionaryReader.ReadInt32Array((System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri);
        }
        /// <summary>
        /// Fills the int[] conversion of array starting at offset.
        /// </summary>
        [DispId(112)]
        public int ReadArray(string localName, string namespaceUri, Int32Array array, int offset, int count)
        {
            return (int)_DelegatingXmlDictionaryReader.ReadArray(localName, namespaceUri, (int[])array, offset, count);
        }
        /// <summary>
        /// Same fill with dictionary-string names.
        /// </summary>
        [DispId(113)]
        public int ReadArray(VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri, Int32Array array, int offset, int count)
        {
            return (int)_DelegatingXmlDictionaryReader.ReadArray((System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, (int[])array, offset, count);
        }
        /// <summary>
        /// Reads matching elements as 64-bit integers into one array.
        /// </summary>
        [DispId(114)]
        public Int64Array ReadInt64Array(string localName, string namespaceUri)
        {
            return (Int64Array)_DelegatingXmlDictionaryReader.ReadInt64Array(localName, namespaceUri);
        }
        /// <summary>
        /// Dictionary-string form of ReadInt64Array.
        /// </summary>
        [DispId(115)]
        public Int64Array ReadInt64Array(VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri)
        {
            return (Int64Array)_DelegatingXmlDictionaryReader.ReadInt64Array((System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri);
        }
        /// <summary>
        /// Fills the long[] conversion of array starting at offset.
        /// </summary>
        [DispId(116)]
        public int ReadArray(string localName, string namespaceUri, Int64Array array, int offset, int count)
        {
            return (int)_DelegatingXmlDictionaryReader.ReadArray(localName, namespaceUri, (long[])array, offset, count);
        }
        /// <summary>
        /// Same fill with dictionary-string names.
        /// </summary>
        [DispId(117)]
        public int ReadArray(VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri, Int64Array array, int offset, int count)
        {
            return (int)_DelegatingXmlDictionaryReader.ReadArray((System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, (long[])array, offset, count);
        }
        /// <summary>
        /// Reads matching elements as single-precision floats into one array.
        /// </summary>
        [DispId(118)]
        public SingleArray ReadSingleArray(string localName, string namespaceUri)
        {
            return (SingleArray)_DelegatingXmlDictionaryReader.ReadSingleArray(localName, namespaceUri);
        }
        /// <summary>
        /// Dictionary-string form of ReadSingleArray.
        /// </summary>
        [DispId(119)]
        public SingleArray ReadSingleArray(VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri)
        {
            return (SingleArray)_DelegatingXmlDictionaryReader.ReadSingleArray((System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri);
        }
        /// <summary>
        /// Fills the float[] conversion of array starting at offset.
        /// </summary>
        [DispId(120)]
        public int ReadArray(string localName, string namespaceUri, SingleArray array, int offset, int count)
        {
            return (int)_DelegatingXmlDictionaryReader.ReadArray(localName, namespaceUri, (float[])array, offset, count);
        }
        /// <summary>
        /// Same fill with dictionary-string names.
        /// </summary>
        [DispId(121)]
        public int ReadArray(VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri, SingleArray array, int offset, int count)
        {
            return (int)_DelegatingXmlDictionaryReader.ReadArray((System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, (float[])array, offset, count);
        }
        /// <summary>
        /// Reads matching elements as doubles into one array.
        /// </summary>
        [DispId(122)]
        public DoubleArray ReadDoubleArray(string localName, string namespaceUri)
        {
            return (DoubleArray)_DelegatingXmlDictionaryReader.ReadDoubleArray(localName, namespaceUri);
        }
        /// <summary>
        /// Dictionary-string form of ReadDoubleArray.
        /// </summary>
        [DispId(123)]
        public DoubleArray ReadDoubleArray(VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri)
        {
            return (DoubleArray)_DelegatingXmlDictionaryReader.ReadDoubleArray((System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri);
        }
        /// <summary>
        /// Fills the double[] conversion of array starting at offset.
        /// </summary>
        [DispId(124)]
        public int ReadArray(string localName, string namespaceUri, DoubleArray array, int offset, int count)
        {
            return (int)_DelegatingXmlDictionaryReader.ReadArray(localName, namespaceUri, (double[])array, offset, count);
        }
        /// <summary>
        /// Same fill with dictionary-string names.
        /// </summary>
        [DispId(125)]
        public int ReadArray(VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri, DoubleArray array, int offset, int count)
        {
            return (int)_DelegatingXmlDictionaryReader.ReadArray((System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, (double[])array, offset, count);
        }
        /// <summary>
        /// Reads matching elements as decimals into one array.
        /// </summary>
        [DispId(126)]
        public DecimalArray ReadDecimalArray(string localName, string namespaceUri)
        {
            return (DecimalArray)_DelegatingXmlDictionaryReader.ReadDecimalArray(localName, namespaceUri);
        }
        /// <summary>
        /// Dictionary-string form of ReadDecimalArray.
        /// </summary>
        [DispId(127)]
        public DecimalArray ReadDecimalArray(VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri)
        {
            return (DecimalArray)_DelegatingXmlDictionaryReader.ReadDecimalArray((System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri);
        }
        /// <summary>
        /// Fills the decimal[] conversion of array starting at offset.
        /// </summary>
        [DispId(128)]
        public int ReadArray(string localName, string namespaceUri, DecimalArray array, int offset, int count)
        {
            return (int)_DelegatingXmlDictionaryReader.ReadArray(localName, namespaceUri, (decimal[])array, offset, count);
        }
        /// <summary>
        /// Same fill with dictionary-string names.
        /// </summary>
        [DispId(129)]
        public int ReadArray(VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri, DecimalArray array, int offset, int count)
        {
            return (int)_DelegatingXmlDictionaryReader.ReadArray((System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, (decimal[])array, offset, count);
        }
        /// <summary>
        /// Reads matching elements as DateTime values into one array.
        /// </summary>
        [DispId(130)]
        public DateTimeArray ReadDateTimeArray(string localName, string namespaceUri)
        {
            return (DateTimeArray)_DelegatingXmlDictionaryReader.ReadDateTimeArray(localName, namespaceUri);
        }
        /// <summary>
        /// Dictionary-string form of ReadDateTimeArray.
        /// </summary>
        [DispId(131)]
        public DateTimeArray ReadDateTimeArray(VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri)
        {
            return (DateTimeArray)_DelegatingXmlDictionaryReader.ReadDateTimeArray((System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri);
        }
        /// <summary>
        /// Fills the System.DateTime[] conversion of array starting at offset.
        /// </summary>
        [DispId(132)]
        public int ReadArray(string localName, string namespaceUri, DateTimeArray array, int offset, int count)
        {
            return (int)_DelegatingXmlDictionaryReader.ReadArray(localName, namespaceUri, (System.DateTime[])array, offset, count);
        }
        /// <summary>
        /// Same fill with dictionary-string names.
        /// </summary>
        [DispId(133)]
        public int ReadArray(VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri, DateTimeArray array, int offset, int count)
        {
            return (int)_DelegatingXmlDictionaryReader.ReadArray((System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, (System.DateTime[])array, offset, count);
        }
        /// <summary>
        /// Reads matching elements as Guid values into one array.
        /// </summary>
        [DispId(134)]
        public GuidArray ReadGuidArray(string localName, string namespaceUri)
        {
            return (GuidArray)_DelegatingXmlDictionaryReader.ReadGuidArray(localName, namespaceUri);
        }
        /// <summary>
        /// Dictionary-string form of ReadGuidArray.
        /// </summary>
        [DispId(135)]
        public GuidArray ReadGuidArray(VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri)
        {
            return (GuidArray)_DelegatingXmlDictionaryReader.ReadGuidArray((System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri);
        }
        /// <summary>
        /// Fills the System.Guid[] conversion of array starting at offset.
        /// </summary>
        [DispId(136)]
        public int ReadArray(string localName, string namespaceUri, GuidArray array, int offset, int count)
        {
            return (int)_DelegatingXmlDictionaryReader.ReadArray(localName, namespaceUri, (System.Guid[])array, offset, count);
        }
        /// <summary>
        /// Same fill with dictionary-string names.
        /// </summary>
        [DispId(137)]
        public int ReadArray(VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri, GuidArray array, int offset, int count)
        {
            return (int)_DelegatingXmlDictionaryReader.ReadArray((System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, (System.Guid[])array, offset, count);
        }
        /// <summary>
        /// Reads matching elements as TimeSpan values into one array.
        /// </summary>
        [DispId(138)]
        public TimeSpanArray ReadTimeSpanArray(string localName, string namespaceUri)
        {
            return (TimeSpanArray)_DelegatingXmlDictionaryReader.ReadTimeSpanArray(localName, namespaceUri);
        }
        /// <summary>
        /// Dictionary-string form of ReadTimeSpanArray.
        /// </summary>
        [DispId(139)]
        public TimeSpanArray ReadTimeSpanArray(VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri)
        {
            return (TimeSpanArray)_DelegatingXmlDictionaryReader.ReadTimeSpanArray((System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri);
        }
        /// <summary>
        /// Fills the System.TimeSpan[] conversion of array starting at offset.
        /// </summary>
        [DispId(140)]
        public int ReadArray(string localName, string namespaceUri, TimeSpanArray array, int offset, int count)
        {
            return (int)_DelegatingXmlDictionaryReader.ReadArray(localName, namespaceUri, (System.TimeSpan[])array, offset, count);
        }
        /// <summary>
        /// Same fill with dictionary-string names; this is the last ReadArray overload.
        /// </summary>
        [DispId(141)]
        public int ReadArray(VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri, TimeSpanArray array, int offset, int count)
        {
            return (int)_DelegatingXmlDictionaryReader.ReadArray((System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, (System.TimeSpan[])array, offset, count);
        }
        [DispId(142)]
        public object ReadContentAsObject()
        {
            // Plain object result; ReadContentAsObject_ gives the same value as a ClrObject.
            return (object)_DelegatingXmlDictionaryReader.ReadContentAsObject();
        }
        /// <summary>
        /// Reads the same content as ReadContentAsObject, so calling both would consume it twice.
        /// </summary>
        [DispId(143)]
        public ClrObject ReadContentAsObject_()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DelegatingXmlDictionaryReader.ReadContentAsObject());
        }
        /// <summary>
        /// Content such as true, false, 1 or 0 is accepted; other text makes the reader throw.
        /// </summary>
        [DispId(144)]
        public bool ReadContentAsBoolean()
        {
            return (bool)_DelegatingXmlDictionaryReader.ReadContentAsBoolean();
        }
        /// <summary>
        /// Parses content as an XML date and time.
        /// </summary>
        [DispId(145)]
        public System.DateTime ReadContentAsDateTime()
        {
            return (System.DateTime)_DelegatingXmlDictionaryReader.ReadContentAsDateTime();
        }
        /// <summary>
        /// Keeps the offset given in the text, which DateTime would not.
        /// </summary>
        [DispId(146)]
        public DateTimeOffset ReadContentAsDateTimeOffset()
        {
            return (DateTimeOffset)_DelegatingXmlDictionaryReader.ReadContentAsDateTimeOffset();
        }
        /// <summary>
        /// Parses content as an XML double.
        /// </summary>
        [DispId(147)]
        public double ReadContentAsDouble()
        {
            return (double)_DelegatingXmlDictionaryReader.ReadContentAsDouble();
        }
        /// <summary>
        /// Content outside the int range makes the conversion throw.
        /// </summary>
        [DispId(148)]
        public int ReadContentAsInt()
        {
            return (int)_DelegatingXmlDictionaryReader.ReadContentAsInt();
        }
        /// <summary>
        /// Parses content as a 64-bit integer.
        /// </summary>
        [DispId(149)]
        public long ReadContentAsLong()
        {
            return (long)_DelegatingXmlDictionaryReader.ReadContentAsLong();
        }
        /// <summary>
        /// Reads the element's typed value and moves past its end tag, returning it as a plain
        /// object.
        /// </summary>
        [DispId(150)]
        public object ReadElementContentAsObject()
        {
            return (object)_DelegatingXmlDictionaryReader.ReadElementContentAsObject();
        }
        /// <summary>
        /// Same read as ReadElementContentAsObject, returned as a ClrObject.
        /// </summary>
        [DispId(151)]
        public ClrObject ReadElementContentAsObject_()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DelegatingXmlDictionaryReader.ReadElementContentAsObject());
        }
        /// <summary>
        /// Checks the element's name before reading any content and throws when it does not match.
        /// </summary>
        [DispId(152)]
        public object ReadElementContentAsObject(string localName, string namespaceURI)
        {
            return (object)_DelegatingXmlDictionaryReader.ReadElementContentAsObject(localName, namespaceURI);
        }
        /// <summary>
        /// Named-check form of ReadElementContentAsObject_, returning a ClrObject.
        /// </summary>
        [DispId(153)]
        public ClrObject ReadElementContentAsObject_(string localName, string namespaceURI)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DelegatingXmlDictionaryReader.ReadElementContentAsObject(localName, namespaceURI));
        }
        /// <summary>
        /// The name is checked first, then the element text is read as a bool.
        /// </summary>
        [DispId(154)]
        public bool ReadElementContentAsBoolean(string localName, string namespaceURI)
        {
            return (bool)_DelegatingXmlDictionaryReader.ReadElementContentAsBoolean(localName, namespaceURI);
        }
        /// <summary>
        /// The name is checked first, then the element text is read as a DateTime.
        /// </summary>
        [DispId(155)]
        public System.DateTime ReadElementContentAsDateTime(string localName, string namespaceURI)
        {
            return (System.DateTime)_DelegatingXmlDictionaryReader.ReadElementContentAsDateTime(localName, namespaceURI);
        }
        /// <summary>
        /// The name is checked first, then the element text is read as a double.
        /// </summary>
        [DispId(156)]
        public double ReadElementContentAsDouble(string localName, string namespaceURI)
        {
            return (double)_DelegatingXmlDictionaryReader.ReadElementContentAsDouble(localName, namespaceURI);
        }
        /// <summary>
        /// The name is checked first, then the element text is read as a float.
        /// </summary>
        [DispId(157)]
        public float ReadElementContentAsFloat(string localName, string namespaceURI)
        {
            return (float)_DelegatingXmlDictionaryReader.ReadElementContentAsFloat(localName, namespaceURI);
        }
        /// <summary>
        /// The name is checked first, then the element text is read as a decimal.
        /// </summary>
        [DispId(158)]
        public Decimal ReadElementContentAsDecimal(string localName, string namespaceURI)
        {
            return (Decimal)_DelegatingXmlDictionaryReader.ReadElementContentAsDecimal(localName, namespaceURI);
        }
        /// <summary>
        /// The name is checked first, then the element text is read as an int.
        /// </summary>
        [DispId(159)]
        public int ReadElementContentAsInt(string localName, string namespaceURI)
        {
            return (int)_DelegatingXmlDictionaryReader.ReadElementContentAsInt(localName, namespaceURI);
        }
        /// <summary>
        /// The name is checked first, then the element text is read as a long.
        /// </summary>
        [DispId(160)]
        public long ReadElementContentAsLong(string localName, string namespaceURI)
        {
            return (long)_DelegatingXmlDictionaryReader.ReadElementContentAsLong(localName, namespaceURI);
        }
        /// <summary>
        /// The name is checked first, then the element text is read as a string.
        /// </summary>
        [DispId(161)]
        public string ReadElementContentAsString(string localName, string namespaceURI)
        {
            return (string)_DelegatingXmlDictionaryReader.ReadElementContentAsString(localName, namespaceURI);
        }
        /// <summary>
        /// The resolver is unwrapped to the System.Xml interface; the typed element value comes
        /// back as a plain object.
        /// </summary>
        [DispId(162)]
        public object ReadElementContentAs(Type returnType, VallaRel.Xml.IXmlNamespaceResolver namespaceResolver)
        {
            return (object)_DelegatingXmlDictionaryReader.ReadElementContentAs((System.Type)returnType, VallaRel.Common.ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>(namespaceResolver));
        }
        /// <summary>
        /// Same read returned as a ClrObject; use only one of the pair per element.
        /// </summary>
        [DispId(163)]
        public ClrObject ReadElementContentAs_(Type returnType, VallaRel.Xml.IXmlNamespaceResolver namespaceResolver)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DelegatingXmlDictionaryReader.ReadElementContentAs((System.Type)returnType, VallaRel.Common.ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>(namespaceResolver)));
        }
        /// <summary>
        /// Adds a name check on the element before the typed read.
        /// </summary>
        [DispId(164)]
        public object ReadElementContentAs(Type returnType, VallaRel.Xml.IXmlNamespaceResolver namespaceResolver, string localName, string namespaceURI)
        {
            return (object)_DelegatingXmlDictionaryReader.ReadElementContentAs((System.Type)returnType, VallaRel.Common.ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>(namespaceResolver), localName, namespaceURI);
        }
        /// <summary>
        /// Name-checked form returned as a ClrObject.
        /// </summary>
        [DispId(165)]
        public ClrObject ReadElementContentAs_(Type returnType, VallaRel.Xml.IXmlNamespaceResolver namespaceResolver, string localName, string namespaceURI)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DelegatingXmlDictionaryReader.ReadElementContentAs((System.Type)returnType, VallaRel.Common.ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>(namespaceResolver), localName, namespaceURI));
        }
        /// <summary>
        /// On a start element this jumps past the matching end tag and all children; on other nodes
        /// it behaves like Read.
        /// </summary>
        [DispId(166)]
        public void Skip()
        {
            _DelegatingXmlDictionaryReader.Skip();
        }
        /// <summary>
        /// Chunked Base64 read of an element's content, with the return counts working as in
        /// ReadContentAsBase64.
        /// </summary>
        [DispId(167)]
        public int ReadElementContentAsBase64(ByteArray buffer, int index, int count)
        {
            return (int)_DelegatingXmlDictionaryReader.ReadElementContentAsBase64((byte[])buffer, index, count);
        }
        /// <summary>
        /// Chunked hex read of an element's content; 0 signals the end.
        /// </summary>
        [DispId(168)]
        public int ReadElementContentAsBinHex(ByteArray buffer, int index, int count)
        {
            return (int)_DelegatingXmlDictionaryReader.ReadElementContentAsBinHex((byte[])buffer, index, count);
        }
        /// <summary>
        /// Skips whitespace, comments, processing instructions and document type nodes, then
        /// returns the node type it stopped on. On a content node it stays where it is.
        /// </summary>
        [DispId(169)]
        public System.Xml.XmlNodeType MoveToContent()
        {
            return (System.Xml.XmlNodeType)_DelegatingXmlDictionaryReader.MoveToContent();
        }
        /// <summary>
        /// Throws unless the current content node is a start element, then advances past it.
        /// </summary>
        [DispId(170)]
        public void ReadStartElement()
        {
            _DelegatingXmlDictionaryReader.ReadStartElement();
        }
        /// <summary>
        /// Also throws when the element's Name differs from name.
        /// </summary>
        [DispId(171)]
        public void ReadStartElement(string name)
        {
            _DelegatingXmlDictionaryReader.ReadStartElement(name);
        }
        /// <summary>
        /// Compares the local name and namespace instead of the qualified name.
        /// </summary>
        [DispId(172)]
        public void ReadStartElement(string localname, string ns)
        {
            _DelegatingXmlDictionaryReader.ReadStartElement(localname, ns);
        }
        /// <summary>
        /// For elements that hold only text; child elements make the reader throw.
        /// </summary>
        [DispId(173)]
        public string ReadElementString()
        {
            return (string)_DelegatingXmlDictionaryReader.ReadElementString();
        }
        /// <summary>
        /// Adds a check on the qualified name before the text read.
        /// </summary>
        [DispId(174)]
        public string ReadElementString(string name)
        {
            return (string)_DelegatingXmlDictionaryReader.ReadElementString(name);
        }
        /// <summary>
        /// Adds a check on the local name and namespace before the text read.
        /// </summary>
        [DispId(175)]
        public string ReadElementString(string localname, string ns)
        {
            return (string)_DelegatingXmlDictionaryReader.ReadElementString(localname, ns);
        }
        /// <summary>
        /// Throws unless the current content node is an end tag, then advances past it.
        /// </summary>
        [DispId(176)]
        public void ReadEndElement()
        {
            _DelegatingXmlDictionaryReader.ReadEndElement();
        }
        /// <summary>
        /// Calls MoveToContent before testing, so even a false result can advance the reader.
        /// </summary>
        [DispId(177)]
        public bool IsStartElement()
        {
            return (bool)_DelegatingXmlDictionaryReader.IsStartElement();
        }
        /// <summary>
        /// True only for a start element whose Name equals name.
        /// </summary>
        [DispId(178)]
        public bool IsStartElement(string name)
        {
            return (bool)_DelegatingXmlDictionaryReader.IsStartElement(name);
        }
        /// <summary>
        /// True only for a start element with that local name and namespace.
        /// </summary>
        [DispId(179)]
        public bool IsStartElement(string localname, string ns)
        {
            return (bool)_DelegatingXmlDictionaryReader.IsStartElement(localname, ns);
        }
        /// <summary>
        /// Searches forward in document order for a start element; a false result leaves the reader
        /// at the end of the input.
        /// </summary>
        [DispId(180)]
        public bool ReadToFollowing(string name)
        {
            return (bool)_DelegatingXmlDictionaryReader.ReadToFollowing(name);
        }
        /// <summary>
        /// Same forward search matched by local name and namespace.
        /// </summary>
        [DispId(181)]
        public bool ReadToFollowing(string localName, string namespaceURI)
        {
            return (bool)_DelegatingXmlDictionaryReader.ReadToFollowing(localName, namespaceURI);
        }
        /// <summary>
        /// Searches only inside the current element; a false result stops the reader on that
        /// element's end tag.
        /// </summary>
        [DispId(182)]
        public bool ReadToDescendant(string name)
        {
            return (bool)_DelegatingXmlDictionaryReader.ReadToDescendant(name);
        }
        /// <summary>
        /// Descendant search by local name and namespace.
        /// </summary>
        [DispId(183)]
        public bool ReadToDescendant(string localName, string namespaceURI)
        {
            return (bool)_DelegatingXmlDictionaryReader.ReadToDescendant(localName, namespaceURI);
        }
        /// <summary>
        /// Looks only at later siblings; a false result leaves the reader on the parent's end tag.
        /// </summary>
        [DispId(184)]
        public bool ReadToNextSibling(string name)
        {
            return (bool)_DelegatingXmlDictionaryReader.ReadToNextSibling(name);
        }
        /// <summary>
        /// Sibling search by local name and namespace.
        /// </summary>
        [DispId(185)]
        public bool ReadToNextSibling(string localName, string namespaceURI)
        {
            return (bool)_DelegatingXmlDictionaryReader.ReadToNextSibling(localName, namespaceURI);
        }
        /// <summary>
        /// Returns the markup of the children without the element's own tags and moves past the
        /// element. Positioned on a in &lt;a&gt;&lt;b/&gt;&lt;/a&gt;, the result is &lt;b/&gt;.
        /// </summary>
        [DispId(186)]
        public string ReadInnerXml()
        {
            return (string)_DelegatingXmlDictionaryReader.ReadInnerXml();
        }
        /// <summary>
        /// Includes the element's own tags, so on a in the same example it returns
        /// &lt;a&gt;&lt;b/&gt;&lt;/a&gt;.
        /// </summary>
        [DispId(187)]
        public string ReadOuterXml()
        {
            return (string)_DelegatingXmlDictionaryReader.ReadOuterXml();
        }
        /// <summary>
        /// The returned reader covers only the current element, and the wrapped reader must not be
        /// moved until that subtree reader is closed. The result is cast, not wrapped through
        /// ClrUtils.
        /// </summary>
        [DispId(188)]
        public XmlReader ReadSubtree()
        {
            return (XmlReader)_DelegatingXmlDictionaryReader.ReadSubtree();
        }
        /// <summary>
        /// The wrapper keeps its reference after this, so later member calls reach a disposed
        /// reader.
        /// </summary>
        [DispId(189)]
        public void Dispose()
        {
            // Disposes the wrapped reader itself. Any other holder of that reader, including one
            // obtained through Unwrap or the implicit conversion, sees it disposed.
            _DelegatingXmlDictionaryReader.Dispose();
        }
        /// <summary>
        /// The reader rejects a new call while an earlier async operation is still pending, so
        /// await each task before starting the next.
        /// </summary>
        [DispId(190)]
        public GenericTask GetValueAsync()
        {
            // Async results are wrapped as GenericTask so COM callers get a script-usable task
            // rather than a raw Task<T>.
            return VallaRel.Common.ClrUtils.Wrap<GenericTask>(_DelegatingXmlDictionaryReader.GetValueAsync());
        }
        /// <summary>
        /// Async counterpart of ReadContentAsObject, wrapped as GenericTask.
        /// </summary>
        [DispId(191)]
        public GenericTask ReadContentAsObjectAsync()
        {
            return VallaRel.Common.ClrUtils.Wrap<GenericTask>(_DelegatingXmlDictionaryReader.ReadContentAsObjectAsync());
        }
        /// <summary>
        /// Async counterpart of ReadContentAsString.
        /// </summary>
        [DispId(192)]
        public GenericTask ReadContentAsStringAsync()
        {
            return VallaRel.Common.ClrUtils.Wrap<GenericTask>(_DelegatingXmlDictionaryReader.ReadContentAsStringAsync());
        }
        /// <summary>
        /// The resolver is unwrapped before the call, exactly as in ReadContentAs.
        /// </summary>
        [DispId(193)]
        public GenericTask ReadContentAsAsync(Type returnType, VallaRel.Xml.IXmlNamespaceResolver namespaceResolver)
        {
            return VallaRel.Common.ClrUtils.Wrap<GenericTask>(_DelegatingXmlDictionaryReader.ReadContentAsAsync((System.Type)returnType, VallaRel.Common.ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>(namespaceResolver)));
        }
        /// <summary>
        /// Async counterpart of ReadElementContentAsObject.
        /// </summary>
        [DispId(194)]
        public GenericTask ReadElementContentAsObjectAsync()
        {
            return VallaRel.Common.ClrUtils.Wrap<GenericTask>(_DelegatingXmlDictionaryReader.ReadElementContentAsObjectAsync());
        }
        /// <summary>
        /// Async counterpart of ReadElementContentAsString.
        /// </summary>
        [DispId(195)]
        public GenericTask ReadElementContentAsStringAsync()
        {
            return VallaRel.Common.ClrUtils.Wrap<GenericTask>(_DelegatingXmlDictionaryReader.ReadElementContentAsStringAsync());
        }
        /// <summary>
        /// Async typed element read with an unwrapped resolver.
        /// </summary>
        [DispId(196)]
        public GenericTask ReadElementContentAsAsync(Type returnType, VallaRel.Xml.IXmlNamespaceResolver namespaceResolver)
        {
            return VallaRel.Common.ClrUtils.Wrap<GenericTask>(_DelegatingXmlDictionaryReader.ReadElementContentAsAsync((System.Type)returnType, VallaRel.Common.ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>(namespaceResolver)));
        }
        /// <summary>
        /// The task's result is the bool Read would return: false at the end of input.
        /// </summary>
        [DispId(197)]
        public GenericTask ReadAsync()
        {
            return VallaRel.Common.ClrUtils.Wrap<GenericTask>(_DelegatingXmlDictionaryReader.ReadAsync());
        }
        [DispId(198)]
        public Task SkipAsync()
        {
            // Unlike the other async members, this one returns a non-generic Task by cast instead
            // of wrapping it as GenericTask.
            return (Task)_DelegatingXmlDictionaryReader.SkipAsync();
        }
        /// <summary>
        /// The task's result is the chunk byte count, with 0 meaning the end.
        /// </summary>
        [DispId(199)]
        public GenericTask ReadContentAsBase64Async(ByteArray buffer, int index, int count)
        {
            return VallaRel.Common.ClrUtils.Wrap<GenericTask>(_DelegatingXmlDictionaryReader.ReadContentAsBase64Async((byte[])buffer, index, count));
        }
        /// <summary>
        /// Async chunked Base64 read of element content.
        /// </summary>
        [DispId(200)]
        public GenericTask ReadElementContentAsBase64Async(ByteArray buffer, int index, int count)
        {
            return VallaRel.Common.ClrUtils.Wrap<GenericTask>(_DelegatingXmlDictionaryReader.ReadElementContentAsBase64Async((byte[])buffer, index, count));
        }
        /// <summary>
        /// Async chunked hex read of content.
        /// </summary>
        [DispId(201)]
        public GenericTask ReadContentAsBinHexAsync(ByteArray buffer, int index, int count)
        {
            return VallaRel.Common.ClrUtils.Wrap<GenericTask>(_DelegatingXmlDictionaryReader.ReadContentAsBinHexAsync((byte[])buffer, index, count));
        }
        /// <summary>
        /// Async chunked hex read of element content.
        /// </summary>
        [DispId(202)]
        public GenericTask ReadElementContentAsBinHexAsync(ByteArray buffer, int index, int count)
        {
            return VallaRel.Common.ClrUtils.Wrap<GenericTask>(_DelegatingXmlDictionaryReader.ReadElementContentAsBinHexAsync((byte[])buffer, index, count));
        }
        /// <summary>
        /// The task's result is the number of characters placed in the converted char array.
        /// </summary>
        [DispId(203)]
        public GenericTask ReadValueChunkAsync(CharArray buffer, int index, int count)
        {
            return VallaRel.Common.ClrUtils.Wrap<GenericTask>(_DelegatingXmlDictionaryReader.ReadValueChunkAsync((char[])buffer, index, count));
        }
        /// <summary>
        /// The task's result is the node type MoveToContent would return.
        /// </summary>
        [DispId(204)]
        public GenericTask MoveToContentAsync()
        {
            return VallaRel.Common.ClrUtils.Wrap<GenericTask>(_DelegatingXmlDictionaryReader.MoveToContentAsync());
        }
        /// <summary>
        /// Async form of ReadInnerXml, giving the children's markup.
        /// </summary>
        [DispId(205)]
        public GenericTask ReadInnerXmlAsync()
        {
            return VallaRel.Common.ClrUtils.Wrap<GenericTask>(_DelegatingXmlDictionaryReader.ReadInnerXmlAsync());
        }
        /// <summary>
        /// Async form of ReadOuterXml, including the element's own tags.
        /// </summary>
        [DispId(206)]
        public GenericTask ReadOuterXmlAsync()
        {
            return VallaRel.Common.ClrUtils.Wrap<GenericTask>(_DelegatingXmlDictionaryReader.ReadOuterXmlAsync());
        }
        /// <summary>
        /// The text comes from the wrapped reader, so two wrappers of one reader print the same.
        /// </summary>
        [DispId(207)]
        public override string ToString()
        {
            return _DelegatingXmlDictionaryReader.ToString();
        }
        /// <summary>
        /// Equality rests entirely on the wrapped reader, and this wrapper's own identity plays no
        /// part.
        /// </summary>
        [DispId(208)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper and the reader it wraps compare by the
            // wrapped reader's own Equals. GetHashCode below delegates the same way, which keeps
            // the two consistent.
            return (bool)_DelegatingXmlDictionaryReader.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// C# callers passing a ClrObject bind to this overload instead of Equals(object), because
        /// it is the more specific match.
        /// </summary>
        [DispId(209)]
        public bool Equals(ClrObject obj)
        {
            // Overload for COM callers holding a ClrObject; compares in the same way as the object
            // overload.
            return (bool)_DelegatingXmlDictionaryReader.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Two wrappers of one reader give the same hash, though they are distinct objects.
        /// </summary>
        [DispId(210)]
        public override int GetHashCode()
        {
            // Must stay in step with Equals, which also delegates, so equal wrappers hash alike.
            return (int)_DelegatingXmlDictionaryReader.GetHashCode();
        }
        /// <summary>
        /// Use this to pass the reader to members typed for the base wrapper; the constructor that
        /// takes XmlDictionaryReader goes the other way.
        /// </summary>
        [DispId(211)]
        public XmlDictionaryReader AsXmlDictionaryReader()
        {
            // Exposes the same reader through the base-class wrapper. No new reader is created.
            return VallaRel.Common.ClrUtils.Wrap<XmlDictionaryReader>(_DelegatingXmlDictionaryReader);
        }
        /// <summary>
        /// Gives a disposable-only view of the same reader, so disposing through it disposes the
        /// wrapped reader just as Dispose here does.
        /// </summary>
        [DispId(212)]
        public IDisposable AsIDisposable()
        {
            return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_DelegatingXmlDictionaryReader);
        }
        /// <summary>
        /// Through a variable typed as object, the call binds to object.GetType instead and reports
        /// the wrapper type.
        /// </summary>
        [DispId(213)]
        public Type GetType()
        {
            // Reports the wrapped reader's runtime type, not this wrapper's. It hides
            // object.GetType for callers using this class.
            return (Type)_DelegatingXmlDictionaryReader.GetType();
        }
        [DispId(214)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType, so this returns the wrapper's own type. That is
            // the opposite of GetType above, despite the name.
            return (Type)base.GetType();
        }
        [DispId(215)]
        public object Unwrap()
        {
            // Returns the live wrapped instance. Changes through it affect this wrapper too.
            return _DelegatingXmlDictionaryReader;
        }
        /// <summary>
        /// ClrUtils receives the library reader, not this wrapper, so the pointer refers to the
        /// wrapped instance.
        /// </summary>
        [DispId(216)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_DelegatingXmlDictionaryReader);
        }
        /// <summary>
        /// For a non-null wrapper this gives the same result as the implicit conversion to
        /// ClrObject.
        /// </summary>
        [DispId(217)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DelegatingXmlDictionaryReader);
        }
    }
}
