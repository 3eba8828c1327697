/*
 * Exposes a preceding-axis document-order iterator struct to COM clients through a class wrapper
 * that owns a copy of the struct. The order of use is Create with an input node and filter, then
 * MoveNext until it returns false, reading Current after each true result. All three members work
 * on the same private field, so iteration progress stays with this wrapper instance. Every
 * conversion out of the wrapper, and Unwrap, AsClrObject and AsValueType, yields a copy frozen at
 * the moment of the call.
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
    /// Wraps a struct iterator over preceding nodes in document order; state is held in this
    /// wrapper's copy.
    /// </summary>
    public class XPathPrecedingDocOrderIterator : IClrObject {
        private System.Xml.Xsl.Runtime.XPathPrecedingDocOrderIterator _XPathPrecedingDocOrderIterator;

        /// <summary>
        /// Copies the given struct, so this wrapper and the caller's variable iterate independently
        /// from here on.
        /// </summary>
        public XPathPrecedingDocOrderIterator(System.Xml.Xsl.Runtime.XPathPrecedingDocOrderIterator xPathPrecedingDocOrderIterator){
            this._XPathPrecedingDocOrderIterator = xPathPrecedingDocOrderIterator;
        }
        
        public static implicit operator XPathPrecedingDocOrderIterator(System.Xml.Xsl.Runtime.XPathPrecedingDocOrderIterator xPathPrecedingDocOrderIterator) {
            // No null check, in line with the other iterator wrappers.
            return new XPathPrecedingDocOrderIterator(xPathPrecedingDocOrderIterator);
        }

        /// <summary>
        /// A null wrapper gives the default struct, which has not been through Create; otherwise
        /// the caller gets a copy, and advancing that copy does not move this wrapper.
        /// </summary>
        public static implicit operator System.Xml.Xsl.Runtime.XPathPrecedingDocOrderIterator(XPathPrecedingDocOrderIterator xPathPrecedingDocOrderIterator) {
            if (xPathPrecedingDocOrderIterator != null)
                return xPathPrecedingDocOrderIterator._XPathPrecedingDocOrderIterator;

            return default(System.Xml.Xsl.Runtime.XPathPrecedingDocOrderIterator);
        }

        /// <summary>
        /// Unboxing cast: the ClrObject's payload must be exactly this struct type, and the wrapper
        /// built here holds its own copy.
        /// </summary>
        public static implicit operator XPathPrecedingDocOrderIterator(ClrObject rObject) {
            if (rObject != (ClrObject)null)
                return new XPathPrecedingDocOrderIterator((System.Xml.Xsl.Runtime.XPathPrecedingDocOrderIterator)ClrUtils.UnwrapObject(rObject));

            return null;
        }

        /// <summary>
        /// Boxes the struct's present state, so later MoveNext calls on this wrapper are not
        /// visible through the returned ClrObject.
        /// </summary>
        public static implicit operator ClrObject(XPathPrecedingDocOrderIterator xPathPrecedingDocOrderIterator) {
            if (xPathPrecedingDocOrderIterator != null)
                return ClrUtils.AsClrObject(xPathPrecedingDocOrderIterator._XPathPrecedingDocOrderIterator);

            return null;
        }

        #region DECLARATION:VallaRel.Xml.XPath.XPathNavigator Current {get;}
        [DispId(0)]
        public VallaRel.Xml.XPath.XPathNavigator Current {
            get {
                // Meaningful only after MoveNext has returned true.
                return (VallaRel.Xml.XPath.XPathNavigator)_XPathPrecedingDocOrderIterator.Current;
            }
        }

        #endregion

        #region DECLARATION:internal void Create(VallaRel.Xml.XPath.XPathNavigator input, VallaRel.Xml.Xsl.Runtime.XmlNavigatorFilter filter);
        /// <summary>
        /// Must run before MoveNext to set the input node and filter.
        /// </summary>
        [DispId(1)]
        public void Create(VallaRel.Xml.XPath.XPathNavigator input, VallaRel.Xml.Xsl.Runtime.XmlNavigatorFilter filter) {
            // The VallaRel navigator and filter are converted implicitly to the runtime types; the
            // state set here belongs to this wrapper's copy only.
            _XPathPrecedingDocOrderIterator.Create(input, filter);
        }
        #endregion

        #region DECLARATION:internal bool MoveNext();
        [DispId(2)]
        public Boolean MoveNext() {
            // Returns false when no preceding node passes the filter.
            return _XPathPrecedingDocOrderIterator.MoveNext();
        }
        #endregion

        #region DECLARATION:Boolean Equals(Object obj);
        [DispId(3)]
        public override Boolean Equals(Object obj) {
            // Unwrapping the argument first lets the struct compare itself with the underlying
            // value instead of with a wrapper.
            return _XPathPrecedingDocOrderIterator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public Boolean Equals(ClrObject obj) {
            return _XPathPrecedingDocOrderIterator.Equals(ClrUtils.UnwrapObject(obj));
        }
        #endregion

        #region DECLARATION:Int32 GetHashCode();
        [DispId(5)]
        public override Int32 GetHashCode() {
            return _XPathPrecedingDocOrderIterator.GetHashCode();
        }
        #endregion

        #region DECLARATION:String ToString();
        [DispId(6)]
        public override String ToString() {
            return _XPathPrecedingDocOrderIterator.ToString();
        }
        #endregion

        #region DECLARATION:System.ValueType AsValueType();
        [DispId(7)]
        public new System.ValueType AsValueType() {
            // Boxes the wrapped struct as a ValueType.
            return ClrUtils.Wrap<System.ValueType>(_XPathPrecedingDocOrderIterator);
        }
        #endregion

        /// <summary>
        /// Reports the runtime struct's type rather than the wrapper's.
        /// </summary>
        [DispId(8)]
        public new VallaRel.Type GetType() {
            return (Type)_XPathPrecedingDocOrderIterator.GetType();
        }

        [DispId(9)]
        public new Type GetWrappedType() {
            // Returns the wrapper type, not the runtime type.
            return (Type)base.GetType();
        }

        [DispId(10)]
        public new Object Unwrap() {
            // Boxing the struct as Object makes a copy, so changes through the returned object
            // never reach this wrapper.
            return _XPathPrecedingDocOrderIterator;
        }

        [DispId(11)]
        public new VallaRel.IntPtr AsPointer() {
            // Receives the struct by value, so the pointer is taken from a copy and not from this
            // field.
            return ClrUtils.AsPointer(_XPathPrecedingDocOrderIterator);
        }

        [DispId(12)]
        public new ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_XPathPrecedingDocOrderIterator);
        }
    }
}
