/*
 * Wraps the framework XSLT runtime iterator over a context node's content, and exposes it as an
 * IClrObject with fixed COM dispatch ids. Use follows the usual runtime pattern: Create with a
 * context navigator, then MoveNext until false, reading Current after each true result. Implicit
 * operators convert to and from the framework type and ClrObject. Equality, hashing, type queries
 * and pointer or object conversions all delegate to the held iterator.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Xml.Xsl.Runtime
{	
    public class ContentIterator : IClrObject
    {
        #region Member

        /// <summary>
        /// Holds the framework iterator by value. MoveNext advances this field itself, and
        /// conversions out of the wrapper copy its current state.
        /// </summary>
        private global::System.Xml.Xsl.Runtime.ContentIterator _ContentIterator;

        #endregion Member

        #region Constructor

        public ContentIterator(global::System.Xml.Xsl.Runtime.ContentIterator contentIterator)
        {
            _ContentIterator = contentIterator;
        }

        #endregion Constructor

        #region Implicit

        /// <summary>
        /// Creates a new wrapper per conversion, each holding its own copy of the iterator state.
        /// </summary>
        public static implicit operator ContentIterator(global::System.Xml.Xsl.Runtime.ContentIterator contentIterator)
        {
            return new ContentIterator(contentIterator);
        }

        /// <summary>
        /// Null converts to the default, uncreated iterator value rather than failing.
        /// </summary>
        public static implicit operator global::System.Xml.Xsl.Runtime.ContentIterator(ContentIterator contentIterator)
        {
            if (contentIterator != null)
                return contentIterator._ContentIterator;

            return default(global::System.Xml.Xsl.Runtime.ContentIterator);
        }

        /// <summary>
        /// A ClrObject that holds a different type makes the cast throw InvalidCastException; null
        /// stays null.
        /// </summary>
        public static implicit operator ContentIterator(ClrObject rObject)
        {
            if (!(rObject == null))
                return new ContentIterator((global::System.Xml.Xsl.Runtime.ContentIterator)ClrUtils.UnwrapObject(rObject));

            return null;
        }

        public static implicit operator ClrObject(ContentIterator contentIterator)
        {
            if (contentIterator != null)
                return ClrUtils.AsClrObject(contentIterator._ContentIterator);

            return null;
        }

        #endregion Implicit

        #region RObject Members

        #region Property

        /// <summary>
        /// Meaningful only after MoveNext returned true; it then points at the child node just
        /// reached.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        public Xml.XPath.XPathNavigator Current
        {
            get
            {
                return _ContentIterator.Current;
            }
        }

        #endregion Property

        #region Method

        /// <summary>
        /// Must precede MoveNext; a second call starts over on the new context node.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        public void Create(Xml.XPath.XPathNavigator context)
        {
            _ContentIterator.Create(context);
        }

        /// <summary>
        /// False signals the end of the content; each true result makes Current the next child in
        /// document order.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        public bool MoveNext()
        {
            return _ContentIterator.MoveNext();
        }

        #endregion Method

        #endregion RObject Members

        #region System.Object Members

        #region Method

        /// <summary>
        /// The argument is unwrapped by ClrUtils before the comparison, so the check is made
        /// against the underlying value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            return _ContentIterator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [global::System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _ContentIterator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [global::System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            return _ContentIterator.GetHashCode();
        }

        [global::System.Runtime.InteropServices.DispId(6)]
        public override string ToString()
        {
            return _ContentIterator.ToString();
        }

        #endregion Method

        #endregion System.Object Members

        #region VallaRel.Common.ClrObject Members

        #region Method

        /// <summary>
        /// Boxing to ValueType copies the iterator, so later MoveNext calls do not show in the
        /// result.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(7)]
        public ValueType AsValueType()
        {
            return ClrUtils.Wrap<ValueType>(_ContentIterator);
        }

        /// <summary>
        /// Hides object.GetType and returns the held framework iterator's type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
        public new Type GetType()
        {
            return (_ContentIterator).GetType();
        }

        /// <summary>
        /// Goes through base.GetType, so it returns this wrapper class rather than the held type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [global::System.Runtime.InteropServices.DispId(10)]
        public object Unwrap()
        {
            // The boxed result is a copy of the state at the time of the call.
            return _ContentIterator;
        }

        [global::System.Runtime.InteropServices.DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ContentIterator);
        }

        [global::System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ContentIterator);
        }

        #endregion Method

        #endregion VallaRel.Common.ClrObject Members
    }
}
