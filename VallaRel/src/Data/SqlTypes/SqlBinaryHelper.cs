/*
 * Gives instance access to the static members of System.Data.SqlTypes.SqlBinary for callers that
 * bind through dispatch IDs rather than static calls. Each member casts its arguments from the
 * project's SqlBinary type to the framework struct and calls the framework member of the same
 * name. It then casts the result back to the project's SqlBinary, SqlBoolean or XmlQualifiedName
 * type. The class holds no state, so any instance gives the same results.
 */
using System;
using System.Data.SqlTypes;
using System.Runtime.InteropServices;


namespace VallaRel.Data.SqlTypes
{
    /// <summary>
    /// Exposes the static members of System.Data.SqlTypes.SqlBinary.
    /// </summary>
    public class SqlBinaryHelper
    {
        [DispId(0)]
        public SqlBinary Null => (SqlBinary)(System.Data.SqlTypes.SqlBinary.Null);
        /// <summary>
        /// Add and Concat both return the bytes of x followed by those of y, and a SQL null operand
        /// gives a SQL null result.
        /// </summary>
        [DispId(1)]
        public SqlBinary Add(SqlBinary x, SqlBinary y) => (SqlBinary)(System.Data.SqlTypes.SqlBinary.Add((System.Data.SqlTypes.SqlBinary)x, (System.Data.SqlTypes.SqlBinary)y));
        [DispId(2)]
        public SqlBinary Concat(SqlBinary x, SqlBinary y) => (SqlBinary)(System.Data.SqlTypes.SqlBinary.Concat((System.Data.SqlTypes.SqlBinary)x, (System.Data.SqlTypes.SqlBinary)y));
        /// <summary>
        /// Each comparison below yields a SQL null SqlBoolean, not false, when either operand is
        /// SQL null.
        /// </summary>
        [DispId(3)]
        public SqlBoolean Equals(SqlBinary x, SqlBinary y) => (SqlBoolean)(System.Data.SqlTypes.SqlBinary.Equals((System.Data.SqlTypes.SqlBinary)x, (System.Data.SqlTypes.SqlBinary)y));
        [DispId(4)]
        public SqlBoolean NotEquals(SqlBinary x, SqlBinary y) => (SqlBoolean)(System.Data.SqlTypes.SqlBinary.NotEquals((System.Data.SqlTypes.SqlBinary)x, (System.Data.SqlTypes.SqlBinary)y));
        [DispId(5)]
        public SqlBoolean LessThan(SqlBinary x, SqlBinary y) => (SqlBoolean)(System.Data.SqlTypes.SqlBinary.LessThan((System.Data.SqlTypes.SqlBinary)x, (System.Data.SqlTypes.SqlBinary)y));
        [DispId(6)]
        public SqlBoolean GreaterThan(SqlBinary x, SqlBinary y) => (SqlBoolean)(System.Data.SqlTypes.SqlBinary.GreaterThan((System.Data.SqlTypes.SqlBinary)x, (System.Data.SqlTypes.SqlBinary)y));
        [DispId(7)]
        public SqlBoolean LessThanOrEqual(SqlBinary x, SqlBinary y) => (SqlBoolean)(System.Data.SqlTypes.SqlBinary.LessThanOrEqual((System.Data.SqlTypes.SqlBinary)x, (System.Data.SqlTypes.SqlBinary)y));
        [DispId(8)]
        public SqlBoolean GreaterThanOrEqual(SqlBinary x, SqlBinary y) => (SqlBoolean)(System.Data.SqlTypes.SqlBinary.GreaterThanOrEqual((System.Data.SqlTypes.SqlBinary)x, (System.Data.SqlTypes.SqlBinary)y));
        [DispId(9)]
        public VallaRel.Xml.XmlQualifiedName GetXsdType(VallaRel.Xml.Schema.XmlSchemaSet schemaSet) => (VallaRel.Xml.XmlQualifiedName)(System.Data.SqlTypes.SqlBinary.GetXsdType((System.Xml.Schema.XmlSchemaSet)schemaSet));
        
    }
}
