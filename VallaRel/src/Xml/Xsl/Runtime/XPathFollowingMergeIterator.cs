/*
 * Lets COM clients drive a following-axis merge iterator struct through a class wrapper that holds
 * its own copy. Unlike the single-input iterators, Create takes only a filter, and each input node
 * arrives as the argument of a MoveNext call. The IteratorResult that MoveNext returns tells the
 * caller whether to supply another node, read Current, or stop. Because Create and every MoveNext
 * act on one field, the whole call sequence must go through a single wrapper; a copy taken midway
 * carries on separately.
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
    /// Wraps a struct merge iterator; the wrapper keeps its own copy, so progress lives only here.
    /// </summary>
    public class XPathFollowingMergeIterator : IClrObject {
        private System.Xml.Xsl.Runtime.XPathFollowingMergeIterator _XPathFollowingMergeIterator;

        /// <summary>
        /// Stores a copy, so progress made here and progress made on the caller's struct diverge
        /// from this point.
        /// </summary>
        public XPathFollowingMergeIterator(System.Xml.Xsl.Runtime.XPathFollowingMergeIterator xPathFollowingMergeIterator){
            this._XPathFollowingMergeIterator = xPathFollowingMergeIterator;
        }
        
        public static implicit operator XPathFollowingMergeIterator(System.Xml.Xsl.Runtime.XPathFollowingMergeIterator xPathFollowingMergeIterator) {
            // Wraps without a null check, unlike the ClrObject conversion below.
            return new XPathFollowingMergeIterator(xPathFollowingMergeIterator);
        }

        /// <summary>
        /// A null wrapper yields the default struct, one never passed through Create; a non-null
        /// wrapper yields a copy of its current state.
        /// </summary>
        public static implicit operator System.Xml.Xsl.Runtime.XPathFollowingMergeIterator(XPathFollowingMergeIterator xPathFollowingMergeIterator) {
            if (xPathFollowingMergeIterator != null)
                return xPathFollowingMergeIterator._XPathFollowingMergeIterator;

            return default(System.Xml.Xsl.Runtime.XPathFollowingMergeIterator);
        }

        /// <summary>
        /// The cast unboxes, so the ClrObject must hold this exact struct type.
        /// </summary>
        public static implicit operator XPathFollowingMergeIterator(ClrObject rObject) {
            if (rObject != (ClrObject)null)
                return new XPathFollowingMergeIterator((System.Xml.Xsl.Runtime.XPathFollowingMergeIterator)ClrUtils.UnwrapObject(rObject));

            return null;
        }

        /// <summary>
        /// Boxes a snapshot, so the ClrObject does not see later MoveNext calls made on this
        /// wrapper.
        /// </summary>
        public static implicit operator ClrObject(XPathFollowingMergeIterator xPathFollowingMergeIterator) {
            if (xPathFollowingMergeIterator != null)
                return ClrUtils.AsClrObject(xPathFollowingMergeIterator._XPathFollowingMergeIterator);

            return null;
        }

        #region DECLARATION:VallaRel.Xml.XPath.XPathNavigator Current {get;}
        [DispId(0)]
        public VallaRel.Xml.XPath.XPathNavigator Current {
            get {
                // Read only after MoveNext has returned a result that yields a node.
                return (VallaRel.Xml.XPath.XPathNavigator)_XPathFollowingMergeIterator.Current;
            }
        }

        #endregion

        #region DECLARATION:internal void Create(VallaRel.Xml.Xsl.Runtime.XmlNavigatorFilter filter);
        /// <summary>
        /// Sets only the filter; input nodes come later, one per MoveNext call.
        /// </summary>
        [DispId(1)]
        public void Create(VallaRel.Xml.Xsl.Runtime.XmlNavigatorFilter filter) {
            // The filter is stored in this wrapper's copy, so every later MoveNext call must go
            // through this same wrapper for the filter to apply.
            _XPathFollowingMergeIterator.Create(filter);
        }
        #endregion

        #region DECLARATION:internal VallaRel.Xml.Xsl.Runtime.IteratorResult MoveNext(VallaRel.Xml.XPath.XPathNavigator input);
        /// <summary>
        /// Input is fed each call, and the IteratorResult tells the caller whether to supply more
        /// input or read Current.
        /// </summary>
        [DispId(2)]
        public System.Xml.Xsl.Runtime.IteratorResult MoveNext(VallaRel.Xml.XPath.XPathNavigator input) {
            // The VallaRel navigator converts implicitly to the runtime navigator type, and the
            // enum result is returned unchanged.
            return _XPathFollowingMergeIterator.MoveNext(input);
        }
        #endregion

        #region DECLARATION:Boolean Equals(Object obj);
        [DispId(3)]
        public override Boolean Equals(Object obj) {
            // Unwraps the argument before the struct's own Equals decides, so the comparison is
            // made on underlying values.
            return _XPathFollowingMergeIterator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public Boolean Equals(ClrObject obj) {
            return _XPathFollowingMergeIterator.Equals(ClrUtils.UnwrapObject(obj));
        }
        #endregion

        #region DECLARATION:Int32 GetHashCode();
        [DispId(5)]
        public override Int32 GetHashCode() {
            return _XPathFollowingMergeIterator.GetHashCode();
        }
        #endregion

        #region DECLARATION:String ToString();
        [DispId(6)]
        public override String ToString() {
            return _XPathFollowingMergeIterator.ToString();
        }
        #endregion

        #region DECLARATION:System.ValueType AsValueType();
        [DispId(7)]
        public new System.ValueType AsValueType() {
            // Boxes a copy of the struct as a ValueType.
            return ClrUtils.Wrap<System.ValueType>(_XPathFollowingMergeIterator);
        }
        #endregion

        [DispId(8)]
        public new VallaRel.Type GetType() {
            // Reports the runtime struct's type, while GetWrappedType below reports the wrapper
            // class.
            return (Type)_XPathFollowingMergeIterator.GetType();
        }

        [DispId(9)]
        public new Type GetWrappedType() {
            // Returns the wrapper's own type.
            return (Type)base.GetType();
        }

        [DispId(10)]
        public new Object Unwrap() {
            // Returns a boxed copy, so mutating it leaves this wrapper's iterator where it was.
            return _XPathFollowingMergeIterator;
        }

        [DispId(11)]
        public new VallaRel.IntPtr AsPointer() {
            // Works from a by-value copy of the struct, not from the field itself.
            return ClrUtils.AsPointer(_XPathFollowingMergeIterator);
        }

        [DispId(12)]
        public new ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_XPathFollowingMergeIterator);
        }
    }
}
