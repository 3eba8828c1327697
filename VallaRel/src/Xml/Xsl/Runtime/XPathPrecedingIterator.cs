/*
 * Exposes a preceding-axis iterator struct to COM clients through a class wrapper that keeps its
 * own copy of the struct. Callers run Create with a context node and filter, then call MoveNext
 * until it returns false, reading Current after each true result. These members share one field,
 * so position is kept only within this wrapper instance. Each value handed out through the
 * conversions, Unwrap or AsClrObject is a copy taken at that moment.
 */
namespace VallaRel.Xml.Xsl.Runtime {
    using System;
    
    using System.Xml;
    using System.Xml.XPath;
    using System.Xml.Xsl;
    using System.Xml.Xsl.Runtime;
    using System.Xml.Schema;
    using System.Runtime.InteropServices;
    
    using VallaRel.Collections.Generic;
    using VallaRel.Common;
    
    using VallaRel.Xml;
    using VallaRel.Xml.XPath;

    /// <summary>
    /// Wraps a struct preceding-axis iterator; calls advance this wrapper's own copy of its state.
    /// </summary>
    public class XPathPrecedingIterator : IClrObject {
        private System.Xml.Xsl.Runtime.XPathPrecedingIterator _XPathPrecedingIterator;

        /// <summary>
        /// Copies the struct in, so iterating here and iterating the caller's variable do not
        /// affect each other.
        /// </summary>
        public XPathPrecedingIterator(System.Xml.Xsl.Runtime.XPathPrecedingIterator xPathPrecedingIterator){
            this._XPathPrecedingIterator = xPathPrecedingIterator;
        }
        
        public static implicit operator XPathPrecedingIterator(System.Xml.Xsl.Runtime.XPathPrecedingIterator xPathPrecedingIterator) {
            // Wraps without a null check.
            return new XPathPrecedingIterator(xPathPrecedingIterator);
        }

        /// <summary>
        /// A null wrapper yields the default struct, never set up by Create; a non-null one yields
        /// a copy that advances independently.
        /// </summary>
        public static implicit operator System.Xml.Xsl.Runtime.XPathPrecedingIterator(XPathPrecedingIterator xPathPrecedingIterator) {
            if (xPathPrecedingIterator != null)
                return xPathPrecedingIterator._XPathPrecedingIterator;

            return default(System.Xml.Xsl.Runtime.XPathPrecedingIterator);
        }

        /// <summary>
        /// The cast unboxes, so the ClrObject must hold exactly this struct type.
        /// </summary>
        public static implicit operator XPathPrecedingIterator(ClrObject rObject) {
            if (rObject != (ClrObject)null)
                return new XPathPrecedingIterator((System.Xml.Xsl.Runtime.XPathPrecedingIterator)ClrUtils.UnwrapObject(rObject));

            return null;
        }

        /// <summary>
        /// Boxes the current value, so the ClrObject does not follow later MoveNext calls made on
        /// this wrapper.
        /// </summary>
        public static implicit operator ClrObject(XPathPrecedingIterator xPathPrecedingIterator) {
            if (xPathPrecedingIterator != null)
                return ClrUtils.AsClrObject(xPathPrecedingIterator._XPathPrecedingIterator);

            return null;
        }

        #region DECLARATION:VallaRel.Xml.XPath.XPathNavigator Current {get;}
        [DispId(0)]
        public VallaRel.Xml.XPath.XPathNavigator Current {
            get {
                // Valid only after MoveNext has returned true.
                return (VallaRel.Xml.XPath.XPathNavigator)_XPathPrecedingIterator.Current;
            }
        }

        #endregion

        #region DECLARATION:internal void Create(VallaRel.Xml.XPath.XPathNavigator context, VallaRel.Xml.Xsl.Runtime.XmlNavigatorFilter filter);
        /// <summary>
        /// Sets the context node and filter; call before MoveNext.
        /// </summary>
        [DispId(1)]
        public void Create(VallaRel.Xml.XPath.XPathNavigator context, VallaRel.Xml.Xsl.Runtime.XmlNavigatorFilter filter) {
            // Relies on implicit conversions from the VallaRel navigator and filter to the runtime
            // types; the setup is stored in this wrapper's copy.
            _XPathPrecedingIterator.Create(context, filter);
        }
        #endregion

        #region DECLARATION:internal bool MoveNext();
        [DispId(2)]
        public Boolean MoveNext() {
            // Returns false once the preceding nodes are used up.
            return _XPathPrecedingIterator.MoveNext();
        }
        #endregion

        #region DECLARATION:Boolean Equals(Object obj);
        [DispId(3)]
        public override Boolean Equals(Object obj) {
            // The argument is unwrapped first, so the struct's Equals sees the underlying value
            // rather than a wrapper.
            return _XPathPrecedingIterator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public Boolean Equals(ClrObject obj) {
            return _XPathPrecedingIterator.Equals(ClrUtils.UnwrapObject(obj));
        }
        #endregion

        #region DECLARATION:Int32 GetHashCode();
        [DispId(5)]
        public override Int32 GetHashCode() {
            return _XPathPrecedingIterator.GetHashCode();
        }
        #endregion

        #region DECLARATION:String ToString();
        [DispId(6)]
        public override String ToString() {
            return _XPathPrecedingIterator.ToString();
        }
        #endregion

        #region DECLARATION:System.ValueType AsValueType();
        [DispId(7)]
        public new System.ValueType AsValueType() {
            // Boxes the wrapped struct as a ValueType.
            return ClrUtils.Wrap<System.ValueType>(_XPathPrecedingIterator);
        }
        #endregion

        [DispId(8)]
        public new VallaRel.Type GetType() {
            return (Type)_XPathPrecedingIterator.GetType();
        }

        [DispId(9)]
        public new Type GetWrappedType() {
            // Returns the wrapper's own type.
            return (Type)base.GetType();
        }

        [DispId(10)]
        public new Object Unwrap() {
            // Returning the struct as Object boxes a copy that is detached from this wrapper.
            return _XPathPrecedingIterator;
        }

        [DispId(11)]
        public new VallaRel.IntPtr AsPointer() {
            // Takes the struct by value, so the pointer comes from a copy rather than from this
            // field.
            return ClrUtils.AsPointer(_XPathPrecedingIterator);
        }

        [DispId(12)]
        public new ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_XPathPrecedingIterator);
        }
    }
}
