/*
 * Lets a native host read a deployment's state, run update checks and file-group downloads, and
 * subscribe to its progress and completion events through late binding on fixed DispIds, all
 * against one wrapped framework object. Values leaving the wrapper are converted into the in-scope
 * wrapper types (Version, Uri, UpdateCheckInfo and the event args types). Host handles arriving as
 * parameters are unwrapped back to managed objects. Each of the five events gets six accessors: a
 * typed-handler pair routed through ClrEventCallbacks KeepHandler and TakeHandler, a
 * host-object-and-function-pointer pair, and a Delegate pair. Every registration passes the
 * event's name string together with the inner instance, so an add and its matching remove must use
 * the same name on the same wrapped object.
 */
namespace VallaRel.Deployment.Application {
  using System;
  using VallaRel.Common;
  using System.Runtime.InteropServices;
  
  using ComponentModel = VallaRel.ComponentModel;
  
  /// <summary>
  /// Exposes one System.Deployment.Application.ApplicationDeployment to a native host through late
  /// binding. Every member forwards to the wrapped instance, so a wrapper built around null fails
  /// on first member access.
  /// </summary>
  public class ApplicationDeployment : IClrObject {
    #region wraps
    
    /// <summary>
    /// Set once by the constructor and never reassigned. All forwarding, equality and hashing go
    /// through this instance.
    /// </summary>
    private System.Deployment.Application.ApplicationDeployment _ApplicationDeployment;
    /// <summary>
    /// No null check happens here. The conversion operators return null instead of calling this
    /// constructor, so direct construction is the only way to get a wrapper around null.
    /// </summary>
    public ApplicationDeployment(System.Deployment.Application.ApplicationDeployment applicationDeployment) {
      _ApplicationDeployment = applicationDeployment;
    }
    
    /// <summary>
    /// Null maps to null in both directions, so an absent deployment reaches the host as null, not
    /// as an empty wrapper.
    /// </summary>
    public static implicit operator ApplicationDeployment(System.Deployment.Application.ApplicationDeployment applicationDeployment){
      if (applicationDeployment != null) {
        return new ApplicationDeployment(applicationDeployment);
      }
      return null;
    }
    
    /// <summary>
    /// Returns the exact reference captured at construction. A framework object that went in
    /// through one conversion therefore comes back as the same instance.
    /// </summary>
    public static implicit operator System.Deployment.Application.ApplicationDeployment(ApplicationDeployment applicationDeployment){
      if (applicationDeployment != null) {
        return applicationDeployment._ApplicationDeployment;
      }
      return null;
    }
    
    /// <summary>
    /// The unwrapped object is cast directly, so a handle to any other type throws
    /// InvalidCastException here rather than yielding null.
    /// </summary>
    public static implicit operator ApplicationDeployment(ClrObject rObject){
      if (rObject != null) {
        return new ApplicationDeployment(((System.Deployment.Application.ApplicationDeployment)ClrUtils.UnwrapObject(rObject)));
      }
      return null;
    }
    
    /// <summary>
    /// Converts to a handle on the inner deployment object, not on this wrapper.
    /// </summary>
    public static implicit operator  ClrObject(ApplicationDeployment applicationDeployment){
      if (applicationDeployment != null) {
        return ClrUtils.AsClrObject(applicationDeployment._ApplicationDeployment);
      }
      return null;
    }
    #endregion
    
    /// <summary>
    /// DispIds are the numbers the native host binds to. Renumbering or reusing one silently
    /// redirects existing callers to a different member.
    /// </summary>
    [DispId(0)]
    public Version CurrentVersion {
      get {
        // The cast converts the framework value into whatever Version type is in scope here, so
        // the host never receives the framework object directly.
        return ((Version)(_ApplicationDeployment.CurrentVersion));
      }
    }
    
    /// <summary>
    /// Converted into the wrapper Version the same way as CurrentVersion, so the host gets two
    /// objects of the same type to compare.
    /// </summary>
    [DispId(1)]
    public Version UpdatedVersion {
      get {
        return ((Version)(_ApplicationDeployment.UpdatedVersion));
      }
    }
    
    [DispId(2)]
    public string UpdatedApplicationFullName {
      get {
        return _ApplicationDeployment.UpdatedApplicationFullName;
      }
    }
    
    /// <summary>
    /// The DateTime is returned as is, with no wrapper conversion, unlike the Version and Uri
    /// properties around it.
    /// </summary>
    [DispId(3)]
    public System.DateTime TimeOfLastUpdateCheck {
      get {
        return _ApplicationDeployment.TimeOfLastUpdateCheck;
      }
    }
    
    /// <summary>
    /// The framework Uri is converted into the in-scope wrapper Uri, so the host receives a wrapper
    /// rather than the framework object.
    /// </summary>
    [DispId(4)]
    public Uri UpdateLocation {
      get {
        return ((Uri)(_ApplicationDeployment.UpdateLocation));
      }
    }
    
    /// <summary>
    /// Converted the same way as UpdateLocation.
    /// </summary>
    [DispId(5)]
    public Uri ActivationUri {
      get {
        return ((Uri)(_ApplicationDeployment.ActivationUri));
      }
    }
    
    [DispId(6)]
    public string DataDirectory {
      get {
        return _ApplicationDeployment.DataDirectory;
      }
    }
    
    [DispId(7)]
    public bool IsFirstRun {
      get {
        return _ApplicationDeployment.IsFirstRun;
      }
    }
    
    /// <summary>
    /// The host handler has a wrapper delegate type, so it cannot be attached to the framework
    /// event directly. Instead a new framework-typed delegate is built that forwards sender
    /// unchanged and converts each event args object into the wrapper args type before calling the
    /// host handler. KeepHandler receives the event name, the inner instance, the host handler and
    /// this adapter, and whatever it returns is what gets subscribed. A null handler makes the call
    /// a no-op rather than an error.
    /// </summary>
    [DispId(8)]
    public void Add_CheckForUpdateProgressChanged(DeploymentProgressChangedEventHandler Event) {
      if ((Event != null)) {
        _ApplicationDeployment.CheckForUpdateProgressChanged += ClrEventCallbacks.Instance.KeepHandler<System.Deployment.Application.DeploymentProgressChangedEventHandler>("CheckForUpdateProgressChanged", _ApplicationDeployment, Event, new System.Deployment.Application.DeploymentProgressChangedEventHandler(delegate(object sender, System.Deployment.Application.DeploymentProgressChangedEventArgs e) {
              Event(sender, ((DeploymentProgressChangedEventArgs)(e)));
            }));
      }
    }
    
    /// <summary>
    /// Removal builds a second adapter. It is a different delegate instance from the one built when
    /// adding, because each call creates its own closure over Event. The unsubscribe therefore
    /// relies on TakeHandler returning the delegate that was actually attached for this name,
    /// instance and host handler. A null handler does nothing.
    /// </summary>
    [DispId(9)]
    public void Remove_CheckForUpdateProgressChanged(DeploymentProgressChangedEventHandler Event) {
      if ((Event != null)) {
        _ApplicationDeployment.CheckForUpdateProgressChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Deployment.Application.DeploymentProgressChangedEventHandler>("CheckForUpdateProgressChanged", _ApplicationDeployment, Event, new System.Deployment.Application.DeploymentProgressChangedEventHandler(delegate(object sender, System.Deployment.Application.DeploymentProgressChangedEventArgs e) {
              Event(sender, ((DeploymentProgressChangedEventArgs)(e)));
            }));
      }
    }
    
    /// <summary>
    /// This method attaches nothing to the event itself. It hands ClrEventCallbacks the event name,
    /// the inner instance, the host object pointer and the function pointer to call. Neither
    /// pointer is checked here.
    /// </summary>
    [DispId(10)]
    public void Add_CheckForUpdateProgressChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("CheckForUpdateProgressChanged", _ApplicationDeployment, DelphiObject, FunctionPointer);
    }
    
    /// <summary>
    /// Only the function pointer identifies the entry to drop, so it must be the same value passed
    /// to the matching Add. The host object pointer is not supplied on removal.
    /// </summary>
    [DispId(11)]
    public void Remove_CheckForUpdateProgressChanged(IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("CheckForUpdateProgressChanged", _ApplicationDeployment, FunctionPointer);
    }
    
    /// <summary>
    /// Same registration as the pointer overload, but the callback is a wrapped Delegate instead of
    /// a raw function pointer.
    /// </summary>
    [DispId(12)]
    public void Add_CheckForUpdateProgressChanged(IntPtr DelphiObject, Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("CheckForUpdateProgressChanged", _ApplicationDeployment, DelphiObject, ADelegate);
    }
    
    /// <summary>
    /// The Delegate passed here, together with the event name and inner instance, is what
    /// identifies the registration to drop, so it must be the one used when adding.
    /// </summary>
    [DispId(13)]
    public void Remove_CheckForUpdateProgressChanged(Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("CheckForUpdateProgressChanged", _ApplicationDeployment, ADelegate);
    }
    
    /// <summary>
    /// CheckForUpdateCompleted follows the same adapter pattern. CheckForUpdateCompletedEventArgs
    /// is converted into the wrapper args before the host handler runs.
    /// </summary>
    [DispId(14)]
    public void Add_CheckForUpdateCompleted(CheckForUpdateCompletedEventHandler Event) {
      if ((Event != null)) {
        _ApplicationDeployment.CheckForUpdateCompleted += ClrEventCallbacks.Instance.KeepHandler<System.Deployment.Application.CheckForUpdateCompletedEventHandler>("CheckForUpdateCompleted", _ApplicationDeployment, Event, new System.Deployment.Application.CheckForUpdateCompletedEventHandler(delegate(object sender, System.Deployment.Application.CheckForUpdateCompletedEventArgs e) {
              Event(sender, ((CheckForUpdateCompletedEventArgs)(e)));
            }));
      }
    }
    
    /// <summary>
    /// Builds its own adapter, as Remove_CheckForUpdateProgressChanged does, so removal again rests
    /// on TakeHandler's return value.
    /// </summary>
    [DispId(15)]
    public void Remove_CheckForUpdateCompleted(CheckForUpdateCompletedEventHandler Event) {
      if ((Event != null)) {
        _ApplicationDeployment.CheckForUpdateCompleted -= ClrEventCallbacks.Instance.TakeHandler<System.Deployment.Application.CheckForUpdateCompletedEventHandler>("CheckForUpdateCompleted", _ApplicationDeployment, Event, new System.Deployment.Application.CheckForUpdateCompletedEventHandler(delegate(object sender, System.Deployment.Application.CheckForUpdateCompletedEventArgs e) {
              Event(sender, ((CheckForUpdateCompletedEventArgs)(e)));
            }));
      }
    }
    
    /// <summary>
    /// DispIds 16 to 19 repeat the pointer and Delegate pattern of 10 to 13 under the name
    /// CheckForUpdateCompleted. The name string must match between add and remove.
    /// </summary>
    [DispId(16)]
    public void Add_CheckForUpdateCompleted(IntPtr DelphiObject, IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("CheckForUpdateCompleted", _ApplicationDeployment, DelphiObject, FunctionPointer);
    }
    
    [DispId(17)]
    public void Remove_CheckForUpdateCompleted(IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("CheckForUpdateCompleted", _ApplicationDeployment, FunctionPointer);
    }
    
    [DispId(18)]
    public void Add_CheckForUpdateCompleted(IntPtr DelphiObject, Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("CheckForUpdateCompleted", _ApplicationDeployment, DelphiObject, ADelegate);
    }
    
    [DispId(19)]
    public void Remove_CheckForUpdateCompleted(Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("CheckForUpdateCompleted", _ApplicationDeployment, ADelegate);
    }
    
    /// <summary>
    /// UpdateProgressChanged uses the same DeploymentProgressChangedEventHandler type as
    /// CheckForUpdateProgressChanged. Only the name string passed to ClrEventCallbacks keeps the
    /// two subscriptions apart.
    /// </summary>
    [DispId(20)]
    public void Add_UpdateProgressChanged(DeploymentProgressChangedEventHandler Event) {
      if ((Event != null)) {
        _ApplicationDeployment.UpdateProgressChanged += ClrEventCallbacks.Instance.KeepHandler<System.Deployment.Application.DeploymentProgressChangedEventHandler>("UpdateProgressChanged", _ApplicationDeployment, Event, new System.Deployment.Application.DeploymentProgressChangedEventHandler(delegate(object sender, System.Deployment.Application.DeploymentProgressChangedEventArgs e) {
              Event(sender, ((DeploymentProgressChangedEventArgs)(e)));
            }));
      }
    }
    
    [DispId(21)]
    public void Remove_UpdateProgressChanged(DeploymentProgressChangedEventHandler Event) {
      if ((Event != null)) {
        _ApplicationDeployment.UpdateProgressChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Deployment.Application.DeploymentProgressChangedEventHandler>("UpdateProgressChanged", _ApplicationDeployment, Event, new System.Deployment.Application.DeploymentProgressChangedEventHandler(delegate(object sender, System.Deployment.Application.DeploymentProgressChangedEventArgs e) {
              Event(sender, ((DeploymentProgressChangedEventArgs)(e)));
            }));
      }
    }
    
    /// <summary>
    /// The name string is the only thing that separates this registration from the
    /// CheckForUpdateProgressChanged one at DispId 10, since the arguments are otherwise identical.
    /// </summary>
    [DispId(22)]
    public void Add_UpdateProgressChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("UpdateProgressChanged", _ApplicationDeployment, DelphiObject, FunctionPointer);
    }
    
    [DispId(23)]
    public void Remove_UpdateProgressChanged(IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("UpdateProgressChanged", _ApplicationDeployment, FunctionPointer);
    }
    
    [DispId(24)]
    public void Add_UpdateProgressChanged(IntPtr DelphiObject, Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("UpdateProgressChanged", _ApplicationDeployment, DelphiObject, ADelegate);
    }
    
    [DispId(25)]
    public void Remove_UpdateProgressChanged(Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("UpdateProgressChanged", _ApplicationDeployment, ADelegate);
    }
    
    /// <summary>
    /// Here the adapter is a System.ComponentModel.AsyncCompletedEventHandler, while the host
    /// handler and args use the VallaRel.ComponentModel alias types. Each AsyncCompletedEventArgs
    /// is converted across before the handler is called.
    /// </summary>
    [DispId(26)]
    public void Add_UpdateCompleted(ComponentModel.AsyncCompletedEventHandler Event) {
      if ((Event != null)) {
        _ApplicationDeployment.UpdateCompleted += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.AsyncCompletedEventHandler>("UpdateCompleted", _ApplicationDeployment, Event, new System.ComponentModel.AsyncCompletedEventHandler(delegate(object sender, System.ComponentModel.AsyncCompletedEventArgs e) {
              Event(sender, ((ComponentModel.AsyncCompletedEventArgs)(e)));
            }));
      }
    }
    
    [DispId(27)]
    public void Remove_UpdateCompleted(ComponentModel.AsyncCompletedEventHandler Event) {
      if ((Event != null)) {
        _ApplicationDeployment.UpdateCompleted -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.AsyncCompletedEventHandler>("UpdateCompleted", _ApplicationDeployment, Event, new System.ComponentModel.AsyncCompletedEventHandler(delegate(object sender, System.ComponentModel.AsyncCompletedEventArgs e) {
              Event(sender, ((ComponentModel.AsyncCompletedEventArgs)(e)));
            }));
      }
    }
    
    [DispId(28)]
    public void Add_UpdateCompleted(IntPtr DelphiObject, IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("UpdateCompleted", _ApplicationDeployment, DelphiObject, FunctionPointer);
    }
    
    [DispId(29)]
    public void Remove_UpdateCompleted(IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("UpdateCompleted", _ApplicationDeployment, FunctionPointer);
    }
    
    [DispId(30)]
    public void Add_UpdateCompleted(IntPtr DelphiObject, Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("UpdateCompleted", _ApplicationDeployment, DelphiObject, ADelegate);
    }
    
    [DispId(31)]
    public void Remove_UpdateCompleted(Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("UpdateCompleted", _ApplicationDeployment, ADelegate);
    }
    
    /// <summary>
    /// A third event on the progress handler type, again distinguished from the other two only by
    /// its name string.
    /// </summary>
    [DispId(32)]
    public void Add_DownloadFileGroupProgressChanged(DeploymentProgressChangedEventHandler Event) {
      if ((Event != null)) {
        _ApplicationDeployment.DownloadFileGroupProgressChanged += ClrEventCallbacks.Instance.KeepHandler<System.Deployment.Application.DeploymentProgressChangedEventHandler>("DownloadFileGroupProgressChanged", _ApplicationDeployment, Event, new System.Deployment.Application.DeploymentProgressChangedEventHandler(delegate(object sender, System.Deployment.Application.DeploymentProgressChangedEventArgs e) {
              Event(sender, ((DeploymentProgressChangedEventArgs)(e)));
            }));
      }
    }
    
    [DispId(33)]
    public void Remove_DownloadFileGroupProgressChanged(DeploymentProgressChangedEventHandler Event) {
      if ((Event != null)) {
        _ApplicationDeployment.DownloadFileGroupProgressChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Deployment.Application.DeploymentProgressChangedEventHandler>("DownloadFileGroupProgressChanged", _ApplicationDeployment, Event, new System.Deployment.Application.DeploymentProgressChangedEventHandler(delegate(object sender, System.Deployment.Application.DeploymentProgressChangedEventArgs e) {
              Event(sender, ((DeploymentProgressChangedEventArgs)(e)));
            }));
      }
    }
    
    [DispId(34)]
    public void Add_DownloadFileGroupProgressChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DownloadFileGroupProgressChanged", _ApplicationDeployment, DelphiObject, FunctionPointer);
    }
    
    [DispId(35)]
    public void Remove_DownloadFileGroupProgressChanged(IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DownloadFileGroupProgressChanged", _ApplicationDeployment, FunctionPointer);
    }
    
    [DispId(36)]
    public void Add_DownloadFileGroupProgressChanged(IntPtr DelphiObject, Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DownloadFileGroupProgressChanged", _ApplicationDeployment, DelphiObject, ADelegate);
    }
    
    [DispId(37)]
    public void Remove_DownloadFileGroupProgressChanged(Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DownloadFileGroupProgressChanged", _ApplicationDeployment, ADelegate);
    }
    
    /// <summary>
    /// The adapter converts DownloadFileGroupCompletedEventArgs into the wrapper args type. Add and
    /// remove follow the same KeepHandler and TakeHandler pairing as the other events.
    /// </summary>
    [DispId(38)]
    public void Add_DownloadFileGroupCompleted(DownloadFileGroupCompletedEventHandler Event) {
      if ((Event != null)) {
        _ApplicationDeployment.DownloadFileGroupCompleted += ClrEventCallbacks.Instance.KeepHandler<System.Deployment.Application.DownloadFileGroupCompletedEventHandler>("DownloadFileGroupCompleted", _ApplicationDeployment, Event, new System.Deployment.Application.DownloadFileGroupCompletedEventHandler(delegate(object sender, System.Deployment.Application.DownloadFileGroupCompletedEventArgs e) {
              Event(sender, ((DownloadFileGroupCompletedEventArgs)(e)));
            }));
      }
    }
    
    [DispId(39)]
    public void Remove_DownloadFileGroupCompleted(DownloadFileGroupCompletedEventHandler Event) {
      if ((Event != null)) {
        _ApplicationDeployment.DownloadFileGroupCompleted -= ClrEventCallbacks.Instance.TakeHandler<System.Deployment.Application.DownloadFileGroupCompletedEventHandler>("DownloadFileGroupCompleted", _ApplicationDeployment, Event, new System.Deployment.Application.DownloadFileGroupCompletedEventHandler(delegate(object sender, System.Deployment.Application.DownloadFileGroupCompletedEventArgs e) {
              Event(sender, ((DownloadFileGroupCompletedEventArgs)(e)));
            }));
      }
    }
    
    [DispId(40)]
    public void Add_DownloadFileGroupCompleted(IntPtr DelphiObject, IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DownloadFileGroupCompleted", _ApplicationDeployment, DelphiObject, FunctionPointer);
    }
    
    [DispId(41)]
    public void Remove_DownloadFileGroupCompleted(IntPtr FunctionPointer) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DownloadFileGroupCompleted", _ApplicationDeployment, FunctionPointer);
    }
    
    [DispId(42)]
    public void Add_DownloadFileGroupCompleted(IntPtr DelphiObject, Delegate ADelegate) {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DownloadFileGroupCompleted", _ApplicationDeployment, DelphiObject, ADelegate);
    }
    
    [DispId(43)]
    public void Remove_DownloadFileGroupCompleted(Delegate ADelegate) {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DownloadFileGroupCompleted", _ApplicationDeployment, ADelegate);
    }
    
    /// <summary>
    /// The framework result is converted into the wrapper UpdateCheckInfo before it reaches the
    /// host.
    /// </summary>
    [DispId(44)]
    public UpdateCheckInfo CheckForDetailedUpdate() {
      return ((UpdateCheckInfo)(_ApplicationDeployment.CheckForDetailedUpdate()));
    }
    
    /// <summary>
    /// persistUpdateCheckResult is passed straight through. The parameterless overload leaves that
    /// choice to the framework's default.
    /// </summary>
    [DispId(45)]
    public UpdateCheckInfo CheckForDetailedUpdate(bool persistUpdateCheckResult) {
      return ((UpdateCheckInfo)(_ApplicationDeployment.CheckForDetailedUpdate(persistUpdateCheckResult)));
    }
    
    [DispId(46)]
    public bool CheckForUpdate() {
      return _ApplicationDeployment.CheckForUpdate();
    }
    
    [DispId(47)]
    public bool CheckForUpdate(bool persistUpdateCheckResult) {
      return _ApplicationDeployment.CheckForUpdate(persistUpdateCheckResult);
    }
    
    /// <summary>
    /// Only starts the check. Its outcome reaches the host through CheckForUpdateCompleted and its
    /// progress through CheckForUpdateProgressChanged, so handlers need to be added before this
    /// call.
    /// </summary>
    [DispId(48)]
    public void CheckForUpdateAsync() {
      _ApplicationDeployment.CheckForUpdateAsync();
    }
    
    /// <summary>
    /// Cancels the pending asynchronous check started by CheckForUpdateAsync.
    /// </summary>
    [DispId(49)]
    public void CheckForUpdateAsyncCancel() {
      _ApplicationDeployment.CheckForUpdateAsyncCancel();
    }
    
    [DispId(50)]
    public bool Update() {
      return _ApplicationDeployment.Update();
    }
    
    [DispId(51)]
    public void UpdateAsync() {
      // The result arrives through UpdateCompleted and progress through UpdateProgressChanged, so
      // subscribe to those first.
      _ApplicationDeployment.UpdateAsync();
    }
    
    [DispId(52)]
    public void UpdateAsyncCancel() {
      _ApplicationDeployment.UpdateAsyncCancel();
    }
    
    [DispId(53)]
    public void DownloadFileGroup(string groupName) {
      _ApplicationDeployment.DownloadFileGroup(groupName);
    }
    
    /// <summary>
    /// Completion arrives through DownloadFileGroupCompleted and progress through
    /// DownloadFileGroupProgressChanged.
    /// </summary>
    [DispId(54)]
    public void DownloadFileGroupAsync(string groupName) {
      _ApplicationDeployment.DownloadFileGroupAsync(groupName);
    }
    
    [DispId(55)]
    public void DownloadFileGroupAsync(string groupName, object userState) {
      // userState is unwrapped first, so if the host passes a wrapper, the framework stores the
      // managed object it holds with the download instead of the wrapper.
      _ApplicationDeployment.DownloadFileGroupAsync(groupName, ClrUtils.UnwrapObject(userState));
    }
    
    /// <summary>
    /// Same call as the object overload. This one accepts a ClrObject handle, which UnwrapObject
    /// turns back into the managed object.
    /// </summary>
    [DispId(56)]
    public void DownloadFileGroupAsync(string groupName, ClrObject userState) {
      _ApplicationDeployment.DownloadFileGroupAsync(groupName, ClrUtils.UnwrapObject(userState));
    }
    
    [DispId(57)]
    public bool IsFileGroupDownloaded(string groupName) {
      return _ApplicationDeployment.IsFileGroupDownloaded(groupName);
    }
    
    [DispId(58)]
    public void DownloadFileGroupAsyncCancel(string groupName) {
      // Cancels by group name, so it must match the name given to DownloadFileGroupAsync.
      _ApplicationDeployment.DownloadFileGroupAsyncCancel(groupName);
    }
    
    [DispId(59)]
    public override string ToString() {
      return _ApplicationDeployment.ToString();
    }
    
    /// <summary>
    /// obj is unwrapped before comparing, so two wrappers around the same deployment are equal
    /// because the comparison runs on the inner instances.
    /// </summary>
    [DispId(60)]
    public override bool Equals(object obj) {
      return _ApplicationDeployment.Equals(ClrUtils.UnwrapObject(obj));
    }
    
    /// <summary>
    /// Same comparison for a host handle, which is unwrapped to its managed object first.
    /// </summary>
    [DispId(61)]
    public bool Equals(ClrObject obj) {
      return _ApplicationDeployment.Equals(ClrUtils.UnwrapObject(obj));
    }
    
    /// <summary>
    /// Hashing the inner instance gives equal wrappers equal hash codes, matching Equals.
    /// </summary>
    [DispId(62)]
    public override int GetHashCode() {
      return _ApplicationDeployment.GetHashCode();
    }
    
    /// <summary>
    /// Reports the runtime type of the inner deployment object, converted to the wrapper Type,
    /// rather than this wrapper's type.
    /// </summary>
    [DispId(63)]
    public VallaRel.Type GetType() {
      return ((Type)(_ApplicationDeployment.GetType()));
    }
    
    /// <summary>
    /// base.GetType() is object.GetType on this instance, so this returns the wrapper class's own
    /// type, the reverse of what GetType returns.
    /// </summary>
    [DispId(64)]
    public Type GetWrappedType() {
      return ((Type)(base.GetType()));
    }
    
    /// <summary>
    /// Returns the same inner reference held since construction, not a copy.
    /// </summary>
    [DispId(65)]
    public object Unwrap() {
      return _ApplicationDeployment;
    }
    
    /// <summary>
    /// The pointer refers to the inner deployment object, not to this wrapper.
    /// </summary>
    [DispId(66)]
    public VallaRel.IntPtr AsPointer() {
      return ClrUtils.AsPointer(_ApplicationDeployment);
    }
    
    /// <summary>
    /// The handle is created for the inner deployment object, matching the ClrObject conversion
    /// operator.
    /// </summary>
    [DispId(67)]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(_ApplicationDeployment);
    }
  }
}
