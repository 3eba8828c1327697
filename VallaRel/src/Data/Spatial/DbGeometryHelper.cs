/*
 * Exposes the static factory members of System.Data.Spatial.DbGeometry as instance members,
 * letting a caller build DbGeometry wrappers from well-known binary, GML or well-known text. Each
 * method converts its input to the library's parameter type and calls the matching static factory
 * with the same arguments. It then casts the library result to the wrapper through DbGeometry's
 * implicit operator, which turns a null result into null. No state is kept between calls. The
 * members and their dispatch IDs run in the same order as in DbGeographyHelper, with geometry in
 * place of geography.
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
    /// Instances are interchangeable; no result depends on which helper object a call goes through.
    /// </summary>
    public class DbGeometryHelper
    {
        // Properties
        [DispId(0)]
        public int DefaultCoordinateSystemId
        {
            get
            {
                // Read from the library on each access, giving callers of the one-argument
                // factories a way to learn the library's default coordinate system ID.
                return System.Data.Spatial.DbGeometry.DefaultCoordinateSystemId;
            }
        }

        // Methods
        [DispId(1)]
        public DbGeometry FromBinary(ByteArray wellKnownBinary)
        {
            // The cast wraps the library result in a new DbGeometry. The bytes accepted here are
            // the same ByteArray type that DbGeometry.AsBinary returns, so binary output can be
            // turned back into a geometry.
            return (DbGeometry)System.Data.Spatial.DbGeometry.FromBinary(
                (Byte[])wellKnownBinary);
        }

        [DispId(2)]
        public DbGeometry FromBinary(ByteArray wellKnownBinary, 
            int coordinateSystemId)
        {
            // Each factory that takes coordinateSystemId passes it through unchecked, so any
            // rejection of an unknown ID comes from the library call as an exception that this
            // method does not catch.
            return (DbGeometry)System.Data.Spatial.DbGeometry.FromBinary(
                (Byte[])wellKnownBinary,
                coordinateSystemId);
        }

        [DispId(3)]
        public DbGeometry LineFromBinary(
            ByteArray lineWellKnownBinary, int coordinateSystemId)
        {
            // The shape-specific binary factories from here through GeometryCollectionFromBinary
            // differ only in which library method they call.
            return (DbGeometry)System.Data.Spatial.DbGeometry.LineFromBinary(
                (Byte[])lineWellKnownBinary,
                coordinateSystemId);
        }

        [DispId(4)]
        public DbGeometry PointFromBinary(
            ByteArray pointWellKnownBinary, int coordinateSystemId)
        {
            return (DbGeometry)System.Data.Spatial.DbGeometry.PointFromBinary(
                (Byte[])pointWellKnownBinary,
                coordinateSystemId);
        }

        [DispId(5)]
        public DbGeometry PolygonFromBinary(
            ByteArray polygonWellKnownBinary, int coordinateSystemId)
        {
            return (DbGeometry)System.Data.Spatial.DbGeometry.PolygonFromBinary(
                (Byte[])polygonWellKnownBinary,
                coordinateSystemId);
        }

        [DispId(6)]
        public DbGeometry MultiLineFromBinary(
            ByteArray multiLineWellKnownBinary, int coordinateSystemId)
        {
            return (DbGeometry)System.Data.Spatial.DbGeometry.MultiLineFromBinary(
                (Byte[])multiLineWellKnownBinary,
                coordinateSystemId);
        }

        [DispId(7)]
        public DbGeometry MultiPointFromBinary(
            ByteArray multiPointWellKnownBinary, int coordinateSystemId)
        {
            return (DbGeometry)System.Data.Spatial.DbGeometry.MultiPointFromBinary(
                (Byte[])multiPointWellKnownBinary,
                coordinateSystemId);
        }

        [DispId(8)]
        public DbGeometry MultiPolygonFromBinary(
            ByteArray multiPolygonWellKnownBinary, int coordinateSystemId)
        {
            return (DbGeometry)System.Data.Spatial.DbGeometry.MultiPolygonFromBinary(
                (Byte[])multiPolygonWellKnownBinary,
                coordinateSystemId);
        }

        [DispId(9)]
        public DbGeometry GeometryCollectionFromBinary(
            ByteArray geometryCollectionWellKnownBinary, 
            int coordinateSystemId)
        {
            // Last binary factory; from DispId 10 onward the same range of inputs is offered for
            // GML and text.
            return (DbGeometry)System.Data.Spatial.DbGeometry.GeometryCollectionFromBinary(
                (Byte[])geometryCollectionWellKnownBinary,
                coordinateSystemId);
        }

        [DispId(10)]
        public DbGeometry FromGml(string geometryMarkup)
        {
            // The identity cast to String leaves the markup untouched, so all parsing is done by
            // the library.
            return (DbGeometry)System.Data.Spatial.DbGeometry.FromGml(
                (String)geometryMarkup);
        }

        [DispId(11)]
        public DbGeometry FromGml(string geometryMarkup, 
            int coordinateSystemId)
        {
            return (DbGeometry)System.Data.Spatial.DbGeometry.FromGml(
                (String)geometryMarkup, 
                coordinateSystemId);
        }

        [DispId(12)]
        public DbGeometry FromText(string wellKnownText)
        {
            // Accepts the same well-known text form that DbGeometry.AsText returns, so AsText and
            // FromText together give a round trip through a string.
            return (DbGeometry)System.Data.Spatial.DbGeometry.FromText(
                (String)wellKnownText);
        }

        [DispId(13)]
        public DbGeometry FromText(string wellKnownText, 
            int coordinateSystemId)
        {
            return (DbGeometry)System.Data.Spatial.DbGeometry.FromText(
                (String)wellKnownText, 
                coordinateSystemId);
        }

        [DispId(14)]
        public DbGeometry LineFromText(
            string lineWellKnownText, int coordinateSystemId)
        {
            // Text arguments come first and the coordinate system ID second, as in the binary
            // factories, so switching a caller between the two forms changes only the first
            // argument's type.
            return (DbGeometry)System.Data.Spatial.DbGeometry.LineFromText(
                (String)lineWellKnownText,
                coordinateSystemId);
        }

        [DispId(15)]
        public DbGeometry PointFromText(
            string pointWellKnownText, int coordinateSystemId)
        {
            return (DbGeometry)System.Data.Spatial.DbGeometry.PointFromText(
                (String)pointWellKnownText,
                coordinateSystemId);
        }

        [DispId(16)]
        public DbGeometry PolygonFromText(
            string polygonWellKnownText, int coordinateSystemId)
        {
            return (DbGeometry)System.Data.Spatial.DbGeometry.PolygonFromText(
                (String)polygonWellKnownText,
                coordinateSystemId);
        }

        [DispId(17)]
        public DbGeometry MultiLineFromText(
            string multiLineWellKnownText, int coordinateSystemId)
        {
            return (DbGeometry)System.Data.Spatial.DbGeometry.MultiLineFromText(
                (String)multiLineWellKnownText,
                coordinateSystemId);
        }

        [DispId(18)]
        public DbGeometry MultiPointFromText(
            string multiPointWellKnownText, int coordinateSystemId)
        {
            return (DbGeometry)System.Data.Spatial.DbGeometry.MultiPointFromText(
                (String)multiPointWellKnownText,
                coordinateSystemId);
        }

        [DispId(19)]
        public DbGeometry MultiPolygonFromText(
            string multiPolygonWellKnownText, int coordinateSystemId)
        {
            return (DbGeometry)System.Data.Spatial.DbGeometry.MultiPolygonFromText(
                (String)multiPolygonWellKnownText,
                coordinateSystemId);
        }

        [DispId(20)]
        public DbGeometry GeometryCollectionFromText(
            string geometryCollectionWellKnownText, int coordinateSystemId)
        {
            // There is no fallback to the plain FromText: text for another kind of shape goes to
            // the collection factory as is, and the library decides whether to accept it.
            return (DbGeometry)System.Data.Spatial.DbGeometry.GeometryCollectionFromText(
                (String)geometryCollectionWellKnownText,
                coordinateSystemId);
        }
    }
}
