/*
 * Wraps a System.Runtime.CompilerServices.YieldAwaitable struct so late-bound callers can reach
 * its members through fixed DispId numbers. Implicit conversions move the value between the raw
 * struct, this wrapper and ClrObject. Every instance member forwards to the one stored struct.
 * TaskHelper.Yield builds instances by sending the result of Task.Yield through the first of these
 * conversions.
 */
using System;

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;

namespace VallaRel.Runtime.CompilerServices
{
    public class YieldAwaitable : VallaRel.IClrObject
    {
        /// <summary>
        /// The wrapped struct; it is a value type, so it can never be null and holds its own copy
        /// of the value it was given.
        /// </summary>
        private System.Runtime.CompilerServices.YieldAwaitable _YieldAwaitable;
        public YieldAwaitable(System.Runtime.CompilerServices.YieldAwaitable yieldAwaitable)
            : base()
        {
            this._YieldAwaitable = yieldAwaitable;
        }
        public static implicit operator YieldAwaitable(System.Runtime.CompilerServices.YieldAwaitable yieldAwaitable)
        {
            return new YieldAwaitable(yieldAwaitable);
        }
        /// <summary>
        /// A null wrapper converts to the default YieldAwaitable instead of failing, because the
        /// struct target cannot hold null.
        /// </summary>
        public static implicit operator System.Runtime.CompilerServices.YieldAwaitable(YieldAwaitable yieldAwaitable)
        {
            if (yieldAwaitable == null)
                return new System.Runtime.CompilerServices.YieldAwaitable();
            return yieldAwaitable._YieldAwaitable;
        }
        /// <summary>
        /// Unboxes whatever ClrUtils.UnwrapObject returns, so a ClrObject that does not hold a
        /// YieldAwaitable makes the cast throw.
        /// </summary>
        public static implicit operator YieldAwaitable(VallaRel.ClrObject rObject)
        {
            if (rObject == null)
                return null;
            return new YieldAwaitable((System.Runtime.CompilerServices.YieldAwaitable)ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator VallaRel.ClrObject(YieldAwaitable yieldAwaitable)
        {
            if (yieldAwaitable == null)
                return null;
            return yieldAwaitable._YieldAwaitable.AsClrObject();
        }

        [DispId(0)]
        public YieldAwaitable_YieldAwaiter GetAwaiter()
        {
            return (YieldAwaitable_YieldAwaiter)this._YieldAwaitable.GetAwaiter();
        }
        /// <summary>
        /// Equals and GetHashCode both defer to the wrapped struct, which keeps the two consistent;
        /// the argument goes through ClrUtils.UnwrapObject before the comparison.
        /// </summary>
        [DispId(1)]
        public override bool Equals(object obj)
        {
            return this._YieldAwaitable.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(2)]
        public bool Equals(ClrObject obj)
        {
            return this._YieldAwaitable.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(3)]
        public override int GetHashCode()
        {
            return (int)this._YieldAwaitable.GetHashCode();
        }
        [DispId(4)]
        public override string ToString()
        {
            return this._YieldAwaitable.ToString();
        }

        [DispId(5)]
        public ValueType AsValueType()
        {
            return this._YieldAwaitable.Wrap<ValueType>();
        }
        /// <summary>
        /// Reports the type of the wrapped struct, while GetWrappedType reports the runtime type of
        /// this wrapper class.
        /// </summary>
        [DispId(6)]
        public Type GetType()
        {
            return (Type)_YieldAwaitable.GetType();
        }
        [DispId(7)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(8)]
        public object Unwrap()
        {
            return this._YieldAwaitable;
        }
        [DispId(9)]
        public IntPtr AsPointer()
        {
            return this._YieldAwaitable.AsPointer();
        }
        [DispId(10)]
        public VallaRel.ClrObject AsClrObject()
        {
            return this._YieldAwaitable.AsClrObject();
        }
    }
}
