/*
 * Exposes a System.Web.UI.Design.WebControls.WebParts.WebZoneDesigner to VallaRel callers by
 * holding one instance and forwarding every property and method to it. Arguments flow inward by
 * casting or unwrapping VallaRel types into their System counterparts. Results flow outward by
 * casting or wrapping through VallaRel.Common.ClrUtils. Implicit conversions let the wrapper, the
 * raw designer and ClrObject stand in for one another, and each maps null to null. The numbered
 * DispId attributes give every member a fixed dispatch identifier, so overloads are told apart by
 * number rather than by signature.
 */
using System;
using VallaRel.Common;



namespace VallaRel.Web.UI.Design.WebControls.WebParts
{
    /// <summary>
    /// Apart from the wrapped designer the class keeps no state, so any behaviour a caller sees
    /// comes from the designer it was built around.
    /// </summary>
    public class WebZoneDesigner : IClrObject
    {

        /// <summary>
        /// The one wrapped designer; it is assigned only in the constructor and read by every
        /// member, so all calls on one wrapper reach the same designer for the wrapper's whole
        /// lifetime.
        /// </summary>
        private System.Web.UI.Design.WebControls.WebParts.WebZoneDesigner _WebZoneDesigner;

        /// <summary>
        /// Stores the designer without a null check; the conversion operators below test for null
        /// before calling this, so they return null instead of a wrapper around nothing.
        /// </summary>
        public WebZoneDesigner(System.Web.UI.Design.WebControls.WebParts.WebZoneDesigner webZoneDesigner)
        {
            _WebZoneDesigner = webZoneDesigner;
        }

        /// <summary>
        /// Extracts the underlying object from a VallaRel ControlDesigner as a WebZoneDesigner
        /// through ClrUtils.UnWrap, then chains to the primary constructor, so both paths end with
        /// the same single field assignment.
        /// </summary>
        public WebZoneDesigner(global::VallaRel.Web.UI.Design.ControlDesigner controldesigner):this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.WebControls.WebParts.WebZoneDesigner>(controldesigner)) { }

        /// <summary>
        /// Each conversion allocates a fresh wrapper, so converting the same designer twice yields
        /// two distinct wrapper objects; reference equality between them is false, while Equals
        /// defers to the designer.
        /// </summary>
        public static implicit operator WebZoneDesigner(System.Web.UI.Design.WebControls.WebParts.WebZoneDesigner webZoneDesigner)
        {
            if (webZoneDesigner != null) return new WebZoneDesigner(webZoneDesigner);
            return null;
        }

        /// <summary>
        /// Hands back the exact instance held in the field, so wrapping a designer and converting
        /// it back returns the original object.
        /// </summary>
        public static implicit operator System.Web.UI.Design.WebControls.WebParts.WebZoneDesigner(WebZoneDesigner webZoneDesigner)
        {
            if (webZoneDesigner != null) return webZoneDesigner._WebZoneDesigner;
            return null;
        }

        /// <summary>
        /// The result of ClrUtils.UnwrapObject is cast directly, so an object of another type makes
        /// the conversion throw InvalidCastException instead of producing null.
        /// </summary>
        public static implicit operator WebZoneDesigner(ClrObject rObject)
        {
            if (rObject != null) return new WebZoneDesigner((System.Web.UI.Design.WebControls.WebParts.WebZoneDesigner)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Goes through ClrUtils.AsClrObject on the wrapped designer, the same call that
        /// AsClrObject at the end of the class makes.
        /// </summary>
        public static implicit operator ClrObject(WebZoneDesigner webZoneDesigner)
        {
            if (webZoneDesigner != null)  return VallaRel.Common.ClrUtils.AsClrObject(webZoneDesigner._WebZoneDesigner);
            return null;
        }

        /// <summary>
        /// The DispIds run from 0 to 49 without gaps, in declaration order; inserting a member or
        /// renumbering one changes the identifier a dispatch caller binds to. Class-typed results
        /// such as this collection are converted by a plain cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public global::VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists
        {
            get { return (global::VallaRel.ComponentModel.Design.DesignerActionListCollection)_WebZoneDesigner.ActionLists; }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public bool AllowResize
        {
            get { return _WebZoneDesigner.AllowResize; }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public global::VallaRel.Web.UI.Design.DesignerAutoFormatCollection AutoFormats
        {
            get { return (global::VallaRel.Web.UI.Design.DesignerAutoFormatCollection)_WebZoneDesigner.AutoFormats; }
        }
        /// <summary>
        /// Both accessors read and write the designer's ID directly and nothing is cached here, so
        /// a change made through the raw designer is visible through the wrapper at once.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public string ID
        {
            get { return _WebZoneDesigner.ID; }
            set { _WebZoneDesigner.ID = value; }
        }
        /// <summary>
        /// Writes go straight to the designer's flag; the wrapper keeps no copy of it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public bool ViewControlCreated
        {
            get { return _WebZoneDesigner.ViewControlCreated; }
            set { _WebZoneDesigner.ViewControlCreated = value; }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public global::VallaRel.Web.UI.Design.TemplateGroupCollection TemplateGroups
        {
            get { return (global::VallaRel.Web.UI.Design.TemplateGroupCollection)_WebZoneDesigner.TemplateGroups; }
        }
        /// <summary>
        /// The getter casts the designer's control to the VallaRel Control, and the setter casts
        /// the other way before assigning.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public global::VallaRel.Web.UI.Control ViewControl
        {
            get { return (global::VallaRel.Web.UI.Control)_WebZoneDesigner.ViewControl; }
            set { _WebZoneDesigner.ViewControl = (System.Web.UI.Control)value; }
        }
        [System.Runtime.InteropServices.DispId(7)]
        public global::VallaRel.Web.UI.DataBindingCollection DataBindings
        {
            get { return (global::VallaRel.Web.UI.DataBindingCollection)_WebZoneDesigner.DataBindings; }
        }
        [System.Runtime.InteropServices.DispId(8)]
        public global::VallaRel.Web.UI.ExpressionBindingCollection Expressions
        {
            get { return (global::VallaRel.Web.UI.ExpressionBindingCollection)_WebZoneDesigner.Expressions; }
        }
        /// <summary>
        /// Interface-typed results such as this collection and Component below go through
        /// ClrUtils.Wrap rather than a cast, unlike the class-typed collections above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public global::VallaRel.Collections.ICollection AssociatedComponents
        {
            get { return VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Collections.ICollection>(_WebZoneDesigner.AssociatedComponents); }
        }
        [System.Runtime.InteropServices.DispId(10)]
        public global::VallaRel.ComponentModel.IComponent Component
        {
            get { return VallaRel.Common.ClrUtils.Wrap<global::VallaRel.ComponentModel.IComponent>(_WebZoneDesigner.Component); }
        }
        [System.Runtime.InteropServices.DispId(11)]
        public global::VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs
        {
            get { return (global::VallaRel.ComponentModel.Design.DesignerVerbCollection)_WebZoneDesigner.Verbs; }
        }
        /// <summary>
        /// The VallaRel component is converted with ClrUtils.UnWrap to the System interface before
        /// it reaches the designer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public void Initialize(global::VallaRel.ComponentModel.IComponent component)
        {
            _WebZoneDesigner.Initialize(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
        }
        [System.Runtime.InteropServices.DispId(13)]
        public global::VallaRel.Drawing.Rectangle GetBounds()
        {
            return (global::VallaRel.Drawing.Rectangle)_WebZoneDesigner.GetBounds();
        }
        [System.Runtime.InteropServices.DispId(14)]
        public string GetDesignTimeHtml()
        {
            return _WebZoneDesigner.GetDesignTimeHtml();
        }
        /// <summary>
        /// The regions collection is cast to its System type before the call, and the HTML string
        /// comes back unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public string GetDesignTimeHtml(global::VallaRel.Web.UI.Design.DesignerRegionCollection regions)
        {
            return _WebZoneDesigner.GetDesignTimeHtml((System.Web.UI.Design.DesignerRegionCollection)regions);
        }
        /// <summary>
        /// Both region methods cast the VallaRel EditableDesignerRegion to its System type, so
        /// reading and writing content address the same region object on the designer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public string GetEditableDesignerRegionContent(global::VallaRel.Web.UI.Design.EditableDesignerRegion region)
        {
            return _WebZoneDesigner.GetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion)region);
        }
        [System.Runtime.InteropServices.DispId(17)]
        public string GetPersistenceContent()
        {
            return _WebZoneDesigner.GetPersistenceContent();
        }
        /// <summary>
        /// The resource writer is unwrapped to the System interface rather than cast, matching how
        /// other interface-typed arguments are handled.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public void Localize(global::VallaRel.Web.UI.Design.IDesignTimeResourceWriter resourceWriter)
        {
            _WebZoneDesigner.Localize(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
        }
        [System.Runtime.InteropServices.DispId(19)]
        public global::VallaRel.Web.UI.Design.ViewRendering GetViewRendering()
        {
            return (global::VallaRel.Web.UI.Design.ViewRendering)_WebZoneDesigner.GetViewRendering();
        }
        [System.Runtime.InteropServices.DispId(20)]
        public void Invalidate()
        {
            _WebZoneDesigner.Invalidate();
        }
        [System.Runtime.InteropServices.DispId(21)]
        public void Invalidate(global::VallaRel.Drawing.Rectangle rectangle)
        {
            _WebZoneDesigner.Invalidate((System.Drawing.Rectangle)rectangle);
        }
        [System.Runtime.InteropServices.DispId(22)]
        public void OnAutoFormatApplied(global::VallaRel.Web.UI.Design.DesignerAutoFormat appliedAutoFormat)
        {
            _WebZoneDesigner.OnAutoFormatApplied((System.Web.UI.Design.DesignerAutoFormat)appliedAutoFormat);
        }
        /// <summary>
        /// The object and ClrObject overloads of each handler route the sender through the same
        /// ClrUtils.UnwrapObject call and cast the event arguments the same way; they differ only
        /// in declared parameter type and DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public void OnComponentChanged(object sender, global::VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
        {
            _WebZoneDesigner.OnComponentChanged(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)ce);
        }
        [System.Runtime.InteropServices.DispId(24)]
        public void OnComponentChanged(global::VallaRel.ClrObject sender, global::VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
        {
            _WebZoneDesigner.OnComponentChanged(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)ce);
        }
        [System.Runtime.InteropServices.DispId(25)]
        public void OnComponentChanging(object sender, global::VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
        {
            _WebZoneDesigner.OnComponentChanging(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce);
        }
        [System.Runtime.InteropServices.DispId(26)]
        public void OnComponentChanging(global::VallaRel.ClrObject sender, global::VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
        {
            _WebZoneDesigner.OnComponentChanging(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce);
        }
        /// <summary>
        /// Each of the two arguments is unwrapped on its own before the designer pairs them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public void RegisterClone(object original, object clone)
        {
            _WebZoneDesigner.RegisterClone(VallaRel.Common.ClrUtils.UnwrapObject(original), VallaRel.Common.ClrUtils.UnwrapObject(clone));
        }
        [System.Runtime.InteropServices.DispId(28)]
        public void RegisterClone(global::VallaRel.ClrObject original, global::VallaRel.ClrObject clone)
        {
            _WebZoneDesigner.RegisterClone(VallaRel.Common.ClrUtils.UnwrapObject(original), VallaRel.Common.ClrUtils.UnwrapObject(clone));
        }
        [System.Runtime.InteropServices.DispId(29)]
        public void SetEditableDesignerRegionContent(global::VallaRel.Web.UI.Design.EditableDesignerRegion region, string content)
        {
            _WebZoneDesigner.SetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion)region, content);
        }
        [System.Runtime.InteropServices.DispId(30)]
        public void UpdateDesignTimeHtml()
        {
            _WebZoneDesigner.UpdateDesignTimeHtml();
        }
        [System.Runtime.InteropServices.DispId(31)]
        public void OnSetParent()
        {
            _WebZoneDesigner.OnSetParent();
        }
        /// <summary>
        /// Forwards to the designer; the wrapper holds nothing else to release.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public void Dispose()
        {
            _WebZoneDesigner.Dispose();
        }
        [System.Runtime.InteropServices.DispId(33)]
        public void DoDefaultAction()
        {
            _WebZoneDesigner.DoDefaultAction();
        }
        /// <summary>
        /// Both initializer methods unwrap the VallaRel dictionary to
        /// System.Collections.IDictionary before passing it on.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public void InitializeExistingComponent(global::VallaRel.Collections.IDictionary defaultValues)
        {
            _WebZoneDesigner.InitializeExistingComponent(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }
        [System.Runtime.InteropServices.DispId(35)]
        public void InitializeNewComponent(global::VallaRel.Collections.IDictionary defaultValues)
        {
            _WebZoneDesigner.InitializeNewComponent(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }
        /// <summary>
        /// The text comes from the wrapped designer, not from this wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        public override string ToString()
        {
            return _WebZoneDesigner.ToString();
        }
        /// <summary>
        /// Equals and GetHashCode both defer to the wrapped designer, keeping them consistent with
        /// each other: two wrappers around the same designer share a hash code, and the argument is
        /// passed through UnwrapObject before the designer compares it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(37)]
        public override bool Equals(object obj)
        {
            return _WebZoneDesigner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(38)]
        public bool Equals(global::VallaRel.ClrObject obj)
        {
            return _WebZoneDesigner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(39)]
        public override int GetHashCode()
        {
            return _WebZoneDesigner.GetHashCode();
        }
        /// <summary>
        /// Each As method passes the same wrapped designer to ClrUtils.Wrap with a different
        /// VallaRel target type; no new designer is created.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        public global::VallaRel.Web.UI.Design.ControlDesigner AsControlDesigner()
        {
            return VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Web.UI.Design.ControlDesigner>(_WebZoneDesigner);
        }
        [System.Runtime.InteropServices.DispId(41)]
        public global::VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner()
        {
            return VallaRel.Common.ClrUtils.Wrap<global::VallaRel.ComponentModel.Design.ITreeDesigner>(_WebZoneDesigner);
        }
        [System.Runtime.InteropServices.DispId(42)]
        public global::VallaRel.ComponentModel.Design.IDesigner AsIDesigner()
        {
            return VallaRel.Common.ClrUtils.Wrap<global::VallaRel.ComponentModel.Design.IDesigner>(_WebZoneDesigner);
        }
        [System.Runtime.InteropServices.DispId(43)]
        public global::VallaRel.IDisposable AsIDisposable()
        {
            return VallaRel.Common.ClrUtils.Wrap<global::VallaRel.IDisposable>(_WebZoneDesigner);
        }
        [System.Runtime.InteropServices.DispId(44)]
        public global::VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter()
        {
            return VallaRel.Common.ClrUtils.Wrap<global::VallaRel.ComponentModel.Design.IDesignerFilter>(_WebZoneDesigner);
        }
        [System.Runtime.InteropServices.DispId(45)]
        public global::VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer()
        {
            return VallaRel.Common.ClrUtils.Wrap<global::VallaRel.ComponentModel.Design.IComponentInitializer>(_WebZoneDesigner);
        }
        /// <summary>
        /// Returns the wrapped designer's runtime type converted to VallaRel.Type; its parameter
        /// list matches object.GetType, so it hides that method, and a call through an object-typed
        /// reference still reaches object.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        public global::VallaRel.Type GetType()
        {
            return (global::VallaRel.Type)_WebZoneDesigner.GetType();
        }
        /// <summary>
        /// base.GetType is object.GetType, so this returns the type of this wrapper class itself,
        /// the opposite of GetType above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public global::VallaRel.Type GetWrappedType()
        {
            return (global::VallaRel.Type)base.GetType();
        }
        /// <summary>
        /// Returns the held designer itself with no conversion, the same instance the implicit
        /// conversion to the System type yields.
        /// </summary>
        [System.Runtime.InteropServices.DispId(48)]
        public object Unwrap()
        {
            return _WebZoneDesigner;
        }
        /// <summary>
        /// Delegates to ClrUtils.AsPointer with the raw designer, not with this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(49)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_WebZoneDesigner);
        }
        [System.Runtime.InteropServices.DispId(50)]
        public global::VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_WebZoneDesigner);
        }
    }
}
