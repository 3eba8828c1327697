/*
 * Carries a System.ServiceModel.Discovery CD1 resolve-criteria object and forwards most member
 * calls to it, each under a fixed dispatch id. Implicit conversions link the raw type, this class
 * and ClrObject, and all of them send null to null. The helper class makes the inner type's static
 * FromResolveCriteria and GetSchema callable on an instance, and wraps the returned criteria
 * through the conversion from the raw type.
 */
using System;

namespace VallaRel.ServiceModel.Discovery.VersionCD1 {
  public class ResolveCriteriaCD1 : IClrObject {
    private System.ServiceModel.Discovery.VersionCD1.ResolveCriteriaCD1 _ResolveCriteriaCD1;
    
    /// <summary>
    /// Stores the given object unchanged. Each member afterward acts on this one instance.
    /// </summary>
    public ResolveCriteriaCD1(System.ServiceModel.Discovery.VersionCD1.ResolveCriteriaCD1 resolveCriteriaCD1) {
      _ResolveCriteriaCD1 = resolveCriteriaCD1;
    }

    public static implicit operator ResolveCriteriaCD1(System.ServiceModel.Discovery.VersionCD1.ResolveCriteriaCD1 resolveCriteriaCD1) {
      // A new wrapper is created on every non-null conversion, so reference equality between two
      // wrappers of one object does not hold.
      if (resolveCriteriaCD1 == null) { return null; } else { return new ResolveCriteriaCD1(resolveCriteriaCD1); }
    }

    public static implicit operator System.ServiceModel.Discovery.VersionCD1.ResolveCriteriaCD1(ResolveCriteriaCD1 resolveCriteriaCD1) {
      if (resolveCriteriaCD1 == null) { return null; } else { return resolveCriteriaCD1._ResolveCriteriaCD1; }
    }
    
    public static implicit operator ResolveCriteriaCD1(ClrObject rObject) {
      if (rObject == null) { return null; } else { return new ResolveCriteriaCD1((System.ServiceModel.Discovery.VersionCD1.ResolveCriteriaCD1)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); }
    }
    
    public static implicit operator ClrObject(ResolveCriteriaCD1 resolveCriteriaCD1) {
      // Uses ClrUtils.AsClrObject on the held criteria, which is the same call that AsClrObject
      // below makes.
      if (resolveCriteriaCD1 == null) { return null; } else { return VallaRel.Common.ClrUtils.AsClrObject(resolveCriteriaCD1._ResolveCriteriaCD1); }
    }
    
    [System.Runtime.InteropServices.DispId(0)]
    public ResolveCriteria ToResolveCriteria() {
      // Produces the ResolveCriteria form from the held CD1 object by calling the inner object's
      // own conversion method.
      return _ResolveCriteriaCD1.ToResolveCriteria();
    }
    
    [System.Runtime.InteropServices.DispId(1)]
    public VallaRel.Xml.Schema.XmlSchema GetSchema() {
      return _ResolveCriteriaCD1.GetSchema();
    }
    
    [System.Runtime.InteropServices.DispId(2)]
    public void ReadXml(VallaRel.Xml.XmlReader reader) {
      _ResolveCriteriaCD1.ReadXml(reader);
    }
    
    [System.Runtime.InteropServices.DispId(3)]
    public void WriteXml(VallaRel.Xml.XmlWriter writer) {
      // Writes the held criteria's state to the given writer through the inner object's WriteXml.
      _ResolveCriteriaCD1.WriteXml(writer);
    }
    
    [System.Runtime.InteropServices.DispId(4)]
    public override string ToString() {
      return _ResolveCriteriaCD1.ToString();
    }

    [System.Runtime.InteropServices.DispId(5)]
    public override bool Equals(object obj) {
      return _ResolveCriteriaCD1.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    
    [System.Runtime.InteropServices.DispId(6)]
    public bool Equals(ClrObject obj) {
      return _ResolveCriteriaCD1.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    
    [System.Runtime.InteropServices.DispId(7)]
    public override int GetHashCode() {
      // Mirrors Equals by delegating to the inner object, so equal wrappers hash alike whenever
      // the inner type keeps that rule.
      return _ResolveCriteriaCD1.GetHashCode();
    }
    
    [System.Runtime.InteropServices.DispId(8)]
    public VallaRel.Xml.Serialization.IXmlSerializable AsIXmlSerializable() {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Xml.Serialization.IXmlSerializable>(_ResolveCriteriaCD1);
    }
    
    [System.Runtime.InteropServices.DispId(9)]
    public new Type GetType() {
      return _ResolveCriteriaCD1.GetType();
    }
    
    [System.Runtime.InteropServices.DispId(10)]
    public Type GetWrappedType() {
      // Reports this wrapper's class, whereas GetType above reports the held criteria's type.
      return base.GetType();
    }
    
    [System.Runtime.InteropServices.DispId(11)]
    public object Unwrap() {
      return _ResolveCriteriaCD1;
    }
    
    [System.Runtime.InteropServices.DispId(12)]
    public IntPtr AsPointer() {
      // Takes the pointer from the inner criteria object, not from the wrapper.
      return VallaRel.Common.ClrUtils.AsPointer(_ResolveCriteriaCD1);
    }
    
    [System.Runtime.InteropServices.DispId(13)]
    public ClrObject AsClrObject() {
      return VallaRel.Common.ClrUtils.AsClrObject(_ResolveCriteriaCD1);
    }
    
  } // end of ResolveCriteriaCD1
  
  public class ResolveCriteriaCD1Helper {
    
    
    [System.Runtime.InteropServices.DispId(0)]
    public ResolveCriteriaCD1 FromResolveCriteria(ResolveCriteria resolveCriteria) {
      return System.ServiceModel.Discovery.VersionCD1.ResolveCriteriaCD1.FromResolveCriteria(resolveCriteria);
    }
    
    [System.Runtime.InteropServices.DispId(1)]
    public VallaRel.Xml.XmlQualifiedName GetSchema(VallaRel.Xml.Schema.XmlSchemaSet schemaSet) {
      return System.ServiceModel.Discovery.VersionCD1.ResolveCriteriaCD1.GetSchema(schemaSet);
    }
  } // end of ResolveCriteriaCD1Helper
  
} // end of namespace VallaRel.ServiceModel.Discovery.VersionCD1
