/*
 * Wraps a System.Xml.XPath.XPathNodeIterator behind IClrObject, forwarding to the iterator in
 * _XPathNodeIterator. Callers advance it with MoveNext and read Current after each true result.
 * Because the wrapper holds a reference, advancing it also advances the framework iterator for
 * every other holder. Clone gives an independent cursor. The implicit operators map null to null,
 * and DispId values run from 0 to 16.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.Collections;
using ClrObject = VallaRel.ClrObject;

namespace VallaRel.Xml.XPath
{
    public class XPathNodeIterator : IClrObject
    {
        /// <summary>
        /// This is the shared cursor state. MoveNext changes it, and Current and CurrentPosition
        /// read it.
        /// </summary>
        System.Xml.XPath.XPathNodeIterator _XPathNodeIterator;

        public XPathNodeIterator(System.Xml.XPath.XPathNodeIterator xPathNodeIterator)
        {
            _XPathNodeIterator = xPathNodeIterator;
        }

        public static implicit operator XPathNodeIterator(System.Xml.XPath.XPathNodeIterator xPathNodeIterator)
        {
            if (xPathNodeIterator != null)
            {
                return new XPathNodeIterator(xPathNodeIterator);
            }
            return null;
        }

        public static implicit operator System.Xml.XPath.XPathNodeIterator(XPathNodeIterator xPathNodeIterator)
        {
            if (xPathNodeIterator != null)
            {
                return xPathNodeIterator._XPathNodeIterator;
            }
            return null;
        }

        public static implicit operator XPathNodeIterator(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new XPathNodeIterator((System.Xml.XPath.XPathNodeIterator)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(XPathNodeIterator xPathNodeIterator)
        {
            if (xPathNodeIterator != null)
            {
                return ClrUtils.AsClrObject(xPathNodeIterator._XPathNodeIterator);
            }
            return null;
        }

        [DispId(0)]
        public VallaRel.Xml.XPath.XPathNavigator Current
        {
            // Read this after MoveNext returns true. Each read converts the framework navigator to
            // the XPathNavigator wrapper type.
            get { return (XPathNavigator)_XPathNodeIterator.Current; }
        }

        [DispId(1)]
        public Int32 CurrentPosition
        {
            // A one-based position in the selected node set, matching XPath position().
            get { return _XPathNodeIterator.CurrentPosition; }
        }

        [DispId(2)]
        public Int32 Count
        {
            get { return _XPathNodeIterator.Count; }
        }

        [DispId(3)]
        public XPathNodeIterator Clone()
        {
            // The clone keeps the current position but advances separately. Moving it leaves this
            // iterator where it was.
            return (XPathNodeIterator)_XPathNodeIterator.Clone();
        }

        [DispId(4)]
        public Boolean MoveNext()
        {
            // Returns false once the node set is exhausted. After that, Current should not be
            // relied on.
            return _XPathNodeIterator.MoveNext();
        }

        [DispId(5)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            // The framework enumerator is wrapped rather than copied, so enumeration walks the
            // same node set.
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_XPathNodeIterator.GetEnumerator());
        }


        [DispId(6)]
        public override String ToString()
        {
            return _XPathNodeIterator.ToString();
        }

        [DispId(7)]
        public override Boolean Equals(Object obj)
        {
            // The argument is unwrapped first, so the framework iterator's Equals decides the
            // result.
            return _XPathNodeIterator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public Boolean Equals(VallaRel.ClrObject obj)
        {
            return _XPathNodeIterator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            return _XPathNodeIterator.GetHashCode();
        }

        [DispId(10)]
        public ICloneable AsICloneable()
        {
            // Both As methods return differently typed views over the same framework iterator
            // through ClrUtils.Wrap.
            return ClrUtils.Wrap<ICloneable>(_XPathNodeIterator);
        }
        [DispId(11)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_XPathNodeIterator);
        }


        [DispId(12)]
        public new Type GetType()
        {
            // Hides object.GetType to report the concrete framework iterator type.
            return (Type)_XPathNodeIterator.GetType();
        }

        [DispId(13)]
        public Type GetWrappedType()
        {
            // Returns the wrapper class's own type, the reverse of GetType above.
            return (Type)base.GetType();
        }

        [DispId(14)]
        public object Unwrap()
        {
            return _XPathNodeIterator;
        }

        [DispId(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XPathNodeIterator);
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XPathNodeIterator);
        }
    }
}
