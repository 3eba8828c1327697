/*
 * Wraps the framework XSLT runtime decimal aggregator and exposes it as an IClrObject with fixed
 * COM dispatch ids. Create starts an empty aggregate. Values are then fed one at a time through
 * Sum, Average, Minimum or Maximum, and the matching result property is read at the end, with
 * IsEmpty showing whether any value arrived. Implicit operators convert to and from the framework
 * type and ClrObject, and Object members delegate to the held aggregator.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Xml.Xsl.Runtime
{	
    public class DecimalAggregator : IClrObject
    {
        #region Member

        /// <summary>
        /// The aggregator is a value type, so the running total, count and extremes live in this
        /// field. Feeding values changes it in place, and a value converted out is a copy frozen at
        /// that moment.
        /// </summary>
        private global::System.Xml.Xsl.Runtime.DecimalAggregator _DecimalAggregator;

        #endregion Member

        #region Constructor

        public DecimalAggregator(global::System.Xml.Xsl.Runtime.DecimalAggregator decimalAggregator)
        {
            _DecimalAggregator = decimalAggregator;
        }

        #endregion Constructor

        #region Implicit

        /// <summary>
        /// Each conversion makes a new wrapper with its own copy, so values fed to one are not seen
        /// by the other.
        /// </summary>
        public static implicit operator DecimalAggregator(global::System.Xml.Xsl.Runtime.DecimalAggregator decimalAggregator)
        {
            return new DecimalAggregator(decimalAggregator);
        }

        /// <summary>
        /// A null wrapper converts to the default aggregator value, which has not been created.
        /// </summary>
        public static implicit operator global::System.Xml.Xsl.Runtime.DecimalAggregator(DecimalAggregator decimalAggregator)
        {
            if (decimalAggregator != null)
                return decimalAggregator._DecimalAggregator;

            return default(global::System.Xml.Xsl.Runtime.DecimalAggregator);
        }

        /// <summary>
        /// The cast after unwrapping throws InvalidCastException if the ClrObject holds a different
        /// type; null input gives null.
        /// </summary>
        public static implicit operator DecimalAggregator(ClrObject rObject)
        {
            if (!(rObject == null))
                return new DecimalAggregator((global::System.Xml.Xsl.Runtime.DecimalAggregator)ClrUtils.UnwrapObject(rObject));

            return null;
        }

        public static implicit operator ClrObject(DecimalAggregator decimalAggregator)
        {
            if (decimalAggregator != null)
                return ClrUtils.AsClrObject(decimalAggregator._DecimalAggregator);

            return null;
        }

        #endregion Implicit

        #region RObject Members

        #region Property

        /// <summary>
        /// After Create then Sum(2), Sum(3) and Sum(5), this reads 10.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        public Decimal SumResult
        {
            get
            {
                return _DecimalAggregator.SumResult;
            }
        }

        /// <summary>
        /// After Create then Average(2) and Average(4), this reads 3, the total divided by the
        /// count of values fed.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        public Decimal AverageResult
        {
            get
            {
                return _DecimalAggregator.AverageResult;
            }
        }

        /// <summary>
        /// Smallest value fed through Minimum since Create; check IsEmpty first, because with no
        /// values there is no minimum to report.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        public Decimal MinimumResult
        {
            get
            {
                return _DecimalAggregator.MinimumResult;
            }
        }

        /// <summary>
        /// Largest value fed through Maximum since Create; like MinimumResult, it has meaning only
        /// when IsEmpty is false.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        public Decimal MaximumResult
        {
            get
            {
                return _DecimalAggregator.MaximumResult;
            }
        }

        /// <summary>
        /// True until a value has been fed after Create, so callers can tell an empty input from a
        /// real zero result.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        public bool IsEmpty
        {
            get
            {
                return _DecimalAggregator.IsEmpty;
            }
        }

        #endregion Property

        #region Method

        /// <summary>
        /// Resets the aggregate; call it before feeding values and again before reusing the
        /// aggregator for another sequence.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
        public void Create()
        {
            _DecimalAggregator.Create();
        }

        /// <summary>
        /// Use one kind of feeding method per Create, since the result properties read state from
        /// the same aggregator.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
        public void Sum(Decimal value)
        {
            _DecimalAggregator.Sum(value);
        }

        [global::System.Runtime.InteropServices.DispId(7)]
        public void Average(Decimal value)
        {
            _DecimalAggregator.Average(value);
        }

        /// <summary>
        /// Keeps the smaller of the stored minimum and the new value; after Minimum(7) and
        /// Minimum(4), MinimumResult is 4.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
        public void Minimum(Decimal value)
        {
            _DecimalAggregator.Minimum(value);
        }

        [global::System.Runtime.InteropServices.DispId(9)]
        public void Maximum(Decimal value)
        {
            _DecimalAggregator.Maximum(value);
        }

        #endregion Method

        #endregion RObject Members

        #region System.Object Members

        #region Method

        /// <summary>
        /// Unwraps the argument through ClrUtils, then compares it with the held aggregator.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(10)]
        public override bool Equals(object obj)
        {
            return _DecimalAggregator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [global::System.Runtime.InteropServices.DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return _DecimalAggregator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [global::System.Runtime.InteropServices.DispId(12)]
        public override int GetHashCode()
        {
            return _DecimalAggregator.GetHashCode();
        }

        [global::System.Runtime.InteropServices.DispId(13)]
        public override string ToString()
        {
            return _DecimalAggregator.ToString();
        }

        #endregion Method

        #endregion System.Object Members

        #region VallaRel.Common.ClrObject Members

        #region Method

        /// <summary>
        /// Boxing copies the aggregate, so values fed afterwards do not change the returned object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(14)]
        public ValueType AsValueType()
        {
            return ClrUtils.Wrap<ValueType>(_DecimalAggregator);
        }

        /// <summary>
        /// Hides object.GetType and reports the framework aggregator's type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(15)]
        public new Type GetType()
        {
            return (_DecimalAggregator).GetType();
        }

        /// <summary>
        /// Reports this wrapper class through base.GetType.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(16)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [global::System.Runtime.InteropServices.DispId(17)]
        public object Unwrap()
        {
            // The boxed result is a snapshot of the totals at call time.
            return _DecimalAggregator;
        }

        [global::System.Runtime.InteropServices.DispId(18)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DecimalAggregator);
        }

        [global::System.Runtime.InteropServices.DispId(19)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DecimalAggregator);
        }

        #endregion Method

        #endregion VallaRel.Common.ClrObject Members
    }
}
