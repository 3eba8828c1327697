/*
 * Wraps one System.StackOverflowException and forwards most members to it, so the exception can be
 * created, inspected and passed around as VallaRel Exception, SystemException and ClrObject
 * wrappers. Constructors either adopt an existing framework exception or build a new one from an
 * optional message and inner exception, and the private field they set is the only state. HelpLink
 * and Source are the writable properties, and they change the wrapped exception directly, so
 * anything else holding it sees the change. The implicit operators map a null source to null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel {

    public class StackOverflowException :
        IClrObject

    {

        private System.StackOverflowException _StackOverflowException;

        public StackOverflowException(System.StackOverflowException stackOverflowException)
        {
            _StackOverflowException = stackOverflowException;
        }

        public StackOverflowException()
        {
            _StackOverflowException = new System.StackOverflowException();
        }

        public StackOverflowException(System.String message)
        {
            _StackOverflowException = new System.StackOverflowException(message);
        }

        /// <summary>
        /// The VallaRel innerException is converted to System.Exception when it is passed to the
        /// framework constructor.
        /// </summary>
        public StackOverflowException(System.String message, Exception innerException)
        {
            _StackOverflowException = new System.StackOverflowException(message, innerException);
        }

        /// <summary>
        /// Chains to the adopting constructor with whatever ClrUtils.UnWrap extracts from the
        /// SystemException wrapper as a System.StackOverflowException.
        /// </summary>
        public StackOverflowException(SystemException systemexception)
            : this(ClrUtils.UnWrap<System.StackOverflowException>(systemexception))
        { } 

        public static implicit operator StackOverflowException(System.StackOverflowException stackOverflowException)
        {
            return stackOverflowException != null ? new StackOverflowException(stackOverflowException) : null;
        }

        public static implicit operator System.StackOverflowException(StackOverflowException stackOverflowException)
        {
            return stackOverflowException != null ? stackOverflowException._StackOverflowException : null;
        }

        /// <summary>
        /// The direct cast throws InvalidCastException if the ClrObject holds some other exception
        /// type.
        /// </summary>
        public static implicit operator StackOverflowException(ClrObject rObject)
        {
            return rObject != null ? new StackOverflowException((System.StackOverflowException)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(StackOverflowException stackOverflowException)
        {
            return stackOverflowException != null ? stackOverflowException._StackOverflowException.AsClrObject() : null;
        }

	[DispId(0)]
        public System.String Message 
        { 
            get { return _StackOverflowException.Message; } 
        }

	[DispId(1)]
        public Collections.IDictionary Data 
        { 
            get { return _StackOverflowException.Data.Wrap<Collections.IDictionary>(); } 
        }

	/// <summary>
	/// The framework inner exception is converted to the VallaRel Exception wrapper on return.
	/// </summary>
	[DispId(2)]
        public Exception InnerException 
        { 
            get { return _StackOverflowException.InnerException; } 
        }

	[DispId(3)]
        public Reflection.MethodBase TargetSite 
        { 
            get { return _StackOverflowException.TargetSite; } 
        }

	/// <summary>
	/// StackTrace and TargetSite stay null until the wrapped exception has been thrown.
	/// </summary>
	[DispId(4)]
        public System.String StackTrace 
        { 
            get { return _StackOverflowException.StackTrace; } 
        }

	[DispId(5)]
        public System.String HelpLink 
        { 
            get { return _StackOverflowException.HelpLink; } 
            set { _StackOverflowException.HelpLink = value; } 
        }

	[DispId(6)]
        public System.String Source 
        { 
            get { return _StackOverflowException.Source; } 
            set { _StackOverflowException.Source = value; } 
        }

	[DispId(7)]
        public System.Int32 HResult 
        { 
            get { return _StackOverflowException.HResult; } 
        }

	/// <summary>
	/// Follows InnerException links to the innermost exception. With no inner exception, it returns
	/// the wrapped exception itself, converted to the wrapper type.
	/// </summary>
	[DispId(8)]
        public Exception GetBaseException() 
        { 
            return _StackOverflowException.GetBaseException(); 
        }

	[DispId(9)]
        public override System.String ToString() 
        { 
            return _StackOverflowException.ToString(); 
        }

	/// <summary>
	/// Fills info with the wrapped exception's serialized state. A null info throws
	/// ArgumentNullException.
	/// </summary>
	[DispId(10)]
        public void GetObjectData(Runtime.Serialization.SerializationInfo info, Runtime.Serialization.StreamingContext context) 
        { 
            _StackOverflowException.GetObjectData(info, context); 
        }

	/// <summary>
	/// The argument is unwrapped first. Exception equality is by reference, so the result is true
	/// only when it unwraps to this same exception instance.
	/// </summary>
	[DispId(11)]
        public override System.Boolean Equals(System.Object obj) 
        { 
            return _StackOverflowException.Equals(ClrUtils.UnwrapObject(obj)); 
        }

	[DispId(12)]
        public System.Boolean Equals(ClrObject obj) 
        { 
            return _StackOverflowException.Equals(ClrUtils.UnwrapObject(obj)); 
        }

	/// <summary>
	/// Uses the wrapped exception's hash, which keeps it consistent with Equals comparing the
	/// unwrapped instances.
	/// </summary>
	[DispId(13)]
        public override System.Int32 GetHashCode() 
        { 
            return _StackOverflowException.GetHashCode(); 
        }

	[DispId(14)]
        public SystemException AsSystemException() 
        { 
            return _StackOverflowException.Wrap<SystemException>(); 
        }

	[DispId(15)]
        public Runtime.Serialization.ISerializable AsISerializable() 
        { 
            return _StackOverflowException.Wrap<Runtime.Serialization.ISerializable>(); 
        }

	[DispId(16)]
        public Runtime.InteropServices._Exception AsIException() 
        { 
            return _StackOverflowException.Wrap<Runtime.InteropServices._Exception>(); 
        }

	/// <summary>
	/// Reports the type of the held framework exception, while GetWrappedType reports this
	/// wrapper's own type.
	/// </summary>
	[DispId(17)]
        public Type GetType() 
        { 
            return (Type)_StackOverflowException.GetType();
        }

	[DispId(18)]
        public Type GetWrappedType() 
        { 
            return (Type)base.GetType(); 
        }

	[DispId(19)]
        public System.Object Unwrap() 
        { 
            return _StackOverflowException; 
        }

	[DispId(20)]
        public IntPtr AsPointer() 
        { 
            return _StackOverflowException.AsPointer(); 
        }

	[DispId(21)]
        public ClrObject AsClrObject() 
        { 
            return _StackOverflowException.AsClrObject(); 
        }
    }
}
