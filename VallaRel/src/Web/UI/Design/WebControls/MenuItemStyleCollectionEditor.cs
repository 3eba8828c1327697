///@namespace: VallaRel.Web.UI.Design.WebControls
///@class: MenuItemStyleCollectionEditor
///@implement: IClrObject
///@extends: CollectionEditor
namespace VallaRel.Web.UI.Design.WebControls
{/*8*/
    /// <summary>
    /// Wraps a single System.Web.UI.Design.WebControls.MenuItemStyleCollectionEditor so it can
    /// travel as a VallaRel.IClrObject. The property and every method forward to the wrapped
    /// instance, first converting VallaRel arguments with ClrUtils or explicit casts and, in the
    /// ClrObject overloads, wrapping the result with ClrUtils.AsClrObject. Its base-type view is
    /// CollectionEditor rather than the UITypeEditor used by the MenuItemCollectionEditor wrapper.
    /// </summary>
    public class MenuItemStyleCollectionEditor : VallaRel.IClrObject
    {//@Iface

        /// <summary>
        /// This is the sole state, and no member checks it for null, so it must hold an editor
        /// before any forwarding member runs; a null here surfaces as NullReferenceException on the
        /// first call.
        /// </summary>
        System.Web.UI.Design.WebControls.MenuItemStyleCollectionEditor _MenuItemStyleCollectionEditor;

        /// <summary>
        /// Stores the given editor unchanged; the implicit operator from the raw editor calls this
        /// only when its argument is non-null.
        /// </summary>
        public MenuItemStyleCollectionEditor(System.Web.UI.Design.WebControls.MenuItemStyleCollectionEditor menuItemStyleCollectionEditor)
        {
            this._MenuItemStyleCollectionEditor = menuItemStyleCollectionEditor;
        }
        /// <summary>
        /// Builds a new inner editor, passing the type straight to the library CollectionEditor
        /// constructor, which takes it as the type of collection being edited.
        /// </summary>
        public MenuItemStyleCollectionEditor(System.Type type)
        {
            this._MenuItemStyleCollectionEditor = new System.Web.UI.Design.WebControls.MenuItemStyleCollectionEditor(type);
        }
        /// <summary>
        /// Chains to the first constructor with the result of ClrUtils.UnWrap for this editor type;
        /// AsCollectionEditor performs the reverse wrapping.
        /// </summary>
        public MenuItemStyleCollectionEditor(VallaRel.ComponentModel.Design.CollectionEditor collectioneditor) : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.WebControls.MenuItemStyleCollectionEditor>(collectioneditor))
        {
        }
        /// <summary>
        /// A null raw editor converts to a null wrapper rather than a wrapper whose field is null.
        /// </summary>
        public static implicit operator MenuItemStyleCollectionEditor(System.Web.UI.Design.WebControls.MenuItemStyleCollectionEditor menuItemStyleCollectionEditor)
        {/*52*/
            if (menuItemStyleCollectionEditor != null)
            {
                return new MenuItemStyleCollectionEditor(menuItemStyleCollectionEditor);
            }

            return null;
        }
        /// <summary>
        /// Returns the very instance held in the field, so mutations through the result affect this
        /// wrapper too.
        /// </summary>
        public static implicit operator System.Web.UI.Design.WebControls.MenuItemStyleCollectionEditor(MenuItemStyleCollectionEditor menuItemStyleCollectionEditor)
        {/*52*/
            if (menuItemStyleCollectionEditor != null)
            {
                return menuItemStyleCollectionEditor._MenuItemStyleCollectionEditor;
            }

            return null;
        }
        public static implicit operator VallaRel.Web.UI.Design.WebControls.MenuItemStyleCollectionEditor(VallaRel.ClrObject rObject)
        {/*52*/
            if (!(rObject == (VallaRel.ClrObject)null))
            {
                // The cast throws InvalidCastException if the unwrapped object is not a
                // MenuItemStyleCollectionEditor, for instance a ClrObject holding a
                // MenuItemCollectionEditor.
                return new VallaRel.Web.UI.Design.WebControls.MenuItemStyleCollectionEditor((System.Web.UI.Design.WebControls.MenuItemStyleCollectionEditor)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }
        /// <summary>
        /// A null wrapper yields null, not a ClrObject built from a null editor, so callers can
        /// test the result for null.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(VallaRel.Web.UI.Design.WebControls.MenuItemStyleCollectionEditor menuItemStyleCollectionEditor)
        {/*52*/
            if (menuItemStyleCollectionEditor != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(menuItemStyleCollectionEditor._MenuItemStyleCollectionEditor);
            }

            return null;
        }
        /// <summary>
        /// These DispId numbers, 0 through 21, are the IDs that late-bound callers use, so keep
        /// them stable when adding or moving members.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.Boolean IsDropDownResizable
        {
            get
            {return this._MenuItemStyleCollectionEditor.IsDropDownResizable;
            }
        }
        /// <summary>
        /// This overload returns the raw edited object; the next one takes and returns ClrObject,
        /// unwrapping its value the same way and wrapping the editor's result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public System.Object EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, System.IServiceProvider provider, System.Object value)
        {return this._MenuItemStyleCollectionEditor.EditValue(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value));}
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.ClrObject EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, System.IServiceProvider provider, VallaRel.ClrObject value)
        {return VallaRel.Common.ClrUtils.AsClrObject(this._MenuItemStyleCollectionEditor.EditValue(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value)));}
        [System.Runtime.InteropServices.DispId(3)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {return this._MenuItemStyleCollectionEditor.GetEditStyle(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));}
        /// <summary>
        /// The two-argument pair omits the context but otherwise unwraps provider and value exactly
        /// as the three-argument overloads above do.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public System.Object EditValue(System.IServiceProvider provider, System.Object value)
        {return this._MenuItemStyleCollectionEditor.EditValue(VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value));}
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.ClrObject EditValue(System.IServiceProvider provider, VallaRel.ClrObject value)
        {return VallaRel.Common.ClrUtils.AsClrObject(this._MenuItemStyleCollectionEditor.EditValue(VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value)));}
        /// <summary>
        /// Without a context the inner editor decides the style alone; the overload taking a
        /// context unwraps it first.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle()
        {return this._MenuItemStyleCollectionEditor.GetEditStyle();}
        [System.Runtime.InteropServices.DispId(7)]
        public System.Boolean GetPaintValueSupported()
        {return this._MenuItemStyleCollectionEditor.GetPaintValueSupported();}
        [System.Runtime.InteropServices.DispId(8)]
        public System.Boolean GetPaintValueSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {return this._MenuItemStyleCollectionEditor.GetPaintValueSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));}
        /// <summary>
        /// Because System.Drawing.Graphics is sealed and Rectangle is a struct, these casts depend
        /// on explicit conversions declared on the VallaRel drawing types.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public void PaintValue(System.Object value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
        {this._MenuItemStyleCollectionEditor.PaintValue(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);}
        [System.Runtime.InteropServices.DispId(10)]
        public void PaintValue(VallaRel.ClrObject value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
        {this._MenuItemStyleCollectionEditor.PaintValue(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);}
        /// <summary>
        /// Only the event args are converted here, through their explicit conversion to the System
        /// type; no value is unwrapped.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public void PaintValue(VallaRel.Drawing.Design.PaintValueEventArgs e)
        {this._MenuItemStyleCollectionEditor.PaintValue((System.Drawing.Design.PaintValueEventArgs)e);}
        [System.Runtime.InteropServices.DispId(12)]
        public override string ToString()
        {return this._MenuItemStyleCollectionEditor.ToString();}
        /// <summary>
        /// The argument is unwrapped before the inner editor compares it, and GetHashCode also
        /// defers to the inner editor, keeping equality and hashing in step.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public override System.Boolean Equals(System.Object obj)
        {return this._MenuItemStyleCollectionEditor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));}
        [System.Runtime.InteropServices.DispId(14)]
        public System.Boolean Equals(VallaRel.ClrObject obj)
        {return this._MenuItemStyleCollectionEditor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));}
        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode()
        {return this._MenuItemStyleCollectionEditor.GetHashCode();}
        /// <summary>
        /// Returns the inner editor wrapped as the VallaRel CollectionEditor, the inverse of the
        /// CollectionEditor constructor.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.ComponentModel.Design.CollectionEditor AsCollectionEditor()
        {/*68*///@AsImplement
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.CollectionEditor>(this._MenuItemStyleCollectionEditor);
        }
        /// <summary>
        /// Declared with new, so only callers typed as this class get the inner editor's runtime
        /// type; a call through object still reports the wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public new VallaRel.Type GetType()
        {return (System.Type)this._MenuItemStyleCollectionEditor.GetType();}
        /// <summary>
        /// base.GetType resolves to object.GetType on this wrapper, so the result is this wrapper's
        /// runtime type rather than the inner editor's.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public System.Type GetWrappedType()
        {return (System.Type)base.GetType();}
        /// <summary>
        /// Gives back the inner reference itself, with no copy, and null if the wrapper was
        /// constructed around null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public System.Object Unwrap()
        {/*68*/return this._MenuItemStyleCollectionEditor;}
        /// <summary>
        /// This method and AsClrObject pass the inner editor, not this wrapper, to ClrUtils.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)] //@AsInterface
        public VallaRel.IntPtr AsPointer()
        {/*68*/return VallaRel.Common.ClrUtils.AsPointer(this._MenuItemStyleCollectionEditor);}
        [System.Runtime.InteropServices.DispId(21)] //@AsInterface
        public VallaRel.ClrObject AsClrObject()
        {/*68*/return VallaRel.Common.ClrUtils.AsClrObject(this._MenuItemStyleCollectionEditor);}
    }/*8*/
}
