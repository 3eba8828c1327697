/*
 * Lets COM clients create System.Xml.XmlDictionaryReader instances through the library's static
 * factory methods, one method per native overload. Every method takes the same path: each
 * wrapper-typed argument is converted by explicit cast, the dictionary also passes through
 * ClrUtils.UnWrap, and ints and strings pass unchanged. The native factory is then called and its
 * reader is cast back to the wrapper XmlDictionaryReader. The class keeps no state, so calls are
 * independent and may come in any order. Where a close handler is accepted, a native delegate
 * captures it and converts the reader again when the native reader closes.
 */
namespace VallaRel.Xml {
	using VallaRel.Common;
	using VallaRel.IO;
	using VallaRel.Text;

	/// <summary>
	/// Factory surface for COM clients: each method converts wrapper arguments to their System.Xml
	/// counterparts, calls the matching static factory, and converts the result back to the wrapper
	/// type. DispIds must stay stable, since automation clients bind by number.
	/// </summary>
	public class XmlDictionaryReaderHelper {

		/// <summary>
		/// Upgrades an existing reader; the argument is cast to the native XmlReader first.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public XmlDictionaryReader CreateDictionaryReader(XmlReader reader) {
			// The native CreateDictionaryReader returns the reader itself when it already is a
			// dictionary reader and otherwise wraps it, so the cast back always sees an
			// XmlDictionaryReader.
			return (XmlDictionaryReader)System.Xml.XmlDictionaryReader.CreateDictionaryReader(
				(System.Xml.XmlReader)reader);
		}

		/// <summary>
		/// DispIds 1 to 9 build binary readers. 1 to 5 read a byte buffer and 6 to 9 read a stream,
		/// and each number in a group takes more arguments than the one before it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public XmlDictionaryReader CreateBinaryReader(ByteArray buffer, XmlDictionaryReaderQuotas quotas) {
			// With no offset or count, the whole converted byte[] is read, from index 0 to its
			// last byte.
			return (XmlDictionaryReader)System.Xml.XmlDictionaryReader.CreateBinaryReader(
				(byte[])buffer,
				(System.Xml.XmlDictionaryReaderQuotas)quotas);
		}

		/// <summary>
		/// Offset and count select a slice of the buffer. With a 100-byte buffer, offset 10 and
		/// count 50 expose bytes 10 through 59. The native factory rejects a slice that runs past
		/// the end, such as offset 60 with count 50.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public XmlDictionaryReader CreateBinaryReader(ByteArray buffer, int offset, int count, XmlDictionaryReaderQuotas quotas) {
			return (XmlDictionaryReader)System.Xml.XmlDictionaryReader.CreateBinaryReader(
				(byte[])buffer,
				offset,
				count,
				(System.Xml.XmlDictionaryReaderQuotas)quotas);
		}

		/// <summary>
		/// Adds a static dictionary, which the binary reader uses to resolve strings that the data
		/// refers to by id instead of spelling them out.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public XmlDictionaryReader CreateBinaryReader(ByteArray buffer, int offset, int count, IXmlDictionary dictionary, XmlDictionaryReaderQuotas quotas) {
			// Only the dictionary goes through ClrUtils.UnWrap after its cast; the other arguments
			// are converted by cast alone.
			return (XmlDictionaryReader)System.Xml.XmlDictionaryReader.CreateBinaryReader(
				(byte[])buffer,
				offset,
				count,
				ClrUtils.UnWrap<System.Xml.IXmlDictionary>((IXmlDictionary)dictionary),
				(System.Xml.XmlDictionaryReaderQuotas)quotas);
		}

		/// <summary>
		/// The session supplies dynamic dictionary strings on top of the static dictionary, so the
		/// binary data may refer to either set.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public XmlDictionaryReader CreateBinaryReader(ByteArray buffer, int offset, int count, IXmlDictionary dictionary, XmlDictionaryReaderQuotas quotas, XmlBinaryReaderSession session) {
			return (XmlDictionaryReader)System.Xml.XmlDictionaryReader.CreateBinaryReader(
				(byte[])buffer,
				offset,
				count,
				ClrUtils.UnWrap<System.Xml.IXmlDictionary>((IXmlDictionary)dictionary),
				(System.Xml.XmlDictionaryReaderQuotas)quotas,
				(System.Xml.XmlBinaryReaderSession)session);
		}

		/// <summary>
		/// The onClose parameter is captured by the anonymous delegate below, so the client handler
		/// stays referenced for as long as the native reader keeps that delegate.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public XmlDictionaryReader CreateBinaryReader(ByteArray buffer, int offset, int count, IXmlDictionary dictionary, XmlDictionaryReaderQuotas quotas, XmlBinaryReaderSession session, OnXmlDictionaryReaderClose onClose) {
			// A new native delegate is built on each call, so readers created by separate calls
			// never share a close bridge even if they are given the same handler.
			return (XmlDictionaryReader)System.Xml.XmlDictionaryReader.CreateBinaryReader(
				(byte[])buffer,
				offset,
				count,
				ClrUtils.UnWrap<System.Xml.IXmlDictionary>((IXmlDictionary)dictionary),
				(System.Xml.XmlDictionaryReaderQuotas)quotas,
				(System.Xml.XmlBinaryReaderSession)session,
				new System.Xml.OnXmlDictionaryReaderClose(delegate(System.Xml.XmlDictionaryReader reader) {
					// The wrapper callback is invoked with the wrapped reader, not the native one,
					// so the client sees the same type the factory returned. A null onClose is
					// still wrapped in a delegate, which then does nothing when the reader
					// closes.
					if (onClose != null) onClose((XmlDictionaryReader)reader);
				}));
		}

		/// <summary>
		/// The stream overloads mirror the buffer ones without offset and count, because the reader
		/// consumes the stream from its current position instead of a fixed slice.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public XmlDictionaryReader CreateBinaryReader(Stream stream, XmlDictionaryReaderQuotas quotas) {
			return (XmlDictionaryReader)System.Xml.XmlDictionaryReader.CreateBinaryReader(
				(System.IO.Stream)stream,
				(System.Xml.XmlDictionaryReaderQuotas)quotas);
		}

		/// <summary>
		/// Same dictionary conversion as the buffer overload with DispId 3, applied to stream
		/// input.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public XmlDictionaryReader CreateBinaryReader(Stream stream, IXmlDictionary dictionary, XmlDictionaryReaderQuotas quotas) {
			return (XmlDictionaryReader)System.Xml.XmlDictionaryReader.CreateBinaryReader(
				(System.IO.Stream)stream,
				ClrUtils.UnWrap<System.Xml.IXmlDictionary>((IXmlDictionary)dictionary),
				(System.Xml.XmlDictionaryReaderQuotas)quotas);
		}

		/// <summary>
		/// Stream counterpart of DispId 4, with the session cast to the native session type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public XmlDictionaryReader CreateBinaryReader(Stream stream, IXmlDictionary dictionary, XmlDictionaryReaderQuotas quotas, XmlBinaryReaderSession session) {
			return (XmlDictionaryReader)System.Xml.XmlDictionaryReader.CreateBinaryReader(
				(System.IO.Stream)stream,
				ClrUtils.UnWrap<System.Xml.IXmlDictionary>((IXmlDictionary)dictionary),
				(System.Xml.XmlDictionaryReaderQuotas)quotas,
				(System.Xml.XmlBinaryReaderSession)session);
		}

		/// <summary>
		/// Stream counterpart of DispId 5. Its close handling follows the same capture rule: the
		/// check for a null handler runs at close time, not here.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public XmlDictionaryReader CreateBinaryReader(Stream stream, IXmlDictionary dictionary, XmlDictionaryReaderQuotas quotas, XmlBinaryReaderSession session, OnXmlDictionaryReaderClose onClose) {
			return (XmlDictionaryReader)System.Xml.XmlDictionaryReader.CreateBinaryReader(
				(System.IO.Stream)stream,
				ClrUtils.UnWrap<System.Xml.IXmlDictionary>((IXmlDictionary)dictionary),
				(System.Xml.XmlDictionaryReaderQuotas)quotas,
				(System.Xml.XmlBinaryReaderSession)session,
				new System.Xml.OnXmlDictionaryReaderClose(delegate(System.Xml.XmlDictionaryReader reader) {
					// Same close bridge as the buffer overload: the native reader passed to the
					// handler is converted before the client callback runs.
					if (onClose != null) onClose((XmlDictionaryReader)reader);
				}));
		}

		/// <summary>
		/// DispIds 10 to 14 build text readers. The overloads without an encoding leave the native
		/// reader to detect the encoding from the bytes themselves.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public XmlDictionaryReader CreateTextReader(ByteArray buffer, XmlDictionaryReaderQuotas quotas) {
			return (XmlDictionaryReader)System.Xml.XmlDictionaryReader.CreateTextReader(
				(byte[])buffer,
				(System.Xml.XmlDictionaryReaderQuotas)quotas);
		}

		/// <summary>
		/// Same slice rule as the binary buffer overload: offset 0 and count equal to the buffer
		/// length read everything.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public XmlDictionaryReader CreateTextReader(ByteArray buffer, int offset, int count, XmlDictionaryReaderQuotas quotas) {
			return (XmlDictionaryReader)System.Xml.XmlDictionaryReader.CreateTextReader(
				(byte[])buffer,
				offset,
				count,
				(System.Xml.XmlDictionaryReaderQuotas)quotas);
		}

		/// <summary>
		/// An explicit encoding is cast to System.Text.Encoding and fixes how the bytes are
		/// decoded. Text readers take no dictionary or session, since those belong to the binary
		/// format.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public XmlDictionaryReader CreateTextReader(ByteArray buffer, int offset, int count, Encoding encoding, XmlDictionaryReaderQuotas quotas, OnXmlDictionaryReaderClose onClose) {
			return (XmlDictionaryReader)System.Xml.XmlDictionaryReader.CreateTextReader(
				(byte[])buffer,
				offset,
				count,
				(System.Text.Encoding)encoding,
				(System.Xml.XmlDictionaryReaderQuotas)quotas,
				new System.Xml.OnXmlDictionaryReaderClose(delegate(System.Xml.XmlDictionaryReader reader) {
					// The callback fires when the returned reader is closed; conversion happens
					// per call, so the client may get a different wrapper instance than the one
					// first returned.
					if (onClose != null) onClose((XmlDictionaryReader)reader);
				}));
		}

		/// <summary>
		/// Text reader over a stream with encoding detection and no close handler.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public XmlDictionaryReader CreateTextReader(Stream stream, XmlDictionaryReaderQuotas quotas) {
			return (XmlDictionaryReader)System.Xml.XmlDictionaryReader.CreateTextReader(
				(System.IO.Stream)stream,
				(System.Xml.XmlDictionaryReaderQuotas)quotas);
		}

		/// <summary>
		/// The only stream text overload that fixes the encoding, and it also requires a close
		/// handler argument, although that argument may be null.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public XmlDictionaryReader CreateTextReader(Stream stream, Encoding encoding, XmlDictionaryReaderQuotas quotas, OnXmlDictionaryReaderClose onClose) {
			return (XmlDictionaryReader)System.Xml.XmlDictionaryReader.CreateTextReader(
				(System.IO.Stream)stream,
				(System.Text.Encoding)encoding,
				(System.Xml.XmlDictionaryReaderQuotas)quotas,
				new System.Xml.OnXmlDictionaryReaderClose(delegate(System.Xml.XmlDictionaryReader reader) {
					// Closing bridge for the stream text reader; the client callback runs inside
					// the native Close call, so exceptions it throws surface from Close.
					if (onClose != null) onClose((XmlDictionaryReader)reader);
				}));
		}

		/// <summary>
		/// DispIds 15 to 22 build MTOM readers. 15 to 18 read a stream and 19 to 22 read a buffer
		/// slice. Each accepts either a single encoding or an array of allowed encodings.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public XmlDictionaryReader CreateMtomReader(Stream stream, Encoding encoding, XmlDictionaryReaderQuotas quotas) {
			return (XmlDictionaryReader)System.Xml.XmlDictionaryReader.CreateMtomReader(
				(System.IO.Stream)stream,
				(System.Text.Encoding)encoding,
				(System.Xml.XmlDictionaryReaderQuotas)quotas);
		}

		/// <summary>
		/// The EncodingArray is converted to Encoding[] in a single cast rather than element by
		/// element.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public XmlDictionaryReader CreateMtomReader(Stream stream, EncodingArray encodings, XmlDictionaryReaderQuotas quotas) {
			return (XmlDictionaryReader)System.Xml.XmlDictionaryReader.CreateMtomReader(
				(System.IO.Stream)stream,
				(System.Text.Encoding[])encodings,
				(System.Xml.XmlDictionaryReaderQuotas)quotas);
		}

		/// <summary>
		/// contentType is a plain string and is passed through unchanged, so the client supplies
		/// the MIME content type directly.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public XmlDictionaryReader CreateMtomReader(Stream stream, EncodingArray encodings, string contentType, XmlDictionaryReaderQuotas quotas) {
			return (XmlDictionaryReader)System.Xml.XmlDictionaryReader.CreateMtomReader(
				(System.IO.Stream)stream,
				(System.Text.Encoding[])encodings,
				contentType,
				(System.Xml.XmlDictionaryReaderQuotas)quotas);
		}

		/// <summary>
		/// maxBufferSize is passed through as an int and limits how much the MTOM reader may
		/// buffer. Other MTOM overloads leave that limit to the native factory's default.
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public XmlDictionaryReader CreateMtomReader(Stream stream, EncodingArray encodings, string contentType, XmlDictionaryReaderQuotas quotas, int maxBufferSize, OnXmlDictionaryReaderClose onClose) {
			return (XmlDictionaryReader)System.Xml.XmlDictionaryReader.CreateMtomReader(
				(System.IO.Stream)stream,
				(System.Text.Encoding[])encodings,
				contentType,
				(System.Xml.XmlDictionaryReaderQuotas)quotas,
				maxBufferSize,
				new System.Xml.OnXmlDictionaryReaderClose(delegate(System.Xml.XmlDictionaryReader reader) {
					// Close bridge for the MTOM stream reader, converting the native reader before
					// calling the client handler.
					if (onClose != null) onClose((XmlDictionaryReader)reader);
				}));
		}

		/// <summary>
		/// Buffer MTOM reader with a single encoding. The offset and count slice rule is the same
		/// as for the binary and text buffer overloads.
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public XmlDictionaryReader CreateMtomReader(ByteArray buffer, int offset, int count, Encoding encoding, XmlDictionaryReaderQuotas quotas) {
			return (XmlDictionaryReader)System.Xml.XmlDictionaryReader.CreateMtomReader(
				(byte[])buffer,
				offset,
				count,
				(System.Text.Encoding)encoding,
				(System.Xml.XmlDictionaryReaderQuotas)quotas);
		}

		/// <summary>
		/// Like DispId 19, but any encoding in the array is accepted.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public XmlDictionaryReader CreateMtomReader(ByteArray buffer, int offset, int count, EncodingArray encodings, XmlDictionaryReaderQuotas quotas) {
			return (XmlDictionaryReader)System.Xml.XmlDictionaryReader.CreateMtomReader(
				(byte[])buffer,
				offset,
				count,
				(System.Text.Encoding[])encodings,
				(System.Xml.XmlDictionaryReaderQuotas)quotas);
		}

		/// <summary>
		/// Adds the content type to the buffer form, matching what DispId 17 adds for streams.
		/// </summary>
		[System.Runtime.InteropServices.DispId(21)]
		public XmlDictionaryReader CreateMtomReader(ByteArray buffer, int offset, int count, EncodingArray encodings, string contentType, XmlDictionaryReaderQuotas quotas) {
			return (XmlDictionaryReader)System.Xml.XmlDictionaryReader.CreateMtomReader(
				(byte[])buffer,
				offset,
				count,
				(System.Text.Encoding[])encodings,
				contentType,
				(System.Xml.XmlDictionaryReaderQuotas)quotas);
		}

		/// <summary>
		/// The fullest buffer MTOM overload. It carries every argument of DispId 21 plus the buffer
		/// limit and the close handler, in the same order as the native method.
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]
		public XmlDictionaryReader CreateMtomReader(ByteArray buffer, int offset, int count, EncodingArray encodings, string contentType, XmlDictionaryReaderQuotas quotas, int maxBufferSize, OnXmlDictionaryReaderClose onClose) {
			return (XmlDictionaryReader)System.Xml.XmlDictionaryReader.CreateMtomReader(
				(byte[])buffer,
				offset,
				count,
				(System.Text.Encoding[])encodings,
				contentType,
				(System.Xml.XmlDictionaryReaderQuotas)quotas,
				maxBufferSize,
				new System.Xml.OnXmlDictionaryReaderClose(delegate(System.Xml.XmlDictionaryReader reader) {
					// Close bridge for the MTOM buffer reader; same conversion rule as the other
					// overloads.
					if (onClose != null) onClose((XmlDictionaryReader)reader);
				}));
		}
	}
}
