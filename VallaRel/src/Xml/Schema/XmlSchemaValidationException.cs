/*
 * Wraps one System.Xml.Schema.XmlSchemaValidationException for a host reaching it through COM
 * dispatch IDs. It exposes the error's location, message and source object along with the
 * inherited exception data. Apart from HelpLink and Source, every exposed property is read-only
 * and reads straight from the wrapped exception. Each constructor builds a new System exception
 * and passes it to the wrapping constructor. The implicit operators convert among wrapper, raw
 * exception and ClrObject, keeping null as null. The As methods return other wrapper views of the
 * same inner exception.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Xml.Schema
{
    public class XmlSchemaValidationException : IClrObject
    {
        /// <summary>
        /// The wrapped exception that every member reads. Setting HelpLink or Source changes it for
        /// every holder of the same instance.
        /// </summary>
        private System.Xml.Schema.XmlSchemaValidationException _XmlSchemaValidationException;

        public XmlSchemaValidationException(System.Xml.Schema.XmlSchemaValidationException xmlSchemaValidationException)
        {
            _XmlSchemaValidationException = xmlSchemaValidationException;
        }

        /// <summary>
        /// Builds a new System exception with no message or inner exception and wraps it.
        /// </summary>
        public XmlSchemaValidationException() : this(new System.Xml.Schema.XmlSchemaValidationException()) { }
        public XmlSchemaValidationException(string message) : this(new System.Xml.Schema.XmlSchemaValidationException(message)) { }
        public XmlSchemaValidationException(string message, Exception innerException) : this(new System.Xml.Schema.XmlSchemaValidationException(message, (System.Exception)innerException)) { }
        /// <summary>
        /// Each argument goes to the matching System constructor, with the host inner exception
        /// cast to System.Exception. lineNumber and linePosition become the values that LineNumber
        /// and LinePosition later return.
        /// </summary>
        public XmlSchemaValidationException(string message, Exception innerException, int lineNumber, int linePosition) : this(new System.Xml.Schema.XmlSchemaValidationException(message, (System.Exception)innerException, lineNumber, linePosition)) { }
        /// <summary>
        /// Unwraps the base XmlSchemaException wrapper and expects a validation exception
        /// underneath. This reverses AsXmlSchemaException.
        /// </summary>
        public XmlSchemaValidationException(VallaRel.Xml.Schema.XmlSchemaException xmlschemaexception) : this(VallaRel.Common.ClrUtils.UnWrap<System.Xml.Schema.XmlSchemaValidationException>(xmlschemaexception)) { }
        
        /// <summary>
        /// The raw object the inner exception reports as the source of the error, returned
        /// unconverted.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public object SourceObject { get { return _XmlSchemaValidationException.SourceObject; } }
        
        /// <summary>
        /// Holds the same value as SourceObject, passed through ClrUtils.AsClrObject for hosts that
        /// need a ClrObject. The trailing underscore keeps the two names apart, since they differ
        /// only in result type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public ClrObject SourceObject_ { get { return VallaRel.Common.ClrUtils.AsClrObject(_XmlSchemaValidationException.SourceObject); } }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public string SourceUri { get { return _XmlSchemaValidationException.SourceUri; } }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public int LineNumber { get { return _XmlSchemaValidationException.LineNumber; } }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public int LinePosition { get { return _XmlSchemaValidationException.LinePosition; } }
        
        /// <summary>
        /// The schema object tied to the error, cast to the host XmlSchemaObject wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public VallaRel.Xml.Schema.XmlSchemaObject SourceSchemaObject { get { return (VallaRel.Xml.Schema.XmlSchemaObject)_XmlSchemaValidationException.SourceSchemaObject; } }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public string Message { get { return _XmlSchemaValidationException.Message; } }
        
        /// <summary>
        /// The inner exception's Data dictionary, handed out through ClrUtils.Wrap as the host
        /// IDictionary type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public VallaRel.Collections.IDictionary Data { get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_XmlSchemaValidationException.Data); } }
        
        /// <summary>
        /// Cast to the host Exception type so that a chained cause also reaches the host in wrapped
        /// form.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public Exception InnerException { get { return (Exception)_XmlSchemaValidationException.InnerException; } }
        
        /// <summary>
        /// The method the inner exception reports as its throw site, cast to the host MethodBase
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public VallaRel.Reflection.MethodBase TargetSite { get { return (VallaRel.Reflection.MethodBase)_XmlSchemaValidationException.TargetSite; } }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public string StackTrace { get { return _XmlSchemaValidationException.StackTrace; } }
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public string HelpLink { get { return _XmlSchemaValidationException.HelpLink; } set { _XmlSchemaValidationException.HelpLink = value; } }
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public string Source { get { return _XmlSchemaValidationException.Source; } set { _XmlSchemaValidationException.Source = value; } }
        
        /// <summary>
        /// HResult can only be read through the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public int HResult { get { return _XmlSchemaValidationException.HResult; } }

        #region Class methods

        /// <summary>
        /// Converts info and context to their System types and lets the wrapped exception write its
        /// serialization data into info.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            _XmlSchemaValidationException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        /// <summary>
        /// Asks the wrapped exception for the innermost exception of its chain and casts that
        /// result to the host Exception type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public Exception GetBaseException()
        {
            return (Exception)_XmlSchemaValidationException.GetBaseException();
        }

        /// <summary>
        /// Forwards to the wrapped exception, so the text is the System exception's own description
        /// of itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public override string ToString()
        {
            return _XmlSchemaValidationException.ToString();
        }

        /// <summary>
        /// The argument is unwrapped first, so the comparison is made against the object under it,
        /// using the inner exception's Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public override bool Equals(object obj)
        {
            return _XmlSchemaValidationException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(18)]
        public bool Equals(ClrObject obj)
        {
            return _XmlSchemaValidationException.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Taken from the inner exception so that hashing matches what the Equals overloads
        /// compare.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public override int GetHashCode()
        {
            return _XmlSchemaValidationException.GetHashCode();
        }

        /// <summary>
        /// Each As method wraps the same inner exception through ClrUtils.Wrap under a base-type or
        /// interface view. No new exception is created.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.Xml.Schema.XmlSchemaException AsXmlSchemaException()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Xml.Schema.XmlSchemaException>(_XmlSchemaValidationException);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_XmlSchemaValidationException);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_XmlSchemaValidationException);
        }

        /// <summary>
        /// Hides Object.GetType with new and reports the inner exception's type. A caller holding
        /// the wrapper as object still gets the wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public new Type GetType()
        {
            return (Type)_XmlSchemaValidationException.GetType();
        }

        /// <summary>
        /// The wrapper's own runtime type, taken through base.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the inner System exception itself, the form needed by code that expects a real
        /// System exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public object Unwrap()
        {
            return _XmlSchemaValidationException;
        }

        /// <summary>
        /// Produces the pointer form of the inner exception, not of the wrapper, through
        /// ClrUtils.AsPointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_XmlSchemaValidationException);
        }

        [System.Runtime.InteropServices.DispId(27)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_XmlSchemaValidationException);
        }

        #endregion

        #region Properties

        #endregion

        #region Conversion methods

        /// <summary>
        /// A non-null raw exception gets a new wrapper on every conversion. Null yields null
        /// instead of a wrapper around null.
        /// </summary>
        public static implicit operator XmlSchemaValidationException(System.Xml.Schema.XmlSchemaValidationException xmlSchemaValidationException)
        {
            if (xmlSchemaValidationException != null)
                return new XmlSchemaValidationException(xmlSchemaValidationException);
            return null;
        }

        public static implicit operator System.Xml.Schema.XmlSchemaValidationException(XmlSchemaValidationException xmlSchemaValidationException)
        {
            if (xmlSchemaValidationException != null)
                return xmlSchemaValidationException._XmlSchemaValidationException;
            return null;
        }

        /// <summary>
        /// The unwrapped object is cast to the System exception type, so a ClrObject holding
        /// something else makes the cast fail.
        /// </summary>
        public static implicit operator XmlSchemaValidationException(ClrObject rObject)
        {
            if (rObject != null)
                return new XmlSchemaValidationException((System.Xml.Schema.XmlSchemaValidationException)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Null stays null; otherwise the ClrObject is built from the inner exception rather than
        /// from this wrapper.
        /// </summary>
        public static implicit operator ClrObject(XmlSchemaValidationException xmlSchemaValidationException)
        {
            if (xmlSchemaValidationException != null)
                return ClrUtils.AsClrObject(xmlSchemaValidationException._XmlSchemaValidationException);
            return null;
        }

        #endregion
    }
}
