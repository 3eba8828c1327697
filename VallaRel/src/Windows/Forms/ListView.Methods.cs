/*
 * Exposes a Windows Forms list view to callers outside the CLR by forwarding each method to the
 * control held in _ListView. Arguments and results are converted between the VallaRel wrapper
 * types and the System types on the way. Each member carries a DispId, so late-bound callers reach
 * it by a fixed dispatch number. Event members come in three add/remove pairs per event: managed
 * handlers go through ClrEventCallbacks KeepHandler and TakeHandler, while native object and
 * function pointers or raw delegates are registered and unregistered by event name.
 * Underscore-suffixed variants return results as ClrObject, and the As methods re-expose the same
 * control through other wrappers.
 */
using VallaRel.Collections.Generic;
using VallaRel.ComponentModel;
using VallaRel.Drawing;
using VallaRel.Windows.Forms;
using VallaRel.Windows.Markup;
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.Remoting;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{  
    public partial class ListView : IClrObject
    {
        // Add support to register event
		[DispId(644)]
		public void Add_ImeModeChanged(EventHandler Event)
        {
            // A null handler is ignored, so nothing is attached to the control and nothing is
            // recorded with ClrEventCallbacks.
            if (Event != null)
            {
                // The anonymous wrapper goes to KeepHandler with the event name, the control and
                // the caller's handler, and the delegate KeepHandler returns is what gets
                // subscribed. The matching remove method depends on that record to find the same
                // delegate again.
                _ListView.ImeModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", _ListView, Event, new System.EventHandler(
                    delegate (System.Object sender, System.EventArgs e)
                   {
                       // Passes sender and event data straight through, so the caller's handler
                       // sees the wrapped control as sender.
                       Event(sender, (EventArgs)e);
                   }
                   ));
            }
        }

		// Add support to remove event callback
        [DispId(645)]
		public void Remove_ImeModeChanged(EventHandler Event)
		{
            // Null is ignored here as it is on add, so removing a null handler does nothing.
            if (Event != null)
            {
                // The wrapper built here is a new closure and is not equal to the one subscribed
                // earlier. The -= therefore takes effect only through the delegate that
                // TakeHandler returns for the same event name, control and handler.
                _ListView.ImeModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", _ListView, Event, new System.EventHandler(
                    delegate (System.Object sender, System.EventArgs e)
                    {
                        Event(sender, (EventArgs)e);
                    }
                    ));
            }
        }

		// Support to register event
		[DispId(646)]
		public void Add_ImeModeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Path for native callers: the object pointer and function pointer are stored under
			// the event name and control, and this method makes no subscription itself.
			ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _ListView, DelphiObject, FunctionPointer);
		}

		// Support to un-register event
		[DispId(647)]
		public void Remove_ImeModeChanged(IntPtr FunctionPointer)
		{
			// Removal is keyed by the function pointer alone; the object pointer given at
			// registration is not needed here.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _ListView, FunctionPointer);
		}

		// Support to set event as delegate
		[DispId(648)]
		public void Add_ImeModeChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Works like the pointer overload, but the callback is a delegate instead of a raw
			// function pointer.
			ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _ListView, DelphiObject, ADelegate);
		}

		// Support to un-set event delegate
		[DispId(649)]
		public void Remove_ImeModeChanged(Delegate ADelegate)
		{
			// Needs the delegate that was passed to the matching add, so that ClrEventCallbacks
			// can find the registration.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _ListView, ADelegate);
		}



        // Add support to register event
		[DispId(650)]
		public void Add_Disposed(EventHandler Event)
        {
            // Follows the ImeModeChanged pattern. Disposed handlers run when the wrapped control
            // is disposed, including through this class's Dispose method.
            if (Event != null)
            {
                _ListView.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _ListView, Event, new System.EventHandler(
                    delegate (System.Object sender, System.EventArgs e)
                   {
                       Event(sender, (EventArgs)e);
                   }
                   ));
            }
        }

		// Add support to remove event callback
        [DispId(651)]
		public void Remove_Disposed(EventHandler Event)
		{
            if (Event != null)
            {
                // As with ImeModeChanged, unsubscribing depends on TakeHandler returning the
                // delegate that KeepHandler stored for this event, control and handler.
                _ListView.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _ListView, Event, new System.EventHandler(
                    delegate (System.Object sender, System.EventArgs e)
                    {
                        Event(sender, (EventArgs)e);
                    }
                    ));
            }
        }

		// Support to register event
		[DispId(652)]
		public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Registers the native callback under the string "Disposed", which must match the name
			// used by the remove overloads or the callback cannot be found again.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ListView, DelphiObject, FunctionPointer);
		}

		// Support to un-register event
		[DispId(653)]
		public void Remove_Disposed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ListView, FunctionPointer);
		}

		// Support to set event as delegate
		[DispId(654)]
		public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
		{
			// The delegate form of native registration, removed by the delegate-only overload
			// below.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ListView, DelphiObject, ADelegate);
		}

		// Support to un-set event delegate
		[DispId(655)]
		public void Remove_Disposed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ListView, ADelegate);
		}




        /// <summary>
        /// Arranges icons with the given alignment. The cast is to the same enum type and leaves
        /// the value unchanged.
        /// </summary>
        [DispId(656)]
        public void ArrangeIcons(System.Windows.Forms.ListViewAlignment value)
        {
            _ListView.ArrangeIcons((System.Windows.Forms.ListViewAlignment)value);
        }




        /// <summary>
        /// Overload without arguments, leaving the alignment choice to the control.
        /// </summary>
        [DispId(657)]
        public void ArrangeIcons()
        {
            _ListView.ArrangeIcons();
        }




        /// <summary>
        /// Resizes every column by the chosen style, either to the header or to the content.
        /// </summary>
        [DispId(658)]
        public void AutoResizeColumns(System.Windows.Forms.ColumnHeaderAutoResizeStyle headerAutoResize)
        {
            _ListView.AutoResizeColumns((System.Windows.Forms.ColumnHeaderAutoResizeStyle)headerAutoResize);
        }




        /// <summary>
        /// columnIndex is passed on unchecked, so the wrapped control does its own range
        /// validation.
        /// </summary>
        [DispId(659)]
        public void AutoResizeColumn(int columnIndex, System.Windows.Forms.ColumnHeaderAutoResizeStyle headerAutoResize)
        {
            _ListView.AutoResizeColumn(columnIndex, (System.Windows.Forms.ColumnHeaderAutoResizeStyle)headerAutoResize);
        }




        /// <summary>
        /// BeginUpdate and EndUpdate form a pair. Redrawing stays suspended between them, so each
        /// BeginUpdate, for example before adding many items, needs a matching EndUpdate.
        /// </summary>
        [DispId(660)]
        public void BeginUpdate()
        {
            _ListView.BeginUpdate();
        }




        /// <summary>
        /// Removes the control's items and columns.
        /// </summary>
        [DispId(661)]
        public void Clear()
        {
            _ListView.Clear();
        }




        [DispId(662)]
        public void EndUpdate()
        {
            _ListView.EndUpdate();
        }




        /// <summary>
        /// Scrolls so the item at index is shown. The index is not checked here.
        /// </summary>
        [DispId(663)]
        public void EnsureVisible(int index)
        {
            _ListView.EnsureVisible(index);
        }




        /// <summary>
        /// The three FindItemWithText overloads forward to the control and cast the found item to
        /// the wrapper ListViewItem type. The longer overloads add subitem search, a start index
        /// and prefix matching.
        /// </summary>
        [DispId(664)]
        public ListViewItem FindItemWithText(string text)
        {
            return (ListViewItem)_ListView.FindItemWithText(text);
        }




        [DispId(665)]
        public ListViewItem FindItemWithText(string text, bool includeSubItemsInSearch, int startIndex)
        {
            return (ListViewItem)_ListView.FindItemWithText(text, includeSubItemsInSearch, startIndex);
        }




        [DispId(666)]
        public ListViewItem FindItemWithText(string text, bool includeSubItemsInSearch, int startIndex, bool isPrefixSearch)
        {
            return (ListViewItem)_ListView.FindItemWithText(text, includeSubItemsInSearch, startIndex, isPrefixSearch);
        }




        [DispId(667)]
        public ListViewItem FindNearestItem(System.Windows.Forms.SearchDirectionHint dir, VallaRel.Drawing.Point point)
        {
            // The VallaRel point is cast to System.Drawing.Point before the call. The returned
            // item is cast back to the wrapper's ListViewItem type.
            return (ListViewItem)_ListView.FindNearestItem((System.Windows.Forms.SearchDirectionHint)dir, (System.Drawing.Point)point);
        }




        /// <summary>
        /// Coordinate form of FindNearestItem: x and y pass through as ints, so no point conversion
        /// is needed.
        /// </summary>
        [DispId(668)]
        public ListViewItem FindNearestItem(System.Windows.Forms.SearchDirectionHint searchDirection, int x, int y)
        {
            return (ListViewItem)_ListView.FindNearestItem((System.Windows.Forms.SearchDirectionHint)searchDirection, x, y);
        }




        /// <summary>
        /// Looks up the item under client coordinates x and y, and casts it to the wrapper item
        /// type.
        /// </summary>
        [DispId(669)]
        public ListViewItem GetItemAt(int x, int y)
        {
            return (ListViewItem)_ListView.GetItemAt(x, y);
        }




        /// <summary>
        /// Bounds come back as a System.Drawing.Rectangle and are cast to the VallaRel rectangle.
        /// The overload with a portion limits the bounds to one part of the item.
        /// </summary>
        [DispId(670)]
        public VallaRel.Drawing.Rectangle GetItemRect(int index)
        {
            return (VallaRel.Drawing.Rectangle)_ListView.GetItemRect(index);
        }




        [DispId(671)]
        public VallaRel.Drawing.Rectangle GetItemRect(int index, System.Windows.Forms.ItemBoundsPortion portion)
        {
            return (VallaRel.Drawing.Rectangle)_ListView.GetItemRect(index, (System.Windows.Forms.ItemBoundsPortion)portion);
        }




        /// <summary>
        /// Converts the point and casts the control's hit-test result to the wrapper
        /// ListViewHitTestInfo.
        /// </summary>
        [DispId(672)]
        public ListViewHitTestInfo HitTest(VallaRel.Drawing.Point point)
        {
            return (ListViewHitTestInfo)_ListView.HitTest((System.Drawing.Point)point);
        }




        [DispId(673)]
        public ListViewHitTestInfo HitTest(int x, int y)
        {
            return (ListViewHitTestInfo)_ListView.HitTest(x, y);
        }




        /// <summary>
        /// Redraws the item range from startIndex to endIndex. When invalidateOnly is true, the
        /// items are only invalidated and are not repainted at once.
        /// </summary>
        [DispId(674)]
        public void RedrawItems(int startIndex, int endIndex, bool invalidateOnly)
        {
            _ListView.RedrawItems(startIndex, endIndex, invalidateOnly);
        }




        /// <summary>
        /// Sorts the items using the sort settings already set on the wrapped control.
        /// </summary>
        [DispId(675)]
        public void Sort()
        {
            _ListView.Sort();
        }




        /// <summary>
        /// Reports the wrapped control's string form rather than the wrapper's, so a wrapper prints
        /// the same as its control.
        /// </summary>
        [DispId(676)]
        public override string ToString()
        {
            return _ListView.ToString();
        }




        [DispId(677)]
        public void ResetBindings()
        {
            _ListView.ResetBindings();
        }




        /// <summary>
        /// proposedSize is converted to System.Drawing.Size, and the control's preferred size is
        /// converted back.
        /// </summary>
        [DispId(678)]
        public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size proposedSize)
        {
            return (VallaRel.Drawing.Size)_ListView.GetPreferredSize((System.Drawing.Size)proposedSize);
        }




        /// <summary>
        /// The async result is wrapped with ClrUtils.Wrap, and EndInvoke later unwraps it. The
        /// object returned here is the one that must be handed back to EndInvoke.
        /// </summary>
        [DispId(679)]
        public IAsyncResult BeginInvoke(Delegate method)
        {
            return ClrUtils.Wrap<IAsyncResult>(_ListView.BeginInvoke((System.Delegate)method));
        }




        /// <summary>
        /// The ObjectArray is cast to object[] to form the delegate's argument list.
        /// </summary>
        [DispId(680)]
        public IAsyncResult BeginInvoke(Delegate method, ObjectArray args)
        {
            return ClrUtils.Wrap<IAsyncResult>(_ListView.BeginInvoke((System.Delegate)method, (System.Object[])args));
        }




        [DispId(681)]
        public void BringToFront()
        {
            _ListView.BringToFront();
        }




        /// <summary>
        /// Unwraps the wrapper Control by cast so the check runs against the underlying control.
        /// </summary>
        [DispId(682)]
        public bool Contains(Control ctl)
        {
            return _ListView.Contains((System.Windows.Forms.Control)ctl);
        }




        /// <summary>
        /// The Graphics made for the control is cast to the VallaRel Graphics wrapper.
        /// </summary>
        [DispId(683)]
        public VallaRel.Drawing.Graphics CreateGraphics()
        {
            return (VallaRel.Drawing.Graphics)_ListView.CreateGraphics();
        }




        [DispId(684)]
        public void CreateControl()
        {
            _ListView.CreateControl();
        }




        /// <summary>
        /// The data is unwrapped first, so the drag carries the underlying CLR object rather than
        /// its wrapper. The ClrObject overload below does the same.
        /// </summary>
        [DispId(685)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            return _ListView.DoDragDrop(ClrUtils.UnwrapObject(data), (System.Windows.Forms.DragDropEffects)allowedEffects);
        }




        [DispId(686)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            return _ListView.DoDragDrop(ClrUtils.UnwrapObject(data), (System.Windows.Forms.DragDropEffects)allowedEffects);
        }




        [DispId(687)]
        public void DrawToBitmap(VallaRel.Drawing.Bitmap bitmap, VallaRel.Drawing.Rectangle targetBounds)
        {
            _ListView.DrawToBitmap((System.Drawing.Bitmap)bitmap, (System.Drawing.Rectangle)targetBounds);
        }




        /// <summary>
        /// Unwraps the IAsyncResult made by BeginInvoke and returns the delegate's result as a
        /// plain object.
        /// </summary>
        [DispId(688)]
        public object EndInvoke(IAsyncResult asyncResult)
        {
            return _ListView.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }




        /// <summary>
        /// Does the same as EndInvoke but returns the result as a ClrObject. The trailing
        /// underscore keeps it apart from the overload that returns object.
        /// </summary>
        [DispId(689)]
        public ClrObject EndInvoke_(IAsyncResult asyncResult)
        {
            return (VallaRel.ClrObject)ClrUtils.AsClrObject(_ListView.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult)));
        }




        [DispId(690)]
        public Form FindForm()
        {
            return (Form)_ListView.FindForm();
        }




        [DispId(691)]
        public bool Focus()
        {
            return _ListView.Focus();
        }




        /// <summary>
        /// The point is converted to System.Drawing.Point, and the child found there is cast to the
        /// wrapper Control type.
        /// </summary>
        [DispId(692)]
        public Control GetChildAtPoint(VallaRel.Drawing.Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue)
        {
            return (Control)_ListView.GetChildAtPoint((System.Drawing.Point)pt, (System.Windows.Forms.GetChildAtPointSkip)skipValue);
        }




        [DispId(693)]
        public Control GetChildAtPoint(VallaRel.Drawing.Point pt)
        {
            return (Control)_ListView.GetChildAtPoint((System.Drawing.Point)pt);
        }




        /// <summary>
        /// Wraps the container control interface so callers get a VallaRel interface wrapper.
        /// </summary>
        [DispId(694)]
        public IContainerControl GetContainerControl()
        {
            return ClrUtils.Wrap<IContainerControl>(_ListView.GetContainerControl());
        }




        /// <summary>
        /// Finds the next control in tab order from ctl, going forward or backward.
        /// </summary>
        [DispId(695)]
        public Control GetNextControl(Control ctl, bool forward)
        {
            return (Control)_ListView.GetNextControl((System.Windows.Forms.Control)ctl, forward);
        }




        [DispId(696)]
        public void Hide()
        {
            _ListView.Hide();
        }




        /// <summary>
        /// Six Invalidate overloads follow: the whole control, a region or a rectangle, each with
        /// or without child controls.
        /// </summary>
        [DispId(697)]
        public void Invalidate(VallaRel.Drawing.Region region)
        {
            _ListView.Invalidate((System.Drawing.Region)region);
        }




        [DispId(698)]
        public void Invalidate(VallaRel.Drawing.Region region, bool invalidateChildren)
        {
            _ListView.Invalidate((System.Drawing.Region)region, invalidateChildren);
        }




        [DispId(699)]
        public void Invalidate()
        {
            _ListView.Invalidate();
        }




        [DispId(700)]
        public void Invalidate(bool invalidateChildren)
        {
            _ListView.Invalidate(invalidateChildren);
        }




        [DispId(701)]
        public void Invalidate(VallaRel.Drawing.Rectangle rc)
        {
            _ListView.Invalidate((System.Drawing.Rectangle)rc);
        }




        [DispId(702)]
        public void Invalidate(VallaRel.Drawing.Rectangle rc, bool invalidateChildren)
        {
            _ListView.Invalidate((System.Drawing.Rectangle)rc, invalidateChildren);
        }




        /// <summary>
        /// Invoke runs the delegate on the control's thread and returns its raw result. The Invoke_
        /// variants return the same value wrapped as ClrObject.
        /// </summary>
        [DispId(703)]
        public object Invoke(Delegate method)
        {
            return _ListView.Invoke((System.Delegate)method);
        }




        [DispId(704)]
        public ClrObject Invoke_(Delegate method)
        {
            return (VallaRel.ClrObject)ClrUtils.AsClrObject(_ListView.Invoke((System.Delegate)method));
        }




        [DispId(705)]
        public object Invoke(Delegate method, ObjectArray args)
        {
            return _ListView.Invoke((System.Delegate)method, (System.Object[])args);
        }




        [DispId(706)]
        public ClrObject Invoke_(Delegate method, ObjectArray args)
        {
            return (VallaRel.ClrObject)ClrUtils.AsClrObject(_ListView.Invoke((System.Delegate)method, (System.Object[])args));
        }




        /// <summary>
        /// PerformLayout pairs with SuspendLayout and ResumeLayout below. The second overload names
        /// the affected control and property.
        /// </summary>
        [DispId(707)]
        public void PerformLayout()
        {
            _ListView.PerformLayout();
        }




        [DispId(708)]
        public void PerformLayout(Control affectedControl, string affectedProperty)
        {
            _ListView.PerformLayout((System.Windows.Forms.Control)affectedControl, affectedProperty);
        }




        /// <summary>
        /// PointToClient and PointToScreen convert between client and screen coordinates, with the
        /// point converted to System.Drawing and back.
        /// </summary>
        [DispId(709)]
        public VallaRel.Drawing.Point PointToClient(VallaRel.Drawing.Point p)
        {
            return (VallaRel.Drawing.Point)_ListView.PointToClient((System.Drawing.Point)p);
        }




        [DispId(710)]
        public VallaRel.Drawing.Point PointToScreen(VallaRel.Drawing.Point p)
        {
            return (VallaRel.Drawing.Point)_ListView.PointToScreen((System.Drawing.Point)p);
        }




        [DispId(711)]
        public bool PreProcessMessage(ref VallaRel.Windows.Forms.Message msg)
        {
			// The message is passed by ref, so it is copied into a System message for the call.
			System.Windows.Forms.Message m_m6 = (System.Windows.Forms.Message)msg;
            bool ret =  _ListView.PreProcessMessage(ref m_m6);
            // Copies the possibly changed message back into msg. Without this, changes the control
            // makes to the message would not reach the caller.
            msg = (VallaRel.Windows.Forms.Message)m_m6;
            return ret;
        }




        [DispId(712)]
        public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref VallaRel.Windows.Forms.Message msg)
        {
			// Uses the same copy-in, copy-out steps as PreProcessMessage, and returns the
			// control's processing state instead of a bool.
			System.Windows.Forms.Message m_m6 = (System.Windows.Forms.Message)msg;
            System.Windows.Forms.PreProcessControlState ret =  _ListView.PreProcessControlMessage(ref m_m6);
            msg = (VallaRel.Windows.Forms.Message)m_m6;
            return ret;
        }




        /// <summary>
        /// Each Reset method from here on returns one property of the control to its default.
        /// </summary>
        [DispId(713)]
        public void ResetBackColor()
        {
            _ListView.ResetBackColor();
        }




        [DispId(714)]
        public void ResetCursor()
        {
            _ListView.ResetCursor();
        }




        [DispId(715)]
        public void ResetFont()
        {
            _ListView.ResetFont();
        }




        [DispId(716)]
        public void ResetForeColor()
        {
            _ListView.ResetForeColor();
        }




        [DispId(717)]
        public void ResetRightToLeft()
        {
            _ListView.ResetRightToLeft();
        }




        /// <summary>
        /// RectangleToClient and RectangleToScreen convert coordinates for a rectangle, converting
        /// between the wrapper and System.Drawing types both ways.
        /// </summary>
        [DispId(718)]
        public VallaRel.Drawing.Rectangle RectangleToClient(VallaRel.Drawing.Rectangle r)
        {
            return (VallaRel.Drawing.Rectangle)_ListView.RectangleToClient((System.Drawing.Rectangle)r);
        }




        [DispId(719)]
        public VallaRel.Drawing.Rectangle RectangleToScreen(VallaRel.Drawing.Rectangle r)
        {
            return (VallaRel.Drawing.Rectangle)_ListView.RectangleToScreen((System.Drawing.Rectangle)r);
        }




        [DispId(720)]
        public void Refresh()
        {
            _ListView.Refresh();
        }




        [DispId(721)]
        public void ResetText()
        {
            _ListView.ResetText();
        }




        /// <summary>
        /// ResumeLayout ends a SuspendLayout. The overload given false resumes without running a
        /// pending layout at once.
        /// </summary>
        [DispId(722)]
        public void ResumeLayout()
        {
            _ListView.ResumeLayout();
        }




        [DispId(723)]
        public void ResumeLayout(bool performLayout)
        {
            _ListView.ResumeLayout(performLayout);
        }




        /// <summary>
        /// The scale factor is converted to System.Drawing.SizeF before the control scales itself
        /// and its children.
        /// </summary>
        [DispId(724)]
        public void Scale(VallaRel.Drawing.SizeF factor)
        {
            _ListView.Scale((System.Drawing.SizeF)factor);
        }




        [DispId(725)]
        public void Select()
        {
            _ListView.Select();
        }




        /// <summary>
        /// Moves focus from ctl to the next control; the flags control direction, tab stops,
        /// nesting and wrapping.
        /// </summary>
        [DispId(726)]
        public bool SelectNextControl(Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap)
        {
            return _ListView.SelectNextControl((System.Windows.Forms.Control)ctl, forward, tabStopOnly, nested, wrap);
        }




        [DispId(727)]
        public void SendToBack()
        {
            _ListView.SendToBack();
        }




        [DispId(728)]
        public void SetBounds(int x, int y, int width, int height)
        {
            _ListView.SetBounds(x, y, width, height);
        }




        /// <summary>
        /// With BoundsSpecified, only the named parts of the bounds are applied.
        /// </summary>
        [DispId(729)]
        public void SetBounds(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified)
        {
            _ListView.SetBounds(x, y, width, height, (System.Windows.Forms.BoundsSpecified)specified);
        }




        [DispId(730)]
        public void Show()
        {
            _ListView.Show();
        }




        [DispId(731)]
        public void SuspendLayout()
        {
            _ListView.SuspendLayout();
        }




        [DispId(732)]
        public void Update()
        {
            _ListView.Update();
        }




        [DispId(733)]
        public void ResetImeMode()
        {
            _ListView.ResetImeMode();
        }




        /// <summary>
        /// Disposes the wrapped control, which raises its Disposed event and so runs handlers
        /// attached through Add_Disposed.
        /// </summary>
        [DispId(734)]
        public void Dispose()
        {
            _ListView.Dispose();
        }




        /// <summary>
        /// Lifetime-service methods come in pairs: the plain form returns object, and the
        /// underscore form returns ClrObject.
        /// </summary>
        [DispId(735)]
        public object GetLifetimeService()
        {
            return _ListView.GetLifetimeService();
        }




        [DispId(736)]
        public ClrObject GetLifetimeService_()
        {
            return (VallaRel.ClrObject)ClrUtils.AsClrObject(_ListView.GetLifetimeService());
        }




        [DispId(737)]
        public object InitializeLifetimeService()
        {
            return _ListView.InitializeLifetimeService();
        }




        [DispId(738)]
        public ClrObject InitializeLifetimeService_()
        {
            return (VallaRel.ClrObject)ClrUtils.AsClrObject(_ListView.InitializeLifetimeService());
        }




        /// <summary>
        /// requestedType is cast to System.Type for the remoting reference, and the result is cast
        /// to the VallaRel ObjRef wrapper.
        /// </summary>
        [DispId(739)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            return (VallaRel.Runtime.Remoting.ObjRef)_ListView.CreateObjRef((System.Type)requestedType);
        }




        /// <summary>
        /// The argument is unwrapped before comparison, so passing another wrapper compares its
        /// underlying object with the wrapped control.
        /// </summary>
        [DispId(740)]
        public override bool Equals(object obj)
        {
            return _ListView.Equals(ClrUtils.UnwrapObject(obj));
        }




        [DispId(741)]
        public bool Equals(ClrObject obj)
        {
            return _ListView.Equals(ClrUtils.UnwrapObject(obj));
        }




        /// <summary>
        /// The hash code comes from the wrapped control, which matches Equals because Equals also
        /// compares the wrapped control.
        /// </summary>
        [DispId(742)]
        public override int GetHashCode()
        {
            return _ListView.GetHashCode();
        }




        /// <summary>
        /// Each As method wraps this same control through ClrUtils.Wrap as another wrapper type, so
        /// all of them share one underlying object.
        /// </summary>
        [DispId(743)]
        public Control AsControl()
        {
            return ClrUtils.Wrap<Control>(_ListView);
        }




        [DispId(744)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_ListView);
        }




        [DispId(745)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_ListView);
        }




        [DispId(746)]
        public IDropTarget AsIDropTarget()
        {
            return ClrUtils.Wrap<IDropTarget>(_ListView);
        }




        [DispId(747)]
        public VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>(_ListView);
        }




        [DispId(748)]
        public IWin32Window AsIWin32Window()
        {
            return ClrUtils.Wrap<IWin32Window>(_ListView);
        }




        [DispId(749)]
        public IBindableComponent AsIBindableComponent()
        {
            return ClrUtils.Wrap<IBindableComponent>(_ListView);
        }




        /// <summary>
        /// Hides Object.GetType with new, so callers bound to this class get the wrapped control's
        /// type. A reference typed as object still reports the wrapper's type.
        /// </summary>
        [DispId(750)]
        public new Type GetType()
        {
            return (Type)_ListView.GetType();
        }




        /// <summary>
        /// Object.GetType is not virtual, so base.GetType() returns the runtime type of this
        /// wrapper object, not that of the wrapped control.
        /// </summary>
        [DispId(751)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }




        /// <summary>
        /// Returns the raw control itself, with no wrapper around it.
        /// </summary>
        [DispId(752)]
        public object Unwrap()
        {
            return _ListView;
        }




        /// <summary>
        /// Gets a pointer form of the control from ClrUtils for callers that need a handle instead
        /// of an object.
        /// </summary>
        [DispId(753)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ListView);
        }




        /// <summary>
        /// Returns the control as a ClrObject through ClrUtils for generic late-bound use.
        /// </summary>
        [DispId(754)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ListView);
        }
    }
}
