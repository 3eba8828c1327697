/*
 * Exposes CLR primitive types, their array types, their full type names and the static members of
 * primitive types as instance properties and methods, each tagged with a fixed DispId so a
 * dispatch-based caller can reach them by number. ClrDataTypeHelper is the entry point: its
 * properties return Type objects and FullName strings, FromInterface and DeepClone produce
 * ClrObject values, and its factory methods return a new per-type helper on every call. The helper
 * classes shown here keep no fields, so no call order is required and instances may be shared or
 * discarded freely. Most helper methods forward to the matching framework member, and several pass
 * IFormatProvider arguments through ClrUtils.UnWrap before that call.
 */
using System;
using System.Linq;
using VallaRel.Common;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace VallaRel
{
    /// <summary>
    /// Holds no state; every member builds its result from typeof or a constructor call, so one
    /// instance can serve any number of callers.
    /// </summary>
    public class ClrDataTypeHelper
    {
        public ClrDataTypeHelper() 
        {
        }

        /// <summary>
        /// DispIds 0 to 18 return scalar Type objects and 19 to 33 the array types; the string
        /// properties at 34 to 52 and 53 to 67 repeat the same two lists in the same order as
        /// FullName strings, so a new type needs an entry in both places and existing numbers must
        /// not shift, because dispatch callers bind by number.
        /// </summary>
        [DispId(0)]
        public Type ObjectType
        {
            get {return typeof(System.Object);}
        }
        [DispId(1)]
        public Type BooleanType
        {
            get {return typeof(System.Boolean);}
        }
        [DispId(2)]
        public Type Int32Type
        {
            get {return typeof(System.Int32);}
        }
        [DispId(3)]
        public Type DateTimeType
        {
            get {return typeof(System.DateTime);}
        }
        [DispId(4)]
        public Type ByteType
        {
            get {return typeof(System.Byte);}
        }
        [DispId(5)]
        public Type CharType
        {
            get {return typeof(System.Char);}
        }
        [DispId(6)]
        public Type ClrCharType
        {
            get {return typeof(Char);}
        }
        [DispId(7)]
        public Type DecimalType
        {
            get {return typeof(System.Decimal);}
        }
        [DispId(8)]
        public Type ClrDecimalType
        {
            get {return typeof(Decimal);}
        }
        [DispId(9)]
        public Type Int16Type
        {
            get {return typeof(System.Int16);}
        }
        [DispId(10)]
        public Type Int64Type
        {
            get {return typeof(System.Int64);}
        }
        [DispId(11)]
        public Type SingleType
        {
            get {return typeof(System.Single);}
        }
        [DispId(12)]
        public Type SByteType
        {
            get {return typeof(System.SByte);}
        }
        [DispId(13)]
        public Type StringType
        {
            get {return typeof(System.String);}
        }
        [DispId(14)]
        public Type UInt32Type
        {
            get {return typeof(System.UInt32);}
        }
        [DispId(15)]
        public Type UInt16Type
        {
            get {return typeof(System.UInt16);}
        }
        [DispId(16)]
        public Type UInt64Type
        {
            get {return typeof(System.UInt64);}
        }
        [DispId(17)]
        public Type DoubleType
        {
            get {return typeof(System.Double);}
        }
        [DispId(18)]
        public Type ClrObjectType
        {
            get {return typeof(ClrObject);}
        }

        /// <summary>
        /// Each array Type here reports IsArray as true, and its GetElementType() gives the scalar
        /// Type with the same element from the block above.
        /// </summary>
        [DispId(19)]
        public Type ObjectArrayType
        {
            get {return typeof(System.Object[]);}
        }
        [DispId(20)]
        public Type BooleanArrayType
        {
            get {return typeof(System.Boolean[]);}
        }
        [DispId(21)]
        public Type Int32ArrayType
        {
            get {return typeof(System.Int32[]);}
        }
        [DispId(22)]
        public Type DateTimeArrayType
        {
            get {return typeof(System.DateTime[]);}
        }
        [DispId(23)]
        public Type ByteArrayType
        {
            get {return typeof(System.Byte[]);}
        }
        [DispId(24)]
        public Type Int16ArrayType
        {
            get {return typeof(System.Int16[]);}
        }
        [DispId(25)]
        public Type Int64ArrayType
        {
            get {return typeof(System.Int64[]);}
        }
        [DispId(26)]
        public Type SingleArrayType
        {
            get {return typeof(System.Single[]);}
        }
        [DispId(27)]
        public Type SByteArrayType
        {
            get {return typeof(System.SByte[]);}
        }
        [DispId(28)]
        public Type StringArrayType
        {
            get {return typeof(System.String[]);}
        }
        [DispId(29)]
        public Type UInt32ArrayType
        {
            get {return typeof(System.UInt32[]);}
        }
        [DispId(30)]
        public Type UInt16ArrayType
        {
            get {return typeof(System.UInt16[]);}
        }
        [DispId(31)]
        public Type UInt64ArrayType
        {
            get {return typeof(System.UInt64[]);}
        }
        [DispId(32)]
        public Type DoubleArrayType
        {
            get {return typeof(System.Double[]);}
        }
        [DispId(33)]
        public Type ClrObjectArrayType
        {
            get {return typeof(ClrObject[]);}
        }

        /// <summary>
        /// Returns Type.FullName, the namespace-qualified name without assembly information; for
        /// example typeof(System.Int32).FullName yields System.Int32.
        /// </summary>
        [DispId(34)]
        public String ObjectTypeSig
        {
            get {return typeof(System.Object).FullName;}
        }
        [DispId(35)]
        public String BooleanTypeSig
        {
            get {return typeof(System.Boolean).FullName;}
        }
        [DispId(36)]
        public String Int32TypeSig
        {
            get {return typeof(System.Int32).FullName;}
        }
        [DispId(37)]
        public String DateTimeTypeSig
        {
            get {return typeof(System.DateTime).FullName;}
        }
        [DispId(38)]
        public String ByteTypeSig
        {
            get {return typeof(System.Byte).FullName;}
        }
        [DispId(39)]
        public String CharTypeSig
        {
            get {return typeof(System.Char).FullName;}
        }
        [DispId(40)]
        public String ClrCharTypeSig
        {
            get {return typeof(Char).FullName;}
        }
        [DispId(41)]
        public String DecimalTypeSig
        {
            get {return typeof(System.Decimal).FullName;}
        }
        [DispId(42)]
        public String ClrDecimalTypeSig
        {
            get {return typeof(Decimal).FullName;}
        }
        [DispId(43)]
        public String Int16TypeSig
        {
            get {return typeof(System.Int16).FullName;}
        }
        [DispId(44)]
        public String Int64TypeSig
        {
            get {return typeof(System.Int64).FullName;}
        }
        [DispId(45)]
        public String SingleTypeSig
        {
            get {return typeof(System.Single).FullName;}
        }
        [DispId(46)]
        public String SByteTypeSig
        {
            get {return typeof(System.SByte).FullName;}
        }
        [DispId(47)]
        public String StringTypeSig
        {
            get {return typeof(System.String).FullName;}
        }
        [DispId(48)]
        public String UInt32TypeSig
        {
            get {return typeof(System.UInt32).FullName;}
        }
        [DispId(49)]
        public String UInt16TypeSig
        {
            get {return typeof(System.UInt16).FullName;}
        }
        [DispId(50)]
        public String UInt64TypeSig
        {
            get {return typeof(System.UInt64).FullName;}
        }
        [DispId(51)]
        public String DoubleTypeSig
        {
            get {return typeof(System.Double).FullName;}
        }
        [DispId(52)]
        public String ClrObjectTypeSig
        {
            get {return typeof(ClrObject).FullName;}
        }

        /// <summary>
        /// Array names append brackets to the element name, so typeof(System.Int32[]).FullName
        /// yields System.Int32[].
        /// </summary>
        [DispId(53)]
        public String ObjectArrayTypeSig
        {
            get {return typeof(System.Object[]).FullName;}
        }
        [DispId(54)]
        public String BooleanArrayTypeSig
        {
            get {return typeof(System.Boolean[]).FullName;}
        }
        [DispId(55)]
        public String Int32ArrayTypeSig
        {
            get {return typeof(System.Int32[]).FullName;}
        }
        [DispId(56)]
        public String DateTimeArrayTypeSig
        {
            get {return typeof(System.DateTime[]).FullName;}
        }
        [DispId(57)]
        public String ByteArrayTypeSig
        {
            get {return typeof(System.Byte[]).FullName;}
        }
        [DispId(58)]
        public String Int16ArrayTypeSig
        {
            get {return typeof(System.Int16[]).FullName;}
        }
        [DispId(59)]
        public String Int64ArrayTypeSig
        {
            get {return typeof(System.Int64[]).FullName;}
        }
        [DispId(60)]
        public String SingleArrayTypeSig
        {
            get {return typeof(System.Single[]).FullName;}
        }
        [DispId(61)]
        public String SByteArrayTypeSig
        {
            get {return typeof(System.SByte[]).FullName;}
        }
        [DispId(62)]
        public String StringArrayTypeSig
        {
            get {return typeof(System.String[]).FullName;}
        }
        [DispId(63)]
        public String UIntegerArrayTypeSig
        {
            get {return typeof(System.UInt32[]).FullName;}
        }
        [DispId(64)]
        public String UInt16ArrayTypeSig
        {
            get {return typeof(System.UInt16[]).FullName;}
        }
        [DispId(65)]
        public String UInt64ArrayTypeSig
        {
            get {return typeof(System.UInt64[]).FullName;}
        }
        [DispId(66)]
        public String DoubleArrayTypeSig
        {
            get {return typeof(System.Double[]).FullName;}
        }
        [DispId(67)]
        public String ClrObjectArrayTypeSig
        {
            get {return typeof(ClrObject[]).FullName;}
        }

        /// <summary>
        /// Calls Unwrap on the interface and wraps its result in a new ClrObject; a null rIntf
        /// throws NullReferenceException at the Unwrap call, and nothing here catches it.
        /// </summary>
        [DispId(68)]
        public ClrObject FromInterface(IClrObject rIntf)
        {
            return new ClrObject(rIntf.Unwrap());
        }

        /// <summary>
        /// Tries a full copy by serializing rObject into memory with BinaryFormatter and reading it
        /// back, which works only if ClrObject and every object it reaches are serializable; an
        /// exception of any kind sends control to the catch, which returns rObject.Clone() instead,
        /// so the caller cannot tell which path produced the copy.
        /// </summary>
        [DispId(69)]
        public ClrObject DeepClone(ClrObject rObject)
        {
            try
            {
                IFormatter rBinaryFormatter = new BinaryFormatter();
                Stream rMemoryStream = new MemoryStream();
                // The using block disposes the stream on the return path and on an exception path
                // alike.
                using(rMemoryStream)
                {
                    rBinaryFormatter.Serialize(rMemoryStream, rObject);
                    // Serialize leaves the position at the end of the written bytes; without
                    // rewinding, Deserialize would start reading at the end and fail, which would
                    // silently route every call to the Clone fallback.
                    rMemoryStream.Seek(0, SeekOrigin.Begin);
                    // The cast holds because the root of the graph written above is a ClrObject.
                    return (ClrObject)rBinaryFormatter.Deserialize(rMemoryStream);
                }
            }
            catch
            {
                // Reached on any failure in serializing, rewinding or deserializing.
                return rObject.Clone();
            }

        }

        /// <summary>
        /// Each factory returns a new helper object per call; the helper classes shown here hold no
        /// fields, so a caller may keep one instance instead of asking again.
        /// </summary>
        [DispId(70)]
        public BooleanHelper BooleanHelper()
        {
            return new BooleanHelper();
        }

        [DispId(71)]
        public ByteHelper ByteHelper()
        {
            return new ByteHelper();
        }

        [DispId(72)]
        public CharHelper CharHelper()
        {
            return new CharHelper();
        }
        
        [DispId(73)]
        public DateTimeHelper DateTimeHelper()
        {
            return new DateTimeHelper();
        }

        [DispId(74)]
        public DecimalHelper DecimalHelper()
        {
            return new DecimalHelper();
        }

        [DispId(75)]
        public DoubleHelper DoubleHelper()
        {
            return new DoubleHelper();
        }

        [DispId(76)]
        public GuidHelper GuidHelper()
        {
            return new GuidHelper();
        }

        [DispId(77)]
        public Int16Helper Int16Helper()
        {
            return new Int16Helper();
        }

        [DispId(78)]
        public Int32Helper Int32Helper()
        {
            return new Int32Helper();
        }

        [DispId(79)]
        public Int64Helper Int64Helper()
        {
            return new Int64Helper();
        }

        [DispId(80)]
        public IntPtrHelper IntPtrHelper()
        {
            return new IntPtrHelper();
        }

        [DispId(81)]
        public SByteHelper SByteHelper()
        {
            return new SByteHelper();
        }

        [DispId(82)]
        public SingleHelper SingleHelper()
        {
            return new SingleHelper();
        }

        [DispId(83)]
        public StringHelper StringHelper()
        {
            return new StringHelper();
        }

        [DispId(84)]
        public UInt16Helper UInt16Helper()
        {
            return new UInt16Helper();
        }

        [DispId(85)]
        public UInt32Helper UInt32Helper()
        {
            return new UInt32Helper();
        }

        [DispId(86)]
        public UInt64Helper UInt64Helper()
        {
            return new UInt64Helper();
        }
    }

    /// <summary>
    /// Wraps bool members so a dispatch caller passes the value as the first argument, turning
    /// value.Method(arg) into helper.Method(value, arg).
    /// </summary>
    public class BooleanHelper
    {
        /// <summary>
        /// Boolean.TrueString and Boolean.FalseString are the fixed strings True and False, the
        /// same text ToString produces and Parse accepts.
        /// </summary>
        [DispId(0)]
        public String TrueString
        {
            get
            {
                return Boolean.TrueString;
            }
        }

        [DispId(1)]
        public String FalseString
        {
            get
            {
                return Boolean.FalseString;
            }
        }

        /// <summary>
        /// Orders false before true: CompareTo(false, true) is negative, CompareTo(true, false) is
        /// positive and equal values give 0.
        /// </summary>
        [DispId(2)]
        public int CompareTo(bool x , bool y)
        {
            return x.CompareTo(y);
        }

        /// <summary>
        /// A null obj counts as smaller and gives a positive result; an obj that is not a boxed
        /// bool throws ArgumentException.
        /// </summary>
        [DispId(3)]
        public int CompareTo(bool x , Object obj )
        {
            return x.CompareTo(obj);
        }

        [DispId(4)]
        public bool Equals(bool x, bool y)
        {
            return x.Equals(y);
        }

        /// <summary>
        /// Returns false for any obj that is not a boxed bool, null included, instead of throwing.
        /// </summary>
        [DispId(5)]
        public bool Equals(bool x, Object obj)
        {
            return x.Equals(obj);
        }

        /// <summary>
        /// Accepts True or False in any letter case with surrounding whitespace; null throws
        /// ArgumentNullException and other text throws FormatException, so TryParse suits unchecked
        /// input.
        /// </summary>
        [DispId(6)]
        public bool Parse(String value)
        {
            return Boolean.Parse(value);
        }

        [DispId(7)]
        public String ToString(bool value)
        {
            return value.ToString();
        }

        [DispId(8)]
        public String ToString(bool value, IFormatProvider provider)
        {
            return value.ToString(ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        /// <summary>
        /// On failure returns false and sets result to false, so result alone cannot tell a parsed
        /// False from bad input.
        /// </summary>
        [DispId(9)]
        public bool TryParse(String value, out bool result)
        {
            return Boolean.TryParse(value, out result);
        }
    }

    /// <summary>
    /// Same calling pattern as BooleanHelper, for byte values in the range 0 to 255.
    /// </summary>
    public class ByteHelper
    {
        [DispId(0)]
        public Byte MaxValue
        {
            get
            {
                return Byte.MaxValue;
            }
        }

        [DispId(1)]
        public Byte MinValue
        {
            get
            {
                return Byte.MinValue;
            }
        }

        /// <summary>
        /// Only the sign of the result is meaningful; callers should not expect exactly -1, 0 or 1.
        /// </summary>
        [DispId(2)]
        public int CompareTo(Byte x, byte y)
        {
            return x.CompareTo(y);
        }

        /// <summary>
        /// A null value gives a positive result; a value that is not a boxed byte throws
        /// ArgumentException, even a boxed int holding a small number.
        /// </summary>
        [DispId(3)]
        public int CompareTo(Byte x, Object value)
        {
            return x.CompareTo(value);
        }

        [DispId(4)]
        public Boolean Equals(Byte x, Byte y)
        {
            return x.Equals(y);
        }

        /// <summary>
        /// True only for a boxed byte with the same value, so comparing 5 with a boxed int 5 gives
        /// false.
        /// </summary>
        [DispId(5)]
        public Boolean Equals(Byte x, Object obj)
        {
            return x.Equals(obj);
        }

        [DispId(6)]
        public Int32 GetHashCode(Byte b)
        {
            return b.GetHashCode();
        }

        /// <summary>
        /// Parses with the current culture; text outside 0 to 255 such as 256 or -1 throws
        /// OverflowException, non-numeric text throws FormatException and null throws
        /// ArgumentNullException.
        /// </summary>
        [DispId(7)]
        public Byte Parse(String s)
        {
            return Byte.Parse(s);
        }

        [DispId(8)]
        public Byte Parse(String s, IFormatProvider provider)
        {
            return Byte.Parse(s, ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        /// <summary>
        /// style decides the accepted syntax: with NumberStyles.HexNumber, FF gives 255, while 100
        /// means 256 and throws OverflowException.
        /// </summary>
        [DispId(9)]
        public Byte Parse(String s, System.Globalization.NumberStyles style)
        {
            return Byte.Parse(s, style);
        }

        [DispId(10)]
        public Byte Parse(String s, System.Globalization.NumberStyles style, IFormatProvider provider)
        {
            return Byte.Parse(s, style, ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }
        
        [DispId(11)]
        public String ToString(Byte b)
        {
            return b.ToString();
        }

        [DispId(12)]
        public String ToString(Byte b, IFormatProvider provider)
        {
            return b.ToString(ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        /// <summary>
        /// format is a standard or custom numeric format string; for example X2 turns 10 into 0A.
        /// </summary>
        [DispId(13)]
        public String ToString(Byte b, String format)
        {
            return b.ToString(format);
        }

        [DispId(14)]
        public String ToString(Byte b, String format, IFormatProvider provider)
        {
            return b.ToString(format, ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        /// <summary>
        /// On any failure, overflow included, returns false and leaves result at 0.
        /// </summary>
        [DispId(15)]
        public Boolean TryParse(String s, out Byte result)
        {
            return Byte.TryParse(s, out result);
        }

        /// <summary>
        /// style and provider act as in the Parse overloads; the provider goes through
        /// ClrUtils.UnWrap like every other provider argument in this class.
        /// </summary>
        [DispId(16)]
        public Boolean TryParse(String s, System.Globalization.NumberStyles style, IFormatProvider provider, out Byte result)
        {
            return Byte.TryParse(s, style, ClrUtils.UnWrap<System.IFormatProvider>(provider), out result);
        }
    }

    /// <summary>
    /// Forwards to the static char members, casting each Char argument to char for the call and
    /// each char result back to Char. Overloads that take a string and an index read s[index], so a
    /// null s throws ArgumentNullException and an index outside the string throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    public class CharHelper
    {

        /// <summary>
        /// char.MaxValue is U+FFFF and char.MinValue is U+0000.
        /// </summary>
        [DispId(0)]
        public Char MaxValue
        {
            get
            {
                return (Char)char.MaxValue;
            }
        }

        [DispId(1)]
        public Char MinValue
        {
            get
            {
                return (Char)char.MinValue;
            }
        }

        // CompareTo
        [DispId(2)]
        public Int32 CompareTo(Char x, Char y)
        {
            return x.CompareTo(y);
        }

        [DispId(3)]
        public Int32 CompareTo(Char x, Object y)
        {
            return x.CompareTo(y);
        }

        /// <summary>
        /// Returns a one-char string for code points below 0x10000 and a surrogate pair above;
        /// 0x1F600 gives the chars 0xD83D and 0xDE00. Negative values, values above 0x10FFFF and
        /// values in 0xD800 to 0xDFFF throw ArgumentOutOfRangeException.
        /// </summary>
        [DispId(4)]
        public String ConvertFromUtf32(int utf32)
        {
            return char.ConvertFromUtf32(utf32);
        }

        /// <summary>
        /// Combines the pair as (high - 0xD800) * 0x400 + (low - 0xDC00) + 0x10000; for 0xD83D and
        /// 0xDE00 that is 0xF400 + 0x200 + 0x10000 = 0x1F600. Chars outside the high or low
        /// surrogate ranges throw ArgumentOutOfRangeException.
        /// </summary>
        [DispId(5)]
        public int ConvertToUtf32(Char highSurrogate, Char lowSurrogate)
        {
            return char.ConvertToUtf32((char)highSurrogate, (char)lowSurrogate);
        }

        /// <summary>
        /// Reads one or two chars from index: a non-surrogate char gives its own code, a valid
        /// surrogate pair gives the combined code point, and an unpaired surrogate throws
        /// ArgumentException.
        /// </summary>
        [DispId(6)]
        public int ConvertToUtf32(String s, int index)
        {
            return char.ConvertToUtf32(s,index);
        }

        [DispId(7)]
        public bool Equals(Char x, Char y)
        {
            return x.Equals(y);
        }

        /// <summary>
        /// Boxes x before comparing, so the result is true only when y is a boxed value of that
        /// same type holding the same code unit.
        /// </summary>
        [DispId(8)]
        public bool Equals(Char x, Object y)
        {
            return ((Object)x).Equals(y);
        }

        [DispId(9)]
        public Int32 GetHashCode(Char c)
        {
            return c.GetHashCode();
        }

        /// <summary>
        /// Returns -1 for a char with no numeric value; the digit 5 gives 5.0 and the fraction one
        /// half, U+00BD, gives 0.5.
        /// </summary>
        [DispId(10)]
        public Double GetNumericValue(Char c)
        {
            return char.GetNumericValue((char)c);
        }

        [DispId(11)]
        public Double GetNumericValue(String s, int index)
        {
            return char.GetNumericValue(s,index);
        }

        [DispId(12)]
        public System.Globalization.UnicodeCategory GetUnicodeCategory(Char c)
        {
            return char.GetUnicodeCategory((char)c);
        }

        [DispId(13)]
        public System.Globalization.UnicodeCategory GetUnicodeCategory(System.String s, int index)
        {
            return char.GetUnicodeCategory(s, index);
        }

        [DispId(14)]
        public bool IsControl(Char c)
        {
            return char.IsControl((char)c);
        }

        [DispId(15)]
        public bool IsControl(String s, int index)
        {
            return char.IsControl(s, index);
        }

        /// <summary>
        /// IsDigit is true only for decimal digits, while IsNumber also accepts other numeric
        /// chars, so U+00BD fails IsDigit but passes IsNumber.
        /// </summary>
        [DispId(16)]
        public bool IsDigit(Char c)
        {
            return char.IsDigit((char)c);
        }

        [DispId(17)]
        public bool IsDigit(String s, int index)
        {
            return char.IsDigit(s, index);
        }

        [DispId(18)]
        public bool IsHighSurrogate(Char c)
        {
            return char.IsHighSurrogate((char)c);
        }

        [DispId(19)]
        public bool IsHighSurrogate(String s, int index)
        {
            return char.IsHighSurrogate(s, index);
        }

        [DispId(20)]
        public bool IsLetter(Char c)
        {
            return char.IsLetter((char)c);
        }

        [DispId(21)]
        public bool IsLetter(String s, int index)
        {
            return char.IsLetter(s, index);
        }

        [DispId(22)]
        public bool IsLetterOrDigit(Char c)
        {
            return char.IsLetterOrDigit((char)c);
        }

        [DispId(23)]
        public bool IsLetterOrDigit(String s, int index)
        {
            return char.IsLetterOrDigit(s, index);
        }

        [DispId(24)]
        public bool IsLower(Char c)
        {
            return char.IsLower((char)c);
        }

        [DispId(25)]
        public bool IsLower(String s, int index)
        {
            return char.IsLower(s, index);
        }

        [DispId(26)]
        public bool IsLowSurrogate(Char c)
        {
            return char.IsLowSurrogate((char)c);
        }

        [DispId(27)]
        public bool IsLowSurrogate(String s, int index)
        {
            return char.IsLowSurrogate(s, index);
        }

        [DispId(28)]
        public bool IsNumber(Char c)
        {
            return char.IsNumber((char)c);
        }

        [DispId(29)]
        public bool IsNumber(String s, int index)
        {
            return char.IsNumber(s, index);
        }

        [DispId(30)]
        public bool IsPunctuation(Char c)
        {
            return char.IsPunctuation((char)c);
        }

        [DispId(31)]
        public bool IsPunctuation(String s, int index)
        {
            return char.IsPunctuation(s, index);
        }

        [DispId(32)]
        public bool IsSeparator(Char c)
        {
            return char.IsSeparator((char)c);
        }

        [DispId(33)]
        public bool IsSeparator(String s, int index)
        {
            return char.IsSeparator(s, index);
        }

        [DispId(34)]
        public bool IsSurrogate(Char c)
        {
            return char.IsSurrogate((char)c);
        }

        [DispId(35)]
        public bool IsSurrogate(String s, int index)
        {
            return char.IsSurrogate(s, index);
        }

        /// <summary>
        /// True only when the first char lies in 0xD800 to 0xDBFF and the second in 0xDC00 to
        /// 0xDFFF, the order ConvertToUtf32 expects.
        /// </summary>
        [DispId(36)]
        public bool IsSurrogatePair(Char highSurrogate, Char lowSurrogate)
        {
            return char.IsSurrogatePair((char)highSurrogate, (char)lowSurrogate);
        }

        /// <summary>
        /// Tests s[index] and s[index + 1]; when index is the last position there is no second char
        /// and the result is false.
        /// </summary>
        [DispId(37)]
        public bool IsSurrogatePair(String s, int index)
        {
            return char.IsSurrogatePair(s, index);
        }

        [DispId(38)]
        public bool IsSymbol(Char c)
        {
            return char.IsSymbol((char)c);
        }

        [DispId(39)]
        public bool IsSymbol(String s, int index)
        {
            return char.IsSymbol(s, index);
        }

        [DispId(40)]
        public bool IsUpper(Char c)
        {
            return char.IsUpper((char)c);
        }

        [DispId(41)]
        public bool IsUpper(String s, int index)
        {
            return char.IsUpper(s, index);
        }

        [DispId(42)]
        public bool IsWhiteSpace(Char c)
        {
            return char.IsWhiteSpace((char)c);
        }

        [DispId(43)]
        public bool IsWhiteSpace(String s, int index)
        {
            return char.IsWhiteSpace(s, index);
        }

        /// <summary>
        /// s must be exactly one char long; an empty or longer string throws FormatException and
        /// null throws ArgumentNullException.
        /// </summary>
        [DispId(44)]
        public Char Parse(String s)
        {
            return (Char)char.Parse(s);
        }

        [DispId(45)]
        public Char ToLower(Char c)
        {
            return (Char)char.ToLower((char)c);
        }

        [DispId(46)]
        public Char ToLower(Char c, System.Globalization.CultureInfo culture)
        {
            return (Char)char.ToLower((char)c, culture);
        }

        [DispId(47)]
        public Char ToLowerInvariant(Char c)
        {
            return (Char)char.ToLowerInvariant((char)c);
        }

        [DispId(48)]
        public String ToString(Char c)
        {
            return char.ToString((char)c);
        }

        [DispId(49)]
        public String ToString(Char c, IFormatProvider provider)
        {
            return c.ToString(provider);
        }

        [DispId(50)]
        public Char ToUpper(Char c)
        {
            return (Char)char.ToUpper((char)c);
        }

        [DispId(51)]
        public Char ToUpper(Char c, System.Globalization.CultureInfo culture)
        {
            return (Char)char.ToUpper((char)c, culture);
        }

        [DispId(52)]
        public Char ToUpperInvariant(Char c)
        {
            return (Char)char.ToUpperInvariant((char)c);
        }

        /// <summary>
        /// The framework writes into the local cResult, which is then cast into result, so result
        /// is assigned on both paths; on failure, such as a string whose length is not one, cResult
        /// is U+0000 and the method returns false.
        /// </summary>
        [DispId(53)]
        public bool TryParse(String s, out Char result)
        {
            char cResult;
            bool bRetCode = char.TryParse(s, out cResult);
            result = (Char)cResult;
            return bRetCode;
        }
    }
}
