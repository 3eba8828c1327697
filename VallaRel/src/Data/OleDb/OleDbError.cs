/*
 * Wraps one System.Data.OleDb.OleDbError so late-bound callers can use it, and forwards every
 * member to the single wrapped instance held in a field. Implicit conversions go both ways between
 * the wrapper, the framework error and ClrObject, and each maps null to null. The DispId numbers
 * give each member a fixed dispatch identifier, and callers that bind by number depend on those
 * values staying the same.
 */
using System;
using System.Runtime.InteropServices;

using System.Data.OleDb;

using VallaRel.Common;

namespace VallaRel.Data.OleDb
{
    public class OleDbError : IClrObject
    {
        /// <summary>
        /// Only the constructor sets this field, and it does not check for null; every member
        /// dereferences it, so a wrapper built around null throws on first use.
        /// </summary>
        private System.Data.OleDb.OleDbError _OleDbError;

        public OleDbError(System.Data.OleDb.OleDbError oleDbError)
        {
            _OleDbError = oleDbError;
        }

        /// <summary>
        /// Each conversion allocates a new wrapper, so two wrappers of the same error are distinct
        /// objects and comparing them by reference says nothing; Equals forwards to the wrapped
        /// error instead.
        /// </summary>
        public static implicit operator OleDbError(System.Data.OleDb.OleDbError oleDbError)
        {
            return (oleDbError == null) ? null : new OleDbError(oleDbError);
        }
        public static implicit operator System.Data.OleDb.OleDbError(OleDbError oleDbError)
        {
            return (oleDbError == null) ? null : oleDbError._OleDbError;
        }

        public static implicit operator OleDbError(ClrObject rObject)
        {
            return (rObject == null) ? null : new OleDbError((System.Data.OleDb.OleDbError)ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator ClrObject(OleDbError oleDbError)
        {
            return (oleDbError == null) ? null : (ClrObject)ClrUtils.AsClrObject(oleDbError._OleDbError);
        }

        [DispId(0)]
        public string Message
        {
            get { return _OleDbError.Message; }
        }
        [DispId(1)]
        public int NativeError
        {
            get { return _OleDbError.NativeError; }
        }
        [DispId(2)]
        public string Source
        {
            get { return _OleDbError.Source; }
        }
        [DispId(3)]
        public string SQLState
        {
            get { return _OleDbError.SQLState; }
        }
        [DispId(4)]
        public override string ToString()
        {
            return _OleDbError.ToString();
        }
        /// <summary>
        /// The argument first goes through ClrUtils.UnwrapObject, the helper the ClrObject
        /// conversion uses to reach the framework error, and then the wrapped error's own Equals
        /// runs on the result.
        /// </summary>
        [DispId(5)]
        public override bool Equals(object obj)
        {
            return _OleDbError.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _OleDbError.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(7)]
        public override int GetHashCode()
        {
            return _OleDbError.GetHashCode();
        }
        /// <summary>
        /// Hides object.GetType and reports the wrapped error's type, whereas GetWrappedType below
        /// reports this wrapper's own type.
        /// </summary>
        [DispId(8)]
        public new Type GetType()
        {
            return (Type)_OleDbError.GetType();
        }
        [DispId(9)]
        public new Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(10)]
        public object Unwrap()
        {
            return _OleDbError;
        }
        [DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_OleDbError);
        }
        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_OleDbError);
        }
    }
}
