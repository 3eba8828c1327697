/*
 * Presents a System.CodeDom.CodeTypeReferenceCollection, a list of type references, as an
 * IClrObject. The wrapper keeps one underlying collection and forwards every operation to it.
 * CodeTypeReference wrappers are converted to raw System.CodeDom objects on the way in and
 * converted back when read. Because the underlying class derives from CollectionBase, index ranges
 * and removal errors follow CollectionBase. The As methods hand out the same collection under the
 * interface wrappers. Implicit operators cover the raw collection and ClrObject, and each of them
 * passes null through unchanged.
 */
using System;

namespace VallaRel.CodeDom
{
    public class CodeTypeReferenceCollection : IClrObject
    {
        /// <summary>
        /// The single underlying list. It is set only by the constructors and used by every member.
        /// </summary>
        private System.CodeDom.CodeTypeReferenceCollection _CodeTypeReferenceCollection;

        /// <summary>
        /// Adopts the passed collection as is. With null, every member call later throws
        /// NullReferenceException.
        /// </summary>
        public CodeTypeReferenceCollection(
            System.CodeDom.CodeTypeReferenceCollection codeTypeReferenceCollection)
        {
            _CodeTypeReferenceCollection = codeTypeReferenceCollection;
        }

        public CodeTypeReferenceCollection()
        {
            _CodeTypeReferenceCollection =
                new System.CodeDom.CodeTypeReferenceCollection();
        }

        /// <summary>
        /// Creates a new underlying list holding value's elements. The two lists grow
        /// independently, but they share the element objects. A null value converts to null, and
        /// the underlying constructor throws ArgumentNullException for it.
        /// </summary>
        public CodeTypeReferenceCollection(
            CodeTypeReferenceCollection value)
        {
            _CodeTypeReferenceCollection =
                new System.CodeDom.CodeTypeReferenceCollection(
                    (System.CodeDom.CodeTypeReferenceCollection)value);
        }

        /// <summary>
        /// The array wrapper is converted to a raw CodeTypeReference[], whose elements fill the new
        /// list in order.
        /// </summary>
        public CodeTypeReferenceCollection(
            CodeTypeReferenceArray value)
        {
            _CodeTypeReferenceCollection =
                new System.CodeDom.CodeTypeReferenceCollection(
                    (System.CodeDom.CodeTypeReference[])value);
        }

        /// <summary>
        /// ClrUtils.UnWrap pulls the raw type-reference collection out of the CollectionBase
        /// wrapper, and the storing constructor keeps it without copying. AsCollectionBase goes the
        /// other way.
        /// </summary>
        public CodeTypeReferenceCollection(Collections.CollectionBase collectionbase)
            : this(Common.ClrUtils.UnWrap<System.CodeDom.CodeTypeReferenceCollection>(collectionbase))
        {
        }

        public static implicit operator CodeTypeReferenceCollection(
            System.CodeDom.CodeTypeReferenceCollection codeTypeReferenceCollection)
        {
            return codeTypeReferenceCollection != null
                ? new CodeTypeReferenceCollection(codeTypeReferenceCollection)
                : null;
        }

        public static implicit operator System.CodeDom.CodeTypeReferenceCollection(
            CodeTypeReferenceCollection codeTypeReferenceCollection)
        {
            return codeTypeReferenceCollection != null
                ? codeTypeReferenceCollection._CodeTypeReferenceCollection
                : null;
        }

        /// <summary>
        /// Throws on the cast if the unwrapped object is not a
        /// System.CodeDom.CodeTypeReferenceCollection.
        /// </summary>
        public static implicit operator CodeTypeReferenceCollection(
            ClrObject rObject)
        {
            return rObject != null
                ? new CodeTypeReferenceCollection(
                        (System.CodeDom.CodeTypeReferenceCollection)
                            Common.ClrUtils.UnwrapObject(rObject))
                : null;
        }

        public static implicit operator ClrObject(
            CodeTypeReferenceCollection codeTypeReferenceCollection)
        {
            return codeTypeReferenceCollection != null
                ? Common.ClrUtils.AsClrObject(
                    codeTypeReferenceCollection._CodeTypeReferenceCollection)
                : null;
        }

        /// <summary>
        /// The index must lie between 0 and Count - 1, or the underlying list throws
        /// ArgumentOutOfRangeException. Reads return the raw element converted to a
        /// CodeTypeReference wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public CodeTypeReference this[int index]
        {
            get {
                return (CodeTypeReference)_CodeTypeReferenceCollection[index];
            }
            set {
                _CodeTypeReferenceCollection[index] =
                    (System.CodeDom.CodeTypeReference)value;
            }
        }

        /// <summary>
        /// Any value below the current Count makes the setter throw ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public int Capacity
        {
            get { return _CodeTypeReferenceCollection.Capacity; }
            set { _CodeTypeReferenceCollection.Capacity = value; }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public int Count
        {
            get { return _CodeTypeReferenceCollection.Count; }
        }

        /// <summary>
        /// The result is the new element's position, equal to the Count before the call. For
        /// example, adding to an empty list returns 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public int Add(CodeTypeReference value)
        {
            return _CodeTypeReferenceCollection.Add(
                (System.CodeDom.CodeTypeReference)value);
        }

        /// <summary>
        /// The underlying collection builds a new CodeTypeReference from this type name and appends
        /// it. No index is returned.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public void Add(string value)
        {
            _CodeTypeReferenceCollection.Add(value);
        }

        /// <summary>
        /// The VallaRel Type is cast to System.Type, and the underlying collection builds a
        /// CodeTypeReference from it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public void Add(Type value)
        {
            _CodeTypeReferenceCollection.Add((System.Type)value);
        }

        /// <summary>
        /// Appends the array's elements after the current ones, keeping their order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public void AddRange(CodeTypeReferenceArray value)
        {
            _CodeTypeReferenceCollection.AddRange(
                (System.CodeDom.CodeTypeReference[])value);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public void AddRange(CodeTypeReferenceCollection value)
        {
            _CodeTypeReferenceCollection.AddRange(
                (System.CodeDom.CodeTypeReferenceCollection)value);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool Contains(CodeTypeReference value)
        {
            return _CodeTypeReferenceCollection.Contains(
                (System.CodeDom.CodeTypeReference)value);
        }

        /// <summary>
        /// Copies Count elements starting at index. For example, 4 elements at index 1 need an
        /// array length of at least 5.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public void CopyTo(CodeTypeReferenceArray array, int index)
        {
            _CodeTypeReferenceCollection.CopyTo(
                (System.CodeDom.CodeTypeReference[])array, index);
        }

        /// <summary>
        /// A reference that is not in the list gives -1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public int IndexOf(CodeTypeReference value)
        {
            return _CodeTypeReferenceCollection.IndexOf(
                (System.CodeDom.CodeTypeReference)value);
        }

        /// <summary>
        /// Accepts indices from 0 to Count inclusive. Count appends, and any element at or after
        /// index moves up one place.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public void Insert(int index, CodeTypeReference value)
        {
            _CodeTypeReferenceCollection.Insert(
                index, (System.CodeDom.CodeTypeReference)value);
        }

        /// <summary>
        /// Only the first match is removed, and a value that is absent makes CollectionBase throw
        /// ArgumentException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public void Remove(CodeTypeReference value)
        {
            _CodeTypeReferenceCollection.Remove(
                (System.CodeDom.CodeTypeReference)value);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public void Clear()
        {
            _CodeTypeReferenceCollection.Clear();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public void RemoveAt(int index)
        {
            _CodeTypeReferenceCollection.RemoveAt(index);
        }

        /// <summary>
        /// Wraps the underlying list's enumerator in a Collections.IEnumerator.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public Collections.IEnumerator GetEnumerator()
        {
            return Common.ClrUtils.Wrap<Collections.IEnumerator>(
                _CodeTypeReferenceCollection.GetEnumerator());
        }

        [System.Runtime.InteropServices.DispId(16)]
        public override string ToString()
        {
            return _CodeTypeReferenceCollection.ToString();
        }

        /// <summary>
        /// The argument is unwrapped before comparing, so any wrapper around the same collection is
        /// equal to this one. GetHashCode comes from the same collection and matches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public override bool Equals(object obj)
        {
            return _CodeTypeReferenceCollection.Equals(
                Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(18)]
        public bool Equals(ClrObject obj)
        {
            return _CodeTypeReferenceCollection.Equals(
                Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(19)]
        public override int GetHashCode()
        {
            return _CodeTypeReferenceCollection.GetHashCode();
        }

        /// <summary>
        /// The As methods put the same underlying collection behind different VallaRel wrappers,
        /// and none of them copies it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public Collections.CollectionBase AsCollectionBase()
        {
            return Common.ClrUtils.Wrap<Collections.CollectionBase>(
                _CodeTypeReferenceCollection);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public Collections.IList AsIList()
        {
            return Common.ClrUtils.Wrap<Collections.IList>(
                _CodeTypeReferenceCollection);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public Collections.ICollection AsICollection()
        {
            return Common.ClrUtils.Wrap<Collections.ICollection>(
                _CodeTypeReferenceCollection);
        }

        [System.Runtime.InteropServices.DispId(23)]
        public Collections.IEnumerable AsIEnumerable()
        {
            return Common.ClrUtils.Wrap<Collections.IEnumerable>(
                _CodeTypeReferenceCollection);
        }

        /// <summary>
        /// Hides object.GetType so that it reports the underlying collection's type. The wrapper's
        /// own type is available from GetWrappedType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public Type GetType()
        {
            return _CodeTypeReferenceCollection.GetType();
        }

        [System.Runtime.InteropServices.DispId(25)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Hands out the stored collection itself, so edits made through it affect this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public object Unwrap()
        {
            return _CodeTypeReferenceCollection;
        }

        /// <summary>
        /// Passes the underlying collection, not this wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_CodeTypeReferenceCollection);
        }

        [System.Runtime.InteropServices.DispId(28)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_CodeTypeReferenceCollection);
        }
    }
}
