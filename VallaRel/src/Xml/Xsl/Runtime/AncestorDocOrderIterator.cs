/*
 * Wraps a System.Xml.Xsl.Runtime.AncestorDocOrderIterator so it can be reached through numbered
 * dispatch members, and converts implicitly to and from the runtime type and ClrObject. The
 * runtime iterator is a struct, so the field holds this wrapper's own copy. A caller calls Create
 * with a context navigator, a filter and the or-self flag, then calls MoveNext until it returns
 * false, reading Current after each true result. All three calls act on that same stored copy.
 */
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Xml.XPath;
using VallaRel.Runtime.InteropServices;
using VallaRel.Security.Permissions;
using VallaRel.Security.Principal;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VallaRel.Xml.Xsl.Runtime
{
    public class AncestorDocOrderIterator : IClrObject
    {
        /// <summary>
        /// Not readonly, so Create and MoveNext change the stored struct in place rather than a
        /// temporary copy. Converting out returns a snapshot of its state at that moment.
        /// </summary>
        System.Xml.Xsl.Runtime.AncestorDocOrderIterator _AncestorDocOrderIterator;

        public AncestorDocOrderIterator(System.Xml.Xsl.Runtime.AncestorDocOrderIterator ancestorDocOrderIterator)
        {
            _AncestorDocOrderIterator = ancestorDocOrderIterator;
        }

        /// <summary>
        /// A struct argument cannot be null, so there is no null check. Each conversion builds a
        /// new wrapper around a copy of the iterator.
        /// </summary>
        public static implicit operator AncestorDocOrderIterator(System.Xml.Xsl.Runtime.AncestorDocOrderIterator ancestorDocOrderIterator)
        {
            return new AncestorDocOrderIterator(ancestorDocOrderIterator);
        }

        public static implicit operator System.Xml.Xsl.Runtime.AncestorDocOrderIterator(AncestorDocOrderIterator ancestorDocOrderIterator)
        {
            // A null wrapper becomes a default, never-created iterator instead of throwing.
            return ancestorDocOrderIterator == null ? default(System.Xml.Xsl.Runtime.AncestorDocOrderIterator) : ancestorDocOrderIterator._AncestorDocOrderIterator;
        }

        public static implicit operator AncestorDocOrderIterator(ClrObject rObject)
        {
            // Unboxing the unwrapped object into the struct requires it to be exactly this
            // iterator type, or the cast throws InvalidCastException. A null ClrObject yields a
            // null wrapper.
            return rObject == null ? null : new AncestorDocOrderIterator((System.Xml.Xsl.Runtime.AncestorDocOrderIterator)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(AncestorDocOrderIterator ancestorDocOrderIterator)
        {
            return ancestorDocOrderIterator == null ? null : ClrUtils.AsClrObject(ancestorDocOrderIterator._AncestorDocOrderIterator);
        }

        /// <summary>
        /// DispId fixes the dispatch identifier of each member for late-bound callers, so changing
        /// a number changes which member an existing caller reaches.
        /// </summary>
        [DispId(0)]
        public XPathNavigator Current
        {
            get
            {
                // Meaningful only after Create and a MoveNext that returned true. The cast turns
                // the runtime navigator into the navigator type this API exposes.
                return (XPathNavigator)_AncestorDocOrderIterator.Current;
            }
        }

        [DispId(1)]
        public void Create(XPathNavigator context, XmlNavigatorFilter filter, bool orSelf)
        {
            // The filter passes through XmlNavigatorFilter's implicit operator, which turns a null
            // wrapper into a null runtime filter. orSelf also admits the context node itself as a
            // result.
            _AncestorDocOrderIterator.Create(
                context,
                filter,
                orSelf
            );
        }

        [DispId(2)]
        public bool MoveNext()
        {
            return _AncestorDocOrderIterator.MoveNext();
        }

        [DispId(3)]
        public override bool Equals(object obj)
        {
            // obj is unwrapped first, so a wrapper compares equal to the iterator value it
            // carries. The struct's own Equals decides the result.
            return _AncestorDocOrderIterator.Equals(obj.UnwrapObject());
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _AncestorDocOrderIterator.Equals(obj.UnwrapObject());
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _AncestorDocOrderIterator.GetHashCode();
        }

        [DispId(6)]
        public override string ToString()
        {
            return _AncestorDocOrderIterator.ToString();
        }

        [DispId(7)]
        public ValueType AsValueType()
        {
            return _AncestorDocOrderIterator.Wrap<ValueType>();
        }

        [DispId(8)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the runtime iterator's type, while GetWrappedType
            // reports this wrapper class.
            return _AncestorDocOrderIterator.GetType();
        }

        [DispId(9)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(10)]
        public object Unwrap()
        {
            // Boxes a copy of the stored struct, so later MoveNext calls on this wrapper do not
            // change the returned object.
            return _AncestorDocOrderIterator;
        }

        [DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_AncestorDocOrderIterator);
        }

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_AncestorDocOrderIterator);
        }
    }
}
