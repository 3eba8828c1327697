/*
 * Wraps a System.Data.ConstraintException so it can be reached through IClrObject and COM dispatch
 * identifiers, keeping the real exception in a single private field. Every property and method
 * forwards to that held exception, and the As* methods hand the same exception to ClrUtils.Wrap to
 * present it under another interface. Implicit conversions move values between the raw exception,
 * this wrapper and ClrObject, and each of them maps null to null. The parameterless, message and
 * inner-exception constructors create a new exception, while the other two adopt an existing one.
 */
using VallaRel;
using VallaRel.Runtime.Serialization;
using System.Runtime.Serialization;
using VallaRel.Runtime.Remoting;
using System.Runtime.Remoting;
using VallaRel.Common;
using VallaRel.Data;
using VallaRel.Collections;
using System.Collections;
using System.Runtime.InteropServices;

namespace VallaRel.Data
{
    /// <summary>
    /// Nothing is cached here; each member reads or writes the held exception. Two wrappers built
    /// over the same exception therefore see the same HelpLink and Source.
    /// </summary>
    public class ConstraintException : IClrObject
    {
        /// <summary>
        /// The given exception is adopted, not copied. The implicit conversions check for null
        /// before calling this constructor, so they never build a wrapper around null.
        /// </summary>
        public ConstraintException(global::System.Data.ConstraintException constraintException)
        {
            {
            _ConstraintException = constraintException;
            }
        }
        public ConstraintException()
        {
            _ConstraintException = new System.Data.ConstraintException();
        }
        public ConstraintException(string s)
        {
            _ConstraintException = new System.Data.ConstraintException(s);
        }
        public ConstraintException(string message, Exception innerException)
        {
            // The wrapper-side inner exception is turned into a System.Exception by an explicit
            // cast before the real exception is built around it.
            _ConstraintException = new System.Data.ConstraintException(message, (System.Exception)innerException);
        }
        /// <summary>
        /// ClrUtils.UnWrap pulls the underlying ConstraintException out of the DataException, and
        /// the result is then adopted through the sharing constructor above.
        /// </summary>
        public ConstraintException(DataException dataexception) : this(VallaRel.Common.ClrUtils.UnWrap<global::System.Data.ConstraintException>(dataexception))
        {
        }
        /// <summary>
        /// Null maps to null in this and every other conversion, so a missing exception stays
        /// missing instead of becoming a wrapper with nothing inside.
        /// </summary>
        public static implicit operator ConstraintException(global::System.Data.ConstraintException constraintException)
        {
            if (constraintException != null)
            {
                return new ConstraintException(constraintException);
            }
            return null;
        }
        public static implicit operator global::System.Data.ConstraintException(ConstraintException constraintException)
        {
            if (constraintException != null)
            {
                return constraintException._ConstraintException;
            }
            return null;
        }
        public static implicit operator ConstraintException(global::VallaRel.ClrObject rObject)
        {
            if (rObject != null)
            {
                // The unwrapped value is cast directly, so a ClrObject holding any other exception
                // type fails here with InvalidCastException.
                return new ConstraintException((global::System.Data.ConstraintException)global::VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator global::VallaRel.ClrObject(ConstraintException constraintException)
        {
            if (constraintException != null)
            {
                // The ClrObject is made from the held exception, not from this wrapper. Converting
                // it back through the operator above builds a new wrapper over the same exception.
                return global::VallaRel.Common.ClrUtils.AsClrObject(constraintException._ConstraintException);
            }
            return null;
        }
        #region "System.Data.ConstraintException Properties"
        /// <summary>
        /// These numbers are the dispatch identifiers that late-bound COM callers use, so
        /// renumbering a member changes what such a caller reaches.
        /// </summary>
        [DispId(0)]
        public string Message
        {
            get
            {
                return _ConstraintException.Message;
            }
        }
        [DispId(1)]
        public global::VallaRel.Collections.IDictionary Data
        {
            get
            {
                // A fresh wrapper is made on each read, but it wraps the exception's own Data
                // dictionary. Entries added through it therefore stay on the exception.
                return global::VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_ConstraintException.Data);
            }
        }
        [DispId(2)]
        public Exception InnerException
        {
            get
            {
                return (Exception)_ConstraintException.InnerException;
            }
        }
        [DispId(3)]
        public global::VallaRel.Reflection.MethodBase TargetSite
        {
            get
            {
                return (global::VallaRel.Reflection.MethodBase)_ConstraintException.TargetSite;
            }
        }
        [DispId(4)]
        public string StackTrace
        {
            get
            {
                return _ConstraintException.StackTrace;
            }
        }
        [DispId(5)]
        public string HelpLink
        {
            get
            {
                return _ConstraintException.HelpLink;
            }
            set
            {
                // The write goes straight to the held exception, so ToString and any holder of the
                // raw exception see the new value.
                _ConstraintException.HelpLink = value;
            }
        }
        [DispId(6)]
        public string Source
        {
            get
            {
                return _ConstraintException.Source;
            }
            set
            {
                _ConstraintException.Source = value;
            }
        }
        [DispId(7)]
        public int HResult
        {
            get
            {
                return _ConstraintException.HResult;
            }
        }
        #endregion
        [DispId(8)]
        public Exception GetBaseException()
        {
            return (Exception)_ConstraintException.GetBaseException();
        }
        [DispId(9)]
        public override string ToString()
        {
            return _ConstraintException.ToString();
        }
        [DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            _ConstraintException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }
        [DispId(11)]
        public override bool Equals(object obj)
        {
            // obj is first passed through ClrUtils.UnwrapObject, so the held exception's own
            // Equals decides the result; for exceptions that is reference equality.
            return _ConstraintException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _ConstraintException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(13)]
        public override int GetHashCode()
        {
            // The hash comes from the held exception, which keeps it consistent with both Equals
            // overloads.
            return _ConstraintException.GetHashCode();
        }
        [DispId(14)]
        public global::VallaRel.Data.DataException AsDataException()
        {
            // This and the next two methods return other views of the same held exception, not
            // copies of it.
            return global::VallaRel.Common.ClrUtils.Wrap<DataException>(_ConstraintException);
        }
        [DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return global::VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_ConstraintException);
        }
        [DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return global::VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_ConstraintException);
        }
        [DispId(17)]
        public global::VallaRel.Type GetType()
        {
            // Reports the type of the held exception, while GetWrappedType below reports this
            // wrapper's own runtime type.
            return (global::System.Type)_ConstraintException.GetType();
        }
        [DispId(18)]
        public global::VallaRel.Type GetWrappedType()
        {
            return (global::System.Type)base.GetType();
        }
        [DispId(19)]
        public object Unwrap()
        {
            return _ConstraintException;
        }
        [DispId(20)]
        public VallaRel.IntPtr AsPointer()
        {
            return global::VallaRel.Common.ClrUtils.AsPointer(_ConstraintException);
        }
        [DispId(21)]
        public global::VallaRel.ClrObject AsClrObject()
        {
            return global::VallaRel.Common.ClrUtils.AsClrObject(_ConstraintException);
        }
        private global::System.Data.ConstraintException _ConstraintException;
    }
}
