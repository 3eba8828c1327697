/*
 * Wraps a one-dimensional array of framework ActiveDirectorySchemaProperty objects behind
 * DispId-numbered members, each forwarding to System.Array or its generic helpers. The single
 * field _array is the only state, and every member reads or writes through it. The constructors
 * and implicit conversions therefore decide whether that array is shared with the caller or
 * freshly allocated. Elements cross the boundary by casting between the VallaRel
 * ActiveDirectorySchemaProperty type and the framework type. Comparers, predicates and actions
 * arrive as VallaRel objects and are unwrapped before use. Outside the constructors and finalizer,
 * only Resize assigns _array.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.Resources;
using VallaRel.Collections.ObjectModel;
using VallaRel.Collections;
namespace VallaRel.DirectoryServices.ActiveDirectory
{
    public class ActiveDirectorySchemaPropertyArray : IClrObject
    {
        /// <summary>
        /// Backing store used by every member. Because it is declared single-dimensional, only
        /// dimension 0 is valid for the bound and length queries. It can be null when a constructor
        /// received null, and then any member that dereferences it throws NullReferenceException.
        /// </summary>
        private System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty[] _array;
        
        /// <summary>
        /// The cast keeps the caller's array instance rather than copying it. It throws
        /// InvalidCastException when the argument's runtime type is not convertible to an
        /// ActiveDirectorySchemaProperty array. A null argument passes the cast and leaves _array
        /// null.
        /// </summary>
        public ActiveDirectorySchemaPropertyArray(System.Array array)
        {
            _array = (System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty[])array;
            return;
        }

        /// <summary>
        /// Stores the reference as given, so writes through this wrapper show up in the caller's
        /// array and the reverse, until Resize swaps in a new one.
        /// </summary>
        public ActiveDirectorySchemaPropertyArray(System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty[] array)
        {
            _array = array;
            return;
        }

        public ActiveDirectorySchemaPropertyArray(int Capacity)
        {
            // All slots start as null. A Capacity of 0 gives an empty array, and a negative one
            // makes the allocation throw OverflowException.
            _array = new System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty[Capacity];
            return;
        }

        public ActiveDirectorySchemaPropertyArray(ClrObject array)
        {
            // Chooses the backing array by what the ClrObject holds. Another wrapper of this class
            // shares that wrapper's array. An array value is unwrapped through
            // ClrUtils.UnWrapArray and cast. Anything else is treated as a single element, so one
            // schema property becomes an array of length 1.
            if (object.ReferenceEquals(array.Unwrap() as ActiveDirectorySchemaPropertyArray, null) == false)
            {
                // Shares rather than copies, so both wrappers see each other's element writes.
                _array = (array.Unwrap() as ActiveDirectorySchemaPropertyArray)._array;
            }
            else
            {
                if (array.IsArray)
                {
                    _array = (System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty[])ClrUtils.UnWrapArray((object)array);
                }
                else
                {
                    // The cast throws InvalidCastException if the unwrapped value is not a
                    // framework ActiveDirectorySchemaProperty.
                    _array = new System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty[] { (System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty)array.Unwrap() };
                }
            }
            return;
        }

        ~ActiveDirectorySchemaPropertyArray()
        {
            _array = null;
            return;
        }

        static public implicit operator ActiveDirectorySchemaPropertyArray(System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty[] array)
        {
            // A null array converts to a null wrapper instead of a wrapper around null. A non-null
            // array is shared, not copied.
            if (object.ReferenceEquals((object)array, null))
            {
                return null;
            }
            else
            {
                return new ActiveDirectorySchemaPropertyArray(array);
            }
        }

        static public implicit operator System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty[] (ActiveDirectorySchemaPropertyArray array)
        {
            if (object.ReferenceEquals((object)array, null))
            {
                return null;
            }
            else
            {
                // Hands back the backing array itself, so writes through the result change this
                // wrapper's contents.
                return (System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty[])array._array;
            }
        }

        static public implicit operator ActiveDirectorySchemaPropertyArray(ClrObject array)
        {
            // A null ClrObject gives a null wrapper. Otherwise the ClrObject constructor decides
            // whether to share, unwrap or wrap a single element.
            if (array == (ClrObject)null)
            {
                return null;
            }
            else
            {
                return new ActiveDirectorySchemaPropertyArray(array);
            }
        }

        static public implicit operator ClrObject(ActiveDirectorySchemaPropertyArray array)
        {
            if (object.ReferenceEquals((object)array, null))
            {
                return null;
            }
            else
            {
                // Wraps this wrapper object, not the raw array; AsClrObject is the member that
                // wraps _array instead.
                return new ClrObject((object)array);
            }
        }

        [DispId(0)]
        public bool IsFixedSize
        {
            get
            {
                // An array always reports a fixed size, so this is true; changing the length goes
                // through Resize.
                return _array.IsFixedSize;
            }
        }

        [DispId(1)]
        public bool IsReadOnly
        {
            get
            {
                // A plain array is not read-only, so this is false; AsReadOnly gives a read-only
                // view instead.
                return _array.IsReadOnly;
            }
        }

        [DispId(2)]
        public bool IsSynchronized
        {
            get
            {
                return _array.IsSynchronized;
            }
        }

        [DispId(3)]
        public int Length
        {
            get
            {
                return _array.Length;
            }
        }

        [DispId(4)]
        public long LongLength
        {
            get
            {
                // Widens the int Length to long, so the value never exceeds int.MaxValue here.
                return _array.Length;
            }
        }

        [DispId(5)]
        public int Rank
        {
            get
            {
                // Always 1, because _array is declared as a single-dimensional array.
                return _array.Rank;
            }
        }

        [DispId(6)]
        public object SyncRoot
        {
            get
            {
                // For an array, SyncRoot is the array object itself.
                return _array.SyncRoot;
            }
        }

        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                // Same object as SyncRoot, wrapped by ClrUtils.AsClrObject for callers that need a
                // ClrObject.
                return ClrUtils.AsClrObject(_array.SyncRoot);
            }
        }

        [DispId(8)]
        public VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty this[int Index]
        {
            get
            {
                // Routes through GetValue and SetValue(int), so indexer reads and writes use the
                // same conversions as the explicit methods. An index outside 0..Length-1 throws
                // IndexOutOfRangeException.
                return this.GetValue(Index);
            }
            set
            {
                this.SetValue(value, Index);
            }
        }

        [DispId(9)]
        public int BinarySearch(VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty value)
        {
            // The array must already be sorted by the default comparison. A hit returns its index,
            // and a miss returns the bitwise complement of the insertion point. For example, a
            // value that belongs between positions 0 and 1 of a sorted array returns ~1, which is
            // -2.
            return System.Array.BinarySearch<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty>(_array, ((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty)value));
        }

        [DispId(10)]
        public int BinarySearch(VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty value, VallaRel.Collections.IComparer comparer)
        {
            // A null comparer is passed on as null, which makes System.Array fall back to the
            // elements' default comparison. Otherwise the comparer's AsObject is used, and the
            // array must be sorted by that same order.
            return System.Array.BinarySearch((System.Array)_array, (object)((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty)value), comparer == null ? null : comparer.AsObject);
        }

        [DispId(11)]
        public int BinarySearch(int index, int length, VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty value)
        {
            // Searches only positions index through index+length-1, and a range outside the array
            // throws. A miss returns the complement of the insertion point inside that range.
            return System.Array.BinarySearch<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty>(_array, index, length, ((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty)value));
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty value, VallaRel.Collections.IComparer comparer)
        {
            // Combines the range limits of the previous overload with the null-comparer fallback.
            return System.Array.BinarySearch((System.Array)_array, index, length, (object)((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty)value), comparer == null ? null : comparer.AsObject);
        }

        [DispId(13)]
        public void Clear(int index, int length)
        {
            // Sets the slots in the range to null without changing Length; index 2 with length 3
            // clears slots 2, 3 and 4.
            System.Array.Clear(_array, index, length);
            return;
        }

        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public ActiveDirectorySchemaPropertyArray Clone()
        {
            // With _array null, the null-conditional yields null and the clone wraps null too.
            return new ActiveDirectorySchemaPropertyArray((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty[])_array?.Clone());
        }

        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, VallaRel.Array destinationArray, int destinationIndex, int length)
        {
            // Either copies all length elements or leaves the destination unchanged, whereas Copy
            // can leave a partial result when it fails midway.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
            return;
        }

        [DispId(16)]
        public void Copy(VallaRel.Array destinationArray, int length)
        {
            // Copies from index 0 of both arrays, so length must not exceed either array's length.
            System.Array.Copy(_array, (System.Array)destinationArray, length);
            return;
        }

        [DispId(17)]
        public void Copy(VallaRel.Array destinationArray, long length)
        {
            // The long length must fall inside the int range, or Array.Copy throws
            // ArgumentOutOfRangeException.
            System.Array.Copy(_array, (System.Array)destinationArray, length);
            return;
        }

        [DispId(18)]
        public void Copy(int sourceIndex, VallaRel.Array destinationArray, int destinationIndex, int length)
        {
            // Copies length elements starting at sourceIndex into the destination starting at
            // destinationIndex. Overlapping copies within one array behave as if the source were
            // saved first.
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
            return;
        }

        [DispId(19)]
        public void Copy(long sourceIndex, VallaRel.Array destinationArray, long destinationIndex, long length)
        {
            // The long indexes and length follow the same int-range rule as the long Copy
            // overload.
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
            return;
        }

        [DispId(20)]
        public void CopyTo(VallaRel.Array array, int index)
        {
            // Writes all Length elements starting at index, so the destination needs at least
            // index + Length slots; with Length 4 and index 2 it must hold 6.
            _array.CopyTo((System.Array)array, index);
            return;
        }

        [DispId(21)]
        public void CopyTo(VallaRel.Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
            return;
        }

        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // The enumerator is taken from the array held at call time, so a later Resize is not
            // seen by it.
            return (VallaRel.Collections.IEnumerator)ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }

        [DispId(23)]
        public VallaRel.ICloneable AsICloneable()
        {
            // Passes _array itself, not a copy made here, to ClrUtils.Wrap; AsIList and
            // AsICollection do the same under other interfaces.
            return ClrUtils.Wrap<ICloneable>(_array);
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

        [DispId(26)]
        public int GetLength(int dimension)
        {
            // Only dimension 0 is valid for this single-dimensional array; any other value throws
            // IndexOutOfRangeException.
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
            // Always 0 for dimension 0, since this C# array type is zero-based.
            return _array.GetLowerBound(dimension);
        }

        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            // Equals Length minus one, so an empty array reports -1 and a three-element array
            // reports 2.
            return _array.GetUpperBound(dimension);
        }

        [DispId(30)]
        public VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty GetValue(int index)
        {
            // Reads the framework element and converts it to the VallaRel type through two casts.
            // An index outside the array throws IndexOutOfRangeException.
            return (VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty)(System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty)_array.GetValue(index);
        }

        [DispId(31)]
        public VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty GetValue(long index)
        {
            // The long index must lie within the array's range.
            return (VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty)(System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty)_array.GetValue(index);
        }

        [DispId(32)]
        public VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty GetValue(Int32Array indices)
        {
            // The Int32Array converts to int[]. Because the array has one dimension, that index
            // set must hold exactly one value: [3] reads element 3, and any other count throws
            // ArgumentException.
            return (VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty)(System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty)_array.GetValue((int[])indices);
        }

        [DispId(33)]
        public VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty GetValue(Int64Array indices)
        {
            return (VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty)(System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty)_array.GetValue((long[])indices);
        }

        [DispId(34)]
        public VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty GetValue(int index1, int index2)
        {
            // Array.GetValue with two indexes needs a two-dimensional array, so on this
            // single-dimensional one it throws ArgumentException. The three-index overloads
            // likewise need three dimensions.
            return (VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty)(System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty)_array.GetValue(index1, index2);
        }

        [DispId(35)]
        public VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty GetValue(long index1, long index2)
        {
            return (VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty)(System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty)_array.GetValue(index1, index2);
        }

        [DispId(36)]
        public VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty GetValue(int index1, int index2, int index3)
        {
            return (VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty)(System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty)_array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty GetValue(long index1, long index2, long index3)
        {
            return (VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty)(System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty)_array.GetValue(index1, index2, index3);
        }

        [DispId(38)]
        public int IndexOf(VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty value)
        {
            // Compares with the default equality for the element type. Returns the first matching
            // index, or -1 when nothing matches or the array is empty.
            return System.Array.IndexOf<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty>(_array, ((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty)value));
        }

        [DispId(39)]
        public int IndexOf(VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty value, int startIndex)
        {
            // Scans from startIndex to the end; a startIndex equal to Length finds nothing and
            // returns -1.
            return System.Array.IndexOf<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty>(_array, ((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty)value), startIndex);
        }

        [DispId(40)]
        public int IndexOf(VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty value, int startIndex, int count)
        {
            // Scans count elements from startIndex, so startIndex 2 with count 3 checks positions
            // 2, 3 and 4.
            return System.Array.IndexOf<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty>(_array, ((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty)value), startIndex, count);
        }

        [DispId(41)]
        public void Initialize()
        {
            // Array.Initialize only runs value-type constructors, so on this array of class
            // instances it leaves every slot unchanged.
            _array.Initialize();
            return;
        }

        [DispId(42)]
        public int LastIndexOf(VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty value)
        {
            // Searches backward from the last element, so it returns the highest matching index,
            // or -1.
            return System.Array.LastIndexOf<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty>(_array, ((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty)value));
        }

        [DispId(43)]
        public int LastIndexOf(VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty value, int startIndex)
        {
            // Searches backward from startIndex down to 0.
            return System.Array.LastIndexOf<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty>(_array, ((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty)value), startIndex);
        }

        [DispId(44)]
        public int LastIndexOf(VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty value, int startIndex, int count)
        {
            // Covers count elements ending at startIndex, so startIndex 5 with count 3 checks 5, 4
            // and 3 in that order.
            return System.Array.LastIndexOf<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty>(_array, ((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty)value), startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
            // Reverses in place, so the element at 0 swaps with the one at Length-1.
            System.Array.Reverse(_array);
            return;
        }

        [DispId(46)]
        public void Reverse(int index, int length)
        {
            // Reverses only positions index through index+length-1 and leaves the rest in place.
            System.Array.Reverse(_array, index, length);
            return;
        }

        [DispId(47)]
        public void SetValue(VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty value, int index)
        {
            // Converts the VallaRel value to the framework type before storing it. An out-of-range
            // index throws IndexOutOfRangeException.
            _array.SetValue(((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty)value), index);
            return;
        }

        [DispId(48)]
        public void SetValue(VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty value, long index)
        {
            _array.SetValue(((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty)value), index);
            return;
        }

        [DispId(49)]
        public void SetValue(VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty value, Int32Array indices)
        {
            // As with GetValue, the index set must hold exactly one value for this one-dimensional
            // array.
            _array.SetValue(((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty)value), (int[])indices);
            return;
        }

        [DispId(50)]
        public void SetValue(VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty value, Int64Array indices)
        {
            _array.SetValue(((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty)value), (long[])indices);
            return;
        }

        [DispId(51)]
        public void SetValue(VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty value, int index1, int index2)
        {
            // Like the matching GetValue overloads, the two- and three-index writes need that many
            // dimensions and throw ArgumentException on this array.
            _array.SetValue(((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty)value), index1, index2);
            return;
        }

        [DispId(52)]
        public void SetValue(VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty value, long index1, long index2)
        {
            _array.SetValue(((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty)value), index1, index2);
            return;
        }

        [DispId(53)]
        public void SetValue(VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty value, int index1, int index2, int index3)
        {
            _array.SetValue(((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty)value), index1, index2, index3);
            return;
        }

        [DispId(54)]
        public void SetValue(VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty value, long index1, long index2, long index3)
        {
            _array.SetValue(((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty)value), index1, index2, index3);
            return;
        }

        [DispId(55)]
        public void Sort()
        {
            // Sorts in place by the elements' default comparison. The sort is not stable, so equal
            // elements can change their relative order.
            System.Array.Sort(_array);
            return;
        }

        [DispId(56)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items);
            return;
        }

        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            // A null comparer falls back to the default comparison. BinarySearch needs the same
            // comparer that was used for sorting here.
            System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
            return;
        }

        [DispId(58)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
            return;
        }

        [DispId(59)]
        public void Sort(int index, int length)
        {
            // Sorts only positions index through index+length-1.
            System.Array.Sort(_array, index, length);
            return;
        }

        [DispId(60)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
            return;
        }

        [DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
            return;
        }

        [DispId(62)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
            return;
        }

        [DispId(63)]
        public new Type GetType()
        {
            // Hides object.GetType so that it reports the backing array's runtime type rather than
            // this wrapper's type.
            return (Type)_array.GetType();
        }

        [DispId(64)]
        public object Unwrap()
        {
            // Returns the live backing array, so writes to it change this wrapper. After a later
            // Resize, the caller still holds the old array.
            return _array;
        }

        [DispId(65)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_array);
        }

        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_array);
        }

        [DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }

        [DispId(68)]
        public void Resize(int newSize)
        {
            // When newSize differs from Length, Array.Resize allocates a new array, copies the
            // overlapping elements and replaces _array. Growing 3 to 5 adds two null slots, and
            // shrinking 3 to 2 drops the last element. Arrays handed out earlier by Unwrap, the
            // implicit conversion or the array constructors no longer track this wrapper
            // afterwards. A null _array yields a fresh array of newSize, and a negative size
            // throws ArgumentOutOfRangeException.
            System.Array.Resize<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty>(ref _array, newSize);
            return;
        }

        [DispId(69)]
        public Type GetWrappedType()
        {
            // base.GetType() bypasses the hiding GetType above and reports this wrapper's own
            // runtime type.
            return (Type)base.GetType();
        }

        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // Array.AsReadOnly wraps _array without copying, so later element writes show through
            // the view, but a later Resize does not.
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty>(_array));
        }

        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // Each element test unwraps match again through ClrUtils.UnwrapObject and casts it to
            // a framework predicate. That cast throws InvalidCastException if the unwrapped object
            // is another delegate type. Exists stops at the first true result and returns false on
            // an empty array.
            return System.Array.Exists<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty>(_array, new Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty>(a =>
                ((Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty>)ClrUtils.UnwrapObject(match))(a)
            ));
        }

        [DispId(72)]
        public ActiveDirectorySchemaProperty Find(GenericPredicate match)
        {
            // Array.Find yields the first matching element, or null when none matches, before the
            // result is converted to the VallaRel type.
            return (ActiveDirectorySchemaProperty)System.Array.Find<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty>(_array, new Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty>(a =>
                ((Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty>)ClrUtils.UnwrapObject(match))(a)
            ));
        }

        [DispId(73)]
        public ActiveDirectorySchemaPropertyArray FindAll(GenericPredicate match)
        {
            // Collects every match in index order into a new array and wraps it through the
            // implicit array conversion. No match gives an empty array, not null.
            return (ActiveDirectorySchemaPropertyArray)System.Array.FindAll<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty>(_array, new Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty>(a =>
                ((Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty>)ClrUtils.UnwrapObject(match))(a)
            ));
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns the first matching index, or -1.
            return System.Array.FindIndex<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty>(_array, new Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty>(a =>
                ((Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty>)ClrUtils.UnwrapObject(match))(a)
            ));
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            // Tests from startIndex through the last element.
            return System.Array.FindIndex<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty>(_array, startIndex, new Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty>(a =>
                ((Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty>)ClrUtils.UnwrapObject(match))(a)
            ));
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // Tests count elements starting at startIndex, so startIndex 1 with count 2 checks
            // positions 1 and 2.
            return System.Array.FindIndex<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty>(_array, startIndex, count, new Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty>(a =>
                ((Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty>)ClrUtils.UnwrapObject(match))(a)
            ));
        }

        [DispId(77)]
        public ActiveDirectorySchemaProperty FindLast(GenericPredicate match)
        {
            // Searches from the end, so with several matches it returns the one with the highest
            // index, or null when none matches.
            return (ActiveDirectorySchemaProperty)System.Array.FindLast<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty>(_array, new Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty>(a =>
                ((Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty>)ClrUtils.UnwrapObject(match))(a)
            ));
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty>(_array, new Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty>(a =>
                ((Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty>)ClrUtils.UnwrapObject(match))(a)
            ));
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Tests backward from startIndex down to 0.
            return System.Array.FindLastIndex<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty>(_array, startIndex, new Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty>(a =>
                ((Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty>)ClrUtils.UnwrapObject(match))(a)
            ));
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // Tests count elements ending at startIndex, moving backward.
            return System.Array.FindLastIndex<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty>(_array, startIndex, count, new Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty>(a =>
                ((Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty>)ClrUtils.UnwrapObject(match))(a)
            ));
        }

        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // Runs the action once per element in index order, unwrapping and casting it again for
            // each element.
            System.Array.ForEach<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty>(_array, new Action<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty>(a =>
            {
                ((Action<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty>)ClrUtils.UnwrapObject(action))(a);
            }));
            return;
        }

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true when every element passes, and also on an empty array, since no element
            // fails.
            return System.Array.TrueForAll<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty>(_array, new Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty>(a =>
                ((Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty>)ClrUtils.UnwrapObject(match))(a)
            ));
        }
    }
}
