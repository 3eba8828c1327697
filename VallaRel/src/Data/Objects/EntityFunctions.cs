/*
 * Exposes the static System.Data.Objects.EntityFunctions canonical functions as instance methods
 * with fixed DispIds, and keeps no state. Each GenericNullable argument is unwrapped by
 * ClrUtils.UnwrapObject and then cast to the nullable type the chosen native overload takes.
 * Nullable results are wrapped back into GenericNullable, while string arguments and results pass
 * straight through. The casts pick the overload: every date and time member uses the
 * DateTimeOffset? form, and the statistics members use the decimal sequence form. These library
 * functions are meant for translation inside LINQ to Entities queries, and invoking them directly
 * throws NotSupportedException.
 */
using System;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Objects.SqlClient;
using System.Runtime.InteropServices;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.ComponentModel.Design;

using VallaRel.Common;

using NativeEntityFunctions = System.Data.Objects.EntityFunctions;

namespace VallaRel.Data.Objects
{
	/// <summary>
	/// A plain instance class over static functions; callers need an instance to reach any member.
	/// </summary>
	public class EntityFunctions
	{

		[DispId(0)]
		public string AsUnicode(string value)
		{
			// Strings need no unwrapping and are forwarded unchanged.
			return NativeEntityFunctions.AsUnicode(value);
		}

		[DispId(1)]
		public string AsNonUnicode(string value)
		{
			return NativeEntityFunctions.AsNonUnicode(value);
		}

		[DispId(2)]
		public GenericNullable StandardDeviation(
			VallaRel.Collections.Generic.GenericIEnumerable
				collection)
		{
			// The collection must unwrap to an IEnumerable<decimal>; a List<double>, for example,
			// fails the cast with InvalidCastException before the native function runs.
			return ClrUtils.Wrap<GenericNullable>(NativeEntityFunctions.StandardDeviation(
				((System.Collections.Generic.IEnumerable<decimal>)
					ClrUtils.UnwrapObject(collection))));
		}

		[DispId(3)]
		public GenericNullable StandardDeviationP(
			VallaRel.Collections.Generic.GenericIEnumerable
				collection)
		{
			// Same decimal-sequence requirement as StandardDeviation; only the native function
			// differs.
			return ClrUtils.Wrap<GenericNullable>(NativeEntityFunctions.StandardDeviationP
				(((System.Collections.Generic.IEnumerable<decimal>)
					ClrUtils.UnwrapObject(collection))));
		}

		[DispId(4)]
		public GenericNullable Var(
			VallaRel.Collections.Generic.GenericIEnumerable
				collection)
		{
			// Same cast as StandardDeviation, so only decimal sequences reach the native Var.
			return ClrUtils.Wrap<GenericNullable>(NativeEntityFunctions.Var(
				((System.Collections.Generic.IEnumerable<decimal>)
					ClrUtils.UnwrapObject(collection))));
		}

		[DispId(5)]
		public GenericNullable VarP(VallaRel.Collections.Generic
		  .GenericIEnumerable collection)
		{
			// Same cast as StandardDeviation, so only decimal sequences reach the native VarP.
			return ClrUtils.Wrap<GenericNullable>(NativeEntityFunctions.VarP(
				((System.Collections.Generic.IEnumerable<decimal>)
					ClrUtils.UnwrapObject(collection))));
		}

		[DispId(6)]
		public string Left (
			string stringArgument,
			GenericNullable length)
		{
			// Unboxing to long? needs the boxed value to be exactly a long: a length holding int 3
			// throws InvalidCastException, 3L passes, and null gives a null long?.
			return NativeEntityFunctions.Left(stringArgument,
				(long?)ClrUtils.UnwrapObject(length));
		}

		[DispId(7)]
		public string Right (
			string stringArgument,
			GenericNullable length)
		{
			// Same long? requirement on length as Left.
			return NativeEntityFunctions.Right(stringArgument,
				(long?)ClrUtils.UnwrapObject(length));
		}

		[DispId(8)]
		public string Reverse(
			string stringArgument)
		{
			// The string goes straight to the native function with no wrapping either way.
			return NativeEntityFunctions.Reverse(stringArgument);
		}

		[DispId(9)]
		public GenericNullable GetTotalOffsetMinutes (
			GenericNullable dateTimeOffsetArgument)
		{
			// The boxed value must be a DateTimeOffset; a boxed DateTime throws
			// InvalidCastException instead of selecting the DateTime? overload.
			return ClrUtils.Wrap<GenericNullable>(NativeEntityFunctions.GetTotalOffsetMinutes(
				(DateTimeOffset?)ClrUtils.UnwrapObject(dateTimeOffsetArgument)));
		}

		[DispId(10)]
		public GenericNullable TruncateTime (
			GenericNullable dateValue)
		{
			// Casting to DateTimeOffset? fixes the overload, so a DateTime value cannot be
			// truncated through this member.
			return ClrUtils.Wrap<GenericNullable>(NativeEntityFunctions.TruncateTime(
				(DateTimeOffset?)ClrUtils.UnwrapObject(dateValue)));
		}

		[DispId(11)]
		public GenericNullable CreateDateTime (
			GenericNullable year,
			GenericNullable month,
			GenericNullable day,
			GenericNullable hour,
			GenericNullable minute,
			GenericNullable second)
		{
			// Year through minute unbox as int? but second as double?, so second must be boxed as,
			// for example, 30.0; a boxed int 30 throws InvalidCastException.
			return ClrUtils.Wrap<GenericNullable>(NativeEntityFunctions.CreateDateTime(
				(int?)ClrUtils.UnwrapObject(year),
				(int?)ClrUtils.UnwrapObject(month), (int?)ClrUtils.UnwrapObject(day),
				(int?)ClrUtils.UnwrapObject(hour), (int?)ClrUtils.UnwrapObject(minute),
				(double?)ClrUtils.UnwrapObject(second)));
		}

		[DispId(12)]
		public GenericNullable CreateDateTimeOffset (
			GenericNullable year,
			GenericNullable month,
			GenericNullable day,
			GenericNullable hour,
			GenericNullable minute,
			GenericNullable second,
			GenericNullable timeZoneOffset)
		{
			// Same types as CreateDateTime plus timeZoneOffset as int?; arguments are forwarded in
			// declared order.
			return ClrUtils.Wrap<GenericNullable>(NativeEntityFunctions.CreateDateTimeOffset
				((int?)ClrUtils.UnwrapObject(year), (int?)ClrUtils.UnwrapObject(month),
					(int?)ClrUtils.UnwrapObject(day), (int?)ClrUtils.UnwrapObject(hour),
						(int?)ClrUtils.UnwrapObject(minute), (double?)ClrUtils
							.UnwrapObject(second), (int?)ClrUtils.UnwrapObject(timeZoneOffset)));
		}

		[DispId(13)]
		public GenericNullable CreateTime (
			GenericNullable hour,
			GenericNullable minute,
			GenericNullable second)
		{
			// Hour and minute unbox as int?, second as double?, giving the native CreateTime its
			// nullable time inputs.
			return ClrUtils.Wrap<GenericNullable>(NativeEntityFunctions.CreateTime(
				(int?)ClrUtils.UnwrapObject(hour),
				(int?)ClrUtils.UnwrapObject(minute),
					(double?)ClrUtils.UnwrapObject(second)));
		}

		[DispId(14)]
		public GenericNullable AddYears (
			GenericNullable dateValue,
			GenericNullable addValue)
		{
			// The date unboxes as DateTimeOffset? and addValue as int?, so a boxed long amount
			// throws InvalidCastException.
			return ClrUtils.Wrap<GenericNullable>(NativeEntityFunctions.AddYears(
				(DateTimeOffset?)ClrUtils.UnwrapObject(dateValue),
					(int?)ClrUtils.UnwrapObject(addValue)));
		}

		[DispId(15)]
		public GenericNullable AddMonths (
			GenericNullable dateValue,
			GenericNullable addValue)
		{
			// Same DateTimeOffset? and int? casts as AddYears.
			return ClrUtils.Wrap<GenericNullable>(NativeEntityFunctions.AddMonths(
				(DateTimeOffset?)ClrUtils.UnwrapObject(dateValue),
					(int?)ClrUtils.UnwrapObject(addValue)));
		}

		[DispId(16)]
		public GenericNullable AddDays (
			GenericNullable dateValue,
			GenericNullable addValue)
		{
			// Same DateTimeOffset? and int? casts as AddYears.
			return ClrUtils.Wrap<GenericNullable>(NativeEntityFunctions.AddDays(
				(DateTimeOffset?)ClrUtils.UnwrapObject(dateValue),
					(int?)ClrUtils.UnwrapObject(addValue)));
		}

		[DispId(17)]
		public GenericNullable AddHours (
			GenericNullable timeValue,
			GenericNullable addValue)
		{
			// Although named for time, the value is cast to DateTimeOffset?, so a boxed TimeSpan
			// is not accepted.
			return ClrUtils.Wrap<GenericNullable>(NativeEntityFunctions.AddHours(
				(DateTimeOffset?)ClrUtils.UnwrapObject(timeValue),
					(int?)ClrUtils.UnwrapObject(addValue)));
		}

		[DispId(18)]
		public GenericNullable AddMinutes (
			GenericNullable timeValue,
			GenericNullable addValue)
		{
			// Same DateTimeOffset? and int? casts as AddHours.
			return ClrUtils.Wrap<GenericNullable>(NativeEntityFunctions.AddMinutes(
				(DateTimeOffset?)ClrUtils.UnwrapObject(timeValue),
					(int?)ClrUtils.UnwrapObject(addValue)));
		}

		[DispId(19)]
		public GenericNullable AddSeconds (
			GenericNullable timeValue,
			GenericNullable addValue)
		{
			// Same DateTimeOffset? and int? casts as AddHours.
			return ClrUtils.Wrap<GenericNullable>(NativeEntityFunctions.AddSeconds(
				(DateTimeOffset?)ClrUtils.UnwrapObject(timeValue),
					(int?)ClrUtils.UnwrapObject(addValue)));
		}

		[DispId(20)]
		public GenericNullable AddMilliseconds (
			GenericNullable timeValue,
			GenericNullable addValue)
		{
			// Same DateTimeOffset? and int? casts as AddHours.
			return ClrUtils.Wrap<GenericNullable>(NativeEntityFunctions.AddMilliseconds(
				(DateTimeOffset?)ClrUtils.UnwrapObject(timeValue),
					(int?)ClrUtils.UnwrapObject(addValue)));
		}

		[DispId(21)]
		public GenericNullable AddMicroseconds (
			GenericNullable timeValue,
			GenericNullable addValue)
		{
			// Same DateTimeOffset? and int? casts as AddHours.
			return ClrUtils.Wrap<GenericNullable>(NativeEntityFunctions.AddMicroseconds(
				(DateTimeOffset?)ClrUtils.UnwrapObject(timeValue),
					(int?)ClrUtils.UnwrapObject(addValue)));
		}

		[DispId(22)]
		public GenericNullable AddNanoseconds (
			GenericNullable timeValue,
			GenericNullable addValue)
		{
			// Same DateTimeOffset? and int? casts as AddHours.
			return ClrUtils.Wrap<GenericNullable>(NativeEntityFunctions.AddNanoseconds(
				(DateTimeOffset?)ClrUtils.UnwrapObject(timeValue),
					(int?)ClrUtils.UnwrapObject(addValue)));
		}

		[DispId(23)]
		public GenericNullable DiffYears (
			GenericNullable dateValue1,
			GenericNullable dateValue2)
		{
			// Both values unbox as DateTimeOffset? and keep their order, dateValue1 first and
			// dateValue2 second.
			return ClrUtils.Wrap<GenericNullable>(NativeEntityFunctions.DiffYears(
				(DateTimeOffset?)ClrUtils.UnwrapObject(dateValue1),
					(DateTimeOffset?)ClrUtils.UnwrapObject(dateValue2)));
		}

		[DispId(24)]
		public GenericNullable DiffMonths (
			GenericNullable dateValue1,
			GenericNullable dateValue2)
		{
			// Same casts and argument order as DiffYears.
			return ClrUtils.Wrap<GenericNullable>(NativeEntityFunctions.DiffMonths(
				(DateTimeOffset?)ClrUtils.UnwrapObject(dateValue1),
					(DateTimeOffset?)ClrUtils.UnwrapObject(dateValue2)));
		}

		[DispId(25)]
		public GenericNullable DiffDays (
			GenericNullable dateValue1,
			GenericNullable dateValue2)
		{
			// Same casts and argument order as DiffYears.
			return ClrUtils.Wrap<GenericNullable>(NativeEntityFunctions.DiffDays(
				(DateTimeOffset?)ClrUtils.UnwrapObject(dateValue1),
					(DateTimeOffset?)ClrUtils.UnwrapObject(dateValue2)));
		}

		[DispId(26)]
		public GenericNullable DiffHours (
			GenericNullable timeValue1,
			GenericNullable timeValue2)
		{
			// Both values are cast to DateTimeOffset? and keep their order; a boxed TimeSpan
			// throws InvalidCastException.
			return ClrUtils.Wrap<GenericNullable>(NativeEntityFunctions.DiffHours(
				(DateTimeOffset?)ClrUtils.UnwrapObject(timeValue1),
					(DateTimeOffset?)ClrUtils.UnwrapObject(timeValue2)));
		}

		[DispId(27)]
		public GenericNullable DiffMinutes (
			GenericNullable timeValue1,
			GenericNullable timeValue2)
		{
			// Same casts and argument order as DiffHours.
			return ClrUtils.Wrap<GenericNullable>(NativeEntityFunctions.DiffMinutes(
				(DateTimeOffset?)ClrUtils.UnwrapObject(timeValue1),
					(DateTimeOffset?)ClrUtils.UnwrapObject(timeValue2)));
		}

		[DispId(28)]
		public GenericNullable DiffSeconds (
			GenericNullable timeValue1,
			GenericNullable timeValue2)
		{
			// Same casts and argument order as DiffHours.
			return ClrUtils.Wrap<GenericNullable>(NativeEntityFunctions.DiffSeconds(
				(DateTimeOffset?)ClrUtils.UnwrapObject(timeValue1),
					(DateTimeOffset?)ClrUtils.UnwrapObject(timeValue2)));
		}

		[DispId(29)]
		public GenericNullable DiffMilliseconds (
			GenericNullable timeValue1,
			GenericNullable timeValue2)
		{
			// Same casts and argument order as DiffHours.
			return ClrUtils.Wrap<GenericNullable>(NativeEntityFunctions.DiffMilliseconds(
				(DateTimeOffset?)ClrUtils.UnwrapObject(timeValue1),
					(DateTimeOffset?)ClrUtils.UnwrapObject(timeValue2)));
		}

		[DispId(30)]
		public GenericNullable DiffMicroseconds (
			GenericNullable timeValue1,
			GenericNullable timeValue2)
		{
			// Same casts and argument order as DiffHours.
			return ClrUtils.Wrap<GenericNullable>(NativeEntityFunctions.DiffMicroseconds(
				(DateTimeOffset?)ClrUtils.UnwrapObject(timeValue1),
					(DateTimeOffset?)ClrUtils.UnwrapObject(timeValue2)));
		}

		[DispId(31)]
		public GenericNullable DiffNanoseconds (
			GenericNullable timeValue1,
			GenericNullable timeValue2)
		{
			// Same casts and argument order as DiffHours.
			return ClrUtils.Wrap<GenericNullable>(NativeEntityFunctions.DiffNanoseconds(
				(DateTimeOffset?)ClrUtils.UnwrapObject(timeValue1),
					(DateTimeOffset?)ClrUtils.UnwrapObject(timeValue2)));
		}

		[DispId(32)]
		public GenericNullable Truncate (
			GenericNullable value,
			GenericNullable digits)
		{
			// Value unboxes as double? and digits as int?, so a boxed decimal value or a long
			// digit count throws InvalidCastException.
			return ClrUtils.Wrap<GenericNullable>(NativeEntityFunctions.Truncate(
				(double?)ClrUtils.UnwrapObject(value), (int?)ClrUtils.UnwrapObject(digits)));
		}
	}
}
