/*
 * Wraps a System.Web.ParserErrorCollection, the framework's list of parser errors, so it can be
 * read and edited as a VallaRel object. Every indexer, property and list operation forwards to the
 * single inner collection. Wrappers sharing that inner object therefore all see each other's
 * edits. Implicit operators convert to and from the framework type and ClrObject with null kept as
 * null. The As methods re-expose the same inner list as CollectionBase, IList, ICollection and
 * IEnumerable wrappers.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel;
using VallaRel.Common;

using VallaRel.Collections;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Web {
    public class ParserErrorCollection : IClrObject {
        private System.Web.ParserErrorCollection _ParserErrorCollection;

        public ParserErrorCollection(System.Web.ParserErrorCollection parserErrorCollection) {
            _ParserErrorCollection = parserErrorCollection;
        }

        public ParserErrorCollection() {
            _ParserErrorCollection = new System.Web.ParserErrorCollection();
        }

        public ParserErrorCollection(ParserErrorArray value) {
            _ParserErrorCollection = new System.Web.ParserErrorCollection(value);
        }

        /// <summary>
        /// Narrows a CollectionBase wrapper by unwrapping its inner object as
        /// System.Web.ParserErrorCollection and adopting it.
        /// </summary>
        public ParserErrorCollection(CollectionBase collectionbase):this(collectionbase.UnWrap<System.Web.ParserErrorCollection>()) {}

        public static implicit operator ParserErrorCollection(System.Web.ParserErrorCollection parserErrorCollection) { if (parserErrorCollection != null) { return new ParserErrorCollection(parserErrorCollection); } else { return null; } }

        public static implicit operator System.Web.ParserErrorCollection(ParserErrorCollection parserErrorCollection) { if (parserErrorCollection != null) { return parserErrorCollection._ParserErrorCollection; } else { return null; } }

        public static implicit operator ParserErrorCollection(ClrObject rObject) { if (rObject != null) { return new ParserErrorCollection((System.Web.ParserErrorCollection)ClrUtils.UnwrapObject(rObject)); } else { return null; } }

        public static implicit operator ClrObject(ParserErrorCollection parserErrorCollection) { if (parserErrorCollection != null) { return parserErrorCollection._ParserErrorCollection.AsClrObject(); } else { return null; } }

        /// <summary>
        /// Reads and writes hit the inner list at the same position; an index below 0 or at or
        /// beyond Count throws ArgumentOutOfRangeException from the framework list.
        /// </summary>
        [DispId(0)]
        public new ParserError this[int index] { get { return (ParserError)_ParserErrorCollection[index]; } set { _ParserErrorCollection[index] = value; } }

        /// <summary>
        /// Capacity is the inner list's allocated size; setting it below Count throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [DispId(1)]
        public int Capacity { get { return _ParserErrorCollection.Capacity; } set { _ParserErrorCollection.Capacity = value; } }

        [DispId(2)]
        public int Count { get { return _ParserErrorCollection.Count; } }

        /// <summary>
        /// Returns the position the error was appended at. For example, a list holding three errors
        /// returns 3.
        /// </summary>
        [DispId(3)]
        public int Add(ParserError value) {
            return _ParserErrorCollection.Add(value);
        }

        [DispId(4)]
        public void AddRange(ParserErrorArray value) {
            _ParserErrorCollection.AddRange(value);
        }

        /// <summary>
        /// The wrapper argument reaches the framework AddRange through this class's implicit
        /// operator. That operator passes the inner collection itself, or null when value is null.
        /// </summary>
        [DispId(5)]
        public void AddRange(ParserErrorCollection value) {
            _ParserErrorCollection.AddRange(value);
        }

        [DispId(6)]
        public bool Contains(ParserError value) {
            return _ParserErrorCollection.Contains(value);
        }

        [DispId(7)]
        public void CopyTo(ParserErrorArray array, int index) {
            // Copying starts at index in the target array, so the array needs room for Count
            // elements from that point.
            _ParserErrorCollection.CopyTo(array, index);
        }

        [DispId(8)]
        public int IndexOf(ParserError value) {
            // Returns -1 when the error is not in the list.
            return _ParserErrorCollection.IndexOf(value);
        }

        [DispId(9)]
        public void Insert(int index, ParserError value) {
            _ParserErrorCollection.Insert(index, value);
        }

        [DispId(10)]
        public void Remove(ParserError value) {
            _ParserErrorCollection.Remove(value);
        }

        [DispId(11)]
        public new void Clear() {
            _ParserErrorCollection.Clear();
        }

        [DispId(12)]
        public new void RemoveAt(int index) {
            _ParserErrorCollection.RemoveAt(index);
        }

        [DispId(13)]
        public new IEnumerator GetEnumerator() {
            // Wraps the inner list's own enumerator; the framework enumerator throws
            // InvalidOperationException if the list changes while it is in use.
            return _ParserErrorCollection.GetEnumerator().Wrap<IEnumerator>();
        }

        [DispId(14)]
        public override string ToString() {
            return _ParserErrorCollection.ToString();
        }

        [DispId(15)]
        public override bool Equals(object obj) {
            return _ParserErrorCollection.Equals(obj.UnwrapObject());
        }

        [DispId(16)]
        public bool Equals(ClrObject obj) {
            return _ParserErrorCollection.Equals(obj.UnwrapObject());
        }

        [DispId(17)]
        public override int GetHashCode() {
            return _ParserErrorCollection.GetHashCode();
        }

        [DispId(18)]
        public CollectionBase AsCollectionBase() {
            return _ParserErrorCollection.Wrap<CollectionBase>();
        }

        [DispId(19)]
        public IList AsIList() {
            return _ParserErrorCollection.Wrap<IList>();
        }

        [DispId(20)]
        public ICollection AsICollection() {
            return _ParserErrorCollection.Wrap<ICollection>();
        }

        [DispId(21)]
        public IEnumerable AsIEnumerable() {
            return _ParserErrorCollection.Wrap<IEnumerable>();
        }

        [DispId(22)]
        public new Type GetType() {
            return (Type)_ParserErrorCollection.GetType();
        }

        [DispId(23)]
        public new Type GetWrappedType() {
            return (Type)base.GetType();
        }

        [DispId(24)]
        public object Unwrap() {
            return _ParserErrorCollection;
        }

        [DispId(25)]
        public IntPtr AsPointer() {
            return _ParserErrorCollection.AsPointer();
        }

        [DispId(26)]
        public ClrObject AsClrObject() {
            return _ParserErrorCollection.AsClrObject();
        }
    }
}
