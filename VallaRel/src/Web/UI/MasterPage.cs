/*
 * Wraps a System.Web.UI.MasterPage so that code outside the framework can reach it through a
 * stable, numbered dispatch surface. Each property and method passes the call to the one wrapped
 * page held in _MasterPage, and converts arguments and results between framework types and this
 * library's wrapper types. Lifecycle events can be subscribed three ways: with a managed
 * EventHandler, with a pair of raw pointers, or with an object pointer and a Delegate;
 * ClrEventCallbacks.Instance does the bookkeeping for all three. The generic model-binding calls
 * go through a lazily cached ClrObject, because their type argument arrives only at run time as a
 * Type value.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.Caching;
using System.Web.SessionState;
using Object = System.Object;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Web.UI;
using VallaRel.Web.Routing;
using VallaRel.Web.Caching;
using VallaRel.Web.SessionState;
using VallaRel.Web.ModelBinding;
namespace VallaRel.Web.UI
{
    /// <summary>
    /// Every public member carries a DispId from 0 to 151 with none repeated, which fixes its COM
    /// dispatch number. The constructors, the conversion operators and the internal _instance
    /// property carry no DispId.
    /// </summary>
    public class MasterPage : IClrObject
    {
        /// <summary>
        /// This is the wrapped framework page, and every member reads or calls through it. The
        /// constructors store it without any null check, so a wrapper built around null throws
        /// NullReferenceException on its first member access.
        /// </summary>
        private System.Web.UI.MasterPage _MasterPage;
        /// <summary>
        /// This holds the cached ClrObject view of _MasterPage. It stays null until _instance is
        /// first read.
        /// </summary>
        private ClrObject _Instance;

        /// <summary>
        /// The page is stored as given, with no copy and no check. Two wrappers built over the same
        /// page therefore share all of its state.
        /// </summary>
        public MasterPage(System.Web.UI.MasterPage masterPage)
        {
            _MasterPage = masterPage;
        }

        /// <summary>
        /// This creates a brand-new framework MasterPage, not attached to any Page or content until
        /// Page or InitializeAsUserControl is used.
        /// </summary>
        public MasterPage()
        {
            _MasterPage = new System.Web.UI.MasterPage();
        }

        /// <summary>
        /// The UserControl wrapper is first turned back into its framework object through
        /// ClrUtils.UnWrap, and the result is then passed to the page constructor above.
        /// </summary>
        public MasterPage(UserControl usercontrol) : this(ClrUtils.UnWrap<System.Web.UI.MasterPage>(usercontrol))
        {
            
        }

        /// <summary>
        /// A null page converts to a null wrapper instead of a wrapper around null. Every non-null
        /// conversion allocates a fresh wrapper, so two conversions of the same page yield two
        /// distinct wrapper objects.
        /// </summary>
        public static implicit operator MasterPage(System.Web.UI.MasterPage masterPage)
        {
            if (masterPage != null) {
                return new MasterPage(masterPage);
            } else {
                return null;
            }
        }
        /// <summary>
        /// This returns the very framework object held in _MasterPage, the same reference that
        /// Unwrap gives. A null wrapper maps to null.
        /// </summary>
        public static implicit operator System.Web.UI.MasterPage(MasterPage masterPage)
        {
            if (masterPage != null) {
                return masterPage._MasterPage;
            } else {
                return null;
            }
        }
        /// <summary>
        /// The ClrObject is unwrapped and then explicitly cast to the framework MasterPage. If the
        /// unwrapped object is of another type, the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator MasterPage(ClrObject rObject)
        {
            if (rObject != null) {
                return new MasterPage((System.Web.UI.MasterPage)ClrUtils.UnwrapObject(rObject));
            } else {
                return null;
            }
        }
        /// <summary>
        /// This produces a new ClrObject on every call through ClrUtils.AsClrObject. It does not
        /// reuse the one cached in _Instance.
        /// </summary>
        public static implicit operator ClrObject(MasterPage masterPage)
        {
            if (masterPage != null) {
                return ClrUtils.AsClrObject(masterPage._MasterPage);
            } else {
                return null;
            }
        }

        /// <summary>
        /// This is a lazy cache: on the first read it stores AsClrObject() in _Instance, and later
        /// reads return that same object. It is read only by the UpdateModel and TryUpdateModel
        /// calls, which need a ClrObject to invoke a generic method by name.
        /// </summary>
        internal ClrObject _instance
        {
            get
            {
                if (_Instance == null) {
                    _Instance = AsClrObject();
                }
                return _Instance;
            }
        }
        /// <summary>
        /// DispId numbers are part of the external contract. Renumbering or inserting members
        /// shifts what an existing caller's dispatch number reaches.
        /// </summary>
        [DispId(0)]
        public MasterPage Master
        {
            get
            {
                // The cast goes through the implicit operator above, so a page with no master
                // yields null and a nested master yields a new wrapper on each read.
                return (MasterPage)_MasterPage.Master;
            }
        }
        [DispId(1)]
        public string MasterPageFile
        {
            get
            {
                return _MasterPage.MasterPageFile;
            }
            set
            {
                _MasterPage.MasterPageFile = value;
            }
        }
        /// <summary>
        /// Here, and in the other read-only properties below, the cast turns the framework object
        /// into the wrapper type of the same name in scope. The wrapper types in the enclosing
        /// VallaRel namespaces are found before the System.Web types imported by the using
        /// directives.
        /// </summary>
        [DispId(2)]
        public AttributeCollection_Web Attributes
        {
            get
            {
                return (AttributeCollection_Web)_MasterPage.Attributes;
            }
        }
        [DispId(3)]
        public HttpApplicationState Application
        {
            get
            {
                return (HttpApplicationState)_MasterPage.Application;
            }
        }
        [DispId(4)]
        public TraceContext Trace
        {
            get
            {
                return (TraceContext)_MasterPage.Trace;
            }
        }
        [DispId(5)]
        public HttpRequest Request
        {
            get
            {
                return (HttpRequest)_MasterPage.Request;
            }
        }
        [DispId(6)]
        public HttpResponse Response
        {
            get
            {
                return (HttpResponse)_MasterPage.Response;
            }
        }
        [DispId(7)]
        public HttpServerUtility Server
        {
            get
            {
                return (HttpServerUtility)_MasterPage.Server;
            }
        }
        /// <summary>
        /// The type is written as Web.Caching.Cache, which resolves through the enclosing VallaRel
        /// namespace to the library's wrapper and not to System.Web.Caching.Cache.
        /// </summary>
        [DispId(8)]
        public Web.Caching.Cache Cache
        {
            get
            {
                return (Web.Caching.Cache)_MasterPage.Cache;
            }
        }
        [DispId(9)]
        public ControlCachePolicy CachePolicy
        {
            get
            {
                return (ControlCachePolicy)_MasterPage.CachePolicy;
            }
        }
        [DispId(10)]
        public bool IsPostBack
        {
            get
            {
                return _MasterPage.IsPostBack;
            }
        }
        /// <summary>
        /// Web.SessionState resolves in the same way as Cache above, so the property returns the
        /// library's session wrapper and not System.Web.SessionState.HttpSessionState.
        /// </summary>
        [DispId(11)]
        public Web.SessionState.HttpSessionState Session
        {
            get
            {
                return (Web.SessionState.HttpSessionState)_MasterPage.Session;
            }
        }
        [DispId(12)]
        public bool EnableTheming
        {
            get
            {
                return _MasterPage.EnableTheming;
            }
            set
            {
                _MasterPage.EnableTheming = value;
            }
        }
        [DispId(13)]
        public string AppRelativeVirtualPath
        {
            get
            {
                return _MasterPage.AppRelativeVirtualPath;
            }
            set
            {
                _MasterPage.AppRelativeVirtualPath = value;
            }
        }
        [DispId(14)]
        public System.Web.UI.ClientIDMode ClientIDMode
        {
            get
            {
                return _MasterPage.ClientIDMode;
            }
            set
            {
                _MasterPage.ClientIDMode = value;
            }
        }
        [DispId(15)]
        public string ClientID
        {
            get
            {
                return _MasterPage.ClientID;
            }
        }
        [DispId(16)]
        public string ID
        {
            get
            {
                return _MasterPage.ID;
            }
            set
            {
                _MasterPage.ID = value;
            }
        }
        [DispId(17)]
        public string SkinID
        {
            get
            {
                return _MasterPage.SkinID;
            }
            set
            {
                _MasterPage.SkinID = value;
            }
        }
        [DispId(18)]
        public bool EnableViewState
        {
            get
            {
                return _MasterPage.EnableViewState;
            }
            set
            {
                _MasterPage.EnableViewState = value;
            }
        }
        [DispId(19)]
        public System.Web.UI.ViewStateMode ViewStateMode
        {
            get
            {
                return _MasterPage.ViewStateMode;
            }
            set
            {
                _MasterPage.ViewStateMode = value;
            }
        }
        [DispId(20)]
        public Control NamingContainer
        {
            get
            {
                return (Control)_MasterPage.NamingContainer;
            }
        }
        [DispId(21)]
        public Control BindingContainer
        {
            get
            {
                return (Control)_MasterPage.BindingContainer;
            }
        }
        [DispId(22)]
        public Control DataItemContainer
        {
            get
            {
                return (Control)_MasterPage.DataItemContainer;
            }
        }
        [DispId(23)]
        public Control DataKeysContainer
        {
            get
            {
                return (Control)_MasterPage.DataKeysContainer;
            }
        }
        /// <summary>
        /// The getter casts the framework Page to the wrapper Page. The setter casts the wrapper
        /// back to System.Web.UI.Page, so only wrapper values that convert that way can be
        /// assigned.
        /// </summary>
        [DispId(24)]
        public Page Page
        {
            get
            {
                return (Page)_MasterPage.Page;
            }
            set
            {
                _MasterPage.Page = (System.Web.UI.Page)value;
            }
        }
        /// <summary>
        /// Version here is the wrapper type, and the setter casts it explicitly to System.Version
        /// before assigning it to the framework property.
        /// </summary>
        [DispId(25)]
        public Version RenderingCompatibility
        {
            get
            {
                return (Version)_MasterPage.RenderingCompatibility;
            }
            set
            {
                _MasterPage.RenderingCompatibility = (System.Version)value;
            }
        }
        [DispId(26)]
        public TemplateControl TemplateControl
        {
            get
            {
                return (TemplateControl)_MasterPage.TemplateControl;
            }
            set
            {
                _MasterPage.TemplateControl = (System.Web.UI.TemplateControl)value;
            }
        }
        [DispId(27)]
        public Control Parent
        {
            get
            {
                return (Control)_MasterPage.Parent;
            }
        }
        [DispId(28)]
        public string TemplateSourceDirectory
        {
            get
            {
                return _MasterPage.TemplateSourceDirectory;
            }
        }
        [DispId(29)]
        public string AppRelativeTemplateSourceDirectory
        {
            get
            {
                return _MasterPage.AppRelativeTemplateSourceDirectory;
            }
            set
            {
                _MasterPage.AppRelativeTemplateSourceDirectory = value;
            }
        }
        /// <summary>
        /// ISite is an interface, so both directions go through ClrUtils.Wrap and ClrUtils.UnWrap
        /// rather than cast operators.
        /// </summary>
        [DispId(30)]
        public ComponentModel.ISite Site
        {
            get
            {
                return ClrUtils.Wrap<ComponentModel.ISite>(_MasterPage.Site);
            }
            set
            {
                _MasterPage.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
            }
        }
        [DispId(31)]
        public bool Visible
        {
            get
            {
                return _MasterPage.Visible;
            }
            set
            {
                _MasterPage.Visible = value;
            }
        }
        [DispId(32)]
        public string UniqueID
        {
            get
            {
                return _MasterPage.UniqueID;
            }
        }
        /// <summary>
        /// The collection wrapper comes from a cast on each read. Changes made through it affect
        /// the page's real child controls only as far as that wrapper forwards them.
        /// </summary>
        [DispId(33)]
        public ControlCollection Controls
        {
            get
            {
                return (ControlCollection)_MasterPage.Controls;
            }
        }
        [DispId(34)]
        public System.Web.UI.ValidateRequestMode ValidateRequestMode
        {
            get
            {
                return _MasterPage.ValidateRequestMode;
            }
            set
            {
                _MasterPage.ValidateRequestMode = value;
            }
        }
        /// <summary>
        /// A null handler is ignored without error. Otherwise the lambda adapts the framework's
        /// (object, System.EventArgs) signature to the caller's EventHandler. KeepHandler is given
        /// the event name, the page and the caller's handler along with that lambda, and what it
        /// returns is the delegate actually subscribed.
        /// </summary>
        [DispId(35)]
        public void Add_CommitTransaction(EventHandler Event)
        {
            if (Event != null) {
                // sender is passed on as the raw framework object, and only e is cast to the
                // EventArgs type in scope.
                _MasterPage.CommitTransaction += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CommitTransaction", _MasterPage, Event, (object sender, System.EventArgs e) => {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        /// <summary>
        /// The lambda written here is a new instance that does not equal the one built when the
        /// handler was added. Unsubscription therefore removes something only if TakeHandler
        /// returns the delegate that KeepHandler handed out for the same event name, page and
        /// handler.
        /// </summary>
        [DispId(36)]
        public void Remove_CommitTransaction(EventHandler Event)
        {
            if (Event != null) {
                _MasterPage.CommitTransaction -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CommitTransaction", _MasterPage, Event, (object sender, System.EventArgs e) => {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        /// <summary>
        /// This is the pointer form: the callback is registered with ClrEventCallbacks under the
        /// event name and the page, together with the object pointer and the function pointer. The
        /// framework event is not touched directly in this method.
        /// </summary>
        [DispId(37)]
        public void Add_CommitTransaction(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CommitTransaction", _MasterPage, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removal takes only the function pointer, not DelphiObject, so the registration is looked
        /// up by event name, page and that pointer alone.
        /// </summary>
        [DispId(38)]
        public void Remove_CommitTransaction(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CommitTransaction", _MasterPage, FunctionPointer);
        }
        /// <summary>
        /// This variant registers a managed Delegate together with the object pointer. It pairs
        /// with the removal below, which takes the same Delegate.
        /// </summary>
        [DispId(39)]
        public void Add_CommitTransaction(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CommitTransaction", _MasterPage, DelphiObject, ADelegate);
        }
        /// <summary>
        /// The Delegate passed here must be the one given to the add call for this event name and
        /// page, because it is the only key supplied.
        /// </summary>
        [DispId(40)]
        public void Remove_CommitTransaction(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CommitTransaction", _MasterPage, ADelegate);
        }
        /// <summary>
        /// AbortTransaction repeats the six-method pattern of CommitTransaction, with
        /// "AbortTransaction" as the registration key. Each key string must match between the add
        /// and remove calls for the same event.
        /// </summary>
        [DispId(41)]
        public void Add_AbortTransaction(EventHandler Event)
        {
            if (Event != null) {
                _MasterPage.AbortTransaction += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AbortTransaction", _MasterPage, Event, (object sender, System.EventArgs e) => {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        [DispId(42)]
        public void Remove_AbortTransaction(EventHandler Event)
        {
            if (Event != null) {
                _MasterPage.AbortTransaction -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AbortTransaction", _MasterPage, Event, (object sender, System.EventArgs e) => {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        [DispId(43)]
        public void Add_AbortTransaction(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AbortTransaction", _MasterPage, DelphiObject, FunctionPointer);
        }
        [DispId(44)]
        public void Remove_AbortTransaction(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AbortTransaction", _MasterPage, FunctionPointer);
        }
        [DispId(45)]
        public void Add_AbortTransaction(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AbortTransaction", _MasterPage, DelphiObject, ADelegate);
        }
        [DispId(46)]
        public void Remove_AbortTransaction(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AbortTransaction", _MasterPage, ADelegate);
        }
        /// <summary>
        /// Error follows the same add and remove pattern. Handlers subscribed here are attached to
        /// the wrapped page's Error event.
        /// </summary>
        [DispId(47)]
        public void Add_Error(EventHandler Event)
        {
            if (Event != null) {
                _MasterPage.Error += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Error", _MasterPage, Event, (object sender, System.EventArgs e) => {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        [DispId(48)]
        public void Remove_Error(EventHandler Event)
        {
            if (Event != null) {
                _MasterPage.Error -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Error", _MasterPage, Event, (object sender, System.EventArgs e) => {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        [DispId(49)]
        public void Add_Error(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Error", _MasterPage, DelphiObject, FunctionPointer);
        }
        [DispId(50)]
        public void Remove_Error(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Error", _MasterPage, FunctionPointer);
        }
        [DispId(51)]
        public void Add_Error(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Error", _MasterPage, DelphiObject, ADelegate);
        }
        [DispId(52)]
        public void Remove_Error(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Error", _MasterPage, ADelegate);
        }
        /// <summary>
        /// Disposed follows the same pattern. A handler added through the EventHandler form stays
        /// attached to the framework page until it is removed or the page is released.
        /// </summary>
        [DispId(53)]
        public void Add_Disposed(EventHandler Event)
        {
            if (Event != null) {
                _MasterPage.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _MasterPage, Event, (object sender, System.EventArgs e) => {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        [DispId(54)]
        public void Remove_Disposed(EventHandler Event)
        {
            if (Event != null) {
                _MasterPage.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _MasterPage, Event, (object sender, System.EventArgs e) => {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        [DispId(55)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _MasterPage, DelphiObject, FunctionPointer);
        }
        [DispId(56)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _MasterPage, FunctionPointer);
        }
        [DispId(57)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _MasterPage, DelphiObject, ADelegate);
        }
        [DispId(58)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _MasterPage, ADelegate);
        }
        /// <summary>
        /// DataBinding follows the same pattern. DataBind below raises this event on the wrapped
        /// page.
        /// </summary>
        [DispId(59)]
        public void Add_DataBinding(EventHandler Event)
        {
            if (Event != null) {
                _MasterPage.DataBinding += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DataBinding", _MasterPage, Event, (object sender, System.EventArgs e) => {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        [DispId(60)]
        public void Remove_DataBinding(EventHandler Event)
        {
            if (Event != null) {
                _MasterPage.DataBinding -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DataBinding", _MasterPage, Event, (object sender, System.EventArgs e) => {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        [DispId(61)]
        public void Add_DataBinding(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataBinding", _MasterPage, DelphiObject, FunctionPointer);
        }
        [DispId(62)]
        public void Remove_DataBinding(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBinding", _MasterPage, FunctionPointer);
        }
        [DispId(63)]
        public void Add_DataBinding(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataBinding", _MasterPage, DelphiObject, ADelegate);
        }
        [DispId(64)]
        public void Remove_DataBinding(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBinding", _MasterPage, ADelegate);
        }
        /// <summary>
        /// Init follows the same pattern. Handlers are attached to the framework page, so they only
        /// run if they are added before the page reaches that lifecycle stage.
        /// </summary>
        [DispId(65)]
        public void Add_Init(EventHandler Event)
        {
            if (Event != null) {
                _MasterPage.Init += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Init", _MasterPage, Event, (object sender, System.EventArgs e) => {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        [DispId(66)]
        public void Remove_Init(EventHandler Event)
        {
            if (Event != null) {
                _MasterPage.Init -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Init", _MasterPage, Event, (object sender, System.EventArgs e) => {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        [DispId(67)]
        public void Add_Init(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Init", _MasterPage, DelphiObject, FunctionPointer);
        }
        [DispId(68)]
        public void Remove_Init(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Init", _MasterPage, FunctionPointer);
        }
        [DispId(69)]
        public void Add_Init(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Init", _MasterPage, DelphiObject, ADelegate);
        }
        [DispId(70)]
        public void Remove_Init(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Init", _MasterPage, ADelegate);
        }
        /// <summary>
        /// Load follows the same add and remove pattern, keyed by the string "Load".
        /// </summary>
        [DispId(71)]
        public void Add_Load(EventHandler Event)
        {
            if (Event != null) {
                _MasterPage.Load += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Load", _MasterPage, Event, (object sender, System.EventArgs e) => {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        [DispId(72)]
        public void Remove_Load(EventHandler Event)
        {
            if (Event != null) {
                _MasterPage.Load -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Load", _MasterPage, Event, (object sender, System.EventArgs e) => {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        [DispId(73)]
        public void Add_Load(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _MasterPage, DelphiObject, FunctionPointer);
        }
        [DispId(74)]
        public void Remove_Load(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _MasterPage, FunctionPointer);
        }
        [DispId(75)]
        public void Add_Load(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _MasterPage, DelphiObject, ADelegate);
        }
        [DispId(76)]
        public void Remove_Load(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _MasterPage, ADelegate);
        }
        /// <summary>
        /// PreRender follows the same add and remove pattern, keyed by the string "PreRender".
        /// </summary>
        [DispId(77)]
        public void Add_PreRender(EventHandler Event)
        {
            if (Event != null) {
                _MasterPage.PreRender += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PreRender", _MasterPage, Event, (object sender, System.EventArgs e) => {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        [DispId(78)]
        public void Remove_PreRender(EventHandler Event)
        {
            if (Event != null) {
                _MasterPage.PreRender -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PreRender", _MasterPage, Event, (object sender, System.EventArgs e) => {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        [DispId(79)]
        public void Add_PreRender(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreRender", _MasterPage, DelphiObject, FunctionPointer);
        }
        [DispId(80)]
        public void Remove_PreRender(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreRender", _MasterPage, FunctionPointer);
        }
        [DispId(81)]
        public void Add_PreRender(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreRender", _MasterPage, DelphiObject, ADelegate);
        }
        [DispId(82)]
        public void Remove_PreRender(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreRender", _MasterPage, ADelegate);
        }
        /// <summary>
        /// Unload is the last of the nine events. Across the nine events the six subscription
        /// methods use DispIds 35 through 88.
        /// </summary>
        [DispId(83)]
        public void Add_Unload(EventHandler Event)
        {
            if (Event != null) {
                _MasterPage.Unload += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Unload", _MasterPage, Event, (object sender, System.EventArgs e) => {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        [DispId(84)]
        public void Remove_Unload(EventHandler Event)
        {
            if (Event != null) {
                _MasterPage.Unload -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Unload", _MasterPage, Event, (object sender, System.EventArgs e) => {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        [DispId(85)]
        public void Add_Unload(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Unload", _MasterPage, DelphiObject, FunctionPointer);
        }
        [DispId(86)]
        public void Remove_Unload(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unload", _MasterPage, FunctionPointer);
        }
        [DispId(87)]
        public void Add_Unload(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Unload", _MasterPage, DelphiObject, ADelegate);
        }
        [DispId(88)]
        public void Remove_Unload(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unload", _MasterPage, ADelegate);
        }
        /// <summary>
        /// The placeholder is cast to the framework Control, while the template goes through
        /// ClrUtils.UnWrap because ITemplate is an interface.
        /// </summary>
        [DispId(89)]
        public void InstantiateInContentPlaceHolder(Control contentPlaceHolder, ITemplate template)
        {
            _MasterPage.InstantiateInContentPlaceHolder((System.Web.UI.Control)contentPlaceHolder, ClrUtils.UnWrap<System.Web.UI.ITemplate>(template));
        }
        [DispId(90)]
        public void DesignerInitialize()
        {
            _MasterPage.DesignerInitialize();
        }
        /// <summary>
        /// The wrapper Page is cast back to System.Web.UI.Page before the call is passed to the
        /// framework page.
        /// </summary>
        [DispId(91)]
        public void InitializeAsUserControl(Page page)
        {
            _MasterPage.InitializeAsUserControl((System.Web.UI.Page)page);
        }
        [DispId(92)]
        public string MapPath(string virtualPath)
        {
            return _MasterPage.MapPath(virtualPath);
        }
        /// <summary>
        /// The model type is only known at run time, so the generic UpdateModel is invoked by name
        /// through the cached _instance. The model is passed through ClrUtils.UnwrapObject, so the
        /// object and ClrObject overloads below behave the same.
        /// </summary>
        [DispId(93)]
        public void UpdateModel(Type TModel, object model)
        {
            // Both type arrays hold TModel alone here, matching the single model argument that
            // follows.
            _instance.InvokeGenericMethod<object>("UpdateModel", ClrUtils.CreateTypeArray(TModel), ClrUtils.CreateTypeArray(TModel), ClrUtils.UnwrapObject(model));
        }
        [DispId(94)]
        public void UpdateModel(Type TModel, ClrObject model)
        {
            _instance.InvokeGenericMethod<object>("UpdateModel", ClrUtils.CreateTypeArray(TModel), ClrUtils.CreateTypeArray(TModel), ClrUtils.UnwrapObject(model));
        }
        /// <summary>
        /// In the value-provider overloads the second type array gains IValueProvider, which lines
        /// up with the argument list (model, valueProvider). valueProvider itself is passed on
        /// without unwrapping.
        /// </summary>
        [DispId(95)]
        public void UpdateModel(Type TModel, object model, IValueProvider valueProvider)
        {
            _instance.InvokeGenericMethod<object>("UpdateModel", ClrUtils.CreateTypeArray(TModel), ClrUtils.CreateTypeArray(TModel, typeof(System.Web.ModelBinding.IValueProvider)), ClrUtils.UnwrapObject(model), valueProvider);
        }
        [DispId(96)]
        public void UpdateModel(Type TModel, ClrObject model, IValueProvider valueProvider)
        {
            _instance.InvokeGenericMethod<object>("UpdateModel", ClrUtils.CreateTypeArray(TModel), ClrUtils.CreateTypeArray(TModel, typeof(System.Web.ModelBinding.IValueProvider)), ClrUtils.UnwrapObject(model), valueProvider);
        }
        /// <summary>
        /// This is the same dispatch as UpdateModel, except that the framework call's bool result
        /// is read back through InvokeGenericMethod&lt;bool&gt; and returned.
        /// </summary>
        [DispId(97)]
        public bool TryUpdateModel(Type TModel, object model)
        {
            // The ClrObject overload below has the same body, so both forms reach the same generic
            // TryUpdateModel.
            return _instance.InvokeGenericMethod<bool>("TryUpdateModel", ClrUtils.CreateTypeArray(TModel), ClrUtils.CreateTypeArray(TModel), ClrUtils.UnwrapObject(model));
        }
        [DispId(98)]
        public bool TryUpdateModel(Type TModel, ClrObject model)
        {
            return _instance.InvokeGenericMethod<bool>("TryUpdateModel", ClrUtils.CreateTypeArray(TModel), ClrUtils.CreateTypeArray(TModel), ClrUtils.UnwrapObject(model));
        }
        [DispId(99)]
        public bool TryUpdateModel(Type TModel, object model, IValueProvider valueProvider)
        {
            return _instance.InvokeGenericMethod<bool>("TryUpdateModel", ClrUtils.CreateTypeArray(TModel), ClrUtils.CreateTypeArray(TModel, typeof(System.Web.ModelBinding.IValueProvider)), ClrUtils.UnwrapObject(model), valueProvider);
        }
        [DispId(100)]
        public bool TryUpdateModel(Type TModel, ClrObject model, IValueProvider valueProvider)
        {
            return _instance.InvokeGenericMethod<bool>("TryUpdateModel", ClrUtils.CreateTypeArray(TModel), ClrUtils.CreateTypeArray(TModel, typeof(System.Web.ModelBinding.IValueProvider)), ClrUtils.UnwrapObject(model), valueProvider);
        }
        /// <summary>
        /// The framework result is returned as a plain object.
        /// </summary>
        [DispId(101)]
        public object ReadStringResource()
        {
            return _MasterPage.ReadStringResource();
        }
        /// <summary>
        /// ReadStringResource_ wraps the same call's result as a ClrObject. C# cannot overload on
        /// return type alone, which is why this second form needs the trailing underscore in its
        /// name.
        /// </summary>
        [DispId(102)]
        public ClrObject ReadStringResource_()
        {
            return ClrUtils.AsClrObject(_MasterPage.ReadStringResource());
        }
        [DispId(103)]
        public bool TestDeviceFilter(string filterName)
        {
            return _MasterPage.TestDeviceFilter(filterName);
        }
        [DispId(104)]
        public Control LoadControl(string virtualPath)
        {
            return (Control)_MasterPage.LoadControl(virtualPath);
        }
        /// <summary>
        /// The wrapper Type and ObjectArray are cast to System.Type and object[] before the
        /// framework call, and the loaded control is cast back to the wrapper Control.
        /// </summary>
        [DispId(105)]
        public Control LoadControl(Type t, ObjectArray parameters)
        {
            return (Control)_MasterPage.LoadControl((System.Type)t, (object[])parameters);
        }
        /// <summary>
        /// The template comes back from the framework as an interface, so ClrUtils.Wrap produces
        /// the wrapper rather than a cast.
        /// </summary>
        [DispId(106)]
        public ITemplate LoadTemplate(string virtualPath)
        {
            return ClrUtils.Wrap<ITemplate>(_MasterPage.LoadTemplate(virtualPath));
        }
        [DispId(107)]
        public Control ParseControl(string content)
        {
            return (Control)_MasterPage.ParseControl(content);
        }
        [DispId(108)]
        public Control ParseControl(string content, bool ignoreParserFilter)
        {
            return (Control)_MasterPage.ParseControl(content, ignoreParserFilter);
        }
        /// <summary>
        /// Key and value are each passed through ClrUtils.UnwrapObject. The ClrObject overload that
        /// follows differs only in its declared parameter types.
        /// </summary>
        [DispId(109)]
        public void SetTraceData(object traceDataKey, object traceDataValue)
        {
            _MasterPage.SetTraceData(ClrUtils.UnwrapObject(traceDataKey), ClrUtils.UnwrapObject(traceDataValue));
        }
        [DispId(110)]
        public void SetTraceData(ClrObject traceDataKey, ClrObject traceDataValue)
        {
            _MasterPage.SetTraceData(ClrUtils.UnwrapObject(traceDataKey), ClrUtils.UnwrapObject(traceDataValue));
        }
        /// <summary>
        /// This three-argument form also names the traced object, and all three arguments are
        /// unwrapped the same way.
        /// </summary>
        [DispId(111)]
        public void SetTraceData(object tracedObject, object traceDataKey, object traceDataValue)
        {
            _MasterPage.SetTraceData(ClrUtils.UnwrapObject(tracedObject), ClrUtils.UnwrapObject(traceDataKey), ClrUtils.UnwrapObject(traceDataValue));
        }
        [DispId(112)]
        public void SetTraceData(ClrObject tracedObject, ClrObject traceDataKey, ClrObject traceDataValue)
        {
            _MasterPage.SetTraceData(ClrUtils.UnwrapObject(tracedObject), ClrUtils.UnwrapObject(traceDataKey), ClrUtils.UnwrapObject(traceDataValue));
        }
        [DispId(113)]
        public void ApplyStyleSheetSkin(Page page)
        {
            _MasterPage.ApplyStyleSheetSkin((System.Web.UI.Page)page);
        }
        [DispId(114)]
        public void DataBind()
        {
            _MasterPage.DataBind();
        }
        [DispId(115)]
        public void Focus()
        {
            _MasterPage.Focus();
        }
        [DispId(116)]
        public void RenderControl(HtmlTextWriter writer)
        {
            _MasterPage.RenderControl((System.Web.UI.HtmlTextWriter)writer);
        }
        /// <summary>
        /// This disposes the wrapped framework page. The wrapper object itself stays usable only as
        /// far as the disposed page still answers.
        /// </summary>
        [DispId(117)]
        public void Dispose()
        {
            _MasterPage.Dispose();
        }
        [DispId(118)]
        public string ResolveUrl(string relativeUrl)
        {
            return _MasterPage.ResolveUrl(relativeUrl);
        }
        [DispId(119)]
        public string ResolveClientUrl(string relativeUrl)
        {
            return _MasterPage.ResolveClientUrl(relativeUrl);
        }
        [DispId(120)]
        public Control FindControl(string id)
        {
            return (Control)_MasterPage.FindControl(id);
        }
        [DispId(121)]
        public bool HasControls()
        {
            return _MasterPage.HasControls();
        }
        /// <summary>
        /// renderMethod is not checked here. It runs only when the framework later invokes the
        /// lambda during rendering.
        /// </summary>
        [DispId(122)]
        public void SetRenderMethodDelegate(RenderMethod renderMethod)
        {
            // The lambda converts the framework writer and container into the wrapper
            // HtmlTextWriter and Control before calling renderMethod, so the callback never
            // receives raw framework objects.
            _MasterPage.SetRenderMethodDelegate((System.Web.UI.HtmlTextWriter output, System.Web.UI.Control container) => {
                renderMethod((HtmlTextWriter)output, (Control)container);
            });
        }
        /// <summary>
        /// The route values pass through ClrUtils.UnwrapObject, so a ClrObject or a plain object
        /// gives the same call. The RouteValueDictionary overloads further down cast to the
        /// framework dictionary instead.
        /// </summary>
        [DispId(123)]
        public string GetRouteUrl(object routeParameters)
        {
            return _MasterPage.GetRouteUrl(ClrUtils.UnwrapObject(routeParameters));
        }
        [DispId(124)]
        public string GetRouteUrl(ClrObject routeParameters)
        {
            return _MasterPage.GetRouteUrl(ClrUtils.UnwrapObject(routeParameters));
        }
        [DispId(125)]
        public string GetRouteUrl(string routeName, object routeParameters)
        {
            return _MasterPage.GetRouteUrl(routeName, ClrUtils.UnwrapObject(routeParameters));
        }
        [DispId(126)]
        public string GetRouteUrl(string routeName, ClrObject routeParameters)
        {
            return _MasterPage.GetRouteUrl(routeName, ClrUtils.UnwrapObject(routeParameters));
        }
        /// <summary>
        /// The wrapper RouteValueDictionary is cast to System.Web.Routing.RouteValueDictionary,
        /// which selects the framework overload that takes a dictionary rather than an object.
        /// </summary>
        [DispId(127)]
        public string GetRouteUrl(RouteValueDictionary routeParameters)
        {
            return _MasterPage.GetRouteUrl((System.Web.Routing.RouteValueDictionary)routeParameters);
        }
        [DispId(128)]
        public string GetRouteUrl(string routeName, RouteValueDictionary routeParameters)
        {
            return _MasterPage.GetRouteUrl(routeName, (System.Web.Routing.RouteValueDictionary)routeParameters);
        }
        [DispId(129)]
        public string GetUniqueIDRelativeTo(Control control)
        {
            return _MasterPage.GetUniqueIDRelativeTo((System.Web.UI.Control)control);
        }
        /// <summary>
        /// This returns the wrapped page's text, so logging a wrapper shows the page rather than
        /// this class.
        /// </summary>
        [DispId(130)]
        public override string ToString()
        {
            return _MasterPage.ToString();
        }
        /// <summary>
        /// The argument is unwrapped and compared with the framework page's own Equals. Two
        /// wrappers over the same page can therefore compare equal even though they are distinct
        /// objects.
        /// </summary>
        [DispId(131)]
        public override bool Equals(Object obj)
        {
            return _MasterPage.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(132)]
        public bool Equals(ClrObject obj)
        {
            return _MasterPage.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// The hash is taken from the wrapped page, which keeps it consistent with Equals for
        /// wrappers that share one page.
        /// </summary>
        [DispId(133)]
        public override int GetHashCode()
        {
            return _MasterPage.GetHashCode();
        }
        /// <summary>
        /// This wraps the same framework page as a UserControl without copying it; the constructor
        /// that takes a UserControl goes the opposite way.
        /// </summary>
        [DispId(134)]
        public UserControl AsUserControl()
        {
            return ClrUtils.Wrap<UserControl>(_MasterPage);
        }
        /// <summary>
        /// This and the As methods that follow each wrap the same _MasterPage under a different
        /// interface through ClrUtils.Wrap, giving callers a typed view of one underlying object.
        /// </summary>
        [DispId(135)]
        public ComponentModel.IComponent AsIComponent()
        {
            return ClrUtils.Wrap<ComponentModel.IComponent>(_MasterPage);
        }
        [DispId(136)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_MasterPage);
        }
        [DispId(137)]
        public IParserAccessor AsIParserAccessor()
        {
            return ClrUtils.Wrap<IParserAccessor>(_MasterPage);
        }
        [DispId(138)]
        public IUrlResolutionService AsIUrlResolutionService()
        {
            return ClrUtils.Wrap<IUrlResolutionService>(_MasterPage);
        }
        [DispId(139)]
        public IDataBindingsAccessor AsIDataBindingsAccessor()
        {
            return ClrUtils.Wrap<IDataBindingsAccessor>(_MasterPage);
        }
        [DispId(140)]
        public IControlBuilderAccessor AsIControlBuilderAccessor()
        {
            return ClrUtils.Wrap<IControlBuilderAccessor>(_MasterPage);
        }
        [DispId(141)]
        public IControlDesignerAccessor AsIControlDesignerAccessor()
        {
            return ClrUtils.Wrap<IControlDesignerAccessor>(_MasterPage);
        }
        [DispId(142)]
        public IExpressionsAccessor AsIExpressionsAccessor()
        {
            return ClrUtils.Wrap<IExpressionsAccessor>(_MasterPage);
        }
        [DispId(143)]
        public INamingContainer AsINamingContainer()
        {
            return ClrUtils.Wrap<INamingContainer>(_MasterPage);
        }
        [DispId(144)]
        public IFilterResolutionService AsIFilterResolutionService()
        {
            return ClrUtils.Wrap<IFilterResolutionService>(_MasterPage);
        }
        [DispId(145)]
        public IAttributeAccessor AsIAttributeAccessor()
        {
            return ClrUtils.Wrap<IAttributeAccessor>(_MasterPage);
        }
        [DispId(146)]
        public IUserControlDesignerAccessor AsIUserControlDesignerAccessor()
        {
            return ClrUtils.Wrap<IUserControlDesignerAccessor>(_MasterPage);
        }
        /// <summary>
        /// This hides object.GetType and reports the type of the wrapped framework page, converted
        /// to the wrapper Type.
        /// </summary>
        [DispId(147)]
        public Type GetType()
        {
            return (Type)_MasterPage.GetType();
        }
        /// <summary>
        /// base.GetType gives the runtime type of this wrapper class itself, the opposite of
        /// GetType above.
        /// </summary>
        [DispId(148)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        /// <summary>
        /// This returns the raw framework page, the same reference as the implicit conversion to
        /// System.Web.UI.MasterPage.
        /// </summary>
        [DispId(149)]
        public object Unwrap()
        {
            return _MasterPage;
        }
        /// <summary>
        /// The pointer is produced by ClrUtils.AsPointer from the wrapped page, not from this
        /// wrapper.
        /// </summary>
        [DispId(150)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MasterPage);
        }
        /// <summary>
        /// Each call builds a new ClrObject, while _instance keeps only the first one built through
        /// this method.
        /// </summary>
        [DispId(151)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MasterPage);
        }
    }

}
