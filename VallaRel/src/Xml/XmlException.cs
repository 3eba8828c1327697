/*
 * Wraps a System.Xml.XmlException so COM clients can create and read XML parse errors through
 * fixed dispatch IDs. A constructor either adopts an existing exception or builds a new System.Xml
 * one from a message, an inner exception and a position. The members then forward to that single
 * instance. Implicit conversions to and from the raw exception and ClrObject map null to null, and
 * the conversion to System.Xml.XmlException hands back the held instance.
 */
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using VallaRel.Reflection;
using System;

namespace VallaRel.Xml
{
    public class XmlException : IClrObject
    {
        /// <summary>
        /// Assigned once by whichever constructor runs and never replaced.
        /// </summary>
        private System.Xml.XmlException _XmlException;
        public XmlException(System.Xml.XmlException xmlException)
        {
            _XmlException = xmlException;
        }
        public XmlException()
        {
            _XmlException = new System.Xml.XmlException();
        }
        public XmlException(string message)
        {
            _XmlException = new System.Xml.XmlException(message);
        }
        public XmlException(string message, Exception innerException)
        {
            _XmlException = new System.Xml.XmlException(message, innerException);
        }
        public XmlException(string message, Exception innerException, int lineNumber, int linePosition)
        {
            // System.Xml appends the position to Message when lineNumber is not zero; new
            // XmlException("Bad tag", null, 3, 7) gives LineNumber 3, LinePosition 7 and a Message
            // that ends with that line and position.
            _XmlException = new System.Xml.XmlException(message, innerException, lineNumber, linePosition);
        }
        /// <summary>
        /// Obtains the System.Xml exception through UnWrap&lt;System.Xml.XmlException&gt;() on the
        /// library's SystemException, then chains to the adopting constructor.
        /// </summary>
        public XmlException(SystemException systemexception) : this(systemexception.UnWrap<System.Xml.XmlException>()) { }
        /// <summary>
        /// Builds a new wrapper on every conversion, so identity comparison of wrappers can differ
        /// for one exception; Equals forwards to the exception instead.
        /// </summary>
        public static implicit operator XmlException(System.Xml.XmlException xmlException)
        {
            if (xmlException != null)
            {
                return new XmlException(xmlException);
            }
            return null;
        }
        public static implicit operator System.Xml.XmlException(XmlException xmlException)
        {
            if (xmlException != null)
            {
                return xmlException._XmlException;
            }
            return null;
        }
        public static implicit operator XmlException(ClrObject rObject)
        {
            if (rObject != null)
            {
                // Throws InvalidCastException when the unwrapped object is non-null but not a
                // System.Xml.XmlException.
                return new XmlException((System.Xml.XmlException)rObject.UnwrapObject());
            }
            return null;
        }
        public static implicit operator ClrObject(XmlException xmlException)
        {
            if (xmlException != null)
            {
                return xmlException._XmlException.AsClrObject();
            }
            return null;
        }
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public int LineNumber
        {
            // Zero when no line information was given, which is the case for the constructors that
            // take no position.
            get { return _XmlException.LineNumber; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public int LinePosition
        {
            get { return _XmlException.LinePosition; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public string SourceUri
        {
            // None of this class's constructors supply a URI, so it is null for exceptions built
            // here.
            get { return _XmlException.SourceUri; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public string Message
        {
            get { return _XmlException.Message; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public IDictionary Data
        {
            get { return _XmlException.Data.Wrap<IDictionary>(); }
        }
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public Exception InnerException
        {
            get { return (Exception)_XmlException.InnerException; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public MethodBase TargetSite
        {
            // Null until the wrapped exception has actually been thrown and caught.
            get { return (MethodBase)_XmlException.TargetSite; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public string StackTrace
        {
            // Likewise null for an exception that has never been thrown.
            get { return _XmlException.StackTrace; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public string HelpLink
        {
            get { return _XmlException.HelpLink; }
            set { _XmlException.HelpLink = value; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public string Source
        {
            get { return _XmlException.Source; }
            set { _XmlException.Source = value; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public int HResult
        {
            get { return _XmlException.HResult; }
        }
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Writes the exception's fields, including its line and position, into info for
            // serialization.
            _XmlException.GetObjectData(info, context);
        }
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public Exception GetBaseException()
        {
            // Follows InnerException to the end of the chain; for A wrapping B wrapping C it
            // returns C, and with no inner exception it returns this exception.
            return (Exception)_XmlException.GetBaseException();
        }
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public override string ToString()
        {
            return _XmlException.ToString();
        }
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public override bool Equals(object obj)
        {
            // Exceptions do not override Equals, so this is true only when the argument unwraps to
            // the same exception instance.
            return _XmlException.Equals(obj.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public bool Equals(ClrObject obj)
        {
            return _XmlException.Equals(obj.UnwrapObject());
        }
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public override int GetHashCode()
        {
            return _XmlException.GetHashCode();
        }
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public SystemException AsSystemException()
        {
            // Returns the same exception under another wrapper type, not a copy.
            return _XmlException.Wrap<SystemException>();
        }
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public ISerializable AsISerializable()
        {
            return _XmlException.Wrap<ISerializable>();
        }
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public _Exception AsIException()
        {
            return _XmlException.Wrap<_Exception>();
        }
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the wrapped System.Xml type; a call made through an
            // object reference still gets this wrapper's type.
            return _XmlException.GetType();
        }
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public Type GetWrappedType()
        {
            // Returns this wrapper class's own runtime type, the counterpart of GetType above.
            return base.GetType();
        }
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public object Unwrap()
        {
            return _XmlException;
        }
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public IntPtr AsPointer()
        {
            return _XmlException.AsPointer();
        }
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public ClrObject AsClrObject()
        {
            return _XmlException.AsClrObject();
        }
    }
}
