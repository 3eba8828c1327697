namespace VallaRel.Data.Linq
{
    using System.Data.Linq;
    using System.Runtime.InteropServices;
    using VallaRel.Common;
    using VallaRel.Collections;
    using VallaRel.Reflection;
    using VallaRel.Runtime.Serialization;
    using VallaRel.Runtime.InteropServices;

    /// <summary>
    /// 
    ///The exception that is thrown when an optimistic concurrency violation
    ///         occurs.
    /// </summary>
    public class ChangeConflictException : IClrObject
    {
        /// <summary>
        /// The wrapped framework exception. Each constructor assigns it and nothing else changes it
        /// afterwards, so every member of this wrapper reads through to the same framework object.
        /// </summary>
        private System.Data.Linq.ChangeConflictException _ChangeConflictException;

        /// <summary>
        /// Wraps an existing framework exception without copying it. A null argument is stored as
        /// given, and members that read the field will then fail when they run.
        /// </summary>
        public ChangeConflictException(System.Data.Linq.ChangeConflictException changeConflictException)
        {
            _ChangeConflictException = changeConflictException;
        }

        /// <summary>
        /// Creates a fresh framework exception with its default message, so a script can build one
        /// without reaching the framework type.
        /// </summary>
        public ChangeConflictException()
        {
            _ChangeConflictException = new System.Data.Linq.ChangeConflictException();
        }

        /// <summary>
        /// Creates a framework exception carrying the given message.
        /// </summary>
        public ChangeConflictException(System.String message)
        {
            _ChangeConflictException = new System.Data.Linq.ChangeConflictException(message);
        }

        /// <summary>
        /// The inner wrapper is cast back to the framework exception before construction. A null
        /// inner wrapper passes through the cast as a null inner exception.
        /// </summary>
        public ChangeConflictException(System.String message, Exception innerException)
        {
            _ChangeConflictException = new System.Data.Linq.ChangeConflictException(message, (System.Exception)innerException);
        }

        /// <summary>
        /// Chains to the wrapping constructor after unwrapping the generic exception handle to the
        /// framework type. The result therefore shares the same framework instance rather than
        /// building a new one.
        /// </summary>
        public ChangeConflictException(Exception exception)
            : this(ClrUtils.UnWrap<System.Data.Linq.ChangeConflictException>(exception))
        {
        }

        /// <summary>
        /// Implicit cast from System.Data.Linq.ChangeConflictException to VallaRel.Data.Linq.ChangeConflictException.
        /// </summary>
        /// <param name="changeConflictException">The System.Data.Linq.ChangeConflictException to cast from.</param>
        public static implicit operator VallaRel.Data.Linq.ChangeConflictException(System.Data.Linq.ChangeConflictException changeConflictException)
        {
            // A null framework exception becomes a null wrapper, so casts never wrap a missing
            // object.
            return changeConflictException == null
                ? default(VallaRel.Data.Linq.ChangeConflictException)
                : new VallaRel.Data.Linq.ChangeConflictException(changeConflictException);
        }

        /// <summary>
        /// Implicit cast from VallaRel.Data.Linq.ChangeConflictException to System.Data.Linq.ChangeConflictException.
        /// </summary>
        /// <param name="changeConflictException">The VallaRel.Data.Linq.ChangeConflictException to cast from.</param>
        public static implicit operator System.Data.Linq.ChangeConflictException(VallaRel.Data.Linq.ChangeConflictException changeConflictException)
        {
            // A null wrapper maps back to a null framework exception. Otherwise the exact wrapped
            // instance is returned, not a copy.
            return changeConflictException == null
                ? default(System.Data.Linq.ChangeConflictException)
                : changeConflictException._ChangeConflictException;
        }

        /// <summary>
        /// Implicit cast from ClrObject to VallaRel.Data.Linq.ChangeConflictException.
        /// </summary>
        /// <param name="rObject">The ClrObject to cast from.</param>
        public static implicit operator VallaRel.Data.Linq.ChangeConflictException(ClrObject rObject)
        {
            // Only the default handle maps to a null wrapper. Any other handle is unwrapped and
            // cast, and that cast throws if the handle holds some other type.
            return rObject == default(ClrObject)
                ? default(VallaRel.Data.Linq.ChangeConflictException)
                : new VallaRel.Data.Linq.ChangeConflictException((System.Data.Linq.ChangeConflictException)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Implicit cast from VallaRel.Data.Linq.ChangeConflictException to ClrObject.
        /// </summary>
        /// <param name="changeConflictException">The VallaRel.Data.Linq.ChangeConflictException to cast from.</param>
        public static implicit operator ClrObject(VallaRel.Data.Linq.ChangeConflictException changeConflictException)
        {
            // A null wrapper gives the default handle, matching the reverse conversion above.
            return changeConflictException == null
                ? default(ClrObject)
                : ClrUtils.AsClrObject(changeConflictException._ChangeConflictException);
        }

        /// <summary>
        /// Gets a message that describes the current exception.
        ///The error message that explains the reason for the exception, or an empty
        ///         string("").
        /// </summary>
        [DispId(0x00000000)]
        public System.String Message
        {
            // Each member casts to System.Exception to reach the inherited exception members
            // through a single base type.
            get { return ((System.Exception)(_ChangeConflictException)).Message; }
        }

        /// <summary>
        /// Gets a collection of key/value pairs that provide additional user-defined
        ///         information
        ///         about the exception.
        ///An System.Collections.IDictionary object that provides additional user-defined
        ///         information about the exception.The default is an empty collection.
        /// </summary>
        [DispId(0x00000001)]
        public VallaRel.Collections.IDictionary Data
        {
            // The dictionary is wrapped for script clients. Entries added through the wrapper land
            // in the framework exception's own data.
            get { return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(((System.Exception)(_ChangeConflictException)).Data); }
        }

        /// <summary>
        /// Gets the System.Exception instance that caused the current exception.
        ///A reference to the Exception instance that caused the current exception.
        ///         If the InnerException parameter is not a null reference (Nothing in Visual
        ///         Basic), the current exception is raised in a catch block that handles the
        ///         inner exception. Note that the property retains its value if you chain
        ///         exceptions, for example when a callback is invoked by using a wrapper layer.
        /// </summary>
        [DispId(0x00000002)]
        public VallaRel.Exception InnerException
        {
            // The inner exception is converted to the generic exception wrapper, not to this type.
            // Scripts therefore see it as a plain exception whatever its real class is.
            get { return (VallaRel.Exception)((System.Exception)(_ChangeConflictException)).InnerException; }
        }

        /// <summary>
        /// Gets the method that throws the current exception.
        ///A System.Reflection.MethodBase object representing the method that throws
        ///         the exception.It can return a null reference (Nothing in Visual Basic) if
        ///         the stack trace is not available.Note that the target method might only
        ///         determine that it was directly called with one exception, but it might be
        ///         one of several methods on the stack trace that rethrows the result.
        /// </summary>
        [DispId(0x00000003)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            // Null while the exception has never been thrown.
            get { return (VallaRel.Reflection.MethodBase)((System.Exception)(_ChangeConflictException)).TargetSite; }
        }

        /// <summary>
        /// Gets a string representation of the frames on the call stack at the time
        ///         the current exception was thrown.
        ///A string that describes the contents of the call stack, with the most recent
        ///         method call appearing first.
        /// </summary>
        [DispId(0x00000004)]
        public System.String StackTrace
        {
            // Null until the exception has been thrown.
            get { return ((System.Exception)(_ChangeConflictException)).StackTrace; }
        }

        /// <summary>
        /// Gets or sets a link to the help file associated with this exception.
        /// </summary>
        [DispId(0x00000005)]
        public System.String HelpLink
        {
            // Reads and writes go straight to the framework exception, so a value set here is seen
            // by every holder of it.
            get { return ((System.Exception)(_ChangeConflictException)).HelpLink; }
            // Writes go to the shared framework instance, not to a copy held by the wrapper.
            set { ((System.Exception)(_ChangeConflictException)).HelpLink = value; }
        }

        /// <summary>
        /// Gets or sets the name of the application or the object that causes the error.
        /// </summary>
        [DispId(0x00000006)]
        public System.String Source
        {
            // Source is read from the framework exception on every call.
            get { return ((System.Exception)(_ChangeConflictException)).Source; }
            // A value set here replaces the one the framework would otherwise fill in.
            set { ((System.Exception)(_ChangeConflictException)).Source = value; }
        }

        /// <summary>
        /// Gets HRESULT, a coded numerical value that is assigned to a specific
        ///         exception.
        /// </summary>
        [DispId(0x00000007)]
        public System.Int32 HResult
        {
            // Read only through this wrapper, since no setter is exposed.
            get { return ((System.Exception)(_ChangeConflictException)).HResult; }
        }

        /// <summary>
        /// When overridden in a derived class, returns the System.Exception that is
        ///         the root cause of one or more subsequent exceptions.
        ///The first exception thrown in a chain of exceptions.If the System.Exception.InnerException
        ///         property of the current exception is a null reference (Nothing in Visual
        ///         Basic), this property returns the current exception.
        /// </summary>
        [DispId(0x00000008)]
        public Exception GetBaseException()
        {
            // Returns this same exception when it has no inner exception, converted to the generic
            // wrapper.
            return (Exception)((System.Exception)(_ChangeConflictException)).GetBaseException();
        }

        /// <summary>
        /// Creates and returns a string representation of the current exception.
        ///A string representation of the current exception.
        /// </summary>
        [DispId(0x00000009)]
        public override System.String ToString()
        {
            // Includes the type name, the message and, once thrown, the stack trace.
            return (_ChangeConflictException).ToString();
        }

        /// <summary>
        /// When overridden in a derived class, sets the System.Runtime.Serialization.SerializationInfo
        ///         with information about the exception.
        /// </summary>
        /// <param name="info">The System.Runtime.Serialization.SerializationInfo that holds
        ///         the serialized object data about the exception being thrown.</param>
        /// <param name="context">The System.Runtime.Serialization.StreamingContext that
        ///         contains contextual information about the source or destination.</param>
        [DispId(0x0000000A)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            ((System.Exception)(_ChangeConflictException)).GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        /// <param name="obj">The System.Object to compare with the current System.Object.</param>
        [DispId(0x0000000B)]
        public override System.Boolean Equals(System.Object obj)
        {
            // Unwraps the argument first, so a wrapper around the same framework instance compares
            // equal. Equality then follows the framework exception, which compares by reference.
            return (_ChangeConflictException).Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determines whether the specified VallaRel.ClrObject is equal to the current VallaRel.ClrObject.
        /// </summary>
        /// <param name="obj">The VallaRel.ClrObject to compare with the current VallaRel.ClrObject.</param>
        [DispId(0x0000000C)]
        public System.Boolean Equals(ClrObject obj)
        {
            // Same comparison as the object overload, given a distinct dispatch id so scripts can
            // pass a handle directly.
            return (_ChangeConflictException).Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        [DispId(0x0000000D)]
        public override System.Int32 GetHashCode()
        {
            // Delegates to the framework instance, so two wrappers of one exception hash alike and
            // stay consistent with Equals.
            return (_ChangeConflictException).GetHashCode();
        }

        /// <summary>
        /// As Exception.
        /// </summary>
        [DispId(0x0000000E)]
        public Exception AsException()
        {
            // Views the same framework instance through its base-exception wrapper, exposing the
            // general exception members.
            return ClrUtils.Wrap<Exception>(_ChangeConflictException);
        }

        /// <summary>
        /// As ISerializable.
        /// </summary>
        [DispId(0x0000000F)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            // Views the same instance through the serialization interface wrapper.
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_ChangeConflictException);
        }

        /// <summary>
        /// As _Exception.
        /// </summary>
        [DispId(0x00000010)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            // Views the same instance through the COM exception interface wrapper.
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_ChangeConflictException);
        }

        /// <summary>
        /// Gets the VallaRel.Type of the current object.
        ///The VallaRel.Type.
        /// </summary>
        [DispId(0x00000011)]
        public new Type GetType()
        {
            // Hides object.GetType so scripts get the framework exception's type rather than this
            // wrapper's type.
            return (Type)(_ChangeConflictException).GetType();
        }

        /// <summary>
        /// Gets the wrapped VallaRel.Type of the current object.
        ///The VallaRel.Type.
        /// </summary>
        [DispId(0x00000012)]
        public Type GetWrappedType()
        {
            // Reaches the hidden object.GetType through base, yielding this wrapper's own type.
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the underlying object for the current VallaRel.IClrObject.
        ///The underlying object.
        /// </summary>
        [DispId(0x00000013)]
        public object Unwrap()
        {
            // Hands out the framework exception itself, so changes made through it are visible
            // here.
            return _ChangeConflictException;
        }

        /// <summary>
        /// Returns the underlying pointer for the current VallaRel.IClrObject.
        ///The pointer.
        /// </summary>
        [DispId(0x00000014)]
        public IntPtr AsPointer()
        {
            // Pointer to the wrapped framework instance, not to this wrapper.
            return ClrUtils.AsPointer(_ChangeConflictException);
        }

        /// <summary>
        /// Returns the underlying VallaRel.ClrObject for the current VallaRel.IClrObject.
        ///The VallaRel.ClrObject.
        /// </summary>
        [DispId(0x00000015)]
        public ClrObject AsClrObject()
        {
            // Builds a new handle on each call.
            return ClrUtils.AsClrObject(_ChangeConflictException);
        }

    }
}
