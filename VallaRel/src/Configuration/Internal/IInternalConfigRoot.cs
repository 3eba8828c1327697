/*
 * Wraps a framework configuration root, forwarding initialization, section and record lookups and
 * removal to the held root, and bridging its ConfigChanged and ConfigRemoved events. Each event
 * can be subscribed in three ways: with a VallaRel handler, with an object pointer plus a function
 * pointer, or with an object pointer plus a delegate. The handler form adds an adapter delegate to
 * the framework event through ClrEventCallbacks, which keys each registration by event name, root
 * and handler. The two pointer and delegate forms leave the subscription to ClrEventCallbacks
 * entirely. Records returned by the root are rewrapped as IInternalConfigRecord wrappers.
 */
using System;
using System.Configuration;
using System.Configuration.Internal;
using VallaRel.Common;
using VallaRel.Threading;
using System.Runtime.InteropServices;


namespace VallaRel.Configuration.Internal
{
  public class IInternalConfigRoot : IClrObject
  {
    /// <summary>
    /// Every member forwards to this reference, and it also serves as the event source key in every
    /// ClrEventCallbacks registration.
    /// </summary>
    private System.Configuration.Internal.IInternalConfigRoot _IInternalConfigRoot;
    
    public IInternalConfigRoot(System.Configuration.Internal.IInternalConfigRoot iInternalConfigRoot)
    {
      this._IInternalConfigRoot = iInternalConfigRoot;
    }
    
    public static implicit operator IInternalConfigRoot(ClrObject rObject)
    {
      if (rObject != null)
        return new IInternalConfigRoot((System.Configuration.Internal.IInternalConfigRoot) ClrUtils.UnwrapObject(rObject));
      else
        return null;
    }
    
    public static implicit operator ClrObject(IInternalConfigRoot iInternalConfigRoot)
    {
      if (iInternalConfigRoot != null)
        return ClrUtils.AsClrObject(iInternalConfigRoot._IInternalConfigRoot);
      else
        return null;
    }
    
    /// <summary>
    /// Lets other wrappers in this assembly reach the framework root without going through
    /// ClrUtils.
    /// </summary>
    internal System.Configuration.Internal.IInternalConfigRoot AsObject { get { return _IInternalConfigRoot; } }
    
    [DispId(0)] 
    public bool IsDesignTime
    {
      get
      {
        return this._IInternalConfigRoot.IsDesignTime;
      }
    }
    
    /// <summary>
    /// A null handler is ignored. The adapter casts the framework event args to the VallaRel type
    /// on each raise before calling the caller's handler.
    /// </summary>
    [DispId(1)]
    public void Add_ConfigChanged(InternalConfigEventHandler Event)
    {
      if (Event != null)
        this._IInternalConfigRoot.ConfigChanged += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Internal.InternalConfigEventHandler>("ConfigChanged", this._IInternalConfigRoot, Event, delegate(object sender, System.Configuration.Internal.InternalConfigEventArgs e) { Event(sender, (InternalConfigEventArgs)e); });
    }
    
    /// <summary>
    /// A freshly built anonymous delegate never equals the one added earlier, since each captures
    /// its own closure, so the -= only matches when TakeHandler returns the delegate kept under the
    /// same name, root and handler.
    /// </summary>
    [DispId(2)]
    public void Remove_ConfigChanged(InternalConfigEventHandler Event)
    {
      if (Event != null)
        this._IInternalConfigRoot.ConfigChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Internal.InternalConfigEventHandler>("ConfigChanged", this._IInternalConfigRoot, Event, delegate(object sender, System.Configuration.Internal.InternalConfigEventArgs e) { Event(sender, (InternalConfigEventArgs)e); });
    }
    
    /// <summary>
    /// Registration is left to ClrEventCallbacks under the event name and this root; the framework
    /// event is not touched here.
    /// </summary>
    [DispId(3)]
    public void Add_ConfigChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ConfigChanged", this._IInternalConfigRoot, DelphiObject, FunctionPointer);
    }
    
    /// <summary>
    /// Removal takes only the function pointer, so registrations are matched by event name, root
    /// and pointer, not by the object pointer.
    /// </summary>
    [DispId(4)]
    public void Remove_ConfigChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ConfigChanged", this._IInternalConfigRoot, FunctionPointer);
    }
    
    /// <summary>
    /// The delegate form is likewise recorded only in ClrEventCallbacks under the event name and
    /// this root.
    /// </summary>
    [DispId(5)]
    public void Add_ConfigChanged(System.IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ConfigChanged", this._IInternalConfigRoot, DelphiObject, ADelegate);
    }
    
    [DispId(6)]
    public void Remove_ConfigChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ConfigChanged", this._IInternalConfigRoot, ADelegate);
    }
    
    /// <summary>
    /// Same adapter pattern as ConfigChanged, with null ignored and the event args cast on each
    /// raise.
    /// </summary>
    [DispId(7)]
    public void Add_ConfigRemoved(InternalConfigEventHandler Event)
    {
      if (Event != null)
        this._IInternalConfigRoot.ConfigRemoved += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Internal.InternalConfigEventHandler>("ConfigRemoved", this._IInternalConfigRoot, Event, delegate(object sender, System.Configuration.Internal.InternalConfigEventArgs e) { Event(sender, (InternalConfigEventArgs)e); });
    }
    
    [DispId(8)]
    public void Remove_ConfigRemoved(InternalConfigEventHandler Event)
    {
      // As with ConfigChanged, removal depends on TakeHandler returning the delegate kept when the
      // handler was added.
      if (Event != null)
        this._IInternalConfigRoot.ConfigRemoved -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Internal.InternalConfigEventHandler>("ConfigRemoved", this._IInternalConfigRoot, Event, delegate(object sender, System.Configuration.Internal.InternalConfigEventArgs e) { Event(sender, (InternalConfigEventArgs)e); });
    }
    
    [DispId(9)]
    public void Add_ConfigRemoved(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ConfigRemoved", this._IInternalConfigRoot, DelphiObject, FunctionPointer);
    }
    
    [DispId(10)]
    public void Remove_ConfigRemoved(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ConfigRemoved", this._IInternalConfigRoot, FunctionPointer);
    }
    
    [DispId(11)]
    public void Add_ConfigRemoved(System.IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ConfigRemoved", this._IInternalConfigRoot, DelphiObject, ADelegate);
    }
    
    [DispId(12)]
    public void Remove_ConfigRemoved(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ConfigRemoved", this._IInternalConfigRoot, ADelegate);
    }
    
    /// <summary>
    /// The host wrapper is unwrapped to the framework interface before the root is initialized with
    /// it.
    /// </summary>
    [DispId(13)]
    public void Init(IInternalConfigHost host, bool isDesignTime)
    {
      this._IInternalConfigRoot.Init(ClrUtils.UnWrap<System.Configuration.Internal.IInternalConfigHost>(host), isDesignTime);
    }
    
    [DispId(14)]
    public Object GetSection(string section, string configPath)
    {
      return (Object) this._IInternalConfigRoot.GetSection(section, configPath); 
    }
    
    [DispId(15)]
    public ClrObject GetSection_(string section, string configPath)
    {
      return ClrUtils.AsClrObject(this._IInternalConfigRoot.GetSection(section, configPath)); 
    }
    
    [DispId(16)]
    public string GetUniqueConfigPath(string configPath)
    {
      return this._IInternalConfigRoot.GetUniqueConfigPath(configPath);
    }
    
    /// <summary>
    /// The record the root returns is wrapped through ClrUtils.Wrap, so each call hands out a
    /// wrapper rather than the framework record.
    /// </summary>
    [DispId(17)]
    public IInternalConfigRecord GetUniqueConfigRecord(string configPath)
    {
      return ClrUtils.Wrap<IInternalConfigRecord>(_IInternalConfigRoot.GetUniqueConfigRecord(configPath));
    }
    
    [DispId(18)]
    public IInternalConfigRecord GetConfigRecord(string configPath)
    {
      return ClrUtils.Wrap<IInternalConfigRecord>(_IInternalConfigRoot.GetConfigRecord(configPath));
    }
    
    [DispId(19)]
    public void RemoveConfig(string configPath)
    {
      this._IInternalConfigRoot.RemoveConfig(configPath);
    }
    
    /// <summary>
    /// Hides object.GetType, so only calls through this class report the root's runtime type;
    /// GetWrappedType returns the wrapper's own type.
    /// </summary>
    [DispId(20)]
    public Type GetType()
    {
      return (Type)this._IInternalConfigRoot.GetType();
    }
    
    [DispId(21)]
    public Type GetWrappedType()
    {
      return (Type) base.GetType(); 
    }
    
    [DispId(22)]
    public object Unwrap() { return _IInternalConfigRoot; }
    
    [DispId(23)]
    public IntPtr AsPointer() { return ClrUtils.AsPointer(_IInternalConfigRoot); }
    
    [DispId(24)]
    public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_IInternalConfigRoot); }
  }
}
