/*
 * Wraps a one-dimensional array of transport configuration type elements in an object whose
 * members carry consecutive DispId values for late-bound dispatch calls. Each member forwards to
 * the single _array field, through either System.Array statics or the array's own instance
 * members. Arguments are cast so that the framework overload matching the element type or
 * System.Array is chosen. Implicit conversions and the ClrObject constructor move between raw
 * arrays, ClrObject handles and this wrapper, and they share the backing array rather than copy
 * it. Clone, FindAll and Resize produce a new array, and Resize swaps it into the field.
 */
namespace VallaRel.ServiceModel.Configuration
{
    #region Dependencies

    using System.ServiceModel.Configuration;

    #endregion

    public class TransportConfigurationTypeElementArray : IClrObject
    {
        #region Constructors and Destructors

        /// <summary>
        /// Casts the untyped array straight to the element array type, so an array of any other
        /// element type or rank throws InvalidCastException here, while a null array is stored as
        /// null.
        /// </summary>
        public TransportConfigurationTypeElementArray(System.Array array)
        {
            this._array = (System.ServiceModel.Configuration.TransportConfigurationTypeElement[])array;
        }

        /// <summary>
        /// Stores the caller's array reference as is, so writes made through this wrapper and
        /// through the caller's array reach the same storage.
        /// </summary>
        public TransportConfigurationTypeElementArray(System.ServiceModel.Configuration.TransportConfigurationTypeElement[] array)
        {
            this._array = array;
        }

        /// <summary>
        /// Allocates a fresh array whose slots all start as null; a capacity of zero gives an empty
        /// array, and a negative capacity makes the allocation throw.
        /// </summary>
        public TransportConfigurationTypeElementArray(int Capacity)
        {
            this._array = new System.ServiceModel.Configuration.TransportConfigurationTypeElement[Capacity];
        }

        /// <summary>
        /// Tries three cases in order: a ClrObject that already holds one of these wrappers, a
        /// ClrObject that reports an array, or a single value. A null argument is not checked here
        /// and fails at the Unwrap call, so callers should go through the implicit operator, which
        /// maps null to null.
        /// </summary>
        public TransportConfigurationTypeElementArray(ClrObject array)
        {
            var value = array.Unwrap();
            // When the unwrapped value is another wrapper, its backing array is reused by
            // reference, so both wrappers then see each other's element writes.
            if (value is TransportConfigurationTypeElementArray)
            {
                this._array = (value as TransportConfigurationTypeElementArray)._array;
            }
            else
            {
                // For array content, ClrUtils.UnWrapArray supplies the raw array and the cast
                // requires it to be exactly an array of the element type.
                if (array.IsArray)
                {
                    this._array = (System.ServiceModel.Configuration.TransportConfigurationTypeElement[])VallaRel.Common.ClrUtils.UnWrapArray((object)array);
                }
                else
                {
                    // Any other value is cast to the element type and placed in a new one-element
                    // array, so a value of the wrong type throws InvalidCastException.
                    this._array = new System.ServiceModel.Configuration.TransportConfigurationTypeElement[]
                                      {
                                          (System.ServiceModel.Configuration.TransportConfigurationTypeElement)value
                                      };
                }
            }
        }

        ~TransportConfigurationTypeElementArray()
        {
            this._array = null;
        }

        #endregion

        #region Static Methods

        #region Conversión Cast/To

        public static implicit operator TransportConfigurationTypeElementArray(System.ServiceModel.Configuration.TransportConfigurationTypeElement[] array)
        {
            // Null maps to a null wrapper instead of a wrapper around null; otherwise the array is
            // wrapped without copying.
            return array == null ? (TransportConfigurationTypeElementArray)null : new TransportConfigurationTypeElementArray(array);
        }

        public static implicit operator System.ServiceModel.Configuration.TransportConfigurationTypeElement[](TransportConfigurationTypeElementArray array)
        {
            // Hands back the backing array itself, so changes made to the returned array show up
            // in this wrapper until Resize replaces the field.
            return array == null ? (System.ServiceModel.Configuration.TransportConfigurationTypeElement[])null : array._array;
        }

        public static implicit operator TransportConfigurationTypeElementArray(ClrObject array)
        {
            // Guards null before calling the ClrObject constructor, which would otherwise
            // dereference it.
            return array == (ClrObject)null ? (TransportConfigurationTypeElementArray)null : new TransportConfigurationTypeElementArray(array);
        }

        public static implicit operator ClrObject(TransportConfigurationTypeElementArray array)
        {
            // Wraps this wrapper object, not its inner array, which is the case the ClrObject
            // constructor's first branch recognises and shares by reference.
            return array == null ? (ClrObject)null : new ClrObject((object)array);
        }

        #endregion
        #endregion

        #region Properties

        [System.Runtime.InteropServices.DispId(0)]
        public bool IsFixedSize
        {
            get
            {
                // A .NET array is always fixed size, so this reports true; growing or shrinking
                // goes through Resize, which replaces the array.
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
                // Counts every slot, including slots that hold null.
                return this._array.Length;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public long LongLength
        {
            get
            {
                // Reads the int Length and widens it to long.
                return this._array.Length;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public int Rank
        {
            get
            {
                // The field's type is a one-dimensional array, so this is 1 whenever the field is
                // set.
                return this._array.Rank;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public object SyncRoot
        {
            get
            {
                return this._array.SyncRoot;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                // Same lock object as SyncRoot, passed through ClrUtils.AsClrObject for callers
                // that work with ClrObject handles.
                return VallaRel.Common.ClrUtils.AsClrObject(this._array.SyncRoot);
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public TransportConfigurationTypeElement this[int Index]
        {
            // Goes through GetValue(int), so an index outside 0..Length-1 throws
            // IndexOutOfRangeException.
            get
            {
                return this.GetValue(Index);
            }
            set
            {
                // Goes through SetValue(value, int), with the same index range as the getter.
                this.SetValue(value, Index);
            }
        }

        #endregion

        #region Public Methods And Operators

        /// <summary>
        /// The array must already be sorted by the same ordering. Without a comparer, Array
        /// compares elements through their IComparable implementation. A miss returns the bitwise
        /// complement of the insertion point: searching b in sorted [a, c] gives ~1, which is -2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public int BinarySearch(TransportConfigurationTypeElement value)
        {
            return System.Array.BinarySearch(this._array, (System.ServiceModel.Configuration.TransportConfigurationTypeElement)value);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public int BinarySearch(TransportConfigurationTypeElement value, VallaRel.Collections.IComparer comparer)
        {
            // A null comparer is passed on as null, which makes Array fall back to its default
            // comparison, as in the overload above.
            return System.Array.BinarySearch((System.Array)this._array, (object)(System.ServiceModel.Configuration.TransportConfigurationTypeElement)value, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public int BinarySearch(int index, int length, TransportConfigurationTypeElement value)
        {
            // Searches only the range index..index+length-1, which must lie inside the array. The
            // returned index still counts from the start of the whole array.
            return System.Array.BinarySearch(this._array, index, length, (System.ServiceModel.Configuration.TransportConfigurationTypeElement)value);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public int BinarySearch(int index, int length, TransportConfigurationTypeElement value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)this._array, index, length, (object)(System.ServiceModel.Configuration.TransportConfigurationTypeElement)value, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(int index, int length)
        {
            // Sets the slots index..index+length-1 to null; the array keeps its length.
            System.Array.Clear(this._array, index, length);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public TransportConfigurationTypeElementArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new TransportConfigurationTypeElementArray((System.ServiceModel.Configuration.TransportConfigurationTypeElement[])_array?.Clone());
        }

        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Array.ConstrainedCopy either copies the whole range or leaves the destination
            // unchanged when it fails, so a failed call leaves no partial copy.
            System.Array.ConstrainedCopy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies the first length elements from index 0 of this array to the start of the
            // destination. The destination must be at least that long and must accept the element
            // type.
            System.Array.Copy(this._array, (System.Array)destinationArray, length);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(this._array, (System.Array)destinationArray, length);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            // Uses long indices and length, but the backing array's length is still an int.
            System.Array.Copy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // Copies every element into the destination, starting at the given index, so the
            // destination needs Length free slots from that point.
            this._array.CopyTo((System.Array)array, index);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public void CopyTo(Array array, long index)
        {
            this._array.CopyTo((System.Array)array, index);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // The enumerator is a snapshot-free view of the backing array; writes made during
            // enumeration show up in the elements it has not yet reached.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(this._array.GetEnumerator());
        }

        [System.Runtime.InteropServices.DispId(23)]
        public ICloneable AsICloneable()
        {
            // These As* methods wrap the backing array itself through ClrUtils.Wrap, so each
            // returned interface view reads and writes the same storage.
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
            // Only dimension 0 is valid for this one-dimensional array; any other dimension throws
            // IndexOutOfRangeException.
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
            // For this array type the lower bound is 0.
            return this._array.GetLowerBound(dimension);
        }

        [System.Runtime.InteropServices.DispId(29)]
        public int GetUpperBound(int dimension)
        {
            // Returns Length-1, so an empty array gives -1; loops bounded by this value must use
            // <=.
            return this._array.GetUpperBound(dimension);
        }

        [System.Runtime.InteropServices.DispId(30)]
        public TransportConfigurationTypeElement GetValue(int index)
        {
            // Reads through Array.GetValue and casts twice: first to the framework element type,
            // then to the element type in the return signature.
            return (TransportConfigurationTypeElement)(System.ServiceModel.Configuration.TransportConfigurationTypeElement)this._array.GetValue(index);
        }

        [System.Runtime.InteropServices.DispId(31)]
        public TransportConfigurationTypeElement GetValue(long index)
        {
            return (TransportConfigurationTypeElement)(System.ServiceModel.Configuration.TransportConfigurationTypeElement)this._array.GetValue(index);
        }

        [System.Runtime.InteropServices.DispId(32)]
        public TransportConfigurationTypeElement GetValue(Int32Array indices)
        {
            // The wrapped index array is converted to int[] and must hold exactly one index,
            // because the backing array has rank 1.
            return (TransportConfigurationTypeElement)(System.ServiceModel.Configuration.TransportConfigurationTypeElement)this._array.GetValue((int[])indices);
        }

        [System.Runtime.InteropServices.DispId(33)]
        public TransportConfigurationTypeElement GetValue(Int64Array indices)
        {
            return (TransportConfigurationTypeElement)(System.ServiceModel.Configuration.TransportConfigurationTypeElement)this._array.GetValue((long[])indices);
        }

        [System.Runtime.InteropServices.DispId(34)]
        public TransportConfigurationTypeElement GetValue(int index1, int index2)
        {
            // The two-index and three-index overloads require a matching rank, so on this
            // one-dimensional array Array.GetValue throws ArgumentException.
            return (TransportConfigurationTypeElement)(System.ServiceModel.Configuration.TransportConfigurationTypeElement)this._array.GetValue(index1, index2);
        }

        [System.Runtime.InteropServices.DispId(35)]
        public TransportConfigurationTypeElement GetValue(long index1, long index2)
        {
            return (TransportConfigurationTypeElement)(System.ServiceModel.Configuration.TransportConfigurationTypeElement)this._array.GetValue(index1, index2);
        }

        [System.Runtime.InteropServices.DispId(36)]
        public TransportConfigurationTypeElement GetValue(int index1, int index2, int index3)
        {
            return (TransportConfigurationTypeElement)(System.ServiceModel.Configuration.TransportConfigurationTypeElement)this._array.GetValue(index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(37)]
        public TransportConfigurationTypeElement GetValue(long index1, long index2, long index3)
        {
            return (TransportConfigurationTypeElement)(System.ServiceModel.Configuration.TransportConfigurationTypeElement)this._array.GetValue(index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(38)]
        public int IndexOf(TransportConfigurationTypeElement value)
        {
            // Matching uses Equals, so the result depends on how the element type defines
            // equality. A miss returns -1.
            return System.Array.IndexOf(this._array, (System.ServiceModel.Configuration.TransportConfigurationTypeElement)value);
        }

        [System.Runtime.InteropServices.DispId(39)]
        public int IndexOf(TransportConfigurationTypeElement value, int startIndex)
        {
            // Searches from startIndex to the end. A startIndex equal to Length is allowed and
            // returns -1.
            return System.Array.IndexOf(this._array, (System.ServiceModel.Configuration.TransportConfigurationTypeElement)value, startIndex);
        }

        [System.Runtime.InteropServices.DispId(40)]
        public int IndexOf(TransportConfigurationTypeElement value, int startIndex, int count)
        {
            // Searches count elements forward: startIndex 2 with count 3 checks indices 2, 3 and
            // 4.
            return System.Array.IndexOf(this._array, (System.ServiceModel.Configuration.TransportConfigurationTypeElement)value, startIndex, count);
        }

        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize()
        {
            // Array.Initialize only runs constructors of value-type elements, so an array of class
            // elements keeps its contents.
            this._array.Initialize();
        }

        [System.Runtime.InteropServices.DispId(42)]
        public int LastIndexOf(TransportConfigurationTypeElement value)
        {
            return System.Array.LastIndexOf(this._array, (System.ServiceModel.Configuration.TransportConfigurationTypeElement)value);
        }

        [System.Runtime.InteropServices.DispId(43)]
        public int LastIndexOf(TransportConfigurationTypeElement value, int startIndex)
        {
            // Searches backward from startIndex down to index 0.
            return System.Array.LastIndexOf(this._array, (System.ServiceModel.Configuration.TransportConfigurationTypeElement)value, startIndex);
        }

        [System.Runtime.InteropServices.DispId(44)]
        public int LastIndexOf(TransportConfigurationTypeElement value, int startIndex, int count)
        {
            // Searches count elements backward, ending at startIndex: startIndex 5 with count 3
            // checks indices 5, 4 and 3.
            return System.Array.LastIndexOf(this._array, (System.ServiceModel.Configuration.TransportConfigurationTypeElement)value, startIndex, count);
        }

        [System.Runtime.InteropServices.DispId(45)]
        public void Reverse()
        {
            // Reverses in place, so every holder of the same backing array sees the new order.
            System.Array.Reverse(this._array);
        }

        [System.Runtime.InteropServices.DispId(46)]
        public void Reverse(int index, int length)
        {
            // Reverses only index..index+length-1: reversing [a, b, c, d] with index 1 and length
            // 2 gives [a, c, b, d].
            System.Array.Reverse(this._array, index, length);
        }

        [System.Runtime.InteropServices.DispId(47)]
        public void SetValue(TransportConfigurationTypeElement value, int index)
        {
            // The value is cast to the framework element type before storing, so a value that
            // cannot be converted throws before the slot changes.
            this._array.SetValue((System.ServiceModel.Configuration.TransportConfigurationTypeElement)value, index);
        }

        [System.Runtime.InteropServices.DispId(48)]
        public void SetValue(TransportConfigurationTypeElement value, long index)
        {
            this._array.SetValue((System.ServiceModel.Configuration.TransportConfigurationTypeElement)value, index);
        }

        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(TransportConfigurationTypeElement value, Int32Array indices)
        {
            // The wrapped index array is converted to int[] and must hold one index for this
            // rank-1 array.
            this._array.SetValue((System.ServiceModel.Configuration.TransportConfigurationTypeElement)value, (int[])indices);
        }

        [System.Runtime.InteropServices.DispId(50)]
        public void SetValue(TransportConfigurationTypeElement value, Int64Array indices)
        {
            this._array.SetValue((System.ServiceModel.Configuration.TransportConfigurationTypeElement)value, (long[])indices);
        }

        [System.Runtime.InteropServices.DispId(51)]
        public void SetValue(TransportConfigurationTypeElement value, int index1, int index2)
        {
            // As with the multi-index GetValue forms, these setters need a rank the backing array
            // does not have, so Array.SetValue throws ArgumentException.
            this._array.SetValue((System.ServiceModel.Configuration.TransportConfigurationTypeElement)value, index1, index2);
        }

        [System.Runtime.InteropServices.DispId(52)]
        public void SetValue(TransportConfigurationTypeElement value, long index1, long index2)
        {
            this._array.SetValue((System.ServiceModel.Configuration.TransportConfigurationTypeElement)value, index1, index2);
        }

        [System.Runtime.InteropServices.DispId(53)]
        public void SetValue(TransportConfigurationTypeElement value, int index1, int index2, int index3)
        {
            this._array.SetValue((System.ServiceModel.Configuration.TransportConfigurationTypeElement)value, index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(54)]
        public void SetValue(TransportConfigurationTypeElement value, long index1, long index2, long index3)
        {
            this._array.SetValue((System.ServiceModel.Configuration.TransportConfigurationTypeElement)value, index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(55)]
        public void Sort()
        {
            // Sorts in place using the elements' IComparable implementation, and the order it
            // produces is not stable for equal elements.
            System.Array.Sort(this._array);
        }

        [System.Runtime.InteropServices.DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Works only on the two arrays passed in and never touches _array. The keys are sorted
            // and the items are moved to match: keys [3, 1, 2] with items [a, b, c] become [1, 2,
            // 3] and [b, c, a].
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [System.Runtime.InteropServices.DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            // A null comparer falls back to the default comparison, as in the BinarySearch
            // overloads.
            System.Array.Sort((System.Array)this._array, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(59)]
        public void Sort(int index, int length)
        {
            // Sorts only index..index+length-1 and leaves the other elements where they are.
            System.Array.Sort(this._array, index, length);
        }

        [System.Runtime.InteropServices.DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            // Sorts the keys range index..index+length-1 and applies the same moves to the items
            // range; _array is not involved.
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [System.Runtime.InteropServices.DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)this._array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

        #endregion
        #region Sincronizado

        [System.Runtime.InteropServices.DispId(63)]
        public Type GetType()
        {
            // Returns the runtime type of the backing array, not of this wrapper; GetWrappedType
            // gives the wrapper's own type. With no new modifier, this hides object.GetType for
            // callers that see the static type of this class.
            return (Type)this._array.GetType();
        }

        [System.Runtime.InteropServices.DispId(64)]
        public object Unwrap()
        {
            // Returns the backing array by reference, not a copy.
            return this._array;
        }

        [System.Runtime.InteropServices.DispId(65)]
        public IntPtr AsPointer()
        {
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
            // The same backing array is passed through two casts without copying.
            return (Array)(System.Array)this._array;
        }

        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(int newSize)
        {
            // Array.Resize allocates a new array, copies min(old, new) elements and stores the new
            // array in the field. Resizing a length-3 array to 5 keeps elements 0-2 and leaves 3-4
            // null. Arrays handed out earlier by Unwrap, the implicit operator or AsReadOnly keep
            // the old array and stop seeing later changes.
            System.Array.Resize(ref this._array, newSize);
        }

        [System.Runtime.InteropServices.DispId(69)]
        public Type GetWrappedType()
        {
            // base.GetType resolves to object.GetType, which gives this wrapper's runtime class
            // rather than the array type returned by GetType above.
            return (Type)base.GetType();
        }

        #endregion

        #region Generic Methods

        [System.Runtime.InteropServices.DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // Array.AsReadOnly builds a read-only view over the current backing array rather than
            // a copy, so later SetValue writes show through it, but a later Resize does not.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly<System.ServiceModel.Configuration.TransportConfigurationTypeElement>(this._array));
        }

        [System.Runtime.InteropServices.DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // Inside each lambda the match argument is unwrapped and cast to a Predicate of the
            // element type, once per element checked. An argument of another delegate type throws
            // InvalidCastException at the first element, while an empty array never runs the
            // lambda and returns false without checking the argument.
            return System.Array.Exists(this._array, element => ((System.Predicate<System.ServiceModel.Configuration.TransportConfigurationTypeElement>)VallaRel.Common.ClrUtils.UnwrapObject(match))(element));
        }

        [System.Runtime.InteropServices.DispId(72)]
        public TransportConfigurationTypeElement Find(GenericPredicate match)
        {
            // Returns the first element the predicate accepts, or null when none does.
            return (TransportConfigurationTypeElement)System.Array.Find(this._array, element => ((System.Predicate<System.ServiceModel.Configuration.TransportConfigurationTypeElement>)VallaRel.Common.ClrUtils.UnwrapObject(match))(element));
        }

        [System.Runtime.InteropServices.DispId(73)]
        public TransportConfigurationTypeElementArray FindAll(GenericPredicate match)
        {
            // Array.FindAll returns a new array holding the matches in their original order, and
            // the cast wraps it through the implicit operator. When nothing matches, the result
            // wraps an empty array rather than null.
            return (TransportConfigurationTypeElementArray)System.Array.FindAll(this._array, element => ((System.Predicate<System.ServiceModel.Configuration.TransportConfigurationTypeElement>)VallaRel.Common.ClrUtils.UnwrapObject(match))(element));
        }

        [System.Runtime.InteropServices.DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns the index of the first match, or -1.
            return System.Array.FindIndex(this._array, element => ((System.Predicate<System.ServiceModel.Configuration.TransportConfigurationTypeElement>)VallaRel.Common.ClrUtils.UnwrapObject(match))(element));
        }

        [System.Runtime.InteropServices.DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(this._array, startIndex, element => ((System.Predicate<System.ServiceModel.Configuration.TransportConfigurationTypeElement>)VallaRel.Common.ClrUtils.UnwrapObject(match))(element));
        }

        [System.Runtime.InteropServices.DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // Checks count elements from startIndex forward; the returned index still counts from
            // the start of the array.
            return System.Array.FindIndex(this._array, startIndex, count, element => ((System.Predicate<System.ServiceModel.Configuration.TransportConfigurationTypeElement>)VallaRel.Common.ClrUtils.UnwrapObject(match))(element));
        }

        [System.Runtime.InteropServices.DispId(77)]
        public TransportConfigurationTypeElement FindLast(GenericPredicate match)
        {
            // Scans from the end and returns the last matching element, or null.
            return (TransportConfigurationTypeElement)System.Array.FindLast(this._array, element => ((System.Predicate<System.ServiceModel.Configuration.TransportConfigurationTypeElement>)VallaRel.Common.ClrUtils.UnwrapObject(match))(element));
        }

        [System.Runtime.InteropServices.DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(this._array, element => ((System.Predicate<System.ServiceModel.Configuration.TransportConfigurationTypeElement>)VallaRel.Common.ClrUtils.UnwrapObject(match))(element));
        }

        [System.Runtime.InteropServices.DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Searches backward from startIndex down to index 0.
            return System.Array.FindLastIndex(this._array, startIndex, element => ((System.Predicate<System.ServiceModel.Configuration.TransportConfigurationTypeElement>)VallaRel.Common.ClrUtils.UnwrapObject(match))(element));
        }

        [System.Runtime.InteropServices.DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // Checks count elements backward ending at startIndex: startIndex 4 with count 2
            // checks indices 4 and 3.
            return System.Array.FindLastIndex(this._array, startIndex, count, element => ((System.Predicate<System.ServiceModel.Configuration.TransportConfigurationTypeElement>)VallaRel.Common.ClrUtils.UnwrapObject(match))(element));
        }

        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(GenericAction action)
        {
            // Runs the action on each element in index order, with the same per-call unwrap and
            // cast as the predicate methods.
            System.Array.ForEach(this._array, element => ((System.Action<System.ServiceModel.Configuration.TransportConfigurationTypeElement>)VallaRel.Common.ClrUtils.UnwrapObject(action))(element));
        }

        [System.Runtime.InteropServices.DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array, since there is no element for the predicate to
            // reject.
            return System.Array.TrueForAll(this._array, element => ((System.Predicate<System.ServiceModel.Configuration.TransportConfigurationTypeElement>)VallaRel.Common.ClrUtils.UnwrapObject(match))(element));
        }

        #endregion

        #region Fields

        /// <summary>
        /// The single backing store for every member; conversions, Unwrap and the ClrObject
        /// constructor can share it by reference with other code, and only Resize replaces it after
        /// construction.
        /// </summary>
        private System.ServiceModel.Configuration.TransportConfigurationTypeElement[] _array;

        #endregion
    }
}
