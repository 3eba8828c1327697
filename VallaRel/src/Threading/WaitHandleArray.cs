/*
 * Wraps a framework WaitHandle array and a framework WaitHandleCannotBeOpenedException in classes
 * that expose their members under fixed DispId numbers and forward each call to the held object.
 * Each class keeps one private field with the wrapped instance, which the constructors set.
 * Implicit operators convert to and from the framework type and ClrObject, and Unwrap hands back
 * the raw instance. Array members delegate to System.Array static or instance methods, converting
 * wrapper argument types (WaitHandle, Array, IComparer, predicate and action wrappers) to
 * framework ones at the call. Every implicit operator maps null to null rather than wrapping a
 * null.
 */
using System;
using VallaRel;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Globalization;
using VallaRel.Reflection;
using VallaRel.Resources;
using VallaRel.Runtime.Remoting;
using VallaRel.Runtime.Remoting.Activation;
using VallaRel.Runtime.Remoting.Channels;
using VallaRel.Runtime.Remoting.Contexts;
using VallaRel.Runtime.Remoting.Messaging;
using VallaRel.Runtime.Remoting.Proxies;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.Serialization.Formatters;
using VallaRel.Runtime.Versioning;
using VallaRel.Runtime.ConstrainedExecution;
using VallaRel.Runtime;
using VallaRel.Runtime.InteropServices;
using VallaRel.Security;
using VallaRel.Security.Permissions;
using VallaRel.Security.Policy;
using VallaRel.Text;
using VallaRel.Threading;

namespace VallaRel.Threading
{
    /// <summary>
    /// Final mapping of System.Threading.WaitHandle[] onto CLR
    /// https://msdn.microsoft.com/en-us/library/system.threading.waithandle%5B%5D(v=vs.110).aspx
    /// </summary>

    public class WaitHandleArray : IClrObject
    {
        /// <summary>
        /// array is a Interop Private DotNet object
        /// </summary>
        private System.Threading.WaitHandle[] _array;

        /// <summary>
        /// Public WaitHandleArray Constructor
        /// </summary>
        /// <param name="array">array object</param>
        public WaitHandleArray(System.Threading.WaitHandle[] array)
        {
            // Stores the caller's array reference without copying, so writes through this wrapper
            // show in the caller's array and the reverse. A null argument is accepted here, but
            // later members that touch _array, such as Length, then throw NullReferenceException.
            _array = array;
        }

        public WaitHandleArray(System.Array array)
        {
            // Array covariance lets a derived-element array such as Mutex[] pass this cast.
            // Storing a different WaitHandle subtype into it later through SetValue then throws
            // ArrayTypeMismatchException. An array whose element type is not a reference type
            // deriving from WaitHandle throws InvalidCastException here.
            _array = (System.Threading.WaitHandle[])array;
        }

        public WaitHandleArray(int Capacity)
        {
            // Every slot starts as null. For example, new WaitHandleArray(3) gives Length 3 with
            // three null entries. A negative Capacity throws OverflowException.
            _array = new System.Threading.WaitHandle[Capacity];
        }

        /// <summary>
        /// Public WaitHandleArray Constructor
        /// </summary>
        /// <param name="array">type object</param>
        public WaitHandleArray(ClrObject array)
        {
            // Three cases. If the unwrapped object is already a WaitHandleArray, its array is
            // shared, not copied. If IsArray reports an array, the elements are unwrapped through
            // ClrUtils. Otherwise the single object becomes a one-element array. A null argument
            // throws NullReferenceException on this first call.
            if (array.Unwrap() is WaitHandleArray)
                _array = (array.Unwrap() as WaitHandleArray)._array;
            else
            {
                // The fallback branch casts the lone object to WaitHandle. Anything else throws
                // InvalidCastException, and a null object gives a one-element array holding null.
                if (array.IsArray)
                    _array = (System.Threading.WaitHandle[])ClrUtils.UnWrapArray(array);
                else
                    _array = new System.Threading.WaitHandle[] { (System.Threading.WaitHandle)array.Unwrap() };
            }
        }

        #region Destructor
        ~WaitHandleArray()
        {
            // Only drops the reference. The handles held in the array are not closed or disposed
            // here.
            _array = null;
        }
        #endregion

        #region ClrModel Overrides

        public static implicit
        operator WaitHandleArray(System.Threading.WaitHandle[] array)
        {
            // Lets a framework WaitHandle[] be passed wherever a WaitHandleArray is expected. The
            // new wrapper shares the array through the constructor at the top.
            return array == null ? null : new WaitHandleArray(array);
        }

        public static implicit
        operator System.Threading.WaitHandle[](WaitHandleArray array)
        {
            // Returns the held array itself, so changes made through the returned array are seen
            // by this wrapper.
            return array == null ? null : (System.Threading.WaitHandle[])array._array;
        }

        public static implicit
        operator WaitHandleArray(ClrObject array)
        {
            // Goes through the ClrObject constructor, so the three-way choice there decides
            // whether the result shares, unwraps or builds a one-element array.
            return array == null ? null : new WaitHandleArray(array);
        }

        public static implicit
        operator ClrObject(WaitHandleArray array)
        {
            // Wraps this wrapper object in a ClrObject, unlike AsClrObject, which passes the inner
            // framework array to ClrUtils.
            return array == null ? null : new ClrObject(array);
        }

        #endregion

        #region Properties

        [System.Runtime.InteropServices.DispId(0)]
        public bool IsFixedSize
        {
            // Arrays always report a fixed size, so Add or Remove through the IList view throw
            // NotSupportedException. Resize works only by replacing the array.
            get { return _array.IsFixedSize; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public bool IsReadOnly
        {
            // A plain array reports false here. AsReadOnly gives a view that refuses writes.
            get { return _array.IsReadOnly; }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public bool IsSynchronized
        {
            // Arrays report false. Code that shares this array across threads has to lock on
            // SyncRoot itself.
            get { return _array.IsSynchronized; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public int Length
        {
            // Equals LongLength for every array this class can hold, because Length cannot exceed
            // int range for a single-dimensional WaitHandle[].
            get { return _array.Length; }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public long LongLength
        {
            get { return _array.LongLength; }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public int Rank
        {
            // The field is typed as a single-dimensional array, so Rank is 1 for every array this
            // class can hold.
            get { return _array.Rank; }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public object SyncRoot
        {
            // For an array, SyncRoot is the array object itself.
            get { return _array.SyncRoot; }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_
        {
            // Same sync root as SyncRoot, but wrapped through ClrUtils for callers that work with
            // ClrObject values.
            get { return ClrUtils.AsClrObject(_array.SyncRoot); }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public WaitHandle this[int Index]
        {
            // The indexer routes through the int overloads of GetValue and SetValue. An index
            // outside 0..Length-1 throws IndexOutOfRangeException; for example, index 3 on a
            // three-element array.
            get { return GetValue(Index); }
            // SetValue takes the value first and the index second, matching System.Array.SetValue.
            set { SetValue(value, Index); }
        }

        #endregion

        #region Methods

        [System.Runtime.InteropServices.DispId(9)]
        public int BinarySearch(WaitHandle value)
        {
            // Requires the array to be sorted in the order the comparer uses. The default comparer
            // for WaitHandle needs IComparable, which WaitHandle lacks, so any comparison throws
            // InvalidOperationException. A miss returns the bitwise complement of the insertion
            // point; for example, a value belonging at index 2 gives -3. An empty array returns -1
            // without comparing.
            return System.Array.BinarySearch<System.Threading.WaitHandle>(_array, (System.Threading.WaitHandle)value);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public int BinarySearch(WaitHandle value, VallaRel.Collections.IComparer comparer)
        {
            // A null comparer is passed as null, and System.Array then falls back to its default
            // comparer. Otherwise the comparer's AsObject is handed to the framework.
            return System.Array.BinarySearch(_array, (object)(System.Threading.WaitHandle)value, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public int BinarySearch(int index, int length, WaitHandle value)
        {
            // Searches only the slice [index, index+length). The result is still an absolute index
            // into the whole array; for example, index 2 with length 3 looks at slots 2, 3 and 4.
            return System.Array.BinarySearch<System.Threading.WaitHandle>(_array, index, length, (System.Threading.WaitHandle)value);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public int BinarySearch(int index, int length, WaitHandle value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (object)(System.Threading.WaitHandle)value, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(int index, int length)
        {
            // Sets the range to null without changing Length and without closing the handles. For
            // example, Clear(1, 2) on four elements nulls slots 1 and 2.
            System.Array.Clear(_array, index, length);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public WaitHandleArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new WaitHandleArray((System.Threading.WaitHandle[])_array?.Clone());
        }

        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Either copies the whole range or leaves the destination unchanged. The destination
            // element type has to take WaitHandle values without conversion, otherwise
            // ArrayTypeMismatchException is thrown.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies the first length elements into the start of the destination. The
            // destination's wrapper type is converted to System.Array by the cast.
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Source and destination offsets are independent. For example, Copy(1, dest, 0, 2)
            // puts source slots 1 and 2 into dest slots 0 and 1.
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // Copies every element, starting at the given index of the destination. The
            // destination must have room for Length elements from that point.
            _array.CopyTo((System.Array)array, index);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // The enumerator walks the live array in index order and is handed back wrapped.
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }

        [System.Runtime.InteropServices.DispId(23)]
        public ICloneable AsICloneable()
        {
            // This view and the IList and ICollection views below wrap the same held array, not a
            // copy. Changes through them show here until Resize replaces the array.
            return ClrUtils.Wrap<ICloneable>(_array);
        }

        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }

        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }

        [System.Runtime.InteropServices.DispId(26)]
        public int GetLength(int dimension)
        {
            // Only dimension 0 is valid for this array. Any other value throws
            // IndexOutOfRangeException.
            return _array.GetLength(dimension);
        }

        [System.Runtime.InteropServices.DispId(27)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }

        [System.Runtime.InteropServices.DispId(28)]
        public int GetLowerBound(int dimension)
        {
            // Lower bound of dimension 0 is 0 for these arrays.
            return _array.GetLowerBound(dimension);
        }

        [System.Runtime.InteropServices.DispId(29)]
        public int GetUpperBound(int dimension)
        {
            // Equals Length - 1, so an empty array returns -1. For example, five elements give 4.
            return _array.GetUpperBound(dimension);
        }

        [System.Runtime.InteropServices.DispId(30)]
        public WaitHandle GetValue(int index)
        {
            // System.Array.GetValue returns object. The cast to the framework WaitHandle comes
            // first so that the conversion to the wrapper WaitHandle type can apply.
            return (WaitHandle)(System.Threading.WaitHandle)_array.GetValue(index);
        }

        [System.Runtime.InteropServices.DispId(31)]
        public WaitHandle GetValue(long index)
        {
            return (WaitHandle)(System.Threading.WaitHandle)_array.GetValue(index);
        }

        [System.Runtime.InteropServices.DispId(32)]
        public WaitHandle GetValue(Int32Array indices)
        {
            // The Int32Array is converted to int[], and each entry indexes one dimension, so it
            // must hold exactly Rank entries. For example, {2} reads slot 2.
            return (WaitHandle)(System.Threading.WaitHandle)_array.GetValue((int[])indices);
        }

        [System.Runtime.InteropServices.DispId(33)]
        public WaitHandle GetValue(Int64Array indices)
        {
            return (WaitHandle)(System.Threading.WaitHandle)_array.GetValue((long[])indices);
        }

        [System.Runtime.InteropServices.DispId(34)]
        public WaitHandle GetValue(int index1, int index2)
        {
            return (WaitHandle)(System.Threading.WaitHandle)_array.GetValue(index1, index2);
        }

        [System.Runtime.InteropServices.DispId(35)]
        public WaitHandle GetValue(long index1, long index2)
        {
            return (WaitHandle)(System.Threading.WaitHandle)_array.GetValue(index1, index2);
        }

        [System.Runtime.InteropServices.DispId(36)]
        public WaitHandle GetValue(int index1, int index2, int index3)
        {
            return (WaitHandle)(System.Threading.WaitHandle)_array.GetValue(index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(37)]
        public WaitHandle GetValue(long index1, long index2, long index3)
        {
            return (WaitHandle)(System.Threading.WaitHandle)_array.GetValue(index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(38)]
        public int IndexOf(WaitHandle value)
        {
            // Scans from index 0 forward and returns -1 when no element matches.
            return System.Array.IndexOf<System.Threading.WaitHandle>(_array, (System.Threading.WaitHandle)value);
        }

        [System.Runtime.InteropServices.DispId(39)]
        public int IndexOf(WaitHandle value, int startIndex)
        {
            // Scans from startIndex to the end. A startIndex equal to Length is allowed and finds
            // nothing.
            return System.Array.IndexOf<System.Threading.WaitHandle>(_array, (System.Threading.WaitHandle)value, startIndex);
        }

        [System.Runtime.InteropServices.DispId(40)]
        public int IndexOf(WaitHandle value, int startIndex, int count)
        {
            // Scans count elements starting at startIndex. For example, IndexOf(h, 2, 3) checks
            // slots 2 to 4.
            return System.Array.IndexOf<System.Threading.WaitHandle>(_array, (System.Threading.WaitHandle)value, startIndex, count);
        }

        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize()
        {
            // For arrays of reference types such as WaitHandle this call does nothing. It does not
            // reset elements to null.
            _array.Initialize();
        }

        [System.Runtime.InteropServices.DispId(42)]
        public int LastIndexOf(WaitHandle value)
        {
            // Scans from the last element backward, so with duplicates the highest index is
            // returned. It returns -1 when there is no match.
            return System.Array.LastIndexOf<System.Threading.WaitHandle>(_array, (System.Threading.WaitHandle)value);
        }

        [System.Runtime.InteropServices.DispId(43)]
        public int LastIndexOf(WaitHandle value, int startIndex)
        {
            // startIndex is where the backward scan begins. It moves toward index 0.
            return System.Array.LastIndexOf<System.Threading.WaitHandle>(_array, (System.Threading.WaitHandle)value, startIndex);
        }

        [System.Runtime.InteropServices.DispId(44)]
        public int LastIndexOf(WaitHandle value, int startIndex, int count)
        {
            // Covers the count elements ending at startIndex. For example, startIndex 5 with count
            // 3 checks slots 5, 4 and 3.
            return System.Array.LastIndexOf<System.Threading.WaitHandle>(_array, (System.Threading.WaitHandle)value, startIndex, count);
        }

        [System.Runtime.InteropServices.DispId(45)]
        public void Reverse()
        {
            // Reverses in place, so every holder of the same array reference sees the new order.
            System.Array.Reverse(_array);
        }

        [System.Runtime.InteropServices.DispId(46)]
        public void Reverse(int index, int length)
        {
            // Reverses only the slice. For example, Reverse(1, 3) on [a,b,c,d,e] gives
            // [a,d,c,b,e].
            System.Array.Reverse(_array, index, length);
        }

        [System.Runtime.InteropServices.DispId(47)]
        public void SetValue(WaitHandle value, int index)
        {
            // The value goes through the same two-step conversion as GetValue in reverse, to the
            // framework WaitHandle before storing.
            _array.SetValue((System.Threading.WaitHandle)value, index);
        }

        [System.Runtime.InteropServices.DispId(48)]
        public void SetValue(WaitHandle value, long index)
        {
            _array.SetValue((System.Threading.WaitHandle)value, index);
        }

        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(WaitHandle value, Int32Array indices)
        {
            _array.SetValue((System.Threading.WaitHandle)value, (int[])indices);
        }

        [System.Runtime.InteropServices.DispId(50)]
        public void SetValue(WaitHandle value, Int64Array indices)
        {
            _array.SetValue((System.Threading.WaitHandle)value, (long[])indices);
        }

        [System.Runtime.InteropServices.DispId(51)]
        public void SetValue(WaitHandle value, int index1, int index2)
        {
            _array.SetValue((System.Threading.WaitHandle)value, index1, index2);
        }

        [System.Runtime.InteropServices.DispId(52)]
        public void SetValue(WaitHandle value, long index1, long index2)
        {
            _array.SetValue((System.Threading.WaitHandle)value, index1, index2);
        }

        [System.Runtime.InteropServices.DispId(53)]
        public void SetValue(WaitHandle value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Threading.WaitHandle)value, index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(54)]
        public void SetValue(WaitHandle value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Threading.WaitHandle)value, index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(55)]
        public void Sort()
        {
            // Sorts in place with the default comparer, which has the same IComparable requirement
            // as BinarySearch. The sort is not stable.
            System.Array.Sort<System.Threading.WaitHandle>(_array);
        }

        [System.Runtime.InteropServices.DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Sorts the keys array and reorders items to match it. The held array is not touched
            // by this overload or the other keys/items overloads.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [System.Runtime.InteropServices.DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            // A null comparer gives the framework's default comparer. Otherwise the comparer's
            // AsObject orders the whole held array in place.
            System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(59)]
        public void Sort(int index, int length)
        {
            // Sorts only the slice [index, index+length). Elements outside it keep their
            // positions.
            System.Array.Sort<System.Threading.WaitHandle>(_array, index, length);
        }

        [System.Runtime.InteropServices.DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [System.Runtime.InteropServices.DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(63)]
        public new Type GetType()
        {
            // Hides object.GetType so that callers see the held array's runtime type, which can be
            // a derived array type through covariance, rather than the wrapper's type.
            return (Type)_array.GetType();
        }

        [System.Runtime.InteropServices.DispId(64)]
        public object Unwrap()
        {
            // Returns the held array itself, not a copy.
            return _array;
        }

        [System.Runtime.InteropServices.DispId(65)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_array);
        }

        [System.Runtime.InteropServices.DispId(66)]
        public ClrObject AsClrObject()
        {
            // Wraps the inner framework array, unlike the implicit ClrObject operator, which wraps
            // this wrapper.
            return ClrUtils.AsClrObject(_array);
        }

        [System.Runtime.InteropServices.DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }

        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(int newSize)
        {
            // Replaces _array with a new array of newSize and copies the first min(old, new)
            // elements. For example, going from 3 to 5 keeps three entries and adds two nulls.
            // References obtained earlier through Unwrap, the implicit operator or the collection
            // views still point at the old array. A negative size throws
            // ArgumentOutOfRangeException.
            System.Array.Resize<System.Threading.WaitHandle>(ref _array, newSize);
        }

        [System.Runtime.InteropServices.DispId(69)]
        public Type GetWrappedType()
        {
            // base.GetType() reports the wrapper class itself, giving the counterpart to the array
            // type returned by GetType.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only collection views the live array, so later writes through this wrapper
            // are visible in it, while the collection itself rejects changes.
            return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly<System.Threading.WaitHandle>(_array));
        }

        #endregion

        #region Predicate Methods

        [System.Runtime.InteropServices.DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The lambda unwraps match and casts it to Predicate<WaitHandle> again on each
            // element. A wrong delegate type throws InvalidCastException at the first element. An
            // empty array never calls it and gives false.
            return System.Array.Exists<System.Threading.WaitHandle>(_array, item => ((System.Predicate<System.Threading.WaitHandle>)ClrUtils.UnwrapObject(match))(item));
        }

        [System.Runtime.InteropServices.DispId(72)]
        public WaitHandle Find(GenericPredicate match)
        {
            // Returns the first matching element, or null when nothing matches.
            return (WaitHandle)System.Array.Find<System.Threading.WaitHandle>(_array, item => ((System.Predicate<System.Threading.WaitHandle>)ClrUtils.UnwrapObject(match))(item));
        }

        [System.Runtime.InteropServices.DispId(73)]
        public WaitHandleArray FindAll(GenericPredicate match)
        {
            // The framework returns a new array, which the implicit operator from WaitHandle[]
            // wraps. No match gives an empty array, not null.
            return (WaitHandleArray)System.Array.FindAll<System.Threading.WaitHandle>(_array, item => ((System.Predicate<System.Threading.WaitHandle>)ClrUtils.UnwrapObject(match))(item));
        }

        [System.Runtime.InteropServices.DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns -1 when no element matches.
            return System.Array.FindIndex<System.Threading.WaitHandle>(_array, item => ((System.Predicate<System.Threading.WaitHandle>)ClrUtils.UnwrapObject(match))(item));
        }

        [System.Runtime.InteropServices.DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            // Searches from startIndex to the end of the array.
            return System.Array.FindIndex<System.Threading.WaitHandle>(_array, startIndex, item => ((System.Predicate<System.Threading.WaitHandle>)ClrUtils.UnwrapObject(match))(item));
        }

        [System.Runtime.InteropServices.DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // Searches count elements starting at startIndex. For example, (1, 2) checks slots 1
            // and 2.
            return System.Array.FindIndex<System.Threading.WaitHandle>(_array, startIndex, count, item => ((System.Predicate<System.Threading.WaitHandle>)ClrUtils.UnwrapObject(match))(item));
        }

        [System.Runtime.InteropServices.DispId(77)]
        public WaitHandle FindLast(GenericPredicate match)
        {
            // Scans from the end, so with several matches the highest-index one is returned, or
            // null if none.
            return (WaitHandle)System.Array.FindLast<System.Threading.WaitHandle>(_array, item => ((System.Predicate<System.Threading.WaitHandle>)ClrUtils.UnwrapObject(match))(item));
        }

        [System.Runtime.InteropServices.DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Threading.WaitHandle>(_array, item => ((System.Predicate<System.Threading.WaitHandle>)ClrUtils.UnwrapObject(match))(item));
        }

        [System.Runtime.InteropServices.DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Searches backward from startIndex toward index 0.
            return System.Array.FindLastIndex<System.Threading.WaitHandle>(_array, startIndex, item => ((System.Predicate<System.Threading.WaitHandle>)ClrUtils.UnwrapObject(match))(item));
        }

        [System.Runtime.InteropServices.DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // Covers the count elements ending at startIndex. For example, startIndex 4 with count
            // 2 checks slots 4 and 3.
            return System.Array.FindLastIndex<System.Threading.WaitHandle>(_array, startIndex, count, item => ((System.Predicate<System.Threading.WaitHandle>)ClrUtils.UnwrapObject(match))(item));
        }

        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(GenericAction action)
        {
            // Calls the unwrapped Action<WaitHandle> once per element in index order. If the
            // action throws, the remaining elements are not visited.
            System.Array.ForEach<System.Threading.WaitHandle>(_array, item => ((System.Action<System.Threading.WaitHandle>)ClrUtils.UnwrapObject(action))(item));
        }

        [System.Runtime.InteropServices.DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // An empty array returns true without calling the predicate. Otherwise it stops at the
            // first element that fails.
            return System.Array.TrueForAll<System.Threading.WaitHandle>(_array, item => ((System.Predicate<System.Threading.WaitHandle>)ClrUtils.UnwrapObject(match))(item));
        }

        #endregion
    }

    /// <summary>
    /// Final mapping of System.Threading.WaitHandleCannotBeOpenedException onto CLR
    /// https://msdn.microsoft.com/en-us/library/system.threading.waithandlecannotbeopenedexception.aspx
    /// </summary>

    public class WaitHandleCannotBeOpenedException : IClrObject
    {
        /// <summary>
        /// _WaitHandleCannotBeOpenedException is a Interop Private DotNet object
        /// </summary>
        private System.Threading.WaitHandleCannotBeOpenedException _WaitHandleCannotBeOpenedException;

        /// <summary>
        /// Public WaitHandleCannotBeOpenedException Constructor
        /// </summary>
        /// <param name="waitHandleCannotBeOpenedException">object</param>
        public WaitHandleCannotBeOpenedException(System.Threading.WaitHandleCannotBeOpenedException waitHandleCannotBeOpenedException)
        {
            // Keeps the given exception by reference, so HelpLink and Source set through this
            // wrapper change that same exception object.
            _WaitHandleCannotBeOpenedException = waitHandleCannotBeOpenedException;
        }

        /// <summary>
        /// Initializes a new instance of the WaitHandleCannotBeOpenedException class with default properties.
        /// </summary>
        public WaitHandleCannotBeOpenedException()
        {
            // The framework supplies its default message when none is given.
            _WaitHandleCannotBeOpenedException = new System.Threading.WaitHandleCannotBeOpenedException();
        }

        /// <summary>
        /// Initializes a new instance of the WaitHandleCannotBeOpenedException class with a specified error message.
        /// </summary>
        /// <param name="message">A CLR String that describesThe error.</param>
        public WaitHandleCannotBeOpenedException(System.String message)
        {
            // A null message makes the framework fall back to its default text.
            _WaitHandleCannotBeOpenedException = new System.Threading.WaitHandleCannotBeOpenedException(message);
        }

        /// <summary>
        /// Initializes a new instance of the WaitHandleCannotBeOpenedException class with a specified error message and a reference to the inner exception that is the cause of this exception.
        /// </summary>
        /// <param name="message">A CLR String that describesThe error.</param>
        /// <param name="innerException">The exception that is the cause of the current exception.</param>
        public WaitHandleCannotBeOpenedException(System.String message, Exception innerException)
        {
            // The wrapper exception is converted to System.Exception by the cast and becomes the
            // inner exception that GetBaseException walks to.
            _WaitHandleCannotBeOpenedException = new System.Threading.WaitHandleCannotBeOpenedException(message, (System.Exception)innerException);
        }

        /// <summary>
        /// Public WaitHandleCannotBeOpenedException Constructor
        /// </summary>
        /// <param name="applicationexception">type object</param>
        public WaitHandleCannotBeOpenedException(ApplicationException applicationexception) : this(ClrUtils.UnWrap<System.Threading.WaitHandleCannotBeOpenedException>(applicationexception))
        { }

        #region ClrModel Overrides

        public static implicit
        operator WaitHandleCannotBeOpenedException(System.Threading.WaitHandleCannotBeOpenedException waitHandleCannotBeOpenedException)
        {
            // Lets a thrown framework exception be passed on as this wrapper. The wrapper shares
            // the instance.
            return waitHandleCannotBeOpenedException == null ? null : new WaitHandleCannotBeOpenedException(waitHandleCannotBeOpenedException);
        }

        public static implicit
        operator System.Threading.WaitHandleCannotBeOpenedException(WaitHandleCannotBeOpenedException waitHandleCannotBeOpenedException)
        {
            // Returns the same exception instance the wrapper holds, so it can be rethrown or
            // inspected directly.
            return waitHandleCannotBeOpenedException == null ? null : (System.Threading.WaitHandleCannotBeOpenedException)waitHandleCannotBeOpenedException._WaitHandleCannotBeOpenedException;
        }

        public static implicit
        operator WaitHandleCannotBeOpenedException(ClrObject rObject)
        {
            // Unwraps the ClrObject and casts it. An object of another exception type throws
            // InvalidCastException.
            return rObject == null ? null : new WaitHandleCannotBeOpenedException((System.Threading.WaitHandleCannotBeOpenedException)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit
        operator ClrObject(WaitHandleCannotBeOpenedException waitHandleCannotBeOpenedException)
        {
            // Wraps the inner framework exception, unlike WaitHandleArray's operator, which wraps
            // the wrapper object itself.
            return waitHandleCannotBeOpenedException == null ? null : ClrUtils.AsClrObject(waitHandleCannotBeOpenedException._WaitHandleCannotBeOpenedException);
        }

        #endregion

        #region Properties

        [System.Runtime.InteropServices.DispId(0)]
        public string Message
        {
            get { return _WaitHandleCannotBeOpenedException.Message; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Collections.IDictionary Data
        {
            // The dictionary is the exception's own Data, so entries added through the wrapper
            // stay on the exception.
            get { return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_WaitHandleCannotBeOpenedException.Data); }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public Exception InnerException
        {
            get { return (Exception)_WaitHandleCannotBeOpenedException.InnerException; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            get { return (VallaRel.Reflection.MethodBase)_WaitHandleCannotBeOpenedException.TargetSite; }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public string StackTrace
        {
            // The framework gives null until the exception has been thrown.
            get { return _WaitHandleCannotBeOpenedException.StackTrace; }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public string HelpLink
        {
            get { return _WaitHandleCannotBeOpenedException.HelpLink; }
            // Writes straight through to the held exception.
            set { _WaitHandleCannotBeOpenedException.HelpLink = value; }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public string Source
        {
            get { return _WaitHandleCannotBeOpenedException.Source; }
            set { _WaitHandleCannotBeOpenedException.Source = value; }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public int HResult
        {
            get { return _WaitHandleCannotBeOpenedException.HResult; }
        }

        #endregion

        #region Methods

        [System.Runtime.InteropServices.DispId(8)]
        public Exception GetBaseException()
        {
            // Follows the InnerException chain to the innermost exception. With no inner exception
            // it returns this exception.
            return (Exception)_WaitHandleCannotBeOpenedException.GetBaseException();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return _WaitHandleCannotBeOpenedException.ToString();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // Both serialization arguments are converted from wrapper types by casts. The
            // framework throws ArgumentNullException when info is null.
            _WaitHandleCannotBeOpenedException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj)
        {
            // Unwraps obj first, so a wrapper compared with the raw exception, or with another
            // wrapper of it, compares the underlying exception. System.Exception uses reference
            // equality.
            return _WaitHandleCannotBeOpenedException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj)
        {
            // Same comparison as the object overload, for callers that pass a ClrObject.
            return _WaitHandleCannotBeOpenedException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            // Forwards to the held exception, keeping it consistent with Equals: wrappers of one
            // exception give the same hash.
            return _WaitHandleCannotBeOpenedException.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public ApplicationException AsApplicationException()
        {
            // This view and the ISerializable and _Exception views below all wrap the same
            // exception instance.
            return ClrUtils.Wrap<ApplicationException>(_WaitHandleCannotBeOpenedException);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_WaitHandleCannotBeOpenedException);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_WaitHandleCannotBeOpenedException);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public new Type GetType()
        {
            // Reports the held exception's runtime type; GetWrappedType reports the wrapper class.
            return (Type)_WaitHandleCannotBeOpenedException.GetType();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
            return _WaitHandleCannotBeOpenedException;
        }

        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_WaitHandleCannotBeOpenedException);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
            // Gives the same result as the implicit ClrObject operator for a non-null wrapper.
            return ClrUtils.AsClrObject(_WaitHandleCannotBeOpenedException);
        }

        #endregion
    }
}
