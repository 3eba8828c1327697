/*
 * Wraps an object implementing System.EnterpriseServices.IAsyncErrorNotify so it can be handled as
 * an IClrObject and called through COM dispatch ids. Only ClrObject conversions exist, and they
 * map null to null. OnError forwards the HRESULT unchanged to the wrapped object.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.EnterpriseServices
{
    using EnterpriseServices = global::System.EnterpriseServices;

    public class IAsyncErrorNotify : IClrObject
    {
        private EnterpriseServices.IAsyncErrorNotify _IAsyncErrorNotify;


        public IAsyncErrorNotify(EnterpriseServices.IAsyncErrorNotify iAsyncErrorNotify)
        {
            _IAsyncErrorNotify = iAsyncErrorNotify;
        }

        /// <summary>
        /// The result of UnwrapObject is cast to the interface, so an object that does not
        /// implement it throws InvalidCastException.
        /// </summary>
        public static implicit operator IAsyncErrorNotify(ClrObject rObject)
        {
            if (rObject != null)
                return new IAsyncErrorNotify((EnterpriseServices.IAsyncErrorNotify)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(IAsyncErrorNotify iAsyncErrorNotify)
        {
            if (iAsyncErrorNotify != null)
                return iAsyncErrorNotify._IAsyncErrorNotify.AsClrObject();
            return null;
        }

        /// <summary>
        /// The only route from this wrapper to the framework interface type, because no implicit
        /// conversion to it is declared.
        /// </summary>
        internal EnterpriseServices.IAsyncErrorNotify AsObject
        {
            get
            {
                return _IAsyncErrorNotify;
            }
        }

        [DispId(0)]
        public void OnError(Int32 hresult)
        {
            _IAsyncErrorNotify.OnError(hresult);
        }

        /// <summary>
        /// Reports the runtime class of the wrapped implementation, not the interface type.
        /// </summary>
        [DispId(1)]
        new public Type GetType()
        {
            return _IAsyncErrorNotify.GetType();
        }

        /// <summary>
        /// base.GetType() is the non-virtual object.GetType, so this returns the wrapper class's
        /// own type.
        /// </summary>
        [DispId(2)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(3)]
        public object Unwrap()
        {
            return _IAsyncErrorNotify;
        }

        [DispId(4)]
        public IntPtr AsPointer()
        {
            return _IAsyncErrorNotify.AsPointer();
        }

        [DispId(5)]
        public ClrObject AsClrObject()
        {
            return _IAsyncErrorNotify.AsClrObject();
        }
    }
}
