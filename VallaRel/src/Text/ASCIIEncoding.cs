/*
 * Wraps the framework's ASCIIEncoding, EncoderFallback, DecoderFallback, Decoder, Encoder and
 * DecoderFallbackBuffer objects. Each wrapper holds one inner reference and forwards its members
 * to it, and each member carries a DispId number for COM late-bound dispatch. Implicit operators
 * convert each wrapper to and from its framework type and to and from ClrObject, mapping null to
 * null. Because of them, framework results such as GetDecoder or the EncoderFallback getter come
 * back already wrapped, and wrapper arguments pass straight into framework calls. A typical path
 * starts at an ASCIIEncoding wrapper and goes to GetDecoder or GetEncoder, whose streaming calls
 * keep state across chunks until a flushing call or Reset.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using VallaRel.Common;
using Encoding = VallaRel.Text.Encoding;

namespace VallaRel.Text
{
    /// <summary>
    /// Adds no encoding logic of its own: ASCII behaviour comes from the framework object, with one
    /// byte per char and values above 0x7F routed through the fallbacks.
    /// </summary>
    public class ASCIIEncoding : IClrObject
    {
        /// <summary>
        /// The only state of the wrapper; the fallback setters below change it in place, so any
        /// other code holding the same framework object sees the new fallbacks.
        /// </summary>
        private System.Text.ASCIIEncoding _ASCIIEncoding;
        /// <summary>
        /// Stores the given instance as is, with no null check; the conversion from the framework
        /// type guards against null before calling this.
        /// </summary>
        public ASCIIEncoding(System.Text.ASCIIEncoding aSCIIEncoding)
        {
            _ASCIIEncoding = aSCIIEncoding;
        }

        /// <summary>
        /// A freshly constructed framework ASCIIEncoding is writable (IsReadOnly false), so the
        /// fallback setters work on it.
        /// </summary>
        public ASCIIEncoding()
        {
            _ASCIIEncoding = new System.Text.ASCIIEncoding();
        }

        /// <summary>
        /// Unwraps the VallaRel Encoding wrapper through ClrUtils.UnWrap and chains to the first
        /// constructor with the result.
        /// </summary>
        public ASCIIEncoding(Encoding encoding)
            : this(ClrUtils.UnWrap<System.Text.ASCIIEncoding>(encoding))
        { }

        /// <summary>
        /// A null framework instance stays null instead of producing a wrapper around null.
        /// </summary>
        public static implicit operator ASCIIEncoding(System.Text.ASCIIEncoding aSCIIEncoding)
        {
            return aSCIIEncoding != null ? new ASCIIEncoding(aSCIIEncoding) : null;
        }

        /// <summary>
        /// Returns the very instance held inside, so wrapping and converting back gives the same
        /// reference; each conversion in the other direction builds a new wrapper.
        /// </summary>
        public static implicit operator System.Text.ASCIIEncoding(ASCIIEncoding aSCIIEncoding)
        {
            return aSCIIEncoding != null ? aSCIIEncoding._ASCIIEncoding: null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the unwrapped object is not an ASCIIEncoding;
        /// a null unwrapped object casts to null and ends up inside the new wrapper.
        /// </summary>
        public static implicit operator ASCIIEncoding(ClrObject rObject)
        {
            return rObject != (ClrObject)null ? new ASCIIEncoding((System.Text.ASCIIEncoding)ClrUtils.UnwrapObject(rObject)) : null;
        }

        /// <summary>
        /// Converts the inner framework object, not this wrapper, so the ClrObject carries the
        /// ASCIIEncoding itself.
        /// </summary>
        public static implicit operator ClrObject(ASCIIEncoding aSCIIEncoding)
        {
            return aSCIIEncoding != null ? ClrUtils.AsClrObject(aSCIIEncoding._ASCIIEncoding) : null;
        }

        /// <summary>
        /// DispIds number the members 0, 1, 2 and onward within each class so late-bound COM
        /// callers can invoke them by id; renumbering changes what existing callers reach.
        /// </summary>
        [DispId(0)]
        public bool IsSingleByte
        {
            // True for ASCII, since each char maps to exactly one byte.
            get { return _ASCIIEncoding.IsSingleByte; }
        }

        [DispId(1)]
        public string BodyName
        {
            get { return _ASCIIEncoding.BodyName; }
        }

        [DispId(2)]
        public string EncodingName
        {
            get { return _ASCIIEncoding.EncodingName; }
        }

        [DispId(3)]
        public string HeaderName
        {
            get { return _ASCIIEncoding.HeaderName; }
        }

        [DispId(4)]
        public string WebName
        {
            get { return _ASCIIEncoding.WebName; }
        }

        [DispId(5)]
        public int WindowsCodePage
        {
            get { return _ASCIIEncoding.WindowsCodePage; }
        }

        [DispId(6)]
        public bool IsBrowserDisplay
        {
            get { return _ASCIIEncoding.IsBrowserDisplay; }
        }

        [DispId(7)]
        public bool IsBrowserSave
        {
            get { return _ASCIIEncoding.IsBrowserSave; }
        }

        [DispId(8)]
        public bool IsMailNewsDisplay
        {
            get { return _ASCIIEncoding.IsMailNewsDisplay ; }
        }

        [DispId(9)]
        public bool IsMailNewsSave
        {
            get { return _ASCIIEncoding.IsMailNewsSave; }
        }

        [DispId(10)]
        public EncoderFallback EncoderFallback
        {
            // The framework result passes through the implicit conversion to the EncoderFallback
            // wrapper below, which builds a new wrapper on each read, so compare readings with
            // Equals rather than by reference.
            get { return _ASCIIEncoding.EncoderFallback; }
            // The framework setter throws ArgumentNullException on null and
            // InvalidOperationException when the encoding is read-only. An exception fallback set
            // here makes later GetBytes calls throw on chars above 0x7F instead of writing '?'.
            set { _ASCIIEncoding.EncoderFallback = value; }
        }

        [DispId(11)]
        public DecoderFallback DecoderFallback
        {
            get { return _ASCIIEncoding.DecoderFallback; }
            // Same rules as the encoder setter; this fallback decides what bytes above 0x7F decode
            // to.
            set { _ASCIIEncoding.DecoderFallback = value; }
        }

        [DispId(12)]
        public bool IsReadOnly
        {
            // False for instances from the parameterless constructor or from Clone. True for
            // shared framework instances such as Encoding.ASCII, whose fallbacks cannot be set.
            get { return _ASCIIEncoding.IsReadOnly; }
        }

        [DispId(13)]
        public int CodePage
        {
            get { return _ASCIIEncoding.CodePage; }
        }

        [DispId(14)]
        public int GetBytes(string chars, int charIndex, int charCount, ByteArray bytes, int byteIndex)
        {
            return _ASCIIEncoding.GetBytes(chars, charIndex, charCount, bytes, byteIndex);
        }


        [DispId(15)]
        public string GetString(ByteArray bytes, int byteIndex, int byteCount)
        {
            return _ASCIIEncoding.GetString(bytes, byteIndex, byteCount);
        }


        [DispId(16)]
        public int GetByteCount(CharArray chars, int index, int count)
        {
            return _ASCIIEncoding.GetByteCount(chars, index, count);
        }

        [DispId(17)]
        public int GetByteCount(string chars)
        {
            return _ASCIIEncoding.GetByteCount(chars);
        }

        [DispId(18)]
        public unsafe int GetByteCount(char* chars, int count)
        {
            return _ASCIIEncoding.GetByteCount(chars, count);
        }

        [DispId(19)]
        public int GetBytes(CharArray chars, int charIndex, int charCount, ByteArray bytes, int byteIndex)
        {
            return _ASCIIEncoding.GetBytes(chars, charIndex, charCount, bytes, byteIndex);
        }

        [DispId(20)]
        public unsafe int GetBytes(char* chars, int charCount, byte* bytes, int byteCount)
        {
            return _ASCIIEncoding.GetBytes(chars, charCount, bytes, byteCount);
        }

        [DispId(21)]
        public int GetCharCount(ByteArray bytes, int index, int count)
        {
            return _ASCIIEncoding.GetCharCount(bytes, index, count);
        }

        [DispId(22)]
        public unsafe int GetCharCount(byte* bytes, int count)
        {
            return _ASCIIEncoding.GetCharCount(bytes, count);
        }

        [DispId(23)]
        public int GetChars(ByteArray bytes, int byteIndex, int byteCount, CharArray chars, int charIndex)
        {
            return _ASCIIEncoding.GetChars(bytes, byteIndex, byteCount, chars, charIndex);
        }

        [DispId(24)]
        public unsafe int GetChars(byte* bytes, int byteCount, char* chars, int charCount)
        {
            // As with the pointer GetBytes, charCount caps the output and overflow throws instead
            // of truncating.
            return _ASCIIEncoding.GetChars(bytes, byteCount, chars, charCount);
        }

        [DispId(25)]
        public int GetMaxByteCount(int charCount)
        {
            // Returns the worst-case size as (charCount + 1) multiplied by the encoder fallback's
            // MaxCharCount when that exceeds 1. With the default one-char replacement, 10 chars
            // give 11. A negative charCount, or a result past int.MaxValue, throws
            // ArgumentOutOfRangeException.
            return _ASCIIEncoding.GetMaxByteCount(charCount);
        }

        [DispId(26)]
        public int GetMaxCharCount(int byteCount)
        {
            // Returns byteCount multiplied by the decoder fallback's MaxCharCount when that
            // exceeds 1; with the default replacement, 10 bytes give 10.
            return _ASCIIEncoding.GetMaxCharCount(byteCount);
        }

        [DispId(27)]
        public Decoder GetDecoder()
        {
            // Each call creates a separate stateful decoder carrying this encoding's decoder
            // fallback; the Decoder conversion below wraps it.
            return _ASCIIEncoding.GetDecoder();
        }
        
        [DispId(28)]
        public Encoder GetEncoder()
        {
            // Each call creates a separate stateful encoder carrying this encoding's encoder
            // fallback.
            return _ASCIIEncoding.GetEncoder();
        }

        [DispId(29)]
        public ByteArray GetPreamble()
        {
            // ASCII has no byte order mark, so this is an empty array.
            return _ASCIIEncoding.GetPreamble();
        }

        [DispId(30)]
        public object Clone()
        {
            // Returns the framework clone unwrapped, as a plain object. The clone is writable even
            // when the source is read-only, so its fallbacks can change without touching the
            // original.
            return _ASCIIEncoding.Clone();
        }

        [DispId(31)]
        public ClrObject Clone_()
        {
            // The same clone, but handed out as a ClrObject.
            return ClrUtils.AsClrObject(_ASCIIEncoding.Clone());
        }

        [DispId(32)]
        public int GetByteCount(CharArray chars)
        {
            return _ASCIIEncoding.GetByteCount(chars);
        }

        [DispId(33)]
        public ByteArray GetBytes(CharArray chars)
        {
            // Allocates a new byte array sized for all of chars.
            return _ASCIIEncoding.GetBytes(chars);
        }

        [DispId(34)]
        public ByteArray GetBytes(CharArray chars, int index, int count)
        {
            return _ASCIIEncoding.GetBytes(chars, index,count);
        }

        [DispId(35)]
        public ByteArray GetBytes(string s)
        {
            return _ASCIIEncoding.GetBytes(s);
        }

        [DispId(36)]
        public int GetCharCount(ByteArray bytes)
        {
            return _ASCIIEncoding.GetCharCount(bytes);
        }

        [DispId(37)]
        public CharArray GetChars(ByteArray bytes)
        {
            // Allocates a new char array, one char per byte for ASCII.
            return _ASCIIEncoding.GetChars(bytes);
        }

        [DispId(38)]
        public CharArray GetChars(ByteArray bytes, int index, int count)
        {
            return _ASCIIEncoding.GetChars(bytes, index, count);
        }

        [DispId(39)]
        public bool IsAlwaysNormalized()
        {
            // The parameterless form asks about normalization form C.
            return _ASCIIEncoding.IsAlwaysNormalized();
        }

        [DispId(40)]
        public bool IsAlwaysNormalized(System.Text.NormalizationForm form)
        {
            return _ASCIIEncoding.IsAlwaysNormalized(form);
        }

        [DispId(41)]
        public string GetString(ByteArray bytes)
        {
            return _ASCIIEncoding.GetString(bytes);
        }
        [DispId(42)]
        public override bool Equals(object value)
        {
            // The argument is unwrapped first, so framework Encoding.Equals on the inner instance
            // decides the result. That comparison looks at the code page and both fallbacks, not
            // at wrapper identity.
            return _ASCIIEncoding.Equals(ClrUtils.UnwrapObject(value));
        }

        [DispId(43)]
        public bool Equals(ClrObject value)
        {
            return _ASCIIEncoding.Equals(ClrUtils.UnwrapObject(value));
        }

        [DispId(44)]
        public override int GetHashCode()
        {
            // Forwarding keeps the hash in step with Equals, since both use the inner instance.
            return _ASCIIEncoding.GetHashCode();
        }

        [DispId(45)]
        public override string ToString()
        {
            return _ASCIIEncoding.ToString();
        }

        [DispId(46)]
        public Encoding AsEncoding()
        {
            // Returns the same framework object viewed through the Encoding wrapper.
            return ClrUtils.Wrap<Encoding>(_ASCIIEncoding);
        }

        [DispId(47)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_ASCIIEncoding);
        }

        [DispId(48)]
        public Type GetType()
        {
            return _ASCIIEncoding.GetType();
        }

        [DispId(49)]
        public new Type GetWrappedType()
        {
            // base.GetType() is object.GetType on the wrapper, so this returns the VallaRel class.
            return base.GetType();
        }

        [DispId(50)]
        public object Unwrap()
        {
            // Hands out the live inner instance; changes made through it show up through this
            // wrapper.
            return _ASCIIEncoding;
        }

        [DispId(51)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ASCIIEncoding);
        }

        [DispId(52)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ASCIIEncoding);
        }
    }

    /// <summary>
    /// Holds a framework encoder fallback, which decides what to emit for a char the encoding
    /// cannot represent. The EncoderFallback properties of ASCIIEncoding and Encoder return and
    /// accept these wrappers.
    /// </summary>
    public class EncoderFallback : IClrObject
    {
        /// <summary>
        /// Shared with the encoding or encoder it came from; nothing here copies it.
        /// </summary>
        private System.Text.EncoderFallback _EncoderFallback;
        public EncoderFallback(System.Text.EncoderFallback encoderFallback)
        {
            _EncoderFallback = encoderFallback;
        }

        public static implicit operator EncoderFallback(System.Text.EncoderFallback encoderFallback)
        {
            return encoderFallback != null ? new EncoderFallback (encoderFallback) : null;
        }

        public static implicit operator System.Text.EncoderFallback(EncoderFallback encoderFallback)
        {
            return encoderFallback != null ? encoderFallback._EncoderFallback : null;
        }

        public static implicit operator EncoderFallback(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the ClrObject holds something other than
            // an EncoderFallback.
            return rObject != (ClrObject)null ? new EncoderFallback((System.Text.EncoderFallback)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(EncoderFallback encoderFallback)
        {
            return encoderFallback != null ? ClrUtils.AsClrObject(encoderFallback._EncoderFallback) : null;
        }

        [DispId(0)]
        public int MaxCharCount
        {
            get { return _EncoderFallback.MaxCharCount; }
        }

        [DispId(1)]
        public EncoderFallbackBuffer CreateFallbackBuffer()
        {
            // Each call yields a separate buffer with its own read position.
            return _EncoderFallback.CreateFallbackBuffer();
        }

        [DispId(2)]
        public override string ToString()
        {
            return _EncoderFallback.ToString();
        }

        [DispId(3)]
        public override bool Equals(object obj)
        {
            // For replacement fallbacks, the framework compares the replacement strings, so two
            // separately built fallbacks with the same string are equal.
            return _EncoderFallback.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _EncoderFallback.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _EncoderFallback.GetHashCode();
        }

        [DispId(6)]
        public Type GetType()
        {
            // Like ASCIIEncoding.GetType, this reports the inner framework type, while
            // GetWrappedType reports the wrapper's type.
            return _EncoderFallback.GetType();
        }

        [DispId(7)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(8)]
        public object Unwrap()
        {
            return _EncoderFallback;
        }

        [DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_EncoderFallback);
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_EncoderFallback);
        }
    }

    /// <summary>
    /// The decoding counterpart of EncoderFallback, used for bytes the encoding cannot decode; for
    /// ASCII that is any byte above 0x7F.
    /// </summary>
    public class DecoderFallback : IClrObject
    {
        private System.Text.DecoderFallback _DecoderFallback;
        public DecoderFallback(System.Text.DecoderFallback decoderFallback)
        {
            _DecoderFallback = decoderFallback;
        }

        public static implicit operator DecoderFallback(System.Text.DecoderFallback decoderFallback)
        {
            return decoderFallback != null ? new DecoderFallback(decoderFallback) : null;
        }

        public static implicit operator System.Text.DecoderFallback(DecoderFallback decoderFallback)
        {
            return decoderFallback != null ? decoderFallback._DecoderFallback: null;
        }

        public static implicit operator DecoderFallback(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the ClrObject holds something other than a
            // DecoderFallback.
            return rObject != (ClrObject)null ? new DecoderFallback((System.Text.DecoderFallback)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(DecoderFallback decoderFallback)
        {
            return decoderFallback != null ? ClrUtils.AsClrObject(decoderFallback._DecoderFallback): null;
        }

        [DispId(0)]
        public int MaxCharCount
        {
            // Equals 1 for a single-char replacement, which keeps GetMaxCharCount(n) at n.
            get { return _DecoderFallback.MaxCharCount; }
        }

        [DispId(1)]
        public DecoderFallbackBuffer CreateFallbackBuffer()
        {
            // Each buffer handles one run of undecodable bytes at a time, as described for
            // DecoderFallbackBuffer below.
            return _DecoderFallback.CreateFallbackBuffer();
        }

        [DispId(2)]
        public override string ToString()
        {
            return _DecoderFallback.ToString();
        }

        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _DecoderFallback.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _DecoderFallback.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _DecoderFallback.GetHashCode();
        }

        [DispId(6)]
        public Type GetType()
        {
            return _DecoderFallback.GetType();
        }

        [DispId(7)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(8)]
        public object Unwrap()
        {
            return _DecoderFallback;
        }

        [DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DecoderFallback);
        }

        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DecoderFallback);
        }
    }

    /// <summary>
    /// Holds a stateful framework decoder. Unlike the encoding's GetChars, its calls carry leftover
    /// state from one chunk to the next, so a stream split across calls decodes as a whole. Calls
    /// on one instance must follow stream order, with flush true on the last chunk, or Reset before
    /// reuse on an unrelated stream.
    /// </summary>
    public class Decoder : IClrObject
    {
        /// <summary>
        /// All calls advance this one decoder's state, which is shared with any other holder of the
        /// same framework object.
        /// </summary>
        private System.Text.Decoder _Decoder;
        public Decoder(System.Text.Decoder decoder)
        {
            _Decoder = decoder;
        }

        public static implicit operator Decoder(System.Text.Decoder decoder)
        {
            return decoder != null ? new Decoder(decoder) : null;
        }

        public static implicit operator System.Text.Decoder(Decoder decoder)
        {
            return decoder != null ? decoder._Decoder : null;
        }

        public static implicit operator Decoder(ClrObject rObject)
        {
            return rObject != (ClrObject)null ? new Decoder((System.Text.Decoder)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(Decoder decoder)
        {
            return decoder != null ? ClrUtils.AsClrObject(decoder._Decoder) : null;
        }

        [DispId(0)]
        public DecoderFallback Fallback
        {
            get { return _Decoder.Fallback; }
            // The framework throws ArgumentNullException on null, and ArgumentException while the
            // current fallback buffer still holds unread chars.
            set { _Decoder.Fallback = value; }
        }

        [DispId(1)]
        public DecoderFallbackBuffer FallbackBuffer
        {
            get { return _Decoder.FallbackBuffer; }
        }

        [DispId(2)]
        public void Reset()
        {
            // Clears pending state so the next call starts a fresh stream; needed when a stream is
            // abandoned without a flushing call.
            _Decoder.Reset();
        }

        [DispId(3)]
        public int GetCharCount(ByteArray bytes, int index, int count)
        {
            return _Decoder.GetCharCount(bytes, index, count);
        }

        [DispId(4)]
        public int GetCharCount(ByteArray bytes, int index, int count, bool flush)
        {
            // Counting leaves the decoder's state unchanged. With flush true, the count includes
            // output for any bytes held back from earlier calls.
            return _Decoder.GetCharCount(bytes, index, count, flush);
        }

        [DispId(5)]
        public unsafe int GetCharCount(byte* bytes, int count, bool flush)
        {
            return _Decoder.GetCharCount(bytes, count, flush);
        }

        [DispId(6)]
        public int GetChars(ByteArray bytes, int byteIndex, int byteCount, CharArray chars, int charIndex)
        {
            // Behaves as the flush form with flush false, so state may carry into the next call.
            return _Decoder.GetChars(bytes, byteIndex, byteCount, chars, charIndex);
        }

        [DispId(7)]
        public int GetChars(ByteArray bytes, int byteIndex, int byteCount, CharArray chars, int charIndex, bool flush)
        {
            // Pass flush true on the final chunk so held-back state is emitted and cleared. Throws
            // ArgumentException when chars lacks room past charIndex.
            return _Decoder.GetChars(bytes, byteIndex, byteCount, chars, charIndex, flush);
        }

        [DispId(8)]
        public unsafe int GetChars(byte* bytes, int byteCount, char* chars, int charCount, bool flush)
        {
            return _Decoder.GetChars(bytes, byteCount, chars, charCount, flush);
        }

        [DispId(9)]
        public void Convert(ByteArray bytes, int byteIndex, int byteCount, CharArray chars, int charIndex, int charCount, bool flush, out int bytesUsed, out int charsUsed, out bool completed)
        {
            // Decodes only as much as fits in charCount instead of throwing when output is short,
            // reporting progress in bytesUsed and charsUsed. For ASCII, 100 bytes into a 40-char
            // window give bytesUsed 40, charsUsed 40 and completed false; a second call from
            // byteIndex 40 continues. It throws only when not even one char fits.
            _Decoder.Convert(bytes, byteIndex, byteCount, chars, charIndex, charCount, flush, out bytesUsed, out charsUsed, out completed);
        }

        [DispId(10)]
        public unsafe void Convert(byte* bytes, int byteCount, char* chars, int charCount, bool flush, out int bytesUsed, out int charsUsed, out bool completed)
        {
            _Decoder.Convert(bytes, byteCount, chars, charCount, flush, out bytesUsed, out charsUsed, out completed);
        }

        [DispId(11)]
        public override string ToString()
        {
            return _Decoder.ToString();
        }

        [DispId(12)]
        public override bool Equals(object obj)
        {
            // Compares the inner decoder with whatever ClrUtils.UnwrapObject yields for the
            // argument.
            return _Decoder.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public bool Equals(ClrObject obj)
        {
            return _Decoder.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public override int GetHashCode()
        {
            return _Decoder.GetHashCode();
        }

        [DispId(15)]
        public Type GetType()
        {
            return _Decoder.GetType();
        }

        [DispId(16)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(17)]
        public object Unwrap()
        {
            return _Decoder;
        }

        [DispId(18)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Decoder);
        }

        [DispId(19)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Decoder);
        }
    }

    /// <summary>
    /// The encoding counterpart of Decoder. A stateful encoder can hold a trailing high surrogate
    /// from one chunk until the next call or a flush, so a surrogate pair split across chunks is
    /// handled as one unit.
    /// </summary>
    public class Encoder : IClrObject
    {
        private System.Text.Encoder _Encoder;
        public Encoder(System.Text.Encoder encoder)
        {
            _Encoder = encoder;
        }

        public static implicit operator Encoder(System.Text.Encoder encoder)
        {
            return encoder != null ? new Encoder(encoder) : null;
        }

        public static implicit operator System.Text.Encoder(Encoder encoder)
        {
            return encoder != null ? encoder._Encoder : null;
        }

        public static implicit operator Encoder(ClrObject rObject)
        {
            return rObject != (ClrObject)null ? new Encoder((System.Text.Encoder)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(Encoder encoder)
        {
            return encoder != null ? ClrUtils.AsClrObject(encoder._Encoder) : null;
        }

        [DispId(0)]
        public EncoderFallback Fallback
        {
            get { return _Encoder.Fallback; }
            // Same framework rules as the decoder's fallback setter: null and an unread fallback
            // buffer are both rejected.
            set { _Encoder.Fallback = value; }
        }

        [DispId(1)]
        public EncoderFallbackBuffer FallbackBuffer
        {
            get { return _Encoder.FallbackBuffer; }
        }

        [DispId(2)]
        public void Reset()
        {
            // Drops a held surrogate and any fallback state before the encoder is reused.
            _Encoder.Reset();
        }

        [DispId(3)]
        public int GetByteCount(CharArray chars, int index, int count, bool flush)
        {
            // Leaves the encoder's state unchanged. With flush true, the count includes the output
            // for a held surrogate.
            return _Encoder.GetByteCount(chars, index, count, flush);
        }

        
        [DispId(4)]
        public unsafe int GetByteCount(char* chars, int count, bool flush)
        {
            return _Encoder.GetByteCount(chars, count, flush);
        }

        [DispId(5)]
        public int GetBytes(CharArray chars, int charIndex, int charCount, ByteArray bytes, int byteIndex, bool flush)
        {
            // With flush false, a trailing high surrogate is held back and produces no bytes until
            // a later call.
            return _Encoder.GetBytes(chars, charIndex, charCount, bytes, byteIndex, flush);
        }

        [DispId(6)]
        public unsafe int GetBytes(char* chars, int charCount, byte* bytes, int byteCount, bool flush)
        {
            return _Encoder.GetBytes(chars, charCount, bytes, byteCount, flush);
        }

        [DispId(7)]
        public void Convert(CharArray chars, int charIndex, int charCount, ByteArray bytes, int byteIndex, int byteCount, bool flush, out int charsUsed, out int bytesUsed, out bool completed)
        {
            // The out parameters come in the order charsUsed then bytesUsed, the reverse of
            // Decoder.Convert. For example, 100 ASCII chars into a 64-byte window give charsUsed
            // 64, bytesUsed 64 and completed false.
            _Encoder.Convert(chars, charIndex, charCount, bytes, byteIndex, byteCount, flush, out charsUsed, out bytesUsed, out completed);
        }


        [DispId(8)]
        public unsafe void Convert(char* chars, int charCount, byte* bytes, int byteCount, bool flush, out int charsUsed, out int bytesUsed, out bool completed)
        {
            _Encoder.Convert(chars, charCount, bytes, byteCount, flush, out charsUsed, out bytesUsed, out completed);
        }

        [DispId(9)]
        public override string ToString()
        {
            return _Encoder.ToString();
        }

        [DispId(10)]
        public override bool Equals(object obj)
        {
            return _Encoder.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return _Encoder.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public override int GetHashCode()
        {
            return _Encoder.GetHashCode();
        }

        [DispId(13)]
        public Type GetType()
        {
            // Reports the inner framework encoder's type, not the wrapper's.
            return _Encoder.GetType();
        }

        [DispId(14)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(15)]
        public object Unwrap()
        {
            return _Encoder;
        }

        [DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Encoder);
        }

        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Encoder);
        }
    }

    /// <summary>
    /// Holds the per-run state of a decoder fallback. Fallback receives the undecodable bytes, then
    /// GetNextChar is called until it returns '\0'; Remaining counts the chars still queued.
    /// </summary>
    public class DecoderFallbackBuffer : IClrObject
    {
        /// <summary>
        /// Shared with the decoder that created it, so reads here consume chars that decoder would
        /// otherwise emit.
        /// </summary>
        private System.Text.DecoderFallbackBuffer _DecoderFallbackBuffer;
        public DecoderFallbackBuffer(System.Text.DecoderFallbackBuffer decoderFallbackBuffer)
        {
            _DecoderFallbackBuffer = decoderFallbackBuffer;
        }

        public static implicit operator DecoderFallbackBuffer(System.Text.DecoderFallbackBuffer decoderFallbackBuffer)
        {
            return decoderFallbackBuffer != null ? new DecoderFallbackBuffer(decoderFallbackBuffer) : null;
        }

        public static implicit operator System.Text.DecoderFallbackBuffer(DecoderFallbackBuffer decoderFallbackBuffer)
        {
            return decoderFallbackBuffer != null ? decoderFallbackBuffer._DecoderFallbackBuffer : null;
        }

        public static implicit operator DecoderFallbackBuffer(ClrObject rObject)
        {
            return rObject != (ClrObject)null ? new DecoderFallbackBuffer((System.Text.DecoderFallbackBuffer)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(DecoderFallbackBuffer decoderFallbackBuffer)
        {
            return decoderFallbackBuffer != null ? ClrUtils.AsClrObject(decoderFallbackBuffer._DecoderFallbackBuffer) : null;
        }

        [DispId(0)]
        public int Remaining
        {
            // Counts replacement chars not yet read. For the framework's replacement buffer, a new
            // Fallback call while this is above zero throws ArgumentException.
            get { return _DecoderFallbackBuffer.Remaining; }
        }

        [DispId(1)]
        public bool Fallback(ByteArray bytesUnknown, int index)
        {
            // index is the position of bytesUnknown in the original input. The result is true when
            // replacement chars were queued, and false for an empty replacement, which drops the
            // bytes.
            return _DecoderFallbackBuffer.Fallback(bytesUnknown, index);
        }

        [DispId(2)]
        public Char GetNextChar()
        {
            // Returns '\0' once the queue is empty; callers treat that as the end of the
            // replacement.
            return _DecoderFallbackBuffer.GetNextChar();
        }

        [DispId(3)]
        public bool MovePrevious()
        {
            // Steps back one char so the next GetNextChar repeats it; returns false when already
            // at the start.
            return _DecoderFallbackBuffer.MovePrevious();
        }

        [DispId(4)]
        public void Reset()
        {
            // Discards queued chars so Remaining returns to zero.
            _DecoderFallbackBuffer.Reset();
        }

        [DispId(5)]
        public override string ToString()
        {
            return _DecoderFallbackBuffer.ToString();
        }

        [DispId(6)]
        public override bool Equals(object obj)
        {
            return _DecoderFallbackBuffer.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _DecoderFallbackBuffer.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            return _DecoderFallbackBuffer.GetHashCode();
        }

        [DispId(9)]
        public Type GetType()
        {
            return _DecoderFallbackBuffer.GetType();
        }

        [DispId(10)]
        public new Type GetWrappedType()
        {
            // Returns this wrapper's own type, as in the other classes.
            return base.GetType();
        }

        [DispId(11)]
        public object Unwrap()
        {
            return _DecoderFallbackBuffer;
        }

        [DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DecoderFallbackBuffer);
        }

        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DecoderFallbackBuffer);
        }
    }
}
