/*
 * Wraps a System.Management.MethodData, which describes one method of a management class, for
 * callers that use IClrObject and ClrObject values. A wrapper can only be built around an existing
 * MethodData or converted from a ClrObject; it offers no way to create or change one. Each
 * property is a read-only pass-through that turns framework results into VallaRel wrappers with
 * casts. Equality, hashing and type queries all answer for the inner object.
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
  public class MethodData : IClrObject {
    /// <summary>
    /// Set once by the constructor and never replaced; every member dereferences it, so a wrapper
    /// built around null throws on first use.
    /// </summary>
    private System.Management.MethodData _MethodData;
    public MethodData(System.Management.MethodData methodData) : base() {
      _MethodData = methodData;
    }
    /// <summary>
    /// Converts a .NET framework base type to its project-specific equivalent; i.e. from an instance of <see cref="System.Management.MethodData">MethodData</see> to an instance of this type.
    /// </summary>
    /// <param name='methodData'>The instance of the wrapped type.</param>
    public static implicit operator MethodData (System.Management.MethodData methodData) {
      // Null converts to null. Any other value gets a new wrapper, so repeated conversions of one
      // MethodData produce separate wrappers over the same object.
      if (!object.ReferenceEquals(methodData, null))
        return new MethodData(methodData);
      return null;
    }
    /// <summary>
    /// Converts a project-specific equivalent of a .NET framework base type to the corresponding framework base type; i.e. from an instance of this type to an instance of <see cref="System.Management.MethodData">MethodData</see>.
    /// </summary>
    /// <param name='methodData'>The instance of this type.</param>
    public static implicit operator System.Management.MethodData (MethodData methodData) {
      if (!object.ReferenceEquals(methodData, null))
        return methodData._MethodData;
      return null;
    }
    public static implicit operator MethodData (ClrObject rObject) {
      // Unwraps the ClrObject and casts the result to MethodData, which throws
      // InvalidCastException when it holds another type.
      if (rObject != null)
        return new MethodData((System.Management.MethodData)ClrUtils.UnwrapObject(rObject));
      return null;
    }
    public static implicit operator ClrObject(MethodData methodData) {
      if (methodData != null)
        return ClrUtils.AsClrObject(methodData._MethodData);
      return null;
    }
    [DispIdAttribute(0)]
    public string Name {
      get { 
        return this._MethodData.Name;
      }
    }
    [DispIdAttribute(1)]
    public VallaRel.Management.ManagementBaseObject InParameters {
      get { 
        // Both parameter properties cast the framework object to the ManagementBaseObject wrapper;
        // the values come from the inner MethodData as read on each access.
        return (ManagementBaseObject)this._MethodData.InParameters;
      }
    }
    [DispIdAttribute(2)]
    public VallaRel.Management.ManagementBaseObject OutParameters {
      get { 
        return (ManagementBaseObject)this._MethodData.OutParameters;
      }
    }
    [DispIdAttribute(3)]
    public string Origin {
      get { 
        return this._MethodData.Origin;
      }
    }
    [DispIdAttribute(4)]
    public VallaRel.Management.QualifierDataCollection Qualifiers {
      get { 
        // Converted the same way, here to the QualifierDataCollection wrapper.
        return (QualifierDataCollection)this._MethodData.Qualifiers;
      }
    }
    [DispIdAttribute(5)]
    public override string ToString() {
      return _MethodData.ToString();
    }
    [DispIdAttribute(6)]
    public override bool Equals(object obj) {
      // The argument is first passed through ClrUtils.UnwrapObject and then compared with the
      // inner MethodData, so equality and hash code follow the framework object.
      return this._MethodData.Equals(ClrUtils.UnwrapObject(obj));
    }
    [DispIdAttribute(7)]
    public bool Equals(ClrObject obj) {
      return this._MethodData.Equals(ClrUtils.UnwrapObject(obj));
    }
    [DispIdAttribute(8)]
    public override int GetHashCode() {
      return _MethodData.GetHashCode();
    }
    [DispIdAttribute(9)]
    public Type GetType() {
      // Reports the inner MethodData's type; GetWrappedType below instead returns the runtime type
      // of this wrapper.
      return _MethodData.GetType();
    }
    [DispIdAttribute(10)]
    public Type GetWrappedType() {
      return base.GetType();
    }
    [DispIdAttribute(11)]
    public object Unwrap() { 
      return _MethodData;
    }
    [DispIdAttribute(12)]
    public IntPtr AsPointer() {
      return ClrUtils.AsPointer(_MethodData);
    }
    [DispIdAttribute(13)]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(_MethodData);
    }
  }
}
