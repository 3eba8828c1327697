/*
 * Wraps a System.Web.UI.Design.MailFileEditor, which is a UITypeEditor, so VallaRel callers can
 * drive it with VallaRel component-model, drawing and service-provider types. The instance is
 * supplied directly, created by the parameterless constructor, or unwrapped from a UrlEditor
 * wrapper. Each editor member casts the field to UITypeEditor, converts its arguments and forwards
 * the call. Overloads taking a ClrObject value also wrap the result back into a ClrObject.
 * Implicit conversions link the wrapper with both the raw framework type and ClrObject handles.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Web.UI.Design
{
    public class MailFileEditor : IClrObject
    {
        /// <summary>
        /// Holds the editor that all editor members forward to. It is fixed after construction.
        /// Members that dereference it throw NullReferenceException if the first constructor was
        /// given a null.
        /// </summary>
        System.Web.UI.Design.MailFileEditor _MailFileEditor = null;

        public MailFileEditor (System.Web.UI.Design.MailFileEditor mailFileEditor)
        {
            _MailFileEditor = mailFileEditor;
        }

        public MailFileEditor ()
        {
            _MailFileEditor = new System.Web.UI.Design.MailFileEditor();
        }

        /// <summary>
        /// Unwraps the UrlEditor wrapper to a MailFileEditor, then chains to the first constructor,
        /// so both paths store the reference the same way.
        /// </summary>
        public MailFileEditor (UrlEditor urleditor):this(ClrUtils.UnWrap<System.Web.UI.Design.MailFileEditor>(urleditor))
        {
        }

        public static implicit operator MailFileEditor (System.Web.UI.Design.MailFileEditor mailFileEditor)
        {
            return mailFileEditor != null ? new MailFileEditor (mailFileEditor) : null;
        }

        /// <summary>
        /// A null wrapper converts to a null framework object rather than throwing.
        /// </summary>
        public static implicit operator System.Web.UI.Design.MailFileEditor (MailFileEditor mailFileEditor)
        {
            return mailFileEditor != null ? mailFileEditor._MailFileEditor : null;
        }

        public static implicit operator MailFileEditor (ClrObject rObject)
        {
            // A null handle gives a null wrapper. A handle around a different type makes the
            // explicit cast throw InvalidCastException.
            return rObject != null ? new MailFileEditor ((System.Web.UI.Design.MailFileEditor)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject (MailFileEditor mailFileEditor)
        {
            return mailFileEditor != null ? ClrUtils.AsClrObject(mailFileEditor._MailFileEditor) : null;
        }

        [DispId(0)]
        public bool IsDropDownResizable
        {
            // The cast to UITypeEditor only selects the base-class member. The call is still
            // virtual, so any override defined by MailFileEditor is what actually runs.
            get {return ((System.Drawing.Design.UITypeEditor)_MailFileEditor).IsDropDownResizable;}
        }

        [DispId(1)]
        public object EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            return ((System.Drawing.Design.UITypeEditor)_MailFileEditor).EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Makes the same call as the overload above, with the value unwrapped the same way. The
        /// result then passes through ClrUtils.AsClrObject, so a caller working in ClrObject
        /// handles gets a handle back.
        /// </summary>
        [DispId(2)]
        public ClrObject EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, ClrObject value)
        {
            return ClrUtils.AsClrObject(((System.Drawing.Design.UITypeEditor)_MailFileEditor).EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value)));
        }

        [DispId(3)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return ((System.Drawing.Design.UITypeEditor)_MailFileEditor).GetEditStyle(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// UITypeEditor routes this context-free form to the three-argument EditValue with a null
        /// context, so an override of that method still takes effect here.
        /// </summary>
        [DispId(4)]
        public object EditValue(IServiceProvider provider, object value)
        {
            return ((System.Drawing.Design.UITypeEditor)_MailFileEditor).EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
        }

        [DispId(5)]
        public ClrObject EditValue(IServiceProvider provider, ClrObject value)
        {
            return ClrUtils.AsClrObject(((System.Drawing.Design.UITypeEditor)_MailFileEditor).EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value)));
        }

        [DispId(6)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle()
        {
            return ((System.Drawing.Design.UITypeEditor)_MailFileEditor).GetEditStyle();
        }

        [DispId(7)]
        public bool GetPaintValueSupported()
        {
            return ((System.Drawing.Design.UITypeEditor)_MailFileEditor).GetPaintValueSupported();
        }

        [DispId(8)]
        public bool GetPaintValueSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return ((System.Drawing.Design.UITypeEditor)_MailFileEditor).GetPaintValueSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// The PaintValue overloads differ only in how the value arrives. The canvas and rectangle
        /// are converted by explicit casts before forwarding.
        /// </summary>
        [DispId(9)]
        public void PaintValue(object value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
        {
            ((System.Drawing.Design.UITypeEditor)_MailFileEditor).PaintValue(ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);
        }

        [DispId(10)]
        public void PaintValue(ClrObject value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
        {
            ((System.Drawing.Design.UITypeEditor)_MailFileEditor).PaintValue(ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);
        }

        [DispId(11)]
        public void PaintValue(VallaRel.Drawing.Design.PaintValueEventArgs e)
        {
            ((System.Drawing.Design.UITypeEditor)_MailFileEditor).PaintValue((System.Drawing.Design.PaintValueEventArgs)e);
        }

        [DispId(12)]
        public override string ToString()
        {
            return ((System.Object)_MailFileEditor).ToString();
        }

        /// <summary>
        /// Equality and hashing both defer to the wrapped editor, with the argument unwrapped
        /// first. The pair therefore stays consistent when wrappers are used as hash keys.
        /// </summary>
        [DispId(13)]
        public override bool Equals(object obj)
        {
            return ((System.Object)_MailFileEditor).Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return ((System.Object)_MailFileEditor).Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public override int GetHashCode()
        {
            return ((System.Object)_MailFileEditor).GetHashCode();
        }

        /// <summary>
        /// Returns a UrlEditor wrapper over the same underlying instance; no new editor is created.
        /// </summary>
        [DispId(16)]
        public UrlEditor AsUrlEditor()
        {
            return ClrUtils.Wrap<VallaRel.Web.UI.Design.UrlEditor>(_MailFileEditor);
        }

        [DispId(17)]
        new public VallaRel.Type GetType()
        {
            return (System.Type)((System.Object)_MailFileEditor).GetType();
        }

        /// <summary>
        /// Reports the wrapper's runtime type, whereas GetType above reports the wrapped editor's
        /// type.
        /// </summary>
        [DispId(18)]
        public System.Type GetWrappedType()
        {
            return (System.Type)((System.Object)this).GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            return (object)_MailFileEditor;
        }

        [DispId(20)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MailFileEditor);
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MailFileEditor);
        }
    }
} // end of namespace VallaRel.Web.UI.Design
