/*
 * Wraps a framework DesignerVerbCollection and forwards every member to the single inner
 * collection in the private field. Items and arrays are cast between the VallaRel and framework
 * verb types on the way in and out. The implicit operators move the collection to and from the
 * framework type and ClrObject, and they turn null into null. The DispId numbers run from 0 to 26
 * and fix each member's dispatch identity for late-bound callers.
 */
namespace VallaRel.ComponentModel.Design {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;

    public class DesignerVerbCollection : IClrObject {
        /// <summary>
        /// All members share this one framework collection. Wrappers built over the same instance
        /// therefore observe each other's changes.
        /// </summary>
        private System.ComponentModel.Design.DesignerVerbCollection _DesignerVerbCollection;

        /// <summary>
        /// Holds the given reference directly, so changes made through this wrapper are visible to
        /// any other holder of that collection.
        /// </summary>
        public DesignerVerbCollection(System.ComponentModel.Design.DesignerVerbCollection designerVerbCollection) {
            _DesignerVerbCollection = designerVerbCollection;
        }

        public DesignerVerbCollection() {
            _DesignerVerbCollection = new System.ComponentModel.Design.DesignerVerbCollection();
        }

        /// <summary>
        /// Creates a fresh framework collection populated from the array once it is cast to the
        /// framework verb array type.
        /// </summary>
        public DesignerVerbCollection(DesignerVerbArray value) {
            _DesignerVerbCollection = new System.ComponentModel.Design.DesignerVerbCollection((System.ComponentModel.Design.DesignerVerb[])value);
        }

        /// <summary>
        /// Passes the CollectionBase through ClrUtils.UnWrap as a framework verb collection and
        /// chains to the wrapping constructor.
        /// </summary>
        public DesignerVerbCollection(VallaRel.Collections.CollectionBase collectionbase) : this(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.Design.DesignerVerbCollection>(collectionbase)) {
            
        }

        /// <summary>
        /// Each non-null conversion allocates a new wrapper, and null stays null.
        /// </summary>
        public static implicit operator DesignerVerbCollection(System.ComponentModel.Design.DesignerVerbCollection designerVerbCollection) {
            if(designerVerbCollection != null) {
                return new DesignerVerbCollection(designerVerbCollection);
            }
            else {
                return null;
            }
        }

        public static implicit operator System.ComponentModel.Design.DesignerVerbCollection(DesignerVerbCollection designerVerbCollection) {
            if(designerVerbCollection != null) {
                return designerVerbCollection._DesignerVerbCollection;
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// The unwrapped object must be a framework DesignerVerbCollection. Otherwise the cast
        /// throws InvalidCastException.
        /// </summary>
        public static implicit operator DesignerVerbCollection(ClrObject rObject) {
            if(rObject != null) {
                return new DesignerVerbCollection((System.ComponentModel.Design.DesignerVerbCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Matches AsClrObject below, but it is null-safe: a null wrapper converts to null rather
        /// than throwing.
        /// </summary>
        public static implicit operator ClrObject(DesignerVerbCollection designerVerbCollection) {
            if(designerVerbCollection != null) {
                return VallaRel.Common.ClrUtils.AsClrObject(designerVerbCollection._DesignerVerbCollection);
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Both accessors cast between the VallaRel and framework verb types. An index outside 0 to
        /// Count-1 makes the framework collection throw ArgumentOutOfRangeException.
        /// </summary>
        [DispId(0)]public DesignerVerb this[Int32 index] {
            get { return (DesignerVerb)_DesignerVerbCollection[index]; }
            set { _DesignerVerbCollection[index] = (System.ComponentModel.Design.DesignerVerb)value; }
        }

        /// <summary>
        /// Setting Capacity below Count makes the framework collection throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        [DispId(1)]public Int32 Capacity {
            get { return _DesignerVerbCollection.Capacity; }
            set { _DesignerVerbCollection.Capacity = value; }
        }

        [DispId(2)]public Int32 Count  {
            get { return _DesignerVerbCollection.Count; }
        }

        /// <summary>
        /// Returns the index the framework collection assigns. For example, it returns 0 for the
        /// first verb added to an empty collection.
        /// </summary>
        [DispId(3)]public Int32 Add(DesignerVerb value) {
            return _DesignerVerbCollection.Add((System.ComponentModel.Design.DesignerVerb)value);
        }

        [DispId(4)]public void AddRange(DesignerVerbArray value) {
            _DesignerVerbCollection.AddRange((System.ComponentModel.Design.DesignerVerb[])value);
        }

        /// <summary>
        /// Converts the wrapper back to its inner framework collection via the implicit operator,
        /// which passes a null wrapper on as null.
        /// </summary>
        [DispId(5)]public void AddRange(DesignerVerbCollection value) {
            _DesignerVerbCollection.AddRange((System.ComponentModel.Design.DesignerVerbCollection)value);
        }

        /// <summary>
        /// The valid index range is 0 through Count. Inserting at Count appends the verb.
        /// </summary>
        [DispId(6)]public void Insert(Int32 index, DesignerVerb value) {
            _DesignerVerbCollection.Insert(index, (System.ComponentModel.Design.DesignerVerb)value);
        }

        /// <summary>
        /// Returns -1 if the verb is absent.
        /// </summary>
        [DispId(7)]public Int32 IndexOf(DesignerVerb value) {
            return _DesignerVerbCollection.IndexOf((System.ComponentModel.Design.DesignerVerb)value);
        }

        [DispId(8)]public Boolean Contains(DesignerVerb value) {
            return _DesignerVerbCollection.Contains((System.ComponentModel.Design.DesignerVerb)value);
        }

        [DispId(9)]public void Remove(DesignerVerb value) {
            _DesignerVerbCollection.Remove((System.ComponentModel.Design.DesignerVerb)value);
        }

        [DispId(10)]public void CopyTo(DesignerVerbArray array, Int32 index) {
            _DesignerVerbCollection.CopyTo((System.ComponentModel.Design.DesignerVerb[])array, index);
        }

        [DispId(11)]public void Clear() {
            _DesignerVerbCollection.Clear();
        }

        [DispId(12)]public void RemoveAt(Int32 index) {
            _DesignerVerbCollection.RemoveAt(index);
        }

        /// <summary>
        /// The wrapped enumerator walks the live inner collection, and changing the collection
        /// mid-walk invalidates it.
        /// </summary>
        [DispId(13)]public VallaRel.Collections.IEnumerator GetEnumerator() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_DesignerVerbCollection.GetEnumerator());
        }

        [DispId(14)]public override String ToString() {
            return _DesignerVerbCollection.ToString();
        }

        /// <summary>
        /// Unwraps the argument with ClrUtils.UnwrapObject, then defers to the framework
        /// collection's Equals.
        /// </summary>
        [DispId(15)]public override Boolean Equals(Object obj) {
            return _DesignerVerbCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(16)]public Boolean Equals(ClrObject obj) {
            return _DesignerVerbCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Uses the same inner object as Equals so that the two stay consistent.
        /// </summary>
        [DispId(17)]public override Int32 GetHashCode() {
            return _DesignerVerbCollection.GetHashCode();
        }

        /// <summary>
        /// Each of these views wraps the same inner collection with ClrUtils.Wrap under a different
        /// VallaRel collection type.
        /// </summary>
        [DispId(18)]public VallaRel.Collections.CollectionBase AsCollectionBase() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.CollectionBase>(_DesignerVerbCollection);
        }

        [DispId(19)]public VallaRel.Collections.IList AsIList() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_DesignerVerbCollection);
        }

        [DispId(20)]public VallaRel.Collections.ICollection AsICollection() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_DesignerVerbCollection);
        }

        [DispId(21)]public VallaRel.Collections.IEnumerable AsIEnumerable() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_DesignerVerbCollection);
        }

        /// <summary>
        /// Reports the inner framework collection's runtime type as a VallaRel.Type, hiding
        /// object.GetType.
        /// </summary>
        [DispId(22)]public new VallaRel.Type GetType() {
            return _DesignerVerbCollection.GetType();
        }

        /// <summary>
        /// Uses object.GetType on the wrapper, so the result is the wrapper class's type rather
        /// than the inner collection's.
        /// </summary>
        [DispId(23)]public Type GetWrappedType() {
            return base.GetType();
        }

        /// <summary>
        /// Hands back the inner collection itself, the same reference the implicit framework
        /// conversion yields.
        /// </summary>
        [DispId(24)]public Object Unwrap() {
            return _DesignerVerbCollection;
        }

        [DispId(25)]public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_DesignerVerbCollection);
        }

        [DispId(26)]public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_DesignerVerbCollection);
        }
    }
}
