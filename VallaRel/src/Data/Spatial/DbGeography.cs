/*
 * Exposes a System.Data.Spatial.DbGeography value to COM and ClrObject callers, holding one
 * instance and forwarding properties, spatial predicates and set operations to it. Geography
 * arguments arrive as wrappers and are turned back into framework values by this class's own
 * implicit conversion. Geography results go out through the opposite conversion, so a null stays
 * null in both directions. Nullable results such as Latitude, Area or IsClosed are handed out
 * through ClrUtils.Wrap<GenericNullable>, and Buffer takes its distance in the same form.
 * ProviderValue comes in two shapes, a raw object and a ClrObject, and the binary form is a
 * ByteArray cast from the framework's bytes.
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
    [Guid("2676788E-19E4-444a-AB4E-540F9B07C155")]
    [ComVisible(true)]
    public class DbGeography : IClrObject
    {
        System.Data.Spatial.DbGeography _DbGeography;

        /// <summary>
        /// No null check is made. A wrapper around null throws NullReferenceException from every
        /// member. The framework-type conversion never builds one, but the ClrObject conversion
        /// does when unwrapping yields null.
        /// </summary>
        public DbGeography(System.Data.Spatial.DbGeography dbGeography)
        {
            _DbGeography = dbGeography;
        }

        public static implicit operator DbGeography(System.Data.Spatial.DbGeography dbGeography)
        {
            return dbGeography == null ? null : new DbGeography(dbGeography);
        }

        public static implicit operator System.Data.Spatial.DbGeography(DbGeography dbGeography)
        {
            return dbGeography == null ? null : dbGeography._DbGeography;
        }

        public static implicit operator DbGeography(ClrObject rObject)
        {
            // The reference cast throws InvalidCastException when the unwrapped object is not a
            // framework DbGeography.
            return rObject == null ? null : new DbGeography((System.Data.Spatial.DbGeography)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(DbGeography dbGeography)
        {
            return dbGeography == null ? null : ClrUtils.AsClrObject(dbGeography._DbGeography);
        }
        #region properties
        [ComVisible(true)]
        [DispId(0)]
        public object ProviderValue
        {
            get
            {
                // Returns the provider-specific object as is. ProviderValue_ returns the same
                // object passed through ClrUtils.AsClrObject.
                return _DbGeography.ProviderValue;
            }
        }


        [ComVisible(true)]
        [DispId(1)]
        public ClrObject ProviderValue_
        {
            get
            {
                return ClrUtils.AsClrObject(_DbGeography.ProviderValue);
            }
        }


        [ComVisible(true)]
        [DispId(2)]
        public DbGeographyWellKnownValue WellKnownValue
        {
            get
            {
                // Converts through DbGeographyWellKnownValue's implicit operator, which wraps a
                // non-null value and maps null to null.
                return (DbGeographyWellKnownValue)_DbGeography.WellKnownValue;
            }
            set
            {
                // The cast uses that class's reverse operator, which hands over the very framework
                // object the wrapper holds. Later edits made through the same wrapper therefore
                // act on the object passed here.
                _DbGeography.WellKnownValue = (System.Data.Spatial.DbGeographyWellKnownValue)value;
            }
        }


        [ComVisible(true)]
        [DispId(3)]
        public int CoordinateSystemId
        {
            get
            {
                return _DbGeography.CoordinateSystemId;
            }
        }


        [ComVisible(true)]
        [DispId(4)]
        public int Dimension
        {
            get
            {
                return _DbGeography.Dimension;
            }
        }


        [ComVisible(true)]
        [DispId(5)]
        public string SpatialTypeName
        {
            get
            {
                return _DbGeography.SpatialTypeName;
            }
        }


        [ComVisible(true)]
        [DispId(6)]
        public bool IsEmpty
        {
            get
            {
                return _DbGeography.IsEmpty;
            }
        }


        [ComVisible(true)]
        [DispId(7)]
        public GenericNullable ElementCount
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_DbGeography.ElementCount);
            }
        }


        [ComVisible(true)]
        [DispId(8)]
        public GenericNullable Latitude
        {
            get
            {
                // The framework's nullable result goes through ClrUtils.Wrap<GenericNullable>
                // untouched. Latitude and the other nullable members have no value where they
                // don't apply to the shape.
                return ClrUtils.Wrap<GenericNullable>(_DbGeography.Latitude);
            }
        }


        [ComVisible(true)]
        [DispId(9)]
        public GenericNullable Longitude
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_DbGeography.Longitude);
            }
        }


        [ComVisible(true)]
        [DispId(10)]
        public GenericNullable Elevation
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_DbGeography.Elevation);
            }
        }


        [ComVisible(true)]
        [DispId(11)]
        public GenericNullable Measure
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_DbGeography.Measure);
            }
        }


        [ComVisible(true)]
        [DispId(12)]
        public GenericNullable Length
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_DbGeography.Length);
            }
        }


        [ComVisible(true)]
        [DispId(13)]
        public DbGeography StartPoint
        {
            get
            {
                // The implicit conversion in this class is applied here. When the framework
                // returns null, this property returns null rather than a wrapper around null, and
                // so do EndPoint, ElementAt, PointAt, Buffer and the set operations.
                return (DbGeography)_DbGeography.StartPoint;
            }
        }


        [ComVisible(true)]
        [DispId(14)]
        public DbGeography EndPoint
        {
            get
            {
                return (DbGeography)_DbGeography.EndPoint;
            }
        }


        [ComVisible(true)]
        [DispId(15)]
        public GenericNullable IsClosed
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_DbGeography.IsClosed);
            }
        }


        [ComVisible(true)]
        [DispId(16)]
        public GenericNullable PointCount
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_DbGeography.PointCount);
            }
        }


        [ComVisible(true)]
        [DispId(17)]
        public GenericNullable Area
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_DbGeography.Area);
            }
        }
        #endregion


        #region methods


        [ComVisible(true)]
        [DispId(18)]
        public string AsText()
        {
            return _DbGeography.AsText();
        }


        [ComVisible(true)]
        [DispId(19)]
        public ByteArray AsBinary()
        {
            // The framework's binary form is cast to the library's ByteArray type. AsText and
            // AsGml return the text forms unchanged.
            return (ByteArray)_DbGeography.AsBinary();
        }


        [ComVisible(true)]
        [DispId(20)]
        public string AsGml()
        {
            return _DbGeography.AsGml();
        }


        [ComVisible(true)]
        [DispId(21)]
        public bool SpatialEquals(DbGeography other)
        {
            // The argument becomes a framework value through this class's implicit conversion. A
            // null wrapper therefore reaches the framework method as null, and the same holds for
            // every method taking other.
            return _DbGeography.SpatialEquals((System.Data.Spatial.DbGeography)other);
        }


        [ComVisible(true)]
        [DispId(22)]
        public bool Disjoint(DbGeography other)
        {
            return _DbGeography.Disjoint((System.Data.Spatial.DbGeography)other);
        }


        [ComVisible(true)]
        [DispId(23)]
        public bool Intersects(DbGeography other)
        {
            return _DbGeography.Intersects((System.Data.Spatial.DbGeography)other);
        }


        [ComVisible(true)]
        [DispId(24)]
        public DbGeography Buffer(GenericNullable distance)
        {
            // The unwrapped distance is unboxed to double?. That succeeds for a boxed double or
            // null but throws InvalidCastException for any other boxed type: a boxed int 5 fails
            // where a boxed 5.0 works.
            return (DbGeography)_DbGeography.Buffer((double?)ClrUtils.UnwrapObject(distance));
        }


        [ComVisible(true)]
        [DispId(25)]
        public GenericNullable Distance(DbGeography other)
        {
            // The framework distance is handed out through ClrUtils.Wrap<GenericNullable>, like
            // the nullable properties.
            return ClrUtils.Wrap<GenericNullable>(_DbGeography.Distance((System.Data.Spatial.DbGeography)other));
        }


        [ComVisible(true)]
        [DispId(26)]
        public DbGeography Intersection(DbGeography other)
        {
            // Each set operation builds its result in the framework and converts it back, giving a
            // new wrapper or null.
            return (DbGeography)_DbGeography.Intersection((System.Data.Spatial.DbGeography)other);
        }


        [ComVisible(true)]
        [DispId(27)]
        public DbGeography Union(DbGeography other)
        {
            return (DbGeography)_DbGeography.Union((System.Data.Spatial.DbGeography)other);
        }


        [ComVisible(true)]
        [DispId(28)]
        public DbGeography Difference(DbGeography other)
        {
            return (DbGeography)_DbGeography.Difference((System.Data.Spatial.DbGeography)other);
        }


        [ComVisible(true)]
        [DispId(29)]
        public DbGeography SymmetricDifference(DbGeography other)
        {
            return (DbGeography)_DbGeography.SymmetricDifference((System.Data.Spatial.DbGeography)other);
        }


        [ComVisible(true)]
        [DispId(30)]
        public DbGeography ElementAt(int index)
        {
            // The index passes through unchanged, so its base and range are whatever the framework
            // accepts.
            return (DbGeography)_DbGeography.ElementAt(index);
        }


        [ComVisible(true)]
        [DispId(31)]
        public DbGeography PointAt(int index)
        {
            return (DbGeography)_DbGeography.PointAt(index);
        }


        [ComVisible(true)]
        [DispId(32)]
        public override string ToString()
        {
            return ((System.Object)_DbGeography).ToString();
        }


        [ComVisible(true)]
        [DispId(33)]
        public override bool Equals(object obj)
        {
            // This is the framework object's Equals, not a spatial comparison; SpatialEquals above
            // does that. The argument is unwrapped first through ClrUtils.UnwrapObject.
            return ((System.Object)_DbGeography).Equals(ClrUtils.UnwrapObject(obj));
        }


        [ComVisible(true)]
        [DispId(34)]
        public bool Equals(ClrObject obj)
        {
            return ((System.Object)_DbGeography).Equals(ClrUtils.UnwrapObject(obj));
        }


        [ComVisible(true)]
        [DispId(35)]
        public override int GetHashCode()
        {
            // The hash comes from the framework value, so it stays consistent with Equals.
            return ((System.Object)_DbGeography).GetHashCode();
        }


        [ComVisible(true)]
        [DispId(36)]
        public new Type GetType()
        {
            // Reports the framework geography's runtime type. GetWrappedType below reports the
            // wrapper's own type through base, which is System.Object.
            return (Type)((System.Object)_DbGeography).GetType();
        }


        [ComVisible(true)]
        [DispId(37)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }


        [ComVisible(true)]
        [DispId(38)]
        public object Unwrap()
        {
            // Returns the inner reference itself, so changes made through it show on this wrapper
            // too.
            return _DbGeography;
        }


        [ComVisible(true)]
        [DispId(39)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DbGeography);
        }


        [ComVisible(true)]
        [DispId(40)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DbGeography);
        }
        #endregion


    }
}
