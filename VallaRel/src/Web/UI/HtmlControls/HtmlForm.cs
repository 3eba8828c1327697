/*
 * Wraps an ASP.NET System.Web.UI.HtmlControls.HtmlForm so it can be driven through the IClrObject
 * interop surface, with most members forwarding to the one wrapped control and converting
 * arguments and results between framework types and VallaRel types. Implicit operators move
 * between the wrapper, the raw control and ClrObject, mapping null to null each way. Each control
 * event can be subscribed in three ways: a VallaRel.EventHandler adapted through a per-wrapper
 * cache, a DelphiObject/FunctionPointer pair, or a Delegate. The last two are handed to the shared
 * ClrEventCallbacks instance together with the underlying control. Every public member carries a
 * fixed DispId, so late-bound COM callers address them by number.
 */
using System;

namespace VallaRel.Web.UI.HtmlControls
{
    /// <summary>
    /// Holds no state of its own beyond the wrapped control and the adapter cache, so two wrappers
    /// around the same control read and write the same properties but keep separate event caches.
    /// </summary>
    public class HtmlForm : IClrObject
    {
        /// <summary>
        /// The single wrapped control that nearly every member forwards to. It is set only by the
        /// constructor, and nothing checks it for null, so a wrapper built around null throws
        /// NullReferenceException from any forwarding member.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlForm _HtmlForm;

        /// <summary>
        /// Maps an (event name, caller's handler) pair to the System.EventHandler adapter that was
        /// actually subscribed. Delegate removal with -= matches by delegate equality, so Remove_*
        /// must hand the control the very adapter that Add_* attached; the cache makes that
        /// possible. Entries are never evicted, so the cache grows with each distinct pair ever
        /// added or removed.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<System.Tuple<string, VallaRel.EventHandler>, System.EventHandler> _EventHandlers =
            new System.Collections.Generic.Dictionary<System.Tuple<string, VallaRel.EventHandler>, System.EventHandler>();

        /// <summary>
        /// Wraps an existing control without copying it; changes made through this wrapper are
        /// visible to any other holder of the same control.
        /// </summary>
        public HtmlForm(System.Web.UI.HtmlControls.HtmlForm htmlForm)
        {
            _HtmlForm = htmlForm;
        }

        /// <summary>
        /// Creates a new, empty framework HtmlForm and wraps it, so the wrapper owns a control that
        /// no page yet contains.
        /// </summary>
        public HtmlForm() : this(new System.Web.UI.HtmlControls.HtmlForm())
        { }

        /// <summary>
        /// Recovers the framework HtmlForm from a wrapped container control by way of
        /// ClrUtils.UnWrap, then chains to the wrapping constructor.
        /// </summary>
        public HtmlForm(HtmlContainerControl htmlcontainercontrol) :
            this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.HtmlControls.HtmlForm>(htmlcontainercontrol))
        { }

        /// <summary>
        /// Null converts to null rather than to a wrapper around null. Any other control gets a new
        /// wrapper on each conversion, so converting the same control twice yields two distinct
        /// wrappers with separate event caches.
        /// </summary>
        public static implicit operator HtmlForm(System.Web.UI.HtmlControls.HtmlForm htmlForm)
        {
            if (htmlForm != null)
            {
                return new HtmlForm(htmlForm);
            }
            return null;
        }

        /// <summary>
        /// Returns the exact wrapped instance, the same object Unwrap returns, and maps a null
        /// wrapper to null.
        /// </summary>
        public static implicit operator System.Web.UI.HtmlControls.HtmlForm(HtmlForm htmlForm)
        {
            if (htmlForm != null)
            {
                return htmlForm._HtmlForm;
            }
            return null;
        }

        /// <summary>
        /// The result of ClrUtils.UnwrapObject goes through an explicit cast, so an unwrapped
        /// object of any other type throws InvalidCastException here instead of producing a
        /// wrapper.
        /// </summary>
        public static implicit operator HtmlForm(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new HtmlForm((System.Web.UI.HtmlControls.HtmlForm)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Converts the underlying control, not this wrapper, so the ClrObject refers to the
        /// framework HtmlForm.
        /// </summary>
        public static implicit operator ClrObject(HtmlForm htmlForm)
        {
            if (htmlForm != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(htmlForm._HtmlForm);
            }
            return null;
        }

        /// <summary>
        /// Returns the cached adapter for this event name and handler, creating and storing one on
        /// first use. Both Add_X and Remove_X call it with the same literal name, so for example
        /// Add_Load(h) followed by Remove_Load(h) finds the same adapter under ("Load", h) and
        /// detaches it.
        /// </summary>
        private System.EventHandler GetEventHandler(string eventName, VallaRel.EventHandler Event)
        {
            // Tuple equality compares both parts, so an equal handler delegate under a different
            // event name gets a different adapter and a different cache entry.
            var key = System.Tuple.Create(eventName, Event);
            System.EventHandler handler;
            // A Remove call for a pair never added also reaches this branch, storing a fresh
            // adapter that the control never had; the following -= then detaches nothing.
            if (!_EventHandlers.TryGetValue(key, out handler))
            {
                // The adapter forwards the sender unchanged and passes the event argument through
                // an explicit EventArgs cast before calling the caller's handler.
                handler = (sender, e) =>
                {
                    Event(sender, (EventArgs)e);
                };
                // Storing the adapter before it is returned keeps it in the cache even after the
                // matching Remove, so adding the same handler again reuses this same adapter.
                _EventHandlers[key] = handler;
            }
            return handler;
        }

        /// <summary>
        /// Each DispId value is the number late-bound COM callers use for the member; DISPID 0 is
        /// the COM default-member id, so Action is what such a caller reads when it asks for the
        /// object's default value. Renumbering any member would break callers bound to the old
        /// numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string Action
        {
            get
            {
                return _HtmlForm.Action;
            }
            set
            {
                _HtmlForm.Action = value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string DefaultButton
        {
            get
            {
                return _HtmlForm.DefaultButton;
            }
            set
            {
                _HtmlForm.DefaultButton = value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public string DefaultFocus
        {
            get
            {
                return _HtmlForm.DefaultFocus;
            }
            set
            {
                _HtmlForm.DefaultFocus = value;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public string Enctype
        {
            get
            {
                return _HtmlForm.Enctype;
            }
            set
            {
                _HtmlForm.Enctype = value;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public string Method
        {
            get
            {
                return _HtmlForm.Method;
            }
            set
            {
                _HtmlForm.Method = value;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public string Name
        {
            get
            {
                return _HtmlForm.Name;
            }
            set
            {
                _HtmlForm.Name = value;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool SubmitDisabledControls
        {
            get
            {
                return _HtmlForm.SubmitDisabledControls;
            }
            set
            {
                _HtmlForm.SubmitDisabledControls = value;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public string Target
        {
            get
            {
                return _HtmlForm.Target;
            }
            set
            {
                _HtmlForm.Target = value;
            }
        }

        /// <summary>
        /// UniqueID and ClientID are read-only here; the framework computes them from the control's
        /// ID and its naming containers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public string UniqueID
        {
            get
            {
                return _HtmlForm.UniqueID;
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public string ClientID
        {
            get
            {
                return _HtmlForm.ClientID;
            }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public string InnerHtml
        {
            get
            {
                return _HtmlForm.InnerHtml;
            }
            set
            {
                _HtmlForm.InnerHtml = value;
            }
        }

        [System.Runtime.InteropServices.DispId(11)]
        public string InnerText
        {
            get
            {
                return _HtmlForm.InnerText;
            }
            set
            {
                _HtmlForm.InnerText = value;
            }
        }

        /// <summary>
        /// The framework AttributeCollection is converted to AttributeCollection_Web by a cast; no
        /// state is kept in this wrapper, so each read repeats the conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public AttributeCollection_Web Attributes
        {
            get
            {
                return (AttributeCollection_Web)_HtmlForm.Attributes;
            }
        }

        [System.Runtime.InteropServices.DispId(13)]
        public CssStyleCollection Style
        {
            get
            {
                return (CssStyleCollection)_HtmlForm.Style;
            }
        }

        [System.Runtime.InteropServices.DispId(14)]
        public string TagName
        {
            get
            {
                return _HtmlForm.TagName;
            }
        }

        [System.Runtime.InteropServices.DispId(15)]
        public bool Disabled
        {
            get
            {
                return _HtmlForm.Disabled;
            }
            set
            {
                _HtmlForm.Disabled = value;
            }
        }

        [System.Runtime.InteropServices.DispId(16)]
        public System.Web.UI.ClientIDMode ClientIDMode
        {
            get
            {
                return _HtmlForm.ClientIDMode;
            }
            set
            {
                _HtmlForm.ClientIDMode = value;
            }
        }

        [System.Runtime.InteropServices.DispId(17)]
        public string ID
        {
            get
            {
                return _HtmlForm.ID;
            }
            set
            {
                _HtmlForm.ID = value;
            }
        }

        [System.Runtime.InteropServices.DispId(18)]
        public bool EnableTheming
        {
            get
            {
                return _HtmlForm.EnableTheming;
            }
            set
            {
                _HtmlForm.EnableTheming = value;
            }
        }

        [System.Runtime.InteropServices.DispId(19)]
        public string SkinID
        {
            get
            {
                return _HtmlForm.SkinID;
            }
            set
            {
                _HtmlForm.SkinID = value;
            }
        }

        [System.Runtime.InteropServices.DispId(20)]
        public bool EnableViewState
        {
            get
            {
                return _HtmlForm.EnableViewState;
            }
            set
            {
                _HtmlForm.EnableViewState = value;
            }
        }

        [System.Runtime.InteropServices.DispId(21)]
        public System.Web.UI.ViewStateMode ViewStateMode
        {
            get
            {
                return _HtmlForm.ViewStateMode;
            }
            set
            {
                _HtmlForm.ViewStateMode = value;
            }
        }

        /// <summary>
        /// The container properties below each convert the framework control they get back through
        /// a cast to the VallaRel Control type, so the caller receives a VallaRel Control and not a
        /// HtmlForm wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public Control NamingContainer
        {
            get
            {
                return (Control)_HtmlForm.NamingContainer;
            }
        }

        [System.Runtime.InteropServices.DispId(23)]
        public Control BindingContainer
        {
            get
            {
                return (Control)_HtmlForm.BindingContainer;
            }
        }

        [System.Runtime.InteropServices.DispId(24)]
        public Control DataItemContainer
        {
            get
            {
                return (Control)_HtmlForm.DataItemContainer;
            }
        }

        [System.Runtime.InteropServices.DispId(25)]
        public Control DataKeysContainer
        {
            get
            {
                return (Control)_HtmlForm.DataKeysContainer;
            }
        }

        /// <summary>
        /// Both directions convert by casts, System.Web.UI.Page to Page on read and back again on
        /// write.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public Page Page
        {
            get
            {
                return (Page)_HtmlForm.Page;
            }
            set
            {
                _HtmlForm.Page = (System.Web.UI.Page)value;
            }
        }

        [System.Runtime.InteropServices.DispId(27)]
        public Version RenderingCompatibility
        {
            get
            {
                return (Version)_HtmlForm.RenderingCompatibility;
            }
            set
            {
                _HtmlForm.RenderingCompatibility = (System.Version)value;
            }
        }

        [System.Runtime.InteropServices.DispId(28)]
        public TemplateControl TemplateControl
        {
            get
            {
                return (TemplateControl)_HtmlForm.TemplateControl;
            }
            set
            {
                _HtmlForm.TemplateControl = (System.Web.UI.TemplateControl)value;
            }
        }

        [System.Runtime.InteropServices.DispId(29)]
        public Control Parent
        {
            get
            {
                return (Control)_HtmlForm.Parent;
            }
        }
        
        [System.Runtime.InteropServices.DispId(30)]
        public string TemplateSourceDirectory
        {
            get
            {
                return _HtmlForm.TemplateSourceDirectory;
            }
        }

        [System.Runtime.InteropServices.DispId(31)]
        public string AppRelativeTemplateSourceDirectory
        {
            get
            {
                return _HtmlForm.AppRelativeTemplateSourceDirectory;
            }
            set
            {
                _HtmlForm.AppRelativeTemplateSourceDirectory = value;
            }
        }

        /// <summary>
        /// Site is wrapped on read and unwrapped on write through the generic ClrUtils helpers, so
        /// callers never see the raw System.ComponentModel.ISite.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public VallaRel.ComponentModel.ISite Site
        {
            get
            {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_HtmlForm.Site);
            }
            set
            {
                _HtmlForm.Site = VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
            }
        }

        [System.Runtime.InteropServices.DispId(33)]
        public bool Visible
        {
            get
            {
                return _HtmlForm.Visible;
            }
            set
            {
                _HtmlForm.Visible = value;
            }
        }

        /// <summary>
        /// Controls returns the control's child collection converted to ControlCollection; adding
        /// to or removing from it is how child controls are attached to this form.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public ControlCollection Controls
        {
            get
            {
                return (ControlCollection)_HtmlForm.Controls;
            }
        }

        [System.Runtime.InteropServices.DispId(35)]
        public System.Web.UI.ValidateRequestMode ValidateRequestMode
        {
            get
            {
                return _HtmlForm.ValidateRequestMode;
            }
            set
            {
                _HtmlForm.ValidateRequestMode = value;
            }
        }

        /// <summary>
        /// A null handler is ignored. Adding the same handler twice subscribes the one cached
        /// adapter twice, so it runs twice per Disposed event and needs two Remove_Disposed calls
        /// to be fully detached.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        public void Add_Disposed(VallaRel.EventHandler Event)
        {
            if (Event != null)
            {
                _HtmlForm.Disposed += GetEventHandler("Disposed", Event);
            }
        }

        /// <summary>
        /// Detaches the adapter found under ("Disposed", Event); it only matches when the handler
        /// was added through this same wrapper, since another wrapper of the same control has its
        /// own cache.
        /// </summary>
        [System.Runtime.InteropServices.DispId(37)]
        public void Remove_Disposed(VallaRel.EventHandler Event)
        {
            if (Event != null)
            {
                _HtmlForm.Disposed -= GetEventHandler("Disposed", Event);
            }
        }

        /// <summary>
        /// This overload skips the cache and registers the pointer pair with the shared
        /// ClrEventCallbacks instance under the event name and the underlying control, not this
        /// wrapper. No null check is made here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public void Add_Disposed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _HtmlForm, DelphiObject, FunctionPointer);

        }

        /// <summary>
        /// Removal takes only the function pointer, not DelphiObject, together with the same event
        /// name and underlying control used at registration.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        public void Remove_Disposed(System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _HtmlForm, FunctionPointer);
        }

        /// <summary>
        /// Same registration path as the pointer overload but with a managed Delegate as the
        /// callback.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        public void Add_Disposed(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _HtmlForm, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Must pass the same Delegate that was registered, since that and the event name and
        /// control are all this call supplies.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _HtmlForm, ADelegate);
        }

        /// <summary>
        /// DataBinding follows the same three subscription forms as Disposed, using the cache key
        /// name "DataBinding".
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)]
        public void Add_DataBinding(VallaRel.EventHandler Event)
        {
            if (Event != null)
            {
                _HtmlForm.DataBinding += GetEventHandler("DataBinding", Event);
            }
        }

        [System.Runtime.InteropServices.DispId(43)]
        public void Remove_DataBinding(VallaRel.EventHandler Event)
        {
            if (Event != null)
            {
                _HtmlForm.DataBinding -= GetEventHandler("DataBinding", Event);
            }
        }

        [System.Runtime.InteropServices.DispId(44)]
        public void Add_DataBinding(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DataBinding", _HtmlForm, DelphiObject, FunctionPointer);

        }

        [System.Runtime.InteropServices.DispId(45)]
        public void Remove_DataBinding(System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBinding", _HtmlForm, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(46)]
        public void Add_DataBinding(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DataBinding", _HtmlForm, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(47)]
        public void Remove_DataBinding(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBinding", _HtmlForm, ADelegate);
        }

        /// <summary>
        /// Init uses the same pattern under the name "Init"; Add and Remove must keep passing
        /// identical strings, as the string is part of the cache key.
        /// </summary>
        [System.Runtime.InteropServices.DispId(48)]
        public void Add_Init(VallaRel.EventHandler Event)
        {
            if (Event != null)
            {
                _HtmlForm.Init += GetEventHandler("Init", Event);
            }
        }

        [System.Runtime.InteropServices.DispId(49)]
        public void Remove_Init(VallaRel.EventHandler Event)
        {
            if (Event != null)
            {
                _HtmlForm.Init -= GetEventHandler("Init", Event);
            }
        }

        [System.Runtime.InteropServices.DispId(50)]
        public void Add_Init(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Init", _HtmlForm, DelphiObject, FunctionPointer);

        }

        [System.Runtime.InteropServices.DispId(51)]
        public void Remove_Init(System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Init", _HtmlForm, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(52)]
        public void Add_Init(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Init", _HtmlForm, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(53)]
        public void Remove_Init(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Init", _HtmlForm, ADelegate);
        }

        /// <summary>
        /// Load uses the same pattern under the name "Load".
        /// </summary>
        [System.Runtime.InteropServices.DispId(54)]
        public void Add_Load(VallaRel.EventHandler Event)
        {
            if (Event != null)
            {
                _HtmlForm.Load += GetEventHandler("Load", Event);
            }
        }

        [System.Runtime.InteropServices.DispId(55)]
        public void Remove_Load(VallaRel.EventHandler Event)
        {
            if (Event != null)
            {
                _HtmlForm.Load -= GetEventHandler("Load", Event);
            }
        }

        [System.Runtime.InteropServices.DispId(56)]
        public void Add_Load(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _HtmlForm, DelphiObject, FunctionPointer);

        }

        [System.Runtime.InteropServices.DispId(57)]
        public void Remove_Load(System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _HtmlForm, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(58)]
        public void Add_Load(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _HtmlForm, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(59)]
        public void Remove_Load(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _HtmlForm, ADelegate);
        }

        /// <summary>
        /// PreRender uses the same pattern under the name "PreRender".
        /// </summary>
        [System.Runtime.InteropServices.DispId(60)]
        public void Add_PreRender(VallaRel.EventHandler Event)
        {
            if (Event != null)
            {
                _HtmlForm.PreRender += GetEventHandler("PreRender", Event);
            }
        }

        [System.Runtime.InteropServices.DispId(61)]
        public void Remove_PreRender(VallaRel.EventHandler Event)
        {
            if (Event != null)
            {
                _HtmlForm.PreRender -= GetEventHandler("PreRender", Event);
            }
        }

        [System.Runtime.InteropServices.DispId(62)]
        public void Add_PreRender(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreRender", _HtmlForm, DelphiObject, FunctionPointer);

        }

        [System.Runtime.InteropServices.DispId(63)]
        public void Remove_PreRender(System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreRender", _HtmlForm, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(64)]
        public void Add_PreRender(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreRender", _HtmlForm, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(65)]
        public void Remove_PreRender(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreRender", _HtmlForm, ADelegate);
        }

        /// <summary>
        /// Unload uses the same pattern under the name "Unload".
        /// </summary>
        [System.Runtime.InteropServices.DispId(66)]
        public void Add_Unload(VallaRel.EventHandler Event)
        {
            if (Event != null)
            {
                _HtmlForm.Unload += GetEventHandler("Unload", Event);
            }
        }

        [System.Runtime.InteropServices.DispId(67)]
        public void Remove_Unload(VallaRel.EventHandler Event)
        {
            if (Event != null)
            {
                _HtmlForm.Unload -= GetEventHandler("Unload", Event);
            }
        }

        [System.Runtime.InteropServices.DispId(68)]
        public void Add_Unload(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Unload", _HtmlForm, DelphiObject, FunctionPointer);

        }

        [System.Runtime.InteropServices.DispId(69)]
        public void Remove_Unload(System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unload", _HtmlForm, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(70)]
        public void Add_Unload(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Unload", _HtmlForm, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(71)]
        public void Remove_Unload(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unload", _HtmlForm, ADelegate);
        }

        /// <summary>
        /// The writer is cast to the framework HtmlTextWriter before rendering, so output goes to
        /// whatever writer that conversion yields.
        /// </summary>
        [System.Runtime.InteropServices.DispId(72)]
        public void RenderControl(HtmlTextWriter writer)
        {
            _HtmlForm.RenderControl((System.Web.UI.HtmlTextWriter)writer);
        }

        /// <summary>
        /// Each argument is first passed through ClrUtils.UnwrapObject, so wrapped values reach the
        /// framework trace data in unwrapped form.
        /// </summary>
        [System.Runtime.InteropServices.DispId(73)]
        public void SetTraceData(object traceDataKey, object traceDataValue)
        {
            _HtmlForm.SetTraceData(VallaRel.Common.ClrUtils.UnwrapObject(traceDataKey), VallaRel.Common.ClrUtils.UnwrapObject(traceDataValue));
        }

        /// <summary>
        /// Overload for ClrObject arguments; it unwraps them exactly as the object overload does.
        /// </summary>
        [System.Runtime.InteropServices.DispId(74)]
        public void SetTraceData(VallaRel.ClrObject traceDataKey, VallaRel.ClrObject traceDataValue)
        {
            _HtmlForm.SetTraceData(VallaRel.Common.ClrUtils.UnwrapObject(traceDataKey), VallaRel.Common.ClrUtils.UnwrapObject(traceDataValue));
        }

        /// <summary>
        /// Three-argument form that also unwraps the traced object before passing all three to the
        /// control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(75)]
        public void SetTraceData(object tracedObject, object traceDataKey, object traceDataValue)
        {
            _HtmlForm.SetTraceData(VallaRel.Common.ClrUtils.UnwrapObject(tracedObject), VallaRel.Common.ClrUtils.UnwrapObject(traceDataKey), VallaRel.Common.ClrUtils.UnwrapObject(traceDataValue));
        }

        [System.Runtime.InteropServices.DispId(76)]
        public void SetTraceData(VallaRel.ClrObject tracedObject, VallaRel.ClrObject traceDataKey, VallaRel.ClrObject traceDataValue)
        {
            _HtmlForm.SetTraceData(VallaRel.Common.ClrUtils.UnwrapObject(tracedObject), VallaRel.Common.ClrUtils.UnwrapObject(traceDataKey), VallaRel.Common.ClrUtils.UnwrapObject(traceDataValue));
        }

        /// <summary>
        /// The VallaRel Page is cast back to the framework Page before the skin is applied.
        /// </summary>
        [System.Runtime.InteropServices.DispId(77)]
        public void ApplyStyleSheetSkin(VallaRel.Web.UI.Page page)
        {
            _HtmlForm.ApplyStyleSheetSkin((System.Web.UI.Page)page);
        }

        [System.Runtime.InteropServices.DispId(78)]
        public void DataBind()
        {
            _HtmlForm.DataBind();
        }

        [System.Runtime.InteropServices.DispId(79)]
        public void Focus()
        {
            _HtmlForm.Focus();
        }

        /// <summary>
        /// Disposes the wrapped control itself; the adapter cache and this wrapper remain, so later
        /// member calls reach a disposed control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(80)]
        public void Dispose()
        {
            _HtmlForm.Dispose();
        }

        [System.Runtime.InteropServices.DispId(81)]
        public string ResolveUrl(string relativeUrl)
        {
            return _HtmlForm.ResolveUrl(relativeUrl);
        }

        [System.Runtime.InteropServices.DispId(82)]
        public string ResolveClientUrl(string relativeUrl)
        {
            return _HtmlForm.ResolveClientUrl(relativeUrl);
        }

        /// <summary>
        /// The match is returned through a cast to the VallaRel Control type, so callers get that
        /// type and not the framework one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(83)]
        public Control FindControl(string id)
        {
            return (Control)_HtmlForm.FindControl(id);
        }

        [System.Runtime.InteropServices.DispId(84)]
        public bool HasControls()
        {
            return _HtmlForm.HasControls();
        }

        /// <summary>
        /// The VallaRel RenderMethod is wrapped in a lambda that casts the framework writer and
        /// container to HtmlTextWriter and Control on each render call; a new lambda is created on
        /// every call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(85)]
        public void SetRenderMethodDelegate(VallaRel.Web.UI.RenderMethod renderMethod)
        {
            _HtmlForm.SetRenderMethodDelegate((output, container) => renderMethod((HtmlTextWriter)output, (Control)container));
        }

        /// <summary>
        /// The route parameter overloads differ only in how the argument arrives: object and
        /// ClrObject values are unwrapped, RouteValueDictionary values are cast back to the
        /// framework dictionary.
        /// </summary>
        [System.Runtime.InteropServices.DispId(86)]
        public string GetRouteUrl(object routeParameters)
        {
            return _HtmlForm.GetRouteUrl(VallaRel.Common.ClrUtils.UnwrapObject(routeParameters));
        }

        [System.Runtime.InteropServices.DispId(87)]
        public string GetRouteUrl(VallaRel.ClrObject routeParameters)
        {
            return _HtmlForm.GetRouteUrl(VallaRel.Common.ClrUtils.UnwrapObject(routeParameters));
        }

        [System.Runtime.InteropServices.DispId(88)]
        public string GetRouteUrl(string routeName, object routeParameters)
        {
            return _HtmlForm.GetRouteUrl(routeName, VallaRel.Common.ClrUtils.UnwrapObject(routeParameters));
        }

        [System.Runtime.InteropServices.DispId(89)]
        public string GetRouteUrl(string routeName, VallaRel.ClrObject routeParameters)
        {
            return _HtmlForm.GetRouteUrl(routeName, VallaRel.Common.ClrUtils.UnwrapObject(routeParameters));
        }

        [System.Runtime.InteropServices.DispId(90)]
        public string GetRouteUrl(VallaRel.Web.Routing.RouteValueDictionary routeParameters)
        {
            return _HtmlForm.GetRouteUrl((System.Web.Routing.RouteValueDictionary)routeParameters);
        }

        [System.Runtime.InteropServices.DispId(91)]
        public string GetRouteUrl(string routeName, VallaRel.Web.Routing.RouteValueDictionary routeParameters)
        {
            return _HtmlForm.GetRouteUrl(routeName, (System.Web.Routing.RouteValueDictionary)routeParameters);
        }

        /// <summary>
        /// The given control is cast to the framework Control before the relative unique ID is
        /// computed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(92)]
        public string GetUniqueIDRelativeTo(VallaRel.Web.UI.Control control)
        {
            return _HtmlForm.GetUniqueIDRelativeTo((System.Web.UI.Control)control);
        }

        [System.Runtime.InteropServices.DispId(93)]
        public override string ToString()
        {
            return _HtmlForm.ToString();
        }

        /// <summary>
        /// Equality and hashing both defer to the wrapped control after unwrapping the argument, so
        /// two distinct wrappers around the same control can compare equal and share a hash code
        /// even though their event caches differ.
        /// </summary>
        [System.Runtime.InteropServices.DispId(94)]
        public override bool Equals(object obj)
        {
            return _HtmlForm.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(95)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return _HtmlForm.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Kept in step with Equals by hashing the wrapped control and not this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(96)]
        public override int GetHashCode()
        {
            return _HtmlForm.GetHashCode();
        }

        /// <summary>
        /// The As* methods each wrap the same underlying control under another type or interface
        /// through ClrUtils.Wrap, so all views share one control and its state.
        /// </summary>
        [System.Runtime.InteropServices.DispId(97)]
        public HtmlContainerControl AsHtmlContainerControl()
        {
            return VallaRel.Common.ClrUtils.Wrap<HtmlContainerControl>(_HtmlForm);
        }

        [System.Runtime.InteropServices.DispId(98)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_HtmlForm);
        }

        [System.Runtime.InteropServices.DispId(99)]
        public System.IDisposable AsIDisposable()
        {
            return VallaRel.Common.ClrUtils.Wrap<System.IDisposable>(_HtmlForm);
        }

        [System.Runtime.InteropServices.DispId(100)]
        public System.Web.UI.IParserAccessor AsIParserAccessor()
        {
            return VallaRel.Common.ClrUtils.Wrap<System.Web.UI.IParserAccessor>(_HtmlForm);
        }

        [System.Runtime.InteropServices.DispId(101)]
        public System.Web.UI.IUrlResolutionService AsIUrlResolutionService()
        {
            return VallaRel.Common.ClrUtils.Wrap<System.Web.UI.IUrlResolutionService>(_HtmlForm);
        }

        [System.Runtime.InteropServices.DispId(102)]
        public System.Web.UI.IDataBindingsAccessor AsIDataBindingsAccessor()
        {
            return VallaRel.Common.ClrUtils.Wrap<System.Web.UI.IDataBindingsAccessor>(_HtmlForm);
        }

        [System.Runtime.InteropServices.DispId(103)]
        public System.Web.UI.IControlBuilderAccessor AsIControlBuilderAccessor()
        {
            return VallaRel.Common.ClrUtils.Wrap<System.Web.UI.IControlBuilderAccessor>(_HtmlForm);
        }

        [System.Runtime.InteropServices.DispId(104)]
        public System.Web.UI.IControlDesignerAccessor AsIControlDesignerAccessor()
        {
            return VallaRel.Common.ClrUtils.Wrap<System.Web.UI.IControlDesignerAccessor>(_HtmlForm);
        }

        [System.Runtime.InteropServices.DispId(105)]
        public System.Web.UI.IExpressionsAccessor AsIExpressionsAccessor()
        {
            return VallaRel.Common.ClrUtils.Wrap<System.Web.UI.IExpressionsAccessor>(_HtmlForm);
        }

        [System.Runtime.InteropServices.DispId(106)]
        public System.Web.UI.IAttributeAccessor AsIAttributeAccessor()
        {
            return VallaRel.Common.ClrUtils.Wrap<System.Web.UI.IAttributeAccessor>(_HtmlForm);
        }

        /// <summary>
        /// Reports the type of the wrapped control, cast to Type, in place of this wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(107)]
        public Type GetType()
        {
            return (Type)_HtmlForm.GetType();
        }

        /// <summary>
        /// base.GetType() returns the runtime type of this wrapper object itself, in contrast to
        /// GetType, which reports the wrapped control's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(108)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the raw wrapped control, the same instance the implicit conversion to the
        /// framework HtmlForm returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(109)]
        public object Unwrap()
        {
            return _HtmlForm;
        }

        /// <summary>
        /// The pointer is obtained for the underlying control, not for this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(110)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_HtmlForm);
        }

        /// <summary>
        /// Produces a ClrObject for the underlying control, the same result the implicit conversion
        /// to ClrObject gives for a non-null wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(111)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_HtmlForm);
        }
    }
}
