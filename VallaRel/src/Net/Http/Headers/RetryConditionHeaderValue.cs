/*
 * Exposes a Retry-After value to COM callers by holding one library RetryConditionHeaderValue and
 * forwarding every member to it. The value is built from a date or a delay, or adopted as it
 * stands, and implicit conversions carry it to and from the library type and ClrObject, mapping
 * null to null. Date and Delta come back as GenericNullable wrappers, and only the one matching
 * the constructor used holds a value.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Net.Http.Headers
{
    /// <summary>
    /// Wraps a Retry-After value, which holds either an absolute date or a delay. Exactly one of
    /// Date and Delta has a value, depending on the constructor used.
    /// </summary>
    public class RetryConditionHeaderValue : IClrObject
    {
        /// <summary>
        /// Every member reads this field and none checks it for null, so a wrapper built around
        /// null fails at its first use.
        /// </summary>
        private System.Net.Http.Headers.RetryConditionHeaderValue _RetryConditionHeaderValue;

        public RetryConditionHeaderValue(System.Net.Http.Headers.RetryConditionHeaderValue retryConditionHeaderValue)
        {
            _RetryConditionHeaderValue = retryConditionHeaderValue;
        }

        /// <summary>
        /// Built this way, Date holds the given time and Delta is empty.
        /// </summary>
        public RetryConditionHeaderValue(DateTimeOffset date)
        {
            _RetryConditionHeaderValue = new System.Net.Http.Headers.RetryConditionHeaderValue(date);
        }

        public RetryConditionHeaderValue(TimeSpan delta)
        {
            // Using the delta form, a delay of 120 seconds is written out as "120".
            _RetryConditionHeaderValue = new System.Net.Http.Headers.RetryConditionHeaderValue(delta);
        }

        public static implicit operator RetryConditionHeaderValue(System.Net.Http.Headers.RetryConditionHeaderValue retryConditionHeaderValue)
        {
            return retryConditionHeaderValue != null ? new RetryConditionHeaderValue(retryConditionHeaderValue) : null;
        }
        public static implicit operator System.Net.Http.Headers.RetryConditionHeaderValue(RetryConditionHeaderValue retryConditionHeaderValue)
        {
            return retryConditionHeaderValue != null ? retryConditionHeaderValue._RetryConditionHeaderValue : null;
        }
        /// <summary>
        /// The cast throws if the unwrapped ClrObject holds anything other than a library
        /// RetryConditionHeaderValue.
        /// </summary>
        public static implicit operator RetryConditionHeaderValue(VallaRel.ClrObject rObject)
        {
            return rObject != null ? new RetryConditionHeaderValue((System.Net.Http.Headers.RetryConditionHeaderValue)Common.ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator VallaRel.ClrObject(RetryConditionHeaderValue retryConditionHeaderValue)
        {
            return retryConditionHeaderValue != null ? Common.ClrUtils.AsClrObject(retryConditionHeaderValue._RetryConditionHeaderValue) : null;
        }

        /// <summary>
        /// The DateTimeOffset? is wrapped as a GenericNullable, so a value built from a delay
        /// yields an empty nullable here.
        /// </summary>
        [DispId(0)]
        public GenericNullable Date
        {
            get { return Common.ClrUtils.Wrap<GenericNullable>(_RetryConditionHeaderValue.Date); }
        }

        /// <summary>
        /// The TimeSpan? is wrapped as a GenericNullable, which is empty when the value was built
        /// from a date.
        /// </summary>
        [DispId(1)]
        public GenericNullable Delta { get { return Common.ClrUtils.Wrap<GenericNullable>(_RetryConditionHeaderValue.Delta); } }

        /// <summary>
        /// The delay form is written as whole seconds, while the date form is written as an HTTP
        /// date.
        /// </summary>
        [DispId(2)]
        public override string ToString()
        {
            return _RetryConditionHeaderValue.ToString();
        }

        /// <summary>
        /// Because the argument is unwrapped first, two wrappers around equal library values
        /// compare equal, and GetHashCode below stays consistent with that.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _RetryConditionHeaderValue.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return _RetryConditionHeaderValue.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _RetryConditionHeaderValue.GetHashCode();
        }

        [DispId(6)]
        public ICloneable AsICloneable() { return Common.ClrUtils.Wrap<ICloneable>(_RetryConditionHeaderValue); }
        /// <summary>
        /// This hides Object.GetType rather than overriding it, so only a call through this class
        /// returns the wrapped type.
        /// </summary>
        [DispId(7)]
        public Type GetType()
        {
            return _RetryConditionHeaderValue.GetType();
        }
        /// <summary>
        /// Returns the wrapper's own type, the counterpart to GetType above.
        /// </summary>
        [DispId(8)]
        public Type GetWrappedType() { return base.GetType(); }
        [DispId(9)]
        public object Unwrap() { return _RetryConditionHeaderValue; }
        [DispId(10)]
        public IntPtr AsPointer() { return Common.ClrUtils.AsPointer(_RetryConditionHeaderValue); }
        [DispId(11)]
        public VallaRel.ClrObject AsClrObject() { return Common.ClrUtils.AsClrObject(_RetryConditionHeaderValue); }
    }
}
