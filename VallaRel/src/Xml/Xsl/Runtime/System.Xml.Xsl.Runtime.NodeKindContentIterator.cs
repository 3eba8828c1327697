/*
 * Wraps a System.Xml.Xsl.Runtime.NodeKindContentIterator for VallaRel callers. The caller calls
 * Create with a context navigator and an XPathNodeType, then calls MoveNext repeatedly and reads
 * Current after each call. The node type passes through as the System.Xml enum with no conversion.
 * The navigator is converted to a System.Xml navigator going in and back to the VallaRel navigator
 * type coming out. The wrapper itself keeps no state beyond the held iterator.
 */
namespace VallaRel.Xml.Xsl.Runtime {
    using VallaRel.Common;
    
    
    /// <summary>
    /// Wraps CLR Class [System.Xml.Xsl.Runtime.NodeKindContentIterator]
    /// </summary>
    public class NodeKindContentIterator: IClrObject {
        #region Fields
        
        /// <summary>
        /// The held iterator; every member below reads or calls it.
        /// </summary>
        private System.Xml.Xsl.Runtime.NodeKindContentIterator _NodeKindContentIterator;
        
        #endregion
        
        #region Constructor
        
        /// <summary>
        /// Stores the argument without checks; the implicit conversion from the CLR type delegates
        /// here.
        /// </summary>
        public NodeKindContentIterator(System.Xml.Xsl.Runtime.NodeKindContentIterator nodeKindContentIterator) {
            _NodeKindContentIterator = nodeKindContentIterator;
        }
        
        #endregion
        
        #region Operators
        
        /// <summary>
        /// Wrap a CLR-instance
        /// </summary>
        public static implicit operator NodeKindContentIterator(System.Xml.Xsl.Runtime.NodeKindContentIterator nodeKindContentIterator) {
            return new NodeKindContentIterator(nodeKindContentIterator);
        }
        
        /// <summary>
        /// Unwrap a CLR-instance
        /// </summary>
        public static implicit operator System.Xml.Xsl.Runtime.NodeKindContentIterator(NodeKindContentIterator nodeKindContentIterator) {
            // A null wrapper unwraps to default of the CLR type, which is null for reference types
            // and a zero-initialized instance for value types.
            if ((nodeKindContentIterator != null)) {
                return nodeKindContentIterator._NodeKindContentIterator;
            }
            return default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
        }
        
        /// <summary>
        /// Wrap a COM Object
        /// </summary>
        public static implicit operator NodeKindContentIterator(ClrObject rObject) {
            // A null ClrObject yields null; a non-null one must unwrap to a
            // NodeKindContentIterator, or the cast throws InvalidCastException.
            if ((rObject != null)) {
                return new NodeKindContentIterator(((System.Xml.Xsl.Runtime.NodeKindContentIterator)(ClrUtils.UnwrapObject(rObject))));
            }
            return null;
        }
        
        /// <summary>
        /// Unwrap a COM Object
        /// </summary>
        public static implicit operator ClrObject(NodeKindContentIterator nodeKindContentIterator) {
            // A null wrapper converts to null rather than wrapping a default value.
            if ((nodeKindContentIterator != null)) {
                return ClrUtils.AsClrObject(nodeKindContentIterator._NodeKindContentIterator);
            }
            return null;
        }
        
        #endregion
        
        #region System.Xml.Xsl.Runtime.NodeKindContentIterator
        
        #region Properties
        
        /// <summary>
        /// DispIds 0 to 12 follow declaration order; changing them alters what late-bound callers
        /// reach.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public VallaRel.Xml.XPath.XPathNavigator Current {
            // Converted to the VallaRel navigator type on every read; nothing is cached.
            get {
                return ((VallaRel.Xml.XPath.XPathNavigator)(_NodeKindContentIterator.Current));
            }
        }
        
        #endregion
        
        #region Methods
        
        /// <summary>
        /// Only the navigator is converted to a System.Xml navigator; nodeType is forwarded as the
        /// same enum value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public void Create(VallaRel.Xml.XPath.XPathNavigator context, System.Xml.XPath.XPathNodeType nodeType) {
            _NodeKindContentIterator.Create(((System.Xml.XPath.XPathNavigator)(context)), nodeType);
        }
        
        /// <summary>
        /// Forwards MoveNext unchanged; read Current only after a true result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public bool MoveNext() {
            return _NodeKindContentIterator.MoveNext();
        }
        
        /// <summary>
        /// Equality is checked between the held iterator and ClrUtils.UnwrapObject(obj).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public override bool Equals(object obj) {
            return _NodeKindContentIterator.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// The ClrObject overload takes the same path as the object overload.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public bool Equals(ClrObject obj) {
            return _NodeKindContentIterator.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Hash of the held iterator, consistent with Equals comparing the held value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public override int GetHashCode() {
            return _NodeKindContentIterator.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public override string ToString() {
            return _NodeKindContentIterator.ToString();
        }
        #endregion
        #endregion
        #region System.Object
        #region Methods
        /// <summary>
        /// Hands the held iterator to ClrUtils.Wrap with System.ValueType as the target type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public System.ValueType AsValueType() {
            return ClrUtils.Wrap<System.ValueType>(_NodeKindContentIterator);
        }
        
        /// <summary>
        /// Runtime type of the wrapped iterator, converted to VallaRel.Type; this hides
        /// object.GetType on the class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public VallaRel.Type GetType() {
            return ((System.Type)(_NodeKindContentIterator.GetType()));
        }
        
        /// <summary>
        /// Returns this wrapper's own type via base.GetType; GetType above gives the wrapped
        /// iterator's type.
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
            return ((object)(_NodeKindContentIterator));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public VallaRel.IntPtr AsPointer() {
            return ClrUtils.AsPointer(_NodeKindContentIterator);
        }
        
        /// <summary>
        /// For a non-null wrapper this matches the implicit ClrObject conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_NodeKindContentIterator);
        }
        #endregion
        #endregion
    }
}
