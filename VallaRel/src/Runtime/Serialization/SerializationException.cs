/*
 * Wraps a framework serialization exception in a class that exposes its members under numbered
 * dispatch identifiers and converts to and from the framework type and ClrObject. Each wrapper
 * holds one framework exception in a private field, which a constructor sets. Every property and
 * method forwards to that instance, and values such as the Data dictionary and the As* views are
 * re-wrapped on the way out. The implicit operators let callers pass either form where the other
 * is expected, with null mapping to null in each direction.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Collections;
using System.Collections.Generic;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Diagnostics.Eventing;
using System.Diagnostics.Eventing.Reader;
using System.Diagnostics.PerformanceData;
using System.Drawing.Design;
using System.IO.Compression;
using System.IO.Log;
using System.IO.MemoryMappedFiles;
using System.IO.Packaging;
using System.IO.Pipes;
using System.IO.Ports;
using System.IO.IsolatedStorage;
using System.Media;
using System.Messaging;
using System.Numerics;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.Runtime.Serialization;
using System.Runtime.Versioning;
using System.Security;
using System.ServiceProcess;
using System.Speech.Recognition;
using System.Speech.Synthesis;
using System.Transactions;
using System.Windows.Forms;
using System.Web.Security;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Configuration;
using VallaRel.Data;
using VallaRel.Data.Linq;
using VallaRel.Data.Sql;
using VallaRel.Diagnostics;
using VallaRel.Diagnostics.Eventing;
using VallaRel.Diagnostics.Eventing.Reader;
using VallaRel.Diagnostics.PerformanceData;
using VallaRel.Drawing;
using VallaRel.Drawing.Design;
using VallaRel.Globalization;
using VallaRel.IO;
using VallaRel.IO.Compression;
using VallaRel.IO.Log;
using VallaRel.IO.MemoryMappedFiles;
using VallaRel.IO.Pipes;
using VallaRel.IO.Ports;
using VallaRel.IO.IsolatedStorage;
using VallaRel.Media;
using VallaRel.Messaging;
using VallaRel.Net;
using VallaRel.Numerics;
using VallaRel.Reflection;
using VallaRel.Resources;
using VallaRel.Runtime;
using VallaRel.Runtime.CompilerServices;
using VallaRel.Runtime.Remoting;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.Versioning;
using VallaRel.Security;
using VallaRel.ServiceProcess;
using VallaRel.Speech.Recognition;
using VallaRel.Speech.Synthesis;
using VallaRel.Text;
using VallaRel.Text.RegularExpressions;
using VallaRel.Threading;
using VallaRel.Transactions;
using VallaRel.Web.Configuration;
using VallaRel.Web.Security;
using VallaRel.Windows.Forms;
using VallaRel.Xml;

namespace VallaRel.Runtime.Serialization
{
    /// <summary>
    /// Instances hold no state beyond the wrapped exception, so two wrappers over the same
    /// framework exception give the same results from every forwarding member.
    /// </summary>
    public class SerializationException : IClrObject
    {
        /// <summary>
        /// The framework exception every member forwards to; it is assigned only in the
        /// constructors and never replaced afterwards.
        /// </summary>
        private System.Runtime.Serialization.SerializationException _SerializationException;

        /// <summary>
        /// Stores the given exception as is, with no null check, so a wrapper built from null
        /// throws on first use of any member that reads the field.
        /// </summary>
        public SerializationException(System.Runtime.Serialization.SerializationException serializationException)
        {
            _SerializationException = serializationException;
        }

        /// <summary>
        /// This and the next two constructors create a fresh framework exception through the
        /// matching framework constructor, so Message and InnerException come from these arguments.
        /// </summary>
        public SerializationException()
        {
            _SerializationException = new System.Runtime.Serialization.SerializationException();
        }

        public SerializationException(string message)
        {
            _SerializationException = new System.Runtime.Serialization.SerializationException(message);
        }

        public SerializationException(string message, Exception innerException)
        {
            _SerializationException = new System.Runtime.Serialization.SerializationException(message, innerException);
        }

        /// <summary>
        /// Chains to the storing constructor with the framework exception obtained by UnWrap from
        /// the SystemException wrapper.
        /// </summary>
        public SerializationException(SystemException systemexception)
            : this(systemexception.UnWrap<System.Runtime.Serialization.SerializationException>())
        {
        }

        /// <summary>
        /// Builds a new wrapper on every conversion, so converting the same framework exception
        /// twice yields two distinct wrapper objects around one inner exception.
        /// </summary>
        public static implicit operator SerializationException(System.Runtime.Serialization.SerializationException serializationException)
        {
            if (serializationException != null)
            {
                return new SerializationException(serializationException);
            }
            return null;
        }

        public static implicit operator System.Runtime.Serialization.SerializationException(SerializationException serializationException)
        {
            if (serializationException != null)
            {
                // Hands back the stored instance itself, so a HelpLink or Source set through the
                // wrapper is visible on the result.
                return serializationException._SerializationException;
            }
            return null;
        }

        public static implicit operator SerializationException(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast to the framework type throws InvalidCastException when the object
                // inside rObject is some other type.
                return new SerializationException((System.Runtime.Serialization.SerializationException)rObject.UnwrapObject());
            }
            return null;
        }

        public static implicit operator ClrObject(SerializationException serializationException)
        {
            if (serializationException != null)
            {
                // The result is built from the framework exception, not from this wrapper.
                return serializationException._SerializationException.AsClrObject();
            }
            return null;
        }

        /// <summary>
        /// Dispatch identifiers run from 0 to 21 in member order, one per exposed member.
        /// </summary>
        [DispId(0)]
        public string Message
        {
            get
            {
                return _SerializationException.Message;
            }
        }

        [DispId(1)]
        public VallaRel.Collections.IDictionary Data
        {
            get
            {
                // Wraps the exception's Data dictionary on each read instead of caching a wrapper.
                return _SerializationException.Data.Wrap<VallaRel.Collections.IDictionary>();
            }
        }

        [DispId(2)]
        public Exception InnerException
        {
            get
            {
                return _SerializationException.InnerException;
            }
        }

        [DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            get
            {
                // The framework MethodBase is returned as the VallaRel MethodBase type, which
                // relies on a conversion between the two; TargetSite is null for an exception that
                // has not been thrown.
                return _SerializationException.TargetSite;
            }
        }

        [DispId(4)]
        public string StackTrace
        {
            get
            {
                // Null for an exception created here and not yet thrown, since the framework
                // records the stack trace only when the exception is thrown.
                return _SerializationException.StackTrace;
            }
        }

        [DispId(5)]
        public string HelpLink
        {
            get
            {
                return _SerializationException.HelpLink;
            }
            set
            {
                // HelpLink and Source are the only writable properties, and writes go straight to
                // the wrapped exception.
                _SerializationException.HelpLink = value;
            }
        }

        [DispId(6)]
        public string Source
        {
            get
            {
                return _SerializationException.Source;
            }
            set
            {
                _SerializationException.Source = value;
            }
        }

        [DispId(7)]
        public int HResult
        {
            get
            {
                return _SerializationException.HResult;
            }
        }

        [DispId(8)]
        public Exception GetBaseException()
        {
            // Follows the InnerException chain to its innermost exception, which is the wrapped
            // exception itself when it has no inner one.
            return _SerializationException.GetBaseException();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _SerializationException.ToString();
        }

        [DispId(10)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Writes the wrapped exception's fields into info, so the serialized data describes
            // the framework exception rather than this wrapper.
            _SerializationException.GetObjectData(info, context);
        }

        [DispId(11)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument before comparing, so the framework's Equals sees the raw
            // object; Exception does not override Equals, so this is reference equality.
            return _SerializationException.Equals(obj.UnwrapObject());
        }

        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _SerializationException.Equals(obj.UnwrapObject());
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            // Hashes the wrapped exception rather than this wrapper, matching Equals.
            return _SerializationException.GetHashCode();
        }

        [DispId(14)]
        public SystemException AsSystemException()
        {
            // The As* methods re-wrap the same inner exception under another wrapper type, giving
            // views of it as SystemException, ISerializable and the exception interface.
            return _SerializationException.Wrap<SystemException>();
        }

        [DispId(15)]
        public ISerializable AsISerializable()
        {
            return _SerializationException.Wrap<ISerializable>();
        }

        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return _SerializationException.Wrap<VallaRel.Runtime.InteropServices._Exception>();
        }

        [DispId(17)]
        public Type GetType()
        {
            // Hides object.GetType and reports the wrapped exception's type, while GetWrappedType
            // casts to object to reach the real GetType and reports this wrapper's type.
            return _SerializationException.GetType();
        }

        [DispId(18)]
        public Type GetWrappedType()
        {
            return ((object)this).GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            // Returns the stored instance, not a copy.
            return _SerializationException;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return _SerializationException.AsPointer();
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return _SerializationException.AsClrObject();
        }
    }
}
