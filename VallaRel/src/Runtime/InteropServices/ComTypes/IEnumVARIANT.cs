/*
 * Wraps a COM IEnumVARIANT enumerator so it can be passed around as the library's ClrObject type.
 * The implicit operators convert in both directions: one unwraps a ClrObject into the COM
 * interface, the other turns the held interface back into a ClrObject, and null maps to null
 * either way. Each call method forwards straight to the held interface, converting wrapper
 * arguments to their CLR forms on the way in and wrapping the cloned enumerator on the way out.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel;

namespace VallaRel.Runtime.InteropServices.ComTypes
{
    [global::System.CLSCompliant(false)]
    public class IEnumVARIANT : IClrObject
    {
        /// <summary>
        /// The wrapped enumerator; only the constructor assigns it, and every forwarding method
        /// reads it.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IEnumVARIANT _IEnumVARIANT;

        /// <summary>
        /// Initializes an IEnumVARIANT object
        /// </summary>
        /// <param name="iEnumVARIANT">An IEnumVARIANT object to wrap</param>
        public IEnumVARIANT(System.Runtime.InteropServices.ComTypes.IEnumVARIANT iEnumVARIANT)
        {
            _IEnumVARIANT = iEnumVARIANT;
        }


        public static implicit operator IEnumVARIANT(ClrObject rObject) {
            if (rObject != (ClrObject)null) {
                // The cast throws InvalidCastException when the unwrapped object does not
                // implement the COM IEnumVARIANT interface.
                return new IEnumVARIANT((System.Runtime.InteropServices.ComTypes.IEnumVARIANT)Common.ClrUtils.UnwrapObject(rObject));
            } else {
                return null;
            }
        }


        public static implicit operator ClrObject(IEnumVARIANT iEnumVARIANT) {
            if (iEnumVARIANT != null) {
                return Common.ClrUtils.AsClrObject(iEnumVARIANT._IEnumVARIANT);
            } else {
                return null;
            }
        }

        internal System.Runtime.InteropServices.ComTypes.IEnumVARIANT AsObject
        {
            get
            {
                return this._IEnumVARIANT;
            }
        }

        /// <summary>
        /// Representation of Next
        /// </summary>
        [DispId(0)]
        public int Next(int celt, ObjectArray rgVar, IntPtr pceltFetched)
        {
            // ObjectArray is converted to object[] to receive the fetched items, and the int
            // status from the COM call is returned unchanged.
            return _IEnumVARIANT.Next(celt, (object[])rgVar, (IntPtr)pceltFetched);
        }

        /// <summary>
        /// Representation of Skip
        /// </summary>
        [DispId(1)]
        public int Skip(int celt)
        {
            return _IEnumVARIANT.Skip(celt);
        }

        /// <summary>
        /// Representation of Reset
        /// </summary>
        [DispId(2)]
        public int Reset()
        {
            return _IEnumVARIANT.Reset();
        }

        /// <summary>
        /// Representation of Clone
        /// </summary>
        [DispId(3)]
        public IEnumVARIANT Clone()
        {
            // The COM object's Clone produces a separate enumerator, which is wrapped in a new
            // IEnumVARIANT rather than sharing this wrapper.
            return Common.ClrUtils.Wrap<IEnumVARIANT>(_IEnumVARIANT.Clone());
        }

        /// <summary>
        /// Representation of GetType
        /// </summary>
        [DispId(4)]
        public new Type GetType()
        {
            // Hides object.GetType so it reports the runtime type of the wrapped enumerator, while
            // GetWrappedType returns the type of this wrapper.
            return _IEnumVARIANT.GetType();
        }

        /// <summary>
        /// Representation of GetWrappedType
        /// </summary>
        [DispId(5)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Represents the native object
        /// </summary>
        [DispId(6)]
        public object Unwrap()
        {
            return _IEnumVARIANT;
        }

        /// <summary>
        /// Representation of AsPointer
        /// </summary>
        [DispId(7)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_IEnumVARIANT);
        }

        /// <summary>
        /// Representation of AsClrObject
        /// </summary>
        [DispId(8)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_IEnumVARIANT);
        }

    }
}
