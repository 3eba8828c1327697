/*
 * Lets callers work with a System.ServiceModel.Discovery April 2005 message-sequence object
 * through a single held instance. Most instance members pass straight through to that instance.
 * Implicit conversions move values between the raw type, this class and ClrObject, and each one
 * maps null to null. DispId attributes give every member a fixed dispatch number. The helper class
 * offers the inner type's static factory and schema lookup as instance methods and keeps no state
 * of its own.
 */
using System;

namespace VallaRel.ServiceModel.Discovery.VersionApril2005 {
  public class DiscoveryMessageSequenceApril2005 : IClrObject {
    private System.ServiceModel.Discovery.VersionApril2005.DiscoveryMessageSequenceApril2005 _DiscoveryMessageSequenceApril2005;
    
    /// <summary>
    /// Stores the argument as given, with no null check. The conversion from the raw type returns
    /// null itself and never calls this constructor with null.
    /// </summary>
    public DiscoveryMessageSequenceApril2005(System.ServiceModel.Discovery.VersionApril2005.DiscoveryMessageSequenceApril2005 discoveryMessageSequenceApril2005) {
      _DiscoveryMessageSequenceApril2005 = discoveryMessageSequenceApril2005;
    }

    /// <summary>
    /// A null raw object becomes a null wrapper, not a wrapper holding null. Any other value gets a
    /// new wrapper each time, so converting the same object twice gives two distinct wrapper
    /// instances.
    /// </summary>
    public static implicit operator DiscoveryMessageSequenceApril2005(System.ServiceModel.Discovery.VersionApril2005.DiscoveryMessageSequenceApril2005 discoveryMessageSequenceApril2005) {
      if (discoveryMessageSequenceApril2005 == null) { return null; } else { return new DiscoveryMessageSequenceApril2005(discoveryMessageSequenceApril2005); }
    }

    /// <summary>
    /// Hands back the held reference itself, not a copy, so changes made through the raw object are
    /// visible through this wrapper.
    /// </summary>
    public static implicit operator System.ServiceModel.Discovery.VersionApril2005.DiscoveryMessageSequenceApril2005(DiscoveryMessageSequenceApril2005 discoveryMessageSequenceApril2005) {
      if (discoveryMessageSequenceApril2005 == null) { return null; } else { return discoveryMessageSequenceApril2005._DiscoveryMessageSequenceApril2005; }
    }
    
    /// <summary>
    /// Unwraps through ClrUtils.UnwrapObject and then casts to the April 2005 type. The cast throws
    /// InvalidCastException if the unwrapped value is of some other type.
    /// </summary>
    public static implicit operator DiscoveryMessageSequenceApril2005(ClrObject rObject) {
      if (rObject == null) { return null; } else { return new DiscoveryMessageSequenceApril2005((System.ServiceModel.Discovery.VersionApril2005.DiscoveryMessageSequenceApril2005)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); }
    }
    
    public static implicit operator ClrObject(DiscoveryMessageSequenceApril2005 discoveryMessageSequenceApril2005) {
      if (discoveryMessageSequenceApril2005 == null) { return null; } else { return VallaRel.Common.ClrUtils.AsClrObject(discoveryMessageSequenceApril2005._DiscoveryMessageSequenceApril2005); }
    }
    
    [System.Runtime.InteropServices.DispId(0)]
    public DiscoveryMessageSequence ToDiscoveryMessageSequence() {
      return _DiscoveryMessageSequenceApril2005.ToDiscoveryMessageSequence();
    }
    
    [System.Runtime.InteropServices.DispId(1)]
    public VallaRel.Xml.Schema.XmlSchema GetSchema() {
      return _DiscoveryMessageSequenceApril2005.GetSchema();
    }
    
    [System.Runtime.InteropServices.DispId(2)]
    public void ReadXml(VallaRel.Xml.XmlReader reader) {
      _DiscoveryMessageSequenceApril2005.ReadXml(reader);
    }
    
    [System.Runtime.InteropServices.DispId(3)]
    public void WriteXml(VallaRel.Xml.XmlWriter writer) {
      _DiscoveryMessageSequenceApril2005.WriteXml(writer);
    }
    
    [System.Runtime.InteropServices.DispId(4)]
    public override string ToString() {
      return _DiscoveryMessageSequenceApril2005.ToString();
    }

    /// <summary>
    /// Before the inner Equals runs, the argument goes through ClrUtils.UnwrapObject, so the inner
    /// object's equality rules decide the result.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    public override bool Equals(object obj) {
      return _DiscoveryMessageSequenceApril2005.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    
    [System.Runtime.InteropServices.DispId(6)]
    public bool Equals(ClrObject obj) {
      return _DiscoveryMessageSequenceApril2005.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    
    [System.Runtime.InteropServices.DispId(7)]
    public override int GetHashCode() {
      return _DiscoveryMessageSequenceApril2005.GetHashCode();
    }
    
    [System.Runtime.InteropServices.DispId(8)]
    public VallaRel.Xml.Serialization.IXmlSerializable AsIXmlSerializable() {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Xml.Serialization.IXmlSerializable>(_DiscoveryMessageSequenceApril2005);
    }
    
    /// <summary>
    /// Uses new to hide object.GetType and reports the held object's type. A call made through an
    /// object-typed reference still binds to object.GetType and gets this wrapper's type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(9)]
    public new Type GetType() {
      return _DiscoveryMessageSequenceApril2005.GetType();
    }
    
    /// <summary>
    /// base.GetType() returns the runtime type of this wrapper class, which is the reverse of what
    /// the GetType above reports.
    /// </summary>
    [System.Runtime.InteropServices.DispId(10)]
    public Type GetWrappedType() {
      return base.GetType();
    }
    
    [System.Runtime.InteropServices.DispId(11)]
    public object Unwrap() {
      return _DiscoveryMessageSequenceApril2005;
    }
    
    [System.Runtime.InteropServices.DispId(12)]
    public IntPtr AsPointer() {
      return VallaRel.Common.ClrUtils.AsPointer(_DiscoveryMessageSequenceApril2005);
    }
    
    [System.Runtime.InteropServices.DispId(13)]
    public ClrObject AsClrObject() {
      return VallaRel.Common.ClrUtils.AsClrObject(_DiscoveryMessageSequenceApril2005);
    }
    
  } // end of DiscoveryMessageSequenceApril2005
  
  public class DiscoveryMessageSequenceApril2005Helper {
    
    
    /// <summary>
    /// The raw result becomes a wrapper through the implicit conversion in the class above, so a
    /// null result stays null.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public DiscoveryMessageSequenceApril2005 FromDiscoveryMessageSequence(DiscoveryMessageSequence discoveryMessageSequence) {
      return System.ServiceModel.Discovery.VersionApril2005.DiscoveryMessageSequenceApril2005.FromDiscoveryMessageSequence(discoveryMessageSequence);
    }
    
    [System.Runtime.InteropServices.DispId(1)]
    public VallaRel.Xml.XmlQualifiedName GetSchema(VallaRel.Xml.Schema.XmlSchemaSet schemaSet) {
      return System.ServiceModel.Discovery.VersionApril2005.DiscoveryMessageSequenceApril2005.GetSchema(schemaSet);
    }
  } // end of DiscoveryMessageSequenceApril2005Helper
  
} // end of namespace VallaRel.ServiceModel.Discovery.VersionApril2005
