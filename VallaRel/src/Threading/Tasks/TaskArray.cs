/*
 * Wraps a one-dimensional array of framework Task objects so that its System.Array operations can
 * be reached through numbered dispatch members. Each member forwards to the single backing field.
 * Before the call it converts the Task, Array, IComparer and predicate parameters to framework
 * types, and it passes results through ClrUtils where a wrapper type is returned. The implicit
 * conversions and the array and ClrObject constructors keep the given array by reference, so the
 * wrapper and the caller share storage until Resize replaces it. Search and sort members follow
 * System.Array rules, including negative results for failed binary searches.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.Threading.Tasks
{
    /// <summary>
    /// Instances share state only through the backing array, and no member takes a lock, so
    /// concurrent writers need their own synchronization.
    /// </summary>
    public class TaskArray : IClrObject
    {
        /// <summary>
        /// Declared as Task[], so Rank is 1 and only dimension 0 exists. It holds null when a
        /// constructor received null, and most members then throw.
        /// </summary>
        private System.Threading.Tasks.Task[] _array;

        /// <summary>
        /// The cast throws InvalidCastException unless the array is a Task[] or, through array
        /// covariance, an array of a Task-derived type. In that covariant case, storing a plain
        /// Task later throws ArrayTypeMismatchException. A null argument gives a wrapper over null.
        /// </summary>
        public TaskArray(System.Array array)
        {
            this._array = (System.Threading.Tasks.Task[])array;
        }

        /// <summary>
        /// Keeps the caller's reference rather than copying it, so later writes through either side
        /// are seen by both.
        /// </summary>
        public TaskArray(System.Threading.Tasks.Task[] array)
        {
            this._array = array;
        }

        /// <summary>
        /// Every slot starts as null, and a negative Capacity throws OverflowException.
        /// </summary>
        public TaskArray(int Capacity)
        {
            this._array = new System.Threading.Tasks.Task[Capacity];
        }

        /// <summary>
        /// Handles three cases in order. If Unwrap yields a TaskArray, its backing array is shared,
        /// not copied. Otherwise an array value is converted by ClrUtils.UnWrapArray and cast to
        /// Task[]. Any other value is cast to one Task and placed in a new one-element array, so a
        /// single wrapped task gives Length 1.
        /// </summary>
        public TaskArray(ClrObject array)
        {
            if (array.Unwrap() is TaskArray)
            {
                this._array = (array.Unwrap() as TaskArray)._array;
                return;
            }
            if (array.IsArray)
            {
                this._array = (System.Threading.Tasks.Task[])ClrUtils.UnWrapArray(array);
                return;
            }
            this._array = new System.Threading.Tasks.Task[] { (System.Threading.Tasks.Task)array.Unwrap() };
        }

        ~TaskArray()
        {
            this._array = null;
        }

        /// <summary>
        /// A null array maps to a null wrapper rather than a wrapper over null. Any other array is
        /// shared with the result.
        /// </summary>
        public static implicit operator TaskArray(System.Threading.Tasks.Task[] array)
        {
            if (array == null) return null;
            return new TaskArray(array);
        }

        /// <summary>
        /// Hands out the live backing array, so writes to it change this wrapper; after Resize the
        /// two no longer refer to the same storage.
        /// </summary>
        public static implicit operator System.Threading.Tasks.Task[] (TaskArray array)
        {
            if (array == null) return null;
            return array._array;
        }

        /// <summary>
        /// Null maps to null, and every other value goes through the three cases of the ClrObject
        /// constructor.
        /// </summary>
        public static implicit operator TaskArray(ClrObject array)
        {
	        if ((ClrObject)array == null) return null;
	        return new TaskArray(array);
        }

        /// <summary>
        /// Wraps the TaskArray itself, whereas AsClrObject wraps the backing Task[]. Converting
        /// back takes the constructor's sharing case only if Unwrap returns this wrapper.
        /// </summary>
        public static implicit operator ClrObject(TaskArray array)
        {
	        if (array == null) return null;
	        return new ClrObject(array);
        }
        #region TaskArray members
        /// <summary>
        /// The DispId attributes sit above #region lines, which the compiler ignores, so each one
        /// still applies to the member that follows. Ids run from 0 to 82 in member order with no
        /// repeats, and a new member needs an unused id.
        /// </summary>
        [DispId(0)]

        #region IsFixedSize
        public bool IsFixedSize
        {
            get { return _array.IsFixedSize; }
        }
        #endregion

        [DispId(1)]

        #region IsReadOnly
        public bool IsReadOnly
        {
            get { return _array.IsReadOnly; }
        }
        #endregion

        [DispId(2)]

        #region IsSynchronized
        public bool IsSynchronized
        {
            get { return _array.IsSynchronized; }
        }
        #endregion

        [DispId(3)]

        #region Length
        public int Length
        {
            get { return _array.Length; }
        }
        #endregion

        /// <summary>
        /// Returns the int Length widened to long; for a one-dimensional array this equals the
        /// array's own LongLength.
        /// </summary>
        [DispId(4)]

        #region LongLength
        public long LongLength
        {
            get { return _array.Length; }
        }
        #endregion

        /// <summary>
        /// Always 1, because the backing type is Task[].
        /// </summary>
        [DispId(5)]

        #region Rank
        public int Rank
        {
            get { return _array.Rank; }
        }
        #endregion

        /// <summary>
        /// System.Array returns the array itself here, so Resize, which swaps in a new array, also
        /// changes the object that locks must use.
        /// </summary>
        [DispId(6)]

        #region SyncRoot
        public object SyncRoot
        {
            get { return _array.SyncRoot; }
        }
        #endregion

        #region SyncRoot_
        /// <summary>
        /// Returns the same object as SyncRoot, passed through ClrUtils.AsClrObject.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get { return ClrUtils.AsClrObject(_array.SyncRoot); }
        }
        #endregion

        #region Indexer
        /// <summary>
        /// Both accessors go through the int overloads of GetValue and SetValue, where the
        /// conversion between Task types happens. An index outside 0 to Length-1 throws
        /// IndexOutOfRangeException.
        /// </summary>
        [DispId(8)]
        public Task this[int Index]
        {
	        get { return GetValue(Index); }
	        set { SetValue(value, Index); }
        }
        #endregion

        #region BinarySearch
        /// <summary>
        /// The array must already be sorted by the same ordering. A miss returns the bitwise
        /// complement of the insertion point, so a value that belongs between slots 1 and 2 gives
        /// ~2, which is -3. Task does not implement IComparable, so this default comparison throws
        /// InvalidOperationException once two elements must be compared; the comparer overloads
        /// avoid that.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(Task value)
        {
            return System.Array.BinarySearch<System.Threading.Tasks.Task>(_array, (System.Threading.Tasks.Task)value);
        }
        #endregion

        #region BinarySearch
        /// <summary>
        /// A null comparer is passed as null, so System.Array uses its default comparison.
        /// Otherwise the comparer's AsObject value does the comparing.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(Task value, IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, (object)(System.Threading.Tasks.Task)value, comparer == null ? null : comparer.AsObject);
        }
        #endregion

        #region BinarySearch
        /// <summary>
        /// Searches only index through index+length-1, so index 2 and length 3 covers slots 2, 3
        /// and 4. A miss's complement is still an absolute position in the whole array.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, Task value)
        {
            return System.Array.BinarySearch<System.Threading.Tasks.Task>(_array, index, length, (System.Threading.Tasks.Task)value);
        }
        #endregion

        #region BinarySearch
        /// <summary>
        /// Combines the ranged search with the same null-comparer rule as the two-argument comparer
        /// overload.
        /// </summary>
        [DispId(12)]
        public int BinarySearch(int index, int length, Task value, IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Threading.Tasks.Task)value, comparer == null ? null : comparer.AsObject);
        }
        #endregion

        #region Clear
        /// <summary>
        /// Sets slots index through index+length-1 to null without changing Length; the range must
        /// lie inside the array.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear((System.Array)_array, index, length);
        }
        #endregion

        #region Clone
        /// <summary>
        /// A null backing array yields a clone that also wraps null, because of the
        /// null-conditional Clone call.
        /// </summary>
        [DispId(14)]
        public TaskArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new TaskArray((System.Threading.Tasks.Task[])_array?.Clone());
        }
        #endregion

        #region ConstrainedCopy
        /// <summary>
        /// Unlike Copy, either all elements are copied or the destination is left unchanged on
        /// failure. Only element types that need no downcast are accepted.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        #endregion

        #region Copy
        /// <summary>
        /// Copies starting at index 0 of both the backing array and the destination.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            System.Array.Copy((System.Array)_array, (System.Array)destinationArray, length);
        }

        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy((System.Array)_array, (System.Array)destinationArray, length);
        }

        /// <summary>
        /// With sourceIndex 1, destinationIndex 0 and length 2, slots 1 and 2 land in destination
        /// slots 0 and 1.
        /// </summary>
        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        #endregion

        #region CopyTo
        /// <summary>
        /// The index is the start position in the destination, which needs room for all Length
        /// elements from there.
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
        #endregion

        #region AsIEnumerator
        /// <summary>
        /// The enumerator keeps walking the array that was current when it was created, even after
        /// Resize.
        /// </summary>
        [DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
        }
        #endregion

        #region AsICloneable
        /// <summary>
        /// This view and the IList and ICollection views below are built from the current backing
        /// array, not from a copy.
        /// </summary>
        [DispId(23)]
        public ICloneable AsICloneable()
        {
	        return ClrUtils.Wrap<ICloneable>(_array);
        }
        #endregion
        #region AsIList
        [DispId(24)]
        public IList AsIList()
        {
	        return ClrUtils.Wrap<IList>(_array);
        }
        #endregion
        #region AsICollection
        [DispId(25)]
        public ICollection AsICollection()
        {
	        return ClrUtils.Wrap<ICollection>(_array);
        }
        #endregion

        #region GetLength
        /// <summary>
        /// Only dimension 0 exists, so GetLength(0) equals Length and any other dimension throws
        /// IndexOutOfRangeException.
        /// </summary>
        [DispId(26)]
        public int GetLength(int dimension)
        {
            return _array.GetLength(dimension);
        }
        #endregion

        #region GetLongLength
        [DispId(27)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }
        #endregion

        #region GetLowerBound
        /// <summary>
        /// C#-created arrays start at index 0, so dimension 0 reports 0.
        /// </summary>
        [DispId(28)]
        public int GetLowerBound(int dimension)
        {
            return _array.GetLowerBound(dimension);
        }
        #endregion

        #region GetUpperBound
        /// <summary>
        /// Returns Length - 1, for example 4 for five elements and -1 for an empty array.
        /// </summary>
        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }
        #endregion

        #region GetValue
        /// <summary>
        /// Reads the slot as object, casts it to the framework Task, then converts that to the
        /// returned Task type. An empty slot reads as null before the conversion.
        /// </summary>
        [DispId(30)]
        public Task GetValue(int index)
        {
            return (Task)(System.Threading.Tasks.Task)_array.GetValue(index);
        }
        #endregion

        #region GetValue
        [DispId(31)]
        public Task GetValue(long index)
        {
            return (Task)(System.Threading.Tasks.Task)_array.GetValue(index);
        }
        #endregion

        #region GetValue
        /// <summary>
        /// The indices array must hold exactly one index because the backing array has rank 1;
        /// otherwise ArgumentException is thrown.
        /// </summary>
        [DispId(32)]
        public Task GetValue(Int32Array indices)
        {
            return (Task)(System.Threading.Tasks.Task)_array.GetValue((int[])indices);
        }
        #endregion

        #region GetValue
        [DispId(33)]
        public Task GetValue(Int64Array indices)
        {
            return (Task)(System.Threading.Tasks.Task)_array.GetValue((long[])indices);
        }
        #endregion

        #region GetValue
        /// <summary>
        /// System.Array.GetValue with two or three indices needs an array of that rank, so on this
        /// Task[] these overloads and the three-index ones throw ArgumentException.
        /// </summary>
        [DispId(34)]
        public Task GetValue(int index1, int index2)
        {
            return (Task)(System.Threading.Tasks.Task)_array.GetValue(index1, index2);
        }
        #endregion

        #region GetValue
        [DispId(35)]
        public Task GetValue(long index1, long index2)
        {
            return (Task)(System.Threading.Tasks.Task)_array.GetValue(index1, index2);
        }
        #endregion

        #region GetValue
        [DispId(36)]
        public Task GetValue(int index1, int index2, int index3)
        {
            return (Task)(System.Threading.Tasks.Task)_array.GetValue(index1, index2, index3);
        }
        #endregion

        #region GetValue
        [DispId(37)]
        public Task GetValue(long index1, long index2, long index3)
        {
            return (Task)(System.Threading.Tasks.Task)_array.GetValue(index1, index2, index3);
        }
        #endregion

        #region IndexOf
        /// <summary>
        /// Matches by Task's default equality, which is reference identity, and returns -1 when
        /// nothing matches or the array is empty.
        /// </summary>
        [DispId(38)]
        public int IndexOf(Task value)
        {
            return System.Array.IndexOf<System.Threading.Tasks.Task>(_array, (System.Threading.Tasks.Task)value);
        }
        #endregion

        #region IndexOf
        [DispId(39)]
        public int IndexOf(Task value, int startIndex)
        {
            return System.Array.IndexOf<System.Threading.Tasks.Task>(_array, (System.Threading.Tasks.Task)value, startIndex);
        }
        #endregion

        #region IndexOf
        /// <summary>
        /// Searches forward over count slots from startIndex, so startIndex 2 and count 3 checks 2,
        /// 3 and 4. startIndex plus count must not exceed Length.
        /// </summary>
        [DispId(40)]
        public int IndexOf(Task value, int startIndex, int count)
        {
            return System.Array.IndexOf<System.Threading.Tasks.Task>(_array, (System.Threading.Tasks.Task)value, startIndex, count);
        }
        #endregion

        #region Initialize
        /// <summary>
        /// Array.Initialize only runs value-type constructors, so for this array of references
        /// every slot stays as it was.
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }
        #endregion

        #region LastIndexOf
        /// <summary>
        /// Uses the same reference matching as IndexOf but scans from the last slot, so the highest
        /// matching index wins.
        /// </summary>
        [DispId(42)]
        public int LastIndexOf(Task value)
        {
            return System.Array.LastIndexOf<System.Threading.Tasks.Task>(_array, (System.Threading.Tasks.Task)value);
        }
        #endregion

        #region LastIndexOf
        [DispId(43)]
        public int LastIndexOf(Task value, int startIndex)
        {
            return System.Array.LastIndexOf<System.Threading.Tasks.Task>(_array, (System.Threading.Tasks.Task)value, startIndex);
        }
        #endregion

        #region LastIndexOf
        /// <summary>
        /// Scans backward over count slots ending at startIndex, so startIndex 5 and count 3 checks
        /// 5, 4 and 3.
        /// </summary>
        [DispId(44)]
        public int LastIndexOf(Task value, int startIndex, int count)
        {
            return System.Array.LastIndexOf<System.Threading.Tasks.Task>(_array, (System.Threading.Tasks.Task)value, startIndex, count);
        }
        #endregion

        #region Reverse
        /// <summary>
        /// Reverses in place, so any caller holding the backing array sees the new order.
        /// </summary>
        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse((System.Array)_array);
        }

        /// <summary>
        /// Reverses index through index+length-1, so index 1 and length 3 swaps slots 1 and 3 and
        /// leaves slot 2.
        /// </summary>
        [DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse((System.Array)_array, index, length);
        }
        #endregion

        #region SetValue
        /// <summary>
        /// Follows System.Array.SetValue in taking the value first and the index second; the value
        /// is converted to the framework Task before it is stored.
        /// </summary>
        [DispId(47)]
        public void SetValue(Task value, int index)
        {
            _array.SetValue((System.Threading.Tasks.Task)value, index);
        }

        [DispId(48)]
        public void SetValue(Task value, long index)
        {
            _array.SetValue((System.Threading.Tasks.Task)value, index);
        }

        /// <summary>
        /// As with GetValue, indices must hold exactly one index. The two- and three-index
        /// overloads below need a higher-rank array and throw ArgumentException here.
        /// </summary>
        [DispId(49)]
        public void SetValue(Task value, Int32Array indices)
        {
            _array.SetValue((System.Threading.Tasks.Task)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(Task value, Int64Array indices)
        {
            _array.SetValue((System.Threading.Tasks.Task)value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(Task value, int index1, int index2)
        {
            _array.SetValue((System.Threading.Tasks.Task)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(Task value, long index1, long index2)
        {
            _array.SetValue((System.Threading.Tasks.Task)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(Task value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Threading.Tasks.Task)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(Task value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Threading.Tasks.Task)value, index1, index2, index3);
        }
        #endregion

        #region Sort
        /// <summary>
        /// The default comparison needs IComparable on the elements, so with two or more tasks this
        /// throws InvalidOperationException; pass a comparer to sort them.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort<System.Threading.Tasks.Task>(_array);
        }

        /// <summary>
        /// Sorts keys and reorders items to match. This overload and the other keys-and-items
        /// overloads neither read nor change the wrapped array.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        /// <summary>
        /// A null comparer falls back to the default comparison, with the same IComparable
        /// requirement.
        /// </summary>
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
        /// Sorts only index through index+length-1, using the default comparison.
        /// </summary>
        [DispId(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort<System.Threading.Tasks.Task>(_array, index, length);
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
        #endregion

        #region GetType
        /// <summary>
        /// Hides object.GetType with new and reports the backing array's type. A caller holding the
        /// wrapper as object still gets the wrapper's own type.
        /// </summary>
        [DispId(63)]
        public new Type GetType()
        {
            return (Type)_array.GetType();
        }
        #endregion

        #region Unwrap
        /// <summary>
        /// Returns the live backing array, not a copy.
        /// </summary>
        [DispId(64)]
        public object Unwrap()
        {
            return _array;
        }
        #endregion

        #region AsPointer
        [DispId(65)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_array);
        }
        #endregion

        #region AsClrObject
        /// <summary>
        /// Wraps the backing Task[], unlike the implicit ClrObject conversion, which wraps this
        /// TaskArray.
        /// </summary>
        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_array);
        }
        #endregion

        #region AsArray
        [DispId(67)]
        public Array AsArray()
        {
	        return (Array)(System.Array)_array;
        }
        #endregion

        #region Resize
        /// <summary>
        /// When newSize differs from Length, System.Array.Resize allocates a new array, copies the
        /// smaller count of elements and stores it in the field. Length 3 resized to 5 gains two
        /// null slots, and resized to 2 drops the last slot. Arrays handed out earlier, or shared
        /// by other wrappers, keep the old storage. A negative newSize throws
        /// ArgumentOutOfRangeException, and a null backing array becomes a new array of newSize
        /// slots.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize)
        {
            System.Array.Resize<System.Threading.Tasks.Task>(ref _array, newSize);
        }
        #endregion

        #region GetWrappedType
        /// <summary>
        /// Calls object.GetType through base, so it returns the wrapper's own type, while GetType
        /// reports the backing array's type.
        /// </summary>
        [DispId(69)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        #endregion
        #endregion

        #region Generic Methods
        #region AsReadOnly
        /// <summary>
        /// The read-only collection reads through to the current backing array, so later writes
        /// here stay visible in it until Resize swaps the array.
        /// </summary>
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly<System.Threading.Tasks.Task>(_array));
        }
        #endregion
        #region Exists
        /// <summary>
        /// Each generic member wraps the supplied object in a framework delegate that calls
        /// ClrUtils.UnwrapObject and casts the result on every element, not once. A wrong delegate
        /// type throws InvalidCastException at the first element, while an empty array never calls
        /// it. Exists returns false for an empty array.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists(_array, (System.Predicate<System.Threading.Tasks.Task>)delegate(System.Threading.Tasks.Task a)
            {
                return ((System.Predicate<System.Threading.Tasks.Task>)ClrUtils.UnwrapObject(match))(a);
            });
        }
        #endregion
        #region Find
        /// <summary>
        /// Returns the first match in index order; when nothing matches, the framework result is
        /// null before the conversion to Task.
        /// </summary>
        [DispId(72)]
        public Task Find(GenericPredicate match)
        {
            return (Task)System.Array.Find(_array, (System.Predicate<System.Threading.Tasks.Task>)delegate(System.Threading.Tasks.Task a)
            {
                return ((System.Predicate<System.Threading.Tasks.Task>)ClrUtils.UnwrapObject(match))(a);
            });
        }
        #endregion
        #region FindAll
        /// <summary>
        /// The result is a new array wrapped through the implicit conversion, so it shares no
        /// storage with this one; no match gives an empty, non-null wrapper.
        /// </summary>
        [DispId(73)]
        public TaskArray FindAll(GenericPredicate match)
        {
            return (TaskArray)System.Array.FindAll(_array, (System.Predicate<System.Threading.Tasks.Task>)delegate(System.Threading.Tasks.Task a)
            {
                return ((System.Predicate<System.Threading.Tasks.Task>)ClrUtils.UnwrapObject(match))(a);
            });
        }
        #endregion
        #region FindIndex
        /// <summary>
        /// Returns the lowest matching index, or -1 when nothing matches.
        /// </summary>
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, (System.Predicate<System.Threading.Tasks.Task>)delegate(System.Threading.Tasks.Task a)
            {
                return ((System.Predicate<System.Threading.Tasks.Task>)ClrUtils.UnwrapObject(match))(a);
            });
        }
        #endregion
        #region FindIndex
        /// <summary>
        /// Checks from startIndex through the last slot.
        /// </summary>
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, (System.Predicate<System.Threading.Tasks.Task>)delegate(System.Threading.Tasks.Task a)
            {
                return ((System.Predicate<System.Threading.Tasks.Task>)ClrUtils.UnwrapObject(match))(a);
            });
        }
        #endregion
        #region FindIndex
        /// <summary>
        /// Checks count slots forward from startIndex, as in the ranged IndexOf.
        /// </summary>
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, (System.Predicate<System.Threading.Tasks.Task>)delegate(System.Threading.Tasks.Task a)
            {
                return ((System.Predicate<System.Threading.Tasks.Task>)ClrUtils.UnwrapObject(match))(a);
            });
        }
        #endregion
        #region FindLast
        /// <summary>
        /// Scans from the last slot, so the highest-index match is returned.
        /// </summary>
        [DispId(77)]
        public Task FindLast(GenericPredicate match)
        {
            return (Task)System.Array.FindLast(_array, (System.Predicate<System.Threading.Tasks.Task>)delegate(System.Threading.Tasks.Task a)
            {
                return ((System.Predicate<System.Threading.Tasks.Task>)ClrUtils.UnwrapObject(match))(a);
            });
        }
        #endregion
        #region FindLastIndex
        /// <summary>
        /// Returns the highest matching index, or -1 when nothing matches.
        /// </summary>
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, (System.Predicate<System.Threading.Tasks.Task>)delegate(System.Threading.Tasks.Task a)
            {
                return ((System.Predicate<System.Threading.Tasks.Task>)ClrUtils.UnwrapObject(match))(a);
            });
        }
        #endregion
        #region FindLastIndex
        /// <summary>
        /// Scans backward from startIndex down to slot 0.
        /// </summary>
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, (System.Predicate<System.Threading.Tasks.Task>)delegate(System.Threading.Tasks.Task a)
            {
                return ((System.Predicate<System.Threading.Tasks.Task>)ClrUtils.UnwrapObject(match))(a);
            });
        }
        #endregion
        #region FindLastIndex
        /// <summary>
        /// Scans backward over count slots ending at startIndex, so startIndex 4 and count 2 checks
        /// 4 and then 3.
        /// </summary>
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, (System.Predicate<System.Threading.Tasks.Task>)delegate(System.Threading.Tasks.Task a)
            {
                return ((System.Predicate<System.Threading.Tasks.Task>)ClrUtils.UnwrapObject(match))(a);
            });
        }
        #endregion
        #region ForEach
        /// <summary>
        /// Runs the action on every slot in index order, null slots included, and an exception from
        /// the action stops the loop.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(_array, (System.Action<System.Threading.Tasks.Task>)delegate(System.Threading.Tasks.Task a)
            {
                ((System.Action<System.Threading.Tasks.Task>)ClrUtils.UnwrapObject(action))(a);
            });
        }
        #endregion
        #region TrueForAll
        /// <summary>
        /// Stops at the first false result and returns true for an empty array.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, (System.Predicate<System.Threading.Tasks.Task>)delegate(System.Threading.Tasks.Task a)
            {
                return ((System.Predicate<System.Threading.Tasks.Task>)ClrUtils.UnwrapObject(match))(a);
            });
        }
        #endregion
        #endregion
    }
}
