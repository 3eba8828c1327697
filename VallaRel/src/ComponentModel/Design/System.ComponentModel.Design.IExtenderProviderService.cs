/*
 * Lets VallaRel callers register and unregister extender providers with a framework extender
 * provider service. Add and remove both hand the service the framework provider produced by
 * ClrUtils.UnWrap, so the service sees the same kind of object in each call. The rest of the type
 * converts to and from ClrObject and exposes the wrapped service.
 */
using VallaRel.Common;
using System;

namespace VallaRel.ComponentModel.Design
{
    /// <summary>
    /// Wraps IExtenderProviderService; providers are passed in as VallaRel wrappers and unwrapped
    /// to the framework interface.
    /// </summary>
    public class IExtenderProviderService : IClrObject
    {
        private System.ComponentModel.Design.IExtenderProviderService _IExtenderProviderService;
        public IExtenderProviderService(System.ComponentModel.Design.IExtenderProviderService iExtenderProviderService)
        {
            _IExtenderProviderService = iExtenderProviderService;
        }
        public static implicit operator IExtenderProviderService(ClrObject rObject)
        {
            // A null ClrObject gives null; otherwise the unwrapped object is cast to the framework
            // interface.
            if (rObject != null) return new IExtenderProviderService((System.ComponentModel.Design.IExtenderProviderService)ClrUtils.UnwrapObject(rObject)); return default(IExtenderProviderService);
        }
        public static implicit operator ClrObject(IExtenderProviderService iExtenderProviderService)
        {
            if (iExtenderProviderService != null) return ClrUtils.AsClrObject(iExtenderProviderService._IExtenderProviderService); return default(ClrObject);
        }

        internal System.ComponentModel.Design.IExtenderProviderService AsObject
        {
            get => _IExtenderProviderService;
        }
        [System.Runtime.InteropServices.DispId(0)]
        public void AddExtenderProvider(VallaRel.ComponentModel.IExtenderProvider provider)
        {
            // UnWrap is asked for System.ComponentModel.IExtenderProvider, the parameter type the
            // framework method takes.
            _IExtenderProviderService.AddExtenderProvider(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.IExtenderProvider>(provider));
        }
        [System.Runtime.InteropServices.DispId(1)]
        public void RemoveExtenderProvider(VallaRel.ComponentModel.IExtenderProvider provider)
        {
            // Removal goes through the same UnWrap call as AddExtenderProvider, so the service is
            // given the framework provider rather than the VallaRel wrapper.
            _IExtenderProviderService.RemoveExtenderProvider(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.IExtenderProvider>(provider));
        }
        #region IObject
        [System.Runtime.InteropServices.DispId(2)]
        public Type GetType()
        {
            // Type of the wrapped service. GetWrappedType gives this wrapper's type from
            // base.GetType().
            return (Type)_IExtenderProviderService.GetType();
        }
        [System.Runtime.InteropServices.DispId(3)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(4)]
        public object Unwrap()
        {
            return _IExtenderProviderService;
        }
        #endregion
        #region IClrObject
        [System.Runtime.InteropServices.DispId(5)]
        public IntPtr AsPointer()
        {
            // The pointer and the ClrObject are built from the underlying service.
            return ClrUtils.AsPointer(_IExtenderProviderService);
        }
        [System.Runtime.InteropServices.DispId(6)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IExtenderProviderService);
        }
        #endregion


    }
}
