/*
 * Wraps the framework editor service that opens drop-downs and modal dialogs for a property
 * editor. Its three operations forward to the stored service. Only the constructor and the
 * ClrObject conversion create instances, and the internal AsObject property gives code in the same
 * assembly the raw service.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Windows.Forms.Design
{

    public class IWindowsFormsEditorService : IClrObject
    {
        private System.Windows.Forms.Design.IWindowsFormsEditorService _IWindowsFormsEditorService;

        public IWindowsFormsEditorService(System.Windows.Forms.Design.IWindowsFormsEditorService iWindowsFormsEditorService)
        {
            _IWindowsFormsEditorService = iWindowsFormsEditorService;
        }

        /// <summary>
        /// The cast requires the object behind the handle to implement the framework
        /// IWindowsFormsEditorService; a null handle gives null.
        /// </summary>
        public static implicit operator IWindowsFormsEditorService(ClrObject rObject)
        {
            if (rObject != null)
                return new IWindowsFormsEditorService((System.Windows.Forms.Design.IWindowsFormsEditorService)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(IWindowsFormsEditorService iWindowsFormsEditorService)
        {
            if (iWindowsFormsEditorService != null)
                return ClrUtils.AsClrObject(iWindowsFormsEditorService._IWindowsFormsEditorService);
            return null;
        }

        /// <summary>
        /// Lets code in this assembly reach the raw service without going through Unwrap and a
        /// cast.
        /// </summary>
        internal System.Windows.Forms.Design.IWindowsFormsEditorService AsObject
        {
            get { return _IWindowsFormsEditorService; }
        }

        [DispId(0)]
        public void CloseDropDown()
        {
            _IWindowsFormsEditorService.CloseDropDown();
        }
        [DispId(1)]
        public void DropDownControl(Control control)
        {
            _IWindowsFormsEditorService.DropDownControl(control);
        }
        /// <summary>
        /// The Form in scope becomes the framework form by implicit conversion, and the framework
        /// DialogResult is returned unchanged.
        /// </summary>
        [DispId(2)]
        public System.Windows.Forms.DialogResult ShowDialog(Form dialog)
        {
            return _IWindowsFormsEditorService.ShowDialog(dialog);
        }

        [DispId(3)]
        public Type GetType()
        {
            return _IWindowsFormsEditorService.GetType();
        }
        [DispId(4)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(5)]
        public object Unwrap()
        {
            return _IWindowsFormsEditorService;
        }
        [DispId(6)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IWindowsFormsEditorService);
        }
        [DispId(7)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IWindowsFormsEditorService);
        }
    }
}
