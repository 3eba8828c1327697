/*
 * Wraps one System.Deployment progress event-args instance so it can be handled as an IClrObject.
 * The instance is set once by a constructor and never reassigned, so every property and method
 * reads from that same object. Implicit conversions move values between the wrapper, the raw
 * instance and ClrObject, and each one maps null to null. The DispId attributes fix the dispatch
 * IDs of the public members, so renumbering them changes what late-bound callers reach.
 */
namespace VallaRel.Deployment.Application {
  using System;
  using VallaRel.Common;
  using System.Runtime.InteropServices;
  
  using ComponentModel = VallaRel.ComponentModel;
  
  public class DeploymentProgressChangedEventArgs : IClrObject {
    #region wraps
    
    /// <summary>
    /// Nothing checks this for null, so a wrapper built around null throws NullReferenceException
    /// on its first property read.
    /// </summary>
    private System.Deployment.Application.DeploymentProgressChangedEventArgs _DeploymentProgressChangedEventArgs;
    public DeploymentProgressChangedEventArgs(System.Deployment.Application.DeploymentProgressChangedEventArgs deploymentProgressChangedEventArgs) {
      _DeploymentProgressChangedEventArgs = deploymentProgressChangedEventArgs;
    }

    /// <summary>
    /// Unwraps a ProgressChangedEventArgs wrapper to the underlying deployment instance, then
    /// chains to the constructor above.
    /// </summary>
    public DeploymentProgressChangedEventArgs(ComponentModel.ProgressChangedEventArgs progresschangedeventargs) : this(ClrUtils.UnWrap<System.Deployment.Application.DeploymentProgressChangedEventArgs>(progresschangedeventargs)) {
    }
    
    public static implicit operator DeploymentProgressChangedEventArgs(System.Deployment.Application.DeploymentProgressChangedEventArgs deploymentProgressChangedEventArgs){
      if (deploymentProgressChangedEventArgs != null) {
        return new DeploymentProgressChangedEventArgs(deploymentProgressChangedEventArgs);
      }
      return null;
    }
    
    public static implicit operator System.Deployment.Application.DeploymentProgressChangedEventArgs(DeploymentProgressChangedEventArgs deploymentProgressChangedEventArgs){
      if (deploymentProgressChangedEventArgs != null) {
        return deploymentProgressChangedEventArgs._DeploymentProgressChangedEventArgs;
      }
      return null;
    }
    
    /// <summary>
    /// The direct cast throws InvalidCastException if the unwrapped object is not a deployment
    /// progress event args.
    /// </summary>
    public static implicit operator DeploymentProgressChangedEventArgs(ClrObject rObject){
      if (rObject != null) {
        return new DeploymentProgressChangedEventArgs(((System.Deployment.Application.DeploymentProgressChangedEventArgs)(ClrUtils.UnwrapObject(rObject))));
      }
      return null;
    }
    
    public static implicit operator  ClrObject(DeploymentProgressChangedEventArgs deploymentProgressChangedEventArgs){
      if (deploymentProgressChangedEventArgs != null) {
        return ClrUtils.AsClrObject(deploymentProgressChangedEventArgs._DeploymentProgressChangedEventArgs);
      }
      return null;
    }
    #endregion
    
    [DispId(0)]
    public long BytesCompleted {
      get {
        return _DeploymentProgressChangedEventArgs.BytesCompleted;
      }
    }
    
    [DispId(1)]
    public long BytesTotal {
      get {
        return _DeploymentProgressChangedEventArgs.BytesTotal;
      }
    }
    
    [DispId(2)]
    public System.Deployment.Application.DeploymentProgressState State {
      get {
        return _DeploymentProgressChangedEventArgs.State;
      }
    }
    
    [DispId(3)]
    public string Group {
      get {
        return _DeploymentProgressChangedEventArgs.Group;
      }
    }
    
    [DispId(4)]
    public int ProgressPercentage {
      get {
        return _DeploymentProgressChangedEventArgs.ProgressPercentage;
      }
    }
    
    [DispId(5)]
    public object UserState {
      get {
        return _DeploymentProgressChangedEventArgs.UserState;
      }
    }
    
    /// <summary>
    /// Same value as UserState, but returned through ClrUtils.AsClrObject for callers that work
    /// with ClrObject.
    /// </summary>
    [DispId(6)]
    public ClrObject UserState_ {
      get {
        return ClrUtils.AsClrObject(_DeploymentProgressChangedEventArgs.UserState);
      }
    }
    
    [DispId(7)]
    public override string ToString() {
      return _DeploymentProgressChangedEventArgs.ToString();
    }
    
    [DispId(8)]
    public override bool Equals(object obj) {
      // The argument is unwrapped first, so equality depends on the wrapped instances and not on
      // which wrapper objects hold them.
      return _DeploymentProgressChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
    }
    
    [DispId(9)]
    public new bool Equals(ClrObject obj) {
      return _DeploymentProgressChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
    }
    
    [DispId(10)]
    public override int GetHashCode() {
      // Delegates to the wrapped instance, so two wrappers that compare equal above also report
      // the same hash code.
      return _DeploymentProgressChangedEventArgs.GetHashCode();
    }
    
    [DispId(11)]
    public ComponentModel.ProgressChangedEventArgs AsProgressChangedEventArgs() {
      return ClrUtils.Wrap<ComponentModel.ProgressChangedEventArgs>(_DeploymentProgressChangedEventArgs);
    }
    
    [DispId(12)]
    public new VallaRel.Type GetType() {
      return ((Type)(_DeploymentProgressChangedEventArgs.GetType()));
    }
    
    [DispId(13)]
    public Type GetWrappedType() {
      return ((Type)(base.GetType()));
    }
    
    [DispId(14)]
    public object Unwrap() {
      return _DeploymentProgressChangedEventArgs;
    }
    
    [DispId(15)]
    public VallaRel.IntPtr AsPointer() {
      return ClrUtils.AsPointer(_DeploymentProgressChangedEventArgs);
    }
    
    [DispId(16)]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(_DeploymentProgressChangedEventArgs);
    }
  }
}
