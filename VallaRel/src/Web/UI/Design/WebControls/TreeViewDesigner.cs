/*
 * Wraps a framework tree view designer so that code working through the project's ClrObject layer
 * can drive it. Each property and method forwards to the one inner instance held in
 * _TreeViewDesigner. On the way in, project-side arguments become framework types through ClrUtils
 * unwrapping or casts. On the way out, framework results become project-side types through
 * ClrUtils.Wrap or casts. Implicit conversions let the wrapper, the framework designer and
 * ClrObject stand in for one another, and each of the four conversion operators maps null to null.
 */
using System;
using VallaRel.Common;
using Control = System.Web.UI.Control;
using IDisposable = System.IDisposable;

namespace VallaRel.Web.UI.Design.WebControls
{
    /// <summary>
    /// The only state is the wrapped designer, and Equals, GetHashCode and ToString defer to it
    /// rather than to the wrapper.
    /// </summary>
    public class TreeViewDesigner : IClrObject
    {
        /// <summary>
        /// Set only by the constructors and never reassigned here; every member below reads it, so
        /// it must hold a designer before any member is called.
        /// </summary>
        private System.Web.UI.Design.WebControls.TreeViewDesigner _TreeViewDesigner;


        /// <summary>
        /// Stores the given designer without a null check, so a null argument reaches every
        /// forwarding member as is.
        /// </summary>
        public TreeViewDesigner(System.Web.UI.Design.WebControls.TreeViewDesigner treeViewDesigner)
        {
            _TreeViewDesigner = treeViewDesigner;
        }


        /// <summary>
        /// Creates a fresh framework designer of its own; Initialize is still needed to attach it
        /// to a component.
        /// </summary>
        public TreeViewDesigner()
        {
            _TreeViewDesigner = new System.Web.UI.Design.WebControls.TreeViewDesigner();
        }


        /// <summary>
        /// Each conversion allocates a new wrapper, so converting one designer twice gives two
        /// distinct wrapper objects around the same instance.
        /// </summary>
        public static implicit operator TreeViewDesigner(System.Web.UI.Design.WebControls.TreeViewDesigner treeViewDesigner)
        {
            // A null designer stays null instead of becoming a wrapper around null.
            if (treeViewDesigner != null) return new TreeViewDesigner(treeViewDesigner);
            return null;
        }


        /// <summary>
        /// Hands back the exact inner instance, so changes made through either side are seen by the
        /// other.
        /// </summary>
        public static implicit operator System.Web.UI.Design.WebControls.TreeViewDesigner(TreeViewDesigner treeViewDesigner)
        {
            if (treeViewDesigner != null) return treeViewDesigner._TreeViewDesigner;
            return null;
        }


        /// <summary>
        /// Extracts the framework designer from the project's base-class wrapper with
        /// ClrUtils.UnWrap, then hands it to the storing constructor above.
        /// </summary>
        public TreeViewDesigner(HierarchicalDataBoundControlDesigner hierarchicaldataboundcontroldesigner)
          : this(ClrUtils.UnWrap<System.Web.UI.Design.WebControls.TreeViewDesigner>(hierarchicaldataboundcontroldesigner))
        {
        }


        /// <summary>
        /// Unwraps the ClrObject to a plain object and casts it; if the object inside is not a
        /// framework tree view designer, the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator TreeViewDesigner(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)  return new TreeViewDesigner((System.Web.UI.Design.WebControls.TreeViewDesigner)ClrUtils.UnwrapObject(rObject));
            return null;
        }


        /// <summary>
        /// Builds the ClrObject from the inner designer, not from the wrapper itself.
        /// </summary>
        public static implicit operator ClrObject(TreeViewDesigner treeViewDesigner)
        {
            if (treeViewDesigner != null) return ClrUtils.AsClrObject(treeViewDesigner._TreeViewDesigner);
            return null;
        }


        /// <summary>
        /// DispId values run from 0 to 54, one per member, and fix the numbers that late-bound
        /// callers use; renumbering one changes which member such a caller reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists { get { return (VallaRel.ComponentModel.Design.DesignerActionListCollection)_TreeViewDesigner.ActionLists; } }


        /// <summary>
        /// A cast turns the framework collection into the project's type, with no ClrUtils call,
        /// unlike the interface-typed members below.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public DesignerAutoFormatCollection AutoFormats { get { return (DesignerAutoFormatCollection)_TreeViewDesigner.AutoFormats; } }


        /// <summary>
        /// Interface-typed results go through ClrUtils.Wrap instead of a cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public IHierarchicalDataSourceDesigner DataSourceDesigner { get { return ClrUtils.Wrap<IHierarchicalDataSourceDesigner>(_TreeViewDesigner.DataSourceDesigner); } }


        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public DesignerHierarchicalDataSourceView DesignerView { get { return (DesignerHierarchicalDataSourceView)_TreeViewDesigner.DesignerView; } }


        /// <summary>
        /// String settings pass straight through in both directions with no conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public string DataSource { get { return _TreeViewDesigner.DataSource; } set { _TreeViewDesigner.DataSource = value; } }


        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public string DataSourceID { get { return _TreeViewDesigner.DataSourceID; } set { _TreeViewDesigner.DataSourceID = value; } }


        /// <summary>
        /// Read-only, because there is no setter here; the value comes from the framework designer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public bool AllowResize { get { return _TreeViewDesigner.AllowResize; } }


        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public string ID { get { return _TreeViewDesigner.ID; } set { _TreeViewDesigner.ID = value; } }


        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public bool ViewControlCreated { get { return _TreeViewDesigner.ViewControlCreated; } set { _TreeViewDesigner.ViewControlCreated = value; } }


        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public TemplateGroupCollection TemplateGroups { get { return (TemplateGroupCollection)_TreeViewDesigner.TemplateGroups; } }


        /// <summary>
        /// Control is the alias for System.Web.UI.Control, so the value passes through unchanged in
        /// both directions despite the casts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public Control ViewControl { get { return (Control)_TreeViewDesigner.ViewControl; } set { _TreeViewDesigner.ViewControl = (System.Web.UI.Control)value; } }


        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public DataBindingCollection DataBindings { get { return (DataBindingCollection)_TreeViewDesigner.DataBindings; } }


        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public ExpressionBindingCollection Expressions { get { return (ExpressionBindingCollection)_TreeViewDesigner.Expressions; } }


        /// <summary>
        /// Wrapped through ClrUtils.Wrap like DataSourceDesigner above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public VallaRel.Collections.ICollection AssociatedComponents { get { return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_TreeViewDesigner.AssociatedComponents); } }


        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public VallaRel.ComponentModel.IComponent Component { get { return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_TreeViewDesigner.Component); } }


        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs { get { return (VallaRel.ComponentModel.Design.DesignerVerbCollection)_TreeViewDesigner.Verbs; } }


        /// <summary>
        /// Takes no arguments; the overload below also passes a region collection, cast to the
        /// framework type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public string GetDesignTimeHtml()
        {
            return _TreeViewDesigner.GetDesignTimeHtml();
        }


        /// <summary>
        /// The component is unwrapped to System.ComponentModel.IComponent first, so the framework
        /// designer is attached to the underlying component, not to its wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public void Initialize(VallaRel.ComponentModel.IComponent component)
        {
            _TreeViewDesigner.Initialize(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
        }


        /// <summary>
        /// The framework's System.Drawing.Rectangle is cast to the project's Rectangle type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public VallaRel.Drawing.Rectangle GetBounds()
        {
            return (VallaRel.Drawing.Rectangle)_TreeViewDesigner.GetBounds();
        }


        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public string GetDesignTimeHtml(DesignerRegionCollection regions)
        {
            return _TreeViewDesigner.GetDesignTimeHtml((System.Web.UI.Design.DesignerRegionCollection)regions);
        }


        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public string GetEditableDesignerRegionContent(EditableDesignerRegion region)
        {
            return _TreeViewDesigner.GetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion)region);
        }


        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public string GetPersistenceContent()
        {
            return _TreeViewDesigner.GetPersistenceContent();
        }


        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public void Localize(IDesignTimeResourceWriter resourceWriter)
        {
            _TreeViewDesigner.Localize(ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
        }


        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public ViewRendering GetViewRendering()
        {
            return (ViewRendering)_TreeViewDesigner.GetViewRendering();
        }


        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public void Invalidate()
        {
            _TreeViewDesigner.Invalidate();
        }


        /// <summary>
        /// Reverses GetBounds: the project rectangle is cast to System.Drawing.Rectangle before the
        /// call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public void Invalidate(VallaRel.Drawing.Rectangle rectangle)
        {
            _TreeViewDesigner.Invalidate((System.Drawing.Rectangle)rectangle);
        }


        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat)
        {
            _TreeViewDesigner.OnAutoFormatApplied((System.Web.UI.Design.DesignerAutoFormat)appliedAutoFormat);
        }


        /// <summary>
        /// The sender goes through ClrUtils.UnwrapObject so the framework sees the underlying
        /// object, and the event args are cast to the framework type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public void OnComponentChanged(object sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
        {
            _TreeViewDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)ce);
        }


        /// <summary>
        /// A caller holding a ClrObject binds to this overload, and the sender is unwrapped the
        /// same way as in the object overload.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public void OnComponentChanged(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
        {
            _TreeViewDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)ce);
        }


        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public void OnComponentChanging(object sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
        {
            _TreeViewDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce);
        }


        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public void OnComponentChanging(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
        {
            _TreeViewDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce);
        }


        /// <summary>
        /// Each argument is unwrapped on its own, so wrapped and plain objects can be mixed in one
        /// call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public void RegisterClone(object original, object clone)
        {
            _TreeViewDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
        }


        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public void RegisterClone(ClrObject original, ClrObject clone)
        {
            _TreeViewDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
        }


        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content)
        {
            _TreeViewDesigner.SetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion)region, content);
        }


        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public void UpdateDesignTimeHtml()
        {
            _TreeViewDesigner.UpdateDesignTimeHtml();
        }


        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public void OnSetParent()
        {
            _TreeViewDesigner.OnSetParent();
        }


        /// <summary>
        /// Disposes the inner designer while the wrapper keeps its reference, so later calls still
        /// reach the disposed instance.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public void Dispose()
        {
            _TreeViewDesigner.Dispose();
        }


        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public void DoDefaultAction()
        {
            _TreeViewDesigner.DoDefaultAction();
        }


        /// <summary>
        /// The dictionary of defaults is unwrapped to System.Collections.IDictionary before it
        /// reaches the framework.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues)
        {
            _TreeViewDesigner.InitializeExistingComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }


        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues)
        {
            _TreeViewDesigner.InitializeNewComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }


        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public override string ToString()
        {
            return _TreeViewDesigner.ToString();
        }


        /// <summary>
        /// obj passes through ClrUtils.UnwrapObject first, and the inner designer's own Equals
        /// decides the result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public override bool Equals(object obj)
        {
            return _TreeViewDesigner.Equals(ClrUtils.UnwrapObject(obj));
        }


        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public bool Equals(ClrObject obj)
        {
            return _TreeViewDesigner.Equals(ClrUtils.UnwrapObject(obj));
        }


        /// <summary>
        /// Uses the inner designer's hash, so it matches Equals, which also defers to the inner
        /// designer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public override int GetHashCode()
        {
            return _TreeViewDesigner.GetHashCode();
        }


        /// <summary>
        /// This and each As method below pass the same inner designer to ClrUtils.Wrap, each under
        /// a different target type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public HierarchicalDataBoundControlDesigner AsHierarchicalDataBoundControlDesigner()
        {
            return ClrUtils.Wrap<HierarchicalDataBoundControlDesigner>(_TreeViewDesigner);
        }


        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>(_TreeViewDesigner);
        }


        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public VallaRel.ComponentModel.Design.IDesigner AsIDesigner()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>(_TreeViewDesigner);
        }


        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_TreeViewDesigner);
        }


        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>(_TreeViewDesigner);
        }


        [System.Runtime.InteropServices.DispIdAttribute(49)]
        public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>(_TreeViewDesigner);
        }


        /// <summary>
        /// Hides object.GetType and returns the runtime type of the inner framework designer, not
        /// of this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public Type GetType()
        {
            return (Type)_TreeViewDesigner.GetType();
        }


        /// <summary>
        /// base.GetType() resolves to object.GetType, so this returns the wrapper class's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }


        /// <summary>
        /// Returns the same reference that the implicit conversion to the framework type yields.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        public object Unwrap()
        {
            return _TreeViewDesigner;
        }


        /// <summary>
        /// The inner designer, not the wrapper, is passed to ClrUtils.AsPointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_TreeViewDesigner);
        }


        /// <summary>
        /// Gives the same result as the implicit conversion to ClrObject for a non-null wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_TreeViewDesigner);
        }

    }
}
