/*
 * Lets VallaRel callers open the Web Forms designer's color and URL builder dialogs through a
 * wrapped System.Web.UI.Design.IWebFormsBuilderUIService. Each builder call converts the VallaRel
 * owner control to a System.Windows.Forms.Control and forwards the strings unchanged. It returns
 * the service's string result. The other members convert between the wrapper, ClrObject handles
 * and the raw instance.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Web.UI.Design
{
    public class IWebFormsBuilderUIService : IClrObject
    {
        /// <summary>
        /// The wrapper keeps no state beyond this reference. It is set once by the constructor.
        /// </summary>
        System.Web.UI.Design.IWebFormsBuilderUIService _IWebFormsBuilderUIService = null;

        public IWebFormsBuilderUIService (System.Web.UI.Design.IWebFormsBuilderUIService iWebFormsBuilderUIService)
        {
            _IWebFormsBuilderUIService = iWebFormsBuilderUIService;
        }

        public static implicit operator IWebFormsBuilderUIService (ClrObject rObject)
        {
            // A null handle gives a null wrapper. A handle wrapping some other type makes the
            // explicit cast throw InvalidCastException.
            return rObject != null ? new IWebFormsBuilderUIService ((System.Web.UI.Design.IWebFormsBuilderUIService)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject (IWebFormsBuilderUIService iWebFormsBuilderUIService)
        {
            return iWebFormsBuilderUIService != null ? ClrUtils.AsClrObject(iWebFormsBuilderUIService._IWebFormsBuilderUIService) : null;
        }

        internal System.Web.UI.Design.IWebFormsBuilderUIService AsObject
        {
            get {return _IWebFormsBuilderUIService;}
        }

        [DispId(0)]
        public string BuildColor(VallaRel.Windows.Forms.Control owner, string initialColor)
        {
            return _IWebFormsBuilderUIService.BuildColor((System.Windows.Forms.Control)owner, initialColor);
        }

        /// <summary>
        /// The options parameter already has the framework UrlBuilderOptions type, so its cast
        /// changes nothing. Only the owner control needs converting before the call.
        /// </summary>
        [DispId(1)]
        public string BuildUrl(VallaRel.Windows.Forms.Control owner, string initialUrl, string baseUrl, string caption, string filter, System.Web.UI.Design.UrlBuilderOptions options)
        {
            return _IWebFormsBuilderUIService.BuildUrl((System.Windows.Forms.Control)owner, initialUrl, baseUrl, caption, filter, (System.Web.UI.Design.UrlBuilderOptions)options);
        }

        [DispId(2)]
        new public VallaRel.Type GetType()
        {
            return (System.Type)((System.Object)_IWebFormsBuilderUIService).GetType();
        }

        /// <summary>
        /// Reports the wrapper's own runtime type; GetType above reports the wrapped service's type
        /// instead.
        /// </summary>
        [DispId(3)]
        public System.Type GetWrappedType()
        {
            return (System.Type)((System.Object)this).GetType();
        }

        [DispId(4)]
        public object Unwrap()
        {
            return (object)_IWebFormsBuilderUIService;
        }

        /// <summary>
        /// AsPointer and AsClrObject both pass the wrapped instance to ClrUtils, never this
        /// wrapper.
        /// </summary>
        [DispId(5)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IWebFormsBuilderUIService);
        }

        [DispId(6)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IWebFormsBuilderUIService);
        }
    }
} // end of namespace VallaRel.Web.UI.Design
