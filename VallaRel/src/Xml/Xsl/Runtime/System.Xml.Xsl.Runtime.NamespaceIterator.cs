/*
 * Wraps a System.Xml.Xsl.Runtime.NamespaceIterator for VallaRel callers. The caller first calls
 * Create with a context navigator, then calls MoveNext repeatedly until it returns false, reading
 * Current after each call. The wrapper converts the VallaRel navigator to a System.Xml navigator
 * on the way in and converts Current back on the way out. The held iterator is its only state.
 */
namespace VallaRel.Xml.Xsl.Runtime {
    using VallaRel.Common;
    
    
    /// <summary>
    /// Wraps CLR Class [System.Xml.Xsl.Runtime.NamespaceIterator]
    /// </summary>
    public class NamespaceIterator: IClrObject {
        #region Fields
        
        /// <summary>
        /// The held iterator that Create, MoveNext and Current all forward to.
        /// </summary>
        private System.Xml.Xsl.Runtime.NamespaceIterator _NamespaceIterator;
        
        #endregion
        
        #region Constructor
        
        /// <summary>
        /// Stores the iterator as given; the implicit conversion from the CLR type calls this.
        /// </summary>
        public NamespaceIterator(System.Xml.Xsl.Runtime.NamespaceIterator namespaceIterator) {
            _NamespaceIterator = namespaceIterator;
        }
        
        #endregion
        
        #region Operators
        
        /// <summary>
        /// Wrap a CLR-instance
        /// </summary>
        public static implicit operator NamespaceIterator(System.Xml.Xsl.Runtime.NamespaceIterator namespaceIterator) {
            return new NamespaceIterator(namespaceIterator);
        }
        
        /// <summary>
        /// Unwrap a CLR-instance
        /// </summary>
        public static implicit operator System.Xml.Xsl.Runtime.NamespaceIterator(NamespaceIterator namespaceIterator) {
            // A null wrapper unwraps to default of the CLR type, which is null for a reference
            // type and a zero-initialized value otherwise.
            if ((namespaceIterator != null)) {
                return namespaceIterator._NamespaceIterator;
            }
            return default(System.Xml.Xsl.Runtime.NamespaceIterator);
        }
        
        /// <summary>
        /// Wrap a COM Object
        /// </summary>
        public static implicit operator NamespaceIterator(ClrObject rObject) {
            // A null ClrObject gives null; otherwise the cast throws InvalidCastException if the
            // unwrapped object is of another type.
            if ((rObject != null)) {
                return new NamespaceIterator(((System.Xml.Xsl.Runtime.NamespaceIterator)(ClrUtils.UnwrapObject(rObject))));
            }
            return null;
        }
        
        /// <summary>
        /// Unwrap a COM Object
        /// </summary>
        public static implicit operator ClrObject(NamespaceIterator namespaceIterator) {
            // A null wrapper becomes a null ClrObject.
            if ((namespaceIterator != null)) {
                return ClrUtils.AsClrObject(namespaceIterator._NamespaceIterator);
            }
            return null;
        }
        
        #endregion
        
        #region System.Xml.Xsl.Runtime.NamespaceIterator
        
        #region Properties
        
        /// <summary>
        /// DispIds 0 to 12 are numbered in declaration order and are what late-bound callers
        /// dispatch on.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public VallaRel.Xml.XPath.XPathNavigator Current {
            // Converts the CLR navigator to the VallaRel navigator type each time it is read.
            get {
                return ((VallaRel.Xml.XPath.XPathNavigator)(_NamespaceIterator.Current));
            }
        }
        
        #endregion
        
        #region Methods
        
        /// <summary>
        /// The context is converted to a System.Xml navigator before being handed to the wrapped
        /// Create.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public void Create(VallaRel.Xml.XPath.XPathNavigator context) {
            _NamespaceIterator.Create(((System.Xml.XPath.XPathNavigator)(context)));
        }
        
        /// <summary>
        /// Returns the wrapped iterator's answer unchanged; Current is meant to be read only after
        /// this returns true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public bool MoveNext() {
            return _NamespaceIterator.MoveNext();
        }
        
        /// <summary>
        /// Compares against ClrUtils.UnwrapObject(obj), so equality is decided on the wrapped
        /// values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public override bool Equals(object obj) {
            return _NamespaceIterator.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Same unwrap-and-compare path, for ClrObject arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public bool Equals(ClrObject obj) {
            return _NamespaceIterator.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Forwards to the held value's hash, in line with Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public override int GetHashCode() {
            return _NamespaceIterator.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public override string ToString() {
            return _NamespaceIterator.ToString();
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
            return ClrUtils.Wrap<System.ValueType>(_NamespaceIterator);
        }
        
        /// <summary>
        /// Returns the wrapped iterator's runtime type converted to VallaRel.Type, hiding
        /// object.GetType here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public VallaRel.Type GetType() {
            return ((System.Type)(_NamespaceIterator.GetType()));
        }
        
        /// <summary>
        /// Yields the type of this wrapper object through base.GetType, not the type of the wrapped
        /// iterator.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public System.Type GetWrappedType() {
            return ((System.Type)(base.GetType()));
        }
        
        /// <summary>
        /// Gives the held iterator as object, boxed if it is a value type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public object Unwrap() {
            return ((object)(_NamespaceIterator));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public VallaRel.IntPtr AsPointer() {
            return ClrUtils.AsPointer(_NamespaceIterator);
        }
        
        /// <summary>
        /// Same result as the implicit ClrObject conversion for a non-null wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_NamespaceIterator);
        }
        #endregion
        #endregion
    }
}
