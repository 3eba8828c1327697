/*
 * Wraps a typed array of directory-service top-level name objects so that COM callers can use it
 * through numbered dispatch members. The private _array field is the only state, and nearly every
 * member forwards to System.Array or to the array instance. Elements cross the boundary through
 * TopLevelName's implicit conversions: reads put a new TopLevelName wrapper around the stored
 * element, writes store the inner object, and null maps to null in both directions. Members that
 * take GenericPredicate or GenericAction unwrap a typed delegate from the argument and call it per
 * element. Conversions to and from a raw array share one array reference until Resize swaps it.
 */
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System;
using System.DirectoryServices.ActiveDirectory;
using System.Runtime.InteropServices;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
    /// <summary>
    /// ClassInterfaceType.None generates no class interface, so COM clients see IClrObject as the
    /// default interface and reach the members below by late binding through their DispId values;
    /// the DispId numbers must stay unique within the class.
    /// </summary>
    [Guid("0b15ce26-26ec-48d4-9ef4-e33368a5a212")]
    [ProgId("LORVORIX.ClrLibrary.DirectoryServices.ActiveDirectory.TopLevelNameArray")]
    [ComDefaultInterface(typeof(IClrObject))]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class TopLevelNameArray : IClrObject
    {
        /// <summary>
        /// Every property below reads _array directly, so it throws NullReferenceException when a
        /// constructor was given a null array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)0)]
        public bool IsFixedSize
        {
            // For any System.Array this is true; element count cannot change in place, only
            // through Resize.
            get
            {
                return _array.IsFixedSize;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)1)]
        public bool IsReadOnly
        {
            // For an ordinary array this is false, so SetValue, Clear, Sort and Reverse all modify
            // the shared elements.
            get
            {
                return _array.IsReadOnly;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)2)]
        public bool IsSynchronized
        {
            // Arrays report false here; callers that share the array across threads must lock on
            // SyncRoot themselves.
            get
            {
                return _array.IsSynchronized;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)3)]
        public int Length
        {
            get
            {
                return _array.Length;
            }
        }

        /// <summary>
        /// The value comes from the int Length property widened to long, so it matches Length.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)4)]
        public long LongLength
        {
            get
            {
                return _array.Length;
            }
        }

        /// <summary>
        /// Because _array is typed as a one-dimensional TopLevelName[], this is 1 for any non-null
        /// array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)5)]
        public int Rank
        {
            get
            {
                return _array.Rank;
            }
        }

        /// <summary>
        /// For an array, SyncRoot is the array instance itself, so locking on it locks the same
        /// object that Unwrap returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)6)]
        public System.Object SyncRoot
        {
            get
            {
                return _array.SyncRoot;
            }
        }

        /// <summary>
        /// Same object as SyncRoot, passed through ClrUtils.AsClrObject for callers that need a
        /// ClrObject rather than a raw object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)7)]
        public ClrObject SyncRoot_
        {
            get
            {
                return ClrUtils.AsClrObject(_array.SyncRoot);
            }
        }

        /// <summary>
        /// Routes through the int overloads of GetValue and SetValue; note that SetValue takes the
        /// value before the index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)8)]
        public TopLevelName this[int Index]
        {
            get
            {
                // Each read yields a new TopLevelName wrapper, so two reads of the same slot give
                // different wrapper objects that still compare equal through the wrapped element.
                return GetValue(Index);
            }
            set
            {
                SetValue(value, Index);
            }
        }

        /// <summary>
        /// The array must already be sorted by the same ordering, here the elements' default
        /// comparer. A miss returns the bitwise complement of the insertion point: if the value
        /// would belong at index 2, the result is -3.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)9)]
        public int BinarySearch(TopLevelName value)
        {
            // The value is converted to the inner element type first, so a null wrapper searches
            // for null.
            return System.Array.BinarySearch((System.DirectoryServices.ActiveDirectory.TopLevelName[])_array, (System.DirectoryServices.ActiveDirectory.TopLevelName)value);
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)10)]
        public int BinarySearch(TopLevelName value, IComparer comparer)
        {
            // A null comparer wrapper is passed as null, making Array.BinarySearch fall back to
            // the default comparer.
            return System.Array.BinarySearch((System.Array)_array, (System.DirectoryServices.ActiveDirectory.TopLevelName)value, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)11)]
        public int BinarySearch(int index, int length, TopLevelName value)
        {
            // Searches only indices index through index+length-1; for index 2 and length 3 that is
            // slots 2, 3 and 4.
            return System.Array.BinarySearch(_array, index, length, (System.DirectoryServices.ActiveDirectory.TopLevelName)value);
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)12)]
        public int BinarySearch(int index, int length, TopLevelName value, IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, index, length, (System.DirectoryServices.ActiveDirectory.TopLevelName)value, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)13)]
        public void Clear(int index, int length)
        {
            // Sets the slots to null. For index 1 and length 2 on a length-4 array, slots 1 and 2
            // become null and slots 0 and 3 are untouched.
            System.Array.Clear((System.Array)_array, index, length);
        }

        /// <summary>
        /// The copy is shallow: the new wrapper gets its own array, but both arrays hold the same
        /// element objects, so a Status change on an element shows through both.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)14)]
        public TopLevelNameArray Clone()
        {
            // With a null _array the null-conditional yields null, and the result is a wrapper
            // around a null array, not a null wrapper.
            return new TopLevelNameArray((System.DirectoryServices.ActiveDirectory.TopLevelName[])_array?.Clone());
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // ConstrainedCopy is all-or-nothing: if any element cannot be stored, the destination
            // is left unchanged and an exception is thrown.
            System.Array.ConstrainedCopy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies the first length elements into the start of the destination; the library Array
        /// parameter is cast to System.Array first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)16)]
        public void Copy(Array destinationArray, int length)
        {
            System.Array.Copy((System.Array)_array, (System.Array)destinationArray, length);
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Copies length elements starting at sourceIndex into the destination starting at
            // destinationIndex; for source 1, destination 0 and length 2, slots 1 and 2 land in
            // destination slots 0 and 1.
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)20)]
        public void CopyTo(Array array, int index)
        {
            // Copies every element, so the destination needs at least index plus Length slots from
            // the given index onward.
            _array.CopyTo((System.Array)array, index);
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)22)]
        public IEnumerator AsIEnumerator()
        {
            // Enumerates the raw inner elements, not TopLevelName wrappers.
            return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)23)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_array);
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)24)]
        public IList AsIList()
        {
            return ClrUtils.Wrap<IList>(_array);
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)25)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_array);
        }

        /// <summary>
        /// On this one-dimensional array only dimension 0 is valid; any other value throws
        /// IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)26)]
        public int GetLength(int dimension)
        {
            return _array.GetLength(dimension);
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)27)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)28)]
        public int GetLowerBound(int dimension)
        {
            return _array.GetLowerBound(dimension);
        }

        /// <summary>
        /// For a length-4 array GetUpperBound(0) is 3, and for an empty array it is -1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)29)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// The stored element is converted to a wrapper by TopLevelName's implicit operator, which
        /// maps a null slot to a null result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)30)]
        public TopLevelName GetValue(int index)
        {
            return _array.GetValue(index) as System.DirectoryServices.ActiveDirectory.TopLevelName;
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)31)]
        public TopLevelName GetValue(long index)
        {
            return _array.GetValue(index) as System.DirectoryServices.ActiveDirectory.TopLevelName;
        }

        /// <summary>
        /// The indices array must have one entry per dimension; with rank 1 only a single-entry
        /// index array is accepted.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)32)]
        public TopLevelName GetValue(Int32Array indices)
        {
            return _array.GetValue((int[])indices) as System.DirectoryServices.ActiveDirectory.TopLevelName;
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)33)]
        public TopLevelName GetValue(Int64Array indices)
        {
            return _array.GetValue((long[])indices) as System.DirectoryServices.ActiveDirectory.TopLevelName;
        }

        /// <summary>
        /// The two- and three-index overloads need an array of matching rank, so on this
        /// one-dimensional array they throw ArgumentException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)34)]
        public TopLevelName GetValue(int index1, int index2)
        {
            return _array.GetValue(index1, index2) as System.DirectoryServices.ActiveDirectory.TopLevelName;
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)35)]
        public TopLevelName GetValue(long index1, long index2)
        {
            return _array.GetValue(index1, index2) as System.DirectoryServices.ActiveDirectory.TopLevelName;
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)36)]
        public TopLevelName GetValue(int index1, int index2, int index3)
        {
            return _array.GetValue(index1, index2, index3) as System.DirectoryServices.ActiveDirectory.TopLevelName;
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)37)]
        public TopLevelName GetValue(long index1, long index2, long index3)
        {
            return _array.GetValue(index1, index2, index3) as System.DirectoryServices.ActiveDirectory.TopLevelName;
        }

        /// <summary>
        /// Equality is checked on the inner elements. Returns -1 when the value is not found, and a
        /// null value matches the first null slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)38)]
        public int IndexOf(TopLevelName value)
        {
            return System.Array.IndexOf((System.Array)_array, (System.DirectoryServices.ActiveDirectory.TopLevelName)value);
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)39)]
        public int IndexOf(TopLevelName value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.DirectoryServices.ActiveDirectory.TopLevelName)value, startIndex);
        }

        /// <summary>
        /// Checks count slots from startIndex: startIndex 1 and count 3 covers slots 1, 2 and 3.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)40)]
        public int IndexOf(TopLevelName value, int startIndex, int count)
        {
            return System.Array.IndexOf((System.Array)_array, (System.DirectoryServices.ActiveDirectory.TopLevelName)value, startIndex, count);
        }

        /// <summary>
        /// Array.Initialize only runs value-type constructors, so on this reference-typed array it
        /// leaves every slot as it is.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)42)]
        public int LastIndexOf(TopLevelName value)
        {
            return System.Array.LastIndexOf((System.Array)_array, (System.DirectoryServices.ActiveDirectory.TopLevelName)value);
        }

        /// <summary>
        /// Searches backward from startIndex toward 0; with startIndex 3 the slots checked are 3,
        /// 2, 1 and 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)43)]
        public int LastIndexOf(TopLevelName value, int startIndex)
        {
            return System.Array.LastIndexOf((System.Array)_array, (System.DirectoryServices.ActiveDirectory.TopLevelName)value, startIndex);
        }

        /// <summary>
        /// Covers count slots ending at startIndex and moving down: startIndex 3 and count 2 checks
        /// slots 3 and 2.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)44)]
        public int LastIndexOf(TopLevelName value, int startIndex, int count)
        {
            return System.Array.LastIndexOf((System.Array)_array, (System.DirectoryServices.ActiveDirectory.TopLevelName)value, startIndex, count);
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)45)]
        public void Reverse()
        {
            System.Array.Reverse((System.Array)_array);
        }

        /// <summary>
        /// Reverses only the given range in place: [a, b, c, d] with index 1 and length 2 becomes
        /// [a, c, b, d].
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse((System.Array)_array, index, length);
        }

        /// <summary>
        /// The wrapper is converted back to its inner element, so the array stores the element
        /// itself and a null wrapper stores null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)47)]
        public void SetValue(TopLevelName value, int index)
        {
            _array.SetValue((System.DirectoryServices.ActiveDirectory.TopLevelName)value, index);
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)48)]
        public void SetValue(TopLevelName value, long index)
        {
            _array.SetValue((System.DirectoryServices.ActiveDirectory.TopLevelName)value, index);
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)49)]
        public void SetValue(TopLevelName value, Int32Array indices)
        {
            _array.SetValue((System.DirectoryServices.ActiveDirectory.TopLevelName)value, (int[])indices);
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)50)]
        public void SetValue(TopLevelName value, Int64Array indices)
        {
            _array.SetValue((System.DirectoryServices.ActiveDirectory.TopLevelName)value, (long[])indices);
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)51)]
        public void SetValue(TopLevelName value, int index1, int index2)
        {
            _array.SetValue((System.DirectoryServices.ActiveDirectory.TopLevelName)value, index1, index2);
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)52)]
        public void SetValue(TopLevelName value, long index1, long index2)
        {
            _array.SetValue((System.DirectoryServices.ActiveDirectory.TopLevelName)value, index1, index2);
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)53)]
        public void SetValue(TopLevelName value, int index1, int index2, int index3)
        {
            _array.SetValue((System.DirectoryServices.ActiveDirectory.TopLevelName)value, index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)54)]
        public void SetValue(TopLevelName value, long index1, long index2, long index3)
        {
            _array.SetValue((System.DirectoryServices.ActiveDirectory.TopLevelName)value, index1, index2, index3);
        }

        /// <summary>
        /// Uses the elements' default comparer, which needs them to implement IComparable;
        /// otherwise Array.Sort throws InvalidOperationException once it has to compare two
        /// elements.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)55)]
        public void Sort()
        {
            System.Array.Sort((System.DirectoryServices.ActiveDirectory.TopLevelName[])_array);
        }

        /// <summary>
        /// Sorts only the two arrays passed in, reordering items to follow keys; _array is not
        /// touched.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        /// <summary>
        /// A null comparer wrapper becomes a null comparer, which falls back to the default
        /// comparison with the same IComparable requirement as Sort().
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)57)]
        public void Sort(IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sorts only slots index through index+length-1 and leaves the rest in place.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort((System.DirectoryServices.ActiveDirectory.TopLevelName[])_array, index, length);
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)61)]
        public void Sort(int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Hides the inherited GetType and reports the runtime type of the wrapped array, not of
        /// this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)63)]
        
        public Type GetType()
        {
            return ((Type)_array.GetType());
        }

        /// <summary>
        /// Returns the live array, so changes made through it show in this wrapper until Resize
        /// replaces the array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)64)]
        
        public object Unwrap()
        {
            return _array;
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)65)]
        
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_array);
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)66)]
        
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_array);
        }

        /// <summary>
        /// Casts the same array through System.Array to the library's Array type; no elements are
        /// copied.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)67)]
        
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }

        /// <summary>
        /// Array.Resize builds a new array, copies the overlapping elements and stores it in
        /// _array. Growing from 3 to 5 adds two null slots, and shrinking to 2 drops the last
        /// element. References taken earlier through Unwrap or a conversion still point at the old
        /// array. A null _array yields a new empty-slotted array, and a negative size throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)68)]
        
        public void Resize(int newSize)
        {
            System.Array.Resize(ref _array, newSize);
        }

        /// <summary>
        /// Reports the type of this wrapper object, unlike GetType above, which reports the wrapped
        /// array's type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)69)]
        
        public Type GetWrappedType()
        {
            return ((Type)base.GetType());
        }

        /// <summary>
        /// Array.AsReadOnly wraps the live array without copying, so later SetValue calls show
        /// through the returned collection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)70)]
        
        public GenericReadOnlyCollection AsReadOnly()
        {
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        /// <summary>
        /// The delegate is unwrapped and cast inside the lambda on every element. A match that is
        /// not a Predicate of the element type throws InvalidCastException at the first element,
        /// but on an empty array it is never called and Exists returns false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)71)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists(_array, a => ((System.Predicate<System.DirectoryServices.ActiveDirectory.TopLevelName>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// A miss gives the default element, null, which the conversion turns into a null
        /// TopLevelName.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)72)]
        public TopLevelName Find(GenericPredicate match)
        {
            return (TopLevelName)System.Array.Find(_array, a => ((System.Predicate<System.DirectoryServices.ActiveDirectory.TopLevelName>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// The matches go into a new array, which the implicit conversion wraps; changes to the
        /// result do not reach this array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)73)]
        public TopLevelNameArray FindAll(GenericPredicate match)
        {
            return (TopLevelNameArray)System.Array.FindAll(_array, a => ((System.Predicate<System.DirectoryServices.ActiveDirectory.TopLevelName>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, a => ((System.Predicate<System.DirectoryServices.ActiveDirectory.TopLevelName>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Scans from startIndex to the end; a startIndex equal to Length is allowed and simply
        /// returns -1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, a => ((System.Predicate<System.DirectoryServices.ActiveDirectory.TopLevelName>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<System.DirectoryServices.ActiveDirectory.TopLevelName>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Scans from the last slot backward and returns the first match found, converted to a
        /// wrapper, or null if none match.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)77)]
        public TopLevelName FindLast(GenericPredicate match)
        {
            return (TopLevelName)System.Array.FindLast(_array, a => ((System.Predicate<System.DirectoryServices.ActiveDirectory.TopLevelName>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((System.Predicate<System.DirectoryServices.ActiveDirectory.TopLevelName>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Scans backward from startIndex to slot 0; with startIndex 2 it checks slots 2, 1 and 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<System.DirectoryServices.ActiveDirectory.TopLevelName>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [System.Runtime.InteropServices.DispIdAttribute((int)80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<System.DirectoryServices.ActiveDirectory.TopLevelName>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// The action receives the inner elements, not TopLevelName wrappers, and like the
        /// predicate members it is unwrapped and cast once per element.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(_array, a => { ((System.Action<System.DirectoryServices.ActiveDirectory.TopLevelName>)ClrUtils.UnwrapObject(action)).Invoke(a); });
        }

        /// <summary>
        /// On an empty array the predicate is never called and the result is true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, a => ((System.Predicate<System.DirectoryServices.ActiveDirectory.TopLevelName>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// The one array every member acts on. It starts null, is set by each constructor, and is
        /// replaced only by Resize.
        /// </summary>
        private System.DirectoryServices.ActiveDirectory.TopLevelName[] _array = default(System.DirectoryServices.ActiveDirectory.TopLevelName[]);

        /// <summary>
        /// Wraps the caller's array without copying, so both sides see the same elements; a null
        /// array gives a null wrapper.
        /// </summary>
        public static implicit operator TopLevelNameArray(System.DirectoryServices.ActiveDirectory.TopLevelName[] array)
        {
            return null == array ? null : new TopLevelNameArray(array);
        }

        /// <summary>
        /// Hands back the shared inner array itself, not a copy.
        /// </summary>
        public static implicit operator System.DirectoryServices.ActiveDirectory.TopLevelName[](TopLevelNameArray array)
        {
            return null == array ? null : array._array;
        }

        /// <summary>
        /// The null check runs here because the ClrObject constructor below dereferences its
        /// argument without one.
        /// </summary>
        public static implicit operator TopLevelNameArray(ClrObject array)
        {
            return array == null ? null : new TopLevelNameArray(array);
        }

        /// <summary>
        /// Unlike TopLevelName, which converts its inner element, this passes the wrapper itself to
        /// new ClrObject; the ClrObject constructor below checks for an unwrapped TopLevelNameArray
        /// and shares its array in that case.
        /// </summary>
        public static implicit operator ClrObject(TopLevelNameArray array)
        {
            return array == null ? null : new ClrObject(array);
        }

        /// <summary>
        /// The cast throws InvalidCastException unless the argument is a TopLevelName[] or null.
        /// </summary>
        public TopLevelNameArray(System.Array array)
        {
            _array = (System.DirectoryServices.ActiveDirectory.TopLevelName[])array;
        }

        public TopLevelNameArray(System.DirectoryServices.ActiveDirectory.TopLevelName[] array)
        {
            _array = array;
        }

        /// <summary>
        /// All slots start null; a negative Capacity throws OverflowException from the array
        /// allocation.
        /// </summary>
        public TopLevelNameArray(int Capacity)
        {
            _array = new System.DirectoryServices.ActiveDirectory.TopLevelName[Capacity];
        }

        /// <summary>
        /// The argument must not be null, since Unwrap is called on it directly. The branches are
        /// tried in order: an unwrapped TopLevelNameArray shares its array, an array value is
        /// unwrapped and cast, and any other value becomes a one-element array.
        /// </summary>
        public TopLevelNameArray(ClrObject array)
        {
            if (array.Unwrap() is TopLevelNameArray)
            {
                _array = (array.Unwrap() as TopLevelNameArray)._array;
            }
            else if (array.IsArray)
            {
                _array = (System.DirectoryServices.ActiveDirectory.TopLevelName[])ClrUtils.UnWrapArray(array);
            }
            else
            {
                // The unwrapped object must be a TopLevelName element, or the cast throws
                // InvalidCastException.
                _array = new[] { (System.DirectoryServices.ActiveDirectory.TopLevelName)array.Unwrap() };
            }
        }

        /// <summary>
        /// Only drops the array reference when the wrapper is collected; it releases nothing else.
        /// </summary>
        ~TopLevelNameArray()
        {
            _array = null;
        }

    } //VallaRel.DirectoryServices.ActiveDirectory.TopLevelNameArray
} //VallaRel.DirectoryServices.ActiveDirectory
