/*
 * Holds a System.ServiceModel.Discovery CD1 message-sequence object and exposes it through
 * forwarding members, DispId-numbered entry points, and implicit conversions to and from the raw
 * type and ClrObject. A null value on either side of a conversion stays null. The helper class
 * turns the inner type's static conversion and schema members into instance calls, and its results
 * come back wrapped through the same conversions.
 */
using System;

namespace VallaRel.ServiceModel.Discovery.VersionCD1 {
  public class DiscoveryMessageSequenceCD1 : IClrObject {
    /// <summary>
    /// This is the only state, and nothing here reassigns it after the constructor. Every forwarded
    /// call acts on the object it was given.
    /// </summary>
    private System.ServiceModel.Discovery.VersionCD1.DiscoveryMessageSequenceCD1 _DiscoveryMessageSequenceCD1;
    
    public DiscoveryMessageSequenceCD1(System.ServiceModel.Discovery.VersionCD1.DiscoveryMessageSequenceCD1 discoveryMessageSequenceCD1) {
      _DiscoveryMessageSequenceCD1 = discoveryMessageSequenceCD1;
    }

    public static implicit operator DiscoveryMessageSequenceCD1(System.ServiceModel.Discovery.VersionCD1.DiscoveryMessageSequenceCD1 discoveryMessageSequenceCD1) {
      if (discoveryMessageSequenceCD1 == null) { return null; } else { return new DiscoveryMessageSequenceCD1(discoveryMessageSequenceCD1); }
    }

    public static implicit operator System.ServiceModel.Discovery.VersionCD1.DiscoveryMessageSequenceCD1(DiscoveryMessageSequenceCD1 discoveryMessageSequenceCD1) {
      if (discoveryMessageSequenceCD1 == null) { return null; } else { return discoveryMessageSequenceCD1._DiscoveryMessageSequenceCD1; }
    }
    
    public static implicit operator DiscoveryMessageSequenceCD1(ClrObject rObject) {
      if (rObject == null) { return null; } else { return new DiscoveryMessageSequenceCD1((System.ServiceModel.Discovery.VersionCD1.DiscoveryMessageSequenceCD1)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); }
    }
    
    public static implicit operator ClrObject(DiscoveryMessageSequenceCD1 discoveryMessageSequenceCD1) {
      // Builds the ClrObject from the held inner object rather than from this wrapper, so it gives
      // the same result as AsClrObject below.
      if (discoveryMessageSequenceCD1 == null) { return null; } else { return VallaRel.Common.ClrUtils.AsClrObject(discoveryMessageSequenceCD1._DiscoveryMessageSequenceCD1); }
    }
    
    /// <summary>
    /// The dispatch ids run from 0 to 13, one per member. Renumbering or reordering them changes
    /// which member a caller that binds by id reaches.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public DiscoveryMessageSequence ToDiscoveryMessageSequence() {
      return _DiscoveryMessageSequenceCD1.ToDiscoveryMessageSequence();
    }
    
    [System.Runtime.InteropServices.DispId(1)]
    public VallaRel.Xml.Schema.XmlSchema GetSchema() {
      return _DiscoveryMessageSequenceCD1.GetSchema();
    }
    
    [System.Runtime.InteropServices.DispId(2)]
    public void ReadXml(VallaRel.Xml.XmlReader reader) {
      // Passes the reader to the held object, so the XML is read into that same inner instance in
      // place, and later calls through this wrapper see the new state.
      _DiscoveryMessageSequenceCD1.ReadXml(reader);
    }
    
    [System.Runtime.InteropServices.DispId(3)]
    public void WriteXml(VallaRel.Xml.XmlWriter writer) {
      _DiscoveryMessageSequenceCD1.WriteXml(writer);
    }
    
    [System.Runtime.InteropServices.DispId(4)]
    public override string ToString() {
      return _DiscoveryMessageSequenceCD1.ToString();
    }

    [System.Runtime.InteropServices.DispId(5)]
    public override bool Equals(object obj) {
      return _DiscoveryMessageSequenceCD1.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    
    [System.Runtime.InteropServices.DispId(6)]
    public bool Equals(ClrObject obj) {
      return _DiscoveryMessageSequenceCD1.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    
    /// <summary>
    /// Delegates to the inner object, just as Equals does, so the two stay consistent for hashed
    /// collections.
    /// </summary>
    [System.Runtime.InteropServices.DispId(7)]
    public override int GetHashCode() {
      return _DiscoveryMessageSequenceCD1.GetHashCode();
    }
    
    [System.Runtime.InteropServices.DispId(8)]
    public VallaRel.Xml.Serialization.IXmlSerializable AsIXmlSerializable() {
      // Gives ClrUtils.Wrap the inner object, not this wrapper, and names the interface as the
      // target type.
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Xml.Serialization.IXmlSerializable>(_DiscoveryMessageSequenceCD1);
    }
    
    [System.Runtime.InteropServices.DispId(9)]
    public new Type GetType() {
      return _DiscoveryMessageSequenceCD1.GetType();
    }
    
    [System.Runtime.InteropServices.DispId(10)]
    public Type GetWrappedType() {
      return base.GetType();
    }
    
    [System.Runtime.InteropServices.DispId(11)]
    public object Unwrap() {
      return _DiscoveryMessageSequenceCD1;
    }
    
    [System.Runtime.InteropServices.DispId(12)]
    public IntPtr AsPointer() {
      return VallaRel.Common.ClrUtils.AsPointer(_DiscoveryMessageSequenceCD1);
    }
    
    [System.Runtime.InteropServices.DispId(13)]
    public ClrObject AsClrObject() {
      return VallaRel.Common.ClrUtils.AsClrObject(_DiscoveryMessageSequenceCD1);
    }
    
  } // end of DiscoveryMessageSequenceCD1
  
  /// <summary>
  /// The inner type's static members have no held instance to forward to, so this class republishes
  /// them as instance methods that carry dispatch ids.
  /// </summary>
  public class DiscoveryMessageSequenceCD1Helper {
    
    
    [System.Runtime.InteropServices.DispId(0)]
    public DiscoveryMessageSequenceCD1 FromDiscoveryMessageSequence(DiscoveryMessageSequence discoveryMessageSequence) {
      return System.ServiceModel.Discovery.VersionCD1.DiscoveryMessageSequenceCD1.FromDiscoveryMessageSequence(discoveryMessageSequence);
    }
    
    [System.Runtime.InteropServices.DispId(1)]
    public VallaRel.Xml.XmlQualifiedName GetSchema(VallaRel.Xml.Schema.XmlSchemaSet schemaSet) {
      return System.ServiceModel.Discovery.VersionCD1.DiscoveryMessageSequenceCD1.GetSchema(schemaSet);
    }
  } // end of DiscoveryMessageSequenceCD1Helper
  
} // end of namespace VallaRel.ServiceModel.Discovery.VersionCD1
