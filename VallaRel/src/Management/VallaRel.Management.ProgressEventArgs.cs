/*
 * Wraps System.Management.ProgressEventArgs, the arguments of progress notifications from an
 * asynchronous operation, for callers that use IClrObject and ClrObject values. UpperBound,
 * Current and Message are read-only pass-throughs to the inner arguments. Context is offered raw
 * and, through Context_, wrapped as a ClrObject. AsManagementEventArgs views the same inner
 * instance as its base-class wrapper, and the constructor taking ManagementEventArgs unwraps in
 * the other direction.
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
  public class ProgressEventArgs : IClrObject {
    /// <summary>
    /// Set by a constructor and never replaced; the wrapper keeps no copy of the progress values,
    /// so each read goes to the framework object.
    /// </summary>
    private System.Management.ProgressEventArgs _ProgressEventArgs;
    public ProgressEventArgs(System.Management.ProgressEventArgs progressEventArgs) : base() {
      _ProgressEventArgs = progressEventArgs;
    }
    /// <summary>
    /// Uses ClrUtils.UnWrap to get the framework ProgressEventArgs from a base-class wrapper and
    /// chains to the wrapping constructor, sharing the inner instance.
    /// </summary>
    public ProgressEventArgs(ManagementEventArgs managementeventargs) : this(VallaRel.Common.ClrUtils.UnWrap<System.Management.ProgressEventArgs>(managementeventargs)) {
    }
    /// <summary>
    /// Converts a .NET framework base type to its project-specific equivalent; i.e. from an instance of <see cref="System.Management.ProgressEventArgs">ProgressEventArgs</see> to an instance of this type.
    /// </summary>
    /// <param name='progressEventArgs'>The instance of the wrapped type.</param>
    public static implicit operator ProgressEventArgs (System.Management.ProgressEventArgs progressEventArgs) {
      // Null maps to null; each other conversion allocates a fresh wrapper over the same framework
      // object.
      if (!object.ReferenceEquals(progressEventArgs, null))
        return new ProgressEventArgs(progressEventArgs);
      return null;
    }
    /// <summary>
    /// Converts a project-specific equivalent of a .NET framework base type to the corresponding framework base type; i.e. from an instance of this type to an instance of <see cref="System.Management.ProgressEventArgs">ProgressEventArgs</see>.
    /// </summary>
    /// <param name='progressEventArgs'>The instance of this type.</param>
    public static implicit operator System.Management.ProgressEventArgs (ProgressEventArgs progressEventArgs) {
      if (!object.ReferenceEquals(progressEventArgs, null))
        return progressEventArgs._ProgressEventArgs;
      return null;
    }
    public static implicit operator ProgressEventArgs (ClrObject rObject) {
      // The cast after unwrapping throws InvalidCastException if the ClrObject holds something
      // other than ProgressEventArgs.
      if (rObject != null)
        return new ProgressEventArgs((System.Management.ProgressEventArgs)ClrUtils.UnwrapObject(rObject));
      return null;
    }
    public static implicit operator ClrObject(ProgressEventArgs progressEventArgs) {
      if (progressEventArgs != null)
        return ClrUtils.AsClrObject(progressEventArgs._ProgressEventArgs);
      return null;
    }
    [DispIdAttribute(0)]
    public int UpperBound {
      get { 
        // Returned unchanged, as is Current. A caller computing a percentage divides one by the
        // other: for example, Current 30 and UpperBound 120 give 30 * 100 / 120 = 25. Nothing here
        // checks for an UpperBound of 0, so the caller must handle that case.
        return this._ProgressEventArgs.UpperBound;
      }
    }
    [DispIdAttribute(1)]
    public int Current {
      get { 
        return this._ProgressEventArgs.Current;
      }
    }
    [DispIdAttribute(2)]
    public string Message {
      get { 
        return this._ProgressEventArgs.Message;
      }
    }
    [DispIdAttribute(3)]
    public object Context {
      get { 
        return this._ProgressEventArgs.Context;
      }
    }
    [DispIdAttribute(4)]
    public ClrObject Context_ {
      get { 
        // Wraps the same Context value with ClrUtils.AsClrObject for callers that need a ClrObject
        // rather than a plain object.
        return Common.ClrUtils.AsClrObject(this._ProgressEventArgs.Context);
      }
    }
    [DispIdAttribute(5)]
    public override string ToString() {
      return _ProgressEventArgs.ToString();
    }
    [DispIdAttribute(6)]
    public override bool Equals(object obj) {
      // Unwraps the argument with ClrUtils.UnwrapObject before comparing, so equality, like
      // GetHashCode, follows the inner framework arguments.
      return this._ProgressEventArgs.Equals(ClrUtils.UnwrapObject(obj));
    }
    [DispIdAttribute(7)]
    public bool Equals(ClrObject obj) {
      return this._ProgressEventArgs.Equals(ClrUtils.UnwrapObject(obj));
    }
    [DispIdAttribute(8)]
    public override int GetHashCode() {
      return _ProgressEventArgs.GetHashCode();
    }
    [DispIdAttribute(9)]
    public ManagementEventArgs AsManagementEventArgs() {
      return Common.ClrUtils.Wrap<ManagementEventArgs>(this._ProgressEventArgs);
    }
    [DispIdAttribute(10)]
    public Type GetType() {
      return _ProgressEventArgs.GetType();
    }
    [DispIdAttribute(11)]
    public Type GetWrappedType() {
      // Returns this wrapper's own runtime type, while GetType above reports the type of the inner
      // ProgressEventArgs.
      return base.GetType();
    }
    [DispIdAttribute(12)]
    public object Unwrap() { 
      return _ProgressEventArgs;
    }
    [DispIdAttribute(13)]
    public IntPtr AsPointer() {
      return ClrUtils.AsPointer(_ProgressEventArgs);
    }
    [DispIdAttribute(14)]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(_ProgressEventArgs);
    }
  }
}
