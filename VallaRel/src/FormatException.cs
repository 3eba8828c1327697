namespace VallaRel
{
    using System;
    using System.Collections.Generic;
    using VallaRel.Common;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents a
    ///       wrapped <see cref="System.FormatException "/> that indicates that the format
    ///       of an argument is invalid, or that a composite format string is not
    ///       well formed.
    /// <para>Location is "mscorlib" Assembly: mscorlib (in mscorlib.dll)</para>
    /// </summary>
    public class FormatException : IClrObject
    {
        /// <summary>
        /// Every member forwards to this instance. A null here shows up as NullReferenceException
        /// on first access.
        /// </summary>
        private System.FormatException _FormatException;
        public FormatException(System.FormatException formatException)
        {
            _FormatException = formatException;
        }
        public FormatException()
        {
            _FormatException = new System.FormatException();
        }
        public FormatException(string message)
        {
            _FormatException = new System.FormatException(message);
        }
        /// <summary>
        /// innerException is the runtime System.Exception and is stored as given, not as a wrapper.
        /// </summary>
        public FormatException(string message, Exception innerException)
        {
            _FormatException = new System.FormatException(message, innerException);
        }
        /// <summary>
        /// The cast inside ClrUtils.UnWrap expects the SystemException to hold a
        /// System.FormatException.
        /// </summary>
        public FormatException(SystemException systemexception)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.FormatException>(systemexception))
        {
        }
        public static implicit operator FormatException(System.FormatException formatException) { return formatException == null ? null : new FormatException(formatException); }
        public static implicit operator System.FormatException(FormatException formatException) { return formatException == null ? null : formatException._FormatException; }
        /// <summary>
        /// The cast throws InvalidCastException if the ClrObject holds some other exception type.
        /// </summary>
        public static implicit operator FormatException(ClrObject rObject) { return rObject == null ? null : new FormatException((System.FormatException)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(FormatException formatException) { return formatException == null ? null : VallaRel.Common.ClrUtils.AsClrObject(formatException._FormatException); }
        /// <summary>
        /// Gets a message that describes the current
        ///       wrapped <see cref="System.FormatException "/>.
        /// </summary>
        /// <returns>
        /// A string that describes the wrapped exception.
        /// </returns>
        [DispId(0)]
        public string Message
        {
            get
            {
                return _FormatException.Message;
            }
        }
        /// <summary>
        /// Gets a collection of key/value pairs that provide additional user-defined
        ///       information about the wrapped <see cref="System.FormatException "/>.
        /// </summary>
        /// <returns>
        /// An object that implements the <see cref="CIDictionary ">IDictionary</see>
        ///       interface and contains a collection of user-defined key/value pairs.
        ///       The default is an empty collection.
        /// </returns>
        [DispId(1)]
        public VallaRel.Collections.IDictionary Data
        {
            get
            {
                // Each read wraps the live Data dictionary again. Changes through any wrapper
                // reach the same exception.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_FormatException.Data);
            }
        }
        /// <summary>
        /// Gets the <see cref="Exception">Exception</see> instance that caused the
        ///       current wrapped <see cref="System.FormatException "/>.
        /// </summary>
        /// <returns>
        /// An instance of the <see cref="Exception">Exception</see> class that
        ///       describes the error that caused the current wrapped <see cref="System.FormatException "/>,
        ///       or a null reference (<b>
        /// Nothing
        /// </b> in
        ///       Visual Basic) if no inner exception is specified.
        /// </returns>
        [DispId(2)]
        public Exception InnerException
        {
            get
            {
                return _FormatException.InnerException;
            }
        }
        /// <summary>
        /// Gets the <see cref="MethodBase">MethodBase</see>
        ///       instance whose methods are reserved for accessing the underlying native
        ///       code associated with the <see cref="MethodInfo">MethodInfo</see>
        ///       that threw the current wrapped <see cref="System.FormatException "/>.
        /// </summary>
        /// <returns>
        /// The <see cref="MethodBase">MethodBase</see>
        ///       instance whose methods are reserved for accessing the underlying
        ///       native code.
        /// </returns>
        [DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            get
            {
                // The runtime MethodBase is returned through the conversion that the
                // VallaRel.Reflection.MethodBase type defines. It is null when the exception was
                // never thrown.
                return _FormatException.TargetSite;
            }
        }
        /// <summary>
        /// Gets a string representation of the immediate frames on the stack.
        /// </summary>
        /// <returns>
        /// A string that describes the immediate frames of the stack.
        /// </returns>
        [DispId(4)]
        public string StackTrace
        {
            get
            {
                // Null until the exception has been thrown and caught.
                return _FormatException.StackTrace;
            }
        }
        /// <summary>
        /// Gets or sets a link to the help file associated with this
        ///       wrapped <see cref="System.FormatException "/>.
        /// </summary>
        /// <returns>
        /// The hyperlink to the help file associated with this
        ///       wrapped <see cref="System.FormatException "/>.
        /// </returns>
        [DispId(5)]
        public string HelpLink
        {
            get
            {
                return _FormatException.HelpLink;
            }
            set
            {
                // Writes through to the shared runtime exception, so every wrapper of it sees the
                // new link.
                _FormatException.HelpLink = value;
            }
        }
        /// <summary>
        /// Gets or sets the name of the application or the object that causes
        ///       the error.
        /// </summary>
        /// <returns>
        /// The name of the application or the object that causes the error.
        /// </returns>
        [DispId(6)]
        public string Source
        {
            get
            {
                return _FormatException.Source;
            }
            set
            {
                // Writes through to the shared runtime exception, the same as HelpLink.
                _FormatException.Source = value;
            }
        }
        /// <summary>
        /// Gets HRESULT, a coded numerical value that is assigned to a specific
        ///       exception.
        /// </summary>
        /// <returns>
        /// The HRESULT of the wrapped <see cref="System.FormatException "/>.
        /// </returns>
        [DispId(7)]
        public int HResult
        {
            get
            {
                return _FormatException.HResult;
            }
        }
        /// <summary>
        /// When overridden in a derived class, returns the
        ///       <see cref="Exception">Exception</see>
        ///       that is the root cause of one or more subsequent exceptions.
        /// </summary>
        /// <returns>
        /// The first exception thrown in a chain of exceptions. If the
        ///       <see cref="CFormatException.InnerException"/> property of the current wrapped <see cref="System.FormatException "/> is a
        ///       null reference (<b>Nothing</b> in Visual Basic), this property returns
        ///       the current wrapped <see cref="System.FormatException "/>; otherwise, it returns the
        ///       <see cref="C.InnerException"/> property
        ///       of the current wrapped <see cref="System.FormatException "/>, recursively.
        /// </returns>
        [DispId(8)]
        public Exception GetBaseException()
        {
            // Follows InnerException down to the deepest exception. It returns the runtime
            // exception, not a wrapper.
            return _FormatException.GetBaseException();
        }
        /// <summary>
        /// Creates and returns a string representation of the current
        ///       wrapped <see cref="System.FormatException "/>.
        /// </summary>
        /// <returns>
        /// A string representation of the current wrapped <see cref="System.FormatException "/>.
        /// </returns>
        [DispId(9)]
        public override string ToString()
        {
            return _FormatException.ToString();
        }
        /// <summary>
        /// Populates a serialization info object with the data needed to serialize
        ///       the wrapped <see cref="System.FormatException "/>.
        /// </summary>
        /// <param name="info">The serialization info to populate with data.</param>
        /// <param name="context">The destination for this serialization.</param>
        [DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // The VallaRel serialization types are passed where runtime types are expected,
            // relying on the conversions those types define.
            _FormatException.GetObjectData(info, context);
        }
        /// <summary>
        /// Determines whether this <see cref="CFormatException"/> instance is equal to a
        /// specified <see cref="System.Object">Object</see>.
        /// </summary>
        /// <param name="obj">The <see cref="System.Object">Object</see> to evaluate.</param>
        /// <returns>
        /// true if <paramref name="obj">obj</paramref> is a <see cref="CFormatException"/>
        /// and its value is the same as this instance;
        /// otherwise, false.
        /// </returns>
        [DispId(11)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so wrapper and runtime exception compare alike.
            return _FormatException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Determines whether this <see cref="CFormatException"/> instance is equal to a
        /// specified <see cref="CClrObject"/>.
        /// </summary>
        /// <param name="obj">The <see cref="CClrObject"/> to evaluate.</param>
        /// <returns>
        /// true if <paramref name="obj">obj</paramref> is a <see cref="CFormatException"/>
        /// and its value is the same as this instance;
        /// otherwise, false.
        /// </returns>
        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _FormatException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>
        /// A 32-bit signed integer hash code.
        /// </returns>
        [DispId(13)]
        public override int GetHashCode()
        {
            return _FormatException.GetHashCode();
        }
        /// <summary>
        /// DispIds are fixed for late-bound callers. Keep the numbers stable.
        /// </summary>
        [DispId(14)]
        public SystemException AsSystemException()
        {
            return VallaRel.Common.ClrUtils.Wrap<SystemException>(_FormatException);
        }
        [DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_FormatException);
        }
        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_FormatException);
        }
        /// <summary>
        /// Hides object.GetType and reports the runtime exception type. GetWrappedType reports this
        /// wrapper class.
        /// </summary>
        [DispId(17)]
        public new Type GetType()
        {
            return _FormatException.GetType();
        }
        [DispId(18)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(19)]
        public object Unwrap()
        {
            return _FormatException;
        }
        [DispId(20)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_FormatException);
        }
        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_FormatException);
        }
    }
}
