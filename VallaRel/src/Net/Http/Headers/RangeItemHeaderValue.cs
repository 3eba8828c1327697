/*
 * Wraps a framework byte-range item, an optional start and end offset pair, so it can be driven
 * through COM dispatch. The DispId attributes pin each member to a fixed dispatch number, and
 * ClassInterfaceType.None stops an automatic class interface from being generated. Every member
 * forwards to one private framework instance that a constructor sets and nothing later replaces.
 * The four implicit conversions move between this wrapper, the framework type and ClrObject, and
 * each one maps null to null instead of wrapping it.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Net.Http.Headers;
using VallaRel.Common;
using VallaRel.Collections.Generic;

namespace VallaRel.Net.Http.Headers
{
    [ClassInterface(ClassInterfaceType.None)]
    public class RangeItemHeaderValue : IClrObject
    {
        /// <summary>
        /// Every member reads this framework value. The first constructor stores whatever it
        /// receives, including null, and any later member call on a null value throws
        /// NullReferenceException.
        /// </summary>
        private System.Net.Http.Headers.RangeItemHeaderValue _RangeItemHeaderValue;

        public RangeItemHeaderValue(System.Net.Http.Headers.RangeItemHeaderValue rangeItemHeaderValue)
        {
            _RangeItemHeaderValue = rangeItemHeaderValue;
        }

        /// <summary>
        /// Each argument goes through ClrUtils.UnwrapObject and is cast to long?, so each must
        /// yield null or a boxed Int64, or the cast throws InvalidCastException. The framework
        /// constructor rejects the case where both ends are null, and it also rejects negative or
        /// reversed ends. For example, from 0 and to 499 gives ToString "0-499", and from null with
        /// to 500 gives "-500".
        /// </summary>
        public RangeItemHeaderValue(GenericNullable from, GenericNullable to)
        {
            _RangeItemHeaderValue = new System.Net.Http.Headers.RangeItemHeaderValue((System.Nullable<Int64>)ClrUtils.UnwrapObject(from), (System.Nullable<Int64>)ClrUtils.UnwrapObject(to));
        }

        public static implicit operator RangeItemHeaderValue(System.Net.Http.Headers.RangeItemHeaderValue rangeItemHeaderValue)
        {
            if (rangeItemHeaderValue != null)
                return new RangeItemHeaderValue(rangeItemHeaderValue);
            else
                return null;
        }

        public static implicit operator System.Net.Http.Headers.RangeItemHeaderValue(RangeItemHeaderValue rangeItemHeaderValue)
        {
            // Returns the stored instance itself, so both types refer to the same framework
            // object.
            if (rangeItemHeaderValue != null)
                return rangeItemHeaderValue._RangeItemHeaderValue;
            else
                return null;
        }

        public static implicit operator RangeItemHeaderValue(ClrObject rObject)
        {
            if (rObject != null)
                return new RangeItemHeaderValue((System.Net.Http.Headers.RangeItemHeaderValue)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(RangeItemHeaderValue rangeItemHeaderValue)
        {
            if (rangeItemHeaderValue != null)
                return ClrUtils.AsClrObject(rangeItemHeaderValue._RangeItemHeaderValue);
            else
                return null;
        }

        [DispId(0)]
        public GenericNullable From
        {
            get { return ClrUtils.Wrap<GenericNullable>(_RangeItemHeaderValue.From); }
        }

        [DispId(1)]
        public GenericNullable To
        {
            get { return ClrUtils.Wrap<GenericNullable>(_RangeItemHeaderValue.To); }
        }

        [DispId(2)]
        public override string ToString()
        {
            return _RangeItemHeaderValue.ToString();
        }

        [DispId(3)]
        public override bool Equals(Object obj)
        {
            // The argument is passed through ClrUtils.UnwrapObject first, so the framework value
            // is compared against the unwrapped object and not against a wrapper. GetHashCode
            // delegates in the same way, which keeps hashing consistent with this comparison.
            return _RangeItemHeaderValue.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _RangeItemHeaderValue.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _RangeItemHeaderValue.GetHashCode();
        }

        [DispId(6)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_RangeItemHeaderValue);
        }
        #region IClrObject Members

        /// <summary>
        /// Hides object.GetType and returns the framework value's type. GetWrappedType, by
        /// contrast, returns this wrapper's own runtime type.
        /// </summary>
        [DispId(7)]
        public new Type GetType()
        {
            return _RangeItemHeaderValue.GetType();
        }

        [DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(9)]
        public Object Unwrap()
        {
            return _RangeItemHeaderValue;
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_RangeItemHeaderValue);
        }

        [DispId(11)]
        public new ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_RangeItemHeaderValue);
        }

        #endregion
    }
}
