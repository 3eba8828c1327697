/*
 * Wraps a System.Xml.Xsl.Runtime.IdIterator struct in a mutable field. Create, given a context
 * navigator and a string value, prepares the stored iterator in place, then MoveNext advances it
 * and Current reads the node it reached. Implicit conversions to and from the raw struct and
 * ClrObject make copies of the iterator, so only calls made through this wrapper change its state.
 * Equality, hashing and text come from the struct itself.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using VallaRel.Common;
using VallaRel.Xml.XPath;
using VallaRel.Xml.Xsl;

namespace VallaRel.Xml.Xsl.Runtime
{
    public class IdIterator : IClrObject
    {
        /// <summary>
        /// Writable so that Create and MoveNext change this stored iterator rather than a temporary
        /// copy.
        /// </summary>
        private System.Xml.Xsl.Runtime.IdIterator _IdIterator;

        public IdIterator(System.Xml.Xsl.Runtime.IdIterator idIterator)
        {
            this._IdIterator = idIterator;
        }

        public static implicit operator IdIterator(System.Xml.Xsl.Runtime.IdIterator idIterator)
        {
            return new IdIterator(idIterator);
        }

        public static implicit operator System.Xml.Xsl.Runtime.IdIterator(IdIterator idIterator)
        {
            // A null wrapper converts to default(IdIterator), one that Create has never set up.
            return idIterator != null ? idIterator._IdIterator : default(System.Xml.Xsl.Runtime.IdIterator);
        }

        public static implicit operator IdIterator(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                // Unboxes a separate copy; the cast throws InvalidCastException when the unwrapped
                // object is not a boxed IdIterator.
                return new IdIterator((System.Xml.Xsl.Runtime.IdIterator)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(IdIterator idIterator)
        {
            if (idIterator != null)
            {
                return ClrUtils.AsClrObject(idIterator._IdIterator);
            }
            else
            {
                return null;
            }
        }

        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Xml.XPath.XPathNavigator Current
        {
            get
            {
                // Converted to the library's XPathNavigator wrapper; it is meaningful only after
                // MoveNext returned true.
                return this._IdIterator.Current;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public void Create(VallaRel.Xml.XPath.XPathNavigator context, string value)
        {
            // Call this before MoveNext; the context navigator is converted to the framework type,
            // and the string is passed unchanged.
            this._IdIterator.Create(context, value);
        }

        [System.Runtime.InteropServices.DispId(2)]
        public bool MoveNext()
        {
            return this._IdIterator.MoveNext();
        }

        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            // Unwraps obj so that a wrapper or ClrObject around an equal iterator compares equal
            // through the struct's Equals.
            return this._IdIterator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return this._IdIterator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            return this._IdIterator.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override string ToString()
        {
            return this._IdIterator.ToString();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public ValueType AsValueType()
        {
            return ClrUtils.Wrap<ValueType>(this._IdIterator);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public Type GetType()
        {
            return (Type)this._IdIterator.GetType();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public object Unwrap()
        {
            // Returns a boxed copy, which keeps the state at the time of the call and is
            // unaffected by later MoveNext calls on this wrapper.
            return this._IdIterator;
        }

        [System.Runtime.InteropServices.DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._IdIterator);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._IdIterator);
        }
    }

}
