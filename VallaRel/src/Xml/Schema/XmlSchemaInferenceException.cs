/*
 * Wraps a platform System.Xml.Schema.XmlSchemaInferenceException so that its message, position and
 * exception details can be read through VallaRel types. The class derives from no exception type
 * and only implements IClrObject, so an instance cannot itself be thrown or caught. The platform
 * exception is reached through Unwrap or the implicit conversion. Constructors either adopt an
 * existing platform exception or build a new one from a message, an inner exception and a line
 * position. Properties and object members forward to that inner exception.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using VallaRel.Xml;
using VallaRel.Xml.Serialization;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.CompilerServices;

namespace VallaRel.Xml.Schema {
public class XmlSchemaInferenceException : IClrObject {
   /// <summary>
   /// All exception data lives in this platform object; the wrapper adds none.
   /// </summary>
   private System.Xml.Schema.XmlSchemaInferenceException _XmlSchemaInferenceException;

   public XmlSchemaInferenceException(System.Xml.Schema.XmlSchemaInferenceException xmlSchemaInferenceException) {
      _XmlSchemaInferenceException = xmlSchemaInferenceException;
   }

   /// <summary>
   /// This and the constructors down to the line-position one each build a new platform exception
   /// from their arguments.
   /// </summary>
   public XmlSchemaInferenceException() {
      _XmlSchemaInferenceException = new System.Xml.Schema.XmlSchemaInferenceException();
   }

   public XmlSchemaInferenceException(string message) {
      _XmlSchemaInferenceException = new System.Xml.Schema.XmlSchemaInferenceException(message);
   }

   /// <summary>
   /// The inner exception is cast to System.Exception before the platform constructor receives it.
   /// </summary>
   public XmlSchemaInferenceException(string message, Exception innerException) {
      _XmlSchemaInferenceException = new System.Xml.Schema.XmlSchemaInferenceException(message, (System.Exception)innerException);
   }

   /// <summary>
   /// The only way to set LineNumber and LinePosition, since the properties below are read-only.
   /// </summary>
   public XmlSchemaInferenceException(string message, Exception innerException, int lineNumber, int linePosition) {
      _XmlSchemaInferenceException = new System.Xml.Schema.XmlSchemaInferenceException(message, (System.Exception)innerException, lineNumber, linePosition);
   }

   /// <summary>
   /// Narrows an XmlSchemaException wrapper: ClrUtils.UnWrap supplies its inner object typed as the
   /// platform inference exception.
   /// </summary>
   public XmlSchemaInferenceException(XmlSchemaException xmlschemaexception) :
   this(ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaInferenceException>(xmlschemaexception)) {
   }

   public static implicit operator XmlSchemaInferenceException(System.Xml.Schema.XmlSchemaInferenceException xmlSchemaInferenceException) {
      if (xmlSchemaInferenceException != null) {
         return new XmlSchemaInferenceException(xmlSchemaInferenceException);
      }
      return null;
   }

   public static implicit operator System.Xml.Schema.XmlSchemaInferenceException(XmlSchemaInferenceException xmlSchemaInferenceException) {
      if (xmlSchemaInferenceException != null) {
         return xmlSchemaInferenceException._XmlSchemaInferenceException;
      }
      return null;
   }


   /// <summary>
   /// The cast fails with InvalidCastException when the ClrObject holds anything that is not a
   /// platform inference exception.
   /// </summary>
   public static implicit operator XmlSchemaInferenceException(ClrObject rObject) {
      if (rObject != null) {
         return new XmlSchemaInferenceException((System.Xml.Schema.XmlSchemaInferenceException)ClrUtils.UnwrapObject(rObject));
   }
      return null;
   }
   
   public static implicit operator ClrObject(XmlSchemaInferenceException xmlSchemaInferenceException) {
      if (xmlSchemaInferenceException != null) {
         return ClrUtils.AsClrObject(xmlSchemaInferenceException._XmlSchemaInferenceException);
   }
      return null;
   }

   /// <summary>
   /// Getter-only, like the other position properties, so these values cannot be changed through
   /// this wrapper.
   /// </summary>
   [System.Runtime.InteropServices.DispId(0)]
   public string SourceUri {
         get {
         return (string)_XmlSchemaInferenceException.SourceUri;
         }
   }

   [System.Runtime.InteropServices.DispId(1)]
   public int LineNumber {
         get {
         return (int)_XmlSchemaInferenceException.LineNumber;
         }
   }

   [System.Runtime.InteropServices.DispId(2)]
   public int LinePosition {
         get {
         return (int)_XmlSchemaInferenceException.LinePosition;
         }
   }

   /// <summary>
   /// Returns the schema object the platform attached to the error, as the general XmlSchemaObject
   /// wrapper.
   /// </summary>
   [System.Runtime.InteropServices.DispId(3)]
   public XmlSchemaObject SourceSchemaObject {
         get {
         return (XmlSchemaObject)_XmlSchemaInferenceException.SourceSchemaObject;
         }
   }
   [System.Runtime.InteropServices.DispId(4)]
   public string Message {
      get {
         return _XmlSchemaInferenceException.Message;
      }
   }

   /// <summary>
   /// Passes the platform Data dictionary to ClrUtils.Wrap to present it as the IDictionary
   /// wrapper.
   /// </summary>
   [System.Runtime.InteropServices.DispId(5)]
   public IDictionary Data {
      get {
         return ClrUtils.Wrap<IDictionary>(_XmlSchemaInferenceException.Data);
      }
   }

   [System.Runtime.InteropServices.DispId(6)]
   public Exception InnerException {
      get {
         return (Exception)_XmlSchemaInferenceException.InnerException;
      }
   }

   [System.Runtime.InteropServices.DispId(7)]
   public VallaRel.Reflection.MethodBase TargetSite {
      get {
         return (VallaRel.Reflection.MethodBase)_XmlSchemaInferenceException.TargetSite;
      }
   }

   /// <summary>
   /// Null until the platform exception has been thrown, as with any .NET exception.
   /// </summary>
   [System.Runtime.InteropServices.DispId(8)]
   public string StackTrace {
      get {
         return _XmlSchemaInferenceException.StackTrace;
      }
   }

   /// <summary>
   /// HelpLink and Source are the only writable properties, and they write straight into the
   /// platform exception.
   /// </summary>
   [System.Runtime.InteropServices.DispId(9)]
   public string HelpLink {
      get {
         return _XmlSchemaInferenceException.HelpLink;
      }
      set {
         _XmlSchemaInferenceException.HelpLink = value;
      }
   }

   [System.Runtime.InteropServices.DispId(10)]
   public string Source {
      get {
         return _XmlSchemaInferenceException.Source;
      }
      set {
         _XmlSchemaInferenceException.Source = value;
      }
   }

   [System.Runtime.InteropServices.DispId(11)]
   public int HResult {
      get {
         return _XmlSchemaInferenceException.HResult;
      }
   }

   /// <summary>
   /// Casts both arguments to their System.Runtime.Serialization types and forwards, so the
   /// serialized data is the platform exception's own.
   /// </summary>
   [System.Runtime.InteropServices.DispId(12)]
   public void GetObjectData(SerializationInfo info, 
         StreamingContext context) {
      _XmlSchemaInferenceException.GetObjectData(
         (System.Runtime.Serialization.SerializationInfo)info,
         (System.Runtime.Serialization.StreamingContext)context);
   }

   /// <summary>
   /// Walks the platform chain of inner exceptions and returns the innermost one, converted to the
   /// Exception type used here.
   /// </summary>
   [System.Runtime.InteropServices.DispId(13)]
   public Exception GetBaseException() {
      return (Exception)_XmlSchemaInferenceException.GetBaseException();
   }

   [System.Runtime.InteropServices.DispId(14)]
   public override System.String ToString() {
      return (System.String)_XmlSchemaInferenceException.ToString();
   }

   /// <summary>
   /// Equals and GetHashCode both defer to the inner exception, so they agree.
   /// </summary>
   [System.Runtime.InteropServices.DispId(15)]
   public override System.Boolean Equals(System.Object obj) {
      return (System.Boolean)_XmlSchemaInferenceException.Equals(
      ClrUtils.UnwrapObject(obj));
   }

   [System.Runtime.InteropServices.DispId(16)]
   public System.Boolean Equals(ClrObject obj) {
      return (System.Boolean)_XmlSchemaInferenceException.Equals(
      ClrUtils.UnwrapObject(obj));
   }

   [System.Runtime.InteropServices.DispId(17)]
   public override System.Int32 GetHashCode() {
      return (System.Int32)_XmlSchemaInferenceException.GetHashCode();
   }

   /// <summary>
   /// The As methods hand the same inner exception to ClrUtils.Wrap to present it as a base-type or
   /// interface wrapper.
   /// </summary>
   [System.Runtime.InteropServices.DispId(18)]
   public XmlSchemaException AsXmlSchemaException() {
      return ClrUtils.Wrap<XmlSchemaException>(_XmlSchemaInferenceException);
   }

   [System.Runtime.InteropServices.DispId(19)]
   public ISerializable AsISerializable() {
      return ClrUtils.Wrap<ISerializable>(_XmlSchemaInferenceException);
   }

   [System.Runtime.InteropServices.DispId(20)]
   public _Exception AsIException() {
      return ClrUtils.Wrap<_Exception>(_XmlSchemaInferenceException);
   }

   /// <summary>
   /// Reports the platform exception's type, while GetWrappedType returns this wrapper class.
   /// </summary>
   [System.Runtime.InteropServices.DispId(21)]
   public Type GetType() {
      return (Type)_XmlSchemaInferenceException.GetType();
   }

   [System.Runtime.InteropServices.DispId(22)]
   public Type GetWrappedType() {
      return (Type)base.GetType();
   }

   /// <summary>
   /// Returns the platform exception itself, which, unlike this wrapper, can be thrown.
   /// </summary>
   [System.Runtime.InteropServices.DispId(23)]
   public object Unwrap() {
      return _XmlSchemaInferenceException;
   }

   [System.Runtime.InteropServices.DispId(24)]
   public IntPtr AsPointer() {
      return ClrUtils.AsPointer(_XmlSchemaInferenceException);
   }

   [System.Runtime.InteropServices.DispId(25)]
   public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(_XmlSchemaInferenceException);
   }
}
}
