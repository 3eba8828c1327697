using System;
using System.Runtime.InteropServices;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace VallaRel.Web.UI.HtmlControls {

	/// <summary>
	/// Wraps the <code>HtmlControl</code> class and its methods.
	/// </summary>
	public class HtmlControl : IClrObject {

		/// <summary>
		/// Static so that every wrapper of the same native control shares one table, since the
		/// conversion operators create a new wrapper on each call. Keys are weak: the per-control
		/// dictionary lives only as long as the native control, so cached wrappers do not keep the
		/// control alive.
		/// </summary>
		private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<System.Web.UI.HtmlControls.HtmlControl, System.Collections.Generic.Dictionary<System.Tuple<string, EventHandler>, System.EventHandler>> _EventHandlers = new System.Runtime.CompilerServices.ConditionalWeakTable<System.Web.UI.HtmlControls.HtmlControl, System.Collections.Generic.Dictionary<System.Tuple<string, EventHandler>, System.EventHandler>>();

		private readonly System.Web.UI.HtmlControls.HtmlControl _HtmlControl;

		/// <summary>
		/// No null check. A wrapper built on null throws NullReferenceException from every member.
		/// The implicit operators below turn null into null instead of wrapping it.
		/// </summary>
		public HtmlControl(System.Web.UI.HtmlControls.HtmlControl htmlControl)	{
			_HtmlControl = htmlControl;
		}

		public HtmlControl(Control control) : this(Common.ClrUtils.UnWrap<System.Web.UI.HtmlControls.HtmlControl>(control)) {
		}
		
		/// <summary>
		/// Each conversion allocates a fresh wrapper, so two wrappers of one control are never the
		/// same reference. Equals and GetHashCode forward to the native control to compensate.
		/// </summary>
		public static implicit operator HtmlControl(System.Web.UI.HtmlControls.HtmlControl htmlControl) {
			return htmlControl == null ? null : new HtmlControl(htmlControl);
		}
		
		public static implicit operator System.Web.UI.HtmlControls.HtmlControl(HtmlControl htmlControl) {
			return htmlControl == null ? null : htmlControl._HtmlControl;
		}

		public static implicit operator HtmlControl(VallaRel.ClrObject rObject){
			// The direct cast throws InvalidCastException when the ClrObject holds something other
			// than an HtmlControl.
			return rObject == null ? null : new HtmlControl((System.Web.UI.HtmlControls.HtmlControl)Common.ClrUtils.UnwrapObject(rObject));
		}
		
		public static implicit operator VallaRel.ClrObject(HtmlControl htmlControl){
			return htmlControl == null ? null : VallaRel.Common.ClrUtils.AsClrObject(htmlControl._HtmlControl);
		}		

		private System.EventHandler WrapEventHandler(string eventName, EventHandler handler) {
			// Maps each (event name, wrapper-side handler) pair to one System.EventHandler, so
			// that Remove_* passes the same delegate instance that Add_* attached and the -=
			// actually detaches it. A null _HtmlControl makes this throw ArgumentNullException,
			// because ConditionalWeakTable rejects null keys.
			System.Collections.Generic.Dictionary<System.Tuple<string, EventHandler>, System.EventHandler> handlers = _EventHandlers.GetOrCreateValue(_HtmlControl);
			// Tuple equality compares the string and the delegate by value. A new delegate
			// instance over the same target and method therefore finds the wrapper created
			// earlier.
			System.Tuple<string, EventHandler> key = System.Tuple.Create(eventName, handler);
			// Dictionary is not thread-safe. Locking the per-control dictionary serialises only
			// callers working on the same control.
			lock (handlers) {
				System.EventHandler wrapper;
				// Entries are never removed here or by Remove_*. A later Add with the same handler
				// reuses the cached wrapper. Adding the same handler twice attaches that wrapper
				// twice, and it fires twice until it is removed twice.
				if (!handlers.TryGetValue(key, out wrapper)) {
					// The wrapper-side EventHandler is a different type from System.EventHandler
					// and cannot be attached directly. This adapter converts the arguments on each
					// raise. It captures handler, so the handler stays reachable as long as the
					// control is.
					wrapper = delegate(object sender, System.EventArgs e)	{
						handler(sender, (EventArgs) e);
					};
					handlers[key] = wrapper;
				}
				return wrapper;
			}
		}
		
		/// <summary>
		/// The DispId values are the COM dispatch identifiers the Delphi side calls by. Changing or
		/// reusing one breaks callers bound to the old number. Overloads each get their own id,
		/// because dispatch does not pick overloads by parameter type.
		/// </summary>
		[DispId(0)]
		/// <summary>
		/// Gets a collection of attribute name and value pairs for the server control tag.
		/// </summary>
		public AttributeCollection_Web Attributes {
			// The casts between native and wrapper types go through conversion operators declared
			// on the wrapper types. The same pattern is used in both directions on the properties
			// and methods below.
			get { return (AttributeCollection_Web) _HtmlControl.Attributes; }
		}
		
		[DispId(1)]
		/// <summary>
		/// Gets a collection of all cascading style sheet (CSS) properties for the specified server control.
		/// </summary>
		public CssStyleCollection Style {
			get { return (CssStyleCollection) _HtmlControl.Style; }
		}
		
		[DispId(2)]
		/// <summary>
		/// Gets the HTML tag name associated with the control.
		/// </summary>
		public string TagName {
			get { return _HtmlControl.TagName; }
		}
		
		[DispId(3)]
		/// <summary>
		/// Gets or sets a value that indicates whether the server control is rendered as UI on the page.
		/// </summary>
		public bool Disabled {
			get { return _HtmlControl.Disabled; }
			set { _HtmlControl.Disabled = value; }
		}
		
		[DispId(4)]
		/// <summary>
		/// Gets or sets the algorithm that  ASP.NET uses to generate the value of the ID property.
		/// </summary>
		public System.Web.UI.ClientIDMode ClientIDMode {
			get { return _HtmlControl.ClientIDMode; }
			set { _HtmlControl.ClientIDMode = value; }
		}
		
		[DispId(5)]
		/// <summary>
		/// Gets the control ID for HTML markup that is generated by the server control.
		/// </summary>
		public string ClientID {
			get { return _HtmlControl.ClientID; }
		}
		
		[DispId(6)]
		/// <summary>
		/// Gets or sets the programmatic identifier for the server control.
		/// </summary>
		public string ID {
			get { return _HtmlControl.ID; }
			set { _HtmlControl.ID = value; }
		}
		
		[DispId(7)]
		/// <summary>
		/// Gets or sets a value indicating whether themes apply to this control.
		/// </summary>
		public bool EnableTheming {
			get { return _HtmlControl.EnableTheming; }
			set { _HtmlControl.EnableTheming = value; }
		}
		
		[DispId(8)]
		/// <summary>
		/// Gets or sets which server control skin to apply.
		/// </summary>
		public string SkinID {
			get { return _HtmlControl.SkinID; }
			set { _HtmlControl.SkinID = value; }
		}
		
		[DispId(9)]
		/// <summary>
		/// Gets or sets a value indicating whether view state is maintained across page requests.
		/// </summary>
		public bool EnableViewState {
			get { return _HtmlControl.EnableViewState; }
			set { _HtmlControl.EnableViewState = value; }
		}
		
		[DispId(10)]
		/// <summary>
		/// Gets or sets a value indicating whether this control participates in view state or not, and whether changes to its appearance (control skin) should persist across postbacks.
		/// </summary>
		public System.Web.UI.ViewStateMode ViewStateMode {
			get { return _HtmlControl.ViewStateMode; }
			set { _HtmlControl.ViewStateMode = value; }
		}
		
		[DispId(11)]
		/// <summary>
		/// Gets a reference to the server control's naming container.
		/// </summary>
		public Control NamingContainer {
			get { return (Control) _HtmlControl.NamingContainer; }
		}
		
		[DispId(12)]
		/// <summary>
		/// Gets the control that contains this control's data binding.
		/// </summary>
		public Control BindingContainer {
			get { return (Control) _HtmlControl.BindingContainer; }
		}
		
		[DispId(13)]
		/// <summary>
		/// Gets the control that logically defines the data for the child control.
		/// </summary>
		public Control DataItemContainer {
			get { return (Control) _HtmlControl.DataItemContainer; }
		}
		
		[DispId(14)]
		/// <summary>
		/// Gets a reference to the naming container if the naming container implements System.Web.UI.IDataKeysControl.
		/// </summary>
		public Control DataKeysContainer {
			get { return (Control) _HtmlControl.DataKeysContainer; }
		}
		
		[DispId(15)]
		/// <summary>
		/// Gets a reference to the System.Web.UI.Page instance that contains the server control.
		/// </summary>
		public Page Page {
			get { return (Page) _HtmlControl.Page; }
			set { _HtmlControl.Page = (System.Web.UI.Page) value; }
		}
		
		[DispId(16)]
		/// <summary>
		/// Gets or sets a value that indicates the ASP.NET version that rendering should be compatible with.
		/// </summary>
		public Version RenderingCompatibility {
			get { return (Version) _HtmlControl.RenderingCompatibility; }
			set { _HtmlControl.RenderingCompatibility = (System.Version) value; }
		}
		
		[DispId(17)]
		/// <summary>
		/// Gets or sets the System.Web.UI.TemplateControl that is the template owner for this control.
		/// </summary>
		public TemplateControl TemplateControl {
			get { return (TemplateControl) _HtmlControl.TemplateControl; }
			set { _HtmlControl.TemplateControl = (System.Web.UI.TemplateControl) value; }
		}
		
		[DispId(18)]
		/// <summary>
		/// Gets a reference to the server control's parent control in the page control hierarchy.
		/// </summary>
		public Control Parent {
			get { return (Control) _HtmlControl.Parent; }
		}
		
		[DispId(19)]
		/// <summary>
		/// Gets a value indicating the virtual directory of a naming container in which the control is seated.
		/// </summary>
		public string TemplateSourceDirectory {
			get { return _HtmlControl.TemplateSourceDirectory; }
		}
		
		[DispId(20)]
		/// <summary>
		/// Gets or sets the virtual path to the template control that this control is a part of.
		/// </summary>
		public string AppRelativeTemplateSourceDirectory {
			get { return _HtmlControl.AppRelativeTemplateSourceDirectory; }
			set { _HtmlControl.AppRelativeTemplateSourceDirectory = value; }
		}
		
		[DispId(21)]
		/// <summary>
		/// Gets or sets the site of the control.
		/// </summary>
		public VallaRel.ComponentModel.ISite Site {
			// ISite is an interface, and C# forbids user-defined conversions to or from interface
			// types. So the Wrap and UnWrap helpers are used instead of a cast.
			get { return Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_HtmlControl.Site); }
			set { _HtmlControl.Site = Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value); }
		}
		
		[DispId(22)]
		/// <summary>
		/// Gets or sets a value indicating whether a server control is rendered as UI on the page.
		/// </summary>
		public bool Visible {
			get { return _HtmlControl.Visible; }
			set { _HtmlControl.Visible = value; }
		}
		
		[DispId(23)]
		/// <summary>
		/// Gets the hierarchically qualified identifier for the server control.
		/// </summary>
		public string UniqueID {
			get { return _HtmlControl.UniqueID; }
		}
		
		[DispId(24)]
		/// <summary>
		/// Gets a <code>ControlCollection</code> object that represents the child controls for a specified server control in the UI hierarchy.
		/// </summary>
		/// <remarks>
		/// Also see the Developer Network (MSDN) library.
		/// </remarks>
		public ControlCollection Controls {
			get { return (ControlCollection) _HtmlControl.Controls; }
		}
		
		[DispId(25)]
		/// <summary>
		/// Gets or sets a value that enables or disables request validation during processing by the server control class.
		/// </summary>
		public System.Web.UI.ValidateRequestMode ValidateRequestMode {
			get { return _HtmlControl.ValidateRequestMode; }
			set { _HtmlControl.ValidateRequestMode = value; }
		}
		
		[DispId(26)]
		/// <summary>
		/// Occurs when the server control is released from memory, which is the last stage of the server control lifecycle when an ASP.NET page (Web Forms) is requested.
		/// </summary>
		public void Add_Disposed(EventHandler Event) {
			// A null handler is ignored. Without this check, an adapter around null would be
			// attached and throw NullReferenceException when the event fires.
			if (Event != null) {
				_HtmlControl.Disposed += WrapEventHandler("Disposed", Event);
			}
		}
		
		[DispId(27)]
		/// <summary>
		/// Occurs when the server control is released from memory, which is the last stage of the server control lifecycle when an ASP.NET page (Web Forms) is requested.
		/// </summary>
		public void Remove_Disposed(EventHandler Event) {
			if (Event != null) {
				// When no matching Add was made, WrapEventHandler caches a new adapter, and the -=
				// of a delegate that was never attached does nothing.
				_HtmlControl.Disposed -= WrapEventHandler("Disposed", Event);
			}
		}
		
		[DispId(28)]
		/// <summary>
		/// Handles <code>Disposed</code> events via <code>Delphi</code>.
		/// </summary>
		public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer) {
			// Delphi callbacks are kept in ClrEventCallbacks and not in the local table. The event
			// name string here must match the one passed to the matching UnRegister call.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _HtmlControl, DelphiObject, FunctionPointer);
		}
		
		[DispId(29)]
		/// <summary>
		/// Frees the <code>Delphi</code> hook from the event.
		/// </summary>
		public void Remove_Disposed(IntPtr FunctionPointer) {
			// Removal is by function pointer only; the Delphi object passed at registration is not
			// needed.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _HtmlControl, FunctionPointer);
		}

		[DispId(30)]
		/// <summary>
		/// Handles <code>Disposed</code> events via <code>Delphi</code>.
		/// </summary>
		public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate) {
			// Same as the pointer overload, but the callback is a managed Delegate.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _HtmlControl, DelphiObject, ADelegate);
		}
		
		[DispId(31)]
		/// <summary>
		/// Frees the <code>Delphi</code> hook from the event.
		/// </summary>
		public void Remove_Disposed(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _HtmlControl, ADelegate);
		}
		
		[DispId(32)]
		/// <summary>
		/// Occurs when the server control binds to a data source.
		/// </summary>
		public void Add_DataBinding(EventHandler Event) {
			if (Event != null) {
				_HtmlControl.DataBinding += WrapEventHandler("DataBinding", Event);
			}
		}
		
		[DispId(33)]
		/// <summary>
		/// Occurs when the server control binds to a data source.
		/// </summary>
		public void Remove_DataBinding(EventHandler Event) {
			if (Event != null) {
				_HtmlControl.DataBinding -= WrapEventHandler("DataBinding", Event);
			}
		}
		
		[DispId(34)]
		/// <summary>
		/// Handles <code>DataBinding</code> events via <code>Delphi</code>.
		/// </summary>
		public void Add_DataBinding(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("DataBinding", _HtmlControl, DelphiObject, FunctionPointer);
		}
		
		[DispId(35)]
		/// <summary>
		/// Frees the <code>Delphi</code> hook from the event.
		/// </summary>
		public void Remove_DataBinding(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBinding", _HtmlControl, FunctionPointer);
		}

		[DispId(36)]
		/// <summary>
		/// Handles <code>DataBinding</code> events via <code>Delphi</code>.
		/// </summary>
		public void Add_DataBinding(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("DataBinding", _HtmlControl, DelphiObject, ADelegate);
		}
		
		[DispId(37)]
		/// <summary>
		/// Frees the <code>Delphi</code> hook from the event.
		/// </summary>
		public void Remove_DataBinding(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBinding", _HtmlControl, ADelegate);
		}
		
		[DispId(38)]
		/// <summary>
		/// Occurs when the server control is initialized, which is the first step in its lifecycle.
		/// </summary>
		public void Add_Init(EventHandler Event) {
			if (Event != null) {
				_HtmlControl.Init += WrapEventHandler("Init", Event);
			}
		}
		
		[DispId(39)]
		/// <summary>
		/// Occurs when the server control is initialized, which is the first step in its lifecycle.
		/// </summary>
		public void Remove_Init(EventHandler Event) {
			if (Event != null) {
				_HtmlControl.Init -= WrapEventHandler("Init", Event);
			}
		}
		
		[DispId(40)]
		/// <summary>
		/// Handles <code>Init</code> events via <code>Delphi</code>.
		/// </summary>
		public void Add_Init(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Init", _HtmlControl, DelphiObject, FunctionPointer);
		}
		
		[DispId(41)]
		/// <summary>
		/// Frees the <code>Delphi</code> hook from the event.
		/// </summary>
		public void Remove_Init(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Init", _HtmlControl, FunctionPointer);
		}

		[DispId(42)]
		/// <summary>
		/// Handles <code>Init</code> events via <code>Delphi</code>.
		/// </summary>
		public void Add_Init(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Init", _HtmlControl, DelphiObject, ADelegate);
		}
		
		[DispId(43)]
		/// <summary>
		/// Frees the <code>Delphi</code> hook from the event.
		/// </summary>
		public void Remove_Init(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Init", _HtmlControl, ADelegate);
		}
		
		[DispId(44)]
		/// <summary>
		/// Occurs when the server control is loaded into the <code>Page</code> object.
		/// </summary>
		public void Add_Load(EventHandler Event) {
			if (Event != null) {
				_HtmlControl.Load += WrapEventHandler("Load", Event);
			}
		}
		
		[DispId(45)]
		/// <summary>
		/// Occurs when the server control is loaded into the <code>Page</code> object.
		/// </summary>
		public void Remove_Load(EventHandler Event) {
			if (Event != null) {
				_HtmlControl.Load -= WrapEventHandler("Load", Event);
			}
		}
		
		[DispId(46)]
		/// <summary>
		/// Handles <code>Load</code> events via <code>Delphi</code>.
		/// </summary>
		public void Add_Load(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _HtmlControl, DelphiObject, FunctionPointer);
		}
		
		[DispId(47)]
		/// <summary>
		/// Frees the <code>Delphi</code> hook from the event.
		/// </summary>
		public void Remove_Load(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _HtmlControl, FunctionPointer);
		}

		[DispId(48)]
		/// <summary>
		/// Handles <code>Load</code> events via <code>Delphi</code>.
		/// </summary>
		public void Add_Load(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _HtmlControl, DelphiObject, ADelegate);
		}
		
		[DispId(49)]
		/// <summary>
		/// Frees the <code>Delphi</code> hook from the event.
		/// </summary>
		public void Remove_Load(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _HtmlControl, ADelegate);
		}
		
		[DispId(50)]
		/// <summary>
		/// Occurs after the System.Web.UI.Control object is loaded but prior to rendering.
		/// </summary>
		public void Add_PreRender(EventHandler Event) {
			if (Event != null) {
				_HtmlControl.PreRender += WrapEventHandler("PreRender", Event);
			}
		}
		
		[DispId(51)]
		/// <summary>
		/// Occurs after the System.Web.UI.Control object is loaded but prior to rendering.
		/// </summary>
		public void Remove_PreRender(EventHandler Event) {
			if (Event != null) {
				_HtmlControl.PreRender -= WrapEventHandler("PreRender", Event);
			}
		}
		
		[DispId(52)]
		/// <summary>
		/// Handles <code>PreRender</code> events via <code>Delphi</code>.
		/// </summary>
		public void Add_PreRender(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreRender", _HtmlControl, DelphiObject, FunctionPointer);
		}
		
		[DispId(53)]
		/// <summary>
		/// Frees the <code>Delphi</code> hook from the event.
		/// </summary>
		public void Remove_PreRender(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreRender", _HtmlControl, FunctionPointer);
		}

		[DispId(54)]
		/// <summary>
		/// Handles <code>PreRender</code> events via <code>Delphi</code>.
		/// </summary>
		public void Add_PreRender(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("PreRender", _HtmlControl, DelphiObject, ADelegate);
		}
		
		[DispId(55)]
		/// <summary>
		/// Frees the <code>Delphi</code> hook from the event.
		/// </summary>
		public void Remove_PreRender(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreRender", _HtmlControl, ADelegate);
		}
		
		[DispId(56)]
		/// <summary>
		/// Occurs when the server control is unloaded from memory.
		/// </summary>
		public void Add_Unload(EventHandler Event) {
			if (Event != null) {
				_HtmlControl.Unload += WrapEventHandler("Unload", Event);
			}
		}
		
		[DispId(57)]
		/// <summary>
		/// Occurs when the server control is unloaded from memory.
		/// </summary>
		public void Remove_Unload(EventHandler Event) {
			if (Event != null) {
				_HtmlControl.Unload -= WrapEventHandler("Unload", Event);
			}
		}
		
		[DispId(58)]
		/// <summary>
		/// Handles <code>Unload</code> events via <code>Delphi</code>.
		/// </summary>
		public void Add_Unload(IntPtr DelphiObject, IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Unload", _HtmlControl, DelphiObject, FunctionPointer);
		}
		
		[DispId(59)]
		/// <summary>
		/// Frees the <code>Delphi</code> hook from the event.
		/// </summary>
		public void Remove_Unload(IntPtr FunctionPointer) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unload", _HtmlControl, FunctionPointer);
		}

		[DispId(60)]
		/// <summary>
		/// Handles <code>Unload</code> events via <code>Delphi</code>.
		/// </summary>
		public void Add_Unload(IntPtr DelphiObject, Delegate ADelegate) {
			ClrEventCallbacks.Instance.RegisterEventCallBack("Unload", _HtmlControl, DelphiObject, ADelegate);
		}
		
		[DispId(61)]
		/// <summary>
		/// Frees the <code>Delphi</code> hook from the event.
		/// </summary>
		public void Remove_Unload(Delegate ADelegate) {
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unload", _HtmlControl, ADelegate);
		}
		
		[DispId(62)]
		/// <summary>
		/// Appends trace information to the System.Web.UI.Control.Trace log.
		/// </summary>
		public void SetTraceData(object traceDataKey, object traceDataValue) {
			// Both arguments are unwrapped, so wrapper objects and plain .NET objects are accepted
			// alike. The object and ClrObject overloads below differ only in the declared
			// parameter type seen by COM.
			_HtmlControl.SetTraceData(Common.ClrUtils.UnwrapObject(traceDataKey), Common.ClrUtils.UnwrapObject(traceDataValue));
		}
		
		[DispId(63)]
		/// <summary>
		/// Appends trace information to the System.Web.UI.Control.Trace log.
		/// </summary>
		public void SetTraceData(VallaRel.ClrObject traceDataKey, VallaRel.ClrObject traceDataValue) {
			_HtmlControl.SetTraceData(Common.ClrUtils.UnwrapObject(traceDataKey), Common.ClrUtils.UnwrapObject(traceDataValue));
		}
		
		[DispId(64)]
		/// <summary>
		/// Appends trace information to the System.Web.UI.Control.Trace log.
		/// </summary>
		public void SetTraceData(object tracedObject, object traceDataKey, object traceDataValue) {
			_HtmlControl.SetTraceData(Common.ClrUtils.UnwrapObject(tracedObject), Common.ClrUtils.UnwrapObject(traceDataKey), Common.ClrUtils.UnwrapObject(traceDataValue));
		}
		
		[DispId(65)]
		/// <summary>
		/// Appends trace information to the System.Web.UI.Control.Trace log.
		/// </summary>
		public void SetTraceData(VallaRel.ClrObject tracedObject, VallaRel.ClrObject traceDataKey, VallaRel.ClrObject traceDataValue) {
			_HtmlControl.SetTraceData(Common.ClrUtils.UnwrapObject(tracedObject), Common.ClrUtils.UnwrapObject(traceDataKey), Common.ClrUtils.UnwrapObject(traceDataValue));
		}
		
		[DispId(66)]
		/// <summary>
		/// Applies ASP.NET themes that are specified in the page's cascading style sheet (CSS) file to the current control.
		/// </summary>
		public void ApplyStyleSheetSkin(Page page) {
			// Converts the wrapper page back to the native page before the call.
			_HtmlControl.ApplyStyleSheetSkin((System.Web.UI.Page) page);
		}
		
		[DispId(67)]
		/// <summary>
		/// Binds a data source to the invoked server control and all its child controls.
		/// </summary>
		public void DataBind() {
			_HtmlControl.DataBind();
		}
		
		[DispId(68)]
		/// <summary>
		/// Sets input focus to a control.
		/// </summary>
		public void Focus() {
			_HtmlControl.Focus();
		}
		
		[DispId(69)]
		/// <summary>
		/// Outputs a server control's content.
		/// </summary>
		public void RenderControl(HtmlTextWriter writer) {
			_HtmlControl.RenderControl((System.Web.UI.HtmlTextWriter) writer);
		}
		
		[DispId(70)]
		/// <summary>
		/// Releases resources, such as managed and unmanaged resources, optionally, before garbage collection.
		/// </summary>
		public void Dispose() {
			// Disposes the shared native control, not just this wrapper. Every other wrapper of
			// the same control then refers to the disposed instance.
			_HtmlControl.Dispose();
		}
		
		[DispId(71)]
		/// <summary>
		/// Converts a URL that you use in a control into a URL that can be used on the requesting client.
		/// </summary>
		public string ResolveUrl(string relativeUrl) {
			return _HtmlControl.ResolveUrl(relativeUrl);
		}
		
		[DispId(72)]
		/// <summary>
		/// Converts a relative URL that requires resolution into a full URL or into an absolute path for HTML.
		/// </summary>
		public string ResolveClientUrl(string relativeUrl) {
			return _HtmlControl.ResolveClientUrl(relativeUrl);
		}
		
		[DispId(73)]
		/// <summary>
		/// Searches the current naming container for a server control with the specified "id" parameter (<code>Id Property</code>).
		/// </summary>
		public Control FindControl(string id) {
			return (Control) _HtmlControl.FindControl(id);
		}
		
		[DispId(74)]
		/// <summary>
		/// Determines if the server control contains any child controls.
		/// </summary>
		public bool HasControls() {
			return _HtmlControl.HasControls();
		}
		
		[DispId(75)]
		/// <summary>
		/// Overrides the rendering method for an ASP.NET control with a <code>RenderMethod</code> delegate.
		/// </summary>
		public void SetRenderMethodDelegate(RenderMethod renderMethod) {
			// A null renderMethod is not rejected here; it fails with NullReferenceException only
			// when the control renders. The writer and container are converted to wrapper types on
			// every render call.
			_HtmlControl.SetRenderMethodDelegate(delegate(System.Web.UI.HtmlTextWriter output, System.Web.UI.Control container)	{
				renderMethod((HtmlTextWriter) output, (Control) container);
			});
		}
		
		[DispId(76)]
		/// <summary>
		/// Returns a URL that is the result of getting route information that is returned by the <code>Route</code> object matching the specified route parameter value dictionary.
		/// </summary>
		public string GetRouteUrl(object routeParameters) {
			// The routing values are unwrapped first, so a wrapped anonymous object or dictionary
			// reaches routing as the .NET object itself.
			return _HtmlControl.GetRouteUrl(Common.ClrUtils.UnwrapObject(routeParameters));
		}
		
		[DispId(77)]
		/// <summary>
		/// Returns a URL that is the result of getting route information that is returned by the <code>Route</code> object matching the specified route parameter value dictionary.
		/// </summary>
		public string GetRouteUrl(VallaRel.ClrObject routeParameters) {
			return _HtmlControl.GetRouteUrl(Common.ClrUtils.UnwrapObject(routeParameters));
		}
		
		[DispId(78)]
		/// <summary>
		/// Returns a URL, given the specified route name and a dictionary of route values.
		/// </summary>
		public string GetRouteUrl(string routeName, object routeParameters) {
			return _HtmlControl.GetRouteUrl(routeName, Common.ClrUtils.UnwrapObject(routeParameters));
		}
		
		[DispId(79)]
		/// <summary>
		/// Returns a URL, given the specified route name and a dictionary of route values.
		/// </summary>
		public string GetRouteUrl(string routeName, VallaRel.ClrObject routeParameters) {
			return _HtmlControl.GetRouteUrl(routeName, Common.ClrUtils.UnwrapObject(routeParameters));
		}
		
		[DispId(80)]
		/// <summary>
		/// Returns a URL that is the result of getting route information that is returned by the <code>Route</code> object matching the specified <code>RouteValueDictionary</code> object.
		/// </summary>
		public string GetRouteUrl(VallaRel.Web.Routing.RouteValueDictionary routeParameters) {
			// Converts the wrapper dictionary to System.Web.Routing.RouteValueDictionary through
			// its conversion operator.
			return _HtmlControl.GetRouteUrl((System.Web.Routing.RouteValueDictionary) routeParameters);
		}
		
		[DispId(81)]
		/// <summary>
		/// Returns a URL, given the specified route name and a dictionary of route values.
		/// </summary>
		public string GetRouteUrl(string routeName, VallaRel.Web.Routing.RouteValueDictionary routeParameters) {
			return _HtmlControl.GetRouteUrl(routeName, (System.Web.Routing.RouteValueDictionary) routeParameters);
		}
		
		[DispId(82)]
		/// <summary>
		/// Gets the fully qualified, navigable path to the specified relative path from the System.Web.UI.UserControl's System.Web.UI.Control.UniqueID property value (<code>UniqueID Property</code>).
		/// </summary>
		public string GetUniqueIDRelativeTo(Control control) {
			return _HtmlControl.GetUniqueIDRelativeTo((System.Web.UI.Control) control);
		}
		
		[DispId(83)]
		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <remarks>
		/// Also see the Developer Network (MSDN) library.
		/// </remarks>
		public override string ToString() {
			return _HtmlControl.ToString();
		}
		
		[DispId(84)]
		/// <summary>
		/// Determines whether the specified object is equal to the current object.
		/// </summary>
		/// <remarks>
		/// Also see the Developer Network (MSDN) library.
		/// </remarks>
		public override bool Equals(object obj) {
			// The argument is unwrapped before comparing. A wrapper therefore equals any other
			// wrapper of the same control and the native control itself.
			return _HtmlControl.Equals(Common.ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(85)]
		/// <summary>
		/// Determines whether the specified object is equal to the current object.
		/// </summary>
		/// <remarks>
		/// Also see the Developer Network (MSDN) library.
		/// </remarks>
		public bool Equals(VallaRel.ClrObject obj) {
			return _HtmlControl.Equals(Common.ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(86)]
		/// <summary>
		/// Serves as the default hash function.
		/// </summary>
		/// <remarks>
		/// Also see the Developer Network (MSDN) library.
		/// </remarks>
		public override int GetHashCode() {
			// Matches Equals: wrappers of the same control hash alike, so they can serve as keys
			// in hashed collections.
			return _HtmlControl.GetHashCode();
		}

		[DispId(87)]
		/// <summary>
		/// Returns the current object as a <code>Control</code> instance.
		/// </summary>
		public Control AsControl() {
			// Wrap is used here rather than a cast, so the result is a Control wrapper over the
			// same native instance.
			return Common.ClrUtils.Wrap<Control>(_HtmlControl);
		}
		
		[DispId(88)]
		/// <summary>
		/// Returns the current object as a <code>IComponent</code> instance.
		/// </summary>
		public VallaRel.ComponentModel.IComponent AsIComponent() {
			return Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_HtmlControl);
		}
		
		[DispId(89)]
		/// <summary>
		/// Returns the current object as a <code>IDisposable</code> instance.
		/// </summary>
		public IDisposable AsIDisposable() {
			return Common.ClrUtils.Wrap<IDisposable>(_HtmlControl);
		}
		
		[DispId(90)]
		/// <summary>
		/// Returns the current object as a <code>IParserAccessor</code> instance.
		/// </summary>
		public IParserAccessor AsIParserAccessor() {
			return Common.ClrUtils.Wrap<IParserAccessor>(_HtmlControl);
		}
		
		[DispId(91)]
		/// <summary>
		/// Returns the current object as a <code>IUrlResolutionService</code> instance.
		/// </summary>
		public IUrlResolutionService AsIUrlResolutionService() {
			return Common.ClrUtils.Wrap<IUrlResolutionService>(_HtmlControl);
		}
		
		[DispId(92)]
		/// <summary>
		/// Returns the current object as a <code>IDataBindingsAccessor</code> instance.
		/// </summary>
		public IDataBindingsAccessor AsIDataBindingsAccessor() {
			return Common.ClrUtils.Wrap<IDataBindingsAccessor>(_HtmlControl);
		}
		
		[DispId(93)]
		/// <summary>
		/// Returns the current object as a <code>IControlBuilderAccessor</code> instance.
		/// </summary>
		public IControlBuilderAccessor AsIControlBuilderAccessor() {
			return Common.ClrUtils.Wrap<IControlBuilderAccessor>(_HtmlControl);
		}
		
		[DispId(94)]
		/// <summary>
		/// Returns the current object as a <code>IControlDesignerAccessor</code> instance.
		/// </summary>
		public IControlDesignerAccessor AsIControlDesignerAccessor() {
			return Common.ClrUtils.Wrap<IControlDesignerAccessor>(_HtmlControl);
		}
		
		[DispId(95)]
		/// <summary>
		/// Returns the current object as a <code>IExpressionsAccessor</code> instance.
		/// </summary>
		public IExpressionsAccessor AsIExpressionsAccessor() {
			return Common.ClrUtils.Wrap<IExpressionsAccessor>(_HtmlControl);
		}
		
		[DispId(96)]
		/// <summary>
		/// Returns the current object as a <code>IAttributeAccessor</code> instance.
		/// </summary>
		public IAttributeAccessor AsIAttributeAccessor() {
			return Common.ClrUtils.Wrap<IAttributeAccessor>(_HtmlControl);
		}
		
		[DispId(97)]
		/// <summary>
		/// Gets the <code>Type</code> of the current instance.
		/// </summary>
		public new Type GetType() {
			// Hides object.GetType only when called through a reference typed as this class.
			// Through object, the wrapper's own type is returned.
			return (Type) _HtmlControl.GetType();
		}
		
		[DispId(98)]
		/// <summary>
		/// Gets the <code>Type</code> of the wrapper class instance.
		/// </summary>
		public Type GetWrappedType() {
			// base.GetType returns this wrapper class, unlike GetType above, which reports the
			// native control's type.
			return (Type) base.GetType();
		}
		
		[DispId(99)]
		/// <summary>
		/// Unwraps the <code>.Net</code> object from the delphi object.
		/// </summary>
		/// <remarks>
		/// The result of this function is a <code>.Net Object</code> but it's declared to return an <code>Object</code>.
		/// </remarks>
		public object Unwrap() {
			// Always returns the same native instance that every wrapper of this control holds.
			return _HtmlControl;
		}
		
		[DispId(100)]
		/// <summary>
		/// Returns the current instance as a pointer value.
		/// </summary>
		public IntPtr AsPointer() {
			return Common.ClrUtils.AsPointer(_HtmlControl);
		}
		
		[DispId(101)]
		/// <summary>
		/// Returns the current instance as a <code>ClrObject</code>.
		/// </summary>
		public VallaRel.ClrObject AsClrObject() {
			return Common.ClrUtils.AsClrObject(_HtmlControl);
		}
	}
}
