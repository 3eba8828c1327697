/*
 * Wraps one framework PartDesigner for VallaRel callers and forwards the properties and most
 * methods to the instance stored in _PartDesigner. VallaRel and ClrObject arguments are unwrapped
 * through ClrUtils before each forward, and results typed as VallaRel interfaces are wrapped
 * through ClrUtils.Wrap on return. Implicit operators convert between the wrapper, the framework
 * designer and ClrObject, with null mapping to null in each direction. It mirrors the catalog part
 * designer wrapper member for member, including the DispId numbering, and differs only in the
 * wrapped type and in offering AsCompositeControlDesigner where that class offers AsPartDesigner.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Collections;
using System.Web.UI.Design;
using System.ComponentModel.Design;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;
using VallaRel.ComponentModel.Design.Serialization;
using VallaRel.Reflection;
using VallaRel.Xml.Serialization;
using VallaRel.Drawing;

namespace VallaRel.Web.UI.Design.WebControls.WebParts {
    /// <summary>
    /// Through IClrObject, generic VallaRel code can reach the framework object via the Unwrap,
    /// AsPointer and AsClrObject members at the end.
    /// </summary>
    public class PartDesigner: IClrObject{

        /// <summary>
        /// Only the constructors assign this, so every member acts on one designer for the
        /// wrapper's whole life.
        /// </summary>
        private System.Web.UI.Design.WebControls.WebParts.PartDesigner _PartDesigner;
        /// <summary>
        /// No null check is made. Members that dereference the field throw NullReferenceException
        /// when it is null.
        /// </summary>
        public PartDesigner(System.Web.UI.Design.WebControls.WebParts.PartDesigner partDesigner) {
            _PartDesigner = partDesigner;
        }

        #region Constructors

        /// <summary>
        /// There is no parameterless constructor, so a wrapper exists only around a designer that
        /// already exists. This overload gets it by asking ClrUtils.UnWrap for the framework
        /// PartDesigner behind a CompositeControlDesigner wrapper.
        /// </summary>
        public PartDesigner(CompositeControlDesigner compositecontroldesigner) : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.WebControls.WebParts.PartDesigner>(compositecontroldesigner)) {
        }

        #endregion

        #region Implicit Operators

        /// <summary>
        /// Every conversion creates a new wrapper object, so wrappers are not cached per designer.
        /// </summary>
        public static implicit operator PartDesigner(System.Web.UI.Design.WebControls.WebParts.PartDesigner partDesigner) {
            if (partDesigner != null) return new PartDesigner(partDesigner);
            else return null;
        }
        /// <summary>
        /// Gives back the stored reference itself, so both sides share one designer.
        /// </summary>
        public static implicit operator System.Web.UI.Design.WebControls.WebParts.PartDesigner(PartDesigner partDesigner) {
            if (partDesigner != null) return partDesigner._PartDesigner;
            else return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException if the unwrapped object is not a framework
        /// PartDesigner.
        /// </summary>
        public static implicit operator PartDesigner(ClrObject rObject) {
            if (rObject != null) return new PartDesigner((System.Web.UI.Design.WebControls.WebParts.PartDesigner)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else return null;
        }
        /// <summary>
        /// Shares its path with AsClrObject below, but also accepts a null wrapper and returns null
        /// for it.
        /// </summary>
        public static implicit operator ClrObject(PartDesigner partDesigner) {
            if (partDesigner != null) return VallaRel.Common.ClrUtils.AsClrObject(partDesigner._PartDesigner);
            else return null;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Identifiers 0 to 50 follow declaration order and match those used by the catalog part
        /// designer wrapper, except at 40. Each must stay unique within the class, and late-bound
        /// clients rely on the numbers staying fixed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists { get { return _PartDesigner.ActionLists; } }
        [System.Runtime.InteropServices.DispId(1)]
        public bool AllowResize { get { return _PartDesigner.AllowResize; } }
        [System.Runtime.InteropServices.DispId(2)]
        public DesignerAutoFormatCollection AutoFormats { get { return _PartDesigner.AutoFormats; } }
        [System.Runtime.InteropServices.DispId(3)]
        public string ID { get { return _PartDesigner.ID; } set { _PartDesigner.ID = value; } }
        [System.Runtime.InteropServices.DispId(4)]
        public bool ViewControlCreated { get { return _PartDesigner.ViewControlCreated; } set { _PartDesigner.ViewControlCreated = value; } }
        [System.Runtime.InteropServices.DispId(5)]
        public TemplateGroupCollection TemplateGroups { get { return _PartDesigner.TemplateGroups; } }
        [System.Runtime.InteropServices.DispId(6)]
        public Control ViewControl { get { return _PartDesigner.ViewControl; } set { _PartDesigner.ViewControl = value; } }
        [System.Runtime.InteropServices.DispId(7)]
        public DataBindingCollection DataBindings { get { return _PartDesigner.DataBindings; } }
        [System.Runtime.InteropServices.DispId(8)]
        public ExpressionBindingCollection Expressions { get { return _PartDesigner.Expressions; } }
        /// <summary>
        /// Wrapped anew on each read, so the returned object is a fresh view over the framework
        /// collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Collections.ICollection AssociatedComponents { get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_PartDesigner.AssociatedComponents); } }
        /// <summary>
        /// Stays null until Initialize has run on the inner designer, and each read wraps the
        /// current value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.ComponentModel.IComponent Component { get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_PartDesigner.Component); } }
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs { get { return _PartDesigner.Verbs; } }
        #endregion

        #region Functions

        /// <summary>
        /// Unwraps the VallaRel component to the framework IComponent. Later calls such as
        /// GetDesignTimeHtml depend on this having happened.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public void Initialize(VallaRel.ComponentModel.IComponent component) { _PartDesigner.Initialize(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>(component)); }
        [System.Runtime.InteropServices.DispId(13)]
        public string GetDesignTimeHtml() { return _PartDesigner.GetDesignTimeHtml(); }
        [System.Runtime.InteropServices.DispId(14)]
        public Rectangle GetBounds() { return _PartDesigner.GetBounds(); }
        [System.Runtime.InteropServices.DispId(15)]
        public string GetDesignTimeHtml(DesignerRegionCollection regions) { return _PartDesigner.GetDesignTimeHtml(regions); }
        [System.Runtime.InteropServices.DispId(16)]
        public string GetEditableDesignerRegionContent(EditableDesignerRegion region) { return _PartDesigner.GetEditableDesignerRegionContent(region); }
        [System.Runtime.InteropServices.DispId(17)]
        public string GetPersistenceContent() { return _PartDesigner.GetPersistenceContent(); }
        [System.Runtime.InteropServices.DispId(18)]
        public void Localize(IDesignTimeResourceWriter resourceWriter) { _PartDesigner.Localize(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter)); }
        [System.Runtime.InteropServices.DispId(19)]
        public ViewRendering GetViewRendering() { return _PartDesigner.GetViewRendering(); }
        [System.Runtime.InteropServices.DispId(20)]
        public void Invalidate() { _PartDesigner.Invalidate(); }
        [System.Runtime.InteropServices.DispId(21)]
        public void Invalidate(Rectangle rectangle) { _PartDesigner.Invalidate(rectangle); }
        [System.Runtime.InteropServices.DispId(22)]
        public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat) { _PartDesigner.OnAutoFormatApplied(appliedAutoFormat); }
        /// <summary>
        /// Both OnComponentChanged overloads unwrap sender the same way, and OnComponentChanging
        /// below follows the same pattern. The args are converted to the framework type implicitly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public void OnComponentChanged(object sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce) { _PartDesigner.OnComponentChanged(VallaRel.Common.ClrUtils.UnwrapObject(sender), ce); }
        [System.Runtime.InteropServices.DispId(24)]
        public void OnComponentChanged(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce) { _PartDesigner.OnComponentChanged(VallaRel.Common.ClrUtils.UnwrapObject(sender), ce); }
        [System.Runtime.InteropServices.DispId(25)]
        public void OnComponentChanging(object sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce) { _PartDesigner.OnComponentChanging(VallaRel.Common.ClrUtils.UnwrapObject(sender), ce); }
        [System.Runtime.InteropServices.DispId(26)]
        public void OnComponentChanging(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce) { _PartDesigner.OnComponentChanging(VallaRel.Common.ClrUtils.UnwrapObject(sender), ce); }
        /// <summary>
        /// Each argument is unwrapped on its own before the framework call sees it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public void RegisterClone(object original, object clone) { _PartDesigner.RegisterClone(VallaRel.Common.ClrUtils.UnwrapObject(original), VallaRel.Common.ClrUtils.UnwrapObject(clone)); }
        [System.Runtime.InteropServices.DispId(28)]
        public void RegisterClone(ClrObject original, ClrObject clone) { _PartDesigner.RegisterClone(VallaRel.Common.ClrUtils.UnwrapObject(original), VallaRel.Common.ClrUtils.UnwrapObject(clone)); }
        [System.Runtime.InteropServices.DispId(29)]
        public void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content) { _PartDesigner.SetEditableDesignerRegionContent(region, content); }
        [System.Runtime.InteropServices.DispId(30)]
        public void UpdateDesignTimeHtml() { _PartDesigner.UpdateDesignTimeHtml(); }
        [System.Runtime.InteropServices.DispId(31)]
        public void OnSetParent() { _PartDesigner.OnSetParent(); }
        /// <summary>
        /// Disposing here disposes the shared inner designer, so other wrappers over it are
        /// affected too.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public void Dispose() { _PartDesigner.Dispose(); }
        [System.Runtime.InteropServices.DispId(33)]
        public void DoDefaultAction() { _PartDesigner.DoDefaultAction(); }
        /// <summary>
        /// The dictionary of default values is unwrapped to the framework IDictionary, and the
        /// new-component variant below does the same.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues) { _PartDesigner.InitializeExistingComponent(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues)); }
        [System.Runtime.InteropServices.DispId(35)]
        public void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues) { _PartDesigner.InitializeNewComponent(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues)); }
        [System.Runtime.InteropServices.DispId(36)]
        public override string ToString() { return _PartDesigner.ToString(); }
        /// <summary>
        /// Delegates to the inner designer's Equals after unwrapping obj, and GetHashCode below
        /// also comes from the inner designer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(37)]
        public override bool Equals(object obj) { return _PartDesigner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(38)]
        public bool Equals(ClrObject obj) { return _PartDesigner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(39)]
        public override int GetHashCode() { return _PartDesigner.GetHashCode(); }
        /// <summary>
        /// Presents the same inner designer as its base-type wrapper. The interface views that
        /// follow each pass it to ClrUtils.Wrap with their target type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        public CompositeControlDesigner AsCompositeControlDesigner() { return VallaRel.Common.ClrUtils.Wrap<CompositeControlDesigner>(_PartDesigner); }
        [System.Runtime.InteropServices.DispId(41)]
        public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>(_PartDesigner); }
        [System.Runtime.InteropServices.DispId(42)]
        public VallaRel.ComponentModel.Design.IDesigner AsIDesigner() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>(_PartDesigner); }
        [System.Runtime.InteropServices.DispId(43)]
        public IDisposable AsIDisposable() { return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_PartDesigner); }
        [System.Runtime.InteropServices.DispId(44)]
        public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>(_PartDesigner); }
        [System.Runtime.InteropServices.DispId(45)]
        public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>(_PartDesigner); }
        /// <summary>
        /// Hides the non-virtual object.GetType. Only references typed as PartDesigner see the
        /// inner designer's type here, while object-typed references still see the wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        public  Type GetType() { return _PartDesigner.GetType(); }
        /// <summary>
        /// base.GetType() skips the hiding member above and reports this wrapper's own runtime
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public Type GetWrappedType() { return base.GetType(); }
        /// <summary>
        /// Returns the stored framework reference unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(48)]
        public object Unwrap() { return _PartDesigner; }
        /// <summary>
        /// Obtains the pointer for the inner designer through ClrUtils.AsPointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(49)]
        public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_PartDesigner); }
        /// <summary>
        /// Unlike the implicit ClrObject operator, this is an instance call, so it cannot be
        /// reached with a null wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(50)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_PartDesigner); }

        #endregion

    }
}
