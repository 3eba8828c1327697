using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.InteropServices;
// ReSharper disable UnusedMember.Global

namespace VallaRel.Data
{
    // ======================================================================================

    /// <summary>
    /// Wrapper for System.Data.ReadOnlyException
    /// </summary>
    public class ReadOnlyException : IClrObject
    {
        /// <summary>
        /// Every member forwards to this field. The wrapping constructor accepts null, so any
        /// member call on a wrapper built from null throws NullReferenceException.
        /// </summary>
        System.Data.ReadOnlyException _ReadOnlyException;

        // --------------------------------

        //
        // CTORs ...
        //

        /// <summary>
        /// Wrapping Ctor
        /// </summary>
        /// <param name="readOnlyException"></param>
        public ReadOnlyException(System.Data.ReadOnlyException readOnlyException)
        {
            // Stores the reference as given, so changes made through HelpLink or Source here are
            // seen by every holder of the same System.Data.ReadOnlyException.
            _ReadOnlyException = readOnlyException;
        }

        /// <summary>
        /// Public command to create a new ReadOnlyException.
        /// </summary>
        public ReadOnlyException() => _ReadOnlyException = new System.Data.ReadOnlyException();

        /// <summary>
        /// Public command to create a ReadOnlyException.
        /// </summary>
        public ReadOnlyException(string s) => _ReadOnlyException = new System.Data.ReadOnlyException(s);

        /// <summary>
        /// Public command to create a new ReadOnlyException.
        /// </summary>
        public ReadOnlyException(string message, Exception innerException)
            => _ReadOnlyException = new System.Data.ReadOnlyException(message, innerException);

        /// <summary>
        /// CTor to create VallaRel.Data.ReadOnlyException from a wrapped DataException
        /// </summary>
        public ReadOnlyException(DataException dataexception)
            : this(ClrUtils.UnWrap<System.Data.ReadOnlyException>(dataexception)) { }

        // -------------------------------AS

        // ReSharper disable once UnusedMember.Global
        public static implicit operator ReadOnlyException(System.Data.ReadOnlyException readOnlyException)
            => readOnlyException != null ? new ReadOnlyException(readOnlyException) : null;

        // ReSharper disable once UnusedMember.Global
        public static implicit operator System.Data.ReadOnlyException(ReadOnlyException readOnlyException)
            => readOnlyException?._ReadOnlyException;

        // -------------------------------
        public static implicit operator ReadOnlyException(ClrObject rObject)
            => !(rObject == null) ? new ReadOnlyException((System.Data.ReadOnlyException)rObject.UnwrapObject()) : null;

        /// <summary>
        /// Returns null for a null wrapper; otherwise the wrapped exception is converted through
        /// AsClrObject, so the handle refers to the same object.
        /// </summary>
        public static implicit operator ClrObject(ReadOnlyException readOnlyException)
            => readOnlyException?._ReadOnlyException.AsClrObject();

        #region ISystemException props
        /// <summary>
        /// ISystemException::Message
        /// Gets message property.
        /// </summary>
        [DispId(0)]
        public string Message => _ReadOnlyException.Message; // Enforce NO SETTER!!!

        /// <summary>
        /// ISystemException::Data
        /// Gets data property from exception.
        /// </summary>
        [DispId(1)]
        public IDictionary Data => _ReadOnlyException.Data.Wrap<IDictionary>();

        /// <summary>
        /// ISystemException::InnerException
        /// Gets inner exception property from exception.
        /// </summary>
        [DispId(2)]
        public Exception InnerException => _ReadOnlyException.InnerException;

        /// <summary>
        /// ISystemException::TargetSite
        /// Gets target site property from exception.
        /// </summary>
        [DispId(3)]
        public MethodBase TargetSite => _ReadOnlyException.TargetSite;
        #endregion

        #region ISystemException::StackTrace member
        /// <summary>
        /// ISystemException::StackTrace
        /// Gets the stack trace of exception.
        /// </summary>
        [DispId(4)]
        public string StackTrace => _ReadOnlyException.StackTrace;
        #endregion

        #region ISystemException::HelpLink member
        /// <summary>
        /// ISystemException::HelpLink
        /// Gets or sets help link for exception.
        /// </summary>
        [DispId(5)]
        public string HelpLink { get => _ReadOnlyException.HelpLink; set => _ReadOnlyException.HelpLink = value; }
        #endregion

        #region ISystemException::Source member
        /// <summary>
        /// ISystemException::Source
        /// Gets or sets the name of the application or the object that causes the error.
        /// </summary>
        [DispId(6)]
        public string Source { get => _ReadOnlyException.Source; set => _ReadOnlyException.Source = value; }
        #endregion

        #region ISystemException::HResult member
        /// <summary>
        /// ISystemException::HResult
        /// Gets the HRESULT value.
        /// </summary>
        [DispId(7)]
        public int HResult => _ReadOnlyException.HResult;
        #endregion

        #region ISystemException::GetBaseException method
        /// <summary>
        /// ISystemException::GetBaseException method
        /// Returns the root exception.
        /// </summary>
        [DispId(8)]
        public Exception GetBaseException() => _ReadOnlyException.GetBaseException();
        #endregion

        #region ISystemException::ToString method
        /// <summary>
        /// ISystemException::ToString method
        /// </summary>
        [DispId(9)]
        public override string ToString() => _ReadOnlyException.ToString();
        #endregion

        #region ISystemException::GetObjectData method
        /// <summary>
        /// ISystemException::GetObjectData method
        /// Gets the object data.
        /// </summary>
        [DispId(10)]
        public void GetObjectData(SerializationInfo info, StreamingContext context) => _ReadOnlyException.GetObjectData(info, context);
        #endregion

        #region ISystemException::Equals method
        /// <summary>
        /// ISystemException::Equals method
        /// Is this exception equal to another exception.
        /// </summary>
        [DispId(11)]
        public override bool Equals(object obj) => _ReadOnlyException.Equals(obj.UnwrapObject());

        /// <summary>
        /// Unwraps the handle and compares the inner exceptions. Exception does not override
        /// Equals, so this is reference equality: two wrappers of one exception are equal, two
        /// exceptions with the same message are not.
        /// </summary>
        [DispId(12)]
        public bool Equals(ClrObject obj) => _ReadOnlyException.Equals(obj.UnwrapObject());
        #endregion

        #region ISystemException::GetHashCode method
        /// <summary>
        /// ISystemException::GetHashCode method
        /// Returns the hash code for this exception.
        /// </summary>
        [DispId(13)]
        public override int GetHashCode() => _ReadOnlyException.GetHashCode();
        #endregion

        #region explicit DataException converter

        /// <summary>
        /// Returns a new DataException wrapper around the same object. Passing it to the
        /// DataException constructor gives back an equivalent ReadOnlyException.
        /// </summary>
        [DispId(14)]
        public DataException AsDataException() => _ReadOnlyException.Wrap<DataException>();
        #endregion
        #region explicit ISerializable converter

        /// <summary>
        /// Returns the same exception seen through the ISerializable wrapper; nothing is copied.
        /// </summary>
        [DispId(15)]
        public ISerializable AsISerializable() => _ReadOnlyException.Wrap<ISerializable>();
        #endregion
        #region explicit _Exception converter

        /// <summary>
        /// Returns the same exception through the _Exception wrapper; dispatch ids differ from this
        /// class.
        /// </summary>
        [DispId(16)]
        public Runtime.InteropServices._Exception AsIException() => _ReadOnlyException.Wrap<Runtime.InteropServices._Exception>();
        #endregion

        #region  Overloaded methods (Unshared)
        /// <summary>
        /// System.Object method.IObject::GetType
        /// </summary>
        [DispId(17)]
        public new Type GetType() => _ReadOnlyException.GetType();

        /// <summary>
        /// my own new method GetWrappedType
        /// </summary>
        [DispId(18)]
        public Type GetWrappedType() => base.GetType();

        /// <summary>
        /// Returns the inner System.Data object, not this wrapper; GetWrappedType reports the
        /// wrapper's own type.
        /// </summary>
        [DispId(19)]
        public object Unwrap() => _ReadOnlyException;

        /// <summary>
        /// The pointer refers to the inner exception, not to this wrapper.
        /// </summary>
        [DispId(20)]
        public IntPtr AsPointer() => _ReadOnlyException.AsPointer();

        /// <summary>
        /// Same handle the implicit ClrObject conversion produces, except that this call throws on
        /// a null wrapper.
        /// </summary>
        [DispId(21)]
        public ClrObject AsClrObject() => _ReadOnlyException.AsClrObject();
        #endregion
    }
}
