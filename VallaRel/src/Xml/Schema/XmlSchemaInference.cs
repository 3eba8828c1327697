/*
 * Wraps a platform System.Xml.Schema.XmlSchemaInference, which infers XML schemas from instance
 * documents. Callers set Occurrence and TypeInference, which pass the platform InferenceOption
 * enum through unwrapped, then call InferSchema with an XmlReader wrapper. The reader and schema
 * set are converted to platform types on the way in, and the result is wrapped on the way out.
 * Conversions and object members follow the usual wrapper pattern, with null mapped to null.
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
public class XmlSchemaInference : IClrObject {
   private System.Xml.Schema.XmlSchemaInference _XmlSchemaInference;

   public XmlSchemaInference(System.Xml.Schema.XmlSchemaInference xmlSchemaInference) {
      _XmlSchemaInference = xmlSchemaInference;
   }

   /// <summary>
   /// A fresh platform inference object starts with the platform's default options.
   /// </summary>
   public XmlSchemaInference() {
      _XmlSchemaInference = new System.Xml.Schema.XmlSchemaInference();
   }



   public static implicit operator XmlSchemaInference(System.Xml.Schema.XmlSchemaInference xmlSchemaInference) {
      if (xmlSchemaInference != null) {
         return new XmlSchemaInference(xmlSchemaInference);
      }
      return null;
   }

   public static implicit operator System.Xml.Schema.XmlSchemaInference(XmlSchemaInference xmlSchemaInference) {
      if (xmlSchemaInference != null) {
         return xmlSchemaInference._XmlSchemaInference;
      }
      return null;
   }


   /// <summary>
   /// Fails at the cast with InvalidCastException if the ClrObject holds something other than a
   /// platform inference object.
   /// </summary>
   public static implicit operator XmlSchemaInference(ClrObject rObject) {
      if (rObject != null) {
         return new XmlSchemaInference((System.Xml.Schema.XmlSchemaInference)ClrUtils.UnwrapObject(rObject));
   }
      return null;
   }
   
   public static implicit operator ClrObject(XmlSchemaInference xmlSchemaInference) {
      if (xmlSchemaInference != null) {
         return ClrUtils.AsClrObject(xmlSchemaInference._XmlSchemaInference);
   }
      return null;
   }

   /// <summary>
   /// The option values are stored on the inner object, so they apply to every later InferSchema
   /// call on this wrapper.
   /// </summary>
   [System.Runtime.InteropServices.DispId(0)]
   public System.Xml.Schema.XmlSchemaInference.InferenceOption Occurrence {
      get {
         return _XmlSchemaInference.Occurrence;
      }
      set {
         _XmlSchemaInference.Occurrence = value;
      }
   }

   [System.Runtime.InteropServices.DispId(1)]
   public System.Xml.Schema.XmlSchemaInference.InferenceOption TypeInference {
      get {
         return _XmlSchemaInference.TypeInference;
      }
      set {
         _XmlSchemaInference.TypeInference = value;
      }
   }
   /// <summary>
   /// The reader wrapper is cast to the platform XmlReader before the call, and the returned
   /// platform set is cast back to the XmlSchemaSet wrapper.
   /// </summary>
   [System.Runtime.InteropServices.DispId(2)]
   public XmlSchemaSet InferSchema(XmlReader instanceDocument) {
      return (XmlSchemaSet)_XmlSchemaInference.InferSchema(
      (System.Xml.XmlReader)instanceDocument);
   }

   /// <summary>
   /// Passes the caller's schema set on as a platform set, so inference works on those schemas
   /// instead of starting from an empty set.
   /// </summary>
   [System.Runtime.InteropServices.DispId(3)]
   public XmlSchemaSet InferSchema(XmlReader instanceDocument, XmlSchemaSet schemas) {
      return (XmlSchemaSet)_XmlSchemaInference.InferSchema(
      (System.Xml.XmlReader)instanceDocument, (System.Xml.Schema.XmlSchemaSet)schemas);
   }

   [System.Runtime.InteropServices.DispId(4)]
   public override System.String ToString() {
      return (System.String)_XmlSchemaInference.ToString();
   }

   /// <summary>
   /// Equality and the hash code below both come from the inner object.
   /// </summary>
   [System.Runtime.InteropServices.DispId(5)]
   public override System.Boolean Equals(System.Object obj) {
      return (System.Boolean)_XmlSchemaInference.Equals(
      ClrUtils.UnwrapObject(obj));
   }

   [System.Runtime.InteropServices.DispId(6)]
   public System.Boolean Equals(ClrObject obj) {
      return (System.Boolean)_XmlSchemaInference.Equals(
      ClrUtils.UnwrapObject(obj));
   }

   [System.Runtime.InteropServices.DispId(7)]
   public override System.Int32 GetHashCode() {
      return (System.Int32)_XmlSchemaInference.GetHashCode();
   }

   /// <summary>
   /// Reports the inner platform type; GetWrappedType reports this wrapper's own class.
   /// </summary>
   [System.Runtime.InteropServices.DispId(8)]
   public Type GetType() {
      return (Type)_XmlSchemaInference.GetType();
   }

   [System.Runtime.InteropServices.DispId(9)]
   public Type GetWrappedType() {
      return (Type)base.GetType();
   }

   [System.Runtime.InteropServices.DispId(10)]
   public object Unwrap() {
      return _XmlSchemaInference;
   }

   [System.Runtime.InteropServices.DispId(11)]
   public IntPtr AsPointer() {
      return ClrUtils.AsPointer(_XmlSchemaInference);
   }

   [System.Runtime.InteropServices.DispId(12)]
   public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(_XmlSchemaInference);
   }
}
}
