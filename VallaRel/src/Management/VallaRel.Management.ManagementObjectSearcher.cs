/*
 * Wraps a System.Management.ManagementObjectSearcher so that it can be handed to code working with
 * IClrObject and ClrObject values. Each constructor either creates one inner searcher or receives
 * one, and every member then forwards to it. Arguments and results are converted between framework
 * types and VallaRel wrappers through casts, implicit conversions and ClrUtils helpers. Scope,
 * Query and Options live on the inner searcher, so they must be set before Get runs the query.
 * Disposed subscriptions are tracked in the shared ClrEventCallbacks instance, keyed by event name
 * and inner searcher.
 */
using System;
using System.Management;
using System.Runtime;
using InteropServices = System.Runtime.InteropServices;
using Runtime = System.Runtime;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;

using System.Security.Permissions;

using VallaRel.Common;
using VallaRel.Runtime;
using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;
using ComponentClrLibrary = VallaRel.ComponentModel.Component;
using ObjRef = VallaRel.Runtime.Remoting.ObjRef;

using Owner = VallaRel.ComponentModel.IComponent;
namespace VallaRel.Management {
  public class ManagementObjectSearcher : IClrObject {
    /// <summary>
    /// Assigned only in constructors and never replaced, so every wrapper around the same framework
    /// searcher shares its scope, query, options and event subscriptions.
    /// </summary>
    private System.Management.ManagementObjectSearcher _ManagementObjectSearcher;
    /// <summary>
    /// Stores the given searcher without copying it; a null argument is kept as is, and later
    /// members throw NullReferenceException when they dereference it.
    /// </summary>
    public ManagementObjectSearcher(System.Management.ManagementObjectSearcher managementObjectSearcher) : base() {
      _ManagementObjectSearcher = managementObjectSearcher;
    }
    public ManagementObjectSearcher() {
      _ManagementObjectSearcher = new System.Management.ManagementObjectSearcher();
    }
    public ManagementObjectSearcher(String queryString) {
      _ManagementObjectSearcher = new System.Management.ManagementObjectSearcher(queryString);
    }
    public ManagementObjectSearcher(ObjectQuery query) {
      _ManagementObjectSearcher = new System.Management.ManagementObjectSearcher((System.Management.ObjectQuery)query);
    }
    public ManagementObjectSearcher(String scope, String queryString) {
      _ManagementObjectSearcher = new System.Management.ManagementObjectSearcher(scope, queryString);
    }
    public ManagementObjectSearcher(ManagementScope scope, ObjectQuery query) {
      _ManagementObjectSearcher = new System.Management.ManagementObjectSearcher((System.Management.ManagementScope)scope, (System.Management.ObjectQuery)query);
    }
    public ManagementObjectSearcher(String scope, String queryString, EnumerationOptions options) {
      _ManagementObjectSearcher = new System.Management.ManagementObjectSearcher(scope, queryString, (System.Management.EnumerationOptions)options);
    }
    public ManagementObjectSearcher(ManagementScope scope, ObjectQuery query, EnumerationOptions options) {
      _ManagementObjectSearcher = new System.Management.ManagementObjectSearcher((System.Management.ManagementScope)scope, (System.Management.ObjectQuery)query, (System.Management.EnumerationOptions)options);
    }
    /// <summary>
    /// Unwraps the component to a framework searcher with ClrUtils.UnWrap and chains to the
    /// wrapping constructor, so no new searcher is created.
    /// </summary>
    public ManagementObjectSearcher(VallaRel.ComponentModel.Component component) : this(VallaRel.Common.ClrUtils.UnWrap<System.Management.ManagementObjectSearcher>(component)) {
    }
    /// <summary>
    /// Converts a .NET framework base type to its project-specific equivalent; i.e. from an instance of <see cref="System.Management.ManagementObjectSearcher">ManagementObjectSearcher</see> to an instance of this type.
    /// </summary>
    /// <param name='managementObjectSearcher'>The instance of the wrapped type.</param>
    public static implicit operator ManagementObjectSearcher (System.Management.ManagementObjectSearcher managementObjectSearcher) {
      // Null maps to null rather than to a wrapper around null. Any other value gets a fresh
      // wrapper, so two conversions of one searcher yield two distinct wrappers over the same
      // object.
      if (!object.ReferenceEquals(managementObjectSearcher, null))
        return new ManagementObjectSearcher(managementObjectSearcher);
      return null;
    }
    /// <summary>
    /// Converts a project-specific equivalent of a .NET framework base type to the corresponding framework base type; i.e. from an instance of this type to an instance of <see cref="System.Management.ManagementObjectSearcher">ManagementObjectSearcher</see>.
    /// </summary>
    /// <param name='managementObjectSearcher'>The instance of this type.</param>
    public static implicit operator System.Management.ManagementObjectSearcher (ManagementObjectSearcher managementObjectSearcher) {
      if (!object.ReferenceEquals(managementObjectSearcher, null))
        return managementObjectSearcher._ManagementObjectSearcher;
      return null;
    }
    /// <summary>
    /// After unwrapping, the cast to the framework searcher throws InvalidCastException if the
    /// ClrObject holds another type.
    /// </summary>
    public static implicit operator ManagementObjectSearcher (ClrObject rObject) {
      if (rObject != null)
        return new ManagementObjectSearcher((System.Management.ManagementObjectSearcher)ClrUtils.UnwrapObject(rObject));
      return null;
    }
    public static implicit operator ClrObject(ManagementObjectSearcher managementObjectSearcher) {
      if (managementObjectSearcher != null)
        return ClrUtils.AsClrObject(managementObjectSearcher._ManagementObjectSearcher);
      return null;
    }
    /// <summary>
    /// Each member carries an explicit dispatch ID, numbered consecutively from 0 in this class. A
    /// caller that binds by ID reaches whatever member holds that number, so changing an ID changes
    /// what such a caller invokes.
    /// </summary>
    [DispIdAttribute(0)]
    public VallaRel.Management.ManagementScope Scope {
      // The getter turns the framework scope into its wrapper with a cast. The setter relies on an
      // implicit conversion from the wrapper back to the framework type. Query and Options follow
      // the same pattern.
      get { 
        return (ManagementScope)this._ManagementObjectSearcher.Scope;
      }
      set {
        this._ManagementObjectSearcher.Scope = value;
      }
    }
    [DispIdAttribute(1)]
    public VallaRel.Management.ObjectQuery Query {
      get { 
        return (ObjectQuery)this._ManagementObjectSearcher.Query;
      }
      set {
        this._ManagementObjectSearcher.Query = value;
      }
    }
    [DispIdAttribute(2)]
    public VallaRel.Management.EnumerationOptions Options {
      get { 
        return (EnumerationOptions)this._ManagementObjectSearcher.Options;
      }
      set {
        this._ManagementObjectSearcher.Options = value;
      }
    }
    [DispIdAttribute(3)]
    public VallaRel.ComponentModel.ISite Site {
      get { 
        // Site goes through ClrUtils.Wrap and UnWrap instead of a cast because it is exposed as
        // the VallaRel ISite interface; Container below is wrapped the same way but has no setter.
        return Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(this._ManagementObjectSearcher.Site);
      }
      set {
        this._ManagementObjectSearcher.Site = Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
      }
    }
    [DispIdAttribute(4)]
    public VallaRel.ComponentModel.IContainer Container {
      get { 
        return Common.ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(this._ManagementObjectSearcher.Container);
      }
    }
    [DispIdAttribute(5)]
    public void Add_Disposed(EventHandler Event) {
      // A null handler is ignored. Otherwise KeepHandler, keyed by the event name, the inner
      // searcher and the caller's handler, supplies the System.EventHandler that is attached; the
      // lambda forwards sender and arguments to the caller.
      if (Event != null)
        _ManagementObjectSearcher.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _ManagementObjectSearcher, Event, (sender, e) => Event(sender, e));
    }
    [DispIdAttribute(6)]
    public void Remove_Disposed(EventHandler Event) {
      // Passes the same key to TakeHandler and detaches the delegate it returns, so removal must
      // use the same EventHandler instance that was added; null is ignored.
      if (Event != null)
        _ManagementObjectSearcher.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _ManagementObjectSearcher, Event, (sender, e) => Event(sender, e));
    }
    [DispIdAttribute(7)]
    public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer) {
      // Registers a function pointer, with an accompanying object pointer, for Disposed on the
      // inner searcher; unlike the EventHandler overloads there is no null check.
      ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ManagementObjectSearcher, DelphiObject, FunctionPointer);
    }
    [DispIdAttribute(8)]
    public void Remove_Disposed(IntPtr FunctionPointer) {
      // Unregistration is keyed by event name, inner searcher and function pointer only; the
      // object pointer from registration is not needed. The Delegate pair below works the same
      // way, keyed by the Delegate.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ManagementObjectSearcher, FunctionPointer);
    }
    [DispIdAttribute(9)]
    public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ManagementObjectSearcher, DelphiObject, ADelegate);
    }
    [DispIdAttribute(10)]
    public void Remove_Disposed(Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ManagementObjectSearcher, ADelegate);
    }
    [DispIdAttribute(11)]
    public VallaRel.Management.ManagementObjectCollection Get() {
      // Runs the query synchronously with the searcher's current Scope, Query and Options, then
      // casts the framework collection to its wrapper.
      return (VallaRel.Management.ManagementObjectCollection)_ManagementObjectSearcher.Get();
    }
    [DispIdAttribute(12)]
    public void Get(VallaRel.Management.ManagementOperationObserver watcher) {
      // This is the asynchronous overload: it returns at once, and results arrive through the
      // observer's events. The watcher wrapper is converted to the framework observer implicitly.
      _ManagementObjectSearcher.Get(watcher);
    }
    [DispIdAttribute(13)]
    public void Dispose() {
      // Disposing the inner searcher raises its Disposed event for the handlers and callbacks
      // registered above; this wrapper still holds the reference afterwards.
      _ManagementObjectSearcher.Dispose();
    }
    [DispIdAttribute(14)]
    public override string ToString() {
      return _ManagementObjectSearcher.ToString();
    }
    [DispIdAttribute(15)]
    public object GetLifetimeService() {
      return _ManagementObjectSearcher.GetLifetimeService();
    }
    [DispIdAttribute(16)]
    public ClrObject GetLifetimeService_() {
      return ClrUtils.AsClrObject(_ManagementObjectSearcher.GetLifetimeService());
    }
    [DispIdAttribute(17)]
    public object InitializeLifetimeService() {
      return _ManagementObjectSearcher.InitializeLifetimeService();
    }
    [DispIdAttribute(18)]
    public ClrObject InitializeLifetimeService_() {
      return ClrUtils.AsClrObject(_ManagementObjectSearcher.InitializeLifetimeService());
    }
    [DispIdAttribute(19)]
    public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType) {
      return (VallaRel.Runtime.Remoting.ObjRef)_ManagementObjectSearcher.CreateObjRef(requestedType);
    }
    [DispIdAttribute(20)]
    public override bool Equals(object obj) {
      // Compares the inner searcher with whatever ClrUtils.UnwrapObject returns for the argument,
      // so equality, like GetHashCode, follows the framework object rather than this wrapper.
      return this._ManagementObjectSearcher.Equals(ClrUtils.UnwrapObject(obj));
    }
    [DispIdAttribute(21)]
    public bool Equals(ClrObject obj) {
      return this._ManagementObjectSearcher.Equals(ClrUtils.UnwrapObject(obj));
    }
    [DispIdAttribute(22)]
    public override int GetHashCode() {
      return _ManagementObjectSearcher.GetHashCode();
    }
    [DispIdAttribute(23)]
    public ComponentClrLibrary AsComponent() {
      // AsComponent, AsIComponent and AsIDisposable each wrap the same inner searcher under a
      // different view type; no copy is made.
      return Common.ClrUtils.Wrap<VallaRel.ComponentModel.Component>(this._ManagementObjectSearcher);
    }
    [DispIdAttribute(24)]
    public VallaRel.ComponentModel.IComponent AsIComponent() {
      return Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(this._ManagementObjectSearcher);
    }
    [DispIdAttribute(25)]
    public IDisposable AsIDisposable() {
      return Common.ClrUtils.Wrap<IDisposable>(this._ManagementObjectSearcher);
    }
    [DispIdAttribute(26)]
    public Type GetType() {
      // GetType reports the type of the inner framework searcher, while GetWrappedType returns
      // base.GetType(), the runtime type of this wrapper class.
      return _ManagementObjectSearcher.GetType();
    }
    [DispIdAttribute(27)]
    public Type GetWrappedType() {
      return base.GetType();
    }
    [DispIdAttribute(28)]
    public object Unwrap() { 
      return _ManagementObjectSearcher;
    }
    [DispIdAttribute(29)]
    public IntPtr AsPointer() {
      return ClrUtils.AsPointer(_ManagementObjectSearcher);
    }
    [DispIdAttribute(30)]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(_ManagementObjectSearcher);
    }
  }
}
