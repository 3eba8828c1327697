/*
 * Wraps a System.Xml.Xsl.Runtime.AncestorIterator, which walks upward from a context node through
 * its parents, and forwards the Create, MoveNext and Current protocol to it. Because the runtime
 * type is a struct held in a mutable field, iteration state lives in this wrapper. Conversions out
 * of the wrapper therefore capture the position reached so far rather than sharing it.
 */
using VallaRel.Common;
using VallaRel.Xml.XPath;
using VallaRel.Runtime.InteropServices;
using VallaRel.Security.Permissions;
using VallaRel.Security.Principal;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VallaRel.Xml.Xsl.Runtime
{
    public class AncestorIterator : IClrObject
    {
        /// <summary>
        /// Mutable so each MoveNext advances this stored copy. A readonly field would make every
        /// call act on a discarded temporary.
        /// </summary>
        System.Xml.Xsl.Runtime.AncestorIterator _AncestorIterator;

        public AncestorIterator(System.Xml.Xsl.Runtime.AncestorIterator ancestorIterator)
        {
            _AncestorIterator = ancestorIterator;
        }

        /// <summary>
        /// No null test is needed because a struct value is never null. Each call creates a
        /// separate wrapper over a separate copy.
        /// </summary>
        public static implicit operator AncestorIterator(System.Xml.Xsl.Runtime.AncestorIterator ancestorIterator)
        {
            return new AncestorIterator(ancestorIterator);
        }

        public static implicit operator System.Xml.Xsl.Runtime.AncestorIterator(AncestorIterator ancestorIterator)
        {
            // Passing a null wrapper yields default(AncestorIterator), an iterator that has never
            // been created.
            return ancestorIterator == null ? default(System.Xml.Xsl.Runtime.AncestorIterator) : ancestorIterator._AncestorIterator;
        }

        public static implicit operator AncestorIterator(ClrObject rObject)
        {
            // The unbox cast fails with InvalidCastException if the unwrapped object is another
            // type.
            return rObject == null ? null : new AncestorIterator((System.Xml.Xsl.Runtime.AncestorIterator)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(AncestorIterator ancestorIterator)
        {
            return ancestorIterator == null ? null : ClrUtils.AsClrObject(ancestorIterator._AncestorIterator);
        }

        [DispId(0)]
        public XPathNavigator Current
        {
            get
            {
                // Reflects the node that the last successful MoveNext stopped on, cast to the
                // exposed navigator type.
                return (XPathNavigator)_AncestorIterator.Current;
            }
        }

        [DispId(1)]
        public void Create(XPathNavigator context, XmlNavigatorFilter filter, bool orSelf)
        {
            // Create must come before MoveNext. The filter wrapper converts to the runtime filter
            // through its implicit operator, and orSelf makes the context node itself eligible.
            _AncestorIterator.Create(
                context,
                filter,
                orSelf
            );
        }

        [DispId(2)]
        public bool MoveNext()
        {
            return _AncestorIterator.MoveNext();
        }

        [DispId(3)]
        public override bool Equals(object obj)
        {
            // Unwrapping obj lets a wrapper match the raw iterator value it carries.
            return _AncestorIterator.Equals(obj.UnwrapObject());
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _AncestorIterator.Equals(obj.UnwrapObject());
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _AncestorIterator.GetHashCode();
        }

        [DispId(6)]
        public override string ToString()
        {
            return _AncestorIterator.ToString();
        }

        [DispId(7)]
        public ValueType AsValueType()
        {
            return _AncestorIterator.Wrap<ValueType>();
        }

        [DispId(8)]
        public new Type GetType()
        {
            // Reports the runtime iterator type. GetWrappedType below reports this wrapper class
            // instead.
            return _AncestorIterator.GetType();
        }

        [DispId(9)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(10)]
        public object Unwrap()
        {
            // Returns a boxed copy that is independent of further iteration on this wrapper.
            return _AncestorIterator;
        }

        [DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_AncestorIterator);
        }

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_AncestorIterator);
        }
    }
}
