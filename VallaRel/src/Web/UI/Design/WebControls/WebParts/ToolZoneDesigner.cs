/*
 * Wraps one System.Web.UI.Design ToolZoneDesigner held in a private field and forwards every
 * property and method to it. The wrapper can be created around an existing designer, around a new
 * default one, or from a WebZoneDesigner wrapper. Implicit operators convert between the wrapper,
 * the raw designer and ClrObject, and map null to null. Wrapper-typed arguments go through
 * ClrUtils to reach System types before the call, and interface-typed results come back through
 * ClrUtils.Wrap. Members dereference the field without a null check, so the instance passed in
 * must not be null.
 */
using System;
using System.Collections;

using VallaRel.Collections;

using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;

using System.ComponentModel;
using System.ComponentModel.Design;

namespace VallaRel.Web.UI.Design.WebControls.WebParts {

    /// <summary>
    /// Each public member carries a DispId from 0 to 50 in declaration order, giving every overload
    /// its own fixed dispatch number.
    /// </summary>
    public class ToolZoneDesigner : IClrObject {
        /// <summary>
        /// The single designer all members act on; only the constructors assign it, so a wrapper
        /// stays bound to one designer for its lifetime.
        /// </summary>
        private global::System.Web.UI.Design.WebControls.WebParts.ToolZoneDesigner _ToolZoneDesigner;

        /// <summary>
        /// Stores the given designer itself rather than a copy, so changes made through the wrapper
        /// are visible to any other holder of the same instance.
        /// </summary>
        public ToolZoneDesigner(global::System.Web.UI.Design.WebControls.WebParts.ToolZoneDesigner toolZoneDesigner) {
            _ToolZoneDesigner = toolZoneDesigner;
        }

        /// <summary>
        /// Creates a fresh System designer; it has no component until Initialize is called.
        /// </summary>
        public ToolZoneDesigner() {
            _ToolZoneDesigner = new global::System.Web.UI.Design.WebControls.WebParts.ToolZoneDesigner();
        }

        /// <summary>
        /// Passes the WebZoneDesigner through ClrUtils.UnWrap for the ToolZoneDesigner type, then
        /// chains to the constructor that stores that instance.
        /// </summary>
        public ToolZoneDesigner(WebZoneDesigner webzonedesigner) : this(VallaRel.Common.ClrUtils.UnWrap<global::System.Web.UI.Design.WebControls.WebParts.ToolZoneDesigner>(webzonedesigner)) {}

        /// <summary>
        /// Null maps to null rather than to a wrapper around null. Each conversion allocates a new
        /// wrapper, so converting the same designer twice gives two distinct objects whose Equals
        /// still compares the same designer.
        /// </summary>
        public static implicit operator ToolZoneDesigner(global::System.Web.UI.Design.WebControls.WebParts.ToolZoneDesigner toolZoneDesigner) {
            return toolZoneDesigner == null ? null : new ToolZoneDesigner(toolZoneDesigner);
        }

        /// <summary>
        /// Hands back the stored instance itself, the same object that Unwrap returns.
        /// </summary>
        public static implicit operator global::System.Web.UI.Design.WebControls.WebParts.ToolZoneDesigner(ToolZoneDesigner toolZoneDesigner) {
            return toolZoneDesigner == null ? null : toolZoneDesigner._ToolZoneDesigner;
        }

        public static implicit operator ToolZoneDesigner(ClrObject rObject) {
            // The explicit cast throws InvalidCastException when the object taken out of the
            // ClrObject is not a System ToolZoneDesigner; a null ClrObject returns null before any
            // unwrapping.
            return rObject == null ? null : new ToolZoneDesigner((global::System.Web.UI.Design.WebControls.WebParts.ToolZoneDesigner)VallaRel.Common.ClrUtils.UnwrapObject((ClrObject)rObject));
         }

        public static implicit operator ClrObject(ToolZoneDesigner toolZoneDesigner) {
            // Uses the same ClrUtils.AsClrObject call as AsClrObject, but returns null for a null
            // wrapper instead of dereferencing it.
            return toolZoneDesigner == null ? null : VallaRel.Common.ClrUtils.AsClrObject(toolZoneDesigner._ToolZoneDesigner);
        }

        [global::System.Runtime.InteropServices.DispId(0)]
        public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists {
            get { 
                // When the designer has no action lists this returns null. Otherwise the System
                // collection becomes the VallaRel DesignerActionListCollection through an implicit
                // conversion applied at the return. The other collection getters below follow the
                // same pattern.
                return _ToolZoneDesigner.ActionLists == null ? null : _ToolZoneDesigner.ActionLists;
            }
        }

        [global::System.Runtime.InteropServices.DispId(1)]
        public bool AllowResize {
            get { 
                // Read-only; the value comes from the wrapped designer on every access and is not
                // cached.
                return _ToolZoneDesigner.AllowResize;
            }
        }

        [global::System.Runtime.InteropServices.DispId(2)]
        public DesignerAutoFormatCollection AutoFormats {
            get { 
                return _ToolZoneDesigner.AutoFormats == null ? null : _ToolZoneDesigner.AutoFormats;
            }
        }

        [global::System.Runtime.InteropServices.DispId(3)]
        public string ID {
            get { 
                return _ToolZoneDesigner.ID;
            }
            set { 
                // Writes straight to the designer, so the new ID is what the designer itself
                // reports on the next read.
                _ToolZoneDesigner.ID = value; 
            }
        }

        [global::System.Runtime.InteropServices.DispId(4)]
        public bool ViewControlCreated {
            get { 
                return _ToolZoneDesigner.ViewControlCreated;
            }
            set { 
                // Passes the flag straight through; the wrapper keeps no copy, so reads and writes
                // always reflect the designer's current state.
                _ToolZoneDesigner.ViewControlCreated = value; 
            }
        }

        [global::System.Runtime.InteropServices.DispId(5)]
        public TemplateGroupCollection TemplateGroups {
            get { 
                return _ToolZoneDesigner.TemplateGroups == null ? null : _ToolZoneDesigner.TemplateGroups;
            }
        }

        [global::System.Runtime.InteropServices.DispId(6)]
        public Control ViewControl {
            get { 
                return _ToolZoneDesigner.ViewControl == null ? null : _ToolZoneDesigner.ViewControl;
            }
            set { 
                // Assigns straight to the designer's ViewControl; nothing here checks or converts
                // the value.
                _ToolZoneDesigner.ViewControl = value; 
            }
        }

        [global::System.Runtime.InteropServices.DispId(7)]
        public DataBindingCollection DataBindings {
            get { 
                return _ToolZoneDesigner.DataBindings == null ? null : _ToolZoneDesigner.DataBindings;
            }
        }

        [global::System.Runtime.InteropServices.DispId(8)]
        public ExpressionBindingCollection Expressions {
            get { 
                return _ToolZoneDesigner.Expressions == null ? null : _ToolZoneDesigner.Expressions;
            }
        }

        [global::System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Collections.ICollection AssociatedComponents {
            get { 
                // Returns a VallaRel ICollection produced by ClrUtils.Wrap over the designer's
                // collection, not the raw System collection.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ToolZoneDesigner.AssociatedComponents);
            }
        }

        [global::System.Runtime.InteropServices.DispId(10)]
        public VallaRel.ComponentModel.IComponent Component {
            get { 
                // Returns the designer's component wrapped as a VallaRel IComponent.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_ToolZoneDesigner.Component);
            }
        }

        [global::System.Runtime.InteropServices.DispId(11)]
        public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs {
            get { 
                return _ToolZoneDesigner.Verbs == null ? null : _ToolZoneDesigner.Verbs;
            }
        }

        [global::System.Runtime.InteropServices.DispId(12)]
        public void Initialize(VallaRel.ComponentModel.IComponent component) {
            // Unwraps the VallaRel component to a System IComponent before handing it on.
            _ToolZoneDesigner.Initialize(VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.IComponent>(component));
        }

        [global::System.Runtime.InteropServices.DispId(13)]
        public VallaRel.Drawing.Rectangle GetBounds() {
            // The System Rectangle the designer returns becomes a VallaRel.Drawing.Rectangle
            // through an implicit conversion at the return.
            return _ToolZoneDesigner.GetBounds();
        }

        [global::System.Runtime.InteropServices.DispId(14)]
        public string GetDesignTimeHtml() {
            return _ToolZoneDesigner.GetDesignTimeHtml();
        }

        [global::System.Runtime.InteropServices.DispId(15)]
        public string GetDesignTimeHtml(DesignerRegionCollection regions) {
            // Passes the region collection to the designer unchanged, so regions the designer adds
            // are seen by the caller's collection object.
            return _ToolZoneDesigner.GetDesignTimeHtml(regions);
        }

        [global::System.Runtime.InteropServices.DispId(16)]
        public string GetEditableDesignerRegionContent(EditableDesignerRegion region) {
            return _ToolZoneDesigner.GetEditableDesignerRegionContent(region);
        }

        [global::System.Runtime.InteropServices.DispId(17)]
        public string GetPersistenceContent() {
            return _ToolZoneDesigner.GetPersistenceContent();
        }

        [global::System.Runtime.InteropServices.DispId(18)]
        public void Localize(IDesignTimeResourceWriter resourceWriter) {
            // The resource writer is unwrapped to the System IDesignTimeResourceWriter before the
            // designer writes to it.
            _ToolZoneDesigner.Localize(VallaRel.Common.ClrUtils.UnWrap<global::System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
        }

        [global::System.Runtime.InteropServices.DispId(19)]
        public ViewRendering GetViewRendering() {
            return _ToolZoneDesigner.GetViewRendering();
        }

        [global::System.Runtime.InteropServices.DispId(20)]
        public void Invalidate() {
            _ToolZoneDesigner.Invalidate();
        }

        [global::System.Runtime.InteropServices.DispId(21)]
        public void Invalidate(VallaRel.Drawing.Rectangle rectangle) {
            // The VallaRel rectangle is handed to the designer, which needs a conversion to its
            // own rectangle type at the call.
            _ToolZoneDesigner.Invalidate(rectangle);
        }

        [global::System.Runtime.InteropServices.DispId(22)]
        public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat) {
            _ToolZoneDesigner.OnAutoFormatApplied(appliedAutoFormat);
        }

        [global::System.Runtime.InteropServices.DispId(23)]
        public void OnComponentChanged(object sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce) {
            // Unwraps the sender and explicitly casts the VallaRel event args to the System type.
            // This overload takes any object and the next takes a ClrObject; both reach the
            // designer the same way.
            _ToolZoneDesigner.OnComponentChanged(VallaRel.Common.ClrUtils.UnwrapObject(sender), (global::System.ComponentModel.Design.ComponentChangedEventArgs)ce);
        }

        [global::System.Runtime.InteropServices.DispId(24)]
        public void OnComponentChanged(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce) {
            _ToolZoneDesigner.OnComponentChanged(VallaRel.Common.ClrUtils.UnwrapObject(sender),(global::System.ComponentModel.Design.ComponentChangedEventArgs)ce);
        }

        [global::System.Runtime.InteropServices.DispId(25)]
        public void OnComponentChanging(object sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce) {
            // Same path as OnComponentChanged: sender unwrapped, event args cast to the System
            // ComponentChangingEventArgs.
            _ToolZoneDesigner.OnComponentChanging(VallaRel.Common.ClrUtils.UnwrapObject(sender),(global::System.ComponentModel.Design.ComponentChangingEventArgs)ce);
        }

        [global::System.Runtime.InteropServices.DispId(26)]
        public void OnComponentChanging(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce) {
            _ToolZoneDesigner.OnComponentChanging(VallaRel.Common.ClrUtils.UnwrapObject(sender), (global::System.ComponentModel.Design.ComponentChangingEventArgs)ce);
        }

        [global::System.Runtime.InteropServices.DispId(27)]
        public void RegisterClone(object original, object clone) {
            // Unwraps both the original and the clone before registering them, so the designer
            // records the underlying objects rather than their wrappers.
            _ToolZoneDesigner.RegisterClone(VallaRel.Common.ClrUtils.UnwrapObject(original), VallaRel.Common.ClrUtils.UnwrapObject(clone));
        }

        [global::System.Runtime.InteropServices.DispId(28)]
        public void RegisterClone(ClrObject original, ClrObject clone) {
            _ToolZoneDesigner.RegisterClone(VallaRel.Common.ClrUtils.UnwrapObject(original), VallaRel.Common.ClrUtils.UnwrapObject(clone));
        }

        [global::System.Runtime.InteropServices.DispId(29)]
        public void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content) {
            _ToolZoneDesigner.SetEditableDesignerRegionContent(region, content);
        }

        [global::System.Runtime.InteropServices.DispId(30)]
        public void UpdateDesignTimeHtml() {
            _ToolZoneDesigner.UpdateDesignTimeHtml();
        }

        [global::System.Runtime.InteropServices.DispId(31)]
        public void OnSetParent() {
            _ToolZoneDesigner.OnSetParent();
        }

        [global::System.Runtime.InteropServices.DispId(32)]
        public void Dispose() {
            _ToolZoneDesigner.Dispose();
        }

        [global::System.Runtime.InteropServices.DispId(33)]
        public void DoDefaultAction() {
            _ToolZoneDesigner.DoDefaultAction();
        }

        [global::System.Runtime.InteropServices.DispId(34)]
        public void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues) {
            // The VallaRel dictionary is unwrapped to a System IDictionary before the designer
            // reads default values from it.
            _ToolZoneDesigner.InitializeExistingComponent(VallaRel.Common.ClrUtils.UnWrap<global::System.Collections.IDictionary>(defaultValues));
        }

        [global::System.Runtime.InteropServices.DispId(35)]
        public void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues) {
            _ToolZoneDesigner.InitializeNewComponent(VallaRel.Common.ClrUtils.UnWrap<global::System.Collections.IDictionary>(defaultValues));
        }

        [global::System.Runtime.InteropServices.DispId(36)]
        public override string ToString() {
            // Returns the designer's text, so the wrapper prints the same as the object it holds.
            return _ToolZoneDesigner.ToString();
        }

        [global::System.Runtime.InteropServices.DispId(37)]
        public override bool Equals(object obj) {
            // Unwraps obj before calling the designer's own Equals, so equality is decided by the
            // wrapped designer and not by wrapper identity.
            return _ToolZoneDesigner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [global::System.Runtime.InteropServices.DispId(38)]
        public bool Equals(ClrObject obj) {
            return _ToolZoneDesigner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [global::System.Runtime.InteropServices.DispId(39)]
        public override int GetHashCode() {
            // Hashes the wrapped designer, which matches Equals delegating to the same object.
            return _ToolZoneDesigner.GetHashCode();
        }

        [global::System.Runtime.InteropServices.DispId(40)]
        public WebZoneDesigner AsWebZoneDesigner() {
            // Returns the same designer wrapped as a WebZoneDesigner view; that wrapper and this
            // one share the one System instance.
            return VallaRel.Common.ClrUtils.Wrap<WebZoneDesigner>(_ToolZoneDesigner);
        }

        [global::System.Runtime.InteropServices.DispId(41)]
        public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner() {
            // Returns the same designer wrapped as a VallaRel ITreeDesigner; no new designer is
            // created.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>(_ToolZoneDesigner);
        }

        [global::System.Runtime.InteropServices.DispId(42)]
        public VallaRel.ComponentModel.Design.IDesigner AsIDesigner() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>(_ToolZoneDesigner);
        }

        [global::System.Runtime.InteropServices.DispId(43)]
        public IDisposable AsIDisposable() {
            // Returns the same designer wrapped as IDisposable; disposing through it affects this
            // wrapper's designer too.
            return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_ToolZoneDesigner);
        }

        [global::System.Runtime.InteropServices.DispId(44)]
        public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>(_ToolZoneDesigner);
        }

        [global::System.Runtime.InteropServices.DispId(45)]
        public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>(_ToolZoneDesigner);
        }

        [global::System.Runtime.InteropServices.DispId(46)]
        public Type GetType() {
            // Hides object.GetType and returns the runtime type of the wrapped designer, not of
            // this wrapper.
            return _ToolZoneDesigner.GetType();
        }

        [global::System.Runtime.InteropServices.DispId(47)]
        public Type GetWrappedType() {
            // base.GetType() here returns this wrapper's own runtime type, the counterpart to
            // GetType above.
            return base.GetType();
        }

        [global::System.Runtime.InteropServices.DispId(48)]
        public object Unwrap() {
            // Gives access to the raw designer, the same instance the implicit conversion to the
            // System type returns.
            return _ToolZoneDesigner;
        }

        [global::System.Runtime.InteropServices.DispId(49)]
        public IntPtr AsPointer() {
            // Obtains the pointer through ClrUtils for the wrapped designer, not for this wrapper
            // object.
            return VallaRel.Common.ClrUtils.AsPointer(_ToolZoneDesigner);
        }

        [global::System.Runtime.InteropServices.DispId(50)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_ToolZoneDesigner);
        }
    } // ToolZoneDesigner
} // VallaRel.Web.UI.Design.WebControls.WebParts
