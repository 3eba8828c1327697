using System;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;

namespace VallaRel.Data
{
    // ======================================================================================

    /// <summary>
    /// Wrapper for System.Data.StrongTypingException
    /// </summary>
    public class StrongTypingException : IClrObject
    {
        /// <summary>
        /// Every member forwards to this field. It stays null when the wrapping constructor
        /// receives null, and member calls then throw NullReferenceException.
        /// </summary>
        System.Data.StrongTypingException _StrongTypingException;

        // --------------------------------

        //
        // CTORs ...
        //

        /// <summary>
        /// Wrapping Ctor
        /// </summary>
        /// <param name="strongTypingException"></param>
        public StrongTypingException(System.Data.StrongTypingException strongTypingException)
        {
            // Stores the shared reference. HelpLink and Source setters change the inner
            // System.Data.StrongTypingException for every holder.
            _StrongTypingException = strongTypingException;
        }

        /// <summary>
        /// Public command to create a new StrongTypingException.
        /// </summary>
        public StrongTypingException() => _StrongTypingException = new System.Data.StrongTypingException();

        /// <summary>
        /// Public command to create a new StrongTypingException.
        /// </summary>
        public StrongTypingException(string message) => _StrongTypingException = new System.Data.StrongTypingException(message);

        /// <summary>
        /// Public command to create a new StrongTypingException.
        /// </summary>
        public StrongTypingException(string s, Exception innerException)
            => _StrongTypingException = new System.Data.StrongTypingException(s, innerException);

        /// <summary>
        /// CTor to create VallaRel.Data.StrongTypingException from a wrapped DataException
        /// </summary>
        public StrongTypingException(DataException dataexception)
            : this(dataexception.UnWrap<System.Data.StrongTypingException>()) { }

        // -------------------------------AS

        public static implicit operator StrongTypingException(System.Data.StrongTypingException strongTypingException)
            => strongTypingException != null ? new StrongTypingException(strongTypingException) : null;

        /// <summary>
        /// Returns null for a null wrapper, otherwise the very instance that was wrapped.
        /// </summary>
        public static implicit operator System.Data.StrongTypingException(StrongTypingException strongTypingException)
            => strongTypingException?._StrongTypingException;

        // -------------------------------
        public static implicit operator StrongTypingException(ClrObject rObject)
            => !(rObject == null) ? new StrongTypingException((System.Data.StrongTypingException)rObject.UnwrapObject()) : null;

        /// <summary>
        /// Null maps to null; otherwise the handle wraps the inner exception, so handles from
        /// different wrappers of one exception refer to the same object.
        /// </summary>
        public static implicit operator ClrObject(StrongTypingException strongTypingException)
            => strongTypingException?._StrongTypingException.AsClrObject();

        #region ISystemException props
        /// <summary>
        /// ISystemException::Message
        /// Gets message property.
        /// </summary>
        [DispId(0)]
        public string Message => _StrongTypingException.Message; // Enforce NO SETTER!!!

        /// <summary>
        /// ISystemException::Data
        /// Gets data property from exception.
        /// </summary>
        [DispId(1)]
        public IDictionary Data => _StrongTypingException.Data.Wrap<IDictionary>();

        /// <summary>
        /// ISystemException::InnerException
        /// Gets inner exception property from exception.
        /// </summary>
        [DispId(2)]
        public Exception InnerException => _StrongTypingException.InnerException;

        /// <summary>
        /// ISystemException::TargetSite
        /// Gets target site property from exception.
        /// </summary>
        [DispId(3)]
        public MethodBase TargetSite => _StrongTypingException.TargetSite;
        #endregion

        #region ISystemException::StackTrace member
        /// <summary>
        /// ISystemException::StackTrace
        /// Gets the stack trace of exception.
        /// </summary>
        [DispId(4)]
        public string StackTrace => _StrongTypingException.StackTrace;
        #endregion

        #region ISystemException::HelpLink member
        /// <summary>
        /// ISystemException::HelpLink
        /// Gets or sets help link for exception.
        /// </summary>
        [DispId(5)]
        public string HelpLink { get => _StrongTypingException.HelpLink; set => _StrongTypingException.HelpLink = value; }
        #endregion

        #region ISystemException::Source member
        /// <summary>
        /// ISystemException::Source
        /// Gets or sets the name of the application or the object that causes the error.
        /// </summary>
        [DispId(6)]
        public string Source { get => _StrongTypingException.Source; set => _StrongTypingException.Source = value; }
        #endregion

        #region ISystemException::HResult member
        /// <summary>
        /// ISystemException::HResult
        /// Gets the HRESULT value.
        /// </summary>
        [DispId(7)]
        public int HResult => _StrongTypingException.HResult;
        #endregion

        #region ISystemException::GetBaseException method
        /// <summary>
        /// ISystemException::GetBaseException method
        /// Returns the root exception.
        /// </summary>
        [DispId(8)]
        public Exception GetBaseException() => _StrongTypingException.GetBaseException();
        #endregion

        #region ISystemException::ToString method
        /// <summary>
        /// ISystemException::ToString method
        /// </summary>
        [DispId(9)]
        public override string ToString() => _StrongTypingException.ToString();
        #endregion

        #region ISystemException::GetObjectData method
        /// <summary>
        /// ISystemException::GetObjectData method
        /// Gets the object data.
        /// </summary>
        [DispId(10)]
        public void GetObjectData(SerializationInfo info, StreamingContext context) => _StrongTypingException.GetObjectData(info, context);
        #endregion

        #region ISystemException::Equals method
        /// <summary>
        /// ISystemException::Equals method
        /// Is this exception equal to another exception.
        /// </summary>
        [DispId(11)]
        public override bool Equals(object obj) => _StrongTypingException.Equals(obj.UnwrapObject());

        /// <summary>
        /// Unwraps the handle before comparing. Exception uses reference equality, so equal
        /// messages do not make two exceptions equal.
        /// </summary>
        [DispId(12)]
        public bool Equals(ClrObject obj) => _StrongTypingException.Equals(obj.UnwrapObject());
        #endregion

        #region ISystemException::GetHashCode method
        /// <summary>
        /// ISystemException::GetHashCode method
        /// Returns the hash code for this exception.
        /// </summary>
        [DispId(13)]
        public override int GetHashCode() => _StrongTypingException.GetHashCode();
        #endregion

        #region explicit DataException converter

        /// <summary>
        /// Wraps the same object as a DataException; the DataException constructor recovers this
        /// type from it.
        /// </summary>
        [DispId(14)]
        public DataException AsDataException() => _StrongTypingException.Wrap<DataException>();
        #endregion
        #region explicit ISerializable converter

        /// <summary>
        /// Same instance exposed through the ISerializable wrapper; no copy is made.
        /// </summary>
        [DispId(15)]
        public ISerializable AsISerializable() => _StrongTypingException.Wrap<ISerializable>();
        #endregion
        #region explicit _Exception converter

        /// <summary>
        /// Same instance exposed through the _Exception wrapper, which has its own dispatch ids.
        /// </summary>
        [DispId(16)]
        public Runtime.InteropServices._Exception AsIException() => _StrongTypingException.Wrap<Runtime.InteropServices._Exception>();
        #endregion

        #region  Overloaded methods (Unshared)
        /// <summary>
        /// System.Object method.IObject::GetType
        /// </summary>
        [DispId(17)]
        public new Type GetType() => _StrongTypingException.GetType();

        /// <summary>
        /// my own new method GetWrappedType
        /// </summary>
        [DispId(18)]
        public Type GetWrappedType() => base.GetType();

        /// <summary>
        /// Returns the inner System.Data object. GetType reports its type, while GetWrappedType
        /// reports this wrapper's type.
        /// </summary>
        [DispId(19)]
        public object Unwrap() => _StrongTypingException;

        /// <summary>
        /// The pointer is taken from the inner exception.
        /// </summary>
        [DispId(20)]
        public IntPtr AsPointer() => _StrongTypingException.AsPointer();

        /// <summary>
        /// Same result as the implicit conversion, except that a wrapper built from null throws
        /// here instead of yielding null.
        /// </summary>
        [DispId(21)]
        public ClrObject AsClrObject() => _StrongTypingException.AsClrObject();
        #endregion
    }
}
