/*
 * Wraps any framework IDesignerOptionService implementation so option values can be read and
 * written by page name and value name through ClrObject handles and COM dispatch IDs. C# forbids
 * user-defined conversions to or from interface types, so only the ClrObject conversions exist
 * here. Code elsewhere in the assembly reaches the inner service through the internal AsObject
 * property. Each read or write is a direct call on that one service.
 */
using System;
using System.ComponentModel.Design;
using VallaRel;
using VallaRel.Common;

namespace VallaRel.ComponentModel.Design { 
    public class IDesignerOptionService : IClrObject {
        /// <summary>
        /// Typed as the interface, so GetType below reports whichever concrete class implements it.
        /// </summary>
        private System.ComponentModel.Design.IDesignerOptionService _IDesignerOptionService;

        public IDesignerOptionService(System.ComponentModel.Design.IDesignerOptionService iDesignerOptionService) {
            _IDesignerOptionService = iDesignerOptionService;
        }

        public static implicit operator VallaRel.ComponentModel.Design.IDesignerOptionService(ClrObject rObject)
        {
            if (rObject != null)
            {
                // If the unwrapped object does not implement IDesignerOptionService, the direct
                // cast throws InvalidCastException.
                return new VallaRel.ComponentModel.Design.IDesignerOptionService((System.ComponentModel.Design.IDesignerOptionService)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(VallaRel.ComponentModel.Design.IDesignerOptionService iDesignerOptionService)
        {
            if (iDesignerOptionService != null)
            {
                return ClrUtils.AsClrObject(iDesignerOptionService._IDesignerOptionService);
            }
            return null;
        }

        internal System.ComponentModel.Design.IDesignerOptionService AsObject {
            get {
                return _IDesignerOptionService;
            }
        }

        /// <summary>
        /// Returns the value as a plain object; GetOptionValue_ runs the same lookup and returns
        /// the result as a ClrObject handle instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public object GetOptionValue(string pageName, string valueName) {
            return _IDesignerOptionService.GetOptionValue(pageName, valueName);
        }

        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject GetOptionValue_(string pageName, string valueName) {
            return ClrUtils.AsClrObject(_IDesignerOptionService.GetOptionValue(pageName, valueName));
        }

        [System.Runtime.InteropServices.DispId(2)]
        public void SetOptionValue(string pageName, string valueName, object value) {
            // value goes through ClrUtils.UnwrapObject before the service receives it, and the
            // ClrObject overload below does the same, so both forms reach the service in the same
            // way.
            _IDesignerOptionService.SetOptionValue(pageName, valueName, ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public void SetOptionValue(string pageName, string valueName, ClrObject value) {
            _IDesignerOptionService.SetOptionValue(pageName, valueName, ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public Type GetType() {
            return (System.Type)_IDesignerOptionService.GetType();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public Type GetWrappedType() {
            return (System.Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public object Unwrap() {
            return (_IDesignerOptionService);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_IDesignerOptionService);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_IDesignerOptionService);
        }


    }
}
