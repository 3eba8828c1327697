namespace VallaRel.Speech.Recognition.SrgsGrammar
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Speech.Recognition;
    using System.Speech.Recognition.SrgsGrammar;
    using System.Speech.Synthesis;
    using System.Windows;
    using System.Runtime.InteropServices;
    using VallaRel.Common;
    using VallaRel.Collections;
    using VallaRel.Collections.ObjectModel;
    using VallaRel.Data.Services.Providers;
    using VallaRel.Globalization;
    using VallaRel.IdentityModel;
    using VallaRel.IdentityModel.Claims;
    using VallaRel.IdentityModel.Policy;
    using VallaRel.IdentityModel.Protocols.WSTrust;
    using VallaRel.IdentityModel.Selectors;
    using VallaRel.IdentityModel.Tokens;
    using VallaRel.Management;
    using VallaRel.Net.NetworkInformation;
    using VallaRel.Reflection.Context;
    using VallaRel.Reflection.Emit;
    using VallaRel.Runtime.Remoting;
    using VallaRel.Runtime.Remoting.Channels;
    using VallaRel.Runtime.Remoting.Lifetime;
    using VallaRel.Runtime.Remoting.Metadata;
    using VallaRel.Runtime.Remoting.Services;
    using VallaRel.Security;
    using VallaRel.Security.Authentication.ExtendedProtection;
    using VallaRel.Security.Cryptography.X509Certificates;
    using VallaRel.ServiceModel.Activation;
    using VallaRel.ServiceModel.Channels;
    using VallaRel.ServiceModel.Discovery;
    using VallaRel.ServiceModel.PeerResolvers;
    using VallaRel.ServiceModel.Web;
    using VallaRel.Speech.Recognition;
    using VallaRel.Speech.Recognition.SrgsGrammar;
    using VallaRel.Data.Services;
    using VallaRel.Data.Services.Common;
    using VallaRel.Data.Services.Design;
    using VallaRel.ServiceModel.Syndication;
    // FullyQualifiedName : VallaRel.Speech.Recognition.SrgsGrammar.SrgsRuleArray(Class)
    // WrapperFileName : Speech\Recognition\SrgsGrammar\SrgsRuleArray.cs

    public class SrgsRuleArray : IClrObject
    {
        /// <summary>
        /// The wrapped array is the only state; every member forwards to it, so sharing this
        /// reference means sharing element changes with whoever supplied the array.
        /// </summary>
        private System.Speech.Recognition.SrgsGrammar.SrgsRule[] _array;

        /// <summary>
        /// The cast throws InvalidCastException unless the array's runtime type is exactly
        /// compatible with an SrgsRule array; a null array is stored as null, and later members
        /// then throw NullReferenceException.
        /// </summary>
        public SrgsRuleArray(System.Array array)
        {
            _array = (System.Speech.Recognition.SrgsGrammar.SrgsRule[]) array;
        }

        /// <summary>
        /// The array is stored by reference, not copied, so writes through this wrapper are visible
        /// to the caller's array and the reverse.
        /// </summary>
        public SrgsRuleArray(System.Speech.Recognition.SrgsGrammar.SrgsRule[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Every slot starts null; a negative capacity throws OverflowException from the array
        /// allocation.
        /// </summary>
        public SrgsRuleArray(int Capacity)
        {
            _array = new System.Speech.Recognition.SrgsGrammar.SrgsRule[Capacity];
        }

        /// <summary>
        /// Three cases in order: another wrapper of this type shares its array, an array-valued
        /// object is unwrapped and cast, and anything else becomes a one-element array.
        /// </summary>
        public SrgsRuleArray(ClrObject array)
        {
            // This check must come before the array check so that a wrapped wrapper reuses the
            // same array instead of being cast.
            if (array.Unwrap() is SrgsRuleArray)
            {
                _array = (array.Unwrap() as SrgsRuleArray)._array;
                return;
            }

            if (array.IsArray)
            {
                _array = (System.Speech.Recognition.SrgsGrammar.SrgsRule[]) VallaRel.Common.ClrUtils.UnWrapArray(array);
                return;
            }

            // A single rule is boxed into a new array of length 1; a value that is not an SrgsRule
            // throws InvalidCastException here.
            _array = new System.Speech.Recognition.SrgsGrammar.SrgsRule[] { (System.Speech.Recognition.SrgsGrammar.SrgsRule)array.Unwrap() };
        }

        /// <summary>
        /// The finalizer only drops the reference; it releases no unmanaged resource.
        /// </summary>
        ~SrgsRuleArray()
        {
            _array = null;
        }

        /// <summary>
        /// Null maps to null so callers never get a wrapper around a null array.
        /// </summary>
        public static implicit operator SrgsRuleArray(System.Speech.Recognition.SrgsGrammar.SrgsRule[] array)
        {
            if (array == null)
                return null;

            return new SrgsRuleArray(array);
        }

        /// <summary>
        /// Returns the live array, so edits to the result change this wrapper's contents.
        /// </summary>
        public static implicit operator System.Speech.Recognition.SrgsGrammar.SrgsRule[](SrgsRuleArray array)
        {
            if (array == null)
                return null;

            return array._array;
        }

        public static implicit operator SrgsRuleArray(ClrObject array)
        {
            if (array == null)
                return null;

            return new SrgsRuleArray(array);
        }

        public static implicit operator ClrObject(SrgsRuleArray array)
        {
            if (array == null)
                return null;

            return new ClrObject(array);
        }

        /// Summary:
        ///     Gets a value indicating whether the System.Array has a fixed size.
        /// 
        /// Returns:
        ///     true if the System.Array has a fixed length; otherwise, false. The default is
        ///     false.
        [DispId(0)]
        public bool IsFixedSize
        {
            get
            {
                return _array.IsFixedSize;
            }
        }

        /// Summary:
        ///     Gets a value indicating whether the System.Array is read-only.
        /// 
        /// Returns:
        ///     true if the System.Array is read-only; otherwise, false. The default is false.
        [DispId(1)]
        public bool IsReadOnly
        {
            get
            {
                return _array.IsReadOnly;
            }
        }

        /// Summary:
        ///     Gets a value indicating whether access to the System.Array is synchronized (thread
        ///     safe).
        /// 
        /// Returns:
        ///     true if access to the System.Array is synchronized (thread safe); otherwise, false.
        ///     The default is false.
        [DispId(2)]
        public bool IsSynchronized
        {
            get
            {
                return _array.IsSynchronized;
            }
        }

        /// Summary:
        ///     Gets the total number of elements in all the dimensions of the System.Array.
        /// 
        /// Returns:
        ///     The total number of elements in all the dimensions of the System.Array; zero
        ///     if there are no elements in the array.
        [DispId(3)]
        public int Length
        {
            get
            {
                return _array.Length;
            }
        }

        /// Summary:
        ///     Gets the total number of elements in all the dimensions of the System.Array.
        /// 
        /// Returns:
        ///     The total number of elements in all the dimensions of the System.Array; zero
        ///     if there are no elements in the array.
        ///     This property is a 64-bit version of System.Array.Length.
        [DispId(4)]
        public long LongLength
        {
            get
            {
                return _array.LongLength;
            }
        }

        /// Summary:
        ///     Gets the rank (number of dimensions) of the System.Array. For example, a one-dimensional
        ///     array returns 1, a two-dimensional array returns 2, and so on.
        /// 
        /// Returns:
        ///     The rank (number of dimensions) of the System.Array.
        [DispId(5)]
        public int Rank
        {
            get
            {
                return _array.Rank;
            }
        }


        /// Summary:
        ///     Gets an object that can be used to synchronize access to the System.Array.
        /// 
        /// Returns:
        ///     An object that can be used to synchronize access to the System.Array.
        [DispId(6)]
        public object SyncRoot
        {
            get
            {
                return _array.SyncRoot;
            }
        }

        /// <summary>
        /// Same lock object as SyncRoot, returned as a ClrObject for callers that cannot take a
        /// plain object.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                return _array.SyncRoot.AsClrObject();
            }
        }

        /// <summary>
        /// The indexer goes through GetValue and SetValue, so out-of-range indexes throw
        /// IndexOutOfRangeException.
        /// </summary>
        [DispId(8)]
        public SrgsRule this[int Index]
        {
            get
            {
                return (SrgsRule)GetValue(Index);
            }

            set
            {
                SetValue(value, Index);
            }
        }

        /// <summary>
        /// Precondition: the array must already be sorted by the same ordering, otherwise the
        /// result is undefined. A miss returns the bitwise complement of the insertion point, e.g.
        /// -3 means insert at index 2.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(SrgsRule value)
        {
            return System.Array.BinarySearch(_array, (System.Speech.Recognition.SrgsGrammar.SrgsRule)value);
        }

        /// <summary>
        /// A null comparer falls back to the default comparison, which needs the elements to
        /// implement IComparable.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(SrgsRule value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, (System.Speech.Recognition.SrgsGrammar.SrgsRule)value, (System.Collections.IComparer)(comparer == null ? null : comparer.AsObject));
        }

        /// <summary>
        /// Searches only the range index to index + length - 1, which must be sorted; the range
        /// must lie inside the array.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, SrgsRule value)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Speech.Recognition.SrgsGrammar.SrgsRule)value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, SrgsRule value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Speech.Recognition.SrgsGrammar.SrgsRule)value, (System.Collections.IComparer)(comparer == null ? null : comparer.AsObject));
        }

        /// <summary>
        /// Sets the range to null; it does not shrink Length.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public SrgsRuleArray Clone()
        {
            return new SrgsRuleArray((System.Speech.Recognition.SrgsGrammar.SrgsRule[])_array?.Clone());
        }

        /// <summary>
        /// Unlike Copy, either all elements are copied or the destination is left unchanged when
        /// the copy fails.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies the first length elements to the start of the destination.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            System.Array.Copy(_array, destinationArray, length);
        }

        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, destinationArray, length);
        }

        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        /// Summary:
        ///     Copies all the elements of the current one-dimensional array to the specified
        ///     one-dimensional array starting at the specified destination array index.
        /// 
        /// Parameters:
        ///   array:
        ///     The one-dimensional array that is the destination of the elements copied from
        ///     the current array.
        /// 
        ///   index:
        ///     The index in array at which copying begins.
        /// 
        /// Exceptions:
        ///   T:System.ArgumentException:
        ///     array is multidimensional.-or-The number of elements in the source System.Array
        ///     is greater than the available number of elements from index to the end of the
        ///     destination array.
        /// 
        ///   T:System.ArgumentNullException:
        ///     array is null.
        /// 
        ///   T:System.ArrayTypeMismatchException:
        ///     The type of the source System.Array cannot be cast automatically to the type
        ///     of the destination array.
        /// 
        ///   T:System.ArgumentOutOfRangeException:
        ///     index is less than zero.
        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            _array.CopyTo(array, index);
        }

        /// Summary:
        ///     Copies all the elements of the current one-dimensional array to the specified
        ///     one-dimensional array starting at the specified destination array index. The
        ///     index is specified as a 64-bit integer.
        /// 
        /// Parameters:
        ///   array:
        ///     The one-dimensional array that is the destination of the elements copied from
        ///     the current array.
        /// 
        ///   index:
        ///     A 64-bit integer that represents the index in array at which copying begins.
        /// 
        /// Exceptions:
        ///   T:System.ArgumentException:
        ///     array is multidimensional.-or-The number of elements in the source System.Array
        ///     is greater than the available number of elements from index to the end of the
        ///     destination array.
        /// 
        ///   T:System.ArgumentNullException:
        ///     array is null.
        /// 
        ///   T:System.ArrayTypeMismatchException:
        ///     The type of the source System.Array cannot be cast automatically to the type
        ///     of the destination array.
        /// 
        ///   T:System.ArgumentOutOfRangeException:
        ///     index is less than zero.
        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo(array, index);
        }

        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            return _array.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
        }

        /// <summary>
        /// These As methods wrap the same array, so changes made through the returned interface
        /// reach this wrapper.
        /// </summary>
        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return _array.Wrap<ICloneable>();
        }

        [DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return _array.Wrap<VallaRel.Collections.IList>();
        }

        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return _array.Wrap<VallaRel.Collections.ICollection>();
        }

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
        /// The index must be within 0 to Length - 1.
        /// </summary>
        [DispId(30)]
        public SrgsRule GetValue(int index)
        {
            return (SrgsRule)(System.Speech.Recognition.SrgsGrammar.SrgsRule)_array.GetValue(index);
        }

        [DispId(31)]
        public SrgsRule GetValue(long index)
        {
            return (SrgsRule)(System.Speech.Recognition.SrgsGrammar.SrgsRule)_array.GetValue(index);
        }

        /// <summary>
        /// The multi-index overloads need one index per dimension; the array here is
        /// one-dimensional, so anything other than one index throws ArgumentException.
        /// </summary>
        [DispId(32)]
        public SrgsRule GetValue(Int32Array indices)
        {
            return (SrgsRule)(System.Speech.Recognition.SrgsGrammar.SrgsRule)_array.GetValue((int[])indices);
        }

        [DispId(33)]
        public SrgsRule GetValue(Int64Array indices)
        {
            return (SrgsRule)(System.Speech.Recognition.SrgsGrammar.SrgsRule)_array.GetValue((long[])indices);
        }

        [DispId(34)]
        public SrgsRule GetValue(int index1, int index2)
        {
            return (SrgsRule)(System.Speech.Recognition.SrgsGrammar.SrgsRule)_array.GetValue(index1, index2);
        }

        [DispId(35)]
        public SrgsRule GetValue(long index1, long index2)
        {
            return (SrgsRule)(System.Speech.Recognition.SrgsGrammar.SrgsRule)_array.GetValue(index1, index2);
        }

        [DispId(36)]
        public SrgsRule GetValue(int index1, int index2, int index3)
        {
            return (SrgsRule)(System.Speech.Recognition.SrgsGrammar.SrgsRule)_array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public SrgsRule GetValue(long index1, long index2, long index3)
        {
            return (SrgsRule)(System.Speech.Recognition.SrgsGrammar.SrgsRule)_array.GetValue(index1, index2, index3);
        }

        [DispId(38)]
        public int IndexOf(SrgsRule value)
        {
            return System.Array.IndexOf(_array, (System.Speech.Recognition.SrgsGrammar.SrgsRule)value);
        }

        [DispId(39)]
        public int IndexOf(SrgsRule value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.Speech.Recognition.SrgsGrammar.SrgsRule)value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(SrgsRule value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.Speech.Recognition.SrgsGrammar.SrgsRule)value, startIndex, count);
        }

        /// <summary>
        /// Runs a value type's default constructor on each element; for this reference-typed array
        /// it has no effect.
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf(SrgsRule value)
        {
            return System.Array.LastIndexOf(_array, (System.Speech.Recognition.SrgsGrammar.SrgsRule)value);
        }

        [DispId(43)]
        public int LastIndexOf(SrgsRule value, int startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.Speech.Recognition.SrgsGrammar.SrgsRule)value, startIndex);
        }

        [DispId(44)]
        public int LastIndexOf(SrgsRule value, int startIndex, int count)
        {
            return System.Array.LastIndexOf(_array, (System.Speech.Recognition.SrgsGrammar.SrgsRule)value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        [DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array, index, length);
        }

        [DispId(47)]
        public void SetValue(SrgsRule value, int index)
        {
            _array.SetValue((System.Speech.Recognition.SrgsGrammar.SrgsRule)value, index);
        }

        [DispId(48)]
        public void SetValue(SrgsRule value, long index)
        {
            _array.SetValue((System.Speech.Recognition.SrgsGrammar.SrgsRule)value, index);
        }

        [DispId(49)]
        public void SetValue(SrgsRule value, Int32Array indices)
        {
            _array.SetValue((System.Speech.Recognition.SrgsGrammar.SrgsRule)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(SrgsRule value, Int64Array indices)
        {
            _array.SetValue((System.Speech.Recognition.SrgsGrammar.SrgsRule)value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(SrgsRule value, int index1, int index2)
        {
            _array.SetValue((System.Speech.Recognition.SrgsGrammar.SrgsRule)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(SrgsRule value, long index1, long index2)
        {
            _array.SetValue((System.Speech.Recognition.SrgsGrammar.SrgsRule)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(SrgsRule value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Speech.Recognition.SrgsGrammar.SrgsRule)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(SrgsRule value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Speech.Recognition.SrgsGrammar.SrgsRule)value, index1, index2, index3);
        }

        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }

        /// <summary>
        /// Sorts the two given arrays together, using keys to order items; this wrapper's own array
        /// is not involved.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort(keys, items);
        }

        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, (System.Collections.IComparer)(comparer == null ? null : comparer.AsObject));
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(keys, items, (System.Collections.IComparer)(comparer == null ? null : comparer.AsObject));
        }

        [DispId(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort(_array, index, length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort(keys, items, index, length);
        }

        [DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, index, length, (System.Collections.IComparer)(comparer == null ? null : comparer.AsObject));
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(keys, items, index, length, (System.Collections.IComparer)(comparer == null ? null : comparer.AsObject));
        }

        /// <summary>
        /// Hides object.GetType and reports the wrapped array's type; use GetWrappedType for the
        /// wrapper's own type.
        /// </summary>
        [DispId(63)]
        public VallaRel.Type GetType()
        {
            return (Type)_array.GetType();
        }

        [DispId(64)]
        public object Unwrap()
        {
            return _array;
        }

        [DispId(65)]
        public VallaRel.IntPtr AsPointer()
        {
            return _array.AsPointer();
        }

        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return _array.AsClrObject();
        }

        /// <summary>
        /// The result is the same array instance, not a copy.
        /// </summary>
        [DispId(67)]
        public Array AsArray()
        {
            return (System.Array)(System.Speech.Recognition.SrgsGrammar.SrgsRule[])_array;
        }

        /// Summary:
        ///     Changes the number of elements of a one-dimensional array to the specified new
        ///     size.
        /// 
        /// Parameters:
        ///   newSize:
        ///     The size of the new array.
        /// 
        /// Type parameters:
        ///   T:
        ///     The type of the elements in the array.
        /// 
        /// Exceptions:
        ///   T:System.ArgumentOutOfRangeException:
        ///     newSize is less than zero.
        /// 
        ///   T:System.OutOfMemoryException:
        ///     There is not enough memory available to reallocate the array.
        [DispId(68)]
        public void Resize(int newSize)
        {
            // Replaces the field with a new array: elements are copied up to the smaller of the
            // two sizes, and wrappers that share the old array by cloning keep the old one.
            System.Array.Resize(ref _array, newSize);
        }

        /// <summary>
        /// Reports the wrapper class, as opposed to GetType, which reports the wrapped array.
        /// </summary>
        [DispId(69)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// Summary:
        ///     Returns a read-only System.Collections.Generic.IList`1 wrapper for the current
        ///     collection.
        /// 
        /// Parameters:
        ///   array:
        ///     The array to wrap.
        /// 
        /// Type parameters:
        ///   T:
        ///     The type of the elements in the array.
        /// 
        /// Returns:
        ///     An object that acts as a read-only System.Collections.Generic.IList`1 wrapper
        ///     around the current System.Collections.Generic.List`1.
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // The view is read-only but live: later SetValue calls show through it.
            return System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>();
        }

        /// Summary:
        ///     Determines whether the array contains elements that match the conditions defined
        ///     by the specified predicate.
        /// 
        /// Parameters:
        ///   array:
        ///     The one-dimensional, zero-based System.Array to search.
        /// 
        ///   match:
        ///     The System.Predicate`1 delegate that defines the conditions of the elements to
        ///     search for.
        /// 
        /// Type parameters:
        ///   T:
        ///     The type of the elements of the array.
        /// 
        /// Returns:
        ///     true if the array contains one or more elements that match the conditions defined
        ///     by the specified predicate; otherwise, false.
        /// 
        /// Exceptions:
        ///   T:System.ArgumentNullException:
        ///     array or match is null.
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The predicate is unwrapped and cast on every element call; if it is not a Predicate
            // of SrgsRule, the cast throws on the first element, and an empty array never calls
            // it.
            return System.Array.Exists(_array, (a) => ((System.Predicate<System.Speech.Recognition.SrgsGrammar.SrgsRule>)match.UnwrapObject()).Invoke(a));
        }

        /// Summary:
        ///     Searches an array for an element that matches the conditions defined by the specified
        ///     predicate, and returns the first occurrence within the entire array.
        /// 
        /// Parameters:
        ///   array:
        ///     The one-dimensional, zero-based System.Array to search.
        /// 
        ///   match:
        ///     The System.Predicate`1 delegate that defines the conditions of the element to
        ///     search for.
        /// 
        /// Type parameters:
        ///   T:
        ///     The type of the elements of the array.
        /// 
        /// Returns:
        ///     The first element that matches the conditions defined by the specified predicate,
        ///     if found; otherwise, the default value for type Array.
        /// 
        /// Exceptions:
        ///   T:System.ArgumentNullException:
        ///     array or match is null.
        [DispId(72)]
        public SrgsRule Find(GenericPredicate match)
        {
            // When nothing matches, the result is null, the default for a reference element.
            return (SrgsRule)System.Array.Find(_array, (a) => ((System.Predicate<System.Speech.Recognition.SrgsGrammar.SrgsRule>)match.UnwrapObject()).Invoke(a));
        }

        /// Summary:
        ///     Retrieves all the elements that match the conditions defined by the specified
        ///     predicate.
        /// 
        /// Parameters:
        ///   array:
        ///     The one-dimensional, zero-based System.Array to search.
        /// 
        ///   match:
        ///     The System.Predicate`1 delegate that defines the conditions of the elements to
        ///     search for.
        /// 
        /// Type parameters:
        ///   T:
        ///     The type of the elements of the array.
        [DispId(73)]
        public SrgsRuleArray FindAll(GenericPredicate match)
        {
            // Returns a new array wrapper; the source is left unchanged, and an empty result has
            // Length 0.
            return (SrgsRuleArray)System.Array.FindAll(_array, (a) => ((System.Predicate<System.Speech.Recognition.SrgsGrammar.SrgsRule>)match.UnwrapObject()).Invoke(a));
        }

        /// Summary:
        ///     Searches an array for an element that matches the conditions defined by the specified
        ///     predicate, and returns the zero-based index of the first occurrence within the
        ///     entire array.
        /// 
        /// Parameters:
        ///   array:
        ///     The one-dimensional, zero-based System.Array to search.
        /// 
        ///   match:
        ///     The System.Predicate`1 delegate that defines the conditions of the element to
        ///     search for.
        /// 
        /// Type parameters:
        ///   T:
        ///     The type of the elements of the array.
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns -1 when nothing matches.
            return System.Array.FindIndex(_array, (a) => ((System.Predicate<System.Speech.Recognition.SrgsGrammar.SrgsRule>)match.UnwrapObject()).Invoke(a));
        }

        /// Summary:
        ///     Searches an array for an element that matches the conditions defined by the specified
        ///     predicate, and returns the zero-based index of the first occurrence within the
        ///     range of elements in the array that extends from the specified index to the last
        ///     element.
        /// 
        /// Parameters:
        ///   array:
        ///     The one-dimensional, zero-based System.Array to search.
        /// 
        ///   startIndex:
        ///     The zero-based starting index of the search.
        /// 
        ///   match:
        ///     The System.Predicate`1 delegate that defines the conditions of the element to
        ///     search for.
        /// 
        /// Type parameters:
        ///   T:
        ///     The type of the elements of the array.
        /// 
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, (a) => ((System.Predicate<System.Speech.Recognition.SrgsGrammar.SrgsRule>)match.UnwrapObject()).Invoke(a));
        }

        /// Summary:
        ///     Searches an array for an element that matches the conditions defined by the specified
        ///     predicate, and returns the zero-based index of the first occurrence within the
        ///     range of elements in the array that starts at the specified index and contains
        ///     the specified number of elements.
        /// 
        /// Parameters:
        ///   array:
        ///     The one-dimensional, zero-based System.Array to search.
        /// 
        ///   startIndex:
        ///     The zero-based starting index of the search.
        /// 
        ///   count:
        ///     The number of elements in the section to search.
        /// 
        ///   match:
        ///     The System.Predicate`1 delegate that defines the conditions of the element to
        ///     search for.
        /// 
        /// Type parameters:
        ///   T:
        ///     The type of the elements of the array.
        /// 
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, (a) => ((System.Predicate<System.Speech.Recognition.SrgsGrammar.SrgsRule>)match.UnwrapObject()).Invoke(a));
        }

        /// Summary:
        ///     Searches an array for an element that matches the conditions defined by the specified
        ///     predicate, and returns the last occurrence within the entire array.
        /// 
        /// Parameters:
        ///   array:
        ///     The one-dimensional, zero-based System.Array to search.
        /// 
        ///   match:
        ///     The System.Predicate`1 delegate that defines the conditions of the element to
        ///     search for.
        /// 
        /// Type parameters:
        ///   T:
        ///     The type of the elements of the array.
        /// 
        /// Returns:
        ///     The last element that matches the conditions defined by the specified predicate,
        ///     if found; otherwise, the default value for type System.Array.
        /// 
        /// Exceptions:
        ///   T:System.ArgumentNullException:
        ///     array or match is null.
        [DispId(77)]
        public SrgsRule FindLast(GenericPredicate match)
        {
            return (SrgsRule)System.Array.FindLast(_array, (a) => ((System.Predicate<System.Speech.Recognition.SrgsGrammar.SrgsRule>)match.UnwrapObject()).Invoke(a));
        }

        /// Summary:
        ///     Searches an array for an element that matches the conditions defined by the specified
        ///     predicate, and returns the zero-based index of the last occurrence within the
        ///     entire array.
        /// 
        /// Parameters:
        ///   array:
        ///     The one-dimensional, zero-based System.Array to search.
        /// 
        ///   match:
        ///     The System.Predicate`1 delegate that defines the conditions of the element to
        ///     search for.
        /// 
        /// Type parameters:
        ///   T:
        ///     The type of the elements of the array.
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, (a) => ((System.Predicate<System.Speech.Recognition.SrgsGrammar.SrgsRule>)match.UnwrapObject()).Invoke(a));
        }

        /// Summary:
        ///     Searches an array for an element that matches the conditions defined by the specified
        ///     predicate, and returns the zero-based index of the last occurrence within the
        ///     range of elements in the array that extends from the first element to the specified
        ///     index.
        /// 
        /// Parameters:
        ///   array:
        ///     The one-dimensional, zero-based System.Array to search.
        /// 
        ///   startIndex:
        ///     The zero-based starting index of the search.
        /// 
        ///   match:
        ///     The System.Predicate`1 delegate that defines the conditions of the element to
        ///     search for.
        /// 
        /// Type parameters:
        ///   T:
        ///     The type of the elements of the array.
        /// 
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Searches backwards from startIndex toward index 0.
            return System.Array.FindLastIndex(_array, startIndex, (a) => ((System.Predicate<System.Speech.Recognition.SrgsGrammar.SrgsRule>)match.UnwrapObject()).Invoke(a));
        }

        /// Summary:
        ///     Searches an array for an element that matches the conditions defined by the specified
        ///     predicate, and returns the zero-based index of the last occurrence within the
        ///     range of elements in the array that contains the specified number of elements
        ///     and ends at the specified index.
        /// 
        /// Parameters:
        ///   array:
        ///     The one-dimensional, zero-based System.Array to search.
        /// 
        ///   startIndex:
        ///     The zero-based starting index of the backward search.
        /// 
        ///   count:
        ///     The number of elements in the section to search.
        /// 
        ///   match:
        ///     The System.Predicate`1 delegate that defines the conditions of the element to
        ///     search for.
        /// 
        /// Type parameters:
        ///   T:
        ///     The type of the elements of the array.
        /// 
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // Covers count elements ending at startIndex, e.g. startIndex 5 with count 3 checks
            // indices 5, 4 and 3.
            return System.Array.FindLastIndex(_array, startIndex, count, (a) => ((System.Predicate<System.Speech.Recognition.SrgsGrammar.SrgsRule>)match.UnwrapObject()).Invoke(a));
        }

        /// Summary:
        ///     Performs the specified action on each element of the array.
        /// 
        /// Parameters:
        ///   array:
        ///     The one-dimensional, zero-based System.Array on whose elements action is to be
        ///     performed.
        /// 
        ///   action:
        ///     The System.Action`1 delegate to perform on each element of the array.
        /// 
        /// Type parameters:
        ///   T:
        ///     The type of the elements of the array.
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The action must be an Action of SrgsRule; it receives the stored elements
            // themselves.
            System.Array.ForEach(_array, (a) => { ((System.Action<System.Speech.Recognition.SrgsGrammar.SrgsRule>)action.UnwrapObject()).Invoke(a); });
        }

        /// Summary:
        ///     Determines whether the elements of an array satisfy the conditions defined by
        ///     the specified predicate.
        /// 
        /// Parameters:
        ///   array:
        ///     The one-dimensional, zero-based System.Array to check against the conditions.
        /// 
        ///   match:
        ///     The System.Predicate`1 delegate that defines the conditions to check against
        ///     the elements.
        /// 
        /// Type parameters:
        ///   T:
        ///     The type of the elements of the array.
        /// 
        /// Returns:
        ///     true if every element of the array matches the conditions defined by the specified
        ///     predicate; otherwise, false. If the array has no elements, the return value
        ///     is true.
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // An empty array returns true without calling the predicate.
            return System.Array.TrueForAll(_array, (a) => ((System.Predicate<System.Speech.Recognition.SrgsGrammar.SrgsRule>)match.UnwrapObject()).Invoke(a));
        }
    }
}
