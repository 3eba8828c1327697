namespace VallaRel.IO
{
    using System.Runtime.InteropServices;

    using VallaRel.Common;

    /// <summary>
    /// Exception class for invalid data in a stream
    /// </summary>
    [Class][Guid("FAB8DC7E-3730-4DF3-8C9E-A4DCA45ED87F")]
    public class InvalidDataException : IClrObject
    {
        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        private System.IO.InvalidDataException _InvalidDataException;

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        public InvalidDataException(System.IO.InvalidDataException invalidDataException)
        {
            // There is no null check; a null argument leaves a wrapper whose members throw
            // NullReferenceException when used.
            this._InvalidDataException = invalidDataException;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VallaRel.IO.InvalidDataException"/> class with default properties.
        /// </summary>
        public InvalidDataException()
        {
            // A new .NET exception is built and owned by this wrapper; nothing is thrown.
            this._InvalidDataException = new System.IO.InvalidDataException();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VallaRel.IO.InvalidDataException"/> class with a specified error message.
        /// </summary>
        /// <param name="message">The error message.</param>
        public InvalidDataException(string message)
        {
            // A null message makes .NET use its default message text.
            this._InvalidDataException = new System.IO.InvalidDataException(message);
        }

        /// <summary>
        /// Constructs an exception instance with an explanatory message and a reference to the inner exception that caused this exception.
        /// </summary>
        /// <param name="message">The message to display with this exception.</param>
        /// <param name="innerException">The inner exception reference.</param>
        public InvalidDataException(string message, Exception innerException)
        {
            // A null inner exception wrapper becomes a null InnerException on the .NET side.
            this._InvalidDataException = new System.IO.InvalidDataException(message, (System.Exception)innerException);
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        public InvalidDataException(SystemException systemexception) : this(VallaRel.Common.ClrUtils.UnWrap<System.IO.InvalidDataException>(systemexception))
        {
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        public static implicit operator InvalidDataException(System.IO.InvalidDataException invalidDataException)
        {
            // A null input returns null instead of an empty wrapper.
            if (invalidDataException != null)
            {
                return new InvalidDataException(invalidDataException);
            }
            return null;
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        public static implicit operator System.IO.InvalidDataException(InvalidDataException invalidDataException)
        {
            if (invalidDataException != null)
            {
                // This returns the same instance this wrapper holds, so the wrapper and the .NET
                // object share all state.
                return invalidDataException._InvalidDataException;
            }
            return null;
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        public static implicit operator InvalidDataException(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                // The cast throws InvalidCastException if the ClrObject holds anything other than
                // an InvalidDataException.
                return new InvalidDataException((System.IO.InvalidDataException)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        public static implicit operator ClrObject(InvalidDataException invalidDataException)
        {
            if (invalidDataException != null)
            {
                // A null wrapper yields a null ClrObject.
                return VallaRel.Common.ClrUtils.AsClrObject(invalidDataException._InvalidDataException);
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
                return this._InvalidDataException.Message;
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
                // The dictionary is the live Data collection of the wrapped exception, not a
                // snapshot of it.
                return (VallaRel.Collections.IDictionary)VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(this._InvalidDataException.Data);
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
                return (Exception)this._InvalidDataException.InnerException;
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
                // This stays null until the exception has actually been thrown.
                return (VallaRel.Reflection.MethodBase)this._InvalidDataException.TargetSite;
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
                return this._InvalidDataException.StackTrace;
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
                return this._InvalidDataException.HelpLink;
            }

            set
            {
                // The help link is stored on the wrapped exception and appears wherever that
                // exception is reported.
                this._InvalidDataException.HelpLink = value;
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
                return this._InvalidDataException.Source;
            }

            set
            {
                // Setting Source here overrides the value .NET would otherwise fill in from the
                // throwing assembly.
                this._InvalidDataException.Source = value;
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
                // This is read-only through the wrapper; the value is the one the .NET exception
                // chose.
                return this._InvalidDataException.HResult;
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
            // This walks InnerException down to the innermost exception, or returns this exception
            // when it has no inner exception.
            return (Exception)this._InvalidDataException.GetBaseException();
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
            // The text includes the stack trace, so it differs before and after the exception is
            // thrown.
            return this._InvalidDataException.ToString();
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
            // A null info throws ArgumentNullException from the .NET method.
            this._InvalidDataException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(11)]
        public override bool Equals(object obj)
        {
            // This is reference equality after unwrapping, so it is true only for the same wrapped
            // instance.
            return this._InvalidDataException.Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            // This is the ClrObject overload with the same reference comparison.
            return this._InvalidDataException.Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(13)]
        public override int GetHashCode()
        {
            // The hash follows object identity, which matches Equals.
            return this._InvalidDataException.GetHashCode();
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(14)]
        public SystemException AsSystemException()
        {
            // This is the same instance viewed as a SystemException wrapper.
            return (SystemException)VallaRel.Common.ClrUtils.Wrap<SystemException>(this._InvalidDataException);
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return (VallaRel.Runtime.Serialization.ISerializable)VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(this._InvalidDataException);
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            // This is the _Exception COM view of the same instance.
            return (VallaRel.Runtime.InteropServices._Exception)VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(this._InvalidDataException);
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
            // This is the wrapped exception's runtime type.
            return (Type)this._InvalidDataException.GetType();
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(18)]
        public Type GetWrappedType()
        {
            // This is the runtime type of this wrapper class.
            return (Type)base.GetType();
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(19)]
        public object Unwrap()
        {
            // This returns the wrapped .NET exception itself.
            return this._InvalidDataException;
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(20)]
        public new VallaRel.IntPtr AsPointer()
        {
            return (System.IntPtr)VallaRel.Common.ClrUtils.AsPointer(this._InvalidDataException);
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(21)]
        public new ClrObject AsClrObject()
        {
            // This is the same result as the implicit conversion, minus its null check.
            return VallaRel.Common.ClrUtils.AsClrObject(this._InvalidDataException);
        }

    }

}
