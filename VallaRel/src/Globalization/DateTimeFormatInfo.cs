using System.Runtime.InteropServices;
using VallaRel.Common;

#pragma warning disable IDE1006, //Naming Styles
#pragma warning disable IDE0060, //Remove unused parameter

namespace VallaRel.Globalization
{
	/// <summary>
	/// Provides culture-specific information about the format of date and time values.
	/// </summary>
	public class DateTimeFormatInfo : IClrObject
	{
		#region Fields
		/// <summary>
		/// Shared by reference with the caller; see the note on NumberFormatInfo about shared
		/// changes.
		/// </summary>
		private System.Globalization.DateTimeFormatInfo _DateTimeFormatInfo;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimeFormatInfo"/> class.
		/// </summary>
		public DateTimeFormatInfo(System.Globalization.DateTimeFormatInfo dateTimeFormatInfo)
		{
			// Stored as given; a null argument leaves every member to throw
			// NullReferenceException.
			_DateTimeFormatInfo = dateTimeFormatInfo;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimeFormatInfo"/> class.
		/// </summary>
		public DateTimeFormatInfo()
		{
			// The parameterless .NET constructor gives an invariant, writable instance, so its
			// setters succeed.
			_DateTimeFormatInfo = new System.Globalization.DateTimeFormatInfo();
		}
		#endregion

		#region Conversions
		//FromDotNet
		public static implicit operator DateTimeFormatInfo(System.Globalization.DateTimeFormatInfo dateTimeFormatInfo)
		{
			if (dateTimeFormatInfo != null) return new DateTimeFormatInfo(dateTimeFormatInfo); else return null;
		}
		//ToDotNet
		public static implicit operator System.Globalization.DateTimeFormatInfo(DateTimeFormatInfo dateTimeFormatInfo)
		{
			if (dateTimeFormatInfo != null) return dateTimeFormatInfo._DateTimeFormatInfo; else return null;
		}
		//FromClrObject
		public static implicit operator DateTimeFormatInfo(ClrObject rObject)
		{
			// Throws InvalidCastException when the ClrObject does not hold a .NET
			// DateTimeFormatInfo.
			if (rObject != null) return new DateTimeFormatInfo((System.Globalization.DateTimeFormatInfo)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); else return null;
		}
		//ToClrObject
		public static implicit operator ClrObject(DateTimeFormatInfo dateTimeFormatInfo)
		{
			if (dateTimeFormatInfo != null) return VallaRel.Common.ClrUtils.AsClrObject(dateTimeFormatInfo._DateTimeFormatInfo); else return null;
		}
		#endregion

		#region Properties
		/// <summary>
		/// These DispIds are separate from those in NumberFormatInfo and are public contract for
		/// late-bound callers; do not renumber.
		/// </summary>
		[DispId(0)]
		public string AMDesignator { get { return _DateTimeFormatInfo.AMDesignator; } set { _DateTimeFormatInfo.AMDesignator = value; } }

		/// <summary>
		/// Calendar is this library's wrapper and converts through its own operators; the .NET
		/// setter rejects calendars the culture does not support.
		/// </summary>
		[DispId(1)]
		public Calendar Calendar { get { return _DateTimeFormatInfo.Calendar; } set { _DateTimeFormatInfo.Calendar = value; } }

		[DispId(2)]
		public string DateSeparator { get { return _DateTimeFormatInfo.DateSeparator; } set { _DateTimeFormatInfo.DateSeparator = value; } }

		[DispId(3)]
		public System.DayOfWeek FirstDayOfWeek { get { return _DateTimeFormatInfo.FirstDayOfWeek; } set { _DateTimeFormatInfo.FirstDayOfWeek = value; } }

		[DispId(4)]
		public System.Globalization.CalendarWeekRule CalendarWeekRule { get { return _DateTimeFormatInfo.CalendarWeekRule; } set { _DateTimeFormatInfo.CalendarWeekRule = value; } }

		[DispId(5)]
		public string FullDateTimePattern { get { return _DateTimeFormatInfo.FullDateTimePattern; } set { _DateTimeFormatInfo.FullDateTimePattern = value; } }

		[DispId(6)]
		public string LongDatePattern { get { return _DateTimeFormatInfo.LongDatePattern; } set { _DateTimeFormatInfo.LongDatePattern = value; } }

		[DispId(7)]
		public string LongTimePattern { get { return _DateTimeFormatInfo.LongTimePattern; } set { _DateTimeFormatInfo.LongTimePattern = value; } }

		[DispId(8)]
		public string MonthDayPattern { get { return _DateTimeFormatInfo.MonthDayPattern; } set { _DateTimeFormatInfo.MonthDayPattern = value; } }

		[DispId(9)]
		public string PMDesignator { get { return _DateTimeFormatInfo.PMDesignator; } set { _DateTimeFormatInfo.PMDesignator = value; } }

		/// <summary>
		/// RFC1123Pattern, SortableDateTimePattern, UniversalSortableDateTimePattern and
		/// NativeCalendarName are get-only in .NET, so they have no setters here.
		/// </summary>
		[DispId(10)]
		public string RFC1123Pattern { get { return _DateTimeFormatInfo.RFC1123Pattern; } }

		[DispId(11)]
		public string ShortDatePattern { get { return _DateTimeFormatInfo.ShortDatePattern; } set { _DateTimeFormatInfo.ShortDatePattern = value; } }

		[DispId(12)]
		public string ShortTimePattern { get { return _DateTimeFormatInfo.ShortTimePattern; } set { _DateTimeFormatInfo.ShortTimePattern = value; } }

		[DispId(13)]
		public string SortableDateTimePattern { get { return _DateTimeFormatInfo.SortableDateTimePattern; } }

		[DispId(14)]
		public string TimeSeparator { get { return _DateTimeFormatInfo.TimeSeparator; } set { _DateTimeFormatInfo.TimeSeparator = value; } }

		[DispId(15)]
		public string UniversalSortableDateTimePattern { get { return _DateTimeFormatInfo.UniversalSortableDateTimePattern; } }

		[DispId(16)]
		public string YearMonthPattern { get { return _DateTimeFormatInfo.YearMonthPattern; } set { _DateTimeFormatInfo.YearMonthPattern = value; } }

		/// <summary>
		/// The .NET setters for these name arrays check their length: day-name arrays need 7
		/// entries and month-name arrays need 13, including the trailing one for 13-month
		/// calendars.
		/// </summary>
		[DispId(17)]
		public StringArray AbbreviatedDayNames { get { return _DateTimeFormatInfo.AbbreviatedDayNames; } set { _DateTimeFormatInfo.AbbreviatedDayNames = value; } }

		[DispId(18)]
		public StringArray ShortestDayNames { get { return _DateTimeFormatInfo.ShortestDayNames; } set { _DateTimeFormatInfo.ShortestDayNames = value; } }

		[DispId(19)]
		public StringArray DayNames { get { return _DateTimeFormatInfo.DayNames; } set { _DateTimeFormatInfo.DayNames = value; } }

		[DispId(20)]
		public StringArray AbbreviatedMonthNames { get { return _DateTimeFormatInfo.AbbreviatedMonthNames; } set { _DateTimeFormatInfo.AbbreviatedMonthNames = value; } }

		[DispId(21)]
		public StringArray MonthNames { get { return _DateTimeFormatInfo.MonthNames; } set { _DateTimeFormatInfo.MonthNames = value; } }

		/// <summary>
		/// Setters throw InvalidOperationException when this is true; Clone gives a writable copy.
		/// </summary>
		[DispId(22)]
		public bool IsReadOnly { get { return _DateTimeFormatInfo.IsReadOnly; } }

		[DispId(23)]
		public string NativeCalendarName { get { return _DateTimeFormatInfo.NativeCalendarName; } }

		[DispId(24)]
		public StringArray AbbreviatedMonthGenitiveNames { get { return _DateTimeFormatInfo.AbbreviatedMonthGenitiveNames; } set { _DateTimeFormatInfo.AbbreviatedMonthGenitiveNames = value; } }

		[DispId(25)]
		public StringArray MonthGenitiveNames { get { return _DateTimeFormatInfo.MonthGenitiveNames; } set { _DateTimeFormatInfo.MonthGenitiveNames = value; } }
		#endregion

		#region Methods
		/// <summary>
		/// Returns all the patterns in which date and time values can be formatted using the specified format.
		/// </summary>
		[DispId(26)]
		public StringArray GetAllDateTimePatterns(Char format)
		{
			// The cast has no effect on the char argument.
			return _DateTimeFormatInfo.GetAllDateTimePatterns((char)format);
		}

		[DispId(27)]
		public object GetFormat(Type formatType)
		{
			return _DateTimeFormatInfo.GetFormat(formatType);
		}

		/// <summary>
		/// Returns an object of the specified type that provides a date and time formatting service.
		/// </summary>
		/// <param name="formatType">
		/// The type of format object to return.
		/// </param>
		[DispId(28)]
		public ClrObject GetFormat_(Type formatType)
		{
			return ClrUtils.AsClrObject(_DateTimeFormatInfo.GetFormat(formatType));
		}

		[DispId(29)]
		public object Clone()
		{
			return _DateTimeFormatInfo.Clone();
		}

		/// <summary>
		/// Creates a copy of this <see cref="DateTimeFormatInfo"/>.
		/// </summary>
		[DispId(30)]
		public ClrObject Clone_()
		{
			return ClrUtils.AsClrObject(_DateTimeFormatInfo.Clone());
		}

		[DispId(31)]
		public int GetEra(string eraName)
		{
			// Returns -1 when the name is not an era of the current calendar.
			return _DateTimeFormatInfo.GetEra(eraName);
		}

		[DispId(32)]
		public string GetEraName(int era)
		{
			return _DateTimeFormatInfo.GetEraName(era);
		}

		[DispId(33)]
		public string GetAbbreviatedEraName(int era)
		{
			return _DateTimeFormatInfo.GetAbbreviatedEraName(era);
		}

		[DispId(34)]
		public string GetAbbreviatedDayName(System.DayOfWeek dayofweek)
		{
			return _DateTimeFormatInfo.GetAbbreviatedDayName(dayofweek);
		}

		[DispId(35)]
		public string GetShortestDayName(System.DayOfWeek dayOfWeek)
		{
			return _DateTimeFormatInfo.GetShortestDayName(dayOfWeek);
		}

		[DispId(36)]
		public StringArray GetAllDateTimePatterns()
		{
			return _DateTimeFormatInfo.GetAllDateTimePatterns();
		}

		[DispId(37)]
		public string GetDayName(System.DayOfWeek dayofweek)
		{
			return _DateTimeFormatInfo.GetDayName(dayofweek);
		}

		[DispId(38)]
		public string GetAbbreviatedMonthName(int month)
		{
			// The month is 1-based, 1 to 13; values outside that range throw
			// ArgumentOutOfRangeException.
			return _DateTimeFormatInfo.GetAbbreviatedMonthName(month);
		}

		[DispId(39)]
		public string GetMonthName(int month)
		{
			return _DateTimeFormatInfo.GetMonthName(month);
		}

		[DispId(40)]
		public void SetAllDateTimePatterns(StringArray patterns, Char format)
		{
			// Replaces the custom patterns for the standard format letter format; the .NET method
			// accepts only certain letters and needs a non-empty array with no null entries.
			_DateTimeFormatInfo.SetAllDateTimePatterns(patterns, (char)format);
		}

		[DispId(41)]
		public override string ToString()
		{
			return _DateTimeFormatInfo.ToString();
		}

		[DispId(42)]
		public override bool Equals(object obj)
		{
			// Unwraps before comparing, so equality is between the underlying .NET instances.
			return _DateTimeFormatInfo.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Indicates whether the current instance is equal to the specified <see cref="System.Object"/>.
		/// </summary>
		/// <param name="obj">
		/// The object to compare with the current instance.
		/// </param>
		[DispId(43)]
		public bool Equals(ClrObject obj)
		{
			return _DateTimeFormatInfo.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(44)]
		public override int GetHashCode()
		{
			return _DateTimeFormatInfo.GetHashCode();
		}

		/// <summary>
		/// Returns the wrapped object as an object of type <see cref="System.ICloneable"/>.
		/// </summary>
		[DispId(45)]
		public ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<ICloneable>(_DateTimeFormatInfo);
		}

		/// <summary>
		/// Returns the wrapped object as an object of type <see cref="System.IFormatProvider"/>.
		/// </summary>
		[DispId(46)]
		public IFormatProvider AsIFormatProvider()
		{
			return ClrUtils.Wrap<IFormatProvider>(_DateTimeFormatInfo);
		}

		/// <summary>
		/// Gets the <see cref="Type"/> of the current instance.
		/// </summary>
		/// <returns>
		/// The <see cref="Type"/> instance that represents the exact runtime type of the current instance.
		/// </returns>
		[DispId(47)]
		public new Type GetType()
		{
			// Reports the wrapped .NET type; GetWrappedType gives the wrapper's own type.
			return _DateTimeFormatInfo.GetType();
		}

		/// <summary>
		/// Returns the type of the current wrapper.
		/// </summary>
		[DispId(48)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Returns the .NET object instance.
		/// </summary>
		[DispId(49)]
		public object Unwrap()
		{
			return _DateTimeFormatInfo;
		}

		/// <summary>
		/// Returns a pointer to the .NET objects instance.
		/// </summary>
		[DispId(50)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_DateTimeFormatInfo);
		}

		/// <summary>
		/// Returns the wrapped object as a <see cref="ClrObject"/>.
		/// </summary>
		[DispId(51)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_DateTimeFormatInfo);
		}
		#endregion
	}
}
