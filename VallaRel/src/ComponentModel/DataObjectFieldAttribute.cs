/*
 * Wraps a System.ComponentModel.DataObjectFieldAttribute in a class implementing IClrObject, so it
 * can pass through the ClrUtils wrapping layer and be reached through COM dispatch. Each
 * constructor either stores a framework attribute it is given or builds one, and every property
 * and method forwards to that single private instance. Implicit operators convert to and from the
 * framework type and ClrObject, mapping null to null. Arguments typed Object or ClrObject go
 * through ClrUtils.UnwrapObject before they reach the framework attribute.
 */
using System;

using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.ComponentModel {
  public class DataObjectFieldAttribute : IClrObject {
    /// <summary>
    /// This is the only state. A constructor sets it once and every member reads it without a null
    /// check, so a wrapper built around null fails on first use.
    /// </summary>
    private System.ComponentModel.DataObjectFieldAttribute _DataObjectFieldAttribute;

    public DataObjectFieldAttribute(System.ComponentModel.DataObjectFieldAttribute dataObjectFieldAttribute) {
      _DataObjectFieldAttribute = dataObjectFieldAttribute;
    }

    /// <summary>
    /// These four overloads pass their arguments straight to the matching framework constructor,
    /// which fills in any omitted values itself.
    /// </summary>
    public DataObjectFieldAttribute(Boolean primaryKey) {
      _DataObjectFieldAttribute = new System.ComponentModel.DataObjectFieldAttribute(primaryKey); ;
    }

    public DataObjectFieldAttribute(Boolean primaryKey, Boolean isIdentity) {
      _DataObjectFieldAttribute = new System.ComponentModel.DataObjectFieldAttribute(primaryKey, isIdentity); ;
    }

    public DataObjectFieldAttribute(Boolean primaryKey, Boolean isIdentity, Boolean isNullable) {
      _DataObjectFieldAttribute = new System.ComponentModel.DataObjectFieldAttribute(primaryKey, isIdentity, isNullable); ;
    }

    public DataObjectFieldAttribute(Boolean primaryKey, Boolean isIdentity, Boolean isNullable, Int32 length) {
      _DataObjectFieldAttribute = new System.ComponentModel.DataObjectFieldAttribute(primaryKey, isIdentity, isNullable, length); ;
    }

    /// <summary>
    /// Recovers the framework attribute from the Attribute argument with ClrUtils.UnWrap and chains
    /// to the storing constructor.
    /// </summary>
    public DataObjectFieldAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.ComponentModel.DataObjectFieldAttribute>(attribute)) {
    }


    public static implicit operator DataObjectFieldAttribute(System.ComponentModel.DataObjectFieldAttribute dataObjectFieldAttribute) {
      return (dataObjectFieldAttribute != null) ? new DataObjectFieldAttribute(dataObjectFieldAttribute) : null;
    }

    public static implicit operator System.ComponentModel.DataObjectFieldAttribute(DataObjectFieldAttribute dataObjectFieldAttribute) {
      return (dataObjectFieldAttribute != null) ? dataObjectFieldAttribute._DataObjectFieldAttribute : null;
    }

    /// <summary>
    /// Uses a direct cast on what ClrUtils.UnwrapObject returns, so a ClrObject whose underlying
    /// object is a non-null value of another type throws InvalidCastException.
    /// </summary>
    public static implicit operator DataObjectFieldAttribute(ClrObject rObject) {
      return (rObject != null) ? new DataObjectFieldAttribute((System.ComponentModel.DataObjectFieldAttribute) ClrUtils.UnwrapObject(rObject)) : null;
    }

    public static implicit operator ClrObject (DataObjectFieldAttribute dataObjectFieldAttribute) {
      return (dataObjectFieldAttribute != null) ? ClrUtils.AsClrObject(dataObjectFieldAttribute._DataObjectFieldAttribute) : null;
    }

    /// <summary>
    /// The DispId values fix the dispatch numbers of the members in declaration order, from 0 to
    /// 19; renumbering changes what late-bound callers reach by ID.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public Boolean IsIdentity {
      get {
        return _DataObjectFieldAttribute.IsIdentity;
      }
    }

    [System.Runtime.InteropServices.DispId(1)]
    public Boolean IsNullable {
      get {
        return _DataObjectFieldAttribute.IsNullable;
      }
    }

    [System.Runtime.InteropServices.DispId(2)]
    public Int32 Length {
      get {
        return _DataObjectFieldAttribute.Length;
      }
    }

    [System.Runtime.InteropServices.DispId(3)]
    public Boolean PrimaryKey {
      get {
        return _DataObjectFieldAttribute.PrimaryKey;
      }
    }

    [System.Runtime.InteropServices.DispId(4)]
    public object TypeId {
      get {
        return _DataObjectFieldAttribute.TypeId;
      }
    }

    /// <summary>
    /// Returns the same value as TypeId, converted with ClrUtils.AsClrObject for callers that need
    /// it as a ClrObject.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    public ClrObject TypeId_ {
      get {
        return ClrUtils.AsClrObject(_DataObjectFieldAttribute.TypeId);
      }
    }

    /// <summary>
    /// Both Equals overloads, like both Match overloads, unwrap the argument first and let the
    /// framework attribute decide, so the result follows its comparison rules.
    /// </summary>
    [System.Runtime.InteropServices.DispId(6)]
    public override Boolean Equals(Object obj) {
      return _DataObjectFieldAttribute.Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(7)]
    public Boolean Equals(ClrObject obj) {
      return _DataObjectFieldAttribute.Equals(ClrUtils.UnwrapObject(obj));
    }

    /// <summary>
    /// Forwards to the wrapped attribute so that hashing stays in step with the forwarded Equals.
    /// </summary>
    [System.Runtime.InteropServices.DispId(8)]
    public override Int32 GetHashCode() {
      return _DataObjectFieldAttribute.GetHashCode();
    }

    [System.Runtime.InteropServices.DispId(9)]
    public Boolean Match(Object obj) {
      return _DataObjectFieldAttribute.Match(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(10)]
    public Boolean Match(ClrObject obj) {
      return _DataObjectFieldAttribute.Match(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(11)]
    public Boolean IsDefaultAttribute() {
      return _DataObjectFieldAttribute.IsDefaultAttribute();
    }

    [System.Runtime.InteropServices.DispId(12)]
    public override String ToString() {
      return _DataObjectFieldAttribute.ToString();
    }

    [System.Runtime.InteropServices.DispId(13)]
    public Attribute AsAttribute() {
      return ClrUtils.Wrap<Attribute>(_DataObjectFieldAttribute);
    }

    [System.Runtime.InteropServices.DispId(14)]
    public _Attribute AsIAttribute() {
      return ClrUtils.Wrap<_Attribute>(_DataObjectFieldAttribute);
    }

    /// <summary>
    /// Hides Object.GetType with new. Through a reference of this class it reports the wrapped
    /// attribute's type, while a call through an Object reference still returns the wrapper's own
    /// type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(15)]
    public new Type GetType() {
      return _DataObjectFieldAttribute.GetType();
    }

    /// <summary>
    /// base.GetType() is Object.GetType, so this returns the runtime type of the wrapper class
    /// itself.
    /// </summary>
    [System.Runtime.InteropServices.DispId(16)]
    public Type GetWrappedType() {
      return base.GetType();
    }

    [System.Runtime.InteropServices.DispId(17)]
    public object Unwrap() {
      return _DataObjectFieldAttribute;
    }

    [System.Runtime.InteropServices.DispId(18)]
    public IntPtr AsPointer() {
      return ClrUtils.AsPointer(_DataObjectFieldAttribute);
    }

    [System.Runtime.InteropServices.DispId(19)]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(_DataObjectFieldAttribute);
    }
  }
}
