/*
 * Wraps the framework's well-known form of a geography value, a coordinate system id with
 * well-known text and binary, so COM and ClrObject callers can build or read it one field at a
 * time. It is created either empty, which allocates a fresh framework object, or around an
 * existing one. Every property then reads and writes that object directly. DbGeography's
 * WellKnownValue property moves values of this type in and out through the implicit conversions
 * here, which map null to null both ways.
 */
using System;
using System.Data.Spatial;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
using VallaRel.Data;
namespace VallaRel.Data.Spatial
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("2481ED41-FCB1-4e36-BDB5-DB852CB95A25")]
    [ComVisible(true)]
    public class DbGeographyWellKnownValue : IClrObject
    {
        /// <summary>
        /// This is the only state, and it is shared. The framework-type conversion returns this
        /// same reference, so whoever receives it sees later edits made through the wrapper.
        /// </summary>
        System.Data.Spatial.DbGeographyWellKnownValue _DbGeographyWellKnownValue;

        public DbGeographyWellKnownValue(System.Data.Spatial.DbGeographyWellKnownValue dbGeographyWellKnownValue)
        {
            _DbGeographyWellKnownValue = dbGeographyWellKnownValue;
        }

        public DbGeographyWellKnownValue()
        {
            // Starts from a new framework object whose properties keep their defaults until set.
            _DbGeographyWellKnownValue = new System.Data.Spatial.DbGeographyWellKnownValue();
        }

        public static implicit operator DbGeographyWellKnownValue(System.Data.Spatial.DbGeographyWellKnownValue dbGeographyWellKnownValue)
        {
            return dbGeographyWellKnownValue == null ? null : new DbGeographyWellKnownValue(dbGeographyWellKnownValue);
        }

        public static implicit operator System.Data.Spatial.DbGeographyWellKnownValue(DbGeographyWellKnownValue dbGeographyWellKnownValue)
        {
            return dbGeographyWellKnownValue == null ? null : dbGeographyWellKnownValue._DbGeographyWellKnownValue;
        }

        public static implicit operator DbGeographyWellKnownValue(ClrObject rObject)
        {
            // The reference cast throws InvalidCastException if the unwrapped object is of another
            // type, and a null from unwrapping becomes a wrapper around null.
            return rObject == null ? null : new DbGeographyWellKnownValue((System.Data.Spatial.DbGeographyWellKnownValue)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(DbGeographyWellKnownValue dbGeographyWellKnownValue)
        {
            return dbGeographyWellKnownValue == null ? null : ClrUtils.AsClrObject(dbGeographyWellKnownValue._DbGeographyWellKnownValue);
        }
        [ComVisible(true)]
        [DispId(0)]
        public int CoordinateSystemId
        {
            get
            {
                return _DbGeographyWellKnownValue.CoordinateSystemId;
            }
            set
            {
                // Stored as given, with no range check here.
                _DbGeographyWellKnownValue.CoordinateSystemId = value;
            }
        }


        [ComVisible(true)]
        [DispId(1)]
        public string WellKnownText
        {
            get
            {
                return _DbGeographyWellKnownValue.WellKnownText;
            }
            set
            {
                // No parsing or validation happens here. The text is stored on the framework
                // object as is, and the binary form is set independently of it.
                _DbGeographyWellKnownValue.WellKnownText = value;
            }
        }


        [ComVisible(true)]
        [DispId(2)]
        public ByteArray WellKnownBinary
        {
            get
            {
                return (ByteArray)_DbGeographyWellKnownValue.WellKnownBinary;
            }
            set
            {
                // The incoming ByteArray is cast to byte[] before it is stored, and the getter
                // casts back the other way.
                _DbGeographyWellKnownValue.WellKnownBinary = (byte[])value;
            }
        }
        #region methods

        [ComVisible(true)]
        [DispId(3)]
        public override string ToString()
        {
            return ((System.Object)_DbGeographyWellKnownValue).ToString();
        }


        [ComVisible(true)]
        [DispId(4)]
        public override bool Equals(object obj)
        {
            // The framework object's Equals compares itself with the result of
            // ClrUtils.UnwrapObject. The hash below comes from the same object.
            return ((System.Object)_DbGeographyWellKnownValue).Equals(ClrUtils.UnwrapObject(obj));
        }


        [ComVisible(true)]
        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return ((System.Object)_DbGeographyWellKnownValue).Equals(ClrUtils.UnwrapObject(obj));
        }


        [ComVisible(true)]
        [DispId(6)]
        public override int GetHashCode()
        {
            return ((System.Object)_DbGeographyWellKnownValue).GetHashCode();
        }


        [ComVisible(true)]
        [DispId(7)]
        public new Type GetType()
        {
            // Reports the framework value's type, while GetWrappedType reports this wrapper's type
            // through base.
            return (Type)((System.Object)_DbGeographyWellKnownValue).GetType();
        }


        [ComVisible(true)]
        [DispId(8)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }


        [ComVisible(true)]
        [DispId(9)]
        public object Unwrap()
        {
            return _DbGeographyWellKnownValue;
        }


        [ComVisible(true)]
        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DbGeographyWellKnownValue);
        }


        [ComVisible(true)]
        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DbGeographyWellKnownValue);
        }
        #endregion


    }
}
