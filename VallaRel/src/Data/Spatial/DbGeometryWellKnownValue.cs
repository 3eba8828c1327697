/*
 * Wraps a System.Data.Spatial.DbGeometryWellKnownValue so that its coordinate system ID,
 * well-known text and well-known binary can be read and written through dispatch IDs. Getters and
 * setters pass straight through to the inner object, and only the binary property converts between
 * ByteArray and Byte[]. DbGeometry.WellKnownValue returns and accepts this wrapper, and the four
 * implicit operators carry null across unchanged.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Web;
using System.Windows;

using VallaRel.Common;

namespace VallaRel.Data.Spatial
{
    using System.Data.Spatial;

    public class DbGeometryWellKnownValue : IClrObject
    {
        // Variables
        private System.Data.Spatial.DbGeometryWellKnownValue _DbGeometryWellKnownValue;
        
        // Constructors
        public DbGeometryWellKnownValue(System.Data.Spatial.DbGeometryWellKnownValue dbGeometryWellKnownValue)
        {
            // Stores the given reference as is, so the setters below act on the caller's library
            // object and not on a copy.
            _DbGeometryWellKnownValue = dbGeometryWellKnownValue;
        }

        public DbGeometryWellKnownValue()
        {
            // The parameterless form starts from a fresh library value made by its own
            // parameterless constructor, which can be filled in and then assigned to
            // DbGeometry.WellKnownValue.
            _DbGeometryWellKnownValue = new System.Data.Spatial.DbGeometryWellKnownValue();
        }

        // Operators
        public static implicit operator DbGeometryWellKnownValue(System.Data.Spatial.DbGeometryWellKnownValue dbGeometryWellKnownValue)
        {
            return (dbGeometryWellKnownValue != null ? new DbGeometryWellKnownValue(dbGeometryWellKnownValue) : null);
        }

        public static implicit operator System.Data.Spatial.DbGeometryWellKnownValue(DbGeometryWellKnownValue dbGeometryWellKnownValue)
        {
            return (dbGeometryWellKnownValue != null ? dbGeometryWellKnownValue._DbGeometryWellKnownValue : null);
        }

        public static implicit operator DbGeometryWellKnownValue(ClrObject rObject)
        {
            // Unwraps and then casts: a ClrObject whose unwrapped object is not the library type
            // makes the cast throw InvalidCastException.
            return (rObject != null ? new DbGeometryWellKnownValue((System.Data.Spatial.DbGeometryWellKnownValue)ClrUtils.UnwrapObject(rObject)) : null);
        }

        public static implicit operator ClrObject(DbGeometryWellKnownValue dbGeometryWellKnownValue)
        {
            return (dbGeometryWellKnownValue != null ? ClrUtils.AsClrObject(dbGeometryWellKnownValue._DbGeometryWellKnownValue) : null);
        }

        // Properties
        [DispId(0)]
        public int CoordinateSystemId
        {
            get
            {
                return _DbGeometryWellKnownValue.CoordinateSystemId;
            }
            set
            {
                // Writes go directly into the inner object; when this wrapper came from
                // DbGeometry.WellKnownValue, the change lands on whatever object that getter
                // returned.
                _DbGeometryWellKnownValue.CoordinateSystemId = value;
            }
        }

        [DispId(1)]
        public string WellKnownText
        {
            get
            {
                return _DbGeometryWellKnownValue.WellKnownText;
            }
            set
            {
                _DbGeometryWellKnownValue.WellKnownText = value;
            }
        }

        [DispId(2)]
        public ByteArray WellKnownBinary
        {
            get
            {
                // ByteArray's conversions are used in both directions, so the getter hands out a
                // ByteArray and the setter stores a Byte[] in the library object.
                return (ByteArray)_DbGeometryWellKnownValue.WellKnownBinary;
            }
            set
            {
                _DbGeometryWellKnownValue.WellKnownBinary = (Byte[])value;
            }
        }

        // Methods
        [DispId(3)]
        public override string ToString()
        {
            return _DbGeometryWellKnownValue.ToString();
        }

        [DispId(4)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped by ClrUtils first, so comparing against another wrapper or
            // a ClrObject compares against whatever UnwrapObject yields.
            return _DbGeometryWellKnownValue.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _DbGeometryWellKnownValue.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            return _DbGeometryWellKnownValue.GetHashCode();
        }

        [DispId(7)]
        public new Type GetType()
        {
            // Reports the library type; GetWrappedType below reports the runtime type of this
            // wrapper instead.
            return _DbGeometryWellKnownValue.GetType();
        }

        [DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(9)]
        public object Unwrap()
        {
            return _DbGeometryWellKnownValue;
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DbGeometryWellKnownValue);
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DbGeometryWellKnownValue);
        }
    }
}
