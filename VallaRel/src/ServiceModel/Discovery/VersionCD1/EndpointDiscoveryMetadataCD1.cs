/*
 * Wraps a System.ServiceModel.Discovery CD1 endpoint-metadata object so that it can be called
 * member by member through fixed dispatch ids. Instance calls forward to the held object. Four
 * implicit conversions link the raw type, this class and ClrObject, and each returns null for null
 * input. The helper class reaches the inner type's static FromEndpointDiscoveryMetadata and
 * GetSchema, and its first result is wrapped by the conversion from the raw type.
 */
using System;

namespace VallaRel.ServiceModel.Discovery.VersionCD1 {
  public class EndpointDiscoveryMetadataCD1 : IClrObject {
    private System.ServiceModel.Discovery.VersionCD1.EndpointDiscoveryMetadataCD1 _EndpointDiscoveryMetadataCD1;
    
    /// <summary>
    /// No null check is done here, so a wrapper can be built around null directly. Only the
    /// conversions filter null out.
    /// </summary>
    public EndpointDiscoveryMetadataCD1(System.ServiceModel.Discovery.VersionCD1.EndpointDiscoveryMetadataCD1 endpointDiscoveryMetadataCD1) {
      _EndpointDiscoveryMetadataCD1 = endpointDiscoveryMetadataCD1;
    }

    public static implicit operator EndpointDiscoveryMetadataCD1(System.ServiceModel.Discovery.VersionCD1.EndpointDiscoveryMetadataCD1 endpointDiscoveryMetadataCD1) {
      if (endpointDiscoveryMetadataCD1 == null) { return null; } else { return new EndpointDiscoveryMetadataCD1(endpointDiscoveryMetadataCD1); }
    }

    public static implicit operator System.ServiceModel.Discovery.VersionCD1.EndpointDiscoveryMetadataCD1(EndpointDiscoveryMetadataCD1 endpointDiscoveryMetadataCD1) {
      if (endpointDiscoveryMetadataCD1 == null) { return null; } else { return endpointDiscoveryMetadataCD1._EndpointDiscoveryMetadataCD1; }
    }
    
    /// <summary>
    /// A null ClrObject returns null before any unwrapping happens. Otherwise the unwrapped value
    /// must be an EndpointDiscoveryMetadataCD1, or the cast throws InvalidCastException.
    /// </summary>
    public static implicit operator EndpointDiscoveryMetadataCD1(ClrObject rObject) {
      if (rObject == null) { return null; } else { return new EndpointDiscoveryMetadataCD1((System.ServiceModel.Discovery.VersionCD1.EndpointDiscoveryMetadataCD1)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); }
    }
    
    public static implicit operator ClrObject(EndpointDiscoveryMetadataCD1 endpointDiscoveryMetadataCD1) {
      if (endpointDiscoveryMetadataCD1 == null) { return null; } else { return VallaRel.Common.ClrUtils.AsClrObject(endpointDiscoveryMetadataCD1._EndpointDiscoveryMetadataCD1); }
    }
    
    [System.Runtime.InteropServices.DispId(0)]
    public EndpointDiscoveryMetadata ToEndpointDiscoveryMetadata() {
      return _EndpointDiscoveryMetadataCD1.ToEndpointDiscoveryMetadata();
    }
    
    [System.Runtime.InteropServices.DispId(1)]
    public VallaRel.Xml.Schema.XmlSchema GetSchema() {
      return _EndpointDiscoveryMetadataCD1.GetSchema();
    }
    
    [System.Runtime.InteropServices.DispId(2)]
    public void ReadXml(VallaRel.Xml.XmlReader reader) {
      _EndpointDiscoveryMetadataCD1.ReadXml(reader);
    }
    
    [System.Runtime.InteropServices.DispId(3)]
    public void WriteXml(VallaRel.Xml.XmlWriter writer) {
      _EndpointDiscoveryMetadataCD1.WriteXml(writer);
    }
    
    [System.Runtime.InteropServices.DispId(4)]
    public override string ToString() {
      return _EndpointDiscoveryMetadataCD1.ToString();
    }

    [System.Runtime.InteropServices.DispId(5)]
    public override bool Equals(object obj) {
      // The argument is unwrapped by ClrUtils.UnwrapObject before the comparison, so the inner
      // Equals sees whatever that call produces.
      return _EndpointDiscoveryMetadataCD1.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    
    [System.Runtime.InteropServices.DispId(6)]
    public bool Equals(ClrObject obj) {
      return _EndpointDiscoveryMetadataCD1.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
    }
    
    [System.Runtime.InteropServices.DispId(7)]
    public override int GetHashCode() {
      return _EndpointDiscoveryMetadataCD1.GetHashCode();
    }
    
    [System.Runtime.InteropServices.DispId(8)]
    public VallaRel.Xml.Serialization.IXmlSerializable AsIXmlSerializable() {
      return VallaRel.Common.ClrUtils.Wrap<VallaRel.Xml.Serialization.IXmlSerializable>(_EndpointDiscoveryMetadataCD1);
    }
    
    [System.Runtime.InteropServices.DispId(9)]
    public new Type GetType() {
      // Hides object.GetType and returns the inner object's type, while GetWrappedType returns
      // this wrapper's own type.
      return _EndpointDiscoveryMetadataCD1.GetType();
    }
    
    [System.Runtime.InteropServices.DispId(10)]
    public Type GetWrappedType() {
      return base.GetType();
    }
    
    [System.Runtime.InteropServices.DispId(11)]
    public object Unwrap() {
      // Returns the same reference that the implicit conversion to the raw type yields.
      return _EndpointDiscoveryMetadataCD1;
    }
    
    [System.Runtime.InteropServices.DispId(12)]
    public IntPtr AsPointer() {
      // Takes the pointer from the inner object, not from this wrapper instance.
      return VallaRel.Common.ClrUtils.AsPointer(_EndpointDiscoveryMetadataCD1);
    }
    
    [System.Runtime.InteropServices.DispId(13)]
    public ClrObject AsClrObject() {
      return VallaRel.Common.ClrUtils.AsClrObject(_EndpointDiscoveryMetadataCD1);
    }
    
  } // end of EndpointDiscoveryMetadataCD1
  
  public class EndpointDiscoveryMetadataCD1Helper {
    
    
    /// <summary>
    /// Calls the inner type's static factory, and the implicit conversion in the class above then
    /// turns its raw return value into a wrapper, or into null.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0)]
    public EndpointDiscoveryMetadataCD1 FromEndpointDiscoveryMetadata(EndpointDiscoveryMetadata endpointDiscoveryMetadata) {
      return System.ServiceModel.Discovery.VersionCD1.EndpointDiscoveryMetadataCD1.FromEndpointDiscoveryMetadata(endpointDiscoveryMetadata);
    }
    
    [System.Runtime.InteropServices.DispId(1)]
    public VallaRel.Xml.XmlQualifiedName GetSchema(VallaRel.Xml.Schema.XmlSchemaSet schemaSet) {
      return System.ServiceModel.Discovery.VersionCD1.EndpointDiscoveryMetadataCD1.GetSchema(schemaSet);
    }
  } // end of EndpointDiscoveryMetadataCD1Helper
  
} // end of namespace VallaRel.ServiceModel.Discovery.VersionCD1
