namespace VallaRel.IO
{
    using System.Runtime.InteropServices;

    using VallaRel.Common;

    /// <summary>
    /// The exception that is thrown when the internal buffer overflows.
    /// </summary>
    [Class][Guid("39C5FA0C-DAEA-4B27-945D-E6ABB164403E")]
    public class InternalBufferOverflowException : IClrObject
    {
        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        private System.IO.InternalBufferOverflowException _InternalBufferOverflowException;

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        public InternalBufferOverflowException(System.IO.InternalBufferOverflowException internalBufferOverflowException)
        {
            // There is no null check, so a wrapper built this way with null will throw on its
            // first member access. The implicit conversions avoid that by returning null instead.
            this._InternalBufferOverflowException = internalBufferOverflowException;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VallaRel.IO.InternalBufferOverflowException"/> class with default properties.
        /// </summary>
        public InternalBufferOverflowException()
        {
            // Each wrapping constructor creates and owns a fresh .NET exception. Nothing is thrown
            // here; the object is only built.
            this._InternalBufferOverflowException = new System.IO.InternalBufferOverflowException();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VallaRel.IO.InternalBufferOverflowException"/> class with a specified error message.
        /// </summary>
        /// <param name="message">The error message.</param>
        public InternalBufferOverflowException(string message)
        {
            this._InternalBufferOverflowException = new System.IO.InternalBufferOverflowException(message);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VallaRel.IO.InternalBufferOverflowException"/> class with a specified error message and a reference to the inner exception that is the cause of this exception.
        /// </summary>
        /// <param name="message">The error message.</param>
        /// <param name="inner">The exception that is the cause of the current exception. If <paramref name="inner"/> is a null reference (Nothing in Visual Basic), the current exception is raised in a catch block that handles the inner exception.</param>
        public InternalBufferOverflowException(string message, Exception inner)
        {
            // The inner wrapper is converted to its .NET exception, so a null inner stays null and
            // the exception has no inner exception.
            this._InternalBufferOverflowException = new System.IO.InternalBufferOverflowException(message, (System.Exception)inner);
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        public InternalBufferOverflowException(SystemException systemexception) : this(VallaRel.Common.ClrUtils.UnWrap<System.IO.InternalBufferOverflowException>(systemexception))
        {
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        public static implicit operator InternalBufferOverflowException(System.IO.InternalBufferOverflowException internalBufferOverflowException)
        {
            // A null is passed through as null rather than as a wrapper around null, so clients
            // can test the result for Nothing.
            if (internalBufferOverflowException != null)
            {
                return new InternalBufferOverflowException(internalBufferOverflowException);
            }
            return null;
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        public static implicit operator System.IO.InternalBufferOverflowException(InternalBufferOverflowException internalBufferOverflowException)
        {
            if (internalBufferOverflowException != null)
            {
                // This hands back the same wrapped instance, not a copy, so changes made through
                // either side are seen by both.
                return internalBufferOverflowException._InternalBufferOverflowException;
            }
            return null;
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        public static implicit operator InternalBufferOverflowException(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                // A null ClrObject becomes null. A ClrObject holding another type makes the cast
                // throw InvalidCastException.
                return new InternalBufferOverflowException((System.IO.InternalBufferOverflowException)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        public static implicit operator ClrObject(InternalBufferOverflowException internalBufferOverflowException)
        {
            if (internalBufferOverflowException != null)
            {
                // A null wrapper gives a null ClrObject instead of a ClrObject around null.
                return VallaRel.Common.ClrUtils.AsClrObject(internalBufferOverflowException._InternalBufferOverflowException);
            }
            return null;
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(0)]
        public string Message
        {
            get
            {
                // With no message given, .NET supplies its own default text.
                return this._InternalBufferOverflowException.Message;
            }

        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(1)]
        public VallaRel.Collections.IDictionary Data
        {
            get
            {
                // The Data dictionary is wrapped but not copied, so entries added through the
                // wrapper land on the exception itself.
                return (VallaRel.Collections.IDictionary)VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(this._InternalBufferOverflowException.Data);
            }

        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(2)]
        public Exception InnerException
        {
            get
            {
                // This relies on a conversion from System.Exception to the wrapper Exception type.
                // A null inner exception is passed to that conversion as is.
                return (Exception)this._InternalBufferOverflowException.InnerException;
            }

        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            get
            {
                // This is null until the exception has been thrown and caught, because no method
                // has thrown it yet.
                return (VallaRel.Reflection.MethodBase)this._InternalBufferOverflowException.TargetSite;
            }

        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(4)]
        public string StackTrace
        {
            get
            {
                // This is null for an exception that was only constructed and never thrown.
                return this._InternalBufferOverflowException.StackTrace;
            }

        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(5)]
        public string HelpLink
        {
            get
            {
                return this._InternalBufferOverflowException.HelpLink;
            }

            set
            {
                // The value is written straight onto the wrapped exception, so it shows up in its
                // ToString and serialized form.
                this._InternalBufferOverflowException.HelpLink = value;
            }

        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(6)]
        public string Source
        {
            get
            {
                return this._InternalBufferOverflowException.Source;
            }

            set
            {
                // If Source is never set, .NET fills it in from the throwing assembly once the
                // exception has been thrown.
                this._InternalBufferOverflowException.Source = value;
            }

        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(7)]
        public int HResult
        {
            get
            {
                // The getter is read-only here because Exception.HResult has a protected setter in
                // .NET Framework 4.6.1.
                return this._InternalBufferOverflowException.HResult;
            }

        }

        /// <summary>
        /// When overridden in a derived class, returns the <see cref="T:System.Exception"/> that is the root cause of one or more subsequent exceptions.
        /// </summary>
        /// <returns>
        /// The first exception thrown in a chain of exceptions. If the <see cref="P:System.Exception.InnerException"/> property of the current exception is a null reference (Nothing in Visual Basic), this property returns the current exception.
        /// </returns>
        [DispId(8)]
        public Exception GetBaseException()
        {
            // If there is no inner chain, this returns this same exception, wrapped again.
            return (Exception)this._InternalBufferOverflowException.GetBaseException();
        }

        /// <summary>
        /// Creates and returns a string representation of the current exception.
        /// </summary>
        /// <returns>
        /// A string representation of the current exception.
        /// </returns>
        /// <PermissionSet><IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1"/></PermissionSet>
        [DispId(9)]
        public override string ToString()
        {
            // This includes the type name, message, inner exceptions and stack trace, so the
            // output can span several lines.
            return this._InternalBufferOverflowException.ToString();
        }

        /// <summary>
        /// When overridden in a derived class, sets the <see cref="T:System.Runtime.Serialization.SerializationInfo"/> with information about the exception.
        /// </summary>
        /// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo"/> that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The <see cref="T:System.Runtime.Serialization.StreamingContext"/> that contains contextual information about the source or destination.</param>
        /// <exception cref="T:System.ArgumentNullException">The <paramref name="info"/> parameter is a null reference (Nothing in Visual Basic).</exception>
        /// <PermissionSet>
        /// 	<IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="SerializationFormatter"/>
        /// </PermissionSet>
        [DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // Both arguments are unwrapped to their .NET types first, and a null info throws
            // ArgumentNullException.
            this._InternalBufferOverflowException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(11)]
        public override bool Equals(object obj)
        {
            // Exception does not override Equals, so this is reference equality on the wrapped
            // instance: two wrappers are equal only when they wrap the same exception.
            return this._InternalBufferOverflowException.Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            // This is the ClrObject overload, kept under its own dispatch id; it compares in the
            // same way as the object overload.
            return this._InternalBufferOverflowException.Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(13)]
        public override int GetHashCode()
        {
            // This is the identity hash of the wrapped instance, which matches the reference
            // equality above.
            return this._InternalBufferOverflowException.GetHashCode();
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(14)]
        public SystemException AsSystemException()
        {
            // This is the same instance viewed through the SystemException wrapper, with no copy
            // made.
            return (SystemException)VallaRel.Common.ClrUtils.Wrap<SystemException>(this._InternalBufferOverflowException);
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            // The same instance is exposed as ISerializable so clients can serialize it through
            // that interface.
            return (VallaRel.Runtime.Serialization.ISerializable)VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(this._InternalBufferOverflowException);
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            // This is the _Exception COM interface view of the same exception.
            return (VallaRel.Runtime.InteropServices._Exception)VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(this._InternalBufferOverflowException);
        }

        /// <summary>
        /// Gets the runtime type of the current instance.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.Type"/> object that represents the exact runtime type of the current instance.
        /// </returns>
        [DispId(17)]
        public new Type GetType()
        {
            // This reports the wrapped .NET exception's type, not the wrapper's type.
            return (Type)this._InternalBufferOverflowException.GetType();
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(18)]
        public Type GetWrappedType()
        {
            // base.GetType() here is the runtime type of this wrapper class.
            return (Type)base.GetType();
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(19)]
        public object Unwrap()
        {
            // This returns the wrapped .NET exception itself, not a copy.
            return this._InternalBufferOverflowException;
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(20)]
        public new VallaRel.IntPtr AsPointer()
        {
            // The pointer is derived from the wrapped instance, not from the wrapper.
            return (System.IntPtr)VallaRel.Common.ClrUtils.AsPointer(this._InternalBufferOverflowException);
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(21)]
        public new ClrObject AsClrObject()
        {
            // This matches the implicit ClrObject conversion without its null check, because this
            // is never null inside an instance member.
            return VallaRel.Common.ClrUtils.AsClrObject(this._InternalBufferOverflowException);
        }

    }

}
