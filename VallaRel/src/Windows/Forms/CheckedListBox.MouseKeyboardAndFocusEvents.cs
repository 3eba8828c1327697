using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms {
    public partial class CheckedListBox : IClrObject {
        #region CheckedListBox Events
        /// <summary>
        /// Removes an event Delegate for the event DoubleClick.
        /// </summary>
        /// <param name="ADelegate">The Delegate containing the event Delegate to remove for that event</param>
        [DispId(428)]
        public void Remove_DoubleClick(System.Delegate ADelegate) {
            // The "DoubleClick" key must match the name used when the delegate was registered for
            // this control.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _CheckedListBox, ADelegate);
        }
        /// <summary>
        /// Adds an event handler for the event Enter.
        /// </summary>
        /// <param name="Event">Delegate containing the event handler to add to that event</param>
        [DispId(429)]
        public void Add_Enter(EventHandler Event) {
            // A null handler is skipped here, so the wrapper below never calls a null delegate
            // when Enter fires. Each call adds a separate wrapper, so adding the same handler
            // twice makes it run twice per event.
            if (Event != null)
                _CheckedListBox.Enter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", _CheckedListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
        }
        /// <summary>
        /// Removes an event handler for the event Enter.
        /// </summary>
        /// <param name="Event">Delegate containing the event handler to remove for that event</param>
        [DispId(430)]
        public void Remove_Enter(EventHandler Event) {
            if (Event != null)
                _CheckedListBox.Enter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", _CheckedListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
        }
        /// <summary>
        /// Adds an event handler for the event Enter.
        /// </summary>
        /// <param name="DelphiObject">The current Delphi Object</param>
        /// <param name="FunctionPointer">The function pointer containing the event handler to add to that event (TNotifyEvent)</param>
        [DispId(431)]
        public void Add_Enter(IntPtr DelphiObject, IntPtr FunctionPointer) {
            // The string key must match the Windows Forms event name exactly, because it is the
            // only thing that tells the callback registry which event on _CheckedListBox to hook.
            // The host object and the function pointer are passed together, so the registry gets
            // both the target and the code to call.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _CheckedListBox, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removes an event handler for the event Enter.
        /// </summary>
        /// <param name="FunctionPointer">The function pointer containing the event handler to remove for that event</param>
        [DispId(432)]
        public void Remove_Enter(IntPtr FunctionPointer) {
            // Only the function pointer is passed on removal, not the host object. Whatever
            // matches entries is left to the registry, keyed by the event name and
            // _CheckedListBox.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _CheckedListBox, FunctionPointer);
        }
        /// <summary>
        /// Adds an event Delegate for the event Enter.
        /// </summary>
        /// <param name="DelphiObject">The current Delphi Object</param>
        /// <param name="ADelegate">The Delegate containing the event Delegate to add to that event</param>
        [DispId(433)]
        public void Add_Enter(IntPtr DelphiObject, System.Delegate ADelegate) {
            // This is the same registration as the function-pointer overload, but the host
            // supplies a Delegate instead of a raw pointer. The "Enter" key must stay identical to
            // the one used in Remove_Enter(Delegate).
            ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _CheckedListBox, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Removes an event Delegate for the event Enter.
        /// </summary>
        /// <param name="ADelegate">The Delegate containing the event Delegate to remove for that event</param>
        [DispId(434)]
        public void Remove_Enter(System.Delegate ADelegate) {
            // The name passed here has to be the same string used when adding, or the registry
            // cannot pair this call with the earlier registration.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _CheckedListBox, ADelegate);
        }
        /// <summary>
        /// Adds an event handler for the event GotFocus.
        /// </summary>
        /// <param name="Event">Delegate containing the event handler to add to that event</param>
        [DispId(435)]
        public void Add_GotFocus(EventHandler Event) {
            // A null handler is ignored rather than wrapped. The wrapper forwards sender and
            // arguments unchanged; the casts only restate the types the event already supplies.
            if (Event != null)
                _CheckedListBox.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", _CheckedListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
        }
        /// <summary>
        /// Removes an event handler for the event GotFocus.
        /// </summary>
        /// <param name="Event">Delegate containing the event handler to remove for that event</param>
        [DispId(436)]
        public void Remove_GotFocus(EventHandler Event) {
            if (Event != null)
                _CheckedListBox.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", _CheckedListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
        }
        /// <summary>
        /// Adds an event handler for the event GotFocus.
        /// </summary>
        /// <param name="DelphiObject">The current Delphi Object</param>
        /// <param name="FunctionPointer">The function pointer containing the event handler to add to that event (TNotifyEvent)</param>
        [DispId(437)]
        public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer) {
            // The key "GotFocus" selects the Windows Forms event by name. A misspelt key would not
            // match any event of the control.
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _CheckedListBox, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removes an event handler for the event GotFocus.
        /// </summary>
        /// <param name="FunctionPointer">The function pointer containing the event handler to remove for that event</param>
        [DispId(438)]
        public void Remove_GotFocus(IntPtr FunctionPointer) {
            // Removal passes just the pointer, together with the event name and control, as the
            // lookup for the registry.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _CheckedListBox, FunctionPointer);
        }
        /// <summary>
        /// Adds an event Delegate for the event GotFocus.
        /// </summary>
        /// <param name="DelphiObject">The current Delphi Object</param>
        /// <param name="ADelegate">The Delegate containing the event Delegate to add to that event</param>
        [DispId(439)]
        public void Add_GotFocus(IntPtr DelphiObject, System.Delegate ADelegate) {
            // The delegate form of GotFocus registration pairs the host object with a managed
            // Delegate under the same event key.
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _CheckedListBox, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Removes an event Delegate for the event GotFocus.
        /// </summary>
        /// <param name="ADelegate">The Delegate containing the event Delegate to remove for that event</param>
        [DispId(440)]
        public void Remove_GotFocus(System.Delegate ADelegate) {
            // The key must equal the one used by Add_GotFocus(IntPtr, Delegate) for the two calls
            // to refer to the same entry.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _CheckedListBox, ADelegate);
        }
        /// <summary>
        /// Adds an event handler for the event KeyDown.
        /// </summary>
        /// <param name="Event">Delegate containing the event handler to add to that event</param>
        [DispId(441)]
        public void Add_KeyDown(KeyEventHandler Event) {
            // The KeyDown wrapper passes KeyEventArgs through unchanged, so any change the handler
            // makes to e.Handled or e.SuppressKeyPress reaches the control. A null handler is not
            // subscribed.
            if (Event != null)
                _CheckedListBox.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _CheckedListBox, Event, (sender, e) => { Event((object)sender, (KeyEventArgs)e); });
        }
        /// <summary>
        /// Removes an event handler for the event KeyDown.
        /// </summary>
        /// <param name="Event">Delegate containing the event handler to remove for that event</param>
        [DispId(442)]
        public void Remove_KeyDown(KeyEventHandler Event) {
            if (Event != null)
                _CheckedListBox.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _CheckedListBox, Event, (sender, e) => { Event((object)sender, (KeyEventArgs)e); });
        }
        /// <summary>
        /// Adds an event handler for the event KeyDown.
        /// </summary>
        /// <param name="DelphiObject">The current Delphi Object</param>
        /// <param name="FunctionPointer">The function pointer containing the event handler to add to that event (TNotifyEvent)</param>
        [DispId(443)]
        public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer) {
            // The host function pointer is registered under "KeyDown". The doc comment names
            // TNotifyEvent, but KeyDown carries KeyEventArgs, so the registry decides what the
            // native side actually receives.
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _CheckedListBox, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removes an event handler for the event KeyDown.
        /// </summary>
        /// <param name="FunctionPointer">The function pointer containing the event handler to remove for that event</param>
        [DispId(444)]
        public void Remove_KeyDown(IntPtr FunctionPointer) {
            // Removal for KeyDown is keyed by the event name, the control and the pointer only.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _CheckedListBox, FunctionPointer);
        }
        /// <summary>
        /// Adds an event Delegate for the event KeyDown.
        /// </summary>
        /// <param name="DelphiObject">The current Delphi Object</param>
        /// <param name="ADelegate">The Delegate containing the event Delegate to add to that event</param>
        [DispId(445)]
        public void Add_KeyDown(IntPtr DelphiObject, System.Delegate ADelegate) {
            // The KeyDown delegate registration uses the same key string as the pointer overload,
            // so both forms share one event name.
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _CheckedListBox, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Removes an event Delegate for the event KeyDown.
        /// </summary>
        /// <param name="ADelegate">The Delegate containing the event Delegate to remove for that event</param>
        [DispId(446)]
        public void Remove_KeyDown(System.Delegate ADelegate) {
            // The key must equal "KeyDown" as used in the matching Add call.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _CheckedListBox, ADelegate);
        }
        /// <summary>
        /// Adds an event handler for the event KeyPress.
        /// </summary>
        /// <param name="Event">Delegate containing the event handler to add to that event</param>
        [DispId(447)]
        public void Add_KeyPress(KeyPressEventHandler Event) {
            // The wrapper hands the same KeyPressEventArgs instance to the handler, so setting
            // e.Handled or e.KeyChar there affects the control. A null handler is skipped.
            if (Event != null)
                _CheckedListBox.KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _CheckedListBox, Event, (sender, e) => { Event((object)sender, (KeyPressEventArgs)e); });
        }
        /// <summary>
        /// Removes an event handler for the event KeyPress.
        /// </summary>
        /// <param name="Event">Delegate containing the event handler to remove for that event</param>
        [DispId(448)]
        public void Remove_KeyPress(KeyPressEventHandler Event) {
            if (Event != null)
                _CheckedListBox.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _CheckedListBox, Event, (sender, e) => { Event((object)sender, (KeyPressEventArgs)e); });
        }
        /// <summary>
        /// Adds an event handler for the event KeyPress.
        /// </summary>
        /// <param name="DelphiObject">The current Delphi Object</param>
        /// <param name="FunctionPointer">The function pointer containing the event handler to add to that event (TNotifyEvent)</param>
        [DispId(449)]
        public void Add_KeyPress(IntPtr DelphiObject, IntPtr FunctionPointer) {
            // This registers a native callback for KeyPress. The name string is the only link to
            // the control's event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _CheckedListBox, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removes an event handler for the event KeyPress.
        /// </summary>
        /// <param name="FunctionPointer">The function pointer containing the event handler to remove for that event</param>
        [DispId(450)]
        public void Remove_KeyPress(IntPtr FunctionPointer) {
            // KeyPress removal passes the pointer without the host object.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _CheckedListBox, FunctionPointer);
        }
        /// <summary>
        /// Adds an event Delegate for the event KeyPress.
        /// </summary>
        /// <param name="DelphiObject">The current Delphi Object</param>
        /// <param name="ADelegate">The Delegate containing the event Delegate to add to that event</param>
        [DispId(451)]
        public void Add_KeyPress(IntPtr DelphiObject, System.Delegate ADelegate) {
            // The KeyPress delegate registration keeps the host object and delegate together under
            // one key.
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _CheckedListBox, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Removes an event Delegate for the event KeyPress.
        /// </summary>
        /// <param name="ADelegate">The Delegate containing the event Delegate to remove for that event</param>
        [DispId(452)]
        public void Remove_KeyPress(System.Delegate ADelegate) {
            // The key has to match the KeyPress registration exactly.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _CheckedListBox, ADelegate);
        }
        /// <summary>
        /// Adds an event handler for the event KeyUp.
        /// </summary>
        /// <param name="Event">Delegate containing the event handler to add to that event</param>
        [DispId(453)]
        public void Add_KeyUp(KeyEventHandler Event) {
            // The KeyUp wrapper forwards KeyEventArgs unchanged. A null handler adds nothing.
            if (Event != null)
                _CheckedListBox.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _CheckedListBox, Event, (sender, e) => { Event((object)sender, (KeyEventArgs)e); });
        }
        /// <summary>
        /// Removes an event handler for the event KeyUp.
        /// </summary>
        /// <param name="Event">Delegate containing the event handler to remove for that event</param>
        [DispId(454)]
        public void Remove_KeyUp(KeyEventHandler Event) {
            if (Event != null)
                _CheckedListBox.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _CheckedListBox, Event, (sender, e) => { Event((object)sender, (KeyEventArgs)e); });
        }
        /// <summary>
        /// Adds an event handler for the event KeyUp.
        /// </summary>
        /// <param name="DelphiObject">The current Delphi Object</param>
        /// <param name="FunctionPointer">The function pointer containing the event handler to add to that event (TNotifyEvent)</param>
        [DispId(455)]
        public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer) {
            // The native callback is registered for KeyUp under this exact event name.
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _CheckedListBox, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removes an event handler for the event KeyUp.
        /// </summary>
        /// <param name="FunctionPointer">The function pointer containing the event handler to remove for that event</param>
        [DispId(456)]
        public void Remove_KeyUp(IntPtr FunctionPointer) {
            // KeyUp removal is identified by the name, the control and the pointer.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _CheckedListBox, FunctionPointer);
        }
        /// <summary>
        /// Adds an event Delegate for the event KeyUp.
        /// </summary>
        /// <param name="DelphiObject">The current Delphi Object</param>
        /// <param name="ADelegate">The Delegate containing the event Delegate to add to that event</param>
        [DispId(457)]
        public void Add_KeyUp(IntPtr DelphiObject, System.Delegate ADelegate) {
            // This is the delegate-based KeyUp registration, using the same key as the pointer
            // form.
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _CheckedListBox, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Removes an event Delegate for the event KeyUp.
        /// </summary>
        /// <param name="ADelegate">The Delegate containing the event Delegate to remove for that event</param>
        [DispId(458)]
        public void Remove_KeyUp(System.Delegate ADelegate) {
            // The key must equal "KeyUp" from the matching Add call.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _CheckedListBox, ADelegate);
        }
        /// <summary>
        /// Adds an event handler for the event Layout.
        /// </summary>
        /// <param name="Event">Delegate containing the event handler to add to that event</param>
        [DispId(459)]
        public void Add_Layout(LayoutEventHandler Event) {
            // The Layout wrapper passes LayoutEventArgs through. Layout can fire often during
            // resizing, so every added wrapper runs on each pass. A null handler is skipped.
            if (Event != null)
                _CheckedListBox.Layout += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _CheckedListBox, Event, (sender, e) => { Event((object)sender, (LayoutEventArgs)e); });
        }
        /// <summary>
        /// Removes an event handler for the event Layout.
        /// </summary>
        /// <param name="Event">Delegate containing the event handler to remove for that event</param>
        [DispId(460)]
        public void Remove_Layout(LayoutEventHandler Event) {
            if (Event != null)
                _CheckedListBox.Layout -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _CheckedListBox, Event, (sender, e) => { Event((object)sender, (LayoutEventArgs)e); });
        }
        /// <summary>
        /// Adds an event handler for the event Layout.
        /// </summary>
        /// <param name="DelphiObject">The current Delphi Object</param>
        /// <param name="FunctionPointer">The function pointer containing the event handler to add to that event (TNotifyEvent)</param>
        [DispId(461)]
        public void Add_Layout(IntPtr DelphiObject, IntPtr FunctionPointer) {
            // The native callback is registered for Layout. It can fire repeatedly while the
            // control is laid out.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _CheckedListBox, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removes an event handler for the event Layout.
        /// </summary>
        /// <param name="FunctionPointer">The function pointer containing the event handler to remove for that event</param>
        [DispId(462)]
        public void Remove_Layout(IntPtr FunctionPointer) {
            // Layout removal uses the name, the control and the pointer only.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _CheckedListBox, FunctionPointer);
        }
        /// <summary>
        /// Adds an event Delegate for the event Layout.
        /// </summary>
        /// <param name="DelphiObject">The current Delphi Object</param>
        /// <param name="ADelegate">The Delegate containing the event Delegate to add to that event</param>
        [DispId(463)]
        public void Add_Layout(IntPtr DelphiObject, System.Delegate ADelegate) {
            // This is the delegate registration for Layout, under the same key as the pointer
            // overload.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _CheckedListBox, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Removes an event Delegate for the event Layout.
        /// </summary>
        /// <param name="ADelegate">The Delegate containing the event Delegate to remove for that event</param>
        [DispId(464)]
        public void Remove_Layout(System.Delegate ADelegate) {
            // The key must match "Layout" as registered.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _CheckedListBox, ADelegate);
        }
        /// <summary>
        /// Adds an event handler for the event Leave.
        /// </summary>
        /// <param name="Event">Delegate containing the event handler to add to that event</param>
        [DispId(465)]
        public void Add_Leave(EventHandler Event) {
            // The Leave wrapper forwards sender and EventArgs. A null handler is not subscribed.
            if (Event != null)
                _CheckedListBox.Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _CheckedListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
        }
        /// <summary>
        /// Removes an event handler for the event Leave.
        /// </summary>
        /// <param name="Event">Delegate containing the event handler to remove for that event</param>
        [DispId(466)]
        public void Remove_Leave(EventHandler Event) {
            if (Event != null)
                _CheckedListBox.Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _CheckedListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
        }
        /// <summary>
        /// Adds an event handler for the event Leave.
        /// </summary>
        /// <param name="DelphiObject">The current Delphi Object</param>
        /// <param name="FunctionPointer">The function pointer containing the event handler to add to that event (TNotifyEvent)</param>
        [DispId(467)]
        public void Add_Leave(IntPtr DelphiObject, IntPtr FunctionPointer) {
            // The native callback is registered for Leave under this exact name.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _CheckedListBox, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removes an event handler for the event Leave.
        /// </summary>
        /// <param name="FunctionPointer">The function pointer containing the event handler to remove for that event</param>
        [DispId(468)]
        public void Remove_Leave(IntPtr FunctionPointer) {
            // Leave removal passes the pointer without the host object.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _CheckedListBox, FunctionPointer);
        }
        /// <summary>
        /// Adds an event Delegate for the event Leave.
        /// </summary>
        /// <param name="DelphiObject">The current Delphi Object</param>
        /// <param name="ADelegate">The Delegate containing the event Delegate to add to that event</param>
        [DispId(469)]
        public void Add_Leave(IntPtr DelphiObject, System.Delegate ADelegate) {
            // This is the delegate registration for Leave.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _CheckedListBox, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Removes an event Delegate for the event Leave.
        /// </summary>
        /// <param name="ADelegate">The Delegate containing the event Delegate to remove for that event</param>
        [DispId(470)]
        public void Remove_Leave(System.Delegate ADelegate) {
            // The key must equal the one used to add the Leave delegate.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _CheckedListBox, ADelegate);
        }
        /// <summary>
        /// Adds an event handler for the event LostFocus.
        /// </summary>
        /// <param name="Event">Delegate containing the event handler to add to that event</param>
        [DispId(471)]
        public void Add_LostFocus(EventHandler Event) {
            // The LostFocus wrapper forwards its arguments unchanged. A null handler is ignored.
            if (Event != null)
                _CheckedListBox.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", _CheckedListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
        }
        /// <summary>
        /// Removes an event handler for the event LostFocus.
        /// </summary>
        /// <param name="Event">Delegate containing the event handler to remove for that event</param>
        [DispId(472)]
        public void Remove_LostFocus(EventHandler Event) {
            if (Event != null)
                _CheckedListBox.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", _CheckedListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
        }
        /// <summary>
        /// Adds an event handler for the event LostFocus.
        /// </summary>
        /// <param name="DelphiObject">The current Delphi Object</param>
        /// <param name="FunctionPointer">The function pointer containing the event handler to add to that event (TNotifyEvent)</param>
        [DispId(473)]
        public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer) {
            // The native callback is registered for LostFocus under this key.
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _CheckedListBox, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removes an event handler for the event LostFocus.
        /// </summary>
        /// <param name="FunctionPointer">The function pointer containing the event handler to remove for that event</param>
        [DispId(474)]
        public void Remove_LostFocus(IntPtr FunctionPointer) {
            // LostFocus removal is keyed by the name, the control and the pointer.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _CheckedListBox, FunctionPointer);
        }
        /// <summary>
        /// Adds an event Delegate for the event LostFocus.
        /// </summary>
        /// <param name="DelphiObject">The current Delphi Object</param>
        /// <param name="ADelegate">The Delegate containing the event Delegate to add to that event</param>
        [DispId(475)]
        public void Add_LostFocus(IntPtr DelphiObject, System.Delegate ADelegate) {
            // This is the delegate registration for LostFocus.
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _CheckedListBox, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Removes an event Delegate for the event LostFocus.
        /// </summary>
        /// <param name="ADelegate">The Delegate containing the event Delegate to remove for that event</param>
        [DispId(476)]
        public void Remove_LostFocus(System.Delegate ADelegate) {
            // The key must equal "LostFocus" from the matching Add call.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _CheckedListBox, ADelegate);
        }
        /// <summary>
        /// Adds an event handler for the event MouseDoubleClick.
        /// </summary>
        /// <param name="Event">Delegate containing the event handler to add to that event</param>
        [DispId(477)]
        public void Add_MouseDoubleClick(MouseEventHandler Event) {
            // The MouseDoubleClick wrapper passes MouseEventArgs through, so the button, clicks
            // and location reach the handler unchanged. A null handler is skipped.
            if (Event != null)
                _CheckedListBox.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _CheckedListBox, Event, (sender, e) => { Event((object)sender, (MouseEventArgs)e); });
        }
        /// <summary>
        /// Removes an event handler for the event MouseDoubleClick.
        /// </summary>
        /// <param name="Event">Delegate containing the event handler to remove for that event</param>
        [DispId(478)]
        public void Remove_MouseDoubleClick(MouseEventHandler Event) {
            if (Event != null)
                _CheckedListBox.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _CheckedListBox, Event, (sender, e) => { Event((object)sender, (MouseEventArgs)e); });
        }
        /// <summary>
        /// Adds an event handler for the event MouseDoubleClick.
        /// </summary>
        /// <param name="DelphiObject">The current Delphi Object</param>
        /// <param name="FunctionPointer">The function pointer containing the event handler to add to that event (TNotifyEvent)</param>
        [DispId(479)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer) {
            // "MouseDoubleClick" is a different event from "DoubleClick", so the two keys must not
            // be swapped.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _CheckedListBox, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removes an event handler for the event MouseDoubleClick.
        /// </summary>
        /// <param name="FunctionPointer">The function pointer containing the event handler to remove for that event</param>
        [DispId(480)]
        public void Remove_MouseDoubleClick(IntPtr FunctionPointer) {
            // MouseDoubleClick removal uses the name, the control and the pointer.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _CheckedListBox, FunctionPointer);
        }
        /// <summary>
        /// Adds an event Delegate for the event MouseDoubleClick.
        /// </summary>
        /// <param name="DelphiObject">The current Delphi Object</param>
        /// <param name="ADelegate">The Delegate containing the event Delegate to add to that event</param>
        [DispId(481)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, System.Delegate ADelegate) {
            // This is the delegate registration for MouseDoubleClick.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _CheckedListBox, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Removes an event Delegate for the event MouseDoubleClick.
        /// </summary>
        /// <param name="ADelegate">The Delegate containing the event Delegate to remove for that event</param>
        [DispId(482)]
        public void Remove_MouseDoubleClick(System.Delegate ADelegate) {
            // The key must match the MouseDoubleClick registration exactly.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _CheckedListBox, ADelegate);
        }
        /// <summary>
        /// Adds an event handler for the event MouseCaptureChanged.
        /// </summary>
        /// <param name="Event">Delegate containing the event handler to add to that event</param>
        [DispId(483)]
        public void Add_MouseCaptureChanged(EventHandler Event) {
            // The MouseCaptureChanged wrapper forwards plain EventArgs. A null handler is not
            // subscribed.
            if (Event != null)
                _CheckedListBox.MouseCaptureChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", _CheckedListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
        }
        /// <summary>
        /// Removes an event handler for the event MouseCaptureChanged.
        /// </summary>
        /// <param name="Event">Delegate containing the event handler to remove for that event</param>
        [DispId(484)]
        public void Remove_MouseCaptureChanged(EventHandler Event) {
            if (Event != null)
                _CheckedListBox.MouseCaptureChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", _CheckedListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
        }
        /// <summary>
        /// Adds an event handler for the event MouseCaptureChanged.
        /// </summary>
        /// <param name="DelphiObject">The current Delphi Object</param>
        /// <param name="FunctionPointer">The function pointer containing the event handler to add to that event (TNotifyEvent)</param>
        [DispId(485)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
            // The native callback is registered for MouseCaptureChanged under this name.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _CheckedListBox, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removes an event handler for the event MouseCaptureChanged.
        /// </summary>
        /// <param name="FunctionPointer">The function pointer containing the event handler to remove for that event</param>
        [DispId(486)]
        public void Remove_MouseCaptureChanged(IntPtr FunctionPointer) {
            // MouseCaptureChanged removal passes the pointer only, with the name and control.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _CheckedListBox, FunctionPointer);
        }
        /// <summary>
        /// Adds an event Delegate for the event MouseCaptureChanged.
        /// </summary>
        /// <param name="DelphiObject">The current Delphi Object</param>
        /// <param name="ADelegate">The Delegate containing the event Delegate to add to that event</param>
        [DispId(487)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, System.Delegate ADelegate) {
            // This is the delegate registration for MouseCaptureChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _CheckedListBox, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Removes an event Delegate for the event MouseCaptureChanged.
        /// </summary>
        /// <param name="ADelegate">The Delegate containing the event Delegate to remove for that event</param>
        [DispId(488)]
        public void Remove_MouseCaptureChanged(System.Delegate ADelegate) {
            // The key must equal "MouseCaptureChanged" as registered.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _CheckedListBox, ADelegate);
        }
        /// <summary>
        /// Adds an event handler for the event MouseDown.
        /// </summary>
        /// <param name="Event">Delegate containing the event handler to add to that event</param>
        [DispId(489)]
        public void Add_MouseDown(MouseEventHandler Event) {
            // The MouseDown wrapper passes MouseEventArgs unchanged. A null handler is skipped.
            if (Event != null)
                _CheckedListBox.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _CheckedListBox, Event, (sender, e) => { Event((object)sender, (MouseEventArgs)e); });
        }
        /// <summary>
        /// Removes an event handler for the event MouseDown.
        /// </summary>
        /// <param name="Event">Delegate containing the event handler to remove for that event</param>
        [DispId(490)]
        public void Remove_MouseDown(MouseEventHandler Event) {
            if (Event != null)
                _CheckedListBox.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _CheckedListBox, Event, (sender, e) => { Event((object)sender, (MouseEventArgs)e); });
        }
        /// <summary>
        /// Adds an event handler for the event MouseDown.
        /// </summary>
        /// <param name="DelphiObject">The current Delphi Object</param>
        /// <param name="FunctionPointer">The function pointer containing the event handler to add to that event (TNotifyEvent)</param>
        [DispId(491)]
        public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer) {
            // The native callback is registered for MouseDown.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _CheckedListBox, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removes an event handler for the event MouseDown.
        /// </summary>
        /// <param name="FunctionPointer">The function pointer containing the event handler to remove for that event</param>
        [DispId(492)]
        public void Remove_MouseDown(IntPtr FunctionPointer) {
            // MouseDown removal is keyed by the name, the control and the pointer.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _CheckedListBox, FunctionPointer);
        }
        /// <summary>
        /// Adds an event Delegate for the event MouseDown.
        /// </summary>
        /// <param name="DelphiObject">The current Delphi Object</param>
        /// <param name="ADelegate">The Delegate containing the event Delegate to add to that event</param>
        [DispId(493)]
        public void Add_MouseDown(IntPtr DelphiObject, System.Delegate ADelegate) {
            // This is the delegate registration for MouseDown.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _CheckedListBox, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Removes an event Delegate for the event MouseDown.
        /// </summary>
        /// <param name="ADelegate">The Delegate containing the event Delegate to remove for that event</param>
        [DispId(494)]
        public void Remove_MouseDown(System.Delegate ADelegate) {
            // The key must match "MouseDown" from the Add call.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _CheckedListBox, ADelegate);
        }
        /// <summary>
        /// Adds an event handler for the event MouseEnter.
        /// </summary>
        /// <param name="Event">Delegate containing the event handler to add to that event</param>
        [DispId(495)]
        public void Add_MouseEnter(EventHandler Event) {
            // The MouseEnter wrapper forwards EventArgs. A null handler is ignored.
            if (Event != null)
                _CheckedListBox.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _CheckedListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
        }
        /// <summary>
        /// Removes an event handler for the event MouseEnter.
        /// </summary>
        /// <param name="Event">Delegate containing the event handler to remove for that event</param>
        [DispId(496)]
        public void Remove_MouseEnter(EventHandler Event) {
            if (Event != null)
                _CheckedListBox.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _CheckedListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
        }
        /// <summary>
        /// Adds an event handler for the event MouseEnter.
        /// </summary>
        /// <param name="DelphiObject">The current Delphi Object</param>
        /// <param name="FunctionPointer">The function pointer containing the event handler to add to that event (TNotifyEvent)</param>
        [DispId(497)]
        public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer) {
            // The native callback is registered for MouseEnter under this exact name.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _CheckedListBox, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removes an event handler for the event MouseEnter.
        /// </summary>
        /// <param name="FunctionPointer">The function pointer containing the event handler to remove for that event</param>
        [DispId(498)]
        public void Remove_MouseEnter(IntPtr FunctionPointer) {
            // MouseEnter removal passes the pointer without the host object.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _CheckedListBox, FunctionPointer);
        }
        /// <summary>
        /// Adds an event Delegate for the event MouseEnter.
        /// </summary>
        /// <param name="DelphiObject">The current Delphi Object</param>
        /// <param name="ADelegate">The Delegate containing the event Delegate to add to that event</param>
        [DispId(499)]
        public void Add_MouseEnter(IntPtr DelphiObject, System.Delegate ADelegate) {
            // This is the delegate registration for MouseEnter.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _CheckedListBox, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Removes an event Delegate for the event MouseEnter.
        /// </summary>
        /// <param name="ADelegate">The Delegate containing the event Delegate to remove for that event</param>
        [DispId(500)]
        public void Remove_MouseEnter(System.Delegate ADelegate) {
            // The key must equal the one used to add the MouseEnter delegate.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _CheckedListBox, ADelegate);
        }
        /// <summary>
        /// Adds an event handler for the event MouseLeave.
        /// </summary>
        /// <param name="Event">Delegate containing the event handler to add to that event</param>
        [DispId(501)]
        public void Add_MouseLeave(EventHandler Event) {
            // The MouseLeave wrapper forwards EventArgs. A null handler is not subscribed.
            if (Event != null)
                _CheckedListBox.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _CheckedListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
        }
        /// <summary>
        /// Removes an event handler for the event MouseLeave.
        /// </summary>
        /// <param name="Event">Delegate containing the event handler to remove for that event</param>
        [DispId(502)]
        public void Remove_MouseLeave(EventHandler Event) {
            if (Event != null)
                _CheckedListBox.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _CheckedListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
        }
        /// <summary>
        /// Adds an event handler for the event MouseLeave.
        /// </summary>
        /// <param name="DelphiObject">The current Delphi Object</param>
        /// <param name="FunctionPointer">The function pointer containing the event handler to add to that event (TNotifyEvent)</param>
        [DispId(503)]
        public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer) {
            // The native callback is registered for MouseLeave.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _CheckedListBox, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removes an event handler for the event MouseLeave.
        /// </summary>
        /// <param name="FunctionPointer">The function pointer containing the event handler to remove for that event</param>
        [DispId(504)]
        public void Remove_MouseLeave(IntPtr FunctionPointer) {
            // MouseLeave removal uses the name, the control and the pointer.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _CheckedListBox, FunctionPointer);
        }
        /// <summary>
        /// Adds an event Delegate for the event MouseLeave.
        /// </summary>
        /// <param name="DelphiObject">The current Delphi Object</param>
        /// <param name="ADelegate">The Delegate containing the event Delegate to add to that event</param>
        [DispId(505)]
        public void Add_MouseLeave(IntPtr DelphiObject, System.Delegate ADelegate) {
            // This is the delegate registration for MouseLeave.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _CheckedListBox, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Removes an event Delegate for the event MouseLeave.
        /// </summary>
        /// <param name="ADelegate">The Delegate containing the event Delegate to remove for that event</param>
        [DispId(506)]
        public void Remove_MouseLeave(System.Delegate ADelegate) {
            // The key must match "MouseLeave" as registered.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _CheckedListBox, ADelegate);
        }
        /// <summary>
        /// Adds an event handler for the event MouseHover.
        /// </summary>
        /// <param name="Event">Delegate containing the event handler to add to that event</param>
        [DispId(507)]
        public void Add_MouseHover(EventHandler Event) {
            // The MouseHover wrapper forwards EventArgs. A null handler is skipped.
            if (Event != null)
                _CheckedListBox.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _CheckedListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
        }
        /// <summary>
        /// Removes an event handler for the event MouseHover.
        /// </summary>
        /// <param name="Event">Delegate containing the event handler to remove for that event</param>
        [DispId(508)]
        public void Remove_MouseHover(EventHandler Event) {
            if (Event != null)
                _CheckedListBox.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _CheckedListBox, Event, (sender, e) => { Event((object)sender, (EventArgs)e); });
        }
        /// <summary>
        /// Adds an event handler for the event MouseHover.
        /// </summary>
        /// <param name="DelphiObject">The current Delphi Object</param>
        /// <param name="FunctionPointer">The function pointer containing the event handler to add to that event (TNotifyEvent)</param>
        [DispId(509)]
        public void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer) {
            // The native callback is registered for MouseHover under this key.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _CheckedListBox, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removes an event handler for the event MouseHover.
        /// </summary>
        /// <param name="FunctionPointer">The function pointer containing the event handler to remove for that event</param>
        [DispId(510)]
        public void Remove_MouseHover(IntPtr FunctionPointer) {
            // MouseHover removal is keyed by the name, the control and the pointer.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _CheckedListBox, FunctionPointer);
        }
        /// <summary>
        /// Adds an event Delegate for the event MouseHover.
        /// </summary>
        /// <param name="DelphiObject">The current Delphi Object</param>
        /// <param name="ADelegate">The Delegate containing the event Delegate to add to that event</param>
        [DispId(511)]
        public void Add_MouseHover(IntPtr DelphiObject, System.Delegate ADelegate) {
            // This is the delegate registration for MouseHover.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _CheckedListBox, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Removes an event Delegate for the event MouseHover.
        /// </summary>
        /// <param name="ADelegate">The Delegate containing the event Delegate to remove for that event</param>
        [DispId(512)]
        public void Remove_MouseHover(System.Delegate ADelegate) {
            // The key must equal "MouseHover" from the matching Add call.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _CheckedListBox, ADelegate);
        }
        /// <summary>
        /// Adds an event handler for the event MouseMove.
        /// </summary>
        /// <param name="Event">Delegate containing the event handler to add to that event</param>
        [DispId(513)]
        public void Add_MouseMove(MouseEventHandler Event) {
            // MouseMove can fire many times a second, so each added wrapper adds work on every
            // move. A null handler is skipped.
            if (Event != null)
                _CheckedListBox.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _CheckedListBox, Event, (sender, e) => { Event((object)sender, (MouseEventArgs)e); });
        }
        /// <summary>
        /// Removes an event handler for the event MouseMove.
        /// </summary>
        /// <param name="Event">Delegate containing the event handler to remove for that event</param>
        [DispId(514)]
        public void Remove_MouseMove(MouseEventHandler Event) {
            if (Event != null)
                _CheckedListBox.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _CheckedListBox, Event, (sender, e) => { Event((object)sender, (MouseEventArgs)e); });
        }
        /// <summary>
        /// Adds an event handler for the event MouseMove.
        /// </summary>
        /// <param name="DelphiObject">The current Delphi Object</param>
        /// <param name="FunctionPointer">The function pointer containing the event handler to add to that event (TNotifyEvent)</param>
        [DispId(515)]
        public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer) {
            // The native callback is registered for MouseMove. It is called on every pointer move
            // over the control.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _CheckedListBox, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removes an event handler for the event MouseMove.
        /// </summary>
        /// <param name="FunctionPointer">The function pointer containing the event handler to remove for that event</param>
        [DispId(516)]
        public void Remove_MouseMove(IntPtr FunctionPointer) {
            // MouseMove removal passes the pointer only, with the name and control.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _CheckedListBox, FunctionPointer);
        }
        /// <summary>
        /// Adds an event Delegate for the event MouseMove.
        /// </summary>
        /// <param name="DelphiObject">The current Delphi Object</param>
        /// <param name="ADelegate">The Delegate containing the event Delegate to add to that event</param>
        [DispId(517)]
        public void Add_MouseMove(IntPtr DelphiObject, System.Delegate ADelegate) {
            // This is the delegate registration for MouseMove.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _CheckedListBox, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Removes an event Delegate for the event MouseMove.
        /// </summary>
        /// <param name="ADelegate">The Delegate containing the event Delegate to remove for that event</param>
        [DispId(518)]
        public void Remove_MouseMove(System.Delegate ADelegate) {
            // The key must match "MouseMove" exactly.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _CheckedListBox, ADelegate);
        }
        /// <summary>
        /// Adds an event handler for the event MouseUp.
        /// </summary>
        /// <param name="Event">Delegate containing the event handler to add to that event</param>
        [DispId(519)]
        public void Add_MouseUp(MouseEventHandler Event) {
            // The MouseUp wrapper forwards MouseEventArgs unchanged. A null handler is ignored.
            if (Event != null)
                _CheckedListBox.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _CheckedListBox, Event, (sender, e) => { Event((object)sender, (MouseEventArgs)e); });
        }
        /// <summary>
        /// Removes an event handler for the event MouseUp.
        /// </summary>
        /// <param name="Event">Delegate containing the event handler to remove for that event</param>
        [DispId(520)]
        public void Remove_MouseUp(MouseEventHandler Event) {
            if (Event != null)
                _CheckedListBox.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _CheckedListBox, Event, (sender, e) => { Event((object)sender, (MouseEventArgs)e); });
        }
        /// <summary>
        /// Adds an event handler for the event MouseUp.
        /// </summary>
        /// <param name="DelphiObject">The current Delphi Object</param>
        /// <param name="FunctionPointer">The function pointer containing the event handler to add to that event (TNotifyEvent)</param>
        [DispId(521)]
        public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer) {
            // The native callback is registered for MouseUp.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _CheckedListBox, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removes an event handler for the event MouseUp.
        /// </summary>
        /// <param name="FunctionPointer">The function pointer containing the event handler to remove for that event</param>
        [DispId(522)]
        public void Remove_MouseUp(IntPtr FunctionPointer) {
            // MouseUp removal uses the name, the control and the pointer.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _CheckedListBox, FunctionPointer);
        }
        /// <summary>
        /// Adds an event Delegate for the event MouseUp.
        /// </summary>
        /// <param name="DelphiObject">The current Delphi Object</param>
        /// <param name="ADelegate">The Delegate containing the event Delegate to add to that event</param>
        [DispId(523)]
        public void Add_MouseUp(IntPtr DelphiObject, System.Delegate ADelegate) {
            // This is the delegate registration for MouseUp.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _CheckedListBox, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Removes an event Delegate for the event MouseUp.
        /// </summary>
        /// <param name="ADelegate">The Delegate containing the event Delegate to remove for that event</param>
        [DispId(524)]
        public void Remove_MouseUp(System.Delegate ADelegate) {
            // The key must equal "MouseUp" as registered.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _CheckedListBox, ADelegate);
        }
        /// <summary>
        /// Adds an event handler for the event MouseWheel.
        /// </summary>
        /// <param name="Event">Delegate containing the event handler to add to that event</param>
        [DispId(525)]
        public void Add_MouseWheel(MouseEventHandler Event) {
            // The MouseWheel wrapper passes MouseEventArgs, including Delta, unchanged. A null
            // handler is skipped.
            if (Event != null)
                _CheckedListBox.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _CheckedListBox, Event, (sender, e) => { Event((object)sender, (MouseEventArgs)e); });
        }
        /// <summary>
        /// Removes an event handler for the event MouseWheel.
        /// </summary>
        /// <param name="Event">Delegate containing the event handler to remove for that event</param>
        [DispId(526)]
        public void Remove_MouseWheel(MouseEventHandler Event) {
            if (Event != null)
                _CheckedListBox.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _CheckedListBox, Event, (sender, e) => { Event((object)sender, (MouseEventArgs)e); });
        }
        /// <summary>
        /// Adds an event handler for the event MouseWheel.
        /// </summary>
        /// <param name="DelphiObject">The current Delphi Object</param>
        /// <param name="FunctionPointer">The function pointer containing the event handler to add to that event (TNotifyEvent)</param>
        [DispId(527)]
        public void Add_MouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer) {
            // The native callback is registered for MouseWheel under this name.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _CheckedListBox, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removes an event handler for the event MouseWheel.
        /// </summary>
        /// <param name="FunctionPointer">The function pointer containing the event handler to remove for that event</param>
        [DispId(528)]
        public void Remove_MouseWheel(IntPtr FunctionPointer) {
            // MouseWheel removal is keyed by the name, the control and the pointer.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _CheckedListBox, FunctionPointer);
        }
        /// <summary>
        /// Adds an event Delegate for the event MouseWheel.
        /// </summary>
        /// <param name="DelphiObject">The current Delphi Object</param>
        /// <param name="ADelegate">The Delegate containing the event Delegate to add to that event</param>
        [DispId(529)]
        public void Add_MouseWheel(IntPtr DelphiObject, System.Delegate ADelegate) {
            // This is the delegate registration for MouseWheel.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _CheckedListBox, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Removes an event Delegate for the event MouseWheel.
        /// </summary>
        /// <param name="ADelegate">The Delegate containing the event Delegate to remove for that event</param>
        [DispId(530)]
        public void Remove_MouseWheel(System.Delegate ADelegate) {
            // The key must match "MouseWheel" from the matching Add call.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _CheckedListBox, ADelegate);
        }
        #endregion
    }
}
