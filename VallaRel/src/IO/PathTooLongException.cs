namespace VallaRel.IO
{
    using System.Runtime.InteropServices;

    using VallaRel.Common;

    /// <summary>
    /// The exception that is thrown when a path or file name is longer than the system-defined maximum length.
    /// </summary>
    [Class][Guid("B618342B-502F-4E06-9DD0-8D9074291877")]
    public class PathTooLongException : IClrObject
    {
        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        private System.IO.PathTooLongException _PathTooLongException;

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        public PathTooLongException(System.IO.PathTooLongException pathTooLongException)
        {
            // A null argument leaves a wrapper whose members throw when used.
            this._PathTooLongException = pathTooLongException;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VallaRel.IO.PathTooLongException"/> class with default properties.
        /// </summary>
        public PathTooLongException()
        {
            // The wrapper owns a fresh .NET exception; nothing is thrown here.
            this._PathTooLongException = new System.IO.PathTooLongException();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VallaRel.IO.PathTooLongException"/> class with a specified error message.
        /// </summary>
        /// <param name="message">The error message.</param>
        public PathTooLongException(string message)
        {
            this._PathTooLongException = new System.IO.PathTooLongException(message);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VallaRel.IO.PathTooLongException"/> class with a specified error message and a reference to the inner exception that is the cause of this exception.
        /// </summary>
        /// <param name="message">The error message.</param>
        /// <param name="innerException">The exception that is the cause of the current exception. If <paramref name="innerException"/> is a null reference (Nothing in Visual Basic), the current exception is raised in a catch block that handles the inner exception.</param>
        public PathTooLongException(string message, Exception innerException)
        {
            // A null inner exception wrapper becomes a null InnerException.
            this._PathTooLongException = new System.IO.PathTooLongException(message, (System.Exception)innerException);
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        public PathTooLongException(IOException oexception) : this(VallaRel.Common.ClrUtils.UnWrap<System.IO.PathTooLongException>(oexception))
        {
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        public static implicit operator PathTooLongException(System.IO.PathTooLongException pathTooLongException)
        {
            if (pathTooLongException != null)
            {
                // A null input returns null instead of an empty wrapper.
                return new PathTooLongException(pathTooLongException);
            }
            return null;
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        public static implicit operator System.IO.PathTooLongException(PathTooLongException pathTooLongException)
        {
            if (pathTooLongException != null)
            {
                // This returns the same wrapped instance, so both sides share all state.
                return pathTooLongException._PathTooLongException;
            }
            return null;
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        public static implicit operator PathTooLongException(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                // The cast throws InvalidCastException if the ClrObject holds a different type.
                return new PathTooLongException((System.IO.PathTooLongException)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        public static implicit operator ClrObject(PathTooLongException pathTooLongException)
        {
            if (pathTooLongException != null)
            {
                // A null wrapper gives a null ClrObject.
                return VallaRel.Common.ClrUtils.AsClrObject(pathTooLongException._PathTooLongException);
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
                return this._PathTooLongException.Message;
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
                // This is the live Data dictionary of the wrapped exception, not a copy.
                return (VallaRel.Collections.IDictionary)VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(this._PathTooLongException.Data);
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
                return (Exception)this._PathTooLongException.InnerException;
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
                // This stays null until the exception has been thrown.
                return (VallaRel.Reflection.MethodBase)this._PathTooLongException.TargetSite;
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
                // This is null for an exception that was never thrown.
                return this._PathTooLongException.StackTrace;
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
                return this._PathTooLongException.HelpLink;
            }

            set
            {
                // The value is stored on the wrapped exception itself.
                this._PathTooLongException.HelpLink = value;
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
                return this._PathTooLongException.Source;
            }

            set
            {
                // Setting Source here overrides the value .NET would otherwise derive from the
                // throwing assembly.
                this._PathTooLongException.Source = value;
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
                // This is read-only through the wrapper.
                return this._PathTooLongException.HResult;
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
            // This returns the innermost exception, or this exception when there is no inner
            // exception.
            return (Exception)this._PathTooLongException.GetBaseException();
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
            return this._PathTooLongException.ToString();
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
            this._PathTooLongException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(11)]
        public override bool Equals(object obj)
        {
            // This is reference equality after unwrapping the argument.
            return this._PathTooLongException.Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            // This is the ClrObject overload, with the same reference comparison.
            return this._PathTooLongException.Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(13)]
        public override int GetHashCode()
        {
            // The hash follows identity, which matches Equals.
            return this._PathTooLongException.GetHashCode();
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(14)]
        public IOException AsIOException()
        {
            // This wraps the base type as IOException, because PathTooLongException derives from
            // IOException, not directly from SystemException.
            return (IOException)VallaRel.Common.ClrUtils.Wrap<IOException>(this._PathTooLongException);
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return (VallaRel.Runtime.Serialization.ISerializable)VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(this._PathTooLongException);
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            // This is the _Exception COM view of the same instance.
            return (VallaRel.Runtime.InteropServices._Exception)VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(this._PathTooLongException);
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
            return (Type)this._PathTooLongException.GetType();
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
            return this._PathTooLongException;
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(20)]
        public new VallaRel.IntPtr AsPointer()
        {
            return (System.IntPtr)VallaRel.Common.ClrUtils.AsPointer(this._PathTooLongException);
        }

        /// <summary>
        /// This class supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [DispId(21)]
        public new ClrObject AsClrObject()
        {
            // This is the same result as the implicit conversion, minus its null check.
            return VallaRel.Common.ClrUtils.AsClrObject(this._PathTooLongException);
        }

    }

}
