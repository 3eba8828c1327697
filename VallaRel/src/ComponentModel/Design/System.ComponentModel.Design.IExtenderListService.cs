/*
 * Adapts a framework extender list service so VallaRel callers can fetch its extender providers as
 * a VallaRel array wrapper. The constructor stores the framework object, and GetExtenderProviders
 * forwards to it and converts the returned array by an explicit cast. The other members convert to
 * and from ClrObject or expose the wrapped object.
 */
using VallaRel.Common;
using System;

namespace VallaRel.ComponentModel.Design
{
    public class IExtenderListService : IClrObject
    {
        private System.ComponentModel.Design.IExtenderListService _IExtenderListService;
        public IExtenderListService(System.ComponentModel.Design.IExtenderListService iExtenderListService)
        {
            _IExtenderListService = iExtenderListService;
        }
        public static implicit operator IExtenderListService(ClrObject rObject)
        {
            // A null ClrObject gives null; otherwise the unwrapped object is cast to the framework
            // interface, which throws InvalidCastException if it does not implement it.
            if (rObject != null) return new IExtenderListService((System.ComponentModel.Design.IExtenderListService)ClrUtils.UnwrapObject(rObject)); return default(IExtenderListService);
        }
        public static implicit operator ClrObject(IExtenderListService iExtenderListService)
        {
            if (iExtenderListService != null) return ClrUtils.AsClrObject(iExtenderListService._IExtenderListService); return default(ClrObject);
        }

        internal System.ComponentModel.Design.IExtenderListService AsObject
        {
            get => _IExtenderListService;
        }
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.ComponentModel.IExtenderProviderArray GetExtenderProviders()
        {
            // The framework provider array is converted by the explicit cast to
            // IExtenderProviderArray on every call, and nothing is cached here.
            return (VallaRel.ComponentModel.IExtenderProviderArray)_IExtenderListService.GetExtenderProviders();
        }
        #region IObject
        [System.Runtime.InteropServices.DispId(1)]
        public Type GetType()
        {
            // Type of the wrapped service. GetWrappedType gives the type from base.GetType() for
            // this wrapper.
            return (Type)_IExtenderListService.GetType();
        }
        [System.Runtime.InteropServices.DispId(2)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(3)]
        public object Unwrap()
        {
            return _IExtenderListService;
        }
        #endregion
        #region IClrObject
        [System.Runtime.InteropServices.DispId(4)]
        public IntPtr AsPointer()
        {
            // The pointer and the ClrObject come from the underlying service, not from this
            // wrapper.
            return ClrUtils.AsPointer(_IExtenderListService);
        }
        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IExtenderListService);
        }
        #endregion
    }
}
