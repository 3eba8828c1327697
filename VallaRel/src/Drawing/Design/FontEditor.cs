/*
 * Puts a System.Drawing.Design.FontEditor behind the IClrObject interface, keeping one framework
 * instance and routing the editor's operations to it. Arguments arrive as library wrappers and are
 * unwrapped with UnWrap or UnwrapObject before forwarding. Results come back raw in the object
 * overloads and through AsClrObject in the ClrObject overloads. Implicit conversions cover the
 * wrapper, the framework type and ClrObject, returning null for null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.IO;
#nullable enable
namespace VallaRel.Drawing.Design
{
    public class FontEditor : IClrObject
    {
        /// <summary>
        /// The framework FontEditor behind this wrapper. Only the constructors assign it, so every
        /// delegating member works on that one instance.
        /// </summary>
        private System.Drawing.Design.FontEditor _FontEditor;

        public FontEditor(System.Drawing.Design.FontEditor fontEditor)
        {
            _FontEditor = fontEditor;
        }
        public FontEditor() { _FontEditor = new System.Drawing.Design.FontEditor(); }
        /// <summary>
        /// Takes the FontEditor out of a UITypeEditor wrapper via UnWrap instead of constructing a
        /// new editor.
        /// </summary>
        public FontEditor(UITypeEditor uitypeeditor) : this(uitypeeditor.UnWrap<System.Drawing.Design.FontEditor>()) { }
        public static implicit operator FontEditor(System.Drawing.Design.FontEditor fontEditor)
        {
            if(fontEditor != null) { return new FontEditor(fontEditor); }
            return null;
        }
        public static implicit operator System.Drawing.Design.FontEditor(FontEditor fontEditor)
        {
            if(fontEditor != null) { return fontEditor._FontEditor; }
            return null;
        }
        public static implicit operator FontEditor(ClrObject rObject) 
        {
            // A plain reference cast: a non-FontEditor result from UnwrapObject throws
            // InvalidCastException, and a null result produces a wrapper holding null.
            if(rObject != null) { return new FontEditor((System.Drawing.Design.FontEditor)rObject.UnwrapObject()); }
            return null;
        }
        public static implicit operator ClrObject(FontEditor fontEditor)
        {
            if(fontEditor != null) { return fontEditor._FontEditor.AsClrObject(); }
            return null;
        }

        /// <summary>
        /// DispId 0 through 21 are each assigned once here and identify members to dispatch-based
        /// callers, so they must stay stable.
        /// </summary>
        [DispId(0)]
        public bool IsDropDownResizable 
        {
            get { return _FontEditor.IsDropDownResizable; }
        }

        [DispId(1)]
        public object EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value) 
        {
            return _FontEditor.EditValue(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), provider.UnWrap<System.IServiceProvider>(), value.UnwrapObject());
        }
        [DispId(2)]
        public ClrObject EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, ClrObject value) 
        {
            // Calls the same framework EditValue as the object overload and converts its return
            // value with AsClrObject.
            return _FontEditor.EditValue(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), provider.UnWrap<System.IServiceProvider>(), value.UnwrapObject()).AsClrObject();
        }
        [DispId(3)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(VallaRel.ComponentModel.ITypeDescriptorContext context) 
        {
            return _FontEditor.GetEditStyle(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>());
        }
        [DispId(4)]
        public object EditValue(IServiceProvider provider, object value) 
        {
            return _FontEditor.EditValue(provider.UnWrap<System.IServiceProvider>(), value.UnwrapObject());
        }
        [DispId(5)]
        public ClrObject EditValue(IServiceProvider provider, ClrObject value) 
        {
            return _FontEditor.EditValue(provider.UnWrap<System.IServiceProvider>(), value.UnwrapObject()).AsClrObject();
        }
        [DispId(6)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle() 
        {
            return _FontEditor.GetEditStyle();
        }
        [DispId(7)]
        public bool GetPaintValueSupported() 
        {
            return _FontEditor.GetPaintValueSupported();
        }
        [DispId(8)]
        public bool GetPaintValueSupported(VallaRel.ComponentModel.ITypeDescriptorContext context) 
        {
            return _FontEditor.GetPaintValueSupported(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>());
        }
        [DispId(9)]
        public void PaintValue(object value, Graphics canvas, Rectangle rectangle) 
        {
            _FontEditor.PaintValue(value.UnwrapObject(), canvas, rectangle);
        }
        [DispId(10)]
        public void PaintValue(ClrObject value, Graphics canvas, Rectangle rectangle) 
        {
            _FontEditor.PaintValue(value.UnwrapObject(), canvas, rectangle);
        }
        [DispId(11)]
        public void PaintValue(PaintValueEventArgs e) 
        {
            // The event arguments go to the framework editor unchanged, unlike the value-taking
            // overloads.
            _FontEditor.PaintValue(e);
        }

        [DispId(12)]
        public override string ToString() 
        {
            return _FontEditor.ToString();
        }
        [DispId(13)]
        public override bool Equals(object obj) 
        {
            // The framework editor's Equals, given the unwrapped argument, decides the result, and
            // GetHashCode likewise comes from the held editor.
            return _FontEditor.Equals(obj.UnwrapObject());
        }
        [DispId(14)]
        public bool Equals(ClrObject obj) 
        {
            return _FontEditor.Equals(obj.UnwrapObject());
        }
        [DispId(15)]
        public override int GetHashCode() 
        {
            return _FontEditor.GetHashCode();
        }
        [DispId(16)]
        public UITypeEditor AsUITypeEditor() 
        {
            return _FontEditor.Wrap<UITypeEditor>();
        }
        [DispId(17)]
        public Type GetType() 
        {
            // Returns the held FontEditor's type, while GetWrappedType returns this wrapper's own
            // type.
            return _FontEditor.GetType();
        }
        [DispId(18)]
        public Type GetWrappedType() 
        {
            // base.GetType() resolves to object's non-virtual GetType, the runtime type of the
            // wrapper.
            return base.GetType();
        }
        [DispId(19)]
        public object Unwrap() 
        {
            return _FontEditor;
        }
        [DispId(20)]
        public IntPtr AsPointer() 
        {
            return _FontEditor.AsPointer();
        }
        [DispId(21)]
        public ClrObject AsClrObject() 
        {
            return _FontEditor.AsClrObject();
        }
    }
}
