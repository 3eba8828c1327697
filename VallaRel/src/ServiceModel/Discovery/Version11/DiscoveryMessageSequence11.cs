/*
 * Wraps a framework System.ServiceModel.Discovery.Version11.DiscoveryMessageSequence11 in a
 * VallaRel class that implements IClrObject, so code working with VallaRel types or ClrObject
 * handles can use it. Instance members forward to the one wrapped object. VallaRel arguments are
 * cast to framework types on the way in, and framework results are cast to VallaRel types on the
 * way out. Four implicit operators convert between the wrapper, the framework object and
 * ClrObject, and each one maps null to null. The stateless helper class reaches the framework
 * type's static members and rewraps the result of FromDiscoveryMessageSequence through the first
 * operator.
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
  /// <include file='SMDoc.xml' path='/doc/members/member[@name="T:CNClrLibrary.ServiceModel.Discovery.Version11.DiscoveryMessageSequence11"]/*' />
  public class DiscoveryMessageSequence11 : IClrObject
  {
    /// <summary>
    /// Only the constructor sets this field, and every member and operator reads it, so all of them
    /// act on one shared framework object; the wrapper holds a reference, not a copy.
    /// </summary>
    private System.ServiceModel.Discovery.Version11.DiscoveryMessageSequence11 _DiscoveryMessageSequence11;
    /// <summary>
    /// Stores the argument without checking it, null included; a wrapper built around null throws
    /// NullReferenceException from any member that calls a method on the field, which the implicit
    /// operators avoid by returning null instead.
    /// </summary>
    public DiscoveryMessageSequence11(System.ServiceModel.Discovery.Version11.DiscoveryMessageSequence11 discoveryMessageSequence11) 
    {
      _DiscoveryMessageSequence11 = discoveryMessageSequence11;
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.Version11.DiscoveryMessageSequence11;Operator()~System.ServiceModel.Discovery.Version11.DiscoveryMessageSequence11"]/*' />
    public static implicit operator DiscoveryMessageSequence11(System.ServiceModel.Discovery.Version11.DiscoveryMessageSequence11 discoveryMessageSequence11)
    {
      // The new wrapper shares the caller's reference: if framework object F is converted and
      // Unwrap is called, F itself comes back, so changes made through either side are visible to
      // both.
      if (discoveryMessageSequence11 != null) return new DiscoveryMessageSequence11(discoveryMessageSequence11);
      return null;
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.Version11.DiscoveryMessageSequence11;Operator()~System.ServiceModel.Discovery.Version11.DiscoveryMessageSequence11"]/*' />
    public static implicit operator System.ServiceModel.Discovery.Version11.DiscoveryMessageSequence11(DiscoveryMessageSequence11 discoveryMessageSequence11)
    {
      // Returns the stored field, so a framework-to-wrapper-to-framework round trip gives back the
      // identical reference; a null wrapper yields null instead of a field access that would
      // throw.
      if (discoveryMessageSequence11 != null) return discoveryMessageSequence11._DiscoveryMessageSequence11;
      return null;
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.Version11.DiscoveryMessageSequence11;Operator()~CNClrLibrary.ServiceModel.Discovery.Version11.DiscoveryMessageSequence11"]/*' />
    public static implicit operator DiscoveryMessageSequence11(ClrObject rObject)
    {
      // UnwrapObject extracts the underlying object, and the cast requires it to be a framework
      // DiscoveryMessageSequence11; any other runtime type throws InvalidCastException. Only a
      // null rObject returns null here; a non-null one always yields a new wrapper.
      if (rObject != null) return new DiscoveryMessageSequence11((System.ServiceModel.Discovery.Version11.DiscoveryMessageSequence11)ClrUtils.UnwrapObject(rObject));
      return null;
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.Version11.DiscoveryMessageSequence11;Operator()~CNClrLibrary.ServiceModel.Discovery.Version11.DiscoveryMessageSequence11"]/*' />
    public static implicit operator ClrObject(DiscoveryMessageSequence11 discoveryMessageSequence11)
    {
      if (discoveryMessageSequence11 != null) return ClrUtils.AsClrObject(discoveryMessageSequence11._DiscoveryMessageSequence11);
      return null;
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.Version11.DiscoveryMessageSequence11.ToDiscoveryMessageSequence"]' />
    [DispId(0)]
    public DiscoveryMessageSequence ToDiscoveryMessageSequence()
    {
      // The framework object builds the unversioned sequence, and the cast converts that framework
      // result into the DiscoveryMessageSequence type this method declares.
      return (DiscoveryMessageSequence)_DiscoveryMessageSequence11.ToDiscoveryMessageSequence();
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.Version11.DiscoveryMessageSequence11.GetSchema"]' />
    [DispId(1)]
    public XmlSchema GetSchema()
    {
      return (XmlSchema)_DiscoveryMessageSequence11.GetSchema();
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.Version11.DiscoveryMessageSequence11.ReadXml(System.Xml.XmlReader)"]' />
    [DispId(2)]
    public void ReadXml(XmlReader reader)
    {
      // The reader is cast to System.Xml.XmlReader and the framework object fills itself from it,
      // so reading updates the shared instance in place; the wrapper keeps nothing of its own to
      // refresh.
      _DiscoveryMessageSequence11.ReadXml((System.Xml.XmlReader)reader);
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.Version11.DiscoveryMessageSequence11.WriteXml(System.Xml.XmlWriter)"]' />
    [DispId(3)]
    public void WriteXml(XmlWriter writer)
    {
      _DiscoveryMessageSequence11.WriteXml((System.Xml.XmlWriter)writer);
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.Version11.DiscoveryMessageSequence11.ToString"]' />
    [DispId(4)]
    public override string ToString()
    {
      return ((object)_DiscoveryMessageSequence11).ToString();
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.Version11.DiscoveryMessageSequence11.Equals(System.Object)"]' />
    [DispId(5)]
    public override bool Equals(object obj)
    {
      // The argument passes through ClrUtils.UnwrapObject first, and the wrapped object's own
      // Equals then judges the result, so the comparison uses what UnwrapObject returns rather
      // than the argument as passed.
      return ((object)_DiscoveryMessageSequence11).Equals((object)ClrUtils.UnwrapObject(obj));
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.Version11.DiscoveryMessageSequence11.Equals(CNClrLibrary.Common.ClrObject)"]' />
    [DispId(6)]
    public bool Equals(ClrObject obj)
    {
      return ((object)_DiscoveryMessageSequence11).Equals((object)ClrUtils.UnwrapObject(obj));
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.Version11.DiscoveryMessageSequence11.GetHashCode"]' />
    [DispId(7)]
    public override int GetHashCode()
    {
      // Defers to the wrapped object just as both Equals overloads do, which keeps hashing
      // consistent with equality; two wrappers around one framework instance hash alike.
      return ((object)_DiscoveryMessageSequence11).GetHashCode();
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.Version11.DiscoveryMessageSequence11.CNClrLibrary#Xml#Serialization#IXmlSerializable#AsIXmlSerializable"]' />
    [DispId(8)]
    public IXmlSerializable AsIXmlSerializable()
    {
      return (IXmlSerializable)ClrUtils.Wrap<IXmlSerializable>(_DiscoveryMessageSequence11);
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.Version11.DiscoveryMessageSequence11.GetType"]' />
    [DispId(9)]
    public new Type GetType()
    {
      // Declared with new, so it hides object.GetType only for calls made through this wrapper's
      // static type, and those calls report the wrapped framework type; a call through an object
      // reference still returns the wrapper's runtime type.
      return (Type)((object)_DiscoveryMessageSequence11).GetType();
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.Version11.DiscoveryMessageSequence11.CNClrLibrary#Common#IClrObject#GetWrappedType"]' />
    [DispId(10)]
    public Type GetWrappedType()
    {
      // base.GetType() binds to object.GetType on this instance, so it returns the wrapper's own
      // class, the VallaRel DiscoveryMessageSequence11, not the framework type that GetType above
      // reports.
      return (Type)base.GetType();
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.Version11.DiscoveryMessageSequence11.CNClrLibrary#Common#IClrObject#Unwrap"]' />
    [DispId(11)]
    public object Unwrap()
    {
      return _DiscoveryMessageSequence11;
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.Version11.DiscoveryMessageSequence11.CNClrLibrary#Common#IClrObject#AsPointer"]' />
    [DispId(12)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_DiscoveryMessageSequence11);
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.Version11.DiscoveryMessageSequence11.CNClrLibrary#Common#IClrObject#AsClrObject"]' />
    [DispId(13)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_DiscoveryMessageSequence11);
    }
  }
  /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.Version11.DiscoveryMessageSequence11.DiscoveryMessageSequence11Helper"]/*' />
  public class DiscoveryMessageSequence11Helper
  {
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.Version11.DiscoveryMessageSequence11.FromDiscoveryMessageSequence(System.ServiceModel.Discovery.DiscoveryMessageSequence)"]' />
    [DispId(0)]
    public DiscoveryMessageSequence11 FromDiscoveryMessageSequence(DiscoveryMessageSequence discoveryMessageSequence)
    {
      // The framework's static factory converts an unversioned sequence, and its result goes
      // through this file's implicit operator, so a null result comes back as null rather than as
      // a wrapper around null.
      return (DiscoveryMessageSequence11)System.ServiceModel.Discovery.Version11.DiscoveryMessageSequence11.FromDiscoveryMessageSequence((System.ServiceModel.Discovery.DiscoveryMessageSequence)discoveryMessageSequence);
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.Version11.DiscoveryMessageSequence11.GetSchema(System.Xml.Schema.XmlSchemaSet)"]' />
    [DispId(1)]
    public XmlQualifiedName GetSchema(XmlSchemaSet schemaSet)
    {
      // The schema set is cast to System.Xml.Schema.XmlSchemaSet for the framework's static
      // GetSchema, and the returned qualified name is cast into the declared XmlQualifiedName
      // type.
      return (XmlQualifiedName)System.ServiceModel.Discovery.Version11.DiscoveryMessageSequence11.GetSchema((System.Xml.Schema.XmlSchemaSet)schemaSet);
    }
  }
}
