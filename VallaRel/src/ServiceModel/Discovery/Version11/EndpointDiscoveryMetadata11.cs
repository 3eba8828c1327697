/*
 * Exposes a framework System.ServiceModel.Discovery.Version11.EndpointDiscoveryMetadata11 to
 * VallaRel callers through an IClrObject wrapper that holds nothing but a reference to it. Calls
 * pass straight through: VallaRel readers, writers and schema sets are cast to their System.Xml
 * counterparts, and framework return values are cast back to VallaRel types. Implicit operators
 * convert among the wrapper, the framework object and ClrObject, and return null for null input in
 * every direction. EndpointDiscoveryMetadata11Helper holds no state and fronts the framework
 * type's static factory and schema method.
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
using System.ServiceModel.Discovery.Version11;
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

namespace VallaRel.ServiceModel.Discovery.Version11
{
  /// <include file='SMDoc.xml' path='/doc/members/member[@name="T:CNClrLibrary.ServiceModel.Discovery.Version11.EndpointDiscoveryMetadata11"]/*' />
  public class EndpointDiscoveryMetadata11 : IClrObject
  {
    /// <summary>
    /// The wrapped framework metadata, assigned only in the constructor and shared by reference
    /// with whoever supplied it; its state is the state every member here reads and writes.
    /// </summary>
    private System.ServiceModel.Discovery.Version11.EndpointDiscoveryMetadata11 _EndpointDiscoveryMetadata11;
    public EndpointDiscoveryMetadata11(System.ServiceModel.Discovery.Version11.EndpointDiscoveryMetadata11 endpointDiscoveryMetadata11) 
    {
      // There is no null check: a wrapper created around null still works for Unwrap, but it
      // throws NullReferenceException from members that call methods on the field, such as
      // ToString or WriteXml.
      _EndpointDiscoveryMetadata11 = endpointDiscoveryMetadata11;
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.Version11.EndpointDiscoveryMetadata11;Operator()~System.ServiceModel.Discovery.Version11.EndpointDiscoveryMetadata11"]/*' />
    public static implicit operator EndpointDiscoveryMetadata11(System.ServiceModel.Discovery.Version11.EndpointDiscoveryMetadata11 endpointDiscoveryMetadata11)
    {
      if (endpointDiscoveryMetadata11 != null) return new EndpointDiscoveryMetadata11(endpointDiscoveryMetadata11);
      // Null input yields a null wrapper rather than a wrapper built around null, so callers can
      // test the result for null.
      return null;
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.Version11.EndpointDiscoveryMetadata11;Operator()~System.ServiceModel.Discovery.Version11.EndpointDiscoveryMetadata11"]/*' />
    public static implicit operator System.ServiceModel.Discovery.Version11.EndpointDiscoveryMetadata11(EndpointDiscoveryMetadata11 endpointDiscoveryMetadata11)
    {
      // Unwrapping returns the exact instance the wrapper was built on; a wrapper made from
      // framework object M gives M back, not a clone.
      if (endpointDiscoveryMetadata11 != null) return endpointDiscoveryMetadata11._EndpointDiscoveryMetadata11;
      return null;
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.Version11.EndpointDiscoveryMetadata11;Operator()~CNClrLibrary.ServiceModel.Discovery.Version11.EndpointDiscoveryMetadata11"]/*' />
    public static implicit operator EndpointDiscoveryMetadata11(ClrObject rObject)
    {
      // rObject is unwrapped through ClrUtils.UnwrapObject and cast to the framework metadata
      // type, so a ClrObject that holds some other type throws InvalidCastException here rather
      // than producing null.
      if (rObject != null) return new EndpointDiscoveryMetadata11((System.ServiceModel.Discovery.Version11.EndpointDiscoveryMetadata11)ClrUtils.UnwrapObject(rObject));
      return null;
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.Version11.EndpointDiscoveryMetadata11;Operator()~CNClrLibrary.ServiceModel.Discovery.Version11.EndpointDiscoveryMetadata11"]/*' />
    public static implicit operator ClrObject(EndpointDiscoveryMetadata11 endpointDiscoveryMetadata11)
    {
      if (endpointDiscoveryMetadata11 != null) return ClrUtils.AsClrObject(endpointDiscoveryMetadata11._EndpointDiscoveryMetadata11);
      // A null wrapper converts to a null ClrObject without calling ClrUtils.
      return null;
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.Version11.EndpointDiscoveryMetadata11.ToEndpointDiscoveryMetadata"]' />
    [DispId(0)]
    public EndpointDiscoveryMetadata ToEndpointDiscoveryMetadata()
    {
      // Lets the framework turn the version 1.1 form into unversioned EndpointDiscoveryMetadata,
      // then casts that result to the return type declared here.
      return (EndpointDiscoveryMetadata)_EndpointDiscoveryMetadata11.ToEndpointDiscoveryMetadata();
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.Version11.EndpointDiscoveryMetadata11.GetSchema"]' />
    [DispId(1)]
    public XmlSchema GetSchema()
    {
      // Returns the framework object's schema after casting it to the declared XmlSchema type; the
      // wrapper adds no schema of its own.
      return (XmlSchema)_EndpointDiscoveryMetadata11.GetSchema();
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.Version11.EndpointDiscoveryMetadata11.ReadXml(System.Xml.XmlReader)"]' />
    [DispId(2)]
    public void ReadXml(XmlReader reader)
    {
      // Reading goes into the wrapped object through a System.Xml.XmlReader cast of the argument;
      // because the field is shared, anyone holding the framework reference sees the new content
      // too.
      _EndpointDiscoveryMetadata11.ReadXml((System.Xml.XmlReader)reader);
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.Version11.EndpointDiscoveryMetadata11.WriteXml(System.Xml.XmlWriter)"]' />
    [DispId(3)]
    public void WriteXml(XmlWriter writer)
    {
      // Writes the wrapped object's current state, including anything ReadXml loaded earlier,
      // after casting the writer to System.Xml.XmlWriter.
      _EndpointDiscoveryMetadata11.WriteXml((System.Xml.XmlWriter)writer);
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.Version11.EndpointDiscoveryMetadata11.ToString"]' />
    [DispId(4)]
    public override string ToString()
    {
      return ((object)_EndpointDiscoveryMetadata11).ToString();
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.Version11.EndpointDiscoveryMetadata11.Equals(System.Object)"]' />
    [DispId(5)]
    public override bool Equals(object obj)
    {
      // Equality is decided by the wrapped object's Equals, applied to whatever
      // ClrUtils.UnwrapObject returns for obj, not by comparing the wrappers themselves.
      return ((object)_EndpointDiscoveryMetadata11).Equals((object)ClrUtils.UnwrapObject(obj));
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.Version11.EndpointDiscoveryMetadata11.Equals(CNClrLibrary.Common.ClrObject)"]' />
    [DispId(6)]
    public bool Equals(ClrObject obj)
    {
      return ((object)_EndpointDiscoveryMetadata11).Equals((object)ClrUtils.UnwrapObject(obj));
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.Version11.EndpointDiscoveryMetadata11.GetHashCode"]' />
    [DispId(7)]
    public override int GetHashCode()
    {
      // Matches the Equals overloads by hashing the wrapped object, so hashing follows the same
      // framework instance that decides equality.
      return ((object)_EndpointDiscoveryMetadata11).GetHashCode();
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.Version11.EndpointDiscoveryMetadata11.CNClrLibrary#Xml#Serialization#IXmlSerializable#AsIXmlSerializable"]' />
    [DispId(8)]
    public IXmlSerializable AsIXmlSerializable()
    {
      // Presents the wrapped framework object, not this wrapper, as the IXmlSerializable wrapper
      // type through ClrUtils.Wrap.
      return (IXmlSerializable)ClrUtils.Wrap<IXmlSerializable>(_EndpointDiscoveryMetadata11);
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.Version11.EndpointDiscoveryMetadata11.GetType"]' />
    [DispId(9)]
    public new Type GetType()
    {
      return (Type)((object)_EndpointDiscoveryMetadata11).GetType();
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.Version11.EndpointDiscoveryMetadata11.CNClrLibrary#Common#IClrObject#GetWrappedType"]' />
    [DispId(10)]
    public Type GetWrappedType()
    {
      // Because base.GetType() is object.GetType on this instance, this returns the VallaRel
      // EndpointDiscoveryMetadata11 class itself, while the new GetType above returns the
      // framework type.
      return (Type)base.GetType();
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.Version11.EndpointDiscoveryMetadata11.CNClrLibrary#Common#IClrObject#Unwrap"]' />
    [DispId(11)]
    public object Unwrap()
    {
      return _EndpointDiscoveryMetadata11;
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.Version11.EndpointDiscoveryMetadata11.CNClrLibrary#Common#IClrObject#AsPointer"]' />
    [DispId(12)]
    public IntPtr AsPointer()
    {
      // Passes the framework object, not the wrapper, to ClrUtils.AsPointer.
      return ClrUtils.AsPointer(_EndpointDiscoveryMetadata11);
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.Version11.EndpointDiscoveryMetadata11.CNClrLibrary#Common#IClrObject#AsClrObject"]' />
    [DispId(13)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_EndpointDiscoveryMetadata11);
    }
  }
  /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.Version11.EndpointDiscoveryMetadata11.EndpointDiscoveryMetadata11Helper"]/*' />
  public class EndpointDiscoveryMetadata11Helper
  {
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.Version11.EndpointDiscoveryMetadata11.FromEndpointDiscoveryMetadata(System.ServiceModel.Discovery.EndpointDiscoveryMetadata)"]' />
    [DispId(0)]
    public EndpointDiscoveryMetadata11 FromEndpointDiscoveryMetadata(EndpointDiscoveryMetadata endpointDiscoveryMetadata)
    {
      // Converts unversioned metadata with the framework's static factory; the cast applies this
      // file's implicit operator, so a null factory result gives null.
      return (EndpointDiscoveryMetadata11)System.ServiceModel.Discovery.Version11.EndpointDiscoveryMetadata11.FromEndpointDiscoveryMetadata((System.ServiceModel.Discovery.EndpointDiscoveryMetadata)endpointDiscoveryMetadata);
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.Version11.EndpointDiscoveryMetadata11.GetSchema(System.Xml.Schema.XmlSchemaSet)"]' />
    [DispId(1)]
    public XmlQualifiedName GetSchema(XmlSchemaSet schemaSet)
    {
      // Static schema lookup on the framework type: the VallaRel schema set is cast to the
      // framework XmlSchemaSet going in, and the qualified name is cast back coming out.
      return (XmlQualifiedName)System.ServiceModel.Discovery.Version11.EndpointDiscoveryMetadata11.GetSchema((System.Xml.Schema.XmlSchemaSet)schemaSet);
    }
  }
}
