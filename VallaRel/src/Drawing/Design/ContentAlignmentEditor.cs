/*
 * Adapts a System.Drawing.Design.ContentAlignmentEditor to the library's IClrObject model by
 * keeping one framework instance and delegating the editor API to it. Incoming context, provider
 * and value arguments pass through UnWrap or UnwrapObject first. Overloads that take and return
 * ClrObject rewrap the framework result with AsClrObject, while the object overloads return it
 * raw. The implicit operators convert between the wrapper, the framework type and ClrObject, and
 * null stays null in each direction.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.IO;
#nullable enable
namespace VallaRel.Drawing.Design
{
    public class ContentAlignmentEditor : IClrObject
    {
        /// <summary>
        /// The wrapped framework editor. Nothing but the constructors writes it, and the null check
        /// sits only in the conversion operators, not in the constructor that takes an editor.
        /// </summary>
        private System.Drawing.Design.ContentAlignmentEditor _ContentAlignmentEditor;

        public ContentAlignmentEditor(System.Drawing.Design.ContentAlignmentEditor contentAlignmentEditor)
        {
            _ContentAlignmentEditor = contentAlignmentEditor;
        }
        public ContentAlignmentEditor() { _ContentAlignmentEditor = new System.Drawing.Design.ContentAlignmentEditor(); }
        /// <summary>
        /// Unwraps a UITypeEditor wrapper to the concrete ContentAlignmentEditor and reuses that
        /// instance rather than building a fresh one.
        /// </summary>
        public ContentAlignmentEditor(UITypeEditor uitypeeditor) : this(uitypeeditor.UnWrap<System.Drawing.Design.ContentAlignmentEditor>()) { }
        public static implicit operator ContentAlignmentEditor(System.Drawing.Design.ContentAlignmentEditor contentAlignmentEditor)
        {
            if(contentAlignmentEditor != null) { return new ContentAlignmentEditor(contentAlignmentEditor); }
            return null;
        }
        public static implicit operator System.Drawing.Design.ContentAlignmentEditor(ContentAlignmentEditor contentAlignmentEditor)
        {
            if(contentAlignmentEditor != null) { return contentAlignmentEditor._ContentAlignmentEditor; }
            return null;
        }
        public static implicit operator ContentAlignmentEditor(ClrObject rObject) 
        {
            // If UnwrapObject returns an object of another class, this reference cast throws
            // InvalidCastException. If it returns null, the cast succeeds and the wrapper holds
            // null.
            if(rObject != null) { return new ContentAlignmentEditor((System.Drawing.Design.ContentAlignmentEditor)rObject.UnwrapObject()); }
            return null;
        }
        public static implicit operator ClrObject(ContentAlignmentEditor contentAlignmentEditor)
        {
            // Returns the held editor converted by AsClrObject, not this wrapper.
            if(contentAlignmentEditor != null) { return contentAlignmentEditor._ContentAlignmentEditor.AsClrObject(); }
            return null;
        }

        /// <summary>
        /// Each DispId from 0 to 21 appears once in this class. Changing a number alters which
        /// member a dispatch-based caller invokes.
        /// </summary>
        [DispId(0)]
        public bool IsDropDownResizable 
        {
            get { return _ContentAlignmentEditor.IsDropDownResizable; }
        }

        [DispId(1)]
        public object EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value) 
        {
            return _ContentAlignmentEditor.EditValue(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), provider.UnWrap<System.IServiceProvider>(), value.UnwrapObject());
        }
        [DispId(2)]
        public ClrObject EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, ClrObject value) 
        {
            // Forwards to the same framework EditValue as the object overload and wraps the
            // outcome with AsClrObject before returning it.
            return _ContentAlignmentEditor.EditValue(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), provider.UnWrap<System.IServiceProvider>(), value.UnwrapObject()).AsClrObject();
        }
        [DispId(3)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(VallaRel.ComponentModel.ITypeDescriptorContext context) 
        {
            return _ContentAlignmentEditor.GetEditStyle(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>());
        }
        [DispId(4)]
        public object EditValue(IServiceProvider provider, object value) 
        {
            return _ContentAlignmentEditor.EditValue(provider.UnWrap<System.IServiceProvider>(), value.UnwrapObject());
        }
        [DispId(5)]
        public ClrObject EditValue(IServiceProvider provider, ClrObject value) 
        {
            return _ContentAlignmentEditor.EditValue(provider.UnWrap<System.IServiceProvider>(), value.UnwrapObject()).AsClrObject();
        }
        [DispId(6)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle() 
        {
            return _ContentAlignmentEditor.GetEditStyle();
        }
        [DispId(7)]
        public bool GetPaintValueSupported() 
        {
            return _ContentAlignmentEditor.GetPaintValueSupported();
        }
        [DispId(8)]
        public bool GetPaintValueSupported(VallaRel.ComponentModel.ITypeDescriptorContext context) 
        {
            return _ContentAlignmentEditor.GetPaintValueSupported(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>());
        }
        [DispId(9)]
        public void PaintValue(object value, Graphics canvas, Rectangle rectangle) 
        {
            _ContentAlignmentEditor.PaintValue(value.UnwrapObject(), canvas, rectangle);
        }
        [DispId(10)]
        public void PaintValue(ClrObject value, Graphics canvas, Rectangle rectangle) 
        {
            _ContentAlignmentEditor.PaintValue(value.UnwrapObject(), canvas, rectangle);
        }
        /// <summary>
        /// Hands the event arguments through untouched, whereas the other two PaintValue overloads
        /// unwrap the value they receive.
        /// </summary>
        [DispId(11)]
        public void PaintValue(PaintValueEventArgs e) 
        {
            _ContentAlignmentEditor.PaintValue(e);
        }

        [DispId(12)]
        public override string ToString() 
        {
            return _ContentAlignmentEditor.ToString();
        }
        [DispId(13)]
        public override bool Equals(object obj) 
        {
            // Equality is decided by the framework editor's Equals against the unwrapped argument.
            // GetHashCode also delegates to the held editor.
            return _ContentAlignmentEditor.Equals(obj.UnwrapObject());
        }
        [DispId(14)]
        public bool Equals(ClrObject obj) 
        {
            return _ContentAlignmentEditor.Equals(obj.UnwrapObject());
        }
        [DispId(15)]
        public override int GetHashCode() 
        {
            return _ContentAlignmentEditor.GetHashCode();
        }
        [DispId(16)]
        public UITypeEditor AsUITypeEditor() 
        {
            return _ContentAlignmentEditor.Wrap<UITypeEditor>();
        }
        [DispId(17)]
        public Type GetType() 
        {
            // Yields the held framework editor's type, while GetWrappedType yields the wrapper's
            // type.
            return _ContentAlignmentEditor.GetType();
        }
        [DispId(18)]
        public Type GetWrappedType() 
        {
            // Calls object's non-virtual GetType through base, giving this wrapper's runtime type.
            return base.GetType();
        }
        [DispId(19)]
        public object Unwrap() 
        {
            // Returns the same reference as the implicit conversion to
            // System.Drawing.Design.ContentAlignmentEditor.
            return _ContentAlignmentEditor;
        }
        [DispId(20)]
        public IntPtr AsPointer() 
        {
            return _ContentAlignmentEditor.AsPointer();
        }
        [DispId(21)]
        public ClrObject AsClrObject() 
        {
            return _ContentAlignmentEditor.AsClrObject();
        }
    }
}
