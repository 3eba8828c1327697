/*
 * Gives VallaRel callers an IClrObject wrapper over the framework's April 2005 resolve criteria,
 * System.ServiceModel.Discovery.VersionApril2005.ResolveCriteriaApril2005. Each instance member
 * calls the one stored framework object. Casts carry VallaRel XML arguments into System.Xml types
 * and carry framework results back out. The wrapper, the framework object and ClrObject convert
 * into one another through implicit operators that all return null for null.
 * ResolveCriteriaApril2005Helper, a class with no fields, calls the framework type's static
 * FromResolveCriteria and GetSchema and passes the first result back through the
 * framework-to-wrapper operator.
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
  /// <include file='SMDoc.xml' path='/doc/members/member[@name="T:CNClrLibrary.ServiceModel.Discovery.VersionApril2005.ResolveCriteriaApril2005"]/*' />
  public class ResolveCriteriaApril2005 : IClrObject
  {
    /// <summary>
    /// The wrapped resolve criteria, shared by reference with the code that supplied them; this
    /// field is assigned only in the constructor, so its identity never changes for the wrapper's
    /// lifetime.
    /// </summary>
    private System.ServiceModel.Discovery.VersionApril2005.ResolveCriteriaApril2005 _ResolveCriteriaApril2005;
    /// <summary>
    /// Takes the framework criteria as given; null is accepted here, unlike in the operators, which
    /// return null instead of wrapping it.
    /// </summary>
    public ResolveCriteriaApril2005(System.ServiceModel.Discovery.VersionApril2005.ResolveCriteriaApril2005 resolveCriteriaApril2005) 
    {
      _ResolveCriteriaApril2005 = resolveCriteriaApril2005;
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.ResolveCriteriaApril2005;Operator()~System.ServiceModel.Discovery.VersionApril2005.ResolveCriteriaApril2005"]/*' />
    public static implicit operator ResolveCriteriaApril2005(System.ServiceModel.Discovery.VersionApril2005.ResolveCriteriaApril2005 resolveCriteriaApril2005)
    {
      // Example: two conversions of framework object R give two separate wrappers around R; since
      // no == operator is defined, comparing the wrappers with == is false, while Unwrap returns R
      // for both.
      if (resolveCriteriaApril2005 != null) return new ResolveCriteriaApril2005(resolveCriteriaApril2005);
      return null;
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.ResolveCriteriaApril2005;Operator()~System.ServiceModel.Discovery.VersionApril2005.ResolveCriteriaApril2005"]/*' />
    public static implicit operator System.ServiceModel.Discovery.VersionApril2005.ResolveCriteriaApril2005(ResolveCriteriaApril2005 resolveCriteriaApril2005)
    {
      // Gives back the stored reference, so Unwrap and this conversion agree for any non-null
      // wrapper.
      if (resolveCriteriaApril2005 != null) return resolveCriteriaApril2005._ResolveCriteriaApril2005;
      return null;
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.ResolveCriteriaApril2005;Operator()~CNClrLibrary.ServiceModel.Discovery.VersionApril2005.ResolveCriteriaApril2005"]/*' />
    public static implicit operator ResolveCriteriaApril2005(ClrObject rObject)
    {
      // The handle is unwrapped by ClrUtils.UnwrapObject and cast to the framework
      // ResolveCriteriaApril2005; a handle holding another type, such as FindCriteriaApril2005,
      // throws InvalidCastException.
      if (rObject != null) return new ResolveCriteriaApril2005((System.ServiceModel.Discovery.VersionApril2005.ResolveCriteriaApril2005)ClrUtils.UnwrapObject(rObject));
      // The result is null only when rObject itself is null; the null test is on the handle, not
      // on what UnwrapObject returns.
      return null;
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.ResolveCriteriaApril2005;Operator()~CNClrLibrary.ServiceModel.Discovery.VersionApril2005.ResolveCriteriaApril2005"]/*' />
    public static implicit operator ClrObject(ResolveCriteriaApril2005 resolveCriteriaApril2005)
    {
      // For a non-null wrapper this matches AsClrObject, since both call ClrUtils.AsClrObject on
      // the field; a null wrapper returns null.
      if (resolveCriteriaApril2005 != null) return ClrUtils.AsClrObject(resolveCriteriaApril2005._ResolveCriteriaApril2005);
      return null;
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.ResolveCriteriaApril2005.ToResolveCriteria"]' />
    [DispId(0)]
    public ResolveCriteria ToResolveCriteria()
    {
      // The framework object converts itself to unversioned ResolveCriteria, and the cast brings
      // that into the declared return type.
      return (ResolveCriteria)_ResolveCriteriaApril2005.ToResolveCriteria();
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.ResolveCriteriaApril2005.GetSchema"]' />
    [DispId(1)]
    public XmlSchema GetSchema()
    {
      // The schema for the April 2005 resolve form comes from the framework object and is cast to
      // the XmlSchema type declared here.
      return (XmlSchema)_ResolveCriteriaApril2005.GetSchema();
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.ResolveCriteriaApril2005.ReadXml(System.Xml.XmlReader)"]' />
    [DispId(2)]
    public void ReadXml(XmlReader reader)
    {
      // Reads into the shared framework object through a System.Xml.XmlReader cast of the
      // argument; the changes are visible to anyone holding that framework reference.
      _ResolveCriteriaApril2005.ReadXml((System.Xml.XmlReader)reader);
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.ResolveCriteriaApril2005.WriteXml(System.Xml.XmlWriter)"]' />
    [DispId(3)]
    public void WriteXml(XmlWriter writer)
    {
      // Writes the framework object's current state to the writer after casting the writer to
      // System.Xml.XmlWriter.
      _ResolveCriteriaApril2005.WriteXml((System.Xml.XmlWriter)writer);
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.ResolveCriteriaApril2005.ToString"]' />
    [DispId(4)]
    public override string ToString()
    {
      return ((object)_ResolveCriteriaApril2005).ToString();
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.ResolveCriteriaApril2005.Equals(System.Object)"]' />
    [DispId(5)]
    public override bool Equals(object obj)
    {
      // obj passes through ClrUtils.UnwrapObject first, and the framework object's Equals then
      // judges that result rather than the argument as passed.
      return ((object)_ResolveCriteriaApril2005).Equals((object)ClrUtils.UnwrapObject(obj));
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.ResolveCriteriaApril2005.Equals(CNClrLibrary.Common.ClrObject)"]' />
    [DispId(6)]
    public bool Equals(ClrObject obj)
    {
      return ((object)_ResolveCriteriaApril2005).Equals((object)ClrUtils.UnwrapObject(obj));
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.ResolveCriteriaApril2005.GetHashCode"]' />
    [DispId(7)]
    public override int GetHashCode()
    {
      // Uses the hash code of the wrapped criteria, matching the Equals overloads, which also
      // defer to them.
      return ((object)_ResolveCriteriaApril2005).GetHashCode();
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.ResolveCriteriaApril2005.CNClrLibrary#Xml#Serialization#IXmlSerializable#AsIXmlSerializable"]' />
    [DispId(8)]
    public IXmlSerializable AsIXmlSerializable()
    {
      return (IXmlSerializable)ClrUtils.Wrap<IXmlSerializable>(_ResolveCriteriaApril2005);
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.ResolveCriteriaApril2005.GetType"]' />
    [DispId(9)]
    public new Type GetType()
    {
      // Hidden rather than overridden, so it answers with the framework type only when called
      // through this wrapper's static type.
      return (Type)((object)_ResolveCriteriaApril2005).GetType();
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.ResolveCriteriaApril2005.CNClrLibrary#Common#IClrObject#GetWrappedType"]' />
    [DispId(10)]
    public Type GetWrappedType()
    {
      // Reports the wrapper's class, the VallaRel ResolveCriteriaApril2005, because base.GetType()
      // is object.GetType applied to this instance.
      return (Type)base.GetType();
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.ResolveCriteriaApril2005.CNClrLibrary#Common#IClrObject#Unwrap"]' />
    [DispId(11)]
    public object Unwrap()
    {
      return _ResolveCriteriaApril2005;
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.ResolveCriteriaApril2005.CNClrLibrary#Common#IClrObject#AsPointer"]' />
    [DispId(12)]
    public IntPtr AsPointer()
    {
      // ClrUtils.AsPointer receives the framework criteria, not the wrapper.
      return ClrUtils.AsPointer(_ResolveCriteriaApril2005);
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.ResolveCriteriaApril2005.CNClrLibrary#Common#IClrObject#AsClrObject"]' />
    [DispId(13)]
    public ClrObject AsClrObject()
    {
      // Unlike the ClrObject operator, this method has no null guard, since it can only run on a
      // non-null wrapper.
      return ClrUtils.AsClrObject(_ResolveCriteriaApril2005);
    }
  }
  /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.ResolveCriteriaApril2005.ResolveCriteriaApril2005Helper"]/*' />
  public class ResolveCriteriaApril2005Helper
  {
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.ResolveCriteriaApril2005.FromResolveCriteria(System.ServiceModel.Discovery.ResolveCriteria)"]' />
    [DispId(0)]
    public ResolveCriteriaApril2005 FromResolveCriteria(ResolveCriteria resolveCriteria)
    {
      // Wraps the result of the framework's static FromResolveCriteria through this file's
      // operator, so null comes back as null rather than as a wrapper around null.
      return (ResolveCriteriaApril2005)System.ServiceModel.Discovery.VersionApril2005.ResolveCriteriaApril2005.FromResolveCriteria((System.ServiceModel.Discovery.ResolveCriteria)resolveCriteria);
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.ResolveCriteriaApril2005.GetSchema(System.Xml.Schema.XmlSchemaSet)"]' />
    [DispId(1)]
    public XmlQualifiedName GetSchema(XmlSchemaSet schemaSet)
    {
      // Forwards a VallaRel schema set, cast to System.Xml.Schema.XmlSchemaSet, to the framework's
      // static GetSchema and casts the qualified name it returns to XmlQualifiedName.
      return (XmlQualifiedName)System.ServiceModel.Discovery.VersionApril2005.ResolveCriteriaApril2005.GetSchema((System.Xml.Schema.XmlSchemaSet)schemaSet);
    }
  }
}
