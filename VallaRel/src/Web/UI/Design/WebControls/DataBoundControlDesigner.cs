/*
 * Exposes one framework data-bound control designer through VallaRel types, so that COM callers
 * can reach it by fixed DispId numbers. Each member dereferences the one stored designer and
 * passes arguments and results through a conversion. Interface-typed values go through
 * ClrUtils.Wrap or ClrUtils.UnWrap, and class-typed values go through plain casts. Every wrapper
 * built by the constructors, the conversion operators or the As methods shares the same framework
 * object. A designer created by the parameterless constructor expects Initialize to be called
 * before it is used.
 */
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;
using VallaRel.Drawing;
using VallaRel.IO;
using VallaRel.Web.UI;
using VallaRel.Web.UI.Design;
using VallaRel.Web.UI.WebControls;
using VallaRel.Xml;

namespace VallaRel.Web.UI.Design.WebControls {
	/// <summary>
	/// Wrapper around a System.Web.UI.Design.WebControls.DataBoundControlDesigner. Every member
	/// forwards to the single wrapped instance. Arguments are unwrapped or cast to the framework
	/// types on the way in, and results are wrapped or cast on the way out.
	/// </summary>
	public class DataBoundControlDesigner : IClrObject {
		/// <summary>
		/// The only state of the wrapper. It is set once by a constructor and never reassigned, so
		/// every wrapper made around one designer reads and changes the same framework object.
		/// </summary>
		private System.Web.UI.Design.WebControls.DataBoundControlDesigner _DataBoundControlDesigner;
		/// <summary>
		/// The argument is stored without a null check. A wrapper built here around null throws
		/// NullReferenceException on its first member call, which is why the implicit operators
		/// test for null themselves.
		/// </summary>
		public DataBoundControlDesigner(System.Web.UI.Design.WebControls.DataBoundControlDesigner dataBoundControlDesigner) {
			_DataBoundControlDesigner = dataBoundControlDesigner;
		}
		/// <summary>
		/// Creates and owns a fresh framework designer; it does nothing until Initialize is called
		/// with a component.
		/// </summary>
		public DataBoundControlDesigner() {
			_DataBoundControlDesigner = new System.Web.UI.Design.WebControls.DataBoundControlDesigner();
		}
		/// <summary>
		/// Accepts the base-designer wrapper and unwraps it to the derived framework type, so it
		/// only works when the object underneath really is a DataBoundControlDesigner.
		/// </summary>
		public DataBoundControlDesigner(BaseDataBoundControlDesigner basedataboundcontroldesigner) : this(ClrUtils.UnWrap<System.Web.UI.Design.WebControls.DataBoundControlDesigner>(basedataboundcontroldesigner)) {}

		/// <summary>
		/// A null designer converts to a null wrapper, not to a wrapper holding null. Each
		/// conversion allocates a new wrapper, so reference identity between wrappers is not
		/// preserved; use Equals.
		/// </summary>
		public static implicit operator DataBoundControlDesigner(System.Web.UI.Design.WebControls.DataBoundControlDesigner dataBoundControlDesigner) {
			return (dataBoundControlDesigner == null ? null : new DataBoundControlDesigner(dataBoundControlDesigner));
		}
		
		/// <summary>
		/// Yields the same wrapped instance, not a copy, so changes made through either side are
		/// seen by both.
		/// </summary>
		public static implicit operator System.Web.UI.Design.WebControls.DataBoundControlDesigner(DataBoundControlDesigner dataBoundControlDesigner) {
			return (dataBoundControlDesigner == null ? null : dataBoundControlDesigner._DataBoundControlDesigner);
		}

		/// <summary>
		/// The unwrapped object is cast directly, so a ClrObject holding any other type fails here
		/// with an InvalidCastException instead of producing null.
		/// </summary>
		public static implicit operator DataBoundControlDesigner(ClrObject rObject) {
			return (rObject == null ? null : new DataBoundControlDesigner((System.Web.UI.Design.WebControls.DataBoundControlDesigner)ClrUtils.UnwrapObject(rObject)));
		}
		
		/// <summary>
		/// Converts the framework designer, not this wrapper, into a ClrObject. Converting the
		/// result back with the ClrObject operator above therefore builds a second wrapper around
		/// the same designer, not this one.
		/// </summary>
		public static implicit operator ClrObject(DataBoundControlDesigner dataBoundControlDesigner) {
			return (dataBoundControlDesigner == null ? null : ClrUtils.AsClrObject(dataBoundControlDesigner._DataBoundControlDesigner));
		}

		/// <summary>
		/// The DispId values fix the late-bound member numbering for COM clients. Renumbering or
		/// inserting members shifts every later id and breaks callers bound by id.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(0)]
		public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists {
			// Class-typed results such as this one are cast to the VallaRel type. Interface-typed
			// results, such as DataSourceDesigner, go through ClrUtils.Wrap instead.
			get { return (VallaRel.ComponentModel.Design.DesignerActionListCollection)_DataBoundControlDesigner.ActionLists; }
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		public string DataMember {
			get { return _DataBoundControlDesigner.DataMember; }
			// Strings need no conversion, so the getter and the setter pass values straight
			// through to the framework property.
			set { _DataBoundControlDesigner.DataMember = value; }
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		public VallaRel.Web.UI.Design.IDataSourceDesigner DataSourceDesigner {
			// The result is interface-typed, so it is wrapped with ClrUtils.Wrap rather than cast.
			get { return ClrUtils.Wrap<IDataSourceDesigner>(_DataBoundControlDesigner.DataSourceDesigner); }
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		public VallaRel.Web.UI.Design.DesignerDataSourceView DesignerView {
			get { return (VallaRel.Web.UI.Design.DesignerDataSourceView)_DataBoundControlDesigner.DesignerView; }
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		public string DataSource {
			get { return _DataBoundControlDesigner.DataSource; }
			set { _DataBoundControlDesigner.DataSource = value; }
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(5)]
		public string DataSourceID {
			get { return _DataBoundControlDesigner.DataSourceID; }
			// Writes straight to the framework designer. Any refresh the framework does after a
			// data source change happens inside that setter, not here.
			set { _DataBoundControlDesigner.DataSourceID = value; }
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(6)]
		public bool AllowResize {
			// Read-only here: the wrapper gives no setter, so resizing can only be queried.
			get { return _DataBoundControlDesigner.AllowResize; }
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(7)]
		public VallaRel.Web.UI.Design.DesignerAutoFormatCollection AutoFormats {
			get { return (VallaRel.Web.UI.Design.DesignerAutoFormatCollection)_DataBoundControlDesigner.AutoFormats; }
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(8)]
		public string ID {
			get { return _DataBoundControlDesigner.ID; }
			set { _DataBoundControlDesigner.ID = value; }
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(9)]
		public bool ViewControlCreated {
			get { return _DataBoundControlDesigner.ViewControlCreated; }
			// Writes the flag straight into the framework designer. The view control is not
			// created or cleared by the wrapper itself.
			set { _DataBoundControlDesigner.ViewControlCreated = value; }
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(10)]
		public VallaRel.Web.UI.Design.TemplateGroupCollection TemplateGroups {
			get { return (VallaRel.Web.UI.Design.TemplateGroupCollection)_DataBoundControlDesigner.TemplateGroups; }
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(11)]
		public VallaRel.Web.UI.Control ViewControl {
			get { return (VallaRel.Web.UI.Control)_DataBoundControlDesigner.ViewControl; }
			// The setter casts the VallaRel control back to System.Web.UI.Control, mirroring the
			// cast used by the getter.
			set { _DataBoundControlDesigner.ViewControl = (System.Web.UI.Control)value; }
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(12)]
		public VallaRel.Web.UI.DataBindingCollection DataBindings {
			get { return (VallaRel.Web.UI.DataBindingCollection)_DataBoundControlDesigner.DataBindings; }
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(13)]
		public VallaRel.Web.UI.ExpressionBindingCollection Expressions {
			get { return (VallaRel.Web.UI.ExpressionBindingCollection)_DataBoundControlDesigner.Expressions; }
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(14)]
		public VallaRel.Collections.ICollection AssociatedComponents {
			// The framework collection is wrapped as the VallaRel ICollection interface, not
			// copied, so its elements stay framework objects.
			get { return ClrUtils.Wrap<ICollection>(_DataBoundControlDesigner.AssociatedComponents); }
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(15)]
		public VallaRel.ComponentModel.IComponent Component {
			// Reads back whatever component the framework designer holds, usually the one given to
			// Initialize, wrapped as the VallaRel interface.
			get { return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_DataBoundControlDesigner.Component); }
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(16)]
		public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs {
			get { return (VallaRel.ComponentModel.Design.DesignerVerbCollection)_DataBoundControlDesigner.Verbs; }
		}
		
		[System.Runtime.InteropServices.DispIdAttribute(17)]
		public string GetDesignTimeHtml() { return _DataBoundControlDesigner.GetDesignTimeHtml(); }
		
		[System.Runtime.InteropServices.DispIdAttribute(18)]
		public void Initialize(VallaRel.ComponentModel.IComponent component) { _DataBoundControlDesigner.Initialize(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component)); }
		
		[System.Runtime.InteropServices.DispIdAttribute(19)]
		public VallaRel.Drawing.Rectangle GetBounds() { return (VallaRel.Drawing.Rectangle)_DataBoundControlDesigner.GetBounds(); }
		
		[System.Runtime.InteropServices.DispIdAttribute(20)]
		public string GetDesignTimeHtml(VallaRel.Web.UI.Design.DesignerRegionCollection regions) { return _DataBoundControlDesigner.GetDesignTimeHtml((System.Web.UI.Design.DesignerRegionCollection)regions); }
		
		[System.Runtime.InteropServices.DispIdAttribute(21)]
		public string GetEditableDesignerRegionContent(VallaRel.Web.UI.Design.EditableDesignerRegion region) { return _DataBoundControlDesigner.GetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion)region); }
		
		[System.Runtime.InteropServices.DispIdAttribute(22)]
		public string GetPersistenceContent() { return _DataBoundControlDesigner.GetPersistenceContent(); }
		
		[System.Runtime.InteropServices.DispIdAttribute(23)]
		public void Localize(VallaRel.Web.UI.Design.IDesignTimeResourceWriter resourceWriter) { _DataBoundControlDesigner.Localize(ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter)); }
		
		[System.Runtime.InteropServices.DispIdAttribute(24)]
		public VallaRel.Web.UI.Design.ViewRendering GetViewRendering() { return (VallaRel.Web.UI.Design.ViewRendering)_DataBoundControlDesigner.GetViewRendering(); }
		
		[System.Runtime.InteropServices.DispIdAttribute(25)]
		public void Invalidate() { _DataBoundControlDesigner.Invalidate(); }
		
		[System.Runtime.InteropServices.DispIdAttribute(26)]
		public void Invalidate(VallaRel.Drawing.Rectangle rectangle) { _DataBoundControlDesigner.Invalidate((System.Drawing.Rectangle)rectangle); }
		
		[System.Runtime.InteropServices.DispIdAttribute(27)]
		public void OnAutoFormatApplied(VallaRel.Web.UI.Design.DesignerAutoFormat appliedAutoFormat) { _DataBoundControlDesigner.OnAutoFormatApplied((System.Web.UI.Design.DesignerAutoFormat)appliedAutoFormat); }
		
		[System.Runtime.InteropServices.DispIdAttribute(28)]
		public void OnComponentChanged(object sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce) { _DataBoundControlDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)ce); }
		
		[System.Runtime.InteropServices.DispIdAttribute(29)]
		public void OnComponentChanged(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce) { _DataBoundControlDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)ce); }
		
		[System.Runtime.InteropServices.DispIdAttribute(30)]
		public void OnComponentChanging(object sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce) { _DataBoundControlDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce); }
		
		[System.Runtime.InteropServices.DispIdAttribute(31)]
		public void OnComponentChanging(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce) { _DataBoundControlDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce); }
		
		[System.Runtime.InteropServices.DispIdAttribute(32)]
		public void RegisterClone(object original, object clone) { _DataBoundControlDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone)); }
		
		[System.Runtime.InteropServices.DispIdAttribute(33)]
		public void RegisterClone(ClrObject original, ClrObject clone) { _DataBoundControlDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone)); }
		
		[System.Runtime.InteropServices.DispIdAttribute(34)]
		public void SetEditableDesignerRegionContent(VallaRel.Web.UI.Design.EditableDesignerRegion region, string content) { _DataBoundControlDesigner.SetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion)region, content); }
		
		[System.Runtime.InteropServices.DispIdAttribute(35)]
		public void UpdateDesignTimeHtml() { _DataBoundControlDesigner.UpdateDesignTimeHtml(); }
		
		[System.Runtime.InteropServices.DispIdAttribute(36)]
		public void OnSetParent() { _DataBoundControlDesigner.OnSetParent(); }
		
		[System.Runtime.InteropServices.DispIdAttribute(37)]
		public void Dispose() { _DataBoundControlDesigner.Dispose(); }
		
		[System.Runtime.InteropServices.DispIdAttribute(38)]
		public void DoDefaultAction() { _DataBoundControlDesigner.DoDefaultAction(); }
		
		[System.Runtime.InteropServices.DispIdAttribute(39)]
		public void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues) { _DataBoundControlDesigner.InitializeExistingComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues)); }
		
		[System.Runtime.InteropServices.DispIdAttribute(40)]
		public void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues) { _DataBoundControlDesigner.InitializeNewComponent(ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues)); }
		
		[System.Runtime.InteropServices.DispIdAttribute(41)]
		public override string ToString() { return _DataBoundControlDesigner.ToString(); }
		
		[System.Runtime.InteropServices.DispIdAttribute(42)]
		public override bool Equals(object obj) { return _DataBoundControlDesigner.Equals(ClrUtils.UnwrapObject(obj)); }
		
		[System.Runtime.InteropServices.DispIdAttribute(43)]
		public bool Equals(ClrObject obj) { return _DataBoundControlDesigner.Equals(ClrUtils.UnwrapObject(obj)); }
		
		[System.Runtime.InteropServices.DispIdAttribute(44)]
		public override int GetHashCode() { return _DataBoundControlDesigner.GetHashCode(); }
		
		[System.Runtime.InteropServices.DispIdAttribute(45)]
		public VallaRel.Web.UI.Design.WebControls.BaseDataBoundControlDesigner AsBaseDataBoundControlDesigner() { return ClrUtils.Wrap<BaseDataBoundControlDesigner>(_DataBoundControlDesigner); }
		
		[System.Runtime.InteropServices.DispIdAttribute(46)]
		public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner() { return ClrUtils.Wrap<ITreeDesigner>(_DataBoundControlDesigner); }
		
		[System.Runtime.InteropServices.DispIdAttribute(47)]
		public VallaRel.ComponentModel.Design.IDesigner AsIDesigner() { return ClrUtils.Wrap<IDesigner>(_DataBoundControlDesigner); }
		
		[System.Runtime.InteropServices.DispIdAttribute(48)]
		public System.IDisposable AsIDisposable() { return ClrUtils.Wrap<System.IDisposable>(_DataBoundControlDesigner); }
		
		[System.Runtime.InteropServices.DispIdAttribute(49)]
		public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter() { return ClrUtils.Wrap<IDesignerFilter>(_DataBoundControlDesigner); }
		
		[System.Runtime.InteropServices.DispIdAttribute(50)]
		public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer() { return ClrUtils.Wrap<IComponentInitializer>(_DataBoundControlDesigner); }
		
		[System.Runtime.InteropServices.DispIdAttribute(51)]
		public VallaRel.Web.UI.Design.IDataBindingSchemaProvider AsIDataBindingSchemaProvider() { return ClrUtils.Wrap<IDataBindingSchemaProvider>(_DataBoundControlDesigner); }
		
		[System.Runtime.InteropServices.DispIdAttribute(52)]
		public VallaRel.Web.UI.Design.IDataSourceProvider AsIDataSourceProvider() { return ClrUtils.Wrap<IDataSourceProvider>(_DataBoundControlDesigner); }
		
		[System.Runtime.InteropServices.DispIdAttribute(53)]
		public new VallaRel.Type GetType() { return (System.Type)_DataBoundControlDesigner.GetType(); }
		
		/// <summary>
		/// Returns the type of this wrapper, not of the wrapped designer; GetType is hidden by the
		/// member above, so the cast to object is what reaches the runtime type of the wrapper
		/// itself.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(54)]
		public System.Type GetWrappedType() { return ((object)this).GetType(); }
		
		[System.Runtime.InteropServices.DispIdAttribute(55)]
		public object Unwrap() { return _DataBoundControlDesigner; }
		
		[System.Runtime.InteropServices.DispIdAttribute(56)]
		public VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(_DataBoundControlDesigner); }
		
		[System.Runtime.InteropServices.DispIdAttribute(57)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_DataBoundControlDesigner); }
	}
}
