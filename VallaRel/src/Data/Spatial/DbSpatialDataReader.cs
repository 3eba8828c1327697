/*
 * Wraps a System.Data.Spatial.DbSpatialDataReader so geography and geometry column values can be
 * read through ClrObject and COM dispatch IDs. Implicit conversions translate between the
 * framework reader, this wrapper and ClrObject, and pass null through as null. The two spatial
 * getters come first and take dispatch IDs 0 and 1. That moves the shared object members to IDs 2
 * through 10.
 */
using System;
using System.Data.Spatial;
using VallaRel.Common;

namespace VallaRel.Data.Spatial
{
    public class DbSpatialDataReader : IClrObject
    {
        /// <summary>
        /// The reader that all calls forward to; only the constructor sets it.
        /// </summary>
        private System.Data.Spatial.DbSpatialDataReader _DbSpatialDataReader;

        /// <summary>
        /// There is no null check, so this wrapper can hold a null reader, unlike the instances the
        /// conversions produce.
        /// </summary>
        public DbSpatialDataReader(System.Data.Spatial.DbSpatialDataReader dbSpatialDataReader)
        {
            _DbSpatialDataReader = dbSpatialDataReader;
        }

        public static implicit operator DbSpatialDataReader(System.Data.Spatial.DbSpatialDataReader dbSpatialDataReader)
        {
            if (dbSpatialDataReader!=null)
            {
                return new DbSpatialDataReader(dbSpatialDataReader);
            }
            return null;
        }

        public static implicit operator System.Data.Spatial.DbSpatialDataReader(DbSpatialDataReader dbSpatialDataReader)
        {
            if (dbSpatialDataReader!=null)
            {
                // Hands back the held reader itself, so reads through either reference act on one
                // reader object.
                return dbSpatialDataReader._DbSpatialDataReader;
            }
            return null;
        }

        public static implicit operator DbSpatialDataReader(ClrObject rObject)
        {
            if (rObject!=null)
            {
                // Throws InvalidCastException when the unwrapped object is not a spatial data
                // reader.
                return new DbSpatialDataReader((System.Data.Spatial.DbSpatialDataReader)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(DbSpatialDataReader dbSpatialDataReader)
        {
            if (dbSpatialDataReader!=null)
            {
                return ClrUtils.AsClrObject(dbSpatialDataReader._DbSpatialDataReader);
            }
            return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public DbGeography GetGeography(  Int32 ordinal)
        {
            // The ordinal is the zero-based column index and is passed unchanged, so range
            // checking is left to the reader.
            return _DbSpatialDataReader.GetGeography(ordinal);
        }

        [System.Runtime.InteropServices.DispId(1)]
        public DbGeometry GetGeometry(  Int32 ordinal)
        {
            // Works like GetGeography but returns DbGeometry; for example, ordinal 2 reads the
            // third column.
            return _DbSpatialDataReader.GetGeometry(ordinal);
        }

        [System.Runtime.InteropServices.DispId(2)]
        public override string ToString()
        {
            return _DbSpatialDataReader.ToString();
        }

        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(  Object obj)
        {
            return _DbSpatialDataReader.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(  ClrObject obj)
        {
            return _DbSpatialDataReader.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            return _DbSpatialDataReader.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public Type GetType()
        {
            return _DbSpatialDataReader.GetType();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public Type GetWrappedType()
        {
            // base.GetType() bypasses the GetType declared above, so this returns the wrapper
            // class type, not the reader's.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public object Unwrap()
        {
            return _DbSpatialDataReader;
        }

        [System.Runtime.InteropServices.DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DbSpatialDataReader);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public ClrObject AsClrObject()
        {
            // Gives the same result as the implicit ClrObject conversion does for a non-null
            // wrapper, because both pass the held reader to ClrUtils.AsClrObject.
            return ClrUtils.AsClrObject(_DbSpatialDataReader);
        }
    }
}
