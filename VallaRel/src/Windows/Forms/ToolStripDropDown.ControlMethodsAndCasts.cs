/*
 * Exposes the members of a wrapped WinForms drop-down control to callers that dispatch by number,
 * so every member carries a distinct DispId, running consecutively from 630 to 701. Every member
 * except GetWrappedType works on the single field _ToolStripDropDown. Arguments are turned into
 * WinForms or System.Drawing values by cast or by ClrUtils before the call, and results are turned
 * back the same way. Members ending in an underscore repeat a call but return its result as a
 * ClrObject, because C# cannot overload methods by return type alone. The As methods hand back the
 * same control under other interface or base-class views.
 */
using System;
using VallaRel.Common;
using VallaRel.Windows.Forms;
using System.Windows.Forms;
using VallaRel.Drawing;
using VallaRel.Drawing.Drawing2D;
using VallaRel.ComponentModel;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{

	public partial class ToolStripDropDown: IClrObject
	{
		/// <summary>
		/// The returned handle is wrapped, and EndInvoke unwraps it again, so that wrapped handle
		/// is what should later be passed to EndInvoke.
		/// </summary>
		[DispId(630)]
		public IAsyncResult BeginInvoke(Delegate method, ObjectArray args)
		{
			return ClrUtils.Wrap<IAsyncResult>(_ToolStripDropDown.BeginInvoke((System.Delegate)method, (object[])args));
		}
		[DispId(631)]
		public void BringToFront()
		{
			_ToolStripDropDown.BringToFront();
		}
		[DispId(632)]
		public bool Contains(Control ctl)
		{
			return _ToolStripDropDown.Contains((System.Windows.Forms.Control)ctl);
		}
		[DispId(633)]
		public VallaRel.Drawing.Graphics CreateGraphics()
		{
			// The result of CreateGraphics is converted by cast, and the caller owns the drawing
			// surface it gets back.
			return (VallaRel.Drawing.Graphics)_ToolStripDropDown.CreateGraphics();
		}
		[DispId(634)]
		public void CreateControl()
		{
			_ToolStripDropDown.CreateControl();
		}
		[DispId(635)]
		public System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects)
		{
			// Both DoDragDrop overloads send the payload through ClrUtils.UnwrapObject, so a
			// wrapper or a plain object can be dragged by either DispId.
			return _ToolStripDropDown.DoDragDrop((object)ClrUtils.UnwrapObject(data), allowedEffects);
		}
		[DispId(636)]
		public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
		{
			return _ToolStripDropDown.DoDragDrop((object)ClrUtils.UnwrapObject(data), allowedEffects);
		}
		[DispId(637)]
		public void DrawToBitmap(VallaRel.Drawing.Bitmap bitmap, VallaRel.Drawing.Rectangle targetBounds)
		{
			// The bitmap and target rectangle are cast to their System.Drawing forms before the
			// control renders into them.
			_ToolStripDropDown.DrawToBitmap((System.Drawing.Bitmap)bitmap, (System.Drawing.Rectangle)targetBounds);
		}
		[DispId(638)]
		public object EndInvoke(IAsyncResult asyncResult)
		{
			// The handle is turned back into System.IAsyncResult before it reaches the control, so
			// it must be the one BeginInvoke returned.
			return _ToolStripDropDown.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
		}
		[DispId(639)]
		public ClrObject EndInvoke_(IAsyncResult asyncResult)
		{
			// Same call as EndInvoke, but the delegate's return value comes back as a ClrObject.
			return ClrUtils.AsClrObject(_ToolStripDropDown.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult)));
		}
		[DispId(640)]
		public Form FindForm()
		{
			return (Form)_ToolStripDropDown.FindForm();
		}
		[DispId(641)]
		public bool Focus()
		{
			return _ToolStripDropDown.Focus();
		}
		[DispId(642)]
		public VallaRel.Windows.Forms.IContainerControl GetContainerControl()
		{
			return ClrUtils.Wrap<VallaRel.Windows.Forms.IContainerControl>(_ToolStripDropDown.GetContainerControl());
		}
		[DispId(643)]
		public Control GetNextControl(Control ctl, bool forward)
		{
			return (Control)_ToolStripDropDown.GetNextControl((System.Windows.Forms.Control)ctl, forward);
		}
		[DispId(644)]
		public void Hide()
		{
			_ToolStripDropDown.Hide();
		}
		[DispId(645)]
		public void Invalidate(VallaRel.Drawing.Region region)
		{
			// The region overloads of Invalidate cast the VallaRel region to
			// System.Drawing.Region; when invalidateChildren is true, child controls are repainted
			// too.
			_ToolStripDropDown.Invalidate((System.Drawing.Region)region);
		}
		[DispId(646)]
		public void Invalidate(VallaRel.Drawing.Region region, bool invalidateChildren)
		{
			_ToolStripDropDown.Invalidate((System.Drawing.Region)region, invalidateChildren);
		}
		[DispId(647)]
		public void Invalidate()
		{
			_ToolStripDropDown.Invalidate();
		}
		[DispId(648)]
		public void Invalidate(bool invalidateChildren)
		{
			_ToolStripDropDown.Invalidate(invalidateChildren);
		}
		[DispId(649)]
		public void Invalidate(VallaRel.Drawing.Rectangle rc)
		{
			// The rectangle is converted by cast, so only that area of the control is marked for
			// repaint.
			_ToolStripDropDown.Invalidate((System.Drawing.Rectangle)rc);
		}
		[DispId(650)]
		public void Invalidate(VallaRel.Drawing.Rectangle rc, bool invalidateChildren)
		{
			_ToolStripDropDown.Invalidate((System.Drawing.Rectangle)rc, invalidateChildren);
		}
		[DispId(651)]
		public object Invoke(Delegate method)
		{
			return _ToolStripDropDown.Invoke((System.Delegate)method);
		}
		[DispId(652)]
		public ClrObject Invoke_(Delegate method)
		{
			// Invoke and Invoke_ run the delegate the same way; only the form of the result
			// differs.
			return ClrUtils.AsClrObject(_ToolStripDropDown.Invoke((System.Delegate)method));
		}
		[DispId(653)]
		public object Invoke(Delegate method, ObjectArray args)
		{
			// The ObjectArray is cast to object[] so the control can pass its items as the
			// delegate's arguments.
			return _ToolStripDropDown.Invoke((System.Delegate)method, (object[])args);
		}
		[DispId(654)]
		public ClrObject Invoke_(Delegate method, ObjectArray args)
		{
			return ClrUtils.AsClrObject(_ToolStripDropDown.Invoke((System.Delegate)method, (object[])args));
		}
		[DispId(655)]
		public void PerformLayout()
		{
			_ToolStripDropDown.PerformLayout();
		}
		[DispId(656)]
		public void PerformLayout(Control affectedControl, string affectedProperty)
		{
			_ToolStripDropDown.PerformLayout((System.Windows.Forms.Control)affectedControl, affectedProperty);
		}
		[DispId(657)]
		public VallaRel.Drawing.Point PointToClient(VallaRel.Drawing.Point p)
		{
			// Both point conversions take a cast round trip; for a client origin at screen
			// (100,200), client point (10,10) maps to screen (110,210) and back.
			return (VallaRel.Drawing.Point)_ToolStripDropDown.PointToClient((System.Drawing.Point)p);
		}
		[DispId(658)]
		public VallaRel.Drawing.Point PointToScreen(VallaRel.Drawing.Point p)
		{
			return (VallaRel.Drawing.Point)_ToolStripDropDown.PointToScreen((System.Drawing.Point)p);
		}
		[DispId(659)]
		public bool PreProcessMessage( ref Message msg)
		{
			// Message is passed by ref, so it is copied into a WinForms message before the call
			// and copied back after it; without the write-back, changes the control makes to the
			// message would not reach the caller.
			System.Windows.Forms.Message message = (System.Windows.Forms.Message)msg;
			bool result = _ToolStripDropDown.PreProcessMessage(ref message);
			msg = (Message)message;
			return result;
		}
		[DispId(660)]
		public System.Windows.Forms.PreProcessControlState PreProcessControlMessage( ref Message msg)
		{
			// Same copy-in, copy-out order as PreProcessMessage, so the caller sees any change the
			// control makes to the message.
			System.Windows.Forms.Message message = (System.Windows.Forms.Message)msg;
			System.Windows.Forms.PreProcessControlState result = _ToolStripDropDown.PreProcessControlMessage(ref message);
			msg = (Message)message;
			return result;
		}
		[DispId(661)]
		public void ResetBackColor()
		{
			_ToolStripDropDown.ResetBackColor();
		}
		[DispId(662)]
		public void ResetCursor()
		{
			_ToolStripDropDown.ResetCursor();
		}
		[DispId(663)]
		public void ResetFont()
		{
			_ToolStripDropDown.ResetFont();
		}
		[DispId(664)]
		public void ResetForeColor()
		{
			_ToolStripDropDown.ResetForeColor();
		}
		[DispId(665)]
		public void ResetRightToLeft()
		{
			_ToolStripDropDown.ResetRightToLeft();
		}
		[DispId(666)]
		public VallaRel.Drawing.Rectangle RectangleToClient(VallaRel.Drawing.Rectangle r)
		{
			return (VallaRel.Drawing.Rectangle)_ToolStripDropDown.RectangleToClient((System.Drawing.Rectangle)r);
		}
		[DispId(667)]
		public VallaRel.Drawing.Rectangle RectangleToScreen(VallaRel.Drawing.Rectangle r)
		{
			return (VallaRel.Drawing.Rectangle)_ToolStripDropDown.RectangleToScreen((System.Drawing.Rectangle)r);
		}
		[DispId(668)]
		public void Refresh()
		{
			_ToolStripDropDown.Refresh();
		}
		[DispId(669)]
		public void ResetText()
		{
			_ToolStripDropDown.ResetText();
		}
		[DispId(670)]
		public void ResumeLayout()
		{
			// In WinForms, SuspendLayout calls nest, so each one needs a matching ResumeLayout
			// before layout runs again.
			_ToolStripDropDown.ResumeLayout();
		}
		[DispId(671)]
		public void ResumeLayout(bool performLayout)
		{
			// Passing false resumes without running the pending layout at once.
			_ToolStripDropDown.ResumeLayout(performLayout);
		}
		[DispId(672)]
		public void Scale(VallaRel.Drawing.SizeF factor)
		{
			// Scale multiplies the control's location and size by the factor, so (2,2) doubles
			// both.
			_ToolStripDropDown.Scale((System.Drawing.SizeF)factor);
		}
		[DispId(673)]
		public void Select()
		{
			_ToolStripDropDown.Select();
		}
		[DispId(674)]
		public bool SelectNextControl(Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap)
		{
			// The starting control is cast to its WinForms form, and the result tells whether any
			// control took focus.
			return _ToolStripDropDown.SelectNextControl((System.Windows.Forms.Control)ctl, forward, tabStopOnly, nested, wrap);
		}
		[DispId(675)]
		public void SendToBack()
		{
			_ToolStripDropDown.SendToBack();
		}
		[DispId(676)]
		public void SetBounds(int x, int y, int width, int height)
		{
			_ToolStripDropDown.SetBounds(x, y, width, height);
		}
		[DispId(677)]
		public void SetBounds(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified)
		{
			// Only the parts of the bounds named in specified are applied, and the other arguments
			// are ignored.
			_ToolStripDropDown.SetBounds(x, y, width, height, specified);
		}
		[DispId(678)]
		public void SuspendLayout()
		{
			_ToolStripDropDown.SuspendLayout();
		}
		[DispId(679)]
		public void Update()
		{
			_ToolStripDropDown.Update();
		}
		[DispId(680)]
		public void ResetImeMode()
		{
			_ToolStripDropDown.ResetImeMode();
		}
		[DispId(681)]
		public void Dispose()
		{
			// This disposes the wrapped control itself, so any later forwarded call reaches a
			// disposed control.
			_ToolStripDropDown.Dispose();
		}
		[DispId(682)]
		public object GetLifetimeService()
		{
			// GetLifetimeService and InitializeLifetimeService forward to the control's remoting
			// lifetime calls, and their underscore versions wrap the result as a ClrObject.
			return _ToolStripDropDown.GetLifetimeService();
		}
		[DispId(683)]
		public ClrObject GetLifetimeService_()
		{
			return ClrUtils.AsClrObject(_ToolStripDropDown.GetLifetimeService());
		}
		[DispId(684)]
		public object InitializeLifetimeService()
		{
			return _ToolStripDropDown.InitializeLifetimeService();
		}
		[DispId(685)]
		public ClrObject InitializeLifetimeService_()
		{
			return ClrUtils.AsClrObject(_ToolStripDropDown.InitializeLifetimeService());
		}
		[DispId(686)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
		{
			// The requested type is cast to System.Type, and the resulting reference is cast back
			// to the VallaRel ObjRef form.
			return (VallaRel.Runtime.Remoting.ObjRef)_ToolStripDropDown.CreateObjRef((System.Type)requestedType);
		}
		[DispId(687)]
		public override bool Equals(object obj)
		{
			// Before comparing, the argument goes through ClrUtils.UnwrapObject, so equality is
			// judged by the wrapped control's Equals and not by which wrapper holds it.
			return _ToolStripDropDown.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(688)]
		public bool Equals(ClrObject obj)
		{
			return _ToolStripDropDown.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(689)]
		public override int GetHashCode()
		{
			// The hash comes from the same inner object that Equals compares, so the two stay
			// consistent.
			return _ToolStripDropDown.GetHashCode();
		}
		[DispId(690)]
		public VallaRel.Windows.Forms.ToolStrip AsToolStrip()
		{
			// The As methods each call Wrap with a different target type on the same
			// _ToolStripDropDown instance.
			return ClrUtils.Wrap<VallaRel.Windows.Forms.ToolStrip>(_ToolStripDropDown);
		}
		[DispId(691)]
		public VallaRel.ComponentModel.IComponent AsIComponent()
		{
			return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_ToolStripDropDown);
		}
		[DispId(692)]
		public System.IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<System.IDisposable>(_ToolStripDropDown);
		}
		[DispId(693)]
		public VallaRel.Windows.Forms.IDropTarget AsIDropTarget()
		{
			return ClrUtils.Wrap<VallaRel.Windows.Forms.IDropTarget>(_ToolStripDropDown);
		}
		[DispId(694)]
		public VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke()
		{
			return ClrUtils.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>(_ToolStripDropDown);
		}
		[DispId(695)]
		public VallaRel.Windows.Forms.IWin32Window AsIWin32Window()
		{
			return ClrUtils.Wrap<VallaRel.Windows.Forms.IWin32Window>(_ToolStripDropDown);
		}
		[DispId(696)]
		public VallaRel.Windows.Forms.IBindableComponent AsIBindableComponent()
		{
			return ClrUtils.Wrap<VallaRel.Windows.Forms.IBindableComponent>(_ToolStripDropDown);
		}
		[DispId(697)]
		public new Type GetType()
		{
			// This hides the inherited GetType and reports the wrapped control's type, not this
			// object's.
			return (Type)_ToolStripDropDown.GetType();
		}
		[DispId(698)]
		public Type GetWrappedType()
		{
			// This uses the inherited GetType rather than the hiding one above, so it yields the
			// type of this object itself and not of _ToolStripDropDown.
			return (Type)base.GetType();
		}
		[DispId(699)]
		public object Unwrap()
		{
			// Returns the inner control as is, with no conversion.
			return _ToolStripDropDown;
		}
		[DispId(700)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ToolStripDropDown);
		}
		[DispId(701)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ToolStripDropDown);
		}
	}
}
