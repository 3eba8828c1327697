/*
 * Wraps one System.Data.Spatial.DbGeometry instance and republishes its properties and operations
 * with dispatch IDs, converting values across the boundary in both directions. Incoming DbGeometry
 * and ClrObject arguments become the library type through implicit operators, and geometry results
 * come back wrapped through the same operators. Nullable numbers and flags are handed to
 * ClrUtils.Wrap<GenericNullable>, and byte arrays are cast to ByteArray. The single field is
 * assigned only in the constructor and is read by every other member. All four conversion
 * operators map null to null rather than producing a wrapper.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Net;
using System.Web;
using System.Windows;

using VallaRel.Common;

namespace VallaRel.Data.Spatial
{
    using System.Data.Spatial;

    /// <summary>
    /// Implements IClrObject. Unwrap, AsPointer and AsClrObject at the end of the class hand out
    /// the inner library instance, either directly or in a form made from it by ClrUtils.
    /// </summary>
    public class DbGeometry : IClrObject
    {
        // Variables
        private System.Data.Spatial.DbGeometry _DbGeometry;
        
        // Constructors
        public DbGeometry(System.Data.Spatial.DbGeometry dbGeometry)
        {
            // There is no null check, so a null dbGeometry is stored as is and every member
            // afterwards dereferences the field. The conversion operator from the library type
            // returns null instead of calling this constructor with null.
            _DbGeometry = dbGeometry;
        }

        // Operators
        public static implicit operator DbGeometry(System.Data.Spatial.DbGeometry dbGeometry)
        {
            // Lets a library result be returned where the wrapper type is expected, as the getters
            // and methods below do with casts. Each conversion allocates a new wrapper, so two
            // reads of the same property give two distinct wrapper objects even when Equals calls
            // them equal.
            return (dbGeometry != null ? new DbGeometry(dbGeometry) : null);
        }

        public static implicit operator System.Data.Spatial.DbGeometry(DbGeometry dbGeometry)
        {
            // Used whenever a wrapper is passed to a library method, such as the other argument of
            // SpatialEquals or Union; a null wrapper becomes a null library reference rather than
            // throwing here.
            return (dbGeometry != null ? dbGeometry._DbGeometry : null);
        }

        public static implicit operator DbGeometry(ClrObject rObject)
        {
            // A non-null ClrObject is unwrapped by ClrUtils and cast to the library type. If the
            // unwrapped object is some other type, the cast throws InvalidCastException; if it is
            // null, the cast succeeds and the resulting wrapper holds null.
            return (rObject != null ? new DbGeometry((System.Data.Spatial.DbGeometry)ClrUtils.UnwrapObject(rObject)) : null);
        }

        public static implicit operator ClrObject(DbGeometry dbGeometry)
        {
            // Wraps the inner instance, not this wrapper, so the resulting ClrObject refers to the
            // library object.
            return (dbGeometry != null ? ClrUtils.AsClrObject(dbGeometry._DbGeometry) : null);
        }

        // Properties
        [DispId(0)]
        public object ProviderValue
        {
            get
            {
                // Returns the provider object as a plain object; ProviderValue_ below gives the
                // same value passed through ClrUtils.AsClrObject, for callers that need a
                // ClrObject.
                return _DbGeometry.ProviderValue;
            }
        }

        [DispId(1)]
        public ClrObject ProviderValue_
        {
            get
            {
                return ClrUtils.AsClrObject(_DbGeometry.ProviderValue);
            }
        }

        [DispId(2)]
        public DbGeometryWellKnownValue WellKnownValue
        {
            get
            {
                // The getter converts the library's value object into a new
                // DbGeometryWellKnownValue wrapper around it. The setter converts the wrapper
                // back, so a null value reaches the library as null.
                return (DbGeometryWellKnownValue)_DbGeometry.WellKnownValue;
            }
            set
            {
                _DbGeometry.WellKnownValue = value;
            }
        }

        [DispId(3)]
        public int CoordinateSystemId
        {
            get
            {
                return _DbGeometry.CoordinateSystemId;
            }
        }

        [DispId(4)]
        public DbGeometry Boundary
        {
            get
            {
                // This property and Envelope, ConvexHull, StartPoint, EndPoint, Centroid,
                // PointOnSurface and ExteriorRing all cast through the implicit operator, so a
                // null from the library stays null instead of becoming a wrapper.
                return (DbGeometry)_DbGeometry.Boundary;
            }
        }

        [DispId(5)]
        public int Dimension
        {
            get
            {
                return _DbGeometry.Dimension;
            }
        }

        [DispId(6)]
        public DbGeometry Envelope
        {
            get
            {
                return (DbGeometry)_DbGeometry.Envelope;
            }
        }

        [DispId(7)]
        public string SpatialTypeName
        {
            get
            {
                return _DbGeometry.SpatialTypeName;
            }
        }

        [DispId(8)]
        public bool IsEmpty
        {
            get
            {
                return _DbGeometry.IsEmpty;
            }
        }

        [DispId(9)]
        public bool IsSimple
        {
            get
            {
                return _DbGeometry.IsSimple;
            }
        }

        [DispId(10)]
        public bool IsValid
        {
            get
            {
                return _DbGeometry.IsValid;
            }
        }

        [DispId(11)]
        public DbGeometry ConvexHull
        {
            get
            {
                return (DbGeometry)_DbGeometry.ConvexHull;
            }
        }

        [DispId(12)]
        public GenericNullable ElementCount
        {
            get
            {
                // ElementCount and the other GenericNullable properties (the coordinates,
                // Elevation, Measure, Length, IsClosed, IsRing, PointCount, Area and
                // InteriorRingCount) each pass the library's nullable value to
                // ClrUtils.Wrap<GenericNullable> instead of returning it directly.
                return ClrUtils.Wrap<GenericNullable>(_DbGeometry.ElementCount);
            }
        }

        [DispId(13)]
        public GenericNullable XCoordinate
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_DbGeometry.XCoordinate);
            }
        }

        [DispId(14)]
        public GenericNullable YCoordinate
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_DbGeometry.YCoordinate);
            }
        }

        [DispId(15)]
        public GenericNullable Elevation
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_DbGeometry.Elevation);
            }
        }

        [DispId(16)]
        public GenericNullable Measure
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_DbGeometry.Measure);
            }
        }

        [DispId(17)]
        public GenericNullable Length
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_DbGeometry.Length);
            }
        }

        [DispId(18)]
        public DbGeometry StartPoint
        {
            get
            {
                return (DbGeometry)_DbGeometry.StartPoint;
            }
        }

        [DispId(19)]
        public DbGeometry EndPoint
        {
            get
            {
                return (DbGeometry)_DbGeometry.EndPoint;
            }
        }

        [DispId(20)]
        public GenericNullable IsClosed
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_DbGeometry.IsClosed);
            }
        }

        [DispId(21)]
        public GenericNullable IsRing
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_DbGeometry.IsRing);
            }
        }

        [DispId(22)]
        public GenericNullable PointCount
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_DbGeometry.PointCount);
            }
        }

        [DispId(23)]
        public GenericNullable Area
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_DbGeometry.Area);
            }
        }

        [DispId(24)]
        public DbGeometry Centroid
        {
            get
            {
                return (DbGeometry)_DbGeometry.Centroid;
            }
        }

        [DispId(25)]
        public DbGeometry PointOnSurface
        {
            get
            {
                return (DbGeometry)_DbGeometry.PointOnSurface;
            }
        }

        [DispId(26)]
        public DbGeometry ExteriorRing
        {
            get
            {
                return (DbGeometry)_DbGeometry.ExteriorRing;
            }
        }

        [DispId(27)]
        public GenericNullable InteriorRingCount
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_DbGeometry.InteriorRingCount);
            }
        }

        // Methods
        [DispId(28)]
        public string AsText()
        {
            return _DbGeometry.AsText();
        }

        [DispId(29)]
        public ByteArray AsBinary()
        {
            // The library's byte array is cast to ByteArray. DbGeometryHelper.FromBinary accepts
            // that same type, so the output of this method can be fed back there.
            return (ByteArray)_DbGeometry.AsBinary();
        }

        [DispId(30)]
        public string AsGml()
        {
            return _DbGeometry.AsGml();
        }

        [DispId(31)]
        public bool SpatialEquals(DbGeometry other)
        {
            // other goes through the implicit conversion to the library type, so a null argument
            // reaches the library as null. The predicates down to Relate and the set operations
            // down to SymmetricDifference take their argument the same way.
            return _DbGeometry.SpatialEquals(other);
        }

        [DispId(32)]
        public bool Disjoint(DbGeometry other)
        {
            return _DbGeometry.Disjoint(other);
        }

        [DispId(33)]
        public bool Intersects(DbGeometry other)
        {
            return _DbGeometry.Intersects(other);
        }

        [DispId(34)]
        public bool Touches(DbGeometry other)
        {
            return _DbGeometry.Touches(other);
        }

        [DispId(35)]
        public bool Crosses(DbGeometry other)
        {
            return _DbGeometry.Crosses(other);
        }

        [DispId(36)]
        public bool Within(DbGeometry other)
        {
            return _DbGeometry.Within(other);
        }

        [DispId(37)]
        public bool Contains(DbGeometry other)
        {
            return _DbGeometry.Contains(other);
        }

        [DispId(38)]
        public bool Overlaps(DbGeometry other)
        {
            return _DbGeometry.Overlaps(other);
        }

        [DispId(39)]
        public bool Relate(DbGeometry other, string matrix)
        {
            // matrix is handed to the library unchanged as the pattern the relation between the
            // two geometries is tested against.
            return _DbGeometry.Relate(other, matrix);
        }

        [DispId(40)]
        public DbGeometry Buffer(GenericNullable distance)
        {
            // distance is unwrapped by ClrUtils and then cast to Nullable<Double>. That cast
            // succeeds for a boxed double or for null; a GenericNullable holding a boxed int makes
            // it throw InvalidCastException.
            return (DbGeometry)_DbGeometry.Buffer((Nullable<Double>)ClrUtils.UnwrapObject(distance));
        }

        [DispId(41)]
        public GenericNullable Distance(DbGeometry other)
        {
            // Wrapped the same way as the nullable properties, so callers read the distance as a
            // GenericNullable rather than as a double.
            return ClrUtils.Wrap<GenericNullable>(_DbGeometry.Distance(other));
        }

        [DispId(42)]
        public DbGeometry Intersection(DbGeometry other)
        {
            return (DbGeometry)_DbGeometry.Intersection(other);
        }

        [DispId(43)]
        public DbGeometry Union(DbGeometry other)
        {
            return (DbGeometry)_DbGeometry.Union(other);
        }

        [DispId(44)]
        public DbGeometry Difference(DbGeometry other)
        {
            return (DbGeometry)_DbGeometry.Difference(other);
        }

        [DispId(45)]
        public DbGeometry SymmetricDifference(DbGeometry other)
        {
            return (DbGeometry)_DbGeometry.SymmetricDifference(other);
        }

        [DispId(46)]
        public DbGeometry ElementAt(int index)
        {
            // index is forwarded unchanged; its base and the handling of out-of-range values are
            // left to the library call, as they are in PointAt and InteriorRingAt.
            return (DbGeometry)_DbGeometry.ElementAt(index);
        }

        [DispId(47)]
        public DbGeometry PointAt(int index)
        {
            return (DbGeometry)_DbGeometry.PointAt(index);
        }

        [DispId(48)]
        public DbGeometry InteriorRingAt(int index)
        {
            return (DbGeometry)_DbGeometry.InteriorRingAt(index);
        }

        [DispId(49)]
        public override string ToString()
        {
            return _DbGeometry.ToString();
        }

        [DispId(50)]
        public override bool Equals(object obj)
        {
            // obj is unwrapped by ClrUtils before the comparison, so the result comes from the
            // library instance's Equals applied to whatever UnwrapObject yields for the argument.
            return _DbGeometry.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(51)]
        public bool Equals(ClrObject obj)
        {
            return _DbGeometry.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(52)]
        public override int GetHashCode()
        {
            // Delegating to the inner instance keeps the hash code consistent with Equals above,
            // which also compares through the inner instance.
            return _DbGeometry.GetHashCode();
        }

        [DispId(53)]
        public new Type GetType()
        {
            // Hides object.GetType with new, so it reports the library type only when called
            // through a DbGeometry reference; called through an object reference, the runtime's
            // GetType still reports the wrapper class.
            return _DbGeometry.GetType();
        }

        [DispId(54)]
        public Type GetWrappedType()
        {
            // base.GetType() bypasses the hiding GetType above and reports the runtime type of
            // this wrapper object, not the library type.
            return base.GetType();
        }

        [DispId(55)]
        public object Unwrap()
        {
            // Returns the same inner reference the constructor stored, not a copy, so changes made
            // through it are also seen through this wrapper.
            return _DbGeometry;
        }

        [DispId(56)]
        public IntPtr AsPointer()
        {
            // Passes the inner instance to ClrUtils, so the pointer refers to the library object
            // rather than to this wrapper.
            return ClrUtils.AsPointer(_DbGeometry);
        }

        [DispId(57)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DbGeometry);
        }
    }
}
