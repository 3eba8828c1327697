/*
 * Exposes a single System.Web.UI.HtmlControls.HtmlGenericControl to COM late-bound callers through
 * a class whose members carry DispId numbers. A wrapper is built by a constructor or by an
 * implicit conversion from the framework type or from a ClrObject. Its one private field is its
 * only state, and every property, method and event member forwards to that field. Arguments and
 * results are converted between this library's wrapper types and framework types through casts and
 * VallaRel.Common.ClrUtils. Each framework event (Disposed, DataBinding, Init, Load, PreRender,
 * Unload) gets three add/remove pairs: a managed EventHandler routed through
 * ClrEventCallbacks.KeepHandler and TakeHandler, and pointer-based or delegate-based callbacks
 * registered with ClrEventCallbacks.RegisterEventCallBack. The closing As* and Unwrap members hand
 * the same framework instance back out under other views.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI;
using System.ComponentModel;
using System.Web;
using VallaRel.Web.UI.WebControls;
using VallaRel.Web.UI.HtmlControls;

namespace VallaRel.Web.UI.HtmlControls {
  /// <summary>
  /// Summary description for VallaRel.Web.UI.HtmlControls.HtmlGenericControl.
  /// </summary>
  public class HtmlGenericControl : IClrObject {

    /// <summary>
    /// Wraps one System.Web.UI.HtmlControls.HtmlGenericControl for COM callers; every member
    /// forwards to that instance. Unqualified names such as Control, Page and HtmlContainerControl
    /// resolve to this library's wrappers, because C# searches the enclosing VallaRel namespaces
    /// before the file's using directives. That is why framework types are written fully qualified.
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlGenericControl _HtmlGenericControl;

    /// <summary>
    /// Stores the given framework control as is, with no null check. If null is passed, every later
    /// member access on this wrapper throws NullReferenceException, because no member tests the
    /// field. The implicit conversions turn null into null instead of calling this constructor.
    /// </summary>
    public HtmlGenericControl(System.Web.UI.HtmlControls.HtmlGenericControl htmlGenericControl) {
      _HtmlGenericControl = htmlGenericControl;
    }

    /// <summary>
    /// Creates a new framework control through its parameterless constructor, so the tag is
    /// whatever that constructor chooses; set TagName afterwards to pick another.
    /// </summary>
    public HtmlGenericControl() {
      _HtmlGenericControl = new System.Web.UI.HtmlControls.HtmlGenericControl();
    }

    /// <summary>
    /// The tag string goes straight to the framework constructor, so passing "div" makes TagName
    /// read back "div".
    /// </summary>
    public HtmlGenericControl(String tag) {
      _HtmlGenericControl = new System.Web.UI.HtmlControls.HtmlGenericControl(tag);
    }

    /// <summary>
    /// Takes this library's HtmlContainerControl wrapper and chains to the first constructor once
    /// ClrUtils.UnWrap has extracted the framework object as an HtmlGenericControl. This lets a
    /// value from AsHtmlContainerControl be turned back into this wrapper.
    /// </summary>
    public HtmlGenericControl(HtmlContainerControl htmlcontainercontrol) : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.HtmlControls.HtmlGenericControl>(htmlcontainercontrol)) {}

    /// <summary>
    /// Each conversion from the framework type allocates a new wrapper, so two conversions of one
    /// control give two distinct wrapper objects. A null control converts to null rather than to a
    /// wrapper with a null field.
    /// </summary>
    public static implicit operator HtmlGenericControl(System.Web.UI.HtmlControls.HtmlGenericControl htmlGenericControl) {
      return htmlGenericControl != null ? new HtmlGenericControl(htmlGenericControl) : null;
    }

    /// <summary>
    /// The null-conditional access makes a null wrapper convert to a null framework control instead
    /// of throwing.
    /// </summary>
    public static implicit operator System.Web.UI.HtmlControls.HtmlGenericControl(HtmlGenericControl htmlGenericControl) {
      return htmlGenericControl?._HtmlGenericControl;
    }

    /// <summary>
    /// UnwrapObject extracts the underlying object from the ClrObject. The explicit cast then
    /// requires that object to be a framework HtmlGenericControl or null; any other reference type
    /// makes the cast throw InvalidCastException.
    /// </summary>
    public static implicit operator HtmlGenericControl(ClrObject rObject) {
      return rObject != null ? new HtmlGenericControl((System.Web.UI.HtmlControls.HtmlGenericControl)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
    }

    /// <summary>
    /// Converts the framework control, not the wrapper, into a ClrObject, which matches what
    /// AsClrObject at the end of the class returns.
    /// </summary>
    public static implicit operator ClrObject(HtmlGenericControl htmlGenericControl) {
      return htmlGenericControl != null ? VallaRel.Common.ClrUtils.AsClrObject(htmlGenericControl._HtmlGenericControl) : null;
    }

    /// <summary>
    /// The DispId numbers run from 0 to 103 in declaration order, and COM late-bound callers
    /// dispatch on them. Inserting or renumbering a member changes which member an existing caller
    /// reaches.
    /// </summary>
    [DispId(0)]
    public System.String TagName {
      get { return this._HtmlGenericControl.TagName; }
      set { this._HtmlGenericControl.TagName = value; }
    }

    [DispId(1)]
    public System.String InnerHtml {
      // The framework writes InnerHtml without encoding and HTML-encodes InnerText; setting either
      // one replaces the control's child controls.
      get { return this._HtmlGenericControl.InnerHtml; }
      set { this._HtmlGenericControl.InnerHtml = value; }
    }

    [DispId(2)]
    public System.String InnerText {
      get { return this._HtmlGenericControl.InnerText; }
      set { this._HtmlGenericControl.InnerText = value; }
    }

    [DispId(3)]
    public AttributeCollection_Web Attributes {
      // Returns the framework attribute collection cast to this library's AttributeCollection_Web
      // type. There is no setter because the framework property is read-only; add or change
      // attributes through the returned collection.
      get { return (AttributeCollection_Web)this._HtmlGenericControl.Attributes; }
    }

    [DispId(4)]
    public CssStyleCollection Style {
      get { return (CssStyleCollection)this._HtmlGenericControl.Style; }
    }

    [DispId(5)]
    public System.Boolean Disabled {
      get { return this._HtmlGenericControl.Disabled; }
      set { this._HtmlGenericControl.Disabled = value; }
    }

    [DispId(6)]
    public System.Web.UI.ClientIDMode ClientIDMode {
      get { return this._HtmlGenericControl.ClientIDMode; }
      set { this._HtmlGenericControl.ClientIDMode = value; }
    }

    [DispId(7)]
    public System.String ClientID {
      // The framework computes ClientID from ID, ClientIDMode and the naming containers, so it is
      // read-only here and can change when any of those change.
      get { return this._HtmlGenericControl.ClientID; }
    }

    [DispId(8)]
    public System.String ID {
      get { return this._HtmlGenericControl.ID; }
      set { this._HtmlGenericControl.ID = value; }
    }

    [DispId(9)]
    public System.Boolean EnableTheming {
      get { return this._HtmlGenericControl.EnableTheming; }
      set { this._HtmlGenericControl.EnableTheming = value; }
    }

    [DispId(10)]
    public System.String SkinID {
      get { return this._HtmlGenericControl.SkinID; }
      set { this._HtmlGenericControl.SkinID = value; }
    }

    [DispId(11)]
    public System.Boolean EnableViewState {
      get { return this._HtmlGenericControl.EnableViewState; }
      set { this._HtmlGenericControl.EnableViewState = value; }
    }

    [DispId(12)]
    public System.Web.UI.ViewStateMode ViewStateMode {
      get { return this._HtmlGenericControl.ViewStateMode; }
      set { this._HtmlGenericControl.ViewStateMode = value; }
    }

    [DispId(13)]
    public Control NamingContainer {
      // The container properties cast the framework Control to this library's Control. Each call
      // reads the framework value afresh, and the wrapper caches nothing.
      get { return (Control)this._HtmlGenericControl.NamingContainer; }
    }

    [DispId(14)]
    public Control BindingContainer {
      get { return (Control)this._HtmlGenericControl.BindingContainer; }
    }

    [DispId(15)]
    public Control DataItemContainer {
      get { return (Control)this._HtmlGenericControl.DataItemContainer; }
    }

    [DispId(16)]
    public Control DataKeysContainer {
      get { return (Control)this._HtmlGenericControl.DataKeysContainer; }
    }

    [DispId(17)]
    public Page Page {
      get { return (Page)this._HtmlGenericControl.Page; }
      // The setter casts the incoming wrapper back to System.Web.UI.Page, the reverse of the
      // getter's cast. RenderingCompatibility and TemplateControl below use the same paired casts.
      set { this._HtmlGenericControl.Page = (System.Web.UI.Page)value; }
    }

    [DispId(18)]
    public Version RenderingCompatibility {
      get { return (Version)this._HtmlGenericControl.RenderingCompatibility; }
      set { this._HtmlGenericControl.RenderingCompatibility = (System.Version)value; }
    }

    [DispId(19)]
    public TemplateControl TemplateControl {
      get { return (TemplateControl)this._HtmlGenericControl.TemplateControl; }
      set { this._HtmlGenericControl.TemplateControl = (System.Web.UI.TemplateControl)value; }
    }

    [DispId(20)]
    public Control Parent {
      get { return (Control)this._HtmlGenericControl.Parent; }
    }

    [DispId(21)]
    public System.String TemplateSourceDirectory {
      get { return this._HtmlGenericControl.TemplateSourceDirectory; }
    }

    [DispId(22)]
    public System.String AppRelativeTemplateSourceDirectory {
      get { return this._HtmlGenericControl.AppRelativeTemplateSourceDirectory; }
      set { this._HtmlGenericControl.AppRelativeTemplateSourceDirectory = value; }
    }

    [DispId(23)]
    public VallaRel.ComponentModel.ISite Site {
      // Site is an interface, so it passes through ClrUtils.Wrap and UnWrap with the interface
      // type as the type argument rather than through a cast.
      get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(this._HtmlGenericControl.Site); }
      set { this._HtmlGenericControl.Site = VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value); }
    }

    [DispId(24)]
    public System.Boolean Visible {
      get { return this._HtmlGenericControl.Visible; }
      set { this._HtmlGenericControl.Visible = value; }
    }

    [DispId(25)]
    public System.String UniqueID {
      get { return this._HtmlGenericControl.UniqueID; }
    }

    [DispId(26)]
    public ControlCollection Controls {
      // Read-only; children are added or removed through the returned collection.
      get { return (ControlCollection)this._HtmlGenericControl.Controls; }
    }

    [DispId(27)]
    public System.Web.UI.ValidateRequestMode ValidateRequestMode {
      get { return this._HtmlGenericControl.ValidateRequestMode; }
      set { this._HtmlGenericControl.ValidateRequestMode = value; }
    }

    [DispId(28)]
    public void Add_Disposed(EventHandler Event) {
      // KeepHandler receives the event name, the framework control, the caller's handler and a
      // lambda that forwards sender and arguments to that handler. The delegate it returns is what
      // gets attached to the framework Disposed event. A null handler is ignored rather than
      // attached.
      if (Event != null) this._HtmlGenericControl.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", this._HtmlGenericControl, Event, new System.EventHandler((sender, e) => Event.Invoke(sender, (EventArgs)e)));
    }

    [DispId(29)]
    public void Remove_Disposed(EventHandler Event) {
      // Delegate removal with -= matches by target and method, and every lambda closure has its
      // own target. Removal therefore depends on TakeHandler returning the delegate stored by the
      // matching KeepHandler call for the same name, control and handler.
      if (Event != null) this._HtmlGenericControl.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", this._HtmlGenericControl, Event, new System.EventHandler((sender, e) => Event.Invoke(sender, (EventArgs)e)));
    }

    [DispId(30)]
    public void Add_Disposed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
      // Registers a native callback by handing the DelphiObject pointer and the function pointer
      // to ClrEventCallbacks under the event name and this framework control. The wrapper itself
      // attaches nothing to the framework event here, and neither pointer is checked.
      ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", this._HtmlGenericControl, DelphiObject, FunctionPointer);
    }

    [DispId(31)]
    public void Remove_Disposed(System.IntPtr FunctionPointer) {
      // Unregisters by function pointer alone; the DelphiObject pointer given when adding is not
      // needed.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._HtmlGenericControl, FunctionPointer);
    }

    [DispId(32)]
    public void Add_Disposed(System.IntPtr DelphiObject, System.Delegate ADelegate) {
      // Same registration with a managed delegate in place of a raw function pointer; undo it with
      // the Remove_Disposed overload that takes the same delegate.
      ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", this._HtmlGenericControl, DelphiObject, ADelegate);
    }

    [DispId(33)]
    public void Remove_Disposed(System.Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._HtmlGenericControl, ADelegate);
    }

    /// <summary>
    /// The DataBinding, Init, Load, PreRender and Unload groups repeat the Disposed pattern. They
    /// differ only in the event name string and the framework event, and that string must match
    /// between each add and its remove.
    /// </summary>
    [DispId(34)]
    public void Add_DataBinding(EventHandler Event) {
      if (Event != null) this._HtmlGenericControl.DataBinding += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DataBinding", this._HtmlGenericControl, Event, new System.EventHandler((sender, e) => Event.Invoke(sender, (EventArgs)e)));
    }

    [DispId(35)]
    public void Remove_DataBinding(EventHandler Event) {
      if (Event != null) this._HtmlGenericControl.DataBinding -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DataBinding", this._HtmlGenericControl, Event, new System.EventHandler((sender, e) => Event.Invoke(sender, (EventArgs)e)));
    }

    [DispId(36)]
    public void Add_DataBinding(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DataBinding", this._HtmlGenericControl, DelphiObject, FunctionPointer);
    }

    [DispId(37)]
    public void Remove_DataBinding(System.IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBinding", this._HtmlGenericControl, FunctionPointer);
    }

    [DispId(38)]
    public void Add_DataBinding(System.IntPtr DelphiObject, System.Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DataBinding", this._HtmlGenericControl, DelphiObject, ADelegate);
    }

    [DispId(39)]
    public void Remove_DataBinding(System.Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBinding", this._HtmlGenericControl, ADelegate);
    }

    [DispId(40)]
    public void Add_Init(EventHandler Event) {
      // An Init handler runs only if it is attached before the page lifecycle reaches this
      // control's Init for the current request.
      if (Event != null) this._HtmlGenericControl.Init += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Init", this._HtmlGenericControl, Event, new System.EventHandler((sender, e) => Event.Invoke(sender, (EventArgs)e)));
    }

    [DispId(41)]
    public void Remove_Init(EventHandler Event) {
      if (Event != null) this._HtmlGenericControl.Init -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Init", this._HtmlGenericControl, Event, new System.EventHandler((sender, e) => Event.Invoke(sender, (EventArgs)e)));
    }

    [DispId(42)]
    public void Add_Init(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Init", this._HtmlGenericControl, DelphiObject, FunctionPointer);
    }

    [DispId(43)]
    public void Remove_Init(System.IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Init", this._HtmlGenericControl, FunctionPointer);
    }

    [DispId(44)]
    public void Add_Init(System.IntPtr DelphiObject, System.Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Init", this._HtmlGenericControl, DelphiObject, ADelegate);
    }

    [DispId(45)]
    public void Remove_Init(System.Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Init", this._HtmlGenericControl, ADelegate);
    }

    [DispId(46)]
    public void Add_Load(EventHandler Event) {
      if (Event != null) this._HtmlGenericControl.Load += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Load", this._HtmlGenericControl, Event, new System.EventHandler((sender, e) => Event.Invoke(sender, (EventArgs)e)));
    }

    [DispId(47)]
    public void Remove_Load(EventHandler Event) {
      if (Event != null) this._HtmlGenericControl.Load -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Load", this._HtmlGenericControl, Event, new System.EventHandler((sender, e) => Event.Invoke(sender, (EventArgs)e)));
    }

    [DispId(48)]
    public void Add_Load(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Load", this._HtmlGenericControl, DelphiObject, FunctionPointer);
    }

    [DispId(49)]
    public void Remove_Load(System.IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", this._HtmlGenericControl, FunctionPointer);
    }

    [DispId(50)]
    public void Add_Load(System.IntPtr DelphiObject, System.Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Load", this._HtmlGenericControl, DelphiObject, ADelegate);
    }

    [DispId(51)]
    public void Remove_Load(System.Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", this._HtmlGenericControl, ADelegate);
    }

    [DispId(52)]
    public void Add_PreRender(EventHandler Event) {
      if (Event != null) this._HtmlGenericControl.PreRender += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PreRender", this._HtmlGenericControl, Event, new System.EventHandler((sender, e) => Event.Invoke(sender, (EventArgs)e)));
    }

    [DispId(53)]
    public void Remove_PreRender(EventHandler Event) {
      if (Event != null) this._HtmlGenericControl.PreRender -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PreRender", this._HtmlGenericControl, Event, new System.EventHandler((sender, e) => Event.Invoke(sender, (EventArgs)e)));
    }

    [DispId(54)]
    public void Add_PreRender(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("PreRender", this._HtmlGenericControl, DelphiObject, FunctionPointer);
    }

    [DispId(55)]
    public void Remove_PreRender(System.IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreRender", this._HtmlGenericControl, FunctionPointer);
    }

    [DispId(56)]
    public void Add_PreRender(System.IntPtr DelphiObject, System.Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("PreRender", this._HtmlGenericControl, DelphiObject, ADelegate);
    }

    [DispId(57)]
    public void Remove_PreRender(System.Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreRender", this._HtmlGenericControl, ADelegate);
    }

    [DispId(58)]
    public void Add_Unload(EventHandler Event) {
      if (Event != null) this._HtmlGenericControl.Unload += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Unload", this._HtmlGenericControl, Event, new System.EventHandler((sender, e) => Event.Invoke(sender, (EventArgs)e)));
    }

    [DispId(59)]
    public void Remove_Unload(EventHandler Event) {
      if (Event != null) this._HtmlGenericControl.Unload -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Unload", this._HtmlGenericControl, Event, new System.EventHandler((sender, e) => Event.Invoke(sender, (EventArgs)e)));
    }

    [DispId(60)]
    public void Add_Unload(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Unload", this._HtmlGenericControl, DelphiObject, FunctionPointer);
    }

    [DispId(61)]
    public void Remove_Unload(System.IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unload", this._HtmlGenericControl, FunctionPointer);
    }

    [DispId(62)]
    public void Add_Unload(System.IntPtr DelphiObject, System.Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Unload", this._HtmlGenericControl, DelphiObject, ADelegate);
    }

    [DispId(63)]
    public void Remove_Unload(System.Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unload", this._HtmlGenericControl, ADelegate);
    }

    [DispId(64)]
    public void SetTraceData(Object traceDataKey, Object traceDataValue) {
      // Both SetTraceData pairs let COM callers pass either plain objects or ClrObject values.
      // Either way, each argument goes through UnwrapObject before the framework call.
      this._HtmlGenericControl.SetTraceData(VallaRel.Common.ClrUtils.UnwrapObject(traceDataKey), VallaRel.Common.ClrUtils.UnwrapObject(traceDataValue));
    }

    [DispId(65)]
    public void SetTraceData(ClrObject traceDataKey, ClrObject traceDataValue) {
      this._HtmlGenericControl.SetTraceData(VallaRel.Common.ClrUtils.UnwrapObject(traceDataKey), VallaRel.Common.ClrUtils.UnwrapObject(traceDataValue));
    }

    [DispId(66)]
    public void SetTraceData(Object tracedObject, Object traceDataKey, Object traceDataValue) {
      // The three-argument form adds the traced object as the first argument and unwraps it the
      // same way.
      this._HtmlGenericControl.SetTraceData(VallaRel.Common.ClrUtils.UnwrapObject(tracedObject), VallaRel.Common.ClrUtils.UnwrapObject(traceDataKey), VallaRel.Common.ClrUtils.UnwrapObject(traceDataValue));
    }

    [DispId(67)]
    public void SetTraceData(ClrObject tracedObject, ClrObject traceDataKey, ClrObject traceDataValue) {
      this._HtmlGenericControl.SetTraceData(VallaRel.Common.ClrUtils.UnwrapObject(tracedObject), VallaRel.Common.ClrUtils.UnwrapObject(traceDataKey), VallaRel.Common.ClrUtils.UnwrapObject(traceDataValue));
    }

    [DispId(68)]
    public void ApplyStyleSheetSkin(Page page) {
      // The page wrapper is cast back to the framework Page before the skin is applied.
      this._HtmlGenericControl.ApplyStyleSheetSkin((System.Web.UI.Page)page);
    }

    [DispId(69)]
    public void DataBind() {
      this._HtmlGenericControl.DataBind();
    }

    [DispId(70)]
    public void Focus() {
      this._HtmlGenericControl.Focus();
    }

    [DispId(71)]
    public void RenderControl(HtmlTextWriter writer) {
      // The writer wrapper is cast to the framework HtmlTextWriter, so output goes wherever that
      // writer writes.
      this._HtmlGenericControl.RenderControl((System.Web.UI.HtmlTextWriter)writer);
    }

    [DispId(72)]
    public void Dispose() {
      // Disposes the framework control. The wrapper keeps its reference, so later calls still
      // reach the disposed control.
      this._HtmlGenericControl.Dispose();
    }

    [DispId(73)]
    public System.String ResolveUrl(System.String relativeUrl) {
      return this._HtmlGenericControl.ResolveUrl(relativeUrl);
    }

    [DispId(74)]
    public System.String ResolveClientUrl(System.String relativeUrl) {
      return this._HtmlGenericControl.ResolveClientUrl(relativeUrl);
    }

    [DispId(75)]
    public Control FindControl(System.String id) {
      // The framework search follows its own naming-container rules for the id, and whatever it
      // finds is cast to this library's Control.
      return (Control)this._HtmlGenericControl.FindControl(id);
    }

    [DispId(76)]
    public System.Boolean HasControls() {
      return this._HtmlGenericControl.HasControls();
    }

    [DispId(77)]
    public void SetRenderMethodDelegate(RenderMethod renderMethod) {
      // The caller's RenderMethod is captured inside a framework RenderMethod lambda that casts
      // the writer and container to this library's types on each call. It is not invoked here,
      // only when the framework renders the control.
      this._HtmlGenericControl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod((output, container) => renderMethod.Invoke((HtmlTextWriter)output, (Control)container)));
    }

    [DispId(78)]
    public System.String GetRouteUrl(Object routeParameters) {
      // Route parameters given as Object or ClrObject go through UnwrapObject first. The
      // RouteValueDictionary overloads below cast to the framework dictionary instead.
      return this._HtmlGenericControl.GetRouteUrl(VallaRel.Common.ClrUtils.UnwrapObject(routeParameters));
    }

    [DispId(79)]
    public System.String GetRouteUrl(ClrObject routeParameters) {
      return this._HtmlGenericControl.GetRouteUrl(VallaRel.Common.ClrUtils.UnwrapObject(routeParameters));
    }

    [DispId(80)]
    public System.String GetRouteUrl(System.String routeName, Object routeParameters) {
      return this._HtmlGenericControl.GetRouteUrl(routeName, VallaRel.Common.ClrUtils.UnwrapObject(routeParameters));
    }

    [DispId(81)]
    public System.String GetRouteUrl(System.String routeName, ClrObject routeParameters) {
      return this._HtmlGenericControl.GetRouteUrl(routeName, VallaRel.Common.ClrUtils.UnwrapObject(routeParameters));
    }

    [DispId(82)]
    public System.String GetRouteUrl(VallaRel.Web.Routing.RouteValueDictionary routeParameters) {
      return this._HtmlGenericControl.GetRouteUrl((System.Web.Routing.RouteValueDictionary)routeParameters);
    }

    [DispId(83)]
    public System.String GetRouteUrl(System.String routeName, VallaRel.Web.Routing.RouteValueDictionary routeParameters) {
      return this._HtmlGenericControl.GetRouteUrl(routeName, (System.Web.Routing.RouteValueDictionary)routeParameters);
    }

    [DispId(84)]
    public System.String GetUniqueIDRelativeTo(Control control) {
      // Casts the other wrapper to the framework Control, and the framework then computes the
      // UniqueID relative to it.
      return this._HtmlGenericControl.GetUniqueIDRelativeTo((System.Web.UI.Control)control);
    }

    [DispId(85)]
    public override System.String ToString() {
      // ToString, Equals and GetHashCode all answer for the framework control, so the identity of
      // the wrapper object does not show through these three.
      return this._HtmlGenericControl.ToString();
    }

    [DispId(86)]
    public override System.Boolean Equals(Object obj) {
      // The argument goes through UnwrapObject first, and equality is then decided by the
      // framework control's Equals, which keeps it consistent with GetHashCode below.
      return this._HtmlGenericControl.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [DispId(87)]
    public System.Boolean Equals(ClrObject obj) {
      return this._HtmlGenericControl.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }

    [DispId(88)]
    public override System.Int32 GetHashCode() {
      return this._HtmlGenericControl.GetHashCode();
    }

    [DispId(89)]
    public HtmlContainerControl AsHtmlContainerControl() {
      // Each As* method passes this same framework instance to ClrUtils.Wrap with the requested
      // type. No new control is created, and all the views share one control's state.
      return VallaRel.Common.ClrUtils.Wrap<HtmlContainerControl>(this._HtmlGenericControl);
    }

    [DispId(90)]
    public VallaRel.ComponentModel.IComponent AsIComponent() {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(this._HtmlGenericControl);
    }

    [DispId(91)]
    public System.IDisposable AsIDisposable() {
      return VallaRel.Common.ClrUtils.Wrap<System.IDisposable>(this._HtmlGenericControl);
    }

    [DispId(92)]
    public IParserAccessor AsIParserAccessor() {
      return VallaRel.Common.ClrUtils.Wrap<IParserAccessor>(this._HtmlGenericControl);
    }

    [DispId(93)]
    public IUrlResolutionService AsIUrlResolutionService() {
      return VallaRel.Common.ClrUtils.Wrap<IUrlResolutionService>(this._HtmlGenericControl);
    }

    [DispId(94)]
    public IDataBindingsAccessor AsIDataBindingsAccessor() {
      return VallaRel.Common.ClrUtils.Wrap<IDataBindingsAccessor>(this._HtmlGenericControl);
    }

    [DispId(95)]
    public IControlBuilderAccessor AsIControlBuilderAccessor() {
      return VallaRel.Common.ClrUtils.Wrap<IControlBuilderAccessor>(this._HtmlGenericControl);
    }

    [DispId(96)]
    public IControlDesignerAccessor AsIControlDesignerAccessor() {
      return VallaRel.Common.ClrUtils.Wrap<IControlDesignerAccessor>(this._HtmlGenericControl);
    }

    [DispId(97)]
    public IExpressionsAccessor AsIExpressionsAccessor() {
      return VallaRel.Common.ClrUtils.Wrap<IExpressionsAccessor>(this._HtmlGenericControl);
    }

    [DispId(98)]
    public IAttributeAccessor AsIAttributeAccessor() {
      return VallaRel.Common.ClrUtils.Wrap<IAttributeAccessor>(this._HtmlGenericControl);
    }

    [DispId(99)]
    public new Type GetType() {
      // Hides object.GetType with new, so a caller using this class sees the framework control's
      // runtime type. A call made through an object reference still returns the wrapper's type,
      // because object.GetType is not virtual.
      return (Type)this._HtmlGenericControl.GetType();
    }

    [DispId(100)]
    public Type GetWrappedType() {
      // base.GetType is object.GetType on the wrapper, so this returns the wrapper class's own
      // type, the reverse of GetType above.
      return (Type)base.GetType();
    }

    [DispId(101)]
    public Object Unwrap() {
      // Returns the framework object itself with no conversion, the same reference the implicit
      // conversion to the framework type yields.
      return this._HtmlGenericControl;
    }

    [DispId(102)]
    public IntPtr AsPointer() {
      // The pointer comes from ClrUtils.AsPointer on the framework control, not on this wrapper.
      return VallaRel.Common.ClrUtils.AsPointer(this._HtmlGenericControl);
    }

    [DispId(103)]
    public ClrObject AsClrObject() {
      // Gives the same result as the implicit conversion to ClrObject, without its null check,
      // since a wrapper instance always exists here.
      return VallaRel.Common.ClrUtils.AsClrObject(this._HtmlGenericControl);
    }
  }
}
