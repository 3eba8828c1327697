/*
 * Wraps a framework wizard-step collection editor for late-bound callers, exposing its
 * value-editing, edit-style and painting members through VallaRel types. An instance holds an
 * existing editor, a new editor created for a given type, or an editor recovered from a
 * CollectionEditor wrapper, and every member forwards to that single held editor. Before each
 * call, arguments are unwrapped through ClrUtils or cast to System.Drawing types, and the
 * ClrObject overloads wrap the result again. Implicit operators convert to and from the framework
 * editor and ClrObject, mapping null to null.
 */
namespace VallaRel.Web.UI.Design.WebControls
{
    using System;
    using VallaRel.Common;
    using VallaRel.Drawing;
    using VallaRel.ComponentModel.Design;
    using VallaRel.ComponentModel;
    using System.Drawing.Design;
    using System.Runtime.InteropServices;
    
    using SD = System.Drawing;
    using SWU = System.Web.UI;
    using SWU_WC = System.Web.UI.Design.WebControls;

    public class WizardStepCollectionEditor : IClrObject 
    {
        /// <summary>
        /// The single held editor, read by every member without a null check. In this file SWU_WC
        /// names the design-time namespace System.Web.UI.Design.WebControls, not the runtime
        /// WebControls namespace.
        /// </summary>
        private SWU_WC.WizardStepCollectionEditor _WizardStepCollectionEditor;

        public WizardStepCollectionEditor(SWU_WC.WizardStepCollectionEditor wizardStepCollectionEditor)
        {
            _WizardStepCollectionEditor = wizardStepCollectionEditor;
        }

        /// <summary>
        /// Creates a fresh framework editor for the given collection type, held by this wrapper
        /// alone until it is handed out through Unwrap, a conversion or AsCollectionEditor.
        /// </summary>
        public WizardStepCollectionEditor(Type type)
        {
            _WizardStepCollectionEditor = new SWU_WC.WizardStepCollectionEditor(type);
        }

        /// <summary>
        /// Recovers the concrete wizard-step editor from a base collection-editor wrapper and
        /// delegates to the first constructor. AsCollectionEditor performs the reverse step.
        /// </summary>
        public WizardStepCollectionEditor(CollectionEditor collectioneditor) : this(ClrUtils.UnWrap<SWU_WC.WizardStepCollectionEditor>(collectioneditor))
        {
        }




        public static implicit operator WizardStepCollectionEditor(SWU_WC.WizardStepCollectionEditor wizardStepCollectionEditor)
        {
            return (wizardStepCollectionEditor != null ? new WizardStepCollectionEditor(wizardStepCollectionEditor) : (WizardStepCollectionEditor) null);
        }

        public static implicit operator SWU_WC.WizardStepCollectionEditor(WizardStepCollectionEditor wizardStepCollectionEditor)
        {
            return (wizardStepCollectionEditor != null ? wizardStepCollectionEditor._WizardStepCollectionEditor : (SWU_WC.WizardStepCollectionEditor) null);
        }

        public static implicit operator WizardStepCollectionEditor(ClrObject rObject)
        {
            // The unwrapped object is cast directly, so a ClrObject holding a different type
            // throws InvalidCastException.
            return (rObject != (ClrObject) null ? new WizardStepCollectionEditor((SWU_WC.WizardStepCollectionEditor) ClrUtils.UnwrapObject(rObject)) : (WizardStepCollectionEditor) null);
        }

        public static implicit operator ClrObject(WizardStepCollectionEditor wizardStepCollectionEditor)
        {
            return (wizardStepCollectionEditor != null ? ClrUtils.AsClrObject(wizardStepCollectionEditor._WizardStepCollectionEditor) : (ClrObject) null);
        }




        [DispId(0)]
        public bool IsDropDownResizable
        {
            get { return this._WizardStepCollectionEditor.IsDropDownResizable; }
        }
        
        /// <summary>
        /// Each EditValue pair differs only in how the value travels. The object overload passes
        /// the editor's result back as it is, while the ClrObject overload wraps it with
        /// ClrUtils.AsClrObject. Context and provider are unwrapped to the framework interfaces
        /// first.
        /// </summary>
        [DispId(1)]
        public object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            return this._WizardStepCollectionEditor.EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
        }

        [DispId(2)]
        public ClrObject EditValue(ITypeDescriptorContext context, IServiceProvider provider, ClrObject value)
        {
            return ClrUtils.AsClrObject(this._WizardStepCollectionEditor.EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<IServiceProvider>(provider), ClrUtils.UnwrapObject(value)));
        }

        [DispId(3)]
        public UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return this._WizardStepCollectionEditor.GetEditStyle(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// The context-free overloads forward to the framework editor's own context-free forms
        /// rather than passing a null context from here.
        /// </summary>
        [DispId(4)]
        public object EditValue(IServiceProvider provider, object value)
        {
            return this._WizardStepCollectionEditor.EditValue(ClrUtils.UnWrap<IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
        }

        [DispId(5)]
        public ClrObject EditValue(IServiceProvider provider, ClrObject value)
        {
            return ClrUtils.AsClrObject(this._WizardStepCollectionEditor.EditValue(ClrUtils.UnWrap<IServiceProvider>(provider), ClrUtils.UnwrapObject(value)));
        }

        [DispId(6)]
        public UITypeEditorEditStyle GetEditStyle()
        {
            return this._WizardStepCollectionEditor.GetEditStyle();
        }

        [DispId(7)]
        public bool GetPaintValueSupported()
        {
            return this._WizardStepCollectionEditor.GetPaintValueSupported();
        }

        [DispId(8)]
        public bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return this._WizardStepCollectionEditor.GetPaintValueSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
        }

        /// <summary>
        /// The drawing arguments are converted to System.Drawing types with explicit casts, so they
        /// depend on conversion operators on the VallaRel drawing types. The value is unwrapped the
        /// same way as in EditValue.
        /// </summary>
        [DispId(9)]
        public void PaintValue(object value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
        {
            this._WizardStepCollectionEditor.PaintValue(ClrUtils.UnwrapObject(value), (SD.Graphics)canvas, (SD.Rectangle)rectangle);
        }

        [DispId(10)]
        public void PaintValue(ClrObject value, VallaRel.Drawing.Graphics canvas, VallaRel.Drawing.Rectangle rectangle)
        {
            this._WizardStepCollectionEditor.PaintValue(ClrUtils.UnwrapObject(value), (SD.Graphics)canvas, (SD.Rectangle)rectangle);
        }

        /// <summary>
        /// The event arguments are cast whole to the framework PaintValueEventArgs rather than
        /// being rebuilt from their parts.
        /// </summary>
        [DispId(11)]
        public void PaintValue(VallaRel.Drawing.Design.PaintValueEventArgs e)
        {
            this._WizardStepCollectionEditor.PaintValue((SD.Design.PaintValueEventArgs)e);
        }






        [DispId(12)]
        public override string ToString()
        {
            return this._WizardStepCollectionEditor.ToString();
        }

        [DispId(13)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, and the wrapped editor decides equality.
            // GetHashCode forwards to the same editor, so equality and hashing both come from it.
            return this._WizardStepCollectionEditor.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return this._WizardStepCollectionEditor.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public override int GetHashCode()
        {
            return this._WizardStepCollectionEditor.GetHashCode();
        }

        /// <summary>
        /// Re-exposes the same held editor under the general CollectionEditor wrapper through
        /// ClrUtils.Wrap. The CollectionEditor constructor above can turn it back into this type.
        /// </summary>
        [DispId(16)]
        public CollectionEditor AsCollectionEditor()
        {
            return ClrUtils.Wrap<CollectionEditor>(this._WizardStepCollectionEditor);
        }


        /// <summary>
        /// Hides object.GetType, so only calls made through this class see the wrapped editor's
        /// type.
        /// </summary>
        [DispId(17)]
        public VallaRel.Type GetType()
        {
            return this._WizardStepCollectionEditor.GetType();
        }



        #region IClrObject

        [DispId(18)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            return this._WizardStepCollectionEditor;
        }

        [DispId(20)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._WizardStepCollectionEditor);
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._WizardStepCollectionEditor);
        }

        #endregion


    }
}
