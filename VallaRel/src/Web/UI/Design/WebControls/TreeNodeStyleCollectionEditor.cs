/*
 * Wraps a System.Web designer TreeNodeStyleCollectionEditor so VallaRel code can hold and pass it
 * as an IClrObject. Every member forwards to the one private instance. VallaRel-typed arguments
 * are first converted to their System counterparts through ClrUtils.UnWrap, UnwrapObject or
 * explicit casts. Overloads that return ClrObject put the designer's result back through
 * ClrUtils.AsClrObject. Implicit operators move between the wrapper, the designer editor and
 * ClrObject, and map null to null. The DispId values 0 through 21 give each member, including each
 * overload, its own COM dispatch identifier.
 */
using System;

namespace VallaRel.Web.UI.Design.WebControls {
    using System.Runtime.InteropServices;

    public class TreeNodeStyleCollectionEditor : IClrObject {
        /// <summary>
        /// The wrapped designer editor, set once by a constructor and read by every member. The
        /// first constructor stores its argument as given, so a null here makes the first forwarded
        /// member call throw NullReferenceException.
        /// </summary>
        private System.Web.UI.Design.WebControls.TreeNodeStyleCollectionEditor _TreeNodeStyleCollectionEditor;

        public TreeNodeStyleCollectionEditor(System.Web.UI.Design.WebControls.TreeNodeStyleCollectionEditor treeNodeStyleCollectionEditor) {
            _TreeNodeStyleCollectionEditor = treeNodeStyleCollectionEditor;
        }

        /// <summary>
        /// Builds a fresh designer editor for the given type. The argument is cast to System.Type
        /// before it reaches the designer constructor.
        /// </summary>
        public TreeNodeStyleCollectionEditor(Type type) {
            _TreeNodeStyleCollectionEditor = new System.Web.UI.Design.WebControls.TreeNodeStyleCollectionEditor((System.Type)type);
        }

        /// <summary>
        /// Obtains the designer editor from the StyleCollectionEditor wrapper through
        /// ClrUtils.UnWrap and chains to the storing constructor, so no new designer editor is
        /// created.
        /// </summary>
        public TreeNodeStyleCollectionEditor(StyleCollectionEditor stylecollectioneditor) : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.WebControls.TreeNodeStyleCollectionEditor>(stylecollectioneditor)) {
        }

        /// <summary>
        /// A null designer editor yields a null wrapper rather than a wrapper around null.
        /// </summary>
        public static implicit operator TreeNodeStyleCollectionEditor(System.Web.UI.Design.WebControls.TreeNodeStyleCollectionEditor treeNodeStyleCollectionEditor) {
            // The cast to object makes this a plain reference test against null.
            if ((object)treeNodeStyleCollectionEditor != null) {
                return new TreeNodeStyleCollectionEditor(treeNodeStyleCollectionEditor);
            }
            return null;
        }

        /// <summary>
        /// Hands back the stored instance itself, so the round trip from editor to wrapper to
        /// editor returns the same object.
        /// </summary>
        public static implicit operator System.Web.UI.Design.WebControls.TreeNodeStyleCollectionEditor(TreeNodeStyleCollectionEditor treeNodeStyleCollectionEditor) {
            if (treeNodeStyleCollectionEditor != null) {
                return treeNodeStyleCollectionEditor._TreeNodeStyleCollectionEditor;
            }
            return null;
        }

        /// <summary>
        /// The unwrapped object is cast to the designer editor type, so a ClrObject holding any
        /// other type throws InvalidCastException here.
        /// </summary>
        public static implicit operator TreeNodeStyleCollectionEditor(ClrObject rObject) {
            if (rObject != null) {
                return new TreeNodeStyleCollectionEditor((System.Web.UI.Design.WebControls.TreeNodeStyleCollectionEditor)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(TreeNodeStyleCollectionEditor treeNodeStyleCollectionEditor) {
            if (treeNodeStyleCollectionEditor != null) {
                return VallaRel.Common.ClrUtils.AsClrObject(treeNodeStyleCollectionEditor._TreeNodeStyleCollectionEditor);
            }
            return null;
        }

        [DispId(0)]
        public bool IsDropDownResizable {
            get {
                return _TreeNodeStyleCollectionEditor.IsDropDownResizable;
            }
        }

        /// <summary>
        /// Returns the designer's result as a plain object. The ClrObject overload below converts
        /// its arguments the same way but passes the result through ClrUtils.AsClrObject.
        /// </summary>
        [DispId(1)]
        public object EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value) {
            return (object)_TreeNodeStyleCollectionEditor.EditValue(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(2)]
        public ClrObject EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, ClrObject value) {
            return VallaRel.Common.ClrUtils.AsClrObject((object)_TreeNodeStyleCollectionEditor.EditValue(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value)));
        }

        [DispId(3)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(VallaRel.ComponentModel.ITypeDescriptorContext context) {
            return _TreeNodeStyleCollectionEditor.GetEditStyle(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// Takes the same conversion path as the three-argument overloads, without a type
        /// descriptor context.
        /// </summary>
        [DispId(4)]
        public object EditValue(IServiceProvider provider, object value) {
            return (object)_TreeNodeStyleCollectionEditor.EditValue(VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(5)]
        public ClrObject EditValue(IServiceProvider provider, ClrObject value) {
            return VallaRel.Common.ClrUtils.AsClrObject((object)_TreeNodeStyleCollectionEditor.EditValue(VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value)));
        }

        [DispId(6)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle() {
            return _TreeNodeStyleCollectionEditor.GetEditStyle();
        }

        [DispId(7)]
        public bool GetPaintValueSupported() {
            return _TreeNodeStyleCollectionEditor.GetPaintValueSupported();
        }

        [DispId(8)]
        public bool GetPaintValueSupported(VallaRel.ComponentModel.ITypeDescriptorContext context) {
            return _TreeNodeStyleCollectionEditor.GetPaintValueSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// The VallaRel Graphics and Rectangle reach the designer through explicit casts rather
        /// than ClrUtils. Only the painted value is unwrapped.
        /// </summary>
        [DispId(9)]
        public void PaintValue(object value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle) {
            _TreeNodeStyleCollectionEditor.PaintValue(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);
        }

        [DispId(10)]
        public void PaintValue(ClrObject value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle) {
            _TreeNodeStyleCollectionEditor.PaintValue(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);
        }

        [DispId(11)]
        public void PaintValue(VallaRel.Drawing.Design.PaintValueEventArgs e) {
            _TreeNodeStyleCollectionEditor.PaintValue((System.Drawing.Design.PaintValueEventArgs)e);
        }

        [DispId(12)]
        public override System.String ToString() {
            return _TreeNodeStyleCollectionEditor.ToString();
        }

        /// <summary>
        /// Equality and the hash code come from the designer editor, not the wrapper. Two wrappers
        /// around one editor therefore share a hash code. The compared object passes through
        /// ClrUtils.UnwrapObject first.
        /// </summary>
        [DispId(13)]
        public override bool Equals(object obj) {
            return _TreeNodeStyleCollectionEditor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public bool Equals(ClrObject obj) {
            return _TreeNodeStyleCollectionEditor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public override int GetHashCode() {
            return _TreeNodeStyleCollectionEditor.GetHashCode();
        }

        /// <summary>
        /// Presents the same designer editor through the StyleCollectionEditor wrapper type by way
        /// of ClrUtils.Wrap.
        /// </summary>
        [DispId(16)]
        public VallaRel.Web.UI.Design.WebControls.StyleCollectionEditor AsStyleCollectionEditor() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.Design.WebControls.StyleCollectionEditor>(_TreeNodeStyleCollectionEditor);
        }

        /// <summary>
        /// Reports the designer editor's runtime type. This method hides object.GetType, so a call
        /// through an object-typed reference reaches the inherited method and gets the wrapper's
        /// type instead.
        /// </summary>
        [DispId(17)]
        public Type GetType() {
            return (Type)_TreeNodeStyleCollectionEditor.GetType();
        }

        /// <summary>
        /// base.GetType() here is object.GetType on this wrapper, so the result is the wrapper
        /// class's own runtime type.
        /// </summary>
        [DispId(18)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the stored designer editor itself. AsPointer and AsClrObject below pass that
        /// same instance to ClrUtils.
        /// </summary>
        [DispId(19)]
        public object Unwrap() {
            return _TreeNodeStyleCollectionEditor;
        }

        [DispId(20)]
        public IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_TreeNodeStyleCollectionEditor);
        }

        [DispId(21)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_TreeNodeStyleCollectionEditor);
        }
    }
}
