/*
 * Wraps a framework DesignerAutoFormatCollection, forwarding each member to the inner collection
 * kept in the private field. It offers a read-only indexer and has no array or range operations.
 * The implicit operators convert between this wrapper, the framework collection and ClrObject,
 * with null mapping to null. DispId numbers 0 to 23 fix the dispatch identity of each member.
 */
namespace VallaRel.Web.UI.Design {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Web.UI.Design;
    
    public class DesignerAutoFormatCollection : IClrObject {
        /// <summary>
        /// This is the single shared state. Every member acts on this framework collection, and so
        /// does any other wrapper around the same instance.
        /// </summary>
        private System.Web.UI.Design.DesignerAutoFormatCollection _DesignerAutoFormatCollection;

        /// <summary>
        /// Keeps the passed reference, so this wrapper and the caller operate on the same
        /// collection.
        /// </summary>
        public DesignerAutoFormatCollection(System.Web.UI.Design.DesignerAutoFormatCollection designerAutoFormatCollection) {
            _DesignerAutoFormatCollection = designerAutoFormatCollection;
        }

        public DesignerAutoFormatCollection() {
            _DesignerAutoFormatCollection = new System.Web.UI.Design.DesignerAutoFormatCollection();
        }

        /// <summary>
        /// Allocates a new wrapper for each non-null value and returns null for null.
        /// </summary>
        public static implicit operator DesignerAutoFormatCollection(System.Web.UI.Design.DesignerAutoFormatCollection designerAutoFormatCollection) {
            if(designerAutoFormatCollection != null) {
                return new DesignerAutoFormatCollection(designerAutoFormatCollection);
            }
            else {
                return null;
            }
        }

        public static implicit operator System.Web.UI.Design.DesignerAutoFormatCollection(DesignerAutoFormatCollection designerAutoFormatCollection) {
            if(designerAutoFormatCollection != null) {
                return designerAutoFormatCollection._DesignerAutoFormatCollection;
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Casts the unwrapped object to the framework collection type. Any other type throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator DesignerAutoFormatCollection(ClrObject rObject) {
            if(rObject != null) {
                return new DesignerAutoFormatCollection((System.Web.UI.Design.DesignerAutoFormatCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Gives the same result as AsClrObject below, but returns null for a null wrapper instead
        /// of throwing.
        /// </summary>
        public static implicit operator ClrObject(DesignerAutoFormatCollection designerAutoFormatCollection) {
            if(designerAutoFormatCollection != null) {
                return VallaRel.Common.ClrUtils.AsClrObject(designerAutoFormatCollection._DesignerAutoFormatCollection);
            }
            else {
                return null;
            }
        }

        [DispId(0)]public Int32 Count {
            get { return _DesignerAutoFormatCollection.Count; }
        }

        /// <summary>
        /// Returns the framework collection's preview size, converted to the VallaRel Size type.
        /// </summary>
        [DispId(1)]public VallaRel.Drawing.Size PreviewSize {
            get { return _DesignerAutoFormatCollection.PreviewSize; }
        }

        /// <summary>
        /// SyncRoot and SyncRoot_ expose the same framework lock object. This one returns it raw,
        /// and the next returns it wrapped as a ClrObject.
        /// </summary>
        [DispId(2)]public Object SyncRoot {
            get { return _DesignerAutoFormatCollection.SyncRoot; }
        }

        [DispId(3)]public ClrObject SyncRoot_ {
            get { return VallaRel.Common.ClrUtils.AsClrObject(_DesignerAutoFormatCollection.SyncRoot); }
        }

        /// <summary>
        /// The indexer is read-only here. Replacing an item means removing it and then inserting a
        /// new one at the same index.
        /// </summary>
        [DispId(4)]public DesignerAutoFormat this[Int32 index] {
            get { return (DesignerAutoFormat)_DesignerAutoFormatCollection[index]; }
        }

        /// <summary>
        /// Returns the index the framework collection reports for the added format.
        /// </summary>
        [DispId(5)]public Int32 Add(DesignerAutoFormat format) {
            return _DesignerAutoFormatCollection.Add((System.Web.UI.Design.DesignerAutoFormat)format);
        }

        [DispId(6)]public void Clear() {
            _DesignerAutoFormatCollection.Clear();
        }

        /// <summary>
        /// The format is cast to the framework type before the lookup.
        /// </summary>
        [DispId(7)]public Boolean Contains(DesignerAutoFormat format) {
            return _DesignerAutoFormatCollection.Contains((System.Web.UI.Design.DesignerAutoFormat)format);
        }

        /// <summary>
        /// Returns -1 when the format is absent.
        /// </summary>
        [DispId(8)]public Int32 IndexOf(DesignerAutoFormat format) {
            return _DesignerAutoFormatCollection.IndexOf((System.Web.UI.Design.DesignerAutoFormat)format);
        }

        [DispId(9)]public void Insert(Int32 index, DesignerAutoFormat format) {
            _DesignerAutoFormatCollection.Insert(index, (System.Web.UI.Design.DesignerAutoFormat)format);
        }

        [DispId(10)]public void Remove(DesignerAutoFormat format) {
            _DesignerAutoFormatCollection.Remove((System.Web.UI.Design.DesignerAutoFormat)format);
        }

        [DispId(11)]public void RemoveAt(Int32 index) {
            _DesignerAutoFormatCollection.RemoveAt(index);
        }

        [DispId(12)]public override String ToString() {
            return _DesignerAutoFormatCollection.ToString();
        }

        /// <summary>
        /// Runs the argument through ClrUtils.UnwrapObject, then uses the framework collection's
        /// own Equals.
        /// </summary>
        [DispId(13)]public override Boolean Equals(Object obj) {
            return _DesignerAutoFormatCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]public Boolean Equals(ClrObject obj) {
            return _DesignerAutoFormatCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Derived from the same inner object that Equals compares, so the two stay consistent.
        /// </summary>
        [DispId(15)]public override Int32 GetHashCode() {
            return _DesignerAutoFormatCollection.GetHashCode();
        }

        /// <summary>
        /// All three views wrap the same inner collection with ClrUtils.Wrap and differ only in the
        /// VallaRel interface returned. With no GetEnumerator on this class, AsIEnumerable is the
        /// route to enumeration.
        /// </summary>
        [DispId(16)]public VallaRel.Collections.IList AsIList() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_DesignerAutoFormatCollection);
        }

        [DispId(17)]public VallaRel.Collections.ICollection AsICollection() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_DesignerAutoFormatCollection);
        }

        [DispId(18)]public VallaRel.Collections.IEnumerable AsIEnumerable() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_DesignerAutoFormatCollection);
        }

        /// <summary>
        /// Hides object.GetType and returns the inner collection's runtime type as a VallaRel.Type.
        /// </summary>
        [DispId(19)]public new VallaRel.Type GetType() {
            return _DesignerAutoFormatCollection.GetType();
        }

        /// <summary>
        /// Calls object.GetType on this wrapper, so it yields the wrapper's own type.
        /// </summary>
        [DispId(20)]public Type GetWrappedType() {
            return base.GetType();
        }

        /// <summary>
        /// Returns the inner reference, the same one the implicit framework conversion gives.
        /// </summary>
        [DispId(21)]public Object Unwrap() {
            return _DesignerAutoFormatCollection;
        }

        [DispId(22)]public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_DesignerAutoFormatCollection);
        }

        [DispId(23)]public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_DesignerAutoFormatCollection);
        }
    }
}
