/*
 * Gives COM callers read access to the Windows Forms ListViewItemMouseHoverEventArgs, which names
 * the list view item under the pointer. All state lives in the single native field, and each
 * property and method forwards to it. The implicit conversions and Unwrap let the same native
 * object pass between COM code, the ClrObject layer and ordinary Windows Forms code.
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
	/// COM registration identity. Callers reach the members by the DispId numbers below, so those
	/// numbers must stay as they are for existing clients.
	/// </summary>
	[Guid("EF7AE89A-8D87-4EB7-B34B-3F041F68800F")]
	[ProgId("SyraLio.Windows.Forms.ListViewItemMouseHoverEventArgs")]
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ListViewItemMouseHoverEventArgs : IClrObject
	{
		private System.Windows.Forms.ListViewItemMouseHoverEventArgs _ListViewItemMouseHoverEventArgs;
		public ListViewItemMouseHoverEventArgs(System.Windows.Forms.ListViewItemMouseHoverEventArgs listViewItemMouseHoverEventArgs)
		{
			_ListViewItemMouseHoverEventArgs = listViewItemMouseHoverEventArgs;
		}
		/// <summary>
		/// Creates a fresh native args object around the given item. That object is not linked to
		/// any event a ListView raised.
		/// </summary>
		public ListViewItemMouseHoverEventArgs(ListViewItem item)
		{
			_ListViewItemMouseHoverEventArgs = new System.Windows.Forms.ListViewItemMouseHoverEventArgs(item);
		}
		public ListViewItemMouseHoverEventArgs(EventArgs eventargs):this(eventargs.UnWrap<System.Windows.Forms.ListViewItemMouseHoverEventArgs>())
		{}
		/// <summary>
		/// Each conversion from the native type allocates a new wrapper. Two conversions of one
		/// native object give two distinct wrappers that share that native instance.
		/// </summary>
		public static implicit operator ListViewItemMouseHoverEventArgs(System.Windows.Forms.ListViewItemMouseHoverEventArgs listViewItemMouseHoverEventArgs)
		{ return (listViewItemMouseHoverEventArgs != null) ? new ListViewItemMouseHoverEventArgs(listViewItemMouseHoverEventArgs) : null;}
		public static implicit operator System.Windows.Forms.ListViewItemMouseHoverEventArgs(ListViewItemMouseHoverEventArgs listViewItemMouseHoverEventArgs)
		{ return (listViewItemMouseHoverEventArgs != null) ? listViewItemMouseHoverEventArgs._ListViewItemMouseHoverEventArgs : null;}
		public static implicit operator ListViewItemMouseHoverEventArgs(ClrObject rObject)
		{ return (rObject != null) ? (ListViewItemMouseHoverEventArgs)new ListViewItemMouseHoverEventArgs((System.Windows.Forms.ListViewItemMouseHoverEventArgs)rObject.UnwrapObject()): null;}
		public static implicit operator ClrObject(ListViewItemMouseHoverEventArgs listViewItemMouseHoverEventArgs)
		{ return (listViewItemMouseHoverEventArgs != null) ? listViewItemMouseHoverEventArgs._ListViewItemMouseHoverEventArgs.AsClrObject() : null;}
		#region "Properties"
		[DispId(0)]
		public ListViewItem Item
		{ get { return _ListViewItemMouseHoverEventArgs.Item; } }
		#endregion
		#region "Methods"
		[DispId(1)]
		public override string ToString()
		{ return _ListViewItemMouseHoverEventArgs.ToString();}
		/// <summary>
		/// Equality passes whatever UnwrapObject yields for obj to the wrapped object's Equals.
		/// GetHashCode below also forwards to the wrapped object, so equality and hashing follow
		/// the same native instance.
		/// </summary>
		[DispId(2)]
		public override bool Equals(object obj)
		{ return _ListViewItemMouseHoverEventArgs.Equals(obj.UnwrapObject());}
		[DispId(3)]
		public bool Equals(ClrObject obj)
		{ return _ListViewItemMouseHoverEventArgs.Equals(obj.UnwrapObject());}
		[DispId(4)]
		public override int GetHashCode()
		{ return _ListViewItemMouseHoverEventArgs.GetHashCode();}
		[DispId(5)]
		public EventArgs AsEventArgs()
		{ return _ListViewItemMouseHoverEventArgs.Wrap<EventArgs>();}
		[DispId(6)]
		public Type GetType()
		{ return _ListViewItemMouseHoverEventArgs.GetType();}
		[DispId(7)]
		public Type GetWrappedType()
		{ return base.GetType();}
		[DispId(8)]
		public object Unwrap()
		{ return _ListViewItemMouseHoverEventArgs;}
		[DispId(9)]
		public IntPtr AsPointer()
		{ return _ListViewItemMouseHoverEventArgs.AsPointer();}
		[DispId(10)]
		public ClrObject AsClrObject()
		{ return _ListViewItemMouseHoverEventArgs.AsClrObject();}
		#endregion
	};
}
