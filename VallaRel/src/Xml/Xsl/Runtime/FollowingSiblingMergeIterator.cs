/*
 * Wraps a System.Xml.Xsl.Runtime.FollowingSiblingMergeIterator struct in a mutable field, so that
 * Create and the repeated MoveNext calls change the stored iterator in place. Unlike
 * FollowingSiblingIterator, Create takes only a filter. Each MoveNext call is handed an input
 * navigator and answers with an IteratorResult instead of a bool, so the caller feeds input nodes
 * step by step and reads Current between steps. Conversions to the raw struct and to ClrObject
 * produce separate copies of the iterator, and the other members forward unchanged to the struct.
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
    public class FollowingSiblingMergeIterator : IClrObject
    {
        /// <summary>
        /// Kept writable so that Create and MoveNext affect this stored iterator and not a copy; a
        /// readonly field would quietly discard their state changes.
        /// </summary>
        private System.Xml.Xsl.Runtime.FollowingSiblingMergeIterator _FollowingSiblingMergeIterator;

        public FollowingSiblingMergeIterator(System.Xml.Xsl.Runtime.FollowingSiblingMergeIterator followingSiblingMergeIterator)
        {
            this._FollowingSiblingMergeIterator = followingSiblingMergeIterator;
        }

        public static implicit operator FollowingSiblingMergeIterator(System.Xml.Xsl.Runtime.FollowingSiblingMergeIterator followingSiblingMergeIterator)
        {
            return new FollowingSiblingMergeIterator(followingSiblingMergeIterator);
        }

        public static implicit operator System.Xml.Xsl.Runtime.FollowingSiblingMergeIterator(FollowingSiblingMergeIterator followingSiblingMergeIterator)
        {
            // A null wrapper converts to default(FollowingSiblingMergeIterator), an iterator
            // Create has not prepared.
            return followingSiblingMergeIterator != null ? followingSiblingMergeIterator._FollowingSiblingMergeIterator : default(System.Xml.Xsl.Runtime.FollowingSiblingMergeIterator);
        }

        public static implicit operator FollowingSiblingMergeIterator(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                // Unboxes a copy of the wrapped iterator, so the new wrapper and the boxed
                // original advance independently. The cast throws InvalidCastException when the
                // unwrapped object is another type.
                return new FollowingSiblingMergeIterator((System.Xml.Xsl.Runtime.FollowingSiblingMergeIterator)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(FollowingSiblingMergeIterator followingSiblingMergeIterator)
        {
            if (followingSiblingMergeIterator != null)
            {
                return ClrUtils.AsClrObject(followingSiblingMergeIterator._FollowingSiblingMergeIterator);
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
                // Converted to the library's XPathNavigator wrapper; read it only after MoveNext
                // has reported that a current node exists.
                return this._FollowingSiblingMergeIterator.Current;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public void Create(XmlNavigatorFilter filter)
        {
            // Starts the merge with only a filter; the context nodes arrive later, one per
            // MoveNext call.
            this._FollowingSiblingMergeIterator.Create(filter);
        }

        [System.Runtime.InteropServices.DispId(2)]
        public System.Xml.Xsl.Runtime.IteratorResult MoveNext(VallaRel.Xml.XPath.XPathNavigator navigator)
        {
            // The navigator is converted to the framework type before the call, and the
            // IteratorResult comes back as is, for the caller to decide whether to supply another
            // navigator or read Current.
            return this._FollowingSiblingMergeIterator.MoveNext(navigator);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            // Unwraps obj so that wrappers and ClrObjects of the same iterator can compare equal
            // through the struct's Equals.
            return this._FollowingSiblingMergeIterator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return this._FollowingSiblingMergeIterator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            return this._FollowingSiblingMergeIterator.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override string ToString()
        {
            return this._FollowingSiblingMergeIterator.ToString();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public ValueType AsValueType()
        {
            return ClrUtils.Wrap<ValueType>(this._FollowingSiblingMergeIterator);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public Type GetType()
        {
            return (Type)this._FollowingSiblingMergeIterator.GetType();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public object Unwrap()
        {
            // The returned object is a boxed copy, detached from any later changes made through
            // this wrapper.
            return this._FollowingSiblingMergeIterator;
        }

        [System.Runtime.InteropServices.DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._FollowingSiblingMergeIterator);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._FollowingSiblingMergeIterator);
        }
    }
}
