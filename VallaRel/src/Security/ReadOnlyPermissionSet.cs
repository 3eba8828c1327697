/*
 * Wraps a framework ReadOnlyPermissionSet so it can be passed through the VallaRel runtime as an
 * IClrObject and called late-bound through fixed DispIds. Every member forwards to the single
 * wrapped field. Arguments go in through UnWrap or casts, and results come out through Wrap,
 * AsClrObject or casts. Four implicit operators move values between the wrapper, the framework
 * type and ClrObject, and each maps null to null. The As* methods hand out the same framework
 * object under one of its base types or interfaces, while Unwrap, AsPointer and AsClrObject return
 * that object in raw or runtime form.
 */
using System;
using System.Collections;
using System.Linq;
using System.Security;
using VallaRel.Runtime.Serialization;

namespace VallaRel.Security {
  public class ReadOnlyPermissionSet : IClrObject {
    /// <summary>
    /// The framework set that every member delegates to; only the constructors assign it, and
    /// nothing replaces it afterwards.
    /// </summary>
    private System.Security.ReadOnlyPermissionSet _ReadOnlyPermissionSet;
    public ReadOnlyPermissionSet(System.Security.ReadOnlyPermissionSet readOnlyPermissionSet) {
      _ReadOnlyPermissionSet = readOnlyPermissionSet;
    }
    
    /// <summary>
    /// The element is cast to the framework SecurityElement, and the framework type builds its
    /// permissions from that XML.
    /// </summary>
    public ReadOnlyPermissionSet(SecurityElement permissionSetXml) {
      _ReadOnlyPermissionSet = new System.Security.ReadOnlyPermissionSet((System.Security.SecurityElement)permissionSetXml);
    }
    
    /// <summary>
    /// Chains to the wrapping constructor with the framework set that UnWrap extracts from the
    /// argument, so all three constructors end by filling the same field.
    /// </summary>
    public ReadOnlyPermissionSet(PermissionSet permissionset)
    : this(VallaRel.Common.ClrUtils.UnWrap<System.Security.ReadOnlyPermissionSet>(permissionset)) {
    }
    
    /// <summary>
    /// Each conversion builds a new wrapper, so two conversions of one framework set give different
    /// wrapper references; Equals and GetHashCode still agree because both look only at the wrapped
    /// set.
    /// </summary>
    public static implicit operator ReadOnlyPermissionSet(System.Security.ReadOnlyPermissionSet readOnlyPermissionSet) {
      if (readOnlyPermissionSet != null) {
        return new ReadOnlyPermissionSet(readOnlyPermissionSet);
      }
      return null;
    }
    
    public static implicit operator System.Security.ReadOnlyPermissionSet(ReadOnlyPermissionSet readOnlyPermissionSet) {
      if (readOnlyPermissionSet != null) {
        return readOnlyPermissionSet._ReadOnlyPermissionSet;
      }
      return null;
    }
    
    /// <summary>
    /// The object behind the ClrObject is cast to the framework type, so anything that is not a
    /// ReadOnlyPermissionSet raises InvalidCastException here rather than at a later call.
    /// </summary>
    public static implicit operator ReadOnlyPermissionSet(ClrObject rObject) {
      if ((rObject != null)) {
        return new ReadOnlyPermissionSet((System.Security.ReadOnlyPermissionSet)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
      }
      return null;
    }
    
    public static implicit operator ClrObject(ReadOnlyPermissionSet readOnlyPermissionSet) {
      if (readOnlyPermissionSet != null) {
        return VallaRel.Common.ClrUtils.AsClrObject(readOnlyPermissionSet._ReadOnlyPermissionSet);
      }
      return null;
    }
    
    /// <summary>
    /// Late-bound callers dispatch by these DispId numbers, so renumbering or reusing one changes
    /// which member such a caller reaches.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public bool IsReadOnly {
      get {
        return _ReadOnlyPermissionSet.IsReadOnly;
      }
    }
    
    [System.Runtime.InteropServices.DispId(1)]
    public object SyncRoot {
      get {
        return _ReadOnlyPermissionSet.SyncRoot;
      }
    }
    
    /// <summary>
    /// Returns the same lock object as SyncRoot, passed through AsClrObject; it needs its own name
    /// and DispId because C# properties cannot differ only by return type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    public ClrObject SyncRoot_ {
      get {
        return VallaRel.Common.ClrUtils.AsClrObject(_ReadOnlyPermissionSet.SyncRoot);
      }
    }
    
    [System.Runtime.InteropServices.DispId(3)]
    public bool IsSynchronized {
      get {
        return _ReadOnlyPermissionSet.IsSynchronized;
      }
    }
    
    [System.Runtime.InteropServices.DispId(4)]
    public int Count {
      get {
        return _ReadOnlyPermissionSet.Count;
      }
    }
    
    [System.Runtime.InteropServices.DispId(5)]
    public PermissionSet Copy() {
      return (PermissionSet)_ReadOnlyPermissionSet.Copy();
    }
    
    [System.Runtime.InteropServices.DispId(6)]
    public SecurityElement ToXml() {
      return (SecurityElement)_ReadOnlyPermissionSet.ToXml();
    }
    
    [System.Runtime.InteropServices.DispId(7)]
    public void FromXml(SecurityElement et) {
      _ReadOnlyPermissionSet.FromXml((System.Security.SecurityElement)et);
    }
    
    [System.Runtime.InteropServices.DispId(8)]
    public void CopyTo(Array array, int index) {
      _ReadOnlyPermissionSet.CopyTo(array, index);
    }
    
    [System.Runtime.InteropServices.DispId(9)]
    public bool IsEmpty() {
      return _ReadOnlyPermissionSet.IsEmpty();
    }
    
    [System.Runtime.InteropServices.DispId(10)]
    public IPermission GetPermission(Type permClass) {
      return VallaRel.Common.ClrUtils.Wrap<IPermission>(_ReadOnlyPermissionSet.GetPermission(permClass));
    }
    
    /// <summary>
    /// The permission is unwrapped to the framework IPermission before the call, and the
    /// framework's result is wrapped again. As with AddPermission, RemovePermission and FromXml,
    /// the wrapper makes no read-only check of its own, so the framework set alone decides whether
    /// the change is accepted.
    /// </summary>
    [System.Runtime.InteropServices.DispId(11)]
    public IPermission SetPermission(IPermission perm) {
      return VallaRel.Common.ClrUtils.Wrap<IPermission>(_ReadOnlyPermissionSet.SetPermission(VallaRel.Common.ClrUtils.UnWrap<System.Security.IPermission>(perm)));
    }
    
    [System.Runtime.InteropServices.DispId(12)]
    public IPermission AddPermission(IPermission perm) {
      return VallaRel.Common.ClrUtils.Wrap<IPermission>(_ReadOnlyPermissionSet.AddPermission(VallaRel.Common.ClrUtils.UnWrap<System.Security.IPermission>(perm)));
    }
    
    [System.Runtime.InteropServices.DispId(13)]
    public IPermission RemovePermission(Type permClass) {
      return VallaRel.Common.ClrUtils.Wrap<IPermission>(_ReadOnlyPermissionSet.RemovePermission(permClass));
    }
    
    [System.Runtime.InteropServices.DispId(14)]
    public bool IsUnrestricted() {
      return _ReadOnlyPermissionSet.IsUnrestricted();
    }
    
    /// <summary>
    /// Unlike in SetPermission and AddPermission, the argument does not go through UnWrap; it is
    /// handed straight to the framework call, as are the arguments of Intersect and Union.
    /// </summary>
    [System.Runtime.InteropServices.DispId(15)]
    public bool IsSubsetOf(PermissionSet target) {
      return _ReadOnlyPermissionSet.IsSubsetOf(target);
    }
    
    [System.Runtime.InteropServices.DispId(16)]
    public PermissionSet Intersect(PermissionSet other) {
      return (PermissionSet)_ReadOnlyPermissionSet.Intersect(other);
    }
    
    [System.Runtime.InteropServices.DispId(17)]
    public PermissionSet Union(PermissionSet other) {
      return (PermissionSet)_ReadOnlyPermissionSet.Union(other);
    }
    
    /// <summary>
    /// The wrapped set's own Equals compares itself with the unwrapped argument, so the result
    /// follows the framework's rules and not wrapper identity; GetHashCode uses the same wrapped
    /// set so the two stay consistent.
    /// </summary>
    [System.Runtime.InteropServices.DispId(18)]
    public override bool Equals(Object obj) {
      return _ReadOnlyPermissionSet.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    
    /// <summary>
    /// Makes the same comparison as the object overload, under its own DispId for callers that hold
    /// a ClrObject.
    /// </summary>
    [System.Runtime.InteropServices.DispId(19)]
    public bool Equals(ClrObject obj) {
      return _ReadOnlyPermissionSet.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    
    [System.Runtime.InteropServices.DispId(20)]
    public override int GetHashCode() {
      return _ReadOnlyPermissionSet.GetHashCode();
    }
    
    /// <summary>
    /// Demand, Assert and PermitOnly call the framework set's stack-walk operations directly; they
    /// return nothing, so no result needs wrapping.
    /// </summary>
    [System.Runtime.InteropServices.DispId(21)]
    public void Demand() {
      _ReadOnlyPermissionSet.Demand();
    }
    
    [System.Runtime.InteropServices.DispId(22)]
    public void Assert() {
      _ReadOnlyPermissionSet.Assert();
    }
    
    [System.Runtime.InteropServices.DispId(23)]
    public void PermitOnly() {
      _ReadOnlyPermissionSet.PermitOnly();
    }
    
    /// <summary>
    /// The framework enumerator is wrapped as Collections.IEnumerator before it is returned, so
    /// callers step through the permissions through that type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(24)]
    public Collections.IEnumerator GetEnumerator() {
      return VallaRel.Common.ClrUtils.Wrap<Collections.IEnumerator>(_ReadOnlyPermissionSet.GetEnumerator());
    }
    
    [System.Runtime.InteropServices.DispId(25)]
    public override string ToString() {
      return _ReadOnlyPermissionSet.ToString();
    }
    
    [System.Runtime.InteropServices.DispId(26)]
    public bool ContainsNonCodeAccessPermissions() {
      return _ReadOnlyPermissionSet.ContainsNonCodeAccessPermissions();
    }
    
    /// <summary>
    /// Each As* method passes the same wrapped set to Wrap with a different target type, so callers
    /// can reach members of that base type or interface.
    /// </summary>
    [System.Runtime.InteropServices.DispId(27)]
    public PermissionSet AsPermissionSet() {
      return VallaRel.Common.ClrUtils.Wrap<PermissionSet>(_ReadOnlyPermissionSet);
    }
    
    [System.Runtime.InteropServices.DispId(28)]
    public ISecurityEncodable AsISecurityEncodable() {
      return VallaRel.Common.ClrUtils.Wrap<ISecurityEncodable>(_ReadOnlyPermissionSet);
    }
    
    [System.Runtime.InteropServices.DispId(29)]
    public Collections.ICollection AsICollection() {
      return VallaRel.Common.ClrUtils.Wrap<Collections.ICollection>(_ReadOnlyPermissionSet);
    }
    
    [System.Runtime.InteropServices.DispId(30)]
    public Collections.IEnumerable AsIEnumerable() {
      return VallaRel.Common.ClrUtils.Wrap<Collections.IEnumerable>(_ReadOnlyPermissionSet);
    }
    
    [System.Runtime.InteropServices.DispId(31)]
    public IStackWalk AsIStackWalk() {
      return VallaRel.Common.ClrUtils.Wrap<IStackWalk>(_ReadOnlyPermissionSet);
    }
    
    [System.Runtime.InteropServices.DispId(32)]
    public IDeserializationCallback AsIDeserializationCallback() {
      return VallaRel.Common.ClrUtils.Wrap<IDeserializationCallback>(_ReadOnlyPermissionSet);
    }
    
    /// <summary>
    /// Hides object.GetType and reports the type of the wrapped framework set; GetWrappedType
    /// instead returns this wrapper class's own runtime type through base.GetType.
    /// </summary>
    [System.Runtime.InteropServices.DispId(33)]
    public new Type GetType() {
      return (Type)_ReadOnlyPermissionSet.GetType();
    }
    
    [System.Runtime.InteropServices.DispId(34)]
    public Type GetWrappedType() {
      return (Type)base.GetType();
    }
    
    /// <summary>
    /// Returns the framework set itself, the same object that the implicit conversion to the
    /// framework type yields.
    /// </summary>
    [System.Runtime.InteropServices.DispId(35)]
    public object Unwrap() {
      return _ReadOnlyPermissionSet;
    }
    
    [System.Runtime.InteropServices.DispId(36)]
    public VallaRel.IntPtr AsPointer() {
      return VallaRel.Common.ClrUtils.AsPointer(_ReadOnlyPermissionSet);
    }
    
    [System.Runtime.InteropServices.DispId(37)]
    public ClrObject AsClrObject() {
      return VallaRel.Common.ClrUtils.AsClrObject(_ReadOnlyPermissionSet);
    }
  }
}
