/*
 * Wraps a boxed System.ValueType so dispatch callers can compare, hash and print it, with implicit
 * conversions to and from both the raw value and ClrObject. Equality, hashing and text all come
 * from the boxed value, so the wrapper acts like that value in hash-based collections.
 */
namespace VallaRel
{
    using VallaRel.Common;
    using VallaRel.Data;
    using System.Data.Common;
    using System.Runtime.InteropServices;
    using UnwrappedType = System.ValueType;

    public class ValueType : IClrObject
    {
        private System.ValueType _ValueType;

        public ValueType(System.ValueType valueType)
        {
            this._ValueType = valueType;
        }

        public static implicit operator ValueType(System.ValueType valueType)
        {
            if (valueType != null)
            {
                return new ValueType(valueType);
            }

            return null;
        }

        /// <summary>
        /// Returns the stored boxed reference itself rather than a new box.
        /// </summary>
        public static implicit operator System.ValueType(ValueType valueType)
        {
            if (valueType != null)
            {
                return valueType._ValueType;
            }

            return null;
        }

        /// <summary>
        /// A null ClrObject yields null; an unwrapped object that is not a value type throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator ValueType(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ValueType((UnwrappedType)rObject.UnwrapObject());
            }

            return null;
        }

        public static implicit operator ClrObject(ValueType valueType)
        {
            if (valueType != null)
            {
                return valueType._ValueType.AsClrObject();
            }

            return null;
        }

        /// <summary>
        /// The argument is unwrapped first, so the boxed value's own Equals decides against
        /// whatever UnwrapObject returns for obj.
        /// </summary>
        [DispId(0)]
        public override bool Equals(object obj)
        {
            return this._ValueType.Equals(obj.UnwrapObject());
        }

        [DispId(1)]
        public bool Equals(ClrObject obj)
        {
            return this._ValueType.Equals(obj.UnwrapObject());
        }

        [DispId(2)]
        public override int GetHashCode()
        {
            return this._ValueType.GetHashCode();
        }

        [DispId(3)]
        public override string ToString()
        {
            return this._ValueType.ToString();
        }

        /// <summary>
        /// Reports the boxed value's type, such as System.Int32, while GetWrappedType reports this
        /// wrapper's own type.
        /// </summary>
        [DispId(4)]
        public new Type GetType()
        {
            return this._ValueType.GetType();
        }

        [DispId(5)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(6)]
        public object Unwrap()
        {
            return this._ValueType;
        }

        [DispId(7)]
        public VallaRel.IntPtr AsPointer()
        {
            return this._ValueType.AsPointer();
        }

        [DispId(8)]
        public ClrObject AsClrObject()
        {
            return this._ValueType.AsClrObject();
        }
    }
}
