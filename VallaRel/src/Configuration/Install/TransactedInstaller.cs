/*
 * Exposes a System.Configuration.Install.TransactedInstaller through IClrObject. It holds one
 * framework instance and forwards properties, installer phases and remoting lifetime calls to it,
 * converting wrapped arguments and results on the way. Every installer event, and Disposed, gets
 * six members. One add/remove pair attaches the delegate returned by ClrEventCallbacks for a
 * managed handler. Two more add/remove pairs register a native object together with either a
 * function pointer or a Delegate, filed under the event name and this target. Implicit conversions
 * link the wrapper, the framework class and ClrObject, mapping null to null.
 */
using System.Configuration.Install;
using VallaRel.Common;
using VallaRel.Collections;
using System.Runtime.InteropServices;
using S = System;
using VallaRel.ComponentModel;
using VallaRel.Runtime.Remoting;

namespace VallaRel.Configuration.Install {
  public class TransactedInstaller : IClrObject {

    public static implicit operator TransactedInstaller(S::Configuration.Install.TransactedInstaller transactedInstaller) {
      return transactedInstaller != null ? new TransactedInstaller(transactedInstaller) : null;
    }

    public static implicit operator S::Configuration.Install.TransactedInstaller(TransactedInstaller transactedInstaller) {
      return transactedInstaller != null ? transactedInstaller._TransactedInstaller : null;
    }

    /// <summary>
    /// The unwrapped object is cast directly, so a ClrObject that holds something other than a
    /// TransactedInstaller throws InvalidCastException instead of producing null.
    /// </summary>
    public static implicit operator TransactedInstaller(ClrObject rObject) {
      return rObject != null ? new TransactedInstaller((S::Configuration.Install.TransactedInstaller)ClrUtils.UnwrapObject(rObject)) : null;
    }

    public static implicit operator ClrObject(TransactedInstaller transactedInstaller) {
      if (transactedInstaller != null)
        return transactedInstaller._TransactedInstaller.AsClrObject();
      return null;
    }

    /// <summary>
    /// This is the only state of the wrapper. Every member dereferences it, so a wrapper built
    /// around null throws NullReferenceException on first use.
    /// </summary>
    private S::Configuration.Install.TransactedInstaller _TransactedInstaller;

    public TransactedInstaller(S::Configuration.Install.TransactedInstaller transactedInstaller) {
      _TransactedInstaller = transactedInstaller;
    }

    /// <summary>
    /// Creates a fresh framework installer whose Installers collection starts empty. Child
    /// installers must be added to that collection before Install runs them as one transaction.
    /// </summary>
    public TransactedInstaller() {
      _TransactedInstaller = new System.Configuration.Install.TransactedInstaller();
    }


    /// <summary>
    /// Lets an Installer wrapper that actually holds a TransactedInstaller be rewrapped as this
    /// class; the unwrapped object becomes the stored instance.
    /// </summary>
    public TransactedInstaller(Installer nstaller)
      :this(nstaller.UnWrap<S::Configuration.Install.TransactedInstaller>()) {
    }

    /// <summary>
    /// The getter casts the framework context to the library's InstallContext wrapper, and the
    /// setter relies on an implicit conversion back. DispId numbers fix the COM dispatch id of each
    /// member, so reordering or renumbering them breaks callers that bind by id.
    /// </summary>
    [DispId(0)]   public InstallContext Context {
      get { return (InstallContext)_TransactedInstaller.Context; }
      set { _TransactedInstaller.Context = value; }
    }

    [DispId(1)]   public string HelpText {
      get { return _TransactedInstaller.HelpText; }
    }

    /// <summary>
    /// Casts the framework collection to the library's InstallerCollection. The child installers
    /// held there are the ones that Install, Commit, Rollback and Uninstall act on.
    /// </summary>
    [DispId(2)]   public InstallerCollection Installers {
      get { return (InstallerCollection)_TransactedInstaller.Installers; }
    }

    [DispId(3)]   public Installer Parent {
      get { return (Installer)_TransactedInstaller.Parent; }
      set { _TransactedInstaller.Parent = value; }
    }


    /// <summary>
    /// Site is converted on each access with Wrap and UnWrap rather than a cast. Container has no
    /// setter because the framework property is read-only.
    /// </summary>
    [DispId(4)]   public ISite Site {
      get { return _TransactedInstaller.Site.Wrap<ISite>(); }
      set { _TransactedInstaller.Site = value.UnWrap<S::ComponentModel.ISite>(); }
    }

    [DispId(5)]   public IContainer Container {
      get { return _TransactedInstaller.Container.Wrap<IContainer>(); }
    }


    /// <summary>
    /// The lambda re-invokes the caller's handler. KeepHandler receives the event name, the target,
    /// the original handler and that lambda, and returns the delegate that is actually attached. A
    /// null handler is ignored.
    /// </summary>
    [DispId(6)]    public void Add_Committed(InstallEventHandler Event) {
      if (Event != null)
        _TransactedInstaller.Committed += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("Committed", _TransactedInstaller, Event, (sender,e) => Event( sender, e));
    }

    /// <summary>
    /// A freshly built lambda never equals the attached delegate, so removal depends on TakeHandler
    /// returning the delegate attached for the same name, target and handler. If it returns
    /// anything else, -= leaves the handler in place without error.
    /// </summary>
    [DispId(7)]   public void Remove_Committed(InstallEventHandler Event) {
      if (Event != null)
        _TransactedInstaller.Committed -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("Committed", _TransactedInstaller, Event, (sender,e) => Event( sender, e));
    }

    /// <summary>
    /// Registers a native callback: the object pointer and function pointer are handed to
    /// ClrEventCallbacks under the event name and this target. The framework event is not touched
    /// directly here.
    /// </summary>
    [DispId(8)]    public void Add_Committed(IntPtr DelphiObject, IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Committed", _TransactedInstaller, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Removal is keyed only by the event name, the target and the function pointer. The object
    /// pointer passed at registration is not needed.
    /// </summary>
    [DispId(9)]     public void Remove_Committed(IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Committed", _TransactedInstaller, FunctionPointer);
    }

    /// <summary>
    /// Does the same registration as the pointer overload, but the callback is a Delegate instead
    /// of a raw function pointer.
    /// </summary>
    [DispId(10)]     public void Add_Committed(IntPtr DelphiObject, Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Committed", _TransactedInstaller, DelphiObject, ADelegate);
    }

    /// <summary>
    /// Removes by the event name, the target and the Delegate given at registration.
    /// </summary>
    [DispId(11)]     public void Remove_Committed(Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Committed", _TransactedInstaller, ADelegate);
    }

    /// <summary>
    /// AfterInstall follows the same six-member pattern as Committed. Only the event name passed to
    /// ClrEventCallbacks and the framework event used differ.
    /// </summary>
    [DispId(12)]    public void Add_AfterInstall(InstallEventHandler Event) {
      if (Event != null)
        _TransactedInstaller.AfterInstall += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("AfterInstall", _TransactedInstaller, Event, (sender, e) => Event(sender, e));
    }

    [DispId(13)]    public void Remove_AfterInstall(InstallEventHandler Event) {
      if (Event != null)
        _TransactedInstaller.AfterInstall -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("AfterInstall", _TransactedInstaller, Event, (sender, e) => Event(sender, e));
    }

    [DispId(14)]    public void Add_AfterInstall(IntPtr DelphiObject, IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("AfterInstall", _TransactedInstaller, DelphiObject, FunctionPointer);
    }

    [DispId(15)]    public void Remove_AfterInstall(IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterInstall", _TransactedInstaller, FunctionPointer);
    }

    [DispId(16)]    public void Add_AfterInstall(IntPtr DelphiObject, Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("AfterInstall", _TransactedInstaller, DelphiObject, ADelegate);
    }

    [DispId(17)]    public void Remove_AfterInstall(Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterInstall", _TransactedInstaller, ADelegate);
    }

    /// <summary>
    /// The framework raises AfterRollback once the child installers have been rolled back.
    /// TransactedInstaller runs that rollback itself when Install fails.
    /// </summary>
    [DispId(18)]    public void Add_AfterRollback(InstallEventHandler Event) {
      if (Event != null)
        _TransactedInstaller.AfterRollback += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("AfterRollback", _TransactedInstaller, Event, (sender, e) => Event(sender, e));
    }

    [DispId(19)]    public void Remove_AfterRollback(InstallEventHandler Event) {
      if (Event != null)
        _TransactedInstaller.AfterRollback -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("AfterRollback", _TransactedInstaller, Event, (sender, e) => Event(sender, e));
    }

    [DispId(20)]    public void Add_AfterRollback(IntPtr DelphiObject, IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("AfterRollback", _TransactedInstaller, DelphiObject, FunctionPointer);
    }

    [DispId(21)]    public void Remove_AfterRollback(IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterRollback", _TransactedInstaller, FunctionPointer);
    }

    [DispId(22)]    public void Add_AfterRollback(IntPtr DelphiObject, Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("AfterRollback", _TransactedInstaller, DelphiObject, ADelegate);
    }

    [DispId(23)]     public void Remove_AfterRollback(Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterRollback", _TransactedInstaller, ADelegate);
    }

    /// <summary>
    /// AfterUninstall handlers run after every child installer has been uninstalled.
    /// </summary>
    [DispId(24)]    public void Add_AfterUninstall(InstallEventHandler Event) {
      if (Event != null)
        _TransactedInstaller.AfterUninstall += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("AfterUninstall", _TransactedInstaller, Event, (sender, e) => Event(sender, e));
    }

    [DispId(25)]    public void Remove_AfterUninstall(InstallEventHandler Event) {
      if (Event != null)
        _TransactedInstaller.AfterUninstall -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("AfterUninstall", _TransactedInstaller, Event, (sender, e) => Event(sender, e));
    }

    [DispId(26)]    public void Add_AfterUninstall(IntPtr DelphiObject, IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("AfterUninstall", _TransactedInstaller, DelphiObject, FunctionPointer);
    }

    [DispId(27)]     public void Remove_AfterUninstall(IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterUninstall", _TransactedInstaller, FunctionPointer);
    }

    [DispId(28)]     public void Add_AfterUninstall(IntPtr DelphiObject, Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("AfterUninstall", _TransactedInstaller, DelphiObject, ADelegate);
    }

    [DispId(29)]     public void Remove_AfterUninstall(Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterUninstall", _TransactedInstaller, ADelegate);
    }

    /// <summary>
    /// Committing and Committed bracket the commit phase that runs after the child installers
    /// succeed.
    /// </summary>
    [DispId(30)]    public void Add_Committing(InstallEventHandler Event) {
      if (Event != null)
        _TransactedInstaller.Committing += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("Committing", _TransactedInstaller, Event, (sender, e) => Event(sender, e));
    }

    [DispId(31)]    public void Remove_Committing(InstallEventHandler Event) {
      if (Event != null)
        _TransactedInstaller.Committing -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("Committing", _TransactedInstaller, Event, (sender, e) => Event(sender, e));
    }

    [DispId(32)]    public void Add_Committing(IntPtr DelphiObject, IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Committing", _TransactedInstaller, DelphiObject, FunctionPointer);
    }

    [DispId(33)]    public void Remove_Committing(IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Committing", _TransactedInstaller, FunctionPointer);
    }

    [DispId(34)]    public void Add_Committing(IntPtr DelphiObject, Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Committing", _TransactedInstaller, DelphiObject, ADelegate);
    }

    [DispId(35)]     public void Remove_Committing(Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Committing", _TransactedInstaller, ADelegate);
    }

    /// <summary>
    /// BeforeInstall handlers run before any child installer starts, so they can still change
    /// Context or the Installers collection.
    /// </summary>
    [DispId(36)]    public void Add_BeforeInstall(InstallEventHandler Event) {
      if (Event != null)
        _TransactedInstaller.BeforeInstall += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("BeforeInstall", _TransactedInstaller, Event, (sender, e) => Event(sender, e));
    }

    [DispId(37)]    public void Remove_BeforeInstall(InstallEventHandler Event) {
      if (Event != null)
        _TransactedInstaller.BeforeInstall -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("BeforeInstall", _TransactedInstaller, Event, (sender, e) => Event(sender, e));
    }

    [DispId(38)]    public void Add_BeforeInstall(IntPtr DelphiObject, IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeInstall", _TransactedInstaller, DelphiObject, FunctionPointer);
    }

    [DispId(39)]     public void Remove_BeforeInstall(IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeInstall", _TransactedInstaller, FunctionPointer);
    }

    [DispId(40)]    public void Add_BeforeInstall(IntPtr DelphiObject, Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeInstall", _TransactedInstaller, DelphiObject, ADelegate);
    }

    [DispId(41)]     public void Remove_BeforeInstall(Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeInstall", _TransactedInstaller, ADelegate);
    }

    /// <summary>
    /// BeforeRollback fires only on the failure path, before the child installers are rolled back.
    /// </summary>
    [DispId(42)]    public void Add_BeforeRollback(InstallEventHandler Event) {
      if (Event != null)
        _TransactedInstaller.BeforeRollback += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("BeforeRollback", _TransactedInstaller, Event, (sender, e) => Event(sender, e));
    }

    [DispId(43)]    public void Remove_BeforeRollback(InstallEventHandler Event) {
      if (Event != null)
        _TransactedInstaller.BeforeRollback -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("BeforeRollback", _TransactedInstaller, Event, (sender, e) => Event(sender, e));
    }

    [DispId(44)]    public void Add_BeforeRollback(IntPtr DelphiObject, IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeRollback", _TransactedInstaller, DelphiObject, FunctionPointer);
    }

    [DispId(45)]     public void Remove_BeforeRollback(IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeRollback", _TransactedInstaller, FunctionPointer);
    }

    [DispId(46)]    public void Add_BeforeRollback(IntPtr DelphiObject, Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeRollback", _TransactedInstaller, DelphiObject, ADelegate);
    }

    [DispId(47)]     public void Remove_BeforeRollback(Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeRollback", _TransactedInstaller, ADelegate);
    }

    /// <summary>
    /// BeforeUninstall handlers run before any child installer's Uninstall.
    /// </summary>
    [DispId(48)]    public void Add_BeforeUninstall(InstallEventHandler Event) {
      if (Event != null)
        _TransactedInstaller.BeforeUninstall += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("BeforeUninstall", _TransactedInstaller, Event, (sender, e) => Event(sender, e));
    }

    [DispId(49)]    public void Remove_BeforeUninstall(InstallEventHandler Event) {
      if (Event != null)
        _TransactedInstaller.BeforeUninstall -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("BeforeUninstall", _TransactedInstaller, Event, (sender, e) => Event(sender, e));
    }

    [DispId(50)]    public void Add_BeforeUninstall(IntPtr DelphiObject, IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeUninstall", _TransactedInstaller, DelphiObject, FunctionPointer);
    }

    [DispId(51)]     public void Remove_BeforeUninstall(IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeUninstall", _TransactedInstaller, FunctionPointer);
    }

    [DispId(52)]    public void Add_BeforeUninstall(IntPtr DelphiObject, Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeUninstall", _TransactedInstaller, DelphiObject, ADelegate);
    }

    [DispId(53)]     public void Remove_BeforeUninstall(Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeUninstall", _TransactedInstaller, ADelegate);
    }

    /// <summary>
    /// Disposed uses System.EventHandler rather than InstallEventHandler because the event comes
    /// from Component. Calling Dispose on this wrapper raises it.
    /// </summary>
    [DispId(54)]    public void Add_Disposed(EventHandler Event) {
      if (Event != null)
        _TransactedInstaller.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _TransactedInstaller, Event, (sender, e) => Event(sender, e));
    }

    [DispId(55)]    public void Remove_Disposed(EventHandler Event) {
      if (Event != null)
        _TransactedInstaller.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _TransactedInstaller, Event, (sender, e) => Event(sender, e));
    }

    [DispId(56)]    public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _TransactedInstaller, DelphiObject, FunctionPointer);
    }

    [DispId(57)]     public void Remove_Disposed(IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _TransactedInstaller, FunctionPointer);
    }

    [DispId(58)]    public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _TransactedInstaller, DelphiObject, ADelegate);
    }

    [DispId(59)]     public void Remove_Disposed(Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _TransactedInstaller, ADelegate);
    }


    /// <summary>
    /// savedState is unwrapped to the framework IDictionary that the installers record their state
    /// in. The framework TransactedInstaller runs the child installers and rolls them back if one
    /// of them fails.
    /// </summary>
    [DispId(60)]    public void Install(IDictionary savedState) {
      _TransactedInstaller.Install(savedState.UnWrap<S::Collections.IDictionary>());
    }

    /// <summary>
    /// Uninstall receives the state dictionary saved by an earlier Install, unwrapped in the same
    /// way.
    /// </summary>
    [DispId(61)]    public void Uninstall(IDictionary savedState) {
      _TransactedInstaller.Uninstall(savedState.UnWrap<S::Collections.IDictionary>());
    }

    /// <summary>
    /// Commit and Rollback forward straight to the framework phases of the same name, with
    /// savedState unwrapped as for Install.
    /// </summary>
    [DispId(62)]    public void Commit(IDictionary savedState) {
      _TransactedInstaller.Commit(savedState.UnWrap<S::Collections.IDictionary>());
    }

    [DispId(63)]    public void Rollback(IDictionary savedState) {
      _TransactedInstaller.Rollback(savedState.UnWrap<S::Collections.IDictionary>());
    }

    /// <summary>
    /// Disposes the wrapped component, which raises Disposed for handlers attached through the
    /// members above.
    /// </summary>
    [DispId(64)]    public void Dispose() {
      _TransactedInstaller.Dispose();
    }

    [DispId(65)]    public override string ToString() {
      return _TransactedInstaller.ToString();
    }

    /// <summary>
    /// The plain lifetime methods return the framework's object unchanged. The underscore forms
    /// return that same object converted to ClrObject.
    /// </summary>
    [DispId(66)]    public object GetLifetimeService() {
      return _TransactedInstaller.GetLifetimeService();
    }

    [DispId(67)]    public ClrObject GetLifetimeService_() {
      return _TransactedInstaller.GetLifetimeService().AsClrObject();
    }

    [DispId(68)]    public object InitializeLifetimeService() {
      return _TransactedInstaller.InitializeLifetimeService();
    }

    [DispId(69)]    public ClrObject InitializeLifetimeService_() {
      return _TransactedInstaller.InitializeLifetimeService().AsClrObject();
    }

    /// <summary>
    /// requestedType is converted to System.Type for the framework call, and the resulting
    /// framework ObjRef is cast back to the library's ObjRef.
    /// </summary>
    [DispId(70)]    public ObjRef CreateObjRef(Type requestedType) {
      return (ObjRef)_TransactedInstaller.CreateObjRef((S::Type)requestedType);
    }

    /// <summary>
    /// The argument is passed through ClrUtils.UnwrapObject first, so equality is decided by the
    /// wrapped instance's own Equals.
    /// </summary>
    [DispId(71)]    public override bool Equals(object obj) {
      return _TransactedInstaller.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(72)]    public bool Equals(ClrObject obj) {
      return _TransactedInstaller.Equals(ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// Forwards to the wrapped instance so that the hash stays consistent with the forwarded
    /// Equals.
    /// </summary>
    [DispId(73)]    public override int GetHashCode() {
      return _TransactedInstaller.GetHashCode();
    }

    /// <summary>
    /// AsInstaller, AsIComponent and AsIDisposable wrap the same framework instance under another
    /// wrapper type, for callers that expect the base class or an interface.
    /// </summary>
    [DispId(74)]    public Installer AsInstaller() {
      return _TransactedInstaller.Wrap<Installer>();
    }

    [DispId(75)]    public IComponent AsIComponent() {
      return _TransactedInstaller.Wrap<IComponent>();
    }

    [DispId(76)]    public IDisposable AsIDisposable() {
      return _TransactedInstaller.Wrap<IDisposable>();
    }

    /// <summary>
    /// Hides object.GetType and reports the wrapped framework type, while GetWrappedType reports
    /// the wrapper's own class.
    /// </summary>
    [DispId(77)]   public new Type GetType() {
      return (Type)_TransactedInstaller.GetType();
    }

    [DispId(78)]   public Type GetWrappedType() {
      return (Type)base.GetType();
    }

    /// <summary>
    /// Returns the raw framework installer, the same object that the implicit conversion to the
    /// framework type yields.
    /// </summary>
    [DispId(79)] public object Unwrap() {
      return _TransactedInstaller;
    }

    [DispId(80)]    public IntPtr AsPointer() {
      return _TransactedInstaller.AsPointer();
    }
    /// <summary>
    /// Converts the stored framework instance itself, not this wrapper, so the result refers to the
    /// TransactedInstaller.
    /// </summary>
    [DispId(81)]    public ClrObject AsClrObject() {
      return this._TransactedInstaller.AsClrObject();
    }
  }
}
