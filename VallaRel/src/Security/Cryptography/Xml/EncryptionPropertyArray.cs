/*
 * Wraps a framework EncryptionProperty[] so late-bound COM callers can use the System.Array
 * operations on it, converting each element between the framework type and the EncryptionProperty
 * type this library's members use. Every member acts on the single _array field, which the
 * constructors and implicit casts take by reference rather than copying. As a result, the wrapper,
 * the raw array returned by Unwrap, AsArray or the cast, and other wrappers built from it all see
 * the same elements. Resize, Clone and FindAll create new arrays. The GenericPredicate and
 * GenericAction members unwrap their argument to a typed framework delegate on each element call.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security.Cryptography.Xml;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;

namespace VallaRel.Security.Cryptography.Xml
{
    /// <summary>
    /// IMPORTANT NOTE: This type-wrapper class includes two .Length properties
    /// ‘Length’ and ‘LongLength'. In most situations you should use the 'LongLength' version.
    /// </summary>
    [CustomArrayMarshaller(ArrayType = typeof(EncryptionProperty))]
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    public class EncryptionPropertyArray : IClrObject
    {
        /// <summary>
        /// Resize replaces this reference, which detaches the wrapper from any raw array or view
        /// handed out earlier.
        /// </summary>
        private System.Security.Cryptography.Xml.EncryptionProperty[] _array;

        /// <summary>
        /// The cast throws InvalidCastException unless the element type is EncryptionProperty or
        /// derives from it; no elements are copied.
        /// </summary>
        public EncryptionPropertyArray(System.Array array)
        {
            _array = (System.Security.Cryptography.Xml.EncryptionProperty[])array;
        }

        public EncryptionPropertyArray(System.Security.Cryptography.Xml.EncryptionProperty[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Creates Capacity null slots; a negative Capacity throws OverflowException at array
        /// creation.
        /// </summary>
        public EncryptionPropertyArray(int Capacity)
        {
            _array = new System.Security.Cryptography.Xml.EncryptionProperty[Capacity];
        }

        /// <summary>
        /// Three cases are tried in order: a ClrObject holding another EncryptionPropertyArray
        /// shares that wrapper's array, one holding an array is cast to EncryptionProperty[], and
        /// anything else becomes a single element, so wrapping one EncryptionProperty yields an
        /// array of length 1.
        /// </summary>
        public EncryptionPropertyArray(ClrObject array)
        {
            if (array.Unwrap() is EncryptionPropertyArray)
            {
                _array = (array.Unwrap() as EncryptionPropertyArray)._array;
                return;
            }

            if (array.IsArray)
            {
                _array = (System.Security.Cryptography.Xml.EncryptionProperty[])array.UnWrapArray();
                return;
            }

            _array = new[] { (System.Security.Cryptography.Xml.EncryptionProperty)array.Unwrap() };
        }

        ~EncryptionPropertyArray()
        {
            _array = null;
        }

        #region Cast operators

        /// <summary>
        /// Null maps to null in this and the other casts, so a missing array never turns into an
        /// empty wrapper.
        /// </summary>
        public static implicit operator EncryptionPropertyArray(System.Security.Cryptography.Xml.EncryptionProperty[] array)
        {
            if (array == null)
            {
                return null;
            }

            return new EncryptionPropertyArray(array);
        }

        /// <summary>
        /// Returns the wrapped array itself, so writes through the result show up in this wrapper
        /// until Resize replaces it.
        /// </summary>
        public static implicit operator System.Security.Cryptography.Xml.EncryptionProperty[](EncryptionPropertyArray array)
        {
            if (array == null)
            {
                return null;
            }

            return array._array;
        }

        public static implicit operator EncryptionPropertyArray(ClrObject array)
        {
            if (array == null)
            {
                return null;
            }

            return new EncryptionPropertyArray(array);
        }

        /// <summary>
        /// Wraps this wrapper object rather than the inner array, which AsClrObject wraps instead;
        /// converting the result back takes the constructor's first case and shares the same array.
        /// </summary>
        public static implicit operator ClrObject(EncryptionPropertyArray array)
        {
            if (array == null)
            {
                return null;
            }

            return new ClrObject(array);
        }

        #endregion

        #region Properties

        /// <summary>
        /// For an array IsFixedSize is always true and IsReadOnly false: element writes are
        /// allowed, but the size changes only through Resize.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize
        {
            get { return _array.IsFixedSize; }
        }

        [DispId(1)]
        public bool IsReadOnly
        {
            get { return _array.IsReadOnly; }
        }

        [DispId(2)]
        public bool IsSynchronized
        {
            get { return _array.IsSynchronized; }
        }

        [DispId(3)]
        public int Length
        {
            get { return _array.Length; }
        }

        [DispId(4)]
        public long LongLength
        {
            get { return _array.Length; }
        }

        /// <summary>
        /// An EncryptionProperty[] has rank 1, so 0 is the only valid dimension for GetLength,
        /// GetLongLength, GetLowerBound and GetUpperBound.
        /// </summary>
        [DispId(5)]
        public int Rank
        {
            get { return _array.Rank; }
        }

        [DispId(6)]
        public object SyncRoot
        {
            get { return _array.SyncRoot; }
        }

        /// <summary>
        /// Same lock object as SyncRoot, which for an array is the array itself, returned as a
        /// ClrObject.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get { return _array.SyncRoot.AsClrObject(); }
        }

        /// <summary>
        /// Goes through GetValue and SetValue, so an index outside 0..Length-1 raises the same
        /// IndexOutOfRangeException they do.
        /// </summary>
        [DispId(8)]
        public EncryptionProperty this[int Index]
        {
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Results are meaningful only when the searched range is sorted by the same ordering; a
        /// miss returns the bitwise complement of the insertion point, e.g. a value belonging
        /// between indexes 1 and 2 returns ~2 = -3.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(EncryptionProperty value)
        {
            return System.Array.BinarySearch(_array, (System.Security.Cryptography.Xml.EncryptionProperty)value);
        }

        /// <summary>
        /// A null comparer is passed on as null so the framework uses its default comparison;
        /// otherwise the wrapper's underlying comparer is used.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(EncryptionProperty value, IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, (object)(System.Security.Cryptography.Xml.EncryptionProperty)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Searches only index..index+length-1, e.g. index 2, length 3 covers 2, 3 and 4; a range
        /// past the end throws ArgumentException.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, EncryptionProperty value)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Security.Cryptography.Xml.EncryptionProperty)value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, EncryptionProperty value, IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Security.Cryptography.Xml.EncryptionProperty)value,
                comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sets the slots to null without changing the size; Clear(1, 2) on four elements nulls
        /// slots 1 and 2.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public EncryptionPropertyArray Clone()
        {
            return new EncryptionPropertyArray((System.Security.Cryptography.Xml.EncryptionProperty[])_array?.Clone());
        }

        /// <summary>
        /// Unlike Copy, the destination is left unchanged if the copy cannot complete.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies the first length elements to the start of destinationArray, so both arrays need
        /// at least length slots.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        /// <summary>
        /// Copy(2, dest, 0, 3) copies elements 2, 3 and 4 into dest slots 0, 1 and 2.
        /// </summary>
        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// With 3 elements and index 2 the destination needs at least 5 slots.
        /// </summary>
        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// The enumerator is bound to the array current at call time; a later Resize does not
        /// affect it.
        /// </summary>
        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            return _array.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
        }

        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return _array.Wrap<ICloneable>();
        }

        /// <summary>
        /// These views share the same array, so element writes through them appear here, while
        /// size-changing IList calls fail because an array has a fixed size.
        /// </summary>
        [DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return _array.Wrap<VallaRel.Collections.IList>();
        }

        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return _array.Wrap<VallaRel.Collections.ICollection>();
        }

        [DispId(26)]
        public int GetLength(int dimension)
        {
            return _array.GetLength(dimension);
        }

        [DispId(27)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }

        [DispId(28)]
        public int GetLowerBound(int dimension)
        {
            return _array.GetLowerBound(dimension);
        }

        /// <summary>
        /// For a four-element array the upper bound is 3; for an empty one it is -1.
        /// </summary>
        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// The slot is read as object, cast back to the framework type and converted to this
        /// library's EncryptionProperty; each GetValue overload follows this path and needs one
        /// index per array dimension.
        /// </summary>
        [DispId(30)]
        public EncryptionProperty GetValue(int index)
        {
            return (EncryptionProperty)(System.Security.Cryptography.Xml.EncryptionProperty)_array.GetValue(index);
        }

        [DispId(31)]
        public EncryptionProperty GetValue(long index)
        {
            return (EncryptionProperty)(System.Security.Cryptography.Xml.EncryptionProperty)_array.GetValue(index);
        }

        [DispId(32)]
        public EncryptionProperty GetValue(Int32Array indices)
        {
            return (EncryptionProperty)(System.Security.Cryptography.Xml.EncryptionProperty)_array.GetValue((int[])indices);
        }

        [DispId(33)]
        public EncryptionProperty GetValue(Int64Array indices)
        {
            return (EncryptionProperty)(System.Security.Cryptography.Xml.EncryptionProperty)_array.GetValue((long[])indices);
        }

        [DispId(34)]
        public EncryptionProperty GetValue(int index1, int index2)
        {
            return (EncryptionProperty)(System.Security.Cryptography.Xml.EncryptionProperty)_array.GetValue(index1, index2);
        }

        [DispId(35)]
        public EncryptionProperty GetValue(long index1, long index2)
        {
            return (EncryptionProperty)(System.Security.Cryptography.Xml.EncryptionProperty)_array.GetValue(index1, index2);
        }

        [DispId(36)]
        public EncryptionProperty GetValue(int index1, int index2, int index3)
        {
            return (EncryptionProperty)(System.Security.Cryptography.Xml.EncryptionProperty)_array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public EncryptionProperty GetValue(long index1, long index2, long index3)
        {
            return (EncryptionProperty)(System.Security.Cryptography.Xml.EncryptionProperty)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Returns -1 when the value is absent or the array is empty.
        /// </summary>
        [DispId(38)]
        public int IndexOf(EncryptionProperty value)
        {
            return System.Array.IndexOf(_array, (System.Security.Cryptography.Xml.EncryptionProperty)value);
        }

        [DispId(39)]
        public int IndexOf(EncryptionProperty value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.Security.Cryptography.Xml.EncryptionProperty)value, startIndex);
        }

        /// <summary>
        /// IndexOf(v, 2, 3) checks indexes 2, 3 and 4.
        /// </summary>
        [DispId(40)]
        public int IndexOf(EncryptionProperty value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.Security.Cryptography.Xml.EncryptionProperty)value, startIndex, count);
        }

        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf(EncryptionProperty value)
        {
            return System.Array.LastIndexOf(_array, (System.Security.Cryptography.Xml.EncryptionProperty)value);
        }

        /// <summary>
        /// Searches backward from startIndex down to 0, e.g. startIndex 3 checks 3, 2, 1 and 0.
        /// </summary>
        [DispId(43)]
        public int LastIndexOf(EncryptionProperty value, int startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.Security.Cryptography.Xml.EncryptionProperty)value, startIndex);
        }

        /// <summary>
        /// LastIndexOf(v, 5, 3) checks indexes 5, 4 and 3.
        /// </summary>
        [DispId(44)]
        public int LastIndexOf(EncryptionProperty value, int startIndex, int count)
        {
            return System.Array.LastIndexOf(_array, (System.Security.Cryptography.Xml.EncryptionProperty)value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        /// <summary>
        /// Reverse(1, 2) on [a, b, c, d] gives [a, c, b, d].
        /// </summary>
        [DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array, index, length);
        }

        /// <summary>
        /// The SetValue overloads take the value first and the index after, the reverse of the
        /// indexer's order.
        /// </summary>
        [DispId(47)]
        public void SetValue(EncryptionProperty value, int index)
        {
            _array.SetValue((System.Security.Cryptography.Xml.EncryptionProperty)value, index);
        }

        [DispId(48)]
        public void SetValue(EncryptionProperty value, long index)
        {
            _array.SetValue((System.Security.Cryptography.Xml.EncryptionProperty)value, index);
        }

        [DispId(49)]
        public void SetValue(EncryptionProperty value, Int32Array indices)
        {
            _array.SetValue((System.Security.Cryptography.Xml.EncryptionProperty)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(EncryptionProperty value, Int64Array indices)
        {
            _array.SetValue((System.Security.Cryptography.Xml.EncryptionProperty)value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(EncryptionProperty value, int index1, int index2)
        {
            _array.SetValue((System.Security.Cryptography.Xml.EncryptionProperty)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(EncryptionProperty value, long index1, long index2)
        {
            _array.SetValue((System.Security.Cryptography.Xml.EncryptionProperty)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(EncryptionProperty value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Security.Cryptography.Xml.EncryptionProperty)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(EncryptionProperty value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Security.Cryptography.Xml.EncryptionProperty)value, index1, index2, index3);
        }

        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }

        /// <summary>
        /// Sorts keys and reorders items to match: keys [3, 1, 2] with items [x, y, z] become [1,
        /// 2, 3] and [y, z, x]. The wrapped array is not used by the keys/items overloads.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Only index..index+length-1 is reordered; the other slots stay in place.
        /// </summary>
        [DispId(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort(_array, index, length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Reports the wrapped array's runtime type, whereas GetWrappedType reports the wrapper's
        /// own type.
        /// </summary>
        [DispId(63)]
        public new Type GetType()
        {
            return (Type)_array.GetType();
        }

        [DispId(64)]
        public object Unwrap()
        {
            return _array;
        }

        [DispId(65)]
        public IntPtr AsPointer()
        {
            return _array.AsPointer();
        }

        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return _array.AsClrObject();
        }

        [DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }

        /// <summary>
        /// Allocates a new array and points _array at it: growing from 3 to 5 keeps the three
        /// elements and adds two nulls, while shrinking to 2 drops the last one. Raw arrays and
        /// views taken earlier keep the old array, and a negative newSize throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize)
        {
            System.Array.Resize(ref _array, newSize);
        }

        #endregion

        #region extended members

        [DispId(69)]
        public new Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// The read-only collection reads through to the current array, so later element writes
        /// appear in it, but a later Resize does not.
        /// </summary>
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            return System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>();
        }

        /// <summary>
        /// The argument is unwrapped and cast to a framework Predicate on every element call, so a
        /// delegate of another type fails on the first element. An empty array never calls it,
        /// which makes Exists return false and TrueForAll true.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists(_array, a => ((Predicate<System.Security.Cryptography.Xml.EncryptionProperty>)match.UnwrapObject())(a));
        }

        /// <summary>
        /// When nothing matches, the framework returns null, which then goes through the same
        /// conversion.
        /// </summary>
        [DispId(72)]
        public EncryptionProperty Find(GenericPredicate match)
        {
            return (EncryptionProperty)System.Array.Find(_array, a => ((Predicate<System.Security.Cryptography.Xml.EncryptionProperty>)match.UnwrapObject())(a));
        }

        /// <summary>
        /// The matches go into a new array wrapped through the implicit cast; no matches gives an
        /// empty array, not null.
        /// </summary>
        [DispId(73)]
        public EncryptionPropertyArray FindAll(GenericPredicate match)
        {
            return System.Array.FindAll(_array, a => ((Predicate<System.Security.Cryptography.Xml.EncryptionProperty>)match.UnwrapObject())(a));
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, a => ((Predicate<System.Security.Cryptography.Xml.EncryptionProperty>)match.UnwrapObject())(a));
        }

        /// <summary>
        /// FindIndex(2, match) tests from index 2 to the end; FindIndex(2, 3, match) tests 2, 3 and
        /// 4.
        /// </summary>
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, a => ((Predicate<System.Security.Cryptography.Xml.EncryptionProperty>)match.UnwrapObject())(a));
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<System.Security.Cryptography.Xml.EncryptionProperty>)match.UnwrapObject())(a));
        }

        [DispId(77)]
        public EncryptionProperty FindLast(GenericPredicate match)
        {
            return (EncryptionProperty)System.Array.FindLast(_array, a => ((Predicate<System.Security.Cryptography.Xml.EncryptionProperty>)match.UnwrapObject())(a));
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((Predicate<System.Security.Cryptography.Xml.EncryptionProperty>)match.UnwrapObject())(a));
        }

        /// <summary>
        /// Searches backward from startIndex, e.g. (5, 3, match) tests 5, 4 and 3.
        /// </summary>
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<System.Security.Cryptography.Xml.EncryptionProperty>)match.UnwrapObject())(a));
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<System.Security.Cryptography.Xml.EncryptionProperty>)match.UnwrapObject())(a));
        }

        /// <summary>
        /// Runs the action on every slot in index order, including null slots.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(_array, a => ((Action<System.Security.Cryptography.Xml.EncryptionProperty>)action.UnwrapObject())(a));
        }

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, a => ((Predicate<System.Security.Cryptography.Xml.EncryptionProperty>)match.UnwrapObject())(a));
        }
        #endregion
    }
}
