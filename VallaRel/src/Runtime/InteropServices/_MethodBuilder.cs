/*
 * Wraps a System.Runtime.InteropServices._MethodBuilder as an IClrObject. It exposes the
 * interface's four IDispatch-style methods plus helpers to unwrap it or turn it into a pointer or
 * ClrObject. Both implicit operators return null for null input. Otherwise one unwraps a ClrObject
 * and casts it to the interface, and the other wraps the stored interface object, not this
 * wrapper. Every member but GetWrappedType forwards to the one reference the constructor stores.
 */
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Runtime.InteropServices
{
    public class _MethodBuilder : IClrObject
    {
        private System.Runtime.InteropServices._MethodBuilder __MethodBuilder;

        /// <summary>
        /// The argument is stored without a null check. With null, the forwarding members throw
        /// NullReferenceException on use.
        /// </summary>
        public _MethodBuilder(System.Runtime.InteropServices._MethodBuilder _MethodBuilder)
        {
            __MethodBuilder = _MethodBuilder;
        }

        public static implicit operator _MethodBuilder(ClrObject rObject)
        {
            if (rObject != null)
            {
                // Throws InvalidCastException if the unwrapped object does not implement
                // _MethodBuilder.
                return new _MethodBuilder(((System.Runtime.InteropServices._MethodBuilder) (Common.ClrUtils.UnwrapObject(rObject))));
            }
            return null;
        }

        public static implicit operator ClrObject(_MethodBuilder _MethodBuilder)
        {
            if (_MethodBuilder != null)
            {
                return Common.ClrUtils.AsClrObject(_MethodBuilder.__MethodBuilder);
            }
            return null;
        }

        internal System.Runtime.InteropServices._MethodBuilder AsObject
        {
            get
            {
                return __MethodBuilder;
            }
        }

        /// <summary>
        /// Dispatch ids are explicit, starting at 0 in declaration order; changing one changes the
        /// id COM callers use.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public void GetTypeInfoCount(out uint pcTInfo)
        {
            __MethodBuilder.GetTypeInfoCount(out pcTInfo);
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public void GetTypeInfo(uint iTInfo, uint lcid, IntPtr ppTInfo)
        {
            __MethodBuilder.GetTypeInfo(iTInfo, lcid, ((System.IntPtr) (ppTInfo)));
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public void GetIDsOfNames(ref Guid riid, IntPtr rgszNames, uint cNames, uint lcid, IntPtr rgDispId)
        {
            // riid is copied into a System.Guid for the ref call and written back afterwards, so
            // updates from the wrapped object reach the caller.
            System.Guid var_riid = ((System.Guid) (riid));
            __MethodBuilder.GetIDsOfNames(ref var_riid, ((System.IntPtr) (rgszNames)), cNames, lcid, ((System.IntPtr) (rgDispId)));
            riid = ((Guid) (var_riid));
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public void Invoke(uint dispIdMember, ref Guid riid, uint lcid, short wFlags, IntPtr pDispParams, IntPtr pVarResult, IntPtr pExcepInfo, IntPtr puArgErr)
        {
            System.Guid var_riid = ((System.Guid) (riid));
            // dispIdMember is resolved by the wrapped object's Invoke, not against this wrapper's
            // DispIds.
            __MethodBuilder.Invoke(dispIdMember, ref var_riid, lcid, wFlags, ((System.IntPtr) (pDispParams)), ((System.IntPtr) (pVarResult)), ((System.IntPtr) (pExcepInfo)), ((System.IntPtr) (puArgErr)));
            riid = ((Guid) (var_riid));
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public Type GetType()
        {
            // Reports the wrapped object's type; GetWrappedType below reports the wrapper's own
            // type through base.GetType().
            return (Type) __MethodBuilder.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public Type GetWrappedType()
        {
            return (Type) base.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public object Unwrap()
        {
            return __MethodBuilder;
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(__MethodBuilder);
        }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public ClrObject AsClrObject()
        {
            // Same result as the implicit operator to ClrObject, without its null check.
            return Common.ClrUtils.AsClrObject(__MethodBuilder);
        }
    }
}
