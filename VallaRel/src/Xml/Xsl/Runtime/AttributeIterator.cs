/*
 * Holds a framework XSLT runtime attribute iterator and exposes it as an IClrObject whose members
 * carry fixed COM dispatch ids. The expected order is Create with the element to scan, then
 * MoveNext until it returns false, reading Current after each true result. Implicit operators move
 * values between this wrapper, the framework type and ClrObject. The rest forwards Object members
 * and the ClrObject helpers to the held iterator.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Xml.Xsl.Runtime
{	
    public class AttributeIterator : IClrObject
    {
        #region Member

        /// <summary>
        /// The framework iterator is a value type, so this field is a private copy. Calls advance
        /// it in place, and any value converted out is a snapshot of the position at that moment.
        /// </summary>
        private global::System.Xml.Xsl.Runtime.AttributeIterator _AttributeIterator;

        #endregion Member

        #region Constructor

        public AttributeIterator(global::System.Xml.Xsl.Runtime.AttributeIterator attributeIterator)
        {
            _AttributeIterator = attributeIterator;
        }

        #endregion Constructor

        #region Implicit

        /// <summary>
        /// Always allocates a fresh wrapper; two conversions of one iterator give two independently
        /// advancing copies.
        /// </summary>
        public static implicit operator AttributeIterator(global::System.Xml.Xsl.Runtime.AttributeIterator attributeIterator)
        {
            return new AttributeIterator(attributeIterator);
        }

        /// <summary>
        /// A null wrapper yields the default iterator value, which has not been created, instead of
        /// a NullReferenceException.
        /// </summary>
        public static implicit operator global::System.Xml.Xsl.Runtime.AttributeIterator(AttributeIterator attributeIterator)
        {
            if (attributeIterator != null)
                return attributeIterator._AttributeIterator;

            return default(global::System.Xml.Xsl.Runtime.AttributeIterator);
        }

        /// <summary>
        /// The cast after unwrapping throws InvalidCastException if the ClrObject holds another
        /// type; a null input maps to a null wrapper.
        /// </summary>
        public static implicit operator AttributeIterator(ClrObject rObject)
        {
            if (!(rObject == null))
                return new AttributeIterator((global::System.Xml.Xsl.Runtime.AttributeIterator)ClrUtils.UnwrapObject(rObject));

            return null;
        }

        public static implicit operator ClrObject(AttributeIterator attributeIterator)
        {
            if (attributeIterator != null)
                return ClrUtils.AsClrObject(attributeIterator._AttributeIterator);

            return null;
        }

        #endregion Implicit

        #region RObject Members

        #region Property

        /// <summary>
        /// Current is valid only after MoveNext has returned true; it is the navigator on the
        /// attribute found by that call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        public Xml.XPath.XPathNavigator Current
        {
            get
            {
                return _AttributeIterator.Current;
            }
        }

        #endregion Property

        #region Method

        /// <summary>
        /// Starts iteration over the given navigator's attributes; call it before the first
        /// MoveNext and again to restart on another node.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        public void Create(Xml.XPath.XPathNavigator context)
        {
            _AttributeIterator.Create(context);
        }

        /// <summary>
        /// Returns false when no attribute remains; for an element with two attributes it returns
        /// true twice, then false.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        public bool MoveNext()
        {
            return _AttributeIterator.MoveNext();
        }

        #endregion Method

        #endregion RObject Members

        #region System.Object Members

        #region Method

        /// <summary>
        /// Compares against the value ClrUtils unwraps from the argument, so an argument of another
        /// type compares as unequal.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            return _AttributeIterator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [global::System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _AttributeIterator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [global::System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            return _AttributeIterator.GetHashCode();
        }

        [global::System.Runtime.InteropServices.DispId(6)]
        public override string ToString()
        {
            return _AttributeIterator.ToString();
        }

        #endregion Method

        #endregion System.Object Members

        #region VallaRel.Common.ClrObject Members

        #region Method

        /// <summary>
        /// The held value is boxed to ValueType, so the wrapped result is a copy and does not track
        /// later moves.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(7)]
        public ValueType AsValueType()
        {
            return ClrUtils.Wrap<ValueType>(_AttributeIterator);
        }

        /// <summary>
        /// Shadows object.GetType with the held iterator's type; use GetWrappedType for this
        /// wrapper's own type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
        public new Type GetType()
        {
            return (_AttributeIterator).GetType();
        }

        /// <summary>
        /// Calls the base implementation, so the result is this wrapper class, not the held
        /// framework type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [global::System.Runtime.InteropServices.DispId(10)]
        public object Unwrap()
        {
            // Boxes the current iterator state, giving a copy taken at the time of the call.
            return _AttributeIterator;
        }

        [global::System.Runtime.InteropServices.DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_AttributeIterator);
        }

        [global::System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_AttributeIterator);
        }

        #endregion Method

        #endregion VallaRel.Common.ClrObject Members
    }
}
