/*
 * Wraps one framework System.Web.UI.Design.WebControls.WebParts.ConnectionsZoneDesigner, held in a
 * single private field, behind the IClrObject interface. Nearly every member forwards to that
 * wrapped designer. Where a parameter or result crosses between VallaRel types and framework
 * types, it goes through ClrUtils Wrap, UnWrap or UnwrapObject; everything else is passed through
 * as is. Implicit operators convert between this wrapper, the framework designer and ClrObject,
 * and each maps null to null. The As... methods hand back the same wrapped instance typed as its
 * base class or as one of its interfaces.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using VallaRel;
using VallaRel.Common;
using VallaRel.Drawing;
using VallaRel.Collections;
using VallaRel.Threading;
using VallaRel.Timers;
using VallaRel.Text;
using System.Windows.Forms;
using VallaRel.IO;
using VallaRel.Configuration;
using System.ComponentModel;
using System.Security;
using System.Linq.Expressions;
using VallaRel.Linq.Expressions;
using VallaRel.Net;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime;
using VallaRel.Reflection;
using VallaRel.Xml;
using VallaRel.Security;
using VallaRel.Globalization;
using VallaRel.Diagnostics;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;
using System.Web.UI.Design;
using System.Net.Http;
using System.Web;
using System.Transactions;
using System.Web.UI.Design.WebControls.WebParts;

namespace VallaRel.Web.UI.Design.WebControls.WebParts {
    public class ConnectionsZoneDesigner : IClrObject {
        /// <summary>
        /// The wrapped designer. Forwarding members read it with no null check, so the constructor
        /// taking an existing designer needs a non-null instance, or later calls throw
        /// NullReferenceException.
        /// </summary>
        private System.Web.UI.Design.WebControls.WebParts.ConnectionsZoneDesigner _ConnectionsZoneDesigner;

        /// <summary>
        /// Stores the reference itself, not a copy, so any change made through this wrapper is seen
        /// by every other holder of the same designer.
        /// </summary>
        public ConnectionsZoneDesigner(System.Web.UI.Design.WebControls.WebParts.ConnectionsZoneDesigner connectionsZoneDesigner) {
            _ConnectionsZoneDesigner = connectionsZoneDesigner;
        }

        /// <summary>
        /// Builds a fresh framework designer with no component attached; Initialize below is the
        /// forwarded call that attaches one.
        /// </summary>
        public ConnectionsZoneDesigner() {
            _ConnectionsZoneDesigner = new System.Web.UI.Design.WebControls.WebParts.ConnectionsZoneDesigner();
        }

        /// <summary>
        /// Turns the ToolZoneDesigner view, as returned by AsToolZoneDesigner, back into this
        /// wrapper. ClrUtils.UnWrap extracts the framework object typed as ConnectionsZoneDesigner,
        /// and this constructor then chains to the one that stores it.
        /// </summary>
        public ConnectionsZoneDesigner(ToolZoneDesigner toolzonedesigner) : this(ClrUtils.UnWrap<System.Web.UI.Design.WebControls.WebParts.ConnectionsZoneDesigner>(toolzonedesigner)) { }

        /// <summary>
        /// A null designer yields a null wrapper rather than a wrapper around null, so this
        /// conversion never produces an instance with an empty field.
        /// </summary>
        public static implicit operator ConnectionsZoneDesigner(System.Web.UI.Design.WebControls.WebParts.ConnectionsZoneDesigner connectionsZoneDesigner) {
            if (connectionsZoneDesigner != null) {
                return new ConnectionsZoneDesigner(connectionsZoneDesigner);
            }
            return null;
        }

        /// <summary>
        /// Hands out the stored reference, so unwrapping and then wrapping again gives a new
        /// wrapper around the same designer object.
        /// </summary>
        public static implicit operator System.Web.UI.Design.WebControls.WebParts.ConnectionsZoneDesigner(ConnectionsZoneDesigner connectionsZoneDesigner) {
            if (connectionsZoneDesigner != null) {
                return connectionsZoneDesigner._ConnectionsZoneDesigner;
            }
            return null;
        }

        /// <summary>
        /// The explicit cast means a ClrObject whose underlying object is not a
        /// ConnectionsZoneDesigner fails here, at conversion time.
        /// </summary>
        public static implicit operator ConnectionsZoneDesigner(ClrObject rObject) {
            if (rObject != null) {
                return new ConnectionsZoneDesigner((System.Web.UI.Design.WebControls.WebParts.ConnectionsZoneDesigner)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Builds the ClrObject from the wrapped designer rather than from this wrapper; a null
        /// wrapper gives null.
        /// </summary>
        public static implicit operator ClrObject(ConnectionsZoneDesigner connectionsZoneDesigner) {
            if (connectionsZoneDesigner != null) {
                return ClrUtils.AsClrObject(connectionsZoneDesigner._ConnectionsZoneDesigner);
            }
            return null;
        }

        /// <summary>
        /// The DispIds run from 0 through 50 in declaration order. Inserting a member in the middle
        /// shifts every number after it, and these numbers are the IDs that dispatch-based callers
        /// see.
        /// </summary>
        [DispId(0)]
        public DesignerAutoFormatCollection AutoFormats {
            get {
                return _ConnectionsZoneDesigner.AutoFormats;
            }
        }

        [DispId(1)]
        public DesignerActionListCollection ActionLists {
            get {
                return _ConnectionsZoneDesigner.ActionLists;
            }
        }

        [DispId(2)]
        public bool AllowResize {
            get {
                return _ConnectionsZoneDesigner.AllowResize;
            }
        }

        [DispId(3)]
        public string ID {
            get {
                return _ConnectionsZoneDesigner.ID;
            }
            set {
                _ConnectionsZoneDesigner.ID = value;
            }
        }

        [DispId(4)]
        public bool ViewControlCreated {
            get {
                return _ConnectionsZoneDesigner.ViewControlCreated;
            }
            set {
                _ConnectionsZoneDesigner.ViewControlCreated = value;
            }
        }

        [DispId(5)]
        public TemplateGroupCollection TemplateGroups {
            get {
                return _ConnectionsZoneDesigner.TemplateGroups;
            }
        }

        [DispId(6)]
        public Control ViewControl {
            get {
                return _ConnectionsZoneDesigner.ViewControl;
            }
            set {
                _ConnectionsZoneDesigner.ViewControl = value;
            }
        }

        [DispId(7)]
        public DataBindingCollection DataBindings {
            get {
                return _ConnectionsZoneDesigner.DataBindings;
            }
        }

        [DispId(8)]
        public ExpressionBindingCollection Expressions {
            get {
                return _ConnectionsZoneDesigner.Expressions;
            }
        }

        /// <summary>
        /// This property and Component pass their results through ClrUtils.Wrap, because their
        /// declared return types are not the framework ones. The collection properties above return
        /// framework objects unchanged.
        /// </summary>
        [DispId(9)]
        public ICollection AssociatedComponents {
            get {
                return ClrUtils.Wrap<ICollection>(_ConnectionsZoneDesigner.AssociatedComponents);
            }
        }

        [DispId(10)]
        public VallaRel.ComponentModel.IComponent Component {
            get {
                return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_ConnectionsZoneDesigner.Component);
            }
        }

        [DispId(11)]
        public DesignerVerbCollection Verbs {
            get {
                return _ConnectionsZoneDesigner.Verbs;
            }
        }

        [DispId(12)]
        public string GetDesignTimeHtml() {
            return _ConnectionsZoneDesigner.GetDesignTimeHtml();
        }

        /// <summary>
        /// Converts the VallaRel IComponent to System.ComponentModel.IComponent before forwarding;
        /// this call is what gives the wrapped designer its component.
        /// </summary>
        [DispId(13)]
        public void Initialize(VallaRel.ComponentModel.IComponent component) {
            _ConnectionsZoneDesigner.Initialize(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
        }

        [DispId(14)]
        public Rectangle GetBounds() {
            return _ConnectionsZoneDesigner.GetBounds();
        }

        /// <summary>
        /// The regions collection goes to the framework designer unchanged, so whatever regions it
        /// adds are visible to the caller in the same collection object.
        /// </summary>
        [DispId(15)]
        public string GetDesignTimeHtml(DesignerRegionCollection regions) {
            return _ConnectionsZoneDesigner.GetDesignTimeHtml(regions);
        }

        [DispId(16)]
        public string GetEditableDesignerRegionContent(EditableDesignerRegion region) {
            return _ConnectionsZoneDesigner.GetEditableDesignerRegionContent(region);
        }

        [DispId(17)]
        public string GetPersistenceContent() {
            return _ConnectionsZoneDesigner.GetPersistenceContent();
        }

        [DispId(18)]
        public void Localize(IDesignTimeResourceWriter resourceWriter) {
            _ConnectionsZoneDesigner.Localize(ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
        }

        [DispId(19)]
        public ViewRendering GetViewRendering() {
            return _ConnectionsZoneDesigner.GetViewRendering();
        }

        [DispId(20)]
        public void Invalidate() {
            _ConnectionsZoneDesigner.Invalidate();
        }

        [DispId(21)]
        public void Invalidate(Rectangle rectangle) {
            _ConnectionsZoneDesigner.Invalidate(rectangle);
        }

        [DispId(22)]
        public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat) {
            _ConnectionsZoneDesigner.OnAutoFormatApplied(appliedAutoFormat);
        }

        /// <summary>
        /// Each change handler has an object overload and a ClrObject overload. Both send the
        /// sender through ClrUtils.UnwrapObject, so the framework designer gets the underlying
        /// object either way, while the event args pass through untouched.
        /// </summary>
        [DispId(23)]
        public void OnComponentChanged(object sender, ComponentChangedEventArgs ce) {
            _ConnectionsZoneDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), ce);
        }

        [DispId(24)]
        public void OnComponentChanged(ClrObject sender, ComponentChangedEventArgs ce) {
            _ConnectionsZoneDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), ce);
        }

        [DispId(25)]
        public void OnComponentChanging(object sender, ComponentChangingEventArgs ce) {
            _ConnectionsZoneDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), ce);
        }

        [DispId(26)]
        public void OnComponentChanging(ClrObject sender, ComponentChangingEventArgs ce) {
            _ConnectionsZoneDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), ce);
        }

        /// <summary>
        /// Unwraps both the original and the clone, so wrappers and plain objects can be mixed in
        /// the same call.
        /// </summary>
        [DispId(27)]
        public void RegisterClone(object original, object clone) {
            _ConnectionsZoneDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
        }

        [DispId(28)]
        public void RegisterClone(ClrObject original, ClrObject clone) {
            _ConnectionsZoneDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
        }

        [DispId(29)]
        public void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content) {
            _ConnectionsZoneDesigner.SetEditableDesignerRegionContent(region, content);
        }

        [DispId(30)]
        public void UpdateDesignTimeHtml() {
            _ConnectionsZoneDesigner.UpdateDesignTimeHtml();
        }

        [DispId(31)]
        public void OnSetParent() {
            _ConnectionsZoneDesigner.OnSetParent();
        }

        /// <summary>
        /// Disposes the wrapped designer but keeps the reference, so members called afterwards
        /// still reach the disposed instance.
        /// </summary>
        [DispId(32)]
        public void Dispose() {
            _ConnectionsZoneDesigner.Dispose();
        }

        [DispId(33)]
        public void DoDefaultAction() {
            _ConnectionsZoneDesigner.DoDefaultAction();
        }

        /// <summary>
        /// Both initializer calls convert defaultValues to System.Collections.IDictionary before
        /// forwarding; only the framework method decides how the values are applied.
        /// </summary>
        [DispId(34)]
        public void InitializeExistingComponent(IDictionary defaultValues) {
            _ConnectionsZoneDesigner.InitializeExistingComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }

        [DispId(35)]
        public void InitializeNewComponent(IDictionary defaultValues) {
            _ConnectionsZoneDesigner.InitializeNewComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }

        [DispId(36)]
        public override string ToString() {
            return _ConnectionsZoneDesigner.ToString();
        }

        /// <summary>
        /// Unwraps the argument first, so comparing against another wrapper, or a ClrObject around
        /// the same designer, compares the underlying objects with the framework designer's own
        /// Equals.
        /// </summary>
        [DispId(37)]
        public override bool Equals(object obj) {
            return _ConnectionsZoneDesigner.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(38)]
        public bool Equals(ClrObject obj) {
            return _ConnectionsZoneDesigner.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Forwards to the wrapped designer, so two wrappers around one designer return the same
        /// hash code, which matches the Equals behaviour above.
        /// </summary>
        [DispId(39)]
        public override int GetHashCode() {
            return _ConnectionsZoneDesigner.GetHashCode();
        }

        /// <summary>
        /// Each As... method wraps the same designer typed as a base class or an interface, with no
        /// copy made. AsToolZoneDesigner pairs with the constructor that accepts a
        /// ToolZoneDesigner.
        /// </summary>
        [DispId(40)]
        public ToolZoneDesigner AsToolZoneDesigner() {
            return ClrUtils.Wrap<ToolZoneDesigner>(_ConnectionsZoneDesigner);
        }

        [DispId(41)]
        public ITreeDesigner AsITreeDesigner() {
            return ClrUtils.Wrap<ITreeDesigner>(_ConnectionsZoneDesigner);
        }

        [DispId(42)]
        public IDesigner AsIDesigner() {
            return ClrUtils.Wrap<IDesigner>(_ConnectionsZoneDesigner);
        }

        [DispId(43)]
        public IDisposable AsIDisposable() {
            return ClrUtils.Wrap<IDisposable>(_ConnectionsZoneDesigner);
        }

        [DispId(44)]
        public IDesignerFilter AsIDesignerFilter() {
            return ClrUtils.Wrap<IDesignerFilter>(_ConnectionsZoneDesigner);
        }

        [DispId(45)]
        public IComponentInitializer AsIComponentInitializer() {
            return ClrUtils.Wrap<IComponentInitializer>(_ConnectionsZoneDesigner);
        }

        /// <summary>
        /// Hides object.GetType with new, and so reports the framework designer's type. A caller
        /// holding this wrapper as object still gets the wrapper type from the inherited method.
        /// </summary>
        [DispId(46)]
        public new Type GetType() {
            return _ConnectionsZoneDesigner.GetType();
        }

        /// <summary>
        /// Calls base.GetType, which returns this wrapper class's own type, not the framework
        /// designer's type.
        /// </summary>
        [DispId(47)]
        public Type GetWrappedType() {
            return base.GetType();
        }

        /// <summary>
        /// Returns the same reference as the implicit conversion to the framework type, but typed
        /// as object.
        /// </summary>
        [DispId(48)]
        public object Unwrap() {
            return _ConnectionsZoneDesigner;
        }

        /// <summary>
        /// AsPointer and AsClrObject both pass the wrapped designer, not this wrapper, to ClrUtils.
        /// </summary>
        [DispId(49)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_ConnectionsZoneDesigner);
        }

        [DispId(50)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_ConnectionsZoneDesigner);
        }
    }
}
