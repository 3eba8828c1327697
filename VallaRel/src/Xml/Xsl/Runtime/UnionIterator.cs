/*
 * Wraps the framework's UnionIterator, which combines the nodes of two input sequences into one.
 * Create binds it to a query runtime. The caller then calls MoveNext repeatedly, passing each time
 * the node the previous result asked for, and reads Current when a node is ready. The struct lives
 * in one private field that every member forwards to, and implicit operators convert among it,
 * this wrapper and ClrObject.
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
    public class UnionIterator : IClrObject {

        /// <summary>
        /// UnionIterator is a struct whose progress lives in this field. Create and MoveNext must
        /// modify the field itself, so it cannot become readonly or be read through a copy.
        /// </summary>
        private SystemXmlXslRuntime.UnionIterator
            _UnionIterator;

        public UnionIterator(SystemXmlXslRuntime
            .UnionIterator unionIterator) {
            _UnionIterator = unionIterator;
        }

        public static implicit operator UnionIterator(
            SystemXmlXslRuntime.UnionIterator unionIterator
        ) {
            return
                (new UnionIterator(unionIterator));
        }

        /// <summary>
        /// A null wrapper yields default(UnionIterator), a zeroed struct. Being a copy, it no
        /// longer follows this wrapper's progress.
        /// </summary>
        public static
        implicit operator SystemXmlXslRuntime.UnionIterator
        (UnionIterator unionIterator) {
            return
            ((unionIterator == null)
                ? default(SystemXmlXslRuntime.UnionIterator)
                : unionIterator._UnionIterator);
        }

        public static implicit operator UnionIterator
        (ClrObject rObject) {
            // Unboxing through the cast means an unwrapped object of another type throws
            // InvalidCastException.
            return (rObject == null)
                ? null
                : (new UnionIterator(
                      (SystemXmlXslRuntime.
                          UnionIterator)(
                              ClrUtils.UnwrapObject(rObject))));
        }

        public static implicit operator ClrObject(
            UnionIterator unionIterator) {
            return (unionIterator == null)
                ? null
                : ClrUtils.AsClrObject(unionIterator
                                           ._UnionIterator);
        }

        [DispId(0x00000000)]
        public XPathNavigator Current {
            get {
                return ((XPathNavigator)
                            _UnionIterator.Current);
            }
        }

        /// <summary>
        /// Create must run before the first MoveNext. The runtime is converted to the framework
        /// XmlQueryRuntime and handed to the wrapped iterator.
        /// </summary>
        [DispId(0x00000001)]
        public void Create(XmlQueryRuntime runtime) {
            _UnionIterator.Create(
                (SystemXmlXslRuntime.XmlQueryRuntime)runtime);
        }

        /// <summary>
        /// The SetIteratorResult tells the caller what comes next: supplying a node from the left
        /// or right input, starting the right input, reading Current, or stopping. nestedNavigator
        /// carries the node that the previous result requested.
        /// </summary>
        [DispId(0x00000002)]
        public SystemXmlXslRuntime.SetIteratorResult MoveNext(
            XPathNavigator nestedNavigator) {
            return (_UnionIterator.MoveNext(
                       (System.Xml.XPath.XPathNavigator)(
                           nestedNavigator)));
        }

        [DispId(0x00000003)]
        public override bool Equals(object obj) {
            return
                (_UnionIterator.Equals(
                    (ClrUtils.UnwrapObject(obj))));
        }

        [DispId(0x00000004)]
        public bool Equals(ClrObject obj) {
            return
                (_UnionIterator.Equals(
                    (ClrUtils.UnwrapObject(obj))));
        }

        [DispId(0x00000005)]
        public override int GetHashCode() {
            return (_UnionIterator.GetHashCode());
        }

        [DispId(0x00000006)]
        public override string ToString() {
            return (_UnionIterator.ToString());
        }

        [DispId(0x00000007)]
        public ValueType AsValueType() {
            return (ClrUtils.Wrap<ValueType>(_UnionIterator));
        }

        /// <summary>
        /// Reports the framework struct's type, unlike GetWrappedType, which gives this wrapper
        /// class's type.
        /// </summary>
        [DispId(0x00000008)]
        public new Type GetType() {
            return (Type)(_UnionIterator.GetType());
        }

        [DispId(9)]
        public Type GetWrappedType() {
            return (Type)(base.GetType());
        }

        [DispId(10)]
        public object Unwrap() {
            return _UnionIterator;
        }

        [DispId(11)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_UnionIterator);
        }

        [DispId(12)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_UnionIterator);
        }
    }
}
