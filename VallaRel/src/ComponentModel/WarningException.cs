using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using System;
using System.ComponentModel;

namespace VallaRel.ComponentModel
{
    /// <summary>
    /// Represents a WarningException Class.
    /// </summary>
    public class WarningException : IClrObject
        
    {

        /* OBJECT METHODS BEGIN */

        // ClrObject

        /// <summary>
        /// Represents the Class constructor.
        /// </summary>
        public WarningException(System.ComponentModel.WarningException warningException)
        {
            // Keeps the given instance as is. Null is not rejected, and every member would then
            // fail on the null field.
            _WarningException = warningException;
        }

        /// <summary>
        /// The constructors that take arguments pass them on unchanged to the matching framework
        /// constructor.
        /// </summary>
        public WarningException() 
        {
            _WarningException = new System.ComponentModel.WarningException();
        }
        
        public WarningException(String message)
        {
            _WarningException = new System.ComponentModel.WarningException(message);
        }

        public WarningException(String message, String helpUrl)
        {
            _WarningException = new System.ComponentModel.WarningException(message, helpUrl);
        }

        public WarningException(String message, Exception innerException)
        {
            _WarningException = new System.ComponentModel.WarningException(message, innerException);
        }

        public WarningException(String message, String helpUrl, String helpTopic)
        {
            _WarningException = new System.ComponentModel.WarningException(message, helpUrl, helpTopic);
        }

        /// <summary>
        /// Reuses the framework exception held inside the SystemException wrapper, so both wrappers
        /// point at one object.
        /// </summary>
        public WarningException(SystemException systemexception)
            : this(ClrUtils.UnWrap<System.ComponentModel.WarningException>(systemexception))
        {
        }

        // DotNetLibrary

        /// <summary>
        /// Represents the wrapped WarningException.
        /// </summary>
        private System.ComponentModel.WarningException _WarningException;

        /// <summary>
        /// Represents an implicit cast from a WarningException to a WarningException.
        /// </summary>
        /// <param name="warningException">Represents the current WarningException.</param>
        /// <returns>
        /// WarningException casted to a WarningException.
        /// </returns>
        public static implicit operator WarningException(System.ComponentModel.WarningException warningException)
        {
            // Null maps to null, and each cast builds a new wrapper.
            return warningException != null ? new WarningException(warningException) : null;
        }

        /// <summary>
        /// Represents an implicit cast from a WarningException to a WarningException.
        /// </summary>
        /// <param name="warningException">Represents the current WarningException.</param>
        /// <returns>
        /// WarningException casted to a WarningException.
        /// </returns>
        public static implicit operator System.ComponentModel.WarningException(WarningException warningException)
        {
            return warningException != null ? warningException._WarningException : null;
        }

        // ClrObject

        public static implicit operator WarningException(ClrObject rObject)
        {
            // The unwrapped object is cast directly, so one of any other type throws
            // InvalidCastException.
            return rObject != null ? new WarningException(((System.ComponentModel.WarningException)ClrUtils.UnwrapObject(rObject))) : null;
        }

        /// <summary>
        /// Represents an implicit cast from a WarningException to a ClrObject.
        /// </summary>
        /// <param name="warningException">Represents the current WarningException.</param>
        /// <returns>
        /// WarningException casted to a ClrObject.
        /// </returns>
        public static implicit operator ClrObject(WarningException warningException)
        {
            // Wraps the inner instance. Only a null wrapper gives null.
            return warningException != null ? ClrUtils.AsClrObject(warningException._WarningException) : null;

        }

        [System.Runtime.InteropServices.DispId(0)]
        public string HelpUrl
        {
            get { return _WarningException.HelpUrl; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string HelpTopic
        {
            get {  return _WarningException.HelpTopic;}
        }

        [System.Runtime.InteropServices.DispId(2)]
        public string Message
        {
            get {  return _WarningException.Message;}
        }

        [System.Runtime.InteropServices.DispId(3)]
        public IDictionary Data
        {
            // Wraps the framework Data dictionary and does not copy it.
            get { return ClrUtils.Wrap<IDictionary>(_WarningException.Data);}
        }

        [System.Runtime.InteropServices.DispId(4)]
        public Exception InnerException
        {
            // A direct cast to the wrapper Exception type, which relies on a conversion from the
            // framework exception being defined.
            get { return (Exception)_WarningException.InnerException; }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public MethodBase TargetSite
        {
            // A direct cast to the wrapper MethodBase type, which relies on a conversion from the
            // framework type being defined.
            get { return (MethodBase)_WarningException.TargetSite; }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public string StackTrace
        {
            get { return _WarningException.StackTrace; }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public string HelpLink
        {
            get { return _WarningException.HelpLink; }
            // Writes to the shared exception, so anyone holding that exception sees the change.
            set { _WarningException.HelpLink = value;}
        }

        [System.Runtime.InteropServices.DispId(8)]
        public string Source
        {
            get { return _WarningException.Source; }
            set { _WarningException.Source = value;}
        }

        [System.Runtime.InteropServices.DispId(9)]
        public int HResult
        {
            get { return _WarningException.HResult; }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Serialization info is filled directly from the wrapped exception.
            _WarningException.GetObjectData(info, context);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public Exception GetBaseException()
        {
            return (Exception)_WarningException.GetBaseException();
        }

         [System.Runtime.InteropServices.DispId(12)]
        public override string ToString()
        {
            return _WarningException.ToString();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object obj)
        {
            // A wrapper and the exception it holds compare equal, and the hash below follows the
            // same object.
            return _WarningException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _WarningException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode()
        {
            return _WarningException.GetHashCode();
        }

        /// <summary>
        /// Creates a SystemException to wrap.
        /// </summary>
        /// <returns>Returns a SystemException wrapper.</returns>
        [System.Runtime.InteropServices.DispId(16)]
        public SystemException AsSystemException()
        {
            // These As methods return other wrapper views of the same underlying exception.
            return ClrUtils.Wrap<SystemException>(_WarningException);
        }

         /// <summary>
        /// Creates a ISerializable to wrap.
        /// </summary>
        /// <returns>Returns a ISerializable wrapper.</returns>
        [System.Runtime.InteropServices.DispId(17)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(_WarningException);
        }

        /// <summary>
        /// Creates a _Exception to wrap.
        /// </summary>
        /// <returns>Returns a _Exception wrapper.</returns>
        [System.Runtime.InteropServices.DispId(18)]
        public _Exception AsIException()
        {
            return ClrUtils.Wrap<_Exception>(_WarningException);
        }


        /* OBJECT METHODS END */

        /* WRAPPER METHODS BEGIN */

        /// <summary>
        /// IClrObject.
        /// Returns the type of the wrapped _WarningException.
        /// </summary>
        /// <returns>Type of the wrapped _WarningException.</returns>
         [System.Runtime.InteropServices.DispId(19)]
        public new Type GetType()
        {
            // Hides object.GetType so the host sees the framework type.
            return _WarningException.GetType();
        }

        /// <summary>
        /// IClrObject.
        /// Returns the type of the WarningException (wrapper type).
        /// </summary>
        /// <returns>Type of the WarningException (wrapper type).</returns>
        [System.Runtime.InteropServices.DispId(20)]
        public Type GetWrappedType()
        {
            // Returns the wrapper class, despite its name.
            return base.GetType();
        }

        /// <summary>
        /// IClrObject.
        /// Unwraps the wrapped _WarningException.
        /// </summary>
        /// <returns> Unwraped _WarningException.</returns>
        [System.Runtime.InteropServices.DispId(21)]
        public new object Unwrap()
        {
            return _WarningException;
        }

        /// <summary>
        /// IClrObject.
        /// Returns a pointer to the wrapped _WarningException.
        /// </summary>
        /// <returns>Pointer to the wrapped _WarningException.</returns>
        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_WarningException);
        }

        /// <summary>
        /// IClrObject.
        /// Returns a ClrObject obtained from the wrapped _WarningException.
        /// </summary>
        /// <returns>ClrObject obtained from the wrapped _WarningException.</returns>
        [System.Runtime.InteropServices.DispId(23)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_WarningException);
        }

        /* WRAPPER METHODS END */

    }

}
