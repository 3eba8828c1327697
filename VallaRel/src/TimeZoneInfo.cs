/*
 * Wraps a framework System.TimeZoneInfo so that its identity, offsets, daylight-saving and
 * ambiguity queries, comparison and serialization can be reached as numbered dispatch members,
 * with every instance member forwarding to one private field. TimeZoneInfoHelper exposes the
 * static System.TimeZoneInfo API, such as the Local and Utc zones, lookup by id, custom zone
 * creation and time conversion, as instance members of a stateless class. The two classes meet
 * through implicit conversions: helper methods take wrapper arguments that turn into framework
 * zones where the framework expects them, and the framework zones that come back are wrapped
 * again. Each conversion maps null to null, so a null wrapper reaches the framework as a null
 * zone, and the framework's own argument checks then apply.
 */
namespace VallaRel
{
    using System;
    using VallaRel.Collections;
    using VallaRel.Collections.Generic;
    using VallaRel.Collections.ObjectModel;
    using VallaRel.Common;
    using VallaRel.Runtime.Serialization;
    using VallaRel.Globalization;

    public class TimeZoneInfo : IClrObject
    {
    #region Fields

        /// <summary>
        /// Set only by the constructor, without a null check; every member below dereferences it.
        /// </summary>
        private System.TimeZoneInfo _TimeZoneInfo;

    #endregion Fields

    #region Constructors

        public TimeZoneInfo(System.TimeZoneInfo timeZoneInfo)
        {
            _TimeZoneInfo = timeZoneInfo;
        }

    #endregion Constructors

    #region Operators

        /// <summary>
        /// Builds a new wrapper on each conversion, so two conversions of the same zone give
        /// distinct objects that compare equal only through Equals.
        /// </summary>
        public static implicit operator TimeZoneInfo(System.TimeZoneInfo timeZoneInfo)
        {
            if (timeZoneInfo != null)
            {
                return new TimeZoneInfo(timeZoneInfo);
            }
            return null;
        }

        /// <summary>
        /// This conversion is how a wrapper gets passed to framework methods that take
        /// System.TimeZoneInfo, as in HasSameRules and the helper's ConvertTime overloads.
        /// </summary>
        public static implicit operator System.TimeZoneInfo(TimeZoneInfo timeZoneInfo)
        {
            if (timeZoneInfo != null)
            {
                return timeZoneInfo._TimeZoneInfo;
            }
            return null;
        }

        public static implicit operator TimeZoneInfo(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws InvalidCastException when the unwrapped object is not a
                // System.TimeZoneInfo.
                return new TimeZoneInfo((System.TimeZoneInfo)rObject.UnwrapObject());
            }
            return null;
        }

        public static implicit operator ClrObject(TimeZoneInfo timeZoneInfo)
        {
            if (timeZoneInfo != null)
            {
                return timeZoneInfo._TimeZoneInfo.AsClrObject();
            }
            return null;
        }
    #endregion Operators

    #region Properties

        #region Instance Properties

        [System.Runtime.InteropServices.DispId(0)]
        public String Id
        {
            get
            {
                return _TimeZoneInfo.Id;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public String DisplayName
        {
            get
            {
                return _TimeZoneInfo.DisplayName;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public String StandardName
        {
            get
            {
                return _TimeZoneInfo.StandardName;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public String DaylightName
        {
            get
            {
                return _TimeZoneInfo.DaylightName;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public TimeSpan BaseUtcOffset
        {
            get
            {
                // The standard-time offset, with no daylight-saving adjustment applied;
                // GetUtcOffset gives the offset in force at a given instant.
                return _TimeZoneInfo.BaseUtcOffset;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public Boolean SupportsDaylightSavingTime
        {
            get
            {
                return _TimeZoneInfo.SupportsDaylightSavingTime;
            }
        }
        #endregion Instance Properties

    #endregion Properties

    #region Methods

        #region Instance Methods

        [System.Runtime.InteropServices.DispId(6)]
        public AdjustmentRuleArray GetAdjustmentRules()
        {
            // The framework returns an AdjustmentRule array, and the cast relies on a conversion
            // that AdjustmentRuleArray provides from it.
            return (AdjustmentRuleArray)_TimeZoneInfo.GetAdjustmentRules();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public TimeSpanArray GetAmbiguousTimeOffsets(DateTimeOffset dateTimeOffset)
        {
            // The framework throws ArgumentException when the time is not ambiguous in this zone,
            // so IsAmbiguousTime can be checked first.
            return _TimeZoneInfo.GetAmbiguousTimeOffsets(dateTimeOffset);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public TimeSpanArray GetAmbiguousTimeOffsets(System.DateTime dateTime)
        {
            return _TimeZoneInfo.GetAmbiguousTimeOffsets(dateTime);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public TimeSpan GetUtcOffset(DateTimeOffset dateTimeOffset)
        {
            return _TimeZoneInfo.GetUtcOffset(dateTimeOffset);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public TimeSpan GetUtcOffset(System.DateTime dateTime)
        {
            // The result depends on dateTime.Kind: a Utc or Local value is first placed on the
            // timeline, while an Unspecified value is read as a time in this zone.
            return _TimeZoneInfo.GetUtcOffset(dateTime);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public Boolean IsAmbiguousTime(DateTimeOffset dateTimeOffset)
        {
            return _TimeZoneInfo.IsAmbiguousTime(dateTimeOffset);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public Boolean IsAmbiguousTime(System.DateTime dateTime)
        {
            // A time is ambiguous when it occurs twice in this zone, as in the hour repeated when
            // clocks are set back.
            return _TimeZoneInfo.IsAmbiguousTime(dateTime);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public Boolean IsDaylightSavingTime(DateTimeOffset dateTimeOffset)
        {
            return _TimeZoneInfo.IsDaylightSavingTime(dateTimeOffset);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public Boolean IsDaylightSavingTime(System.DateTime dateTime)
        {
            return _TimeZoneInfo.IsDaylightSavingTime(dateTime);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public Boolean IsInvalidTime(System.DateTime dateTime)
        {
            // True for local times that are skipped when clocks move forward: if clocks jump from
            // 2:00 to 3:00, then 2:30 never occurs.
            return _TimeZoneInfo.IsInvalidTime(dateTime);
        }

        #region Object Methods
        [System.Runtime.InteropServices.DispId(16)]
        public Boolean Equals(TimeZoneInfo other)
        {
            // other goes through the implicit conversion, so a null wrapper reaches the framework
            // as null and gives false.
            return _TimeZoneInfo.Equals((System.TimeZoneInfo)other);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public override Boolean Equals(Object obj)
        {
            // The argument is passed through UnwrapObject first, so the framework's Equals
            // compares against the value that call yields, not the argument as passed.
            return _TimeZoneInfo.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(18)]
        public Boolean Equals(ClrObject obj)
        {
            return _TimeZoneInfo.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(19)]
        public override Int32 GetHashCode()
        {
            // Forwarded to the wrapped zone so that wrappers which Equals treats as equal also
            // hash alike.
            return _TimeZoneInfo.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(20)]
        public Boolean HasSameRules(TimeZoneInfo other)
        {
            // The framework throws ArgumentNullException when other is null, since the null
            // wrapper converts to a null zone.
            return _TimeZoneInfo.HasSameRules(other);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public String ToSerializedString()
        {
            // The string can be turned back into a zone with
            // TimeZoneInfoHelper.FromSerializedString.
            return _TimeZoneInfo.ToSerializedString();
        }

        [System.Runtime.InteropServices.DispId(22)]
        public override String ToString()
        {
            return _TimeZoneInfo.ToString();
        }
        #endregion Object Methods

        #region Interface Methods

        [System.Runtime.InteropServices.DispId(23)]
        public ISerializable AsISerializable()
        {
            // Wraps the same framework zone for use through the ISerializable interface; the next
            // method does the same for IDeserializationCallback.
            return _TimeZoneInfo.Wrap<ISerializable>();
        }

        [System.Runtime.InteropServices.DispId(24)]
        public IDeserializationCallback AsIDeserializationCallback()
        {
            return _TimeZoneInfo.Wrap<IDeserializationCallback>();
        }

        [System.Runtime.InteropServices.DispId(25)]
        public Type GetType()
        {
            // Reports the wrapped framework type; GetWrappedType below reports the wrapper's type
            // instead.
            return _TimeZoneInfo.GetType();
        }
        #endregion Objects Methods

        #region IClrObject Methods

        [System.Runtime.InteropServices.DispId(26)]
        public Type GetWrappedType()
        {
            // base.GetType() is object's non-virtual GetType, so this gives the runtime type of
            // the wrapper, not System.TimeZoneInfo.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(27)]
        public Object Unwrap()
        {
            // Returns the held framework instance itself, so the caller shares it with this
            // wrapper.
            return _TimeZoneInfo;
        }

        [System.Runtime.InteropServices.DispId(28)]
        public IntPtr AsPointer()
        {
            return _TimeZoneInfo.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(29)]
        public ClrObject AsClrObject()
        {
            return _TimeZoneInfo.AsClrObject();
        }

        #endregion IClrObject Methods

        #endregion Instance Methods

    #endregion Methods
    }

    /// <summary>
    /// Holds no state; each member forwards to a static System.TimeZoneInfo member and wraps any
    /// zone that comes back.
    /// </summary>
    public class TimeZoneInfoHelper
    {

    #region Constructors

        public TimeZoneInfoHelper()
        {
        }

    #endregion Constructors

    #region Methods

    #region Properties

        #region Static Properties

        [System.Runtime.InteropServices.DispId(0)]
        public TimeZoneInfo Local
        {
            get
            {
                // Each read makes a new wrapper around the framework's local zone.
                return (TimeZoneInfo)System.TimeZoneInfo.Local;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public TimeZoneInfo Utc
        {
            get
            {
                return (TimeZoneInfo)System.TimeZoneInfo.Utc;
            }
        }

        #endregion Static Properties

    #endregion Properties

    #region Functions

        #region Static Methods

        [System.Runtime.InteropServices.DispId(2)]
        public void ClearCachedData()
        {
            // Clears the framework's cached zone data, so later reads of Local and later lookups
            // can reflect changed system settings; wrappers already handed out keep their old zone
            // objects.
            System.TimeZoneInfo.ClearCachedData();
        }

        [System.Runtime.InteropServices.DispId(3)]
        public DateTimeOffset ConvertTimeBySystemTimeZoneId(DateTimeOffset dateTimeOffset, String destinationTimeZoneId)
        {
            // Throws TimeZoneNotFoundException when no system zone has the given id.
            return System.TimeZoneInfo.ConvertTimeBySystemTimeZoneId(dateTimeOffset, destinationTimeZoneId);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public System.DateTime ConvertTimeBySystemTimeZoneId(System.DateTime dateTime, String destinationTimeZoneId)
        {
            // The source zone comes from dateTime.Kind: Utc is read as UTC, while Local and
            // Unspecified are read as the local zone.
            return System.TimeZoneInfo.ConvertTimeBySystemTimeZoneId(dateTime, destinationTimeZoneId);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public System.DateTime ConvertTimeBySystemTimeZoneId(System.DateTime dateTime, String sourceTimeZoneId, String destinationTimeZoneId)
        {
            // With an explicit source id, dateTime.Kind has to agree with it; for example a Local
            // value with a source zone other than the local one is rejected with
            // ArgumentException.
            return System.TimeZoneInfo.ConvertTimeBySystemTimeZoneId(dateTime, sourceTimeZoneId, destinationTimeZoneId);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public DateTimeOffset ConvertTime(DateTimeOffset dateTimeOffset, TimeZoneInfo destinationTimeZone)
        {
            // The wrapper argument becomes a framework zone through the implicit conversion, and a
            // null wrapper makes the framework throw ArgumentNullException.
            return System.TimeZoneInfo.ConvertTime(dateTimeOffset, destinationTimeZone);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public System.DateTime ConvertTime(System.DateTime dateTime, TimeZoneInfo destinationTimeZone)
        {
            return System.TimeZoneInfo.ConvertTime(dateTime, destinationTimeZone);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public System.DateTime ConvertTime(System.DateTime dateTime, TimeZoneInfo sourceTimeZone, TimeZoneInfo destinationTimeZone)
        {
            // The framework throws ArgumentException when dateTime is an invalid time in the
            // source zone, as checked by IsInvalidTime.
            return System.TimeZoneInfo.ConvertTime(dateTime, sourceTimeZone, destinationTimeZone);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public System.DateTime ConvertTimeFromUtc(System.DateTime dateTime, TimeZoneInfo destinationTimeZone)
        {
            // For example, UTC 12:00 converted to a zone with base offset +02:00 and no daylight
            // rules gives 14:00.
            return System.TimeZoneInfo.ConvertTimeFromUtc(dateTime, destinationTimeZone);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public System.DateTime ConvertTimeToUtc(System.DateTime dateTime)
        {
            // A Local or Unspecified value is converted from the local zone, and a Utc value comes
            // back unchanged.
            return System.TimeZoneInfo.ConvertTimeToUtc(dateTime);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public System.DateTime ConvertTimeToUtc(System.DateTime dateTime, TimeZoneInfo sourceTimeZone)
        {
            return System.TimeZoneInfo.ConvertTimeToUtc(dateTime, sourceTimeZone);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public TimeZoneInfo FromSerializedString(String source)
        {
            // Reverses ToSerializedString and wraps the rebuilt zone.
            return (TimeZoneInfo)System.TimeZoneInfo.FromSerializedString(source);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public GenericReadOnlyCollection GetSystemTimeZones()
        {
            // The framework's read-only collection of system zones is returned through Wrap rather
            // than copied into a new list here.
            return System.TimeZoneInfo.GetSystemTimeZones().Wrap<GenericReadOnlyCollection>();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public TimeZoneInfo CreateCustomTimeZone(String id, TimeSpan baseUtcOffset, String displayName, String standardDisplayName)
        {
            return (TimeZoneInfo)System.TimeZoneInfo.CreateCustomTimeZone(id, baseUtcOffset, displayName, standardDisplayName);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public TimeZoneInfo CreateCustomTimeZone(String id, TimeSpan baseUtcOffset, String displayName, String standardDisplayName, String daylightDisplayName, AdjustmentRuleArray adjustmentRules)
        {
            // The wrapper array is cast back to the framework AdjustmentRule array that
            // CreateCustomTimeZone expects.
            return (TimeZoneInfo)System.TimeZoneInfo.CreateCustomTimeZone(id, baseUtcOffset, displayName, standardDisplayName, daylightDisplayName, (System.TimeZoneInfo.AdjustmentRule[])adjustmentRules);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public TimeZoneInfo CreateCustomTimeZone(String id, TimeSpan baseUtcOffset, String displayName, String standardDisplayName, String daylightDisplayName, AdjustmentRuleArray adjustmentRules, Boolean disableDaylightSavingTime)
        {
            // When disableDaylightSavingTime is true, the framework builds the zone without
            // daylight-saving support.
            return (TimeZoneInfo)System.TimeZoneInfo.CreateCustomTimeZone(id, baseUtcOffset, displayName, standardDisplayName, daylightDisplayName, (System.TimeZoneInfo.AdjustmentRule[])adjustmentRules, disableDaylightSavingTime);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public TimeZoneInfo FindSystemTimeZoneById(String id)
        {
            // Throws TimeZoneNotFoundException when the id is unknown, so callers that can't be
            // sure of the id need to handle it.
            return (TimeZoneInfo)System.TimeZoneInfo.FindSystemTimeZoneById(id);
        }
        #endregion Static Methods

    #endregion Functions

    #endregion Methods

    }


}
