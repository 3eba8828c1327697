using VallaRel.Common;
using System;
using System.Net.PeerToPeer.Collaboration;

namespace VallaRel.
	Net.
	PeerToPeer.
	Collaboration
{
	/// <summary>
	/// Holds a collection of PeerEndPoint objects.
	/// </summary>
	public partial class PeerEndPointCollection :
		IClrObject
	{
		/// <summary>
		/// Wrapped framework collection; all reads and changes go straight to it.
		/// </summary>
		private System.Net.PeerToPeer.Collaboration.PeerEndPointCollection _PeerEndPointCollection;
		
		/// <summary>
		/// Keeps the given collection as is, so changes are visible to every holder of it.
		/// </summary>
		public PeerEndPointCollection(
			global::System.Net.PeerToPeer.Collaboration.PeerEndPointCollection peerEndPointCollection)
		{
			this._PeerEndPointCollection = peerEndPointCollection;
		}
		
		/// <summary>
		/// Builds a wrapper over the framework collection held by a generic collection wrapper;
		/// unwrapping it as the wrong collection type fails here.
		/// </summary>
		public PeerEndPointCollection(
			global::VallaRel.Collections.ObjectModel.GenericCollection collection) : 
			this(ClrUtils.UnWrap<global::System.Net.PeerToPeer.Collaboration.PeerEndPointCollection>(collection))
		{}
		
		public static
		implicit operator
		VallaRel.Net.PeerToPeer.
			Collaboration.
			PeerEndPointCollection(System.Net.PeerToPeer.
			Collaboration.
			PeerEndPointCollection peerEndPointCollection)
		{
			// A null framework collection gives a null wrapper rather than an empty collection.
			if (peerEndPointCollection != null)
				return new
					VallaRel.Net.PeerToPeer.
						Collaboration.
						PeerEndPointCollection(peerEndPointCollection);
			return null;
		}
		
		public static
		implicit operator
		System.Net.PeerToPeer.
			Collaboration.
			PeerEndPointCollection(
			VallaRel.Net.PeerToPeer.
			Collaboration.
			PeerEndPointCollection peerEndPointCollection)
		{
			// Returns the held collection itself, so changes made through the result also show in
			// this wrapper.
			if (peerEndPointCollection != null)
				return peerEndPointCollection._PeerEndPointCollection;
			return null;
		}
		
		public static
		implicit operator
		VallaRel.Net.PeerToPeer.
			Collaboration.
			PeerEndPointCollection(
			ClrObject rObject)
		{
			// Casts the unwrapped object directly; any other type throws InvalidCastException.
			if (rObject != null)
				return new
					VallaRel.Net.PeerToPeer.
						Collaboration.
						PeerEndPointCollection(
					(System.Net.PeerToPeer.
						Collaboration.
						PeerEndPointCollection)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		
		public static
		implicit operator
		ClrObject(
		VallaRel.Net.PeerToPeer.
			Collaboration.
			PeerEndPointCollection peerEndPointCollection)
		{
			// Null stays null when handing back to the host.
			if (peerEndPointCollection != null)
				return ClrUtils.AsClrObject(peerEndPointCollection._PeerEndPointCollection);
			return null;
		}

		/// <summary>
		/// Retrieves the number of elements that are contained in the PeerEndPoint.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public Int32
		Count
		{
			get { return _PeerEndPointCollection.Count; }
		} /* discrete interface fix up */

		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Net.PeerToPeer.
			Collaboration.
			PeerEndPoint this[Int32 index]
		{
			// Indexes the framework collection directly, so an index below 0 or at or past Count
			// throws ArgumentOutOfRangeException.
			get { return (VallaRel.Net.PeerToPeer.Collaboration.PeerEndPoint)_PeerEndPointCollection[index]; }
			// The endpoint wrapper is converted before storing; a null wrapper stores null.
			set { _PeerEndPointCollection[index] = (System.Net.PeerToPeer.Collaboration.PeerEndPoint)value; }
		} /* discrete interface fix up */

		/// <summary>
		/// Provides a string that represents the number of PeerEndPoints contained in the collection.
		/// </summary>
		/// <returns>A string that states the amount of PeerEndPoints contained in the collection.</returns>
		[System.Runtime.InteropServices.DispId(2)]
		public override String
		ToString()
		{
			return _PeerEndPointCollection.ToString();
		} /* discrete method fix up */

		/// <summary>
		/// Indicates whether the current collection is equal to the specified PeerEndPointCollection.
		/// </summary>
		/// <param name="other">A PeerEndPointCollection to compare with the current collection.</param>
		/// <returns>true if the current collection is equal to the other parameter; otherwise, false.</returns>
		[System.Runtime.InteropServices.DispId(3)]
		public Boolean
		Equals(
			VallaRel.Net.PeerToPeer.
				Collaboration.
				PeerEndPointCollection other)
		{
			// Compares the wrapped collections after conversion; a null argument reaches the
			// framework as null.
			return _PeerEndPointCollection.Equals((System.Net.PeerToPeer.Collaboration.PeerEndPointCollection)other);
		} /* discrete method fix up */

		[System.Runtime.InteropServices.DispId(4)]
		public void
		Add(
			VallaRel.Net.PeerToPeer.
				Collaboration.
				PeerEndPoint item)
		{
			// Appends at the end; Count grows by one, for example from 2 to 3.
			_PeerEndPointCollection.Add((System.Net.PeerToPeer.Collaboration.PeerEndPoint)item);
		} /* discrete method fix up */

		/// <summary>
		/// Removes all PeerEndPoints from a collection.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public void
		Clear()
		{
			_PeerEndPointCollection.Clear();
		} /* discrete method fix up */

		/// <summary>
		/// Copies all PeerEndPoints from the collection to a specified index of a PeerEndPointArray.
		/// </summary>
		/// <param name="array">The destination array to which the PeerEndPoint objects will be copied.</param>
		/// <param name="index">The integer that represents the index of the object to be copied.</param>
		[System.Runtime.InteropServices.DispId(6)]
		public void
		CopyTo(
			VallaRel.Net.PeerToPeer.
				Collaboration.
				PeerEndPointArray array,
			Int32 index)
		{
			// The host array wrapper converts to a framework array; it must have room from index
			// on, for example Count 3 at index 2 needs length 5 or more.
			_PeerEndPointCollection.CopyTo((System.Net.PeerToPeer.Collaboration.PeerEndPoint[])array, index);
		} /* discrete method fix up */

		/// <summary>
		/// Determines whether a collection contains a specified PeerEndPoint.
		/// </summary>
		/// <param name="item">The PeerEndPoint to be located in the collection.</param>
		/// <returns>true if the value of the item parameter exists in the collection; otherwise, false.</returns>
		[System.Runtime.InteropServices.DispId(7)]
		public Boolean
		Contains(
			VallaRel.Net.PeerToPeer.
				Collaboration.
				PeerEndPoint item)
		{
			// Matching is done by the framework's endpoint equality, not by wrapper identity.
			return _PeerEndPointCollection.Contains((System.Net.PeerToPeer.Collaboration.PeerEndPoint)item);
		} /* discrete method fix up */

		/// <summary>
		/// Returns an enumerator that iterates through the collection.
		/// </summary>
		/// <returns>An GenericIEnumerator for the collection. GenericIEnumerator is the generic version of the IEnumerator.</returns>
		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Collections.
			Generic.
			GenericIEnumerator
		GetEnumerator()
		{
			// The framework enumerator is wrapped as the host's generic enumerator; changing the
			// collection while enumerating invalidates it.
			return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerator>(_PeerEndPointCollection.GetEnumerator());
		} /* discrete method fix up */

		/// <summary>
		/// Returns the index of a specified PeerEndPoint in a collection.
		/// </summary>
		/// <param name="item">The specified PeerEndPoint to find in the collection.</param>
		/// <returns>The index of the item parameter if found in the collection; -1 otherwise.</returns>
		[System.Runtime.InteropServices.DispId(9)]
		public Int32
		IndexOf(
			VallaRel.Net.PeerToPeer.
				Collaboration.
				PeerEndPoint item)
		{
			// Returns -1 when the endpoint is absent.
			return _PeerEndPointCollection.IndexOf((System.Net.PeerToPeer.Collaboration.PeerEndPoint)item);
		} /* discrete method fix up */

		/// <summary>
		/// Inserts a PeerEndPoint at a specified index in a collection.
		/// </summary>
		/// <param name="index">The integer that specifies where to insert the PeerEndPoint.</param>
		/// <param name="item">The PeerEndPoint that is to be inserted into the collection.</param>
		[System.Runtime.InteropServices.DispId(10)]
		public void
		Insert(
			Int32 index,
			VallaRel.Net.PeerToPeer.
				Collaboration.
				PeerEndPoint item)
		{
			// An index from 0 to Count is valid; inserting at Count is the same as Add.
			_PeerEndPointCollection.Insert(index, (System.Net.PeerToPeer.Collaboration.PeerEndPoint)item);
		} /* discrete method fix up */

		/// <summary>
		/// Removes a specified PeerEndPoint from the collection.
		/// </summary>
		/// <param name="item">The PeerEndPoint to be removed from the collection.</param>
		/// <returns>true if the value of the item parameter was successfully removed from the collection; false if the value of item does not occur in the collection.</returns>
		[System.Runtime.InteropServices.DispId(11)]
		public Boolean
		Remove(
			VallaRel.Net.PeerToPeer.
				Collaboration.
				PeerEndPoint item)
		{
			// Removes only the first match and returns false if there is none.
			return _PeerEndPointCollection.Remove((System.Net.PeerToPeer.Collaboration.PeerEndPoint)item);
		} /* discrete method fix up */

		/// <summary>
		/// Removes the PeerEndPoint at a specified index from a collection.
		/// </summary>
		/// <param name="index">The integer that indicates the index of the PeerEndPoint to be removed from the collection.</param>
		[System.Runtime.InteropServices.DispId(12)]
		public void
		RemoveAt(
			Int32 index)
		{
			// Later items shift down one, so indexes held past this one are off by one afterwards.
			_PeerEndPointCollection.RemoveAt(index);
		} /* discrete method fix up */

		/// <summary>
		/// Indicates whether the PeerEndPointCollection is equal to a specified object.
		/// </summary>
		/// <param name="obj">The object to be compared with this PeerEndPointCollection.</param>
		/// <returns>true if the PeerEndPointCollection is equal to the obj parameter; otherwise false.</returns>
		[System.Runtime.InteropServices.DispId(13)]
		public override Boolean
		Equals(
			Object obj)
		{
			// Unwraps first so a wrapper and its framework collection can compare equal.
			return _PeerEndPointCollection.Equals(ClrUtils.UnwrapObject(obj));
		} /* discrete method fix up */
		
		[System.Runtime.InteropServices.DispId(14)]
		public Boolean
		Equals(
			ClrObject obj)
		{
			return _PeerEndPointCollection.Equals(ClrUtils.UnwrapObject(obj));
		} /* discrete method fix up */

		/// <summary>
		/// Returns the hash code for the current PeerEndPointCollection that can be used in hash algorithms and data structures such as a hash table.
		/// </summary>
		/// <returns>A 32-bit signed integer hash code that can be used in hash algorithms and data structures such as a hash table.</returns>
		[System.Runtime.InteropServices.DispId(15)]
		public override int
		GetHashCode()
		{
			// Taken from the wrapped collection to stay consistent with Equals.
			return _PeerEndPointCollection.GetHashCode();
		} /* discrete method fix up */

		/// <summary>
		/// Views the same collection through the host's generic collection type; it does not copy
		/// it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public VallaRel.Collections.
			ObjectModel.
			GenericCollection
		AsGenericCollection()
		{
			return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(this._PeerEndPointCollection);
		}
		
		[System.Runtime.InteropServices.DispId(17)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(this._PeerEndPointCollection);
		}
		
		[System.Runtime.InteropServices.DispId(18)]
		public VallaRel.Collections.IList AsIList()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IList>(this._PeerEndPointCollection);
		}
		
		[System.Runtime.InteropServices.DispId(19)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._PeerEndPointCollection);
		}
		
		/// <summary>
		/// Hides object.GetType so the host sees the framework collection type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public new Type GetType()
		{
			return this._PeerEndPointCollection.GetType();
		}
		
		/// <summary>
		/// The wrapper's own type, because GetType is hidden.
		/// </summary>
		[System.Runtime.InteropServices.DispId(21)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(22)]
		public object Unwrap()
		{
			return this._PeerEndPointCollection;
		}
		
		[System.Runtime.InteropServices.DispId(23)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._PeerEndPointCollection);
		}
		
		[System.Runtime.InteropServices.DispId(24)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._PeerEndPointCollection);
		}
	}
}
