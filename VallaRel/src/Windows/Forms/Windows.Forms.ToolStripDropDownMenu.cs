/*
 * Forwards calls from an outside caller to the framework drop-down menu held in
 * _ToolStripDropDownMenu, giving each member a fixed dispatch id so late-bound callers can reach
 * it. Most methods pass arguments straight through and return the menu's result. Where a value
 * crosses as a plain object or async handle, ClrUtils wraps or unwraps it, so the menu sees
 * framework objects and the caller sees wrapped ones. Disposed handlers are kept by the shared
 * ClrEventCallbacks singleton, keyed by event name and menu. Methods ending in an underscore
 * mirror a sibling but return the result as a ClrObject.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using VallaRel.Common;
using VallaRel;

namespace VallaRel.Windows.Forms
{
    public partial class ToolStripDropDownMenu : IClrObject
    {
        /// <summary>
        /// Registers a function pointer for the wrapped menu's Disposed event, handing DelphiObject
        /// to ClrEventCallbacks with it. The string "Disposed" must match the one used in
        /// Remove_Disposed, or the two calls name different events.
        /// </summary>
        [System.Runtime.InteropServices.DispId(607)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ToolStripDropDownMenu, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Only the event name, the menu and the pointer are passed here, not DelphiObject, so the
        /// callback itself is all this call can name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(608)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ToolStripDropDownMenu, FunctionPointer);
        }

        /// <summary>
        /// Delegate variant of the registration above, for callers holding a managed delegate
        /// instead of a raw pointer. It needs its own dispatch id because both overloads share a
        /// name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(609)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ToolStripDropDownMenu, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(610)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ToolStripDropDownMenu, ADelegate);
        }

        /// <summary>
        /// Closes without a stated reason. The overload below lets the caller give one, which the
        /// framework passes to the menu's Closing and Closed events.
        /// </summary>
        [System.Runtime.InteropServices.DispId(611)]
        public void Close()
        {
            _ToolStripDropDownMenu.Close();
        }
        [System.Runtime.InteropServices.DispId(612)]
        public void Close(System.Windows.Forms.ToolStripDropDownCloseReason reason)
        {
            _ToolStripDropDownMenu.Close(reason);
        }
        /// <summary>
        /// Shows the menu at its current location. The overloads that follow place it either
        /// relative to a control or in screen coordinates.
        /// </summary>
        [System.Runtime.InteropServices.DispId(613)]
        public void Show()
        {
            _ToolStripDropDownMenu.Show();
        }
        [System.Runtime.InteropServices.DispId(614)]
        public void Show(VallaRel.Windows.Forms.Control control, VallaRel.Drawing.Point position)
        {
            _ToolStripDropDownMenu.Show(control, position);
        }
        [System.Runtime.InteropServices.DispId(615)]
        public void Show(VallaRel.Windows.Forms.Control control, VallaRel.Drawing.Point position, System.Windows.Forms.ToolStripDropDownDirection direction)
        {
            _ToolStripDropDownMenu.Show(control, position, direction);
        }
        /// <summary>
        /// Here x and y are relative to the control's client area, while Show(int x, int y) below
        /// treats them as screen coordinates. For example, (10, 20) opens ten pixels right and
        /// twenty down from the control's top-left corner in one case, and from the screen's in the
        /// other.
        /// </summary>
        [System.Runtime.InteropServices.DispId(616)]
        public void Show(VallaRel.Windows.Forms.Control control, int x, int y)
        {
            _ToolStripDropDownMenu.Show(control, x, y);
        }
        [System.Runtime.InteropServices.DispId(617)]
        public void Show(VallaRel.Drawing.Point screenLocation)
        {
            _ToolStripDropDownMenu.Show(screenLocation);
        }
        [System.Runtime.InteropServices.DispId(618)]
        public void Show(VallaRel.Drawing.Point position, System.Windows.Forms.ToolStripDropDownDirection direction)
        {
            _ToolStripDropDownMenu.Show(position, direction);
        }
        [System.Runtime.InteropServices.DispId(619)]
        public void Show(int x, int y)
        {
            _ToolStripDropDownMenu.Show(x, y);
        }
        [System.Runtime.InteropServices.DispId(620)]
        public VallaRel.Windows.Forms.ToolStripItem GetNextItem(VallaRel.Windows.Forms.ToolStripItem start, System.Windows.Forms.ArrowDirection direction)
        {
            return _ToolStripDropDownMenu.GetNextItem(start, direction);
        }
        [System.Runtime.InteropServices.DispId(621)]
        public VallaRel.Windows.Forms.Control GetChildAtPoint(VallaRel.Drawing.Point point)
        {
            return _ToolStripDropDownMenu.GetChildAtPoint(point);
        }
        [System.Runtime.InteropServices.DispId(622)]
        public VallaRel.Windows.Forms.Control GetChildAtPoint(VallaRel.Drawing.Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue)
        {
            return _ToolStripDropDownMenu.GetChildAtPoint(pt, skipValue);
        }
        /// <summary>
        /// Looks up the item under a point in the menu's client coordinates; the framework returns
        /// null when no item is there.
        /// </summary>
        [System.Runtime.InteropServices.DispId(623)]
        public VallaRel.Windows.Forms.ToolStripItem GetItemAt(int x, int y)
        {
            return _ToolStripDropDownMenu.GetItemAt(x, y);
        }
        [System.Runtime.InteropServices.DispId(624)]
        public VallaRel.Windows.Forms.ToolStripItem GetItemAt(VallaRel.Drawing.Point point)
        {
            return _ToolStripDropDownMenu.GetItemAt(point);
        }
        [System.Runtime.InteropServices.DispId(625)]
        public void ResetMinimumSize()
        {
            _ToolStripDropDownMenu.ResetMinimumSize();
        }
        [System.Runtime.InteropServices.DispId(626)]
        public void SetAutoScrollMargin(int x, int y)
        {
            _ToolStripDropDownMenu.SetAutoScrollMargin(x, y);
        }
        /// <summary>
        /// Overridden so that converting the wrapper to a string reports the wrapped menu rather
        /// than this wrapper class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(627)]
        public override string ToString()
        {
            return _ToolStripDropDownMenu.ToString();
        }
        [System.Runtime.InteropServices.DispId(628)]
        public void ScrollControlIntoView(VallaRel.Windows.Forms.Control activeControl)
        {
            _ToolStripDropDownMenu.ScrollControlIntoView(activeControl);
        }
        [System.Runtime.InteropServices.DispId(629)]
        public void ResetBindings()
        {
            _ToolStripDropDownMenu.ResetBindings();
        }
        [System.Runtime.InteropServices.DispId(630)]
        public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size proposedSize)
        {
            return _ToolStripDropDownMenu.GetPreferredSize(proposedSize);
        }
        /// <summary>
        /// The framework's async result is wrapped before it is returned, so the caller gets a
        /// VallaRel object. EndInvoke unwraps it again, which is why the handle from this method is
        /// what EndInvoke expects.
        /// </summary>
        [System.Runtime.InteropServices.DispId(631)]
        public IAsyncResult BeginInvoke(Delegate method)
        {
            return ClrUtils.Wrap<IAsyncResult>(_ToolStripDropDownMenu.BeginInvoke(method));
        }
        /// <summary>
        /// The ObjectArray is cast to object[], so the delegate receives its arguments as a plain
        /// array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(632)]
        public IAsyncResult BeginInvoke(Delegate method, ObjectArray args)
        {
            return ClrUtils.Wrap<IAsyncResult>(_ToolStripDropDownMenu.BeginInvoke(method, (object[])args));
        }
        [System.Runtime.InteropServices.DispId(633)]
        public void BringToFront()
        {
            _ToolStripDropDownMenu.BringToFront();
        }
        [System.Runtime.InteropServices.DispId(634)]
        public bool Contains(VallaRel.Windows.Forms.Control ctl)
        {
            return _ToolStripDropDownMenu.Contains(ctl);
        }
        [System.Runtime.InteropServices.DispId(635)]
        public VallaRel.Drawing.Graphics CreateGraphics()
        {
            return _ToolStripDropDownMenu.CreateGraphics();
        }
        [System.Runtime.InteropServices.DispId(636)]
        public void CreateControl()
        {
            _ToolStripDropDownMenu.CreateControl();
        }
        /// <summary>
        /// Both DoDragDrop overloads unwrap data first, so the drag carries the underlying object
        /// rather than its wrapper. This overload takes the data as a plain object, the next as a
        /// ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(637)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            return _ToolStripDropDownMenu.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
        }
        [System.Runtime.InteropServices.DispId(638)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            return _ToolStripDropDownMenu.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
        }
        [System.Runtime.InteropServices.DispId(639)]
        public void DrawToBitmap(VallaRel.Drawing.Bitmap bitmap, VallaRel.Drawing.Rectangle targetBounds)
        {
            _ToolStripDropDownMenu.DrawToBitmap(bitmap, targetBounds);
        }
        /// <summary>
        /// Unwraps the handle produced by BeginInvoke back to System.IAsyncResult, then waits for
        /// the delegate to finish and returns its result as a raw object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(640)]
        public object EndInvoke(IAsyncResult asyncResult)
        {
            return _ToolStripDropDownMenu.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }
        /// <summary>
        /// Same as EndInvoke, but the result passes through ClrUtils.AsClrObject. It needs a
        /// different name because C# cannot overload on return type alone.
        /// </summary>
        [System.Runtime.InteropServices.DispId(641)]
        public VallaRel.ClrObject EndInvoke_(IAsyncResult asyncResult)
        {
            return ClrUtils.AsClrObject(_ToolStripDropDownMenu.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult)));
        }
        [System.Runtime.InteropServices.DispId(642)]
        public VallaRel.Windows.Forms.Form FindForm()
        {
            return _ToolStripDropDownMenu.FindForm();
        }
        [System.Runtime.InteropServices.DispId(643)]
        public bool Focus()
        {
            return _ToolStripDropDownMenu.Focus();
        }
        /// <summary>
        /// The framework returns an unwrapped container control, so it is wrapped here before
        /// leaving the class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(644)]
        public VallaRel.Windows.Forms.IContainerControl GetContainerControl()
        {
            return ClrUtils.Wrap<VallaRel.Windows.Forms.IContainerControl>(_ToolStripDropDownMenu.GetContainerControl());
        }
        [System.Runtime.InteropServices.DispId(645)]
        public VallaRel.Windows.Forms.Control GetNextControl(VallaRel.Windows.Forms.Control ctl, bool forward)
        {
            return _ToolStripDropDownMenu.GetNextControl(ctl, forward);
        }
        [System.Runtime.InteropServices.DispId(646)]
        public void Hide()
        {
            _ToolStripDropDownMenu.Hide();
        }
        /// <summary>
        /// The six Invalidate overloads mark the whole menu, a region or a rectangle for
        /// repainting, optionally including children. They only queue a paint, whereas Refresh and
        /// Update below force painting now.
        /// </summary>
        [System.Runtime.InteropServices.DispId(647)]
        public void Invalidate(VallaRel.Drawing.Region region)
        {
            _ToolStripDropDownMenu.Invalidate(region);
        }
        [System.Runtime.InteropServices.DispId(648)]
        public void Invalidate(VallaRel.Drawing.Region region, bool invalidateChildren)
        {
            _ToolStripDropDownMenu.Invalidate(region, invalidateChildren);
        }
        [System.Runtime.InteropServices.DispId(649)]
        public void Invalidate()
        {
            _ToolStripDropDownMenu.Invalidate();
        }
        [System.Runtime.InteropServices.DispId(650)]
        public void Invalidate(bool invalidateChildren)
        {
            _ToolStripDropDownMenu.Invalidate(invalidateChildren);
        }
        [System.Runtime.InteropServices.DispId(651)]
        public void Invalidate(VallaRel.Drawing.Rectangle rc)
        {
            _ToolStripDropDownMenu.Invalidate(rc);
        }
        [System.Runtime.InteropServices.DispId(652)]
        public void Invalidate(VallaRel.Drawing.Rectangle rc, bool invalidateChildren)
        {
            _ToolStripDropDownMenu.Invalidate(rc, invalidateChildren);
        }
        /// <summary>
        /// Runs method on the thread that owns the menu's handle and waits for it, returning the
        /// result as a raw object. Invoke_ returns the same result wrapped by ClrUtils.AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(653)]
        public object Invoke(Delegate method)
        {
            return _ToolStripDropDownMenu.Invoke(method);
        }
        [System.Runtime.InteropServices.DispId(654)]
        public VallaRel.ClrObject Invoke_(Delegate method)
        {
            return ClrUtils.AsClrObject(_ToolStripDropDownMenu.Invoke(method));
        }
        /// <summary>
        /// The argument array is converted from ObjectArray to object[] before it reaches the
        /// framework, as in BeginInvoke.
        /// </summary>
        [System.Runtime.InteropServices.DispId(655)]
        public object Invoke(Delegate method, ObjectArray args)
        {
            return _ToolStripDropDownMenu.Invoke(method, (object[])args);
        }
        [System.Runtime.InteropServices.DispId(656)]
        public VallaRel.ClrObject Invoke_(Delegate method, ObjectArray args)
        {
            return ClrUtils.AsClrObject(_ToolStripDropDownMenu.Invoke(method, (object[])args));
        }
        [System.Runtime.InteropServices.DispId(657)]
        public void PerformLayout()
        {
            _ToolStripDropDownMenu.PerformLayout();
        }
        [System.Runtime.InteropServices.DispId(658)]
        public void PerformLayout(VallaRel.Windows.Forms.Control affectedControl, string affectedProperty)
        {
            _ToolStripDropDownMenu.PerformLayout(affectedControl, affectedProperty);
        }
        [System.Runtime.InteropServices.DispId(659)]
        public VallaRel.Drawing.Point PointToClient(VallaRel.Drawing.Point p)
        {
            return _ToolStripDropDownMenu.PointToClient(p);
        }
        [System.Runtime.InteropServices.DispId(660)]
        public VallaRel.Drawing.Point PointToScreen(VallaRel.Drawing.Point p)
        {
            return _ToolStripDropDownMenu.PointToScreen(p);
        }
        /// <summary>
        /// A ref argument must match the callee's type exactly, so the message is copied into a
        /// framework Message, passed by ref, and copied back through the cast. Without the
        /// copy-back, changes the framework makes to the message would not reach the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispId(661)]
        public bool PreProcessMessage(ref VallaRel.Windows.Forms.Message msg)
        {
            System.Windows.Forms.Message __msg = msg;
            bool Result = _ToolStripDropDownMenu.PreProcessMessage(ref __msg);
            msg = (VallaRel.Windows.Forms.Message)__msg;
            return Result;
        }
        /// <summary>
        /// Same copy-in, copy-out steps as PreProcessMessage, returning the framework's verdict on
        /// how the message was handled.
        /// </summary>
        [System.Runtime.InteropServices.DispId(662)]
        public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref VallaRel.Windows.Forms.Message msg)
        {
            System.Windows.Forms.Message __msg = msg;
            System.Windows.Forms.PreProcessControlState Result = _ToolStripDropDownMenu.PreProcessControlMessage(ref __msg);
            msg = (VallaRel.Windows.Forms.Message)__msg;
            return Result;
        }
        [System.Runtime.InteropServices.DispId(663)]
        public void ResetBackColor()
        {
            _ToolStripDropDownMenu.ResetBackColor();
        }
        [System.Runtime.InteropServices.DispId(664)]
        public void ResetCursor()
        {
            _ToolStripDropDownMenu.ResetCursor();
        }
        [System.Runtime.InteropServices.DispId(665)]
        public void ResetFont()
        {
            _ToolStripDropDownMenu.ResetFont();
        }
        [System.Runtime.InteropServices.DispId(666)]
        public void ResetForeColor()
        {
            _ToolStripDropDownMenu.ResetForeColor();
        }
        [System.Runtime.InteropServices.DispId(667)]
        public void ResetRightToLeft()
        {
            _ToolStripDropDownMenu.ResetRightToLeft();
        }
        [System.Runtime.InteropServices.DispId(668)]
        public VallaRel.Drawing.Rectangle RectangleToClient(VallaRel.Drawing.Rectangle r)
        {
            return _ToolStripDropDownMenu.RectangleToClient(r);
        }
        [System.Runtime.InteropServices.DispId(669)]
        public VallaRel.Drawing.Rectangle RectangleToScreen(VallaRel.Drawing.Rectangle r)
        {
            return _ToolStripDropDownMenu.RectangleToScreen(r);
        }
        /// <summary>
        /// Invalidates the menu and its children and repaints at once, unlike Invalidate, which
        /// only queues the paint.
        /// </summary>
        [System.Runtime.InteropServices.DispId(670)]
        public void Refresh()
        {
            _ToolStripDropDownMenu.Refresh();
        }
        [System.Runtime.InteropServices.DispId(671)]
        public void ResetText()
        {
            _ToolStripDropDownMenu.ResetText();
        }
        /// <summary>
        /// Calls nest with SuspendLayout: layout resumes only once every suspend is matched. This
        /// overload then performs any pending layout, while ResumeLayout(false) below does not.
        /// </summary>
        [System.Runtime.InteropServices.DispId(672)]
        public void ResumeLayout()
        {
            _ToolStripDropDownMenu.ResumeLayout();
        }
        [System.Runtime.InteropServices.DispId(673)]
        public void ResumeLayout(bool performLayout)
        {
            _ToolStripDropDownMenu.ResumeLayout(performLayout);
        }
        [System.Runtime.InteropServices.DispId(674)]
        public void Scale(VallaRel.Drawing.SizeF factor)
        {
            _ToolStripDropDownMenu.Scale(factor);
        }
        [System.Runtime.InteropServices.DispId(675)]
        public void Select()
        {
            _ToolStripDropDownMenu.Select();
        }
        [System.Runtime.InteropServices.DispId(676)]
        public bool SelectNextControl(VallaRel.Windows.Forms.Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap)
        {
            return _ToolStripDropDownMenu.SelectNextControl(ctl, forward, tabStopOnly, nested, wrap);
        }
        [System.Runtime.InteropServices.DispId(677)]
        public void SendToBack()
        {
            _ToolStripDropDownMenu.SendToBack();
        }
        [System.Runtime.InteropServices.DispId(678)]
        public void SetBounds(int x, int y, int width, int height)
        {
            _ToolStripDropDownMenu.SetBounds(x, y, width, height);
        }
        [System.Runtime.InteropServices.DispId(679)]
        public void SetBounds(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified)
        {
            _ToolStripDropDownMenu.SetBounds(x, y, width, height, specified);
        }
        /// <summary>
        /// Each call must be paired with a ResumeLayout; until then, layout work on the menu is
        /// held back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(680)]
        public void SuspendLayout()
        {
            _ToolStripDropDownMenu.SuspendLayout();
        }
        /// <summary>
        /// Synchronously paints only areas already invalidated; with nothing invalidated, it draws
        /// nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(681)]
        public void Update()
        {
            _ToolStripDropDownMenu.Update();
        }
        [System.Runtime.InteropServices.DispId(682)]
        public void ResetImeMode()
        {
            _ToolStripDropDownMenu.ResetImeMode();
        }
        /// <summary>
        /// Disposes the wrapped menu, which raises Disposed on it, the event that Add_Disposed
        /// subscribes to. The wrapper keeps its reference to the disposed menu.
        /// </summary>
        [System.Runtime.InteropServices.DispId(683)]
        public void Dispose()
        {
            _ToolStripDropDownMenu.Dispose();
        }
        [System.Runtime.InteropServices.DispId(684)]
        public object GetLifetimeService()
        {
            return _ToolStripDropDownMenu.GetLifetimeService();
        }
        /// <summary>
        /// Underscore variant returning the lifetime service object as a ClrObject rather than as a
        /// raw object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(685)]
        public VallaRel.ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(_ToolStripDropDownMenu.GetLifetimeService());
        }
        [System.Runtime.InteropServices.DispId(686)]
        public object InitializeLifetimeService()
        {
            return _ToolStripDropDownMenu.InitializeLifetimeService();
        }
        [System.Runtime.InteropServices.DispId(687)]
        public VallaRel.ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(_ToolStripDropDownMenu.InitializeLifetimeService());
        }
        [System.Runtime.InteropServices.DispId(688)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            return _ToolStripDropDownMenu.CreateObjRef(requestedType);
        }
        /// <summary>
        /// Unwraps obj before comparing, so a wrapper passed in is compared by the menu it holds.
        /// Two wrappers around the same menu therefore compare by the menu's own equality.
        /// </summary>
        [System.Runtime.InteropServices.DispId(689)]
        public override bool Equals(object obj)
        {
            return _ToolStripDropDownMenu.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(690)]
        public bool Equals(ClrObject obj)
        {
            return _ToolStripDropDownMenu.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Delegates to the menu, so the hash agrees with Equals above, which also compares by the
        /// wrapped menu.
        /// </summary>
        [System.Runtime.InteropServices.DispId(691)]
        public override int GetHashCode()
        {
            return _ToolStripDropDownMenu.GetHashCode();
        }
        /// <summary>
        /// Each As method wraps the same menu object as the requested type through ClrUtils.Wrap,
        /// giving the caller that type's members without copying the menu.
        /// </summary>
        [System.Runtime.InteropServices.DispId(692)]
        public VallaRel.Windows.Forms.ToolStripDropDown AsToolStripDropDown()
        {
            return ClrUtils.Wrap<VallaRel.Windows.Forms.ToolStripDropDown>(_ToolStripDropDownMenu);
        }
        [System.Runtime.InteropServices.DispId(693)]
        public VallaRel.ComponentModel.IComponent AsIComponent()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_ToolStripDropDownMenu);
        }
        [System.Runtime.InteropServices.DispId(694)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_ToolStripDropDownMenu);
        }
        [System.Runtime.InteropServices.DispId(695)]
        public VallaRel.Windows.Forms.IDropTarget AsIDropTarget()
        {
            return ClrUtils.Wrap<VallaRel.Windows.Forms.IDropTarget>(_ToolStripDropDownMenu);
        }
        [System.Runtime.InteropServices.DispId(696)]
        public VallaRel.ComponentModel.ISynchronizeInvoke AsISynchronizeInvoke()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.ISynchronizeInvoke>(_ToolStripDropDownMenu);
        }
        [System.Runtime.InteropServices.DispId(697)]
        public VallaRel.Windows.Forms.IWin32Window AsIWin32Window()
        {
            return ClrUtils.Wrap<VallaRel.Windows.Forms.IWin32Window>(_ToolStripDropDownMenu);
        }
        [System.Runtime.InteropServices.DispId(698)]
        public VallaRel.Windows.Forms.IBindableComponent AsIBindableComponent()
        {
            return ClrUtils.Wrap<VallaRel.Windows.Forms.IBindableComponent>(_ToolStripDropDownMenu);
        }
        /// <summary>
        /// Reports the type of the wrapped menu, not of this wrapper. Compare GetWrappedType below,
        /// which calls base.GetType() and so returns this wrapper class's own runtime type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(699)]
        public VallaRel.Type GetType()
        {
            return _ToolStripDropDownMenu.GetType();
        }
        [System.Runtime.InteropServices.DispId(700)]
        public VallaRel.Type GetWrappedType()
        {
            return base.GetType();
        }
        /// <summary>
        /// Returns the held menu itself with no wrapping, for code that needs the framework object
        /// directly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(701)]
        public object Unwrap()
        {
            return _ToolStripDropDownMenu;
        }
        /// <summary>
        /// The pointer comes from ClrUtils.AsPointer applied to the menu, not to this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(702)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ToolStripDropDownMenu);
        }
        [System.Runtime.InteropServices.DispId(703)]
        public VallaRel.ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ToolStripDropDownMenu);
        }
    }
}
