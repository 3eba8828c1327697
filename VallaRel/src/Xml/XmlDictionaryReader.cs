/*
 * Forwards each property, method and async operation to one framework
 * System.Xml.XmlDictionaryReader for late-bound COM callers, and gives every member a fixed
 * dispatch id. Arguments of library types, such as wrapped readers, namespace resolvers, buffers
 * and dictionary strings, become framework values on the way in. Framework results, such as schema
 * info, tasks, subtree readers and boxed objects, are wrapped back on the way out, either through
 * ClrUtils or through the conversion a return type implies. A wrapper comes from a constructor or
 * an implicit conversion, and it only works once it holds a non-null reader. Calls that move the
 * cursor follow XmlReader's own order: read or move to a node first, then query it.
 */
using VallaRel.Common;
using VallaRel.IO;
using VallaRel.Threading.Tasks;
using VallaRel.Xml.Schema;
using System;
using System.Runtime.InteropServices;
using System.Xml;

namespace VallaRel.Xml
{
  /// <summary>
  /// COM-visible wrapper around a System.Xml.XmlDictionaryReader. Every member forwards to the
  /// single wrapped reader, so reading state such as position, depth and EOF lives only in that
  /// reader. Several wrappers around the same reader share one cursor. Unqualified names like
  /// XmlReader, Stream and IXmlNamespaceResolver resolve to this library's wrapper types first,
  /// because the file sits in VallaRel.Xml. That is why framework types that must not be confused
  /// with them are written as System.Xml.*.
  /// </summary>
  public class XmlDictionaryReader : IClrObject
  {
    /// <summary>
    /// Holds the one framework reader that every member calls. Only the primary constructor sets
    /// it, and nothing here reassigns it. No member checks it for null, so a wrapper built around
    /// null throws NullReferenceException from whichever member is used first.
    /// </summary>
    private System.Xml.XmlDictionaryReader _XmlDictionaryReader = null;

    /// <summary>
    /// Stores the reference exactly as given, with no validation. A null argument is accepted here
    /// and only fails later, on the first member access.
    /// </summary>
    public XmlDictionaryReader( System.Xml.XmlDictionaryReader xmlDictionaryReader ) { _XmlDictionaryReader = xmlDictionaryReader; }
    /// <summary>
    /// Takes this library's XmlReader wrapper and chains to the primary constructor with whatever
    /// ClrUtils.UnWrap returns for it as a System.Xml.XmlDictionaryReader.
    /// </summary>
    public XmlDictionaryReader( XmlReader xmlreader ) : this( ClrUtils.UnWrap<System.Xml.XmlDictionaryReader>( xmlreader ) ) { }

    /// <summary>
    /// Null maps to null rather than to a wrapper around null. Each conversion allocates a new
    /// wrapper, so converting one reader twice gives two distinct objects. Compare such wrappers
    /// with Equals, not by reference.
    /// </summary>
    public static implicit operator XmlDictionaryReader( System.Xml.XmlDictionaryReader xmlDictionaryReader ) { return xmlDictionaryReader != null ? new XmlDictionaryReader( xmlDictionaryReader ) : null; }
    /// <summary>
    /// Returns the stored framework reader, or null for a null wrapper. Converting a framework
    /// reader to a wrapper and back gives the same reader instance.
    /// </summary>
    public static implicit operator System.Xml.XmlDictionaryReader( XmlDictionaryReader xmlDictionaryReader ) { return xmlDictionaryReader != null ? xmlDictionaryReader._XmlDictionaryReader : null; }

    /// <summary>
    /// Unwraps the ClrObject through ClrUtils and casts the result to
    /// System.Xml.XmlDictionaryReader. The cast throws InvalidCastException when the object inside
    /// is some other non-null type. If the unwrapped value is null, the cast succeeds and the new
    /// wrapper holds null.
    /// </summary>
    public static implicit operator XmlDictionaryReader( ClrObject rObject ) { return rObject != null ? new XmlDictionaryReader( (System.Xml.XmlDictionaryReader)ClrUtils.UnwrapObject( rObject ) ) : null; }
    /// <summary>
    /// Passes the wrapped reader, not this wrapper, to ClrUtils.AsClrObject. A null wrapper yields
    /// null.
    /// </summary>
    public static implicit operator ClrObject( XmlDictionaryReader xmlDictionaryReader ) { return xmlDictionaryReader != null ? ClrUtils.AsClrObject( xmlDictionaryReader._XmlDictionaryReader ) : null; }

    /// <summary>
    /// DispId fixes the number a late-bound caller uses to invoke each member, and the ids here run
    /// 0 to 217 without gaps. Renumbering or reusing an id changes which member a caller holding
    /// the old number reaches. CanCanonicalize reports whether StartCanonicalization is supported.
    /// </summary>
    [DispId( 0 )]
    public bool CanCanonicalize { get { return _XmlDictionaryReader.CanCanonicalize; } }

    /// <summary>
    /// Quotas are the limits the framework reader enforces while reading, such as maximum depth or
    /// string length. Going past one makes the read throw.
    /// </summary>
    [DispId( 1 )]
    public XmlDictionaryReaderQuotas Quotas { get { return _XmlDictionaryReader.Quotas; } }

    /// <summary>
    /// Settings can be null for readers that were not created from XmlReaderSettings. Its Async
    /// flag decides whether the async members further down can run at all.
    /// </summary>
    [DispId( 2 )]
    public XmlReaderSettings Settings { get { return _XmlDictionaryReader.Settings; } }

    /// <summary>
    /// NodeType and the name and value properties that follow describe the node under the cursor.
    /// After a MoveToAttribute call they describe that attribute until MoveToElement or Read moves
    /// back.
    /// </summary>
    [DispId( 3 )]
    public System.Xml.XmlNodeType NodeType { get { return _XmlDictionaryReader.NodeType; } }

    [DispId( 4 )]
    public string Name { get { return _XmlDictionaryReader.Name; } }

    [DispId( 5 )]
    public string LocalName { get { return _XmlDictionaryReader.LocalName; } }

    [DispId( 6 )]
    public string NamespaceURI { get { return _XmlDictionaryReader.NamespaceURI; } }

    [DispId( 7 )]
    public string Prefix { get { return _XmlDictionaryReader.Prefix; } }

    [DispId( 8 )]
    public bool HasValue { get { return _XmlDictionaryReader.HasValue; } }

    /// <summary>
    /// Value is the empty string for nodes that carry no value, such as elements. HasValue tells
    /// those apart from a real empty value.
    /// </summary>
    [DispId( 9 )]
    public string Value { get { return _XmlDictionaryReader.Value; } }

    /// <summary>
    /// Depth is 0 at the document's top level, and an attribute reports one more than its element.
    /// For example, an attribute on the root element has depth 1.
    /// </summary>
    [DispId( 10 )]
    public int Depth { get { return _XmlDictionaryReader.Depth; } }

    [DispId( 11 )]
    public string BaseURI { get { return _XmlDictionaryReader.BaseURI; } }

    /// <summary>
    /// True only for a self-closed element such as &lt;a/&gt;. No EndElement node follows it, so
    /// code that expects to call ReadEndElement must check this first.
    /// </summary>
    [DispId( 12 )]
    public bool IsEmptyElement { get { return _XmlDictionaryReader.IsEmptyElement; } }

    [DispId( 13 )]
    public bool IsDefault { get { return _XmlDictionaryReader.IsDefault; } }

    [DispId( 14 )]
    public Char QuoteChar { get { return _XmlDictionaryReader.QuoteChar; } }

    [DispId( 15 )]
    public System.Xml.XmlSpace XmlSpace { get { return _XmlDictionaryReader.XmlSpace; } }

    [DispId( 16 )]
    public string XmlLang { get { return _XmlDictionaryReader.XmlLang; } }

    /// <summary>
    /// The only property here that goes through ClrUtils.Wrap: the framework schema info becomes
    /// the IXmlSchemaInfo type declared on the property.
    /// </summary>
    [DispId( 17 )]
    public IXmlSchemaInfo SchemaInfo { get { return ClrUtils.Wrap<IXmlSchemaInfo>( _XmlDictionaryReader.SchemaInfo ); } }

    [DispId( 18 )]
    public Type ValueType { get { return _XmlDictionaryReader.ValueType; } }

    [DispId( 19 )]
    public int AttributeCount { get { return _XmlDictionaryReader.AttributeCount; } }

    /// <summary>
    /// Reads an attribute by position, from 0 to AttributeCount - 1. Outside that range the
    /// framework throws ArgumentOutOfRangeException. The string-keyed indexers below return null
    /// when no such attribute exists.
    /// </summary>
    [DispId( 20 )]
    public string this[ int i ] { get { return _XmlDictionaryReader[ i ]; } }

    [DispId( 21 )]
    public string this[ string name ] { get { return _XmlDictionaryReader[ name ]; } }

    [DispId( 22 )]
    public string this[ string name, string namespaceURI ] { get { return _XmlDictionaryReader[ name, namespaceURI ]; } }

    /// <summary>
    /// Turns true once Read has gone past the last node. Read returns false from then on.
    /// </summary>
    [DispId( 23 )]
    public bool EOF { get { return _XmlDictionaryReader.EOF; } }

    [DispId( 24 )]
    public System.Xml.ReadState ReadState { get { return _XmlDictionaryReader.ReadState; } }

    [DispId( 25 )]
    public XmlNameTable NameTable { get { return _XmlDictionaryReader.NameTable; } }

    [DispId( 26 )]
    public bool CanResolveEntity { get { return _XmlDictionaryReader.CanResolveEntity; } }

    [DispId( 27 )]
    public bool CanReadBinaryContent { get { return _XmlDictionaryReader.CanReadBinaryContent; } }

    [DispId( 28 )]
    public bool CanReadValueChunk { get { return _XmlDictionaryReader.CanReadValueChunk; } }

    [DispId( 29 )]
    public bool HasAttributes { get { return _XmlDictionaryReader.HasAttributes; } }

    /// <summary>
    /// Calls MoveToContent and throws XmlException unless the cursor then sits on a start element.
    /// Unlike ReadStartElement, it does not consume the element.
    /// </summary>
    [DispId( 30 )]
    public void MoveToStartElement() { _XmlDictionaryReader.MoveToStartElement(); }

    /// <summary>
    /// Consumes a start element but throws when the element is empty, as in &lt;a/&gt;, so a
    /// matching end element is guaranteed to follow. ReadStartElement accepts empty elements.
    /// </summary>
    [DispId( 31 )]
    public void ReadFullStartElement() { _XmlDictionaryReader.ReadFullStartElement(); }

    /// <summary>
    /// The ReadElementContentAs members need the cursor on an element. They convert its text
    /// content and leave the cursor past the end tag. Content that does not parse, such as "yes"
    /// for a boolean, makes the framework throw.
    /// </summary>
    [DispId( 32 )]
    public bool ReadElementContentAsBoolean() { return _XmlDictionaryReader.ReadElementContentAsBoolean(); }

    [DispId( 33 )]
    public int ReadElementContentAsInt() { return _XmlDictionaryReader.ReadElementContentAsInt(); }

    [DispId( 34 )]
    public long ReadElementContentAsLong() { return _XmlDictionaryReader.ReadElementContentAsLong(); }

    [DispId( 35 )]
    public double ReadElementContentAsDouble() { return _XmlDictionaryReader.ReadElementContentAsDouble(); }

    [DispId( 36 )]
    public System.DateTime ReadElementContentAsDateTime() { return _XmlDictionaryReader.ReadElementContentAsDateTime(); }

    /// <summary>
    /// The framework returns byte[], and it reaches the caller through the conversion to ByteArray
    /// that the return type implies.
    /// </summary>
    [DispId( 37 )]
    public ByteArray ReadElementContentAsBase64() { return _XmlDictionaryReader.ReadElementContentAsBase64(); }

    /// <summary>
    /// From this call until EndCanonicalization, the canonical form of every node read is written
    /// to stream, so the two calls must be paired. Readers whose CanCanonicalize is false throw
    /// NotSupportedException here.
    /// </summary>
    [DispId( 38 )]
    public void StartCanonicalization( Stream stream, bool includeComments, StringArray inclusivePrefixes ) { _XmlDictionaryReader.StartCanonicalization( stream, includeComments, inclusivePrefixes ); }

    [DispId( 39 )]
    public void EndCanonicalization() { _XmlDictionaryReader.EndCanonicalization(); }

    /// <summary>
    /// These overloads also check the element's name, either as a qualified name or as local name
    /// plus namespace, and throw XmlException on a mismatch.
    /// </summary>
    [DispId( 40 )]
    public void MoveToStartElement( string name ) { _XmlDictionaryReader.MoveToStartElement( name ); }

    [DispId( 41 )]
    public void MoveToStartElement( string localName, string namespaceUri ) { _XmlDictionaryReader.MoveToStartElement( localName, namespaceUri ); }

    [DispId( 42 )]
    public void MoveToStartElement( XmlDictionaryString localName, XmlDictionaryString namespaceUri ) { _XmlDictionaryReader.MoveToStartElement( localName, namespaceUri ); }

    /// <summary>
    /// Compares only against the current node's local name and never moves the cursor.
    /// </summary>
    [DispId( 43 )]
    public bool IsLocalName( string localName ) { return _XmlDictionaryReader.IsLocalName( localName ); }

    [DispId( 44 )]
    public bool IsLocalName( XmlDictionaryString localName ) { return _XmlDictionaryReader.IsLocalName( localName ); }

    [DispId( 45 )]
    public bool IsNamespaceUri( string namespaceUri ) { return _XmlDictionaryReader.IsNamespaceUri( namespaceUri ); }

    [DispId( 46 )]
    public bool IsNamespaceUri( XmlDictionaryString namespaceUri ) { return _XmlDictionaryReader.IsNamespaceUri( namespaceUri ); }

    [DispId( 47 )]
    public void ReadFullStartElement( string name ) { _XmlDictionaryReader.ReadFullStartElement( name ); }

    [DispId( 48 )]
    public void ReadFullStartElement( string localName, string namespaceUri ) { _XmlDictionaryReader.ReadFullStartElement( localName, namespaceUri ); }

    [DispId( 49 )]
    public void ReadFullStartElement( XmlDictionaryString localName, XmlDictionaryString namespaceUri ) { _XmlDictionaryReader.ReadFullStartElement( localName, namespaceUri ); }

    [DispId( 50 )]
    public void ReadStartElement( XmlDictionaryString localName, XmlDictionaryString namespaceUri ) { _XmlDictionaryReader.ReadStartElement( localName, namespaceUri ); }

    [DispId( 51 )]
    public bool IsStartElement( XmlDictionaryString localName, XmlDictionaryString namespaceUri ) { return _XmlDictionaryReader.IsStartElement( localName, namespaceUri ); }

    /// <summary>
    /// Returns the index in localNames of the current local name, but only when the node's
    /// namespace equals namespaceUri; otherwise it returns -1. For example, names {"a","b"} with
    /// the cursor on b in that namespace give 1.
    /// </summary>
    [DispId( 52 )]
    public int IndexOfLocalName( StringArray localNames, string namespaceUri ) { return _XmlDictionaryReader.IndexOfLocalName( localNames, namespaceUri ); }

    [DispId( 53 )]
    public int IndexOfLocalName( XmlDictionaryStringArray localNames, XmlDictionaryString namespaceUri ) { return _XmlDictionaryReader.IndexOfLocalName( localNames, namespaceUri ); }

    [DispId( 54 )]
    public string GetAttribute( XmlDictionaryString localName, XmlDictionaryString namespaceUri ) { return _XmlDictionaryReader.GetAttribute( localName, namespaceUri ); }

    /// <summary>
    /// Returns false when the length is not known in advance. The out argument passes straight
    /// through, because both sides are int.
    /// </summary>
    [DispId( 55 )]
    public bool TryGetBase64ContentLength( out int length ) { return _XmlDictionaryReader.TryGetBase64ContentLength( out length ); }

    /// <summary>
    /// Decodes base64 value bytes into buffer, starting at offset and writing at most count bytes,
    /// and returns how many it wrote. Each further call continues where the last one stopped, and 0
    /// means nothing is left.
    /// </summary>
    [DispId( 56 )]
    public int ReadValueAsBase64( ByteArray buffer, int offset, int count ) { return _XmlDictionaryReader.ReadValueAsBase64( buffer, offset, count ); }

    [DispId( 57 )]
    public ByteArray ReadContentAsBase64() { return _XmlDictionaryReader.ReadContentAsBase64(); }

    [DispId( 58 )]
    public string ReadContentAsString() { return _XmlDictionaryReader.ReadContentAsString(); }

    [DispId( 59 )]
    public string ReadString() { return _XmlDictionaryReader.ReadString(); }

    [DispId( 60 )]
    public ByteArray ReadContentAsBinHex() { return _XmlDictionaryReader.ReadContentAsBinHex(); }

    [DispId( 61 )]
    public int ReadContentAsChars( CharArray chars, int offset, int count ) { return _XmlDictionaryReader.ReadContentAsChars( chars, offset, count ); }

    /// <summary>
    /// ClrUtils.UnWrap turns the library resolver into the framework resolver before the call. The
    /// boxed result comes back as a plain object.
    /// </summary>
    [DispId( 62 )]
    public object ReadContentAs( Type type, IXmlNamespaceResolver namespaceResolver ) { return _XmlDictionaryReader.ReadContentAs( type, ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>( namespaceResolver ) ); }

    /// <summary>
    /// Performs the same read as the overload above but passes the result through
    /// ClrUtils.AsClrObject. C# forbids overloads that differ only in return type, so this variant
    /// needs its own name, ending in an underscore, and its own id. Every later member ending in an
    /// underscore follows this pattern.
    /// </summary>
    [DispId( 63 )]
    public ClrObject ReadContentAs_( Type type, IXmlNamespaceResolver namespaceResolver ) { return ClrUtils.AsClrObject( _XmlDictionaryReader.ReadContentAs( type, ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>( namespaceResolver ) ) ); }

    /// <summary>
    /// Reads the text content and sets index to its position in strings when it equals one of them,
    /// otherwise to -1. For example, strings {"x","y"} with content "y" set index to 1.
    /// </summary>
    [DispId( 64 )]
    public string ReadContentAsString( StringArray strings, out int index ) { return _XmlDictionaryReader.ReadContentAsString( strings, out index ); }

    [DispId( 65 )]
    public string ReadContentAsString( XmlDictionaryStringArray strings, out int index ) { return _XmlDictionaryReader.ReadContentAsString( strings, out index ); }

    [DispId( 66 )]
    public Decimal ReadContentAsDecimal() { return _XmlDictionaryReader.ReadContentAsDecimal(); }

    [DispId( 67 )]
    public float ReadContentAsFloat() { return _XmlDictionaryReader.ReadContentAsFloat(); }

    [DispId( 68 )]
    public UniqueId ReadContentAsUniqueId() { return _XmlDictionaryReader.ReadContentAsUniqueId(); }

    [DispId( 69 )]
    public Guid ReadContentAsGuid() { return _XmlDictionaryReader.ReadContentAsGuid(); }

    [DispId( 70 )]
    public TimeSpan ReadContentAsTimeSpan() { return _XmlDictionaryReader.ReadContentAsTimeSpan(); }

    /// <summary>
    /// Parses content such as "p:name" and resolves prefix p against the namespaces in scope. An
    /// unbound prefix makes the framework throw.
    /// </summary>
    [DispId( 71 )]
    public void ReadContentAsQualifiedName( out string localName, out string namespaceUri ) { _XmlDictionaryReader.ReadContentAsQualifiedName( out localName, out namespaceUri ); }

    [DispId( 72 )]
    public string ReadElementContentAsString() { return _XmlDictionaryReader.ReadElementContentAsString(); }

    [DispId( 73 )]
    public float ReadElementContentAsFloat() { return _XmlDictionaryReader.ReadElementContentAsFloat(); }

    [DispId( 74 )]
    public Decimal ReadElementContentAsDecimal() { return _XmlDictionaryReader.ReadElementContentAsDecimal(); }

    [DispId( 75 )]
    public UniqueId ReadElementContentAsUniqueId() { return _XmlDictionaryReader.ReadElementContentAsUniqueId(); }

    [DispId( 76 )]
    public Guid ReadElementContentAsGuid() { return _XmlDictionaryReader.ReadElementContentAsGuid(); }

    [DispId( 77 )]
    public TimeSpan ReadElementContentAsTimeSpan() { return _XmlDictionaryReader.ReadElementContentAsTimeSpan(); }

    [DispId( 78 )]
    public ByteArray ReadElementContentAsBinHex() { return _XmlDictionaryReader.ReadElementContentAsBinHex(); }

    /// <summary>
    /// Returns the current names without adding them to NameTable. Compare them with string
    /// equality, not by reference.
    /// </summary>
    [DispId( 79 )]
    public void GetNonAtomizedNames( out string localName, out string namespaceUri ) { _XmlDictionaryReader.GetNonAtomizedNames( out localName, out namespaceUri ); }

    /// <summary>
    /// A C# out argument must be a variable of exactly the parameter's type. The framework result
    /// therefore lands in a System.Xml.XmlDictionaryString local and is then assigned to the out
    /// parameter declared with the unqualified type. The method returns false when the name has no
    /// dictionary form.
    /// </summary>
    [DispId( 80 )]
    public bool TryGetLocalNameAsDictionaryString( out XmlDictionaryString localName ) { localName = ClrUtils.GetDefault<XmlDictionaryString>(); System.Xml.XmlDictionaryString xmlDictionaryString = ClrUtils.GetDefault<System.Xml.XmlDictionaryString>(); bool rc = _XmlDictionaryReader.TryGetLocalNameAsDictionaryString( out xmlDictionaryString ); localName = xmlDictionaryString; return rc; }

    /// <summary>
    /// Uses the same local-then-assign out pattern as the member above, here for the namespace URI.
    /// </summary>
    [DispId( 81 )]
    public bool TryGetNamespaceUriAsDictionaryString( out XmlDictionaryString namespaceUri ) { namespaceUri = ClrUtils.GetDefault<XmlDictionaryString>(); System.Xml.XmlDictionaryString xmlDictionaryString = ClrUtils.GetDefault<System.Xml.XmlDictionaryString>(); bool rc = _XmlDictionaryReader.TryGetNamespaceUriAsDictionaryString( out xmlDictionaryString ); namespaceUri = xmlDictionaryString; return rc; }

    /// <summary>
    /// Uses the same out pattern, here for the node's value.
    /// </summary>
    [DispId( 82 )]
    public bool TryGetValueAsDictionaryString( out XmlDictionaryString value ) { value = ClrUtils.GetDefault<XmlDictionaryString>(); System.Xml.XmlDictionaryString xmlDictionaryString = ClrUtils.GetDefault<System.Xml.XmlDictionaryString>(); bool rc = _XmlDictionaryReader.TryGetValueAsDictionaryString( out xmlDictionaryString ); value = xmlDictionaryString; return rc; }

    /// <summary>
    /// Uses the same out pattern, here between the unqualified Type parameter and a System.Type
    /// local. It returns true when the cursor is at the start of a typed array, and then type holds
    /// the element type.
    /// </summary>
    [DispId( 83 )]
    public bool IsStartArray( out Type type ) { type = ClrUtils.GetDefault<Type>(); System.Type systemType = ClrUtils.GetDefault<System.Type>(); bool rc = _XmlDictionaryReader.IsStartArray( out systemType ); type = systemType; return rc; }

    /// <summary>
    /// Returns false when the array length is not known up front.
    /// </summary>
    [DispId( 84 )]
    public bool TryGetArrayLength( out int count ) { return _XmlDictionaryReader.TryGetArrayLength( out count ); }

    /// <summary>
    /// The Read*Array members read consecutive elements named localName in namespaceUri into a new
    /// array. For example, three &lt;v&gt; elements in a row give a three-item array.
    /// </summary>
    [DispId( 85 )]
    public BooleanArray ReadBooleanArray( string localName, string namespaceUri ) { return _XmlDictionaryReader.ReadBooleanArray( localName, namespaceUri ); }

    [DispId( 86 )]
    public BooleanArray ReadBooleanArray( XmlDictionaryString localName, XmlDictionaryString namespaceUri ) { return _XmlDictionaryReader.ReadBooleanArray( localName, namespaceUri ); }

    /// <summary>
    /// Fills array, starting at offset, with at most count values taken from consecutive matching
    /// elements, and returns how many it read; 0 means none remain. For example, an array of length
    /// 10 with offset 4 and count 6 fills at most slots 4 to 9. A range that does not fit the array
    /// makes the framework throw ArgumentOutOfRangeException. The same shape repeats for each
    /// element type below.
    /// </summary>
    [DispId( 87 )]
    public int ReadArray( string localName, string namespaceUri, BooleanArray array, int offset, int count ) { return _XmlDictionaryReader.ReadArray( localName, namespaceUri, array, offset, count ); }

    [DispId( 88 )]
    public int ReadArray( XmlDictionaryString localName, XmlDictionaryString namespaceUri, BooleanArray array, int offset, int count ) { return _XmlDictionaryReader.ReadArray( localName, namespaceUri, array, offset, count ); }

    [DispId( 89 )]
    public Int16Array ReadInt16Array( string localName, string namespaceUri ) { return _XmlDictionaryReader.ReadInt16Array( localName, namespaceUri ); }

    [DispId( 90 )]
    public Int16Array ReadInt16Array( XmlDictionaryString localName, XmlDictionaryString namespaceUri ) { return _XmlDictionaryReader.ReadInt16Array( localName, namespaceUri ); }

    [DispId( 91 )]
    public int ReadArray( string localName, string namespaceUri, Int16Array array, int offset, int count ) { return _XmlDictionaryReader.ReadArray( localName, namespaceUri, array, offset, count ); }

    [DispId( 92 )]
    public int ReadArray( XmlDictionaryString localName, XmlDictionaryString namespaceUri, Int16Array array, int offset, int count ) { return _XmlDictionaryReader.ReadArray( localName, namespaceUri, array, offset, count ); }

    [DispId( 93 )]
    public Int32Array ReadInt32Array( string localName, string namespaceUri ) { return _XmlDictionaryReader.ReadInt32Array( localName, namespaceUri ); }

    [DispId( 94 )]
    public Int32Array ReadInt32Array( XmlDictionaryString localName, XmlDictionaryString namespaceUri ) { return _XmlDictionaryReader.ReadInt32Array( localName, namespaceUri ); }

    [DispId( 95 )]
    public int ReadArray( string localName, string namespaceUri, Int32Array array, int offset, int count ) { return _XmlDictionaryReader.ReadArray( localName, namespaceUri, array, offset, count ); }

    [DispId( 96 )]
    public int ReadArray( XmlDictionaryString localName, XmlDictionaryString namespaceUri, Int32Array array, int offset, int count ) { return _XmlDictionaryReader.ReadArray( localName, namespaceUri, array, offset, count ); }

    [DispId( 97 )]
    public Int64Array ReadInt64Array( string localName, string namespaceUri ) { return _XmlDictionaryReader.ReadInt64Array( localName, namespaceUri ); }

    [DispId( 98 )]
    public Int64Array ReadInt64Array( XmlDictionaryString localName, XmlDictionaryString namespaceUri ) { return _XmlDictionaryReader.ReadInt64Array( localName, namespaceUri ); }

    [DispId( 99 )]
    public int ReadArray( string localName, string namespaceUri, Int64Array array, int offset, int count ) { return _XmlDictionaryReader.ReadArray( localName, namespaceUri, array, offset, count ); }

    [DispId( 100 )]
    public int ReadArray( XmlDictionaryString localName, XmlDictionaryString namespaceUri, Int64Array array, int offset, int count ) { return _XmlDictionaryReader.ReadArray( localName, namespaceUri, array, offset, count ); }

    [DispId( 101 )]
    public SingleArray ReadSingleArray( string localName, string namespaceUri ) { return _XmlDictionaryReader.ReadSingleArray( localName, namespaceUri ); }

    [DispId( 102 )]
    public SingleArray ReadSingleArray( XmlDictionaryString localName, XmlDictionaryString namespaceUri ) { return _XmlDictionaryReader.ReadSingleArray( localName, namespaceUri ); }

    [DispId( 103 )]
    public int ReadArray( string localName, string namespaceUri, SingleArray array, int offset, int count ) { return _XmlDictionaryReader.ReadArray( localName, namespaceUri, array, offset, count ); }

    [DispId( 104 )]
    public int ReadArray( XmlDictionaryString localName, XmlDictionaryString namespaceUri, SingleArray array, int offset, int count ) { return _XmlDictionaryReader.ReadArray( localName, namespaceUri, array, offset, count ); }

    [DispId( 105 )]
    public DoubleArray ReadDoubleArray( string localName, string namespaceUri ) { return _XmlDictionaryReader.ReadDoubleArray( localName, namespaceUri ); }

    [DispId( 106 )]
    public DoubleArray ReadDoubleArray( XmlDictionaryString localName, XmlDictionaryString namespaceUri ) { return _XmlDictionaryReader.ReadDoubleArray( localName, namespaceUri ); }

    [DispId( 107 )]
    public int ReadArray( string localName, string namespaceUri, DoubleArray array, int offset, int count ) { return _XmlDictionaryReader.ReadArray( localName, namespaceUri, array, offset, count ); }

    [DispId( 108 )]
    public int ReadArray( XmlDictionaryString localName, XmlDictionaryString namespaceUri, DoubleArray array, int offset, int count ) { return _XmlDictionaryReader.ReadArray( localName, namespaceUri, array, offset, count ); }

    [DispId( 109 )]
    public DecimalArray ReadDecimalArray( string localName, string namespaceUri ) { return _XmlDictionaryReader.ReadDecimalArray( localName, namespaceUri ); }

    [DispId( 110 )]
    public DecimalArray ReadDecimalArray( XmlDictionaryString localName, XmlDictionaryString namespaceUri ) { return _XmlDictionaryReader.ReadDecimalArray( localName, namespaceUri ); }

    [DispId( 111 )]
    public int ReadArray( string localName, string namespaceUri, DecimalArray array, int offset, int count ) { return _XmlDictionaryReader.ReadArray( localName, namespaceUri, array, offset, count ); }

    [DispId( 112 )]
    public int ReadArray( XmlDictionaryString localName, XmlDictionaryString namespaceUri, DecimalArray array, int offset, int count ) { return _XmlDictionaryReader.ReadArray( localName, namespaceUri, array, offset, count ); }

    [DispId( 113 )]
    public DateTimeArray ReadDateTimeArray( string localName, string namespaceUri ) { return _XmlDictionaryReader.ReadDateTimeArray( localName, namespaceUri ); }

    [DispId( 114 )]
    public DateTimeArray ReadDateTimeArray( XmlDictionaryString localName, XmlDictionaryString namespaceUri ) { return _XmlDictionaryReader.ReadDateTimeArray( localName, namespaceUri ); }

    [DispId( 115 )]
    public int ReadArray( string localName, string namespaceUri, DateTimeArray array, int offset, int count ) { return _XmlDictionaryReader.ReadArray( localName, namespaceUri, array, offset, count ); }

    [DispId( 116 )]
    public int ReadArray( XmlDictionaryString localName, XmlDictionaryString namespaceUri, DateTimeArray array, int offset, int count ) { return _XmlDictionaryReader.ReadArray( localName, namespaceUri, array, offset, count ); }

    [DispId( 117 )]
    public GuidArray ReadGuidArray( string localName, string namespaceUri ) { return _XmlDictionaryReader.ReadGuidArray( localName, namespaceUri ); }

    [DispId( 118 )]
    public GuidArray ReadGuidArray( XmlDictionaryString localName, XmlDictionaryString namespaceUri ) { return _XmlDictionaryReader.ReadGuidArray( localName, namespaceUri ); }

    [DispId( 119 )]
    public int ReadArray( string localName, string namespaceUri, GuidArray array, int offset, int count ) { return _XmlDictionaryReader.ReadArray( localName, namespaceUri, array, offset, count ); }

    [DispId( 120 )]
    public int ReadArray( XmlDictionaryString localName, XmlDictionaryString namespaceUri, GuidArray array, int offset, int count ) { return _XmlDictionaryReader.ReadArray( localName, namespaceUri, array, offset, count ); }

    [DispId( 121 )]
    public TimeSpanArray ReadTimeSpanArray( string localName, string namespaceUri ) { return _XmlDictionaryReader.ReadTimeSpanArray( localName, namespaceUri ); }

    [DispId( 122 )]
    public TimeSpanArray ReadTimeSpanArray( XmlDictionaryString localName, XmlDictionaryString namespaceUri ) { return _XmlDictionaryReader.ReadTimeSpanArray( localName, namespaceUri ); }

    [DispId( 123 )]
    public int ReadArray( string localName, string namespaceUri, TimeSpanArray array, int offset, int count ) { return _XmlDictionaryReader.ReadArray( localName, namespaceUri, array, offset, count ); }

    [DispId( 124 )]
    public int ReadArray( XmlDictionaryString localName, XmlDictionaryString namespaceUri, TimeSpanArray array, int offset, int count ) { return _XmlDictionaryReader.ReadArray( localName, namespaceUri, array, offset, count ); }

    /// <summary>
    /// Returns the content as whatever type the reader reports through ValueType.
    /// </summary>
    [DispId( 125 )]
    public object ReadContentAsObject() { return _XmlDictionaryReader.ReadContentAsObject(); }

    [DispId( 126 )]
    public ClrObject ReadContentAsObject_() { return ClrUtils.AsClrObject( _XmlDictionaryReader.ReadContentAsObject() ); }

    [DispId( 127 )]
    public bool ReadContentAsBoolean() { return _XmlDictionaryReader.ReadContentAsBoolean(); }

    [DispId( 128 )]
    public System.DateTime ReadContentAsDateTime() { return _XmlDictionaryReader.ReadContentAsDateTime(); }

    [DispId( 129 )]
    public DateTimeOffset ReadContentAsDateTimeOffset() { return _XmlDictionaryReader.ReadContentAsDateTimeOffset(); }

    [DispId( 130 )]
    public double ReadContentAsDouble() { return _XmlDictionaryReader.ReadContentAsDouble(); }

    [DispId( 131 )]
    public int ReadContentAsInt() { return _XmlDictionaryReader.ReadContentAsInt(); }

    [DispId( 132 )]
    public long ReadContentAsLong() { return _XmlDictionaryReader.ReadContentAsLong(); }

    [DispId( 133 )]
    public object ReadElementContentAsObject() { return _XmlDictionaryReader.ReadElementContentAsObject(); }

    [DispId( 134 )]
    public ClrObject ReadElementContentAsObject_() { return ClrUtils.AsClrObject( _XmlDictionaryReader.ReadElementContentAsObject() ); }

    /// <summary>
    /// These overloads first check that the current element has localName in namespaceURI and throw
    /// XmlException if not. They then read the same way as the unnamed forms.
    /// </summary>
    [DispId( 135 )]
    public object ReadElementContentAsObject( string localName, string namespaceURI ) { return _XmlDictionaryReader.ReadElementContentAsObject( localName, namespaceURI ); }

    [DispId( 136 )]
    public ClrObject ReadElementContentAsObject_( string localName, string namespaceURI ) { return ClrUtils.AsClrObject( _XmlDictionaryReader.ReadElementContentAsObject( localName, namespaceURI ) ); }

    [DispId( 137 )]
    public bool ReadElementContentAsBoolean( string localName, string namespaceURI ) { return _XmlDictionaryReader.ReadElementContentAsBoolean( localName, namespaceURI ); }

    [DispId( 138 )]
    public System.DateTime ReadElementContentAsDateTime( string localName, string namespaceURI ) { return _XmlDictionaryReader.ReadElementContentAsDateTime( localName, namespaceURI ); }

    [DispId( 139 )]
    public double ReadElementContentAsDouble( string localName, string namespaceURI ) { return _XmlDictionaryReader.ReadElementContentAsDouble( localName, namespaceURI ); }

    [DispId( 140 )]
    public float ReadElementContentAsFloat( string localName, string namespaceURI ) { return _XmlDictionaryReader.ReadElementContentAsFloat( localName, namespaceURI ); }

    [DispId( 141 )]
    public Decimal ReadElementContentAsDecimal( string localName, string namespaceURI ) { return _XmlDictionaryReader.ReadElementContentAsDecimal( localName, namespaceURI ); }

    [DispId( 142 )]
    public int ReadElementContentAsInt( string localName, string namespaceURI ) { return _XmlDictionaryReader.ReadElementContentAsInt( localName, namespaceURI ); }

    [DispId( 143 )]
    public long ReadElementContentAsLong( string localName, string namespaceURI ) { return _XmlDictionaryReader.ReadElementContentAsLong( localName, namespaceURI ); }

    [DispId( 144 )]
    public string ReadElementContentAsString( string localName, string namespaceURI ) { return _XmlDictionaryReader.ReadElementContentAsString( localName, namespaceURI ); }

    [DispId( 145 )]
    public object ReadElementContentAs( Type returnType, IXmlNamespaceResolver namespaceResolver ) { return _XmlDictionaryReader.ReadElementContentAs( returnType, ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>( namespaceResolver ) ); }

    [DispId( 146 )]
    public ClrObject ReadElementContentAs_( Type returnType, IXmlNamespaceResolver namespaceResolver ) { return ClrUtils.AsClrObject( _XmlDictionaryReader.ReadElementContentAs( returnType, ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>( namespaceResolver ) ) ); }

    [DispId( 147 )]
    public object ReadElementContentAs( Type returnType, IXmlNamespaceResolver namespaceResolver, string localName, string namespaceURI ) { return _XmlDictionaryReader.ReadElementContentAs( returnType, ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>( namespaceResolver ), localName, namespaceURI ); }

    [DispId( 148 )]
    public ClrObject ReadElementContentAs_( Type returnType, IXmlNamespaceResolver namespaceResolver, string localName, string namespaceURI ) { return ClrUtils.AsClrObject( _XmlDictionaryReader.ReadElementContentAs( returnType, ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>( namespaceResolver ), localName, namespaceURI ) ); }

    /// <summary>
    /// Returns null when the attribute is missing. Unlike MoveToAttribute, it leaves the cursor
    /// where it is.
    /// </summary>
    [DispId( 149 )]
    public string GetAttribute( string name ) { return _XmlDictionaryReader.GetAttribute( name ); }

    [DispId( 150 )]
    public string GetAttribute( string name, string namespaceURI ) { return _XmlDictionaryReader.GetAttribute( name, namespaceURI ); }

    [DispId( 151 )]
    public string GetAttribute( int i ) { return _XmlDictionaryReader.GetAttribute( i ); }

    /// <summary>
    /// Returns false, with the cursor unmoved, when no such attribute exists.
    /// </summary>
    [DispId( 152 )]
    public bool MoveToAttribute( string name ) { return _XmlDictionaryReader.MoveToAttribute( name ); }

    [DispId( 153 )]
    public bool MoveToAttribute( string name, string ns ) { return _XmlDictionaryReader.MoveToAttribute( name, ns ); }

    /// <summary>
    /// Returns no bool: an index outside 0 to AttributeCount - 1 makes the framework throw
    /// ArgumentOutOfRangeException.
    /// </summary>
    [DispId( 154 )]
    public void MoveToAttribute( int i ) { _XmlDictionaryReader.MoveToAttribute( i ); }

    [DispId( 155 )]
    public bool MoveToFirstAttribute() { return _XmlDictionaryReader.MoveToFirstAttribute(); }

    [DispId( 156 )]
    public bool MoveToNextAttribute() { return _XmlDictionaryReader.MoveToNextAttribute(); }

    /// <summary>
    /// Moves the cursor from an attribute back to its owning element. Returns false if the cursor
    /// was not on an attribute.
    /// </summary>
    [DispId( 157 )]
    public bool MoveToElement() { return _XmlDictionaryReader.MoveToElement(); }

    /// <summary>
    /// Steps through the attribute's value as Text or EntityReference nodes and returns false once
    /// there are no more.
    /// </summary>
    [DispId( 158 )]
    public bool ReadAttributeValue() { return _XmlDictionaryReader.ReadAttributeValue(); }

    /// <summary>
    /// Advances the cursor by one node. Returns false at the end of input, and EOF is true from
    /// then on.
    /// </summary>
    [DispId( 159 )]
    public bool Read() { return _XmlDictionaryReader.Read(); }

    /// <summary>
    /// Closes the framework reader, and ReadState becomes Closed. Any other wrapper around the same
    /// reader sees it closed as well.
    /// </summary>
    [DispId( 160 )]
    public void Close() { _XmlDictionaryReader.Close(); }

    /// <summary>
    /// Skips the current element together with all its children. On a leaf node it behaves like
    /// Read.
    /// </summary>
    [DispId( 161 )]
    public void Skip() { _XmlDictionaryReader.Skip(); }

    /// <summary>
    /// Returns null when the prefix is not bound in the current scope.
    /// </summary>
    [DispId( 162 )]
    public string LookupNamespace( string prefix ) { return _XmlDictionaryReader.LookupNamespace( prefix ); }

    [DispId( 163 )]
    public void ResolveEntity() { _XmlDictionaryReader.ResolveEntity(); }

    /// <summary>
    /// Decodes in chunks into buffer, starting at index and writing at most count bytes per call.
    /// Returns how many bytes it wrote, and 0 once the content is used up, so callers loop until 0.
    /// </summary>
    [DispId( 164 )]
    public int ReadContentAsBase64( ByteArray buffer, int index, int count ) { return _XmlDictionaryReader.ReadContentAsBase64( buffer, index, count ); }

    [DispId( 165 )]
    public int ReadElementContentAsBase64( ByteArray buffer, int index, int count ) { return _XmlDictionaryReader.ReadElementContentAsBase64( buffer, index, count ); }

    [DispId( 166 )]
    public int ReadContentAsBinHex( ByteArray buffer, int index, int count ) { return _XmlDictionaryReader.ReadContentAsBinHex( buffer, index, count ); }

    [DispId( 167 )]
    public int ReadElementContentAsBinHex( ByteArray buffer, int index, int count ) { return _XmlDictionaryReader.ReadElementContentAsBinHex( buffer, index, count ); }

    /// <summary>
    /// Copies the value in chunks and returns the number of chars written, or 0 when done.
    /// CanReadValueChunk tells whether the reader supports this.
    /// </summary>
    [DispId( 168 )]
    public int ReadValueChunk( CharArray buffer, int index, int count ) { return _XmlDictionaryReader.ReadValueChunk( buffer, index, count ); }

    /// <summary>
    /// Skips whitespace, comments and processing instructions and returns the node type it lands
    /// on. On a content node it does not move.
    /// </summary>
    [DispId( 169 )]
    public System.Xml.XmlNodeType MoveToContent() { return _XmlDictionaryReader.MoveToContent(); }

    /// <summary>
    /// Throws XmlException when the node reached after MoveToContent is not an element. The named
    /// overloads below also throw on a name mismatch.
    /// </summary>
    [DispId( 170 )]
    public void ReadStartElement() { _XmlDictionaryReader.ReadStartElement(); }

    [DispId( 171 )]
    public void ReadStartElement( string name ) { _XmlDictionaryReader.ReadStartElement( name ); }

    [DispId( 172 )]
    public void ReadStartElement( string localname, string ns ) { _XmlDictionaryReader.ReadStartElement( localname, ns ); }

    /// <summary>
    /// Works only for elements that contain text alone. A child element inside makes the framework
    /// throw XmlException.
    /// </summary>
    [DispId( 173 )]
    public string ReadElementString() { return _XmlDictionaryReader.ReadElementString(); }

    [DispId( 174 )]
    public string ReadElementString( string name ) { return _XmlDictionaryReader.ReadElementString( name ); }

    [DispId( 175 )]
    public string ReadElementString( string localname, string ns ) { return _XmlDictionaryReader.ReadElementString( localname, ns ); }

    [DispId( 176 )]
    public void ReadEndElement() { _XmlDictionaryReader.ReadEndElement(); }

    /// <summary>
    /// Calls MoveToContent first, so it can move the cursor past whitespace and comments even when
    /// it returns false.
    /// </summary>
    [DispId( 177 )]
    public bool IsStartElement() { return _XmlDictionaryReader.IsStartElement(); }

    [DispId( 178 )]
    public bool IsStartElement( string name ) { return _XmlDictionaryReader.IsStartElement( name ); }

    [DispId( 179 )]
    public bool IsStartElement( string localname, string ns ) { return _XmlDictionaryReader.IsStartElement( localname, ns ); }

    /// <summary>
    /// Searches forward in document order across all levels. When it returns false, the reader is
    /// at EOF.
    /// </summary>
    [DispId( 180 )]
    public bool ReadToFollowing( string name ) { return _XmlDictionaryReader.ReadToFollowing( name ); }

    [DispId( 181 )]
    public bool ReadToFollowing( string localName, string namespaceURI ) { return _XmlDictionaryReader.ReadToFollowing( localName, namespaceURI ); }

    /// <summary>
    /// Searches only inside the current element. When it returns false, the cursor is on that
    /// element's end tag.
    /// </summary>
    [DispId( 182 )]
    public bool ReadToDescendant( string name ) { return _XmlDictionaryReader.ReadToDescendant( name ); }

    [DispId( 183 )]
    public bool ReadToDescendant( string localName, string namespaceURI ) { return _XmlDictionaryReader.ReadToDescendant( localName, namespaceURI ); }

    /// <summary>
    /// Searches only at the current depth. When it returns false, the cursor is on the parent's end
    /// tag.
    /// </summary>
    [DispId( 184 )]
    public bool ReadToNextSibling( string name ) { return _XmlDictionaryReader.ReadToNextSibling( name ); }

    [DispId( 185 )]
    public bool ReadToNextSibling( string localName, string namespaceURI ) { return _XmlDictionaryReader.ReadToNextSibling( localName, namespaceURI ); }

    /// <summary>
    /// Returns the markup of the children only and moves past the current node. ReadOuterXml also
    /// includes the node itself.
    /// </summary>
    [DispId( 186 )]
    public string ReadInnerXml() { return _XmlDictionaryReader.ReadInnerXml(); }

    [DispId( 187 )]
    public string ReadOuterXml() { return _XmlDictionaryReader.ReadOuterXml(); }

    /// <summary>
    /// The new reader covers the current element and its descendants, and it advances the same
    /// underlying input. Leave this reader alone until the subtree reader is closed; this reader
    /// then sits on the element's end. The framework XmlReader becomes the library XmlReader
    /// through the return type.
    /// </summary>
    [DispId( 188 )]
    public XmlReader ReadSubtree() { return _XmlDictionaryReader.ReadSubtree(); }

    [DispId( 189 )]
    public void Dispose() { _XmlDictionaryReader.Dispose(); }

    /// <summary>
    /// Each async member starts the framework operation and wraps its task as a GenericTask through
    /// ClrUtils.Wrap. The framework throws InvalidOperationException unless the reader was created
    /// with async enabled. While an operation is still pending, any other call on the reader also
    /// throws.
    /// </summary>
    [DispId( 190 )]
    public GenericTask GetValueAsync() { return ClrUtils.Wrap<GenericTask>( _XmlDictionaryReader.GetValueAsync() ); }

    [DispId( 191 )]
    public GenericTask ReadContentAsObjectAsync() { return ClrUtils.Wrap<GenericTask>( _XmlDictionaryReader.ReadContentAsObjectAsync() ); }

    [DispId( 192 )]
    public GenericTask ReadContentAsStringAsync() { return ClrUtils.Wrap<GenericTask>( _XmlDictionaryReader.ReadContentAsStringAsync() ); }

    /// <summary>
    /// Turns the resolver into its framework form with ClrUtils.UnWrap before the operation starts.
    /// </summary>
    [DispId( 193 )]
    public GenericTask ReadContentAsAsync( Type returnType, IXmlNamespaceResolver namespaceResolver ) { return ClrUtils.Wrap<GenericTask>( _XmlDictionaryReader.ReadContentAsAsync( returnType, ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>( namespaceResolver ) ) ); }

    [DispId( 194 )]
    public GenericTask ReadElementContentAsObjectAsync() { return ClrUtils.Wrap<GenericTask>( _XmlDictionaryReader.ReadElementContentAsObjectAsync() ); }

    [DispId( 195 )]
    public GenericTask ReadElementContentAsStringAsync() { return ClrUtils.Wrap<GenericTask>( _XmlDictionaryReader.ReadElementContentAsStringAsync() ); }

    [DispId( 196 )]
    public GenericTask ReadElementContentAsAsync( Type returnType, IXmlNamespaceResolver namespaceResolver ) { return ClrUtils.Wrap<GenericTask>( _XmlDictionaryReader.ReadElementContentAsAsync( returnType, ClrUtils.UnWrap<System.Xml.IXmlNamespaceResolver>( namespaceResolver ) ) ); }

    [DispId( 197 )]
    public GenericTask ReadAsync() { return ClrUtils.Wrap<GenericTask>( _XmlDictionaryReader.ReadAsync() ); }

    /// <summary>
    /// SkipAsync has no result, so it returns Task rather than GenericTask. Task here is this
    /// library's type from VallaRel.Threading.Tasks, reached through a conversion from the
    /// framework task.
    /// </summary>
    [DispId( 198 )]
    public Task SkipAsync() { return _XmlDictionaryReader.SkipAsync(); }

    /// <summary>
    /// The task's result is the number of bytes written, or 0 once the content is used up, as in
    /// the synchronous chunked reads.
    /// </summary>
    [DispId( 199 )]
    public GenericTask ReadContentAsBase64Async( ByteArray buffer, int index, int count ) { return ClrUtils.Wrap<GenericTask>( _XmlDictionaryReader.ReadContentAsBase64Async( buffer, index, count ) ); }

    [DispId( 200 )]
    public GenericTask ReadElementContentAsBase64Async( ByteArray buffer, int index, int count ) { return ClrUtils.Wrap<GenericTask>( _XmlDictionaryReader.ReadElementContentAsBase64Async( buffer, index, count ) ); }

    [DispId( 201 )]
    public GenericTask ReadContentAsBinHexAsync( ByteArray buffer, int index, int count ) { return ClrUtils.Wrap<GenericTask>( _XmlDictionaryReader.ReadContentAsBinHexAsync( buffer, index, count ) ); }

    [DispId( 202 )]
    public GenericTask ReadElementContentAsBinHexAsync( ByteArray buffer, int index, int count ) { return ClrUtils.Wrap<GenericTask>( _XmlDictionaryReader.ReadElementContentAsBinHexAsync( buffer, index, count ) ); }

    [DispId( 203 )]
    public GenericTask ReadValueChunkAsync( CharArray buffer, int index, int count ) { return ClrUtils.Wrap<GenericTask>( _XmlDictionaryReader.ReadValueChunkAsync( buffer, index, count ) ); }

    /// <summary>
    /// The task's result is the node type where the cursor stops.
    /// </summary>
    [DispId( 204 )]
    public GenericTask MoveToContentAsync() { return ClrUtils.Wrap<GenericTask>( _XmlDictionaryReader.MoveToContentAsync() ); }

    [DispId( 205 )]
    public GenericTask ReadInnerXmlAsync() { return ClrUtils.Wrap<GenericTask>( _XmlDictionaryReader.ReadInnerXmlAsync() ); }

    [DispId( 206 )]
    public GenericTask ReadOuterXmlAsync() { return ClrUtils.Wrap<GenericTask>( _XmlDictionaryReader.ReadOuterXmlAsync() ); }

    /// <summary>
    /// Forwards to the framework reader, so the text describes the wrapped reader rather than this
    /// wrapper.
    /// </summary>
    [DispId( 207 )]
    public override string ToString() { return _XmlDictionaryReader.ToString(); }

    /// <summary>
    /// Compares the wrapped reader with whatever ClrUtils.UnwrapObject returns for obj. The result
    /// therefore follows the framework reader's own Equals.
    /// </summary>
    [DispId( 208 )]
    public override bool Equals( object obj ) { return _XmlDictionaryReader.Equals( ClrUtils.UnwrapObject( obj ) ); }

    [DispId( 209 )]
    public bool Equals( ClrObject obj ) { return _XmlDictionaryReader.Equals( ClrUtils.UnwrapObject( obj ) ); }

    /// <summary>
    /// Hashes the wrapped reader, so two wrappers around the same reader get the same hash.
    /// </summary>
    [DispId( 210 )]
    public override int GetHashCode() { return _XmlDictionaryReader.GetHashCode(); }

    /// <summary>
    /// Wraps the same framework reader reference as the library XmlReader type.
    /// </summary>
    [DispId( 211 )]
    public XmlReader AsXmlReader() { return ClrUtils.Wrap<XmlReader>( _XmlDictionaryReader ); }

    [DispId( 212 )]
    public IDisposable AsIDisposable() { return ClrUtils.Wrap<IDisposable>( _XmlDictionaryReader ); }

    /// <summary>
    /// The new modifier hides object.GetType, so callers of this member get the framework reader's
    /// runtime type. Code that calls GetType through an object reference still gets the wrapper's
    /// type.
    /// </summary>
    [DispId( 213 )]
    public new Type GetType() { return _XmlDictionaryReader.GetType(); }

    /// <summary>
    /// base.GetType() is object.GetType on this instance, so this returns the wrapper's own runtime
    /// type, not the framework reader's.
    /// </summary>
    [DispId( 214 )]
    public Type GetWrappedType() { return base.GetType(); }

    /// <summary>
    /// Returns the stored reference itself, so anything done through it affects every wrapper of
    /// that reader.
    /// </summary>
    [DispId( 215 )]
    public object Unwrap() { return _XmlDictionaryReader; }

    [DispId( 216 )]
    public IntPtr AsPointer() { return ClrUtils.AsPointer( _XmlDictionaryReader ); }

    /// <summary>
    /// Gives the same result as the implicit ClrObject conversion, minus its null check, which
    /// cannot apply to a call on an instance.
    /// </summary>
    [DispId( 217 )]
    public ClrObject AsClrObject() { return ClrUtils.AsClrObject( _XmlDictionaryReader ); }
  }
}
