/*
 * Wraps a framework WebControlToolboxItem for callers that work through ClrObject handles and
 * dispatch IDs. One private item reference receives every property, event and method call:
 * wrapper-typed arguments such as designer hosts and dictionaries are unwrapped before the call,
 * and framework results are wrapped or cast back. Events are bridged two ways. Typed handlers get
 * an adapter that turns framework args into the event-args wrappers, while pointer and delegate
 * callbacks are registered with ClrEventCallbacks under the event's name string together with the
 * item. Implicit operators convert to and from the framework item and ClrObject, with null mapping
 * to null.
 */
#define CLR40 

#region

using System;
using System.Runtime.InteropServices;

using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;
using VallaRel.Drawing;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;

using ToolboxComponentsCreatedEventArgs = VallaRel.Drawing.Design.ToolboxComponentsCreatedEventArgs;
using ToolboxComponentsCreatedEventHandler = VallaRel.Drawing.Design.ToolboxComponentsCreatedEventHandler;
using ToolboxComponentsCreatingEventArgs = VallaRel.Drawing.Design.ToolboxComponentsCreatingEventArgs;
using ToolboxComponentsCreatingEventHandler = VallaRel.Drawing.Design.ToolboxComponentsCreatingEventHandler;
using ToolboxItem = VallaRel.Drawing.Design.ToolboxItem;

#endregion

namespace VallaRel.Web.UI.Design
{
  public class WebControlToolboxItem : IClrObject
  {
    #region Declarations

    /// <summary>
    /// Set only by constructors and also passed to ClrEventCallbacks as the event source, so add
    /// and remove calls on one wrapper address the same item.
    /// </summary>
    private System.Web.UI.Design.WebControlToolboxItem _WebControlToolboxItem;

    #endregion

    public WebControlToolboxItem(System.Web.UI.Design.WebControlToolboxItem webControlToolboxItem)
    {
      this._WebControlToolboxItem = webControlToolboxItem;
    } // WebControlToolboxItem

    /// <summary>
    /// Creates a framework item without a type, which Initialize can later fill in from one.
    /// </summary>
    public WebControlToolboxItem()
    {
      this._WebControlToolboxItem = new System.Web.UI.Design.WebControlToolboxItem();
    } // WebControlToolboxItem

    public WebControlToolboxItem(Type type)
    {
      this._WebControlToolboxItem = new System.Web.UI.Design.WebControlToolboxItem(type);
    } // WebControlToolboxItem

    /// <summary>
    /// Takes the general ToolboxItem wrapper but unwraps it as the web-control item type, so it
    /// suits only wrappers whose inner object is a WebControlToolboxItem.
    /// </summary>
    public WebControlToolboxItem(ToolboxItem toolboxitem) : this(ClrUtils.UnWrap<System.Web.UI.Design.WebControlToolboxItem>(toolboxitem)) { }

    public static implicit operator WebControlToolboxItem(System.Web.UI.Design.WebControlToolboxItem webControlToolboxItem)
    {
      return (ReferenceEquals(webControlToolboxItem, null) ? null : new WebControlToolboxItem(webControlToolboxItem));
    } // operator

    public static implicit operator System.Web.UI.Design.WebControlToolboxItem(WebControlToolboxItem webControlToolboxItem)
    {
      return (ReferenceEquals(webControlToolboxItem, null) ? null : webControlToolboxItem._WebControlToolboxItem);
    } // operator

    /// <summary>
    /// If the unwrapped value is not a WebControlToolboxItem, the cast throws InvalidCastException.
    /// </summary>
    public static implicit operator WebControlToolboxItem(ClrObject rObject)
    {
      return (rObject == null ? null : new WebControlToolboxItem((System.Web.UI.Design.WebControlToolboxItem)ClrUtils.UnwrapObject(rObject)));
    } // operator

    public static implicit operator ClrObject(WebControlToolboxItem webControlToolboxItem)
    {
      return (ReferenceEquals(webControlToolboxItem, null) ? null : ClrUtils.AsClrObject(webControlToolboxItem._WebControlToolboxItem));
    } // operator

    #region Properties

    [DispId(0)]
    public AssemblyName AssemblyName { get { return _WebControlToolboxItem.AssemblyName; } set { _WebControlToolboxItem.AssemblyName = value; } }
    /// <summary>
    /// Converts between the AssemblyNameArray wrapper and System.Reflection.AssemblyName[] with
    /// explicit casts in both directions.
    /// </summary>
    [DispId(1)]
    public AssemblyNameArray DependentAssemblies { get { return (AssemblyNameArray)_WebControlToolboxItem.DependentAssemblies; } set { _WebControlToolboxItem.DependentAssemblies = (System.Reflection.AssemblyName[])value; } }
    [DispId(2)]
    public Bitmap Bitmap { get { return _WebControlToolboxItem.Bitmap; } set { _WebControlToolboxItem.Bitmap = value; } }
    [DispId(3)]
    public string Company { get { return _WebControlToolboxItem.Company; } set { _WebControlToolboxItem.Company = value; } }
    [DispId(4)]
    public string ComponentType { get { return _WebControlToolboxItem.ComponentType; }  }
    [DispId(5)]
    public string Description { get { return _WebControlToolboxItem.Description; } set { _WebControlToolboxItem.Description = value; } }
    [DispId(6)]
    public string DisplayName { get { return _WebControlToolboxItem.DisplayName; } set { _WebControlToolboxItem.DisplayName = value; } }
    /// <summary>
    /// Filter is wrapped on read and unwrapped on write, so the framework item is handed the
    /// framework collection rather than the wrapper.
    /// </summary>
    [DispId(7)]
    public ICollection Filter { get { return ClrUtils.Wrap<ICollection>(_WebControlToolboxItem.Filter); } set { _WebControlToolboxItem.Filter = ClrUtils.UnWrap<System.Collections.ICollection>(value); } }
    [DispId(8)]
    public bool IsTransient { get { return _WebControlToolboxItem.IsTransient; } set { _WebControlToolboxItem.IsTransient = value; } }
    /// <summary>
    /// Read-only here; within this wrapper only Lock below changes it.
    /// </summary>
    [DispId(9)]
    public bool Locked { get { return _WebControlToolboxItem.Locked; }  }
    [DispId(10)]
    public IDictionary Properties { get { return ClrUtils.Wrap<IDictionary>(_WebControlToolboxItem.Properties); }  }
    [DispId(11)]
    public string TypeName { get { return _WebControlToolboxItem.TypeName; } set { _WebControlToolboxItem.TypeName = value; } }
    [DispId(12)]
    public string Version { get { return _WebControlToolboxItem.Version; }  }
  #endregion

    #region Event Handlers
    /// <summary>
    /// A null handler is ignored. Otherwise the adapter lambda converts each framework args object
    /// through the wrapper args' implicit operator, and the delegate that KeepHandler returns,
    /// keyed by the event name, this item and the caller's handler, is what gets subscribed.
    /// </summary>
    [DispId(13)]
    public void Add_ComponentsCreated(ToolboxComponentsCreatedEventHandler Event)
    {
      if (Event != null)
        _WebControlToolboxItem.ComponentsCreated += ClrEventCallbacks.Instance.KeepHandler<System.Drawing.Design.ToolboxComponentsCreatedEventHandler>("ComponentsCreated", _WebControlToolboxItem, Event, (sender, e) => Event(sender, (ToolboxComponentsCreatedEventArgs)e));
    } // Event
    /// <summary>
    /// -= detaches only a delegate equal to one already in the event's list, and the freshly built
    /// lambda here never equals an earlier closure, so removal depends on TakeHandler returning the
    /// delegate kept for the same name, item and handler.
    /// </summary>
    [DispId(14)]
    public void Remove_ComponentsCreated(ToolboxComponentsCreatedEventHandler Event)
    {
      if (Event != null)
        _WebControlToolboxItem.ComponentsCreated -= ClrEventCallbacks.Instance.TakeHandler<System.Drawing.Design.ToolboxComponentsCreatedEventHandler>("ComponentsCreated", _WebControlToolboxItem, Event, (sender, e) => Event(sender, (ToolboxComponentsCreatedEventArgs)e));
    } // Event
    /// <summary>
    /// Registers a raw function pointer with its owning object under the name ComponentsCreated,
    /// and unlike the typed overload it does no null check; the matching Remove call must use the
    /// same name string.
    /// </summary>
    [DispId(15)]
    public void Add_ComponentsCreated(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ComponentsCreated", _WebControlToolboxItem, DelphiObject, FunctionPointer);
    } // Event
    [DispId(16)]
    public void Remove_ComponentsCreated(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ComponentsCreated", _WebControlToolboxItem, FunctionPointer);
    } // Event
    /// <summary>
    /// Does the same registration as the pointer overload but with a managed delegate, so
    /// Remove_ComponentsCreated(Delegate) must receive this same delegate to unregister it.
    /// </summary>
    [DispId(17)]
    public void Add_ComponentsCreated(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ComponentsCreated", _WebControlToolboxItem, DelphiObject, ADelegate);
    } // Event
    [DispId(18)]
    public void Remove_ComponentsCreated(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ComponentsCreated", _WebControlToolboxItem, ADelegate);
    } // Event
    /// <summary>
    /// Mirrors Add_ComponentsCreated for the ComponentsCreating event, adapting framework args to
    /// ToolboxComponentsCreatingEventArgs wrappers.
    /// </summary>
    [DispId(19)]
    public void Add_ComponentsCreating(ToolboxComponentsCreatingEventHandler Event)
    {
      if (Event != null)
        _WebControlToolboxItem.ComponentsCreating += ClrEventCallbacks.Instance.KeepHandler<System.Drawing.Design.ToolboxComponentsCreatingEventHandler>("ComponentsCreating", _WebControlToolboxItem, Event, (sender, e) => Event(sender, (ToolboxComponentsCreatingEventArgs)e));
    } // Event
    /// <summary>
    /// Passes the same event name, item and handler as the Add call so that TakeHandler can find
    /// the kept delegate.
    /// </summary>
    [DispId(20)]
    public void Remove_ComponentsCreating(ToolboxComponentsCreatingEventHandler Event)
    {
      if (Event != null)
        _WebControlToolboxItem.ComponentsCreating -= ClrEventCallbacks.Instance.TakeHandler<System.Drawing.Design.ToolboxComponentsCreatingEventHandler>("ComponentsCreating", _WebControlToolboxItem, Event, (sender, e) => Event(sender, (ToolboxComponentsCreatingEventArgs)e));
    } // Event
    /// <summary>
    /// Pointer callbacks for ComponentsCreating are keyed by this name string, separately from
    /// those for ComponentsCreated.
    /// </summary>
    [DispId(21)]
    public void Add_ComponentsCreating(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ComponentsCreating", _WebControlToolboxItem, DelphiObject, FunctionPointer);
    } // Event
    [DispId(22)]
    public void Remove_ComponentsCreating(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ComponentsCreating", _WebControlToolboxItem, FunctionPointer);
    } // Event
    [DispId(23)]
    public void Add_ComponentsCreating(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ComponentsCreating", _WebControlToolboxItem, DelphiObject, ADelegate);
    } // Event
    [DispId(24)]
    public void Remove_ComponentsCreating(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ComponentsCreating", _WebControlToolboxItem, ADelegate);
    } // Event
    #endregion

    #region Methods and Functions
    [DispId(25)]
    public object GetToolAttributeValue(IDesignerHost host, Type attributeType)
    {
      return _WebControlToolboxItem.GetToolAttributeValue(ClrUtils.UnWrap<System.ComponentModel.Design.IDesignerHost>(host), attributeType);
    } // GetToolAttributeValue
    /// <summary>
    /// Makes the same call as GetToolAttributeValue but returns the result as a ClrObject; the
    /// trailing underscore is needed because C# overloads cannot differ only in return type.
    /// </summary>
    [DispId(26)]
    public ClrObject GetToolAttributeValue_(IDesignerHost host, Type attributeType)
    {
      return ClrUtils.AsClrObject(_WebControlToolboxItem.GetToolAttributeValue(ClrUtils.UnWrap<System.ComponentModel.Design.IDesignerHost>(host), attributeType));
    } // GetToolAttributeValue_
    [DispId(27)]
    public string GetToolHtml(IDesignerHost host)
    {
      return _WebControlToolboxItem.GetToolHtml(ClrUtils.UnWrap<System.ComponentModel.Design.IDesignerHost>(host));
    } // GetToolHtml
    [DispId(28)]
    public Type GetToolType(IDesignerHost host)
    {
      return _WebControlToolboxItem.GetToolType(ClrUtils.UnWrap<System.ComponentModel.Design.IDesignerHost>(host));
    } // GetToolType
    [DispId(29)]
    public void Initialize(Type type)
    {
      _WebControlToolboxItem.Initialize(type);
    } // Initialize
    /// <summary>
    /// The framework array result becomes IComponentArray through an explicit cast, and the
    /// overloads differ only in whether a host and default values are unwrapped and passed along.
    /// </summary>
    [DispId(30)]
    public IComponentArray CreateComponents()
    {
      return (IComponentArray)_WebControlToolboxItem.CreateComponents();
    } // CreateComponents
    [DispId(31)]
    public IComponentArray CreateComponents(IDesignerHost host)
    {
      return (IComponentArray)_WebControlToolboxItem.CreateComponents(ClrUtils.UnWrap<System.ComponentModel.Design.IDesignerHost>(host));
    } // CreateComponents
    /// <summary>
    /// defaultValues is unwrapped, so the framework item receives the framework dictionary rather
    /// than the wrapper.
    /// </summary>
    [DispId(32)]
    public IComponentArray CreateComponents(IDesignerHost host, IDictionary defaultValues)
    {
      return (IComponentArray)_WebControlToolboxItem.CreateComponents(ClrUtils.UnWrap<System.ComponentModel.Design.IDesignerHost>(host), ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
    } // CreateComponents
    [DispId(33)]
    public override bool Equals(object obj)
    {
      return _WebControlToolboxItem.Equals(ClrUtils.UnwrapObject(obj));
    } // Equals
    [DispId(34)]
    public bool Equals(ClrObject obj)
    {
      return _WebControlToolboxItem.Equals(ClrUtils.UnwrapObject(obj));
    } // Equals
    [DispId(35)]
    public override int GetHashCode()
    {
      return _WebControlToolboxItem.GetHashCode();
    } // GetHashCode
    /// <summary>
    /// Unlike object.GetType, this takes a host and forwards to the framework item's
    /// GetType(IDesignerHost), which resolves the tool's type.
    /// </summary>
    [DispId(36)]
    public Type GetType(IDesignerHost host)
    {
      return _WebControlToolboxItem.GetType(ClrUtils.UnWrap<System.ComponentModel.Design.IDesignerHost>(host));
    } // GetType
    /// <summary>
    /// After this call Locked reads true, and the property setters forwarded above then fail on the
    /// framework item.
    /// </summary>
    [DispId(37)]
    public void Lock()
    {
      _WebControlToolboxItem.Lock();
    } // Lock
    [DispId(38)]
    public override string ToString()
    {
      return _WebControlToolboxItem.ToString();
    } // ToString
    /// <summary>
    /// Wraps the same item as the general ToolboxItem wrapper, the reverse of the ToolboxItem
    /// constructor.
    /// </summary>
    [DispId(39)]
    public ToolboxItem AsToolboxItem()
    {
      return ClrUtils.Wrap<ToolboxItem>(_WebControlToolboxItem);
    } // AsToolboxItem
    [DispId(40)]
    public ISerializable AsISerializable()
    {
      return ClrUtils.Wrap<ISerializable>(_WebControlToolboxItem);
    } // AsISerializable
    /// <summary>
    /// Hides object.GetType to report the framework item's type, while GetWrappedType below returns
    /// the wrapper class instead.
    /// </summary>
    [DispId(41)]
    public new Type GetType()
    {
      return _WebControlToolboxItem.GetType();
    } // GetType
    [DispId(42)]
    public Type GetWrappedType()
    {
      return base.GetType();
    } // GetWrappedType
    [DispId(43)]
    public object Unwrap()
    {
      return _WebControlToolboxItem;
    } // Unwrap
    [DispId(44)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_WebControlToolboxItem);
    } // AsPointer
    [DispId(45)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_WebControlToolboxItem);
    } // AsClrObject
    #endregion
  } // WebControlToolboxItem
} // VallaRel.Web.UI.Design
