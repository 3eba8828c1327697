/*
 * Wraps a System.Web.UI.Design.WebControls.FormViewDesigner so that callers can reach its own
 * members and those inherited from DataBoundControlDesigner, BaseDataBoundControlDesigner,
 * ControlDesigner, HtmlControlDesigner and ComponentDesigner. Each of these members has a fixed
 * COM dispatch ID. The private field holds the framework designer, and each member forwards to it.
 * VallaRel arguments become framework types by explicit casts or Common.ClrUtils unwrapping.
 * Results come back by casts or ClrUtils.Wrap. Implicit operators convert to and from the raw
 * designer and ClrObject, mapping null to null. A designer made by the parameterless constructor
 * has no component until Initialize is called.
 */
#pragma warning disable CS1591
using Common = VallaRel.Common;

namespace VallaRel.Web.UI.Design.WebControls
{
    public class FormViewDesigner : IClrObject
    {
        /// <summary>
        /// Assigned only in the constructors. Every member dereferences it, so it must be non-null
        /// before any of them runs.
        /// </summary>
        private System.Web.UI.Design.WebControls.FormViewDesigner _FormViewDesigner;

	/// <summary>
	/// Stores the argument as is, without a null check.
	/// </summary>
	public FormViewDesigner(System.Web.UI.Design.WebControls.FormViewDesigner formViewDesigner)
	{
	    _FormViewDesigner = formViewDesigner;
	}

	/// <summary>
	/// base() only runs the object constructor. The new framework designer is not yet attached to
	/// any component.
	/// </summary>
	public FormViewDesigner() : base()
	{
	    _FormViewDesigner = new System.Web.UI.Design.WebControls.FormViewDesigner();
	}

	/// <summary>
	/// Gets the framework FormViewDesigner from a DataBoundControlDesigner wrapper through
	/// ClrUtils.UnWrap and chains to the storing constructor.
	/// </summary>
	public FormViewDesigner(DataBoundControlDesigner databoundcontroldesigner) : this(Common.ClrUtils.UnWrap<System.Web.UI.Design.WebControls.FormViewDesigner> (databoundcontroldesigner))
	{
	}

	/// <summary>
	/// Builds a new wrapper on every conversion, so wrapper identity is not kept across
	/// conversions. Equals below compares the inner designers instead.
	/// </summary>
	public static implicit operator FormViewDesigner(System.Web.UI.Design.WebControls.FormViewDesigner formViewDesigner)
	{
	    return formViewDesigner == null ? null : new FormViewDesigner(formViewDesigner);
	}

	public static implicit operator System.Web.UI.Design.WebControls.FormViewDesigner (FormViewDesigner formViewDesigner)
	{
	    return formViewDesigner == null ? null : formViewDesigner._FormViewDesigner;
	}
        /// <summary>
        /// The cast throws InvalidCastException when the ClrObject holds something other than a
        /// FormViewDesigner.
        /// </summary>
        public static implicit operator FormViewDesigner(ClrObject rObject)
        {
	    return rObject == null ? null : new FormViewDesigner((System.Web.UI.Design.WebControls.FormViewDesigner)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(FormViewDesigner formViewDesigner)
        {
	    return formViewDesigner == null ? null : Common.ClrUtils.AsClrObject(formViewDesigner._FormViewDesigner);
        }

	#region FormViewDesigner Members

	#region Properties

	/// <summary>
	/// Properties take IDs 0 to 17 and functions continue from 18 to 58, so keep existing numbers
	/// when adding members. Upcasts such as this one only change binding for members a derived
	/// class hides; overrides of virtual members still run.
	/// </summary>
	[System.Runtime.InteropServices.DispId(0)]
	public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists
	{
	    get { return (VallaRel.ComponentModel.Design.DesignerActionListCollection)((System.ComponentModel.Design.ComponentDesigner)_FormViewDesigner).ActionLists; }
	}

	[System.Runtime.InteropServices.DispId(1)]
	public DesignerAutoFormatCollection AutoFormats
	{
	    get { return (DesignerAutoFormatCollection)((System.Web.UI.Design.ControlDesigner)_FormViewDesigner).AutoFormats; }
	}

	[System.Runtime.InteropServices.DispId(2)]
	public bool RenderOuterTable
	{
	    // Declared on FormViewDesigner itself, so unlike the inherited members it needs no upcast.
	    get { return _FormViewDesigner.RenderOuterTable; }
	    set { _FormViewDesigner.RenderOuterTable = value; }
	}

	[System.Runtime.InteropServices.DispId(3)]
	public TemplateGroupCollection TemplateGroups
	{
	    get { return (TemplateGroupCollection)((System.Web.UI.Design.ControlDesigner)_FormViewDesigner).TemplateGroups; }
	}

	[System.Runtime.InteropServices.DispId(4)]
	public string DataMember
	{
	    // The setter passes the string through unchanged, null or empty included. Any check on it
	    // is left to the framework designer.
	    get { return ((System.Web.UI.Design.WebControls.DataBoundControlDesigner)_FormViewDesigner).DataMember; }
	    set { ((System.Web.UI.Design.WebControls.DataBoundControlDesigner)_FormViewDesigner).DataMember = value; }
	}

	[System.Runtime.InteropServices.DispId(5)]
	public IDataSourceDesigner DataSourceDesigner
	{
	    // Wrapped through ClrUtils.Wrap as an interface wrapper, whereas DesignerView below is
	    // converted by an explicit cast.
	    get { return Common.ClrUtils.Wrap<IDataSourceDesigner> (((System.Web.UI.Design.WebControls.DataBoundControlDesigner)_FormViewDesigner).DataSourceDesigner); }
	}

	[System.Runtime.InteropServices.DispId(6)]
	public DesignerDataSourceView DesignerView
	{
	    get { return (DesignerDataSourceView)((System.Web.UI.Design.WebControls.DataBoundControlDesigner)_FormViewDesigner).DesignerView; }
	}

	[System.Runtime.InteropServices.DispId(7)]
	public string DataSource
	{
	    get { return ((System.Web.UI.Design.WebControls.BaseDataBoundControlDesigner)_FormViewDesigner).DataSource; }
	    set { ((System.Web.UI.Design.WebControls.BaseDataBoundControlDesigner)_FormViewDesigner).DataSource = value; }
	}

	[System.Runtime.InteropServices.DispId(8)]
	public string DataSourceID
	{
	    get { return ((System.Web.UI.Design.WebControls.BaseDataBoundControlDesigner)_FormViewDesigner).DataSourceID; }
	    set { ((System.Web.UI.Design.WebControls.BaseDataBoundControlDesigner)_FormViewDesigner).DataSourceID = value; }
	}

	[System.Runtime.InteropServices.DispId(9)]
	public bool AllowResize
	{
	    get { return ((System.Web.UI.Design.ControlDesigner)_FormViewDesigner).AllowResize; }
	}

	[System.Runtime.InteropServices.DispId(10)]
	public string ID
	{
	    // ID is forwarded in both directions with no validation here; ControlDesigner handles any
	    // rule on the new value.
	    get { return ((System.Web.UI.Design.ControlDesigner)_FormViewDesigner).ID; }
	    set { ((System.Web.UI.Design.ControlDesigner)_FormViewDesigner).ID = value; }
	}

	[System.Runtime.InteropServices.DispId(11)]
	public bool ViewControlCreated
	{
	    get { return ((System.Web.UI.Design.ControlDesigner)_FormViewDesigner).ViewControlCreated; }
	    set { ((System.Web.UI.Design.ControlDesigner)_FormViewDesigner).ViewControlCreated = value; }
	}

	[System.Runtime.InteropServices.DispId(12)]
	public Control ViewControl
	{
	    get { return (Control)((System.Web.UI.Design.ControlDesigner)_FormViewDesigner).ViewControl; }
	    // The setter converts the VallaRel Control to System.Web.UI.Control by explicit cast,
	    // mirroring the cast in the getter.
	    set { ((System.Web.UI.Design.ControlDesigner)_FormViewDesigner).ViewControl = (System.Web.UI.Control)value; }
        }

	[System.Runtime.InteropServices.DispId(13)]
        public DataBindingCollection DataBindings
	{
	    // DataBindings and Expressions come from HtmlControlDesigner, a base type further up than
	    // ControlDesigner.
	    get { return (DataBindingCollection)((System.Web.UI.Design.HtmlControlDesigner)_FormViewDesigner).DataBindings; }
	}

	[System.Runtime.InteropServices.DispId(14)]
        public ExpressionBindingCollection Expressions
	{
	    get { return (ExpressionBindingCollection)((System.Web.UI.Design.HtmlControlDesigner)_FormViewDesigner).Expressions; }
	}

	[System.Runtime.InteropServices.DispId(15)]
	public VallaRel.Collections.ICollection AssociatedComponents
	{
	    // The framework collection is wrapped as a VallaRel ICollection rather than cast.
	    get { return Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(((System.ComponentModel.Design.ComponentDesigner)_FormViewDesigner).AssociatedComponents); }
	}

	[System.Runtime.InteropServices.DispId(16)]
	public VallaRel.ComponentModel.IComponent Component
	{
	    // Reports the component attached by Initialize, wrapped as a VallaRel IComponent through
	    // ClrUtils.Wrap.
	    get { return Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(((System.ComponentModel.Design.ComponentDesigner)_FormViewDesigner).Component); }
	}

	[System.Runtime.InteropServices.DispId(17)]
	public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs
	{
	    get { return (VallaRel.ComponentModel.Design.DesignerVerbCollection)((System.ComponentModel.Design.ComponentDesigner)_FormViewDesigner).Verbs; }
	}

	#endregion

	#region Functions

	/// <summary>
	/// This overload and the one taking a DesignerRegionCollection get distinct IDs 18 and 21,
	/// because each dispatch ID names exactly one member.
	/// </summary>
	[System.Runtime.InteropServices.DispId(18)]
	public string GetDesignTimeHtml()
	{
	    return ((System.Web.UI.Design.ControlDesigner)_FormViewDesigner).GetDesignTimeHtml();
	}

	/// <summary>
	/// Unwraps the VallaRel component to the framework IComponent and attaches the designer to it.
	/// On a designer from the parameterless constructor, call this before members that read the
	/// component, such as Component.
	/// </summary>
	[System.Runtime.InteropServices.DispId(19)]
	public void Initialize(VallaRel.ComponentModel.IComponent component)
	{
	    ((System.ComponentModel.Design.ComponentDesigner)_FormViewDesigner).Initialize(Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
	}

	/// <summary>
	/// The framework Rectangle is converted back to the VallaRel type by explicit cast.
	/// </summary>
	[System.Runtime.InteropServices.DispId(20)]
	public VallaRel.Drawing.Rectangle GetBounds()
	{
	    return (VallaRel.Drawing.Rectangle)((System.Web.UI.Design.ControlDesigner)_FormViewDesigner).GetBounds();
	}

	[System.Runtime.InteropServices.DispId(21)]
        public string GetDesignTimeHtml(DesignerRegionCollection regions)
	{
	    return ((System.Web.UI.Design.ControlDesigner)_FormViewDesigner).GetDesignTimeHtml((System.Web.UI.Design.DesignerRegionCollection)regions);
	}

	/// <summary>
	/// Pairs with SetEditableDesignerRegionContent below; both cast the VallaRel region to the
	/// framework EditableDesignerRegion.
	/// </summary>
	[System.Runtime.InteropServices.DispId(22)]
        public string GetEditableDesignerRegionContent(EditableDesignerRegion region)
	{
	    return ((System.Web.UI.Design.ControlDesigner)_FormViewDesigner).GetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion)region);
	}

	[System.Runtime.InteropServices.DispId(23)]
	public string GetPersistenceContent()
	{
	    return ((System.Web.UI.Design.ControlDesigner)_FormViewDesigner).GetPersistenceContent();
	}

	/// <summary>
	/// The resource writer is unwrapped to the framework IDesignTimeResourceWriter before the call.
	/// </summary>
	[System.Runtime.InteropServices.DispId(24)]
        public void Localize(IDesignTimeResourceWriter resourceWriter)
	{
	    ((System.Web.UI.Design.ControlDesigner)_FormViewDesigner).Localize(Common.ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
	}

	[System.Runtime.InteropServices.DispId(25)]
        public ViewRendering GetViewRendering()
	{
	    return (ViewRendering)((System.Web.UI.Design.ControlDesigner)_FormViewDesigner).GetViewRendering();
	}

	[System.Runtime.InteropServices.DispId(26)]
	public void Invalidate()
	{
	    ((System.Web.UI.Design.ControlDesigner)_FormViewDesigner).Invalidate();
	}

	/// <summary>
	/// This overload invalidates only the given area, after casting it to System.Drawing.Rectangle.
	/// </summary>
	[System.Runtime.InteropServices.DispId(27)]
	public void Invalidate(VallaRel.Drawing.Rectangle rectangle)
	{
	    ((System.Web.UI.Design.ControlDesigner)_FormViewDesigner).Invalidate((System.Drawing.Rectangle)rectangle);
	}

	[System.Runtime.InteropServices.DispId(28)]
        public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat)
	{
	    ((System.Web.UI.Design.ControlDesigner)_FormViewDesigner).OnAutoFormatApplied((System.Web.UI.Design.DesignerAutoFormat)appliedAutoFormat);
	}

	/// <summary>
	/// The object and ClrObject overloads differ only in the sender's static type. Both unwrap the
	/// sender and cast the event arguments, so either serves the same event.
	/// </summary>
	[System.Runtime.InteropServices.DispId(29)]
	public void OnComponentChanged(object sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
	{
	    ((System.Web.UI.Design.ControlDesigner)_FormViewDesigner).OnComponentChanged(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)ce);
	}

	[System.Runtime.InteropServices.DispId(30)]
	public void OnComponentChanged(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
	{
	    ((System.Web.UI.Design.ControlDesigner)_FormViewDesigner).OnComponentChanged(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)ce);
	}

	[System.Runtime.InteropServices.DispId(31)]
	public void OnComponentChanging(object sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
	{
	    ((System.Web.UI.Design.ControlDesigner)_FormViewDesigner).OnComponentChanging(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce);
	}

	[System.Runtime.InteropServices.DispId(32)]
	public void OnComponentChanging(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
	{
	    ((System.Web.UI.Design.ControlDesigner)_FormViewDesigner).OnComponentChanging(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce);
	}

	/// <summary>
	/// Both the original and the clone are unwrapped before being registered with the framework
	/// designer.
	/// </summary>
	[System.Runtime.InteropServices.DispId(33)]
	public void RegisterClone(object original, object clone)
	{
	    ((System.Web.UI.Design.ControlDesigner)_FormViewDesigner).RegisterClone(VallaRel.Common.ClrUtils.UnwrapObject(original), VallaRel.Common.ClrUtils.UnwrapObject(clone));
	}

	[System.Runtime.InteropServices.DispId(34)]
	public void RegisterClone(ClrObject original, ClrObject clone)
	{
	    ((System.Web.UI.Design.ControlDesigner)_FormViewDesigner).RegisterClone(VallaRel.Common.ClrUtils.UnwrapObject(original), VallaRel.Common.ClrUtils.UnwrapObject(clone));
	}

	[System.Runtime.InteropServices.DispId(35)]
        public void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content)
	{
	    ((System.Web.UI.Design.ControlDesigner)_FormViewDesigner).SetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion)region, content);
	}

	[System.Runtime.InteropServices.DispId(36)]
	public void UpdateDesignTimeHtml()
	{
	    ((System.Web.UI.Design.ControlDesigner)_FormViewDesigner).UpdateDesignTimeHtml();
	}

	[System.Runtime.InteropServices.DispId(37)]
	public void OnSetParent()
	{
	    ((System.Web.UI.Design.HtmlControlDesigner)_FormViewDesigner).OnSetParent();
	}

	/// <summary>
	/// The wrapper keeps its field afterwards, so later calls still reach the disposed framework
	/// designer.
	/// </summary>
	[System.Runtime.InteropServices.DispId(38)]
	public void Dispose()
	{
	    ((System.ComponentModel.Design.ComponentDesigner)_FormViewDesigner).Dispose();
	}

	[System.Runtime.InteropServices.DispId(39)]
	public void DoDefaultAction()
	{
	    ((System.ComponentModel.Design.ComponentDesigner)_FormViewDesigner).DoDefaultAction();
	}

	/// <summary>
	/// The defaults dictionary is unwrapped to System.Collections.IDictionary;
	/// InitializeNewComponent below does the same.
	/// </summary>
	[System.Runtime.InteropServices.DispId(40)]
        public void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues)
	{
	    ((System.ComponentModel.Design.ComponentDesigner)_FormViewDesigner).InitializeExistingComponent(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
	}

	[System.Runtime.InteropServices.DispId(41)]
        public void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues)
	{
	    ((System.ComponentModel.Design.ComponentDesigner)_FormViewDesigner).InitializeNewComponent(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
	}

	[System.Runtime.InteropServices.DispId(42)]
	public override string ToString()
	{
	    return _FormViewDesigner.ToString();
	}

	/// <summary>
	/// Compares the inner designer with the unwrapped argument. GetHashCode below also comes from
	/// the inner designer, keeping both consistent with the framework object.
	/// </summary>
	[System.Runtime.InteropServices.DispId(43)]
	public override bool Equals(object obj)
	{
	    return _FormViewDesigner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
	}

	[System.Runtime.InteropServices.DispId(44)]
	public bool Equals(ClrObject obj)
	{
	    return _FormViewDesigner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
	}

	[System.Runtime.InteropServices.DispId(45)]
	public override int GetHashCode()
	{
	    return _FormViewDesigner.GetHashCode();
	}

	/// <summary>
	/// Each As method from here down hands the inner designer to ClrUtils.Wrap with a different
	/// target type. This gives a view of it as one of its base classes or implemented interfaces.
	/// </summary>
	[System.Runtime.InteropServices.DispId(46)]
	public DataBoundControlDesigner AsDataBoundControlDesigner()
	{
	    return Common.ClrUtils.Wrap<DataBoundControlDesigner>(_FormViewDesigner);
	}

	[System.Runtime.InteropServices.DispId(47)]
	public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner()
	{
	    return Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>(_FormViewDesigner);
	}

	[System.Runtime.InteropServices.DispId(48)]
	public VallaRel.ComponentModel.Design.IDesigner AsIDesigner()
	{
	    return Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>(_FormViewDesigner);
	}

	[System.Runtime.InteropServices.DispId(49)]
	public System.IDisposable AsIDisposable()
	{
	    return Common.ClrUtils.Wrap<System.IDisposable>(_FormViewDesigner);
	}

	[System.Runtime.InteropServices.DispId(50)]
	public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter()
	{
	    return Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>(_FormViewDesigner);
	}

	[System.Runtime.InteropServices.DispId(51)]
	public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer()
	{
	    return Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>(_FormViewDesigner);
	}

	[System.Runtime.InteropServices.DispId(52)]
	public IDataBindingSchemaProvider AsIDataBindingSchemaProvider()
	{
	    return Common.ClrUtils.Wrap<IDataBindingSchemaProvider>(_FormViewDesigner);
	}

	[System.Runtime.InteropServices.DispId(53)]
	public IDataSourceProvider AsIDataSourceProvider()
	{
	    return Common.ClrUtils.Wrap<IDataSourceProvider>(_FormViewDesigner);
	}

	/// <summary>
	/// Hides object.GetType with new and reports the inner designer's type. A call through an
	/// object-typed reference still gets this wrapper's type.
	/// </summary>
	[System.Runtime.InteropServices.DispId(54)]
	public new Type GetType()
	{
	    return (Type)_FormViewDesigner.GetType();
	}

	/// <summary>
	/// base.GetType() is object.GetType on this instance, so it returns the wrapper class's type,
	/// not the inner designer's.
	/// </summary>
	[System.Runtime.InteropServices.DispId(55)]
	public Type GetWrappedType()
	{
	    return (Type)base.GetType();
	}

	[System.Runtime.InteropServices.DispId(56)]
	public object Unwrap()
	{
	    // Returns the stored framework designer reference directly, the same object the implicit
	    // conversion yields.
	    return _FormViewDesigner;
	}

	[System.Runtime.InteropServices.DispId(57)]
	public VallaRel.IntPtr AsPointer()
	{
	    // Delegates to ClrUtils.AsPointer with the inner designer, not with this wrapper.
	    return Common.ClrUtils.AsPointer(_FormViewDesigner);
	}

	[System.Runtime.InteropServices.DispId(58)]
	public ClrObject AsClrObject()
	{
	    return Common.ClrUtils.AsClrObject(_FormViewDesigner);
	}

	#endregion
	#endregion
    }
}
#pragma warning restore CS1591
