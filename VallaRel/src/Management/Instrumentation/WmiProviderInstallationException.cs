/*
 * Wraps a framework WmiProviderInstallationException as an IClrObject so it can be created,
 * inspected and passed around through the VallaRel object model. The wrapper holds one framework
 * exception and forwards every property and method to it. The wrapper itself derives only from
 * object, so it cannot be thrown directly; code that needs to throw converts it to the framework
 * type through the implicit operator. Constructors mirror the framework ones, plus one that
 * recovers the inner exception from a generic Exception wrapper. Implicit casts to and from the
 * framework type and ClrObject map null to null.
 */
using System;

namespace VallaRel.Management.Instrumentation
{
    public class WmiProviderInstallationException : IClrObject
    {
        #region Instance Variables

        /// <summary>
        /// The held framework exception. It is not null-checked, so all members require a non-null
        /// value to have been supplied.
        /// </summary>
        private System.Management.Instrumentation.WmiProviderInstallationException _WmiProviderInstallationException;

        #endregion

        #region Construction

        public WmiProviderInstallationException(System.Management.Instrumentation.WmiProviderInstallationException wmiProviderInstallationException)
        {
            _WmiProviderInstallationException = wmiProviderInstallationException;
        }

        public WmiProviderInstallationException()
        {
            _WmiProviderInstallationException = new System.Management.Instrumentation.WmiProviderInstallationException();
        }

        public WmiProviderInstallationException(System.String message)
        {
            _WmiProviderInstallationException = new System.Management.Instrumentation.WmiProviderInstallationException(message);
        }

        /// <summary>
        /// The inner exception argument is cast to System.Exception before the framework
        /// constructor is called, so the framework exception stores the converted object.
        /// </summary>
        public WmiProviderInstallationException(System.String message, Exception innerException)
        {
            _WmiProviderInstallationException = new System.Management.Instrumentation.WmiProviderInstallationException(message, (System.Exception)innerException);
        }

        /// <summary>
        /// Pulls the framework WmiProviderInstallationException out of a generic Exception wrapper
        /// with ClrUtils.UnWrap. It then stores it through the wrapping constructor without
        /// building a new exception.
        /// </summary>
        public WmiProviderInstallationException(Exception exception)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Management.Instrumentation.WmiProviderInstallationException>(exception))
        {
        }

        #endregion

        #region Cast Operators

        public static implicit operator WmiProviderInstallationException(System.Management.Instrumentation.WmiProviderInstallationException wmiProviderInstallationException)
        {
            return wmiProviderInstallationException != null ? new WmiProviderInstallationException(wmiProviderInstallationException) : null;
        }

        public static implicit operator System.Management.Instrumentation.WmiProviderInstallationException(WmiProviderInstallationException wmiProviderInstallationException)
        {
            return wmiProviderInstallationException != null ? wmiProviderInstallationException._WmiProviderInstallationException : null;
        }

        /// <summary>
        /// The ClrObject is unwrapped and hard-cast. A ClrObject holding a different exception type
        /// raises InvalidCastException rather than returning null.
        /// </summary>
        public static implicit operator WmiProviderInstallationException(ClrObject rObject)
        {
            return rObject != null ? new WmiProviderInstallationException((System.Management.Instrumentation.WmiProviderInstallationException)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(WmiProviderInstallationException wmiProviderInstallationException)
        {
            return wmiProviderInstallationException != null ? VallaRel.Common.ClrUtils.AsClrObject(wmiProviderInstallationException._WmiProviderInstallationException) : null;
        }

        #endregion

        #region Params

        /// <summary>
        /// DispIds 0 to 21 follow declaration order and are the IDs late-bound callers use, so they
        /// must stay stable.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public String Message
        {
            get { return _WmiProviderInstallationException.Message; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Collections.IDictionary Data
        {
            // The framework Data dictionary is re-wrapped as the VallaRel IDictionary wrapper on
            // each read rather than being cached here.
            get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_WmiProviderInstallationException.Data); }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public Exception InnerException
        {
            // The framework InnerException is cast to this library's Exception type. It is null
            // when the exception was built without an inner exception.
            get { return (Exception)_WmiProviderInstallationException.InnerException; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            // TargetSite comes from the framework exception and is cast to the MethodBase wrapper.
            // It is null until the exception has been thrown.
            get { return (VallaRel.Reflection.MethodBase)_WmiProviderInstallationException.TargetSite; }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public String StackTrace
        {
            // As with any .NET exception, StackTrace stays null until the framework exception is
            // actually thrown.
            get { return _WmiProviderInstallationException.StackTrace; }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public String HelpLink
        {
            get { return _WmiProviderInstallationException.HelpLink; }
            set { _WmiProviderInstallationException.HelpLink = value; }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public String Source
        {
            get { return _WmiProviderInstallationException.Source; }
            set { _WmiProviderInstallationException.Source = value; }
        }

        /// <summary>
        /// Read-only in this wrapper. Only HelpLink and Source can be changed through it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public int HResult
        {
            get { return _WmiProviderInstallationException.HResult; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Delegates to the framework exception, which follows the InnerException chain to its
        /// innermost exception, and casts the result back to this library's Exception type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public Exception GetBaseException()
        {
            return (Exception)_WmiProviderInstallationException.GetBaseException();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override String ToString()
        {
            return _WmiProviderInstallationException.ToString();
        }

        /// <summary>
        /// Both arguments are cast to their framework serialization types, so callers must pass
        /// wrappers convertible to System.Runtime.Serialization types.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            _WmiProviderInstallationException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        /// <summary>
        /// Unwraps the argument first, so a wrapper compares by the framework exceptions it holds.
        /// GetHashCode forwards likewise to keep the two consistent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public override Boolean Equals(object obj)
        {
            return _WmiProviderInstallationException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public Boolean Equals(ClrObject obj)
        {
            return _WmiProviderInstallationException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            return _WmiProviderInstallationException.GetHashCode();
        }

        /// <summary>
        /// The As methods hand the same inner exception to ClrUtils.Wrap to view it as a base type
        /// or interface wrapper. None of them creates a new exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public Exception AsException()
        {
            return VallaRel.Common.ClrUtils.Wrap<Exception>(_WmiProviderInstallationException);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_WmiProviderInstallationException);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_WmiProviderInstallationException);
        }

        #endregion

        #region Object Overrides

        /// <summary>
        /// Uses new to hide object.GetType and return the inner framework exception's type.
        /// GetWrappedType returns this wrapper class's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public new Type GetType()
        {
            return (Type)_WmiProviderInstallationException.GetType();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
            return _WmiProviderInstallationException;
        }

        #endregion

        #region IClrObject Members

        /// <summary>
        /// Both IClrObject members pass the inner framework exception, not the wrapper, to
        /// ClrUtils.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_WmiProviderInstallationException);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_WmiProviderInstallationException);
        }

        #endregion
    }
}
