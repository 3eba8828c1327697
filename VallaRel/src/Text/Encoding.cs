using VallaRel.Common;
using System;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;

namespace VallaRel.Text
{
    /// <summary>
    /// Represents a character encoding.
    /// </summary>
    [ComVisible(true)]
    [Guid(ClrConstants.Text_Encoding_InterfaceGuid)]
    [ComDefaultInterface(typeof(IClrObject))]
    public class Encoding : IClrObject
    {
        /// <summary>
        /// Holds the wrapped runtime encoding. Every member forwards to it, so a wrapper built with
        /// null fails on first use; the conversion operators below never build such a wrapper.
        /// </summary>
        private System.Text.Encoding _Encoding = null;

        /// <summary>
        /// Initializes a new instance of Encoding.
        /// </summary>
        public Encoding(System.Text.Encoding encoding)
        {
            // The encoding is stored as given and not copied, so changes made through this
            // wrapper, such as setting a fallback, are visible to every other holder of the same
            // runtime object.
            _Encoding = encoding;
        }

        #region [ Static Interface ]

        /// <summary>
        /// Implicit convert to Encoding.
        /// </summary>
        public static implicit operator Encoding(System.Text.Encoding encoding)
        {
            // A null runtime encoding maps to a null wrapper rather than to an empty wrapper, so
            // null round-trips unchanged in both directions.
            if (encoding != null)
                return new Encoding(encoding);

            return null;
        }

        /// <summary>
        /// Implicit convert to Encoding.
        /// </summary>
        public static implicit operator System.Text.Encoding(Encoding encoding)
        {
            // Returns the very instance that was wrapped, not a copy, so reference equality with
            // the original holds after a round trip.
            if (encoding != null)
                return encoding._Encoding;

            return null;
        }

        /// <summary>
        /// Implicit convert to Encoding.
        /// </summary>
        public static implicit operator Encoding(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the unwrapped object is not a
            // System.Text.Encoding, so a ClrObject holding any other type fails here rather than
            // later.
            if (rObject != null)
                return new Encoding((System.Text.Encoding)ClrUtils.UnwrapObject(rObject));

            return null;
        }
        /// <summary>
        /// Implicit convert to Encoding.
        /// </summary>
        public static implicit operator ClrObject(Encoding encoding)
        {
            // Converts through the runtime object, not through this wrapper, so the ClrObject
            // describes the encoding itself.
            if (encoding != null)
                return encoding._Encoding.AsClrObject();

            return null;
        }

        #endregion

        #region [ Interface ]

        /// <summary>
        /// Gets a value indicating the name of the current Encoding that can be used with mail agent body tags.
        /// </summary>
        [DispId(0)]
        public string BodyName { get { return _Encoding.BodyName; } }

        /// <summary>
        /// Gets a human-readable description of the current encoding.
        /// </summary>
        [DispId(1)]
        public string EncodingName { get { return _Encoding.EncodingName; } }

        /// <summary>
        /// Gets a value indicating the name of the current Encoding that can be used with mail agent header tags.
        /// </summary>
        [DispId(2)]
        public string HeaderName { get { return _Encoding.HeaderName; } }

        /// <summary>
        /// Gets a value indicating the IANA name of the current Encoding.
        /// </summary>
        [DispId(3)]
        public string WebName { get { return _Encoding.WebName; } }

        /// <summary>
        /// Gets the Windows operating system code page that is most closely associated with the current encoding.
        /// </summary>
        [DispId(4)]
        public int WindowsCodePage { get { return _Encoding.WindowsCodePage; } }

        /// <summary>
        /// Gets a value indicating whether the current encoding can be used by browser clients for displaying content.
        /// </summary>
        [DispId(5)]
        public bool IsBrowserDisplay { get { return _Encoding.IsBrowserDisplay; } }

        /// <summary>
        /// Gets a value indicating whether the current encoding can be used by browser clients for saving content.
        /// </summary>
        [DispId(6)]
        public bool IsBrowserSave { get { return _Encoding.IsBrowserSave; } }

        /// <summary>
        /// Gets a value indicating whether the current encoding can be used by mail and news clients for displaying content.
        /// </summary>
        [DispId(7)]
        public bool IsMailNewsDisplay { get { return _Encoding.IsMailNewsDisplay; } }

        /// <summary>
        /// Gets a value indicating whether the current encoding can be used by mail and news clients for saving content.
        /// </summary>
        [DispId(8)]
        public bool IsMailNewsSave { get { return _Encoding.IsMailNewsSave; } }

        /// <summary>
        /// Gets a value indicating whether the current encoding uses single-byte code points.
        /// </summary>
        [DispId(9)]
        public bool IsSingleByte { get { return _Encoding.IsSingleByte; } }

        /// <summary>
        /// Gets or sets a value that indicates the EncoderFallback object for the current Encoding object.
        /// </summary>
        [DispId(10)]
        public EncoderFallback EncoderFallback
		{
			// Setting a fallback on a read-only encoding, such as the shared static instances,
			// throws InvalidOperationException; use Clone_ first to get a writable copy.
			get { return _Encoding.EncoderFallback; }
			set { _Encoding.EncoderFallback = value; }
		}

        /// <summary>
        /// Gets or sets a value indicating the DecoderFallback object for the current Encoding object.
        /// </summary>
        [DispId(11)]
        public DecoderFallback DecoderFallback
		{
			get { return _Encoding.DecoderFallback; }
			set { _Encoding.DecoderFallback = value; }
		}

        /// <summary>
        /// Gets a value indicating whether the current Encoding object is read-only.
        /// </summary>
        [DispId(12)]
        public bool IsReadOnly { get { return _Encoding.IsReadOnly; } }

        /// <summary>
        /// When overridden in a derived class, gets the code page identifier of the current Encoding.
        /// </summary>
        [DispId(13)]
        public int CodePage { get { return _Encoding.CodePage; } }

        /// <summary>
        /// Returns a Byte array containing the encoding memory stream's preamble.
        /// </summary>
        [DispId(14)]
        public ByteArray GetPreamble()
		{
			return _Encoding.GetPreamble();
		}

        /// <summary>
        /// Returns the runtime clone as a plain object, for callers that take the value unchanged;
        /// Clone_ returns the same clone already converted to ClrObject.
        /// </summary>
        [DispId(15)]
        public object Clone()
		{
			// A clone of an encoding is writable even when the source is read-only, which makes
			// this the way to change fallbacks on a shared encoding.
			return _Encoding.Clone();
		}

        [DispId(16)]
        public ClrObject Clone_()
		{
			return _Encoding.Clone().AsClrObject();
		}

        /// <summary>
        /// When overridden in a derived class, calculates the number of bytes produced by encoding a set of characters from the specified character array.
        /// </summary>
        [DispId(17)]
        public int GetByteCount(CharArray chars)
		{
			// For the same input, GetBytes below returns exactly this many bytes, so the count can
			// size a target array ahead of time.
			return _Encoding.GetByteCount(chars);
		}

        /// <summary>
        /// When overridden in a derived class, calculates the number of bytes produced by encoding the characters in the specified String.
        /// </summary>
        [DispId(18)]
        public int GetByteCount(string s)
		{
			return _Encoding.GetByteCount(s);
		}

        /// <summary>
        /// When overridden in a derived class, calculates the number of bytes produced by encoding a set of characters from the specified character array.
        /// </summary>
        [DispId(19)]
        public int GetByteCount(CharArray chars, int index, int count)
		{
			return _Encoding.GetByteCount(chars, index, count);
		}

        /// <summary>
        /// When overridden in a derived class, calculates the number of bytes produced by encoding a set of characters starting at the specified character pointer.
        /// </summary>
        [DispId(20)]
        [ComVisible(false)]
        public unsafe int GetByteCount(char* chars, int count)
		{
			return _Encoding.GetByteCount(chars, count);
		}

        /// <summary>
        /// When overridden in a derived class, encodes all the characters in the specified character array into a sequence of bytes.
        /// </summary>
        [DispId(21)]
        public ByteArray GetBytes(CharArray chars)
		{
			return _Encoding.GetBytes(chars);
		}

        /// <summary>
        /// When overridden in a derived class, encodes a set of characters from the specified character array into the specified byte array.
        /// </summary>
        [DispId(22)]
        public ByteArray GetBytes(CharArray chars, int index, int count)
		{
			return _Encoding.GetBytes(chars, index, count);
		}

        /// <summary>
        /// Encodes a set of characters from the specified CharArray into the specified byte array.
        /// </summary>
        [DispId(23)]
        public int GetBytes(CharArray chars, int charIndex, int charCount, ByteArray bytes, int byteIndex)
		{
			// The return value is the number of bytes written. The target array must have room
			// from byteIndex onward, otherwise ArgumentException is thrown.
			return _Encoding.GetBytes(chars, charIndex, charCount, bytes, byteIndex);
		}

        /// <summary>
        /// When overridden in a derived class, encodes all the characters in the specified string into a sequence of bytes.
        /// </summary>
        [DispId(24)]
        public ByteArray GetBytes(string s)
		{
			return _Encoding.GetBytes(s);
		}
		
        /// <summary>
        /// When overridden in a derived class, encodes a set of characters from the specified string into the specified byte array.
        /// </summary>
        [DispId(25)]
        public int GetBytes(string s, int charIndex, int charCount, ByteArray bytes, int byteIndex)
		{
			return _Encoding.GetBytes(s, charIndex, charCount, bytes, byteIndex);
		}

        /// <summary>
        /// Converts a set of characters that is stored starting at the specified character pointer into a sequence of encoded bytes that is stored at the specified byte pointer. 
        /// </summary>
        [DispId(26)]
        [ComVisible(false)]
        public unsafe int GetBytes(char* chars, int charCount, byte* bytes, int byteCount)
		{
			return _Encoding.GetBytes(chars, charCount, bytes, byteCount);
		}

        /// <summary>
        /// When overridden in a derived class, calculates the number of characters produced by decoding a sequence of bytes from the specified byte array.
        /// </summary>
        [DispId(27)]
        public int GetCharCount(ByteArray bytes)
		{
			return _Encoding.GetCharCount(bytes);
		}

        /// <summary>
        /// When overridden in a derived class, calculates the number of characters produced by decoding a sequence of bytes from the specified byte array.
        /// </summary>
        [DispId(28)]
        public int GetCharCount(ByteArray bytes, int index, int count)
		{
			return _Encoding.GetCharCount(bytes, index, count);
		}

        /// <summary>
        /// When overridden in a derived class, calculates the number of characters produced by decoding a sequence of bytes starting at the specified byte pointer.
        /// </summary>
        [DispId(29)]
        [ComVisible(false)]
        public unsafe int GetCharCount(byte* bytes, int count)
		{
			return _Encoding.GetCharCount(bytes, count);
		}

        /// <summary>
        /// When overridden in a derived class, decodes all the bytes in the specified byte array into a set of characters.
        /// </summary>
        [DispId(30)]
        public CharArray GetChars(ByteArray bytes)
		{
			return _Encoding.GetChars(bytes);
		}

        /// <summary>
        /// When overridden in a derived class, decodes a sequence of bytes from the specified byte array into a set of characters.
        /// </summary>
        [DispId(31)]
        public CharArray GetChars(ByteArray bytes, int index, int count)
		{
			return _Encoding.GetChars(bytes, index, count);
		}

        /// <summary>
        /// When overridden in a derived class, decodes a sequence of bytes from the specified byte array into the specified character array.
        /// </summary>
        [DispId(32)]
        public int GetChars(ByteArray bytes, int byteIndex, int byteCount, CharArray chars, int charIndex)
		{
			return _Encoding.GetChars(bytes, byteIndex, byteCount, chars, charIndex);
		}

        /// <summary>
        /// When overridden in a derived class, decodes a sequence of bytes starting at the specified byte pointer into a set of characters that are stored starting at the specified character pointer.
        /// </summary>
        [DispId(33)]
        [ComVisible(false)]
        public unsafe int GetChars(byte* bytes, int byteCount, char* chars, int charCount)
		{
			return _Encoding.GetChars(bytes, byteCount, chars, charCount);
		}

        /// <summary>
        /// Gets a value indicating whether the current encoding is always normalized, using the default normalization form.
        /// </summary>
        [DispId(34)]
        public bool IsAlwaysNormalized()
		{
            return _Encoding.IsAlwaysNormalized();
		}

        /// <summary>
        /// Gets a value indicating whether the current encoding is always normalized, using the specified normalization form.
        /// </summary>
        [DispId(35)]
        public bool IsAlwaysNormalized(System.Text.NormalizationForm form)
		{
            return _Encoding.IsAlwaysNormalized(form);
		}

        /// <summary>
        /// When overridden in a derived class, obtains a decoder that converts an encoded sequence of bytes into a sequence of characters.
        /// </summary>
        [DispId(36)]
        public Decoder GetDecoder()
		{
			return _Encoding.GetDecoder();
		}

        /// <summary>
        /// When overridden in a derived class, obtains an encoder that converts a sequence of Unicode characters into an encoded sequence of bytes.
        /// </summary>
        [DispId(37)]
        public Encoder GetEncoder()
		{
			return _Encoding.GetEncoder();
		}

        /// <summary>
        /// When overridden in a derived class, calculates the maximum number of bytes produced by encoding the specified number of characters.
        /// </summary>
        [DispId(38)]
        public int GetMaxByteCount(int charCount)
		{
			// This is the worst case for any input of that length, not the exact size; for
			// example, UTF-8 in this runtime gives 3 * (charCount + 1), so 10 chars give 33.
			return _Encoding.GetMaxByteCount(charCount);
		}

        /// <summary>
        /// When overridden in a derived class, calculates the maximum number of characters produced by decoding the specified number of bytes.
        /// </summary>
        [DispId(39)]
        public int GetMaxCharCount(int byteCount)
		{
			return _Encoding.GetMaxCharCount(byteCount);
		}

        /// <summary>
        /// When overridden in a derived class, decodes all the bytes in the specified byte array into a string.
        /// </summary>
        [DispId(40)]
        public string GetString(ByteArray bytes)
		{
			return _Encoding.GetString(bytes);
		}

        /// <summary>
        /// When overridden in a derived class, decodes a sequence of bytes from the specified byte array into a string.
        /// </summary>
        [DispId(41)]
        public string GetString(ByteArray bytes, int index, int count)
		{
			return _Encoding.GetString(bytes, index, count);
		}

        #region System.Object

        /// <summary>
        /// The argument is unwrapped first, so comparing with another wrapper of an equal encoding
        /// returns true instead of comparing wrapper references.
        /// </summary>
        [DispId(42)]
        public override bool Equals(object value)
        {
            return _Encoding.Equals(ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Gives COM callers that pass a ClrObject the same unwrap-then-compare behavior under its
        /// own dispatch id.
        /// </summary>
        [DispId(43)]
        public bool Equals(ClrObject value)
        {
            return _Encoding.Equals(ClrUtils.UnwrapObject(value));
        }

        [DispId(44)]
        public override int GetHashCode()
        {
            // Matches the unwrapped Equals above, so two wrappers of equal encodings hash the
            // same.
            return _Encoding.GetHashCode();
        }

        [DispId(45)]
        public override string ToString()
        {
            return _Encoding.ToString();
        }

        #endregion

        #region IClrObject

        [DispId(46)]
        public ICloneable AsICloneable()
        {
            return _Encoding.Wrap<ICloneable>();
        }

        /// <summary>
        /// Hides object.GetType so that script callers see the type of the wrapped encoding, which
        /// may be a subclass such as UTF8Encoding.
        /// </summary>
        [DispId(47)]
        public new Type GetType()
        {
            return _Encoding.GetType();
        }

        /// <summary>
        /// Calls the base GetType, so this returns the wrapper type; the naming is the opposite of
        /// what the two members return.
        /// </summary>
        [DispId(48)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the inner instance itself, letting callers pass it back to runtime APIs without
        /// copying.
        /// </summary>
        [DispId(49)]
        public object Unwrap()
        {
            return _Encoding;
        }

        [DispId(50)]
        [ComVisible(false)]
        public IntPtr AsPointer()
        {
            return _Encoding.AsPointer();
        }

        [DispId(51)]
        public ClrObject AsClrObject()
        {
            return _Encoding.AsClrObject();
        }

        #endregion

        #endregion
    }
}
