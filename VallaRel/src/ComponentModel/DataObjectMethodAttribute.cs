/*
 * Wraps a System.ComponentModel.DataObjectMethodAttribute, which carries a DataObjectMethodType
 * and an IsDefault flag, behind IClrObject with the same layout as the field attribute wrapper.
 * The constructors store or create one private framework instance, and every member forwards to
 * it. Implicit operators convert between the wrapper, the framework type and ClrObject, returning
 * null for null. Object or ClrObject arguments are run through ClrUtils.UnwrapObject before being
 * forwarded.
 */
using System;

using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.ComponentModel {
  public class DataObjectMethodAttribute : IClrObject {
    /// <summary>
    /// This is the sole state, assigned once in a constructor; members dereference it without a
    /// null check.
    /// </summary>
    private System.ComponentModel.DataObjectMethodAttribute _DataObjectMethodAttribute;

    public DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodAttribute dataObjectMethodAttribute) {
      _DataObjectMethodAttribute = dataObjectMethodAttribute;
    }

    /// <summary>
    /// Passes methodType to the framework constructor; the two-argument overload also sets
    /// IsDefault explicitly.
    /// </summary>
    public DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType methodType) {
      _DataObjectMethodAttribute = new System.ComponentModel.DataObjectMethodAttribute(methodType); ;
    }

    public DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType methodType, Boolean isDefault) {
      _DataObjectMethodAttribute = new System.ComponentModel.DataObjectMethodAttribute(methodType, isDefault); ;
    }

    /// <summary>
    /// Extracts the framework attribute through ClrUtils.UnWrap and chains to the storing
    /// constructor.
    /// </summary>
    public DataObjectMethodAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.ComponentModel.DataObjectMethodAttribute>(attribute)) {
    }


    public static implicit operator DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodAttribute dataObjectMethodAttribute) {
      return (dataObjectMethodAttribute != null) ? new DataObjectMethodAttribute(dataObjectMethodAttribute) : null;
    }

    public static implicit operator System.ComponentModel.DataObjectMethodAttribute(DataObjectMethodAttribute dataObjectMethodAttribute) {
      return (dataObjectMethodAttribute != null) ? dataObjectMethodAttribute._DataObjectMethodAttribute : null;
    }

    /// <summary>
    /// The unwrapped object is cast directly, so a non-null object of any other type throws
    /// InvalidCastException instead of yielding null.
    /// </summary>
    public static implicit operator DataObjectMethodAttribute(ClrObject rObject) {
      return (rObject != null) ? new DataObjectMethodAttribute((System.ComponentModel.DataObjectMethodAttribute) ClrUtils.UnwrapObject(rObject)) : null;
    }

    public static implicit operator ClrObject (DataObjectMethodAttribute dataObjectMethodAttribute) {
      return (dataObjectMethodAttribute != null) ? ClrUtils.AsClrObject(dataObjectMethodAttribute._DataObjectMethodAttribute) : null;
    }

    /// <summary>
    /// DispIds 0 to 17 number the members in declaration order for late-bound callers; inserting or
    /// renumbering one shifts what a cached ID reaches.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public Boolean IsDefault {
      get {
        return _DataObjectMethodAttribute.IsDefault;
      }
    }

    [System.Runtime.InteropServices.DispId(1)]
    public System.ComponentModel.DataObjectMethodType MethodType {
      get {
        return _DataObjectMethodAttribute.MethodType;
      }
    }

    [System.Runtime.InteropServices.DispId(2)]
    public object TypeId {
      get {
        return _DataObjectMethodAttribute.TypeId;
      }
    }

    /// <summary>
    /// Duplicates TypeId but returns it through ClrUtils.AsClrObject for callers that work with
    /// ClrObject.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    public ClrObject TypeId_ {
      get {
        return ClrUtils.AsClrObject(_DataObjectMethodAttribute.TypeId);
      }
    }

    [System.Runtime.InteropServices.DispId(4)]
    public override Boolean Equals(Object obj) {
      return _DataObjectMethodAttribute.Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(5)]
    public Boolean Equals(ClrObject obj) {
      return _DataObjectMethodAttribute.Equals(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(6)]
    public override Int32 GetHashCode() {
      return _DataObjectMethodAttribute.GetHashCode();
    }

    /// <summary>
    /// Match defers to the framework attribute after unwrapping; the Object and ClrObject overloads
    /// differ only in their parameter type and DispId.
    /// </summary>
    [System.Runtime.InteropServices.DispId(7)]
    public Boolean Match(Object obj) {
      return _DataObjectMethodAttribute.Match(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(8)]
    public Boolean Match(ClrObject obj) {
      return _DataObjectMethodAttribute.Match(ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(9)]
    public Boolean IsDefaultAttribute() {
      return _DataObjectMethodAttribute.IsDefaultAttribute();
    }

    [System.Runtime.InteropServices.DispId(10)]
    public override String ToString() {
      return _DataObjectMethodAttribute.ToString();
    }

    [System.Runtime.InteropServices.DispId(11)]
    public Attribute AsAttribute() {
      return ClrUtils.Wrap<Attribute>(_DataObjectMethodAttribute);
    }

    [System.Runtime.InteropServices.DispId(12)]
    public _Attribute AsIAttribute() {
      return ClrUtils.Wrap<_Attribute>(_DataObjectMethodAttribute);
    }

    /// <summary>
    /// Declared with new, so only references typed as this wrapper see the wrapped attribute's
    /// type; a call through an Object reference still reports the wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DispId(13)]
    public new Type GetType() {
      return _DataObjectMethodAttribute.GetType();
    }

    /// <summary>
    /// Returns Object.GetType of the wrapper instance, which is the type of this wrapper class.
    /// </summary>
    [System.Runtime.InteropServices.DispId(14)]
    public Type GetWrappedType() {
      return base.GetType();
    }

    /// <summary>
    /// Hands back the stored framework instance itself, not a wrapped form.
    /// </summary>
    [System.Runtime.InteropServices.DispId(15)]
    public object Unwrap() {
      return _DataObjectMethodAttribute;
    }

    [System.Runtime.InteropServices.DispId(16)]
    public IntPtr AsPointer() {
      return ClrUtils.AsPointer(_DataObjectMethodAttribute);
    }

    [System.Runtime.InteropServices.DispId(17)]
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(_DataObjectMethodAttribute);
    }
  }
}
