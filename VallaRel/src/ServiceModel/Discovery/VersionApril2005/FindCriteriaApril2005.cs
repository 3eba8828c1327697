/*
 * Adapts the framework's April 2005 find criteria object,
 * System.ServiceModel.Discovery.VersionApril2005.FindCriteriaApril2005, to VallaRel callers as an
 * IClrObject. The wrapper keeps one reference and forwards each call to it. VallaRel XML types are
 * cast to System.Xml types for ReadXml and WriteXml, and framework results are cast back. Implicit
 * operators link the wrapper, the framework object and ClrObject, and return null whenever their
 * input is null. A stateless helper class covers the framework type's static FromFindCriteria and
 * GetSchema members.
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
  /// <include file='SMDoc.xml' path='/doc/members/member[@name="T:CNClrLibrary.ServiceModel.Discovery.VersionApril2005.FindCriteriaApril2005"]/*' />
  public class FindCriteriaApril2005 : IClrObject
  {
    /// <summary>
    /// Holds the framework criteria by reference; nothing in this class reassigns it after
    /// construction, so the wrapper and the framework object it came from stay in step.
    /// </summary>
    private System.ServiceModel.Discovery.VersionApril2005.FindCriteriaApril2005 _FindCriteriaApril2005;
    public FindCriteriaApril2005(System.ServiceModel.Discovery.VersionApril2005.FindCriteriaApril2005 findCriteriaApril2005) 
    {
      // Kept without a null check; building the wrapper through the implicit operators avoids a
      // wrapper around null, whose method calls would throw NullReferenceException.
      _FindCriteriaApril2005 = findCriteriaApril2005;
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.FindCriteriaApril2005;Operator()~System.ServiceModel.Discovery.VersionApril2005.FindCriteriaApril2005"]/*' />
    public static implicit operator FindCriteriaApril2005(System.ServiceModel.Discovery.VersionApril2005.FindCriteriaApril2005 findCriteriaApril2005)
    {
      // A non-null framework object always gets a new wrapper around that same reference; no copy
      // of the criteria is made.
      if (findCriteriaApril2005 != null) return new FindCriteriaApril2005(findCriteriaApril2005);
      return null;
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.FindCriteriaApril2005;Operator()~System.ServiceModel.Discovery.VersionApril2005.FindCriteriaApril2005"]/*' />
    public static implicit operator System.ServiceModel.Discovery.VersionApril2005.FindCriteriaApril2005(FindCriteriaApril2005 findCriteriaApril2005)
    {
      if (findCriteriaApril2005 != null) return findCriteriaApril2005._FindCriteriaApril2005;
      // A null wrapper in gives a null framework object out, so this conversion never dereferences
      // a missing wrapper.
      return null;
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.FindCriteriaApril2005;Operator()~CNClrLibrary.ServiceModel.Discovery.VersionApril2005.FindCriteriaApril2005"]/*' />
    public static implicit operator FindCriteriaApril2005(ClrObject rObject)
    {
      // Unwraps the ClrObject with ClrUtils.UnwrapObject and casts it to the framework
      // FindCriteriaApril2005; a ClrObject around another type, such as ResolveCriteriaApril2005,
      // fails the cast with InvalidCastException.
      if (rObject != null) return new FindCriteriaApril2005((System.ServiceModel.Discovery.VersionApril2005.FindCriteriaApril2005)ClrUtils.UnwrapObject(rObject));
      return null;
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.FindCriteriaApril2005;Operator()~CNClrLibrary.ServiceModel.Discovery.VersionApril2005.FindCriteriaApril2005"]/*' />
    public static implicit operator ClrObject(FindCriteriaApril2005 findCriteriaApril2005)
    {
      if (findCriteriaApril2005 != null) return ClrUtils.AsClrObject(findCriteriaApril2005._FindCriteriaApril2005);
      // A null wrapper gives a null ClrObject here, whereas calling AsClrObject on a null wrapper
      // throws NullReferenceException.
      return null;
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.FindCriteriaApril2005.ToFindCriteria"]' />
    [DispId(0)]
    public FindCriteria ToFindCriteria()
    {
      // Produces unversioned FindCriteria from the April 2005 form using the framework object,
      // then casts it to the declared FindCriteria type.
      return (FindCriteria)_FindCriteriaApril2005.ToFindCriteria();
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.FindCriteriaApril2005.GetSchema"]' />
    [DispId(1)]
    public XmlSchema GetSchema()
    {
      return (XmlSchema)_FindCriteriaApril2005.GetSchema();
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.FindCriteriaApril2005.ReadXml(System.Xml.XmlReader)"]' />
    [DispId(2)]
    public void ReadXml(XmlReader reader)
    {
      // Criteria read from the reader, which is cast to System.Xml.XmlReader, land in the shared
      // framework object, so later calls on this wrapper see the state that was read.
      _FindCriteriaApril2005.ReadXml((System.Xml.XmlReader)reader);
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.FindCriteriaApril2005.WriteXml(System.Xml.XmlWriter)"]' />
    [DispId(3)]
    public void WriteXml(XmlWriter writer)
    {
      _FindCriteriaApril2005.WriteXml((System.Xml.XmlWriter)writer);
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.FindCriteriaApril2005.ToString"]' />
    [DispId(4)]
    public override string ToString()
    {
      // Uses the framework object's own text, reached as a virtual call through the object cast.
      return ((object)_FindCriteriaApril2005).ToString();
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.FindCriteriaApril2005.Equals(System.Object)"]' />
    [DispId(5)]
    public override bool Equals(object obj)
    {
      // Unwraps obj with ClrUtils.UnwrapObject, then asks the wrapped criteria whether they equal
      // the result; the wrappers themselves are not compared.
      return ((object)_FindCriteriaApril2005).Equals((object)ClrUtils.UnwrapObject(obj));
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.FindCriteriaApril2005.Equals(CNClrLibrary.Common.ClrObject)"]' />
    [DispId(6)]
    public bool Equals(ClrObject obj)
    {
      return ((object)_FindCriteriaApril2005).Equals((object)ClrUtils.UnwrapObject(obj));
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.FindCriteriaApril2005.GetHashCode"]' />
    [DispId(7)]
    public override int GetHashCode()
    {
      // Mirrors Equals by hashing the wrapped criteria, so equality and hashing both follow the
      // framework object.
      return ((object)_FindCriteriaApril2005).GetHashCode();
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.FindCriteriaApril2005.CNClrLibrary#Xml#Serialization#IXmlSerializable#AsIXmlSerializable"]' />
    [DispId(8)]
    public IXmlSerializable AsIXmlSerializable()
    {
      // ClrUtils.Wrap presents the wrapped criteria, not the wrapper, as the IXmlSerializable
      // wrapper type.
      return (IXmlSerializable)ClrUtils.Wrap<IXmlSerializable>(_FindCriteriaApril2005);
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.FindCriteriaApril2005.GetType"]' />
    [DispId(9)]
    public new Type GetType()
    {
      // Because new shadows GetType, this version runs only through the wrapper's static type, and
      // it returns the framework FindCriteriaApril2005 type.
      return (Type)((object)_FindCriteriaApril2005).GetType();
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.FindCriteriaApril2005.CNClrLibrary#Common#IClrObject#GetWrappedType"]' />
    [DispId(10)]
    public Type GetWrappedType()
    {
      // Calls object.GetType on this instance, giving the VallaRel FindCriteriaApril2005 wrapper
      // class rather than the framework class that GetType returns.
      return (Type)base.GetType();
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.FindCriteriaApril2005.CNClrLibrary#Common#IClrObject#Unwrap"]' />
    [DispId(11)]
    public object Unwrap()
    {
      return _FindCriteriaApril2005;
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.FindCriteriaApril2005.CNClrLibrary#Common#IClrObject#AsPointer"]' />
    [DispId(12)]
    public IntPtr AsPointer()
    {
      // ClrUtils.AsPointer derives the pointer from the wrapped framework criteria.
      return ClrUtils.AsPointer(_FindCriteriaApril2005);
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.FindCriteriaApril2005.CNClrLibrary#Common#IClrObject#AsClrObject"]' />
    [DispId(13)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_FindCriteriaApril2005);
    }
  }
  /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.FindCriteriaApril2005.FindCriteriaApril2005Helper"]/*' />
  public class FindCriteriaApril2005Helper
  {
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.FindCriteriaApril2005.FromFindCriteria(System.ServiceModel.Discovery.FindCriteria)"]' />
    [DispId(0)]
    public FindCriteriaApril2005 FromFindCriteria(FindCriteria findCriteria)
    {
      // A static framework conversion from unversioned criteria; this file's implicit operator
      // wraps the result and passes a null result through as null.
      return (FindCriteriaApril2005)System.ServiceModel.Discovery.VersionApril2005.FindCriteriaApril2005.FromFindCriteria((System.ServiceModel.Discovery.FindCriteria)findCriteria);
    }
    /// <include file='SMDoc.xml' path='/doc/members/member[@name="M:System.ServiceModel.Discovery.VersionApril2005.FindCriteriaApril2005.GetSchema(System.Xml.Schema.XmlSchemaSet)"]' />
    [DispId(1)]
    public XmlQualifiedName GetSchema(XmlSchemaSet schemaSet)
    {
      // A static framework schema lookup: the schema set goes in as
      // System.Xml.Schema.XmlSchemaSet, and the returned name comes back cast to XmlQualifiedName.
      return (XmlQualifiedName)System.ServiceModel.Discovery.VersionApril2005.FindCriteriaApril2005.GetSchema((System.Xml.Schema.XmlSchemaSet)schemaSet);
    }
  }
}
