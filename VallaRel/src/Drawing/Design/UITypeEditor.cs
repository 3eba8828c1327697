/*
 * Exposes a System.Drawing.Design.UITypeEditor to COM by holding one instance and forwarding each
 * dispatch member to it. Arguments coming from COM pass through ClrUtils to become framework
 * objects, and results come back either raw or rewrapped as ClrObject, depending on the overload.
 * Four implicit conversions move between the wrapper, the framework editor and ClrObject, and each
 * maps null to null. Only the constructors assign the held editor, so every forwarding member acts
 * on that one instance.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Drawing.Design
{
    /// <summary>
    /// COM-visible wrapper over the base design-time editor; its DispIds are fixed even where
    /// overloads follow in a different order.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("5320470B-BAEB-4d0a-9545-7F7614692E41")]
    [ComVisible(true)]
    public class UITypeEditor : IClrObject
    {
        /// <summary>
        /// Set only by the constructors and read by the forwarding members. Nothing checks it for
        /// null, so a wrapper built around null fails in any member that calls through it.
        /// </summary>
        private System.Drawing.Design.UITypeEditor _UITypeEditor;

        /// <summary>
        /// Keeps the given editor reference itself rather than a copy, so changes made through the
        /// wrapper are visible to every other holder of that editor.
        /// </summary>
        public UITypeEditor(System.Drawing.Design.UITypeEditor uITypeEditor)
        {
            _UITypeEditor = uITypeEditor;
        }

        public UITypeEditor()
        {
            // A plain UITypeEditor from the default constructor has default behaviour: no
            // dropdown, no painting.
            _UITypeEditor = new System.Drawing.Design.UITypeEditor();
        }

        /// <summary>
        /// Lets a framework editor be passed where the wrapper is expected. A null editor yields a
        /// null wrapper rather than a wrapper around null, and each conversion makes a new wrapper,
        /// so converting one editor twice gives two distinct wrapper objects.
        /// </summary>
        public static implicit operator UITypeEditor(System.Drawing.Design.UITypeEditor uITypeEditor)
        {
            if (uITypeEditor != null)
            {
                return new UITypeEditor(uITypeEditor);
            }

            return null;
        }

        /// <summary>
        /// Returns the held editor itself, so a round trip from editor to wrapper and back gives
        /// the same instance.
        /// </summary>
        public static implicit operator System.Drawing.Design.UITypeEditor(UITypeEditor uITypeEditor)
        {
            if (uITypeEditor != null)
            {
                return uITypeEditor._UITypeEditor;
            }

            return null;
        }

        /// <summary>
        /// The cast accepts any UITypeEditor subclass, so derived editors can be wrapped through
        /// this type.
        /// </summary>
        public static implicit operator UITypeEditor(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                // The direct cast throws InvalidCastException when the unwrapped value is not a
                // UITypeEditor.
                return new UITypeEditor((System.Drawing.Design.UITypeEditor)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(UITypeEditor uITypeEditor)
        {
            if (uITypeEditor != null)
            {
                // Wraps the held editor, not this wrapper, so the resulting ClrObject refers to
                // the framework instance.
                return ClrUtils.AsClrObject(uITypeEditor._UITypeEditor);
            }

            return null;
        }

        [DispId(0x00000000)]
        public bool IsDropDownResizable
        {
            get
            {
                return _UITypeEditor.IsDropDownResizable;
            }
        }

        [DispId(0x00000001)]
        public object EditValue(IServiceProvider provider, object value)
        {
            // Both arguments are converted before the call, and the editor's result goes back raw,
            // whereas the overload at DispId 2 wraps it.
            return _UITypeEditor.EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// The ClrObject overload unwraps the input and rewraps the result, keeping values opaque
        /// to COM.
        /// </summary>
        [DispId(0x00000002)]
        public ClrObject EditValue(IServiceProvider provider, ClrObject value)
        {
            return ClrUtils.AsClrObject(_UITypeEditor.EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value)));
        }

        [DispId(0x00000003)]
        public object EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Context, provider and value are each converted to framework form before the editor's
            // context-aware edit runs.
            return _UITypeEditor.EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
        }

        [DispId(0x00000004)]
        public ClrObject EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, ClrObject value)
        {
            return ClrUtils.AsClrObject(_UITypeEditor.EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value)));
        }

        [DispId(0x00000005)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle()
        {
            return _UITypeEditor.GetEditStyle();
        }

        [DispId(0x00000006)]
        public bool GetPaintValueSupported()
        {
            return _UITypeEditor.GetPaintValueSupported();
        }

        [DispId(0x00000007)]
        public bool GetPaintValueSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return _UITypeEditor.GetPaintValueSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// This overload has a later DispId than its sibling at 0x5, so dispatch order differs from
        /// source grouping.
        /// </summary>
        [DispId(0x00000008)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return _UITypeEditor.GetEditStyle(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// Only value goes through UnwrapObject; canvas and rectangle reach the editor exactly as
        /// they were passed.
        /// </summary>
        [DispId(0x00000009)]
        public void PaintValue(object value, Graphics canvas, Rectangle rectangle)
        {
            _UITypeEditor.PaintValue(ClrUtils.UnwrapObject(value), canvas, rectangle);
        }

        [DispId(0x0000000A)]
        public void PaintValue(ClrObject value, Graphics canvas, Rectangle rectangle)
        {
            _UITypeEditor.PaintValue(ClrUtils.UnwrapObject(value), canvas, rectangle);
        }

        [DispId(0x0000000B)]
        public void PaintValue(PaintValueEventArgs e)
        {
            _UITypeEditor.PaintValue(e);
        }

        [DispId(0x0000000C)]
        public override string ToString()
        {
            return _UITypeEditor.ToString();
        }

        [DispId(0x0000000D)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before comparison, so equality is decided by the wrapped
            // editor. GetHashCode below delegates the same way, which keeps the two consistent.
            return _UITypeEditor.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(0x0000000E)]
        public bool Equals(ClrObject obj)
        {
            return _UITypeEditor.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(0x0000000F)]
        public override int GetHashCode()
        {
            return _UITypeEditor.GetHashCode();
        }

        [DispId(0x00000010)]
        public Type GetType()
        {
            // Hides object.GetType for callers using this class, so they see the editor's runtime
            // type, which may be a subclass.
            return _UITypeEditor.GetType();
        }

        [DispId(0x00000011)]
        public Type GetWrappedType()
        {
            // Reports the wrapper class, unlike GetType, which reports the wrapped editor.
            return base.GetType();
        }

        [DispId(0x00000012)]
        public object Unwrap()
        {
            // Hands out the held editor itself, so changes made to it also affect this wrapper.
            return _UITypeEditor;
        }

        [DispId(0x00000013)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_UITypeEditor);
        }

        [DispId(0x00000014)]
        public ClrObject AsClrObject()
        {
            // Gives the same result as the implicit conversion to ClrObject, since both pass the
            // held editor to ClrUtils.AsClrObject.
            return ClrUtils.AsClrObject(_UITypeEditor);
        }
    }
}
