/*
 * Presents a System.CodeDom.CodeTypeParameterCollection, a list of type parameters, as an
 * IClrObject wrapper. One private field holds the underlying collection, and every list operation
 * forwards to it. Elements are converted from CodeTypeParameter wrappers to raw System.CodeDom
 * objects when they go in, and converted back when they are read. The underlying class derives
 * from CollectionBase, so indexing, insertion and removal follow that class's rules. The As
 * methods expose the same collection through the collection-interface wrappers. Implicit operators
 * convert between the wrapper, the raw collection and ClrObject, and null always stays null.
 */
using System;

namespace VallaRel.CodeDom
{
    public class CodeTypeParameterCollection : IClrObject
    {
        /// <summary>
        /// The underlying list that all members operate on. It is assigned only during
        /// construction.
        /// </summary>
        private System.CodeDom.CodeTypeParameterCollection _CodeTypeParameterCollection;

        /// <summary>
        /// Adopts the given collection without copying or checking it. A null makes each later call
        /// throw NullReferenceException.
        /// </summary>
        public CodeTypeParameterCollection(
            System.CodeDom.CodeTypeParameterCollection codeTypeParameterCollection)
        {
            _CodeTypeParameterCollection = codeTypeParameterCollection;
        }

        public CodeTypeParameterCollection()
        {
            _CodeTypeParameterCollection =
                new System.CodeDom.CodeTypeParameterCollection();
        }

        /// <summary>
        /// Builds a separate underlying collection filled with value's elements. Later additions to
        /// either list do not show in the other, but the element objects themselves are shared. A
        /// null value converts to null, which the underlying constructor rejects with
        /// ArgumentNullException.
        /// </summary>
        public CodeTypeParameterCollection(
            CodeTypeParameterCollection value)
        {
            _CodeTypeParameterCollection =
                new System.CodeDom.CodeTypeParameterCollection(
                    (System.CodeDom.CodeTypeParameterCollection)value);
        }

        /// <summary>
        /// Fills a new collection from the array's elements, in array order.
        /// </summary>
        public CodeTypeParameterCollection(
            CodeTypeParameterArray value)
        {
            _CodeTypeParameterCollection =
                new System.CodeDom.CodeTypeParameterCollection(
                    (System.CodeDom.CodeTypeParameter[])value);
        }

        /// <summary>
        /// Extracts the raw type-parameter collection from a CollectionBase wrapper via
        /// ClrUtils.UnWrap, then stores it without copying. This is the reverse of
        /// AsCollectionBase.
        /// </summary>
        public CodeTypeParameterCollection(Collections.CollectionBase collectionbase)
            : this(Common.ClrUtils.UnWrap<System.CodeDom.CodeTypeParameterCollection>(collectionbase))
        {
        }

        public static implicit operator CodeTypeParameterCollection(
            System.CodeDom.CodeTypeParameterCollection codeTypeParameterCollection)
        {
            return codeTypeParameterCollection != null
                ? new CodeTypeParameterCollection(codeTypeParameterCollection)
                : null;
        }

        public static implicit operator System.CodeDom.CodeTypeParameterCollection(
            CodeTypeParameterCollection codeTypeParameterCollection)
        {
            return codeTypeParameterCollection != null
                ? codeTypeParameterCollection._CodeTypeParameterCollection
                : null;
        }

        /// <summary>
        /// The cast throws when the object unwrapped from rObject is not a
        /// System.CodeDom.CodeTypeParameterCollection.
        /// </summary>
        public static implicit operator CodeTypeParameterCollection(
            ClrObject rObject)
        {
            return rObject != null
                ? new CodeTypeParameterCollection(
                    (System.CodeDom.CodeTypeParameterCollection)
                        Common.ClrUtils.UnwrapObject(rObject))
                : null;
        }

        public static implicit operator ClrObject(
            CodeTypeParameterCollection codeTypeParameterCollection)
        {
            return codeTypeParameterCollection != null
                ? Common.ClrUtils.AsClrObject(
                    codeTypeParameterCollection._CodeTypeParameterCollection)
                : null;
        }

        /// <summary>
        /// Valid indices run from 0 to Count - 1. Any other index makes the underlying list throw
        /// ArgumentOutOfRangeException. The getter converts the raw element into a
        /// CodeTypeParameter wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public CodeTypeParameter this[int index]
        {
            get {
                return (CodeTypeParameter)_CodeTypeParameterCollection[index];
            }
            set {
                _CodeTypeParameterCollection[index] =
                    (System.CodeDom.CodeTypeParameter)value;
            }
        }

        /// <summary>
        /// Setting Capacity below Count throws ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public int Capacity
        {
            get { return _CodeTypeParameterCollection.Capacity; }
            set { _CodeTypeParameterCollection.Capacity = value; }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public int Count
        {
            get { return _CodeTypeParameterCollection.Count; }
        }

        /// <summary>
        /// Returns the position of the new element, which is the old Count. For example, adding to
        /// a list of 2 returns 2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public int Add(CodeTypeParameter value)
        {
            return _CodeTypeParameterCollection.Add(
                (System.CodeDom.CodeTypeParameter)value);
        }

        /// <summary>
        /// The underlying collection creates a new CodeTypeParameter with this name. This overload
        /// returns no index.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public void Add(string value)
        {
            _CodeTypeParameterCollection.Add(value);
        }

        /// <summary>
        /// Appends the array's elements in order after the existing ones.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public void AddRange(CodeTypeParameterArray value)
        {
            _CodeTypeParameterCollection.AddRange(
                (System.CodeDom.CodeTypeParameter[])value);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public void AddRange(CodeTypeParameterCollection value)
        {
            _CodeTypeParameterCollection.AddRange(
                (System.CodeDom.CodeTypeParameterCollection)value);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool Contains(CodeTypeParameter value)
        {
            return _CodeTypeParameterCollection.Contains(
                (System.CodeDom.CodeTypeParameter)value);
        }

        /// <summary>
        /// The array needs room for Count elements starting at index. For example, 3 elements
        /// copied at index 2 need an array length of at least 5.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public void CopyTo(CodeTypeParameterArray array, int index)
        {
            _CodeTypeParameterCollection.CopyTo(
                (System.CodeDom.CodeTypeParameter[])array, index);
        }

        /// <summary>
        /// Returns -1 when the parameter is not in the list.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public int IndexOf(CodeTypeParameter value)
        {
            return _CodeTypeParameterCollection.IndexOf(
                (System.CodeDom.CodeTypeParameter)value);
        }

        /// <summary>
        /// Index may run from 0 through Count. Inserting at Count appends, and later elements shift
        /// up by one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public void Insert(int index, CodeTypeParameter value)
        {
            _CodeTypeParameterCollection.Insert(
                index, (System.CodeDom.CodeTypeParameter)value);
        }

        /// <summary>
        /// Removes the first matching element. CollectionBase throws ArgumentException when the
        /// value is not present.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public void Remove(CodeTypeParameter value)
        {
            _CodeTypeParameterCollection.Remove(
                (System.CodeDom.CodeTypeParameter)value);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public void Clear()
        {
            _CodeTypeParameterCollection.Clear();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public void RemoveAt(int index)
        {
            _CodeTypeParameterCollection.RemoveAt(index);
        }

        /// <summary>
        /// Enumerates the underlying list through a Collections.IEnumerator wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public Collections.IEnumerator GetEnumerator()
        {
            return Common.ClrUtils.Wrap<Collections.IEnumerator>(
                _CodeTypeParameterCollection.GetEnumerator());
        }

        [System.Runtime.InteropServices.DispId(15)]
        public override string ToString()
        {
            return _CodeTypeParameterCollection.ToString();
        }

        /// <summary>
        /// Unwraps the argument and compares it against the underlying collection, so two wrappers
        /// over one list are equal. GetHashCode uses the same instance, which keeps the two
        /// consistent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public override bool Equals(object obj)
        {
            return _CodeTypeParameterCollection.Equals(
                Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(17)]
        public bool Equals(ClrObject obj)
        {
            return _CodeTypeParameterCollection.Equals(
                Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(18)]
        public override int GetHashCode()
        {
            return _CodeTypeParameterCollection.GetHashCode();
        }

        /// <summary>
        /// Each As method wraps the same underlying collection in another VallaRel view, without
        /// copying it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public Collections.CollectionBase AsCollectionBase()
        {
            return Common.ClrUtils.Wrap<Collections.CollectionBase>(
                _CodeTypeParameterCollection);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public Collections.IList AsIList()
        {
            return Common.ClrUtils.Wrap<Collections.IList>(_CodeTypeParameterCollection);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public Collections.ICollection AsICollection()
        {
            return Common.ClrUtils.Wrap<Collections.ICollection>(
                _CodeTypeParameterCollection);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public Collections.IEnumerable AsIEnumerable()
        {
            return Common.ClrUtils.Wrap<Collections.IEnumerable>(
                _CodeTypeParameterCollection);
        }

        /// <summary>
        /// Hides object.GetType and reports the underlying collection's type. GetWrappedType
        /// returns the wrapper's type instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public Type GetType()
        {
            return _CodeTypeParameterCollection.GetType();
        }

        [System.Runtime.InteropServices.DispId(24)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Gives back the stored collection itself, so changes through it are visible in this
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public object Unwrap()
        {
            return _CodeTypeParameterCollection;
        }

        [System.Runtime.InteropServices.DispId(26)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_CodeTypeParameterCollection);
        }

        [System.Runtime.InteropServices.DispId(27)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_CodeTypeParameterCollection);
        }
    }
}
