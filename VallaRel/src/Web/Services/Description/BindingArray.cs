/*
 * Wraps a framework WSDL Binding[] so it can be passed through the ClrObject layer and called by
 * dispatch id, forwarding nearly every System.Array member to the one backing field. Constructors
 * and implicit conversions only adopt or replace that field. Several paths share the same array,
 * so a change made through one wrapper shows in every other holder of that array, until Resize
 * swaps in a new one. Element values cross the boundary through conversions between the local
 * Binding type and the framework Binding.
 */
using System;

namespace VallaRel.Web.Services.Description
{
    using global::VallaRel.Collections;
    using global::VallaRel.Common;
    using global::VallaRel.Collections.ObjectModel;

    /// <summary>
    /// The DispId numbers fix each member's dispatch id for late-bound callers, so renumbering or
    /// reusing one changes which member an existing caller reaches.
    /// </summary>
    public class BindingArray : IClrObject
    {
        /// <summary>
        /// Every member reads this field directly, so an instance whose field is null throws
        /// NullReferenceException on nearly any call.
        /// </summary>
        private System.Web.Services.Description.Binding[] _array; 

        /// <summary>
        /// The cast succeeds only if the argument really is a Binding[] (or an array of a type
        /// derived from it); any other array throws InvalidCastException here.
        /// </summary>
        public BindingArray(System.Array array)
        {
            _array = (System.Web.Services.Description.Binding[])array;
        }

        /// <summary>
        /// Adopts the caller's array as is, so later writes through either reference are seen by
        /// both.
        /// </summary>
        public BindingArray(System.Web.Services.Description.Binding[] array)
        {
            _array = array;
        }
    
        /// <summary>
        /// Every slot starts as null; a negative capacity throws OverflowException from the array
        /// allocation.
        /// </summary>
        public BindingArray(int Capacity)
        {
            _array = new System.Web.Services.Description.Binding[Capacity]; 
        }

        /// <summary>
        /// Three cases in order: another BindingArray hands over its own backing array, so both
        /// wrappers share it; an array-valued object is unwrapped and cast; anything else is cast
        /// to a single Binding and becomes a one-element array.
        /// </summary>
        public BindingArray(ClrObject array)
        {
            if (array.Unwrap() is BindingArray)
            {
                _array = ((BindingArray)array.Unwrap())._array;
            }
            else if (array.IsArray)
            {
                _array = (System.Web.Services.Description.Binding[])array.UnWrapArray();
            }
            else
            {
                _array = new System.Web.Services.Description.Binding[] { (System.Web.Services.Description.Binding)array.Unwrap() };
            }
        }

        ~BindingArray()
        {
            _array = null;
        }

        /// <summary>
        /// Null maps to null instead of a wrapper around a null array.
        /// </summary>
        public static implicit operator BindingArray(System.Web.Services.Description.Binding[] array)
        {
            if (array == null)
            {
                return null;
            }
            return new BindingArray(array);
        }

        /// <summary>
        /// Hands back the backing array itself, not a copy, so writes to the result change this
        /// wrapper's contents.
        /// </summary>
        public static implicit operator System.Web.Services.Description.Binding[](BindingArray array)
        {
            if (array == null)
            {
                return null;
            }
            return array._array;
        }

        public static implicit operator BindingArray(ClrObject array)
        {
            if (array == (ClrObject)null)
            {
                return null;
            }
            return new BindingArray(array);
        }

        /// <summary>
        /// Wraps this BindingArray object, whereas AsClrObject wraps the inner array, so the two
        /// give different ClrObject contents.
        /// </summary>
        public static implicit operator ClrObject(BindingArray array)
        {
            if (array == null)
            {
                return null;
            }
            return new ClrObject((object)array);
        }

        #region PROPERTIES
        #region INDEXED
        /// <summary>
        /// Goes through GetValue and SetValue with an Int32 index, so an out-of-range index raises
        /// the IndexOutOfRangeException that System.Array throws.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public Binding this[int Index]
        {
            get
            {
                return GetValue(Index);
            }
            set
            {
                SetValue(value, Index); 
            }
        }

        #endregion
        #region READONLY
        /// <summary>
        /// A .NET array always reports true here, as its length cannot change in place; Resize
        /// works by replacing the array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Boolean IsFixedSize
        {
            get {
                return _array.IsFixedSize;
            }
        }

        /// <summary>
        /// Arrays report false, so element writes are always allowed through this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public Boolean IsReadOnly
        {
            get
            {
                return _array.IsReadOnly;
            }
        }

        /// <summary>
        /// Arrays report false; callers that share the wrapper across threads must lock on SyncRoot
        /// themselves.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public Boolean IsSynchronized
        {
            get
            {
                return _array.IsSynchronized;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public Int32 Length
        {
            get
            {
                return _array.Length;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public Int64 LongLength
        {
            get
            {
                return _array.Length;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public Int32 Rank
        {
            get
            {
                return _array.Rank;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public Object SyncRoot
        {
            get
            {
                return _array.SyncRoot;
            }
        }

        /// <summary>
        /// Same lock object as SyncRoot, wrapped as a ClrObject for callers that can only take that
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                return _array.SyncRoot.AsClrObject();
            }
        }


        #endregion
        #endregion

        #region FUNCTIONS
        /// <summary>
        /// The array must already be sorted by the default comparison; a miss returns the bitwise
        /// complement of the insertion point, e.g. a value that belongs at index 1 gives ~1 = -2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public int BinarySearch(Binding value)
        {
            return System.Array.BinarySearch<System.Web.Services.Description.Binding>(_array, (System.Web.Services.Description.Binding)value);
        }

        /// <summary>
        /// A null comparer is passed on as null, which makes System.Array fall back to the default
        /// comparison of the elements.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public int BinarySearch(Binding value, IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, (object)(System.Web.Services.Description.Binding)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Searches only index through index + length - 1, and only that range needs to be sorted;
        /// the result is still an index into the whole array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public int BinarySearch(int index, int length, Binding value)
        {
            return System.Array.BinarySearch<System.Web.Services.Description.Binding>(_array, index, length, (System.Web.Services.Description.Binding)value);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public int BinarySearch(int index, int length, Binding value, IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Web.Services.Description.Binding)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sets the range to null without changing Length.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public BindingArray Clone()
        {
            return new BindingArray((System.Web.Services.Description.Binding[])_array?.Clone());
        }

        /// <summary>
        /// Unlike Copy, either the whole range is copied or, on failure, the destination is left
        /// unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies the first length elements into the start of the destination.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public void Copy(Array destinationArray, Int32 length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public void Copy(Array destinationArray, Int64 length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }
        
        [System.Runtime.InteropServices.DispId(18)]
        public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
      
        
        /// <summary>
        /// Copies all elements into array starting at index, which needs room for Length elements
        /// from there.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(Array array, Int32 index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public void CopyTo(Array array, Int64 index)
        {
            _array.CopyTo((System.Array)array, index);
        }
        
        /// <summary>
        /// The enumerator walks the live backing array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            return _array.GetEnumerator().Wrap<IEnumerator>();
        }

        [System.Runtime.InteropServices.DispId(23)]
        public ICloneable AsICloneable()
        {
            return _array.Wrap<ICloneable>();
        }

        [System.Runtime.InteropServices.DispId(24)]
        public IList AsIList()
        {
            return _array.Wrap<IList>();
        }

        [System.Runtime.InteropServices.DispId(25)]
        public ICollection AsICollection()
        {
            return _array.Wrap<ICollection>();
        }

        /// <summary>
        /// The backing field is a one-dimensional array, so only dimension 0 is in range.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public Int32 GetLength(Int32 dimension)
        {
            return _array.GetLength(dimension);
        }

        [System.Runtime.InteropServices.DispId(27)]
        public Int64 GetLongLength(Int32 dimension)
        {
            return _array.GetLongLength(dimension);
        }
        
        [System.Runtime.InteropServices.DispId(28)]
        public Int32 GetLowerBound(Int32 dimension)
        {
            return _array.GetLowerBound(dimension);
        }

        [System.Runtime.InteropServices.DispId(29)]
        public Int32 GetUpperBound(Int32 dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// The element comes out as a framework Binding and is converted to the local Binding
        /// wrapper type; a null slot yields whatever that conversion gives for null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public Binding GetValue(Int32 index)
        {
            return (Binding)(System.Web.Services.Description.Binding)_array.GetValue(index);
        }

        [System.Runtime.InteropServices.DispId(31)]
        public Binding GetValue(Int64 index)
        {
            return (Binding)(System.Web.Services.Description.Binding)_array.GetValue(index);
        }

        [System.Runtime.InteropServices.DispId(32)]
        public Binding GetValue(Int32Array indices)
        {
            return (Binding)(System.Web.Services.Description.Binding)_array.GetValue((int[])indices);
        }

        [System.Runtime.InteropServices.DispId(33)]
        public Binding GetValue(Int64Array indices)
        {
            return (Binding)(System.Web.Services.Description.Binding)_array.GetValue((long[])indices);
        }

        /// <summary>
        /// System.Array requires the number of indices to equal Rank, which is 1 for this field.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public Binding GetValue(Int32 index1, Int32 index2)
        {
            return (Binding)(System.Web.Services.Description.Binding)_array.GetValue(index1, index2);
        }

        [System.Runtime.InteropServices.DispId(35)]
        public Binding GetValue(Int64 index1, Int64 index2)
        {
            return (Binding)(System.Web.Services.Description.Binding)_array.GetValue(index1, index2);
        }

        [System.Runtime.InteropServices.DispId(36)]
        public Binding GetValue(Int32 index1, Int32 index2, Int32 index3)
        {
            return (Binding)(System.Web.Services.Description.Binding)_array.GetValue(index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(37)]
        public Binding GetValue(Int64 index1, Int64 index2, Int64 index3)
        {
            return (Binding)(System.Web.Services.Description.Binding)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Matches by the framework Binding's Equals and returns -1 when nothing matches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public Int32 IndexOf(Binding value)
        {
            return System.Array.IndexOf<System.Web.Services.Description.Binding>(_array, (System.Web.Services.Description.Binding)value);
        }

        [System.Runtime.InteropServices.DispId(39)]
        public Int32 IndexOf(Binding value, Int32 startIndex)
        {
            return System.Array.IndexOf<System.Web.Services.Description.Binding>(_array, (System.Web.Services.Description.Binding)value, startIndex);
        }

        [System.Runtime.InteropServices.DispId(40)]
        public Int32 IndexOf(Binding value, Int32 startIndex, Int32 count)
        {
            return System.Array.IndexOf<System.Web.Services.Description.Binding>(_array, (System.Web.Services.Description.Binding)value, startIndex, count);
        }

        
        /// <summary>
        /// For an array of a reference type this leaves every element as it is.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        /// <summary>
        /// Searches from the end, so with duplicates the highest matching index is returned, or -1
        /// for none.
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)]
        public Int32 LastIndexOf(Binding value)
        {
            return System.Array.LastIndexOf<System.Web.Services.Description.Binding>(_array, (System.Web.Services.Description.Binding)value);
        }

        /// <summary>
        /// Searches backward from startIndex toward 0, not forward from it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(43)]
        public Int32 LastIndexOf(Binding value, Int32 startIndex)
        {
            return System.Array.LastIndexOf<System.Web.Services.Description.Binding>(_array, (System.Web.Services.Description.Binding)value, startIndex);
        }

        [System.Runtime.InteropServices.DispId(44)]
        public Int32 LastIndexOf(Binding value, Int32 startIndex, Int32 count)
        {
            return System.Array.LastIndexOf<System.Web.Services.Description.Binding>(_array, (System.Web.Services.Description.Binding)value, startIndex, count);
        }

        /// <summary>
        /// Reorders the shared backing array in place, so every holder of the array sees the new
        /// order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        [System.Runtime.InteropServices.DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array, index, length);
        }

        /// <summary>
        /// The local Binding is converted to the framework Binding before being stored; a value
        /// that cannot become one throws from the array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public void SetValue(Binding value, Int32 index)
        {
            _array.SetValue((object)(System.Web.Services.Description.Binding)value, index);
        }

        [System.Runtime.InteropServices.DispId(48)]
        public void SetValue(Binding value, Int64 index)
        {
            _array.SetValue((object)(System.Web.Services.Description.Binding)value, index);
        }

        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(Binding value, Int32Array indices)
        {
            _array.SetValue((object)(System.Web.Services.Description.Binding)value, (int[])indices);
        }

        [System.Runtime.InteropServices.DispId(50)]
        public void SetValue(Binding value,  Int64Array indices)
        {
            _array.SetValue((object)(System.Web.Services.Description.Binding)value, (long[])indices);
        }

        [System.Runtime.InteropServices.DispId(51)]
        public void SetValue(Binding value, Int32 index1, Int32 index2)
        {
            _array.SetValue((object)(System.Web.Services.Description.Binding)value, index1, index2);
        }

        [System.Runtime.InteropServices.DispId(52)]
        public void SetValue(Binding value, Int64 index1, Int64 index2)
        {
            _array.SetValue((object)(System.Web.Services.Description.Binding)value, index1, index2);
        }

        [System.Runtime.InteropServices.DispId(53)]
        public void SetValue(Binding value, Int32 index1, Int32 index2, Int32 index3)
        {
            _array.SetValue((object)(System.Web.Services.Description.Binding)value, index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(54)]
        public void SetValue(Binding value, Int64 index1, Int64 index2, Int64 index3)
        {
            _array.SetValue((object)(System.Web.Services.Description.Binding)value, index1, index2, index3);
        }
        
        /// <summary>
        /// Sorts in place using the elements' default comparison.
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]
        public void Sort()
        {
            System.Array.Sort<System.Web.Services.Description.Binding>(_array);
        }

        /// <summary>
        /// Works only on the two arrays passed in: keys are sorted and items are reordered to
        /// match; this wrapper's array is not touched.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        /// <summary>
        /// A null comparer falls back to the default comparison, as in BinarySearch.
        /// </summary>
        [System.Runtime.InteropServices.DispId(57)]
        public void Sort(IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort<System.Web.Services.Description.Binding>(_array, index, length);
        }

        [System.Runtime.InteropServices.DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [System.Runtime.InteropServices.DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

        #region OVERRIDES
        /// <summary>
        /// Reports the type of the wrapped array (a Binding[] type), not of this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]
        public new Type GetType()
        {
            return (Type)_array.GetType();
        }

        /// <summary>
        /// Returns the live backing array, not a copy.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]
        public object Unwrap()
        {
            return _array;
        }

        [System.Runtime.InteropServices.DispId(65)]
        public IntPtr AsPointer()
        {
            return _array.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(66)]
        public ClrObject AsClrObject()
        {
            return _array.AsClrObject();
        }
        #endregion

        [System.Runtime.InteropServices.DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }

        /// <summary>
        /// System.Array.Resize allocates a new array, copies up to newSize elements into it and
        /// stores it in the field; other wrappers or callers still holding the old array keep it
        /// and stop seeing changes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(Int32 newSize)
        {
            System.Array.Resize(ref _array, newSize);
        }

        /// <summary>
        /// Returns the type of this wrapper object, the reverse of what GetType reports.
        /// </summary>
        [System.Runtime.InteropServices.DispId(69)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// The read-only view wraps the live array, so later writes through this wrapper show
        /// through it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            return System.Array.AsReadOnly<System.Web.Services.Description.Binding>(_array).Wrap<GenericReadOnlyCollection>();
        }

        /// <summary>
        /// match is unwrapped and cast to Predicate&lt;Binding&gt; once per element; on an empty
        /// array it is never touched and the result is false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(71)]
        public Boolean Exists(GenericPredicate match)
        {
            return System.Array.Exists<System.Web.Services.Description.Binding>(_array, a => ((System.Predicate<System.Web.Services.Description.Binding>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Returns the first match in index order, or the default null element if none match.
        /// </summary>
        [System.Runtime.InteropServices.DispId(72)]
        public Binding Find(GenericPredicate match)
        {
            return (Binding)System.Array.Find<System.Web.Services.Description.Binding>(_array, a => ((System.Predicate<System.Web.Services.Description.Binding>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// The matches are copied into a new array, which the implicit conversion wraps in a new
        /// BindingArray; no match gives an empty array, not null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(73)]
        public BindingArray FindAll(GenericPredicate match)
        {
            return (BindingArray)System.Array.FindAll<System.Web.Services.Description.Binding>(_array, a => ((System.Predicate<System.Web.Services.Description.Binding>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Returns -1 when no element matches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex<System.Web.Services.Description.Binding>(_array, a => ((System.Predicate<System.Web.Services.Description.Binding>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Examines startIndex through the end of the array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex<System.Web.Services.Description.Binding>(_array, startIndex, a => ((System.Predicate<System.Web.Services.Description.Binding>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Examines count elements starting at startIndex.
        /// </summary>
        [System.Runtime.InteropServices.DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex<System.Web.Services.Description.Binding>(_array, startIndex, count, a => ((System.Predicate<System.Web.Services.Description.Binding>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Scans from the end, so it returns the highest-indexed match, or the default null
        /// element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(77)]
        public Binding FindLast(GenericPredicate match)
        {
            return (Binding)System.Array.FindLast<System.Web.Services.Description.Binding>(_array, a => ((System.Predicate<System.Web.Services.Description.Binding>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Returns the highest matching index, or -1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Web.Services.Description.Binding>(_array, a => ((System.Predicate<System.Web.Services.Description.Binding>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Scans backward from startIndex toward 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Web.Services.Description.Binding>(_array, startIndex, a => ((System.Predicate<System.Web.Services.Description.Binding>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Scans count elements ending at startIndex, moving backward.
        /// </summary>
        [System.Runtime.InteropServices.DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Web.Services.Description.Binding>(_array, startIndex, count, a => ((System.Predicate<System.Web.Services.Description.Binding>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// action is unwrapped and cast to Action&lt;Binding&gt; for each element in index order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach<System.Web.Services.Description.Binding>(_array, a => ((System.Action<System.Web.Services.Description.Binding>)action.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// An empty array gives true, since no element fails the predicate.
        /// </summary>
        [System.Runtime.InteropServices.DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll<System.Web.Services.Description.Binding>(_array, a => ((System.Predicate<System.Web.Services.Description.Binding>)match.UnwrapObject()).Invoke(a));
        }
        #endregion
    }
}
