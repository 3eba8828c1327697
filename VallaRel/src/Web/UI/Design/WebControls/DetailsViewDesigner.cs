/*
 * Wraps a framework DetailsView designer in a COM-visible class so that late-bound clients can
 * drive its design-time services. A wrapper is made in one of three ways: around an existing
 * framework designer, around a newly created one, or by unwrapping another wrapper of the base
 * data-bound designer. Implicit operators convert between the wrapper, the framework type and
 * ClrObject. Each property and method forwards to the one stored designer. Arguments are turned
 * from VallaRel wrapper types into framework types on the way in, and results are turned back on
 * the way out. The wrapper keeps no state beyond that reference, so any order of calls the
 * framework designer expects applies unchanged.
 */
using System.Collections;
using System.Runtime.InteropServices;
using System.Drawing;using System.Drawing.Design;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.Design;
using System.Web.UI.Design.WebControls;
using VallaRel.Collections;
using VallaRel.ComponentModel.Design;
using VallaRel.Data;
using VallaRel.Text;
using VallaRel.Common;

namespace VallaRel.Web.UI.Design.WebControls
{
    /// <summary>
    /// Exposed to COM with no generated class interface, so clients bind late through the DispId
    /// values below; those numbers must stay fixed once clients depend on them.
    /// </summary>
    [ComVisible(true),ClassInterface(ClassInterfaceType.None),DefaultDispId(0)]
    public class DetailsViewDesigner:IClrObject
    {
        /// <summary>
        /// The wrapped designer. Every member forwards to it, so it must be set before any call;
        /// the constructor taking the framework designer stores whatever it is given, including
        /// null.
        /// </summary>
        System.Web.UI.Design.WebControls.DetailsViewDesigner _DetailsViewDesigner;
        
        /// <summary>
        /// Stores the reference as given and does not copy it, so changes made through this wrapper
        /// and through other holders of the same framework designer are visible to both.
        /// </summary>
        public DetailsViewDesigner(global::System.Web.UI.Design.WebControls.DetailsViewDesigner detailsViewDesigner)
        {
            _DetailsViewDesigner = detailsViewDesigner;
        }


        /// <summary>
        /// The new framework designer starts with no component attached; Initialize (DispId 20) is
        /// the member that gives it one.
        /// </summary>
        public DetailsViewDesigner() 
        { 
            _DetailsViewDesigner = new System.Web.UI.Design.WebControls.DetailsViewDesigner();
        }
        /// <summary>
        /// Lets a wrapper of the base data-bound designer be re-viewed as this type by unwrapping
        /// it to the framework details-view designer first.
        /// </summary>
        public DetailsViewDesigner(DataBoundControlDesigner databoundcontroldesigner) : this(ClrUtils.UnWrap<global::System.Web.UI.Design.WebControls.DetailsViewDesigner>(databoundcontroldesigner)) { }
        /// <summary>
        /// A null framework designer converts to a null wrapper rather than to a wrapper around
        /// null.
        /// </summary>
        public static implicit operator DetailsViewDesigner(global::System.Web.UI.Design.WebControls.DetailsViewDesigner detailsViewDesigner)
        {
            return (detailsViewDesigner != null) ? new DetailsViewDesigner(detailsViewDesigner) : null;
        }
        
        /// <summary>
        /// Returns the exact stored reference. Converting a framework designer to a wrapper and
        /// back therefore yields the same framework object, though possibly inside a different
        /// wrapper instance.
        /// </summary>
        public static implicit operator global::System.Web.UI.Design.WebControls.DetailsViewDesigner(DetailsViewDesigner detailsViewDesigner)
        {
            return detailsViewDesigner != null ? detailsViewDesigner._DetailsViewDesigner : null;
        }
        
        /// <summary>
        /// The ClrObject is unwrapped and cast to the framework details-view designer, so a
        /// ClrObject holding any other type fails at the cast.
        /// </summary>
        public static implicit operator DetailsViewDesigner(ClrObject rObject)
        {
            // Compares through the ClrObject type so its own equality rules decide what counts as
            // null.
            return (rObject != (ClrObject)null) ? new DetailsViewDesigner((System.Web.UI.Design.WebControls.DetailsViewDesigner)ClrUtils.UnwrapObject(rObject)) : null;
        }
        /// <summary>
        /// The ClrObject is built over the wrapped framework designer, not over this wrapper, which
        /// is what lets the ClrObject operator above cast it back to the framework type.
        /// </summary>
        public static implicit operator ClrObject(DetailsViewDesigner detailsViewDesigner)
        {
            return (detailsViewDesigner != null) ? ClrUtils.AsClrObject(detailsViewDesigner._DetailsViewDesigner) : null;
        }
    
		/// <summary>
		/// DefaultDispId(0) makes DispId 0 the default member, so a late-bound client that invokes
		/// the object without a member name reaches ActionLists.
		/// </summary>
		[DispId(0)]		
		public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists
		{
			// Each read converts whatever collection the framework designer returns at that
			// moment; nothing is cached in the wrapper.
			get { return (VallaRel.ComponentModel.Design.DesignerActionListCollection)_DetailsViewDesigner.ActionLists; }
		}
		[DispId(1)]		
		public VallaRel.Web.UI.Design.DesignerAutoFormatCollection AutoFormats
		{
			get { return (VallaRel.Web.UI.Design.DesignerAutoFormatCollection)_DetailsViewDesigner.AutoFormats; }
		}
		[DispId(2)]		
		public VallaRel.Web.UI.Design.TemplateGroupCollection TemplateGroups
		{
			get { return (VallaRel.Web.UI.Design.TemplateGroupCollection)_DetailsViewDesigner.TemplateGroups; }
		}
		/// <summary>
		/// The setter keeps no local copy, so a later read returns whatever the framework designer
		/// stored after applying the value.
		/// </summary>
		[DispId(3)]		
		public string DataMember
		{
			get { return _DetailsViewDesigner.DataMember; }
			set { _DetailsViewDesigner.DataMember = value; }
		}
		[DispId(4)]		
		public VallaRel.Web.UI.Design.IDataSourceDesigner DataSourceDesigner
		{
			// Interface results go through ClrUtils.Wrap while concrete types use the explicit
			// casts those wrapper types define; the two paths are not interchangeable.
			get { return ClrUtils.Wrap<VallaRel.Web.UI.Design.IDataSourceDesigner>(_DetailsViewDesigner.DataSourceDesigner); }
		}
		[DispId(5)]		
		public VallaRel.Web.UI.Design.DesignerDataSourceView DesignerView
		{
			get { return (VallaRel.Web.UI.Design.DesignerDataSourceView)_DetailsViewDesigner.DesignerView; }
		}
		/// <summary>
		/// DataSource and DataSourceID are set independently here; setting one does not clear the
		/// other in this wrapper.
		/// </summary>
		[DispId(6)]		
		public string DataSource
		{
			get { return _DetailsViewDesigner.DataSource; }
			set { _DetailsViewDesigner.DataSource = value; }
		}
		[DispId(7)]		
		public string DataSourceID
		{
			get { return _DetailsViewDesigner.DataSourceID; }
			set { _DetailsViewDesigner.DataSourceID = value; }
		}
		/// <summary>
		/// Only a getter is exposed, so COM clients can read this flag but cannot change it through
		/// the wrapper.
		/// </summary>
		[DispId(8)]		
		public bool AllowResize
		{
			get { return _DetailsViewDesigner.AllowResize; }
		}
		[DispId(9)]		
		public string ID
		{
			get { return _DetailsViewDesigner.ID; }
			set { _DetailsViewDesigner.ID = value; }
		}
		/// <summary>
		/// Both directions pass straight through, which lets a client clear the flag on the
		/// framework designer as well as read it.
		/// </summary>
		[DispId(10)]		
		public bool ViewControlCreated
		{
			get { return _DetailsViewDesigner.ViewControlCreated;  }
			set { _DetailsViewDesigner.ViewControlCreated = value; }
		}
		[DispId(11)]		
		public VallaRel.Web.UI.Control ViewControl
		{
			// A new wrapper conversion of the current framework control is produced on every read.
			get { return (VallaRel.Web.UI.Control)_DetailsViewDesigner.ViewControl; }
			// The incoming wrapper is cast back to the framework control before it is assigned.
			set { _DetailsViewDesigner.ViewControl = (global::System.Web.UI.Control)value; }
		}
		[DispId(12)]		
		public VallaRel.Web.UI.DataBindingCollection DataBindings
		{
			get { return (VallaRel.Web.UI.DataBindingCollection)_DetailsViewDesigner.DataBindings; }
		}
		[DispId(13)]		
		public VallaRel.Web.UI.ExpressionBindingCollection Expressions
		{
			get { return (VallaRel.Web.UI.ExpressionBindingCollection)_DetailsViewDesigner.Expressions; }
		}
		[DispId(14)]		
		public VallaRel.Collections.ICollection AssociatedComponents
		{
			// Goes through Wrap because the result is interface-typed, matching the
			// DataSourceDesigner property.
			get { return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_DetailsViewDesigner.AssociatedComponents); }
		}
		[DispId(15)]		
		public VallaRel.ComponentModel.IComponent Component
		{
			get { return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_DetailsViewDesigner.Component); }
		}
		[DispId(16)]		
		public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs
		{
			get { return (VallaRel.ComponentModel.Design.DesignerVerbCollection)_DetailsViewDesigner.Verbs; }
		}
		/// <summary>
		/// Overloads cannot be told apart by argument types in late binding, so each overload
		/// carries its own DispId and a client picks one by number.
		/// </summary>
		[DispId(17)]		
		public string GetDesignTimeHtml() {
			return (string)_DetailsViewDesigner.GetDesignTimeHtml();
		}
		[DispId(18)]		
		public string GetDesignTimeHtml(VallaRel.Web.UI.Design.DesignerRegionCollection regions) {
			return (string)_DetailsViewDesigner.GetDesignTimeHtml((global::System.Web.UI.Design.DesignerRegionCollection)regions);
		}
		[DispId(19)]		
		public string GetEditableDesignerRegionContent(VallaRel.Web.UI.Design.EditableDesignerRegion region) {
			return (string)_DetailsViewDesigner.GetEditableDesignerRegionContent((global::System.Web.UI.Design.EditableDesignerRegion)region);
		}
		[DispId(20)]		
		public void Initialize(VallaRel.ComponentModel.IComponent component) {
			// The component wrapper is unwrapped first, so the framework designer attaches to the
			// underlying component and not to the VallaRel wrapper.
			_DetailsViewDesigner.Initialize(ClrUtils.UnWrap<global::System.ComponentModel.IComponent>(component));
		}
		[DispId(21)]		
		public void SetEditableDesignerRegionContent(VallaRel.Web.UI.Design.EditableDesignerRegion region, string content) {
			_DetailsViewDesigner.SetEditableDesignerRegionContent((global::System.Web.UI.Design.EditableDesignerRegion)region, content);
		}
		[DispId(22)]		
		public VallaRel.Drawing.Rectangle GetBounds() {
			return (VallaRel.Drawing.Rectangle)_DetailsViewDesigner.GetBounds();
		}
		[DispId(23)]		
		public string GetPersistenceContent() {
			return (string)_DetailsViewDesigner.GetPersistenceContent();
		}
		[DispId(24)]		
		public void Localize(VallaRel.Web.UI.Design.IDesignTimeResourceWriter resourceWriter) {
			// The resource writer is unwrapped to the framework interface before the framework
			// designer writes into it.
			_DetailsViewDesigner.Localize(ClrUtils.UnWrap<global::System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
		}
		[DispId(25)]		
		public VallaRel.Web.UI.Design.ViewRendering GetViewRendering() {
			return (VallaRel.Web.UI.Design.ViewRendering)_DetailsViewDesigner.GetViewRendering();
		}
		[DispId(26)]		
		public void Invalidate() {
			_DetailsViewDesigner.Invalidate();
		}
		[DispId(27)]		
		public void Invalidate(VallaRel.Drawing.Rectangle rectangle) {
			// The VallaRel rectangle is cast to the System.Drawing rectangle before being passed
			// on; the overload with no argument is DispId 26.
			_DetailsViewDesigner.Invalidate((global::System.Drawing.Rectangle)rectangle);
		}
		[DispId(28)]		
		public void OnAutoFormatApplied(VallaRel.Web.UI.Design.DesignerAutoFormat appliedAutoFormat) {
			_DetailsViewDesigner.OnAutoFormatApplied((global::System.Web.UI.Design.DesignerAutoFormat)appliedAutoFormat);
		}

		/// <summary>
		/// The object and ClrObject overloads differ only in the parameter type offered to callers;
		/// both hand the sender to UnwrapObject before forwarding.
		/// </summary>
		[DispId(29)]		
		public void OnComponentChanged(object sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce) {
			_DetailsViewDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), (global::System.ComponentModel.Design.ComponentChangedEventArgs)ce);
		}
		[DispId(30)]		
		public void OnComponentChanged(VallaRel.ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce) {
			_DetailsViewDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), (global::System.ComponentModel.Design.ComponentChangedEventArgs)ce);
		}
		/// <summary>
		/// Same pairing as OnComponentChanged: one DispId for a plain object sender and one for a
		/// ClrObject sender.
		/// </summary>
		[DispId(31)]		
		public void OnComponentChanging(object sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce) {
			_DetailsViewDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), (global::System.ComponentModel.Design.ComponentChangingEventArgs)ce);
		}
		[DispId(32)]		
		public void OnComponentChanging(VallaRel.ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce) {
			_DetailsViewDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), (global::System.ComponentModel.Design.ComponentChangingEventArgs)ce);
		}

		/// <summary>
		/// Both the original and the clone are unwrapped, so the framework designer records
		/// framework objects rather than wrappers.
		/// </summary>
		[DispId(33)]		
		public void RegisterClone(object original, object clone) {
			_DetailsViewDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
		}
		[DispId(34)]		
		public void RegisterClone(VallaRel.ClrObject original, VallaRel.ClrObject clone) {
			_DetailsViewDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
		}
		[DispId(35)]		
		public void UpdateDesignTimeHtml() {
			_DetailsViewDesigner.UpdateDesignTimeHtml();
		}
		[DispId(36)]		
		public void OnSetParent() {
			_DetailsViewDesigner.OnSetParent();
		}
		/// <summary>
		/// Only the framework designer is disposed. This wrapper still holds the reference
		/// afterwards, so any later forwarded call reaches the disposed designer.
		/// </summary>
		[DispId(37)]		
		public void Dispose() {
			_DetailsViewDesigner.Dispose();
		}
		[DispId(38)]		
		public void DoDefaultAction() {
			_DetailsViewDesigner.DoDefaultAction();
		}
		/// <summary>
		/// The default-values dictionary is unwrapped to the framework IDictionary before the
		/// framework designer reads it.
		/// </summary>
		[DispId(39)]		
		public void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues) {
			_DetailsViewDesigner.InitializeExistingComponent(ClrUtils.UnWrap<global::System.Collections.IDictionary>(defaultValues));
		}
		[DispId(40)]		
		public void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues) {
			_DetailsViewDesigner.InitializeNewComponent(ClrUtils.UnWrap<global::System.Collections.IDictionary>(defaultValues));
		}
		/// <summary>
		/// The text comes from the framework designer, so it describes that object and not this
		/// wrapper.
		/// </summary>
		[DispId(41)]    
		public override string ToString() {
			return _DetailsViewDesigner.ToString();
		}
		/// <summary>
		/// The argument is unwrapped before comparison, so the comparison is made between framework
		/// objects rather than between wrapper instances.
		/// </summary>
		[DispId(42)]
		public override bool Equals(object obj) {
			return _DetailsViewDesigner.Equals(ClrUtils.UnwrapObject(obj));
		}
        [DispId(43)]
        public bool Equals(ClrObject obj) {
			return _DetailsViewDesigner.Equals(ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// The hash comes from the same framework object that Equals compares, which keeps the two
		/// consistent with each other.
		/// </summary>
		[DispId(44)]
        public override int GetHashCode() {
			return _DetailsViewDesigner.GetHashCode();
		}
		
		/// <summary>
		/// The As methods return other wrapper views over the same wrapped designer, with no new
		/// framework object created.
		/// </summary>
		[DispId(45)]
		public DataBoundControlDesigner AsDataBoundControlDesigner() { return ClrUtils.Wrap<DataBoundControlDesigner>(_DetailsViewDesigner); }
		[DispId(46)]
		public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner() { return ClrUtils.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>(_DetailsViewDesigner); }
		[DispId(47)]
		public VallaRel.ComponentModel.Design.IDesigner AsIDesigner() { return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>(_DetailsViewDesigner); }
		/// <summary>
		/// IDisposable is a System interface rather than a VallaRel one, yet it still goes through
		/// Wrap like the other views.
		/// </summary>
		[DispId(48)]
		public System.IDisposable AsIDisposable() { return ClrUtils.Wrap<System.IDisposable>(_DetailsViewDesigner); }
		[DispId(49)]
		public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter() { return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>(_DetailsViewDesigner); }
		[DispId(50)]
		public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer() { return ClrUtils.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>(_DetailsViewDesigner); }
		[DispId(51)]
		public VallaRel.Web.UI.Design.IDataBindingSchemaProvider AsIDataBindingSchemaProvider() { return ClrUtils.Wrap<VallaRel.Web.UI.Design.IDataBindingSchemaProvider>(_DetailsViewDesigner); }
		/// <summary>
		/// Like the other As methods, this returns an interface view over the stored framework
		/// designer that Wrap builds for the requested VallaRel interface.
		/// </summary>
		[DispId(52)]
		public VallaRel.Web.UI.Design.IDataSourceProvider AsIDataSourceProvider() { return ClrUtils.Wrap<VallaRel.Web.UI.Design.IDataSourceProvider>(_DetailsViewDesigner); }
		
	
    	/// <summary>
    	/// Hides object.GetType and reports the wrapped designer's type, not the wrapper's.
    	/// </summary>
    	[DispId(53)]
    	public VallaRel.Type GetType() { return _DetailsViewDesigner.GetType(); }    	
    	/// <summary>
    	/// base.GetType gives the wrapper's own type, which is the reverse of what the two names
    	/// suggest.
    	/// </summary>
    	[DispId(54)]
    	public System.Type GetWrappedType() { return base.GetType(); }
    	/// <summary>
    	/// Returns the raw framework designer, bypassing the wrapper.
    	/// </summary>
    	[DispId(55)]
    	public object Unwrap() { return _DetailsViewDesigner; }
    	/// <summary>
    	/// The pointer is taken for the framework designer, not for this wrapper object.
    	/// </summary>
    	[DispId(56)]
    	public VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(_DetailsViewDesigner); }
    	/// <summary>
    	/// Produces the same kind of ClrObject as the implicit ClrObject operator gives for a
    	/// non-null wrapper, because both call AsClrObject on the stored designer.
    	/// </summary>
    	[DispId(57)]
    	public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_DetailsViewDesigner); }
    	

    }
}
