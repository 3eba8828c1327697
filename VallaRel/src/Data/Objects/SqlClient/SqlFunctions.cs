/*
 * Exposes the Entity Framework SqlFunctions methods (aliased as EntitySqlFunctions) on an instance
 * class whose parameters and results use the program's own wrapper types. Each method unwraps its
 * GenericNullable arguments with ClrUtils.UnwrapObject and casts the resulting object to the
 * nullable CLR type that picks one EF overload. It converts ByteArray arguments to byte[], calls
 * the static EF method, and passes any non-string result through ClrUtils.Wrap<GenericNullable>.
 * Sin and one DateDiff overload pick the EF overload from the runtime type of the unwrapped value.
 * The class keeps no fields, so calls need no order. Each member carries its own DispId, numbered
 * 0 through 69.
 */
namespace VallaRel.Data.Objects.SqlClient
{
    using VallaRel.Common;
    using VallaRel.Collections;
    using VallaRel.Collections.Generic;
    using System;
    using EntitySqlFunctions = System.Data.Objects.SqlClient.SqlFunctions;
 
    /// <summary>
    /// Stateless wrapper; every member forwards to exactly one EF call, so adding a function means
    /// copying the unwrap, cast, call and wrap pattern and giving it the next unused DispId.
    /// </summary>
    public class SqlFunctions
    {
        /// <summary>
        /// DispId 0 is the COM DISPID_VALUE, so for late-bound IDispatch callers ChecksumAggregate
        /// is also the default member of this object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public GenericNullable ChecksumAggregate
            (GenericIEnumerable arg)
        {
            // A reference cast, not an unboxing: a List<int> passes, but an IEnumerable<long>
            // throws InvalidCastException because generic variance does not apply to value-type
            // arguments.
            return ClrUtils.Wrap<GenericNullable>(
                EntitySqlFunctions.ChecksumAggregate(
                (System.Collections.Generic.IEnumerable<int>)ClrUtils.UnwrapObject(arg)));
        }
        [System.Runtime.InteropServices.DispId(1)]
        public GenericNullable Ascii
            (string arg)
        {
            // String parameters need no unwrapping and go straight to EF; only the nullable int
            // result is wrapped.
            return ClrUtils.Wrap<GenericNullable>(
                EntitySqlFunctions.Ascii(arg));
        }
        [System.Runtime.InteropServices.DispId(2)]
        public string Char
            (GenericNullable arg)
        {
            // Unboxing to int? accepts a boxed int or null; a boxed long or double throws
            // InvalidCastException, since unboxing must match the exact boxed type.
            return EntitySqlFunctions.Char((int?)ClrUtils.UnwrapObject(arg));
        }
        [System.Runtime.InteropServices.DispId(3)]
        public GenericNullable CharIndex
            (string toSearch, string target)
        {
            // Two-string overload; the byte and start-location variants below get separate DispIds
            // so a late-bound caller can reach each overload.
            return ClrUtils.Wrap<GenericNullable>(
                EntitySqlFunctions.CharIndex(toSearch, target));
        }
        [System.Runtime.InteropServices.DispId(4)]
        public GenericNullable CharIndex(ByteArray toSearch, ByteArray target)
        {
            // The ByteArray to byte[] conversions are what bind this call to the EF byte-array
            // overload rather than the string one.
            return ClrUtils.Wrap<GenericNullable>(
                EntitySqlFunctions.CharIndex((byte[])toSearch, (byte[])target));
        }
        [System.Runtime.InteropServices.DispId(5)]
        public GenericNullable CharIndex(string toSearch, string target, GenericNullable startLocation)
        {
            // A null from UnwrapObject becomes a null int? here, so an absent start location is
            // passed on to EF as null rather than rejected.
            return ClrUtils.Wrap<GenericNullable>(
                EntitySqlFunctions.CharIndex(toSearch, target,
                (int?)ClrUtils.UnwrapObject(startLocation)));
        }
        [System.Runtime.InteropServices.DispId(6)]
        public GenericNullable CharIndex(ByteArray toSearch, ByteArray target, GenericNullable startLocation)
        {
            // Same as the string version with a start location, but both search values are
            // converted to byte[] first.
            return ClrUtils.Wrap<GenericNullable>(
                EntitySqlFunctions.CharIndex((byte[])toSearch, (byte[])target,
                (int?)ClrUtils.UnwrapObject(startLocation)));
        }
        [System.Runtime.InteropServices.DispId(7)]
        public GenericNullable Difference(string string1, string string2)
        {
            // Both strings pass through unchanged and the nullable int result is wrapped.
            return ClrUtils.Wrap<GenericNullable>(
                EntitySqlFunctions.Difference(string1, string2));
        }
        [System.Runtime.InteropServices.DispId(8)]
        public string NChar(GenericNullable arg)
        {
            // Like Char, the argument must unwrap to a boxed int or null; the string result is
            // returned unwrapped.
            return EntitySqlFunctions.NChar((int?)ClrUtils.UnwrapObject(arg));
        }
        [System.Runtime.InteropServices.DispId(9)]
        public GenericNullable PatIndex(string stringPattern, string target)
        {
            // The pattern string goes first, matching the EF parameter order.
            return ClrUtils.Wrap<GenericNullable>(
                EntitySqlFunctions.PatIndex(stringPattern, target));
        }
        [System.Runtime.InteropServices.DispId(10)]
        public string QuoteName(string stringArg)
        {
            // One-argument form; the two-argument overload below adds the quote character and has
            // DispId 11.
            return EntitySqlFunctions.QuoteName(stringArg);
        }
        [System.Runtime.InteropServices.DispId(11)]
        public string QuoteName(string stringArg, string quoteCharacter)
        {
            return EntitySqlFunctions.QuoteName(stringArg, quoteCharacter);
        }
        [System.Runtime.InteropServices.DispId(12)]
        public string Replicate(string target, GenericNullable count)
        {
            // Worked case: target "ab" with count unwrapping to boxed int 3 calls EF
            // Replicate("ab", 3); a boxed long 3 would throw at the cast instead.
            return EntitySqlFunctions.Replicate(target, 
                (int?)ClrUtils.UnwrapObject(count));
        }
        [System.Runtime.InteropServices.DispId(13)]
        public string SoundCode(string arg)
        {
            return EntitySqlFunctions.SoundCode(arg);
        }
        [System.Runtime.InteropServices.DispId(14)]
        public string Space(GenericNullable arg1)
        {
            // The argument must unwrap to a boxed int or null.
            return EntitySqlFunctions.Space((int?)ClrUtils.UnwrapObject(arg1));
        }
        [System.Runtime.InteropServices.DispId(15)]
        public string StringConvert(GenericNullable number)
        {
            // The number is unboxed as double?, so a boxed double such as 12.5 works while a boxed
            // int or decimal throws InvalidCastException.
            return EntitySqlFunctions.StringConvert(
                (double?)ClrUtils.UnwrapObject(number));
        }
        [System.Runtime.InteropServices.DispId(16)]
        public string StringConvert
            (GenericNullable number, GenericNullable length)
        {
            // Example: number boxed 12.5 and length boxed 6 unwrap to 12.5 and 6 and call the
            // double?, int? EF overload.
            return EntitySqlFunctions.StringConvert(
                (double?)ClrUtils.UnwrapObject(number),
                (int?)ClrUtils.UnwrapObject(length));
        }
        [System.Runtime.InteropServices.DispId(17)]
        public string StringConvert
            (GenericNullable number, GenericNullable length, GenericNullable decimalArg)
        {
            // All three arguments are unwrapped independently; decimalArg must be a boxed int or
            // null, like length.
            return EntitySqlFunctions.StringConvert(
                (double?)ClrUtils.UnwrapObject(number),
                (int?)ClrUtils.UnwrapObject(length),
                (int?)ClrUtils.UnwrapObject(decimalArg));
        }
        [System.Runtime.InteropServices.DispId(18)]
        public string Stuff
            (string stringInput, GenericNullable start, GenericNullable length, string stringReplacement)
        {
            // Argument order is input, start, length, replacement, mirroring EF; start and length
            // must each unwrap to a boxed int or null.
            return EntitySqlFunctions.Stuff(stringInput, 
                (int?)ClrUtils.UnwrapObject(start),
                (int?)ClrUtils.UnwrapObject(length),
                stringReplacement);
        }
        [System.Runtime.InteropServices.DispId(19)]
        public GenericNullable Unicode(string arg)
        {
            // Nullable int result wrapped for the caller.
            return ClrUtils.Wrap<GenericNullable>(
                EntitySqlFunctions.Unicode(arg));
        }
        [System.Runtime.InteropServices.DispId(20)]
        public GenericNullable Acos(GenericNullable arg1)
        {
            // Only the double? overload is reachable here; a boxed decimal argument throws, unlike
            // Sin below.
            return ClrUtils.Wrap<GenericNullable>(
                EntitySqlFunctions.Acos((double?)ClrUtils.UnwrapObject(arg1)));
        }
        [System.Runtime.InteropServices.DispId(21)]
        public GenericNullable Asin(GenericNullable arg)
        {
            // Same double-only unwrapping as Acos.
            return ClrUtils.Wrap<GenericNullable>(
                EntitySqlFunctions.Asin(
                (double?)ClrUtils.UnwrapObject(arg)));
        }
        [System.Runtime.InteropServices.DispId(22)]
        public GenericNullable Atan(GenericNullable arg)
        {
            // Same double-only unwrapping as Acos.
            return ClrUtils.Wrap<GenericNullable>(
                EntitySqlFunctions.Atan(
                (double?)ClrUtils.UnwrapObject(arg)));
        }
        [System.Runtime.InteropServices.DispId(23)]
        public GenericNullable Atan2(GenericNullable arg1, GenericNullable arg2)
        {
            // Both arguments are unwrapped and unboxed separately as double?; either may be null.
            return ClrUtils.Wrap<GenericNullable>(
                EntitySqlFunctions.Atan2(
                (double?)ClrUtils.UnwrapObject(arg1),
                (double?)ClrUtils.UnwrapObject(arg2)));
        }
        [System.Runtime.InteropServices.DispId(24)]
        public GenericNullable Cos(GenericNullable arg)
        {
            // Double-only, so a boxed decimal angle throws InvalidCastException here.
            return ClrUtils.Wrap<GenericNullable>(
                EntitySqlFunctions.Cos(
                (double?)ClrUtils.UnwrapObject(arg)));
        }
        [System.Runtime.InteropServices.DispId(25)]
        public GenericNullable Cot(GenericNullable arg)
        {
            // Double-only unwrapping.
            return ClrUtils.Wrap<GenericNullable>(
                EntitySqlFunctions.Cot(
                (double?)ClrUtils.UnwrapObject(arg)));
        }
        [System.Runtime.InteropServices.DispId(26)]
        public GenericNullable Degrees(GenericNullable arg1)
        {
            // Unboxed as int?, so a boxed 180 works but a boxed 180.0 double throws
            // InvalidCastException.
            return ClrUtils.Wrap<GenericNullable>(
                EntitySqlFunctions.Degrees((int?)ClrUtils.UnwrapObject(arg1)));
        }
        [System.Runtime.InteropServices.DispId(27)]
        public GenericNullable Exp(GenericNullable arg)
        {
            // Double-only unwrapping.
            return ClrUtils.Wrap<GenericNullable>(
                EntitySqlFunctions.Exp((double?)ClrUtils.UnwrapObject(arg)));
        }
        [System.Runtime.InteropServices.DispId(28)]
        public GenericNullable Log(GenericNullable arg)
        {
            // Double-only unwrapping.
            return ClrUtils.Wrap<GenericNullable>(
                EntitySqlFunctions.Log((double?)ClrUtils.UnwrapObject(arg)));
        }
        [System.Runtime.InteropServices.DispId(29)]
        public GenericNullable Log10(GenericNullable arg)
        {
            // Double-only unwrapping.
            return ClrUtils.Wrap<GenericNullable>(
                EntitySqlFunctions.Log10((double?)ClrUtils.UnwrapObject(arg)));
        }
        [System.Runtime.InteropServices.DispId(30)]
        public GenericNullable Pi()
        {
            // No arguments; only the result is wrapped.
            return ClrUtils.Wrap<GenericNullable>(EntitySqlFunctions.Pi());
        }
        [System.Runtime.InteropServices.DispId(31)]
        public GenericNullable Radians(GenericNullable arg)
        {
            // As with Degrees, the argument must be a boxed int or null.
            return ClrUtils.Wrap<GenericNullable>(
                EntitySqlFunctions.Radians((int?)ClrUtils.UnwrapObject(arg)));
        }
        [System.Runtime.InteropServices.DispId(32)]
        public GenericNullable Rand()
        {
            // Parameterless form; the seeded overload has DispId 33.
            return ClrUtils.Wrap<GenericNullable>(EntitySqlFunctions.Rand());
        }
        [System.Runtime.InteropServices.DispId(33)]
        public GenericNullable Rand(GenericNullable seed)
        {
            // The seed must unwrap to a boxed int or null.
            return ClrUtils.Wrap<GenericNullable>(
                EntitySqlFunctions.Rand((int?)ClrUtils.UnwrapObject(seed)));
        }
        [System.Runtime.InteropServices.DispId(34)]
        public GenericNullable Sign(GenericNullable arg)
        {
            // Binds the int? EF overload, so only a boxed int or null is accepted.
            return ClrUtils.Wrap<GenericNullable>(
                EntitySqlFunctions.Sign((int?)ClrUtils.UnwrapObject(arg)));
        }
        /// <summary>
        /// Sin unwraps a boxed decimal as decimal? and anything else as double?, as Cos or Tan
        /// do.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        public GenericNullable Sin(GenericNullable arg)
        {
            // Unwrapping once into a local means the type test and the cast below inspect the same
            // object.
            object value = ClrUtils.UnwrapObject(arg);
            // Example: a boxed 0.5m takes this decimal? branch and the EF decimal overload.
            if (value is decimal)
                return ClrUtils.Wrap<GenericNullable>(EntitySqlFunctions.Sin((decimal?)value));
            // A boxed double or a null reaches here, since null is not decimal; a boxed int still
            // throws at the double? unboxing.
            return ClrUtils.Wrap<GenericNullable>(
                EntitySqlFunctions.Sin((double?)value));
        }
        [System.Runtime.InteropServices.DispId(36)]
        public GenericNullable SquareRoot(GenericNullable arg)
        {
            // Double-only unwrapping.
            return ClrUtils.Wrap<GenericNullable>(
                EntitySqlFunctions.SquareRoot((double?)ClrUtils.UnwrapObject(arg)));
        }
        [System.Runtime.InteropServices.DispId(37)]
        public GenericNullable Square(GenericNullable arg1)
        {
            // Double-only unwrapping.
            return ClrUtils.Wrap<GenericNullable>(
                EntitySqlFunctions.Square((double?)ClrUtils.UnwrapObject(arg1)));
        }
        [System.Runtime.InteropServices.DispId(38)]
        public GenericNullable Tan(GenericNullable arg)
        {
            // Double-only unwrapping, so a boxed decimal throws here.
            return ClrUtils.Wrap<GenericNullable>(
                EntitySqlFunctions.Tan((double?)ClrUtils.UnwrapObject(arg)));
        }
        [System.Runtime.InteropServices.DispId(39)]
        public GenericNullable DateAdd
            (string datePartArg, GenericNullable number, GenericNullable date)
        {
            // The number is unboxed as double? and the date as DateTime?, so a boxed int count or
            // a boxed DateTimeOffset throws InvalidCastException.
            return ClrUtils.Wrap<GenericNullable>(
                EntitySqlFunctions.DateAdd(datePartArg,
                (double?)ClrUtils.UnwrapObject(number),
                (DateTime?)ClrUtils.UnwrapObject(date)));
        }
        [System.Runtime.InteropServices.DispId(40)]
        public GenericNullable DateAdd
            (string datePartArg, GenericNullable number, string date)
        {
            // The date stays a string and only the number is unwrapped.
            return ClrUtils.Wrap<GenericNullable>(
                EntitySqlFunctions.DateAdd(datePartArg,
                (double?)ClrUtils.UnwrapObject(number),
                date));
        }
        [System.Runtime.InteropServices.DispId(41)]
        public GenericNullable DateDiff
            (string datePartArg, GenericNullable startDate, GenericNullable endDate)
        {
            // Both dates must unwrap to a boxed DateTime or null.
            return ClrUtils.Wrap<GenericNullable>(
                EntitySqlFunctions.DateDiff(datePartArg,
                (DateTime?)ClrUtils.UnwrapObject(startDate),
                (DateTime?)ClrUtils.UnwrapObject(endDate)));
        }
        [System.Runtime.InteropServices.DispId(42)]
        public GenericNullable DateDiff
            (string datePartArg, string startDate, GenericNullable endDate)
        {
            // The start date passes through as a string; only the end date is unwrapped.
            return ClrUtils.Wrap<GenericNullable>(
                EntitySqlFunctions.DateDiff(datePartArg, 
                    startDate,
                    (DateTime?)ClrUtils.UnwrapObject(endDate)));
        }
        [System.Runtime.InteropServices.DispId(43)]
        public GenericNullable DateDiff
            (string datePartArg, GenericNullable startDate, string endDate)
        {
            // Here startDate is unwrapped as TimeSpan? when it holds a TimeSpan, and as DateTime?
            // otherwise.
            object start = ClrUtils.UnwrapObject(startDate);
            // A null startDate is not a TimeSpan, so it takes the DateTime? arm. A boxed TimeSpan
            // of 01:30 takes the TimeSpan? arm.
            return ClrUtils.Wrap<GenericNullable>(start is TimeSpan
                ? EntitySqlFunctions.DateDiff(datePartArg, (TimeSpan?)start, endDate)
                : EntitySqlFunctions.DateDiff(datePartArg,
                (DateTime?)start,
                    endDate));
        }
        [System.Runtime.InteropServices.DispId(44)]
        public GenericNullable DateDiff
            (string datePartArg, string startDate, string endDate)
        {
            // All-string overload; nothing is unwrapped, and the result is wrapped.
            return ClrUtils.Wrap<GenericNullable>(
                EntitySqlFunctions.DateDiff(datePartArg, 
                    startDate, endDate));
        }
        [System.Runtime.InteropServices.DispId(45)]
        public string DateName
            (string datePartArg, GenericNullable date)
        {
            // Returns the EF string as is; only the date argument is unwrapped.
            return EntitySqlFunctions.DateName(datePartArg,
                (DateTime?)ClrUtils.UnwrapObject(date));
        }
        [System.Runtime.InteropServices.DispId(46)]
        public string DateName(string datePartArg, string date)
        {
            // Pure pass-through of both strings.
            return EntitySqlFunctions.DateName(datePartArg, date);
        }
        [System.Runtime.InteropServices.DispId(47)]
        public GenericNullable DatePart
            (string datePartArg, GenericNullable date)
        {
            // The date must unwrap to a boxed DateTime or null; the nullable int result is
            // wrapped.
            return ClrUtils.Wrap<GenericNullable>(
                EntitySqlFunctions.DatePart(datePartArg,
                (DateTime?)ClrUtils.UnwrapObject(date)));
        }
        [System.Runtime.InteropServices.DispId(48)]
        public GenericNullable DatePart(string datePartArg, string date)
        {
            // String date passed unchanged.
            return ClrUtils.Wrap<GenericNullable>(
                EntitySqlFunctions.DatePart(datePartArg, date));
        }
        [System.Runtime.InteropServices.DispId(49)]
        public GenericNullable GetDate()
        {
            // No arguments; the nullable DateTime result is wrapped.
            return ClrUtils.Wrap<GenericNullable>(
                EntitySqlFunctions.GetDate());
        }
        [System.Runtime.InteropServices.DispId(50)]
        public GenericNullable GetUtcDate()
        {
            // Same shape as GetDate.
            return ClrUtils.Wrap<GenericNullable>(
                EntitySqlFunctions.GetUtcDate());
        }
        [System.Runtime.InteropServices.DispId(51)]
        public GenericNullable DataLength(GenericNullable arg)
        {
            // The GenericNullable overload binds EF's bool? version, so only a boxed bool or null
            // is accepted; a boxed int throws.
            return ClrUtils.Wrap<GenericNullable>(
                EntitySqlFunctions.DataLength(
                (bool?)ClrUtils.UnwrapObject(arg)));
        }
        [System.Runtime.InteropServices.DispId(52)]
        public GenericNullable DataLength(string arg)
        {
            // String argument passes through; the result is wrapped.
            return ClrUtils.Wrap<GenericNullable>(
                EntitySqlFunctions.DataLength(arg));
        }
        [System.Runtime.InteropServices.DispId(53)]
        public GenericNullable DataLength(ByteArray arg)
        {
            // ByteArray is converted to byte[] to reach the byte-array EF overload.
            return ClrUtils.Wrap<GenericNullable>(
                EntitySqlFunctions.DataLength((byte[])arg));
        }
        [System.Runtime.InteropServices.DispId(54)]
        public GenericNullable Checksum(GenericNullable arg1)
        {
            // As with DataLength, a GenericNullable argument must unwrap to a boxed bool or null.
            return ClrUtils.Wrap<GenericNullable>(
                EntitySqlFunctions.Checksum(
                (bool?)ClrUtils.UnwrapObject(arg1)));
        }
        [System.Runtime.InteropServices.DispId(55)]
        public GenericNullable Checksum(string arg1)
        {
            // String form; the result is wrapped.
            return ClrUtils.Wrap<GenericNullable>(
                EntitySqlFunctions.Checksum(arg1));
        }
        [System.Runtime.InteropServices.DispId(56)]
        public GenericNullable Checksum(ByteArray arg1)
        {
            // ByteArray is converted to byte[].
            return ClrUtils.Wrap<GenericNullable>(
                EntitySqlFunctions.Checksum((byte[])arg1));
        }
        [System.Runtime.InteropServices.DispId(57)]
        public GenericNullable Checksum
            (GenericNullable arg1, GenericNullable arg2)
        {
            // Each argument is unwrapped separately and must be a boxed bool or null.
            return ClrUtils.Wrap<GenericNullable>(
                EntitySqlFunctions.Checksum(
                (bool?)ClrUtils.UnwrapObject(arg1),
                (bool?)ClrUtils.UnwrapObject(arg2)));
        }
        [System.Runtime.InteropServices.DispId(58)]
        public GenericNullable Checksum(string arg1, string arg2)
        {
            // Two strings pass through.
            return ClrUtils.Wrap<GenericNullable>(
                EntitySqlFunctions.Checksum(arg1, arg2));
        }
        [System.Runtime.InteropServices.DispId(59)]
        public GenericNullable Checksum(ByteArray arg1, ByteArray arg2)
        {
            // Both arguments are converted to byte[].
            return ClrUtils.Wrap<GenericNullable>(
                EntitySqlFunctions.Checksum((byte[])arg1, (byte[])arg2));
        }
        [System.Runtime.InteropServices.DispId(60)]
        public GenericNullable Checksum
            (GenericNullable arg1, GenericNullable arg2, GenericNullable arg3)
        {
            // Three-argument bool? form; any argument of another boxed type throws at its own
            // cast.
            return ClrUtils.Wrap<GenericNullable>(
                EntitySqlFunctions.Checksum(
                (bool?)ClrUtils.UnwrapObject(arg1),
                (bool?)ClrUtils.UnwrapObject(arg2),
                (bool?)ClrUtils.UnwrapObject(arg3)));
        }
        [System.Runtime.InteropServices.DispId(61)]
        public GenericNullable Checksum
            (string arg1, string arg2, string arg3)
        {
            // Three strings pass through unchanged.
            return ClrUtils.Wrap<GenericNullable>(
                EntitySqlFunctions.Checksum(arg1, arg2, arg3));
        }
        [System.Runtime.InteropServices.DispId(62)]
        public GenericNullable Checksum
            (ByteArray arg1, ByteArray arg2, ByteArray arg3)
        {
            // All three are converted to byte[].
            return ClrUtils.Wrap<GenericNullable>(
                EntitySqlFunctions.Checksum((byte[])arg1, (byte[])arg2, (byte[])arg3));
        }
        [System.Runtime.InteropServices.DispId(63)]
        public GenericNullable CurrentTimestamp()
        {
            // Parameterless; the nullable DateTime result is wrapped.
            return ClrUtils.Wrap<GenericNullable>(
                EntitySqlFunctions.CurrentTimestamp());
        }
        [System.Runtime.InteropServices.DispId(64)]
        public string CurrentUser()
        {
            // String result returned without wrapping.
            return EntitySqlFunctions.CurrentUser();
        }
        [System.Runtime.InteropServices.DispId(65)]
        public string HostName()
        {
            // String result returned without wrapping.
            return EntitySqlFunctions.HostName();
        }
        [System.Runtime.InteropServices.DispId(66)]
        public string UserName(GenericNullable arg)
        {
            // The argument must unwrap to a boxed int or null; the parameterless form has DispId
            // 67.
            return EntitySqlFunctions.UserName(
                (int?)ClrUtils.UnwrapObject(arg));
        }
        [System.Runtime.InteropServices.DispId(67)]
        public string UserName()
        {
            // Parameterless form, returning the EF string directly.
            return EntitySqlFunctions.UserName();
        }
        [System.Runtime.InteropServices.DispId(68)]
        public GenericNullable IsNumeric(string arg)
        {
            // String in, wrapped nullable int out.
            return ClrUtils.Wrap<GenericNullable>(
                EntitySqlFunctions.IsNumeric(arg));
        }
        [System.Runtime.InteropServices.DispId(69)]
        public GenericNullable IsDate(string arg)
        {
            // Same shape as IsNumeric.
            return ClrUtils.Wrap<GenericNullable>(
                EntitySqlFunctions.IsDate(arg));
        }
    }
}
