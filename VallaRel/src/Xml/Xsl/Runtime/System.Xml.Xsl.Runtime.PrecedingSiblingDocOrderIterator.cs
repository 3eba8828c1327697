/*
 * Wraps a System.Xml.Xsl.Runtime.PrecedingSiblingDocOrderIterator for VallaRel callers. The caller
 * calls Create with a context navigator and a navigator filter wrapper, then calls MoveNext
 * repeatedly, reading Current after each true result. Arguments are converted from VallaRel
 * wrappers to System.Xml types on the way in, and Current is converted back on the way out.
 * Equality, hashing and text all come from the held iterator, which is the wrapper's only state.
 */
namespace VallaRel.Xml.Xsl.Runtime {
    using VallaRel.Common;
    
    
    /// <summary>
    /// Wraps CLR Class [System.Xml.Xsl.Runtime.PrecedingSiblingDocOrderIterator]
    /// </summary>
    public class PrecedingSiblingDocOrderIterator: IClrObject {
        #region Fields
        
        /// <summary>
        /// The single held iterator that Create, MoveNext, Current and the object members forward
        /// to.
        /// </summary>
        private System.Xml.Xsl.Runtime.PrecedingSiblingDocOrderIterator _PrecedingSiblingDocOrderIterator;
        
        #endregion
        
        #region Constructor
        
        /// <summary>
        /// Stores the argument without validation; the implicit conversion from the CLR type
        /// constructs through here.
        /// </summary>
        public PrecedingSiblingDocOrderIterator(System.Xml.Xsl.Runtime.PrecedingSiblingDocOrderIterator precedingSiblingDocOrderIterator) {
            _PrecedingSiblingDocOrderIterator = precedingSiblingDocOrderIterator;
        }
        
        #endregion
        
        #region Operators
        
        /// <summary>
        /// Wrap a CLR-instance
        /// </summary>
        public static implicit operator PrecedingSiblingDocOrderIterator(System.Xml.Xsl.Runtime.PrecedingSiblingDocOrderIterator precedingSiblingDocOrderIterator) {
            return new PrecedingSiblingDocOrderIterator(precedingSiblingDocOrderIterator);
        }
        
        /// <summary>
        /// Unwrap a CLR-instance
        /// </summary>
        public static implicit operator System.Xml.Xsl.Runtime.PrecedingSiblingDocOrderIterator(PrecedingSiblingDocOrderIterator precedingSiblingDocOrderIterator) {
            // A null wrapper unwraps to default of the CLR type, which is null for a reference
            // type and a zero-initialized value for a value type.
            if ((precedingSiblingDocOrderIterator != null)) {
                return precedingSiblingDocOrderIterator._PrecedingSiblingDocOrderIterator;
            }
            return default(System.Xml.Xsl.Runtime.PrecedingSiblingDocOrderIterator);
        }
        
        /// <summary>
        /// Wrap a COM Object
        /// </summary>
        public static implicit operator PrecedingSiblingDocOrderIterator(ClrObject rObject) {
            // A null ClrObject yields null; a non-null one must unwrap to this iterator type, or
            // the cast throws InvalidCastException.
            if ((rObject != null)) {
                return new PrecedingSiblingDocOrderIterator(((System.Xml.Xsl.Runtime.PrecedingSiblingDocOrderIterator)(ClrUtils.UnwrapObject(rObject))));
            }
            return null;
        }
        
        /// <summary>
        /// Unwrap a COM Object
        /// </summary>
        public static implicit operator ClrObject(PrecedingSiblingDocOrderIterator precedingSiblingDocOrderIterator) {
            // A null wrapper gives a null ClrObject rather than wrapping a default value.
            if ((precedingSiblingDocOrderIterator != null)) {
                return ClrUtils.AsClrObject(precedingSiblingDocOrderIterator._PrecedingSiblingDocOrderIterator);
            }
            return null;
        }
        
        #endregion
        
        #region System.Xml.Xsl.Runtime.PrecedingSiblingDocOrderIterator
        
        #region Properties
        
        /// <summary>
        /// DispIds 0 to 12 are numbered in declaration order; renumbering changes the ids that
        /// late-bound callers use.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public VallaRel.Xml.XPath.XPathNavigator Current {
            // Converted to the VallaRel navigator type on every read; the wrapper caches nothing.
            get {
                return ((VallaRel.Xml.XPath.XPathNavigator)(_PrecedingSiblingDocOrderIterator.Current));
            }
        }
        
        #endregion
        
        #region Methods
        
        /// <summary>
        /// Converts the context to a System.Xml navigator and the filter to the CLR
        /// XmlNavigatorFilter, then forwards both in that order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public void Create(VallaRel.Xml.XPath.XPathNavigator context, XmlNavigatorFilter filter) {
            _PrecedingSiblingDocOrderIterator.Create(((System.Xml.XPath.XPathNavigator)(context)), ((System.Xml.Xsl.Runtime.XmlNavigatorFilter)(filter)));
        }
        
        /// <summary>
        /// Forwards MoveNext and returns its result as is.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public bool MoveNext() {
            return _PrecedingSiblingDocOrderIterator.MoveNext();
        }
        
        /// <summary>
        /// Compares the held iterator with the value ClrUtils.UnwrapObject returns for obj.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public override bool Equals(object obj) {
            return _PrecedingSiblingDocOrderIterator.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// The ClrObject overload follows the same unwrap-and-compare path.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public bool Equals(ClrObject obj) {
            return _PrecedingSiblingDocOrderIterator.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Uses the held iterator's hash, consistent with Equals comparing the held value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public override int GetHashCode() {
            return _PrecedingSiblingDocOrderIterator.GetHashCode();
        }
        
        /// <summary>
        /// Text comes from the held iterator, not from the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public override string ToString() {
            return _PrecedingSiblingDocOrderIterator.ToString();
        }
        #endregion
        #endregion
        #region System.Object
        #region Methods
        /// <summary>
        /// Passes the held iterator to ClrUtils.Wrap with System.ValueType as the target type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public System.ValueType AsValueType() {
            return ClrUtils.Wrap<System.ValueType>(_PrecedingSiblingDocOrderIterator);
        }
        
        /// <summary>
        /// Returns the runtime type of the wrapped iterator converted to VallaRel.Type; this hides
        /// object.GetType on the class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public VallaRel.Type GetType() {
            return ((System.Type)(_PrecedingSiblingDocOrderIterator.GetType()));
        }
        
        /// <summary>
        /// base.GetType gives the type of this wrapper object; the wrapped iterator's type comes
        /// from GetType above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public System.Type GetWrappedType() {
            return ((System.Type)(base.GetType()));
        }
        
        /// <summary>
        /// Returns the held iterator as object, which boxes it if it is a value type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public object Unwrap() {
            return ((object)(_PrecedingSiblingDocOrderIterator));
        }
        
        /// <summary>
        /// Delegates to ClrUtils.AsPointer with the held iterator.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public VallaRel.IntPtr AsPointer() {
            return ClrUtils.AsPointer(_PrecedingSiblingDocOrderIterator);
        }
        
        /// <summary>
        /// For a non-null wrapper this gives the same result as the implicit ClrObject conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_PrecedingSiblingDocOrderIterator);
        }
        #endregion
        #endregion
    }
}
