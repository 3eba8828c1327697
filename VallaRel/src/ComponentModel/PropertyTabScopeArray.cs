 /*
  * Wraps a single-dimension PropertyTabScope array so that native callers can use it through
  * members numbered with DispId. Every member works on the one _array field, mostly by passing it
  * straight to System.Array or to the array's own methods. The constructors and the implicit
  * conversions share the caller's array rather than copying it, so writes made through either side
  * show in the other. Clone, FindAll and Resize are the only members that produce a different
  * array, and Resize swaps the field itself.
  */
 using System;
 using VallaRel.Common;
 using VallaRel.Collections;
 using VallaRel.Collections.ObjectModel;
 using System.Security;
 using System.ComponentModel;
 using System.ComponentModel.Design;
 using System.ComponentModel.Design.Serialization;
 using System.Runtime.InteropServices;
 namespace VallaRel.ComponentModel {
 public class PropertyTabScopeArray : IClrObject {
     /// <summary>
     /// The wrapper's only state; every member reads or writes through it. Resize is the only
     /// member after construction that points it at a new array.
     /// </summary>
     private System.ComponentModel.PropertyTabScope[] _array ;
     public PropertyTabScopeArray(System.Array array) { _array = (System.ComponentModel.PropertyTabScope[])array;}
     /// <summary>
     /// Stores the caller's array as is, so the caller and the wrapper see the same elements.
     /// </summary>
     public PropertyTabScopeArray(System.ComponentModel.PropertyTabScope[] array) { _array = array; }
     public PropertyTabScopeArray(int Capacity) { _array = new System.ComponentModel.PropertyTabScope[Capacity]; }
     /// <summary>
     /// Three cases. If the object already holds a wrapper, the wrapper's inner array is shared. If
     /// it holds an array, that array is unwrapped and cast. Anything else is treated as one value,
     /// giving an array of Length 1.
     /// </summary>
     public PropertyTabScopeArray(ClrObject array) {
    if((array.Unwrap() as PropertyTabScopeArray)!=null) _array = ((PropertyTabScopeArray) array.Unwrap())._array;
    else if(array.IsArray) _array = (System.ComponentModel.PropertyTabScope[]) ClrUtils.UnWrapArray(array);
    else
    _array = new System.ComponentModel.PropertyTabScope[] {(System.ComponentModel.PropertyTabScope) array.Unwrap()} ;
     }
     /// <summary>
     /// Only drops the reference; no other state is released.
     /// </summary>
     ~PropertyTabScopeArray() { _array = null; }
    /// <summary>
    /// A null array maps to a null wrapper rather than to a wrapper around null.
    /// </summary>
    public static implicit operator PropertyTabScopeArray(System.ComponentModel. PropertyTabScope[] array) { return array==null?null:new PropertyTabScopeArray(array); }
    /// <summary>
    /// Returns the inner array itself, not a copy.
    /// </summary>
    public static implicit operator System.ComponentModel. PropertyTabScope[](PropertyTabScopeArray array) { return array==null?null:array._array; }
    public static implicit operator PropertyTabScopeArray(ClrObject array) { return array==null?null:new PropertyTabScopeArray (array); }
    /// <summary>
    /// Wraps this wrapper object, whereas AsClrObject wraps the inner array.
    /// </summary>
    public static implicit operator ClrObject(PropertyTabScopeArray array) { return array==null?null:new ClrObject (array); }
        [DispId(0)]public bool IsFixedSize
        { get { return _array.IsFixedSize; }}
        [DispId(1)]public bool IsReadOnly
        { get { return _array.IsReadOnly; }}
        [DispId(2)]public bool IsSynchronized
        { get { return _array.IsSynchronized; }}
        [DispId(3)]public int Length
        { get { return _array.Length; }}
        [DispId(4)]public long LongLength
        { get { return _array.LongLength; }}
        /// <summary>
        /// Always 1, because the field is typed as a single-dimension array.
        /// </summary>
        [DispId(5)]public int Rank
        { get { return _array.Rank; }}
        [DispId(6)]public object SyncRoot
        { get { return _array.SyncRoot; }}
        /// <summary>
        /// The same lock object as SyncRoot, wrapped for native callers.
        /// </summary>
        [DispId(7)]public ClrObject SyncRoot_
        { get { return ClrUtils.AsClrObject(_array.SyncRoot); }}
        /// <summary>
        /// Goes through GetValue and SetValue, so each access boxes the value and casts it back.
        /// </summary>
        [DispId(8)]public System.ComponentModel. PropertyTabScope this [Int32 Index]
        { get { return GetValue(Index); } set { SetValue(value,Index);}}
        /// <summary>
        /// Uses the default comparer, which orders enum values by their underlying numbers, so the
        /// array must already be sorted that way. When the value is absent, the result is the
        /// bitwise complement of the insertion point. For example, searching Document (2) in
        /// {Static, Global, Component} (0, 1, 3) gives ~2 = -3.
        /// </summary>
        [DispId(9)] public System.Int32 BinarySearch(System.ComponentModel. PropertyTabScope value) 
        {
            return System.Array.BinarySearch<System.ComponentModel.PropertyTabScope>( _array,value);
        }
        /// <summary>
        /// A null comparer is passed on as null, so the search falls back to the default ordering.
        /// Otherwise the unwrapped comparer from AsObject is used.
        /// </summary>
        [DispId(10)] public System.Int32 BinarySearch(System.ComponentModel. PropertyTabScope value,VallaRel.Collections.IComparer comparer) 
        {
            return System.Array.BinarySearch(_array,value,comparer==null?null:comparer.AsObject);
        }
        /// <summary>
        /// Searches only the range from index to index + length - 1.
        /// </summary>
        [DispId(11)] public System.Int32 BinarySearch(System.Int32 index,System.Int32 length,System.ComponentModel. PropertyTabScope value) 
        {
            return System.Array.BinarySearch<System.ComponentModel.PropertyTabScope>( _array,index,length,value);
        }
        [DispId(12)] public System.Int32 BinarySearch(System.Int32 index,System.Int32 length,System.ComponentModel. PropertyTabScope value,VallaRel.Collections.IComparer comparer) 
        {
            return System.Array.BinarySearch(_array,index,length,value,comparer==null?null:comparer.AsObject);
        }
        /// <summary>
        /// Resets the range to the enum's default value; the length of the array does not change.
        /// </summary>
        [DispId(13)] public  void Clear(System.Int32 index,System.Int32 length) 
        {
            System.Array.Clear(_array,index,length);
        }
        /// <summary>
        /// The clone gets its own copy of _array, so a write through one does not show in the
        /// other.
        /// </summary>
        [DispId(14)] public PropertyTabScopeArray Clone()
        {
            // MemberwiseClone copies the field reference only, so without the next line both
            // wrappers would share one array.
            PropertyTabScopeArray clone = (PropertyTabScopeArray) MemberwiseClone();
            // Array.Clone is shallow, but the elements are enum values, so the result is a full
            // copy.
            clone._array = _array == null ? null : (System.ComponentModel.PropertyTabScope[])_array.Clone();
            return clone;
        }
        /// <summary>
        /// Either all elements are copied or none are. If the copy fails, the destination is left
        /// unchanged.
        /// </summary>
        [DispId(15)] public   void ConstrainedCopy(System.Int32 sourceIndex,Array destinationArray,System.Int32 destinationIndex,System.Int32 length) 
        {
            System.Array.ConstrainedCopy( _array,sourceIndex,destinationArray,destinationIndex,length);
        }
        /// <summary>
        /// Copies from index 0 of this array into index 0 of the destination. The destination may
        /// have another element type, for example object[], in which case each value is boxed.
        /// </summary>
        [DispId(16)] public   void Copy(Array destinationArray,System.Int32 length) 
        {
            System.Array.Copy(_array,destinationArray,length);
        }
        [DispId(17)] public   void Copy(Array destinationArray,System.Int64 length) 
        {
            System.Array.Copy(_array,destinationArray,length);
        }
        [DispId(18)] public   void Copy(System.Int32 sourceIndex,Array destinationArray,System.Int32 destinationIndex,System.Int32 length) 
        {
            System.Array.Copy(_array,sourceIndex,destinationArray,destinationIndex,length);
        }
        /// <summary>
        /// Uses 64-bit offsets and count, but each one must still fall inside both arrays.
        /// </summary>
        [DispId(19)] public   void Copy(System.Int64 sourceIndex,Array destinationArray,System.Int64 destinationIndex,System.Int64 length) 
        {
            System.Array.Copy(_array,sourceIndex,destinationArray,destinationIndex,length);
        }
        /// <summary>
        /// The destination needs room for Length elements, starting at index.
        /// </summary>
        [DispId(20)] public   void CopyTo(Array array, System.Int32 index) 
        {
            _array.CopyTo(array,index);
        }
        [DispId(21)] public   void CopyTo(Array array, System.Int64 index) 
        {
            _array.CopyTo(array,index);
        }
        /// <summary>
        /// Wraps the array's non-generic enumerator. A Resize after this call is not seen by the
        /// enumerator.
        /// </summary>
        [DispId(22)] public   VallaRel.Collections.IEnumerator AsIEnumerator() 
        {
            return (VallaRel.Collections.IEnumerator)ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }
        [DispId(23)] public   ICloneable AsICloneable() 
        {
            return ClrUtils.Wrap<ICloneable>(_array);
        }
        [DispId(24)] public   VallaRel.Collections.IList AsIList() 
        {
            return ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }
        [DispId(25)] public   VallaRel.Collections.ICollection AsICollection() 
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }
        /// <summary>
        /// For this rank-1 array, dimension must be 0.
        /// </summary>
        [DispId(26)] public   System.Int32 GetLength(System.Int32 dimension) 
        {
            return _array.GetLength(dimension);
        }
        [DispId(27)] public   System.Int64 GetLongLength(System.Int32 dimension) 
        {
            return _array.GetLongLength(dimension);
        }
        [DispId(28)] public   System.Int32 GetLowerBound(System.Int32 dimension) 
        {
            return _array.GetLowerBound(dimension);
        }
        /// <summary>
        /// For dimension 0 this is Length - 1, so an empty array gives -1.
        /// </summary>
        [DispId(29)] public   System.Int32 GetUpperBound(System.Int32 dimension) 
        {
            return _array.GetUpperBound(dimension);
        }
        /// <summary>
        /// Goes through Array.GetValue, which boxes the element; an index outside 0..Length-1
        /// throws.
        /// </summary>
        [DispId(30)] public   System.ComponentModel. PropertyTabScope GetValue(System.Int32 index) 
        {
            return (System.ComponentModel. PropertyTabScope)_array.GetValue(index);
        }
        [DispId(31)] public   System.ComponentModel. PropertyTabScope GetValue(System.Int64 index) 
        {
            return (System.ComponentModel. PropertyTabScope)_array.GetValue(index);
        }
        /// <summary>
        /// The indices are converted to an int array, which needs one entry per dimension.
        /// </summary>
        [DispId(32)] public   System.ComponentModel. PropertyTabScope GetValue(Int32Array indices) 
        {
            return (System.ComponentModel. PropertyTabScope)_array.GetValue((int[])indices);
        }
        [DispId(33)] public   System.ComponentModel. PropertyTabScope GetValue(Int64Array indices) 
        {
            return (System.ComponentModel. PropertyTabScope)_array.GetValue((long[])indices);
        }
        [DispId(34)] public   System.ComponentModel. PropertyTabScope GetValue(System.Int32 index1,System.Int32 index2) 
        {
            return (System.ComponentModel. PropertyTabScope)_array.GetValue(index1,index2);
        }
        [DispId(35)] public   System.ComponentModel. PropertyTabScope GetValue(System.Int64 index1,System.Int64 index2) 
        {
            return (System.ComponentModel. PropertyTabScope)_array.GetValue(index1,index2);
        }
        [DispId(36)] public   System.ComponentModel. PropertyTabScope GetValue(System.Int32 index1,System.Int32 index2,System.Int32 index3) 
        {
            return (System.ComponentModel. PropertyTabScope)_array.GetValue(index1,index2,index3);
        }
        [DispId(37)] public   System.ComponentModel. PropertyTabScope GetValue(System.Int64 index1,System.Int64 index2,System.Int64 index3) 
        {
            return (System.ComponentModel. PropertyTabScope)_array.GetValue(index1,index2,index3);
        }
        /// <summary>
        /// Returns the first index holding value, or -1 when none does.
        /// </summary>
        [DispId(38)] public System.Int32 IndexOf(System.ComponentModel. PropertyTabScope value) 
        {
            return System.Array.IndexOf<System.ComponentModel.PropertyTabScope>( _array,value);
        }
        /// <summary>
        /// Searches from startIndex up to the end of the array.
        /// </summary>
        [DispId(39)] public System.Int32 IndexOf(System.ComponentModel. PropertyTabScope value,System.Int32 startIndex) 
        {
            return System.Array.IndexOf<System.ComponentModel.PropertyTabScope>( _array,value,startIndex);
        }
        [DispId(40)] public System.Int32 IndexOf(System.ComponentModel. PropertyTabScope value,System.Int32 startIndex,System.Int32 count) 
        {
            return System.Array.IndexOf<System.ComponentModel.PropertyTabScope>( _array,value,startIndex,count);
        }
        [DispId(41)] public  void Initialize() 
        {
            _array.Initialize();
        }
        [DispId(42)] public System.Int32 LastIndexOf(System.ComponentModel. PropertyTabScope value) 
        {
            return System.Array.LastIndexOf<System.ComponentModel.PropertyTabScope>( _array,value);
        }
        /// <summary>
        /// Searches backward from startIndex toward index 0.
        /// </summary>
        [DispId(43)] public System.Int32 LastIndexOf(System.ComponentModel. PropertyTabScope value,System.Int32 startIndex) 
        {
            return System.Array.LastIndexOf<System.ComponentModel.PropertyTabScope>( _array,value,startIndex);
        }
        /// <summary>
        /// Checks count elements backward from startIndex. For example, startIndex 4 and count 3
        /// check indices 4, 3 and 2.
        /// </summary>
        [DispId(44)] public System.Int32 LastIndexOf(System.ComponentModel. PropertyTabScope value,System.Int32 startIndex,System.Int32 count) 
        {
            return System.Array.LastIndexOf<System.ComponentModel.PropertyTabScope>( _array,value,startIndex,count);
        }
        [DispId(45)] public  void Reverse() 
        {
            System.Array.Reverse(_array);
        }
        [DispId(46)] public  void Reverse(System.Int32 index,System.Int32 length) 
        {
            System.Array.Reverse(_array,index,length);
        }
        /// <summary>
        /// The value comes before the index, following the Array.SetValue order; the value is boxed
        /// on the way in.
        /// </summary>
        [DispId(47)] public  void SetValue(System.ComponentModel. PropertyTabScope value,System.Int32 index) 
        {
            _array.SetValue(value,index);
        }
        [DispId(48)] public  void SetValue(System.ComponentModel. PropertyTabScope value,System.Int64 index) 
        {
            _array.SetValue(value,index);
        }
        [DispId(49)] public  void SetValue(System.ComponentModel. PropertyTabScope value,Int32Array indices) 
        {
            _array.SetValue(value,(int[])indices);
        }
        [DispId(50)] public  void SetValue(System.ComponentModel. PropertyTabScope value,Int64Array indices) 
        {
            _array.SetValue(value,(long[])indices);
        }
        [DispId(51)] public  void SetValue(System.ComponentModel. PropertyTabScope value,System.Int32 index1,System.Int32 index2) 
        {
            _array.SetValue(value,index1,index2);
        }
        [DispId(52)] public  void SetValue(System.ComponentModel. PropertyTabScope value,System.Int64 index1,System.Int64 index2) 
        {
            _array.SetValue(value,index1,index2);
        }
        [DispId(53)] public  void SetValue(System.ComponentModel. PropertyTabScope value,System.Int32 index1,System.Int32 index2,System.Int32 index3) 
        {
            _array.SetValue(value,index1,index2,index3);
        }
        [DispId(54)] public  void SetValue(System.ComponentModel. PropertyTabScope value,System.Int64 index1,System.Int64 index2,System.Int64 index3) 
        {
            _array.SetValue(value,index1,index2,index3);
        }
        /// <summary>
        /// Sorts in place by the enum's underlying numbers.
        /// </summary>
        [DispId(55)] public  void Sort() 
        {
            System.Array.Sort<System.ComponentModel.PropertyTabScope>( _array);
        }
        /// <summary>
        /// Works only on the two arrays passed in, not on _array: items is reordered to follow the
        /// sort of keys.
        /// </summary>
        [DispId(56)] public  void Sort(Array keys,Array items) 
        {
            System.Array.Sort(keys,items);
        }
        /// <summary>
        /// A null comparer falls back to the default ordering.
        /// </summary>
        [DispId(57)] public  void Sort(VallaRel.Collections.IComparer comparer) 
        {
            System.Array.Sort(_array,comparer==null?null:comparer.AsObject);
        }
        [DispId(58)] public  void Sort(Array keys,Array items,VallaRel.Collections.IComparer comparer) 
        {
            System.Array.Sort(keys,items,comparer==null?null:comparer.AsObject);
        }
        /// <summary>
        /// Sorts only the length elements starting at index.
        /// </summary>
        [DispId(59)] public  void Sort(System.Int32 index,System.Int32 length) 
        {
            System.Array.Sort<System.ComponentModel.PropertyTabScope>( _array,index,length);
        }
        /// <summary>
        /// Like the keys/items overload above, this leaves _array untouched.
        /// </summary>
        [DispId(60)] public  void Sort(Array keys,Array items,System.Int32 index,System.Int32 length) 
        {
            System.Array.Sort(keys,items,index,length);
        }
        [DispId(61)] public  void Sort(System.Int32 index,System.Int32 length,VallaRel.Collections.IComparer comparer) 
        {
            System.Array.Sort(_array,index,length,comparer==null?null:comparer.AsObject);
        }
        [DispId(62)] public  void Sort(Array keys,Array items,System.Int32 index,System.Int32 length,VallaRel.Collections.IComparer comparer) 
        {
            System.Array.Sort(keys,items,index,length,comparer==null?null:comparer.AsObject);
        }
 #region  Support method
       /// <summary>
       /// Hides object.GetType and reports the array's type. GetWrappedType gives the wrapper's own
       /// type.
       /// </summary>
       [DispId(63)]public new Type GetType() { return _array.GetType(); }
       /// <summary>
       /// Returns the live array, so writes through the result change this wrapper.
       /// </summary>
       [DispId(64)] public object Unwrap() { return _array; }
       [DispId(65)] public IntPtr AsPointer() { return ClrUtils.AsPointer(_array);}
       [DispId(66)] public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_array);}
       [DispId(67)] public Array AsArray() { return _array;}
      /// <summary>
      /// Allocates a new array, copies the first min(old, new) elements into it and assigns it to
      /// the field. For example, resizing Length 3 to 5 keeps 3 values and adds 2 default ones,
      /// while resizing to 2 drops the last one. Anyone still holding the old array no longer sees
      /// changes made through this wrapper.
      /// </summary>
      [DispId(68)]public void Resize(int newSize) { System.Array.Resize<System.ComponentModel.PropertyTabScope> (ref _array,newSize);}
      [DispId(69)]public new Type GetWrappedType() { return base.GetType();}
      /// <summary>
      /// The view wraps the current array, so later writes appear in it, but a later Resize does
      /// not.
      /// </summary>
      [DispId(70)]public  GenericReadOnlyCollection AsReadOnly() { return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));}
      /// <summary>
      /// The predicate is unwrapped and cast again for each element, inside the lambda. On an empty
      /// array it is never cast and the result is false.
      /// </summary>
      [DispId(71)]public  bool Exists(GenericPredicate match) { return System.Array.Exists<System.ComponentModel.PropertyTabScope>(_array,a=>((System.Predicate<System.ComponentModel.PropertyTabScope>)ClrUtils.UnwrapObject(match)).Invoke(a));}
      /// <summary>
      /// When nothing matches, the result is the enum's default value, which looks the same as a
      /// match on that value.
      /// </summary>
      [DispId(72)]public  System.ComponentModel.PropertyTabScope Find(GenericPredicate match) { return System.Array.Find<System.ComponentModel.PropertyTabScope>(_array,a=>((System.Predicate<System.ComponentModel.PropertyTabScope>)ClrUtils.UnwrapObject(match)).Invoke(a));}
      /// <summary>
      /// Array.FindAll builds a new array, and the cast wraps it through the array conversion, so
      /// the result is independent of this wrapper.
      /// </summary>
      [DispId(73)]public  PropertyTabScopeArray FindAll(GenericPredicate match) { return (PropertyTabScopeArray)System.Array.FindAll<System.ComponentModel.PropertyTabScope>(_array,a=>((System.Predicate<System.ComponentModel.PropertyTabScope>)ClrUtils.UnwrapObject(match)).Invoke(a));}
      /// <summary>
      /// Returns -1 when nothing matches.
      /// </summary>
      [DispId(74)]public  int FindIndex(GenericPredicate match) { return System.Array.FindIndex<System.ComponentModel.PropertyTabScope>(_array,a=>((System.Predicate<System.ComponentModel.PropertyTabScope>)ClrUtils.UnwrapObject(match)).Invoke(a));}
      [DispId(75)]public  int FindIndex(int startIndex, GenericPredicate match) { return System.Array.FindIndex<System.ComponentModel.PropertyTabScope>(_array,startIndex,a=>((System.Predicate<System.ComponentModel.PropertyTabScope>)ClrUtils.UnwrapObject(match)).Invoke(a));}
      [DispId(76)]public  int FindIndex(int startIndex, int count, GenericPredicate match) { return System.Array.FindIndex<System.ComponentModel.PropertyTabScope>(_array,startIndex,count,a=>((System.Predicate<System.ComponentModel.PropertyTabScope>)ClrUtils.UnwrapObject(match)).Invoke(a));}
      [DispId(77)]public  System.ComponentModel.PropertyTabScope FindLast(GenericPredicate match) { return System.Array.FindLast<System.ComponentModel.PropertyTabScope>(_array,a=>((System.Predicate<System.ComponentModel.PropertyTabScope>)ClrUtils.UnwrapObject(match)).Invoke(a));}
      [DispId(78)]public  int FindLastIndex(GenericPredicate match) { return System.Array.FindLastIndex<System.ComponentModel.PropertyTabScope>(_array,a=>((System.Predicate<System.ComponentModel.PropertyTabScope>)ClrUtils.UnwrapObject(match)).Invoke(a));}
      /// <summary>
      /// Searches backward from startIndex toward index 0.
      /// </summary>
      [DispId(79)]public  int FindLastIndex(int startIndex, GenericPredicate match) { return System.Array.FindLastIndex<System.ComponentModel.PropertyTabScope>(_array,startIndex,a=>((System.Predicate<System.ComponentModel.PropertyTabScope>)ClrUtils.UnwrapObject(match)).Invoke(a));}
      [DispId(80)]public  int FindLastIndex(int startIndex, int count, GenericPredicate match) { return System.Array.FindLastIndex<System.ComponentModel.PropertyTabScope>(_array,startIndex,count,a=>((System.Predicate<System.ComponentModel.PropertyTabScope>)ClrUtils.UnwrapObject(match)).Invoke(a));}
      /// <summary>
      /// The action is unwrapped and cast again for every element.
      /// </summary>
      [DispId(81)]public  void ForEach(GenericAction action) { System.Array.ForEach<System.ComponentModel.PropertyTabScope>(_array,a=>{((System.Action<System.ComponentModel.PropertyTabScope>)ClrUtils.UnwrapObject(action)).Invoke(a);return;});}
      /// <summary>
      /// True for an empty array, because no element fails the predicate.
      /// </summary>
      [DispId(82)]public  bool TrueForAll(GenericPredicate match) { return System.Array.TrueForAll<System.ComponentModel.PropertyTabScope>(_array,a=>((System.Predicate<System.ComponentModel.PropertyTabScope>)ClrUtils.UnwrapObject(match)).Invoke(a));}

 #endregion  Support method

 }
 }
