/*
 * Wraps a System.Web HtmlContainerControl so it can be driven through a late-bound,
 * DispId-numbered surface. The single field holds the real control, and every property, method and
 * event accessor forwards to it. Values crossing the boundary are converted on the way in and out:
 * casts handle control-like return types, Wrap/UnWrap and UnwrapObject handle interface and object
 * arguments, and implicit operators move between the wrapper, the raw control and ClrObject. Event
 * subscriptions are not stored in this class. Each Add_/Remove_ pair keys its entry in the shared
 * ClrEventCallbacks.Instance by an event-name string and the wrapped control, so an Add and its
 * Remove must use the same string and the same underlying control.
 */
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Web.Routing;
using System;
using System.Runtime.InteropServices;
using System.Web;
using System.Web.UI;
using _HtmlContainerControl = System.Web.UI.HtmlControls.HtmlContainerControl;
namespace VallaRel.Web.UI.HtmlControls
{
    /// <summary>
    /// The DispId values on the members run without gaps from 0 to 103 in declaration order.
    /// Dispatch-based callers resolve members by these numbers, so inserting or renumbering a
    /// member shifts the id of every member after it.
    /// </summary>
    public class HtmlContainerControl : IClrObject
    {
        /// <summary>
        /// The wrapped control is assigned only by the constructor, and every member reads through
        /// it. A wrapper built directly over null therefore throws NullReferenceException on its
        /// first member access. The implicit operators return null for null input instead of
        /// wrapping it.
        /// </summary>
        _HtmlContainerControl _HtmlContainerControl;
        public HtmlContainerControl(System.Web.UI.HtmlControls.HtmlContainerControl htmlContainerControl)
        {
            _HtmlContainerControl = htmlContainerControl;
        }
        /// <summary>
        /// Converts an HtmlControl wrapper by unwrapping it to the System.Web container type and
        /// chaining to the constructor above.
        /// </summary>
        public HtmlContainerControl(HtmlControl htmlcontrol)
            : this(htmlcontrol.UnWrap<_HtmlContainerControl>())
        {
        }
        /// <summary>
        /// Null maps to null here and in the three operators below. Any other value gets a new
        /// wrapper on each conversion, so two conversions of the same control give distinct wrapper
        /// objects; Equals and GetHashCode still compare them through the inner control.
        /// </summary>
        public static implicit operator HtmlContainerControl(_HtmlContainerControl htmlContainerControl)
        {
            return (htmlContainerControl == null) ? null : new HtmlContainerControl(htmlContainerControl);
        }
        /// <summary>
        /// Returns the stored control, which lets a wrapper be passed wherever System.Web expects
        /// the raw control.
        /// </summary>
        public static implicit operator _HtmlContainerControl(HtmlContainerControl htmlContainerControl)
        {
            return (htmlContainerControl == null) ? null : htmlContainerControl._HtmlContainerControl;
        }
        /// <summary>
        /// The explicit cast on the unwrapped object throws InvalidCastException when the ClrObject
        /// holds something that is neither an HtmlContainerControl nor a subclass of it.
        /// </summary>
        public static implicit operator HtmlContainerControl(ClrObject rObject)
        {
            return (rObject == null) ? null : new HtmlContainerControl((_HtmlContainerControl)rObject.UnwrapObject());
        }
        /// <summary>
        /// Produces the ClrObject of the inner control rather than of this wrapper, so converting
        /// back with the operator above yields a wrapper over the same control.
        /// </summary>
        public static implicit operator ClrObject(HtmlContainerControl htmlContainerControl)
        {
            return (htmlContainerControl == null) ? null : htmlContainerControl._HtmlContainerControl.AsClrObject();
        }

        #region /* Members */
        #region /* Properties */

        #region HtmlContainerControl
        /// <summary>
        /// InnerHtml is passed through as markup without encoding, while System.Web HTML-encodes a
        /// value given to the InnerText setter below. Use InnerText when the text must appear
        /// literally; for example, setting "&lt;b&gt;" there shows the characters instead of
        /// starting bold text.
        /// </summary>
        [DispId(0)]
        public string InnerHtml
        {
            get
            {
                return _HtmlContainerControl.InnerHtml;
            }
            set
            {
                _HtmlContainerControl.InnerHtml = value;
            }
        }
        [DispId(1)]
        public string InnerText
        {
            get
            {
                return _HtmlContainerControl.InnerText;
            }
            set
            {
                _HtmlContainerControl.InnerText = value;
            }
        }
        #endregion
        #region HtmlControl
        /// <summary>
        /// The cast turns the System.Web attribute collection into the wrapper collection type.
        /// There is no setter, so callers change attributes through the returned collection.
        /// </summary>
        [DispId(2)]
        public AttributeCollection_Web Attributes
        {
            get
            {
                return (AttributeCollection_Web)_HtmlContainerControl.Attributes;
            }
        }
        /// <summary>
        /// Style has no setter either; inline CSS entries are added or removed through the returned
        /// collection, which the cast converts into the wrapper CssStyleCollection.
        /// </summary>
        [DispId(3)]
        public CssStyleCollection Style
        {
            get
            {
                return (CssStyleCollection)_HtmlContainerControl.Style;
            }
        }
        [DispId(4)]
        public string TagName
        {
            get
            {
                return _HtmlContainerControl.TagName;
            }
        }
        /// <summary>
        /// Disabled is forwarded unchanged; System.Web renders it as the disabled attribute on the
        /// tag.
        /// </summary>
        [DispId(5)]
        public bool Disabled
        {
            get
            {
                return _HtmlContainerControl.Disabled;
            }
            set
            {
                _HtmlContainerControl.Disabled = value;
            }
        }
        #endregion
        #region Control
        /// <summary>
        /// ClientIDMode decides how System.Web builds the ClientID below from ID and the naming
        /// containers.
        /// </summary>
        [DispId(6)]
        public System.Web.UI.ClientIDMode ClientIDMode
        {
            get { return _HtmlContainerControl.ClientIDMode; }
            set { _HtmlContainerControl.ClientIDMode = value; }
        }
        [DispId(7)]
        public string ClientID
        {
            get { return _HtmlContainerControl.ClientID; }
        }
        [DispId(8)]
        public string ID
        {
            get { return _HtmlContainerControl.ID; }
            set { _HtmlContainerControl.ID = value; }
        }
        [DispId(9)]
        public bool EnableTheming
        {
            get { return _HtmlContainerControl.EnableTheming; }
            set { _HtmlContainerControl.EnableTheming = value; }
        }
        [DispId(10)]
        public string SkinID
        {
            get { return _HtmlContainerControl.SkinID; }
            set { _HtmlContainerControl.SkinID = value; }
        }
        [DispId(11)]
        public bool EnableViewState
        {
            get { return _HtmlContainerControl.EnableViewState; }
            set { _HtmlContainerControl.EnableViewState = value; }
        }
        [DispId(12)]
        public System.Web.UI.ViewStateMode ViewStateMode
        {
            get { return _HtmlContainerControl.ViewStateMode; }
            set { _HtmlContainerControl.ViewStateMode = value; }
        }
        /// <summary>
        /// The container properties each cast the System.Web result into the wrapper Control type.
        /// They are read-only because System.Web derives them from where the control sits in the
        /// tree.
        /// </summary>
        [DispId(13)]
        public Control NamingContainer
        {
            get { return (Control)_HtmlContainerControl.NamingContainer; }
        }
        [DispId(14)]
        public Control BindingContainer
        {
            get { return (Control)_HtmlContainerControl.BindingContainer; }
        }
        [DispId(15)]
        public Control DataItemContainer
        {
            get { return (Control)_HtmlContainerControl.DataItemContainer; }
        }
        [DispId(16)]
        public Control DataKeysContainer
        {
            get { return (Control)_HtmlContainerControl.DataKeysContainer; }
        }
        /// <summary>
        /// The getter and setter cast in opposite directions, so the page value must convert both
        /// ways between the wrapper Page and System.Web.UI.Page.
        /// </summary>
        [DispId(17)]
        public Page Page
        {
            get { return (Page)_HtmlContainerControl.Page; }
            set { _HtmlContainerControl.Page = (System.Web.UI.Page)value; }
        }
        /// <summary>
        /// As with Page, the value is cast to and from System.Version on each access rather than
        /// stored here.
        /// </summary>
        [DispId(18)]
        public Version RenderingCompatibility
        {
            get { return (Version)_HtmlContainerControl.RenderingCompatibility; }
            set { _HtmlContainerControl.RenderingCompatibility = (System.Version)value; }
        }
        [DispId(19)]
        public TemplateControl TemplateControl
        {
            // TemplateControl is converted with casts in both directions, like Page above.
            get { return (TemplateControl)_HtmlContainerControl.TemplateControl; }
            set { _HtmlContainerControl.TemplateControl = (System.Web.UI.TemplateControl)value; }
        }
        [DispId(20)]
        public Control Parent
        {
            get { return (Control)_HtmlContainerControl.Parent; }
        }
        [DispId(21)]
        public string TemplateSourceDirectory
        {
            get { return _HtmlContainerControl.TemplateSourceDirectory; }
        }
        [DispId(22)]
        public string AppRelativeTemplateSourceDirectory
        {
            get { return _HtmlContainerControl.AppRelativeTemplateSourceDirectory; }
            set { _HtmlContainerControl.AppRelativeTemplateSourceDirectory = value; }
        }
        /// <summary>
        /// Site is typed by an interface, so it goes through Wrap and UnWrap instead of casts.
        /// </summary>
        [DispId(23)]
        public ISite Site
        {
            get { return _HtmlContainerControl.Site.Wrap<ISite>(); }
            set { _HtmlContainerControl.Site = value.UnWrap<System.ComponentModel.ISite>(); }
        }
        [DispId(24)]
        public bool Visible
        {
            get { return _HtmlContainerControl.Visible; }
            set { _HtmlContainerControl.Visible = value; }
        }
        [DispId(25)]
        public string UniqueID
        {
            get { return _HtmlContainerControl.UniqueID; }
        }
        /// <summary>
        /// Child controls are added and removed through the returned collection, which is why there
        /// is no setter. HasControls below reports whether the control has any children.
        /// </summary>
        [DispId(26)]
        public ControlCollection Controls
        {
            get { return (ControlCollection)_HtmlContainerControl.Controls; }
        }
        [DispId(27)]
        public System.Web.UI.ValidateRequestMode ValidateRequestMode
        {
            get { return _HtmlContainerControl.ValidateRequestMode; }
            set { _HtmlContainerControl.ValidateRequestMode = value; }
        }
        #endregion

        #endregion
        #region /* Events */

        #region Control
        /// <summary>
        /// A null Event is ignored. Otherwise the lambda adapts Event to System.EventHandler, and
        /// KeepHandler records it under "Disposed" and this control before the result is attached.
        /// That record lets Remove_Disposed find the same handler again.
        /// </summary>
        [DispId(28)]        
        public void Add_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                _HtmlContainerControl.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _HtmlContainerControl, Event, (sender, e) => Event(sender, e));
            }
        }
        /// <summary>
        /// The lambda here is a new closure, and it never equals the one that was attached. The -=
        /// therefore detaches something only when TakeHandler returns the delegate that
        /// Add_Disposed recorded for the same name, control and Event.
        /// </summary>
        [DispId(29)]
        public void Remove_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                _HtmlContainerControl.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _HtmlContainerControl, Event, (sender, e) => Event(sender, e));
            }
        }
        /// <summary>
        /// No null check is made on either pointer. Registration is keyed by "Disposed", the
        /// wrapped control, DelphiObject and FunctionPointer, and this method attaches nothing to
        /// the System.Web event itself.
        /// </summary>
        [DispId(30)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _HtmlContainerControl, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Only FunctionPointer is passed, so DelphiObject plays no part in choosing which
        /// registration is dropped.
        /// </summary>
        [DispId(31)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _HtmlContainerControl, FunctionPointer);
        }
        /// <summary>
        /// Mirrors the pointer overload but hands RegisterEventCallBack a managed Delegate instead
        /// of a raw function pointer.
        /// </summary>
        [DispId(32)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _HtmlContainerControl, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Removal is looked up by ADelegate alone together with the event name and control.
        /// </summary>
        [DispId(33)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _HtmlContainerControl, ADelegate);
        }
        /// <summary>
        /// Same pattern as Disposed under the name "DataBinding". The string is part of the lookup
        /// key, so it must stay identical across all six DataBinding accessors. System.Web raises
        /// this event when DataBind below runs.
        /// </summary>
        [DispId(34)]
        public void Add_DataBinding(EventHandler Event)
        {
            if (Event != null)
            {
                _HtmlContainerControl.DataBinding += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DataBinding", _HtmlContainerControl, Event, (sender, e) => Event(sender, e));
            }
        }
        [DispId(35)]
        public void Remove_DataBinding(EventHandler Event)
        {
            if (Event != null)
            {
                _HtmlContainerControl.DataBinding -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DataBinding", _HtmlContainerControl, Event, (sender, e) => Event(sender, e));
            }
        }
        /// <summary>
        /// As with Add_Disposed(IntPtr, IntPtr), only the callback table is updated here.
        /// </summary>
        [DispId(36)]
        public void Add_DataBinding(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataBinding", _HtmlContainerControl, DelphiObject, FunctionPointer);
        }
        [DispId(37)]
        public void Remove_DataBinding(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBinding", _HtmlContainerControl, FunctionPointer);
        }
        [DispId(38)]
        public void Add_DataBinding(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataBinding", _HtmlContainerControl, DelphiObject, ADelegate);
        }
        [DispId(39)]
        public void Remove_DataBinding(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBinding", _HtmlContainerControl, ADelegate);
        }
        /// <summary>
        /// Init follows the same pattern. During a page request System.Web raises Init, Load,
        /// PreRender and Unload in that order, so a handler added after a stage has passed does not
        /// run for that request.
        /// </summary>
        [DispId(40)]
        public void Add_Init(EventHandler Event)
        {
            if (Event != null)
            {
                _HtmlContainerControl.Init += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Init", _HtmlContainerControl, Event, (sender, e) => Event(sender, e));
            }
        }
        [DispId(41)]
        public void Remove_Init(EventHandler Event)
        {
            if (Event != null)
            {
                _HtmlContainerControl.Init -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Init", _HtmlContainerControl, Event, (sender, e) => Event(sender, e));
            }
        }
        /// <summary>
        /// Registers the pointer callback under "Init"; the matching Remove_Init needs only the
        /// same FunctionPointer.
        /// </summary>
        [DispId(42)]
        public void Add_Init(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Init", _HtmlContainerControl, DelphiObject, FunctionPointer);
        }
        [DispId(43)]
        public void Remove_Init(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Init", _HtmlContainerControl, FunctionPointer);
        }
        [DispId(44)]
        public void Add_Init(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Init", _HtmlContainerControl, DelphiObject, ADelegate);
        }
        [DispId(45)]
        public void Remove_Init(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Init", _HtmlContainerControl, ADelegate);
        }
        /// <summary>
        /// Load handlers use the key "Load" and are kept and taken exactly as for Init.
        /// </summary>
        [DispId(46)]
        public void Add_Load(EventHandler Event)
        {
            if (Event != null)
            {
                _HtmlContainerControl.Load += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Load", _HtmlContainerControl, Event, (sender, e) => Event(sender, e));
            }
        }
        [DispId(47)]
        public void Remove_Load(EventHandler Event)
        {
            if (Event != null)
            {
                _HtmlContainerControl.Load -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Load", _HtmlContainerControl, Event, (sender, e) => Event(sender, e));
            }
        }
        /// <summary>
        /// Pointer and delegate registrations for Load are keyed by the string "Load" and the
        /// wrapped control.
        /// </summary>
        [DispId(48)]
        public void Add_Load(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _HtmlContainerControl, DelphiObject, FunctionPointer);
        }
        [DispId(49)]
        public void Remove_Load(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _HtmlContainerControl, FunctionPointer);
        }
        [DispId(50)]
        public void Add_Load(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _HtmlContainerControl, DelphiObject, ADelegate);
        }
        [DispId(51)]
        public void Remove_Load(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _HtmlContainerControl, ADelegate);
        }
        /// <summary>
        /// PreRender runs after Load and before the markup is written, so this is the last event in
        /// which changes still reach RenderControl output.
        /// </summary>
        [DispId(52)]
        public void Add_PreRender(EventHandler Event)
        {
            if (Event != null)
            {
                _HtmlContainerControl.PreRender += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PreRender", _HtmlContainerControl, Event, (sender, e) => Event(sender, e));
            }
        }
        [DispId(53)]
        public void Remove_PreRender(EventHandler Event)
        {
            if (Event != null)
            {
                _HtmlContainerControl.PreRender -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PreRender", _HtmlContainerControl, Event, (sender, e) => Event(sender, e));
            }
        }
        /// <summary>
        /// Registers the pointer callback under "PreRender" without touching the System.Web event.
        /// </summary>
        [DispId(54)]
        public void Add_PreRender(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreRender", _HtmlContainerControl, DelphiObject, FunctionPointer);
        }
        [DispId(55)]
        public void Remove_PreRender(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreRender", _HtmlContainerControl, FunctionPointer);
        }
        [DispId(56)]
        public void Add_PreRender(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreRender", _HtmlContainerControl, DelphiObject, ADelegate);
        }
        [DispId(57)]
        public void Remove_PreRender(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreRender", _HtmlContainerControl, ADelegate);
        }
        /// <summary>
        /// Unload is raised after rendering. Handlers attached here run once the response markup
        /// has been produced.
        /// </summary>
        [DispId(58)]
        public void Add_Unload(EventHandler Event)
        {
            if (Event != null)
            {
                _HtmlContainerControl.Unload += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Unload", _HtmlContainerControl, Event, (sender, e) => Event(sender, e));
            }
        }
        [DispId(59)]
        public void Remove_Unload(EventHandler Event)
        {
            if (Event != null)
            {
                _HtmlContainerControl.Unload -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Unload", _HtmlContainerControl, Event, (sender, e) => Event(sender, e));
            }
        }
        /// <summary>
        /// Pointer registration for "Unload"; the entry is removed by Remove_Unload with the same
        /// FunctionPointer.
        /// </summary>
        [DispId(60)]
        public void Add_Unload(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Unload", _HtmlContainerControl, DelphiObject, FunctionPointer);
        }
        [DispId(61)]
        public void Remove_Unload(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unload", _HtmlContainerControl, FunctionPointer);
        }
        [DispId(62)]
        public void Add_Unload(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Unload", _HtmlContainerControl, DelphiObject, ADelegate);
        }
        [DispId(63)]
        public void Remove_Unload(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unload", _HtmlContainerControl, ADelegate);
        }
        #endregion

        #endregion
        #region /* Methods */

        #region Control
        /// <summary>
        /// Each argument goes through UnwrapObject, so a caller may pass either wrapped values or
        /// plain objects. The ClrObject overload below does the same for callers that hold
        /// ClrObject values.
        /// </summary>
        [DispId(64)]
        public void SetTraceData(object traceDataKey, object traceDataValue)
        {
            _HtmlContainerControl.SetTraceData(traceDataKey.UnwrapObject(), traceDataValue.UnwrapObject());
        }
        [DispId(65)]
        public void SetTraceData(ClrObject traceDataKey, ClrObject traceDataValue)
        {
            _HtmlContainerControl.SetTraceData(traceDataKey.UnwrapObject(), traceDataValue.UnwrapObject());
        }
        /// <summary>
        /// The three-argument form adds tracedObject, also unwrapped, to name the object the trace
        /// entry describes.
        /// </summary>
        [DispId(66)]
        public void SetTraceData(object tracedObject, object traceDataKey, object traceDataValue)
        {
            _HtmlContainerControl.SetTraceData(tracedObject.UnwrapObject(), traceDataKey.UnwrapObject(), traceDataValue.UnwrapObject());
        }
        [DispId(67)]
        public void SetTraceData(ClrObject tracedObject, ClrObject traceDataKey, ClrObject traceDataValue)
        {
            _HtmlContainerControl.SetTraceData(tracedObject.UnwrapObject(), traceDataKey.UnwrapObject(), traceDataValue.UnwrapObject());
        }
        /// <summary>
        /// Applies the skin selected by SkinID above from the page's theme. System.Web does this
        /// only when EnableTheming is true.
        /// </summary>
        [DispId(68)]
        public void ApplyStyleSheetSkin(Page page)
        {
            _HtmlContainerControl.ApplyStyleSheetSkin(page);
        }
        /// <summary>
        /// Raises DataBinding, so handlers added through Add_DataBinding run during this call.
        /// </summary>
        [DispId(69)]
        public void DataBind()
        {
            _HtmlContainerControl.DataBind();
        }
        [DispId(70)]
        public void Focus()
        {
            _HtmlContainerControl.Focus();
        }
        /// <summary>
        /// Writes this control's tag, attributes and children to writer. A delegate set by
        /// SetRenderMethodDelegate changes how the children are written.
        /// </summary>
        [DispId(71)]
        public void RenderControl(HtmlTextWriter writer)
        {
            _HtmlContainerControl.RenderControl(writer);
        }
        /// <summary>
        /// Disposes the wrapped control. That raises Disposed for handlers attached through
        /// Add_Disposed, and the wrapper should not be used afterwards.
        /// </summary>
        [DispId(72)]
        public void Dispose()
        {
            _HtmlContainerControl.Dispose();
        }
        /// <summary>
        /// ResolveUrl resolves a "~"-rooted path against the application root. For an application
        /// mounted at "/site", "~/img/a.png" becomes "/site/img/a.png". ResolveClientUrl below
        /// instead returns a path relative to the current request.
        /// </summary>
        [DispId(73)]
        public string ResolveUrl(string relativeUrl)
        {
            return _HtmlContainerControl.ResolveUrl(relativeUrl);
        }
        [DispId(74)]
        public string ResolveClientUrl(string relativeUrl)
        {
            return _HtmlContainerControl.ResolveClientUrl(relativeUrl);
        }
        /// <summary>
        /// Searches the naming container scope this control belongs to for id, and the cast turns
        /// the found control into the wrapper Control type.
        /// </summary>
        [DispId(75)]
        public Control FindControl(string id)
        {
            return (Control)_HtmlContainerControl.FindControl(id);
        }
        [DispId(76)]
        public bool HasControls()
        {
            return _HtmlContainerControl.HasControls();
        }
        /// <summary>
        /// The lambda adapts the caller's RenderMethod to System.Web's delegate type by capturing
        /// renderMethod. It is invoked with output and container when the control renders, not when
        /// this method runs.
        /// </summary>
        [DispId(77)]
        public void SetRenderMethodDelegate(RenderMethod renderMethod)
        {
            _HtmlContainerControl.SetRenderMethodDelegate((output, container) => renderMethod(output, container));
        }
        /// <summary>
        /// The object and ClrObject overloads unwrap routeParameters before forwarding. The
        /// RouteValueDictionary overloads below pass the dictionary straight through. Overloads
        /// that take routeName use that named route; the others let routing pick the first route
        /// that matches the parameters.
        /// </summary>
        [DispId(78)]
        public string GetRouteUrl(object routeParameters)
        {
            return _HtmlContainerControl.GetRouteUrl(routeParameters.UnwrapObject());
        }
        [DispId(79)]
        public string GetRouteUrl(ClrObject routeParameters)
        {
            return _HtmlContainerControl.GetRouteUrl(routeParameters.UnwrapObject());
        }
        [DispId(80)]
        public string GetRouteUrl(string routeName, object routeParameters)
        {
            return _HtmlContainerControl.GetRouteUrl(routeName, routeParameters.UnwrapObject());
        }
        [DispId(81)]
        public string GetRouteUrl(string routeName, ClrObject routeParameters)
        {
            return _HtmlContainerControl.GetRouteUrl(routeName, routeParameters.UnwrapObject());
        }
        [DispId(82)]
        public string GetRouteUrl(RouteValueDictionary routeParameters)
        {
            return _HtmlContainerControl.GetRouteUrl(routeParameters);
        }
        [DispId(83)]
        public string GetRouteUrl(string routeName, RouteValueDictionary routeParameters)
        {
            return _HtmlContainerControl.GetRouteUrl(routeName, routeParameters);
        }
        /// <summary>
        /// Returns the part of UniqueID below the naming container of control, for example
        /// "grid$row1$name" relative to "grid" gives "row1$name".
        /// </summary>
        [DispId(84)]
        public string GetUniqueIDRelativeTo(Control control)
        {
            return _HtmlContainerControl.GetUniqueIDRelativeTo(control);
        }
        #endregion
        #region Object
        /// <summary>
        /// The text comes from the inner control, so it reports that control's type rather than
        /// this wrapper's.
        /// </summary>
        [DispId(85)]
        public override string ToString()
        {
            return _HtmlContainerControl.ToString();
        }
        /// <summary>
        /// obj is unwrapped first, so comparing against another wrapper compares the underlying
        /// controls. GetHashCode below also comes from the inner control, which keeps equality and
        /// hashing consistent in hashed collections.
        /// </summary>
        [DispId(86)]
        public override bool Equals(object obj)
        {
            return _HtmlContainerControl.Equals(obj.UnwrapObject());
        }
        [DispId(87)]
        public bool Equals(ClrObject obj)
        {
            return _HtmlContainerControl.Equals(obj.UnwrapObject());
        }
        [DispId(88)]
        public override int GetHashCode()
        {
            return _HtmlContainerControl.GetHashCode();
        }

        #endregion
        #region Internal

        /// <summary>
        /// Each As method calls Wrap on the inner control with a different target type. This lets
        /// late-bound callers reach a base class or interface that this wrapper does not surface.
        /// </summary>
        [DispId(89)]
        public HtmlControl AsHtmlControl()
        {
            return _HtmlContainerControl.Wrap<HtmlControl>();
        }
        [DispId(90)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            return _HtmlContainerControl.Wrap<VallaRel.ComponentModel.IComponent>();
        }
        [DispId(91)]
        public IDisposable AsIDisposable()
        {
            return _HtmlContainerControl.Wrap<IDisposable>();
        }
        [DispId(92)]
        public IParserAccessor AsIParserAccessor()
        {
            return _HtmlContainerControl.Wrap<IParserAccessor>();
        }
        [DispId(93)]
        public IUrlResolutionService AsIUrlResolutionService()
        {
            return _HtmlContainerControl.Wrap<IUrlResolutionService>();
        }
        [DispId(94)]
        public IDataBindingsAccessor AsIDataBindingsAccessor()
        {
            return _HtmlContainerControl.Wrap<IDataBindingsAccessor>();
        }
        [DispId(95)]
        public IControlBuilderAccessor AsIControlBuilderAccessor()
        {
            return _HtmlContainerControl.Wrap<IControlBuilderAccessor>();
        }
        [DispId(96)]
        public IControlDesignerAccessor AsIControlDesignerAccessor()
        {
            return _HtmlContainerControl.Wrap<IControlDesignerAccessor>();
        }
        [DispId(97)]
        public IExpressionsAccessor AsIExpressionsAccessor()
        {
            return _HtmlContainerControl.Wrap<IExpressionsAccessor>();
        }
        [DispId(98)]
        public IAttributeAccessor AsIAttributeAccessor()
        {
            return _HtmlContainerControl.Wrap<IAttributeAccessor>();
        }

        #endregion
        #region IClrObject Members

        /// <summary>
        /// The new modifier hides object.GetType, so this method applies only when called through
        /// this class's type. It reports the wrapped control's type, while GetWrappedType below
        /// reports this wrapper's own runtime type through base.GetType().
        /// </summary>
        [DispId(99)]
        public new Type GetType()
        {
            return (Type)_HtmlContainerControl.GetType();
        }
        [DispId(100)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        /// <summary>
        /// Returns the stored field, so changes made through the result are seen through this
        /// wrapper as well.
        /// </summary>
        [DispId(101)]
        public object Unwrap()
        {
            return _HtmlContainerControl;
        }
        /// <summary>
        /// AsPointer and AsClrObject below forward to calls on the inner control, so the pointer or
        /// ClrObject describes the control, not this wrapper.
        /// </summary>
        [DispId(102)]
        public IntPtr AsPointer()
        {
            return _HtmlContainerControl.AsPointer();
        }
        [DispId(103)]
        public ClrObject AsClrObject()
        {
            return _HtmlContainerControl.AsClrObject();
        }

        #endregion

        #endregion
        #endregion
    }
}
