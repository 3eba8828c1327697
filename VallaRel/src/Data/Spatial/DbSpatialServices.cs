/*
 * Wraps one System.Data.Spatial.DbSpatialServices instance so that it can be driven through
 * IClrObject and COM dispatch. Every spatial member forwards its arguments to that instance and
 * returns its result. Geography members sit under dispatch ids 0 to 54, geometry members under 55
 * to 126, and object and wrapper members under 127 to 135. Nullable framework results pass through
 * ClrUtils.Wrap<GenericNullable>, and provider values pass through ClrUtils.UnwrapObject on the
 * way in. Four implicit operators convert between the wrapper, the framework type and ClrObject,
 * and each maps null to null.
 */
using VallaRel.Common;
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Spatial
{
    /// <summary>
    /// The [DispId] numbers give each member a fixed dispatch id for late-bound callers. An
    /// existing number should not be reused or shifted when members are added, because a caller
    /// that holds an id would then reach a different member. Overloads that share a name, such as
    /// the two GeographyFromText methods, are told apart only by their ids. The class keeps no
    /// state besides the wrapped instance and adds no argument checks of its own.
    /// </summary>
    public class DbSpatialServices : IClrObject
    {
        /// <summary>
        /// This is the one wrapped framework instance. It is assigned only in the constructor, and
        /// every spatial, object and unwrap member reads it, so changing it elsewhere would change
        /// what all of them act on.
        /// </summary>
        System.Data.Spatial.DbSpatialServices _DbSpatialServices;
        /// <summary>
        /// Stores the given instance without checking it. If it is null, each forwarding member
        /// below throws NullReferenceException when it dereferences the field. The implicit
        /// operator from the framework type returns null instead of building such a wrapper.
        /// </summary>
        public DbSpatialServices(System.Data.Spatial.DbSpatialServices dbSpatialServices)
        {
            _DbSpatialServices = dbSpatialServices;
        }

        /// <summary>
        /// Builds a fresh wrapper on each conversion. Converting the same framework object twice
        /// therefore gives two different wrapper references, so compare them with Equals, which
        /// defers to the wrapped instance, rather than with reference equality.
        /// </summary>
        public static implicit operator DbSpatialServices(System.Data.Spatial.DbSpatialServices dbSpatialServices)
        {
            if (dbSpatialServices != null)
            {
                return new DbSpatialServices(dbSpatialServices);
            }
            return null;
        }

        /// <summary>
        /// Hands back the stored reference itself, so a round trip from framework object to wrapper
        /// and back returns the very same object. A null wrapper converts to null.
        /// </summary>
        public static implicit operator System.Data.Spatial.DbSpatialServices(DbSpatialServices dbSpatialServices)
        {
            if (dbSpatialServices != null)
            {
                return dbSpatialServices._DbSpatialServices;
            }
            return null;
        }

        /// <summary>
        /// Unwraps the ClrObject and casts the result to the framework type. If it holds some other
        /// type, the cast throws InvalidCastException. If unwrapping yields null, the cast succeeds
        /// and the constructor receives null. Only a null ClrObject short-circuits to a null
        /// wrapper.
        /// </summary>
        public static implicit operator DbSpatialServices(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new DbSpatialServices((System.Data.Spatial.DbSpatialServices)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// The ClrObject is built from the wrapped framework instance, not from this wrapper; null
        /// maps to null.
        /// </summary>
        public static implicit operator ClrObject(DbSpatialServices dbSpatialServices)
        {
            if (dbSpatialServices != null)
            {
                return ClrUtils.AsClrObject(dbSpatialServices._DbSpatialServices);
            }
            return null;
        }

        /// <summary>
        /// Both GeographyFromProviderValue overloads pass the argument through
        /// ClrUtils.UnwrapObject first, so the same step applies whether the caller holds a raw
        /// provider value or a ClrObject. The compiler picks the ClrObject overload when the
        /// argument's static type is ClrObject, and this one otherwise.
        /// </summary>
        [DispId(0)]
        public DbGeography GeographyFromProviderValue(object providerValue)
        {
            return _DbSpatialServices.GeographyFromProviderValue(ClrUtils.UnwrapObject(providerValue));
        }

        /// <summary>
        /// The body matches the object overload; only the dispatch id (1 versus 0) lets late-bound
        /// callers reach the two separately.
        /// </summary>
        [DispId(1)]
        public DbGeography GeographyFromProviderValue(ClrObject providerValue)
        {
            return _DbSpatialServices.GeographyFromProviderValue(ClrUtils.UnwrapObject(providerValue));
        }

        /// <summary>
        /// Returns the provider-specific value as a plain object, while CreateProviderValue_
        /// returns the same value as a ClrObject. The trailing underscore is needed because C#
        /// cannot overload two methods that take the same parameter and differ only in return type.
        /// </summary>
        [DispId(2)]
        public object CreateProviderValue(DbGeographyWellKnownValue wellKnownValue)
        {
            return _DbSpatialServices.CreateProviderValue(wellKnownValue);
        }

        /// <summary>
        /// The framework call runs first and its result is then handed to ClrUtils.AsClrObject, so
        /// any exception from the framework surfaces before any wrapping happens.
        /// </summary>
        [DispId(3)]
        public ClrObject CreateProviderValue_(DbGeographyWellKnownValue wellKnownValue)
        {
            return ClrUtils.AsClrObject(_DbSpatialServices.CreateProviderValue(wellKnownValue));
        }

        /// <summary>
        /// Returns the same DbGeographyWellKnownValue type that CreateProviderValue accepts. This
        /// allows a chain: provider value, then GeographyFromProviderValue, then this method, then
        /// CreateProviderValue back to a provider value.
        /// </summary>
        [DispId(4)]
        public DbGeographyWellKnownValue CreateWellKnownValue(DbGeography geographyValue)
        {
            return _DbSpatialServices.CreateWellKnownValue(geographyValue);
        }

        /// <summary>
        /// With no id passed, the framework's default geography coordinate system id
        /// (DbGeography.DefaultCoordinateSystemId) applies; the next overload takes the id
        /// explicitly. Any conversion between ByteArray or DbGeography and the framework's own
        /// types happens implicitly at the call.
        /// </summary>
        [DispId(5)]
        public DbGeography GeographyFromBinary(ByteArray wellKnownBinary)
        {
            return _DbSpatialServices.GeographyFromBinary(wellKnownBinary);
        }

        [DispId(6)]
        public DbGeography GeographyFromBinary(ByteArray wellKnownBinary, int coordinateSystemId)
        {
            return _DbSpatialServices.GeographyFromBinary(wellKnownBinary, coordinateSystemId);
        }

        /// <summary>
        /// Each typed FromBinary method from here through GeographyCollectionFromBinary expects
        /// well-known binary of one shape, for example a LINESTRING for the line variant. Each
        /// takes the coordinate system id explicitly, and the id is passed unchanged with no range
        /// check in this class.
        /// </summary>
        [DispId(7)]
        public DbGeography GeographyLineFromBinary(ByteArray lineWellKnownBinary, int coordinateSystemId)
        {
            return _DbSpatialServices.GeographyLineFromBinary(lineWellKnownBinary, coordinateSystemId);
        }

        [DispId(8)]
        public DbGeography GeographyPointFromBinary(ByteArray pointWellKnownBinary, int coordinateSystemId)
        {
            return _DbSpatialServices.GeographyPointFromBinary(pointWellKnownBinary, coordinateSystemId);
        }

        [DispId(9)]
        public DbGeography GeographyPolygonFromBinary(ByteArray polygonWellKnownBinary, int coordinateSystemId)
        {
            return _DbSpatialServices.GeographyPolygonFromBinary(polygonWellKnownBinary, coordinateSystemId);
        }

        [DispId(10)]
        public DbGeography GeographyMultiLineFromBinary(ByteArray multiLineWellKnownBinary, int coordinateSystemId)
        {
            return _DbSpatialServices.GeographyMultiLineFromBinary(multiLineWellKnownBinary, coordinateSystemId);
        }

        [DispId(11)]
        public DbGeography GeographyMultiPointFromBinary(ByteArray multiPointWellKnownBinary, int coordinateSystemId)
        {
            return _DbSpatialServices.GeographyMultiPointFromBinary(multiPointWellKnownBinary, coordinateSystemId);
        }

        [DispId(12)]
        public DbGeography GeographyMultiPolygonFromBinary(ByteArray multiPolygonWellKnownBinary, int coordinateSystemId)
        {
            return _DbSpatialServices.GeographyMultiPolygonFromBinary(multiPolygonWellKnownBinary, coordinateSystemId);
        }

        [DispId(13)]
        public DbGeography GeographyCollectionFromBinary(ByteArray geographyCollectionWellKnownBinary, int coordinateSystemId)
        {
            return _DbSpatialServices.GeographyCollectionFromBinary(geographyCollectionWellKnownBinary, coordinateSystemId);
        }

        /// <summary>
        /// The text is passed unchanged, including null, so parsing rules and errors are the
        /// framework's. For geography, well-known text lists longitude before latitude, for example
        /// "POINT(-122.3 47.6)".
        /// </summary>
        [DispId(14)]
        public DbGeography GeographyFromText(string wellKnownText)
        {
            return _DbSpatialServices.GeographyFromText(wellKnownText);
        }

        /// <summary>
        /// Same parse as above, but the given coordinate system id replaces the default.
        /// </summary>
        [DispId(15)]
        public DbGeography GeographyFromText(string wellKnownText, int coordinateSystemId)
        {
            return _DbSpatialServices.GeographyFromText(wellKnownText, coordinateSystemId);
        }

        [DispId(16)]
        public DbGeography GeographyLineFromText(string lineWellKnownText, int coordinateSystemId)
        {
            return _DbSpatialServices.GeographyLineFromText(lineWellKnownText, coordinateSystemId);
        }

        [DispId(17)]
        public DbGeography GeographyPointFromText(string pointWellKnownText, int coordinateSystemId)
        {
            return _DbSpatialServices.GeographyPointFromText(pointWellKnownText, coordinateSystemId);
        }

        [DispId(18)]
        public DbGeography GeographyPolygonFromText(string polygonWellKnownText, int coordinateSystemId)
        {
            return _DbSpatialServices.GeographyPolygonFromText(polygonWellKnownText, coordinateSystemId);
        }

        [DispId(19)]
        public DbGeography GeographyMultiLineFromText(string multiLineWellKnownText, int coordinateSystemId)
        {
            return _DbSpatialServices.GeographyMultiLineFromText(multiLineWellKnownText, coordinateSystemId);
        }

        [DispId(20)]
        public DbGeography GeographyMultiPointFromText(string multiPointWellKnownText, int coordinateSystemId)
        {
            return _DbSpatialServices.GeographyMultiPointFromText(multiPointWellKnownText, coordinateSystemId);
        }

        [DispId(21)]
        public DbGeography GeographyMultiPolygonFromText(string multiPolygonWellKnownText, int coordinateSystemId)
        {
            return _DbSpatialServices.GeographyMultiPolygonFromText(multiPolygonWellKnownText, coordinateSystemId);
        }

        [DispId(22)]
        public DbGeography GeographyCollectionFromText(string geographyCollectionWellKnownText, int coordinateSystemId)
        {
            return _DbSpatialServices.GeographyCollectionFromText(geographyCollectionWellKnownText, coordinateSystemId);
        }

        /// <summary>
        /// The GML factories follow the same pattern as the text and binary ones: one overload uses
        /// the default coordinate system id, the other takes it explicitly.
        /// </summary>
        [DispId(23)]
        public DbGeography GeographyFromGml(string geographyMarkup)
        {
            return _DbSpatialServices.GeographyFromGml(geographyMarkup);
        }

        [DispId(24)]
        public DbGeography GeographyFromGml(string geographyMarkup, int coordinateSystemId)
        {
            return _DbSpatialServices.GeographyFromGml(geographyMarkup, coordinateSystemId);
        }

        /// <summary>
        /// The members from GetCoordinateSystemId through GetIsEmpty return the framework's plain
        /// int, string or bool directly. The getters further down differ: they wrap framework
        /// results that can be null.
        /// </summary>
        [DispId(25)]
        public int GetCoordinateSystemId(DbGeography geographyValue)
        {
            return _DbSpatialServices.GetCoordinateSystemId(geographyValue);
        }

        [DispId(26)]
        public int GetDimension(DbGeography geographyValue)
        {
            return _DbSpatialServices.GetDimension(geographyValue);
        }

        [DispId(27)]
        public string GetSpatialTypeName(DbGeography geographyValue)
        {
            return _DbSpatialServices.GetSpatialTypeName(geographyValue);
        }

        [DispId(28)]
        public bool GetIsEmpty(DbGeography geographyValue)
        {
            return _DbSpatialServices.GetIsEmpty(geographyValue);
        }

        /// <summary>
        /// Plain well-known text leaves out elevation (Z) and measure (M) values, which
        /// AsTextIncludingElevationAndMeasure keeps.
        /// </summary>
        [DispId(29)]
        public string AsText(DbGeography geographyValue)
        {
            return _DbSpatialServices.AsText(geographyValue);
        }

        [DispId(30)]
        public string AsTextIncludingElevationAndMeasure(DbGeography geographyValue)
        {
            return _DbSpatialServices.AsTextIncludingElevationAndMeasure(geographyValue);
        }

        /// <summary>
        /// AsBinary returns well-known binary that GeographyFromBinary accepts again. To rebuild a
        /// value under a non-default coordinate system, pass the id read by GetCoordinateSystemId
        /// to the two-argument overload.
        /// </summary>
        [DispId(31)]
        public ByteArray AsBinary(DbGeography geographyValue)
        {
            return _DbSpatialServices.AsBinary(geographyValue);
        }

        [DispId(32)]
        public string AsGml(DbGeography geographyValue)
        {
            return _DbSpatialServices.AsGml(geographyValue);
        }

        /// <summary>
        /// Every two-value member takes the receiver first and the other value second. For
        /// non-symmetric ones such as Difference, swapping them changes the result: Difference(a,
        /// b) keeps the part of a that lies outside b.
        /// </summary>
        [DispId(33)]
        public bool SpatialEquals(DbGeography geographyValue, DbGeography otherGeography)
        {
            return _DbSpatialServices.SpatialEquals(geographyValue, otherGeography);
        }

        [DispId(34)]
        public bool Disjoint(DbGeography geographyValue, DbGeography otherGeography)
        {
            return _DbSpatialServices.Disjoint(geographyValue, otherGeography);
        }

        [DispId(35)]
        public bool Intersects(DbGeography geographyValue, DbGeography otherGeography)
        {
            return _DbSpatialServices.Intersects(geographyValue, otherGeography);
        }

        /// <summary>
        /// The distance is forwarded unchanged; zero or negative distances are left to the
        /// framework and not checked here.
        /// </summary>
        [DispId(36)]
        public DbGeography Buffer(DbGeography geographyValue, double distance)
        {
            return _DbSpatialServices.Buffer(geographyValue, distance);
        }

        [DispId(37)]
        public double Distance(DbGeography geographyValue, DbGeography otherGeography)
        {
            return _DbSpatialServices.Distance(geographyValue, otherGeography);
        }

        [DispId(38)]
        public DbGeography Intersection(DbGeography geographyValue, DbGeography otherGeography)
        {
            return _DbSpatialServices.Intersection(geographyValue, otherGeography);
        }

        [DispId(39)]
        public DbGeography Union(DbGeography geographyValue, DbGeography otherGeography)
        {
            return _DbSpatialServices.Union(geographyValue, otherGeography);
        }

        [DispId(40)]
        public DbGeography Difference(DbGeography geographyValue, DbGeography otherGeography)
        {
            return _DbSpatialServices.Difference(geographyValue, otherGeography);
        }

        [DispId(41)]
        public DbGeography SymmetricDifference(DbGeography geographyValue, DbGeography otherGeography)
        {
            return _DbSpatialServices.SymmetricDifference(geographyValue, otherGeography);
        }

        /// <summary>
        /// The framework returns int? here, and that value, whether a count or null, is handed to
        /// ClrUtils.Wrap&lt;GenericNullable&gt;. Example: a MULTIPOINT of three points gives 3.
        /// </summary>
        [DispId(42)]
        public GenericNullable GetElementCount(DbGeography geographyValue)
        {
            return ClrUtils.Wrap<GenericNullable>(_DbSpatialServices.GetElementCount(geographyValue));
        }

        /// <summary>
        /// ElementAt pairs with GetElementCount. The index is passed unchanged with no bounds check
        /// here, so its base and valid range are the framework's.
        /// </summary>
        [DispId(43)]
        public DbGeography ElementAt(DbGeography geographyValue, int index)
        {
            return _DbSpatialServices.ElementAt(geographyValue, index);
        }

        /// <summary>
        /// The framework's double? is null unless the value is a point. Example: a point at
        /// latitude 47.6 gives 47.6, and a polygon gives null; either result is wrapped as a
        /// GenericNullable. Longitude, elevation and measure below follow the same pattern.
        /// </summary>
        [DispId(44)]
        public GenericNullable GetLatitude(DbGeography geographyValue)
        {
            return ClrUtils.Wrap<GenericNullable>(_DbSpatialServices.GetLatitude(geographyValue));
        }

        [DispId(45)]
        public GenericNullable GetLongitude(DbGeography geographyValue)
        {
            return ClrUtils.Wrap<GenericNullable>(_DbSpatialServices.GetLongitude(geographyValue));
        }

        [DispId(46)]
        public GenericNullable GetElevation(DbGeography geographyValue)
        {
            return ClrUtils.Wrap<GenericNullable>(_DbSpatialServices.GetElevation(geographyValue));
        }

        [DispId(47)]
        public GenericNullable GetMeasure(DbGeography geographyValue)
        {
            return ClrUtils.Wrap<GenericNullable>(_DbSpatialServices.GetMeasure(geographyValue));
        }

        /// <summary>
        /// GetLength, GetIsClosed, GetPointCount and GetArea also return nullable framework
        /// results. Whatever comes back, value or null, is handed to ClrUtils.Wrap rather than
        /// checked in this class.
        /// </summary>
        [DispId(48)]
        public GenericNullable GetLength(DbGeography geographyValue)
        {
            return ClrUtils.Wrap<GenericNullable>(_DbSpatialServices.GetLength(geographyValue));
        }

        /// <summary>
        /// Start and end points come back as DbGeography point values rather than coordinates; read
        /// their coordinates with GetLatitude and GetLongitude.
        /// </summary>
        [DispId(49)]
        public DbGeography GetStartPoint(DbGeography geographyValue)
        {
            return _DbSpatialServices.GetStartPoint(geographyValue);
        }

        [DispId(50)]
        public DbGeography GetEndPoint(DbGeography geographyValue)
        {
            return _DbSpatialServices.GetEndPoint(geographyValue);
        }

        [DispId(51)]
        public GenericNullable GetIsClosed(DbGeography geographyValue)
        {
            return ClrUtils.Wrap<GenericNullable>(_DbSpatialServices.GetIsClosed(geographyValue));
        }

        [DispId(52)]
        public GenericNullable GetPointCount(DbGeography geographyValue)
        {
            return ClrUtils.Wrap<GenericNullable>(_DbSpatialServices.GetPointCount(geographyValue));
        }

        /// <summary>
        /// PointAt pairs with GetPointCount, and its index is likewise forwarded with no bounds
        /// check.
        /// </summary>
        [DispId(53)]
        public DbGeography PointAt(DbGeography geographyValue, int index)
        {
            return _DbSpatialServices.PointAt(geographyValue, index);
        }

        [DispId(54)]
        public GenericNullable GetArea(DbGeography geographyValue)
        {
            return ClrUtils.Wrap<GenericNullable>(_DbSpatialServices.GetArea(geographyValue));
        }

        /// <summary>
        /// The geometry half starts here and mirrors the geography half. This overload is chosen by
        /// its DbGeometryWellKnownValue parameter, and the underscore variant below exists for the
        /// same return-type reason as before.
        /// </summary>
        [DispId(55)]
        public object CreateProviderValue(DbGeometryWellKnownValue wellKnownValue)
        {
            return _DbSpatialServices.CreateProviderValue(wellKnownValue);
        }

        [DispId(56)]
        public ClrObject CreateProviderValue_(DbGeometryWellKnownValue wellKnownValue)
        {
            return ClrUtils.AsClrObject(_DbSpatialServices.CreateProviderValue(wellKnownValue));
        }

        [DispId(57)]
        public DbGeometryWellKnownValue CreateWellKnownValue(DbGeometry geometryValue)
        {
            return _DbSpatialServices.CreateWellKnownValue(geometryValue);
        }

        /// <summary>
        /// Unwraps the provider value exactly as GeographyFromProviderValue does, but yields a
        /// DbGeometry.
        /// </summary>
        [DispId(58)]
        public DbGeometry GeometryFromProviderValue(object providerValue)
        {
            return _DbSpatialServices.GeometryFromProviderValue(ClrUtils.UnwrapObject(providerValue));
        }

        [DispId(59)]
        public DbGeometry GeometryFromProviderValue(ClrObject providerValue)
        {
            return _DbSpatialServices.GeometryFromProviderValue(ClrUtils.UnwrapObject(providerValue));
        }

        /// <summary>
        /// With no id passed, the framework's default geometry coordinate system id
        /// (DbGeometry.DefaultCoordinateSystemId) applies.
        /// </summary>
        [DispId(60)]
        public DbGeometry GeometryFromBinary(ByteArray wellKnownBinary)
        {
            return _DbSpatialServices.GeometryFromBinary(wellKnownBinary);
        }

        [DispId(61)]
        public DbGeometry GeometryFromBinary(ByteArray wellKnownBinary, int coordinateSystemId)
        {
            return _DbSpatialServices.GeometryFromBinary(wellKnownBinary, coordinateSystemId);
        }

        [DispId(62)]
        public DbGeometry GeometryLineFromBinary(ByteArray lineWellKnownBinary, int coordinateSystemId)
        {
            return _DbSpatialServices.GeometryLineFromBinary(lineWellKnownBinary, coordinateSystemId);
        }

        [DispId(63)]
        public DbGeometry GeometryPointFromBinary(ByteArray pointWellKnownBinary, int coordinateSystemId)
        {
            return _DbSpatialServices.GeometryPointFromBinary(pointWellKnownBinary, coordinateSystemId);
        }

        [DispId(64)]
        public DbGeometry GeometryPolygonFromBinary(ByteArray polygonWellKnownBinary, int coordinateSystemId)
        {
            return _DbSpatialServices.GeometryPolygonFromBinary(polygonWellKnownBinary, coordinateSystemId);
        }

        [DispId(65)]
        public DbGeometry GeometryMultiLineFromBinary(ByteArray multiLineWellKnownBinary, int coordinateSystemId)
        {
            return _DbSpatialServices.GeometryMultiLineFromBinary(multiLineWellKnownBinary, coordinateSystemId);
        }

        [DispId(66)]
        public DbGeometry GeometryMultiPointFromBinary(ByteArray multiPointWellKnownBinary, int coordinateSystemId)
        {
            return _DbSpatialServices.GeometryMultiPointFromBinary(multiPointWellKnownBinary, coordinateSystemId);
        }

        [DispId(67)]
        public DbGeometry GeometryMultiPolygonFromBinary(ByteArray multiPolygonWellKnownBinary, int coordinateSystemId)
        {
            return _DbSpatialServices.GeometryMultiPolygonFromBinary(multiPolygonWellKnownBinary, coordinateSystemId);
        }

        [DispId(68)]
        public DbGeometry GeometryCollectionFromBinary(ByteArray geometryCollectionWellKnownBinary, int coordinateSystemId)
        {
            return _DbSpatialServices.GeometryCollectionFromBinary(geometryCollectionWellKnownBinary, coordinateSystemId);
        }

        /// <summary>
        /// Geometry text uses planar X and Y coordinates, for example "POINT(3 4)", and is parsed
        /// by the framework as given.
        /// </summary>
        [DispId(69)]
        public DbGeometry GeometryFromText(string wellKnownText)
        {
            return _DbSpatialServices.GeometryFromText(wellKnownText);
        }

        [DispId(70)]
        public DbGeometry GeometryFromText(string wellKnownText, int coordinateSystemId)
        {
            return _DbSpatialServices.GeometryFromText(wellKnownText, coordinateSystemId);
        }

        [DispId(71)]
        public DbGeometry GeometryLineFromText(string lineWellKnownText, int coordinateSystemId)
        {
            return _DbSpatialServices.GeometryLineFromText(lineWellKnownText, coordinateSystemId);
        }

        [DispId(72)]
        public DbGeometry GeometryPointFromText(string pointWellKnownText, int coordinateSystemId)
        {
            return _DbSpatialServices.GeometryPointFromText(pointWellKnownText, coordinateSystemId);
        }

        [DispId(73)]
        public DbGeometry GeometryPolygonFromText(string polygonWellKnownText, int coordinateSystemId)
        {
            return _DbSpatialServices.GeometryPolygonFromText(polygonWellKnownText, coordinateSystemId);
        }

        [DispId(74)]
        public DbGeometry GeometryMultiLineFromText(string multiLineWellKnownText, int coordinateSystemId)
        {
            return _DbSpatialServices.GeometryMultiLineFromText(multiLineWellKnownText, coordinateSystemId);
        }

        [DispId(75)]
        public DbGeometry GeometryMultiPointFromText(string multiPointWellKnownText, int coordinateSystemId)
        {
            return _DbSpatialServices.GeometryMultiPointFromText(multiPointWellKnownText, coordinateSystemId);
        }

        [DispId(76)]
        public DbGeometry GeometryMultiPolygonFromText(string multiPolygonKnownText, int coordinateSystemId)
        {
            return _DbSpatialServices.GeometryMultiPolygonFromText(multiPolygonKnownText, coordinateSystemId);
        }

        [DispId(77)]
        public DbGeometry GeometryCollectionFromText(string geometryCollectionWellKnownText, int coordinateSystemId)
        {
            return _DbSpatialServices.GeometryCollectionFromText(geometryCollectionWellKnownText, coordinateSystemId);
        }

        [DispId(78)]
        public DbGeometry GeometryFromGml(string geometryMarkup)
        {
            return _DbSpatialServices.GeometryFromGml(geometryMarkup);
        }

        [DispId(79)]
        public DbGeometry GeometryFromGml(string geometryMarkup, int coordinateSystemId)
        {
            return _DbSpatialServices.GeometryFromGml(geometryMarkup, coordinateSystemId);
        }

        [DispId(80)]
        public int GetCoordinateSystemId(DbGeometry geometryValue)
        {
            return _DbSpatialServices.GetCoordinateSystemId(geometryValue);
        }

        /// <summary>
        /// GetBoundary and GetEnvelope exist only on the geometry side. The envelope is the
        /// bounding rectangle: for LINESTRING(0 0, 4 2) it is the rectangle with corners (0 0) and
        /// (4 2).
        /// </summary>
        [DispId(81)]
        public DbGeometry GetBoundary(DbGeometry geometryValue)
        {
            return _DbSpatialServices.GetBoundary(geometryValue);
        }

        [DispId(82)]
        public int GetDimension(DbGeometry geometryValue)
        {
            return _DbSpatialServices.GetDimension(geometryValue);
        }

        [DispId(83)]
        public DbGeometry GetEnvelope(DbGeometry geometryValue)
        {
            return _DbSpatialServices.GetEnvelope(geometryValue);
        }

        [DispId(84)]
        public string GetSpatialTypeName(DbGeometry geometryValue)
        {
            return _DbSpatialServices.GetSpatialTypeName(geometryValue);
        }

        [DispId(85)]
        public bool GetIsEmpty(DbGeometry geometryValue)
        {
            return _DbSpatialServices.GetIsEmpty(geometryValue);
        }

        /// <summary>
        /// GetIsSimple and GetIsValid have no geography counterpart here; both return the
        /// framework's plain bool.
        /// </summary>
        [DispId(86)]
        public bool GetIsSimple(DbGeometry geometryValue)
        {
            return _DbSpatialServices.GetIsSimple(geometryValue);
        }

        [DispId(87)]
        public bool GetIsValid(DbGeometry geometryValue)
        {
            return _DbSpatialServices.GetIsValid(geometryValue);
        }

        [DispId(88)]
        public string AsText(DbGeometry geometryValue)
        {
            return _DbSpatialServices.AsText(geometryValue);
        }

        [DispId(89)]
        public string AsTextIncludingElevationAndMeasure(DbGeometry geometryValue)
        {
            return _DbSpatialServices.AsTextIncludingElevationAndMeasure(geometryValue);
        }

        [DispId(90)]
        public ByteArray AsBinary(DbGeometry geometryValue)
        {
            return _DbSpatialServices.AsBinary(geometryValue);
        }

        [DispId(91)]
        public string AsGml(DbGeometry geometryValue)
        {
            return _DbSpatialServices.AsGml(geometryValue);
        }

        [DispId(92)]
        public bool SpatialEquals(DbGeometry geometryValue, DbGeometry otherGeometry)
        {
            return _DbSpatialServices.SpatialEquals(geometryValue, otherGeometry);
        }

        [DispId(93)]
        public bool Disjoint(DbGeometry geometryValue, DbGeometry otherGeometry)
        {
            return _DbSpatialServices.Disjoint(geometryValue, otherGeometry);
        }

        [DispId(94)]
        public bool Intersects(DbGeometry geometryValue, DbGeometry otherGeometry)
        {
            return _DbSpatialServices.Intersects(geometryValue, otherGeometry);
        }

        /// <summary>
        /// Touches, Crosses, Within, Contains and Overlaps exist only on the geometry side. Within
        /// and Contains are converses: Within(a, b) equals Contains(b, a). Example: POINT(1 1) is
        /// within POLYGON((0 0, 2 0, 2 2, 0 2, 0 0)).
        /// </summary>
        [DispId(95)]
        public bool Touches(DbGeometry geometryValue, DbGeometry otherGeometry)
        {
            return _DbSpatialServices.Touches(geometryValue, otherGeometry);
        }

        [DispId(96)]
        public bool Crosses(DbGeometry geometryValue, DbGeometry otherGeometry)
        {
            return _DbSpatialServices.Crosses(geometryValue, otherGeometry);
        }

        [DispId(97)]
        public bool Within(DbGeometry geometryValue, DbGeometry otherGeometry)
        {
            return _DbSpatialServices.Within(geometryValue, otherGeometry);
        }

        [DispId(98)]
        public bool Contains(DbGeometry geometryValue, DbGeometry otherGeometry)
        {
            return _DbSpatialServices.Contains(geometryValue, otherGeometry);
        }

        [DispId(99)]
        public bool Overlaps(DbGeometry geometryValue, DbGeometry otherGeometry)
        {
            return _DbSpatialServices.Overlaps(geometryValue, otherGeometry);
        }

        /// <summary>
        /// The matrix is a nine-character DE-9IM pattern, passed unchanged. For example,
        /// "T*F**F***" tests that the first value lies within the second.
        /// </summary>
        [DispId(100)]
        public bool Relate(DbGeometry geometryValue, DbGeometry otherGeometry, string matrix)
        {
            return _DbSpatialServices.Relate(geometryValue, otherGeometry, matrix);
        }

        /// <summary>
        /// The distance is in units of the value's planar coordinate system. Example: buffering
        /// POINT(0 0) by 1 gives an approximation of a unit circle.
        /// </summary>
        [DispId(101)]
        public DbGeometry Buffer(DbGeometry geometryValue, double distance)
        {
            return _DbSpatialServices.Buffer(geometryValue, distance);
        }

        /// <summary>
        /// Planar distance between the two values. Example: from POINT(0 0) to POINT(3 4) the
        /// result is 5.
        /// </summary>
        [DispId(102)]
        public double Distance(DbGeometry geometryValue, DbGeometry otherGeometry)
        {
            return _DbSpatialServices.Distance(geometryValue, otherGeometry);
        }

        /// <summary>
        /// The convex hull is the smallest convex shape that encloses the value. Example: for
        /// MULTIPOINT((0 0), (2 0), (1 1), (1 3)) it is the triangle (0 0), (2 0), (1 3), and the
        /// point (1 1) falls inside it.
        /// </summary>
        [DispId(103)]
        public DbGeometry GetConvexHull(DbGeometry geometryValue)
        {
            return _DbSpatialServices.GetConvexHull(geometryValue);
        }

        [DispId(104)]
        public DbGeometry Intersection(DbGeometry geometryValue, DbGeometry otherGeometry)
        {
            return _DbSpatialServices.Intersection(geometryValue, otherGeometry);
        }

        [DispId(105)]
        public DbGeometry Union(DbGeometry geometryValue, DbGeometry otherGeometry)
        {
            return _DbSpatialServices.Union(geometryValue, otherGeometry);
        }

        [DispId(106)]
        public DbGeometry Difference(DbGeometry geometryValue, DbGeometry otherGeometry)
        {
            return _DbSpatialServices.Difference(geometryValue, otherGeometry);
        }

        [DispId(107)]
        public DbGeometry SymmetricDifference(DbGeometry geometryValue, DbGeometry otherGeometry)
        {
            return _DbSpatialServices.SymmetricDifference(geometryValue, otherGeometry);
        }

        /// <summary>
        /// Same wrapping as the geography element count: the framework's int? is handed to
        /// ClrUtils.Wrap&lt;GenericNullable&gt;.
        /// </summary>
        [DispId(108)]
        public GenericNullable GetElementCount(DbGeometry geometryValue)
        {
            return ClrUtils.Wrap<GenericNullable>(_DbSpatialServices.GetElementCount(geometryValue));
        }

        [DispId(109)]
        public DbGeometry ElementAt(DbGeometry geometryValue, int index)
        {
            return _DbSpatialServices.ElementAt(geometryValue, index);
        }

        /// <summary>
        /// X and Y are null unless the value is a point. Example: POINT(3 4) gives 3 here and 4
        /// from GetYCoordinate.
        /// </summary>
        [DispId(110)]
        public GenericNullable GetXCoordinate(DbGeometry geometryValue)
        {
            return ClrUtils.Wrap<GenericNullable>(_DbSpatialServices.GetXCoordinate(geometryValue));
        }

        [DispId(111)]
        public GenericNullable GetYCoordinate(DbGeometry geometryValue)
        {
            return ClrUtils.Wrap<GenericNullable>(_DbSpatialServices.GetYCoordinate(geometryValue));
        }

        [DispId(112)]
        public GenericNullable GetElevation(DbGeometry geometryValue)
        {
            return ClrUtils.Wrap<GenericNullable>(_DbSpatialServices.GetElevation(geometryValue));
        }

        [DispId(113)]
        public GenericNullable GetMeasure(DbGeometry geometryValue)
        {
            return ClrUtils.Wrap<GenericNullable>(_DbSpatialServices.GetMeasure(geometryValue));
        }

        [DispId(114)]
        public GenericNullable GetLength(DbGeometry geometryValue)
        {
            return ClrUtils.Wrap<GenericNullable>(_DbSpatialServices.GetLength(geometryValue));
        }

        [DispId(115)]
        public DbGeometry GetStartPoint(DbGeometry geometryValue)
        {
            return _DbSpatialServices.GetStartPoint(geometryValue);
        }

        [DispId(116)]
        public DbGeometry GetEndPoint(DbGeometry geometryValue)
        {
            return _DbSpatialServices.GetEndPoint(geometryValue);
        }

        [DispId(117)]
        public GenericNullable GetIsClosed(DbGeometry geometryValue)
        {
            return ClrUtils.Wrap<GenericNullable>(_DbSpatialServices.GetIsClosed(geometryValue));
        }

        /// <summary>
        /// A ring is a line that is both closed and simple. LINESTRING(0 0, 1 0, 1 1, 0 0) is
        /// closed and a ring, while LINESTRING(0 0, 1 0) is neither.
        /// </summary>
        [DispId(118)]
        public GenericNullable GetIsRing(DbGeometry geometryValue)
        {
            return ClrUtils.Wrap<GenericNullable>(_DbSpatialServices.GetIsRing(geometryValue));
        }

        [DispId(119)]
        public GenericNullable GetPointCount(DbGeometry geometryValue)
        {
            return ClrUtils.Wrap<GenericNullable>(_DbSpatialServices.GetPointCount(geometryValue));
        }

        [DispId(120)]
        public DbGeometry PointAt(DbGeometry geometryValue, int index)
        {
            return _DbSpatialServices.PointAt(geometryValue, index);
        }

        [DispId(121)]
        public GenericNullable GetArea(DbGeometry geometryValue)
        {
            return ClrUtils.Wrap<GenericNullable>(_DbSpatialServices.GetArea(geometryValue));
        }

        /// <summary>
        /// A centroid can lie outside a concave shape, whereas GetPointOnSurface returns a point on
        /// the shape itself.
        /// </summary>
        [DispId(122)]
        public DbGeometry GetCentroid(DbGeometry geometryValue)
        {
            return _DbSpatialServices.GetCentroid(geometryValue);
        }

        [DispId(123)]
        public DbGeometry GetPointOnSurface(DbGeometry geometryValue)
        {
            return _DbSpatialServices.GetPointOnSurface(geometryValue);
        }

        /// <summary>
        /// GetExteriorRing, GetInteriorRingCount and InteriorRingAt apply to polygons: the exterior
        /// ring is the outer boundary, and interior rings are holes. The InteriorRingAt index is
        /// forwarded unchecked.
        /// </summary>
        [DispId(124)]
        public DbGeometry GetExteriorRing(DbGeometry geometryValue)
        {
            return _DbSpatialServices.GetExteriorRing(geometryValue);
        }

        [DispId(125)]
        public GenericNullable GetInteriorRingCount(DbGeometry geometryValue)
        {
            return ClrUtils.Wrap<GenericNullable>(_DbSpatialServices.GetInteriorRingCount(geometryValue));
        }

        [DispId(126)]
        public DbGeometry InteriorRingAt(DbGeometry geometryValue, int index)
        {
            return _DbSpatialServices.InteriorRingAt(geometryValue, index);
        }
        /// <summary>
        /// The text comes from the wrapped framework instance, not from this wrapper.
        /// </summary>
        [DispId(127)]
        public override string ToString()
        {
            return _DbSpatialServices.ToString();
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject, and then the wrapped instance's own
        /// Equals decides the result.
        /// </summary>
        [DispId(128)]
        public override bool Equals(object obj)
        {
            return _DbSpatialServices.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// This overload is picked at compile time when the argument's static type is ClrObject; it
        /// unwraps and compares exactly as the object overload does.
        /// </summary>
        [DispId(129)]
        public bool Equals(ClrObject obj)
        {
            return _DbSpatialServices.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// The hash comes from the wrapped instance, which keeps it in step with Equals, since that
        /// also defers to the wrapped instance.
        /// </summary>
        [DispId(130)]
        public override int GetHashCode()
        {
            return _DbSpatialServices.GetHashCode();
        }

        /// <summary>
        /// This GetType hides object.GetType, which cannot be overridden, so the static type
        /// decides which one runs. Through a DbSpatialServices reference it returns the framework
        /// object's type; through an object reference it returns this wrapper's own type.
        /// </summary>
        [DispId(131)]
        public Type GetType()
        {
            return _DbSpatialServices.GetType();
        }

        /// <summary>
        /// base.GetType() is object.GetType on this wrapper, so the result is
        /// VallaRel.Data.Spatial.DbSpatialServices.
        /// </summary>
        [DispId(132)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the stored reference, the same one the implicit conversion to the framework type
        /// gives, but typed as object.
        /// </summary>
        [DispId(133)]
        public object Unwrap()
        {
            return _DbSpatialServices;
        }

        /// <summary>
        /// The wrapped framework instance, not this wrapper, is passed to ClrUtils.AsPointer.
        /// </summary>
        [DispId(134)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DbSpatialServices);
        }

        /// <summary>
        /// Does the same as the implicit conversion to ClrObject, but as an instance call it needs
        /// a non-null wrapper. Calling it through a null reference throws NullReferenceException,
        /// whereas the operator returns null.
        /// </summary>
        [DispId(135)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DbSpatialServices);
        }
    }
}
