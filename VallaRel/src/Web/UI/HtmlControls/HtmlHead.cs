/*
 * Wraps one ASP.NET System.Web.UI.HtmlControls.HtmlHead and forwards its properties, methods and
 * events to it, giving each member a DispId so late-bound callers can reach it by dispatch number.
 * Values crossing the wrapper are converted both ways. Implicit operators turn the control into
 * the wrapper and back, Wrap, UnWrap and UnwrapObject translate interface and object arguments,
 * and VallaRel types such as Control and Page are converted implicitly to and from their
 * System.Web counterparts. Each of the six lifecycle events can be attached three ways: with a
 * managed EventHandler, with a pair of raw pointers, or with a pointer plus a Delegate. All three
 * go through the shared ClrEventCallbacks.Instance, keyed by event name and the wrapped control.
 * The wrapper holds no state beyond the control reference, so several wrappers can share one
 * control.
 */
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Web.Routing;
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.HtmlControls;

namespace VallaRel.Web.UI.HtmlControls
{
    public class HtmlHead : IClrObject
    {
        /// <summary>
        /// Every member reads and writes this one control. Only the constructors assign it, and
        /// nothing checks it for null, so a null here makes each member throw
        /// NullReferenceException.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlHead _HtmlHead;

        /// <summary>
        /// Shares the given control rather than copying it, so changes made through this wrapper
        /// are visible to every other holder of htmlHead. The argument must not be null because no
        /// member guards the field.
        /// </summary>
        public HtmlHead(global::System.Web.UI.HtmlControls.HtmlHead htmlHead)
        {
            _HtmlHead = htmlHead;
        }

        /// <summary>
        /// Creates a new control with the library's default head tag and keeps it as the wrapped
        /// instance.
        /// </summary>
        public HtmlHead() { _HtmlHead = new global::System.Web.UI.HtmlControls.HtmlHead(); }
        /// <summary>
        /// Creates a new control whose tag name is the given string instead of the default one.
        /// </summary>
        public HtmlHead(string tag) { _HtmlHead = new global::System.Web.UI.HtmlControls.HtmlHead(tag); }
        /// <summary>
        /// Reverses AsHtmlGenericControl: a head viewed as a generic control is unwrapped back to
        /// the System.Web head and wrapped again through the constructor above.
        /// </summary>
        public HtmlHead(HtmlGenericControl htmlgenericcontrol) : this(htmlgenericcontrol.UnWrap<global::System.Web.UI.HtmlControls.HtmlHead>()) { }

        /// <summary>
        /// Null converts to null. Any other control gets a new wrapper on every conversion, so
        /// converting the same control twice gives two wrappers that are not reference-equal.
        /// </summary>
        public static implicit operator HtmlHead(global::System.Web.UI.HtmlControls.HtmlHead htmlHead)
        {
            return htmlHead == null ? null : new HtmlHead(htmlHead);
        }

        /// <summary>
        /// Returns the wrapped instance itself, not a copy, so edits made through the result are
        /// seen through this wrapper too.
        /// </summary>
        public static implicit operator global::System.Web.UI.HtmlControls.HtmlHead(HtmlHead htmlHead)
        {
            return htmlHead == null ? null : htmlHead._HtmlHead;
        }

        /// <summary>
        /// Unwraps the object and casts it to the System.Web head. A ClrObject holding any other
        /// type makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator HtmlHead(ClrObject rObject)
        {
            return rObject == null ? null : new HtmlHead((global::System.Web.UI.HtmlControls.HtmlHead)rObject.UnwrapObject());
        }

        /// <summary>
        /// Null converts to null. Otherwise the wrapped control, not this wrapper, is what gets
        /// turned into a ClrObject.
        /// </summary>
        public static implicit operator ClrObject(HtmlHead htmlHead)
        {
            return htmlHead == null ? null : htmlHead._HtmlHead.AsClrObject();
        }

#pragma warning disable CS0109
        /// <summary>
        /// DispIds run from 0 to 107 in declaration order, and late-bound callers bind to these
        /// numbers, so renumbering or reusing one changes which member those callers invoke.
        /// StyleSheet wraps the control's style sheet as the VallaRel IStyleSheet on every read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public IStyleSheet StyleSheet => _HtmlHead.StyleSheet.Wrap<IStyleSheet>();
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public string Title { get => _HtmlHead.Title; set => _HtmlHead.Title = value; }
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public string Description { get => _HtmlHead.Description; set => _HtmlHead.Description = value; }
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public string Keywords { get => _HtmlHead.Keywords; set => _HtmlHead.Keywords = value; }
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public string TagName { get => _HtmlHead.TagName; set => _HtmlHead.TagName = value; }
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public string InnerHtml { get => _HtmlHead.InnerHtml; set => _HtmlHead.InnerHtml = value; }
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public string InnerText { get => _HtmlHead.InnerText; set => _HtmlHead.InnerText = value; }
        /// <summary>
        /// Attributes and Style return the control's collections, with Attributes converted
        /// implicitly to AttributeCollection_Web each time it is read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public AttributeCollection_Web Attributes => _HtmlHead.Attributes;
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public CssStyleCollection Style => _HtmlHead.Style;
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public bool Disabled { get => _HtmlHead.Disabled; set => _HtmlHead.Disabled = value; }
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public global::System.Web.UI.ClientIDMode ClientIDMode { get => _HtmlHead.ClientIDMode; set => _HtmlHead.ClientIDMode = value; }
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public string ClientID => _HtmlHead.ClientID;
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public string ID { get => _HtmlHead.ID; set => _HtmlHead.ID = value; }
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public bool EnableTheming { get => _HtmlHead.EnableTheming; set => _HtmlHead.EnableTheming = value; }
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public string SkinID { get => _HtmlHead.SkinID; set => _HtmlHead.SkinID = value; }
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public bool EnableViewState { get => _HtmlHead.EnableViewState; set => _HtmlHead.EnableViewState = value; }
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public global::System.Web.UI.ViewStateMode ViewStateMode { get => _HtmlHead.ViewStateMode; set => _HtmlHead.ViewStateMode = value; }
        /// <summary>
        /// The container properties and Parent return System.Web controls converted implicitly to
        /// VallaRel.Web.UI.Control, computed afresh on each read rather than cached.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public VallaRel.Web.UI.Control NamingContainer => _HtmlHead.NamingContainer;
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public VallaRel.Web.UI.Control BindingContainer => _HtmlHead.BindingContainer;
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public VallaRel.Web.UI.Control DataItemContainer => _HtmlHead.DataItemContainer;
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public VallaRel.Web.UI.Control DataKeysContainer => _HtmlHead.DataKeysContainer;
        /// <summary>
        /// The setter converts the VallaRel page to the System.Web page before assigning it. The
        /// getter converts in the other direction.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public VallaRel.Web.UI.Page Page { get => _HtmlHead.Page; set => _HtmlHead.Page = value; }
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public Version RenderingCompatibility { get => _HtmlHead.RenderingCompatibility; set => _HtmlHead.RenderingCompatibility = value; }
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public VallaRel.Web.UI.TemplateControl TemplateControl { get => _HtmlHead.TemplateControl; set => _HtmlHead.TemplateControl = value; }
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public VallaRel.Web.UI.Control Parent=> _HtmlHead.Parent;
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public string TemplateSourceDirectory => _HtmlHead.TemplateSourceDirectory;
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public string AppRelativeTemplateSourceDirectory { get => _HtmlHead.AppRelativeTemplateSourceDirectory; set => _HtmlHead.AppRelativeTemplateSourceDirectory = value; }
        /// <summary>
        /// The getter wraps the System.ComponentModel site as the VallaRel ISite. The setter
        /// unwraps the given value to the System.ComponentModel type before storing it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public VallaRel.ComponentModel.ISite Site { get => _HtmlHead.Site.Wrap<VallaRel.ComponentModel.ISite>(); set => _HtmlHead.Site = value.UnWrap<global::System.ComponentModel.ISite>(); }
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public bool Visible { get => _HtmlHead.Visible; set => _HtmlHead.Visible = value; }
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public string UniqueID => _HtmlHead.UniqueID;
        /// <summary>
        /// Returns the control's child collection, so controls added through it become children of
        /// the wrapped head.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public ControlCollection Controls => _HtmlHead.Controls;
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public global::System.Web.UI.ValidateRequestMode ValidateRequestMode { get => _HtmlHead.ValidateRequestMode; set => _HtmlHead.ValidateRequestMode = value; }

        /// <summary>
        /// Ignores a null handler. Otherwise it passes the event name, the wrapped control, the
        /// caller's handler and a forwarding lambda to KeepHandler, then attaches whatever
        /// KeepHandler returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)] public void Add_Disposed(EventHandler Event) { if (Event != null) { _HtmlHead.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _HtmlHead, Event, (sender, e) => Event(sender, e)); } }
        /// <summary>
        /// A new lambda never equals the one attached earlier, so detaching depends on the delegate
        /// TakeHandler returns for the same name, control and handler. A null handler is ignored.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)] public void Remove_Disposed(EventHandler Event) { if (Event != null) { _HtmlHead.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _HtmlHead, Event, (sender, e) => Event(sender, e)); } }
        /// <summary>
        /// Registers a raw callback, given as an object pointer and a function pointer, under the
        /// "Disposed" key for this control. Remove_Disposed(IntPtr) undoes it using the function
        /// pointer alone.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)] public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _HtmlHead, DelphiObject, FunctionPointer); }
        [System.Runtime.InteropServices.DispIdAttribute(35)] public void Remove_Disposed(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _HtmlHead, FunctionPointer); }
        /// <summary>
        /// Same registration as the pointer pair, but the callback is a Delegate. Unlike the
        /// EventHandler overloads, these pass null straight through without a check.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)] public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _HtmlHead, DelphiObject, ADelegate); }
        [System.Runtime.InteropServices.DispIdAttribute(37)] public void Remove_Disposed(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _HtmlHead, ADelegate); }

        /// <summary>
        /// Repeats the Disposed pattern of six members for DataBinding. The key string must be
        /// identical in each Add and its matching Remove, or the pair will not line up.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)] public void Add_DataBinding(EventHandler Event) { if (Event != null) { _HtmlHead.DataBinding += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DataBinding", _HtmlHead, Event, (sender, e) => Event(sender, e)); } }
        [System.Runtime.InteropServices.DispIdAttribute(39)] public void Remove_DataBinding(EventHandler Event) { if (Event != null) { _HtmlHead.DataBinding -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DataBinding", _HtmlHead, Event, (sender, e) => Event(sender, e)); } }
        [System.Runtime.InteropServices.DispIdAttribute(40)] public void Add_DataBinding(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("DataBinding", _HtmlHead, DelphiObject, FunctionPointer); }
        [System.Runtime.InteropServices.DispIdAttribute(41)] public void Remove_DataBinding(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBinding", _HtmlHead, FunctionPointer); }
        [System.Runtime.InteropServices.DispIdAttribute(42)] public void Add_DataBinding(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("DataBinding", _HtmlHead, DelphiObject, ADelegate); }
        [System.Runtime.InteropServices.DispIdAttribute(43)] public void Remove_DataBinding(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBinding", _HtmlHead, ADelegate); }

        /// <summary>
        /// Same six-member pattern as above, keyed by "Init".
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)] public void Add_Init(EventHandler Event) { if (Event != null) { _HtmlHead.Init += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Init", _HtmlHead, Event, (sender, e) => Event(sender, e)); } }
        [System.Runtime.InteropServices.DispIdAttribute(45)] public void Remove_Init(EventHandler Event) { if (Event != null) { _HtmlHead.Init -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Init", _HtmlHead, Event, (sender, e) => Event(sender, e)); } }
        [System.Runtime.InteropServices.DispIdAttribute(46)] public void Add_Init(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("Init", _HtmlHead, DelphiObject, FunctionPointer); }
        [System.Runtime.InteropServices.DispIdAttribute(47)] public void Remove_Init(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Init", _HtmlHead, FunctionPointer); }
        [System.Runtime.InteropServices.DispIdAttribute(48)] public void Add_Init(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("Init", _HtmlHead, DelphiObject, ADelegate); }
        [System.Runtime.InteropServices.DispIdAttribute(49)] public void Remove_Init(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Init", _HtmlHead, ADelegate); }

        /// <summary>
        /// Same six-member pattern, keyed by "Load".
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)] public void Add_Load(EventHandler Event) { if (Event != null) { _HtmlHead.Load += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Load", _HtmlHead, Event, (sender, e) => Event(sender, e)); } }
        [System.Runtime.InteropServices.DispIdAttribute(51)] public void Remove_Load(EventHandler Event) { if (Event != null) { _HtmlHead.Load -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Load", _HtmlHead, Event, (sender, e) => Event(sender, e)); } }
        [System.Runtime.InteropServices.DispIdAttribute(52)] public void Add_Load(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _HtmlHead, DelphiObject, FunctionPointer); }
        [System.Runtime.InteropServices.DispIdAttribute(53)] public void Remove_Load(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _HtmlHead, FunctionPointer); }
        [System.Runtime.InteropServices.DispIdAttribute(54)] public void Add_Load(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _HtmlHead, DelphiObject, ADelegate); }
        [System.Runtime.InteropServices.DispIdAttribute(55)] public void Remove_Load(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _HtmlHead, ADelegate); }

        /// <summary>
        /// Same six-member pattern, keyed by "PreRender".
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)] public void Add_PreRender(EventHandler Event) { if (Event != null) { _HtmlHead.PreRender += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PreRender", _HtmlHead, Event, (sender, e) => Event(sender, e)); } }
        [System.Runtime.InteropServices.DispIdAttribute(57)] public void Remove_PreRender(EventHandler Event) { if (Event != null) { _HtmlHead.PreRender -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PreRender", _HtmlHead, Event, (sender, e) => Event(sender, e)); } }
        [System.Runtime.InteropServices.DispIdAttribute(58)] public void Add_PreRender(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("PreRender", _HtmlHead, DelphiObject, FunctionPointer); }
        [System.Runtime.InteropServices.DispIdAttribute(59)] public void Remove_PreRender(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreRender", _HtmlHead, FunctionPointer); }
        [System.Runtime.InteropServices.DispIdAttribute(60)] public void Add_PreRender(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("PreRender", _HtmlHead, DelphiObject, ADelegate); }
        [System.Runtime.InteropServices.DispIdAttribute(61)] public void Remove_PreRender(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreRender", _HtmlHead, ADelegate); }

        /// <summary>
        /// Same six-member pattern, keyed by "Unload". It is the last event group before the plain
        /// methods.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(62)] public void Add_Unload(EventHandler Event) { if (Event != null) { _HtmlHead.Unload += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Unload", _HtmlHead, Event, (sender, e) => Event(sender, e)); } }
        [System.Runtime.InteropServices.DispIdAttribute(63)] public void Remove_Unload(EventHandler Event) { if (Event != null) { _HtmlHead.Unload -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Unload", _HtmlHead, Event, (sender, e) => Event(sender, e)); } }
        [System.Runtime.InteropServices.DispIdAttribute(64)] public void Add_Unload(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterEventCallBack("Unload", _HtmlHead, DelphiObject, FunctionPointer); }
        [System.Runtime.InteropServices.DispIdAttribute(65)] public void Remove_Unload(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unload", _HtmlHead, FunctionPointer); }
        [System.Runtime.InteropServices.DispIdAttribute(66)] public void Add_Unload(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterEventCallBack("Unload", _HtmlHead, DelphiObject, ADelegate); }
        [System.Runtime.InteropServices.DispIdAttribute(67)] public void Remove_Unload(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unload", _HtmlHead, ADelegate); }

        /// <summary>
        /// The object and ClrObject overloads converge: every argument goes through UnwrapObject
        /// before reaching the control, so a wrapped key and its unwrapped form reach the control
        /// as the same value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(68)] public void SetTraceData(object traceDataKey, object traceDataValue) => _HtmlHead.SetTraceData(traceDataKey.UnwrapObject(), traceDataValue.UnwrapObject());
        [System.Runtime.InteropServices.DispIdAttribute(69)] public void SetTraceData(ClrObject traceDataKey, ClrObject traceDataValue) => _HtmlHead.SetTraceData(traceDataKey.UnwrapObject(), traceDataValue.UnwrapObject());
        /// <summary>
        /// The three-argument form also unwraps the traced object before forwarding, following the
        /// same rule as the two-argument form.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(70)] public void SetTraceData(object tracedObject, object traceDataKey, object traceDataValue) => _HtmlHead.SetTraceData(tracedObject.UnwrapObject(), traceDataKey.UnwrapObject(), traceDataValue.UnwrapObject());
        [System.Runtime.InteropServices.DispIdAttribute(71)] public void SetTraceData(ClrObject tracedObject, ClrObject traceDataKey, ClrObject traceDataValue) => _HtmlHead.SetTraceData(tracedObject.UnwrapObject(), traceDataKey.UnwrapObject(), traceDataValue.UnwrapObject());
        /// <summary>
        /// Converts the VallaRel page implicitly to the System.Web page before forwarding.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(72)] public void ApplyStyleSheetSkin(VallaRel.Web.UI.Page page) => _HtmlHead.ApplyStyleSheetSkin(page);
        [System.Runtime.InteropServices.DispIdAttribute(73)] public void DataBind() => _HtmlHead.DataBind();
        [System.Runtime.InteropServices.DispIdAttribute(74)] public void Focus() => _HtmlHead.Focus();
        /// <summary>
        /// Renders the wrapped control into the writer that is passed in.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(75)] public void RenderControl(HtmlTextWriter writer) => _HtmlHead.RenderControl(writer);
        /// <summary>
        /// Disposes the wrapped control itself, not just this wrapper, so every other wrapper or
        /// holder of the same control sees it disposed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(76)] public void Dispose() => _HtmlHead.Dispose();
        [System.Runtime.InteropServices.DispIdAttribute(77)] public string ResolveUrl(string relativeUrl) => _HtmlHead.ResolveUrl(relativeUrl);
        [System.Runtime.InteropServices.DispIdAttribute(78)] public string ResolveClientUrl(string relativeUrl) => _HtmlHead.ResolveClientUrl(relativeUrl);
        /// <summary>
        /// The control found by id is converted to VallaRel.Web.UI.Control on return.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(79)] public VallaRel.Web.UI.Control FindControl(string id) => _HtmlHead.FindControl(id);
        [System.Runtime.InteropServices.DispIdAttribute(80)] public bool HasControls() => _HtmlHead.HasControls();
        /// <summary>
        /// Installs a lambda that the control calls later, at render time. The lambda casts the
        /// writer and container and then calls the caller's delegate. A null renderMethod is
        /// accepted here but throws NullReferenceException once rendering invokes it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(81)] public void SetRenderMethodDelegate(RenderMethod renderMethod) => _HtmlHead.SetRenderMethodDelegate((output, container) => renderMethod((HtmlTextWriter)output, (VallaRel.Web.UI.Control)container));
        /// <summary>
        /// The object and ClrObject forms unwrap the route values with UnwrapObject before
        /// forwarding. The RouteValueDictionary forms further down pass the dictionary through
        /// unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(82)] public string GetRouteUrl(object routeParameters) => _HtmlHead.GetRouteUrl(routeParameters.UnwrapObject());
        [System.Runtime.InteropServices.DispIdAttribute(83)] public string GetRouteUrl(ClrObject routeParameters) => _HtmlHead.GetRouteUrl(routeParameters.UnwrapObject());
        [System.Runtime.InteropServices.DispIdAttribute(84)] public string GetRouteUrl(string routeName, object routeParameters) => _HtmlHead.GetRouteUrl(routeName, routeParameters.UnwrapObject());
        [System.Runtime.InteropServices.DispIdAttribute(85)] public string GetRouteUrl(string routeName, ClrObject routeParameters) => _HtmlHead.GetRouteUrl(routeName, routeParameters.UnwrapObject());
        [System.Runtime.InteropServices.DispIdAttribute(86)] public string GetRouteUrl(RouteValueDictionary routeParameters) => _HtmlHead.GetRouteUrl(routeParameters);
        [System.Runtime.InteropServices.DispIdAttribute(87)] public string GetRouteUrl(string routeName, RouteValueDictionary routeParameters) => _HtmlHead.GetRouteUrl(routeName, routeParameters);
        /// <summary>
        /// The VallaRel control is converted to System.Web before the relative unique ID is
        /// computed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(88)] public string GetUniqueIDRelativeTo(VallaRel.Web.UI.Control control) => _HtmlHead.GetUniqueIDRelativeTo(control);
        /// <summary>
        /// Reports the wrapped control's text, not the wrapper's.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(89)] public override string ToString() => _HtmlHead.ToString();
        /// <summary>
        /// Compares the wrapped control with the unwrapped form of obj, so equality is decided by
        /// the System.Web control rather than by wrapper identity.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(90)] public override bool Equals(object obj) => _HtmlHead.Equals(obj.UnwrapObject());
        [System.Runtime.InteropServices.DispIdAttribute(91)] public bool Equals(ClrObject obj) => _HtmlHead.Equals(obj.UnwrapObject());
        /// <summary>
        /// Uses the wrapped control's hash so that it agrees with Equals, which also compares the
        /// wrapped control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(92)] public override int GetHashCode() => _HtmlHead.GetHashCode();
        /// <summary>
        /// Each As method wraps the same control behind another interface or base view. No new
        /// control is created, so changes made through any view reach this head.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(93)] public HtmlGenericControl AsHtmlGenericControl() => _HtmlHead.Wrap<HtmlGenericControl>();
        [System.Runtime.InteropServices.DispIdAttribute(94)] public VallaRel.ComponentModel.IComponent AsIComponent() => _HtmlHead.Wrap<VallaRel.ComponentModel.IComponent>();
        [System.Runtime.InteropServices.DispIdAttribute(95)] public IDisposable AsIDisposable() => _HtmlHead.Wrap<IDisposable>();
        [System.Runtime.InteropServices.DispIdAttribute(96)] public IParserAccessor AsIParserAccessor() => _HtmlHead.Wrap<IParserAccessor>();
        [System.Runtime.InteropServices.DispIdAttribute(97)] public IUrlResolutionService AsIUrlResolutionService() => _HtmlHead.Wrap<IUrlResolutionService>();
        [System.Runtime.InteropServices.DispIdAttribute(98)] public IDataBindingsAccessor AsIDataBindingsAccessor() => _HtmlHead.Wrap<IDataBindingsAccessor>();
        [System.Runtime.InteropServices.DispIdAttribute(99)] public IControlBuilderAccessor AsIControlBuilderAccessor() => _HtmlHead.Wrap<IControlBuilderAccessor>();
        [System.Runtime.InteropServices.DispIdAttribute(100)] public IControlDesignerAccessor AsIControlDesignerAccessor() => _HtmlHead.Wrap<IControlDesignerAccessor>();
        [System.Runtime.InteropServices.DispIdAttribute(101)] public IExpressionsAccessor AsIExpressionsAccessor() => _HtmlHead.Wrap<IExpressionsAccessor>();
        [System.Runtime.InteropServices.DispIdAttribute(102)] public IAttributeAccessor AsIAttributeAccessor() => _HtmlHead.Wrap<IAttributeAccessor>();
        /// <summary>
        /// Hides object.GetType and returns the wrapped control's type. Code that needs the
        /// wrapper's own type uses GetWrappedType.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(103)] public Type GetType() => _HtmlHead.GetType();
        /// <summary>
        /// base.GetType() reaches object.GetType, so the result is the type of this wrapper class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(104)] public Type GetWrappedType() => base.GetType();
        /// <summary>
        /// Returns the field itself, the same instance the implicit conversion to System.Web hands
        /// out.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(105)] public object Unwrap() => _HtmlHead;
        /// <summary>
        /// AsPointer and AsClrObject both act on the wrapped control, so their results refer to the
        /// control and not to this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(106)] public IntPtr AsPointer() => _HtmlHead.AsPointer();
        [System.Runtime.InteropServices.DispIdAttribute(107)] public ClrObject AsClrObject() => _HtmlHead.AsClrObject();
    }
}
