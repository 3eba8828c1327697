/*
 * Holds a System.Drawing.Design.CursorEditor and exposes the same editor operations through
 * IClrObject, forwarding calls to that instance. Before each forwarded call, wrapped arguments are
 * reduced to framework objects with UnWrap or UnwrapObject. The ClrObject overloads convert the
 * returned value back with AsClrObject. Implicit conversions let the wrapper, the framework editor
 * and ClrObject stand in for one another, with null mapping to null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.IO;
#nullable enable
namespace VallaRel.Drawing.Design
{
    public class CursorEditor : IClrObject
    {
        /// <summary>
        /// The single framework editor this wrapper delegates to, set only during construction and
        /// never changed.
        /// </summary>
        private System.Drawing.Design.CursorEditor _CursorEditor;

        public CursorEditor(System.Drawing.Design.CursorEditor cursorEditor)
        {
            _CursorEditor = cursorEditor;
        }
        public CursorEditor() { _CursorEditor = new System.Drawing.Design.CursorEditor(); }
        /// <summary>
        /// Retrieves the concrete CursorEditor from a UITypeEditor wrapper through UnWrap and
        /// passes it to the main constructor.
        /// </summary>
        public CursorEditor(UITypeEditor uitypeeditor) : this(uitypeeditor.UnWrap<System.Drawing.Design.CursorEditor>()) { }
        public static implicit operator CursorEditor(System.Drawing.Design.CursorEditor cursorEditor)
        {
            if(cursorEditor != null) { return new CursorEditor(cursorEditor); }
            return null;
        }
        public static implicit operator System.Drawing.Design.CursorEditor(CursorEditor cursorEditor)
        {
            if(cursorEditor != null) { return cursorEditor._CursorEditor; }
            return null;
        }
        public static implicit operator CursorEditor(ClrObject rObject) 
        {
            // Casts whatever UnwrapObject returns. A mismatched type throws InvalidCastException,
            // and a null gives a wrapper around null.
            if(rObject != null) { return new CursorEditor((System.Drawing.Design.CursorEditor)rObject.UnwrapObject()); }
            return null;
        }
        public static implicit operator ClrObject(CursorEditor cursorEditor)
        {
            if(cursorEditor != null) { return cursorEditor._CursorEditor.AsClrObject(); }
            return null;
        }

        /// <summary>
        /// The DispId values 0 to 21 are unique within this class and act as the member identities
        /// for dispatch-based callers, so renumbering breaks those callers.
        /// </summary>
        [DispId(0)]
        public bool IsDropDownResizable 
        {
            get { return _CursorEditor.IsDropDownResizable; }
        }

        [DispId(1)]
        public object EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value) 
        {
            return _CursorEditor.EditValue(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), provider.UnWrap<System.IServiceProvider>(), value.UnwrapObject());
        }
        [DispId(2)]
        public ClrObject EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, ClrObject value) 
        {
            // Identical forwarding to the object overload, but the framework result is wrapped
            // with AsClrObject.
            return _CursorEditor.EditValue(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), provider.UnWrap<System.IServiceProvider>(), value.UnwrapObject()).AsClrObject();
        }
        [DispId(3)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(VallaRel.ComponentModel.ITypeDescriptorContext context) 
        {
            return _CursorEditor.GetEditStyle(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>());
        }
        [DispId(4)]
        public object EditValue(IServiceProvider provider, object value) 
        {
            return _CursorEditor.EditValue(provider.UnWrap<System.IServiceProvider>(), value.UnwrapObject());
        }
        [DispId(5)]
        public ClrObject EditValue(IServiceProvider provider, ClrObject value) 
        {
            return _CursorEditor.EditValue(provider.UnWrap<System.IServiceProvider>(), value.UnwrapObject()).AsClrObject();
        }
        [DispId(6)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle() 
        {
            return _CursorEditor.GetEditStyle();
        }
        [DispId(7)]
        public bool GetPaintValueSupported() 
        {
            return _CursorEditor.GetPaintValueSupported();
        }
        [DispId(8)]
        public bool GetPaintValueSupported(VallaRel.ComponentModel.ITypeDescriptorContext context) 
        {
            return _CursorEditor.GetPaintValueSupported(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>());
        }
        [DispId(9)]
        public void PaintValue(object value, Graphics canvas, Rectangle rectangle) 
        {
            _CursorEditor.PaintValue(value.UnwrapObject(), canvas, rectangle);
        }
        [DispId(10)]
        public void PaintValue(ClrObject value, Graphics canvas, Rectangle rectangle) 
        {
            _CursorEditor.PaintValue(value.UnwrapObject(), canvas, rectangle);
        }
        [DispId(11)]
        public void PaintValue(PaintValueEventArgs e) 
        {
            // The event arguments reach the framework editor without any unwrapping step.
            _CursorEditor.PaintValue(e);
        }

        [DispId(12)]
        public override string ToString() 
        {
            return _CursorEditor.ToString();
        }
        [DispId(13)]
        public override bool Equals(object obj) 
        {
            // The result rests on the framework editor's Equals applied to the unwrapped argument,
            // and GetHashCode comes from the same editor.
            return _CursorEditor.Equals(obj.UnwrapObject());
        }
        [DispId(14)]
        public bool Equals(ClrObject obj) 
        {
            return _CursorEditor.Equals(obj.UnwrapObject());
        }
        [DispId(15)]
        public override int GetHashCode() 
        {
            return _CursorEditor.GetHashCode();
        }
        [DispId(16)]
        public UITypeEditor AsUITypeEditor() 
        {
            return _CursorEditor.Wrap<UITypeEditor>();
        }
        [DispId(17)]
        public Type GetType() 
        {
            // Gives the held editor's type, not the wrapper's.
            return _CursorEditor.GetType();
        }
        [DispId(18)]
        public Type GetWrappedType() 
        {
            // object.GetType via base is non-virtual and returns this wrapper's runtime type.
            return base.GetType();
        }
        [DispId(19)]
        public object Unwrap() 
        {
            // Exposes the held editor directly, the same reference the conversion operator to the
            // framework type yields.
            return _CursorEditor;
        }
        [DispId(20)]
        public IntPtr AsPointer() 
        {
            return _CursorEditor.AsPointer();
        }
        [DispId(21)]
        public ClrObject AsClrObject() 
        {
            return _CursorEditor.AsClrObject();
        }
    }
}
