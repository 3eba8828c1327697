/*
 * Wraps one System.Windows.Forms.Design.FolderNameEditor so late-bound callers can use its editor
 * behaviour, and every member forwards to that single held instance. Incoming VallaRel or
 * ClrObject arguments are converted with ClrUtils.UnWrap or ClrUtils.UnwrapObject before the call.
 * Depending on the overload, the editor's answer comes back either raw or passed through
 * ClrUtils.AsClrObject. Implicit conversions let this wrapper, the platform editor and a ClrObject
 * stand in for one another, with null mapping to null in each direction.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Windows.Forms.Design
{

    public class FolderNameEditor : IClrObject
    {
        /// <summary>
        /// Set only in the constructors and never reassigned, so every member and every unwrap
        /// reaches the same editor instance.
        /// </summary>
        private System.Windows.Forms.Design.FolderNameEditor _FolderNameEditor;

        /// <summary>
        /// Stores the argument as given, including null; with a null editor, members that
        /// dereference the field throw NullReferenceException.
        /// </summary>
        public FolderNameEditor(System.Windows.Forms.Design.FolderNameEditor folderNameEditor)
        {
            _FolderNameEditor = folderNameEditor;
        }

        public FolderNameEditor()
        {
            _FolderNameEditor = new System.Windows.Forms.Design.FolderNameEditor();
        }

        /// <summary>
        /// Chains to the first constructor with whatever ClrUtils.UnWrap yields for the
        /// FolderNameEditor type, so a value held as a general VallaRel UITypeEditor can be
        /// rewrapped as this more specific wrapper.
        /// </summary>
        public FolderNameEditor(VallaRel.Drawing.Design.UITypeEditor uitypeeditor) : this(ClrUtils.UnWrap<System.Windows.Forms.Design.FolderNameEditor>(uitypeeditor))
        {
        }

        /// <summary>
        /// Null stays null instead of becoming a wrapper around null whose members would all throw.
        /// </summary>
        public static implicit operator FolderNameEditor(System.Windows.Forms.Design.FolderNameEditor folderNameEditor)
        {
            if (folderNameEditor != null)
            {
                return new FolderNameEditor(folderNameEditor);
            }
            else
            {
                return null;
            }   
        }

        /// <summary>
        /// Returns the held instance itself, so the caller and this wrapper go on sharing one
        /// editor.
        /// </summary>
        public static implicit operator System.Windows.Forms.Design.FolderNameEditor(FolderNameEditor folderNameEditor)
        {
            if (folderNameEditor != null)
            {
                return folderNameEditor._FolderNameEditor;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when the unwrapped object is some other
        /// type; a null from UnwrapObject passes the cast and leaves the new wrapper holding null.
        /// </summary>
        public static implicit operator FolderNameEditor(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new FolderNameEditor((System.Windows.Forms.Design.FolderNameEditor)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(FolderNameEditor folderNameEditor)
        {
            if (folderNameEditor != null)
            {
                return ClrUtils.AsClrObject(folderNameEditor._FolderNameEditor);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// DispId numbers run from 0 in declaration order and are the IDs IDispatch callers use, so
        /// reordering or inserting members changes what each number reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsDropDownResizable
        {
            get
            {
                // The upcast only selects the UITypeEditor signature; virtual members still
                // dispatch to the wrapped editor's own overrides.
                return ((System.Drawing.Design.UITypeEditor) _FolderNameEditor).IsDropDownResizable;
            }
        }

        /// <summary>
        /// The object and ClrObject overloads unwrap their inputs the same way and differ only in
        /// the result: this one returns the editor's value untouched, while the ClrObject one
        /// passes it through ClrUtils.AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public object EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            return ((System.Drawing.Design.UITypeEditor) _FolderNameEditor).EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, ClrObject value)
        {
            return ClrUtils.AsClrObject(((System.Drawing.Design.UITypeEditor) _FolderNameEditor).EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value)));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return ((System.Drawing.Design.UITypeEditor) _FolderNameEditor).GetEditStyle(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public object EditValue(IServiceProvider provider, object value)
        {
            return ((System.Drawing.Design.UITypeEditor) _FolderNameEditor).EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject EditValue(IServiceProvider provider, ClrObject value)
        {
            return ClrUtils.AsClrObject(((System.Drawing.Design.UITypeEditor) _FolderNameEditor).EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value)));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle()
        {
            return ((System.Drawing.Design.UITypeEditor) _FolderNameEditor).GetEditStyle();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool GetPaintValueSupported()
        {
            return ((System.Drawing.Design.UITypeEditor) _FolderNameEditor).GetPaintValueSupported();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool GetPaintValueSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return ((System.Drawing.Design.UITypeEditor) _FolderNameEditor).GetPaintValueSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// canvas and rectangle are handed over unconverted, so this compiles only through implicit
        /// conversions from the VallaRel.Drawing types to System.Drawing.Graphics and
        /// System.Drawing.Rectangle.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public void PaintValue(object value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
        {
            ((System.Drawing.Design.UITypeEditor) _FolderNameEditor).PaintValue(ClrUtils.UnwrapObject(value), canvas, rectangle);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void PaintValue(ClrObject value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
        {
            ((System.Drawing.Design.UITypeEditor) _FolderNameEditor).PaintValue(ClrUtils.UnwrapObject(value), canvas, rectangle);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public void PaintValue(VallaRel.Drawing.Design.PaintValueEventArgs e)
        {
            ((System.Drawing.Design.UITypeEditor) _FolderNameEditor).PaintValue(e);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public override string ToString()
        {
            return _FolderNameEditor.ToString();
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject and the held editor judges equality
        /// against the result; GetHashCode also delegates, which keeps hashing and equality tied to
        /// the same instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object obj)
        {
            return _FolderNameEditor.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _FolderNameEditor.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode()
        {
            return _FolderNameEditor.GetHashCode();
        }

        /// <summary>
        /// Hands the held editor, not this wrapper, to ClrUtils.Wrap, so the returned view and this
        /// wrapper front the same underlying object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Drawing.Design.UITypeEditor AsUITypeEditor()
        {
            return ClrUtils.Wrap<VallaRel.Drawing.Design.UITypeEditor>(_FolderNameEditor);
        }

        /// <summary>
        /// Hides object.GetType instead of overriding it, so a caller holding this wrapper through
        /// an object reference still gets the wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public new Type GetType()
        {
            return _FolderNameEditor.GetType();
        }

        /// <summary>
        /// base.GetType is object.GetType on this wrapper, so the result is the VallaRel wrapper
        /// class rather than the platform type that GetType reports.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the held reference, so any change made through it is also seen through this
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
            return _FolderNameEditor;
        }

        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_FolderNameEditor);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_FolderNameEditor);
        }
        
    }

}
