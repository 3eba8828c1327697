/*
 * Exposes an enveloped signature writer from System.IdentityModel to late-bound clients through
 * DispId-numbered members, and each member makes one call on a single stored framework writer. A
 * call comes in with wrapper types, and each argument becomes its framework type through an
 * explicit cast or a ClrUtils unwrap. The framework writer does the work, and any result, such as
 * a setting, a string or a task, is cast back to a wrapper type before it is returned. All state
 * lives in the framework writer, so the XML written, the write state and any canonicalization
 * under way are shared by every wrapper and reference around it. Callers must still keep the
 * framework's order of writes, such as opening an element before adding its attributes, and
 * pairing StartCanonicalization with EndCanonicalization.
 */
using System;
using System.IdentityModel;
using System.Runtime.InteropServices;
using System.Xml;

using VallaRel.Common;

using VallaRel.Xml;
using VallaRel.IdentityModel.Tokens;
using VallaRel.IdentityModel.Selectors;

namespace VallaRel.IdentityModel
{
    /// <summary>
    /// Wraps one framework EnvelopedSignatureWriter so COM and script clients can reach it. Every
    /// member passes straight through to that writer, converting arguments and results between the
    /// client's wrapper types and the framework types.
    /// </summary>
    public class EnvelopedSignatureWriter 
        : IClrObject
    {
        #region Properties & Fields

        /// <summary>
        /// Every member below dereferences this field without a null check. It is set once in a
        /// constructor and never reassigned, so all wrappers built from the same framework writer
        /// act on that one writer.
        /// </summary>
        private System.IdentityModel.EnvelopedSignatureWriter _EnvelopedSignatureWriter;

        #endregion

        #region Constructors

        /// <summary>
        /// Stores the given framework writer as it is, with no null check. Calls made later through
        /// a wrapper built from null will throw NullReferenceException.
        /// </summary>
        public EnvelopedSignatureWriter(System.IdentityModel.EnvelopedSignatureWriter envelopedSignatureWriter)
        {
            // Storing the reference rather than building a new writer is what lets the conversion
            // operators and Unwrap pass the very same object back and forth.
            this._EnvelopedSignatureWriter = envelopedSignatureWriter;
        }

        /// <summary>
        /// Builds a new framework writer from wrapped arguments. Each argument goes through its
        /// wrapper type's explicit conversion, so the inner writer, credentials and serializer are
        /// the framework objects those conversions return.
        /// </summary>
        public EnvelopedSignatureWriter(VallaRel.Xml.XmlWriter innerWriter, VallaRel.IdentityModel.Tokens.SigningCredentials signingCredentials, string referenceId, VallaRel.IdentityModel.Selectors.SecurityTokenSerializer securityTokenSerializer)
        {
            // The four conversions run before the framework constructor. If any of them throws,
            // the exception leaves this constructor and no wrapper is produced. The referenceId
            // cast goes from string to string and changes nothing. Output produced by the
            // framework writer is written through the converted inner writer.
            this._EnvelopedSignatureWriter = new System.IdentityModel.EnvelopedSignatureWriter((System.Xml.XmlWriter)innerWriter, (System.IdentityModel.Tokens.SigningCredentials)signingCredentials, (string)referenceId, (System.IdentityModel.Selectors.SecurityTokenSerializer)securityTokenSerializer);
        }
        
        /// <summary>
        /// Accepts a wrapper typed as the delegating base class and unwraps it as an
        /// EnvelopedSignatureWriter. The wrapper then shares the same framework writer and does not
        /// create a second one.
        /// </summary>
        public EnvelopedSignatureWriter(DelegatingXmlDictionaryWriter delegatingxmldictionarywriter): this(ClrUtils.UnWrap<System.IdentityModel.EnvelopedSignatureWriter>(delegatingxmldictionarywriter))
        {

        }

        #endregion

        #region Conversion Operators

        /// <summary>
        /// Null maps to null, so a missing framework writer reaches the client as null rather than
        /// as a wrapper around nothing.
        /// </summary>
        public static implicit operator EnvelopedSignatureWriter(System.IdentityModel.EnvelopedSignatureWriter envelopedSignatureWriter)
        {
            // Without this check a null framework writer would become a wrapper whose members all
            // throw NullReferenceException the first time they are used.
            if (envelopedSignatureWriter == null)
            {
                return null;
            }
            else
            {
                // Each conversion builds a new wrapper, so converting one framework writer twice
                // gives two distinct wrapper objects over one writer. This class does not overload
                // ==, so == between them compares wrapper references and is false. Use Equals to
                // compare them.
                return new EnvelopedSignatureWriter(envelopedSignatureWriter);
            }
        }

        /// <summary>
        /// Hands back the stored framework writer itself, not a copy. Writes made through the
        /// result and through this wrapper therefore go to the same output.
        /// </summary>
        public static implicit operator System.IdentityModel.EnvelopedSignatureWriter(EnvelopedSignatureWriter envelopedSignatureWriter)
        {
            // A null wrapper gives null rather than throwing, so a client can pass a missing
            // writer where the framework type is expected.
            if (envelopedSignatureWriter == null)
            {
                return null;
            }
            else
            {
                return envelopedSignatureWriter._EnvelopedSignatureWriter;
            }
        }

        /// <summary>
        /// Lets a generic ClrObject handle be used wherever this wrapper is expected.
        /// </summary>
        public static implicit operator EnvelopedSignatureWriter(ClrObject rObject)
        {
            // The null is cast so the comparison uses ClrObject's own equality against a null
            // ClrObject.
            if (rObject == (ClrObject)null)
            {
                // Returning here keeps a null handle from ever reaching the unwrap and cast below.
                return null;
            }
            else
            {
                // The cast throws InvalidCastException if the unwrapped object is not an
                // EnvelopedSignatureWriter. The conversion never returns a wrapper around the
                // wrong type.
                return new EnvelopedSignatureWriter((System.IdentityModel.EnvelopedSignatureWriter)(ClrUtils.UnwrapObject(rObject)));
            }
        }

        /// <summary>
        /// A null wrapper becomes a null handle. Otherwise the handle is built from the inner
        /// framework writer, not from this wrapper.
        /// </summary>
        public static implicit operator ClrObject(EnvelopedSignatureWriter envelopedSignatureWriter)
        {
            if (envelopedSignatureWriter == null)
            {
                return null;
            }
            else
            {
                // This is the same call that AsClrObject makes, so the operator and that method
                // both build their handle from the one framework writer.
                return ClrUtils.AsClrObject(envelopedSignatureWriter._EnvelopedSignatureWriter);
            }
        }

        #endregion

        #region Members

        /// <summary>
        /// The DispId numbers are the identities that late-bound clients use to call these members.
        /// Renumbering or reusing a number changes which method an existing script ends up calling,
        /// so new members should take new numbers.
        /// </summary>
        [DispId(0)]
        public System.Xml.WriteState WriteState
        {
            // The cast is between identical types and changes nothing. For example, the state
            // reads Element while a start tag is still open for attributes, and Closed after Close
            // or Dispose.
            get
            {
                // Reports the framework writer's state. This state decides which write calls are
                // currently allowed.
                return (System.Xml.WriteState)_EnvelopedSignatureWriter.WriteState;
            }
        }


        /// <summary>
        /// Reports whether the framework writer supports StartCanonicalization. Check it before
        /// starting canonicalization, because this wrapper does no check of its own.
        /// </summary>
        [DispId(1)]
        public bool CanCanonicalize
        {
            get
            {
                bool __ret = (bool)_EnvelopedSignatureWriter.CanCanonicalize;
                return __ret;
            }
        }


        /// <summary>
        /// Each read converts the settings that the framework writer reports at that moment. The
        /// wrapper has no setter, so writer settings cannot be changed through it.
        /// </summary>
        [DispId(2)]
        public VallaRel.Xml.XmlWriterSettings Settings
        {
            get
            {
                return (VallaRel.Xml.XmlWriterSettings)_EnvelopedSignatureWriter.Settings;
            }
        }


        /// <summary>
        /// Gives the xml:space scope in effect at the current position: None when no xml:space
        /// attribute is in scope, otherwise Default or Preserve from the nearest enclosing one.
        /// </summary>
        [DispId(3)]
        public System.Xml.XmlSpace XmlSpace
        {
            get
            {
                return (System.Xml.XmlSpace)_EnvelopedSignatureWriter.XmlSpace;
            }
        }


        /// <summary>
        /// Gives the xml:lang value of the innermost scope that set one, or null when none is in
        /// scope.
        /// </summary>
        [DispId(4)]
        public string XmlLang
        {
            get
            {
                string __ret = (string)_EnvelopedSignatureWriter.XmlLang;
                return __ret;
            }
        }


        /// <summary>
        /// Writes the signature element for content already passed through this writer. The call
        /// has to come at the point in the element where the signature should appear, because this
        /// wrapper adds no ordering of its own.
        /// </summary>
        [DispId(5)]
        public void WriteSignature()
        {
            // This wrapper catches nothing, so any exception the framework writer raises here
            // reaches the client unchanged.
            _EnvelopedSignatureWriter.WriteSignature();
        }


        /// <summary>
        /// Closes the innermost open element. XmlWriter writes the short form /&gt; when that
        /// element has no content, so use WriteFullEndElement (DispId 7) when a separate end tag is
        /// required.
        /// </summary>
        [DispId(6)]
        public void WriteEndElement()
        {
            _EnvelopedSignatureWriter.WriteEndElement();
        }


        /// <summary>
        /// Always writes a separate end tag, so an empty element comes out as &lt;a&gt;&lt;/a&gt;
        /// rather than &lt;a/&gt;.
        /// </summary>
        [DispId(7)]
        public void WriteFullEndElement()
        {
            _EnvelopedSignatureWriter.WriteFullEndElement();
        }


        /// <summary>
        /// The start tag stays open for attributes until content or a child element is written.
        /// Each start needs a matching WriteEndElement or WriteFullEndElement before the root can
        /// be closed.
        /// </summary>
        [DispId(8)]
        public void WriteStartElement(string prefix, string localName, string ns)
        {
            _EnvelopedSignatureWriter.WriteStartElement((string)prefix, (string)localName, (string)ns);
        }


        /// <summary>
        /// After this call WriteState reads Closed and later writes throw. The writer is shared, so
        /// this holds for every wrapper around it.
        /// </summary>
        [DispId(9)]
        public void Close()
        {
            _EnvelopedSignatureWriter.Close();
        }


        /// <summary>
        /// Pushes buffered output down to the inner writer. Open elements stay open, so writing can
        /// continue afterwards.
        /// </summary>
        [DispId(10)]
        public void Flush()
        {
            _EnvelopedSignatureWriter.Flush();
        }


        /// <summary>
        /// The index and count pair must lie inside the buffer. The framework writer checks the
        /// range, and this wrapper passes any exception from that check straight to the caller.
        /// </summary>
        [DispId(11)]
        public void WriteBase64(ByteArray buffer, int index, int count)
        {
            // For example, with a 10-byte buffer, index 4 and count 6 write bytes 4 to 9 as 8
            // Base64 characters. Index 4 with count 7 would run one byte past the end and is
            // rejected.
            _EnvelopedSignatureWriter.WriteBase64((byte[])buffer, (int)index, (int)count);
        }


        [DispId(12)]
        public void WriteCData(string text)
        {
            // The text goes out unescaped inside a CDATA section, whereas WriteString escapes
            // markup characters.
            _EnvelopedSignatureWriter.WriteCData((string)text);
        }


        [DispId(13)]
        public void WriteCharEntity(Char ch)
        {
            // Writes the character as a hexadecimal numeric reference, so 'A' becomes &#x41;.
            _EnvelopedSignatureWriter.WriteCharEntity((char)ch);
        }


        [DispId(14)]
        public void WriteChars(CharArray buffer, int index, int count)
        {
            // Same range rule as WriteBase64: index plus count must stay within the buffer. The
            // chosen characters are escaped in the same way as WriteString escapes them.
            _EnvelopedSignatureWriter.WriteChars((char[])buffer, (int)index, (int)count);
        }


        [DispId(15)]
        public void WriteComment(string text)
        {
            // Wraps the text in <!-- and -->. XmlWriter rejects text that contains -- or ends with
            // -, because the result would not be a well-formed comment.
            _EnvelopedSignatureWriter.WriteComment((string)text);
        }


        [DispId(16)]
        public void WriteDocType(string name, string pubid, string sysid, string subset)
        {
            // Belongs before the root element. XmlWriter leaves out the PUBLIC, SYSTEM or internal
            // subset part when the matching argument is null.
            _EnvelopedSignatureWriter.WriteDocType((string)name, (string)pubid, (string)sysid, (string)subset);
        }


        [DispId(17)]
        public void WriteEndAttribute()
        {
            // Closes an attribute opened by one of the WriteStartAttribute overloads. The value
            // between the two calls comes from WriteString or WriteValue calls.
            _EnvelopedSignatureWriter.WriteEndAttribute();
        }


        [DispId(18)]
        public void WriteEndDocument()
        {
            // Closes every element that is still open, so the document can be ended even when the
            // end tags were not written one by one.
            _EnvelopedSignatureWriter.WriteEndDocument();
        }


        [DispId(19)]
        public void WriteEntityRef(string name)
        {
            // Writes &name; exactly as named. The writer does not look up or expand the entity.
            _EnvelopedSignatureWriter.WriteEntityRef((string)name);
        }


        [DispId(20)]
        public void WriteProcessingInstruction(string name, string text)
        {
            // Writes <?name text?>. The name xml is kept for the declaration that
            // WriteStartDocument writes.
            _EnvelopedSignatureWriter.WriteProcessingInstruction((string)name, (string)text);
        }


        [DispId(21)]
        public void WriteRaw(CharArray buffer, int index, int count)
        {
            // Unlike WriteChars, these characters are written with no escaping at all, so the
            // caller must make sure they form well-formed XML. They go out as they stand.
            _EnvelopedSignatureWriter.WriteRaw((char[])buffer, (int)index, (int)count);
        }


        [DispId(22)]
        public void WriteRaw(string data)
        {
            // The string overload of raw output: nothing in data is escaped.
            _EnvelopedSignatureWriter.WriteRaw((string)data);
        }


        [DispId(23)]
        public void WriteStartAttribute(string prefix, string localName, string ns)
        {
            // Valid only while a start tag is open, that is, before any content of that element
            // has been written. End it with WriteEndAttribute.
            _EnvelopedSignatureWriter.WriteStartAttribute((string)prefix, (string)localName, (string)ns);
        }


        [DispId(24)]
        public void WriteStartDocument()
        {
            // Writes the XML declaration with no standalone attribute. It must come before the
            // root element.
            _EnvelopedSignatureWriter.WriteStartDocument();
        }


        [DispId(25)]
        public void WriteStartDocument(bool standalone)
        {
            // true writes standalone="yes" in the declaration, and false writes standalone="no".
            _EnvelopedSignatureWriter.WriteStartDocument((bool)standalone);
        }


        [DispId(26)]
        public void WriteString(string text)
        {
            // Markup characters are escaped, so a < in the text comes out as &lt;. Inside an open
            // attribute the text becomes part of the attribute value.
            _EnvelopedSignatureWriter.WriteString((string)text);
        }


        /// <summary>
        /// The low surrogate comes first and the high surrogate second, matching the framework
        /// signature. Swapping them at the call site yields a different or invalid character.
        /// </summary>
        [DispId(27)]
        public void WriteSurrogateCharEntity(Char lowChar, Char highChar)
        {
            // For example, U+1F600 splits into high surrogate 0xD83D and low surrogate 0xDE00, and
            // is passed here as lowChar 0xDE00 and highChar 0xD83D.
            _EnvelopedSignatureWriter.WriteSurrogateCharEntity((char)lowChar, (char)highChar);
        }


        [DispId(28)]
        public void WriteWhitespace(string ws)
        {
            // The string may hold only spaces, tabs, carriage returns and line feeds. Any other
            // character makes the framework writer throw.
            _EnvelopedSignatureWriter.WriteWhitespace((string)ws);
        }


        [DispId(29)]
        public void WriteXmlAttribute(string localName, string value)
        {
            // Writes an attribute in the xml namespace: localName lang with value en gives
            // xml:lang="en".
            _EnvelopedSignatureWriter.WriteXmlAttribute((string)localName, (string)value);
        }


        [DispId(30)]
        public void WriteXmlnsAttribute(string prefix, string namespaceUri)
        {
            // Declares a namespace on the open start tag. Prefix p gives an attribute xmlns:p
            // bound to namespaceUri.
            _EnvelopedSignatureWriter.WriteXmlnsAttribute((string)prefix, (string)namespaceUri);
        }


        [DispId(31)]
        public string LookupPrefix(string ns)
        {
            // Returns the prefix bound to the namespace in the current scope, or null when no
            // prefix is bound. The string cast changes nothing.
            string __ret = (string)_EnvelopedSignatureWriter.LookupPrefix((string)ns);
            return __ret;
        }


        /// <summary>
        /// Canonicalized output goes to the given stream until EndCanonicalization is called. The
        /// two calls are meant to be used as a pair around the content to be canonicalized.
        /// </summary>
        [DispId(32)]
        public void StartCanonicalization(VallaRel.IO.Stream stream, bool includeComments, StringArray inclusivePrefixes)
        {
            // The array wrappers are converted to string[] here, so the inclusive prefixes are
            // taken as they stand at the moment of the call.
            _EnvelopedSignatureWriter.StartCanonicalization((System.IO.Stream)stream, (bool)includeComments, (string[])inclusivePrefixes);
        }


        /// <summary>
        /// Ends the canonicalization started by StartCanonicalization on the same writer.
        /// </summary>
        [DispId(33)]
        public void EndCanonicalization()
        {
            // From here on, output goes only to the normal inner writer. The canonical form of the
            // content written since StartCanonicalization is in the stream that call was given.
            _EnvelopedSignatureWriter.EndCanonicalization();
        }


        /// <summary>
        /// Async members return the framework task converted to the wrapper task type, and they do
        /// not wait for it here. An XmlWriter allows only one pending async operation, so a client
        /// must let each task finish before starting another write.
        /// </summary>
        [DispId(34)]
        public VallaRel.Threading.Tasks.Task WriteBase64Async(ByteArray buffer, int index, int count)
        {
            // Argument errors, such as a bad range, may surface either as an exception from this
            // call or as a faulted task, so clients should be ready for both.
            System.Threading.Tasks.Task __ret = (System.Threading.Tasks.Task)_EnvelopedSignatureWriter.WriteBase64Async((byte[])buffer, (int)index, (int)count);
            return (VallaRel.Threading.Tasks.Task)__ret;
        }


        /// <summary>
        /// Dictionary strings let a binary inner writer emit a short key instead of the full name.
        /// With a text inner writer, only their string values appear in the output.
        /// </summary>
        [DispId(35)]
        public void WriteStartElement(VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri)
        {
            _EnvelopedSignatureWriter.WriteStartElement((System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri);
        }


        /// <summary>
        /// Same as DispId 35, but with an explicit prefix written in front of the local name.
        /// </summary>
        [DispId(36)]
        public void WriteStartElement(string prefix, VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri)
        {
            _EnvelopedSignatureWriter.WriteStartElement((string)prefix, (System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri);
        }


        /// <summary>
        /// The dictionary-string form of WriteStartAttribute, which must also be ended with
        /// WriteEndAttribute.
        /// </summary>
        [DispId(37)]
        public void WriteStartAttribute(VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri)
        {
            _EnvelopedSignatureWriter.WriteStartAttribute((System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri);
        }


        [DispId(38)]
        public void WriteStartAttribute(string prefix, VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri)
        {
            _EnvelopedSignatureWriter.WriteStartAttribute((string)prefix, (System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri);
        }


        /// <summary>
        /// Writes the start, value and end of the attribute in one call, so no WriteEndAttribute
        /// follows it.
        /// </summary>
        [DispId(39)]
        public void WriteAttributeString(VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri, string value)
        {
            _EnvelopedSignatureWriter.WriteAttributeString((System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, (string)value);
        }


        [DispId(40)]
        public void WriteXmlnsAttribute(string prefix, VallaRel.Xml.XmlDictionaryString namespaceUri)
        {
            _EnvelopedSignatureWriter.WriteXmlnsAttribute((string)prefix, (System.Xml.XmlDictionaryString)namespaceUri);
        }


        /// <summary>
        /// The dictionary-string form of DispId 29. The attribute still goes into the xml
        /// namespace.
        /// </summary>
        [DispId(41)]
        public void WriteXmlAttribute(VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString value)
        {
            _EnvelopedSignatureWriter.WriteXmlAttribute((System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)value);
        }


        /// <summary>
        /// As DispId 39, with the given prefix in front of the attribute name.
        /// </summary>
        [DispId(42)]
        public void WriteAttributeString(string prefix, VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri, string value)
        {
            _EnvelopedSignatureWriter.WriteAttributeString((string)prefix, (System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, (string)value);
        }


        /// <summary>
        /// Writes a whole element with text content in one call. The enclosing element stays open.
        /// </summary>
        [DispId(43)]
        public void WriteElementString(VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri, string value)
        {
            _EnvelopedSignatureWriter.WriteElementString((System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, (string)value);
        }


        [DispId(44)]
        public void WriteElementString(string prefix, VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri, string value)
        {
            _EnvelopedSignatureWriter.WriteElementString((string)prefix, (System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, (string)value);
        }


        /// <summary>
        /// The text written is the dictionary string's value, escaped as in WriteString.
        /// </summary>
        [DispId(45)]
        public void WriteString(VallaRel.Xml.XmlDictionaryString value)
        {
            _EnvelopedSignatureWriter.WriteString((System.Xml.XmlDictionaryString)value);
        }


        /// <summary>
        /// Writes prefix:localName as text, using the prefix currently bound to the namespace.
        /// </summary>
        [DispId(46)]
        public void WriteQualifiedName(VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri)
        {
            _EnvelopedSignatureWriter.WriteQualifiedName((System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri);
        }


        [DispId(47)]
        public void WriteValue(VallaRel.Xml.XmlDictionaryString value)
        {
            _EnvelopedSignatureWriter.WriteValue((System.Xml.XmlDictionaryString)value);
        }


        /// <summary>
        /// The stream provider is unwrapped to the framework interface before the call. Only a
        /// wrapper that yields a System.Xml.IStreamProvider can be passed on.
        /// </summary>
        [DispId(48)]
        public void WriteValue(VallaRel.Xml.IStreamProvider value)
        {
            _EnvelopedSignatureWriter.WriteValue((System.Xml.IStreamProvider)ClrUtils.UnWrap<System.Xml.IStreamProvider>(value));
        }


        /// <summary>
        /// The provider is unwrapped in the same way as in the synchronous overload before the
        /// framework call returns its task.
        /// </summary>
        [DispId(49)]
        public VallaRel.Threading.Tasks.Task WriteValueAsync(VallaRel.Xml.IStreamProvider value)
        {
            System.Threading.Tasks.Task __ret = (System.Threading.Tasks.Task)_EnvelopedSignatureWriter.WriteValueAsync((System.Xml.IStreamProvider)ClrUtils.UnWrap<System.Xml.IStreamProvider>(value));
            return (VallaRel.Threading.Tasks.Task)__ret;
        }


        /// <summary>
        /// A GUID-based UniqueId is written in the form urn:uuid: followed by the GUID.
        /// </summary>
        [DispId(50)]
        public void WriteValue(VallaRel.Xml.UniqueId value)
        {
            _EnvelopedSignatureWriter.WriteValue((System.Xml.UniqueId)value);
        }


        /// <summary>
        /// The typed WriteValue overloads let the framework writer do the formatting, and a binary
        /// inner writer can store the value in binary form instead of text.
        /// </summary>
        [DispId(51)]
        public void WriteValue(Guid value)
        {
            _EnvelopedSignatureWriter.WriteValue((System.Guid)value);
        }


        [DispId(52)]
        public void WriteValue(TimeSpan value)
        {
            _EnvelopedSignatureWriter.WriteValue((System.TimeSpan)value);
        }


        /// <summary>
        /// Copies from the reader's current node onward and moves the reader past what it copied.
        /// When defattr is true, attributes that come from defaults are copied as well.
        /// </summary>
        [DispId(53)]
        public void WriteNode(VallaRel.Xml.XmlReader reader, bool defattr)
        {
            _EnvelopedSignatureWriter.WriteNode((System.Xml.XmlReader)reader, (bool)defattr);
        }


        /// <summary>
        /// Same copy rule as DispId 53, but the source is an XmlDictionaryReader.
        /// </summary>
        [DispId(54)]
        public void WriteNode(VallaRel.Xml.XmlDictionaryReader reader, bool defattr)
        {
            _EnvelopedSignatureWriter.WriteNode((System.Xml.XmlDictionaryReader)reader, (bool)defattr);
        }


        /// <summary>
        /// Writes count elements named localName, one for each array entry starting at offset. For
        /// example, offset 2 and count 3 on a 5-entry array write entries 2, 3 and 4. A binary
        /// inner writer can store them as one array record instead.
        /// </summary>
        [DispId(55)]
        public void WriteArray(string prefix, string localName, string namespaceUri, BooleanArray array, int offset, int count)
        {
            _EnvelopedSignatureWriter.WriteArray((string)prefix, (string)localName, (string)namespaceUri, (bool[])array, (int)offset, (int)count);
        }


        /// <summary>
        /// The dictionary-name form of DispId 55. The offset and count rules are the same.
        /// </summary>
        [DispId(56)]
        public void WriteArray(string prefix, VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri, BooleanArray array, int offset, int count)
        {
            _EnvelopedSignatureWriter.WriteArray((string)prefix, (System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, (bool[])array, (int)offset, (int)count);
        }


        /// <summary>
        /// The short array form follows the same offset and count rule as the bool form.
        /// </summary>
        [DispId(57)]
        public void WriteArray(string prefix, string localName, string namespaceUri, Int16Array array, int offset, int count)
        {
            _EnvelopedSignatureWriter.WriteArray((string)prefix, (string)localName, (string)namespaceUri, (short[])array, (int)offset, (int)count);
        }


        [DispId(58)]
        public void WriteArray(string prefix, VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri, Int16Array array, int offset, int count)
        {
            _EnvelopedSignatureWriter.WriteArray((string)prefix, (System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, (short[])array, (int)offset, (int)count);
        }


        [DispId(59)]
        public void WriteArray(string prefix, string localName, string namespaceUri, Int32Array array, int offset, int count)
        {
            _EnvelopedSignatureWriter.WriteArray((string)prefix, (string)localName, (string)namespaceUri, (int[])array, (int)offset, (int)count);
        }


        [DispId(60)]
        public void WriteArray(string prefix, VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri, Int32Array array, int offset, int count)
        {
            _EnvelopedSignatureWriter.WriteArray((string)prefix, (System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, (int[])array, (int)offset, (int)count);
        }


        /// <summary>
        /// For long values, each entry is written as its decimal digits in a separate element.
        /// </summary>
        [DispId(61)]
        public void WriteArray(string prefix, string localName, string namespaceUri, Int64Array array, int offset, int count)
        {
            _EnvelopedSignatureWriter.WriteArray((string)prefix, (string)localName, (string)namespaceUri, (long[])array, (int)offset, (int)count);
        }


        [DispId(62)]
        public void WriteArray(string prefix, VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri, Int64Array array, int offset, int count)
        {
            _EnvelopedSignatureWriter.WriteArray((string)prefix, (System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, (long[])array, (int)offset, (int)count);
        }


        [DispId(63)]
        public void WriteArray(string prefix, string localName, string namespaceUri, SingleArray array, int offset, int count)
        {
            _EnvelopedSignatureWriter.WriteArray((string)prefix, (string)localName, (string)namespaceUri, (float[])array, (int)offset, (int)count);
        }


        [DispId(64)]
        public void WriteArray(string prefix, VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri, SingleArray array, int offset, int count)
        {
            _EnvelopedSignatureWriter.WriteArray((string)prefix, (System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, (float[])array, (int)offset, (int)count);
        }


        [DispId(65)]
        public void WriteArray(string prefix, string localName, string namespaceUri, DoubleArray array, int offset, int count)
        {
            _EnvelopedSignatureWriter.WriteArray((string)prefix, (string)localName, (string)namespaceUri, (double[])array, (int)offset, (int)count);
        }


        [DispId(66)]
        public void WriteArray(string prefix, VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri, DoubleArray array, int offset, int count)
        {
            _EnvelopedSignatureWriter.WriteArray((string)prefix, (System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, (double[])array, (int)offset, (int)count);
        }


        [DispId(67)]
        public void WriteArray(string prefix, string localName, string namespaceUri, DecimalArray array, int offset, int count)
        {
            _EnvelopedSignatureWriter.WriteArray((string)prefix, (string)localName, (string)namespaceUri, (decimal[])array, (int)offset, (int)count);
        }


        [DispId(68)]
        public void WriteArray(string prefix, VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri, DecimalArray array, int offset, int count)
        {
            _EnvelopedSignatureWriter.WriteArray((string)prefix, (System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, (decimal[])array, (int)offset, (int)count);
        }


        /// <summary>
        /// Each DateTime entry is written in XML Schema date-time form, one element per entry.
        /// </summary>
        [DispId(69)]
        public void WriteArray(string prefix, string localName, string namespaceUri, DateTimeArray array, int offset, int count)
        {
            _EnvelopedSignatureWriter.WriteArray((string)prefix, (string)localName, (string)namespaceUri, (System.DateTime[])array, (int)offset, (int)count);
        }


        [DispId(70)]
        public void WriteArray(string prefix, VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri, DateTimeArray array, int offset, int count)
        {
            _EnvelopedSignatureWriter.WriteArray((string)prefix, (System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, (System.DateTime[])array, (int)offset, (int)count);
        }


        /// <summary>
        /// Each Guid entry is written in its standard text form inside its own element.
        /// </summary>
        [DispId(71)]
        public void WriteArray(string prefix, string localName, string namespaceUri, GuidArray array, int offset, int count)
        {
            _EnvelopedSignatureWriter.WriteArray((string)prefix, (string)localName, (string)namespaceUri, (System.Guid[])array, (int)offset, (int)count);
        }


        [DispId(72)]
        public void WriteArray(string prefix, VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri, GuidArray array, int offset, int count)
        {
            _EnvelopedSignatureWriter.WriteArray((string)prefix, (System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, (System.Guid[])array, (int)offset, (int)count);
        }


        /// <summary>
        /// Each TimeSpan entry is written in XML Schema duration form, for example 90 minutes as
        /// PT1H30M.
        /// </summary>
        [DispId(73)]
        public void WriteArray(string prefix, string localName, string namespaceUri, TimeSpanArray array, int offset, int count)
        {
            _EnvelopedSignatureWriter.WriteArray((string)prefix, (string)localName, (string)namespaceUri, (System.TimeSpan[])array, (int)offset, (int)count);
        }


        [DispId(74)]
        public void WriteArray(string prefix, VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri, TimeSpanArray array, int offset, int count)
        {
            _EnvelopedSignatureWriter.WriteArray((string)prefix, (System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, (System.TimeSpan[])array, (int)offset, (int)count);
        }


        /// <summary>
        /// Opens an element with no explicit prefix. The framework writer chooses a prefix for ns
        /// or declares the namespace.
        /// </summary>
        [DispId(75)]
        public void WriteStartElement(string localName, string ns)
        {
            _EnvelopedSignatureWriter.WriteStartElement((string)localName, (string)ns);
        }


        [DispId(76)]
        public void WriteStartElement(string localName)
        {
            _EnvelopedSignatureWriter.WriteStartElement((string)localName);
        }


        /// <summary>
        /// Writes a whole namespaced attribute in one call. It is valid only while a start tag is
        /// open.
        /// </summary>
        [DispId(77)]
        public void WriteAttributeString(string localName, string ns, string value)
        {
            _EnvelopedSignatureWriter.WriteAttributeString((string)localName, (string)ns, (string)value);
        }


        /// <summary>
        /// Writes an attribute with no namespace in one call.
        /// </summary>
        [DispId(78)]
        public void WriteAttributeString(string localName, string value)
        {
            _EnvelopedSignatureWriter.WriteAttributeString((string)localName, (string)value);
        }


        [DispId(79)]
        public void WriteAttributeString(string prefix, string localName, string ns, string value)
        {
            _EnvelopedSignatureWriter.WriteAttributeString((string)prefix, (string)localName, (string)ns, (string)value);
        }


        [DispId(80)]
        public void WriteStartAttribute(string localName, string ns)
        {
            _EnvelopedSignatureWriter.WriteStartAttribute((string)localName, (string)ns);
        }


        [DispId(81)]
        public void WriteStartAttribute(string localName)
        {
            _EnvelopedSignatureWriter.WriteStartAttribute((string)localName);
        }


        /// <summary>
        /// Each byte becomes two hex digits, so 3 bytes give 6 characters. The range rule is the
        /// same as for WriteBase64.
        /// </summary>
        [DispId(82)]
        public void WriteBinHex(ByteArray buffer, int index, int count)
        {
            _EnvelopedSignatureWriter.WriteBinHex((byte[])buffer, (int)index, (int)count);
        }


        /// <summary>
        /// The framework writer checks that the text is a valid NMTOKEN before writing it and
        /// throws if it is not.
        /// </summary>
        [DispId(83)]
        public void WriteNmToken(string name)
        {
            _EnvelopedSignatureWriter.WriteNmToken((string)name);
        }


        /// <summary>
        /// The framework writer checks that the text is a valid XML name before writing it and
        /// throws if it is not.
        /// </summary>
        [DispId(84)]
        public void WriteName(string name)
        {
            _EnvelopedSignatureWriter.WriteName((string)name);
        }


        [DispId(85)]
        public void WriteQualifiedName(string localName, string ns)
        {
            _EnvelopedSignatureWriter.WriteQualifiedName((string)localName, (string)ns);
        }


        /// <summary>
        /// The argument is passed through ClrUtils.UnwrapObject first, so the framework writer
        /// formats the object that call yields and not the wrapper itself.
        /// </summary>
        [DispId(86)]
        public void WriteValue(object value)
        {
			object _value = ClrUtils.UnwrapObject(value);
            // XmlWriter.WriteValue(object) throws ArgumentNullException for null, so if the unwrap
            // yields null this call fails instead of writing nothing.
            _EnvelopedSignatureWriter.WriteValue(_value);
        }


        /// <summary>
        /// Does the same as the object overload, but for callers that hold a typed ClrObject
        /// handle.
        /// </summary>
        [DispId(87)]
        public void WriteValue(ClrObject value)
        {
            // The cast to object picks the framework's object overload of WriteValue, whatever the
            // runtime type of the unwrapped value.
            _EnvelopedSignatureWriter.WriteValue((object)ClrUtils.UnwrapObject(value));
        }


        /// <summary>
        /// The string is escaped in the same way as in WriteString.
        /// </summary>
        [DispId(88)]
        public void WriteValue(string value)
        {
            _EnvelopedSignatureWriter.WriteValue((string)value);
        }


        /// <summary>
        /// Written in XML Schema form, as true or false.
        /// </summary>
        [DispId(89)]
        public void WriteValue(bool value)
        {
            _EnvelopedSignatureWriter.WriteValue((bool)value);
        }


        /// <summary>
        /// Written in XML Schema dateTime form. The DateTime kind decides whether a time-zone part
        /// appears.
        /// </summary>
        [DispId(90)]
        public void WriteValue(System.DateTime value)
        {
            _EnvelopedSignatureWriter.WriteValue((System.DateTime)value);
        }


        /// <summary>
        /// Written with its offset, so the moment written stays the same whatever the reader's
        /// local zone.
        /// </summary>
        [DispId(91)]
        public void WriteValue(DateTimeOffset value)
        {
            _EnvelopedSignatureWriter.WriteValue((System.DateTimeOffset)value);
        }


        /// <summary>
        /// Uses XML Schema formatting, so positive infinity is written as INF rather than .NET's
        /// default text.
        /// </summary>
        [DispId(92)]
        public void WriteValue(double value)
        {
            _EnvelopedSignatureWriter.WriteValue((double)value);
        }


        /// <summary>
        /// Formatted the same way as the double overload, in XML Schema form.
        /// </summary>
        [DispId(93)]
        public void WriteValue(float value)
        {
            _EnvelopedSignatureWriter.WriteValue((float)value);
        }


        /// <summary>
        /// Written with no exponent, in XML Schema decimal form.
        /// </summary>
        [DispId(94)]
        public void WriteValue(Decimal value)
        {
            _EnvelopedSignatureWriter.WriteValue((decimal)value);
        }


        /// <summary>
        /// Written as plain decimal digits, with a leading minus sign for negative values.
        /// </summary>
        [DispId(95)]
        public void WriteValue(int value)
        {
            _EnvelopedSignatureWriter.WriteValue((int)value);
        }


        [DispId(96)]
        public void WriteValue(long value)
        {
            _EnvelopedSignatureWriter.WriteValue((long)value);
        }


        /// <summary>
        /// Copies the attributes at the reader's position onto the open start tag. On an element
        /// node, all of its attributes are copied.
        /// </summary>
        [DispId(97)]
        public void WriteAttributes(VallaRel.Xml.XmlReader reader, bool defattr)
        {
            _EnvelopedSignatureWriter.WriteAttributes((System.Xml.XmlReader)reader, (bool)defattr);
        }


        /// <summary>
        /// Copies the navigator's current node together with its subtree. defattr has the same
        /// meaning as in the reader overloads.
        /// </summary>
        [DispId(98)]
        public void WriteNode(VallaRel.Xml.XPath.XPathNavigator navigator, bool defattr)
        {
            _EnvelopedSignatureWriter.WriteNode((System.Xml.XPath.XPathNavigator)navigator, (bool)defattr);
        }


        /// <summary>
        /// Writes &lt;localName&gt;value&lt;/localName&gt; in one call, with no namespace.
        /// </summary>
        [DispId(99)]
        public void WriteElementString(string localName, string value)
        {
            _EnvelopedSignatureWriter.WriteElementString((string)localName, (string)value);
        }


        [DispId(100)]
        public void WriteElementString(string localName, string ns, string value)
        {
            _EnvelopedSignatureWriter.WriteElementString((string)localName, (string)ns, (string)value);
        }


        /// <summary>
        /// The fullest form of WriteElementString, with an explicit prefix, namespace and text
        /// value.
        /// </summary>
        [DispId(101)]
        public void WriteElementString(string prefix, string localName, string ns, string value)
        {
            _EnvelopedSignatureWriter.WriteElementString((string)prefix, (string)localName, (string)ns, (string)value);
        }


        /// <summary>
        /// Disposes the shared framework writer. Any other wrapper around the same writer becomes
        /// unusable afterwards as well.
        /// </summary>
        [DispId(102)]
        public void Dispose()
        {
            // XmlWriter.Dispose also closes the writer when it is still open, so WriteState reads
            // Closed afterwards.
            _EnvelopedSignatureWriter.Dispose();
        }


        /// <summary>
        /// The async members follow the same rules as their synchronous counterparts. Each one
        /// returns as soon as the framework call has handed back its task.
        /// </summary>
        [DispId(103)]
        public VallaRel.Threading.Tasks.Task WriteStartDocumentAsync()
        {
            System.Threading.Tasks.Task __ret = (System.Threading.Tasks.Task)_EnvelopedSignatureWriter.WriteStartDocumentAsync();
            return (VallaRel.Threading.Tasks.Task)__ret;
        }


        [DispId(104)]
        public VallaRel.Threading.Tasks.Task WriteStartDocumentAsync(bool standalone)
        {
            System.Threading.Tasks.Task __ret = (System.Threading.Tasks.Task)_EnvelopedSignatureWriter.WriteStartDocumentAsync((bool)standalone);
            return (VallaRel.Threading.Tasks.Task)__ret;
        }


        [DispId(105)]
        public VallaRel.Threading.Tasks.Task WriteEndDocumentAsync()
        {
            System.Threading.Tasks.Task __ret = (System.Threading.Tasks.Task)_EnvelopedSignatureWriter.WriteEndDocumentAsync();
            return (VallaRel.Threading.Tasks.Task)__ret;
        }


        /// <summary>
        /// As with WriteDocType, this must finish before the root element is started.
        /// </summary>
        [DispId(106)]
        public VallaRel.Threading.Tasks.Task WriteDocTypeAsync(string name, string pubid, string sysid, string subset)
        {
            System.Threading.Tasks.Task __ret = (System.Threading.Tasks.Task)_EnvelopedSignatureWriter.WriteDocTypeAsync((string)name, (string)pubid, (string)sysid, (string)subset);
            return (VallaRel.Threading.Tasks.Task)__ret;
        }


        [DispId(107)]
        public VallaRel.Threading.Tasks.Task WriteStartElementAsync(string prefix, string localName, string ns)
        {
            System.Threading.Tasks.Task __ret = (System.Threading.Tasks.Task)_EnvelopedSignatureWriter.WriteStartElementAsync((string)prefix, (string)localName, (string)ns);
            return (VallaRel.Threading.Tasks.Task)__ret;
        }


        /// <summary>
        /// The same short-form rule as WriteEndElement applies once the task finishes.
        /// </summary>
        [DispId(108)]
        public VallaRel.Threading.Tasks.Task WriteEndElementAsync()
        {
            System.Threading.Tasks.Task __ret = (System.Threading.Tasks.Task)_EnvelopedSignatureWriter.WriteEndElementAsync();
            return (VallaRel.Threading.Tasks.Task)__ret;
        }


        [DispId(109)]
        public VallaRel.Threading.Tasks.Task WriteFullEndElementAsync()
        {
            System.Threading.Tasks.Task __ret = (System.Threading.Tasks.Task)_EnvelopedSignatureWriter.WriteFullEndElementAsync();
            return (VallaRel.Threading.Tasks.Task)__ret;
        }


        /// <summary>
        /// The attribute is started, given its value and ended by this one task.
        /// </summary>
        [DispId(110)]
        public VallaRel.Threading.Tasks.Task WriteAttributeStringAsync(string prefix, string localName, string ns, string value)
        {
            System.Threading.Tasks.Task __ret = (System.Threading.Tasks.Task)_EnvelopedSignatureWriter.WriteAttributeStringAsync((string)prefix, (string)localName, (string)ns, (string)value);
            return (VallaRel.Threading.Tasks.Task)__ret;
        }


        [DispId(111)]
        public VallaRel.Threading.Tasks.Task WriteCDataAsync(string text)
        {
            System.Threading.Tasks.Task __ret = (System.Threading.Tasks.Task)_EnvelopedSignatureWriter.WriteCDataAsync((string)text);
            return (VallaRel.Threading.Tasks.Task)__ret;
        }


        [DispId(112)]
        public VallaRel.Threading.Tasks.Task WriteCommentAsync(string text)
        {
            System.Threading.Tasks.Task __ret = (System.Threading.Tasks.Task)_EnvelopedSignatureWriter.WriteCommentAsync((string)text);
            return (VallaRel.Threading.Tasks.Task)__ret;
        }


        [DispId(113)]
        public VallaRel.Threading.Tasks.Task WriteProcessingInstructionAsync(string name, string text)
        {
            System.Threading.Tasks.Task __ret = (System.Threading.Tasks.Task)_EnvelopedSignatureWriter.WriteProcessingInstructionAsync((string)name, (string)text);
            return (VallaRel.Threading.Tasks.Task)__ret;
        }


        [DispId(114)]
        public VallaRel.Threading.Tasks.Task WriteEntityRefAsync(string name)
        {
            System.Threading.Tasks.Task __ret = (System.Threading.Tasks.Task)_EnvelopedSignatureWriter.WriteEntityRefAsync((string)name);
            return (VallaRel.Threading.Tasks.Task)__ret;
        }


        [DispId(115)]
        public VallaRel.Threading.Tasks.Task WriteCharEntityAsync(Char ch)
        {
            System.Threading.Tasks.Task __ret = (System.Threading.Tasks.Task)_EnvelopedSignatureWriter.WriteCharEntityAsync((char)ch);
            return (VallaRel.Threading.Tasks.Task)__ret;
        }


        [DispId(116)]
        public VallaRel.Threading.Tasks.Task WriteWhitespaceAsync(string ws)
        {
            System.Threading.Tasks.Task __ret = (System.Threading.Tasks.Task)_EnvelopedSignatureWriter.WriteWhitespaceAsync((string)ws);
            return (VallaRel.Threading.Tasks.Task)__ret;
        }


        [DispId(117)]
        public VallaRel.Threading.Tasks.Task WriteStringAsync(string text)
        {
            System.Threading.Tasks.Task __ret = (System.Threading.Tasks.Task)_EnvelopedSignatureWriter.WriteStringAsync((string)text);
            return (VallaRel.Threading.Tasks.Task)__ret;
        }


        /// <summary>
        /// The surrogate order is the same as in the synchronous overload: low surrogate first,
        /// then high.
        /// </summary>
        [DispId(118)]
        public VallaRel.Threading.Tasks.Task WriteSurrogateCharEntityAsync(Char lowChar, Char highChar)
        {
            System.Threading.Tasks.Task __ret = (System.Threading.Tasks.Task)_EnvelopedSignatureWriter.WriteSurrogateCharEntityAsync((char)lowChar, (char)highChar);
            return (VallaRel.Threading.Tasks.Task)__ret;
        }


        /// <summary>
        /// The same index and count range rule applies as for WriteChars.
        /// </summary>
        [DispId(119)]
        public VallaRel.Threading.Tasks.Task WriteCharsAsync(CharArray buffer, int index, int count)
        {
            System.Threading.Tasks.Task __ret = (System.Threading.Tasks.Task)_EnvelopedSignatureWriter.WriteCharsAsync((char[])buffer, (int)index, (int)count);
            return (VallaRel.Threading.Tasks.Task)__ret;
        }


        /// <summary>
        /// As with WriteRaw, nothing in the range is escaped.
        /// </summary>
        [DispId(120)]
        public VallaRel.Threading.Tasks.Task WriteRawAsync(CharArray buffer, int index, int count)
        {
            System.Threading.Tasks.Task __ret = (System.Threading.Tasks.Task)_EnvelopedSignatureWriter.WriteRawAsync((char[])buffer, (int)index, (int)count);
            return (VallaRel.Threading.Tasks.Task)__ret;
        }


        [DispId(121)]
        public VallaRel.Threading.Tasks.Task WriteRawAsync(string data)
        {
            System.Threading.Tasks.Task __ret = (System.Threading.Tasks.Task)_EnvelopedSignatureWriter.WriteRawAsync((string)data);
            return (VallaRel.Threading.Tasks.Task)__ret;
        }


        [DispId(122)]
        public VallaRel.Threading.Tasks.Task WriteBinHexAsync(ByteArray buffer, int index, int count)
        {
            System.Threading.Tasks.Task __ret = (System.Threading.Tasks.Task)_EnvelopedSignatureWriter.WriteBinHexAsync((byte[])buffer, (int)index, (int)count);
            return (VallaRel.Threading.Tasks.Task)__ret;
        }


        /// <summary>
        /// Await this before reading the inner writer's output, because the data may still be
        /// buffered until the task finishes.
        /// </summary>
        [DispId(123)]
        public VallaRel.Threading.Tasks.Task FlushAsync()
        {
            System.Threading.Tasks.Task __ret = (System.Threading.Tasks.Task)_EnvelopedSignatureWriter.FlushAsync();
            return (VallaRel.Threading.Tasks.Task)__ret;
        }


        [DispId(124)]
        public VallaRel.Threading.Tasks.Task WriteNmTokenAsync(string name)
        {
            System.Threading.Tasks.Task __ret = (System.Threading.Tasks.Task)_EnvelopedSignatureWriter.WriteNmTokenAsync((string)name);
            return (VallaRel.Threading.Tasks.Task)__ret;
        }


        [DispId(125)]
        public VallaRel.Threading.Tasks.Task WriteNameAsync(string name)
        {
            System.Threading.Tasks.Task __ret = (System.Threading.Tasks.Task)_EnvelopedSignatureWriter.WriteNameAsync((string)name);
            return (VallaRel.Threading.Tasks.Task)__ret;
        }


        [DispId(126)]
        public VallaRel.Threading.Tasks.Task WriteQualifiedNameAsync(string localName, string ns)
        {
            System.Threading.Tasks.Task __ret = (System.Threading.Tasks.Task)_EnvelopedSignatureWriter.WriteQualifiedNameAsync((string)localName, (string)ns);
            return (VallaRel.Threading.Tasks.Task)__ret;
        }


        [DispId(127)]
        public VallaRel.Threading.Tasks.Task WriteAttributesAsync(VallaRel.Xml.XmlReader reader, bool defattr)
        {
            // When the task finishes, the attributes have been added to the open start tag, as in
            // WriteAttributes.
            System.Threading.Tasks.Task __ret = (System.Threading.Tasks.Task)_EnvelopedSignatureWriter.WriteAttributesAsync((System.Xml.XmlReader)reader, (bool)defattr);
            return (VallaRel.Threading.Tasks.Task)__ret;
        }


        [DispId(128)]
        public VallaRel.Threading.Tasks.Task WriteNodeAsync(VallaRel.Xml.XmlReader reader, bool defattr)
        {
            // The reader moves forward while the task runs, so it must not be used until the task
            // has finished.
            System.Threading.Tasks.Task __ret = (System.Threading.Tasks.Task)_EnvelopedSignatureWriter.WriteNodeAsync((System.Xml.XmlReader)reader, (bool)defattr);
            return (VallaRel.Threading.Tasks.Task)__ret;
        }


        [DispId(129)]
        public VallaRel.Threading.Tasks.Task WriteNodeAsync(VallaRel.Xml.XPath.XPathNavigator navigator, bool defattr)
        {
            System.Threading.Tasks.Task __ret = (System.Threading.Tasks.Task)_EnvelopedSignatureWriter.WriteNodeAsync((System.Xml.XPath.XPathNavigator)navigator, (bool)defattr);
            return (VallaRel.Threading.Tasks.Task)__ret;
        }


        [DispId(130)]
        public VallaRel.Threading.Tasks.Task WriteElementStringAsync(string prefix, string localName, string ns, string value)
        {
            System.Threading.Tasks.Task __ret = (System.Threading.Tasks.Task)_EnvelopedSignatureWriter.WriteElementStringAsync((string)prefix, (string)localName, (string)ns, (string)value);
            return (VallaRel.Threading.Tasks.Task)__ret;
        }


        /// <summary>
        /// Text, equality and hash code all come from the framework writer, so two wrappers around
        /// the same writer behave as one object.
        /// </summary>
        [DispId(131)]
        public override string ToString()
        {
            string __ret = _EnvelopedSignatureWriter.ToString();
            return __ret;
        }


        /// <summary>
        /// The argument is unwrapped before the comparison. This lets a wrapper compare equal to
        /// the framework object it wraps, or to another wrapper around it.
        /// </summary>
        [DispId(132)]
        public override bool Equals(object obj)
        {
            bool __ret = (bool)_EnvelopedSignatureWriter.Equals((object)ClrUtils.UnwrapObject(obj));
            return __ret;
        }


        /// <summary>
        /// An overload for clients that hold a typed ClrObject handle. It compares in the same way
        /// as Equals(object).
        /// </summary>
        [DispId(133)]
        public bool Equals(ClrObject obj)
        {
            bool __ret = (bool)_EnvelopedSignatureWriter.Equals((object)ClrUtils.UnwrapObject(obj));
            return __ret;
        }


        [DispId(134)]
        public override int GetHashCode()
        {
            // Taken from the framework writer, so it agrees with Equals: wrappers around one
            // writer give the same hash code.
            int __ret = (int)_EnvelopedSignatureWriter.GetHashCode();
            return __ret;
        }


        /// <summary>
        /// Returns a new wrapper typed as the delegating base class, over the same framework
        /// writer.
        /// </summary>
        [DispId(135)]
        public DelegatingXmlDictionaryWriter AsDelegatingXmlDictionaryWriter()
        {
            return ClrUtils.Wrap<DelegatingXmlDictionaryWriter>(_EnvelopedSignatureWriter);
        }

        /// <summary>
        /// Exposes only the dispose contract of the same framework writer.
        /// </summary>
        [DispId(136)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_EnvelopedSignatureWriter);
        }
        
        /// <summary>
        /// Returns the type of the wrapped framework writer, not the type of this wrapper.
        /// </summary>
        [DispId(137)]
        public Type GetType()
        {
            // This method hides object.GetType rather than overriding it, so a caller holding the
            // wrapper typed as object still gets the wrapper's own type.
            return (Type)_EnvelopedSignatureWriter.GetType();
        }


        /// <summary>
        /// base.GetType() is the runtime type of this wrapper object itself.
        /// </summary>
        [DispId(138)]
        public Type GetWrappedType()
        {
            // This gives the wrapper class, the reverse of what GetType above returns.
            return (Type)base.GetType();
        }


        /// <summary>
        /// Returns the inner framework writer itself, so the caller shares state with this wrapper.
        /// </summary>
        [DispId(139)]
        public object Unwrap()
        {
            return _EnvelopedSignatureWriter;
        }

        [DispId(140)]
        public IntPtr AsPointer()
        {
            // The pointer is made from the framework writer, not from this wrapper.
            return ClrUtils.AsPointer(_EnvelopedSignatureWriter);
        }

        [DispId(141)]
        public ClrObject AsClrObject()
        {
            // This gives the same kind of handle that the ClrObject conversion operator builds for
            // a non-null wrapper.
            return ClrUtils.AsClrObject(_EnvelopedSignatureWriter);
        }

        #endregion
    }
}
