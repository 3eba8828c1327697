/*
 * Wraps one System.Windows.Forms.Design.ImageListImageEditor and forwards every editing and
 * painting call to it through the UITypeEditor base class. Inputs given as VallaRel or ClrObject
 * values are unwrapped with ClrUtils.UnWrap or ClrUtils.UnwrapObject. Results are returned raw or
 * through ClrUtils.AsClrObject, depending on the overload. Implicit conversions pass between the
 * wrapper, the platform editor and ClrObject, with null mapping to null. The DispId numbering
 * follows this file's own declaration order, from 0 to 21.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Windows.Forms.Design
{

    public class ImageListImageEditor : IClrObject
    {
        /// <summary>
        /// Only the constructors assign it, so AsImageEditor, Unwrap and the conversions all expose
        /// this same editor.
        /// </summary>
        private System.Windows.Forms.Design.ImageListImageEditor _ImageListImageEditor;

        /// <summary>
        /// Takes the editor as given; if it is null, members that touch the field throw
        /// NullReferenceException.
        /// </summary>
        public ImageListImageEditor(System.Windows.Forms.Design.ImageListImageEditor imageListImageEditor)
        {
            _ImageListImageEditor = imageListImageEditor;
        }

        public ImageListImageEditor()
        {
            // Builds a new platform editor, so this wrapper starts as its only holder.
            _ImageListImageEditor = new System.Windows.Forms.Design.ImageListImageEditor();
        }

        /// <summary>
        /// Rewraps a value held as a VallaRel ImageEditor: ClrUtils.UnWrap is asked for the
        /// ImageListImageEditor type, and its result is passed to the first constructor.
        /// </summary>
        public ImageListImageEditor(VallaRel.Drawing.Design.ImageEditor mageeditor) : this(ClrUtils.UnWrap<System.Windows.Forms.Design.ImageListImageEditor>(mageeditor))
        {
        }

        public static implicit operator ImageListImageEditor(System.Windows.Forms.Design.ImageListImageEditor imageListImageEditor)
        {
            if (imageListImageEditor != null)
            {
                return new ImageListImageEditor(imageListImageEditor);
            }
            else
            {
                return null;
            }   
        }

        /// <summary>
        /// Returns the held editor itself, not a copy.
        /// </summary>
        public static implicit operator System.Windows.Forms.Design.ImageListImageEditor(ImageListImageEditor imageListImageEditor)
        {
            if (imageListImageEditor != null)
            {
                return imageListImageEditor._ImageListImageEditor;
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ImageListImageEditor(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The explicit cast throws InvalidCastException for any other unwrapped type,
                // while a null from UnwrapObject produces a wrapper that holds null.
                return new ImageListImageEditor((System.Windows.Forms.Design.ImageListImageEditor)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(ImageListImageEditor imageListImageEditor)
        {
            if (imageListImageEditor != null)
            {
                return ClrUtils.AsClrObject(imageListImageEditor._ImageListImageEditor);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Because DispIds follow declaration order, inserting or moving a member renumbers
        /// everything after it for IDispatch callers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsDropDownResizable
        {
            get
            {
                // The cast to UITypeEditor picks the base signature; virtual members still reach
                // the editor's overrides.
                return ((System.Drawing.Design.UITypeEditor) _ImageListImageEditor).IsDropDownResizable;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public object EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Unwraps context, provider and value before the call and returns the editor's result
            // raw; the ClrObject overload below differs only in wrapping that result.
            return ((System.Drawing.Design.UITypeEditor) _ImageListImageEditor).EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, ClrObject value)
        {
            return ClrUtils.AsClrObject(((System.Drawing.Design.UITypeEditor) _ImageListImageEditor).EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value)));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool GetPaintValueSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return ((System.Drawing.Design.UITypeEditor) _ImageListImageEditor).GetPaintValueSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// e is forwarded unconverted, which relies on an implicit conversion from the VallaRel
        /// PaintValueEventArgs to the System.Drawing.Design type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public void PaintValue(VallaRel.Drawing.Design.PaintValueEventArgs e)
        {
            ((System.Drawing.Design.UITypeEditor) _ImageListImageEditor).PaintValue(e);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return ((System.Drawing.Design.UITypeEditor) _ImageListImageEditor).GetEditStyle(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public object EditValue(IServiceProvider provider, object value)
        {
            // Context-free form: only the provider and value are unwrapped, and the platform
            // two-argument EditValue is called.
            return ((System.Drawing.Design.UITypeEditor) _ImageListImageEditor).EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject EditValue(IServiceProvider provider, ClrObject value)
        {
            return ClrUtils.AsClrObject(((System.Drawing.Design.UITypeEditor) _ImageListImageEditor).EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value)));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle()
        {
            return ((System.Drawing.Design.UITypeEditor) _ImageListImageEditor).GetEditStyle();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public bool GetPaintValueSupported()
        {
            return ((System.Drawing.Design.UITypeEditor) _ImageListImageEditor).GetPaintValueSupported();
        }

        /// <summary>
        /// canvas and rectangle go to the platform PaintValue as they are, through implicit
        /// conversions to System.Drawing.Graphics and System.Drawing.Rectangle.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public void PaintValue(object value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
        {
            ((System.Drawing.Design.UITypeEditor) _ImageListImageEditor).PaintValue(ClrUtils.UnwrapObject(value), canvas, rectangle);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public void PaintValue(ClrObject value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
        {
            ((System.Drawing.Design.UITypeEditor) _ImageListImageEditor).PaintValue(ClrUtils.UnwrapObject(value), canvas, rectangle);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public override string ToString()
        {
            return _ImageListImageEditor.ToString();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped with ClrUtils.UnwrapObject before the held editor
            // compares; GetHashCode below delegates to the same editor, so equal wrappers hash
            // alike.
            return _ImageListImageEditor.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _ImageListImageEditor.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode()
        {
            return _ImageListImageEditor.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Drawing.Design.ImageEditor AsImageEditor()
        {
            // ClrUtils.Wrap receives the held editor, so the ImageEditor view and this wrapper
            // share one underlying instance.
            return ClrUtils.Wrap<VallaRel.Drawing.Design.ImageEditor>(_ImageListImageEditor);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public new Type GetType()
        {
            // Hides object.GetType; through an object reference the non-virtual base method still
            // reports the wrapper's type.
            return _ImageListImageEditor.GetType();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
            // Yields the VallaRel wrapper class, the counterpart of the platform type that GetType
            // returns.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
            return _ImageListImageEditor;
        }

        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer()
        {
            // Delegates to ClrUtils.AsPointer with the held editor, so the pointer refers to the
            // platform object rather than to this wrapper.
            return ClrUtils.AsPointer(_ImageListImageEditor);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ImageListImageEditor);
        }
        
    }

}
