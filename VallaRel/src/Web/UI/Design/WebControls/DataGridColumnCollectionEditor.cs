/*
 * Wraps a System.Web.UI.Design DataGridColumnCollectionEditor so that it can be called through the
 * VallaRel type system and by late-bound callers. Every member forwards to the single held editor
 * instance. Arguments of VallaRel types are unwrapped to their framework types on the way in, and
 * the ClrObject overloads wrap the result again on the way out. The implicit operators convert
 * between the wrapper, the framework editor and ClrObject, and map null to null in each direction.
 * Members that return bool, an enum or void pass the framework result through unchanged.
 */
using System;
using System.Drawing.Design;

namespace VallaRel.Web.UI.Design.WebControls {
    public class DataGridColumnCollectionEditor : IClrObject {
        /// <summary>
        /// The one framework editor that every member delegates to; only the constructors assign
        /// it.
        /// </summary>
        private System.Web.UI.Design.WebControls.DataGridColumnCollectionEditor _DataGridColumnCollectionEditor;

        /// <summary>
        /// Stores the argument as given; the members below dereference it, so a null editor passed
        /// here shows up later as a NullReferenceException rather than here.
        /// </summary>
        public DataGridColumnCollectionEditor(System.Web.UI.Design.WebControls.DataGridColumnCollectionEditor dataGridColumnCollectionEditor) {
            _DataGridColumnCollectionEditor = dataGridColumnCollectionEditor;
        }

        public DataGridColumnCollectionEditor() {
            _DataGridColumnCollectionEditor = new System.Web.UI.Design.WebControls.DataGridColumnCollectionEditor();
        }

        /// <summary>
        /// Unwraps the UITypeEditor wrapper to the concrete column collection editor and chains to
        /// the storing constructor, so a wrapper held as its base type can be turned back into this
        /// type.
        /// </summary>
        public DataGridColumnCollectionEditor(VallaRel.Drawing.Design.UITypeEditor uitypeeditor) : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.WebControls.DataGridColumnCollectionEditor>(uitypeeditor)) {
        }

        /// <summary>
        /// Each conversion builds a new wrapper, so converting the same editor twice yields two
        /// distinct wrappers around one shared instance.
        /// </summary>
        public static implicit operator DataGridColumnCollectionEditor(System.Web.UI.Design.WebControls.DataGridColumnCollectionEditor dataGridColumnCollectionEditor) {
            if (dataGridColumnCollectionEditor != null) {
                return new DataGridColumnCollectionEditor(dataGridColumnCollectionEditor);
            }
            return null;
        }

        /// <summary>
        /// Hands back the held instance itself rather than a copy, so changes made through either
        /// side are seen by both.
        /// </summary>
        public static implicit operator System.Web.UI.Design.WebControls.DataGridColumnCollectionEditor(DataGridColumnCollectionEditor dataGridColumnCollectionEditor) {
            if (dataGridColumnCollectionEditor != null) {
                return dataGridColumnCollectionEditor._DataGridColumnCollectionEditor;
            }
            return null;
        }

        /// <summary>
        /// The unwrapped object is cast to the framework editor type; if the ClrObject holds an
        /// object of another type, the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator DataGridColumnCollectionEditor(ClrObject rObject) {
            if (rObject != (ClrObject)null) {
                return new DataGridColumnCollectionEditor((System.Web.UI.Design.WebControls.DataGridColumnCollectionEditor)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(DataGridColumnCollectionEditor dataGridColumnCollectionEditor) {
            if (dataGridColumnCollectionEditor != null) {
                return VallaRel.Common.ClrUtils.AsClrObject(dataGridColumnCollectionEditor._DataGridColumnCollectionEditor);
            }
            return null;
        }

        /// <summary>
        /// DispId gives each member a fixed dispatch identifier for late-bound COM callers,
        /// numbered 0 to 21 in this class. Reordering or renumbering them changes which member such
        /// a caller reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsDropDownResizable {
            get { return _DataGridColumnCollectionEditor.IsDropDownResizable; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public object EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value) {
            // Context, provider and value are each unwrapped before the call; the edited value
            // comes back as the raw framework object, while the ClrObject overload below wraps it.
            return _DataGridColumnCollectionEditor.EditValue(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, ClrObject value) {
            return VallaRel.Common.ClrUtils.AsClrObject(_DataGridColumnCollectionEditor.EditValue(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value)));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(VallaRel.ComponentModel.ITypeDescriptorContext context) {
            return _DataGridColumnCollectionEditor.GetEditStyle(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public object EditValue(IServiceProvider provider, object value) {
            return _DataGridColumnCollectionEditor.EditValue(VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject EditValue(IServiceProvider provider, ClrObject value) {
            return VallaRel.Common.ClrUtils.AsClrObject(_DataGridColumnCollectionEditor.EditValue(VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value)));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle() {
            return _DataGridColumnCollectionEditor.GetEditStyle();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool GetPaintValueSupported() {
            return _DataGridColumnCollectionEditor.GetPaintValueSupported();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool GetPaintValueSupported(VallaRel.ComponentModel.ITypeDescriptorContext context) {
            return _DataGridColumnCollectionEditor.GetPaintValueSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public void PaintValue(object value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle) {
            // The canvas and rectangle are cast to their System.Drawing forms, and the value goes
            // through UnwrapObject as in the ClrObject overload, so both overloads reach the same
            // framework call.
            _DataGridColumnCollectionEditor.PaintValue(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void PaintValue(ClrObject value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle) {
            _DataGridColumnCollectionEditor.PaintValue(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public void PaintValue(VallaRel.Drawing.Design.PaintValueEventArgs e) {
            _DataGridColumnCollectionEditor.PaintValue((System.Drawing.Design.PaintValueEventArgs)e);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public override string ToString() {
            return _DataGridColumnCollectionEditor.ToString();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object obj) {
            // The held editor decides equality against the unwrapped argument, so the result does
            // not depend on comparing wrapper references.
            return _DataGridColumnCollectionEditor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(ClrObject obj) {
            return _DataGridColumnCollectionEditor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode() {
            // Hashes the held editor, matching Equals, which also defers to that instance.
            return _DataGridColumnCollectionEditor.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Drawing.Design.UITypeEditor AsUITypeEditor() {
            // Re-wraps the same held instance as the base UITypeEditor wrapper; the UITypeEditor
            // constructor above accepts that form back.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Drawing.Design.UITypeEditor>(_DataGridColumnCollectionEditor);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public new Type GetType() {
            // Hides object.GetType and reports the held editor's runtime type, not this wrapper's.
            return _DataGridColumnCollectionEditor.GetType();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType() {
            // Here base.GetType() is object.GetType on this wrapper, so it returns the wrapper
            // class's own type.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap() {
            // Returns the held instance as object, the same reference that the framework-typed
            // implicit operator gives.
            return _DataGridColumnCollectionEditor;
        }

        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_DataGridColumnCollectionEditor);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_DataGridColumnCollectionEditor);
        }
    }
}
