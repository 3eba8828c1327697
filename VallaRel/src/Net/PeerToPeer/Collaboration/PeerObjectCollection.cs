using VallaRel.Common;
using System;
using System.Net.PeerToPeer.Collaboration;

namespace VallaRel.
	Net.
	PeerToPeer.
	Collaboration
{
	/// <summary>
	/// Holds a collection of PeerObject objects.
	/// </summary>
	public partial class PeerObjectCollection :
		IClrObject
	{
		/// <summary>
		/// Wrapped framework collection; all calls forward to it unchanged.
		/// </summary>
		private System.Net.PeerToPeer.Collaboration.PeerObjectCollection _PeerObjectCollection;
		
		/// <summary>
		/// Keeps the given collection as is, so changes are shared with every holder.
		/// </summary>
		public PeerObjectCollection(
			global::System.Net.PeerToPeer.Collaboration.PeerObjectCollection peerObjectCollection)
		{
			this._PeerObjectCollection = peerObjectCollection;
		}
		
		/// <summary>
		/// Takes the framework collection out of a generic collection wrapper; a different
		/// collection type fails to unwrap.
		/// </summary>
		public PeerObjectCollection(
			global::VallaRel.Collections.ObjectModel.GenericCollection collection) : 
			this(ClrUtils.UnWrap<global::System.Net.PeerToPeer.Collaboration.PeerObjectCollection>(collection))
		{}
		
		public static
		implicit operator
		VallaRel.Net.PeerToPeer.
			Collaboration.
			PeerObjectCollection(System.Net.PeerToPeer.
			Collaboration.
			PeerObjectCollection peerObjectCollection)
		{
			// A null framework collection gives a null wrapper, not an empty one.
			if (peerObjectCollection != null)
				return new
					VallaRel.Net.PeerToPeer.
						Collaboration.
						PeerObjectCollection(peerObjectCollection);
			return null;
		}
		
		public static
		implicit operator
		System.Net.PeerToPeer.
			Collaboration.
			PeerObjectCollection(
			VallaRel.Net.PeerToPeer.
			Collaboration.
			PeerObjectCollection peerObjectCollection)
		{
			// Returns the held collection itself, not a copy.
			if (peerObjectCollection != null)
				return peerObjectCollection._PeerObjectCollection;
			return null;
		}
		
		public static
		implicit operator
		VallaRel.Net.PeerToPeer.
			Collaboration.
			PeerObjectCollection(
			ClrObject rObject)
		{
			// Casts the unwrapped object directly; a mismatched type throws InvalidCastException.
			if (rObject != null)
				return new
					VallaRel.Net.PeerToPeer.
						Collaboration.
						PeerObjectCollection(
					(System.Net.PeerToPeer.
						Collaboration.
						PeerObjectCollection)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		
		public static
		implicit operator
		ClrObject(
		VallaRel.Net.PeerToPeer.
			Collaboration.
			PeerObjectCollection peerObjectCollection)
		{
			// Null stays null for the host.
			if (peerObjectCollection != null)
				return ClrUtils.AsClrObject(peerObjectCollection._PeerObjectCollection);
			return null;
		}

		/// <summary>
		/// Retrieves the number of elements that are contained in the PeerObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public Int32
		Count
		{
			get { return _PeerObjectCollection.Count; }
		} /* discrete interface fix up */

		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Net.PeerToPeer.
			Collaboration.
			PeerObject this[Int32 index]
		{
			// Indexes the framework collection directly; an index outside 0 to Count minus 1
			// throws ArgumentOutOfRangeException.
			get { return (VallaRel.Net.PeerToPeer.Collaboration.PeerObject)_PeerObjectCollection[index]; }
			// Converts the object wrapper before storing; a null wrapper stores null.
			set { _PeerObjectCollection[index] = (System.Net.PeerToPeer.Collaboration.PeerObject)value; }
		} /* discrete interface fix up */

		/// <summary>
		/// Provides a string that represents the number of PeerObjects contained in the collection.
		/// </summary>
		/// <returns>
		/// A string that states the amount of PeerObjects
		/// contained in the collection.
		/// </returns>
		[System.Runtime.InteropServices.DispId(2)]
		public override String
		ToString()
		{
			return _PeerObjectCollection.ToString();
		} /* discrete method fix up */

		[System.Runtime.InteropServices.DispId(3)]
		public void
		Add(
			VallaRel.Net.PeerToPeer.
				Collaboration.
				PeerObject item)
		{
			// Appends at the end, so Count goes up by one.
			_PeerObjectCollection.Add((System.Net.PeerToPeer.Collaboration.PeerObject)item);
		} /* discrete method fix up */

		/// <summary>
		/// Removes all PeerObjects from a collection.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public void
		Clear()
		{
			_PeerObjectCollection.Clear();
		} /* discrete method fix up */

		/// <summary>
		/// Copies all PeerObjects from the collection to a specified index of a PeerObjectArray.
		/// </summary>
		/// <param name="array">
		/// The destination array to which the PeerObject
		/// objects will be copied.
		/// </param>
		/// <param name="index">
		/// The integer that represents the index of the
		/// object to be copied.
		/// </param>
		[System.Runtime.InteropServices.DispId(5)]
		public void
		CopyTo(
			VallaRel.Net.PeerToPeer.
				Collaboration.
				PeerObjectArray array,
			Int32 index)
		{
			// The destination needs room for Count items from index, for example 4 items at index
			// 1 need length 5 or more.
			_PeerObjectCollection.CopyTo((System.Net.PeerToPeer.Collaboration.PeerObject[])array, index);
		} /* discrete method fix up */

		/// <summary>
		/// Determines whether a collection contains a specified PeerObject.
		/// </summary>
		/// <param name="item">
		/// The PeerObject to be located in the collection.
		/// </param>
		/// <returns>
		/// true if the value of the item parameter exists in the
		/// collection; otherwise, false.
		/// </returns>
		[System.Runtime.InteropServices.DispId(6)]
		public Boolean
		Contains(
			VallaRel.Net.PeerToPeer.
				Collaboration.
				PeerObject item)
		{
			// Matching uses the framework's object equality, not wrapper identity.
			return _PeerObjectCollection.Contains((System.Net.PeerToPeer.Collaboration.PeerObject)item);
		} /* discrete method fix up */

		/// <summary>
		/// Returns an enumerator that iterates through the collection.
		/// </summary>
		/// <returns>
		/// An IEnumerator for the collection.
		/// </returns>
		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Collections.
			Generic.
			GenericIEnumerator
		GetEnumerator()
		{
			// Wraps the framework enumerator; changing the collection during enumeration
			// invalidates it.
			return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerator>(_PeerObjectCollection.GetEnumerator());
		} /* discrete method fix up */

		/// <summary>
		/// Returns the index of a specified PeerObject in a collection.
		/// </summary>
		/// <param name="item">
		/// The specified PeerObject to find in the
		/// collection.
		/// </param>
		/// <returns>
		/// The index of the item parameter if found in the
		/// collection; -1 otherwise.
		/// </returns>
		[System.Runtime.InteropServices.DispId(8)]
		public Int32
		IndexOf(
			VallaRel.Net.PeerToPeer.
				Collaboration.
				PeerObject item)
		{
			// Returns -1 when the object is absent.
			return _PeerObjectCollection.IndexOf((System.Net.PeerToPeer.Collaboration.PeerObject)item);
		} /* discrete method fix up */

		/// <summary>
		/// Inserts a PeerObject at a specified index in a collection.
		/// </summary>
		/// <param name="index">
		/// The integer that specifies where to insert the PeerObject.
		/// </param>
		/// <param name="item">
		/// The PeerObject that is to be inserted into the
		/// collection.
		/// </param>
		[System.Runtime.InteropServices.DispId(9)]
		public void
		Insert(
			Int32 index,
			VallaRel.Net.PeerToPeer.
				Collaboration.
				PeerObject item)
		{
			// An index from 0 to Count is allowed; inserting at Count appends.
			_PeerObjectCollection.Insert(index, (System.Net.PeerToPeer.Collaboration.PeerObject)item);
		} /* discrete method fix up */

		/// <summary>
		/// Removes a specified PeerObject from the collection.
		/// </summary>
		/// <param name="item">
		/// The PeerObject to be removed from the collection.
		/// </param>
		/// <returns>
		/// true if the value of the item parameter was successfully removed
		/// from the collection; false if the value of item does not occur
		/// in the collection.
		/// </returns>
		[System.Runtime.InteropServices.DispId(10)]
		public Boolean
		Remove(
			VallaRel.Net.PeerToPeer.
				Collaboration.
				PeerObject item)
		{
			// Removes only the first match and returns false if there is none.
			return _PeerObjectCollection.Remove((System.Net.PeerToPeer.Collaboration.PeerObject)item);
		} /* discrete method fix up */

		/// <summary>
		/// Removes the PeerObject at a specified index from a collection.
		/// </summary>
		/// <param name="index">
		/// The integer that indicates the index of the PeerObject to be
		/// removed from the collection.
		/// </param>
		[System.Runtime.InteropServices.DispId(11)]
		public void
		RemoveAt(
			Int32 index)
		{
			// Later items shift down one place.
			_PeerObjectCollection.RemoveAt(index);
		} /* discrete method fix up */

		/// <summary>
		/// Indicates whether the PeerObjectCollection is equal to a specified object.
		/// </summary>
		/// <param name="obj">
		/// The object to be compared with this PeerObjectCollection.
		/// </param>
		/// <returns>
		/// true if the PeerObjectCollection is equal to the obj parameter; otherwise
		/// false.
		/// </returns>
		[System.Runtime.InteropServices.DispId(12)]
		public override Boolean
		Equals(
			Object obj)
		{
			// Unwraps first so a wrapper and its framework collection can compare equal.
			return _PeerObjectCollection.Equals(ClrUtils.UnwrapObject(obj));
		} /* discrete method fix up */
		
		[System.Runtime.InteropServices.DispId(13)]
		public Boolean
		Equals(
			ClrObject obj)
		{
			return _PeerObjectCollection.Equals(ClrUtils.UnwrapObject(obj));
		} /* discrete method fix up */

		/// <summary>
		/// Returns the hash code for the current PeerObjectCollection that can
		/// be used in hash algorithms and data structures such as a hash table.
		/// </summary>
		/// <returns>
		/// A 32-bit signed integer hash code that can be used in hash
		/// algorithms and data structures such as a hash table.
		/// </returns>
		[System.Runtime.InteropServices.DispId(14)]
		public override int
		GetHashCode()
		{
			// Taken from the wrapped collection to stay consistent with Equals.
			return _PeerObjectCollection.GetHashCode();
		} /* discrete method fix up */

		/// <summary>
		/// Views the same collection through the host's generic collection type, without copying
		/// it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.Collections.
			ObjectModel.
			GenericCollection
		AsGenericCollection()
		{
			return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(this._PeerObjectCollection);
		}
		
		[System.Runtime.InteropServices.DispId(16)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(this._PeerObjectCollection);
		}
		
		[System.Runtime.InteropServices.DispId(17)]
		public VallaRel.Collections.IList AsIList()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IList>(this._PeerObjectCollection);
		}
		
		[System.Runtime.InteropServices.DispId(18)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._PeerObjectCollection);
		}
		
		/// <summary>
		/// Hides object.GetType to report the framework collection type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public new Type GetType()
		{
			return this._PeerObjectCollection.GetType();
		}
		
		/// <summary>
		/// The wrapper's own type, because GetType is hidden.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(21)]
		public object Unwrap()
		{
			return this._PeerObjectCollection;
		}
		
		[System.Runtime.InteropServices.DispId(22)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._PeerObjectCollection);
		}
		
		[System.Runtime.InteropServices.DispId(23)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._PeerObjectCollection);
		}
	}
}
