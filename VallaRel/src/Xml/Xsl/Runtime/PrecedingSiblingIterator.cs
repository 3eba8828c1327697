/*
 * Exposes the framework's preceding-sibling iterator to dispatch callers. One private field holds
 * the System.Xml.Xsl.Runtime value, and every member forwards to it. Implicit operators convert
 * between that value, this wrapper and ClrObject. A caller runs Create with a starting navigator
 * and a node filter first, then calls MoveNext in a loop and reads Current, so all three members
 * share the iterator state kept in the field.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Security;
using VallaRel.Text;
using VallaRel.Xml.XPath;
using SystemXmlXslRuntime = System.Xml.Xsl.Runtime;

namespace VallaRel.Xml.Xsl.Runtime
{
    public class PrecedingSiblingIterator : IClrObject {

        /// <summary>
        /// The framework iterator is a struct, so this field holds its own copy. It has to stay a
        /// writable field rather than readonly, so that Create and MoveNext advance this copy in
        /// place instead of a temporary one.
        /// </summary>
        private SystemXmlXslRuntime.PrecedingSiblingIterator
            _PrecedingSiblingIterator;

        public PrecedingSiblingIterator(SystemXmlXslRuntime
            .PrecedingSiblingIterator precedingSiblingIterator) {
            _PrecedingSiblingIterator = precedingSiblingIterator;
        }

        /// <summary>
        /// A struct cannot be null, so no check is needed here, and a default iterator simply
        /// becomes a wrapper around zeroed fields.
        /// </summary>
        public static implicit operator PrecedingSiblingIterator(
            SystemXmlXslRuntime.PrecedingSiblingIterator precedingSiblingIterator
        ) {
            return
                (new PrecedingSiblingIterator(precedingSiblingIterator));
        }

        /// <summary>
        /// A null wrapper gives default(...) rather than null because the target is a value type.
        /// The struct returned is a copy, so advancing it leaves this wrapper where it was.
        /// </summary>
        public static
        implicit operator SystemXmlXslRuntime.PrecedingSiblingIterator
        (PrecedingSiblingIterator precedingSiblingIterator) {
            return
            ((precedingSiblingIterator == null)
                ? default(SystemXmlXslRuntime.PrecedingSiblingIterator)
                : precedingSiblingIterator._PrecedingSiblingIterator);
        }

        /// <summary>
        /// The unwrapped object is unboxed by the cast, so an object of any other type throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator PrecedingSiblingIterator
        (ClrObject rObject) {
            return (rObject == null)
                ? null
                : (new PrecedingSiblingIterator(
                      (SystemXmlXslRuntime.
                          PrecedingSiblingIterator)(
                              ClrUtils.UnwrapObject(rObject))));
        }

        public static implicit operator ClrObject(
            PrecedingSiblingIterator precedingSiblingIterator) {
            return (precedingSiblingIterator == null)
                ? null
                : ClrUtils.AsClrObject(precedingSiblingIterator
                                           ._PrecedingSiblingIterator);
        }

        /// <summary>
        /// DispIds count up from 0 in member order, and callers that bind by id rely on these
        /// numbers, so a new member takes the next free id instead of shifting the others.
        /// </summary>
        [DispId(0x00000000)]
        public XPathNavigator Current {
            get {
                return ((XPathNavigator)
                            _PrecedingSiblingIterator.Current);
            }
        }

        [DispId(0x00000001)]
        public void Create(
            XPathNavigator context, XmlNavigatorFilter filter) {
            _PrecedingSiblingIterator.Create(
                (System.Xml.XPath.XPathNavigator)context,
                (SystemXmlXslRuntime.XmlNavigatorFilter)filter);
        }

        [DispId(0x00000002)]
        public bool MoveNext() {
            return (_PrecedingSiblingIterator.MoveNext());
        }

        /// <summary>
        /// obj goes through ClrUtils.UnwrapObject first, and the wrapped value's own Equals makes
        /// the decision.
        /// </summary>
        [DispId(0x00000003)]
        public override bool Equals(object obj) {
            return
                (_PrecedingSiblingIterator.Equals(
                    (ClrUtils.UnwrapObject(obj))));
        }

        [DispId(0x00000004)]
        public bool Equals(ClrObject obj) {
            return
                (_PrecedingSiblingIterator.Equals(
                    (ClrUtils.UnwrapObject(obj))));
        }

        [DispId(0x00000005)]
        public override int GetHashCode() {
            return (_PrecedingSiblingIterator.GetHashCode());
        }

        [DispId(0x00000006)]
        public override string ToString() {
            return (_PrecedingSiblingIterator.ToString());
        }

        [DispId(0x00000007)]
        public ValueType AsValueType() {
            return (ClrUtils.Wrap<ValueType>(_PrecedingSiblingIterator));
        }

        /// <summary>
        /// Hides object.GetType and reports the wrapped struct's type, while GetWrappedType below
        /// gives this wrapper class's type.
        /// </summary>
        [DispId(0x00000008)]
        public new Type GetType() {
            return (Type)(_PrecedingSiblingIterator.GetType());
        }

        [DispId(9)]
        public Type GetWrappedType() {
            return (Type)(base.GetType());
        }

        [DispId(10)]
        public object Unwrap() {
            return _PrecedingSiblingIterator;
        }

        [DispId(11)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_PrecedingSiblingIterator);
        }

        [DispId(12)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_PrecedingSiblingIterator);
        }
    }
}
