/*
 * Wraps a platform System.Xml.Schema.XmlSchemaInclude, the xs:include entry of a schema, in the
 * same pattern as the import wrapper. One private field holds the platform object, and
 * constructors create it, adopt it, or extract it from an XmlSchemaExternal wrapper. Implicit
 * conversions to and from the platform type and ClrObject keep null as null. Properties and
 * overrides forward to the inner object; there is no Namespace property, so the DispId numbers
 * start at Annotation.
 */
using System;
using VallaRel.Xml;
using VallaRel.Xml.Serialization;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.CompilerServices;

namespace VallaRel.Xml.Schema {
public class XmlSchemaInclude : IClrObject {
   /// <summary>
   /// The only state; wrappers made from the same platform object share it.
   /// </summary>
   private System.Xml.Schema.XmlSchemaInclude _XmlSchemaInclude;

   /// <summary>
   /// Adopts the reference without a copy; a null argument is stored as is, and every forwarding
   /// member then throws NullReferenceException.
   /// </summary>
   public XmlSchemaInclude(System.Xml.Schema.XmlSchemaInclude xmlSchemaInclude) {
      _XmlSchemaInclude = xmlSchemaInclude;
   }

   public XmlSchemaInclude() {
      _XmlSchemaInclude = new System.Xml.Schema.XmlSchemaInclude();
   }

   /// <summary>
   /// Narrows an XmlSchemaExternal wrapper: ClrUtils.UnWrap supplies its inner object typed as a
   /// platform include.
   /// </summary>
   public XmlSchemaInclude(XmlSchemaExternal xmlschemaexternal) :
   this(ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaInclude>(xmlschemaexternal)) {
   }

   public static implicit operator XmlSchemaInclude(System.Xml.Schema.XmlSchemaInclude xmlSchemaInclude) {
      if (xmlSchemaInclude != null) {
         return new XmlSchemaInclude(xmlSchemaInclude);
      }
      return null;
   }

   /// <summary>
   /// Returns the inner object itself, so the platform side sees every change made through this
   /// wrapper.
   /// </summary>
   public static implicit operator System.Xml.Schema.XmlSchemaInclude(XmlSchemaInclude xmlSchemaInclude) {
      if (xmlSchemaInclude != null) {
         return xmlSchemaInclude._XmlSchemaInclude;
      }
      return null;
   }


   /// <summary>
   /// The cast to the platform include throws InvalidCastException when the ClrObject holds any
   /// other type.
   /// </summary>
   public static implicit operator XmlSchemaInclude(ClrObject rObject) {
      if (rObject != null) {
         return new XmlSchemaInclude((System.Xml.Schema.XmlSchemaInclude)ClrUtils.UnwrapObject(rObject));
   }
      return null;
   }
   
   public static implicit operator ClrObject(XmlSchemaInclude xmlSchemaInclude) {
      if (xmlSchemaInclude != null) {
         return ClrUtils.AsClrObject(xmlSchemaInclude._XmlSchemaInclude);
   }
      return null;
   }

   /// <summary>
   /// In this class DispId 0, the IDispatch default member, falls on Annotation, so the ids for the
   /// same member names differ from the import wrapper's.
   /// </summary>
   [System.Runtime.InteropServices.DispId(0)]
   public XmlSchemaAnnotation Annotation {
      get {
         return (XmlSchemaAnnotation)
         _XmlSchemaInclude.Annotation;
      }
      set {
         _XmlSchemaInclude.Annotation = (System.Xml.Schema.XmlSchemaAnnotation)
         value;
      }
   }

   [System.Runtime.InteropServices.DispId(1)]
   public string SchemaLocation {
      get {
         return (string)
         _XmlSchemaInclude.SchemaLocation;
      }
      set {
         _XmlSchemaInclude.SchemaLocation = (string)
         value;
      }
   }

   /// <summary>
   /// Each read goes through XmlSchema's conversion from the platform type; setting the property
   /// replaces the platform object's reference.
   /// </summary>
   [System.Runtime.InteropServices.DispId(2)]
   public XmlSchema Schema {
      get {
         return (XmlSchema)
         _XmlSchemaInclude.Schema;
      }
      set {
         _XmlSchemaInclude.Schema = (System.Xml.Schema.XmlSchema)
         value;
      }
   }

   [System.Runtime.InteropServices.DispId(3)]
   public string Id {
      get {
         return (string)
         _XmlSchemaInclude.Id;
      }
      set {
         _XmlSchemaInclude.Id = (string)
         value;
      }
   }

   /// <summary>
   /// The array crosses between the two type systems through XmlAttributeArray's conversions in
   /// both directions.
   /// </summary>
   [System.Runtime.InteropServices.DispId(4)]
   public XmlAttributeArray UnhandledAttributes {
      get {
         return (XmlAttributeArray)
         _XmlSchemaInclude.UnhandledAttributes;
      }
      set {
         _XmlSchemaInclude.UnhandledAttributes = (System.Xml.XmlAttribute[])
         value;
      }
   }

   [System.Runtime.InteropServices.DispId(5)]
   public int LineNumber {
      get {
         return (int)
         _XmlSchemaInclude.LineNumber;
      }
      set {
         _XmlSchemaInclude.LineNumber = (int)
         value;
      }
   }

   [System.Runtime.InteropServices.DispId(6)]
   public int LinePosition {
      get {
         return (int)
         _XmlSchemaInclude.LinePosition;
      }
      set {
         _XmlSchemaInclude.LinePosition = (int)
         value;
      }
   }

   [System.Runtime.InteropServices.DispId(7)]
   public string SourceUri {
      get {
         return (string)
         _XmlSchemaInclude.SourceUri;
      }
      set {
         _XmlSchemaInclude.SourceUri = (string)
         value;
      }
   }

   [System.Runtime.InteropServices.DispId(8)]
   public XmlSchemaObject Parent {
      get {
         return (XmlSchemaObject)
         _XmlSchemaInclude.Parent;
      }
      set {
         _XmlSchemaInclude.Parent = (System.Xml.Schema.XmlSchemaObject)
         value;
      }
   }

   [System.Runtime.InteropServices.DispId(9)]
   public XmlSerializerNamespaces Namespaces {
      get {
         return (XmlSerializerNamespaces)
         _XmlSchemaInclude.Namespaces;
      }
      set {
         _XmlSchemaInclude.Namespaces = (System.Xml.Serialization.XmlSerializerNamespaces)
         value;
      }
   }
   [System.Runtime.InteropServices.DispId(10)]
   public override System.String ToString() {
      return (System.String)_XmlSchemaInclude.ToString();
   }

   /// <summary>
   /// Unwrapping the argument lets a wrapper equal the platform object it holds; the inner object's
   /// Equals decides.
   /// </summary>
   [System.Runtime.InteropServices.DispId(11)]
   public override System.Boolean Equals(System.Object obj) {
      return (System.Boolean)_XmlSchemaInclude.Equals(
      ClrUtils.UnwrapObject(obj));
   }

   [System.Runtime.InteropServices.DispId(12)]
   public System.Boolean Equals(ClrObject obj) {
      return (System.Boolean)_XmlSchemaInclude.Equals(
      ClrUtils.UnwrapObject(obj));
   }

   /// <summary>
   /// Forwarded so that wrappers which Equals treats as equal also share a hash code.
   /// </summary>
   [System.Runtime.InteropServices.DispId(13)]
   public override System.Int32 GetHashCode() {
      return (System.Int32)_XmlSchemaInclude.GetHashCode();
   }

   /// <summary>
   /// Shows the same inner object through the base-type wrapper; the XmlSchemaExternal constructor
   /// goes the other way.
   /// </summary>
   [System.Runtime.InteropServices.DispId(14)]
   public XmlSchemaExternal AsXmlSchemaExternal() {
      return ClrUtils.Wrap<XmlSchemaExternal>(_XmlSchemaInclude);
   }

   /// <summary>
   /// Reports the inner platform type; GetWrappedType below gives the wrapper's own type.
   /// </summary>
   [System.Runtime.InteropServices.DispId(15)]
   public Type GetType() {
      return (Type)_XmlSchemaInclude.GetType();
   }

   [System.Runtime.InteropServices.DispId(16)]
   public Type GetWrappedType() {
      return (Type)base.GetType();
   }

   [System.Runtime.InteropServices.DispId(17)]
   public object Unwrap() {
      return _XmlSchemaInclude;
   }

   /// <summary>
   /// The pointer comes from the inner object through ClrUtils, never from the wrapper.
   /// </summary>
   [System.Runtime.InteropServices.DispId(18)]
   public IntPtr AsPointer() {
      return ClrUtils.AsPointer(_XmlSchemaInclude);
   }

   [System.Runtime.InteropServices.DispId(19)]
   public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(_XmlSchemaInclude);
   }
}
}
