/*
 * Exposes one ASP.NET UserControl to a late-bound host through a wrapper that holds the control in
 * a single field set by the constructors. Properties and plain methods forward to that control.
 * Values whose wrapper type is a class are converted by implicit conversions, and interface-typed
 * values are wrapped and unwrapped through ClrUtils. Each of the nine events has six members: two
 * attach a managed EventHandler, and four register host callbacks through the shared
 * ClrEventCallbacks instance under the event's name string. Generic model-binding calls go through
 * a lazily created ClrObject handle and are invoked by name. The As* and IClrObject members return
 * other views of the same control, not copies.
 */
using System;
using System.Runtime.InteropServices;
using System.Web;
using System.Web.UI;
using VallaRel.Common;

namespace VallaRel.Web.UI
{
    /// <summary>
    /// Wraps one System.Web.UI.UserControl so a host that cannot load .NET can reach its
    /// properties, methods and events. Every member forwards to the wrapped control. Objects
    /// crossing the boundary are wrapped or unwrapped through ClrUtils. Each member's DispId is the
    /// number a late-bound caller uses to reach it, so renumbering or reusing an id sends existing
    /// callers to a different member.
    /// </summary>
    public class UserControl : IClrObject
    {

        /// <summary>
        /// The control that every member reads and writes. It is assigned only in the constructors
        /// and never replaced afterwards. No constructor checks it for null, so a null stored here
        /// only shows up when a member first touches it.
        /// </summary>
        private System.Web.UI.UserControl _UserControl;
        /// <summary>
        /// Used by the conversion operators and by the TemplateControl constructor. The reference
        /// is stored as given, so this wrapper and any other wrapper of the same control share one
        /// object and see each other's changes.
        /// </summary>
        public UserControl(System.Web.UI.UserControl userControl)
        {
            this._UserControl = userControl;
        }

        /// <summary>
        /// Creates a detached control that belongs to no page. Members that depend on a page or a
        /// request context can only be used once the control is attached.
        /// </summary>
        public UserControl()
        {
            this._UserControl = new System.Web.UI.UserControl();
        }

        /// <summary>
        /// A TemplateControl wrapper is accepted by unwrapping it to the underlying object. The
        /// cast fails unless that object is actually a UserControl.
        /// </summary>
        public UserControl(VallaRel.Web.UI.TemplateControl templatecontrol): this(ClrUtils.UnWrap<System.Web.UI.UserControl>(templatecontrol))
        {
            
        }

        /// <summary>
        /// Null maps to null in both directions. Each conversion builds a new wrapper, so two
        /// wrappers around the same control are distinct objects. Equals and GetHashCode compare
        /// the wrapped control, so such wrappers still compare equal.
        /// </summary>
        public static implicit operator UserControl(System.Web.UI.UserControl userControl)
        {
            return userControl == null ? null : new UserControl(userControl);
        }

        /// <summary>
        /// Returns the stored reference itself, so .NET code that receives the result works on the
        /// very control the host has been changing through this wrapper.
        /// </summary>
        public static implicit operator System.Web.UI.UserControl(UserControl userControl)
        {
            return userControl == null ? null : userControl._UserControl;
        }

        /// <summary>
        /// A null ClrObject gives null before any unwrapping is tried. Otherwise a new wrapper is
        /// built, so the result is never the same wrapper object that produced the ClrObject.
        /// </summary>
        public static implicit operator UserControl(ClrObject rObject)
        {
            // The unwrapped object is cast to UserControl, and the cast throws if the ClrObject
            // holds any other type.
            return rObject == null ? null : new UserControl((System.Web.UI.UserControl)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(UserControl userControl)
        {
            // Converts the wrapped control, not this wrapper, so the host receives the underlying
            // control.
            return userControl == null ? null : ClrUtils.AsClrObject(userControl._UserControl);
        }



        /// <summary>
        /// Backing field for _instance. It stays null until the first generic model-binding call,
        /// and within this class only UpdateModel and TryUpdateModel read it through the property.
        /// </summary>
        ClrObject _Instance;
        /// <summary>
        /// Created on first use and then reused, so every generic call on this wrapper goes through
        /// one ClrObject. It is not created again if the wrapped control's state changes.
        /// </summary>
        internal ClrObject _instance
        {
            get
            {
                if (_Instance == null)
                {
                    // AsClrObject wraps the control, not this wrapper. Names such as "UpdateModel"
                    // are therefore looked up on the framework UserControl type, where the generic
                    // methods live.
                    _Instance = this.AsClrObject();
                }
                return _Instance;
            }
        }

        /// <summary>
        /// The framework returns its own AttributeCollection, and the declared type here is the
        /// library's. This only compiles through an implicit conversion defined on
        /// AttributeCollection_Web. The same holds for every other wrapper-typed property below.
        /// </summary>
        [DispId(0)]
        public AttributeCollection_Web Attributes => _UserControl.Attributes; // 0

        /// <summary>
        /// Application, Trace, Request, Response, Server, Cache and Session are read through the
        /// control from the request it runs in. On a control created by the parameterless
        /// constructor and never attached, there is no such request.
        /// </summary>
        [DispId(1)]
        public VallaRel.Web.HttpApplicationState Application => _UserControl.Application; // 1

        [DispId(2)]
        public VallaRel.Web.TraceContext Trace => _UserControl.Trace; // 2

        [DispId(3)]
        public VallaRel.Web.HttpRequest Request => _UserControl.Request; // 3

        [DispId(4)]
        public VallaRel.Web.HttpResponse Response => _UserControl.Response; // 4

        [DispId(5)]
        public VallaRel.Web.HttpServerUtility Server => _UserControl.Server; // 5

        [DispId(6)]
        public VallaRel.Web.Caching.Cache Cache => _UserControl.Cache; // 6

        [DispId(7)]
        public VallaRel.Web.UI.ControlCachePolicy CachePolicy => _UserControl.CachePolicy; // 7

        /// <summary>
        /// The control takes this value from its page, so it reports whether the whole request is a
        /// postback, not anything about this control alone.
        /// </summary>
        [DispId(8)]
        public bool IsPostBack => _UserControl.IsPostBack; // 8

        [DispId(9)]
        public VallaRel.Web.SessionState.HttpSessionState Session => _UserControl.Session; // 9

        [DispId(10)]
        public bool EnableTheming { get => _UserControl.EnableTheming; set => _UserControl.EnableTheming = value; } // 10

        [DispId(11)]
        public string AppRelativeVirtualPath { get => _UserControl.AppRelativeVirtualPath; set => _UserControl.AppRelativeVirtualPath = value; } // 11

        /// <summary>
        /// ClientIDMode, ViewStateMode and ValidateRequestMode use the framework enum types
        /// directly. No conversion happens in either direction, and the values the host passes are
        /// stored as they are.
        /// </summary>
        [DispId(12)]
        public System.Web.UI.ClientIDMode ClientIDMode { get => _UserControl.ClientIDMode; set => _UserControl.ClientIDMode = value; } // 12

        /// <summary>
        /// The framework computes this from ID, ClientIDMode and the naming containers above the
        /// control, so it can change after ID, ClientIDMode or the parent change.
        /// </summary>
        [DispId(13)]
        public string ClientID => _UserControl.ClientID; // 13

        /// <summary>
        /// Setting ID also changes what ClientID and UniqueID return, because both are derived from
        /// it.
        /// </summary>
        [DispId(14)]
        public string ID { get => _UserControl.ID; set => _UserControl.ID = value; } // 14

        [DispId(15)]
        public string SkinID { get => _UserControl.SkinID; set => _UserControl.SkinID = value; } // 15

        [DispId(16)]
        public bool EnableViewState { get => _UserControl.EnableViewState; set => _UserControl.EnableViewState = value; } // 16

        [DispId(17)]
        public System.Web.UI.ViewStateMode ViewStateMode { get => _UserControl.ViewStateMode; set => _UserControl.ViewStateMode = value; } // 17

        /// <summary>
        /// NamingContainer, BindingContainer, DataItemContainer and DataKeysContainer are read-only
        /// lookups done by the framework. Each result is converted to the library's Control wrapper
        /// on every read.
        /// </summary>
        [DispId(18)]
        public VallaRel.Web.UI.Control NamingContainer => _UserControl.NamingContainer; // 18

        [DispId(19)]
        public VallaRel.Web.UI.Control BindingContainer => _UserControl.BindingContainer; // 19

        [DispId(20)]
        public VallaRel.Web.UI.Control DataItemContainer => _UserControl.DataItemContainer; // 20

        [DispId(21)]
        public VallaRel.Web.UI.Control DataKeysContainer => _UserControl.DataKeysContainer; // 21

        /// <summary>
        /// Both directions convert. The getter wraps the framework page, and the setter turns the
        /// library Page back into System.Web.UI.Page before storing it, so the control always holds
        /// the framework object.
        /// </summary>
        [DispId(22)]
        public VallaRel.Web.UI.Page Page { get => _UserControl.Page; set => _UserControl.Page = value; } // 22

        /// <summary>
        /// System.Version is used unchanged on both sides, so no wrapper is involved.
        /// </summary>
        [DispId(23)]
        public Version RenderingCompatibility { get => _UserControl.RenderingCompatibility; set => _UserControl.RenderingCompatibility = value; } // 23

        /// <summary>
        /// Like Page, the setter converts the library TemplateControl to the framework type before
        /// assigning it.
        /// </summary>
        [DispId(24)]
        public VallaRel.Web.UI.TemplateControl TemplateControl { get => _UserControl.TemplateControl; set => _UserControl.TemplateControl = value; } // 24

        /// <summary>
        /// Read-only here. The parent is set by the framework when this control is added to another
        /// control's Controls collection.
        /// </summary>
        [DispId(25)]
        public VallaRel.Web.UI.Control Parent => _UserControl.Parent; // 25

        [DispId(26)]
        public string TemplateSourceDirectory => _UserControl.TemplateSourceDirectory; // 26

        [DispId(27)]
        public string AppRelativeTemplateSourceDirectory { get => _UserControl.AppRelativeTemplateSourceDirectory; set => _UserControl.AppRelativeTemplateSourceDirectory = value; } // 27

        /// <summary>
        /// Site crosses the boundary as a wrapped ISite. On set, the value is unwrapped back to the
        /// System.ComponentModel interface before it is stored.
        /// </summary>
        [DispId(28)]
        public VallaRel.ComponentModel.ISite Site { get => ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_UserControl.Site); set => _UserControl.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value); } // 28

        /// <summary>
        /// Forwarded as is, so the host sees the same value the framework uses when it decides
        /// whether to render the control.
        /// </summary>
        [DispId(29)]
        public bool Visible { get => _UserControl.Visible; set => _UserControl.Visible = value; } // 29

        [DispId(30)]
        public string UniqueID => _UserControl.UniqueID; // 30

        /// <summary>
        /// Converted on each read from the control's own ControlCollection. Children loaded with
        /// LoadControl or ParseControl below appear here only after they are added.
        /// </summary>
        [DispId(31)]
        public VallaRel.Web.UI.ControlCollection Controls => _UserControl.Controls; // 31

        [DispId(32)]
        public System.Web.UI.ValidateRequestMode ValidateRequestMode { get => _UserControl.ValidateRequestMode; set => _UserControl.ValidateRequestMode = value; } // 32

        /// <summary>
        /// Managed subscription for CommitTransaction. Besides the adapter, KeepHandler receives
        /// the event name, the control and the caller's handler, and its return value is what gets
        /// attached to the event.
        /// </summary>
        [DispId(33)]
        public void Add_CommitTransaction(EventHandler Event)
        {
            if (Event != null)
            {
                // The wrapped control's event takes a System.EventHandler, so the caller's handler
                // is adapted by a lambda that forwards sender and arguments unchanged. A null
                // handler is ignored rather than subscribed.
                _UserControl.CommitTransaction += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CommitTransaction", _UserControl, Event, new System.EventHandler((sender, e) =>{Event.Invoke(sender, e);}));
            }
        } // 33

        [DispId(34)]
        public void Remove_CommitTransaction(EventHandler Event)
        {
            if (Event != null)
            {
                // The adapter built here is a new delegate with its own closure, so it never
                // equals the one that was attached. What is removed is whatever TakeHandler
                // returns for this name, control and handler.
                _UserControl.CommitTransaction -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CommitTransaction", _UserControl, Event, new System.EventHandler((sender, e) =>{Event.Invoke(sender, e);}));
            }
        } // 34

        [DispId(35)]
        public void Add_CommitTransaction(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The native callback is registered under the event's name as a string. The string
            // must match the control's event name exactly, because nothing here checks it. The
            // host object is passed along with the function pointer so the callback can be invoked
            // on it.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CommitTransaction", _UserControl, DelphiObject, FunctionPointer);
        } // 35

        [DispId(36)]
        public void Remove_CommitTransaction(IntPtr FunctionPointer)
        {
            // Removal is keyed by the event name, the control and the function pointer only. The
            // host object is not part of the key.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CommitTransaction", _UserControl, FunctionPointer);
        } // 36

        [DispId(37)]
        public void Add_CommitTransaction(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Same registration as the function-pointer form, but with a managed delegate as the
            // target.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CommitTransaction", _UserControl, DelphiObject, ADelegate);
        } // 37

        /// <summary>
        /// Only the event name, the control and the delegate are passed, so the delegate must be
        /// the one given to the matching Add call.
        /// </summary>
        [DispId(38)]
        public void Remove_CommitTransaction(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CommitTransaction", _UserControl, ADelegate);
        } // 38

        /// <summary>
        /// AbortTransaction repeats the CommitTransaction pattern with "AbortTransaction" as the
        /// key. The name string in each Add must match the one in its Remove, or the registration
        /// is never taken back.
        /// </summary>
        [DispId(39)]
        public void Add_AbortTransaction(EventHandler Event)
        {
            if (Event != null)
            {
                _UserControl.AbortTransaction += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AbortTransaction", _UserControl, Event, new System.EventHandler((sender, e) =>{Event.Invoke(sender, e);}));
            }
        } // 39

        [DispId(40)]
        public void Remove_AbortTransaction(EventHandler Event)
        {
            if (Event != null)
            {
                _UserControl.AbortTransaction -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AbortTransaction", _UserControl, Event, new System.EventHandler((sender, e) =>{Event.Invoke(sender, e);}));
            }
        } // 40

        /// <summary>
        /// Host form: the host object and the function pointer are registered together under
        /// "AbortTransaction" for this control.
        /// </summary>
        [DispId(41)]
        public void Add_AbortTransaction(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AbortTransaction", _UserControl, DelphiObject, FunctionPointer);
        } // 41

        [DispId(42)]
        public void Remove_AbortTransaction(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AbortTransaction", _UserControl, FunctionPointer);
        } // 42

        [DispId(43)]
        public void Add_AbortTransaction(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AbortTransaction", _UserControl, DelphiObject, ADelegate);
        } // 43

        [DispId(44)]
        public void Remove_AbortTransaction(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AbortTransaction", _UserControl, ADelegate);
        } // 44

        /// <summary>
        /// Error uses the same six-member pattern. The string "Error" is both the key for host
        /// callbacks and the name passed to KeepHandler and TakeHandler for managed handlers.
        /// </summary>
        [DispId(45)]
        public void Add_Error(EventHandler Event)
        {
            if (Event != null)
            {
                _UserControl.Error += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Error", _UserControl, Event, new System.EventHandler((sender, e) =>{Event.Invoke(sender, e);}));
            }
        } // 45

        [DispId(46)]
        public void Remove_Error(EventHandler Event)
        {
            if (Event != null)
            {
                _UserControl.Error -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Error", _UserControl, Event, new System.EventHandler((sender, e) =>{Event.Invoke(sender, e);}));
            }
        } // 46

        /// <summary>
        /// Registers a host callback under "Error". Removal uses only the pointer, not the host
        /// object.
        /// </summary>
        [DispId(47)]
        public void Add_Error(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Error", _UserControl, DelphiObject, FunctionPointer);
        } // 47

        [DispId(48)]
        public void Remove_Error(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Error", _UserControl, FunctionPointer);
        } // 48

        [DispId(49)]
        public void Add_Error(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Error", _UserControl, DelphiObject, ADelegate);
        } // 49

        [DispId(50)]
        public void Remove_Error(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Error", _UserControl, ADelegate);
        } // 50

        /// <summary>
        /// Handlers attached to Disposed are raised by the framework when the control is disposed,
        /// for example through Dispose below.
        /// </summary>
        [DispId(51)]
        public void Add_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                _UserControl.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _UserControl, Event, new System.EventHandler((sender, e) =>{Event.Invoke(sender, e);}));
            }
        } // 51

        [DispId(52)]
        public void Remove_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                _UserControl.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _UserControl, Event, new System.EventHandler((sender, e) =>{Event.Invoke(sender, e);}));
            }
        } // 52

        /// <summary>
        /// Host callback for Disposed. Registration is keyed by the control, so it outlives this
        /// wrapper object if the host keeps the control alive.
        /// </summary>
        [DispId(53)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _UserControl, DelphiObject, FunctionPointer);
        } // 53

        [DispId(54)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _UserControl, FunctionPointer);
        } // 54

        [DispId(55)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _UserControl, DelphiObject, ADelegate);
        } // 55

        [DispId(56)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _UserControl, ADelegate);
        } // 56

        /// <summary>
        /// DataBinding handlers run when DataBind below is called on the control.
        /// </summary>
        [DispId(57)]
        public void Add_DataBinding(EventHandler Event)
        {
            if (Event != null)
            {
                _UserControl.DataBinding += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DataBinding", _UserControl, Event, new System.EventHandler((sender, e) =>{Event.Invoke(sender, e);}));
            }
        } // 57

        [DispId(58)]
        public void Remove_DataBinding(EventHandler Event)
        {
            if (Event != null)
            {
                _UserControl.DataBinding -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DataBinding", _UserControl, Event, new System.EventHandler((sender, e) =>{Event.Invoke(sender, e);}));
            }
        } // 58

        /// <summary>
        /// Host form of DataBinding, keyed under "DataBinding".
        /// </summary>
        [DispId(59)]
        public void Add_DataBinding(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataBinding", _UserControl, DelphiObject, FunctionPointer);
        } // 59

        [DispId(60)]
        public void Remove_DataBinding(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBinding", _UserControl, FunctionPointer);
        } // 60

        [DispId(61)]
        public void Add_DataBinding(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataBinding", _UserControl, DelphiObject, ADelegate);
        } // 61

        [DispId(62)]
        public void Remove_DataBinding(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBinding", _UserControl, ADelegate);
        } // 62

        /// <summary>
        /// Init, Load, PreRender and Unload are page lifecycle events. A handler must be attached
        /// before the page reaches that stage to be called during the current request.
        /// </summary>
        [DispId(63)]
        public void Add_Init(EventHandler Event)
        {
            if (Event != null)
            {
                _UserControl.Init += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Init", _UserControl, Event, new System.EventHandler((sender, e) =>{Event.Invoke(sender, e);}));
            }
        } // 63

        [DispId(64)]
        public void Remove_Init(EventHandler Event)
        {
            if (Event != null)
            {
                _UserControl.Init -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Init", _UserControl, Event, new System.EventHandler((sender, e) =>{Event.Invoke(sender, e);}));
            }
        } // 64

        /// <summary>
        /// Host form of Init, keyed under "Init" for this control.
        /// </summary>
        [DispId(65)]
        public void Add_Init(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Init", _UserControl, DelphiObject, FunctionPointer);
        } // 65

        [DispId(66)]
        public void Remove_Init(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Init", _UserControl, FunctionPointer);
        } // 66

        [DispId(67)]
        public void Add_Init(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Init", _UserControl, DelphiObject, ADelegate);
        } // 67

        [DispId(68)]
        public void Remove_Init(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Init", _UserControl, ADelegate);
        } // 68

        /// <summary>
        /// Load follows the same pattern. Handlers attached after the page's Load stage are not
        /// called for the current request.
        /// </summary>
        [DispId(69)]
        public void Add_Load(EventHandler Event)
        {
            if (Event != null)
            {
                _UserControl.Load += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Load", _UserControl, Event, new System.EventHandler((sender, e) =>{Event.Invoke(sender, e);}));
            }
        } // 69

        [DispId(70)]
        public void Remove_Load(EventHandler Event)
        {
            if (Event != null)
            {
                _UserControl.Load -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Load", _UserControl, Event, new System.EventHandler((sender, e) =>{Event.Invoke(sender, e);}));
            }
        } // 70

        /// <summary>
        /// Host form of Load, keyed under "Load".
        /// </summary>
        [DispId(71)]
        public void Add_Load(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _UserControl, DelphiObject, FunctionPointer);
        } // 71

        [DispId(72)]
        public void Remove_Load(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _UserControl, FunctionPointer);
        } // 72

        [DispId(73)]
        public void Add_Load(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _UserControl, DelphiObject, ADelegate);
        } // 73

        [DispId(74)]
        public void Remove_Load(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _UserControl, ADelegate);
        } // 74

        /// <summary>
        /// PreRender follows the same pattern, keyed under "PreRender".
        /// </summary>
        [DispId(75)]
        public void Add_PreRender(EventHandler Event)
        {
            if (Event != null)
            {
                _UserControl.PreRender += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PreRender", _UserControl, Event, new System.EventHandler((sender, e) =>{Event.Invoke(sender, e);}));
            }
        } // 75

        [DispId(76)]
        public void Remove_PreRender(EventHandler Event)
        {
            if (Event != null)
            {
                _UserControl.PreRender -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PreRender", _UserControl, Event, new System.EventHandler((sender, e) =>{Event.Invoke(sender, e);}));
            }
        } // 76

        /// <summary>
        /// Host form of PreRender. The pointer passed to the matching Remove must be this same
        /// pointer.
        /// </summary>
        [DispId(77)]
        public void Add_PreRender(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreRender", _UserControl, DelphiObject, FunctionPointer);
        } // 77

        [DispId(78)]
        public void Remove_PreRender(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreRender", _UserControl, FunctionPointer);
        } // 78

        [DispId(79)]
        public void Add_PreRender(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreRender", _UserControl, DelphiObject, ADelegate);
        } // 79

        [DispId(80)]
        public void Remove_PreRender(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreRender", _UserControl, ADelegate);
        } // 80

        /// <summary>
        /// Unload is the last lifecycle event in the same pattern, keyed under "Unload".
        /// </summary>
        [DispId(81)]
        public void Add_Unload(EventHandler Event)
        {
            if (Event != null)
            {
                _UserControl.Unload += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Unload", _UserControl, Event, new System.EventHandler((sender, e) =>{Event.Invoke(sender, e);}));
            }
        } // 81

        [DispId(82)]
        public void Remove_Unload(EventHandler Event)
        {
            if (Event != null)
            {
                _UserControl.Unload -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Unload", _UserControl, Event, new System.EventHandler((sender, e) =>{Event.Invoke(sender, e);}));
            }
        } // 82

        /// <summary>
        /// Host form of Unload, registered with the host object and pointer for this control.
        /// </summary>
        [DispId(83)]
        public void Add_Unload(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Unload", _UserControl, DelphiObject, FunctionPointer);
        } // 83

        [DispId(84)]
        public void Remove_Unload(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unload", _UserControl, FunctionPointer);
        } // 84

        [DispId(85)]
        public void Add_Unload(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Unload", _UserControl, DelphiObject, ADelegate);
        } // 85

        [DispId(86)]
        public void Remove_Unload(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unload", _UserControl, ADelegate);
        } // 86

        /// <summary>
        /// Forwards directly. No conversion is needed because the call takes no arguments and
        /// returns nothing.
        /// </summary>
        [DispId(87)]
        public void DesignerInitialize()
        {
            _UserControl.DesignerInitialize();
        } // 87

        /// <summary>
        /// The cast turns the library Page into the framework page through a user-defined
        /// conversion before the framework runs the control's initialization against that page.
        /// </summary>
        [DispId(88)]
        public void InitializeAsUserControl(VallaRel.Web.UI.Page page)
        {
            _UserControl.InitializeAsUserControl((System.Web.UI.Page)page);
        } // 88

        /// <summary>
        /// The path is passed through unchanged. How a relative path resolves is decided by the
        /// framework from the control's location and the current request.
        /// </summary>
        [DispId(89)]
        public string MapPath(string virtualPath)
        {
            return _UserControl.MapPath(virtualPath);
        } // 89

        [DispId(90)]
        public void UpdateModel(Type TModel, object model)
        {
            // UpdateModel is generic and TModel is only known at run time, so it is reached by
            // name. The first type array holds the generic arguments and the second the parameter
            // types that pick the overload. For example, TModel = Customer selects
            // UpdateModel<Customer>(Customer). The model is unwrapped first, so the binder sees
            // the underlying object and not its wrapper.
            _instance.InvokeGenericMethod<object>("UpdateModel", ClrUtils.CreateTypeArray(new System.Type[] {TModel}), ClrUtils.CreateTypeArray(new System.Type[] {TModel}), new object[] {ClrUtils.UnwrapObject(model)});
        } // 90

        /// <summary>
        /// Same dispatch as the object overload. Only the declared parameter type differs, which
        /// lets a host that holds a ClrObject handle pick this DispId.
        /// </summary>
        [DispId(91)]
        public void UpdateModel(Type TModel, ClrObject model)
        {
            _instance.InvokeGenericMethod<object>("UpdateModel", ClrUtils.CreateTypeArray(new System.Type[] {TModel}), ClrUtils.CreateTypeArray(new System.Type[] {TModel}), new object[] {ClrUtils.UnwrapObject(model)});
        } // 91

        [DispId(92)]
        public void UpdateModel(Type TModel, object model, VallaRel.Web.ModelBinding.IValueProvider valueProvider)
        {
            // The second parameter type is fixed to System.Web.ModelBinding.IValueProvider so the
            // two-argument overload is chosen. The provider is passed through as received, not
            // unwrapped.
            _instance.InvokeGenericMethod<object>("UpdateModel", ClrUtils.CreateTypeArray(new System.Type[] {TModel}), ClrUtils.CreateTypeArray(new System.Type[] {TModel,typeof(System.Web.ModelBinding.IValueProvider)}), new object[] {ClrUtils.UnwrapObject(model), valueProvider});
        } // 92

        /// <summary>
        /// Same as the ClrObject form above, with the value provider added as the second argument.
        /// </summary>
        [DispId(93)]
        public void UpdateModel(Type TModel, ClrObject model, VallaRel.Web.ModelBinding.IValueProvider valueProvider)
        {
            _instance.InvokeGenericMethod<object>("UpdateModel", ClrUtils.CreateTypeArray(new System.Type[] {TModel}), ClrUtils.CreateTypeArray(new System.Type[] {TModel,typeof(System.Web.ModelBinding.IValueProvider)}), new object[] {ClrUtils.UnwrapObject(model), valueProvider});
        } // 93

        /// <summary>
        /// TryUpdateModel reports binding failure through its bool result, while UpdateModel
        /// reports it by throwing. Both reach the generic framework method by name.
        /// </summary>
        [DispId(94)]
        public bool TryUpdateModel(Type TModel, object model)
        {
            // Same dispatch as UpdateModel, but the result is read back as bool.
            return _instance.InvokeGenericMethod<bool>("TryUpdateModel", ClrUtils.CreateTypeArray(new System.Type[] {TModel}), ClrUtils.CreateTypeArray(new System.Type[] {TModel}), new object[] {ClrUtils.UnwrapObject(model)});
        } // 94

        /// <summary>
        /// Identical to the object overload apart from the declared parameter type.
        /// </summary>
        [DispId(95)]
        public bool TryUpdateModel(Type TModel, ClrObject model)
        {
            return _instance.InvokeGenericMethod<bool>("TryUpdateModel", ClrUtils.CreateTypeArray(new System.Type[] {TModel}), ClrUtils.CreateTypeArray(new System.Type[] {TModel}), new object[] {ClrUtils.UnwrapObject(model)});
        } // 95

        /// <summary>
        /// Uses the same two-argument overload selection as UpdateModel with a provider, and
        /// returns the framework's bool.
        /// </summary>
        [DispId(96)]
        public bool TryUpdateModel(Type TModel, object model, VallaRel.Web.ModelBinding.IValueProvider valueProvider)
        {
            return _instance.InvokeGenericMethod<bool>("TryUpdateModel", ClrUtils.CreateTypeArray(new System.Type[] {TModel}), ClrUtils.CreateTypeArray(new System.Type[] {TModel,typeof(System.Web.ModelBinding.IValueProvider)}), new object[] {ClrUtils.UnwrapObject(model), valueProvider});
        } // 96

        /// <summary>
        /// ClrObject form of the call above. The model is unwrapped, and the provider is passed on
        /// unchanged.
        /// </summary>
        [DispId(97)]
        public bool TryUpdateModel(Type TModel, ClrObject model, VallaRel.Web.ModelBinding.IValueProvider valueProvider)
        {
            return _instance.InvokeGenericMethod<bool>("TryUpdateModel", ClrUtils.CreateTypeArray(new System.Type[] {TModel}), ClrUtils.CreateTypeArray(new System.Type[] {TModel,typeof(System.Web.ModelBinding.IValueProvider)}), new object[] {ClrUtils.UnwrapObject(model), valueProvider});
        } // 97

        [DispId(98)]
        public object ReadStringResource()
        {
            // Returns the raw result. ReadStringResource_ below returns the same value wrapped as
            // a ClrObject for callers that need a handle.
            return _UserControl.ReadStringResource();
        } // 98

        /// <summary>
        /// The same call as ReadStringResource, wrapped in a ClrObject so the host gets a handle
        /// instead of a converted value.
        /// </summary>
        [DispId(99)]
        public ClrObject ReadStringResource_()
        {
            return ClrUtils.AsClrObject(_UserControl.ReadStringResource());
        } // 99

        [DispId(100)]
        public bool TestDeviceFilter(string filterName)
        {
            return _UserControl.TestDeviceFilter(filterName);
        } // 100

        /// <summary>
        /// The loaded control is returned and not added to Controls. The caller adds it to the tree
        /// if it should take part in the page lifecycle.
        /// </summary>
        [DispId(101)]
        public VallaRel.Web.UI.Control LoadControl(string virtualPath)
        {
            return _UserControl.LoadControl(virtualPath);
        } // 101

        [DispId(102)]
        public VallaRel.Web.UI.Control LoadControl(Type t, ObjectArray parameters)
        {
            // Both arguments are cast to their .NET forms before the call, so the parameters must
            // convert to object[].
            return _UserControl.LoadControl((System.Type)t, (object[])parameters);
        } // 102

        /// <summary>
        /// ClrUtils.Wrap is used instead of a conversion operator because C# does not allow
        /// user-defined conversions to or from interface types. Site and the As* methods below work
        /// the same way.
        /// </summary>
        [DispId(103)]
        public VallaRel.Web.UI.ITemplate LoadTemplate(string virtualPath)
        {
            return ClrUtils.Wrap<VallaRel.Web.UI.ITemplate>(_UserControl.LoadTemplate(virtualPath));
        } // 103

        /// <summary>
        /// Builds a control tree from the markup string. The result is returned, not added to this
        /// control.
        /// </summary>
        [DispId(104)]
        public VallaRel.Web.UI.Control ParseControl(string content)
        {
            return _UserControl.ParseControl(content);
        } // 104

        /// <summary>
        /// The flag is passed unchanged to the framework, which uses it to decide whether the page
        /// parser filter is applied to the markup.
        /// </summary>
        [DispId(105)]
        public VallaRel.Web.UI.Control ParseControl(string content, bool ignoreParserFilter)
        {
            return _UserControl.ParseControl(content, ignoreParserFilter);
        } // 105

        [DispId(106)]
        public void SetTraceData(object traceDataKey, object traceDataValue)
        {
            // Key and value are unwrapped, so trace data stores the underlying objects, not their
            // wrappers.
            _UserControl.SetTraceData(ClrUtils.UnwrapObject(traceDataKey), ClrUtils.UnwrapObject(traceDataValue));
        } // 106

        /// <summary>
        /// Same as the object overload. Unwrapping a ClrObject yields the object it holds.
        /// </summary>
        [DispId(107)]
        public void SetTraceData(ClrObject traceDataKey, ClrObject traceDataValue)
        {
            _UserControl.SetTraceData(ClrUtils.UnwrapObject(traceDataKey), ClrUtils.UnwrapObject(traceDataValue));
        } // 107

        /// <summary>
        /// The three-argument form also unwraps the traced object, so all three values reach the
        /// trace in their underlying form.
        /// </summary>
        [DispId(108)]
        public void SetTraceData(object tracedObject, object traceDataKey, object traceDataValue)
        {
            _UserControl.SetTraceData(ClrUtils.UnwrapObject(tracedObject), ClrUtils.UnwrapObject(traceDataKey), ClrUtils.UnwrapObject(traceDataValue));
        } // 108

        /// <summary>
        /// ClrObject form of the three-argument call. Each argument is unwrapped the same way.
        /// </summary>
        [DispId(109)]
        public void SetTraceData(ClrObject tracedObject, ClrObject traceDataKey, ClrObject traceDataValue)
        {
            _UserControl.SetTraceData(ClrUtils.UnwrapObject(tracedObject), ClrUtils.UnwrapObject(traceDataKey), ClrUtils.UnwrapObject(traceDataValue));
        } // 109

        /// <summary>
        /// The library Page is converted to the framework page by the cast before the skin is
        /// applied to the control.
        /// </summary>
        [DispId(110)]
        public void ApplyStyleSheetSkin(VallaRel.Web.UI.Page page)
        {
            _UserControl.ApplyStyleSheetSkin((System.Web.UI.Page)page);
        } // 110

        /// <summary>
        /// Binds the control and its children, which raises any DataBinding handlers attached
        /// through the members above.
        /// </summary>
        [DispId(111)]
        public void DataBind()
        {
            _UserControl.DataBind();
        } // 111

        /// <summary>
        /// Forwards directly to the control.
        /// </summary>
        [DispId(112)]
        public void Focus()
        {
            _UserControl.Focus();
        } // 112

        /// <summary>
        /// The cast converts the library writer to the framework HtmlTextWriter, and the output
        /// goes to that framework writer.
        /// </summary>
        [DispId(113)]
        public void RenderControl(VallaRel.Web.UI.HtmlTextWriter writer)
        {
            _UserControl.RenderControl((System.Web.UI.HtmlTextWriter)writer);
        } // 113

        /// <summary>
        /// Disposes the wrapped control, which raises any Disposed handlers. The field keeps its
        /// reference, so later calls through this wrapper reach a disposed control.
        /// </summary>
        [DispId(114)]
        public void Dispose()
        {
            _UserControl.Dispose();
        } // 114

        /// <summary>
        /// ResolveUrl and ResolveClientUrl forward as is. ResolveUrl gives an app-rooted path, and
        /// ResolveClientUrl gives one relative to the current request.
        /// </summary>
        [DispId(115)]
        public string ResolveUrl(string relativeUrl)
        {
            return _UserControl.ResolveUrl(relativeUrl);
        } // 115

        [DispId(116)]
        public string ResolveClientUrl(string relativeUrl)
        {
            return _UserControl.ResolveClientUrl(relativeUrl);
        } // 116

        /// <summary>
        /// The search is done by the framework from this control as the naming container. The
        /// result is converted to the library's Control wrapper.
        /// </summary>
        [DispId(117)]
        public VallaRel.Web.UI.Control FindControl(string id)
        {
            return _UserControl.FindControl(id);
        } // 117

        [DispId(118)]
        public bool HasControls()
        {
            return _UserControl.HasControls();
        } // 118

        [DispId(119)]
        public void SetRenderMethodDelegate(VallaRel.Web.UI.RenderMethod renderMethod)
        {
            // The host's render method is adapted to the delegate type the control expects. It
            // runs later, when the control renders, not at this call.
            _UserControl.SetRenderMethodDelegate((output, container) =>{renderMethod.Invoke(output, container);});
        } // 119

        [DispId(120)]
        public string GetRouteUrl(object routeParameters)
        {
            // Route values are unwrapped before use. The object and ClrObject overloads therefore
            // behave the same.
            return _UserControl.GetRouteUrl(ClrUtils.UnwrapObject(routeParameters));
        } // 120

        [DispId(121)]
        public string GetRouteUrl(ClrObject routeParameters)
        {
            return _UserControl.GetRouteUrl(ClrUtils.UnwrapObject(routeParameters));
        } // 121

        [DispId(122)]
        public string GetRouteUrl(string routeName, object routeParameters)
        {
            return _UserControl.GetRouteUrl(routeName, ClrUtils.UnwrapObject(routeParameters));
        } // 122

        [DispId(123)]
        public string GetRouteUrl(string routeName, ClrObject routeParameters)
        {
            return _UserControl.GetRouteUrl(routeName, ClrUtils.UnwrapObject(routeParameters));
        } // 123

        /// <summary>
        /// The library RouteValueDictionary is converted to the framework type by an implicit
        /// conversion, so no ClrUtils unwrapping is needed here.
        /// </summary>
        [DispId(124)]
        public string GetRouteUrl(VallaRel.Web.Routing.RouteValueDictionary routeParameters)
        {
            return _UserControl.GetRouteUrl(routeParameters);
        } // 124

        /// <summary>
        /// Named-route form of the overload above, with the same conversion of the dictionary.
        /// </summary>
        [DispId(125)]
        public string GetRouteUrl(string routeName, VallaRel.Web.Routing.RouteValueDictionary routeParameters)
        {
            return _UserControl.GetRouteUrl(routeName, routeParameters);
        } // 125

        /// <summary>
        /// The other control is converted to the framework Control before the framework computes
        /// the relative ID.
        /// </summary>
        [DispId(126)]
        public string GetUniqueIDRelativeTo(VallaRel.Web.UI.Control control)
        {
            return _UserControl.GetUniqueIDRelativeTo(control);
        } // 126

        /// <summary>
        /// Forwards to the control, so the host sees the framework object's text and not this
        /// wrapper's type name.
        /// </summary>
        [DispId(127)]
        public override string ToString()
        {
            return _UserControl.ToString();
        } // 127

        [DispId(128)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper compares equal to its own control as
            // well as to another wrapper of it.
            return _UserControl.Equals(ClrUtils.UnwrapObject(obj));
        } // 128

        /// <summary>
        /// ClrObject form of Equals, with the same unwrapping before comparing.
        /// </summary>
        [DispId(129)]
        public bool Equals(ClrObject obj)
        {
            return _UserControl.Equals(ClrUtils.UnwrapObject(obj));
        } // 129

        [DispId(130)]
        public override int GetHashCode()
        {
            // Uses the wrapped control's hash so that it stays consistent with Equals.
            return _UserControl.GetHashCode();
        } // 130

        [DispId(131)]
        public VallaRel.Web.UI.TemplateControl AsTemplateControl()
        {
            // Each As* method returns a different typed view of the same wrapped control. No copy
            // is made.
            return ClrUtils.Wrap<VallaRel.Web.UI.TemplateControl>(_UserControl);
        } // 131

        /// <summary>
        /// Returns the same control seen through the library's IComponent interface. Because the
        /// target is an interface, it goes through ClrUtils.Wrap.
        /// </summary>
        [DispId(132)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_UserControl);
        } // 132

        /// <summary>
        /// Same control seen as IDisposable. Disposing through it disposes the wrapped control, as
        /// Dispose above does.
        /// </summary>
        [DispId(133)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_UserControl);
        } // 133

        [DispId(134)]
        public VallaRel.Web.UI.IParserAccessor AsIParserAccessor()
        {
            return ClrUtils.Wrap<VallaRel.Web.UI.IParserAccessor>(_UserControl);
        } // 134

        [DispId(135)]
        public VallaRel.Web.UI.IUrlResolutionService AsIUrlResolutionService()
        {
            return ClrUtils.Wrap<VallaRel.Web.UI.IUrlResolutionService>(_UserControl);
        } // 135

        [DispId(136)]
        public VallaRel.Web.UI.IDataBindingsAccessor AsIDataBindingsAccessor()
        {
            return ClrUtils.Wrap<VallaRel.Web.UI.IDataBindingsAccessor>(_UserControl);
        } // 136

        [DispId(137)]
        public VallaRel.Web.UI.IControlBuilderAccessor AsIControlBuilderAccessor()
        {
            return ClrUtils.Wrap<VallaRel.Web.UI.IControlBuilderAccessor>(_UserControl);
        } // 137

        [DispId(138)]
        public VallaRel.Web.UI.IControlDesignerAccessor AsIControlDesignerAccessor()
        {
            return ClrUtils.Wrap<VallaRel.Web.UI.IControlDesignerAccessor>(_UserControl);
        } // 138

        [DispId(139)]
        public VallaRel.Web.UI.IExpressionsAccessor AsIExpressionsAccessor()
        {
            return ClrUtils.Wrap<VallaRel.Web.UI.IExpressionsAccessor>(_UserControl);
        } // 139

        [DispId(140)]
        public VallaRel.Web.UI.INamingContainer AsINamingContainer()
        {
            return ClrUtils.Wrap<VallaRel.Web.UI.INamingContainer>(_UserControl);
        } // 140

        [DispId(141)]
        public VallaRel.Web.UI.IFilterResolutionService AsIFilterResolutionService()
        {
            return ClrUtils.Wrap<VallaRel.Web.UI.IFilterResolutionService>(_UserControl);
        } // 141

        [DispId(142)]
        public VallaRel.Web.UI.IAttributeAccessor AsIAttributeAccessor()
        {
            return ClrUtils.Wrap<VallaRel.Web.UI.IAttributeAccessor>(_UserControl);
        } // 142

        /// <summary>
        /// The last of the As* views. Each returns a new interface wrapper around the same control.
        /// </summary>
        [DispId(143)]
        public VallaRel.Web.UI.IUserControlDesignerAccessor AsIUserControlDesignerAccessor()
        {
            return ClrUtils.Wrap<VallaRel.Web.UI.IUserControlDesignerAccessor>(_UserControl);
        } // 143

        [DispId(144)]
        public Type GetType()
        {
            // Hides object.GetType and reports the type of the wrapped control, not of this
            // wrapper.
            return _UserControl.GetType();
        } // 144

        [DispId(145)]
        public Type GetWrappedType()
        {
            // Returns the type of this wrapper class itself.
            return base.GetType();
        } // 145

        [DispId(146)]
        public object Unwrap()
        {
            // Returns the wrapped instance itself, so changes made through it are visible through
            // this wrapper.
            return _UserControl;
        } // 146

        [DispId(147)]
        public VallaRel.IntPtr AsPointer()
        {
            // Gives the host a pointer to the wrapped control, not to this wrapper.
            return ClrUtils.AsPointer(_UserControl);
        } // 147

        /// <summary>
        /// Not cached. The _instance property calls this once and then reuses that handle for
        /// generic calls.
        /// </summary>
        [DispId(148)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_UserControl);
        } // 148

    }

}
