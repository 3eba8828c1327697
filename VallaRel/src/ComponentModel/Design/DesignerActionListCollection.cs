/*
 * Wraps a framework DesignerActionListCollection so that code using the VallaRel wrapper types can
 * work with it. Every member forwards to the one inner collection held in the private field.
 * Items, arrays and whole collections cross between the VallaRel and framework types by casts. The
 * implicit operators convert the collection to and from the framework type and ClrObject, and they
 * map null to null. The DispId attributes give each public member a fixed dispatch number from 0
 * to 26, and late-bound callers rely on that numbering.
 */
namespace VallaRel.ComponentModel.Design {
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel.Design.Serialization;

    public class DesignerActionListCollection : IClrObject {
        /// <summary>
        /// This is the only state. Every member reads or changes this one framework collection, so
        /// any wrappers built around the same instance see each other's changes.
        /// </summary>
        private System.ComponentModel.Design.DesignerActionListCollection _DesignerActionListCollection;

        /// <summary>
        /// Keeps the given reference as it is, so the caller and this wrapper work on the same
        /// framework collection.
        /// </summary>
        public DesignerActionListCollection(System.ComponentModel.Design.DesignerActionListCollection designerActionListCollection) {
            _DesignerActionListCollection = designerActionListCollection;
        }

        public DesignerActionListCollection() {
            _DesignerActionListCollection = new System.ComponentModel.Design.DesignerActionListCollection();
        }

        /// <summary>
        /// Builds a new framework collection filled from the array, after casting the array to the
        /// framework item array type.
        /// </summary>
        public DesignerActionListCollection(DesignerActionListArray value) {
            _DesignerActionListCollection = new System.ComponentModel.Design.DesignerActionListCollection((System.ComponentModel.Design.DesignerActionList[])value);
        }

        /// <summary>
        /// Unwraps the VallaRel CollectionBase with ClrUtils.UnWrap as the framework collection
        /// type, then hands it to the wrapping constructor above.
        /// </summary>
        public DesignerActionListCollection(VallaRel.Collections.CollectionBase collectionbase) : this(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.Design.DesignerActionListCollection>(collectionbase)) {
            
        }

        /// <summary>
        /// A null argument gives null. Any other value gets a new wrapper on each conversion, so
        /// converting one collection twice yields two wrapper objects over the same inner
        /// collection.
        /// </summary>
        public static implicit operator DesignerActionListCollection(System.ComponentModel.Design.DesignerActionListCollection designerActionListCollection) {
            if(designerActionListCollection != null) {
                return new DesignerActionListCollection(designerActionListCollection);
            }
            else {
                return null;
            }
        }

        public static implicit operator System.ComponentModel.Design.DesignerActionListCollection(DesignerActionListCollection designerActionListCollection) {
            if(designerActionListCollection != null) {
                return designerActionListCollection._DesignerActionListCollection;
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Unwraps the ClrObject and casts the result to the framework collection type. An
        /// unwrapped object of any other type makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator DesignerActionListCollection(ClrObject rObject) {
            if(rObject != null) {
                return new DesignerActionListCollection((System.ComponentModel.Design.DesignerActionListCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Gives the same result as AsClrObject below, except that a null wrapper yields null
        /// instead of a NullReferenceException.
        /// </summary>
        public static implicit operator ClrObject(DesignerActionListCollection designerActionListCollection) {
            if(designerActionListCollection != null) {
                return VallaRel.Common.ClrUtils.AsClrObject(designerActionListCollection._DesignerActionListCollection);
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Both the getter and the setter cast between the VallaRel and framework item types. An
        /// index outside 0 to Count-1 makes the framework collection throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        [DispId(0)]public DesignerActionList this[Int32 index] {
            get { return (DesignerActionList)_DesignerActionListCollection[index]; }
            set { _DesignerActionListCollection[index] = (System.ComponentModel.Design.DesignerActionList)value; }
        }

        /// <summary>
        /// The framework collection rejects a Capacity below the current Count with
        /// ArgumentOutOfRangeException.
        /// </summary>
        [DispId(1)]public Int32 Capacity {
            get { return _DesignerActionListCollection.Capacity; }
            set { _DesignerActionListCollection.Capacity = value; }
        }

        [DispId(2)]public Int32 Count {
            get { return _DesignerActionListCollection.Count; }
        }

        /// <summary>
        /// Returns the position the framework collection gives the new item. For example, it
        /// returns 3 when the collection already held three lists.
        /// </summary>
        [DispId(3)]public Int32 Add(DesignerActionList value) {
            return _DesignerActionListCollection.Add((System.ComponentModel.Design.DesignerActionList)value);
        }

        [DispId(4)]public void AddRange(DesignerActionListArray value) {
            _DesignerActionListCollection.AddRange((System.ComponentModel.Design.DesignerActionList[])value);
        }

        /// <summary>
        /// The argument goes back to its inner framework collection through the implicit operator
        /// above, so a null wrapper arrives there as null.
        /// </summary>
        [DispId(5)]public void AddRange(DesignerActionListCollection value) {
            _DesignerActionListCollection.AddRange((System.ComponentModel.Design.DesignerActionListCollection)value);
        }

        /// <summary>
        /// The index may run from 0 to Count inclusive. Passing Count appends the item at the end.
        /// </summary>
        [DispId(6)]public void Insert(Int32 index, DesignerActionList value) {
            _DesignerActionListCollection.Insert(index, (System.ComponentModel.Design.DesignerActionList)value);
        }

        /// <summary>
        /// Returns -1 when the list is not in the collection.
        /// </summary>
        [DispId(7)]public Int32 IndexOf(DesignerActionList value) {
            return _DesignerActionListCollection.IndexOf((System.ComponentModel.Design.DesignerActionList)value);
        }

        [DispId(8)]public Boolean Contains(DesignerActionList value) {
            return _DesignerActionListCollection.Contains((System.ComponentModel.Design.DesignerActionList)value);
        }

        [DispId(9)]public void Remove(DesignerActionList value) {
            _DesignerActionListCollection.Remove((System.ComponentModel.Design.DesignerActionList)value);
        }

        [DispId(10)]public void CopyTo(DesignerActionListArray array, Int32 index) {
            _DesignerActionListCollection.CopyTo((System.ComponentModel.Design.DesignerActionList[])array, index);
        }

        [DispId(11)]public void Clear() {
            _DesignerActionListCollection.Clear();
        }

        [DispId(12)]public void RemoveAt(Int32 index) {
            _DesignerActionListCollection.RemoveAt(index);
        }

        /// <summary>
        /// The enumerator runs over the live inner collection. Adding or removing items while
        /// enumerating invalidates it.
        /// </summary>
        [DispId(13)]public VallaRel.Collections.IEnumerator GetEnumerator() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_DesignerActionListCollection.GetEnumerator());
        }

        [DispId(14)]public override String ToString() {
            return _DesignerActionListCollection.ToString();
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject first, and the comparison itself is the
        /// framework collection's own Equals.
        /// </summary>
        [DispId(15)]public override Boolean Equals(Object obj) {
            return _DesignerActionListCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(16)]public Boolean Equals(ClrObject obj) {
            return _DesignerActionListCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Comes from the same inner collection that Equals compares, which keeps hashing
        /// consistent with equality.
        /// </summary>
        [DispId(17)]public override Int32 GetHashCode() {
            return _DesignerActionListCollection.GetHashCode();
        }

        /// <summary>
        /// These four views all pass the same inner collection to ClrUtils.Wrap. They differ only
        /// in the VallaRel type the caller receives.
        /// </summary>
        [DispId(18)]public VallaRel.Collections.CollectionBase AsCollectionBase() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.CollectionBase>(_DesignerActionListCollection);
        }

        [DispId(19)]public VallaRel.Collections.IList AsIList() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_DesignerActionListCollection);
        }

        [DispId(20)]public VallaRel.Collections.ICollection AsICollection() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_DesignerActionListCollection);
        }

        [DispId(21)]public VallaRel.Collections.IEnumerable AsIEnumerable() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_DesignerActionListCollection);
        }

        /// <summary>
        /// Hides object.GetType and returns the runtime type of the inner framework collection,
        /// converted to VallaRel.Type.
        /// </summary>
        [DispId(22)]public new VallaRel.Type GetType() {
            return _DesignerActionListCollection.GetType();
        }

        /// <summary>
        /// Calls object.GetType on this wrapper itself, so it reports the wrapper's type rather
        /// than the inner collection's.
        /// </summary>
        [DispId(23)]public Type GetWrappedType() {
            return base.GetType();
        }

        /// <summary>
        /// Returns the same inner reference that the implicit conversion to the framework type
        /// returns.
        /// </summary>
        [DispId(24)]public Object Unwrap() {
            return _DesignerActionListCollection;
        }

        [DispId(25)]public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_DesignerActionListCollection);
        }

        [DispId(26)]public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_DesignerActionListCollection);
        }
    }
}
