using System;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
// ReSharper disable UnusedMember.Global

namespace VallaRel.Data
{
    // ======================================================================================

    /// <summary>
    /// Wrapper for System.Data.RowNotInTableException
    /// </summary>
    public class RowNotInTableException : IClrObject
    {
        /// <summary>
        /// Every member forwards to this field. The wrapping constructor accepts null, so any later
        /// member call on such a wrapper throws NullReferenceException.
        /// </summary>
        System.Data.RowNotInTableException _RowNotInTableException;

        // --------------------------------

        //
        // CTORs ...
        //

        /// <summary>
        /// Wrapping Ctor
        /// </summary>
        /// <param name="rowNotInTableException"></param>
        public RowNotInTableException(System.Data.RowNotInTableException rowNotInTableException)
        {
            // Keeps the reference as given. Setting HelpLink or Source through this wrapper
            // changes the shared System.Data.RowNotInTableException seen by every other holder.
            _RowNotInTableException = rowNotInTableException;
        }

        /// <summary>
        /// Public command to create a new RowNotInTableException.
        /// </summary>
        public RowNotInTableException() => _RowNotInTableException = new System.Data.RowNotInTableException();

        /// <summary>
        /// Public command to create a RowNotInTableException.
        /// </summary>
        public RowNotInTableException(string s) => _RowNotInTableException = new System.Data.RowNotInTableException(s);

        /// <summary>
        /// Public command to create a new RowNotInTableException.
        /// </summary>
        public RowNotInTableException(string message, Exception innerException)
            => _RowNotInTableException = new System.Data.RowNotInTableException(message, innerException);

        /// <summary>
        /// CTor to create VallaRel.Data.RowNotInTableException from a wrapped DataException
        /// </summary>
        public RowNotInTableException(DataException dataexception)
            : this(ClrUtils.UnWrap<System.Data.RowNotInTableException>(dataexception)) { }

        // -------------------------------AS

        // ReSharper disable once UnusedMember.Global
        public static implicit operator RowNotInTableException(System.Data.RowNotInTableException rowNotInTableException)
            => rowNotInTableException != null ? new RowNotInTableException(rowNotInTableException) : null;

        // ReSharper disable once UnusedMember.Global
        public static implicit operator System.Data.RowNotInTableException(RowNotInTableException rowNotInTableException)
            => rowNotInTableException?._RowNotInTableException;

        // -------------------------------
        public static implicit operator RowNotInTableException(ClrObject rObject)
            => !(rObject == null) ? new RowNotInTableException((System.Data.RowNotInTableException)rObject.UnwrapObject()) : null;

        /// <summary>
        /// Null maps to null; otherwise the handle is made from the inner exception, so converting
        /// back with the ClrObject operator yields a new wrapper over the same object.
        /// </summary>
        public static implicit operator ClrObject(RowNotInTableException rowNotInTableException)
            => rowNotInTableException?._RowNotInTableException.AsClrObject();

        #region ISystemException props
        /// <summary>
        /// ISystemException::Message
        /// Gets message property.
        /// </summary>
        [DispId(0)]
        public string Message => _RowNotInTableException.Message; // Enforce NO SETTER!!!

        /// <summary>
        /// ISystemException::Data
        /// Gets data property from exception.
        /// </summary>
        [DispId(1)]
        public IDictionary Data => _RowNotInTableException.Data.Wrap<IDictionary>();

        /// <summary>
        /// ISystemException::InnerException
        /// Gets inner exception property from exception.
        /// </summary>
        [DispId(2)]
        public Exception InnerException => _RowNotInTableException.InnerException;

        /// <summary>
        /// ISystemException::TargetSite
        /// Gets target site property from exception.
        /// </summary>
        [DispId(3)]
        public MethodBase TargetSite => _RowNotInTableException.TargetSite;
        #endregion

        #region ISystemException::StackTrace member
        /// <summary>
        /// ISystemException::StackTrace
        /// Gets the stack trace of exception.
        /// </summary>
        [DispId(4)]
        public string StackTrace => _RowNotInTableException.StackTrace;
        #endregion

        #region ISystemException::HelpLink member
        /// <summary>
        /// ISystemException::HelpLink
        /// Gets or sets help link for exception.
        /// </summary>
        [DispId(5)]
        public string HelpLink { get => _RowNotInTableException.HelpLink; set => _RowNotInTableException.HelpLink = value; }
        #endregion

        #region ISystemException::Source member
        /// <summary>
        /// ISystemException::Source
        /// Gets or sets the name of the application or the object that causes the error.
        /// </summary>
        [DispId(6)]
        public string Source { get => _RowNotInTableException.Source; set => _RowNotInTableException.Source = value; }
        #endregion

        #region ISystemException::HResult member
        /// <summary>
        /// ISystemException::HResult
        /// Gets the HRESULT value.
        /// </summary>
        [DispId(7)]
        public int HResult => _RowNotInTableException.HResult;
        #endregion

        #region ISystemException::GetBaseException method
        /// <summary>
        /// ISystemException::GetBaseException method
        /// Returns the root exception.
        /// </summary>
        [DispId(8)]
        public Exception GetBaseException() => _RowNotInTableException.GetBaseException();
        #endregion

        #region ISystemException::ToString method
        /// <summary>
        /// ISystemException::ToString method
        /// </summary>
        [DispId(9)]
        public override string ToString() => _RowNotInTableException.ToString();
        #endregion

        #region ISystemException::GetObjectData method
        /// <summary>
        /// ISystemException::GetObjectData method
        /// Gets the object data.
        /// </summary>
        [DispId(10)]
        public void GetObjectData(SerializationInfo info, StreamingContext context) => _RowNotInTableException.GetObjectData(info, context);
        #endregion

        #region ISystemException::Equals method
        /// <summary>
        /// ISystemException::Equals method
        /// Is this exception equal to another exception.
        /// </summary>
        [DispId(11)]
        public override bool Equals(object obj) => _RowNotInTableException.Equals(obj.UnwrapObject());

        /// <summary>
        /// Both sides are unwrapped before comparing. Exception keeps reference equality, so only
        /// wrappers of the very same exception compare equal.
        /// </summary>
        [DispId(12)]
        public bool Equals(ClrObject obj) => _RowNotInTableException.Equals(obj.UnwrapObject());
        #endregion

        #region ISystemException::GetHashCode method
        /// <summary>
        /// ISystemException::GetHashCode method
        /// Returns the hash code for this exception.
        /// </summary>
        [DispId(13)]
        public override int GetHashCode() => _RowNotInTableException.GetHashCode();
        #endregion

        #region explicit DataException converter

        /// <summary>
        /// Wraps the same instance as a DataException; the DataException constructor of this class
        /// reverses it.
        /// </summary>
        [DispId(14)]
        public DataException AsDataException() => _RowNotInTableException.Wrap<DataException>();
        #endregion
        #region explicit ISerializable converter

        /// <summary>
        /// Exposes the same instance through the ISerializable wrapper without copying it.
        /// </summary>
        [DispId(15)]
        public ISerializable AsISerializable() => _RowNotInTableException.Wrap<ISerializable>();
        #endregion
        #region explicit _Exception converter

        /// <summary>
        /// Exposes the same instance through the _Exception wrapper, whose dispatch ids are its
        /// own.
        /// </summary>
        [DispId(16)]
        public Runtime.InteropServices._Exception AsIException() => _RowNotInTableException.Wrap<Runtime.InteropServices._Exception>();
        #endregion

        #region  Overloaded methods (Unshared)
        /// <summary>
        /// System.Object method.IObject::GetType
        /// </summary>
        [DispId(17)]
        public new Type GetType() => _RowNotInTableException.GetType();

        /// <summary>
        /// my own new method GetWrappedType
        /// </summary>
        [DispId(18)]
        public Type GetWrappedType() => base.GetType();

        /// <summary>
        /// Gives scripting clients the raw System.Data object. GetType reports that type, while
        /// GetWrappedType reports this wrapper's type.
        /// </summary>
        [DispId(19)]
        public object Unwrap() => _RowNotInTableException;

        /// <summary>
        /// The pointer is for the inner exception, so it stays the same across different wrappers
        /// of one exception.
        /// </summary>
        [DispId(20)]
        public IntPtr AsPointer() => _RowNotInTableException.AsPointer();

        /// <summary>
        /// Matches the implicit ClrObject conversion but throws instead of returning null when
        /// called on a wrapper built from null.
        /// </summary>
        [DispId(21)]
        public ClrObject AsClrObject() => _RowNotInTableException.AsClrObject();
        #endregion
    }
}
