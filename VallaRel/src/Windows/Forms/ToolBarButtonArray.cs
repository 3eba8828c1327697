/*
 * Wraps a one-dimensional array of Windows Forms toolbar buttons so that callers using numbered
 * dispatch members can run the usual System.Array operations on it. Each instance holds one array
 * reference in _array. The array-taking constructors and conversions keep the given reference
 * rather than copying it, so writes made through the wrapper, Unwrap, AsArray or the interface
 * views all land in the same storage. Element-typed members convert between the VallaRel button
 * type and the framework button on every read, write and search. New arrays come only from Resize,
 * Clone, FindAll and some constructors; Resize swaps _array, while references handed out earlier
 * keep the old array.
 */
#pragma warning disable
using System;

namespace VallaRel.Windows.Forms
{
    public class ToolBarButtonArray : IClrObject
    {
        /// <summary>
        /// Holds all of the wrapper's storage. It is null only if a constructor was given null. In
        /// that state most members throw when they read it, while Resize creates a fresh array of
        /// the requested size and Clone returns another wrapper around null.
        /// </summary>
        private System.Windows.Forms.ToolBarButton[] _array;

        /// <summary>
        /// Casting through object lets any System.Array reach the runtime check. An array whose
        /// element type is not ToolBarButton, or a type derived from it, throws
        /// InvalidCastException here. A null argument leaves _array null, and a valid array is kept
        /// rather than copied.
        /// </summary>
        public ToolBarButtonArray(System.Array array)
        {
            _array = (System.Windows.Forms.ToolBarButton[])(object)array;
        }

        public ToolBarButtonArray(System.Windows.Forms.ToolBarButton[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Every slot starts as null and Capacity becomes the fixed length. A Capacity of 0 gives
        /// an empty array, and a negative value throws OverflowException.
        /// </summary>
        public ToolBarButtonArray(int Capacity)
        {
            _array = new System.Windows.Forms.ToolBarButton[Capacity];
        }

        /// <summary>
        /// Chooses the storage by what the ClrObject holds: another wrapper of this type shares
        /// that wrapper's array; an array is unwrapped through ClrUtils and cast; anything else
        /// becomes a one-element array. A single button therefore yields Length 1. The implicit
        /// conversion below maps null to null before this constructor is reached.
        /// </summary>
        public ToolBarButtonArray(global::VallaRel.ClrObject array)
        {
            if (array.Unwrap() is ToolBarButtonArray)
            {
                // The source wrapper's array is shared, so writes through either wrapper are seen
                // by both until one of them is resized.
                _array = ((ToolBarButtonArray)array.Unwrap())._array;
            }
            else if (array.IsArray)
            {
                _array = (System.Windows.Forms.ToolBarButton[])(object)global::VallaRel.Common.ClrUtils.UnWrapArray((object)array);
            }
            else
            {
                // A held value that is not a framework toolbar button throws InvalidCastException
                // at this cast.
                _array = new System.Windows.Forms.ToolBarButton[] { ((System.Windows.Forms.ToolBarButton)array.Unwrap()) };
            }
        }

        ~ToolBarButtonArray()
        {
            _array = null;
        }

        /// <summary>
        /// Null converts to null rather than to a wrapper around null, so null checks on the result
        /// keep working.
        /// </summary>
        public static implicit operator ToolBarButtonArray(System.Windows.Forms.ToolBarButton[] array)
        {
            if (null == array)
                return null;
            return new ToolBarButtonArray(array);
        }

        /// <summary>
        /// Hands out the live internal array, not a copy, so changes to it show up in this wrapper.
        /// </summary>
        public static implicit operator System.Windows.Forms.ToolBarButton[](ToolBarButtonArray array)
        {
            if (null == array)
                return null;
            return array._array;
        }

        public static implicit operator ToolBarButtonArray(global::VallaRel.ClrObject array)
        {
            if (null == array)
                return null;
            return new ToolBarButtonArray(array);
        } // implicit operator

        /// <summary>
        /// Wraps this wrapper object itself, not its raw array.
        /// </summary>
        public static implicit operator global::VallaRel.ClrObject(ToolBarButtonArray array)
        {
            if (null == array)
                return null;
            return new global::VallaRel.ClrObject((object)array);
        } // implicit operator
        /// <summary>
        /// The dispatch ids are explicit and run in sequence through the class. Changing an
        /// existing number changes which member a late-bound caller reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public bool IsFixedSize
        {
            get
            {
                // This is always true for a .NET array: elements can be replaced, but the length
                // of _array never changes. Only Resize gives the wrapper a different length, by
                // installing a new array.
                return this._array.IsFixedSize;
            }
        } // IsFixedSize

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public bool IsReadOnly
        {
            get
            {
                // This is always false for a .NET array, so every index can be written.
                return this._array.IsReadOnly;
            }
        } // IsReadOnly

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public bool IsSynchronized
        {
            get
            {
                return this._array.IsSynchronized;
            }
        } // IsSynchronized

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public int Length
        {
            get
            {
                return this._array.Length;
            }
        } // Length

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public long LongLength
        {
            get
            {
                return this._array.Length;
            }
        } // LongLength

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public int Rank
        {
            get
            {
                // The field is a one-dimensional array, so this is always 1. For the same reason,
                // the two- and three-index GetValue and SetValue overloads throw
                // ArgumentException.
                return this._array.Rank;
            }
        } // Rank

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public object SyncRoot
        {
            get
            {
                // For an array, SyncRoot is the array itself, so locking on this and locking on
                // Unwrap's result lock the same object.
                return this._array.SyncRoot;
            }
        } // SyncRoot

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public global::VallaRel.ClrObject SyncRoot_
        {
            get
            {
                return global::VallaRel.Common.ClrUtils.AsClrObject(this._array.SyncRoot);
            }
        } // SyncRoot_

        /// <summary>
        /// Reads and writes go through GetValue(int) and SetValue(value, int), where the element
        /// conversion and bounds check happen. Note that SetValue takes the value before the index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public global::VallaRel.Windows.Forms.ToolBarButton this[int Index]
        {
            get
            {
                return this.GetValue(Index);
            }
            set
            {
                this.SetValue(value, Index);
            }
        } // this []

        #region Methods
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public int BinarySearch(global::VallaRel.Windows.Forms.ToolBarButton value)
        {
            // The array must already be sorted by the default ordering. A miss returns the bitwise
            // complement of the insertion point: a value that belongs between positions 1 and 2
            // gives ~2, which is -3. The default comparer needs comparable elements, and the
            // framework throws InvalidOperationException when it cannot compare them.
            return System.Array.BinarySearch<System.Windows.Forms.ToolBarButton>(this._array, (System.Windows.Forms.ToolBarButton)value);
        } // BinarySearch

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public int BinarySearch(global::VallaRel.Windows.Forms.ToolBarButton value, global::VallaRel.Collections.IComparer comparer)
        {
            // A null comparer is passed on as null, which makes Array.BinarySearch fall back to
            // the elements' own IComparable ordering.
            return System.Array.BinarySearch((System.Array)this._array, (object)(System.Windows.Forms.ToolBarButton)value, comparer == null ? null : comparer.AsObject);
        } // BinarySearch

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public int BinarySearch(int index, int length, global::VallaRel.Windows.Forms.ToolBarButton value)
        {
            // Only positions index through index+length-1 are searched, and that range must be
            // sorted. The result still indexes the whole array: with index 2 and length 3, a miss
            // that belongs before position 3 returns -4.
            return System.Array.BinarySearch<System.Windows.Forms.ToolBarButton>(this._array, index, length, (System.Windows.Forms.ToolBarButton)value);
        } // BinarySearch

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public int BinarySearch(int index, int length, global::VallaRel.Windows.Forms.ToolBarButton value, global::VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)this._array, index, length, (object)(System.Windows.Forms.ToolBarButton)value, comparer == null ? null : comparer.AsObject);
        } // BinarySearch

        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public void Clear(int index, int length)
        {
            // Sets the range to null without changing Length. Index 1 and length 2 on five buttons
            // null out positions 1 and 2.
            System.Array.Clear(this._array, index, length);
        } // Clear

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public global::VallaRel.Windows.Forms.ToolBarButtonArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new ToolBarButtonArray((System.Windows.Forms.ToolBarButton[])_array?.Clone());
        } // Clone

        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Either the whole range is copied or the destination is left unchanged. The
            // destination's element type must accept ToolBarButton without any conversion.
            System.Array.ConstrainedCopy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        } // ConstrainedCopy

        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies the first length elements into the start of destinationArray. Both arrays
            // must hold at least length elements.
            System.Array.Copy(this._array, (System.Array)destinationArray, length);
        } // Copy

        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(this._array, (System.Array)destinationArray, length);
        } // Copy

        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Copies from sourceIndex in this array to destinationIndex in the other: (2, dest, 0,
            // 3) copies positions 2 to 4 into dest[0] to dest[2].
            System.Array.Copy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        } // Copy

        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        } // Copy

        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public void CopyTo(Array array, int index)
        {
            // Here index is the start position in the destination, not in this array. A
            // destination with fewer than Length slots from index onward throws ArgumentException.
            this._array.CopyTo((System.Array)array, index);
        } // CopyTo

        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public void CopyTo(Array array, long index)
        {
            this._array.CopyTo((System.Array)array, index);
        } // CopyTo

        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public global::VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // The enumerator reads the array it was created on, so it sees later element writes
            // but not a later Resize.
            System.Collections.IEnumerator ClrObjectResult = this._array.GetEnumerator();
            return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Collections.IEnumerator>(ClrObjectResult);
        } // AsIEnumerator

        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public ICloneable AsICloneable()
        {
            // Cloning through this view produces a real shallow copy of the array.
            global::System.ICloneable ClrObjectResult = this._array;
            return global::VallaRel.Common.ClrUtils.Wrap<ICloneable>(ClrObjectResult);
        } // AsICloneable

        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public global::VallaRel.Collections.IList AsIList()
        {
            // The list view is the array itself. Add, Insert and Remove throw
            // NotSupportedException, while the indexer writes straight into _array.
            System.Collections.IList ClrObjectResult = this._array;
            return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Collections.IList>(ClrObjectResult);
        } // AsIList

        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public global::VallaRel.Collections.ICollection AsICollection()
        {
            System.Collections.ICollection ClrObjectResult = this._array;
            return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Collections.ICollection>(ClrObjectResult);
        } // AsICollection

        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public int GetLength(int dimension)
        {
            // Only dimension 0 is valid on this array; it returns Length, and any other dimension
            // throws IndexOutOfRangeException.
            return this._array.GetLength(dimension);
        } // GetLength

        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public long GetLongLength(int dimension)
        {
            return this._array.GetLongLength(dimension);
        } // GetLongLength

        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public int GetLowerBound(int dimension)
        {
            // For dimension 0 this is always 0, because the array is a zero-based vector.
            return this._array.GetLowerBound(dimension);
        } // GetLowerBound

        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public int GetUpperBound(int dimension)
        {
            // For dimension 0 this is Length - 1, so an empty array gives -1.
            return this._array.GetUpperBound(dimension);
        } // GetUpperBound

        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public global::VallaRel.Windows.Forms.ToolBarButton GetValue(int index)
        {
            // The framework button read from the array is converted to the VallaRel button type on
            // the way out. An index outside 0 to Length-1 throws IndexOutOfRangeException.
            return (global::VallaRel.Windows.Forms.ToolBarButton)(System.Windows.Forms.ToolBarButton)this._array.GetValue(index);
        } // GetValue

        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public global::VallaRel.Windows.Forms.ToolBarButton GetValue(long index)
        {
            return (global::VallaRel.Windows.Forms.ToolBarButton)(System.Windows.Forms.ToolBarButton)this._array.GetValue(index);
        } // GetValue

        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public global::VallaRel.Windows.Forms.ToolBarButton GetValue(global::VallaRel.Int32Array indices)
        {
            // The indices wrapper is converted to int[], which must hold exactly one index because
            // the array has one dimension.
            return (global::VallaRel.Windows.Forms.ToolBarButton)(System.Windows.Forms.ToolBarButton)this._array.GetValue((int[])indices);
        } // GetValue

        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public global::VallaRel.Windows.Forms.ToolBarButton GetValue(global::VallaRel.Int64Array indices)
        {
            return (global::VallaRel.Windows.Forms.ToolBarButton)(System.Windows.Forms.ToolBarButton)this._array.GetValue((long[])indices);
        } // GetValue

        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public global::VallaRel.Windows.Forms.ToolBarButton GetValue(int index1, int index2)
        {
            return (global::VallaRel.Windows.Forms.ToolBarButton)(System.Windows.Forms.ToolBarButton)this._array.GetValue(index1, index2);
        } // GetValue

        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public global::VallaRel.Windows.Forms.ToolBarButton GetValue(long index1, long index2)
        {
            return (global::VallaRel.Windows.Forms.ToolBarButton)(System.Windows.Forms.ToolBarButton)this._array.GetValue(index1, index2);
        } // GetValue

        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public global::VallaRel.Windows.Forms.ToolBarButton GetValue(int index1, int index2, int index3)
        {
            return (global::VallaRel.Windows.Forms.ToolBarButton)(System.Windows.Forms.ToolBarButton)this._array.GetValue(index1, index2, index3);
        } // GetValue

        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public global::VallaRel.Windows.Forms.ToolBarButton GetValue(long index1, long index2, long index3)
        {
            return (global::VallaRel.Windows.Forms.ToolBarButton)(System.Windows.Forms.ToolBarButton)this._array.GetValue(index1, index2, index3);
        } // GetValue

        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public int IndexOf(global::VallaRel.Windows.Forms.ToolBarButton value)
        {
            // Converts the value to the framework button and returns the first matching position,
            // found with the default equality comparison, or -1 if nothing matches.
            return System.Array.IndexOf<System.Windows.Forms.ToolBarButton>(this._array, (System.Windows.Forms.ToolBarButton)value);
        } // IndexOf

        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public int IndexOf(global::VallaRel.Windows.Forms.ToolBarButton value, int startIndex)
        {
            // Searches from startIndex to the end. A startIndex equal to Length is accepted and
            // returns -1.
            return System.Array.IndexOf<System.Windows.Forms.ToolBarButton>(this._array, (System.Windows.Forms.ToolBarButton)value, startIndex);
        } // IndexOf

        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public int IndexOf(global::VallaRel.Windows.Forms.ToolBarButton value, int startIndex, int count)
        {
            // Checks only positions startIndex through startIndex+count-1; startIndex 1 with count
            // 2 checks positions 1 and 2.
            return System.Array.IndexOf<System.Windows.Forms.ToolBarButton>(this._array, (System.Windows.Forms.ToolBarButton)value, startIndex, count);
        } // IndexOf

        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public void Initialize()
        {
            // For an array of a reference type like this one, Array.Initialize does nothing, so
            // the elements keep their current values.
            this._array.Initialize();
        } // Initialize

        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public int LastIndexOf(global::VallaRel.Windows.Forms.ToolBarButton value)
        {
            // Scans from the end toward position 0 and returns the highest matching position, or
            // -1.
            return System.Array.LastIndexOf<System.Windows.Forms.ToolBarButton>(this._array, (System.Windows.Forms.ToolBarButton)value);
        } // LastIndexOf

        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public int LastIndexOf(global::VallaRel.Windows.Forms.ToolBarButton value, int startIndex)
        {
            // Searches backwards from startIndex down to 0: on five elements, startIndex 3 checks
            // positions 3, 2, 1 and 0.
            return System.Array.LastIndexOf<System.Windows.Forms.ToolBarButton>(this._array, (System.Windows.Forms.ToolBarButton)value, startIndex);
        } // LastIndexOf

        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public int LastIndexOf(global::VallaRel.Windows.Forms.ToolBarButton value, int startIndex, int count)
        {
            // Here count runs backwards from startIndex, so startIndex 3 with count 2 checks only
            // positions 3 and 2.
            return System.Array.LastIndexOf<System.Windows.Forms.ToolBarButton>(this._array, (System.Windows.Forms.ToolBarButton)value, startIndex, count);
        } // LastIndexOf

        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public void Reverse()
        {
            // Reverses in place, so everyone sharing the array sees the new order.
            System.Array.Reverse(this._array);
        } // Reverse

        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public void Reverse(int index, int length)
        {
            // Reverses only the given range: [A,B,C,D,E] with index 1 and length 3 becomes
            // [A,D,C,B,E].
            System.Array.Reverse(this._array, index, length);
        } // Reverse

        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public void SetValue(global::VallaRel.Windows.Forms.ToolBarButton value, int index)
        {
            // Converts the VallaRel button to the framework type, then stores it through
            // Array.SetValue, which checks the index against Length.
            this._array.SetValue((object)(System.Windows.Forms.ToolBarButton)value, index);
        } // SetValue

        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public void SetValue(global::VallaRel.Windows.Forms.ToolBarButton value, long index)
        {
            this._array.SetValue((object)(System.Windows.Forms.ToolBarButton)value, index);
        } // SetValue

        [System.Runtime.InteropServices.DispIdAttribute(49)]
        public void SetValue(global::VallaRel.Windows.Forms.ToolBarButton value, global::VallaRel.Int32Array indices)
        {
            this._array.SetValue((object)(System.Windows.Forms.ToolBarButton)value, (int[])indices);
        } // SetValue

        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public void SetValue(global::VallaRel.Windows.Forms.ToolBarButton value, global::VallaRel.Int64Array indices)
        {
            this._array.SetValue((object)(System.Windows.Forms.ToolBarButton)value, (long[])indices);
        } // SetValue

        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public void SetValue(global::VallaRel.Windows.Forms.ToolBarButton value, int index1, int index2)
        {
            this._array.SetValue((object)(System.Windows.Forms.ToolBarButton)value, index1, index2);
        } // SetValue

        [System.Runtime.InteropServices.DispIdAttribute(52)]
        public void SetValue(global::VallaRel.Windows.Forms.ToolBarButton value, long index1, long index2)
        {
            this._array.SetValue((object)(System.Windows.Forms.ToolBarButton)value, index1, index2);
        } // SetValue

        [System.Runtime.InteropServices.DispIdAttribute(53)]
        public void SetValue(global::VallaRel.Windows.Forms.ToolBarButton value, int index1, int index2, int index3)
        {
            this._array.SetValue((object)(System.Windows.Forms.ToolBarButton)value, index1, index2, index3);
        } // SetValue

        [System.Runtime.InteropServices.DispIdAttribute(54)]
        public void SetValue(global::VallaRel.Windows.Forms.ToolBarButton value, long index1, long index2, long index3)
        {
            this._array.SetValue((object)(System.Windows.Forms.ToolBarButton)value, index1, index2, index3);
        } // SetValue

        [System.Runtime.InteropServices.DispIdAttribute(55)]
        public void Sort()
        {
            // Sorts in place with the default comparer, which needs comparable elements.
            // Array.Sort is not stable, so equal elements may change order.
            System.Array.Sort<System.Windows.Forms.ToolBarButton>(this._array);
        } // Sort

        [System.Runtime.InteropServices.DispIdAttribute(56)]
        public void Sort(Array keys, Array items)
        {
            // Sorts the caller's keys and moves items in step with them; this wrapper's own array
            // is not touched. Keys [3,1,2] with items [a,b,c] become keys [1,2,3] with items
            // [b,c,a].
            System.Array.Sort((System.Array)keys, (System.Array)items);
        } // Sort

        [System.Runtime.InteropServices.DispIdAttribute(57)]
        public void Sort(global::VallaRel.Collections.IComparer comparer)
        {
            // A null comparer is passed on as null, so the sort falls back to each element's
            // IComparable ordering.
            System.Array.Sort((System.Array)this._array, comparer == null ? null : comparer.AsObject);
        } // Sort

        [System.Runtime.InteropServices.DispIdAttribute(58)]
        public void Sort(Array keys, Array items, global::VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        } // Sort

        [System.Runtime.InteropServices.DispIdAttribute(59)]
        public void Sort(int index, int length)
        {
            // Only positions index through index+length-1 are reordered; the elements outside that
            // range stay where they are.
            System.Array.Sort<System.Windows.Forms.ToolBarButton>(this._array, index, length);
        } // Sort

        [System.Runtime.InteropServices.DispIdAttribute(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            // Sorts keys and items only within index to index+length-1 of each; positions outside
            // that range are left alone.
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        } // Sort

        [System.Runtime.InteropServices.DispIdAttribute(61)]
        public void Sort(int index, int length, global::VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)this._array, index, length, comparer == null ? null : comparer.AsObject);
        } // Sort

        [System.Runtime.InteropServices.DispIdAttribute(62)]
        public void Sort(Array keys, Array items, int index, int length, global::VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        } // Sort

        [System.Runtime.InteropServices.DispIdAttribute(63)]
        public new Type GetType()
        {
            // Hides object.GetType, so a call through this class reports the wrapped array's type.
            // A call through an object or interface reference still reports the wrapper's own
            // type.
            return (Type)this._array.GetType();
        } // GetType
        #endregion Methods
        #region Wrapper methods
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        public object Unwrap()
        {
            // Returns the live internal array itself, so callers share storage with this wrapper.
            return this._array;
        } // Unwrap

        [System.Runtime.InteropServices.DispIdAttribute(65)]
        public VallaRel.IntPtr AsPointer()
        {
            return global::VallaRel.Common.ClrUtils.AsPointer(this._array);
        } // AsPointer

        [System.Runtime.InteropServices.DispIdAttribute(66)]
        public global::VallaRel.ClrObject AsClrObject()
        {
            return global::VallaRel.Common.ClrUtils.AsClrObject(this._array);
        } // AsClrObject

        [System.Runtime.InteropServices.DispIdAttribute(67)]
        public Array AsArray()
        {
            // Returns the same array instance, not a copy.
            return (Array)(System.Array)this._array;
        } // AsArray
        #endregion Wrapper methods
        #region Wrapper methods
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        public void Resize(int newSize)
        {
            // Array.Resize allocates a new array whenever the size differs, copies the leading
            // elements and returns it through the ref argument. Assigning it back to _array is
            // what makes the wrapper use it. Three buttons resized to 5 gives the three plus two
            // nulls, and resized to 2 keeps the first two. Arrays handed out earlier by Unwrap or
            // a conversion still point at the old array, and a negative newSize throws
            // ArgumentOutOfRangeException.
            System.Windows.Forms.ToolBarButton[] temp_newArray = this._array;
            global::System.Array.Resize(ref temp_newArray, newSize);
            this._array = temp_newArray;
        } // Resize
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        public Type GetWrappedType()
        {
            // Returns this wrapper's own runtime type, as the counterpart to GetType, which
            // returns the array's type.
            return (Type)base.GetType();
        } // GetWrappedType
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        public global::VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only collection wraps the current array without copying it. Later SetValue
            // calls on this wrapper show through it, but after a Resize it still shows the old
            // array.
            System.Collections.ObjectModel.ReadOnlyCollection<System.Windows.Forms.ToolBarButton> temp_ret = System.Array.AsReadOnly<System.Windows.Forms.ToolBarButton>(this._array);
            global::VallaRel.Collections.ObjectModel.GenericReadOnlyCollection resultasClrObject = global::VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(temp_ret);
            return resultasClrObject;
        } // AsReadOnly
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        public global::System.Boolean Exists(global::VallaRel.GenericPredicate match)
        {
            // The predicate is unwrapped and cast inside the lambda, so this happens again for
            // each element tested. A match that is not a Predicate of the framework button throws
            // InvalidCastException on the first element. On an empty array the predicate is never
            // touched and the result is false.
            global::System.Boolean temp_ret = System.Array.Exists<System.Windows.Forms.ToolBarButton>(this._array, a => ((System.Predicate<System.Windows.Forms.ToolBarButton>)global::VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
            return temp_ret;
        } // Exists
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        public global::VallaRel.Windows.Forms.ToolBarButton Find(global::VallaRel.GenericPredicate match)
        {
            // When no element matches, Array.Find returns null, and that null goes through the
            // conversion to the VallaRel button type.
            System.Windows.Forms.ToolBarButton temp_ret = System.Array.Find<System.Windows.Forms.ToolBarButton>(this._array, a => ((System.Predicate<System.Windows.Forms.ToolBarButton>)global::VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
            global::VallaRel.Windows.Forms.ToolBarButton resultas_Windows_Forms_ToolBarButton = (global::VallaRel.Windows.Forms.ToolBarButton)temp_ret;
            return resultas_Windows_Forms_ToolBarButton;
        } // Find
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        public global::VallaRel.Windows.Forms.ToolBarButtonArray FindAll(global::VallaRel.GenericPredicate match)
        {
            // Array.FindAll always builds a new array, empty if nothing matches. The implicit
            // conversion wraps it, so the result never shares storage with this wrapper.
            global::VallaRel.Windows.Forms.ToolBarButtonArray temp_ret = System.Array.FindAll<System.Windows.Forms.ToolBarButton>(this._array, a => ((System.Predicate<System.Windows.Forms.ToolBarButton>)global::VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
            global::VallaRel.Windows.Forms.ToolBarButtonArray resultas_Windows_Forms_ToolBarButtonArray = temp_ret;
            return resultas_Windows_Forms_ToolBarButtonArray;
        } // FindAll
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        public global::System.Int32 FindIndex(global::VallaRel.GenericPredicate match)
        {
            // Returns the position of the first element the predicate accepts, or -1. The
            // predicate stops being called at the first match.
            global::System.Int32 temp_ret = System.Array.FindIndex<System.Windows.Forms.ToolBarButton>(this._array, a => ((System.Predicate<System.Windows.Forms.ToolBarButton>)global::VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
            return temp_ret;
        } // FindIndex
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        public global::System.Int32 FindIndex(int startIndex, global::VallaRel.GenericPredicate match)
        {
            // Tests positions from startIndex to the end. A startIndex equal to Length is accepted
            // and returns -1.
            global::System.Int32 temp_ret = System.Array.FindIndex<System.Windows.Forms.ToolBarButton>(this._array, startIndex, a => ((System.Predicate<System.Windows.Forms.ToolBarButton>)global::VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
            return temp_ret;
        } // FindIndex
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        public global::System.Int32 FindIndex(int startIndex, int count, global::VallaRel.GenericPredicate match)
        {
            // Tests positions startIndex through startIndex+count-1; startIndex 2 with count 2
            // tests positions 2 and 3.
            global::System.Int32 temp_ret = System.Array.FindIndex<System.Windows.Forms.ToolBarButton>(this._array, startIndex, count, a => ((System.Predicate<System.Windows.Forms.ToolBarButton>)global::VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
            return temp_ret;
        } // FindIndex
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        public global::VallaRel.Windows.Forms.ToolBarButton FindLast(global::VallaRel.GenericPredicate match)
        {
            // Scans from the last element backwards and returns the first accepted button, or null
            // if none.
            System.Windows.Forms.ToolBarButton temp_ret = System.Array.FindLast<System.Windows.Forms.ToolBarButton>(this._array, a => ((System.Predicate<System.Windows.Forms.ToolBarButton>)global::VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
            global::VallaRel.Windows.Forms.ToolBarButton resultas_Windows_Forms_ToolBarButton = (global::VallaRel.Windows.Forms.ToolBarButton)temp_ret;
            return resultas_Windows_Forms_ToolBarButton;
        } // FindLast
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        public global::System.Int32 FindLastIndex(global::VallaRel.GenericPredicate match)
        {
            // Returns the highest position the predicate accepts, or -1, scanning from the end.
            global::System.Int32 temp_ret = System.Array.FindLastIndex<System.Windows.Forms.ToolBarButton>(this._array, a => ((System.Predicate<System.Windows.Forms.ToolBarButton>)global::VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
            return temp_ret;
        } // FindLastIndex
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        public global::System.Int32 FindLastIndex(int startIndex, global::VallaRel.GenericPredicate match)
        {
            // Tests positions from startIndex down to 0; startIndex 3 tests 3, 2, 1 and 0 in that
            // order.
            global::System.Int32 temp_ret = System.Array.FindLastIndex<System.Windows.Forms.ToolBarButton>(this._array, startIndex, a => ((System.Predicate<System.Windows.Forms.ToolBarButton>)global::VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
            return temp_ret;
        } // FindLastIndex
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        public global::System.Int32 FindLastIndex(int startIndex, int count, global::VallaRel.GenericPredicate match)
        {
            // Here count runs backwards from startIndex, so startIndex 4 with count 2 tests
            // positions 4 and 3 only.
            global::System.Int32 temp_ret = System.Array.FindLastIndex<System.Windows.Forms.ToolBarButton>(this._array, startIndex, count, a => ((System.Predicate<System.Windows.Forms.ToolBarButton>)global::VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
            return temp_ret;
        } // FindLastIndex
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        public void ForEach(global::VallaRel.GenericAction action)
        {
            // The action is unwrapped and cast once per element, so an action of the wrong type
            // throws on the first element. An empty array invokes nothing.
            System.Array.ForEach<System.Windows.Forms.ToolBarButton>(this._array, a => ((System.Action<System.Windows.Forms.ToolBarButton>)global::VallaRel.Common.ClrUtils.UnwrapObject(action)).Invoke(a));
        } // ForEach
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        public global::System.Boolean TrueForAll(global::VallaRel.GenericPredicate match)
        {
            // Stops at the first element the predicate rejects. An empty array returns true
            // without touching the predicate.
            global::System.Boolean temp_ret = System.Array.TrueForAll<System.Windows.Forms.ToolBarButton>(this._array, a => ((System.Predicate<System.Windows.Forms.ToolBarButton>)global::VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
            return temp_ret;
        } // TrueForAll
        #endregion Wrapper methods
    } // class ToolBarButtonArray
} // namespace
