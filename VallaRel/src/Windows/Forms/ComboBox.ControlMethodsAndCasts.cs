/*
 * Exposes a WinForms combo box's control-level methods to late-bound callers by forwarding each
 * call to the wrapped _ComboBox field. VallaRel point, rectangle, size, message and control
 * arguments are cast to their System.Drawing or System.Windows.Forms counterparts before the call,
 * and results are cast back, so callers never handle WinForms types directly. The As... methods
 * expose the same control through other interface wrappers, while Unwrap, AsPointer and
 * AsClrObject give access to the raw object. Every method carries a DispId so it can be invoked by
 * number, and the numbers must stay unique within the type.
 */
using VallaRel.Windows.Forms;
using VallaRel.Common;
using System.Windows.Forms;
using VallaRel.Drawing;

namespace VallaRel.Windows.Forms
{
	public partial class ComboBox : IClrObject
	{
		#region DispIds
		
		/// <summary>
		/// Points and rectangles are converted to System.Drawing values on the way in and back to
		/// VallaRel values on the way out.
		/// </summary>
		[System.Runtime.InteropServices.DispId(662)]
		public VallaRel.Drawing.Point PointToScreen(VallaRel.Drawing.Point p)
		{ return (VallaRel.Drawing.Point)_ComboBox.PointToScreen((System.Drawing.Point)p); }
		
		[System.Runtime.InteropServices.DispId(663)]
		public bool PreProcessMessage(ref Message msg)
		{
			// Message is passed by reference, so it is converted to a local WinForms value, handed
			// to the control and converted back into msg afterwards; without the copy-back, any
			// change the control makes to the message would be lost.
			System.Windows.Forms.Message message = (System.Windows.Forms.Message)msg;
			bool result = _ComboBox.PreProcessMessage(ref message);
			msg = (Message)message;
			return result;
		}
		
		[System.Runtime.InteropServices.DispId(664)]
		public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref Message msg)
		{
			// Same round trip as PreProcessMessage: the control's edits reach the caller only
			// through the reassignment after the call.
			System.Windows.Forms.Message message = (System.Windows.Forms.Message)msg;
			System.Windows.Forms.PreProcessControlState result = _ComboBox.PreProcessControlMessage(ref message);
			msg = (Message)message;
			return result;
		}
		
		[System.Runtime.InteropServices.DispId(665)]
		public void ResetBackColor()
		{ _ComboBox.ResetBackColor(); }
		
		[System.Runtime.InteropServices.DispId(666)]
		public void ResetCursor()
		{ _ComboBox.ResetCursor(); }
		
		[System.Runtime.InteropServices.DispId(667)]
		public void ResetFont()
		{ _ComboBox.ResetFont(); }
		
		[System.Runtime.InteropServices.DispId(668)]
		public void ResetForeColor()
		{ _ComboBox.ResetForeColor(); }
		
		[System.Runtime.InteropServices.DispId(669)]
		public void ResetRightToLeft()
		{ _ComboBox.ResetRightToLeft(); }
		
		[System.Runtime.InteropServices.DispId(670)]
		public VallaRel.Drawing.Rectangle RectangleToClient(VallaRel.Drawing.Rectangle r)
		{ return (VallaRel.Drawing.Rectangle)_ComboBox.RectangleToClient((System.Drawing.Rectangle)r); }
		
		[System.Runtime.InteropServices.DispId(671)]
		public VallaRel.Drawing.Rectangle RectangleToScreen(VallaRel.Drawing.Rectangle r)
		{ return (VallaRel.Drawing.Rectangle)_ComboBox.RectangleToScreen((System.Drawing.Rectangle)r); }
		
		[System.Runtime.InteropServices.DispId(672)]
		public void Refresh()
		{ _ComboBox.Refresh(); }
		
		/// <summary>
		/// WinForms layout suspension nests, so each SuspendLayout needs a matching ResumeLayout
		/// before pending layout runs; this overload acts as ResumeLayout(true) and performs
		/// pending layout at once.
		/// </summary>
		[System.Runtime.InteropServices.DispId(673)]
		public void ResumeLayout()
		{ _ComboBox.ResumeLayout(); }
		
		/// <summary>
		/// With false, the suspension is lifted but pending layout waits for the next layout
		/// request.
		/// </summary>
		[System.Runtime.InteropServices.DispId(674)]
		public void ResumeLayout(bool performLayout)
		{ _ComboBox.ResumeLayout(performLayout); }
		
		[System.Runtime.InteropServices.DispId(675)]
		public void Scale(VallaRel.Drawing.SizeF factor)
		{ _ComboBox.Scale((System.Drawing.SizeF)factor); }
		
		[System.Runtime.InteropServices.DispId(676)]
		public void Select()
		{ _ComboBox.Select(); }
		
		[System.Runtime.InteropServices.DispId(677)]
		public bool SelectNextControl(Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap)
		{ return _ComboBox.SelectNextControl((System.Windows.Forms.Control)ctl, forward, tabStopOnly, nested, wrap); }
		
		[System.Runtime.InteropServices.DispId(678)]
		public void SendToBack()
		{ _ComboBox.SendToBack(); }
		
		[System.Runtime.InteropServices.DispId(679)]
		public void SetBounds(int x, int y, int width, int height)
		{ _ComboBox.SetBounds(x, y, width, height); }
		
		/// <summary>
		/// Only the parts named in specified are applied, so BoundsSpecified.Location with a width
		/// of 0 moves the control and keeps its size.
		/// </summary>
		[System.Runtime.InteropServices.DispId(680)]
		public void SetBounds(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified)
		{ _ComboBox.SetBounds(x, y, width, height, specified); }
		
		[System.Runtime.InteropServices.DispId(681)]
		public void Show()
		{ _ComboBox.Show(); }
		
		[System.Runtime.InteropServices.DispId(682)]
		public void SuspendLayout()
		{ _ComboBox.SuspendLayout(); }
		
		[System.Runtime.InteropServices.DispId(683)]
		public void Update()
		{ _ComboBox.Update(); }
		
		[System.Runtime.InteropServices.DispId(684)]
		public void ResetImeMode()
		{ _ComboBox.ResetImeMode(); }
		
		/// <summary>
		/// Disposes the wrapped control, but this wrapper keeps its reference, so later calls still
		/// forward to the disposed control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(685)]
		public void Dispose()
		{ _ComboBox.Dispose(); }
		
		[System.Runtime.InteropServices.DispId(686)]
		public object GetLifetimeService()
		{ return _ComboBox.GetLifetimeService(); }
		
		/// <summary>
		/// Same lifetime object as GetLifetimeService, passed through ClrUtils.AsClrObject for
		/// callers that work with ClrObject values.
		/// </summary>
		[System.Runtime.InteropServices.DispId(687)]
		public ClrObject GetLifetimeService_()
		{ return ClrUtils.AsClrObject(_ComboBox.GetLifetimeService()); }
		
		[System.Runtime.InteropServices.DispId(688)]
		public object InitializeLifetimeService()
		{ return _ComboBox.InitializeLifetimeService(); }
		
		[System.Runtime.InteropServices.DispId(689)]
		public ClrObject InitializeLifetimeService_()
		{ return ClrUtils.AsClrObject(_ComboBox.InitializeLifetimeService()); }
		
		[System.Runtime.InteropServices.DispId(690)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(System.Type requestedType)
		{ return (VallaRel.Runtime.Remoting.ObjRef)_ComboBox.CreateObjRef(requestedType); }
		
		/// <summary>
		/// The comparison is the control's own Equals applied to ClrUtils.UnwrapObject(obj);
		/// GetHashCode also comes from the control, keeping the two consistent.
		/// </summary>
		[System.Runtime.InteropServices.DispId(691)]
		public override bool Equals(object obj)
		{ return _ComboBox.Equals(ClrUtils.UnwrapObject(obj)); }
		
		[System.Runtime.InteropServices.DispId(692)]
		public bool Equals(ClrObject obj)
		{ return _ComboBox.Equals(ClrUtils.UnwrapObject(obj)); }
		
		[System.Runtime.InteropServices.DispId(693)]
		public override int GetHashCode()
		{ return _ComboBox.GetHashCode(); }
		
		/// <summary>
		/// Each As... method passes the same _ComboBox to ClrUtils.Wrap with a different target
		/// type, so all of them are built from one control instance.
		/// </summary>
		[System.Runtime.InteropServices.DispId(694)]
		public ListControl AsListControl()
		{ return ClrUtils.Wrap<ListControl>(_ComboBox); }
		
		[System.Runtime.InteropServices.DispId(695)]
		public VallaRel.ComponentModel.IComponent AsIComponent()
		{ return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_ComboBox); }
		
		[System.Runtime.InteropServices.DispId(696)]
		public System.IDisposable AsIDisposable()
		{ return ClrUtils.Wrap<System.IDisposable>(_ComboBox); }
		
		[System.Runtime.InteropServices.DispId(697)]
		public VallaRel.Windows.Forms.IDropTarget AsIDropTarget()
		{ return ClrUtils.Wrap<VallaRel.Windows.Forms.IDropTarget>(_ComboBox); }
		
		[System.Runtime.InteropServices.DispId(698)]
		public VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke()
		{ return ClrUtils.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>(_ComboBox); }
		
		[System.Runtime.InteropServices.DispId(699)]
		public VallaRel.Windows.Forms.IWin32Window AsIWin32Window()
		{ return ClrUtils.Wrap<VallaRel.Windows.Forms.IWin32Window>(_ComboBox); }
		
		[System.Runtime.InteropServices.DispId(700)]
		public VallaRel.Windows.Forms.IBindableComponent AsIBindableComponent()
		{ return ClrUtils.Wrap<VallaRel.Windows.Forms.IBindableComponent>(_ComboBox); }
		
		/// <summary>
		/// Hides object.GetType with new: the result is the control's runtime type, converted to
		/// VallaRel.Type on return.
		/// </summary>
		[System.Runtime.InteropServices.DispId(701)]
		public new VallaRel.Type GetType()
		{ return _ComboBox.GetType(); }
		
		/// <summary>
		/// base.GetType() is object.GetType on this wrapper, so this returns the wrapper's own
		/// runtime type, unlike GetType above, which reports the control's type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(702)]
		public System.Type GetWrappedType()
		{ return base.GetType(); }
		
		/// <summary>
		/// Returns the very instance that every call forwards to.
		/// </summary>
		[System.Runtime.InteropServices.DispId(703)]
		public object Unwrap()
		{ return _ComboBox; }
	
		/// <summary>
		/// Returns a pointer to the .NET WinForms object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(704)]
		public VallaRel.IntPtr AsPointer()
		{ return ClrUtils.AsPointer(_ComboBox); }

		/// <summary>
		/// Returns a copy of the object wrapped by a ClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(705)]
		public ClrObject AsClrObject()
		{ return ClrUtils.AsClrObject(_ComboBox); }
		#endregion DispIds
	}
}
