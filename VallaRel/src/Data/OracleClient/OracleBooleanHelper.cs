/*
 * Exposes the static members of System.Data.OracleClient.OracleBoolean as instance properties and
 * methods, so that a caller that binds by dispatch number can reach them. Each member calls the
 * library's static counterpart and casts the result to the VallaRel OracleBoolean type. The binary
 * and unary methods first cast their arguments back to the library type. No state is kept, so an
 * instance can be created and its members called in any order.
 */
using System;
using System.Linq;

namespace VallaRel.Data.OracleClient
{
    #region Class: OracleBooleanHelper

    public class OracleBooleanHelper
    {
        #region Static attributes
        /// <summary>
        /// Dispatch numbers run 0 to 4 for the properties and 5 to 11 for the methods, so a new
        /// member needs the next unused number rather than a reused one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public OracleBoolean False { get { return (OracleBoolean)System.Data.OracleClient.OracleBoolean.False; } }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public OracleBoolean Null { get { return (OracleBoolean)System.Data.OracleClient.OracleBoolean.Null; } }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public OracleBoolean One { get { return (OracleBoolean)System.Data.OracleClient.OracleBoolean.One; } }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public OracleBoolean True { get { return (OracleBoolean)System.Data.OracleClient.OracleBoolean.True; } }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public OracleBoolean Zero { get { return (OracleBoolean)System.Data.OracleClient.OracleBoolean.Zero; } }

        #endregion

        #region Static methods from OracleBoolean
        /// <summary>
        /// Parsing rules and any exception for unreadable input come from the library's Parse; this
        /// wrapper adds only the cast of the result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public OracleBoolean Parse(string s) { return (OracleBoolean)System.Data.OracleClient.OracleBoolean.Parse(s); }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public OracleBoolean And(OracleBoolean x, OracleBoolean y) { return (OracleBoolean)System.Data.OracleClient.OracleBoolean.And((System.Data.OracleClient.OracleBoolean)x, (System.Data.OracleClient.OracleBoolean)y); }

        /// <summary>
        /// The result is an OracleBoolean rather than a bool, so it can be the Null value; this
        /// two-argument overload sits beside, and does not replace, object.Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public OracleBoolean Equals(OracleBoolean x, OracleBoolean y) { return (OracleBoolean)System.Data.OracleClient.OracleBoolean.Equals((System.Data.OracleClient.OracleBoolean)x, (System.Data.OracleClient.OracleBoolean)y); }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public OracleBoolean NotEquals(OracleBoolean x, OracleBoolean y) { return (OracleBoolean)System.Data.OracleClient.OracleBoolean.NotEquals((System.Data.OracleClient.OracleBoolean)x, (System.Data.OracleClient.OracleBoolean)y); }

        /// <summary>
        /// This is the single-operand counterpart of the binary methods around it, with the same
        /// cast in and cast out.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public OracleBoolean OnesComplement(OracleBoolean x) { return (OracleBoolean)System.Data.OracleClient.OracleBoolean.OnesComplement((System.Data.OracleClient.OracleBoolean)x); }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public OracleBoolean Or(OracleBoolean x, OracleBoolean y) { return (OracleBoolean)System.Data.OracleClient.OracleBoolean.Or((System.Data.OracleClient.OracleBoolean)x, (System.Data.OracleClient.OracleBoolean)y); }

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public OracleBoolean Xor(OracleBoolean x, OracleBoolean y) { return (OracleBoolean)System.Data.OracleClient.OracleBoolean.Xor((System.Data.OracleClient.OracleBoolean)x, (System.Data.OracleClient.OracleBoolean)y); }

        #endregion
    }

    #endregion
}
