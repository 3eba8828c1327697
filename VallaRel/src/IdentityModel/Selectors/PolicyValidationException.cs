/*
 * Exposes a framework PolicyValidationException to COM and scripting callers by holding one
 * exception instance and forwarding reads, the two writable properties and the methods to it. An
 * instance comes either from an existing framework exception, through a constructor or an implicit
 * conversion, or from a new exception built by the message constructors. The conversions map null
 * to null. Results such as Data and the base-type views are wrapped before they are returned,
 * while Unwrap hands back the inner exception itself.
 */
using System;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using ClrObject = VallaRel.ClrObject;

namespace VallaRel.IdentityModel.Selectors
{
    /// <summary>
    /// Wraps a framework PolicyValidationException for COM clients; this wrapper is not itself an
    /// Exception and cannot be thrown.
    /// </summary>
    public class PolicyValidationException : IClrObject
    {
        #region parameters

        /// <summary>
        /// The one exception every member reads and writes; it is assigned only in the
        /// constructors.
        /// </summary>
        private System.IdentityModel.Selectors.PolicyValidationException _PolicyValidationException;

        #endregion parameters

        #region ctors

        public PolicyValidationException(System.IdentityModel.Selectors.PolicyValidationException policyValidationException)
        { _PolicyValidationException = policyValidationException; }

        /// <summary>
        /// Creates an exception that has never been thrown, so StackTrace and TargetSite read null
        /// until something throws the framework instance.
        /// </summary>
        public PolicyValidationException()
        {   _PolicyValidationException = new System.IdentityModel.Selectors.PolicyValidationException();   }

        /// <summary>
        /// A bare null does not compile for the one-argument constructors, because it fits string,
        /// Exception and the framework type equally.
        /// </summary>
        public PolicyValidationException(string message)
        {   _PolicyValidationException = new System.IdentityModel.Selectors.PolicyValidationException(message);   }

        /// <summary>
        /// innerException goes to the framework constructor unchanged, and InnerException and
        /// GetBaseException later follow it.
        /// </summary>
        public PolicyValidationException(string message, Exception innerException)
        {   _PolicyValidationException = new System.IdentityModel.Selectors.PolicyValidationException(message, innerException);   }

        /// <summary>
        /// Unwraps an exception wrapper, which must hold a PolicyValidationException, and shares
        /// that same instance.
        /// </summary>
        public PolicyValidationException(Exception exception) : this(exception.UnWrap<System.IdentityModel.Selectors.PolicyValidationException>())
        { }

        #endregion ctors

        #region operator overloads

        public static implicit operator PolicyValidationException(System.IdentityModel.Selectors.PolicyValidationException policyValidationException)
        { return policyValidationException != null ? new PolicyValidationException(policyValidationException) : null; }

        /// <summary>
        /// Converting to the framework type is how code gets an instance it can actually throw.
        /// </summary>
        public static implicit operator System.IdentityModel.Selectors.PolicyValidationException(PolicyValidationException policyValidationException)
        { return policyValidationException != null ? policyValidationException._PolicyValidationException : null; }

        /// <summary>
        /// Throws InvalidCastException when the ClrObject holds anything other than a
        /// PolicyValidationException.
        /// </summary>
        public static implicit operator PolicyValidationException(ClrObject rObject)
        { return rObject != null
            ? new PolicyValidationException((System.IdentityModel.Selectors.PolicyValidationException)ClrUtils.UnwrapObject(rObject)) : null; }

        /// <summary>
        /// Gives the ClrObject of the inner exception, not of this wrapper.
        /// </summary>
        public static implicit operator ClrObject(PolicyValidationException policyValidationException)
        { return policyValidationException != null ? policyValidationException._PolicyValidationException.AsClrObject() : null; }

        #endregion operator overloads

        #region properties

        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string Message
        { get { return _PolicyValidationException.Message; } }

        /// <summary>
        /// The framework dictionary passes through Wrap on each read instead of being exposed in
        /// its own type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public IDictionary Data
        { get { return _PolicyValidationException.Data.Wrap<IDictionary>(); } }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public Exception InnerException
        { get { return _PolicyValidationException.InnerException; } }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public MethodBase TargetSite
        { get { return _PolicyValidationException.TargetSite; } }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public string StackTrace
        { get { return _PolicyValidationException.StackTrace; } }

        /// <summary>
        /// Setting this writes through to the shared framework exception, so every holder of that
        /// instance, wrapped or not, sees the new value; Source behaves the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public string HelpLink
        { get { return _PolicyValidationException.HelpLink; } set { _PolicyValidationException.HelpLink = value; } }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public string Source
        { get { return _PolicyValidationException.Source; } set { _PolicyValidationException.Source = value; } }

        /// <summary>
        /// Read-only here, because only the getter is forwarded.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public int HResult
        { get { return _PolicyValidationException.HResult; } }

        #endregion properties

        #region methods

        /// <summary>
        /// Follows the InnerException chain to its innermost exception. With no inner exception,
        /// that is the wrapped exception itself.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public Exception GetBaseException()
        { return _PolicyValidationException.GetBaseException(); }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public override string ToString()
        { return _PolicyValidationException.ToString(); }

        /// <summary>
        /// Fills info with the inner exception's serialized state, so the data describes the
        /// framework exception, not this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        { _PolicyValidationException.GetObjectData(info, context); }

        /// <summary>
        /// The argument is unwrapped first, so the comparison runs against its underlying object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public override bool Equals(object obj)
        { return _PolicyValidationException.Equals(obj.UnwrapObject()); }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public bool Equals(ClrObject obj)
        { return _PolicyValidationException.Equals(obj.UnwrapObject()); }

        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public override int GetHashCode()
        { return _PolicyValidationException.GetHashCode(); }

        /// <summary>
        /// Wraps the same exception as the general exception type, and the Exception constructor of
        /// this class reverses it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public Exception AsException()
        { return _PolicyValidationException.Wrap<Exception>(); }

        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public ISerializable AsISerializable()
        { return _PolicyValidationException.Wrap<ISerializable>(); }

        /// <summary>
        /// Exposes the COM-visible _Exception interface of the wrapped instance.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public _Exception AsIException()
        { return _PolicyValidationException.Wrap<_Exception>(); }

        /// <summary>
        /// Reports the framework exception's type, while GetWrappedType reports this wrapper's.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public Type GetType()
        { return (Type)_PolicyValidationException.GetType(); }

        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public Type GetWrappedType()
        { return base.GetType(); }

        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public object Unwrap()
        { return _PolicyValidationException; }

        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public IntPtr AsPointer()
        { return _PolicyValidationException.AsPointer(); }

        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public ClrObject AsClrObject()
        { return _PolicyValidationException.AsClrObject(); }

        #endregion methods
    }
}
