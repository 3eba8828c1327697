/*
 * Wraps a System.Web designer TreeViewBindingsEditor behind IClrObject so VallaRel code can use it
 * through VallaRel types. Each call unwraps VallaRel arguments through ClrUtils or explicit casts,
 * invokes the single stored designer editor, and returns its result either directly or passed
 * through ClrUtils.AsClrObject. Implicit conversions to and from the designer editor and ClrObject
 * map null to null. Sequential DispId values from 0 to 21 keep the overloads distinct for COM
 * dispatch.
 */
using System;

namespace VallaRel.Web.UI.Design.WebControls {
    using System.Runtime.InteropServices;

    public class TreeViewBindingsEditor : IClrObject {
        /// <summary>
        /// The designer editor every member forwards to, assigned only in a constructor. Because
        /// the storing constructor does not check for null, a null here fails at the first
        /// forwarded call.
        /// </summary>
        private System.Web.UI.Design.WebControls.TreeViewBindingsEditor _TreeViewBindingsEditor;

        public TreeViewBindingsEditor(System.Web.UI.Design.WebControls.TreeViewBindingsEditor treeViewBindingsEditor) {
            _TreeViewBindingsEditor = treeViewBindingsEditor;
        }

        /// <summary>
        /// Creates a new designer editor with its parameterless constructor.
        /// </summary>
        public TreeViewBindingsEditor() {
            _TreeViewBindingsEditor = new System.Web.UI.Design.WebControls.TreeViewBindingsEditor();
        }

        /// <summary>
        /// Unwraps the UITypeEditor wrapper to the designer TreeViewBindingsEditor through
        /// ClrUtils.UnWrap and reuses that instance via the storing constructor.
        /// </summary>
        public TreeViewBindingsEditor(VallaRel.Drawing.Design.UITypeEditor uitypeeditor) : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.WebControls.TreeViewBindingsEditor>(uitypeeditor)) {
        }

        public static implicit operator TreeViewBindingsEditor(System.Web.UI.Design.WebControls.TreeViewBindingsEditor treeViewBindingsEditor) {
            // Going through object keeps this a reference comparison with null, so null input
            // produces a null wrapper.
            if ((object)treeViewBindingsEditor != null) {
                return new TreeViewBindingsEditor(treeViewBindingsEditor);
            }
            return null;
        }

        /// <summary>
        /// Returns the stored field, not a copy, so code receiving it shares the instance this
        /// wrapper drives.
        /// </summary>
        public static implicit operator System.Web.UI.Design.WebControls.TreeViewBindingsEditor(TreeViewBindingsEditor treeViewBindingsEditor) {
            if (treeViewBindingsEditor != null) {
                return treeViewBindingsEditor._TreeViewBindingsEditor;
            }
            return null;
        }

        /// <summary>
        /// The result of ClrUtils.UnwrapObject is cast to TreeViewBindingsEditor, which throws
        /// InvalidCastException when the ClrObject wraps a different type.
        /// </summary>
        public static implicit operator TreeViewBindingsEditor(ClrObject rObject) {
            if (rObject != null) {
                return new TreeViewBindingsEditor((System.Web.UI.Design.WebControls.TreeViewBindingsEditor)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(TreeViewBindingsEditor treeViewBindingsEditor) {
            if (treeViewBindingsEditor != null) {
                return VallaRel.Common.ClrUtils.AsClrObject(treeViewBindingsEditor._TreeViewBindingsEditor);
            }
            return null;
        }

        [DispId(0)]
        public bool IsDropDownResizable {
            get {
                return _TreeViewBindingsEditor.IsDropDownResizable;
            }
        }

        /// <summary>
        /// Context and provider go through ClrUtils.UnWrap and the value through UnwrapObject. The
        /// next overload differs only in wrapping the designer's result as a ClrObject.
        /// </summary>
        [DispId(1)]
        public object EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value) {
            return (object)_TreeViewBindingsEditor.EditValue(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(2)]
        public ClrObject EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, ClrObject value) {
            return VallaRel.Common.ClrUtils.AsClrObject((object)_TreeViewBindingsEditor.EditValue(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value)));
        }

        [DispId(3)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(VallaRel.ComponentModel.ITypeDescriptorContext context) {
            return _TreeViewBindingsEditor.GetEditStyle(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// The context-free EditValue pair converts provider and value the same way as the pair
        /// above.
        /// </summary>
        [DispId(4)]
        public object EditValue(IServiceProvider provider, object value) {
            return (object)_TreeViewBindingsEditor.EditValue(VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(5)]
        public ClrObject EditValue(IServiceProvider provider, ClrObject value) {
            return VallaRel.Common.ClrUtils.AsClrObject((object)_TreeViewBindingsEditor.EditValue(VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value)));
        }

        [DispId(6)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle() {
            return _TreeViewBindingsEditor.GetEditStyle();
        }

        [DispId(7)]
        public bool GetPaintValueSupported() {
            return _TreeViewBindingsEditor.GetPaintValueSupported();
        }

        [DispId(8)]
        public bool GetPaintValueSupported(VallaRel.ComponentModel.ITypeDescriptorContext context) {
            return _TreeViewBindingsEditor.GetPaintValueSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// The canvas and rectangle are converted by explicit casts to their System.Drawing types,
        /// while the painted value is unwrapped through ClrUtils.
        /// </summary>
        [DispId(9)]
        public void PaintValue(object value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle) {
            _TreeViewBindingsEditor.PaintValue(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);
        }

        [DispId(10)]
        public void PaintValue(ClrObject value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle) {
            _TreeViewBindingsEditor.PaintValue(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);
        }

        [DispId(11)]
        public void PaintValue(VallaRel.Drawing.Design.PaintValueEventArgs e) {
            _TreeViewBindingsEditor.PaintValue((System.Drawing.Design.PaintValueEventArgs)e);
        }

        [DispId(12)]
        public override System.String ToString() {
            return _TreeViewBindingsEditor.ToString();
        }

        /// <summary>
        /// Delegates equality to the designer editor after unwrapping the argument, and GetHashCode
        /// below comes from the same editor. Hashing is therefore tied to the designer object
        /// rather than to this wrapper instance.
        /// </summary>
        [DispId(13)]
        public override bool Equals(object obj) {
            return _TreeViewBindingsEditor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public bool Equals(ClrObject obj) {
            return _TreeViewBindingsEditor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public override int GetHashCode() {
            return _TreeViewBindingsEditor.GetHashCode();
        }

        /// <summary>
        /// Wraps the same designer editor as a VallaRel UITypeEditor through ClrUtils.Wrap. This is
        /// the reverse of the UITypeEditor constructor.
        /// </summary>
        [DispId(16)]
        public VallaRel.Drawing.Design.UITypeEditor AsUITypeEditor() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Drawing.Design.UITypeEditor>(_TreeViewBindingsEditor);
        }

        /// <summary>
        /// Yields the designer editor's type. Since it hides rather than overrides object.GetType,
        /// calls made through an object reference still return the wrapper's type.
        /// </summary>
        [DispId(17)]
        public Type GetType() {
            return (Type)_TreeViewBindingsEditor.GetType();
        }

        /// <summary>
        /// Calls object.GetType on this wrapper, so it reports the wrapper class's type, not the
        /// designer editor's.
        /// </summary>
        [DispId(18)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Gives out the stored designer editor directly. AsPointer and AsClrObject hand that same
        /// instance to ClrUtils.
        /// </summary>
        [DispId(19)]
        public object Unwrap() {
            return _TreeViewBindingsEditor;
        }

        [DispId(20)]
        public IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_TreeViewBindingsEditor);
        }

        [DispId(21)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_TreeViewBindingsEditor);
        }
    }
}
