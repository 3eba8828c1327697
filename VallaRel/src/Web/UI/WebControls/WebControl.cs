/*
 * Wraps a System.Web.UI.WebControls.WebControl so its properties, events and methods can be
 * reached through VallaRel wrapper types, with each member carrying a DispId for late-bound
 * dispatch. The single wrapped framework control holds all state, and the wrapper only forwards
 * calls to it, converting arguments and results between VallaRel and framework types along the
 * way. Implicit operators let the wrapper, the raw control and a ClrObject stand in for one
 * another. Event subscriptions go through the shared ClrEventCallbacks.Instance registry, keyed by
 * event name and wrapped control, so a handler added by an Add_ call can later be found and
 * removed by the matching Remove_ call.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Drawing;
using VallaRel.Web.Routing;

namespace VallaRel.Web.UI.WebControls
{
    /// <summary>
    /// Forwarding wrapper around one framework control. Members have no logic of their own beyond
    /// unwrapping arguments, and DispIds run upward in declaration order, with each overload taking
    /// its own id.
    /// </summary>
    public class WebControl : IClrObject
    {

        #region Implementation

        /// <summary>
        /// The only field and the target of every forwarded call. It is set once in a constructor
        /// and never reassigned. A null stored here makes every member that dereferences it throw
        /// NullReferenceException.
        /// </summary>
        private System.Web.UI.WebControls.WebControl _WebControl;

        /// <summary>
        /// Adopts an existing framework control without copying it. Changes made through this
        /// wrapper show up on that control, and changes made to the control show up here. Null is
        /// stored as given.
        /// </summary>
        public WebControl(System.Web.UI.WebControls.WebControl webControl)
        {
            _WebControl = webControl;
        }

        /// <summary>
        /// Creates a fresh framework control that renders as the given tag, so this wrapper is the
        /// first holder of it.
        /// </summary>
        public WebControl(System.Web.UI.HtmlTextWriterTag tag) 
        {
            _WebControl = new System.Web.UI.WebControls.WebControl(tag);
        }


        /// <summary>
        /// Takes the framework control out of a VallaRel Control wrapper through ClrUtils.UnWrap
        /// and then chains to the adopting constructor. The result therefore shares the same
        /// underlying control as the argument.
        /// </summary>
        public WebControl(Control control)
            : this(ClrUtils.UnWrap<System.Web.UI.WebControls.WebControl>(control))
        { }

        #endregion

        #region implicit operators 

        /// <summary>
        /// Null maps to null rather than to a wrapper around null. Each conversion builds a new
        /// wrapper, so two conversions of one control give two distinct wrapper objects that still
        /// compare equal through Equals.
        /// </summary>
        public static implicit operator WebControl(System.Web.UI.WebControls.WebControl webControl)
        {
            return webControl == null ? null : new WebControl(webControl);
        }

        /// <summary>
        /// Hands back the inner control itself, not a copy, which is how wrapper arguments such as
        /// CopyBaseAttributes' controlSrc reach the framework.
        /// </summary>
        public static implicit operator System.Web.UI.WebControls.WebControl(WebControl webControl)
        {
            return webControl == null ? null : webControl._WebControl;
        }

        /// <summary>
        /// Unwraps the ClrObject and casts the result, so a ClrObject holding anything other than a
        /// framework WebControl fails with InvalidCastException here.
        /// </summary>
        public static implicit operator WebControl(ClrObject rObject)
        {
            return rObject == null ? null : new WebControl((System.Web.UI.WebControls.WebControl)rObject.UnwrapObject());
        }

        /// <summary>
        /// Converts the inner control, not this wrapper, into a ClrObject, so converting back
        /// through the operator above yields a new wrapper around the same control.
        /// </summary>
        public static implicit operator ClrObject(WebControl webControl)
        {
            return webControl == null ? null : ClrUtils.AsClrObject(webControl._WebControl);
        }

        #endregion   

        #region globals exposed


        /// <summary>
        /// The properties from here on read and write the inner control directly. Any validation,
        /// defaulting or exception comes from the framework setter, not from this class.
        /// </summary>
        [DispId(0)]
        public string AccessKey
        {
            get { return _WebControl.AccessKey; }
            set { _WebControl.AccessKey = value; }
        }

        /// <summary>
        /// Read-only because the framework exposes the collection itself. Edits made through the
        /// returned value act on the inner control's attributes, and the getter relies on an
        /// implicit conversion to AttributeCollection_Web.
        /// </summary>
        [DispId(1)]
        public AttributeCollection_Web Attributes
        {
            get { return _WebControl.Attributes; }
        }

        /// <summary>
        /// Color resolves to the VallaRel.Drawing type, so the getter and setter depend on implicit
        /// conversions to and from the framework color in both directions.
        /// </summary>
        [DispId(2)]
        public Color BackColor
        {
            get { return _WebControl.BackColor; }
            set { _WebControl.BackColor = value; }
        }

        [DispId(3)]
        public Color BorderColor
        {
            get { return _WebControl.BorderColor; }
            set { _WebControl.BorderColor = value; }
        }

        [DispId(4)]
        public Unit BorderWidth
        {
            get { return _WebControl.BorderWidth; }
            set { _WebControl.BorderWidth = value; }
        }

        [DispId(5)]
        public System.Web.UI.WebControls.BorderStyle BorderStyle
        {
            get { return _WebControl.BorderStyle; }
            set { _WebControl.BorderStyle = value; }
        }
        
        /// <summary>
        /// Returns the inner control's style object. Reading it lets the framework create that
        /// style, so ControlStyleCreated may read true afterwards.
        /// </summary>
        [DispId(6)]
        public Style ControlStyle
        {
            get { return _WebControl.ControlStyle; }
        }

        [DispId(7)]
        public bool ControlStyleCreated
        {
            get { return _WebControl.ControlStyleCreated; }
        }

        [DispId(8)]
        public string CssClass
        {
            get { return _WebControl.CssClass; }
            set { _WebControl.CssClass = value; }
        }

        /// <summary>
        /// Read-only, so inline CSS is changed by editing the returned collection rather than by
        /// assigning a new one.
        /// </summary>
        [DispId(9)]
        public CssStyleCollection Style
        {
            get { return _WebControl.Style; }
        }

        [DispId(10)]
        public bool Enabled
        {
            get { return _WebControl.Enabled; }
            set { _WebControl.Enabled = value; }
        }

        [DispId(11)]
        public bool EnableTheming
        {
            get { return _WebControl.EnableTheming; }
            set { _WebControl.EnableTheming = value; }
        }

        /// <summary>
        /// Exposes the font settings object for in-place edits; there is no setter to replace it.
        /// </summary>
        [DispId(12)]
        public FontInfo Font
        {
            get { return _WebControl.Font; }
        }

        [DispId(13)]
        public Color ForeColor
        {
            get { return _WebControl.ForeColor; }
            set { _WebControl.ForeColor = value; }
        }

        [DispId(14)]
        public bool HasAttributes
        {
            get { return _WebControl.HasAttributes; }
        }

        [DispId(15)]
        public Unit Height
        {
            get { return _WebControl.Height; }
            set { _WebControl.Height = value; }
        }

        [DispId(16)]
        public bool SupportsDisabledAttribute
        {
            get { return _WebControl.SupportsDisabledAttribute; }
        }

        [DispId(17)]
        public string SkinID
        {
            get { return _WebControl.SkinID; }
            set { _WebControl.SkinID = value; }
        }

        [DispId(18)]
        public short TabIndex
        {
            get { return _WebControl.TabIndex; }
            set { _WebControl.TabIndex = value; }
        }

        [DispId(19)]
        public string ToolTip
        {
            get { return _WebControl.ToolTip; }
            set { _WebControl.ToolTip = value; }
        }

        [DispId(20)]
        public Unit Width
        {
            get { return _WebControl.Width; }
            set { _WebControl.Width = value; }
        }

        [DispId(21)]
        public System.Web.UI.ClientIDMode ClientIDMode
        {
            get { return _WebControl.ClientIDMode; }
            set { _WebControl.ClientIDMode = value; }
        }

        /// <summary>
        /// Computed by the framework from ID, ClientIDMode and the naming container chain, so it
        /// has no setter.
        /// </summary>
        [DispId(22)]
        public string ClientID
        {
            get { return _WebControl.ClientID; }
        }

        [DispId(23)]
        public string ID
        {
            get { return _WebControl.ID; }
            set { _WebControl.ID = value; }
        }

        [DispId(24)]
        public bool EnableViewState
        {
            get { return _WebControl.EnableViewState; }
            set { _WebControl.EnableViewState = value; }
        }

        [DispId(25)]
        public System.Web.UI.ViewStateMode ViewStateMode
        {
            get { return _WebControl.ViewStateMode; }
            set { _WebControl.ViewStateMode = value; }
        }

        /// <summary>
        /// The four container properties below are read-only lookups that the framework resolves
        /// from the control tree each time they are read.
        /// </summary>
        [DispId(26)]
        public Control NamingContainer
        {
            get { return _WebControl.NamingContainer; }
        }

        [DispId(27)]
        public Control BindingContainer
        {
            get { return _WebControl.BindingContainer; }
        }

        [DispId(28)]
        public Control DataItemContainer
        {
            get { return _WebControl.DataItemContainer; }
        }

        [DispId(29)]
        public Control DataKeysContainer
        {
            get { return _WebControl.DataKeysContainer; }
        }

        /// <summary>
        /// Converts between the VallaRel Page and the framework page on both get and set.
        /// </summary>
        [DispId(30)]
        public Page Page
        {
            get { return _WebControl.Page; }
            set { _WebControl.Page = value; }
        }

        [DispId(31)]
        public Version RenderingCompatibility
        {
            get { return _WebControl.RenderingCompatibility; }
            set { _WebControl.RenderingCompatibility = value; }
        }

        [DispId(32)]
        public TemplateControl TemplateControl
        {
            get { return _WebControl.TemplateControl; }
            set { _WebControl.TemplateControl = value; }
        }

        /// <summary>
        /// Read-only: a parent is set by adding the control to another control's Controls
        /// collection.
        /// </summary>
        [DispId(33)]
        public Control Parent
        {
            get { return _WebControl.Parent; }
        }
        
        [DispId(34)]
        public string TemplateSourceDirectory
        {
            get { return _WebControl.TemplateSourceDirectory; }
        }

        [DispId(35)]
        public string AppRelativeTemplateSourceDirectory
        {
            get { return _WebControl.AppRelativeTemplateSourceDirectory; }
            set { _WebControl.AppRelativeTemplateSourceDirectory = value; }
        }

        [DispId(36)]
        public ISite Site
        {
            // The VallaRel ISite and System.ComponentModel.ISite are separate types, so the value
            // is wrapped on the way out and unwrapped on the way in.
            get { return ClrUtils.Wrap<ISite>(_WebControl.Site); }
            set { _WebControl.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value); }
        }

        [DispId(37)]
        public bool Visible
        {
            get { return _WebControl.Visible; }
            set { _WebControl.Visible = value; }
        }

        [DispId(38)]
        public string UniqueID
        {
            get { return _WebControl.UniqueID; }
        }

        [DispId(39)]
        public ControlCollection Controls
        {
            get { return _WebControl.Controls; }
        }

        [DispId(40)]
        public System.Web.UI.ValidateRequestMode ValidateRequestMode
        {
            get { return _WebControl.ValidateRequestMode; }
            set { _WebControl.ValidateRequestMode = value; }
        }

        /// <summary>
        /// Subscribes a lambda that forwards to Event, and stores it in the registry under the key
        /// ("Disposed", inner control, Event). A null Event is ignored rather than stored.
        /// </summary>
        [DispId(41)]
        public void Add_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                _WebControl.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _WebControl, Event, (sender, e) => Event.Invoke(sender, e));
            }
        }

        /// <summary>
        /// A lambda built here is a new delegate instance that never equals the subscribed one.
        /// Removal therefore relies on TakeHandler returning the delegate KeepHandler stored under
        /// the same name, control and Event. Example: Add_Disposed(h) subscribes L1;
        /// Remove_Disposed(h) builds L2 but unsubscribes whatever TakeHandler yields for h.
        /// </summary>
        [DispId(42)]
        public void Remove_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                _WebControl.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _WebControl, Event, (sender, e) => Event.Invoke(sender, e));
            }
        }

        /// <summary>
        /// Registers a DelphiObject and FunctionPointer pair with the registry for "Disposed" on
        /// the inner control. No .NET handler is attached directly here.
        /// </summary>
        [DispId(43)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _WebControl, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removal is keyed by FunctionPointer alone, with no DelphiObject, so the pointer passed
        /// must be the one given to the matching Add_Disposed.
        /// </summary>
        [DispId(44)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _WebControl, FunctionPointer);
        }

        /// <summary>
        /// Same registry path as the pointer form, but the callback is a managed Delegate paired
        /// with the DelphiObject.
        /// </summary>
        [DispId(45)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _WebControl, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Undoes the Delegate form of Add_Disposed, matched by the delegate passed in.
        /// </summary>
        [DispId(46)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _WebControl, ADelegate);
        }

        /// <summary>
        /// Same six-method scheme as Disposed, keyed by "DataBinding"; this event is raised when
        /// DataBind runs on the inner control.
        /// </summary>
        [DispId(47)]
        public void Add_DataBinding(EventHandler Event)
        {
            if (Event != null)
            {
                _WebControl.DataBinding += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DataBinding", _WebControl, Event, (sender, e) => Event.Invoke(sender, e));
            }
        }

        /// <summary>
        /// Must receive the same Event given to Add_DataBinding for the registry lookup to find the
        /// stored delegate.
        /// </summary>
        [DispId(48)]
        public void Remove_DataBinding(EventHandler Event)
        {
            if (Event != null)
            {
                _WebControl.DataBinding -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DataBinding", _WebControl, Event, (sender, e) => Event.Invoke(sender, e));
            }
        }

        [DispId(49)]
        public void Add_DataBinding(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataBinding", _WebControl, DelphiObject, FunctionPointer);
        }

        [DispId(50)]
        public void Remove_DataBinding(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBinding", _WebControl, FunctionPointer);
        }

        [DispId(51)]
        public void Add_DataBinding(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataBinding", _WebControl, DelphiObject, ADelegate);
        }

        [DispId(52)]
        public void Remove_DataBinding(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBinding", _WebControl, ADelegate);
        }

        /// <summary>
        /// Same scheme keyed by "Init". Handlers only fire if they are added before the framework
        /// raises Init for the inner control.
        /// </summary>
        [DispId(53)]
        public void Add_Init(EventHandler Event)
        {
            if (Event != null)
            {
                _WebControl.Init += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Init", _WebControl, Event, (sender, e) => Event.Invoke(sender, e));
            }
        }

        [DispId(54)]
        public void Remove_Init(EventHandler Event)
        {
            if (Event != null)
            {
                _WebControl.Init -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Init", _WebControl, Event, (sender, e) => Event.Invoke(sender, e));
            }
        }

        [DispId(55)]
        public void Add_Init(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Init", _WebControl, DelphiObject, FunctionPointer);
        }

        [DispId(56)]
        public void Remove_Init(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Init", _WebControl, FunctionPointer);
        }

        [DispId(57)]
        public void Add_Init(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Init", _WebControl, DelphiObject, ADelegate);
        }

        [DispId(58)]
        public void Remove_Init(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Init", _WebControl, ADelegate);
        }

        /// <summary>
        /// Same scheme keyed by "Load"; the event name string must match the one passed to the
        /// registry in the Remove_ methods.
        /// </summary>
        [DispId(59)]
        public void Add_Load(EventHandler Event)
        {
            if (Event != null)
            {
                _WebControl.Load += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Load", _WebControl, Event, (sender, e) => Event.Invoke(sender, e));
            }
        }

        [DispId(60)]
        public void Remove_Load(EventHandler Event)
        {
            if (Event != null)
            {
                _WebControl.Load -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Load", _WebControl, Event, (sender, e) => Event.Invoke(sender, e));
            }
        }

        [DispId(61)]
        public void Add_Load(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _WebControl, DelphiObject, FunctionPointer);
        }

        [DispId(62)]
        public void Remove_Load(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _WebControl, FunctionPointer);
        }

        [DispId(63)]
        public void Add_Load(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _WebControl, DelphiObject, ADelegate);
        }

        [DispId(64)]
        public void Remove_Load(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _WebControl, ADelegate);
        }

        /// <summary>
        /// Same scheme keyed by "PreRender".
        /// </summary>
        [DispId(65)]
        public void Add_PreRender(EventHandler Event)
        {
            if (Event != null)
            {
                _WebControl.PreRender += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PreRender", _WebControl, Event, (sender, e) => Event.Invoke(sender, e));
            }
        }

        [DispId(66)]
        public void Remove_PreRender(EventHandler Event)
        {
            if (Event != null)
            {
                _WebControl.PreRender -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PreRender", _WebControl, Event, (sender, e) => Event.Invoke(sender, e));
            }
        }

        [DispId(67)]
        public void Add_PreRender(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreRender", _WebControl, DelphiObject, FunctionPointer);
        }

        [DispId(68)]
        public void Remove_PreRender(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreRender", _WebControl, FunctionPointer);
        }

        [DispId(69)]
        public void Add_PreRender(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreRender", _WebControl, DelphiObject, ADelegate);
        }

        [DispId(70)]
        public void Remove_PreRender(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreRender", _WebControl, ADelegate);
        }

        /// <summary>
        /// Same scheme keyed by "Unload".
        /// </summary>
        [DispId(71)]
        public void Add_Unload(EventHandler Event)
        {
            if (Event != null)
            {
                _WebControl.Unload += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Unload", _WebControl, Event, (sender, e) => Event.Invoke(sender, e));
            }
        }

        [DispId(72)]
        public void Remove_Unload(EventHandler Event)
        {
            if (Event != null)
            {
                _WebControl.Unload -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Unload", _WebControl, Event, (sender, e) => Event.Invoke(sender, e));
            }
        }

        [DispId(73)]
        public void Add_Unload(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Unload", _WebControl, DelphiObject, FunctionPointer);
        }

        [DispId(74)]
        public void Remove_Unload(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unload", _WebControl, FunctionPointer);
        }

        [DispId(75)]
        public void Add_Unload(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Unload", _WebControl, DelphiObject, ADelegate);
        }

        [DispId(76)]
        public void Remove_Unload(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unload", _WebControl, ADelegate);
        }

        [DispId(77)]
        public void ApplyStyle(Style s)
        {
            _WebControl.ApplyStyle(s);
        }

        /// <summary>
        /// controlSrc passes through the implicit operator, so a null wrapper reaches the framework
        /// as null.
        /// </summary>
        [DispId(78)]
        public void CopyBaseAttributes(WebControl controlSrc)
        {
            _WebControl.CopyBaseAttributes(controlSrc);
        }

        [DispId(79)]
        public void MergeStyle(Style s)
        {
            _WebControl.MergeStyle(s);
        }

        [DispId(80)]
        public void RenderBeginTag(HtmlTextWriter writer)
        {
            _WebControl.RenderBeginTag(writer);
        }

        [DispId(81)]
        public void RenderEndTag(HtmlTextWriter writer)
        {
            _WebControl.RenderEndTag(writer);
        }

        /// <summary>
        /// Both arguments are unwrapped so that wrapped values reach the framework as their
        /// underlying objects.
        /// </summary>
        [DispId(82)]
        public void SetTraceData(Object traceDataKey, Object traceDataValue)
        {
            _WebControl.SetTraceData(traceDataKey.UnwrapObject(), traceDataValue.UnwrapObject());
        }

        /// <summary>
        /// ClrObject overload of the two-argument form; it unwraps the same way as the Object
        /// overload.
        /// </summary>
        [DispId(83)]
        public void SetTraceData(ClrObject traceDataKey, ClrObject traceDataValue)
        {
            _WebControl.SetTraceData(traceDataKey.UnwrapObject(), traceDataValue.UnwrapObject());
        }

        /// <summary>
        /// Three-argument form that also names the traced object, with every argument unwrapped
        /// before forwarding.
        /// </summary>
        [DispId(84)]
        public void SetTraceData(Object tracedObject, Object traceDataKey, Object traceDataValue)
        {
            _WebControl.SetTraceData(tracedObject.UnwrapObject(), traceDataKey.UnwrapObject(), traceDataValue.UnwrapObject());
        }

        [DispId(85)]
        public void SetTraceData(ClrObject tracedObject, ClrObject traceDataKey, ClrObject traceDataValue)
        {
            _WebControl.SetTraceData(tracedObject.UnwrapObject(), traceDataKey.UnwrapObject(), traceDataValue.UnwrapObject());
        }

        [DispId(86)]
        public void ApplyStyleSheetSkin(Page page)
        {
            _WebControl.ApplyStyleSheetSkin(page);
        }

        [DispId(87)]
        public void DataBind()
        {
            _WebControl.DataBind();
        }

        [DispId(88)]
        public void Focus()
        {
            _WebControl.Focus();
        }

        [DispId(89)]
        public void RenderControl(HtmlTextWriter writer)
        {
            _WebControl.RenderControl(writer);
        }

        /// <summary>
        /// Disposes the inner control, which raises Disposed for any handlers added above. The
        /// wrapper object itself stays usable only as far as the disposed control allows.
        /// </summary>
        [DispId(90)]
        public void Dispose()
        {
            _WebControl.Dispose();
        }

        [DispId(91)]
        public string ResolveUrl(string relativeUrl)
        {
            return _WebControl.ResolveUrl(relativeUrl);
        }

        [DispId(92)]
        public string ResolveClientUrl(string relativeUrl)
        {
            return _WebControl.ResolveClientUrl(relativeUrl);
        }

        [DispId(93)]
        public Control FindControl(string id)
        {
            return _WebControl.FindControl(id);
        }

        [DispId(94)]
        public bool HasControls()
        {
            return _WebControl.HasControls();
        }

        /// <summary>
        /// Adapts renderMethod to the framework's delegate type through a lambda that captures it.
        /// Each call installs a new lambda in place of the previous one.
        /// </summary>
        [DispId(95)]
        public void SetRenderMethodDelegate(RenderMethod renderMethod)
        {
            _WebControl.SetRenderMethodDelegate((output, container) => renderMethod(output, container)); 
        }

        /// <summary>
        /// Route parameters given as a plain object or a ClrObject are unwrapped first. The
        /// framework then reads their properties as route values.
        /// </summary>
        [DispId(96)]
        public string GetRouteUrl(Object routeParameters)
        {
            return _WebControl.GetRouteUrl(routeParameters.UnwrapObject());
        }

        [DispId(97)]
        public string GetRouteUrl(ClrObject routeParameters)
        {
            return _WebControl.GetRouteUrl(routeParameters.UnwrapObject());
        }

        [DispId(98)]
        public string GetRouteUrl(string routeName, Object routeParameters)
        {
            return _WebControl.GetRouteUrl(routeName, routeParameters.UnwrapObject());
        }

        [DispId(99)]
        public string GetRouteUrl(string routeName, ClrObject routeParameters)
        {
            return _WebControl.GetRouteUrl(routeName, routeParameters.UnwrapObject());
        }

        /// <summary>
        /// The VallaRel RouteValueDictionary is passed without unwrapping, so it relies on an
        /// implicit conversion to the framework dictionary.
        /// </summary>
        [DispId(100)]
        public string GetRouteUrl(RouteValueDictionary routeParameters)
        {
            return _WebControl.GetRouteUrl(routeParameters);
        }

        [DispId(101)]
        public string GetRouteUrl(string routeName, RouteValueDictionary routeParameters)
        {
            return _WebControl.GetRouteUrl(routeName, routeParameters);
        }

        [DispId(102)]
        public string GetUniqueIDRelativeTo(Control control)
        {
            return _WebControl.GetUniqueIDRelativeTo(control);
        }

        [DispId(103)]
        public override string ToString()
        {
            return _WebControl.ToString();
        }

        /// <summary>
        /// Unwraps obj so that a wrapper, a ClrObject or the raw control all compare by the inner
        /// control. Two wrappers of one control are therefore equal.
        /// </summary>
        [DispId(104)]
        public override bool Equals(Object obj)
        {
            return _WebControl.Equals(obj.UnwrapObject());
        }

        [DispId(105)]
        public bool Equals(ClrObject obj)
        {
            return _WebControl.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Hashes the inner control, matching Equals, so wrappers of one control land in the same
        /// hash bucket.
        /// </summary>
        [DispId(106)]
        public override int GetHashCode()
        {
            return _WebControl.GetHashCode();
        }

        /// <summary>
        /// The As* methods rewrap the same inner control under a narrower VallaRel type or
        /// interface without creating a new control.
        /// </summary>
        [DispId(107)]
        public Control AsControl()
        {
            return ClrUtils.Wrap<Control>(_WebControl);
        }

        [DispId(108)]
        public IComponent AsIComponent()
        {
            return ClrUtils.Wrap<IComponent>(_WebControl);
        }

        [DispId(109)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_WebControl);
        }

        [DispId(110)]
        // ReSharper disable once InconsistentNaming
        public IParserAccessor AsIParserAccessor()
        {
            return ClrUtils.Wrap<IParserAccessor>(_WebControl);
        }

        [DispId(111)]
        // ReSharper disable once InconsistentNaming
        public IUrlResolutionService AsIUrlResolutionService()
        {
            return ClrUtils.Wrap<IUrlResolutionService>(_WebControl);
        }

        [DispId(112)]
        // ReSharper disable once InconsistentNaming
        public IDataBindingsAccessor AsIDataBindingsAccessor()
        {
            return ClrUtils.Wrap<IDataBindingsAccessor>(_WebControl);
        }

        [DispId(113)]
        // ReSharper disable once InconsistentNaming
        public IControlBuilderAccessor AsIControlBuilderAccessor()
        {
            return ClrUtils.Wrap<IControlBuilderAccessor>(_WebControl);
        }

        [DispId(114)]
        // ReSharper disable once InconsistentNaming
        public IControlDesignerAccessor AsIControlDesignerAccessor()
        {
            return ClrUtils.Wrap<IControlDesignerAccessor>(_WebControl);
        }

        [DispId(115)]
        // ReSharper disable once InconsistentNaming
        public IExpressionsAccessor AsIExpressionsAccessor()
        {
            return ClrUtils.Wrap<IExpressionsAccessor>(_WebControl);
        }

        [DispId(116)]
        // ReSharper disable once InconsistentNaming
        public IAttributeAccessor AsIAttributeAccessor()
        {
            return ClrUtils.Wrap<IAttributeAccessor>(_WebControl);
        }

        /// <summary>
        /// Hides object.GetType rather than overriding it. A call through this type returns the
        /// inner control's type, but a call through an object-typed reference still returns the
        /// wrapper's own type.
        /// </summary>
        [DispId(117)]
        public Type GetType()
        {
            return _WebControl.GetType();
        }

        /// <summary>
        /// base.GetType() here gives the runtime type of this wrapper object, not of the inner
        /// control.
        /// </summary>
        [DispId(118)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the inner control itself, the same object the implicit operator to the framework
        /// type yields.
        /// </summary>
        [DispId(119)]
        public Object Unwrap()
        {
            return _WebControl;
        }

        /// <summary>
        /// Delegates to the AsPointer extension on the inner control, so the pointer refers to the
        /// framework object and not to this wrapper.
        /// </summary>
        [DispId(120)]
        public IntPtr AsPointer()
        {
            return _WebControl.AsPointer();
        }

        /// <summary>
        /// Builds the ClrObject from the inner control, the same path the implicit operator to
        /// ClrObject takes.
        /// </summary>
        [DispId(121)]
        public ClrObject AsClrObject()
        {
            return _WebControl.AsClrObject();
        }
        #endregion

    }
}
