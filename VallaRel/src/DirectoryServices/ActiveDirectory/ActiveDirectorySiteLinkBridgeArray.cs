/*
 * Wraps a one-dimensional System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge
 * array so that callers working with VallaRel wrapper types and ClrObject can use the System.Array
 * API on it. All state lives in the single _array field. Nearly every member forwards to
 * System.Array or to the array itself, converting each element between the VallaRel
 * ActiveDirectorySiteLinkBridge wrapper and the System type on the way in and out. The typed-array
 * constructor and the implicit conversions keep the given array rather than copying it, so changes
 * through the wrapper are seen by every holder of that array until Resize swaps in a new one.
 * Predicate and action methods unwrap the caller's delegate object for each element before calling
 * it.
 */
using System;
namespace VallaRel.DirectoryServices.ActiveDirectory
{
    public class ActiveDirectorySiteLinkBridgeArray : IClrObject
    {
        /// <summary>
        /// Rank-1 array, so Rank is always 1 and dimension 0 is the only valid dimension for
        /// GetLength and the bound methods. The System.Array constructor passes null straight
        /// through, and a null here makes most members throw NullReferenceException, apart from
        /// Resize.
        /// </summary>
        private System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge[] _array;
        public ActiveDirectorySiteLinkBridgeArray(System.Array array)
        {
            // The cast keeps the caller's array itself and lets null through. It throws
            // InvalidCastException for an array of another element type, such as an object[] or a
            // two-dimensional array.
            this._array = (System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge[]) array;
        }

        public ActiveDirectorySiteLinkBridgeArray(System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge[] array)
        {
            // Stores the reference only, so writes through this wrapper show up in the caller's
            // array and the other way round.
            this._array = array;
        }

        public ActiveDirectorySiteLinkBridgeArray(int Capacity)
        {
            // Every slot starts as null. A negative Capacity makes the array creation throw
            // OverflowException, and 0 gives an empty array on which the searches return -1.
            this._array = new System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge[Capacity];
        }

        public ActiveDirectorySiteLinkBridgeArray(ClrObject array)
        {
            // An existing wrapper of this class shares its array, so both wrappers see the same
            // elements until one of them calls Resize.
            if (array.Unwrap() is ActiveDirectorySiteLinkBridgeArray)
            {
                this._array = (array.Unwrap() as ActiveDirectorySiteLinkBridgeArray)._array;
            }
            else if (array.IsArray)
            {
                // Any other array goes through ClrUtils.UnWrapArray. The cast via object compiles
                // for any result and throws InvalidCastException at run time unless the result is
                // an array of this element type.
                this._array = (System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge[]) (object) VallaRel.Common.ClrUtils.UnWrapArray(array);
            }
            else
            {
                // A single non-array value becomes a one-element array with Length 1. The cast
                // throws InvalidCastException if the value is not an
                // ActiveDirectorySiteLinkBridge.
                this._array = new System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge[]{(System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge)array.Unwrap()};
            }
        }

        ~ActiveDirectorySiteLinkBridgeArray()
        {
            this._array = null;
        }

        public static implicit operator ActiveDirectorySiteLinkBridgeArray(System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge[] array)
        {
            // Null stays null rather than becoming a wrapper around a null array.
            if (array == null)
            {
                return null;
            }
            else
            {
                return new ActiveDirectorySiteLinkBridgeArray(array);
            }
        }

        public static implicit operator System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge[](ActiveDirectorySiteLinkBridgeArray array)
        {
            if (array == null)
            {
                return null;
            }
            else
            {
                // Hands out the wrapped array itself, not a copy, so writes to the result change
                // this wrapper's elements.
                return array._array;
            }
        }

        public static implicit operator ActiveDirectorySiteLinkBridgeArray(ClrObject array)
        {
            // Null maps to null. Anything else goes through the three-way ClrObject constructor,
            // so a ClrObject holding an existing wrapper ends up sharing that wrapper's array.
            if (array == (ClrObject) null)
            {
                return null;
            }
            else
            {
                return new ActiveDirectorySiteLinkBridgeArray(array);
            }
        }

        public static implicit operator ClrObject(ActiveDirectorySiteLinkBridgeArray array)
        {
            if (array == null)
            {
                return null;
            }
            else
            {
                // Wraps this wrapper object, not the inner array; AsClrObject wraps the inner
                // array instead.
                return new ClrObject(array);
            }
        }

        [System.Runtime.InteropServices.DispId(0)]
        public bool IsFixedSize
        {
            get
            {
                // For a one-dimensional array these three flags are fixed: IsFixedSize is true,
                // IsReadOnly is false and IsSynchronized is false. Changing the length needs
                // Resize.
                return this._array.IsFixedSize;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public bool IsReadOnly
        {
            get
            {
                return this._array.IsReadOnly;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public bool IsSynchronized
        {
            get
            {
                return this._array.IsSynchronized;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public int Length
        {
            get
            {
                return this._array.Length;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public long LongLength
        {
            get
            {
                // Returns the int Length widened to long, so it equals Length.
                return this._array.Length;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public int Rank
        {
            get
            {
                // Always 1 for this field's array type.
                return this._array.Rank;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public object SyncRoot
        {
            get
            {
                // Array.SyncRoot of a plain array is the array itself, so locking on it locks on
                // the shared array.
                return this._array.SyncRoot;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                // Gives the same lock object, wrapped through ClrUtils.AsClrObject for callers
                // that work in ClrObject.
                return VallaRel.Common.ClrUtils.AsClrObject(this._array.SyncRoot);
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public ActiveDirectorySiteLinkBridge this[int Index]
        {
            get
            {
                // Routes through GetValue so the element conversion happens in one place. An index
                // outside 0 to Length-1 throws IndexOutOfRangeException.
                return this.GetValue(Index);
            } 
            set
            {
                // Array.SetValue takes the value before the index, hence this argument order.
                this.SetValue(value, Index);
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public int BinarySearch(ActiveDirectorySiteLinkBridge value)
        {
            // Needs the array already sorted in the same ordering (see Sort). The default ordering
            // needs elements that implement IComparable, otherwise it throws
            // InvalidOperationException. A miss returns the bitwise complement of the insertion
            // point: a value that belongs between elements 0 and 1 gives ~1, which is -2.
            return System.Array.BinarySearch(this._array, (System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge) value);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public int BinarySearch(ActiveDirectorySiteLinkBridge value, VallaRel.Collections.IComparer comparer)
        {
            // A null comparer is passed on as null, which selects the default ordering just as the
            // first overload does.
            return System.Array.BinarySearch(this._array, (System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge) value, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public int BinarySearch(int index, int length, ActiveDirectorySiteLinkBridge value)
        {
            // Searches only index to index+length-1. A negative index or length throws
            // ArgumentOutOfRangeException, and a range past Length throws ArgumentException. A
            // miss is still the complement of an absolute index.
            return System.Array.BinarySearch(this._array, index, length, (System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge) value);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public int BinarySearch(int index, int length, ActiveDirectorySiteLinkBridge value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(this._array, index, length, (System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge) value, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(int index, int length)
        {
            // Sets the slots in the range to null without changing Length. With Length 5, Clear(3,
            // 2) empties indices 3 and 4, while Clear(4, 2) throws because it runs past the end.
            System.Array.Clear(this._array, index, length);
        }

        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public ActiveDirectorySiteLinkBridgeArray Clone()
        {
            // When _array is null, ?. yields null, and the result is a wrapper around null rather
            // than null itself.
            return new ActiveDirectorySiteLinkBridgeArray((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge[])_array?.Clone());
        }

        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Either the whole range lands in destinationArray or nothing does. Element types that
            // would need a downcast are refused with ArrayTypeMismatchException instead of being
            // copied partway.
            System.Array.ConstrainedCopy(this._array, sourceIndex, destinationArray, destinationIndex, length);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies the first length elements into the start of destinationArray, so both arrays
            // must hold at least length elements.
            System.Array.Copy(this._array, destinationArray, length);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(this._array, destinationArray, length);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // The offsets apply separately: Copy(2, dest, 0, 3) puts elements 2, 3 and 4 into
            // dest[0] to dest[2].
            System.Array.Copy(this._array, sourceIndex, destinationArray, destinationIndex, length);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(this._array, sourceIndex, destinationArray, destinationIndex, length);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // Copies the whole array into array starting at index, so array needs index + Length
            // slots.
            this._array.CopyTo(array, index);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public void CopyTo(Array array, long index)
        {
            this._array.CopyTo(array, index);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // Returns a fresh enumerator over the current array; after a later Resize it still
            // walks the old array.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(this._array.GetEnumerator());
        }

        [System.Runtime.InteropServices.DispId(23)]
        public ICloneable AsICloneable()
        {
            // This method, AsIList and AsICollection hand the inner array itself to ClrUtils.Wrap,
            // typed as the requested interface wrapper.
            return VallaRel.Common.ClrUtils.Wrap<ICloneable>(this._array);
        }

        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(this._array);
        }

        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._array);
        }

        [System.Runtime.InteropServices.DispId(26)]
        public int GetLength(int dimension)
        {
            // Only dimension 0 is valid and it gives Length. Any other dimension throws
            // IndexOutOfRangeException, here and in the bound methods below.
            return this._array.GetLength(dimension);
        }

        [System.Runtime.InteropServices.DispId(27)]
        public long GetLongLength(int dimension)
        {
            return this._array.GetLongLength(dimension);
        }

        [System.Runtime.InteropServices.DispId(28)]
        public int GetLowerBound(int dimension)
        {
            // Always 0 for dimension 0 of this array type.
            return this._array.GetLowerBound(dimension);
        }

        [System.Runtime.InteropServices.DispId(29)]
        public int GetUpperBound(int dimension)
        {
            // Length - 1, so an empty array reports -1.
            return this._array.GetUpperBound(dimension);
        }

        [System.Runtime.InteropServices.DispId(30)]
        public ActiveDirectorySiteLinkBridge GetValue(int index)
        {
            // Array.GetValue returns object. The first cast restores the System element type, and
            // the second converts it into the VallaRel wrapper type.
            return (ActiveDirectorySiteLinkBridge) (System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge) this._array.GetValue(index);
        }

        [System.Runtime.InteropServices.DispId(31)]
        public ActiveDirectorySiteLinkBridge GetValue(long index)
        {
            return (ActiveDirectorySiteLinkBridge) (System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge) this._array.GetValue(index);
        }

        [System.Runtime.InteropServices.DispId(32)]
        public ActiveDirectorySiteLinkBridge GetValue(Int32Array indices)
        {
            // The indices array must hold exactly Rank entries, which here is 1; any other count
            // throws ArgumentException.
            return (ActiveDirectorySiteLinkBridge) (System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge) this._array.GetValue((int[]) indices);
        }

        [System.Runtime.InteropServices.DispId(33)]
        public ActiveDirectorySiteLinkBridge GetValue(Int64Array indices)
        {
            return (ActiveDirectorySiteLinkBridge) (System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge) this._array.GetValue((long[]) indices);
        }

        [System.Runtime.InteropServices.DispId(34)]
        public ActiveDirectorySiteLinkBridge GetValue(int index1, int index2)
        {
            // The two- and three-index overloads need an array of rank 2 or 3, so on this rank-1
            // array they throw ArgumentException.
            return (ActiveDirectorySiteLinkBridge) (System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge) this._array.GetValue(index1, index2);
        }

        [System.Runtime.InteropServices.DispId(35)]
        public ActiveDirectorySiteLinkBridge GetValue(long index1, long index2)
        {
            return (ActiveDirectorySiteLinkBridge) (System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge) this._array.GetValue(index1, index2);
        }

        [System.Runtime.InteropServices.DispId(36)]
        public ActiveDirectorySiteLinkBridge GetValue(int index1, int index2, int index3)
        {
            return (ActiveDirectorySiteLinkBridge) (System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge) this._array.GetValue(index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(37)]
        public ActiveDirectorySiteLinkBridge GetValue(long index1, long index2, long index3)
        {
            return (ActiveDirectorySiteLinkBridge) (System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge) this._array.GetValue(index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(38)]
        public int IndexOf(ActiveDirectorySiteLinkBridge value)
        {
            // Compares with Equals on the System element and returns the first match, or -1 when
            // the value is absent.
            return System.Array.IndexOf(this._array, (System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge) value);
        }

        [System.Runtime.InteropServices.DispId(39)]
        public int IndexOf(ActiveDirectorySiteLinkBridge value, int startIndex)
        {
            // Searches from startIndex to the end. A startIndex equal to Length is allowed and
            // just returns -1.
            return System.Array.IndexOf(this._array, (System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge) value, startIndex);
        }

        [System.Runtime.InteropServices.DispId(40)]
        public int IndexOf(ActiveDirectorySiteLinkBridge value, int startIndex, int count)
        {
            // Covers startIndex to startIndex+count-1.
            return System.Array.IndexOf(this._array, (System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge) value, startIndex, count);
        }

        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize()
        {
            // Array.Initialize only runs constructors of value-type elements, so on this array of
            // class instances it changes nothing.
            this._array.Initialize();
        }

        [System.Runtime.InteropServices.DispId(42)]
        public int LastIndexOf(ActiveDirectorySiteLinkBridge value)
        {
            // Returns the last match, or -1 when the value is absent.
            return System.Array.LastIndexOf(this._array, (System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge) value);
        }

        [System.Runtime.InteropServices.DispId(43)]
        public int LastIndexOf(ActiveDirectorySiteLinkBridge value, int startIndex)
        {
            // Searches backwards from startIndex down to 0.
            return System.Array.LastIndexOf(this._array, (System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge) value, startIndex);
        }

        [System.Runtime.InteropServices.DispId(44)]
        public int LastIndexOf(ActiveDirectorySiteLinkBridge value, int startIndex, int count)
        {
            // The count elements end at startIndex: LastIndexOf(v, 4, 3) looks at indices 4, 3 and
            // 2.
            return System.Array.LastIndexOf(this._array, (System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge) value, startIndex, count);
        }

        [System.Runtime.InteropServices.DispId(45)]
        public void Reverse()
        {
            // Reverses in place, so every holder of the shared array sees the new order.
            System.Array.Reverse(this._array);
        }

        [System.Runtime.InteropServices.DispId(46)]
        public void Reverse(int index, int length)
        {
            // With elements A B C D E, Reverse(1, 3) gives A D C B E.
            System.Array.Reverse(this._array, index, length);
        }

        [System.Runtime.InteropServices.DispId(47)]
        public void SetValue(ActiveDirectorySiteLinkBridge value, int index)
        {
            // The value is converted back to the System element type before it is stored in the
            // shared array's slot.
            this._array.SetValue((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge) value, index);
        }

        [System.Runtime.InteropServices.DispId(48)]
        public void SetValue(ActiveDirectorySiteLinkBridge value, long index)
        {
            this._array.SetValue((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge) value, index);
        }

        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(ActiveDirectorySiteLinkBridge value, Int32Array indices)
        {
            // The indices array must have exactly one entry, matching Rank.
            this._array.SetValue((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge) value, (int[]) indices);
        }

        [System.Runtime.InteropServices.DispId(50)]
        public void SetValue(ActiveDirectorySiteLinkBridge value, Int64Array indices)
        {
            this._array.SetValue((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge) value, (long[]) indices);
        }

        [System.Runtime.InteropServices.DispId(51)]
        public void SetValue(ActiveDirectorySiteLinkBridge value, int index1, int index2)
        {
            // Like the matching GetValue overloads, the multi-index forms throw ArgumentException
            // on this rank-1 array.
            this._array.SetValue((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge) value, index1, index2);
        }

        [System.Runtime.InteropServices.DispId(52)]
        public void SetValue(ActiveDirectorySiteLinkBridge value, long index1, long index2)
        {
            this._array.SetValue((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge) value, index1, index2);
        }

        [System.Runtime.InteropServices.DispId(53)]
        public void SetValue(ActiveDirectorySiteLinkBridge value, int index1, int index2, int index3)
        {
            this._array.SetValue((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge) value, index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(54)]
        public void SetValue(ActiveDirectorySiteLinkBridge value, long index1, long index2, long index3)
        {
            this._array.SetValue((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge) value, index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(55)]
        public void Sort()
        {
            // Sorts in place with the default ordering, which needs IComparable elements or throws
            // InvalidOperationException. BinarySearch relies on this order.
            System.Array.Sort(this._array);
        }

        [System.Runtime.InteropServices.DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Sorts keys and reorders items to match, working only on the two arrays passed in, so
            // _array is not touched. If items is null, only keys is sorted.
            System.Array.Sort(keys, items);
        }

        [System.Runtime.InteropServices.DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            // A null comparer means the default ordering, as in BinarySearch.
            System.Array.Sort(this._array, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(59)]
        public void Sort(int index, int length)
        {
            // Sorts only index to index+length-1 and leaves the other elements where they are.
            System.Array.Sort(this._array, index, length);
        }

        [System.Runtime.InteropServices.DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            // Sorts the same slice in both keys and items.
            System.Array.Sort(keys, items, index, length);
        }

        [System.Runtime.InteropServices.DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(this._array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(63)]
        public new Type GetType()
        {
            // Hides object.GetType with new, so callers get the inner array's runtime type;
            // GetWrappedType reports this wrapper class instead.
            return (Type) (this._array.GetType());
        }

        [System.Runtime.InteropServices.DispId(64)]
        public object Unwrap()
        {
            // Returns the shared array itself, just as the implicit conversion does.
            return this._array;
        }

        [System.Runtime.InteropServices.DispId(65)]
        public IntPtr AsPointer()
        {
            // The pointer comes from ClrUtils.AsPointer for the inner array, not for this wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(this._array);
        }

        [System.Runtime.InteropServices.DispId(66)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._array);
        }

        [System.Runtime.InteropServices.DispId(67)]
        public Array AsArray()
        {
            return (Array) (this._array);
        }

        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(int newSize)
        {
            // When the size changes, Array.Resize builds a new array, copies the overlapping
            // elements and assigns it to _array. Anyone still holding the old array, from Unwrap,
            // the implicit conversion or another wrapper, stops seeing this wrapper's changes.
            // Resizing Length 3 to 5 leaves indices 3 and 4 null, and resizing to 2 drops index 2.
            // A negative size throws ArgumentOutOfRangeException, and a null _array becomes a new
            // array of newSize.
            System.Array.Resize(ref this._array, newSize);
        }

        [System.Runtime.InteropServices.DispId(69)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType, so the result is this wrapper's class, not the
            // array type.
            return (Type) (base.GetType());
        }

        [System.Runtime.InteropServices.DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // Array.AsReadOnly returns a read-only view over the current array, so later writes
            // through this wrapper show through it. After Resize the view keeps the old array.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(this._array));
        }

        [System.Runtime.InteropServices.DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // Each call unwraps match with ClrUtils.UnwrapObject and casts it to a Predicate of
            // the System element type, so a delegate of another type fails with
            // InvalidCastException at the first element. On an empty array the predicate never
            // runs and the result is false.
            return System.Array.Exists(this._array, new System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge>((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge a) => ((System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge>) VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a)));
        }

        [System.Runtime.InteropServices.DispId(72)]
        public ActiveDirectorySiteLinkBridge Find(GenericPredicate match)
        {
            // Returns the first match, or null when nothing matches, converted to the wrapper
            // type.
            return (ActiveDirectorySiteLinkBridge) System.Array.Find(this._array, new System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge>((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge a) => ((System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge>) VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a)));
        }

        [System.Runtime.InteropServices.DispId(73)]
        public ActiveDirectorySiteLinkBridgeArray FindAll(GenericPredicate match)
        {
            // Builds a new array of the matches and wraps it through the implicit operator, so the
            // result does not share storage with this array. No match gives an empty array, not
            // null.
            return (ActiveDirectorySiteLinkBridgeArray) System.Array.FindAll(this._array, new System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge>((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge a) => ((System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge>) VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a)));
        }

        [System.Runtime.InteropServices.DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns -1 when nothing matches.
            return System.Array.FindIndex(this._array, new System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge>((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge a) => ((System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge>) VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a)));
        }

        [System.Runtime.InteropServices.DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(this._array, startIndex, new System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge>((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge a) => ((System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge>) VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a)));
        }

        [System.Runtime.InteropServices.DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // Tests startIndex to startIndex+count-1 in order.
            return System.Array.FindIndex(this._array, startIndex, count, new System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge>((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge a) => ((System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge>) VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a)));
        }

        [System.Runtime.InteropServices.DispId(77)]
        public ActiveDirectorySiteLinkBridge FindLast(GenericPredicate match)
        {
            // Scans from the end and returns the last match.
            return (ActiveDirectorySiteLinkBridge) System.Array.FindLast(this._array, new System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge>((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge a) => ((System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge>) VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a)));
        }

        [System.Runtime.InteropServices.DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            // Returns the index of the last match, or -1 when nothing matches.
            return System.Array.FindLastIndex(this._array, new System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge>((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge a) => ((System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge>) VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a)));
        }

        [System.Runtime.InteropServices.DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Scans backwards from startIndex down to 0.
            return System.Array.FindLastIndex(this._array, startIndex, new System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge>((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge a) => ((System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge>) VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a)));
        }

        [System.Runtime.InteropServices.DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // Scans backwards over the count elements that end at startIndex.
            return System.Array.FindLastIndex(this._array, startIndex, count, new System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge>((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge a) => ((System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge>) VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a)));
        }

        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(GenericAction action)
        {
            // Unwraps action for each element, the same way the predicates are unwrapped. An
            // exception from the action stops the loop, and earlier elements stay processed.
            System.Array.ForEach(this._array, new System.Action<System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge>((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge a) => {((System.Action<System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge>) VallaRel.Common.ClrUtils.UnwrapObject(action)).Invoke(a);return;}));
        }

        [System.Runtime.InteropServices.DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array because the predicate never runs.
            return System.Array.TrueForAll(this._array, new System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge>((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge a) => ((System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge>) VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a)));
        }
    }
}
