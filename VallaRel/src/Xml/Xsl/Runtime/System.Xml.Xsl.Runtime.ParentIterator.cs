/*
 * Wraps a System.Xml.Xsl.Runtime.ParentIterator for VallaRel callers. The caller calls Create with
 * a context navigator and a navigator filter wrapper, then calls MoveNext and reads Current while
 * MoveNext returns true. Both Create arguments are converted to their System.Xml types before
 * forwarding. Current is converted back to the VallaRel navigator type on each read, and the
 * wrapper holds no state besides the iterator.
 */
namespace VallaRel.Xml.Xsl.Runtime {
    using VallaRel.Common;
    
    
    /// <summary>
    /// Wraps CLR Class [System.Xml.Xsl.Runtime.ParentIterator]
    /// </summary>
    public class ParentIterator: IClrObject {
        #region Fields
        
        /// <summary>
        /// The held iterator that every forwarding member uses.
        /// </summary>
        private System.Xml.Xsl.Runtime.ParentIterator _ParentIterator;
        
        #endregion
        
        #region Constructor
        
        /// <summary>
        /// Stores the argument as is; the implicit conversion from the CLR type calls this
        /// constructor.
        /// </summary>
        public ParentIterator(System.Xml.Xsl.Runtime.ParentIterator parentIterator) {
            _ParentIterator = parentIterator;
        }
        
        #endregion
        
        #region Operators
        
        /// <summary>
        /// Wrap a CLR-instance
        /// </summary>
        public static implicit operator ParentIterator(System.Xml.Xsl.Runtime.ParentIterator parentIterator) {
            return new ParentIterator(parentIterator);
        }
        
        /// <summary>
        /// Unwrap a CLR-instance
        /// </summary>
        public static implicit operator System.Xml.Xsl.Runtime.ParentIterator(ParentIterator parentIterator) {
            // A null wrapper unwraps to default of the CLR type, which is null or a
            // zero-initialized value depending on whether it is a reference or value type.
            if ((parentIterator != null)) {
                return parentIterator._ParentIterator;
            }
            return default(System.Xml.Xsl.Runtime.ParentIterator);
        }
        
        /// <summary>
        /// Wrap a COM Object
        /// </summary>
        public static implicit operator ParentIterator(ClrObject rObject) {
            // A null ClrObject gives null; an unwrapped object of another type makes the cast
            // throw InvalidCastException.
            if ((rObject != null)) {
                return new ParentIterator(((System.Xml.Xsl.Runtime.ParentIterator)(ClrUtils.UnwrapObject(rObject))));
            }
            return null;
        }
        
        /// <summary>
        /// Unwrap a COM Object
        /// </summary>
        public static implicit operator ClrObject(ParentIterator parentIterator) {
            // Returns null for a null wrapper instead of a ClrObject around a default value.
            if ((parentIterator != null)) {
                return ClrUtils.AsClrObject(parentIterator._ParentIterator);
            }
            return null;
        }
        
        #endregion
        
        #region System.Xml.Xsl.Runtime.ParentIterator
        
        #region Properties
        
        /// <summary>
        /// DispIds 0 to 12 follow declaration order; late-bound callers use these numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public VallaRel.Xml.XPath.XPathNavigator Current {
            // Converted to the VallaRel navigator type on every read, with no caching.
            get {
                return ((VallaRel.Xml.XPath.XPathNavigator)(_ParentIterator.Current));
            }
        }
        
        #endregion
        
        #region Methods
        
        /// <summary>
        /// The context is converted to a System.Xml navigator and the filter to the CLR
        /// XmlNavigatorFilter before the wrapped Create runs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public void Create(VallaRel.Xml.XPath.XPathNavigator context, XmlNavigatorFilter filter) {
            _ParentIterator.Create(((System.Xml.XPath.XPathNavigator)(context)), ((System.Xml.Xsl.Runtime.XmlNavigatorFilter)(filter)));
        }
        
        /// <summary>
        /// Forwards MoveNext and returns its result unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public bool MoveNext() {
            return _ParentIterator.MoveNext();
        }
        
        /// <summary>
        /// Compares the held iterator with ClrUtils.UnwrapObject(obj).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public override bool Equals(object obj) {
            return _ParentIterator.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Same unwrap-and-compare path for a ClrObject argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public bool Equals(ClrObject obj) {
            return _ParentIterator.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Uses the held value's hash, in line with Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public override int GetHashCode() {
            return _ParentIterator.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public override string ToString() {
            return _ParentIterator.ToString();
        }
        #endregion
        #endregion
        #region System.Object
        #region Methods
        /// <summary>
        /// Passes the held iterator to ClrUtils.Wrap typed as System.ValueType.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public System.ValueType AsValueType() {
            return ClrUtils.Wrap<System.ValueType>(_ParentIterator);
        }
        
        /// <summary>
        /// Returns the wrapped iterator's runtime type as VallaRel.Type, hiding object.GetType on
        /// this class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public VallaRel.Type GetType() {
            return ((System.Type)(_ParentIterator.GetType()));
        }
        
        /// <summary>
        /// base.GetType yields this wrapper's own type; GetType gives the wrapped iterator's type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public System.Type GetWrappedType() {
            return ((System.Type)(base.GetType()));
        }
        
        /// <summary>
        /// The held iterator typed as object, boxed if it is a value type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public object Unwrap() {
            return ((object)(_ParentIterator));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public VallaRel.IntPtr AsPointer() {
            return ClrUtils.AsPointer(_ParentIterator);
        }
        
        /// <summary>
        /// Same as the implicit ClrObject conversion when the wrapper is not null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_ParentIterator);
        }
        #endregion
        #endregion
    }
}
