/*
 * Exposes a WinForms ListView's checked-index collection through the VallaRel object model by
 * holding one CheckedIndexCollection and forwarding each member to it. Only reading members are
 * forwarded: count, indexer, membership and position lookups, and enumeration. Checked state
 * therefore has to be changed on the ListView itself. Implicit conversions turn null into null and
 * otherwise create a new wrapper around the given collection. The As* methods hand the same
 * collection out under the interface wrapper types.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;


namespace VallaRel.Windows.Forms
{
	public class ListView_CheckedIndexCollection : IClrObject
	{
		/// <summary>
		/// The wrapped collection. It is stored without a null check, and if it is null every
		/// member below throws NullReferenceException.
		/// </summary>
		private System.Windows.Forms.ListView.CheckedIndexCollection _CheckedIndexCollection;

		#region Constructors

		public ListView_CheckedIndexCollection(
			System.Windows.Forms.ListView.CheckedIndexCollection listView_CheckedIndexCollection)
		{
			this._CheckedIndexCollection = listView_CheckedIndexCollection;
		}
		/// <summary>
		/// Converts the wrapper ListView to the WinForms ListView with its cast and builds a
		/// collection bound to it. That collection reports the owner's checked items as they stand
		/// when it is read.
		/// </summary>
		public ListView_CheckedIndexCollection(
			Windows.Forms.ListView owner)
		{
			this._CheckedIndexCollection = new System.Windows.Forms.ListView.CheckedIndexCollection(
				(System.Windows.Forms.ListView)owner);
		}
		#endregion

		#region Conversions between ListView_CheckedIndexCollection and System.Windows.Forms.ListView.CheckedIndexCollection

		public static implicit operator ListView_CheckedIndexCollection(
			System.Windows.Forms.ListView.CheckedIndexCollection listView_CheckedIndexCollection)
		{
			if (listView_CheckedIndexCollection != null)
			{
				return new ListView_CheckedIndexCollection(listView_CheckedIndexCollection);
			}
			else
			{
				return (ListView_CheckedIndexCollection)null;
			}
		}

		public static implicit operator System.Windows.Forms.ListView.CheckedIndexCollection(
			ListView_CheckedIndexCollection listView_CheckedIndexCollection)
		{
			if (listView_CheckedIndexCollection != null)
			{
				return listView_CheckedIndexCollection._CheckedIndexCollection;
			}
			else
			{
				return (System.Windows.Forms.ListView.CheckedIndexCollection)null;
			}
		}
		#endregion

		#region Conversions between ListView_CheckedIndexCollection and IClrObject

		public static implicit operator ListView_CheckedIndexCollection(ClrObject rObject)
		{
			if (rObject != (ClrObject)null)
			{
				return new ListView_CheckedIndexCollection(
					(System.Windows.Forms.ListView.CheckedIndexCollection)ClrUtils.UnwrapObject(rObject));
			}
			else
			{
				return (ListView_CheckedIndexCollection)null;
			}
		}

		public static implicit operator ClrObject(ListView_CheckedIndexCollection listView_CheckedIndexCollection)
		{
			if (listView_CheckedIndexCollection != null)
			{
				return ClrUtils.AsClrObject(listView_CheckedIndexCollection._CheckedIndexCollection);
			}
			else
			{
				return (ClrObject)null;
			}
		}
		#endregion
		#region  ListView_CheckedIndexCollection properties and method wrappers

		[DispId(0)]
		public int Count
		{
			get {
				return _CheckedIndexCollection.Count;
			}
		}
		/// <summary>
		/// index is a position among the checked items, not an item index in the ListView. With
		/// items 2 and 5 checked, this[1] returns 5.
		/// </summary>
		[DispId(1)]
		public int this[int index]
		{
			get {
				return (int)_CheckedIndexCollection[index];
			}
		}
		[DispId(2)]
		public bool IsReadOnly
		{
			get {
				return _CheckedIndexCollection.IsReadOnly;
			}
		}
		[DispId(3)]
		public bool Contains(int checkedIndex)
		{
			return _CheckedIndexCollection.Contains(checkedIndex);
		}
		[DispId(4)]
		public int IndexOf(int checkedIndex)
		{
			return _CheckedIndexCollection.IndexOf(checkedIndex);
		}
		[DispId(5)]
		public IEnumerator GetEnumerator()
		{
			return ClrUtils.Wrap<IEnumerator>(_CheckedIndexCollection.GetEnumerator());
		}
		[DispId(6)]
		public override string ToString()
		{
			return _CheckedIndexCollection.ToString();
		}
		[DispId(7)]
		public override bool Equals(object obj)
		{
			// Equality is decided by the wrapped collection's Equals against whatever
			// ClrUtils.UnwrapObject returns for obj.
			return _CheckedIndexCollection.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(8)]
		public bool Equals(ClrObject obj)
		{
			return _CheckedIndexCollection.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(9)]
		public override int GetHashCode()
		{
			return _CheckedIndexCollection.GetHashCode();
		}
		[DispId(10)]
		public IList AsIList()
		{
			return ClrUtils.Wrap<IList>(_CheckedIndexCollection);
		}
		[DispId(11)]
		public ICollection AsICollection()
		{
			return ClrUtils.Wrap<ICollection>(_CheckedIndexCollection);
		}
		[DispId(12)]
		public IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap<IEnumerable>(_CheckedIndexCollection);
		}
		[DispId(13)]
		public new Type GetType()
		{
			return (Type)_CheckedIndexCollection.GetType();
		}
		[DispId(14)]
		public Type GetWrappedType()
		{
			// Reports the wrapper class's own runtime type, reached through base to bypass the
			// hiding GetType.
			return (Type)base.GetType();
		}
		[DispId(15)]
		public object Unwrap()
		{
			return _CheckedIndexCollection;
		}
		[DispId(16)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_CheckedIndexCollection);
		}
		[DispId(17)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_CheckedIndexCollection);
		}
		#endregion
	}
}
