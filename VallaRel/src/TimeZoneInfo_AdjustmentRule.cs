using VallaRel.Common;

namespace VallaRel
{
    /// <summary>
    /// Holds an AdjustmentRule directly, so every member delegates to that rule without reflection.
    /// </summary>
    public class TimeZoneInfo_AdjustmentRule : IClrObject {
        private System.TimeZoneInfo.AdjustmentRule _AdjustmentRule;

        /// <summary>
        /// No null check here; a null rule makes every member throw on first use.
        /// </summary>
        public TimeZoneInfo_AdjustmentRule(System.TimeZoneInfo.AdjustmentRule timeZoneInfo_AdjustmentRule)
        { _AdjustmentRule = timeZoneInfo_AdjustmentRule; }

        public static implicit operator TimeZoneInfo_AdjustmentRule(System.TimeZoneInfo.AdjustmentRule timeZoneInfo_AdjustmentRule) {
            if (timeZoneInfo_AdjustmentRule != null)
                return new TimeZoneInfo_AdjustmentRule(timeZoneInfo_AdjustmentRule);
            else
                return null;
        }

        public static implicit operator System.TimeZoneInfo.AdjustmentRule(TimeZoneInfo_AdjustmentRule timeZoneInfo_AdjustmentRule) {
            if (timeZoneInfo_AdjustmentRule != null)
                return timeZoneInfo_AdjustmentRule._AdjustmentRule;
            else
                return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException if the wrapped object is not an AdjustmentRule.
        /// </summary>
        public static implicit operator TimeZoneInfo_AdjustmentRule(ClrObject rObject) {
            if (rObject != null)
                return new TimeZoneInfo_AdjustmentRule((System.TimeZoneInfo.AdjustmentRule)ClrUtils.UnwrapObject(rObject));
            else 
                return null;
        }

        public static implicit operator ClrObject(TimeZoneInfo_AdjustmentRule timeZoneInfo_AdjustmentRule)
        {
            if (timeZoneInfo_AdjustmentRule != null)
                return ClrUtils.AsClrObject(timeZoneInfo_AdjustmentRule._AdjustmentRule);
            else
                return null;
        }

        /// <summary>
        /// Gets the date when the adjustment rule takes effect.
        /// </summary>
        /// <returns>A DateTime value that indicates when the rule takes effect.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public System.DateTime DateStart
        { get { return _AdjustmentRule.DateStart; } }

        /// <summary>
        /// Gets the date when the adjustment rule ceases to be in effect.
        /// </summary>
        /// <returns>A DateTime value that indicates when the rule stops being valid.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public System.DateTime DateEnd
        { get { return _AdjustmentRule.DateEnd; } }

        /// <summary>
        /// Gets a TimeSpan that indicates how much adjustment is made to the time zone's UTC offset when daylight saving
        /// time is in effect. 
        /// </summary>
        /// <returns>A TimeSpan that indicates how much adjustment is made to the standard time.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public TimeSpan DaylightDelta
        { get { return (TimeSpan)_AdjustmentRule.DaylightDelta; } }

        /// <summary>
        /// Gets transition information that indicates when daylight saving time starts.
        /// </summary>
        /// <returns>A TransitionTime object that indicates when daylight saving time begins.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public TimeZoneInfo_TransitionTime DaylightTransitionStart
        { get { return (TimeZoneInfo_TransitionTime)_AdjustmentRule.DaylightTransitionStart; } }

        /// <summary>
        /// Gets transition information that indicates when daylight saving time ends.
        /// </summary>
        /// <returns>A TransitionTime object that indicates when daylight saving time ends.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public TimeZoneInfo_TransitionTime DaylightTransitionEnd
        { get { return (TimeZoneInfo_TransitionTime)_AdjustmentRule.DaylightTransitionEnd; } }

        /// <summary>
        /// Determines whether the current AdjustmentRule object is equal to another AdjustmentRule object.
        /// </summary>
        /// <param name="other">A AdjustmentRule object.</param>
        /// <returns>True if the object is equal to this instance; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public bool Equals(TimeZoneInfo_AdjustmentRule other)
        { return _AdjustmentRule.Equals((System.TimeZoneInfo.AdjustmentRule)other); }

        /// <summary>
        /// Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures like
        /// a hash table.
        /// </summary>
        /// <returns>A hash code for the current object.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public override int GetHashCode()
        { return _AdjustmentRule.GetHashCode(); }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public override string ToString()
        { return _AdjustmentRule.ToString(); }

        /// <summary>
        /// The argument is unwrapped first so a wrapped rule compares by its contents instead of by
        /// wrapper identity.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public override bool Equals(object obj)
        { return _AdjustmentRule.Equals(ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        /// Same comparison as above for callers holding a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public bool Equals(ClrObject obj)
        { return _AdjustmentRule.Equals(ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public Runtime.Serialization.ISerializable AsISerializable()
        { return ClrUtils.Wrap<Runtime.Serialization.ISerializable>(_AdjustmentRule); }

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public Runtime.Serialization.IDeserializationCallback AsIDeserializationCallback()
        { return ClrUtils.Wrap<Runtime.Serialization.IDeserializationCallback>(_AdjustmentRule); }

        /// <summary>
        /// Reports the runtime type of the wrapped rule, not of this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public Type GetType()
        { return (Type)_AdjustmentRule.GetType(); }

        /// <summary>
        /// Reports this wrapper's class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public Type GetWrappedType()
        { return (Type)base.GetType(); }

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public object Unwrap() {
            return _AdjustmentRule;
        }

        /// <summary>
        /// The pointer refers to the wrapped rule, not to this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public IntPtr AsPointer()
        { return ClrUtils.AsPointer(_AdjustmentRule); }

        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public ClrObject AsClrObject()
        { return ClrUtils.AsClrObject(_AdjustmentRule); }
    }
}
