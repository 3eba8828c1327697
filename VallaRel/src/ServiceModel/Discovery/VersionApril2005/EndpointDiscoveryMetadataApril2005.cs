/*
 * Wraps the framework's April 2005 endpoint discovery metadata,
 * System.ServiceModel.Discovery.VersionApril2005.EndpointDiscoveryMetadataApril2005, behind the
 * VallaRel IClrObject surface. Every instance method forwards to the single held framework object,
 * with casts translating between VallaRel and System.Xml types at the boundary. Implicit operators
 * convert to and from the framework type and ClrObject, and all four return null for a null source
 * instead of constructing a wrapper. The separate helper class has no fields; it forwards to the
 * framework type's static FromEndpointDiscoveryMetadata and GetSchema and rewraps the first one's
 * result through the framework-to-wrapper operator.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Discovery;
using System.ServiceModel.Discovery.VersionApril2005;
using VallaRel.Common;
using VallaRel.Runtime.Versioning;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.ServiceModel;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Configuration;
using VallaRel.ServiceModel.Description;
using VallaRel.Xml;
using VallaRel.Xml.Schema;
using VallaRel.Xml.Serialization;

namespace VallaRel.ServiceModel.Discovery.VersionApril2005
{
  /// <include file='SMDoc.xml' path='/doc/members/member[@name="T:CNClrLibrary.ServiceModel.Discovery.VersionApril2005.EndpointDiscoveryMetadataApril2005"]/*' />
  public class EndpointDiscoveryMetadataApril2005 : IClrObject
  {
    /// <summary>
    /// The only field of the wrapper; the constructor writes it once and each member then reads it,
    /// so the wrapper's whole state lives in this framework object.
    /// </summary>
    private System.ServiceModel.Discovery.VersionApril2005.EndpointDiscoveryMetadataApril2005 _EndpointDiscoveryMetadataApril2005;
    /// <summary>
    /// This public constructor accepts any reference, null included, and keeps it without copying;
    /// the operators below are the null-aware way to build a wrapper.
    /// </summary>
    public EndpointDiscoveryMetadataApril2005(System.ServiceModel.Discovery.VersionApril2005.EndpointDiscoveryMetadataApril2005 endpointDiscoveryMetadataApril2005) 
    {
      _EndpointDiscoveryMetadataApril2005 = endpointDiscoveryMetadataApril2005;
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:CNClrLibrary.ServiceModel.Discovery.VersionApril2005.EndpointDiscoveryMetadataApril2005;Operator()~System.ServiceModel.Discovery.VersionApril2005.EndpointDiscoveryMetadataApril2005"]/*' />
    public static implicit operator EndpointDiscoveryMetadataApril2005(System.ServiceModel.Discovery.VersionApril2005.EndpointDiscoveryMetadataApril2005 endpointDiscoveryMetadataApril2005)
    {
      // Builds a fresh wrapper on each conversion, so two conversions of one framework object give
      // two different wrappers; because this class defines no == operator, == between them is
      // false even though both hold the same framework object.
      if (endpointDiscoveryMetadataApril2005 != null) return new EndpointDiscoveryMetadataApril2005(endpointDiscoveryMetadataApril2005);
      return null;
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:CNClrLibrary.ServiceModel.Discovery.VersionApril2005.EndpointDiscoveryMetadataApril2005;Operator()~System.ServiceModel.Discovery.VersionApril2005.EndpointDiscoveryMetadataApril2005"]/*' />
    public static implicit operator System.ServiceModel.Discovery.VersionApril2005.EndpointDiscoveryMetadataApril2005(EndpointDiscoveryMetadataApril2005 endpointDiscoveryMetadataApril2005)
    {
      // Unwrapping returns the same framework reference the wrapper was built from, so nothing is
      // lost in a framework-wrapper-framework round trip.
      if (endpointDiscoveryMetadataApril2005 != null) return endpointDiscoveryMetadataApril2005._EndpointDiscoveryMetadataApril2005;
      return null;
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:CNClrLibrary.ServiceModel.Discovery.VersionApril2005.EndpointDiscoveryMetadataApril2005;Operator()~CNClrLibrary.ServiceModel.Discovery.VersionApril2005.EndpointDiscoveryMetadataApril2005"]/*' />
    public static implicit operator EndpointDiscoveryMetadataApril2005(ClrObject rObject)
    {
      // Converts a generic ClrObject handle: ClrUtils.UnwrapObject gives the held object, and the
      // cast insists it is the April 2005 metadata type, throwing InvalidCastException for, say, a
      // Version11 metadata object.
      if (rObject != null) return new EndpointDiscoveryMetadataApril2005((System.ServiceModel.Discovery.VersionApril2005.EndpointDiscoveryMetadataApril2005)ClrUtils.UnwrapObject(rObject));
      return null;
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:CNClrLibrary.ServiceModel.Discovery.VersionApril2005.EndpointDiscoveryMetadataApril2005;Operator()~CNClrLibrary.ServiceModel.Discovery.VersionApril2005.EndpointDiscoveryMetadataApril2005"]/*' />
    public static implicit operator ClrObject(EndpointDiscoveryMetadataApril2005 endpointDiscoveryMetadataApril2005)
    {
      if (endpointDiscoveryMetadataApril2005 != null) return ClrUtils.AsClrObject(endpointDiscoveryMetadataApril2005._EndpointDiscoveryMetadataApril2005);
      return null;
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.EndpointDiscoveryMetadataApril2005.ToEndpointDiscoveryMetadata"]' />
    [DispId(0)]
    public EndpointDiscoveryMetadata ToEndpointDiscoveryMetadata()
    {
      // The framework object does the conversion to unversioned EndpointDiscoveryMetadata, and the
      // cast adapts its result to the declared return type.
      return (EndpointDiscoveryMetadata)_EndpointDiscoveryMetadataApril2005.ToEndpointDiscoveryMetadata();
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.EndpointDiscoveryMetadataApril2005.GetSchema"]' />
    [DispId(1)]
    public XmlSchema GetSchema()
    {
      return (XmlSchema)_EndpointDiscoveryMetadataApril2005.GetSchema();
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.EndpointDiscoveryMetadataApril2005.ReadXml(System.Xml.XmlReader)"]' />
    [DispId(2)]
    public void ReadXml(XmlReader reader)
    {
      // Deserialization fills the held framework object in place from the reader, which is cast to
      // System.Xml.XmlReader; there is no wrapper-side state to rebuild afterwards.
      _EndpointDiscoveryMetadataApril2005.ReadXml((System.Xml.XmlReader)reader);
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.EndpointDiscoveryMetadataApril2005.WriteXml(System.Xml.XmlWriter)"]' />
    [DispId(3)]
    public void WriteXml(XmlWriter writer)
    {
      // Serializes the held framework object to the writer, cast to System.Xml.XmlWriter; the
      // output reflects whatever state ReadXml or other holders of the reference left in it.
      _EndpointDiscoveryMetadataApril2005.WriteXml((System.Xml.XmlWriter)writer);
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.EndpointDiscoveryMetadataApril2005.ToString"]' />
    [DispId(4)]
    public override string ToString()
    {
      return ((object)_EndpointDiscoveryMetadataApril2005).ToString();
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.EndpointDiscoveryMetadataApril2005.Equals(System.Object)"]' />
    [DispId(5)]
    public override bool Equals(object obj)
    {
      return ((object)_EndpointDiscoveryMetadataApril2005).Equals((object)ClrUtils.UnwrapObject(obj));
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.EndpointDiscoveryMetadataApril2005.Equals(CNClrLibrary.Common.ClrObject)"]' />
    [DispId(6)]
    public bool Equals(ClrObject obj)
    {
      // The ClrObject overload, chosen when the argument's static type is ClrObject; like
      // Equals(object), it unwraps the argument and lets the wrapped object decide.
      return ((object)_EndpointDiscoveryMetadataApril2005).Equals((object)ClrUtils.UnwrapObject(obj));
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.EndpointDiscoveryMetadataApril2005.GetHashCode"]' />
    [DispId(7)]
    public override int GetHashCode()
    {
      // The hash comes from the wrapped object, the same object whose Equals decides equality
      // above, so the Equals/GetHashCode pairing follows the framework type.
      return ((object)_EndpointDiscoveryMetadataApril2005).GetHashCode();
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.EndpointDiscoveryMetadataApril2005.CNClrLibrary#Xml#Serialization#IXmlSerializable#AsIXmlSerializable"]' />
    [DispId(8)]
    public IXmlSerializable AsIXmlSerializable()
    {
      return (IXmlSerializable)ClrUtils.Wrap<IXmlSerializable>(_EndpointDiscoveryMetadataApril2005);
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.EndpointDiscoveryMetadataApril2005.GetType"]' />
    [DispId(9)]
    public new Type GetType()
    {
      // The new modifier hides object.GetType for callers typed as this wrapper, and those callers
      // get the framework April 2005 type; callers holding an object reference get the wrapper's
      // type instead.
      return (Type)((object)_EndpointDiscoveryMetadataApril2005).GetType();
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.EndpointDiscoveryMetadataApril2005.CNClrLibrary#Common#IClrObject#GetWrappedType"]' />
    [DispId(10)]
    public Type GetWrappedType()
    {
      // Returns this wrapper's own runtime class through object.GetType, the VallaRel
      // EndpointDiscoveryMetadataApril2005, unlike GetType above.
      return (Type)base.GetType();
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.EndpointDiscoveryMetadataApril2005.CNClrLibrary#Common#IClrObject#Unwrap"]' />
    [DispId(11)]
    public object Unwrap()
    {
      return _EndpointDiscoveryMetadataApril2005;
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.EndpointDiscoveryMetadataApril2005.CNClrLibrary#Common#IClrObject#AsPointer"]' />
    [DispId(12)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_EndpointDiscoveryMetadataApril2005);
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.EndpointDiscoveryMetadataApril2005.CNClrLibrary#Common#IClrObject#AsClrObject"]' />
    [DispId(13)]
    public ClrObject AsClrObject()
    {
      // The same ClrUtils.AsClrObject call as the ClrObject operator, but without the operator's
      // null check on the wrapper.
      return ClrUtils.AsClrObject(_EndpointDiscoveryMetadataApril2005);
    }
  }
  /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.EndpointDiscoveryMetadataApril2005.EndpointDiscoveryMetadataApril2005Helper"]/*' />
  public class EndpointDiscoveryMetadataApril2005Helper
  {
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.EndpointDiscoveryMetadataApril2005.FromEndpointDiscoveryMetadata(System.ServiceModel.Discovery.EndpointDiscoveryMetadata)"]' />
    [DispId(0)]
    public EndpointDiscoveryMetadataApril2005 FromEndpointDiscoveryMetadata(EndpointDiscoveryMetadata endpointDiscoveryMetadata)
    {
      // Builds April 2005 metadata from unversioned metadata with the framework's static factory
      // and wraps it through this file's operator, so a null result stays null.
      return (EndpointDiscoveryMetadataApril2005)System.ServiceModel.Discovery.VersionApril2005.EndpointDiscoveryMetadataApril2005.FromEndpointDiscoveryMetadata((System.ServiceModel.Discovery.EndpointDiscoveryMetadata)endpointDiscoveryMetadata);
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.EndpointDiscoveryMetadataApril2005.GetSchema(System.Xml.Schema.XmlSchemaSet)"]' />
    [DispId(1)]
    public XmlQualifiedName GetSchema(XmlSchemaSet schemaSet)
    {
      // Casts the VallaRel schema set to System.Xml.Schema.XmlSchemaSet, lets the framework's
      // static GetSchema work on it, and casts the qualified name it returns to the declared type.
      return (XmlQualifiedName)System.ServiceModel.Discovery.VersionApril2005.EndpointDiscoveryMetadataApril2005.GetSchema((System.Xml.Schema.XmlSchemaSet)schemaSet);
    }
  }
}
