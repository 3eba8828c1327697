/*
 * Wraps a System.Xml.XmlNodeReader in a class whose members carry dispatch ids, so callers that
 * work through IClrObject and ClrObject can run a forward-only read over an XmlNode tree. Apart
 * from GetWrappedType, every member works through the single reader held in the private field.
 * Read position, read state and the attribute cursor therefore live in that one object and are
 * shared by all calls, and by anyone who got the reader through Unwrap or the implicit
 * conversions. Library objects on the way out, such as schema info, tasks and object results, pass
 * through ClrUtils. Wrapper arguments such as namespace resolvers are unwrapped through ClrUtils
 * on the way in. A reader built from a node starts before the first node, so Read or MoveToContent
 * must run before the properties describe anything.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml;
using VallaRel.Common;
using VallaRel.Xml;
using VallaRel.Threading.Tasks;
using VallaRel.Xml.Schema;

namespace VallaRel.Xml
{
    /// <summary>
    /// Dispatch ids run from 0 upward in declaration order, with a separate id for each overload. A
    /// new member needs an id not already used here, and renumbering an existing member changes
    /// which member a late-bound caller holding that id reaches.
    /// </summary>
    public class XmlNodeReader : IClrObject
    {
        /// <summary>
        /// The one reader every member uses. No member reassigns it after construction, so all
        /// calls share its position and state. A null passed to the first constructor is stored as
        /// is, and the forwarding members then throw NullReferenceException.
        /// </summary>
        private System.Xml.XmlNodeReader _XmlNodeReader;

        /// <summary>
        /// Takes the given reader without copying it, so this wrapper and the caller advance the
        /// same reader from then on.
        /// </summary>
        public XmlNodeReader(System.Xml.XmlNodeReader xmlNodeReader)
        {
            _XmlNodeReader = xmlNodeReader;
        }

        /// <summary>
        /// Creates a new library reader over the node and its subtree. The reader starts in
        /// ReadState.Initial, so Read or MoveToContent must be called before NodeType, Name or
        /// Value describe a node.
        /// </summary>
        public XmlNodeReader(XmlNode node)
        {
            _XmlNodeReader = new System.Xml.XmlNodeReader(node);
        }

        /// <summary>
        /// Gets the concrete library reader behind the wrapped XmlReader through ClrUtils.UnWrap
        /// and chains to the first constructor. The result shares that reader's position rather
        /// than starting a new read.
        /// </summary>
        public XmlNodeReader(XmlReader xmlreader)
            : this(ClrUtils.UnWrap<System.Xml.XmlNodeReader>(xmlreader))
        {

        }

        /// <summary>
        /// Null maps to null. Each conversion of a non-null reader builds a new wrapper, so two
        /// conversions of one reader give two distinct wrapper objects over the same reader.
        /// </summary>
        public static implicit operator XmlNodeReader(System.Xml.XmlNodeReader xmlNodeReader)
        {
            if (xmlNodeReader != null) 
            {
                return new XmlNodeReader(xmlNodeReader);
            }
            return null;
        }

        /// <summary>
        /// Hands back the stored reader itself, so reads through the result also move this wrapper;
        /// a null wrapper converts to null.
        /// </summary>
        public static implicit operator System.Xml.XmlNodeReader(XmlNodeReader xmlNodeReader)
        {
            if (xmlNodeReader != null)
            {
                return xmlNodeReader._XmlNodeReader;
            }
            return null;
        }

        /// <summary>
        /// Unwraps the ClrObject through ClrUtils and casts the result to the library reader type.
        /// If the held object is of another type, the cast throws InvalidCastException. If the
        /// unwrap yields null, the result is a wrapper whose field is null.
        /// </summary>
        public static implicit operator XmlNodeReader(ClrObject rObject)
        {
            if (rObject != null) 
            { 
                return new XmlNodeReader((System.Xml.XmlNodeReader)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Packages the stored reader through ClrUtils.AsClrObject, like the AsClrObject method at
        /// the end, except that a null wrapper gives null instead of throwing
        /// NullReferenceException.
        /// </summary>
        public static implicit operator ClrObject(XmlNodeReader xmlNodeReader)
        {
            if (xmlNodeReader != null)
            {
                return ClrUtils.AsClrObject(xmlNodeReader._XmlNodeReader);
            }
            return null;
        }
        #region XmlNodeReader

        /// <summary>
        /// Describes the node under the cursor. Before the first Read it is XmlNodeType.None, and
        /// after a successful MoveToAttribute it is Attribute rather than the owning element.
        /// </summary>
        [DispId(0)]
        public System.Xml.XmlNodeType NodeType
        {
            get { return _XmlNodeReader.NodeType; }
        }

        /// <summary>
        /// The qualified name: for an element written a:item, Name gives a:item, LocalName gives
        /// item and Prefix gives a.
        /// </summary>
        [DispId(1)]
        public string Name
        {
            get { return _XmlNodeReader.Name; }
        }

        [DispId(2)]
        public string LocalName
        {
            get { return _XmlNodeReader.LocalName; }
        }

        [DispId(3)]
        public string NamespaceURI
        {
            get { return _XmlNodeReader.NamespaceURI; }
        }

        [DispId(4)]
        public string Prefix
        {
            get { return _XmlNodeReader.Prefix; }
        }

        /// <summary>
        /// Value is an empty string for nodes that carry no value, such as elements. HasValue
        /// separates that case from a text node whose text happens to be empty.
        /// </summary>
        [DispId(5)]
        public bool HasValue
        {
            get { return _XmlNodeReader.HasValue; }
        }

        [DispId(6)]
        public string Value
        {
            get { return _XmlNodeReader.Value; }
        }

        [DispId(7)]
        public int Depth
        {
            get { return _XmlNodeReader.Depth; }
        }

        [DispId(8)]
        public string BaseURI
        {
            get { return _XmlNodeReader.BaseURI; }
        }

        [DispId(9)]
        public bool CanResolveEntity
        {
            get { return _XmlNodeReader.CanResolveEntity; }
        }

        [DispId(10)]
        public bool IsEmptyElement
        {
            get { return _XmlNodeReader.IsEmptyElement; }
        }

        [DispId(11)]
        public bool IsDefault
        {
            get { return _XmlNodeReader.IsDefault; }
        }

        [DispId(12)]
        public System.Xml.XmlSpace XmlSpace
        {
            get { return _XmlNodeReader.XmlSpace; }
        }

        [DispId(13)]
        public string XmlLang
        {
            get { return _XmlNodeReader.XmlLang; }
        }

        /// <summary>
        /// The library value passes through ClrUtils.Wrap, so callers get the wrapper interface
        /// rather than the System.Xml object.
        /// </summary>
        [DispId(14)]
        public IXmlSchemaInfo SchemaInfo
        {
            get { return ClrUtils.Wrap<IXmlSchemaInfo>(_XmlNodeReader.SchemaInfo); }
        }

        [DispId(15)]
        public int AttributeCount
        {
            get { return _XmlNodeReader.AttributeCount; }
        }

        /// <summary>
        /// EOF and ReadState together explain why Read returned false: EOF true with
        /// ReadState.EndOfFile means the node tree is used up.
        /// </summary>
        [DispId(16)]
        public bool EOF
        {
            get { return _XmlNodeReader.EOF; }
        }

        [DispId(17)]
        public System.Xml.ReadState ReadState
        {
            get { return _XmlNodeReader.ReadState; }
        }

        [DispId(18)]
        public bool HasAttributes
        {
            get { return _XmlNodeReader.HasAttributes; }
        }

        [DispId(19)]
        public XmlNameTable NameTable
        {
            get { return _XmlNodeReader.NameTable; }
        }

        [DispId(20)]
        public bool CanReadBinaryContent
        {
            get { return _XmlNodeReader.CanReadBinaryContent; }
        }

        [DispId(21)]
        public XmlReaderSettings Settings
        {
            get { return _XmlNodeReader.Settings; }
        }

        [DispId(22)]
        public Char QuoteChar
        {
            get { return _XmlNodeReader.QuoteChar; }
        }

        [DispId(23)]
        public Type ValueType
        {
            get { return _XmlNodeReader.ValueType; }
        }

        /// <summary>
        /// The index runs from 0 to AttributeCount minus one. For an element with two attributes, 0
        /// and 1 are valid and 2 throws ArgumentOutOfRangeException. Reading an attribute this way
        /// does not move the cursor.
        /// </summary>
        [DispId(24)]
        public string this[int i]
        {
            get { return _XmlNodeReader[i]; }
        }

        /// <summary>
        /// Looks up the attribute by qualified name and gives null when the current element has no
        /// such attribute.
        /// </summary>
        [DispId(25)]
        public string this[string name]
        {
            get { return _XmlNodeReader[name]; }
        }

        [DispId(26)]
        public string this[string name, string namespaceURI]
        {
            get { return _XmlNodeReader[name, namespaceURI]; }
        }

        [DispId(27)]
        public bool CanReadValueChunk
        {
            get { return _XmlNodeReader.CanReadValueChunk; }
        }

        /// <summary>
        /// The GetAttribute overloads mirror the three indexers; none of them moves the cursor,
        /// unlike MoveToAttribute.
        /// </summary>
        [DispId(28)]
        public string GetAttribute(string name)
        {
            return _XmlNodeReader.GetAttribute(name);
        }

        [DispId(29)]
        public string GetAttribute(string name, string namespaceURI)
        {
            return _XmlNodeReader.GetAttribute(name, namespaceURI);
        }

        [DispId(30)]
        public string GetAttribute(int attributeIndex)
        {
            return _XmlNodeReader.GetAttribute(attributeIndex);
        }

        /// <summary>
        /// On a match the cursor moves onto the attribute and true is returned. On no match the
        /// result is false and the position is unchanged.
        /// </summary>
        [DispId(31)]
        public bool MoveToAttribute(string name)
        {
            return _XmlNodeReader.MoveToAttribute(name);
        }

        [DispId(32)]
        public bool MoveToAttribute(string name, string namespaceURI)
        {
            return _XmlNodeReader.MoveToAttribute(name, namespaceURI);
        }

        /// <summary>
        /// This overload returns nothing. An index outside 0 to AttributeCount minus one throws
        /// instead of reporting false.
        /// </summary>
        [DispId(33)]
        public void MoveToAttribute(int attributeIndex)
        {
            _XmlNodeReader.MoveToAttribute(attributeIndex);
        }

        [DispId(34)]
        public bool MoveToFirstAttribute()
        {
            return _XmlNodeReader.MoveToFirstAttribute();
        }

        /// <summary>
        /// To walk attributes, call MoveToFirstAttribute, then MoveToNextAttribute until it returns
        /// false, then MoveToElement so that the next Read continues from the element.
        /// </summary>
        [DispId(35)]
        public bool MoveToNextAttribute()
        {
            return _XmlNodeReader.MoveToNextAttribute();
        }

        [DispId(36)]
        public bool MoveToElement()
        {
            return _XmlNodeReader.MoveToElement();
        }

        /// <summary>
        /// Advances to the next node in document order and returns false once the tree is used up.
        /// The properties above describe whatever node this call lands on.
        /// </summary>
        [DispId(37)]
        public bool Read()
        {
            return _XmlNodeReader.Read();
        }

        /// <summary>
        /// Puts the shared reader into ReadState.Closed, so every other holder of the same reader
        /// sees it closed too.
        /// </summary>
        [DispId(38)]
        public void Close()
        {
            _XmlNodeReader.Close();
        }

        /// <summary>
        /// From an element start, moves past the element's whole subtree to the next node after it.
        /// On other kinds of node it acts like Read.
        /// </summary>
        [DispId(39)]
        public void Skip()
        {
            _XmlNodeReader.Skip();
        }

        [DispId(40)]
        public string ReadString()
        {
            return _XmlNodeReader.ReadString();
        }

        [DispId(41)]
        public string LookupNamespace(string prefix)
        {
            return _XmlNodeReader.LookupNamespace(prefix);
        }

        [DispId(42)]
        public void ResolveEntity()
        {
            _XmlNodeReader.ResolveEntity();
        }

        /// <summary>
        /// After a move to an attribute, steps through the attribute's value as text and
        /// entity-reference nodes, returning false when none remain.
        /// </summary>
        [DispId(43)]
        public bool ReadAttributeValue()
        {
            return _XmlNodeReader.ReadAttributeValue();
        }

        /// <summary>
        /// Decodes into buffer starting at index and returns how many bytes were written, at most
        /// count. It returns 0 once the content is used up, so a caller loops, for example with
        /// count 4096, until the result is 0. The ByteArray argument reaches the library through
        /// its conversion to the array type the call takes.
        /// </summary>
        [DispId(44)]
        public int ReadContentAsBase64(ByteArray buffer, int index, int count)
        {
            return _XmlNodeReader.ReadContentAsBase64(buffer, index, count);
        }

        [DispId(45)]
        public int ReadContentAsBinHex(ByteArray buffer, int index, int count)
        {
            return _XmlNodeReader.ReadContentAsBinHex(buffer, index, count);
        }

        /// <summary>
        /// The element form must start on an element, and once the element's content is used up the
        /// reader moves past its end tag.
        /// </summary>
        [DispId(46)]
        public int ReadElementContentAsBase64(ByteArray buffer, int index, int count)
        {
            return _XmlNodeReader.ReadElementContentAsBase64(buffer, index, count);
        }

        [DispId(47)]
        public int ReadElementContentAsBinHex(ByteArray buffer, int index, int count)
        {
            return _XmlNodeReader.ReadElementContentAsBinHex(buffer, index, count);
        }

        /// <summary>
        /// Returns the typed value as a plain object, while the _ variant below passes the same
        /// call through ClrUtils.AsClrObject. Both consume the content, so calling one after the
        /// other reads onward rather than returning the same value twice.
        /// </summary>
        [DispId(48)]
        public object ReadContentAsObject()
        {
            return _XmlNodeReader.ReadContentAsObject();
        }

        [DispId(49)]
        public ClrObject ReadContentAsObject_()
        {
            return ClrUtils.AsClrObject(_XmlNodeReader.ReadContentAsObject());
        }

        /// <summary>
        /// Parses the content as an XML Schema boolean, so 1 and 0 are accepted as well as true and
        /// false.
        /// </summary>
        [DispId(50)]
        public bool ReadContentAsBoolean()
        {
            return _XmlNodeReader.ReadContentAsBoolean();
        }

        [DispId(51)]
        public System.DateTime ReadContentAsDateTime()
        {
            return _XmlNodeReader.ReadContentAsDateTime();
        }

        [DispId(52)]
        public DateTimeOffset ReadContentAsDateTimeOffset()
        {
            return _XmlNodeReader.ReadContentAsDateTimeOffset();
        }

        [DispId(53)]
        public double ReadContentAsDouble()
        {
            return _XmlNodeReader.ReadContentAsDouble();
        }

        [DispId(54)]
        public float ReadContentAsFloat()
        {
            return _XmlNodeReader.ReadContentAsFloat();
        }

        [DispId(55)]
        public Decimal ReadContentAsDecimal()
        {
            return _XmlNodeReader.ReadContentAsDecimal();
        }

        [DispId(56)]
        public int ReadContentAsInt()
        {
            return _XmlNodeReader.ReadContentAsInt();
        }

        [DispId(57)]
        public long ReadContentAsLong()
        {
            return _XmlNodeReader.ReadContentAsLong();
        }

        [DispId(58)]
        public string ReadContentAsString()
        {
            return _XmlNodeReader.ReadContentAsString();
        }

        /// <summary>
        /// The resolver is unwrapped to the System.Xml interface before the call, because the
        /// library resolves prefixes in values such as qualified names through its own type.
        /// </summary>
        [DispId(59)]
        public object ReadContentAs(Type returnType, IXmlNamespaceResolver namespaceResolver)
        {
            return _XmlNodeReader.ReadContentAs(returnType, ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>(namespaceResolver));
        }

        [DispId(60)]
        public ClrObject ReadContentAs_(Type returnType, IXmlNamespaceResolver namespaceResolver)
        {
            return ClrUtils.AsClrObject(_XmlNodeReader.ReadContentAs(returnType, ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>(namespaceResolver)));
        }

        [DispId(61)]
        public object ReadElementContentAsObject()
        {
            return _XmlNodeReader.ReadElementContentAsObject();
        }

        [DispId(62)]
        public ClrObject ReadElementContentAsObject_()
        {
            return ClrUtils.AsClrObject(_XmlNodeReader.ReadElementContentAsObject());
        }

        /// <summary>
        /// This overload first checks that the current element matches localName and namespaceURI,
        /// throwing XmlException on a mismatch. The same check applies to every typed overload that
        /// takes these two names.
        /// </summary>
        [DispId(63)]
        public object ReadElementContentAsObject(string localName, string namespaceURI)
        {
            return _XmlNodeReader.ReadElementContentAsObject(localName, namespaceURI);
        }

        [DispId(64)]
        public ClrObject ReadElementContentAsObject_(string localName, string namespaceURI)
        {
            return ClrUtils.AsClrObject(_XmlNodeReader.ReadElementContentAsObject(localName, namespaceURI));
        }

        [DispId(65)]
        public bool ReadElementContentAsBoolean()
        {
            return _XmlNodeReader.ReadElementContentAsBoolean();
        }

        [DispId(66)]
        public bool ReadElementContentAsBoolean(string localName, string namespaceURI)
        {
            return _XmlNodeReader.ReadElementContentAsBoolean(localName, namespaceURI);
        }

        [DispId(67)]
        public System.DateTime ReadElementContentAsDateTime()
        {
            return _XmlNodeReader.ReadElementContentAsDateTime();
        }

        [DispId(68)]
        public System.DateTime ReadElementContentAsDateTime(string localName, string namespaceURI)
        {
            return _XmlNodeReader.ReadElementContentAsDateTime(localName, namespaceURI);
        }

        [DispId(69)]
        public double ReadElementContentAsDouble()
        {
            return _XmlNodeReader.ReadElementContentAsDouble();
        }

        [DispId(70)]
        public double ReadElementContentAsDouble(string localName, string namespaceURI)
        {
            return _XmlNodeReader.ReadElementContentAsDouble(localName, namespaceURI);
        }

        [DispId(71)]
        public float ReadElementContentAsFloat()
        {
            return _XmlNodeReader.ReadElementContentAsFloat();
        }

        [DispId(72)]
        public float ReadElementContentAsFloat(string localName, string namespaceURI)
        {
            return _XmlNodeReader.ReadElementContentAsFloat(localName, namespaceURI);
        }

        [DispId(73)]
        public Decimal ReadElementContentAsDecimal()
        {
            return _XmlNodeReader.ReadElementContentAsDecimal();
        }

        [DispId(74)]
        public Decimal ReadElementContentAsDecimal(string localName, string namespaceURI)
        {
            return _XmlNodeReader.ReadElementContentAsDecimal(localName, namespaceURI);
        }

        [DispId(75)]
        public int ReadElementContentAsInt()
        {
            return _XmlNodeReader.ReadElementContentAsInt();
        }

        [DispId(76)]
        public int ReadElementContentAsInt(string localName, string namespaceURI)
        {
            return _XmlNodeReader.ReadElementContentAsInt(localName, namespaceURI);
        }

        [DispId(77)]
        public long ReadElementContentAsLong()
        {
            return _XmlNodeReader.ReadElementContentAsLong();
        }

        [DispId(78)]
        public long ReadElementContentAsLong(string localName, string namespaceURI)
        {
            return _XmlNodeReader.ReadElementContentAsLong(localName, namespaceURI);
        }

        [DispId(79)]
        public string ReadElementContentAsString()
        {
            return _XmlNodeReader.ReadElementContentAsString();
        }

        [DispId(80)]
        public string ReadElementContentAsString(string localName, string namespaceURI)
        {
            return _XmlNodeReader.ReadElementContentAsString(localName, namespaceURI);
        }

        [DispId(81)]
        public object ReadElementContentAs(Type returnType, IXmlNamespaceResolver namespaceResolver)
        {
            return _XmlNodeReader.ReadElementContentAs(returnType, ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>(namespaceResolver));
        }

        [DispId(82)]
        public ClrObject ReadElementContentAs_(Type returnType, IXmlNamespaceResolver namespaceResolver)
        {
            return ClrUtils.AsClrObject(_XmlNodeReader.ReadElementContentAs(returnType, ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>(namespaceResolver)));
        }

        [DispId(83)]
        public object ReadElementContentAs(Type returnType, IXmlNamespaceResolver namespaceResolver, string localName, string namespaceURI)
        {
            return _XmlNodeReader.ReadElementContentAs(returnType, ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>(namespaceResolver), localName, namespaceURI);
        }

        [DispId(84)]
        public ClrObject ReadElementContentAs_(Type returnType, IXmlNamespaceResolver namespaceResolver, string localName, string namespaceURI)
        {
            return ClrUtils.AsClrObject(_XmlNodeReader.ReadElementContentAs(returnType, ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>(namespaceResolver), localName, namespaceURI));
        }

        /// <summary>
        /// Copies up to count characters of Value into buffer from index and returns the number
        /// copied, with 0 when the value is used up. CanReadValueChunk tells whether the reader
        /// supports this call.
        /// </summary>
        [DispId(85)]
        public int ReadValueChunk(CharArray buffer, int index, int count)
        {
            return _XmlNodeReader.ReadValueChunk(buffer, index, count);
        }

        /// <summary>
        /// Skips nodes such as comments, processing instructions and whitespace and returns the
        /// type of the content node it stops on. On a reader new from the node constructor it also
        /// performs the first read.
        /// </summary>
        [DispId(86)]
        public System.Xml.XmlNodeType MoveToContent()
        {
            return _XmlNodeReader.MoveToContent();
        }

        /// <summary>
        /// Checks that the current content node is an element and steps past its start tag,
        /// throwing XmlException otherwise. ReadEndElement is the matching step at the close tag.
        /// </summary>
        [DispId(87)]
        public void ReadStartElement()
        {
            _XmlNodeReader.ReadStartElement();
        }

        [DispId(88)]
        public void ReadStartElement(string name)
        {
            _XmlNodeReader.ReadStartElement(name);
        }

        [DispId(89)]
        public void ReadStartElement(string localname, string ns)
        {
            _XmlNodeReader.ReadStartElement(localname, ns);
        }

        [DispId(90)]
        public string ReadElementString()
        {
            return _XmlNodeReader.ReadElementString();
        }

        [DispId(91)]
        public string ReadElementString(string name)
        {
            return _XmlNodeReader.ReadElementString(name);
        }

        [DispId(92)]
        public string ReadElementString(string localname, string ns)
        {
            return _XmlNodeReader.ReadElementString(localname, ns);
        }

        [DispId(93)]
        public void ReadEndElement()
        {
            _XmlNodeReader.ReadEndElement();
        }

        /// <summary>
        /// Calls MoveToContent first, so it can move the reader even when it returns false.
        /// </summary>
        [DispId(94)]
        public bool IsStartElement()
        {
            return _XmlNodeReader.IsStartElement();
        }

        [DispId(95)]
        public bool IsStartElement(string name)
        {
            return _XmlNodeReader.IsStartElement(name);
        }

        [DispId(96)]
        public bool IsStartElement(string localname, string ns)
        {
            return _XmlNodeReader.IsStartElement(localname, ns);
        }

        /// <summary>
        /// Searches forward in document order. When no element matches, it returns false and leaves
        /// the reader at the end of the tree.
        /// </summary>
        [DispId(97)]
        public bool ReadToFollowing(string name)
        {
            return _XmlNodeReader.ReadToFollowing(name);
        }

        [DispId(98)]
        public bool ReadToFollowing(string localName, string namespaceURI)
        {
            return _XmlNodeReader.ReadToFollowing(localName, namespaceURI);
        }

        /// <summary>
        /// Searches only below the current element. On false the reader is left on that element's
        /// end tag.
        /// </summary>
        [DispId(99)]
        public bool ReadToDescendant(string name)
        {
            return _XmlNodeReader.ReadToDescendant(name);
        }

        [DispId(100)]
        public bool ReadToDescendant(string localName, string namespaceURI)
        {
            return _XmlNodeReader.ReadToDescendant(localName, namespaceURI);
        }

        /// <summary>
        /// On false the reader is left on the parent element's end tag.
        /// </summary>
        [DispId(101)]
        public bool ReadToNextSibling(string name)
        {
            return _XmlNodeReader.ReadToNextSibling(name);
        }

        [DispId(102)]
        public bool ReadToNextSibling(string localName, string namespaceURI)
        {
            return _XmlNodeReader.ReadToNextSibling(localName, namespaceURI);
        }

        /// <summary>
        /// Both calls return markup and move past the current node. For
        /// &lt;a&gt;&lt;b/&gt;&lt;/a&gt; read at a, ReadInnerXml gives &lt;b/&gt; and ReadOuterXml
        /// gives the whole element.
        /// </summary>
        [DispId(103)]
        public string ReadInnerXml()
        {
            return _XmlNodeReader.ReadInnerXml();
        }

        [DispId(104)]
        public string ReadOuterXml()
        {
            return _XmlNodeReader.ReadOuterXml();
        }

        /// <summary>
        /// The returned reader covers the current element and its descendants and works over this
        /// same reader. This wrapper must not be advanced until the subreader is closed, and
        /// closing the subreader leaves this reader on the element's end tag.
        /// </summary>
        [DispId(105)]
        public XmlReader ReadSubtree()
        {
            return _XmlNodeReader.ReadSubtree();
        }

        /// <summary>
        /// Disposes the same reader that Close acts on, so it affects every holder of that reader.
        /// </summary>
        [DispId(106)]
        public void Dispose()
        {
            _XmlNodeReader.Dispose();
        }

        /// <summary>
        /// The library task passes through ClrUtils.Wrap into a GenericTask, and the async members
        /// below follow the same pattern over the shared reader.
        /// </summary>
        [DispId(107)]
        public GenericTask GetValueAsync()
        {
            return ClrUtils.Wrap<GenericTask>(_XmlNodeReader.GetValueAsync());
        }

        [DispId(108)]
        public GenericTask ReadContentAsObjectAsync()
        {
            return ClrUtils.Wrap<GenericTask>(_XmlNodeReader.ReadContentAsObjectAsync());
        }

        [DispId(109)]
        public GenericTask ReadContentAsStringAsync()
        {
            return ClrUtils.Wrap<GenericTask>(_XmlNodeReader.ReadContentAsStringAsync());
        }

        [DispId(110)]
        public GenericTask ReadContentAsAsync(Type returnType, IXmlNamespaceResolver namespaceResolver)
        {
            return ClrUtils.Wrap<GenericTask>(_XmlNodeReader.ReadContentAsAsync(returnType, ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>(namespaceResolver)));
        }

        [DispId(111)]
        public GenericTask ReadElementContentAsObjectAsync()
        {
            return ClrUtils.Wrap<GenericTask>(_XmlNodeReader.ReadElementContentAsObjectAsync());
        }

        [DispId(112)]
        public GenericTask ReadElementContentAsStringAsync()
        {
            return ClrUtils.Wrap<GenericTask>(_XmlNodeReader.ReadElementContentAsStringAsync());
        }

        [DispId(113)]
        public GenericTask ReadElementContentAsAsync(Type returnType, IXmlNamespaceResolver namespaceResolver)
        {
            return ClrUtils.Wrap<GenericTask>(_XmlNodeReader.ReadElementContentAsAsync(returnType, ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>(namespaceResolver)));
        }

        [DispId(114)]
        public GenericTask ReadAsync()
        {
            return ClrUtils.Wrap<GenericTask>(_XmlNodeReader.ReadAsync());
        }

        /// <summary>
        /// Unlike its neighbours, this result is returned as the declared Task type without going
        /// through ClrUtils.Wrap.
        /// </summary>
        [DispId(115)]
        public Task SkipAsync()
        {
            return _XmlNodeReader.SkipAsync();
        }

        [DispId(116)]
        public GenericTask ReadContentAsBase64Async(ByteArray buffer, int index, int count)
        {
            return ClrUtils.Wrap<GenericTask>(_XmlNodeReader.ReadContentAsBase64Async(buffer, index, count));
        }

        [DispId(117)]
        public GenericTask ReadElementContentAsBase64Async(ByteArray buffer, int index, int count)
        {
            return ClrUtils.Wrap<GenericTask>(_XmlNodeReader.ReadElementContentAsBase64Async(buffer, index, count));
        }

        [DispId(118)]
        public GenericTask ReadContentAsBinHexAsync(ByteArray buffer, int index, int count)
        {
            return ClrUtils.Wrap<GenericTask>(_XmlNodeReader.ReadContentAsBinHexAsync(buffer, index, count));
        }

        [DispId(119)]
        public GenericTask ReadElementContentAsBinHexAsync(ByteArray buffer, int index, int count)
        {
            return ClrUtils.Wrap<GenericTask>(_XmlNodeReader.ReadElementContentAsBinHexAsync(buffer, index, count));
        }

        [DispId(120)]
        public GenericTask ReadValueChunkAsync(CharArray buffer, int index, int count)
        {
            return ClrUtils.Wrap<GenericTask>(_XmlNodeReader.ReadValueChunkAsync(buffer, index, count));
        }

        [DispId(121)]
        public GenericTask MoveToContentAsync()
        {
            return ClrUtils.Wrap<GenericTask>(_XmlNodeReader.MoveToContentAsync());
        }

        [DispId(122)]
        public GenericTask ReadInnerXmlAsync()
        {
            return ClrUtils.Wrap<GenericTask>(_XmlNodeReader.ReadInnerXmlAsync());
        }

        [DispId(123)]
        public GenericTask ReadOuterXmlAsync()
        {
            return ClrUtils.Wrap<GenericTask>(_XmlNodeReader.ReadOuterXmlAsync());
        }
        #endregion
        #region IClrObject

        /// <summary>
        /// Gives the stored reader's text, not a description of this wrapper.
        /// </summary>
        [DispId(124)]
        public override string ToString()
        {
            return _XmlNodeReader.ToString();
        }

        /// <summary>
        /// Compares the stored reader with whatever ClrUtils.UnwrapObject yields for obj, so
        /// equality is decided by the underlying reader. GetHashCode below also delegates to that
        /// reader, which keeps the two consistent.
        /// </summary>
        [DispId(125)]
        public override bool Equals(object obj)
        {
            return _XmlNodeReader.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(126)]
        public bool Equals(ClrObject obj)
        {
            return _XmlNodeReader.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(127)]
        public override int GetHashCode()
        {
            return _XmlNodeReader.GetHashCode();
        }

        /// <summary>
        /// Each As view wraps the same stored reader in another type through ClrUtils, so
        /// operations through a view move this wrapper's reader as well.
        /// </summary>
        [DispId(128)]
        public XmlReader AsXmlReader()
        {
            return ClrUtils.Wrap<XmlReader>(_XmlNodeReader);
        }

        [DispId(129)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_XmlNodeReader);
        }

        [DispId(130)]
        public IXmlNamespaceResolver AsIXmlNamespaceResolver()
        {
            return ClrUtils.Wrap<IXmlNamespaceResolver>(_XmlNodeReader);
        }
        #endregion

        /// <summary>
        /// Hides object.GetType with new and returns the stored reader's runtime type. A call made
        /// through a variable typed as object still reaches object.GetType and reports this
        /// wrapper's class.
        /// </summary>
        [DispId(131)]
        public new Type GetType()
        {
            return _XmlNodeReader.GetType();
        }

        /// <summary>
        /// Returns the runtime type of this wrapper object itself, through base.GetType.
        /// </summary>
        [DispId(132)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the stored reader itself, the same object the implicit conversions, AsPointer
        /// and AsClrObject work from.
        /// </summary>
        [DispId(133)]
        public object Unwrap()
        {
            return _XmlNodeReader;
        }

        /// <summary>
        /// Leaves the making of the pointer for the stored reader to ClrUtils.
        /// </summary>
        [DispId(134)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XmlNodeReader);
        }

        /// <summary>
        /// Same packaging as the conversion to ClrObject, applied to an existing instance.
        /// </summary>
        [DispId(135)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XmlNodeReader);
        }
    }
}
