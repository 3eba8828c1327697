/*
 * Wraps a COM bind context behind IClrObject. Each method forwards to the one held interface after
 * converting its arguments. Methods that take or return an object come in pairs, a plain-object
 * form and a ClrObject form, with distinct DispIds. Both forms route through ClrUtils. Out results
 * that are interfaces come back from the System call and are rewrapped with ClrUtils.Wrap before
 * the caller sees them.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices.ComTypes;
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace VallaRel.Runtime.InteropServices.ComTypes
{
    public class IBindCtx : IClrObject
    {
        /// <summary>
        /// The single shared state, set once by the constructor with no null check.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IBindCtx _IBindCtx;

        public IBindCtx(System.Runtime.InteropServices.ComTypes.IBindCtx iBindCtx)
        {
            _IBindCtx = iBindCtx;
        }

        /// <summary>
        /// A null ClrObject yields null. Any other value is unwrapped and cast, which throws
        /// InvalidCastException if the object does not implement the bind context interface.
        /// </summary>
        public static implicit operator IBindCtx(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new IBindCtx((System.Runtime.InteropServices.ComTypes.IBindCtx)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(IBindCtx iBindCtx)
        {
            if (iBindCtx != null)
            {
                return ClrUtils.AsClrObject(iBindCtx._IBindCtx);
            }
            return null;
        }

        internal System.Runtime.InteropServices.ComTypes.IBindCtx AsObject
        {
            get { return _IBindCtx; }
        }

        [DispId(0)]
        public void RegisterObjectBound(object punk)
        {
            System.Runtime.InteropServices.ComTypes.IBindCtx __IBindCtx = _IBindCtx;
            // Both RegisterObjectBound overloads send their argument through
            // ClrUtils.UnwrapObject. A caller holding either a raw object or a ClrObject therefore
            // reaches the bind context with the same underlying object, and RevokeObjectBound
            // follows the same path so a revoke can match an earlier register.
            __IBindCtx.RegisterObjectBound(ClrUtils.UnwrapObject(punk));
        }

        [DispId(1)]
        public void RegisterObjectBound(ClrObject punk)
        {
            System.Runtime.InteropServices.ComTypes.IBindCtx __IBindCtx = _IBindCtx;
            __IBindCtx.RegisterObjectBound(ClrUtils.UnwrapObject(punk));
        }

        [DispId(2)]
        public void RevokeObjectBound(object punk)
        {
            System.Runtime.InteropServices.ComTypes.IBindCtx __IBindCtx = _IBindCtx;
            __IBindCtx.RevokeObjectBound(ClrUtils.UnwrapObject(punk));
        }

        [DispId(3)]
        public void RevokeObjectBound(ClrObject punk)
        {
            System.Runtime.InteropServices.ComTypes.IBindCtx __IBindCtx = _IBindCtx;
            __IBindCtx.RevokeObjectBound(ClrUtils.UnwrapObject(punk));
        }

        [DispId(4)]
        public void ReleaseBoundObjects()
        {
            System.Runtime.InteropServices.ComTypes.IBindCtx __IBindCtx = _IBindCtx;
            __IBindCtx.ReleaseBoundObjects();
        }

        [DispId(5)]
        public void SetBindOptions(ref BIND_OPTS pbindopts)
        {
            System.Runtime.InteropServices.ComTypes.IBindCtx __IBindCtx = _IBindCtx;
            // The options are copied into a System struct, passed by ref, and then converted back.
            // The caller's variable is thereby replaced with a wrapper built from the struct as
            // the bind context left it.
            System.Runtime.InteropServices.ComTypes.BIND_OPTS __pbindopts = (System.Runtime.InteropServices.ComTypes.BIND_OPTS)pbindopts;
            __IBindCtx.SetBindOptions(ref __pbindopts);
            pbindopts = (VallaRel.Runtime.InteropServices.ComTypes.BIND_OPTS)__pbindopts;
        }

        [DispId(6)]
        public void GetBindOptions(ref BIND_OPTS pbindopts)
        {
            System.Runtime.InteropServices.ComTypes.IBindCtx __IBindCtx = _IBindCtx;
            System.Runtime.InteropServices.ComTypes.BIND_OPTS __pbindopts = (System.Runtime.InteropServices.ComTypes.BIND_OPTS)pbindopts;
            __IBindCtx.GetBindOptions(ref __pbindopts);
            pbindopts = (VallaRel.Runtime.InteropServices.ComTypes.BIND_OPTS)__pbindopts;
        }

        [DispId(7)]
        public void GetRunningObjectTable(out IRunningObjectTable pprot)
        {
            System.Runtime.InteropServices.ComTypes.IBindCtx __IBindCtx = _IBindCtx;
            // The out parameter is written before the COM call. If that call throws, the caller's
            // variable already holds the ClrUtils.GetDefault value instead of staying unassigned.
            pprot = ClrUtils.GetDefault<IRunningObjectTable>();
            System.Runtime.InteropServices.ComTypes.IRunningObjectTable __pprot = ClrUtils.GetDefault<System.Runtime.InteropServices.ComTypes.IRunningObjectTable>();
            __IBindCtx.GetRunningObjectTable(out __pprot);
            // The raw table interface is rewrapped, so callers never see the System type directly.
            pprot = ClrUtils.Wrap<IRunningObjectTable>(__pprot);
        }

        [DispId(8)]
        public void RegisterObjectParam(string pszKey, object punk)
        {
            System.Runtime.InteropServices.ComTypes.IBindCtx __IBindCtx = _IBindCtx;
            string __pszKey = pszKey;
            __IBindCtx.RegisterObjectParam(__pszKey, ClrUtils.UnwrapObject(punk));
        }

        [DispId(9)]
        public void RegisterObjectParam(string pszKey, ClrObject punk)
        {
            System.Runtime.InteropServices.ComTypes.IBindCtx __IBindCtx = _IBindCtx;
            string __pszKey = pszKey;
            __IBindCtx.RegisterObjectParam(__pszKey, ClrUtils.UnwrapObject(punk));
        }

        [DispId(10)]
        public void GetObjectParam(string pszKey, out object ppunk)
        {
            System.Runtime.InteropServices.ComTypes.IBindCtx __IBindCtx = _IBindCtx;
            // The plain-object overload hands the caller's out variable straight to the bind
            // context, with no ClrUtils conversion.
            __IBindCtx.GetObjectParam(pszKey, out ppunk);
        }

        [DispId(11)]
        public void GetObjectParam(string pszKey, out ClrObject ppunk)
        {
            System.Runtime.InteropServices.ComTypes.IBindCtx __IBindCtx = _IBindCtx;
            object ___ppunk;
            // The ClrObject overload receives into a local first, because the interface's out
            // parameter is typed object. The result is then converted with ClrUtils.AsClrObject.
            __IBindCtx.GetObjectParam(pszKey, out ___ppunk);
            ppunk = ClrUtils.AsClrObject(___ppunk);
        }

        [DispId(12)]
        public void EnumObjectParam(out IEnumString ppenum)
        {
            System.Runtime.InteropServices.ComTypes.IBindCtx __IBindCtx = _IBindCtx;
            // Same default-then-rewrap order as GetRunningObjectTable, applied to the string
            // enumerator.
            ppenum = ClrUtils.GetDefault<IEnumString>();
            System.Runtime.InteropServices.ComTypes.IEnumString __ppenum = ClrUtils.GetDefault<System.Runtime.InteropServices.ComTypes.IEnumString>();
            __IBindCtx.EnumObjectParam(out __ppenum);
            ppenum = ClrUtils.Wrap<IEnumString>(__ppenum);
        }

        [DispId(13)]
        public int RevokeObjectParam(string pszKey)
        {
            System.Runtime.InteropServices.ComTypes.IBindCtx __IBindCtx = _IBindCtx;
            string __pszKey = pszKey;
            // The int status from the bind context is returned unchanged. No exception is raised
            // here for a non-success value.
            return __IBindCtx.RevokeObjectParam(__pszKey);
        }

        [DispId(14)]
        public new Type GetType()
        {
            System.Runtime.InteropServices.ComTypes.IBindCtx __IBindCtx = _IBindCtx;
            // This hides object.GetType and reports the held bind context's runtime type.
            // GetWrappedType, by contrast, reports this wrapper's type.
            return __IBindCtx.GetType();
        }

        [DispId(15)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(16)]
        public object Unwrap()
        {
            System.Runtime.InteropServices.ComTypes.IBindCtx __IBindCtx = _IBindCtx;
            return __IBindCtx;
        }

        [DispId(17)]
        public IntPtr AsPointer()
        {
            System.Runtime.InteropServices.ComTypes.IBindCtx __IBindCtx = _IBindCtx;
            return ClrUtils.AsPointer(__IBindCtx);
        }

        [DispId(18)]
        public ClrObject AsClrObject()
        {
            System.Runtime.InteropServices.ComTypes.IBindCtx __IBindCtx = _IBindCtx;
            return ClrUtils.AsClrObject(__IBindCtx);
        }
    }
}
