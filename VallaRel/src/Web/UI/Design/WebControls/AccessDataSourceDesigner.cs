/*
 * Wraps one System.Web.UI.Design.WebControls.AccessDataSourceDesigner and exposes its properties,
 * methods and events as members with fixed DispId values, each forwarding to that single held
 * instance. Constructors, implicit operators and the Unwrap, AsPointer, AsClrObject and As*
 * methods move between this wrapper, the bare framework object, ClrObject handles and other
 * wrapper views, using ClrUtils for the wrapping and unwrapping. Arguments of library types are
 * unwrapped before forwarding, and results of library types are wrapped or implicitly converted on
 * the way back. Each of the two events can be subscribed in three ways: a managed handler, a
 * pointer pair or a Delegate. All three go through the shared ClrEventCallbacks.Instance registry,
 * keyed by event name and the wrapped designer.
 */
using System;
using System.Runtime.InteropServices;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.Design.WebControls;
using VallaRel.Collections;
using VallaRel.Collections.Specialized;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;
using VallaRel.Drawing;

namespace VallaRel.Web.UI.Design.WebControls {
	/// <summary>
	///		ASP.NET 服务器控件的设计器支持，可配置 Microsoft Access 数据源。
	/// </summary>
	public class AccessDataSourceDesigner : IClrObject {
		/// <summary>
		/// The only state of the wrapper. Every member dereferences it without a null check, so a
		/// wrapper built around null throws on first use. No shown code reassigns it after
		/// construction.
		/// </summary>
		private global::System.Web.UI.Design.WebControls.AccessDataSourceDesigner _AccessDataSourceDesigner;

		/// <summary>
		/// Stores the given instance as it is and does not check for null, unlike the implicit
		/// operators, which turn null into null.
		/// </summary>
		public AccessDataSourceDesigner(global::System.Web.UI.Design.WebControls.AccessDataSourceDesigner accessDataSourceDesigner) {
			this._AccessDataSourceDesigner = accessDataSourceDesigner;
		}

		/// <summary>
		/// Creates a new framework designer that is not yet bound to any component; Initialize
		/// binds one.
		/// </summary>
		public AccessDataSourceDesigner() {
			this._AccessDataSourceDesigner = new global::System.Web.UI.Design.WebControls.AccessDataSourceDesigner();
		}

		/// <summary>
		/// Turns a SqlDataSourceDesigner view back into the Access-specific wrapper by unwrapping
		/// to the framework Access type. This is the reverse of AsSqlDataSourceDesigner.
		/// </summary>
		public AccessDataSourceDesigner(SqlDataSourceDesigner sqldatasourcedesigner)
			: this(ClrUtils.UnWrap<global::System.Web.UI.Design.WebControls.AccessDataSourceDesigner>(sqldatasourcedesigner)) {}

		/// <summary>
		/// A null input yields null rather than a wrapper around null. Each call allocates a new
		/// wrapper, so two conversions of one designer give two distinct wrapper objects.
		/// </summary>
		public static implicit operator AccessDataSourceDesigner(global::System.Web.UI.Design.WebControls.AccessDataSourceDesigner accessDataSourceDesigner) {
			return (accessDataSourceDesigner != null) ? new AccessDataSourceDesigner(accessDataSourceDesigner) : null;
		}

		/// <summary>
		/// Hands back the held reference itself, so changes made through either side act on the
		/// same designer.
		/// </summary>
		public static implicit operator global::System.Web.UI.Design.WebControls.AccessDataSourceDesigner(AccessDataSourceDesigner accessDataSourceDesigner) {
			return (accessDataSourceDesigner != null) ? accessDataSourceDesigner._AccessDataSourceDesigner : null;
		}

		/// <summary>
		/// The explicit cast throws InvalidCastException if the unwrapped object is some other
		/// non-null type.
		/// </summary>
		public static implicit operator AccessDataSourceDesigner(ClrObject rObject) {
			return (rObject != null) ? new AccessDataSourceDesigner((global::System.Web.UI.Design.WebControls.AccessDataSourceDesigner)ClrUtils.UnwrapObject(rObject)) : null;
		}

		/// <summary>
		/// The handle refers to the wrapped designer, not to this wrapper.
		/// </summary>
		public static implicit operator ClrObject(AccessDataSourceDesigner accessDataSourceDesigner) {
			return (accessDataSourceDesigner != null) ? ClrUtils.AsClrObject(accessDataSourceDesigner._AccessDataSourceDesigner) : null;
		}

		/// <summary>
		/// Late-bound callers address members by these DispId numbers, which run from 0 to 79 in
		/// this class. Renumbering or reusing one changes which member an existing caller reaches.
		/// </summary>
		[DispId(0)]
		public string DataFile {
			get {
				return this._AccessDataSourceDesigner.DataFile;
			}
			set {
				this._AccessDataSourceDesigner.DataFile = value;
			}
		}

		[DispId(1)]
		public bool CanConfigure {
			get {
				return this._AccessDataSourceDesigner.CanConfigure;
			}
		}

		[DispId(2)]
		public bool CanRefreshSchema {
			get {
				return this._AccessDataSourceDesigner.CanRefreshSchema;
			}
		}

		[DispId(3)]
		public string ConnectionString {
			get {
				return this._AccessDataSourceDesigner.ConnectionString;
			}
			set {
				this._AccessDataSourceDesigner.ConnectionString = value;
			}
		}

		[DispId(4)]
		public global::System.Web.UI.DataSourceOperation DeleteQuery {
			get {
				return this._AccessDataSourceDesigner.DeleteQuery;
			}
			set {
				this._AccessDataSourceDesigner.DeleteQuery = value;
			}
		}

		[DispId(5)]
		public global::System.Web.UI.DataSourceOperation InsertQuery {
			get {
				return this._AccessDataSourceDesigner.InsertQuery;
			}
			set {
				this._AccessDataSourceDesigner.InsertQuery = value;
			}
		}

		[DispId(6)]
		public string ProviderName {
			get {
				return this._AccessDataSourceDesigner.ProviderName;
			}
			set {
				this._AccessDataSourceDesigner.ProviderName = value;
			}
		}

		[DispId(7)]
		public string SelectCommand {
			get {
				return this._AccessDataSourceDesigner.SelectCommand;
			}
			set {
				this._AccessDataSourceDesigner.SelectCommand = value;
			}
		}

		[DispId(8)]
		public global::System.Web.UI.DataSourceOperation SelectQuery {
			get {
				return this._AccessDataSourceDesigner.SelectQuery;
			}
			set {
				this._AccessDataSourceDesigner.SelectQuery = value;
			}
		}

		[DispId(9)]
		public global::System.Web.UI.DataSourceOperation UpdateQuery {
			get {
				return this._AccessDataSourceDesigner.UpdateQuery;
			}
			set {
				this._AccessDataSourceDesigner.UpdateQuery = value;
			}
		}

		[DispId(10)]
		public DesignerActionListCollection ActionLists {
			get {
				return this._AccessDataSourceDesigner.ActionLists;
			}
		}

		[DispId(11)]
		public bool AllowResize {
			get {
				return this._AccessDataSourceDesigner.AllowResize;
			}
		}

		[DispId(12)]
		public DesignerAutoFormatCollection AutoFormats {
			get {
				return this._AccessDataSourceDesigner.AutoFormats;
			}
		}

		[DispId(13)]
		public string ID {
			get {
				return this._AccessDataSourceDesigner.ID;
			}
			set {
				this._AccessDataSourceDesigner.ID = value;
			}
		}

		[DispId(14)]
		public bool ViewControlCreated {
			get {
				return this._AccessDataSourceDesigner.ViewControlCreated;
			}
			set {
				this._AccessDataSourceDesigner.ViewControlCreated = value;
			}
		}

		[DispId(15)]
		public TemplateGroupCollection TemplateGroups {
			get {
				return this._AccessDataSourceDesigner.TemplateGroups;
			}
		}

		[DispId(16)]
		public Control ViewControl {
			get {
				return this._AccessDataSourceDesigner.ViewControl;
			}
			set {
				this._AccessDataSourceDesigner.ViewControl = value;
			}
		}

		[DispId(17)]
		public DataBindingCollection DataBindings {
			get {
				return this._AccessDataSourceDesigner.DataBindings;
			}
		}

		[DispId(18)]
		public ExpressionBindingCollection Expressions {
			get {
				return this._AccessDataSourceDesigner.Expressions;
			}
		}

		/// <summary>
		/// The property type is the library's ICollection, so the framework collection has to be
		/// wrapped explicitly. The framework value would not convert to it on its own.
		/// </summary>
		[DispId(19)]
		public ICollection AssociatedComponents {
			get {
				return ClrUtils.Wrap<ICollection>(this._AccessDataSourceDesigner.AssociatedComponents);
			}
		}

		/// <summary>
		/// Wrapped for the same reason as AssociatedComponents: the return type is the library's
		/// IComponent.
		/// </summary>
		[DispId(20)]
		public IComponent Component {
			get {
				return ClrUtils.Wrap<IComponent>(this._AccessDataSourceDesigner.Component);
			}
		}

		[DispId(21)]
		public DesignerVerbCollection Verbs {
			get {
				return this._AccessDataSourceDesigner.Verbs;
			}
		}

		/// <summary>
		/// A null handler is ignored. The anonymous delegate adapts the framework
		/// System.EventHandler signature and passes sender and arguments unchanged to the caller's
		/// handler. KeepHandler records it under the event name, the designer and the caller's
		/// handler, and returns the delegate that gets subscribed.
		/// </summary>
		[DispId(22)]
		public void Add_DataSourceChanged(EventHandler Event) {
			if (Event != null) this._AccessDataSourceDesigner.DataSourceChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DataSourceChanged", this._AccessDataSourceDesigner, Event, delegate(object sender, global::System.EventArgs e) { Event(sender, e); });
		}

		/// <summary>
		/// The lambda here is a new closure that would not match the subscribed one. Removal
		/// therefore works only when TakeHandler returns the delegate stored by KeepHandler for the
		/// same name, designer and handler.
		/// </summary>
		[DispId(23)]
		public void Remove_DataSourceChanged(EventHandler Event) {
			if (Event != null) this._AccessDataSourceDesigner.DataSourceChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DataSourceChanged", this._AccessDataSourceDesigner, Event, delegate(object sender, global::System.EventArgs e) { Event(sender, e); });
		}

		/// <summary>
		/// Registers an object pointer and a function pointer in the shared registry for this event
		/// and designer. No managed handler is attached here by this wrapper.
		/// </summary>
		[DispId(24)]
		public void Add_DataSourceChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("DataSourceChanged", this._AccessDataSourceDesigner, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Only the function pointer is passed, so within one event and designer the function
		/// pointer alone identifies which registration to drop.
		/// </summary>
		[DispId(25)]
		public void Remove_DataSourceChanged(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataSourceChanged", this._AccessDataSourceDesigner, FunctionPointer);
		}

		/// <summary>
		/// Same as the pointer form, except the callback is a Delegate, and removal is keyed by
		/// that delegate.
		/// </summary>
		[DispId(26)]
		public void Add_DataSourceChanged(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("DataSourceChanged", this._AccessDataSourceDesigner, DelphiObject, ADelegate);
		}

		[DispId(27)]
		public void Remove_DataSourceChanged(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataSourceChanged", this._AccessDataSourceDesigner, ADelegate);
		}

		/// <summary>
		/// Same three-way subscription pattern as DataSourceChanged, keyed by the name
		/// SchemaRefreshed.
		/// </summary>
		[DispId(28)]
		public void Add_SchemaRefreshed(EventHandler Event) {
			if (Event != null) this._AccessDataSourceDesigner.SchemaRefreshed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SchemaRefreshed", this._AccessDataSourceDesigner, Event, delegate(object sender, global::System.EventArgs e) { Event(sender, e); });
		}

		[DispId(29)]
		public void Remove_SchemaRefreshed(EventHandler Event) {
			if (Event != null) this._AccessDataSourceDesigner.SchemaRefreshed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SchemaRefreshed", this._AccessDataSourceDesigner, Event, delegate(object sender, global::System.EventArgs e) { Event(sender, e); });
		}

		/// <summary>
		/// Pointer-pair registration for SchemaRefreshed; removal needs only the function pointer.
		/// </summary>
		[DispId(30)]
		public void Add_SchemaRefreshed(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("SchemaRefreshed", this._AccessDataSourceDesigner, DelphiObject, FunctionPointer);
		}

		[DispId(31)]
		public void Remove_SchemaRefreshed(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SchemaRefreshed", this._AccessDataSourceDesigner, FunctionPointer);
		}

		/// <summary>
		/// Delegate-based registration for SchemaRefreshed; removal is keyed by the same delegate.
		/// </summary>
		[DispId(32)]
		public void Add_SchemaRefreshed(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("SchemaRefreshed", this._AccessDataSourceDesigner, DelphiObject, ADelegate);
		}

		[DispId(33)]
		public void Remove_SchemaRefreshed(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("SchemaRefreshed", this._AccessDataSourceDesigner, ADelegate);
		}

		[DispId(34)]
		public void Configure() {
			this._AccessDataSourceDesigner.Configure();
		}

		[DispId(35)]
		public DesignerDataSourceView GetView(string viewName) {
			return this._AccessDataSourceDesigner.GetView(viewName);
		}

		[DispId(36)]
		public StringArray GetViewNames() {
			return this._AccessDataSourceDesigner.GetViewNames();
		}

		[DispId(37)]
		public void RefreshSchema(bool preferSilent) {
			this._AccessDataSourceDesigner.RefreshSchema(preferSilent);
		}

		[DispId(38)]
		public string GetDesignTimeHtml() {
			return this._AccessDataSourceDesigner.GetDesignTimeHtml();
		}

		/// <summary>
		/// Pairs with SuppressDataSourceEvents. Call Suppress before a batch of changes and Resume
		/// afterwards, so listeners see the change after the batch rather than once per step.
		/// </summary>
		[DispId(39)]
		public void ResumeDataSourceEvents() {
			this._AccessDataSourceDesigner.ResumeDataSourceEvents();
		}

		[DispId(40)]
		public void SuppressDataSourceEvents() {
			this._AccessDataSourceDesigner.SuppressDataSourceEvents();
		}

		[DispId(41)]
		public Rectangle GetBounds() {
			return this._AccessDataSourceDesigner.GetBounds();
		}

		[DispId(42)]
		public string GetDesignTimeHtml(DesignerRegionCollection regions) {
			return this._AccessDataSourceDesigner.GetDesignTimeHtml(regions);
		}

		[DispId(43)]
		public string GetEditableDesignerRegionContent(EditableDesignerRegion region) {
			return this._AccessDataSourceDesigner.GetEditableDesignerRegionContent(region);
		}

		[DispId(44)]
		public string GetPersistenceContent() {
			return this._AccessDataSourceDesigner.GetPersistenceContent();
		}

		/// <summary>
		/// The writer arrives as the library's interface type and is unwrapped to the framework
		/// interface before forwarding.
		/// </summary>
		[DispId(45)]
		public void Localize(IDesignTimeResourceWriter resourceWriter) {
			this._AccessDataSourceDesigner.Localize(ClrUtils.UnWrap<global::System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
		}

		[DispId(46)]
		public ViewRendering GetViewRendering() {
			return this._AccessDataSourceDesigner.GetViewRendering();
		}

		/// <summary>
		/// Binds the designer to a component. The library IComponent is unwrapped to the framework
		/// interface, and Component then reports that object, wrapped again.
		/// </summary>
		[DispId(47)]
		public void Initialize(IComponent component) {
			this._AccessDataSourceDesigner.Initialize(ClrUtils.UnWrap<global::System.ComponentModel.IComponent>(component));
		}

		[DispId(48)]
		public void Invalidate() {
			this._AccessDataSourceDesigner.Invalidate();
		}

		[DispId(49)]
		public void Invalidate(Rectangle rectangle) {
			this._AccessDataSourceDesigner.Invalidate(rectangle);
		}

		[DispId(50)]
		public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat) {
			this._AccessDataSourceDesigner.OnAutoFormatApplied(appliedAutoFormat);
		}

		/// <summary>
		/// Both OnComponentChanged overloads unwrap the sender, so the framework designer always
		/// receives the raw object whether the caller passed a plain object or a ClrObject.
		/// </summary>
		[DispId(51)]
		public void OnComponentChanged(object sender, ComponentChangedEventArgs ce) {
			this._AccessDataSourceDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), ce);
		}

		[DispId(52)]
		public void OnComponentChanged(ClrObject sender, ComponentChangedEventArgs ce) {
			this._AccessDataSourceDesigner.OnComponentChanged(ClrUtils.UnwrapObject(sender), ce);
		}

		/// <summary>
		/// The same unwrapping as OnComponentChanged, applied to the changing notification.
		/// </summary>
		[DispId(53)]
		public void OnComponentChanging(object sender, ComponentChangingEventArgs ce) {
			this._AccessDataSourceDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), ce);
		}

		[DispId(54)]
		public void OnComponentChanging(ClrObject sender, ComponentChangingEventArgs ce) {
			this._AccessDataSourceDesigner.OnComponentChanging(ClrUtils.UnwrapObject(sender), ce);
		}

		/// <summary>
		/// Both objects are unwrapped, so the framework records the pairing between raw objects,
		/// never between wrappers.
		/// </summary>
		[DispId(55)]
		public void RegisterClone(object original, object clone) {
			this._AccessDataSourceDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
		}

		[DispId(56)]
		public void RegisterClone(ClrObject original, ClrObject clone) {
			this._AccessDataSourceDesigner.RegisterClone(ClrUtils.UnwrapObject(original), ClrUtils.UnwrapObject(clone));
		}

		[DispId(57)]
		public void SetEditableDesignerRegionContent(EditableDesignerRegion region, string content) {
			this._AccessDataSourceDesigner.SetEditableDesignerRegionContent(region, content);
		}

		[DispId(58)]
		public void UpdateDesignTimeHtml() {
			this._AccessDataSourceDesigner.UpdateDesignTimeHtml();
		}

		[DispId(59)]
		public void OnSetParent() {
			this._AccessDataSourceDesigner.OnSetParent();
		}

		/// <summary>
		/// Disposes the wrapped designer itself. The wrapper keeps its reference, so later calls
		/// reach a disposed designer.
		/// </summary>
		[DispId(60)]
		public void Dispose() {
			this._AccessDataSourceDesigner.Dispose();
		}

		[DispId(61)]
		public void DoDefaultAction() {
			this._AccessDataSourceDesigner.DoDefaultAction();
		}

		/// <summary>
		/// InitializeExistingComponent and InitializeNewComponent both unwrap the library
		/// dictionary to the framework IDictionary before forwarding.
		/// </summary>
		[DispId(62)]
		public void InitializeExistingComponent(IDictionary defaultValues) {
			this._AccessDataSourceDesigner.InitializeExistingComponent(ClrUtils.UnWrap<global::System.Collections.IDictionary>(defaultValues));
		}

		[DispId(63)]
		public void InitializeNewComponent(IDictionary defaultValues) {
			this._AccessDataSourceDesigner.InitializeNewComponent(ClrUtils.UnWrap<global::System.Collections.IDictionary>(defaultValues));
		}

		/// <summary>
		/// The text describes the wrapped designer, not the wrapper.
		/// </summary>
		[DispId(64)]
		public override string ToString() {
			return this._AccessDataSourceDesigner.ToString();
		}

		/// <summary>
		/// Compares the wrapped designer with the unwrapped argument, so wrappers are compared by
		/// the designer they hold. Plain objects and ClrObject handles take the same route.
		/// </summary>
		[DispId(65)]
		public override bool Equals(object obj) {
			return this._AccessDataSourceDesigner.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(66)]
		public bool Equals(ClrObject obj) {
			return this._AccessDataSourceDesigner.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Forwarding the hash keeps it consistent with Equals, which also compares by the wrapped
		/// designer.
		/// </summary>
		[DispId(67)]
		public override int GetHashCode() {
			return this._AccessDataSourceDesigner.GetHashCode();
		}

		/// <summary>
		/// Each As* method wraps the same designer as another library type (a base-class view or an
		/// interface view). The designer is shared, not copied, so changes through a view show up
		/// here.
		/// </summary>
		[DispId(68)]
		public SqlDataSourceDesigner AsSqlDataSourceDesigner() {
			return ClrUtils.Wrap<SqlDataSourceDesigner>(this._AccessDataSourceDesigner);
		}

		[DispId(69)]
		public ITreeDesigner AsITreeDesigner() {
			return ClrUtils.Wrap<ITreeDesigner>(this._AccessDataSourceDesigner);
		}

		[DispId(70)]
		public IDesigner AsIDesigner() {
			return ClrUtils.Wrap<IDesigner>(this._AccessDataSourceDesigner);
		}

		[DispId(71)]
		public IDisposable AsIDisposable() {
			return ClrUtils.Wrap<IDisposable>(this._AccessDataSourceDesigner);
		}

		[DispId(72)]
		public IDesignerFilter AsIDesignerFilter() {
			return ClrUtils.Wrap<IDesignerFilter>(this._AccessDataSourceDesigner);
		}

		[DispId(73)]
		public IComponentInitializer AsIComponentInitializer() {
			return ClrUtils.Wrap<IComponentInitializer>(this._AccessDataSourceDesigner);
		}

		[DispId(74)]
		public IDataSourceDesigner AsIDataSourceDesigner() {
			return ClrUtils.Wrap<IDataSourceDesigner>(this._AccessDataSourceDesigner);
		}

		/// <summary>
		/// This hides Object.GetType with new rather than overriding it. A caller holding this
		/// wrapper through an object-typed reference still gets the wrapper's own type from
		/// Object.GetType.
		/// </summary>
		[DispId(75)]
		public new Type GetType() {
			return this._AccessDataSourceDesigner.GetType();
		}

		/// <summary>
		/// base.GetType() returns the runtime type of this wrapper class, not of the designer it
		/// holds.
		/// </summary>
		[DispId(76)]
		public Type GetWrappedType() {
			return base.GetType();
		}

		/// <summary>
		/// Returns the same reference as the implicit conversion to the framework type. The wrapper
		/// exists here, so there is no null case to handle.
		/// </summary>
		[DispId(77)]
		public object Unwrap() {
			return this._AccessDataSourceDesigner;
		}

		[DispId(78)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(this._AccessDataSourceDesigner);
		}

		/// <summary>
		/// Same result as the implicit conversion to ClrObject, but without its null check.
		/// </summary>
		[DispId(79)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(this._AccessDataSourceDesigner);
		}
	} // class AccessDataSourceDesigner
} // namespace VallaRel.Web.UI.Design.WebControls
