/*
 * Wraps a System.Web.UI.Design DataGridComponentEditor for use through the VallaRel type system
 * and by late-bound callers, with every member forwarding to one held editor. The EditComponent
 * overloads come in pairs that differ only in whether the component is a plain object or a
 * ClrObject. Both forms unwrap the component and return the framework's bool result directly.
 * Context and parent window arguments are first unwrapped to their System.ComponentModel and
 * System.Windows.Forms interfaces. Implicit operators convert to and from the framework editor and
 * ClrObject, and map null to null.
 */
using System;
using System.ComponentModel;

namespace VallaRel.Web.UI.Design.WebControls {
    public class DataGridComponentEditor : IClrObject {
        /// <summary>
        /// The framework editor that all calls delegate to; only the constructors assign it.
        /// </summary>
        private System.Web.UI.Design.WebControls.DataGridComponentEditor _DataGridComponentEditor;

        /// <summary>
        /// Stores the argument without a null check of its own; a null here first fails when a
        /// member dereferences the field.
        /// </summary>
        public DataGridComponentEditor(System.Web.UI.Design.WebControls.DataGridComponentEditor dataGridComponentEditor) {
            _DataGridComponentEditor = dataGridComponentEditor;
        }

        public DataGridComponentEditor() {
            _DataGridComponentEditor = new System.Web.UI.Design.WebControls.DataGridComponentEditor();
        }

        /// <summary>
        /// The page index is passed unchanged to the framework constructor; this wrapper does no
        /// range check.
        /// </summary>
        public DataGridComponentEditor(int initialPage) {
            _DataGridComponentEditor = new System.Web.UI.Design.WebControls.DataGridComponentEditor(initialPage);
        }

        /// <summary>
        /// Unwraps a BaseDataListComponentEditor wrapper to this concrete editor type and chains to
        /// the storing constructor, so a wrapper held as the base type can be used as a DataGrid
        /// editor again.
        /// </summary>
        public DataGridComponentEditor(VallaRel.Web.UI.Design.WebControls.BaseDataListComponentEditor basedatalistcomponenteditor) : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.WebControls.DataGridComponentEditor>(basedatalistcomponenteditor)) {
        }

        /// <summary>
        /// Each conversion creates a fresh wrapper, so two conversions of one editor give different
        /// wrapper objects that share the same instance.
        /// </summary>
        public static implicit operator DataGridComponentEditor(System.Web.UI.Design.WebControls.DataGridComponentEditor dataGridComponentEditor) {
            if (dataGridComponentEditor != null) {
                return new DataGridComponentEditor(dataGridComponentEditor);
            }
            return null;
        }

        public static implicit operator System.Web.UI.Design.WebControls.DataGridComponentEditor(DataGridComponentEditor dataGridComponentEditor) {
            if (dataGridComponentEditor != null) {
                return dataGridComponentEditor._DataGridComponentEditor;
            }
            return null;
        }

        public static implicit operator DataGridComponentEditor(ClrObject rObject) {
            if (rObject != (ClrObject)null) {
                // If the ClrObject holds anything other than this editor type, the cast throws
                // InvalidCastException.
                return new DataGridComponentEditor((System.Web.UI.Design.WebControls.DataGridComponentEditor)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(DataGridComponentEditor dataGridComponentEditor) {
            if (dataGridComponentEditor != null) {
                return VallaRel.Common.ClrUtils.AsClrObject(dataGridComponentEditor._DataGridComponentEditor);
            }
            return null;
        }

        /// <summary>
        /// Dispatch identifiers here run from 0 to 17 and are numbered separately from the column
        /// collection editor's; late-bound callers depend on them staying fixed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool EditComponent(VallaRel.ComponentModel.ITypeDescriptorContext context, object obj, VallaRel.Windows.Forms.IWin32Window parent) {
            // All three arguments are unwrapped, and the bool returned by the framework editor is
            // passed back as is.
            return _DataGridComponentEditor.EditComponent(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(obj), VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.IWin32Window>(parent));
        }

        [System.Runtime.InteropServices.DispId(1)]
        public bool EditComponent(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject obj, VallaRel.Windows.Forms.IWin32Window parent) {
            return _DataGridComponentEditor.EditComponent(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(obj), VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.IWin32Window>(parent));
        }

        /// <summary>
        /// Without a parent window, only the context and the component are forwarded, to the
        /// framework's two-argument overload.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public bool EditComponent(VallaRel.ComponentModel.ITypeDescriptorContext context, object component) {
            return _DataGridComponentEditor.EditComponent(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(component));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool EditComponent(VallaRel.ComponentModel.ITypeDescriptorContext context, ClrObject component) {
            return _DataGridComponentEditor.EditComponent(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnwrapObject(component));
        }

        /// <summary>
        /// Passes the component and the owner window, with no descriptor context.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public bool EditComponent(object component, VallaRel.Windows.Forms.IWin32Window owner) {
            return _DataGridComponentEditor.EditComponent(VallaRel.Common.ClrUtils.UnwrapObject(component), VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.IWin32Window>(owner));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool EditComponent(ClrObject component, VallaRel.Windows.Forms.IWin32Window owner) {
            return _DataGridComponentEditor.EditComponent(VallaRel.Common.ClrUtils.UnwrapObject(component), VallaRel.Common.ClrUtils.UnWrap<System.Windows.Forms.IWin32Window>(owner));
        }

        /// <summary>
        /// The single-argument form forwards only the component.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public bool EditComponent(object component) {
            return _DataGridComponentEditor.EditComponent(VallaRel.Common.ClrUtils.UnwrapObject(component));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool EditComponent(ClrObject component) {
            return _DataGridComponentEditor.EditComponent(VallaRel.Common.ClrUtils.UnwrapObject(component));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString() {
            return _DataGridComponentEditor.ToString();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override bool Equals(object obj) {
            // The held editor decides equality against the unwrapped argument, so wrapper identity
            // plays no part.
            return _DataGridComponentEditor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(10)]
        public bool Equals(ClrObject obj) {
            return _DataGridComponentEditor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override int GetHashCode() {
            // Hashes the held editor, consistent with Equals, which defers to the same instance.
            return _DataGridComponentEditor.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.Web.UI.Design.WebControls.BaseDataListComponentEditor AsBaseDataListComponentEditor() {
            // Wraps the same held instance as the base-class wrapper without creating a new
            // framework editor.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.Design.WebControls.BaseDataListComponentEditor>(_DataGridComponentEditor);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public new Type GetType() {
            // Reports the held editor's runtime type and hides object.GetType; GetWrappedType
            // below gives the wrapper's own type instead.
            return _DataGridComponentEditor.GetType();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType() {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap() {
            // Returns the held reference itself, the same one that the framework-typed implicit
            // operator yields.
            return _DataGridComponentEditor;
        }

        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_DataGridComponentEditor);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_DataGridComponentEditor);
        }
    }
}
