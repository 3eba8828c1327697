/*
 * Holds a System STGMEDIUM struct by value inside a class, so VallaRel code can pass it around as
 * a reference and as a ClrObject. Property setters change the held copy in place. Conversions out
 * to the System struct, Unwrap and AsPointer each work from a copy of it, so later changes through
 * this wrapper do not reach a struct already obtained. A null wrapper converts to a default
 * struct, while a null ClrObject converts to a null wrapper.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices.ComTypes;
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace VallaRel.Runtime.InteropServices.ComTypes
{
    public class STGMEDIUM : IClrObject
    {
        /// <summary>
        /// This is a struct field, so the wrapper owns its own copy. Every constructor and
        /// conversion copies the value in rather than sharing it.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.STGMEDIUM _STGMEDIUM;

        public STGMEDIUM(System.Runtime.InteropServices.ComTypes.STGMEDIUM sTGMEDIUM)
        {
            _STGMEDIUM = sTGMEDIUM;
        }

        public static implicit operator STGMEDIUM(System.Runtime.InteropServices.ComTypes.STGMEDIUM sTGMEDIUM)
        {
            return new STGMEDIUM(sTGMEDIUM);
        }

        /// <summary>
        /// A null wrapper becomes a default STGMEDIUM rather than an error, which is what a null
        /// argument turns into when passed to OnDataChange.
        /// </summary>
        public static implicit operator System.Runtime.InteropServices.ComTypes.STGMEDIUM(STGMEDIUM sTGMEDIUM)
        {
            if (sTGMEDIUM != null)
            {
                return sTGMEDIUM._STGMEDIUM;
            }
            return default(System.Runtime.InteropServices.ComTypes.STGMEDIUM);
        }

        public static implicit operator STGMEDIUM(ClrObject rObject)
        {
            if (rObject != null)
            {
                // Casting the unwrapped object to the struct is an unboxing. It throws
                // NullReferenceException if UnwrapObject yields null, and InvalidCastException if
                // the boxed value is not a STGMEDIUM.
                return new STGMEDIUM((System.Runtime.InteropServices.ComTypes.STGMEDIUM)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(STGMEDIUM sTGMEDIUM)
        {
            if (sTGMEDIUM != null)
            {
                return ClrUtils.AsClrObject(sTGMEDIUM._STGMEDIUM);
            }
            return null;
        }

        [DispId(0)]
        public System.Runtime.InteropServices.ComTypes.TYMED tymed
        {
            get
            {
                System.Runtime.InteropServices.ComTypes.STGMEDIUM __STGMEDIUM = _STGMEDIUM;
                return __STGMEDIUM.tymed;
            }

            set
            {
                // Writing a member of the field directly updates this wrapper's held struct. A
                // getter-style local copy would lose the change.
                _STGMEDIUM.tymed = value;
            }
        }

        [DispId(1)]
        public IntPtr unionmember
        {
            get
            {
                System.Runtime.InteropServices.ComTypes.STGMEDIUM __STGMEDIUM = _STGMEDIUM;
                return (IntPtr)__STGMEDIUM.unionmember;
            }

            set
            {
                _STGMEDIUM.unionmember = (System.IntPtr)value;
            }
        }

        [DispId(2)]
        public object pUnkForRelease
        {
            get
            {
                System.Runtime.InteropServices.ComTypes.STGMEDIUM __STGMEDIUM = _STGMEDIUM;
                // pUnkForRelease and pUnkForRelease_ read and write the same struct member. One
                // exposes it as a plain object, the other converts it through ClrUtils.
                return __STGMEDIUM.pUnkForRelease;
            }

            set
            {
                _STGMEDIUM.pUnkForRelease = value;
            }
        }

        [DispId(3)]
        public ClrObject pUnkForRelease_
        {
            get
            {
                System.Runtime.InteropServices.ComTypes.STGMEDIUM __STGMEDIUM = _STGMEDIUM;
                return ClrUtils.AsClrObject(__STGMEDIUM.pUnkForRelease);
            }

            set
            {
                // The ClrObject value is unwrapped before storing, so the struct holds the
                // underlying object rather than the VallaRel wrapper.
                _STGMEDIUM.pUnkForRelease = ClrUtils.UnwrapObject(value);
            }
        }

        [DispId(4)]
        public override bool Equals(object obj)
        {
            System.Runtime.InteropServices.ComTypes.STGMEDIUM __STGMEDIUM = _STGMEDIUM;
            // The argument is unwrapped first, so the comparison is the struct's value equality
            // against the underlying object. A plain VallaRel wrapper passed here therefore does
            // not match unless UnwrapObject unwraps it to a STGMEDIUM.
            object __obj = ClrUtils.UnwrapObject(obj);
            return __STGMEDIUM.Equals(__obj);
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            System.Runtime.InteropServices.ComTypes.STGMEDIUM __STGMEDIUM = _STGMEDIUM;
            object __obj = ClrUtils.UnwrapObject(obj);
            return __STGMEDIUM.Equals(__obj);
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            System.Runtime.InteropServices.ComTypes.STGMEDIUM __STGMEDIUM = _STGMEDIUM;
            return __STGMEDIUM.GetHashCode();
        }

        [DispId(7)]
        public override string ToString()
        {
            System.Runtime.InteropServices.ComTypes.STGMEDIUM __STGMEDIUM = _STGMEDIUM;
            return __STGMEDIUM.ToString();
        }

        [DispId(8)]
        public ValueType AsValueType()
        {
            System.Runtime.InteropServices.ComTypes.STGMEDIUM __STGMEDIUM = _STGMEDIUM;
            // The local struct is boxed when handed to ClrUtils.Wrap, so the returned ValueType
            // holds a snapshot.
            return ClrUtils.Wrap<ValueType>(__STGMEDIUM);
        }

        [DispId(9)]
        public new Type GetType()
        {
            System.Runtime.InteropServices.ComTypes.STGMEDIUM __STGMEDIUM = _STGMEDIUM;
            return __STGMEDIUM.GetType();
        }

        [DispId(10)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(11)]
        public object Unwrap()
        {
            System.Runtime.InteropServices.ComTypes.STGMEDIUM __STGMEDIUM = _STGMEDIUM;
            // Returning the struct as object boxes a copy. Changing that boxed value does not
            // affect this wrapper.
            return __STGMEDIUM;
        }

        [DispId(12)]
        public IntPtr AsPointer()
        {
            System.Runtime.InteropServices.ComTypes.STGMEDIUM __STGMEDIUM = _STGMEDIUM;
            // A copy of the struct is what gets passed to ClrUtils.AsPointer, not the field
            // itself.
            return ClrUtils.AsPointer(__STGMEDIUM);
        }

        [DispId(13)]
        public ClrObject AsClrObject()
        {
            System.Runtime.InteropServices.ComTypes.STGMEDIUM __STGMEDIUM = _STGMEDIUM;
            return ClrUtils.AsClrObject(__STGMEDIUM);
        }
    }
}
