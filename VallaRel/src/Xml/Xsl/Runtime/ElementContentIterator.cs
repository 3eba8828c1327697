/*
 * Lets COM code walk the element content of a context navigator through a
 * System.Xml.Xsl.Runtime.ElementContentIterator held inside the wrapper. Create converts the
 * VallaRel navigator to the framework navigator and passes the local name and namespace unchanged.
 * MoveNext advances the held iterator, and Current reads it back cast to the VallaRel navigator
 * type. All three act on the same stored field, so the iteration position stays in this wrapper
 * between COM calls. Implicit conversions link wrapper, framework value and ClrObject.
 */
using VallaRel.Common;
using System.Runtime.InteropServices;
using System;

namespace VallaRel.Xml.Xsl.Runtime
{
    [Guid("7f74218f-b34a-3aa7-8513-e3a2f068b695")]
    [ProgId("VallaRel.Xml.Xsl.Runtime.ElementContentIterator")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public partial class ElementContentIterator
       : IClrObject
    {        
        #region " Constructors and Destructors "
        /// <summary>
        /// The field is not readonly, so MoveNext advances this stored iterator rather than a
        /// temporary one and the next Current sees the new position.
        /// </summary>
        private System.Xml.Xsl.Runtime.ElementContentIterator _ElementContentIterator;
        
        public ElementContentIterator(System.Xml.Xsl.Runtime.ElementContentIterator elementContentIterator)
        {
            this._ElementContentIterator = elementContentIterator;
        }
        #endregion " Constructors and Destructors "

        #region " Operators "
        /// <summary>
        /// Always builds a new wrapper; there is no null test.
        /// </summary>
        [ComVisible(false)]
        public static implicit operator ElementContentIterator(System.Xml.Xsl.Runtime.ElementContentIterator elementContentIterator)
        {
            return new ElementContentIterator(elementContentIterator);
        }
        
        /// <summary>
        /// A null wrapper yields default of the framework type rather than throwing.
        /// </summary>
        [ComVisible(false)]
        public static implicit operator System.Xml.Xsl.Runtime.ElementContentIterator(ElementContentIterator elementContentIterator)
        {
            if (elementContentIterator != null) {
                return elementContentIterator._ElementContentIterator;
            } else {
                return default(System.Xml.Xsl.Runtime.ElementContentIterator);
            }
        }
        
        /// <summary>
        /// Throws InvalidCastException if the ClrObject holds something other than an
        /// ElementContentIterator.
        /// </summary>
        [ComVisible(false)]
        public static implicit operator ElementContentIterator(ClrObject rObject)
        {
            if (! ((object)rObject == null)) {
                return new ElementContentIterator((System.Xml.Xsl.Runtime.ElementContentIterator)(ClrUtils.UnwrapObject(rObject)));
            } else {
                return null;
            }
        }
        
        [ComVisible(false)]
        public static implicit operator ClrObject(ElementContentIterator elementContentIterator)
        {
            if (elementContentIterator != null) {
                return ClrUtils.AsClrObject(elementContentIterator._ElementContentIterator);
            } else {
                return null;
            }
        }
        #endregion " Operators "

		#region " System.Xml.Xsl.Runtime.ElementContentIterator Members "
        /// <summary>
        /// Cast from the held iterator on every read; it is meant to be read after MoveNext has
        /// returned true.
        /// </summary>
        [DispId(0)]
        public VallaRel.Xml.XPath.XPathNavigator Current
        {
            get
            {
                return (VallaRel.Xml.XPath.XPathNavigator)(_ElementContentIterator.Current);
            }
        }

        /// <summary>
        /// Only context is converted; localName and ns pass through as given, so the framework
        /// decides how they are matched.
        /// </summary>
        [DispId(1)]
        public void Create(VallaRel.Xml.XPath.XPathNavigator context, string localName, string ns)
        {
            _ElementContentIterator.Create((System.Xml.XPath.XPathNavigator)(context), localName, ns);
        }
        
        /// <summary>
        /// Typical use is a loop of MoveNext followed by Current until MoveNext returns false.
        /// </summary>
        [DispId(2)]
        public bool MoveNext()
        {
            return _ElementContentIterator.MoveNext();
        }
        #endregion " System.Xml.Xsl.Runtime.ElementContentIterator Members "

		#region " System.Object Members "
        /// <summary>
        /// Equality and hashing come from the held framework value, with obj unwrapped by ClrUtils
        /// before comparing.
        /// </summary>
        [DispId(3)]
        [ComVisible(false)]
        public override bool Equals(object obj)
        {
            return _ElementContentIterator.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _ElementContentIterator.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(5)]
        [ComVisible(false)]
        public override int GetHashCode()
        {
            return _ElementContentIterator.GetHashCode();
        }
        
        [DispId(6)]
        [ComVisible(false)]
        public override string ToString()
        {
            return _ElementContentIterator.ToString();
        }
        #endregion " System.Object Members "

		#region " System.ValueType Members "
        [DispId(7)]
        [ComVisible(false)]
        public ValueType AsValueType()
        {
            return ClrUtils.Wrap<ValueType>(_ElementContentIterator);
        }
        
        /// <summary>
        /// Hides object.GetType to report the framework type; GetWrappedType reports the wrapper's
        /// own type.
        /// </summary>
        [DispId(8)]
        public new Type GetType()
        {
            return (Type)(_ElementContentIterator.GetType());
        }
        
        [DispId(9)]
        public Type GetWrappedType()
        {
            return (Type)(base.GetType());
        }
        #endregion " System.ValueType Members "

        #region " IClrObject Members "
        /// <summary>
        /// Returns the held framework iterator as object, reversing what the constructor stored.
        /// </summary>
        [DispId(10)]
        public object Unwrap()
        {
            return _ElementContentIterator;
        }

        [DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ElementContentIterator);
        }

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ElementContentIterator);
        }
        #endregion " IClrObject Members "
    }
}
