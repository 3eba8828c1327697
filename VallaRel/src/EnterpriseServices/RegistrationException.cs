/*
 * Wraps a System.EnterpriseServices.RegistrationException so its members can be reached through
 * DispId-tagged members. A wrapper either adopts an existing exception or creates a new one from a
 * message and an optional inner exception. Every property and operation then forwards to that
 * instance. Results are cast back to wrapper types, such as ErrorInfo through the
 * RegistrationErrorInfoArray conversion and InnerException through the Exception conversion.
 */
using System;
using System.Security.Permissions;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.EnterpriseServices {
    /// <summary>
    /// Keeps one wrapped exception in _RegistrationException; only HelpLink and Source can be
    /// written through it.
    /// </summary>
    public class RegistrationException : IClrObject {

        #region Constructors
        /// <summary>
        /// Adopts the given exception by reference, so changes made through this wrapper show on
        /// the original.
        /// </summary>
        public RegistrationException(System.EnterpriseServices.RegistrationException registrationException) { _RegistrationException = registrationException; }

        public RegistrationException() { _RegistrationException = new System.EnterpriseServices.RegistrationException(); }

        public RegistrationException(string msg) { _RegistrationException = new System.EnterpriseServices.RegistrationException(msg); }

        /// <summary>
        /// The inner exception is converted to System.Exception before construction.
        /// </summary>
        public RegistrationException(string msg, Exception inner) { _RegistrationException = new System.EnterpriseServices.RegistrationException(msg, (System.Exception)inner); }

        /// <summary>
        /// Unwraps the SystemException argument as a RegistrationException and chains to the
        /// adopting constructor.
        /// </summary>
        public RegistrationException(SystemException systemexception) : this(ClrUtils.UnWrap<System.EnterpriseServices.RegistrationException>(systemexception)) { }

        #endregion
        #region Implicit Operators
        public static implicit operator RegistrationException(System.EnterpriseServices.RegistrationException registrationException) {
            // Null maps to null instead of to a wrapper around null.
            if (registrationException != null) { return new RegistrationException(registrationException); }
            return null;
        }
        public static implicit operator System.EnterpriseServices.RegistrationException(RegistrationException registrationException) {
            if (registrationException != null) { return registrationException._RegistrationException; }
            return null;
        }
        public static implicit operator RegistrationException(ClrObject rObject) {
            // The unwrapped object must be a RegistrationException, or the cast throws
            // InvalidCastException.
            if (rObject != (ClrObject)null) { return new RegistrationException((System.EnterpriseServices.RegistrationException)ClrUtils.UnwrapObject(rObject)); }
            return null;
        }
        public static implicit operator ClrObject(RegistrationException registrationException) {
            // Wraps the inner exception, not this wrapper object.
            if (registrationException != null) { return ClrUtils.AsClrObject(registrationException._RegistrationException); }
            return null;
        }
        #endregion
        #region Properties
        private System.EnterpriseServices.RegistrationException _RegistrationException;
        [System.Runtime.InteropServices.DispId(0)]public RegistrationErrorInfoArray ErrorInfo { 
            // Goes through the RegistrationErrorInfoArray implicit operator: a null ErrorInfo
            // stays null, otherwise the wrapper shares the exception's own array.
            get { return (RegistrationErrorInfoArray)_RegistrationException.ErrorInfo; }
        }
        [System.Runtime.InteropServices.DispId(1)]public string Message { 
            get { return _RegistrationException.Message; }
        }
        [System.Runtime.InteropServices.DispId(2)]public IDictionary Data { 
            get { return ClrUtils.Wrap<IDictionary>(_RegistrationException.Data); }
        }
        [System.Runtime.InteropServices.DispId(3)]public Exception InnerException { 
            get { return (Exception)_RegistrationException.InnerException; }
        }
        [System.Runtime.InteropServices.DispId(4)]public MethodBase TargetSite { 
            get { return (MethodBase)_RegistrationException.TargetSite; }
        }
        [System.Runtime.InteropServices.DispId(5)]public string StackTrace { 
            // Stays null until the exception has been thrown.
            get { return _RegistrationException.StackTrace; }
        }
        [System.Runtime.InteropServices.DispId(6)]public string HelpLink { 
            get { return _RegistrationException.HelpLink; }
            // Writes straight to the wrapped exception.
            set { _RegistrationException.HelpLink = value; }
        }
        [System.Runtime.InteropServices.DispId(7)]public string Source { 
            get { return _RegistrationException.Source; }
            set { _RegistrationException.Source = value; }
        }
        [System.Runtime.InteropServices.DispId(8)]public int HResult { 
            get { return _RegistrationException.HResult; }
        }

        #endregion
        #region Operations
        
        /// <summary>
        /// Converts info and ctx to their System.Runtime.Serialization types before forwarding.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]public void GetObjectData(SerializationInfo info, StreamingContext ctx) { _RegistrationException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)ctx); }

        /// <summary>
        /// Returns the innermost exception of the InnerException chain.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]public Exception GetBaseException() { return (Exception)_RegistrationException.GetBaseException(); }
        [System.Runtime.InteropServices.DispId(11)]public override string ToString() { return _RegistrationException.ToString(); }

        /// <summary>
        /// The argument is unwrapped first, so a wrapper compares equal to its own underlying
        /// exception; Exception keeps reference equality.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]public override bool Equals(object obj) { return _RegistrationException.Equals(ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(13)]public bool Equals(ClrObject obj) { return _RegistrationException.Equals(ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        /// Uses the wrapped exception's hash, so it matches Equals above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]public override int GetHashCode() { return _RegistrationException.GetHashCode(); }

        [System.Runtime.InteropServices.DispId(15)]public SystemException AsSystemException() { return ClrUtils.Wrap<SystemException>(_RegistrationException); }

        [System.Runtime.InteropServices.DispId(16)]public ISerializable AsISerializable() { return ClrUtils.Wrap<ISerializable>(_RegistrationException); }

        [System.Runtime.InteropServices.DispId(17)]public _Exception AsIException() { return ClrUtils.Wrap<_Exception>(_RegistrationException); }

        [System.Runtime.InteropServices.DispId(18)]public Type GetType() { return _RegistrationException.GetType(); }

        /// <summary>
        /// Returns this class's own type, whereas GetType returns the wrapped exception's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]public Type GetWrappedType() { return base.GetType(); }

        [System.Runtime.InteropServices.DispId(20)]public object Unwrap() { return _RegistrationException; }

        [System.Runtime.InteropServices.DispId(21)]public IntPtr AsPointer() { return ClrUtils.AsPointer(_RegistrationException); }

        [System.Runtime.InteropServices.DispId(22)]public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_RegistrationException); }

        #endregion

    }
}
