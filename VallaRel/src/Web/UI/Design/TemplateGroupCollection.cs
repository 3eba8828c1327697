/*
 * Wraps a framework TemplateGroupCollection. Every member forwards to the one inner collection in
 * the private field, with casts between the VallaRel and framework TemplateGroup and array types.
 * The implicit operators convert the wrapper to and from the framework collection and ClrObject,
 * with null mapping to null. The DispId attributes number the members 0 to 22 for late-bound
 * dispatch.
 */
namespace VallaRel.Web.UI.Design {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using System.Web.UI.Design;

    public class TemplateGroupCollection : IClrObject {
        /// <summary>
        /// This is the only state. All members and any other wrapper over the same instance act on
        /// this one collection.
        /// </summary>
        private System.Web.UI.Design.TemplateGroupCollection _TemplateGroupCollection;

        /// <summary>
        /// Stores the given reference unchanged, so changes made through the wrapper reach the
        /// caller's collection.
        /// </summary>
        public TemplateGroupCollection(System.Web.UI.Design.TemplateGroupCollection templateGroupCollection) {
            _TemplateGroupCollection = templateGroupCollection;
        }

        public TemplateGroupCollection() {
            _TemplateGroupCollection = new System.Web.UI.Design.TemplateGroupCollection();
        }

        /// <summary>
        /// Creates a new wrapper on each non-null conversion and returns null for null.
        /// </summary>
        public static implicit operator TemplateGroupCollection(System.Web.UI.Design.TemplateGroupCollection templateGroupCollection) {
            if(templateGroupCollection != null) {
                return new TemplateGroupCollection(templateGroupCollection);
            }
            else {
                return null;
            }
        }

        public static implicit operator System.Web.UI.Design.TemplateGroupCollection(TemplateGroupCollection templateGroupCollection) {
            if(templateGroupCollection != null) {
                return templateGroupCollection._TemplateGroupCollection;
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// The unwrapped object is cast to the framework collection type, and a mismatched type
        /// throws InvalidCastException.
        /// </summary>
        public static implicit operator TemplateGroupCollection(ClrObject rObject) {
            if(rObject != null) {
                return new TemplateGroupCollection((System.Web.UI.Design.TemplateGroupCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Matches AsClrObject below, except that a null wrapper gives null rather than a
        /// NullReferenceException.
        /// </summary>
        public static implicit operator ClrObject(TemplateGroupCollection templateGroupCollection) {
            if(templateGroupCollection != null) {
                return VallaRel.Common.ClrUtils.AsClrObject(templateGroupCollection._TemplateGroupCollection);
            }
            else {
                return null;
            }
        }

        [DispId(0)]public Int32 Count {
            get { return _TemplateGroupCollection.Count; }
        }

        /// <summary>
        /// Both accessors cast between the VallaRel and framework TemplateGroup types.
        /// </summary>
        [DispId(1)]public TemplateGroup this[Int32 index] {
            get { return (TemplateGroup)_TemplateGroupCollection[index]; }
            set { _TemplateGroupCollection[index] = (System.Web.UI.Design.TemplateGroup)value; }
        }

        /// <summary>
        /// Returns the index the framework collection reports for the added group.
        /// </summary>
        [DispId(2)]public Int32 Add(TemplateGroup group) {
            return _TemplateGroupCollection.Add((System.Web.UI.Design.TemplateGroup)group);
        }

        /// <summary>
        /// The wrapper argument becomes its inner framework collection through the implicit
        /// operator, so a null wrapper reaches the framework as null.
        /// </summary>
        [DispId(3)]public void AddRange(TemplateGroupCollection groups) {
            _TemplateGroupCollection.AddRange((System.Web.UI.Design.TemplateGroupCollection)groups);
        }

        [DispId(4)]public void Clear() {
            _TemplateGroupCollection.Clear();
        }

        [DispId(5)]public Boolean Contains(TemplateGroup group) {
            return _TemplateGroupCollection.Contains((System.Web.UI.Design.TemplateGroup)group);
        }

        /// <summary>
        /// The VallaRel array is cast to a framework TemplateGroup array before copying begins at
        /// the given index.
        /// </summary>
        [DispId(6)]public void CopyTo(TemplateGroupArray array, Int32 index) {
            _TemplateGroupCollection.CopyTo((System.Web.UI.Design.TemplateGroup[])array, index);
        }

        /// <summary>
        /// Returns -1 if the group is absent.
        /// </summary>
        [DispId(7)]public Int32 IndexOf(TemplateGroup group) {
            return _TemplateGroupCollection.IndexOf((System.Web.UI.Design.TemplateGroup)group);
        }

        [DispId(8)]public void Insert(Int32 index, TemplateGroup group) {
            _TemplateGroupCollection.Insert(index, (System.Web.UI.Design.TemplateGroup)group);
        }

        [DispId(9)]public void Remove(TemplateGroup group) {
            _TemplateGroupCollection.Remove((System.Web.UI.Design.TemplateGroup)group);
        }

        [DispId(10)]public void RemoveAt(Int32 index) {
            _TemplateGroupCollection.RemoveAt(index);
        }

        [DispId(11)]public override String ToString() {
            return _TemplateGroupCollection.ToString();
        }

        /// <summary>
        /// Unwraps the argument through ClrUtils.UnwrapObject, then compares with the framework
        /// collection's Equals.
        /// </summary>
        [DispId(12)]public override Boolean Equals(Object obj) {
            return _TemplateGroupCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]public Boolean Equals(ClrObject obj) {
            return _TemplateGroupCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Uses the same inner object as Equals, which keeps hashing and equality consistent.
        /// </summary>
        [DispId(14)]public override Int32 GetHashCode() {
            return _TemplateGroupCollection.GetHashCode();
        }

        /// <summary>
        /// These three views wrap the one inner collection through ClrUtils.Wrap. AsIEnumerable is
        /// the way to enumerate, since this class has no GetEnumerator.
        /// </summary>
        [DispId(15)]public VallaRel.Collections.IList AsIList() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_TemplateGroupCollection);
        }

        [DispId(16)]public VallaRel.Collections.ICollection AsICollection() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_TemplateGroupCollection);
        }

        [DispId(17)]public VallaRel.Collections.IEnumerable AsIEnumerable() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_TemplateGroupCollection);
        }

        /// <summary>
        /// Hides object.GetType and returns the inner collection's runtime type as a VallaRel.Type.
        /// </summary>
        [DispId(18)]public new VallaRel.Type GetType() {
            return _TemplateGroupCollection.GetType();
        }

        /// <summary>
        /// Calls object.GetType on the wrapper, so it reports the wrapper's own class.
        /// </summary>
        [DispId(19)]public Type GetWrappedType() {
            return base.GetType();
        }

        /// <summary>
        /// Returns the inner collection itself, the same reference the implicit framework
        /// conversion yields.
        /// </summary>
        [DispId(20)]public Object Unwrap() {
            return _TemplateGroupCollection;
        }

        [DispId(21)]public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_TemplateGroupCollection);
        }

        [DispId(22)]public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_TemplateGroupCollection);
        }
    }
}
