/*
 * Wraps one System.Web.UI.Design.IWebAdministrationService instance so callers that work with
 * VallaRel types and ClrObject handles can use it. Implicit conversions move between the wrapper
 * and ClrObject. Start converts its VallaRel dictionary to System.Collections.IDictionary and then
 * forwards the call. The remaining members report types or hand out the held instance as a raw
 * object, a pointer or a ClrObject.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Web.UI.Design
{
    public class IWebAdministrationService : IClrObject
    {
        /// <summary>
        /// Assigned only by the constructor and never changed. If a null was passed in, members
        /// that dereference it throw NullReferenceException.
        /// </summary>
        System.Web.UI.Design.IWebAdministrationService _IWebAdministrationService = null;

        public IWebAdministrationService (System.Web.UI.Design.IWebAdministrationService iWebAdministrationService)
        {
            _IWebAdministrationService = iWebAdministrationService;
        }

        public static implicit operator IWebAdministrationService (ClrObject rObject)
        {
            // A null handle gives a null wrapper. Otherwise the unwrapped object must be an
            // IWebAdministrationService, or the explicit cast throws InvalidCastException.
            return rObject != null ? new IWebAdministrationService ((System.Web.UI.Design.IWebAdministrationService)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject (IWebAdministrationService iWebAdministrationService)
        {
            return iWebAdministrationService != null ? ClrUtils.AsClrObject(iWebAdministrationService._IWebAdministrationService) : null;
        }

        internal System.Web.UI.Design.IWebAdministrationService AsObject
        {
            get {return _IWebAdministrationService;}
        }

        [DispId(0)]
        public void Start(VallaRel.Collections.IDictionary arguments)
        {
            _IWebAdministrationService.Start(ClrUtils.UnWrap<System.Collections.IDictionary>(arguments));
        }

        /// <summary>
        /// Hides Object.GetType so callers see the runtime type of the wrapped instance.
        /// GetWrappedType below does the opposite and reports this wrapper's own type.
        /// </summary>
        [DispId(1)]
        new public VallaRel.Type GetType()
        {
            return (System.Type)((System.Object)_IWebAdministrationService).GetType();
        }

        [DispId(2)]
        public System.Type GetWrappedType()
        {
            return (System.Type)((System.Object)this).GetType();
        }

        [DispId(3)]
        public object Unwrap()
        {
            return (object)_IWebAdministrationService;
        }

        [DispId(4)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IWebAdministrationService);
        }

        [DispId(5)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IWebAdministrationService);
        }
    }
} // end of namespace VallaRel.Web.UI.Design
