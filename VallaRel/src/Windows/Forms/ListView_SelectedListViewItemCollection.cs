/*
 * Wraps the WinForms collection of a list view's selected items so COM and ClrObject callers can
 * query and clear the selection. The wrapper keeps a reference to the collection object rather
 * than copying its items, so each call reads the collection as it is at that moment. Items come
 * back as ListViewItem wrappers, and items passed in are converted back to WinForms items before
 * any lookup. GetEnumerator and the As* methods return the same inner collection behind VallaRel
 * collection interfaces. The implicit conversions map null to null.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using System.Collections;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Linq.Expressions;
using VallaRel.Common;
using CNUtils = VallaRel.Common;
using CNCollections = VallaRel.Collections;
using CNThreading = VallaRel.Threading;
using CNRuntimeSerialization = VallaRel.Runtime.Serialization;
using VallaRel.Windows.Media;
namespace VallaRel.Windows.Forms {
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
	public  class ListView_SelectedListViewItemCollection : IClrObject
	{
		#region Attribute

		/// <summary>
		/// This is the only state; every count, lookup and Clear goes through this reference.
		/// </summary>
		private System.Windows.Forms.ListView.SelectedListViewItemCollection _SelectedListViewItemCollection;

		#endregion //Attribute

		#region Constructors

		/// <summary>
		/// Adopts the given collection with no null check, so a null here makes every later member
		/// throw.
		/// </summary>
		public ListView_SelectedListViewItemCollection(System.Windows.Forms.ListView.SelectedListViewItemCollection listView_SelectedListViewItemCollection)
		{
			_SelectedListViewItemCollection = listView_SelectedListViewItemCollection;
		}
		/// <summary>
		/// Builds a new selection collection bound to the given list view, converting the owner
		/// wrapper to its WinForms control first.
		/// </summary>
		public ListView_SelectedListViewItemCollection(ListView owner)
		{
			_SelectedListViewItemCollection = new System.Windows.Forms.ListView.SelectedListViewItemCollection((System.Windows.Forms.ListView)owner);
		}
		#endregion

		#region Cast
		/// <summary>
		/// Each call creates a new wrapper around the same inner collection.
		/// </summary>
		public static implicit operator ListView_SelectedListViewItemCollection(System.Windows.Forms.ListView.SelectedListViewItemCollection listView_SelectedListViewItemCollection)
		{
			if (listView_SelectedListViewItemCollection != null)
				return new ListView_SelectedListViewItemCollection(listView_SelectedListViewItemCollection);
			return null;
		}

		public static implicit operator System.Windows.Forms.ListView.SelectedListViewItemCollection(ListView_SelectedListViewItemCollection listView_SelectedListViewItemCollection)
		{
			if (listView_SelectedListViewItemCollection != null)
				return listView_SelectedListViewItemCollection._SelectedListViewItemCollection;
			return null;
		}

		/// <summary>
		/// The unwrapped value must be a WinForms SelectedListViewItemCollection, or the explicit
		/// cast throws InvalidCastException.
		/// </summary>
		public static implicit operator ListView_SelectedListViewItemCollection(ClrObject rObject)
		{
			if (rObject != null)
				return new ListView_SelectedListViewItemCollection((System.Windows.Forms.ListView.SelectedListViewItemCollection)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(ListView_SelectedListViewItemCollection listView_SelectedListViewItemCollection)
		{
			if (listView_SelectedListViewItemCollection != null)
				return ClrUtils.AsClrObject(listView_SelectedListViewItemCollection._SelectedListViewItemCollection);
			return null;
		}

		#endregion //Cast

		#region Functions

		#region ListView+SelectedListViewItemCollection 元素

		[DispId(0x00000000)]
		public int Count
		{
			get
			{
				return _SelectedListViewItemCollection.Count;
			}
		}

		/// <summary>
		/// One indexer looks items up by position and the other, below, by string key; both return
		/// the item converted to the ListViewItem wrapper.
		/// </summary>
		[DispId(0x00000001)]
		public ListViewItem this[int index]
		{
			get
			{
				return (ListViewItem)_SelectedListViewItemCollection[index];
			}
		}

		[DispId(0x00000002)]
		public ListViewItem this[string key]
		{
			get
			{
				return (ListViewItem)_SelectedListViewItemCollection[key];
			}
		}

		[DispId(0x00000003)]
		public bool IsReadOnly
		{
			get
			{
				return _SelectedListViewItemCollection.IsReadOnly;
			}
		}
		/// <summary>
		/// Acts on the owner's selection through the inner collection, because the wrapper holds no
		/// copy of the items.
		/// </summary>
		[DispId(0x00000004)]
		public void Clear()
		{
			_SelectedListViewItemCollection.Clear();
		}

		[DispId(0x00000005)]
		public bool ContainsKey(string key)
		{
			return _SelectedListViewItemCollection.ContainsKey(key);
		}

		/// <summary>
		/// The wrapper argument is converted to its WinForms item before the search, so membership
		/// is judged on the inner item.
		/// </summary>
		[DispId(0x00000006)]
		public bool Contains(ListViewItem item)
		{
			return _SelectedListViewItemCollection.Contains((System.Windows.Forms.ListViewItem)item);
		}

		/// <summary>
		/// The call passes dest and index straight through; dest must have room for Count items
		/// starting at index.
		/// </summary>
		[DispId(0x00000007)]
		public void CopyTo(Array dest, int index)
		{
			_SelectedListViewItemCollection.CopyTo((System.Array)dest, index);
		}

		/// <summary>
		/// Hands the inner enumerator back wrapped as a VallaRel IEnumerator rather than as the raw
		/// System.Collections one.
		/// </summary>
		[DispId(0x00000008)]
		public CNCollections.IEnumerator GetEnumerator()
		{
			return CNUtils.ClrUtils.Wrap<CNCollections.IEnumerator>(_SelectedListViewItemCollection.GetEnumerator());
		}

		/// <summary>
		/// Like Contains, this converts the wrapper to its WinForms item first, so the position
		/// comes from the inner collection.
		/// </summary>
		[DispId(0x00000009)]
		public int IndexOf(ListViewItem item)
		{
			return _SelectedListViewItemCollection.IndexOf((System.Windows.Forms.ListViewItem)item);
		}

		[DispId(0x0000000A)]
		public int IndexOfKey(string key)
		{
			return _SelectedListViewItemCollection.IndexOfKey(key);
		}
		#endregion //ListView+SelectedListViewItemCollection 元素

		#region Object 元素
		[DispId(0x0000000B)]
		public override string ToString()
		{
			return _SelectedListViewItemCollection.ToString();
		}

		/// <summary>
		/// Compares the inner collection with the unwrapped argument; GetHashCode below uses the
		/// same inner object, so the two stay consistent.
		/// </summary>
		[DispId(0x0000000C)]
		public override bool Equals(object obj)
		{
			return _SelectedListViewItemCollection.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(0x0000000D)]
		public bool Equals(ClrObject obj)
		{
			return _SelectedListViewItemCollection.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(0x0000000E)]
		public override int GetHashCode()
		{
			return _SelectedListViewItemCollection.GetHashCode();
		}

		/// <summary>
		/// AsIList, AsICollection and AsIEnumerable each wrap the same inner collection behind a
		/// different VallaRel interface, so all three views see the same items.
		/// </summary>
		[DispId(0x0000000F)]
		public CNCollections.IList AsIList()
		{
			return CNUtils.ClrUtils.Wrap<CNCollections.IList>(_SelectedListViewItemCollection);
		}

		[DispId(0x00000010)]
		public CNCollections.ICollection AsICollection()
		{
			return CNUtils.ClrUtils.Wrap<CNCollections.ICollection>(_SelectedListViewItemCollection);
		}

		[DispId(0x00000011)]
		public CNCollections.IEnumerable AsIEnumerable()
		{
			return CNUtils.ClrUtils.Wrap<CNCollections.IEnumerable>(_SelectedListViewItemCollection);
		}
		#endregion //Object 元素

		/// <summary>
		/// Returns the WinForms collection's type; GetWrappedType below uses base.GetType() to
		/// return the wrapper's own type.
		/// </summary>
		[DispId(0x00000012)]
		public Type GetType()
		{
			return (Type)_SelectedListViewItemCollection.GetType();
		}

		[DispId(0x00000013)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		/// <summary>
		/// Returns the same inner collection that the implicit conversion to the WinForms type
		/// yields.
		/// </summary>
		[DispId(0x00000014)]
		public object Unwrap()
		{
			return _SelectedListViewItemCollection;
		}

		[DispId(0x00000015)]
		public IntPtr AsPointer()
		{
			return CNUtils.ClrUtils.AsPointer(_SelectedListViewItemCollection);
		}

		[DispId(0x00000016)]
		public ClrObject AsClrObject()
		{
			return CNUtils.ClrUtils.AsClrObject(_SelectedListViewItemCollection);
		}
		#endregion //Functions
	}
}
