/*
 * Wraps a System.Xml.Xsl.Runtime.FollowingSiblingIterator struct, holding it in a mutable field so
 * that Create and MoveNext change the stored iterator in place and Current reads the resulting
 * position. Implicit conversions run both ways with the raw struct and with ClrObject. Because the
 * iterator is a value type, converting out of the wrapper yields a separate copy, and advancing
 * that copy leaves the wrapper's iterator where it was. The remaining members forward to the
 * struct, and Unwrap, AsPointer and AsClrObject pass it to the rest of the library.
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
    public class FollowingSiblingIterator : IClrObject
    {
        /// <summary>
        /// Not readonly, which is what lets calls through it change the stored iterator rather than
        /// a temporary copy.
        /// </summary>
        private System.Xml.Xsl.Runtime.FollowingSiblingIterator _FollowingSiblingIterator;

        public FollowingSiblingIterator(System.Xml.Xsl.Runtime.FollowingSiblingIterator followingSiblingIterator)
        {
            this._FollowingSiblingIterator = followingSiblingIterator;
        }

        public static implicit operator FollowingSiblingIterator(System.Xml.Xsl.Runtime.FollowingSiblingIterator followingSiblingIterator)
        {
            return new FollowingSiblingIterator(followingSiblingIterator);
        }

        public static implicit operator System.Xml.Xsl.Runtime.FollowingSiblingIterator(FollowingSiblingIterator followingSiblingIterator)
        {
            // A null wrapper gives default(FollowingSiblingIterator), an iterator that Create has
            // never set up, instead of throwing.
            return followingSiblingIterator != null ? followingSiblingIterator._FollowingSiblingIterator : default(System.Xml.Xsl.Runtime.FollowingSiblingIterator);
        }

        public static implicit operator FollowingSiblingIterator(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                // Unboxing produces a fresh copy that shares no state with the boxed value. If the
                // unwrapped object is not a boxed FollowingSiblingIterator, the cast throws
                // InvalidCastException.
                return new FollowingSiblingIterator((System.Xml.Xsl.Runtime.FollowingSiblingIterator)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(FollowingSiblingIterator followingSiblingIterator)
        {
            if (followingSiblingIterator != null)
            {
                return ClrUtils.AsClrObject(followingSiblingIterator._FollowingSiblingIterator);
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
                // The struct's navigator is converted to the library's XPathNavigator wrapper on
                // the way out. It is only meaningful after Create and a MoveNext call that
                // returned true.
                return this._FollowingSiblingIterator.Current;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public void Create(VallaRel.Xml.XPath.XPathNavigator context, XmlNavigatorFilter filter)
        {
            // Usage order is Create first, then repeated MoveNext calls. The field is changed in
            // place, so the state Create sets up here is what MoveNext continues from.
            this._FollowingSiblingIterator.Create(context, filter);
        }

        [System.Runtime.InteropServices.DispId(2)]
        public bool MoveNext()
        {
            return this._FollowingSiblingIterator.MoveNext();
        }

        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            // Unwrapping obj lets a wrapper or ClrObject compare equal to its underlying struct;
            // the comparison itself is the struct's own Equals.
            return this._FollowingSiblingIterator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return this._FollowingSiblingIterator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            return this._FollowingSiblingIterator.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override string ToString()
        {
            return this._FollowingSiblingIterator.ToString();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public ValueType AsValueType()
        {
            return ClrUtils.Wrap<ValueType>(this._FollowingSiblingIterator);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public Type GetType()
        {
            return (Type)this._FollowingSiblingIterator.GetType();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public object Unwrap()
        {
            // Returning the struct as object boxes a copy of its current state, so later MoveNext
            // calls on this wrapper do not show through the returned value.
            return this._FollowingSiblingIterator;
        }

        [System.Runtime.InteropServices.DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._FollowingSiblingIterator);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._FollowingSiblingIterator);
        }
    }
}
