/*
 * Wraps a framework InstrumentationBaseException so script or COM code can create it, read its
 * Exception state and pass it on through fixed dispatch IDs. New framework exceptions come from
 * the message constructors; the Exception-taking constructor takes an existing one out of a
 * wrapper. Every path ends with one framework object in the single field. All members forward to
 * that object. Results are converted to this library's types by casts or ClrUtils.Wrap, and object
 * arguments go through ClrUtils.UnwrapObject. The implicit operators link the wrapper with the
 * framework type and ClrObject, and each maps null to null.
 */
using System;
using System.Management;
using System.Management.Instrumentation;
using System.Runtime.InteropServices;

using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Common;

namespace VallaRel.Management.Instrumentation
{
    public class InstrumentationBaseException : IClrObject
    {
        /// <summary>
        /// Never checked for null by the members below, so a wrapper around null throws as soon as
        /// a member is used.
        /// </summary>
        private System.Management.Instrumentation.InstrumentationBaseException _InstrumentationBaseException = null;

        public InstrumentationBaseException(System.Management.Instrumentation.InstrumentationBaseException instrumentationBaseException)
        {
            _InstrumentationBaseException = instrumentationBaseException;
        }

        /// <summary>
        /// Creates an empty framework exception, so Message is the framework's default text and
        /// InnerException is null.
        /// </summary>
        public InstrumentationBaseException()
            : this(new System.Management.Instrumentation.InstrumentationBaseException())
        {
        }

        public InstrumentationBaseException(string message)
            : this(new System.Management.Instrumentation.InstrumentationBaseException(message))
        {
        }

        /// <summary>
        /// The inner exception is cast to System.Exception because the framework constructor
        /// accepts only that type.
        /// </summary>
        public InstrumentationBaseException(string message, Exception innerException)
            : this(new System.Management.Instrumentation.InstrumentationBaseException(message, (System.Exception)innerException))
        {
        }

        /// <summary>
        /// Gets the framework InstrumentationBaseException out of an Exception wrapper with
        /// ClrUtils.UnWrap; what a wrapper of another exception type yields is decided there.
        /// </summary>
        public InstrumentationBaseException(Exception exception)
            : this(ClrUtils.UnWrap<System.Management.Instrumentation.InstrumentationBaseException>(exception))
        {
        }

        public static implicit operator InstrumentationBaseException(System.Management.Instrumentation.InstrumentationBaseException instrumentationBaseException)
        {
            if (instrumentationBaseException != null)
                return new InstrumentationBaseException(instrumentationBaseException);
            return null;
        }

        public static implicit operator System.Management.Instrumentation.InstrumentationBaseException(InstrumentationBaseException instrumentationBaseException)
        {
            if (instrumentationBaseException != null)
                return instrumentationBaseException._InstrumentationBaseException;
            return null;
        }

        public static implicit operator InstrumentationBaseException(ClrObject rObject)
        {
            // The explicit cast throws InvalidCastException when the unwrapped value is not a
            // framework InstrumentationBaseException.
            if (rObject != null)
                return new InstrumentationBaseException((System.Management.Instrumentation.InstrumentationBaseException)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(InstrumentationBaseException instrumentationBaseException)
        {
            if (instrumentationBaseException != null)
                return ClrUtils.AsClrObject(instrumentationBaseException._InstrumentationBaseException);
            return null;
        }

        #region Exception Members

        /// <summary>
        /// DispIds number this class's members from 0 to 21, and COM late-bound clients call
        /// members by number, so renumbering an existing member changes what those clients reach.
        /// </summary>
        [DispId(0)]
        public string Message
        {
            get { return _InstrumentationBaseException.Message; }
        }

        [DispId(1)]
        public IDictionary Data
        {
            // ClrUtils.Wrap gives the framework Data dictionary back as this library's IDictionary
            // type.
            get { return ClrUtils.Wrap<IDictionary>(_InstrumentationBaseException.Data); }
        }

        [DispId(2)]
        public Exception InnerException
        {
            // InnerException, TargetSite and GetBaseException cast the framework results to this
            // library's types instead of returning them raw.
            get { return (Exception)_InstrumentationBaseException.InnerException; }
        }

        [DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            get { return (VallaRel.Reflection.MethodBase)_InstrumentationBaseException.TargetSite; }
        }

        [DispId(4)]
        public string StackTrace
        {
            // Null for an exception that was built here and never thrown.
            get { return _InstrumentationBaseException.StackTrace; }
        }

        [DispId(5)]
        public string HelpLink
        {
            get
            {
                return _InstrumentationBaseException.HelpLink;
            }
            set
            {
                // The setter writes to the wrapped exception, so the framework object and every
                // wrapper over it see the new HelpLink; Source behaves the same way.
                _InstrumentationBaseException.HelpLink = value;
            }
        }

        [DispId(6)]
        public string Source
        {
            get
            {
                return _InstrumentationBaseException.Source;
            }
            set
            {
                _InstrumentationBaseException.Source = value;
            }
        }

        [DispId(7)]
        public int HResult
        {
            get { return _InstrumentationBaseException.HResult; }
        }

        [DispId(8)]
        public Exception GetBaseException()
        {
            return (Exception)_InstrumentationBaseException.GetBaseException();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _InstrumentationBaseException.ToString();
        }

        [DispId(10)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Both arguments are cast to their framework serialization types before the wrapped
            // exception writes its state into info.
            _InstrumentationBaseException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        #endregion

        #region Object Members

        [DispId(11)]
        public override bool Equals(object obj)
        {
            // Compares the wrapped exception with whatever ClrUtils.UnwrapObject returns for obj;
            // GetHashCode uses the same wrapped object, so equal wrappers hash alike.
            return _InstrumentationBaseException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        new public bool Equals(ClrObject obj)
        {
            return _InstrumentationBaseException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            return _InstrumentationBaseException.GetHashCode();
        }

        #endregion

        [DispId(14)]
        public Exception AsException()
        {
            return ClrUtils.Wrap<Exception>(_InstrumentationBaseException);
        }

        [DispId(15)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(_InstrumentationBaseException);
        }

        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_InstrumentationBaseException);
        }

        #region IClrObject Members
        [DispId(17)]
        new public Type GetType() { return (Type)_InstrumentationBaseException.GetType(); }
        /// <summary>
        /// base.GetType() skips this class's GetType, which reports the wrapped exception's type,
        /// so this returns the wrapper's own type.
        /// </summary>
        [DispId(18)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        [DispId(19)]
        new public object Unwrap() { return _InstrumentationBaseException; }
        [DispId(20)]
        new public IntPtr AsPointer() { return ClrUtils.AsPointer(_InstrumentationBaseException); }
        [DispId(21)]
        new public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_InstrumentationBaseException); }
        #endregion
    }
}
