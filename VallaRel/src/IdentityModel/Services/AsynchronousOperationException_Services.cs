/*
 * Exposes a System.IdentityModel.Services.AsynchronousOperationException to VallaRel callers by
 * holding one instance in a private field and forwarding its Exception members to it. Constructors
 * either adopt an existing exception or build a new one through the library's own constructor
 * overloads. Implicit operators convert between the wrapper, the raw exception and ClrObject, and
 * each maps null to null. The DispId attributes fix the dispatch IDs that late-bound COM callers
 * use, so renumbering or reordering them changes which member those callers reach.
 */
using System;
namespace VallaRel.IdentityModel.Services
{
    public class AsynchronousOperationException_Services : IClrObject
    {
        /// <summary>
        /// The only state the wrapper has. Nothing is copied out of the exception, so reads and
        /// setters act on this one instance, and any other holder of it sees the same values.
        /// </summary>
        private System.IdentityModel.Services.AsynchronousOperationException _AsynchronousOperationException;

        /// <summary>
        /// Stores the argument as is, with no null check. The forwarding members dereference the
        /// field, so passing null leaves an instance whose members throw NullReferenceException.
        /// </summary>
        public AsynchronousOperationException_Services(System.IdentityModel.Services.AsynchronousOperationException asynchronousOperationException)
        {
            _AsynchronousOperationException = asynchronousOperationException;
        }

        public AsynchronousOperationException_Services()
        {
            _AsynchronousOperationException = new System.IdentityModel.Services.AsynchronousOperationException();
        }

        public AsynchronousOperationException_Services(string message)
        {
            _AsynchronousOperationException = new System.IdentityModel.Services.AsynchronousOperationException(message);
        }

        /// <summary>
        /// The inner exception is cast to System.Exception before it reaches the library
        /// constructor, which keeps it as InnerException.
        /// </summary>
        public AsynchronousOperationException_Services(string message, Exception innerException)
        {
            _AsynchronousOperationException = new System.IdentityModel.Services.AsynchronousOperationException(message, (System.Exception)innerException);
        }

        /// <summary>
        /// Uses the same cast as the previous constructor, but no message is supplied here.
        /// </summary>
        public AsynchronousOperationException_Services(Exception innerException)
        {
            _AsynchronousOperationException = new System.IdentityModel.Services.AsynchronousOperationException((System.Exception)innerException);
        }

        /// <summary>
        /// Maps null to null instead of to a wrapper around null, so a null exception never
        /// produces an instance whose members would throw.
        /// </summary>
        public static implicit operator AsynchronousOperationException_Services(System.IdentityModel.Services.AsynchronousOperationException asynchronousOperationException)
        {
            if (asynchronousOperationException != null)
            {
                return new AsynchronousOperationException_Services(asynchronousOperationException);
            }
            return null;
        }

        /// <summary>
        /// Returns the stored reference itself. A round trip from raw to wrapper and back therefore
        /// yields the same exception object.
        /// </summary>
        public static implicit operator System.IdentityModel.Services.AsynchronousOperationException(AsynchronousOperationException_Services asynchronousOperationException)
        {
            if (asynchronousOperationException != null)
            {
                return asynchronousOperationException._AsynchronousOperationException;
            }
            return null;
        }

        /// <summary>
        /// A null ClrObject yields null. Otherwise ClrUtils.UnwrapObject extracts the underlying
        /// value, and the explicit cast to AsynchronousOperationException must succeed for the
        /// conversion to complete.
        /// </summary>
        public static implicit operator AsynchronousOperationException_Services(ClrObject rObject)
        {
            if (!(rObject == (ClrObject)null))
            {
                return new AsynchronousOperationException_Services((System.IdentityModel.Services.AsynchronousOperationException)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Converts the stored exception, not the wrapper, so the resulting ClrObject refers to the
        /// library object.
        /// </summary>
        public static implicit operator ClrObject(AsynchronousOperationException_Services asynchronousOperationException)
        {
            if (asynchronousOperationException != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(asynchronousOperationException._AsynchronousOperationException);
            }
            return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public string Message
        {
            get
            {
                return ((System.Exception)_AsynchronousOperationException).Message;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Collections.IDictionary Data
        {
            get
            {
                // The exception's Data dictionary is read on each access and passed to
                // ClrUtils.Wrap to get the VallaRel dictionary type.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(((System.Exception)_AsynchronousOperationException).Data);
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public Exception InnerException
        {
            get
            {
                // The library's InnerException is cast to the Exception type used by this
                // namespace.
                return (Exception)((System.Exception)_AsynchronousOperationException).InnerException;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            get
            {
                return (VallaRel.Reflection.MethodBase)((System.Exception)_AsynchronousOperationException).TargetSite;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public string StackTrace
        {
            get
            {
                return ((System.Exception)_AsynchronousOperationException).StackTrace;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public string HelpLink
        {
            get
            {
                return ((System.Exception)_AsynchronousOperationException).HelpLink;
            }
            // Writes straight into the wrapped exception, and the wrapper keeps no copy, so later
            // reads through either side see the new value.
            set
            {
                ((System.Exception)_AsynchronousOperationException).HelpLink = value;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public string Source
        {
            get
            {
                return ((System.Exception)_AsynchronousOperationException).Source;
            }
            set
            {
                ((System.Exception)_AsynchronousOperationException).Source = value;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public int HResult
        {
            get
            {
                return ((System.Exception)_AsynchronousOperationException).HResult;
            }
        }

        /// <summary>
        /// The library call follows the wrapped exception's inner chain to its innermost exception.
        /// When there is no inner exception, the result is the wrapped exception itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public Exception GetBaseException()
        {
            return (Exception)((System.Exception)_AsynchronousOperationException).GetBaseException();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return ((object)_AsynchronousOperationException).ToString();
        }

        /// <summary>
        /// Both arguments are cast to the System.Runtime.Serialization types before the wrapped
        /// exception writes its state into info.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            ((System.Exception)_AsynchronousOperationException).GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so equality is decided by the wrapped exception's
            // Equals against the underlying value rather than against a wrapper.
            return ((object)_AsynchronousOperationException).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return ((object)_AsynchronousOperationException).Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            // Hashes the wrapped exception, the same object that both Equals overloads compare,
            // which keeps hashing consistent with equality.
            return ((object)_AsynchronousOperationException).GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public Exception AsException()
        {
            // AsException, AsISerializable and AsIException each pass the same stored exception to
            // ClrUtils.Wrap, asking only for a different view type.
            return VallaRel.Common.ClrUtils.Wrap<Exception>(_AsynchronousOperationException);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_AsynchronousOperationException);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_AsynchronousOperationException);
        }

        /// <summary>
        /// Hides object.GetType on this class and returns the runtime type of the wrapped
        /// exception, cast to Type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public Type GetType()
        {
            return (Type)((System.Exception)_AsynchronousOperationException).GetType();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
            // base.GetType is object.GetType on this instance, so it returns the runtime type of
            // the wrapper class itself, not of the stored exception.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
            // Returns the stored reference unconverted, the same object the implicit operator to
            // the raw type returns.
            return _AsynchronousOperationException;
        }

        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_AsynchronousOperationException);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_AsynchronousOperationException);
        }
    }
}
