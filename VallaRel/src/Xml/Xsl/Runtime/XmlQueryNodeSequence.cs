/*
 * Wraps the framework's XmlQueryNodeSequence, a growable list of XPath navigators, so dispatch
 * callers can build, read, sort and deduplicate node sequences. Constructors either adopt an
 * existing framework sequence or create a new one from nothing, a capacity, a list, an array
 * prefix or a single navigator. Members forward to that one private field. Navigators and arrays
 * cross over through casts between VallaRel.Xml.XPath types and their framework counterparts.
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
    public class XmlQueryNodeSequence : IClrObject {

        /// <summary>
        /// A reference type, so every wrapper built around the same framework sequence sees the
        /// others' changes.
        /// </summary>
        private SystemXmlXslRuntime.XmlQueryNodeSequence
            _XmlQueryNodeSequence;

        public XmlQueryNodeSequence(SystemXmlXslRuntime
            .XmlQueryNodeSequence xmlQueryNodeSequence) {
            _XmlQueryNodeSequence = xmlQueryNodeSequence;
        }

        public XmlQueryNodeSequence() {
            _XmlQueryNodeSequence =
                new SystemXmlXslRuntime.XmlQueryNodeSequence();
        }

        /// <summary>
        /// capacity only presizes storage, and Count still starts at 0.
        /// </summary>
        public XmlQueryNodeSequence(int capacity) {
            _XmlQueryNodeSequence =
                new SystemXmlXslRuntime.XmlQueryNodeSequence(
                    (capacity));
        }

        /// <summary>
        /// The list is unwrapped and cast to a framework IList&lt;XPathNavigator&gt;, so any other
        /// underlying type throws InvalidCastException.
        /// </summary>
        public XmlQueryNodeSequence(GenericIList list) {
            _XmlQueryNodeSequence =
                new SystemXmlXslRuntime.XmlQueryNodeSequence(
                    (System.Collections.Generic.IList<
                        System.Xml.XPath.XPathNavigator>
                     )(ClrUtils.UnwrapObject(list)));
        }

        /// <summary>
        /// Takes the first size entries of the converted array. For example, an array of length 5
        /// with size 3 gives a sequence whose Count is 3.
        /// </summary>
        public XmlQueryNodeSequence(
            XPathNavigatorArray array, int size) {
            _XmlQueryNodeSequence =
                new SystemXmlXslRuntime.XmlQueryNodeSequence(
                    (System.Xml.XPath.XPathNavigator[])(array),
                    (size));
        }

        /// <summary>
        /// Produces a one-element sequence holding navigator.
        /// </summary>
        public XmlQueryNodeSequence(XPathNavigator navigator) {
            _XmlQueryNodeSequence =
                new SystemXmlXslRuntime.XmlQueryNodeSequence(
                    (System.Xml.XPath.XPathNavigator)(navigator));
        }

        /// <summary>
        /// Chains to the wrapping constructor with whatever ClrUtils.UnWrap returns, adopting that
        /// sequence rather than building a new one.
        /// </summary>
        public XmlQueryNodeSequence(
            GenericXmlQuerySequence xmlquerysequence
        ) : this(ClrUtils.UnWrap<
                     SystemXmlXslRuntime.XmlQueryNodeSequence
                 >(xmlquerysequence)) {
        }

        public static implicit operator XmlQueryNodeSequence(
            SystemXmlXslRuntime.XmlQueryNodeSequence xmlQueryNodeSequence
        ) {
            return ((xmlQueryNodeSequence == null)
                       ? null
                       : (new XmlQueryNodeSequence(
                              xmlQueryNodeSequence)));
        }

        public static
        implicit operator SystemXmlXslRuntime.XmlQueryNodeSequence
        (XmlQueryNodeSequence xmlQueryNodeSequence) {
            return ((xmlQueryNodeSequence == null)
                       ? null
                       : xmlQueryNodeSequence
                             ._XmlQueryNodeSequence);
        }

        public static implicit operator XmlQueryNodeSequence
        (ClrObject rObject) {
            return (rObject == null)
                ? null
                : (new XmlQueryNodeSequence(
                      (SystemXmlXslRuntime.
                          XmlQueryNodeSequence)(
                              ClrUtils.UnwrapObject(rObject))));
        }

        public static implicit operator ClrObject(
            XmlQueryNodeSequence xmlQueryNodeSequence) {
            return (xmlQueryNodeSequence == null)
                ? null
                : ClrUtils.AsClrObject(xmlQueryNodeSequence
                                           ._XmlQueryNodeSequence);
        }

        /// <summary>
        /// Setting true declares that the nodes are already in document order with no duplicates.
        /// </summary>
        [DispId(0x00000000)]
        public bool IsDocOrderDistinct {
            get {
                return (_XmlQueryNodeSequence
                            .IsDocOrderDistinct);
            }
            set {
                _XmlQueryNodeSequence.IsDocOrderDistinct =
                    (value);
            }
        }

        [DispId(0x00000001)]
        public int Count {
            get {
                return (_XmlQueryNodeSequence.Count);
            }
        }

        /// <summary>
        /// index is zero-based, so valid values run from 0 to Count - 1.
        /// </summary>
        [DispId(0x00000002)]
        public XPathNavigator this[int index] {
            get {
                return ((XPathNavigator)
                            _XmlQueryNodeSequence[(index)]);
            }
            set {
                _XmlQueryNodeSequence[(index)] =
                (System.Xml.XPath.XPathNavigator)(
                    value);
            }
        }

        /// <summary>
        /// The comparer decides document order. The framework result is rewrapped through the
        /// implicit operator above, which keeps null as null.
        /// </summary>
        [DispId(0x00000003)]
        public XmlQueryNodeSequence DocOrderDistinct(
            GenericIComparer comparer) {
            return (XmlQueryNodeSequence)
                _XmlQueryNodeSequence.DocOrderDistinct(
                    (System.Collections.Generic.IComparer<
                        System.Xml.XPath.XPathNavigator>)
                    (ClrUtils.UnwrapObject(comparer)));
        }

        /// <summary>
        /// A clone is stored, so moving navigator afterwards does not change the stored entry. Add
        /// below stores the navigator as passed.
        /// </summary>
        [DispId(0x00000004)]
        public void AddClone(XPathNavigator navigator) {
            _XmlQueryNodeSequence.AddClone(
                (System.Xml.XPath.XPathNavigator)
                navigator);
        }

        [DispId(0x00000005)]
        public GenericIEnumerator GetEnumerator() {
            return (ClrUtils.Wrap<GenericIEnumerator>(
                       _XmlQueryNodeSequence.GetEnumerator()));
        }

        [DispId(0x00000006)]
        public bool Contains(XPathNavigator value) {
            return (_XmlQueryNodeSequence.Contains(
                       (System.Xml.XPath.XPathNavigator)(
                           value)));
        }

        /// <summary>
        /// index is where the first node lands in the destination, which needs room for Count nodes
        /// from there.
        /// </summary>
        [DispId(0x00000007)]
        public void CopyTo(
            XPathNavigatorArray array, int index) {
            _XmlQueryNodeSequence.CopyTo(
                (System.Xml.XPath.XPathNavigator[])(array),
                (index));
        }

        /// <summary>
        /// Returns -1 when value is absent, as IList&lt;T&gt;.IndexOf does.
        /// </summary>
        [DispId(0x00000008)]
        public int IndexOf(XPathNavigator value) {
            return (_XmlQueryNodeSequence.IndexOf(
                       (System.Xml.XPath.XPathNavigator)(
                           value)));
        }

        [DispId(0x00000009)]
        public void Clear() {
            _XmlQueryNodeSequence.Clear();
        }

        [DispId(0x0000000A)]
        public void Add(XPathNavigator value) {
            _XmlQueryNodeSequence.Add(
                (System.Xml.XPath.XPathNavigator)value);
        }

        /// <summary>
        /// Pairs each key with the node at the same position and reorders the nodes by those keys,
        /// so keys needs one entry per node.
        /// </summary>
        [DispId(0x0000000B)]
        public void SortByKeys(Array keys) {
            _XmlQueryNodeSequence.SortByKeys(
                (System.Array)(keys));
        }

        [DispId(0x0000000C)]
        public override string ToString() {
            return (_XmlQueryNodeSequence.ToString());
        }

        [DispId(0x0000000D)]
        public override bool Equals(object obj) {
            return
                (_XmlQueryNodeSequence.Equals(
                    (ClrUtils.UnwrapObject(obj))));
        }

        [DispId(0x0000000E)]
        public bool Equals(ClrObject obj) {
            return
                (_XmlQueryNodeSequence.Equals(
                    (ClrUtils.UnwrapObject(obj))));
        }

        [DispId(0x0000000F)]
        public override int GetHashCode() {
            return (_XmlQueryNodeSequence.GetHashCode());
        }

        /// <summary>
        /// This and the following As... methods pass the field itself to ClrUtils.Wrap, not a list
        /// built from its nodes.
        /// </summary>
        [DispId(0x00000010)]
        public GenericXmlQuerySequence
        AsGenericXmlQuerySequence() {
            return (ClrUtils.Wrap<GenericXmlQuerySequence>(
                       _XmlQueryNodeSequence));
        }

        [DispId(0x00000011)]
        public IEnumerable AsIEnumerable() {
            return (ClrUtils.Wrap<IEnumerable>(
                       _XmlQueryNodeSequence));
        }

        [DispId(0x00000012)]
        public IList AsIList() {
            return (ClrUtils.Wrap<IList>(
                       _XmlQueryNodeSequence));
        }

        [DispId(0x00000013)]
        public ICollection AsICollection() {
            return (ClrUtils.Wrap<ICollection>(
                       _XmlQueryNodeSequence));
        }

        /// <summary>
        /// Reports the framework sequence's type, while GetWrappedType gives this wrapper's type.
        /// </summary>
        [DispId(0x00000014)]
        public new Type GetType() {
            return (Type)(_XmlQueryNodeSequence.GetType());
        }

        [DispId(21)]
        public Type GetWrappedType() {
            return (Type)(base.GetType());
        }

        [DispId(22)]
        public object Unwrap() {
            return _XmlQueryNodeSequence;
        }

        [DispId(23)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_XmlQueryNodeSequence);
        }

        [DispId(24)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_XmlQueryNodeSequence);
        }
    }
}
