/*
 * Exposes a framework DataControlFieldTypeEditor to COM callers through a class that holds one
 * editor instance in a private field. A wrapper comes from a constructor (a fresh editor, a raw
 * editor, or a UITypeEditor wrapper) or from an implicit conversion out of a raw editor or a
 * ClrObject; converting back yields the stored instance itself or a ClrObject made from it.
 * Members unwrap library wrapper arguments into framework types, call the stored editor, and in
 * some overloads wrap the result as a ClrObject. DispId attributes number the members 0 through 21
 * for dispatch.
 */
namespace VallaRel.Web.UI.Design.WebControls
{
    using System;
    using CNCommon = VallaRel.Common;
    using VallaRel.Drawing;
    using VallaRel.ComponentModel;
    using VallaRel.Common;
    using CNWeb_UI_WC = VallaRel.Web.UI.WebControls;
    using System.Drawing.Design;
    using System.Runtime.InteropServices;
    
    using SD = System.Drawing;
    using SWU = System.Web.UI;
    using SWU_WC = System.Web.UI.Design.WebControls;

    /// <summary>
    /// Wraps a framework DataControlFieldTypeEditor for COM clients. All members forward to the one
    /// wrapped instance.
    /// </summary>
    public class DataControlFieldTypeEditor : IClrObject 
    {
        /// <summary>
        /// This is the only state, and only the constructors assign it, so every member works on
        /// whatever editor was stored at construction.
        /// </summary>
        private SWU_WC.DataControlFieldTypeEditor _DataControlFieldTypeEditor;

        /// <summary>
        /// The parameterless form creates a fresh framework editor.
        /// </summary>
        public DataControlFieldTypeEditor()
        {
            _DataControlFieldTypeEditor = new SWU_WC.DataControlFieldTypeEditor();
        }

        /// <summary>
        /// The given instance is stored without a null check.
        /// </summary>
        public DataControlFieldTypeEditor(SWU_WC.DataControlFieldTypeEditor dataControlFieldTypeEditor)
        {
            _DataControlFieldTypeEditor = dataControlFieldTypeEditor;
        }
        /// <summary>
        /// Unwraps a generic UITypeEditor wrapper. This expects the object inside to be a
        /// DataControlFieldTypeEditor.
        /// </summary>
        public DataControlFieldTypeEditor(VallaRel.Drawing.Design.UITypeEditor uitypeeditor) : this(VallaRel.Common.ClrUtils.UnWrap<SWU_WC.DataControlFieldTypeEditor>(uitypeeditor))
        {
        }


       
            
        

        /// <summary>
        /// A null editor gives a null wrapper; any other editor gets a new wrapper on each
        /// conversion, so converting one editor twice yields two distinct wrapper objects around
        /// the same instance.
        /// </summary>
        public static implicit operator DataControlFieldTypeEditor(SWU_WC.DataControlFieldTypeEditor dataControlFieldTypeEditor)
        {
            return (dataControlFieldTypeEditor != null ? new DataControlFieldTypeEditor(dataControlFieldTypeEditor) : (DataControlFieldTypeEditor) null);
        }


        /// <summary>
        /// The stored instance is returned as it is, so work done through the result acts on the
        /// same editor this wrapper forwards to.
        /// </summary>
        public static implicit operator SWU_WC.DataControlFieldTypeEditor(DataControlFieldTypeEditor dataControlFieldTypeEditor)
        {
            return (dataControlFieldTypeEditor != null ? dataControlFieldTypeEditor._DataControlFieldTypeEditor : (SWU_WC.DataControlFieldTypeEditor) null);
        }

        public static implicit operator DataControlFieldTypeEditor(ClrObject rObject)
        {
            
            // The cast throws InvalidCastException when the ClrObject holds another type.
            return (rObject != (ClrObject) null ? new DataControlFieldTypeEditor((SWU_WC.DataControlFieldTypeEditor) ClrUtils.UnwrapObject(rObject)) : (DataControlFieldTypeEditor) null);
        }

        /// <summary>
        /// The ClrObject is built from the inner editor, not from the wrapper, which matches what
        /// AsClrObject at DispId 21 returns.
        /// </summary>
        public static implicit operator ClrObject(DataControlFieldTypeEditor dataControlFieldTypeEditor)
        {
            return (dataControlFieldTypeEditor != null ? ClrUtils.AsClrObject(dataControlFieldTypeEditor._DataControlFieldTypeEditor) : (ClrObject) null);
        }
        

        /// <summary>
        /// The value is read from the wrapped editor on each access; nothing is cached in the
        /// wrapper.
        /// </summary>
        [DispId(0)]
        public bool IsDropDownResizable
        { get { return this._DataControlFieldTypeEditor.IsDropDownResizable; } }


        [DispId(1)]
        public object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        
        {
            // The context, provider and value are each unwrapped to framework objects before the
            // call.
            return this._DataControlFieldTypeEditor.EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
        }


        /// <summary>
        /// This is the same call as DispId 1, with the result wrapped as a ClrObject.
        /// </summary>
        [DispId(2)]
        public ClrObject EditValue(ITypeDescriptorContext context, IServiceProvider provider, ClrObject value)
        
        {
            // The steps run in a fixed order: the arguments are unwrapped, the editor is called,
            // and then its result is wrapped.
            return ClrUtils.AsClrObject(this._DataControlFieldTypeEditor.EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<IServiceProvider>(provider), ClrUtils.UnwrapObject(value)));
        }


        [DispId(3)]
        public UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // The context is unwrapped in the same way as in the EditValue overloads before the
            // style is asked for.
            return this._DataControlFieldTypeEditor.GetEditStyle(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }


        [DispId(4)]
        public object EditValue(IServiceProvider provider, object value)
        
        {
            // This overload has no type descriptor context; the provider and value are unwrapped
            // as in DispId 1, and the result comes back raw.
            return this._DataControlFieldTypeEditor.EditValue(ClrUtils.UnWrap<IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
        }


        [DispId(5)]
        public ClrObject EditValue(IServiceProvider provider, ClrObject value)
        
        {
            // This is the same call as DispId 4, with the result wrapped as a ClrObject.
            return ClrUtils.AsClrObject(this._DataControlFieldTypeEditor.EditValue(ClrUtils.UnWrap<IServiceProvider>(provider), ClrUtils.UnwrapObject(value)));
        }


        [DispId(6)]
        public UITypeEditorEditStyle GetEditStyle()
        {
            return this._DataControlFieldTypeEditor.GetEditStyle();
        }


        [DispId(7)]
        public bool GetPaintValueSupported()
        {
            // The answer comes from the wrapped editor, paired with the PaintValue members at
            // DispIds 9 to 11.
            return this._DataControlFieldTypeEditor.GetPaintValueSupported();
        }


        [DispId(8)]
        public bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            // The context-taking form unwraps the context first, as GetEditStyle does at DispId 3.
            return this._DataControlFieldTypeEditor.GetPaintValueSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }


        [DispId(9)]
        public void PaintValue(object value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
        
        {
            // The drawing wrappers are cast explicitly to System.Drawing types.
            this._DataControlFieldTypeEditor.PaintValue(ClrUtils.UnwrapObject(value), (SD.Graphics)canvas, (SD.Rectangle)rectangle);
        }


        [DispId(10)]
        public void PaintValue(ClrObject value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
        
        {
            // The ClrObject value goes through the same UnwrapObject call as the object-typed
            // overload, so both forms reach the editor with the same argument.
            this._DataControlFieldTypeEditor.PaintValue(ClrUtils.UnwrapObject(value), (SD.Graphics)canvas, (SD.Rectangle)rectangle);
        }




        [DispId(11)]
        public void PaintValue(VallaRel.Drawing.Design.PaintValueEventArgs e)
        {
            // The event args wrapper is cast to the System.Drawing.Design form.
            this._DataControlFieldTypeEditor.PaintValue((SD.Design.PaintValueEventArgs)e);
        }



        [DispId(12)]
        public override string ToString()
        {
            // The text comes from the wrapped editor, not from this wrapper class.
            return this._DataControlFieldTypeEditor.ToString();
        }

        /// <summary>
        /// Equality and the hash code follow the wrapped editor.
        /// </summary>
        [DispId(13)]
        public override bool Equals(object obj)
        {
            return this._DataControlFieldTypeEditor.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public bool Equals(ClrObject obj)
        {
            // The ClrObject argument is unwrapped by the same call as in Equals(object), so both
            // overloads compare the same underlying object.
            return this._DataControlFieldTypeEditor.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public override int GetHashCode()
        {
            // Taking the hash from the wrapped editor keeps it consistent with the Equals
            // overloads above, which also defer to that editor.
            return this._DataControlFieldTypeEditor.GetHashCode();
        }

        /// <summary>
        /// Re-wraps the same instance as the base UITypeEditor wrapper.
        /// </summary>
        [DispId(16)]
        public VallaRel.Drawing.Design.UITypeEditor AsUITypeEditor()
        {
            // The result can be passed back to the UITypeEditor constructor above to get this
            // wrapper type again.
            return ClrUtils.Wrap<VallaRel.Drawing.Design.UITypeEditor>(this._DataControlFieldTypeEditor);
        }

        /// <summary>
        /// Hides object.GetType and reports the wrapped editor's type.
        /// </summary>
        [DispId(17)]
        public VallaRel.Type GetType()
        {
            return this._DataControlFieldTypeEditor.GetType();
        }


        #region IClrObject

        [DispId(18)]
        public Type GetWrappedType()
        {
            // base.GetType() yields this wrapper class, not the wrapped type.
            return base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            // The field itself is returned, not a copy, so changes made through it reach the
            // editor this wrapper uses.
            return this._DataControlFieldTypeEditor;
        }

        [DispId(20)]
        public VallaRel.IntPtr AsPointer()
        {
            // The pointer is taken for the wrapped editor, not for this wrapper object.
            return ClrUtils.AsPointer(this._DataControlFieldTypeEditor);
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            // This gives the same result as the implicit ClrObject conversion applied to a
            // non-null wrapper.
            return ClrUtils.AsClrObject(this._DataControlFieldTypeEditor);
        }

        #endregion

    }
}
