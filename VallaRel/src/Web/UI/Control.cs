/*
 * Wraps one ASP.NET server control so that late-bound callers and native code can use it. Each
 * property and method forwards to the single inner control. Where a parameter or result is a
 * wrapper type, it converts through the implicit operators or the ClrUtils wrap and unwrap
 * helpers. The six control events (Disposed, DataBinding, Init, Load, PreRender and Unload) each
 * get the same four subscribe and unsubscribe paths. All four paths keep their bookkeeping in the
 * shared ClrEventCallbacks.Instance, keyed by event name and inner control.
 */
using VallaRel.Common;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Web.Routing;
namespace VallaRel.Web.UI {
  /// <summary>
  /// Every public member carries an explicit DispId, numbered from 0 upward in declaration order.
  /// Late-bound callers may bind by these numbers, so inserting, removing or reordering members
  /// shifts the ids they see unless each existing attribute keeps its value.
  /// </summary>
  public class Control : IClrObject {
    /// <summary>
    /// The inner control that every member reads, writes or forwards to. It is assigned only in the
    /// constructors and never replaced, so one wrapper always stands for one control.
    /// </summary>
    private System.Web.UI.Control _Control;
    /// <summary>
    /// Adopts an existing control as is. The implicit operators use this constructor, so several
    /// wrappers can share one inner control.
    /// </summary>
    public Control(System.Web.UI.Control control) {
      _Control = control;
    }
    /// <summary>
    /// Creates a fresh, unparented base control of its own, for callers that need a blank control
    /// rather than one taken from a page.
    /// </summary>
    public Control() {
      _Control = new System.Web.UI.Control();
    }
    /// <summary>
    /// A null control becomes a null wrapper rather than a wrapper around null. Every property
    /// below that returns Control (NamingContainer, Parent and the rest) goes through this
    /// conversion, so a missing parent or container reaches the caller as null.
    /// </summary>
    public static implicit operator Control(System.Web.UI.Control control) {
      return control == null ? null : new Control(control);
    }
    /// <summary>
    /// Lets a wrapper be passed wherever ASP.NET expects its own control type. An example is
    /// GetUniqueIDRelativeTo, which hands its argument straight to the inner method.
    /// </summary>
    public static implicit operator System.Web.UI.Control(Control control) {
      return control == null ? null : control._Control;
    }
    /// <summary>
    /// Unwraps the generic wrapper and casts the result to an ASP.NET control. If the wrapped
    /// object is of another type, the cast throws InvalidCastException instead of returning null.
    /// </summary>
    public static implicit operator Control(ClrObject rObject) {
      return rObject == null ? null : new Control((System.Web.UI.Control)ClrUtils.UnwrapObject(rObject));
    }
    /// <summary>
    /// Goes back to the generic wrapper from the inner control, not from this typed wrapper. The
    /// resulting ClrObject therefore refers to the ASP.NET control itself.
    /// </summary>
    public static implicit operator ClrObject(Control control) {
      return control == null ? null : ClrUtils.AsClrObject(control._Control);
    }
    /// <summary>
    /// Simple properties from here on read and write the inner control directly, with no caching. A
    /// change made through one wrapper is visible through any other wrapper of the same control.
    /// </summary>
    [DispId(0)]
    public System.Web.UI.ClientIDMode ClientIDMode { get { return _Control.ClientIDMode; } set { _Control.ClientIDMode = value; } }
    [DispId(1)]
    public string ClientID { get { return _Control.ClientID; } }
    [DispId(2)]
    public string ID { get { return _Control.ID; } set { _Control.ID = value; } }
    [DispId(3)]
    public bool EnableTheming { get { return _Control.EnableTheming; } set { _Control.EnableTheming = value; } }
    [DispId(4)]
    public string SkinID { get { return _Control.SkinID; } set { _Control.SkinID = value; } }
    [DispId(5)]
    public bool EnableViewState { get { return _Control.EnableViewState; } set { _Control.EnableViewState = value; } }
    [DispId(6)]
    public System.Web.UI.ViewStateMode ViewStateMode { get { return _Control.ViewStateMode; } set { _Control.ViewStateMode = value; } }
    /// <summary>
    /// The container properties hand back a new wrapper on each read. Compare two results with
    /// Equals, which unwraps, not with reference equality.
    /// </summary>
    [DispId(7)]
    public Control NamingContainer { get { return _Control.NamingContainer; } }
    [DispId(8)]
    public Control BindingContainer { get { return _Control.BindingContainer; } }
    [DispId(9)]
    public Control DataItemContainer { get { return _Control.DataItemContainer; } }
    [DispId(10)]
    public Control DataKeysContainer { get { return _Control.DataKeysContainer; } }
    [DispId(11)]
    public Page Page { get { return _Control.Page; } set { _Control.Page = value; } }
    [DispId(12)]
    public Version RenderingCompatibility { get { return _Control.RenderingCompatibility; } set { _Control.RenderingCompatibility = value; } }
    [DispId(13)]
    public TemplateControl TemplateControl { get { return _Control.TemplateControl; } set { _Control.TemplateControl = value; } }
    [DispId(14)]
    public Control Parent { get { return _Control.Parent; } }
    [DispId(15)]
    public string TemplateSourceDirectory { get { return _Control.TemplateSourceDirectory; } }
    [DispId(16)]
    public string AppRelativeTemplateSourceDirectory { get { return _Control.AppRelativeTemplateSourceDirectory; } set { _Control.AppRelativeTemplateSourceDirectory = value; } }
    /// <summary>
    /// Site crosses both ways through ClrUtils. The getter wraps the inner control's site, and the
    /// setter unwraps the given wrapper before storing it on the control.
    /// </summary>
    [DispId(17)]
    public VallaRel.ComponentModel.ISite Site { get { return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_Control.Site); } set { _Control.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value); } }
    [DispId(18)]
    public bool Visible { get { return _Control.Visible; } set { _Control.Visible = value; } }
    [DispId(19)]
    public string UniqueID { get { return _Control.UniqueID; } }
    [DispId(20)]
    public ControlCollection Controls { get { return _Control.Controls; } }
    [DispId(21)]
    public System.Web.UI.ValidateRequestMode ValidateRequestMode { get { return _Control.ValidateRequestMode; } set { _Control.ValidateRequestMode = value; } }
    /// <summary>
    /// A null handler is ignored. Otherwise the anonymous delegate forwarding to Event is passed
    /// through KeepHandler, and whatever KeepHandler returns is attached to the inner control's
    /// Disposed event. The name string "Disposed" is the key for that bookkeeping, so it must match
    /// across the Add and Remove pairs.
    /// </summary>
    [DispId(22)]
    public void Add_Disposed(EventHandler Event) {
      if (Event != null) {
        _Control.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _Control, Event, delegate (object sender, System.EventArgs e) {
          Event(sender, e);
        });
      }
    }
    /// <summary>
    /// The anonymous delegate built here is a new instance and never equals the one built in
    /// Add_Disposed. Detaching therefore works only through the delegate that TakeHandler returns
    /// for the same name, control and handler. A null handler is ignored.
    /// </summary>
    [DispId(23)]
    public void Remove_Disposed(EventHandler Event) {
      if (Event != null) {
        _Control.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _Control, Event, delegate (object sender, System.EventArgs e) {
          Event(sender, e);
        });
      }
    }
    /// <summary>
    /// Native subscription path: an object pointer and a function pointer are registered under the
    /// event name and inner control. No delegate is attached here; the registration is left
    /// entirely to ClrEventCallbacks.
    /// </summary>
    [DispId(24)]
    public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _Control, DelphiObject, FunctionPointer); }
    /// <summary>
    /// Removal is keyed by the function pointer alone, together with the event name and control.
    /// The object pointer given at registration is not needed to undo it.
    /// </summary>
    [DispId(25)]
    public void Remove_Disposed(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _Control, FunctionPointer); }
    /// <summary>
    /// Same as the pointer form, but the callback arrives as a delegate. Removal below is keyed by
    /// that delegate instance.
    /// </summary>
    [DispId(26)]
    public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _Control, DelphiObject, ADelegate); }
    [DispId(27)]
    public void Remove_Disposed(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _Control, ADelegate); }
    /// <summary>
    /// Same pattern as Add_Disposed, for DataBinding. KeepHandler and TakeHandler must see the same
    /// name string, control and handler for a later Remove_DataBinding to detach it.
    /// </summary>
    [DispId(28)]
    public void Add_DataBinding(EventHandler Event) {
      if (Event != null) {
        _Control.DataBinding += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DataBinding", _Control, Event, delegate (object sender, System.EventArgs e) {
          Event(sender, e);
        });
      }
    }
    [DispId(29)]
    public void Remove_DataBinding(EventHandler Event) {
      if (Event != null) {
        _Control.DataBinding -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DataBinding", _Control, Event, delegate (object sender, System.EventArgs e) {
          Event(sender, e);
        });
      }
    }
    [DispId(30)]
    public void Add_DataBinding(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("DataBinding", _Control, DelphiObject, FunctionPointer); }
    [DispId(31)]
    public void Remove_DataBinding(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBinding", _Control, FunctionPointer); }
    [DispId(32)]
    public void Add_DataBinding(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("DataBinding", _Control, DelphiObject, ADelegate); }
    [DispId(33)]
    public void Remove_DataBinding(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBinding", _Control, ADelegate); }
    /// <summary>
    /// Same pattern as Add_Disposed, for Init. A handler added after the control has passed its
    /// Init stage will not see that stage again.
    /// </summary>
    [DispId(34)]
    public void Add_Init(EventHandler Event) {
      if (Event != null) {
        _Control.Init += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Init", _Control, Event, delegate (object sender, System.EventArgs e) {
          Event(sender, e);
        });
      }
    }
    [DispId(35)]
    public void Remove_Init(EventHandler Event) {
      if (Event != null) {
        _Control.Init -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Init", _Control, Event, delegate (object sender, System.EventArgs e) {
          Event(sender, e);
        });
      }
    }
    [DispId(36)]
    public void Add_Init(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("Init", _Control, DelphiObject, FunctionPointer); }
    [DispId(37)]
    public void Remove_Init(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Init", _Control, FunctionPointer); }
    [DispId(38)]
    public void Add_Init(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("Init", _Control, DelphiObject, ADelegate); }
    [DispId(39)]
    public void Remove_Init(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Init", _Control, ADelegate); }
    /// <summary>
    /// Same pattern as Add_Disposed, for the Load event.
    /// </summary>
    [DispId(40)]
    public void Add_Load(EventHandler Event) {
      if (Event != null) {
        _Control.Load += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Load", _Control, Event, delegate (object sender, System.EventArgs e) {
          Event(sender, e);
        });
      }
    }
    [DispId(41)]
    public void Remove_Load(EventHandler Event) {
      if (Event != null) {
        _Control.Load -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Load", _Control, Event, delegate (object sender, System.EventArgs e) {
          Event(sender, e);
        });
      }
    }
    [DispId(42)]
    public void Add_Load(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _Control, DelphiObject, FunctionPointer); }
    [DispId(43)]
    public void Remove_Load(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _Control, FunctionPointer); }
    [DispId(44)]
    public void Add_Load(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _Control, DelphiObject, ADelegate); }
    [DispId(45)]
    public void Remove_Load(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _Control, ADelegate); }
    /// <summary>
    /// Same pattern as Add_Disposed, for the PreRender event.
    /// </summary>
    [DispId(46)]
    public void Add_PreRender(EventHandler Event) {
      if (Event != null) {
        _Control.PreRender += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PreRender", _Control, Event, delegate (object sender, System.EventArgs e) {
          Event(sender, e);
        });
      }
    }
    [DispId(47)]
    public void Remove_PreRender(EventHandler Event) {
      if (Event != null) {
        _Control.PreRender -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PreRender", _Control, Event, delegate (object sender, System.EventArgs e) {
          Event(sender, e);
        });
      }
    }
    [DispId(48)]
    public void Add_PreRender(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("PreRender", _Control, DelphiObject, FunctionPointer); }
    [DispId(49)]
    public void Remove_PreRender(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreRender", _Control, FunctionPointer); }
    [DispId(50)]
    public void Add_PreRender(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("PreRender", _Control, DelphiObject, ADelegate); }
    [DispId(51)]
    public void Remove_PreRender(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreRender", _Control, ADelegate); }
    /// <summary>
    /// Same pattern as Add_Disposed, for the Unload event. The four pairs for Unload use the
    /// literal "Unload" as their key.
    /// </summary>
    [DispId(52)]
    public void Add_Unload(EventHandler Event) {
      if (Event != null) {
        _Control.Unload += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Unload", _Control, Event, delegate (object sender, System.EventArgs e) {
          Event(sender, e);
        });
      }
    }
    [DispId(53)]
    public void Remove_Unload(EventHandler Event) {
      if (Event != null) {
        _Control.Unload -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Unload", _Control, Event, delegate (object sender, System.EventArgs e) {
          Event(sender, e);
        });
      }
    }
    [DispId(54)]
    public void Add_Unload(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("Unload", _Control, DelphiObject, FunctionPointer); }
    [DispId(55)]
    public void Remove_Unload(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unload", _Control, FunctionPointer); }
    [DispId(56)]
    public void Add_Unload(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("Unload", _Control, DelphiObject, ADelegate); }
    [DispId(57)]
    public void Remove_Unload(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unload", _Control, ADelegate); }
    /// <summary>
    /// Both arguments go through UnwrapObject before reaching ASP.NET, so the trace data stores the
    /// underlying objects rather than their wrappers. The ClrObject and object overloads differ
    /// only in how late-bound callers pick them.
    /// </summary>
    [DispId(58)]
    public void SetTraceData(object traceDataKey, object traceDataValue) { _Control.SetTraceData(ClrUtils.UnwrapObject(traceDataKey), ClrUtils.UnwrapObject(traceDataValue)); }
    [DispId(59)]
    public void SetTraceData(ClrObject traceDataKey, ClrObject traceDataValue) { _Control.SetTraceData(ClrUtils.UnwrapObject(traceDataKey), ClrUtils.UnwrapObject(traceDataValue)); }
    /// <summary>
    /// Three-argument form that also names the traced object. All three arguments are unwrapped the
    /// same way as in the two-argument form.
    /// </summary>
    [DispId(60)]
    public void SetTraceData(object tracedObject, object traceDataKey, object traceDataValue) { _Control.SetTraceData(ClrUtils.UnwrapObject(tracedObject), ClrUtils.UnwrapObject(traceDataKey), ClrUtils.UnwrapObject(traceDataValue)); }
    [DispId(61)]
    public void SetTraceData(ClrObject tracedObject, ClrObject traceDataKey, ClrObject traceDataValue) { _Control.SetTraceData(ClrUtils.UnwrapObject(tracedObject), ClrUtils.UnwrapObject(traceDataKey), ClrUtils.UnwrapObject(traceDataValue)); }
    /// <summary>
    /// The page wrapper is converted to an ASP.NET page when passed in, so the inner control
    /// applies the skin for that page.
    /// </summary>
    [DispId(62)]
    public void ApplyStyleSheetSkin(Page page) { _Control.ApplyStyleSheetSkin(page); }
    [DispId(63)]
    public void DataBind() { _Control.DataBind(); }
    [DispId(64)]
    public void Focus() { _Control.Focus(); }
    [DispId(65)]
    public void RenderControl(HtmlTextWriter writer) { _Control.RenderControl(writer); }
    /// <summary>
    /// Disposes the inner control. The wrapper object itself stays usable only as far as the
    /// disposed control allows.
    /// </summary>
    [DispId(66)]
    public void Dispose() { _Control.Dispose(); }
    [DispId(67)]
    public string ResolveUrl(string relativeUrl) { return _Control.ResolveUrl(relativeUrl); }
    [DispId(68)]
    public string ResolveClientUrl(string relativeUrl) { return _Control.ResolveClientUrl(relativeUrl); }
    [DispId(69)]
    public Control FindControl(string id) { return _Control.FindControl(id); }
    [DispId(70)]
    public bool HasControls() { return _Control.HasControls(); }
    /// <summary>
    /// ASP.NET calls the adapter at render time. The adapter casts the writer to the wrapper
    /// HtmlTextWriter type and turns the container into a Control through the implicit operator,
    /// then calls renderMethod. The caller's delegate stays captured for as long as the inner
    /// control keeps the adapter.
    /// </summary>
    [DispId(71)]
    public void SetRenderMethodDelegate(RenderMethod renderMethod) { _Control.SetRenderMethodDelegate(delegate (System.Web.UI.HtmlTextWriter output, System.Web.UI.Control container) { renderMethod((HtmlTextWriter)output, container); }); }
    /// <summary>
    /// Route parameters may arrive wrapped and are unwrapped first, so ASP.NET sees the plain
    /// object whose properties it reads as route values.
    /// </summary>
    [DispId(72)]
    public string GetRouteUrl(object routeParameters) { return _Control.GetRouteUrl(ClrUtils.UnwrapObject(routeParameters)); }
    [DispId(73)]
    public string GetRouteUrl(ClrObject routeParameters) { return _Control.GetRouteUrl(ClrUtils.UnwrapObject(routeParameters)); }
    [DispId(74)]
    public string GetRouteUrl(string routeName, object routeParameters) { return _Control.GetRouteUrl(routeName, ClrUtils.UnwrapObject(routeParameters)); }
    [DispId(75)]
    public string GetRouteUrl(string routeName, ClrObject routeParameters) { return _Control.GetRouteUrl(routeName, ClrUtils.UnwrapObject(routeParameters)); }
    /// <summary>
    /// The dictionary wrapper is converted by an explicit cast to the routing library's
    /// RouteValueDictionary before the call.
    /// </summary>
    [DispId(76)]
    public string GetRouteUrl(VallaRel.Web.Routing.RouteValueDictionary routeParameters) { return _Control.GetRouteUrl((System.Web.Routing.RouteValueDictionary)routeParameters); }
    [DispId(77)]
    public string GetRouteUrl(string routeName, VallaRel.Web.Routing.RouteValueDictionary routeParameters) { return _Control.GetRouteUrl(routeName, (System.Web.Routing.RouteValueDictionary)routeParameters); }
    /// <summary>
    /// The argument converts to an ASP.NET control through the implicit operator above. Passing
    /// null therefore forwards null to the inner method.
    /// </summary>
    [DispId(78)]
    public string GetUniqueIDRelativeTo(Control control) { return _Control.GetUniqueIDRelativeTo(control); }
    /// <summary>
    /// ToString, Equals and GetHashCode all forward to the inner control. Wrappers of the same
    /// control therefore behave as that control does in hash-based collections.
    /// </summary>
    [DispId(79)]
    public override string ToString() { return _Control.ToString(); }
    /// <summary>
    /// The argument is unwrapped before comparison. For example, two distinct wrappers built from
    /// the same ASP.NET control compare equal, as does a wrapper compared with the raw control.
    /// </summary>
    [DispId(80)]
    public override bool Equals(object obj) { return _Control.Equals(ClrUtils.UnwrapObject(obj)); }
    [DispId(81)]
    public bool Equals(ClrObject obj) { return _Control.Equals(ClrUtils.UnwrapObject(obj)); }
    /// <summary>
    /// Forwarded so that hash codes stay consistent with Equals, which also compares the inner
    /// control.
    /// </summary>
    [DispId(82)]
    public override int GetHashCode() { return _Control.GetHashCode(); }
    /// <summary>
    /// Each As… method wraps the inner control in the ClrUtils wrapper for the named interface. The
    /// caller gets that interface's view of the same control, not a copy.
    /// </summary>
    [DispId(83)]
    public VallaRel.ComponentModel.IComponent AsIComponent() { return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_Control); }
    [DispId(84)]
    public IDisposable AsIDisposable() { return ClrUtils.Wrap<IDisposable>(_Control); }
    [DispId(85)]
    public IParserAccessor AsIParserAccessor() { return ClrUtils.Wrap<IParserAccessor>(_Control); }
    [DispId(86)]
    public IUrlResolutionService AsIUrlResolutionService() { return ClrUtils.Wrap<IUrlResolutionService>(_Control); }
    [DispId(87)]
    public IDataBindingsAccessor AsIDataBindingsAccessor() { return ClrUtils.Wrap<IDataBindingsAccessor>(_Control); }
    [DispId(88)]
    public IControlBuilderAccessor AsIControlBuilderAccessor() { return ClrUtils.Wrap<IControlBuilderAccessor>(_Control); }
    [DispId(89)]
    public IControlDesignerAccessor AsIControlDesignerAccessor() { return ClrUtils.Wrap<IControlDesignerAccessor>(_Control); }
    [DispId(90)]
    public IExpressionsAccessor AsIExpressionsAccessor() { return ClrUtils.Wrap<IExpressionsAccessor>(_Control); }
    /// <summary>
    /// Hides object.GetType with new, so callers through this wrapper get the inner control's
    /// runtime type. Code that reaches the object as a plain object still gets the wrapper's type.
    /// </summary>
    [DispId(91)]
    public new Type GetType() { return _Control.GetType(); }
    /// <summary>
    /// Despite its name, this returns the wrapper's own runtime type by calling base.GetType, the
    /// counterpart of GetType above.
    /// </summary>
    [DispId(92)]
    public Type GetWrappedType() { return base.GetType(); }
    /// <summary>
    /// Returns the inner ASP.NET control itself, the same object that the implicit conversion to
    /// System.Web.UI.Control yields.
    /// </summary>
    [DispId(93)]
    public object Unwrap() { return _Control; }
    /// <summary>
    /// AsPointer and AsClrObject both hand ClrUtils the inner control, not the wrapper. Native and
    /// generic callers therefore get the ASP.NET control behind this object.
    /// </summary>
    [DispId(94)]
    public IntPtr AsPointer() { return ClrUtils.AsPointer(_Control); }
    [DispId(95)]
    public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_Control); }
  }
}
