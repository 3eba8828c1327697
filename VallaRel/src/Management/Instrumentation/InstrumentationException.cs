/*
 * Wraps a framework InstrumentationException so script or COM code can create it, inspect it and
 * hand it on through fixed dispatch IDs. Five constructors cover the framework constructor forms,
 * and one more takes an existing exception out of an InstrumentationBaseException wrapper. Each
 * stores exactly one framework object in the field. The Exception and Object members forward to
 * that object and turn framework results into this library's types with casts or ClrUtils.Wrap.
 * The implicit operators convert to and from the framework type and ClrObject, and each maps null
 * to null.
 */
using System;
using System.Management.Instrumentation;
using System.Runtime.InteropServices;

using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Common;

namespace VallaRel.Management.Instrumentation
{
    public class InstrumentationException : IClrObject
    {
        /// <summary>
        /// Members use this field without a null check, so it must hold a real exception before any
        /// member runs.
        /// </summary>
        private System.Management.Instrumentation.InstrumentationException _InstrumentationException = null;

        public InstrumentationException(System.Management.Instrumentation.InstrumentationException instrumentationException)
        {
            _InstrumentationException = instrumentationException;
        }

        /// <summary>
        /// Builds an empty framework exception, giving the framework's default Message and a null
        /// InnerException.
        /// </summary>
        public InstrumentationException()
            : this(new System.Management.Instrumentation.InstrumentationException())
        {
        }

        public InstrumentationException(string message)
            : this(new System.Management.Instrumentation.InstrumentationException(message))
        {
        }

        /// <summary>
        /// Only the inner exception is supplied, so Message is the framework's default text; the
        /// cast turns the argument into a System.Exception for the framework constructor.
        /// </summary>
        public InstrumentationException(Exception innerException)
            : this(new System.Management.Instrumentation.InstrumentationException((System.Exception)innerException))
        {
        }

        public InstrumentationException(string message, Exception innerException)
            : this(new System.Management.Instrumentation.InstrumentationException(message, (System.Exception)innerException))
        {
        }

        /// <summary>
        /// Gets a framework InstrumentationException out of an InstrumentationBaseException wrapper
        /// via ClrUtils.UnWrap; since the framework type derives from InstrumentationBaseException,
        /// this is how a base wrapper is viewed as this narrower type.
        /// </summary>
        public InstrumentationException (InstrumentationBaseException nstrumentationbaseexception)
            : this(ClrUtils.UnWrap<System.Management.Instrumentation.InstrumentationException>(nstrumentationbaseexception))
        {
        }

        public static implicit operator InstrumentationException(System.Management.Instrumentation.InstrumentationException instrumentationException)
        {
            if (instrumentationException != null)
                return new InstrumentationException(instrumentationException);
            return null;
        }

        public static implicit operator System.Management.Instrumentation.InstrumentationException(InstrumentationException instrumentationException)
        {
            if (instrumentationException != null)
                return instrumentationException._InstrumentationException;
            return null;
        }

        public static implicit operator InstrumentationException(ClrObject rObject)
        {
            // The explicit cast throws InvalidCastException when ClrUtils.UnwrapObject returns
            // something other than a framework InstrumentationException.
            if (rObject != null)
                return new InstrumentationException((System.Management.Instrumentation.InstrumentationException)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(InstrumentationException instrumentationException)
        {
            if (instrumentationException != null)
                return ClrUtils.AsClrObject(instrumentationException._InstrumentationException);
            return null;
        }

        #region Exception Members

        /// <summary>
        /// DispIds run from 0 to 21 in this class, and COM late-bound clients call members by these
        /// numbers, so renumbering an existing member changes what they reach.
        /// </summary>
        [DispId(0)]
        public string Message
        {
            get { return _InstrumentationException.Message; }
        }

        [DispId(1)]
        public IDictionary Data
        {
            // The framework dictionary is wrapped by ClrUtils.Wrap so callers receive this
            // library's IDictionary type.
            get { return ClrUtils.Wrap<IDictionary>(_InstrumentationException.Data); }
        }

        [DispId(2)]
        public Exception InnerException
        {
            get { return (Exception)_InstrumentationException.InnerException; }
        }

        [DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            get { return (VallaRel.Reflection.MethodBase)_InstrumentationException.TargetSite; }
        }

        [DispId(4)]
        public string StackTrace
        {
            // Null while the wrapped exception has not been thrown, which is the case straight
            // after the constructors above.
            get { return _InstrumentationException.StackTrace; }
        }

        [DispId(5)]
        public string HelpLink
        {
            get
            {
                return _InstrumentationException.HelpLink;
            }
            set
            {
                // Writes through to the wrapped exception, so the framework object sees the new
                // HelpLink; the Source setter does the same.
                _InstrumentationException.HelpLink = value;
            }
        }

        [DispId(6)]
        public string Source
        {
            get
            {
                return _InstrumentationException.Source;
            }
            set
            {
                _InstrumentationException.Source = value;
            }
        }

        [DispId(7)]
        public int HResult
        {
            get { return _InstrumentationException.HResult; }
        }

        [DispId(8)]
        public Exception GetBaseException()
        {
            return (Exception)_InstrumentationException.GetBaseException();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _InstrumentationException.ToString();
        }

        [DispId(10)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Casts both arguments to the framework serialization types before the wrapped
            // exception writes its state into info.
            _InstrumentationException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        #endregion

        #region Object Members

        [DispId(11)]
        public override bool Equals(object obj)
        {
            // Compares the wrapped exception with whatever ClrUtils.UnwrapObject returns for obj;
            // GetHashCode uses the same object, keeping the two consistent.
            return _InstrumentationException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        new public bool Equals(ClrObject obj)
        {
            return _InstrumentationException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            return _InstrumentationException.GetHashCode();
        }

        #endregion

        [DispId(14)]
        public InstrumentationBaseException AsInstrumentationBaseException()
        {
            return ClrUtils.Wrap<InstrumentationBaseException>(_InstrumentationException);
        }

        [DispId(15)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(_InstrumentationException);
        }

        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_InstrumentationException);
        }

        #region IClrObject Members
        [DispId(17)]
        new public Type GetType() { return (Type)_InstrumentationException.GetType(); }
        /// <summary>
        /// base.GetType() skips this class's GetType, which reports the wrapped exception's type,
        /// so this returns the wrapper's own type.
        /// </summary>
        [DispId(18)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        [DispId(19)]
        new public object Unwrap() { return _InstrumentationException; }
        [DispId(20)]
        new public IntPtr AsPointer() { return ClrUtils.AsPointer(_InstrumentationException); }
        [DispId(21)]
        new public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_InstrumentationException); }
        #endregion
    }
}
