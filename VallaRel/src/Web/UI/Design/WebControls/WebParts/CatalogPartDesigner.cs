/*
 * Wraps one framework CatalogPartDesigner so that it can be handled as a VallaRel object. The
 * properties and most methods forward straight to the instance held in _CatalogPartDesigner.
 * Arguments that arrive as VallaRel or ClrObject values go through ClrUtils unwrapping first, and
 * results typed as VallaRel interfaces are wrapped through ClrUtils.Wrap on the way back, so data
 * crosses between the two type worlds only through those helpers. Implicit operators let the
 * wrapper, the framework designer and a ClrObject stand in for one another, and each operator maps
 * null to null. The wrapper keeps no state beyond that one reference, so behavior and lifetime
 * belong to the inner designer.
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
    /// IClrObject is what the Unwrap, AsPointer and AsClrObject members at the end of the class
    /// serve, giving generic VallaRel code a way back to the framework object.
    /// </summary>
    public class CatalogPartDesigner: IClrObject{

        /// <summary>
        /// This is the only state the class holds. Only a constructor sets it and nothing here
        /// reassigns it, so wrappers built around the same instance act on the same designer.
        /// </summary>
        private System.Web.UI.Design.WebControls.WebParts.CatalogPartDesigner _CatalogPartDesigner;
        /// <summary>
        /// The reference is stored without a null check. A wrapper around null throws
        /// NullReferenceException from any member that dereferences the field.
        /// </summary>
        public CatalogPartDesigner(System.Web.UI.Design.WebControls.WebParts.CatalogPartDesigner catalogPartDesigner) {
            _CatalogPartDesigner = catalogPartDesigner;
        }

        #region Constructors

        /// <summary>
        /// Creates a brand-new framework designer with its parameterless constructor and wraps it.
        /// Initialize is the call that later hands that designer its component.
        /// </summary>
        public CatalogPartDesigner() : this(new System.Web.UI.Design.WebControls.WebParts.CatalogPartDesigner()) {
        }
        /// <summary>
        /// Asks ClrUtils.UnWrap for the framework CatalogPartDesigner behind the PartDesigner
        /// wrapper, then chains to the storing constructor. The object behind the argument is
        /// expected to be of that catalog type.
        /// </summary>
        public CatalogPartDesigner(PartDesigner partdesigner) : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.WebControls.WebParts.CatalogPartDesigner>(partdesigner)) {
        }

        #endregion

        #region Implicit Operators

        /// <summary>
        /// Each conversion allocates a new wrapper, so converting the same designer twice gives two
        /// distinct wrapper objects around one inner instance. A null input stays null rather than
        /// becoming a wrapper around null.
        /// </summary>
        public static implicit operator CatalogPartDesigner(System.Web.UI.Design.WebControls.WebParts.CatalogPartDesigner catalogPartDesigner) {
            if (catalogPartDesigner != null) return new CatalogPartDesigner(catalogPartDesigner);
            else return null;
        }
        /// <summary>
        /// Hands back the held reference itself, so changes made through either side are seen by
        /// both.
        /// </summary>
        public static implicit operator System.Web.UI.Design.WebControls.WebParts.CatalogPartDesigner(CatalogPartDesigner catalogPartDesigner) {
            if (catalogPartDesigner != null) return catalogPartDesigner._CatalogPartDesigner;
            else return null;
        }

        /// <summary>
        /// The explicit cast after UnwrapObject throws InvalidCastException when the ClrObject
        /// holds some other type.
        /// </summary>
        public static implicit operator CatalogPartDesigner(ClrObject rObject) {
            if (rObject != null) return new CatalogPartDesigner((System.Web.UI.Design.WebControls.WebParts.CatalogPartDesigner)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else return null;
        }
        /// <summary>
        /// Takes the same ClrUtils.AsClrObject path as the AsClrObject method at the end of the
        /// class.
        /// </summary>
        public static implicit operator ClrObject(CatalogPartDesigner catalogPartDesigner) {
            if (catalogPartDesigner != null) return VallaRel.Common.ClrUtils.AsClrObject(catalogPartDesigner._CatalogPartDesigner);
            else return null;
        }
        #endregion

        #region Properties

        /// <summary>
        /// DispId values run from 0 to 50 in declaration order and give each member a fixed
        /// dispatch identifier for COM-style late binding. Clients that bind by number depend on
        /// them, so each value must stay unique in the class, and adding a member should not
        /// renumber existing ones.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists { get { return _CatalogPartDesigner.ActionLists; } }
        [System.Runtime.InteropServices.DispId(1)]
        public bool AllowResize { get { return _CatalogPartDesigner.AllowResize; } }
        [System.Runtime.InteropServices.DispId(2)]
        public DesignerAutoFormatCollection AutoFormats { get { return _CatalogPartDesigner.AutoFormats; } }
        [System.Runtime.InteropServices.DispId(3)]
        public string ID { get { return _CatalogPartDesigner.ID; } set { _CatalogPartDesigner.ID = value; } }
        [System.Runtime.InteropServices.DispId(4)]
        public bool ViewControlCreated { get { return _CatalogPartDesigner.ViewControlCreated; } set { _CatalogPartDesigner.ViewControlCreated = value; } }
        [System.Runtime.InteropServices.DispId(5)]
        public TemplateGroupCollection TemplateGroups { get { return _CatalogPartDesigner.TemplateGroups; } }
        [System.Runtime.InteropServices.DispId(6)]
        public Control ViewControl { get { return _CatalogPartDesigner.ViewControl; } set { _CatalogPartDesigner.ViewControl = value; } }
        [System.Runtime.InteropServices.DispId(7)]
        public DataBindingCollection DataBindings { get { return _CatalogPartDesigner.DataBindings; } }
        [System.Runtime.InteropServices.DispId(8)]
        public ExpressionBindingCollection Expressions { get { return _CatalogPartDesigner.Expressions; } }
        /// <summary>
        /// The framework collection is wrapped into the VallaRel interface on each read, so
        /// repeated reads build fresh wrappers over whatever the inner designer returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Collections.ICollection AssociatedComponents { get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_CatalogPartDesigner.AssociatedComponents); } }
        /// <summary>
        /// Null until Initialize has given the inner designer a component. Each read wraps the
        /// current value through ClrUtils.Wrap.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.ComponentModel.IComponent Component { get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_CatalogPartDesigner.Component); } }
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs { get { return _CatalogPartDesigner.Verbs; } }
        #endregion

        #region Functions

        /// <summary>
        /// The VallaRel component is turned back into the framework IComponent before the call.
        /// Everything that depends on Component needs this call to run first.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public void Initialize(VallaRel.ComponentModel.IComponent component) { _CatalogPartDesigner.Initialize(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>(component)); }
        [System.Runtime.InteropServices.DispId(13)]
        public string GetDesignTimeHtml() { return _CatalogPartDesigner.GetDesignTimeHtml(); }
        /// <summary>
        /// The framework result converts implicitly to whichever Rectangle type this file resolves
        /// to.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public Rectangle GetBounds() { return _CatalogPartDesigner.GetBounds(); }
        [System.Runtime.InteropServices.DispId(15)]
        public string GetDesignTimeHtml(DesignerRegionCollection regions) { return _CatalogPartDesigner.GetDesignTimeHtml(regions); }
        [System.Runtime.InteropServices.DispId(16)]
        public string GetEditableDesignerRegionContent(EditableDesignerRegion region) { return _CatalogPartDesigner.GetEditableDesignerRegionContent(region); }
        [System.Runtime.InteropServices.DispId(17)]
        public string GetPersistenceContent() { return _CatalogPartDesigner.GetPersistenceContent(); }
        [System.Runtime.InteropServices.DispId(18)]
        public void Localize(IDesignTimeResourceWriter resourceWriter) { _CatalogPartDesigner.Localize(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter)); }
        [System.Runtime.InteropServices.DispId(19)]
        public ViewRendering GetViewRendering() { return _CatalogPartDesigner.GetViewRendering(); }
        [System.Runtime.InteropServices.DispId(20)]
        public void Invalidate() { _CatalogPartDesigner.Invalidate(); }
        [System.Runtime.InteropServices.DispId(21)]
        public void Invalidate(Rectangle rectangle) { _CatalogPartDesigner.Invalidate(rectangle); }
        [System.Runtime.InteropServices.DispId(22)]
        public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat) { _CatalogPartDesigner.OnAutoFormatApplied(appliedAutoFormat); }
        /// <summary>
        /// The object and ClrObject overloads both pass sender through UnwrapObject, so a caller
        /// holding either form reaches the same framework handler. The VallaRel event args are
        /// converted implicitly to the framework type on the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public void OnComponentChanged(object sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce) { _CatalogPartDesigner.OnComponentChanged(VallaRel.Common.ClrUtils.UnwrapObject(sender), ce); }
        [System.Runtime.InteropServices.DispId(24)]
        public void OnComponentChanged(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce) { _CatalogPartDesigner.OnComponentChanged(VallaRel.Common.ClrUtils.UnwrapObject(sender), ce); }
        [System.Runtime.InteropServices.DispId(25)]
        public void OnComponentChanging(object sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce) { _CatalogPartDesigner.OnComponentChanging(VallaRel.Common.ClrUtils.UnwrapObject(sender), ce); }
        [System.Runtime.InteropServices.DispId(26)]
        public void OnComponentChanging(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce) { _CatalogPartDesigner.OnComponentChanging(VallaRel.Common.ClrUtils.UnwrapObject(sender), ce); }
        /// <summary>
        /// Both arguments are unwrapped separately, so original and clone may arrive in different
        /// wrapped forms.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public void RegisterClone(object original, object clone) { _CatalogPartDesigner.RegisterClone(VallaRel.Common.ClrUtils.UnwrapObject(original), VallaRel.Common.ClrUtils.UnwrapObject(clone)); }
        [System.Runtime.InteropServices.DispId(28)]
        public void RegisterClone(ClrObject original, ClrObject clone) { _CatalogPartDesigner.RegisterClone(VallaRel.Common.ClrUtils.UnwrapObject(original), VallaRel.Common.ClrUtils.UnwrapObject(clone)); }
        [System.Runtime.InteropServices.DispId(29)]
        public void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content) { _CatalogPartDesigner.SetEditableDesignerRegionContent(region, content); }
        [System.Runtime.InteropServices.DispId(30)]
        public void UpdateDesignTimeHtml() { _CatalogPartDesigner.UpdateDesignTimeHtml(); }
        [System.Runtime.InteropServices.DispId(31)]
        public void OnSetParent() { _CatalogPartDesigner.OnSetParent(); }
        /// <summary>
        /// Disposes the shared inner designer, which affects every wrapper built around the same
        /// instance, not just this one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public void Dispose() { _CatalogPartDesigner.Dispose(); }
        [System.Runtime.InteropServices.DispId(33)]
        public void DoDefaultAction() { _CatalogPartDesigner.DoDefaultAction(); }
        /// <summary>
        /// The VallaRel dictionary is unwrapped to the framework IDictionary. The new-component
        /// variant below converts its argument the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues) { _CatalogPartDesigner.InitializeExistingComponent(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues)); }
        [System.Runtime.InteropServices.DispId(35)]
        public void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues) { _CatalogPartDesigner.InitializeNewComponent(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues)); }
        [System.Runtime.InteropServices.DispId(36)]
        public override string ToString() { return _CatalogPartDesigner.ToString(); }
        /// <summary>
        /// The result comes from the inner designer's Equals, applied to obj after UnwrapObject.
        /// GetHashCode below likewise comes from the inner designer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(37)]
        public override bool Equals(object obj) { return _CatalogPartDesigner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(38)]
        public bool Equals(ClrObject obj) { return _CatalogPartDesigner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(39)]
        public override int GetHashCode() { return _CatalogPartDesigner.GetHashCode(); }
        /// <summary>
        /// Views the same inner designer through the base-type wrapper. The As methods that follow
        /// do the same for each framework interface, passing the inner designer to ClrUtils.Wrap
        /// with the target type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        public PartDesigner AsPartDesigner() { return VallaRel.Common.ClrUtils.Wrap<PartDesigner>(_CatalogPartDesigner); }
        [System.Runtime.InteropServices.DispId(41)]
        public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>(_CatalogPartDesigner); }
        [System.Runtime.InteropServices.DispId(42)]
        public VallaRel.ComponentModel.Design.IDesigner AsIDesigner() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>(_CatalogPartDesigner); }
        [System.Runtime.InteropServices.DispId(43)]
        public IDisposable AsIDisposable() { return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_CatalogPartDesigner); }
        [System.Runtime.InteropServices.DispId(44)]
        public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>(_CatalogPartDesigner); }
        [System.Runtime.InteropServices.DispId(45)]
        public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>(_CatalogPartDesigner); }
        /// <summary>
        /// GetType on object is not virtual, so this declaration hides it rather than overriding
        /// it. Calls through a CatalogPartDesigner-typed reference report the inner designer's
        /// type, while calls through an object-typed reference still report the wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        public  Type GetType() { return _CatalogPartDesigner.GetType(); }
        /// <summary>
        /// base.GetType() bypasses the hiding method above and returns the runtime type of this
        /// wrapper object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public Type GetWrappedType() { return base.GetType(); }
        /// <summary>
        /// Returns the held framework reference unchanged, the same object the implicit conversion
        /// to the framework type yields.
        /// </summary>
        [System.Runtime.InteropServices.DispId(48)]
        public object Unwrap() { return _CatalogPartDesigner; }
        /// <summary>
        /// The pointer comes from ClrUtils.AsPointer applied to the inner designer, not to this
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(49)]
        public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_CatalogPartDesigner); }
        /// <summary>
        /// Produces the same result as the implicit ClrObject operator, except that it is called on
        /// an instance, so it never returns null for a null wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(50)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_CatalogPartDesigner); }

        #endregion

    }
}
