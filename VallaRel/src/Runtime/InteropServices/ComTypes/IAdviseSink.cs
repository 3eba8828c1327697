/*
 * Wraps a COM advise sink so VallaRel code can call it through IClrObject. Each DispId-tagged
 * method reads the one held interface reference and forwards the call to it. Before forwarding,
 * VallaRel wrapper arguments are converted to their System types. The conversions to and from
 * ClrObject let the wrapper pass through ClrUtils-based code.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices.ComTypes;
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace VallaRel.Runtime.InteropServices.ComTypes
{
    public class IAdviseSink : IClrObject
    {
        /// <summary>
        /// Set only by the constructor, which does no null check, so a null here shows up as a
        /// NullReferenceException at the first forwarded call.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IAdviseSink _IAdviseSink;

        public IAdviseSink(System.Runtime.InteropServices.ComTypes.IAdviseSink iAdviseSink)
        {
            _IAdviseSink = iAdviseSink;
        }

        /// <summary>
        /// A null ClrObject gives a null wrapper. Otherwise the unwrapped object is cast to the
        /// interface, and that cast throws InvalidCastException if the object does not implement
        /// it.
        /// </summary>
        public static implicit operator IAdviseSink(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new IAdviseSink((System.Runtime.InteropServices.ComTypes.IAdviseSink)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(IAdviseSink iAdviseSink)
        {
            if (iAdviseSink != null)
            {
                return ClrUtils.AsClrObject(iAdviseSink._IAdviseSink);
            }
            return null;
        }

        internal System.Runtime.InteropServices.ComTypes.IAdviseSink AsObject
        {
            get { return _IAdviseSink; }
        }

        [DispId(0)]
        public void OnDataChange(ref FORMATETC format, ref STGMEDIUM stgmedium)
        {
            System.Runtime.InteropServices.ComTypes.IAdviseSink __IAdviseSink = _IAdviseSink;
            // Both wrappers are turned into System structs so the sink can receive them by ref.
            // After the call, the caller's variables are reassigned from the structs as the sink
            // left them, so the wrapper objects passed in are replaced rather than updated.
            System.Runtime.InteropServices.ComTypes.FORMATETC __format = (System.Runtime.InteropServices.ComTypes.FORMATETC)format;
            System.Runtime.InteropServices.ComTypes.STGMEDIUM __stgmedium = (System.Runtime.InteropServices.ComTypes.STGMEDIUM)stgmedium;
            __IAdviseSink.OnDataChange(ref __format, ref __stgmedium);
            format = (VallaRel.Runtime.InteropServices.ComTypes.FORMATETC)__format;
            stgmedium = (VallaRel.Runtime.InteropServices.ComTypes.STGMEDIUM)__stgmedium;
        }

        [DispId(1)]
        public void OnViewChange(int aspect, int index)
        {
            System.Runtime.InteropServices.ComTypes.IAdviseSink __IAdviseSink = _IAdviseSink;
            int __aspect = aspect;
            int __index = index;
            __IAdviseSink.OnViewChange(__aspect, __index);
        }

        [DispId(2)]
        public void OnRename(IMoniker moniker)
        {
            System.Runtime.InteropServices.ComTypes.IAdviseSink __IAdviseSink = _IAdviseSink;
            // The VallaRel moniker wrapper goes through ClrUtils.UnWrap to reach the System
            // interface the sink expects.
            System.Runtime.InteropServices.ComTypes.IMoniker __moniker = ClrUtils.UnWrap<System.Runtime.InteropServices.ComTypes.IMoniker>(moniker);
            __IAdviseSink.OnRename(__moniker);
        }

        [DispId(3)]
        public void OnSave()
        {
            System.Runtime.InteropServices.ComTypes.IAdviseSink __IAdviseSink = _IAdviseSink;
            __IAdviseSink.OnSave();
        }

        [DispId(4)]
        public void OnClose()
        {
            System.Runtime.InteropServices.ComTypes.IAdviseSink __IAdviseSink = _IAdviseSink;
            __IAdviseSink.OnClose();
        }

        [DispId(5)]
        public new Type GetType()
        {
            System.Runtime.InteropServices.ComTypes.IAdviseSink __IAdviseSink = _IAdviseSink;
            return __IAdviseSink.GetType();
        }

        [DispId(6)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(7)]
        public object Unwrap()
        {
            System.Runtime.InteropServices.ComTypes.IAdviseSink __IAdviseSink = _IAdviseSink;
            return __IAdviseSink;
        }

        [DispId(8)]
        public IntPtr AsPointer()
        {
            System.Runtime.InteropServices.ComTypes.IAdviseSink __IAdviseSink = _IAdviseSink;
            return ClrUtils.AsPointer(__IAdviseSink);
        }

        [DispId(9)]
        public ClrObject AsClrObject()
        {
            System.Runtime.InteropServices.ComTypes.IAdviseSink __IAdviseSink = _IAdviseSink;
            return ClrUtils.AsClrObject(__IAdviseSink);
        }
    }
}
