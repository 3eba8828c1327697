using VallaRel.Xml.XPath;
using System;
using System.IO;

namespace VallaRel.Xml
{
    public class XmlDictionaryWriter : IClrObject
    {
        private System.Xml.XmlDictionaryWriter _XmlDictionaryWriter;

        #region Construction

        public XmlDictionaryWriter(System.Xml.XmlDictionaryWriter xmlDictionaryWriter)
        {
            _XmlDictionaryWriter = xmlDictionaryWriter;
        }

        // Generated constructor for wrapper type
        public XmlDictionaryWriter(XmlWriter xmlwriter)
            : this(Common.ClrUtils.UnWrap<global::System.Xml.XmlDictionaryWriter>(xmlwriter))
        { }

        #endregion

        #region Implicit Conversions

        public static implicit operator XmlDictionaryWriter(System.Xml.XmlDictionaryWriter xmlDictionaryWriter)
        {
            return xmlDictionaryWriter != null ? new XmlDictionaryWriter(xmlDictionaryWriter) : default(XmlDictionaryWriter);
        }

        public static implicit operator System.Xml.XmlDictionaryWriter(XmlDictionaryWriter xmlDictionaryWriter)
        {
            return xmlDictionaryWriter != null ? xmlDictionaryWriter._XmlDictionaryWriter : default(System.Xml.XmlDictionaryWriter);
        }

        public static implicit operator XmlDictionaryWriter(ClrObject rObject)
        {
            return rObject != default(ClrObject) ? new XmlDictionaryWriter((System.Xml.XmlDictionaryWriter)Common.ClrUtils.UnwrapObject(rObject)) : default(XmlDictionaryWriter);
        }

        public static implicit operator ClrObject(XmlDictionaryWriter xmlDictionaryWriter)
        {
            return xmlDictionaryWriter != null ? Common.ClrUtils.AsClrObject(xmlDictionaryWriter._XmlDictionaryWriter) : default(ClrObject);
        }

        #endregion

        #region Properties

        // Generated Property Method
        [System.Runtime.InteropServices.DispId(0)]
        public bool CanCanonicalize { get { return _XmlDictionaryWriter.CanCanonicalize; } }

        // Generated Property Method
        [System.Runtime.InteropServices.DispId(1)]
        public XmlWriterSettings Settings { get { return (XmlWriterSettings)_XmlDictionaryWriter.Settings; } }

        // Generated Property Method
        [System.Runtime.InteropServices.DispId(2)]
        public System.Xml.WriteState WriteState { get { return _XmlDictionaryWriter.WriteState; } }

        // Generated Property Method
        [System.Runtime.InteropServices.DispId(3)]
        public System.Xml.XmlSpace XmlSpace { get { return _XmlDictionaryWriter.XmlSpace; } }

        // Generated Property Method
        [System.Runtime.InteropServices.DispId(4)]
        public string XmlLang { get { return _XmlDictionaryWriter.XmlLang; } }

        #endregion

        #region Methods

        // Generated Method
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Threading.Tasks.Task WriteBase64Async(ByteArray buffer, int index, int count)
        {
            var _result = _XmlDictionaryWriter.WriteBase64Async((byte[])buffer, index, count);
            return (VallaRel.Threading.Tasks.Task)_result;
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(6)]
        public void WriteStartElement(XmlDictionaryString localName, XmlDictionaryString namespaceUri)
        {
            _XmlDictionaryWriter.WriteStartElement((System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(7)]
        public void WriteStartElement(string prefix, XmlDictionaryString localName, XmlDictionaryString namespaceUri)
        {
            _XmlDictionaryWriter.WriteStartElement(prefix, (System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(8)]
        public void WriteStartAttribute(XmlDictionaryString localName, XmlDictionaryString namespaceUri)
        {
            _XmlDictionaryWriter.WriteStartAttribute((System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(9)]
        public void WriteStartAttribute(string prefix, XmlDictionaryString localName, XmlDictionaryString namespaceUri)
        {
            _XmlDictionaryWriter.WriteStartAttribute(prefix, (System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(10)]
        public void WriteAttributeString(XmlDictionaryString localName, XmlDictionaryString namespaceUri, string value)
        {
            _XmlDictionaryWriter.WriteAttributeString((System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, value);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(11)]
        public void WriteXmlnsAttribute(string prefix, string namespaceUri)
        {
            _XmlDictionaryWriter.WriteXmlnsAttribute(prefix, namespaceUri);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(12)]
        public void WriteXmlnsAttribute(string prefix, XmlDictionaryString namespaceUri)
        {
            _XmlDictionaryWriter.WriteXmlnsAttribute(prefix, (System.Xml.XmlDictionaryString)namespaceUri);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(13)]
        public void WriteXmlAttribute(string localName, string value)
        {
            _XmlDictionaryWriter.WriteXmlAttribute(localName, value);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(14)]
        public void WriteXmlAttribute(XmlDictionaryString localName, XmlDictionaryString value)
        {
            _XmlDictionaryWriter.WriteXmlAttribute((System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)value);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(15)]
        public void WriteAttributeString(string prefix, XmlDictionaryString localName, XmlDictionaryString namespaceUri, string value)
        {
            _XmlDictionaryWriter.WriteAttributeString(prefix, (System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, value);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(16)]
        public void WriteElementString(XmlDictionaryString localName, XmlDictionaryString namespaceUri, string value)
        {
            _XmlDictionaryWriter.WriteElementString((System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, value);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(17)]
        public void WriteElementString(string prefix, XmlDictionaryString localName, XmlDictionaryString namespaceUri, string value)
        {
            _XmlDictionaryWriter.WriteElementString(prefix, (System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, value);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(18)]
        public void WriteString(XmlDictionaryString value)
        {
            _XmlDictionaryWriter.WriteString((System.Xml.XmlDictionaryString)value);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(19)]
        public void WriteQualifiedName(XmlDictionaryString localName, XmlDictionaryString namespaceUri)
        {
            _XmlDictionaryWriter.WriteQualifiedName((System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(20)]
        public void WriteValue(XmlDictionaryString value)
        {
            _XmlDictionaryWriter.WriteValue((System.Xml.XmlDictionaryString)value);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(21)]
        public void WriteValue(IStreamProvider value)
        {
            _XmlDictionaryWriter.WriteValue(Common.ClrUtils.UnWrap<global::System.Xml.IStreamProvider>(value));
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Threading.Tasks.Task WriteValueAsync(IStreamProvider value)
        {
            var _result = _XmlDictionaryWriter.WriteValueAsync(Common.ClrUtils.UnWrap<global::System.Xml.IStreamProvider>(value));
            return (VallaRel.Threading.Tasks.Task)_result;
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(23)]
        public void WriteValue(UniqueId value)
        {
            _XmlDictionaryWriter.WriteValue((System.Xml.UniqueId)value);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(24)]
        public void WriteValue(Guid value)
        {
            _XmlDictionaryWriter.WriteValue((System.Guid)value);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(25)]
        public void WriteValue(TimeSpan value)
        {
            _XmlDictionaryWriter.WriteValue((System.TimeSpan)value);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(26)]
        public void StartCanonicalization(VallaRel.IO.Stream stream, bool includeComments, StringArray inclusivePrefixes)
        {
            _XmlDictionaryWriter.StartCanonicalization((System.IO.Stream)stream, includeComments, (string[])inclusivePrefixes);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(27)]
        public void EndCanonicalization()
        {
            _XmlDictionaryWriter.EndCanonicalization();
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(28)]
        public void WriteNode(XmlReader reader, bool defattr)
        {
            _XmlDictionaryWriter.WriteNode((System.Xml.XmlReader)reader, defattr);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(29)]
        public void WriteNode(XmlDictionaryReader reader, bool defattr)
        {
            _XmlDictionaryWriter.WriteNode((System.Xml.XmlDictionaryReader)reader, defattr);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(30)]
        public void WriteArray(string prefix, string localName, string namespaceUri, BooleanArray array, int offset, int count)
        {
            _XmlDictionaryWriter.WriteArray(prefix, localName, namespaceUri, (bool[])array, offset, count);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(31)]
        public void WriteArray(string prefix, XmlDictionaryString localName, XmlDictionaryString namespaceUri, BooleanArray array, int offset, int count)
        {
            _XmlDictionaryWriter.WriteArray(prefix, (System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, (bool[])array, offset, count);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(32)]
        public void WriteArray(string prefix, string localName, string namespaceUri, Int16Array array, int offset, int count)
        {
            _XmlDictionaryWriter.WriteArray(prefix, localName, namespaceUri, (short[])array, offset, count);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(33)]
        public void WriteArray(string prefix, XmlDictionaryString localName, XmlDictionaryString namespaceUri, Int16Array array, int offset, int count)
        {
            _XmlDictionaryWriter.WriteArray(prefix, (System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, (short[])array, offset, count);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(34)]
        public void WriteArray(string prefix, string localName, string namespaceUri, Int32Array array, int offset, int count)
        {
            _XmlDictionaryWriter.WriteArray(prefix, localName, namespaceUri, (int[])array, offset, count);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(35)]
        public void WriteArray(string prefix, XmlDictionaryString localName, XmlDictionaryString namespaceUri, Int32Array array, int offset, int count)
        {
            _XmlDictionaryWriter.WriteArray(prefix, (System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, (int[])array, offset, count);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(36)]
        public void WriteArray(string prefix, string localName, string namespaceUri, Int64Array array, int offset, int count)
        {
            _XmlDictionaryWriter.WriteArray(prefix, localName, namespaceUri, (long[])array, offset, count);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(37)]
        public void WriteArray(string prefix, XmlDictionaryString localName, XmlDictionaryString namespaceUri, Int64Array array, int offset, int count)
        {
            _XmlDictionaryWriter.WriteArray(prefix, (System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, (long[])array, offset, count);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(38)]
        public void WriteArray(string prefix, string localName, string namespaceUri, SingleArray array, int offset, int count)
        {
            _XmlDictionaryWriter.WriteArray(prefix, localName, namespaceUri, (float[])array, offset, count);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(39)]
        public void WriteArray(string prefix, XmlDictionaryString localName, XmlDictionaryString namespaceUri, SingleArray array, int offset, int count)
        {
            _XmlDictionaryWriter.WriteArray(prefix, (System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, (float[])array, offset, count);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(40)]
        public void WriteArray(string prefix, string localName, string namespaceUri, DoubleArray array, int offset, int count)
        {
            _XmlDictionaryWriter.WriteArray(prefix, localName, namespaceUri, (double[])array, offset, count);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(41)]
        public void WriteArray(string prefix, XmlDictionaryString localName, XmlDictionaryString namespaceUri, DoubleArray array, int offset, int count)
        {
            _XmlDictionaryWriter.WriteArray(prefix, (System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, (double[])array, offset, count);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(42)]
        public void WriteArray(string prefix, string localName, string namespaceUri, DecimalArray array, int offset, int count)
        {
            _XmlDictionaryWriter.WriteArray(prefix, localName, namespaceUri, (decimal[])array, offset, count);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(43)]
        public void WriteArray(string prefix, XmlDictionaryString localName, XmlDictionaryString namespaceUri, DecimalArray array, int offset, int count)
        {
            _XmlDictionaryWriter.WriteArray(prefix, (System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, (decimal[])array, offset, count);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(44)]
        public void WriteArray(string prefix, string localName, string namespaceUri, DateTimeArray array, int offset, int count)
        {
            _XmlDictionaryWriter.WriteArray(prefix, localName, namespaceUri, (System.DateTime[])array, offset, count);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(45)]
        public void WriteArray(string prefix, XmlDictionaryString localName, XmlDictionaryString namespaceUri, DateTimeArray array, int offset, int count)
        {
            _XmlDictionaryWriter.WriteArray(prefix, (System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, (System.DateTime[])array, offset, count);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(46)]
        public void WriteArray(string prefix, string localName, string namespaceUri, GuidArray array, int offset, int count)
        {
            _XmlDictionaryWriter.WriteArray(prefix, localName, namespaceUri, (System.Guid[])array, offset, count);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(47)]
        public void WriteArray(string prefix, XmlDictionaryString localName, XmlDictionaryString namespaceUri, GuidArray array, int offset, int count)
        {
            _XmlDictionaryWriter.WriteArray(prefix, (System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, (System.Guid[])array, offset, count);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(48)]
        public void WriteArray(string prefix, string localName, string namespaceUri, TimeSpanArray array, int offset, int count)
        {
            _XmlDictionaryWriter.WriteArray(prefix, localName, namespaceUri, (System.TimeSpan[])array, offset, count);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(49)]
        public void WriteArray(string prefix, XmlDictionaryString localName, XmlDictionaryString namespaceUri, TimeSpanArray array, int offset, int count)
        {
            _XmlDictionaryWriter.WriteArray(prefix, (System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, (System.TimeSpan[])array, offset, count);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(50)]
        public void WriteStartDocument()
        {
            _XmlDictionaryWriter.WriteStartDocument();
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(51)]
        public void WriteStartDocument(bool standalone)
        {
            _XmlDictionaryWriter.WriteStartDocument(standalone);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(52)]
        public void WriteEndDocument()
        {
            _XmlDictionaryWriter.WriteEndDocument();
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(53)]
        public void WriteDocType(string name, string pubid, string sysid, string subset)
        {
            _XmlDictionaryWriter.WriteDocType(name, pubid, sysid, subset);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(54)]
        public void WriteStartElement(string localName, string ns)
        {
            _XmlDictionaryWriter.WriteStartElement(localName, ns);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(55)]
        public void WriteStartElement(string prefix, string localName, string ns)
        {
            _XmlDictionaryWriter.WriteStartElement(prefix, localName, ns);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(56)]
        public void WriteStartElement(string localName)
        {
            _XmlDictionaryWriter.WriteStartElement(localName);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(57)]
        public void WriteEndElement()
        {
            _XmlDictionaryWriter.WriteEndElement();
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(58)]
        public void WriteFullEndElement()
        {
            _XmlDictionaryWriter.WriteFullEndElement();
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(59)]
        public void WriteAttributeString(string localName, string ns, string value)
        {
            _XmlDictionaryWriter.WriteAttributeString(localName, ns, value);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(60)]
        public void WriteAttributeString(string localName, string value)
        {
            _XmlDictionaryWriter.WriteAttributeString(localName, value);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(61)]
        public void WriteAttributeString(string prefix, string localName, string ns, string value)
        {
            _XmlDictionaryWriter.WriteAttributeString(prefix, localName, ns, value);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(62)]
        public void WriteStartAttribute(string localName, string ns)
        {
            _XmlDictionaryWriter.WriteStartAttribute(localName, ns);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(63)]
        public void WriteStartAttribute(string prefix, string localName, string ns)
        {
            _XmlDictionaryWriter.WriteStartAttribute(prefix, localName, ns);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(64)]
        public void WriteStartAttribute(string localName)
        {
            _XmlDictionaryWriter.WriteStartAttribute(localName);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(65)]
        public void WriteEndAttribute()
        {
            _XmlDictionaryWriter.WriteEndAttribute();
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(66)]
        public void WriteCData(string text)
        {
            _XmlDictionaryWriter.WriteCData(text);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(67)]
        public void WriteComment(string text)
        {
            _XmlDictionaryWriter.WriteComment(text);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(68)]
        public void WriteProcessingInstruction(string name, string text)
        {
            _XmlDictionaryWriter.WriteProcessingInstruction(name, text);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(69)]
        public void WriteEntityRef(string name)
        {
            _XmlDictionaryWriter.WriteEntityRef(name);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(70)]
        public void WriteCharEntity(Char ch)
        {
            _XmlDictionaryWriter.WriteCharEntity((char)ch);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(71)]
        public void WriteWhitespace(string ws)
        {
            _XmlDictionaryWriter.WriteWhitespace(ws);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(72)]
        public void WriteString(string text)
        {
            _XmlDictionaryWriter.WriteString(text);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(73)]
        public void WriteSurrogateCharEntity(Char lowChar, Char highChar)
        {
            _XmlDictionaryWriter.WriteSurrogateCharEntity((char)lowChar, (char)highChar);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(74)]
        public void WriteChars(CharArray buffer, int index, int count)
        {
            _XmlDictionaryWriter.WriteChars((char[])buffer, index, count);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(75)]
        public void WriteRaw(CharArray buffer, int index, int count)
        {
            _XmlDictionaryWriter.WriteRaw((char[])buffer, index, count);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(76)]
        public void WriteRaw(string data)
        {
            _XmlDictionaryWriter.WriteRaw(data);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(77)]
        public void WriteBase64(ByteArray buffer, int index, int count)
        {
            _XmlDictionaryWriter.WriteBase64((byte[])buffer, index, count);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(78)]
        public void WriteBinHex(ByteArray buffer, int index, int count)
        {
            _XmlDictionaryWriter.WriteBinHex((byte[])buffer, index, count);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(79)]
        public void Close()
        {
            _XmlDictionaryWriter.Close();
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(80)]
        public void Flush()
        {
            _XmlDictionaryWriter.Flush();
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(81)]
        public string LookupPrefix(string ns)
        {
            return _XmlDictionaryWriter.LookupPrefix(ns);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(82)]
        public void WriteNmToken(string name)
        {
            _XmlDictionaryWriter.WriteNmToken(name);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(83)]
        public void WriteName(string name)
        {
            _XmlDictionaryWriter.WriteName(name);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(84)]
        public void WriteQualifiedName(string localName, string ns)
        {
            _XmlDictionaryWriter.WriteQualifiedName(localName, ns);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(85)]
        public void WriteValue(object value)
        {
            _XmlDictionaryWriter.WriteValue(Common.ClrUtils.UnwrapObject(value));
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(86)]
        public void WriteValue(ClrObject value)
        {
            _XmlDictionaryWriter.WriteValue(Common.ClrUtils.UnwrapObject(value));
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(87)]
        public void WriteValue(string value)
        {
            _XmlDictionaryWriter.WriteValue(value);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(88)]
        public void WriteValue(bool value)
        {
            _XmlDictionaryWriter.WriteValue(value);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(89)]
        public void WriteValue(System.DateTime value)
        {
            _XmlDictionaryWriter.WriteValue(value);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(90)]
        public void WriteValue(DateTimeOffset value)
        {
            _XmlDictionaryWriter.WriteValue((System.DateTimeOffset)value);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(91)]
        public void WriteValue(double value)
        {
            _XmlDictionaryWriter.WriteValue(value);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(92)]
        public void WriteValue(float value)
        {
            _XmlDictionaryWriter.WriteValue(value);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(93)]
        public void WriteValue(Decimal value)
        {
            _XmlDictionaryWriter.WriteValue((decimal)value);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(94)]
        public void WriteValue(int value)
        {
            _XmlDictionaryWriter.WriteValue(value);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(95)]
        public void WriteValue(long value)
        {
            _XmlDictionaryWriter.WriteValue(value);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(96)]
        public void WriteAttributes(XmlReader reader, bool defattr)
        {
            _XmlDictionaryWriter.WriteAttributes((System.Xml.XmlReader)reader, defattr);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(97)]
        public void WriteNode(XPathNavigator navigator, bool defattr)
        {
            _XmlDictionaryWriter.WriteNode((System.Xml.XPath.XPathNavigator)navigator, defattr);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(98)]
        public void WriteElementString(string localName, string value)
        {
            _XmlDictionaryWriter.WriteElementString(localName, value);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(99)]
        public void WriteElementString(string localName, string ns, string value)
        {
            _XmlDictionaryWriter.WriteElementString(localName, ns, value);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(100)]
        public void WriteElementString(string prefix, string localName, string ns, string value)
        {
            _XmlDictionaryWriter.WriteElementString(prefix, localName, ns, value);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(101)]
        public void Dispose()
        {
            _XmlDictionaryWriter.Dispose();
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(102)]
        public VallaRel.Threading.Tasks.Task WriteStartDocumentAsync()
        {
            var _result = _XmlDictionaryWriter.WriteStartDocumentAsync();
            return (VallaRel.Threading.Tasks.Task)_result;
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(103)]
        public VallaRel.Threading.Tasks.Task WriteStartDocumentAsync(bool standalone)
        {
            var _result = _XmlDictionaryWriter.WriteStartDocumentAsync(standalone);
            return (VallaRel.Threading.Tasks.Task)_result;
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(104)]
        public VallaRel.Threading.Tasks.Task WriteEndDocumentAsync()
        {
            var _result = _XmlDictionaryWriter.WriteEndDocumentAsync();
            return (VallaRel.Threading.Tasks.Task)_result;
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(105)]
        public VallaRel.Threading.Tasks.Task WriteDocTypeAsync(string name, string pubid, string sysid, string subset)
        {
            var _result = _XmlDictionaryWriter.WriteDocTypeAsync(name, pubid, sysid, subset);
            return (VallaRel.Threading.Tasks.Task)_result;
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(106)]
        public VallaRel.Threading.Tasks.Task WriteStartElementAsync(string prefix, string localName, string ns)
        {
            var _result = _XmlDictionaryWriter.WriteStartElementAsync(prefix, localName, ns);
            return (VallaRel.Threading.Tasks.Task)_result;
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(107)]
        public VallaRel.Threading.Tasks.Task WriteEndElementAsync()
        {
            var _result = _XmlDictionaryWriter.WriteEndElementAsync();
            return (VallaRel.Threading.Tasks.Task)_result;
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(108)]
        public VallaRel.Threading.Tasks.Task WriteFullEndElementAsync()
        {
            var _result = _XmlDictionaryWriter.WriteFullEndElementAsync();
            return (VallaRel.Threading.Tasks.Task)_result;
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(109)]
        public VallaRel.Threading.Tasks.Task WriteAttributeStringAsync(string prefix, string localName, string ns, string value)
        {
            var _result = _XmlDictionaryWriter.WriteAttributeStringAsync(prefix, localName, ns, value);
            return (VallaRel.Threading.Tasks.Task)_result;
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(110)]
        public VallaRel.Threading.Tasks.Task WriteCDataAsync(string text)
        {
            var _result = _XmlDictionaryWriter.WriteCDataAsync(text);
            return (VallaRel.Threading.Tasks.Task)_result;
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(111)]
        public VallaRel.Threading.Tasks.Task WriteCommentAsync(string text)
        {
            var _result = _XmlDictionaryWriter.WriteCommentAsync(text);
            return (VallaRel.Threading.Tasks.Task)_result;
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(112)]
        public VallaRel.Threading.Tasks.Task WriteProcessingInstructionAsync(string name, string text)
        {
            var _result = _XmlDictionaryWriter.WriteProcessingInstructionAsync(name, text);
            return (VallaRel.Threading.Tasks.Task)_result;
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(113)]
        public VallaRel.Threading.Tasks.Task WriteEntityRefAsync(string name)
        {
            var _result = _XmlDictionaryWriter.WriteEntityRefAsync(name);
            return (VallaRel.Threading.Tasks.Task)_result;
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(114)]
        public VallaRel.Threading.Tasks.Task WriteCharEntityAsync(Char ch)
        {
            var _result = _XmlDictionaryWriter.WriteCharEntityAsync((char)ch);
            return (VallaRel.Threading.Tasks.Task)_result;
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(115)]
        public VallaRel.Threading.Tasks.Task WriteWhitespaceAsync(string ws)
        {
            var _result = _XmlDictionaryWriter.WriteWhitespaceAsync(ws);
            return (VallaRel.Threading.Tasks.Task)_result;
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(116)]
        public VallaRel.Threading.Tasks.Task WriteStringAsync(string text)
        {
            var _result = _XmlDictionaryWriter.WriteStringAsync(text);
            return (VallaRel.Threading.Tasks.Task)_result;
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(117)]
        public VallaRel.Threading.Tasks.Task WriteSurrogateCharEntityAsync(Char lowChar, Char highChar)
        {
            var _result = _XmlDictionaryWriter.WriteSurrogateCharEntityAsync((char)lowChar, (char)highChar);
            return (VallaRel.Threading.Tasks.Task)_result;
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(118)]
        public VallaRel.Threading.Tasks.Task WriteCharsAsync(CharArray buffer, int index, int count)
        {
            var _result = _XmlDictionaryWriter.WriteCharsAsync((char[])buffer, index, count);
            return (VallaRel.Threading.Tasks.Task)_result;
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(119)]
        public VallaRel.Threading.Tasks.Task WriteRawAsync(CharArray buffer, int index, int count)
        {
            var _result = _XmlDictionaryWriter.WriteRawAsync((char[])buffer, index, count);
            return (VallaRel.Threading.Tasks.Task)_result;
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(120)]
        public VallaRel.Threading.Tasks.Task WriteRawAsync(string data)
        {
            var _result = _XmlDictionaryWriter.WriteRawAsync(data);
            return (VallaRel.Threading.Tasks.Task)_result;
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(121)]
        public VallaRel.Threading.Tasks.Task WriteBinHexAsync(ByteArray buffer, int index, int count)
        {
            var _result = _XmlDictionaryWriter.WriteBinHexAsync((byte[])buffer, index, count);
            return (VallaRel.Threading.Tasks.Task)_result;
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(122)]
        public VallaRel.Threading.Tasks.Task FlushAsync()
        {
            var _result = _XmlDictionaryWriter.FlushAsync();
            return (VallaRel.Threading.Tasks.Task)_result;
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(123)]
        public VallaRel.Threading.Tasks.Task WriteNmTokenAsync(string name)
        {
            var _result = _XmlDictionaryWriter.WriteNmTokenAsync(name);
            return (VallaRel.Threading.Tasks.Task)_result;
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(124)]
        public VallaRel.Threading.Tasks.Task WriteNameAsync(string name)
        {
            var _result = _XmlDictionaryWriter.WriteNameAsync(name);
            return (VallaRel.Threading.Tasks.Task)_result;
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(125)]
        public VallaRel.Threading.Tasks.Task WriteQualifiedNameAsync(string localName, string ns)
        {
            var _result = _XmlDictionaryWriter.WriteQualifiedNameAsync(localName, ns);
            return (VallaRel.Threading.Tasks.Task)_result;
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(126)]
        public VallaRel.Threading.Tasks.Task WriteAttributesAsync(XmlReader reader, bool defattr)
        {
            var _result = _XmlDictionaryWriter.WriteAttributesAsync((System.Xml.XmlReader)reader, defattr);
            return (VallaRel.Threading.Tasks.Task)_result;
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(127)]
        public VallaRel.Threading.Tasks.Task WriteNodeAsync(XmlReader reader, bool defattr)
        {
            var _result = _XmlDictionaryWriter.WriteNodeAsync((System.Xml.XmlReader)reader, defattr);
            return (VallaRel.Threading.Tasks.Task)_result;
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(128)]
        public VallaRel.Threading.Tasks.Task WriteNodeAsync(XPathNavigator navigator, bool defattr)
        {
            var _result = _XmlDictionaryWriter.WriteNodeAsync((System.Xml.XPath.XPathNavigator)navigator, defattr);
            return (VallaRel.Threading.Tasks.Task)_result;
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(129)]
        public VallaRel.Threading.Tasks.Task WriteElementStringAsync(string prefix, string localName, string ns, string value)
        {
            var _result = _XmlDictionaryWriter.WriteElementStringAsync(prefix, localName, ns, value);
            return (VallaRel.Threading.Tasks.Task)_result;
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(130)]
        public override string ToString()
        {
            return _XmlDictionaryWriter.ToString();
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(131)]
        public override bool Equals(object obj)
        {
            return _XmlDictionaryWriter.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(132)]
        public bool Equals(ClrObject obj)
        {
            return _XmlDictionaryWriter.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(133)]
        public override int GetHashCode()
        {
            return _XmlDictionaryWriter.GetHashCode();
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(134)]
        public XmlWriter AsXmlWriter()
        {
            return Common.ClrUtils.Wrap<XmlWriter>(_XmlDictionaryWriter);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(135)]
        public IDisposable AsIDisposable()
        {
            return Common.ClrUtils.Wrap<IDisposable>(_XmlDictionaryWriter);
        }

        // Generated Method
        [System.Runtime.InteropServices.DispId(136)]
        public Type GetType()
        {
            return (Type)_XmlDictionaryWriter.GetType();
        }

        [System.Runtime.InteropServices.DispId(137)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(138)]
        public object Unwrap()
        {
            return _XmlDictionaryWriter;
        }

        [System.Runtime.InteropServices.DispId(139)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_XmlDictionaryWriter);
        }

        [System.Runtime.InteropServices.DispId(140)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_XmlDictionaryWriter);
        }
        #endregion
    }
}
