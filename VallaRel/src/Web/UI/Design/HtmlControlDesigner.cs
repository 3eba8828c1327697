/*
 * Wraps a System.Web.UI.Design.HtmlControlDesigner so callers can drive the designer's lifecycle
 * and read its bindings, action lists and verbs through VallaRel types. One of three constructors
 * sets the single field: adopting an existing designer, creating a new one, or unwrapping one
 * passed in as a ComponentDesigner wrapper. Members forward to that field, unwrapping arguments
 * and wrapping results. The As methods re-expose the same designer through its base class and
 * interface wrappers.
 */
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.ComponentModel.Design;
using VallaRel.ComponentModel;
using System;
using System.Collections;

namespace VallaRel.Web.UI.Design
{
    public class HtmlControlDesigner : IClrObject
    {
        /// <summary>
        /// Every member uses this field, so a wrapper built around null throws
        /// NullReferenceException on first use.
        /// </summary>
        private System.Web.UI.Design.HtmlControlDesigner _HtmlControlDesigner;

        public HtmlControlDesigner(System.Web.UI.Design.HtmlControlDesigner htmlControlDesigner)
        {
            this._HtmlControlDesigner = htmlControlDesigner;
        }

        public HtmlControlDesigner()
        {
            // Creates a fresh framework designer with no component attached; Initialize must run
            // before Component returns anything.
            _HtmlControlDesigner = new System.Web.UI.Design.HtmlControlDesigner();
        }

        /// <summary>
        /// ClrUtils.UnWrap pulls the framework designer out of the ComponentDesigner wrapper, then
        /// this constructor chains to the wrapping constructor. The new wrapper therefore shares
        /// that same designer.
        /// </summary>
        public HtmlControlDesigner(ComponentDesigner componentdesigner) : this(ClrUtils.UnWrap<System.Web.UI.Design.HtmlControlDesigner>(componentdesigner))
        {
        }

        public static implicit operator HtmlControlDesigner(System.Web.UI.Design.HtmlControlDesigner htmlControlDesigner) => htmlControlDesigner != null ?new HtmlControlDesigner(htmlControlDesigner):null;
        public static implicit operator System.Web.UI.Design.HtmlControlDesigner(HtmlControlDesigner htmlControlDesigner) => htmlControlDesigner != null ? htmlControlDesigner._HtmlControlDesigner : null;
        public static implicit operator HtmlControlDesigner(ClrObject rObject) => rObject != null ? new HtmlControlDesigner((System.Web.UI.Design.HtmlControlDesigner)ClrUtils.UnwrapObject(rObject)) : null;
        public static implicit operator ClrObject(HtmlControlDesigner htmlControlDesigner) => htmlControlDesigner != null ? ClrUtils.AsClrObject(htmlControlDesigner._HtmlControlDesigner) : null;

        [System.Runtime.InteropServices.DispId(0)] public DataBindingCollection DataBindings { get { return (DataBindingCollection)_HtmlControlDesigner.DataBindings ; } }
        [System.Runtime.InteropServices.DispId(1)] public ExpressionBindingCollection Expressions { get { return (ExpressionBindingCollection)_HtmlControlDesigner.Expressions; } }
        [System.Runtime.InteropServices.DispId(2)] public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists { get { return (VallaRel.ComponentModel.Design.DesignerActionListCollection)_HtmlControlDesigner.ActionLists; } }
        /// <summary>
        /// AssociatedComponents and Component are wrapped through ClrUtils.Wrap, while the other
        /// properties use casts to their wrapper types.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)] public VallaRel.Collections.ICollection AssociatedComponents { get { return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_HtmlControlDesigner.AssociatedComponents); } }
        [System.Runtime.InteropServices.DispId(4)] public IComponent Component { get { return ClrUtils.Wrap<IComponent>(_HtmlControlDesigner.Component); } }
        [System.Runtime.InteropServices.DispId(5)] public DesignerVerbCollection Verbs { get { return (DesignerVerbCollection)_HtmlControlDesigner.Verbs; } }

        /// <summary>
        /// The component is unwrapped to the framework IComponent before the designer binds to it;
        /// after this call, Component returns that component.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)] public void Initialize(IComponent component) => _HtmlControlDesigner.Initialize(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
        [System.Runtime.InteropServices.DispId(7)] public void OnSetParent() => _HtmlControlDesigner.OnSetParent();

        [System.Runtime.InteropServices.DispId(8)] public void Dispose() => _HtmlControlDesigner.Dispose();
        [System.Runtime.InteropServices.DispId(9)] public void DoDefaultAction() => _HtmlControlDesigner.DoDefaultAction();
        /// <summary>
        /// Both initializer methods unwrap the VallaRel dictionary to
        /// System.Collections.IDictionary, so the framework receives the raw default values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)] public void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues) => _HtmlControlDesigner.InitializeExistingComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        [System.Runtime.InteropServices.DispId(11)] public void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues) => _HtmlControlDesigner.InitializeNewComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));

        [System.Runtime.InteropServices.DispId(12)] public override string ToString() => _HtmlControlDesigner.ToString();
        /// <summary>
        /// Equality unwraps the argument and defers to the wrapped designer, and GetHashCode defers
        /// the same way, so hashing stays consistent with Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)] public override bool Equals(object obj) => _HtmlControlDesigner.Equals(ClrUtils.UnwrapObject(obj));
        [System.Runtime.InteropServices.DispId(14)] public bool Equals(ClrObject obj) => _HtmlControlDesigner.Equals(ClrUtils.UnwrapObject(obj));
        [System.Runtime.InteropServices.DispId(15)] public override int GetHashCode() => _HtmlControlDesigner.GetHashCode();
        /// <summary>
        /// Each As method casts the designer to a framework base class or interface and wraps the
        /// result, giving another wrapper type over the same designer object. The casts hold
        /// because the framework HtmlControlDesigner derives from ComponentDesigner, which
        /// implements all five interfaces.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)] public ComponentDesigner AsComponentDesigner() => (ClrUtils.Wrap<ComponentDesigner>((System.ComponentModel.Design.ComponentDesigner)_HtmlControlDesigner));
        [System.Runtime.InteropServices.DispId(17)] public ITreeDesigner AsITreeDesigner() => (ClrUtils.Wrap<ITreeDesigner>((System.ComponentModel.Design.ITreeDesigner)_HtmlControlDesigner));
        [System.Runtime.InteropServices.DispId(18)] public IDesigner AsIDesigner() => (ClrUtils.Wrap<IDesigner>((System.ComponentModel.Design.IDesigner)_HtmlControlDesigner));
        [System.Runtime.InteropServices.DispId(19)] public IDisposable AsIDisposable() => (ClrUtils.Wrap<IDisposable>((System.IDisposable)_HtmlControlDesigner));
        [System.Runtime.InteropServices.DispId(20)] public IDesignerFilter AsIDesignerFilter() => (ClrUtils.Wrap<IDesignerFilter>((System.ComponentModel.Design.IDesignerFilter)_HtmlControlDesigner));
        [System.Runtime.InteropServices.DispId(21)] public IComponentInitializer AsIComponentInitializer() => (ClrUtils.Wrap<IComponentInitializer>((System.ComponentModel.Design.IComponentInitializer)_HtmlControlDesigner));

        /// <summary>
        /// Returns the wrapped designer's runtime type; GetWrappedType returns this wrapper class's
        /// type instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)] public Type GetType() => (Type)((object)_HtmlControlDesigner).GetType();
        [System.Runtime.InteropServices.DispId(23)] public Type GetWrappedType() => (Type)base.GetType();
        [System.Runtime.InteropServices.DispId(24)] public object Unwrap()=> _HtmlControlDesigner;
        /// <summary>
        /// AsPointer and AsClrObject both act on the wrapped designer, not on this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)] public IntPtr AsPointer() => ClrUtils.AsPointer(_HtmlControlDesigner);
        [System.Runtime.InteropServices.DispId(26)] public ClrObject AsClrObject() => ClrUtils.AsClrObject(_HtmlControlDesigner);
    }
}
