/*
 * Wraps System.Management.ObjectReadyEventArgs, the arguments of the event that delivers a result
 * object from an asynchronous operation, for callers using ClrObject values. NewObject is
 * converted to the VallaRel ManagementBaseObject wrapper. Context is offered raw and, through
 * Context_, as a ClrObject. The conversions in both directions and the base-class view from
 * AsManagementEventArgs all refer to one inner instance.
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
  public class ObjectReadyEventArgs : IClrObject {
    /// <summary>
    /// Assigned once by a constructor; the wrapper holds no other state, so every property reflects
    /// the framework arguments directly.
    /// </summary>
    private System.Management.ObjectReadyEventArgs _ObjectReadyEventArgs;
    public ObjectReadyEventArgs(System.Management.ObjectReadyEventArgs objectReadyEventArgs) : base() {
      _ObjectReadyEventArgs = objectReadyEventArgs;
    }
    /// <summary>
    /// Turns a ManagementEventArgs wrapper into the framework ObjectReadyEventArgs via
    /// ClrUtils.UnWrap, then chains to the wrapping constructor.
    /// </summary>
    public ObjectReadyEventArgs(ManagementEventArgs managementeventargs) : this(VallaRel.Common.ClrUtils.UnWrap<System.Management.ObjectReadyEventArgs>(managementeventargs)) {
    }
    /// <summary>
    /// Converts a .NET framework base type to its project-specific equivalent; i.e. from an instance of <see cref="System.Management.ObjectReadyEventArgs">ObjectReadyEventArgs</see> to an instance of this type.
    /// </summary>
    /// <param name='objectReadyEventArgs'>The instance of the wrapped type.</param>
    public static implicit operator ObjectReadyEventArgs (System.Management.ObjectReadyEventArgs objectReadyEventArgs) {
      // Null gives null; any other value gets a newly allocated wrapper, so two conversions of one
      // argument object are different wrapper references.
      if (!object.ReferenceEquals(objectReadyEventArgs, null))
        return new ObjectReadyEventArgs(objectReadyEventArgs);
      return null;
    }
    /// <summary>
    /// Converts a project-specific equivalent of a .NET framework base type to the corresponding framework base type; i.e. from an instance of this type to an instance of <see cref="System.Management.ObjectReadyEventArgs">ObjectReadyEventArgs</see>.
    /// </summary>
    /// <param name='objectReadyEventArgs'>The instance of this type.</param>
    public static implicit operator System.Management.ObjectReadyEventArgs (ObjectReadyEventArgs objectReadyEventArgs) {
      if (!object.ReferenceEquals(objectReadyEventArgs, null))
        return objectReadyEventArgs._ObjectReadyEventArgs;
      return null;
    }
    public static implicit operator ObjectReadyEventArgs (ClrObject rObject) {
      // If the unwrapped ClrObject is not an ObjectReadyEventArgs, the cast throws
      // InvalidCastException.
      if (rObject != null)
        return new ObjectReadyEventArgs((System.Management.ObjectReadyEventArgs)ClrUtils.UnwrapObject(rObject));
      return null;
    }
    public static implicit operator ClrObject(ObjectReadyEventArgs objectReadyEventArgs) {
      if (objectReadyEventArgs != null)
        return ClrUtils.AsClrObject(objectReadyEventArgs._ObjectReadyEventArgs);
      return null;
    }
    [DispIdAttribute(0)]
    public VallaRel.Management.ManagementBaseObject NewObject {
      get { 
        // The framework result object is cast to the ManagementBaseObject wrapper each time the
        // property is read.
        return (ManagementBaseObject)this._ObjectReadyEventArgs.NewObject;
      }
    }
    [DispIdAttribute(1)]
    public object Context {
      get { 
        return this._ObjectReadyEventArgs.Context;
      }
    }
    [DispIdAttribute(2)]
    public ClrObject Context_ {
      get { 
        // Same value as Context, wrapped with ClrUtils.AsClrObject for callers that expect a
        // ClrObject instead of a plain object.
        return Common.ClrUtils.AsClrObject(this._ObjectReadyEventArgs.Context);
      }
    }
    [DispIdAttribute(3)]
    public override string ToString() {
      return _ObjectReadyEventArgs.ToString();
    }
    [DispIdAttribute(4)]
    public override bool Equals(object obj) {
      // Compares the inner arguments with the argument after ClrUtils.UnwrapObject, so equality
      // and hash code answer for the framework object, not the wrapper.
      return this._ObjectReadyEventArgs.Equals(ClrUtils.UnwrapObject(obj));
    }
    [DispIdAttribute(5)]
    public bool Equals(ClrObject obj) {
      return this._ObjectReadyEventArgs.Equals(ClrUtils.UnwrapObject(obj));
    }
    [DispIdAttribute(6)]
    public override int GetHashCode() {
      return _ObjectReadyEventArgs.GetHashCode();
    }
    [DispIdAttribute(7)]
    public ManagementEventArgs AsManagementEventArgs() {
      return Common.ClrUtils.Wrap<ManagementEventArgs>(this._ObjectReadyEventArgs);
    }
    [DispIdAttribute(8)]
    public Type GetType() {
      return _ObjectReadyEventArgs.GetType();
    }
    [DispIdAttribute(9)]
    public Type GetWrappedType() {
      // base.GetType() here yields this wrapper's runtime type, the opposite of GetType above,
      // which reports the inner object's type.
      return base.GetType();
    }
    [DispIdAttribute(10)]
    public object Unwrap() { 
      return _ObjectReadyEventArgs;
    }
    [DispIdAttribute(11)]
    public IntPtr AsPointer() {
      return ClrUtils.AsPointer(_ObjectReadyEventArgs);
    }
    [DispIdAttribute(12)]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(_ObjectReadyEventArgs);
    }
  }
}
