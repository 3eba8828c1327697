/*
 * Exposes an If-Range condition to COM callers by holding one library RangeConditionHeaderValue
 * and forwarding every property and method to it. Constructors either adopt an existing library
 * value or build one from a date or an entity tag. Implicit conversions move the wrapper to and
 * from the library type and ClrObject, and each of them maps null to null. Equality and hashing
 * are delegated to the held value after the argument is unwrapped.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Net.Http.Headers
{
    /// <summary>
    /// Wraps an If-Range value, which holds either a date or an entity tag. Whichever one was not
    /// supplied reads as null.
    /// </summary>
    public class RangeConditionHeaderValue : IClrObject
    {
        /// <summary>
        /// Every member reads this field and none checks it for null, so a wrapper built around
        /// null fails at its first use.
        /// </summary>
        private System.Net.Http.Headers.RangeConditionHeaderValue _RangeConditionHeaderValue;

        public RangeConditionHeaderValue(System.Net.Http.Headers.RangeConditionHeaderValue rangeConditionHeaderValue)
        {
            _RangeConditionHeaderValue = rangeConditionHeaderValue;
        }

        /// <summary>
        /// Built this way, the value carries a date, and EntityTag reads as null.
        /// </summary>
        public RangeConditionHeaderValue(DateTimeOffset date)
        {
            _RangeConditionHeaderValue = new System.Net.Http.Headers.RangeConditionHeaderValue(date);
        }

        public RangeConditionHeaderValue(EntityTagHeaderValue entityTag)
        {
            // The wrapper is converted implicitly to the library entity tag on the way in.
            _RangeConditionHeaderValue = new System.Net.Http.Headers.RangeConditionHeaderValue(entityTag);
        }

        public RangeConditionHeaderValue(string entityTag)
        {
            // The string is validated as an entity tag and must be quoted.
            _RangeConditionHeaderValue = new System.Net.Http.Headers.RangeConditionHeaderValue(entityTag);
        }

        public static implicit operator RangeConditionHeaderValue(System.Net.Http.Headers.RangeConditionHeaderValue rangeConditionHeaderValue)
        {
            return rangeConditionHeaderValue != null ? new RangeConditionHeaderValue(rangeConditionHeaderValue) : null;
        }
        /// <summary>
        /// The held instance itself is returned, so the library object and the wrapper share one
        /// value.
        /// </summary>
        public static implicit operator System.Net.Http.Headers.RangeConditionHeaderValue(RangeConditionHeaderValue rangeConditionHeaderValue)
        {
            return rangeConditionHeaderValue != null ? rangeConditionHeaderValue._RangeConditionHeaderValue : null;
        }
        /// <summary>
        /// The cast throws if the unwrapped ClrObject holds anything other than a library
        /// RangeConditionHeaderValue.
        /// </summary>
        public static implicit operator RangeConditionHeaderValue(VallaRel.ClrObject rObject)
        {
            return rObject != null ? new RangeConditionHeaderValue((System.Net.Http.Headers.RangeConditionHeaderValue)Common.ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator VallaRel.ClrObject(RangeConditionHeaderValue rangeConditionHeaderValue)
        {
            return rangeConditionHeaderValue != null ? Common.ClrUtils.AsClrObject(rangeConditionHeaderValue._RangeConditionHeaderValue) : null;
        }

        [DispId(0)]
        public GenericNullable Date { 
            // The DateTimeOffset? is boxed into a GenericNullable wrapper for COM, so a tag-based
            // condition yields an empty nullable rather than a date.
            get { return Common.ClrUtils.Wrap<GenericNullable>(_RangeConditionHeaderValue.Date); } 
        }

        [DispId(1)]
        public EntityTagHeaderValue EntityTag
        {
            get { return _RangeConditionHeaderValue.EntityTag; }
        }

        [DispId(2)]
        public override string ToString()
        {
            return _RangeConditionHeaderValue.ToString();
        }

        /// <summary>
        /// Because the argument is unwrapped first, two wrappers around equal library values
        /// compare equal, and GetHashCode below stays consistent with that.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _RangeConditionHeaderValue.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return _RangeConditionHeaderValue.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _RangeConditionHeaderValue.GetHashCode();
        }

        [DispId(6)]
        public ICloneable AsICloneable() { return Common.ClrUtils.Wrap<ICloneable>(_RangeConditionHeaderValue); }
        /// <summary>
        /// This hides Object.GetType rather than overriding it, so it returns the wrapped type only
        /// when called through this class; a call through an object reference still yields the
        /// wrapper type.
        /// </summary>
        [DispId(7)]
        public Type GetType()
        {
            return _RangeConditionHeaderValue.GetType();
        }
        /// <summary>
        /// Returns the wrapper's own type, the counterpart to GetType above.
        /// </summary>
        [DispId(8)]
        public Type GetWrappedType() { return base.GetType(); }
        [DispId(9)]
        public object Unwrap() { return _RangeConditionHeaderValue; }
        [DispId(10)]
        public IntPtr AsPointer() { return Common.ClrUtils.AsPointer(_RangeConditionHeaderValue); }
        [DispId(11)]
        public VallaRel.ClrObject AsClrObject() { return Common.ClrUtils.AsClrObject(_RangeConditionHeaderValue); }
    }
}
