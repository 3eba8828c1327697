/*
 * Wraps a System.TypeInitializationException so it can travel through the VallaRel object model.
 * The private field holds the system exception, and the properties and most methods forward to it,
 * turning results into VallaRel wrapper types through ClrUtils or conversion operators. A wrapper
 * comes from the storing constructor, from a type name and inner exception, from a SystemException
 * wrapper, or from implicit casts to and from the system type and ClrObject, and each cast maps
 * null to null. The DispId attributes give each member a fixed dispatch number for late-bound
 * callers, so renumbering or reordering them changes what those callers reach.
 */
namespace VallaRel
{
    public class TypeInitializationException : IClrObject
    {
        /// <summary>
        /// The wrapper keeps no other state, so every read and write below goes straight to this
        /// object, and the storing constructor accepts whatever it is given, including null.
        /// </summary>
        private System.TypeInitializationException _TypeInitializationException;

        public TypeInitializationException(System.TypeInitializationException typeInitializationException)
        {
            _TypeInitializationException = typeInitializationException;
        }

        #region Constructors

        /// <summary>
        /// Builds a fresh system exception; the wrapper inner exception is converted back to a
        /// System.Exception by an explicit cast before being handed on.
        /// </summary>
        public TypeInitializationException(string fullTypeName, Exception innerException)
        {
            _TypeInitializationException = new System.TypeInitializationException(fullTypeName, (System.Exception)innerException);
        }

        #endregion

        #region Implict constructors

        /// <summary>
        /// Takes the more general SystemException wrapper, lets ClrUtils.UnWrap recover the typed
        /// system exception, then defers to the storing constructor.
        /// </summary>
        public TypeInitializationException(SystemException systemexception)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.TypeInitializationException>(systemexception))
        {
        }

        #endregion

        #region Cast operators

        public static implicit operator TypeInitializationException(System.TypeInitializationException typeInitializationException)
        {
            if (typeInitializationException == null)
            {
                return null;
            }

            return new TypeInitializationException(typeInitializationException);
        }

        public static implicit operator System.TypeInitializationException(TypeInitializationException typeInitializationException)
        {
            if (typeInitializationException == null)
            {
                return null;
            }

            return typeInitializationException._TypeInitializationException;
        }

        /// <summary>
        /// Goes through ClrUtils.UnwrapObject and an explicit cast, so the ClrObject must hold a
        /// System.TypeInitializationException for the cast to succeed.
        /// </summary>
        public static implicit operator TypeInitializationException(ClrObject rObject)
        {
            if (rObject == null)
            {
                return null;
            }

            return new TypeInitializationException((System.TypeInitializationException)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Unlike the cast back to the system type, this yields a ClrObject that ClrUtils builds
        /// from the wrapped exception rather than from this wrapper.
        /// </summary>
        public static implicit operator ClrObject(TypeInitializationException typeInitializationException)
        {
            if (typeInitializationException == null)
            {
                return null;
            }

            return VallaRel.Common.ClrUtils.AsClrObject(typeInitializationException._TypeInitializationException);
        }
        #endregion

        #region Properties

        [System.Runtime.InteropServices.DispId(0)]
        public string TypeName => _TypeInitializationException.TypeName;

        [System.Runtime.InteropServices.DispId(1)]
        public string Message => _TypeInitializationException.Message;

        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Collections.IDictionary Data => VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_TypeInitializationException.Data);

        /// <summary>
        /// The System.Exception from the system property becomes a VallaRel Exception through an
        /// implicit conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public Exception InnerException => _TypeInitializationException.InnerException;

        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Reflection.MethodBase TargetSite => (VallaRel.Reflection.MethodBase)_TypeInitializationException.TargetSite;

        [System.Runtime.InteropServices.DispId(5)]
        public string StackTrace => _TypeInitializationException.StackTrace;

        /// <summary>
        /// HelpLink and Source setters write through to the wrapped exception, so anyone holding
        /// the underlying System.TypeInitializationException sees the new value too.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public string HelpLink
        {
            set => _TypeInitializationException.HelpLink = value;
            get => _TypeInitializationException.HelpLink;
        }

        [System.Runtime.InteropServices.DispId(7)]
        public string Source
        {
            set => _TypeInitializationException.Source = value;
            get => _TypeInitializationException.Source;
        }

        [System.Runtime.InteropServices.DispId(8)]
        public int HResult => _TypeInitializationException.HResult;

        #endregion

        #region Methods

        [System.Runtime.InteropServices.DispId(9)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // Both wrapper arguments are cast back to their system types before the wrapped
            // exception fills the serialization info.
            _TypeInitializationException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public Exception GetBaseException()
        {
            return _TypeInitializationException.GetBaseException();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override string ToString()
        {
            return _TypeInitializationException.ToString();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument first, so comparing with either the raw system exception or
            // another wrapper of it uses the exception's own Equals, which for exceptions is
            // reference identity.
            return _TypeInitializationException.Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(13)]
        public bool Equals(ClrObject obj)
        {
            return _TypeInitializationException.Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(14)]
        public override int GetHashCode()
        {
            // Forwarding keeps the hash consistent with the unwrapping Equals above.
            return _TypeInitializationException.GetHashCode();
        }
        #endregion

        #region Interfaces

        /// <summary>
        /// Each As method passes the wrapped exception to ClrUtils.Wrap, typed as a different base
        /// class or interface view.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public SystemException AsSystemException()
        {
            return VallaRel.Common.ClrUtils.Wrap<SystemException>(_TypeInitializationException);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_TypeInitializationException);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_TypeInitializationException);
        }

        #endregion

        #region System.Object

        /// <summary>
        /// Returns the runtime type of the wrapped exception, not of this wrapper, and hides
        /// object.GetType for callers using the wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public Type GetType()
        {
            return _TypeInitializationException.GetType();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public Type GetWrappedType()
        {
            // base.GetType() here is object.GetType, so this returns the wrapper class's own type,
            // the reverse of GetType above.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(20)]
        public object Unwrap()
        {
            // Hands back the stored exception itself, so changes made through it, such as to
            // HelpLink, are shared with this wrapper.
            return _TypeInitializationException;
        }

        [System.Runtime.InteropServices.DispId(21)]
        public VallaRel.IntPtr AsPointer()
        {
            // AsPointer and AsClrObject both give ClrUtils the wrapped exception, not this
            // wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(_TypeInitializationException);
        }
        [System.Runtime.InteropServices.DispId(22)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_TypeInitializationException);
        }


        #endregion
    }
}
