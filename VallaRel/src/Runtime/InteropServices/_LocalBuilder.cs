/*
 * Wraps a System.Runtime.InteropServices._LocalBuilder as an IClrObject. Only the interface's four
 * IDispatch-style methods are exposed, next to helpers for unwrapping and for converting to a
 * pointer or a ClrObject. The implicit operators map a null ClrObject or a null wrapper to null.
 * Otherwise they unwrap the ClrObject and cast it to the interface, or wrap the stored interface
 * object, not the wrapper, back into a ClrObject.
 */
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Runtime.InteropServices
{
    public class _LocalBuilder : IClrObject
    {
        /// <summary>
        /// Set once by the constructor and not reassigned in this class; every forwarding member
        /// reads it.
        /// </summary>
        private System.Runtime.InteropServices._LocalBuilder __LocalBuilder;

        /// <summary>
        /// The reference is stored as given. Null is accepted here, but the forwarding members then
        /// throw NullReferenceException.
        /// </summary>
        public _LocalBuilder(System.Runtime.InteropServices._LocalBuilder _LocalBuilder)
        {
            __LocalBuilder = _LocalBuilder;
        }

        public static implicit operator _LocalBuilder(ClrObject rObject)
        {
            if (rObject != null)
            {
                // Throws InvalidCastException when the unwrapped object is not a _LocalBuilder.
                return new _LocalBuilder(((System.Runtime.InteropServices._LocalBuilder) (Common.ClrUtils.UnwrapObject(rObject))));
            }
            return null;
        }

        public static implicit operator ClrObject(_LocalBuilder _LocalBuilder)
        {
            if (_LocalBuilder != null)
            {
                return Common.ClrUtils.AsClrObject(_LocalBuilder.__LocalBuilder);
            }
            return null;
        }

        internal System.Runtime.InteropServices._LocalBuilder AsObject
        {
            get
            {
                return __LocalBuilder;
            }
        }

        /// <summary>
        /// Each member carries an explicit COM dispatch id, numbered from 0 in declaration order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public void GetTypeInfoCount(out uint pcTInfo)
        {
            __LocalBuilder.GetTypeInfoCount(out pcTInfo);
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public void GetTypeInfo(uint iTInfo, uint lcid, IntPtr ppTInfo)
        {
            __LocalBuilder.GetTypeInfo(iTInfo, lcid, ((System.IntPtr) (ppTInfo)));
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public void GetIDsOfNames(ref Guid riid, IntPtr rgszNames, uint cNames, uint lcid, IntPtr rgDispId)
        {
            // The Guid is copied in and out around the ref call, so an update made by the wrapped
            // object is visible to the caller.
            System.Guid var_riid = ((System.Guid) (riid));
            __LocalBuilder.GetIDsOfNames(ref var_riid, ((System.IntPtr) (rgszNames)), cNames, lcid, ((System.IntPtr) (rgDispId)));
            riid = ((Guid) (var_riid));
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public void Invoke(uint dispIdMember, ref Guid riid, uint lcid, short wFlags, IntPtr pDispParams, IntPtr pVarResult, IntPtr pExcepInfo, IntPtr puArgErr)
        {
            System.Guid var_riid = ((System.Guid) (riid));
            __LocalBuilder.Invoke(dispIdMember, ref var_riid, lcid, wFlags, ((System.IntPtr) (pDispParams)), ((System.IntPtr) (pVarResult)), ((System.IntPtr) (pExcepInfo)), ((System.IntPtr) (puArgErr)));
            riid = ((Guid) (var_riid));
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public Type GetType()
        {
            // Returns the wrapped object's type, whereas GetWrappedType returns the type of this
            // wrapper.
            return (Type) __LocalBuilder.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public Type GetWrappedType()
        {
            return (Type) base.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public object Unwrap()
        {
            // Returns the same reference as the internal AsObject property, typed as object.
            return __LocalBuilder;
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(__LocalBuilder);
        }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public ClrObject AsClrObject()
        {
            // Unlike the implicit operator to ClrObject, this method performs no null check first.
            return Common.ClrUtils.AsClrObject(__LocalBuilder);
        }
    }
}
