/*
 * Wraps a System.Web.UI.Design.WebControls.StyleCollectionEditor as an IClrObject so it can be
 * reached through fixed COM dispatch ids. Editing and painting calls go through the UITypeEditor
 * base type of the single wrapped instance. Incoming VallaRel or ClrObject arguments are converted
 * by ClrUtils before each call. Results are returned raw or re-wrapped, depending on the overload.
 * Implicit operators move between the wrapper, the library type and ClrObject, with null always
 * mapping to null.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Web.UI.Design.WebControls
{
    public class StyleCollectionEditor : IClrObject
    {
        /// <summary>
        /// The single wrapped collection editor. It is assigned only in the constructors and read
        /// by every forwarding member.
        /// </summary>
        private System.Web.UI.Design.WebControls.StyleCollectionEditor _StyleCollectionEditor;

        /// <summary>
        /// Stores the instance without checking it. Most members dereference it, so it must be
        /// non-null before they run.
        /// </summary>
        public StyleCollectionEditor(System.Web.UI.Design.WebControls.StyleCollectionEditor styleCollectionEditor)
        {
            _StyleCollectionEditor = styleCollectionEditor;
        }
        /// <summary>
        /// The argument is converted to System.Type before the library editor is built. The library
        /// CollectionEditor takes that type as the type of collection to edit.
        /// </summary>
        public StyleCollectionEditor(Type type)
        {
            _StyleCollectionEditor = new System.Web.UI.Design.WebControls.StyleCollectionEditor((System.Type)type);
        }
        /// <summary>
        /// Obtains the library editor from a VallaRel CollectionEditor wrapper through
        /// ClrUtils.UnWrap, then chains to the storing constructor. This is the inverse of
        /// AsCollectionEditor.
        /// </summary>
        public StyleCollectionEditor(VallaRel.ComponentModel.Design.CollectionEditor collectioneditor) : 
            this(ClrUtils.UnWrap<System.Web.UI.Design.WebControls.StyleCollectionEditor>(collectioneditor))
        {
        }
        public static implicit operator StyleCollectionEditor(System.Web.UI.Design.WebControls.StyleCollectionEditor styleCollectionEditor)
        {
            // Comparing as object keeps this a reference check. A null source yields null, not a
            // wrapper holding null.
            if ((object)styleCollectionEditor != null)
                return new StyleCollectionEditor(styleCollectionEditor);
            return null;
        }
        public static implicit operator System.Web.UI.Design.WebControls.StyleCollectionEditor(StyleCollectionEditor styleCollectionEditor)
        {
            if (styleCollectionEditor != null)
                return styleCollectionEditor._StyleCollectionEditor;
            return null;
        }
        public static implicit operator StyleCollectionEditor(ClrObject rObject)
        {
            // The explicit cast on the unwrapped object throws InvalidCastException when the
            // ClrObject holds a non-null object of another type.
            if (rObject != null)
                return new StyleCollectionEditor((System.Web.UI.Design.WebControls.StyleCollectionEditor)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(StyleCollectionEditor styleCollectionEditor)
        {
            // The ClrObject is built from the wrapped editor, so it refers to the library instance
            // rather than to this wrapper.
            if (styleCollectionEditor != null)
                return ClrUtils.AsClrObject(styleCollectionEditor._StyleCollectionEditor);
            return null;
        }
        /// <summary>
        /// The ids are set explicitly, 0 through 21 in this class, so reordering members leaves
        /// them unchanged. Renumbering would change which member a late-bound caller reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsDropDownResizable
        {
            // The UITypeEditor cast only names the member; an override in the collection editor
            // still runs.
            get { return ((System.Drawing.Design.UITypeEditor)_StyleCollectionEditor).IsDropDownResizable; }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public object EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Each argument is converted: context and provider by UnWrap to System interfaces, and
            // value by UnwrapObject. The edited value comes back as a plain object.
            return ((System.Drawing.Design.UITypeEditor)_StyleCollectionEditor).EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
        }
        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, ClrObject value)
        {
            // Identical to the object overload, except that the edited result is converted with
            // ClrUtils.AsClrObject before it is returned.
            return ClrUtils.AsClrObject(((System.Drawing.Design.UITypeEditor)_StyleCollectionEditor).EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value)));
        }
        [System.Runtime.InteropServices.DispId(3)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            // The context is unwrapped and passed on, so the answer comes from the library
            // editor's context-aware GetEditStyle.
            return ((System.Drawing.Design.UITypeEditor)_StyleCollectionEditor).GetEditStyle(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }
        [System.Runtime.InteropServices.DispId(4)]
        public object EditValue(IServiceProvider provider, object value)
        {
            return ((System.Drawing.Design.UITypeEditor)_StyleCollectionEditor).EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
        }
        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject EditValue(IServiceProvider provider, ClrObject value)
        {
            return ClrUtils.AsClrObject(((System.Drawing.Design.UITypeEditor)_StyleCollectionEditor).EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value)));
        }
        [System.Runtime.InteropServices.DispId(6)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle()
        {
            return ((System.Drawing.Design.UITypeEditor)_StyleCollectionEditor).GetEditStyle();
        }
        [System.Runtime.InteropServices.DispId(7)]
        public bool GetPaintValueSupported()
        {
            return ((System.Drawing.Design.UITypeEditor)_StyleCollectionEditor).GetPaintValueSupported();
        }
        [System.Runtime.InteropServices.DispId(8)]
        public bool GetPaintValueSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return ((System.Drawing.Design.UITypeEditor)_StyleCollectionEditor).GetPaintValueSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }
        /// <summary>
        /// Graphics and Rectangle arrive as VallaRel.Drawing types and use explicit conversions to
        /// their System.Drawing counterparts. Only the value is unwrapped with UnwrapObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public void PaintValue(object value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
        {
            ((System.Drawing.Design.UITypeEditor)_StyleCollectionEditor).PaintValue(ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);
        }
        [System.Runtime.InteropServices.DispId(10)]
        public void PaintValue(ClrObject value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
        {
            ((System.Drawing.Design.UITypeEditor)_StyleCollectionEditor).PaintValue(ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);
        }
        /// <summary>
        /// The event arguments reach the library editor through an explicit cast to
        /// System.Drawing.Design.PaintValueEventArgs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public void PaintValue(VallaRel.Drawing.Design.PaintValueEventArgs e)
        {
            ((System.Drawing.Design.UITypeEditor)_StyleCollectionEditor).PaintValue((System.Drawing.Design.PaintValueEventArgs)e);
        }
        [System.Runtime.InteropServices.DispId(12)]
        public override string ToString()
        {
            return ((object)_StyleCollectionEditor).ToString();
        }
        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before comparison, so a wrapper or ClrObject around the
            // same library editor can be compared. The wrapped editor's Equals decides the result.
            return ((object)_StyleCollectionEditor).Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return ((object)_StyleCollectionEditor).Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode()
        {
            // Delegates to the wrapped editor's hash, which matches Equals because both work on
            // the wrapped object.
            return ((object)_StyleCollectionEditor).GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.ComponentModel.Design.CollectionEditor AsCollectionEditor()
        {
            // Re-wraps the same library instance as the VallaRel CollectionEditor base wrapper.
            // Both wrappers then share one editor.
            return ClrUtils.Wrap<VallaRel.ComponentModel.Design.CollectionEditor>(_StyleCollectionEditor);
        }
        [System.Runtime.InteropServices.DispId(17)]
        public new Type GetType()
        {
            // Hides object.GetType for callers that hold this wrapper's static type and returns
            // the wrapped editor's runtime type. An object reference still reports the wrapper's
            // type.
            return (Type)((object)_StyleCollectionEditor).GetType();
        }
        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
            // base.GetType calls object.GetType on the wrapper, so this returns the wrapper's own
            // runtime type rather than the editor's.
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
            // Returns the stored reference, not a copy, so callers act on the same editor this
            // wrapper forwards to.
            return _StyleCollectionEditor;
        }
        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_StyleCollectionEditor);
        }
        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_StyleCollectionEditor);
        }
    }
}
