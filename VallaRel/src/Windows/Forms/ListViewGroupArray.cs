/*
 * Wraps a one-dimensional System.Windows.Forms.ListViewGroup array so that late-bound COM callers
 * can use the System.Array API on it, with each public member carrying a fixed DispId. Most
 * members read or change the single private field, forwarding to System.Array or to the array
 * instance. Values of this namespace's ListViewGroup wrapper are converted to the framework type
 * on the way in and back on the way out. The raw-array constructor and the implicit operators keep
 * the given array rather than copying it, so a wrapper and its source array share storage until
 * Resize replaces the field.
 */
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
    public class ListViewGroupArray : IClrObject
    {
        /// <summary>
        /// The storage most members act on; only the constructors and Resize assign it. Because it
        /// is declared as a one-dimensional ListViewGroup[], Rank is always 1 and the lower bound
        /// is always 0.
        /// </summary>
        private System.Windows.Forms.ListViewGroup[] _array;

        public ListViewGroupArray(System.Array array)
        {
            // The cast succeeds only when the runtime array is a ListViewGroup[] or an array of a
            // derived element type; any other array throws InvalidCastException. The array is kept
            // as given.
            this._array = (System.Windows.Forms.ListViewGroup[])array;
        }
                
        public ListViewGroupArray(System.Windows.Forms.ListViewGroup[] array)
        {
            this._array = array;
        }

        public ListViewGroupArray(int Capacity)
        {
            // Every slot starts as null. A negative capacity makes the allocation throw
            // OverflowException.
            this._array = new System.Windows.Forms.ListViewGroup[Capacity];
        }

        public ListViewGroupArray(ClrObject array)
        {
            // The cases are tested in this order. An existing wrapper hands over its field, so
            // both wrappers then see each other's element writes. An array is unwrapped through
            // ClrUtils and cast. Anything else is taken as a single ListViewGroup and stored in a
            // new one-element array.
            if(array.Unwrap() is ListViewGroupArray)
            {
                this._array = (array.Unwrap() as ListViewGroupArray)._array;
            }
            else if(array.IsArray)
            {
                this._array = (System.Windows.Forms.ListViewGroup[])ClrUtils.UnWrapArray((object)array);
            }
            else
            {
                this._array = new System.Windows.Forms.ListViewGroup[] { (System.Windows.Forms.ListViewGroup)array.Unwrap() };
            }
        }

        ~ListViewGroupArray()
        {
            this._array = null;
        }  
        
        public static implicit operator ListViewGroupArray(System.Windows.Forms.ListViewGroup[] array) 
        {
            // Null maps to null, so a missing array crosses the conversion without throwing.
            // Otherwise the new wrapper holds the same array instance.
            return array == null ? null : new ListViewGroupArray(array);
        }
        
        public static implicit operator System.Windows.Forms.ListViewGroup[](ListViewGroupArray array) 
        {
            // Returns the held array itself, so writes through the result show up in the wrapper,
            // and the reverse.
            return array == null ? null : array._array;
        }

        public static implicit operator ListViewGroupArray(ClrObject array)
        {
            return array == null ? null : new ListViewGroupArray(array);
        }

        public static implicit operator ClrObject(ListViewGroupArray array)
        {
            return array == null ? null : new ClrObject((object)array);
        }  
              
        /// <summary>
        /// DispId values run from 0 to 82 without gaps. They are the IDs that IDispatch callers use
        /// to reach each member, so renumbering them changes which member such a caller reaches.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize 
        {
            // For an array this is always true, and IsReadOnly is always false. Elements can be
            // replaced, but the length changes only through Resize.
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
        
        [DispId(5)]
        public int Rank 
        {
            get { return _array.Rank; }
        }
        
        [DispId(6)]
        public object SyncRoot 
        {
            // An array's SyncRoot is the array itself, so locking on it locks the same object that
            // the conversions hand out.
            get { return _array.SyncRoot; }
        }
        
        [DispId(7)]
        public ClrObject SyncRoot_ 
        {
            get { return ClrUtils.AsClrObject(_array.SyncRoot); }
        }
        
        
        [DispId(8)]
        public ListViewGroup this[int Index]
        {
            // The indexer forwards to the int overloads of GetValue and SetValue. SetValue takes
            // the value before the index.
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }

        [DispId(9)]
        public int BinarySearch(ListViewGroup value)
        {
            // The array must already be sorted by the ordering the search uses. A found element
            // yields its index. Otherwise the result is the bitwise complement of the insertion
            // point: a value that belongs between indexes 1 and 2 gives ~2, which is -3.
            return System.Array.BinarySearch(this._array, (System.Windows.Forms.ListViewGroup)value);
        }
                    
        [DispId(10)]
        public int BinarySearch(ListViewGroup value, IComparer comparer)
        {
            // A null comparer is passed through as null, and System.Array then uses its default
            // comparer. The Sort overloads below that take an IComparer follow the same rule.
            return System.Array.BinarySearch((System.Array)this._array, (object)(System.Windows.Forms.ListViewGroup)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(11)]
        public int BinarySearch(int index, int length, ListViewGroup value)
        {
            // Only index through index + length - 1 is searched. The found index or insertion
            // index is still relative to the whole array, not to the range.
            return System.Array.BinarySearch(this._array, index, length, (System.Windows.Forms.ListViewGroup)value);
        }
                    
        [DispId(12)]
        public int BinarySearch(int index, int length, ListViewGroup value, IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)this._array, index, length, (object)(System.Windows.Forms.ListViewGroup)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(13)]
        public void Clear(int index, int length)
        {
            // Sets length elements, starting at index, back to null; the array keeps its length.
            // On four elements, Clear(1, 2) nulls slots 1 and 2 only.
            System.Array.Clear(this._array, index, length);
        }
               
        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public ListViewGroupArray Clone()
        {
            // When the field is null, the ?. operator yields null and the clone wraps null instead
            // of throwing.
            return new ListViewGroupArray((System.Windows.Forms.ListViewGroup[])_array?.Clone());
        }

        
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Unlike Copy, this is all-or-nothing: if any element cannot be stored, the
            // destination is left unchanged. It also rejects type pairs that would need a downcast
            // or boxing.
            System.Array.ConstrainedCopy(this._array, sourceIndex, destinationArray, destinationIndex, length);
        }
                    
        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies the first length elements, starting at index 0 in both arrays.
            System.Array.Copy(this._array, destinationArray, length);
        }
                    
        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(this._array, destinationArray, length);
        }
                    
        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(this._array, sourceIndex, destinationArray, destinationIndex, length);
        }
                    
        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(this._array, sourceIndex, destinationArray, destinationIndex, length);
        }
                    
        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // index is the start position in the destination, not in the held array. The
            // destination needs room for the whole held array from that position.
            this._array.CopyTo(array, index);
        }
                    
        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            this._array.CopyTo(array, index);
        }
                    
        [DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            return ClrUtils.Wrap<IEnumerator>(this._array.GetEnumerator());       
        }

        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(this._array);       
        }
        
        [DispId(24)]
        public IList AsIList()
        {
            return ClrUtils.Wrap<IList>(this._array);       
        }
        
        [DispId(25)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(this._array);       
        }

        [DispId(26)]
        public int GetLength(int dimension)
        {
            return this._array.GetLength(dimension);
        }
                    
        [DispId(27)]
        public long GetLongLength(int dimension)
        {
            return this._array.GetLongLength(dimension);
        }
                    
        [DispId(28)]
        public int GetLowerBound(int dimension)
        {
            // For the held array, dimension must be 0. The lower bound is then 0 and GetUpperBound
            // gives Length - 1, for example 4 for five elements.
            return this._array.GetLowerBound(dimension);
        }
                    
        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return this._array.GetUpperBound(dimension);
        }
          
        [DispId(30)]
        public ListViewGroup GetValue(int index)
        {
            // Both casts are needed. The first turns the object returned by Array.GetValue into
            // the framework ListViewGroup. The second converts that into this namespace's
            // ListViewGroup wrapper.
            return (ListViewGroup)(System.Windows.Forms.ListViewGroup)this._array.GetValue(index);
        }
                                    
        [DispId(31)]
        public ListViewGroup GetValue(long index)
        {
            return (ListViewGroup)(System.Windows.Forms.ListViewGroup)this._array.GetValue(index);
        }                               
             
        [DispId(32)]
        public ListViewGroup GetValue(Int32Array indices)
        {
            // The indices array must hold exactly one element, matching the held array's single
            // dimension.
            return (ListViewGroup)(System.Windows.Forms.ListViewGroup)this._array.GetValue((int[])indices);
        }
                    
        [DispId(33)]
        public ListViewGroup GetValue(Int64Array indices)
        {
            return (ListViewGroup)(System.Windows.Forms.ListViewGroup)this._array.GetValue((long[])indices);
        }
                
        [DispId(34)]
        public ListViewGroup GetValue(int index1, int index2)
        {
            // The held array has rank 1, so this overload and the other two- and three-index
            // overloads of GetValue and SetValue throw ArgumentException.
            return (ListViewGroup)(System.Windows.Forms.ListViewGroup)this._array.GetValue(index1, index2);
        }
                    
        [DispId(35)]
        public ListViewGroup GetValue(long index1, long index2)
        {
            return (ListViewGroup)(System.Windows.Forms.ListViewGroup)this._array.GetValue(index1, index2);
        }
                   
        [DispId(36)]
        public ListViewGroup GetValue(int index1, int index2, int index3)
        {
            return (ListViewGroup)(System.Windows.Forms.ListViewGroup)this._array.GetValue(index1, index2, index3);
        }
                    
        [DispId(37)]
        public ListViewGroup GetValue(long index1, long index2, long index3)
        {
            return (ListViewGroup)(System.Windows.Forms.ListViewGroup)this._array.GetValue(index1, index2, index3);
        }
                                        
        [DispId(38)]
        public int IndexOf(ListViewGroup value)
        {
            // Matches by the framework's default equality for the element type, and returns -1
            // when the value is absent.
            return System.Array.IndexOf(this._array, (System.Windows.Forms.ListViewGroup)value);
        }
                    
        [DispId(39)]
        public int IndexOf(ListViewGroup value, int startIndex)
        {
            // Searches from startIndex to the end. The result is still an index into the whole
            // array.
            return System.Array.IndexOf(this._array, (System.Windows.Forms.ListViewGroup)value, startIndex);
        }
                    
        [DispId(40)]
        public int IndexOf(ListViewGroup value, int startIndex, int count)
        {
            return System.Array.IndexOf(this._array, (System.Windows.Forms.ListViewGroup)value, startIndex, count);
        }
                    
        [DispId(41)]
        public void Initialize()
        {
            // Array.Initialize only runs value-type constructors, so it does nothing on an array
            // of reference types such as this one.
            this._array.Initialize();
        }
                    
        [DispId(42)]
        public int LastIndexOf(ListViewGroup value)
        {
            return System.Array.LastIndexOf(this._array, (System.Windows.Forms.ListViewGroup)value);
        }
                    
        [DispId(43)]
        public int LastIndexOf(ListViewGroup value, int startIndex)
        {
            // Searches backward from startIndex toward index 0, so elements after startIndex are
            // never examined.
            return System.Array.LastIndexOf(this._array, (System.Windows.Forms.ListViewGroup)value, startIndex);
        }
                    
        [DispId(44)]
        public int LastIndexOf(ListViewGroup value, int startIndex, int count)
        {
            // Covers count elements ending at startIndex, that is, indexes startIndex - count + 1
            // through startIndex.
            return System.Array.LastIndexOf(this._array, (System.Windows.Forms.ListViewGroup)value, startIndex, count);
        }
                    
        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(this._array);
        }
                    
        [DispId(46)]
        public void Reverse(int index, int length)
        {
            // Reverses only the given range, in place. Reverse(1, 3) on [a,b,c,d,e] gives
            // [a,d,c,b,e].
            System.Array.Reverse(this._array, index, length);
        }
                    
        [DispId(47)]
        public  void SetValue(ListViewGroup value, int index)
        {
            this._array.SetValue((System.Windows.Forms.ListViewGroup)value, index);
        }
                    
        [DispId(48)]
        public void SetValue(ListViewGroup value, long index)
        {
            this._array.SetValue((System.Windows.Forms.ListViewGroup)value, index);
        }
                    
        [DispId(49)]
        public void SetValue(ListViewGroup value, Int32Array indices)
        {
            this._array.SetValue((System.Windows.Forms.ListViewGroup)value, (int[])indices);
        }
                    
        [DispId(50)]
        public void SetValue(ListViewGroup value, Int64Array indices)
        {
            this._array.SetValue((System.Windows.Forms.ListViewGroup)value, (long[])indices);
        }
                    
        [DispId(51)]
        public void SetValue(ListViewGroup value, int index1, int index2)
        {
            this._array.SetValue((System.Windows.Forms.ListViewGroup)value, index1, index2);
        }
                    
        [DispId(52)]
        public void SetValue(ListViewGroup value, long index1, long index2)
        {
            this._array.SetValue((System.Windows.Forms.ListViewGroup)value, index1, index2);
        }
                    
        [DispId(53)]
        public void SetValue(ListViewGroup value, int index1, int index2, int index3)
        {
            this._array.SetValue((System.Windows.Forms.ListViewGroup)value, index1, index2, index3);
        }
                    
        [DispId(54)]
        public void SetValue(ListViewGroup value, long index1, long index2, long index3)
        {
            this._array.SetValue((System.Windows.Forms.ListViewGroup)value, index1, index2, index3);
        }
                    
        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort(this._array);
        }
                    
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // The keys and items overloads ignore the held array and sort the two arrays passed
            // in. keys is sorted and items is rearranged to match, so keys [3,1,2] with items
            // [x,y,z] become [1,2,3] and [y,z,x].
            System.Array.Sort(keys, items);
        }
                    
        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            System.Array.Sort(this._array, comparer == null ? null : comparer.AsObject);
        }
                    
        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
        }
                    
        [DispId(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort(this._array, index, length);
        }
                    
        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            // Only positions index through index + length - 1 move, in both arrays.
            System.Array.Sort(keys, items, index, length);
        }
                    
        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
            System.Array.Sort(this._array, index, length, comparer == null ? null : comparer.AsObject);
        }
                    
        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
        }
        [DispId(63)]
        public Type GetType()
        {
            // Hides object.GetType and reports the held array's type. GetWrappedType instead calls
            // base.GetType to report this wrapper's own type.
            return (Type)this._array.GetType();
        }

        [DispId(64)]
        public object Unwrap()
        {
            return this._array;
        }

        [DispId(65)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._array);
        }

        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._array);
        }

        [DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)this._array;
        }

        [DispId(68)]
        public void Resize(int newSize)
        {
            // Array.Resize allocates a new array, copies the overlapping elements and stores the
            // new array in the field through ref. Growing 3 elements to 5 keeps slots 0 to 2 and
            // leaves slots 3 and 4 null. A holder of the old array keeps seeing the old storage,
            // so sharing set up by the constructors and conversions ends here. A negative size
            // throws ArgumentOutOfRangeException.
            System.Array.Resize(ref this._array, newSize);
        }

        [DispId(69)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // Array.AsReadOnly returns a read-only view over the current array. That view reflects
            // later element writes, but not a later Resize.
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(this._array));
        }

        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // Each time the framework tests an element, the lambda unwraps match again and casts
            // it to Predicate<ListViewGroup>. A match of another delegate type throws
            // InvalidCastException at the first element tested. An empty array never calls the
            // lambda, so Exists returns false. Every Find method and TrueForAll use the same
            // per-element unwrap and cast.
            return System.Array.Exists(this._array, (_a) => ((System.Predicate<System.Windows.Forms.ListViewGroup>)ClrUtils.UnwrapObject(match)).Invoke(_a));
        }

        [DispId(72)]
        public ListViewGroup Find(GenericPredicate match)
        {
            // Returns the first match. When nothing matches, the framework returns null, which is
            // then cast to the wrapper.
            return (ListViewGroup)System.Array.Find(this._array, (_a) => ((System.Predicate<System.Windows.Forms.ListViewGroup>)ClrUtils.UnwrapObject(match)).Invoke(_a));
        }

        [DispId(73)]
        public ListViewGroupArray FindAll(GenericPredicate match)
        {
            // The matches come back as a new framework array, and the cast turns it into a new
            // wrapper through the implicit operator. No matches gives an empty array, not null.
            return (ListViewGroupArray)System.Array.FindAll(this._array, (_a) => ((System.Predicate<System.Windows.Forms.ListViewGroup>)ClrUtils.UnwrapObject(match)).Invoke(_a));
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns -1 when nothing matches.
            return System.Array.FindIndex(this._array, (_a) => ((System.Predicate<System.Windows.Forms.ListViewGroup>)ClrUtils.UnwrapObject(match)).Invoke(_a));
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(this._array, startIndex, (_a) => ((System.Predicate<System.Windows.Forms.ListViewGroup>)ClrUtils.UnwrapObject(match)).Invoke(_a));
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // Tests count elements, from startIndex upward.
            return System.Array.FindIndex(this._array, startIndex, count, (_a) => ((System.Predicate<System.Windows.Forms.ListViewGroup>)ClrUtils.UnwrapObject(match)).Invoke(_a));
        }

        [DispId(77)]
        public ListViewGroup FindLast(GenericPredicate match)
        {
            // Scans from the end, so with two matches the one at the higher index is returned.
            return (ListViewGroup)System.Array.FindLast(this._array, (_a) => ((System.Predicate<System.Windows.Forms.ListViewGroup>)ClrUtils.UnwrapObject(match)).Invoke(_a));
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(this._array, (_a) => ((System.Predicate<System.Windows.Forms.ListViewGroup>)ClrUtils.UnwrapObject(match)).Invoke(_a));
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(this._array, startIndex, (_a) => ((System.Predicate<System.Windows.Forms.ListViewGroup>)ClrUtils.UnwrapObject(match)).Invoke(_a));
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // Scans backward over count elements ending at startIndex.
            return System.Array.FindLastIndex(this._array, startIndex, count, (_a) => ((System.Predicate<System.Windows.Forms.ListViewGroup>)ClrUtils.UnwrapObject(match)).Invoke(_a));
        }

        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // Runs the action once per element, in index order. The action is unwrapped and cast
            // to Action<ListViewGroup> for each element.
            System.Array.ForEach(this._array, (_a) => ((System.Action<System.Windows.Forms.ListViewGroup>)ClrUtils.UnwrapObject(action)).Invoke(_a));
        }

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array, and stops at the first element the predicate
            // rejects.
            return System.Array.TrueForAll(this._array, (_a) => ((System.Predicate<System.Windows.Forms.ListViewGroup>)ClrUtils.UnwrapObject(match)).Invoke(_a));
        }

    }
}
