/*
 * Makes a System.Xml.Xsl.Runtime.DoubleAggregator usable from COM by holding one framework
 * aggregator and forwarding each call to it. The members follow the framework pattern: call
 * Create, feed doubles through Sum, Average, Minimum or Maximum, then read the matching result
 * property. All of these share the single held field. No checks are added, so the framework type
 * alone decides the outcome for an empty aggregator or a NaN input. Implicit conversions connect
 * wrapper, framework value and ClrObject.
 */
using VallaRel.Common;
using System.Runtime.InteropServices;
using System;

namespace VallaRel.Xml.Xsl.Runtime
{
    [Guid("a098a720-ba1d-32e8-97bd-4b2d225e4ba9")]
    [ProgId("VallaRel.Xml.Xsl.Runtime.DoubleAggregator")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public partial class DoubleAggregator
       : IClrObject
    {        
        #region " Constructors and Destructors "
        /// <summary>
        /// Holds the running aggregate between COM calls. Because the field is not readonly, each
        /// feed call updates this stored instance itself.
        /// </summary>
        private System.Xml.Xsl.Runtime.DoubleAggregator _DoubleAggregator;
        
        public DoubleAggregator(System.Xml.Xsl.Runtime.DoubleAggregator doubleAggregator)
        {
            this._DoubleAggregator = doubleAggregator;
        }
        #endregion " Constructors and Destructors "

        #region " Operators "
        /// <summary>
        /// No null test: the framework value is always wrapped as given.
        /// </summary>
        [ComVisible(false)]
        public static implicit operator DoubleAggregator(System.Xml.Xsl.Runtime.DoubleAggregator doubleAggregator)
        {
            return new DoubleAggregator(doubleAggregator);
        }
        
        /// <summary>
        /// Null maps to default of the framework type instead of throwing.
        /// </summary>
        [ComVisible(false)]
        public static implicit operator System.Xml.Xsl.Runtime.DoubleAggregator(DoubleAggregator doubleAggregator)
        {
            if (doubleAggregator != null) {
                return doubleAggregator._DoubleAggregator;
            } else {
                return default(System.Xml.Xsl.Runtime.DoubleAggregator);
            }
        }
        
        /// <summary>
        /// A ClrObject whose unwrapped value is not a DoubleAggregator fails this cast with
        /// InvalidCastException; a null ClrObject gives null.
        /// </summary>
        [ComVisible(false)]
        public static implicit operator DoubleAggregator(ClrObject rObject)
        {
            if (! ((object)rObject == null)) {
                return new DoubleAggregator((System.Xml.Xsl.Runtime.DoubleAggregator)(ClrUtils.UnwrapObject(rObject)));
            } else {
                return null;
            }
        }
        
        [ComVisible(false)]
        public static implicit operator ClrObject(DoubleAggregator doubleAggregator)
        {
            if (doubleAggregator != null) {
                return ClrUtils.AsClrObject(doubleAggregator._DoubleAggregator);
            } else {
                return null;
            }
        }
        #endregion " Operators "

		#region " System.Xml.Xsl.Runtime.DoubleAggregator Members "
        /// <summary>
        /// Each result property reads from the held aggregator at call time with no caching, so it
        /// reflects every value fed so far.
        /// </summary>
        [DispId(0)]
        public double SumResult
        {
            get
            {
                return _DoubleAggregator.SumResult;
            }
        }

        /// <summary>
        /// The wrapper adds no guard for an aggregator that has received no values; callers can
        /// read IsEmpty first when that case matters.
        /// </summary>
        [DispId(1)]
        public double AverageResult
        {
            get
            {
                return _DoubleAggregator.AverageResult;
            }
        }

        [DispId(2)]
        public double MinimumResult
        {
            get
            {
                return _DoubleAggregator.MinimumResult;
            }
        }

        [DispId(3)]
        public double MaximumResult
        {
            get
            {
                return _DoubleAggregator.MaximumResult;
            }
        }

        [DispId(4)]
        public bool IsEmpty
        {
            get
            {
                return _DoubleAggregator.IsEmpty;
            }
        }

        /// <summary>
        /// Forwarded unchanged; calling it on a wrapper that was already fed acts on the same held
        /// field.
        /// </summary>
        [DispId(5)]
        public void Create()
        {
            _DoubleAggregator.Create();
        }
        
        /// <summary>
        /// Each feed method passes the double as is, so NaN and infinities reach the framework
        /// untouched.
        /// </summary>
        [DispId(6)]
        public void Sum(double value)
        {
            _DoubleAggregator.Sum(value);
        }
        
        [DispId(7)]
        public void Average(double value)
        {
            _DoubleAggregator.Average(value);
        }
        
        [DispId(8)]
        public void Minimum(double value)
        {
            _DoubleAggregator.Minimum(value);
        }
        
        [DispId(9)]
        public void Maximum(double value)
        {
            _DoubleAggregator.Maximum(value);
        }
        #endregion " System.Xml.Xsl.Runtime.DoubleAggregator Members "

		#region " System.Object Members "
        /// <summary>
        /// ClrUtils unwraps obj first, so the framework Equals compares against the extracted
        /// value. The ClrObject overload below takes the same path for COM callers.
        /// </summary>
        [DispId(10)]
        [ComVisible(false)]
        public override bool Equals(object obj)
        {
            return _DoubleAggregator.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return _DoubleAggregator.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(12)]
        [ComVisible(false)]
        public override int GetHashCode()
        {
            return _DoubleAggregator.GetHashCode();
        }
        
        [DispId(13)]
        [ComVisible(false)]
        public override string ToString()
        {
            return _DoubleAggregator.ToString();
        }
        #endregion " System.Object Members "

		#region " System.ValueType Members "
        [DispId(14)]
        [ComVisible(false)]
        public ValueType AsValueType()
        {
            return ClrUtils.Wrap<ValueType>(_DoubleAggregator);
        }
        
        /// <summary>
        /// Hides object.GetType and returns the framework type, while GetWrappedType uses
        /// base.GetType to return this wrapper's type.
        /// </summary>
        [DispId(15)]
        public new Type GetType()
        {
            return (Type)(_DoubleAggregator.GetType());
        }
        
        [DispId(16)]
        public Type GetWrappedType()
        {
            return (Type)(base.GetType());
        }
        #endregion " System.ValueType Members "

        #region " IClrObject Members "
        [DispId(17)]
        public object Unwrap()
        {
            return _DoubleAggregator;
        }

        [DispId(18)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DoubleAggregator);
        }

        [DispId(19)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DoubleAggregator);
        }
        #endregion " IClrObject Members "
    }
}
