/*
 * Exposes the static members of System.Data.OracleClient.OracleMonthSpan as instance properties
 * and methods of a class, so a caller holding one object can reach its limits, its null value,
 * parsing and the comparisons. Each method casts its VallaRel arguments to the library type, calls
 * the static member of the same name and casts the result back to the VallaRel type, and each
 * property does the same with its value. Nothing is stored, so any instance behaves like any other
 * and calls may come in any order.
 */
namespace VallaRel.Data.OracleClient
{
    using System;
    using System.Runtime.InteropServices;
    using OracleTypes = System.Data.OracleClient;

    /// <summary>
    /// The DispId attributes fix the dispatch identifiers 0 through 9 that late-bound IDispatch
    /// callers resolve, so renumbering or reusing one changes what an existing caller invokes.
    /// </summary>
    public class OracleMonthSpanHelper
    {
        [DispId(0)]
        public OracleMonthSpan MaxValue
        {
            get
            {
                return (OracleMonthSpan)OracleTypes.OracleMonthSpan.MaxValue;
            }
        }

        [DispId(1)]
        public OracleMonthSpan MinValue
        {
            get
            {
                return (OracleMonthSpan)OracleTypes.OracleMonthSpan.MinValue;
            }
        }

        [DispId(2)]
        public OracleMonthSpan Null
        {
            get
            {
                return (OracleMonthSpan)OracleTypes.OracleMonthSpan.Null;
            }
        }

        [DispId(3)]
        public OracleMonthSpan Parse(string s)
        {
            return (OracleMonthSpan)OracleTypes.OracleMonthSpan.Parse(s);
        }

        /// <summary>
        /// Comparisons return OracleBoolean rather than bool, so the result can be null as well as
        /// true or false.
        /// </summary>
        [DispId(4)]
        public OracleBoolean Equals(OracleMonthSpan x, OracleMonthSpan y)
        {
            return (OracleBoolean)OracleTypes.OracleMonthSpan.Equals((OracleTypes.OracleMonthSpan)x, (OracleTypes.OracleMonthSpan)y);
        }

        [DispId(5)]
        public OracleBoolean GreaterThan(OracleMonthSpan x, OracleMonthSpan y)
        {
            return (OracleBoolean)OracleTypes.OracleMonthSpan.GreaterThan((OracleTypes.OracleMonthSpan)x, (OracleTypes.OracleMonthSpan)y);
        }

        [DispId(6)]
        public OracleBoolean GreaterThanOrEqual(OracleMonthSpan x, OracleMonthSpan y)
        {
            return (OracleBoolean)OracleTypes.OracleMonthSpan.GreaterThanOrEqual((OracleTypes.OracleMonthSpan)x, (OracleTypes.OracleMonthSpan)y);
        }

        [DispId(7)]
        public OracleBoolean LessThan(OracleMonthSpan x, OracleMonthSpan y)
        {
            return (OracleBoolean)OracleTypes.OracleMonthSpan.LessThan((OracleTypes.OracleMonthSpan)x, (OracleTypes.OracleMonthSpan)y);
        }

        [DispId(8)]
        public OracleBoolean LessThanOrEqual(OracleMonthSpan x, OracleMonthSpan y)
        {
            return (OracleBoolean)OracleTypes.OracleMonthSpan.LessThanOrEqual((OracleTypes.OracleMonthSpan)x, (OracleTypes.OracleMonthSpan)y);
        }

        [DispId(9)]
        public OracleBoolean NotEquals(OracleMonthSpan x, OracleMonthSpan y)
        {
            return (OracleBoolean)OracleTypes.OracleMonthSpan.NotEquals((OracleTypes.OracleMonthSpan)x, (OracleTypes.OracleMonthSpan)y);
        }
    }
}
