/*
 * Exposes a preceding-following style node iterator struct, here over the following axis, to COM
 * clients through a class wrapper that keeps its own copy of the struct. Callers run Create once
 * with a start node and filter, then call MoveNext repeatedly and read Current after each true
 * result. All three act on the same field, so iteration state carries from call to call only
 * inside one wrapper instance. The conversions, Unwrap and AsClrObject each hand out a copy of the
 * struct as it stands at that moment.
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
    
    // XPathFollowingIterator
    public class XPathFollowingIterator : IClrObject {
        /// <summary>
        /// Holds a copy of a struct iterator, so Create and MoveNext act on this wrapper's copy
        /// only.
        /// </summary>
        private System.Xml.Xsl.Runtime.XPathFollowingIterator _XPathFollowingIterator;

        /// <summary>
        /// The struct is copied in, so Create or MoveNext calls made later on the caller's own
        /// variable do not reach this wrapper, and the reverse holds too.
        /// </summary>
        public XPathFollowingIterator(System.Xml.Xsl.Runtime.XPathFollowingIterator xPathFollowingIterator){
            this._XPathFollowingIterator = xPathFollowingIterator;
        }
        
        public static implicit operator XPathFollowingIterator(System.Xml.Xsl.Runtime.XPathFollowingIterator xPathFollowingIterator) {
            // No null check is made here, matching the other iterator wrappers.
            return new XPathFollowingIterator(xPathFollowingIterator);
        }

        /// <summary>
        /// Returns a snapshot copy, so advancing the returned struct leaves this wrapper's position
        /// unchanged. A null wrapper yields the default struct, on which Create has not been
        /// called.
        /// </summary>
        public static implicit operator System.Xml.Xsl.Runtime.XPathFollowingIterator(XPathFollowingIterator xPathFollowingIterator) {
            if (xPathFollowingIterator != null)
                return xPathFollowingIterator._XPathFollowingIterator;

            return default(System.Xml.Xsl.Runtime.XPathFollowingIterator);
        }

        /// <summary>
        /// The cast unboxes, so the ClrObject must carry exactly this struct type; the new wrapper
        /// then owns a fresh copy.
        /// </summary>
        public static implicit operator XPathFollowingIterator(ClrObject rObject) {
            if (rObject != (ClrObject)null)
                return new XPathFollowingIterator((System.Xml.Xsl.Runtime.XPathFollowingIterator)ClrUtils.UnwrapObject(rObject));

            return null;
        }

        /// <summary>
        /// Boxes the current value, so the ClrObject does not follow later MoveNext calls made on
        /// this wrapper.
        /// </summary>
        public static implicit operator ClrObject(XPathFollowingIterator xPathFollowingIterator) {
            if (xPathFollowingIterator != null)
                return ClrUtils.AsClrObject(xPathFollowingIterator._XPathFollowingIterator);

            return null;
        }

        #region DECLARATION:VallaRel.Xml.XPath.XPathNavigator Current {get;}
        [DispId(0)]
        public VallaRel.Xml.XPath.XPathNavigator Current {
            get {
                // Valid only after MoveNext has returned true.
                return (VallaRel.Xml.XPath.XPathNavigator)_XPathFollowingIterator.Current;
            }
        }

        #endregion

        #region DECLARATION:internal void Create(VallaRel.Xml.XPath.XPathNavigator input, VallaRel.Xml.Xsl.Runtime.XmlNavigatorFilter filter);
        /// <summary>
        /// Must be called before MoveNext; it sets the start node and the filter the iterator uses.
        /// </summary>
        [DispId(1)]
        public void Create(VallaRel.Xml.XPath.XPathNavigator input, VallaRel.Xml.Xsl.Runtime.XmlNavigatorFilter filter) {
            // This compiles only because the VallaRel navigator and filter convert implicitly to
            // the System.Xml types; the setup lands in this wrapper's copy alone.
            _XPathFollowingIterator.Create(input, filter);
        }
        #endregion

        #region DECLARATION:internal bool MoveNext();
        [DispId(2)]
        public Boolean MoveNext() {
            // Returns false once no further following nodes pass the filter.
            return _XPathFollowingIterator.MoveNext();
        }
        #endregion

        #region DECLARATION:Boolean Equals(Object obj);
        [DispId(3)]
        public override Boolean Equals(Object obj) {
            // The argument is unwrapped first, so the struct's own Equals compares against the
            // underlying value rather than the wrapper object.
            return _XPathFollowingIterator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public Boolean Equals(ClrObject obj) {
            return _XPathFollowingIterator.Equals(ClrUtils.UnwrapObject(obj));
        }
        #endregion

        #region DECLARATION:Int32 GetHashCode();
        [DispId(5)]
        public override Int32 GetHashCode() {
            return _XPathFollowingIterator.GetHashCode();
        }
        #endregion

        #region DECLARATION:String ToString();
        [DispId(6)]
        public override String ToString() {
            return _XPathFollowingIterator.ToString();
        }
        #endregion

        #region DECLARATION:System.ValueType AsValueType();
        [DispId(7)]
        public new System.ValueType AsValueType() {
            // Boxes the wrapped struct for callers that expect a ValueType.
            return ClrUtils.Wrap<System.ValueType>(_XPathFollowingIterator);
        }
        #endregion

        [DispId(8)]
        public new VallaRel.Type GetType() {
            return (Type)_XPathFollowingIterator.GetType();
        }

        [DispId(9)]
        public new Type GetWrappedType() {
            return (Type)base.GetType();
        }

        [DispId(10)]
        public new Object Unwrap() {
            // Returning the struct as Object boxes a copy, so changes made through the box never
            // reach this wrapper.
            return _XPathFollowingIterator;
        }

        [DispId(11)]
        public new VallaRel.IntPtr AsPointer() {
            // Works from a by-value copy of the struct, not from this wrapper's field.
            return ClrUtils.AsPointer(_XPathFollowingIterator);
        }

        [DispId(12)]
        public new ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_XPathFollowingIterator);
        }
    }
}
