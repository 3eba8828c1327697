/*
 * Wraps a LINQ to SQL record of one changed entity member, which holds the member and its current
 * and original values, for ClrObject-based callers. The framework type is a value type, so the
 * wrapper keeps its own copy of it. For the same reason, the conversion from the raw value has no
 * null test, and the reverse conversion gives default for a null wrapper. The outgoing ClrObject
 * conversion boxes the struct first, and the incoming one unboxes whatever ClrUtils.UnwrapObject
 * returns.
 */
using VallaRel.Common;
using System;

namespace VallaRel.Data.Linq
{
    public class ModifiedMemberInfo : IClrObject
    {
        /// <summary>
        /// A struct field, so assigning it copies the value; changes made to another copy do not
        /// show here.
        /// </summary>
        System.Data.Linq.ModifiedMemberInfo _ModifiedMemberInfo;

        public ModifiedMemberInfo(System.Data.Linq.ModifiedMemberInfo modifiedMemberInfo)
        {
            _ModifiedMemberInfo = modifiedMemberInfo;
        }


        /// <summary>
        /// A struct cannot be null, so every raw value, default included, produces a new wrapper.
        /// </summary>
        public static implicit operator ModifiedMemberInfo(System.Data.Linq.ModifiedMemberInfo modifiedMemberInfo)
        {
            return new ModifiedMemberInfo(modifiedMemberInfo);
        }


        public static implicit operator System.Data.Linq.ModifiedMemberInfo(ModifiedMemberInfo modifiedMemberInfo)
        {
            // A null wrapper cannot yield null for a struct, so it falls back to the default value
            // of the framework type.
            return modifiedMemberInfo != null ? modifiedMemberInfo._ModifiedMemberInfo : default(System.Data.Linq.ModifiedMemberInfo);
        }


        public static implicit operator ModifiedMemberInfo(ClrObject rObject)
        {
            // The unboxing cast throws InvalidCastException when the unwrapped object is of
            // another type.
            if (rObject != null)
                return new ModifiedMemberInfo((System.Data.Linq.ModifiedMemberInfo)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(ModifiedMemberInfo modifiedMemberInfo)
        {
            // The cast to object boxes the struct before AsClrObject is called on it.
            if (modifiedMemberInfo != null)
                return ((object)modifiedMemberInfo._ModifiedMemberInfo).AsClrObject();
            return null;
        }

        /// <summary>
        /// Casts the framework's System.Reflection.MemberInfo to the VallaRel.Reflection.MemberInfo
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Reflection.MemberInfo Member
        {
            get
            {
                return (VallaRel.Reflection.MemberInfo)_ModifiedMemberInfo.Member;
            }
        }


        [System.Runtime.InteropServices.DispId(1)]
        public object CurrentValue
        {
            get
            {
                return _ModifiedMemberInfo.CurrentValue;
            }
        }


        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject CurrentValue_
        {
            get
            {
                return _ModifiedMemberInfo.CurrentValue.AsClrObject();
            }
        }


        [System.Runtime.InteropServices.DispId(3)]
        public object OriginalValue
        {
            get
            {
                return _ModifiedMemberInfo.OriginalValue;
            }
        }


        [System.Runtime.InteropServices.DispId(4)]
        public ClrObject OriginalValue_
        {
            get
            {
                return _ModifiedMemberInfo.OriginalValue.AsClrObject();
            }
        }


        /// <summary>
        /// The inner value is a struct, so it is compared by content; two wrappers that hold equal
        /// copies compare equal once the argument is unwrapped.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj)
        {
            return _ModifiedMemberInfo.Equals(ClrUtils.UnwrapObject(obj));
        }


        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _ModifiedMemberInfo.Equals(ClrUtils.UnwrapObject(obj));
        }


        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode()
        {
            return _ModifiedMemberInfo.GetHashCode();
        }


        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString()
        {
            return _ModifiedMemberInfo.ToString();
        }


        /// <summary>
        /// Offers the inner struct through a System.ValueType view, which is its base type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public ValueType AsValueType()
        {
            return _ModifiedMemberInfo.Wrap<ValueType>();
        }


        /// <summary>
        /// Hides object.GetType and returns the struct's type; GetWrappedType returns the wrapper's
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public new Type GetType()
        {
            return _ModifiedMemberInfo.GetType();
        }


        [System.Runtime.InteropServices.DispId(11)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }


        [System.Runtime.InteropServices.DispId(12)]
        public new object Unwrap()
        {
            return _ModifiedMemberInfo;
        }


        [System.Runtime.InteropServices.DispId(13)]
        public new IntPtr AsPointer()
        {
            return _ModifiedMemberInfo.AsPointer();
        }


        [System.Runtime.InteropServices.DispId(14)]
        public new ClrObject AsClrObject()
        {
            return _ModifiedMemberInfo.AsClrObject();
        }
    }
}
