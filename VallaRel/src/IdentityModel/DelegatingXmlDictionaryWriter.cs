using System;
using System.Runtime.InteropServices;

namespace VallaRel.IdentityModel
{
	/// <summary>
	/// Each public member carries a fixed DispId that late-bound COM callers resolve by number, so
	/// renumbering, reusing or inserting an id changes which method an existing host script ends up
	/// calling. Every member forwards to the wrapped writer, and this class adds no state of its
	/// own.
	/// </summary>
	public class DelegatingXmlDictionaryWriter : IClrObject
	{
		/// <summary>
		/// This is the only state the wrapper holds. No member checks it for null, so a wrapper
		/// built around null throws NullReferenceException on the first property or method it
		/// forwards.
		/// </summary>
		private System.IdentityModel.DelegatingXmlDictionaryWriter _DelegatingXmlDictionaryWriter;
		/// <summary>
		/// Initializes a new instance of the <see cref="DelegatingXmlDictionaryWriter"/> class that wraps a given instance of <see cref="System.IdentityModel.DelegatingXmlDictionaryWriter"/>.
		/// </summary>
		/// <param name="delegatingXmlDictionaryWriter">The instance to wrap.</param>
		public DelegatingXmlDictionaryWriter(System.IdentityModel.DelegatingXmlDictionaryWriter delegatingXmlDictionaryWriter)
		{
			// The reference is stored as given, with no copy and no null check. The caller and
			// this wrapper then drive the same writer, and writes from either side land in the
			// same output.
			_DelegatingXmlDictionaryWriter = delegatingXmlDictionaryWriter;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="DelegatingXmlDictionaryWriter"/> class that wraps a given instance of <see cref="System.IdentityModel.DelegatingXmlDictionaryWriter"/>.
		/// </summary>
		/// <param name="xmldictionarywriter">The instance to wrap.</param>
		public DelegatingXmlDictionaryWriter(VallaRel.Xml.XmlDictionaryWriter xmldictionarywriter) : this(VallaRel.Common.ClrUtils.UnWrap<System.IdentityModel.DelegatingXmlDictionaryWriter>(xmldictionarywriter))
		{
		}
		/// <summary>
		/// Wrapps a given instance of <see cref="System.IdentityModel.DelegatingXmlDictionaryWriter"/> into a wrapper class if it is not null.
		/// </summary>
		/// <param name="delegatingXmlDictionaryWriter">The instance to wrap.</param>
		public static implicit operator DelegatingXmlDictionaryWriter(System.IdentityModel.DelegatingXmlDictionaryWriter delegatingXmlDictionaryWriter)
		{
			// A null framework writer maps to a null wrapper, so a null result from the framework
			// stays null on the COM side instead of becoming a wrapper that fails on first use.
			if (delegatingXmlDictionaryWriter != null)
			{
				// Every conversion allocates a new wrapper. Repeated conversions of one writer
				// give distinct wrapper objects that are equal only through Equals.
				return new DelegatingXmlDictionaryWriter(delegatingXmlDictionaryWriter);
			}
			return null;
		}
		/// <summary>
		/// Unwraps a <see cref="System.IdentityModel.DelegatingXmlDictionaryWriter"/> instance wrapped by the given wrapper class if it is not null.
		/// </summary>
		/// <param name="delegatingXmlDictionaryWriter">The wrapper class that wraps a given instance of <see cref="System.IdentityModel.DelegatingXmlDictionaryWriter"/>.</param>
		public static implicit operator System.IdentityModel.DelegatingXmlDictionaryWriter(DelegatingXmlDictionaryWriter delegatingXmlDictionaryWriter)
		{
			// A null wrapper unwraps to null rather than throwing, which keeps the conversion
			// symmetric with the one above.
			if (delegatingXmlDictionaryWriter != null)
			{
				return delegatingXmlDictionaryWriter._DelegatingXmlDictionaryWriter;
			}
			return null;
		}
		/// <summary>
		/// Wrapps a given instance of <see cref="System.IdentityModel.DelegatingXmlDictionaryWriter"/> that is wrapped by an CLR object into a wrapper class if it is not null.
		/// </summary>
		/// <param name="rObject">The wrapper that wraps an reference to an instance of <see cref="System.IdentityModel.DelegatingXmlDictionaryWriter"/>.</param>
		public static implicit operator DelegatingXmlDictionaryWriter(ClrObject rObject)
		{
			if (rObject != null)
			{
				// The cast is a plain reference cast. If the ClrObject holds something other than
				// this framework writer type, it throws InvalidCastException here rather than on a
				// later call.
				return new DelegatingXmlDictionaryWriter((System.IdentityModel.DelegatingXmlDictionaryWriter)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		/// <summary>
		/// Packages a <see cref="System.IdentityModel.DelegatingXmlDictionaryWriter"/> instance wrapped by the given wrapper class into a CLR object if it is not null.
		/// </summary>
		/// <param name="delegatingXmlDictionaryWriter">The wrapper class that wraps a given instance of <see cref="System.IdentityModel.DelegatingXmlDictionaryWriter"/>.</param>
		public static implicit operator ClrObject(DelegatingXmlDictionaryWriter delegatingXmlDictionaryWriter)
		{
			// A null wrapper converts to a null ClrObject, which matches the other conversion
			// operators.
			if (delegatingXmlDictionaryWriter != null)
			{
				// The packaged object is the inner writer, so the host receives the framework
				// instance and not this wrapper.
				return VallaRel.Common.ClrUtils.AsClrObject(delegatingXmlDictionaryWriter._DelegatingXmlDictionaryWriter);
			}
			return null;
		}
		//=====================
		// Properties
		//=====================
		/// <summary>
		/// Gets the state.
		/// </summary>
		[DispId(0)]
		public System.Xml.WriteState WriteState
		{
			get
			{
				return _DelegatingXmlDictionaryWriter.WriteState;
			}
		}
		/// <summary>
		/// Gets a value indicating whether or not the writer supports XML normalization.
		/// </summary>
		[DispId(1)]
		public bool CanCanonicalize
		{
			get
			{
				return _DelegatingXmlDictionaryWriter.CanCanonicalize;
			}
		}
		/// <summary>
		/// Gets the <see cref="VallaRel.Xml.XmlWriterSettings"/> object used to create this <see cref="VallaRel.Xml.XmlWriter"/>.
		/// </summary>
		[DispId(2)]
		public VallaRel.Xml.XmlWriterSettings Settings
		{
			get
			{
				// The framework settings object is converted to its wrapper type on every read, so
				// the host gets a fresh wrapper each time it reads this property.
				return (VallaRel.Xml.XmlWriterSettings)_DelegatingXmlDictionaryWriter.Settings;
			}
		}
		/// <summary>
		/// Gets an {see cref="System.Xml.XmlSpace"/> representing the current "xml:space" scope.
		/// </summary>
		[DispId(3)]
		public System.Xml.XmlSpace XmlSpace
		{
			get
			{
				return _DelegatingXmlDictionaryWriter.XmlSpace;
			}
		}
		/// <summary>
		/// Gets the current xml:lang scope.
		/// </summary>
		[DispId(4)]
		public string XmlLang
		{
			get
			{
				return _DelegatingXmlDictionaryWriter.XmlLang;
			}
		}
		//=====================
		// Methods
		//=====================
		/// <summary>
		/// Closes this delegating writer stream and the underlying stream.
		/// </summary>
		[DispId(5)]
		public void Close()
		{
			// Closing goes straight to the inner writer, so other wrappers or references to the
			// same writer see it closed too.
			_DelegatingXmlDictionaryWriter.Close();
		}
		/// <summary>
		/// Flushes whatever is in the buffer to the underlying streams and flushes the underlying stream.
		/// </summary>
		[DispId(6)]
		public void Flush()
		{
			_DelegatingXmlDictionaryWriter.Flush();
		}
		/// <summary>
		/// Encodes the specified binary bytes as base64 and writes out the resulting text.
		/// </summary>
		/// <param name="buffer">Byte array to encode.</param>
		/// <param name="index">The position in the buffer indicating the start of the bytes to write.</param>
		/// <param name="count">The number of bytes to write.</param>
		[DispId(7)]
		public void WriteBase64(ByteArray buffer, int index, int count)
		{
			// The ByteArray is converted to byte[] by its conversion operator. The index and count
			// are passed on unchanged, so any range check is left to the inner writer.
			_DelegatingXmlDictionaryWriter.WriteBase64((byte[])buffer, index, count);
		}
		/// <summary>
		/// Writes out a &lt;![CDATA[...]]&gt; block containing the specified text.
		/// </summary>
		/// <param name="text">Text to place inside the CDATA block.</param>
		[DispId(8)]
		public void WriteCData(string text)
		{
			_DelegatingXmlDictionaryWriter.WriteCData(text);
		}
		/// <summary>
		/// Forces the generation of a character entity for the specified Unicode character value.
		/// </summary>
		/// <param name="ch">Unicode character for which to generate a character entity.</param>
		[DispId(9)]
		public void WriteCharEntity(Char ch)
		{
			_DelegatingXmlDictionaryWriter.WriteCharEntity((char)ch);
		}
		/// <summary>
		/// Writes text one buffer at a time.
		/// </summary>
		/// <param name="buffer">Character array containing the text to write.</param>
		/// <param name="index">The position within the buffer indicating the start of the text to write.</param>
		/// <param name="count">The number of characters to write.</param>
		[DispId(10)]
		public void WriteChars(CharArray buffer, int index, int count)
		{
			// The index and count are forwarded as given against the converted char[]. This
			// wrapper does not check them.
			_DelegatingXmlDictionaryWriter.WriteChars((char[])buffer, index, count);
		}
		/// <summary>
		/// Writes out a comment &lt;!--...--&gt; containing the specified text.
		/// </summary>
		/// <param name="text">Text to place inside the comment.</param>
		[DispId(11)]
		public void WriteComment(string text)
		{
			_DelegatingXmlDictionaryWriter.WriteComment(text);
		}
		/// <summary>
		/// Writes the DOCTYPE declaration with the specified name and optional attributes.
		/// </summary>
		/// <param name="name">Name of the DOCTYPE. This must be non-empty.</param>
		/// <param name="pubid">If non-null it also writes PUBLIC "pubid" "sysid" where pubid and sysid are replaced with the value of the given arguments.</param>
		/// <param name="sysid">If pubid is null and sysid is non-null it writes SYSTEM "sysid" where sysid is replaced with the value of this argument.</param>
		/// <param name="subset">If non-null it writes [subset] where subset is replaced with the value of this argument.</param>
		[DispId(12)]
		public void WriteDocType(string name, string pubid, string sysid, string subset)
		{
			_DelegatingXmlDictionaryWriter.WriteDocType(name, pubid, sysid, subset);
		}
		/// <summary>
		/// Closes the previous <see cref="VallaRel.Xml.XmlWriter.WriteStartAttribute(System.String,System.String,System.String)"/> call.
		/// </summary>
		[DispId(13)]
		public void WriteEndAttribute()
		{
			_DelegatingXmlDictionaryWriter.WriteEndAttribute();
		}
		/// <summary>
		/// Closes any open elements or attributes and puts the writer back in the Start state.
		/// </summary>
		[DispId(14)]
		public void WriteEndDocument()
		{
			_DelegatingXmlDictionaryWriter.WriteEndDocument();
		}
		/// <summary>
		/// Closes one element and pops the corresponding namespace scope.
		/// </summary>
		[DispId(15)]
		public void WriteEndElement()
		{
			_DelegatingXmlDictionaryWriter.WriteEndElement();
		}
		/// <summary>
		/// Writes out an entity reference as &amp;name;.
		/// </summary>
		/// <param name="name">Name of the entity reference.</param>
		[DispId(16)]
		public void WriteEntityRef(string name)
		{
			_DelegatingXmlDictionaryWriter.WriteEntityRef(name);
		}
		/// <summary>
		/// Closes one element and pops the corresponding namespace scope.
		/// </summary>
		[DispId(17)]
		public void WriteFullEndElement()
		{
			_DelegatingXmlDictionaryWriter.WriteFullEndElement();
		}
		/// <summary>
		/// Writes out a processing instruction with a space between the name and text as follows: &lt;?name text?&gt;.
		/// </summary>
		/// <param name="name">Name of the processing instruction.</param>
		/// <param name="text">Text to include in the processing instruction.</param>
		[DispId(18)]
		public void WriteProcessingInstruction(string name, string text)
		{
			_DelegatingXmlDictionaryWriter.WriteProcessingInstruction(name, text);
		}
		/// <summary>
		/// Writes raw markup manually from a character buffer.
		/// </summary>
		/// <param name="buffer">Character array containing the text to write.</param>
		/// <param name="index">The position within the buffer indicating the start of the text to write.</param>
		/// <param name="count">The number of characters to write.</param>
		[DispId(19)]
		public void WriteRaw(CharArray buffer, int index, int count)
		{
			// This passes raw markup through without escaping, and the index and count are
			// forwarded unchecked.
			_DelegatingXmlDictionaryWriter.WriteRaw((char[])buffer, index, count);
		}
		/// <summary>
		/// Writes raw markup manually from a string.
		/// </summary>
		/// <param name="data">String containing the text to write.</param>
		[DispId(20)]
		public void WriteRaw(string data)
		{
			_DelegatingXmlDictionaryWriter.WriteRaw(data);
		}
		/// <summary>
		/// Writes the start of an attribute.
		/// </summary>
		/// <param name="prefix">Namespace prefix of the attribute.</param>
		/// <param name="localName">Local name of the attribute.</param>
		/// <param name="ns">Namespace URI of the attribute.</param>
		[DispId(21)]
		public void WriteStartAttribute(string prefix, string localName, string ns)
		{
			_DelegatingXmlDictionaryWriter.WriteStartAttribute(prefix, localName, ns);
		}
		/// <summary>
		/// Writes the XML declaration.
		/// </summary>
		[DispId(22)]
		public void WriteStartDocument()
		{
			_DelegatingXmlDictionaryWriter.WriteStartDocument();
		}
		/// <summary>
		/// Writes the XML declaration with the version "1.0" and the standalone attribute.
		/// </summary>
		/// <param name="standalone"><see langword="true" /> if writing a standalone document; otherwise, <see langword="false" />.</param>
		[DispId(23)]
		public void WriteStartDocument(bool standalone)
		{
			_DelegatingXmlDictionaryWriter.WriteStartDocument(standalone);
		}
		/// <summary>
		/// Writes the specified start tag and associates it with the given namespace and prefix.
		/// </summary>
		/// <param name="prefix">The namespace prefix of the element.</param>
		/// <param name="localName">The local name of the element.</param>
		/// <param name="ns">The namespace URI to associate with the element.</param>
		[DispId(24)]
		public void WriteStartElement(string prefix, string localName, string ns)
		{
			_DelegatingXmlDictionaryWriter.WriteStartElement(prefix, localName, ns);
		}
		/// <summary>
		/// Writes out the specified text content.
		/// </summary>
		/// <param name="text">Text to write.</param>
		[DispId(25)]
		public void WriteString(string text)
		{
			_DelegatingXmlDictionaryWriter.WriteString(text);
		}
		/// <summary>
		/// Generates and writes the surrogate character entity for the surrogate character pair.
		/// </summary>
		/// <param name="lowChar">The low surrogate. This must be a value between 0xDC00 and 0xDFFF.</param>
		/// <param name="highChar">The high surrogate. This must be a value between 0xD800 and 0xDBFF.</param>
		[DispId(26)]
		public void WriteSurrogateCharEntity(Char lowChar, Char highChar)
		{
			// The low surrogate comes first and the high second, matching the framework signature.
			// Both are char, so swapping the arguments still compiles.
			_DelegatingXmlDictionaryWriter.WriteSurrogateCharEntity((char)lowChar, (char)highChar);
		}
		/// <summary>
		/// Writes out the specified white space.
		/// </summary>
		/// <param name="ws">String of white space characters to write.</param>
		[DispId(27)]
		public void WriteWhitespace(string ws)
		{
			_DelegatingXmlDictionaryWriter.WriteWhitespace(ws);
		}
		/// <summary>
		/// Writes an attribute value for a specified &lt;localName&gt;.
		/// </summary>
		/// <param name="localName">Local name of the attribute.</param>
		/// <param name="value">The value of the attribute to write.</param>
		[DispId(28)]
		public void WriteXmlAttribute(string localName, string value)
		{
			_DelegatingXmlDictionaryWriter.WriteXmlAttribute(localName, value);
		}
		/// <summary>
		/// Writes out a namespace declaration with the given prefix and namespace.
		/// </summary>
		/// <param name="prefix">The prefix associated with the namespace being defined. Use String.Empty to define a default namespace.</param>
		/// <param name="namespaceUri">The namespace URI to associate with the prefix.</param>
		[DispId(29)]
		public void WriteXmlnsAttribute(string prefix, string namespaceUri)
		{
			_DelegatingXmlDictionaryWriter.WriteXmlnsAttribute(prefix, namespaceUri);
		}
		/// <summary>
		/// Returns the closest prefix defined in the current namespace scope for the namespace URI.
		/// </summary>
		/// <returns>The matching prefix or null if no matching namespace URI is found in the current scope.</returns>
		/// <param name="ns">The namespace URI whose prefix you want to find.</param>
		[DispId(30)]
		public string LookupPrefix(string ns)
		{
			return _DelegatingXmlDictionaryWriter.LookupPrefix(ns);
		}
		/// <summary>
		/// Begins node set canonicalization of nodes written.
		/// </summary>
		/// <param name="stream">The <see cref="System.IO.Stream" /> to which canonicalized nodes are to be written.</param>
		/// <param name="includeComments">If <see langword="true" />, include comments in the canonicalized output; otherwise, comments are removed during the operation.</param>
		/// <param name="inclusivePrefixes">A string array with elements that contain the list of namespace prefixes for namespaces with qualified names that are to be included during canonicalization.</param>
		/// <exception cref="VallaRel.Xml.XmlException">This method is being called a second time before <see cref="VallaRel.Xml.XmlWriter.EndCanonicalization" /> is called.  XML writer is already canonicalizing the nodes being written.</exception>
		/// <exception cref="System.NotSupportedException">Implementation does not support this method. Use <see cref="VallaRel.IdentityModel.DelegatingXmlDictionaryWriter.CanCanonicalize" /> to determine if the writer supports XML normalization.</exception>
		[DispId(31)]
		public void StartCanonicalization(VallaRel.IO.Stream stream, bool includeComments, StringArray inclusivePrefixes)
		{
			// Both the stream and the prefix array are converted to framework types before
			// forwarding. Canonicalized output goes to the unwrapped stream, and a call to
			// EndCanonicalization must follow on this same writer.
			_DelegatingXmlDictionaryWriter.StartCanonicalization((System.IO.Stream)stream, includeComments, (string[])inclusivePrefixes);
		}
		/// <summary>
		/// Ends node set canonicalization operation of nodes written.
		/// </summary>
		/// <exception cref="VallaRel.Xml.XmlException">This method is being called before <see cref="VallaRel.Xml.XmlWriter.StartCanonicalization" /> is called.</exception>
		/// <exception cref="System.NotSupportedException">Implementation does not support this method. Use <see cref="VallaRel.IdentityModel.DelegatingXmlDictionaryWriter.CanCanonicalize" /> to determine if the writer supports XML normalization.</exception>
		[DispId(32)]
		public void EndCanonicalization()
		{
			// This pairs with StartCanonicalization on the same inner writer. The wrapper keeps no
			// flag of its own, so ordering is enforced only by the inner writer.
			_DelegatingXmlDictionaryWriter.EndCanonicalization();
		}
		/// <summary>
		/// Encodes the specified binary bytes as base64 and writes the resulting text asynchronously.
		/// </summary>
		/// <param name="buffer">Byte array to encode.</param>
		/// <param name="index">The position in the buffer indicating the start of the bytes to write.</param>
		/// <param name="count">The number of bytes to write.</param>
		/// <returns>Task object for this async operation.</returns>
		/// <exception cref="System.NotSupportedException">For writers that do not support async.</exception>
		[DispId(33)]
		public VallaRel.Threading.Tasks.Task WriteBase64Async(ByteArray buffer, int index, int count)
		{
			// The framework task is converted, not awaited. The wrapper returns as soon as the
			// inner call returns, and the write may still be in progress.
			return (VallaRel.Threading.Tasks.Task)_DelegatingXmlDictionaryWriter.WriteBase64Async((byte[])buffer, index, count);
		}
		/// <summary>
		/// Writes a start element tag with the given dictionary strings for the local name and namespace URI.
		/// </summary>
		/// <param name="localName">The local name of the element.</param>
		/// <param name="namespaceUri">The namespace URI to associate with the element.</param>
		[DispId(34)]
		public void WriteStartElement(VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri)
		{
			// Both dictionary strings are converted to framework types. The overload chosen on the
			// inner writer is the dictionary-string one, not the string one.
			_DelegatingXmlDictionaryWriter.WriteStartElement((System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri);
		}
		/// <summary>
		/// Writes a start element tag with the given prefix, dictionary strings for the local name and namespace URI.
		/// </summary>
		/// <param name="prefix">The namespace prefix of the element. The prefix must not be a null reference. You can pass String.Empty for a no namespace prefix.</param>
		/// <param name="localName">The local name of the element.</param>
		/// <param name="namespaceUri">The namespace URI to associate with the element.</param>
		[DispId(35)]
		public void WriteStartElement(string prefix, VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri)
		{
			_DelegatingXmlDictionaryWriter.WriteStartElement(prefix, (System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri);
		}
		/// <summary>
		/// Writes the start of an attribute with the given dictionary strings for the namespace and local name.
		/// </summary>
		/// <param name="localName">The local name of the element.</param>
		/// <param name="namespaceUri">The namespace URI to associate with the attribute.</param>
		[DispId(36)]
		public void WriteStartAttribute(VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri)
		{
			_DelegatingXmlDictionaryWriter.WriteStartAttribute((System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri);
		}
		/// <summary>
		/// Writes the start of an attribute with the given prefix, and a dictionary strings for the namespace and local name.
		/// </summary>
		/// <param name="prefix">The namespace prefix of the element. The prefix must not be a null reference. You can pass String.Empty for a no namespace prefix.</param>
		/// <param name="localName">The local name of the element.</param>
		/// <param name="namespaceUri">The namespace URI to associate with the element.</param>
		[DispId(37)]
		public void WriteStartAttribute(string prefix, VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri)
		{
			_DelegatingXmlDictionaryWriter.WriteStartAttribute(prefix, (System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri);
		}
		/// <summary>
		/// Writes the start of an attribute, the value of the attribute, and the end of the attribute with the given dictionary strings for the local name and namespace URI.
		/// </summary>
		/// <param name="localName">The local name of the element.</param>
		/// <param name="namespaceUri">The namespace URI to associate with the attribute.</param>
		/// <param name="value">The value of the attribute to write.</param>
		[DispId(38)]
		public void WriteAttributeString(VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri, string value)
		{
			_DelegatingXmlDictionaryWriter.WriteAttributeString((System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, value);
		}
		/// <summary>
		/// Writes out a namespace declaration with the given prefix and namespace.
		/// </summary>
		/// <param name="prefix">The prefix associated with the namespace being defined. Use String.Empty to define a default namespace.</param>
		/// <param name="namespaceUri">The namespace URI to associate with the prefix.</param>
		[DispId(39)]
		public void WriteXmlnsAttribute(string prefix, VallaRel.Xml.XmlDictionaryString namespaceUri)
		{
			_DelegatingXmlDictionaryWriter.WriteXmlnsAttribute(prefix, (System.Xml.XmlDictionaryString)namespaceUri);
		}
		/// <summary>
		/// Writes an attribute value for a specified  local name with the given dictionary link instance.
		/// </summary>
		/// <param name="localName">Local name of the attribute.</param>
		/// <param name="value">Dictionary containing the value of the attribute to write.</param>
		[DispId(40)]
		public void WriteXmlAttribute(VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString value)
		{
			_DelegatingXmlDictionaryWriter.WriteXmlAttribute((System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)value);
		}
		/// <summary>
		/// Writes the start of an attribute, the value of the attribute, and the end of the attribute with the given dictionary strings for the local name and namespace URI.
		/// </summary>
		/// <param name="prefix">The namespace prefix of the element. The prefix must not be a null reference. You can pass String.Empty for a non-namespace attribute.</param>
		/// <param name="localName">The local name of the element.</param>
		/// <param name="namespaceUri">The namespace URI to associate with the element.</param>
		/// <param name="value">The value of the attribute to write.</param>
		[DispId(41)]
		public void WriteAttributeString(string prefix, VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri, string value)
		{
			_DelegatingXmlDictionaryWriter.WriteAttributeString(prefix, (System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, value);
		}
		/// <summary>
		/// Writes an element with the specified local name, namespace URI, and value.
		/// </summary>
		/// <param name="localName">Local name of the element.</param>
		/// <param name="namespaceUri">Namespace URI of the element.</param>
		/// <param name="value">The value of the element to write.</param>
		[DispId(42)]
		public void WriteElementString(VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri, string value)
		{
			_DelegatingXmlDictionaryWriter.WriteElementString((System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, value);
		}
		/// <summary>
		/// Writes an element with the specified prefix, local name, namespace URI, and value.
		/// </summary>
		/// <param name="prefix">The namespace prefix of the element. The prefix must not be a null reference. You can pass String.Empty for a no namespace prefix.</param>
		/// <param name="localName">The local name of the element.</param>
		/// <param name="namespaceUri">Namespace URI of the element.</param>
		/// <param name="value">The value of the element to write.</param>
		[DispId(43)]
		public void WriteElementString(string prefix, VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri, string value)
		{
			_DelegatingXmlDictionaryWriter.WriteElementString(prefix, (System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, value);
		}
		/// <summary>
		/// Writes the specified text content.
		/// </summary>
		/// <param name="value">Dictionary containing the text to write.</param>
		[DispId(44)]
		public void WriteString(VallaRel.Xml.XmlDictionaryString value)
		{
			_DelegatingXmlDictionaryWriter.WriteString((System.Xml.XmlDictionaryString)value);
		}
		/// <summary>
		/// Writes a fully qualified name.
		/// </summary>
		/// <param name="localName">Local name.</param>
		/// <param name="namespaceUri">Namespace URI.</param>
		[DispId(45)]
		public void WriteQualifiedName(VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri)
		{
			_DelegatingXmlDictionaryWriter.WriteQualifiedName((System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri);
		}
		/// <summary>
		/// Writes a typed value.
		/// </summary>
		/// <param name="value">The dictionary string value to write.</param>
		[DispId(46)]
		public void WriteValue(VallaRel.Xml.XmlDictionaryString value)
		{
			_DelegatingXmlDictionaryWriter.WriteValue((System.Xml.XmlDictionaryString)value);
		}
		/// <summary>
		/// Writes the value of an attribute or element as a base64 encoded stream.
		/// </summary>
		/// <param name="value">The value to write.</param>
		[DispId(47)]
		public void WriteValue(VallaRel.Xml.IStreamProvider value)
		{
			// The stream provider is unwrapped to the framework interface before forwarding. The
			// writer calls back into the provider's own object, not into this wrapper layer.
			_DelegatingXmlDictionaryWriter.WriteValue(VallaRel.Common.ClrUtils.UnWrap<System.Xml.IStreamProvider>(value));
		}
		/// <summary>
		/// Writes the value of an attribute or element as a base64 encoded stream using IXmlBase64Writer.
		/// </summary>
		/// <param name="value">The value to write.</param>
		[DispId(48)]
		public VallaRel.Threading.Tasks.Task WriteValueAsync(VallaRel.Xml.IStreamProvider value)
		{
			// This unwraps the provider the same way as the synchronous overload. The returned
			// Task wraps the framework task and is not awaited here, so completion and faults are
			// observed only through that returned object.
			return (VallaRel.Threading.Tasks.Task)_DelegatingXmlDictionaryWriter.WriteValueAsync(VallaRel.Common.ClrUtils.UnWrap<System.Xml.IStreamProvider>(value));
		}
		/// <summary>
		/// Writes the value of an attribute or element using the <see cref="System.Xml.UniqueId" /> instance.
		/// </summary>
		/// <param name="value">The UniqueId instance containing the value to write.</param>
		[DispId(49)]
		public void WriteValue(VallaRel.Xml.UniqueId value)
		{
			_DelegatingXmlDictionaryWriter.WriteValue((System.Xml.UniqueId)value);
		}
		/// <summary>
		/// Writes the value of an attribute or element using the <see cref="System.Guid" /> instance.
		/// </summary>
		/// <param name="value">The Guid instance containing the value to write.</param>
		[DispId(50)]
		public void WriteValue(Guid value)
		{
			_DelegatingXmlDictionaryWriter.WriteValue((System.Guid)value);
		}
		/// <summary>
		/// Writes the value of an attribute or element using the <see cref="System.TimeSpan" /> instance.
		/// </summary>
		/// <param name="value">The TimeSpan instance containing the value to write.</param>
		[DispId(51)]
		public void WriteValue(TimeSpan value)
		{
			_DelegatingXmlDictionaryWriter.WriteValue((System.TimeSpan)value);
		}
		/// <summary>
		/// Copies everything from the reader to the writer and moves the reader to the start of the next sibling.
		/// </summary>
		/// <param name="reader">The XML reader to move.</param>
		/// <param name="defattr"><see langword="true" /> to copy the default attributes from the reader; otherwise, <see langword="false" />.</param>
		[DispId(52)]
		public void WriteNode(VallaRel.Xml.XmlReader reader, bool defattr)
		{
			// The reader is converted to the framework type, and the inner writer advances that
			// same reader. The host's reader position moves as a result.
			_DelegatingXmlDictionaryWriter.WriteNode((System.Xml.XmlReader)reader, defattr);
		}
		/// <summary>
		/// Copies everything from the reader to the writer and moves the reader to the start of the next sibling.
		/// </summary>
		/// <param name="reader">The XML dictionary reader to move.</param>
		/// <param name="defattr"><see langword="true" /> to copy the default attributes from the reader; otherwise, <see langword="false" />.</param>
		[DispId(53)]
		public void WriteNode(VallaRel.Xml.XmlDictionaryReader reader, bool defattr)
		{
			// The cast selects the framework XmlDictionaryReader overload. The reader is advanced
			// the same way as in the XmlReader overload.
			_DelegatingXmlDictionaryWriter.WriteNode((System.Xml.XmlDictionaryReader)reader, defattr);
		}
		/// <summary>
		/// Encodes the <see cref="System.Boolean" /> array and writes as element.
		/// </summary>
		/// <param name="prefix">The namespace prefix of the element.</param>
		/// <param name="localName">The local name of the element.</param>
		/// <param name="namespaceUri">The namespace URI of the element.</param>
		/// <param name="array">The bool array to encode.</param>
		/// <param name="offset">The start index in the bool array to read.</param>
		/// <param name="count">The number of bool values to read from the bool array. The value should not be negative.</param>
		[DispId(54)]
		public void WriteArray(string prefix, string localName, string namespaceUri, BooleanArray array, int offset, int count)
		{
			// The array is converted to bool[], and the offset and count go through unchecked.
			// This same shape repeats for every WriteArray overload below, with only the element
			// type changing.
			_DelegatingXmlDictionaryWriter.WriteArray(prefix, localName, namespaceUri, (bool[])array, offset, count);
		}
		/// <summary>
		/// Encodes the <see cref="System.Boolean" /> array and writes as element.
		/// </summary>
		/// <param name="prefix">The namespace prefix of the element.</param>
		/// <param name="localName">The local name of the element.</param>
		/// <param name="namespaceUri">The namespace URI of the element.</param>
		/// <param name="array">The bool array to encode.</param>
		/// <param name="offset">The start index in the bool array to read.</param>
		/// <param name="count">The number of bool values to read from the bool array. The value should not be negative.</param>
		[DispId(55)]
		public void WriteArray(string prefix, VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri, BooleanArray array, int offset, int count)
		{
			// Dictionary strings are converted to their framework type before forwarding. The
			// prefix is passed as a plain string.
			_DelegatingXmlDictionaryWriter.WriteArray(prefix, (System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, (bool[])array, offset, count);
		}
		/// <summary>
		/// Encodes the <see cref="System.Int16" /> array and writes as element.
		/// </summary>
		/// <param name="prefix">The namespace prefix of the element.</param>
		/// <param name="localName">The local name of the element.</param>
		/// <param name="namespaceUri">The namespace URI of the element.</param>
		/// <param name="array">The <see cref="System.Int16" /> array to encode.</param>
		/// <param name="offset">The start index in the array to read.</param>
		/// <param name="count">The number of <see cref="System.Int16" /> values to read from the array. The value should not be negative.</param>
		[DispId(56)]
		public void WriteArray(string prefix, string localName, string namespaceUri, Int16Array array, int offset, int count)
		{
			_DelegatingXmlDictionaryWriter.WriteArray(prefix, localName, namespaceUri, (short[])array, offset, count);
		}
		/// <summary>
		/// Encodes the <see cref="System.Int16" /> array and writes as element.
		/// </summary>
		/// <param name="prefix">The namespace prefix of the element.</param>
		/// <param name="localName">The local name of the element.</param>
		/// <param name="namespaceUri">The namespace URI of the element.</param>
		/// <param name="array">The <see cref="System.Int16" /> array to encode.</param>
		/// <param name="offset">The start index in the array to read.</param>
		/// <param name="count">The number of <see cref="System.Int16" /> values to read from the array. The value should not be negative.</param>
		[DispId(57)]
		public void WriteArray(string prefix, VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri, Int16Array array, int offset, int count)
		{
			_DelegatingXmlDictionaryWriter.WriteArray(prefix, (System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, (short[])array, offset, count);
		}
		/// <summary>
		/// Encodes the <see cref="System.Int32" /> array and writes as element.
		/// </summary>
		/// <param name="prefix">The namespace prefix of the element.</param>
		/// <param name="localName">The local name of the element.</param>
		/// <param name="namespaceUri">The namespace URI of the element.</param>
		/// <param name="array">The <see cref="System.Int32" /> array to encode.</param>
		/// <param name="offset">The start index in the array to read.</param>
		/// <param name="count">The number of <see cref="System.Int32" /> values to read from the array. The value should not be negative.</param>
		[DispId(58)]
		public void WriteArray(string prefix, string localName, string namespaceUri, Int32Array array, int offset, int count)
		{
			_DelegatingXmlDictionaryWriter.WriteArray(prefix, localName, namespaceUri, (int[])array, offset, count);
		}
		/// <summary>
		/// Encodes the <see cref="System.Int32" /> array and writes as element.
		/// </summary>
		/// <param name="prefix">The namespace prefix of the element.</param>
		/// <param name="localName">The local name of the element.</param>
		/// <param name="namespaceUri">The namespace URI of the element.</param>
		/// <param name="array">The <see cref="System.Int32" /> array to encode.</param>
		/// <param name="offset">The start index in the array to read.</param>
		/// <param name="count">The number of <see cref="System.Int32" /> values to read from the array. The value should not be negative.</param>
		[DispId(59)]
		public void WriteArray(string prefix, VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri, Int32Array array, int offset, int count)
		{
			_DelegatingXmlDictionaryWriter.WriteArray(prefix, (System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, (int[])array, offset, count);
		}
		/// <summary>
		/// Encodes the <see cref="T:Int64[]" /> array and writes as element.
		/// </summary>
		/// <param name="prefix">The namespace prefix of the element.</param>
		/// <param name="localName">The local name of the element.</param>
		/// <param name="namespaceUri">The namespace URI of the element.</param>
		/// <param name="array">The Int64 array to encode.</param>
		/// <param name="offset">The start index in the Int64 array to read.</param>
		/// <param name="count">The number of Int64 values to read from the Int64 array. The value should not be negative.</param>
		[DispId(60)]
		public void WriteArray(string prefix, string localName, string namespaceUri, Int64Array array, int offset, int count)
		{
			_DelegatingXmlDictionaryWriter.WriteArray(prefix, localName, namespaceUri, (long[])array, offset, count);
		}
		/// <summary>
		/// Encodes the <see cref="T:Int64[]" /> array and writes as element.
		/// </summary>
		/// <param name="prefix">The namespace prefix of the element.</param>
		/// <param name="localName">The local name of the element.</param>
		/// <param name="namespaceUri">The namespace URI of the element.</param>
		/// <param name="array">The Int64 array to encode.</param>
		/// <param name="offset">The start index in the Int64 array to read.</param>
		/// <param name="count">The number of Int64 values to read from the Int64 array. The value should not be negative.</param>
		[DispId(61)]
		public void WriteArray(string prefix, VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri, Int64Array array, int offset, int count)
		{
			_DelegatingXmlDictionaryWriter.WriteArray(prefix, (System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, (long[])array, offset, count);
		}
		/// <summary>
		/// Encodes the <see cref="System.Single" /> array and writes as element.
		/// </summary>
		/// <param name="prefix">The namespace prefix of the element.</param>
		/// <param name="localName">The local name of the element.</param>
		/// <param name="namespaceUri">The namespace URI of the element.</param>
		/// <param name="array">The Single array to encode.</param>
		/// <param name="offset">The start index in the Single array to read.</param>
		/// <param name="count">The number of Single values to read from the Single array. The value should not be negative.</param>
		[DispId(62)]
		public void WriteArray(string prefix, string localName, string namespaceUri, SingleArray array, int offset, int count)
		{
			_DelegatingXmlDictionaryWriter.WriteArray(prefix, localName, namespaceUri, (float[])array, offset, count);
		}
		/// <summary>
		/// Encodes the <see cref="System.Single" /> array and writes as element.
		/// </summary>
		/// <param name="prefix">The namespace prefix of the element.</param>
		/// <param name="localName">The local name of the element.</param>
		/// <param name="namespaceUri">The namespace URI of the element.</param>
		/// <param name="array">The Single array to encode.</param>
		/// <param name="offset">The start index in the Single array to read.</param>
		/// <param name="count">The number of Single values to read from the Single array. The value should not be negative.</param>
		[DispId(63)]
		public void WriteArray(string prefix, VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri, SingleArray array, int offset, int count)
		{
			_DelegatingXmlDictionaryWriter.WriteArray(prefix, (System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, (float[])array, offset, count);
		}
		/// <summary>
		/// Encodes the <see cref="System.Double" /> array and writes as element.
		/// </summary>
		/// <param name="prefix">The namespace prefix of the element.</param>
		/// <param name="localName">The local name of the element.</param>
		/// <param name="namespaceUri">The namespace URI of the element.</param>
		/// <param name="array">The Double array to encode.</param>
		/// <param name="offset">The start index in the Double array to read.</param>
		/// <param name="count">The number of Double values to read from the Double array. The value should not be negative.</param>
		[DispId(64)]
		public void WriteArray(string prefix, string localName, string namespaceUri, DoubleArray array, int offset, int count)
		{
			_DelegatingXmlDictionaryWriter.WriteArray(prefix, localName, namespaceUri, (double[])array, offset, count);
		}
		/// <summary>
		/// Encodes the <see cref="System.Double" /> array and writes as element.
		/// </summary>
		/// <param name="prefix">The namespace prefix of the element.</param>
		/// <param name="localName">The local name of the element.</param>
		/// <param name="namespaceUri">The namespace URI of the element.</param>
		/// <param name="array">The Double array to encode.</param>
		/// <param name="offset">The start index in the Double array to read.</param>
		/// <param name="count">The number of Double values to read from the Double array. The value should not be negative.</param>
		[DispId(65)]
		public void WriteArray(string prefix, VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri, DoubleArray array, int offset, int count)
		{
			_DelegatingXmlDictionaryWriter.WriteArray(prefix, (System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, (double[])array, offset, count);
		}
		/// <summary>
		/// Encodes the <see cref="T:Decimal[]" /> array and writes as element.
		/// </summary>
		/// <param name="prefix">The namespace prefix of the element.</param>
		/// <param name="localName">The local name of the element.</param>
		/// <param name="namespaceUri">The namespace URI of the element.</param>
		/// <param name="array">The Decimal array to encode.</param>
		/// <param name="offset">The start index in the Decimal array to read.</param>
		/// <param name="count">The number of Decimal values to read from the Decimal array. The value should not be negative.</param>
		[DispId(66)]
		public void WriteArray(string prefix, string localName, string namespaceUri, DecimalArray array, int offset, int count)
		{
			_DelegatingXmlDictionaryWriter.WriteArray(prefix, localName, namespaceUri, (decimal[])array, offset, count);
		}
		/// <summary>
		/// Encodes the <see cref="T:Decimal[]" /> array and writes as element.
		/// </summary>
		/// <param name="prefix">The namespace prefix of the element.</param>
		/// <param name="localName">The local name of the element.</param>
		/// <param name="namespaceUri">The namespace URI of the element.</param>
		/// <param name="array">The Decimal array to encode.</param>
		/// <param name="offset">The start index in the Decimal array to read.</param>
		/// <param name="count">The number of Decimal values to read from the Decimal array. The value should not be negative.</param>
		[DispId(67)]
		public void WriteArray(string prefix, VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri, DecimalArray array, int offset, int count)
		{
			_DelegatingXmlDictionaryWriter.WriteArray(prefix, (System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, (decimal[])array, offset, count);
		}
		/// <summary>
		/// Encodes the <see cref="System.DateTime" /> array and writes as element.
		/// </summary>
		/// <param name="prefix">The namespace prefix of the element.</param>
		/// <param name="localName">The local name of the element.</param>
		/// <param name="namespaceUri">The namespace URI of the element.</param>
		/// <param name="array">The DateTime array to encode.</param>
		/// <param name="offset">The start index in the DateTime array to read.</param>
		/// <param name="count">The number of DateTime values to read from the DateTime array. The value should not be negative.</param>
		[DispId(68)]
		public void WriteArray(string prefix, string localName, string namespaceUri, DateTimeArray array, int offset, int count)
		{
			_DelegatingXmlDictionaryWriter.WriteArray(prefix, localName, namespaceUri, (System.DateTime[])array, offset, count);
		}
		/// <summary>
		/// Encodes the <see cref="System.DateTime" /> array and writes as element.
		/// </summary>
		/// <param name="prefix">The namespace prefix of the element.</param>
		/// <param name="localName">The local name of the element.</param>
		/// <param name="namespaceUri">The namespace URI of the element.</param>
		/// <param name="array">The DateTime array to encode.</param>
		/// <param name="offset">The start index in the DateTime array to read.</param>
		/// <param name="count">The number of DateTime values to read from the DateTime array. The value should not be negative.</param>
		[DispId(69)]
		public void WriteArray(string prefix, VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri, DateTimeArray array, int offset, int count)
		{
			_DelegatingXmlDictionaryWriter.WriteArray(prefix, (System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, (System.DateTime[])array, offset, count);
		}
		/// <summary>
		/// Encodes the <see cref="System.Guid" /> array and writes as element.
		/// </summary>
		/// <param name="prefix">The namespace prefix of the element.</param>
		/// <param name="localName">The local name of the element.</param>
		/// <param name="namespaceUri">The namespace URI of the element.</param>
		/// <param name="array">The Guid array to encode.</param>
		/// <param name="offset">The start index in the Guid array to read.</param>
		/// <param name="count">The number of Guid values to read from the Guid array. The value should not be negative.</param>
		[DispId(70)]
		public void WriteArray(string prefix, string localName, string namespaceUri, GuidArray array, int offset, int count)
		{
			_DelegatingXmlDictionaryWriter.WriteArray(prefix, localName, namespaceUri, (System.Guid[])array, offset, count);
		}
		/// <summary>
		/// Encodes the <see cref="System.Guid" /> array and writes as element.
		/// </summary>
		/// <param name="prefix">The namespace prefix of the element.</param>
		/// <param name="localName">The local name of the element.</param>
		/// <param name="namespaceUri">The namespace URI of the element.</param>
		/// <param name="array">The Guid array to encode.</param>
		/// <param name="offset">The start index in the Guid array to read.</param>
		/// <param name="count">The number of Guid values to read from the Guid array. The value should not be negative.</param>
		[DispId(71)]
		public void WriteArray(string prefix, VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri, GuidArray array, int offset, int count)
		{
			_DelegatingXmlDictionaryWriter.WriteArray(prefix, (System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, (System.Guid[])array, offset, count);
		}
		/// <summary>
		/// Encodes the <see cref="System.TimeSpan" /> array and writes as element.
		/// </summary>
		/// <param name="prefix">The namespace prefix of the element.</param>
		/// <param name="localName">The local name of the element.</param>
		/// <param name="namespaceUri">The namespace URI of the element.</param>
		/// <param name="array">The TimeSpan array to encode.</param>
		/// <param name="offset">The start index in the TimeSpan array to read.</param>
		/// <param name="count">The number of TimeSpan values to read from the TimeSpan array. The value should not be negative.</param>
		[DispId(72)]
		public void WriteArray(string prefix, string localName, string namespaceUri, TimeSpanArray array, int offset, int count)
		{
			_DelegatingXmlDictionaryWriter.WriteArray(prefix, localName, namespaceUri, (System.TimeSpan[])array, offset, count);
		}
		/// <summary>
		/// Encodes the <see cref="System.TimeSpan" /> array and writes as element.
		/// </summary>
		/// <param name="prefix">The namespace prefix of the element.</param>
		/// <param name="localName">The local name of the element.</param>
		/// <param name="namespaceUri">The namespace URI of the element.</param>
		/// <param name="array">The TimeSpan array to encode.</param>
		/// <param name="offset">The start index in the TimeSpan array to read.</param>
		/// <param name="count">The number of TimeSpan values to read from the TimeSpan array. The value should not be negative.</param>
		[DispId(73)]
		public void WriteArray(string prefix, VallaRel.Xml.XmlDictionaryString localName, VallaRel.Xml.XmlDictionaryString namespaceUri, TimeSpanArray array, int offset, int count)
		{
			_DelegatingXmlDictionaryWriter.WriteArray(prefix, (System.Xml.XmlDictionaryString)localName, (System.Xml.XmlDictionaryString)namespaceUri, (System.TimeSpan[])array, offset, count);
		}
		/// <summary>
		/// Writes out the specified start tag and associates with the given namespace.
		/// </summary>
		/// <param name="localName">The local name of the element.</param>
		/// <param name="ns">The namespace URI to associate with the element.</param>
		[DispId(74)]
		public void WriteStartElement(string localName, string ns)
		{
			_DelegatingXmlDictionaryWriter.WriteStartElement(localName, ns);
		}
		/// <summary>
		/// Writes the specified start tag.
		/// </summary>
		/// <param name="localName">The local name of the element.</param>
		[DispId(75)]
		public void WriteStartElement(string localName)
		{
			_DelegatingXmlDictionaryWriter.WriteStartElement(localName);
		}
		/// <summary>
		/// Writes the start of an attribute, the value of the attribute, and the end of the attribute.
		/// </summary>
		/// <param name="localName">Local name of the attribute.</param>
		/// <param name="ns">Namespace URI of the attribute.</param>
		/// <param name="value">Value of the attribute.</param>
		[DispId(76)]
		public void WriteAttributeString(string localName, string ns, string value)
		{
			_DelegatingXmlDictionaryWriter.WriteAttributeString(localName, ns, value);
		}
		/// <summary>
		/// Writes the start of an attribute, the value of the attribute, and the end of the attribute.
		/// </summary>
		/// <param name="localName">Local name of the attribute.</param>
		/// <param name="value">Value of the attribute.</param>
		[DispId(77)]
		public void WriteAttributeString(string localName, string value)
		{
			_DelegatingXmlDictionaryWriter.WriteAttributeString(localName, value);
		}
		/// <summary>
		/// Writes the start of an attribute, the value of the attribute, and the end of the attribute.
		/// </summary>
		/// <param name="prefix">The namespace prefix of the attribute.</param>
		/// <param name="localName">The local name of the attribute.</param>
		/// <param name="ns">The namespace URI of the attribute.</param>
		/// <param name="value">The value of the attribute to write.</param>
		[DispId(78)]
		public void WriteAttributeString(string prefix, string localName, string ns, string value)
		{
			_DelegatingXmlDictionaryWriter.WriteAttributeString(prefix, localName, ns, value);
		}
		/// <summary>
		/// Writes the start of an attribute.
		/// </summary>
		/// <param name="localName">Local name of the attribute.</param>
		/// <param name="ns">Namespace URI of the attribute.</param>
		[DispId(79)]
		public void WriteStartAttribute(string localName, string ns)
		{
			_DelegatingXmlDictionaryWriter.WriteStartAttribute(localName, ns);
		}
		/// <summary>
		/// Writes the start of an attribute.
		/// </summary>
		/// <param name="localName">Local name of the attribute.</param>
		[DispId(80)]
		public void WriteStartAttribute(string localName)
		{
			_DelegatingXmlDictionaryWriter.WriteStartAttribute(localName);
		}
		/// <summary>
		/// Encodes the specified binary bytes as binHex and writes out the resulting text.
		/// </summary>
		/// <param name="buffer">Byte array to encode.</param>
		/// <param name="index">The position in the buffer indicating the start of the bytes to write.</param>
		/// <param name="count">The number of bytes to write.</param>
		[DispId(81)]
		public void WriteBinHex(ByteArray buffer, int index, int count)
		{
			// The range arguments are forwarded unchanged, as with WriteBase64.
			_DelegatingXmlDictionaryWriter.WriteBinHex((byte[])buffer, index, count);
		}
		/// <summary>
		/// Writes out the specified name, ensuring that it is a valid NmToken according to the W3C XML 1.0 recommendation (http://www.w3.org/TR/1998/REC-xml-19980210#NT-Name)..
		/// </summary>
		/// <param name="name">Name to write.</param>
		[DispId(82)]
		public void WriteNmToken(string name)
		{
			_DelegatingXmlDictionaryWriter.WriteNmToken(name);
		}
		/// <summary>
		/// Writes out the specified name, ensuring that it is a valid Name according to the W3C XML 1.0 recommendation (http://www.w3.org/TR/1998/REC-xml-19980210#NT-Name)..
		/// </summary>
		/// <param name="name">Name to write.</param>
		[DispId(83)]
		public void WriteName(string name)
		{
			_DelegatingXmlDictionaryWriter.WriteName(name);
		}
		/// <summary>
		/// Writes a fully qualified name.
		/// </summary>
		/// <param name="localName">Local name to write.</param>
		/// <param name="ns">Namespace URI of the attribute.</param>
		[DispId(84)]
		public void WriteQualifiedName(string localName, string ns)
		{
			_DelegatingXmlDictionaryWriter.WriteQualifiedName(localName, ns);
		}
		/// <summary>
		/// Writes an object value.
		/// </summary>
		/// <param name="value">The <see cref="System.Object" /> to write.</param>
		[DispId(85)]
		public void WriteValue(object value)
		{
			// Unwrapping lets a wrapper passed in from COM reach the writer as its underlying CLR
			// object, so the writer formats the real value instead of the wrapper type.
			_DelegatingXmlDictionaryWriter.WriteValue(VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		/// <summary>
		/// Writes an object value.
		/// </summary>
		/// <param name="value">The <see cref="System.Object" /> to write.</param>
		[DispId(86)]
		public void WriteValue(ClrObject value)
		{
			// The unwrapping here matches the object overload, so a value reaches the writer in
			// the same form whichever DispId the host uses.
			_DelegatingXmlDictionaryWriter.WriteValue(VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		/// <summary>
		/// Writes a string value.
		/// </summary>
		/// <param name="value">The <see cref="System.String" /> to write.</param>
		[DispId(87)]
		public void WriteValue(string value)
		{
			_DelegatingXmlDictionaryWriter.WriteValue(value);
		}
		/// <summary>
		/// Writes a <see cref="System.Boolean" /> value.
		/// </summary>
		/// <param name="value">The <see cref="System.Boolean" /> to write.</param>
		[DispId(88)]
		public void WriteValue(bool value)
		{
			_DelegatingXmlDictionaryWriter.WriteValue(value);
		}
		/// <summary>
		/// Writes a <see cref="System.DateTime" /> value.
		/// </summary>
		/// <param name="value">The <see cref="System.DateTime" /> to write.</param>
		[DispId(89)]
		public void WriteValue(System.DateTime value)
		{
			_DelegatingXmlDictionaryWriter.WriteValue(value);
		}
		/// <summary>
		/// Writes a <see cref="System.DateTimeOffset" /> value.
		/// </summary>
		/// <param name="value">The <see cref="System.DateTimeOffset" /> to write.</param>
		[DispId(90)]
		public void WriteValue(DateTimeOffset value)
		{
			_DelegatingXmlDictionaryWriter.WriteValue((System.DateTimeOffset)value);
		}
		/// <summary>
		/// Writes a <see cref="System.Double" /> value.
		/// </summary>
		/// <param name="value">The <see cref="System.Double" /> to write.</param>
		[DispId(91)]
		public void WriteValue(double value)
		{
			_DelegatingXmlDictionaryWriter.WriteValue(value);
		}
		/// <summary>
		/// Writes a <see cref="System.Single" /> value.
		/// </summary>
		/// <param name="value">The <see cref="System.Single" /> to write.</param>
		[DispId(92)]
		public void WriteValue(float value)
		{
			_DelegatingXmlDictionaryWriter.WriteValue(value);
		}
		/// <summary>
		/// Writes a <see cref="System.Decimal" /> value.
		/// </summary>
		/// <param name="value">The <see cref="System.Decimal" /> to write.</param>
		[DispId(93)]
		public void WriteValue(Decimal value)
		{
			_DelegatingXmlDictionaryWriter.WriteValue((decimal)value);
		}
		/// <summary>
		/// Writes a <see cref="System.Int32" /> value.
		/// </summary>
		/// <param name="value">The <see cref="System.Int32" /> to write.</param>
		[DispId(94)]
		public void WriteValue(int value)
		{
			_DelegatingXmlDictionaryWriter.WriteValue(value);
		}
		/// <summary>
		/// Writes a <see cref="System.Int64" /> value.
		/// </summary>
		/// <param name="value">The <see cref="System.Int64" /> to write.</param>
		[DispId(95)]
		public void WriteValue(long value)
		{
			_DelegatingXmlDictionaryWriter.WriteValue(value);
		}
		/// <summary>
		/// Copies all attributes and values from the reader to the writer.
		/// </summary>
		/// <param name="reader">The XML reader to copy.</param>
		/// <param name="defattr"><see langword="true" /> to copy the default attributes from the reader; otherwise, <see langword="false" />.</param>
		[DispId(96)]
		public void WriteAttributes(VallaRel.Xml.XmlReader reader, bool defattr)
		{
			// The reader passed here is the same one the host holds, so any state the copy changes
			// on it is visible to the host.
			_DelegatingXmlDictionaryWriter.WriteAttributes((System.Xml.XmlReader)reader, defattr);
		}
		/// <summary>
		/// Copies one node to the other node and moves the <see cref="System.Xml.XPath.XPathNavigator" /> to the start of the next sibling.
		/// </summary>
		/// <param name="navigator">A <see cref="System.Xml.XPath.XPathNavigator" /> to move.</param>
		/// <param name="defattr"><see langword="true" /> to copy the default attributes on the navigator; otherwise, <see langword="false" />.</param>
		[DispId(97)]
		public void WriteNode(VallaRel.Xml.XPath.XPathNavigator navigator, bool defattr)
		{
			// The navigator is converted and then moved by the inner writer, so the host's
			// navigator position changes.
			_DelegatingXmlDictionaryWriter.WriteNode((System.Xml.XPath.XPathNavigator)navigator, defattr);
		}
		/// <summary>
		/// Writes an element with the specified local name and value.
		/// </summary>
		/// <param name="localName">Local name of the element.</param>
		/// <param name="value">The value of the element to write.</param>
		[DispId(98)]
		public void WriteElementString(string localName, string value)
		{
			_DelegatingXmlDictionaryWriter.WriteElementString(localName, value);
		}
		/// <summary>
		/// Writes an element with the specified local name, namespace URI, and value.
		/// </summary>
		/// <param name="localName">Local name of the element.</param>
		/// <param name="ns">Namespace URI of the element.</param>
		/// <param name="value">The value of the element to write.</param>
		[DispId(99)]
		public void WriteElementString(string localName, string ns, string value)
		{
			_DelegatingXmlDictionaryWriter.WriteElementString(localName, ns, value);
		}
		/// <summary>
		/// Writes an element with the specified prefix, local name, namespace URI, and value.
		/// </summary>
		/// <param name="prefix">The namespace prefix of the element. The prefix must not be a null reference. You can pass String.Empty for a no namespace prefix.</param>
		/// <param name="localName">The local name of the element.</param>
		/// <param name="ns">Namespace URI of the element.</param>
		/// <param name="value">The value of the element to write.</param>
		[DispId(100)]
		public void WriteElementString(string prefix, string localName, string ns, string value)
		{
			_DelegatingXmlDictionaryWriter.WriteElementString(prefix, localName, ns, value);
		}
		/// <summary>
		/// Releases all resources used by the delegating writer stream and the underlying stream.
		/// </summary>
		[DispId(101)]
		public void Dispose()
		{
			// This disposes the shared inner writer. The wrapper object stays usable as a
			// reference, but calls it forwards afterwards reach a disposed writer.
			_DelegatingXmlDictionaryWriter.Dispose();
		}
		/// <summary>
		/// Writes the XML declaration.
		/// </summary>
		/// <returns>Task object for this async operation.</returns>
		/// <exception cref="System.NotSupportedException">For writers that do not support async.</exception>
		[DispId(102)]
		public VallaRel.Threading.Tasks.Task WriteStartDocumentAsync()
		{
			// Like every async member here, this only converts the framework task into its wrapper
			// form. A host must wait on the returned Task before issuing the next write, because
			// the inner writer does not accept overlapping async operations.
			return (VallaRel.Threading.Tasks.Task)_DelegatingXmlDictionaryWriter.WriteStartDocumentAsync();
		}
		/// <summary>
		/// Writes the XML declaration with the given standalone attribute.
		/// </summary>
		/// <param name="standalone"><see langword="true" /> if writing a standalone document; otherwise, <see langword="false" />.</param>
		/// <returns>Task object for this async operation.</returns>
		/// <exception cref="System.NotSupportedException">For writers that do not support async.</exception>
		[DispId(103)]
		public VallaRel.Threading.Tasks.Task WriteStartDocumentAsync(bool standalone)
		{
			return (VallaRel.Threading.Tasks.Task)_DelegatingXmlDictionaryWriter.WriteStartDocumentAsync(standalone);
		}
		/// <summary>
		/// Closes any open elements or attributes and puts the delegating writer back in the Start state.
		/// </summary>
		/// <returns>Task object for this async operation.</returns>
		[DispId(104)]
		public VallaRel.Threading.Tasks.Task WriteEndDocumentAsync()
		{
			return (VallaRel.Threading.Tasks.Task)_DelegatingXmlDictionaryWriter.WriteEndDocumentAsync();
		}
		/// <summary>
		/// Writes the <see cref="VallaRel.IdentityModel.DelegatingXmlDictionaryWriter.WriteDocType(String,String,String,String)" /> declaration with the specified name and optional attributes.aAsynchronously.
		/// </summary>
		/// <param name="name">Name of the <see cref="VallaRel.Xml.XmlReader.NodeType" />. This must be non-empty.</param>
		/// <param name="pubid">If non-null it also writes PUBLIC "pubid" "sysid" where pubid and sysid are replaced with the value of the given arguments.</param>
		/// <param name="sysid">If pubid is null and sysid is non-null it writes SYSTEM "sysid" where sysid is replaced with the value of this argument.</param>
		/// <param name="subset">If non-null it writes [subset] where subset is replaced with the value of this argument.</param>
		/// <returns>Task object for this async operation.</returns>
		/// <exception cref="System.ArgumentNullException">Name argument is either null or String.Empty. Name must be non-empty string.</exception>
		[DispId(105)]
		public VallaRel.Threading.Tasks.Task WriteDocTypeAsync(string name, string pubid, string sysid, string subset)
		{
			// The name argument goes through unchanged, and argument checks happen in the inner
			// writer.
			return (VallaRel.Threading.Tasks.Task)_DelegatingXmlDictionaryWriter.WriteDocTypeAsync(name, pubid, sysid, subset);
		}
		/// <summary>
		/// Writes the specified start tag and associates it with the given namespace asynchronously.
		/// </summary>
		/// <param name="prefix">The namespace prefix of the element.</param>
		/// <param name="localName">The local name of the element.</param>
		/// <param name="ns">The namespace URI to associate with the element.</param>
		/// <returns>Task object for this async operation.</returns>
		[DispId(106)]
		public VallaRel.Threading.Tasks.Task WriteStartElementAsync(string prefix, string localName, string ns)
		{
			return (VallaRel.Threading.Tasks.Task)_DelegatingXmlDictionaryWriter.WriteStartElementAsync(prefix, localName, ns);
		}
		/// <summary>
		/// Closes one element and pops the corresponding namespace scope.
		/// </summary>
		/// <returns>Task object for this async operation.</returns>
		[DispId(107)]
		public VallaRel.Threading.Tasks.Task WriteEndElementAsync()
		{
			return (VallaRel.Threading.Tasks.Task)_DelegatingXmlDictionaryWriter.WriteEndElementAsync();
		}
		/// <summary>
		/// Closes one element and pops the corresponding namespace scope.
		/// </summary>
		/// <returns>Task object for this async operation.</returns>
		[DispId(108)]
		public VallaRel.Threading.Tasks.Task WriteFullEndElementAsync()
		{
			return (VallaRel.Threading.Tasks.Task)_DelegatingXmlDictionaryWriter.WriteFullEndElementAsync();
		}
		/// <summary>
		/// Writes the start of an attribute, the value of the attribute, and the end of the attribute.
		/// </summary>
		/// <param name="prefix">The namespace prefix of the attribute.</param>
		/// <param name="localName">Local name of the attribute.</param>
		/// <param name="ns">Namespace URI of the attribute.</param>
		/// <param name="value">Value of the attribute.</param>
		/// <returns>Task object for this async operation.</returns>
		[DispId(109)]
		public VallaRel.Threading.Tasks.Task WriteAttributeStringAsync(string prefix, string localName, string ns, string value)
		{
			return (VallaRel.Threading.Tasks.Task)_DelegatingXmlDictionaryWriter.WriteAttributeStringAsync(prefix, localName, ns, value);
		}
		/// <summary>
		/// Writes out a &lt;![CDATA[...]]&gt; block containing the specified text.
		/// </summary>
		/// <param name="text">Text to place inside the CDATA block.</param>
		/// <returns>Task object for this async operation.</returns>
		[DispId(110)]
		public VallaRel.Threading.Tasks.Task WriteCDataAsync(string text)
		{
			return (VallaRel.Threading.Tasks.Task)_DelegatingXmlDictionaryWriter.WriteCDataAsync(text);
		}
		/// <summary>
		/// Writes out a comment &lt;!--...--&gt; containing the specified text.
		/// </summary>
		/// <param name="text">Text to place inside the comment.</param>
		/// <returns>Task object for this async operation.</returns>
		[DispId(111)]
		public VallaRel.Threading.Tasks.Task WriteCommentAsync(string text)
		{
			return (VallaRel.Threading.Tasks.Task)_DelegatingXmlDictionaryWriter.WriteCommentAsync(text);
		}
		/// <summary>
		/// Writes out a processing instruction with a space between the name and text as follows: &lt;?name text?&gt;.
		/// </summary>
		/// <param name="name">Name of the processing instruction.</param>
		/// <param name="text">Text to include in the processing instruction.</param>
		/// <returns>Task object for this async operation.</returns>
		[DispId(112)]
		public VallaRel.Threading.Tasks.Task WriteProcessingInstructionAsync(string name, string text)
		{
			return (VallaRel.Threading.Tasks.Task)_DelegatingXmlDictionaryWriter.WriteProcessingInstructionAsync(name, text);
		}
		/// <summary>
		/// Writes out an entity reference as &amp;name;.
		/// </summary>
		/// <param name="name">Name of the entity reference.</param>
		/// <returns>Task object for this async operation.</returns>
		[DispId(113)]
		public VallaRel.Threading.Tasks.Task WriteEntityRefAsync(string name)
		{
			return (VallaRel.Threading.Tasks.Task)_DelegatingXmlDictionaryWriter.WriteEntityRefAsync(name);
		}
		/// <summary>
		/// Forces the generation of a character entity for the specified Unicode character value.
		/// </summary>
		/// <param name="ch">Unicode character for which to generate a character entity.</param>
		/// <returns>Task object for this async operation.</returns>
		[DispId(114)]
		public VallaRel.Threading.Tasks.Task WriteCharEntityAsync(Char ch)
		{
			return (VallaRel.Threading.Tasks.Task)_DelegatingXmlDictionaryWriter.WriteCharEntityAsync((char)ch);
		}
		/// <summary>
		/// Writes out the given white space.
		/// </summary>
		/// <param name="ws">String of white space characters.</param>
		/// <returns>Task object for this async operation.</returns>
		[DispId(115)]
		public VallaRel.Threading.Tasks.Task WriteWhitespaceAsync(string ws)
		{
			return (VallaRel.Threading.Tasks.Task)_DelegatingXmlDictionaryWriter.WriteWhitespaceAsync(ws);
		}
		/// <summary>
		/// Writes out the specified text content.
		/// </summary>
		/// <param name="text">Text to write.</param>
		/// <returns>Task object for this async operation.</returns>
		[DispId(116)]
		public VallaRel.Threading.Tasks.Task WriteStringAsync(string text)
		{
			return (VallaRel.Threading.Tasks.Task)_DelegatingXmlDictionaryWriter.WriteStringAsync(text);
		}
		/// <summary>
		/// Generates and writes the surrogate character entity for the surrogate character pair.
		/// </summary>
		/// <param name="lowChar">The low surrogate. This must be a value between 0xDC00 and 0xDFFF.</param>
		/// <param name="highChar">The high surrogate. This must be a value between 0xD800 and 0xDBFF.</param>
		/// <returns>Task object for this async operation.</returns>
		[DispId(117)]
		public VallaRel.Threading.Tasks.Task WriteSurrogateCharEntityAsync(Char lowChar, Char highChar)
		{
			// The argument order is low then high, as in the synchronous overload. A swap would
			// not be caught at compile time.
			return (VallaRel.Threading.Tasks.Task)_DelegatingXmlDictionaryWriter.WriteSurrogateCharEntityAsync((char)lowChar, (char)highChar);
		}
		/// <summary>
		/// Writes text one buffer at a time asynchronously.
		/// </summary>
		/// <param name="buffer">Character array containing the text to write.</param>
		/// <param name="index">The position within the buffer indicating the start of the text to write.</param>
		/// <param name="count">The number of characters to write.</param>
		/// <returns>Task object for this async operation.</returns>
		[DispId(118)]
		public VallaRel.Threading.Tasks.Task WriteCharsAsync(CharArray buffer, int index, int count)
		{
			// The char buffer is converted before the call. The caller should leave the buffer
			// unchanged until the returned Task completes.
			return (VallaRel.Threading.Tasks.Task)_DelegatingXmlDictionaryWriter.WriteCharsAsync((char[])buffer, index, count);
		}
		/// <summary>
		/// Writes raw markup manually from a character buffer asynchronously.
		/// </summary>
		/// <param name="buffer">Character array containing the text to write.</param>
		/// <param name="index">The position within the buffer indicating the start of the text to write.</param>
		/// <param name="count">The number of characters to write.</param>
		/// <returns>Task object for this async operation.</returns>
		[DispId(119)]
		public VallaRel.Threading.Tasks.Task WriteRawAsync(CharArray buffer, int index, int count)
		{
			// The converted buffer must stay unchanged until the returned Task completes.
			return (VallaRel.Threading.Tasks.Task)_DelegatingXmlDictionaryWriter.WriteRawAsync((char[])buffer, index, count);
		}
		/// <summary>
		/// Writes raw markup from a string manually asynchronously.
		/// </summary>
		/// <param name="data">String containing the text to write.</param>
		/// <returns>Task object for this async operation.</returns>
		[DispId(120)]
		public VallaRel.Threading.Tasks.Task WriteRawAsync(string data)
		{
			return (VallaRel.Threading.Tasks.Task)_DelegatingXmlDictionaryWriter.WriteRawAsync(data);
		}
		/// <summary>
		/// Encodes the specified binary bytes as binhex and writes the resulting text asynchronously.
		/// </summary>
		/// <param name="buffer">Byte array to encode.</param>
		/// <param name="index">The position in the buffer indicating the start of the bytes to write.</param>
		/// <param name="count">The number of bytes to write.</param>
		/// <returns>Task object for this async operation.</returns>
		[DispId(121)]
		public VallaRel.Threading.Tasks.Task WriteBinHexAsync(ByteArray buffer, int index, int count)
		{
			// The converted byte buffer must stay unchanged until the returned Task completes.
			return (VallaRel.Threading.Tasks.Task)_DelegatingXmlDictionaryWriter.WriteBinHexAsync((byte[])buffer, index, count);
		}
		/// <summary>
		/// Flushes whatever is in the buffer to the underlying streams and also flushes the underlying stream asynchronously.
		/// </summary>
		/// <returns>Task object for this async operation.</returns>
		[DispId(122)]
		public VallaRel.Threading.Tasks.Task FlushAsync()
		{
			// Flushing is asynchronous, so output is guaranteed to be written only after the
			// returned Task completes.
			return (VallaRel.Threading.Tasks.Task)_DelegatingXmlDictionaryWriter.FlushAsync();
		}
		/// <summary>
		/// Writes out the specified name, ensuring that it is a valid NmToken according to the W3C XML 1.0 recommendation (http://www.w3.org/TR/1998/REC-xml-19980210#NT-Name).
		/// </summary>
		/// <param name="name">Name to write.</param>
		/// <returns>Task object for this async operation.</returns>
		[DispId(123)]
		public VallaRel.Threading.Tasks.Task WriteNmTokenAsync(string name)
		{
			return (VallaRel.Threading.Tasks.Task)_DelegatingXmlDictionaryWriter.WriteNmTokenAsync(name);
		}
		/// <summary>
		/// Writes out the specified name, ensuring that it is a valid Name according to the W3C XML 1.0 recommendation (http://www.w3.org/TR/1998/REC-xml-19980210#NT-Name).
		/// </summary>
		/// <param name="name">Name to write.</param>
		/// <returns>Task object for this async operation.</returns>
		[DispId(124)]
		public VallaRel.Threading.Tasks.Task WriteNameAsync(string name)
		{
			return (VallaRel.Threading.Tasks.Task)_DelegatingXmlDictionaryWriter.WriteNameAsync(name);
		}
		/// <summary>
		/// Writes a fully qualified name.
		/// </summary>
		/// <param name="localName">Local name to write.</param>
		/// <param name="ns">Namespace URI of the attribute.</param>
		/// <returns>Task object for this async operation.</returns>
		[DispId(125)]
		public VallaRel.Threading.Tasks.Task WriteQualifiedNameAsync(string localName, string ns)
		{
			return (VallaRel.Threading.Tasks.Task)_DelegatingXmlDictionaryWriter.WriteQualifiedNameAsync(localName, ns);
		}
		/// <summary>
		/// Writes out all the attributes owned by the current node, if it is an element, and moves to the next node.
		/// </summary>
		/// <param name="reader">The XML reader to copy.</param>
		/// <param name="defattr"><see langword="true" /> to copy the default attributes from the reader; otherwise, <see langword="false" />.</param>
		/// <returns>Task object for this async operation.</returns>
		[DispId(126)]
		public VallaRel.Threading.Tasks.Task WriteAttributesAsync(VallaRel.Xml.XmlReader reader, bool defattr)
		{
			// The reader is shared with the host, so the host should not read from it until the
			// returned Task completes.
			return (VallaRel.Threading.Tasks.Task)_DelegatingXmlDictionaryWriter.WriteAttributesAsync((System.Xml.XmlReader)reader, defattr);
		}
		/// <summary>
		/// Copies everything from the reader to the writer and moves the reader to the start of the next sibling asynchronously.
		/// </summary>
		/// <param name="reader">The XML reader to move.</param>
		/// <param name="defattr"><see langword="true" /> to copy the default attributes from the reader; otherwise, <see langword="false" />.</param>
		/// <returns>Task object for this async operation.</returns>
		[DispId(127)]
		public VallaRel.Threading.Tasks.Task WriteNodeAsync(VallaRel.Xml.XmlReader reader, bool defattr)
		{
			// The reader moves once the returned Task runs, so the host should not touch the
			// reader until that Task completes.
			return (VallaRel.Threading.Tasks.Task)_DelegatingXmlDictionaryWriter.WriteNodeAsync((System.Xml.XmlReader)reader, defattr);
		}
		/// <summary>
		/// Copies one node to the other node and moves the <see cref="System.Xml.XPath.XPathNavigator" /> to the start of the next sibling asynchronously.
		/// </summary>
		/// <param name="navigator">A <see cref="System.Xml.XPath.XPathNavigator" /> to move.</param>
		/// <param name="defattr"><see langword="true" /> to copy the default attributes on the navigator; otherwise, <see langword="false" />.</param>
		/// <returns>Task object for this async operation.</returns>
		[DispId(128)]
		public VallaRel.Threading.Tasks.Task WriteNodeAsync(VallaRel.Xml.XPath.XPathNavigator navigator, bool defattr)
		{
			// The navigator position changes as the returned Task runs.
			return (VallaRel.Threading.Tasks.Task)_DelegatingXmlDictionaryWriter.WriteNodeAsync((System.Xml.XPath.XPathNavigator)navigator, defattr);
		}
		/// <summary>
		/// Writes an element with the specified prefix, local name, namespace URI, and value.
		/// </summary>
		/// <param name="prefix">The namespace prefix of the element.  The prefix must not be a null reference.  You can pass String.Empty for a no namespace prefix.</param>
		/// <param name="localName">Local name of the element.</param>
		/// <param name="ns">Namespace URI of the element.</param>
		/// <param name="value">The value of the element to write.</param>
		/// <returns>Task object for this async operation.</returns>
		[DispId(129)]
		public VallaRel.Threading.Tasks.Task WriteElementStringAsync(string prefix, string localName, string ns, string value)
		{
			return (VallaRel.Threading.Tasks.Task)_DelegatingXmlDictionaryWriter.WriteElementStringAsync(prefix, localName, ns, value);
		}
		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		[DispId(130)]
		public override string ToString()
		{
			// The text comes from the inner writer, so wrappers around the same writer print
			// alike.
			return _DelegatingXmlDictionaryWriter.ToString();
		}
		/// <summary>
		/// Determines whether the specified object is equal to the current object.
		/// </summary>
		/// <param name="obj">The object to compare with the current object.</param>
		/// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
		[DispId(131)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped before comparison, so two separate wrappers around the
			// same writer compare equal. The result follows the inner writer's Equals, not
			// reference identity of the wrappers.
			return _DelegatingXmlDictionaryWriter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Determines whether the specified object is equal to the current object.
		/// </summary>
		/// <param name="obj">The object to compare with the current object.</param>
		/// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
		[DispId(132)]
		public bool Equals(ClrObject obj)
		{
			// This overload takes the ClrObject form a COM host passes. It unwraps the same way,
			// so it agrees with Equals(object) for the same wrapped value.
			return _DelegatingXmlDictionaryWriter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>A hash code for the current object.</returns>
		[DispId(133)]
		public override int GetHashCode()
		{
			// The hash comes from the inner writer, matching Equals, which also compares inner
			// objects. Keep both delegating, or wrappers used as dictionary keys stop finding each
			// other.
			return _DelegatingXmlDictionaryWriter.GetHashCode();
		}
		/// <summary>
		/// Returns a <see cref="VallaRel.Xml.XmlDictionaryWriter"/>  instance that is wrapped by this instance of <see cref="VallaRel.IdentityModel.DelegatingXmlDictionaryWriter" />.
		/// </summary>
		/// <returns>A <see cref="VallaRel.Xml.XmlDictionaryWriter"/>  instance that is wrapped by this instance of <see cref="VallaRel.IdentityModel.DelegatingXmlDictionaryWriter" />.</returns>
		[DispId(134)]
		public VallaRel.Xml.XmlDictionaryWriter AsXmlDictionaryWriter()
		{
			// The result is another wrapper over the same inner writer, not a copy. Closing or
			// disposing through either wrapper affects both.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Xml.XmlDictionaryWriter>(_DelegatingXmlDictionaryWriter);
		}
		/// <summary>
		/// Returns a <see cref="System.IDisposable"/>  instance that is wrapped by this instance of <see cref="VallaRel.IdentityModel.DelegatingXmlDictionaryWriter" />.
		/// </summary>
		/// <returns>A <see cref="System.IDisposable"/>  instance that is wrapped by this instance of <see cref="VallaRel.IdentityModel.DelegatingXmlDictionaryWriter" />.</returns>
		[DispId(135)]
		public IDisposable AsIDisposable()
		{
			// The returned IDisposable wraps the same inner writer. Disposing it disposes the
			// writer this wrapper still forwards to.
			return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_DelegatingXmlDictionaryWriter);
		}
		/// <summary>
		/// Returns a <see cref="VallaRel.Type"/> object that represents the wrapped CLR type <see cref="System.IdentityModel.DelegatingXmlDictionaryWriter" />
		/// </summary>
		/// <returns>A <see cref="VallaRel.Type"/> object that represents CLR type <see cref="System.IdentityModel.DelegatingXmlDictionaryWriter" /></returns>
		[DispId(136)]
		public Type GetType()
		{
			// This hides object.GetType with new public member semantics. It reports the wrapped
			// framework type only when called through this class. A call made through an
			// object-typed reference still goes to object.GetType and yields the wrapper type.
			return (Type)_DelegatingXmlDictionaryWriter.GetType();
		}
		/// <summary>
		/// Returns a <see cref="VallaRel.Type"/> object that represents the wrapper of the wrapped CLR type <see cref="System.IdentityModel.DelegatingXmlDictionaryWriter" />
		/// </summary>
		/// <returns>A <see cref="VallaRel.Type"/> object that represents wrapper of CLR type <see cref="System.IdentityModel.DelegatingXmlDictionaryWriter" /></returns>
		[DispId(137)]
		public Type GetWrappedType()
		{
			// This resolves to object.GetType on the wrapper itself, not on the inner writer.
			return (Type)base.GetType();
		}
		/// <summary>
		/// Returns the underlying <see cref="System.IdentityModel.DelegatingXmlDictionaryWriter" /> that is wrapped by this <see cref="VallaRel.IdentityModel.DelegatingXmlDictionaryWriter" />.
		/// </summary>
		/// <returns>The underlying <see cref="System.IdentityModel.DelegatingXmlDictionaryWriter" />.</returns>
		[DispId(138)]
		public object Unwrap()
		{
			// This returns the live inner reference. Anything the caller does to it, including
			// Close or Dispose, is seen by this wrapper.
			return _DelegatingXmlDictionaryWriter;
		}
		/// <summary>
		/// Returns a pointer to the wrapped underlying <see cref="System.IdentityModel.DelegatingXmlDictionaryWriter" />.
		/// </summary>
		/// <returns>The pointer.</returns>
		[DispId(139)]
		public IntPtr AsPointer()
		{
			// The pointer is taken from the inner writer, not from the wrapper.
			return VallaRel.Common.ClrUtils.AsPointer(_DelegatingXmlDictionaryWriter);
		}
		/// <summary>
		/// Returns this <see cref="VallaRel.IdentityModel.DelegatingXmlDictionaryWriter" />  instance as <see cref="VallaRel.ClrObject" />.
		/// </summary>
		/// <returns>This instance as <see cref="VallaRel.ClrObject" />.</returns>
		[DispId(140)]
		public ClrObject AsClrObject()
		{
			// This packages the inner writer, not this wrapper. Converting the result back through
			// the ClrObject operator produces a new wrapper instance.
			return VallaRel.Common.ClrUtils.AsClrObject(_DelegatingXmlDictionaryWriter);
		}
	}
}
