/*
 * Exposes events of the wrapped text-box editing control to a COM host through IDispatch, as pairs
 * of add and remove methods with fixed dispatch IDs. Every method works on the control instance
 * held in _DataGridViewTextBoxEditingControl and on the shared ClrEventCallbacks.Instance
 * registry, and keeps no state of its own. Typed managed handlers are wrapped in a lambda, stored
 * through KeepHandler and attached with +=. Their removal asks TakeHandler for a wrapper and
 * detaches it with -=. Function-pointer and delegate registrations are not attached to the control
 * here; they go to RegisterEventCallBack and UnRegisterEventCallBack, keyed by the event name
 * string.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.EnterpriseServices;
using System.Windows.Forms;

namespace VallaRel.Windows.Forms
{
    public partial class DataGridViewTextBoxEditingControl : IClrObject
    {
        /// <summary>
        /// The dispatch IDs in this file run in one unbroken sequence from 302 to 394, and a COM
        /// host calling through IDispatch finds each member by its ID. Renumbering, reordering or
        /// inserting a member shifts the IDs after it and breaks host code bound to the old
        /// numbers, so add new members at the end of the sequence.
        /// </summary>
        [DispId(302)]
        public void Remove_TextChanged(IntPtr FunctionPointer)
        {
            // The pointer is the only key passed on removal, so it must be the same pointer value
            // that was passed when the callback was added for this event.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _DataGridViewTextBoxEditingControl, FunctionPointer);
        }

        /// <summary>
        /// Overloaded members share a name but differ by ID, so the host picks the overload by ID
        /// rather than by argument type.
        /// </summary>
        [DispId(303)]
        public void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This is the managed-delegate form, paired with a host object. The event name string
            // must match the control's event name exactly, including case, because it is the only
            // thing that ties the registration to TextChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removal by delegate passes the event name, the control and this delegate, but no host
        /// object. To undo Add_TextChanged(IntPtr, Delegate), pass the same Delegate instance that
        /// was registered there.
        /// </summary>
        [DispId(304)]
        public void Remove_TextChanged(Delegate ADelegate)
        {
            // TextChanged takes three IDs here, 302 to 304, so the six-ID blocks that follow start
            // at 305.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _DataGridViewTextBoxEditingControl, ADelegate);
        }

        /// <summary>
        /// Each event below is exposed in three forms: a typed managed handler attached straight to
        /// the control, a host object with a native function pointer, and a host object with a
        /// managed delegate. The last two forms go through the shared callback registry instead of
        /// this class.
        /// </summary>
        [DispId(305)]
        public void Add_VisibleChanged(EventHandler Event)
        {
            // A null handler attaches nothing, so passing null makes the call a no-op rather than
            // adding a wrapper that would throw when the event fires.
            if (Event != null)
                _DataGridViewTextBoxEditingControl.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, (EventArgs)e); });
        }

        /// <summary>
        /// Typed removal mirrors 305: the same name, control and handler go to TakeHandler, and
        /// whatever wrapper it returns is what gets detached from VisibleChanged.
        /// </summary>
        [DispId(306)]
        public void Remove_VisibleChanged(EventHandler Event)
        {
            // The lambda written in this line is a fresh closure and never equals the one built at
            // 305. So -= removes the earlier wrapper only if TakeHandler returns that stored
            // instance rather than the new lambda. A null handler skips both the TakeHandler call
            // and the detach.
            if (Event != null)
                _DataGridViewTextBoxEditingControl.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, (EventArgs)e); });
        }

        /// <summary>
        /// The host object and the function pointer are handed to the registry together, so the
        /// native callback can be invoked on behalf of that host object when VisibleChanged fires.
        /// </summary>
        [DispId(307)]
        public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // No check is made on DelphiObject or FunctionPointer here, so a zero value for either
            // is handed to the registry unchanged. Nothing is attached to the control's
            // VisibleChanged event by this method.
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removal takes only the pointer, not the host object, so one pointer registered for two
        /// host objects cannot be told apart here.
        /// </summary>
        [DispId(308)]
        public void Remove_VisibleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _DataGridViewTextBoxEditingControl, FunctionPointer);
        }

        /// <summary>
        /// The Delegate overload of RegisterEventCallBack is picked at compile time from the
        /// parameter type. So this method and 307 reach different registry overloads under the same
        /// event name.
        /// </summary>
        [DispId(309)]
        public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Undo 309 by passing the same Delegate here. A function pointer registered through 307 is
        /// removed with 308, since this call passes no pointer.
        /// </summary>
        [DispId(310)]
        public void Remove_VisibleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _DataGridViewTextBoxEditingControl, ADelegate);
        }

        /// <summary>
        /// ControlAdded carries the added child in ControlEventArgs, and the typed handler receives
        /// that same argument object.
        /// </summary>
        [DispId(311)]
        public void Add_ControlAdded(ControlEventHandler Event)
        {
            // KeepHandler is given ControlEventHandler as its type argument because += on
            // ControlAdded needs that delegate type. The lambda inside only casts the argument to
            // ControlEventArgs and calls the host's handler.
            if (Event != null)
                _DataGridViewTextBoxEditingControl.ControlAdded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, (ControlEventArgs)e); });
        }

        /// <summary>
        /// Removing a handler that was never added still calls TakeHandler with it. What that call
        /// returns, and so what -= detaches, is decided by the registry.
        /// </summary>
        [DispId(312)]
        public void Remove_ControlAdded(ControlEventHandler Event)
        {
            if (Event != null)
                _DataGridViewTextBoxEditingControl.ControlAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, (ControlEventArgs)e); });
        }

        /// <summary>
        /// Each six-ID block follows the same pattern: typed add at base, typed remove at base+1,
        /// pointer add at base+2, pointer remove at base+3, delegate add at base+4 and delegate
        /// remove at base+5. For ControlAdded the base is 311, so this pointer add is 313.
        /// </summary>
        [DispId(313)]
        public void Add_ControlAdded(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // ControlAdded is raised once for each child added to the control. Adding three
            // children in a row therefore raises it three times for whatever is registered here.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
        }

        [DispId(314)]
        public void Remove_ControlAdded(IntPtr FunctionPointer)
        {
            // Apart from the name and the control, the pointer is the whole removal key. A pointer
            // registered for both ControlAdded and ControlRemoved must be removed from each event
            // by its own call.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _DataGridViewTextBoxEditingControl, FunctionPointer);
        }

        [DispId(315)]
        public void Add_ControlAdded(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
        }

        [DispId(316)]
        public void Remove_ControlAdded(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _DataGridViewTextBoxEditingControl, ADelegate);
        }

        /// <summary>
        /// ControlRemoved shares its handler and argument types with ControlAdded, but the registry
        /// name and the control's event both differ. A handler attached through 311 is not called
        /// here unless it is also added through 317.
        /// </summary>
        [DispId(317)]
        public void Add_ControlRemoved(ControlEventHandler Event)
        {
            if (Event != null)
                _DataGridViewTextBoxEditingControl.ControlRemoved += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, (ControlEventArgs)e); });
        }

        [DispId(318)]
        public void Remove_ControlRemoved(ControlEventHandler Event)
        {
            if (Event != null)
                _DataGridViewTextBoxEditingControl.ControlRemoved -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, (ControlEventArgs)e); });
        }

        /// <summary>
        /// Worked ID: 319 = 317 + 2, the same pointer-add offset as 313 in the ControlAdded block
        /// and 307 in the VisibleChanged block.
        /// </summary>
        [DispId(319)]
        public void Add_ControlRemoved(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
        }

        [DispId(320)]
        public void Remove_ControlRemoved(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _DataGridViewTextBoxEditingControl, FunctionPointer);
        }

        /// <summary>
        /// The delegate form for ControlRemoved is registered separately from the pointer form at
        /// 319. A host that used both must call 320 and 322 to remove them.
        /// </summary>
        [DispId(321)]
        public void Add_ControlRemoved(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
        }

        [DispId(322)]
        public void Remove_ControlRemoved(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _DataGridViewTextBoxEditingControl, ADelegate);
        }

        /// <summary>
        /// The handler and argument types for the drag events use the _Forms names as declared
        /// elsewhere in this program, and the lambda casts the control's argument to that type
        /// before calling the handler.
        /// </summary>
        [DispId(323)]
        public void Add_DragDrop(DragEventHandler_Forms Event)
        {
            // The cast runs on every drag-drop callback, so the argument object the control raises
            // must be convertible to DragEventArgs_Forms or the callback throws inside the event.
            if (Event != null)
                _DataGridViewTextBoxEditingControl.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, (DragEventArgs_Forms)e); });
        }

        /// <summary>
        /// The parameter type DragEventHandler_Forms differs from the type argument
        /// System.Windows.Forms.DragEventHandler. KeepHandler and TakeHandler receive the caller's
        /// handler, while the control's event receives the returned wrapper of the framework type.
        /// </summary>
        [DispId(324)]
        public void Remove_DragDrop(DragEventHandler_Forms Event)
        {
            // TakeHandler is called with the name, the control and this handler, the same three
            // values KeepHandler got at 323. The caller must pass the same DragEventHandler_Forms
            // instance that was added.
            if (Event != null)
                _DataGridViewTextBoxEditingControl.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, (DragEventArgs_Forms)e); });
        }

        [DispId(325)]
        public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // "DragDrop" is the key the registry uses for this event. The same literal must appear
            // in both the add call and the remove call, or the removal will not match the
            // registration.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
        }

        [DispId(326)]
        public void Remove_DragDrop(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _DataGridViewTextBoxEditingControl, FunctionPointer);
        }

        /// <summary>
        /// Worked ID: the DragDrop block runs from 323 to 328, so this delegate add is 323 + 4 =
        /// 327.
        /// </summary>
        [DispId(327)]
        public void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
        }

        [DispId(328)]
        public void Remove_DragDrop(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _DataGridViewTextBoxEditingControl, ADelegate);
        }

        /// <summary>
        /// DragEnter, DragOver, DragDrop and DragLeave are each registered separately, so a host
        /// that wants a whole drag sequence must subscribe to every one it needs.
        /// </summary>
        [DispId(329)]
        public void Add_DragEnter(DragEventHandler_Forms Event)
        {
            // Worked ID: DragEnter starts at 329 = 323 + 6, directly after the six DragDrop IDs.
            if (Event != null)
                _DataGridViewTextBoxEditingControl.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, (DragEventArgs_Forms)e); });
        }

        [DispId(330)]
        public void Remove_DragEnter(DragEventHandler_Forms Event)
        {
            if (Event != null)
                _DataGridViewTextBoxEditingControl.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, (DragEventArgs_Forms)e); });
        }

        [DispId(331)]
        public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
        }

        [DispId(332)]
        public void Remove_DragEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _DataGridViewTextBoxEditingControl, FunctionPointer);
        }

        [DispId(333)]
        public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
        }

        [DispId(334)]
        public void Remove_DragEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _DataGridViewTextBoxEditingControl, ADelegate);
        }

        /// <summary>
        /// DragOver is raised repeatedly while a drag moves over the control. The typed handler
        /// added here runs on each of those raises, not once per drag.
        /// </summary>
        [DispId(335)]
        public void Add_DragOver(DragEventHandler_Forms Event)
        {
            if (Event != null)
                _DataGridViewTextBoxEditingControl.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, (DragEventArgs_Forms)e); });
        }

        [DispId(336)]
        public void Remove_DragOver(DragEventHandler_Forms Event)
        {
            if (Event != null)
                _DataGridViewTextBoxEditingControl.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, (DragEventArgs_Forms)e); });
        }

        /// <summary>
        /// The name passed here is "DragOver", not "DragEnter" or "DragDrop". A pointer used for
        /// all three events needs one add and one remove per name.
        /// </summary>
        [DispId(337)]
        public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
        }

        [DispId(338)]
        public void Remove_DragOver(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _DataGridViewTextBoxEditingControl, FunctionPointer);
        }

        [DispId(339)]
        public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
        }

        [DispId(340)]
        public void Remove_DragOver(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _DataGridViewTextBoxEditingControl, ADelegate);
        }

        /// <summary>
        /// DragLeave carries plain EventArgs, unlike the other drag events, so its typed handler is
        /// an EventHandler.
        /// </summary>
        [DispId(341)]
        public void Add_DragLeave(EventHandler Event)
        {
            // The type argument is System.EventHandler and the lambda casts to EventArgs, so no
            // _Forms type is involved for DragLeave, unlike 323, 329 and 335.
            if (Event != null)
                _DataGridViewTextBoxEditingControl.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, (EventArgs)e); });
        }

        [DispId(342)]
        public void Remove_DragLeave(EventHandler Event)
        {
            if (Event != null)
                _DataGridViewTextBoxEditingControl.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, (EventArgs)e); });
        }

        [DispId(343)]
        public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
        }

        [DispId(344)]
        public void Remove_DragLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _DataGridViewTextBoxEditingControl, FunctionPointer);
        }

        /// <summary>
        /// Worked ID: DragLeave's block runs from 341 to 346, so this delegate add is 341 + 4 =
        /// 345.
        /// </summary>
        [DispId(345)]
        public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
        }

        [DispId(346)]
        public void Remove_DragLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _DataGridViewTextBoxEditingControl, ADelegate);
        }

        /// <summary>
        /// GiveFeedback is raised on the drag source while a drag is under way, and its argument is
        /// cast to the _Forms argument type like the other drag events.
        /// </summary>
        [DispId(347)]
        public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
        {
            // KeepHandler gets System.Windows.Forms.GiveFeedbackEventHandler, the type the
            // control's event needs. The host's handler takes GiveFeedbackEventArgs_Forms after
            // the cast in the lambda.
            if (Event != null)
                _DataGridViewTextBoxEditingControl.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, (GiveFeedbackEventArgs_Forms)e); });
        }

        [DispId(348)]
        public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
        {
            if (Event != null)
                _DataGridViewTextBoxEditingControl.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, (GiveFeedbackEventArgs_Forms)e); });
        }

        [DispId(349)]
        public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
        }

        [DispId(350)]
        public void Remove_GiveFeedback(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _DataGridViewTextBoxEditingControl, FunctionPointer);
        }

        /// <summary>
        /// Worked ID: GiveFeedback runs from 347 to 352, so this delegate add is 347 + 4 = 351.
        /// </summary>
        [DispId(351)]
        public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
        }

        [DispId(352)]
        public void Remove_GiveFeedback(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _DataGridViewTextBoxEditingControl, ADelegate);
        }

        /// <summary>
        /// HandleCreated and HandleDestroyed can fire more than once over the control's life,
        /// because a window handle can be recreated. A subscribed handler runs for each such
        /// occurrence.
        /// </summary>
        [DispId(353)]
        public void Add_HandleCreated(EventHandler Event)
        {
            // The wrapper is added to the control object rather than to a particular window
            // handle. It therefore stays attached when the handle is recreated.
            if (Event != null)
                _DataGridViewTextBoxEditingControl.HandleCreated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, (EventArgs)e); });
        }

        [DispId(354)]
        public void Remove_HandleCreated(EventHandler Event)
        {
            if (Event != null)
                _DataGridViewTextBoxEditingControl.HandleCreated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, (EventArgs)e); });
        }

        /// <summary>
        /// Registration passes the control object, not its window handle, so this call does not
        /// need the handle to exist yet.
        /// </summary>
        [DispId(355)]
        public void Add_HandleCreated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
        }

        [DispId(356)]
        public void Remove_HandleCreated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _DataGridViewTextBoxEditingControl, FunctionPointer);
        }

        [DispId(357)]
        public void Add_HandleCreated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
        }

        [DispId(358)]
        public void Remove_HandleCreated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _DataGridViewTextBoxEditingControl, ADelegate);
        }

        [DispId(359)]
        public void Add_HandleDestroyed(EventHandler Event)
        {
            // When a handle is recreated, HandleDestroyed is raised before HandleCreated fires
            // again. A host subscribed to both sees destroyed-then-created order on each
            // recreation.
            if (Event != null)
                _DataGridViewTextBoxEditingControl.HandleDestroyed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, (EventArgs)e); });
        }

        [DispId(360)]
        public void Remove_HandleDestroyed(EventHandler Event)
        {
            if (Event != null)
                _DataGridViewTextBoxEditingControl.HandleDestroyed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, (EventArgs)e); });
        }

        [DispId(361)]
        public void Add_HandleDestroyed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
        }

        [DispId(362)]
        public void Remove_HandleDestroyed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _DataGridViewTextBoxEditingControl, FunctionPointer);
        }

        [DispId(363)]
        public void Add_HandleDestroyed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
        }

        [DispId(364)]
        public void Remove_HandleDestroyed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _DataGridViewTextBoxEditingControl, ADelegate);
        }

        /// <summary>
        /// The control names its HelpRequested argument hlpevent. Only the parameter name differs
        /// here; the forwarding is the same as for the other events.
        /// </summary>
        [DispId(365)]
        public void Add_HelpRequested(HelpEventHandler Event)
        {
            // The cast from HelpEventArgs to HelpEventArgs keeps the same object. Setting Handled
            // in the host's handler is therefore seen by the control once the handler returns.
            if (Event != null)
                _DataGridViewTextBoxEditingControl.HelpRequested += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _DataGridViewTextBoxEditingControl, Event, (sender, hlpevent) => { Event(sender, (HelpEventArgs)hlpevent); });
        }

        [DispId(366)]
        public void Remove_HelpRequested(HelpEventHandler Event)
        {
            if (Event != null)
                _DataGridViewTextBoxEditingControl.HelpRequested -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _DataGridViewTextBoxEditingControl, Event, (sender, hlpevent) => { Event(sender, (HelpEventArgs)hlpevent); });
        }

        /// <summary>
        /// Worked ID: HelpRequested runs from 365 to 370, so this pointer add is 365 + 2 = 367.
        /// </summary>
        [DispId(367)]
        public void Add_HelpRequested(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
        }

        [DispId(368)]
        public void Remove_HelpRequested(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _DataGridViewTextBoxEditingControl, FunctionPointer);
        }

        [DispId(369)]
        public void Add_HelpRequested(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
        }

        [DispId(370)]
        public void Remove_HelpRequested(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _DataGridViewTextBoxEditingControl, ADelegate);
        }

        /// <summary>
        /// Invalidated can fire often during repaint, so every registered handler or callback runs
        /// on each invalidation.
        /// </summary>
        [DispId(371)]
        public void Add_Invalidated(InvalidateEventHandler Event)
        {
            // The InvalidateEventArgs object, which carries the invalidated rectangle, is passed
            // on as the same reference the control raised.
            if (Event != null)
                _DataGridViewTextBoxEditingControl.Invalidated += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, (InvalidateEventArgs)e); });
        }

        [DispId(372)]
        public void Remove_Invalidated(InvalidateEventHandler Event)
        {
            if (Event != null)
                _DataGridViewTextBoxEditingControl.Invalidated -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, (InvalidateEventArgs)e); });
        }

        [DispId(373)]
        public void Add_Invalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
        }

        [DispId(374)]
        public void Remove_Invalidated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _DataGridViewTextBoxEditingControl, FunctionPointer);
        }

        [DispId(375)]
        public void Add_Invalidated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
        }

        [DispId(376)]
        public void Remove_Invalidated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _DataGridViewTextBoxEditingControl, ADelegate);
        }

        /// <summary>
        /// QueryContinueDrag is raised on the drag source during a drag, and its argument is passed
        /// through the _Forms argument type.
        /// </summary>
        [DispId(377)]
        public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
        {
            // The lambda casts to QueryContinueDragEventArgs_Forms, while KeepHandler is typed
            // with the framework QueryContinueDragEventHandler. The cast runs each time the
            // control raises the event, which happens repeatedly during a drag.
            if (Event != null)
                _DataGridViewTextBoxEditingControl.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, (QueryContinueDragEventArgs_Forms)e); });
        }

        [DispId(378)]
        public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
        {
            if (Event != null)
                _DataGridViewTextBoxEditingControl.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, (QueryContinueDragEventArgs_Forms)e); });
        }

        /// <summary>
        /// Worked ID: 379 = 377 + 2, the pointer-add slot of the QueryContinueDrag block.
        /// </summary>
        [DispId(379)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
        }

        [DispId(380)]
        public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _DataGridViewTextBoxEditingControl, FunctionPointer);
        }

        [DispId(381)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
        }

        [DispId(382)]
        public void Remove_QueryContinueDrag(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _DataGridViewTextBoxEditingControl, ADelegate);
        }

        /// <summary>
        /// QueryAccessibilityHelp forwards its argument unchanged, so the handler sees the same
        /// argument object the control raised.
        /// </summary>
        [DispId(383)]
        public void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
        {
            if (Event != null)
                _DataGridViewTextBoxEditingControl.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, (QueryAccessibilityHelpEventArgs)e); });
        }

        [DispId(384)]
        public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
        {
            if (Event != null)
                _DataGridViewTextBoxEditingControl.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, (QueryAccessibilityHelpEventArgs)e); });
        }

        /// <summary>
        /// Worked ID: QueryAccessibilityHelp runs from 383 to 388, ending one ID before
        /// DoubleClick's block at 389.
        /// </summary>
        [DispId(385)]
        public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
        }

        [DispId(386)]
        public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _DataGridViewTextBoxEditingControl, FunctionPointer);
        }

        [DispId(387)]
        public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
        }

        [DispId(388)]
        public void Remove_QueryAccessibilityHelp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _DataGridViewTextBoxEditingControl, ADelegate);
        }

        /// <summary>
        /// DoubleClick follows the same three-form pattern. Its dispatch IDs 389 to 394 close the
        /// sequence in this file.
        /// </summary>
        [DispId(389)]
        public void Add_DoubleClick(EventHandler Event)
        {
            // Worked ID: DoubleClick's base is 389 = 305 + 14 × 6. Fourteen six-ID blocks,
            // VisibleChanged through QueryAccessibilityHelp, come before it.
            if (Event != null)
                _DataGridViewTextBoxEditingControl.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, (EventArgs)e); });
        }

        [DispId(390)]
        public void Remove_DoubleClick(EventHandler Event)
        {
            if (Event != null)
                _DataGridViewTextBoxEditingControl.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, (EventArgs)e); });
        }

        [DispId(391)]
        public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
        }

        [DispId(392)]
        public void Remove_DoubleClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _DataGridViewTextBoxEditingControl, FunctionPointer);
        }

        [DispId(393)]
        public void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
        }

        /// <summary>
        /// 394 is the last ID in this file. A member appended after this one would take 395, which
        /// keeps every ID from 302 upward in place.
        /// </summary>
        [DispId(394)]
        public void Remove_DoubleClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _DataGridViewTextBoxEditingControl, ADelegate);
        }
    }
}
