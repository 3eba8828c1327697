/*
 * Wraps one System.Web.UI.Design.WebControls.MenuItemCollectionEditor behind VallaRel.IClrObject
 * so it can be handled as a VallaRel type and reached through fixed COM dispatch IDs. Every member
 * forwards to the single instance held in the private field. On the way in, VallaRel arguments
 * become their System counterparts through ClrUtils calls or explicit casts; on the way out, the
 * ClrObject overloads wrap results with ClrUtils.AsClrObject. Implicit operators convert between
 * the wrapper, the raw editor and ClrObject, mapping null to null. AsUITypeEditor, Unwrap,
 * AsPointer and AsClrObject hand out the inner editor in other forms.
 */
namespace VallaRel.Web.UI.Design.WebControls
{/*8*/
    public class MenuItemCollectionEditor : VallaRel.IClrObject
    {//@Iface

        /// <summary>
        /// This is the only state, and members dereference it without a null check, so it must hold
        /// a non-null editor before any member other than the conversion operators is called.
        /// </summary>
        System.Web.UI.Design.WebControls.MenuItemCollectionEditor _MenuItemCollectionEditor;

        /// <summary>
        /// Adopts the given editor as is, with no null check; the implicit operator from the raw
        /// editor only calls it with a non-null argument.
        /// </summary>
        public MenuItemCollectionEditor(System.Web.UI.Design.WebControls.MenuItemCollectionEditor menuItemCollectionEditor)
        {
            this._MenuItemCollectionEditor = menuItemCollectionEditor;
        }
        /// <summary>
        /// Creates a fresh inner editor, so this wrapper does not share its instance with any other
        /// wrapper.
        /// </summary>
        public MenuItemCollectionEditor()
        {
            this._MenuItemCollectionEditor = new System.Web.UI.Design.WebControls.MenuItemCollectionEditor();
        }
        /// <summary>
        /// Chains to the first constructor with whatever ClrUtils.UnWrap yields for the requested
        /// editor type; AsUITypeEditor goes the opposite way.
        /// </summary>
        public MenuItemCollectionEditor(VallaRel.Drawing.Design.UITypeEditor uitypeeditor) : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.WebControls.MenuItemCollectionEditor>(uitypeeditor))
        {
        }
        /// <summary>
        /// Null maps to null in both directions, so converting a missing editor gives null rather
        /// than a wrapper around null.
        /// </summary>
        public static implicit operator MenuItemCollectionEditor(System.Web.UI.Design.WebControls.MenuItemCollectionEditor menuItemCollectionEditor)
        {/*52*/
            if (menuItemCollectionEditor != null)
            {
                return new MenuItemCollectionEditor(menuItemCollectionEditor);
            }

            return null;
        }
        /// <summary>
        /// Hands back the same inner instance, not a copy, so changes made through either reference
        /// are seen through both.
        /// </summary>
        public static implicit operator System.Web.UI.Design.WebControls.MenuItemCollectionEditor(MenuItemCollectionEditor menuItemCollectionEditor)
        {/*52*/
            if (menuItemCollectionEditor != null)
            {
                return menuItemCollectionEditor._MenuItemCollectionEditor;
            }

            return null;
        }
        public static implicit operator VallaRel.Web.UI.Design.WebControls.MenuItemCollectionEditor(VallaRel.ClrObject rObject)
        {/*52*/
            if (!(rObject == (VallaRel.ClrObject)null))
            {
                // The explicit cast throws InvalidCastException when the unwrapped object is not a
                // MenuItemCollectionEditor, for example when rObject holds some other editor.
                return new VallaRel.Web.UI.Design.WebControls.MenuItemCollectionEditor((System.Web.UI.Design.WebControls.MenuItemCollectionEditor)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }
        public static implicit operator VallaRel.ClrObject(VallaRel.Web.UI.Design.WebControls.MenuItemCollectionEditor menuItemCollectionEditor)
        {/*52*/
            if (menuItemCollectionEditor != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(menuItemCollectionEditor._MenuItemCollectionEditor);
            }

            return null;
        }
        /// <summary>
        /// The DispId values 0 to 21 fix each member's dispatch ID for late-bound callers, so
        /// renumbering them changes which member such a caller reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.Boolean IsDropDownResizable
        {
            get
            {return this._MenuItemCollectionEditor.IsDropDownResizable;
            }
        }
        /// <summary>
        /// Returns the edited value as a plain object; the overload below unwraps the same three
        /// arguments but takes and returns ClrObject, wrapping the result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public System.Object EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, System.IServiceProvider provider, System.Object value)
        {return this._MenuItemCollectionEditor.EditValue(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value));}
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.ClrObject EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, System.IServiceProvider provider, VallaRel.ClrObject value)
        {return VallaRel.Common.ClrUtils.AsClrObject(this._MenuItemCollectionEditor.EditValue(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value)));}
        [System.Runtime.InteropServices.DispId(3)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {return this._MenuItemCollectionEditor.GetEditStyle(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));}
        [System.Runtime.InteropServices.DispId(4)]
        public System.Object EditValue(System.IServiceProvider provider, System.Object value)
        {return this._MenuItemCollectionEditor.EditValue(VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value));}
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.ClrObject EditValue(System.IServiceProvider provider, VallaRel.ClrObject value)
        {return VallaRel.Common.ClrUtils.AsClrObject(this._MenuItemCollectionEditor.EditValue(VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value)));}
        [System.Runtime.InteropServices.DispId(6)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle()
        {return this._MenuItemCollectionEditor.GetEditStyle();}
        [System.Runtime.InteropServices.DispId(7)]
        public System.Boolean GetPaintValueSupported()
        {return this._MenuItemCollectionEditor.GetPaintValueSupported();}
        [System.Runtime.InteropServices.DispId(8)]
        public System.Boolean GetPaintValueSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {return this._MenuItemCollectionEditor.GetPaintValueSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));}
        /// <summary>
        /// System.Drawing.Graphics is sealed and Rectangle is a struct, so these casts rely on
        /// explicit conversions defined on the VallaRel drawing types.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public void PaintValue(System.Object value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
        {this._MenuItemCollectionEditor.PaintValue(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);}
        [System.Runtime.InteropServices.DispId(10)]
        public void PaintValue(VallaRel.ClrObject value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
        {this._MenuItemCollectionEditor.PaintValue(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);}
        [System.Runtime.InteropServices.DispId(11)]
        public void PaintValue(VallaRel.Drawing.Design.PaintValueEventArgs e)
        {this._MenuItemCollectionEditor.PaintValue((System.Drawing.Design.PaintValueEventArgs)e);}
        [System.Runtime.InteropServices.DispId(12)]
        public override string ToString()
        {return this._MenuItemCollectionEditor.ToString();}
        /// <summary>
        /// The wrapped editor judges equality against the unwrapped argument, and GetHashCode
        /// forwards the same way, so the two stay consistent only if changed together.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public override System.Boolean Equals(System.Object obj)
        {return this._MenuItemCollectionEditor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));}
        [System.Runtime.InteropServices.DispId(14)]
        public System.Boolean Equals(VallaRel.ClrObject obj)
        {return this._MenuItemCollectionEditor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));}
        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode()
        {return this._MenuItemCollectionEditor.GetHashCode();}
        /// <summary>
        /// Exposes the inner editor as its base UITypeEditor wrapper, the reverse of the
        /// UITypeEditor constructor.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Drawing.Design.UITypeEditor AsUITypeEditor()
        {/*68*///@AsImplement
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Drawing.Design.UITypeEditor>(this._MenuItemCollectionEditor);
        }
        /// <summary>
        /// Hides object.GetType with new, so a call typed as this class gets the inner editor's
        /// runtime type as VallaRel.Type, while a call through object still gets the wrapper's
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public new VallaRel.Type GetType()
        {return (System.Type)this._MenuItemCollectionEditor.GetType();}
        /// <summary>
        /// base.GetType is object.GetType on this instance, so the result is the wrapper's own
        /// runtime type, not the inner editor's.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public System.Type GetWrappedType()
        {return (System.Type)base.GetType();}
        /// <summary>
        /// Returns the inner instance itself, which is null if the wrapper was built around null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public System.Object Unwrap()
        {/*68*/return this._MenuItemCollectionEditor;}
        [System.Runtime.InteropServices.DispId(20)] //@AsInterface
        public VallaRel.IntPtr AsPointer()
        {/*68*/return VallaRel.Common.ClrUtils.AsPointer(this._MenuItemCollectionEditor);}
        [System.Runtime.InteropServices.DispId(21)] //@AsInterface
        public VallaRel.ClrObject AsClrObject()
        {/*68*/return VallaRel.Common.ClrUtils.AsClrObject(this._MenuItemCollectionEditor);}
    }/*8*/
}
