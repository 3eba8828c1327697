using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Data.Common.CommandTrees.ExpressionBuilder
{
	/// <summary>
	/// Edm functions
	/// </summary>
	public class EdmFunctions
	{
		/// Average Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="collection">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(0)]
		public DbFunctionExpression Average(DbExpression collection)
		{
			// Each member of this class only forwards its arguments to the framework's own
			// EdmFunctions method of the same name and returns the expression that method builds.
			// Nothing is run against a database here, and argument checking is left to the
			// framework method. The DispId on each member is the dispatch number a COM host can
			// bind to, so these numbers must stay unique within the class and must not be
			// renumbered once hosts depend on them.
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.Average(collection);
		} // End of Average Function

		/// Count Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="collection">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(1)]
		public DbFunctionExpression Count(DbExpression collection)
		{
			// Builds a count over the collection expression. LongCount below is the same aggregate
			// with a wider integer result.
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.Count(collection);
		} // End of Count Function

		/// LongCount Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="collection">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(2)]
		public DbFunctionExpression LongCount(DbExpression collection)
		{
			// Forwards to the framework LongCount. It takes the same collection argument as Count.
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.LongCount(collection);
		} // End of LongCount Function

		/// Max Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="collection">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(3)]
		public DbFunctionExpression Max(DbExpression collection)
		{
			// Max, Min and Sum each take a single collection expression and forward it unchanged.
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.Max(collection);
		} // End of Max Function

		/// Min Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="collection">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(4)]
		public DbFunctionExpression Min(DbExpression collection)
		{
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.Min(collection);
		} // End of Min Function

		/// Sum Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="collection">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(5)]
		public DbFunctionExpression Sum(DbExpression collection)
		{
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.Sum(collection);
		} // End of Sum Function

		/// StDev Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="collection">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(6)]
		public DbFunctionExpression StDev(DbExpression collection)
		{
			// StDev and Var are the sample forms of the statistics. StDevP and VarP further down
			// are the population forms.
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.StDev(collection);
		} // End of StDev Function

		/// StDevP Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="collection">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(7)]
		public DbFunctionExpression StDevP(DbExpression collection)
		{
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.StDevP(collection);
		} // End of StDevP Function

		/// Var Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="collection">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(8)]
		public DbFunctionExpression Var(DbExpression collection)
		{
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.Var(collection);
		} // End of Var Function

		/// VarP Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="collection">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(9)]
		public DbFunctionExpression VarP(DbExpression collection)
		{
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.VarP(collection);
		} // End of VarP Function

		/// Concat Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="string1">DbExpression instance</param>
	/// <param name="string2">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(10)]
		public DbFunctionExpression Concat(DbExpression string1, DbExpression string2)
		{
			// Takes two string expressions, and their order is the order in which they are joined.
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.Concat(string1, string2);
		} // End of Concat Function

		/// Contains Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="searchedString">DbExpression instance</param>
	/// <param name="searchedForString">DbExpression instance</param>
	/// <returns>DbExpression instance</returns>
		[DispId(11)]
		public DbExpression Contains(DbExpression searchedString, DbExpression searchedForString)
		{
			// This member returns DbExpression, not DbFunctionExpression, because that is the type
			// the framework Contains returns. The return type must keep matching it.
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.Contains(searchedString, searchedForString);
		} // End of Contains Function

		/// EndsWith Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="stringArgument">DbExpression instance</param>
	/// <param name="suffix">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(12)]
		public DbFunctionExpression EndsWith(DbExpression stringArgument, DbExpression suffix)
		{
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.EndsWith(stringArgument, suffix);
		} // End of EndsWith Function

		/// IndexOf Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="searchString">DbExpression instance</param>
	/// <param name="stringToFind">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(13)]
		public DbFunctionExpression IndexOf(DbExpression searchString, DbExpression stringToFind)
		{
			// The first argument is the string searched and the second is the text to find.
			// Swapping them changes the result.
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.IndexOf(searchString, stringToFind);
		} // End of IndexOf Function

		/// Left Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="stringArgument">DbExpression instance</param>
	/// <param name="length">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(14)]
		public DbFunctionExpression Left(DbExpression stringArgument, DbExpression length)
		{
			// The length argument is itself an expression, so it can come from a column as well as
			// from a constant.
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.Left(stringArgument, length);
		} // End of Left Function

		/// Length Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="stringArgument">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(15)]
		public DbFunctionExpression Length(DbExpression stringArgument)
		{
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.Length(stringArgument);
		} // End of Length Function

		/// Replace Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="stringArgument">DbExpression instance</param>
	/// <param name="toReplace">DbExpression instance</param>
	/// <param name="replacement">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(16)]
		public DbFunctionExpression Replace(DbExpression stringArgument, DbExpression toReplace, DbExpression replacement)
		{
			// All three arguments are expressions and they are forwarded in the same order they
			// are received.
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.Replace(stringArgument, toReplace, replacement);
		} // End of Replace Function

		/// Reverse Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="stringArgument">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(17)]
		public DbFunctionExpression Reverse(DbExpression stringArgument)
		{
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.Reverse(stringArgument);
		} // End of Reverse Function

		/// Right Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="stringArgument">DbExpression instance</param>
	/// <param name="length">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(18)]
		public DbFunctionExpression Right(DbExpression stringArgument, DbExpression length)
		{
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.Right(stringArgument, length);
		} // End of Right Function

		/// StartsWith Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="stringArgument">DbExpression instance</param>
	/// <param name="prefix">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(19)]
		public DbFunctionExpression StartsWith(DbExpression stringArgument, DbExpression prefix)
		{
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.StartsWith(stringArgument, prefix);
		} // End of StartsWith Function

		/// Substring Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="stringArgument">DbExpression instance</param>
	/// <param name="start">DbExpression instance</param>
	/// <param name="length">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(20)]
		public DbFunctionExpression Substring(DbExpression stringArgument, DbExpression start, DbExpression length)
		{
			// The start and length arguments are forwarded to the framework unchanged, with no
			// shift or adjustment made here.
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.Substring(stringArgument, start, length);
		} // End of Substring Function

		/// ToLower Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="stringArgument">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(21)]
		public DbFunctionExpression ToLower(DbExpression stringArgument)
		{
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.ToLower(stringArgument);
		} // End of ToLower Function

		/// ToUpper Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="stringArgument">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(22)]
		public DbFunctionExpression ToUpper(DbExpression stringArgument)
		{
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.ToUpper(stringArgument);
		} // End of ToUpper Function

		/// Trim Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="stringArgument">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(23)]
		public DbFunctionExpression Trim(DbExpression stringArgument)
		{
			// Trim, TrimEnd and TrimStart each take a single string expression and forward it as
			// is.
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.Trim(stringArgument);
		} // End of Trim Function

		/// TrimEnd Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="stringArgument">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(24)]
		public DbFunctionExpression TrimEnd(DbExpression stringArgument)
		{
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.TrimEnd(stringArgument);
		} // End of TrimEnd Function

		/// TrimStart Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="stringArgument">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(25)]
		public DbFunctionExpression TrimStart(DbExpression stringArgument)
		{
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.TrimStart(stringArgument);
		} // End of TrimStart Function

		/// Year Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="dateValue">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(26)]
		public DbFunctionExpression Year(DbExpression dateValue)
		{
			// Year, Month, Day and DayOfYear all take a date expression and forward it unchanged.
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.Year(dateValue);
		} // End of Year Function

		/// Month Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="dateValue">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(27)]
		public DbFunctionExpression Month(DbExpression dateValue)
		{
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.Month(dateValue);
		} // End of Month Function

		/// Day Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="dateValue">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(28)]
		public DbFunctionExpression Day(DbExpression dateValue)
		{
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.Day(dateValue);
		} // End of Day Function

		/// DayOfYear Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="dateValue">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(29)]
		public DbFunctionExpression DayOfYear(DbExpression dateValue)
		{
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.DayOfYear(dateValue);
		} // End of DayOfYear Function

		/// Hour Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="timeValue">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(30)]
		public DbFunctionExpression Hour(DbExpression timeValue)
		{
			// Hour, Minute, Second and Millisecond all take a time-bearing expression and forward
			// it unchanged.
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.Hour(timeValue);
		} // End of Hour Function

		/// Minute Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="timeValue">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(31)]
		public DbFunctionExpression Minute(DbExpression timeValue)
		{
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.Minute(timeValue);
		} // End of Minute Function

		/// Second Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="timeValue">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(32)]
		public DbFunctionExpression Second(DbExpression timeValue)
		{
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.Second(timeValue);
		} // End of Second Function

		/// Millisecond Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="timeValue">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(33)]
		public DbFunctionExpression Millisecond(DbExpression timeValue)
		{
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.Millisecond(timeValue);
		} // End of Millisecond Function

		/// GetTotalOffsetMinutes Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="dateTimeOffsetArgument">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(34)]
		public DbFunctionExpression GetTotalOffsetMinutes(DbExpression dateTimeOffsetArgument)
		{
			// Takes a date-time-offset expression and forwards it to the framework
			// GetTotalOffsetMinutes.
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.GetTotalOffsetMinutes(dateTimeOffsetArgument);
		} // End of GetTotalOffsetMinutes Function

		/// CurrentDateTime Function
	/// <summary>
	/// 
	/// </summary>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(35)]
		public DbFunctionExpression CurrentDateTime()
		{
			// Takes no arguments. The current time is evaluated where the query runs, not when
			// this expression is built.
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.CurrentDateTime();
		} // End of CurrentDateTime Function

		/// CurrentDateTimeOffset Function
	/// <summary>
	/// 
	/// </summary>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(36)]
		public DbFunctionExpression CurrentDateTimeOffset()
		{
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.CurrentDateTimeOffset();
		} // End of CurrentDateTimeOffset Function

		/// CurrentUtcDateTime Function
	/// <summary>
	/// 
	/// </summary>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(37)]
		public DbFunctionExpression CurrentUtcDateTime()
		{
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.CurrentUtcDateTime();
		} // End of CurrentUtcDateTime Function

		/// TruncateTime Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="dateValue">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(38)]
		public DbFunctionExpression TruncateTime(DbExpression dateValue)
		{
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.TruncateTime(dateValue);
		} // End of TruncateTime Function

		/// CreateDateTime Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="year">DbExpression instance</param>
	/// <param name="month">DbExpression instance</param>
	/// <param name="day">DbExpression instance</param>
	/// <param name="hour">DbExpression instance</param>
	/// <param name="minute">DbExpression instance</param>
	/// <param name="second">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(39)]
		public DbFunctionExpression CreateDateTime(DbExpression year, DbExpression month, DbExpression day, DbExpression hour, DbExpression minute, DbExpression second)
		{
			// The six parts are forwarded in year, month, day, hour, minute, second order, and a
			// caller must supply them in that same order.
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.CreateDateTime(year, month, day, hour, minute, second);
		} // End of CreateDateTime Function

		/// CreateDateTimeOffset Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="year">DbExpression instance</param>
	/// <param name="month">DbExpression instance</param>
	/// <param name="day">DbExpression instance</param>
	/// <param name="hour">DbExpression instance</param>
	/// <param name="minute">DbExpression instance</param>
	/// <param name="second">DbExpression instance</param>
	/// <param name="timeZoneOffset">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(40)]
		public DbFunctionExpression CreateDateTimeOffset(DbExpression year, DbExpression month, DbExpression day, DbExpression hour, DbExpression minute, DbExpression second, DbExpression timeZoneOffset)
		{
			// Takes the same six parts as CreateDateTime, followed by the time zone offset as the
			// seventh argument.
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.CreateDateTimeOffset(year, month, day, hour, minute, second, timeZoneOffset);
		} // End of CreateDateTimeOffset Function

		/// CreateTime Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="hour">DbExpression instance</param>
	/// <param name="minute">DbExpression instance</param>
	/// <param name="second">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(41)]
		public DbFunctionExpression CreateTime(DbExpression hour, DbExpression minute, DbExpression second)
		{
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.CreateTime(hour, minute, second);
		} // End of CreateTime Function

		/// AddYears Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="dateValue">DbExpression instance</param>
	/// <param name="addValue">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(42)]
		public DbFunctionExpression AddYears(DbExpression dateValue, DbExpression addValue)
		{
			// Every Add member forwards the value first and the amount to add second.
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.AddYears(dateValue, addValue);
		} // End of AddYears Function

		/// AddMonths Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="dateValue">DbExpression instance</param>
	/// <param name="addValue">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(43)]
		public DbFunctionExpression AddMonths(DbExpression dateValue, DbExpression addValue)
		{
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.AddMonths(dateValue, addValue);
		} // End of AddMonths Function

		/// AddDays Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="dateValue">DbExpression instance</param>
	/// <param name="addValue">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(44)]
		public DbFunctionExpression AddDays(DbExpression dateValue, DbExpression addValue)
		{
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.AddDays(dateValue, addValue);
		} // End of AddDays Function

		/// AddHours Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="timeValue">DbExpression instance</param>
	/// <param name="addValue">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(45)]
		public DbFunctionExpression AddHours(DbExpression timeValue, DbExpression addValue)
		{
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.AddHours(timeValue, addValue);
		} // End of AddHours Function

		/// AddMinutes Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="timeValue">DbExpression instance</param>
	/// <param name="addValue">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(46)]
		public DbFunctionExpression AddMinutes(DbExpression timeValue, DbExpression addValue)
		{
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.AddMinutes(timeValue, addValue);
		} // End of AddMinutes Function

		/// AddSeconds Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="timeValue">DbExpression instance</param>
	/// <param name="addValue">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(47)]
		public DbFunctionExpression AddSeconds(DbExpression timeValue, DbExpression addValue)
		{
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.AddSeconds(timeValue, addValue);
		} // End of AddSeconds Function

		/// AddMilliseconds Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="timeValue">DbExpression instance</param>
	/// <param name="addValue">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(48)]
		public DbFunctionExpression AddMilliseconds(DbExpression timeValue, DbExpression addValue)
		{
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.AddMilliseconds(timeValue, addValue);
		} // End of AddMilliseconds Function

		/// AddMicroseconds Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="timeValue">DbExpression instance</param>
	/// <param name="addValue">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(49)]
		public DbFunctionExpression AddMicroseconds(DbExpression timeValue, DbExpression addValue)
		{
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.AddMicroseconds(timeValue, addValue);
		} // End of AddMicroseconds Function

		/// AddNanoseconds Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="timeValue">DbExpression instance</param>
	/// <param name="addValue">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(50)]
		public DbFunctionExpression AddNanoseconds(DbExpression timeValue, DbExpression addValue)
		{
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.AddNanoseconds(timeValue, addValue);
		} // End of AddNanoseconds Function

		/// DiffYears Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="dateValue1">DbExpression instance</param>
	/// <param name="dateValue2">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(51)]
		public DbFunctionExpression DiffYears(DbExpression dateValue1, DbExpression dateValue2)
		{
			// Every Diff member forwards both of its arguments in the order they are received.
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.DiffYears(dateValue1, dateValue2);
		} // End of DiffYears Function

		/// DiffMonths Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="dateValue1">DbExpression instance</param>
	/// <param name="dateValue2">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(52)]
		public DbFunctionExpression DiffMonths(DbExpression dateValue1, DbExpression dateValue2)
		{
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.DiffMonths(dateValue1, dateValue2);
		} // End of DiffMonths Function

		/// DiffDays Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="dateValue1">DbExpression instance</param>
	/// <param name="dateValue2">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(53)]
		public DbFunctionExpression DiffDays(DbExpression dateValue1, DbExpression dateValue2)
		{
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.DiffDays(dateValue1, dateValue2);
		} // End of DiffDays Function

		/// DiffHours Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="timeValue1">DbExpression instance</param>
	/// <param name="timeValue2">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(54)]
		public DbFunctionExpression DiffHours(DbExpression timeValue1, DbExpression timeValue2)
		{
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.DiffHours(timeValue1, timeValue2);
		} // End of DiffHours Function

		/// DiffMinutes Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="timeValue1">DbExpression instance</param>
	/// <param name="timeValue2">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(55)]
		public DbFunctionExpression DiffMinutes(DbExpression timeValue1, DbExpression timeValue2)
		{
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.DiffMinutes(timeValue1, timeValue2);
		} // End of DiffMinutes Function

		/// DiffSeconds Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="timeValue1">DbExpression instance</param>
	/// <param name="timeValue2">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(56)]
		public DbFunctionExpression DiffSeconds(DbExpression timeValue1, DbExpression timeValue2)
		{
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.DiffSeconds(timeValue1, timeValue2);
		} // End of DiffSeconds Function

		/// DiffMilliseconds Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="timeValue1">DbExpression instance</param>
	/// <param name="timeValue2">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(57)]
		public DbFunctionExpression DiffMilliseconds(DbExpression timeValue1, DbExpression timeValue2)
		{
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.DiffMilliseconds(timeValue1, timeValue2);
		} // End of DiffMilliseconds Function

		/// DiffMicroseconds Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="timeValue1">DbExpression instance</param>
	/// <param name="timeValue2">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(58)]
		public DbFunctionExpression DiffMicroseconds(DbExpression timeValue1, DbExpression timeValue2)
		{
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.DiffMicroseconds(timeValue1, timeValue2);
		} // End of DiffMicroseconds Function

		/// DiffNanoseconds Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="timeValue1">DbExpression instance</param>
	/// <param name="timeValue2">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(59)]
		public DbFunctionExpression DiffNanoseconds(DbExpression timeValue1, DbExpression timeValue2)
		{
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.DiffNanoseconds(timeValue1, timeValue2);
		} // End of DiffNanoseconds Function

		/// Round Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="value">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(60)]
		public DbFunctionExpression Round(DbExpression value)
		{
			// Rounds with no digits argument. The overload with digits below is a separate
			// dispatch member.
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.Round(value);
		} // End of Round Function

		/// RoundWithDigits Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="value">DbExpression instance</param>
	/// <param name="digits">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(61)]
		public DbFunctionExpression Round(DbExpression value, DbExpression digits)
		{
			// This is a second Round taking a digits argument. COM has no overloading, so a host
			// can only tell the two Round members apart by their DispIds, 60 and 61.
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.Round(value, digits);
		} // End of RoundWithDigits Function

		/// Floor Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="value">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(62)]
		public DbFunctionExpression Floor(DbExpression value)
		{
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.Floor(value);
		} // End of Floor Function

		/// Ceiling Function
		/// <summary>
	/// 
	/// </summary>
	/// <param name="value">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(63)]
		public DbFunctionExpression Ceiling(DbExpression value)
		{
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.Ceiling(value);
		} // End of Ceiling Function

		/// Abs Function
	/// <summary>
	/// 
	/// </summary>
	/// <param name="value">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(64)]
		public DbFunctionExpression Abs(DbExpression value)
		{
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.Abs(value);
		} // End of Abs Function

		/// Truncate Function
		/// <summary>
	/// 
	/// </summary>
	/// <param name="value">DbExpression instance</param>
	/// <param name="digits">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(65)]
		public DbFunctionExpression Truncate(DbExpression value, DbExpression digits)
		{
			// Truncate always requires a digits argument, because no single-argument form is
			// exposed.
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.Truncate(value, digits);
		} // End of Truncate Function

		/// Power Function
		/// <summary>
	/// 
	/// </summary>
	/// <param name="baseArgument">DbExpression instance</param>
	/// <param name="exponent">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(66)]
		public DbFunctionExpression Power(DbExpression baseArgument, DbExpression exponent)
		{
			// The base comes first and the exponent second.
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.Power(baseArgument, exponent);
		} // End of Power Function

		/// BitwiseAnd Function
		/// <summary>
	/// 
	/// </summary>
	/// <param name="value1">DbExpression instance</param>
	/// <param name="value2">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(67)]
		public DbFunctionExpression BitwiseAnd(DbExpression value1, DbExpression value2)
		{
			// BitwiseAnd, BitwiseOr and BitwiseXor take two operands. BitwiseNot takes one.
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.BitwiseAnd(value1, value2);
		} // End of BitwiseAnd Function

		/// BitwiseOr Function
		/// <summary>
	/// 
	/// </summary>
	/// <param name="value1">DbExpression instance</param>
	/// <param name="value2">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(68)]
		public DbFunctionExpression BitwiseOr(DbExpression value1, DbExpression value2)
		{
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.BitwiseOr(value1, value2);
		} // End of BitwiseOr Function

		/// BitwiseNot Function
		/// <summary>
	/// 
	/// </summary>
	/// <param name="value">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(69)]
		public DbFunctionExpression BitwiseNot(DbExpression value)
		{
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.BitwiseNot(value);
		} // End of BitwiseNot Function

		/// BitwiseXor Function
		/// <summary>
	/// 
	/// </summary>
	/// <param name="value1">DbExpression instance</param>
	/// <param name="value2">DbExpression instance</param>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(70)]
		public DbFunctionExpression BitwiseXor(DbExpression value1, DbExpression value2)
		{
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.BitwiseXor(value1, value2);
		} // End of BitwiseXor Function

		/// NewGuid Function
	/// <summary>
	/// 
	/// </summary>
	/// <returns>DbFunctionExpression instance</returns>
		[DispId(71)]
		public DbFunctionExpression NewGuid()
		{
			// Takes no arguments, and each evaluation of the query yields a new value.
			return System.Data.Common.CommandTrees.ExpressionBuilder.EdmFunctions.NewGuid();
		} // End of NewGuid Function

	} // End of Edm Functions class
}
