/*
 * Wraps a System.Web.UI.Design.WebControls.RoleGroupCollectionEditor so that its type-editor
 * members can be called through VallaRel types and by dispatch id. One private field holds the
 * wrapped editor. Each member converts its arguments with UnWrap, UnwrapObject or casts, forwards
 * to that editor, and converts the result back where a VallaRel form exists. Implicit operators
 * map between the wrapper, the editor and ClrObject, turning null into null. EditValue and
 * PaintValue come in raw-object and ClrObject variants that differ only in how the value is passed
 * and the result returned.
 */
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;
using VallaRel.Drawing;
using VallaRel.Drawing.Design;
using System;
using System.Runtime.InteropServices;
using VallaRel.Web.UI.Design.WebControls;

namespace VallaRel.Web.UI.Design.WebControls
{
    /// <summary>
    /// Implements IClrObject; the closing members expose the wrapped editor in raw, pointer and
    /// ClrObject form.
    /// </summary>
    public class RoleGroupCollectionEditor : IClrObject
    {
        /// <summary>
        /// Holds the editor that the forwarding members read through; only the constructors set it,
        /// and none of them checks it for null.
        /// </summary>
        private System.Web.UI.Design.WebControls.RoleGroupCollectionEditor _RoleGroupCollectionEditor;

        public RoleGroupCollectionEditor(System.Web.UI.Design.WebControls.RoleGroupCollectionEditor roleGroupCollectionEditor)
        {
            this._RoleGroupCollectionEditor = roleGroupCollectionEditor;
        }

        /// <summary>
        /// Converts the VallaRel.Type to System.Type before it builds a new underlying editor for
        /// that type.
        /// </summary>
        public RoleGroupCollectionEditor(VallaRel.Type type)
        {
            this._RoleGroupCollectionEditor = new System.Web.UI.Design.WebControls.RoleGroupCollectionEditor(((System.Type)type));
        }

        /// <summary>
        /// Recovers the concrete editor from a CollectionEditor wrapper with UnWrap, then stores it
        /// through the first constructor.
        /// </summary>
        public RoleGroupCollectionEditor(VallaRel.ComponentModel.Design.CollectionEditor collectioneditor) : this(collectioneditor.UnWrap<System.Web.UI.Design.WebControls.RoleGroupCollectionEditor>())
        {
        }

        /// <summary>
        /// Builds a new wrapper on each conversion, so reference comparison between wrappers says
        /// nothing about a shared editor; null maps to null.
        /// </summary>
        public static implicit operator VallaRel.Web.UI.Design.WebControls.RoleGroupCollectionEditor(System.Web.UI.Design.WebControls.RoleGroupCollectionEditor roleGroupCollectionEditor)
        {
            if (roleGroupCollectionEditor != null)
            {
                return new VallaRel.Web.UI.Design.WebControls.RoleGroupCollectionEditor(roleGroupCollectionEditor);
            }
            return null;
        }

        public static implicit operator System.Web.UI.Design.WebControls.RoleGroupCollectionEditor(VallaRel.Web.UI.Design.WebControls.RoleGroupCollectionEditor roleGroupCollectionEditor)
        {
            if (roleGroupCollectionEditor != null)
            {
                return roleGroupCollectionEditor._RoleGroupCollectionEditor;
            }
            return null;
        }


        /// <summary>
        /// Casting the unwrapped object throws InvalidCastException if the ClrObject holds a
        /// different type.
        /// </summary>
        public static implicit operator RoleGroupCollectionEditor(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new RoleGroupCollectionEditor(((System.Web.UI.Design.WebControls.RoleGroupCollectionEditor)rObject.UnwrapObject()));
            }
            return null;
        }

        public static implicit operator ClrObject(RoleGroupCollectionEditor roleGroupCollectionEditor)
        {
            if (roleGroupCollectionEditor != null)
            {
                return roleGroupCollectionEditor._RoleGroupCollectionEditor.AsClrObject();
            }
            return null;
        }

        /// <summary>
        /// DispId values run from zero in declaration order, with a separate id for each overload.
        /// </summary>
        [DispId(0)]
        public bool IsDropDownResizable
        {
            get
            {
                return this._RoleGroupCollectionEditor.IsDropDownResizable;
            }
        }

        [DispId(1)]
        public object EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.IServiceProvider provider, object value)
        {
            // Unwraps context and provider to their System interfaces and passes value through
            // UnwrapObject; the edited value comes back raw here, while the next overload wraps it
            // with AsClrObject.
            return this._RoleGroupCollectionEditor.EditValue(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), provider.UnWrap<System.IServiceProvider>(), value.UnwrapObject());
        }

        [DispId(2)]
        public ClrObject EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, VallaRel.IServiceProvider provider, ClrObject value)
        {
            return this._RoleGroupCollectionEditor.EditValue(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>(), provider.UnWrap<System.IServiceProvider>(), value.UnwrapObject()).AsClrObject();
        }

        [DispId(3)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            // Returns the edit style as the System.Drawing.Design enum itself, with no VallaRel
            // conversion.
            return this._RoleGroupCollectionEditor.GetEditStyle(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>());
        }

        [DispId(4)]
        public object EditValue(VallaRel.IServiceProvider provider, object value)
        {
            // This overload passes no type descriptor context to the underlying editor.
            return this._RoleGroupCollectionEditor.EditValue(provider.UnWrap<System.IServiceProvider>(), value.UnwrapObject());
        }

        [DispId(5)]
        public ClrObject EditValue(VallaRel.IServiceProvider provider, ClrObject value)
        {
            return this._RoleGroupCollectionEditor.EditValue(provider.UnWrap<System.IServiceProvider>(), value.UnwrapObject()).AsClrObject();
        }

        [DispId(6)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle()
        {
            return this._RoleGroupCollectionEditor.GetEditStyle();
        }

        [DispId(7)]
        public bool GetPaintValueSupported()
        {
            return this._RoleGroupCollectionEditor.GetPaintValueSupported();
        }

        [DispId(8)]
        public bool GetPaintValueSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return this._RoleGroupCollectionEditor.GetPaintValueSupported(context.UnWrap<System.ComponentModel.ITypeDescriptorContext>());
        }

        [DispId(9)]
        public void PaintValue(object value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
        {
            // Casts the graphics and rectangle to their System.Drawing types; the value is
            // unwrapped the same way in the object and ClrObject overloads.
            this._RoleGroupCollectionEditor.PaintValue(value.UnwrapObject(), ((System.Drawing.Graphics)canvas), ((System.Drawing.Rectangle)rectangle));
        }

        [DispId(10)]
        public void PaintValue(ClrObject value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
        {
            this._RoleGroupCollectionEditor.PaintValue(value.UnwrapObject(), ((System.Drawing.Graphics)canvas), ((System.Drawing.Rectangle)rectangle));
        }

        [DispId(11)]
        public void PaintValue(VallaRel.Drawing.Design.PaintValueEventArgs e)
        {
            // Takes all painting inputs in one event-args object, cast to the
            // System.Drawing.Design type.
            this._RoleGroupCollectionEditor.PaintValue(((System.Drawing.Design.PaintValueEventArgs)e));
        }

        [DispId(12)]
        public override string ToString()
        {
            return this._RoleGroupCollectionEditor.ToString();
        }

        [DispId(13)]
        public override bool Equals(object obj)
        {
            // Unwraps obj before the comparison, and GetHashCode forwards too, so equality and
            // hashing both follow the underlying editor.
            return this._RoleGroupCollectionEditor.Equals(obj.UnwrapObject());
        }

        [DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return this._RoleGroupCollectionEditor.Equals(obj.UnwrapObject());
        }

        [DispId(15)]
        public override int GetHashCode()
        {
            return this._RoleGroupCollectionEditor.GetHashCode();
        }

        [DispId(16)]
        public VallaRel.ComponentModel.Design.CollectionEditor AsCollectionEditor()
        {
            // Presents the same underlying editor as a VallaRel CollectionEditor through Wrap<T>.
            return this._RoleGroupCollectionEditor.Wrap<VallaRel.ComponentModel.Design.CollectionEditor>();
        }

        [DispId(17)]
        public new VallaRel.Type GetType()
        {
            // Hides object.GetType with new and reports the wrapped editor's runtime type.
            return ((VallaRel.Type)this._RoleGroupCollectionEditor.GetType());
        }

        [DispId(18)]
        public VallaRel.Type GetWrappedType()
        {
            // base.GetType() here yields this wrapper class's own type.
            return ((VallaRel.Type)base.GetType());
        }

        [DispId(19)]
        public object Unwrap()
        {
            // Returns the stored editor unconverted.
            return this._RoleGroupCollectionEditor;
        }

        [DispId(20)]
        public VallaRel.IntPtr AsPointer()
        {
            // Forwards to the editor, so the pointer and the ClrObject below both describe the
            // editor rather than this wrapper.
            return this._RoleGroupCollectionEditor.AsPointer();
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return this._RoleGroupCollectionEditor.AsClrObject();
        }
    }
}
