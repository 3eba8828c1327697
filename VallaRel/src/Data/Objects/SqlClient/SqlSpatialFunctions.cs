/*
 * Lets callers run the static SQL Server spatial functions of
 * System.Data.Objects.SqlClient.SqlSpatialFunctions through an instance. DbGeography and
 * DbGeometry variants of the same name get separate DispIds. The class holds no state: each method
 * converts its arguments, calls the library once and returns the result. Nullable numeric and
 * boolean values travel as GenericNullable. Inputs are unwrapped and cast to the exact Nullable
 * type the library expects, and nullable results are passed through Wrap<GenericNullable>.
 */
namespace VallaRel.Data.Objects.SqlClient
{
    using System;
    using System.ComponentModel.Composition;
    using System.Data.Objects.SqlClient;
    using System.Data.Objects.DataClasses;
    using System.Data.Services.Common;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Transactions;
    using System.Xml.Serialization;
    using VallaRel.Common;

    /// <summary>
    /// No fields or constructor are declared, so a default-constructed instance is enough to call
    /// any method.
    /// </summary>
    public class SqlSpatialFunctions
    {
        /// <summary>
        /// Each GenericNullable is unwrapped and unboxed to the exact Nullable type. A boxed double
        /// or null passes, but a boxed int such as 5 for latitude throws InvalidCastException, so
        /// 5.0 is needed.
        /// </summary>
        [DispId(0)]
        public VallaRel.Data.Spatial.DbGeography PointGeography(GenericNullable latitude, GenericNullable longitude, GenericNullable spatialReferenceId)
            => System.Data.Objects.SqlClient.SqlSpatialFunctions.PointGeography((Nullable<double>)latitude.UnwrapObject(), (Nullable<double>)longitude.UnwrapObject(), (Nullable<int>)spatialReferenceId.UnwrapObject());
        /// <summary>
        /// Returns the library's string with no wrapping; AsTextZM at DispId 11 is the DbGeometry
        /// overload.
        /// </summary>
        [DispId(1)]
        public string AsTextZM(VallaRel.Data.Spatial.DbGeography geographyValue)
            => System.Data.Objects.SqlClient.SqlSpatialFunctions.AsTextZM(geographyValue);
        /// <summary>
        /// The wrapper arguments are passed straight to the library and the result is handed back
        /// as the wrapper type. This relies on conversions between the VallaRel and System spatial
        /// types that are declared on those types.
        /// </summary>
        [DispId(2)]
        public VallaRel.Data.Spatial.DbGeography BufferWithTolerance(VallaRel.Data.Spatial.DbGeography geographyValue, GenericNullable distance, GenericNullable tolerance, GenericNullable relative)
            => System.Data.Objects.SqlClient.SqlSpatialFunctions.BufferWithTolerance(geographyValue, (Nullable<double>)distance.UnwrapObject(), (Nullable<double>)tolerance.UnwrapObject(), (Nullable<bool>)relative.UnwrapObject());
        /// <summary>
        /// The library's nullable result goes through Wrap&lt;GenericNullable&gt;, so callers
        /// receive a GenericNullable rather than a bare number.
        /// </summary>
        [DispId(3)]
        public GenericNullable EnvelopeAngle(VallaRel.Data.Spatial.DbGeography geographyValue)
            => System.Data.Objects.SqlClient.SqlSpatialFunctions.EnvelopeAngle(geographyValue).Wrap<GenericNullable>();
        [DispId(4)]
        public VallaRel.Data.Spatial.DbGeography EnvelopeCenter(VallaRel.Data.Spatial.DbGeography geographyValue)
            => System.Data.Objects.SqlClient.SqlSpatialFunctions.EnvelopeCenter(geographyValue);
        /// <summary>
        /// Both geographies are passed as wrappers and converted for the library call. The nullable
        /// result is wrapped in the same way as EnvelopeAngle's.
        /// </summary>
        [DispId(5)]
        public GenericNullable Filter(VallaRel.Data.Spatial.DbGeography geographyValue, VallaRel.Data.Spatial.DbGeography geographyOther)
            => System.Data.Objects.SqlClient.SqlSpatialFunctions.Filter(geographyValue, geographyOther).Wrap<GenericNullable>();
        [DispId(6)]
        public GenericNullable InstanceOf(VallaRel.Data.Spatial.DbGeography geographyValue, string geometryTypeName)
            => System.Data.Objects.SqlClient.SqlSpatialFunctions.InstanceOf(geographyValue, geometryTypeName).Wrap<GenericNullable>();
        [DispId(7)]
        public GenericNullable NumRings(VallaRel.Data.Spatial.DbGeography geographyValue)
            => System.Data.Objects.SqlClient.SqlSpatialFunctions.NumRings(geographyValue).Wrap<GenericNullable>();
        /// <summary>
        /// tolerance must unwrap to a boxed double or null, just as for BufferWithTolerance.
        /// </summary>
        [DispId(8)]
        public VallaRel.Data.Spatial.DbGeography Reduce(VallaRel.Data.Spatial.DbGeography geographyValue, GenericNullable tolerance)
            => System.Data.Objects.SqlClient.SqlSpatialFunctions.Reduce(geographyValue, (Nullable<double>)tolerance.UnwrapObject());
        /// <summary>
        /// index must unwrap to a boxed int or null. A boxed long such as 2L fails the unboxing
        /// cast even though the value fits.
        /// </summary>
        [DispId(9)]
        public VallaRel.Data.Spatial.DbGeography RingN(VallaRel.Data.Spatial.DbGeography geographyValue, GenericNullable index)
            => System.Data.Objects.SqlClient.SqlSpatialFunctions.RingN(geographyValue, (Nullable<int>)index.UnwrapObject());
        /// <summary>
        /// Mirrors PointGeography for planar coordinates: xCoordinate and yCoordinate unbox as
        /// double, and spatialReferenceId unboxes as int.
        /// </summary>
        [DispId(10)]
        public VallaRel.Data.Spatial.DbGeometry PointGeometry(GenericNullable xCoordinate, GenericNullable yCoordinate, GenericNullable spatialReferenceId)
            => System.Data.Objects.SqlClient.SqlSpatialFunctions.PointGeometry((Nullable<double>)xCoordinate.UnwrapObject(), (Nullable<double>)yCoordinate.UnwrapObject(), (Nullable<int>)spatialReferenceId.UnwrapObject());
        [DispId(11)]
        public string AsTextZM(VallaRel.Data.Spatial.DbGeometry geometryValue)
            => System.Data.Objects.SqlClient.SqlSpatialFunctions.AsTextZM(geometryValue);
        /// <summary>
        /// distance and tolerance unbox as double and relative unboxes as bool, so a boxed int such
        /// as 1 for relative throws InvalidCastException.
        /// </summary>
        [DispId(12)]
        public VallaRel.Data.Spatial.DbGeometry BufferWithTolerance(VallaRel.Data.Spatial.DbGeometry geometryValue, GenericNullable distance, GenericNullable tolerance, GenericNullable relative)
            => System.Data.Objects.SqlClient.SqlSpatialFunctions.BufferWithTolerance(geometryValue, (Nullable<double>)distance.UnwrapObject(), (Nullable<double>)tolerance.UnwrapObject(), (Nullable<bool>)relative.UnwrapObject());
        [DispId(13)]
        public GenericNullable InstanceOf(VallaRel.Data.Spatial.DbGeometry geometryValue, string geometryTypeName)
            => System.Data.Objects.SqlClient.SqlSpatialFunctions.InstanceOf(geometryValue, geometryTypeName).Wrap<GenericNullable>();
        [DispId(14)]
        public GenericNullable Filter(VallaRel.Data.Spatial.DbGeometry geometryValue, VallaRel.Data.Spatial.DbGeometry geometryOther)
            => System.Data.Objects.SqlClient.SqlSpatialFunctions.Filter(geometryValue, geometryOther).Wrap<GenericNullable>();
        /// <summary>
        /// Takes and returns the geometry wrapper, and the library result is converted back on
        /// return.
        /// </summary>
        [DispId(15)]
        public VallaRel.Data.Spatial.DbGeometry MakeValid(VallaRel.Data.Spatial.DbGeometry geometryValue)
            => System.Data.Objects.SqlClient.SqlSpatialFunctions.MakeValid(geometryValue);
        /// <summary>
        /// Follows the same tolerance rule as the DbGeography Reduce at DispId 8: a boxed double or
        /// null.
        /// </summary>
        [DispId(16)]
        public VallaRel.Data.Spatial.DbGeometry Reduce(VallaRel.Data.Spatial.DbGeometry geometryValue, GenericNullable tolerance)
            => System.Data.Objects.SqlClient.SqlSpatialFunctions.Reduce(geometryValue, (Nullable<double>)tolerance.UnwrapObject());
     }
}
