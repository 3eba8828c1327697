/*
 * Wraps a System.Xml.XPath.XPathException behind IClrObject with DispId-numbered members from 0 to
 * 21. Members forward to the framework exception held in _XPathException. Exception-typed results
 * and arguments are cast between the framework and wrapper types, and the implicit operators
 * convert to and from the framework type and ClrObject, each mapping null to null. The class
 * derives only from object, so a wrapper cannot itself be thrown or caught. To raise the error,
 * the framework instance must be taken out with Unwrap or the implicit conversion.
 */
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ClrObject = VallaRel.ClrObject;

namespace VallaRel.Xml.XPath
{
    public class XPathException : IClrObject
    {
        /// <summary>
        /// This is the single framework exception that every member reads. A wrapper built around
        /// null fails on first use.
        /// </summary>
        System.Xml.XPath.XPathException _XPathException;

        public XPathException(System.Xml.XPath.XPathException xPathException)
        {
            _XPathException = xPathException;
        }

        public XPathException()
        {
            _XPathException = new System.Xml.XPath.XPathException();
        }
        public XPathException(string message)
        {
            _XPathException = new System.Xml.XPath.XPathException(message);
        }

        /// <summary>
        /// The wrapper Exception argument is cast to System.Exception so that the framework
        /// constructor receives a real exception as the inner exception.
        /// </summary>
        public XPathException(string message, Exception innerException)
        {
            _XPathException = new System.Xml.XPath.XPathException(
            message, (System.Exception)innerException);
        }
        /// <summary>
        /// Rebuilds the specific wrapper from a SystemException view, such as the one
        /// AsSystemException returns, by unwrapping it to the framework XPathException.
        /// </summary>
        public XPathException(SystemException systemexception) : this(ClrUtils.UnWrap<System.Xml.XPath.XPathException>(systemexception))
        {
        }
        
        public static implicit operator XPathException(System.Xml.XPath.XPathException xPathException)
        {
            if (xPathException != null)
            {
                return new XPathException(xPathException);
            }
            return null;
        }
        
        public static implicit operator System.Xml.XPath.XPathException(XPathException xPathException)
        {
            if (xPathException != null)
            {
                return xPathException._XPathException;
            }
            return null;
        }
        
        public static implicit operator XPathException(ClrObject rObject)
        {
            if (rObject != null)
            {
                // An explicit cast is used here, so a ClrObject holding a non-null object of any
                // other type throws InvalidCastException.
                return new XPathException((System.Xml.XPath.XPathException)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(XPathException xPathException)
        {
            if (xPathException != null)
            {
                return ClrUtils.AsClrObject(xPathException._XPathException);
            }
            return null;
        }

        [DispId(0)]
        public string Message
        {
            get { return _XPathException.Message; }
        }

        [DispId(1)]
        public VallaRel.Collections.IDictionary Data
        {
            // The framework Data dictionary is wrapped rather than copied through ClrUtils.Wrap,
            // and entries are read and written through that wrapper.
            get { return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_XPathException.Data); }
        }

        [DispId(2)]
        public Exception InnerException
        {
            // The inner exception is converted to the Exception wrapper type on each read.
            get { return (Exception)_XPathException.InnerException; }
        }

        [DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            get { return (VallaRel.Reflection.MethodBase)_XPathException.TargetSite; }
        }

        [DispId(4)]
        public string StackTrace
        {
            get { return _XPathException.StackTrace; }
        }

        [DispId(5)]
        public string HelpLink
        {
            get { return _XPathException.HelpLink; }
            set { _XPathException.HelpLink = value; }
        }

        [DispId(6)]
        public string Source
        {
            get { return _XPathException.Source; }
            set { _XPathException.Source = value; }
        }

        [DispId(7)]
        public int HResult
        {
            // Exposed as read-only even though the message, link and source can be reached here.
            get { return _XPathException.HResult; }
        }

        [DispId(8)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // Both serialization arguments are cast back to their framework types before the
            // framework exception writes its state into info.
            _XPathException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        [DispId(9)]
        public Exception GetBaseException()
        {
            // Walks the framework inner-exception chain to its innermost exception, then converts
            // that exception to the Exception wrapper type.
            return (Exception)_XPathException.GetBaseException();
        }

        [DispId(10)]
        public override String ToString()
        {
            return _XPathException.ToString();
        }

        [DispId(11)]
        public override Boolean Equals(Object obj)
        {
            // Equality is decided by the framework exception after the argument is unwrapped. A
            // wrapper compared with its own framework instance therefore compares that instance
            // with itself.
            return _XPathException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public Boolean Equals(VallaRel.ClrObject obj)
        {
            return _XPathException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            // Kept in step with Equals by hashing the same wrapped object.
            return _XPathException.GetHashCode();
        }

        [DispId(14)]
        public SystemException AsSystemException()
        {
            // The three As methods return differently typed views over the same framework instance
            // through ClrUtils.Wrap.
            return ClrUtils.Wrap<SystemException>(_XPathException);
        }

        [DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_XPathException);
        }


        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_XPathException);
        }

        /// <summary>
        /// Hides object.GetType and reports the wrapped framework exception's type.
        /// </summary>
        [DispId(17)]
        public new Type GetType()
        {
            return (Type)_XPathException.GetType();
        }

        /// <summary>
        /// Reports the wrapper class's own runtime type, the reverse of GetType above.
        /// </summary>
        [DispId(18)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            return _XPathException;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XPathException);
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XPathException);
        }
    }
}
