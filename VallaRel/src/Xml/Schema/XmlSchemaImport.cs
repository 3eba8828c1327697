/*
 * Wraps a platform System.Xml.Schema.XmlSchemaImport, the xs:import entry of a schema, for code
 * that works through VallaRel types. The private field holds the platform object. Constructors
 * create one, adopt one, or extract one from an XmlSchemaExternal wrapper through ClrUtils.
 * Implicit conversions link the wrapper, the platform type and ClrObject, and map null to null.
 * Every member forwards to the inner object, so the wrapper keeps no state of its own.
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
public class XmlSchemaImport : IClrObject {
   private System.Xml.Schema.XmlSchemaImport _XmlSchemaImport;

   /// <summary>
   /// Keeps the given reference without copying or checking it, so edits made through this wrapper
   /// show wherever that platform object is used.
   /// </summary>
   public XmlSchemaImport(System.Xml.Schema.XmlSchemaImport xmlSchemaImport) {
      _XmlSchemaImport = xmlSchemaImport;
   }

   public XmlSchemaImport() {
      _XmlSchemaImport = new System.Xml.Schema.XmlSchemaImport();
   }

   /// <summary>
   /// ClrUtils.UnWrap extracts the inner object of the XmlSchemaExternal wrapper as a platform
   /// import, and the adopting constructor then keeps it.
   /// </summary>
   public XmlSchemaImport(XmlSchemaExternal xmlschemaexternal) :
   this(ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaImport>(xmlschemaexternal)) {
   }

   /// <summary>
   /// Null stays null rather than becoming a wrapper around null, so the result of the conversion
   /// can be tested against null as usual.
   /// </summary>
   public static implicit operator XmlSchemaImport(System.Xml.Schema.XmlSchemaImport xmlSchemaImport) {
      if (xmlSchemaImport != null) {
         return new XmlSchemaImport(xmlSchemaImport);
      }
      return null;
   }

   public static implicit operator System.Xml.Schema.XmlSchemaImport(XmlSchemaImport xmlSchemaImport) {
      if (xmlSchemaImport != null) {
         return xmlSchemaImport._XmlSchemaImport;
      }
      return null;
   }


   /// <summary>
   /// A ClrObject holding anything other than a platform import fails at this cast with an
   /// InvalidCastException.
   /// </summary>
   public static implicit operator XmlSchemaImport(ClrObject rObject) {
      if (rObject != null) {
         return new XmlSchemaImport((System.Xml.Schema.XmlSchemaImport)ClrUtils.UnwrapObject(rObject));
   }
      return null;
   }
   
   public static implicit operator ClrObject(XmlSchemaImport xmlSchemaImport) {
      if (xmlSchemaImport != null) {
         return ClrUtils.AsClrObject(xmlSchemaImport._XmlSchemaImport);
   }
      return null;
   }

   /// <summary>
   /// DispId 0 is the id IDispatch uses for the default member, so late-bound callers that read the
   /// object itself reach Namespace; renumbering changes what existing late-bound callers reach.
   /// </summary>
   [System.Runtime.InteropServices.DispId(0)]
   public string Namespace {
      get {
         return (string)
         _XmlSchemaImport.Namespace;
      }
      set {
         _XmlSchemaImport.Namespace = (string)
         value;
      }
   }

   [System.Runtime.InteropServices.DispId(1)]
   public XmlSchemaAnnotation Annotation {
      get {
         return (XmlSchemaAnnotation)
         _XmlSchemaImport.Annotation;
      }
      set {
         _XmlSchemaImport.Annotation = (System.Xml.Schema.XmlSchemaAnnotation)
         value;
      }
   }

   [System.Runtime.InteropServices.DispId(2)]
   public string SchemaLocation {
      get {
         return (string)
         _XmlSchemaImport.SchemaLocation;
      }
      set {
         _XmlSchemaImport.SchemaLocation = (string)
         value;
      }
   }

   [System.Runtime.InteropServices.DispId(3)]
   public XmlSchema Schema {
      get {
         return (XmlSchema)
         _XmlSchemaImport.Schema;
      }
      set {
         _XmlSchemaImport.Schema = (System.Xml.Schema.XmlSchema)
         value;
      }
   }

   [System.Runtime.InteropServices.DispId(4)]
   public string Id {
      get {
         return (string)
         _XmlSchemaImport.Id;
      }
      set {
         _XmlSchemaImport.Id = (string)
         value;
      }
   }

   /// <summary>
   /// Converts between XmlAttribute[] and XmlAttributeArray in both directions through that type's
   /// conversions.
   /// </summary>
   [System.Runtime.InteropServices.DispId(5)]
   public XmlAttributeArray UnhandledAttributes {
      get {
         return (XmlAttributeArray)
         _XmlSchemaImport.UnhandledAttributes;
      }
      set {
         _XmlSchemaImport.UnhandledAttributes = (System.Xml.XmlAttribute[])
         value;
      }
   }

   [System.Runtime.InteropServices.DispId(6)]
   public int LineNumber {
      get {
         return (int)
         _XmlSchemaImport.LineNumber;
      }
      set {
         _XmlSchemaImport.LineNumber = (int)
         value;
      }
   }

   [System.Runtime.InteropServices.DispId(7)]
   public int LinePosition {
      get {
         return (int)
         _XmlSchemaImport.LinePosition;
      }
      set {
         _XmlSchemaImport.LinePosition = (int)
         value;
      }
   }

   [System.Runtime.InteropServices.DispId(8)]
   public string SourceUri {
      get {
         return (string)
         _XmlSchemaImport.SourceUri;
      }
      set {
         _XmlSchemaImport.SourceUri = (string)
         value;
      }
   }

   [System.Runtime.InteropServices.DispId(9)]
   public XmlSchemaObject Parent {
      get {
         return (XmlSchemaObject)
         _XmlSchemaImport.Parent;
      }
      set {
         _XmlSchemaImport.Parent = (System.Xml.Schema.XmlSchemaObject)
         value;
      }
   }

   [System.Runtime.InteropServices.DispId(10)]
   public XmlSerializerNamespaces Namespaces {
      get {
         return (XmlSerializerNamespaces)
         _XmlSchemaImport.Namespaces;
      }
      set {
         _XmlSchemaImport.Namespaces = (System.Xml.Serialization.XmlSerializerNamespaces)
         value;
      }
   }
   [System.Runtime.InteropServices.DispId(11)]
   public override System.String ToString() {
      return (System.String)_XmlSchemaImport.ToString();
   }

   /// <summary>
   /// Unwraps the argument first so that a wrapper and its own platform object can compare equal;
   /// the inner object's Equals decides.
   /// </summary>
   [System.Runtime.InteropServices.DispId(12)]
   public override System.Boolean Equals(System.Object obj) {
      return (System.Boolean)_XmlSchemaImport.Equals(
      ClrUtils.UnwrapObject(obj));
   }

   [System.Runtime.InteropServices.DispId(13)]
   public System.Boolean Equals(ClrObject obj) {
      return (System.Boolean)_XmlSchemaImport.Equals(
      ClrUtils.UnwrapObject(obj));
   }

   /// <summary>
   /// Taken from the inner object so it stays consistent with Equals above.
   /// </summary>
   [System.Runtime.InteropServices.DispId(14)]
   public override System.Int32 GetHashCode() {
      return (System.Int32)_XmlSchemaImport.GetHashCode();
   }

   /// <summary>
   /// Presents the same inner object under the base-type wrapper, the reverse of the
   /// XmlSchemaExternal constructor.
   /// </summary>
   [System.Runtime.InteropServices.DispId(15)]
   public XmlSchemaExternal AsXmlSchemaExternal() {
      return ClrUtils.Wrap<XmlSchemaExternal>(_XmlSchemaImport);
   }

   /// <summary>
   /// Hides object.GetType for calls made on this class and reports the inner platform type, not
   /// the wrapper's type.
   /// </summary>
   [System.Runtime.InteropServices.DispId(16)]
   public Type GetType() {
      return (Type)_XmlSchemaImport.GetType();
   }

   /// <summary>
   /// base.GetType reaches object.GetType, so this returns the wrapper class itself.
   /// </summary>
   [System.Runtime.InteropServices.DispId(17)]
   public Type GetWrappedType() {
      return (Type)base.GetType();
   }

   /// <summary>
   /// Returns the live inner object, not a copy.
   /// </summary>
   [System.Runtime.InteropServices.DispId(18)]
   public object Unwrap() {
      return _XmlSchemaImport;
   }

   [System.Runtime.InteropServices.DispId(19)]
   public IntPtr AsPointer() {
      return ClrUtils.AsPointer(_XmlSchemaImport);
   }

   /// <summary>
   /// Gives the same result as the implicit ClrObject conversion, without its null check, since
   /// this instance exists.
   /// </summary>
   [System.Runtime.InteropServices.DispId(20)]
   public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(_XmlSchemaImport);
   }
}
}
