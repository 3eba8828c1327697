/*
 * Wraps a platform System.Xml.Schema.XmlSchemaInfo, the record of what schema validation concluded
 * about a node. That covers its validity, whether it was defaulted or nil, and the schema element,
 * attribute, type and content type it matched. Every property is readable and writable and
 * forwards to the inner object. Enum-valued properties pass the platform enums through as they
 * are, and schema-object properties convert through the matching wrapper types. Conversions to and
 * from the platform type and ClrObject keep null as null.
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
public class XmlSchemaInfo : IClrObject {
   private System.Xml.Schema.XmlSchemaInfo _XmlSchemaInfo;

   public XmlSchemaInfo(System.Xml.Schema.XmlSchemaInfo xmlSchemaInfo) {
      _XmlSchemaInfo = xmlSchemaInfo;
   }

   /// <summary>
   /// A new platform info starts with the platform's defaults, which the setters below can then
   /// fill in.
   /// </summary>
   public XmlSchemaInfo() {
      _XmlSchemaInfo = new System.Xml.Schema.XmlSchemaInfo();
   }


   public static implicit operator XmlSchemaInfo(System.Xml.Schema.XmlSchemaInfo xmlSchemaInfo) {
      if (xmlSchemaInfo != null) {
         return new XmlSchemaInfo(xmlSchemaInfo);
      }
      return null;
   }

   public static implicit operator System.Xml.Schema.XmlSchemaInfo(XmlSchemaInfo xmlSchemaInfo) {
      if (xmlSchemaInfo != null) {
         return xmlSchemaInfo._XmlSchemaInfo;
      }
      return null;
   }


   /// <summary>
   /// The cast throws InvalidCastException when the ClrObject holds anything but a platform schema
   /// info.
   /// </summary>
   public static implicit operator XmlSchemaInfo(ClrObject rObject) {
      if (rObject != null) {
         return new XmlSchemaInfo((System.Xml.Schema.XmlSchemaInfo)ClrUtils.UnwrapObject(rObject));
   }
      return null;
   }
   
   public static implicit operator ClrObject(XmlSchemaInfo xmlSchemaInfo) {
      if (xmlSchemaInfo != null) {
         return ClrUtils.AsClrObject(xmlSchemaInfo._XmlSchemaInfo);
   }
      return null;
   }

   /// <summary>
   /// Validity and ContentType hand over the platform enums unconverted, so callers compare against
   /// System.Xml.Schema values directly.
   /// </summary>
   [System.Runtime.InteropServices.DispId(0)]
   public System.Xml.Schema.XmlSchemaValidity Validity {
      get {
         return _XmlSchemaInfo.Validity;
      }
      set {
         _XmlSchemaInfo.Validity = value;
      }
   }

   [System.Runtime.InteropServices.DispId(1)]
   public bool IsDefault {
      get {
         return (bool)
         _XmlSchemaInfo.IsDefault;
      }
      set {
         _XmlSchemaInfo.IsDefault = (bool)
         value;
      }
   }

   [System.Runtime.InteropServices.DispId(2)]
   public bool IsNil {
      get {
         return (bool)
         _XmlSchemaInfo.IsNil;
      }
      set {
         _XmlSchemaInfo.IsNil = (bool)
         value;
      }
   }

   /// <summary>
   /// MemberType, SchemaType, SchemaElement and SchemaAttribute each cast through their wrapper
   /// type, so a read reflects whatever platform object is stored at that moment.
   /// </summary>
   [System.Runtime.InteropServices.DispId(3)]
   public XmlSchemaSimpleType MemberType {
      get {
         return (XmlSchemaSimpleType)
         _XmlSchemaInfo.MemberType;
      }
      set {
         _XmlSchemaInfo.MemberType = (System.Xml.Schema.XmlSchemaSimpleType)
         value;
      }
   }

   [System.Runtime.InteropServices.DispId(4)]
   public XmlSchemaType SchemaType {
      get {
         return (XmlSchemaType)
         _XmlSchemaInfo.SchemaType;
      }
      set {
         _XmlSchemaInfo.SchemaType = (System.Xml.Schema.XmlSchemaType)
         value;
      }
   }

   [System.Runtime.InteropServices.DispId(5)]
   public XmlSchemaElement SchemaElement {
      get {
         return (XmlSchemaElement)
         _XmlSchemaInfo.SchemaElement;
      }
      set {
         _XmlSchemaInfo.SchemaElement = (System.Xml.Schema.XmlSchemaElement)
         value;
      }
   }

   [System.Runtime.InteropServices.DispId(6)]
   public XmlSchemaAttribute SchemaAttribute {
      get {
         return (XmlSchemaAttribute)
         _XmlSchemaInfo.SchemaAttribute;
      }
      set {
         _XmlSchemaInfo.SchemaAttribute = (System.Xml.Schema.XmlSchemaAttribute)
         value;
      }
   }

   [System.Runtime.InteropServices.DispId(7)]
   public System.Xml.Schema.XmlSchemaContentType ContentType {
      get {
         return _XmlSchemaInfo.ContentType;
      }
      set {
         _XmlSchemaInfo.ContentType = value;
      }
   }
   [System.Runtime.InteropServices.DispId(8)]
   public override System.String ToString() {
      return (System.String)_XmlSchemaInfo.ToString();
   }

   /// <summary>
   /// Unwrapping the argument first lets a wrapper equal its own platform object; the inner
   /// object's Equals decides.
   /// </summary>
   [System.Runtime.InteropServices.DispId(9)]
   public override System.Boolean Equals(System.Object obj) {
      return (System.Boolean)_XmlSchemaInfo.Equals(
      ClrUtils.UnwrapObject(obj));
   }

   [System.Runtime.InteropServices.DispId(10)]
   public System.Boolean Equals(ClrObject obj) {
      return (System.Boolean)_XmlSchemaInfo.Equals(
      ClrUtils.UnwrapObject(obj));
   }

   /// <summary>
   /// Forwarded so it matches the Equals overloads above.
   /// </summary>
   [System.Runtime.InteropServices.DispId(11)]
   public override System.Int32 GetHashCode() {
      return (System.Int32)_XmlSchemaInfo.GetHashCode();
   }

   /// <summary>
   /// Presents the same inner object as the IXmlSchemaInfo interface wrapper through ClrUtils.Wrap.
   /// </summary>
   [System.Runtime.InteropServices.DispId(12)]
   public IXmlSchemaInfo AsIXmlSchemaInfo() {
      return ClrUtils.Wrap<IXmlSchemaInfo>(_XmlSchemaInfo);
   }

   [System.Runtime.InteropServices.DispId(13)]
   public Type GetType() {
      return (Type)_XmlSchemaInfo.GetType();
   }

   /// <summary>
   /// base.GetType is object.GetType, so this reports the wrapper class, while GetType above
   /// reports the platform type.
   /// </summary>
   [System.Runtime.InteropServices.DispId(14)]
   public Type GetWrappedType() {
      return (Type)base.GetType();
   }

   /// <summary>
   /// Returns the live inner object, not a copy; changes made to it show through this wrapper.
   /// </summary>
   [System.Runtime.InteropServices.DispId(15)]
   public object Unwrap() {
      return _XmlSchemaInfo;
   }

   [System.Runtime.InteropServices.DispId(16)]
   public IntPtr AsPointer() {
      return ClrUtils.AsPointer(_XmlSchemaInfo);
   }

   /// <summary>
   /// Equivalent to the implicit ClrObject conversion, minus its null check.
   /// </summary>
   [System.Runtime.InteropServices.DispId(17)]
   public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(_XmlSchemaInfo);
   }
}
}
