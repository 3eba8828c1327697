/*
 * Wraps a typed array of System.DirectoryServices.ActiveDirectory.ReplicationCursor objects so
 * callers that work through the VallaRel wrapper types can use the System.Array operations on it.
 * Every member forwards to the single field _array. On the way in, it casts VallaRel arguments
 * (ReplicationCursor, Array, IComparer, predicates) down to their framework counterparts. On the
 * way out, it converts framework results back. The constructors and implicit operators share the
 * caller's array rather than copying it, so writes through the wrapper and through the raw array
 * are seen by both. Only Resize swaps _array for a new instance, and after that, raw references
 * taken earlier stop tracking the wrapper.
 */
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using System;
using System.Runtime.InteropServices;
using SystemReplicationCursor = System.DirectoryServices.ActiveDirectory.ReplicationCursor;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
    /// <summary>
    /// The DispIdAttribute numbers give each member a fixed dispatch identifier for late-bound
    /// callers, so changing a number changes which member a call by that identifier reaches.
    /// </summary>
    public class ReplicationCursorArray: IClrObject
    {
        /// <summary>
        /// This is the only state, and it is not readonly because Resize replaces it by ref. A null
        /// stored here makes the members that dereference it throw NullReferenceException, while
        /// Clone and Resize both cope with null.
        /// </summary>
        private SystemReplicationCursor[] _array;

        public ReplicationCursorArray(Array array)
        {
            // The outer cast goes through System.Array, and the cast to the typed array throws
            // InvalidCastException when the runtime array's element type doesn't fit
            // ReplicationCursor.
            _array = (SystemReplicationCursor[])(System.Array)array;
        }

        public ReplicationCursorArray(SystemReplicationCursor[] array)
        {
            // Keeps the caller's array by reference without copying it, and a null argument is
            // stored as is.
            _array = array;
        } 

        public ReplicationCursorArray(int Capacity)
        {
            // Elements start as null. A Capacity of 0 gives an empty array, and a negative
            // Capacity throws OverflowException.
            _array = new SystemReplicationCursor[Capacity];
        }

        public ReplicationCursorArray(ClrObject array)
        {
            // The wrapper check must come first, or a ClrObject holding another
            // ReplicationCursorArray would be handled by the later branches instead of sharing
            // that wrapper's array.
            if (array.Unwrap() is ReplicationCursorArray)
            {
                // Shares the other wrapper's array instance, so both wrappers see each other's
                // element writes until either one is resized.
                _array = (array.Unwrap() as ReplicationCursorArray)._array;
            }
            else if (array.IsArray)
            {
                // The unwrapped array must be a ReplicationCursor array, or the cast throws
                // InvalidCastException.
                _array = (SystemReplicationCursor[])(object)ClrUtils.UnWrapArray((object)array);
            }
            else
            {
                // Any other value becomes a one-element array. The cast throws
                // InvalidCastException when the unwrapped object isn't a ReplicationCursor, and an
                // unwrapped null yields an array holding one null.
                _array = new SystemReplicationCursor[] { (SystemReplicationCursor)array.Unwrap() };
            }
        }

        ~ReplicationCursorArray()
        {
            // Only drops the reference and releases nothing else.
            _array = null;
        }

        public static implicit operator ReplicationCursorArray(SystemReplicationCursor[] array)
        {
            // Null maps to null rather than to a wrapper around null, so code that tests the
            // converted value for null still works.
            if (array == null)
            {
                return null;
            }
            else
            {
                return new ReplicationCursorArray(array);
            }
        }

        public static implicit operator SystemReplicationCursor[] (ReplicationCursorArray array)
        {
            if (array == null)
            {
                return null;
            }
            else
            {
                // Hands back the inner array itself, not a copy, so writes through the result
                // change this wrapper's elements.
                return array._array;
            }
        }

        public static implicit operator ReplicationCursorArray(ClrObject array)
        {
            // A null ClrObject converts to a null wrapper instead of reaching the constructor,
            // which calls Unwrap on its argument.
            if (array == (ClrObject)null)
            {
                return null;
            }
            else
            {
                return new ReplicationCursorArray(array);
            }
        }

        public static implicit operator ClrObject(ReplicationCursorArray array)
        {
            if (array == null)
            {
                return null;
            }
            else
            {
                // Wraps the wrapper itself, unlike AsClrObject, which wraps the raw array.
                // Converting such a ClrObject back goes through the constructor's first branch.
                return new ClrObject((object)array);
            }
        }

        /// <summary>
        /// For a single-dimension array these three flags are fixed by System.Array: IsFixedSize is
        /// true, IsReadOnly is false and IsSynchronized is false.
        /// </summary>
        [DispIdAttribute(0)]
        public bool IsFixedSize
        {
            get
            {
                return _array.IsFixedSize;
            }
        }

        [DispIdAttribute(1)]
        public bool IsReadOnly
        {
            get
            {
                return _array.IsReadOnly;
            }
        }

        [DispIdAttribute(2)]
        public bool IsSynchronized
        {
            get
            {
                return _array.IsSynchronized;
            }
        }

        [DispIdAttribute(3)]
        public int Length
        {
            get
            {
                return _array.Length;
            }
        }

        [DispIdAttribute(4)]
        public long LongLength
        {
            get
            {
                // Widens the int Length rather than reading LongLength, and for this
                // single-dimension array the two agree.
                return _array.Length;
            }
        }

        [DispIdAttribute(5)]
        public int Rank
        {
            get
            {
                // Always 1 for this array type. Dimension arguments elsewhere must therefore be 0,
                // and the two- and three-index GetValue and SetValue overloads throw
                // ArgumentException.
                return _array.Rank;
            }
        }

        [DispIdAttribute(6)]
        public object SyncRoot
        {
            get
            {
                return _array.SyncRoot;
            }
        }

        [DispIdAttribute(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                // Returns the same lock object as SyncRoot, wrapped as a ClrObject for callers
                // that can only take that type.
                return ClrUtils.AsClrObject(_array.SyncRoot);
            }
        }

        [DispIdAttribute(8)]
        public ReplicationCursor this[int Index]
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

        [DispIdAttribute(9)]
        public int BinarySearch(ReplicationCursor value)
        {
            // The array must already be sorted by the same ordering, for example through Sort(). A
            // miss returns the bitwise complement of the insertion point: with three elements and
            // a value above all of them, the result is ~3, which is -4.
            return System.Array.BinarySearch<SystemReplicationCursor>(_array, (SystemReplicationCursor)value);
        }

        [DispIdAttribute(10)]
        public int BinarySearch(ReplicationCursor value, IComparer comparer)
        {
            // A null comparer is passed on as null, which makes System.Array fall back to its
            // default comparison. Otherwise the comparer's AsObject value is used.
            return System.Array.BinarySearch((System.Array)_array, (object)(SystemReplicationCursor)value, comparer == null ? null : comparer.AsObject);
        }

        [DispIdAttribute(11)]
        public int BinarySearch(int index, int length, ReplicationCursor value)
        {
            // Searches only positions index through index+length-1. Negative values throw
            // ArgumentOutOfRangeException, and a range past the end throws ArgumentException.
            return System.Array.BinarySearch<SystemReplicationCursor>(_array, index, length, (SystemReplicationCursor)value);
        }

        [DispIdAttribute(12)]
        public int BinarySearch(int index, int length, ReplicationCursor value, IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, index, length, (object)(SystemReplicationCursor)value, comparer == null ? null : comparer.AsObject);
        }

        [DispIdAttribute(13)]
        public void Clear(int index, int length)
        {
            // Sets length elements starting at index to null, and Length stays the same.
            System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispIdAttribute(14)]
        public ReplicationCursorArray Clone()
        {
            // With no inner array, the null-conditional makes the clone wrap null instead of
            // throwing. The clone is a separate wrapper, so Resize on one leaves the other's
            // length alone.
            return new ReplicationCursorArray((SystemReplicationCursor[])_array?.Clone());
        }

        [DispIdAttribute(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Either every element is copied, or the destination is left unchanged when the copy
            // fails part way.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispIdAttribute(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies the first length elements into the start of destinationArray.
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        [DispIdAttribute(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        [DispIdAttribute(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispIdAttribute(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispIdAttribute(20)]
        public void CopyTo(Array array, int index)
        {
            // Copies every element starting at position index in the destination, which needs room
            // for Length elements from there.
            _array.CopyTo((System.Array)array, index);
        }

        [DispIdAttribute(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        [DispIdAttribute(22)]
        public IEnumerator AsIEnumerator()
        {
            // Enumerates the live array in index order.
            return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
        }

        [DispIdAttribute(23)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_array);
        }

        [DispIdAttribute(24)]
        public IList AsIList()
        {
            // The object handed to ClrUtils.Wrap is the array itself, whose fixed size makes Add,
            // Insert and Remove throw NotSupportedException.
            return ClrUtils.Wrap<IList>(_array);
        }

        [DispIdAttribute(25)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_array);
        }

        [DispIdAttribute(26)]
        public int GetLength(int dimension)
        {
            // Only dimension 0 is valid here, and any other value throws IndexOutOfRangeException.
            return _array.GetLength(dimension);
        }

        [DispIdAttribute(27)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }

        [DispIdAttribute(28)]
        public int GetLowerBound(int dimension)
        {
            return _array.GetLowerBound(dimension);
        }

        [DispIdAttribute(29)]
        public int GetUpperBound(int dimension)
        {
            // Returns Length-1 for a non-empty array and -1 for an empty one.
            return _array.GetUpperBound(dimension);
        }

        [DispIdAttribute(30)]
        public ReplicationCursor GetValue(int index)
        {
            // Takes the boxed element, casts it back to the framework cursor, then converts it
            // into the VallaRel ReplicationCursor wrapper.
            return (ReplicationCursor)(SystemReplicationCursor)_array.GetValue(index);
        }

        [DispIdAttribute(31)]
        public ReplicationCursor GetValue(long index)
        {
            return (ReplicationCursor)(SystemReplicationCursor)_array.GetValue(index);
        }

        [DispIdAttribute(32)]
        public ReplicationCursor GetValue(Int32Array indices)
        {
            // The converted index list must hold exactly one entry, matching Rank.
            return (ReplicationCursor)(SystemReplicationCursor)_array.GetValue((int[])indices);
        }

        [DispIdAttribute(33)]
        public ReplicationCursor GetValue(Int64Array indices)
        {
            return (ReplicationCursor)(SystemReplicationCursor)_array.GetValue((long[])indices);
        }

        [DispIdAttribute(34)]
        public ReplicationCursor GetValue(int index1, int index2)
        {
            return (ReplicationCursor)(SystemReplicationCursor)_array.GetValue(index1, index2);
        }

        [DispIdAttribute(35)]
        public ReplicationCursor GetValue(long index1, long index2)
        {
            return (ReplicationCursor)(SystemReplicationCursor)_array.GetValue(index1, index2);
        }

        [DispIdAttribute(36)]
        public ReplicationCursor GetValue(int index1, int index2, int index3)
        {
            return (ReplicationCursor)(SystemReplicationCursor)_array.GetValue(index1, index2, index3);
        }

        [DispIdAttribute(37)]
        public ReplicationCursor GetValue(long index1, long index2, long index3)
        {
            return (ReplicationCursor)(SystemReplicationCursor)_array.GetValue(index1, index2, index3);
        }

        [DispIdAttribute(38)]
        public int IndexOf(ReplicationCursor value)
        {
            // Matches by element equality and returns -1 when nothing matches. For example, a
            // value found only at positions 1 and 4 gives 1 here and 4 from LastIndexOf.
            return System.Array.IndexOf<SystemReplicationCursor>(_array, (SystemReplicationCursor)value);
        }

        [DispIdAttribute(39)]
        public int IndexOf(ReplicationCursor value, int startIndex)
        {
            // Searches from startIndex to the end. A startIndex equal to Length is accepted and
            // simply returns -1.
            return System.Array.IndexOf<SystemReplicationCursor>(_array, (SystemReplicationCursor)value, startIndex);
        }

        [DispIdAttribute(40)]
        public int IndexOf(ReplicationCursor value, int startIndex, int count)
        {
            return System.Array.IndexOf<SystemReplicationCursor>(_array, (SystemReplicationCursor)value, startIndex, count);
        }

        [DispIdAttribute(41)]
        public void Initialize()
        {
            // For reference-type elements such as these, Array.Initialize does nothing.
            _array.Initialize();
        }

        [DispIdAttribute(42)]
        public int LastIndexOf(ReplicationCursor value)
        {
            return System.Array.LastIndexOf<SystemReplicationCursor>(_array, (SystemReplicationCursor)value);
        }

        [DispIdAttribute(43)]
        public int LastIndexOf(ReplicationCursor value, int startIndex)
        {
            // Searches backward from startIndex toward index 0.
            return System.Array.LastIndexOf<SystemReplicationCursor>(_array, (SystemReplicationCursor)value, startIndex);
        }

        [DispIdAttribute(44)]
        public int LastIndexOf(ReplicationCursor value, int startIndex, int count)
        {
            // Examines count elements ending at startIndex, going backward: startIndex 5 with
            // count 3 checks positions 5, 4 and 3.
            return System.Array.LastIndexOf<SystemReplicationCursor>(_array, (SystemReplicationCursor)value, startIndex, count);
        }

        [DispIdAttribute(45)]
        public void Reverse()
        {
            // Reverses in place, so anyone holding the raw array sees the new order.
            System.Array.Reverse(_array);
        }

        [DispIdAttribute(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array, index, length);
        }

        [DispIdAttribute(47)]
        public void SetValue(ReplicationCursor value, int index)
        {
            // The value comes before the index, following System.Array.SetValue, and it is
            // converted to the framework cursor first.
            _array.SetValue((SystemReplicationCursor)value, index);
        }

        [DispIdAttribute(48)]
        public void SetValue(ReplicationCursor value, long index)
        {
            _array.SetValue((SystemReplicationCursor)value, index);
        }

        [DispIdAttribute(49)]
        public void SetValue(ReplicationCursor value, Int32Array indices)
        {
            _array.SetValue((SystemReplicationCursor)value, (int[])indices);
        }

        [DispIdAttribute(50)]
        public void SetValue(ReplicationCursor value, Int64Array indices)
        {
            _array.SetValue((SystemReplicationCursor)value, (long[])indices);
        }

        [DispIdAttribute(51)]
        public void SetValue(ReplicationCursor value, int index1, int index2)
        {
            _array.SetValue((SystemReplicationCursor)value, index1, index2);
        }

        [DispIdAttribute(52)]
        public void SetValue(ReplicationCursor value, long index1, long index2)
        {
            _array.SetValue((SystemReplicationCursor)value, index1, index2);
        }

        [DispIdAttribute(53)]
        public void SetValue(ReplicationCursor value, int index1, int index2, int index3)
        {
            _array.SetValue((SystemReplicationCursor)value, index1, index2, index3);
        }

        [DispIdAttribute(54)]
        public void SetValue(ReplicationCursor value, long index1, long index2, long index3)
        {
            _array.SetValue((SystemReplicationCursor)value, index1, index2, index3);
        }

        [DispIdAttribute(55)]
        public void Sort()
        {
            // Sorts in place with the default comparer for the element type.
            System.Array.Sort<SystemReplicationCursor>(_array);
        }

        [DispIdAttribute(56)]
        public void Sort(Array keys, Array items)
        {
            // Sorts the two passed arrays, reordering items to follow keys. This wrapper's own
            // array takes no part.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [DispIdAttribute(57)]
        public void Sort(IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
        }

        [DispIdAttribute(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        [DispIdAttribute(59)]
        public void Sort(int index, int length)
        {
            // Sorts only positions index through index+length-1 and leaves the rest in place.
            System.Array.Sort<SystemReplicationCursor>(_array, index, length);
        }

        [DispIdAttribute(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            // Here index and length select the same slice of both passed arrays.
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [DispIdAttribute(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispIdAttribute(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispIdAttribute(63)]
        public Type GetType()
        {
            // Hides object.GetType and reports the inner array's type converted to VallaRel Type,
            // whereas GetWrappedType reports the wrapper's own type.
            return (Type)_array.GetType();
        }

        [DispIdAttribute(64)]
        public object Unwrap()
        {
            // Returns the same instance that the implicit conversion to the framework array
            // yields.
            return _array;
        }

        [DispIdAttribute(65)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_array);
        }

        [DispIdAttribute(66)]
        public ClrObject AsClrObject()
        {
            // Wraps the raw array, not this wrapper, unlike the implicit ClrObject conversion.
            return ClrUtils.AsClrObject(_array);
        }

        [DispIdAttribute(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }

        [DispIdAttribute(68)]
        public void Resize(int newSize)
        {
            // Unless the size is unchanged, replaces _array with a new array of newSize holding
            // the first min(old, new) elements. Length 3 resized to 5 keeps positions 0 to 2 and
            // adds two nulls, while resized to 2 it drops position 2. Raw arrays, read-only views
            // and other wrappers taken earlier keep the old instance. A negative size throws
            // ArgumentOutOfRangeException.
            System.Array.Resize<SystemReplicationCursor>(ref _array, newSize);
        }

        [DispIdAttribute(69)]
        public Type GetWrappedType()
        {
            // base.GetType is object.GetType, so this yields ReplicationCursorArray itself.
            return (Type)base.GetType();
        }

        [DispIdAttribute(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // Returns a read-only view over the current array, so element writes made here show
            // through it. After Resize, though, it still shows the old instance.
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly<SystemReplicationCursor>(_array));
        }

        [DispIdAttribute(71)]
        public bool Exists(GenericPredicate match)
        {
            // The predicate is unwrapped and cast again for every element, and that cast throws
            // InvalidCastException when the wrapped delegate isn't a Predicate of the framework
            // cursor. An empty array never calls it, so Exists returns false without any cast.
            return System.Array.Exists<SystemReplicationCursor>(_array, (SystemReplicationCursor a) => 
            {
                return ((Predicate<SystemReplicationCursor>)ClrUtils.UnwrapObject(match)).Invoke(a); 
            });
        }

        [DispIdAttribute(72)]
        public ReplicationCursor Find(GenericPredicate match)
        {
            // Returns the first match. When none matches, a null framework cursor goes into the
            // conversion to the wrapper type.
            return (ReplicationCursor)System.Array.Find<SystemReplicationCursor>(_array, (SystemReplicationCursor a) => 
            {
                return ((Predicate<SystemReplicationCursor>)ClrUtils.UnwrapObject(match)).Invoke(a); 
            });
        }

        [DispIdAttribute(73)]
        public ReplicationCursorArray FindAll(GenericPredicate match)
        {
            // The matches come back as a new framework array, which the implicit operator turns
            // into a new wrapper. No match gives an empty array, not null.
            return System.Array.FindAll<SystemReplicationCursor>(_array, (SystemReplicationCursor a) => 
            {
                return ((Predicate<SystemReplicationCursor>)ClrUtils.UnwrapObject(match)).Invoke(a); 
            });
        }

        [DispIdAttribute(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns -1 when no element matches.
            return System.Array.FindIndex<SystemReplicationCursor>(_array, (SystemReplicationCursor a) => 
            {
                return ((Predicate<SystemReplicationCursor>)ClrUtils.UnwrapObject(match)).Invoke(a); 
            });
        }

        [DispIdAttribute(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            // Checks from startIndex to the end.
            return System.Array.FindIndex<SystemReplicationCursor>(_array, startIndex, (SystemReplicationCursor a) => 
            {
                return ((Predicate<SystemReplicationCursor>)ClrUtils.UnwrapObject(match)).Invoke(a); 
            });
        }

        [DispIdAttribute(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // Checks count elements starting at startIndex: startIndex 2 with count 3 covers
            // positions 2, 3 and 4.
            return System.Array.FindIndex<SystemReplicationCursor>(_array, startIndex, count, (SystemReplicationCursor a) => 
            {
                return ((Predicate<SystemReplicationCursor>)ClrUtils.UnwrapObject(match)).Invoke(a); 
            });
        }

        [DispIdAttribute(77)]
        public ReplicationCursor FindLast(GenericPredicate match)
        {
            // Scans from the end, so with matches at positions 1 and 4 it returns the one at 4.
            return (ReplicationCursor)System.Array.FindLast<SystemReplicationCursor>(_array, (SystemReplicationCursor a) => 
            {
                return ((Predicate<SystemReplicationCursor>)ClrUtils.UnwrapObject(match)).Invoke(a); 
            });
        }

        [DispIdAttribute(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex<SystemReplicationCursor>(_array, (SystemReplicationCursor a) => 
            {
                return ((Predicate<SystemReplicationCursor>)ClrUtils.UnwrapObject(match)).Invoke(a); 
            });
        }

        [DispIdAttribute(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex<SystemReplicationCursor>(_array, startIndex, (SystemReplicationCursor a) => 
            {
                return ((Predicate<SystemReplicationCursor>)ClrUtils.UnwrapObject(match)).Invoke(a); 
            });
        }

        [DispIdAttribute(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // Goes backward over count elements ending at startIndex.
            return System.Array.FindLastIndex<SystemReplicationCursor>(_array, startIndex, count, (SystemReplicationCursor a) => 
            {
                return ((Predicate<SystemReplicationCursor>)ClrUtils.UnwrapObject(match)).Invoke(a); 
            });
        }

        [DispIdAttribute(81)]
        public void ForEach(GenericAction action)
        {
            // Calls the action once per element in index order, and an exception from the action
            // stops the loop.
            System.Array.ForEach<SystemReplicationCursor>(_array, (SystemReplicationCursor a) => 
            {
                ((Action<SystemReplicationCursor>)ClrUtils.UnwrapObject(action)).Invoke(a); 
            });
        }

        [DispIdAttribute(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array, since the predicate is never called. Otherwise it
            // stops at the first element that fails.
            return System.Array.TrueForAll<SystemReplicationCursor>(_array, (SystemReplicationCursor a) => 
            {
                return ((Predicate<SystemReplicationCursor>)ClrUtils.UnwrapObject(match)).Invoke(a); 
            });
        }
    }
}
