using VallaRel.Common;
using System;
using VallaRel.Collections;
using VallaRel.Runtime.Serialization;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel
{
    /// <summary>
    /// Wraps a framework InvalidEnumArgumentException so outside callers reach its members by
    /// dispatch id; every member forwards to the held instance.
    /// </summary>
    public class InvalidEnumArgumentException : IClrObject
    {
        private System.ComponentModel.InvalidEnumArgumentException _InvalidEnumArgumentException;
        public InvalidEnumArgumentException(System.ComponentModel.InvalidEnumArgumentException invalidEnumArgumentException)
        {
            _InvalidEnumArgumentException = invalidEnumArgumentException;
        }
        //
        // Summary:
        //     Initializes a new instance of the System.ComponentModel.InvalidEnumArgumentException
        //     class without a message.
        public InvalidEnumArgumentException()
        {
            _InvalidEnumArgumentException = new System.ComponentModel.InvalidEnumArgumentException();
        }
        //
        // Summary:
        //     Initializes a new instance of the System.ComponentModel.InvalidEnumArgumentException
        //     class with a specified error message.
        //
        // Parameters:
        //   message:
        //     The error message that explains the reason for the exception.
        public InvalidEnumArgumentException(string message)
        {
            _InvalidEnumArgumentException = new System.ComponentModel.InvalidEnumArgumentException(message);
        }
        //
        // Summary:
        //     Initializes a new instance of the System.ComponentModel.InvalidEnumArgumentException
        //     class with a specified error message and a reference to the inner exception
        //     that is the cause of this exception.
        //
        // Parameters:
        //   message:
        //     The error message that explains the reason for the exception.
        //
        //   innerException:
        //     The exception that is the cause of the current exception. If the innerException
        //     parameter is not null, the current exception is raised in a catch block that
        //     handles the inner exception.
        public InvalidEnumArgumentException(string message, Exception innerException)
        {
            _InvalidEnumArgumentException = new System.ComponentModel.InvalidEnumArgumentException(message, innerException);
        }
        //
        // Summary:
        //     Initializes a new instance of the System.ComponentModel.InvalidEnumArgumentException
        //     class with a message generated from the argument name, the invalid value, and
        //     the enum class.
        //
        // Parameters:
        //   argumentName:
        //     The name of the argument that caused the exception.
        //
        //   invalidValue:
        //     The value of the argument that failed.
        //
        //   enumClass:
        //     A System.Type that represents the enumeration.
        public InvalidEnumArgumentException(string argumentName, int invalidValue, Type enumClass)
        {
            _InvalidEnumArgumentException = new System.ComponentModel.InvalidEnumArgumentException(argumentName, invalidValue, enumClass);
        }
        /// <summary>
        /// Takes the wrapped object out of the ArgumentException wrapper and reuses the first
        /// constructor around it.
        /// </summary>
        public InvalidEnumArgumentException(ArgumentException argumentexception)
            : this(argumentexception.UnWrap<System.ComponentModel.InvalidEnumArgumentException>())
        {
        }
        public static implicit operator InvalidEnumArgumentException(System.ComponentModel.InvalidEnumArgumentException invalidEnumArgumentException)
        {
            // A null framework exception converts to a null wrapper rather than a wrapper around
            // null.
            return invalidEnumArgumentException == null ? null : new InvalidEnumArgumentException(invalidEnumArgumentException);
        }
        public static implicit operator System.ComponentModel.InvalidEnumArgumentException(InvalidEnumArgumentException invalidEnumArgumentException)
        {
            // Null-conditional access lets a null wrapper convert back to a null framework
            // exception instead of throwing.
            return invalidEnumArgumentException?._InvalidEnumArgumentException;
        }
        public static implicit operator InvalidEnumArgumentException(ClrObject rObject)
        {
            // The unwrapped object is cast directly, so a ClrObject holding any other type throws
            // InvalidCastException here.
            return rObject == (ClrObject)null ? null : new InvalidEnumArgumentException((System.ComponentModel.InvalidEnumArgumentException)rObject.UnwrapObject());
        }
        public static implicit operator ClrObject(InvalidEnumArgumentException invalidEnumArgumentException)
        {
            // A null wrapper yields a null ClrObject; otherwise the handle is built from the
            // wrapped exception, not from this wrapper.
            return invalidEnumArgumentException?._InvalidEnumArgumentException.AsClrObject();
        }
        
        [DispId(0)]
        public string Message { get { return _InvalidEnumArgumentException.Message; } }
        
        [DispId(1)]
        public string ParamName { get { return _InvalidEnumArgumentException.ParamName; } }
        
        [DispId(2)]
        public IDictionary Data { get { return _InvalidEnumArgumentException.Data.Wrap<IDictionary>(); } }
        
        [DispId(3)]
        public Exception InnerException { get { return (Exception)_InvalidEnumArgumentException.InnerException; } }
        
        [DispId(4)]
        public MethodBase TargetSite { get { return (MethodBase)_InvalidEnumArgumentException.TargetSite; } }
        
        [DispId(5)]
        public string StackTrace { get { return _InvalidEnumArgumentException.StackTrace; } }
        
        [DispId(6)]
        public string HelpLink { get { return _InvalidEnumArgumentException.HelpLink; } set { _InvalidEnumArgumentException.HelpLink = value; } }
        
        [DispId(7)]
        public string Source { get { return _InvalidEnumArgumentException.Source; } set { _InvalidEnumArgumentException.Source = value; } }
        
        [DispId(8)]
        public int HResult { get { return _InvalidEnumArgumentException.HResult; } }

        [DispId(9)]
        public void GetObjectData(SerializationInfo info, StreamingContext context) { _InvalidEnumArgumentException.GetObjectData(info, context); }
        
        [DispId(10)]
        public Exception GetBaseException() { return (Exception)_InvalidEnumArgumentException.GetBaseException(); }
        
        [DispId(11)]
        public override string ToString() { return _InvalidEnumArgumentException.ToString(); }
        
        /// <summary>
        /// The argument is unwrapped before comparing, so a wrapper and the exception it holds
        /// compare equal on the framework side.
        /// </summary>
        [DispId(12)]
        public override bool Equals(object obj) { return _InvalidEnumArgumentException.Equals(obj.UnwrapObject()); }
        
        [DispId(13)]
        public bool Equals(ClrObject obj) { return _InvalidEnumArgumentException.Equals(obj.UnwrapObject()); }
        
        [DispId(14)]
        public override int GetHashCode() { return _InvalidEnumArgumentException.GetHashCode(); }
        
        [DispId(15)]
        public ArgumentException AsArgumentException() { return _InvalidEnumArgumentException.Wrap<ArgumentException>(); }
        
        [DispId(16)]
        public ISerializable AsISerializable() { return _InvalidEnumArgumentException.Wrap<ISerializable>(); }
        
        [DispId(17)]
        public VallaRel.Runtime.InteropServices._Exception AsIException() { return _InvalidEnumArgumentException.Wrap<VallaRel.Runtime.InteropServices._Exception>(); }
        
        /// <summary>
        /// Hides object.GetType so callers see the wrapped exception's type rather than this
        /// wrapper class.
        /// </summary>
        [DispId(18)]
        public new Type GetType() { return (Type)_InvalidEnumArgumentException.GetType(); }

        /// <summary>
        /// base.GetType() bypasses the hiding member above and returns the wrapper's own type.
        /// </summary>
        [DispId(19)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        
        /// <summary>
        /// Returns the framework instance itself, giving callers full access beyond the forwarded
        /// members.
        /// </summary>
        [DispId(20)]
        public object Unwrap() { return _InvalidEnumArgumentException; }
        
        [DispId(21)]
        public IntPtr AsPointer() { return _InvalidEnumArgumentException.AsPointer(); }
        
        [DispId(22)]
        public ClrObject AsClrObject() { return _InvalidEnumArgumentException.AsClrObject(); }
    }
}
