/*
 * Exposes a DataGrid control to COM and native callers by forwarding most members to the grid held
 * in _DataGrid. Each call converts this library's Drawing, Control, Message and array types into
 * their System.Drawing or System.Windows.Forms counterparts with explicit casts, then calls the
 * inner grid. Results come back by cast, through ClrUtils.Wrap for interface-typed results, or
 * through ClrUtils.AsClrObject for the underscore-suffixed variants. No member here keeps state of
 * its own; it all lives in the inner grid. Each overload carries its own DispId, so IDispatch
 * callers reach it by that identifier.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Windows.Forms // System.Windows.Forms.DataGrid 
{
	public partial class DataGrid : IClrObject // System.Windows.Forms.DataGrid
	{
		/// <summary>
		/// Overloads share a name but have separate DispIds, because a late-bound caller selects by
		/// identifier rather than by C# overload resolution. The point is cast to
		/// System.Drawing.Point, and the control found is cast back to this library's Control.
		/// </summary>
		[DispId(660)]
		public Control GetChildAtPoint(VallaRel.Drawing.Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue) =>
			((Control)(_DataGrid.GetChildAtPoint((System.Drawing.Point)pt,  skipValue)));
		[DispId(661)]
		public Control GetChildAtPoint(VallaRel.Drawing.Point pt) =>
			((Control)(_DataGrid.GetChildAtPoint((System.Drawing.Point)pt)));
		/// <summary>
		/// The result is an interface, so it goes through ClrUtils.Wrap&lt;IContainerControl&gt;
		/// rather than a cast.
		/// </summary>
		[DispId(662)]
		public IContainerControl GetContainerControl() =>
			VallaRel.Common.ClrUtils.Wrap<IContainerControl>(_DataGrid.GetContainerControl());
		[DispId(663)]
		public Control GetNextControl(Control ctl, bool forward) =>
			((Control)(_DataGrid.GetNextControl((System.Windows.Forms.Control)ctl,  forward)));
		[DispId(664)]
		public void Hide() =>
			_DataGrid.Hide();
		[DispId(665)]
		public void Invalidate(VallaRel.Drawing.Region region) =>
			_DataGrid.Invalidate((System.Drawing.Region)region);
		[DispId(666)]
		public void Invalidate(VallaRel.Drawing.Region region, bool invalidateChildren) =>
			_DataGrid.Invalidate((System.Drawing.Region)region,  invalidateChildren);
		[DispId(667)]
		public void Invalidate() =>
			_DataGrid.Invalidate();
		[DispId(668)]
		public void Invalidate(bool invalidateChildren) =>
			_DataGrid.Invalidate(invalidateChildren);
		[DispId(669)]
		public void Invalidate(VallaRel.Drawing.Rectangle rc) =>
			_DataGrid.Invalidate((System.Drawing.Rectangle)rc);
		[DispId(670)]
		public void Invalidate(VallaRel.Drawing.Rectangle rc, bool invalidateChildren) =>
			_DataGrid.Invalidate((System.Drawing.Rectangle)rc,  invalidateChildren);
		/// <summary>
		/// Returns whatever the delegate returns as a plain object. Invoke_ makes the same call but
		/// passes the result through ClrUtils.AsClrObject, so callers get a ClrObject instead.
		/// </summary>
		[DispId(671)]
		public object Invoke(Delegate method) =>
			_DataGrid.Invoke((System.Delegate)method);
		/// <summary>
		/// Needs its own name because it differs from Invoke only in return type, which C# cannot
		/// overload on.
		/// </summary>
		[DispId(672)]
		public ClrObject Invoke_(Delegate method) =>
			VallaRel.Common.ClrUtils.AsClrObject(_DataGrid.Invoke((System.Delegate)method));
		/// <summary>
		/// ObjectArray is cast to object[], so the delegate receives its arguments as an ordinary
		/// array.
		/// </summary>
		[DispId(673)]
		public object Invoke(Delegate method, ObjectArray args) =>
			_DataGrid.Invoke((System.Delegate)method,  (object[])args);
		[DispId(674)]
		public ClrObject Invoke_(Delegate method, ObjectArray args) =>
			VallaRel.Common.ClrUtils.AsClrObject(_DataGrid.Invoke((System.Delegate)method,  (object[])args));
		[DispId(675)]
		public void PerformLayout() =>
			_DataGrid.PerformLayout();
		[DispId(676)]
		public void PerformLayout(Control affectedControl, string affectedProperty) =>
			_DataGrid.PerformLayout((System.Windows.Forms.Control)affectedControl,  affectedProperty);
		[DispId(677)]
		public VallaRel.Drawing.Point PointToClient(VallaRel.Drawing.Point p) =>
			((VallaRel.Drawing.Point)(_DataGrid.PointToClient((System.Drawing.Point)p)));
		[DispId(678)]
		public VallaRel.Drawing.Point PointToScreen(VallaRel.Drawing.Point p) =>
			((VallaRel.Drawing.Point)(_DataGrid.PointToScreen((System.Drawing.Point)p)));
		[DispId(679)]
		public bool PreProcessMessage(ref Message msg) {
			// Message is passed by ref. The wrapper copies it into a System.Windows.Forms.Message
			// local, lets the grid change that local, then assigns it back to msg. Without that
			// assignment back, changes the grid makes to the message would not reach the caller.
			System.Windows.Forms.Message _msg = (System.Windows.Forms.Message)msg;
			bool ret = _DataGrid.PreProcessMessage(ref    _msg); 
			msg = _msg;
			return ret;
		}
		
		[DispId(680)]
		public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref Message msg) {
			// Same copy-in, call, copy-out order as PreProcessMessage; the PreProcessControlState
			// result is the WinForms enum, returned unchanged.
			System.Windows.Forms.Message _msg = (System.Windows.Forms.Message)msg;
			System.Windows.Forms.PreProcessControlState ret = _DataGrid.PreProcessControlMessage(ref    _msg); 
			msg = _msg;
			return ret;
		}
		
		[DispId(681)]
		public void ResetCursor() =>
			_DataGrid.ResetCursor();
		[DispId(682)]
		public void ResetFont() =>
			_DataGrid.ResetFont();
		[DispId(683)]
		public void ResetRightToLeft() =>
			_DataGrid.ResetRightToLeft();
		[DispId(684)]
		public VallaRel.Drawing.Rectangle RectangleToClient(VallaRel.Drawing.Rectangle r) =>
			((VallaRel.Drawing.Rectangle)(_DataGrid.RectangleToClient((System.Drawing.Rectangle)r)));
		[DispId(685)]
		public VallaRel.Drawing.Rectangle RectangleToScreen(VallaRel.Drawing.Rectangle r) =>
			((VallaRel.Drawing.Rectangle)(_DataGrid.RectangleToScreen((System.Drawing.Rectangle)r)));
		[DispId(686)]
		public void Refresh() =>
			_DataGrid.Refresh();
		[DispId(687)]
		public void ResetText() =>
			_DataGrid.ResetText();
		/// <summary>
		/// Suspend and resume calls go straight to the inner grid, so they must pair up there:
		/// layout stays suspended until each SuspendLayout is matched.
		/// </summary>
		[DispId(688)]
		public void ResumeLayout() =>
			_DataGrid.ResumeLayout();
		[DispId(689)]
		public void ResumeLayout(bool performLayout) =>
			_DataGrid.ResumeLayout(performLayout);
		[DispId(690)]
		public void Scale(VallaRel.Drawing.SizeF factor) =>
			_DataGrid.Scale((System.Drawing.SizeF)factor);
		[DispId(691)]
		public void Select() =>
			_DataGrid.Select();
		[DispId(692)]
		public bool SelectNextControl(Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap) =>
			(_DataGrid.SelectNextControl((System.Windows.Forms.Control)ctl,  forward,  tabStopOnly,  nested,  wrap));
		[DispId(693)]
		public void SendToBack() =>
			_DataGrid.SendToBack();
		[DispId(694)]
		public void SetBounds(int x, int y, int width, int height) =>
			_DataGrid.SetBounds(x,  y,  width,  height);
		/// <summary>
		/// BoundsSpecified is the WinForms enum itself. It passes through without conversion and
		/// picks which of x, y, width and height are applied.
		/// </summary>
		[DispId(695)]
		public void SetBounds(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified) =>
			_DataGrid.SetBounds(x,  y,  width,  height,  specified);
		[DispId(696)]
		public void Show() =>
			_DataGrid.Show();
		[DispId(697)]
		public void SuspendLayout() =>
			_DataGrid.SuspendLayout();
		[DispId(698)]
		public void Update() =>
			_DataGrid.Update();
		[DispId(699)]
		public void ResetImeMode() =>
			_DataGrid.ResetImeMode();
		/// <summary>
		/// Disposes the inner grid. This wrapper keeps its reference, so later calls reach a
		/// disposed control.
		/// </summary>
		[DispId(700)]
		public void Dispose() =>
			_DataGrid.Dispose();
		[DispId(701)]
		public override string ToString() =>
			_DataGrid.ToString();
		/// <summary>
		/// The lifetime-service calls split into plain-object and ClrObject variants in the same
		/// way as Invoke and Invoke_.
		/// </summary>
		[DispId(702)]
		public object GetLifetimeService() =>
			_DataGrid.GetLifetimeService();
		[DispId(703)]
		public ClrObject GetLifetimeService_() =>
			VallaRel.Common.ClrUtils.AsClrObject(_DataGrid.GetLifetimeService());
		[DispId(704)]
		public object InitializeLifetimeService() =>
			_DataGrid.InitializeLifetimeService();
		[DispId(705)]
		public ClrObject InitializeLifetimeService_() =>
			VallaRel.Common.ClrUtils.AsClrObject(_DataGrid.InitializeLifetimeService());
		[DispId(706)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType) =>
			((VallaRel.Runtime.Remoting.ObjRef)(_DataGrid.CreateObjRef((System.Type)requestedType)));
		/// <summary>
		/// The argument goes through ClrUtils.UnwrapObject before comparing, so the inner grid's
		/// Equals decides the result, not the identity of the wrappers.
		/// </summary>
		[DispId(707)]
		public override bool Equals(object obj) => 
			_DataGrid.Equals((System.Object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
		[DispId(708)]
		public bool Equals(ClrObject obj) => 
			_DataGrid.Equals((System.Object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
		/// <summary>
		/// Hashes the inner grid, matching how Equals compares.
		/// </summary>
		[DispId(709)]
		public override int GetHashCode() => 
			_DataGrid.GetHashCode();
		/// <summary>
		/// Each As* method hands the same inner grid to ClrUtils.Wrap, typed as a base class or
		/// interface, so callers can reach members declared there.
		/// </summary>
		[DispId(710)]
		public Control AsControl() => 
			VallaRel.Common.ClrUtils.Wrap<Control>(_DataGrid);
		[DispId(711)]
		public VallaRel.ComponentModel.IComponent AsIComponent() => 
			VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_DataGrid);
		[DispId(712)]
		public IDisposable AsIDisposable() => 
			VallaRel.Common.ClrUtils.Wrap<IDisposable>(_DataGrid);
		[DispId(713)]
		public IDropTarget AsIDropTarget() => 
			VallaRel.Common.ClrUtils.Wrap<IDropTarget>(_DataGrid);
		[DispId(714)]
		public VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke() => 
			VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>(_DataGrid);
		[DispId(715)]
		public IWin32Window AsIWin32Window() => 
			VallaRel.Common.ClrUtils.Wrap<IWin32Window>(_DataGrid);
		[DispId(716)]
		public IBindableComponent AsIBindableComponent() => 
			VallaRel.Common.ClrUtils.Wrap<IBindableComponent>(_DataGrid);
		[DispId(717)]
		public VallaRel.ComponentModel.ISupportInitialize AsISupportInitialize() => 
			VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISupportInitialize>(_DataGrid);
		[DispId(718)]
		public IDataGridEditingService AsIDataGridEditingService() => 
			VallaRel.Common.ClrUtils.Wrap<IDataGridEditingService>(_DataGrid);
		/// <summary>
		/// Hides object.GetType and reports the inner grid's runtime type. GetWrappedType below
		/// reports this wrapper class's own type through base.GetType.
		/// </summary>
		[DispId(719)]
		public Type GetType() => 
			(Type)_DataGrid.GetType();
		[DispId(720)]
		public Type GetWrappedType() => 
			(Type)base.GetType();
		[DispId(721)]
		public object Unwrap() => 
			_DataGrid;
		[DispId(722)]
		public IntPtr AsPointer() => 
			VallaRel.Common.ClrUtils.AsPointer(_DataGrid);
		[DispId(723)]
		public ClrObject AsClrObject() => 
			VallaRel.Common.ClrUtils.AsClrObject(_DataGrid);
	}
}
