/*
 * Wraps System.Security.Cryptography.CryptographicAttributeObject, and arrays of it, in classes
 * that forward each member to the wrapped value. Implicit conversions move values between the
 * wrapper, the framework type and ClrObject, so methods can take and return wrappers while still
 * calling the framework with raw objects. The array wrapper keeps one backing array and passes it
 * to System.Array methods. Element reads wrap each result in a new item wrapper, and element
 * writes unwrap the argument. Predicates and actions arrive as wrappers and are unwrapped to
 * framework delegates each time an element is tested.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Threading.Tasks;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Security.Cryptography;

namespace VallaRel.Security.Cryptography
{
    /// <summary>
    /// No member reassigns the field, so every property and method answers for the instance given
    /// at construction.
    /// </summary>
    public class CryptographicAttributeObject : IClrObject
    {
        private System.Security.Cryptography.CryptographicAttributeObject _CryptographicAttributeObject;
        /// <summary>
        /// The conversions below map null to null before they call this constructor, so they never
        /// store a null instance through it.
        /// </summary>
        public CryptographicAttributeObject(System.Security.Cryptography.CryptographicAttributeObject cryptographicAttributeObject)
        {
            _CryptographicAttributeObject = cryptographicAttributeObject;
        }
        /// <summary>
        /// The framework creates the attribute with this identifier and an empty value collection.
        /// </summary>
        public CryptographicAttributeObject(Oid oid)
        {
            _CryptographicAttributeObject = new System.Security.Cryptography.CryptographicAttributeObject(oid);
        }
        public CryptographicAttributeObject(Oid oid, AsnEncodedDataCollection values)
        {
            _CryptographicAttributeObject = new System.Security.Cryptography.CryptographicAttributeObject(oid, values);
        }
        /// <summary>
        /// Each conversion allocates a new wrapper. Converting the same instance twice gives two
        /// wrappers that are not == to each other, yet both Unwrap to one object.
        /// </summary>
        public static implicit operator CryptographicAttributeObject(System.Security.Cryptography.CryptographicAttributeObject cryptographicAttributeObject)
        {
            return cryptographicAttributeObject == null ? null : new CryptographicAttributeObject(cryptographicAttributeObject);
        }
        /// <summary>
        /// Hands back the stored instance itself, not a copy.
        /// </summary>
        public static implicit operator System.Security.Cryptography.CryptographicAttributeObject(CryptographicAttributeObject cryptographicAttributeObject)
        {
            return cryptographicAttributeObject == null ? null : cryptographicAttributeObject._CryptographicAttributeObject;
        }
        /// <summary>
        /// The unwrapped value must be the framework attribute type. Any other type throws
        /// InvalidCastException at the cast.
        /// </summary>
        public static implicit operator CryptographicAttributeObject(ClrObject rObject)
        {
            return rObject == (ClrObject)null ? null : new CryptographicAttributeObject((System.Security.Cryptography.CryptographicAttributeObject)ClrUtils.UnwrapObject(rObject));
        }
        /// <summary>
        /// Wraps the framework instance, not this wrapper object, unlike the array class below,
        /// which wraps itself.
        /// </summary>
        public static implicit operator ClrObject(CryptographicAttributeObject cryptographicAttributeObject)
        {
            return cryptographicAttributeObject == null ? null : ClrUtils.AsClrObject(cryptographicAttributeObject._CryptographicAttributeObject);
        }
        [DNA.ComProperty(PropertyMethod.Get)]
        public Oid Oid { get { return _CryptographicAttributeObject.Oid; } }
        [DNA.ComProperty(PropertyMethod.Get)]
        public AsnEncodedDataCollection Values { get { return _CryptographicAttributeObject.Values; } }
        [DNA.ComMethod]
        public override string ToString()
        {
            return _CryptographicAttributeObject.ToString();
        }
        /// <summary>
        /// The argument first passes through ClrUtils.UnwrapObject, and the wrapped instance's own
        /// Equals decides the result.
        /// </summary>
        [DNA.ComMethod]
        public override bool Equals(Object obj)
        {
            return _CryptographicAttributeObject.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DNA.ComMethod]
        public bool Equals(ClrObject obj)
        {
            return _CryptographicAttributeObject.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Delegates to the wrapped instance, so two wrappers around the same object give the same
        /// hash.
        /// </summary>
        [DNA.ComMethod]
        public override int GetHashCode()
        {
            return _CryptographicAttributeObject.GetHashCode();
        }
        /// <summary>
        /// Hides object.GetType: this reports the framework type, while GetWrappedType below
        /// reports this wrapper class.
        /// </summary>
        [DNA.ComMethod]
        public new Type GetType()
        {
            return _CryptographicAttributeObject.GetType();
        }
        [DNA.ComMethod]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        /// <summary>
        /// Returns the stored reference, so any change made through it is seen by this wrapper.
        /// </summary>
        [DNA.ComMethod]
        public Object Unwrap()
        {
            return _CryptographicAttributeObject;
        }
        [DNA.ComMethod]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CryptographicAttributeObject);
        }
        [DNA.ComMethod]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CryptographicAttributeObject);
        }
    }
    /// <summary>
    /// The field can be replaced by Resize. Any reference taken earlier from Unwrap, AsArray,
    /// SyncRoot or AsIEnumerator keeps pointing at the old array.
    /// </summary>
    public class CryptographicAttributeObjectArray : IClrObject
    {
        private System.Security.Cryptography.CryptographicAttributeObject[] _array;

        /// <summary>
        /// The array is kept, not copied. An array with a different element type throws
        /// InvalidCastException at the cast.
        /// </summary>
        public CryptographicAttributeObjectArray(System.Array array)
        {
            _array = (System.Security.Cryptography.CryptographicAttributeObject[])array;
        }
        public CryptographicAttributeObjectArray(System.Security.Cryptography.CryptographicAttributeObject[] array)
        {
            _array = array;
        }
        /// <summary>
        /// Creates Capacity slots that are all null; for example, 3 gives Length 3 with three null
        /// elements. A negative value throws OverflowException.
        /// </summary>
        public CryptographicAttributeObjectArray(int Capacity)
        {
            _array = new System.Security.Cryptography.CryptographicAttributeObject[Capacity];
        }
        public CryptographicAttributeObjectArray(ClrObject array)
        {
            // If the unwrapped value is already a wrapper of this class, its backing array is
            // taken over without a copy. Both wrappers then share the same elements until one of
            // them resizes.
            if (array.Unwrap() is CryptographicAttributeObjectArray) { _array = (array.Unwrap() as CryptographicAttributeObjectArray)._array; return; }
            // A ClrObject that reports IsArray is turned into an array by ClrUtils.UnWrapArray.
            // The cast then requires the element type to be the framework attribute type.
            if (array.IsArray) { _array = (System.Security.Cryptography.CryptographicAttributeObject[])ClrUtils.UnWrapArray(array); return; }
            // Any other value becomes a one-element array. An unwrapped null passes the cast and
            // gives an array that holds one null.
            _array = new System.Security.Cryptography.CryptographicAttributeObject[] { (System.Security.Cryptography.CryptographicAttributeObject)array.Unwrap() };
        }
        ~CryptographicAttributeObjectArray()
        {
            _array = null;
        }
        /// <summary>
        /// Keeps the given array instead of copying it.
        /// </summary>
        public static implicit operator CryptographicAttributeObjectArray(System.Security.Cryptography.CryptographicAttributeObject[] array)
        {
            return array == null ? null : new CryptographicAttributeObjectArray(array);
        }
        public static implicit operator System.Security.Cryptography.CryptographicAttributeObject[](CryptographicAttributeObjectArray array)
        {
            return array == null ? null : array._array;
        }
        public static implicit operator CryptographicAttributeObjectArray(ClrObject array)
        {
            return array == (ClrObject)null ? null : new CryptographicAttributeObjectArray(array);
        }
        /// <summary>
        /// Wraps this wrapper object itself, while AsClrObject below wraps the raw backing array.
        /// </summary>
        public static implicit operator ClrObject(CryptographicAttributeObjectArray array)
        {
            return array == null ? null : new ClrObject(array);
        }
        /// <summary>
        /// For an array, IsFixedSize is true, and IsReadOnly and IsSynchronized are false.
        /// </summary>
        [DNA.ComProperty(PropertyMethod.Get)]
        public bool IsFixedSize { get { return _array.IsFixedSize; } }
        [DNA.ComProperty(PropertyMethod.Get)]
        public bool IsReadOnly { get { return _array.IsReadOnly; } }
        [DNA.ComProperty(PropertyMethod.Get)]
        public bool IsSynchronized { get { return _array.IsSynchronized; } }
        [DNA.ComProperty(PropertyMethod.Get)]
        public int Length { get { return _array.Length; } }
        [DNA.ComProperty(PropertyMethod.Get)]
        public long LongLength { get { return _array.Length; } }
        /// <summary>
        /// The backing field is a single-dimension array. Rank is therefore 1, and the only valid
        /// dimension for GetLength, GetLowerBound and GetUpperBound is 0.
        /// </summary>
        [DNA.ComProperty(PropertyMethod.Get)]
        public int Rank { get { return _array.Rank; } }
        /// <summary>
        /// An array's SyncRoot is the array itself, so after a Resize it is a different object.
        /// </summary>
        [DNA.ComProperty(PropertyMethod.Get)]
        public object SyncRoot { get { return _array.SyncRoot; } }
        [DNA.ComProperty(PropertyMethod.Get)]
        public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_array.SyncRoot); } }
        /// <summary>
        /// Reads return a new item wrapper through GetValue. Writes go through SetValue, which
        /// takes the value before the index.
        /// </summary>
        [DNA.ComProperty(Index = 0)]
        public CryptographicAttributeObject this[int Index]
        {
            [DNA.ComMethod]
            get { return GetValue(Index); }

            [DNA.ComMethod]
            set { SetValue(value, Index); }
        }
        /// <summary>
        /// The array must already be sorted by the same ordering. A miss returns the bitwise
        /// complement of the insertion point: a value falling between elements 1 and 2 returns ~2,
        /// which is -3.
        /// </summary>
        [DNA.ComMethod]
        public int BinarySearch(CryptographicAttributeObject value)
        {
            return System.Array.BinarySearch(_array, (System.Security.Cryptography.CryptographicAttributeObject)value);
        }
        /// <summary>
        /// A null comparer is passed on as null, so the default ordering applies. Otherwise the
        /// comparer's AsObject value is handed to System.Array.
        /// </summary>
        [DNA.ComMethod]
        public int BinarySearch(CryptographicAttributeObject value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, (System.Security.Cryptography.CryptographicAttributeObject)value, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// Only length elements from index are searched. A returned position, or its complement,
        /// counts from the start of the whole array, not from index.
        /// </summary>
        [DNA.ComMethod]
        public int BinarySearch(int index, int length, CryptographicAttributeObject value)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Security.Cryptography.CryptographicAttributeObject)value);
        }
        [DNA.ComMethod]
        public int BinarySearch(int index, int length, CryptographicAttributeObject value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Security.Cryptography.CryptographicAttributeObject)value, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// Sets length elements from index to null and leaves Length unchanged.
        /// </summary>
        [DNA.ComMethod]
        public void Clear(int index, int length)
        {
            System.Array.Clear(_array, index, length);
        }
        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DNA.ComMethod]
        public CryptographicAttributeObjectArray Clone()
        {
            // With a null backing array the ?. operator yields null, and the clone then wraps null
            // as well.
            return new CryptographicAttributeObjectArray((System.Security.Cryptography.CryptographicAttributeObject[])_array?.Clone());
        }
        [DNA.ComMethod]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Unlike Copy, either every element is copied or the destination is left as it was.
            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        [DNA.ComMethod]
        public void Copy(Array destinationArray, int length)
        {
            // Copies the first length elements into the start of destinationArray.
            System.Array.Copy(_array, destinationArray, length);
        }
        [DNA.ComMethod]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, destinationArray, length);
        }
        [DNA.ComMethod]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        [DNA.ComMethod]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        [DNA.ComMethod]
        public void CopyTo(Array array, int index)
        {
            // index is the start position in the destination array, not in this one.
            _array.CopyTo(array, index);
        }
        [DNA.ComMethod]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo(array, index);
        }
        [DNA.ComMethod]
        public IEnumerator AsIEnumerator()
        {
            // The enumerator is taken from the backing array current at this call.
            return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
        }
        [DNA.ComMethod]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_array);
        }
        [DNA.ComMethod]
        public IList AsIList()
        {
            return ClrUtils.Wrap<IList>(_array);
        }
        [DNA.ComMethod]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_array);
        }
        [DNA.ComMethod]
        public int GetLength(int dimension)
        {
            return _array.GetLength(dimension);
        }
        [DNA.ComMethod]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }
        [DNA.ComMethod]
        public int GetLowerBound(int dimension)
        {
            return _array.GetLowerBound(dimension);
        }
        [DNA.ComMethod]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }
        [DNA.ComMethod]
        public CryptographicAttributeObject GetValue(int index)
        {
            // Each call returns a new wrapper, or null for a null slot. An index outside 0 to
            // Length - 1 throws IndexOutOfRangeException.
            return (System.Security.Cryptography.CryptographicAttributeObject)_array.GetValue(index);
        }
        [DNA.ComMethod]
        public CryptographicAttributeObject GetValue(long index)
        {
            return (System.Security.Cryptography.CryptographicAttributeObject)_array.GetValue(index);
        }
        [DNA.ComMethod]
        public CryptographicAttributeObject GetValue(Int32Array indices)
        {
            // indices needs one entry per dimension, so for this array it must hold exactly one
            // element.
            return (System.Security.Cryptography.CryptographicAttributeObject)_array.GetValue((int[])indices);
        }
        [DNA.ComMethod]
        public CryptographicAttributeObject GetValue(Int64Array indices)
        {
            return (System.Security.Cryptography.CryptographicAttributeObject)_array.GetValue((long[])indices);
        }
        [DNA.ComMethod]
        public CryptographicAttributeObject GetValue(int index1, int index2)
        {
            return (System.Security.Cryptography.CryptographicAttributeObject)_array.GetValue(index1, index2);
        }
        [DNA.ComMethod]
        public CryptographicAttributeObject GetValue(long index1, long index2)
        {
            return (System.Security.Cryptography.CryptographicAttributeObject)_array.GetValue(index1, index2);
        }
        [DNA.ComMethod]
        public CryptographicAttributeObject GetValue(int index1, int index2, int index3)
        {
            return (System.Security.Cryptography.CryptographicAttributeObject)_array.GetValue(index1, index2, index3);
        }
        [DNA.ComMethod]
        public CryptographicAttributeObject GetValue(long index1, long index2, long index3)
        {
            return (System.Security.Cryptography.CryptographicAttributeObject)_array.GetValue(index1, index2, index3);
        }
        [DNA.ComMethod]
        public int IndexOf(CryptographicAttributeObject value)
        {
            // The wrapper argument is unwrapped first, so matching uses the framework object's
            // Equals. -1 means no match.
            return System.Array.IndexOf(_array, (System.Security.Cryptography.CryptographicAttributeObject)value);
        }
        [DNA.ComMethod]
        public int IndexOf(CryptographicAttributeObject value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.Security.Cryptography.CryptographicAttributeObject)value, startIndex);
        }
        [DNA.ComMethod]
        public int IndexOf(CryptographicAttributeObject value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.Security.Cryptography.CryptographicAttributeObject)value, startIndex, count);
        }
        [DNA.ComMethod]
        public void Initialize()
        {
            _array.Initialize();
        }
        [DNA.ComMethod]
        public int LastIndexOf(CryptographicAttributeObject value)
        {
            return System.Array.LastIndexOf(_array, (System.Security.Cryptography.CryptographicAttributeObject)value);
        }
        [DNA.ComMethod]
        public int LastIndexOf(CryptographicAttributeObject value, int startIndex)
        {
            // Searches backward from startIndex toward 0; for example, startIndex 4 checks
            // positions 4, 3, 2, 1 and 0.
            return System.Array.LastIndexOf(_array, (System.Security.Cryptography.CryptographicAttributeObject)value, startIndex);
        }
        [DNA.ComMethod]
        public int LastIndexOf(CryptographicAttributeObject value, int startIndex, int count)
        {
            return System.Array.LastIndexOf(_array, (System.Security.Cryptography.CryptographicAttributeObject)value, startIndex, count);
        }
        [DNA.ComMethod]
        public void Reverse()
        {
            // Reverses in place, so positions obtained earlier no longer point at the same
            // elements.
            System.Array.Reverse(_array);
        }
        [DNA.ComMethod]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array, index, length);
        }
        [DNA.ComMethod]
        public void SetValue(CryptographicAttributeObject value, int index)
        {
            // A null wrapper converts to null and clears the slot. Note that the index comes after
            // the value here, the opposite of the indexer.
            _array.SetValue((System.Security.Cryptography.CryptographicAttributeObject)value, index);
        }
        [DNA.ComMethod]
        public void SetValue(CryptographicAttributeObject value, long index)
        {
            _array.SetValue((System.Security.Cryptography.CryptographicAttributeObject)value, index);
        }
        [DNA.ComMethod]
        public void SetValue(CryptographicAttributeObject value, Int32Array indices)
        {
            _array.SetValue((System.Security.Cryptography.CryptographicAttributeObject)value, (int[])indices);
        }
        [DNA.ComMethod]
        public void SetValue(CryptographicAttributeObject value, Int64Array indices)
        {
            _array.SetValue((System.Security.Cryptography.CryptographicAttributeObject)value, (long[])indices);
        }
        [DNA.ComMethod]
        public void SetValue(CryptographicAttributeObject value, int index1, int index2)
        {
            _array.SetValue((System.Security.Cryptography.CryptographicAttributeObject)value, index1, index2);
        }
        [DNA.ComMethod]
        public void SetValue(CryptographicAttributeObject value, long index1, long index2)
        {
            _array.SetValue((System.Security.Cryptography.CryptographicAttributeObject)value, index1, index2);
        }
        [DNA.ComMethod]
        public void SetValue(CryptographicAttributeObject value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Security.Cryptography.CryptographicAttributeObject)value, index1, index2, index3);
        }
        [DNA.ComMethod]
        public void SetValue(CryptographicAttributeObject value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Security.Cryptography.CryptographicAttributeObject)value, index1, index2, index3);
        }
        [DNA.ComMethod]
        public void Sort()
        {
            // Without a comparer, System.Array.Sort orders elements by their IComparable
            // implementation. The sort is done in place and is not stable.
            System.Array.Sort(_array);
        }
        [DNA.ComMethod]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort(keys, items);
        }
        [DNA.ComMethod]
        public void Sort(IComparer comparer)
        {
            System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }
        [DNA.ComMethod]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
        }
        [DNA.ComMethod]
        public void Sort(int index, int length)
        {
            // Sorts only the length elements that start at index; the rest stay where they are.
            System.Array.Sort(_array, index, length);
        }
        [DNA.ComMethod]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort(keys, items, index, length);
        }
        [DNA.ComMethod]
        public void Sort(int index, int length, IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }
        [DNA.ComMethod]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
        }
        [DNA.ComMethod]
        public new Type GetType()
        {
            // Hides object.GetType and reports the backing array's runtime type, while
            // GetWrappedType reports this wrapper class.
            return _array.GetType();
        }
        [DNA.ComMethod]
        public Object Unwrap()
        {
            return _array;
        }
        [DNA.ComMethod]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_array);
        }
        [DNA.ComMethod]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_array);
        }
        [DNA.ComMethod]
        public Array AsArray()
        {
            // Hands out the backing array itself, so writes through it show here until Resize
            // replaces the field.
            return _array;
        }
        [DNA.ComMethod]
        public void Resize(int newSize)
        {
            // System.Array.Resize builds a new array and copies the overlapping elements. Length 3
            // resized to 5 keeps three elements and adds two nulls; resized to 2 it drops the last
            // one. Other wrappers that share the old array keep the old one.
            System.Array.Resize(ref _array, newSize);
        }
        [DNA.ComMethod]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DNA.ComMethod]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only view is built over the current backing array. Later element writes
            // show through it, but a later Resize does not.
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }
        [DNA.ComMethod]
        public Boolean Exists(GenericPredicate match)
        {
            // match is unwrapped to a Predicate over the framework type on every element test. An
            // empty array never unwraps it, so the result is false whatever match holds.
            return System.Array.Exists(_array, a => ((Predicate<System.Security.Cryptography.CryptographicAttributeObject>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        [DNA.ComMethod]
        public CryptographicAttributeObject Find(GenericPredicate match)
        {
            // A null result, meaning nothing matched, stays null through the conversion to the
            // wrapper.
            return (System.Security.Cryptography.CryptographicAttributeObject)System.Array.Find(_array, a => ((Predicate<System.Security.Cryptography.CryptographicAttributeObject>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        [DNA.ComMethod]
        public CryptographicAttributeObjectArray FindAll(GenericPredicate match)
        {
            // The cast runs the implicit conversion above, so the matches come back in a new array
            // of their own. No match gives an empty array, not null.
            return (CryptographicAttributeObjectArray)System.Array.FindAll(_array, a => ((Predicate<System.Security.Cryptography.CryptographicAttributeObject>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        [DNA.ComMethod]
        public Int32 FindIndex(GenericPredicate match)
        {
            // Returns -1 when no element matches.
            return System.Array.FindIndex(_array, a => ((Predicate<System.Security.Cryptography.CryptographicAttributeObject>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        [DNA.ComMethod]
        public Int32 FindIndex(Int32 startIndex, GenericPredicate match)
        {
            // Searches from startIndex to the end. A startIndex equal to Length is accepted and
            // yields -1.
            return System.Array.FindIndex(_array, startIndex, a => ((Predicate<System.Security.Cryptography.CryptographicAttributeObject>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        [DNA.ComMethod]
        public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<System.Security.Cryptography.CryptographicAttributeObject>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        [DNA.ComMethod]
        public CryptographicAttributeObject FindLast(GenericPredicate match)
        {
            return (System.Security.Cryptography.CryptographicAttributeObject)System.Array.FindLast(_array, a => ((Predicate<System.Security.Cryptography.CryptographicAttributeObject>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        [DNA.ComMethod]
        public Int32 FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((Predicate<System.Security.Cryptography.CryptographicAttributeObject>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        [DNA.ComMethod]
        public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match)
        {
            // Searches backward from startIndex toward 0.
            return System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<System.Security.Cryptography.CryptographicAttributeObject>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        [DNA.ComMethod]
        public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<System.Security.Cryptography.CryptographicAttributeObject>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        [DNA.ComMethod]
        public void ForEach(GenericAction action)
        {
            // action must unwrap to an Action over the framework type. It runs once per element,
            // in index order.
            System.Array.ForEach(_array, a => ((Action<System.Security.Cryptography.CryptographicAttributeObject>)ClrUtils.UnwrapObject(action)).Invoke(a));
        }
        [DNA.ComMethod]
        public Boolean TrueForAll(GenericPredicate match)
        {
            // An empty array yields true without the predicate ever being unwrapped.
            return System.Array.TrueForAll(_array, a => ((Predicate<System.Security.Cryptography.CryptographicAttributeObject>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
    }
}
