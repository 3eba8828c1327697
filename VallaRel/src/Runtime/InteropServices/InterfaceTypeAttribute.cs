/*
 * Wraps a System.Runtime.InteropServices.InterfaceTypeAttribute so VallaRel callers can build one
 * from a ComInterfaceType or a short, read its Value, compare it, and view it as a general
 * attribute. The framework attribute is stored once. Constructors create or accept it, implicit
 * conversions move it between this class, the framework type and CT.ClrObject, and every other
 * member forwards to it. Comparison arguments are unwrapped first, and object results can be had
 * either raw or as CT.ClrObject.
 */
using System;
using System.Runtime.InteropServices;

using CT = VallaRel;
using CNC = VallaRel.Common;


namespace VallaRel.Runtime.InteropServices {
  public class InterfaceTypeAttribute : CT.IClrObject {
    private System.Runtime.InteropServices.InterfaceTypeAttribute _InterfaceTypeAttribute;

    public InterfaceTypeAttribute(System.Runtime.InteropServices.InterfaceTypeAttribute interfaceTypeAttribute) {
      _InterfaceTypeAttribute = interfaceTypeAttribute;
    }
    /// <summary>
    /// Stores the given enum value, which Value later returns unchanged.
    /// </summary>
    public InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType interfaceType) {
      _InterfaceTypeAttribute = new System.Runtime.InteropServices.InterfaceTypeAttribute(
        interfaceType
      );
    }
    /// <summary>
    /// The framework constructor turns the number into a ComInterfaceType; for example, 2 makes
    /// Value return ComInterfaceType.InterfaceIsIDispatch, and 1 makes it return
    /// InterfaceIsIUnknown.
    /// </summary>
    public InterfaceTypeAttribute(short interfaceType) {
      _InterfaceTypeAttribute = new System.Runtime.InteropServices.InterfaceTypeAttribute(
        interfaceType
      );
    }
    /// <summary>
    /// Recovers the framework attribute from a CT.Attribute through UnWrap and chains to the first
    /// constructor.
    /// </summary>
    public InterfaceTypeAttribute(CT.Attribute attribute) : this(
      CNC.ClrUtils.UnWrap<System.Runtime.InteropServices.InterfaceTypeAttribute>(
        attribute
      )
    ) { }
    public static implicit operator InterfaceTypeAttribute(System.Runtime.InteropServices.InterfaceTypeAttribute interfaceTypeAttribute) {
      if (interfaceTypeAttribute != null) {
        return new InterfaceTypeAttribute(interfaceTypeAttribute);
      }
      return null;
    }
    /// <summary>
    /// Null converts to null in both directions instead of throwing.
    /// </summary>
    public static implicit operator System.Runtime.InteropServices.InterfaceTypeAttribute(InterfaceTypeAttribute interfaceTypeAttribute) {
      if (interfaceTypeAttribute != null) {
        return interfaceTypeAttribute._InterfaceTypeAttribute;
      }
      return null;
    }
    /// <summary>
    /// A non-null rObject must unwrap to an InterfaceTypeAttribute, or the cast throws.
    /// </summary>
    public static implicit operator InterfaceTypeAttribute(CT.ClrObject rObject) {
      if (rObject != null) {
        return new InterfaceTypeAttribute(
          (System.Runtime.InteropServices.InterfaceTypeAttribute) CNC.ClrUtils.UnwrapObject(rObject)
        );
      }
      return null;
    }
    public static implicit operator CT.ClrObject(InterfaceTypeAttribute interfaceTypeAttribute) {
      if (interfaceTypeAttribute != null) {
        return CNC.ClrUtils.AsClrObject(
          interfaceTypeAttribute._InterfaceTypeAttribute
        );
      }
      return null;
    }

    /// <summary>
    /// Read-only, because the wrapper has no setter; it is fixed by whichever constructor created
    /// the framework attribute.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public System.Runtime.InteropServices.ComInterfaceType Value {
      get {
        return _InterfaceTypeAttribute.Value;
      }
    }
    [System.Runtime.InteropServices.DispId(1)]
    public object TypeId {
      get {
        return _InterfaceTypeAttribute.TypeId;
      }
    }
    /// <summary>
    /// TypeId converted with AsClrObject; the object overload above returns it raw.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    public CT.ClrObject TypeId_ {
      get {
        return CNC.ClrUtils.AsClrObject(
          _InterfaceTypeAttribute.TypeId
        );
      }
    }
    /// <summary>
    /// obj is unwrapped before the comparison, so a wrapped argument is judged by what UnwrapObject
    /// returns. GetHashCode below also comes from the wrapped attribute, keeping the two
    /// consistent.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    public override bool Equals(object obj) {
      return _InterfaceTypeAttribute.Equals(
        CNC.ClrUtils.UnwrapObject(obj)
      );
    }
    [System.Runtime.InteropServices.DispId(4)]
    public bool Equals(CT.ClrObject obj) {
      return _InterfaceTypeAttribute.Equals(
        CNC.ClrUtils.UnwrapObject(obj)
      );
    }
    [System.Runtime.InteropServices.DispId(5)]
    public override int GetHashCode() {
      return _InterfaceTypeAttribute.GetHashCode(
      );
    }
    /// <summary>
    /// Forwards to the framework's Match after unwrapping obj, in the same way as the Equals pair.
    /// </summary>
    [System.Runtime.InteropServices.DispId(6)]
    public bool Match(object obj) {
      return _InterfaceTypeAttribute.Match(
        CNC.ClrUtils.UnwrapObject(obj)
      );
    }
    [System.Runtime.InteropServices.DispId(7)]
    public bool Match(CT.ClrObject obj) {
      return _InterfaceTypeAttribute.Match(
        CNC.ClrUtils.UnwrapObject(obj)
      );
    }
    [System.Runtime.InteropServices.DispId(8)]
    public bool IsDefaultAttribute(
    ) {
      return _InterfaceTypeAttribute.IsDefaultAttribute(
      );
    }
    [System.Runtime.InteropServices.DispId(9)]
    public override string ToString() {
      return _InterfaceTypeAttribute.ToString(
      );
    }
    /// <summary>
    /// AsAttribute and AsIAttribute give other VallaRel views of the stored attribute for code that
    /// expects CT.Attribute or _Attribute.
    /// </summary>
    [System.Runtime.InteropServices.DispId(10)]
    public CT.Attribute AsAttribute() {
      return CNC.ClrUtils.Wrap<CT.Attribute>(
        _InterfaceTypeAttribute
      );
    }
    [System.Runtime.InteropServices.DispId(11)]
    public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() {
      return CNC.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(
        _InterfaceTypeAttribute
      );
    }
    /// <summary>
    /// Reports the wrapped attribute's type; GetWrappedType below reports this wrapper's own class.
    /// </summary>
    [System.Runtime.InteropServices.DispId(12)]
    public new Type GetType() {
      return _InterfaceTypeAttribute.GetType();
    }
    [System.Runtime.InteropServices.DispId(13)]
    public Type GetWrappedType() {
      return base.GetType();
    }
    /// <summary>
    /// Returns the stored framework instance itself, the same object that the conversion to the
    /// framework type yields.
    /// </summary>
    [System.Runtime.InteropServices.DispId(14)]
    public object Unwrap() {
      return _InterfaceTypeAttribute;
    }
    [System.Runtime.InteropServices.DispId(15)]
    public IntPtr AsPointer() {
      return CNC.ClrUtils.AsPointer(_InterfaceTypeAttribute);
    }
    [System.Runtime.InteropServices.DispId(16)]
    public CT.ClrObject AsClrObject() {
      return CNC.ClrUtils.AsClrObject(_InterfaceTypeAttribute);
    }
  }
}
