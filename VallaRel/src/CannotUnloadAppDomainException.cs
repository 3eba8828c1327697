/*
 * Wraps one System.CannotUnloadAppDomainException for COM clients. A constructor or an implicit
 * conversion stores the framework instance, and each member forwards to it or converts its result
 * into the library's proxy types. Helpers such as Wrap, UnwrapObject and AsClrObject are called as
 * extension methods on the values they act on. Conversions to and from the raw exception and
 * ClrObject map null to null. The alias UnwrappedType names the framework exception where the
 * short name would resolve to this proxy.
 */
namespace VallaRel
{
    using VallaRel.Collections;
    using VallaRel.Common;
    using VallaRel.Data;
    using VallaRel.Reflection;
    using VallaRel.Runtime.InteropServices;
    using VallaRel.Runtime.Serialization;
    using System.Data.Common;
    using System.Runtime.InteropServices;
    using UnwrappedType = System.CannotUnloadAppDomainException;

    /// <summary>
    /// Proxy over System.CannotUnloadAppDomainException with fixed dispatch ids for COM clients. It
    /// is not itself an exception, so a client has to unwrap it before it can be thrown.
    /// </summary>
    public class CannotUnloadAppDomainException : IClrObject
    {
        /// <summary>
        /// This is the only state in the proxy; every forwarding member reads it, and only the
        /// constructors assign it.
        /// </summary>
        private System.CannotUnloadAppDomainException _CannotUnloadAppDomainException;

        /// <summary>
        /// Does no null check, so a null argument surfaces as a NullReferenceException on the first
        /// forwarded member rather than here.
        /// </summary>
        public CannotUnloadAppDomainException(System.CannotUnloadAppDomainException cannotUnloadAppDomainException)
        {
            this._CannotUnloadAppDomainException = cannotUnloadAppDomainException;
        }

        /// <summary>
        /// These three constructors create a new framework exception that this proxy holds alone
        /// until it is unwrapped.
        /// </summary>
        public CannotUnloadAppDomainException()
        {
            this._CannotUnloadAppDomainException = new System.CannotUnloadAppDomainException();
        }

        public CannotUnloadAppDomainException(string message)
        {
            this._CannotUnloadAppDomainException = new System.CannotUnloadAppDomainException(message);
        }

        /// <summary>
        /// innerException is a proxy, and its explicit cast to System.Exception supplies the object
        /// the framework stores as InnerException.
        /// </summary>
        public CannotUnloadAppDomainException(string message, Exception innerException)
        {
            this._CannotUnloadAppDomainException = new System.CannotUnloadAppDomainException(message, (System.Exception)innerException);
        }

        /// <summary>
        /// Expects a SystemException proxy whose held object is a CannotUnloadAppDomainException,
        /// such as one returned by AsSystemException. It reuses that instance instead of creating a
        /// new one.
        /// </summary>
        public CannotUnloadAppDomainException(SystemException systemexception)
        : this(systemexception.UnWrap<UnwrappedType>())
        {
        }

        /// <summary>
        /// Null stays null so that an absent exception crosses to COM as a null reference; any
        /// other value gets a fresh proxy.
        /// </summary>
        public static implicit operator CannotUnloadAppDomainException(System.CannotUnloadAppDomainException cannotUnloadAppDomainException)
        {
            if (cannotUnloadAppDomainException != null)
            {
                return new CannotUnloadAppDomainException(cannotUnloadAppDomainException);
            }

            return null;
        }

        /// <summary>
        /// Returns the held reference itself, the same object Unwrap gives.
        /// </summary>
        public static implicit operator System.CannotUnloadAppDomainException(CannotUnloadAppDomainException cannotUnloadAppDomainException)
        {
            if (cannotUnloadAppDomainException != null)
            {
                return cannotUnloadAppDomainException._CannotUnloadAppDomainException;
            }

            return null;
        }

        public static implicit operator CannotUnloadAppDomainException(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws InvalidCastException if the ClrObject holds any other type.
                return new CannotUnloadAppDomainException((UnwrappedType)rObject.UnwrapObject());
            }

            return null;
        }

        public static implicit operator ClrObject(CannotUnloadAppDomainException cannotUnloadAppDomainException)
        {
            if (cannotUnloadAppDomainException != null)
            {
                // Converts the wrapped exception itself and not this proxy, so converting back
                // builds a new proxy around the same instance.
                return cannotUnloadAppDomainException._CannotUnloadAppDomainException.AsClrObject();
            }

            return null;
        }

        [DispId(0)]
        public string Message
        {
            get { return this._CannotUnloadAppDomainException.Message; }
        }

        [DispId(1)]
        public IDictionary Data
        {
            // Wraps the live Data dictionary of the shared exception on each read instead of
            // caching a proxy.
            get { return this._CannotUnloadAppDomainException.Data.Wrap<IDictionary>(); }
        }

        [DispId(2)]
        public Exception InnerException
        {
            // Converts the inner exception to the Exception proxy through its explicit cast. A
            // null inner exception depends on how that cast is defined.
            get { return (Exception)this._CannotUnloadAppDomainException.InnerException; }
        }

        /// <summary>
        /// The framework reports no TargetSite for an exception that has not been thrown, so the
        /// MethodBase cast decides what a new proxy returns.
        /// </summary>
        [DispId(3)]
        public MethodBase TargetSite
        {
            get { return (MethodBase)this._CannotUnloadAppDomainException.TargetSite; }
        }

        [DispId(4)]
        public string StackTrace
        {
            get { return this._CannotUnloadAppDomainException.StackTrace; }
        }

        /// <summary>
        /// The setters here and on Source write to the shared exception, so every holder of that
        /// instance sees the new value.
        /// </summary>
        [DispId(5)]
        public string HelpLink
        {
            get { return this._CannotUnloadAppDomainException.HelpLink; }
            set { this._CannotUnloadAppDomainException.HelpLink = value; }
        }

        [DispId(6)]
        public string Source
        {
            get { return this._CannotUnloadAppDomainException.Source; }
            set { this._CannotUnloadAppDomainException.Source = value; }
        }

        /// <summary>
        /// Read-only because System.Exception keeps its HResult setter protected.
        /// </summary>
        [DispId(7)]
        public int HResult
        {
            get { return this._CannotUnloadAppDomainException.HResult; }
        }

        /// <summary>
        /// The framework returns the innermost exception along the InnerException chain, or this
        /// same instance when the chain is empty.
        /// </summary>
        [DispId(8)]
        public Exception GetBaseException()
        {
            return (Exception)this._CannotUnloadAppDomainException.GetBaseException();
        }

        [DispId(9)]
        public override string ToString()
        {
            return this._CannotUnloadAppDomainException.ToString();
        }

        /// <summary>
        /// A null info, once converted, makes the framework throw ArgumentNullException.
        /// </summary>
        [DispId(10)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            this._CannotUnloadAppDomainException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        [DispId(11)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so comparing with a proxy of the same exception is
            // reference equality on the underlying instance. A null argument depends on
            // UnwrapObject.
            return this._CannotUnloadAppDomainException.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Same unwrap-then-compare path as Equals(object), for callers that hold a ClrObject.
        /// </summary>
        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return this._CannotUnloadAppDomainException.Equals(obj.UnwrapObject());
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            // Matches Equals: the hash comes from the wrapped instance and not from the proxy.
            return this._CannotUnloadAppDomainException.GetHashCode();
        }

        /// <summary>
        /// Presents the same instance under its base-type proxy without creating an exception; the
        /// SystemException constructor above accepts such a proxy back.
        /// </summary>
        [DispId(14)]
        public SystemException AsSystemException()
        {
            return this._CannotUnloadAppDomainException.Wrap<SystemException>();
        }

        [DispId(15)]
        public ISerializable AsISerializable()
        {
            return this._CannotUnloadAppDomainException.Wrap<ISerializable>();
        }

        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return this._CannotUnloadAppDomainException.Wrap<VallaRel.Runtime.InteropServices._Exception>();
        }

        /// <summary>
        /// Hides object.GetType, so a client asking for the type sees the wrapped exception's
        /// runtime type rather than this proxy.
        /// </summary>
        [DispId(17)]
        public new Type GetType()
        {
            return this._CannotUnloadAppDomainException.GetType();
        }

        [DispId(18)]
        public Type GetWrappedType()
        {
            // Returns the proxy's type. GetType returns the wrapped exception's type.
            return base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            return this._CannotUnloadAppDomainException;
        }

        /// <summary>
        /// Passes the held exception, not the proxy, to the AsPointer helper.
        /// </summary>
        [DispId(20)]
        public VallaRel.IntPtr AsPointer()
        {
            return this._CannotUnloadAppDomainException.AsPointer();
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return this._CannotUnloadAppDomainException.AsClrObject();
        }
    }
}
