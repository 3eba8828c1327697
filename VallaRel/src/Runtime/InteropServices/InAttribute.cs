/*
 * Wraps the parameterless System.Runtime.InteropServices.InAttribute so VallaRel callers can
 * create one, pass it around as CT.ClrObject or CT.Attribute, and query the members it inherits
 * from System.Attribute. Each wrapper stores one framework instance, and every member forwards to
 * it. Arguments are converted with UnwrapObject and results with the CNC.ClrUtils helpers. Each
 * implicit conversion turns null into null.
 */
using System;
using System.Runtime.InteropServices;

using CT = VallaRel;
using CNC = VallaRel.Common;


namespace VallaRel.Runtime.InteropServices {
  public class InAttribute : CT.IClrObject {
    private System.Runtime.InteropServices.InAttribute _InAttribute;

    public InAttribute(System.Runtime.InteropServices.InAttribute inAttribute) {
      _InAttribute = inAttribute;
    }
    /// <summary>
    /// InAttribute takes no arguments, so an instance made here carries no data of its own.
    /// System.Attribute's Equals compares type and instance fields, so any two such instances
    /// compare equal.
    /// </summary>
    public InAttribute() {
      _InAttribute = new System.Runtime.InteropServices.InAttribute(
      );
    }
    /// <summary>
    /// Chains through UnWrap, so a CT.Attribute holding an InAttribute gives a wrapper over the
    /// instance UnWrap returns.
    /// </summary>
    public InAttribute(CT.Attribute attribute) : this(
      CNC.ClrUtils.UnWrap<System.Runtime.InteropServices.InAttribute>(
        attribute
      )
    ) { }
    public static implicit operator InAttribute(System.Runtime.InteropServices.InAttribute inAttribute) {
      if (inAttribute != null) {
        return new InAttribute(inAttribute);
      }
      return null;
    }
    /// <summary>
    /// Null maps to null rather than throwing, in this conversion and in the one above.
    /// </summary>
    public static implicit operator System.Runtime.InteropServices.InAttribute(InAttribute inAttribute) {
      if (inAttribute != null) {
        return inAttribute._InAttribute;
      }
      return null;
    }
    /// <summary>
    /// The unwrapped object is cast, so anything other than an InAttribute throws; a null rObject
    /// gives null.
    /// </summary>
    public static implicit operator InAttribute(CT.ClrObject rObject) {
      if (rObject != null) {
        return new InAttribute(
          (System.Runtime.InteropServices.InAttribute) CNC.ClrUtils.UnwrapObject(rObject)
        );
      }
      return null;
    }
    public static implicit operator CT.ClrObject(InAttribute inAttribute) {
      if (inAttribute != null) {
        return CNC.ClrUtils.AsClrObject(
          inAttribute._InAttribute
        );
      }
      return null;
    }

    [System.Runtime.InteropServices.DispId(0)]
    public object TypeId {
      get {
        return _InAttribute.TypeId;
      }
    }
    /// <summary>
    /// TypeId passed through AsClrObject for callers that handle only CT.ClrObject.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    public CT.ClrObject TypeId_ {
      get {
        return CNC.ClrUtils.AsClrObject(
          _InAttribute.TypeId
        );
      }
    }
    /// <summary>
    /// Unwrapping obj means a wrapped argument is compared by what UnwrapObject returns rather than
    /// by the wrapper itself.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    public override bool Equals(object obj) {
      return _InAttribute.Equals(
        CNC.ClrUtils.UnwrapObject(obj)
      );
    }
    [System.Runtime.InteropServices.DispId(3)]
    public bool Equals(CT.ClrObject obj) {
      return _InAttribute.Equals(
        CNC.ClrUtils.UnwrapObject(obj)
      );
    }
    [System.Runtime.InteropServices.DispId(4)]
    public override int GetHashCode() {
      return _InAttribute.GetHashCode(
      );
    }
    /// <summary>
    /// Match overloads unwrap obj in the same way and defer to the framework attribute.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    public bool Match(object obj) {
      return _InAttribute.Match(
        CNC.ClrUtils.UnwrapObject(obj)
      );
    }
    [System.Runtime.InteropServices.DispId(6)]
    public bool Match(CT.ClrObject obj) {
      return _InAttribute.Match(
        CNC.ClrUtils.UnwrapObject(obj)
      );
    }
    [System.Runtime.InteropServices.DispId(7)]
    public bool IsDefaultAttribute(
    ) {
      return _InAttribute.IsDefaultAttribute(
      );
    }
    [System.Runtime.InteropServices.DispId(8)]
    public override string ToString() {
      return _InAttribute.ToString(
      );
    }
    /// <summary>
    /// Gives CT.Attribute and _Attribute views of the same stored InAttribute for code that expects
    /// those types.
    /// </summary>
    [System.Runtime.InteropServices.DispId(9)]
    public CT.Attribute AsAttribute() {
      return CNC.ClrUtils.Wrap<CT.Attribute>(
        _InAttribute
      );
    }
    [System.Runtime.InteropServices.DispId(10)]
    public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() {
      return CNC.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(
        _InAttribute
      );
    }
    /// <summary>
    /// Returns the wrapped attribute's type; GetWrappedType returns this wrapper's class instead.
    /// </summary>
    [System.Runtime.InteropServices.DispId(11)]
    public new Type GetType() {
      return _InAttribute.GetType();
    }
    [System.Runtime.InteropServices.DispId(12)]
    public Type GetWrappedType() {
      return base.GetType();
    }
    /// <summary>
    /// Returns the stored framework instance itself, so callers that inspect it see the object this
    /// wrapper holds.
    /// </summary>
    [System.Runtime.InteropServices.DispId(13)]
    public object Unwrap() {
      return _InAttribute;
    }
    [System.Runtime.InteropServices.DispId(14)]
    public IntPtr AsPointer() {
      return CNC.ClrUtils.AsPointer(_InAttribute);
    }
    [System.Runtime.InteropServices.DispId(15)]
    public CT.ClrObject AsClrObject() {
      return CNC.ClrUtils.AsClrObject(_InAttribute);
    }
  }
}
