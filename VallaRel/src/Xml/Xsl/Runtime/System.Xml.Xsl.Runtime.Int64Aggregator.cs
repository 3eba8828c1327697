/*
 * Exposes a System.Xml.Xsl.Runtime.Int64Aggregator to callers that work with VallaRel wrapper
 * types, forwarding every property and method to one held aggregator. An instance enters through
 * the constructor or an implicit conversion. Values are then fed through Create, Sum, Average,
 * Minimum or Maximum and read back through the result properties and IsEmpty. The wrapper keeps no
 * state of its own, so any order of calls that is required is the wrapped aggregator's. Each
 * member carries a DispId so that late-bound callers can reach it by number.
 */
namespace VallaRel.Xml.Xsl.Runtime {
    using VallaRel.Common;
    
    
    /// <summary>
    /// Wraps CLR Class [System.Xml.Xsl.Runtime.Int64Aggregator]
    /// </summary>
    public class Int64Aggregator: IClrObject {
        #region Fields
        
        /// <summary>
        /// The one wrapped aggregator that every member forwards to; nothing else in the class
        /// holds state.
        /// </summary>
        private System.Xml.Xsl.Runtime.Int64Aggregator _Int64Aggregator;
        
        #endregion
        
        #region Constructor
        
        /// <summary>
        /// Stores the argument without any check; the implicit conversion from the CLR type also
        /// goes through here.
        /// </summary>
        public Int64Aggregator(System.Xml.Xsl.Runtime.Int64Aggregator int64Aggregator) {
            _Int64Aggregator = int64Aggregator;
        }
        
        #endregion
        
        #region Operators
        
        /// <summary>
        /// Wrap a CLR-instance
        /// </summary>
        public static implicit operator Int64Aggregator(System.Xml.Xsl.Runtime.Int64Aggregator int64Aggregator) {
            return new Int64Aggregator(int64Aggregator);
        }
        
        /// <summary>
        /// Unwrap a CLR-instance
        /// </summary>
        public static implicit operator System.Xml.Xsl.Runtime.Int64Aggregator(Int64Aggregator int64Aggregator) {
            // A null wrapper unwraps to the default of the CLR type, which is null for a reference
            // type and a zero-initialized instance for a value type.
            if ((int64Aggregator != null)) {
                return int64Aggregator._Int64Aggregator;
            }
            return default(System.Xml.Xsl.Runtime.Int64Aggregator);
        }
        
        /// <summary>
        /// Wrap a COM Object
        /// </summary>
        public static implicit operator Int64Aggregator(ClrObject rObject) {
            // A null ClrObject gives a null wrapper; otherwise the cast throws
            // InvalidCastException when ClrUtils.UnwrapObject returns an object of a different
            // type.
            if ((rObject != null)) {
                return new Int64Aggregator(((System.Xml.Xsl.Runtime.Int64Aggregator)(ClrUtils.UnwrapObject(rObject))));
            }
            return null;
        }
        
        /// <summary>
        /// Unwrap a COM Object
        /// </summary>
        public static implicit operator ClrObject(Int64Aggregator int64Aggregator) {
            // A null wrapper converts to null rather than to a ClrObject holding a default value.
            if ((int64Aggregator != null)) {
                return ClrUtils.AsClrObject(int64Aggregator._Int64Aggregator);
            }
            return null;
        }
        
        #endregion
        
        #region System.Xml.Xsl.Runtime.Int64Aggregator
        
        #region Properties
        
        /// <summary>
        /// DispIds run from 0 to 19 in declaration order; renumbering them changes the ids that
        /// late-bound callers dispatch by.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public long SumResult {
            get {
                return _Int64Aggregator.SumResult;
            }
        }
        
        /// <summary>
        /// This and the other result properties read the wrapped aggregator on every access, with
        /// no caching in the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public long AverageResult {
            get {
                return _Int64Aggregator.AverageResult;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public long MinimumResult {
            get {
                return _Int64Aggregator.MinimumResult;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public long MaximumResult {
            get {
                return _Int64Aggregator.MaximumResult;
            }
        }
        
        /// <summary>
        /// Forwarded on each read in the same way as the result properties.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public bool IsEmpty {
            get {
                return _Int64Aggregator.IsEmpty;
            }
        }
        
        #endregion
        
        #region Methods
        
        /// <summary>
        /// Forwards to the wrapped aggregator's Create; the wrapper adds no reset or bookkeeping of
        /// its own.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public void Create() {
            _Int64Aggregator.Create();
        }
        
        /// <summary>
        /// Sum, Average, Minimum and Maximum each pass the long through unchanged, so any overflow
        /// behaviour belongs to the wrapped aggregator.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public void Sum(long value) {
            _Int64Aggregator.Sum(value);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public void Average(long value) {
            _Int64Aggregator.Average(value);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public void Minimum(long value) {
            _Int64Aggregator.Minimum(value);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public void Maximum(long value) {
            _Int64Aggregator.Maximum(value);
        }
        
        /// <summary>
        /// Compares the wrapped aggregator with whatever ClrUtils.UnwrapObject returns for obj, so
        /// the result depends on that helper's handling of wrappers, ClrObjects and plain values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public override bool Equals(object obj) {
            return _Int64Aggregator.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// The ClrObject overload follows the same unwrap-then-compare path as the object overload.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public bool Equals(ClrObject obj) {
            return _Int64Aggregator.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Uses the wrapped value's hash, which stays consistent with Equals because Equals also
        /// compares the wrapped value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public override int GetHashCode() {
            return _Int64Aggregator.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public override string ToString() {
            return _Int64Aggregator.ToString();
        }
        #endregion
        #endregion
        #region System.Object
        #region Methods
        /// <summary>
        /// Passes the held aggregator to ClrUtils.Wrap with System.ValueType as the target type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public System.ValueType AsValueType() {
            return ClrUtils.Wrap<System.ValueType>(_Int64Aggregator);
        }
        
        /// <summary>
        /// Returns the runtime type of the wrapped aggregator, converted to VallaRel.Type; it hides
        /// the inherited object.GetType on this class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public VallaRel.Type GetType() {
            return ((System.Type)(_Int64Aggregator.GetType()));
        }
        
        /// <summary>
        /// base.GetType yields the type of this wrapper object itself; the wrapped aggregator's
        /// type comes from GetType above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public System.Type GetWrappedType() {
            return ((System.Type)(base.GetType()));
        }
        
        /// <summary>
        /// Returns the held aggregator typed as object; if it is a value type, this boxes it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public object Unwrap() {
            return ((object)(_Int64Aggregator));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public VallaRel.IntPtr AsPointer() {
            return ClrUtils.AsPointer(_Int64Aggregator);
        }
        
        /// <summary>
        /// For a non-null wrapper this gives the same result as the implicit ClrObject conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_Int64Aggregator);
        }
        #endregion
        #endregion
    }
}
