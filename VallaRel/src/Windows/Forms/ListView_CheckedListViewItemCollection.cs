/*
 * Exposes the checked items of a WinForms ListView through the VallaRel object model. One
 * CheckedListViewItemCollection is held and every member is forwarded to it. Items cross the
 * boundary as casts between the wrapper ListViewItem and the WinForms ListViewItem, in both
 * directions. Lookups work by position among checked items or by key. Implicit conversions map
 * null to null and otherwise create a new wrapper, while the As* methods hand the same collection
 * out under interface wrapper types.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;


namespace VallaRel.Windows.Forms
{
	public class ListView_CheckedListViewItemCollection : IClrObject
	{
		/// <summary>
		/// The wrapped collection. It is stored without a null check, so a null value makes every
		/// member below throw NullReferenceException.
		/// </summary>
		private System.Windows.Forms.ListView.CheckedListViewItemCollection _CheckedListViewItemCollection;

		#region Constructors

		public ListView_CheckedListViewItemCollection(
			System.Windows.Forms.ListView.CheckedListViewItemCollection listView_CheckedListViewItemCollection)
		{
			this._CheckedListViewItemCollection = listView_CheckedListViewItemCollection;
		}
		/// <summary>
		/// Builds a collection bound to the converted owner, which reflects that ListView's checked
		/// items when read.
		/// </summary>
		public ListView_CheckedListViewItemCollection(
			Windows.Forms.ListView owner)
		{
			this._CheckedListViewItemCollection = new System.Windows.Forms.ListView.CheckedListViewItemCollection(
				(System.Windows.Forms.ListView)owner);
		}
		#endregion

		#region Conversions between ListView_CheckedListViewItemCollection and System.Windows.Forms.ListView.CheckedListViewItemCollection

		public static implicit operator ListView_CheckedListViewItemCollection(
			System.Windows.Forms.ListView.CheckedListViewItemCollection listView_CheckedListViewItemCollection)
		{
			if (listView_CheckedListViewItemCollection != null)
			{
				return new ListView_CheckedListViewItemCollection(listView_CheckedListViewItemCollection);
			}
			else
			{
				return (ListView_CheckedListViewItemCollection)null;
			}
		}

		public static implicit operator System.Windows.Forms.ListView.CheckedListViewItemCollection(
			ListView_CheckedListViewItemCollection listView_CheckedListViewItemCollection)
		{
			if (listView_CheckedListViewItemCollection != null)
			{
				return listView_CheckedListViewItemCollection._CheckedListViewItemCollection;
			}
			else
			{
				return (System.Windows.Forms.ListView.CheckedListViewItemCollection)null;
			}
		}
		#endregion

		#region Conversions between ListView_CheckedListViewItemCollection and IClrObject

		public static implicit operator ListView_CheckedListViewItemCollection(ClrObject rObject)
		{
			if (rObject != (ClrObject)null)
			{
				return new ListView_CheckedListViewItemCollection(
					(System.Windows.Forms.ListView.CheckedListViewItemCollection)ClrUtils.UnwrapObject(rObject));
			}
			else
			{
				return (ListView_CheckedListViewItemCollection)null;
			}
		}

		public static implicit operator ClrObject(ListView_CheckedListViewItemCollection listView_CheckedListViewItemCollection)
		{
			if (listView_CheckedListViewItemCollection != null)
			{
				return ClrUtils.AsClrObject(listView_CheckedListViewItemCollection._CheckedListViewItemCollection);
			}
			else
			{
				return (ClrObject)null;
			}
		}
		#endregion
		#region  ListView_CheckedListViewItemCollection properties and method wrappers

		[DispId(0)]
		public int Count
		{
			get {
				return _CheckedListViewItemCollection.Count;
			}
		}
		/// <summary>
		/// index counts only checked items. With items 0, 3 and 4 checked, this[2] is item 4, which
		/// is then converted to the ListViewItem wrapper by cast.
		/// </summary>
		[DispId(1)]
		public Windows.Forms.ListViewItem this[int index]
		{
			get
			{
				return (Windows.Forms.ListViewItem)_CheckedListViewItemCollection[index];
			}
		}
		/// <summary>
		/// Looks up a checked item by its key, which WinForms matches against item names without
		/// regard to case. An unknown key gives null from the underlying lookup.
		/// </summary>
		[DispId(2)]
		public Windows.Forms.ListViewItem this[string key]
		{
			get
			{
				return (Windows.Forms.ListViewItem)_CheckedListViewItemCollection[key];
			}
		}
		[DispId(3)]
		public bool IsReadOnly
		{
			get {
				return _CheckedListViewItemCollection.IsReadOnly;
			}
		}
		[DispId(4)]
		public bool Contains(Windows.Forms.ListViewItem item)
		{
			// Converts the wrapper item to its WinForms item before the lookup, so membership is
			// tested against the underlying item.
			return _CheckedListViewItemCollection.Contains((System.Windows.Forms.ListViewItem)item);
		}
		[DispId(5)]
		public bool ContainsKey(string key)
		{
			// True only when a checked item carries this key. An unchecked item with the same name
			// does not count.
			return _CheckedListViewItemCollection.ContainsKey(key);
		}
		[DispId(6)]
		public int IndexOf(Windows.Forms.ListViewItem item)
		{
			// Returns the position among checked items, not the ListView index. If items 0 and 3
			// are checked, IndexOf on item 3 is 1, and an unchecked item gives -1.
			return _CheckedListViewItemCollection.IndexOf((System.Windows.Forms.ListViewItem)item);
		}
		[DispId(7)]
		public int IndexOfKey(string key)
		{
			// Gives the checked position of the first item matching key, or -1 when no checked
			// item matches.
			return _CheckedListViewItemCollection.IndexOfKey(key);
		}
		[DispId(8)]
		public void CopyTo(Array dest, int index)
		{
			// Copies the checked items into dest starting at index. dest needs room for Count
			// elements from that point.
			_CheckedListViewItemCollection.CopyTo(
				(System.Array)dest, index);
		}
		[DispId(9)]
		public IEnumerator GetEnumerator()
		{
			// Wraps the WinForms enumerator so iteration yields the checked items through the
			// IEnumerator wrapper type.
			return ClrUtils.Wrap<IEnumerator>(_CheckedListViewItemCollection.GetEnumerator());
		}
		[DispId(10)]
		public override string ToString()
		{
			return _CheckedListViewItemCollection.ToString();
		}
		[DispId(11)]
		public override bool Equals(object obj)
		{
			// Compares the wrapped collection with whatever ClrUtils.UnwrapObject returns for obj.
			return _CheckedListViewItemCollection.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(12)]
		public bool Equals(ClrObject obj)
		{
			return _CheckedListViewItemCollection.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(13)]
		public override int GetHashCode()
		{
			return _CheckedListViewItemCollection.GetHashCode();
		}
		[DispId(14)]
		public IList AsIList()
		{
			return ClrUtils.Wrap<IList>(_CheckedListViewItemCollection);
		}
		[DispId(15)]
		public ICollection AsICollection()
		{
			return ClrUtils.Wrap<ICollection>(_CheckedListViewItemCollection);
		}
		[DispId(16)]
		public IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap<IEnumerable>(_CheckedListViewItemCollection);
		}
		[DispId(17)]
		public new Type GetType()
		{
			// Hides object.GetType, so callers see the wrapped WinForms collection's type.
			return (Type)_CheckedListViewItemCollection.GetType();
		}
		[DispId(18)]
		public Type GetWrappedType()
		{
			// Reports this wrapper class's own runtime type by going through base.
			return (Type)base.GetType();
		}
		[DispId(19)]
		public object Unwrap()
		{
			return _CheckedListViewItemCollection;
		}
		[DispId(20)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_CheckedListViewItemCollection);
		}
		[DispId(21)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_CheckedListViewItemCollection);
		}
		#endregion
	}
}
