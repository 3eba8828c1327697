/*
 * Wraps a System.Web.UI.Design.MdbDataFileEditor, a UITypeEditor, so VallaRel callers can use it
 * with VallaRel component-model, drawing and service-provider types. The wrapped instance comes
 * from the caller, from the parameterless constructor, or from unwrapping a UrlEditor wrapper.
 * Each editor member casts the field to UITypeEditor, converts its arguments and forwards the
 * call. Overloads taking a ClrObject value return their result as a ClrObject as well. Implicit
 * conversions connect the wrapper to the raw framework type and to ClrObject handles.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Web.UI.Design
{
    public class MdbDataFileEditor : IClrObject
    {
        /// <summary>
        /// The one editor instance that all editor members forward to. It is never reassigned after
        /// construction. A null from the first constructor makes dereferencing members throw
        /// NullReferenceException.
        /// </summary>
        System.Web.UI.Design.MdbDataFileEditor _MdbDataFileEditor = null;

        public MdbDataFileEditor (System.Web.UI.Design.MdbDataFileEditor mdbDataFileEditor)
        {
            _MdbDataFileEditor = mdbDataFileEditor;
        }

        /// <summary>
        /// Creates a fresh framework editor, so a wrapper built this way holds an instance that no
        /// other code references yet.
        /// </summary>
        public MdbDataFileEditor ()
        {
            _MdbDataFileEditor = new System.Web.UI.Design.MdbDataFileEditor();
        }

        /// <summary>
        /// Unwraps the UrlEditor wrapper to an MdbDataFileEditor and hands it to the first
        /// constructor, so every construction path ends in that single assignment.
        /// </summary>
        public MdbDataFileEditor (UrlEditor urleditor):this(ClrUtils.UnWrap<System.Web.UI.Design.MdbDataFileEditor>(urleditor))
        {
        }

        public static implicit operator MdbDataFileEditor (System.Web.UI.Design.MdbDataFileEditor mdbDataFileEditor)
        {
            return mdbDataFileEditor != null ? new MdbDataFileEditor (mdbDataFileEditor) : null;
        }

        public static implicit operator System.Web.UI.Design.MdbDataFileEditor (MdbDataFileEditor mdbDataFileEditor)
        {
            // Gives back the held framework editor itself. A null wrapper gives null instead of
            // throwing.
            return mdbDataFileEditor != null ? mdbDataFileEditor._MdbDataFileEditor : null;
        }

        public static implicit operator MdbDataFileEditor (ClrObject rObject)
        {
            // A null handle yields a null wrapper. A non-null handle around another type makes the
            // explicit cast throw InvalidCastException.
            return rObject != null ? new MdbDataFileEditor ((System.Web.UI.Design.MdbDataFileEditor)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject (MdbDataFileEditor mdbDataFileEditor)
        {
            return mdbDataFileEditor != null ? ClrUtils.AsClrObject(mdbDataFileEditor._MdbDataFileEditor) : null;
        }

        [DispId(0)]
        public bool IsDropDownResizable
        {
            // Casting to UITypeEditor just picks the base-class member. Dispatch stays virtual, so
            // an override in MdbDataFileEditor still runs.
            get {return ((System.Drawing.Design.UITypeEditor)_MdbDataFileEditor).IsDropDownResizable;}
        }

        [DispId(1)]
        public object EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            return ((System.Drawing.Design.UITypeEditor)_MdbDataFileEditor).EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Performs the same forward as the previous overload. The result is then wrapped by
        /// ClrUtils.AsClrObject for callers working with ClrObject handles.
        /// </summary>
        [DispId(2)]
        public ClrObject EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, ClrObject value)
        {
            return ClrUtils.AsClrObject(((System.Drawing.Design.UITypeEditor)_MdbDataFileEditor).EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value)));
        }

        [DispId(3)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return ((System.Drawing.Design.UITypeEditor)_MdbDataFileEditor).GetEditStyle(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// UITypeEditor sends this context-free call on to the three-argument EditValue with a null
        /// context, so an override of that method also governs this path.
        /// </summary>
        [DispId(4)]
        public object EditValue(IServiceProvider provider, object value)
        {
            return ((System.Drawing.Design.UITypeEditor)_MdbDataFileEditor).EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
        }

        [DispId(5)]
        public ClrObject EditValue(IServiceProvider provider, ClrObject value)
        {
            return ClrUtils.AsClrObject(((System.Drawing.Design.UITypeEditor)_MdbDataFileEditor).EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value)));
        }

        [DispId(6)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle()
        {
            return ((System.Drawing.Design.UITypeEditor)_MdbDataFileEditor).GetEditStyle();
        }

        [DispId(7)]
        public bool GetPaintValueSupported()
        {
            return ((System.Drawing.Design.UITypeEditor)_MdbDataFileEditor).GetPaintValueSupported();
        }

        [DispId(8)]
        public bool GetPaintValueSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return ((System.Drawing.Design.UITypeEditor)_MdbDataFileEditor).GetPaintValueSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// All three PaintValue overloads forward to the wrapped editor. The first two differ only
        /// in how the value is supplied, and the canvas and rectangle are converted by explicit
        /// casts.
        /// </summary>
        [DispId(9)]
        public void PaintValue(object value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
        {
            ((System.Drawing.Design.UITypeEditor)_MdbDataFileEditor).PaintValue(ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);
        }

        [DispId(10)]
        public void PaintValue(ClrObject value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
        {
            ((System.Drawing.Design.UITypeEditor)_MdbDataFileEditor).PaintValue(ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);
        }

        [DispId(11)]
        public void PaintValue(VallaRel.Drawing.Design.PaintValueEventArgs e)
        {
            ((System.Drawing.Design.UITypeEditor)_MdbDataFileEditor).PaintValue((System.Drawing.Design.PaintValueEventArgs)e);
        }

        [DispId(12)]
        public override string ToString()
        {
            return ((System.Object)_MdbDataFileEditor).ToString();
        }

        /// <summary>
        /// Equals and GetHashCode both delegate to the wrapped editor after unwrapping the
        /// argument. Two wrappers around one editor therefore compare equal and hash alike.
        /// </summary>
        [DispId(13)]
        public override bool Equals(object obj)
        {
            return ((System.Object)_MdbDataFileEditor).Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return ((System.Object)_MdbDataFileEditor).Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public override int GetHashCode()
        {
            return ((System.Object)_MdbDataFileEditor).GetHashCode();
        }

        /// <summary>
        /// Exposes the same underlying editor through a UrlEditor wrapper; nothing is copied or
        /// created.
        /// </summary>
        [DispId(16)]
        public UrlEditor AsUrlEditor()
        {
            return ClrUtils.Wrap<VallaRel.Web.UI.Design.UrlEditor>(_MdbDataFileEditor);
        }

        [DispId(17)]
        new public VallaRel.Type GetType()
        {
            return (System.Type)((System.Object)_MdbDataFileEditor).GetType();
        }

        /// <summary>
        /// Reports the wrapper's runtime type, while GetType above reports the wrapped editor's.
        /// </summary>
        [DispId(18)]
        public System.Type GetWrappedType()
        {
            return (System.Type)((System.Object)this).GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            return (object)_MdbDataFileEditor;
        }

        [DispId(20)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MdbDataFileEditor);
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MdbDataFileEditor);
        }
    }
} // end of namespace VallaRel.Web.UI.Design
