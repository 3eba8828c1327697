/*
 * Wraps a System.Net.Http.Headers.RangeHeaderValue, a Range header with a unit and a set of byte
 * ranges. Each member forwards to the framework object. Implicit operators convert to and from the
 * framework type and ClrObject, mapping null to null.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Net.Http.Headers
{
    public class RangeHeaderValue : IClrObject
    {
        private System.Net.Http.Headers.RangeHeaderValue _RangeHeaderValue;

        public RangeHeaderValue(System.Net.Http.Headers.RangeHeaderValue rangeHeaderValue)
        {
            _RangeHeaderValue = rangeHeaderValue;
        }

        public RangeHeaderValue()
        {
            // The framework default sets Unit to "bytes" and leaves Ranges empty.
            _RangeHeaderValue = new System.Net.Http.Headers.RangeHeaderValue();
        }

        public RangeHeaderValue(GenericNullable from, GenericNullable to)
        {
            // Each GenericNullable unwraps to a boxed long or to null, and the cast gives a long?.
            // The framework throws if both are null. from 0 and to 499 give "bytes=0-499".
            _RangeHeaderValue = new System.Net.Http.Headers.RangeHeaderValue(
                (long?)Common.ClrUtils.UnwrapObject(from), (long?)Common.ClrUtils.UnwrapObject(to));
        }

        public static implicit operator RangeHeaderValue(System.Net.Http.Headers.RangeHeaderValue rangeHeaderValue)
        {
            return rangeHeaderValue != null ? new RangeHeaderValue(rangeHeaderValue) : null;
        }
        public static implicit operator System.Net.Http.Headers.RangeHeaderValue(RangeHeaderValue rangeHeaderValue)
        {
            return rangeHeaderValue != null ? rangeHeaderValue._RangeHeaderValue : null;
        }
        public static implicit operator RangeHeaderValue(VallaRel.ClrObject rObject)
        {
            return rObject != null ? new RangeHeaderValue((System.Net.Http.Headers.RangeHeaderValue)Common.ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator VallaRel.ClrObject(RangeHeaderValue rangeHeaderValue)
        {
            return rangeHeaderValue != null ? Common.ClrUtils.AsClrObject(rangeHeaderValue._RangeHeaderValue) : null;
        }

        [DispId(0)]
        public string Unit { get { return _RangeHeaderValue.Unit; } set { _RangeHeaderValue.Unit = value; } }
        [DispId(1)]
        public Collections.Generic.GenericICollection Ranges { get { return Common.ClrUtils.Wrap<Collections.Generic.GenericICollection>(_RangeHeaderValue.Ranges); } }

        [DispId(2)]
        public override string ToString()
        {
            return _RangeHeaderValue.ToString();
        }

        [DispId(3)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped so a wrapper is compared by its framework object.
            return _RangeHeaderValue.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return _RangeHeaderValue.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _RangeHeaderValue.GetHashCode();
        }

        [DispId(6)]
        public ICloneable AsICloneable() { return Common.ClrUtils.Wrap<ICloneable>(_RangeHeaderValue); }
        [DispId(7)]
        public Type GetType()
        {
            return _RangeHeaderValue.GetType();
        }
        /// <summary>
        /// base.GetType gives the wrapper's own type, while GetType above gives the framework type.
        /// </summary>
        [DispId(8)]
        public Type GetWrappedType() { return base.GetType(); }
        [DispId(9)]
        public object Unwrap() { return _RangeHeaderValue; }
        [DispId(10)]
        public IntPtr AsPointer() { return Common.ClrUtils.AsPointer(_RangeHeaderValue); }
        [DispId(11)]
        public VallaRel.ClrObject AsClrObject() { return Common.ClrUtils.AsClrObject(_RangeHeaderValue); }
    }
}
