/*
 * Wraps a framework FileNameEditor, which is a UITypeEditor, behind DispId-numbered members that
 * callers outside the CLR can use. Every member forwards to the one editor in _FileNameEditor.
 * Context, provider and value arguments are unwrapped with ClrUtils, and results are returned raw
 * or, in the overloads typed with ClrObject, converted back with AsClrObject. The implicit
 * operators move between the wrapper, the framework editor and ClrObject, mapping null to null.
 * AsUITypeEditor exposes the same editor through the general UITypeEditor wrapper.
 */
using VallaRel.ComponentModel;
using VallaRel.Common;
using VallaRel.Drawing;
using VallaRel.Drawing.Design;
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Windows.Forms.Design;

namespace VallaRel.Windows.Forms.Design
{
    public class FileNameEditor: IClrObject
    {
        /// <summary>
        /// This is the one framework editor that every member forwards to. It is set only by the
        /// constructors.
        /// </summary>
        private System.Windows.Forms.Design.FileNameEditor _FileNameEditor;
        public FileNameEditor (System.Windows.Forms.Design.FileNameEditor fileNameEditor)
        {
            _FileNameEditor = fileNameEditor;
        }
        public FileNameEditor ()
        {
            _FileNameEditor = new System.Windows.Forms.Design.FileNameEditor();
        }
        /// <summary>
        /// Extracts the framework editor from a UITypeEditor wrapper and then defers to the first
        /// constructor. This works only when that wrapper holds a FileNameEditor underneath.
        /// </summary>
        public FileNameEditor (VallaRel.Drawing.Design.UITypeEditor uitypeeditor): this (ClrUtils.UnWrap<System.Windows.Forms.Design.FileNameEditor>(uitypeeditor))
        {
        }
        public static implicit operator FileNameEditor(System.Windows.Forms.Design.FileNameEditor fileNameEditor)
        {
            if (fileNameEditor != null)
                return new FileNameEditor(fileNameEditor);
            return null;
        }
        public static implicit operator System.Windows.Forms.Design.FileNameEditor(FileNameEditor fileNameEditor)
        {
            if (fileNameEditor != null)
                return fileNameEditor._FileNameEditor;
            return null;
        }
        public static implicit operator FileNameEditor(ClrObject rObject)
        {
            if (!(rObject == null))
                return new FileNameEditor((System.Windows.Forms.Design.FileNameEditor) ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(FileNameEditor fileNameEditor)
        {
            if (fileNameEditor != null)
                return fileNameEditor._FileNameEditor.AsClrObject();
            return null;
        }

        [DispId(0)]
        public bool IsDropDownResizable
        {
            get
            {
                return _FileNameEditor.IsDropDownResizable;
            }
        }

        [DispId(1)]
        public object EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // context and provider are unwrapped to their framework interfaces, and value is
            // unwrapped to its raw object. The editor's result is returned unchanged as a plain
            // object, whereas the ClrObject overload wraps it.
            return _FileNameEditor.EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
        }

        [DispId(2)]
        public ClrObject EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, ClrObject value)
        {
            return _FileNameEditor.EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value)).AsClrObject();
        }

        [DispId(3)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            // The framework edit style enum is returned as it is, with no wrapping.
            return _FileNameEditor.GetEditStyle(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [DispId(4)]
        public object EditValue(IServiceProvider provider, object value)
        {
            // The framework UITypeEditor base sends this overload on to the three-argument
            // EditValue with a null context. It therefore acts like EditValue(null, provider,
            // value).
            return _FileNameEditor.EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
        }

        [DispId(5)]
        public ClrObject EditValue(IServiceProvider provider, ClrObject value)
        {
            return _FileNameEditor.EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value)).AsClrObject();
        }

        [DispId(6)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle()
        {
            // The framework base passes a null context to the context overload, as it does for the
            // two-argument EditValue.
            return _FileNameEditor.GetEditStyle();
        }

        [DispId(7)]
        public bool GetPaintValueSupported()
        {
            // The framework base answers this overload by calling the context overload with a null
            // context.
            return _FileNameEditor.GetPaintValueSupported();
        }

        [DispId(8)]
        public bool GetPaintValueSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return _FileNameEditor.GetPaintValueSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [DispId(9)]
        public void PaintValue(object value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
        {
            // The Graphics and Rectangle wrappers are converted to their framework types by
            // explicit cast, and value is unwrapped as in EditValue.
            _FileNameEditor.PaintValue(ClrUtils.UnwrapObject(value), (System.Drawing.Graphics) canvas, (System.Drawing.Rectangle) rectangle);
        }

        [DispId(10)]
        public void PaintValue(ClrObject value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
        {
            _FileNameEditor.PaintValue(ClrUtils.UnwrapObject(value), (System.Drawing.Graphics) canvas, (System.Drawing.Rectangle) rectangle);
        }

        [DispId(11)]
        public void PaintValue(VallaRel.Drawing.Design.PaintValueEventArgs e)
        {
            // Here the whole event-args wrapper is cast to the framework PaintValueEventArgs in
            // one step, instead of passing the value, canvas and rectangle separately.
            _FileNameEditor.PaintValue((System.Drawing.Design.PaintValueEventArgs) e);
        }

        [DispId(12)]
        public override string ToString()
        {
            return _FileNameEditor.ToString();
        }

        [DispId(13)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before the editor's own Equals runs. GetHashCode forwards
            // the same way, so equal wrappers hash alike.
            return _FileNameEditor.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _FileNameEditor.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public override int GetHashCode()
        {
            return _FileNameEditor.GetHashCode();
        }

        [DispId(16)]
        public VallaRel.Drawing.Design.UITypeEditor AsUITypeEditor()
        {
            // Wraps the framework editor with the general UITypeEditor wrapper, so callers that
            // accept any UITypeEditor can use it.
            return (VallaRel.Drawing.Design.UITypeEditor) _FileNameEditor.Wrap<VallaRel.Drawing.Design.UITypeEditor>();
        }

        [DispId(17)]
        public Type GetType()
        {
            // Returns the wrapped editor's type, while GetWrappedType returns this wrapper's
            // runtime type. This method hides object.GetType rather than overriding it.
            return (Type) _FileNameEditor.GetType();
        }

        [DispId(18)]
        public Type GetWrappedType()
        {
            return (Type) base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            // Hands back the framework editor stored in the field, with no conversion.
            return _FileNameEditor;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return _FileNameEditor.AsPointer();
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return _FileNameEditor.AsClrObject();
        }

    }
}
