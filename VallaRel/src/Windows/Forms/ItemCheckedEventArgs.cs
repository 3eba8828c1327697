/*
 * Wraps a Windows Forms ItemCheckedEventArgs so COM clients can read which list view item's check
 * state changed. The native object is held in one field, and each property and method forwards to
 * it. Implicit conversions move between the wrapper, the native type and ClrObject, and each turns
 * a null input into null. Unwrap, AsPointer and AsClrObject hand the native object back to the
 * surrounding interop layer.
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
	/// <summary>
	/// The fixed Guid and ProgId identify the class to COM. AutoDual builds a dual interface from
	/// the public members, so late-bound callers bind to the DispId values below, and renumbering
	/// them changes what those callers invoke.
	/// </summary>
	[Guid("DA36459A-6D48-4596-9FE3-2C9ED5FA8472")]
	[ProgId("SyraLio.Windows.Forms.ItemCheckedEventArgs")]
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ItemCheckedEventArgs : IClrObject
	{
		/// <summary>
		/// Stored as given, with no null check. Every member dereferences it, so a wrapper built
		/// around null fails on first use.
		/// </summary>
		private System.Windows.Forms.ItemCheckedEventArgs _ItemCheckedEventArgs;
		public ItemCheckedEventArgs(System.Windows.Forms.ItemCheckedEventArgs itemCheckedEventArgs)
		{
			_ItemCheckedEventArgs = itemCheckedEventArgs;
		}
		public ItemCheckedEventArgs(ListViewItem item)
		{
			_ItemCheckedEventArgs = new System.Windows.Forms.ItemCheckedEventArgs(item);
		}
		public ItemCheckedEventArgs(EventArgs eventargs):this(eventargs.UnWrap<System.Windows.Forms.ItemCheckedEventArgs>())
		{}
		public static implicit operator ItemCheckedEventArgs(System.Windows.Forms.ItemCheckedEventArgs itemCheckedEventArgs)
		{ return (itemCheckedEventArgs != null) ? new ItemCheckedEventArgs(itemCheckedEventArgs) : null;}
		public static implicit operator System.Windows.Forms.ItemCheckedEventArgs(ItemCheckedEventArgs itemCheckedEventArgs)
		{ return (itemCheckedEventArgs != null) ? itemCheckedEventArgs._ItemCheckedEventArgs : null;}
		/// <summary>
		/// The unwrapped object is cast to the native type, so a ClrObject holding any other kind
		/// of object makes the cast throw here.
		/// </summary>
		public static implicit operator ItemCheckedEventArgs(ClrObject rObject)
		{ return (rObject != null) ? (ItemCheckedEventArgs)new ItemCheckedEventArgs((System.Windows.Forms.ItemCheckedEventArgs)rObject.UnwrapObject()): null;}
		public static implicit operator ClrObject(ItemCheckedEventArgs itemCheckedEventArgs)
		{ return (itemCheckedEventArgs != null) ? itemCheckedEventArgs._ItemCheckedEventArgs.AsClrObject() : null;}
		#region "Properties"
		[DispId(0)]
		public ListViewItem Item
		{ get { return _ItemCheckedEventArgs.Item; } }
		#endregion
		#region "Methods"
		[DispId(1)]
		public override string ToString()
		{ return _ItemCheckedEventArgs.ToString();}
		[DispId(2)]
		public override bool Equals(object obj)
		{ return _ItemCheckedEventArgs.Equals(obj.UnwrapObject());}
		[DispId(3)]
		public bool Equals(ClrObject obj)
		{ return _ItemCheckedEventArgs.Equals(obj.UnwrapObject());}
		[DispId(4)]
		public override int GetHashCode()
		{ return _ItemCheckedEventArgs.GetHashCode();}
		[DispId(5)]
		public EventArgs AsEventArgs()
		{ return _ItemCheckedEventArgs.Wrap<EventArgs>();}
		[DispId(6)]
		public Type GetType()
		{ return _ItemCheckedEventArgs.GetType();}
		[DispId(7)]
		public Type GetWrappedType()
		{ return base.GetType();}
		[DispId(8)]
		public object Unwrap()
		{ return _ItemCheckedEventArgs;}
		[DispId(9)]
		public IntPtr AsPointer()
		{ return _ItemCheckedEventArgs.AsPointer();}
		[DispId(10)]
		public ClrObject AsClrObject()
		{ return _ItemCheckedEventArgs.AsClrObject();}
		#endregion
	};
}
