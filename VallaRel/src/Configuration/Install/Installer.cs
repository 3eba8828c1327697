/*
 * Wraps one System.Configuration.Install.Installer so that callers working through IClrObject and
 * numbered dispatch ids can drive it. Properties, install-phase methods and object members all
 * forward to the single held instance. Arguments and results cross between VallaRel wrapper types
 * and framework types through ClrUtils. Implicit conversions move between this wrapper, the
 * framework installer and ClrObject, with null mapping to null. Each event has three add/remove
 * pairs, all routed through ClrEventCallbacks.Instance and keyed by the event name and the held
 * instance, so a removal must use the same kind of pair as the add it undoes.
 */
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Runtime.Remoting;
using VallaRel.ComponentModel;
using System;
using System.Runtime.InteropServices;
namespace VallaRel.Configuration.Install
{
   
 #region Class
 /// <summary>
 /// Dispatch ids on the members are explicit and unique within the class. A new member needs an
 /// unused number, and moving a number to a different member changes what existing callers that
 /// bind by id reach.
 /// </summary>
 public class Installer: IClrObject
 {
  /// <summary>
  /// This is the framework installer that every member forwards to. Nothing reassigns it after
  /// construction, and it must be non-null for any member other than the conversions to work.
  /// </summary>
  private  System.Configuration.Install.Installer _Installer;
  #region Constructors
  /// <summary>
  /// Stores the reference as given, so changes made through this wrapper are visible to every other
  /// holder of the same framework installer.
  /// </summary>
  public Installer(System.Configuration.Install.Installer installer) //System.MarshalByRefObject constructor
  {
   _Installer= installer;
  }
  public Installer() //System.MarshalByRefObject constructor
  {
   // Creates a fresh framework installer that only this wrapper references at first.
   _Installer = new System.Configuration.Install.Installer();
  }
  /// <summary>
  /// ClrUtils.UnWrap extracts the framework installer from the component wrapper, then chains to
  /// the wrapping constructor. The component passed in is expected to wrap an Installer.
  /// </summary>
  public Installer(ComponentModel.Component  component): this(ClrUtils.UnWrap<System.Configuration.Install.Installer >(component)) //VallaRel.ComponentModel.Component constructor
  {
  }
  #endregion

  #region Operator Overloads
  /// <summary>
  /// Lets framework installers, such as the value the Parent getter reads, flow into wrapper-typed
  /// results. Each conversion allocates a new wrapper, so converting one installer twice gives two
  /// distinct wrappers whose GetHashCode results match.
  /// </summary>
  public static implicit operator Installer(System.Configuration.Install.Installer installer)
  {
   if(installer!=null)
    return new Installer(installer);
   else return null;
  }
  
  /// <summary>
  /// Hands back the held instance itself rather than a copy, which is how the Parent setter passes
  /// a wrapper to the framework property.
  /// </summary>
  public static implicit operator System.Configuration.Install.Installer(Installer installer)
  {
  if(installer!=null)
    return installer._Installer;
   else return null;
  }
  
  
  
  
  /// <summary>
  /// Casting null to ClrObject makes both operands of the test ClrObject, so the comparison does
  /// not go through this class's conversions. The explicit cast throws InvalidCastException when
  /// the unwrapped object is not an Installer.
  /// </summary>
  public static implicit operator Installer(ClrObject rObject) 
  {
   if(rObject!=(ClrObject) null)
     return new Installer (( System.Configuration.Install.Installer) ClrUtils.UnwrapObject(rObject));
   else return null;
  }

  /// <summary>
  /// ClrUtils wraps the held framework instance, not this wrapper object.
  /// </summary>
  public static implicit operator ClrObject(Installer  installer)
  {
   if(installer!=null)
    return ClrUtils.AsClrObject(installer._Installer);
   else return null;
  }
  #endregion


  #region Class Properties Declaration
  
  /// <summary>
  /// Get and set both act on the held installer's Context, so a context assigned here is the one
  /// the framework installer sees during its install phases.
  /// </summary>
  [DispId(0)]
  public InstallContext Context
  {
   get{return _Installer.Context;}
   set{_Installer.Context= value;}
  }
  
  
  [DispId(1)]
  public string HelpText
  {
   get{return _Installer.HelpText;}
  }
  
  
  [DispId(2)]
  public InstallerCollection Installers
  {
   // Returns the framework collection itself, so installers added to it become children of the
   // held instance.
   get{return _Installer.Installers;}
  }
  
  
  /// <summary>
  /// The getter converts the framework parent into a new wrapper through the implicit operator, and
  /// null stays null. The setter converts a wrapper back to the instance it holds.
  /// </summary>
  [DispId(3)]
  public Installer Parent
  {
   get{return _Installer.Parent;}
   set{_Installer.Parent= value;}
  }
  
  
  [DispId(4)]
  public VallaRel.ComponentModel.ISite Site
  {
   // Reads wrap the framework site with ClrUtils.Wrap, and writes unwrap a VallaRel site to the
   // framework interface with ClrUtils.UnWrap.
   get{return ClrUtils.Wrap<VallaRel.ComponentModel.ISite >(_Installer.Site);}
   set{_Installer.Site= ClrUtils.UnWrap<System.ComponentModel.ISite >(value);}
  }
  
  
  [DispId(5)]
  public VallaRel.ComponentModel.IContainer Container
  {
   // Read-only; the container is whatever the framework installer reports, wrapped on each read.
   get{return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer >(_Installer.Container);}
  }
  #endregion

  #region Class Events Declaration
  #region Committed
  /// <summary>
  /// A null handler is ignored. KeepHandler receives the event name, the held instance, the
  /// caller's handler and a forwarding lambda, and the delegate it returns is the one subscribed to
  /// the framework event.
  /// </summary>
  [DispId(6)]
  public void Add_Committed(InstallEventHandler Event)
  {
   if(Event !=null)
     _Installer.Committed+=ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("Committed", _Installer, Event, (sender,e) =>{Event(sender,e);});
  }
  [DispId(7)]
  public void Remove_Committed(InstallEventHandler Event)
  {
   // The lambda here is a new closure on every call and would not compare equal to the one built
   // when adding. The -= therefore relies on the delegate TakeHandler returns for the same name,
   // instance and handler.
   if(Event !=null)
     _Installer.Committed-=ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("Committed", _Installer, Event, (sender,e) =>{Event(sender,e);});
  }
  /// <summary>
  /// This overload has no null check. The callback is registered under the event name and the held
  /// instance, and Remove_Committed(IntPtr) later identifies it by the function pointer alone.
  /// </summary>
  [DispId(8)]
  public void Add_Committed(IntPtr DelphiObject,IntPtr FunctionPointer)
  {
   ClrEventCallbacks.Instance.RegisterEventCallBack("Committed",_Installer,DelphiObject,FunctionPointer);
  }
  [DispId(9)]
  public void Remove_Committed(IntPtr FunctionPointer)
  {
   ClrEventCallbacks.Instance.UnRegisterEventCallBack("Committed",_Installer,FunctionPointer);
  }
  /// <summary>
  /// Delegate-based form of the same registration. It is undone only by Remove_Committed(Delegate)
  /// given the same delegate, not by the pointer overload.
  /// </summary>
  [DispId(10)]
  public void Add_Committed(IntPtr DelphiObject,Delegate ADelegate)
  {
   ClrEventCallbacks.Instance.RegisterEventCallBack("Committed",_Installer,DelphiObject,ADelegate);
  }
  [DispId(11)]
  public void Remove_Committed(Delegate ADelegate)
  {

   ClrEventCallbacks.Instance.UnRegisterEventCallBack("Committed",_Installer,ADelegate);
  }

  #endregion

  #region AfterInstall
  /// <summary>
  /// Same three add/remove pairs as Committed, but keyed by "AfterInstall". Every call in this
  /// block passes the same string, and an add and its remove must agree on it.
  /// </summary>
  [DispId(12)]
  public void Add_AfterInstall(InstallEventHandler Event)
  {
   if(Event !=null)
     _Installer.AfterInstall+=ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("AfterInstall", _Installer, Event, (sender,e) =>{Event(sender,e);});
  }
  [DispId(13)]
  public void Remove_AfterInstall(InstallEventHandler Event)
  {
   if(Event !=null)
     _Installer.AfterInstall-=ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("AfterInstall", _Installer, Event, (sender,e) =>{Event(sender,e);});
  }
  [DispId(14)]
  public void Add_AfterInstall(IntPtr DelphiObject,IntPtr FunctionPointer)
  {
   ClrEventCallbacks.Instance.RegisterEventCallBack("AfterInstall",_Installer,DelphiObject,FunctionPointer);
  }
  [DispId(15)]
  public void Remove_AfterInstall(IntPtr FunctionPointer)
  {
   ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterInstall",_Installer,FunctionPointer);
  }
  [DispId(16)]
  public void Add_AfterInstall(IntPtr DelphiObject,Delegate ADelegate)
  {
   ClrEventCallbacks.Instance.RegisterEventCallBack("AfterInstall",_Installer,DelphiObject,ADelegate);
  }
  [DispId(17)]
  public void Remove_AfterInstall(Delegate ADelegate)
  {

   ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterInstall",_Installer,ADelegate);
  }

  #endregion

  #region AfterRollback
  /// <summary>
  /// Same pattern keyed by "AfterRollback"; the framework raises this event after a rollback.
  /// </summary>
  [DispId(18)]
  public void Add_AfterRollback(InstallEventHandler Event)
  {
   if(Event !=null)
     _Installer.AfterRollback+=ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("AfterRollback", _Installer, Event, (sender,e) =>{Event(sender,e);});
  }
  [DispId(19)]
  public void Remove_AfterRollback(InstallEventHandler Event)
  {
   if(Event !=null)
     _Installer.AfterRollback-=ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("AfterRollback", _Installer, Event, (sender,e) =>{Event(sender,e);});
  }
  [DispId(20)]
  public void Add_AfterRollback(IntPtr DelphiObject,IntPtr FunctionPointer)
  {
   ClrEventCallbacks.Instance.RegisterEventCallBack("AfterRollback",_Installer,DelphiObject,FunctionPointer);
  }
  [DispId(21)]
  public void Remove_AfterRollback(IntPtr FunctionPointer)
  {
   ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterRollback",_Installer,FunctionPointer);
  }
  [DispId(22)]
  public void Add_AfterRollback(IntPtr DelphiObject,Delegate ADelegate)
  {
   ClrEventCallbacks.Instance.RegisterEventCallBack("AfterRollback",_Installer,DelphiObject,ADelegate);
  }
  [DispId(23)]
  public void Remove_AfterRollback(Delegate ADelegate)
  {

   ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterRollback",_Installer,ADelegate);
  }

  #endregion

  #region AfterUninstall
  /// <summary>
  /// Same pattern keyed by "AfterUninstall".
  /// </summary>
  [DispId(24)]
  public void Add_AfterUninstall(InstallEventHandler Event)
  {
   if(Event !=null)
     _Installer.AfterUninstall+=ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("AfterUninstall", _Installer, Event, (sender,e) =>{Event(sender,e);});
  }
  [DispId(25)]
  public void Remove_AfterUninstall(InstallEventHandler Event)
  {
   if(Event !=null)
     _Installer.AfterUninstall-=ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("AfterUninstall", _Installer, Event, (sender,e) =>{Event(sender,e);});
  }
  [DispId(26)]
  public void Add_AfterUninstall(IntPtr DelphiObject,IntPtr FunctionPointer)
  {
   ClrEventCallbacks.Instance.RegisterEventCallBack("AfterUninstall",_Installer,DelphiObject,FunctionPointer);
  }
  [DispId(27)]
  public void Remove_AfterUninstall(IntPtr FunctionPointer)
  {
   ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterUninstall",_Installer,FunctionPointer);
  }
  [DispId(28)]
  public void Add_AfterUninstall(IntPtr DelphiObject,Delegate ADelegate)
  {
   ClrEventCallbacks.Instance.RegisterEventCallBack("AfterUninstall",_Installer,DelphiObject,ADelegate);
  }
  [DispId(29)]
  public void Remove_AfterUninstall(Delegate ADelegate)
  {

   ClrEventCallbacks.Instance.UnRegisterEventCallBack("AfterUninstall",_Installer,ADelegate);
  }

  #endregion

  #region Committing
  /// <summary>
  /// Same pattern keyed by "Committing". The framework raises it before Committed during Commit.
  /// </summary>
  [DispId(30)]
  public void Add_Committing(InstallEventHandler Event)
  {
   if(Event !=null)
     _Installer.Committing+=ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("Committing", _Installer, Event, (sender,e) =>{Event(sender,e);});
  }
  [DispId(31)]
  public void Remove_Committing(InstallEventHandler Event)
  {
   if(Event !=null)
     _Installer.Committing-=ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("Committing", _Installer, Event, (sender,e) =>{Event(sender,e);});
  }
  [DispId(32)]
  public void Add_Committing(IntPtr DelphiObject,IntPtr FunctionPointer)
  {
   ClrEventCallbacks.Instance.RegisterEventCallBack("Committing",_Installer,DelphiObject,FunctionPointer);
  }
  [DispId(33)]
  public void Remove_Committing(IntPtr FunctionPointer)
  {
   ClrEventCallbacks.Instance.UnRegisterEventCallBack("Committing",_Installer,FunctionPointer);
  }
  [DispId(34)]
  public void Add_Committing(IntPtr DelphiObject,Delegate ADelegate)
  {
   ClrEventCallbacks.Instance.RegisterEventCallBack("Committing",_Installer,DelphiObject,ADelegate);
  }
  [DispId(35)]
  public void Remove_Committing(Delegate ADelegate)
  {

   ClrEventCallbacks.Instance.UnRegisterEventCallBack("Committing",_Installer,ADelegate);
  }

  #endregion

  #region BeforeInstall
  /// <summary>
  /// Same pattern keyed by "BeforeInstall".
  /// </summary>
  [DispId(36)]
  public void Add_BeforeInstall(InstallEventHandler Event)
  {
   if(Event !=null)
     _Installer.BeforeInstall+=ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("BeforeInstall", _Installer, Event, (sender,e) =>{Event(sender,e);});
  }
  [DispId(37)]
  public void Remove_BeforeInstall(InstallEventHandler Event)
  {
   if(Event !=null)
     _Installer.BeforeInstall-=ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("BeforeInstall", _Installer, Event, (sender,e) =>{Event(sender,e);});
  }
  [DispId(38)]
  public void Add_BeforeInstall(IntPtr DelphiObject,IntPtr FunctionPointer)
  {
   ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeInstall",_Installer,DelphiObject,FunctionPointer);
  }
  [DispId(39)]
  public void Remove_BeforeInstall(IntPtr FunctionPointer)
  {
   ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeInstall",_Installer,FunctionPointer);
  }
  [DispId(40)]
  public void Add_BeforeInstall(IntPtr DelphiObject,Delegate ADelegate)
  {
   ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeInstall",_Installer,DelphiObject,ADelegate);
  }
  [DispId(41)]
  public void Remove_BeforeInstall(Delegate ADelegate)
  {

   ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeInstall",_Installer,ADelegate);
  }

  #endregion

  #region BeforeRollback
  /// <summary>
  /// Same pattern keyed by "BeforeRollback".
  /// </summary>
  [DispId(42)]
  public void Add_BeforeRollback(InstallEventHandler Event)
  {
   if(Event !=null)
     _Installer.BeforeRollback+=ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("BeforeRollback", _Installer, Event, (sender,e) =>{Event(sender,e);});
  }
  [DispId(43)]
  public void Remove_BeforeRollback(InstallEventHandler Event)
  {
   if(Event !=null)
     _Installer.BeforeRollback-=ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("BeforeRollback", _Installer, Event, (sender,e) =>{Event(sender,e);});
  }
  [DispId(44)]
  public void Add_BeforeRollback(IntPtr DelphiObject,IntPtr FunctionPointer)
  {
   ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeRollback",_Installer,DelphiObject,FunctionPointer);
  }
  [DispId(45)]
  public void Remove_BeforeRollback(IntPtr FunctionPointer)
  {
   ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeRollback",_Installer,FunctionPointer);
  }
  [DispId(46)]
  public void Add_BeforeRollback(IntPtr DelphiObject,Delegate ADelegate)
  {
   ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeRollback",_Installer,DelphiObject,ADelegate);
  }
  [DispId(47)]
  public void Remove_BeforeRollback(Delegate ADelegate)
  {

   ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeRollback",_Installer,ADelegate);
  }

  #endregion

  #region BeforeUninstall
  /// <summary>
  /// Same pattern keyed by "BeforeUninstall".
  /// </summary>
  [DispId(48)]
  public void Add_BeforeUninstall(InstallEventHandler Event)
  {
   if(Event !=null)
     _Installer.BeforeUninstall+=ClrEventCallbacks.Instance.KeepHandler<System.Configuration.Install.InstallEventHandler>("BeforeUninstall", _Installer, Event, (sender,e) =>{Event(sender,e);});
  }
  [DispId(49)]
  public void Remove_BeforeUninstall(InstallEventHandler Event)
  {
   if(Event !=null)
     _Installer.BeforeUninstall-=ClrEventCallbacks.Instance.TakeHandler<System.Configuration.Install.InstallEventHandler>("BeforeUninstall", _Installer, Event, (sender,e) =>{Event(sender,e);});
  }
  [DispId(50)]
  public void Add_BeforeUninstall(IntPtr DelphiObject,IntPtr FunctionPointer)
  {
   ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeUninstall",_Installer,DelphiObject,FunctionPointer);
  }
  [DispId(51)]
  public void Remove_BeforeUninstall(IntPtr FunctionPointer)
  {
   ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeUninstall",_Installer,FunctionPointer);
  }
  [DispId(52)]
  public void Add_BeforeUninstall(IntPtr DelphiObject,Delegate ADelegate)
  {
   ClrEventCallbacks.Instance.RegisterEventCallBack("BeforeUninstall",_Installer,DelphiObject,ADelegate);
  }
  [DispId(53)]
  public void Remove_BeforeUninstall(Delegate ADelegate)
  {

   ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeforeUninstall",_Installer,ADelegate);
  }

  #endregion

  #region Disposed
  /// <summary>
  /// Disposed uses System.EventHandler rather than the install handler type, so KeepHandler and
  /// TakeHandler are instantiated with that delegate type here.
  /// </summary>
  [DispId(54)]
  public void Add_Disposed(EventHandler Event)
  {
   if(Event !=null)
     _Installer.Disposed+=ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _Installer, Event, (sender,e) =>{Event(sender,e);});
  }
  [DispId(55)]
  public void Remove_Disposed(EventHandler Event)
  {
   if(Event !=null)
     _Installer.Disposed-=ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _Installer, Event, (sender,e) =>{Event(sender,e);});
  }
  [DispId(56)]
  public void Add_Disposed(IntPtr DelphiObject,IntPtr FunctionPointer)
  {
   ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed",_Installer,DelphiObject,FunctionPointer);
  }
  [DispId(57)]
  public void Remove_Disposed(IntPtr FunctionPointer)
  {
   ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed",_Installer,FunctionPointer);
  }
  [DispId(58)]
  public void Add_Disposed(IntPtr DelphiObject,Delegate ADelegate)
  {
   ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed",_Installer,DelphiObject,ADelegate);
  }
  [DispId(59)]
  public void Remove_Disposed(Delegate ADelegate)
  {

   ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed",_Installer,ADelegate);
  }

  #endregion

  #endregion

  #region Class Methods Declarations
  /// <summary>
  /// Each install-phase method unwraps the VallaRel dictionary to System.Collections.IDictionary
  /// before forwarding. The framework expects Install to record state in its dictionary, and
  /// Commit, Rollback or Uninstall to later receive that saved state.
  /// </summary>
  [DispId(60)]
  public void Commit(VallaRel.Collections.IDictionary savedState)
  {
   _Installer.Commit(ClrUtils.UnWrap<System.Collections.IDictionary >(savedState));
  }
  
  
  
  /// <summary>
  /// The unwrapped dictionary is passed straight to the framework, so whatever state it writes ends
  /// up in the object the caller's wrapper refers to.
  /// </summary>
  [DispId(61)]
  public void Install(VallaRel.Collections.IDictionary stateSaver)
  {
   _Installer.Install(ClrUtils.UnWrap<System.Collections.IDictionary >(stateSaver));
  }
  
  
  
  [DispId(62)]
  public void Rollback(VallaRel.Collections.IDictionary savedState)
  {
   _Installer.Rollback(ClrUtils.UnWrap<System.Collections.IDictionary >(savedState));
  }
  
  
  
  [DispId(63)]
  public void Uninstall(VallaRel.Collections.IDictionary savedState)
  {
   _Installer.Uninstall(ClrUtils.UnWrap<System.Collections.IDictionary >(savedState));
  }
  
  
  
  /// <summary>
  /// Disposes the held framework installer. This wrapper remains usable as an object, but later
  /// calls reach a disposed installer.
  /// </summary>
  [DispId(64)]
  public void Dispose()
  {
   _Installer.Dispose();
  }
  
  
  
  
  [DispId(65)]
  public override string ToString()
  {
   return _Installer.ToString();
  }
  
  
  
  /// <summary>
  /// Returns the lifetime object untyped; GetLifetimeService_ returns the same call's result as a
  /// ClrObject for callers that need the wrapper form.
  /// </summary>
  [DispId(66)]
  public object GetLifetimeService()
  {
   return _Installer.GetLifetimeService();
  }
  
  
  [DispId(67)]
  public ClrObject GetLifetimeService_()
  {
   return ClrUtils.AsClrObject(_Installer.GetLifetimeService());
  }
  
  /// <summary>
  /// InitializeLifetimeService and its underscore twin follow the same raw-versus-ClrObject split.
  /// </summary>
  [DispId(68)]
  public object InitializeLifetimeService()
  {
   return _Installer.InitializeLifetimeService();
  }
  
  
  [DispId(69)]
  public ClrObject InitializeLifetimeService_()
  {
   return ClrUtils.AsClrObject(_Installer.InitializeLifetimeService());
  }
  
  
  
  [DispId(70)]
  public ObjRef CreateObjRef(Type requestedType)
  {
   return _Installer.CreateObjRef(requestedType);
  }
  
  
  
  /// <summary>
  /// The argument passes through ClrUtils.UnwrapObject before the comparison, so equality is
  /// decided by the held installer's Equals against the unwrapped value.
  /// </summary>
  [DispId(71)]
  public override bool Equals(object obj)
  {
   return _Installer.Equals(ClrUtils.UnwrapObject(obj));
  }
  
  
  
  [DispId(72)]
  public bool Equals(ClrObject obj)
  {
   return _Installer.Equals(ClrUtils.UnwrapObject(obj));
  }
  
  
  
  /// <summary>
  /// Hashes the held instance, so every wrapper around the same framework installer yields the same
  /// value.
  /// </summary>
  [DispId(73)]
  public override int GetHashCode()
  {
   return _Installer.GetHashCode();
  }
  #endregion

  #region Wrapped Method Declarations
  /// <summary>
  /// These As methods pass the held installer to ClrUtils.Wrap for the requested wrapper type, so a
  /// caller can reach base-class and interface views of the same framework object.
  /// </summary>
  [DispId(74)]
  public VallaRel.ComponentModel.Component AsComponent()
  {
   return ClrUtils.Wrap<VallaRel.ComponentModel.Component >(_Installer);
  }
  [DispId(75)]
  public VallaRel.ComponentModel.IComponent AsIComponent()
  {
   return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent >(_Installer);
  }
  [DispId(76)]
  public IDisposable AsIDisposable()
  {
   return ClrUtils.Wrap<IDisposable >(_Installer);
  }
  #endregion


  #region ClrObject Methods Implementation
  /// <summary>
  /// new hides object.GetType only for calls made through this class's type, which then get the
  /// framework Installer type. A call through an object reference still gets the wrapper's type.
  /// </summary>
  [DispId(77)]
  new
  public Type GetType()
  {
   return _Installer.GetType();
  }
  /// <summary>
  /// base.GetType reports this wrapper class itself, the opposite of the hiding GetType above.
  /// </summary>
  [DispId(78)]
  public Type GetWrappedType()
  {
   return base.GetType();
  }
  [DispId(79)]
  public object Unwrap()
  {
   // Gives back the exact framework instance this wrapper forwards to.
   return _Installer;
  }
  [DispId(80)]
  public IntPtr AsPointer()
  {
   return ClrUtils.AsPointer(_Installer);
  }
  [DispId(81)]
  public ClrObject AsClrObject()
  {
   return ClrUtils.AsClrObject(_Installer);
  }
  #endregion
 }
 #endregion
 
}
