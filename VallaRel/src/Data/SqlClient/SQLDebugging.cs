/*
 * Wraps a framework System.Data.SqlClient.SQLDebugging object in a COM-visible class that exposes
 * the members every object has, plus ways to get the inner object back. Construction either adopts
 * an existing instance or creates a new one. The implicit operators move between the wrapper, the
 * framework type and ClrObject, each turning null into null. ToString, Equals and GetHashCode
 * defer to the inner object, while GetType and GetWrappedType report the inner type and the
 * wrapper type.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Data.SqlClient
{
    [ComVisible(true)]
    public class SQLDebugging : IClrObject
    {
        /// <summary>
        /// Set once by a constructor with no null check, so a wrapper around null throws from
        /// ToString, Equals, GetHashCode and GetType.
        /// </summary>
        System.Data.SqlClient.SQLDebugging _SQLDebugging;

        public SQLDebugging(System.Data.SqlClient.SQLDebugging sQLDebugging)
        {
            _SQLDebugging = sQLDebugging;
        }

        public SQLDebugging()
        {
            _SQLDebugging = new System.Data.SqlClient.SQLDebugging();
        }

        public static implicit operator SQLDebugging(System.Data.SqlClient.SQLDebugging sQLDebugging)
        {
            return sQLDebugging != null ? new SQLDebugging(sQLDebugging) : null;
        }

        public static implicit operator System.Data.SqlClient.SQLDebugging(SQLDebugging sQLDebugging)
        {
            return sQLDebugging != null ? sQLDebugging._SQLDebugging : null;
        }

        public static implicit operator SQLDebugging(ClrObject rObject)
        {
            // The direct cast throws InvalidCastException when the unwrapped object is of another
            // type.
            return rObject != null ? new SQLDebugging((System.Data.SqlClient.SQLDebugging)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(SQLDebugging sQLDebugging)
        {
            return sQLDebugging != null ? ClrUtils.AsClrObject(sQLDebugging._SQLDebugging) : null;
        }

        [ComVisible(true)]
        [DispId(0)]
        public override string ToString()
        {
            return _SQLDebugging.ToString();
        }

        [ComVisible(true)]
        [DispId(1)]
        public override bool  Equals(object obj)
        {
            // The argument is run through ClrUtils.UnwrapObject before the inner object's Equals
            // sees it.
            return _SQLDebugging.Equals(ClrUtils.UnwrapObject(obj));
        }

        [ComVisible(true)]
        [DispId(2)]
        public bool Equals(ClrObject obj)
        {
            return _SQLDebugging.Equals(ClrUtils.UnwrapObject(obj));
        }

        [ComVisible(true)]
        [DispId(3)]
        public override int GetHashCode()
        {
            return _SQLDebugging.GetHashCode();
        }

        [ComVisible(true)]
        [DispId(4)]
        public new Type GetType()
        {
            return _SQLDebugging.GetType();
        }

        [ComVisible(true)]
        [DispId(5)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [ComVisible(true)]
        [DispId(6)]
        public object Unwrap()
        {
            return _SQLDebugging;
        }

        [ComVisible(true)]
        [DispId(7)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SQLDebugging);
        }

        [ComVisible(true)]
        [DispId(8)]
        public VallaRel.ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SQLDebugging);
        }
    }
}
