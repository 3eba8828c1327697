/*
 * Wraps a framework System.Data.SqlClient.SqlError in a COM-visible class so late-bound clients
 * can read the details of one error a SQL Server reported. There is no parameterless constructor,
 * so a wrapper only comes from an existing framework error, through the constructor or one of the
 * implicit conversions. Those conversions map null to null. The properties are read-only and read
 * the inner error on each access, and the object members and unwrap helpers defer to it as well.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Data.SqlClient
{
    [ComVisible(true)]
    public class SqlError : IClrObject
    {
        /// <summary>
        /// There is no null check on the way in, so a wrapper built directly around null throws
        /// NullReferenceException from each property.
        /// </summary>
        System.Data.SqlClient.SqlError _SqlError;

        public SqlError(System.Data.SqlClient.SqlError sqlError)
        {
            _SqlError = sqlError;
        }

        public static implicit operator SqlError(System.Data.SqlClient.SqlError sqlError)
        {
            return sqlError != null ? new SqlError(sqlError) : null;
        }

        public static implicit operator System.Data.SqlClient.SqlError(SqlError sqlError)
        {
            return sqlError != null ? sqlError._SqlError : null;
        }

        public static implicit operator SqlError(ClrObject rObject)
        {
            // A ClrObject whose unwrapped value is not a SqlError makes this cast throw
            // InvalidCastException.
            return rObject != null ? new SqlError((System.Data.SqlClient.SqlError)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(SqlError sqlError)
        {
            return sqlError != null ? ClrUtils.AsClrObject(sqlError._SqlError) : null;
        }

        [ComVisible(true)]
        [DispId(0)]
        public string Source
        {
            get { return _SqlError.Source; }
        }
        [ComVisible(true)]
        [DispId(1)]
        public int Number
        {
            get { return _SqlError.Number; }
        }
        [ComVisible(true)]
        [DispId(2)]
        public byte State
        {
            get { return _SqlError.State; }
        }
        /// <summary>
        /// Class is the severity level the server assigned, and State is a byte that further
        /// qualifies the same Number. Both are passed through unchanged.
        /// </summary>
        [ComVisible(true)]
        [DispId(3)]
        public byte Class
        {
            get { return _SqlError.Class; }
        }
        [ComVisible(true)]
        [DispId(4)]
        public string Server
        {
            get { return _SqlError.Server; }
        }
        [ComVisible(true)]
        [DispId(5)]
        public string Message
        {
            get { return _SqlError.Message; }
        }
        [ComVisible(true)]
        [DispId(6)]
        public string Procedure
        {
            get { return _SqlError.Procedure; }
        }
        /// <summary>
        /// Gives the line within the batch or stored procedure where the error arose, as the server
        /// reported it.
        /// </summary>
        [ComVisible(true)]
        [DispId(7)]
        public int LineNumber
        {
            get { return _SqlError.LineNumber; }
        }
        [ComVisible(true)]
        [DispId(8)]
        public override string ToString()
        {
            return _SqlError.ToString();
        }

        [ComVisible(true)]
        [DispId(9)]
        public override bool Equals(object obj)
        {
            return _SqlError.Equals(ClrUtils.UnwrapObject(obj));
        }

        [ComVisible(true)]
        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return _SqlError.Equals(ClrUtils.UnwrapObject(obj));
        }

        [ComVisible(true)]
        [DispId(11)]
        public override int GetHashCode()
        {
            return _SqlError.GetHashCode();
        }

        [ComVisible(true)]
        [DispId(12)]
        public new Type GetType()
        {
            return _SqlError.GetType();
        }

        /// <summary>
        /// Reports this wrapper's type, while GetType above, hidden with new, reports the framework
        /// SqlError type.
        /// </summary>
        [ComVisible(true)]
        [DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [ComVisible(true)]
        [DispId(14)]
        public object Unwrap()
        {
            return _SqlError;
        }

        [ComVisible(true)]
        [DispId(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SqlError);
        }

        [ComVisible(true)]
        [DispId(16)]
        public VallaRel.ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SqlError);
        }
    }
}
