/*
 * Wraps a WinForms ListViewVirtualItemsSelectionRangeChangedEventArgs so it can be passed through
 * the VallaRel object model. A private field holds one WinForms event, and every property and
 * method forwards to it. Instances come from the three constructors or from the implicit
 * conversions. Those conversions turn null into null and otherwise build a new wrapper around the
 * given object. Only getters are exposed, so the range and selection flag are fixed once the
 * wrapped event exists.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;


namespace VallaRel.Windows.Forms
{
	public class ListViewVirtualItemsSelectionRangeChangedEventArgs : IClrObject
	{
		/// <summary>
		/// The wrapped event object. The first constructor stores it without a null check, and if
		/// it is null every forwarding member below throws NullReferenceException.
		/// </summary>
		private System.Windows.Forms.ListViewVirtualItemsSelectionRangeChangedEventArgs _ListViewVirtualItemsSelectionRangeChangedEventArgs;

		#region Constructors

		public ListViewVirtualItemsSelectionRangeChangedEventArgs(
			System.Windows.Forms.ListViewVirtualItemsSelectionRangeChangedEventArgs listViewVirtualItemsSelectionRangeChangedEventArgs)
		{
			this._ListViewVirtualItemsSelectionRangeChangedEventArgs = listViewVirtualItemsSelectionRangeChangedEventArgs;
		}
		/// <summary>
		/// Creates the underlying event from raw values, passed through unchanged in the order
		/// start, end, selected. For example, (3, 7, true) reports items 3 through 7 as selected.
		/// </summary>
		public ListViewVirtualItemsSelectionRangeChangedEventArgs(
			int startIndex, 
			int endIndex, 
			bool isSelected)
		{
			this._ListViewVirtualItemsSelectionRangeChangedEventArgs = new System.Windows.Forms.ListViewVirtualItemsSelectionRangeChangedEventArgs(
				startIndex, 
				endIndex, 
				isSelected);
		}

		/// <summary>
		/// Extracts the typed WinForms event from eventargs with ClrUtils.UnWrap and hands it to
		/// the first constructor.
		/// </summary>
		public ListViewVirtualItemsSelectionRangeChangedEventArgs(EventArgs eventargs) : this(ClrUtils.UnWrap<System.Windows.Forms.ListViewVirtualItemsSelectionRangeChangedEventArgs>(eventargs))
		{
		}
		#endregion

		#region Conversions between ListViewVirtualItemsSelectionRangeChangedEventArgs and System.Windows.Forms.ListViewVirtualItemsSelectionRangeChangedEventArgs

		public static implicit operator ListViewVirtualItemsSelectionRangeChangedEventArgs(
			System.Windows.Forms.ListViewVirtualItemsSelectionRangeChangedEventArgs listViewVirtualItemsSelectionRangeChangedEventArgs)
		{
			if (listViewVirtualItemsSelectionRangeChangedEventArgs != null)
			{
				return new ListViewVirtualItemsSelectionRangeChangedEventArgs(listViewVirtualItemsSelectionRangeChangedEventArgs);
			}
			else
			{
				return (ListViewVirtualItemsSelectionRangeChangedEventArgs)null;
			}
		}

		public static implicit operator System.Windows.Forms.ListViewVirtualItemsSelectionRangeChangedEventArgs(
			ListViewVirtualItemsSelectionRangeChangedEventArgs listViewVirtualItemsSelectionRangeChangedEventArgs)
		{
			if (listViewVirtualItemsSelectionRangeChangedEventArgs != null)
			{
				return listViewVirtualItemsSelectionRangeChangedEventArgs._ListViewVirtualItemsSelectionRangeChangedEventArgs;
			}
			else
			{
				return (System.Windows.Forms.ListViewVirtualItemsSelectionRangeChangedEventArgs)null;
			}
		}
		#endregion

		#region Conversions between ListViewVirtualItemsSelectionRangeChangedEventArgs and IClrObject

		/// <summary>
		/// Unwraps rObject and casts the result to the WinForms type. An object of any other type
		/// makes this cast throw InvalidCastException instead of yielding null.
		/// </summary>
		public static implicit operator ListViewVirtualItemsSelectionRangeChangedEventArgs(ClrObject rObject)
		{
			if (rObject != (ClrObject)null)
			{
				return new ListViewVirtualItemsSelectionRangeChangedEventArgs(
					(System.Windows.Forms.ListViewVirtualItemsSelectionRangeChangedEventArgs)ClrUtils.UnwrapObject(rObject));
			}
			else
			{
				return (ListViewVirtualItemsSelectionRangeChangedEventArgs)null;
			}
		}

		public static implicit operator ClrObject(ListViewVirtualItemsSelectionRangeChangedEventArgs listViewVirtualItemsSelectionRangeChangedEventArgs)
		{
			if (listViewVirtualItemsSelectionRangeChangedEventArgs != null)
			{
				return ClrUtils.AsClrObject(listViewVirtualItemsSelectionRangeChangedEventArgs._ListViewVirtualItemsSelectionRangeChangedEventArgs);
			}
			else
			{
				return (ClrObject)null;
			}
		}
		#endregion
		#region  ListViewVirtualItemsSelectionRangeChangedEventArgs properties and method wrappers

		/// <summary>
		/// DispId values number the members in order for late-bound COM callers. A new member
		/// should take the next free id so that existing ids keep their meaning.
		/// </summary>
		[DispId(0)]
		public int EndIndex
		{
			get {
				return _ListViewVirtualItemsSelectionRangeChangedEventArgs.EndIndex;
			}
		}
		[DispId(1)]
		public bool IsSelected
		{
			get {
				return _ListViewVirtualItemsSelectionRangeChangedEventArgs.IsSelected;
			}
		}
		[DispId(2)]
		public int StartIndex
		{
			get {
				return _ListViewVirtualItemsSelectionRangeChangedEventArgs.StartIndex;
			}
		}
		[DispId(3)]
		public override string ToString()
		{
			return _ListViewVirtualItemsSelectionRangeChangedEventArgs.ToString();
		}
		[DispId(4)]
		public override bool Equals(object obj)
		{
			// Compares the wrapped event with whatever ClrUtils.UnwrapObject returns for obj, so
			// the result comes from the WinForms object's Equals rather than from wrapper
			// identity.
			return _ListViewVirtualItemsSelectionRangeChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(5)]
		public bool Equals(ClrObject obj)
		{
			return _ListViewVirtualItemsSelectionRangeChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(6)]
		public override int GetHashCode()
		{
			return _ListViewVirtualItemsSelectionRangeChangedEventArgs.GetHashCode();
		}
		[DispId(7)]
		public EventArgs AsEventArgs()
		{
			// Hands out the same underlying event under the EventArgs wrapper type. The
			// constructor taking EventArgs reverses this step.
			return ClrUtils.Wrap<EventArgs>(_ListViewVirtualItemsSelectionRangeChangedEventArgs);
		}
		[DispId(8)]
		public new Type GetType()
		{
			return (Type)_ListViewVirtualItemsSelectionRangeChangedEventArgs.GetType();
		}
		[DispId(9)]
		public Type GetWrappedType()
		{
			// base.GetType() bypasses the hiding GetType above and reports this wrapper class's
			// own runtime type.
			return (Type)base.GetType();
		}
		[DispId(10)]
		public object Unwrap()
		{
			// Returns the held reference itself, the same one the implicit conversion to the
			// WinForms type yields.
			return _ListViewVirtualItemsSelectionRangeChangedEventArgs;
		}
		[DispId(11)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ListViewVirtualItemsSelectionRangeChangedEventArgs);
		}
		[DispId(12)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ListViewVirtualItemsSelectionRangeChangedEventArgs);
		}
		#endregion
	}
}
