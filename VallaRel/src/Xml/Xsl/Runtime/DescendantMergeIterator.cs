/*
 * Wraps the framework XSLT runtime iterator that merges the descendants of several input nodes,
 * and exposes it as an IClrObject with fixed COM dispatch ids. Create sets the node filter and
 * whether each input node counts as its own descendant. The caller then drives MoveNext, supplying
 * input navigators as the returned IteratorResult asks for them. Implicit operators convert to and
 * from the framework type and ClrObject, and the remaining members delegate to the held iterator.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Xml.Xsl.Runtime
{	
    public class DescendantMergeIterator : IClrObject
    {
        #region Member

        /// <summary>
        /// Holds the merge state by value, so it persists in this field across MoveNext calls and
        /// is copied by any outbound conversion.
        /// </summary>
        private global::System.Xml.Xsl.Runtime.DescendantMergeIterator _DescendantMergeIterator;

        #endregion Member

        #region Constructor

        public DescendantMergeIterator(global::System.Xml.Xsl.Runtime.DescendantMergeIterator descendantMergeIterator)
        {
            _DescendantMergeIterator = descendantMergeIterator;
        }

        #endregion Constructor

        #region Implicit

        /// <summary>
        /// A new wrapper, with its own copy of the state, is made on every conversion.
        /// </summary>
        public static implicit operator DescendantMergeIterator(global::System.Xml.Xsl.Runtime.DescendantMergeIterator descendantMergeIterator)
        {
            return new DescendantMergeIterator(descendantMergeIterator);
        }

        /// <summary>
        /// Null converts to the default value, an iterator not yet created.
        /// </summary>
        public static implicit operator global::System.Xml.Xsl.Runtime.DescendantMergeIterator(DescendantMergeIterator descendantMergeIterator)
        {
            if (descendantMergeIterator != null)
                return descendantMergeIterator._DescendantMergeIterator;

            return default(global::System.Xml.Xsl.Runtime.DescendantMergeIterator);
        }

        /// <summary>
        /// If the ClrObject holds another type, the cast throws InvalidCastException; null becomes
        /// null.
        /// </summary>
        public static implicit operator DescendantMergeIterator(ClrObject rObject)
        {
            if (!(rObject == null))
                return new DescendantMergeIterator((global::System.Xml.Xsl.Runtime.DescendantMergeIterator)ClrUtils.UnwrapObject(rObject));

            return null;
        }

        public static implicit operator ClrObject(DescendantMergeIterator descendantMergeIterator)
        {
            if (descendantMergeIterator != null)
                return ClrUtils.AsClrObject(descendantMergeIterator._DescendantMergeIterator);

            return null;
        }

        #endregion Implicit

        #region RObject Members

        #region Property

        /// <summary>
        /// Valid right after MoveNext returns HaveCurrentNode.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        public Xml.XPath.XPathNavigator Current
        {
            get
            {
                return _DescendantMergeIterator.Current;
            }
        }

        #endregion Property

        #region Method

        /// <summary>
        /// With orSelf true, each input node that passes the filter is returned along with its
        /// descendants; with false, only nodes beneath it are returned. Call this before the first
        /// MoveNext.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        public void Create(XmlNavigatorFilter filter, bool orSelf)
        {
            _DescendantMergeIterator.Create(filter, orSelf);
        }

        /// <summary>
        /// Drives the caller's loop: NeedInputNode means pass the next input navigator on the next
        /// call, HaveCurrentNode means Current holds a result, and NoMoreNodes means the merge is
        /// finished.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        public global::System.Xml.Xsl.Runtime.IteratorResult MoveNext(Xml.XPath.XPathNavigator input)
        {
            return _DescendantMergeIterator.MoveNext(input);
        }

        #endregion Method

        #endregion RObject Members

        #region System.Object Members

        #region Method

        /// <summary>
        /// The argument is unwrapped through ClrUtils before being compared with the held iterator.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            return _DescendantMergeIterator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [global::System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _DescendantMergeIterator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [global::System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            return _DescendantMergeIterator.GetHashCode();
        }

        [global::System.Runtime.InteropServices.DispId(6)]
        public override string ToString()
        {
            return _DescendantMergeIterator.ToString();
        }

        #endregion Method

        #endregion System.Object Members

        #region VallaRel.Common.ClrObject Members

        #region Method

        /// <summary>
        /// Boxes the merge state as ValueType, giving a copy that does not track later calls.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(7)]
        public ValueType AsValueType()
        {
            return ClrUtils.Wrap<ValueType>(_DescendantMergeIterator);
        }

        /// <summary>
        /// Shadows object.GetType and returns the held iterator's type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
        public new Type GetType()
        {
            return (_DescendantMergeIterator).GetType();
        }

        /// <summary>
        /// Uses base.GetType, so this wrapper class is returned.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [global::System.Runtime.InteropServices.DispId(10)]
        public object Unwrap()
        {
            // Returns a boxed copy of the current merge state.
            return _DescendantMergeIterator;
        }

        [global::System.Runtime.InteropServices.DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DescendantMergeIterator);
        }

        [global::System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DescendantMergeIterator);
        }

        #endregion Method

        #endregion VallaRel.Common.ClrObject Members
    }
}
