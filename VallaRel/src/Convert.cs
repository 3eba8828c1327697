/*
 * Exposes the System.Convert conversion set to COM clients through one class, where nearly every
 * member is a single call into the framework. Arguments typed object or ClrObject first pass
 * through Common.ClrUtils.UnwrapObject, and format providers through Common.ClrUtils.UnWrap,
 * before the framework sees them. The ChangeType overloads that take a ClrObject hand their result
 * to AsClrObject. The Base64 members move between the ByteArray and CharArray wrappers and
 * framework arrays with casts. The class declares no fields, so instances share no state and calls
 * need no particular order; results, rounding and exceptions are those of System.Convert, passed
 * to the caller without any catch.
 */
using System;

namespace VallaRel
{
    /// <summary>
    /// COM-callable mirror of System.Convert: each member forwards to the same-named framework
    /// method, unwrapping wrapper arguments first so the framework sees the underlying .NET value.
    /// DispIds run in a fixed sequence and are what late-bound COM callers bind to, so an existing
    /// number must not be reused or changed; new members take the next free number.
    /// </summary>
    public class Convert
    {
        #region System.Convert REPLICA

        /// <summary>
        /// Returns the raw DBNull singleton, which COM marshals as a plain variant. DispId 0 is the
        /// default member of a dispatch interface, so a client that reads the object without naming
        /// a member gets this value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public object DBNull { get { return System.Convert.DBNull; } }

        /// <summary>
        /// Same DBNull value as DispId 0 but boxed in a ClrObject, so a script can hand it back to
        /// the ClrObject overloads below and have it unwrapped to the identical singleton.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.ClrObject DBNull_ { get { return Common.ClrUtils.AsClrObject(System.Convert.DBNull); } }

        /// <summary>
        /// System.Convert.GetTypeCode reports TypeCode.Empty for a null reference and
        /// TypeCode.Object for a value that does not implement IConvertible, such as an array. Any
        /// other value answers for itself, so a boxed Int32 gives TypeCode.Int32 and a string gives
        /// TypeCode.String.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public System.TypeCode GetTypeCode(object value)
        {
            // Unwrapping happens before the type code is taken; without it the result would
            // describe the wrapper type rather than the value it holds.
            return System.Convert.GetTypeCode(Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// ClrObject-typed counterpart of DispId 2 with the same unwrap-then-query path. The code
        /// reported belongs to whatever UnwrapObject returns, rather than to the ClrObject
        /// argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public System.TypeCode GetTypeCode(VallaRel.ClrObject value)
        {
            return System.Convert.GetTypeCode(Common.ClrUtils.UnwrapObject(value));
        }


        /// <summary>
        /// The framework answers true for the DBNull singleton and for any IConvertible whose type
        /// code is TypeCode.DBNull, and false for everything else, a null reference included. Null
        /// and database null therefore stay distinct here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public bool IsDBNull(object value)
        {
            // IsDBNull compares against the DBNull singleton, so a wrapped DBNull must be
            // unwrapped first or the check would return false.
            return System.Convert.IsDBNull(Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// ClrObject counterpart of DispId 4 and the natural partner of the DBNull_ property: the
        /// test runs on the unwrapped value, not on the wrapper object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public bool IsDBNull(VallaRel.ClrObject value)
        {
            return System.Convert.IsDBNull(Common.ClrUtils.UnwrapObject(value));
        }


        /// <summary>
        /// The framework returns null without converting when value is null and typeCode is Empty,
        /// String or Object; any other code with a null value throws InvalidCastException.
        /// TypeCode.Object returns an IConvertible value unchanged, while DBNull or Empty with a
        /// non-null value throws InvalidCastException. No provider is given, so the current culture
        /// applies: ChangeType("1.5", TypeCode.Double) depends on the machine's decimal separator.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public object ChangeType(object value, System.TypeCode typeCode)
        {
            // The result comes back unwrapped here; the ClrObject overload below wraps its result
            // so the caller keeps a .NET reference instead of a marshalled variant.
            return System.Convert.ChangeType(Common.ClrUtils.UnwrapObject(value), typeCode);
        }

        /// <summary>
        /// ClrObject counterpart of DispId 6. A held value that is not IConvertible throws
        /// InvalidCastException before the type code is looked at, TypeCode.Object included. Range
        /// checks of the target still apply, so converting a held 300 with TypeCode.Byte throws
        /// OverflowException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.ClrObject ChangeType(VallaRel.ClrObject value, System.TypeCode typeCode)
        {
            // Wrapping the converted value keeps its exact .NET type (for example UInt64 or
            // Decimal) across the COM boundary, where a variant might narrow or reinterpret it.
            return Common.ClrUtils.AsClrObject(System.Convert.ChangeType(Common.ClrUtils.UnwrapObject(value), typeCode));
        }


        [System.Runtime.InteropServices.DispId(8)]
        public object ChangeType(object value, System.TypeCode typeCode, System.IFormatProvider provider)
        {
            // The provider is passed through UnWrap so a provider handed over inside a wrapper is
            // used as the real IFormatProvider; it decides culture-specific parsing such as the
            // decimal separator.
            return System.Convert.ChangeType(Common.ClrUtils.UnwrapObject(value), typeCode, Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        /// <summary>
        /// ClrObject counterpart of DispId 8. The converted value, or the null result allowed for
        /// Empty, String and Object, is passed to AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.ClrObject ChangeType(VallaRel.ClrObject value, System.TypeCode typeCode, System.IFormatProvider provider)
        {
            return Common.ClrUtils.AsClrObject(System.Convert.ChangeType(Common.ClrUtils.UnwrapObject(value), typeCode, Common.ClrUtils.UnWrap<System.IFormatProvider>(provider)));
        }


        /// <summary>
        /// When the value is not IConvertible, the framework returns it as is if its runtime type
        /// is exactly conversionType, and otherwise throws InvalidCastException. IConvertible
        /// values headed for a built-in type go through the matching ToXxx method under the current
        /// culture.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public object ChangeType(object value, System.Type conversionType)
        {
            // System.Convert.ChangeType throws ArgumentNullException when conversionType is null,
            // and InvalidCastException when the value is null and the target is a value type; with
            // a null value and a reference target it returns null.
            return System.Convert.ChangeType(Common.ClrUtils.UnwrapObject(value), conversionType);
        }

        //
        //      Summary:
        //          Returns an object of the specified type whose value is equivalent to the specified
        //          object.
        //
        //      Parameters:
        //        value:
        //          An object that implements the System.IConvertible interface.null
        //
        //        conversionType:
        //          The type of object to return.
        //
        //      Returns:
        //          An object whose type is conversionType and whose value is equivalent to value.
        //        -or-
        //
        //          A null reference (Nothing in Visual Basic), if value is null and conversionType
        //          is not a value type.
        //
        //      Exceptions:
        //        T:System.ArgumentNullException:
        //          conversionType is null.
        //
        //        T:System.FormatException:
        //          This conversion is not supported. -or-value is null and conversionType is a
        //          value type.
        //
        //        T:System.InvalidCastException:
        //          The value parameter is null and the conversionType parameter is a value type.
        //
        //        T:System.OverflowException:
        //          value represents a number that is out of the range of the conversionType parameter.

        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.ClrObject ChangeType(VallaRel.ClrObject value, System.Type conversionType)
        {
            // Same rules as the object overload above; a null result is passed to AsClrObject as
            // it is.
            return Common.ClrUtils.AsClrObject(System.Convert.ChangeType(Common.ClrUtils.UnwrapObject(value), conversionType));
        }

        /// <summary>
        /// Adds a provider to DispId 10. A target of typeof(object) returns the value itself. A
        /// target outside the built-in set goes to the value's own IConvertible.ToType, which for
        /// framework primitives throws InvalidCastException unless the value already has that type;
        /// typeof(int?) therefore fails for a boxed Int32.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public object ChangeType(object value, System.Type conversionType, System.IFormatProvider provider)
        {
            return System.Convert.ChangeType(Common.ClrUtils.UnwrapObject(value), conversionType, Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        /// <summary>
        /// ClrObject counterpart of DispId 12, with the result passed to AsClrObject, a null result
        /// included.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.ClrObject ChangeType(VallaRel.ClrObject value, System.Type conversionType, System.IFormatProvider provider)
        {
            return Common.ClrUtils.AsClrObject(System.Convert.ChangeType(Common.ClrUtils.UnwrapObject(value), conversionType, Common.ClrUtils.UnWrap<System.IFormatProvider>(provider)));
        }


        /// <summary>
        /// Boolean conversions follow framework rules: any nonzero number gives true, zero gives
        /// false, and strings must be "True" or "False" (case-insensitive, surrounding whitespace
        /// allowed), otherwise FormatException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public bool ToBoolean(object value)
        {
            // A null value gives false instead of throwing, because the framework treats null as
            // the default value.
            return System.Convert.ToBoolean(Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// The unwrapped value reaches the framework's object overload, which casts it to
        /// IConvertible. A held value that does not implement IConvertible therefore throws
        /// InvalidCastException rather than giving false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public bool ToBoolean(VallaRel.ClrObject value)
        {
            return System.Convert.ToBoolean(Common.ClrUtils.UnwrapObject(value));
        }


        /// <summary>
        /// The provider is handed to the value's IConvertible.ToBoolean. For a string, the text
        /// rules are those of Boolean.Parse whatever the provider, so "True" parses in every
        /// culture and a localised word does not.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public bool ToBoolean(object value, System.IFormatProvider provider)
        {
            return System.Convert.ToBoolean(Common.ClrUtils.UnwrapObject(value), Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        /// <summary>
        /// ClrObject counterpart of DispId 16, with the same IConvertible requirement and
        /// Boolean.Parse rules.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public bool ToBoolean(VallaRel.ClrObject value, System.IFormatProvider provider)
        {
            return System.Convert.ToBoolean(Common.ClrUtils.UnwrapObject(value), Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }


        /// <summary>
        /// Identity conversion: the same bool comes back, so true stays true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public bool ToBoolean(bool value)
        {
            return System.Convert.ToBoolean(value);
        }

        /// <summary>
        /// Any nonzero sbyte gives true: -128, -1 and 1 all map to true, and 0 alone to false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public bool ToBoolean(sbyte value)
        {
            return System.Convert.ToBoolean(value);
        }


        /// <summary>
        /// System.Convert.ToBoolean(char) always throws InvalidCastException; this overload exists
        /// only so the member list matches the framework's.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public bool ToBoolean(Char value)
        {
            return System.Convert.ToBoolean(value);
        }

        /// <summary>
        /// 0 gives false; every value from 1 through 255 gives true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public bool ToBoolean(byte value)
        {
            return System.Convert.ToBoolean(value);
        }


        /// <summary>
        /// Across -32768 through 32767, only 0 gives false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public bool ToBoolean(short value)
        {
            return System.Convert.ToBoolean(value);
        }

        /// <summary>
        /// Every ushort except 0 gives true, 65535 included.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public bool ToBoolean(ushort value)
        {
            return System.Convert.ToBoolean(value);
        }


        /// <summary>
        /// Any nonzero int gives true, int.MinValue included, so the sign plays no part.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public bool ToBoolean(int value)
        {
            return System.Convert.ToBoolean(value);
        }

        /// <summary>
        /// Zero test on the unsigned value: 0 gives false and 4294967295 gives true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public bool ToBoolean(uint value)
        {
            return System.Convert.ToBoolean(value);
        }


        /// <summary>
        /// Zero test across the whole long range, with no overflow possible.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public bool ToBoolean(long value)
        {
            return System.Convert.ToBoolean(value);
        }

        /// <summary>
        /// Zero test on the ulong; ulong.MaxValue gives true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public bool ToBoolean(ulong value)
        {
            return System.Convert.ToBoolean(value);
        }


        [System.Runtime.InteropServices.DispId(28)]
        public bool ToBoolean(string value)
        {
            // A null string gives false; an unrecognised string such as "yes" or "1" throws
            // FormatException.
            return System.Convert.ToBoolean(value);
        }

        /// <summary>
        /// The framework does not consult the provider for Boolean text, so this behaves like
        /// DispId 28: a null string gives false and only True or False, in any letter case, parse.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public bool ToBoolean(string value, System.IFormatProvider provider)
        {
            return System.Convert.ToBoolean(value, Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        /// <summary>
        /// 0.0f and -0.0f both give false because negative zero compares equal to zero; the
        /// smallest subnormal float still counts as nonzero and gives true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public bool ToBoolean(float value)
        {
            return System.Convert.ToBoolean(value);
        }

        /// <summary>
        /// NaN counts as nonzero and so gives true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        public bool ToBoolean(double value)
        {
            // Positive and negative infinity also give true; only +0.0 and -0.0 give false.
            return System.Convert.ToBoolean(value);
        }

        /// <summary>
        /// 0m and 0.00m both give false, since decimal equality ignores the scale; 0.01m gives
        /// true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public bool ToBoolean(Decimal value)
        {
            return System.Convert.ToBoolean(value);
        }

        [System.Runtime.InteropServices.DispId(33)]
        public bool ToBoolean(DateTime value)
        {
            // ToBoolean(DateTime) always throws InvalidCastException in the framework.
            return System.Convert.ToBoolean(value);
        }

        /// <summary>
        /// ToChar casts are redundant at run time: System.Convert.ToChar already returns char.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public Char ToChar(object value)
        {
            // A null value gives '\0'.
            return (Char)System.Convert.ToChar(Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// ClrObject counterpart of DispId 34. A held string must be exactly one character long, as
        /// DispId 48 requires, and a held number must fit 0 through 65535.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        public Char ToChar(VallaRel.ClrObject value)
        {
            return (Char)System.Convert.ToChar(Common.ClrUtils.UnwrapObject(value));
        }


        /// <summary>
        /// The provider is passed to the value's IConvertible.ToChar; for a held string the length
        /// alone decides, so the provider does not change the result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        public Char ToChar(object value, System.IFormatProvider provider)
        {
            return (Char)System.Convert.ToChar(Common.ClrUtils.UnwrapObject(value), Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        /// <summary>
        /// ClrObject counterpart of DispId 36, with the same unwrap of both value and provider.
        /// </summary>
        [System.Runtime.InteropServices.DispId(37)]
        public Char ToChar(VallaRel.ClrObject value, System.IFormatProvider provider)
        {
            return (Char)System.Convert.ToChar(Common.ClrUtils.UnwrapObject(value), Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }


        [System.Runtime.InteropServices.DispId(38)]
        public Char ToChar(bool value)
        {
            // ToChar(bool) always throws InvalidCastException.
            return (Char)System.Convert.ToChar(value);
        }

        /// <summary>
        /// Identity conversion; the (char) cast inside the call has nothing to change on a value
        /// already typed Char.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        public Char ToChar(Char value)
        {
            return (Char)System.Convert.ToChar((char)value);
        }

        [System.Runtime.InteropServices.DispId(40)]
        public Char ToChar(sbyte value)
        {
            // unchecked has no effect here because the framework does its own range check; a
            // negative sbyte such as -1 still throws OverflowException.
            return (Char)unchecked(System.Convert.ToChar(value));
        }

        /// <summary>
        /// Every byte from 0 through 255 is a valid char code, so this overload cannot overflow: 65
        /// gives 'A'.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        public Char ToChar(byte value)
        {
            return (Char)unchecked(System.Convert.ToChar(value));
        }


        /// <summary>
        /// Negative shorts throw OverflowException; 0 through 32767 map to the same code unit.
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)]
        public Char ToChar(short value)
        {
            return (Char)System.Convert.ToChar(value);
        }

        [System.Runtime.InteropServices.DispId(43)]
        public Char ToChar(ushort value)
        {
            return (Char)System.Convert.ToChar(value);
        }

        [System.Runtime.InteropServices.DispId(44)]
        public Char ToChar(int value)
        {
            // Only 0 through 65535 succeed; 65536 or -1 throw OverflowException.
            return (Char)System.Convert.ToChar(value);
        }

        /// <summary>
        /// uint has no negative side, so only values above 65535 throw OverflowException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(45)]
        public Char ToChar(uint value)
        {
            return (Char)System.Convert.ToChar(value);
        }


        /// <summary>
        /// Same 0 through 65535 window as int: 70000 and -1 both throw OverflowException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        public Char ToChar(long value)
        {
            return (Char)System.Convert.ToChar(value);
        }

        /// <summary>
        /// A ulong above 65535 throws OverflowException; smaller values map directly to the code
        /// unit.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public Char ToChar(ulong value)
        {
            return (Char)System.Convert.ToChar(value);
        }


        [System.Runtime.InteropServices.DispId(48)]
        public Char ToChar(string value)
        {
            // The string must be exactly one character long; null throws ArgumentNullException and
            // "" or "ab" throw FormatException.
            return (Char)System.Convert.ToChar(value);
        }

        /// <summary>
        /// The provider has no bearing here: the framework checks for null and for a length of
        /// exactly one, as DispId 48 describes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(49)]
        public Char ToChar(string value, System.IFormatProvider provider)
        {
            return (Char)System.Convert.ToChar(value, Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        [System.Runtime.InteropServices.DispId(50)]
        public Char ToChar(float value)
        {
            // ToChar from float, double, Decimal and DateTime always throws InvalidCastException.
            return (Char)System.Convert.ToChar(value);
        }

        [System.Runtime.InteropServices.DispId(51)]
        public Char ToChar(double value)
        {
            return (Char)System.Convert.ToChar(value);
        }

        [System.Runtime.InteropServices.DispId(52)]
        public Char ToChar(Decimal value)
        {
            return (Char)System.Convert.ToChar(value);
        }

        [System.Runtime.InteropServices.DispId(53)]
        public Char ToChar(DateTime value)
        {
            return (Char)System.Convert.ToChar(value);
        }


        /// <summary>
        /// Narrowing integer conversions are range-checked by the framework: a value outside the
        /// target range throws OverflowException instead of wrapping, whatever the checked context.
        /// </summary>
        [System.Runtime.InteropServices.DispId(54)]
        public sbyte ToSByte(object value)
        {
            // A null value gives 0.
            return System.Convert.ToSByte(Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// ClrObject counterpart of DispId 54. A held string is parsed in the current culture and
        /// must land in -128 through 127.
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]
        public sbyte ToSByte(VallaRel.ClrObject value)
        {
            return System.Convert.ToSByte(Common.ClrUtils.UnwrapObject(value));
        }


        /// <summary>
        /// Provider form: for a held string the provider supplies the positive and negative sign
        /// symbols used by parsing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        public sbyte ToSByte(object value, System.IFormatProvider provider)
        {
            return System.Convert.ToSByte(Common.ClrUtils.UnwrapObject(value), Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        /// <summary>
        /// ClrObject counterpart of DispId 56, unwrapping both value and provider before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(57)]
        public sbyte ToSByte(VallaRel.ClrObject value, System.IFormatProvider provider)
        {
            return System.Convert.ToSByte(Common.ClrUtils.UnwrapObject(value), Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }


        /// <summary>
        /// true gives 1 and false gives 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(58)]
        public sbyte ToSByte(bool value)
        {
            return System.Convert.ToSByte(value);
        }

        /// <summary>
        /// Identity; no range check can fail.
        /// </summary>
        [System.Runtime.InteropServices.DispId(59)]
        public sbyte ToSByte(sbyte value)
        {
            return System.Convert.ToSByte(value);
        }


        [System.Runtime.InteropServices.DispId(60)]
        public sbyte ToSByte(Char value)
        {
            return System.Convert.ToSByte(value);
        }

        /// <summary>
        /// Bytes 128 through 255 throw OverflowException instead of being reinterpreted as negative
        /// values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(61)]
        public sbyte ToSByte(byte value)
        {
            return System.Convert.ToSByte(value);
        }


        /// <summary>
        /// Accepts -128 through 127; 200 throws OverflowException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(62)]
        public sbyte ToSByte(short value)
        {
            return System.Convert.ToSByte(value);
        }

        /// <summary>
        /// A ushort above 127 throws OverflowException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]
        public sbyte ToSByte(ushort value)
        {
            return System.Convert.ToSByte(value);
        }


        /// <summary>
        /// Same -128 through 127 window: -129 and 128 both throw OverflowException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]
        public sbyte ToSByte(int value)
        {
            return System.Convert.ToSByte(value);
        }

        /// <summary>
        /// A uint above 127 throws OverflowException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(65)]
        public sbyte ToSByte(uint value)
        {
            return System.Convert.ToSByte(value);
        }


        /// <summary>
        /// A long outside -128 through 127 throws OverflowException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(66)]
        public sbyte ToSByte(long value)
        {
            return System.Convert.ToSByte(value);
        }

        /// <summary>
        /// A ulong above 127 throws OverflowException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(67)]
        public sbyte ToSByte(ulong value)
        {
            return System.Convert.ToSByte(value);
        }


        [System.Runtime.InteropServices.DispId(68)]
        public sbyte ToSByte(float value)
        {
            // Floating-point inputs are rounded to nearest with ties to even before the range
            // check: 2.5 gives 2, 3.5 gives 4, and 127.5 rounds to 128 and throws
            // OverflowException.
            return System.Convert.ToSByte(value);
        }

        /// <summary>
        /// Rounded to even like float: -128.5 rounds to -128 and converts, while -128.6 rounds to
        /// -129 and throws. NaN and infinities throw OverflowException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(69)]
        public sbyte ToSByte(double value)
        {
            return System.Convert.ToSByte(value);
        }

        /// <summary>
        /// Decimal is rounded to even before the range check: 126.5m gives 126, and 127.5m rounds
        /// to 128 and throws OverflowException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(70)]
        public sbyte ToSByte(Decimal value)
        {
            return System.Convert.ToSByte(value);
        }


        [System.Runtime.InteropServices.DispId(71)]
        public sbyte ToSByte(string value)
        {
            // Parsed with the current culture; a null string gives 0, and "" or "abc" throw
            // FormatException.
            return System.Convert.ToSByte(value);
        }
        /// <summary>
        /// Parsing uses NumberStyles.Integer with the provider's number format. Leading and
        /// trailing whitespace and one leading sign are allowed, but a decimal point is not, so
        /// "1.0" throws FormatException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(72)]
        public sbyte ToSByte(string value, System.IFormatProvider provider)
        {
            return System.Convert.ToSByte(value, Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }


        [System.Runtime.InteropServices.DispId(73)]
        public sbyte ToSByte(DateTime value)
        {
            // Every numeric ToXxx(DateTime) overload always throws InvalidCastException.
            return System.Convert.ToSByte(value);
        }


        /// <summary>
        /// A held string is parsed as a byte in the current culture and a held bool gives 0 or 1.
        /// Any result outside 0 through 255 throws OverflowException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(74)]
        public byte ToByte(object value)
        {
            return System.Convert.ToByte(Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// ClrObject counterpart of DispId 74; a held value that is not IConvertible throws
        /// InvalidCastException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(75)]
        public byte ToByte(VallaRel.ClrObject value)
        {
            return System.Convert.ToByte(Common.ClrUtils.UnwrapObject(value));
        }


        /// <summary>
        /// Provider form: for a held string the provider supplies the number format used by
        /// parsing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(76)]
        public byte ToByte(object value, System.IFormatProvider provider)
        {
            return System.Convert.ToByte(Common.ClrUtils.UnwrapObject(value), Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        /// <summary>
        /// ClrObject counterpart of DispId 76, unwrapping both value and provider.
        /// </summary>
        [System.Runtime.InteropServices.DispId(77)]
        public byte ToByte(VallaRel.ClrObject value, System.IFormatProvider provider)
        {
            return System.Convert.ToByte(Common.ClrUtils.UnwrapObject(value), Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }


        /// <summary>
        /// true gives 1 and false gives 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(78)]
        public byte ToByte(bool value)
        {
            return System.Convert.ToByte(value);
        }

        /// <summary>
        /// Identity; every byte comes back unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(79)]
        public byte ToByte(byte value)
        {
            return System.Convert.ToByte(value);
        }


        [System.Runtime.InteropServices.DispId(80)]
        public byte ToByte(Char value)
        {
            return System.Convert.ToByte(value);
        }

        [System.Runtime.InteropServices.DispId(81)]
        public byte ToByte(sbyte value)
        {
            // A negative sbyte such as -1 throws OverflowException; it is not reinterpreted as
            // 255.
            return System.Convert.ToByte(value);
        }


        /// <summary>
        /// Negative values and values above 255 throw OverflowException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(82)]
        public byte ToByte(short value)
        {
            return System.Convert.ToByte(value);
        }

        /// <summary>
        /// A ushort above 255 throws OverflowException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(83)]
        public byte ToByte(ushort value)
        {
            return System.Convert.ToByte(value);
        }


        /// <summary>
        /// Only 0 through 255 succeed; 256 and -1 throw OverflowException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(84)]
        public byte ToByte(int value)
        {
            return System.Convert.ToByte(value);
        }

        /// <summary>
        /// A uint above 255 throws OverflowException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(85)]
        public byte ToByte(uint value)
        {
            return System.Convert.ToByte(value);
        }


        /// <summary>
        /// A long outside 0 through 255 throws OverflowException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(86)]
        public byte ToByte(long value)
        {
            return System.Convert.ToByte(value);
        }

        /// <summary>
        /// A ulong above 255 throws OverflowException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(87)]
        public byte ToByte(ulong value)
        {
            return System.Convert.ToByte(value);
        }


        [System.Runtime.InteropServices.DispId(88)]
        public byte ToByte(float value)
        {
            // Example: 255.4f gives 255, while 255.6f rounds to 256 and throws OverflowException.
            return System.Convert.ToByte(value);
        }

        /// <summary>
        /// Rounding comes first, to even: 0.5 gives 0 and 1.5 gives 2. NaN and infinities fail the
        /// range test and throw OverflowException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(89)]
        public byte ToByte(double value)
        {
            return System.Convert.ToByte(value);
        }

        /// <summary>
        /// Decimal is rounded to even before the range check: 254.5m gives 254, and 255.5m rounds
        /// to 256 and throws OverflowException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(90)]
        public byte ToByte(Decimal value)
        {
            return System.Convert.ToByte(value);
        }


        [System.Runtime.InteropServices.DispId(91)]
        public byte ToByte(string value)
        {
            // Digits only in base 10; a null string gives 0, and "256" throws OverflowException.
            return System.Convert.ToByte(value);
        }

        /// <summary>
        /// The provider supplies the sign symbols. A sign is accepted by the parse, but "-1" still
        /// fails the range check with OverflowException, while "-0" gives 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(92)]
        public byte ToByte(string value, System.IFormatProvider provider)
        {
            return System.Convert.ToByte(value, Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }


        [System.Runtime.InteropServices.DispId(93)]
        public byte ToByte(DateTime value)
        {
            return System.Convert.ToByte(value);
        }


        /// <summary>
        /// Succeeds for any IConvertible whose converted value fits -32768 through 32767; strings
        /// are parsed in the current culture.
        /// </summary>
        [System.Runtime.InteropServices.DispId(94)]
        public Int16 ToInt16(object value)
        {
            return System.Convert.ToInt16(Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// ClrObject counterpart of DispId 94, with the same range and parsing rules.
        /// </summary>
        [System.Runtime.InteropServices.DispId(95)]
        public Int16 ToInt16(VallaRel.ClrObject value)
        {
            return System.Convert.ToInt16(Common.ClrUtils.UnwrapObject(value));
        }


        /// <summary>
        /// Provider form: for a held string the provider decides the sign symbols used when
        /// parsing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(96)]
        public Int16 ToInt16(object value, System.IFormatProvider provider)
        {
            return System.Convert.ToInt16(Common.ClrUtils.UnwrapObject(value), Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        /// <summary>
        /// ClrObject counterpart of DispId 96.
        /// </summary>
        [System.Runtime.InteropServices.DispId(97)]
        public Int16 ToInt16(VallaRel.ClrObject value, System.IFormatProvider provider)
        {
            return System.Convert.ToInt16(Common.ClrUtils.UnwrapObject(value), Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }


        /// <summary>
        /// true gives 1 and false gives 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(98)]
        public Int16 ToInt16(bool value)
        {
            return System.Convert.ToInt16(value);
        }

        [System.Runtime.InteropServices.DispId(99)]
        public Int16 ToInt16(Char value)
        {
            return System.Convert.ToInt16(value);
        }

        /// <summary>
        /// Widening: every sbyte fits, so this cannot overflow.
        /// </summary>
        [System.Runtime.InteropServices.DispId(100)]
        public Int16 ToInt16(sbyte value)
        {
            return System.Convert.ToInt16(value);
        }


        /// <summary>
        /// Widening: every byte fits.
        /// </summary>
        [System.Runtime.InteropServices.DispId(101)]
        public Int16 ToInt16(byte value)
        {
            return System.Convert.ToInt16(value);
        }


        /// <summary>
        /// A ushort above 32767 throws OverflowException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(102)]
        public Int16 ToInt16(ushort value)
        {
            return System.Convert.ToInt16(value);
        }

        [System.Runtime.InteropServices.DispId(103)]
        public Int16 ToInt16(int value)
        {
            // Example: 32767 converts, 32768 throws OverflowException.
            return System.Convert.ToInt16(value);
        }


        /// <summary>
        /// A uint above 32767 throws OverflowException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(104)]
        public Int16 ToInt16(uint value)
        {
            return System.Convert.ToInt16(value);
        }

        /// <summary>
        /// Identity; no check can fail.
        /// </summary>
        [System.Runtime.InteropServices.DispId(105)]
        public Int16 ToInt16(short value)
        {
            return System.Convert.ToInt16(value);
        }

        /// <summary>
        /// A long outside -32768 through 32767 throws OverflowException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(106)]
        public Int16 ToInt16(long value)
        {
            return System.Convert.ToInt16(value);
        }


        /// <summary>
        /// A ulong above 32767 throws OverflowException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(107)]
        public Int16 ToInt16(ulong value)
        {
            return System.Convert.ToInt16(value);
        }

        /// <summary>
        /// Rounded to even first: 32766.5f gives 32766, and 32767.5f rounds to 32768 and throws
        /// OverflowException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(108)]
        public Int16 ToInt16(float value)
        {
            return System.Convert.ToInt16(value);
        }

        /// <summary>
        /// Same rounding as float: -32768.5 gives -32768, and -32768.6 throws OverflowException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(109)]
        public Int16 ToInt16(double value)
        {
            return System.Convert.ToInt16(value);
        }

        /// <summary>
        /// Decimal is rounded to even, then range-checked against -32768 through 32767.
        /// </summary>
        [System.Runtime.InteropServices.DispId(110)]
        public Int16 ToInt16(Decimal value)
        {
            return System.Convert.ToInt16(value);
        }


        /// <summary>
        /// A null string gives 0. The text must be an integer in the current culture, so "12.0"
        /// throws FormatException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(111)]
        public Int16 ToInt16(string value)
        {
            return System.Convert.ToInt16(value);
        }

        /// <summary>
        /// Parses with NumberStyles.Integer under the provider's format: whitespace and one sign
        /// are allowed, group separators are not.
        /// </summary>
        [System.Runtime.InteropServices.DispId(112)]
        public Int16 ToInt16(string value, System.IFormatProvider provider)
        {
            return System.Convert.ToInt16(value, Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        [System.Runtime.InteropServices.DispId(113)]
        public Int16 ToInt16(DateTime value)
        {
            return System.Convert.ToInt16(value);
        }



        /// <summary>
        /// Succeeds when the converted value fits 0 through 65535; strings are parsed in the
        /// current culture.
        /// </summary>
        [System.Runtime.InteropServices.DispId(114)]
        public UInt16 ToUInt16(object value)
        {
            return System.Convert.ToUInt16(Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// ClrObject counterpart of DispId 114.
        /// </summary>
        [System.Runtime.InteropServices.DispId(115)]
        public UInt16 ToUInt16(VallaRel.ClrObject value)
        {
            return System.Convert.ToUInt16(Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Provider form: for a held string the provider supplies the number format used by
        /// parsing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(116)]
        public UInt16 ToUInt16(object value, System.IFormatProvider provider)
        {
            return System.Convert.ToUInt16(Common.ClrUtils.UnwrapObject(value), Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        /// <summary>
        /// ClrObject counterpart of DispId 116.
        /// </summary>
        [System.Runtime.InteropServices.DispId(117)]
        public UInt16 ToUInt16(VallaRel.ClrObject value, System.IFormatProvider provider)
        {
            return System.Convert.ToUInt16(Common.ClrUtils.UnwrapObject(value), Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }


        /// <summary>
        /// true gives 1 and false gives 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(118)]
        public UInt16 ToUInt16(bool value)
        {
            return System.Convert.ToUInt16(value);
        }

        [System.Runtime.InteropServices.DispId(119)]
        public UInt16 ToUInt16(Char value)
        {
            return System.Convert.ToUInt16(value);
        }

        [System.Runtime.InteropServices.DispId(120)]
        public UInt16 ToUInt16(sbyte value)
        {
            // unchecked only affects compiler-generated arithmetic and does not suppress the
            // framework's check: -1 throws OverflowException, not 65535.
            return (unchecked(System.Convert.ToUInt16(value)));
        }


        /// <summary>
        /// Widening: every byte fits, so this cannot throw.
        /// </summary>
        [System.Runtime.InteropServices.DispId(121)]
        public UInt16 ToUInt16(byte value)
        {
            return unchecked(System.Convert.ToUInt16(value));
        }

        [System.Runtime.InteropServices.DispId(122)]
        public UInt16 ToUInt16(short value)
        {
            // A negative short still throws OverflowException despite unchecked.
            return unchecked(System.Convert.ToUInt16(value));
        }

        /// <summary>
        /// Negative values or values above 65535 throw OverflowException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(123)]
        public UInt16 ToUInt16(int value)
        {
            return System.Convert.ToUInt16(value);
        }

        /// <summary>
        /// Identity; no check can fail.
        /// </summary>
        [System.Runtime.InteropServices.DispId(124)]
        public UInt16 ToUInt16(ushort value)
        {
            return System.Convert.ToUInt16(value);
        }

        /// <summary>
        /// A uint above 65535 throws OverflowException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(125)]
        public UInt16 ToUInt16(uint value)
        {
            return System.Convert.ToUInt16(value);
        }

        /// <summary>
        /// A long outside 0 through 65535 throws OverflowException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(126)]
        public UInt16 ToUInt16(long value)
        {
            return System.Convert.ToUInt16(value);
        }

        /// <summary>
        /// A ulong above 65535 throws OverflowException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(127)]
        public UInt16 ToUInt16(ulong value)
        {
            return System.Convert.ToUInt16(value);
        }

        /// <summary>
        /// Rounding comes before the sign check: -0.5f rounds to 0 and converts, while -0.6f rounds
        /// to -1 and throws OverflowException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(128)]
        public UInt16 ToUInt16(float value)
        {
            return System.Convert.ToUInt16(value);
        }

        /// <summary>
        /// 65535.5 rounds up to 65536 and throws OverflowException; 65534.5 rounds to even and
        /// gives 65534.
        /// </summary>
        [System.Runtime.InteropServices.DispId(129)]
        public UInt16 ToUInt16(double value)
        {
            return System.Convert.ToUInt16(value);
        }

        /// <summary>
        /// Decimal is rounded to even, then checked against 0 through 65535.
        /// </summary>
        [System.Runtime.InteropServices.DispId(130)]
        public UInt16 ToUInt16(Decimal value)
        {
            return System.Convert.ToUInt16(value);
        }

        /// <summary>
        /// A null string gives 0; "-1" throws OverflowException, as does any text above 65535.
        /// </summary>
        [System.Runtime.InteropServices.DispId(131)]
        public UInt16 ToUInt16(string value)
        {
            return System.Convert.ToUInt16(value);
        }

        /// <summary>
        /// Provider form of DispId 131; the provider supplies the number format used by parsing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(132)]
        public UInt16 ToUInt16(string value, System.IFormatProvider provider)
        {
            return System.Convert.ToUInt16(value, Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        [System.Runtime.InteropServices.DispId(133)]
        public UInt16 ToUInt16(DateTime value)
        {
            return System.Convert.ToUInt16(value);
        }



        /// <summary>
        /// Held strings, numbers, bool and char are converted through their IConvertible.ToInt32,
        /// and fractional values are rounded to even.
        /// </summary>
        [System.Runtime.InteropServices.DispId(134)]
        public Int32 ToInt32(object value)
        {
            return System.Convert.ToInt32(Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// ClrObject counterpart of DispId 134; a held value that is not IConvertible throws
        /// InvalidCastException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(135)]
        public Int32 ToInt32(VallaRel.ClrObject value)
        {
            return System.Convert.ToInt32(Common.ClrUtils.UnwrapObject(value));
        }


        /// <summary>
        /// Provider form: for a held string the provider decides the sign symbols and other number
        /// formatting.
        /// </summary>
        [System.Runtime.InteropServices.DispId(136)]
        public Int32 ToInt32(object value, System.IFormatProvider provider)
        {
            return System.Convert.ToInt32(Common.ClrUtils.UnwrapObject(value), Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        /// <summary>
        /// ClrObject counterpart of DispId 136.
        /// </summary>
        [System.Runtime.InteropServices.DispId(137)]
        public Int32 ToInt32(VallaRel.ClrObject value, System.IFormatProvider provider)
        {
            return System.Convert.ToInt32(Common.ClrUtils.UnwrapObject(value), Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        /// <summary>
        /// true gives 1 and false gives 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(138)]
        public Int32 ToInt32(bool value)
        {
            return System.Convert.ToInt32(value);
        }


        /// <summary>
        /// Gives the UTF-16 code unit: 'A' gives 65.
        /// </summary>
        [System.Runtime.InteropServices.DispId(139)]
        public Int32 ToInt32(Char value)
        {
            return System.Convert.ToInt32(value);
        }

        /// <summary>
        /// Widening: every sbyte fits.
        /// </summary>
        [System.Runtime.InteropServices.DispId(140)]
        public Int32 ToInt32(sbyte value)
        {
            return System.Convert.ToInt32(value);
        }

        /// <summary>
        /// Widening: every byte fits.
        /// </summary>
        [System.Runtime.InteropServices.DispId(141)]
        public Int32 ToInt32(byte value)
        {
            return System.Convert.ToInt32(value);
        }


        /// <summary>
        /// Widening: every short fits.
        /// </summary>
        [System.Runtime.InteropServices.DispId(142)]
        public Int32 ToInt32(short value)
        {
            return System.Convert.ToInt32(value);
        }

        /// <summary>
        /// Widening: every ushort fits.
        /// </summary>
        [System.Runtime.InteropServices.DispId(143)]
        public Int32 ToInt32(ushort value)
        {
            return System.Convert.ToInt32(value);
        }


        /// <summary>
        /// A uint above 2147483647 throws OverflowException rather than turning negative.
        /// </summary>
        [System.Runtime.InteropServices.DispId(144)]
        public Int32 ToInt32(uint value)
        {
            return System.Convert.ToInt32(value);
        }

        /// <summary>
        /// Identity; no check can fail.
        /// </summary>
        [System.Runtime.InteropServices.DispId(145)]
        public Int32 ToInt32(int value)
        {
            return System.Convert.ToInt32(value);
        }

        /// <summary>
        /// A long outside the Int32 range throws OverflowException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(146)]
        public Int32 ToInt32(long value)
        {
            return System.Convert.ToInt32(value);
        }

        /// <summary>
        /// A ulong above 2147483647 throws OverflowException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(147)]
        public Int32 ToInt32(ulong value)
        {
            return System.Convert.ToInt32(value);
        }

        [System.Runtime.InteropServices.DispId(148)]
        public Int32 ToInt32(float value)
        {
            // float and double are rounded to even first: 0.5 gives 0, 1.5 gives 2; NaN and
            // infinities throw OverflowException.
            return System.Convert.ToInt32(value);
        }

        /// <summary>
        /// 2147483647.4 converts; 2147483647.5 rounds up past Int32.MaxValue and throws
        /// OverflowException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(149)]
        public Int32 ToInt32(double value)
        {
            return System.Convert.ToInt32(value);
        }

        [System.Runtime.InteropServices.DispId(150)]
        public Int32 ToInt32(Decimal value)
        {
            // Decimal is rounded to even as well: 2.5m gives 2.
            return System.Convert.ToInt32(value);
        }


        [System.Runtime.InteropServices.DispId(151)]
        public Int32 ToInt32(string value)
        {
            // Parsed with the current culture; "1,000" may not parse.
            return System.Convert.ToInt32(value);
        }

        /// <summary>
        /// NumberStyles.Integer under the provider's format: whitespace and one sign are allowed,
        /// but group separators and a decimal point throw FormatException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(152)]
        public Int32 ToInt32(string value, System.IFormatProvider provider)
        {
            return System.Convert.ToInt32(value, Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        [System.Runtime.InteropServices.DispId(153)]
        public Int32 ToInt32(DateTime value)
        {
            return System.Convert.ToInt32(value);
        }



        /// <summary>
        /// Succeeds when the converted value fits 0 through 4294967295; strings are parsed in the
        /// current culture.
        /// </summary>
        [System.Runtime.InteropServices.DispId(154)]
        public UInt32 ToUInt32(object value)
        {
            return System.Convert.ToUInt32(Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// ClrObject counterpart of DispId 154.
        /// </summary>
        [System.Runtime.InteropServices.DispId(155)]
        public UInt32 ToUInt32(VallaRel.ClrObject value)
        {
            return System.Convert.ToUInt32(Common.ClrUtils.UnwrapObject(value));
        }


        /// <summary>
        /// Provider form: for a held string the provider supplies the number format used by
        /// parsing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(156)]
        public UInt32 ToUInt32(object value, System.IFormatProvider provider)
        {
            return System.Convert.ToUInt32(Common.ClrUtils.UnwrapObject(value), Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        /// <summary>
        /// ClrObject counterpart of DispId 156.
        /// </summary>
        [System.Runtime.InteropServices.DispId(157)]
        public UInt32 ToUInt32(VallaRel.ClrObject value, System.IFormatProvider provider)
        {
            return System.Convert.ToUInt32(Common.ClrUtils.UnwrapObject(value), Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }


        /// <summary>
        /// true gives 1 and false gives 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(158)]
        public UInt32 ToUInt32(bool value)
        {
            return System.Convert.ToUInt32(value);
        }

        /// <summary>
        /// Gives the char's code unit; every char fits.
        /// </summary>
        [System.Runtime.InteropServices.DispId(159)]
        public UInt32 ToUInt32(Char value)
        {
            return System.Convert.ToUInt32(value);
        }

        [System.Runtime.InteropServices.DispId(160)]
        public UInt32 ToUInt32(sbyte value)
        {
            // A negative sbyte throws OverflowException rather than becoming 4294967295.
            return unchecked(System.Convert.ToUInt32(value));
        }

        /// <summary>
        /// Every byte fits, so this cannot throw.
        /// </summary>
        [System.Runtime.InteropServices.DispId(161)]
        public UInt32 ToUInt32(byte value)
        {
            return unchecked(System.Convert.ToUInt32(value));
        }


        /// <summary>
        /// Negative shorts throw OverflowException, as sbyte does.
        /// </summary>
        [System.Runtime.InteropServices.DispId(162)]
        public UInt32 ToUInt32(short value)
        {
            return unchecked(System.Convert.ToUInt32(value));
        }

        /// <summary>
        /// Every ushort fits, so this cannot throw.
        /// </summary>
        [System.Runtime.InteropServices.DispId(163)]
        public UInt32 ToUInt32(ushort value)
        {
            return unchecked(System.Convert.ToUInt32(value));
        }


        [System.Runtime.InteropServices.DispId(164)]
        public UInt32 ToUInt32(int value)
        {
            // Negative ints throw OverflowException.
            return System.Convert.ToUInt32(value);
        }

        /// <summary>
        /// Identity; no check can fail.
        /// </summary>
        [System.Runtime.InteropServices.DispId(165)]
        public UInt32 ToUInt32(uint value)
        {
            return System.Convert.ToUInt32(value);
        }


        /// <summary>
        /// Range 0 through 4294967295: 4294967296 and -1 throw OverflowException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(166)]
        public UInt32 ToUInt32(long value)
        {
            return System.Convert.ToUInt32(value);
        }

        /// <summary>
        /// A ulong above 4294967295 throws OverflowException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(167)]
        public UInt32 ToUInt32(ulong value)
        {
            return System.Convert.ToUInt32(value);
        }


        /// <summary>
        /// As with the other unsigned targets, -0.5f rounds to 0 and converts; below that, values
        /// throw OverflowException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(168)]
        public UInt32 ToUInt32(float value)
        {
            return System.Convert.ToUInt32(value);
        }

        /// <summary>
        /// 4294967295.4 gives 4294967295; 4294967295.5 throws OverflowException because the upper
        /// bound excludes it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(169)]
        public UInt32 ToUInt32(double value)
        {
            return System.Convert.ToUInt32(value);
        }

        /// <summary>
        /// Decimal is rounded to even, then checked against 0 through 4294967295.
        /// </summary>
        [System.Runtime.InteropServices.DispId(170)]
        public UInt32 ToUInt32(Decimal value)
        {
            return System.Convert.ToUInt32(value);
        }


        /// <summary>
        /// A null string gives 0; a leading minus on a nonzero value throws OverflowException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(171)]
        public UInt32 ToUInt32(string value)
        {
            return System.Convert.ToUInt32(value);
        }

        /// <summary>
        /// Provider form of DispId 171; the provider supplies the number format used by parsing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(172)]
        public UInt32 ToUInt32(string value, System.IFormatProvider provider)
        {
            return System.Convert.ToUInt32(value, Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        [System.Runtime.InteropServices.DispId(173)]
        public UInt32 ToUInt32(DateTime value)
        {
            return System.Convert.ToUInt32(value);
        }



        /// <summary>
        /// Held values go through IConvertible.ToInt64; fractional values are rounded to even.
        /// </summary>
        [System.Runtime.InteropServices.DispId(174)]
        public Int64 ToInt64(object value)
        {
            return System.Convert.ToInt64(Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// ClrObject counterpart of DispId 174.
        /// </summary>
        [System.Runtime.InteropServices.DispId(175)]
        public Int64 ToInt64(VallaRel.ClrObject value)
        {
            return System.Convert.ToInt64(Common.ClrUtils.UnwrapObject(value));
        }


        /// <summary>
        /// Provider form: for a held string the provider supplies the number format used by
        /// parsing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(176)]
        public Int64 ToInt64(object value, System.IFormatProvider provider)
        {
            return System.Convert.ToInt64(Common.ClrUtils.UnwrapObject(value), Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        /// <summary>
        /// ClrObject counterpart of DispId 176.
        /// </summary>
        [System.Runtime.InteropServices.DispId(177)]
        public Int64 ToInt64(VallaRel.ClrObject value, System.IFormatProvider provider)
        {
            return System.Convert.ToInt64(Common.ClrUtils.UnwrapObject(value), Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }


        /// <summary>
        /// true gives 1 and false gives 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(178)]
        public Int64 ToInt64(bool value)
        {
            return System.Convert.ToInt64(value);
        }

        /// <summary>
        /// Gives the char's code unit, 0 through 65535.
        /// </summary>
        [System.Runtime.InteropServices.DispId(179)]
        public Int64 ToInt64(Char value)
        {
            return System.Convert.ToInt64(value);
        }

        /// <summary>
        /// Widening; no exception is possible for sbyte, byte, short, ushort, int or uint sources.
        /// </summary>
        [System.Runtime.InteropServices.DispId(180)]
        public Int64 ToInt64(sbyte value)
        {
            return System.Convert.ToInt64(value);
        }


        [System.Runtime.InteropServices.DispId(181)]
        public Int64 ToInt64(byte value)
        {
            return System.Convert.ToInt64(value);
        }

        [System.Runtime.InteropServices.DispId(182)]
        public Int64 ToInt64(short value)
        {
            return System.Convert.ToInt64(value);
        }

        [System.Runtime.InteropServices.DispId(183)]
        public Int64 ToInt64(ushort value)
        {
            return System.Convert.ToInt64(value);
        }


        [System.Runtime.InteropServices.DispId(184)]
        public Int64 ToInt64(int value)
        {
            return System.Convert.ToInt64(value);
        }

        [System.Runtime.InteropServices.DispId(185)]
        public Int64 ToInt64(uint value)
        {
            return System.Convert.ToInt64(value);
        }

        [System.Runtime.InteropServices.DispId(186)]
        public Int64 ToInt64(ulong value)
        {
            // ulong values above Int64.MaxValue (9223372036854775807) throw OverflowException.
            return System.Convert.ToInt64(value);
        }


        /// <summary>
        /// Identity; no check can fail.
        /// </summary>
        [System.Runtime.InteropServices.DispId(187)]
        public Int64 ToInt64(long value)
        {
            return System.Convert.ToInt64(value);
        }

        /// <summary>
        /// The float is widened to double, rounded with Math.Round and cast with a checked
        /// conversion. NaN and values beyond the Int64 range throw OverflowException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(188)]
        public Int64 ToInt64(float value)
        {
            return System.Convert.ToInt64(value);
        }

        /// <summary>
        /// Above 2^53, doubles are spaced more than 1 apart, so the result is the integer the
        /// double actually holds, which may differ from the digits typed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(189)]
        public Int64 ToInt64(double value)
        {
            return System.Convert.ToInt64(value);
        }

        /// <summary>
        /// Rounded to even through Decimal.Round: 2.5m gives 2 and 3.5m gives 4.
        /// </summary>
        [System.Runtime.InteropServices.DispId(190)]
        public Int64 ToInt64(Decimal value)
        {
            return System.Convert.ToInt64(value);
        }


        /// <summary>
        /// A null string gives 0; the text must be an integer in the current culture.
        /// </summary>
        [System.Runtime.InteropServices.DispId(191)]
        public Int64 ToInt64(string value)
        {
            return System.Convert.ToInt64(value);
        }

        /// <summary>
        /// Provider form of DispId 191; the provider supplies the number format used by parsing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(192)]
        public Int64 ToInt64(string value, System.IFormatProvider provider)
        {
            return System.Convert.ToInt64(value, Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        [System.Runtime.InteropServices.DispId(193)]
        public Int64 ToInt64(DateTime value)
        {
            return System.Convert.ToInt64(value);
        }



        /// <summary>
        /// Succeeds when the converted value fits 0 through 18446744073709551615.
        /// </summary>
        [System.Runtime.InteropServices.DispId(194)]
        public UInt64 ToUInt64(object value)
        {
            return System.Convert.ToUInt64(Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// ClrObject counterpart of DispId 194.
        /// </summary>
        [System.Runtime.InteropServices.DispId(195)]
        public UInt64 ToUInt64(VallaRel.ClrObject value)
        {
            return System.Convert.ToUInt64(Common.ClrUtils.UnwrapObject(value));
        }


        /// <summary>
        /// Provider form: for a held string the provider supplies the number format used by
        /// parsing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(196)]
        public UInt64 ToUInt64(object value, System.IFormatProvider provider)
        {
            return System.Convert.ToUInt64(Common.ClrUtils.UnwrapObject(value), Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        /// <summary>
        /// ClrObject counterpart of DispId 196.
        /// </summary>
        [System.Runtime.InteropServices.DispId(197)]
        public UInt64 ToUInt64(VallaRel.ClrObject value, System.IFormatProvider provider)
        {
            return System.Convert.ToUInt64(Common.ClrUtils.UnwrapObject(value), Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }


        /// <summary>
        /// true gives 1 and false gives 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(198)]
        public UInt64 ToUInt64(bool value)
        {
            return System.Convert.ToUInt64(value);
        }

        /// <summary>
        /// Gives the char's code unit; every char fits.
        /// </summary>
        [System.Runtime.InteropServices.DispId(199)]
        public UInt64 ToUInt64(Char value)
        {
            return System.Convert.ToUInt64(value);
        }

        [System.Runtime.InteropServices.DispId(200)]
        public UInt64 ToUInt64(sbyte value)
        {
            // unchecked does not stop the framework from throwing on negative input: -1 throws
            // OverflowException, not 18446744073709551615.
            return unchecked(System.Convert.ToUInt64(value));
        }


        /// <summary>
        /// Widening: every byte fits.
        /// </summary>
        [System.Runtime.InteropServices.DispId(201)]
        public UInt64 ToUInt64(byte value)
        {
            return System.Convert.ToUInt64(value);
        }

        /// <summary>
        /// Negative shorts throw OverflowException despite unchecked.
        /// </summary>
        [System.Runtime.InteropServices.DispId(202)]
        public UInt64 ToUInt64(short value)
        {
            return unchecked(System.Convert.ToUInt64(value));
        }

        /// <summary>
        /// Widening: every ushort fits.
        /// </summary>
        [System.Runtime.InteropServices.DispId(203)]
        public UInt64 ToUInt64(ushort value)
        {
            return System.Convert.ToUInt64(value);
        }


        /// <summary>
        /// Negative ints throw OverflowException despite unchecked.
        /// </summary>
        [System.Runtime.InteropServices.DispId(204)]
        public UInt64 ToUInt64(int value)
        {
            return unchecked(System.Convert.ToUInt64(value));
        }

        /// <summary>
        /// Widening: every uint fits.
        /// </summary>
        [System.Runtime.InteropServices.DispId(205)]
        public UInt64 ToUInt64(uint value)
        {
            return System.Convert.ToUInt64(value);
        }

        [System.Runtime.InteropServices.DispId(206)]
        public UInt64 ToUInt64(long value)
        {
            // Negative longs throw OverflowException.
            return unchecked(System.Convert.ToUInt64(value));
        }

        /// <summary>
        /// Identity; no check can fail.
        /// </summary>
        [System.Runtime.InteropServices.DispId(207)]
        public UInt64 ToUInt64(ulong value)
        {
            return System.Convert.ToUInt64(value);
        }

        [System.Runtime.InteropServices.DispId(208)]
        public UInt64 ToUInt64(float value)
        {
            // Example: 1.5f gives 2; a negative value that rounds to below zero throws
            // OverflowException.
            return System.Convert.ToUInt64(value);
        }

        /// <summary>
        /// Math.Round is applied, then a checked cast: -0.4 rounds to 0 and converts, and -0.6
        /// rounds to -1 and throws OverflowException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(209)]
        public UInt64 ToUInt64(double value)
        {
            return System.Convert.ToUInt64(value);
        }

        /// <summary>
        /// Decimal is rounded to even, then checked against the UInt64 range.
        /// </summary>
        [System.Runtime.InteropServices.DispId(210)]
        public UInt64 ToUInt64(Decimal value)
        {
            return System.Convert.ToUInt64(value);
        }

        /// <summary>
        /// A null string gives 0; a minus sign on a nonzero value throws OverflowException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(211)]
        public UInt64 ToUInt64(string value)
        {
            return System.Convert.ToUInt64(value);
        }

        /// <summary>
        /// Provider form of DispId 211; the provider supplies the number format used by parsing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(212)]
        public UInt64 ToUInt64(string value, System.IFormatProvider provider)
        {
            return System.Convert.ToUInt64(value, Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        [System.Runtime.InteropServices.DispId(213)]
        public UInt64 ToUInt64(DateTime value)
        {
            return System.Convert.ToUInt64(value);
        }



        /// <summary>
        /// Held values go through IConvertible.ToSingle; a held string is parsed in the current
        /// culture.
        /// </summary>
        [System.Runtime.InteropServices.DispId(214)]
        public Single ToSingle(object value)
        {
            return System.Convert.ToSingle(Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// ClrObject counterpart of DispId 214.
        /// </summary>
        [System.Runtime.InteropServices.DispId(215)]
        public Single ToSingle(VallaRel.ClrObject value)
        {
            return System.Convert.ToSingle(Common.ClrUtils.UnwrapObject(value));
        }


        /// <summary>
        /// Provider form: for a held string the provider decides the decimal and group separators.
        /// </summary>
        [System.Runtime.InteropServices.DispId(216)]
        public Single ToSingle(object value, System.IFormatProvider provider)
        {
            return System.Convert.ToSingle(Common.ClrUtils.UnwrapObject(value), Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        /// <summary>
        /// ClrObject counterpart of DispId 216.
        /// </summary>
        [System.Runtime.InteropServices.DispId(217)]
        public Single ToSingle(VallaRel.ClrObject value, System.IFormatProvider provider)
        {
            return System.Convert.ToSingle(Common.ClrUtils.UnwrapObject(value), Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        /// <summary>
        /// Exact: every sbyte is representable as a float.
        /// </summary>
        [System.Runtime.InteropServices.DispId(218)]
        public Single ToSingle(sbyte value)
        {
            return System.Convert.ToSingle(value);
        }


        [System.Runtime.InteropServices.DispId(219)]
        public Single ToSingle(byte value)
        {
            return System.Convert.ToSingle(value);
        }

        /// <summary>
        /// System.Convert.ToSingle(char) always throws InvalidCastException; char converts to the
        /// integer types but not to floating point.
        /// </summary>
        [System.Runtime.InteropServices.DispId(220)]
        public Single ToSingle(Char value)
        {
            return System.Convert.ToSingle(value);
        }

        [System.Runtime.InteropServices.DispId(221)]
        public Single ToSingle(short value)
        {
            return System.Convert.ToSingle(value);
        }


        [System.Runtime.InteropServices.DispId(222)]
        public Single ToSingle(ushort value)
        {
            return System.Convert.ToSingle(value);
        }

        /// <summary>
        /// Every int converts without an exception, but magnitudes above 2^24 round to the nearest
        /// float.
        /// </summary>
        [System.Runtime.InteropServices.DispId(223)]
        public Single ToSingle(int value)
        {
            return System.Convert.ToSingle(value);
        }

        /// <summary>
        /// Large values round: 4294967295 gives 4294967296, the nearest float.
        /// </summary>
        [System.Runtime.InteropServices.DispId(224)]
        public Single ToSingle(uint value)
        {
            return System.Convert.ToSingle(value);
        }


        [System.Runtime.InteropServices.DispId(225)]
        public Single ToSingle(long value)
        {
            // long values above 2^24 (16777216) may lose precision as float: 16777217 becomes
            // 16777216.
            return System.Convert.ToSingle(value);
        }

        /// <summary>
        /// ulong.MaxValue rounds up to 2^64, 18446744073709551616, as a float.
        /// </summary>
        [System.Runtime.InteropServices.DispId(226)]
        public Single ToSingle(ulong value)
        {
            return System.Convert.ToSingle(value);
        }


        /// <summary>
        /// Identity; NaN and infinities pass through unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(227)]
        public Single ToSingle(float value)
        {
            return System.Convert.ToSingle(value);
        }

        [System.Runtime.InteropServices.DispId(228)]
        public Single ToSingle(double value)
        {
            // A double outside float range becomes infinity rather than throwing.
            return System.Convert.ToSingle(value);
        }

        /// <summary>
        /// A decimal holds far more digits than a float, so most values are rounded: 0.1m gives the
        /// float nearest to 0.1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(229)]
        public Single ToSingle(Decimal value)
        {
            return System.Convert.ToSingle(value);
        }


        [System.Runtime.InteropServices.DispId(230)]
        public Single ToSingle(string value)
        {
            // A null string gives 0; parsed with the current culture.
            return System.Convert.ToSingle(value);
        }

        /// <summary>
        /// Parsed with NumberStyles.Float and AllowThousands under the provider's format, so both
        /// exponents such as "1e3" and group separators parse.
        /// </summary>
        [System.Runtime.InteropServices.DispId(231)]
        public Single ToSingle(string value, System.IFormatProvider provider)
        {
            return System.Convert.ToSingle(value, Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        [System.Runtime.InteropServices.DispId(232)]
        public Single ToSingle(bool value)
        {
            // true gives 1 and false gives 0 for every numeric target.
            return System.Convert.ToSingle(value);
        }


        [System.Runtime.InteropServices.DispId(233)]
        public Single ToSingle(DateTime value)
        {
            return System.Convert.ToSingle(value);
        }


        [System.Runtime.InteropServices.DispId(234)]
        public Double ToDouble(object value)
        {
            return System.Convert.ToDouble(Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// ClrObject counterpart of DispId 234.
        /// </summary>
        [System.Runtime.InteropServices.DispId(235)]
        public Double ToDouble(VallaRel.ClrObject value)
        {
            return System.Convert.ToDouble(Common.ClrUtils.UnwrapObject(value));
        }


        /// <summary>
        /// Provider form: for a held string the provider decides the decimal and group separators.
        /// </summary>
        [System.Runtime.InteropServices.DispId(236)]
        public Double ToDouble(object value, System.IFormatProvider provider)
        {
            return System.Convert.ToDouble(Common.ClrUtils.UnwrapObject(value), Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        /// <summary>
        /// ClrObject counterpart of DispId 236.
        /// </summary>
        [System.Runtime.InteropServices.DispId(237)]
        public Double ToDouble(VallaRel.ClrObject value, System.IFormatProvider provider)
        {
            return System.Convert.ToDouble(Common.ClrUtils.UnwrapObject(value), Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }


        /// <summary>
        /// Exact: every sbyte, and likewise every byte, short, ushort, int and uint, is
        /// representable as a double.
        /// </summary>
        [System.Runtime.InteropServices.DispId(238)]
        public Double ToDouble(sbyte value)
        {
            return System.Convert.ToDouble(value);
        }

        [System.Runtime.InteropServices.DispId(239)]
        public Double ToDouble(byte value)
        {
            return System.Convert.ToDouble(value);
        }


        [System.Runtime.InteropServices.DispId(240)]
        public Double ToDouble(short value)
        {
            return System.Convert.ToDouble(value);
        }

        [System.Runtime.InteropServices.DispId(241)]
        public Double ToDouble(Char value)
        {
            return System.Convert.ToDouble(value);
        }


        [System.Runtime.InteropServices.DispId(242)]
        public Double ToDouble(ushort value)
        {
            return System.Convert.ToDouble(value);
        }

        [System.Runtime.InteropServices.DispId(243)]
        public Double ToDouble(int value)
        {
            return System.Convert.ToDouble(value);
        }


        [System.Runtime.InteropServices.DispId(244)]
        public Double ToDouble(uint value)
        {
            return System.Convert.ToDouble(value);
        }

        /// <summary>
        /// A long above 2^53 in magnitude may round to a neighbouring representable double.
        /// </summary>
        [System.Runtime.InteropServices.DispId(245)]
        public Double ToDouble(long value)
        {
            return System.Convert.ToDouble(value);
        }


        [System.Runtime.InteropServices.DispId(246)]
        public Double ToDouble(ulong value)
        {
            // ulong above 2^53 may lose precision as double.
            return System.Convert.ToDouble(value);
        }

        /// <summary>
        /// Widening is exact, but it shows the float's stored value: 0.1f gives
        /// 0.100000001490116..., not 0.1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(247)]
        public Double ToDouble(float value)
        {
            return System.Convert.ToDouble(value);
        }


        /// <summary>
        /// Identity; NaN and infinities pass through unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(248)]
        public Double ToDouble(double value)
        {
            return System.Convert.ToDouble(value);
        }

        /// <summary>
        /// Digits beyond what a double can hold, about 15 to 17 significant places, are rounded
        /// away.
        /// </summary>
        [System.Runtime.InteropServices.DispId(249)]
        public Double ToDouble(Decimal value)
        {
            return System.Convert.ToDouble(value);
        }

        /// <summary>
        /// A null string gives 0. The text is parsed with NumberStyles.Float and AllowThousands in
        /// the current culture, so "1e3" gives 1000.
        /// </summary>
        [System.Runtime.InteropServices.DispId(250)]
        public Double ToDouble(string value)
        {
            return System.Convert.ToDouble(value);
        }

        [System.Runtime.InteropServices.DispId(251)]
        public Double ToDouble(string value, System.IFormatProvider provider)
        {
            // The provider decides the decimal separator: "1,5" parses as 1.5 under a
            // comma-decimal culture and as 15 under an invariant culture.
            return System.Convert.ToDouble(value, Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        /// <summary>
        /// true gives 1.0 and false gives 0.0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(252)]
        public Double ToDouble(bool value)
        {
            return System.Convert.ToDouble(value);
        }
        //
        //      Summary:
        //          Converts the specified value to a double-precision floating-point number.

        [System.Runtime.InteropServices.DispId(253)]
        public Double ToDouble(DateTime value)
        {
            return System.Convert.ToDouble(value);
        }


        /// <summary>
        /// Held values go through IConvertible.ToDecimal; a held string is parsed with
        /// NumberStyles.Number, which has no exponent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(254)]
        public Decimal ToDecimal(object value)
        {
            return System.Convert.ToDecimal(Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// ClrObject counterpart of DispId 254.
        /// </summary>
        [System.Runtime.InteropServices.DispId(255)]
        public Decimal ToDecimal(VallaRel.ClrObject value)
        {
            return System.Convert.ToDecimal(Common.ClrUtils.UnwrapObject(value));
        }


        /// <summary>
        /// Provider form: for a held string the provider decides the decimal and group separators.
        /// </summary>
        [System.Runtime.InteropServices.DispId(256)]
        public Decimal ToDecimal(object value, System.IFormatProvider provider)
        {
            return System.Convert.ToDecimal(Common.ClrUtils.UnwrapObject(value), Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        /// <summary>
        /// ClrObject counterpart of DispId 256.
        /// </summary>
        [System.Runtime.InteropServices.DispId(257)]
        public Decimal ToDecimal(VallaRel.ClrObject value, System.IFormatProvider provider)
        {
            return System.Convert.ToDecimal(Common.ClrUtils.UnwrapObject(value), Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }


        /// <summary>
        /// Exact: every integer type converts to decimal without loss.
        /// </summary>
        [System.Runtime.InteropServices.DispId(258)]
        public Decimal ToDecimal(sbyte value)
        {
            return System.Convert.ToDecimal(value);
        }

        [System.Runtime.InteropServices.DispId(259)]
        public Decimal ToDecimal(byte value)
        {
            return System.Convert.ToDecimal(value);
        }


        /// <summary>
        /// System.Convert.ToDecimal(char) always throws InvalidCastException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(260)]
        public Decimal ToDecimal(Char value)
        {
            return System.Convert.ToDecimal(value);
        }

        [System.Runtime.InteropServices.DispId(261)]
        public Decimal ToDecimal(short value)
        {
            return System.Convert.ToDecimal(value);
        }


        [System.Runtime.InteropServices.DispId(262)]
        public Decimal ToDecimal(ushort value)
        {
            return System.Convert.ToDecimal(value);
        }

        /// <summary>
        /// Exact, with a scale of 0: 5 gives 5m, not 5.0m.
        /// </summary>
        [System.Runtime.InteropServices.DispId(263)]
        public Decimal ToDecimal(int value)
        {
            return System.Convert.ToDecimal(value);
        }


        [System.Runtime.InteropServices.DispId(264)]
        public Decimal ToDecimal(uint value)
        {
            return System.Convert.ToDecimal(value);
        }

        [System.Runtime.InteropServices.DispId(265)]
        public Decimal ToDecimal(long value)
        {
            return System.Convert.ToDecimal(value);
        }


        /// <summary>
        /// Every ulong fits exactly, since a decimal holds a 96-bit integer part.
        /// </summary>
        [System.Runtime.InteropServices.DispId(266)]
        public Decimal ToDecimal(ulong value)
        {
            return System.Convert.ToDecimal(value);
        }

        [System.Runtime.InteropServices.DispId(267)]
        public Decimal ToDecimal(float value)
        {
            // Keeps at most 7 significant digits from the float; NaN, infinities and values above
            // Decimal.MaxValue throw OverflowException.
            return System.Convert.ToDecimal(value);
        }


        [System.Runtime.InteropServices.DispId(268)]
        public Decimal ToDecimal(double value)
        {
            // Keeps at most 15 significant digits; values beyond the Decimal range throw
            // OverflowException.
            return System.Convert.ToDecimal(value);
        }

        /// <summary>
        /// A null string gives 0. NumberStyles.Number in the current culture accepts group
        /// separators and a decimal point, but "1e3" throws FormatException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(269)]
        public Decimal ToDecimal(string value)
        {
            return System.Convert.ToDecimal(value);
        }


        /// <summary>
        /// Provider form of DispId 269; the provider decides which characters count as the decimal
        /// and group separators.
        /// </summary>
        [System.Runtime.InteropServices.DispId(270)]
        public Decimal ToDecimal(string value, System.IFormatProvider provider)
        {
            return System.Convert.ToDecimal(value, Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        /// <summary>
        /// Returns its argument unchanged; kept so the overload set mirrors the framework's.
        /// </summary>
        [System.Runtime.InteropServices.DispId(271)]
        public Decimal ToDecimal(Decimal value) //can prolly just return the same value which is passed to this function. 
        {               // but just to follow convention and not to surprise any developer, I have put actual function.
            return System.Convert.ToDecimal(value);
        }

        /// <summary>
        /// true gives 1m and false gives 0m.
        /// </summary>
        [System.Runtime.InteropServices.DispId(272)]
        public Decimal ToDecimal(bool value)
        {
            return System.Convert.ToDecimal(value);
        }


        [System.Runtime.InteropServices.DispId(273)]
        public Decimal ToDecimal(DateTime value)
        {
            return System.Convert.ToDecimal(value);
        }

        /// <summary>
        /// Returns the same DateTime, Kind included.
        /// </summary>
        [System.Runtime.InteropServices.DispId(274)]
        public System.DateTime ToDateTime(DateTime value)
        {
            return System.Convert.ToDateTime(value);
        }

        [System.Runtime.InteropServices.DispId(275)]
        public System.DateTime ToDateTime(object value)
        {
            // A null value gives DateTime.MinValue.
            return System.Convert.ToDateTime(Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// ClrObject counterpart of DispId 275. A held string is parsed in the current culture, a
        /// held DateTime comes back as is, and a held number throws InvalidCastException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(276)]
        public System.DateTime ToDateTime(VallaRel.ClrObject value)
        {
            return System.Convert.ToDateTime(Common.ClrUtils.UnwrapObject(value));
        }


        /// <summary>
        /// Provider form: for a held string the provider decides the date and time patterns used by
        /// parsing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(277)]
        public System.DateTime ToDateTime(object value, System.IFormatProvider provider)
        {
            return System.Convert.ToDateTime(Common.ClrUtils.UnwrapObject(value), Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        /// <summary>
        /// ClrObject counterpart of DispId 277.
        /// </summary>
        [System.Runtime.InteropServices.DispId(278)]
        public System.DateTime ToDateTime(VallaRel.ClrObject value, System.IFormatProvider provider)
        {
            return System.Convert.ToDateTime(Common.ClrUtils.UnwrapObject(value), Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }


        [System.Runtime.InteropServices.DispId(279)]
        public System.DateTime ToDateTime(string value)
        {
            // Parsed with the current culture, so "01/02/2020" may mean January or February
            // depending on the machine; a null string gives DateTime.MinValue.
            return System.Convert.ToDateTime(value);
        }

        [System.Runtime.InteropServices.DispId(280)]
        public System.DateTime ToDateTime(string value, System.IFormatProvider provider)
        {
            // Pass a provider to make day/month order independent of the machine's culture.
            return System.Convert.ToDateTime(value, Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }


        [System.Runtime.InteropServices.DispId(281)]
        public System.DateTime ToDateTime(sbyte value)
        {
            // Every ToDateTime overload from a number, bool or char always throws
            // InvalidCastException.
            return System.Convert.ToDateTime(value);
        }

        [System.Runtime.InteropServices.DispId(282)]
        public System.DateTime ToDateTime(byte value)
        {
            return System.Convert.ToDateTime(value);
        }


        [System.Runtime.InteropServices.DispId(283)]
        public System.DateTime ToDateTime(short value)
        {
            return System.Convert.ToDateTime(value);
        }

        [System.Runtime.InteropServices.DispId(284)]
        public System.DateTime ToDateTime(ushort value)
        {
            return System.Convert.ToDateTime(value);
        }


        [System.Runtime.InteropServices.DispId(285)]
        public System.DateTime ToDateTime(int value)
        {
            return System.Convert.ToDateTime(value);
        }

        [System.Runtime.InteropServices.DispId(286)]
        public System.DateTime ToDateTime(uint value)
        {
            return System.Convert.ToDateTime(value);
        }


        [System.Runtime.InteropServices.DispId(287)]
        public System.DateTime ToDateTime(long value)
        {
            return System.Convert.ToDateTime(value);
        }

        [System.Runtime.InteropServices.DispId(288)]
        public System.DateTime ToDateTime(ulong value)
        {
            return System.Convert.ToDateTime(value);
        }


        [System.Runtime.InteropServices.DispId(289)]
        public System.DateTime ToDateTime(bool value)
        {
            return System.Convert.ToDateTime(value);
        }

        [System.Runtime.InteropServices.DispId(290)]
        public System.DateTime ToDateTime(Char value)
        {
            return System.Convert.ToDateTime(value);
        }


        [System.Runtime.InteropServices.DispId(291)]
        public System.DateTime ToDateTime(float value)
        {
            return System.Convert.ToDateTime(value);
        }

        [System.Runtime.InteropServices.DispId(292)]
        public System.DateTime ToDateTime(double value)
        {
            return System.Convert.ToDateTime(value);
        }

        [System.Runtime.InteropServices.DispId(293)]
        public System.DateTime ToDateTime(Decimal value)
        {
            return System.Convert.ToDateTime(value);
        }


        [System.Runtime.InteropServices.DispId(294)]
        public String ToString(object value)
        {
            // A null value gives an empty string; other values are formatted with the current
            // culture.
            return System.Convert.ToString(Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(295)]
        public String ToString(VallaRel.ClrObject value)
        {
            // Unwrapped first so the text is the held value's text, not the wrapper's type name.
            return System.Convert.ToString(Common.ClrUtils.UnwrapObject(value));
        }


        /// <summary>
        /// An IConvertible value formats with the provider, an IFormattable one through
        /// ToString(null, provider), and anything else through its own ToString. A null value gives
        /// an empty string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(296)]
        public String ToString(object value, System.IFormatProvider provider)
        {
            return System.Convert.ToString(Common.ClrUtils.UnwrapObject(value), Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        /// <summary>
        /// ClrObject counterpart of DispId 296.
        /// </summary>
        [System.Runtime.InteropServices.DispId(297)]
        public String ToString(VallaRel.ClrObject value, System.IFormatProvider provider)
        {
            return System.Convert.ToString(Common.ClrUtils.UnwrapObject(value), Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }


        [System.Runtime.InteropServices.DispId(298)]
        public String ToString(bool value)
        {
            // Gives "True" or "False".
            return System.Convert.ToString(value);
        }

        /// <summary>
        /// Boolean text does not depend on the provider; the result is still "True" or "False".
        /// </summary>
        [System.Runtime.InteropServices.DispId(299)]
        public String ToString(bool value, System.IFormatProvider provider)
        {
            return System.Convert.ToString(value, Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }


        /// <summary>
        /// A one-character string holding the same code unit.
        /// </summary>
        [System.Runtime.InteropServices.DispId(300)]
        public String ToString(Char value)
        {
            return System.Convert.ToString(value);
        }

        /// <summary>
        /// The provider has no effect on a char; the result matches DispId 300.
        /// </summary>
        [System.Runtime.InteropServices.DispId(301)]
        public String ToString(Char value, System.IFormatProvider provider)
        {
            return System.Convert.ToString(value, Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }


        /// <summary>
        /// The negative sign comes from the current culture.
        /// </summary>
        [System.Runtime.InteropServices.DispId(302)]
        public String ToString(sbyte value)
        {
            return System.Convert.ToString(value);
        }

        /// <summary>
        /// The provider supplies the negative sign used for values below zero.
        /// </summary>
        [System.Runtime.InteropServices.DispId(303)]
        public String ToString(sbyte value, System.IFormatProvider provider)
        {
            return System.Convert.ToString(value, Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }


        /// <summary>
        /// Decimal digits with no padding: 7 gives "7".
        /// </summary>
        [System.Runtime.InteropServices.DispId(304)]
        public String ToString(byte value)
        {
            return System.Convert.ToString(value);
        }

        [System.Runtime.InteropServices.DispId(305)]
        public String ToString(byte value, System.IFormatProvider provider)
        {
            return System.Convert.ToString(value, Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }


        /// <summary>
        /// The negative sign comes from the current culture, as for sbyte.
        /// </summary>
        [System.Runtime.InteropServices.DispId(306)]
        public String ToString(short value)
        {
            return System.Convert.ToString(value);
        }

        [System.Runtime.InteropServices.DispId(307)]
        public String ToString(short value, System.IFormatProvider provider)
        {
            return System.Convert.ToString(value, Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }



        /// <summary>
        /// Plain decimal digits: 65535 gives "65535".
        /// </summary>
        [System.Runtime.InteropServices.DispId(308)]
        public String ToString(ushort value)
        {
            return System.Convert.ToString(value);
        }

        [System.Runtime.InteropServices.DispId(309)]
        public String ToString(ushort value, System.IFormatProvider provider)
        {
            return System.Convert.ToString(value, Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }


        /// <summary>
        /// No group separators are added: 1000 gives "1000"; the current culture supplies the
        /// negative sign.
        /// </summary>
        [System.Runtime.InteropServices.DispId(310)]
        public String ToString(int value)
        {
            return System.Convert.ToString(value);
        }

        /// <summary>
        /// The provider supplies the negative sign; digits are never grouped by this overload.
        /// </summary>
        [System.Runtime.InteropServices.DispId(311)]
        public String ToString(int value, System.IFormatProvider provider)
        {
            return System.Convert.ToString(value, Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }


        /// <summary>
        /// Plain decimal digits: 4294967295 gives "4294967295".
        /// </summary>
        [System.Runtime.InteropServices.DispId(312)]
        public String ToString(uint value)
        {
            return System.Convert.ToString(value);
        }

        [System.Runtime.InteropServices.DispId(313)]
        public String ToString(uint value, System.IFormatProvider provider)
        {
            return System.Convert.ToString(value, Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }


        /// <summary>
        /// The current culture supplies the negative sign; digits are not grouped.
        /// </summary>
        [System.Runtime.InteropServices.DispId(314)]
        public String ToString(long value)
        {
            return System.Convert.ToString(value);
        }

        [System.Runtime.InteropServices.DispId(315)]
        public String ToString(long value, System.IFormatProvider provider)
        {
            return System.Convert.ToString(value, Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }


        /// <summary>
        /// Plain decimal digits with no separators.
        /// </summary>
        [System.Runtime.InteropServices.DispId(316)]
        public String ToString(ulong value)
        {
            return System.Convert.ToString(value);
        }

        [System.Runtime.InteropServices.DispId(317)]
        public String ToString(ulong value, System.IFormatProvider provider)
        {
            return System.Convert.ToString(value, Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }


        [System.Runtime.InteropServices.DispId(318)]
        public String ToString(float value)
        {
            // Uses the current culture, so 1.5f may come out as "1,5".
            return System.Convert.ToString(value);
        }

        /// <summary>
        /// Pass CultureInfo.InvariantCulture to get "1.5" whatever the machine's culture.
        /// </summary>
        [System.Runtime.InteropServices.DispId(319)]
        public String ToString(float value, System.IFormatProvider provider)
        {
            return System.Convert.ToString(value, Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }


        /// <summary>
        /// Uses the current culture's decimal separator, as the float overload does.
        /// </summary>
        [System.Runtime.InteropServices.DispId(320)]
        public String ToString(double value)
        {
            return System.Convert.ToString(value);
        }

        /// <summary>
        /// The provider decides the decimal separator and the text for NaN and infinities.
        /// </summary>
        [System.Runtime.InteropServices.DispId(321)]
        public String ToString(double value, System.IFormatProvider provider)
        {
            return System.Convert.ToString(value, Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }


        /// <summary>
        /// The scale is kept: 1.50m gives "1.50" with a period as the separator, not "1.5".
        /// </summary>
        [System.Runtime.InteropServices.DispId(322)]
        public String ToString(Decimal value)
        {
            return System.Convert.ToString(value);
        }

        /// <summary>
        /// The provider decides the decimal separator; trailing zeros of the scale are still kept.
        /// </summary>
        [System.Runtime.InteropServices.DispId(323)]
        public String ToString(Decimal value, System.IFormatProvider provider)
        {
            return System.Convert.ToString(value, Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }



        /// <summary>
        /// Formatted with the current culture's general "G" pattern, so the text differs between
        /// machines.
        /// </summary>
        [System.Runtime.InteropServices.DispId(324)]
        public String ToString(DateTime value)
        {
            return System.Convert.ToString(value);
        }

        /// <summary>
        /// The provider decides the date and time patterns; CultureInfo.InvariantCulture gives text
        /// that is the same on every machine.
        /// </summary>
        [System.Runtime.InteropServices.DispId(325)]
        public String ToString(DateTime value, System.IFormatProvider provider)
        {
            return System.Convert.ToString(value, Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }


        [System.Runtime.InteropServices.DispId(326)]
        public String ToString(String value)
        {
            // Returns the same string; null stays null.
            return System.Convert.ToString(value);
        }

        /// <summary>
        /// The provider has no effect on a string; the same reference comes back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(327)]
        public String ToString(String value, System.IFormatProvider provider)
        {
            return System.Convert.ToString(value, Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }


        /// <summary>
        /// fromBase must be 2, 8, 10 or 16, otherwise ArgumentException. In base 16 an optional
        /// "0x" prefix is accepted.
        /// </summary>
        [System.Runtime.InteropServices.DispId(328)]
        public byte ToByte(string value, int fromBase)
        {
            // Base 2, 8 and 16 text is read as an unsigned bit pattern with no sign allowed:
            // "11111111" base 2 gives 255, and a ninth bit throws OverflowException.
            return System.Convert.ToByte(value, fromBase);
        }


        [System.Runtime.InteropServices.DispId(329)]
        public sbyte ToSByte(string value, int fromBase)
        {
            // Non-decimal bases read the text as a two's complement pattern: "FF" base 16 gives
            // -1, "80" gives -128; only base 10 accepts a leading minus sign.
            return System.Convert.ToSByte(value, fromBase);
        }


        [System.Runtime.InteropServices.DispId(330)]
        public short ToInt16(string value, int fromBase)
        {
            // "FFFF" base 16 gives -1 and "8000" gives -32768.
            return System.Convert.ToInt16(value, fromBase);
        }


        /// <summary>
        /// Reads the text as unsigned: "FFFF" base 16 gives 65535, and "10000" base 16 throws
        /// OverflowException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(331)]
        public ushort ToUInt16(string value, int fromBase)
        {
            return System.Convert.ToUInt16(value, fromBase);
        }


        [System.Runtime.InteropServices.DispId(332)]
        public Int32 ToInt32(string value, int fromBase)
        {
            // "FFFFFFFF" base 16 gives -1; more than 32 bits throws OverflowException.
            return System.Convert.ToInt32(value, fromBase);
        }


        /// <summary>
        /// "FFFFFFFF" base 16 gives 4294967295, the same bits that DispId 332 reads as -1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(333)]
        public UInt32 ToUInt32(string value, int fromBase)
        {
            return System.Convert.ToUInt32(value, fromBase);
        }


        [System.Runtime.InteropServices.DispId(334)]
        public Int64 ToInt64(string value, int fromBase)
        {
            // "FFFFFFFFFFFFFFFF" base 16 gives -1.
            return System.Convert.ToInt64(value, fromBase);
        }


        [System.Runtime.InteropServices.DispId(335)]
        public UInt64 ToUInt64(string value, int fromBase)
        {
            // A minus sign is allowed only in base 10 and throws OverflowException for any nonzero
            // value.
            return System.Convert.ToUInt64(value, fromBase);
        }


        /// <summary>
        /// toBase must be 2, 8, 10 or 16, otherwise ArgumentException. No leading zeros are added:
        /// 5 in base 2 gives "101".
        /// </summary>
        [System.Runtime.InteropServices.DispId(336)]
        public String ToString(byte value, int toBase)
        {
            // 255 in base 16 gives "ff", in lower-case digits.
            return System.Convert.ToString(value, toBase);
        }


        [System.Runtime.InteropServices.DispId(337)]
        public String ToString(short value, int toBase)
        {
            // In base 2, 8 or 16 negatives come out as the 16-bit two's complement: -1 in base 16
            // gives "ffff", in lower-case hex digits.
            return System.Convert.ToString(value, toBase);
        }


        [System.Runtime.InteropServices.DispId(338)]
        public String ToString(int value, int toBase)
        {
            // -1 in base 16 gives "ffffffff"; base 10 keeps the minus sign.
            return System.Convert.ToString(value, toBase);
        }


        [System.Runtime.InteropServices.DispId(339)]
        public String ToString(long value, int toBase)
        {
            // -1 in base 2 gives 64 ones.
            return System.Convert.ToString(value, toBase);
        }


        /// <summary>
        /// An empty array gives an empty string. If the cast yields null, the framework throws
        /// ArgumentNullException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(340)]
        public string ToBase64String(VallaRel.ByteArray inArray)
        {
            // The ByteArray wrapper is turned into byte[] by its conversion operator before
            // encoding. Output is padded with "=" to a multiple of 4 characters: 3 bytes give 4
            // characters, 4 bytes give 8.
            return System.Convert.ToBase64String((byte[])inArray);
        }


        /// <summary>
        /// 57 input bytes give exactly 76 characters and no break. 58 bytes give 80 characters with
        /// one CR LF pair after the 76th, 82 in all; no break is added at the end.
        /// </summary>
        [System.Runtime.InteropServices.DispId(341)]
        public string ToBase64String(VallaRel.ByteArray inArray, System.Base64FormattingOptions options)
        {
            // InsertLineBreaks puts a line break after every 76 output characters; None gives one
            // unbroken line.
            return System.Convert.ToBase64String((byte[])inArray, options);
        }


        /// <summary>
        /// For a 10-byte array, offset 8 with length 2 encodes the last two bytes into 4
        /// characters, while offset 8 with length 3 runs past the end and throws.
        /// </summary>
        [System.Runtime.InteropServices.DispId(342)]
        public string ToBase64String(VallaRel.ByteArray inArray, int offset, int length)
        {
            // Encodes bytes offset through offset+length-1 only; negative values or a range past
            // the end of the array throw ArgumentOutOfRangeException.
            return System.Convert.ToBase64String((byte[])inArray, offset, length);
        }


        /// <summary>
        /// Options other than None and InsertLineBreaks throw ArgumentException, as in DispId 341.
        /// </summary>
        [System.Runtime.InteropServices.DispId(343)]
        public string ToBase64String(VallaRel.ByteArray inArray, int offset, int length, System.Base64FormattingOptions options)
        {
            // Combines the range limits above with the line-break option.
            return System.Convert.ToBase64String((byte[])inArray, offset, length, options);
        }


        /// <summary>
        /// A length of 0 writes nothing and returns 0. If either cast yields null, the framework
        /// throws ArgumentNullException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(344)]
        public int ToBase64CharArray(VallaRel.ByteArray inArray, int offsetIn, int length, VallaRel.CharArray outArray, int offsetOut)
        {
            // Returns the number of characters written. outArray must have room from offsetOut for
            // 4*ceil(length/3) characters: 10 bytes need 16, otherwise
            // ArgumentOutOfRangeException.
            return System.Convert.ToBase64CharArray((byte[])inArray, offsetIn, length, (char[])outArray, offsetOut);
        }


        /// <summary>
        /// Worked size: 100 bytes encode to 136 characters plus one CR LF pair after the 76th, so
        /// 138 slots are needed from offsetOut.
        /// </summary>
        [System.Runtime.InteropServices.DispId(345)]
        public int ToBase64CharArray(VallaRel.ByteArray inArray, int offsetIn, int length, VallaRel.CharArray outArray, int offsetOut, System.Base64FormattingOptions options)
        {
            // With InsertLineBreaks the output is longer than 4*ceil(length/3) because of the
            // added line breaks, so outArray needs room for them too.
            return System.Convert.ToBase64CharArray((byte[])inArray, offsetIn, length, (char[])outArray, offsetOut, options);
        }


        /// <summary>
        /// A null s throws ArgumentNullException; "AQID" decodes to the three bytes 1, 2 and 3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(346)]
        public VallaRel.ByteArray FromBase64String(string s)
        {
            // Whitespace in s is ignored; a length that is not a multiple of 4 after that, or a
            // character outside the Base64 alphabet, throws FormatException. The byte[] result is
            // wrapped back into ByteArray for the COM caller.
            return (VallaRel.ByteArray)System.Convert.FromBase64String(s);
        }


        /// <summary>
        /// A negative offset or length, or a range past the end of the array, throws
        /// ArgumentOutOfRangeException; if the cast yields null, ArgumentNullException is thrown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(347)]
        public VallaRel.ByteArray FromBase64CharArray(VallaRel.CharArray inArray, int offset, int length)
        {
            // Decodes only chars offset through offset+length-1, with the same padding and
            // alphabet rules as FromBase64String.
            return (VallaRel.ByteArray)System.Convert.FromBase64CharArray((char[])inArray, offset, length);
        }


        #endregion


    }
}
