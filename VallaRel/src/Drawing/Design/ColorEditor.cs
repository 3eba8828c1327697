/*
 * Wraps a System.Drawing.Design.ColorEditor so it can be passed around as an IClrObject, and most
 * of its members forward to the one framework editor it holds. Library wrapper arguments
 * (type-descriptor context, service provider, values) are converted with UnWrap or UnwrapObject
 * before each call. The ClrObject-returning overloads pass the editor's result back through
 * AsClrObject. Implicit conversions move between this wrapper, the framework editor and ClrObject,
 * and each maps a null input to null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.IO;
#nullable enable
namespace VallaRel.Drawing.Design
{
    public class ColorEditor : IClrObject
    {
        /// <summary>
        /// The framework editor that the forwarding members call into. It is assigned only in the
        /// constructors and never replaced, so a wrapper stays bound to a single editor instance.
        /// </summary>
        private System.Drawing.Design.ColorEditor _ColorEditor;

        public ColorEditor(System.Drawing.Design.ColorEditor colorEditor)
        {
            _ColorEditor = colorEditor;
        }
        public ColorEditor() { _ColorEditor = new System.Drawing.Design.ColorEditor(); }
        /// <summary>
        /// Pulls the framework ColorEditor out of a general UITypeEditor wrapper with UnWrap and
        /// chains to the main constructor, so no new editor is created.
        /// </summary>
        public ColorEditor(UITypeEditor uitypeeditor) : this(uitypeeditor.UnWrap<System.Drawing.Design.ColorEditor>()) { }
        public static implicit operator ColorEditor(System.Drawing.Design.ColorEditor colorEditor)
        {
            if(colorEditor != null) { return new ColorEditor(colorEditor); }
            return null;
        }
        public static implicit operator System.Drawing.Design.ColorEditor(ColorEditor colorEditor)
        {
            if(colorEditor != null) { return colorEditor._ColorEditor; }
            return null;
        }
        /// <summary>
        /// This is a plain reference cast of UnwrapObject's result, so an object of any other type
        /// throws InvalidCastException. A null result casts fine and yields a wrapper whose field
        /// is null.
        /// </summary>
        public static implicit operator ColorEditor(ClrObject rObject) 
        {
            if(rObject != null) { return new ColorEditor((System.Drawing.Design.ColorEditor)rObject.UnwrapObject()); }
            return null;
        }
        public static implicit operator ClrObject(ColorEditor colorEditor)
        {
            if(colorEditor != null) { return colorEditor._ColorEditor.AsClrObject(); }
            return null;
        }

        /// <summary>
        /// The DispId numbers 0 through 21 identify members for dispatch-based callers, and each is
        /// used once in this class. Renumbering changes which member such a caller reaches.
        /// </summary>
        [DispId(0)]
        public bool IsDropDownResizable 
        {
            get { return _ColorEditor.IsDropDownResizable; }
        }

        [DispId(1)]
        public object EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value) 
        {
            return _ColorEditor.EditValue(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), provider.UnWrap<System.IServiceProvider>(), value.UnwrapObject());
        }
        /// <summary>
        /// Same as the object overload, except the editor's result goes through AsClrObject so the
        /// caller receives it in wrapped form.
        /// </summary>
        [DispId(2)]
        public ClrObject EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, ClrObject value) 
        {
            return _ColorEditor.EditValue(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), provider.UnWrap<System.IServiceProvider>(), value.UnwrapObject()).AsClrObject();
        }
        [DispId(3)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(VallaRel.ComponentModel.ITypeDescriptorContext context) 
        {
            return _ColorEditor.GetEditStyle(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>());
        }
        [DispId(4)]
        public bool GetPaintValueSupported(VallaRel.ComponentModel.ITypeDescriptorContext context) 
        {
            return _ColorEditor.GetPaintValueSupported(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>());
        }
        /// <summary>
        /// The event arguments are passed on as they are, unlike the value-taking PaintValue
        /// overloads, which unwrap their value first.
        /// </summary>
        [DispId(5)]
        public void PaintValue(PaintValueEventArgs e) 
        {
            _ColorEditor.PaintValue(e);
        }
        [DispId(6)]
        public object EditValue(IServiceProvider provider, object value) 
        {
            return _ColorEditor.EditValue(provider.UnWrap<System.IServiceProvider>(), value.UnwrapObject());
        }
        [DispId(7)]
        public ClrObject EditValue(IServiceProvider provider, ClrObject value) 
        {
            return _ColorEditor.EditValue(provider.UnWrap<System.IServiceProvider>(), value.UnwrapObject()).AsClrObject();
        }
        [DispId(8)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle() 
        {
            return _ColorEditor.GetEditStyle();
        }
        [DispId(9)]
        public bool GetPaintValueSupported() 
        {
            return _ColorEditor.GetPaintValueSupported();
        }
        [DispId(10)]
        public void PaintValue(object value, Graphics canvas, Rectangle rectangle) 
        {
            _ColorEditor.PaintValue(value.UnwrapObject(), canvas, rectangle);
        }
        [DispId(11)]
        public void PaintValue(ClrObject value, Graphics canvas, Rectangle rectangle) 
        {
            _ColorEditor.PaintValue(value.UnwrapObject(), canvas, rectangle);
        }

        [DispId(12)]
        public override string ToString() 
        {
            return _ColorEditor.ToString();
        }
        /// <summary>
        /// Compares the held editor with the unwrapped argument, so the framework editor's own
        /// Equals decides the result.
        /// </summary>
        [DispId(13)]
        public override bool Equals(object obj) 
        {
            return _ColorEditor.Equals(obj.UnwrapObject());
        }
        [DispId(14)]
        public bool Equals(ClrObject obj) 
        {
            return _ColorEditor.Equals(obj.UnwrapObject());
        }
        [DispId(15)]
        public override int GetHashCode() 
        {
            return _ColorEditor.GetHashCode();
        }
        [DispId(16)]
        public UITypeEditor AsUITypeEditor() 
        {
            return _ColorEditor.Wrap<UITypeEditor>();
        }
        /// <summary>
        /// Reports the type of the held framework editor, not of this wrapper.
        /// </summary>
        [DispId(17)]
        public Type GetType() 
        {
            return _ColorEditor.GetType();
        }
        /// <summary>
        /// base.GetType() is object's non-virtual GetType, so this returns the runtime type of the
        /// wrapper object itself.
        /// </summary>
        [DispId(18)]
        public Type GetWrappedType() 
        {
            return base.GetType();
        }
        [DispId(19)]
        public object Unwrap() 
        {
            return _ColorEditor;
        }
        [DispId(20)]
        public IntPtr AsPointer() 
        {
            return _ColorEditor.AsPointer();
        }
        [DispId(21)]
        public ClrObject AsClrObject() 
        {
            return _ColorEditor.AsClrObject();
        }
    }
}
