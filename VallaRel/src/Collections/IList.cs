using VallaRel.Common;

namespace VallaRel.Collections
{
    /// <summary>
    /// Represents a non-generic collection of objects that can be individually accessed by index.
    /// </summary>
    /// <remarks>Can be a shared IList reference by multiple objects</remarks>
    public class IList : IClrObject
    {
        /// <summary>
        /// Holds a reference, not a copy; edits through this wrapper are seen by every other holder
        /// of the list.
        /// </summary>
        private System.Collections.IList _IList;
        /// <summary>
        /// No null check here; a null list makes every member throw on first use.
        /// </summary>
        public IList(System.Collections.IList iList)
        {
            _IList = iList;
        }
        /// <summary>
        /// The cast throws if the wrapped object does not implement System.Collections.IList.
        /// </summary>
        public static implicit operator IList(ClrObject rObject)
        {
            if (rObject != null)
                return new IList((System.Collections.IList)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        public static implicit operator ClrObject(IList iList)
        {
            if (iList != null)
                return ClrUtils.AsClrObject(iList._IList);
            else
                return null;
        }

        internal System.Collections.IList AsObject
        { get { return _IList; } }

        /// <summary>
        /// Gets or sets the element at the specified index.
        /// </summary>
        /// <returns>The element at the specified index.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public object this[int index]
        {
            get { return _IList[index]; }
            // Values are unwrapped before storing so the list holds the plain objects, not library
            // wrappers.
            set { _IList[index] = ClrUtils.UnwrapObject(value); }
        }

        /// <summary>
        /// Gets a value indicating whether the IList is read-only.
        /// </summary>
        /// <returns>true if the IList is read-only; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public bool IsReadOnly
        { get { return _IList.IsReadOnly; } }

        /// <summary>
        /// Gets a value indicating whether the IList has a fixed size.
        /// </summary>
        /// <returns>true if the IList has a fixed size; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public bool IsFixedSize
        { get { return _IList.IsFixedSize; } }

        /// <summary>
        /// Adds an item to the IList.
        /// </summary>
        /// <param name="value">The Object to add to the IList.</param>
        /// <returns>The position into which the new element was inserted, or -1 to indicate that the item was not inserted
        /// into the collection,</returns>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public int Add(object value)
        {
            // Unwrapping keeps stored items comparable with items added from .NET code; the
            // wrapper would otherwise be stored as a distinct object.
            return _IList.Add(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public int Add(ClrObject value)
        {
            return _IList.Add(ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Determines whether the IList contains a specific value. 
        /// </summary>
        /// <param name="value">The object to locate in the IList. </param>
        /// <returns>true if the Object is found in the IList; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public bool Contains(object value)
        {
            // The value is unwrapped so equality is tested against the list's plain items.
            return _IList.Contains(ClrUtils.UnwrapObject(value));
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public bool Contains(ClrObject value)
        {
            return _IList.Contains(ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Removes all items from the IList.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public void Clear()
        { _IList.Clear(); }

        /// <summary>
        /// Determines the index of a specific item in the IList.
        /// </summary>
        /// <param name="value">The object to locate in the IList.</param>
        /// <returns>The index of value if found in the list; otherwise, -1.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public int IndexOf(object value)
        { return _IList.IndexOf(ClrUtils.UnwrapObject(value)); }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public int IndexOf(ClrObject value)
        { return _IList.IndexOf(ClrUtils.UnwrapObject(value)); }

        /// <summary>
        /// Inserts an item to the IList at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index at which value should be inserted.</param>
        /// <param name="value">The Object to insert into the IList.</param>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public void Insert(int index, object value)
        { _IList.Insert(index, ClrUtils.UnwrapObject(value)); }

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public void Insert(int index, ClrObject value)
        { _IList.Insert(index, ClrUtils.UnwrapObject(value)); }

        /// <summary>
        /// Removes the first occurrence of a specific object from the IList. 
        /// </summary>
        /// <param name="value">The object to remove from the IList.</param>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public void Remove(object value)
        { _IList.Remove(ClrUtils.UnwrapObject(value)); }

        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public void Remove(ClrObject value)
        { _IList.Remove(ClrUtils.UnwrapObject(value)); }

        /// <summary>
        /// Removes the IList item at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index of the item to remove.</param>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public void RemoveAt(int index)
        { _IList.RemoveAt(index); }

        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public ICollection AsICollection()
        { return ClrUtils.Wrap<ICollection>(_IList); }

        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public IEnumerable AsIEnumerable()
        { return ClrUtils.Wrap<IEnumerable>(_IList); }

        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public Type GetType()
        { return (Type)_IList.GetType(); }

        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public Type GetWrappedType()
        { return (Type)base.GetType(); }

        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public object Unwrap()
        {
            return _IList;
        }

        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public IntPtr AsPointer()
        { return ClrUtils.AsPointer(_IList); }

        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public ClrObject AsClrObject()
        { return ClrUtils.AsClrObject(_IList); }

        /// <summary>
        /// Returns null for a null element instead of wrapping it, so scripts can test for an empty
        /// slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public ClrObject GetValue(int index)
        { object value = this[index];
          // A non-null element is wrapped in a new ClrObject on each call.
          return (value != null ? new ClrObject(value) : null); }

        /// <summary>
        /// Unwrapping here runs again in the indexer setter; the second pass is expected to leave a
        /// plain object unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public void SetValue(int index, ClrObject value)
        { this[index] = ClrUtils.UnwrapObject(value); }
    }
}
