/*
 * Wraps a System.Xml.Xsl.Runtime.NodeRangeIterator so that VallaRel callers can walk a range of
 * nodes. The caller calls Create with a start navigator, a navigator filter wrapper and an end
 * navigator, then calls MoveNext repeatedly, reading Current after each true result. All three
 * Create arguments are converted to their System.Xml types before forwarding. Current is converted
 * back to the VallaRel navigator type, and the held iterator is the only state.
 */
namespace VallaRel.Xml.Xsl.Runtime {
    using VallaRel.Common;
    
    
    /// <summary>
    /// Wraps CLR Class [System.Xml.Xsl.Runtime.NodeRangeIterator]
    /// </summary>
    public class NodeRangeIterator: IClrObject {
        #region Fields
        
        /// <summary>
        /// The held iterator; Create, MoveNext and Current all act on it.
        /// </summary>
        private System.Xml.Xsl.Runtime.NodeRangeIterator _NodeRangeIterator;
        
        #endregion
        
        #region Constructor
        
        /// <summary>
        /// Stores the iterator without validation; the implicit conversion from the CLR type routes
        /// through here.
        /// </summary>
        public NodeRangeIterator(System.Xml.Xsl.Runtime.NodeRangeIterator nodeRangeIterator) {
            _NodeRangeIterator = nodeRangeIterator;
        }
        
        #endregion
        
        #region Operators
        
        /// <summary>
        /// Wrap a CLR-instance
        /// </summary>
        public static implicit operator NodeRangeIterator(System.Xml.Xsl.Runtime.NodeRangeIterator nodeRangeIterator) {
            return new NodeRangeIterator(nodeRangeIterator);
        }
        
        /// <summary>
        /// Unwrap a CLR-instance
        /// </summary>
        public static implicit operator System.Xml.Xsl.Runtime.NodeRangeIterator(NodeRangeIterator nodeRangeIterator) {
            // A null wrapper unwraps to default of the CLR type, which is null for a reference
            // type and a zero-initialized value otherwise.
            if ((nodeRangeIterator != null)) {
                return nodeRangeIterator._NodeRangeIterator;
            }
            return default(System.Xml.Xsl.Runtime.NodeRangeIterator);
        }
        
        /// <summary>
        /// Wrap a COM Object
        /// </summary>
        public static implicit operator NodeRangeIterator(ClrObject rObject) {
            // A null ClrObject maps to null; a non-null one unwrapping to another type makes the
            // cast throw InvalidCastException.
            if ((rObject != null)) {
                return new NodeRangeIterator(((System.Xml.Xsl.Runtime.NodeRangeIterator)(ClrUtils.UnwrapObject(rObject))));
            }
            return null;
        }
        
        /// <summary>
        /// Unwrap a COM Object
        /// </summary>
        public static implicit operator ClrObject(NodeRangeIterator nodeRangeIterator) {
            // A null wrapper gives a null ClrObject.
            if ((nodeRangeIterator != null)) {
                return ClrUtils.AsClrObject(nodeRangeIterator._NodeRangeIterator);
            }
            return null;
        }
        
        #endregion
        
        #region System.Xml.Xsl.Runtime.NodeRangeIterator
        
        #region Properties
        
        /// <summary>
        /// DispIds 0 to 12 are assigned in declaration order for late-bound dispatch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public VallaRel.Xml.XPath.XPathNavigator Current {
            // Converted to the VallaRel navigator type on each read.
            get {
                return ((VallaRel.Xml.XPath.XPathNavigator)(_NodeRangeIterator.Current));
            }
        }
        
        #endregion
        
        #region Methods
        
        /// <summary>
        /// start and end become System.Xml navigators and filter becomes the CLR
        /// XmlNavigatorFilter; they are passed in that order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public void Create(VallaRel.Xml.XPath.XPathNavigator start, XmlNavigatorFilter filter, VallaRel.Xml.XPath.XPathNavigator end) {
            _NodeRangeIterator.Create(((System.Xml.XPath.XPathNavigator)(start)), ((System.Xml.Xsl.Runtime.XmlNavigatorFilter)(filter)), ((System.Xml.XPath.XPathNavigator)(end)));
        }
        
        /// <summary>
        /// Returns the wrapped iterator's result unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public bool MoveNext() {
            return _NodeRangeIterator.MoveNext();
        }
        
        /// <summary>
        /// Compares the held iterator with what ClrUtils.UnwrapObject returns for obj.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public override bool Equals(object obj) {
            return _NodeRangeIterator.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// The ClrObject overload uses the same comparison.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public bool Equals(ClrObject obj) {
            return _NodeRangeIterator.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Forwards to the held value's hash, consistent with Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public override int GetHashCode() {
            return _NodeRangeIterator.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public override string ToString() {
            return _NodeRangeIterator.ToString();
        }
        #endregion
        #endregion
        #region System.Object
        #region Methods
        /// <summary>
        /// Wraps the held iterator through ClrUtils.Wrap as System.ValueType.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public System.ValueType AsValueType() {
            return ClrUtils.Wrap<System.ValueType>(_NodeRangeIterator);
        }
        
        /// <summary>
        /// Runtime type of the wrapped iterator, as VallaRel.Type; hides object.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public VallaRel.Type GetType() {
            return ((System.Type)(_NodeRangeIterator.GetType()));
        }
        
        /// <summary>
        /// base.GetType here is the type of this wrapper object, not the wrapped iterator's type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public System.Type GetWrappedType() {
            return ((System.Type)(base.GetType()));
        }
        
        /// <summary>
        /// Returns the held iterator as object, boxing a value type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public object Unwrap() {
            return ((object)(_NodeRangeIterator));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public VallaRel.IntPtr AsPointer() {
            return ClrUtils.AsPointer(_NodeRangeIterator);
        }
        
        /// <summary>
        /// Agrees with the implicit ClrObject conversion for a non-null wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_NodeRangeIterator);
        }
        #endregion
        #endregion
    }
}
