/*
 * Wraps an ADO.NET connection for late-bound hosts, with implicit conversions in both directions
 * that map null to null. The DispId members hand the wrapped connection back as a raw object, a
 * pointer or a handle.
 */
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Common
{
    /// <summary>
    /// COM-visible wrapper around a System.Data.Common.DbConnection; the provider wrappers hand their
    /// own objects out as this base type and take it back through the implicit conversions.
    /// </summary>
    public class DbConnection : IClrObject
    {
        /// <summary>
        /// Holds the caller's connection itself, which this wrapper never opens, closes or
        /// disposes.
        /// </summary>
        private System.Data.Common.DbConnection _DbConnection;

        public DbConnection(System.Data.Common.DbConnection dbConnection)
        {
            _DbConnection = dbConnection;
        }

        public static implicit operator DbConnection(System.Data.Common.DbConnection dbConnection)
        {
            // Each conversion allocates a new wrapper, so converting one connection twice gives
            // two distinct wrappers.
            return dbConnection == null ? (DbConnection)null : new DbConnection(dbConnection);
        }

        public static implicit operator System.Data.Common.DbConnection(DbConnection dbConnection)
        {
            return dbConnection == null ? (System.Data.Common.DbConnection)null : dbConnection._DbConnection;
        }

        [DispId(0)]
        public new Type GetType()
        {
            // Hides object.GetType to report the wrapped connection's type rather than the
            // wrapper's.
            return _DbConnection.GetType();
        }

        [DispId(1)]
        public object Unwrap()
        {
            return _DbConnection;
        }

        [DispId(2)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DbConnection);
        }

        [DispId(3)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DbConnection);
        }
    }
}
