/*
 * Wraps a framework ICompositeControlDesignerAccessor so that its one operation,
 * RecreateChildControls, and the IClrObject members can be reached by dispatch ID. Unlike the
 * other wrappers here, it has no parameterless constructor and converts only to and from
 * ClrObject, with null mapping to null. The internal AsObject property hands the raw interface to
 * other code in the assembly.
 */
using VallaRel.Common;
using System;

namespace VallaRel.Web.UI.WebControls
{
    public class ICompositeControlDesignerAccessor : IClrObject
    {
        private System.Web.UI.WebControls.ICompositeControlDesignerAccessor _ICompositeControlDesignerAccessor;
        public ICompositeControlDesignerAccessor(System.Web.UI.WebControls.ICompositeControlDesignerAccessor iCompositeControlDesignerAccessor) { this._ICompositeControlDesignerAccessor = iCompositeControlDesignerAccessor; }
        /// <summary>
        /// The cast throws InvalidCastException when the unwrapped object does not implement the
        /// framework interface.
        /// </summary>
        public static implicit operator ICompositeControlDesignerAccessor(ClrObject rObject) { if (rObject != null) { return new ICompositeControlDesignerAccessor((System.Web.UI.WebControls.ICompositeControlDesignerAccessor)ClrUtils.UnwrapObject(rObject)); } else { return null; } }
        public static implicit operator ClrObject(ICompositeControlDesignerAccessor iCompositeControlDesignerAccessor) { if (iCompositeControlDesignerAccessor != null) { return (ClrObject)iCompositeControlDesignerAccessor._ICompositeControlDesignerAccessor.AsClrObject(); } else { return null; } }
        internal System.Web.UI.WebControls.ICompositeControlDesignerAccessor AsObject { get { return _ICompositeControlDesignerAccessor; } }
        /// <summary>
        /// Forwards straight to the wrapped accessor. The wrapper adds no state or checks of its
        /// own.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public void RecreateChildControls() { _ICompositeControlDesignerAccessor.RecreateChildControls(); }
        /// <summary>
        /// Reports the wrapped object's type. GetWrappedType reports the wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public Type GetType() { return _ICompositeControlDesignerAccessor.GetType(); }
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public Type GetWrappedType() { return base.GetType(); }
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public object Unwrap() { return _ICompositeControlDesignerAccessor; }
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public IntPtr AsPointer() { return _ICompositeControlDesignerAccessor.AsPointer(); }
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public ClrObject AsClrObject() { return _ICompositeControlDesignerAccessor.AsClrObject(); }
    }
}
