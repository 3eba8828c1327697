using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
using VallaRel.Collections;
namespace VallaRel.Windows.Forms {
    /// <summary>
    /// A collection that stores objects.
    /// </summary>
    public class DomainUpDown_DomainUpDownItemCollection : IClrObject {

        /// <summary>
        /// The wrapped framework collection. Every member forwards to it, so the wrapper holds no
        /// item state of its own and all changes show up in the control's list at once.
        /// </summary>
        System.Windows.Forms.DomainUpDown.DomainUpDownItemCollection _DomainUpDownItemCollection;

        /// <summary>
        /// Keeps the given collection as is. A null argument is stored unchecked, and any later
        /// member call then fails.
        /// </summary>
        public DomainUpDown_DomainUpDownItemCollection(System.Windows.Forms.DomainUpDown.DomainUpDownItemCollection domainUpDown_DomainUpDownItemCollection) {
            _DomainUpDownItemCollection = domainUpDown_DomainUpDownItemCollection;
        }
        // For VBScript
        public DomainUpDown_DomainUpDownItemCollection(ArrayList arraylist) : this(
            ClrUtils.UnWrap<System.Windows.Forms.DomainUpDown.DomainUpDownItemCollection>(arraylist)) { }


        #region Class Converters
        /// <summary>
        /// Null maps to null, so a missing collection stays null instead of becoming a wrapper
        /// around nothing.
        /// </summary>
        public static implicit operator DomainUpDown_DomainUpDownItemCollection(System.Windows.Forms.DomainUpDown.DomainUpDownItemCollection domainUpDown_DomainUpDownItemCollection) {
            if (domainUpDown_DomainUpDownItemCollection != null) {
                return new DomainUpDown_DomainUpDownItemCollection(domainUpDown_DomainUpDownItemCollection);
            }
            return null;
        }

        /// <summary>
        /// Gives back the exact framework instance held inside, not a copy. Changes through either
        /// reference affect the same list.
        /// </summary>
        public static implicit operator System.Windows.Forms.DomainUpDown.DomainUpDownItemCollection(DomainUpDown_DomainUpDownItemCollection domainUpDown_DomainUpDownItemCollection) {
            if (domainUpDown_DomainUpDownItemCollection != null) {
                return domainUpDown_DomainUpDownItemCollection._DomainUpDownItemCollection;
            }
            return null;
        }

        // For VBScript
        public static implicit operator DomainUpDown_DomainUpDownItemCollection(ClrObject rObject) {
            // A null ClrObject gives a null wrapper rather than an exception.
            if (rObject != null) {
                return new DomainUpDown_DomainUpDownItemCollection((System.Windows.Forms.DomainUpDown.DomainUpDownItemCollection)
                    ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        /// <summary>
        /// Turns the wrapper into the library's generic object handle for scripts. The handle is
        /// built from the inner framework collection, not from this wrapper.
        /// </summary>
        public static implicit operator ClrObject(DomainUpDown_DomainUpDownItemCollection domainUpDown_DomainUpDownItemCollection) {
            if (domainUpDown_DomainUpDownItemCollection != null) {
                return ClrUtils.AsClrObject(domainUpDown_DomainUpDownItemCollection._DomainUpDownItemCollection);
            }
            return null;
        }
        #endregion

        /// <summary>
        /// Gets or sets the element at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index of the element to get or set.</param>
        /// <returns>The element at the specified index.</returns>
        [DispId(0)]
        public object this[int index] {
            // Items are returned as stored. Like Add and Insert, the setter unwraps the value.
            get {
                return this._DomainUpDownItemCollection[index];
            }
            set {
                this._DomainUpDownItemCollection[index] = ClrUtils.UnwrapObject(value);
            }
        }

        /// <summary>
        /// Gets or sets the number of elements that the new <see cref="T:System.Collections.ArrayList"/> can contain.
        /// </summary>
        /// <returns>
        /// The number of elements that the new <see cref="T:System.Collections.ArrayList"/> can contain.
        /// </returns>
        [DispId(1)]
        public int Capacity {
            get {
                // Capacity is the room reserved before the list has to grow. It is at least Count,
                // so setting it lower than Count is rejected by the framework list.
                return this._DomainUpDownItemCollection.Capacity;
            }
            set {
                this._DomainUpDownItemCollection.Capacity = value;
            }
        }

        /// <summary>
        /// Gets the number of elements actually contained in the <see cref="T:System.Collections.ArrayList"/>.
        /// </summary>
        /// <returns>
        /// The number of elements actually contained in the <see cref="T:System.Collections.ArrayList"/>.
        /// </returns>
        [DispId(2)]
        public int Count {
            get {
                return this._DomainUpDownItemCollection.Count;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the <see cref="T:System.Collections.ArrayList"/> has a fixed size.
        /// </summary>
        /// <returns>
        /// true if the <see cref="T:System.Collections.ArrayList"/> has a fixed size; otherwise, false.
        /// </returns>
        [DispId(3)]
        public bool IsFixedSize{
            get {
                return this._DomainUpDownItemCollection.IsFixedSize;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the <see cref="T:System.Collections.ArrayList"/> is read-only.
        /// </summary>
        /// <returns>
        /// true if the <see cref="T:System.Collections.ArrayList"/> is read-only; otherwise, false.
        /// </returns>
        [DispId(4)]
        public bool IsReadOnly {
            get {
                return this._DomainUpDownItemCollection.IsReadOnly;
            }
        }

        /// <summary>
        /// Gets a value indicating whether access to the <see cref="T:System.Collections.ArrayList"/> is synchronized (thread safe).
        /// </summary>
        /// <returns>
        /// true if access to the <see cref="T:System.Collections.ArrayList"/> is synchronized (thread safe); otherwise, false.
        /// </returns>
        [DispId(5)]
        public bool IsSynchronized {
            get {
                return this._DomainUpDownItemCollection.IsSynchronized;
            }
        }

        /// <summary>
        /// Gets an object that can be used to synchronize access to the <see cref="T:System.Collections.ArrayList"/>.
        /// </summary>
        /// <returns>
        /// An object that can be used to synchronize access to the <see cref="T:System.Collections.ArrayList"/>.
        /// </returns>
        [DispId(6)]
        public object SyncRoot {
            get {
                return this._DomainUpDownItemCollection.SyncRoot;
            }
        }

        // For VBScript
        [DispId(7)]
        public ClrObject SyncRoot_ {
            // Same lock object as SyncRoot, wrapped as a ClrObject, because script clients cannot
            // take a raw CLR object.
            get {
                return ClrUtils.AsClrObject(this._DomainUpDownItemCollection.SyncRoot);
            }
        }

        /// <summary>
        /// Adds an object to the end of the <see cref="T:System.Collections.ArrayList"/>.
        /// </summary>
        /// <param name="item">The <see cref="T:System.Object"/> to be added to the end of the <see cref="T:System.Collections.ArrayList"/>.
        ///                 </param>
        /// <exception cref="T:System.Exception">The <see cref="T:System.Collections.ArrayList"/> is read-only.
        ///                     -or-
        ///                 The <see cref="T:System.Collections.ArrayList"/> has a fixed size.
        ///                 </exception>
        [DispId(8)]
        public int Add(object item) {
            // The item is unwrapped first, so a wrapper passed in is stored as the object it
            // wraps. This keeps items comparable with the ones Contains, IndexOf and Remove look
            // for, since those unwrap too.
            return this._DomainUpDownItemCollection.Add(ClrUtils.UnwrapObject(item));
        }

        // For VBScript
        [DispId(9)]
        public int Add(ClrObject item) {
          // A separate ClrObject overload so late-bound script calls can pick a DispId that takes
          // the script's object handle.
          return this._DomainUpDownItemCollection.Add(ClrUtils.UnwrapObject(item));
        }

        /// <summary>
        /// Removes the first occurrence of a specific object from the <see cref="T:System.Collections.ArrayList"/>.
        /// </summary>
        /// <param name="item">The <see cref="T:System.Object"/> to remove from the <see cref="T:System.Collections.ArrayList"/>.
        ///                 </param>
        /// <exception cref="T:System.NotSupportedException">The <see cref="T:System.Collections.ArrayList"/> is read-only.
        ///                     -or-
        ///                 The <see cref="T:System.Collections.ArrayList"/> has a fixed size.
        ///                 </exception>
        [DispId(10)]
        public void Remove(object item) {
            // Only the first equal item is removed. If nothing matches, the list is left unchanged
            // and no exception is thrown.
            this._DomainUpDownItemCollection.Remove(ClrUtils.UnwrapObject(item));
        }

        // For VBScript
        [DispId(11)]
        public void Remove(ClrObject item) {
            this._DomainUpDownItemCollection.Remove(ClrUtils.UnwrapObject(item));
        }

        /// <summary>
        /// Removes the <see cref="T:System.Collections.ArrayList"/> item at the specified index.
        /// </summary>
        /// <param name="item">The zero-based index of the item to remove.
        ///                 </param>
        /// <exception cref="T:System.ArgumentOutOfRangeException">
        /// <paramref name="item"/> is less than zero.
        /// -or-
        /// <paramref name="item"/> is equal to or greater than <see cref="P:System.Collections.ArrayList.Count"/>.
        ///                 </exception><exception cref="T:System.NotSupportedException">The <see cref="T:System.Collections.ArrayList"/> is read-only.
        ///                     -or-
        ///                 The <see cref="T:System.Collections.ArrayList"/> has a fixed size.
        ///                 </exception>
        [DispId(12)]
        public void RemoveAt(int item) {
            // Despite its name, the parameter is an index. Later items shift down by one, so
            // removing index 1 from five items leaves four, and the old index 2 becomes index 1.
            this._DomainUpDownItemCollection.RemoveAt(item);
        }

        /// <summary>
        /// Inserts an element into the <see cref="T:System.Collections.ArrayList"/> at the specified index.
        /// </summary>
        /// <param name="item">The <see cref="T:System.Object"/> to insert.
        ///                 </param>
        /// <param name="index">The zero-based index at which item should be inserted.
        ///                 </param>
        /// <exception cref="T:System.ArgumentOutOfRangeException">
        /// <paramref name="index"/> is less than zero.
        /// -or-
        /// <paramref name="index"/> is greater than <see cref="P:System.Collections.ArrayList.Count"/>.
        ///                 </exception><exception cref="T:System.NotSupportedException">The <see cref="T:System.Collections.ArrayList"/> is read-only.
        ///                     -or-
        ///                 The <see cref="T:System.Collections.ArrayList"/> has a fixed size.
        ///                 </exception>
        [DispId(13)]
        public void Insert(int index, object item) {
            // Index may equal Count, which appends the item. For example, inserting at 3 into a
            // list of 3 items adds a fourth item at the end.
            this._DomainUpDownItemCollection.Insert(index, ClrUtils.UnwrapObject(item));
        }

        // For VBScript
        [DispId(14)]
        public void Insert(int index, ClrObject item) {
            this._DomainUpDownItemCollection.Insert(index, ClrUtils.UnwrapObject(item));
        }

    #region CLR method AddRange
        /// <summary>
        /// Adds the elements of an <see cref="T:System.Collections.ICollection"/> to the end of the <see cref="T:System.Collections.ArrayList"/>.
        /// </summary>
        /// <param name="c">The <see cref="T:System.Collections.ICollection"/> whose elements should be added to the end of the <see cref="T:System.Collections.ArrayList"/>.
        ///                 The collection itself cannot be null, but it can contain elements that are null.
        ///                 </param>
        /// <exception cref="T:System.ArgumentNullException">
        ///                     <paramref name="c"/> is null.
        ///                 </exception><exception cref="T:System.NotSupportedException">
        /// The <see cref="T:System.Collections.ArrayList"/> is read-only.
        /// -or-
        /// The <see cref="T:System.Collections.ArrayList"/> has a fixed size.
        /// </exception>
        [DispId(15)]
        public void AddRange(ICollection c) {
            // The incoming collection is unwrapped to the framework ICollection before it is
            // passed on. Its elements are added in enumeration order, and they are not unwrapped
            // one by one.
            this._DomainUpDownItemCollection.AddRange(ClrUtils.UnWrap<System.Collections.ICollection>(c));
        }
    #endregion CLR method AddRange

        /// <summary>
        /// Searches a range of elements in the sorted <see cref="T:System.Collections.ArrayList"/> for an element using the specified comparer and returns the zero-based index of the element.
        /// </summary>
        /// <param name="index">The zero-based starting index of the range to search.
        ///                 </param>
        /// <param name="count">The length of the range to search.
        ///                 </param>
        /// <param name="value">The <see cref="T:System.Object"/> to locate. The value can be null.
        ///                 </param>
        /// <param name="comparer">The <see cref="T:System.Collections.IComparer"/> implementation to use when comparing elements.
        /// -or-
        /// null to use the default comparer that is the <see cref="M:System.IComparable.CompareTo(System.Object)"/> method of each element.
        ///                 </param>
        /// <returns>
        /// The zero-based index of value in the sorted <see cref="T:System.Collections.ArrayList"/>, if value is found; otherwise, a negative number, which is the bitwise complement of the index of the next element that is larger than value or, if there is no larger element, the bitwise complement of <see cref="P:System.Collections.ArrayList.Count"/>.
        ///                 </returns>
        /// <exception cref="T:System.ArgumentOutOfRangeException">
        /// <paramref name="index"/> is less than zero.
        /// -or-
        /// <paramref name="count"/> is less than zero.
        ///                 </exception><exception cref="T:System.ArgumentException">
        /// <paramref name="index"/> and <paramref name="count"/> do not denote a valid range of elements in the <see cref="T:System.Collections.ArrayList"/>.
        ///                 </exception><exception cref="T:System.InvalidOperationException">value cannot be null because <paramref name="comparer"/> is null, and value does not implement the <see cref="T:System.IComparable"/> interface.
        /// -or-
        /// An element in the <see cref="T:System.Collections.ArrayList"/> does not implement the <see cref="T:System.IComparable"/> interface, and <paramref name="comparer"/> is null.
        ///                 </exception>
        /// <exception cref="T:System.ArgumentException">
        /// <paramref name="comparer"/> is null, value is not null, and the elements of the list do not implement the <see cref="T:System.IComparable"/> interface.
        ///                 </exception>
        /// <filterpriority>2</filterpriority>
    #region CLR method BinarySearch
        [DispId(16)]
        public int BinarySearch(int index, int count, object value, IComparer comparer) {
            // The list must already be sorted by the same comparer, or the result is meaningless.
            // A negative result is the bitwise complement of the insertion point. For example, -3
            // means "not found, insert at 2".
            return this._DomainUpDownItemCollection.BinarySearch(index, count, ClrUtils.UnwrapObject(value), ClrUtils.UnWrap<System.Collections.IComparer>(comparer));
        }

        // For VBScript
        [DispId(17)]
        public int BinarySearch(int index, int count, ClrObject value, IComparer comparer) {
            // Only the range from index to index+count-1 is searched. With index 2 and count 3,
            // positions 2, 3 and 4 are checked.
            return this._DomainUpDownItemCollection.BinarySearch(index, count, ClrUtils.UnwrapObject(value), ClrUtils.UnWrap<System.Collections.IComparer>(comparer));
        }
    #endregion CLR method BinarySearch

#region CLR method BinarySearch
        /// <summary>
        /// Searches the entire sorted <see cref="T:System.Collections.ArrayList"/> for an element using the default comparer and returns the zero-based index of the element.
        /// </summary>
        /// <param name="value">The <see cref="T:System.Object"/> to locate. The value can be null.
        ///                 </param>
        /// <returns>
        /// The zero-based index of value in the sorted <see cref="T:System.Collections.ArrayList"/>, if value is found; otherwise, a negative number, which is the bitwise complement of the index of the next element that is larger than value or, if there is no larger element, the bitwise complement of <see cref="P:System.Collections.ArrayList.Count"/>.
        ///                 </returns>
        /// <exception cref="T:System.ArgumentException">
        /// <paramref name="index"/> and <paramref name="count"/> do not denote a valid range of elements in the <see cref="T:System.Collections.ArrayList"/>.
        ///                 </exception><exception cref="T:System.InvalidOperationException">value is null.
        /// -or-
        /// value is of a type that is not compatible with the elements of the <see cref="T:System.Collections.ArrayList"/>.
        /// -or-
        /// The default comparer <see cref="P:System.Collections.Comparer.Default"/> cannot find an implementation of the <see cref="T:System.IComparable"/> interface or the <see cref="T:System.IComparer`1"/> generic interface for type <paramref name="value"/>.
        ///                 </exception>
        /// <filterpriority>2</filterpriority>
        [DispId(18)]
        public int BinarySearch(object value) {
            // Uses the default comparer, so the items and the value must be mutually comparable.
            // Mixed item types can throw InvalidOperationException.
            return this._DomainUpDownItemCollection.BinarySearch(ClrUtils.UnwrapObject(value));
        }

        // For VBScript
        [DispId(19)]
        public int BinarySearch(ClrObject value) {
            return this._DomainUpDownItemCollection.BinarySearch(ClrUtils.UnwrapObject(value));
        }
    #endregion CLR method BinarySearch

    #region CLR method BinarySearch
        [DispId(20)]
        public int BinarySearch(object value, IComparer comparer) {
            // A null comparer after unwrapping falls back to the default comparer.
            return this._DomainUpDownItemCollection.BinarySearch(ClrUtils.UnwrapObject(value), ClrUtils.UnWrap<System.Collections.IComparer>(comparer));
        }

        // For VBScript
        [DispId(21)]
        public int BinarySearch(ClrObject value, IComparer comparer) {
            return this._DomainUpDownItemCollection.BinarySearch(ClrUtils.UnwrapObject(value), ClrUtils.UnWrap<System.Collections.IComparer>(comparer));
        }
    #endregion CLR method BinarySearch

        /// <summary>
        /// Removes all elements from the <see cref="T:System.Collections.ArrayList"/>.
        /// </summary>
        /// <exception cref="T:System.NotSupportedException">
        ///                     The <see cref="T:System.Collections.ArrayList"/> is read-only.
        ///                 </exception>
        [DispId(22)]
        public void Clear() {
            // Removes every item, but Capacity is kept. TrimToSize releases the space.
            this._DomainUpDownItemCollection.Clear();
        }

        /// <summary>
        /// Creates a shallow copy of the <see cref="T:System.Collections.ArrayList"/>.
        /// </summary>
        /// <returns>
        /// A shallow copy of the <see cref="T:System.Collections.ArrayList"/>.
        ///                 </returns>
        [DispId(23)]
        public object Clone() {
            // Shallow copy: the new list holds the same item references. Changing the clone's
            // membership does not affect the control's list.
            return this._DomainUpDownItemCollection.Clone();
        }

        // For VBScript
        [DispId(24)]
        public ClrObject Clone_() {
            // Clone wrapped as a ClrObject for script clients, which cannot hold the raw copy
            // directly.
            return ClrUtils.AsClrObject(this._DomainUpDownItemCollection.Clone());
        }

    #region CLR method Contains
        /// <summary>
        /// Determines whether an element is in the <see cref="T:System.Collections.ArrayList"/>.
        /// </summary>
        /// <param name="item">The <see cref="T:System.Object"/> to locate in the <see cref="T:System.Collections.ArrayList"/>. The value can be null.
        ///                 </param>
        /// <returns>
        /// true if item is found in the <see cref="T:System.Collections.ArrayList"/>; otherwise, false.
        ///                 </returns>
        /// <filterpriority>2</filterpriority>
        [DispId(25)]
        public bool Contains(object item) {
            // Matching uses each item's Equals on the unwrapped value, so a wrapper and the object
            // it wraps are treated alike.
            return this._DomainUpDownItemCollection.Contains(ClrUtils.UnwrapObject(item));
        }

        // For VBScript
        [DispId(26)]
        public bool Contains(ClrObject item) {
            return this._DomainUpDownItemCollection.Contains(ClrUtils.UnwrapObject(item));
        }
    #endregion CLR method Contains

    #region CLR method CopyTo
        /// <summary>
        /// Copies the entire <see cref="T:System.Collections.ArrayList"/> to a compatible one-dimensional <see cref="T:System.Array"/>, starting at the beginning of the target array.
        /// </summary>
        /// <param name="array">The one-dimensional <see cref="T:System.Array"/> that is the destination of the elements copied from <see cref="T:System.Collections.ArrayList"/>. The <see cref="T:System.Array"/> must have zero-based indexing.
        ///                 </param>
        /// <exception cref="T:System.ArgumentNullException">
        ///                     <paramref name="array"/> is null.
        ///                 </exception><exception cref="T:System.ArgumentException">
        /// <paramref name="array"/> is multidimensional.
        /// -or-
        /// The number of elements in the source <see cref="T:System.Collections.ArrayList"/> is greater than the available space from <paramref name="array"/>.<paramref name="index"/> to the end of the destination <paramref name="array"/>.
        /// -or-
        /// The type of the source <see cref="T:System.Collections.ArrayList"/> cannot be cast automatically to the type <see cref="T:System.Object"/>.
        ///                 </exception>
        [DispId(27)]
        public void CopyTo(Array array) {
            // The target array must be one-dimensional and have at least Count free slots from
            // index 0, or the copy throws.
            this._DomainUpDownItemCollection.CopyTo((System.Array) array);
        }
    #endregion CLR method CopyTo

    #region CLR method CopyTo
        /// <summary>
        /// Copies the entire <see cref="T:System.Collections.ArrayList"/> to a compatible one-dimensional <see cref="T:System.Array"/>, starting at the specified index of the target array.
        /// </summary>
        /// <param name="array">The one-dimensional <see cref="T:System.Array"/> that is the destination of the elements copied from <see cref="T:System.Collections.ArrayList"/>. The <see cref="T:System.Array"/> must have zero-based indexing.
        ///                 </param>
        /// <param name="arrayIndex">The zero-based index in array at which copying begins.
        ///                 </param>
        /// <exception cref="T:System.ArgumentNullException">
        ///                     <paramref name="array"/> is null.
        ///                 </exception><exception cref="T:System.ArgumentOutOfRangeException">
        ///                     <paramref name="arrayIndex"/> is less than zero.
        ///                 </exception><exception cref="T:System.ArgumentException">
        /// <paramref name="array"/> is multidimensional.
        /// -or-
        /// The number of elements in the source <see cref="T:System.Collections.ArrayList"/> is greater than the available space from <paramref name="arrayIndex"/> to the end of the destination <paramref name="array"/>.
        /// -or-
        /// The type of the source <see cref="T:System.Collections.ArrayList"/> cannot be cast automatically to the type of the destination <paramref name="array"/>.
        ///                 </exception>
        [DispId(28)]
        public void CopyTo(Array array, int arrayIndex) {
            // Copies all items starting at arrayIndex. For example, 4 items with arrayIndex 2 need
            // an array of length 6 or more.
            this._DomainUpDownItemCollection.CopyTo((System.Array) array, arrayIndex);
        }
    #endregion CLR method CopyTo

    #region CLR method CopyTo
        /// <summary>
        /// Copies a range of elements from the <see cref="T:System.Collections.ArrayList"/> to a compatible one-dimensional <see cref="T:System.Array"/>, starting at the specified index of the target array.
        /// </summary>
        /// <param name="index">The zero-based index in the source <see cref="T:System.Collections.ArrayList"/> at which copying begins.
        ///                 </param>
        /// <param name="array">The one-dimensional <see cref="T:System.Array"/> that is the destination of the elements copied from <see cref="T:System.Collections.ArrayList"/>. The <see cref="T:System.Array"/> must have zero-based indexing.
        ///                 </param>
        /// <param name="arrayIndex">The zero-based index in array at which copying begins.
        ///                 </param>
        /// <param name="count">The number of elements to copy.
        ///                 </param>
        /// <exception cref="T:System.ArgumentOutOfRangeException">
        /// <paramref name="index"/> is less than zero.
        /// -or-
        /// <paramref name="arrayIndex"/> is less than zero.
        /// -or-
        /// <paramref name="count"/> is less than zero.
        ///                 </exception><exception cref="T:System.ArgumentNullException">
        ///                     <paramref name="array"/> is null.
        ///                 </exception><exception cref="T:System.ArgumentException">
        /// <paramref name="index"/> is equal to or greater than the <see cref="P:System.Collections.ArrayList.Count"/> of the source <see cref="T:System.Collections.ArrayList"/>.
        /// -or-
        /// <paramref name="array"/> is multidimensional.
        /// -or-
        /// The number of elements in the source <see cref="T:System.Collections.ArrayList"/> is greater than the available space from <paramref name="arrayIndex"/> to the end of the destination <paramref name="array"/>.
        /// -or-
        /// The type of the source <see cref="T:System.Collections.ArrayList"/> cannot be cast automatically to the type of the destination <paramref name="array"/>.
        ///                 </exception>
        [DispId(29)]
        public void CopyTo(int index, Array array, int arrayIndex, int count) {
            // Copies count items starting at source index. With index 1, arrayIndex 0 and count 2,
            // source items 1 and 2 land in array slots 0 and 1.
            this._DomainUpDownItemCollection.CopyTo(index, (System.Array) array, arrayIndex, count);
        }
    #endregion CLR method CopyTo

        /// <summary>
        /// Returns an enumerator that can iterate through the <see cref="T:System.Collections.ArrayList"/>.
        /// </summary>
        /// <returns>
        /// An <see cref="T:System.Collections.IEnumerator"/> for the entire <see cref="T:System.Collections.ArrayList"/>.
        ///                 </returns>
        [DispId(30)]
        public IEnumerator GetEnumerator() {
            // The framework enumerator is wrapped for scripts. Changing the list while enumerating
            // makes the next MoveNext throw InvalidOperationException.
            return ClrUtils.Wrap<IEnumerator>(_DomainUpDownItemCollection.GetEnumerator());
        }

        /// <summary>
        /// Returns an enumerator that iterates through a range of elements in the <see cref="T:System.Collections.ArrayList"/>.
        /// </summary>
        /// <param name="index">The zero-based starting index of the <see cref="T:System.Collections.ArrayList"/> section that the enumerator should refer to.
        ///                 </param>
        /// <param name="count">The number of elements in the <see cref="T:System.Collections.ArrayList"/> section that the enumerator should refer to.
        ///                 </param>
        /// <returns>
        /// An <see cref="T:System.Collections.IEnumerator"/> for the specified range of elements in the <see cref="T:System.Collections.ArrayList"/>.
        ///                 </returns>
        /// <exception cref="T:System.ArgumentOutOfRangeException">
        /// <paramref name="index"/> is less than zero.
        /// -or-
        /// <paramref name="count"/> is less than zero.
        ///                 </exception><exception cref="T:System.ArgumentException">
        /// <paramref name="index"/> and <paramref name="count"/> do not denote a valid range of elements in the <see cref="T:System.Collections.ArrayList"/>.
        ///                 </exception>
        [DispId(31)]
        public IEnumerator GetEnumerator(int index, int count) {
            // Covers only items index to index+count-1, and throws if that range passes Count.
            return ClrUtils.Wrap<IEnumerator>(_DomainUpDownItemCollection.GetEnumerator(index, count));
        }

    #region CLR method IndexOf
        /// <summary>
        /// Searches for the specified <see cref="T:System.Object"/> and returns the zero-based index of the first occurrence within the entire <see cref="T:System.Collections.ArrayList"/>.
        /// </summary>
        /// <param name="value">The <see cref="T:System.Object"/> to locate in the <see cref="T:System.Collections.ArrayList"/>. The value can be null.
        ///                 </param>
        /// <returns>
        /// The zero-based index of the first occurrence of value within the entire <see cref="T:System.Collections.ArrayList"/>, if found; otherwise, –1.
        ///                 </returns>
        [DispId(32)]
        public int IndexOf(object value) {
            return this._DomainUpDownItemCollection.IndexOf(ClrUtils.UnwrapObject(value));
        }

        // For VBScript
        [DispId(33)]
        public int IndexOf(ClrObject value) {
            return this._DomainUpDownItemCollection.IndexOf(ClrUtils.UnwrapObject(value));
        }
    #endregion CLR method IndexOf

    #region CLR method IndexOf
        /// <summary>
        /// Searches for the specified <see cref="T:System.Object"/> and returns the zero-based index of the first occurrence within the range of elements in the <see cref="T:System.Collections.ArrayList"/> that extends from the specified index to the last element.
        /// </summary>
        /// <param name="value">The <see cref="T:System.Object"/> to locate in the <see cref="T:System.Collections.ArrayList"/>. The value can be null.
        ///                 </param>
        /// <param name="startIndex">The zero-based starting index of the search.
        /// 0 (zero) is valid in an empty list.
        ///                 </param>
        /// <returns>
        /// The zero-based index of the first occurrence of value within the range of elements in the <see cref="T:System.Collections.ArrayList"/> that extends from startIndex to the last element, if found; otherwise, –1.
        ///                 </returns>
        /// <exception cref="T:System.ArgumentOutOfRangeException">
        /// <paramref name="startIndex"/> is outside the range of valid indexes for the <see cref="T:System.Collections.ArrayList"/>.
        ///                 </exception>
        [DispId(34)]
        public int IndexOf(object value, int startIndex) {
            // Searches from startIndex to the end. startIndex may equal Count, which gives -1
            // without searching.
            return this._DomainUpDownItemCollection.IndexOf(ClrUtils.UnwrapObject(value), startIndex);
        }

        // For VBScript
        [DispId(35)]
        public int IndexOf(ClrObject value, int startIndex) {
            return this._DomainUpDownItemCollection.IndexOf(ClrUtils.UnwrapObject(value), startIndex);
        }
    #endregion CLR method IndexOf

    #region CLR method IndexOf
        /// <summary>
        /// Searches for the specified <see cref="T:System.Object"/> and returns the zero-based index of the first occurrence within the range of elements in the <see cref="T:System.Collections.ArrayList"/> that starts at the specified index and contains the specified number of elements.
        /// </summary>
        /// <param name="value">The <see cref="T:System.Object"/> to locate in the <see cref="T:System.Collections.ArrayList"/>. The value can be null.
        ///                 </param>
        /// <param name="startIndex">The zero-based starting index of the search.
        /// 0 (zero) is valid in an empty list.
        ///                 </param>
        /// <param name="count">The number of elements in the section to search.
        ///                 </param>
        /// <returns>
        /// The zero-based index of the first occurrence of value within the range of elements in the <see cref="T:System.Collections.ArrayList"/> that starts at startIndex and contains count number of elements, if found; otherwise, –1.
        ///                 </returns>
        /// <exception cref="T:System.ArgumentOutOfRangeException">
        /// <paramref name="startIndex"/> is outside the range of valid indexes for the <see cref="T:System.Collections.ArrayList"/>.
        /// -or-
        /// <paramref name="count"/> is less than 0 or less than startIndex.
        /// -or-
        /// <paramref name="startIndex"/>, <paramref name="count"/>, and the number of elements in the <see cref="T:System.Collections.ArrayList"/> do not specify a valid section in the <see cref="T:System.Collections.ArrayList"/>.
        ///                 </exception>
        [DispId(36)]
        public int IndexOf(object value, int startIndex, int count) {
            // Searches count items forward from startIndex. For example, startIndex 2 and count 3
            // check positions 2, 3 and 4.
            return this._DomainUpDownItemCollection.IndexOf(ClrUtils.UnwrapObject(value), startIndex, count);
        }

        // For VBScript
        [DispId(37)]
        public int IndexOf(ClrObject value, int startIndex, int count) {
            return this._DomainUpDownItemCollection.IndexOf(ClrUtils.UnwrapObject(value), startIndex, count);
        }
    #endregion CLR method IndexOf

    #region CLR method InsertRange
        /// <summary>
        /// Inserts the elements of an <see cref="T:System.Collections.ICollection"/> into the <see cref="T:System.Collections.ArrayList"/> at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index at which the new elements should be inserted.
        ///                 </param>
        /// <param name="c">The <see cref="T:System.Collections.ICollection"/> whose elements should be inserted into the <see cref="T:System.Collections.ArrayList"/>. The collection itself cannot be null, but it can contain elements that are null.
        ///                 </param>
        /// <exception cref="T:System.ArgumentOutOfRangeException">
        /// <paramref name="index"/> is less than zero.
        /// -or-
        /// <paramref name="index"/> is greater than <see cref="P:System.Collections.ArrayList.Count"/>.
        ///                 </exception><exception cref="T:System.ArgumentNullException">
        ///                     <paramref name="c"/> is null.
        ///                 </exception><exception cref="T:System.NotSupportedException">The <see cref="T:System.Collections.ArrayList"/> is read-only.
        ///                     -or-
        ///                 The <see cref="T:System.Collections.ArrayList"/> has a fixed size.
        ///                 </exception>
        [DispId(38)]
        public void InsertRange(int index, ICollection c) {
            // Existing items from index onward shift up by the size of c. For example, inserting 2
            // items at 1 into [a,b,c] gives [a,x,y,b,c].
            this._DomainUpDownItemCollection.InsertRange(index, ClrUtils.UnWrap<System.Collections.ICollection>(c));
        }
    #endregion CLR method InsertRange

    #region CLR method LastIndexOf
        /// <summary>
        /// Searches for the specified <see cref="T:System.Object"/> and returns the zero-based index of the last occurrence within the entire <see cref="T:System.Collections.ArrayList"/>.
        /// </summary>
        /// <param name="value">The <see cref="T:System.Object"/> to locate in the <see cref="T:System.Collections.ArrayList"/>. The value can be null.
        ///                 </param>
        /// <returns>
        /// The zero-based index of the last occurrence of value within the entire the <see cref="T:System.Collections.ArrayList"/>, if found; otherwise, –1.
        ///                 </returns>
        [DispId(39)]
        public int LastIndexOf(object value) {
            return this._DomainUpDownItemCollection.LastIndexOf(ClrUtils.UnwrapObject(value));
        }

        // For VBScript
        [DispId(40)]
        public int LastIndexOf(ClrObject value) {
            return this._DomainUpDownItemCollection.LastIndexOf(ClrUtils.UnwrapObject(value));
        }
    #endregion CLR method LastIndexOf

    #region CLR method LastIndexOf
        /// <summary>
        /// Searches for the specified <see cref="T:System.Object"/> and returns the zero-based index of the last occurrence within the range of elements in the <see cref="T:System.Collections.ArrayList"/> that extends from the first element to the specified index.
        /// </summary>
        /// <param name="value">The <see cref="T:System.Object"/> to locate in the <see cref="T:System.Collections.ArrayList"/>. The value can be null.
        ///                 </param>
        /// <param name="startIndex">The zero-based starting index of the backward search.
        ///                 </param>
        /// <returns>
        /// The zero-based index of the last occurrence of value within the range of elements in the <see cref="T:System.Collections.ArrayList"/> that extends to the first element, if found; otherwise, –1.
        ///                 </returns>
        /// <exception cref="T:System.ArgumentOutOfRangeException">
        /// <paramref name="startIndex"/> is outside the range of valid indexes for the <see cref="T:System.Collections.ArrayList"/>.
        ///                 </exception>
        [DispId(41)]
        public int LastIndexOf(object value, int startIndex) {
            // Searches backward from startIndex down to 0, so items after startIndex are never
            // matched.
            return this._DomainUpDownItemCollection.LastIndexOf(ClrUtils.UnwrapObject(value), startIndex);
        }

        // For VBScript
        [DispId(42)]
        public int LastIndexOf(ClrObject value, int startIndex) {
            return this._DomainUpDownItemCollection.LastIndexOf(ClrUtils.UnwrapObject(value), startIndex);
        }
    #endregion CLR method LastIndexOf

    #region CLR method LastIndexOf
        /// <summary>
        /// Searches for the specified <see cref="T:System.Object"/> and returns the zero-based index of the last occurrence within the range of elements in the <see cref="T:System.Collections.ArrayList"/> that contains the specified number of elements and ends at the specified index.
        /// </summary>
        /// <param name="value">The <see cref="T:System.Object"/> to locate in the <see cref="T:System.Collections.ArrayList"/>. The value can be null.
        ///                 </param>
        /// <param name="startIndex">The zero-based starting index of the backward search.
        ///                 </param>
        /// <param name="count">The number of elements in the section to search.
        ///                 </param>
        /// <returns>
        /// The zero-based index of the last occurrence of value within the range of elements in the <see cref="T:System.Collections.ArrayList"/> that contains count number of elements and ends at startIndex, if found; otherwise, –1.
        ///                 </returns>
        /// <exception cref="T:System.ArgumentOutOfRangeException">
        /// <paramref name="startIndex"/> is outside the range of valid indexes for the <see cref="T:System.Collections.ArrayList"/>.
        /// -or-
        /// <paramref name="count"/> is less than 0 or more than startIndex.
        ///                 </exception>
        /// <filterpriority>2</filterpriority>
        [DispId(43)]
        public int LastIndexOf(object value, int startIndex, int count) {
            // Searches count items backward ending at startIndex. For example, startIndex 5 and
            // count 3 check positions 5, 4 and 3.
            return this._DomainUpDownItemCollection.LastIndexOf(ClrUtils.UnwrapObject(value), startIndex, count);
        }

        // For VBScript
        [DispId(44)]
        public int LastIndexOf(ClrObject value, int startIndex, int count) {
            return this._DomainUpDownItemCollection.LastIndexOf(ClrUtils.UnwrapObject(value), startIndex, count);
        }
    #endregion CLR method LastIndexOf

        /// <summary>
        /// Removes a range of elements from the <see cref="T:System.Collections.ArrayList"/>.
        /// </summary>
        /// <param name="index">The zero-based starting index of the range of elements to remove.
        ///                 </param>
        /// <param name="count">The number of elements to remove.
        ///                 </param>
        /// <exception cref="T:System.ArgumentOutOfRangeException">
        /// <paramref name="index"/> is less than zero.
        /// -or-
        /// <paramref name="count"/> is less than zero.
        ///                 </exception><exception cref="T:System.ArgumentException">
        /// <paramref name="index"/> and <paramref name="count"/> do not denote a valid range of elements in the <see cref="T:System.Collections.ArrayList"/>.
        ///                 </exception><exception cref="T:System.NotSupportedException">The <see cref="T:System.Collections.ArrayList"/> is read-only.
        ///                     -or-
        ///                 The <see cref="T:System.Collections.ArrayList"/> has a fixed size.
        ///                 </exception>
        [DispId(45)]
        public void RemoveRange(int index, int count) {
            // Removes count items from index onward, and the later items close the gap. A count of
            // 0 leaves the list unchanged.
            this._DomainUpDownItemCollection.RemoveRange(index, count);
        }

        /// <summary>
        /// Reverses the order of the elements in the entire <see cref="T:System.Collections.ArrayList"/>.
        /// </summary>
        /// <exception cref="T:System.NotSupportedException">
        ///                     The <see cref="T:System.Collections.ArrayList"/> is read-only.
        ///                 </exception>
        [DispId(46)]
        public void Reverse() {
            this._DomainUpDownItemCollection.Reverse();
        }

        /// <summary>
        /// Reverses the order of the elements in the specified range.
        /// </summary>
        /// <param name="index">The zero-based starting index of the range to reverse.
        ///                 </param>
        /// <param name="count">The number of elements in the range to reverse.
        ///                 </param>
        /// <exception cref="T:System.ArgumentOutOfRangeException">
        /// <paramref name="index"/> is less than zero.
        /// -or-
        /// <paramref name="count"/> is less than zero.
        ///                 </exception><exception cref="T:System.ArgumentException">
        /// <paramref name="index"/> and <paramref name="count"/> do not denote a valid range of elements in the <see cref="T:System.Collections.ArrayList"/>.
        ///                 </exception><exception cref="T:System.NotSupportedException">The <see cref="T:System.Collections.ArrayList"/> is read-only.
        ///                     -or-
        ///                 The <see cref="T:System.Collections.ArrayList"/> has a fixed size.
        ///                 </exception>
        [DispId(47)]
        public void Reverse(int index, int count) {
            // Reverses only index to index+count-1. For example, Reverse(1,3) on [a,b,c,d,e] gives
            // [a,d,c,b,e].
            this._DomainUpDownItemCollection.Reverse(index, count);
        }

        /// <summary>
        /// Copies the elements of a collection over a range of elements in the <see cref="T:System.Collections.ArrayList"/>.
        /// </summary>
        /// <param name="index">The zero-based <see cref="T:System.Collections.ArrayList"/> index at which to start copying the elements of <paramref name="c"/>.
        ///                 </param>
        /// <param name="c">The <see cref="T:System.Collections.ICollection"/> whose elements to copy to the <see cref="T:System.Collections.ArrayList"/>. The collection itself cannot be null, but it can contain elements that are null.
        ///                 </param>
        /// <exception cref="T:System.ArgumentOutOfRangeException">
        /// <paramref name="index"/> is less than zero.
        /// -or-
        /// <paramref name="index"/> plus the number of elements in <paramref name="c"/> is greater than <see cref="P:System.Collections.ArrayList.Count"/>
        ///                 </exception><exception cref="T:System.ArgumentNullException">
        ///                     <paramref name="c"/> is null.
        ///                 </exception><exception cref="T:System.NotSupportedException">The <see cref="T:System.Collections.ArrayList"/> is read-only.
        ///                     -or-
        ///                 The <see cref="T:System.Collections.ArrayList"/> has a fixed size.
        ///                 </exception>
        [DispId(48)]
        public void SetRange(int index, ICollection c) {
            // Overwrites items in place and does not change Count. index plus the size of c must
            // not exceed Count.
            this._DomainUpDownItemCollection.SetRange(index, ClrUtils.UnWrap<System.Collections.ICollection>(c));
        }

        /// <summary>
        /// Creates a shallow copy of a range of elements in the source <see cref="T:System.Collections.ArrayList"/>.
        /// </summary>
        /// <param name="index">The zero-based <see cref="T:System.Collections.ArrayList"/> index at which the range starts.
        ///                 </param>
        /// <param name="count">The number of elements in the range.
        ///                 </param>
        /// <returns>
        /// A shallow copy of a range of elements in the source <see cref="T:System.Collections.ArrayList"/>.
        ///                 </returns>
        /// <exception cref="T:System.ArgumentOutOfRangeException">
        /// <paramref name="index"/> is less than zero.
        /// -or-
        /// <paramref name="count"/> is less than zero.
        ///                 </exception><exception cref="T:System.ArgumentException">
        /// <paramref name="index"/> and <paramref name="count"/> do not denote a valid range of elements in the <see cref="T:System.Collections.ArrayList"/>.
        ///                 </exception>
        [DispId(49)]
        public ArrayList GetRange(int index, int count) {
            // GetRange returns a view onto the same storage, not an independent list. Changing the
            // control's list afterwards invalidates the view.
            return (ArrayList) this._DomainUpDownItemCollection.GetRange(index, count);
        }

        /// <summary>
        /// Sorts the elements in the entire <see cref="T:System.Collections.ArrayList"/>.
        /// </summary>
        /// <exception cref="T:System.NotSupportedException">
        ///                     The <see cref="T:System.Collections.ArrayList"/> is read-only.
        ///                 </exception><exception cref="T:System.InvalidOperationException">
        /// Comparing one or more elements in the <see cref="T:System.Collections.ArrayList"/> causes an error.The default comparer cannot find an implementation of the <see cref="T:System.IComparable"/> interface or the <see cref="T:System.IComparer`1"/> generic interface for type <paramref name="elementType"/>.
        ///                 </exception>
        [DispId(50)]
        public void Sort() {
            // The sort is not stable, so equal items may change their relative order.
            this._DomainUpDownItemCollection.Sort();
        }

        /// <summary>
        /// Sorts the elements in the entire <see cref="T:System.Collections.ArrayList"/> using the specified comparer.
        /// </summary>
        /// <param name="comparer">The <see cref="T:System.Collections.IComparer"/> implementation to use when comparing elements.
        /// -or-
        /// null to use the default comparer that is the <see cref="M:System.IComparable.CompareTo(System.Object)"/> method of each element.
        ///                 </param>
        /// <exception cref="T:System.ArgumentException">The implementation of <paramref name="comparer"/> caused an error during the sort.For example, <paramref name="comparer"/> might not return 0 when comparing an element with itself.
        ///                 </exception><exception cref="T:System.InvalidOperationException">
        /// <paramref name="comparer"/> is null, and the default comparer <see cref="P:System.Collections.Comparer.Default"/> cannot find an implementation of the <see cref="T:System.IComparable"/> interface or the <see cref="T:System.IComparer`1"/> generic interface for type T.
        /// -or-
        /// Comparing one or more elements in the <see cref="T:System.Collections.ArrayList"/> causes an error.The default comparer cannot find an implementation of the <see cref="T:System.IComparable"/> interface or the <see cref="T:System.IComparer`1"/> generic interface for type <paramref name="elementType"/>.
        ///                 </exception><exception cref="T:System.NotSupportedException">
        ///                     The <see cref="T:System.Collections.ArrayList"/> is read-only.
        ///                 </exception>
        [DispId(51)]
        public void Sort(IComparer comparer) {
            // A null comparer after unwrapping falls back to each item's IComparable.
            this._DomainUpDownItemCollection.Sort(ClrUtils.UnWrap<System.Collections.IComparer>(comparer));
        }

        /// <summary>
        /// Sorts the elements in a range of elements in <see cref="T:System.Collections.ArrayList"/> using the specified comparer.
        /// </summary>
        /// <param name="index">The zero-based starting index of the range to sort.
        ///                 </param>
        /// <param name="count">The length of the range to sort.
        ///                 </param>
        /// <param name="comparer">The <see cref="T:System.Collections.IComparer"/> implementation to use when comparing elements.
        /// -or-
        /// null to use the default comparer that is the <see cref="M:System.IComparable.CompareTo(System.Object)"/> method of each element.
        ///                 </param>
        /// <exception cref="T:System.ArgumentException">The implementation of <paramref name="comparer"/> caused an error during the sort.For example, <paramref name="comparer"/> might not return 0 when comparing an element with itself.
        ///                 </exception><exception cref="T:System.InvalidOperationException">
        /// <paramref name="comparer"/> is null, and the default comparer <see cref="P:System.Collections.Comparer.Default"/> cannot find an implementation of the <see cref="T:System.IComparable"/> interface or the <see cref="T:System.IComparer`1"/> generic interface for type T.
        /// -or-
        /// Comparing one or more elements in the <see cref="T:System.Collections.ArrayList"/> causes an error.The default comparer cannot find an implementation of the <see cref="T:System.IComparable"/> interface or the <see cref="T:System.IComparer`1"/> generic interface for type <paramref name="elementType"/>.
        ///                 </exception><exception cref="T:System.NotSupportedException">
        ///                     The <see cref="T:System.Collections.ArrayList"/> is read-only.
        ///                 </exception>
        [DispId(52)]
        public void Sort(int index, int count, IComparer comparer) {
            // Sorts only the given range and leaves the items outside it in place.
            this._DomainUpDownItemCollection.Sort(index, count, ClrUtils.UnWrap<System.Collections.IComparer>(comparer));
        }

        /// <summary>
        /// Copies the elements of the <see cref="T:System.Collections.ArrayList"/> to a new <see cref="T:System.Object"/> array.
        /// </summary>
        /// <returns>
        /// An <see cref="T:System.Object"/> array containing copies of the elements of the <see cref="T:System.Collections.ArrayList"/>.
        ///                 </returns>
        [DispId(53)]
        public ObjectArray ToArray() {
            // The result is a new object array cast to the library's ObjectArray wrapper. Later
            // list changes do not show up in it.
            return (ObjectArray) this._DomainUpDownItemCollection.ToArray();
        }

        /// <summary>
        /// Copies the elements of the <see cref="T:System.Collections.ArrayList"/> to a new <see cref="T:System.Array"/> array of the specified type.
        /// </summary>
        /// <param name="type">The <see cref="T:System.Type"/> of the destination array.
        ///                 </param>
        /// <returns>
        /// An <see cref="T:System.Array"/> of the specified type containing copies of the elements of the <see cref="T:System.Collections.ArrayList"/>.
        ///                 </returns>
        [DispId(54)]
        public Array ToArray(Type type) {
            // Every item must be assignable to the given type, or the copy throws
            // InvalidCastException.
            return (Array) this._DomainUpDownItemCollection.ToArray((System.Type) type);
        }

        /// <summary>
        /// Sets the capacity to the actual number of elements in the <see cref="T:System.Collections.ArrayList"/>, if that number is less than a threshold value.
        /// </summary>
        /// <exception cref="T:System.NotSupportedException">
        ///                     The <see cref="T:System.Collections.ArrayList"/> is read-only.
        ///                 </exception>
        [DispId(55)]
        public void TrimToSize() {
            // Sets Capacity to Count. On an empty list the capacity is reset to the framework's
            // default rather than to zero.
            this._DomainUpDownItemCollection.TrimToSize();
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        ///                 </returns>
        [DispId(56)]
        public override string ToString() {
            return base.ToString();
        }

    #region CLR method Equals
        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.
        /// </summary>
        /// <param name="obj">The <see cref="T:System.Object"/> to compare with the current <see cref="T:System.Object"/>.
        ///                 </param>
        /// <returns>
        /// true if the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>; otherwise, false.
        ///                 </returns>
        [DispId(57)]
        public override bool Equals(object obj) {
            // Compares the inner framework collection with the unwrapped argument, so passing the
            // wrapped collection itself or its wrapper both count as equal.
            return this._DomainUpDownItemCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        // For VBScript
        [DispId(58)]
        public bool Equals(ClrObject obj) {
            return this._DomainUpDownItemCollection.Equals(ClrUtils.UnwrapObject(obj));
        }
    #endregion CLR method Equals

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object"/>.
        ///                 </returns>
        [DispId(59)]
        public override int GetHashCode() {
            // Hash of the inner collection, which matches Equals, since both go through the same
            // wrapped instance.
            return this._DomainUpDownItemCollection.GetHashCode();
        }

        #region Interface Converters
        [DispId(60)]
        public ArrayList AsArrayList() {
            // These converters expose the same inner collection through the library's interface
            // wrappers. They do not copy it, so changes stay shared.
            return ClrUtils.Wrap<ArrayList>(_DomainUpDownItemCollection);
        }
        [DispId(61)]
        public IList AsIList() {
            return ClrUtils.Wrap<IList>(_DomainUpDownItemCollection);
        }
        [DispId(62)]
        public ICollection AsICollection() {
            return ClrUtils.Wrap<ICollection>(_DomainUpDownItemCollection);
        }
        [DispId(63)]
        public IEnumerable AsIEnumerable() {
            return ClrUtils.Wrap<IEnumerable>(_DomainUpDownItemCollection);
        }
        [DispId(64)]
        public ICloneable AsICloneable() {
            return ClrUtils.Wrap<ICloneable>(_DomainUpDownItemCollection);
        }
        #endregion Interface Converters

        #region GetWrappedType
        [DispId(65)]
        public Type GetType() {
            // Reports the type of the wrapped framework collection, not of this wrapper.
            return (Type) _DomainUpDownItemCollection.GetType();
        }

        [DispId(66)]
        public Type GetWrappedType() {
            // Reports the type of this wrapper.
            return (Type) base.GetType();
        }
        #endregion GetWrappedType

        #region IClrObject interface members
        [DispId(67)]
        public object Unwrap() {
            // Returns the inner framework collection, so a caller can reach the raw object
            // directly.
            return (object) _DomainUpDownItemCollection;
        }

        [DispId(68)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_DomainUpDownItemCollection);
        }

        [DispId(69)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_DomainUpDownItemCollection);
        }
        #endregion IClrObject interface members
    }
}
