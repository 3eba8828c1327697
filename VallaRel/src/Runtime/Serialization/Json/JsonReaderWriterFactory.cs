/*
 * Creates JSON readers and writers for a host by forwarding each overload to the matching static
 * framework JsonReaderWriterFactory method. The class has no fields, so every instance behaves
 * alike and calls share no state. Results come back as host XmlDictionaryReader and
 * XmlDictionaryWriter values through conversion of the framework objects. Overloads that accept a
 * close callback wrap it in a lambda before the call.
 */
using VallaRel.Common;

namespace VallaRel.Runtime.Serialization.Json
{
	public class JsonReaderWriterFactory
	{

		#region JsonReaderWriterFactory( VallaRel )
		#region Methods

		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.Xml.XmlDictionaryReader CreateJsonReader(VallaRel.IO.Stream stream, VallaRel.Xml.XmlDictionaryReaderQuotas quotas)
		{
			// quotas limit what the reader accepts and are handed through unchanged; no encoding
			// or close callback is passed.
			return System.Runtime.Serialization.Json.JsonReaderWriterFactory.CreateJsonReader(stream, quotas);
		}

		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Xml.XmlDictionaryReader CreateJsonReader(ByteArray buffer, VallaRel.Xml.XmlDictionaryReaderQuotas quotas)
		{
			return System.Runtime.Serialization.Json.JsonReaderWriterFactory.CreateJsonReader(buffer, quotas);
		}

		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.Xml.XmlDictionaryReader CreateJsonReader(VallaRel.IO.Stream stream, VallaRel.Text.Encoding encoding, VallaRel.Xml.XmlDictionaryReaderQuotas quotas, VallaRel.Xml.OnXmlDictionaryReaderClose onClose)
		{
			// The host onClose is wrapped in a lambda, which skips a null onClose when the
			// reader is closed.
			return System.Runtime.Serialization.Json.JsonReaderWriterFactory.CreateJsonReader(stream, encoding, quotas, (System.Xml.XmlDictionaryReader reader) => { onClose?.Invoke(reader); });
		}

		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Xml.XmlDictionaryReader CreateJsonReader(ByteArray buffer, int offset, int count, VallaRel.Xml.XmlDictionaryReaderQuotas quotas)
		{
			// offset and count select the slice of buffer to read; they are not validated here, so
			// bad ranges fail inside the framework call.
			return System.Runtime.Serialization.Json.JsonReaderWriterFactory.CreateJsonReader(buffer, offset, count, quotas);
		}

		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Xml.XmlDictionaryReader CreateJsonReader(ByteArray buffer, int offset, int count, VallaRel.Text.Encoding encoding, VallaRel.Xml.XmlDictionaryReaderQuotas quotas, VallaRel.Xml.OnXmlDictionaryReaderClose onClose)
		{
			// Same lambda adaptation as the stream overload above, applied to a byte range.
			return System.Runtime.Serialization.Json.JsonReaderWriterFactory.CreateJsonReader(buffer, offset, count, encoding, quotas, (System.Xml.XmlDictionaryReader reader) => { onClose?.Invoke(reader); });
		}

		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.Xml.XmlDictionaryWriter CreateJsonWriter(VallaRel.IO.Stream stream)
		{
			// The simplest writer overload; encoding and stream ownership are left to the
			// framework's defaults.
			return System.Runtime.Serialization.Json.JsonReaderWriterFactory.CreateJsonWriter(stream);
		}

		[System.Runtime.InteropServices.DispId(6)]
		public VallaRel.Xml.XmlDictionaryWriter CreateJsonWriter(VallaRel.IO.Stream stream, VallaRel.Text.Encoding encoding)
		{
			return System.Runtime.Serialization.Json.JsonReaderWriterFactory.CreateJsonWriter(stream, encoding);
		}

		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Xml.XmlDictionaryWriter CreateJsonWriter(VallaRel.IO.Stream stream, VallaRel.Text.Encoding encoding, bool ownsStream)
		{
			// ownsStream decides whether closing the writer also closes the stream; with false the
			// caller must dispose the stream itself.
			return System.Runtime.Serialization.Json.JsonReaderWriterFactory.CreateJsonWriter(stream, encoding, ownsStream);
		}

		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Xml.XmlDictionaryWriter CreateJsonWriter(VallaRel.IO.Stream stream, VallaRel.Text.Encoding encoding, bool ownsStream, bool indent)
		{
			// indent set to true makes the writer lay the JSON out across lines instead of one
			// run.
			return System.Runtime.Serialization.Json.JsonReaderWriterFactory.CreateJsonWriter(stream, encoding, ownsStream, indent);
		}

		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.Xml.XmlDictionaryWriter CreateJsonWriter(VallaRel.IO.Stream stream, VallaRel.Text.Encoding encoding, bool ownsStream, bool indent, string indentChars)
		{
			// indentChars supplies the text written for each indent level when indent is true.
			return System.Runtime.Serialization.Json.JsonReaderWriterFactory.CreateJsonWriter(stream, encoding, ownsStream, indent, indentChars);
		}

		#endregion
		#endregion
		#region JsonReaderWriterFactory( .NET 4.5.2 )
		#endregion
	}
}
