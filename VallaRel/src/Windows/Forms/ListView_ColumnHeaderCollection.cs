/*
 * Wraps a WinForms ListView column header collection so callers using the VallaRel object model
 * can read, add, insert and remove columns. Every member forwards to one held WinForms collection.
 * Header arguments and results are converted by cast between the wrapper ColumnHeader and the
 * WinForms ColumnHeader. Unlike the checked-item collections, this one changes its owner ListView:
 * the Add, Insert, Remove and Clear methods act on the list's columns directly. Implicit
 * conversions map null to null and otherwise build a new wrapper, while the As* methods expose the
 * same collection under interface wrapper types.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;


namespace VallaRel.Windows.Forms
{
	public class ListView_ColumnHeaderCollection : IClrObject
	{
		/// <summary>
		/// The wrapped collection. It is stored without a null check, so a null value makes every
		/// member below throw NullReferenceException.
		/// </summary>
		private System.Windows.Forms.ListView.ColumnHeaderCollection _ColumnHeaderCollection;

		#region Constructors

		public ListView_ColumnHeaderCollection(
			System.Windows.Forms.ListView.ColumnHeaderCollection listView_ColumnHeaderCollection)
		{
			this._ColumnHeaderCollection = listView_ColumnHeaderCollection;
		}
		/// <summary>
		/// Creates a column collection bound to the converted owner. Changes made through it change
		/// that ListView's columns.
		/// </summary>
		public ListView_ColumnHeaderCollection(
			Windows.Forms.ListView owner)
		{
			this._ColumnHeaderCollection = new System.Windows.Forms.ListView.ColumnHeaderCollection(
				(System.Windows.Forms.ListView)owner);
		}
		#endregion

		#region Conversions between ListView_ColumnHeaderCollection and System.Windows.Forms.ListView.ColumnHeaderCollection

		public static implicit operator ListView_ColumnHeaderCollection(
			System.Windows.Forms.ListView.ColumnHeaderCollection listView_ColumnHeaderCollection)
		{
			if (listView_ColumnHeaderCollection != null)
			{
				return new ListView_ColumnHeaderCollection(listView_ColumnHeaderCollection);
			}
			else
			{
				return (ListView_ColumnHeaderCollection)null;
			}
		}

		public static implicit operator System.Windows.Forms.ListView.ColumnHeaderCollection(
			ListView_ColumnHeaderCollection listView_ColumnHeaderCollection)
		{
			if (listView_ColumnHeaderCollection != null)
			{
				return listView_ColumnHeaderCollection._ColumnHeaderCollection;
			}
			else
			{
				return (System.Windows.Forms.ListView.ColumnHeaderCollection)null;
			}
		}
		#endregion

		#region Conversions between ListView_ColumnHeaderCollection and IClrObject

		public static implicit operator ListView_ColumnHeaderCollection(ClrObject rObject)
		{
			if (rObject != (ClrObject)null)
			{
				return new ListView_ColumnHeaderCollection(
					(System.Windows.Forms.ListView.ColumnHeaderCollection)ClrUtils.UnwrapObject(rObject));
			}
			else
			{
				return (ListView_ColumnHeaderCollection)null;
			}
		}

		public static implicit operator ClrObject(ListView_ColumnHeaderCollection listView_ColumnHeaderCollection)
		{
			if (listView_ColumnHeaderCollection != null)
			{
				return ClrUtils.AsClrObject(listView_ColumnHeaderCollection._ColumnHeaderCollection);
			}
			else
			{
				return (ClrObject)null;
			}
		}
		#endregion
		#region  ListView_ColumnHeaderCollection properties and method wrappers

		/// <summary>
		/// Returns the column at that position, converted to the wrapper type. The index must lie
		/// from 0 to Count minus 1.
		/// </summary>
		[DispId(0)]
		public Windows.Forms.ColumnHeader this[int index]
		{
			get
			{
				return (Windows.Forms.ColumnHeader)_ColumnHeaderCollection[index];
			}
		}
		/// <summary>
		/// Looks up a column by key, which WinForms matches against each header's Name without
		/// regard to case. A missing key gives null from the underlying lookup.
		/// </summary>
		[DispId(1)]
		public Windows.Forms.ColumnHeader this[string key]
		{
			get
			{
				return (Windows.Forms.ColumnHeader)_ColumnHeaderCollection[key];
			}
		}
		[DispId(2)]
		public int Count
		{
			get {
				return _ColumnHeaderCollection.Count;
			}
		}
		[DispId(3)]
		public bool IsReadOnly
		{
			get {
				return _ColumnHeaderCollection.IsReadOnly;
			}
		}
		[DispId(4)]
		public void RemoveByKey(string key)
		{
			_ColumnHeaderCollection.RemoveByKey(key);
		}
		[DispId(5)]
		public int IndexOfKey(string key)
		{
			return _ColumnHeaderCollection.IndexOfKey(key);
		}
		[DispId(6)]
		public Windows.Forms.ColumnHeader Add(string text, int width, System.Windows.Forms.HorizontalAlignment textAlign)
		{
			return (Windows.Forms.ColumnHeader)_ColumnHeaderCollection.Add(text, width, textAlign);
		}
		[DispId(7)]
		public int Add(Windows.Forms.ColumnHeader value)
		{
			return _ColumnHeaderCollection.Add((System.Windows.Forms.ColumnHeader)value);
		}
		[DispId(8)]
		public Windows.Forms.ColumnHeader Add(string text)
		{
			return (Windows.Forms.ColumnHeader)_ColumnHeaderCollection.Add(text);
		}
		[DispId(9)]
		public Windows.Forms.ColumnHeader Add(string text, int width)
		{
			return (Windows.Forms.ColumnHeader)_ColumnHeaderCollection.Add(text, width);
		}
		/// <summary>
		/// Here the first string is the key, stored as the header's Name, and the second is the
		/// displayed text, unlike Add(string text).
		/// </summary>
		[DispId(10)]
		public Windows.Forms.ColumnHeader Add(string key, string text)
		{
			return (Windows.Forms.ColumnHeader)_ColumnHeaderCollection.Add(key, text);
		}
		[DispId(11)]
		public Windows.Forms.ColumnHeader Add(string key, string text, int width)
		{
			return (Windows.Forms.ColumnHeader)_ColumnHeaderCollection.Add(key, text, width);
		}
		/// <summary>
		/// imageKey names an image in the owner's small image list.
		/// </summary>
		[DispId(12)]
		public Windows.Forms.ColumnHeader Add(string key, string text, int width, System.Windows.Forms.HorizontalAlignment textAlign, string imageKey)
		{
			return (Windows.Forms.ColumnHeader)_ColumnHeaderCollection.Add(key, text, width, textAlign, imageKey);
		}
		/// <summary>
		/// imageIndex selects that image by position instead of by key.
		/// </summary>
		[DispId(13)]
		public Windows.Forms.ColumnHeader Add(string key, string text, int width, System.Windows.Forms.HorizontalAlignment textAlign, int imageIndex)
		{
			return (Windows.Forms.ColumnHeader)_ColumnHeaderCollection.Add(key, text, width, textAlign, imageIndex);
		}
		[DispId(14)]
		public void AddRange(ColumnHeaderArray values)
		{
			_ColumnHeaderCollection.AddRange((System.Windows.Forms.ColumnHeader[])values);
		}
		[DispId(15)]
		public void Clear()
		{
			_ColumnHeaderCollection.Clear();
		}
		[DispId(16)]
		public bool Contains(Windows.Forms.ColumnHeader value)
		{
			return _ColumnHeaderCollection.Contains((System.Windows.Forms.ColumnHeader)value);
		}
		[DispId(17)]
		public bool ContainsKey(string key)
		{
			return _ColumnHeaderCollection.ContainsKey(key);
		}
		[DispId(18)]
		public int IndexOf(Windows.Forms.ColumnHeader value)
		{
			return _ColumnHeaderCollection.IndexOf((System.Windows.Forms.ColumnHeader)value);
		}
		[DispId(19)]
		public void Insert(int index, Windows.Forms.ColumnHeader value)
		{
			_ColumnHeaderCollection.Insert(index, (System.Windows.Forms.ColumnHeader)value);
		}
		[DispId(20)]
		public void Insert(int index, string text, int width, System.Windows.Forms.HorizontalAlignment textAlign)
		{
			_ColumnHeaderCollection.Insert(index, text, width, textAlign);
		}
		[DispId(21)]
		public void Insert(int index, string text)
		{
			_ColumnHeaderCollection.Insert(index, text);
		}
		[DispId(22)]
		public void Insert(int index, string text, int width)
		{
			_ColumnHeaderCollection.Insert(index, text, width);
		}
		[DispId(23)]
		public void Insert(int index, string key, string text)
		{
			// As with Add, the first string is the key and the second the displayed text.
			_ColumnHeaderCollection.Insert(index, key, text);
		}
		[DispId(24)]
		public void Insert(int index, string key, string text, int width)
		{
			_ColumnHeaderCollection.Insert(index, key, text, width);
		}
		[DispId(25)]
		public void Insert(int index, string key, string text, int width, System.Windows.Forms.HorizontalAlignment textAlign, string imageKey)
		{
			_ColumnHeaderCollection.Insert(index, key, text, width, textAlign, imageKey);
		}
		[DispId(26)]
		public void Insert(int index, string key, string text, int width, System.Windows.Forms.HorizontalAlignment textAlign, int imageIndex)
		{
			_ColumnHeaderCollection.Insert(index, key, text, width, textAlign, imageIndex);
		}
		[DispId(27)]
		public void RemoveAt(int index)
		{
			_ColumnHeaderCollection.RemoveAt(index);
		}
		[DispId(28)]
		public void Remove(Windows.Forms.ColumnHeader column)
		{
			_ColumnHeaderCollection.Remove((System.Windows.Forms.ColumnHeader)column);
		}
		[DispId(29)]
		public IEnumerator GetEnumerator()
		{
			return ClrUtils.Wrap<IEnumerator>(_ColumnHeaderCollection.GetEnumerator());
		}
		[DispId(30)]
		public override string ToString()
		{
			return _ColumnHeaderCollection.ToString();
		}
		[DispId(31)]
		public override bool Equals(object obj)
		{
			return _ColumnHeaderCollection.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(32)]
		public bool Equals(ClrObject obj)
		{
			return _ColumnHeaderCollection.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(33)]
		public override int GetHashCode()
		{
			return _ColumnHeaderCollection.GetHashCode();
		}
		[DispId(34)]
		public IList AsIList()
		{
			return ClrUtils.Wrap<IList>(_ColumnHeaderCollection);
		}
		[DispId(35)]
		public ICollection AsICollection()
		{
			return ClrUtils.Wrap<ICollection>(_ColumnHeaderCollection);
		}
		[DispId(36)]
		public IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap<IEnumerable>(_ColumnHeaderCollection);
		}
		[DispId(37)]
		public new Type GetType()
		{
			return (Type)_ColumnHeaderCollection.GetType();
		}
		[DispId(38)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		[DispId(39)]
		public object Unwrap()
		{
			return _ColumnHeaderCollection;
		}
		[DispId(40)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ColumnHeaderCollection);
		}
		[DispId(41)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ColumnHeaderCollection);
		}
		#endregion
	}
}
