/*
 * Wraps a System.Xml.Xsl.Runtime.PrecedingIterator so that VallaRel callers can drive it. The
 * caller calls Create with a context navigator and a navigator filter wrapper, then calls MoveNext
 * repeatedly, reading Current whenever it returns true. Each argument is converted to its
 * System.Xml type before forwarding, and Current is converted back to the VallaRel navigator type.
 * The held iterator is the wrapper's only state.
 */
namespace VallaRel.Xml.Xsl.Runtime {
    using VallaRel.Common;
    
    
    /// <summary>
    /// Wraps CLR Class [System.Xml.Xsl.Runtime.PrecedingIterator]
    /// </summary>
    public class PrecedingIterator: IClrObject {
        #region Fields
        
        /// <summary>
        /// The held iterator; all members below forward to it.
        /// </summary>
        private System.Xml.Xsl.Runtime.PrecedingIterator _PrecedingIterator;
        
        #endregion
        
        #region Constructor
        
        /// <summary>
        /// Stores the iterator without checks; used by the implicit conversion from the CLR type.
        /// </summary>
        public PrecedingIterator(System.Xml.Xsl.Runtime.PrecedingIterator precedingIterator) {
            _PrecedingIterator = precedingIterator;
        }
        
        #endregion
        
        #region Operators
        
        /// <summary>
        /// Wrap a CLR-instance
        /// </summary>
        public static implicit operator PrecedingIterator(System.Xml.Xsl.Runtime.PrecedingIterator precedingIterator) {
            return new PrecedingIterator(precedingIterator);
        }
        
        /// <summary>
        /// Unwrap a CLR-instance
        /// </summary>
        public static implicit operator System.Xml.Xsl.Runtime.PrecedingIterator(PrecedingIterator precedingIterator) {
            // A null wrapper unwraps to default of the CLR type, which is null for a reference
            // type and a zero-initialized instance for a value type.
            if ((precedingIterator != null)) {
                return precedingIterator._PrecedingIterator;
            }
            return default(System.Xml.Xsl.Runtime.PrecedingIterator);
        }
        
        /// <summary>
        /// Wrap a COM Object
        /// </summary>
        public static implicit operator PrecedingIterator(ClrObject rObject) {
            // A null ClrObject maps to null; otherwise the cast throws InvalidCastException if the
            // unwrapped object is not a PrecedingIterator.
            if ((rObject != null)) {
                return new PrecedingIterator(((System.Xml.Xsl.Runtime.PrecedingIterator)(ClrUtils.UnwrapObject(rObject))));
            }
            return null;
        }
        
        /// <summary>
        /// Unwrap a COM Object
        /// </summary>
        public static implicit operator ClrObject(PrecedingIterator precedingIterator) {
            // A null wrapper converts to a null ClrObject.
            if ((precedingIterator != null)) {
                return ClrUtils.AsClrObject(precedingIterator._PrecedingIterator);
            }
            return null;
        }
        
        #endregion
        
        #region System.Xml.Xsl.Runtime.PrecedingIterator
        
        #region Properties
        
        /// <summary>
        /// DispIds 0 to 12 run in declaration order and are what late-bound callers dispatch by.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public VallaRel.Xml.XPath.XPathNavigator Current {
            // Converts the CLR navigator to the VallaRel navigator type on each access.
            get {
                return ((VallaRel.Xml.XPath.XPathNavigator)(_PrecedingIterator.Current));
            }
        }
        
        #endregion
        
        #region Methods
        
        /// <summary>
        /// The context becomes a System.Xml navigator and the filter the CLR XmlNavigatorFilter
        /// before forwarding.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public void Create(VallaRel.Xml.XPath.XPathNavigator context, XmlNavigatorFilter filter) {
            _PrecedingIterator.Create(((System.Xml.XPath.XPathNavigator)(context)), ((System.Xml.Xsl.Runtime.XmlNavigatorFilter)(filter)));
        }
        
        /// <summary>
        /// Returns the wrapped MoveNext result unchanged; Current is read after a true result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public bool MoveNext() {
            return _PrecedingIterator.MoveNext();
        }
        
        /// <summary>
        /// Equality compares the held iterator with ClrUtils.UnwrapObject(obj).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public override bool Equals(object obj) {
            return _PrecedingIterator.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// The ClrObject overload takes the same path.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public bool Equals(ClrObject obj) {
            return _PrecedingIterator.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Forwards to the held value's hash so that it agrees with Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public override int GetHashCode() {
            return _PrecedingIterator.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public override string ToString() {
            return _PrecedingIterator.ToString();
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
            return ClrUtils.Wrap<System.ValueType>(_PrecedingIterator);
        }
        
        /// <summary>
        /// Runtime type of the wrapped iterator, converted to VallaRel.Type; hides object.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public VallaRel.Type GetType() {
            return ((System.Type)(_PrecedingIterator.GetType()));
        }
        
        /// <summary>
        /// Returns the type of this wrapper object through base.GetType, not the wrapped iterator's
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public System.Type GetWrappedType() {
            return ((System.Type)(base.GetType()));
        }
        
        /// <summary>
        /// The held iterator as object, boxed if it is a value type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public object Unwrap() {
            return ((object)(_PrecedingIterator));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public VallaRel.IntPtr AsPointer() {
            return ClrUtils.AsPointer(_PrecedingIterator);
        }
        
        /// <summary>
        /// Matches the implicit ClrObject conversion for a non-null wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_PrecedingIterator);
        }
        #endregion
        #endregion
    }
}
