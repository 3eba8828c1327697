/*
 * Wraps a System.Messaging.Design.QueuePathEditor, the design-time editor for message queue paths,
 * and exposes its UITypeEditor members to late-bound callers. Each editing and painting call first
 * casts the wrapped editor to System.Drawing.Design.UITypeEditor. It also unwraps its VallaRel
 * arguments through Common.ClrUtils or explicit casts. Value-taking overloads come in pairs: one
 * takes object, the other takes ClrObject, and the ClrObject form of EditValue wraps its result
 * with AsClrObject. The implicit operators convert between this wrapper, the framework editor and
 * ClrObject, mapping null to null.
 */
namespace VallaRel.Messaging.Design
{
    public class QueuePathEditor : IClrObject
    {
        /// <summary>
        /// Never reassigned after construction. Every member dereferences it without a null check.
        /// </summary>
        private System.Messaging.Design.QueuePathEditor _QueuePathEditor;

        public QueuePathEditor(System.Messaging.Design.QueuePathEditor queuePathEditor)
        {
            _QueuePathEditor = queuePathEditor;
        }
        public QueuePathEditor()
        {
            _QueuePathEditor = new System.Messaging.Design.QueuePathEditor();
        }
        /// <summary>
        /// Accepts a generic UITypeEditor wrapper and recovers the framework editor with UnWrap,
        /// typed as the queue path editor. It then chains to the adopting constructor.
        /// </summary>
        public QueuePathEditor(VallaRel.Drawing.Design.UITypeEditor uitypeeditor)
            : this(Common.ClrUtils.UnWrap<System.Messaging.Design.QueuePathEditor>(uitypeeditor))
        {
        }
        public static implicit operator QueuePathEditor(System.Messaging.Design.QueuePathEditor queuePathEditor)
        {
            if (queuePathEditor != null)
                return new QueuePathEditor(queuePathEditor);
            else
                return null;
        }
        public static implicit operator System.Messaging.Design.QueuePathEditor(QueuePathEditor queuePathEditor)
        {
            if (queuePathEditor != null)
                return queuePathEditor._QueuePathEditor;
            else
                return null;
        }
        public static implicit operator QueuePathEditor(ClrObject rObject)
        {
            // The unwrapped object is cast directly, so anything other than a QueuePathEditor
            // inside the ClrObject throws InvalidCastException.
            if (rObject != null)
                return new QueuePathEditor((System.Messaging.Design.QueuePathEditor)Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        public static implicit operator ClrObject(QueuePathEditor queuePathEditor)
        {
            if (queuePathEditor != null)
                return Common.ClrUtils.AsClrObject(queuePathEditor._QueuePathEditor);
            else
                return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public bool IsDropDownResizable
        {
            get
            {
                // The cast to the base class only selects which declared member is named. Virtual
                // dispatch still runs the queue path editor's own override when one exists.
                return ((System.Drawing.Design.UITypeEditor)_QueuePathEditor).IsDropDownResizable;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public object EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // The context and provider go through UnWrap and the value through UnwrapObject. The
            // edited value is returned as the framework editor produces it, which may be the
            // original value when nothing changed.
            return ((System.Drawing.Design.UITypeEditor)_QueuePathEditor).EditValue(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, ClrObject value)
        {
            // Makes the same call as the object overload; only the conversion of the result
            // through AsClrObject differs.
            return Common.ClrUtils.AsClrObject(((System.Drawing.Design.UITypeEditor)_QueuePathEditor).EditValue(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), Common.ClrUtils.UnwrapObject(value)));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            // Returns the framework UITypeEditorEditStyle unchanged, since that enum is used
            // directly rather than wrapped.
            return ((System.Drawing.Design.UITypeEditor)_QueuePathEditor).GetEditStyle(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public object EditValue(IServiceProvider provider, object value)
        {
            // Context-free form. In the framework base class it forwards to the three-argument
            // EditValue with a null context.
            return ((System.Drawing.Design.UITypeEditor)_QueuePathEditor).EditValue(Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), Common.ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject EditValue(IServiceProvider provider, ClrObject value)
        {
            return Common.ClrUtils.AsClrObject(((System.Drawing.Design.UITypeEditor)_QueuePathEditor).EditValue(Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), Common.ClrUtils.UnwrapObject(value)));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle()
        {
            // In the framework base class this forwards to GetEditStyle with a null context.
            return ((System.Drawing.Design.UITypeEditor)_QueuePathEditor).GetEditStyle();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool GetPaintValueSupported()
        {
            return ((System.Drawing.Design.UITypeEditor)_QueuePathEditor).GetPaintValueSupported();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool GetPaintValueSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            // Tells whether PaintValue draws a representation of a value, judged for the given
            // context after it is unwrapped.
            return ((System.Drawing.Design.UITypeEditor)_QueuePathEditor).GetPaintValueSupported(Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// Unwraps the value and converts the VallaRel graphics and rectangle with explicit casts
        /// before painting. This overload and the ClrObject one differ only in the declared type of
        /// value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public void PaintValue(object value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
        {
            ((System.Drawing.Design.UITypeEditor)_QueuePathEditor).PaintValue(Common.ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void PaintValue(ClrObject value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
        {
            ((System.Drawing.Design.UITypeEditor)_QueuePathEditor).PaintValue(Common.ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);
        }

        /// <summary>
        /// Passes prepared paint arguments on after an explicit cast to the framework
        /// PaintValueEventArgs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public void PaintValue(VallaRel.Drawing.Design.PaintValueEventArgs e)
        {
            ((System.Drawing.Design.UITypeEditor)_QueuePathEditor).PaintValue((System.Drawing.Design.PaintValueEventArgs)e);
        }

        #region IClrObject Members

        [System.Runtime.InteropServices.DispId(12)]
        public override string ToString()
        {
            return _QueuePathEditor.ToString();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object obj)
        {
            // Compares against the unwrapped form of obj, so equality and GetHashCode both rest on
            // the wrapped editor.
            return _QueuePathEditor.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _QueuePathEditor.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode()
        {
            return _QueuePathEditor.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Drawing.Design.UITypeEditor AsUITypeEditor()
        {
            // Re-wraps the same framework editor as the base-class wrapper, the reverse of the
            // UITypeEditor constructor above.
            return Common.ClrUtils.Wrap<VallaRel.Drawing.Design.UITypeEditor>(_QueuePathEditor);
        }

        /// <summary>
        /// Hides object.GetType and reports the wrapped editor's type; GetWrappedType reports the
        /// wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public Type GetType()
        {
            return (Type)_QueuePathEditor.GetType();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
            return _QueuePathEditor;
        }

        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_QueuePathEditor);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_QueuePathEditor);
        }

        #endregion
    }
}
