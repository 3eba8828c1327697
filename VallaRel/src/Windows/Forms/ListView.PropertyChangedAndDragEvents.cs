/*
 * Exposes events of the wrapped Windows Forms list view held in _ListView to outside callers
 * through members that carry fixed dispatch IDs. Each event gets up to six members: an add and
 * remove pair that takes a managed handler, wraps it in a lambda and attaches or detaches it on
 * the control's event directly, and add and remove members that take a DelphiObject with a
 * function pointer or a delegate and hand them to the shared ClrEventCallbacks.Instance registry.
 * Every path names its event by a string and passes _ListView, so the add and remove members of
 * one event must use the same string. A managed handler is detached only when TakeHandler hands
 * back the very delegate that KeepHandler handed out for the same name, control and handler.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VallaRel.Windows.Forms
{
    public partial class ListView : IClrObject
    {
        /// <summary>
        /// Removes a pointer-based EnabledChanged callback. Only the pointer, the event name and
        /// the control are passed, so the DelphiObject given when it was registered plays no part
        /// in picking the entry.
        /// </summary>
        [DispId(329)]
        public void Remove_EnabledChanged(IntPtr FunctionPointer)
        {
            // The string is how this call names the event to the registry, so it must read exactly
            // as in the matching add call.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _ListView, FunctionPointer);
        }
        /// <summary>
        /// Registers a delegate together with its DelphiObject. Unlike the EventHandler overloads,
        /// this method subscribes nothing to _ListView itself; both values go to
        /// RegisterEventCallBack unchanged.
        /// </summary>
        [DispId(330)]
        public void Add_EnabledChanged(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // No null check guards DelphiObject or ADelegate here, in contrast to the managed
            // overloads, so null arrives at the registry as given.
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _ListView, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Undoes the delegate registration above. The delegate, the name and the control are all
        /// that is passed, so the caller passes the same delegate it registered.
        /// </summary>
        [DispId(331)]
        public void Remove_EnabledChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _ListView, ADelegate);
        }
        /// <summary>
        /// Attaches a managed handler to FontChanged. The handler is not attached as it is: it is
        /// wrapped in a lambda, and the delegate returned by KeepHandler for the name, the control
        /// and the handler is what goes onto the event.
        /// </summary>
        [DispId(332)]
        public void Add_FontChanged(EventHandler Event)
        {
            // A null handler is ignored rather than wrapped. Without this check the lambda would
            // throw NullReferenceException each time the font changed, far from the add call that
            // caused it.
            if (Event != null) {
                // The generic argument must be the exact delegate type of the control's event,
                // because += on FontChanged only accepts a System.EventHandler. The lambda's
                // parameter list has to fit that type too.
                _ListView.FontChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", _ListView, Event, (System.Object sender, System.EventArgs e) =>
                {
                  // Here the cast is an identity conversion, so Event receives the same EventArgs
                  // object the control raised.
                  Event(sender, (EventArgs)e);
                });
            }
        }
        /// <summary>
        /// Detaches a managed FontChanged handler added through Add_FontChanged(EventHandler). Pass
        /// the same handler instance, because it is handed to TakeHandler along with the name and
        /// the control.
        /// </summary>
        [DispId(333)]
        public void Remove_FontChanged(EventHandler Event)
        {
            // A null handler does nothing, matching the add method, which never attaches one for
            // null.
            if (Event != null) {
                // The lambda built here is a separate object from the one made at add time, and
                // delegate equality compares target and method, so it would not match on its own.
                // The handler comes off only if TakeHandler returns the delegate stored when
                // KeepHandler ran; -= with any other delegate finds no match and changes nothing.
                _ListView.FontChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", _ListView, Event, (System.Object sender, System.EventArgs e) =>
                {
                  Event(sender, (EventArgs)e);
                });
            }
        }
        /// <summary>
        /// Pointer registration for FontChanged. DelphiObject and FunctionPointer go to the
        /// registry unchanged, and an IntPtr.Zero in either is not rejected here.
        /// </summary>
        [DispId(334)]
        public void Add_FontChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Every FontChanged member passes the same name and _ListView, which lets the
            // pointer-based remove below name the same event and control.
            ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _ListView, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removal by pointer alone. If one FunctionPointer were registered with two DelphiObject
        /// values, this call could not tell them apart, since the object is not passed.
        /// </summary>
        [DispId(335)]
        public void Remove_FontChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _ListView, FunctionPointer);
        }
        /// <summary>
        /// Same as the pointer overload but with a delegate. Each registration form has its own
        /// remove overload: a pointer registration pairs with Remove_FontChanged(IntPtr), a
        /// delegate registration with Remove_FontChanged(Delegate).
        /// </summary>
        [DispId(336)]
        public void Add_FontChanged(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _ListView, DelphiObject, ADelegate);
        }
        [DispId(337)]
        public void Remove_FontChanged(System.Delegate ADelegate)
        {
            // Only ADelegate identifies the entry here, together with the event name and the
            // control.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _ListView, ADelegate);
        }
        /// <summary>
        /// Same wrapping as Add_FontChanged, for ForeColorChanged. The string key and the += target
        /// name the same event, so if this member is ever pointed at another event, both must
        /// change together.
        /// </summary>
        [DispId(338)]
        public void Add_ForeColorChanged(EventHandler Event)
        {
            if (Event != null) {
                // The string given to KeepHandler here matches the one given to TakeHandler in
                // Remove_ForeColorChanged. Beyond the handler itself, that string is what pairs
                // the two calls.
                _ListView.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _ListView, Event, (System.Object sender, System.EventArgs e) =>
                {
                  Event(sender, (EventArgs)e);
                });
            }
        }
        [DispId(339)]
        public void Remove_ForeColorChanged(EventHandler Event)
        {
            if (Event != null) {
                // Same matching rule as FontChanged: the handler comes off only if TakeHandler
                // returns the stored delegate rather than a new one.
                _ListView.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _ListView, Event, (System.Object sender, System.EventArgs e) =>
                {
                  Event(sender, (EventArgs)e);
                });
            }
        }
        /// <summary>
        /// Each overload has its own DispId, so a late-bound caller picks add by pointer, remove by
        /// pointer and the other forms by number rather than by the shared overloaded name.
        /// Renumbering changes what callers holding the old IDs invoke.
        /// </summary>
        [DispId(340)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _ListView, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Takes no DelphiObject, so it removes by pointer, name and control only.
        /// </summary>
        [DispId(341)]
        public void Remove_ForeColorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _ListView, FunctionPointer);
        }
        [DispId(342)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _ListView, DelphiObject, ADelegate);
        }
        [DispId(343)]
        public void Remove_ForeColorChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _ListView, ADelegate);
        }
        /// <summary>
        /// LocationChanged is raised when the control's Location changes. Layout from docking or
        /// anchoring can trigger it as well as direct moves.
        /// </summary>
        [DispId(344)]
        public void Add_LocationChanged(EventHandler Event)
        {
            if (Event != null) {
                _ListView.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _ListView, Event, (System.Object sender, System.EventArgs e) =>
                {
                  // sender is passed on untouched, so the handler sees the WinForms control that
                  // raised the event, not this wrapper object.
                  Event(sender, (EventArgs)e);
                });
            }
        }
        [DispId(345)]
        public void Remove_LocationChanged(EventHandler Event)
        {
            if (Event != null) {
                // Removal mirrors the add; the string must stay LocationChanged in both places.
                _ListView.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _ListView, Event, (System.Object sender, System.EventArgs e) =>
                {
                  Event(sender, (EventArgs)e);
                });
            }
        }
        /// <summary>
        /// Same pointer pass-through as the other events, with no validation of either IntPtr.
        /// </summary>
        [DispId(346)]
        public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _ListView, DelphiObject, FunctionPointer);
        }
        [DispId(347)]
        public void Remove_LocationChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _ListView, FunctionPointer);
        }
        [DispId(348)]
        public void Add_LocationChanged(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _ListView, DelphiObject, ADelegate);
        }
        [DispId(349)]
        public void Remove_LocationChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _ListView, ADelegate);
        }
        /// <summary>
        /// Wraps a handler for MarginChanged, which the control raises when its Margin property
        /// changes.
        /// </summary>
        [DispId(350)]
        public void Add_MarginChanged(EventHandler Event)
        {
            if (Event != null) {
                _ListView.MarginChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", _ListView, Event, (System.Object sender, System.EventArgs e) =>
                {
                  Event(sender, (EventArgs)e);
                });
            }
        }
        [DispId(351)]
        public void Remove_MarginChanged(EventHandler Event)
        {
            if (Event != null) {
                // The handler given here must be the same instance passed to Add_MarginChanged for
                // TakeHandler to have anything to match.
                _ListView.MarginChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", _ListView, Event, (System.Object sender, System.EventArgs e) =>
                {
                  Event(sender, (EventArgs)e);
                });
            }
        }
        /// <summary>
        /// IntPtr values are passed on as they are; whether a zero pointer is accepted is left to
        /// the registry.
        /// </summary>
        [DispId(352)]
        public void Add_MarginChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _ListView, DelphiObject, FunctionPointer);
        }
        [DispId(353)]
        public void Remove_MarginChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _ListView, FunctionPointer);
        }
        [DispId(354)]
        public void Add_MarginChanged(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _ListView, DelphiObject, ADelegate);
        }
        [DispId(355)]
        public void Remove_MarginChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _ListView, ADelegate);
        }
        /// <summary>
        /// RegionChanged follows the same KeepHandler pattern; the event fires when the control's
        /// Region property is replaced.
        /// </summary>
        [DispId(356)]
        public void Add_RegionChanged(EventHandler Event)
        {
            if (Event != null) {
                _ListView.RegionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", _ListView, Event, (System.Object sender, System.EventArgs e) =>
                {
                  Event(sender, (EventArgs)e);
                });
            }
        }
        [DispId(357)]
        public void Remove_RegionChanged(EventHandler Event)
        {
            if (Event != null) {
                // Only a non-null handler reaches TakeHandler.
                _ListView.RegionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", _ListView, Event, (System.Object sender, System.EventArgs e) =>
                {
                  Event(sender, (EventArgs)e);
                });
            }
        }
        /// <summary>
        /// Pointer and delegate registrations for RegionChanged go to the registry under the same
        /// name string as the managed handler, but through separate calls.
        /// </summary>
        [DispId(358)]
        public void Add_RegionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _ListView, DelphiObject, FunctionPointer);
        }
        [DispId(359)]
        public void Remove_RegionChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _ListView, FunctionPointer);
        }
        [DispId(360)]
        public void Add_RegionChanged(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _ListView, DelphiObject, ADelegate);
        }
        [DispId(361)]
        public void Remove_RegionChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _ListView, ADelegate);
        }
        /// <summary>
        /// Wraps a handler for RightToLeftChanged, raised when the control's RightToLeft value
        /// changes.
        /// </summary>
        [DispId(362)]
        public void Add_RightToLeftChanged(EventHandler Event)
        {
            if (Event != null) {
                _ListView.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _ListView, Event, (System.Object sender, System.EventArgs e) =>
                {
                  Event(sender, (EventArgs)e);
                });
            }
        }
        [DispId(363)]
        public void Remove_RightToLeftChanged(EventHandler Event)
        {
            if (Event != null) {
                // The string here must match the one in Add_RightToLeftChanged exactly, including
                // case.
                _ListView.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _ListView, Event, (System.Object sender, System.EventArgs e) =>
                {
                  Event(sender, (EventArgs)e);
                });
            }
        }
        [DispId(364)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _ListView, DelphiObject, FunctionPointer);
        }
        [DispId(365)]
        public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _ListView, FunctionPointer);
        }
        [DispId(366)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _ListView, DelphiObject, ADelegate);
        }
        [DispId(367)]
        public void Remove_RightToLeftChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _ListView, ADelegate);
        }
        /// <summary>
        /// SizeChanged can fire many times during a resize, and each firing runs the wrapper lambda
        /// and then Event synchronously on the thread that raised it.
        /// </summary>
        [DispId(368)]
        public void Add_SizeChanged(EventHandler Event)
        {
            if (Event != null) {
                _ListView.SizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", _ListView, Event, (System.Object sender, System.EventArgs e) =>
                {
                  // Any exception thrown by Event propagates out of the control's SizeChanged
                  // raise, since the lambda does not catch it.
                  Event(sender, (EventArgs)e);
                });
            }
        }
        [DispId(369)]
        public void Remove_SizeChanged(EventHandler Event)
        {
            if (Event != null) {
                // Detaching needs the same handler instance that was attached.
                _ListView.SizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", _ListView, Event, (System.Object sender, System.EventArgs e) =>
                {
                  Event(sender, (EventArgs)e);
                });
            }
        }
        /// <summary>
        /// Registers a pointer callback for SizeChanged with its DelphiObject.
        /// </summary>
        [DispId(370)]
        public void Add_SizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _ListView, DelphiObject, FunctionPointer);
        }
        [DispId(371)]
        public void Remove_SizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _ListView, FunctionPointer);
        }
        [DispId(372)]
        public void Add_SizeChanged(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _ListView, DelphiObject, ADelegate);
        }
        [DispId(373)]
        public void Remove_SizeChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _ListView, ADelegate);
        }
        /// <summary>
        /// TabIndexChanged wrapper; the event fires when the control's TabIndex is set to a new
        /// value.
        /// </summary>
        [DispId(374)]
        public void Add_TabIndexChanged(EventHandler Event)
        {
            if (Event != null) {
                _ListView.TabIndexChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", _ListView, Event, (System.Object sender, System.EventArgs e) =>
                {
                  Event(sender, (EventArgs)e);
                });
            }
        }
        [DispId(375)]
        public void Remove_TabIndexChanged(EventHandler Event)
        {
            if (Event != null) {
                // Same pairing as the other removes: name, control and handler must match the
                // earlier add.
                _ListView.TabIndexChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _ListView, Event, (System.Object sender, System.EventArgs e) =>
                {
                  Event(sender, (EventArgs)e);
                });
            }
        }
        [DispId(376)]
        public void Add_TabIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _ListView, DelphiObject, FunctionPointer);
        }
        [DispId(377)]
        public void Remove_TabIndexChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _ListView, FunctionPointer);
        }
        [DispId(378)]
        public void Add_TabIndexChanged(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _ListView, DelphiObject, ADelegate);
        }
        [DispId(379)]
        public void Remove_TabIndexChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _ListView, ADelegate);
        }
        /// <summary>
        /// TabStopChanged wrapper, following the same pattern as TabIndexChanged with its own
        /// string key.
        /// </summary>
        [DispId(380)]
        public void Add_TabStopChanged(EventHandler Event)
        {
            if (Event != null) {
                _ListView.TabStopChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", _ListView, Event, (System.Object sender, System.EventArgs e) =>
                {
                  Event(sender, (EventArgs)e);
                });
            }
        }
        [DispId(381)]
        public void Remove_TabStopChanged(EventHandler Event)
        {
            if (Event != null) {
                _ListView.TabStopChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _ListView, Event, (System.Object sender, System.EventArgs e) =>
                {
                  Event(sender, (EventArgs)e);
                });
            }
        }
        /// <summary>
        /// Pointer-based registration for TabStopChanged; DelphiObject and FunctionPointer pass
        /// through unchanged.
        /// </summary>
        [DispId(382)]
        public void Add_TabStopChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _ListView, DelphiObject, FunctionPointer);
        }
        [DispId(383)]
        public void Remove_TabStopChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _ListView, FunctionPointer);
        }
        [DispId(384)]
        public void Add_TabStopChanged(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _ListView, DelphiObject, ADelegate);
        }
        [DispId(385)]
        public void Remove_TabStopChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _ListView, ADelegate);
        }
        /// <summary>
        /// VisibleChanged wrapper. The handler runs when the control's Visible value changes.
        /// </summary>
        [DispId(386)]
        public void Add_VisibleChanged(EventHandler Event)
        {
            if (Event != null) {
                _ListView.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _ListView, Event, (System.Object sender, System.EventArgs e) =>
                {
                  Event(sender, (EventArgs)e);
                });
            }
        }
        [DispId(387)]
        public void Remove_VisibleChanged(EventHandler Event)
        {
            if (Event != null) {
                // Detaches the wrapped VisibleChanged handler only when TakeHandler returns the
                // delegate attached earlier.
                _ListView.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _ListView, Event, (System.Object sender, System.EventArgs e) =>
                {
                  Event(sender, (EventArgs)e);
                });
            }
        }
        [DispId(388)]
        public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _ListView, DelphiObject, FunctionPointer);
        }
        [DispId(389)]
        public void Remove_VisibleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _ListView, FunctionPointer);
        }
        [DispId(390)]
        public void Add_VisibleChanged(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _ListView, DelphiObject, ADelegate);
        }
        [DispId(391)]
        public void Remove_VisibleChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _ListView, ADelegate);
        }
        /// <summary>
        /// Wraps a handler for the control's Click event, which uses the plain EventHandler type,
        /// so the generic argument stays System.EventHandler.
        /// </summary>
        [DispId(392)]
        public void Add_Click(EventHandler Event)
        {
            if (Event != null) {
                _ListView.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _ListView, Event, (System.Object sender, System.EventArgs e) =>
                {
                  // e is passed as raised; for Click it may be a derived EventArgs type such as
                  // MouseEventArgs, and the identity cast keeps that object as it is.
                  Event(sender, (EventArgs)e);
                });
            }
        }
        [DispId(393)]
        public void Remove_Click(EventHandler Event)
        {
            if (Event != null) {
                _ListView.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _ListView, Event, (System.Object sender, System.EventArgs e) =>
                {
                  Event(sender, (EventArgs)e);
                });
            }
        }
        /// <summary>
        /// Click registrations by pointer use the name Click; remove calls must use the same
        /// string.
        /// </summary>
        [DispId(394)]
        public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _ListView, DelphiObject, FunctionPointer);
        }
        [DispId(395)]
        public void Remove_Click(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _ListView, FunctionPointer);
        }
        [DispId(396)]
        public void Add_Click(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _ListView, DelphiObject, ADelegate);
        }
        [DispId(397)]
        public void Remove_Click(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _ListView, ADelegate);
        }
        /// <summary>
        /// ControlAdded is declared with ControlEventHandler, so the generic argument and the
        /// lambda parameters change to that type. System.EventHandler would not compile with +=.
        /// </summary>
        [DispId(398)]
        public void Add_ControlAdded(ControlEventHandler Event)
        {
            if (Event != null) {
                _ListView.ControlAdded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _ListView, Event, (System.Object sender, System.Windows.Forms.ControlEventArgs e) =>
                {
                  // The cast is an identity conversion, so Event receives the ControlEventArgs
                  // whose Control is the child that was added.
                  Event(sender, (ControlEventArgs)e);
                });
            }
        }
        [DispId(399)]
        public void Remove_ControlAdded(ControlEventHandler Event)
        {
            if (Event != null) {
                // Same rule as the other removes; the generic type must match the one used in
                // Add_ControlAdded.
                _ListView.ControlAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _ListView, Event, (System.Object sender, System.Windows.Forms.ControlEventArgs e) =>
                {
                  Event(sender, (ControlEventArgs)e);
                });
            }
        }
        [DispId(400)]
        public void Add_ControlAdded(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _ListView, DelphiObject, FunctionPointer);
        }
        [DispId(401)]
        public void Remove_ControlAdded(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _ListView, FunctionPointer);
        }
        [DispId(402)]
        public void Add_ControlAdded(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _ListView, DelphiObject, ADelegate);
        }
        [DispId(403)]
        public void Remove_ControlAdded(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _ListView, ADelegate);
        }
        /// <summary>
        /// ControlRemoved uses the same ControlEventHandler type as ControlAdded, with its own
        /// string key.
        /// </summary>
        [DispId(404)]
        public void Add_ControlRemoved(ControlEventHandler Event)
        {
            if (Event != null) {
                _ListView.ControlRemoved += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _ListView, Event, (System.Object sender, System.Windows.Forms.ControlEventArgs e) =>
                {
                  // e.Control here is the child that was taken out of the control's Controls
                  // collection.
                  Event(sender, (ControlEventArgs)e);
                });
            }
        }
        [DispId(405)]
        public void Remove_ControlRemoved(ControlEventHandler Event)
        {
            if (Event != null) {
                _ListView.ControlRemoved -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _ListView, Event, (System.Object sender, System.Windows.Forms.ControlEventArgs e) =>
                {
                  Event(sender, (ControlEventArgs)e);
                });
            }
        }
        [DispId(406)]
        public void Add_ControlRemoved(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _ListView, DelphiObject, FunctionPointer);
        }
        [DispId(407)]
        public void Remove_ControlRemoved(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _ListView, FunctionPointer);
        }
        [DispId(408)]
        public void Add_ControlRemoved(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _ListView, DelphiObject, ADelegate);
        }
        [DispId(409)]
        public void Remove_ControlRemoved(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _ListView, ADelegate);
        }
        /// <summary>
        /// Event is typed DragEventHandler_Forms, while the control's event uses
        /// System.Windows.Forms.DragEventHandler. The wrapper lambda bridges the two delegate
        /// types, and the generic argument names the control's type, not the handler's.
        /// </summary>
        [DispId(410)]
        public void Add_DragDrop(DragEventHandler_Forms Event)
        {
            if (Event != null) {
                _ListView.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _ListView, Event, (System.Object sender, System.Windows.Forms.DragEventArgs e) =>
                {
                  // The argument is cast to DragEventArgs_Forms before Event sees it; if that
                  // conversion fails at run time, the exception is thrown inside the DragDrop
                  // raise.
                  Event(sender, (DragEventArgs_Forms)e);
                });
            }
        }
        [DispId(411)]
        public void Remove_DragDrop(DragEventHandler_Forms Event)
        {
            if (Event != null) {
                // The generic argument must be System.Windows.Forms.DragEventHandler here too,
                // matching the delegate type that -= on DragDrop accepts.
                _ListView.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _ListView, Event, (System.Object sender, System.Windows.Forms.DragEventArgs e) =>
                {
                  Event(sender, (DragEventArgs_Forms)e);
                });
            }
        }
        /// <summary>
        /// Pointer registration for DragDrop; the registry receives the same name string as the
        /// managed overloads.
        /// </summary>
        [DispId(412)]
        public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _ListView, DelphiObject, FunctionPointer);
        }
        [DispId(413)]
        public void Remove_DragDrop(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _ListView, FunctionPointer);
        }
        [DispId(414)]
        public void Add_DragDrop(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _ListView, DelphiObject, ADelegate);
        }
        [DispId(415)]
        public void Remove_DragDrop(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _ListView, ADelegate);
        }
        /// <summary>
        /// Handlers usually set e.Effect on DragEnter and DragOver. The control reads the
        /// DragEventArgs instance it raised, so an effect chosen by Event reaches WinForms only
        /// through that object.
        /// </summary>
        [DispId(416)]
        public void Add_DragEnter(DragEventHandler_Forms Event)
        {
            if (Event != null) {
                _ListView.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _ListView, Event, (System.Object sender, System.Windows.Forms.DragEventArgs e) =>
                {
                  // Same cast as in Add_DragDrop, applied to each DragEnter raise.
                  Event(sender, (DragEventArgs_Forms)e);
                });
            }
        }
        [DispId(417)]
        public void Remove_DragEnter(DragEventHandler_Forms Event)
        {
            if (Event != null) {
                // Detaches only the DragEnter wrapper returned by TakeHandler.
                _ListView.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _ListView, Event, (System.Object sender, System.Windows.Forms.DragEventArgs e) =>
                {
                  Event(sender, (DragEventArgs_Forms)e);
                });
            }
        }
        [DispId(418)]
        public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _ListView, DelphiObject, FunctionPointer);
        }
        [DispId(419)]
        public void Remove_DragEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _ListView, FunctionPointer);
        }
        [DispId(420)]
        public void Add_DragEnter(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _ListView, DelphiObject, ADelegate);
        }
        [DispId(421)]
        public void Remove_DragEnter(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _ListView, ADelegate);
        }
        /// <summary>
        /// DragOver fires repeatedly while a drag moves over the control, so the wrapper and Event
        /// run once per firing.
        /// </summary>
        [DispId(422)]
        public void Add_DragOver(DragEventHandler_Forms Event)
        {
            if (Event != null) {
                _ListView.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _ListView, Event, (System.Object sender, System.Windows.Forms.DragEventArgs e) =>
                {
                  Event(sender, (DragEventArgs_Forms)e);
                });
            }
        }
        [DispId(423)]
        public void Remove_DragOver(DragEventHandler_Forms Event)
        {
            if (Event != null) {
                // Same removal rule; the handler instance and the DragOver string must match the
                // add.
                _ListView.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _ListView, Event, (System.Object sender, System.Windows.Forms.DragEventArgs e) =>
                {
                  Event(sender, (DragEventArgs_Forms)e);
                });
            }
        }
        [DispId(424)]
        public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _ListView, DelphiObject, FunctionPointer);
        }
        [DispId(425)]
        public void Remove_DragOver(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _ListView, FunctionPointer);
        }
        [DispId(426)]
        public void Add_DragOver(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _ListView, DelphiObject, ADelegate);
        }
        [DispId(427)]
        public void Remove_DragOver(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _ListView, ADelegate);
        }
        /// <summary>
        /// DragLeave carries no drag data, so it uses plain EventHandler and System.EventHandler as
        /// the generic argument.
        /// </summary>
        [DispId(428)]
        public void Add_DragLeave(EventHandler Event)
        {
            if (Event != null) {
                _ListView.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _ListView, Event, (System.Object sender, System.EventArgs e) =>
                {
                  // Identity cast: Event receives the EventArgs as raised.
                  Event(sender, (EventArgs)e);
                });
            }
        }
        [DispId(429)]
        public void Remove_DragLeave(EventHandler Event)
        {
            if (Event != null) {
                _ListView.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _ListView, Event, (System.Object sender, System.EventArgs e) =>
                {
                  Event(sender, (EventArgs)e);
                });
            }
        }
        /// <summary>
        /// Registers a pointer callback for DragLeave.
        /// </summary>
        [DispId(430)]
        public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _ListView, DelphiObject, FunctionPointer);
        }
        [DispId(431)]
        public void Remove_DragLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _ListView, FunctionPointer);
        }
        [DispId(432)]
        public void Add_DragLeave(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _ListView, DelphiObject, ADelegate);
        }
        [DispId(433)]
        public void Remove_DragLeave(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _ListView, ADelegate);
        }
        /// <summary>
        /// GiveFeedback uses its own delegate type, so the wrapper converts
        /// System.Windows.Forms.GiveFeedbackEventArgs into the type Event takes.
        /// </summary>
        [DispId(434)]
        public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
        {
            if (Event != null) {
                _ListView.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _ListView, Event, (System.Object sender, System.Windows.Forms.GiveFeedbackEventArgs e) =>
                {
                  // If the cast to GiveFeedbackEventArgs_Forms fails, the exception surfaces
                  // inside the GiveFeedback raise rather than here at subscription.
                  Event(sender, (GiveFeedbackEventArgs_Forms)e);
                });
            }
        }
    }
}
