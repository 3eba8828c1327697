/*
 * Wraps a WinForms ListViewGroup so it can be used through COM and the VallaRel ClrObject layer.
 * Each wrapper holds one inner group in a private field, and every property and method forwards to
 * it. The constructors either adopt an existing group or build a new one from the same arguments
 * WinForms accepts. Implicit conversions move between the wrapper, the raw WinForms group and
 * ClrObject, and map null to null in each direction. Nested WinForms values, such as the group's
 * item collection and its owning list view, are returned as their VallaRel wrapper types.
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
	public  class ListViewGroup : IClrObject
	{
		#region Attribute

		/// <summary>
		/// This is the wrapper's only state; every member reads or writes through it, so the
		/// wrapper keeps no data of its own.
		/// </summary>
		private System.Windows.Forms.ListViewGroup _ListViewGroup;

		#endregion //Attribute

		#region Constructors

		/// <summary>
		/// Adopts the given group as is, with no null check; callers must pass a non-null group,
		/// because every later member dereferences it.
		/// </summary>
		public ListViewGroup(System.Windows.Forms.ListViewGroup listViewGroup)
		{
			_ListViewGroup = listViewGroup;
		}
		public ListViewGroup()
		{
			_ListViewGroup = new System.Windows.Forms.ListViewGroup();
		}
		public ListViewGroup(string key, string headerText)
		{
			_ListViewGroup = new System.Windows.Forms.ListViewGroup(key, headerText);
		}
		public ListViewGroup(string header)
		{
			_ListViewGroup = new System.Windows.Forms.ListViewGroup(header);
		}
		public ListViewGroup(string header, System.Windows.Forms.HorizontalAlignment headerAlignment)
		{
			_ListViewGroup = new System.Windows.Forms.ListViewGroup(header, headerAlignment);
		}
		#endregion

		#region Cast
		/// <summary>
		/// Each conversion builds a new wrapper, so converting the same group twice gives two
		/// distinct wrappers that share one inner group.
		/// </summary>
		public static implicit operator ListViewGroup(System.Windows.Forms.ListViewGroup listViewGroup)
		{
			if (listViewGroup != null)
				return new ListViewGroup(listViewGroup);
			return null;
		}

		/// <summary>
		/// Returns the very instance the wrapper holds, so a change made through either side shows
		/// on the other.
		/// </summary>
		public static implicit operator System.Windows.Forms.ListViewGroup(ListViewGroup listViewGroup)
		{
			if (listViewGroup != null)
				return listViewGroup._ListViewGroup;
			return null;
		}

		/// <summary>
		/// Unwraps the ClrObject first; if what it holds is not a WinForms ListViewGroup, the
		/// explicit cast throws InvalidCastException.
		/// </summary>
		public static implicit operator ListViewGroup(ClrObject rObject)
		{
			if (rObject != null)
				return new ListViewGroup((System.Windows.Forms.ListViewGroup)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(ListViewGroup listViewGroup)
		{
			if (listViewGroup != null)
				return ClrUtils.AsClrObject(listViewGroup._ListViewGroup);
			return null;
		}

		#endregion //Cast

		#region Functions

		#region ListViewGroup 元素

		/// <summary>
		/// Each property and method from here on carries a fixed DispId, numbered from zero in
		/// declaration order.
		/// </summary>
		[DispId(0x00000000)]
		public string Header
		{
			get
			{
				return _ListViewGroup.Header;
			}
			set
			{
				_ListViewGroup.Header = value;
			}
		}

		[DispId(0x00000001)]
		public System.Windows.Forms.HorizontalAlignment HeaderAlignment
		{
			get
			{
				return _ListViewGroup.HeaderAlignment;
			}
			set
			{
				_ListViewGroup.HeaderAlignment = value;
			}
		}

		[DispId(0x00000002)]
		public ListView_ListViewItemCollection Items
		{
			get
			{
				return (ListView_ListViewItemCollection)_ListViewGroup.Items;
			}
		}

		[DispId(0x00000003)]
		public ListView ListView
		{
			get
			{
				return (ListView)_ListViewGroup.ListView;
			}
		}

		[DispId(0x00000004)]
		public string Name
		{
			get
			{
				return _ListViewGroup.Name;
			}
			set
			{
				_ListViewGroup.Name = value;
			}
		}

		[DispId(0x00000005)]
		public object Tag
		{
			get
			{
				return _ListViewGroup.Tag;
			}
			set
			{
				_ListViewGroup.Tag = value;
			}
		}

		/// <summary>
		/// Reads and writes the same underlying Tag as the Tag property, but hands the value out as
		/// a ClrObject and unwraps a ClrObject on the way in.
		/// </summary>
		[DispId(0x00000006)]
		public ClrObject Tag_
		{
			get
			{
				return CNUtils.ClrUtils.AsClrObject(_ListViewGroup.Tag);
			}
			set
			{
				_ListViewGroup.Tag = ClrUtils.UnwrapObject(value);
			}
		}
		#endregion //ListViewGroup 元素

		#region Object 元素
		[DispId(0x00000007)]
		public override string ToString()
		{
			return _ListViewGroup.ToString();
		}

		/// <summary>
		/// Compares the inner group with the unwrapped argument, so equality follows the WinForms
		/// object's Equals rather than wrapper identity; GetHashCode below delegates the same way
		/// to stay consistent with it.
		/// </summary>
		[DispId(0x00000008)]
		public override bool Equals(object obj)
		{
			return _ListViewGroup.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(0x00000009)]
		public bool Equals(ClrObject obj)
		{
			return _ListViewGroup.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(0x0000000A)]
		public override int GetHashCode()
		{
			return _ListViewGroup.GetHashCode();
		}
		#endregion //Object 元素

		[DispId(0x0000000B)]
		public CNRuntimeSerialization.ISerializable AsISerializable()
		{
			return CNUtils.ClrUtils.Wrap<CNRuntimeSerialization.ISerializable>(_ListViewGroup);
		}

		/// <summary>
		/// Returns the type of the wrapped WinForms group, not the type of this wrapper.
		/// </summary>
		[DispId(0x0000000C)]
		public Type GetType()
		{
			return (Type)_ListViewGroup.GetType();
		}

		/// <summary>
		/// base.GetType() bypasses the GetType above, so this returns the wrapper class's own
		/// runtime type.
		/// </summary>
		[DispId(0x0000000D)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(0x0000000E)]
		public object Unwrap()
		{
			return _ListViewGroup;
		}

		[DispId(0x0000000F)]
		public IntPtr AsPointer()
		{
			return CNUtils.ClrUtils.AsPointer(_ListViewGroup);
		}

		[DispId(0x00000010)]
		public ClrObject AsClrObject()
		{
			return CNUtils.ClrUtils.AsClrObject(_ListViewGroup);
		}
		#endregion //Functions
	}
}
