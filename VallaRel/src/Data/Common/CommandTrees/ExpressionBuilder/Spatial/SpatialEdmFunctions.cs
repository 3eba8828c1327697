using System.Runtime.InteropServices;
using EdmSpatial = System.Data.Common.CommandTrees.ExpressionBuilder.Spatial.SpatialEdmFunctions;
using EdmExpression = System.Data.Common.CommandTrees.DbExpression;

namespace VallaRel.Data.Common.CommandTrees.ExpressionBuilder.Spatial
{
    /// <summary>
    /// Define spatial EDM functions.
    /// </summary>
    public class SpatialEdmFunctions
    {
        //
        // Geometry factory methods
        //

        /// <summary>
        /// Provides methods for creating spatial instances from different representations in OGC WellKnownText (WKT) format.
        /// </summary>
        /// <param name="wellKnownText">The well know text representation.</param>
        [DispId(0)]
        public DbFunctionExpression GeometryFromText(DbExpression wellKnownText)
        {
            // The argument is converted to the Entity Framework command tree expression before the
            // call, and the result is converted back to this library's DbFunctionExpression, so
            // COM callers only ever handle this library's types. Nothing is parsed or checked
            // here: the text is carried into the tree and read only when the query runs.
            return (DbFunctionExpression)EdmSpatial.GeometryFromText((EdmExpression)wellKnownText);
        }

        /// <summary>
        /// Provides methods for creating spatial instances from different representations in OGC WellKnownText (WKT) format.
        /// </summary>
        /// <param name="wellKnownText">The well know text representation.</param>
        [DispId(1)]
        public DbFunctionExpression GeometryFromText(DbExpression wellKnownText, DbExpression coordinateSystemId)
        {
            // The dispatch id differs from the one-argument overload because callers reach members
            // by id, not by name and signature. Changing any id in this class breaks clients that
            // bound to the old numbers.
            return (DbFunctionExpression)EdmSpatial.GeometryFromText((EdmExpression)wellKnownText, (EdmExpression)coordinateSystemId);
        }

        /// <summary>
        /// Provides methods for creating spatial instances from different representations in OGC WellKnownText (WKT) format as long as the instance to be created matches the type indicated by the name of this method.
        /// </summary>
        /// <param name="pointWellKnownText">The well known text representation of the point.</param>
        [DispId(2)]
        public DbFunctionExpression GeometryPointFromText(DbExpression pointWellKnownText, DbExpression coordinateSystemId)
        {
            // This builds a function node for a point only. A mismatch between the text and the
            // point type surfaces when the store evaluates the query, not when the expression is
            // built.
            return (DbFunctionExpression)EdmSpatial.GeometryPointFromText((EdmExpression)pointWellKnownText, (EdmExpression)coordinateSystemId);
        }

        /// <summary>
        /// Provides methods for creating spatial instances from different representations in OGC WellKnownText (WKT) format as long as the instance to be created matches the type indicated by the name of this method.
        /// </summary>
        /// <param name="lineWellKnownText">The well known text representation of the line.</param>
        [DispId(3)]
        public DbFunctionExpression GeometryLineFromText(DbExpression lineWellKnownText, DbExpression coordinateSystemId)
        {
            // Same shape as the point factory; both the text and the coordinate system id stay
            // unevaluated expressions until the query runs.
            return (DbFunctionExpression)EdmSpatial.GeometryLineFromText((EdmExpression)lineWellKnownText, (EdmExpression)coordinateSystemId);
        }

        /// <summary>
        /// Provides methods for creating spatial instances from different representations in OGC WellKnownText (WKT) format as long as the instance to be created matches the type indicated by the name of this method.
        /// </summary>
        /// <param name="polygonWellKnownText">The well known text representation of the polygon.</param>
        [DispId(4)]
        public DbFunctionExpression GeometryPolygonFromText(DbExpression polygonWellKnownText, DbExpression coordinateSystemId)
        {
            // The polygon text is passed on unchanged; ring order or closure is not examined in
            // this method.
            return (DbFunctionExpression)EdmSpatial.GeometryPolygonFromText((EdmExpression)polygonWellKnownText, (EdmExpression)coordinateSystemId);
        }

        /// <summary>
        /// Provides methods for creating spatial instances from different representations in OGC WellKnownText (WKT) format as long as the instance to be created matches the type indicated by the name of this method.
        /// </summary>
        /// <param name="multiPointWellKnownText">The well known text representation of the multi-point.</param>
        [DispId(5)]
        public DbFunctionExpression GeometryMultiPointFromText(DbExpression multiPointWellKnownText, DbExpression coordinateSystemId)
        {
            // The multi-point factory keeps the same argument order as the other typed factories:
            // text first, then coordinate system id.
            return (DbFunctionExpression)EdmSpatial.GeometryMultiPointFromText((EdmExpression)multiPointWellKnownText, (EdmExpression)coordinateSystemId);
        }

        /// <summary>
        /// Provides methods for creating spatial instances from different representations in OGC WellKnownText (WKT) format as long as the instance to be created matches the type indicated by the name of this method.
        /// </summary>
        /// <param name="multiLineWellKnownText">The well known text representation of the multi-line.</param>
        [DispId(6)]
        public DbFunctionExpression GeometryMultiLineFromText(DbExpression multiLineWellKnownText, DbExpression coordinateSystemId)
        {
            // The multi-line text is forwarded as is. Swapping the two arguments still compiles
            // because both are DbExpression, so callers must keep the order.
            return (DbFunctionExpression)EdmSpatial.GeometryMultiLineFromText((EdmExpression)multiLineWellKnownText, (EdmExpression)coordinateSystemId);
        }

        /// <summary>
        /// Provides methods for creating spatial instances from different representations in OGC WellKnownText (WKT) format as long as the instance to be created matches the type indicated by the name of this method.
        /// </summary>
        /// <param name="multiPolygonWellKnownText">The well known text representation of the multi-polygon.</param>
        [DispId(7)]
        public DbFunctionExpression GeometryMultiPolygonFromText(DbExpression multiPolygonWellKnownText, DbExpression coordinateSystemId)
        {
            // This builds the multi-polygon node; the two arguments share one static type, so the
            // compiler does not catch an argument-order mistake.
            return (DbFunctionExpression)EdmSpatial.GeometryMultiPolygonFromText((EdmExpression)multiPolygonWellKnownText, (EdmExpression)coordinateSystemId);
        }

        /// <summary>
        /// Provides methods for creating spatial instances from different representations in OGC WellKnownText (WKT) format as long as the instance to be created matches the type indicated by the name of this method.
        /// </summary>
        /// <param name="geometryCollectionWellKnownText">The well known text representation of the geometry collection.</param>
        [DispId(8)]
        public DbFunctionExpression GeometryCollectionFromText(DbExpression geometryCollectionWellKnownText, DbExpression coordinateSystemId)
        {
            // A collection may mix element types, unlike the typed factories above; the type is
            // decided only when the query is evaluated.
            return (DbFunctionExpression)EdmSpatial.GeometryCollectionFromText((EdmExpression)geometryCollectionWellKnownText, (EdmExpression)coordinateSystemId);
        }

        /// <summary>
        /// Provides methods for creating spatial instances from different representations in OGC WellKnownBinary format.
        /// </summary>
        /// <param name="wellKnownBinaryValue">The well known binary representation.</param>
        [DispId(9)]
        public DbFunctionExpression GeometryFromBinary(DbExpression wellKnownBinaryValue)
        {
            // The one-argument binary factory leaves the coordinate system to the Entity Framework
            // function; use the id 10 overload to pass one explicitly.
            return (DbFunctionExpression)EdmSpatial.GeometryFromBinary((EdmExpression)wellKnownBinaryValue);
        }

        /// <summary>
        /// Provides methods for creating spatial instances from different representations in OGC WellKnownBinary format.
        /// </summary>
        [DispId(10)]
        public DbFunctionExpression GeometryFromBinary(DbExpression wellKnownBinaryValue, DbExpression coordinateSystemId)
        {
            // Binary input needs the same conversion path as text; the byte content is never
            // inspected here.
            return (DbFunctionExpression)EdmSpatial.GeometryFromBinary((EdmExpression)wellKnownBinaryValue, (EdmExpression)coordinateSystemId);
        }

        /// <summary>
        /// Provides methods for creating spatial instances from different representations in OGC WellKnownBinary format as long as the instance to be created matches the type indicated by the name of this method.
        /// </summary>
        /// <param name="pointWellKnownBinaryValue">The well known binary representation of the point.</param>
        [DispId(11)]
        public DbFunctionExpression GeometryPointFromBinary(DbExpression pointWellKnownBinaryValue, DbExpression coordinateSystemId)
        {
            // The typed binary factories follow the text ones, shifted by nine dispatch ids, so
            // point text is 2 and point binary is 11.
            return (DbFunctionExpression)EdmSpatial.GeometryPointFromBinary((EdmExpression)pointWellKnownBinaryValue, (EdmExpression)coordinateSystemId);
        }

        /// <summary>
        /// Provides methods for creating spatial instances from different representations in OGC WellKnownBinary format as long as the instance to be created matches the type indicated by the name of this method.
        /// </summary>
        /// <param name="lineWellKnownBinaryValue">The well known binary representation of the line.</param>
        [DispId(12)]
        public DbFunctionExpression GeometryLineFromBinary(DbExpression lineWellKnownBinaryValue, DbExpression coordinateSystemId)
        {
            // The line binary factory keeps the binary value first and the coordinate system id
            // second, as every two-argument factory here does.
            return (DbFunctionExpression)EdmSpatial.GeometryLineFromBinary((EdmExpression)lineWellKnownBinaryValue, (EdmExpression)coordinateSystemId);
        }

        /// <summary>
        /// Provides methods for creating spatial instances from different representations in OGC WellKnownBinary format as long as the instance to be created matches the type indicated by the name of this method.
        /// </summary>
        /// <param name="polygonWellKnownBinaryValue">The well known binary representation of the polygon.</param>
        [DispId(13)]
        public DbFunctionExpression GeometryPolygonFromBinary(DbExpression polygonWellKnownBinaryValue, DbExpression coordinateSystemId)
        {
            // The polygon binary value is carried into the tree without validation.
            return (DbFunctionExpression)EdmSpatial.GeometryPolygonFromBinary((EdmExpression)polygonWellKnownBinaryValue, (EdmExpression)coordinateSystemId);
        }

        /// <summary>
        /// Provides methods for creating spatial instances from different representations in OGC WellKnownBinary format as long as the instance to be created matches the type indicated by the name of this method.
        /// </summary>
        /// <param name="multiPointWellKnownBinaryValue">The well known binary representation of the multi-point.</param>
        [DispId(14)]
        public DbFunctionExpression GeometryMultiPointFromBinary(DbExpression multiPointWellKnownBinaryValue, DbExpression coordinateSystemId)
        {
            // The multi-point binary factory is only a forwarder; a wrong type inside the binary
            // shows up at query time.
            return (DbFunctionExpression)EdmSpatial.GeometryMultiPointFromBinary((EdmExpression)multiPointWellKnownBinaryValue, (EdmExpression)coordinateSystemId);
        }

        /// <summary>
        /// Provides methods for creating spatial instances from different representations in OGC WellKnownBinary format as long as the instance to be created matches the type indicated by the name of this method.
        /// </summary>
        /// <param name="multiLineWellKnownBinaryValue">The well known binary representation of the multi-line.</param>
        [DispId(15)]
        public DbFunctionExpression GeometryMultiLineFromBinary(DbExpression multiLineWellKnownBinaryValue, DbExpression coordinateSystemId)
        {
            // The multi-line binary factory behaves like its text counterpart, at id 6 plus nine.
            return (DbFunctionExpression)EdmSpatial.GeometryMultiLineFromBinary((EdmExpression)multiLineWellKnownBinaryValue, (EdmExpression)coordinateSystemId);
        }

        /// <summary>
        /// Provides methods for creating spatial instances from different representations in OGC WellKnownBinary format as long as the instance to be created matches the type indicated by the name of this method.
        /// </summary>
        /// <param name="multiPolygonWellKnownBinaryValue">The well known binary representation of the multi-polygon.</param>
        [DispId(16)]
        public DbFunctionExpression GeometryMultiPolygonFromBinary(DbExpression multiPolygonWellKnownBinaryValue, DbExpression coordinateSystemId)
        {
            // The multi-polygon binary factory is a straight forward to the Entity Framework
            // function of the same name.
            return (DbFunctionExpression)EdmSpatial.GeometryMultiPolygonFromBinary((EdmExpression)multiPolygonWellKnownBinaryValue, (EdmExpression)coordinateSystemId);
        }

        /// <summary>
        /// Provides methods for creating spatial instances from different representations in OGC WellKnownBinary format as long as the instance to be created matches the type indicated by the name of this method.
        /// </summary>
        /// <param name="geometryCollectionWellKnownBinaryValue">The well known binary representation of the geometry collection.</param>
        [DispId(17)]
        public DbFunctionExpression GeometryCollectionFromBinary(DbExpression geometryCollectionWellKnownBinaryValue, DbExpression coordinateSystemId)
        {
            // The collection binary factory closes the geometry binary block at id 17, before the
            // markup factories.
            return (DbFunctionExpression)EdmSpatial.GeometryCollectionFromBinary((EdmExpression)geometryCollectionWellKnownBinaryValue, (EdmExpression)coordinateSystemId);
        }

        /// <summary>
        /// Provides methods for creating spatial instances from the geography markup language (GML) representation.
        /// </summary>
        /// <param name="geometryMarkup">The geometry markup language (GML) representation.</param>
        [DispId(18)]
        public DbFunctionExpression GeometryFromGml(DbExpression geometryMarkup)
        {
            // The markup is carried as an expression; any well-formedness check is left to the
            // store at query time.
            return (DbFunctionExpression)EdmSpatial.GeometryFromGml((EdmExpression)geometryMarkup);
        }

        /// <summary>
        /// Provides methods for creating spatial instances from the geography markup language (GML) representation.
        /// </summary>
        /// <param name="geometryMarkup">The geometry markup language (GML) representation.</param>
        [DispId(19)]
        public DbFunctionExpression GeometryFromGml(DbExpression geometryMarkup, DbExpression coordinateSystemId)
        {
            // This overload adds an explicit coordinate system id and needs its own dispatch id,
            // 19, to stay reachable from COM.
            return (DbFunctionExpression)EdmSpatial.GeometryFromGml((EdmExpression)geometryMarkup, (EdmExpression)coordinateSystemId);
        }

        //
        // Geography factory methods
        //

        /// <summary>
        /// Provides methods for creating spatial instances from different representations in OGC WellKnownText (WKT) format.
        /// </summary>
        /// <param name="wellKnownText">The well known text representation.</param>
        [DispId(20)]
        public DbFunctionExpression GeographyFromText(DbExpression wellKnownText)
        {
            // The geography block mirrors the geometry block, shifted by twenty ids, so geometry
            // text at 0 maps to geography text at 20.
            return (DbFunctionExpression)EdmSpatial.GeographyFromText((EdmExpression)wellKnownText);
        }

        /// <summary>
        /// Provides methods for creating spatial instances from different representations in OGC WellKnownText (WKT) format.
        /// </summary>
        /// <param name="wellKnownText">The well known text representation.</param>
        [DispId(21)]
        public DbFunctionExpression GeographyFromText(DbExpression wellKnownText, DbExpression coordinateSystemId)
        {
            // The explicit coordinate system overload; the one-argument form at 20 lets the Entity
            // Framework function choose it.
            return (DbFunctionExpression)EdmSpatial.GeographyFromText((EdmExpression)wellKnownText, (EdmExpression)coordinateSystemId);
        }

        /// <summary>
        /// Provides methods for creating spatial instances from different representations in OGC WellKnownText (WKT) format as long as the instance to be created matches the type indicated by the name of this method.
        /// </summary>
        /// <param name="pointWellKnownText">The well known text representation of the point.</param>
        [DispId(22)]
        public DbFunctionExpression GeographyPointFromText(DbExpression pointWellKnownText, DbExpression coordinateSystemId)
        {
            // The result is a geography point node; mixing it with geometry nodes in one
            // comparison is resolved by Entity Framework, not here.
            return (DbFunctionExpression)EdmSpatial.GeographyPointFromText((EdmExpression)pointWellKnownText, (EdmExpression)coordinateSystemId);
        }

        /// <summary>
        /// Provides methods for creating spatial instances from different representations in OGC WellKnownText (WKT) format as long as the instance to be created matches the type indicated by the name of this method.
        /// </summary>
        /// <param name="lineWellKnownText">The well known text representation of the line.</param>
        [DispId(23)]
        public DbFunctionExpression GeographyLineFromText(DbExpression lineWellKnownText, DbExpression coordinateSystemId)
        {
            // This forwards geography line text with its coordinate system id, in the same order
            // as the geometry version.
            return (DbFunctionExpression)EdmSpatial.GeographyLineFromText((EdmExpression)lineWellKnownText, (EdmExpression)coordinateSystemId);
        }

        /// <summary>
        /// Provides methods for creating spatial instances from different representations in OGC WellKnownText (WKT) format as long as the instance to be created matches the type indicated by the name of this method.
        /// </summary>
        /// <param name="polygonWellKnownText">The well known text representation of the polygon.</param>
        [DispId(24)]
        public DbFunctionExpression GeographyPolygonFromText(DbExpression polygonWellKnownText, DbExpression coordinateSystemId)
        {
            // The geography polygon text is forwarded unchanged.
            return (DbFunctionExpression)EdmSpatial.GeographyPolygonFromText((EdmExpression)polygonWellKnownText, (EdmExpression)coordinateSystemId);
        }

        /// <summary>
        /// Provides methods for creating spatial instances from different representations in OGC WellKnownText (WKT) format as long as the instance to be created matches the type indicated by the name of this method.
        /// </summary>
        /// <param name="multiPointWellKnownText">The well known text representation of the multi-point.</param>
        [DispId(25)]
        public DbFunctionExpression GeographyMultiPointFromText(DbExpression multiPointWellKnownText, DbExpression coordinateSystemId)
        {
            // The geography multi-point factory is a forwarder at id 25, which is geometry id 5
            // plus twenty.
            return (DbFunctionExpression)EdmSpatial.GeographyMultiPointFromText((EdmExpression)multiPointWellKnownText, (EdmExpression)coordinateSystemId);
        }

        /// <summary>
        /// Provides methods for creating spatial instances from different representations in OGC WellKnownText (WKT) format as long as the instance to be created matches the type indicated by the name of this method.
        /// </summary>
        /// <param name="multiLineWellKnownText">The well known text representation of the multi-line.</param>
        [DispId(26)]
        public DbFunctionExpression GeographyMultiLineFromText(DbExpression multiLineWellKnownText, DbExpression coordinateSystemId)
        {
            // This forwards geography multi-line text.
            return (DbFunctionExpression)EdmSpatial.GeographyMultiLineFromText((EdmExpression)multiLineWellKnownText, (EdmExpression)coordinateSystemId);
        }

        /// <summary>
        /// Provides methods for creating spatial instances from different representations in OGC WellKnownText (WKT) format as long as the instance to be created matches the type indicated by the name of this method.
        /// </summary>
        /// <param name="multiPolygonWellKnownText">The well known text representation of the multi-polygon.</param>
        [DispId(27)]
        public DbFunctionExpression GeographyMultiPolygonFromText(DbExpression multiPolygonWellKnownText, DbExpression coordinateSystemId)
        {
            // This forwards geography multi-polygon text.
            return (DbFunctionExpression)EdmSpatial.GeographyMultiPolygonFromText((EdmExpression)multiPolygonWellKnownText, (EdmExpression)coordinateSystemId);
        }

        /// <summary>
        /// Provides methods for creating spatial instances from different representations in OGC WellKnownText (WKT) format as long as the instance to be created matches the type indicated by the name of this method.
        /// </summary>
        /// <param name="geographyCollectionWellKnownText">The well known text representation of the geography collection.</param>
        [DispId(28)]
        public DbFunctionExpression GeographyCollectionFromText(DbExpression geographyCollectionWellKnownText, DbExpression coordinateSystemId)
        {
            // The geography collection text factory closes the text block at id 28.
            return (DbFunctionExpression)EdmSpatial.GeographyCollectionFromText((EdmExpression)geographyCollectionWellKnownText, (EdmExpression)coordinateSystemId);
        }

        /// <summary>
        /// Provides methods for creating spatial instances from different representations in OGC WellKnownBinary format.
        /// </summary>
        /// <param name="wellKnownBinaryValue">The well known binary representation.</param>
        [DispId(29)]
        public DbFunctionExpression GeographyFromBinary(DbExpression wellKnownBinaryValue)
        {
            // The one-argument geography binary factory leaves the coordinate system to the Entity
            // Framework function.
            return (DbFunctionExpression)EdmSpatial.GeographyFromBinary((EdmExpression)wellKnownBinaryValue);
        }

        /// <summary>
        /// Provides methods for creating spatial instances from different representations in OGC WellKnownBinary format.
        /// </summary>
        [DispId(30)]
        public DbFunctionExpression GeographyFromBinary(DbExpression wellKnownBinaryValue, DbExpression coordinateSystemId)
        {
            // The explicit coordinate system form of the geography binary factory.
            return (DbFunctionExpression)EdmSpatial.GeographyFromBinary((EdmExpression)wellKnownBinaryValue, (EdmExpression)coordinateSystemId);
        }

        /// <summary>
        /// Provides methods for creating spatial instances from different representations in OGC WellKnownBinary format as long as the instance to be created matches the type indicated by the name of this method.
        /// </summary>
        /// <param name="pointWellKnownBinaryValue">The well known binary representation of the point.</param>
        [DispId(31)]
        public DbFunctionExpression GeographyPointFromBinary(DbExpression pointWellKnownBinaryValue, DbExpression coordinateSystemId)
        {
            // The geography point binary factory is a forwarder at id 31.
            return (DbFunctionExpression)EdmSpatial.GeographyPointFromBinary((EdmExpression)pointWellKnownBinaryValue, (EdmExpression)coordinateSystemId);
        }

        /// <summary>
        /// Provides methods for creating spatial instances from different representations in OGC WellKnownBinary format as long as the instance to be created matches the type indicated by the name of this method.
        /// </summary>
        /// <param name="lineWellKnownBinaryValue">The well known binary representation of the line.</param>
        [DispId(32)]
        public DbFunctionExpression GeographyLineFromBinary(DbExpression lineWellKnownBinaryValue, DbExpression coordinateSystemId)
        {
            // This forwards the geography line binary value.
            return (DbFunctionExpression)EdmSpatial.GeographyLineFromBinary((EdmExpression)lineWellKnownBinaryValue, (EdmExpression)coordinateSystemId);
        }

        /// <summary>
        /// Provides methods for creating spatial instances from different representations in OGC WellKnownBinary format as long as the instance to be created matches the type indicated by the name of this method.
        /// </summary>
        /// <param name="polygonWellKnownBinaryValue">The well known binary representation of the polygon.</param>
        [DispId(33)]
        public DbFunctionExpression GeographyPolygonFromBinary(DbExpression polygonWellKnownBinaryValue, DbExpression coordinateSystemId)
        {
            // This forwards the geography polygon binary value.
            return (DbFunctionExpression)EdmSpatial.GeographyPolygonFromBinary((EdmExpression)polygonWellKnownBinaryValue, (EdmExpression)coordinateSystemId);
        }

        /// <summary>
        /// Provides methods for creating spatial instances from different representations in OGC WellKnownBinary format as long as the instance to be created matches the type indicated by the name of this method.
        /// </summary>
        /// <param name="multiPointWellKnownBinaryValue">The well known binary representation of the multi-point.</param>
        [DispId(34)]
        public DbFunctionExpression GeographyMultiPointFromBinary(DbExpression multiPointWellKnownBinaryValue, DbExpression coordinateSystemId)
        {
            // This forwards the geography multi-point binary value.
            return (DbFunctionExpression)EdmSpatial.GeographyMultiPointFromBinary((EdmExpression)multiPointWellKnownBinaryValue, (EdmExpression)coordinateSystemId);
        }

        /// <summary>
        /// Provides methods for creating spatial instances from different representations in OGC WellKnownBinary format as long as the instance to be created matches the type indicated by the name of this method.
        /// </summary>
        /// <param name="multiLineWellKnownBinaryValue">The well known binary representation of the multi-line.</param>
        [DispId(35)]
        public DbFunctionExpression GeographyMultiLineFromBinary(DbExpression multiLineWellKnownBinaryValue, DbExpression coordinateSystemId)
        {
            // This forwards the geography multi-line binary value.
            return (DbFunctionExpression)EdmSpatial.GeographyMultiLineFromBinary((EdmExpression)multiLineWellKnownBinaryValue, (EdmExpression)coordinateSystemId);
        }

        /// <summary>
        /// Provides methods for creating spatial instances from different representations in OGC WellKnownBinary format as long as the instance to be created matches the type indicated by the name of this method.
        /// </summary>
        /// <param name="multiPolygonWellKnownBinaryValue">The well known binary representation of the multi-polygon.</param>
        [DispId(36)]
        public DbFunctionExpression GeographyMultiPolygonFromBinary(DbExpression multiPolygonWellKnownBinaryValue, DbExpression coordinateSystemId)
        {
            // This forwards the geography multi-polygon binary value.
            return (DbFunctionExpression)EdmSpatial.GeographyMultiPolygonFromBinary((EdmExpression)multiPolygonWellKnownBinaryValue, (EdmExpression)coordinateSystemId);
        }

        /// <summary>
        /// Provides methods for creating spatial instances from different representations in OGC WellKnownBinary format as long as the instance to be created matches the type indicated by the name of this method.
        /// </summary>
        /// <param name="geographyCollectionWellKnownBinaryValue">The well known binary representation of the geography collection.</param>
        [DispId(37)]
        public DbFunctionExpression GeographyCollectionFromBinary(DbExpression geographyCollectionWellKnownBinaryValue, DbExpression coordinateSystemId)
        {
            // The geography collection binary factory closes the binary block at id 37.
            return (DbFunctionExpression)EdmSpatial.GeographyCollectionFromBinary((EdmExpression)geographyCollectionWellKnownBinaryValue, (EdmExpression)coordinateSystemId);
        }

        /// <summary>
        /// Provides methods for creating spatial instances from the geography markup language (GML) representation.
        /// </summary>
        /// <param name="geographyMarkup">The geometry markup language (GML) representation.</param>
        [DispId(38)]
        public DbFunctionExpression GeographyFromGml(DbExpression geographyMarkup)
        {
            // Geography markup without a coordinate system id; the overload at 39 takes one.
            return (DbFunctionExpression)EdmSpatial.GeographyFromGml((EdmExpression)geographyMarkup);
        }

        /// <summary>
        /// Provides methods for creating spatial instances from the geography markup language (GML) representation.
        /// </summary>
        /// <param name="geographyMarkup">The geometry markup language (GML) representation.</param>
        [DispId(39)]
        public DbFunctionExpression GeographyFromGml(DbExpression geographyMarkup, DbExpression coordinateSystemId)
        {
            // The last factory; property accessors start at id 40.
            return (DbFunctionExpression)EdmSpatial.GeographyFromGml((EdmExpression)geographyMarkup, (EdmExpression)coordinateSystemId);
        }

        //
        // Common property methods
        //

        /// <summary>
        /// Provides access to the coordinate system identifier of the specified spatial instance.
        /// </summary>
        /// <param name="spatialValue">The spatial instance from which to return the coordinate system identifier.</param>
        [DispId(40)]
        public DbFunctionExpression CoordinateSystemId(DbExpression spatialValue)
        {
            // The result is an expression for the id, not a number, so it can only be read after
            // the query runs.
            return (DbFunctionExpression)EdmSpatial.CoordinateSystemId((EdmExpression)spatialValue);
        }

        /// <summary>
        /// Provides access to the spatial type name of the specified spatial instance.
        /// </summary>
        /// <param name="spatialValue">The spatial instance from which to return the spatial type name.</param>
        [DispId(41)]
        public DbFunctionExpression SpatialTypeName(DbExpression spatialValue)
        {
            // The type name is produced by the store when the query runs.
            return (DbFunctionExpression)EdmSpatial.SpatialTypeName((EdmExpression)spatialValue);
        }

        /// <summary>
        /// Provides access to the dimension of the specified spatial instance.
        /// </summary>
        /// <param name="spatialValue">The spatial instance from which to return the dimension.</param>
        [DispId(42)]
        public DbFunctionExpression SpatialDimension(DbExpression spatialValue)
        {
            // This only wraps the dimension function; the value range depends on the store.
            return (DbFunctionExpression)EdmSpatial.SpatialDimension((EdmExpression)spatialValue);
        }

        /// <summary>
        /// Provides access to a geometry instance that represents the minimum bounding box of the specified geometry.
        /// </summary>
        /// <param name="geometryValue">The geometry instance for which to return the envelope.</param>
        [DispId(43)]
        public DbFunctionExpression SpatialEnvelope(DbExpression geometryValue)
        {
            // The parameter is named for geometry; applicability to geography is decided by Entity
            // Framework when the tree is built.
            return (DbFunctionExpression)EdmSpatial.SpatialEnvelope((EdmExpression)geometryValue);
        }

        /// <summary>
        /// Provides a binary representation of the specified spatial instance in OGC WellKnownBinary format.
        /// </summary>
        /// <param name="spatialValue">The spatial instance for which to return the OGC WellKnownBinary representation.</param>
        [DispId(44)]
        public DbFunctionExpression AsBinary(DbExpression spatialValue)
        {
            // The opposite of the binary factories; chaining the two builds a nested tree, not a
            // shortcut.
            return (DbFunctionExpression)EdmSpatial.AsBinary((EdmExpression)spatialValue);
        }

        /// <summary>
        /// Provides a geometry markup language (GML) representation of the specified spatial instance.
        /// </summary>
        /// <param name="spatialValue">The spatial instance for which to return the GML representation.</param>
        [DispId(45)]
        public DbFunctionExpression AsGml(DbExpression spatialValue)
        {
            // This produces the markup form as an expression that the store evaluates.
            return (DbFunctionExpression)EdmSpatial.AsGml((EdmExpression)spatialValue);
        }

        /// <summary>
        /// Provides a text representation of the specified spatial instance in OGC WellKnownText (WKT) format.
        /// </summary>
        /// <param name="spatialValue">The spatial instance for which to return the OGC WellKnownText representation.</param>
        [DispId(46)]
        public DbFunctionExpression AsText(DbExpression spatialValue)
        {
            // This produces the text form; like the other accessors, it builds a node and returns
            // immediately.
            return (DbFunctionExpression)EdmSpatial.AsText((EdmExpression)spatialValue);
        }

        /// <summary>
        /// Provides access to a value indicating whether the specified spatial instance represents the empty set.
        /// </summary>
        /// <param name="spatialValue">The spatial instance to be evaluated.</param>
        [DispId(47)]
        public DbFunctionExpression IsEmptySpatial(DbExpression spatialValue)
        {
            // An empty instance is a valid spatial value, distinct from a null column; this node
            // tests the former.
            return (DbFunctionExpression)EdmSpatial.IsEmptySpatial((EdmExpression)spatialValue);
        }

        /// <summary>
        /// Provides access to a value indicating whether the specified geometry instance is a simple geometry.
        /// </summary>
        /// <param name="geometryValue">The geometry instance to be evaluated.</param>
        [DispId(48)]
        public DbFunctionExpression IsSimpleGeometry(DbExpression geometryValue)
        {
            // This wraps the simplicity test for geometry values.
            return (DbFunctionExpression)EdmSpatial.IsSimpleGeometry((EdmExpression)geometryValue);
        }

        /// <summary>
        /// Provides access to the boundary of the specified geometry instance.
        /// </summary>
        /// <param name="geometryValue">The geometry instance to process.</param>
        [DispId(49)]
        public DbFunctionExpression SpatialBoundary(DbExpression geometryValue)
        {
            // This wraps the boundary function; the result is itself a spatial expression and can
            // be passed back into this class.
            return (DbFunctionExpression)EdmSpatial.SpatialBoundary((EdmExpression)geometryValue);
        }

        /// <summary>
        /// Provides access to a value indicating whether the specified geometry instance is valid.
        /// </summary>
        /// <param name="geometryValue">The geometry instance to be evaluated.</param>
        [DispId(50)]
        public DbFunctionExpression IsValidGeometry(DbExpression geometryValue)
        {
            // Validity is tested by the store; the factories above never reject invalid shapes
            // themselves.
            return (DbFunctionExpression)EdmSpatial.IsValidGeometry((EdmExpression)geometryValue);
        }

        //
        // Spatial comparison methods
        //

        /// <summary>
        /// Provides access to a value indicating whether the instance value of the source argument is spatially equal to the instance value of the argument.
        /// </summary>
        /// <param name="spatialValue1">The instance against which to compare.</param>
        /// <param name="spatialValue2">The instance to be evaluated.</param>
        [DispId(51)]
        public DbFunctionExpression SpatialEquals(DbExpression spatialValue1, DbExpression spatialValue2)
        {
            // Argument order is kept as given; equality is symmetric, but the call does not rely
            // on that.
            return (DbFunctionExpression)EdmSpatial.SpatialEquals((EdmExpression)spatialValue1, (EdmExpression)spatialValue2);
        }

        /// <summary>
        /// Provides access to a value indicating whether the instance value of the source argument is spatially disjoint from the instance value of the argument.
        /// </summary>
        /// <param name="spatialValue1">The instance against which to compare.</param>
        /// <param name="spatialValue2">The instance to be evaluated.</param>
        [DispId(52)]
        public DbFunctionExpression SpatialDisjoint(DbExpression spatialValue1, DbExpression spatialValue2)
        {
            // This is the disjoint test, passed through in the given order.
            return (DbFunctionExpression)EdmSpatial.SpatialDisjoint((EdmExpression)spatialValue1, (EdmExpression)spatialValue2);
        }

        /// <summary>
        /// Provides access to a value indicating whether the instance value of the source argument is spatially intersecting with the instance value of the argument.
        /// </summary>
        /// <param name="spatialValue1">The instance against which to compare.</param>
        /// <param name="spatialValue2">The instance to be evaluated.</param>
        [DispId(53)]
        public DbFunctionExpression SpatialIntersects(DbExpression spatialValue1, DbExpression spatialValue2)
        {
            // The intersects test is forwarded in the given argument order.
            return (DbFunctionExpression)EdmSpatial.SpatialIntersects((EdmExpression)spatialValue1, (EdmExpression)spatialValue2);
        }

        /// <summary>
        /// Provides access to a value indicating whether the instance value of the source argument is spatially touching the instance value of the argument.
        /// </summary>
        /// <param name="geometryValue1">The instance against which to compare.</param>
        /// <param name="geometryValue2">The instance to be evaluated.</param>
        [DispId(54)]
        public DbFunctionExpression SpatialTouches(DbExpression geometryValue1, DbExpression geometryValue2)
        {
            // The touch test takes geometry-named parameters; order is preserved.
            return (DbFunctionExpression)EdmSpatial.SpatialTouches((EdmExpression)geometryValue1, (EdmExpression)geometryValue2);
        }

        /// <summary>
        /// Provides access to a value indicating whether the instance value of the source argument is spatially crossing the instance value of the argument.
        /// </summary>
        /// <param name="geometryValue1">The instance against which to compare.</param>
        /// <param name="geometryValue2">The instance to be evaluated.</param>
        [DispId(55)]
        public DbFunctionExpression SpatialCrosses(DbExpression geometryValue1, DbExpression geometryValue2)
        {
            // The cross test is forwarded; the ordered pair reaches the function unchanged.
            return (DbFunctionExpression)EdmSpatial.SpatialCrosses((EdmExpression)geometryValue1, (EdmExpression)geometryValue2);
        }

        /// <summary>
        /// Provides access to a value indicating whether the instance value of the source argument is spatially within the instance value of the argument.
        /// </summary>
        /// <param name="geometryValue1">The instance against which to compare.</param>
        /// <param name="geometryValue2">The instance to be evaluated.</param>
        [DispId(56)]
        public DbFunctionExpression SpatialWithin(DbExpression geometryValue1, DbExpression geometryValue2)
        {
            // Within is not symmetric: swapping the arguments asks the contains question instead.
            return (DbFunctionExpression)EdmSpatial.SpatialWithin((EdmExpression)geometryValue1, (EdmExpression)geometryValue2);
        }

        /// <summary>
        /// Provides access to a value indicating whether the instance value of the source argument is spatially containing the instance value of the argument.
        /// </summary>
        /// <param name="geometryValue1">The instance against which to compare.</param>
        /// <param name="geometryValue2">The instance to be evaluated.</param>
        [DispId(57)]
        public DbFunctionExpression SpatialContains(DbExpression geometryValue1, DbExpression geometryValue2)
        {
            // Contains is the reverse of within at id 56, with the same argument order.
            return (DbFunctionExpression)EdmSpatial.SpatialContains((EdmExpression)geometryValue1, (EdmExpression)geometryValue2);
        }

        /// <summary>
        /// Provides access to a value indicating whether the instance value of the source argument is spatially overlapping the instance value of the argument.
        /// </summary>
        /// <param name="geometryValue1">The instance against which to compare.</param>
        /// <param name="geometryValue2">The instance to be evaluated.</param>
        [DispId(58)]
        public DbFunctionExpression SpatialOverlaps(DbExpression geometryValue1, DbExpression geometryValue2)
        {
            // The overlap test is forwarded in order.
            return (DbFunctionExpression)EdmSpatial.SpatialOverlaps((EdmExpression)geometryValue1, (EdmExpression)geometryValue2);
        }

        /// <summary>
        /// Provides access to a value indicating whether the instance value of the source argument is spatially related to the instance value of the argument in the manner specified by the intersectionPatternMatrix argument.
        /// </summary>
        /// <param name="geometryValue1">The instance against which to compare.</param>
        /// <param name="geometryValue2">The instance to be evaluated.</param>
        /// <param name="intersectionPatternMatrix">An intersection pattern matrix specifying the expected semantics of the operation.</param>
        [DispId(59)]
        public DbFunctionExpression SpatialRelate(DbExpression geometryValue1, DbExpression geometryValue2, DbExpression intersectionPatternMatrix)
        {
            // The pattern matrix is the third argument and is passed on as an expression; its
            // content is not checked here.
            return (DbFunctionExpression)EdmSpatial.SpatialRelate((EdmExpression)geometryValue1, (EdmExpression)geometryValue2, (EdmExpression)intersectionPatternMatrix);
        }

        //
        // Spatial methods for all spatial types
        //

        /// <summary>
        /// Provides access to a spatial instance that represents the result of merging
        /// a buffer around the boundary of the specified spatial instance.
        /// The number of vertices given to represent a curve in the resulting instance
        /// is determined by the tolerance of the coordinate system,
        /// with closed curves such as circles having at least 3 vertices.
        /// A negative distance creates a result that doesn't include the nearby sections of the original instance.
        /// </summary>
        /// <param name="spatialValue">The spatial instance around whose boundary to create the buffer.</param>
        /// <param name="distance">The distance to buffer outside the spatial instance.</param>
        [DispId(60)]
        public DbFunctionExpression SpatialBuffer(DbExpression spatialValue, DbExpression distance)
        {
            // The distance may be negative, per the summary. The sign is passed through untouched.
            return (DbFunctionExpression)EdmSpatial.SpatialBuffer((EdmExpression)spatialValue, (EdmExpression)distance);
        }

        /// <summary>
        /// Provides access to a value indicating the shortest distance between any two points in the two specified instances.
        /// </summary>
        /// <param name="spatialValue1">The spatial instance to compare.</param>
        /// <param name="spatialValue2">The spatial instance to be evaluated.</param>
        [DispId(61)]
        public DbFunctionExpression Distance(DbExpression spatialValue1, DbExpression spatialValue2)
        {
            // The distance units follow the coordinate system of the inputs, which this method
            // does not see.
            return (DbFunctionExpression)EdmSpatial.Distance((EdmExpression)spatialValue1, (EdmExpression)spatialValue2);
        }

        //
        // Spatial methods for GEOMETRY methods
        //

        /// <summary>
        /// Provides access to the convex hull of the specified geometry instance.
        /// </summary>
        /// <param name="geometryValue">The geometry instance to process.</param>
        [DispId(62)]
        public DbFunctionExpression SpatialConvexHull(DbExpression geometryValue)
        {
            // The convex hull is forwarded for a geometry value.
            return (DbFunctionExpression)EdmSpatial.SpatialConvexHull((EdmExpression)geometryValue);
        }

        /// <summary>
        /// Provides access to a geometry instance that represents the intersection of the two specified instances
        /// </summary>
        /// <param name="spatialValue1">The geometry instance to compare.</param>
        /// <param name="spatialValue2">The geometry instance to be evaluated.</param>
        [DispId(63)]
        public DbFunctionExpression SpatialIntersection(DbExpression spatialValue1, DbExpression spatialValue2)
        {
            // The result is a new spatial expression and can be nested in further calls.
            return (DbFunctionExpression)EdmSpatial.SpatialIntersection((EdmExpression)spatialValue1, (EdmExpression)spatialValue2);
        }

        /// <summary>
        /// Provides access to a geometry instance that represents the union of the two specified instances
        /// </summary>
        /// <param name="spatialValue1">The geometry instance to compare.</param>
        /// <param name="spatialValue2">The geometry instance to be evaluated.</param>
        [DispId(64)]
        public DbFunctionExpression SpatialUnion(DbExpression spatialValue1, DbExpression spatialValue2)
        {
            // The union node is built from both arguments in the given order.
            return (DbFunctionExpression)EdmSpatial.SpatialUnion((EdmExpression)spatialValue1, (EdmExpression)spatialValue2);
        }

        /// <summary>
        /// Provides access to a geometry instance that represents the points of the first instance that do not intersect the points of the second instance.
        /// </summary>
        /// <param name="spatialValue1">The geometry instance to compare.</param>
        /// <param name="spatialValue2">The geometry instance to be excluded from comparison.</param>
        [DispId(65)]
        public DbFunctionExpression SpatialDifference(DbExpression spatialValue1, DbExpression spatialValue2)
        {
            // Difference is order-sensitive: first minus second.
            return (DbFunctionExpression)EdmSpatial.SpatialDifference((EdmExpression)spatialValue1, (EdmExpression)spatialValue2);
        }

        /// <summary>
        /// Provides access to a geometry instance that represents the points of the first instance that do not intersect the points of the second instance and the points of the second instance that do not intersect the points of the first instance.
        /// </summary>
        /// <param name="spatialValue1">The geometry instance to compare.</param>
        /// <param name="spatialValue2">The geometry instance to be evaluated.</param>
        [DispId(66)]
        public DbFunctionExpression SpatialSymmetricDifference(DbExpression spatialValue1, DbExpression spatialValue2)
        {
            // Symmetric difference does not depend on order, but the order is passed as given.
            return (DbFunctionExpression)EdmSpatial.SpatialSymmetricDifference((EdmExpression)spatialValue1, (EdmExpression)spatialValue2);
        }

        /// <summary>
        /// Provides access to the number of geometry instances that make up the specified instance.
        /// </summary>
        /// <param name="spatialValue">The spatial instance for which to return the element count.</param>
        [DispId(67)]
        public DbFunctionExpression SpatialElementCount(DbExpression spatialValue)
        {
            // The count is an expression evaluated by the store.
            return (DbFunctionExpression)EdmSpatial.SpatialElementCount((EdmExpression)spatialValue);
        }

        /// <summary>
        /// Provides access to the instance at the specified index position in the specified spatial instance.
        /// </summary>
        /// <param name="spatialValue">The spatial instance from which to return the element.</param>
        /// <param name="indexValue">The index of the element to return.</param>
        [DispId(68)]
        public DbFunctionExpression SpatialElementAt(DbExpression spatialValue, DbExpression indexValue)
        {
            // The index is an expression and is not range-checked here; an out-of-range index
            // shows up only at query time.
            return (DbFunctionExpression)EdmSpatial.SpatialElementAt((EdmExpression)spatialValue, (EdmExpression)indexValue);
        }

        //
        // Spatial methods for POINT methods
        //

        /// <summary>
        /// Provides access to the x-axis coordinate value of the specified point instance.
        /// </summary>
        /// <param name="geometryValue">The point instance to process.</param>
        [DispId(69)]
        public DbFunctionExpression XCoordinate(DbExpression geometryValue)
        {
            // The x coordinate applies to point instances; other types are handled by the store.
            return (DbFunctionExpression)EdmSpatial.XCoordinate((EdmExpression)geometryValue);
        }

        /// <summary>
        /// Provides access to the y-axis coordinate value of the specified point instance.
        /// </summary>
        /// <param name="geometryValue">The point instance to process.</param>
        [DispId(70)]
        public DbFunctionExpression YCoordinate(DbExpression geometryValue)
        {
            // The y coordinate applies to point instances, as the x coordinate does.
            return (DbFunctionExpression)EdmSpatial.YCoordinate((EdmExpression)geometryValue);
        }

        //
        // Spatial methods for POINT methods and GEOGRAPHY methods
        //

        /// <summary>
        /// Provides access to the elevation of the specified spatial instance.
        /// </summary>
        /// <param name="spatialValue">The spatial instance from which to return the elevation value.</param>
        [DispId(71)]
        public DbFunctionExpression Elevation(DbExpression spatialValue)
        {
            // The elevation may be absent in the data; the result then depends on the store.
            return (DbFunctionExpression)EdmSpatial.Elevation((EdmExpression)spatialValue);
        }

        /// <summary>
        /// Provides access to the measure of the specified spatial instance.
        /// </summary>
        /// <param name="spatialValue">The spatial instance from which to return the measure value.</param>
        [DispId(72)]
        public DbFunctionExpression Measure(DbExpression spatialValue)
        {
            // The measure is forwarded like elevation.
            return (DbFunctionExpression)EdmSpatial.Measure((EdmExpression)spatialValue);
        }

        /// <summary>
        /// Provides access to the latitude value of the specified geography instance.
        /// </summary>
        /// <param name="geographyValue">The geography instance to process.</param>
        [DispId(73)]
        public DbFunctionExpression Latitude(DbExpression geographyValue)
        {
            // Latitude is the geography counterpart of the y coordinate.
            return (DbFunctionExpression)EdmSpatial.Latitude((EdmExpression)geographyValue);
        }

        /// <summary>
        /// Provides access to the longitude value of the specified geography instance.
        /// </summary>
        /// <param name="geographyValue">The geography instance to process.</param>
        [DispId(74)]
        public DbFunctionExpression Longitude(DbExpression geographyValue)
        {
            // Longitude is the geography counterpart of the x coordinate.
            return (DbFunctionExpression)EdmSpatial.Longitude((EdmExpression)geographyValue);
        }

        //
        // Spatial methods for CURVE methods
        //

        /// <summary>
        /// Provides access to the length of the specified curve instance.
        /// </summary>
        /// <param name="spatialValue">The curve instance to process.</param>
        [DispId(75)]
        public DbFunctionExpression SpatialLength(DbExpression spatialValue)
        {
            // The length units follow the instance's coordinate system.
            return (DbFunctionExpression)EdmSpatial.SpatialLength((EdmExpression)spatialValue);
        }

        /// <summary>
        /// Provides access to the point instance that represents the latitude and longitude of the first point in the specified curve instance.
        /// </summary>
        /// <param name="spatialValue">The curve instance for which to return the start point.</param>
        [DispId(76)]
        public DbFunctionExpression StartPoint(DbExpression spatialValue)
        {
            // The start point of the curve.
            return (DbFunctionExpression)EdmSpatial.StartPoint((EdmExpression)spatialValue);
        }

        /// <summary>
        /// Provides access to the point instance that represents the latitude and longitude of the last point in the specified curve instance.
        /// </summary>
        /// <param name="spatialValue">The curve instance for which to return the end point.</param>
        [DispId(77)]
        public DbFunctionExpression EndPoint(DbExpression spatialValue)
        {
            // The end point of the curve; together with the start point it defines closure at id
            // 78.
            return (DbFunctionExpression)EdmSpatial.EndPoint((EdmExpression)spatialValue);
        }

        /// <summary>
        /// Provides access to a value indicating whether the start point and the end point in the specified curve instance are identical.
        /// </summary>
        /// <param name="spatialValue">The curve instance to be evaluated.</param>
        [DispId(78)]
        public DbFunctionExpression IsClosedSpatial(DbExpression spatialValue)
        {
            // The closure test is evaluated by the store.
            return (DbFunctionExpression)EdmSpatial.IsClosedSpatial((EdmExpression)spatialValue);
        }

        /// <summary>
        /// Provides access to a value indicating whether the specified geometry instance is a ring.
        /// </summary>
        /// <param name="geometryValue">The geometry instance to be evaluated.</param>
        [DispId(79)]
        public DbFunctionExpression IsRing(DbExpression geometryValue)
        {
            // The ring test is forwarded for a geometry value.
            return (DbFunctionExpression)EdmSpatial.IsRing((EdmExpression)geometryValue);
        }

        /// <summary>
        /// Provides access to the number of points in the specified curve instance.
        /// </summary>
        /// <param name="spatialValue">The curve instance to process.</param>
        [DispId(80)]
        public DbFunctionExpression PointCount(DbExpression spatialValue)
        {
            // The point count pairs with PointAt at id 81 for walking a curve.
            return (DbFunctionExpression)EdmSpatial.PointCount((EdmExpression)spatialValue);
        }

        /// <summary>
        /// Provides access to the point instance at the specified index position in the specified curve instance.
        /// </summary>
        /// <param name="spatialValue">The curve instance from which to return the point.</param>
        /// <param name="indexValue">The index of the point to return.</param>
        [DispId(81)]
        public DbFunctionExpression PointAt(DbExpression spatialValue, DbExpression indexValue)
        {
            // The index is not validated here; bounds are enforced only when the query runs.
            return (DbFunctionExpression)EdmSpatial.PointAt((EdmExpression)spatialValue, (EdmExpression)indexValue);
        }

        //
        // Spatial methods for SURFACE methods
        //

        /// <summary>
        /// Provides access to the area of a surface.
        /// </summary>
        /// <param name="spatialValue">The surface instance to process.</param>
        [DispId(82)]
        public DbFunctionExpression Area(DbExpression spatialValue)
        {
            // The area units follow the coordinate system.
            return (DbFunctionExpression)EdmSpatial.Area((EdmExpression)spatialValue);
        }

        /// <summary>
        /// Provides access to the point instance that represents the latitude and longitude at the center of the specified surface instance.
        /// </summary>
        /// <param name="geometryValue">The surface instance to process.</param>
        [DispId(83)]
        public DbFunctionExpression Centroid(DbExpression geometryValue)
        {
            // The centroid node for a surface value.
            return (DbFunctionExpression)EdmSpatial.Centroid((EdmExpression)geometryValue);
        }

        /// <summary>
        /// Provides access to a point instance that represents the latitude and longitude within the specified surface instance.
        /// </summary>
        /// <param name="geometryValue">The surface instance to process.</param>
        [DispId(84)]
        public DbFunctionExpression PointOnSurface(DbExpression geometryValue)
        {
            // The point-on-surface node for a surface value.
            return (DbFunctionExpression)EdmSpatial.PointOnSurface((EdmExpression)geometryValue);
        }

        //
        // Spatial methods for POLYGON methods
        //

        /// <summary>
        /// Provides access to the exterior ring of a polygon.
        /// </summary>
        /// <param name="geometryValue">The polygon instance to process.</param>
        [DispId(85)]
        public DbFunctionExpression ExteriorRing(DbExpression geometryValue)
        {
            // The exterior ring node for a polygon value.
            return (DbFunctionExpression)EdmSpatial.ExteriorRing((EdmExpression)geometryValue);
        }

        /// <summary>
        /// Provides access to the number of interior rings in a polygon.
        /// </summary>
        /// <param name="geometryValue">The polygon instance to process.</param>
        [DispId(86)]
        public DbFunctionExpression InteriorRingCount(DbExpression geometryValue)
        {
            // The interior ring count pairs with InteriorRingAt at id 87.
            return (DbFunctionExpression)EdmSpatial.InteriorRingCount((EdmExpression)geometryValue);
        }

        /// <summary>
        /// Provides access to a specific interior ring of a polygon.
        /// </summary>
        /// <param name="geometryValue">The polygon instance to process.</param>
        /// <param name="indexValue">The index of the interior ring to return.</param>
        [DispId(87)]
        public DbFunctionExpression InteriorRingAt(DbExpression geometryValue, DbExpression indexValue)
        {
            // The index is passed as an expression with no range check in this method.
            return (DbFunctionExpression)EdmSpatial.InteriorRingAt((EdmExpression)geometryValue, (EdmExpression)indexValue);
        }

    }
}
