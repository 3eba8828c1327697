/*
 * Wraps a WinForms ListViewHitTestInfo, the result of hit-testing a list view, for use through COM
 * and the ClrObject layer. A constructor sets the single inner object, and no member replaces it
 * afterwards; every property is a read-only forward to it. The item and sub-item results come back
 * as VallaRel wrapper types. The implicit conversions map null to null between the wrapper, the
 * WinForms object and ClrObject.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Runtime.InteropServices;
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
	public  class ListViewHitTestInfo : IClrObject
	{
		#region Attribute

		/// <summary>
		/// This is the only state, and all members read from it.
		/// </summary>
		private System.Windows.Forms.ListViewHitTestInfo _ListViewHitTestInfo;

		#endregion //Attribute

		#region Constructors

		/// <summary>
		/// Adopts the given result with no null check; every member dereferences it, so it must be
		/// non-null.
		/// </summary>
		public ListViewHitTestInfo(System.Windows.Forms.ListViewHitTestInfo listViewHitTestInfo)
		{
			_ListViewHitTestInfo = listViewHitTestInfo;
		}
		/// <summary>
		/// Converts the wrapper arguments back to their WinForms types before building the inner
		/// hit-test result.
		/// </summary>
		public ListViewHitTestInfo(ListViewItem hitItem, ListViewItem_ListViewSubItem hitSubItem, System.Windows.Forms.ListViewHitTestLocations hitLocation)
		{
			_ListViewHitTestInfo = new System.Windows.Forms.ListViewHitTestInfo((System.Windows.Forms.ListViewItem)hitItem, (System.Windows.Forms.ListViewItem.ListViewSubItem)hitSubItem, hitLocation);
		}
		#endregion

		#region Cast
		/// <summary>
		/// Each conversion makes a fresh wrapper, so two conversions of the same inner result are
		/// not reference-equal, although Equals below compares them by their inner objects.
		/// </summary>
		public static implicit operator ListViewHitTestInfo(System.Windows.Forms.ListViewHitTestInfo listViewHitTestInfo)
		{
			if (listViewHitTestInfo != null)
				return new ListViewHitTestInfo(listViewHitTestInfo);
			return null;
		}

		public static implicit operator System.Windows.Forms.ListViewHitTestInfo(ListViewHitTestInfo listViewHitTestInfo)
		{
			if (listViewHitTestInfo != null)
				return listViewHitTestInfo._ListViewHitTestInfo;
			return null;
		}

		/// <summary>
		/// If the ClrObject holds something other than a WinForms ListViewHitTestInfo, the explicit
		/// cast throws InvalidCastException.
		/// </summary>
		public static implicit operator ListViewHitTestInfo(ClrObject rObject)
		{
			if (rObject != null)
				return new ListViewHitTestInfo((System.Windows.Forms.ListViewHitTestInfo)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(ListViewHitTestInfo listViewHitTestInfo)
		{
			if (listViewHitTestInfo != null)
				return ClrUtils.AsClrObject(listViewHitTestInfo._ListViewHitTestInfo);
			return null;
		}

		#endregion //Cast

		#region Functions

		#region ListViewHitTestInfo 元素

		/// <summary>
		/// No property has a setter, so the hit-test result cannot be changed through this wrapper.
		/// </summary>
		[DispId(0x00000000)]
		public System.Windows.Forms.ListViewHitTestLocations Location
		{
			get
			{
				return _ListViewHitTestInfo.Location;
			}
		}

		[DispId(0x00000001)]
		public ListViewItem Item
		{
			get
			{
				return (ListViewItem)_ListViewHitTestInfo.Item;
			}
		}

		[DispId(0x00000002)]
		public ListViewItem_ListViewSubItem SubItem
		{
			get
			{
				return (ListViewItem_ListViewSubItem)_ListViewHitTestInfo.SubItem;
			}
		}
		#endregion //ListViewHitTestInfo 元素

		#region Object 元素
		[DispId(0x00000003)]
		public override string ToString()
		{
			return _ListViewHitTestInfo.ToString();
		}

		/// <summary>
		/// Equality is judged on the inner result against the unwrapped argument, and GetHashCode
		/// delegates to the same inner object.
		/// </summary>
		[DispId(0x00000004)]
		public override bool Equals(object obj)
		{
			return _ListViewHitTestInfo.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(0x00000005)]
		public bool Equals(ClrObject obj)
		{
			return _ListViewHitTestInfo.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(0x00000006)]
		public override int GetHashCode()
		{
			return _ListViewHitTestInfo.GetHashCode();
		}
		#endregion //Object 元素

		/// <summary>
		/// Gives the type of the wrapped WinForms result; GetWrappedType gives the wrapper's own
		/// type through base.GetType().
		/// </summary>
		[DispId(0x00000007)]
		public Type GetType()
		{
			return (Type)_ListViewHitTestInfo.GetType();
		}

		[DispId(0x00000008)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(0x00000009)]
		public object Unwrap()
		{
			return _ListViewHitTestInfo;
		}

		[DispId(0x0000000A)]
		public IntPtr AsPointer()
		{
			return CNUtils.ClrUtils.AsPointer(_ListViewHitTestInfo);
		}

		[DispId(0x0000000B)]
		public ClrObject AsClrObject()
		{
			return CNUtils.ClrUtils.AsClrObject(_ListViewHitTestInfo);
		}
		#endregion //Functions
	}
}
