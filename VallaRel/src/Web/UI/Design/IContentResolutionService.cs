/*
 * Adapts a framework IContentResolutionService for COM clients. Because the wrapped type is an
 * interface, the class offers a constructor and ClrObject conversions but no implicit operators to
 * or from the framework type, which C# forbids for interfaces. Content definitions come back
 * wrapped as the library's IDictionary. Designer state is passed in and out as the framework
 * ContentDesignerState enum without conversion. Code in this assembly reaches the wrapped service
 * through the internal AsObject property.
 */
using System;

namespace VallaRel.Web.UI.Design
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("A184AFDA-0F3B-46E2-AF2A-B8556668ECC7")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IIContentResolutionService { }

    /// <summary>
    /// Event source interface with no members; the wrapper raises no COM events of its own.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("DC9C6C22-4214-4DCD-8069-FBAACE5D0941")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IIContentResolutionServiceEvents { }

    /// <summary>
    /// Summary for IContentResolutionService
    /// </summary>
    [System.Runtime.InteropServices.Guid("DF961323-D370-46B2-B100-42AA206B29CF")]
    [System.Runtime.InteropServices.ProgId("VallaRel.BeldaTec_Interface_IContentResolutionService")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComDefaultInterfaceAttribute(typeof(VallaRel.Web.UI.Design.IIContentResolutionService))]
    [System.Runtime.InteropServices.ComSourceInterfaces(typeof(VallaRel.Web.UI.Design.IIContentResolutionServiceEvents))]
    public class IContentResolutionService : IClrObject
    {
        /// <summary>
        /// IContentResolutionService object
        /// </summary>
        private System.Web.UI.Design.IContentResolutionService _IContentResolutionService;

        /// <summary>
        /// IContentResolutionService
        /// </summary>
        /// <param name="iContentResolutionService">IContentResolutionService</param>
        public IContentResolutionService(System.Web.UI.Design.IContentResolutionService iContentResolutionService)
        {
            // The service is stored without a null check, so every forwarding member would throw
            // NullReferenceException on a null service.
            _IContentResolutionService = iContentResolutionService;
        }
        #region IIContentResolutionService implementation
        /// <summary>
        /// Unwraps the ClrObject and casts it to the framework service interface. A null ClrObject
        /// gives a null wrapper.
        /// </summary>
        public static implicit operator IContentResolutionService(ClrObject rObject) => (rObject != (ClrObject)null) ? new IContentResolutionService((System.Web.UI.Design.IContentResolutionService)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : (IContentResolutionService)null;
        /// <summary>
        /// The ClrObject wraps the held service, not this wrapper.
        /// </summary>
        public static implicit operator ClrObject(IContentResolutionService iContentResolutionService) => (iContentResolutionService != null) ? VallaRel.Common.ClrUtils.AsClrObject(iContentResolutionService._IContentResolutionService) : (ClrObject)null;
        /// <summary>
        /// Gives code in this assembly the held service reference. This is the route that other
        /// wrappers provide through an implicit operator, which an interface type cannot have.
        /// </summary>
        internal System.Web.UI.Design.IContentResolutionService AsObject => _IContentResolutionService;
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Collections.IDictionary ContentDefinitions
        {
            get
            {
                // A fresh Wrap on every read, targeting the library's IDictionary interface,
                // because a cast operator cannot convert to an interface.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_IContentResolutionService.ContentDefinitions);
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public System.Web.UI.Design.ContentDesignerState GetContentDesignerState(string identifier)
        {
            // The identifier and the returned enum pass through unchanged. What an unknown
            // identifier produces is decided by the wrapped service.
            return _IContentResolutionService.GetContentDesignerState(identifier);
        }
        [System.Runtime.InteropServices.DispId(2)]
        public void SetContentDesignerState(string identifier, System.Web.UI.Design.ContentDesignerState state)
        {
            // Pairs with GetContentDesignerState; the same identifier string is the key for both.
            _IContentResolutionService.SetContentDesignerState(identifier, state);
        }
        [System.Runtime.InteropServices.DispId(3)]
        public new Type GetType() => (Type)(_IContentResolutionService.GetType());
        [System.Runtime.InteropServices.DispId(4)]
        public Type GetWrappedType() => (Type)base.GetType();
        /// <summary>
        /// Returns the held service reference as object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public object Unwrap() => _IContentResolutionService;
        [System.Runtime.InteropServices.DispId(6)]
        public IntPtr AsPointer() => VallaRel.Common.ClrUtils.AsPointer(_IContentResolutionService);
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject AsClrObject() => VallaRel.Common.ClrUtils.AsClrObject(_IContentResolutionService);
        #endregion IIContentResolutionService implementation
    }
}
