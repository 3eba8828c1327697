/*
 * Exposes the static factory members of System.Data.Spatial.DbGeography as instance members of one
 * helper object, so a caller holding that object can build geography values from well-known
 * binary, GML or well-known text. Each method converts its argument to the library's parameter
 * type and calls the matching static factory with the same arguments in the same order. It then
 * casts the result to the DbGeography type named in its own signature. The helper keeps no state,
 * so one instance can serve any number of calls in any order. Dispatch IDs number the members in
 * declaration order, overloads included.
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

    /// <summary>
    /// Holds no fields; each member either reads a library value or calls a library factory, so a
    /// new instance per call and a shared instance give the same results.
    /// </summary>
    public class DbGeographyHelper
    {
        // Properties
        [DispId(0)]
        public int DefaultCoordinateSystemId
        {
            get
            {
                // Read from the library on every access rather than cached, so it matches whatever
                // the library reports at that moment.
                return System.Data.Spatial.DbGeography.DefaultCoordinateSystemId;
            }
        }

        // Methods
        [DispId(1)]
        public DbGeography FromBinary(ByteArray wellKnownBinary)
        {
            // The ByteArray argument reaches the library only through ByteArray's conversion to
            // Byte[], and the library's result is cast to this method's return type before it is
            // handed back.
            return (DbGeography)System.Data.Spatial.DbGeography.FromBinary(
                (Byte[])wellKnownBinary);
        }

        /// <summary>
        /// This overload gets its own dispatch ID, separate from the one-argument FromBinary, so
        /// late-bound callers can reach either one; renumbering any ID in this class changes which
        /// member such callers end up invoking.
        /// </summary>
        [DispId(2)]
        public DbGeography FromBinary(ByteArray wellKnownBinary, 
            int coordinateSystemId)
        {
            // coordinateSystemId is passed through unchecked, so whatever the library does with an
            // unknown ID is what the caller sees.
            return (DbGeography)System.Data.Spatial.DbGeography.FromBinary(
                (Byte[])wellKnownBinary,
                coordinateSystemId);
        }

        [DispId(3)]
        public DbGeography LineFromBinary(
            ByteArray lineWellKnownBinary, int coordinateSystemId)
        {
            // The shape-specific factories from here through GeographyCollectionFromBinary follow
            // one pattern: convert the bytes, forward them with the coordinate system ID, and cast
            // the result. Only the library method called differs.
            return (DbGeography)System.Data.Spatial.DbGeography.LineFromBinary(
                (Byte[])lineWellKnownBinary,
                coordinateSystemId);
        }

        [DispId(4)]
        public DbGeography PointFromBinary(
            ByteArray pointWellKnownBinary, int coordinateSystemId)
        {
            return (DbGeography)System.Data.Spatial.DbGeography.PointFromBinary(
                (Byte[])pointWellKnownBinary,
                coordinateSystemId);
        }

        [DispId(5)]
        public DbGeography PolygonFromBinary(
            ByteArray polygonWellKnownBinary, int coordinateSystemId)
        {
            return (DbGeography)System.Data.Spatial.DbGeography.PolygonFromBinary(
                (Byte[])polygonWellKnownBinary,
                coordinateSystemId);
        }

        [DispId(6)]
        public DbGeography MultiLineFromBinary(
            ByteArray multiLineWellKnownBinary, int coordinateSystemId)
        {
            return (DbGeography)System.Data.Spatial.DbGeography.MultiLineFromBinary(
                (Byte[])multiLineWellKnownBinary,
                coordinateSystemId);
        }

        [DispId(7)]
        public DbGeography MultiPointFromBinary(
            ByteArray multiPointWellKnownBinary, int coordinateSystemId)
        {
            return (DbGeography)System.Data.Spatial.DbGeography.MultiPointFromBinary(
                (Byte[])multiPointWellKnownBinary,
                coordinateSystemId);
        }

        [DispId(8)]
        public DbGeography MultiPolygonFromBinary(
            ByteArray multiPolygonWellKnownBinary, int coordinateSystemId)
        {
            return (DbGeography)System.Data.Spatial.DbGeography.MultiPolygonFromBinary(
                (Byte[])multiPolygonWellKnownBinary,
                coordinateSystemId);
        }

        [DispId(9)]
        public DbGeography GeographyCollectionFromBinary(
            ByteArray geographyCollectionWellKnownBinary, 
            int coordinateSystemId)
        {
            // Last of the binary factories; the text factories further down repeat the same set of
            // shapes with a string argument in place of ByteArray.
            return (DbGeography)System.Data.Spatial.DbGeography.GeographyCollectionFromBinary(
                (Byte[])geographyCollectionWellKnownBinary,
                coordinateSystemId);
        }

        [DispId(10)]
        public DbGeography FromGml(string geographyMarkup)
        {
            // The cast to String is an identity conversion in C#, so the markup reaches the
            // library exactly as given and all parsing happens there.
            return (DbGeography)System.Data.Spatial.DbGeography.FromGml(
                (String)geographyMarkup);
        }

        [DispId(11)]
        public DbGeography FromGml(string geographyMarkup, 
            int coordinateSystemId)
        {
            // Follows the same markup path as the one-argument FromGml, with the coordinate system
            // ID added as the second library argument; dispatch IDs 10 and 11 keep the two
            // overloads apart for late-bound callers.
            return (DbGeography)System.Data.Spatial.DbGeography.FromGml(
                (String)geographyMarkup, 
                coordinateSystemId);
        }

        [DispId(12)]
        public DbGeography FromText(string wellKnownText)
        {
            // Well-known text goes straight to the library parser. An empty or malformed string is
            // left to the library call, and any exception it throws passes through unchanged
            // because this method has no try block.
            return (DbGeography)System.Data.Spatial.DbGeography.FromText(
                (String)wellKnownText);
        }

        [DispId(13)]
        public DbGeography FromText(string wellKnownText, 
            int coordinateSystemId)
        {
            return (DbGeography)System.Data.Spatial.DbGeography.FromText(
                (String)wellKnownText, 
                coordinateSystemId);
        }

        [DispId(14)]
        public DbGeography LineFromText(
            string lineWellKnownText, int coordinateSystemId)
        {
            // Text counterparts of the shape-specific binary factories: same argument order, text
            // first and coordinate system ID second, and the same casting of the result.
            return (DbGeography)System.Data.Spatial.DbGeography.LineFromText(
                (String)lineWellKnownText,
                coordinateSystemId);
        }

        [DispId(15)]
        public DbGeography PointFromText(
            string pointWellKnownText, int coordinateSystemId)
        {
            return (DbGeography)System.Data.Spatial.DbGeography.PointFromText(
                (String)pointWellKnownText,
                coordinateSystemId);
        }

        [DispId(16)]
        public DbGeography PolygonFromText(
            string polygonWellKnownText, int coordinateSystemId)
        {
            return (DbGeography)System.Data.Spatial.DbGeography.PolygonFromText(
                (String)polygonWellKnownText,
                coordinateSystemId);
        }

        [DispId(17)]
        public DbGeography MultiLineFromText(
            string multiLineWellKnownText, int coordinateSystemId)
        {
            return (DbGeography)System.Data.Spatial.DbGeography.MultiLineFromText(
                (String)multiLineWellKnownText,
                coordinateSystemId);
        }

        [DispId(18)]
        public DbGeography MultiPointFromText(
            string multiPointWellKnownText, int coordinateSystemId)
        {
            return (DbGeography)System.Data.Spatial.DbGeography.MultiPointFromText(
                (String)multiPointWellKnownText,
                coordinateSystemId);
        }

        [DispId(19)]
        public DbGeography MultiPolygonFromText(
            string multiPolygonWellKnownText, int coordinateSystemId)
        {
            return (DbGeography)System.Data.Spatial.DbGeography.MultiPolygonFromText(
                (String)multiPolygonWellKnownText,
                coordinateSystemId);
        }

        [DispId(20)]
        public DbGeography GeographyCollectionFromText(
            string geographyCollectionWellKnownText, int coordinateSystemId)
        {
            // Last member of the helper. Its dispatch ID, 20, matches GeometryCollectionFromText
            // in DbGeometryHelper, because both helpers declare their members in the same order.
            return (DbGeography)System.Data.Spatial.DbGeography.GeographyCollectionFromText(
                (String)geographyCollectionWellKnownText,
                coordinateSystemId);
        }
    }
}
