/*
 * Wraps one System.Text.UnicodeEncoding, the UTF-16 encoder and decoder, and forwards each member
 * to that inner instance. Arguments and results are cast between VallaRel's array, fallback,
 * Encoder and Decoder types and the System ones. A constructor fixes the inner encoding, the only
 * state, and all members read or change it. Implicit operators convert between this wrapper, the
 * raw encoding and ClrObject, with null mapped to null. UnicodeEncodingHelper exposes CharSize as
 * a property that returns 2, the byte size per char that System.Text.UnicodeEncoding publishes as
 * a constant.
 */
using System;
using System.Text;

namespace VallaRel.Text
{
    public class UnicodeEncoding : IClrObject
    {
        /// <summary>
        /// The single wrapped encoding. The wrapping constructor stores the given reference, so the
        /// caller and this wrapper share that instance.
        /// </summary>
        private System.Text.UnicodeEncoding _UnicodeEncoding;
        public UnicodeEncoding(System.Text.UnicodeEncoding unicodeEncoding)
        {
            _UnicodeEncoding = unicodeEncoding;
        }
        /// <summary>
        /// Parameter order is endianness, then byte order mark, then error mode. With
        /// throwOnInvalidBytes true, a lone surrogate or a trailing odd byte throws instead of
        /// becoming a replacement char.
        /// </summary>
        public UnicodeEncoding(bool bigEndian, bool byteOrderMark, bool throwOnInvalidBytes)
        {
            _UnicodeEncoding = new System.Text.UnicodeEncoding(bigEndian, byteOrderMark, throwOnInvalidBytes);
        }
        /// <summary>
        /// Gives little-endian UTF-16 with a byte order mark and replacement of invalid data, as
        /// the System parameterless constructor does.
        /// </summary>
        public UnicodeEncoding()
        {
            _UnicodeEncoding = new System.Text.UnicodeEncoding();
        }
        public UnicodeEncoding(bool bigEndian, bool byteOrderMark)
        {
            _UnicodeEncoding = new System.Text.UnicodeEncoding(bigEndian, byteOrderMark);
        }
        /// <summary>
        /// Chains to the wrapping constructor using whatever
        /// ClrUtils.UnWrap&lt;System.Text.UnicodeEncoding&gt; returns for the given Encoding.
        /// </summary>
        public UnicodeEncoding(Text.Encoding encoding) : this(VallaRel.Common.ClrUtils.UnWrap<System.Text.UnicodeEncoding>(encoding)) { }
        public static implicit operator UnicodeEncoding(System.Text.UnicodeEncoding unicodeEncoding)
        {
            if (unicodeEncoding != null) return new UnicodeEncoding(unicodeEncoding); else return null;
        }
        public static implicit operator System.Text.UnicodeEncoding(UnicodeEncoding unicodeEncoding)
        {
            if (unicodeEncoding != null) return unicodeEncoding._UnicodeEncoding; else return null;
        }
        /// <summary>
        /// The cast after ClrUtils.UnwrapObject throws InvalidCastException when the ClrObject
        /// holds another type, for example a UTF-32 encoding.
        /// </summary>
        public static implicit operator UnicodeEncoding(ClrObject rObject)
        {
            if (rObject != (ClrObject)null) return new UnicodeEncoding((System.Text.UnicodeEncoding)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); else return null;
        }
        public static implicit operator ClrObject(UnicodeEncoding unicodeEncoding)
        {
            if (unicodeEncoding != null) return VallaRel.Common.ClrUtils.AsClrObject(unicodeEncoding._UnicodeEncoding); else return null;
        }
        /// <summary>
        /// These DispIds follow a different member order from the UTF-32 wrapper: GetString with
        /// index and count is 15 here and 24 there. IDs therefore identify members only within this
        /// class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string BodyName
        {
            get { return _UnicodeEncoding.BodyName; }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public string EncodingName
        {
            get { return _UnicodeEncoding.EncodingName; }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public string HeaderName
        {
            get { return _UnicodeEncoding.HeaderName; }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public string WebName
        {
            get { return _UnicodeEncoding.WebName; }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public int WindowsCodePage
        {
            get { return _UnicodeEncoding.WindowsCodePage; }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public bool IsBrowserDisplay
        {
            get { return _UnicodeEncoding.IsBrowserDisplay; }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public bool IsBrowserSave
        {
            get { return _UnicodeEncoding.IsBrowserSave; }
        }
        [System.Runtime.InteropServices.DispId(7)]
        public bool IsMailNewsDisplay
        {
            get { return _UnicodeEncoding.IsMailNewsDisplay; }
        }
        [System.Runtime.InteropServices.DispId(8)]
        public bool IsMailNewsSave
        {
            get { return _UnicodeEncoding.IsMailNewsSave; }
        }
        [System.Runtime.InteropServices.DispId(9)]
        public bool IsSingleByte
        {
            get { return _UnicodeEncoding.IsSingleByte; }
        }
        /// <summary>
        /// Setting either fallback throws InvalidOperationException when IsReadOnly is true; Clone
        /// first to get a writable encoding.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public EncoderFallback EncoderFallback
        {
            get { return (EncoderFallback)_UnicodeEncoding.EncoderFallback; }
            set { _UnicodeEncoding.EncoderFallback = (System.Text.EncoderFallback)value; }
        }
        [System.Runtime.InteropServices.DispId(11)]
        public DecoderFallback DecoderFallback
        {
            get { return (DecoderFallback)_UnicodeEncoding.DecoderFallback; }
            set { _UnicodeEncoding.DecoderFallback = (System.Text.DecoderFallback)value; }
        }
        [System.Runtime.InteropServices.DispId(12)]
        public bool IsReadOnly
        {
            get { return _UnicodeEncoding.IsReadOnly; }
        }
        [System.Runtime.InteropServices.DispId(13)]
        public int CodePage
        {
            // 1200 for little-endian and 1201 for big-endian UTF-16.
            get { return _UnicodeEncoding.CodePage; }
        }
        [System.Runtime.InteropServices.DispId(14)]
        public int GetBytes(string s, int charIndex, int charCount, ByteArray bytes, int byteIndex)
        {
            // Returns the count of bytes written from byteIndex on. The System method throws
            // ArgumentException if the array is too short, so size it first with GetByteCount.
            return _UnicodeEncoding.GetBytes(s, charIndex, charCount, (byte[])bytes, byteIndex);
        }
        [System.Runtime.InteropServices.DispId(15)]
        public string GetString(ByteArray bytes, int index, int count)
        {
            return _UnicodeEncoding.GetString((byte[])bytes, index, count);
        }
        [System.Runtime.InteropServices.DispId(16)]
        public int GetByteCount(CharArray chars, int index, int count)
        {
            // UTF-16 takes two bytes per char whatever the content, so "abc" counts as 6 bytes and
            // a surrogate pair as 4. The preamble is not counted.
            return _UnicodeEncoding.GetByteCount((char[])chars, index, count);
        }
        [System.Runtime.InteropServices.DispId(17)]
        public int GetByteCount(string s) { return _UnicodeEncoding.GetByteCount(s); }
        [System.Runtime.InteropServices.DispId(18)]
        public unsafe int GetByteCount(char* chars, int count)
        {
            return _UnicodeEncoding.GetByteCount(chars, count);
        }
        [System.Runtime.InteropServices.DispId(19)]
        public int GetBytes(CharArray chars, int charIndex, int charCount, ByteArray bytes, int byteIndex)
        {
            return _UnicodeEncoding.GetBytes((char[])chars, charIndex, charCount, (byte[])bytes, byteIndex);
        }
        [System.Runtime.InteropServices.DispId(20)]
        public unsafe int GetBytes(char* chars, int charCount, byte* bytes, int byteCount)
        {
            return _UnicodeEncoding.GetBytes(chars, charCount, bytes, byteCount);
        }
        [System.Runtime.InteropServices.DispId(21)]
        public int GetCharCount(ByteArray bytes, int index, int count)
        {
            // An odd byte count leaves one trailing byte that cannot form a char, and the decoder
            // fallback handles it.
            return _UnicodeEncoding.GetCharCount((byte[])bytes, index, count);
        }
        [System.Runtime.InteropServices.DispId(22)]
        public unsafe int GetCharCount(byte* bytes, int count)
        {
            return _UnicodeEncoding.GetCharCount(bytes, count);
        }
        [System.Runtime.InteropServices.DispId(23)]
        public int GetChars(ByteArray bytes, int byteIndex, int byteCount, CharArray chars, int charIndex)
        {
            return _UnicodeEncoding.GetChars((byte[])bytes, byteIndex, byteCount, (char[])chars, charIndex);
        }
        [System.Runtime.InteropServices.DispId(24)]
        public unsafe int GetChars(byte* bytes, int byteCount, char* chars, int charCount)
        {
            return _UnicodeEncoding.GetChars(bytes, byteCount, chars, charCount);
        }
        /// <summary>
        /// The Encoder and Decoder keep state across calls: a high surrogate or single byte at a
        /// chunk end waits for the next chunk. Piecewise input should go through them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public Encoder GetEncoder() { return (Encoder)_UnicodeEncoding.GetEncoder(); }
        [System.Runtime.InteropServices.DispId(26)]
        public Decoder GetDecoder() { return (Decoder)_UnicodeEncoding.GetDecoder(); }
        /// <summary>
        /// Empty if byteOrderMark was false, otherwise two bytes in the chosen byte order. GetBytes
        /// does not emit it, so a writer must add it itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public ByteArray GetPreamble() { return (ByteArray)_UnicodeEncoding.GetPreamble(); }
        /// <summary>
        /// Gives a worst-case size that allows for a pending surrogate and fallback output, so it
        /// can exceed GetByteCount for the same text. Use it only to size buffers before the text
        /// is known.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public int GetMaxByteCount(int charCount) { return _UnicodeEncoding.GetMaxByteCount(charCount); }
        [System.Runtime.InteropServices.DispId(29)]
        public int GetMaxCharCount(int byteCount) { return _UnicodeEncoding.GetMaxCharCount(byteCount); }
        /// <summary>
        /// The argument is passed through ClrUtils.UnwrapObject first, and the inner encoding's own
        /// Equals decides the result. GetHashCode likewise defers to the inner object, so the two
        /// stay consistent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public override bool Equals(object value) { return _UnicodeEncoding.Equals(VallaRel.Common.ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispId(31)]
        public bool Equals(ClrObject value) { return _UnicodeEncoding.Equals(VallaRel.Common.ClrUtils.UnwrapObject(value)); }
        [System.Runtime.InteropServices.DispId(32)]
        public override int GetHashCode() { return _UnicodeEncoding.GetHashCode(); }
        /// <summary>
        /// Clone returns the raw System copy, while Clone_ makes its own separate copy and wraps it
        /// through ClrUtils.AsClrObject. Either copy is writable even if this encoding is
        /// read-only.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        public object Clone() { return _UnicodeEncoding.Clone(); }
        [System.Runtime.InteropServices.DispId(34)]
        public ClrObject Clone_() { return VallaRel.Common.ClrUtils.AsClrObject(_UnicodeEncoding.Clone()); }
        [System.Runtime.InteropServices.DispId(35)]
        public int GetByteCount(CharArray chars) { return _UnicodeEncoding.GetByteCount((char[])chars); }
        [System.Runtime.InteropServices.DispId(36)]
        public ByteArray GetBytes(CharArray chars) { return (ByteArray)_UnicodeEncoding.GetBytes((char[])chars); }
        [System.Runtime.InteropServices.DispId(37)]
        public ByteArray GetBytes(CharArray chars, int index, int count) { return (ByteArray)_UnicodeEncoding.GetBytes((char[])chars, index, count); }
        [System.Runtime.InteropServices.DispId(38)]
        public ByteArray GetBytes(string s) { return (ByteArray)_UnicodeEncoding.GetBytes(s); }
        [System.Runtime.InteropServices.DispId(39)]
        public int GetCharCount(ByteArray bytes) { return _UnicodeEncoding.GetCharCount((byte[])bytes); }
        [System.Runtime.InteropServices.DispId(40)]
        public CharArray GetChars(ByteArray bytes) { return (CharArray)_UnicodeEncoding.GetChars((byte[])bytes); }
        [System.Runtime.InteropServices.DispId(41)]
        public CharArray GetChars(ByteArray bytes, int index, int count) { return (CharArray)_UnicodeEncoding.GetChars((byte[])bytes, index, count); }
        [System.Runtime.InteropServices.DispId(42)]
        public bool IsAlwaysNormalized() { return _UnicodeEncoding.IsAlwaysNormalized(); }
        [System.Runtime.InteropServices.DispId(43)]
        public bool IsAlwaysNormalized(System.Text.NormalizationForm form) { return _UnicodeEncoding.IsAlwaysNormalized(form); }
        [System.Runtime.InteropServices.DispId(44)]
        public string GetString(ByteArray bytes) { return _UnicodeEncoding.GetString((byte[])bytes); }
        [System.Runtime.InteropServices.DispId(45)]
        public override string ToString() { return _UnicodeEncoding.ToString(); }
        [System.Runtime.InteropServices.DispId(46)]
        public Encoding AsEncoding() { return VallaRel.Common.ClrUtils.Wrap<Encoding>(_UnicodeEncoding); }
        [System.Runtime.InteropServices.DispId(47)]
        public ICloneable AsICloneable() { return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_UnicodeEncoding); }
        /// <summary>
        /// Hides object.GetType to report the inner encoding's type. GetWrappedType uses
        /// base.GetType, which is this wrapper's own class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(48)]
        public Type GetType() { return (Type)_UnicodeEncoding.GetType(); }
        [System.Runtime.InteropServices.DispId(49)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        /// <summary>
        /// Exposes the inner instance itself, so changes made to it also affect this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(50)]
        public object Unwrap() { return _UnicodeEncoding; }
        [System.Runtime.InteropServices.DispId(51)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_UnicodeEncoding);
        }
        [System.Runtime.InteropServices.DispId(52)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_UnicodeEncoding); }
    }
    /// <summary>
    /// Holds the constant size that callers reach here as an instance property, because the wrapper
    /// class does not carry it.
    /// </summary>
    public class UnicodeEncodingHelper
    {
        [System.Runtime.InteropServices.DispId(0)]
        public int CharSize
        {
            // Bytes per UTF-16 code unit; multiply a char count by it to get a byte length without
            // preamble, so 10 chars give 20 bytes.
            get { return 2; }
        }
    }
}
