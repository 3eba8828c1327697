/*
 * Wraps a System.Web.UI.Design.WebControls.MenuBindingsEditor behind the VallaRel.IClrObject
 * interface so that code working in VallaRel types can use it. Each public member casts the held
 * editor to System.Drawing.Design.UITypeEditor and forwards the call. Before forwarding, it
 * converts VallaRel arguments to their System counterparts through ClrUtils. In the ClrObject
 * overloads, it also wraps the result back with AsClrObject. The implicit operators let the
 * wrapper stand in for the raw editor or a VallaRel.ClrObject, and the other way round, mapping
 * null to null. The single wrapped editor, set at construction, is the only state.
 */
namespace VallaRel.Web.UI.Design.WebControls
{
    public class MenuBindingsEditor : VallaRel.IClrObject
    {
        /// <summary>
        /// Members call through this field without a null check, so a wrapper built around null
        /// fails on its first member call rather than at construction.
        /// </summary>
        private System.Web.UI.Design.WebControls.MenuBindingsEditor _MenuBindingsEditor;
        public MenuBindingsEditor(System.Web.UI.Design.WebControls.MenuBindingsEditor menuBindingsEditor)
        {
            _MenuBindingsEditor = menuBindingsEditor;
        }
        /// <summary>
        /// Creates a new editor with its parameterless constructor and wraps it.
        /// </summary>
        public MenuBindingsEditor() : this(new System.Web.UI.Design.WebControls.MenuBindingsEditor())
        {
        }
        /// <summary>
        /// Takes a wrapper typed as the VallaRel base editor and unwraps it as the concrete editor
        /// type, narrowing it back to this class.
        /// </summary>
        public MenuBindingsEditor(VallaRel.Drawing.Design.UITypeEditor uitypeeditor) : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.WebControls.MenuBindingsEditor>(uitypeeditor))
        {
        }
        public static implicit operator MenuBindingsEditor(System.Web.UI.Design.WebControls.MenuBindingsEditor menuBindingsEditor)
        {
            // Null becomes null rather than a wrapper around null, which would throw on its first
            // member call.
            return (menuBindingsEditor != null ? new MenuBindingsEditor(menuBindingsEditor) : (MenuBindingsEditor)null);
        }
        public static implicit operator System.Web.UI.Design.WebControls.MenuBindingsEditor(MenuBindingsEditor menuBindingsEditor)
        {
            // Yields the same held reference that Unwrap returns.
            return (menuBindingsEditor != null ? menuBindingsEditor._MenuBindingsEditor : (System.Web.UI.Design.WebControls.MenuBindingsEditor)null);
        }
        public static implicit operator MenuBindingsEditor(VallaRel.ClrObject rObject)
        {
            // Casts the unwrapped object to the concrete editor type, so a ClrObject holding any
            // other type throws InvalidCastException here.
            return (rObject != (VallaRel.ClrObject)null ? new MenuBindingsEditor((System.Web.UI.Design.WebControls.MenuBindingsEditor)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : (MenuBindingsEditor)null);
        }
        public static implicit operator VallaRel.ClrObject(MenuBindingsEditor menuBindingsEditor)
        {
            return (menuBindingsEditor != null ? VallaRel.Common.ClrUtils.AsClrObject(menuBindingsEditor._MenuBindingsEditor) : (VallaRel.ClrObject)null);
        }
        /// <summary>
        /// DispId values fix the dispatch identifiers that late-bound COM callers use, so
        /// renumbering them changes which member such a caller reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsDropDownResizable
        {
            get
            {
                return ((System.Drawing.Design.UITypeEditor)_MenuBindingsEditor).IsDropDownResizable;
            }
        }
        /// <summary>
        /// Returns the editor's raw result, while the ClrObject overload below wraps the same
        /// call's result with AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public object EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, System.IServiceProvider provider, object value)
        {
            return ((System.Drawing.Design.UITypeEditor)_MenuBindingsEditor).EditValue(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.ClrObject EditValue(VallaRel.ComponentModel.ITypeDescriptorContext context, System.IServiceProvider provider, VallaRel.ClrObject value)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(((System.Drawing.Design.UITypeEditor)_MenuBindingsEditor).EditValue(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value)));
        }
        [System.Runtime.InteropServices.DispId(3)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return ((System.Drawing.Design.UITypeEditor)_MenuBindingsEditor).GetEditStyle(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }
        [System.Runtime.InteropServices.DispId(4)]
        public object EditValue(System.IServiceProvider provider, object value)
        {
            return ((System.Drawing.Design.UITypeEditor)_MenuBindingsEditor).EditValue(VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.ClrObject EditValue(System.IServiceProvider provider, VallaRel.ClrObject value)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(((System.Drawing.Design.UITypeEditor)_MenuBindingsEditor).EditValue(VallaRel.Common.ClrUtils.UnWrap<System.IServiceProvider>(provider), VallaRel.Common.ClrUtils.UnwrapObject(value)));
        }
        [System.Runtime.InteropServices.DispId(6)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle()
        {
            return ((System.Drawing.Design.UITypeEditor)_MenuBindingsEditor).GetEditStyle();
        }
        [System.Runtime.InteropServices.DispId(7)]
        public bool GetPaintValueSupported()
        {
            return ((System.Drawing.Design.UITypeEditor)_MenuBindingsEditor).GetPaintValueSupported();
        }
        [System.Runtime.InteropServices.DispId(8)]
        public bool GetPaintValueSupported(VallaRel.ComponentModel.ITypeDescriptorContext context)
        {
            return ((System.Drawing.Design.UITypeEditor)_MenuBindingsEditor).GetPaintValueSupported(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }
        /// <summary>
        /// Graphics and Rectangle go through explicit conversions to their System.Drawing forms
        /// before the editor paints onto that surface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public void PaintValue(object value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
        {
            ((System.Drawing.Design.UITypeEditor)_MenuBindingsEditor).PaintValue(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);
        }
        [System.Runtime.InteropServices.DispId(10)]
        public void PaintValue(VallaRel.ClrObject value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
        {
            ((System.Drawing.Design.UITypeEditor)_MenuBindingsEditor).PaintValue(VallaRel.Common.ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);
        }
        [System.Runtime.InteropServices.DispId(11)]
        public void PaintValue(VallaRel.Drawing.Design.PaintValueEventArgs e)
        {
            ((System.Drawing.Design.UITypeEditor)_MenuBindingsEditor).PaintValue((System.Drawing.Design.PaintValueEventArgs)e);
        }
        [System.Runtime.InteropServices.DispId(12)]
        public override string ToString()
        {
            return ((object)_MenuBindingsEditor).ToString();
        }
        /// <summary>
        /// Unwraps the argument first, so the comparison runs through the held editor's own Equals
        /// against the underlying object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object obj)
        {
            return ((object)_MenuBindingsEditor).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return ((object)_MenuBindingsEditor).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode()
        {
            return ((object)_MenuBindingsEditor).GetHashCode();
        }
        /// <summary>
        /// Rewraps the same editor as the VallaRel base-class wrapper, for callers that accept any
        /// UITypeEditor.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Drawing.Design.UITypeEditor AsUITypeEditor()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Drawing.Design.UITypeEditor>(_MenuBindingsEditor);
        }
        /// <summary>
        /// Hides object.GetType and reports the held editor's runtime type as a VallaRel.Type, but
        /// a call through an object reference still returns the wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.Type GetType()
        {
            return (System.Type)((object)_MenuBindingsEditor).GetType();
        }
        /// <summary>
        /// Returns the runtime type of this wrapper instance via base.GetType, not the type of the
        /// held editor.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public System.Type GetWrappedType()
        {
            return (System.Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
            return this._MenuBindingsEditor;
        }
        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._MenuBindingsEditor);
        }
        /// <summary>
        /// Gives the same result as the implicit conversion to ClrObject, without that operator's
        /// null branch, since the receiver here is an existing instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._MenuBindingsEditor);
        }
    }
}
