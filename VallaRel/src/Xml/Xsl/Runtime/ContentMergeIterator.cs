/*
 * Wraps the framework XSLT runtime iterator that merges the content of a series of input nodes,
 * and exposes it as an IClrObject with fixed COM dispatch ids. Create takes a node filter.
 * MoveNext is then driven by the caller, which supplies input navigators and reacts to the
 * IteratorResult each call returns. Implicit operators convert to and from the framework type and
 * ClrObject. Object and ClrObject members forward to the held iterator.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Xml.Xsl.Runtime
{	
    public class ContentMergeIterator : IClrObject
    {
        #region Member

        /// <summary>
        /// A value-type field, so the merge state between MoveNext calls lives in this wrapper's
        /// copy; converting out yields a snapshot.
        /// </summary>
        private global::System.Xml.Xsl.Runtime.ContentMergeIterator _ContentMergeIterator;

        #endregion Member

        #region Constructor

        public ContentMergeIterator(global::System.Xml.Xsl.Runtime.ContentMergeIterator contentMergeIterator)
        {
            _ContentMergeIterator = contentMergeIterator;
        }

        #endregion Constructor

        #region Implicit

        /// <summary>
        /// Every conversion allocates a separate wrapper with separate merge state.
        /// </summary>
        public static implicit operator ContentMergeIterator(global::System.Xml.Xsl.Runtime.ContentMergeIterator contentMergeIterator)
        {
            return new ContentMergeIterator(contentMergeIterator);
        }

        /// <summary>
        /// Null maps to the default, uncreated iterator value.
        /// </summary>
        public static implicit operator global::System.Xml.Xsl.Runtime.ContentMergeIterator(ContentMergeIterator contentMergeIterator)
        {
            if (contentMergeIterator != null)
                return contentMergeIterator._ContentMergeIterator;

            return default(global::System.Xml.Xsl.Runtime.ContentMergeIterator);
        }

        /// <summary>
        /// Unwrapping then casting means a ClrObject of any other type throws InvalidCastException;
        /// null yields null.
        /// </summary>
        public static implicit operator ContentMergeIterator(ClrObject rObject)
        {
            if (!(rObject == null))
                return new ContentMergeIterator((global::System.Xml.Xsl.Runtime.ContentMergeIterator)ClrUtils.UnwrapObject(rObject));

            return null;
        }

        public static implicit operator ClrObject(ContentMergeIterator contentMergeIterator)
        {
            if (contentMergeIterator != null)
                return ClrUtils.AsClrObject(contentMergeIterator._ContentMergeIterator);

            return null;
        }

        #endregion Implicit

        #region RObject Members

        #region Property

        /// <summary>
        /// Set only when the last MoveNext returned HaveCurrentNode; read it at that point.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        public Xml.XPath.XPathNavigator Current
        {
            get
            {
                return _ContentMergeIterator.Current;
            }
        }

        #endregion Property

        #region Method

        /// <summary>
        /// The filter decides which content nodes are kept. Call this before the first MoveNext so
        /// the merge starts empty.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        public void Create(XmlNavigatorFilter filter)
        {
            _ContentMergeIterator.Create(filter);
        }

        /// <summary>
        /// The result drives the caller's loop: NeedInputNode asks for the next input navigator on
        /// the following call, HaveCurrentNode means Current is ready, and NoMoreNodes ends the
        /// loop. The same input is passed on through each call until more input is needed.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        public global::System.Xml.Xsl.Runtime.IteratorResult MoveNext(Xml.XPath.XPathNavigator input)
        {
            return _ContentMergeIterator.MoveNext(input);
        }

        #endregion Method

        #endregion RObject Members

        #region System.Object Members

        #region Method

        /// <summary>
        /// Compares the held iterator with the value ClrUtils unwraps from the argument.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            return _ContentMergeIterator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [global::System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _ContentMergeIterator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [global::System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            return _ContentMergeIterator.GetHashCode();
        }

        [global::System.Runtime.InteropServices.DispId(6)]
        public override string ToString()
        {
            return _ContentMergeIterator.ToString();
        }

        #endregion Method

        #endregion System.Object Members

        #region VallaRel.Common.ClrObject Members

        #region Method

        /// <summary>
        /// Boxes the merge state into a ValueType copy, which does not follow later calls.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(7)]
        public ValueType AsValueType()
        {
            return ClrUtils.Wrap<ValueType>(_ContentMergeIterator);
        }

        /// <summary>
        /// Shadows object.GetType with the held iterator's type, not this wrapper's.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
        public new Type GetType()
        {
            return (_ContentMergeIterator).GetType();
        }

        /// <summary>
        /// base.GetType returns this wrapper class.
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
            return _ContentMergeIterator;
        }

        [global::System.Runtime.InteropServices.DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ContentMergeIterator);
        }

        [global::System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ContentMergeIterator);
        }

        #endregion Method

        #endregion VallaRel.Common.ClrObject Members
    }
}
