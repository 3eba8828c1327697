/*
 * Gives dispatch-numbered access to a System.ServiceModel.Discovery CD1 find-criteria object held
 * in a single field. The instance members forward to that field. GetType, GetWrappedType and
 * Unwrap report on the field or on the wrapper instead of calling through it. Implicit conversions
 * move between the raw type, this class and ClrObject, and null maps to null. The helper class
 * calls the inner type's static members, and it keeps no state.
 */
using System;

namespace VallaRel.ServiceModel.Discovery.VersionCD1 {
  public class FindCriteriaCD1 : IClrObject {
    private System.ServiceModel.Discovery.VersionCD1.FindCriteriaCD1 _FindCriteriaCD1;
    
    public FindCriteriaCD1(System.ServiceModel.Discovery.VersionCD1.FindCriteriaCD1 findCriteriaCD1) {
      _FindCriteriaCD1 = findCriteriaCD1;
    }

    public static implicit operator FindCriteriaCD1(System.ServiceModel.Discovery.VersionCD1.FindCriteriaCD1 findCriteriaCD1) {
      if (findCriteriaCD1 == null) { return null; } else { return new FindCriteriaCD1(findCriteriaCD1); }
    }

    public static implicit operator System.ServiceModel.Discovery.VersionCD1.FindCriteriaCD1(FindCriteriaCD1 findCriteriaCD1) {
      // Returns the stored reference without copying it, so the raw object and the wrapper share
      // all state.
      if (findCriteriaCD1 == null) { return null; } else { return findCriteriaCD1._FindCriteriaCD1; }
    }
    
    public static implicit operator FindCriteriaCD1(ClrObject rObject) {
      // Casts the result of ClrUtils.UnwrapObject to FindCriteriaCD1, and throws
      // InvalidCastException when the unwrapped object is of another type.
      if (rObject == null) { return null; } else { return new FindCriteriaCD1((System.ServiceModel.Discovery.VersionCD1.FindCriteriaCD1)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); }
    }
    
    public static implicit operator ClrObject(FindCriteriaCD1 findCriteriaCD1) {
      if (findCriteriaCD1 == null) { return null; } else { return VallaRel.Common.ClrUtils.AsClrObject(findCriteriaCD1._FindCriteriaCD1); }
    }
    
    [System.Runtime.InteropServices.DispId(0)]
    public FindCriteria ToFindCriteria() {
      return _FindCriteriaCD1.ToFindCriteria();
    }
    
    [System.Runtime.InteropServices.DispId(1)]
    public VallaRel.Xml.Schema.XmlSchema GetSchema() {
      return _FindCriteriaCD1.GetSchema();
    }
    
    [System.Runtime.InteropServices.DispId(2)]
    public void ReadXml(VallaRel.Xml.XmlReader reader) {
      // Reading XML changes the held criteria object in place, not a new one.
      _FindCriteriaCD1.ReadXml(reader);
    }
    
    [System.Runtime.InteropServices.DispId(3)]
    public void WriteXml(VallaRel.Xml.XmlWriter writer) {
      _FindCriteriaCD1.WriteXml(writer);
    }
    
    [System.Runtime.InteropServices.DispId(4)]
    public override string ToString() {
      return _FindCriteriaCD1.ToString();
    }

    [System.Runtime.InteropServices.DispId(5)]
    public override bool Equals(object obj) {
      return _FindCriteriaCD1.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    
    [System.Runtime.InteropServices.DispId(6)]
    public bool Equals(ClrObject obj) {
      // This overload catches arguments statically typed as ClrObject, which are unwrapped the
      // same way as in Equals(object).
      return _FindCriteriaCD1.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    
    [System.Runtime.InteropServices.DispId(7)]
    public override int GetHashCode() {
      return _FindCriteriaCD1.GetHashCode();
    }
    
    [System.Runtime.InteropServices.DispId(8)]
    public VallaRel.Xml.Serialization.IXmlSerializable AsIXmlSerializable() {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Xml.Serialization.IXmlSerializable>(_FindCriteriaCD1);
    }
    
    [System.Runtime.InteropServices.DispId(9)]
    public new Type GetType() {
      // Declared with new, so this only takes effect when the call is made through the wrapper's
      // own type.
      return _FindCriteriaCD1.GetType();
    }
    
    [System.Runtime.InteropServices.DispId(10)]
    public Type GetWrappedType() {
      // Returns the wrapper class's runtime type, not the held object's type.
      return base.GetType();
    }
    
    [System.Runtime.InteropServices.DispId(11)]
    public object Unwrap() {
      return _FindCriteriaCD1;
    }
    
    [System.Runtime.InteropServices.DispId(12)]
    public IntPtr AsPointer() {
      return VallaRel.Common.ClrUtils.AsPointer(_FindCriteriaCD1);
    }
    
    [System.Runtime.InteropServices.DispId(13)]
    public ClrObject AsClrObject() {
      return VallaRel.Common.ClrUtils.AsClrObject(_FindCriteriaCD1);
    }
    
  } // end of FindCriteriaCD1
  
  public class FindCriteriaCD1Helper {
    
    
    [System.Runtime.InteropServices.DispId(0)]
    public FindCriteriaCD1 FromFindCriteria(FindCriteria findCriteria) {
      return System.ServiceModel.Discovery.VersionCD1.FindCriteriaCD1.FromFindCriteria(findCriteria);
    }
    
    [System.Runtime.InteropServices.DispId(1)]
    public VallaRel.Xml.XmlQualifiedName GetSchema(VallaRel.Xml.Schema.XmlSchemaSet schemaSet) {
      return System.ServiceModel.Discovery.VersionCD1.FindCriteriaCD1.GetSchema(schemaSet);
    }
  } // end of FindCriteriaCD1Helper
  
} // end of namespace VallaRel.ServiceModel.Discovery.VersionCD1
