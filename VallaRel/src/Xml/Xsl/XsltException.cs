/*
 * Wraps a System.Xml.Xsl.XsltException and forwards each property and method to that one runtime
 * object. Implicit operators move it between the wrapper, the runtime type and ClrObject, turning
 * null into null. Constructors either create the runtime exception from message arguments or take
 * one from a SystemException wrapper. XsltCompileException's AsXsltException leads here, and
 * AsSystemException leads one level further up the same hierarchy.
 */
using VallaRel.Common;
using VallaRel.Xml;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.InteropServices;
using VallaRel.Xml.XPath;
using VallaRel.Diagnostics;
using VallaRel.Security.Permissions;
using VallaRel.Security.Policy;
using VallaRel.Security.Principal;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VallaRel.Xml.Xsl
{
    public class XsltException : IClrObject
    {
        /// <summary>
        /// Set only in the constructor. All members read or write this single shared exception.
        /// </summary>
        private System.Xml.Xsl.XsltException _XsltException;

        public XsltException(System.Xml.Xsl.XsltException xsltException)
        {
            _XsltException = xsltException;
        }

        /// <summary>
        /// The parameterless and message constructors create a fresh runtime exception and delegate
        /// to the wrapping constructor.
        /// </summary>
        public XsltException() : this(new System.Xml.Xsl.XsltException())
        {
        }

        public XsltException(string message) : this(
            new System.Xml.Xsl.XsltException(message)
            )
        {
        }

        /// <summary>
        /// innerException is kept by the runtime exception and surfaces again through
        /// InnerException below.
        /// </summary>
        public XsltException(string message, Exception innerException) : this(
            new System.Xml.Xsl.XsltException(message, innerException
            )
        )
        {
        }

        /// <summary>
        /// Requests the SystemException wrapper's runtime object as an XsltException. The explicit
        /// cast requires it to be one.
        /// </summary>
        public XsltException(SystemException systemexception) : this((System.Xml.Xsl.XsltException)systemexception.UnWrap<System.Xml.Xsl.XsltException>()
        )
        {
        }

        public static implicit operator XsltException(System.Xml.Xsl.XsltException xsltException)
        {
            return xsltException == null ? null : new XsltException(xsltException);
        }

        public static implicit operator System.Xml.Xsl.XsltException(XsltException xsltException)
        {
            // Gives the raw runtime exception, which is what a throw statement or a catch filter
            // needs.
            return xsltException == null ? null : xsltException._XsltException;
        }

        public static implicit operator XsltException(ClrObject rObject)
        {
            // The reference cast throws InvalidCastException for an unwrapped object of another
            // type, and lets null through.
            return rObject == null ? null : new XsltException((System.Xml.Xsl.XsltException)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(XsltException xsltException)
        {
            return xsltException == null ? null : ClrUtils.AsClrObject(xsltException._XsltException);
        }

        [DispId(0)]
        public string SourceUri
        {
            get
            {
                // The position properties report where in the stylesheet the error arose, straight
                // from the runtime exception.
                return _XsltException.SourceUri;
            }
        }

        [DispId(1)]
        public int LineNumber
        {
            get
            {
                return _XsltException.LineNumber;
            }
        }

        [DispId(2)]
        public int LinePosition
        {
            get
            {
                return _XsltException.LinePosition;
            }
        }

        [DispId(3)]
        public string Message
        {
            get
            {
                return _XsltException.Message;
            }
        }

        [DispId(4)]
        public IDictionary Data
        {
            get
            {
                // The runtime Data dictionary is handed back through Wrap rather than directly.
                return _XsltException.Data.Wrap<IDictionary>();
            }
        }

        [DispId(5)]
        public Exception InnerException
        {
            get
            {
                // Not wrapped, so the caller receives the inner runtime exception with its real
                // type.
                return _XsltException.InnerException;
            }
        }

        [DispId(6)]
        public MethodBase TargetSite
        {
            get
            {
                return _XsltException.TargetSite;
            }
        }

        [DispId(7)]
        public string StackTrace
        {
            get
            {
                return _XsltException.StackTrace;
            }
        }

        [DispId(8)]
        public string HelpLink
        {
            get
            {
                return _XsltException.HelpLink;
            }
            // Writes reach the runtime exception itself, not wrapper state.
            set
            {
                _XsltException.HelpLink = value;
            }
        }

        [DispId(9)]
        public string Source
        {
            get
            {
                return _XsltException.Source;
            }
            set
            {
                _XsltException.Source = value;
            }
        }

        [DispId(10)]
        public int HResult
        {
            get
            {
                return _XsltException.HResult;
            }
        }

        [DispId(11)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Serializes the runtime exception, not this wrapper.
            _XsltException.GetObjectData(info, context);
        }

        [DispId(12)]
        public Exception GetBaseException()
        {
            // Walks InnerException links down to the innermost exception.
            return _XsltException.GetBaseException();
        }

        [DispId(13)]
        public override string ToString()
        {
            return _XsltException.ToString();
        }

        [DispId(14)]
        public override bool Equals(object obj)
        {
            // obj is unwrapped first, so a wrapper equals the runtime exception it holds.
            return _XsltException.Equals(obj.UnwrapObject());
        }

        [DispId(15)]
        public bool Equals(ClrObject obj)
        {
            return _XsltException.Equals(obj.UnwrapObject());
        }

        [DispId(16)]
        public override int GetHashCode()
        {
            return _XsltException.GetHashCode();
        }

        [DispId(17)]
        public SystemException AsSystemException()
        {
            // Wraps the same runtime exception under its base class. It is the reverse of the
            // SystemException constructor above.
            return _XsltException.Wrap<SystemException>();
        }

        [DispId(18)]
        public ISerializable AsISerializable()
        {
            return _XsltException.Wrap<ISerializable>();
        }

        [DispId(19)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return _XsltException.Wrap<VallaRel.Runtime.InteropServices._Exception>();
        }

        [DispId(20)]
        public new Type GetType()
        {
            // Hides object.GetType and returns the runtime exception's type, which can be a
            // subclass such as XsltCompileException.
            return _XsltException.GetType();
        }

        [DispId(21)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(22)]
        public object Unwrap()
        {
            // Returns the shared runtime object itself, not a copy.
            return _XsltException;
        }

        [DispId(23)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XsltException);
        }

        [DispId(24)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XsltException);
        }
    }
}
