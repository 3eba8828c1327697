/*
 * Wraps the framework XSLT runtime iterator that visits a context node's attributes and then its
 * content, and exposes it as an IClrObject with fixed COM dispatch ids. A caller calls Create with
 * a context navigator, then calls MoveNext repeatedly and reads Current after each true result;
 * each call goes straight to the held iterator. Implicit operators convert between this wrapper,
 * the framework type and ClrObject. The other members forward equality, hashing and type queries
 * to the held iterator.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Xml.Xsl.Runtime
{	
    public class AttributeContentIterator : IClrObject
    {
        #region Member

        /// <summary>
        /// The framework iterator is a value type, so this field is the wrapper's own copy. Create
        /// and MoveNext change this copy in place, and a value taken out through the implicit
        /// conversion is a snapshot that does not follow later moves.
        /// </summary>
        private global::System.Xml.Xsl.Runtime.AttributeContentIterator _AttributeContentIterator;

        #endregion Member

        #region Constructor

        public AttributeContentIterator(global::System.Xml.Xsl.Runtime.AttributeContentIterator attributeContentIterator)
        {
            _AttributeContentIterator = attributeContentIterator;
        }

        #endregion Constructor

        #region Implicit

        /// <summary>
        /// Each conversion builds a new wrapper, so converting the same iterator twice gives two
        /// wrappers whose copies advance independently.
        /// </summary>
        public static implicit operator AttributeContentIterator(global::System.Xml.Xsl.Runtime.AttributeContentIterator attributeContentIterator)
        {
            return new AttributeContentIterator(attributeContentIterator);
        }

        /// <summary>
        /// A null wrapper converts to the type's default value, an iterator on which Create was
        /// never run, rather than throwing.
        /// </summary>
        public static implicit operator global::System.Xml.Xsl.Runtime.AttributeContentIterator(AttributeContentIterator attributeContentIterator)
        {
            if (attributeContentIterator != null)
                return attributeContentIterator._AttributeContentIterator;

            return default(global::System.Xml.Xsl.Runtime.AttributeContentIterator);
        }

        /// <summary>
        /// The unwrapped object is cast to the framework iterator type, so a ClrObject holding any
        /// other type fails with InvalidCastException; a null ClrObject gives a null wrapper.
        /// </summary>
        public static implicit operator AttributeContentIterator(ClrObject rObject)
        {
            if (!(rObject == null))
                return new AttributeContentIterator((global::System.Xml.Xsl.Runtime.AttributeContentIterator)ClrUtils.UnwrapObject(rObject));

            return null;
        }

        public static implicit operator ClrObject(AttributeContentIterator attributeContentIterator)
        {
            if (attributeContentIterator != null)
                return ClrUtils.AsClrObject(attributeContentIterator._AttributeContentIterator);

            return null;
        }

        #endregion Implicit

        #region RObject Members

        #region Property

        /// <summary>
        /// Dispatch ids run 0 to 12 in member order, and late-bound callers bind to them. Current
        /// is the navigator on the node found by the last MoveNext that returned true, so read it
        /// only after such a call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        public Xml.XPath.XPathNavigator Current
        {
            get
            {
                return _AttributeContentIterator.Current;
            }
        }

        #endregion Property

        #region Method

        /// <summary>
        /// Must run before MoveNext; calling it again starts a new walk from the given context
        /// node.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        public void Create(Xml.XPath.XPathNavigator context)
        {
            _AttributeContentIterator.Create(context);
        }

        /// <summary>
        /// Returns false once the attributes and the content are used up; on true, Current holds
        /// the next node.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        public bool MoveNext()
        {
            return _AttributeContentIterator.MoveNext();
        }

        #endregion Method

        #endregion RObject Members

        #region System.Object Members

        #region Method

        /// <summary>
        /// The argument is first unwrapped by ClrUtils, so the held iterator is compared with the
        /// underlying value rather than with a wrapper object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            return _AttributeContentIterator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [global::System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _AttributeContentIterator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [global::System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            return _AttributeContentIterator.GetHashCode();
        }

        [global::System.Runtime.InteropServices.DispId(6)]
        public override string ToString()
        {
            return _AttributeContentIterator.ToString();
        }

        #endregion Method

        #endregion System.Object Members

        #region VallaRel.Common.ClrObject Members

        #region Method

        /// <summary>
        /// Passing the held value as ValueType boxes a copy, so the result does not see later
        /// MoveNext calls on this wrapper.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(7)]
        public ValueType AsValueType()
        {
            return ClrUtils.Wrap<ValueType>(_AttributeContentIterator);
        }

        /// <summary>
        /// Hides object.GetType and reports the held framework iterator's type, not this wrapper's
        /// type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
        public new Type GetType()
        {
            return (_AttributeContentIterator).GetType();
        }

        /// <summary>
        /// base.GetType bypasses the hiding GetType above and returns this wrapper class's own
        /// runtime type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returning the value as object boxes a copy taken at the moment of the call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(10)]
        public object Unwrap()
        {
            return _AttributeContentIterator;
        }

        [global::System.Runtime.InteropServices.DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_AttributeContentIterator);
        }

        [global::System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_AttributeContentIterator);
        }

        #endregion Method

        #endregion VallaRel.Common.ClrObject Members
    }
}
