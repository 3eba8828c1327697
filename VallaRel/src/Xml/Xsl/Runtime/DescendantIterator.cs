/*
 * Wraps the framework XSLT runtime descendant iterator and exposes it as an IClrObject with fixed
 * COM dispatch ids. Create takes the starting navigator, a node filter and whether the start node
 * itself counts. MoveNext then steps through matching descendants, and Current gives each one
 * after a true result. Implicit operators convert to and from the framework type and ClrObject,
 * and the remaining members forward to the held iterator.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Xml.Xsl.Runtime
{	
    public class DescendantIterator : IClrObject
    {
        #region Member

        /// <summary>
        /// Value-type field, so the walk's position is kept here and changes in place; converting
        /// out copies the current position.
        /// </summary>
        private global::System.Xml.Xsl.Runtime.DescendantIterator _DescendantIterator;

        #endregion Member

        #region Constructor

        public DescendantIterator(global::System.Xml.Xsl.Runtime.DescendantIterator descendantIterator)
        {
            _DescendantIterator = descendantIterator;
        }

        #endregion Constructor

        #region Implicit

        /// <summary>
        /// Every conversion creates a distinct wrapper whose copy advances on its own.
        /// </summary>
        public static implicit operator DescendantIterator(global::System.Xml.Xsl.Runtime.DescendantIterator descendantIterator)
        {
            return new DescendantIterator(descendantIterator);
        }

        /// <summary>
        /// Null converts to the default iterator value, on which Create has not run.
        /// </summary>
        public static implicit operator global::System.Xml.Xsl.Runtime.DescendantIterator(DescendantIterator descendantIterator)
        {
            if (descendantIterator != null)
                return descendantIterator._DescendantIterator;

            return default(global::System.Xml.Xsl.Runtime.DescendantIterator);
        }

        /// <summary>
        /// The cast throws InvalidCastException when the ClrObject holds another type; null maps to
        /// null.
        /// </summary>
        public static implicit operator DescendantIterator(ClrObject rObject)
        {
            if (!(rObject == null))
                return new DescendantIterator((global::System.Xml.Xsl.Runtime.DescendantIterator)ClrUtils.UnwrapObject(rObject));

            return null;
        }

        public static implicit operator ClrObject(DescendantIterator descendantIterator)
        {
            if (descendantIterator != null)
                return ClrUtils.AsClrObject(descendantIterator._DescendantIterator);

            return null;
        }

        #endregion Implicit

        #region RObject Members

        #region Property

        /// <summary>
        /// Points at the descendant found by the last MoveNext that returned true.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        public Xml.XPath.XPathNavigator Current
        {
            get
            {
                return _DescendantIterator.Current;
            }
        }

        #endregion Property

        #region Method

        /// <summary>
        /// The filter decides which descendants are returned. With orSelf true, the input node
        /// itself is returned first if it passes the filter; with false, only nodes below it are
        /// considered.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        public void Create(Xml.XPath.XPathNavigator input, XmlNavigatorFilter filter, bool orSelf)
        {
            _DescendantIterator.Create(input, filter, orSelf);
        }

        /// <summary>
        /// Returns false once the subtree under the input is used up; each true result updates
        /// Current.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        public bool MoveNext()
        {
            return _DescendantIterator.MoveNext();
        }

        #endregion Method

        #endregion RObject Members

        #region System.Object Members

        #region Method

        /// <summary>
        /// Equality is checked against the value ClrUtils unwraps from the argument.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            return _DescendantIterator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [global::System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _DescendantIterator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [global::System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            return _DescendantIterator.GetHashCode();
        }

        [global::System.Runtime.InteropServices.DispId(6)]
        public override string ToString()
        {
            return _DescendantIterator.ToString();
        }

        #endregion Method

        #endregion System.Object Members

        #region VallaRel.Common.ClrObject Members

        #region Method

        /// <summary>
        /// The ValueType result is a boxed copy and does not follow later moves.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(7)]
        public ValueType AsValueType()
        {
            return ClrUtils.Wrap<ValueType>(_DescendantIterator);
        }

        /// <summary>
        /// Returns the held iterator's type, hiding object.GetType.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
        public new Type GetType()
        {
            return (_DescendantIterator).GetType();
        }

        /// <summary>
        /// base.GetType gives this wrapper class's type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [global::System.Runtime.InteropServices.DispId(10)]
        public object Unwrap()
        {
            // Boxes and returns the iterator state as it is now.
            return _DescendantIterator;
        }

        [global::System.Runtime.InteropServices.DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DescendantIterator);
        }

        [global::System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DescendantIterator);
        }

        #endregion Method

        #endregion VallaRel.Common.ClrObject Members
    }
}
