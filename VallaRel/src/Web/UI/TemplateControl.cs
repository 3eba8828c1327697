/*
 * Wraps one ASP.NET TemplateControl so that callers working with ClrObject values, raw function
 * pointers or dispatch ids can read and set its properties, subscribe to its events and call its
 * methods. Every member forwards to a single private control instance. Arguments and results cross
 * the boundary through VallaRel.Common.ClrUtils: Wrap, UnWrap, UnwrapObject, AsClrObject and
 * AsPointer convert them in each direction. Each of the control's eight events gets six methods.
 * Adding and removing go through the shared ClrEventCallbacks.Instance registry, keyed by the
 * event name and the wrapped control.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Web.UI;

namespace VallaRel.Web.UI
{	
	/// <summary>
	/// Instances come from the two constructors or from the implicit operators below, which map
	/// null to null in both directions.
	/// </summary>
	public class TemplateControl : IClrObject
	{
		/// <summary>
		/// The only state in the wrapper; it is set once by the constructor and every member
		/// dereferences it. The constructor does not check for null, so a wrapper built around null
		/// throws NullReferenceException on its first member access.
		/// </summary>
		private System.Web.UI.TemplateControl _TemplateControl = null;

		public TemplateControl(System.Web.UI.TemplateControl templateControl){
			_TemplateControl = templateControl;
		}

		/// <summary>
		/// Lets a Control value be wrapped by first unwrapping it to the underlying
		/// System.Web.UI.TemplateControl and then chaining to the main constructor.
		/// </summary>
		public TemplateControl(Control control) : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.TemplateControl>(control)) { } 

		/// <summary>
		/// Wraps a raw control, but maps null to null so that a null control never becomes a
		/// wrapper whose members would all throw.
		/// </summary>
		public static implicit operator TemplateControl(System.Web.UI.TemplateControl templateControl){ 
			if(templateControl != null) 
				return new TemplateControl(templateControl); 
			return null; 
		}

		/// <summary>
		/// Hands back the very instance that was wrapped, not a copy; a null wrapper gives null.
		/// </summary>
		public static implicit operator System.Web.UI.TemplateControl(TemplateControl templateControl){
			return templateControl == null ? null : templateControl._TemplateControl;
		}

		/// <summary>
		/// The result of UnwrapObject goes through an explicit cast, so a non-null ClrObject
		/// holding anything other than a TemplateControl throws InvalidCastException here.
		/// </summary>
		public static implicit operator TemplateControl(ClrObject rObject){ 
			return rObject == null ? null : new TemplateControl((System.Web.UI.TemplateControl)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); 
		}

		/// <summary>
		/// Conversion in the other direction goes through AsClrObject on the wrapped control, not
		/// on the wrapper itself.
		/// </summary>
		public static implicit operator ClrObject(TemplateControl templateControl){
			return templateControl == null ? null : VallaRel.Common.ClrUtils.AsClrObject(templateControl._TemplateControl);
		}


    /// <summary>
    /// Each member has a fixed DispId, because late-bound callers can bind by number rather than by
    /// name; renumbering or reusing an id would send existing calls to a different member.
    /// </summary>
    [DispId(0)]
		public bool EnableTheming {
			get { return _TemplateControl.EnableTheming; } 
			set { _TemplateControl.EnableTheming = value; } 
		}

    [DispId(1)]
		public string AppRelativeVirtualPath {
			get { return _TemplateControl.AppRelativeVirtualPath; } 
			set { _TemplateControl.AppRelativeVirtualPath = value; } 
		}

    [DispId(2)]
		public System.Web.UI.ClientIDMode ClientIDMode {
			get { return _TemplateControl.ClientIDMode; } 
			set { _TemplateControl.ClientIDMode = value; } 
		}

    /// <summary>
    /// Read-only here, because ClientID is only computed by the control from its ID, ClientIDMode
    /// and naming containers.
    /// </summary>
    [DispId(3)]
		public string ClientID {
			get { return _TemplateControl.ClientID; } 
		}

    [DispId(4)]
		public string ID {
			get { return _TemplateControl.ID; } 
			set { _TemplateControl.ID = value; } 
		}

    [DispId(5)]
		public string SkinID {
			get { return _TemplateControl.SkinID; } 
			set { _TemplateControl.SkinID = value; } 
		}

    [DispId(6)]
		public bool EnableViewState {
			get { return _TemplateControl.EnableViewState; } 
			set { _TemplateControl.EnableViewState = value; } 
		}

    [DispId(7)]
		public System.Web.UI.ViewStateMode ViewStateMode {
			get { return _TemplateControl.ViewStateMode; } 
			set { _TemplateControl.ViewStateMode = value; } 
		}

    /// <summary>
    /// Read-only: the naming container is found by walking up the parent chain, so it cannot be
    /// assigned through the wrapper.
    /// </summary>
    [DispId(8)]
		public Control NamingContainer {
			get { return _TemplateControl.NamingContainer; } 
		}

    [DispId(9)]
		public Control BindingContainer {
			get { return _TemplateControl.BindingContainer; } 
		}

    [DispId(10)]
		public Control DataItemContainer {
			get { return _TemplateControl.DataItemContainer; } 
		}

    [DispId(11)]
		public Control DataKeysContainer {
			get { return _TemplateControl.DataKeysContainer; } 
		}

    [DispId(12)]
		public Page Page {
			get { return _TemplateControl.Page; } 
			set { _TemplateControl.Page = value; } 
		}

    [DispId(13)]
		public Version RenderingCompatibility {
			get { return _TemplateControl.RenderingCompatibility; } 
			set { _TemplateControl.RenderingCompatibility = value; } 
		}

    /// <summary>
    /// The trailing underscore is needed because a C# member cannot have the same name as its
    /// enclosing type. The getter converts the raw control through the operator above, so null
    /// stays null, and the setter converts the wrapper back the same way.
    /// </summary>
    [DispId(14)]
		public TemplateControl TemplateControl_ {
			get { return _TemplateControl.TemplateControl; } 
			set { _TemplateControl.TemplateControl = value; } 
		}

    [DispId(15)]
		public Control Parent {
			get { return _TemplateControl.Parent; } 
		}

    [DispId(16)]
		public string TemplateSourceDirectory {
			get { return _TemplateControl.TemplateSourceDirectory; } 
		}

    [DispId(17)]
		public string AppRelativeTemplateSourceDirectory {
			get { return _TemplateControl.AppRelativeTemplateSourceDirectory; } 
			set { _TemplateControl.AppRelativeTemplateSourceDirectory = value; } 
		}

    /// <summary>
    /// The Site is wrapped on the way out and unwrapped on the way in. A value read here and
    /// assigned back therefore reaches the control as the original System.ComponentModel.ISite.
    /// </summary>
    [DispId(18)]
		public VallaRel.ComponentModel.ISite Site {
			get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_TemplateControl.Site); } 
			set { _TemplateControl.Site = VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value); } 
		}

    [DispId(19)]
		public bool Visible {
			get { return _TemplateControl.Visible; } 
			set { _TemplateControl.Visible = value; } 
		}

    [DispId(20)]
		public string UniqueID {
			get { return _TemplateControl.UniqueID; } 
		}

    [DispId(21)]
		public ControlCollection Controls {
			// Returns the control's live child collection, so changes made through it alter the
			// wrapped control's children directly.
			get { return _TemplateControl.Controls; } 
		}

    [DispId(22)]
		public System.Web.UI.ValidateRequestMode ValidateRequestMode {
			get { return _TemplateControl.ValidateRequestMode; } 
			set { _TemplateControl.ValidateRequestMode = value; } 
		}

    /// <summary>
    /// First of six methods per event. This form takes a managed EventHandler; the next two take
    /// either a raw function pointer or a Delegate together with an object pointer, and each has
    /// its own Remove counterpart.
    /// </summary>
    [DispId(23)]
    public void Add_CommitTransaction(EventHandler Event)
    {
        // A null handler is ignored rather than subscribed. Otherwise KeepHandler registers Event
        // under the name and target, and the lambda it returns forwards sender and e to Event when
        // the event fires.
        if(Event != null)
        _TemplateControl.CommitTransaction += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CommitTransaction", _TemplateControl, Event, (sender, e) => { Event(sender, e); });
    }
    
    [DispId(24)]
    public void Remove_CommitTransaction(EventHandler Event)
    {
        // A new lambda never equals the one attached earlier, so removing the earlier subscription
        // depends on what TakeHandler returns for this name, target and Event; the lambda argument
        // alone would not match.
        if (Event != null)
        _TemplateControl.CommitTransaction -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CommitTransaction", _TemplateControl, Event, (sender, e) => { Event(sender, e); });
    }
    
    /// <summary>
    /// No subscription is made here on the control's own event. The registry receives the event
    /// name, the wrapped control, the object pointer and the function pointer, and any attaching
    /// happens inside RegisterEventCallBack.
    /// </summary>
    [DispId(25)]
    public void Add_CommitTransaction(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("CommitTransaction", _TemplateControl, DelphiObject, FunctionPointer);
    }
    
    /// <summary>
    /// Removal is keyed by the function pointer alone, with no object pointer, so the same pointer
    /// must be passed here as was given when adding.
    /// </summary>
    [DispId(26)]
    public void Remove_CommitTransaction(IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("CommitTransaction", _TemplateControl, FunctionPointer);
    }
    
    /// <summary>
    /// Same registration as the pointer form, but the callback arrives as a Delegate; it is removed
    /// again by passing the same Delegate to the remover below.
    /// </summary>
    [DispId(27)]
    public void Add_CommitTransaction(IntPtr DelphiObject, Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("CommitTransaction", _TemplateControl, DelphiObject, ADelegate);
    }
    
    [DispId(28)]
    public void Remove_CommitTransaction(Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("CommitTransaction", _TemplateControl, ADelegate);
    }
    
    /// <summary>
    /// The AbortTransaction methods repeat the CommitTransaction pattern; only the event and its
    /// name string differ, and the two must stay matched in every add and remove call.
    /// </summary>
    [DispId(29)]
    public void Add_AbortTransaction(EventHandler Event)
    {
        if(Event != null)
        _TemplateControl.AbortTransaction += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AbortTransaction", _TemplateControl, Event, (sender, e) => { Event(sender, e); });
    }
    
    [DispId(30)]
    public void Remove_AbortTransaction(EventHandler Event)
    {
        if (Event != null)
        _TemplateControl.AbortTransaction -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AbortTransaction", _TemplateControl, Event, (sender, e) => { Event(sender, e); });
    }
    
    [DispId(31)]
    public void Add_AbortTransaction(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("AbortTransaction", _TemplateControl, DelphiObject, FunctionPointer);
    }
    
    [DispId(32)]
    public void Remove_AbortTransaction(IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("AbortTransaction", _TemplateControl, FunctionPointer);
    }
    
    [DispId(33)]
    public void Add_AbortTransaction(IntPtr DelphiObject, Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("AbortTransaction", _TemplateControl, DelphiObject, ADelegate);
    }
    
    [DispId(34)]
    public void Remove_AbortTransaction(Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("AbortTransaction", _TemplateControl, ADelegate);
    }
    
    /// <summary>
    /// The Error event follows the same six-method pattern. The string "Error" is the registry key,
    /// so the add and remove calls have to use identical text.
    /// </summary>
    [DispId(35)]
    public void Add_Error(EventHandler Event)
    {
        if(Event != null)
        _TemplateControl.Error += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Error", _TemplateControl, Event, (sender, e) => { Event(sender, e); });
    }
    
    [DispId(36)]
    public void Remove_Error(EventHandler Event)
    {
        if (Event != null)
        _TemplateControl.Error -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Error", _TemplateControl, Event, (sender, e) => { Event(sender, e); });
    }
    
    [DispId(37)]
    public void Add_Error(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("Error", _TemplateControl, DelphiObject, FunctionPointer);
    }
    
    [DispId(38)]
    public void Remove_Error(IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("Error", _TemplateControl, FunctionPointer);
    }
    
    [DispId(39)]
    public void Add_Error(IntPtr DelphiObject, Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("Error", _TemplateControl, DelphiObject, ADelegate);
    }
    
    [DispId(40)]
    public void Remove_Error(Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("Error", _TemplateControl, ADelegate);
    }
    
    /// <summary>
    /// Disposed follows the same pattern. Handlers stay registered for the wrapped control until a
    /// matching Remove call is made.
    /// </summary>
    [DispId(41)]
    public void Add_Disposed(EventHandler Event)
    {
        if(Event != null)
        _TemplateControl.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _TemplateControl, Event, (sender, e) => { Event(sender, e); });
    }
    
    [DispId(42)]
    public void Remove_Disposed(EventHandler Event)
    {
        if (Event != null)
        _TemplateControl.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _TemplateControl, Event, (sender, e) => { Event(sender, e); });
    }
    
    [DispId(43)]
    public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _TemplateControl, DelphiObject, FunctionPointer);
    }
    
    [DispId(44)]
    public void Remove_Disposed(IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _TemplateControl, FunctionPointer);
    }
    
    [DispId(45)]
    public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _TemplateControl, DelphiObject, ADelegate);
    }
    
    [DispId(46)]
    public void Remove_Disposed(Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _TemplateControl, ADelegate);
    }
    
    /// <summary>
    /// The DataBinding, Init, Load, PreRender and Unload methods below are built the same way as
    /// those above, each keyed by its own event name.
    /// </summary>
    [DispId(47)]
    public void Add_DataBinding(EventHandler Event)
    {
        if(Event != null)
        _TemplateControl.DataBinding += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DataBinding", _TemplateControl, Event, (sender, e) => { Event(sender, e); });
    }
    
    [DispId(48)]
    public void Remove_DataBinding(EventHandler Event)
    {
        if (Event != null)
        _TemplateControl.DataBinding -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DataBinding", _TemplateControl, Event, (sender, e) => { Event(sender, e); });
    }
    
    [DispId(49)]
    public void Add_DataBinding(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("DataBinding", _TemplateControl, DelphiObject, FunctionPointer);
    }
    
    [DispId(50)]
    public void Remove_DataBinding(IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBinding", _TemplateControl, FunctionPointer);
    }
    
    [DispId(51)]
    public void Add_DataBinding(IntPtr DelphiObject, Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("DataBinding", _TemplateControl, DelphiObject, ADelegate);
    }
    
    [DispId(52)]
    public void Remove_DataBinding(Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBinding", _TemplateControl, ADelegate);
    }
    
    /// <summary>
    /// Init handlers only fire if they are added before the control goes through its init stage.
    /// Subscribing afterwards gives no callback for that stage.
    /// </summary>
    [DispId(53)]
    public void Add_Init(EventHandler Event)
    {
        if(Event != null)
        _TemplateControl.Init += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Init", _TemplateControl, Event, (sender, e) => { Event(sender, e); });
    }
    
    [DispId(54)]
    public void Remove_Init(EventHandler Event)
    {
        if (Event != null)
        _TemplateControl.Init -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Init", _TemplateControl, Event, (sender, e) => { Event(sender, e); });
    }
    
    [DispId(55)]
    public void Add_Init(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("Init", _TemplateControl, DelphiObject, FunctionPointer);
    }
    
    [DispId(56)]
    public void Remove_Init(IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("Init", _TemplateControl, FunctionPointer);
    }
    
    [DispId(57)]
    public void Add_Init(IntPtr DelphiObject, Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("Init", _TemplateControl, DelphiObject, ADelegate);
    }
    
    [DispId(58)]
    public void Remove_Init(Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("Init", _TemplateControl, ADelegate);
    }
    
    [DispId(59)]
    public void Add_Load(EventHandler Event)
    {
        if(Event != null)
        _TemplateControl.Load += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Load", _TemplateControl, Event, (sender, e) => { Event(sender, e); });
    }
    
    [DispId(60)]
    public void Remove_Load(EventHandler Event)
    {
        if (Event != null)
        _TemplateControl.Load -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Load", _TemplateControl, Event, (sender, e) => { Event(sender, e); });
    }
    
    [DispId(61)]
    public void Add_Load(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _TemplateControl, DelphiObject, FunctionPointer);
    }
    
    [DispId(62)]
    public void Remove_Load(IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _TemplateControl, FunctionPointer);
    }
    
    [DispId(63)]
    public void Add_Load(IntPtr DelphiObject, Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _TemplateControl, DelphiObject, ADelegate);
    }
    
    [DispId(64)]
    public void Remove_Load(Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _TemplateControl, ADelegate);
    }
    
    [DispId(65)]
    public void Add_PreRender(EventHandler Event)
    {
        if(Event != null)
        _TemplateControl.PreRender += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PreRender", _TemplateControl, Event, (sender, e) => { Event(sender, e); });
    }
    
    [DispId(66)]
    public void Remove_PreRender(EventHandler Event)
    {
        if (Event != null)
        _TemplateControl.PreRender -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PreRender", _TemplateControl, Event, (sender, e) => { Event(sender, e); });
    }
    
    [DispId(67)]
    public void Add_PreRender(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("PreRender", _TemplateControl, DelphiObject, FunctionPointer);
    }
    
    [DispId(68)]
    public void Remove_PreRender(IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreRender", _TemplateControl, FunctionPointer);
    }
    
    [DispId(69)]
    public void Add_PreRender(IntPtr DelphiObject, Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("PreRender", _TemplateControl, DelphiObject, ADelegate);
    }
    
    [DispId(70)]
    public void Remove_PreRender(Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreRender", _TemplateControl, ADelegate);
    }
    
    /// <summary>
    /// Unload is the last of the events handled this way; every event's set runs from dispid 23 to
    /// 76 in blocks of six.
    /// </summary>
    [DispId(71)]
    public void Add_Unload(EventHandler Event)
    {
        if(Event != null)
        _TemplateControl.Unload += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Unload", _TemplateControl, Event, (sender, e) => { Event(sender, e); });
    }
    
    [DispId(72)]
    public void Remove_Unload(EventHandler Event)
    {
        if (Event != null)
        _TemplateControl.Unload -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Unload", _TemplateControl, Event, (sender, e) => { Event(sender, e); });
    }
    
    [DispId(73)]
    public void Add_Unload(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("Unload", _TemplateControl, DelphiObject, FunctionPointer);
    }
    
    [DispId(74)]
    public void Remove_Unload(IntPtr FunctionPointer)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unload", _TemplateControl, FunctionPointer);
    }
    
    [DispId(75)]
    public void Add_Unload(IntPtr DelphiObject, Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.RegisterEventCallBack("Unload", _TemplateControl, DelphiObject, ADelegate);
    }
    
    [DispId(76)]
    public void Remove_Unload(Delegate ADelegate)
    {
        ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unload", _TemplateControl, ADelegate);
    }

    /// <summary>
    /// Returns the resource exactly as the control gives it back. The overload below returns the
    /// same value wrapped as a ClrObject.
    /// </summary>
    [DispId(77)]
    public object ReadStringResource()
    {
       return _TemplateControl.ReadStringResource();
    }

    /// <summary>
    /// The underscore suffix separates this method from the one above, because C# cannot overload
    /// methods that differ only in their return type.
    /// </summary>
    [DispId(78)]
    public ClrObject ReadStringResource_()
    {
       return VallaRel.Common.ClrUtils.AsClrObject(_TemplateControl.ReadStringResource());
    }

    [DispId(79)]
    public bool TestDeviceFilter(string filterName)
    {
       return _TemplateControl.TestDeviceFilter(filterName);
    }

    [DispId(80)]
    public Control LoadControl(string virtualPath)
    {
       return _TemplateControl.LoadControl(virtualPath);
    }

    /// <summary>
    /// The parameters array is handed straight to the control's LoadControl, which uses it to
    /// choose and call a constructor of type t.
    /// </summary>
    [DispId(81)]
    public Control LoadControl(Type t, ObjectArray parameters)
    {
       return _TemplateControl.LoadControl(t,parameters);
    }

    /// <summary>
    /// The template from the control is wrapped as an ITemplate before it is returned, rather than
    /// being passed back raw.
    /// </summary>
    [DispId(82)]
    public ITemplate LoadTemplate(string virtualPath)
    {
       return VallaRel.Common.ClrUtils.Wrap<ITemplate>(_TemplateControl.LoadTemplate(virtualPath));
    }

    /// <summary>
    /// The content is parsed into a control but not added to the page; the caller must add the
    /// result to a Controls collection.
    /// </summary>
    [DispId(83)]
    public Control ParseControl(string content)
    {
       return _TemplateControl.ParseControl(content);
    }

    [DispId(84)]
    public Control ParseControl(string content, bool ignoreParserFilter)
    {
       return _TemplateControl.ParseControl(content,ignoreParserFilter);
    }

    /// <summary>
    /// The object and ClrObject overloads both pass every argument through UnwrapObject, so the
    /// control gets the unwrapped values whichever form the caller holds.
    /// </summary>
    [DispId(85)]
    public void SetTraceData(object traceDataKey, object traceDataValue)
    {
       _TemplateControl.SetTraceData(VallaRel.Common.ClrUtils.UnwrapObject(traceDataKey),VallaRel.Common.ClrUtils.UnwrapObject(traceDataValue));
    }

    [DispId(86)]
    public void SetTraceData(ClrObject traceDataKey, ClrObject traceDataValue)
    {
       _TemplateControl.SetTraceData(VallaRel.Common.ClrUtils.UnwrapObject(traceDataKey),VallaRel.Common.ClrUtils.UnwrapObject(traceDataValue));
    }

    /// <summary>
    /// The three-argument form does the same unwrapping for the traced object as for the key and
    /// the value.
    /// </summary>
    [DispId(87)]
    public void SetTraceData(object tracedObject, object traceDataKey, object traceDataValue)
    {
       _TemplateControl.SetTraceData(VallaRel.Common.ClrUtils.UnwrapObject(tracedObject),VallaRel.Common.ClrUtils.UnwrapObject(traceDataKey),VallaRel.Common.ClrUtils.UnwrapObject(traceDataValue));
    }

    [DispId(88)]
    public void SetTraceData(ClrObject tracedObject, ClrObject traceDataKey, ClrObject traceDataValue)
    {
       _TemplateControl.SetTraceData(VallaRel.Common.ClrUtils.UnwrapObject(tracedObject),VallaRel.Common.ClrUtils.UnwrapObject(traceDataKey),VallaRel.Common.ClrUtils.UnwrapObject(traceDataValue));
    }

    [DispId(89)]
    public void ApplyStyleSheetSkin(Page page)
    {
       _TemplateControl.ApplyStyleSheetSkin(page);
    }

    [DispId(90)]
    public void DataBind()
    {
       _TemplateControl.DataBind();
    }

    [DispId(91)]
    public void Focus()
    {
       _TemplateControl.Focus();
    }

    [DispId(92)]
    public void RenderControl(HtmlTextWriter writer)
    {
       _TemplateControl.RenderControl(writer);
    }

    /// <summary>
    /// Disposes the wrapped control itself, not only the wrapper. The wrapper object is still
    /// usable as a reference, but its control is now disposed.
    /// </summary>
    [DispId(93)]
    public void Dispose()
    {
       _TemplateControl.Dispose();
    }

    [DispId(94)]
    public string ResolveUrl(string relativeUrl)
    {
       return _TemplateControl.ResolveUrl(relativeUrl);
    }

    [DispId(95)]
    public string ResolveClientUrl(string relativeUrl)
    {
       return _TemplateControl.ResolveClientUrl(relativeUrl);
    }

    /// <summary>
    /// The search happens inside the control's naming container, so an ID that belongs to a nested
    /// naming container is not found by a plain ID.
    /// </summary>
    [DispId(96)]
    public Control FindControl(string id)
    {
       return _TemplateControl.FindControl(id);
    }

    [DispId(97)]
    public bool HasControls()
    {
       return _TemplateControl.HasControls();
    }

    /// <summary>
    /// The lambda turns renderMethod into the delegate type the control expects, capturing it for
    /// each later render. A null renderMethod is not refused here; it fails only when the lambda
    /// runs.
    /// </summary>
    [DispId(98)]
    public void SetRenderMethodDelegate(RenderMethod renderMethod)
    {
       _TemplateControl.SetRenderMethodDelegate((output, container) => { renderMethod(output, container); });
    }

    /// <summary>
    /// The object and ClrObject overloads both unwrap routeParameters first, so an anonymous object
    /// or a dictionary inside a ClrObject reaches the routing call in its raw form.
    /// </summary>
    [DispId(99)]
    public string GetRouteUrl(object routeParameters)
    {
       return _TemplateControl.GetRouteUrl(VallaRel.Common.ClrUtils.UnwrapObject(routeParameters));
    }

    [DispId(100)]
    public string GetRouteUrl(ClrObject routeParameters)
    {
       return _TemplateControl.GetRouteUrl(VallaRel.Common.ClrUtils.UnwrapObject(routeParameters));
    }

    [DispId(101)]
    public string GetRouteUrl(string routeName, object routeParameters)
    {
       return _TemplateControl.GetRouteUrl(routeName,VallaRel.Common.ClrUtils.UnwrapObject(routeParameters));
    }

    [DispId(102)]
    public string GetRouteUrl(string routeName, ClrObject routeParameters)
    {
       return _TemplateControl.GetRouteUrl(routeName,VallaRel.Common.ClrUtils.UnwrapObject(routeParameters));
    }

    /// <summary>
    /// The RouteValueDictionary overloads pass the dictionary on without going through
    /// UnwrapObject.
    /// </summary>
    [DispId(103)]
    public string GetRouteUrl(VallaRel.Web.Routing.RouteValueDictionary routeParameters)
    {
       return _TemplateControl.GetRouteUrl(routeParameters);
    }

    [DispId(104)]
    public string GetRouteUrl(string routeName, VallaRel.Web.Routing.RouteValueDictionary routeParameters)
    {
       return _TemplateControl.GetRouteUrl(routeName,routeParameters);
    }

    [DispId(105)]
    public string GetUniqueIDRelativeTo(Control control)
    {
       return _TemplateControl.GetUniqueIDRelativeTo(control);
    }


		/// <summary>
		/// Returns the wrapped control's text, so a wrapper prints the same as the control it
		/// holds.
		/// </summary>
		[DispId(106)]
		public override string ToString(){ 
			return _TemplateControl.ToString(); 
		}


    /// <summary>
    /// The argument is unwrapped before the comparison, so it is tested against the wrapped control
    /// and not against this wrapper object.
    /// </summary>
    [DispId(107)]
		public override bool Equals(object obj){ 
			return _TemplateControl.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); 
		}


    [DispId(108)]
		public bool Equals(ClrObject obj){ 
			return _TemplateControl.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); 
		}


    /// <summary>
    /// Hashing forwards to the control too, keeping hash codes in step with the forwarded Equals.
    /// Two wrappers around one control give the same hash code.
    /// </summary>
    [DispId(109)]
		public override int GetHashCode(){ 
			return _TemplateControl.GetHashCode(); 
		}

    /// <summary>
    /// This and the As methods below wrap the same control under other interface views through
    /// ClrUtils.Wrap&lt;T&gt;. No new control is created; each view wraps the one held in the
    /// field.
    /// </summary>
    [DispId(110)]
    public Control AsControl() 
	  {
       return VallaRel.Common.ClrUtils.Wrap<Control>(_TemplateControl);
    }

    [DispId(111)]
    public VallaRel.ComponentModel.IComponent AsIComponent() 
	  {
       return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_TemplateControl);
    }

    [DispId(112)]
    public IDisposable AsIDisposable() 
	  {
       return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_TemplateControl);
    }

    [DispId(113)]
    public IParserAccessor AsIParserAccessor() 
	  {
       return VallaRel.Common.ClrUtils.Wrap<IParserAccessor>(_TemplateControl);
    }

    [DispId(114)]
    public IUrlResolutionService AsIUrlResolutionService() 
	  {
       return VallaRel.Common.ClrUtils.Wrap<IUrlResolutionService>(_TemplateControl);
    }

    [DispId(115)]
    public IDataBindingsAccessor AsIDataBindingsAccessor() 
	  {
       return VallaRel.Common.ClrUtils.Wrap<IDataBindingsAccessor>(_TemplateControl);
    }

    [DispId(116)]
    public IControlBuilderAccessor AsIControlBuilderAccessor() 
	  {
       return VallaRel.Common.ClrUtils.Wrap<IControlBuilderAccessor>(_TemplateControl);
    }

    [DispId(117)]
    public IControlDesignerAccessor AsIControlDesignerAccessor() 
	  {
       return VallaRel.Common.ClrUtils.Wrap<IControlDesignerAccessor>(_TemplateControl);
    }

    [DispId(118)]
    public IExpressionsAccessor AsIExpressionsAccessor() 
	  {
       return VallaRel.Common.ClrUtils.Wrap<IExpressionsAccessor>(_TemplateControl);
    }

    [DispId(119)]
    public INamingContainer AsINamingContainer() 
	  {
       return VallaRel.Common.ClrUtils.Wrap<INamingContainer>(_TemplateControl);
    }

    [DispId(120)]
    public IFilterResolutionService AsIFilterResolutionService() 
	  {
       return VallaRel.Common.ClrUtils.Wrap<IFilterResolutionService>(_TemplateControl);
    }


		/// <summary>
		/// Because of new, this hides object.GetType only for calls made through a
		/// TemplateControl-typed reference. A call through an object reference still reports the
		/// wrapper's type.
		/// </summary>
		[DispId(121)]
		public new Type GetType() { 
			return _TemplateControl.GetType(); 
		}


    /// <summary>
    /// base.GetType() bypasses the hiding method above, so this returns the wrapper class's own
    /// runtime type rather than the wrapped control's type.
    /// </summary>
    [DispId(122)]
    public Type GetWrappedType() 
	  {
       return base.GetType();
    }


    /// <summary>
    /// Returns the field as it stands, with no wrapping; it is the inverse of the raw-control
    /// constructor.
    /// </summary>
    [DispId(123)]
    public object Unwrap() 
	  {
       return _TemplateControl;
    }


    /// <summary>
    /// The pointer comes from ClrUtils.AsPointer applied to the wrapped control, not to this
    /// wrapper.
    /// </summary>
    [DispId(124)]
    public IntPtr AsPointer() 
	  {
       return VallaRel.Common.ClrUtils.AsPointer(_TemplateControl);
    }


    /// <summary>
    /// Gives the same result as the implicit ClrObject operator, except that it cannot be called on
    /// a null reference.
    /// </summary>
    [DispId(125)]
    public ClrObject AsClrObject() 
	  {
       return VallaRel.Common.ClrUtils.AsClrObject(_TemplateControl);
    }
	}
}
