/*
 * Wraps a System.Diagnostics.ProcessModule[] in an IClrObject so late-bound callers can use array
 * operations through numbered dispatch members. Each member forwards to the held array or to a
 * static System.Array method. Values are converted between the wrapper-level ProcessModule type
 * and System.Diagnostics.ProcessModule by explicit casts on the way in and out. The one field,
 * _array, is the shared state. The constructors and implicit conversions store or hand out that
 * same reference rather than copying it, so changes made through one view show in the others until
 * Resize swaps in a new array. Predicate and action arguments arrive as wrapped objects and are
 * unwrapped into typed delegates each time an element is tested.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
namespace VallaRel.Diagnostics
{   
    public class ProcessModuleArray : IClrObject
    {
        /// <summary>
        /// Backing array that every member reads or writes through; only the constructors, Resize
        /// and the finalizer assign it.
        /// </summary>
        private System.Diagnostics.ProcessModule[] _array;

        /// <summary>
        /// Casting the untyped array fails at once with InvalidCastException if its runtime element
        /// type is not a ProcessModule type; a null argument passes the cast and leaves _array
        /// null.
        /// </summary>
        public ProcessModuleArray(System.Array array)
        {
            _array = (System.Diagnostics.ProcessModule[])array;
        }
        /// <summary>
        /// Keeps the caller's array by reference, so later writes through either side are seen by
        /// both.
        /// </summary>
        public ProcessModuleArray(System.Diagnostics.ProcessModule[] array)
        {
            this._array = array;
        }
        /// <summary>
        /// Starts with Capacity null slots; a negative Capacity makes the array creation throw
        /// OverflowException.
        /// </summary>
        public ProcessModuleArray(int Capacity)
        {
            _array = new System.Diagnostics.ProcessModule[Capacity];
        }        
        /// <summary>
        /// Accepts three shapes of wrapped input, checked in this order: another
        /// ProcessModuleArray, any array, or a single module.
        /// </summary>
        public ProcessModuleArray(ClrObject array)
        {            
            // The wrapped object is itself a ProcessModuleArray, so its backing array is shared
            // instead of being unwrapped as a raw array.
            if(array.Unwrap() is ProcessModuleArray)
            {                                
                // No copy is made, so both wrappers now point at one array until a Resize on
                // either of them detaches it.
                _array = (array.Unwrap() as ProcessModuleArray)._array;                
                return;
            }
            if(array.IsArray)
            {
                _array = (System.Diagnostics.ProcessModule[])ClrUtils.UnWrapArray((object)array);
                return;
            }
            // Anything else is treated as one module and put in a one-element array, e.g. a
            // wrapped module M gives Length 1 with this[0] holding M; an unwrapped value of any
            // other type throws InvalidCastException here.
            _array = new System.Diagnostics.ProcessModule[]{(System.Diagnostics.ProcessModule)array.Unwrap()};
        }

        /// <summary>
        /// Only drops the reference; the modules themselves are not disposed here.
        /// </summary>
        ~ProcessModuleArray()
        {            
            _array = null;
        }

        /// <summary>
        /// Null maps to null rather than to a wrapper around a null array, and a non-null array is
        /// wrapped without copying.
        /// </summary>
        public static implicit operator ProcessModuleArray(System.Diagnostics.ProcessModule[] array)
        {
            if(array == null) return null;            
            return new ProcessModuleArray(array);
        }

        /// <summary>
        /// Hands out the live backing array, so edits made through the result change this wrapper's
        /// contents.
        /// </summary>
        public static implicit operator System.Diagnostics.ProcessModule[](ProcessModuleArray array)
        {
            if(array == null) return null;            
            return array._array;
        }
        
        /// <summary>
        /// Goes through the ClrObject constructor, so the three-way shape check there applies to
        /// implicit conversions too.
        /// </summary>
        public static implicit operator ProcessModuleArray(ClrObject array)
        {
            if(array == null) return null;
            return new ProcessModuleArray(array);
        }

        /// <summary>
        /// Wraps this wrapper object itself, unlike AsClrObject, which wraps the inner array.
        /// </summary>
        public static implicit operator ClrObject(ProcessModuleArray array)
        {
            if (array == null) return null;
            return new ClrObject((object)array);
        }
        /// <summary>
        /// Each DispId fixes the dispatch identifier a member exposes to late-bound callers, so
        /// renumbering or reordering them changes which member existing callers reach.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize {get { return _array.IsFixedSize;}}
        [DispId(1)]
        public bool IsReadOnly {get { return _array.IsReadOnly;}}
        [DispId(2)]
        public bool IsSynchronized {get { return _array.IsSynchronized;}}        
        [DispId(3)]
        public int Length{get{return _array.Length;}}
        [DispId(4)]
        public long LongLength{get{return _array.Length;}}
        /// <summary>
        /// Always 1, because the backing field has a single-dimensional array type.
        /// </summary>
        [DispId(5)]
        public int Rank{get{return _array.Rank;}}
        [DispId(6)]
        public object SyncRoot {get { return _array.SyncRoot;}}
        /// <summary>
        /// Returns the same lock object as SyncRoot, wrapped for callers that need a ClrObject.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_ {get { return 
               ClrUtils.AsClrObject(_array.SyncRoot);}}
        [DispId(8)]
        public ProcessModule this[int Index]
        {
            set{SetValue(value,Index);}
            get { return GetValue(Index);}
        }

        /// <summary>
        /// The array must already be sorted by the comparison used. A hit gives its index and a
        /// miss gives the bitwise complement of the insertion point, e.g. ~2, which is -3, when the
        /// value belongs before index 2.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(ProcessModule value)
        {
            return System.Array.BinarySearch(_array,(System.Diagnostics.ProcessModule)value);         
        }
        /// <summary>
        /// A null comparer is passed on as null, which makes Array.BinarySearch use the default
        /// comparison; the value is cast to object to reach the non-generic overload.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(ProcessModule value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array,(object)(System.Diagnostics.ProcessModule)value,comparer == null ? null : comparer.AsObject);         
        }
        /// <summary>
        /// Searches only elements index through index+length-1, but the returned index still counts
        /// from the start of the whole array.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, ProcessModule value)
        {
            return System.Array.BinarySearch(_array,index,length,(System.Diagnostics.ProcessModule)value);         
        }                
        [DispId(12)]
        public int BinarySearch(int index, int length, ProcessModule value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (object)(System.Diagnostics.ProcessModule)value,comparer == null ? null : comparer.AsObject);         
        }                								
        /// <summary>
        /// Sets the range back to null without changing the length.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear(_array,index,length);
        }
        [DispId(14)]
        public ProcessModuleArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new ProcessModuleArray((System.Diagnostics.ProcessModule[])_array?.Clone());
        }
        /// <summary>
        /// Unlike Copy, either the whole range is copied or the destination is left unchanged when
        /// the copy fails.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, VallaRel.Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy(_array,sourceIndex,(System.Array)destinationArray,destinationIndex,length);
        }
        /// <summary>
        /// Copies the first length elements into the start of the destination.
        /// </summary>
        [DispId(16)]
        public  void Copy(VallaRel.Array destinationArray, int length)
        {
            System.Array.Copy(_array,(System.Array)destinationArray,length);
        }
        [DispId(17)]
        public void Copy(VallaRel.Array destinationArray, long length)
        {
            System.Array.Copy(_array,(System.Array)destinationArray,length);
        }
        [DispId(18)]
        public void Copy(int sourceIndex, VallaRel.Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(_array,sourceIndex,(System.Array)destinationArray,destinationIndex,length);
        }    
        [DispId(19)]
        public void Copy(long sourceIndex, VallaRel.Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array,sourceIndex,(System.Array)destinationArray,destinationIndex,length);
        } 
        /// <summary>
        /// Copies every element, placing the first at index in the destination, which needs room
        /// for Length elements from there.
        /// </summary>
        [DispId(20)]
        public void CopyTo(VallaRel.Array array, int index)
        {
            _array.CopyTo((System.Array)array,index);
        }
        [DispId(21)]
        public void CopyTo(VallaRel.Array array, long index)
        {
            _array.CopyTo((System.Array)array,index);
        }
        /// <summary>
        /// Array enumerators read the live array, so writes made during enumeration show up in
        /// later items.
        /// </summary>
        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }
        [DispId(23)]
        public VallaRel.ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<VallaRel.ICloneable>(_array);
        }
        [DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }
        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }
        /// <summary>
        /// For this single-dimensional array only dimension 0 is valid; GetLength(0) equals Length,
        /// and GetUpperBound(0) is Length-1, which is -1 for an empty array.
        /// </summary>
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
        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }
        /// <summary>
        /// Reads the raw element, then converts it to the wrapper-level ProcessModule through two
        /// casts.
        /// </summary>
        [DispId(30)]
        public ProcessModule GetValue(int index)
        {
            return (ProcessModule)(System.Diagnostics.ProcessModule)_array.GetValue(index);
        }
        [DispId(31)]
        public ProcessModule GetValue(long index)
        {
            return (ProcessModule)(System.Diagnostics.ProcessModule)_array.GetValue(index);
        }
        /// <summary>
        /// Takes one index per dimension, so the indices array must hold exactly Rank values.
        /// </summary>
        [DispId(32)]
        public ProcessModule GetValue(Int32Array indices)
        {
            return (ProcessModule)(System.Diagnostics.ProcessModule)_array.GetValue((int[])indices);
        }
        [DispId(33)]
        public ProcessModule GetValue(VallaRel.Int64Array indices)
        {
            return (ProcessModule)(System.Diagnostics.ProcessModule)_array.GetValue((long[])indices);
        }
        [DispId(34)]
        public ProcessModule GetValue(int index1, int index2)
        {
            return (ProcessModule)(System.Diagnostics.ProcessModule)_array.GetValue(index1,index2);
        }
        [DispId(35)]
        public ProcessModule GetValue(long index1, long index2)
        {
            return (ProcessModule)(System.Diagnostics.ProcessModule)_array.GetValue(index1,index2);
        }
        [DispId(36)]
        public ProcessModule GetValue(int index1, int index2, int index3)
        {            
            return (ProcessModule)(System.Diagnostics.ProcessModule)_array.GetValue(index1,index2,index3);
        }
        [DispId(37)]
        public ProcessModule GetValue(long index1, long index2, long index3)
        {          
            return (ProcessModule)(System.Diagnostics.ProcessModule)_array.GetValue(index1,index2,index3);
        }
        /// <summary>
        /// Matches by Equals on the raw module, scanning from the front, and returns -1 when
        /// nothing matches.
        /// </summary>
        [DispId(38)]
        public int IndexOf(ProcessModule value)
        {          
            return System.Array.IndexOf(_array,(System.Diagnostics.ProcessModule)value);
        }
        [DispId(39)]
        public int IndexOf(ProcessModule value, int startIndex)
        {          
            return System.Array.IndexOf(_array,(System.Diagnostics.ProcessModule)value,startIndex);
        }
        [DispId(40)]
        public int IndexOf(ProcessModule value, int startIndex, int count)
        {          
            return System.Array.IndexOf(_array,(System.Diagnostics.ProcessModule)value,startIndex,count);
        }
        /// <summary>
        /// Runs value-type constructors on each element, so for this reference-type array it leaves
        /// the contents unchanged.
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {          
            _array.Initialize();
        }
        [DispId(42)]
        public int LastIndexOf(ProcessModule value)
        {          
            return System.Array.LastIndexOf(_array,(System.Diagnostics.ProcessModule)value);
        }
        /// <summary>
        /// Searches backward from startIndex down toward index 0.
        /// </summary>
        [DispId(43)]
        public int LastIndexOf(ProcessModule value, int startIndex)
        {          
            return System.Array.LastIndexOf(_array,(System.Diagnostics.ProcessModule)value,startIndex);
        }
        /// <summary>
        /// Covers count elements ending at startIndex, moving toward the front.
        /// </summary>
        [DispId(44)]
        public int LastIndexOf(ProcessModule value, int startIndex, int count)
        {          
            return System.Array.LastIndexOf(_array,(System.Diagnostics.ProcessModule)value,startIndex,count);
        }
        /// <summary>
        /// Reverses in place, so every holder of the backing array sees the new order.
        /// </summary>
        [DispId(45)]
        public void Reverse()
        {          
            System.Array.Reverse(_array);
        }
        [DispId(46)]
        public void Reverse(int index, int length)
        {          
            System.Array.Reverse(_array,index,length);
        }
        /// <summary>
        /// Converts the wrapper-level module back to the raw type before storing it; the array is
        /// written in place.
        /// </summary>
        [DispId(47)]
        public void SetValue(ProcessModule value, int index)
        {          
            _array.SetValue((System.Diagnostics.ProcessModule)value,index);
        }
        [DispId(48)]
        public void SetValue(ProcessModule value, long index)
        {          
            _array.SetValue((System.Diagnostics.ProcessModule)value,index);
        }
        [DispId(49)]
        public void SetValue(ProcessModule value, Int32Array indices)
        {          
            _array.SetValue((System.Diagnostics.ProcessModule)value,(int[])indices);
        }
        [DispId(50)]
        public void SetValue(ProcessModule value, Int64Array indices)
        {          
            _array.SetValue((System.Diagnostics.ProcessModule)value,(long[])indices);
        }
        [DispId(51)]
        public void SetValue(ProcessModule value, int index1, int index2)
        {          
            _array.SetValue((System.Diagnostics.ProcessModule)value,index1,index2);
        }
        [DispId(52)]
        public void SetValue(ProcessModule value, long index1, long index2)
        {          
            _array.SetValue((System.Diagnostics.ProcessModule)value,index1,index2);
        }
        [DispId(53)]
        public void SetValue(ProcessModule value, int index1, int index2, int index3)
        {          
            _array.SetValue((System.Diagnostics.ProcessModule)value,index1,index2,index3);
        }
        [DispId(54)]
        public void SetValue(ProcessModule value, long index1, long index2, long index3)
        {          
            _array.SetValue((System.Diagnostics.ProcessModule)value,index1,index2,index3);
        }
        /// <summary>
        /// Without a comparer this relies on the elements' own comparison, and every holder of the
        /// backing array sees the reordering.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {          
            System.Array.Sort(_array);
        }
        /// <summary>
        /// Sorts the passed items by the passed keys; this wrapper's own array takes no part.
        /// </summary>
        [DispId(56)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items)
        {          
            System.Array.Sort((System.Array)keys,(System.Array)items);
        }
        [DispId(57)]
        public void Sort(IComparer comparer)
        {          
            System.Array.Sort(_array,comparer == null ? null : comparer.AsObject);
        }
        [DispId(58)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items, IComparer comparer)
        {          
            System.Array.Sort((System.Array)keys,(System.Array)items,comparer == null ? null : comparer.AsObject);
        }
        [DispId(59)]
        public void Sort(int index, int length)
        {          
            System.Array.Sort(_array,index,length);
        }
        [DispId(60)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items, int index, int length)
        {          
            System.Array.Sort((System.Array)keys,(System.Array)items,index,length);
        }
        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
        {            
            System.Array.Sort(_array,index,length,comparer == null ? null : comparer.AsObject);
        }
        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {            
            System.Array.Sort((System.Array)keys,(System.Array)items,index,length,comparer == null ? null : comparer.AsObject);
        }        
        /// <summary>
        /// Hides object.GetType to report the backing array's type, not the wrapper's.
        /// </summary>
        [DispId(63)]
        public VallaRel.Type GetType()
        {
            return (VallaRel.Type)_array.GetType();
        }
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
        /// <summary>
        /// Wraps the inner array, while the implicit conversion to ClrObject wraps this wrapper.
        /// </summary>
        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_array);
        }
		[DispId(67)]
        public VallaRel.Array AsArray()
        {
            return (VallaRel.Array)_array;
        }
        /// <summary>
        /// Array.Resize allocates a new array, copies the smaller of the two lengths and replaces
        /// _array. For example, resizing from 3 to 5 keeps three modules and adds two null slots.
        /// Arrays handed out earlier through Unwrap or the implicit conversion still point at the
        /// old one.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize)
        {
            System.Array.Resize(ref _array,newSize);
        }				
        /// <summary>
        /// Uses base.GetType to reach object.GetType, because GetType in this class is hidden to
        /// report the array's type.
        /// </summary>
        [DispId(69)]
        public VallaRel.Type GetWrappedType()
        {
            return (VallaRel.Type)base.GetType();
        }
		/// <summary>
		/// The read-only view reads through to the live array, so later changes made via this
		/// wrapper still show in it.
		/// </summary>
		[DispId(70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		{
			return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
		}
        /// <summary>
        /// Each element test unwraps match and casts it to a typed predicate, so a wrapped delegate
        /// of another type fails with InvalidCastException at the first element. On an empty array
        /// the predicate is never reached, and Exists returns false.
        /// </summary>
        [DispId(71)]
		public bool Exists(VallaRel.GenericPredicate match)
		{
            bool result;
            result = System.Array.Exists(_array,a=>((Predicate<System.Diagnostics.ProcessModule>)ClrUtils.UnwrapObject(match)).Invoke(a));
		    return result;
        }
        /// <summary>
        /// Returns the first match; when no module matches, the null default goes through the
        /// conversion cast.
        /// </summary>
        [DispId(72)]
		public ProcessModule Find(VallaRel.GenericPredicate match)
		{
            ProcessModule result;
            result = (ProcessModule)System.Array.Find(_array,a=>((Predicate<System.Diagnostics.ProcessModule>)ClrUtils.UnwrapObject(match)).Invoke(a));
		    return result;
        }
        /// <summary>
        /// Builds a new array holding only the matches in their original order, e.g. matches at
        /// indices 1 and 3 of five give a two-element result that shares no storage with this one.
        /// </summary>
        [DispId(73)]
		public ProcessModuleArray FindAll(VallaRel.GenericPredicate match)
		{
            System.Diagnostics.ProcessModule[] result;
            result = System.Array.FindAll(_array,a=>((Predicate<System.Diagnostics.ProcessModule>)ClrUtils.UnwrapObject(match)).Invoke(a));
		    return (ProcessModuleArray)result;
        }
        /// <summary>
        /// Returns -1 when no element matches.
        /// </summary>
        [DispId(74)]
		public int FindIndex(VallaRel.GenericPredicate match)
		{
            int result;
            result = System.Array.FindIndex(_array,a=>((Predicate<System.Diagnostics.ProcessModule>)ClrUtils.UnwrapObject(match)).Invoke(a));
		    return result;
        }
        [DispId(75)]
		public int FindIndex(int startIndex, VallaRel.GenericPredicate match)
		{
            int result;
            result = System.Array.FindIndex(_array,startIndex,a=>((Predicate<System.Diagnostics.ProcessModule>)ClrUtils.UnwrapObject(match)).Invoke(a));
		    return result;
        }
        /// <summary>
        /// Covers startIndex through startIndex+count-1.
        /// </summary>
        [DispId(76)]
		public int FindIndex(int startIndex, int count, VallaRel.GenericPredicate match)
		{
            int result;
            result = System.Array.FindIndex(_array,startIndex,count,a=>((Predicate<System.Diagnostics.ProcessModule>)ClrUtils.UnwrapObject(match)).Invoke(a));
		    return result;
        }
        /// <summary>
        /// Scans from the end and returns the last match.
        /// </summary>
        [DispId(77)]
		public ProcessModule FindLast(VallaRel.GenericPredicate match)
		{
            ProcessModule result;
            result = (ProcessModule)System.Array.FindLast(_array,a=>((Predicate<System.Diagnostics.ProcessModule>)ClrUtils.UnwrapObject(match)).Invoke(a));
		    return result;
        }
        [DispId(78)]
		public int FindLastIndex(VallaRel.GenericPredicate match)
		{
            int result;
            result = System.Array.FindLastIndex(_array,a=>((Predicate<System.Diagnostics.ProcessModule>)ClrUtils.UnwrapObject(match)).Invoke(a));		    
            return result;
        }
        /// <summary>
        /// Searches backward from startIndex toward index 0.
        /// </summary>
        [DispId(79)]
		public int FindLastIndex(int startIndex, VallaRel.GenericPredicate match)
		{
            int result;
            result = System.Array.FindLastIndex(_array,startIndex,a=>((Predicate<System.Diagnostics.ProcessModule>)ClrUtils.UnwrapObject(match)).Invoke(a));		    
            return result;
        }
        /// <summary>
        /// Covers count elements ending at startIndex.
        /// </summary>
        [DispId(80)]
		public int FindLastIndex(int startIndex, int count, VallaRel.GenericPredicate match)
		{
            int result;
            result = System.Array.FindLastIndex(_array,startIndex,count,a=>((Predicate<System.Diagnostics.ProcessModule>)ClrUtils.UnwrapObject(match)).Invoke(a));		    
            return result;
        }
        /// <summary>
        /// Runs the unwrapped action on each element in index order; an exception from the action
        /// stops the loop and leaves later elements unvisited.
        /// </summary>
        [DispId(81)]
		public void ForEach(VallaRel.GenericAction action)
		{
            System.Array.ForEach(_array,a=>((Action<System.Diagnostics.ProcessModule>)ClrUtils.UnwrapObject(action)).Invoke(a));
		    return;
        }
        /// <summary>
        /// Returns true for an empty array, since no element can fail the test.
        /// </summary>
        [DispId(82)]
		public bool TrueForAll(VallaRel.GenericPredicate match)
		{
            bool result;
            result = System.Array.TrueForAll(_array,a=>((Predicate<System.Diagnostics.ProcessModule>)ClrUtils.UnwrapObject(match)).Invoke(a));		    
            return result;
        }
    }
}
