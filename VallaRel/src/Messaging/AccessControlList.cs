using System;
using System.Dynamic;
using System.Messaging;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.Messaging
{
	/// <summary>
	/// Implements a collection of AccessControlEntry functions.
	/// </summary>
	public class AccessControlList : IClrObject
	{
		#region Private Data
		/// <summary>
		/// Holds the underlying AccessControlList .
		/// </summary>
		private System.Messaging.AccessControlList _AccessControlList;
		#endregion Private Data

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the AccessControlList class using the specified values.
		/// </summary>
		/// <param name="accessControlList">The input AccessControlList.</param>
		public AccessControlList(System.Messaging.AccessControlList accessControlList)
		{
			// The list is held by reference, so changes through this wrapper are seen by every
			// holder of the same list.
			this._AccessControlList = accessControlList;
		}
		
		/// <summary>
		/// Initializes a new instance of the AccessControlList class using the specified values.
		/// </summary>
		public AccessControlList()
		{
			// Starts with an empty framework list that this wrapper alone holds.
			this._AccessControlList = new System.Messaging.AccessControlList();
		}

		/// <summary>
		/// Initializes a new instance of the AccessControlList class using the specified values.
		/// </summary>
		/// <param name="collectionbase">The CollectionBase.</param>
		public AccessControlList(VallaRel.Collections.CollectionBase collectionbase)
			: this( VallaRel.Common.ClrUtils.UnWrap<System.Messaging.AccessControlList>(collectionbase) )
		{
		}
		#endregion Constructors

		#region Operators
        /// <summary>
        /// Implicit convertion from System.Messaging.AccessControlList to AccessControlList.
        /// </summary>
        /// <param name="accessControlList">The input AccessControlList.</param>
        /// <returns>The wrapped AccessControlList object.</returns>
        public static implicit operator AccessControlList(System.Messaging.AccessControlList accessControlList)
        {
			// A null list maps to a null wrapper rather than a wrapper around null.
			if (accessControlList == null) return null;
			return new AccessControlList(accessControlList);
        }

        /// <summary>
        /// Implicit convertion from AccessControlList to System.Messaging.AccessControlList.
        /// </summary>
        /// <param name="accessControlList">The input AccessControlList.</param>
        /// <returns>The wrapped System.Messaging.AccessControlList object.</returns>
        public static implicit operator System.Messaging.AccessControlList(AccessControlList accessControlList)
        {
			// Returns the held list itself, not a copy.
			if (accessControlList == null) return null;
			return accessControlList._AccessControlList;
        }

        /// <summary>
        /// Implicit convertion from ClrObject to AccessControlList.
        /// </summary>
        /// <param name="rObject">The ClrObject object.</param>
        /// <returns>The wrapped AccessControlList object.</returns>
        public static implicit operator AccessControlList(ClrObject rObject)
        {
			// The unwrapped object must be a framework AccessControlList, otherwise
			// InvalidCastException is thrown.
			if (rObject != null)
				return new AccessControlList((System.Messaging.AccessControlList)VallaRel.Common.ClrUtils.UnwrapObject(rObject) );
			return null;	
		}
		
        /// <summary>
        /// Implicit convertion from AccessControlList to ClrObject.
        /// </summary>
        /// <param name="accessControlList">The AccessControlList object.</param>
        /// <returns>The wrapped ClrObject object.</returns>
        public static implicit operator ClrObject(AccessControlList accessControlList)
        {
			// Wraps the raw framework list rather than this wrapper.
			if (accessControlList != null)
				return VallaRel.Common.ClrUtils.AsClrObject( accessControlList._AccessControlList );
			return null;
		}
		#endregion Operators
		
		#region Methods and Properties
		/// <summary>
		/// Gets or Sets the capacity.
		/// </summary>
		[DispId(0)]
		public Int32 Capacity { set {_AccessControlList.Capacity = value;} get {return _AccessControlList.Capacity;} }
		
		/// <summary>
		/// Gets the number of elements actually contained in the CollectionBase.
		/// </summary>
		[DispId(1)]
		public Int32 Count { get {return _AccessControlList.Count;} }

		/// <summary>
		/// Adds the specified AccessControlEntry with the specified value to the collection.
		/// </summary>
		/// <param name="entry">The AccessControlEntry to add.</param>
		/// <returns>The zero based index value of the new item in the AccessControlList </returns>
		[DispId(2)]
		public Int32 Add(AccessControlEntry entry)
		{
			// The entry is converted to the framework type before adding; the returned index is
			// where it was placed.
			return _AccessControlList.Add(entry);
		}
		
		/// <summary>
		/// Inserts an element into the AccessControlList at the specified index.
		/// </summary>
		/// <param name="index">The zero based index at which entry should be inserted. </param>
		/// <param name="entry">The AccessControlEntry to insert. </param>
		[DispId(3)]
		public void Insert(Int32 index, AccessControlEntry entry)
		{
			// index may equal Count to append; values outside 0 to Count throw
			// ArgumentOutOfRangeException.
			_AccessControlList.Insert(index,entry);
		}

		/// <summary>
		/// Gets the index of a AccessControlEntry in the AccessControlList.
		/// </summary>
		/// <param name="entry">The AccessControlEntry to locate in the AccessControlList. </param>
		/// <returns>The zero based index value of entry.</returns>
		[DispId(4)]
		public Int32 IndexOf(AccessControlEntry entry)
		{
			// Returns -1 when the entry is not in the list.
			return _AccessControlList.IndexOf(entry);
		}
		
		/// <summary>
		/// Returns a boolean indicating if the AccessControlList contains the specified AccessControlEntry element.
		/// </summary>
		/// <param name="entry">The Object to locate in the AccessControlList. </param>
		/// <returns>The true if a AccessControlEntry object with the specified entry is found, false otherwise.</returns>
		[DispId(5)]
		public Boolean Contains(AccessControlEntry entry)
		{
			return _AccessControlList.Contains(entry);
		}
		
		/// <summary>
		/// Removes the first occurrence of a specific AccessControlEntry element from the AccessControlList.
		/// </summary>
		/// <param name="entry">The Object to remove from the AccessControlList. </param>
		[DispId(6)]
		public void Remove(AccessControlEntry entry)
		{
			// Only the first match is removed; a missing entry throws ArgumentException from the
			// underlying list.
			_AccessControlList.Remove(entry);
		}

		/// <summary>
		/// Copies the AccessControlList or a portion of its values to a one-dimensional array.
		/// </summary>
		/// <param name="array">The one-dimensional array that is the destination of the values copied from the
		/// AccessControlList . </param>
		/// <param name="index">The zero based index in array where copying begins. </param>
		[DispId(7)]
		public void CopyTo(AccessControlEntryArray array, Int32 index)
		{
			// The destination wrapper converts to its held array, so entries are written into that
			// shared array, which must have room for Count entries from index onward.
			_AccessControlList.CopyTo(array, index);
		}
		
		/// <summary>
		/// Clears the contents of the AccessControlList.
		/// </summary>
		[DispId(8)]
		public void Clear()
		{
			_AccessControlList.Clear();
		}
		
		/// <summary>
		/// Removes the AccessControlEntry at a specific index from the AccessControlList.
		/// </summary>
		/// <param name="index">The zero based index of the AccessControlEntry to remove. </param>
		[DispId(9)]
		public void RemoveAt(Int32 index)
		{
			// index must be below Count; later entries move down by one.
			_AccessControlList.RemoveAt(index);
		}
		
        /// <summary>
        /// Implicit convertion to an IEnumerator.
        /// </summary>
        /// <returns>AccessControlList wrapped into an IEnumerator.</returns>
        [DispId(10)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_AccessControlList.GetEnumerator());
		}

        /// <summary>
        /// Gets and returns the AccessControlList as a string representation.
        /// </summary>
        /// <returns>String representation of the AccessControlList.</returns>
        [DispId(11)]
		public override String ToString()
		{
			return _AccessControlList.ToString();
		}
		
        /// <summary>
        /// Compares the specified object with the current one and returns
        /// a boolean indicating they are equal.
        /// </summary>
        /// <param name="obj">The object to compare.</param>
        /// <returns>Bool indicating whether the object are equal or not.</returns>
        [DispId(12)]
		public override Boolean Equals(Object obj)
        {
			// The argument is unwrapped first so that a wrapper around the same list compares
			// equal.
			return _AccessControlList.Equals( VallaRel.Common.ClrUtils.UnwrapObject(obj) );
		}
		
        /// <summary>
        /// Compares the specified CLR object with the current AccessControlList and returns
        /// a boolean indicating they are equal.
        /// </summary>
        /// <param name="obj">The CLR object to compare.</param>
        /// <returns>Bool indicating whether the objects are equal or not.</returns>
        [DispId(13)]
		public Boolean Equals(ClrObject obj)
        {
			return _AccessControlList.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj) );
		}

        /// <summary>
        /// Returns the hash code of the object.
        /// </summary>
        /// <returns>Integer representation of the object's hash code.</returns>
        [DispId(14)]
		public override Int32 GetHashCode()
        {
			// The hash comes from the held list, matching Equals, which also compares the held
			// list.
			return _AccessControlList.GetHashCode();
		}

        /// <summary>
        /// Casts the input object as a CollectionBase.
        /// </summary>
        /// <returns>CollectionBase representation of the AccessControlList.</returns>
        [DispId(15)]
        public VallaRel.Collections.CollectionBase AsCollectionBase()
        {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.CollectionBase>(_AccessControlList);
		}

        /// <summary>
        /// Casts the input object as a IList.
        /// </summary>
        /// <returns>IList representation of the AccessControlList.</returns>
        [DispId(16)]
        public VallaRel.Collections.IList AsIList()
        {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_AccessControlList);
		}

        /// <summary>
        /// Casts the input object as a ICollection.
        /// </summary>
        /// <returns>ICollection representation of the AccessControlList.</returns>
        [DispId(17)]
        public VallaRel.Collections.ICollection AsICollection()
        {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_AccessControlList);
		}

        /// <summary>
        /// Casts the input object as a IEnumerable.
        /// </summary>
        /// <returns>IEnumerable representation of the AccessControlList.</returns>
        [DispId(18)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_AccessControlList);
		}
		
        /// <summary>
        /// Gets the type of the current instance.
        /// </summary>
        /// <returns>Type of the AccessControlList.</returns>
        [DispId(19)]
		public new Type GetType()
		{
			// Reports the held list's type; GetWrappedType reports the wrapper's type.
			return _AccessControlList.GetType();
		}

        /// <summary>
        /// Gets the type of AccessControlList being wrapped.
        /// </summary>
        /// <returns>The type of the AccessControlList being wrapped.</returns>
        [DispId(20)]
        public new Type GetWrappedType()
		{
			// base.GetType gives this wrapper's own type.
			return base.GetType();
		}
		
        /// <summary>
        /// Implicit convertion to an Object.
        /// </summary>
        /// <returns>The unwrapped Object.</returns>
        [DispId(21)]
        public Object Unwrap()
        {
			return _AccessControlList;
		}

        /// <summary>
        /// Casts the input object to an IntPtr.
        /// </summary>
        /// <returns>Pointer representation of the object.</returns>
        [DispId(22)]
        public IntPtr AsPointer()
        {
			return VallaRel.Common.ClrUtils.AsPointer( _AccessControlList );
		}

        /// <summary>
        /// Casts the input AccessControlList as a ClrObject.
        /// </summary>
        /// <returns>ClrObject representation of the AccessControlList.</returns>
        [DispId(23)]
        public ClrObject AsClrObject()
        {
			return VallaRel.Common.ClrUtils.AsClrObject( _AccessControlList );
		}

		#endregion Methods and Properties
	}
}
