using VallaRel.Collections;

namespace VallaRel.ComponentModel
{
	/// <summary>
	/// Wraps a System.ComponentModel.EventDescriptorCollection for COM-visible scripts; members
	/// forward to the native collection and wrap returned descriptors.
	/// </summary>
	public class EventDescriptorCollection : VallaRel.IClrObject
	{
		#region Ctor (s)

		/// <summary>
		/// Native collection that every member reads and mutates; there is no copy in this wrapper.
		/// </summary>
		private System.ComponentModel.EventDescriptorCollection
			_EventDescriptorCollection;

		/// <summary>
		/// Initializes a new instance of the VallaRel.ComponentModel.EventDescriptorCollection
		/// class.
		/// </summary>
		/// <remarks>Auto generated.</remarks>
		public EventDescriptorCollection(System.ComponentModel.EventDescriptorCollection eventDescriptorCollection)
		{
			_EventDescriptorCollection = eventDescriptorCollection;
		}


		/// <summary>
		/// Initializes a new instance of the VallaRel.ComponentModel.EventDescriptorCollection
		/// class.
		/// </summary>
		/// <remarks>Auto generated.</remarks>
		public EventDescriptorCollection(VallaRel.ComponentModel.EventDescriptorArray events)
		{
			// The wrapper array is cast to a native EventDescriptor array before the native
			// constructor is called.
			_EventDescriptorCollection = new System.ComponentModel.EventDescriptorCollection((System.ComponentModel.EventDescriptor[])events);
		}


		/// <summary>
		/// Initializes a new instance of the VallaRel.ComponentModel.EventDescriptorCollection
		/// class.
		/// </summary>
		/// <remarks>Auto generated.</remarks>
		public EventDescriptorCollection(VallaRel.ComponentModel.EventDescriptorArray events, bool readOnly)
		{
			// With readOnly true, the native collection rejects later changes made through Add,
			// Insert, Remove or Clear.
			_EventDescriptorCollection = new System.ComponentModel.EventDescriptorCollection((System.ComponentModel.EventDescriptor[])events, readOnly);
		}


		#endregion

		#region Opertors

		/// <summary>
		/// Implicit convert to VallaRel.ComponentModel.EventDescriptorCollection.
		/// </summary>
		/// <param name="eventDescriptorCollection">The System.ComponentModel.EventDescriptorCollection
		/// object to convert.</param>
		/// <returns>The VallaRel.ComponentModel.EventDescriptorCollection result.</returns>
		/// <remarks>Auto generated.</remarks>
		public static implicit operator VallaRel.ComponentModel.EventDescriptorCollection(System.ComponentModel.EventDescriptorCollection eventDescriptorCollection)
		{
			if (eventDescriptorCollection != null)
			{
				// Null maps to null, not to an empty collection.
				return new VallaRel.ComponentModel.EventDescriptorCollection(eventDescriptorCollection);
			}
			return null;
		}

		/// <summary>
		/// Implicit convert to System.ComponentModel.EventDescriptorCollection.
		/// </summary>
		/// <param name="eventDescriptorCollection">The VallaRel.ComponentModel.EventDescriptorCollection
		/// object to convert.</param>
		/// <returns>The System.ComponentModel.EventDescriptorCollection result.</returns>
		/// <remarks>Auto generated.</remarks>
		public static implicit operator System.ComponentModel.EventDescriptorCollection(VallaRel.ComponentModel.EventDescriptorCollection eventDescriptorCollection)
		{
			if (eventDescriptorCollection != null)
			{
				return eventDescriptorCollection._EventDescriptorCollection;
			}
			return null;
		}

		public static implicit operator VallaRel.ComponentModel.EventDescriptorCollection(VallaRel.ClrObject rObject)
		{
			if (rObject != null)
			{
				// Cast throws InvalidCastException if the unwrapped value is not an
				// EventDescriptorCollection.
				return new VallaRel.ComponentModel.EventDescriptorCollection((System.ComponentModel.EventDescriptorCollection)Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator VallaRel.ClrObject(VallaRel.ComponentModel.EventDescriptorCollection eventDescriptorCollection)
		{
			if (eventDescriptorCollection != null)
			{
				return Common.ClrUtils.AsClrObject(eventDescriptorCollection._EventDescriptorCollection);
			}
			return null;
		}

		#endregion

		#region EventDescriptorCollection Members

		/// <summary>
		/// Gets the number of event descriptors in the collection.
		/// </summary>
		/// <returns>The number of event descriptors in the collection.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(0)]
		public int Count
		{
			get
			{
				return _EventDescriptorCollection.Count;
			}
		}

		/// <summary>
		/// Gets the description for the event with the specified index in the collection.
		/// </summary>
		/// <returns>A <see cref="T:VallaRel.ComponentModel.EventDescriptor"/> with the specified index
		/// in the collection.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.ComponentModel.EventDescriptor this[int index]
		{
			get
			{
				// Index range is enforced by the native collection; the wrapper adds no bounds
				// check.
				return _EventDescriptorCollection[index];
			}
		}

		/// <summary>
		/// Gets the event with the specified name.
		/// </summary>
		/// <returns>The <see cref="T:VallaRel.ComponentModel.EventDescriptor"/> with
		/// the specified name, or a null reference (<see langword="Nothing"/> in Visual
		/// Basic) if the event does not exist.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.ComponentModel.EventDescriptor this[string name]
		{
			get
			{
				// The native lookup gives null for an unknown name, and null converts to a null
				// wrapper.
				return _EventDescriptorCollection[name];
			}
		}

		/// <summary>
		/// Adds an <see cref="T:System.ComponentModel.EventDescriptor"/> to the end of
		/// the collection.
		/// </summary>
		/// <param name="value">A <see cref="T:System.ComponentModel.EventDescriptor"/> to
		/// add to the end of the collection.</param>
		/// <returns>The position into which the new element was inserted.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(3)]
		public int Add(VallaRel.ComponentModel.EventDescriptor value)
		{
			// The wrapper argument converts to the native descriptor through its implicit
			// operator; the return value is the new element's index.
			return _EventDescriptorCollection.Add(value);
		}


		/// <summary>
		/// Removes all objects from the collection.
		/// </summary>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(4)]
		public void Clear()
		{
			_EventDescriptorCollection.Clear();
		}


		/// <summary>
		/// Gets whether the collection contains a given value.
		/// </summary>
		/// <param name="value">The <see cref="T:System.ComponentModel.EventDescriptor"/>
		/// to find.</param>
		/// <returns>true if the collection contains the value; otherwise, false.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(5)]
		public bool Contains(VallaRel.ComponentModel.EventDescriptor value)
		{
			return _EventDescriptorCollection.Contains(value);
		}


		/// <summary>
		/// Gets the event with the specified name, optionally ignoring the case.
		/// </summary>
		/// <param name="name">The name of the event to get.</param>
		/// <param name="ignoreCase">If true, ignore the case of the event; otherwise, false
		/// to regard the case of the event.</param>
		/// <returns>The <see cref="T:VallaRel.ComponentModel.EventDescriptor"/> with
		/// the specified name and case (if specified), or a null reference (<see langword="Nothing"/>
		/// in Visual Basic) if the event does not exist.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(6)]
		public VallaRel.ComponentModel.EventDescriptor Find(string name, bool ignoreCase)
		{
			// With ignoreCase false the name must match exactly; no match yields null.
			return _EventDescriptorCollection.Find(name, ignoreCase);
		}

		/// <summary>
		/// Gets the index of an element in the collection.
		/// </summary>
		/// <param name="value">The element to find.</param>
		/// <returns>The zero-based index of the value parameter if it is found in the collection;
		/// otherwise, -1.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(7)]
		public int IndexOf(VallaRel.ComponentModel.EventDescriptor value)
		{
			// Returns -1 when the descriptor is not in the collection.
			return _EventDescriptorCollection.IndexOf(value);
		}


		/// <summary>
		/// Inserts the <see cref="T:System.ComponentModel.EventDescriptor"/> into the collection
		/// at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index where the event should be inserted.</param>
		/// <param name="value">A <see cref="T:System.ComponentModel.EventDescriptor"/>
		/// to insert into the collection.</param>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(8)]
		public void Insert(int index, VallaRel.ComponentModel.EventDescriptor value)
		{
			_EventDescriptorCollection.Insert(index, value);
		}


		/// <summary>
		/// Removes a specific element from the collection.
		/// </summary>
		/// <param name="value">The <see cref="T:System.ComponentModel.EventDescriptor"/>
		/// to remove from the collection.</param>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(9)]
		public void Remove(VallaRel.ComponentModel.EventDescriptor value)
		{
			_EventDescriptorCollection.Remove(value);
		}


		/// <summary>
		/// Removes an element at a specific index.
		/// </summary>
		/// <param name="index">The zero-based index of the element to remove.</param>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(10)]
		public void RemoveAt(int index)
		{
			_EventDescriptorCollection.RemoveAt(index);
		}


		/// <summary>
		/// Returns an enumerator for the entire collection.
		/// </summary>
		/// <returns>An IEnumerator that can be used to iterate through the collection.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.Collections.IEnumerator GetEnumerator()
		{
			// The native enumerator is wrapped so script callers can iterate through the COM
			// interface.
			return Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_EventDescriptorCollection.GetEnumerator());
		}

		/// <summary>
		/// Sorts the members of this collection, using the default sort for this collection.
		/// </summary>
		/// <returns>The new sorted collection.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(12)]
		public VallaRel.ComponentModel.EventDescriptorCollection Sort()
		{
			// Sort returns a new collection; this wrapper's own collection stays in its current
			// order.
			return _EventDescriptorCollection.Sort();
		}

		/// <summary>
		/// Sorts the members of this collection, using the specified order.
		/// </summary>
		/// <param name="names">The sorting order.</param>
		/// <returns>The new sorted collection.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.ComponentModel.EventDescriptorCollection Sort(VallaRel.StringArray names)
		{
			// The string array is converted to a native string array before being passed as the
			// sort order.
			return _EventDescriptorCollection.Sort(names);
		}

		/// <summary>
		/// Sorts the members of this collection, using the specified order and comparer.
		/// </summary>
		/// <param name="names">The sorting order.</param>
		/// <param name="comparer">The comparer to use when sorting.</param>
		/// <returns>The new sorted collection.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(14)]
		public VallaRel.ComponentModel.EventDescriptorCollection Sort(VallaRel.StringArray names, VallaRel.Collections.IComparer comparer)
		{
			// The script-side comparer is unwrapped to a native IComparer before the native sort
			// uses it.
			return _EventDescriptorCollection.Sort(names, Common.ClrUtils.UnWrap<System.Collections.IComparer>(comparer));
		}

		/// <summary>
		/// Sorts the members of this collection, using the specified comparer.
		/// </summary>
		/// <param name="comparer">The comparer to use to sort the array.</param>
		/// <returns>The new sorted collection.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.ComponentModel.EventDescriptorCollection Sort(VallaRel.Collections.IComparer comparer)
		{
			// Orders only by the given comparer, with no name order.
			return _EventDescriptorCollection.Sort(Common.ClrUtils.UnWrap<System.Collections.IComparer>(comparer));
		}


		#endregion

		#region System.Object Members

		/// <summary>
		/// Converts the <see cref="System.ComponentModel.EventDescriptorCollection"/>
		/// to a string for debugging purposes.
		/// </summary>
		/// <returns>A string that represents the <see cref="System.ComponentModel.EventDescriptorCollection"/>.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(16)]
		public override string ToString()
		{
			return _EventDescriptorCollection.ToString();
		}


		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to the
		/// current <see cref="System.Object"/>.
		/// </summary>
		/// <param name="obj">The <see cref="System.Object"/> to compare with the current
		/// <see cref="System.Object"/>.</param>
		/// <returns>true if the specified <see cref="System.Object"/> is equal to the current
		/// <see cref="System.Object"/>; otherwise, false.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(17)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped so that wrapped and native forms of the same collection
			// compare equal.
			return _EventDescriptorCollection.Equals(Common.ClrUtils.UnwrapObject(obj));
		}


		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to the
		/// current <see cref="System.Object"/>.
		/// </summary>
		/// <param name="obj">The <see cref="VallaRel.Common.ClrObject"/> to compare with the current
		/// object.</param>
		/// <returns>true if the specified <see cref="VallaRel.Common.ClrObject"/> is equal to the current
		/// object; otherwise, false.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(18)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return _EventDescriptorCollection.Equals(Common.ClrUtils.UnwrapObject(obj));
		}


		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>A hash code for the current <see cref="System.Object"/>.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(19)]
		public override int GetHashCode()
		{
			// Hash taken from the native collection, consistent with Equals.
			return _EventDescriptorCollection.GetHashCode();
		}


		#endregion

		/// <summary>
		/// Returns VallaRel.Collections.ICollection. To make the source .NET object
		/// type (VallaRel.ComponentModel.EventDescriptorCollection) compatible with
		/// the other COM visible languages.
		/// </summary>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(20)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			// The interface views below wrap the same native collection, so changes made through
			// any view affect this wrapper.
			return Common.ClrUtils.Wrap<ICollection>(_EventDescriptorCollection);
		}


		/// <summary>
		/// Returns VallaRel.Collections.IEnumerable. To make the source .NET object
		/// type (VallaRel.ComponentModel.EventDescriptorCollection) compatible with
		/// the other COM visible languages.
		/// </summary>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(21)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return Common.ClrUtils.Wrap<IEnumerable>(_EventDescriptorCollection);
		}


		/// <summary>
		/// Returns VallaRel.Collections.IList. To make the source .NET object type
		/// (VallaRel.ComponentModel.EventDescriptorCollection) compatible with the
		/// other COM visible languages.
		/// </summary>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(22)]
		public VallaRel.Collections.IList AsIList()
		{
			return Common.ClrUtils.Wrap<IList>(_EventDescriptorCollection);
		}

		#region IClrObject Members

		/// <summary>
		/// Gets the VallaRel.Type of the current instance.
		/// </summary>
		/// <returns>The type of the instance.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(23)]
		public VallaRel.Type GetType()
		{
			// Hides object.GetType and returns the native collection's type.
			return _EventDescriptorCollection.GetType();
		}

		/// <summary>
		/// Gets the wrapped object type.
		/// </summary>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(24)]
		public VallaRel.Type GetWrappedType()
		{
			// Returns this wrapper's own type.
			return base.GetType();
		}

		/// <summary>
		/// Gets the underlying System.Object.
		/// </summary>
		/// <returns>The underlying System.Object.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(25)]
		public object Unwrap()
		{
			return _EventDescriptorCollection;
		}

		/// <summary>
		/// Gets a pointer to the underlying object.
		/// </summary>
		/// <returns>The underlying object pointer.</returns>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(26)]
		public VallaRel.IntPtr AsPointer()
		{
			return Common.ClrUtils.AsPointer(_EventDescriptorCollection);
		}

		/// <summary>
		/// Gets a Common.ClrObject. To make the source .NET object type (VallaRel.ComponentModel.EventDescriptorCollection)
		/// compatible with the other COM visible languages.
		/// </summary>
		/// <remarks>Auto generated.</remarks>
		[System.Runtime.InteropServices.DispId(27)]
		public VallaRel.ClrObject AsClrObject()
		{
			return Common.ClrUtils.AsClrObject(_EventDescriptorCollection);
		}

		#endregion
	}
}
