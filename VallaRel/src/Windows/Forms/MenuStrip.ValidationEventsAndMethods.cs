/*
 * Exposes a menu strip control to late-bound callers as methods with fixed dispatch IDs, each
 * forwarding to the wrapped _MenuStrip. Most events here get three add/remove pairs. One pair
 * takes a managed handler and attaches whatever ClrEventCallbacks.KeepHandler returns. It is
 * detached again with whatever TakeHandler returns. The other two pairs pass a native object
 * pointer plus a function pointer or a delegate to RegisterEventCallBack, and remove with
 * UnRegisterEventCallBack. The remaining methods pass calls through to the control, with ClrUtils
 * wrapping or unwrapping values that cross as objects, async results or late-bound results.
 */
using VallaRel.Common;
using System;
using System.Windows.Forms;

namespace VallaRel.Windows.Forms
{

    public partial class MenuStrip : IClrObject
    {
        /// <summary>
        /// The DispId values are the numbers late-bound callers dispatch by, so renumbering a
        /// member changes which method an existing caller reaches. PreviewKeyDown is bridged only
        /// through a native object pointer and a delegate, which are handed to the callback
        /// registry together with the event name and the control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(535)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _MenuStrip, DelphiObject, ADelegate);
        }

        /// <summary>
        /// No DelphiObject is passed on removal. UnRegisterEventCallBack gets only the event name,
        /// the control and the delegate, so the delegate passed here must equal the one given to
        /// Add_PreviewKeyDown for the registration to be found.
        /// </summary>
        [System.Runtime.InteropServices.DispId(536)]
        public void Remove_PreviewKeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _MenuStrip, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(537)]
        public void Add_Resize(EventHandler Event)
        {
            // A null handler is ignored rather than attached. KeepHandler receives the caller's
            // handler and a lambda that forwards to it with the event data cast to EventArgs.
            // Whatever KeepHandler returns is what gets attached to the control's Resize event.
            if (Event != null)
                _MenuStrip.Resize += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", _MenuStrip, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [System.Runtime.InteropServices.DispId(538)]
        public void Remove_Resize(EventHandler Event)
        {
            // The lambda built here is a new object, not the one built in Add_Resize. The -=
            // therefore only detaches something if TakeHandler returns the delegate KeepHandler
            // handed out for the same name, control and Event. Removing a delegate that is not
            // attached, or null, leaves the event unchanged.
            if (Event != null)
                _MenuStrip.Resize -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", _MenuStrip, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [System.Runtime.InteropServices.DispId(539)]
        public void Add_Resize(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // There is no null or zero check in this overload. DelphiObject and FunctionPointer go
            // straight to RegisterEventCallBack, together with the event name and the control.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _MenuStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(540)]
        public void Remove_Resize(IntPtr FunctionPointer)
        {
            // The registration is identified by the event name, the control and the
            // FunctionPointer alone. Pass the same pointer value that was registered; the native
            // object pointer is not needed to remove it.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _MenuStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(541)]
        public void Add_Resize(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This is the same registration as the function-pointer overload, but the callback is
            // a delegate. The name string "Resize" must match the one in Remove_Resize(Delegate)
            // for the add and remove to refer to the same event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _MenuStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(542)]
        public void Remove_Resize(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _MenuStrip, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(543)]
        public void Add_ChangeUICues(UICuesEventHandler Event)
        {
            // The forwarding lambda casts the event data to the UICuesEventArgs type the caller's
            // handler expects, then calls it with the original sender.
            if (Event != null)
                _MenuStrip.ChangeUICues += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _MenuStrip, Event, (sender, e) => Event(sender, (UICuesEventArgs)e));
        }

        [System.Runtime.InteropServices.DispId(544)]
        public void Remove_ChangeUICues(UICuesEventHandler Event)
        {
            // As in Remove_Resize, detaching depends on TakeHandler returning the delegate stored
            // by the matching Add_ChangeUICues call with the same Event.
            if (Event != null)
                _MenuStrip.ChangeUICues -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _MenuStrip, Event, (sender, e) => Event(sender, (UICuesEventArgs)e));
        }

        [System.Runtime.InteropServices.DispId(545)]
        public void Add_ChangeUICues(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // This is the native function-pointer route for ChangeUICues, registered under the
            // same event name string that Remove_ChangeUICues uses.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _MenuStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(546)]
        public void Remove_ChangeUICues(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _MenuStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(547)]
        public void Add_ChangeUICues(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _MenuStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(548)]
        public void Remove_ChangeUICues(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _MenuStrip, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(549)]
        public void Add_StyleChanged(EventHandler Event)
        {
            // StyleChanged follows the Resize pattern. The name string passed to KeepHandler here
            // must be identical to the one passed to TakeHandler in Remove_StyleChanged, since the
            // name is part of what both calls receive to match on.
            if (Event != null)
                _MenuStrip.StyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", _MenuStrip, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [System.Runtime.InteropServices.DispId(550)]
        public void Remove_StyleChanged(EventHandler Event)
        {
            // A null Event skips the call entirely, so TakeHandler is never asked about null.
            if (Event != null)
                _MenuStrip.StyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", _MenuStrip, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [System.Runtime.InteropServices.DispId(551)]
        public void Add_StyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // This is the native function-pointer registration for StyleChanged; remove it with
            // Remove_StyleChanged(IntPtr) and the same pointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _MenuStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(552)]
        public void Remove_StyleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _MenuStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(553)]
        public void Add_StyleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _MenuStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(554)]
        public void Remove_StyleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _MenuStrip, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(555)]
        public void Add_SystemColorsChanged(EventHandler Event)
        {
            // A handler added here is attached to the control's SystemColorsChanged event through
            // KeepHandler. It must be removed through Remove_SystemColorsChanged with the same
            // Event for TakeHandler to pair it up.
            if (Event != null)
                _MenuStrip.SystemColorsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", _MenuStrip, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [System.Runtime.InteropServices.DispId(556)]
        public void Remove_SystemColorsChanged(EventHandler Event)
        {
            if (Event != null)
                _MenuStrip.SystemColorsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", _MenuStrip, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [System.Runtime.InteropServices.DispId(557)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // This is the native function-pointer registration for SystemColorsChanged, keyed by
            // the event name, the control and the pointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _MenuStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(558)]
        public void Remove_SystemColorsChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _MenuStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(559)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _MenuStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(560)]
        public void Remove_SystemColorsChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _MenuStrip, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(561)]
        public void Add_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            // The caller's handler is a VallaRel.ComponentModel.CancelEventHandler, while the
            // control's event uses System.ComponentModel.CancelEventHandler. KeepHandler is
            // therefore instantiated with the framework type. The lambda converts each framework
            // CancelEventArgs to the library's CancelEventArgs before calling the caller's
            // handler.
            if (Event != null)
                _MenuStrip.Validating += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", _MenuStrip, Event, (sender, e) => Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e));
        }

        [System.Runtime.InteropServices.DispId(562)]
        public void Remove_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            // The generic argument must be the same framework delegate type as in Add_Validating,
            // because it fixes the type of the delegate TakeHandler returns for the -=.
            if (Event != null)
                _MenuStrip.Validating -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", _MenuStrip, Event, (sender, e) => Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e));
        }

        [System.Runtime.InteropServices.DispId(563)]
        public void Add_Validating(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // This is the native function-pointer registration for Validating; the name string
            // must match Remove_Validating(IntPtr).
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _MenuStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(564)]
        public void Remove_Validating(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _MenuStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(565)]
        public void Add_Validating(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _MenuStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(566)]
        public void Remove_Validating(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _MenuStrip, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(567)]
        public void Add_Validated(EventHandler Event)
        {
            // Validated uses plain EventArgs, so the lambda only casts the event data before
            // calling Event.
            if (Event != null)
                _MenuStrip.Validated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", _MenuStrip, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [System.Runtime.InteropServices.DispId(568)]
        public void Remove_Validated(EventHandler Event)
        {
            if (Event != null)
                _MenuStrip.Validated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", _MenuStrip, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [System.Runtime.InteropServices.DispId(569)]
        public void Add_Validated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // This is the native function-pointer registration for Validated, removed by passing
            // the same pointer to Remove_Validated.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _MenuStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(570)]
        public void Remove_Validated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _MenuStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(571)]
        public void Add_Validated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _MenuStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(572)]
        public void Remove_Validated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _MenuStrip, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(573)]
        public void Add_ParentChanged(EventHandler Event)
        {
            // ParentChanged follows the same KeepHandler pairing. A handler is only detached by
            // Remove_ParentChanged with the same Event.
            if (Event != null)
                _MenuStrip.ParentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", _MenuStrip, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [System.Runtime.InteropServices.DispId(574)]
        public void Remove_ParentChanged(EventHandler Event)
        {
            if (Event != null)
                _MenuStrip.ParentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", _MenuStrip, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [System.Runtime.InteropServices.DispId(575)]
        public void Add_ParentChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // This is the native function-pointer registration for ParentChanged under the name
            // string "ParentChanged".
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _MenuStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(576)]
        public void Remove_ParentChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _MenuStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(577)]
        public void Add_ParentChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _MenuStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(578)]
        public void Remove_ParentChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _MenuStrip, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(579)]
        public void Add_ImeModeChanged(EventHandler Event)
        {
            // ImeModeChanged uses the same managed-handler pairing as Resize, with plain
            // EventArgs.
            if (Event != null)
                _MenuStrip.ImeModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", _MenuStrip, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [System.Runtime.InteropServices.DispId(580)]
        public void Remove_ImeModeChanged(EventHandler Event)
        {
            if (Event != null)
                _MenuStrip.ImeModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", _MenuStrip, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [System.Runtime.InteropServices.DispId(581)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // This is the native function-pointer registration for ImeModeChanged, keyed by name,
            // control and pointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _MenuStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(582)]
        public void Remove_ImeModeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _MenuStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(583)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _MenuStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(584)]
        public void Remove_ImeModeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _MenuStrip, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(585)]
        public void Add_Disposed(EventHandler Event)
        {
            // The control raises Disposed when it is disposed, which includes the Dispose method
            // below, so handlers attached here run during that call.
            if (Event != null)
                _MenuStrip.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _MenuStrip, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [System.Runtime.InteropServices.DispId(586)]
        public void Remove_Disposed(EventHandler Event)
        {
            if (Event != null)
                _MenuStrip.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _MenuStrip, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [System.Runtime.InteropServices.DispId(587)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // This is the native function-pointer registration for Disposed; its callback runs
            // when the wrapped control is disposed.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _MenuStrip, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(588)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _MenuStrip, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(589)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _MenuStrip, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(590)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _MenuStrip, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(591)]
        public ToolStripItem GetNextItem(ToolStripItem start, System.Windows.Forms.ArrowDirection direction)
        {
            // Returns the item next to start in the given arrow direction, as the control computes
            // it from its item layout.
            return _MenuStrip.GetNextItem(start, direction);
        }

        [System.Runtime.InteropServices.DispId(592)]
        public Control GetChildAtPoint(VallaRel.Drawing.Point point)
        {
            // VallaRel.Drawing.Point is passed straight into a framework call here and in the
            // methods below. Conversions between the library's drawing types and the framework's
            // drawing types therefore carry each value across.
            return _MenuStrip.GetChildAtPoint(point);
        }

        [System.Runtime.InteropServices.DispId(593)]
        public Control GetChildAtPoint(VallaRel.Drawing.Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue)
        {
            // The skipValue flags make the search pass over children that are invisible, disabled
            // or transparent, as selected.
            return _MenuStrip.GetChildAtPoint(pt, skipValue);
        }

        [System.Runtime.InteropServices.DispId(594)]
        public ToolStripItem GetItemAt(int x, int y)
        {
            // The x and y values are in the strip's client coordinates. Use PointToClient first
            // when holding a screen point.
            return _MenuStrip.GetItemAt(x, y);
        }

        [System.Runtime.InteropServices.DispId(595)]
        public ToolStripItem GetItemAt(VallaRel.Drawing.Point point)
        {
            return _MenuStrip.GetItemAt(point);
        }

        [System.Runtime.InteropServices.DispId(596)]
        public void ResetMinimumSize()
        {
            _MenuStrip.ResetMinimumSize();
        }

        [System.Runtime.InteropServices.DispId(597)]
        public void SetAutoScrollMargin(int x, int y)
        {
            // The x and y values set the auto-scroll margin in pixels on the control.
            _MenuStrip.SetAutoScrollMargin(x, y);
        }

        [System.Runtime.InteropServices.DispId(598)]
        public override string ToString()
        {
            // Returns the control's own description, so the wrapper prints as the control it
            // holds.
            return _MenuStrip.ToString();
        }

        [System.Runtime.InteropServices.DispId(599)]
        public void ScrollControlIntoView(Control activeControl)
        {
            _MenuStrip.ScrollControlIntoView(activeControl);
        }

        [System.Runtime.InteropServices.DispId(600)]
        public void ResetBindings()
        {
            _MenuStrip.ResetBindings();
        }

        [System.Runtime.InteropServices.DispId(601)]
        public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size proposedSize)
        {
            return _MenuStrip.GetPreferredSize(proposedSize);
        }

        [System.Runtime.InteropServices.DispId(602)]
        public IAsyncResult BeginInvoke(Delegate method)
        {
            // The framework async result is wrapped by ClrUtils.Wrap before it is returned.
            // EndInvoke reverses this with UnWrap<System.IAsyncResult>, so the value from
            // BeginInvoke is the one to pass to EndInvoke or EndInvoke_.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_MenuStrip.BeginInvoke((System.Delegate)method));
        }

        [System.Runtime.InteropServices.DispId(603)]
        public IAsyncResult BeginInvoke(Delegate method, ObjectArray args)
        {
            // ObjectArray is cast to object[] to form the argument list. Its count and element
            // types must fit the parameters of method.
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_MenuStrip.BeginInvoke((System.Delegate)method, (object[])args));
        }

        [System.Runtime.InteropServices.DispId(604)]
        public void BringToFront()
        {
            _MenuStrip.BringToFront();
        }

        [System.Runtime.InteropServices.DispId(605)]
        public bool Contains(Control ctl)
        {
            // This is true when ctl is a child of this control at any depth, not only a direct
            // child.
            return _MenuStrip.Contains(ctl);
        }

        [System.Runtime.InteropServices.DispId(606)]
        public VallaRel.Drawing.Graphics CreateGraphics()
        {
            // The framework Graphics for the control's client area is returned as the library's
            // Graphics type.
            return _MenuStrip.CreateGraphics();
        }

        [System.Runtime.InteropServices.DispId(607)]
        public void CreateControl()
        {
            _MenuStrip.CreateControl();
        }

        [System.Runtime.InteropServices.DispId(608)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            // data is passed through ClrUtils.UnwrapObject before the drag starts, so the
            // unwrapped value is what is placed in the drag operation. The ClrObject overload
            // below does the same for callers holding that type.
            return _MenuStrip.DoDragDrop(VallaRel.Common.ClrUtils.UnwrapObject(data), allowedEffects);
        }

        [System.Runtime.InteropServices.DispId(609)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            return _MenuStrip.DoDragDrop(VallaRel.Common.ClrUtils.UnwrapObject(data), allowedEffects);
        }

        [System.Runtime.InteropServices.DispId(610)]
        public void DrawToBitmap(VallaRel.Drawing.Bitmap bitmap, VallaRel.Drawing.Rectangle targetBounds)
        {
            // targetBounds selects where in bitmap the control is drawn; both arguments are
            // converted to framework drawing types.
            _MenuStrip.DrawToBitmap(bitmap, targetBounds);
        }

        [System.Runtime.InteropServices.DispId(611)]
        public object EndInvoke(IAsyncResult asyncResult)
        {
            // This waits for the call started by BeginInvoke and returns its result as a raw
            // object. EndInvoke_ returns the same result passed through ClrUtils.AsClrObject.
            return _MenuStrip.EndInvoke(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        [System.Runtime.InteropServices.DispId(612)]
        public ClrObject EndInvoke_(IAsyncResult asyncResult)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_MenuStrip.EndInvoke(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult)));
        }

        [System.Runtime.InteropServices.DispId(613)]
        public VallaRel.Windows.Forms.Form FindForm()
        {
            // Returns the form that contains the control, or null when the control is not on a
            // form.
            return _MenuStrip.FindForm();
        }

        [System.Runtime.InteropServices.DispId(614)]
        public bool Focus()
        {
            // Returns whether the framework accepted the focus request.
            return _MenuStrip.Focus();
        }

        [System.Runtime.InteropServices.DispId(615)]
        public IContainerControl GetContainerControl()
        {
            // The framework container control is wrapped by ClrUtils.Wrap before it is returned.
            return VallaRel.Common.ClrUtils.Wrap<IContainerControl>(_MenuStrip.GetContainerControl());
        }

        [System.Runtime.InteropServices.DispId(616)]
        public VallaRel.Windows.Forms.Control GetNextControl(Control ctl, bool forward)
        {
            // forward selects the next or the previous control in tab order, starting from ctl.
            return _MenuStrip.GetNextControl(ctl, forward);
        }

        [System.Runtime.InteropServices.DispId(617)]
        public void Hide()
        {
            _MenuStrip.Hide();
        }

        [System.Runtime.InteropServices.DispId(618)]
        public void Invalidate(VallaRel.Drawing.Region region)
        {
            // The Invalidate overloads mark an area for repainting without painting at once. The
            // Region and Rectangle forms limit the area, the parameterless form covers the whole
            // control, and invalidateChildren also marks child controls.
            _MenuStrip.Invalidate(region);
        }

        [System.Runtime.InteropServices.DispId(619)]
        public void Invalidate(VallaRel.Drawing.Region region, bool invalidateChildren)
        {
            _MenuStrip.Invalidate(region, invalidateChildren);
        }

        [System.Runtime.InteropServices.DispId(620)]
        public void Invalidate()
        {
            _MenuStrip.Invalidate();
        }

        [System.Runtime.InteropServices.DispId(621)]
        public void Invalidate(bool invalidateChildren)
        {
            _MenuStrip.Invalidate(invalidateChildren);
        }

        [System.Runtime.InteropServices.DispId(622)]
        public void Invalidate(VallaRel.Drawing.Rectangle rc)
        {
            _MenuStrip.Invalidate(rc);
        }

        [System.Runtime.InteropServices.DispId(623)]
        public void Invalidate(VallaRel.Drawing.Rectangle rc, bool invalidateChildren)
        {
            _MenuStrip.Invalidate(rc, invalidateChildren);
        }

        [System.Runtime.InteropServices.DispId(624)]
        public object Invoke(Delegate method)
        {
            // This runs method on the thread that owns the control's handle and waits for it. The
            // delegate is cast to System.Delegate for the framework call, and the result comes
            // back as a raw object.
            return _MenuStrip.Invoke((System.Delegate)method);
        }

        [System.Runtime.InteropServices.DispId(625)]
        public ClrObject Invoke_(Delegate method)
        {
            // This is the same call as Invoke(Delegate), with the result passed through
            // ClrUtils.AsClrObject.
            return VallaRel.Common.ClrUtils.AsClrObject(_MenuStrip.Invoke((System.Delegate)method));
        }

        [System.Runtime.InteropServices.DispId(626)]
        public object Invoke(Delegate method, ObjectArray args)
        {
            // args is cast to object[] and becomes the argument list for method.
            return _MenuStrip.Invoke((System.Delegate)method, (object[])args);
        }

        [System.Runtime.InteropServices.DispId(627)]
        public ClrObject Invoke_(Delegate method, ObjectArray args)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_MenuStrip.Invoke((System.Delegate)method, (object[])args));
        }

        [System.Runtime.InteropServices.DispId(628)]
        public void PerformLayout()
        {
            _MenuStrip.PerformLayout();
        }

        [System.Runtime.InteropServices.DispId(629)]
        public void PerformLayout(Control affectedControl, string affectedProperty)
        {
            // Forces a layout pass, with affectedControl and affectedProperty reported as its
            // cause.
            _MenuStrip.PerformLayout(affectedControl, affectedProperty);
        }

        [System.Runtime.InteropServices.DispId(630)]
        public VallaRel.Drawing.Point PointToClient(VallaRel.Drawing.Point p)
        {
            // Converts a screen point into this control's client coordinates; PointToScreen does
            // the reverse.
            return _MenuStrip.PointToClient(p);
        }

        [System.Runtime.InteropServices.DispId(631)]
        public VallaRel.Drawing.Point PointToScreen(VallaRel.Drawing.Point p)
        {
            return _MenuStrip.PointToScreen(p);
        }

        [System.Runtime.InteropServices.DispId(632)]
        public bool PreProcessMessage(ref VallaRel.Windows.Forms.Message msg)
        {
            // The caller's Message is converted into a framework Message because the control takes
            // that type by reference.
            System.Windows.Forms.Message _msg = msg;
            var _result = _MenuStrip.PreProcessMessage(ref _msg);
            // The copy back hands any change the control made to the message to the caller's ref
            // argument; without it those changes would be lost. It runs whatever the result is.
            msg = _msg;
            return _result;
        }

        [System.Runtime.InteropServices.DispId(633)]
        public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref VallaRel.Windows.Forms.Message msg)
        {
            // This uses the same convert, call by ref and copy back sequence as PreProcessMessage.
            System.Windows.Forms.Message _msg = msg;
            var _result = _MenuStrip.PreProcessControlMessage(ref _msg);
            msg = _msg;
            return _result;
        }

        [System.Runtime.InteropServices.DispId(634)]
        public void ResetBackColor()
        {
            // BackColor, Cursor, Font, ForeColor and RightToLeft are ambient properties. Each
            // Reset method clears the local value so the control follows its parent or the default
            // again.
            _MenuStrip.ResetBackColor();
        }

        [System.Runtime.InteropServices.DispId(635)]
        public void ResetCursor()
        {
            _MenuStrip.ResetCursor();
        }

        [System.Runtime.InteropServices.DispId(636)]
        public void ResetFont()
        {
            _MenuStrip.ResetFont();
        }

        [System.Runtime.InteropServices.DispId(637)]
        public void ResetForeColor()
        {
            _MenuStrip.ResetForeColor();
        }

        [System.Runtime.InteropServices.DispId(638)]
        public void ResetRightToLeft()
        {
            _MenuStrip.ResetRightToLeft();
        }

        [System.Runtime.InteropServices.DispId(639)]
        public VallaRel.Drawing.Rectangle RectangleToClient(VallaRel.Drawing.Rectangle r)
        {
            // Converts a screen rectangle into client coordinates; RectangleToScreen does the
            // reverse.
            return _MenuStrip.RectangleToClient(r);
        }

        [System.Runtime.InteropServices.DispId(640)]
        public VallaRel.Drawing.Rectangle RectangleToScreen(VallaRel.Drawing.Rectangle r)
        {
            return _MenuStrip.RectangleToScreen(r);
        }

        [System.Runtime.InteropServices.DispId(641)]
        public void Refresh()
        {
            // Invalidates the control and its children and repaints them at once, where Invalidate
            // only marks them for a later repaint.
            _MenuStrip.Refresh();
        }

        [System.Runtime.InteropServices.DispId(642)]
        public void ResetText()
        {
            _MenuStrip.ResetText();
        }

        [System.Runtime.InteropServices.DispId(643)]
        public void ResumeLayout()
        {
            // Each ResumeLayout should match an earlier SuspendLayout. The parameterless form also
            // runs any pending layout, while ResumeLayout(false) resumes without forcing one.
            _MenuStrip.ResumeLayout();
        }

        [System.Runtime.InteropServices.DispId(644)]
        public void ResumeLayout(bool performLayout)
        {
            _MenuStrip.ResumeLayout(performLayout);
        }

        [System.Runtime.InteropServices.DispId(645)]
        public void Scale(VallaRel.Drawing.SizeF factor)
        {
            // factor scales the control and its children, with its width and height components
            // applied separately.
            _MenuStrip.Scale(factor);
        }

        [System.Runtime.InteropServices.DispId(646)]
        public void Select()
        {
            _MenuStrip.Select();
        }

        [System.Runtime.InteropServices.DispId(647)]
        public bool SelectNextControl(Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap)
        {
            // Moves focus from ctl to the next or previous control in tab order. tabStopOnly skips
            // controls whose TabStop is false, nested includes children, and wrap continues from
            // the other end. The result tells whether a control was activated.
            return _MenuStrip.SelectNextControl(ctl, forward, tabStopOnly, nested, wrap);
        }

        [System.Runtime.InteropServices.DispId(648)]
        public void SendToBack()
        {
            _MenuStrip.SendToBack();
        }

        [System.Runtime.InteropServices.DispId(649)]
        public void SetBounds(int x, int y, int width, int height)
        {
            // Sets location and size together in a single layout update.
            _MenuStrip.SetBounds(x, y, width, height);
        }

        [System.Runtime.InteropServices.DispId(650)]
        public void SetBounds(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified)
        {
            // Only the parts of the bounds named in specified are applied; the other arguments are
            // ignored.
            _MenuStrip.SetBounds(x, y, width, height, specified);
        }

        [System.Runtime.InteropServices.DispId(651)]
        public void Show()
        {
            _MenuStrip.Show();
        }

        [System.Runtime.InteropServices.DispId(652)]
        public void SuspendLayout()
        {
            // Suspend calls nest, so layout stays suspended until every SuspendLayout has been
            // matched by a ResumeLayout.
            _MenuStrip.SuspendLayout();
        }

        [System.Runtime.InteropServices.DispId(653)]
        public void Update()
        {
            // Paints any invalidated area right away and does not invalidate anything further.
            _MenuStrip.Update();
        }

        [System.Runtime.InteropServices.DispId(654)]
        public void ResetImeMode()
        {
            _MenuStrip.ResetImeMode();
        }

        [System.Runtime.InteropServices.DispId(655)]
        public void Dispose()
        {
            // Disposes the wrapped control itself and raises its Disposed event, so callbacks
            // registered through Add_Disposed run here.
            _MenuStrip.Dispose();
        }

        [System.Runtime.InteropServices.DispId(656)]
        public object GetLifetimeService()
        {
            // Forwards to the control's inherited lifetime-service call and returns the result as
            // a raw object. GetLifetimeService_ returns the same result through AsClrObject.
            return _MenuStrip.GetLifetimeService();
        }

        [System.Runtime.InteropServices.DispId(657)]
        public ClrObject GetLifetimeService_()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_MenuStrip.GetLifetimeService());
        }

        [System.Runtime.InteropServices.DispId(658)]
        public object InitializeLifetimeService()
        {
            // As with GetLifetimeService, this returns a raw object and InitializeLifetimeService_
            // returns it through AsClrObject.
            return _MenuStrip.InitializeLifetimeService();
        }

        [System.Runtime.InteropServices.DispId(659)]
        public ClrObject InitializeLifetimeService_()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_MenuStrip.InitializeLifetimeService());
        }

        [System.Runtime.InteropServices.DispId(660)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            // requestedType is cast to System.Type for the framework call, and the result is
            // returned as the library's ObjRef type.
            return _MenuStrip.CreateObjRef((System.Type)requestedType);
        }

        [System.Runtime.InteropServices.DispId(661)]
        public override bool Equals(object obj)
        {
            // The argument is passed through ClrUtils.UnwrapObject before it reaches the control's
            // Equals, so the comparison is made against the unwrapped value.
            return _MenuStrip.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(662)]
        public bool Equals(ClrObject obj)
        {
            // This does the same as Equals(object) for callers holding a ClrObject.
            return _MenuStrip.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(663)]
        public override int GetHashCode()
        {
            // Delegates to the control, the same object that Equals consults, so hashing and
            // equality stay in step for this wrapper.
            return _MenuStrip.GetHashCode();
        }
    }
}
