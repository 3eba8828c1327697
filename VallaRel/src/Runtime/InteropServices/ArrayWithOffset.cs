/*
 * Wraps the System.Runtime.InteropServices.ArrayWithOffset struct behind IClrObject, holding one
 * copy of the value in a private field that every member except GetWrappedType reads. Because the
 * inner type is a value type, the wrapper stores and returns copies, so conversions out and Unwrap
 * yield a separate value or a boxed copy rather than a shared reference. Implicit conversions
 * connect the wrapper, the framework struct and ClrObject, and a null wrapper converts to the
 * struct's default value.
 */
using System;
using System.Data.SqlClient;
using VallaRel.Common;

namespace VallaRel.Runtime.InteropServices
{
    public class ArrayWithOffset : IClrObject
    {
        /// <summary>
        /// This is a value-type field, so it is never null. A wrapper constructed from
        /// default(ArrayWithOffset) holds a null array and an offset of 0.
        /// </summary>
        private System.Runtime.InteropServices.ArrayWithOffset _ArrayWithOffset;

        public ArrayWithOffset(System.Runtime.InteropServices.ArrayWithOffset arrayWithOffset)
        {
            this._ArrayWithOffset = arrayWithOffset; 
        }

        public ArrayWithOffset(Object array, Int32 offset)
        {
            this._ArrayWithOffset = new System.Runtime.InteropServices.ArrayWithOffset(array, offset);
        }

        /// <summary>
        /// Unwraps the array argument before building the struct. A ClrObject argument binds here
        /// rather than to the Object overload.
        /// </summary>
        public ArrayWithOffset(ClrObject array, Int32 offset) 
        {
            this._ArrayWithOffset = new System.Runtime.InteropServices.ArrayWithOffset(ClrUtils.UnwrapObject(array), offset);
        }

        /// <summary>
        /// No null check is needed because the source is a struct, so each call yields a wrapper
        /// around a copy of it.
        /// </summary>
        public static implicit operator ArrayWithOffset(System.Runtime.InteropServices.ArrayWithOffset arrayWithOffset)
        {
            return new ArrayWithOffset(arrayWithOffset);
        }

        /// <summary>
        /// A null wrapper yields default(ArrayWithOffset) instead of throwing, since a struct
        /// result cannot be null.
        /// </summary>
        public static implicit operator System.Runtime.InteropServices.ArrayWithOffset(ArrayWithOffset arrayWithOffset)
        {
            if (arrayWithOffset != null)
            {
                return arrayWithOffset._ArrayWithOffset;
            }

            return default(System.Runtime.InteropServices.ArrayWithOffset);
        }

        /// <summary>
        /// Unboxes the unwrapped object. If it is null, the cast throws NullReferenceException. If
        /// it is another type, the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator ArrayWithOffset(ClrObject rObject)
        {
             if (rObject != null)
             {
                return new ArrayWithOffset((System.Runtime.InteropServices.ArrayWithOffset)ClrUtils.UnwrapObject(rObject));
             }

             return null;
        }

        public static implicit operator ClrObject(ArrayWithOffset arrayWithOffset)
        {
            if (arrayWithOffset != null)
            {
                return ClrUtils.AsClrObject(arrayWithOffset._ArrayWithOffset);
            }

            return null;
        }

        #region Methods

        [System.Runtime.InteropServices.DispId(0)]
        public Object GetArray() 
        {
            return _ArrayWithOffset.GetArray();
        }

        /// <summary>
        /// Wraps the array through ClrUtils.AsClrObject for callers that take ClrObject rather than
        /// a raw object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject GetArray_()
        {
            return ClrUtils.AsClrObject(_ArrayWithOffset.GetArray());
        }

        [System.Runtime.InteropServices.DispId(2)]
        public Int32 GetOffset() 
        {
            return _ArrayWithOffset.GetOffset();
        }

        [System.Runtime.InteropServices.DispId(3)]
        public override Int32 GetHashCode()
        {
            return _ArrayWithOffset.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override Boolean Equals(System.Object obj) 
        {
            System.Object unWrappedobj = ClrUtils.UnwrapObject(obj);
            return _ArrayWithOffset.Equals(unWrappedobj);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public Boolean Equals(ClrObject obj) 
        {
            System.Object unWrappedobj = ClrUtils.UnwrapObject(obj);
            return _ArrayWithOffset.Equals(unWrappedobj);
        }

        /// <summary>
        /// The argument converts through the implicit operator above. A null wrapper is therefore
        /// compared as default(ArrayWithOffset) instead of throwing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public Boolean Equals(ArrayWithOffset obj) 
        {
            return _ArrayWithOffset.Equals((System.Runtime.InteropServices.ArrayWithOffset)obj);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public override String ToString() 
        {
            return _ArrayWithOffset.ToString();
        }


        /// <summary>
        /// The explicit object cast boxes a copy of the struct before ClrUtils.Wrap receives it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public System.ValueType AsValueType() 
        {
            return (System.ValueType)ClrUtils.Wrap<System.ValueType>((object)_ArrayWithOffset);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public new VallaRel.Type GetType()
        {
            System.Type type  = _ArrayWithOffset.GetType();
            if (type == null)
            {
                return null;
            }
            return (System.Type)type;
        }

        [System.Runtime.InteropServices.DispId(10)]
        public Type GetWrappedType()
        {
            System.Type type = base.GetType();
            if (type == null)
            {
                return null;
            }
            return (System.Type)type;
        }

        /// <summary>
        /// Returning the struct as object boxes a copy, so callers never hold a reference into this
        /// wrapper's field.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public System.Object Unwrap()
        {
            return _ArrayWithOffset;
        }

        [System.Runtime.InteropServices.DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ArrayWithOffset);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ArrayWithOffset);
        }

        #endregion
    }
}
