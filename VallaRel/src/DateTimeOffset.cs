using VallaRel.Common;
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace VallaRel
{
 /// <summary>
 /// Represents a point in time, typically expressed as a date and time of day, relative to Coordinated Universal Time (UTC).
 /// </summary>
 [VersionComment("32.513", "7/14/2018")]
 [VersionIntroducedAttribute("6.0.5.22", "7/14/2018")]
 [ComVisible(true)]
 [ClassInterface(ClassInterfaceType.None)]
 [Guid("E9C02E23-A9F7-4F0D-A36F-66076F828569")]
 [ProgId("COMClrLibrary.DateTimeOffset")]
 public class DateTimeOffset : IClrObject
 {
  /// <summary>
  /// Immutable after construction; every arithmetic method returns a new wrapper through the
  /// implicit conversion.
  /// </summary>
  private System.DateTimeOffset _DateTimeOffset;
  /// <summary>Initializes a new instance of the DateTimeOffset structure using the specified DateTimeOffset value.</summary>
  public DateTimeOffset(System.DateTimeOffset dateTimeOffset) 
  { 
   _DateTimeOffset = dateTimeOffset; 
  }
  /// <summary>Initializes a new instance of the DateTimeOffset structure using the specified tick count and offset.</summary>
  public DateTimeOffset(long ticks, TimeSpan offset) 
  { 
   // Ticks are local clock ticks; the offset must be whole minutes within ±14 hours, or
   // ArgumentException is thrown.
   _DateTimeOffset = new System.DateTimeOffset(ticks, offset); 
  }
  /// <summary>Initializes a new instance of the DateTimeOffset structure using the specified DateTime value.</summary>
  public DateTimeOffset(System.DateTime  dateTime) 
  { 
   // The offset comes from the DateTime's Kind: zero for Utc, the local zone offset for Local or
   // Unspecified.
   _DateTimeOffset = new System.DateTimeOffset(dateTime); 
  }
  /// <summary>Initializes a new instance of the DateTimeOffset structure using the specified DateTime value and offset.</summary>
  public DateTimeOffset(System.DateTime  dateTime, TimeSpan offset) 
  { 
   // Throws ArgumentException when dateTime is Utc and the offset is not zero, or Local and the
   // offset differs from the local zone.
   _DateTimeOffset = new System.DateTimeOffset(dateTime, offset); 
  }
  /// <summary>Initializes a new instance of the DateTimeOffset structure using the specified year, month, day, hour, minute, second, and offset.</summary>
  public DateTimeOffset(int year, int month, int day, int hour, int minute, int second, TimeSpan offset) 
  { 
   _DateTimeOffset = new System.DateTimeOffset(year, month, day, hour, minute, second, offset); 
  }
  /// <summary>Initializes a new instance of the DateTimeOffset structure using the specified year, month, day, hour, minute, second, millisecond, and offset.</summary>
  public DateTimeOffset(int year, int month, int day, int hour, int minute, int second, int millisecond, TimeSpan offset) 
  { 
   _DateTimeOffset = new System.DateTimeOffset(year, month, day, hour, minute, second, millisecond, offset); 
  }
  /// <summary>Initializes a new instance of the DateTimeOffset structure using the specified year, month, day, hour, minute, second, millisecond, Calendar, and offset.</summary>
  public DateTimeOffset(int year, int month, int day, int hour, int minute, int second, int millisecond, VallaRel.Globalization.Calendar calendar, TimeSpan offset) 
  { 
   // The calendar wrapper is cast to System.Globalization.Calendar, so the component values are
   // read in that calendar.
   _DateTimeOffset = new System.DateTimeOffset(year, month, day, hour, minute, second, millisecond, (System.Globalization.Calendar) calendar, offset); 
  }
  public static implicit operator DateTimeOffset(System.DateTimeOffset dateTimeOffset) { return new DateTimeOffset(dateTimeOffset); }
  /// <summary>
  /// A null wrapper converts to default(DateTimeOffset), which is 0001-01-01 with a zero offset.
  /// </summary>
  public static implicit operator System.DateTimeOffset(DateTimeOffset dateTimeOffset) { if (dateTimeOffset!=null) { return dateTimeOffset._DateTimeOffset ; } return default(System.DateTimeOffset); }
  /// <summary>
  /// Throws InvalidCastException when the wrapped object is not a DateTimeOffset.
  /// </summary>
  public static implicit operator DateTimeOffset(ClrObject rObject) { if (rObject!=null) { return new DateTimeOffset((System.DateTimeOffset)ClrUtils.UnwrapObject(rObject ) ); } return null; }
  public static implicit operator ClrObject(DateTimeOffset dateTimeOffset) { if (dateTimeOffset!=null) { return ClrUtils.AsClrObject(dateTimeOffset._DateTimeOffset ); } return null; }
  /// <summary>Gets the clock date and time represented by the current DateTimeOffset object, without its offset.</summary>
  [DispId(0)]
  public System.DateTime DateTime { get { return _DateTimeOffset.DateTime; } }
  /// <summary>Gets the date and time represented by the current DateTimeOffset object, expressed as Coordinated Universal Time (UTC).</summary>
  [DispId(1)]
  public System.DateTime UtcDateTime { get { return _DateTimeOffset.UtcDateTime; } }
  /// <summary>Gets the date and time of the current DateTimeOffset object, adjusted to the system's local time zone.</summary>
  [DispId(2)]
  public System.DateTime LocalDateTime { get { return _DateTimeOffset.LocalDateTime; } }
  /// <summary>Gets the year, month, and day component of the date represented by this instance.</summary>
  [DispId(3)]
  public System.DateTime Date { get { return _DateTimeOffset.Date; } }
  /// <summary>Gets the day of the month represented by this instance.</summary>
  [DispId(4)]
  public int Day { get { return _DateTimeOffset.Day; } }
  /// <summary>Gets the day of the week represented by this instance.</summary>
  [DispId(5)]
  public System.DayOfWeek DayOfWeek { get { return _DateTimeOffset.DayOfWeek; } }
  /// <summary>Gets the day of the year represented by this instance.</summary>
  [DispId(6)]
  public int DayOfYear { get { return _DateTimeOffset.DayOfYear; } }
  /// <summary>Gets the hour component of the time represented by the current DateTimeOffset object.</summary>
  [DispId(7)]
  public int Hour { get { return _DateTimeOffset.Hour; } }
  /// <summary>Gets the millisecond component of the time represented by the current DateTimeOffset object.</summary>
  [DispId(8)]
  public int Millisecond { get { return _DateTimeOffset.Millisecond; } }
  /// <summary>Gets the minutes component of the time represented by the current DateTimeOffset object.</summary>
  [DispId(9)]
  public int Minute { get { return _DateTimeOffset.Minute; } }
  /// <summary>Gets the month component of the date represented by the current DateTimeOffset object.</summary>
  [DispId(10)]
  public int Month { get { return _DateTimeOffset.Month; } }
  /// <summary>
  /// Example: 2018-07-14 10:00 +02:00 has Offset 02:00 and UtcDateTime 08:00.
  /// </summary>
  [DispId(11)]
  /// <summary>Gets the offset that the date and time represented by the current DateTimeOffset object are adjusted.</summary>
  public TimeSpan Offset { get { return _DateTimeOffset.Offset; } }
  /// <summary>Gets the seconds component of the time represented by the current DateTimeOffset object.</summary>
  [DispId(12)]
  public int Second { get { return _DateTimeOffset.Second; } }
  /// <summary>Gets the number of ticks that represent the date and time represented by this instance.</summary>
  [DispId(13)]
  public long Ticks { get { return _DateTimeOffset.Ticks; } }
  /// <summary>Gets the number of ticks that represent the date and time of this instance in Coordinated Universal Time (UTC).</summary>
  [DispId(14)]
  public long UtcTicks { get { return _DateTimeOffset.UtcTicks; } }
  /// <summary>Gets the time of day represented by the current DateTimeOffset object.</summary>
  [DispId(15)]
  public TimeSpan TimeOfDay { get { return _DateTimeOffset.TimeOfDay; } }
  /// <summary>Gets the year component of the date represented by the current DateTimeOffset object.</summary>
  [DispId(16)]
  public int Year { get { return _DateTimeOffset.Year; } }
  /// <summary>Converts the value of the current DateTimeOffset object to the date and time specified by an offset value.</summary>
  [DispId(17)]
  public DateTimeOffset ToOffset(TimeSpan offset) { return _DateTimeOffset.ToOffset(offset); }
  /// <summary>Returns a new DateTimeOffset object that adds the specified time interval.</summary>
  [DispId(18)]
  public DateTimeOffset Add(TimeSpan timeSpan) { return _DateTimeOffset.Add(timeSpan); }
  /// <summary>Returns a new DateTimeOffset object that adds the specified number of days.</summary>
  [DispId(19)]
  public DateTimeOffset AddDays(double days) { return _DateTimeOffset.AddDays(days); }
  /// <summary>Returns a new DateTimeOffset object that adds the specified number of hours.</summary>
  [DispId(20)]
  public DateTimeOffset AddHours(double hours) { return _DateTimeOffset.AddHours(hours); }
  /// <summary>Returns a new DateTimeOffset object that adds the specified number of milliseconds.</summary>
  [DispId(21)]
  public DateTimeOffset AddMilliseconds(double milliseconds) { return _DateTimeOffset.AddMilliseconds(milliseconds); }
  /// <summary>Returns a new DateTimeOffset object that adds the specified number of minutes.</summary>
  [DispId(22)]
  public DateTimeOffset AddMinutes(double minutes) { return _DateTimeOffset.AddMinutes(minutes); }
  /// <summary>Returns a new DateTimeOffset object that adds the specified number of months.</summary>
  [DispId(23)]
  public DateTimeOffset AddMonths(int months) { return _DateTimeOffset.AddMonths(months); }
  /// <summary>Returns a new DateTimeOffset object that adds the specified number of seconds.</summary>
  [DispId(24)]
  public DateTimeOffset AddSeconds(double seconds) { return _DateTimeOffset.AddSeconds(seconds); }
  /// <summary>Returns a new DateTimeOffset object that adds the specified number of ticks.</summary>
  [DispId(25)]
  public DateTimeOffset AddTicks(long ticks) { return _DateTimeOffset.AddTicks(ticks); }
  /// <summary>Returns a new DateTimeOffset object that adds the specified number of years.</summary>
  [DispId(26)]
  public DateTimeOffset AddYears(int years) { return _DateTimeOffset.AddYears(years); }
  /// <summary>Compares the current DateTimeOffset object to another DateTimeOffset object.</summary>
  [DispId(27)]
  public int CompareTo(DateTimeOffset other) { return _DateTimeOffset.CompareTo(other); }
  /// <summary>Indicates whether the values of two DateTimeOffset objects are equal.</summary>
  [DispId(28)]
  override public bool Equals(object obj) { return _DateTimeOffset.Equals(ClrUtils.UnwrapObject(obj)); }
  /// <summary>
  /// Same rule as Equals(object), applied after unwrapping the ClrObject.
  /// </summary>
  [DispId(29)]
  public bool Equals(ClrObject obj) { return _DateTimeOffset.Equals(ClrUtils.UnwrapObject(obj)); }
  /// <summary>Indicates whether the values of two DateTimeOffset objects are equal.</summary>
  [DispId(30)]
  public bool Equals(DateTimeOffset other) { return _DateTimeOffset.Equals(other); }
  /// <summary>Determines whether the date and time, length of the current DateTimeOffset object, and its UtcOffset property are equal to the date and time, length, and UtcOffset property of another DateTimeOffset object.</summary>
  [DispId(31)]
  public bool EqualsExact(DateTimeOffset other) { return _DateTimeOffset.EqualsExact(other); }
  /// <summary>
  /// Consistent with Equals because it is based on the UTC instant only.
  /// </summary>
  [DispId(32)]
  override public int GetHashCode() { return _DateTimeOffset.GetHashCode(); }
  /// <summary>Subtracts a specified date and time from another specified date and time, and returns a time interval.</summary>
  [DispId(33)]
  public TimeSpan Subtract(DateTimeOffset value) { return _DateTimeOffset.Subtract(value); }
  /// <summary>Subtracts a specified time interval from a specified date and time, and returns a new date and time.</summary>
  [DispId(34)]
  public DateTimeOffset Subtract(TimeSpan value) { return _DateTimeOffset.Subtract(value); }
  /// <summary>
  /// FILETIME ticks count 100 ns since 1601 UTC; earlier instants throw
  /// ArgumentOutOfRangeException.
  /// </summary>
  [DispId(35)]
  public long ToFileTime() { return _DateTimeOffset.ToFileTime(); }
  /// <summary>
  /// Converts to the machine's current time zone, so the result depends on the host.
  /// </summary>
  [DispId(36)]
  public DateTimeOffset ToLocalTime() { return _DateTimeOffset.ToLocalTime(); }
  [DispId(37)]
  override public string ToString() { return _DateTimeOffset.ToString(); }
  [DispId(38)]
  public string ToString(string format) { return _DateTimeOffset.ToString(format); }
  /// <summary>
  /// The provider may be a wrapper; UnWrap yields the underlying System.IFormatProvider.
  /// </summary>
  [DispId(39)]
  public string ToString(IFormatProvider formatProvider) { return _DateTimeOffset.ToString(ClrUtils.UnWrap<System.IFormatProvider>(formatProvider)); }
  [DispId(40)]
  public string ToString(string format, IFormatProvider formatProvider) { return _DateTimeOffset.ToString(format, ClrUtils.UnWrap<System.IFormatProvider>(formatProvider)); }
  [DispId(41)]
  public DateTimeOffset ToUniversalTime() { return _DateTimeOffset.ToUniversalTime(); }
  [DispId(42)]
  public ValueType AsValueType() { return ClrUtils.Wrap<ValueType>(_DateTimeOffset); }
  [DispId(43)]
  public IComparable AsIComparable() { return ClrUtils.Wrap<IComparable>(_DateTimeOffset); }
  [DispId(44)]
  public IFormattable AsIFormattable() { return ClrUtils.Wrap<IFormattable>(_DateTimeOffset); }
  [DispId(45)]
  public VallaRel.Runtime.Serialization.ISerializable AsISerializable() { return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_DateTimeOffset); }
  [DispId(46)]
  public VallaRel.Runtime.Serialization.IDeserializationCallback AsIDeserializationCallback() { return ClrUtils.Wrap<VallaRel.Runtime.Serialization.IDeserializationCallback>(_DateTimeOffset); }
  /// <summary>
  /// Hides object.GetType so COM clients see System.DateTimeOffset; GetWrappedType returns the
  /// wrapper class.
  /// </summary>
  [DispId(47)]
  new public Type GetType() { return _DateTimeOffset.GetType(); } 
  [DispId(48)]
  public Type GetWrappedType() { return base.GetType(); }
  /// <summary>
  /// Returns a boxed copy of the struct, so changes to it cannot affect this wrapper.
  /// </summary>
  [DispId(49)]
  public object Unwrap() { return _DateTimeOffset; }
  [DispId(50)]
  public IntPtr AsPointer() { return ClrUtils.AsPointer(_DateTimeOffset); } 
  [DispId(51)]
  public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_DateTimeOffset); } 
 }
}
