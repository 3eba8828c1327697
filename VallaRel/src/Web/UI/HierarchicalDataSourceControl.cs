/*
 * Wraps one ASP.NET HierarchicalDataSourceControl so that it can be driven through dispatch ids,
 * forwarding its properties, methods and events to the held instance. Most members upcast the held
 * object to System.Web.UI.Control and call the inherited member, converting arguments and results
 * between the VallaRel wrapper types and the System.Web types on the way. The four implicit
 * operators move between the wrapper, the raw control and ClrObject, and each maps null to null.
 * Each of the six events gets six methods: a managed EventHandler pair routed through KeepHandler
 * and TakeHandler, and pointer or delegate pairs routed through RegisterEventCallBack and
 * UnRegisterEventCallBack on the shared ClrEventCallbacks.Instance.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Web.Routing;
using VallaRel.ComponentModel;


namespace VallaRel.Web.UI
{

    // We Implement IClrObject so that you are ALWAYS allowed to cast to a ClrObject. Used by ClrUtils.Wrap<T>(pObj)
    public class HierarchicalDataSourceControl : IClrObject
    {
        /// <summary>
        /// The one control this wrapper stands for. Only the constructor assigns it, so a wrapper
        /// stays bound to the same control for its whole life.
        /// </summary>
        private System.Web.UI.HierarchicalDataSourceControl _HierarchicalDataSourceControl;

        /// <summary>
        /// Stores the given control as is, with no null check. If null is passed, most later
        /// members throw NullReferenceException when they dereference the field.
        /// </summary>
        public HierarchicalDataSourceControl(System.Web.UI.HierarchicalDataSourceControl hierarchicalDataSourceControl)
        {
            this._HierarchicalDataSourceControl = hierarchicalDataSourceControl;
        }

        /// <summary>
        /// Accepts the general Control wrapper and recovers the raw System.Web control through
        /// ClrUtils.UnWrap, then chains to the main constructor, so both constructors end with the
        /// same field set.
        /// </summary>
        public HierarchicalDataSourceControl(VallaRel.Web.UI.Control control) : this(ClrUtils.UnWrap<System.Web.UI.HierarchicalDataSourceControl>(control))
        {
        }

        // We don't "Wrap" here as this implicit operator is only applicable C# -> Delphi
        public static implicit operator VallaRel.Web.UI.HierarchicalDataSourceControl(System.Web.UI.HierarchicalDataSourceControl hierarchicalDataSourceControl)
        {
            // Null maps to null rather than to a wrapper around null, which would fail on its
            // first member call.
            if (hierarchicalDataSourceControl != null) 
            {
                // Each conversion builds a new wrapper, so converting the same control twice gives
                // two distinct wrapper objects. Reference equality between wrappers therefore says
                // nothing about the controls they hold.
                return new HierarchicalDataSourceControl(hierarchicalDataSourceControl);
            } 
            else return null;
        }

        // We don't "UnWrap" here as this implicit operator is only applicable Delphi -> C#
        public static implicit operator System.Web.UI.HierarchicalDataSourceControl(VallaRel.Web.UI.HierarchicalDataSourceControl hierarchicalDataSourceControl)
        {
            // Null maps to null here as well, so a null wrapper never dereferences the missing
            // field.
            if (hierarchicalDataSourceControl != null) 
            {
                // Returns the held control reference itself, so changes made through the result
                // are seen through this wrapper too.
                return hierarchicalDataSourceControl._HierarchicalDataSourceControl;
            } 
            else return null;
        }

        // We don't "UnWrap" here as pObj will be passed back into a Delphi property. eg var obj : TClr<TObject>; BEGIN obj.Obj.Name := myEdit.Clr.Obj; OK
        public static implicit operator VallaRel.Web.UI.HierarchicalDataSourceControl (ClrObject rObject)
        {
            // A null ClrObject gives a null wrapper instead of reaching the cast below.
            if (rObject != null) {
              // The result of ClrUtils.UnwrapObject is cast directly, so a ClrObject holding
              // anything that does not derive from System.Web.UI.HierarchicalDataSourceControl
              // makes this cast throw InvalidCastException.
              return new HierarchicalDataSourceControl((System.Web.UI.HierarchicalDataSourceControl) ClrUtils.UnwrapObject(rObject));
            } else return null;
        }

        // We don't "AsClrObject" here as pObj will be passed back into a Delphi property. eg var obj : TObject; BEGIN myEdit.Clr.Obj := obj; OK
        public static implicit operator ClrObject(HierarchicalDataSourceControl hierarchicalDataSourceControl)
        {
            if (hierarchicalDataSourceControl != null) 
            {
                // Converts the held control, not this wrapper, so the ClrObject refers to the raw
                // control. The AsClrObject method at the end of the class makes the same call.
                return ClrUtils.AsClrObject(hierarchicalDataSourceControl._HierarchicalDataSourceControl);
            } 
            else return null;
        }

        /// <summary>
        /// DispId gives each member a fixed dispatch id, here running from 0 to 97 in declaration
        /// order. Callers that bind by id depend on these numbers, so inserting a member or
        /// renumbering one changes which member an existing id reaches.
        /// </summary>
        [DispId(0)]
        public string ClientID
        {
            // The field is upcast to System.Web.UI.Control because the properties and methods
            // forwarded here are the ones the control inherits from Control. The same upcast
            // recurs in the forwarding members below. ClientID has only a getter.
            get { return ((System.Web.UI.Control)_HierarchicalDataSourceControl).ClientID; }
        }

        [DispId(1)]
        public System.Web.UI.ClientIDMode ClientIDMode
        {
            // The enum is the System.Web type itself, so the value passes both ways with no
            // conversion.
            get { return ((System.Web.UI.Control)_HierarchicalDataSourceControl).ClientIDMode; }
            set { ((System.Web.UI.Control)_HierarchicalDataSourceControl).ClientIDMode = value; }
        }

        [DispId(2)]
        public VallaRel.Web.UI.ControlCollection Controls
        {
            // Read-only. The raw ControlCollection becomes the VallaRel type by a cast rather than
            // through ClrUtils.Wrap, which is what Site uses further down.
            get { return (VallaRel.Web.UI.ControlCollection)((System.Web.UI.Control)_HierarchicalDataSourceControl).Controls; }
        }

        [DispId(3)]
        public bool EnableTheming
        {
            // The setter's (bool) cast leaves an already-bool value unchanged; the value goes
            // straight to the control.
            get { return ((System.Web.UI.Control)_HierarchicalDataSourceControl).EnableTheming; }
            set { ((System.Web.UI.Control)_HierarchicalDataSourceControl).EnableTheming = (bool)value; }
        }

        [DispId(4)]
        public string SkinID
        {
            // SkinID is read and written as a plain string, with no wrapping.
            get { return ((System.Web.UI.Control)_HierarchicalDataSourceControl).SkinID; }
            set { ((System.Web.UI.Control)_HierarchicalDataSourceControl).SkinID = (string)value; }
        }

        [DispId(5)]
        public bool Visible
        {
            // The framework getter reports the effective value, which is false whenever an
            // ancestor is hidden. Reading the property right after setting it to true can
            // therefore still give false.
            get { return ((System.Web.UI.Control)_HierarchicalDataSourceControl).Visible; }
            set { ((System.Web.UI.Control)_HierarchicalDataSourceControl).Visible = (bool)value; }
        }

        [DispId(6)]
        public string ID
        {
            // UniqueID and ClientID are built from this ID together with the naming containers, so
            // changing the ID changes both.
            get { return ((System.Web.UI.Control)_HierarchicalDataSourceControl).ID; }
            set { ((System.Web.UI.Control)_HierarchicalDataSourceControl).ID = (string)value; }
        }

        [DispId(7)]
        public bool EnableViewState
        {
            // A plain bool forwarded in both directions.
            get { return ((System.Web.UI.Control)_HierarchicalDataSourceControl).EnableViewState; }
            set { ((System.Web.UI.Control)_HierarchicalDataSourceControl).EnableViewState = (bool)value; }
        }

        [DispId(8)]
        public System.Web.UI.ViewStateMode ViewStateMode
        {
            // Like ClientIDMode, this uses the framework enum directly.
            get { return ((System.Web.UI.Control)_HierarchicalDataSourceControl).ViewStateMode; }
            set { ((System.Web.UI.Control)_HierarchicalDataSourceControl).ViewStateMode = value; }
        }

        [DispId(9)]
        public VallaRel.Web.UI.Control NamingContainer
        {
            // Read-only. The framework's naming container is cast to the VallaRel Control wrapper
            // type.
            get { return (VallaRel.Web.UI.Control)((System.Web.UI.Control)_HierarchicalDataSourceControl).NamingContainer; }
        }

        [DispId(10)]
        public VallaRel.Web.UI.Control BindingContainer
        {
            // Read-only. Uses the same cast-to-wrapper pattern as NamingContainer.
            get { return (VallaRel.Web.UI.Control)((System.Web.UI.Control)_HierarchicalDataSourceControl).BindingContainer; }
        }

        [DispId(11)]
        public VallaRel.Web.UI.Control DataItemContainer
        {
            // Read-only. The container returned by the framework is cast to the VallaRel Control
            // type.
            get { return (VallaRel.Web.UI.Control)((System.Web.UI.Control)_HierarchicalDataSourceControl).DataItemContainer; }
        }

        [DispId(12)]
        public VallaRel.Web.UI.Control DataKeysContainer
        {
            // Read-only. Uses the same pattern as the other container properties.
            get { return (VallaRel.Web.UI.Control)((System.Web.UI.Control)_HierarchicalDataSourceControl).DataKeysContainer; }
        }

        [DispId(13)]
        public VallaRel.Web.UI.Page Page
        {
            // The getter casts the framework Page to the VallaRel Page. The setter casts the other
            // way, so both directions go through the types' conversions.
            get { return (VallaRel.Web.UI.Page)((System.Web.UI.Control)_HierarchicalDataSourceControl).Page; }
            set { ((System.Web.UI.Control)_HierarchicalDataSourceControl).Page = (System.Web.UI.Page)value; }
        }

        [DispId(14)]
        public Version RenderingCompatibility
        {
            // The (Version) and (System.Version) casts name the same System.Version type, so the
            // value passes through unchanged.
            get { return (Version)((System.Web.UI.Control)_HierarchicalDataSourceControl).RenderingCompatibility; }
            set { ((System.Web.UI.Control)_HierarchicalDataSourceControl).RenderingCompatibility = (System.Version)value; }
        }

        [DispId(15)]
        public VallaRel.Web.UI.TemplateControl TemplateControl
        {
            // Read and write both cast between the VallaRel and System.Web TemplateControl types.
            get { return (VallaRel.Web.UI.TemplateControl)((System.Web.UI.Control)_HierarchicalDataSourceControl).TemplateControl; }
            set { ((System.Web.UI.Control)_HierarchicalDataSourceControl).TemplateControl = (System.Web.UI.TemplateControl)value; }
        }

        [DispId(16)]
        public VallaRel.Web.UI.Control Parent
        {
            // There is no setter, because the parent changes only when the control is added to
            // another control's Controls.
            get { return (VallaRel.Web.UI.Control)((System.Web.UI.Control)_HierarchicalDataSourceControl).Parent; }
        }

        [DispId(17)]
        public string TemplateSourceDirectory
        {
            // Read-only, unlike AppRelativeTemplateSourceDirectory below, which also has a setter.
            get { return ((System.Web.UI.Control)_HierarchicalDataSourceControl).TemplateSourceDirectory; }
        }

        [DispId(18)]
        public string AppRelativeTemplateSourceDirectory
        {
            // A string forwarded in both directions, with no conversion.
            get { return ((System.Web.UI.Control)_HierarchicalDataSourceControl).AppRelativeTemplateSourceDirectory; }
            set { ((System.Web.UI.Control)_HierarchicalDataSourceControl).AppRelativeTemplateSourceDirectory = (string)value; }
        }

        [DispId(19)]
        public VallaRel.ComponentModel.ISite Site
        {
            // The site is an interface rather than a control class, so it goes through the generic
            // ClrUtils.Wrap and UnWrap helpers instead of a cast.
            get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>( ((System.Web.UI.Control)_HierarchicalDataSourceControl).Site ); }
            set { ((System.Web.UI.Control)_HierarchicalDataSourceControl).Site = VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value); }
        }

        [DispId(20)]
        public string UniqueID
        {
            // Read-only. The framework builds it from the ID and the naming containers.
            get { return ((System.Web.UI.Control)_HierarchicalDataSourceControl).UniqueID; }
        }

        [DispId(21)]
        public System.Web.UI.ValidateRequestMode ValidateRequestMode
        {
            // The framework enum is passed through unchanged.
            get { return ((System.Web.UI.Control)_HierarchicalDataSourceControl).ValidateRequestMode; }
            set { ((System.Web.UI.Control)_HierarchicalDataSourceControl).ValidateRequestMode = value; }
        }

        /// <summary>
        /// A null handler is ignored. Otherwise the lambda adapts the framework's (sender, e) call
        /// to the caller's EventHandler, and KeepHandler receives the event name, the control, the
        /// original handler and that lambda; its result is the delegate actually added to Disposed.
        /// Remove_Disposed passes the same arguments to TakeHandler. Because -= detaches only a
        /// delegate equal to one already attached, and each call creates a new lambda, detaching
        /// depends on what TakeHandler returns.
        /// </summary>
        [DispId(22)]
        public void Add_Disposed(/* @type(EventHandler) */ EventHandler Event)
        {            if (Event != null)
            {
              ((System.Web.UI.Control)_HierarchicalDataSourceControl).Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", ((System.Web.UI.Control)_HierarchicalDataSourceControl), Event, (sender, e) => Event(sender, (EventArgs)e));
            }
        }

        // Special Event Methods to detach events
        [DispId(23)]
        public void Remove_Disposed(/* @type(EventHandler) */ EventHandler Event)
        {            if (Event != null)
            {
              ((System.Web.UI.Control)_HierarchicalDataSourceControl).Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", ((System.Web.UI.Control)_HierarchicalDataSourceControl), Event, (sender, e) => Event(sender, (EventArgs)e));
            }
        }

        // Advanced: Special Event Methods so that you can programatically add/remove delegates for obj
        [DispId(24)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
          // Hands DelphiObject and the raw function pointer to ClrEventCallbacks together with the
          // event name and the raw control. Passing the control rather than this wrapper means
          // another wrapper around the same control passes the same target.
          ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _HierarchicalDataSourceControl, DelphiObject, FunctionPointer);
        }

        // Advanced: Special Event Methods so that you can programatically remove delegates for obj
        [DispId(25)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
          // Takes no DelphiObject, so the event name, the control and the pointer are all this
          // call passes to identify what to remove.
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _HierarchicalDataSourceControl, FunctionPointer);
        }

        // Advanced: Special Event Methods so that you can programatically add/remove delegates for obj
        [DispId(26)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
          // Same as the pointer overload, but the callback is a managed Delegate, still paired
          // with DelphiObject.
          ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _HierarchicalDataSourceControl, DelphiObject, ADelegate);
        }

        // Advanced: Special Event Methods so that you can programatically remove delegates for obj
        [DispId(27)]
        public void Remove_Disposed(Delegate ADelegate)
        {
          // Delegate counterpart of the pointer removal. It passes only the event name, the
          // control and the delegate.
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _HierarchicalDataSourceControl, ADelegate);
        }

        /// <summary>
        /// The same six-method pattern as Disposed, here for DataBinding. The control raises this
        /// event when DataBind runs, which happens either through the DataBind method below or
        /// through a parent binding its children.
        /// </summary>
        [DispId(28)]
        public void Add_DataBinding(/* @type(EventHandler) */ EventHandler Event)
        {            if (Event != null)
            {
              ((System.Web.UI.Control)_HierarchicalDataSourceControl).DataBinding += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DataBinding", ((System.Web.UI.Control)_HierarchicalDataSourceControl), Event, (sender, e) => Event(sender, (EventArgs)e));
            }
        }

        // Special Event Methods to detach events
        [DispId(29)]
        public void Remove_DataBinding(/* @type(EventHandler) */ EventHandler Event)
        {            if (Event != null)
            {
              ((System.Web.UI.Control)_HierarchicalDataSourceControl).DataBinding -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DataBinding", ((System.Web.UI.Control)_HierarchicalDataSourceControl), Event, (sender, e) => Event(sender, (EventArgs)e));
            }
        }

        // Advanced: Special Event Methods so that you can programatically add/remove delegates for obj
        [DispId(30)]
        public void Add_DataBinding(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
          // Pointer registration for DataBinding, keyed by the event name string. That string must
          // match the framework event name exactly.
          ClrEventCallbacks.Instance.RegisterEventCallBack("DataBinding", _HierarchicalDataSourceControl, DelphiObject, FunctionPointer);
        }

        // Advanced: Special Event Methods so that you can programatically remove delegates for obj
        [DispId(31)]
        public void Remove_DataBinding(IntPtr FunctionPointer)
        {
          // Removes the DataBinding callback for this pointer on this control.
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBinding", _HierarchicalDataSourceControl, FunctionPointer);
        }

        // Advanced: Special Event Methods so that you can programatically add/remove delegates for obj
        [DispId(32)]
        public void Add_DataBinding(IntPtr DelphiObject, Delegate ADelegate)
        {
          // Delegate registration for DataBinding, with DelphiObject passed alongside.
          ClrEventCallbacks.Instance.RegisterEventCallBack("DataBinding", _HierarchicalDataSourceControl, DelphiObject, ADelegate);
        }

        // Advanced: Special Event Methods so that you can programatically remove delegates for obj
        [DispId(33)]
        public void Remove_DataBinding(Delegate ADelegate)
        {
          // Delegate removal for DataBinding.
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBinding", _HierarchicalDataSourceControl, ADelegate);
        }

        /// <summary>
        /// Init is the first of the lifecycle events forwarded here, coming before Load, PreRender
        /// and Unload. A handler attached after a stage has already been raised does not run for
        /// that stage in the current request.
        /// </summary>
        [DispId(34)]
        public void Add_Init(/* @type(EventHandler) */ EventHandler Event)
        {            if (Event != null)
            {
              ((System.Web.UI.Control)_HierarchicalDataSourceControl).Init += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Init", ((System.Web.UI.Control)_HierarchicalDataSourceControl), Event, (sender, e) => Event(sender, (EventArgs)e));
            }
        }

        // Special Event Methods to detach events
        [DispId(35)]
        public void Remove_Init(/* @type(EventHandler) */ EventHandler Event)
        {            if (Event != null)
            {
              ((System.Web.UI.Control)_HierarchicalDataSourceControl).Init -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Init", ((System.Web.UI.Control)_HierarchicalDataSourceControl), Event, (sender, e) => Event(sender, (EventArgs)e));
            }
        }

        // Advanced: Special Event Methods so that you can programatically add/remove delegates for obj
        [DispId(36)]
        public void Add_Init(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
          // Pointer registration for Init. It follows the same call shape as the other events, so
          // only the event name differs.
          ClrEventCallbacks.Instance.RegisterEventCallBack("Init", _HierarchicalDataSourceControl, DelphiObject, FunctionPointer);
        }

        // Advanced: Special Event Methods so that you can programatically remove delegates for obj
        [DispId(37)]
        public void Remove_Init(IntPtr FunctionPointer)
        {
          // Pointer removal for Init.
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("Init", _HierarchicalDataSourceControl, FunctionPointer);
        }

        // Advanced: Special Event Methods so that you can programatically add/remove delegates for obj
        [DispId(38)]
        public void Add_Init(IntPtr DelphiObject, Delegate ADelegate)
        {
          // Delegate registration for Init.
          ClrEventCallbacks.Instance.RegisterEventCallBack("Init", _HierarchicalDataSourceControl, DelphiObject, ADelegate);
        }

        // Advanced: Special Event Methods so that you can programatically remove delegates for obj
        [DispId(39)]
        public void Remove_Init(Delegate ADelegate)
        {
          // Delegate removal for Init.
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("Init", _HierarchicalDataSourceControl, ADelegate);
        }

        /// <summary>
        /// The Load event, using the same KeepHandler and TakeHandler pairing as Disposed. It is
        /// raised after Init and before PreRender.
        /// </summary>
        [DispId(40)]
        public void Add_Load(/* @type(EventHandler) */ EventHandler Event)
        {            if (Event != null)
            {
              ((System.Web.UI.Control)_HierarchicalDataSourceControl).Load += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Load", ((System.Web.UI.Control)_HierarchicalDataSourceControl), Event, (sender, e) => Event(sender, (EventArgs)e));
            }
        }

        // Special Event Methods to detach events
        [DispId(41)]
        public void Remove_Load(/* @type(EventHandler) */ EventHandler Event)
        {            if (Event != null)
            {
              ((System.Web.UI.Control)_HierarchicalDataSourceControl).Load -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Load", ((System.Web.UI.Control)_HierarchicalDataSourceControl), Event, (sender, e) => Event(sender, (EventArgs)e));
            }
        }

        // Advanced: Special Event Methods so that you can programatically add/remove delegates for obj
        [DispId(42)]
        public void Add_Load(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
          // Pointer registration for Load.
          ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _HierarchicalDataSourceControl, DelphiObject, FunctionPointer);
        }

        // Advanced: Special Event Methods so that you can programatically remove delegates for obj
        [DispId(43)]
        public void Remove_Load(IntPtr FunctionPointer)
        {
          // Pointer removal for Load.
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _HierarchicalDataSourceControl, FunctionPointer);
        }

        // Advanced: Special Event Methods so that you can programatically add/remove delegates for obj
        [DispId(44)]
        public void Add_Load(IntPtr DelphiObject, Delegate ADelegate)
        {
          // Delegate registration for Load.
          ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _HierarchicalDataSourceControl, DelphiObject, ADelegate);
        }

        // Advanced: Special Event Methods so that you can programatically remove delegates for obj
        [DispId(45)]
        public void Remove_Load(Delegate ADelegate)
        {
          // Delegate removal for Load.
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _HierarchicalDataSourceControl, ADelegate);
        }

        /// <summary>
        /// The PreRender event, raised after Load and before the control renders. It is the last
        /// point where state changes can still affect the output.
        /// </summary>
        [DispId(46)]
        public void Add_PreRender(/* @type(EventHandler) */ EventHandler Event)
        {            if (Event != null)
            {
              ((System.Web.UI.Control)_HierarchicalDataSourceControl).PreRender += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PreRender", ((System.Web.UI.Control)_HierarchicalDataSourceControl), Event, (sender, e) => Event(sender, (EventArgs)e));
            }
        }

        // Special Event Methods to detach events
        [DispId(47)]
        public void Remove_PreRender(/* @type(EventHandler) */ EventHandler Event)
        {            if (Event != null)
            {
              ((System.Web.UI.Control)_HierarchicalDataSourceControl).PreRender -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PreRender", ((System.Web.UI.Control)_HierarchicalDataSourceControl), Event, (sender, e) => Event(sender, (EventArgs)e));
            }
        }

        // Advanced: Special Event Methods so that you can programatically add/remove delegates for obj
        [DispId(48)]
        public void Add_PreRender(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
          // Pointer registration for PreRender.
          ClrEventCallbacks.Instance.RegisterEventCallBack("PreRender", _HierarchicalDataSourceControl, DelphiObject, FunctionPointer);
        }

        // Advanced: Special Event Methods so that you can programatically remove delegates for obj
        [DispId(49)]
        public void Remove_PreRender(IntPtr FunctionPointer)
        {
          // Pointer removal for PreRender.
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreRender", _HierarchicalDataSourceControl, FunctionPointer);
        }

        // Advanced: Special Event Methods so that you can programatically add/remove delegates for obj
        [DispId(50)]
        public void Add_PreRender(IntPtr DelphiObject, Delegate ADelegate)
        {
          // Delegate registration for PreRender.
          ClrEventCallbacks.Instance.RegisterEventCallBack("PreRender", _HierarchicalDataSourceControl, DelphiObject, ADelegate);
        }

        // Advanced: Special Event Methods so that you can programatically remove delegates for obj
        [DispId(51)]
        public void Remove_PreRender(Delegate ADelegate)
        {
          // Delegate removal for PreRender.
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreRender", _HierarchicalDataSourceControl, ADelegate);
        }

        /// <summary>
        /// The Unload event, the last lifecycle event here, raised after rendering. The response
        /// output is already produced by then.
        /// </summary>
        [DispId(52)]
        public void Add_Unload(/* @type(EventHandler) */ EventHandler Event)
        {            if (Event != null)
            {
              ((System.Web.UI.Control)_HierarchicalDataSourceControl).Unload += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Unload", ((System.Web.UI.Control)_HierarchicalDataSourceControl), Event, (sender, e) => Event(sender, (EventArgs)e));
            }
        }

        // Special Event Methods to detach events
        [DispId(53)]
        public void Remove_Unload(/* @type(EventHandler) */ EventHandler Event)
        {            if (Event != null)
            {
              ((System.Web.UI.Control)_HierarchicalDataSourceControl).Unload -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Unload", ((System.Web.UI.Control)_HierarchicalDataSourceControl), Event, (sender, e) => Event(sender, (EventArgs)e));
            }
        }

        // Advanced: Special Event Methods so that you can programatically add/remove delegates for obj
        [DispId(54)]
        public void Add_Unload(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
          // Pointer registration for Unload.
          ClrEventCallbacks.Instance.RegisterEventCallBack("Unload", _HierarchicalDataSourceControl, DelphiObject, FunctionPointer);
        }

        // Advanced: Special Event Methods so that you can programatically remove delegates for obj
        [DispId(55)]
        public void Remove_Unload(IntPtr FunctionPointer)
        {
          // Pointer removal for Unload.
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unload", _HierarchicalDataSourceControl, FunctionPointer);
        }

        // Advanced: Special Event Methods so that you can programatically add/remove delegates for obj
        [DispId(56)]
        public void Add_Unload(IntPtr DelphiObject, Delegate ADelegate)
        {
          // Delegate registration for Unload.
          ClrEventCallbacks.Instance.RegisterEventCallBack("Unload", _HierarchicalDataSourceControl, DelphiObject, ADelegate);
        }

        // Advanced: Special Event Methods so that you can programatically remove delegates for obj
        [DispId(57)]
        public void Remove_Unload(Delegate ADelegate)
        {
          // Delegate removal for Unload, the last of the event methods.
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unload", _HierarchicalDataSourceControl, ADelegate);
        }

        /// <summary>
        /// The VallaRel Page argument is cast to System.Web.UI.Page before it is forwarded.
        /// </summary>
        [DispId(58)]
        public void ApplyStyleSheetSkin(Page page)
        {
          ((System.Web.UI.Control)_HierarchicalDataSourceControl).ApplyStyleSheetSkin((System.Web.UI.Page)page);
        }

        /// <summary>
        /// The framework searches within this control's naming container and returns null for an
        /// unknown id. The result is cast to the VallaRel Control type.
        /// </summary>
        [DispId(59)]
        public VallaRel.Web.UI.Control FindControl(string id)
        {
          return (VallaRel.Web.UI.Control)((System.Web.UI.Control)_HierarchicalDataSourceControl).FindControl(id);
        }

        /// <summary>
        /// Forwards straight to the control with no conversion.
        /// </summary>
        [DispId(60)]
        public void Focus()
        {
          ((System.Web.UI.Control)_HierarchicalDataSourceControl).Focus();
        }

        /// <summary>
        /// Answers from the control itself, without going through the Controls wrapper property.
        /// </summary>
        [DispId(61)]
        public bool HasControls()
        {
          return ((System.Web.UI.Control)_HierarchicalDataSourceControl).HasControls();
        }

        /// <summary>
        /// The VallaRel writer is cast to System.Web.UI.HtmlTextWriter, and the output goes to that
        /// writer.
        /// </summary>
        [DispId(62)]
        public void RenderControl(HtmlTextWriter writer)
        {
          ((System.Web.UI.Control)_HierarchicalDataSourceControl).RenderControl((System.Web.UI.HtmlTextWriter)writer);
        }

        /// <summary>
        /// Both arguments pass through ClrUtils.UnwrapObject before they reach the control.
        /// </summary>
        [DispId(63)]
        public void SetTraceData(object traceDataKey, object traceDataValue)
        {
          ((System.Web.UI.Control)_HierarchicalDataSourceControl).SetTraceData(ClrUtils.UnwrapObject(traceDataKey), ClrUtils.UnwrapObject(traceDataValue));
        }

        /// <summary>
        /// A ClrObject overload with its own dispatch id. Its body matches the object overload.
        /// </summary>
        [DispId(64)]
        public void SetTraceData(ClrObject traceDataKey, ClrObject traceDataValue)
        {
          ((System.Web.UI.Control)_HierarchicalDataSourceControl).SetTraceData(ClrUtils.UnwrapObject(traceDataKey), ClrUtils.UnwrapObject(traceDataValue));
        }

        /// <summary>
        /// The three-argument form also names the traced object. All three arguments are unwrapped
        /// the same way.
        /// </summary>
        [DispId(65)]
        public void SetTraceData(object tracedObject, object traceDataKey, object traceDataValue)
        {
          ((System.Web.UI.Control)_HierarchicalDataSourceControl).SetTraceData(ClrUtils.UnwrapObject(tracedObject), ClrUtils.UnwrapObject(traceDataKey), ClrUtils.UnwrapObject(traceDataValue));
        }

        /// <summary>
        /// The ClrObject counterpart of the three-argument form.
        /// </summary>
        [DispId(66)]
        public void SetTraceData(ClrObject tracedObject, ClrObject traceDataKey, ClrObject traceDataValue)
        {
          ((System.Web.UI.Control)_HierarchicalDataSourceControl).SetTraceData(ClrUtils.UnwrapObject(tracedObject), ClrUtils.UnwrapObject(traceDataKey), ClrUtils.UnwrapObject(traceDataValue));
        }

        /// <summary>
        /// Raises DataBinding, so it reaches handlers attached through Add_DataBinding, and also
        /// binds the child controls.
        /// </summary>
        [DispId(67)]
        public void DataBind()
        {
          ((System.Web.UI.Control)_HierarchicalDataSourceControl).DataBind();
        }

        /// <summary>
        /// Disposes the raw control, which raises Disposed for any handlers attached above. This
        /// wrapper keeps its reference to the disposed control afterwards.
        /// </summary>
        [DispId(68)]
        public void Dispose()
        {
          ((System.Web.UI.Control)_HierarchicalDataSourceControl).Dispose();
        }

        /// <summary>
        /// Example: with the application at /shop, "~/img/a.png" resolves to "/shop/img/a.png". A
        /// path without "~" is resolved against TemplateSourceDirectory.
        /// </summary>
        [DispId(69)]
        public string ResolveUrl(string relativeUrl)
        {
          return ((System.Web.UI.Control)_HierarchicalDataSourceControl).ResolveUrl(relativeUrl);
        }

        /// <summary>
        /// Returns a path relative to the current request rather than a rooted one. Example: with a
        /// request for /shop/pages/p.aspx, "~/img/a.png" becomes "../img/a.png".
        /// </summary>
        [DispId(70)]
        public string ResolveClientUrl(string relativeUrl)
        {
          return ((System.Web.UI.Control)_HierarchicalDataSourceControl).ResolveClientUrl(relativeUrl);
        }

        /// <summary>
        /// The lambda adapts the framework's render delegate to the VallaRel RenderMethod by
        /// casting the writer and the container on each call. It captures renderMethod, so that
        /// delegate must stay valid for as long as the control renders.
        /// </summary>
        [DispId(71)]
        public void SetRenderMethodDelegate(RenderMethod renderMethod)
        {
          ((System.Web.UI.Control)_HierarchicalDataSourceControl).SetRenderMethodDelegate((output, container) => renderMethod((HtmlTextWriter)output, (VallaRel.Web.UI.Control)container));
        }

        /// <summary>
        /// The route parameters object is unwrapped first and then handed to the framework. The
        /// framework returns null when no route matches.
        /// </summary>
        [DispId(72)]
        public string GetRouteUrl(object routeParameters)
        {
          return ((System.Web.UI.Control)_HierarchicalDataSourceControl).GetRouteUrl(ClrUtils.UnwrapObject(routeParameters));
        }

        /// <summary>
        /// The ClrObject form of the call above, with the same unwrapping.
        /// </summary>
        [DispId(73)]
        public string GetRouteUrl(ClrObject routeParameters)
        {
          return ((System.Web.UI.Control)_HierarchicalDataSourceControl).GetRouteUrl(ClrUtils.UnwrapObject(routeParameters));
        }

        /// <summary>
        /// The named-route form: routeName picks the route, and the parameters are unwrapped as
        /// above.
        /// </summary>
        [DispId(74)]
        public string GetRouteUrl(string routeName, object routeParameters)
        {
          return ((System.Web.UI.Control)_HierarchicalDataSourceControl).GetRouteUrl(routeName, ClrUtils.UnwrapObject(routeParameters));
        }

        /// <summary>
        /// The ClrObject counterpart of the named-route form.
        /// </summary>
        [DispId(75)]
        public string GetRouteUrl(string routeName, ClrObject routeParameters)
        {
          return ((System.Web.UI.Control)_HierarchicalDataSourceControl).GetRouteUrl(routeName, ClrUtils.UnwrapObject(routeParameters));
        }

        /// <summary>
        /// The dictionary is cast to System.Web.Routing.RouteValueDictionary instead of passing
        /// through UnwrapObject.
        /// </summary>
        [DispId(76)]
        public string GetRouteUrl(VallaRel.Web.Routing.RouteValueDictionary routeParameters)
        {
          return ((System.Web.UI.Control)_HierarchicalDataSourceControl).GetRouteUrl((System.Web.Routing.RouteValueDictionary)routeParameters);
        }

        /// <summary>
        /// The named-route form taking a dictionary, using the same cast.
        /// </summary>
        [DispId(77)]
        public string GetRouteUrl(string routeName, VallaRel.Web.Routing.RouteValueDictionary routeParameters)
        {
          return ((System.Web.UI.Control)_HierarchicalDataSourceControl).GetRouteUrl(routeName, (System.Web.Routing.RouteValueDictionary)routeParameters);
        }

        /// <summary>
        /// The VallaRel control is cast to System.Web.UI.Control. The framework builds the result
        /// from this control's UniqueID relative to that control.
        /// </summary>
        [DispId(78)]
        public string GetUniqueIDRelativeTo(VallaRel.Web.UI.Control control)
        {
          return ((System.Web.UI.Control)_HierarchicalDataSourceControl).GetUniqueIDRelativeTo((System.Web.UI.Control)control);
        }

        /// <summary>
        /// Gives the held control's text, not a description of the wrapper.
        /// </summary>
        [DispId(79)]
        public override string ToString()
        {
          return _HierarchicalDataSourceControl.ToString();
        }

        /// <summary>
        /// Compares the held control with the unwrapped argument. This lets a comparison against a
        /// raw control match, even though the two wrapper objects differ.
        /// </summary>
        [DispId(80)]
        public override bool Equals(object obj)
        {
          return _HierarchicalDataSourceControl.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// An overload, not an override, selected when the caller holds a ClrObject.
        /// </summary>
        [DispId(81)]
        public bool Equals(ClrObject obj)
        {
          return _HierarchicalDataSourceControl.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Takes the hash from the held control, so it agrees with Equals, which also compares by
        /// that control.
        /// </summary>
        [DispId(82)]
        public override int GetHashCode()
        {
          return _HierarchicalDataSourceControl.GetHashCode();
        }

        /// <summary>
        /// Re-wraps the same raw control through ClrUtils.Wrap as the general Control wrapper, so
        /// members declared there become reachable.
        /// </summary>
        [DispId(83)]
        public VallaRel.Web.UI.Control AsControl() 
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.Control>(_HierarchicalDataSourceControl);
        }

        /// <summary>
        /// Wraps the same raw control as the VallaRel IComponent interface type.
        /// </summary>
        [DispId(84)]
        public VallaRel.ComponentModel.IComponent AsIComponent() 
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_HierarchicalDataSourceControl);
        }

        /// <summary>
        /// Wraps the same raw control as IDisposable.
        /// </summary>
        [DispId(85)]
        public IDisposable AsIDisposable() 
        {
            return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_HierarchicalDataSourceControl);
        }

        /// <summary>
        /// Wraps the same raw control as VallaRel IParserAccessor.
        /// </summary>
        [DispId(86)]
        public VallaRel.Web.UI.IParserAccessor AsIParserAccessor() 
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.IParserAccessor>(_HierarchicalDataSourceControl);
        }

        /// <summary>
        /// Wraps the same raw control as VallaRel IUrlResolutionService.
        /// </summary>
        [DispId(87)]
        public VallaRel.Web.UI.IUrlResolutionService AsIUrlResolutionService() 
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.IUrlResolutionService>(_HierarchicalDataSourceControl);
        }

        /// <summary>
        /// Wraps the same raw control as VallaRel IDataBindingsAccessor.
        /// </summary>
        [DispId(88)]
        public VallaRel.Web.UI.IDataBindingsAccessor AsIDataBindingsAccessor() 
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.IDataBindingsAccessor>(_HierarchicalDataSourceControl);
        }

        /// <summary>
        /// Wraps the same raw control as VallaRel IControlBuilderAccessor.
        /// </summary>
        [DispId(89)]
        public VallaRel.Web.UI.IControlBuilderAccessor AsIControlBuilderAccessor() 
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.IControlBuilderAccessor>(_HierarchicalDataSourceControl);
        }

        /// <summary>
        /// Wraps the same raw control as VallaRel IControlDesignerAccessor.
        /// </summary>
        [DispId(90)]
        public VallaRel.Web.UI.IControlDesignerAccessor AsIControlDesignerAccessor() 
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.IControlDesignerAccessor>(_HierarchicalDataSourceControl);
        }

        /// <summary>
        /// Wraps the same raw control as VallaRel IExpressionsAccessor.
        /// </summary>
        [DispId(91)]
        public VallaRel.Web.UI.IExpressionsAccessor AsIExpressionsAccessor() 
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.IExpressionsAccessor>(_HierarchicalDataSourceControl);
        }

        /// <summary>
        /// Wraps the same raw control as VallaRel IHierarchicalDataSource, the data-source
        /// interface of this control.
        /// </summary>
        [DispId(92)]
        public VallaRel.Web.UI.IHierarchicalDataSource AsIHierarchicalDataSource() 
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.IHierarchicalDataSource>(_HierarchicalDataSourceControl);
        }

        /// <summary>
        /// Returns the runtime type of the held control, which may be a derived data source such as
        /// XmlDataSource. object.GetType is not virtual, so this method hides it only for calls
        /// made through this class's type.
        /// </summary>
        [DispId(93)]
        public Type GetType()
        {
          return (Type)_HierarchicalDataSourceControl.GetType();
        }

        /// <summary>
        /// base.GetType() runs object.GetType on this instance, so it yields the runtime type of
        /// the wrapper itself. GetType above gives the held control's type instead.
        /// </summary>
        [DispId(94)]
        public Type GetWrappedType()
        {
          return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the held control reference, the same value the implicit conversion to the
        /// System.Web type gives.
        /// </summary>
        [DispId(95)]
        public object Unwrap()
        {
          return _HierarchicalDataSourceControl;
        }

        /// <summary>
        /// Takes the pointer from the raw control through ClrUtils, not from this wrapper.
        /// </summary>
        [DispId(96)]
        public IntPtr AsPointer()
        {
          return VallaRel.Common.ClrUtils.AsPointer(_HierarchicalDataSourceControl);
        }

        /// <summary>
        /// Gives the same result as the implicit ClrObject conversion for a non-null wrapper.
        /// </summary>
        [DispId(97)]
        public ClrObject AsClrObject()
        {
          return VallaRel.Common.ClrUtils.AsClrObject(_HierarchicalDataSourceControl);
        }

    }


}
