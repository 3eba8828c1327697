/*
 * Wraps a System.Xml.Xsl.XsltCompileException so late-bound callers can build one, read its source
 * position and standard exception details, and convert it to and from the runtime exception,
 * ClrObject, or wrappers of its base types. Every constructor either creates or receives the
 * runtime exception and stores it through the single-argument constructor. Every member then reads
 * or writes that one object. The wrapper implements IClrObject but does not derive from Exception,
 * so throwing requires the runtime exception obtained through the conversion operator.
 */
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.InteropServices;
using System.Xml;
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
    public class XsltCompileException : IClrObject 
    {
        /// <summary>
        /// Assigned only by the constructor below and never replaced. Every member dereferences it
        /// directly.
        /// </summary>
        private System.Xml.Xsl.XsltCompileException _XsltCompileException;

        public XsltCompileException(System.Xml.Xsl.XsltCompileException xsltCompileException)
        {
            _XsltCompileException = xsltCompileException;
        }

        /// <summary>
        /// Each convenience constructor builds the runtime exception from the same arguments and
        /// passes it to the wrapping constructor.
        /// </summary>
        public XsltCompileException() : this(new System.Xml.Xsl.XsltCompileException())
        {
        }

        public XsltCompileException(string message) : this(
            new System.Xml.Xsl.XsltCompileException(message)
            )
        {
        }

        /// <summary>
        /// innerException becomes the runtime exception's InnerException, which the property below
        /// returns unwrapped.
        /// </summary>
        public XsltCompileException(string message, Exception innerException) : this(
            new System.Xml.Xsl.XsltCompileException(message, innerException
            )
        )
        {
        }

        /// <summary>
        /// inner becomes InnerException. sourceUri, lineNumber and linePosition are what SourceUri,
        /// LineNumber and LinePosition later report.
        /// </summary>
        public XsltCompileException(Exception inner, string sourceUri, int lineNumber, int linePosition) : this(
            new System.Xml.Xsl.XsltCompileException(inner, sourceUri, lineNumber, linePosition
            )
        )
        {
        }

        /// <summary>
        /// Requests the XsltException wrapper's runtime object as a compile exception. The cast
        /// then requires that object to be one.
        /// </summary>
        public XsltCompileException(XsltException xsltexception) : this((System.Xml.Xsl.XsltCompileException)xsltexception.UnWrap<System.Xml.Xsl.XsltCompileException>()
        )
        {
        }

        public static implicit operator XsltCompileException(System.Xml.Xsl.XsltCompileException xsltCompileException)
        {
            // Null maps to null in both directions, so an absent exception survives a round trip
            // of conversions.
            return xsltCompileException == null ? null : new XsltCompileException(xsltCompileException);
        }

        public static implicit operator System.Xml.Xsl.XsltCompileException(XsltCompileException xsltCompileException)
        {
            return xsltCompileException == null ? null : xsltCompileException._XsltCompileException;
        }

        public static implicit operator XsltCompileException(ClrObject rObject)
        {
            // The reference cast throws InvalidCastException if the unwrapped object is some other
            // type, and lets null through.
            return rObject == null ? null : new XsltCompileException((System.Xml.Xsl.XsltCompileException)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(XsltCompileException xsltCompileException)
        {
            return xsltCompileException == null ? null : ClrUtils.AsClrObject(xsltCompileException._XsltCompileException);
        }

        /// <summary>
        /// Together with LineNumber and LinePosition, this locates the stylesheet text that failed.
        /// The values come straight from the runtime exception with no adjustment.
        /// </summary>
        [DispId(0)]
        public string SourceUri
        {
            get
            {
                return _XsltCompileException.SourceUri;
            }
        }

        [DispId(1)]
        public int LineNumber
        {
            get
            {
                return _XsltCompileException.LineNumber;
            }
        }

        [DispId(2)]
        public int LinePosition
        {
            get
            {
                return _XsltCompileException.LinePosition;
            }
        }

        [DispId(3)]
        public string Message
        {
            get
            {
                return _XsltCompileException.Message;
            }
        }

        [DispId(4)]
        public IDictionary Data
        {
            get
            {
                // Returned through Wrap rather than as the raw runtime dictionary.
                return _XsltCompileException.Data.Wrap<IDictionary>();
            }
        }

        [DispId(5)]
        public Exception InnerException
        {
            get
            {
                // Returned as the runtime Exception without wrapping, so callers see the inner
                // error's actual type.
                return _XsltCompileException.InnerException;
            }
        }

        [DispId(6)]
        public MethodBase TargetSite
        {
            get
            {
                return _XsltCompileException.TargetSite;
            }
        }

        [DispId(7)]
        public string StackTrace
        {
            get
            {
                return _XsltCompileException.StackTrace;
            }
        }

        [DispId(8)]
        public string HelpLink
        {
            get
            {
                return _XsltCompileException.HelpLink;
            }
            // Writes through to the runtime exception, so anyone holding the unwrapped exception
            // sees the new value.
            set
            {
                _XsltCompileException.HelpLink = value;
            }
        }

        [DispId(9)]
        public string Source
        {
            get
            {
                return _XsltCompileException.Source;
            }
            set
            {
                _XsltCompileException.Source = value;
            }
        }

        [DispId(10)]
        public int HResult
        {
            get
            {
                return _XsltCompileException.HResult;
            }
        }

        [DispId(11)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Fills info from the runtime exception, so the serialized data describes it rather
            // than this wrapper.
            _XsltCompileException.GetObjectData(info, context);
        }

        [DispId(12)]
        public Exception GetBaseException()
        {
            // Follows InnerException links down to the innermost exception.
            return _XsltCompileException.GetBaseException();
        }

        [DispId(13)]
        public override string ToString()
        {
            return _XsltCompileException.ToString();
        }

        [DispId(14)]
        public override bool Equals(object obj)
        {
            // Unwrapping obj lets a wrapper equal the runtime exception it holds.
            return _XsltCompileException.Equals(obj.UnwrapObject());
        }

        [DispId(15)]
        public bool Equals(ClrObject obj)
        {
            return _XsltCompileException.Equals(obj.UnwrapObject());
        }

        [DispId(16)]
        public override int GetHashCode()
        {
            return _XsltCompileException.GetHashCode();
        }

        [DispId(17)]
        public XsltException AsXsltException()
        {
            // The As methods present the same runtime exception as a wrapper of its base class or
            // of an interface. XsltException is its direct base in the runtime library.
            return _XsltCompileException.Wrap<XsltException>();
        }

        [DispId(18)]
        public ISerializable AsISerializable()
        {
            return _XsltCompileException.Wrap<ISerializable>();
        }

        [DispId(19)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return _XsltCompileException.Wrap<VallaRel.Runtime.InteropServices._Exception>();
        }

        [DispId(20)]
        public new Type GetType()
        {
            // Hides object.GetType and returns the runtime exception's type, while GetWrappedType
            // reports this wrapper class.
            return _XsltCompileException.GetType();
        }

        [DispId(21)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(22)]
        public object Unwrap()
        {
            // Returns the runtime exception itself, a reference type, so later HelpLink or Source
            // changes made here show up on it.
            return _XsltCompileException;
        }

        [DispId(23)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XsltCompileException);
        }

        [DispId(24)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XsltCompileException);
        }
    }
}
