using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.Windows.Forms.Design.Behavior;
using VallaRel.Drawing;

namespace VallaRel.Windows.Forms.Design.Behavior
{

	/// <summary>
	/// Defines the base class for the custom behavior of a <see cref="Glyph" />.
	/// </summary>
	[Guid("4A7B29EB-654D-4db1-8B9A-C10ED80BE70E")]
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
	public class Behavior: IClrObject
	{

		/// <summary>
		/// The constructor accepts null, but every member below then throws NullReferenceException.
		/// </summary>
		private System.Windows.Forms.Design.Behavior.Behavior _Behavior = null;

		public Behavior(System.Windows.Forms.Design.Behavior.Behavior behavior)
		{
			_Behavior = behavior;
		}

		#region Implicit Object Converters

		/// <summary>
		/// Null maps to null, so no wrapper is ever built around a null behavior by this
		/// conversion.
		/// </summary>
		public static implicit operator Behavior( System.Windows.Forms.Design.Behavior.Behavior behavior)
		{
			if (behavior != null)
			{
				return new Behavior(behavior);
			}
			return null;
		}

		public static implicit operator System.Windows.Forms.Design.Behavior.Behavior(Behavior behavior)
		{
			if (behavior != null)
			{
				return behavior._Behavior;
			}
			return null;
		}

		public static implicit operator Behavior(ClrObject rObject)
		{
			if (rObject != (ClrObject)null)
			{
				// The unwrapped object must be a designer Behavior, otherwise InvalidCastException
				// is thrown.
				return new Behavior((System.Windows.Forms.Design.Behavior.Behavior)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(Behavior behavior)
		{
			if (behavior != null)
			{
				// Wraps the inner behavior, not this wrapper, so the ClrObject round-trips back
				// through the conversion above.
				return ClrUtils.AsClrObject(behavior._Behavior);
			}
			return null;
		}

		#endregion

		/// <summary>
		/// Gets the cursor for this behavior.
		/// </summary>
		[DispId(0)]
		public Cursor Cursor
		{
			get { return _Behavior.Cursor; }
		}

		/// <summary>
		/// Gets a value indicating whether all command processing should be disabled.
		/// </summary>
		[DispId(1)]
		public bool DisableAllCommands
		{
			get { return _Behavior.DisableAllCommands; }
		}

		/// <summary>Finds the command matching the specified command ID in this behavior.</summary>
		[DispId(2)]
		public VallaRel.ComponentModel.Design.MenuCommand FindCommand(VallaRel.ComponentModel.Design.CommandID commandId)
		{
			// The command ID and the returned menu command pass through the VallaRel wrapper
			// types' conversions.
			return _Behavior.FindCommand(commandId);
		}

		/// <summary>Called when the capture of this <see cref="System.Windows.Forms.Design.Behavior.Glyph"  />  has been lost.</summary>
		[DispId(3)]
		public void OnLoseCapture(Glyph g, EventArgs e)
		{
			_Behavior.OnLoseCapture(g,e);
		}

		/// <summary>Called when a mouse double-click occurs.</summary>
		[DispId(4)]
		public bool OnMouseDoubleClick(Glyph g, System.Windows.Forms.MouseButtons button, VallaRel.Drawing.Point mouseLoc)
		{
			return _Behavior.OnMouseDoubleClick(g, button, mouseLoc);
		}

		/// <summary>Called when a mouse down event occurs.</summary>
		[DispId(5)]
		public bool OnMouseDown(Glyph g, System.Windows.Forms.MouseButtons button, VallaRel.Drawing.Point mouseLoc)
		{
			return _Behavior.OnMouseDown(g, button, mouseLoc);
		}

		/// <summary>Called when the mouse first enters the glyph bounds.</summary>
		/// <remarks>
		/// When the mouse is first captured, the Glyph will be notified with an OnMouseEnter message.  This is the first message
		/// the Ui will get whenever the behavior makes its initial change.  Behaviors that require custom hit testing may expose
		/// their own APIs for hittesting.
		/// </remarks>
		[DispId(6)]
		public bool OnMouseEnter(Glyph g)
		{
			return _Behavior.OnMouseEnter(g);
		}

		/// <summary>Called when the mouse pauses over a glyph.</summary>
		[DispId(7)]
		public bool OnMouseHover(Glyph g, VallaRel.Drawing.Point mouseLoc)
		{
			return _Behavior.OnMouseHover(g, mouseLoc);
		}

		/// <summary>Called when the mouse leaves the glyph.</summary>
		[DispId(8)]
		public bool OnMouseLeave(Glyph g)
		{
			return _Behavior.OnMouseLeave(g);
		}

		/// <summary>Called when the mouse moves.</summary>
		[DispId(9)]
		public bool OnMouseMove(Glyph g, System.Windows.Forms.MouseButtons button, VallaRel.Drawing.Point mouseLoc)
		{
			return _Behavior.OnMouseMove(g, button, mouseLoc);
		}

		/// <summary>Called when the mouse button is released.</summary>
		[DispId(10)]
		public bool OnMouseUp(Glyph g, System.Windows.Forms.MouseButtons button)
		{
			return _Behavior.OnMouseUp(g, button);
		}

		/// <summary>Occurs when a drag-and-drop operation is completed.</summary>
		[DispId(11)]
		public void OnDragDrop(Glyph g, DragEventArgs_Forms e)
		{
			// The drag arguments are converted to the Windows Forms type, so the wrapped behavior
			// sees the same object the wrapper was given.
			_Behavior.OnDragDrop(g, (System.Windows.Forms.DragEventArgs)e);
		}

		/// <summary>Occurs when an object is dragged into the control's bounds.</summary>
		[DispId(12)]
		public void OnDragEnter(Glyph g, DragEventArgs_Forms e)
		{
			_Behavior.OnDragEnter(g, (System.Windows.Forms.DragEventArgs)e);
		}

		/// <summary>Occurs when an object is dragged out of the control's bounds.</summary>
		[DispId(13)]
		public void OnDragLeave(Glyph g, EventArgs e)
		{
			_Behavior.OnDragLeave(g, e);
		}

		/// <summary>Occurs when an object is dragged over the control's bounds.</summary>
		[DispId(14)]
		public void OnDragOver(Glyph g, DragEventArgs_Forms e)
		{
			_Behavior.OnDragOver(g, (System.Windows.Forms.DragEventArgs)e);
		}

		/// <summary>Occurs during a drag-and-drop operation and allows the drag source to set the cursor.</summary>
		[DispId(15)]
		public void OnGiveFeedback(Glyph g, GiveFeedbackEventArgs_Forms e)
		{
			_Behavior.OnGiveFeedback(g, (System.Windows.Forms.GiveFeedbackEventArgs)e);
		}

		/// <summary>Occurs during a drag-and-drop operation, and allows the drag source to determine whether the drag-and-drop operation should be completed.</summary>
		[DispId(16)]
		public void OnQueryContinueDrag(Glyph g, QueryContinueDragEventArgs_Forms e)
		{
			_Behavior.OnQueryContinueDrag(g, (System.Windows.Forms.QueryContinueDragEventArgs)e);
		}

		[DispId(17)]
		public override string ToString()
		{
			return _Behavior.ToString();
		}

		[DispId(18)]
		public override bool Equals(object obj)
		{
			// Unwraps the argument first, so a wrapper compares equal to the behavior it wraps.
			// GetHashCode below uses the same inner object, keeping equality and hashing
			// consistent.
			return _Behavior.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(19)]
		public bool Equals(ClrObject obj)
		{
			return _Behavior.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(20)]
		public override int GetHashCode()
		{
			return _Behavior.GetHashCode();
		}

		[DispId(21)]
		public new Type GetType()
		{
			// Returns the wrapped behavior's type; GetWrappedType returns the wrapper's own type.
			return _Behavior.GetType();
		}

		/// <summary>
		/// Gets the type for this instance.
		/// </summary>
		[DispId(22)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		// Custom wrapper Methods

		[DispId(23)]
		public object Unwrap()
		{
			return _Behavior;
		}

		[DispId(24)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_Behavior);
		}

		[DispId(25)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_Behavior);
		}

	}
}
