/*
 * Wraps a System.Runtime.InteropServices._ILGenerator as an IClrObject. It exposes the four
 * IDispatch-style methods of that interface plus the library's unwrap and conversion helpers.
 * Implicit operators convert to and from ClrObject, mapping null to null in both directions and
 * otherwise unwrapping or re-wrapping the stored interface object. Apart from GetWrappedType,
 * which reports the wrapper's own type, each member forwards to the one reference stored by the
 * constructor.
 */
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Runtime.InteropServices
{
    public class _ILGenerator : IClrObject
    {
        private System.Runtime.InteropServices._ILGenerator __ILGenerator;

        /// <summary>
        /// There is no null check. A null argument is kept, and later calls that dereference the
        /// field throw NullReferenceException.
        /// </summary>
        public _ILGenerator(System.Runtime.InteropServices._ILGenerator _ILGenerator)
        {
            __ILGenerator = _ILGenerator;
        }

        public static implicit operator _ILGenerator(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws InvalidCastException if the unwrapped object does not implement
                // _ILGenerator.
                return new _ILGenerator(((System.Runtime.InteropServices._ILGenerator) (Common.ClrUtils.UnwrapObject(rObject))));
            }
            return null;
        }

        public static implicit operator ClrObject(_ILGenerator _ILGenerator)
        {
            if (_ILGenerator != null)
            {
                return Common.ClrUtils.AsClrObject(_ILGenerator.__ILGenerator);
            }
            return null;
        }

        internal System.Runtime.InteropServices._ILGenerator AsObject
        {
            get
            {
                return __ILGenerator;
            }
        }

        /// <summary>
        /// Dispatch ids run from 0 in declaration order. Renumbering a member changes the id COM
        /// callers use for it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public void GetTypeInfoCount(out uint pcTInfo)
        {
            __ILGenerator.GetTypeInfoCount(out pcTInfo);
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public void GetTypeInfo(uint iTInfo, uint lcid, IntPtr ppTInfo)
        {
            __ILGenerator.GetTypeInfo(iTInfo, lcid, ((System.IntPtr) (ppTInfo)));
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public void GetIDsOfNames(ref Guid riid, IntPtr rgszNames, uint cNames, uint lcid, IntPtr rgDispId)
        {
            // riid is copied into a System.Guid for the ref call and copied back afterwards, so
            // any change made by the wrapped object reaches the caller.
            System.Guid var_riid = ((System.Guid) (riid));
            __ILGenerator.GetIDsOfNames(ref var_riid, ((System.IntPtr) (rgszNames)), cNames, lcid, ((System.IntPtr) (rgDispId)));
            riid = ((Guid) (var_riid));
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public void Invoke(uint dispIdMember, ref Guid riid, uint lcid, short wFlags, IntPtr pDispParams, IntPtr pVarResult, IntPtr pExcepInfo, IntPtr puArgErr)
        {
            System.Guid var_riid = ((System.Guid) (riid));
            // dispIdMember is resolved by the wrapped object's Invoke, not against the DispIds
            // declared on this wrapper.
            __ILGenerator.Invoke(dispIdMember, ref var_riid, lcid, wFlags, ((System.IntPtr) (pDispParams)), ((System.IntPtr) (pVarResult)), ((System.IntPtr) (pExcepInfo)), ((System.IntPtr) (puArgErr)));
            riid = ((Guid) (var_riid));
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public Type GetType()
        {
            // Hides object.GetType and returns the wrapped object's type; GetWrappedType below
            // returns this wrapper's type through base.GetType().
            return (Type) __ILGenerator.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public Type GetWrappedType()
        {
            return (Type) base.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public object Unwrap()
        {
            return __ILGenerator;
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(__ILGenerator);
        }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public ClrObject AsClrObject()
        {
            // Gives the same result as the implicit conversion to ClrObject, but without its null
            // check.
            return Common.ClrUtils.AsClrObject(__ILGenerator);
        }
    }
}
