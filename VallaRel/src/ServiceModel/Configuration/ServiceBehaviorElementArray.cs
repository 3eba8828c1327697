/*
 * Wraps a one-dimensional array of System.ServiceModel.Configuration.ServiceBehaviorElement and
 * exposes the System.Array members through methods tagged with COM dispatch IDs. Most members
 * forward straight to System.Array or to the wrapped array in the single field, and hold no other
 * state. Arrays enter through the constructors or the implicit conversions from arrays and
 * ClrObject. They leave through the reverse conversions, Unwrap, AsArray and the As... helpers,
 * which hand out or wrap that same array through VallaRel.Common.ClrUtils. Elements cross the
 * boundary as ServiceBehaviorElement and are cast to the System element type before each call into
 * System.Array.
 */
namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// ServiceBehaviorElement&#91;&#93;
    /// </summary>
    public class ServiceBehaviorElementArray : IClrObject
    {
        

        /// <summary>
        /// The one array every instance member reads or writes. It is not copied on construction,
        /// so the caller's array and this wrapper see each other's element changes until Resize
        /// swaps in a new array. It is null when the wrapper is built from a null array.
        /// </summary>
        private System.ServiceModel.Configuration.ServiceBehaviorElement[] _array;

        public ServiceBehaviorElementArray(System.Array array)

        {
            // The cast accepts a null array and throws InvalidCastException for an array whose
            // runtime type is not assignable to the element array type.
            _array = (System.ServiceModel.Configuration.ServiceBehaviorElement[]) array;
        }
        public ServiceBehaviorElementArray(System.ServiceModel.Configuration.ServiceBehaviorElement[] array)

        {
            // Keeps the caller's reference rather than a copy, so SetValue, Sort, Reverse and
            // Clear change the caller's array too.
            _array = array;
        }

        public ServiceBehaviorElementArray(int Capacity)
        {
            // All slots start as null because the elements are a reference type. A negative
            // Capacity makes the array creation throw OverflowException.
            _array = new System.ServiceModel.Configuration.ServiceBehaviorElement[Capacity];
        }
        public ServiceBehaviorElementArray(ClrObject array)
        {
            // Three cases, tried in order. If the ClrObject holds another wrapper, this instance
            // shares that wrapper's array, so the two alias one another. If it holds an array,
            // ClrUtils.UnWrapArray supplies it. Otherwise the single object is cast to an element
            // and placed in a new one-element array.
            if (array.Unwrap() is ServiceBehaviorElementArray)
                _array = ((ServiceBehaviorElementArray) array.Unwrap())._array;
            else
            {
                if (array.IsArray)
                    _array = (System.ServiceModel.Configuration.ServiceBehaviorElement[]) VallaRel.Common.ClrUtils
                        .UnWrapArray(array);
                else
                    _array = new System.ServiceModel.Configuration.ServiceBehaviorElement[]
                    {
                        (System.ServiceModel.Configuration.ServiceBehaviorElement) array.Unwrap()
                    };
            }
        }
        ~ServiceBehaviorElementArray()
        {
            _array = null;
        }

        public static implicit operator ServiceBehaviorElementArray(System.ServiceModel.Configuration.ServiceBehaviorElement[] array)

        {

            // A null array maps to a null wrapper, not to a wrapper around null, so the null check
            // survives the conversion.
            if (array == null) return null;

            return new ServiceBehaviorElementArray(array);
        }



        /// <summary>
        /// Returns the live inner array, not a copy, so writes to the result show through the
        /// wrapper.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.ServiceBehaviorElement[](ServiceBehaviorElementArray array)

        {

            if (array == null) return null;
            return array._array;
        }






        public static implicit operator ServiceBehaviorElementArray(ClrObject array)
        {
            // A null ClrObject gives a null wrapper; any other value goes through the ClrObject
            // constructor and its three cases.
            if (array == null) return null;
            return new ServiceBehaviorElementArray(array);
        }

        public static implicit operator ClrObject(ServiceBehaviorElementArray array)
        {
            if (array == null) return null;
            // The ClrObject wraps this wrapper object itself, so the ClrObject constructor later
            // finds a wrapper and reuses its array.
            return new ClrObject(array);
        }

        #region System.ServiceModel.Configuration.ServiceBehaviorElement[]

        // Properties

        [System.Runtime.InteropServices.DispId(0)]
        public bool IsFixedSize
            
        {
            // A plain array always reports a fixed size, and IsReadOnly always reports false.
            // Elements can be replaced, but only Resize changes the length.
            get { return _array.IsFixedSize; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public bool IsReadOnly
            
        {
            get { return _array.IsReadOnly; }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public bool IsSynchronized
            
        {
            get { return _array.IsSynchronized; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public int Length
            
        {
            get { return _array.Length; }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public long LongLength
            
        {
            // Length is widened to long. For a one-dimensional array whose length fits in an int,
            // this equals the array's own LongLength.
            get { return _array.Length; }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public int Rank
            
        {
            // The wrapped type is a single-dimensional array, so this is 1.
            get { return _array.Rank; }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public object SyncRoot
            
        {
            // For an array, SyncRoot is the array object itself, so locking on it locks the shared
            // inner array.
            get { return _array.SyncRoot; }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_
            
        {
            // Gives the same SyncRoot object, converted through ClrUtils.AsClrObject for callers
            // that take ClrObject values.
            get { return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot); }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public ServiceBehaviorElement this[int Index]
            
        {
            // The indexer is a thin alias. Reads go through GetValue(int) and writes through
            // SetValue(value, int), so bounds errors come from System.Array as
            // IndexOutOfRangeException.
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }

        // Methods
        [System.Runtime.InteropServices.DispId(9)]
        public int BinarySearch(ServiceBehaviorElement value) 
            
        {
            // The array must already be sorted by the same ordering. If the value is missing, the
            // result is the bitwise complement of its insertion point. Example: for three sorted
            // elements where the value falls between indices 0 and 1, the result is ~1, which is
            // -2. The default comparison needs elements that implement IComparable, or
            // System.Array throws InvalidOperationException.
            return System.Array.BinarySearch(_array, (System.ServiceModel.Configuration.ServiceBehaviorElement) value);
        }
        
    
        [System.Runtime.InteropServices.DispId(10)]
        public int BinarySearch(ServiceBehaviorElement value, VallaRel.Collections.IComparer comparer) 
            
        {

            // AsObject yields the underlying comparer. A null comparer is passed as null, which
            // makes System.Array use the default comparison.
            return System.Array.BinarySearch((System.Array)_array, (object)(System.ServiceModel.Configuration.ServiceBehaviorElement)value, comparer == null ? null : comparer.AsObject);
        }
        
    
        [System.Runtime.InteropServices.DispId(11)]
        public int BinarySearch(int index, int length, ServiceBehaviorElement value) 
            
        {
            // Searches only the range from index to index+length-1. A found index is still counted
            // from the start of the whole array, not from index.
            return System.Array.BinarySearch(_array, index, length, (System.ServiceModel.Configuration.ServiceBehaviorElement) value);
        }
        
    
        [System.Runtime.InteropServices.DispId(12)]
        public int BinarySearch(int index, int length, ServiceBehaviorElement value, VallaRel.Collections.IComparer comparer) 
            
        {
            return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.ServiceModel.Configuration.ServiceBehaviorElement)value, comparer == null ? null : comparer.AsObject);
        }
        
    
        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(int index, int length) 
            
        {
            // Sets the range to null. A length of 0 changes nothing, and a range that runs past
            // the end throws.
            System.Array.Clear(_array, index, length);
        }
        
    
        [System.Runtime.InteropServices.DispId(14)]
        public ServiceBehaviorElementArray Clone() 
            
        {

            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new ServiceBehaviorElementArray((System.ServiceModel.Configuration.ServiceBehaviorElement[])_array?.Clone());
        }
        
    
        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) 
            
        {
            // ConstrainedCopy is all-or-nothing: if it throws, the destination is left unchanged.
            // It throws if any element would need a downcast or boxing to fit the destination
            // type.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        
    
        [System.Runtime.InteropServices.DispId(16)]
        public void Copy(Array destinationArray, int length) 
            
        {
            // Copies the first length elements into the destination, starting at index 0 on both
            // sides.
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
            // The source and destination may be the same array; System.Array then copies as though
            // through a temporary buffer, so overlapping ranges come out correct.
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
            // Copies the whole array into the destination from index onward, so the destination
            // needs room for Length elements after index.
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
            // The enumerator is bound to the array as it is now. After a Resize it keeps walking
            // the old array.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }


        [System.Runtime.InteropServices.DispId(23)]
        public ICloneable AsICloneable()
        {
            return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_array);
        }


        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            // Wraps the live array as an IList. Indexed writes change the wrapped array, while
            // Add, Insert and Remove throw NotSupportedException because arrays are fixed size.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }


        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }


        [System.Runtime.InteropServices.DispId(26)]
        public int GetLength(int dimension) 
            
        {
            // For this one-dimensional array, only dimension 0 is valid, and it gives Length. Any
            // other dimension throws IndexOutOfRangeException.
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
            return _array.GetLowerBound(dimension);
        }
        
    
        [System.Runtime.InteropServices.DispId(29)]
        public int GetUpperBound(int dimension) 
            
        {
            // The upper bound is Length-1, so an empty array gives -1. The lower bound for
            // dimension 0 is always 0.
            return _array.GetUpperBound(dimension);
        }
        
    
        [System.Runtime.InteropServices.DispId(30)]
        public ServiceBehaviorElement GetValue(int index) 
            
        {
            // System.Array returns an object, which is cast first to the System element type and
            // then to the ServiceBehaviorElement seen by callers.
            return (ServiceBehaviorElement)(System.ServiceModel.Configuration.ServiceBehaviorElement)_array.GetValue(index);
        }
        [System.Runtime.InteropServices.DispId(31)]
        public ServiceBehaviorElement GetValue(long index) 
            
        {
            return (ServiceBehaviorElement)(System.ServiceModel.Configuration.ServiceBehaviorElement)_array.GetValue(index);
        }
        [System.Runtime.InteropServices.DispId(32)]
        public ServiceBehaviorElement GetValue(Int32Array indices) 
            
        {

            // The Int32Array is converted to int[], whose length must equal the array's rank of 1.
            return (ServiceBehaviorElement)(System.ServiceModel.Configuration.ServiceBehaviorElement)_array.GetValue((int[])indices);
        }
        
    
        [System.Runtime.InteropServices.DispId(33)]
        public ServiceBehaviorElement GetValue(Int64Array indices) 
            
        {

            return (ServiceBehaviorElement)(System.ServiceModel.Configuration.ServiceBehaviorElement)_array.GetValue((long[])indices);
        }
        
    
        [System.Runtime.InteropServices.DispId(34)]
        public ServiceBehaviorElement GetValue(int index1, int index2) 
            
        {
            return (ServiceBehaviorElement)(System.ServiceModel.Configuration.ServiceBehaviorElement)_array.GetValue(index1, index2);
        }
        
    
        [System.Runtime.InteropServices.DispId(35)]
        public ServiceBehaviorElement GetValue(long index1, long index2) 
            
        {
            return (ServiceBehaviorElement)(System.ServiceModel.Configuration.ServiceBehaviorElement)_array.GetValue(index1, index2);
        }
        
    
        [System.Runtime.InteropServices.DispId(36)]
        public ServiceBehaviorElement GetValue(int index1, int index2, int index3) 
            
        {
            return (ServiceBehaviorElement)(System.ServiceModel.Configuration.ServiceBehaviorElement)_array.GetValue(index1, index2, index3);
        }
        
    
        [System.Runtime.InteropServices.DispId(37)]
        public ServiceBehaviorElement GetValue(long index1, long index2, long index3) 
            
        {
            return (ServiceBehaviorElement)(System.ServiceModel.Configuration.ServiceBehaviorElement)_array.GetValue(index1, index2, index3);
        }
        
    
        [System.Runtime.InteropServices.DispId(38)]
        public int IndexOf(ServiceBehaviorElement value) 
            
        {
            // Compares with Equals and returns -1 when no element matches. A null value matches
            // the first null slot.
            return System.Array.IndexOf(_array, (System.ServiceModel.Configuration.ServiceBehaviorElement) value);
        }
        [System.Runtime.InteropServices.DispId(39)]
        public int IndexOf(ServiceBehaviorElement value, int startIndex) 
            
        {
            return System.Array.IndexOf(_array, (System.ServiceModel.Configuration.ServiceBehaviorElement) value, startIndex);
        }
        [System.Runtime.InteropServices.DispId(40)]
        public int IndexOf(ServiceBehaviorElement value, int startIndex, int count) 
            
        {
            // Checks the count elements from startIndex onward. Example: IndexOf(v, 2, 3) looks at
            // indices 2, 3 and 4.
            return System.Array.IndexOf(_array, (System.ServiceModel.Configuration.ServiceBehaviorElement) value, startIndex, count);
        }
        
    
        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize() 
            
        {
            _array.Initialize();
        }
        
    
        [System.Runtime.InteropServices.DispId(42)]
        public int LastIndexOf(ServiceBehaviorElement value) 
            
        {
            return System.Array.LastIndexOf(_array, (System.ServiceModel.Configuration.ServiceBehaviorElement) value);
        }
        [System.Runtime.InteropServices.DispId(43)]
        public int LastIndexOf(ServiceBehaviorElement value, int startIndex) 
            
        {
            // Searches backward from startIndex down to index 0.
            return System.Array.LastIndexOf(_array, (System.ServiceModel.Configuration.ServiceBehaviorElement) value, startIndex);
        }
        [System.Runtime.InteropServices.DispId(44)]
        public int LastIndexOf(ServiceBehaviorElement value, int startIndex, int count) 
            
        {
            // Checks the count elements ending at startIndex. Example: with five elements,
            // LastIndexOf(v, 4, 2) looks at indices 4 and then 3.
            return System.Array.LastIndexOf(_array, (System.ServiceModel.Configuration.ServiceBehaviorElement) value, startIndex, count);
        }
        
    
        [System.Runtime.InteropServices.DispId(45)]
        public void Reverse() 
            
        {
            System.Array.Reverse(_array);
        }
        
    
        [System.Runtime.InteropServices.DispId(46)]
        public void Reverse(int index, int length) 
            
        {
            // Reverses only the given range. Example: [a,b,c,d] with Reverse(1, 2) becomes
            // [a,c,b,d].
            System.Array.Reverse(_array, index, length);
        }
        
    
        [System.Runtime.InteropServices.DispId(47)]
        public void SetValue(ServiceBehaviorElement value, int index) 
            
        {
            // The value is cast to the System element type before it is stored, so the inner array
            // only ever holds that type.
            _array.SetValue((System.ServiceModel.Configuration.ServiceBehaviorElement) value, index);
        }
        [System.Runtime.InteropServices.DispId(48)]
        public void SetValue(ServiceBehaviorElement value, long index) 
            
        {
            _array.SetValue((System.ServiceModel.Configuration.ServiceBehaviorElement) value, index);
        }
        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(ServiceBehaviorElement value, Int32Array indices) 
            
        {

            // The Int32Array is converted to int[] and treated as one index per dimension, as in
            // GetValue.
            _array.SetValue((System.ServiceModel.Configuration.ServiceBehaviorElement) value, (int[])indices);
        }
        
    
        [System.Runtime.InteropServices.DispId(50)]
        public void SetValue(ServiceBehaviorElement value, Int64Array indices) 
            
        {

            _array.SetValue((System.ServiceModel.Configuration.ServiceBehaviorElement) value, (long[])indices);
        }
        
    
        [System.Runtime.InteropServices.DispId(51)]
        public void SetValue(ServiceBehaviorElement value, int index1, int index2) 
            
        {
            _array.SetValue((System.ServiceModel.Configuration.ServiceBehaviorElement) value, index1, index2);
        }
        
    
        [System.Runtime.InteropServices.DispId(52)]
        public void SetValue(ServiceBehaviorElement value, long index1, long index2) 
            
        {
            _array.SetValue((System.ServiceModel.Configuration.ServiceBehaviorElement) value, index1, index2);
        }
        
    
        [System.Runtime.InteropServices.DispId(53)]
        public void SetValue(ServiceBehaviorElement value, int index1, int index2, int index3) 
            
        {
            _array.SetValue((System.ServiceModel.Configuration.ServiceBehaviorElement) value, index1, index2, index3);
        }
        
    
        [System.Runtime.InteropServices.DispId(54)]
        public void SetValue(ServiceBehaviorElement value, long index1, long index2, long index3) 
            
        {
            _array.SetValue((System.ServiceModel.Configuration.ServiceBehaviorElement) value, index1, index2, index3);
        }
        
    
        [System.Runtime.InteropServices.DispId(55)]
        public void Sort() 
            
        {
            // Sorts in place with the default comparison, so elements must implement IComparable,
            // or System.Array throws InvalidOperationException. The sort is not stable, so equal
            // elements may change order.
            System.Array.Sort(_array);
        }
        
    
        [System.Runtime.InteropServices.DispId(56)]
        public void Sort(Array keys, Array items) 
            
        {

            // Sorts the keys array and moves the items at matching positions along with it. The
            // wrapped array is not involved in this call.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }
        
    
        [System.Runtime.InteropServices.DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer) 
            
        {

            // A null comparer falls back to the default comparison, just as in BinarySearch.
            System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
        }
        
    
        [System.Runtime.InteropServices.DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer) 
            
        {

            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }
        
    
        [System.Runtime.InteropServices.DispId(59)]
        public void Sort(int index, int length) 
            
        {
            // Sorts only the elements from index to index+length-1; the rest of the array keeps
            // its order.
            System.Array.Sort(_array, index, length);
        }
        
    
        [System.Runtime.InteropServices.DispId(60)]
        public void Sort(Array keys, Array items, int index, int length) 
            
        {

            // Sorts only that range of keys, and the items at the same positions move with them;
            // the wrapped array is not used.
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }
        
    
        [System.Runtime.InteropServices.DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer) 
            
        {
            System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
        }
        
    
        [System.Runtime.InteropServices.DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer) 
            
        {

            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }
        
    
        [System.Runtime.InteropServices.DispId(63)]
        public new Type GetType() 
            
        {
            // Hides object.GetType and reports the runtime type of the inner array, not of this
            // wrapper.
            return (Type)_array.GetType();
        }
        
    
        [System.Runtime.InteropServices.DispId(64)]
        public object Unwrap() 
            
        {
            // Hands out the inner array itself. Callers that change it change this wrapper's
            // contents too.
            return _array;
        }
        
    
        [System.Runtime.InteropServices.DispId(65)]
        public IntPtr AsPointer() 
            
        {
            return VallaRel.Common.ClrUtils.AsPointer(_array);
        }
        
    
        [System.Runtime.InteropServices.DispId(66)]
        public ClrObject AsClrObject() 
            
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_array);
        }
        
    
        [System.Runtime.InteropServices.DispId(67)]
        public Array AsArray() 
            
        {
            // Gives the same array reference, seen as System.Array and then converted to Array.
            return (Array)(System.Array)_array;
        }


        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(int newSize) 
            
        {

            // Array.Resize replaces the field with a new array and copies the old elements over.
            // Example: length 3 resized to 5 keeps elements 0 to 2 and leaves 3 and 4 null. After
            // this, callers holding the old array through Unwrap, the conversions or a sharing
            // wrapper no longer see this wrapper's changes. A negative size throws
            // ArgumentOutOfRangeException.
            System.Array.Resize(ref _array, newSize);
        }
        #endregion



        [System.Runtime.InteropServices.DispId(69)]
        public Type GetWrappedType() 

        {
            // Reports the type of this wrapper object, as opposed to GetType, which reports the
            // inner array's type.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly() 

        {
            // System.Array.AsReadOnly gives a read-only view over the current array, not a copy.
            // It shows later element writes, but not a replacement array made by Resize.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }


        [System.Runtime.InteropServices.DispId(71)]
        public bool Exists(VallaRel.GenericPredicate match) 

        {
            // The predicate is unwrapped with ClrUtils.UnwrapObject and cast to Predicate for the
            // System element type on every element. An incompatible delegate throws
            // InvalidCastException at the first element, not before. An empty array returns false
            // without unwrapping at all.
            return System.Array.Exists(_array, a => ((System.Predicate<System.ServiceModel.Configuration.ServiceBehaviorElement>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }
        
    
        [System.Runtime.InteropServices.DispId(72)]
        public ServiceBehaviorElement Find(VallaRel.GenericPredicate match) 

        {
            // Returns the first match, or null when none matches. A null result is also what you
            // get when the matching element is itself null.
            return (ServiceBehaviorElement)System.Array.Find(_array, a => ((System.Predicate<System.ServiceModel.Configuration.ServiceBehaviorElement>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }
        
    
        [System.Runtime.InteropServices.DispId(73)]
        public ServiceBehaviorElementArray FindAll(VallaRel.GenericPredicate match) 

        {
            // Collects the matches into a new array, which the implicit conversion wraps. No match
            // gives an empty wrapped array, not null.
            return System.Array.FindAll(_array, a => ((System.Predicate<System.ServiceModel.Configuration.ServiceBehaviorElement>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }
        
    
        [System.Runtime.InteropServices.DispId(74)]
        public int FindIndex(VallaRel.GenericPredicate match) 

        {
            // Returns the index of the first match from index 0, or -1 if none matches.
            return System.Array.FindIndex(_array, a => ((System.Predicate<System.ServiceModel.Configuration.ServiceBehaviorElement>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }
        
    
        [System.Runtime.InteropServices.DispId(75)]
        public int FindIndex(int startIndex, VallaRel.GenericPredicate match) 

        {
            return System.Array.FindIndex(_array, startIndex, a => ((System.Predicate<System.ServiceModel.Configuration.ServiceBehaviorElement>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }
        
    
        [System.Runtime.InteropServices.DispId(76)]
        public int FindIndex(int startIndex, int count, VallaRel.GenericPredicate match) 

        {
            // Checks the count elements from startIndex onward. Example: FindIndex(1, 2, p) tests
            // indices 1 and 2 only.
            return System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<System.ServiceModel.Configuration.ServiceBehaviorElement>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }
        
    
        [System.Runtime.InteropServices.DispId(77)]
        public ServiceBehaviorElement FindLast(VallaRel.GenericPredicate match) 

        {
            // Searches from the end and returns the last match, or null when none matches.
            return (ServiceBehaviorElement)System.Array.FindLast(_array, a => ((System.Predicate<System.ServiceModel.Configuration.ServiceBehaviorElement>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }
        
    
        [System.Runtime.InteropServices.DispId(78)]
        public int FindLastIndex(VallaRel.GenericPredicate match) 

        {
            return System.Array.FindLastIndex(_array, a => ((System.Predicate<System.ServiceModel.Configuration.ServiceBehaviorElement>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }
        
    
        [System.Runtime.InteropServices.DispId(79)]
        public int FindLastIndex(int startIndex, VallaRel.GenericPredicate match) 

        {
            // Searches backward from startIndex down to 0, and returns -1 if none matches.
            return System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<System.ServiceModel.Configuration.ServiceBehaviorElement>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }
        
    
        [System.Runtime.InteropServices.DispId(80)]
        public int FindLastIndex(int startIndex, int count, VallaRel.GenericPredicate match) 

        {
            // Checks the count elements ending at startIndex. Example: FindLastIndex(4, 2, p)
            // tests indices 4 and then 3.
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<System.ServiceModel.Configuration.ServiceBehaviorElement>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }
        
    
        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(VallaRel.GenericAction action) 

        {
            // The action is unwrapped and cast to Action for the System element type on every
            // element. It runs once per element in index order, nulls included.
            System.Array.ForEach(_array, a => ((System.Action<System.ServiceModel.Configuration.ServiceBehaviorElement>)VallaRel.Common.ClrUtils.UnwrapObject(action))(a));
        }
        
    
        [System.Runtime.InteropServices.DispId(82)]
        public bool TrueForAll(VallaRel.GenericPredicate match) 

        {
            // Returns true for an empty array. Otherwise it stops at the first element that fails
            // the predicate.
            return System.Array.TrueForAll(_array, a => ((System.Predicate<System.ServiceModel.Configuration.ServiceBehaviorElement>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }
        

    }
}
