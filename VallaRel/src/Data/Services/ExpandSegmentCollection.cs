/*
 * Wraps a System.Data.Services.ExpandSegmentCollection, which is a List<ExpandSegment>, and
 * publishes the list API again under fixed COM dispatch IDs. Almost every member casts the held
 * collection to List<ExpandSegment> and calls the matching List method. On the way in it converts
 * segment, comparer, predicate and collection arguments from wrapper types to framework types, and
 * on the way out it wraps the results. Only ConvertAll goes through the lazily built ClrObject
 * handle, because its output type is chosen at run time. The held collection is set once in a
 * constructor and never replaced, so the cached handle and every conversion refer to the same
 * list.
 */
using System;
using System.Data.Services;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.Data.Services
{
    public class ExpandSegmentCollection : IClrObject
    {
        /// <summary>
        /// The wrapped list. Members read and change it in place, so any other holder of the same
        /// framework object sees the changes.
        /// </summary>
        private System.Data.Services.ExpandSegmentCollection _ExpandSegmentCollection = null;

        public ExpandSegmentCollection(System.Data.Services.ExpandSegmentCollection expandSegmentCollection)
        {
            this._ExpandSegmentCollection = expandSegmentCollection;
        }

        public ExpandSegmentCollection()
        {
            this._ExpandSegmentCollection = new System.Data.Services.ExpandSegmentCollection();
        }
        public ExpandSegmentCollection(int capacity)
        {
            this._ExpandSegmentCollection = new System.Data.Services.ExpandSegmentCollection(capacity);
        }

        /// <summary>
        /// Converts the list argument through ClrUtils.UnWrap and stores the result, as the first
        /// constructor does.
        /// </summary>
        public ExpandSegmentCollection(GenericList list) : this(ClrUtils.UnWrap<System.Data.Services.ExpandSegmentCollection>(list)) { }

        /// <summary>
        /// Filled on the first read of _instance from AsClrObject and then reused. The cache stays
        /// valid because the wrapped collection is never reassigned.
        /// </summary>
        private ClrObject _Instance = null;
        internal ClrObject _instance
        {
            get
            {
                if (this._Instance == null)
                {
                    this._Instance = this.AsClrObject();
                }

                return this._Instance;
            }
        }

        /// <summary>
        /// Null maps to null in both directions; otherwise a new wrapper is built around the given
        /// collection.
        /// </summary>
        public static implicit operator ExpandSegmentCollection(System.Data.Services.ExpandSegmentCollection expandSegmentCollection)
        {
            if (expandSegmentCollection != null)
            {
                return new ExpandSegmentCollection(expandSegmentCollection);
            }

            return null;
        }

        /// <summary>
        /// Returns the held framework collection itself, so changes made through either reference
        /// affect the same list.
        /// </summary>
        public static implicit operator System.Data.Services.ExpandSegmentCollection(ExpandSegmentCollection expandSegmentCollection)
        {
            if (expandSegmentCollection != null)
            {
                return expandSegmentCollection._ExpandSegmentCollection;
            }

            return null;
        }

        /// <summary>
        /// Unwraps the handle and casts its object; a handle to any other type throws
        /// InvalidCastException here.
        /// </summary>
        public static implicit operator ExpandSegmentCollection(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ExpandSegmentCollection((System.Data.Services.ExpandSegmentCollection)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        /// <summary>
        /// Builds a new handle on each call instead of reusing the cached _instance.
        /// </summary>
        public static implicit operator ClrObject(ExpandSegmentCollection expandSegmentCollection)
        {
            if (expandSegmentCollection != null)
            {
                return ClrUtils.AsClrObject(expandSegmentCollection._ExpandSegmentCollection);
            }

            return null;
        }

        /// <summary>
        /// The dispatch IDs number the members for late-bound COM callers; renumbering changes
        /// which member an existing caller reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool HasFilter
        {
            get { return this._ExpandSegmentCollection.HasFilter; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public int Capacity
        {
            get { return ((System.Collections.Generic.List<System.Data.Services.ExpandSegment>)this._ExpandSegmentCollection).Capacity; }
            // Setting a value below Count makes List throw ArgumentOutOfRangeException; a
            // different valid value reallocates the backing array.
            set { ((System.Collections.Generic.List<System.Data.Services.ExpandSegment>)this._ExpandSegmentCollection).Capacity = value; }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public int Count
        {
            get { return ((System.Collections.Generic.List<System.Data.Services.ExpandSegment>)this._ExpandSegmentCollection).Count; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public ExpandSegment this[int index]
        {
            get
            {
                // The index must be between 0 and Count-1, otherwise List throws
                // ArgumentOutOfRangeException. The segment is converted to the wrapper type when
                // read and back to the framework type when written.
                return (ExpandSegment)((System.Collections.Generic.List<System.Data.Services.ExpandSegment>)this._ExpandSegmentCollection)[index];
            }
            set
            {
                ((System.Collections.Generic.List<System.Data.Services.ExpandSegment>)this._ExpandSegmentCollection)[index] = (System.Data.Services.ExpandSegment)value;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public void Add(ExpandSegment item)
        {
            ((System.Collections.Generic.List<System.Data.Services.ExpandSegment>)this._ExpandSegmentCollection).Add((System.Data.Services.ExpandSegment)item);
        }

        /// <summary>
        /// The collection must unwrap to an IEnumerable&lt;ExpandSegment&gt;; any other object
        /// fails the cast before anything is added.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public void AddRange(GenericIEnumerable collection)
        {
            ((System.Collections.Generic.List<System.Data.Services.ExpandSegment>)this._ExpandSegmentCollection).AddRange((System.Collections.Generic.IEnumerable<System.Data.Services.ExpandSegment>)ClrUtils.UnwrapObject(collection));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // Returns a read-only view over this same list, so later changes made here show
            // through it.
            return ClrUtils.Wrap<GenericReadOnlyCollection>(((System.Collections.Generic.List<System.Data.Services.ExpandSegment>)this._ExpandSegmentCollection).AsReadOnly());
        }

        [System.Runtime.InteropServices.DispId(7)]
        public int BinarySearch(int index, int count, ExpandSegment item, GenericIComparer comparer)
        {
            // Positions index through index+count-1 must already be sorted by comparer. A miss
            // returns the bitwise complement of the insertion point: searching for b in [a, c]
            // gives ~1, which is -2.
            return ((System.Collections.Generic.List<System.Data.Services.ExpandSegment>)this._ExpandSegmentCollection).BinarySearch(index, count, (System.Data.Services.ExpandSegment)item, (System.Collections.Generic.IComparer<System.Data.Services.ExpandSegment>)ClrUtils.UnwrapObject(comparer));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public int BinarySearch(ExpandSegment item)
        {
            // Uses the default comparer of the segment type, so that type must be comparable and
            // the list sorted by it.
            return ((System.Collections.Generic.List<System.Data.Services.ExpandSegment>)this._ExpandSegmentCollection).BinarySearch((System.Data.Services.ExpandSegment)item);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public int BinarySearch(ExpandSegment item, GenericIComparer comparer)
        {
            return ((System.Collections.Generic.List<System.Data.Services.ExpandSegment>)this._ExpandSegmentCollection).BinarySearch((System.Data.Services.ExpandSegment)item, (System.Collections.Generic.IComparer<System.Data.Services.ExpandSegment>)ClrUtils.UnwrapObject(comparer));
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void Clear()
        {
            ((System.Collections.Generic.List<System.Data.Services.ExpandSegment>)this._ExpandSegmentCollection).Clear();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public bool Contains(ExpandSegment item)
        {
            // Uses the default equality of the framework segment type.
            return ((System.Collections.Generic.List<System.Data.Services.ExpandSegment>)this._ExpandSegmentCollection).Contains((System.Data.Services.ExpandSegment)item);
        }

        /// <summary>
        /// The converted destination array needs room for Count elements from its start, or List
        /// throws ArgumentException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public void CopyTo(ExpandSegmentArray array)
        {
            ((System.Collections.Generic.List<System.Data.Services.ExpandSegment>)this._ExpandSegmentCollection).CopyTo((System.Data.Services.ExpandSegment[])array);
        }

        /// <summary>
        /// Copies count elements from list position index into the array starting at arrayIndex.
        /// For example, index 2, arrayIndex 0 and count 3 copy list items 2, 3 and 4 into slots 0
        /// to 2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void CopyTo(int index, ExpandSegmentArray array, int arrayIndex, int count)
        {
            ((System.Collections.Generic.List<System.Data.Services.ExpandSegment>)this._ExpandSegmentCollection).CopyTo(index, (System.Data.Services.ExpandSegment[])array, arrayIndex, count);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public void CopyTo(ExpandSegmentArray array, int arrayIndex)
        {
            ((System.Collections.Generic.List<System.Data.Services.ExpandSegment>)this._ExpandSegmentCollection).CopyTo((System.Data.Services.ExpandSegment[])array, arrayIndex);
        }

        /// <summary>
        /// The predicate is unwrapped and cast inside the lambda, once for each element tested. On
        /// an empty list it is never touched and the result is false; a bad cast shows only when
        /// the first element is tested. The other predicate methods below behave the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public bool Exists(GenericPredicate match)
        {
            return ((System.Collections.Generic.List<System.Data.Services.ExpandSegment>)this._ExpandSegmentCollection)
                .Exists((System.Data.Services.ExpandSegment obj) =>
                    ((System.Predicate<System.Data.Services.ExpandSegment>)ClrUtils.UnwrapObject(match)).Invoke(obj)
                );
        }

        [System.Runtime.InteropServices.DispId(16)]
        public ExpandSegment Find(GenericPredicate match)
        {
            // Returns the first match converted to the wrapper segment type, or null when nothing
            // matches.
            return (ExpandSegment)((System.Collections.Generic.List<System.Data.Services.ExpandSegment>)this._ExpandSegmentCollection)
                .Find((System.Data.Services.ExpandSegment obj) =>
                    ((System.Predicate<System.Data.Services.ExpandSegment>)ClrUtils.UnwrapObject(match)).Invoke(obj)
                );
        }

        [System.Runtime.InteropServices.DispId(17)]
        public GenericList FindAll(GenericPredicate match)
        {
            // The matches go into a new List, which is then wrapped; removing items from it leaves
            // this collection unchanged.
            return ClrUtils.Wrap<GenericList>((
                ((System.Collections.Generic.List<System.Data.Services.ExpandSegment>)this._ExpandSegmentCollection)
                    .FindAll((System.Data.Services.ExpandSegment obj) =>
                        ((System.Predicate<System.Data.Services.ExpandSegment>)ClrUtils.UnwrapObject(match)).Invoke(obj)
                    )));
        }

        [System.Runtime.InteropServices.DispId(18)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns -1 when no element matches.
            return ((System.Collections.Generic.List<System.Data.Services.ExpandSegment>)this._ExpandSegmentCollection)
                .FindIndex((System.Data.Services.ExpandSegment obj) =>
                    ((System.Predicate<System.Data.Services.ExpandSegment>)ClrUtils.UnwrapObject(match)).Invoke(obj)
                );
        }

        [System.Runtime.InteropServices.DispId(19)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            // Searches from startIndex to the end of the list.
            return ((System.Collections.Generic.List<System.Data.Services.ExpandSegment>)this._ExpandSegmentCollection)
                .FindIndex(startIndex, (System.Data.Services.ExpandSegment obj) =>
                    ((System.Predicate<System.Data.Services.ExpandSegment>)ClrUtils.UnwrapObject(match)).Invoke(obj)
                );
        }

        [System.Runtime.InteropServices.DispId(20)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // Searches count elements forward from startIndex: startIndex 2 with count 3 examines
            // positions 2, 3 and 4.
            return ((System.Collections.Generic.List<System.Data.Services.ExpandSegment>)this._ExpandSegmentCollection)
                .FindIndex(startIndex, count, (System.Data.Services.ExpandSegment obj) =>
                    ((System.Predicate<System.Data.Services.ExpandSegment>)ClrUtils.UnwrapObject(match)).Invoke(obj)
                );
        }

        [System.Runtime.InteropServices.DispId(21)]
        public ExpandSegment FindLast(GenericPredicate match)
        {
            // Scans from the end, so with two matches the later one is returned; returns null when
            // none match.
            return (ExpandSegment)((System.Collections.Generic.List<System.Data.Services.ExpandSegment>)this._ExpandSegmentCollection)
                .FindLast((System.Data.Services.ExpandSegment obj) =>
                    ((System.Predicate<System.Data.Services.ExpandSegment>)ClrUtils.UnwrapObject(match)).Invoke(obj)
                );
        }

        [System.Runtime.InteropServices.DispId(22)]
        public int FindLastIndex(GenericPredicate match)
        {
            return ((System.Collections.Generic.List<System.Data.Services.ExpandSegment>)this._ExpandSegmentCollection)
                .FindLastIndex((System.Data.Services.ExpandSegment obj) =>
                    ((System.Predicate<System.Data.Services.ExpandSegment>)ClrUtils.UnwrapObject(match)).Invoke(obj)
                );
        }

        [System.Runtime.InteropServices.DispId(23)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Searches backward from startIndex down to position 0.
            return ((System.Collections.Generic.List<System.Data.Services.ExpandSegment>)this._ExpandSegmentCollection)
                .FindLastIndex(startIndex, (System.Data.Services.ExpandSegment obj) =>
                    ((System.Predicate<System.Data.Services.ExpandSegment>)ClrUtils.UnwrapObject(match)).Invoke(obj)
                );
        }

        [System.Runtime.InteropServices.DispId(24)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // Searches backward over count elements ending at startIndex: startIndex 5 with count
            // 3 examines positions 5, 4 and 3.
            return ((System.Collections.Generic.List<System.Data.Services.ExpandSegment>)this._ExpandSegmentCollection)
                .FindLastIndex(startIndex, count, (System.Data.Services.ExpandSegment obj) =>
                    ((System.Predicate<System.Data.Services.ExpandSegment>)ClrUtils.UnwrapObject(match)).Invoke(obj)
                );
        }

        /// <summary>
        /// The action is unwrapped and cast once for each element, as the predicates are.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public void ForEach(GenericAction action)
        {
            ((System.Collections.Generic.List<System.Data.Services.ExpandSegment>)this._ExpandSegmentCollection)
                .ForEach((System.Data.Services.ExpandSegment obj)
                    => ((System.Action<System.Data.Services.ExpandSegment>)ClrUtils.UnwrapObject(action)).Invoke(obj)
                );
        }

        [System.Runtime.InteropServices.DispId(26)]
        public GenericList_Enumerator GetEnumerator()
        {
            // The framework enumerator is a struct; it is wrapped so callers step through it with
            // the GenericList_Enumerator members.
            return ClrUtils.Wrap<GenericList_Enumerator>(((System.Collections.Generic.List<System.Data.Services.ExpandSegment>)this._ExpandSegmentCollection).GetEnumerator());
        }

        [System.Runtime.InteropServices.DispId(27)]
        public GenericList GetRange(int index, int count)
        {
            // Returns a new List with the count elements starting at index. The segments
            // themselves are shared with this list, not copied.
            return ClrUtils.Wrap<GenericList>(((System.Collections.Generic.List<System.Data.Services.ExpandSegment>)this._ExpandSegmentCollection).GetRange(index, count));
        }

        [System.Runtime.InteropServices.DispId(28)]
        public int IndexOf(ExpandSegment item)
        {
            return ((System.Collections.Generic.List<System.Data.Services.ExpandSegment>) this._ExpandSegmentCollection).IndexOf((System.Data.Services.ExpandSegment)item);
        }

        [System.Runtime.InteropServices.DispId(29)]
        public int IndexOf(ExpandSegment item, int index)
        {
            // Searches forward from index to the end of the list.
            return ((System.Collections.Generic.List<System.Data.Services.ExpandSegment>)this._ExpandSegmentCollection).IndexOf((System.Data.Services.ExpandSegment)item, index);
        }

        [System.Runtime.InteropServices.DispId(30)]
        public int IndexOf(ExpandSegment item, int index, int count)
        {
            // Searches count elements forward from index and returns -1 when the item is not among
            // them.
            return ((System.Collections.Generic.List<System.Data.Services.ExpandSegment>)this._ExpandSegmentCollection).IndexOf((System.Data.Services.ExpandSegment)item, index, count);
        }

        /// <summary>
        /// The index may equal Count, which appends the item; any larger index makes List throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        public void Insert(int index, ExpandSegment item)
        {
            ((System.Collections.Generic.List<System.Data.Services.ExpandSegment>)this._ExpandSegmentCollection).Insert(index, (System.Data.Services.ExpandSegment)item);
        }

        /// <summary>
        /// Inserts the unwrapped items in their enumeration order, starting at index, and shifts
        /// later elements up.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public void InsertRange(int index, GenericIEnumerable collection)
        {
            ((System.Collections.Generic.List<System.Data.Services.ExpandSegment>)this._ExpandSegmentCollection).InsertRange(index, (System.Collections.Generic.IEnumerable<System.Data.Services.ExpandSegment>)ClrUtils.UnwrapObject(collection));
        }

        [System.Runtime.InteropServices.DispId(33)]
        public int LastIndexOf(ExpandSegment item)
        {
            return ((System.Collections.Generic.List<System.Data.Services.ExpandSegment>)this._ExpandSegmentCollection).LastIndexOf((System.Data.Services.ExpandSegment)item);
        }

        [System.Runtime.InteropServices.DispId(34)]
        public int LastIndexOf(ExpandSegment item, int index)
        {
            // Searches backward from index down to position 0.
            return ((System.Collections.Generic.List<System.Data.Services.ExpandSegment>)this._ExpandSegmentCollection).LastIndexOf((System.Data.Services.ExpandSegment)item, index);
        }

        [System.Runtime.InteropServices.DispId(35)]
        public int LastIndexOf(ExpandSegment item, int index, int count)
        {
            // Searches backward over count elements ending at index: index 5 with count 3 examines
            // positions 5, 4 and 3.
            return ((System.Collections.Generic.List<System.Data.Services.ExpandSegment>)this._ExpandSegmentCollection).LastIndexOf((System.Data.Services.ExpandSegment)item, index, count);
        }

        [System.Runtime.InteropServices.DispId(36)]
        public bool Remove(ExpandSegment item)
        {
            // Removes only the first equal segment and returns false when none is found.
            return ((System.Collections.Generic.List<System.Data.Services.ExpandSegment>)this._ExpandSegmentCollection).Remove((System.Data.Services.ExpandSegment)item);
        }

        [System.Runtime.InteropServices.DispId(37)]
        public int RemoveAll(GenericPredicate match)
        {
            // Returns how many segments were removed, which is 0 when none match.
            return ((System.Collections.Generic.List<System.Data.Services.ExpandSegment>)this._ExpandSegmentCollection)
                .RemoveAll((System.Data.Services.ExpandSegment obj) =>
                    ((System.Predicate<System.Data.Services.ExpandSegment>)ClrUtils.UnwrapObject(match)).Invoke(obj)
                );
        }

        [System.Runtime.InteropServices.DispId(38)]
        public void RemoveAt(int index)
        {
            ((System.Collections.Generic.List<System.Data.Services.ExpandSegment>)this._ExpandSegmentCollection).RemoveAt(index);
        }

        [System.Runtime.InteropServices.DispId(39)]
        public void RemoveRange(int index, int count)
        {
            ((System.Collections.Generic.List<System.Data.Services.ExpandSegment>)this._ExpandSegmentCollection).RemoveRange(index, count);
        }

        [System.Runtime.InteropServices.DispId(40)]
        public void Reverse()
        {
            ((System.Collections.Generic.List<System.Data.Services.ExpandSegment>)this._ExpandSegmentCollection).Reverse();
        }

        [System.Runtime.InteropServices.DispId(41)]
        public void Reverse(int index, int count)
        {
            ((System.Collections.Generic.List<System.Data.Services.ExpandSegment>)this._ExpandSegmentCollection).Reverse(index, count);
        }

        /// <summary>
        /// Uses the default comparer, so, as with BinarySearch(item), the segment type must be
        /// comparable.
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)]
        public void Sort()
        {
            ((System.Collections.Generic.List<System.Data.Services.ExpandSegment>)this._ExpandSegmentCollection).Sort();
        }

        [System.Runtime.InteropServices.DispId(43)]
        public void Sort(GenericIComparer comparer)
        {
            ((System.Collections.Generic.List<System.Data.Services.ExpandSegment>)this._ExpandSegmentCollection).Sort((System.Collections.Generic.IComparer<System.Data.Services.ExpandSegment>)ClrUtils.UnwrapObject(comparer));
        }

        [System.Runtime.InteropServices.DispId(44)]
        public void Sort(int index, int count, GenericIComparer comparer)
        {
            ((System.Collections.Generic.List<System.Data.Services.ExpandSegment>)this._ExpandSegmentCollection).Sort(index, count, (System.Collections.Generic.IComparer<System.Data.Services.ExpandSegment>)ClrUtils.UnwrapObject(comparer));
        }

        /// <summary>
        /// The comparison is unwrapped and cast on every call the sort makes, not once before
        /// sorting.
        /// </summary>
        [System.Runtime.InteropServices.DispId(45)]
        public void Sort(GenericComparison comparison)
        {
            ((System.Collections.Generic.List<System.Data.Services.ExpandSegment>)this._ExpandSegmentCollection)
                .Sort((System.Data.Services.ExpandSegment x, System.Data.Services.ExpandSegment y) =>
                    ((System.Comparison<System.Data.Services.ExpandSegment>)ClrUtils.UnwrapObject(comparison)).Invoke(x, y)
                );
        }

        [System.Runtime.InteropServices.DispId(46)]
        public ExpandSegmentArray ToArray()
        {
            // Builds a new array of the current elements and converts it to the wrapper array
            // type.
            return (ExpandSegmentArray)((System.Collections.Generic.List<System.Data.Services.ExpandSegment>)this._ExpandSegmentCollection).ToArray();
        }

        [System.Runtime.InteropServices.DispId(47)]
        public void TrimExcess()
        {
            ((System.Collections.Generic.List<System.Data.Services.ExpandSegment>)this._ExpandSegmentCollection).TrimExcess();
        }

        /// <summary>
        /// Returns true on an empty list, since no element can fail the test.
        /// </summary>
        [System.Runtime.InteropServices.DispId(48)]
        public bool TrueForAll(GenericPredicate match)
        {
            return ((System.Collections.Generic.List<System.Data.Services.ExpandSegment>)this._ExpandSegmentCollection)
                .TrueForAll((System.Data.Services.ExpandSegment obj) =>
                    ((System.Predicate<System.Data.Services.ExpandSegment>)ClrUtils.UnwrapObject(match)).Invoke(obj)
                );
        }

        /// <summary>
        /// Called by reflection through the handle because the output type is known only at run
        /// time. TOutput fills the method's generic parameter, the Converter&lt;,&gt; type array
        /// selects the overload, and the unwrapped converter is passed as the argument. For a
        /// TOutput of string this calls ConvertAll&lt;string&gt;, and the resulting
        /// List&lt;string&gt; is wrapped as GenericList.
        /// </summary>
        [System.Runtime.InteropServices.DispId(49)]
        public GenericList ConvertAll(Type TOutput, GenericConverter converter)
        {
            return this._instance.InvokeGenericMethod<GenericList>("ConvertAll",
                ClrUtils.CreateTypeArray((System.Type)TOutput),
                ClrUtils.CreateTypeArray(typeof(System.Converter<,>)), ClrUtils.UnwrapObject(converter));
        }

        [System.Runtime.InteropServices.DispId(50)]
        public override string ToString()
        {
            return ((object)this._ExpandSegmentCollection).ToString();
        }

        /// <summary>
        /// Equality and hashing are those of the wrapped collection. The argument is unwrapped
        /// first, so a wrapper argument is compared by what it holds.
        /// </summary>
        [System.Runtime.InteropServices.DispId(51)]
        public override bool Equals(object obj)
        {
            return ((object)this._ExpandSegmentCollection).Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(52)]
        public bool Equals(ClrObject obj)
        {
            return ((object)this._ExpandSegmentCollection).Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(53)]
        public override int GetHashCode()
        {
            return ((object)this._ExpandSegmentCollection).GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(54)]
        public GenericList AsGenericList()
        {
            // Each As method wraps the same held collection under a different interface wrapper.
            return ClrUtils.Wrap<GenericList>(this._ExpandSegmentCollection);
        }

        [System.Runtime.InteropServices.DispId(55)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(this._ExpandSegmentCollection);
        }

        [System.Runtime.InteropServices.DispId(56)]
        public VallaRel.Collections.IList AsIList()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IList>(this._ExpandSegmentCollection);
        }

        [System.Runtime.InteropServices.DispId(57)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._ExpandSegmentCollection);
        }

        [System.Runtime.InteropServices.DispId(58)]
        public new Type GetType()
        {
            // Reports the framework collection's type, while GetWrappedType below reports this
            // wrapper's own class.
            return (Type)((object)this._ExpandSegmentCollection).GetType();
        }

        [System.Runtime.InteropServices.DispId(59)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

		[System.Runtime.InteropServices.DispId(60)]
		public object Unwrap()
		{
		    return this._ExpandSegmentCollection;
		}

        [System.Runtime.InteropServices.DispId(61)]
        public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._ExpandSegmentCollection);
		}

        [System.Runtime.InteropServices.DispId(62)]
        public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._ExpandSegmentCollection);
		}
    }
}
