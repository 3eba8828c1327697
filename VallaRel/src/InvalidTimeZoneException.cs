/*
 * Wraps a System.InvalidTimeZoneException for late-bound callers and forwards every numbered
 * property and method to the one held instance. Constructors either wrap an existing exception or
 * build a new one from a message and an optional inner exception, whose wrapper is first cast to
 * System.Exception. Implicit operators carry the instance between this wrapper, the raw System
 * exception and ClrObject. AsException, AsISerializable and AsIException hand back the same
 * instance under other wrapper types.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;

namespace VallaRel
{
    public class InvalidTimeZoneException : IClrObject
    {
        #region Instance
        /// <summary>
        /// Every member shares this field, and no member reassigns it after construction.
        /// </summary>
        private System.InvalidTimeZoneException _InvalidTimeZoneException = null;
        public InvalidTimeZoneException(System.InvalidTimeZoneException invalidTimeZoneException)
        {
            _InvalidTimeZoneException = invalidTimeZoneException;
        }
        public InvalidTimeZoneException(string message)
        {
            _InvalidTimeZoneException = new System.InvalidTimeZoneException(message);
        }
        /// <summary>
        /// The inner exception arrives as a VallaRel Exception and is cast to System.Exception so
        /// the System constructor can chain it; reading InnerException later casts it back.
        /// </summary>
        public InvalidTimeZoneException(string message, Exception innerException)
        {
            _InvalidTimeZoneException = new System.InvalidTimeZoneException(message, (System.Exception)innerException);
        }
        public InvalidTimeZoneException()
        {
            _InvalidTimeZoneException = new System.InvalidTimeZoneException();
        }
        /// <summary>
        /// Takes a wrapper of the base Exception, unwraps it as System.InvalidTimeZoneException and
        /// chains to the wrapping constructor; unlike the other constructors, it does not create a
        /// new exception.
        /// </summary>
        public InvalidTimeZoneException(Exception exception) : this(exception.UnWrap<System.InvalidTimeZoneException>()) { }
        public static implicit operator InvalidTimeZoneException(System.InvalidTimeZoneException invalidTimeZoneException)
        {
            return invalidTimeZoneException != null ? new InvalidTimeZoneException(invalidTimeZoneException) : null;
        }

        public static implicit operator System.InvalidTimeZoneException(InvalidTimeZoneException invalidTimeZoneException)
        {
            return invalidTimeZoneException != null ? invalidTimeZoneException._InvalidTimeZoneException : null;
        }

        /// <summary>
        /// A null ClrObject yields null. Otherwise the unwrapped object is cast to
        /// System.InvalidTimeZoneException, and a non-null object of another type makes that cast
        /// throw InvalidCastException.
        /// </summary>
        public static implicit operator InvalidTimeZoneException(ClrObject rObject)
        {
                return rObject != null ? new InvalidTimeZoneException((System.InvalidTimeZoneException)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(InvalidTimeZoneException invalidTimeZoneException)
        {
            return invalidTimeZoneException != null ? VallaRel.Common.ClrUtils.AsClrObject(invalidTimeZoneException._InvalidTimeZoneException) : null;
        }
        #endregion
        #region Properties
        /// <summary>
        /// These are read-only views of the held exception. Data is wrapped as a VallaRel
        /// IDictionary, InnerException and TargetSite are cast to wrapper types, and Message,
        /// StackTrace and HResult pass through unchanged.
        /// </summary>
        [DispId(0)]
        public string Message { get { return _InvalidTimeZoneException.Message; } }

        [DispId(1)]
        public VallaRel.Collections.IDictionary Data { get { return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_InvalidTimeZoneException.Data); } }

        [DispId(2)]
        public Exception InnerException { get { return (Exception)_InvalidTimeZoneException.InnerException; } }

        [DispId(3)]
        public MethodBase TargetSite { get { return (Reflection.MethodBase)_InvalidTimeZoneException.TargetSite; } }

        [DispId(4)]
        public string StackTrace { get { return _InvalidTimeZoneException.StackTrace; } }

        [DispId(5)]
        public string HelpLink { get { return _InvalidTimeZoneException.HelpLink; } set { _InvalidTimeZoneException.HelpLink = value; } }

        [DispId(6)]
        public string Source { get { return _InvalidTimeZoneException.Source; } set { _InvalidTimeZoneException.Source = value; } }

        [DispId(7)]
        public int HResult { get { return _InvalidTimeZoneException.HResult; } }
        #endregion
        #region Methods
        [DispId(8)]
        public Exception GetBaseException()
        {
            return (Exception)_InvalidTimeZoneException.GetBaseException();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _InvalidTimeZoneException.ToString();
        }

        /// <summary>
        /// Casts both wrapper arguments to their System.Runtime.Serialization types and lets the
        /// held exception fill the info.
        /// </summary>
        [DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            _InvalidTimeZoneException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        [DispId(11)]
        public override bool Equals(object obj)
        {
            return _InvalidTimeZoneException.Equals(obj.UnwrapObject());
        }

        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _InvalidTimeZoneException.Equals(obj.UnwrapObject());
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            return _InvalidTimeZoneException.GetHashCode();
        }

        /// <summary>
        /// DispIds 14 to 16 return the same exception seen as its base Exception and its two
        /// interfaces. The base here is Exception, where the InvalidProgramException wrapper offers
        /// SystemException instead.
        /// </summary>
        [DispId(14)]
        public VallaRel.Exception AsException() { return ClrUtils.Wrap<Exception>(_InvalidTimeZoneException); }

        [DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() { return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_InvalidTimeZoneException); }

        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException() { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_InvalidTimeZoneException); }

        [DispId(17)]
        public Type GetType()
        {
            return (Type)_InvalidTimeZoneException.GetType();
        }

        /// <summary>
        /// Reports the wrapper's own class through base.GetType, because GetType above hides it and
        /// returns the held exception's type.
        /// </summary>
        [DispId(18)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            return (System.InvalidTimeZoneException)_InvalidTimeZoneException;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_InvalidTimeZoneException);
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_InvalidTimeZoneException);
        }
        #endregion
    }
}
