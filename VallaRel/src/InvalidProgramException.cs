/*
 * Exposes a System.InvalidProgramException through a wrapper whose DispId-numbered members form a
 * late-bound surface. Each property and method forwards to the one held exception. VallaRel
 * wrapper arguments are converted to their System types on the way in, and System results are
 * converted to wrapper types on the way out. Four implicit operators let the same instance pass
 * between this wrapper, the raw System exception and ClrObject. The As... methods re-wrap it as
 * its base class or interfaces so their members can be reached.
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
    public class InvalidProgramException : IClrObject
    {
        #region Instance
        /// <summary>
        /// This is the exception every member reads. A constructor sets it once, and afterwards
        /// only its HelpLink and Source change, through the setters below.
        /// </summary>
        private System.InvalidProgramException _InvalidProgramException = null;
        public InvalidProgramException(System.InvalidProgramException invalidProgramException)
        {
            _InvalidProgramException = invalidProgramException;
        }
        public InvalidProgramException()
        {
            _InvalidProgramException = new System.InvalidProgramException();
        }
        public InvalidProgramException(string message)
        {
            _InvalidProgramException = new System.InvalidProgramException(message);
        }
        public InvalidProgramException(string message, Exception inner)
        {
            _InvalidProgramException = new System.InvalidProgramException(message, (System.Exception)inner);
        }
        /// <summary>
        /// Turns a wrapped SystemException into this type: UnWrap is asked for a
        /// System.InvalidProgramException, and that is passed to the wrapping constructor above.
        /// </summary>
        public InvalidProgramException(SystemException systemexception) : this(systemexception.UnWrap<System.InvalidProgramException>()) { }
        /// <summary>
        /// Null maps to null here and in the three operators after it, so a missing exception never
        /// turns into a wrapper around null.
        /// </summary>
        public static implicit operator InvalidProgramException(System.InvalidProgramException invalidProgramException)
        {
            return invalidProgramException != null ? new InvalidProgramException(invalidProgramException) : null;
        }

        public static implicit operator System.InvalidProgramException(InvalidProgramException invalidProgramException)
        {
            return invalidProgramException != null ? invalidProgramException._InvalidProgramException : null;
        }

        public static implicit operator InvalidProgramException(ClrObject rObject)
        {
                return rObject != null ? new InvalidProgramException((System.InvalidProgramException)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(InvalidProgramException invalidProgramException)
        {
            return invalidProgramException != null ? VallaRel.Common.ClrUtils.AsClrObject(invalidProgramException._InvalidProgramException) : null;
        }
        #endregion
        #region Properties
        /// <summary>
        /// DispIds run from 0 without gaps across properties and methods. Late-bound callers bind
        /// by these numbers, so inserting or reordering members changes what existing callers
        /// reach.
        /// </summary>
        [DispId(0)]
        public string Message { get { return _InvalidProgramException.Message; } }

        [DispId(1)]
        public VallaRel.Collections.IDictionary Data { get { return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_InvalidProgramException.Data); } }

        [DispId(2)]
        public Exception InnerException { get { return (Exception)_InvalidProgramException.InnerException; } }

        [DispId(3)]
        public MethodBase TargetSite { get { return (Reflection.MethodBase)_InvalidProgramException.TargetSite; } }

        [DispId(4)]
        public string StackTrace { get { return _InvalidProgramException.StackTrace; } }

        /// <summary>
        /// HelpLink and Source are the only writable properties. Setting them changes the held
        /// exception itself, so the new value is seen through any other reference to that
        /// exception.
        /// </summary>
        [DispId(5)]
        public string HelpLink { get { return _InvalidProgramException.HelpLink; } set { _InvalidProgramException.HelpLink = value; } }

        [DispId(6)]
        public string Source { get { return _InvalidProgramException.Source; } set { _InvalidProgramException.Source = value; } }

        [DispId(7)]
        public int HResult { get { return _InvalidProgramException.HResult; } }
        #endregion
        #region Methods
        [DispId(8)]
        public Exception GetBaseException()
        {
            return (Exception)_InvalidProgramException.GetBaseException();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _InvalidProgramException.ToString();
        }

        [DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            _InvalidProgramException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        /// <summary>
        /// The argument goes through UnwrapObject before the comparison, so the held exception's
        /// own Equals decides the result. GetHashCode below also forwards, which keeps the two
        /// consistent.
        /// </summary>
        [DispId(11)]
        public override bool Equals(object obj)
        {
            return _InvalidProgramException.Equals(obj.UnwrapObject());
        }

        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _InvalidProgramException.Equals(obj.UnwrapObject());
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            return _InvalidProgramException.GetHashCode();
        }

        /// <summary>
        /// Re-wraps the same held exception as its base class, giving access to members this
        /// wrapper does not list; the two As... methods after it do the same for interfaces.
        /// </summary>
        [DispId(14)]
        public VallaRel.SystemException AsSystemException() { return ClrUtils.Wrap<SystemException>(_InvalidProgramException); }

        [DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() { return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_InvalidProgramException); }

        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException() { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_InvalidProgramException); }

        [DispId(17)]
        public Type GetType()
        {
            return (Type)_InvalidProgramException.GetType();
        }

        /// <summary>
        /// GetType above hides object.GetType and reports the held exception's type, so this goes
        /// through base.GetType to report the wrapper's own class.
        /// </summary>
        [DispId(18)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            return (System.InvalidProgramException)_InvalidProgramException;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_InvalidProgramException);
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_InvalidProgramException);
        }
        #endregion
    }
}
