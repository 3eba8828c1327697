/*
 * Wraps a System.Xml.Xsl.Runtime.IntersectIterator so that VallaRel callers can drive it. The
 * caller calls Create with a query runtime wrapper, then calls MoveNext repeatedly, passing each
 * navigator from the nested input. Each MoveNext returns the CLR SetIteratorResult, and Current
 * exposes the present node. Wrapper arguments are converted to their System.Xml counterparts
 * before being forwarded, and results are converted back, so the only state is the held iterator.
 */
namespace VallaRel.Xml.Xsl.Runtime {
    using VallaRel.Common;
    
    
    /// <summary>
    /// Wraps CLR Class [System.Xml.Xsl.Runtime.IntersectIterator]
    /// </summary>
    public class IntersectIterator: IClrObject {
        #region Fields
        
        /// <summary>
        /// The held iterator; every call below forwards to it.
        /// </summary>
        private System.Xml.Xsl.Runtime.IntersectIterator _IntersectIterator;
        
        #endregion
        
        #region Constructor
        
        /// <summary>
        /// Stores the iterator without validation; the implicit conversion from the CLR type uses
        /// this constructor.
        /// </summary>
        public IntersectIterator(System.Xml.Xsl.Runtime.IntersectIterator intersectIterator) {
            _IntersectIterator = intersectIterator;
        }
        
        #endregion
        
        #region Operators
        
        /// <summary>
        /// Wrap a CLR-instance
        /// </summary>
        public static implicit operator IntersectIterator(System.Xml.Xsl.Runtime.IntersectIterator intersectIterator) {
            return new IntersectIterator(intersectIterator);
        }
        
        /// <summary>
        /// Unwrap a CLR-instance
        /// </summary>
        public static implicit operator System.Xml.Xsl.Runtime.IntersectIterator(IntersectIterator intersectIterator) {
            // A null wrapper yields default of the CLR type, which is null for a reference type
            // and a zero-initialized value otherwise.
            if ((intersectIterator != null)) {
                return intersectIterator._IntersectIterator;
            }
            return default(System.Xml.Xsl.Runtime.IntersectIterator);
        }
        
        /// <summary>
        /// Wrap a COM Object
        /// </summary>
        public static implicit operator IntersectIterator(ClrObject rObject) {
            // A null ClrObject maps to a null wrapper; a non-null one whose unwrapped object is
            // not an IntersectIterator makes the cast throw InvalidCastException.
            if ((rObject != null)) {
                return new IntersectIterator(((System.Xml.Xsl.Runtime.IntersectIterator)(ClrUtils.UnwrapObject(rObject))));
            }
            return null;
        }
        
        /// <summary>
        /// Unwrap a COM Object
        /// </summary>
        public static implicit operator ClrObject(IntersectIterator intersectIterator) {
            // A null wrapper converts to null rather than to a ClrObject around a default value.
            if ((intersectIterator != null)) {
                return ClrUtils.AsClrObject(intersectIterator._IntersectIterator);
            }
            return null;
        }
        
        #endregion
        
        #region System.Xml.Xsl.Runtime.IntersectIterator
        
        #region Properties
        
        /// <summary>
        /// DispIds 0 to 12 follow declaration order; late-bound callers depend on these numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public VallaRel.Xml.XPath.XPathNavigator Current {
            // Converts the CLR navigator to the VallaRel navigator type on each read; the wrapper
            // caches nothing.
            get {
                return ((VallaRel.Xml.XPath.XPathNavigator)(_IntersectIterator.Current));
            }
        }
        
        #endregion
        
        #region Methods
        
        /// <summary>
        /// The runtime wrapper is converted to System.Xml.Xsl.Runtime.XmlQueryRuntime before being
        /// forwarded, so any wrapper-specific state does not reach the iterator.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public void Create(XmlQueryRuntime runtime) {
            _IntersectIterator.Create(((System.Xml.Xsl.Runtime.XmlQueryRuntime)(runtime)));
        }
        
        /// <summary>
        /// The nested navigator is converted to a System.Xml navigator, but the result stays the
        /// CLR SetIteratorResult enum and is not wrapped.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public System.Xml.Xsl.Runtime.SetIteratorResult MoveNext(VallaRel.Xml.XPath.XPathNavigator nestedNavigator) {
            return _IntersectIterator.MoveNext(((System.Xml.XPath.XPathNavigator)(nestedNavigator)));
        }
        
        /// <summary>
        /// Compares the held iterator with the result of ClrUtils.UnwrapObject(obj).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public override bool Equals(object obj) {
            return _IntersectIterator.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// The ClrObject overload uses the same unwrap-and-compare path.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public bool Equals(ClrObject obj) {
            return _IntersectIterator.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Hashes the held iterator, matching Equals, which also works on the held value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public override int GetHashCode() {
            return _IntersectIterator.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public override string ToString() {
            return _IntersectIterator.ToString();
        }
        #endregion
        #endregion
        #region System.Object
        #region Methods
        /// <summary>
        /// Hands the held iterator to ClrUtils.Wrap with System.ValueType as the target.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public System.ValueType AsValueType() {
            return ClrUtils.Wrap<System.ValueType>(_IntersectIterator);
        }
        
        /// <summary>
        /// Gives the wrapped iterator's runtime type as VallaRel.Type, hiding object.GetType on
        /// this class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public VallaRel.Type GetType() {
            return ((System.Type)(_IntersectIterator.GetType()));
        }
        
        /// <summary>
        /// base.GetType gives this wrapper class's own type, not the wrapped iterator's type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public System.Type GetWrappedType() {
            return ((System.Type)(base.GetType()));
        }
        
        /// <summary>
        /// Returns the held iterator as object, boxing it if it is a value type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public object Unwrap() {
            return ((object)(_IntersectIterator));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public VallaRel.IntPtr AsPointer() {
            return ClrUtils.AsPointer(_IntersectIterator);
        }
        
        /// <summary>
        /// Matches the implicit ClrObject conversion when the wrapper is not null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_IntersectIterator);
        }
        #endregion
        #endregion
    }
}
