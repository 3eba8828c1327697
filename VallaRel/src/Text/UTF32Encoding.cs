/*
 * Wraps one System.Text.UTF32Encoding and forwards each property and method to it. At every call,
 * VallaRel's CharArray, ByteArray, fallback, Encoder and Decoder types are cast to and from their
 * System counterparts. A constructor sets the inner encoding once, and it is the only state; every
 * later call reads or changes it. Implicit operators let callers pass the wrapper, the raw
 * System.Text encoding or a ClrObject interchangeably. DispId attributes number the members for
 * IDispatch-style late binding.
 */
using System;
using System.Text;

namespace VallaRel.Text
{
    public class UTF32Encoding : IClrObject
    {
        /// <summary>
        /// The single wrapped encoding. The wrapping constructor stores the reference it is given,
        /// so the caller and this wrapper act on the same instance.
        /// </summary>
        private System.Text.UTF32Encoding _UTF32Encoding;
        public UTF32Encoding(System.Text.UTF32Encoding uTF32Encoding)
        {
            _UTF32Encoding = uTF32Encoding;
        }
        /// <summary>
        /// Like System.Text.UTF32Encoding's parameterless constructor, this produces little-endian
        /// output with a byte order mark, and replaces invalid characters instead of throwing.
        /// </summary>
        public UTF32Encoding()
        {
            _UTF32Encoding = new System.Text.UTF32Encoding();
        }
        public UTF32Encoding(bool bigEndian, bool byteOrderMark)
        {
            _UTF32Encoding = new System.Text.UTF32Encoding(bigEndian, byteOrderMark);
        }
        /// <summary>
        /// With throwOnInvalidCharacters true, invalid input such as a lone surrogate raises a
        /// fallback exception instead of being replaced.
        /// </summary>
        public UTF32Encoding(bool bigEndian, bool byteOrderMark, bool throwOnInvalidCharacters)
        {
            _UTF32Encoding = new System.Text.UTF32Encoding(bigEndian, byteOrderMark, throwOnInvalidCharacters);
        }
        /// <summary>
        /// Chains to the wrapping constructor, passing whatever
        /// ClrUtils.UnWrap&lt;System.Text.UTF32Encoding&gt; returns for the given VallaRel
        /// Encoding.
        /// </summary>
        public UTF32Encoding(Text.Encoding encoding) : this(VallaRel.Common.ClrUtils.UnWrap<System.Text.UTF32Encoding>(encoding)) { }
        /// <summary>
        /// Null maps to null in this operator and in the three below, so a missing encoding passes
        /// through conversions without producing an empty wrapper.
        /// </summary>
        public static implicit operator UTF32Encoding(System.Text.UTF32Encoding uTF32Encoding)
        {
            if (uTF32Encoding != null) return new UTF32Encoding(uTF32Encoding); else return null;
        }
        public static implicit operator System.Text.UTF32Encoding(UTF32Encoding uTF32Encoding)
        {
            if (uTF32Encoding != null) return uTF32Encoding._UTF32Encoding; else return null;
        }
        /// <summary>
        /// The unwrapped object is cast to System.Text.UTF32Encoding, which throws
        /// InvalidCastException if the ClrObject holds some other type.
        /// </summary>
        public static implicit operator UTF32Encoding(ClrObject rObject)
        {
            if (rObject != (ClrObject)null) return new UTF32Encoding((System.Text.UTF32Encoding)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); else return null;
        }
        public static implicit operator ClrObject(UTF32Encoding uTF32Encoding)
        {
            if (uTF32Encoding != null) return VallaRel.Common.ClrUtils.AsClrObject(uTF32Encoding._UTF32Encoding); else return null;
        }
        /// <summary>
        /// DispIds run from 0 to 52 here, but UnicodeEncoding numbers its matching members in a
        /// different order: GetBytes with a string is 17 here and 14 there. Late-bound callers must
        /// not reuse IDs across the two wrappers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string BodyName
        {
            get { return _UTF32Encoding.BodyName; }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public string EncodingName
        {
            get { return _UTF32Encoding.EncodingName; }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public string HeaderName
        {
            get { return _UTF32Encoding.HeaderName; }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public string WebName
        {
            get { return _UTF32Encoding.WebName; }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public int WindowsCodePage
        {
            get { return _UTF32Encoding.WindowsCodePage; }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public bool IsBrowserDisplay
        {
            get { return _UTF32Encoding.IsBrowserDisplay; }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public bool IsBrowserSave
        {
            get { return _UTF32Encoding.IsBrowserSave; }
        }
        [System.Runtime.InteropServices.DispId(7)]
        public bool IsMailNewsDisplay
        {
            get { return _UTF32Encoding.IsMailNewsDisplay; }
        }
        [System.Runtime.InteropServices.DispId(8)]
        public bool IsMailNewsSave
        {
            get { return _UTF32Encoding.IsMailNewsSave; }
        }
        [System.Runtime.InteropServices.DispId(9)]
        public bool IsSingleByte
        {
            get { return _UTF32Encoding.IsSingleByte; }
        }
        /// <summary>
        /// Both setters throw InvalidOperationException when IsReadOnly is true; get a writable
        /// copy through Clone before changing fallbacks.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public EncoderFallback EncoderFallback
        {
            get { return (EncoderFallback)_UTF32Encoding.EncoderFallback; }
            set { _UTF32Encoding.EncoderFallback = (System.Text.EncoderFallback)value; }
        }
        [System.Runtime.InteropServices.DispId(11)]
        public DecoderFallback DecoderFallback
        {
            get { return (DecoderFallback)_UTF32Encoding.DecoderFallback; }
            set { _UTF32Encoding.DecoderFallback = (System.Text.DecoderFallback)value; }
        }
        [System.Runtime.InteropServices.DispId(12)]
        public bool IsReadOnly
        {
            get { return _UTF32Encoding.IsReadOnly; }
        }
        [System.Runtime.InteropServices.DispId(13)]
        public int CodePage
        {
            // 12000 for little-endian and 12001 for big-endian UTF-32.
            get { return _UTF32Encoding.CodePage; }
        }
        [System.Runtime.InteropServices.DispId(14)]
        public int GetByteCount(CharArray chars, int index, int count)
        {
            // UTF-32 uses four bytes per code point, and a surrogate pair is one code point. So
            // three chars made of one BMP char and one pair count as 8 bytes. The preamble is
            // never included.
            return _UTF32Encoding.GetByteCount((char[])chars, index, count);
        }
        [System.Runtime.InteropServices.DispId(15)]
        public int GetByteCount(string s) { return _UTF32Encoding.GetByteCount(s); }
        [System.Runtime.InteropServices.DispId(16)]
        public unsafe int GetByteCount(char* chars, int count)
        {
            return _UTF32Encoding.GetByteCount(chars, count);
        }
        [System.Runtime.InteropServices.DispId(17)]
        public int GetBytes(string s, int charIndex, int charCount, ByteArray bytes, int byteIndex)
        {
            return _UTF32Encoding.GetBytes(s, charIndex, charCount, (byte[])bytes, byteIndex);
        }
        [System.Runtime.InteropServices.DispId(18)]
        public int GetBytes(CharArray chars, int charIndex, int charCount, ByteArray bytes, int byteIndex)
        {
            return _UTF32Encoding.GetBytes((char[])chars, charIndex, charCount, (byte[])bytes, byteIndex);
        }
        [System.Runtime.InteropServices.DispId(19)]
        public unsafe int GetBytes(char* chars, int charCount, byte* bytes, int byteCount)
        {
            return _UTF32Encoding.GetBytes(chars, charCount, bytes, byteCount);
        }
        [System.Runtime.InteropServices.DispId(20)]
        public int GetCharCount(ByteArray bytes, int index, int count)
        {
            return _UTF32Encoding.GetCharCount((byte[])bytes, index, count);
        }
        [System.Runtime.InteropServices.DispId(21)]
        public unsafe int GetCharCount(byte* bytes, int count)
        {
            return _UTF32Encoding.GetCharCount(bytes, count);
        }
        [System.Runtime.InteropServices.DispId(22)]
        public int GetChars(ByteArray bytes, int byteIndex, int byteCount, CharArray chars, int charIndex)
        {
            return _UTF32Encoding.GetChars((byte[])bytes, byteIndex, byteCount, (char[])chars, charIndex);
        }
        [System.Runtime.InteropServices.DispId(23)]
        public unsafe int GetChars(byte* bytes, int byteCount, char* chars, int charCount)
        {
            return _UTF32Encoding.GetChars(bytes, byteCount, chars, charCount);
        }
        [System.Runtime.InteropServices.DispId(24)]
        public string GetString(ByteArray bytes, int index, int count)
        {
            return _UTF32Encoding.GetString((byte[])bytes, index, count);
        }
        /// <summary>
        /// The returned Decoder or Encoder keeps partial input between calls, such as an incomplete
        /// four-byte group or a high surrogate that ends one chunk. Streamed data should go through
        /// them rather than the one-shot methods.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public Decoder GetDecoder() { return (Decoder)_UTF32Encoding.GetDecoder(); }
        [System.Runtime.InteropServices.DispId(26)]
        public Encoder GetEncoder() { return (Encoder)_UTF32Encoding.GetEncoder(); }
        [System.Runtime.InteropServices.DispId(27)]
        public int GetMaxByteCount(int charCount) { return _UTF32Encoding.GetMaxByteCount(charCount); }
        [System.Runtime.InteropServices.DispId(28)]
        public int GetMaxCharCount(int byteCount) { return _UTF32Encoding.GetMaxCharCount(byteCount); }
        /// <summary>
        /// Empty when byteOrderMark was false, otherwise four bytes in the chosen byte order;
        /// GetBytes never prepends it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public ByteArray GetPreamble() { return (ByteArray)_UTF32Encoding.GetPreamble(); }
        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject before the System comparison, so
        /// equality depends on what that call returns. GetHashCode below also defers to the inner
        /// encoding, which keeps the two consistent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public override bool Equals(object value) { return _UTF32Encoding.Equals(VallaRel.Common.ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispId(31)]
        public bool Equals(ClrObject value) { return _UTF32Encoding.Equals(VallaRel.Common.ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispId(32)]
        public override int GetHashCode() { return _UTF32Encoding.GetHashCode(); }
        /// <summary>
        /// Returns the raw System copy; Clone_ makes a separate copy and hands it to
        /// ClrUtils.AsClrObject. An Encoding clone is not read-only.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        public object Clone() { return _UTF32Encoding.Clone(); }
        [System.Runtime.InteropServices.DispId(34)]
        public ClrObject Clone_() { return VallaRel.Common.ClrUtils.AsClrObject(_UTF32Encoding.Clone()); }
        [System.Runtime.InteropServices.DispId(35)]
        public int GetByteCount(CharArray chars) { return _UTF32Encoding.GetByteCount((char[])chars); }
        [System.Runtime.InteropServices.DispId(36)]
        public ByteArray GetBytes(CharArray chars) { return (ByteArray)_UTF32Encoding.GetBytes((char[])chars); }
        [System.Runtime.InteropServices.DispId(37)]
        public ByteArray GetBytes(CharArray chars, int index, int count) { return (ByteArray)_UTF32Encoding.GetBytes((char[])chars, index, count); }
        [System.Runtime.InteropServices.DispId(38)]
        public ByteArray GetBytes(string s) { return (ByteArray)_UTF32Encoding.GetBytes(s); }
        [System.Runtime.InteropServices.DispId(39)]
        public int GetCharCount(ByteArray bytes) { return _UTF32Encoding.GetCharCount((byte[])bytes); }
        [System.Runtime.InteropServices.DispId(40)]
        public CharArray GetChars(ByteArray bytes) { return (CharArray)_UTF32Encoding.GetChars((byte[])bytes); }
        [System.Runtime.InteropServices.DispId(41)]
        public CharArray GetChars(ByteArray bytes, int index, int count) { return (CharArray)_UTF32Encoding.GetChars((byte[])bytes, index, count); }
        [System.Runtime.InteropServices.DispId(42)]
        public bool IsAlwaysNormalized() { return _UTF32Encoding.IsAlwaysNormalized(); }
        [System.Runtime.InteropServices.DispId(43)]
        public bool IsAlwaysNormalized(System.Text.NormalizationForm form) { return _UTF32Encoding.IsAlwaysNormalized(form); }
        [System.Runtime.InteropServices.DispId(44)]
        public string GetString(ByteArray bytes) { return _UTF32Encoding.GetString((byte[])bytes); }
        [System.Runtime.InteropServices.DispId(45)]
        public override string ToString() { return _UTF32Encoding.ToString(); }
        /// <summary>
        /// Passes the same inner instance to ClrUtils.Wrap to view it through another wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        public Encoding AsEncoding() { return VallaRel.Common.ClrUtils.Wrap<Encoding>(_UTF32Encoding); }
        [System.Runtime.InteropServices.DispId(47)]
        public ICloneable AsICloneable() { return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_UTF32Encoding); }
        /// <summary>
        /// Hides object.GetType and reports the inner encoding's type. GetWrappedType below uses
        /// base.GetType and so reports this wrapper class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(48)]
        public Type GetType() { return (Type)_UTF32Encoding.GetType(); }
        [System.Runtime.InteropServices.DispId(49)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        /// <summary>
        /// Returns the inner instance itself, so fallback changes made through it also show through
        /// this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(50)]
        public object Unwrap() { return _UTF32Encoding; }
        [System.Runtime.InteropServices.DispId(51)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_UTF32Encoding);
        }
        [System.Runtime.InteropServices.DispId(52)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_UTF32Encoding); }
    }
}
