/*
 * Wraps the framework's AssemblyInstaller and IManagedInstaller in classes that hold one framework
 * instance each and forward properties, methods and events to it, so they can be driven through
 * late-bound dispatch identifiers. Implicit operators convert between each wrapper, the wrapped
 * framework object and the generic ClrObject handle, and map null to null in both directions.
 * Events can be attached in three ways. One is a managed handler passed through
 * ClrEventCallbacks.KeepHandler. The others register an external object with either a function
 * pointer or a delegate under the event's name. AssemblyInstallerHelper exposes a static check on
 * the framework type through an instance.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
using VallaRel.Runtime.Remoting;

namespace VallaRel.Configuration.Install {
  /// <summary>
  /// Holds one framework AssemblyInstaller and only converts arguments and results between wrapper
  /// and framework types. The DispId numbers form the dispatch interface, so inserting or
  /// renumbering members changes what existing late-bound callers reach.
  /// </summary>
  public class AssemblyInstaller : IClrObject {
    /// <summary>
    /// Set only by the constructors and never reassigned. It is not checked for null, so a wrapper
    /// built around null throws NullReferenceException from any forwarding member.
    /// </summary>
    private System.Configuration.Install.AssemblyInstaller _AssemblyInstaller;

    /// <summary>
    /// Adopts the given framework instance rather than copying it, so changes made through this
    /// wrapper are seen by every other holder of that instance.
    /// </summary>
    public AssemblyInstaller(System.Configuration.Install.AssemblyInstaller assemblyInstaller) {
      _AssemblyInstaller = assemblyInstaller;
    }

    /// <summary>
    /// Creates a fresh framework installer with no target chosen yet; the assembly is picked later
    /// through Assembly or Path.
    /// </summary>
    public AssemblyInstaller () {
      _AssemblyInstaller = new System.Configuration.Install.AssemblyInstaller();
    }

    /// <summary>
    /// The StringArray is cast to a string array through its conversion operator before the
    /// framework constructor receives it with the file name.
    /// </summary>
    public AssemblyInstaller(string fileName, StringArray commandLine) {
      _AssemblyInstaller = new System.Configuration.Install.AssemblyInstaller(fileName, (string[])commandLine);
    }

    /// <summary>
    /// Both arguments go through their wrappers' explicit conversions, so the framework receives a
    /// reflection Assembly and a plain string array.
    /// </summary>
    public AssemblyInstaller(VallaRel.Reflection.Assembly assembly, StringArray commandLine) {
      _AssemblyInstaller = new System.Configuration.Install.AssemblyInstaller((System.Reflection.Assembly)assembly, (string[])commandLine);
    }

    /// <summary>
    /// Unwraps the Installer wrapper straight to the AssemblyInstaller type and chains to the
    /// adopting constructor. The Installer passed must hold an AssemblyInstaller underneath for
    /// this typed unwrap to yield one.
    /// </summary>
    public AssemblyInstaller(Installer nstaller)
      : this(ClrUtils.UnWrap<System.Configuration.Install.AssemblyInstaller>(nstaller)) {
    }

    /// <summary>
    /// A null framework instance yields null, not a wrapper around nothing, so callers can test the
    /// result directly.
    /// </summary>
    public static implicit operator AssemblyInstaller(System.Configuration.Install.AssemblyInstaller assemblyInstaller) {
      if (assemblyInstaller != null) {
        return new AssemblyInstaller(
          assemblyInstaller);
      }
      else {
        return null;
      }
    }

    /// <summary>
    /// Returns the held framework object itself; a null wrapper yields null.
    /// </summary>
    public static implicit operator System.Configuration.Install.AssemblyInstaller(AssemblyInstaller assemblyInstaller) {
      if (assemblyInstaller != null) {
        return assemblyInstaller._AssemblyInstaller;
      }
      else {
        return null;
      }
    }

    /// <summary>
    /// Unwraps the generic handle and casts the result. A handle holding anything other than an
    /// AssemblyInstaller makes the cast throw InvalidCastException, while an unwrapped null passes
    /// the cast and produces a wrapper around null.
    /// </summary>
    public static implicit operator AssemblyInstaller(VallaRel.ClrObject rObject) {
      if (rObject != null) {
        return new AssemblyInstaller(
            (System.Configuration.Install.AssemblyInstaller)ClrUtils.UnwrapObject(rObject)
        );
      }
      else {
        return null;
      }
    }

    /// <summary>
    /// A null wrapper becomes a null handle; otherwise the held instance is handed to
    /// ClrUtils.AsClrObject.
    /// </summary>
    public static implicit operator VallaRel.ClrObject(AssemblyInstaller assemblyInstaller) {
      if (assemblyInstaller != null) {
        return ClrUtils.AsClrObject(assemblyInstaller._AssemblyInstaller);
      }
      else {
        return null;
      }
    }


    /// <summary>
    /// Reads and writes both convert through the reflection Assembly wrapper's explicit operators,
    /// so the value stored underneath is always the framework Assembly.
    /// </summary>
    [DispId(0)]
    public VallaRel.Reflection.Assembly Assembly {
      get {
        return (VallaRel.Reflection.Assembly)_AssemblyInstaller.Assembly;
      }
      set {
        _AssemblyInstaller.Assembly = (System.Reflection.Assembly)value;
      }
    }

    /// <summary>
    /// Each read converts the framework's string array to a StringArray, and each assignment
    /// converts back before storing.
    /// </summary>
    [DispId(1)]
    public StringArray CommandLine {
      get {
        return (StringArray)_AssemblyInstaller.CommandLine;
      }
      set {
        _AssemblyInstaller.CommandLine = (string[])value;
      }
    }

    /// <summary>
    /// Read-only; the text comes entirely from the framework installer.
    /// </summary>
    [DispId(2)]
    public string HelpText {
      get {
        return _AssemblyInstaller.HelpText;
      }
    }

    /// <summary>
    /// Forwarded directly; this wrapper does no validation of the path string.
    /// </summary>
    [DispId(3)]
    public string Path {
      get {
        return _AssemblyInstaller.Path;
      }
      set {
        _AssemblyInstaller.Path = value;
      }
    }

    [DispId(4)]
    public bool UseNewContext {
      get {
        return _AssemblyInstaller.UseNewContext;
      }
      set {
        _AssemblyInstaller.UseNewContext = value;
      }
    }

    /// <summary>
    /// Both directions cast between the wrapper and framework InstallContext types, so a null
    /// assignment reaches the framework only if the cast operator lets null through.
    /// </summary>
    [DispId(5)]
    public InstallContext Context {
      get {
        return (InstallContext)_AssemblyInstaller.Context;
      }
      set {
        _AssemblyInstaller.Context = (System.Configuration.Install.InstallContext)value;
      }
    }

    /// <summary>
    /// Read-only; each read converts the framework's collection to the wrapper type, and the
    /// collection object itself cannot be replaced.
    /// </summary>
    [DispId(6)]
    public InstallerCollection Installers {
      get {
        return (InstallerCollection)_AssemblyInstaller.Installers;
      }
    }

    /// <summary>
    /// Converted with cast operators in both directions, like Context.
    /// </summary>
    [DispId(7)]
    public Installer Parent {
      get {
        return (Installer)_AssemblyInstaller.Parent;
      }
      set {
        _AssemblyInstaller.Parent = (System.Configuration.Install.Installer)value;
      }
    }

    /// <summary>
    /// Interface-typed values go through ClrUtils.Wrap and UnWrap here, where the class-typed
    /// properties above use cast operators.
    /// </summary>
    [DispId(8)]
    public VallaRel.ComponentModel.ISite Site {
      get {
        return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_AssemblyInstaller.Site);
      }
      set {
        _AssemblyInstaller.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
      }
    }

    /// <summary>
    /// Read-only; the container is wrapped on every read.
    /// </summary>
    [DispId(9)]
    public VallaRel.ComponentModel.IContainer Container {
      get {
        return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(_AssemblyInstaller.Container);
      }
    }

    /// <summary>
    /// A null handler is ignored, so nothing is subscribed and no entry reaches ClrEventCallbacks.
    /// </summary>
    [DispId(10)]
    public void Add_Committed(InstallEventHandler Event) {
      if (Event != null) {
        // Subscribes whatever KeepHandler returns, not the caller's handler. It is given the event
        // name, the framework installer, the handler and a lambda that casts the framework event
        // args to the wrapper's InstallEventArgs before calling the handler.
        _AssemblyInstaller.Committed += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("Committed", _AssemblyInstaller, Event, (sender, e) => Event(sender, (InstallEventArgs)e));
      }
    }

    [DispId(11)]
    public void Remove_Committed(InstallEventHandler Event) {
      if (Event != null) {
        // The lambda built here is a new delegate instance that would not match the subscribed one
        // by itself. Detaching therefore works only if TakeHandler returns the delegate
        // KeepHandler handed out for the same name, installer and handler.
        _AssemblyInstaller.Committed -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("Committed", _AssemblyInstaller, Event, (sender, e) => Event(sender, (InstallEventArgs)e));
      }
    }

    /// <summary>
    /// Registers an external object and a function pointer under the event name Committed. No null
    /// or zero check is made here, so the pointers are passed on as given.
    /// </summary>
    [DispId(12)]
    public void Add_Committed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Committed", _AssemblyInstaller, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Unregisters by function pointer and event name alone; the object pointer given at
    /// registration is not needed to detach.
    /// </summary>
    [DispId(13)]
    public void Remove_Committed(System.IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Committed", _AssemblyInstaller, FunctionPointer);
    }

    /// <summary>
    /// Same registration as the pointer form, but the callback is a delegate paired with the
    /// external object.
    /// </summary>
    [DispId(14)]
    public void Add_Committed(System.IntPtr DelphiObject, System.Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Committed", _AssemblyInstaller, DelphiObject, ADelegate);
    }

    /// <summary>
    /// Detaches by delegate, mirroring the pointer-based removal above.
    /// </summary>
    [DispId(15)]
    public void Remove_Committed(System.Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Committed", _AssemblyInstaller, ADelegate);
    }

    /// <summary>
    /// Same handler-keeping scheme as Committed, applied to AfterInstall.
    /// </summary>
    [DispId(16)]
    public void Add_AfterInstall(InstallEventHandler Event) {
      if (Event != null) {
        _AssemblyInstaller.AfterInstall += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("AfterInstall", _AssemblyInstaller, Event, (sender, e) => Event(sender, (InstallEventArgs)e));
      }
    }

    [DispId(17)]
    public void Remove_AfterInstall(InstallEventHandler Event) {
      if (Event != null) {
        _AssemblyInstaller.AfterInstall -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("AfterInstall", _AssemblyInstaller, Event, (sender, e) => Event(sender, (InstallEventArgs)e));
      }
    }

    /// <summary>
    /// Pointer and delegate registration for AfterInstall follows the Committed pattern, keyed by
    /// the event name string.
    /// </summary>
    [DispId(18)]
    public void Add_AfterInstall(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("AfterInstall", _AssemblyInstaller, DelphiObject, FunctionPointer);
    }

    [DispId(19)]
    public void Remove_AfterInstall(System.IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterInstall", _AssemblyInstaller, FunctionPointer);
    }

    [DispId(20)]
    public void Add_AfterInstall(System.IntPtr DelphiObject, System.Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("AfterInstall", _AssemblyInstaller, DelphiObject, ADelegate);
    }

    [DispId(21)]
    public void Remove_AfterInstall(System.Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterInstall", _AssemblyInstaller, ADelegate);
    }

    /// <summary>
    /// AfterRollback uses the same three add and remove forms. The name string passed to
    /// ClrEventCallbacks must match between add and remove, or removal finds nothing.
    /// </summary>
    [DispId(22)]
    public void Add_AfterRollback(InstallEventHandler Event) {
      if (Event != null) {
        _AssemblyInstaller.AfterRollback += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("AfterRollback", _AssemblyInstaller, Event, (sender, e) => Event(sender, (InstallEventArgs)e));
      }
    }

    [DispId(23)]
    public void Remove_AfterRollback(InstallEventHandler Event) {
      if (Event != null) {
        _AssemblyInstaller.AfterRollback -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("AfterRollback", _AssemblyInstaller, Event, (sender, e) => Event(sender, (InstallEventArgs)e));
      }
    }

    [DispId(24)]
    public void Add_AfterRollback(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("AfterRollback", _AssemblyInstaller, DelphiObject, FunctionPointer);
    }

    [DispId(25)]
    public void Remove_AfterRollback(System.IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterRollback", _AssemblyInstaller, FunctionPointer);
    }

    [DispId(26)]
    public void Add_AfterRollback(System.IntPtr DelphiObject, System.Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("AfterRollback", _AssemblyInstaller, DelphiObject, ADelegate);
    }

    [DispId(27)]
    public void Remove_AfterRollback(System.Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterRollback", _AssemblyInstaller, ADelegate);
    }

    /// <summary>
    /// AfterUninstall follows the same pattern, with InstallEventArgs cast in the lambda.
    /// </summary>
    [DispId(28)]
    public void Add_AfterUninstall(InstallEventHandler Event) {
      if (Event != null) {
        _AssemblyInstaller.AfterUninstall += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("AfterUninstall", _AssemblyInstaller, Event, (sender, e) => Event(sender, (InstallEventArgs)e));
      }
    }

    [DispId(29)]
    public void Remove_AfterUninstall(InstallEventHandler Event) {
      if (Event != null) {
        _AssemblyInstaller.AfterUninstall -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("AfterUninstall", _AssemblyInstaller, Event, (sender, e) => Event(sender, (InstallEventArgs)e));
      }
    }

    [DispId(30)]
    public void Add_AfterUninstall(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("AfterUninstall", _AssemblyInstaller, DelphiObject, FunctionPointer);
    }

    [DispId(31)]
    public void Remove_AfterUninstall(System.IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterUninstall", _AssemblyInstaller, FunctionPointer);
    }

    [DispId(32)]
    public void Add_AfterUninstall(System.IntPtr DelphiObject, System.Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("AfterUninstall", _AssemblyInstaller, DelphiObject, ADelegate);
    }

    [DispId(33)]
    public void Remove_AfterUninstall(System.Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterUninstall", _AssemblyInstaller, ADelegate);
    }

    /// <summary>
    /// Committing uses the same scheme; it is distinct from Committed only in which framework event
    /// is targeted.
    /// </summary>
    [DispId(34)]
    public void Add_Committing(InstallEventHandler Event) {
      if (Event != null) {
        _AssemblyInstaller.Committing += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("Committing", _AssemblyInstaller, Event, (sender, e) => Event(sender, (InstallEventArgs)e));
      }
    }

    [DispId(35)]
    public void Remove_Committing(InstallEventHandler Event) {
      if (Event != null) {
        _AssemblyInstaller.Committing -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("Committing", _AssemblyInstaller, Event, (sender, e) => Event(sender, (InstallEventArgs)e));
      }
    }

    [DispId(36)]
    public void Add_Committing(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Committing", _AssemblyInstaller, DelphiObject, FunctionPointer);
    }

    [DispId(37)]
    public void Remove_Committing(System.IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Committing", _AssemblyInstaller, FunctionPointer);
    }

    [DispId(38)]
    public void Add_Committing(System.IntPtr DelphiObject, System.Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Committing", _AssemblyInstaller, DelphiObject, ADelegate);
    }

    [DispId(39)]
    public void Remove_Committing(System.Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Committing", _AssemblyInstaller, ADelegate);
    }

    /// <summary>
    /// BeforeInstall uses the same handler-keeping and pointer registration as the events above.
    /// </summary>
    [DispId(40)]
    public void Add_BeforeInstall(InstallEventHandler Event) {
      if (Event != null) {
        _AssemblyInstaller.BeforeInstall += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("BeforeInstall", _AssemblyInstaller, Event, (sender, e) => Event(sender, (InstallEventArgs)e));
      }
    }

    [DispId(41)]
    public void Remove_BeforeInstall(InstallEventHandler Event) {
      if (Event != null) {
        _AssemblyInstaller.BeforeInstall -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("BeforeInstall", _AssemblyInstaller, Event, (sender, e) => Event(sender, (InstallEventArgs)e));
      }
    }

    [DispId(42)]
    public void Add_BeforeInstall(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeInstall", _AssemblyInstaller, DelphiObject, FunctionPointer);
    }

    [DispId(43)]
    public void Remove_BeforeInstall(System.IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeInstall", _AssemblyInstaller, FunctionPointer);
    }

    [DispId(44)]
    public void Add_BeforeInstall(System.IntPtr DelphiObject, System.Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeInstall", _AssemblyInstaller, DelphiObject, ADelegate);
    }

    [DispId(45)]
    public void Remove_BeforeInstall(System.Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeInstall", _AssemblyInstaller, ADelegate);
    }

    /// <summary>
    /// BeforeRollback follows the same pattern.
    /// </summary>
    [DispId(46)]
    public void Add_BeforeRollback(InstallEventHandler Event) {
      if (Event != null) {
        _AssemblyInstaller.BeforeRollback += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("BeforeRollback", _AssemblyInstaller, Event, (sender, e) => Event(sender, (InstallEventArgs)e));
      }
    }

    [DispId(47)]
    public void Remove_BeforeRollback(InstallEventHandler Event) {
      if (Event != null) {
        _AssemblyInstaller.BeforeRollback -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("BeforeRollback", _AssemblyInstaller, Event, (sender, e) => Event(sender, (InstallEventArgs)e));
      }
    }

    [DispId(48)]
    public void Add_BeforeRollback(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeRollback", _AssemblyInstaller, DelphiObject, FunctionPointer);
    }

    [DispId(49)]
    public void Remove_BeforeRollback(System.IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeRollback", _AssemblyInstaller, FunctionPointer);
    }

    [DispId(50)]
    public void Add_BeforeRollback(System.IntPtr DelphiObject, System.Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeRollback", _AssemblyInstaller, DelphiObject, ADelegate);
    }

    [DispId(51)]
    public void Remove_BeforeRollback(System.Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeRollback", _AssemblyInstaller, ADelegate);
    }

    /// <summary>
    /// BeforeUninstall follows the same pattern.
    /// </summary>
    [DispId(52)]
    public void Add_BeforeUninstall(InstallEventHandler Event) {
      if (Event != null) {
        _AssemblyInstaller.BeforeUninstall += ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("BeforeUninstall", _AssemblyInstaller, Event, (sender, e) => Event(sender, (InstallEventArgs)e));
      }
    }

    [DispId(53)]
    public void Remove_BeforeUninstall(InstallEventHandler Event) {
      if (Event != null) {
        _AssemblyInstaller.BeforeUninstall -= ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("BeforeUninstall", _AssemblyInstaller, Event, (sender, e) => Event(sender, (InstallEventArgs)e));
      }
    }

    [DispId(54)]
    public void Add_BeforeUninstall(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeUninstall", _AssemblyInstaller, DelphiObject, FunctionPointer);
    }

    [DispId(55)]
    public void Remove_BeforeUninstall(System.IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeUninstall", _AssemblyInstaller, FunctionPointer);
    }

    [DispId(56)]
    public void Add_BeforeUninstall(System.IntPtr DelphiObject, System.Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeUninstall", _AssemblyInstaller, DelphiObject, ADelegate);
    }

    [DispId(57)]
    public void Remove_BeforeUninstall(System.Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeUninstall", _AssemblyInstaller, ADelegate);
    }

    [DispId(58)]
    public void Add_Disposed(EventHandler Event) {
      if (Event != null) {
        // Uses System.EventHandler and casts the args to EventArgs instead of InstallEventArgs,
        // because Disposed is the component event rather than an install event.
        _AssemblyInstaller.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _AssemblyInstaller, Event, (sender, e) => Event(sender, (EventArgs)e));
      }
    }

    [DispId(59)]
    public void Remove_Disposed(EventHandler Event) {
      if (Event != null) {
        _AssemblyInstaller.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _AssemblyInstaller, Event, (sender, e) => Event(sender, (EventArgs)e));
      }
    }

    /// <summary>
    /// Pointer registration for Disposed, keyed by name like the install events.
    /// </summary>
    [DispId(60)]
    public void Add_Disposed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _AssemblyInstaller, DelphiObject, FunctionPointer);
    }

    [DispId(61)]
    public void Remove_Disposed(System.IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _AssemblyInstaller, FunctionPointer);
    }

    [DispId(62)]
    public void Add_Disposed(System.IntPtr DelphiObject, System.Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _AssemblyInstaller, DelphiObject, ADelegate);
    }

    [DispId(63)]
    public void Remove_Disposed(System.Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _AssemblyInstaller, ADelegate);
    }

    /// <summary>
    /// Every action method unwraps savedState to a framework dictionary before forwarding, so
    /// changes the framework makes to it land in the caller's underlying dictionary.
    /// </summary>
    [DispId(64)]
    public void Commit(VallaRel.Collections.IDictionary savedState) {
      _AssemblyInstaller.Commit(ClrUtils.UnWrap<System.Collections.IDictionary>(savedState));
    }

    /// <summary>
    /// Install fills savedState, and Commit, Rollback and Uninstall expect that same dictionary
    /// afterwards.
    /// </summary>
    [DispId(65)]
    public void Install(VallaRel.Collections.IDictionary savedState) {
      _AssemblyInstaller.Install(ClrUtils.UnWrap<System.Collections.IDictionary>(savedState));
    }

    [DispId(66)]
    public void Rollback(VallaRel.Collections.IDictionary savedState) {
      // Rollback forwards in the same way; the framework reads the state saved during Install.
      _AssemblyInstaller.Rollback(ClrUtils.UnWrap<System.Collections.IDictionary>(savedState));
    }

    [DispId(67)]
    public void Uninstall(VallaRel.Collections.IDictionary savedState) {
      // Uninstall forwards in the same way, with the dictionary kept from the install run.
      _AssemblyInstaller.Uninstall(ClrUtils.UnWrap<System.Collections.IDictionary>(savedState));
    }

    [DispId(68)]
    public void Dispose() {
      // Disposes the framework installer but keeps the reference, so later calls through this
      // wrapper reach a disposed object.
      _AssemblyInstaller.Dispose();
    }

    [DispId(69)]
    public override string ToString() {
      return _AssemblyInstaller.ToString();
    }

    [DispId(70)]
    public object GetLifetimeService() {
      return _AssemblyInstaller.GetLifetimeService();
    }

    [DispId(71)]
    public ClrObject GetLifetimeService_() {
      // Returns the same lease as GetLifetimeService, but as a ClrObject handle instead of a raw
      // object.
      return ClrUtils.AsClrObject(_AssemblyInstaller.GetLifetimeService());
    }

    [DispId(72)]
    public object InitializeLifetimeService() {
      return _AssemblyInstaller.InitializeLifetimeService();
    }

    [DispId(73)]
    public ClrObject InitializeLifetimeService_() {
      // Handle-returning counterpart of InitializeLifetimeService.
      return ClrUtils.AsClrObject(_AssemblyInstaller.InitializeLifetimeService());
    }

    [DispId(74)]
    public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType) {
      // The requested type is cast to System.Type on the way in, and the framework ObjRef is cast
      // to its wrapper on the way out.
      return (VallaRel.Runtime.Remoting.ObjRef)_AssemblyInstaller.CreateObjRef((System.Type)requestedType);
    }

    [DispId(75)]
    public override bool Equals(object obj) {
      // The argument passes through ClrUtils.UnwrapObject before the framework Equals runs, so the
      // comparison is made against the underlying object rather than a wrapper.
      return _AssemblyInstaller.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(76)]
    public bool Equals(ClrObject obj) {
      // Same comparison for a ClrObject argument.
      return _AssemblyInstaller.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(77)]
    public override int GetHashCode() {
      // Hashes the wrapped instance so that it agrees with Equals, which also compares wrapped
      // instances.
      return _AssemblyInstaller.GetHashCode();
    }

    [DispId(78)]
    public VallaRel.Configuration.Install.Installer AsInstaller() {
      // Views the same framework instance through the base Installer wrapper; no new installer is
      // created.
      return ClrUtils.Wrap<VallaRel.Configuration.Install.Installer>(_AssemblyInstaller);
    }

    [DispId(79)]
    public VallaRel.ComponentModel.IComponent AsIComponent() {
      return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_AssemblyInstaller);
    }

    [DispId(80)]
    public IDisposable AsIDisposable() {
      // Exposes the disposable view of the same instance, so disposing through it disposes the
      // framework installer.
      return ClrUtils.Wrap<IDisposable>(_AssemblyInstaller);
    }

    /// <summary>
    /// Hides object.GetType with new, so it reports the wrapped installer's runtime type;
    /// GetWrappedType reports this wrapper class instead.
    /// </summary>
    [DispId(81)]
    public new Type GetType() {
      return (Type)_AssemblyInstaller.GetType();
    }

    [DispId(82)]
    public Type GetWrappedType() {
      // Calls the base GetType, which returns the wrapper's own type, not the framework type.
      return (Type)base.GetType();
    }

    [DispId(83)]
    public object Unwrap() {
      // Returns the raw framework object, bypassing all conversions.
      return _AssemblyInstaller;
    }

    [DispId(84)]
    public IntPtr AsPointer() {
      return ClrUtils.AsPointer(_AssemblyInstaller);
    }

    [DispId(85)]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(_AssemblyInstaller);
    }

  }

  /// <summary>
  /// Exposes the framework's static CheckIfInstallable through an instance with a parameterless
  /// constructor.
  /// </summary>
  public class AssemblyInstallerHelper {
    [DispId(0)]
    public void CheckIfInstallable(string assemblyName) {
      // Returns nothing; success is the absence of an exception, and any exception from the
      // framework reaches the caller unchanged.
      System.Configuration.Install.AssemblyInstaller.CheckIfInstallable(assemblyName);
    }

    public AssemblyInstallerHelper() {
    }
  }

  /// <summary>
  /// Wraps a framework IManagedInstaller in the same way, but offers only ClrObject conversions, so
  /// it is built from a framework instance through the constructor.
  /// </summary>
  public class IManagedInstaller : IClrObject {
    private System.Configuration.Install.IManagedInstaller _IManagedInstaller;

    /// <summary>
    /// Stores the reference without a null check, like the AssemblyInstaller wrapper.
    /// </summary>
    public IManagedInstaller(System.Configuration.Install.IManagedInstaller iManagedInstaller) {
      _IManagedInstaller = iManagedInstaller;
    }

    public static implicit operator IManagedInstaller(ClrObject rObject) {
      if (rObject != null) {
        // The cast throws InvalidCastException if the unwrapped handle does not implement the
        // framework interface.
        return new IManagedInstaller((System.Configuration.Install.IManagedInstaller)ClrUtils.UnwrapObject(rObject));
      }
      else {
        return null;
      }
    }

    public static implicit operator ClrObject(IManagedInstaller iManagedInstaller) {
      if (iManagedInstaller != null) {
        return ClrUtils.AsClrObject(iManagedInstaller._IManagedInstaller);
      }
      else {
        return null;
      }
    }

    /// <summary>
    /// Internal accessor giving other wrappers in this assembly the held interface reference.
    /// </summary>
    internal System.Configuration.Install.IManagedInstaller AsObject {
      get {
        return _IManagedInstaller;
      }
    }

    [DispId(0)]
    public int ManagedInstall(string commandLine, int hInstall) {
      // Passes the command line and the install handle through unchanged and returns the
      // framework's integer result as is.
      return _IManagedInstaller.ManagedInstall(commandLine, hInstall);
    }

    [DispId(1)]
    public new Type GetType() {
      return (Type)_IManagedInstaller.GetType();
    }

    [DispId(2)]
    public Type GetWrappedType() {
      // Reports this wrapper's own type, as opposed to GetType above.
      return (Type)base.GetType();
    }

    [DispId(3)]
    public object Unwrap() {
      return _IManagedInstaller;
    }

    [DispId(4)]
    public IntPtr AsPointer() {
      return ClrUtils.AsPointer(_IManagedInstaller);
    }

    [DispId(5)]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(_IManagedInstaller);
    }

  }


}
