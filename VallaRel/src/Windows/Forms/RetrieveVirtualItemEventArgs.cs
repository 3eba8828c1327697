/*
 * Wraps a Windows Forms RetrieveVirtualItemEventArgs for COM. In a virtual-mode ListView, this
 * event asks a handler for the item at a given index. ItemIndex is read-only, while Item can be
 * both read and set, and both forward to the single native object. Because the setter writes into
 * that native object, a COM handler that assigns Item answers the request of the ListView that
 * raised the event. The usual conversions and Unwrap link the wrapper to the native type and to
 * ClrObject.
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
	[Guid("398D0425-2F3E-435F-9D93-B777024F1BB5")]
	[ProgId("SyraLio.Windows.Forms.RetrieveVirtualItemEventArgs")]
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class RetrieveVirtualItemEventArgs : IClrObject
	{
		private System.Windows.Forms.RetrieveVirtualItemEventArgs _RetrieveVirtualItemEventArgs;
		public RetrieveVirtualItemEventArgs(System.Windows.Forms.RetrieveVirtualItemEventArgs retrieveVirtualItemEventArgs)
		{
			_RetrieveVirtualItemEventArgs = retrieveVirtualItemEventArgs;
		}
		/// <summary>
		/// Built with only an index, so Item holds no value until something assigns it.
		/// </summary>
		public RetrieveVirtualItemEventArgs(int itemIndex)
		{
			_RetrieveVirtualItemEventArgs = new System.Windows.Forms.RetrieveVirtualItemEventArgs(itemIndex);
		}
		public RetrieveVirtualItemEventArgs(EventArgs eventargs):this(eventargs.UnWrap<System.Windows.Forms.RetrieveVirtualItemEventArgs>())
		{}
		public static implicit operator RetrieveVirtualItemEventArgs(System.Windows.Forms.RetrieveVirtualItemEventArgs retrieveVirtualItemEventArgs)
		{ return (retrieveVirtualItemEventArgs != null) ? new RetrieveVirtualItemEventArgs(retrieveVirtualItemEventArgs) : null;}
		public static implicit operator System.Windows.Forms.RetrieveVirtualItemEventArgs(RetrieveVirtualItemEventArgs retrieveVirtualItemEventArgs)
		{ return (retrieveVirtualItemEventArgs != null) ? retrieveVirtualItemEventArgs._RetrieveVirtualItemEventArgs : null;}
		/// <summary>
		/// The cast to the native type fails if the ClrObject wraps anything other than
		/// retrieve-virtual-item args.
		/// </summary>
		public static implicit operator RetrieveVirtualItemEventArgs(ClrObject rObject)
		{ return (rObject != null) ? (RetrieveVirtualItemEventArgs)new RetrieveVirtualItemEventArgs((System.Windows.Forms.RetrieveVirtualItemEventArgs)rObject.UnwrapObject()): null;}
		public static implicit operator ClrObject(RetrieveVirtualItemEventArgs retrieveVirtualItemEventArgs)
		{ return (retrieveVirtualItemEventArgs != null) ? retrieveVirtualItemEventArgs._RetrieveVirtualItemEventArgs.AsClrObject() : null;}
		#region "Properties"
		[DispId(0)]
		public int ItemIndex
		{ get { return _RetrieveVirtualItemEventArgs.ItemIndex; } }
		/// <summary>
		/// The setter writes through to the native args. For a wrapper around the ListView's own
		/// event object, assigning Item here is how the requested row gets supplied.
		/// </summary>
		[DispId(1)]
		public ListViewItem Item
		{ get { return _RetrieveVirtualItemEventArgs.Item; } 
		  set{ _RetrieveVirtualItemEventArgs.Item = value; } }
		#endregion
		#region "Methods"
		[DispId(2)]
		public override string ToString()
		{ return _RetrieveVirtualItemEventArgs.ToString();}
		[DispId(3)]
		public override bool Equals(object obj)
		{ return _RetrieveVirtualItemEventArgs.Equals(obj.UnwrapObject());}
		[DispId(4)]
		public bool Equals(ClrObject obj)
		{ return _RetrieveVirtualItemEventArgs.Equals(obj.UnwrapObject());}
		[DispId(5)]
		public override int GetHashCode()
		{ return _RetrieveVirtualItemEventArgs.GetHashCode();}
		[DispId(6)]
		public EventArgs AsEventArgs()
		{ return _RetrieveVirtualItemEventArgs.Wrap<EventArgs>();}
		[DispId(7)]
		public Type GetType()
		{ return _RetrieveVirtualItemEventArgs.GetType();}
		[DispId(8)]
		public Type GetWrappedType()
		{ return base.GetType();}
		/// <summary>
		/// Returns the held native object itself, the same instance whose Item the setter above
		/// changes.
		/// </summary>
		[DispId(9)]
		public object Unwrap()
		{ return _RetrieveVirtualItemEventArgs;}
		[DispId(10)]
		public IntPtr AsPointer()
		{ return _RetrieveVirtualItemEventArgs.AsPointer();}
		[DispId(11)]
		public ClrObject AsClrObject()
		{ return _RetrieveVirtualItemEventArgs.AsClrObject();}
		#endregion
	};
}
