/*
 * Wraps one System.Web.UI.WebControls.WizardStepBase control so it can be driven through
 * late-bound dispatch calls, with every property, method and event forwarding to the single
 * private instance captured at construction. Implicit conversions swap the wrapper with the raw
 * control or with a ClrObject handle, and the As* methods hand the same control to ClrUtils.Wrap
 * under other types. Events can be subscribed with a managed EventHandler, an object pointer plus
 * function pointer, or an object pointer plus Delegate, all routed through the shared
 * ClrEventCallbacks.Instance under the event's name and this control.
 */
#pragma warning disable 1591

namespace VallaRel.Web.UI.WebControls
{
	/// <summary>
	/// Implements VallaRel.IClrObject, whose Unwrap, AsPointer and AsClrObject members near the end
	/// give callers the held control back. Members carry DispId attributes numbered 0 to 113
	/// without gaps in declaration order; late-bound callers that resolve members by dispatch ID
	/// depend on these numbers, so inserting or reordering members means renumbering everything
	/// after the change.
	/// </summary>
	public class WizardStepBase : VallaRel.IClrObject
	{

		/// <summary>
		/// The only state is the wrapped control. It is assigned once by the constructor and never
		/// reassigned, so reads and writes through this wrapper act on that control's live values.
		/// Nothing checks it for null; a wrapper built around null throws NullReferenceException
		/// from any member that touches it.
		/// </summary>
		private global::System.Web.UI.WebControls.WizardStepBase _WizardStepBase;

		public WizardStepBase(global::System.Web.UI.WebControls.WizardStepBase wizardStepBase)
		{
			// Stored as given: no null check and no cloning.
			_WizardStepBase = wizardStepBase;
		}

		/// <summary>
		/// Takes the View wrapper, extracts the underlying object as a WizardStepBase through
		/// ClrUtils.UnWrap, and chains to the first constructor, so the result forwards to whatever
		/// object UnWrap returns.
		/// </summary>
		public WizardStepBase(global::VallaRel.Web.UI.WebControls.View view)
			: this(VallaRel.Common.ClrUtils.UnWrap<global::System.Web.UI.WebControls.WizardStepBase>(view))
		{
		}

		public static implicit operator WizardStepBase(global::System.Web.UI.WebControls.WizardStepBase wizardStepBase) {
			// Null maps to null rather than to a wrapper around null, so a null test on the
			// converted value still works. Each conversion allocates a new wrapper, so converting
			// the same control twice gives two distinct wrapper objects over one control.
			return wizardStepBase != null ? new WizardStepBase(wizardStepBase) : null;
		}
		public static implicit operator global::System.Web.UI.WebControls.WizardStepBase(WizardStepBase wizardStepBase) {
			// Hands back the held instance itself; a null wrapper converts to null.
			return wizardStepBase == null ? null : wizardStepBase._WizardStepBase;
		}

		public static implicit operator WizardStepBase(VallaRel.ClrObject rObject) {
			// The unwrapped object goes through an explicit cast, so a handle holding a non-null
			// object of some other type throws InvalidCastException here instead of producing a
			// wrapper.
			return rObject != null
				? new WizardStepBase((global::System.Web.UI.WebControls.WizardStepBase)VallaRel.Common.ClrUtils.UnwrapObject(rObject))
				: null;
		}

		public static implicit operator VallaRel.ClrObject(WizardStepBase wizardStepBase) {
			// The handle is made from the held control, not from this wrapper object; null maps to
			// null.
			return wizardStepBase != null ? VallaRel.Common.ClrUtils.AsClrObject(wizardStepBase._WizardStepBase) : null;
		}

		/// <summary>
		/// Properties from here through DispId 26 forward get and set straight to the wrapped
		/// control with no caching or validation, so values written here are visible to any other
		/// code holding the same control, and exceptions the control throws reach the caller as
		/// they are.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(0)]
		public bool AllowReturn {
			get { return _WizardStepBase.AllowReturn; }
			set { _WizardStepBase.AllowReturn = value; }
		}

		[global::System.Runtime.InteropServices.DispId(1)]
		public bool EnableTheming {
			get { return _WizardStepBase.EnableTheming; }
			set { _WizardStepBase.EnableTheming = value; }
		}

		[global::System.Runtime.InteropServices.DispId(2)]
		public string ID {
			// Setting ID changes the control's identity within its naming container, which feeds
			// the values read back through ClientID and UniqueID below.
			get { return _WizardStepBase.ID; }
			set { _WizardStepBase.ID = value; }
		}

		[global::System.Runtime.InteropServices.DispId(3)]
		public string Name {
			// Read-only through this wrapper: no setter is exposed.
			get { return _WizardStepBase.Name; }
		}

		[global::System.Runtime.InteropServices.DispId(4)]
		public global::System.Web.UI.WebControls.WizardStepType StepType {
			get { return _WizardStepBase.StepType; }
			set { _WizardStepBase.StepType = value; }
		}

		[global::System.Runtime.InteropServices.DispId(5)]
		public string Title {
			get { return _WizardStepBase.Title; }
			set { _WizardStepBase.Title = value; }
		}

		[global::System.Runtime.InteropServices.DispId(6)]
		public Wizard Wizard {
			// Wizard, NamingContainer, BindingContainer and the other control-typed getters return
			// the underlying value without calling ClrUtils.Wrap; any change to the declared type
			// happens by implicit conversion on return, unlike Site below.
			get { return _WizardStepBase.Wizard; }
		}

		[global::System.Runtime.InteropServices.DispId(7)]
		public bool Visible {
			get { return _WizardStepBase.Visible; }
			set { _WizardStepBase.Visible = value; }
		}

		[global::System.Runtime.InteropServices.DispId(8)]
		public global::System.Web.UI.ClientIDMode ClientIDMode {
			get { return _WizardStepBase.ClientIDMode; }
			set { _WizardStepBase.ClientIDMode = value; }
		}

		[global::System.Runtime.InteropServices.DispId(9)]
		public string ClientID {
			// Read-only and derived by the control from ID, ClientIDMode and its naming
			// containers, so it can change after either of those is set.
			get { return _WizardStepBase.ClientID; }
		}

		[global::System.Runtime.InteropServices.DispId(10)]
		public string SkinID {
			get { return _WizardStepBase.SkinID; }
			set { _WizardStepBase.SkinID = value; }
		}

		[global::System.Runtime.InteropServices.DispId(11)]
		public bool EnableViewState {
			get { return _WizardStepBase.EnableViewState; }
			set { _WizardStepBase.EnableViewState = value; }
		}

		[global::System.Runtime.InteropServices.DispId(12)]
		public global::System.Web.UI.ViewStateMode ViewStateMode {
			get { return _WizardStepBase.ViewStateMode; }
			set { _WizardStepBase.ViewStateMode = value; }
		}

		[global::System.Runtime.InteropServices.DispId(13)]
		public Control NamingContainer {
			get { return _WizardStepBase.NamingContainer; }
		}

		[global::System.Runtime.InteropServices.DispId(14)]
		public Control BindingContainer {
			get { return _WizardStepBase.BindingContainer; }
		}

		[global::System.Runtime.InteropServices.DispId(15)]
		public Control DataItemContainer {
			get { return _WizardStepBase.DataItemContainer; }
		}

		[global::System.Runtime.InteropServices.DispId(16)]
		public Control DataKeysContainer {
			get { return _WizardStepBase.DataKeysContainer; }
		}

		[global::System.Runtime.InteropServices.DispId(17)]
		public Page Page {
			get { return _WizardStepBase.Page; }
			// The setter passes the value straight through as well; any conversion from the
			// declared Page type to the control's own page type is implicit.
			set { _WizardStepBase.Page = value; }
		}

		[global::System.Runtime.InteropServices.DispId(18)]
		public Version RenderingCompatibility {
			get { return _WizardStepBase.RenderingCompatibility; }
			set { _WizardStepBase.RenderingCompatibility = value; }
		}

		[global::System.Runtime.InteropServices.DispId(19)]
		public TemplateControl TemplateControl {
			get { return _WizardStepBase.TemplateControl; }
			set { _WizardStepBase.TemplateControl = value; }
		}

		[global::System.Runtime.InteropServices.DispId(20)]
		public Control Parent {
			get { return _WizardStepBase.Parent; }
		}

		[global::System.Runtime.InteropServices.DispId(21)]
		public string TemplateSourceDirectory {
			get { return _WizardStepBase.TemplateSourceDirectory; }
		}

		[global::System.Runtime.InteropServices.DispId(22)]
		public string AppRelativeTemplateSourceDirectory {
			get { return _WizardStepBase.AppRelativeTemplateSourceDirectory; }
			set { _WizardStepBase.AppRelativeTemplateSourceDirectory = value; }
		}

		[global::System.Runtime.InteropServices.DispId(23)]
		public VallaRel.ComponentModel.ISite Site {
			// Site is the one property here that converts explicitly both ways: the getter wraps
			// the control's System.ComponentModel.ISite as the VallaRel ISite type, and the setter
			// unwraps the incoming value back to the System interface before assigning it.
			get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_WizardStepBase.Site); }
			set { _WizardStepBase.Site = VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.ISite>(value); }
		}

		[global::System.Runtime.InteropServices.DispId(24)]
		public string UniqueID {
			// Read-only; like ClientID it is computed by the control from its ID and the chain of
			// naming containers.
			get { return _WizardStepBase.UniqueID; }
		}

		[global::System.Runtime.InteropServices.DispId(25)]
		public ControlCollection Controls {
			get { return _WizardStepBase.Controls; }
		}

		[global::System.Runtime.InteropServices.DispId(26)]
		public global::System.Web.UI.ValidateRequestMode ValidateRequestMode {
			get { return _WizardStepBase.ValidateRequestMode; }
			set { _WizardStepBase.ValidateRequestMode = value; }
		}


		[global::System.Runtime.InteropServices.DispId(27)]
		public void Add_Activate(EventHandler Event)
		{
		// A null handler is ignored. Otherwise a lambda forwarding sender and e to Event goes to
		// ClrEventCallbacks.Instance.KeepHandler under the name "Activate" with this control and
		// Event, and the delegate KeepHandler returns is what gets attached to the control's
		// Activate event. Every managed Add_ method below follows this pattern.
		if (Event != null)
		{
			_WizardStepBase.Activate += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Activate", _WizardStepBase, Event, (sender, e) => {
				Event(sender, e);
			});
		}
		}

		[global::System.Runtime.InteropServices.DispId(28)]
		public void Remove_Activate(EventHandler Event)
		{
		if (Event != null)
		{
			// The lambda built here is a new delegate, not the one created in Add_Activate, so the
			// delegate removed by -= is whatever TakeHandler returns for "Activate", this control
			// and Event. A null Event is ignored.
			_WizardStepBase.Activate -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Activate", _WizardStepBase, Event, (sender, e) => {
				Event(sender, e);
			});
		}
		}

		[global::System.Runtime.InteropServices.DispId(29)]
		public void Add_Activate(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer)
		{
			// Registers the object pointer and function pointer with ClrEventCallbacks under
			// "Activate" for this control. Nothing is attached to the control's event in this
			// class itself, and neither pointer is checked for zero here.
			ClrEventCallbacks.Instance.RegisterEventCallBack(
				"Activate",
				_WizardStepBase,
				DelphiObject,
				FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(30)]
		public void Remove_Activate(global::System.IntPtr FunctionPointer)
		{
			// Takes only the function pointer, not the object pointer given to the pointer
			// overload of Add_Activate; the name "Activate" and this control are passed alongside
			// it.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack(
				"Activate",
				_WizardStepBase,
				FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(31)]
		public void Add_Activate(global::System.IntPtr DelphiObject, global::System.Delegate ADelegate)
		{
			// Same registration as the pointer overload, with a Delegate in place of a function
			// pointer; the matching call is the Delegate overload of Remove_Activate.
			ClrEventCallbacks.Instance.RegisterEventCallBack(
				"Activate",
				_WizardStepBase,
				DelphiObject,
				ADelegate);
		}

		[global::System.Runtime.InteropServices.DispId(32)]
		public void Remove_Activate(global::System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack(
				"Activate",
				_WizardStepBase,
				ADelegate);
		}

		/// <summary>
		/// Deactivate, Disposed, DataBinding, Init, Load, PreRender and Unload each repeat the six
		/// Activate methods, differing only in the event and the name string given to
		/// ClrEventCallbacks. Add and Remove for one event must pass the same string; a mismatch
		/// would register under one name and unregister under another.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(33)]
		public void Add_Deactivate(EventHandler Event)
		{
		if (Event != null)
		{
			_WizardStepBase.Deactivate += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Deactivate", _WizardStepBase, Event, (sender, e) => {
				Event(sender, e);
			});
		}
		}

		[global::System.Runtime.InteropServices.DispId(34)]
		public void Remove_Deactivate(EventHandler Event)
		{
		if (Event != null)
		{
			_WizardStepBase.Deactivate -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Deactivate", _WizardStepBase, Event, (sender, e) => {
				Event(sender, e);
			});
		}
		}

		[global::System.Runtime.InteropServices.DispId(35)]
		public void Add_Deactivate(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack(
				"Deactivate",
				_WizardStepBase,
				DelphiObject,
				FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(36)]
		public void Remove_Deactivate(global::System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack(
				"Deactivate",
				_WizardStepBase,
				FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(37)]
		public void Add_Deactivate(global::System.IntPtr DelphiObject, global::System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack(
				"Deactivate",
				_WizardStepBase,
				DelphiObject,
				ADelegate);
		}

		[global::System.Runtime.InteropServices.DispId(38)]
		public void Remove_Deactivate(global::System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack(
				"Deactivate",
				_WizardStepBase,
				ADelegate);
		}

		[global::System.Runtime.InteropServices.DispId(39)]
		public void Add_Disposed(EventHandler Event)
		{
		if (Event != null)
		{
			// Disposed handlers stay registered with ClrEventCallbacks until Remove_Disposed is
			// called; Dispose on this wrapper does not unregister anything.
			_WizardStepBase.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _WizardStepBase, Event, (sender, e) => {
				Event(sender, e);
			});
		}
		}

		[global::System.Runtime.InteropServices.DispId(40)]
		public void Remove_Disposed(EventHandler Event)
		{
		if (Event != null)
		{
			_WizardStepBase.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _WizardStepBase, Event, (sender, e) => {
				Event(sender, e);
			});
		}
		}

		[global::System.Runtime.InteropServices.DispId(41)]
		public void Add_Disposed(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack(
				"Disposed",
				_WizardStepBase,
				DelphiObject,
				FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(42)]
		public void Remove_Disposed(global::System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack(
				"Disposed",
				_WizardStepBase,
				FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(43)]
		public void Add_Disposed(global::System.IntPtr DelphiObject, global::System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack(
				"Disposed",
				_WizardStepBase,
				DelphiObject,
				ADelegate);
		}

		[global::System.Runtime.InteropServices.DispId(44)]
		public void Remove_Disposed(global::System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack(
				"Disposed",
				_WizardStepBase,
				ADelegate);
		}

		[global::System.Runtime.InteropServices.DispId(45)]
		public void Add_DataBinding(EventHandler Event)
		{
		if (Event != null)
		{
			// The control raises DataBinding while data binding runs, including a DataBind called
			// through this wrapper at DispId 80.
			_WizardStepBase.DataBinding += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DataBinding", _WizardStepBase, Event, (sender, e) => {
				Event(sender, e);
			});
		}
		}

		[global::System.Runtime.InteropServices.DispId(46)]
		public void Remove_DataBinding(EventHandler Event)
		{
		if (Event != null)
		{
			_WizardStepBase.DataBinding -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DataBinding", _WizardStepBase, Event, (sender, e) => {
				Event(sender, e);
			});
		}
		}

		[global::System.Runtime.InteropServices.DispId(47)]
		public void Add_DataBinding(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack(
				"DataBinding",
				_WizardStepBase,
				DelphiObject,
				FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(48)]
		public void Remove_DataBinding(global::System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack(
				"DataBinding",
				_WizardStepBase,
				FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(49)]
		public void Add_DataBinding(global::System.IntPtr DelphiObject, global::System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack(
				"DataBinding",
				_WizardStepBase,
				DelphiObject,
				ADelegate);
		}

		[global::System.Runtime.InteropServices.DispId(50)]
		public void Remove_DataBinding(global::System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack(
				"DataBinding",
				_WizardStepBase,
				ADelegate);
		}

		[global::System.Runtime.InteropServices.DispId(51)]
		public void Add_Init(EventHandler Event)
		{
		if (Event != null)
		{
			// Init, Load, PreRender and Unload follow the page lifecycle in that order, so a
			// handler must be added before the page reaches a stage to run for that stage in the
			// current request.
			_WizardStepBase.Init += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Init", _WizardStepBase, Event, (sender, e) => {
				Event(sender, e);
			});
		}
		}

		[global::System.Runtime.InteropServices.DispId(52)]
		public void Remove_Init(EventHandler Event)
		{
		if (Event != null)
		{
			_WizardStepBase.Init -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Init", _WizardStepBase, Event, (sender, e) => {
				Event(sender, e);
			});
		}
		}

		[global::System.Runtime.InteropServices.DispId(53)]
		public void Add_Init(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack(
				"Init",
				_WizardStepBase,
				DelphiObject,
				FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(54)]
		public void Remove_Init(global::System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack(
				"Init",
				_WizardStepBase,
				FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(55)]
		public void Add_Init(global::System.IntPtr DelphiObject, global::System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack(
				"Init",
				_WizardStepBase,
				DelphiObject,
				ADelegate);
		}

		[global::System.Runtime.InteropServices.DispId(56)]
		public void Remove_Init(global::System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack(
				"Init",
				_WizardStepBase,
				ADelegate);
		}

		[global::System.Runtime.InteropServices.DispId(57)]
		public void Add_Load(EventHandler Event)
		{
		if (Event != null)
		{
			_WizardStepBase.Load += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Load", _WizardStepBase, Event, (sender, e) => {
				Event(sender, e);
			});
		}
		}

		[global::System.Runtime.InteropServices.DispId(58)]
		public void Remove_Load(EventHandler Event)
		{
		if (Event != null)
		{
			_WizardStepBase.Load -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Load", _WizardStepBase, Event, (sender, e) => {
				Event(sender, e);
			});
		}
		}

		[global::System.Runtime.InteropServices.DispId(59)]
		public void Add_Load(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack(
				"Load",
				_WizardStepBase,
				DelphiObject,
				FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(60)]
		public void Remove_Load(global::System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack(
				"Load",
				_WizardStepBase,
				FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(61)]
		public void Add_Load(global::System.IntPtr DelphiObject, global::System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack(
				"Load",
				_WizardStepBase,
				DelphiObject,
				ADelegate);
		}

		[global::System.Runtime.InteropServices.DispId(62)]
		public void Remove_Load(global::System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack(
				"Load",
				_WizardStepBase,
				ADelegate);
		}

		[global::System.Runtime.InteropServices.DispId(63)]
		public void Add_PreRender(EventHandler Event)
		{
		if (Event != null)
		{
			_WizardStepBase.PreRender += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PreRender", _WizardStepBase, Event, (sender, e) => {
				Event(sender, e);
			});
		}
		}

		[global::System.Runtime.InteropServices.DispId(64)]
		public void Remove_PreRender(EventHandler Event)
		{
		if (Event != null)
		{
			_WizardStepBase.PreRender -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PreRender", _WizardStepBase, Event, (sender, e) => {
				Event(sender, e);
			});
		}
		}

		[global::System.Runtime.InteropServices.DispId(65)]
		public void Add_PreRender(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack(
				"PreRender",
				_WizardStepBase,
				DelphiObject,
				FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(66)]
		public void Remove_PreRender(global::System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack(
				"PreRender",
				_WizardStepBase,
				FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(67)]
		public void Add_PreRender(global::System.IntPtr DelphiObject, global::System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack(
				"PreRender",
				_WizardStepBase,
				DelphiObject,
				ADelegate);
		}

		[global::System.Runtime.InteropServices.DispId(68)]
		public void Remove_PreRender(global::System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack(
				"PreRender",
				_WizardStepBase,
				ADelegate);
		}

		[global::System.Runtime.InteropServices.DispId(69)]
		public void Add_Unload(EventHandler Event)
		{
		if (Event != null)
		{
			_WizardStepBase.Unload += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Unload", _WizardStepBase, Event, (sender, e) => {
				Event(sender, e);
			});
		}
		}

		[global::System.Runtime.InteropServices.DispId(70)]
		public void Remove_Unload(EventHandler Event)
		{
		if (Event != null)
		{
			_WizardStepBase.Unload -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Unload", _WizardStepBase, Event, (sender, e) => {
				Event(sender, e);
			});
		}
		}

		[global::System.Runtime.InteropServices.DispId(71)]
		public void Add_Unload(global::System.IntPtr DelphiObject, global::System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack(
				"Unload",
				_WizardStepBase,
				DelphiObject,
				FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(72)]
		public void Remove_Unload(global::System.IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack(
				"Unload",
				_WizardStepBase,
				FunctionPointer);
		}

		[global::System.Runtime.InteropServices.DispId(73)]
		public void Add_Unload(global::System.IntPtr DelphiObject, global::System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack(
				"Unload",
				_WizardStepBase,
				DelphiObject,
				ADelegate);
		}

		[global::System.Runtime.InteropServices.DispId(74)]
		public void Remove_Unload(global::System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack(
				"Unload",
				_WizardStepBase,
				ADelegate);
		}

		[global::System.Runtime.InteropServices.DispId(75)]
		public void SetTraceData(object traceDataKey, object traceDataValue)
		{
			// Both arguments pass through ClrUtils.UnwrapObject, so the control receives whatever
			// UnwrapObject yields for each value rather than the wrapper objects themselves.
			_WizardStepBase.SetTraceData(
				VallaRel.Common.ClrUtils.UnwrapObject(traceDataKey),
				VallaRel.Common.ClrUtils.UnwrapObject(traceDataValue));
		}

		[global::System.Runtime.InteropServices.DispId(76)]
		public void SetTraceData(global::VallaRel.ClrObject traceDataKey, global::VallaRel.ClrObject traceDataValue)
		{
			// Chosen at compile time only when both arguments are typed as ClrObject; for example,
			// SetTraceData(handle, "k") binds to the object overload because "k" is not a
			// ClrObject. Both paths unwrap the same way.
			_WizardStepBase.SetTraceData(
				VallaRel.Common.ClrUtils.UnwrapObject(traceDataKey),
				VallaRel.Common.ClrUtils.UnwrapObject(traceDataValue));
		}

		[global::System.Runtime.InteropServices.DispId(77)]
		public void SetTraceData(object tracedObject, object traceDataKey, object traceDataValue)
		{
			// The three-argument form names the traced object explicitly instead of tracing this
			// control; all three values are unwrapped before the call.
			_WizardStepBase.SetTraceData(
				VallaRel.Common.ClrUtils.UnwrapObject(tracedObject),
				VallaRel.Common.ClrUtils.UnwrapObject(traceDataKey),
				VallaRel.Common.ClrUtils.UnwrapObject(traceDataValue));
		}

		[global::System.Runtime.InteropServices.DispId(78)]
		public void SetTraceData(global::VallaRel.ClrObject tracedObject, global::VallaRel.ClrObject traceDataKey, global::VallaRel.ClrObject traceDataValue)
		{
			_WizardStepBase.SetTraceData(
				VallaRel.Common.ClrUtils.UnwrapObject(tracedObject),
				VallaRel.Common.ClrUtils.UnwrapObject(traceDataKey),
				VallaRel.Common.ClrUtils.UnwrapObject(traceDataValue));
		}

		[global::System.Runtime.InteropServices.DispId(79)]
		public void ApplyStyleSheetSkin(Page page)
		{
			_WizardStepBase.ApplyStyleSheetSkin(page);
		}

		[global::System.Runtime.InteropServices.DispId(80)]
		public void DataBind()
		{
			// The control raises DataBinding inside this call, so handlers added through
			// Add_DataBinding run before it returns.
			_WizardStepBase.DataBind();
		}

		[global::System.Runtime.InteropServices.DispId(81)]
		public void Focus()
		{
			_WizardStepBase.Focus();
		}

		[global::System.Runtime.InteropServices.DispId(82)]
		public void RenderControl(HtmlTextWriter writer)
		{
			_WizardStepBase.RenderControl(writer);
		}

		[global::System.Runtime.InteropServices.DispId(83)]
		public void Dispose()
		{
			// Disposes the wrapped control, which raises its Disposed event; the wrapper keeps its
			// reference, so later calls reach a disposed control.
			_WizardStepBase.Dispose();
		}

		[global::System.Runtime.InteropServices.DispId(84)]
		public string ResolveUrl(string relativeUrl)
		{
			// A leading "~" resolves against the application root; for an application at "/shop",
			// "~/img/a.png" becomes "/shop/img/a.png".
			return _WizardStepBase.ResolveUrl(relativeUrl);
		}

		[global::System.Runtime.InteropServices.DispId(85)]
		public string ResolveClientUrl(string relativeUrl)
		{
			// Unlike ResolveUrl, the result is made relative to the current request path rather
			// than rooted at the server.
			return _WizardStepBase.ResolveClientUrl(relativeUrl);
		}

		[global::System.Runtime.InteropServices.DispId(86)]
		public Control FindControl(string id)
		{
			// Searches the control's naming container for id; when nothing matches, the control
			// returns null.
			return _WizardStepBase.FindControl(id);
		}

		[global::System.Runtime.InteropServices.DispId(87)]
		public bool HasControls()
		{
			return _WizardStepBase.HasControls();
		}

		[global::System.Runtime.InteropServices.DispId(88)]
		public void SetRenderMethodDelegate(RenderMethod renderMethod)
		{
			// Installs a lambda that forwards output and container to renderMethod, converting
			// them implicitly to the parameter types renderMethod declares. renderMethod is
			// captured, not checked: a null one is accepted here and fails only when rendering
			// invokes the lambda.
			_WizardStepBase.SetRenderMethodDelegate(
				(output, container) => {
					renderMethod(output, container);
				});
		}

		[global::System.Runtime.InteropServices.DispId(89)]
		public string GetRouteUrl(object routeParameters)
		{
			// The six GetRouteUrl overloads split on whether a route name is given and on how
			// parameters arrive: plain object and ClrObject values go through
			// ClrUtils.UnwrapObject first, while a RouteValueDictionary is passed on without
			// unwrapping.
			return _WizardStepBase.GetRouteUrl(VallaRel.Common.ClrUtils.UnwrapObject(routeParameters));
		}

		[global::System.Runtime.InteropServices.DispId(90)]
		public string GetRouteUrl(VallaRel.ClrObject routeParameters)
		{
			return _WizardStepBase.GetRouteUrl(VallaRel.Common.ClrUtils.UnwrapObject(routeParameters));
		}

		[global::System.Runtime.InteropServices.DispId(91)]
		public string GetRouteUrl(string routeName, object routeParameters)
		{
			return _WizardStepBase.GetRouteUrl(routeName, VallaRel.Common.ClrUtils.UnwrapObject(routeParameters));
		}

		[global::System.Runtime.InteropServices.DispId(92)]
		public string GetRouteUrl(string routeName, VallaRel.ClrObject routeParameters)
		{
			return _WizardStepBase.GetRouteUrl(routeName, VallaRel.Common.ClrUtils.UnwrapObject(routeParameters));
		}

		[global::System.Runtime.InteropServices.DispId(93)]
		public string GetRouteUrl(VallaRel.Web.Routing.RouteValueDictionary routeParameters)
		{
			// No unwrapping here; any conversion from the declared dictionary type is implicit.
			return _WizardStepBase.GetRouteUrl(routeParameters);
		}

		[global::System.Runtime.InteropServices.DispId(94)]
		public string GetRouteUrl(string routeName, VallaRel.Web.Routing.RouteValueDictionary routeParameters)
		{
			return _WizardStepBase.GetRouteUrl(routeName, routeParameters);
		}

		[global::System.Runtime.InteropServices.DispId(95)]
		public string GetUniqueIDRelativeTo(Control control)
		{
			return _WizardStepBase.GetUniqueIDRelativeTo(control);
		}

		[global::System.Runtime.InteropServices.DispId(96)]
		public override string ToString()
		{
			// Reports the wrapped control's string, not the wrapper's type name.
			return _WizardStepBase.ToString();
		}

		[global::System.Runtime.InteropServices.DispId(97)]
		public override bool Equals(object obj)
		{
			// obj is unwrapped before the comparison, so the test runs between the held control
			// and whatever UnwrapObject yields for obj, not between this wrapper and obj.
			return _WizardStepBase.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[global::System.Runtime.InteropServices.DispId(98)]
		public bool Equals(global::VallaRel.ClrObject obj)
		{
			return _WizardStepBase.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[global::System.Runtime.InteropServices.DispId(99)]
		public override int GetHashCode()
		{
			// Taken from the held control, to match Equals: two wrappers around one control c both
			// return c.GetHashCode().
			return _WizardStepBase.GetHashCode();
		}

		[global::System.Runtime.InteropServices.DispId(100)]
		public global::VallaRel.Web.UI.WebControls.View AsView()
		{
			// Each As* method passes the held control, not this wrapper, to ClrUtils.Wrap with the
			// requested target type: View, IComponent, IDisposable or one of the ASP.NET accessor
			// interfaces.
			return VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Web.UI.WebControls.View>(_WizardStepBase);
		}

		[global::System.Runtime.InteropServices.DispId(101)]
		public global::VallaRel.ComponentModel.IComponent AsIComponent()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_WizardStepBase);
		}

		[global::System.Runtime.InteropServices.DispId(102)]
		public global::System.IDisposable AsIDisposable()
		{
			return VallaRel.Common.ClrUtils.Wrap<global::System.IDisposable>(_WizardStepBase);
		}

		[global::System.Runtime.InteropServices.DispId(103)]
		public global::System.Web.UI.IParserAccessor AsIParserAccessor()
		{
			return VallaRel.Common.ClrUtils.Wrap<global::System.Web.UI.IParserAccessor>(_WizardStepBase);
		}

		[global::System.Runtime.InteropServices.DispId(104)]
		public global::System.Web.UI.IUrlResolutionService AsIUrlResolutionService()
		{
			return VallaRel.Common.ClrUtils.Wrap<global::System.Web.UI.IUrlResolutionService>(_WizardStepBase);
		}

		[global::System.Runtime.InteropServices.DispId(105)]
		public global::System.Web.UI.IDataBindingsAccessor AsIDataBindingsAccessor()
		{
			return VallaRel.Common.ClrUtils.Wrap<global::System.Web.UI.IDataBindingsAccessor>(_WizardStepBase);
		}

		[global::System.Runtime.InteropServices.DispId(106)]
		public global::System.Web.UI.IControlBuilderAccessor AsIControlBuilderAccessor()
		{
			return VallaRel.Common.ClrUtils.Wrap<global::System.Web.UI.IControlBuilderAccessor>(_WizardStepBase);
		}

		[global::System.Runtime.InteropServices.DispId(107)]
		public global::System.Web.UI.IControlDesignerAccessor AsIControlDesignerAccessor()
		{
			return VallaRel.Common.ClrUtils.Wrap<global::System.Web.UI.IControlDesignerAccessor>(_WizardStepBase);
		}

		[global::System.Runtime.InteropServices.DispId(108)]
		public global::System.Web.UI.IExpressionsAccessor AsIExpressionsAccessor()
		{
			return VallaRel.Common.ClrUtils.Wrap<global::System.Web.UI.IExpressionsAccessor>(_WizardStepBase);
		}

		[global::System.Runtime.InteropServices.DispId(109)]
		public new VallaRel.Type GetType()
		{
			// Declared with new, so it hides rather than overrides object.GetType: calls through a
			// variable of this class return the wrapped control's type converted to VallaRel.Type,
			// while calls through an object-typed variable still report the wrapper's own
			// System.Type.
			return _WizardStepBase.GetType();
		}

		[global::System.Runtime.InteropServices.DispId(110)]
		public global::System.Type GetWrappedType()
		{
			return base.GetType();
		}
		[global::System.Runtime.InteropServices.DispId(111)]
		public object Unwrap()
		{
			// Returns the held control itself, the same instance the implicit conversion to the
			// raw WizardStepBase returns.
			return _WizardStepBase;
		}

		[global::System.Runtime.InteropServices.DispId(112)]
		public VallaRel.IntPtr AsPointer()
		{
			// The pointer is made from the held control, not from this wrapper.
			return VallaRel.Common.ClrUtils.AsPointer(_WizardStepBase);
		}

		[global::System.Runtime.InteropServices.DispId(113)]
		public VallaRel.ClrObject AsClrObject()
		{
			// Same result as the implicit conversion to ClrObject, minus its null branch, which
			// cannot apply to an instance method's own receiver.
			return VallaRel.Common.ClrUtils.AsClrObject(_WizardStepBase);
		}
	}
}
#pragma warning restore 1591
