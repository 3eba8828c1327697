/*
 * Wraps a System.Configuration.Install.ComponentInstaller in a class whose members carry DispId
 * attributes numbered 0 to 83 in declaration order, and forwards every property, method and event
 * to the one wrapped instance. Implicit conversions move between the wrapper, the framework object
 * and ClrObject, and each maps null to null. Each installer event has six members. One add/remove
 * pair takes a managed handler and goes through ClrEventCallbacks.KeepHandler and TakeHandler. Two
 * more pairs register a function pointer or a Delegate with ClrEventCallbacks under the event's
 * name. Arguments and results of wrapper types pass through ClrUtils.UnWrap on the way in and
 * ClrUtils.Wrap on the way out.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.ComponentModel;
using VallaRel.Configuration.Install;

namespace VallaRel.Configuration.Install
{
  using VallaRel;
  using VallaRel.Collections;
  using VallaRel.Common;
  using VallaRel.Runtime.Remoting;

  /// <summary>
  /// The wrapper holds no state besides the framework instance. Two wrappers built around the same
  /// object therefore share its context, child installers and event subscriptions, because handlers
  /// are attached to the framework object itself.
  /// </summary>
  public class ComponentInstaller : IClrObject
  {
    /// <summary>
    /// Set once by a constructor and never reassigned. No constructor checks it for null, so a
    /// wrapper around null throws NullReferenceException from each member that dereferences it.
    /// </summary>
    private System.Configuration.Install.ComponentInstaller _ComponentInstaller;

    public ComponentInstaller(System.Configuration.Install.ComponentInstaller componentInstaller)
    {
      _ComponentInstaller = componentInstaller;
    }

    /// <summary>
    /// Turns the general Installer wrapper into the framework ComponentInstaller through
    /// ClrUtils.UnWrap, then hands it to the primary constructor.
    /// </summary>
    public ComponentInstaller(Installer nstaller)
      : this(ClrUtils.UnWrap<System.Configuration.Install.ComponentInstaller>(nstaller))
    {
    }

    /// <summary>
    /// Converts an instance of System.Configuration.Install.ComponentInstaller into an instance of VallaRel.Configuration.Install.ComponentInstaller
    ///  </summary>
    public static implicit operator ComponentInstaller(
      System.Configuration.Install.ComponentInstaller componentInstaller)
    {
      // Null maps to null rather than to a wrapper around null, so null checks on the wrapper side
      // still work.
      if (componentInstaller != null)
      {
        return
          new ComponentInstaller(componentInstaller);
      }
      return null;
    }

    /// <summary>
    /// Converts an instance of VallaRel.Configuration.Install.ComponentInstaller into an instance of System.Configuration.Install.ComponentInstaller
    ///  </summary>
    public static implicit operator System.Configuration.Install.ComponentInstaller(
      ComponentInstaller componentInstaller)
    {
      if (componentInstaller != null)
      {
        // Returns the exact instance held, not a new one, so changes made through the result are
        // visible through this wrapper.
        return
          componentInstaller._ComponentInstaller;
      }
      return null;
    }

    /// <summary>
    /// Converts an instance of VallaRel.Common.ClrObject into an instance of VallaRel.Configuration.Install.ComponentInstaller
    ///  </summary>
    public static implicit operator ComponentInstaller(ClrObject rObject)
    {
      if (rObject != null)
      {
        // The cast throws InvalidCastException when the object inside the ClrObject is not a
        // framework ComponentInstaller. A ClrObject that unwraps to null gives a wrapper around
        // null, not null.
        return
          new ComponentInstaller((System.Configuration.Install.ComponentInstaller) ClrUtils.UnwrapObject(rObject));
      }
      return null;
    }

    /// <summary>
    /// Converts an instance of VallaRel.Configuration.Install.ComponentInstaller into an instance of VallaRel.Common.ClrObject
    ///  </summary>
    public static implicit operator ClrObject(ComponentInstaller componentInstaller)
    {
      if (componentInstaller != null)
      {
        return
          ClrUtils.AsClrObject(componentInstaller._ComponentInstaller);
      }
      return null;
    }

    /// <summary>
    /// Getter and setter go straight to the wrapped installer, so a context set here is the one it
    /// holds when Install, Commit, Rollback and Uninstall below run.
    /// </summary>
    [DispId(0)]
    public InstallContext Context
    {
      get { return (InstallContext) _ComponentInstaller.Context; }
      set { _ComponentInstaller.Context = value; }
    }

    [DispId(1)]
    public string HelpText
    {
      get { return _ComponentInstaller.HelpText; }
    }

    [DispId(2)]
    public InstallerCollection Installers
    {
      get { return _ComponentInstaller.Installers; }
    }

    [DispId(3)]
    public Installer Parent
    {
      get { return _ComponentInstaller.Parent; }
      set { _ComponentInstaller.Parent = value; }
    }

    [DispId(4)]
    public ISite Site
    {
      // Wrapped on the way out and unwrapped on the way in. Callers see the VallaRel ISite while
      // the framework object holds the framework ISite.
      get { return ClrUtils.Wrap<ISite>(_ComponentInstaller.Site); }
      set { _ComponentInstaller.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value); }
    }

    [DispId(5)]
    public IContainer Container
    {
      // Read-only because a component's container comes from its site, so assigning Site above is
      // how this value changes.
      get { return ClrUtils.Wrap<IContainer>(_ComponentInstaller.Container); }
    }

    [DispId(6)]
    public void Add_Committed(InstallEventHandler Event)
    {
      // A null handler is ignored without an error, and the same holds in every Remove_ handler
      // overload below.
      if (Event != null)
      {
        // The adapter lambda converts the framework signature into a call on the caller's
        // InstallEventHandler. KeepHandler receives the event name, the wrapped object, the
        // caller's handler and the adapter, and whatever it returns is what gets attached.
        _ComponentInstaller.Committed +=
          ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("Committed", _ComponentInstaller, Event, new System.Configuration.Install.InstallEventHandler((sender, e) => Event((object) sender, e)));
      }
    }

    [DispId(7)]
    public void Remove_Committed(InstallEventHandler Event)
    {
      if (Event != null)
      {
        // The lambda built here is a new delegate instance, not equal to the one attached in
        // Add_Committed. Detaching works only if TakeHandler returns a delegate equal to the
        // attached one, so it gets the same name, target and Event as when adding.
        _ComponentInstaller.Committed -=
          ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("Committed", _ComponentInstaller, Event, new System.Configuration.Install.InstallEventHandler((sender, e) => Event((object) sender, e)));
      }
    }

    [DispId(8)]
    public void Add_Committed(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // Registers under the name "Committed" and the wrapped object. Unlike the handler overload,
      // nothing here checks for null.
      ClrEventCallbacks.Instance.RegisterEventCallBack("Committed", _ComponentInstaller, DelphiObject, FunctionPointer);
    }

    [DispId(9)]
    public void Remove_Committed(IntPtr FunctionPointer)
    {
      // Removal takes only the function pointer along with the name and object; the DelphiObject
      // given when adding is not passed back.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Committed", _ComponentInstaller, FunctionPointer);
    }

    [DispId(10)]
    public void Add_Committed(IntPtr DelphiObject, Delegate ADelegate)
    {
      // Same registration as the pointer overload, but with a managed Delegate instead of a raw
      // function pointer.
      ClrEventCallbacks.Instance.RegisterEventCallBack("Committed", _ComponentInstaller, DelphiObject, ADelegate);
    }

    [DispId(11)]
    public void Remove_Committed(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Committed", _ComponentInstaller, ADelegate);
    }

    /// <summary>
    /// Follows the Committed pattern with the name "AfterInstall". The framework raises this event
    /// after Install has run, including for child installers.
    /// </summary>
    [DispId(12)]
    public void Add_AfterInstall(InstallEventHandler Event)
    {
      if (Event != null)
      {
        _ComponentInstaller.AfterInstall +=
          ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("AfterInstall", _ComponentInstaller, Event, new System.Configuration.Install.InstallEventHandler((sender, e) => Event((object) sender, e)));
      }
    }

    [DispId(13)]
    public void Remove_AfterInstall(InstallEventHandler Event)
    {
      if (Event != null)
      {
        _ComponentInstaller.AfterInstall -=
          ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("AfterInstall", _ComponentInstaller, Event, new System.Configuration.Install.InstallEventHandler((sender, e) => Event((object) sender, e)));
      }
    }

    [DispId(14)]
    public void Add_AfterInstall(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("AfterInstall", _ComponentInstaller, DelphiObject,
        FunctionPointer);
    }

    [DispId(15)]
    public void Remove_AfterInstall(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterInstall", _ComponentInstaller, FunctionPointer);
    }

    [DispId(16)]
    public void Add_AfterInstall(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("AfterInstall", _ComponentInstaller, DelphiObject, ADelegate);
    }

    [DispId(17)]
    public void Remove_AfterInstall(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterInstall", _ComponentInstaller, ADelegate);
    }

    /// <summary>
    /// Follows the Committed pattern with "AfterRollback", raised once Rollback has finished
    /// undoing a failed install.
    /// </summary>
    [DispId(18)]
    public void Add_AfterRollback(InstallEventHandler Event)
    {
      if (Event != null)
      {
        _ComponentInstaller.AfterRollback +=
          ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("AfterRollback", _ComponentInstaller, Event, new System.Configuration.Install.InstallEventHandler((sender, e) => Event((object) sender, e)));
      }
    }

    [DispId(19)]
    public void Remove_AfterRollback(InstallEventHandler Event)
    {
      if (Event != null)
      {
        _ComponentInstaller.AfterRollback -=
          ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("AfterRollback", _ComponentInstaller, Event, new System.Configuration.Install.InstallEventHandler((sender, e) => Event((object) sender, e)));
      }
    }

    [DispId(20)]
    public void Add_AfterRollback(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("AfterRollback", _ComponentInstaller, DelphiObject,
        FunctionPointer);
    }

    [DispId(21)]
    public void Remove_AfterRollback(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterRollback", _ComponentInstaller, FunctionPointer);
    }

    [DispId(22)]
    public void Add_AfterRollback(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("AfterRollback", _ComponentInstaller, DelphiObject, ADelegate);
    }

    [DispId(23)]
    public void Remove_AfterRollback(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterRollback", _ComponentInstaller, ADelegate);
    }

    /// <summary>
    /// Follows the Committed pattern with "AfterUninstall", raised after Uninstall completes.
    /// </summary>
    [DispId(24)]
    public void Add_AfterUninstall(InstallEventHandler Event)
    {
      if (Event != null)
      {
        _ComponentInstaller.AfterUninstall +=
          ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("AfterUninstall", _ComponentInstaller, Event, new System.Configuration.Install.InstallEventHandler((sender, e) => Event((object) sender, e)));
      }
    }

    [DispId(25)]
    public void Remove_AfterUninstall(InstallEventHandler Event)
    {
      if (Event != null)
      {
        _ComponentInstaller.AfterUninstall -=
          ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("AfterUninstall", _ComponentInstaller, Event, new System.Configuration.Install.InstallEventHandler((sender, e) => Event((object) sender, e)));
      }
    }

    [DispId(26)]
    public void Add_AfterUninstall(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("AfterUninstall", _ComponentInstaller, DelphiObject,
        FunctionPointer);
    }

    [DispId(27)]
    public void Remove_AfterUninstall(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterUninstall", _ComponentInstaller, FunctionPointer);
    }

    [DispId(28)]
    public void Add_AfterUninstall(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("AfterUninstall", _ComponentInstaller, DelphiObject, ADelegate);
    }

    [DispId(29)]
    public void Remove_AfterUninstall(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterUninstall", _ComponentInstaller, ADelegate);
    }

    /// <summary>
    /// Follows the Committed pattern with "Committing", raised before Commit runs. Committed above
    /// is raised after it.
    /// </summary>
    [DispId(30)]
    public void Add_Committing(InstallEventHandler Event)
    {
      if (Event != null)
      {
        _ComponentInstaller.Committing +=
          ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("Committing", _ComponentInstaller, Event, new System.Configuration.Install.InstallEventHandler((sender, e) => Event((object) sender, e)));
      }
    }

    [DispId(31)]
    public void Remove_Committing(InstallEventHandler Event)
    {
      if (Event != null)
      {
        _ComponentInstaller.Committing -=
          ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("Committing", _ComponentInstaller, Event, new System.Configuration.Install.InstallEventHandler((sender, e) => Event((object) sender, e)));
      }
    }

    [DispId(32)]
    public void Add_Committing(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Committing", _ComponentInstaller, DelphiObject,
        FunctionPointer);
    }

    [DispId(33)]
    public void Remove_Committing(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Committing", _ComponentInstaller, FunctionPointer);
    }

    [DispId(34)]
    public void Add_Committing(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Committing", _ComponentInstaller, DelphiObject, ADelegate);
    }

    [DispId(35)]
    public void Remove_Committing(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Committing", _ComponentInstaller, ADelegate);
    }

    /// <summary>
    /// Follows the Committed pattern with "BeforeInstall", raised before Install runs.
    /// </summary>
    [DispId(36)]
    public void Add_BeforeInstall(InstallEventHandler Event)
    {
      if (Event != null)
      {
        _ComponentInstaller.BeforeInstall +=
          ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("BeforeInstall", _ComponentInstaller, Event, new System.Configuration.Install.InstallEventHandler((sender, e) => Event((object) sender, e)));
      }
    }

    [DispId(37)]
    public void Remove_BeforeInstall(InstallEventHandler Event)
    {
      if (Event != null)
      {
        _ComponentInstaller.BeforeInstall -=
          ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("BeforeInstall", _ComponentInstaller, Event, new System.Configuration.Install.InstallEventHandler((sender, e) => Event((object) sender, e)));
      }
    }

    [DispId(38)]
    public void Add_BeforeInstall(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeInstall", _ComponentInstaller, DelphiObject,
        FunctionPointer);
    }

    [DispId(39)]
    public void Remove_BeforeInstall(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeInstall", _ComponentInstaller, FunctionPointer);
    }

    [DispId(40)]
    public void Add_BeforeInstall(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeInstall", _ComponentInstaller, DelphiObject, ADelegate);
    }

    [DispId(41)]
    public void Remove_BeforeInstall(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeInstall", _ComponentInstaller, ADelegate);
    }

    /// <summary>
    /// Follows the Committed pattern with "BeforeRollback", raised before Rollback runs.
    /// </summary>
    [DispId(42)]
    public void Add_BeforeRollback(InstallEventHandler Event)
    {
      if (Event != null)
      {
        _ComponentInstaller.BeforeRollback +=
          ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("BeforeRollback", _ComponentInstaller, Event, new System.Configuration.Install.InstallEventHandler((sender, e) => Event((object) sender, e)));
      }
    }

    [DispId(43)]
    public void Remove_BeforeRollback(InstallEventHandler Event)
    {
      if (Event != null)
      {
        _ComponentInstaller.BeforeRollback -=
          ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("BeforeRollback", _ComponentInstaller, Event, new System.Configuration.Install.InstallEventHandler((sender, e) => Event((object) sender, e)));
      }
    }

    [DispId(44)]
    public void Add_BeforeRollback(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeRollback", _ComponentInstaller, DelphiObject,
        FunctionPointer);
    }

    [DispId(45)]
    public void Remove_BeforeRollback(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeRollback", _ComponentInstaller, FunctionPointer);
    }

    [DispId(46)]
    public void Add_BeforeRollback(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeRollback", _ComponentInstaller, DelphiObject, ADelegate);
    }

    [DispId(47)]
    public void Remove_BeforeRollback(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeRollback", _ComponentInstaller, ADelegate);
    }

    /// <summary>
    /// Follows the Committed pattern with "BeforeUninstall", raised before Uninstall runs.
    /// </summary>
    [DispId(48)]
    public void Add_BeforeUninstall(InstallEventHandler Event)
    {
      if (Event != null)
      {
        _ComponentInstaller.BeforeUninstall +=
          ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("BeforeUninstall", _ComponentInstaller, Event, new System.Configuration.Install.InstallEventHandler((sender, e) => Event((object) sender, e)));
      }
    }

    [DispId(49)]
    public void Remove_BeforeUninstall(InstallEventHandler Event)
    {
      if (Event != null)
      {
        _ComponentInstaller.BeforeUninstall -=
          ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("BeforeUninstall", _ComponentInstaller, Event, new System.Configuration.Install.InstallEventHandler((sender, e) => Event((object) sender, e)));
      }
    }

    [DispId(50)]
    public void Add_BeforeUninstall(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeUninstall", _ComponentInstaller, DelphiObject,
        FunctionPointer);
    }

    [DispId(51)]
    public void Remove_BeforeUninstall(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeUninstall", _ComponentInstaller, FunctionPointer);
    }

    [DispId(52)]
    public void Add_BeforeUninstall(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeUninstall", _ComponentInstaller, DelphiObject, ADelegate);
    }

    [DispId(53)]
    public void Remove_BeforeUninstall(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeUninstall", _ComponentInstaller, ADelegate);
    }

    [DispId(54)]
    public void Add_Disposed(EventHandler Event)
    {
      if (Event != null)
      {
        // Disposed comes from the framework Component base and uses EventHandler, so KeepHandler
        // is used with System.EventHandler instead of InstallEventHandler.
        _ComponentInstaller.Disposed +=
          ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _ComponentInstaller, Event, new System.EventHandler((sender, e) => Event((object) sender, e)));
      }
    }

    [DispId(55)]
    public void Remove_Disposed(EventHandler Event)
    {
      if (Event != null)
      {
        _ComponentInstaller.Disposed -=
          ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _ComponentInstaller, Event, new System.EventHandler((sender, e) => Event((object) sender, e)));
      }
    }

    [DispId(56)]
    public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ComponentInstaller, DelphiObject, FunctionPointer);
    }

    [DispId(57)]
    public void Remove_Disposed(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ComponentInstaller, FunctionPointer);
    }

    [DispId(58)]
    public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ComponentInstaller, DelphiObject, ADelegate);
    }

    [DispId(59)]
    public void Remove_Disposed(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ComponentInstaller, ADelegate);
    }

    [DispId(60)]
    public void CopyFromComponent(IComponent component)
    {
      // The framework method is abstract on ComponentInstaller, so this call runs the override of
      // the concrete subclass that was wrapped.
      _ComponentInstaller.CopyFromComponent(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
    }

    [DispId(61)]
    public bool IsEquivalentInstaller(ComponentInstaller otherInstaller)
    {
      // otherInstaller converts implicitly through the operator above, so a null argument arrives
      // as null.
      return _ComponentInstaller.IsEquivalentInstaller(otherInstaller);
    }

    [DispId(62)]
    public void Commit(IDictionary savedState)
    {
      // Expects the dictionary filled by an earlier Install on this installer.
      _ComponentInstaller.Commit(ClrUtils.UnWrap<System.Collections.IDictionary>(savedState));
    }

    [DispId(63)]
    public void Install(IDictionary stateSaver)
    {
      // The framework fills stateSaver while installing. The same dictionary is later passed as
      // savedState to Commit, Rollback or Uninstall.
      _ComponentInstaller.Install(ClrUtils.UnWrap<System.Collections.IDictionary>(stateSaver));
    }

    [DispId(64)]
    public void Rollback(IDictionary savedState)
    {
      // Undoes an install that failed, using the state Install saved.
      _ComponentInstaller.Rollback(ClrUtils.UnWrap<System.Collections.IDictionary>(savedState));
    }

    [DispId(65)]
    public void Uninstall(IDictionary savedState)
    {
      _ComponentInstaller.Uninstall(ClrUtils.UnWrap<System.Collections.IDictionary>(savedState));
    }

    [DispId(66)]
    public void Dispose()
    {
      // Disposing the framework component raises its Disposed event for handlers added through
      // Add_Disposed. The wrapper keeps its reference afterwards.
      _ComponentInstaller.Dispose();
    }

    [DispId(67)]
    public override string ToString()
    {
      return _ComponentInstaller.ToString();
    }

    [DispId(68)]
    public object GetLifetimeService()
    {
      // Lifetime and ObjRef members come from MarshalByRefObject, a base of the framework
      // Component. The overloads ending in an underscore return the same result wrapped as
      // ClrObject.
      return _ComponentInstaller.GetLifetimeService();
    }

    [DispId(69)]
    public ClrObject GetLifetimeService_()
    {
      return ClrUtils.AsClrObject(_ComponentInstaller.GetLifetimeService());
    }

    [DispId(70)]
    public object InitializeLifetimeService()
    {
      return _ComponentInstaller.InitializeLifetimeService();
    }

    [DispId(71)]
    public ClrObject InitializeLifetimeService_()
    {
      return ClrUtils.AsClrObject(_ComponentInstaller.InitializeLifetimeService());
    }

    [DispId(72)]
    public ObjRef CreateObjRef(Type requestedType)
    {
      return (ObjRef) _ComponentInstaller.CreateObjRef(requestedType);
    }

    [DispId(73)]
    public override bool Equals(object obj)
    {
      // The argument is unwrapped first, so a wrapper passed in is compared by its underlying
      // object rather than by the wrapper itself.
      return _ComponentInstaller.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(74)]
    public bool Equals(ClrObject obj)
    {
      return _ComponentInstaller.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(75)]
    public override int GetHashCode()
    {
      // Hashes the wrapped object, which keeps the hash consistent with Equals above because both
      // use the wrapped object.
      return _ComponentInstaller.GetHashCode();
    }

    [DispId(76)]
    public Installer AsInstaller()
    {
      // Each As* method passes the same wrapped object to ClrUtils.Wrap with a different wrapper
      // type.
      return ClrUtils.Wrap<Installer>(_ComponentInstaller);
    }

    [DispId(77)]
    public IComponent AsIComponent()
    {
      return ClrUtils.Wrap<IComponent>(_ComponentInstaller);
    }

    [DispId(78)]
    public IDisposable AsIDisposable()
    {
      return ClrUtils.Wrap<IDisposable>(_ComponentInstaller);
    }

    [DispId(79)]
    public new Type GetType()
    {
      // Hides Object.GetType with new. A caller typed as this class gets the wrapped object's
      // runtime type, while a caller typed as object gets the wrapper's own type.
      return (Type) _ComponentInstaller.GetType();
    }

    [DispId(80)]
    public Type GetWrappedType()
    {
      // base.GetType() bypasses the hiding member above and returns the runtime type of this
      // wrapper object itself.
      return (Type) base.GetType();
    }

    [DispId(81)]
    public object Unwrap()
    {
      // Returns the same raw instance as the implicit conversion to the framework type, but typed
      // as object.
      return _ComponentInstaller;
    }

    [DispId(82)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_ComponentInstaller);
    }

    [DispId(83)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_ComponentInstaller);
    }
  }
}
