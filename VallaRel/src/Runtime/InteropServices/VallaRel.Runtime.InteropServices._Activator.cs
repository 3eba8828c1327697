/*
 * Holds a framework _Activator interface reference and passes its four IDispatch-style methods
 * straight through under DispId numbers. It offers conversions only to and from ClrObject, and
 * code in the same assembly reaches the inner reference through AsObject.
 */
namespace VallaRel.Runtime.InteropServices
{
    public class _Activator : IClrObject
    {
        private System.Runtime.InteropServices._Activator __Activator;

        /// <summary>
        /// The parameter shares the class name; inside the body the name refers to the parameter,
        /// which is stored without a null check.
        /// </summary>
        public _Activator(System.Runtime.InteropServices._Activator _Activator) { __Activator = _Activator; }

        #region Operators for Implicit Conversions

        /// <summary>
        /// The UnwrapObject result is cast to the framework interface and throws
        /// InvalidCastException if the object does not implement it; null stays null.
        /// </summary>
        public static implicit operator _Activator(ClrObject rObject) { if (rObject != (ClrObject)null) { return new VallaRel.Runtime.InteropServices._Activator((System.Runtime.InteropServices._Activator)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); } else { return null; } }

        public static implicit operator ClrObject(_Activator _Activator) { if (_Activator != null) { return VallaRel.Common.ClrUtils.AsClrObject(_Activator.__Activator); } else { return null; } }

        #endregion

        #region Interface Members

        internal System.Runtime.InteropServices._Activator AsObject { get { return __Activator; } }

        [System.Runtime.InteropServices.DispId(0)]
        public void GetTypeInfoCount(out System.UInt32 pcTInfo) { __Activator.GetTypeInfoCount(out pcTInfo); }

        [System.Runtime.InteropServices.DispId(1)]
        public void GetTypeInfo(System.UInt32 iTInfo, System.UInt32 lcid, System.IntPtr ppTInfo) { __Activator.GetTypeInfo(iTInfo, lcid, ppTInfo); }

        /// <summary>
        /// The framework method needs a System.Guid by ref, so riid is copied into one by cast. The
        /// copy is cast back afterwards so any change the callee makes reaches the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public void GetIDsOfNames(ref Guid riid, System.IntPtr rgszNames, System.UInt32 cNames, System.UInt32 lcid, System.IntPtr rgDispId) { System.Guid riidValue = (System.Guid)riid; __Activator.GetIDsOfNames(ref riidValue, rgszNames, cNames, lcid, rgDispId); riid = (Guid)riidValue; }

        /// <summary>
        /// Copies riid in and back out the same way as GetIDsOfNames; the pointer arguments pass
        /// through untouched.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public void Invoke(System.UInt32 dispIdMember, ref Guid riid, System.UInt32 lcid, System.Int16 wFlags, System.IntPtr pDispParams, System.IntPtr pVarResult, System.IntPtr pExcepInfo, System.IntPtr puArgErr) { System.Guid riidValue = (System.Guid)riid; __Activator.Invoke(dispIdMember, ref riidValue, lcid, wFlags, pDispParams, pVarResult, pExcepInfo, puArgErr); riid = (Guid)riidValue; }

        [System.Runtime.InteropServices.DispId(4)]
        public new VallaRel.Type GetType() { return (System.Type)__Activator.GetType(); }

        /// <summary>
        /// base.GetType() gives this wrapper's type, while GetType above gives the wrapped object's
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public System.Type GetWrappedType() { return (System.Type)base.GetType(); }

        [System.Runtime.InteropServices.DispId(6)]
        public System.Object Unwrap() { return __Activator; }

        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(__Activator); }

        [System.Runtime.InteropServices.DispId(8)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(__Activator); }

        #endregion
    }
}
