/*
 * Exposes LINQ to SQL's static System.Data.Linq.SqlClient.SqlMethods helpers as instance methods
 * with fixed dispatch IDs, so late-bound callers can reach them through an object. Each DateDiff
 * unit, from Year down to Nanosecond, comes as three overloads in the same order, with consecutive
 * IDs. The order is plain DateTime, then GenericNullable carrying a DateTime?, then
 * DateTimeOffset. Like closes the list with a two-argument and a three-argument form. The class
 * keeps no state, so one instance can serve any number of calls.
 */
using VallaRel.Common;
using VallaRel.Data.Linq.SqlClient.Implementation;
using VallaRel.Linq;
using System;
using System.Data.Linq.SqlClient;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Linq.SqlClient
{
 #region SqlMethods
 /// <summary>
 /// Holds no fields. Each method is a single forwarding call, so every result comes from the
 /// library unchanged apart from wrapping the nullable results.
 /// </summary>
 public class SqlMethods
 {
  /// <summary>
  /// IDs follow 3n, 3n+1 and 3n+2 for unit n. DateDiffYear takes 0 to 2, DateDiffMonth 3 to 5, and
  /// so on down to DateDiffNanosecond at 24 to 26, with Like at 27 and 28.
  /// </summary>
  [DispId(0)]
  public int DateDiffYear(DateTime startDate, DateTime endDate) => global::System.Data.Linq.SqlClient.SqlMethods.DateDiffYear(startDate, endDate);
  /// <summary>
  /// Each argument is unwrapped and then cast to DateTime?. That cast accepts null or a boxed
  /// DateTime and throws InvalidCastException for any other value. The library's int? result is
  /// then wrapped back into a GenericNullable.
  /// </summary>
  [DispId(1)]
  public GenericNullable DateDiffYear(GenericNullable startDate, GenericNullable endDate) => ClrUtils.Wrap<GenericNullable>(global::System.Data.Linq.SqlClient.SqlMethods.DateDiffYear((DateTime?)ClrUtils.UnwrapObject(startDate), (DateTime?)ClrUtils.UnwrapObject(endDate)));
  /// <summary>
  /// The explicit cast to global::System.DateTimeOffset fixes which library overload the call binds
  /// to.
  /// </summary>
  [DispId(2)]
  public int DateDiffYear(DateTimeOffset startDate, DateTimeOffset endDate) => global::System.Data.Linq.SqlClient.SqlMethods.DateDiffYear((global::System.DateTimeOffset)startDate, (global::System.DateTimeOffset)endDate);

  [DispId(3)]
  public int DateDiffMonth(DateTime startDate, DateTime endDate) => global::System.Data.Linq.SqlClient.SqlMethods.DateDiffMonth(startDate, endDate);
  /// <summary>
  /// Same argument handling as the year form: each wrapped value must unwrap to null or to a boxed
  /// DateTime, or the cast throws.
  /// </summary>
  [DispId(4)]
  public GenericNullable DateDiffMonth(GenericNullable startDate, GenericNullable endDate) => ClrUtils.Wrap<GenericNullable>(global::System.Data.Linq.SqlClient.SqlMethods.DateDiffMonth((DateTime?)ClrUtils.UnwrapObject(startDate), (DateTime?)ClrUtils.UnwrapObject(endDate)));
  [DispId(5)]
  public int DateDiffMonth(DateTimeOffset startDate, DateTimeOffset endDate) => global::System.Data.Linq.SqlClient.SqlMethods.DateDiffMonth((global::System.DateTimeOffset)startDate, (global::System.DateTimeOffset)endDate);

  [DispId(6)]
  public int DateDiffDay(DateTime startDate, DateTime endDate) => global::System.Data.Linq.SqlClient.SqlMethods.DateDiffDay(startDate, endDate);
  [DispId(7)]
  public GenericNullable DateDiffDay(GenericNullable startDate, GenericNullable endDate) => ClrUtils.Wrap<GenericNullable>(global::System.Data.Linq.SqlClient.SqlMethods.DateDiffDay((DateTime?)ClrUtils.UnwrapObject(startDate), (DateTime?)ClrUtils.UnwrapObject(endDate)));
  [DispId(8)]
  public int DateDiffDay(DateTimeOffset startDate, DateTimeOffset endDate) => global::System.Data.Linq.SqlClient.SqlMethods.DateDiffDay((global::System.DateTimeOffset)startDate, (global::System.DateTimeOffset)endDate);

  /// <summary>
  /// The hour, minute and second forms follow the same three-overload pattern. Only the library
  /// method they call changes.
  /// </summary>
  [DispId(9)]
  public int DateDiffHour(DateTime startDate, DateTime endDate) => global::System.Data.Linq.SqlClient.SqlMethods.DateDiffHour(startDate, endDate);
  [DispId(10)]
  public GenericNullable DateDiffHour(GenericNullable startDate, GenericNullable endDate) => ClrUtils.Wrap<GenericNullable>(global::System.Data.Linq.SqlClient.SqlMethods.DateDiffHour((DateTime?)ClrUtils.UnwrapObject(startDate), (DateTime?)ClrUtils.UnwrapObject(endDate)));
  [DispId(11)]
  public int DateDiffHour(DateTimeOffset startDate, DateTimeOffset endDate) => global::System.Data.Linq.SqlClient.SqlMethods.DateDiffHour((global::System.DateTimeOffset)startDate, (global::System.DateTimeOffset)endDate);

  [DispId(12)]
  public int DateDiffMinute(DateTime startDate, DateTime endDate) => global::System.Data.Linq.SqlClient.SqlMethods.DateDiffMinute(startDate, endDate);
  [DispId(13)]
  public GenericNullable DateDiffMinute(GenericNullable startDate, GenericNullable endDate) => ClrUtils.Wrap<GenericNullable>(global::System.Data.Linq.SqlClient.SqlMethods.DateDiffMinute((DateTime?)ClrUtils.UnwrapObject(startDate), (DateTime?)ClrUtils.UnwrapObject(endDate)));
  [DispId(14)]
  public int DateDiffMinute(DateTimeOffset startDate, DateTimeOffset endDate) => global::System.Data.Linq.SqlClient.SqlMethods.DateDiffMinute((global::System.DateTimeOffset)startDate, (global::System.DateTimeOffset)endDate);

  [DispId(15)]
  public int DateDiffSecond(DateTime startDate, DateTime endDate) => global::System.Data.Linq.SqlClient.SqlMethods.DateDiffSecond(startDate, endDate);
  /// <summary>
  /// Like every nullable overload here, this one unwraps both arguments before the library call, so
  /// a failure in either cast stops the call.
  /// </summary>
  [DispId(16)]
  public GenericNullable DateDiffSecond(GenericNullable startDate, GenericNullable endDate) => ClrUtils.Wrap<GenericNullable>(global::System.Data.Linq.SqlClient.SqlMethods.DateDiffSecond((DateTime?)ClrUtils.UnwrapObject(startDate), (DateTime?)ClrUtils.UnwrapObject(endDate)));
  [DispId(17)]
  public int DateDiffSecond(DateTimeOffset startDate, DateTimeOffset endDate) => global::System.Data.Linq.SqlClient.SqlMethods.DateDiffSecond((global::System.DateTimeOffset)startDate, (global::System.DateTimeOffset)endDate);

  [DispId(18)]
  public int DateDiffMillisecond(DateTime startDate, DateTime endDate) => global::System.Data.Linq.SqlClient.SqlMethods.DateDiffMillisecond(startDate, endDate);
  [DispId(19)]
  public GenericNullable DateDiffMillisecond(GenericNullable startDate, GenericNullable endDate) => ClrUtils.Wrap<GenericNullable>(global::System.Data.Linq.SqlClient.SqlMethods.DateDiffMillisecond((DateTime?)ClrUtils.UnwrapObject(startDate), (DateTime?)ClrUtils.UnwrapObject(endDate)));
  [DispId(20)]
  public int DateDiffMillisecond(DateTimeOffset startDate, DateTimeOffset endDate) => global::System.Data.Linq.SqlClient.SqlMethods.DateDiffMillisecond((global::System.DateTimeOffset)startDate, (global::System.DateTimeOffset)endDate);

  /// <summary>
  /// The microsecond and nanosecond forms keep the same argument handling as the coarser units and
  /// return the same kinds of result.
  /// </summary>
  [DispId(21)]
  public int DateDiffMicrosecond(DateTime startDate, DateTime endDate) => global::System.Data.Linq.SqlClient.SqlMethods.DateDiffMicrosecond(startDate, endDate);
  [DispId(22)]
  public GenericNullable DateDiffMicrosecond(GenericNullable startDate, GenericNullable endDate) => ClrUtils.Wrap<GenericNullable>(global::System.Data.Linq.SqlClient.SqlMethods.DateDiffMicrosecond((DateTime?)ClrUtils.UnwrapObject(startDate), (DateTime?)ClrUtils.UnwrapObject(endDate)));
  [DispId(23)]
  public int DateDiffMicrosecond(DateTimeOffset startDate, DateTimeOffset endDate) => global::System.Data.Linq.SqlClient.SqlMethods.DateDiffMicrosecond((global::System.DateTimeOffset)startDate, (global::System.DateTimeOffset)endDate);

  [DispId(24)]
  public int DateDiffNanosecond(DateTime startDate, DateTime endDate) => global::System.Data.Linq.SqlClient.SqlMethods.DateDiffNanosecond(startDate, endDate);
  [DispId(25)]
  public GenericNullable DateDiffNanosecond(GenericNullable startDate, GenericNullable endDate) => ClrUtils.Wrap<GenericNullable>(global::System.Data.Linq.SqlClient.SqlMethods.DateDiffNanosecond((DateTime?)ClrUtils.UnwrapObject(startDate), (DateTime?)ClrUtils.UnwrapObject(endDate)));
  [DispId(26)]
  public int DateDiffNanosecond(DateTimeOffset startDate, DateTimeOffset endDate) => global::System.Data.Linq.SqlClient.SqlMethods.DateDiffNanosecond((global::System.DateTimeOffset)startDate, (global::System.DateTimeOffset)endDate);

  /// <summary>
  /// Forwards both strings unchanged. The pattern uses SQL LIKE syntax, where % matches any run of
  /// characters and _ matches one character.
  /// </summary>
  [DispId(27)]
  public bool Like(string matchExpression, string pattern) => global::System.Data.Linq.SqlClient.SqlMethods.Like(matchExpression, pattern);
  /// <summary>
  /// The escape character is cast to char so the three-argument library overload is bound. As in
  /// SQL LIKE ... ESCAPE, it makes the pattern character that follows it literal.
  /// </summary>
  [DispId(28)]
  public bool Like(string matchExpression, string pattern, Char escapeCharacter) => global::System.Data.Linq.SqlClient.SqlMethods.Like(matchExpression, pattern, (char)escapeCharacter);
 }
 #endregion SqlMethods
}
