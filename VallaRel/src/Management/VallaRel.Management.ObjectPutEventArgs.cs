/*
 * Wraps System.Management.ObjectPutEventArgs, the arguments of the event raised when an object has
 * been written asynchronously, so that handlers working with ClrObject values can read it. Path is
 * converted to the VallaRel ManagementPath wrapper. Context is offered twice: as the raw object
 * and, through Context_, wrapped as a ClrObject. AsManagementEventArgs presents the same inner
 * instance as its base-class wrapper, and the constructor taking ManagementEventArgs goes the
 * other way.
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
  public class ObjectPutEventArgs : IClrObject {
    /// <summary>
    /// Assigned only in a constructor. Every member reads from it, so the wrapper adds no state of
    /// its own and shows exactly what the framework arguments hold.
    /// </summary>
    private System.Management.ObjectPutEventArgs _ObjectPutEventArgs;
    public ObjectPutEventArgs(System.Management.ObjectPutEventArgs objectPutEventArgs) : base() {
      _ObjectPutEventArgs = objectPutEventArgs;
    }
    /// <summary>
    /// Unwraps the base-class wrapper to the framework ObjectPutEventArgs with ClrUtils.UnWrap and
    /// chains to the wrapping constructor, so both wrappers share one inner instance.
    /// </summary>
    public ObjectPutEventArgs(ManagementEventArgs managementeventargs) : this(VallaRel.Common.ClrUtils.UnWrap<System.Management.ObjectPutEventArgs>(managementeventargs)) {
    }
    /// <summary>
    /// Converts a .NET framework base type to its project-specific equivalent; i.e. from an instance of <see cref="System.Management.ObjectPutEventArgs">ObjectPutEventArgs</see> to an instance of this type.
    /// </summary>
    /// <param name='objectPutEventArgs'>The instance of the wrapped type.</param>
    public static implicit operator ObjectPutEventArgs (System.Management.ObjectPutEventArgs objectPutEventArgs) {
      // Null maps to null; otherwise each conversion allocates a new wrapper around the same
      // framework object.
      if (!object.ReferenceEquals(objectPutEventArgs, null))
        return new ObjectPutEventArgs(objectPutEventArgs);
      return null;
    }
    /// <summary>
    /// Converts a project-specific equivalent of a .NET framework base type to the corresponding framework base type; i.e. from an instance of this type to an instance of <see cref="System.Management.ObjectPutEventArgs">ObjectPutEventArgs</see>.
    /// </summary>
    /// <param name='objectPutEventArgs'>The instance of this type.</param>
    public static implicit operator System.Management.ObjectPutEventArgs (ObjectPutEventArgs objectPutEventArgs) {
      if (!object.ReferenceEquals(objectPutEventArgs, null))
        return objectPutEventArgs._ObjectPutEventArgs;
      return null;
    }
    public static implicit operator ObjectPutEventArgs (ClrObject rObject) {
      // The cast after unwrapping throws InvalidCastException when the ClrObject holds some other
      // type.
      if (rObject != null)
        return new ObjectPutEventArgs((System.Management.ObjectPutEventArgs)ClrUtils.UnwrapObject(rObject));
      return null;
    }
    public static implicit operator ClrObject(ObjectPutEventArgs objectPutEventArgs) {
      if (objectPutEventArgs != null)
        return ClrUtils.AsClrObject(objectPutEventArgs._ObjectPutEventArgs);
      return null;
    }
    [DispIdAttribute(0)]
    public VallaRel.Management.ManagementPath Path {
      get { 
        return (ManagementPath)this._ObjectPutEventArgs.Path;
      }
    }
    [DispIdAttribute(1)]
    public object Context {
      get { 
        // Returns the inner Context unchanged. Context_ below returns the same value wrapped with
        // ClrUtils.AsClrObject for callers that need a ClrObject.
        return this._ObjectPutEventArgs.Context;
      }
    }
    [DispIdAttribute(2)]
    public ClrObject Context_ {
      get { 
        return Common.ClrUtils.AsClrObject(this._ObjectPutEventArgs.Context);
      }
    }
    [DispIdAttribute(3)]
    public override string ToString() {
      return _ObjectPutEventArgs.ToString();
    }
    [DispIdAttribute(4)]
    public override bool Equals(object obj) {
      // Unwraps the argument with ClrUtils.UnwrapObject and compares it with the inner arguments,
      // so equality and GetHashCode both follow the framework object.
      return this._ObjectPutEventArgs.Equals(ClrUtils.UnwrapObject(obj));
    }
    [DispIdAttribute(5)]
    public bool Equals(ClrObject obj) {
      return this._ObjectPutEventArgs.Equals(ClrUtils.UnwrapObject(obj));
    }
    [DispIdAttribute(6)]
    public override int GetHashCode() {
      return _ObjectPutEventArgs.GetHashCode();
    }
    [DispIdAttribute(7)]
    public ManagementEventArgs AsManagementEventArgs() {
      return Common.ClrUtils.Wrap<ManagementEventArgs>(this._ObjectPutEventArgs);
    }
    [DispIdAttribute(8)]
    public Type GetType() {
      return _ObjectPutEventArgs.GetType();
    }
    [DispIdAttribute(9)]
    public Type GetWrappedType() {
      // Returns the runtime type of this wrapper, whereas GetType above reports the type of the
      // inner framework object.
      return base.GetType();
    }
    [DispIdAttribute(10)]
    public object Unwrap() { 
      return _ObjectPutEventArgs;
    }
    [DispIdAttribute(11)]
    public IntPtr AsPointer() {
      return ClrUtils.AsPointer(_ObjectPutEventArgs);
    }
    [DispIdAttribute(12)]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(_ObjectPutEventArgs);
    }
  }
}
