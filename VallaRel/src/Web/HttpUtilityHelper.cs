#pragma warning disable 1591

namespace VallaRel.Web {
	using System;
	using System.Runtime.InteropServices;
	using System.Web;
	using VallaRel.Collections.Specialized;
	using VallaRel.Common;
	using VallaRel.IO;
	using VallaRel.Text;
	using VallaRel.Web;

	/// <summary>
	/// An instance class that holds no state, so scripting clients can reach the static HttpUtility
	/// methods by creating an object. Every method forwards its arguments unchanged, so null, empty
	/// and encoding behaviour is that of HttpUtility.
	/// </summary>
	public class HttpUtilityHelper {

		/// <summary>
		///		Converts a string that has been HTML-encoded into a decoded string.
		/// </summary>
		/// <param name="s">The string to decode. </param>
		/// <returns>The decoded string.</returns>
		[DispId ( 0 )]
		public String HtmlDecode ( String s ) {

			return System.Web.HttpUtility.HtmlDecode( s );

		}

		/// <summary>
		///		Converts a string that has been HTML-encoded into a decoded string, and sends the decoded string to a <see cref="T:System.IO.TextWriter"/> output stream.
		/// </summary>
		/// <param name="s">The string to decode. </param>
		/// <param name="output">The <see cref="T:System.IO.TextWriter"/> output stream containing the decoded string. </param>
		[DispId ( 1 )]
		public void HtmlDecode( String s, TextWriter output ) {

			// The decoded text goes to the native writer that the cast produces; nothing is
			// returned.
			System.Web.HttpUtility.HtmlDecode( s, (System.IO.TextWriter)output );

		}

		/// <summary>
		///		Converts a string to an HTML-encoded string.
		/// </summary>
		/// <param name="s">The string to HTML-encode. </param>
		/// <returns>The HTML-encoded text.</returns>
		[DispId ( 2 )]
		public String HtmlEncode ( String s ) {

			return System.Web.HttpUtility.HtmlEncode( s );

		}

		/// <summary>
		///		Converts an object's string representation into an HTML-encoded string, and returns the encoded string.
		/// </summary>
		/// <param name="value">The object to encode. </param>
		/// <returns>The HTML-encoded text.</returns>
		[DispId ( 3 )]
		public String HtmlEncode ( Object value ) {

			// Unwraps the argument first, so a wrapper is encoded by the string form of the native
			// object it holds.
			return System.Web.HttpUtility.HtmlEncode( value.UnwrapObject() );

		}

		/// <summary>
		/// Overload for scripting handles; the handle is unwrapped to its native object before
		/// encoding.
		/// </summary>
		[DispId ( 4 )]
		public String HtmlEncode ( ClrObject value ) {

			return System.Web.HttpUtility.HtmlEncode( value.UnwrapObject() );

		}

		/// <summary>
		///		Converts the string to an HTML-encoded string, and sends the encoded string to a <see cref="T:System.IO.TextWriter"/> output stream.
		/// </summary>
		/// <param name="s">The string to encode. </param>
		/// <param name="output">The <see cref="T:System.IO.TextWriter"/> output stream containing the encoded string. </param>
		[DispId ( 5 )]
		public void HtmlEncode ( String s, TextWriter output ) {

			// Writes the encoded text to the native writer and returns nothing.
			System.Web.HttpUtility.HtmlEncode( s, (System.IO.TextWriter)output );

		}

		/// <summary>
		///		Encodes a string for use in an HTML attribute.
		/// </summary>
		/// <param name="s">The string to encode. </param>
		/// <returns>The HTML-encoded text.</returns>
		[DispId ( 6 )]
		public String HtmlAttributeEncode ( String s ) {

			return System.Web.HttpUtility.HtmlAttributeEncode( s );

		}

		/// <summary>
		///		Encodes a string for use in an HTML attribute, and sends the encoded string to a <see cref="T:System.IO.TextWriter"/> output stream.
		/// </summary>
		/// <param name="s">The string to encode. </param>
		/// <param name="output">The <see cref="T:System.IO.TextWriter"/> output stream containing the encoded text. </param>
		[DispId ( 7 )]
		public void HtmlAttributeEncode ( String s, TextWriter output ) {

			System.Web.HttpUtility.HtmlAttributeEncode( s, (System.IO.TextWriter)output );

		}

		/// <summary>
		///		Parses a query string into a <see cref="T:System.Collections.Specialized.NameValueCollection" /> using UTF8 encoding and ignoring invalid sequences.
		/// </summary>
		/// <param name="query">The query string to parse. </param>
		/// <returns>A <see cref="System.Collections.Specialized.NameValueCollection"/> of query parameters and values.</returns>
		[DispId ( 8 )]
		public NameValueCollection ParseQueryString ( String query ) {

			// Converts the native collection to the library NameValueCollection. Repeated keys
			// follow the native parser.
			return (NameValueCollection)System.Web.HttpUtility.ParseQueryString( query );

		}

		/// <summary>
		///		Parses a query string into a <see cref="T:System.Collections.Specialized.NameValueCollection"/> using a specified encoding and ignoring invalid sequences.
		/// </summary>
		/// <param name="query">The query string to parse. </param>
		/// <param name="encoding">The encoding to use for parsing. </param>
		/// <returns>A <see cref="System.Collections.Specialized.NameValueCollection"/> of query parameters and values.</returns>
		[DispId ( 9 )]
		public NameValueCollection ParseQueryString ( String query, Encoding encoding ) {

			// The library Encoding is cast to System.Text.Encoding before parsing.
			return (NameValueCollection)System.Web.HttpUtility.ParseQueryString( query, (System.Text.Encoding)encoding );

		}

		/// <summary>
		///		Converts a string into an URL-encoded string.
		/// </summary>
		/// <param name="str">The string to encode. </param>
		/// <returns>An encoded string.</returns>
		[DispId ( 10 )]
		public String UrlEncode ( String str ) {

			return System.Web.HttpUtility.UrlEncode( str );

		}

		/// <summary>
		/// Path encoding is a separate native method from UrlEncode, and the two can give different
		/// output for the same input.
		/// </summary>
		[DispId ( 11 )]
		public String UrlPathEncode ( String str ) {

			return System.Web.HttpUtility.UrlPathEncode( str );

		}

		/// <summary>
		///		Converts a string into an URL-encoded string.
		/// </summary>
		/// <param name="str">The string to encode. </param>
		/// <param name="e">The <see cref="T:System.Text.Encoding"/> to use. </param>
		/// <returns>An encoded string.</returns>
		[DispId ( 12 )]
		public String UrlEncode ( String str, Encoding e ) {

			return System.Web.HttpUtility.UrlEncode( str, (System.Text.Encoding)e );

		}

		/// <summary>
		///		Converts a byte array into a URL-encoded string using the default encoding.
		/// </summary>
		/// <param name="bytes">The array of type byte to encode. </param>
		/// <returns>An encoded string.</returns>
		[DispId ( 13 )]
		public String UrlEncode ( ByteArray bytes ) {

			// The ByteArray is cast to byte[], and the default encoding of the native method
			// applies.
			return System.Web.HttpUtility.UrlEncode( (byte[])bytes );

		}

		/// <summary>
		///		Converts an array of 8-bit unsigned integers into a URL-encoded string.
		/// </summary>
		/// <param name="bytes">The array of type byte to encode. </param>
		/// <param name="offset">The offset, in bytes, to begin encoding from within the <paramref name="bytes"/> array.</param>
		/// <param name="count">The number of elements of the <paramref name="bytes"/> array to encode.</param>
		/// <returns>An encoded string.</returns>
		[DispId ( 14 )]
		public String UrlEncode ( ByteArray bytes, Int32 offset, Int32 count ) {

			// The offset and count are checked by the native method; an out-of-range pair raises
			// its exception here.
			return System.Web.HttpUtility.UrlEncode( (byte[])bytes, offset, count );

		}

		/// <summary>
		///		Converts a string in URL encoding into a byte array.
		/// </summary>
		/// <param name="str">The string to encode. </param>
		/// <returns>The encoded bytes.</returns>
		[DispId ( 15 )]
		public ByteArray UrlEncodeToBytes ( String str ) {

			// The native byte[] result is converted to ByteArray.
			return (ByteArray)System.Web.HttpUtility.UrlEncodeToBytes( str );

		}

		/// <summary>
		///		Converts a string in URL encoding into a byte array, using the specified encoding object.
		/// </summary>
		/// <param name="str">The string to encode. </param>
		/// <param name="e">The <see cref="T:System.Text.Encoding"/> to use. </param>
		/// <returns>The encoded bytes.</returns>
		[DispId ( 16 )]
		public ByteArray UrlEncodeToBytes ( string str, Encoding e ) {

			return (ByteArray)System.Web.HttpUtility.UrlEncodeToBytes( str, (System.Text.Encoding)e );

		}

		/// <summary>
		///		Converts an array of 8-bit unsigned integers into a URL-encoded array of bytes.
		/// </summary>
		/// <param name="bytes">The array of type byte to encode. </param>
		/// <returns>The encoded bytes.</returns>
		[DispId ( 17 )]
		public ByteArray UrlEncodeToBytes ( ByteArray bytes ) {

			return (ByteArray)System.Web.HttpUtility.UrlEncodeToBytes( (byte[])bytes );

		}

		/// <summary>
		///		Converts an array of 8-bit unsigned integers into a URL-encoded array of bytes.
		/// </summary>
		/// <param name="bytes">The array of type byte to encode. </param>
		/// <param name="offset">The offset, in bytes, to begin encoding from within the <paramref name="bytes"/>array.</param>
		/// <param name="count">The number of elements of the <paramref name="bytes"/> array to encode.</param>
		/// <returns>The encoded bytes.</returns>
		[DispId ( 18 )]
		public ByteArray UrlEncodeToBytes ( ByteArray bytes, Int32 offset, Int32 count ) {

			// The same range rules as the offset overload of UrlEncode apply.
			return (ByteArray)System.Web.HttpUtility.UrlEncodeToBytes( (byte[])bytes, offset, count );

		}

		/// <summary>
		///		Converts a URL-encoded string into a decoded string.
		/// </summary>
		/// <param name="str">The string to decode. </param>
		/// <returns>The decoded string.</returns>
		[DispId ( 19 )]
		public String UrlDecode ( String str ) {

			return System.Web.HttpUtility.UrlDecode( str );

		}

		/// <summary>
		///		Converts a URL-encoded string into a decoded string, using the specified encoding object.
		/// </summary>
		/// <param name="str">The string to decode. </param>
		/// <param name="e">The <see cref="T:System.Text.Encoding"/> that specifies the decoding scheme. </param>
		/// <returns>The decoded string.</returns>
		[DispId ( 20 )]
		public String UrlDecode ( String str, Encoding e ) {

			return System.Web.HttpUtility.UrlDecode( str, (System.Text.Encoding)e );

		}

		/// <summary>
		///		Converts an URL-encoded array of bytes into a decoded string using the specified encoding object.
		/// </summary>
		/// <param name="bytes">The array of type <see cref="T:System.Byte"/> to decode. </param>
		/// <param name="e">The <see cref="T:System.Text.Encoding"/> that specifies the decoding scheme. </param>
		/// <returns>The decoded string.</returns>
		[DispId ( 21 )]
		public String UrlDecode ( ByteArray bytes, Encoding e ) {

			// The byte input is decoded using the encoding that is passed in.
			return System.Web.HttpUtility.UrlDecode( (byte[])bytes, (System.Text.Encoding)e );

		}

		/// <summary>
		///		Converts an array of bytes into a decoded string using the specified encoding object, starting at the specified position in the array and continuing for the specified number of bytes.
		/// </summary>
		/// <param name="bytes">The array of type byte to decode. </param>
		/// <param name="offset">The position in the <paramref name="bytes"/> array at which decoding begins.</param>
		/// <param name="count">The number of bytes to decode.</param>
		/// <param name="e">The <see cref="T:System.Text.Encoding"/> that specifies the decoding scheme. </param>
		/// <returns>The decoded string.</returns>
		[DispId ( 22 )]
		public String UrlDecode ( ByteArray bytes, Int32 offset, Int32 count, Encoding e ) {

			// The offset and count must lie within the array; the native call enforces this.
			return System.Web.HttpUtility.UrlDecode( (byte[])bytes, offset, count, (System.Text.Encoding)e );

		}

		/// <summary>
		///		Converts a URL-encoded string into a decoded array of bytes.
		/// </summary>
		/// <param name="str">The string to decode. </param>
		/// <returns>The decoded bytes.</returns>
		[DispId ( 23 )]
		public ByteArray UrlDecodeToBytes ( String str ) {

			return (ByteArray)System.Web.HttpUtility.UrlDecodeToBytes( str );

		}

		/// <summary>
		///		Converts a URL-encoded string into a decoded array of bytes using the specified encoding object.
		/// </summary>
		/// <param name="str">The string to decode. </param>
		/// <param name="e">The <see cref="T:System.Text.Encoding"/> that specifies the decoding scheme. </param>
		/// <returns>The decoded bytes.</returns>
		[DispId ( 24 )]
		public ByteArray UrlDecodeToBytes ( String str, Encoding e ) {

			return (ByteArray)System.Web.HttpUtility.UrlDecodeToBytes( str, (System.Text.Encoding)e );

		}

		/// <summary>
		///		Converts a byte array that was encoded by using the <see cref="UrlEncodeToBytes(string)"/> method of the <see cref="T:System.Web.HttpServerUtility"/> class back to its original byte array form.
		/// </summary>
		/// <param name="bytes">An array of bytes to decode.</param>
		/// <returns>The decoded bytes.</returns>
		[DispId ( 25 )]
		public ByteArray UrlDecodeToBytes ( ByteArray bytes ) {

			// The bytes are decoded back to bytes, with no text encoding step.
			return (ByteArray)System.Web.HttpUtility.UrlDecodeToBytes( (byte[])bytes );

		}

		/// <summary>
		///		Converts a byte array that was encoded by using the <see cref="UrlEncodeToBytes(string)"/> method of the <see cref="T:System.Web.HttpServerUtility"/> class back to its original byte array form.
		/// </summary>
		/// <param name="bytes">An array of bytes to decode.</param>
		/// <param name="offset">The starting position in the <paramref name="bytes"/> array to decode.</param>
		/// <param name="count">The number of bytes to decode.</param>
		/// <returns>The decoded bytes.</returns>
		[DispId ( 26 )]
		public ByteArray UrlDecodeToBytes ( ByteArray bytes, Int32 offset, Int32 count ) {

			// The range is checked by the native method.
			return (ByteArray)System.Web.HttpUtility.UrlDecodeToBytes( (byte[])bytes, offset, count );

		}

		/// <summary>
		/// Encodes for a JavaScript string literal without adding surrounding quotes.
		/// </summary>
		[DispId ( 27 )]
		public String JavaScriptStringEncode ( String value ) {

			return System.Web.HttpUtility.JavaScriptStringEncode( value );

		}

		/// <summary>
		/// When addDoubleQuotes is true, the encoded result is wrapped in double quotes.
		/// </summary>
		[DispId ( 28 )]
		public String JavaScriptStringEncode ( String value, Boolean addDoubleQuotes ) {

			return System.Web.HttpUtility.JavaScriptStringEncode( value, addDoubleQuotes );

		}

	} // HttpUtilityHelper

} // VallaRel.Web
