/*
 * Wraps a framework SubMenuStyleCollectionEditor so that code working with the library's own types
 * can use it. Most members forward to the single held editor: arguments in library types are
 * unwrapped through ClrUtils before the call, and results come back either raw or wrapped as a
 * ClrObject. Implicit conversions let the wrapper, the framework editor and a ClrObject stand in
 * for one another, with null always mapping to null. The As... and Unwrap members expose that same
 * instance in other forms.
 */
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;
using VallaRel.Drawing;
using VallaRel.Drawing.Design;
using System;
using System.Runtime.InteropServices;
using SWUIDWebControls = System.Web.UI.Design.WebControls;
namespace VallaRel.Web.UI.Design.WebControls
{
    public class SubMenuStyleCollectionEditor : IClrObject
    {
        /// <summary>
        /// This field is assigned only in the constructors and never replaced, so the wrapper is
        /// tied to one editor for its whole lifetime.
        /// </summary>
        private SWUIDWebControls.SubMenuStyleCollectionEditor _SubMenuStyleCollectionEditor;
        /// <summary>
        /// Adopts an existing editor by reference, so changes made through either side are seen by
        /// both.
        /// </summary>
        public SubMenuStyleCollectionEditor(SWUIDWebControls.SubMenuStyleCollectionEditor subMenuStyleCollectionEditor)
        {
            _SubMenuStyleCollectionEditor = subMenuStyleCollectionEditor;
        }
        /// <summary>
        /// Creates a fresh framework editor, passing the Type straight to its constructor.
        /// </summary>
        public SubMenuStyleCollectionEditor(Type type)
        {
            _SubMenuStyleCollectionEditor = new SWUIDWebControls.SubMenuStyleCollectionEditor(type);
        }
        /// <summary>
        /// Unwraps a CollectionEditor wrapper to the framework type and then chains to the adopting
        /// constructor.
        /// </summary>
        public SubMenuStyleCollectionEditor(CollectionEditor collectioneditor) : this(collectioneditor.UnWrap<SWUIDWebControls.SubMenuStyleCollectionEditor>()) { }
        /// <summary>
        /// Each conversion checks for null first, so a missing editor converts to null and never to
        /// a wrapper.
        /// </summary>
        public static implicit operator SubMenuStyleCollectionEditor(SWUIDWebControls.SubMenuStyleCollectionEditor subMenuStyleCollectionEditor)
        {
            if (subMenuStyleCollectionEditor != null)
                return new SubMenuStyleCollectionEditor(subMenuStyleCollectionEditor);
            return null;
        }
        public static implicit operator SWUIDWebControls.SubMenuStyleCollectionEditor(SubMenuStyleCollectionEditor subMenuStyleCollectionEditor)
        {
            if (subMenuStyleCollectionEditor != null)
                return subMenuStyleCollectionEditor._SubMenuStyleCollectionEditor;
            return null;
        }
        /// <summary>
        /// The cast that follows UnwrapObject throws InvalidCastException when the ClrObject holds
        /// a non-null object of any other type.
        /// </summary>
        public static implicit operator SubMenuStyleCollectionEditor(ClrObject rObject)
        {
            if (rObject != null)
                return new SubMenuStyleCollectionEditor((SWUIDWebControls.SubMenuStyleCollectionEditor)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(SubMenuStyleCollectionEditor subMenuStyleCollectionEditor)
        {
            if (subMenuStyleCollectionEditor != null)
                return ClrUtils.AsClrObject(subMenuStyleCollectionEditor._SubMenuStyleCollectionEditor);
            return null;
        }
        /// <summary>
        /// DispId values count up from 0 in declaration order and act as the dispatch IDs for
        /// late-bound callers, so they must stay unique within this class.
        /// </summary>
        [DispId(0)]
        public bool IsDropDownResizable => _SubMenuStyleCollectionEditor.IsDropDownResizable;
        /// <summary>
        /// This object overload returns the editor's raw result, while the ClrObject overload below
        /// wraps that same result with ClrUtils.AsClrObject; both unwrap context, provider and
        /// value first.
        /// </summary>
        [DispId(1)]
        public object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) => _SubMenuStyleCollectionEditor.EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
        [DispId(2)]
        public ClrObject EditValue(ITypeDescriptorContext context, IServiceProvider provider, ClrObject value) => ClrUtils.AsClrObject(_SubMenuStyleCollectionEditor.EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value)));
        [DispId(3)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) => _SubMenuStyleCollectionEditor.GetEditStyle(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        [DispId(4)]
        public object EditValue(IServiceProvider provider, object value) => _SubMenuStyleCollectionEditor.EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
        [DispId(5)]
        public ClrObject EditValue(IServiceProvider provider, ClrObject value) => ClrUtils.AsClrObject(_SubMenuStyleCollectionEditor.EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value)));
        [DispId(6)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle() => _SubMenuStyleCollectionEditor.GetEditStyle();
        [DispId(7)]
        public bool GetPaintValueSupported() => _SubMenuStyleCollectionEditor.GetPaintValueSupported();
        [DispId(8)]
        public bool GetPaintValueSupported(ITypeDescriptorContext context) => _SubMenuStyleCollectionEditor.GetPaintValueSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        /// <summary>
        /// Canvas is unwrapped to System.Drawing.Graphics, and the explicit cast converts the
        /// library Rectangle to System.Drawing.Rectangle.
        /// </summary>
        [DispId(9)]
        public void PaintValue(object value, Graphics canvas, Rectangle rectangle) => _SubMenuStyleCollectionEditor.PaintValue(ClrUtils.UnwrapObject(value), ClrUtils.UnWrap<System.Drawing.Graphics>(canvas), (System.Drawing.Rectangle)rectangle);
        [DispId(10)]
        public void PaintValue(ClrObject value, Graphics canvas, Rectangle rectangle) => _SubMenuStyleCollectionEditor.PaintValue(ClrUtils.UnwrapObject(value), ClrUtils.UnWrap<System.Drawing.Graphics>(canvas), (System.Drawing.Rectangle)rectangle);
        [DispId(11)]
        public void PaintValue(PaintValueEventArgs e) => _SubMenuStyleCollectionEditor.PaintValue(ClrUtils.UnWrap<System.Drawing.Design.PaintValueEventArgs>(e));
        [DispId(12)]
        public override string ToString() => _SubMenuStyleCollectionEditor.ToString();
        /// <summary>
        /// Equality and the hash code both come from the wrapped editor, with the argument
        /// unwrapped first, which keeps the two consistent with each other.
        /// </summary>
        [DispId(13)]
        public override bool Equals(object obj) => _SubMenuStyleCollectionEditor.Equals(ClrUtils.UnwrapObject(obj));
        [DispId(14)]
        public bool Equals(ClrObject obj) => _SubMenuStyleCollectionEditor.Equals(ClrUtils.UnwrapObject(obj));
        [DispId(15)]
        public override int GetHashCode() => _SubMenuStyleCollectionEditor.GetHashCode();
        /// <summary>
        /// Returns the same editor behind a CollectionEditor wrapper; the CollectionEditor
        /// constructor above turns it back into this type.
        /// </summary>
        [DispId(16)]
        public CollectionEditor AsCollectionEditor() => _SubMenuStyleCollectionEditor.Wrap<CollectionEditor>();
        /// <summary>
        /// The new modifier hides object.GetType so it reports the framework editor's type, while
        /// GetWrappedType uses base.GetType() and so reports this wrapper's own class.
        /// </summary>
        [DispId(17)]
        public new Type GetType() => _SubMenuStyleCollectionEditor.GetType();
        [DispId(18)]
        public Type GetWrappedType() => base.GetType();
        /// <summary>
        /// Hands back the held editor itself; AsPointer and AsClrObject pass that same instance to
        /// ClrUtils.
        /// </summary>
        [DispId(19)]
        public object Unwrap() => _SubMenuStyleCollectionEditor;
        [DispId(20)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_SubMenuStyleCollectionEditor);
        [DispId(21)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_SubMenuStyleCollectionEditor);
    }
}
