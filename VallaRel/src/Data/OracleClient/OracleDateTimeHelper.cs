/*
 * Exposes the static members of the library's OracleDateTime to COM clients, which have no static
 * members to call, as instance members of a creatable object. Each member calls the library
 * static. The implicit operators of the VallaRel OracleDateTime and OracleBoolean wrappers then
 * convert the arguments and the results.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Data.SqlTypes;

using SOracleBoolean = VallaRel.Data.OracleClient.OracleBoolean;

namespace VallaRel.Data.OracleClient
{
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("8D6A1901-85B4-482C-9798-5F5033A46C5E")]
    [ComVisible(true)]
    public class OracleDateTimeHelper
	{
        [DispId(0)]
		public VallaRel.Data.OracleClient.OracleDateTime MaxValue { get { return System.Data.OracleClient.OracleDateTime.MaxValue; } }

        [DispId(1)]
        public VallaRel.Data.OracleClient.OracleDateTime MinValue { get { return System.Data.OracleClient.OracleDateTime.MinValue; } }

        /// <summary>
        /// Yields a wrapper object whose IsNull is true, not a null reference.
        /// </summary>
        [DispId(2)]
        public VallaRel.Data.OracleClient.OracleDateTime Null { get { return System.Data.OracleClient.OracleDateTime.Null; } }


        /// <summary>
        /// The library does the parsing, and text it cannot read raises the library's exception,
        /// which reaches the caller unchanged.
        /// </summary>
        [DispId(3)]
		public VallaRel.Data.OracleClient.OracleDateTime Parse(System.String s) { return System.Data.OracleClient.OracleDateTime.Parse(s); }


        /// <summary>
        /// Null wrapper arguments become the library's default struct through the implicit
        /// operator. The comparison returns an Oracle boolean, which is null rather than false when
        /// either operand is null.
        /// </summary>
        [DispId(4)]
		public SOracleBoolean Equals(VallaRel.Data.OracleClient.OracleDateTime x, VallaRel.Data.OracleClient.OracleDateTime y) { return System.Data.OracleClient.OracleDateTime.Equals(x, y); }

        [DispId(5)]
		public SOracleBoolean GreaterThan(VallaRel.Data.OracleClient.OracleDateTime x, VallaRel.Data.OracleClient.OracleDateTime y) { return System.Data.OracleClient.OracleDateTime.GreaterThan(x, y); }

        [DispId(6)]
		public SOracleBoolean GreaterThanOrEqual(VallaRel.Data.OracleClient.OracleDateTime x, VallaRel.Data.OracleClient.OracleDateTime y) { return System.Data.OracleClient.OracleDateTime.GreaterThanOrEqual(x, y); }

        [DispId(7)]
		public SOracleBoolean LessThan(VallaRel.Data.OracleClient.OracleDateTime x, VallaRel.Data.OracleClient.OracleDateTime y) { return System.Data.OracleClient.OracleDateTime.LessThan(x, y); }

        [DispId(8)]
		public SOracleBoolean LessThanOrEqual(VallaRel.Data.OracleClient.OracleDateTime x, VallaRel.Data.OracleClient.OracleDateTime y) { return System.Data.OracleClient.OracleDateTime.LessThanOrEqual(x, y); }

        [DispId(9)]
		public SOracleBoolean NotEquals(VallaRel.Data.OracleClient.OracleDateTime x, VallaRel.Data.OracleClient.OracleDateTime y) { return System.Data.OracleClient.OracleDateTime.NotEquals(x, y); }
    }
}
