/*
 * Exposes a System.TypeUnloadedException through VallaRel wrapper types. One private field holds
 * the system exception. Properties and methods forward to it and convert results such as the inner
 * exception, target site and Data dictionary into VallaRel types. Wrappers come from constructors
 * that mirror the system ones, from a SystemException wrapper, or from implicit casts with the
 * system type and ClrObject, and every cast returns null for null. The DispId numbers identify
 * members to late-bound callers, so changing them moves those callers to other members.
 */
namespace VallaRel
{
    public class TypeUnloadedException : IClrObject
    {
        /// <summary>
        /// Sole state of the wrapper; the first constructor stores it as given, null included, and
        /// all members read or write through it.
        /// </summary>
        private System.TypeUnloadedException _TypeUnloadedException;

        public TypeUnloadedException(System.TypeUnloadedException typeUnloadedException)
        {
            _TypeUnloadedException = typeUnloadedException;
        }

        #region Constructors
        
        /// <summary>
        /// These constructors create a new system exception, mirroring the system overloads; the
        /// wrapper inner exception is cast back to System.Exception first.
        /// </summary>
        public TypeUnloadedException()
        {
            _TypeUnloadedException = new System.TypeUnloadedException();
        }

        public TypeUnloadedException(string message)
        {
            _TypeUnloadedException = new System.TypeUnloadedException(message);
        }

        public TypeUnloadedException(string message, Exception innerException)
        {
            _TypeUnloadedException = new System.TypeUnloadedException(message, (System.Exception)innerException);
        }

        #endregion

        #region Implict constructors

        /// <summary>
        /// ClrUtils.UnWrap extracts the typed system exception from the broader SystemException
        /// wrapper before the storing constructor runs.
        /// </summary>
        public TypeUnloadedException(SystemException systemexception)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.TypeUnloadedException>(systemexception))
        {
        }

        #endregion

        #region Cast operators

        public static implicit operator TypeUnloadedException(System.TypeUnloadedException typeUnloadedException)
        {
            if (typeUnloadedException == null)
            {
                return null;
            }

            return new TypeUnloadedException(typeUnloadedException);
        }

        public static implicit operator System.TypeUnloadedException(TypeUnloadedException typeUnloadedException)
        {
            if (typeUnloadedException == null)
            {
                return null;
            }

            return typeUnloadedException._TypeUnloadedException;
        }

        /// <summary>
        /// The value from ClrUtils.UnwrapObject is explicitly cast, so this succeeds only when the
        /// ClrObject holds a System.TypeUnloadedException.
        /// </summary>
        public static implicit operator TypeUnloadedException(ClrObject rObject)
        {
            if (rObject == null)
            {
                return null;
            }

            return new TypeUnloadedException((System.TypeUnloadedException)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Builds the ClrObject from the wrapped system exception, not from this wrapper object.
        /// </summary>
        public static implicit operator ClrObject(TypeUnloadedException typeUnloadedException)
        {
            if (typeUnloadedException == null)
            {
                return null;
            }

            return VallaRel.Common.ClrUtils.AsClrObject(typeUnloadedException._TypeUnloadedException);
        }
        #endregion

        #region Properties

        [System.Runtime.InteropServices.DispId(0)]
        public string Message => _TypeUnloadedException.Message;

        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Collections.IDictionary Data => VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_TypeUnloadedException.Data);

        /// <summary>
        /// An implicit conversion turns the System.Exception returned here into the VallaRel
        /// Exception wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public Exception InnerException => _TypeUnloadedException.InnerException;

        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite => (VallaRel.Reflection.MethodBase)_TypeUnloadedException.TargetSite;

        [System.Runtime.InteropServices.DispId(4)]
        public string StackTrace => _TypeUnloadedException.StackTrace;

        /// <summary>
        /// Setting HelpLink or Source changes the wrapped exception itself, visible to every holder
        /// of it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public string HelpLink
        {
            set => _TypeUnloadedException.HelpLink = value;
            get => _TypeUnloadedException.HelpLink;
        }

        [System.Runtime.InteropServices.DispId(6)]
        public string Source
        {
            set => _TypeUnloadedException.Source = value;
            get => _TypeUnloadedException.Source;
        }

        [System.Runtime.InteropServices.DispId(7)]
        public int HResult => _TypeUnloadedException.HResult;

        #endregion

        #region Methods

        [System.Runtime.InteropServices.DispId(8)]
        public Exception GetBaseException()
        {
            return _TypeUnloadedException.GetBaseException();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return _TypeUnloadedException.ToString();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // The wrapper serialization arguments are cast back to system types before forwarding.
            _TypeUnloadedException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj)
        {
            // Because the argument is unwrapped first, a wrapper and its raw system exception
            // compare through the exception's own reference-based Equals.
            return _TypeUnloadedException.Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _TypeUnloadedException.Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            // Forwarded so equal wrappers, which share a wrapped exception, also share a hash.
            return _TypeUnloadedException.GetHashCode();
        }
        #endregion

        #region Interfaces

        /// <summary>
        /// These views all hand the same wrapped exception to ClrUtils.Wrap under a different
        /// target type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public SystemException AsSystemException()
        {
            return VallaRel.Common.ClrUtils.Wrap<SystemException>(_TypeUnloadedException);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_TypeUnloadedException);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_TypeUnloadedException);
        }

        #endregion

        #region System.Object

        /// <summary>
        /// Yields the wrapped exception's runtime type and hides object.GetType when called on this
        /// wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public Type GetType()
        {
            return _TypeUnloadedException.GetType();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
            // Calls object.GetType on the wrapper, so the result is this wrapper class, not the
            // exception type.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
            // Returns the field itself; mutations through it affect this wrapper.
            return _TypeUnloadedException;
        }

        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.IntPtr AsPointer()
        {
            // Both pointer and ClrObject forms are built from the wrapped exception rather than
            // this object.
            return VallaRel.Common.ClrUtils.AsPointer(_TypeUnloadedException);
        }
        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_TypeUnloadedException);
        }


        #endregion
    }
}
