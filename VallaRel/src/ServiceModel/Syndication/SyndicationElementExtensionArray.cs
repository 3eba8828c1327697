/*
 * Wraps a SyndicationElementExtension[] so that its array operations can be reached through
 * numbered DispId members, each of which forwards to System.Array or to the array instance. The
 * only state is _array, and every member reads or changes that one array. Most members change it
 * in place, but Resize swaps in a new array. Arguments typed by the wrapper's own names
 * (SyndicationElementExtension, Array, IComparer, Int32Array) are cast to the framework types
 * before forwarding. Implicit conversions run both ways between the wrapper, the raw array and
 * ClrObject. Predicates and actions are unwrapped through ClrUtils.UnwrapObject each time an
 * element is tested.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceModel.Syndication;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.ServiceModel.Syndication
{
    public class SyndicationElementExtensionArray : IClrObject
    {
        /// <summary>
        /// Backing array that every member reads or changes. Only Clone and Unwrap tolerate it
        /// being null without dereferencing it.
        /// </summary>
        private System.ServiceModel.Syndication.SyndicationElementExtension[] _array;

        /// <summary>
        /// The cast accepts any array whose element type is SyndicationElementExtension or derives
        /// from it, and throws InvalidCastException otherwise. A null argument leaves _array null.
        /// </summary>
        public SyndicationElementExtensionArray(
            System.Array array)
        {
            _array = (System.ServiceModel.Syndication.SyndicationElementExtension[])array;
        }

        /// <summary>
        /// Stores the caller's reference rather than a copy, so writes through this wrapper show up
        /// in the caller's array and the other way round.
        /// </summary>
        public SyndicationElementExtensionArray(
            System.ServiceModel.Syndication.SyndicationElementExtension[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Creates Capacity empty (null) slots. A negative Capacity makes the array creation throw
        /// OverflowException.
        /// </summary>
        public SyndicationElementExtensionArray(
            int Capacity)
        {
            _array = new System.ServiceModel.Syndication.SyndicationElementExtension[Capacity];
        }

        /// <summary>
        /// Three cases are tested in order. Another wrapper of this class shares its backing array,
        /// not a copy of it. An array-valued object is unwrapped by ClrUtils.UnWrapArray and cast.
        /// Any other object becomes the only element of a new one-slot array, and that cast throws
        /// if the object is not a SyndicationElementExtension.
        /// </summary>
        public SyndicationElementExtensionArray(
            ClrObject array)
        {
            if (array.Unwrap() is
                SyndicationElementExtensionArray)
            {
                _array =
                    (array.Unwrap()
                    as SyndicationElementExtensionArray)._array;
                return;
            }
            else if (array.IsArray)
            {
                _array = (System.ServiceModel.Syndication.SyndicationElementExtension[])
                    ClrUtils.UnWrapArray(array);
                return;
            }
            else
            {
                _array = new System.ServiceModel.Syndication.SyndicationElementExtension[1]
                {
                (System.ServiceModel.Syndication.SyndicationElementExtension)array.Unwrap()
                };
            }
        }

        ~SyndicationElementExtensionArray()
        {
            _array = null;
        }

        /// <summary>
        /// Maps null to null instead of building a wrapper around a null array.
        /// </summary>
        public static implicit operator SyndicationElementExtensionArray(
            System.ServiceModel.Syndication.SyndicationElementExtension[] array)
        {
            if(array == null)
            {
                return null;
            }
            return new
                SyndicationElementExtensionArray(array);
        }

        /// <summary>
        /// Hands back the live backing array, so later changes through either side are seen by
        /// both.
        /// </summary>
        public static implicit operator System.ServiceModel.Syndication.SyndicationElementExtension[](
            SyndicationElementExtensionArray array)
        {
            if(array == null) { return null; }
            return array._array;
        }

        /// <summary>
        /// The null check keeps a null ClrObject away from the constructor, which calls Unwrap on
        /// its argument.
        /// </summary>
        public static implicit operator SyndicationElementExtensionArray(
            ClrObject array)
        {
            if (array == null) { return null; }
            return
                new SyndicationElementExtensionArray(
                    array
                    );
        }

        /// <summary>
        /// Wraps this wrapper object itself, whereas AsClrObject wraps the raw backing array.
        /// </summary>
        public static implicit operator ClrObject(
            SyndicationElementExtensionArray array)
        {
            if (array == null) { return null; }
            return
                new
                    ClrObject(array);
        }

        [DispId(0)]
        public bool IsFixedSize {
            get { return _array.IsFixedSize; }
        }

        [DispId(1)]
        public bool IsReadOnly {
            get { return _array.IsReadOnly; }
        }

        [DispId(2)]
        public bool IsSynchronized
        {
            get { return _array.IsSynchronized; }
        }

        /// <summary>
        /// The field is a single-dimensional array, so Rank is always 1 and members that take a
        /// dimension accept only 0.
        /// </summary>
        [DispId(3)]
        public int Length
        {
            get { return _array.Length; }
        }

        /// <summary>
        /// Reports the int Length widened to long rather than reading the array's own LongLength.
        /// </summary>
        [DispId(4)]
        public long LongLength
        {
            get { return _array.Length; }
        }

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
        /// Same lock object as SyncRoot, converted with ClrUtils.AsClrObject for callers that work
        /// in ClrObject terms.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get { return ClrUtils.AsClrObject(_array.SyncRoot); }
        }

        /// <summary>
        /// Routes through GetValue(int) and SetValue(value, int), so element conversion happens
        /// only in those methods.
        /// </summary>
        [DispId(8)]
        public SyndicationElementExtension this[int Index]
        {
            get{ return GetValue(Index); }
            set { SetValue(value, Index); }
        }

        /// <summary>
        /// The array must already be sorted by the elements' default ordering. A miss returns the
        /// bitwise complement of the insertion point; for example, -3 (~2) means the value belongs
        /// at index 2.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(
            SyndicationElementExtension value)
        {
            return
                System.Array.BinarySearch(_array,
                    (System.ServiceModel.Syndication.SyndicationElementExtension)value);
        }

        /// <summary>
        /// A null comparer passes null, which makes the framework fall back to the default
        /// comparison. Otherwise the comparer object from AsObject is used.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(
            SyndicationElementExtension value,
            IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array,
                (object)(System.ServiceModel.Syndication.SyndicationElementExtension)value,
                comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Only the slots from index through index+length-1 are searched, for example 2..4 for
        /// index 2 and length 3. The returned position counts from the start of the whole array,
        /// not from the start of that range.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(
            int index, int length,
            SyndicationElementExtension value)
        {
            return
                System.Array.BinarySearch(_array,
                index, length,
                    (System.ServiceModel.Syndication.SyndicationElementExtension)value);
        }

        [DispId(12)]
        public int BinarySearch(
            int index, int length,
            SyndicationElementExtension value,
            IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array,
                index, length,
                (object)(System.ServiceModel.Syndication.SyndicationElementExtension)value,
                comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sets the given range to null without changing Length; for example, Clear(1, 2) empties
        /// slots 1 and 2.
        /// </summary>
        [DispId(13)]
        public void Clear(
            int index, int length)
        {
            System.Array.Clear(_array,
                index, length);
        }

        /// <summary>
        /// A null backing array gives a clone that also wraps null.
        /// </summary>
        [DispId(14)]
        public SyndicationElementExtensionArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new SyndicationElementExtensionArray((System.ServiceModel.Syndication.SyndicationElementExtension[])_array?.Clone());
        }

        /// <summary>
        /// Unlike Copy, ConstrainedCopy promises that the destination is left unchanged if the copy
        /// cannot finish.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(
            int sourceIndex, Array destinationArray,
            int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy(_array,
                sourceIndex, (System.Array)destinationArray,
                destinationIndex, length);
        }

        /// <summary>
        /// Copies the first length elements into the start of destinationArray, which must have
        /// room for them.
        /// </summary>
        [DispId(16)]
        public void Copy(
            Array destinationArray,
            int length)
        {
            System.Array.Copy(_array,
                (System.Array)destinationArray,
                length);
        }

        [DispId(17)]
        public void Copy(
            Array destinationArray,
            long length)
        {
            System.Array.Copy(_array,
                (System.Array)destinationArray,
                length);
        }

        /// <summary>
        /// Copies length elements starting at sourceIndex into destinationArray starting at
        /// destinationIndex; for example, (1, dst, 0, 2) puts slots 1 and 2 into dst[0] and dst[1].
        /// </summary>
        [DispId(18)]
        public void Copy(
            int sourceIndex, Array destinationArray,
            int destinationIndex, int length)
        {
            System.Array.Copy(_array,
                sourceIndex, (System.Array)destinationArray,
                destinationIndex, length);
        }

        [DispId(19)]
        public void Copy(
            long sourceIndex, Array destinationArray,
            long destinationIndex, long length)
        {
            System.Array.Copy(_array,
                sourceIndex, (System.Array)destinationArray,
                destinationIndex, length);
        }

        /// <summary>
        /// Copies the whole array, so the destination needs at least index plus Length slots.
        /// </summary>
        [DispId(20)]
        public void CopyTo(
            Array array, int index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        [DispId(21)]
        public void CopyTo(
            Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// The wrapped enumerator walks the current backing array and will not follow a later
        /// Resize.
        /// </summary>
        [DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            return ClrUtils.Wrap<IEnumerator>(
                _array.GetEnumerator());
        }

        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(
                _array);
        }

        /// <summary>
        /// The list view shares this same array, so writes through it land in _array. Because an
        /// array is fixed size, adding or removing through the view throws NotSupportedException.
        /// </summary>
        [DispId(24)]
        public IList AsIList()
        {
            return ClrUtils.Wrap<IList>(
                _array);
        }

        [DispId(25)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(
                _array);
        }

        [DispId(26)]
        public int GetLength(
            int dimension)
        {
            return _array.GetLength(dimension);
        }

        [DispId(27)]
        public long GetLongLength(
            int dimension)
        {
            return _array.GetLongLength(dimension);
        }

        [DispId(28)]
        public int GetLowerBound(
            int dimension)
        {
            return _array.GetLowerBound(dimension);
        }

        /// <summary>
        /// For a single-dimensional array this is Length minus 1, for example 4 for five elements
        /// and -1 for an empty array.
        /// </summary>
        [DispId(29)]
        public int GetUpperBound(
            int dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// The element is fetched as object, then cast to the framework type and then to the
        /// wrapper type.
        /// </summary>
        [DispId(30)]
        public SyndicationElementExtension GetValue(
            int index)
        {
            return (SyndicationElementExtension)
                (System.ServiceModel.Syndication.SyndicationElementExtension)_array.GetValue(index);
        }

        [DispId(31)]
        public SyndicationElementExtension GetValue(
            long index)
        {
            return (SyndicationElementExtension)
                (System.ServiceModel.Syndication.SyndicationElementExtension)_array.GetValue(index);
        }

        /// <summary>
        /// The indices wrapper is cast to int[] before being passed. A one-dimensional array
        /// accepts only a single index.
        /// </summary>
        [DispId(32)]
        public SyndicationElementExtension GetValue(
            Int32Array indices)
        {
            return (SyndicationElementExtension)
                (System.ServiceModel.Syndication.SyndicationElementExtension)_array.GetValue((int[])indices);
        }

        [DispId(33)]
        public SyndicationElementExtension GetValue(
            Int64Array indices)
        {
            return (SyndicationElementExtension)
                (System.ServiceModel.Syndication.SyndicationElementExtension)_array.GetValue((long[])indices);
        }

        [DispId(34)]
        public SyndicationElementExtension GetValue(
            int index1, int index2)
        {
            return (SyndicationElementExtension)
                (System.ServiceModel.Syndication.SyndicationElementExtension)_array.GetValue(index1, index2);
        }

        [DispId(35)]
        public SyndicationElementExtension GetValue(
            long index1, long index2)
        {
            return (SyndicationElementExtension)
                (System.ServiceModel.Syndication.SyndicationElementExtension)_array.GetValue(index1, index2);
        }

        [DispId(36)]
        public SyndicationElementExtension GetValue(
            int index1, int index2, int index3)
        {
            return (SyndicationElementExtension)
                (System.ServiceModel.Syndication.SyndicationElementExtension)_array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public SyndicationElementExtension GetValue(
            long index1, long index2, long index3)
        {
            return (SyndicationElementExtension)
                (System.ServiceModel.Syndication.SyndicationElementExtension)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Uses the default equality of the element type and returns -1 when the value is absent.
        /// </summary>
        [DispId(38)]
        public int IndexOf(
            SyndicationElementExtension value)
        {
            return System.Array.IndexOf(_array,
                (System.ServiceModel.Syndication.SyndicationElementExtension) value);
        }

        /// <summary>
        /// Searches from startIndex to the end of the array.
        /// </summary>
        [DispId(39)]
        public int IndexOf(
            SyndicationElementExtension value,
            int startIndex)
        {
            return System.Array.IndexOf(_array,
                (System.ServiceModel.Syndication.SyndicationElementExtension)value,
                startIndex);
        }

        /// <summary>
        /// Searches count slots beginning at startIndex, for example 3..5 for startIndex 3 and
        /// count 3.
        /// </summary>
        [DispId(40)]
        public int IndexOf(
            SyndicationElementExtension value,
            int startIndex, int count)
        {
            return System.Array.IndexOf(_array,
                (System.ServiceModel.Syndication.SyndicationElementExtension)value,
                startIndex, count);
        }

        /// <summary>
        /// For an array of reference-type elements the framework's Initialize leaves the contents
        /// as they are.
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf(
            SyndicationElementExtension value)
        {
            return System.Array.LastIndexOf(_array,
                (System.ServiceModel.Syndication.SyndicationElementExtension)value);
        }

        /// <summary>
        /// Searches backward from startIndex toward index 0.
        /// </summary>
        [DispId(43)]
        public int LastIndexOf(
            SyndicationElementExtension value,
            int startIndex)
        {
            return System.Array.LastIndexOf(_array,
                (System.ServiceModel.Syndication.SyndicationElementExtension)value,
                startIndex);
        }

        /// <summary>
        /// Searches count slots backward, ending at startIndex; startIndex 5 with count 3 covers
        /// slots 3..5.
        /// </summary>
        [DispId(44)]
        public int LastIndexOf(
            SyndicationElementExtension value,
            int startIndex, int count)
        {
            return System.Array.LastIndexOf(_array,
                (System.ServiceModel.Syndication.SyndicationElementExtension)value,
                startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        /// <summary>
        /// For example, Reverse(1, 3) turns [a,b,c,d,e] into [a,d,c,b,e].
        /// </summary>
        [DispId(46)]
        public void Reverse(
            int index, int length)
        {
            System.Array.Reverse(_array,
                index, length);
        }

        /// <summary>
        /// The value is cast to the framework element type before it is stored at the given index.
        /// </summary>
        [DispId(47)]
        public void SetValue(
            SyndicationElementExtension value, int index)
        {
            _array.SetValue((System.ServiceModel.Syndication.SyndicationElementExtension)value,
                index);
        }

        [DispId(48)]
        public void SetValue(
            SyndicationElementExtension value, long index)
        {
            _array.SetValue((System.ServiceModel.Syndication.SyndicationElementExtension)value,
                index);
        }

        [DispId(49)]
        public void SetValue(
            SyndicationElementExtension value,
            Int32Array indices)
        {
            _array.SetValue((System.ServiceModel.Syndication.SyndicationElementExtension)value,
                (int[])indices);
        }

        [DispId(50)]
        public void SetValue(
            SyndicationElementExtension value,
            Int64Array indices)
        {
            _array.SetValue((System.ServiceModel.Syndication.SyndicationElementExtension)value,
                (long[])indices);
        }

        [DispId(51)]
        public void SetValue(
            SyndicationElementExtension value,
            int index1, int index2)
        {
            _array.SetValue((System.ServiceModel.Syndication.SyndicationElementExtension)value,
                index1, index2);
        }

        [DispId(52)]
        public void SetValue(
            SyndicationElementExtension value,
            long index1, long index2)
        {
            _array.SetValue((System.ServiceModel.Syndication.SyndicationElementExtension)value, 
                index1, index2);
        }

        [DispId(53)]
        public void SetValue(
            SyndicationElementExtension value,
            int index1, int index2, int index3)
        {
            _array.SetValue((System.ServiceModel.Syndication.SyndicationElementExtension) value,
                index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(
            SyndicationElementExtension value,
            long index1, long index2, long index3)
        {
            _array.SetValue((System.ServiceModel.Syndication.SyndicationElementExtension)value,
                index1, index2, index3);
        }

        /// <summary>
        /// Sorts in place with the default comparison, which needs the elements to be comparable.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }

        /// <summary>
        /// Works only on the two arrays passed in and leaves _array untouched. Each item is moved
        /// so that it stays with its key.
        /// </summary>
        [DispId(56)]
        public void Sort(
            Array keys, Array items)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        /// <summary>
        /// A null comparer falls back to the default comparison.
        /// </summary>
        [DispId(57)]
        public void Sort(
            IComparer comparer)
        {
            System.Array.Sort((System.Array)_array,
                comparer == null ? null : comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(
            Array keys, Array items,
            IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items,
                comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sorts only slots index through index+length-1, for example 2..5 for index 2 and length
        /// 4.
        /// </summary>
        [DispId(59)]
        public void Sort(
            int index, int length)
        {
            System.Array.Sort(_array,
                index, length);
        }

        [DispId(60)]
        public void Sort(
            Array keys, Array items,
            int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items,
                index, length);
        }

        [DispId(61)]
        public void Sort(
            int index, int length,
            IComparer comparer)
        {
            System.Array.Sort((System.Array)_array,
                index, length,
                comparer == null ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(
            Array keys, Array items,
            int index, int length,
            IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items,
                index, length,
                comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Hides object.GetType and reports the runtime type of the backing array, while
        /// GetWrappedType reports the wrapper's own type.
        /// </summary>
        [DispId(63)]
        public Type GetType()
        {
            return (Type)(_array.GetType());
        }

        /// <summary>
        /// Returns the live backing array, so changes made through it affect this wrapper.
        /// </summary>
        [DispId(64)]
        public object Unwrap()
        {
            return _array;
        }

        [DispId(65)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_array);
        }

        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_array);
        }

        /// <summary>
        /// Casts the backing array to the framework Array and then to the wrapper's own Array type.
        /// </summary>
        [DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }

        /// <summary>
        /// Array.Resize allocates a new array, copies the smaller of the old and new lengths, and
        /// assigns it to _array. For example, growing 3 elements to 5 adds two null slots, and
        /// shrinking to 2 drops the last one. Earlier results of Unwrap, AsIList or the implicit
        /// conversion keep pointing at the old array. A negative size throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize)
        {
            System.Array.Resize(ref _array, newSize);
        }


        [DispId(69)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Gives a read-only view over the current array, so later SetValue calls are visible
        /// through it.
        /// </summary>
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            return
                ClrUtils.Wrap<GenericReadOnlyCollection>(
                    System.Array.AsReadOnly(_array));
        }

        /// <summary>
        /// Each element test unwraps match and casts it to Predicate of the framework element type.
        /// That cast throws if the unwrapped object is another delegate type. An empty array
        /// returns false without the predicate ever being called.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            return
                System.Array.Exists(_array, 
                    (a)=> ((System.Predicate<System.ServiceModel.Syndication.SyndicationElementExtension>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Returns the first matching element, or null when nothing matches.
        /// </summary>
        [DispId(72)]
        public SyndicationElementExtension Find(GenericPredicate match)
        {
            return (SyndicationElementExtension)
                System.Array.Find(_array,
                    (a) => ((System.Predicate<System.ServiceModel.Syndication.SyndicationElementExtension>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// FindAll builds a new array of the matches, and the implicit conversion wraps it, so the
        /// result does not share storage with _array.
        /// </summary>
        [DispId(73)]
        public SyndicationElementExtensionArray FindAll(GenericPredicate match)
        {
            return (SyndicationElementExtensionArray)
                System.Array.FindAll(_array,
                    (a) => ((System.Predicate<System.ServiceModel.Syndication.SyndicationElementExtension>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Returns the index of the first match, or -1 when nothing matches.
        /// </summary>
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return (int)
                System.Array.FindIndex(_array,
                    (a) => ((System.Predicate<System.ServiceModel.Syndication.SyndicationElementExtension>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Tests elements from startIndex to the end of the array.
        /// </summary>
        [DispId(75)]
        public int FindIndex(int startIndex,
            GenericPredicate match)
        {
            return (int)
                System.Array.FindIndex(_array, startIndex,
                    (a) => ((System.Predicate<System.ServiceModel.Syndication.SyndicationElementExtension>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Tests count elements beginning at startIndex.
        /// </summary>
        [DispId(76)]
        public int FindIndex(int startIndex, int count,
            GenericPredicate match)
        {
            return (int)
                System.Array.FindIndex(_array, startIndex, count,
                    (a) => ((System.Predicate<System.ServiceModel.Syndication.SyndicationElementExtension>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Returns the last matching element, or null when nothing matches.
        /// </summary>
        [DispId(77)]
        public SyndicationElementExtension FindLast(GenericPredicate match)
        {
            return (SyndicationElementExtension)
                System.Array.FindLast(_array,
                    (a) => ((System.Predicate<System.ServiceModel.Syndication.SyndicationElementExtension>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Scans from the end toward index 0 and returns -1 when nothing matches.
        /// </summary>
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return (int)
                System.Array.FindLastIndex(_array,
                    (a) => ((System.Predicate<System.ServiceModel.Syndication.SyndicationElementExtension>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Scans backward from startIndex toward index 0.
        /// </summary>
        [DispId(79)]
        public int FindLastIndex(int startIndex,
            GenericPredicate match)
        {
            return (int)
                System.Array.FindLastIndex(_array, startIndex,
                    (a) => ((System.Predicate<System.ServiceModel.Syndication.SyndicationElementExtension>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Scans count elements backward, ending at startIndex.
        /// </summary>
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count,
            GenericPredicate match)
        {
            return (int)
                System.Array.FindLastIndex(_array, startIndex, count,
                    (a) => ((System.Predicate<System.ServiceModel.Syndication.SyndicationElementExtension>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// The action is unwrapped and cast to Action of the framework element type for each
        /// element. An empty array never invokes it.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(_array,
                (a) =>
                ((System.Action<System.ServiceModel.Syndication.SyndicationElementExtension>)ClrUtils.UnwrapObject(action)).Invoke(a)
                );
        }

        /// <summary>
        /// Returns true for an empty array, and stops at the first element that fails the test.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return
                System.Array.TrueForAll(_array,
                    (a) => ((System.Predicate<System.ServiceModel.Syndication.SyndicationElementExtension>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

    }
}
