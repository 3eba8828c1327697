/*
 * Holds one framework DbCommandBuilder for a COM host and converts it to and from the wrapper.
 * Unwrap, AsPointer and AsClrObject give the host the held object back in three forms, under
 * dispatch ids 0 to 3.
 */
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Common
{
    /// <summary>
    /// COM-visible wrapper around a System.Data.Common.DbCommandBuilder; the provider wrappers hand their
    /// own objects out as this base type and take it back through the implicit conversions.
    /// </summary>
    public class DbCommandBuilder : IClrObject
    {
        private System.Data.Common.DbCommandBuilder _DbCommandBuilder;

        public DbCommandBuilder(System.Data.Common.DbCommandBuilder dbCommandBuilder)
        {
            // The constructor accepts null as it is. Unwrap then returns null, and GetType throws
            // NullReferenceException.
            _DbCommandBuilder = dbCommandBuilder;
        }

        public static implicit operator DbCommandBuilder(System.Data.Common.DbCommandBuilder dbCommandBuilder)
        {
            // Null converts to null rather than to an empty wrapper, and each call builds a new
            // wrapper, so two conversions of one builder give two distinct wrappers.
            return dbCommandBuilder == null ? (DbCommandBuilder)null : new DbCommandBuilder(dbCommandBuilder);
        }

        public static implicit operator System.Data.Common.DbCommandBuilder(DbCommandBuilder dbCommandBuilder)
        {
            return dbCommandBuilder == null ? (System.Data.Common.DbCommandBuilder)null : dbCommandBuilder._DbCommandBuilder;
        }

        [DispId(0)]
        public new Type GetType()
        {
            return _DbCommandBuilder.GetType();
        }

        [DispId(1)]
        public object Unwrap()
        {
            return _DbCommandBuilder;
        }

        [DispId(2)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DbCommandBuilder);
        }

        [DispId(3)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DbCommandBuilder);
        }
    }
}
