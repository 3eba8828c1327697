/*
 * Wraps a Windows Forms ListViewItemSelectionChangedEventArgs for COM, exposing the affected item,
 * its index and whether it became selected. These three values are read-only and come straight
 * from the native object held in one field. The native object arrives either from an event through
 * the native-type constructor or conversion, or is built here from the three values. Conversions
 * and Unwrap pass the same native reference out again.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

/*Base Classes
  - EventArgs
*/
namespace VallaRel.Windows.Forms
{
	[Guid("F0161DE6-3F68-4AF4-A87A-4A68DC844D90")]
	[ProgId("SyraLio.Windows.Forms.ListViewItemSelectionChangedEventArgs")]
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ListViewItemSelectionChangedEventArgs : IClrObject
	{
		/// <summary>
		/// Every property and method reads through this field, so it must be non-null before any
		/// member is used.
		/// </summary>
		private System.Windows.Forms.ListViewItemSelectionChangedEventArgs _ListViewItemSelectionChangedEventArgs;
		public ListViewItemSelectionChangedEventArgs(System.Windows.Forms.ListViewItemSelectionChangedEventArgs listViewItemSelectionChangedEventArgs)
		{
			_ListViewItemSelectionChangedEventArgs = listViewItemSelectionChangedEventArgs;
		}
		/// <summary>
		/// The arguments go to the native constructor in the order item, index, selection flag.
		/// Item, ItemIndex and IsSelected then read those same values back. For example, (row, 3,
		/// true) yields ItemIndex 3 and IsSelected true.
		/// </summary>
		public ListViewItemSelectionChangedEventArgs(ListViewItem item, int itemIndex, bool isSelected)
		{
			_ListViewItemSelectionChangedEventArgs = new System.Windows.Forms.ListViewItemSelectionChangedEventArgs(item, itemIndex, isSelected);
		}
		/// <summary>
		/// Chains to the native-object constructor with the result of UnWrap typed as the native
		/// args. The result is not checked before it is stored.
		/// </summary>
		public ListViewItemSelectionChangedEventArgs(EventArgs eventargs):this(eventargs.UnWrap<System.Windows.Forms.ListViewItemSelectionChangedEventArgs>())
		{}
		public static implicit operator ListViewItemSelectionChangedEventArgs(System.Windows.Forms.ListViewItemSelectionChangedEventArgs listViewItemSelectionChangedEventArgs)
		{ return (listViewItemSelectionChangedEventArgs != null) ? new ListViewItemSelectionChangedEventArgs(listViewItemSelectionChangedEventArgs) : null;}
		/// <summary>
		/// Returns the stored reference rather than a copy, so native code and this wrapper keep
		/// looking at one object.
		/// </summary>
		public static implicit operator System.Windows.Forms.ListViewItemSelectionChangedEventArgs(ListViewItemSelectionChangedEventArgs listViewItemSelectionChangedEventArgs)
		{ return (listViewItemSelectionChangedEventArgs != null) ? listViewItemSelectionChangedEventArgs._ListViewItemSelectionChangedEventArgs : null;}
		public static implicit operator ListViewItemSelectionChangedEventArgs(ClrObject rObject)
		{ return (rObject != null) ? (ListViewItemSelectionChangedEventArgs)new ListViewItemSelectionChangedEventArgs((System.Windows.Forms.ListViewItemSelectionChangedEventArgs)rObject.UnwrapObject()): null;}
		public static implicit operator ClrObject(ListViewItemSelectionChangedEventArgs listViewItemSelectionChangedEventArgs)
		{ return (listViewItemSelectionChangedEventArgs != null) ? listViewItemSelectionChangedEventArgs._ListViewItemSelectionChangedEventArgs.AsClrObject() : null;}
		#region "Properties"
		[DispId(0)]
		public bool IsSelected
		{ get { return _ListViewItemSelectionChangedEventArgs.IsSelected; } }
		[DispId(1)]
		public ListViewItem Item
		{ get { return _ListViewItemSelectionChangedEventArgs.Item; } }
		[DispId(2)]
		public int ItemIndex
		{ get { return _ListViewItemSelectionChangedEventArgs.ItemIndex; } }
		#endregion
		#region "Methods"
		[DispId(3)]
		public override string ToString()
		{ return _ListViewItemSelectionChangedEventArgs.ToString();}
		[DispId(4)]
		public override bool Equals(object obj)
		{ return _ListViewItemSelectionChangedEventArgs.Equals(obj.UnwrapObject());}
		[DispId(5)]
		public bool Equals(ClrObject obj)
		{ return _ListViewItemSelectionChangedEventArgs.Equals(obj.UnwrapObject());}
		[DispId(6)]
		public override int GetHashCode()
		{ return _ListViewItemSelectionChangedEventArgs.GetHashCode();}
		/// <summary>
		/// The reverse of the EventArgs constructor: it hands the same native object back through
		/// Wrap, typed as EventArgs.
		/// </summary>
		[DispId(7)]
		public EventArgs AsEventArgs()
		{ return _ListViewItemSelectionChangedEventArgs.Wrap<EventArgs>();}
		[DispId(8)]
		public Type GetType()
		{ return _ListViewItemSelectionChangedEventArgs.GetType();}
		[DispId(9)]
		public Type GetWrappedType()
		{ return base.GetType();}
		[DispId(10)]
		public object Unwrap()
		{ return _ListViewItemSelectionChangedEventArgs;}
		[DispId(11)]
		public IntPtr AsPointer()
		{ return _ListViewItemSelectionChangedEventArgs.AsPointer();}
		[DispId(12)]
		public ClrObject AsClrObject()
		{ return _ListViewItemSelectionChangedEventArgs.AsClrObject();}
		#endregion
	};
}
