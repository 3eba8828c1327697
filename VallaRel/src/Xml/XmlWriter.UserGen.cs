/*
 * Exposes a System.Xml.XmlWriter to callers that go through the VallaRel wrapper types and COM
 * dispatch IDs, by holding one inner writer and forwarding each call to it. Implicit operators
 * convert between this wrapper, the inner writer and ClrObject, and turn null into null in each
 * direction. Arguments in wrapper types (readers, navigators, char and byte arrays, ClrObject
 * values) are converted to their CLR forms on the way in, and tasks, settings and types are
 * converted back on the way out. The wrapper keeps no state of its own, so the inner writer's
 * rules apply unchanged: start and end calls must nest, and writing after Close or Dispose fails.
 */
namespace VallaRel.Xml
{
	using System;
	using System.Xml;
	using System.Runtime.InteropServices;
	using VallaRel.Common;
	using VallaRel.Xml.XPath;
	using VallaRel.Threading.Tasks;

	/// <summary>
	/// Each member carries a DispIdAttribute, numbered in declaration order from 0 to 95. COM
	/// clients bind to these numbers, so renumbering or inserting a member in the middle changes
	/// what existing late-bound callers invoke.
	/// </summary>
	public class XmlWriter : IClrObject
	{
		/// <summary>
		/// The only field, set once by the constructor and never reassigned. Every member
		/// dereferences it, so it must not be null.
		/// </summary>
		private System.Xml.XmlWriter _XmlWriter;
		/// <summary>
		/// Stores the writer without a null check. A null writer gives a wrapper whose every call
		/// throws NullReferenceException; the implicit operators avoid this by returning null
		/// instead of wrapping null.
		/// </summary>
		public XmlWriter(System.Xml.XmlWriter xmlWriter) {
			_XmlWriter = xmlWriter;
		}
		/// <summary>
		/// Builds a new wrapper on each conversion. Two conversions of the same writer give two
		/// distinct wrapper objects that share one inner writer, so writes through either one
		/// affect both.
		/// </summary>
		public static implicit operator XmlWriter(System.Xml.XmlWriter xmlWriter) {
			if (xmlWriter != null) {
				return new XmlWriter(xmlWriter);
			}
			return null;
		}
		public static implicit operator System.Xml.XmlWriter(XmlWriter xmlWriter) {
			if (xmlWriter != null) {
				return xmlWriter._XmlWriter;
			}
			return null;
		}
		/// <summary>
		/// The explicit cast throws InvalidCastException if the unwrapped object is not an
		/// XmlWriter. If the unwrap gives null, the cast gives null and the result is a wrapper
		/// around null.
		/// </summary>
		public static implicit operator XmlWriter(ClrObject rObject) {
			if (rObject != null) {
				return new XmlWriter((System.Xml.XmlWriter)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		public static implicit operator ClrObject(XmlWriter xmlWriter) {
			if (xmlWriter != null) {
				return ClrUtils.AsClrObject(xmlWriter._XmlWriter);
			}
			return null;
		}
		[DispId(0)]
		public XmlWriterSettings Settings {
			get {
				// Converts the inner writer's settings to the property's declared type.
				return (XmlWriterSettings)_XmlWriter.Settings;
			}
		}
		[DispId(1)]
		public System.Xml.WriteState WriteState {
			get {
				return _XmlWriter.WriteState;
			}
		}
		[DispId(2)]
		public System.Xml.XmlSpace XmlSpace {
			get {
				return _XmlWriter.XmlSpace;
			}
		}
		[DispId(3)]
		public string XmlLang {
			get {
				return _XmlWriter.XmlLang;
			}
		}
		[DispId(4)]
		public void WriteStartDocument() {
			_XmlWriter.WriteStartDocument();
		}
		[DispId(5)]
		public void WriteStartDocument(bool standalone) {
			_XmlWriter.WriteStartDocument(standalone);
		}
		[DispId(6)]
		public void WriteEndDocument() {
			_XmlWriter.WriteEndDocument();
		}
		[DispId(7)]
		public void WriteDocType(string name, string pubid, string sysid, string subset) {
			_XmlWriter.WriteDocType(name, pubid, sysid, subset);
		}
		[DispId(8)]
		public void WriteStartElement(string localName, string ns) {
			_XmlWriter.WriteStartElement(localName, ns);
		}
		[DispId(9)]
		public void WriteStartElement(string prefix, string localName, string ns) {
			_XmlWriter.WriteStartElement(prefix, localName, ns);
		}
		[DispId(10)]
		public void WriteStartElement(string localName) {
			_XmlWriter.WriteStartElement(localName);
		}
		[DispId(11)]
		public void WriteEndElement() {
			_XmlWriter.WriteEndElement();
		}
		[DispId(12)]
		public void WriteFullEndElement() {
			_XmlWriter.WriteFullEndElement();
		}
		[DispId(13)]
		public void WriteAttributeString(string localName, string ns, string value) {
			_XmlWriter.WriteAttributeString(localName, ns, value);
		}
		[DispId(14)]
		public void WriteAttributeString(string localName, string value) {
			_XmlWriter.WriteAttributeString(localName, value);
		}
		[DispId(15)]
		public void WriteAttributeString(string prefix, string localName, string ns, string value) {
			_XmlWriter.WriteAttributeString(prefix, localName, ns, value);
		}
		[DispId(16)]
		public void WriteStartAttribute(string localName, string ns) {
			_XmlWriter.WriteStartAttribute(localName, ns);
		}
		[DispId(17)]
		public void WriteStartAttribute(string prefix, string localName, string ns) {
			_XmlWriter.WriteStartAttribute(prefix, localName, ns);
		}
		[DispId(18)]
		public void WriteStartAttribute(string localName) {
			_XmlWriter.WriteStartAttribute(localName);
		}
		[DispId(19)]
		public void WriteEndAttribute() {
			_XmlWriter.WriteEndAttribute();
		}
		[DispId(20)]
		public void WriteCData(string text) {
			_XmlWriter.WriteCData(text);
		}
		[DispId(21)]
		public void WriteComment(string text) {
			_XmlWriter.WriteComment(text);
		}
		[DispId(22)]
		public void WriteProcessingInstruction(string name, string text) {
			_XmlWriter.WriteProcessingInstruction(name, text);
		}
		[DispId(23)]
		public void WriteEntityRef(string name) {
			_XmlWriter.WriteEntityRef(name);
		}
		[DispId(24)]
		public void WriteCharEntity(Char ch) {
			_XmlWriter.WriteCharEntity((char)ch);
		}
		[DispId(25)]
		public void WriteWhitespace(string ws) {
			_XmlWriter.WriteWhitespace(ws);
		}
		[DispId(26)]
		public void WriteString(string text) {
			_XmlWriter.WriteString(text);
		}
		[DispId(27)]
		public void WriteSurrogateCharEntity(Char lowChar, Char highChar) {
			_XmlWriter.WriteSurrogateCharEntity((char)lowChar, (char)highChar);
		}
		[DispId(28)]
		public void WriteChars(CharArray buffer, int index, int count) {
			_XmlWriter.WriteChars((char[])buffer, index, count);
		}
		[DispId(29)]
		public void WriteRaw(CharArray buffer, int index, int count) {
			_XmlWriter.WriteRaw((char[])buffer, index, count);
		}
		[DispId(30)]
		public void WriteRaw(string data) {
			_XmlWriter.WriteRaw(data);
		}
		[DispId(31)]
		public void WriteBase64(ByteArray buffer, int index, int count) {
			_XmlWriter.WriteBase64((byte[])buffer, index, count);
		}
		[DispId(32)]
		public void WriteBinHex(ByteArray buffer, int index, int count) {
			_XmlWriter.WriteBinHex((byte[])buffer, index, count);
		}
		[DispId(33)]
		public void Close() {
			_XmlWriter.Close();
		}
		[DispId(34)]
		public void Flush() {
			_XmlWriter.Flush();
		}
		[DispId(35)]
		public string LookupPrefix(string ns) {
			// Returns null when no prefix for the namespace is in scope at the writer's current
			// position.
			return _XmlWriter.LookupPrefix(ns);
		}
		[DispId(36)]
		public void WriteNmToken(string name) {
			_XmlWriter.WriteNmToken(name);
		}
		[DispId(37)]
		public void WriteName(string name) {
			_XmlWriter.WriteName(name);
		}
		[DispId(38)]
		public void WriteQualifiedName(string localName, string ns) {
			_XmlWriter.WriteQualifiedName(localName, ns);
		}
		[DispId(39)]
		public void WriteValue(object value) {
			// Catches any argument that matches none of the typed overloads below. It unwraps the
			// argument first, so the inner writer sees the underlying CLR value and not a wrapper
			// it could not convert to text.
			_XmlWriter.WriteValue(ClrUtils.UnwrapObject(value));
		}
		[DispId(40)]
		public void WriteValue(ClrObject value) {
			// Same unwrap as the object overload, for callers that already hold a ClrObject.
			_XmlWriter.WriteValue(ClrUtils.UnwrapObject(value));
		}
		[DispId(41)]
		public void WriteValue(string value) {
			_XmlWriter.WriteValue(value);
		}
		[DispId(42)]
		public void WriteValue(bool value) {
			_XmlWriter.WriteValue(value);
		}
		[DispId(43)]
		public void WriteValue(System.DateTime value) {
			_XmlWriter.WriteValue(value);
		}
		[DispId(44)]
		public void WriteValue(DateTimeOffset value) {
			_XmlWriter.WriteValue((System.DateTimeOffset)value);
		}
		[DispId(45)]
		public void WriteValue(double value) {
			_XmlWriter.WriteValue(value);
		}
		[DispId(46)]
		public void WriteValue(float value) {
			_XmlWriter.WriteValue(value);
		}
		[DispId(47)]
		public void WriteValue(Decimal value) {
			_XmlWriter.WriteValue((decimal)value);
		}
		[DispId(48)]
		public void WriteValue(int value) {
			_XmlWriter.WriteValue(value);
		}
		[DispId(49)]
		public void WriteValue(long value) {
			_XmlWriter.WriteValue(value);
		}
		[DispId(50)]
		public void WriteAttributes(XmlReader reader, bool defattr) {
			// Copies the attributes at the reader's current position. When defattr is true,
			// attributes that come from schema or DTD defaults are copied as well.
			_XmlWriter.WriteAttributes((System.Xml.XmlReader)reader, defattr);
		}
		[DispId(51)]
		public void WriteNode(XmlReader reader, bool defattr) {
			// Copies the reader's current node and its subtree, and leaves the reader past what
			// was copied.
			_XmlWriter.WriteNode((System.Xml.XmlReader)reader, defattr);
		}
		[DispId(52)]
		public void WriteNode(VallaRel.Xml.XPath.XPathNavigator navigator, bool defattr) {
			_XmlWriter.WriteNode((System.Xml.XPath.XPathNavigator)navigator, defattr);
		}
		[DispId(53)]
		public void WriteElementString(string localName, string value) {
			_XmlWriter.WriteElementString(localName, value);
		}
		[DispId(54)]
		public void WriteElementString(string localName, string ns, string value) {
			_XmlWriter.WriteElementString(localName, ns, value);
		}
		[DispId(55)]
		public void WriteElementString(string prefix, string localName, string ns, string value) {
			_XmlWriter.WriteElementString(prefix, localName, ns, value);
		}
		[DispId(56)]
		public void Dispose() {
			_XmlWriter.Dispose();
		}
		[DispId(57)]
		public VallaRel.Threading.Tasks.Task WriteStartDocumentAsync() {
			// Each Async method returns the inner writer's task, converted to the wrapper task
			// type, without waiting for it. The caller must let each task finish before the next
			// write. The inner writer also rejects async calls unless it was created with async
			// support in its settings.
			return (VallaRel.Threading.Tasks.Task)_XmlWriter.WriteStartDocumentAsync();
		}
		[DispId(58)]
		public VallaRel.Threading.Tasks.Task WriteStartDocumentAsync(bool standalone) {
			return (VallaRel.Threading.Tasks.Task)_XmlWriter.WriteStartDocumentAsync(standalone);
		}
		[DispId(59)]
		public VallaRel.Threading.Tasks.Task WriteEndDocumentAsync() {
			return (VallaRel.Threading.Tasks.Task)_XmlWriter.WriteEndDocumentAsync();
		}
		[DispId(60)]
		public VallaRel.Threading.Tasks.Task WriteDocTypeAsync(string name, string pubid, string sysid, string subset) {
			return (VallaRel.Threading.Tasks.Task)_XmlWriter.WriteDocTypeAsync(name, pubid, sysid, subset);
		}
		[DispId(61)]
		public VallaRel.Threading.Tasks.Task WriteStartElementAsync(string prefix, string localName, string ns) {
			return (VallaRel.Threading.Tasks.Task)_XmlWriter.WriteStartElementAsync(prefix, localName, ns);
		}
		[DispId(62)]
		public VallaRel.Threading.Tasks.Task WriteEndElementAsync() {
			return (VallaRel.Threading.Tasks.Task)_XmlWriter.WriteEndElementAsync();
		}
		[DispId(63)]
		public VallaRel.Threading.Tasks.Task WriteFullEndElementAsync() {
			return (VallaRel.Threading.Tasks.Task)_XmlWriter.WriteFullEndElementAsync();
		}
		[DispId(64)]
		public VallaRel.Threading.Tasks.Task WriteAttributeStringAsync(string prefix, string localName, string ns, string value) {
			return (VallaRel.Threading.Tasks.Task)_XmlWriter.WriteAttributeStringAsync(prefix, localName, ns, value);
		}
		[DispId(65)]
		public VallaRel.Threading.Tasks.Task WriteCDataAsync(string text) {
			return (VallaRel.Threading.Tasks.Task)_XmlWriter.WriteCDataAsync(text);
		}
		[DispId(66)]
		public VallaRel.Threading.Tasks.Task WriteCommentAsync(string text) {
			return (VallaRel.Threading.Tasks.Task)_XmlWriter.WriteCommentAsync(text);
		}
		[DispId(67)]
		public VallaRel.Threading.Tasks.Task WriteProcessingInstructionAsync(string name, string text) {
			return (VallaRel.Threading.Tasks.Task)_XmlWriter.WriteProcessingInstructionAsync(name, text);
		}
		[DispId(68)]
		public VallaRel.Threading.Tasks.Task WriteEntityRefAsync(string name) {
			return (VallaRel.Threading.Tasks.Task)_XmlWriter.WriteEntityRefAsync(name);
		}
		[DispId(69)]
		public VallaRel.Threading.Tasks.Task WriteCharEntityAsync(Char ch) {
			return (VallaRel.Threading.Tasks.Task)_XmlWriter.WriteCharEntityAsync((char)ch);
		}
		[DispId(70)]
		public VallaRel.Threading.Tasks.Task WriteWhitespaceAsync(string ws) {
			return (VallaRel.Threading.Tasks.Task)_XmlWriter.WriteWhitespaceAsync(ws);
		}
		[DispId(71)]
		public VallaRel.Threading.Tasks.Task WriteStringAsync(string text) {
			return (VallaRel.Threading.Tasks.Task)_XmlWriter.WriteStringAsync(text);
		}
		[DispId(72)]
		public VallaRel.Threading.Tasks.Task WriteSurrogateCharEntityAsync(Char lowChar, Char highChar) {
			return (VallaRel.Threading.Tasks.Task)_XmlWriter.WriteSurrogateCharEntityAsync((char)lowChar, (char)highChar);
		}
		[DispId(73)]
		public VallaRel.Threading.Tasks.Task WriteCharsAsync(CharArray buffer, int index, int count) {
			return (VallaRel.Threading.Tasks.Task)_XmlWriter.WriteCharsAsync((char[])buffer, index, count);
		}
		[DispId(74)]
		public VallaRel.Threading.Tasks.Task WriteRawAsync(CharArray buffer, int index, int count) {
			return (VallaRel.Threading.Tasks.Task)_XmlWriter.WriteRawAsync((char[])buffer, index, count);
		}
		[DispId(75)]
		public VallaRel.Threading.Tasks.Task WriteRawAsync(string data) {
			return (VallaRel.Threading.Tasks.Task)_XmlWriter.WriteRawAsync(data);
		}
		[DispId(76)]
		public VallaRel.Threading.Tasks.Task WriteBase64Async(ByteArray buffer, int index, int count) {
			return (VallaRel.Threading.Tasks.Task)_XmlWriter.WriteBase64Async((byte[])buffer, index, count);
		}
		[DispId(77)]
		public VallaRel.Threading.Tasks.Task WriteBinHexAsync(ByteArray buffer, int index, int count) {
			return (VallaRel.Threading.Tasks.Task)_XmlWriter.WriteBinHexAsync((byte[])buffer, index, count);
		}
		[DispId(78)]
		public VallaRel.Threading.Tasks.Task FlushAsync() {
			return (VallaRel.Threading.Tasks.Task)_XmlWriter.FlushAsync();
		}
		[DispId(79)]
		public VallaRel.Threading.Tasks.Task WriteNmTokenAsync(string name) {
			return (VallaRel.Threading.Tasks.Task)_XmlWriter.WriteNmTokenAsync(name);
		}
		[DispId(80)]
		public VallaRel.Threading.Tasks.Task WriteNameAsync(string name) {
			return (VallaRel.Threading.Tasks.Task)_XmlWriter.WriteNameAsync(name);
		}
		[DispId(81)]
		public VallaRel.Threading.Tasks.Task WriteQualifiedNameAsync(string localName, string ns) {
			return (VallaRel.Threading.Tasks.Task)_XmlWriter.WriteQualifiedNameAsync(localName, ns);
		}
		[DispId(82)]
		public VallaRel.Threading.Tasks.Task WriteAttributesAsync(XmlReader reader, bool defattr) {
			return (VallaRel.Threading.Tasks.Task)_XmlWriter.WriteAttributesAsync((System.Xml.XmlReader)reader, defattr);
		}
		[DispId(83)]
		public VallaRel.Threading.Tasks.Task WriteNodeAsync(XmlReader reader, bool defattr) {
			return (VallaRel.Threading.Tasks.Task)_XmlWriter.WriteNodeAsync((System.Xml.XmlReader)reader, defattr);
		}
		[DispId(84)]
		public VallaRel.Threading.Tasks.Task WriteNodeAsync(VallaRel.Xml.XPath.XPathNavigator navigator, bool defattr) {
			return (VallaRel.Threading.Tasks.Task)_XmlWriter.WriteNodeAsync((System.Xml.XPath.XPathNavigator)navigator, defattr);
		}
		[DispId(85)]
		public VallaRel.Threading.Tasks.Task WriteElementStringAsync(string prefix, string localName, string ns, string value) {
			return (VallaRel.Threading.Tasks.Task)_XmlWriter.WriteElementStringAsync(prefix, localName, ns, value);
		}
		[DispId(86)]
		public override string ToString() {
			// ToString, Equals and GetHashCode all delegate to the inner writer, so wrappers that
			// share one writer compare equal and hash alike.
			return _XmlWriter.ToString();
		}
		[DispId(87)]
		public override bool Equals(object obj) {
			// The argument is unwrapped before the comparison, so a ClrObject holding the same
			// writer is compared by the inner writer's own Equals.
			return _XmlWriter.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(88)]
		public bool Equals(ClrObject obj) {
			return _XmlWriter.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(89)]
		public override int GetHashCode() {
			return _XmlWriter.GetHashCode();
		}
		[DispId(90)]
		public IDisposable AsIDisposable() {
			return ClrUtils.Wrap<IDisposable>(_XmlWriter);
		}
		[DispId(91)]
		public VallaRel.Type GetType() {
			// Returns the runtime type of the inner writer, converted to the wrapper Type.
			return (Type)_XmlWriter.GetType();
		}
		[DispId(92)]
		public Type GetWrappedType() {
			// Uses base.GetType(), so the result is the runtime type of this wrapper object, not
			// of the inner writer.
			return (Type)base.GetType();
		}
		[DispId(93)]
		public object Unwrap() {
			// Returns the stored instance itself. Writes made through the result change the same
			// WriteState seen through this wrapper.
			return _XmlWriter;
		}
		[DispId(94)]
		public VallaRel.IntPtr AsPointer() {
			return ClrUtils.AsPointer(_XmlWriter);
		}
		[DispId(95)]
		public ClrObject AsClrObject() {
			// Gives the same result as the implicit ClrObject operator, through a member that COM
			// callers can reach by dispatch ID.
			return ClrUtils.AsClrObject(_XmlWriter);
		}
	}
}
