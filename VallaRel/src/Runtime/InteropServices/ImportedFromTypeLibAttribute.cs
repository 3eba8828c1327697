/*
 * Wraps a System.Runtime.InteropServices.ImportedFromTypeLibAttribute so VallaRel callers can
 * create one from a type library file name, read it back, compare it and view it as a general
 * attribute. The framework attribute is stored once. Constructors build it or accept it, implicit
 * conversions move it between this class, the framework type and CT.ClrObject, and every other
 * member forwards to it. Comparison arguments go through UnwrapObject, and results leave through
 * the CNC.ClrUtils helpers.
 */
using System;
using System.Runtime.InteropServices;

using CT = VallaRel;
using CNC = VallaRel.Common;


namespace VallaRel.Runtime.InteropServices {
  public class ImportedFromTypeLibAttribute : CT.IClrObject {
    private System.Runtime.InteropServices.ImportedFromTypeLibAttribute _ImportedFromTypeLibAttribute;

    public ImportedFromTypeLibAttribute(System.Runtime.InteropServices.ImportedFromTypeLibAttribute importedFromTypeLibAttribute) {
      _ImportedFromTypeLibAttribute = importedFromTypeLibAttribute;
    }
    /// <summary>
    /// The file name is stored as given and is what Value returns; for example, passing "lib.tlb"
    /// makes Value return "lib.tlb".
    /// </summary>
    public ImportedFromTypeLibAttribute(string tlbFile) {
      _ImportedFromTypeLibAttribute = new System.Runtime.InteropServices.ImportedFromTypeLibAttribute(
        tlbFile
      );
    }
    /// <summary>
    /// Recovers the framework attribute from a CT.Attribute through UnWrap, then chains to the
    /// first constructor, so the new wrapper holds whatever instance UnWrap returned.
    /// </summary>
    public ImportedFromTypeLibAttribute(CT.Attribute attribute) : this(
      CNC.ClrUtils.UnWrap<System.Runtime.InteropServices.ImportedFromTypeLibAttribute>(
        attribute
      )
    ) { }
    public static implicit operator ImportedFromTypeLibAttribute(System.Runtime.InteropServices.ImportedFromTypeLibAttribute importedFromTypeLibAttribute) {
      if (importedFromTypeLibAttribute != null) {
        return new ImportedFromTypeLibAttribute(importedFromTypeLibAttribute);
      }
      return null;
    }
    /// <summary>
    /// Null converts to null in both directions rather than throwing, so a missing attribute flows
    /// through as null.
    /// </summary>
    public static implicit operator System.Runtime.InteropServices.ImportedFromTypeLibAttribute(ImportedFromTypeLibAttribute importedFromTypeLibAttribute) {
      if (importedFromTypeLibAttribute != null) {
        return importedFromTypeLibAttribute._ImportedFromTypeLibAttribute;
      }
      return null;
    }
    /// <summary>
    /// A non-null rObject must unwrap to an ImportedFromTypeLibAttribute, or the cast throws.
    /// </summary>
    public static implicit operator ImportedFromTypeLibAttribute(CT.ClrObject rObject) {
      if (rObject != null) {
        return new ImportedFromTypeLibAttribute(
          (System.Runtime.InteropServices.ImportedFromTypeLibAttribute) CNC.ClrUtils.UnwrapObject(rObject)
        );
      }
      return null;
    }
    public static implicit operator CT.ClrObject(ImportedFromTypeLibAttribute importedFromTypeLibAttribute) {
      if (importedFromTypeLibAttribute != null) {
        return CNC.ClrUtils.AsClrObject(
          importedFromTypeLibAttribute._ImportedFromTypeLibAttribute
        );
      }
      return null;
    }

    [System.Runtime.InteropServices.DispId(0)]
    public string Value {
      get {
        return _ImportedFromTypeLibAttribute.Value;
      }
    }
    [System.Runtime.InteropServices.DispId(1)]
    public object TypeId {
      get {
        return _ImportedFromTypeLibAttribute.TypeId;
      }
    }
    /// <summary>
    /// TypeId converted with AsClrObject; System.Attribute's default TypeId is the attribute's
    /// type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(2)]
    public CT.ClrObject TypeId_ {
      get {
        return CNC.ClrUtils.AsClrObject(
          _ImportedFromTypeLibAttribute.TypeId
        );
      }
    }
    /// <summary>
    /// obj is unwrapped first, so a VallaRel-wrapped argument is compared by what UnwrapObject
    /// returns. GetHashCode also comes from the wrapped attribute, which keeps the two consistent.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    public override bool Equals(object obj) {
      return _ImportedFromTypeLibAttribute.Equals(
        CNC.ClrUtils.UnwrapObject(obj)
      );
    }
    [System.Runtime.InteropServices.DispId(4)]
    public bool Equals(CT.ClrObject obj) {
      return _ImportedFromTypeLibAttribute.Equals(
        CNC.ClrUtils.UnwrapObject(obj)
      );
    }
    [System.Runtime.InteropServices.DispId(5)]
    public override int GetHashCode() {
      return _ImportedFromTypeLibAttribute.GetHashCode(
      );
    }
    /// <summary>
    /// Forwards to the framework's Match after unwrapping obj, mirroring the pair of Equals
    /// overloads above.
    /// </summary>
    [System.Runtime.InteropServices.DispId(6)]
    public bool Match(object obj) {
      return _ImportedFromTypeLibAttribute.Match(
        CNC.ClrUtils.UnwrapObject(obj)
      );
    }
    [System.Runtime.InteropServices.DispId(7)]
    public bool Match(CT.ClrObject obj) {
      return _ImportedFromTypeLibAttribute.Match(
        CNC.ClrUtils.UnwrapObject(obj)
      );
    }
    [System.Runtime.InteropServices.DispId(8)]
    public bool IsDefaultAttribute(
    ) {
      return _ImportedFromTypeLibAttribute.IsDefaultAttribute(
      );
    }
    [System.Runtime.InteropServices.DispId(9)]
    public override string ToString() {
      return _ImportedFromTypeLibAttribute.ToString(
      );
    }
    /// <summary>
    /// AsAttribute and AsIAttribute give other VallaRel views of the stored attribute, so it can be
    /// passed where a CT.Attribute or _Attribute is expected.
    /// </summary>
    [System.Runtime.InteropServices.DispId(10)]
    public CT.Attribute AsAttribute() {
      return CNC.ClrUtils.Wrap<CT.Attribute>(
        _ImportedFromTypeLibAttribute
      );
    }
    [System.Runtime.InteropServices.DispId(11)]
    public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() {
      return CNC.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(
        _ImportedFromTypeLibAttribute
      );
    }
    /// <summary>
    /// Reports the wrapped attribute's type; GetWrappedType below reports this wrapper's class
    /// instead.
    /// </summary>
    [System.Runtime.InteropServices.DispId(12)]
    public new Type GetType() {
      return _ImportedFromTypeLibAttribute.GetType();
    }
    [System.Runtime.InteropServices.DispId(13)]
    public Type GetWrappedType() {
      return base.GetType();
    }
    /// <summary>
    /// Returns the stored framework instance itself, not a copy made here.
    /// </summary>
    [System.Runtime.InteropServices.DispId(14)]
    public object Unwrap() {
      return _ImportedFromTypeLibAttribute;
    }
    [System.Runtime.InteropServices.DispId(15)]
    public IntPtr AsPointer() {
      return CNC.ClrUtils.AsPointer(_ImportedFromTypeLibAttribute);
    }
    [System.Runtime.InteropServices.DispId(16)]
    public CT.ClrObject AsClrObject() {
      return CNC.ClrUtils.AsClrObject(_ImportedFromTypeLibAttribute);
    }
  }
}
