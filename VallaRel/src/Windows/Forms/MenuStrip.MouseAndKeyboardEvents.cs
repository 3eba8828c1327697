/*
 * Exposes the keyboard, focus, layout, movement and mouse events of the wrapped _MenuStrip control
 * to late-bound COM callers, giving each method its own DispId. Most events can be subscribed in
 * three ways: a typed .NET handler, an IntPtr pair of DelphiObject and FunctionPointer, or a
 * DelphiObject with a Delegate. The typed path wraps the handler in an anonymous delegate and
 * attaches or detaches the delegate that KeepHandler or TakeHandler returns. The other two paths
 * only call RegisterEventCallBack or UnRegisterEventCallBack on ClrEventCallbacks.Instance and
 * never touch the control event in this code. That shared registry links each Add to its Remove,
 * so undo a subscription with the Remove of the same style and the same event name.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VallaRel.Windows.Forms
{
    public partial class MenuStrip : IClrObject
    {
        /// <summary>
        /// DispIds here run from 432 to 534 with no gaps. For most events they come in blocks of
        /// six, in this order: typed Add, typed Remove, pointer Add, pointer Remove, delegate Add,
        /// delegate Remove. Overloads share one method name, so the number is what tells them apart
        /// for a dispatch caller. Renumbering or reordering changes which method an existing caller
        /// reaches.
        /// </summary>
        [DispId(432)]
        public void Remove_KeyDown(IntPtr FunctionPointer)
        {
            // The pointer removal passes only the event name, the control and FunctionPointer. The
            // DelphiObject given at registration is not part of this call, so the pointer value is
            // the only caller-specific value available to match on.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _MenuStrip, FunctionPointer);
        }

        [DispId(433)]
        public void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Nothing is checked here. A null ADelegate or an IntPtr.Zero DelphiObject goes to
            // RegisterEventCallBack as is, and any handling of such values happens there.
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _MenuStrip, DelphiObject, ADelegate);
        }

        [DispId(434)]
        public void Remove_KeyDown(Delegate ADelegate)
        {
            // The delegate is the only caller-specific value passed for removal. Hand over the
            // same delegate reference that went to Add_KeyDown(IntPtr, Delegate) at DispId 433.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _MenuStrip, ADelegate);
        }

        /// <summary>
        /// The caller's handler is not attached directly. An anonymous delegate that forwards
        /// sender and e unchanged is built first. KeepHandler receives the event name, the control,
        /// the original handler and this wrapper, and += subscribes whatever KeepHandler returns.
        /// When KeyPress fires and the wrapper runs, an exception thrown by Event propagates back
        /// into the control's event raising.
        /// </summary>
        [DispId(435)]
        public void Add_KeyPress(KeyPressEventHandler Event)
        {
            // A null handler makes the call a silent no-op: KeepHandler is not called and nothing
            // is attached. A matching Remove with null is likewise a no-op.
            if (Event != null)
                _MenuStrip.KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _MenuStrip, Event, delegate (System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
                { Event(sender, e); });
        }

        /// <summary>
        /// Each call builds a new closure over Event, so this wrapper is a different delegate
        /// instance from the one made in Add_KeyPress and would not match it in -= on its own.
        /// Example: Add_KeyPress(h) attaches the delegate KeepHandler returned for wrapper W1.
        /// Remove_KeyPress(h) builds W2, TakeHandler gets h and W2, and -= detaches whatever
        /// TakeHandler returns.
        /// </summary>
        [DispId(436)]
        public void Remove_KeyPress(KeyPressEventHandler Event)
        {
            // If Event is null, TakeHandler is never called, mirroring the guard in Add_KeyPress.
            if (Event != null)
                _MenuStrip.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _MenuStrip, Event, delegate (System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
                { Event(sender, e); });
        }

        /// <summary>
        /// Unlike the typed overload, this one has no null guard and no +=. Any link to
        /// _MenuStrip.KeyPress for a raw function pointer is made, if at all, inside
        /// RegisterEventCallBack.
        /// </summary>
        [DispId(437)]
        public void Add_KeyPress(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _MenuStrip, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Pairs with DispId 437. The FunctionPointer passed here is the value used to undo that
        /// registration, because the DelphiObject is not supplied again.
        /// </summary>
        [DispId(438)]
        public void Remove_KeyPress(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _MenuStrip, FunctionPointer);
        }

        /// <summary>
        /// This is the third way into KeyPress. It takes an arbitrary Delegate instead of a typed
        /// handler or a raw pointer, and it is registered under the same "KeyPress" name as the
        /// pointer overload.
        /// </summary>
        [DispId(439)]
        public void Add_KeyPress(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _MenuStrip, DelphiObject, ADelegate);
        }

        /// <summary>
        /// From C#, passing a KeyPressEventHandler to Remove_KeyPress binds to the typed overload
        /// at DispId 436, because an identity conversion beats the conversion to Delegate. To reach
        /// this overload for a handler added through Add_KeyPress(IntPtr, Delegate), pass it
        /// through a variable typed as Delegate or call by DispId 440.
        /// </summary>
        [DispId(440)]
        public void Remove_KeyPress(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _MenuStrip, ADelegate);
        }

        /// <summary>
        /// The type argument of KeepHandler must agree with the event's delegate type
        /// KeyEventHandler, since the returned value is what += attaches to KeyUp. A mismatch here
        /// fails to compile rather than failing at run time.
        /// </summary>
        [DispId(441)]
        public void Add_KeyUp(KeyEventHandler Event)
        {
            if (Event != null)
                _MenuStrip.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _MenuStrip, Event, delegate (System.Object sender, System.Windows.Forms.KeyEventArgs e)
                { Event(sender, e); });
        }

        /// <summary>
        /// Removing a handler that was never added still calls TakeHandler. Using -= with a
        /// delegate that is not in the event's list, or with null, leaves KeyUp unchanged, so
        /// whatever TakeHandler returns in that case decides the outcome without an exception from
        /// the event itself.
        /// </summary>
        [DispId(442)]
        public void Remove_KeyUp(KeyEventHandler Event)
        {
            if (Event != null)
                _MenuStrip.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _MenuStrip, Event, delegate (System.Object sender, System.Windows.Forms.KeyEventArgs e)
                { Event(sender, e); });
        }

        /// <summary>
        /// DispIds 443 to 446 give KeyUp the same pointer and delegate pairs as KeyPress. Besides
        /// the DispIds and method names, only the "KeyUp" string differs in these calls. The Add
        /// and its Remove must pass the identical string.
        /// </summary>
        [DispId(443)]
        public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _MenuStrip, DelphiObject, FunctionPointer);
        }

        [DispId(444)]
        public void Remove_KeyUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _MenuStrip, FunctionPointer);
        }

        [DispId(445)]
        public void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _MenuStrip, DelphiObject, ADelegate);
        }

        /// <summary>
        /// A typed KeyEventHandler passed to Remove_KeyUp binds to DispId 442, not here, for the
        /// same overload reason as with KeyPress.
        /// </summary>
        [DispId(446)]
        public void Remove_KeyUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _MenuStrip, ADelegate);
        }

        /// <summary>
        /// The wrapper passes the LayoutEventArgs object through untouched. AffectedControl and
        /// AffectedProperty therefore reach the handler exactly as WinForms set them.
        /// </summary>
        [DispId(447)]
        public void Add_Layout(LayoutEventHandler Event)
        {
            if (Event != null)
                _MenuStrip.Layout += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _MenuStrip, Event, delegate (System.Object sender, System.Windows.Forms.LayoutEventArgs e)
                { Event(sender, e); });
        }

        /// <summary>
        /// A handler added with Add_Layout(LayoutEventHandler) goes through KeepHandler. It should
        /// therefore be removed here, where TakeHandler is used, and not through
        /// Remove_Layout(Delegate), which calls UnRegisterEventCallBack instead.
        /// </summary>
        [DispId(448)]
        public void Remove_Layout(LayoutEventHandler Event)
        {
            if (Event != null)
                _MenuStrip.Layout -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _MenuStrip, Event, delegate (System.Object sender, System.Windows.Forms.LayoutEventArgs e)
                { Event(sender, e); });
        }

        /// <summary>
        /// IntPtr.Zero for either argument is forwarded unchanged. Zero values are not rejected in
        /// this method.
        /// </summary>
        [DispId(449)]
        public void Add_Layout(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _MenuStrip, DelphiObject, FunctionPointer);
        }

        [DispId(450)]
        public void Remove_Layout(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _MenuStrip, FunctionPointer);
        }

        /// <summary>
        /// Layout can fire repeatedly as child items are arranged. A callback registered here is
        /// subject to whatever dispatch ClrEventCallbacks performs for each raise.
        /// </summary>
        [DispId(451)]
        public void Add_Layout(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _MenuStrip, DelphiObject, ADelegate);
        }

        [DispId(452)]
        public void Remove_Layout(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _MenuStrip, ADelegate);
        }

        /// <summary>
        /// Leave uses plain EventHandler, so the wrapper forwards a bare EventArgs with no extra
        /// data. The handler cannot tell from e alone why focus moved.
        /// </summary>
        [DispId(453)]
        public void Add_Leave(EventHandler Event)
        {
            if (Event != null)
                _MenuStrip.Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _MenuStrip, Event, delegate (System.Object sender, System.EventArgs e)
                { Event(sender, e); });
        }

        /// <summary>
        /// Calling Remove_Leave twice for one Add runs TakeHandler twice. The second -= only
        /// detaches something if TakeHandler again returns a delegate still attached to Leave.
        /// </summary>
        [DispId(454)]
        public void Remove_Leave(EventHandler Event)
        {
            if (Event != null)
                _MenuStrip.Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _MenuStrip, Event, delegate (System.Object sender, System.EventArgs e)
                { Event(sender, e); });
        }

        /// <summary>
        /// Same pointer registration as for the other events, under the name "Leave". Pair it with
        /// Remove_Leave(IntPtr) at DispId 456.
        /// </summary>
        [DispId(455)]
        public void Add_Leave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _MenuStrip, DelphiObject, FunctionPointer);
        }

        [DispId(456)]
        public void Remove_Leave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _MenuStrip, FunctionPointer);
        }

        [DispId(457)]
        public void Add_Leave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _MenuStrip, DelphiObject, ADelegate);
        }

        [DispId(458)]
        public void Remove_Leave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _MenuStrip, ADelegate);
        }

        /// <summary>
        /// Adding the same handler twice calls KeepHandler twice and runs += with each returned
        /// delegate. If both of those delegates end up attached, the handler runs twice for each
        /// LostFocus.
        /// </summary>
        [DispId(459)]
        public void Add_LostFocus(EventHandler Event)
        {
            if (Event != null)
                _MenuStrip.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", _MenuStrip, Event, delegate (System.Object sender, System.EventArgs e)
                { Event(sender, e); });
        }

        /// <summary>
        /// As in the other typed removals, the anonymous delegate built here exists only to be
        /// handed to TakeHandler. The -= uses TakeHandler's result, not this new instance.
        /// </summary>
        [DispId(460)]
        public void Remove_LostFocus(EventHandler Event)
        {
            if (Event != null)
                _MenuStrip.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", _MenuStrip, Event, delegate (System.Object sender, System.EventArgs e)
                { Event(sender, e); });
        }

        /// <summary>
        /// LostFocus gets the full set of six ids, 459 to 464. The pointer pair is 461 and 462.
        /// </summary>
        [DispId(461)]
        public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _MenuStrip, DelphiObject, FunctionPointer);
        }

        [DispId(462)]
        public void Remove_LostFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _MenuStrip, FunctionPointer);
        }

        [DispId(463)]
        public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _MenuStrip, DelphiObject, ADelegate);
        }

        [DispId(464)]
        public void Remove_LostFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _MenuStrip, ADelegate);
        }

        /// <summary>
        /// The MouseEventArgs holding Button, Clicks, X, Y and Delta is the same object WinForms
        /// raised. The wrapper does not copy or convert it before calling Event.
        /// </summary>
        [DispId(465)]
        public void Add_MouseClick(MouseEventHandler Event)
        {
            if (Event != null)
                _MenuStrip.MouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _MenuStrip, Event, delegate (System.Object sender, System.Windows.Forms.MouseEventArgs e)
                { Event(sender, e); });
        }

        /// <summary>
        /// MouseClick and MouseDoubleClick share MouseEventHandler. The "MouseClick" name string is
        /// what keeps their KeepHandler and TakeHandler calls apart, so copying this block for
        /// another event means changing both the event and the string.
        /// </summary>
        [DispId(466)]
        public void Remove_MouseClick(MouseEventHandler Event)
        {
            if (Event != null)
                _MenuStrip.MouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _MenuStrip, Event, delegate (System.Object sender, System.Windows.Forms.MouseEventArgs e)
                { Event(sender, e); });
        }

        [DispId(467)]
        public void Add_MouseClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _MenuStrip, DelphiObject, FunctionPointer);
        }

        [DispId(468)]
        public void Remove_MouseClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _MenuStrip, FunctionPointer);
        }

        /// <summary>
        /// A Delegate registered here for MouseClick is separate from any typed MouseEventHandler
        /// added at DispId 465. Each is removed through its own overload.
        /// </summary>
        [DispId(469)]
        public void Add_MouseClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _MenuStrip, DelphiObject, ADelegate);
        }

        [DispId(470)]
        public void Remove_MouseClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _MenuStrip, ADelegate);
        }

        /// <summary>
        /// For a double click, WinForms raises MouseDoubleClick alongside MouseClick. A handler
        /// attached to both events through these methods can run for both.
        /// </summary>
        [DispId(471)]
        public void Add_MouseDoubleClick(MouseEventHandler Event)
        {
            if (Event != null)
                _MenuStrip.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _MenuStrip, Event, delegate (System.Object sender, System.Windows.Forms.MouseEventArgs e)
                { Event(sender, e); });
        }

        [DispId(472)]
        public void Remove_MouseDoubleClick(MouseEventHandler Event)
        {
            if (Event != null)
                _MenuStrip.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _MenuStrip, Event, delegate (System.Object sender, System.Windows.Forms.MouseEventArgs e)
                { Event(sender, e); });
        }

        [DispId(473)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _MenuStrip, DelphiObject, FunctionPointer);
        }

        [DispId(474)]
        public void Remove_MouseDoubleClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _MenuStrip, FunctionPointer);
        }

        /// <summary>
        /// Same delegate registration as the others; the event name string is "MouseDoubleClick".
        /// </summary>
        [DispId(475)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _MenuStrip, DelphiObject, ADelegate);
        }

        [DispId(476)]
        public void Remove_MouseDoubleClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _MenuStrip, ADelegate);
        }

        /// <summary>
        /// MouseCaptureChanged uses EventHandler, so the wrapper forwards only sender and
        /// EventArgs. Capture state has to be read from the control itself.
        /// </summary>
        [DispId(477)]
        public void Add_MouseCaptureChanged(EventHandler Event)
        {
            if (Event != null)
                _MenuStrip.MouseCaptureChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", _MenuStrip, Event, delegate (System.Object sender, System.EventArgs e)
                { Event(sender, e); });
        }

        [DispId(478)]
        public void Remove_MouseCaptureChanged(EventHandler Event)
        {
            if (Event != null)
                _MenuStrip.MouseCaptureChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", _MenuStrip, Event, delegate (System.Object sender, System.EventArgs e)
                { Event(sender, e); });
        }

        [DispId(479)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _MenuStrip, DelphiObject, FunctionPointer);
        }

        [DispId(480)]
        public void Remove_MouseCaptureChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _MenuStrip, FunctionPointer);
        }

        [DispId(481)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _MenuStrip, DelphiObject, ADelegate);
        }

        [DispId(482)]
        public void Remove_MouseCaptureChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _MenuStrip, ADelegate);
        }

        /// <summary>
        /// MouseDown follows the typed pattern: null guard, wrapper, KeepHandler, then +=. The
        /// order matters, because += must receive the value KeepHandler returns, not the wrapper
        /// built on the line.
        /// </summary>
        [DispId(483)]
        public void Add_MouseDown(MouseEventHandler Event)
        {
            if (Event != null)
                _MenuStrip.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _MenuStrip, Event, delegate (System.Object sender, System.Windows.Forms.MouseEventArgs e)
                { Event(sender, e); });
        }

        [DispId(484)]
        public void Remove_MouseDown(MouseEventHandler Event)
        {
            if (Event != null)
                _MenuStrip.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _MenuStrip, Event, delegate (System.Object sender, System.Windows.Forms.MouseEventArgs e)
                { Event(sender, e); });
        }

        [DispId(485)]
        public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _MenuStrip, DelphiObject, FunctionPointer);
        }

        [DispId(486)]
        public void Remove_MouseDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _MenuStrip, FunctionPointer);
        }

        /// <summary>
        /// Pairs with Remove_MouseDown(Delegate) at DispId 488.
        /// </summary>
        [DispId(487)]
        public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _MenuStrip, DelphiObject, ADelegate);
        }

        [DispId(488)]
        public void Remove_MouseDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _MenuStrip, ADelegate);
        }

        /// <summary>
        /// MouseEnter, MouseLeave and MouseHover all use EventHandler. Their three blocks differ
        /// only in the event they touch, the name string and the DispIds 489 to 506.
        /// </summary>
        [DispId(489)]
        public void Add_MouseEnter(EventHandler Event)
        {
            if (Event != null)
                _MenuStrip.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _MenuStrip, Event, delegate (System.Object sender, System.EventArgs e)
                { Event(sender, e); });
        }

        [DispId(490)]
        public void Remove_MouseEnter(EventHandler Event)
        {
            if (Event != null)
                _MenuStrip.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _MenuStrip, Event, delegate (System.Object sender, System.EventArgs e)
                { Event(sender, e); });
        }

        [DispId(491)]
        public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _MenuStrip, DelphiObject, FunctionPointer);
        }

        [DispId(492)]
        public void Remove_MouseEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _MenuStrip, FunctionPointer);
        }

        [DispId(493)]
        public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _MenuStrip, DelphiObject, ADelegate);
        }

        [DispId(494)]
        public void Remove_MouseEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _MenuStrip, ADelegate);
        }

        /// <summary>
        /// Each typed Add captures Event in its own closure. Two different handlers added for
        /// MouseLeave get separate wrappers, and each must be removed by passing its own original
        /// handler.
        /// </summary>
        [DispId(495)]
        public void Add_MouseLeave(EventHandler Event)
        {
            if (Event != null)
                _MenuStrip.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _MenuStrip, Event, delegate (System.Object sender, System.EventArgs e)
                { Event(sender, e); });
        }

        [DispId(496)]
        public void Remove_MouseLeave(EventHandler Event)
        {
            if (Event != null)
                _MenuStrip.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _MenuStrip, Event, delegate (System.Object sender, System.EventArgs e)
                { Event(sender, e); });
        }

        [DispId(497)]
        public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _MenuStrip, DelphiObject, FunctionPointer);
        }

        [DispId(498)]
        public void Remove_MouseLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _MenuStrip, FunctionPointer);
        }

        [DispId(499)]
        public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _MenuStrip, DelphiObject, ADelegate);
        }

        [DispId(500)]
        public void Remove_MouseLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _MenuStrip, ADelegate);
        }

        /// <summary>
        /// MouseHover gets the same six ids as the other events, 501 to 506.
        /// </summary>
        [DispId(501)]
        public void Add_MouseHover(EventHandler Event)
        {
            if (Event != null)
                _MenuStrip.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _MenuStrip, Event, delegate (System.Object sender, System.EventArgs e)
                { Event(sender, e); });
        }

        [DispId(502)]
        public void Remove_MouseHover(EventHandler Event)
        {
            if (Event != null)
                _MenuStrip.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _MenuStrip, Event, delegate (System.Object sender, System.EventArgs e)
                { Event(sender, e); });
        }

        [DispId(503)]
        public void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _MenuStrip, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Only FunctionPointer identifies the callback to remove. Two registrations made with the
        /// same pointer under different DelphiObject values cannot be told apart by this call.
        /// </summary>
        [DispId(504)]
        public void Remove_MouseHover(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _MenuStrip, FunctionPointer);
        }

        [DispId(505)]
        public void Add_MouseHover(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _MenuStrip, DelphiObject, ADelegate);
        }

        [DispId(506)]
        public void Remove_MouseHover(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _MenuStrip, ADelegate);
        }

        /// <summary>
        /// MouseMove can be raised many times during one drag. Every raise adds one extra delegate
        /// call through the wrapper before Event runs.
        /// </summary>
        [DispId(507)]
        public void Add_MouseMove(MouseEventHandler Event)
        {
            if (Event != null)
                _MenuStrip.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _MenuStrip, Event, delegate (System.Object sender, System.Windows.Forms.MouseEventArgs e)
                { Event(sender, e); });
        }

        [DispId(508)]
        public void Remove_MouseMove(MouseEventHandler Event)
        {
            // With the null check first, a null MouseEventHandler never reaches KeepHandler or the
            // MouseMove event.
            if (Event != null)
                _MenuStrip.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _MenuStrip, Event, delegate (System.Object sender, System.Windows.Forms.MouseEventArgs e)
                { Event(sender, e); });
        }

        [DispId(509)]
        public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _MenuStrip, DelphiObject, FunctionPointer);
        }

        [DispId(510)]
        public void Remove_MouseMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _MenuStrip, FunctionPointer);
        }

        [DispId(511)]
        public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _MenuStrip, DelphiObject, ADelegate);
        }

        [DispId(512)]
        public void Remove_MouseMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _MenuStrip, ADelegate);
        }

        /// <summary>
        /// MouseUp mirrors MouseDown. A handler added to one is not affected by removing it from
        /// the other, because the name string and the event both differ.
        /// </summary>
        [DispId(513)]
        public void Add_MouseUp(MouseEventHandler Event)
        {
            if (Event != null)
                _MenuStrip.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _MenuStrip, Event, delegate (System.Object sender, System.Windows.Forms.MouseEventArgs e)
                { Event(sender, e); });
        }

        [DispId(514)]
        public void Remove_MouseUp(MouseEventHandler Event)
        {
            if (Event != null)
                _MenuStrip.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _MenuStrip, Event, delegate (System.Object sender, System.Windows.Forms.MouseEventArgs e)
                { Event(sender, e); });
        }

        [DispId(515)]
        public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _MenuStrip, DelphiObject, FunctionPointer);
        }

        [DispId(516)]
        public void Remove_MouseUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _MenuStrip, FunctionPointer);
        }

        [DispId(517)]
        public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _MenuStrip, DelphiObject, ADelegate);
        }

        [DispId(518)]
        public void Remove_MouseUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _MenuStrip, ADelegate);
        }

        /// <summary>
        /// The wheel amount arrives in e.Delta. The wrapper passes it as is, without scaling or
        /// filtering.
        /// </summary>
        [DispId(519)]
        public void Add_MouseWheel(MouseEventHandler Event)
        {
            if (Event != null)
                _MenuStrip.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _MenuStrip, Event, delegate (System.Object sender, System.Windows.Forms.MouseEventArgs e)
                { Event(sender, e); });
        }

        [DispId(520)]
        public void Remove_MouseWheel(MouseEventHandler Event)
        {
            if (Event != null)
                _MenuStrip.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _MenuStrip, Event, delegate (System.Object sender, System.Windows.Forms.MouseEventArgs e)
                { Event(sender, e); });
        }

        /// <summary>
        /// Like every pointer Add in this file, this returns nothing. The caller gets no token back
        /// and must keep FunctionPointer to call Remove_MouseWheel(IntPtr) later.
        /// </summary>
        [DispId(521)]
        public void Add_MouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _MenuStrip, DelphiObject, FunctionPointer);
        }

        [DispId(522)]
        public void Remove_MouseWheel(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _MenuStrip, FunctionPointer);
        }

        [DispId(523)]
        public void Add_MouseWheel(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _MenuStrip, DelphiObject, ADelegate);
        }

        [DispId(524)]
        public void Remove_MouseWheel(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _MenuStrip, ADelegate);
        }

        /// <summary>
        /// Move fires when the control's location changes and carries a plain EventArgs. The
        /// handler must read the new position from the control.
        /// </summary>
        [DispId(525)]
        public void Add_Move(EventHandler Event)
        {
            if (Event != null)
                _MenuStrip.Move += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", _MenuStrip, Event, delegate (System.Object sender, System.EventArgs e)
                { Event(sender, e); });
        }

        [DispId(526)]
        public void Remove_Move(EventHandler Event)
        {
            if (Event != null)
                _MenuStrip.Move -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", _MenuStrip, Event, delegate (System.Object sender, System.EventArgs e)
                { Event(sender, e); });
        }

        [DispId(527)]
        public void Add_Move(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _MenuStrip, DelphiObject, FunctionPointer);
        }

        [DispId(528)]
        public void Remove_Move(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _MenuStrip, FunctionPointer);
        }

        /// <summary>
        /// Pairs with Remove_Move(Delegate) at DispId 530, the last full six-id block before
        /// PreviewKeyDown.
        /// </summary>
        [DispId(529)]
        public void Add_Move(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _MenuStrip, DelphiObject, ADelegate);
        }

        [DispId(530)]
        public void Remove_Move(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _MenuStrip, ADelegate);
        }

        /// <summary>
        /// PreviewKeyDownEventArgs lets a handler set IsInputKey. Because the wrapper passes the
        /// same e object, a value the handler sets there is visible to WinForms after the call.
        /// </summary>
        [DispId(531)]
        public void Add_PreviewKeyDown(PreviewKeyDownEventHandler Event)
        {
            if (Event != null)
                _MenuStrip.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _MenuStrip, Event, delegate (System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
                { Event(sender, e); });
        }

        /// <summary>
        /// The removal follows the same TakeHandler-then-minus-equals sequence as the other typed
        /// events. Skipping TakeHandler and using -= with a freshly built wrapper would detach
        /// nothing.
        /// </summary>
        [DispId(532)]
        public void Remove_PreviewKeyDown(PreviewKeyDownEventHandler Event)
        {
            if (Event != null)
                _MenuStrip.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _MenuStrip, Event, delegate (System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
                { Event(sender, e); });
        }

        /// <summary>
        /// DispIds 533 and 534 end the numbering at 534. The pointer pair for PreviewKeyDown is
        /// registered and removed under the "PreviewKeyDown" name string.
        /// </summary>
        [DispId(533)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _MenuStrip, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// As with the other pointer removals, only the event name, the control and FunctionPointer
        /// are passed. The DelphiObject given to Add_PreviewKeyDown(IntPtr, IntPtr) plays no part
        /// here.
        /// </summary>
        [DispId(534)]
        public void Remove_PreviewKeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _MenuStrip, FunctionPointer);
        }
    }
}
