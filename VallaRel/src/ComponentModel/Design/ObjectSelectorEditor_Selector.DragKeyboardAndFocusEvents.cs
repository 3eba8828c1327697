/*
 * Exposes events of the wrapped selector control to callers outside .NET, with a block of
 * DispId-numbered methods for each event, all routed through the shared ClrEventCallbacks.Instance
 * registry. For a managed handler, Add builds a lambda that casts the Windows Forms arguments to
 * the VallaRel argument type, passes it to KeepHandler under the event name, _Selector and the
 * caller's handler, and subscribes the returned delegate on _Selector cast to Control. Remove
 * subscribes nothing new: it unsubscribes the delegate that TakeHandler returns for the same name,
 * selector and handler. The overloads that take an object pointer with a function pointer or a
 * Delegate leave the control event alone and only register or unregister with the registry. A
 * Remove call passes the same event name literal and the same handler, pointer or delegate as its
 * Add partner.
 */
using System;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VallaRel.ComponentModel.Design
{
    public partial class ObjectSelectorEditor_Selector
    {
        /// <summary>
        /// DispIds follow a fixed order within each event block: managed add, managed remove,
        /// pointer add, pointer remove, delegate add, delegate remove. For DragLeave that is 387 to
        /// 392, so GiveFeedback begins at 393. Late-bound COM callers reach methods by these ids,
        /// so renumbering or reordering changes which method a call lands on.
        /// </summary>
        [DispIdAttribute(387)]
        public void Add_DragLeave(EventHandler Event)
        {
            // Without this guard the lambda below would capture a null Event and throw
            // NullReferenceException only when the event fires, far from the call that caused it.
            // Returning early stores nothing and subscribes nothing.
            if (Event == null) return;
            ((Control)_Selector).DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _Selector, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispIdAttribute(388)]
        public void Remove_DragLeave(EventHandler Event)
        {
            // Add subscribed a lambda closure that was created on that call, and a newly written
            // lambda would not compare equal to it, so the delegate to unsubscribe comes from
            // TakeHandler for the same name, selector and handler. The null last argument means no
            // new wrapper is supplied here.
            if (Event == null) return;
            ((Control)_Selector).DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _Selector, Event, null);
        }

        [DispIdAttribute(389)]
        public void Add_DragLeave(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Unlike the managed overload, this one leaves the control's DragLeave event alone. It
            // only hands the event name, _Selector, the object pointer and the function pointer to
            // the shared registry, with no null or zero check of its own.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _Selector, DelphiObject, FunctionPointer);
        }

        [DispIdAttribute(390)]
        public void Remove_DragLeave(System.IntPtr FunctionPointer)
        {
            // Only the function pointer is passed for removal, not the DelphiObject given at
            // registration, so this call identifies the entry by event name, selector and function
            // pointer alone.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _Selector, FunctionPointer);
        }

        [DispIdAttribute(391)]
        public void Add_DragLeave(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            // The delegate form mirrors the pointer form: the callback is a managed Delegate
            // paired with the object pointer, and its Remove partner passes only the delegate.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _Selector, DelphiObject, ADelegate);
        }

        [DispIdAttribute(392)]
        public void Remove_DragLeave(Delegate ADelegate)
        {
            // Keep the "DragLeave" literal identical to the one in the add overloads, because the
            // string is part of what both calls hand to the registry.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _Selector, ADelegate);
        }

        /// <summary>
        /// The wrapper casts the Windows Forms argument object to the VallaRel argument type before
        /// invoking the handler. If that cast fails, the exception surfaces when the event fires,
        /// not when the handler is attached.
        /// </summary>
        [DispIdAttribute(393)]
        public void Add_GiveFeedback(VallaRel.Windows.Forms.GiveFeedbackEventHandler_Forms Event)
        {
            // GiveFeedback is raised on the source control of a drag, often many times while the
            // drag runs, so the cast in the wrapper runs on each of those raises.
            if (Event == null) return;
            ((Control)_Selector).GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _Selector, Event, (sender, e) => Event(sender, (VallaRel.Windows.Forms.GiveFeedbackEventArgs_Forms)e));
        }

        /// <summary>
        /// The type argument to TakeHandler is the Windows Forms GiveFeedbackEventHandler, the same
        /// one KeepHandler received in Add. The returned value must have that type for the -= on
        /// the control event to compile.
        /// </summary>
        [DispIdAttribute(394)]
        public void Remove_GiveFeedback(VallaRel.Windows.Forms.GiveFeedbackEventHandler_Forms Event)
        {
            if (Event == null) return;
            ((Control)_Selector).GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _Selector, Event, null);
        }

        [DispIdAttribute(395)]
        public void Add_GiveFeedback(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // The same function pointer can also be registered for other events of this selector;
            // between those calls only the event name literal passed here differs.
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _Selector, DelphiObject, FunctionPointer);
        }

        [DispIdAttribute(396)]
        public void Remove_GiveFeedback(System.IntPtr FunctionPointer)
        {
            // Removal uses the same literal and _Selector as Add_GiveFeedback(IntPtr, IntPtr); the
            // DelphiObject passed at registration is not needed here.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _Selector, FunctionPointer);
        }

        [DispIdAttribute(397)]
        public void Add_GiveFeedback(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _Selector, DelphiObject, ADelegate);
        }

        [DispIdAttribute(398)]
        public void Remove_GiveFeedback(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _Selector, ADelegate);
        }

        [DispIdAttribute(399)]
        public void Add_HandleCreated(EventHandler Event)
        {
            // Windows Forms raises HandleCreated each time the window handle is created, including
            // when it is recreated, so a handler attached here can run more than once for one
            // selector. Attaching after the handle already exists does not replay the earlier
            // creation.
            if (Event == null) return;
            ((Control)_Selector).HandleCreated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", _Selector, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispIdAttribute(400)]
        public void Remove_HandleCreated(EventHandler Event)
        {
            // The removal path matches the other managed overloads: the wrapper kept by Add is
            // unsubscribed, not a new lambda.
            if (Event == null) return;
            ((Control)_Selector).HandleCreated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", _Selector, Event, null);
        }

        [DispIdAttribute(401)]
        public void Add_HandleCreated(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // This registers the HandleCreated callback with the registry only; this method does
            // not subscribe to the control event itself.
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _Selector, DelphiObject, FunctionPointer);
        }

        [DispIdAttribute(402)]
        public void Remove_HandleCreated(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _Selector, FunctionPointer);
        }

        [DispIdAttribute(403)]
        public void Add_HandleCreated(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _Selector, DelphiObject, ADelegate);
        }

        [DispIdAttribute(404)]
        public void Remove_HandleCreated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _Selector, ADelegate);
        }

        [DispIdAttribute(405)]
        public void Add_HandleDestroyed(EventHandler Event)
        {
            // HandleDestroyed is raised when the window handle goes away, including during
            // recreation, so it can fire while the selector itself is still in use.
            if (Event == null) return;
            ((Control)_Selector).HandleDestroyed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", _Selector, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispIdAttribute(406)]
        public void Remove_HandleDestroyed(EventHandler Event)
        {
            if (Event == null) return;
            ((Control)_Selector).HandleDestroyed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", _Selector, Event, null);
        }

        [DispIdAttribute(407)]
        public void Add_HandleDestroyed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _Selector, DelphiObject, FunctionPointer);
        }

        [DispIdAttribute(408)]
        public void Remove_HandleDestroyed(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _Selector, FunctionPointer);
        }

        [DispIdAttribute(409)]
        public void Add_HandleDestroyed(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _Selector, DelphiObject, ADelegate);
        }

        [DispIdAttribute(410)]
        public void Remove_HandleDestroyed(Delegate ADelegate)
        {
            // Only the delegate is passed, so the object pointer registered alongside it has no
            // part in this call.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _Selector, ADelegate);
        }

        /// <summary>
        /// The help event's argument parameter is named hlpevent, after the Windows Forms help
        /// event signature. It is cast to the VallaRel help argument type before the handler is
        /// invoked.
        /// </summary>
        [DispIdAttribute(411)]
        public void Add_HelpRequested(VallaRel.Windows.Forms.HelpEventHandler Event)
        {
            // The generic type argument fixes the wrapper's parameters to the Windows Forms
            // HelpEventHandler signature, so hlpevent arrives as
            // System.Windows.Forms.HelpEventArgs. The cast turns it into the argument the VallaRel
            // handler expects.
            if (Event == null) return;
            ((Control)_Selector).HelpRequested += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _Selector, Event, (sender, hlpevent) => Event(sender, (VallaRel.Windows.Forms.HelpEventArgs)hlpevent));
        }

        [DispIdAttribute(412)]
        public void Remove_HelpRequested(VallaRel.Windows.Forms.HelpEventHandler Event)
        {
            if (Event == null) return;
            ((Control)_Selector).HelpRequested -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _Selector, Event, null);
        }

        [DispIdAttribute(413)]
        public void Add_HelpRequested(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Like the other pointer overloads, this returns nothing and reports no failure, so
            // any outcome of the registration stays inside the registry.
            ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _Selector, DelphiObject, FunctionPointer);
        }

        [DispIdAttribute(414)]
        public void Remove_HelpRequested(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _Selector, FunctionPointer);
        }

        [DispIdAttribute(415)]
        public void Add_HelpRequested(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _Selector, DelphiObject, ADelegate);
        }

        [DispIdAttribute(416)]
        public void Remove_HelpRequested(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _Selector, ADelegate);
        }

        [DispIdAttribute(417)]
        public void Add_Invalidated(VallaRel.Windows.Forms.InvalidateEventHandler Event)
        {
            // Invalidated is raised for every invalidation of the control, typically many times
            // during redraws, and its arguments carry the invalid rectangle. The wrapper's cast
            // runs on each raise.
            if (Event == null) return;
            ((Control)_Selector).Invalidated += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _Selector, Event, (sender, e) => Event(sender, (VallaRel.Windows.Forms.InvalidateEventArgs)e));
        }

        [DispIdAttribute(418)]
        public void Remove_Invalidated(VallaRel.Windows.Forms.InvalidateEventHandler Event)
        {
            if (Event == null) return;
            ((Control)_Selector).Invalidated -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _Selector, Event, null);
        }

        [DispIdAttribute(419)]
        public void Add_Invalidated(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // The block for Invalidated runs from 417 to 422, following the same six-step order as
            // the blocks before it.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _Selector, DelphiObject, FunctionPointer);
        }

        [DispIdAttribute(420)]
        public void Remove_Invalidated(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _Selector, FunctionPointer);
        }

        [DispIdAttribute(421)]
        public void Add_Invalidated(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _Selector, DelphiObject, ADelegate);
        }

        [DispIdAttribute(422)]
        public void Remove_Invalidated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _Selector, ADelegate);
        }

        /// <summary>
        /// QueryContinueDrag is raised repeatedly while a drag is in progress, and handlers see
        /// each query through the VallaRel argument type.
        /// </summary>
        [DispIdAttribute(423)]
        public void Add_QueryContinueDrag(VallaRel.Windows.Forms.QueryContinueDragEventHandler_Forms Event)
        {
            // This block spans 423 to 428. The guard here and in Remove keeps null handlers out of
            // the registry and off the control event.
            if (Event == null) return;
            ((Control)_Selector).QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _Selector, Event, (sender, e) => Event(sender, (VallaRel.Windows.Forms.QueryContinueDragEventArgs_Forms)e));
        }

        [DispIdAttribute(424)]
        public void Remove_QueryContinueDrag(VallaRel.Windows.Forms.QueryContinueDragEventHandler_Forms Event)
        {
            if (Event == null) return;
            ((Control)_Selector).QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _Selector, Event, null);
        }

        [DispIdAttribute(425)]
        public void Add_QueryContinueDrag(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _Selector, DelphiObject, FunctionPointer);
        }

        [DispIdAttribute(426)]
        public void Remove_QueryContinueDrag(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _Selector, FunctionPointer);
        }

        [DispIdAttribute(427)]
        public void Add_QueryContinueDrag(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            // Because QueryContinueDrag repeats throughout a drag, a delegate registered here is
            // reached on every query, not once per drag.
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _Selector, DelphiObject, ADelegate);
        }

        [DispIdAttribute(428)]
        public void Remove_QueryContinueDrag(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _Selector, ADelegate);
        }

        /// <summary>
        /// The accessibility help arguments are cast to the VallaRel type in the same way as the
        /// other events that carry arguments.
        /// </summary>
        [DispIdAttribute(429)]
        public void Add_QueryAccessibilityHelp(VallaRel.Windows.Forms.QueryAccessibilityHelpEventHandler Event)
        {
            if (Event == null) return;
            ((Control)_Selector).QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _Selector, Event, (sender, e) => Event(sender, (VallaRel.Windows.Forms.QueryAccessibilityHelpEventArgs)e));
        }

        [DispIdAttribute(430)]
        public void Remove_QueryAccessibilityHelp(VallaRel.Windows.Forms.QueryAccessibilityHelpEventHandler Event)
        {
            // The VallaRel handler is what is passed to TakeHandler, while the type argument is
            // the control event's own QueryAccessibilityHelpEventHandler, the type the -= needs.
            if (Event == null) return;
            ((Control)_Selector).QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _Selector, Event, null);
        }

        [DispIdAttribute(431)]
        public void Add_QueryAccessibilityHelp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _Selector, DelphiObject, FunctionPointer);
        }

        [DispIdAttribute(432)]
        public void Remove_QueryAccessibilityHelp(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _Selector, FunctionPointer);
        }

        [DispIdAttribute(433)]
        public void Add_QueryAccessibilityHelp(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _Selector, DelphiObject, ADelegate);
        }

        [DispIdAttribute(434)]
        public void Remove_QueryAccessibilityHelp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _Selector, ADelegate);
        }

        [DispIdAttribute(435)]
        public void Add_DoubleClick(EventHandler Event)
        {
            // Whether DoubleClick is raised at all depends on the control's styles, so subscribing
            // here does not by itself guarantee any calls.
            if (Event == null) return;
            ((Control)_Selector).DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _Selector, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispIdAttribute(436)]
        public void Remove_DoubleClick(EventHandler Event)
        {
            if (Event == null) return;
            ((Control)_Selector).DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _Selector, Event, null);
        }

        [DispIdAttribute(437)]
        public void Add_DoubleClick(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // The DoubleClick block covers 435 to 440; this pointer overload sits third in it,
            // after the two managed methods.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _Selector, DelphiObject, FunctionPointer);
        }

        [DispIdAttribute(438)]
        public void Remove_DoubleClick(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _Selector, FunctionPointer);
        }

        [DispIdAttribute(439)]
        public void Add_DoubleClick(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _Selector, DelphiObject, ADelegate);
        }

        [DispIdAttribute(440)]
        public void Remove_DoubleClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _Selector, ADelegate);
        }

        [DispIdAttribute(441)]
        public void Add_Enter(EventHandler Event)
        {
            // Enter is raised when the selector becomes the active control on its form. It is
            // separate from GotFocus, whose block starts at 447.
            if (Event == null) return;
            ((Control)_Selector).Enter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", _Selector, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispIdAttribute(442)]
        public void Remove_Enter(EventHandler Event)
        {
            if (Event == null) return;
            ((Control)_Selector).Enter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", _Selector, Event, null);
        }

        [DispIdAttribute(443)]
        public void Add_Enter(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _Selector, DelphiObject, FunctionPointer);
        }

        [DispIdAttribute(444)]
        public void Remove_Enter(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _Selector, FunctionPointer);
        }

        [DispIdAttribute(445)]
        public void Add_Enter(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            // The delegate is paired with DelphiObject for the "Enter" name only; a callback
            // wanted on both Enter and Leave is registered once for each name.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _Selector, DelphiObject, ADelegate);
        }

        [DispIdAttribute(446)]
        public void Remove_Enter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _Selector, ADelegate);
        }

        [DispIdAttribute(447)]
        public void Add_GotFocus(EventHandler Event)
        {
            // GotFocus reports the window receiving input focus, while Enter and Leave follow
            // active-control changes. Handlers that need both must be added to each event
            // separately.
            if (Event == null) return;
            ((Control)_Selector).GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", _Selector, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispIdAttribute(448)]
        public void Remove_GotFocus(EventHandler Event)
        {
            if (Event == null) return;
            ((Control)_Selector).GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", _Selector, Event, null);
        }

        [DispIdAttribute(449)]
        public void Add_GotFocus(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _Selector, DelphiObject, FunctionPointer);
        }

        [DispIdAttribute(450)]
        public void Remove_GotFocus(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _Selector, FunctionPointer);
        }

        [DispIdAttribute(451)]
        public void Add_GotFocus(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _Selector, DelphiObject, ADelegate);
        }

        [DispIdAttribute(452)]
        public void Remove_GotFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _Selector, ADelegate);
        }

        [DispIdAttribute(453)]
        public void Add_KeyDown(VallaRel.Windows.Forms.KeyEventHandler Event)
        {
            // KeyDown and KeyUp share the Windows Forms KeyEventHandler type and the cast to
            // VallaRel KeyEventArgs. Only the event name literal and the control event differ
            // between the two blocks, so making one from the other means changing both.
            if (Event == null) return;
            ((Control)_Selector).KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _Selector, Event, (sender, e) => Event(sender, (VallaRel.Windows.Forms.KeyEventArgs)e));
        }

        [DispIdAttribute(454)]
        public void Remove_KeyDown(VallaRel.Windows.Forms.KeyEventHandler Event)
        {
            if (Event == null) return;
            ((Control)_Selector).KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _Selector, Event, null);
        }

        [DispIdAttribute(455)]
        public void Add_KeyDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _Selector, DelphiObject, FunctionPointer);
        }

        [DispIdAttribute(456)]
        public void Remove_KeyDown(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _Selector, FunctionPointer);
        }

        [DispIdAttribute(457)]
        public void Add_KeyDown(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _Selector, DelphiObject, ADelegate);
        }

        [DispIdAttribute(458)]
        public void Remove_KeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _Selector, ADelegate);
        }

        [DispIdAttribute(459)]
        public void Add_KeyPress(VallaRel.Windows.Forms.KeyPressEventHandler Event)
        {
            // KeyPress carries the typed character rather than the key code, and Windows Forms
            // raises it only for keys that produce characters. Keys such as the arrows therefore
            // reach KeyDown and KeyUp but not this handler.
            if (Event == null) return;
            ((Control)_Selector).KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _Selector, Event, (sender, e) => Event(sender, (VallaRel.Windows.Forms.KeyPressEventArgs)e));
        }

        [DispIdAttribute(460)]
        public void Remove_KeyPress(VallaRel.Windows.Forms.KeyPressEventHandler Event)
        {
            if (Event == null) return;
            ((Control)_Selector).KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _Selector, Event, null);
        }

        [DispIdAttribute(461)]
        public void Add_KeyPress(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _Selector, DelphiObject, FunctionPointer);
        }

        [DispIdAttribute(462)]
        public void Remove_KeyPress(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _Selector, FunctionPointer);
        }

        [DispIdAttribute(463)]
        public void Add_KeyPress(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            // Registers a delegate under "KeyPress"; the same delegate registered under "KeyDown"
            // would be a separate registration with a different name.
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _Selector, DelphiObject, ADelegate);
        }

        [DispIdAttribute(464)]
        public void Remove_KeyPress(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _Selector, ADelegate);
        }

        [DispIdAttribute(465)]
        public void Add_KeyUp(VallaRel.Windows.Forms.KeyEventHandler Event)
        {
            // The KeyUp block covers 465 to 470 and has the same shape as the KeyDown block at 453
            // to 458.
            if (Event == null) return;
            ((Control)_Selector).KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _Selector, Event, (sender, e) => Event(sender, (VallaRel.Windows.Forms.KeyEventArgs)e));
        }

        [DispIdAttribute(466)]
        public void Remove_KeyUp(VallaRel.Windows.Forms.KeyEventHandler Event)
        {
            if (Event == null) return;
            ((Control)_Selector).KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _Selector, Event, null);
        }

        [DispIdAttribute(467)]
        public void Add_KeyUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _Selector, DelphiObject, FunctionPointer);
        }

        [DispIdAttribute(468)]
        public void Remove_KeyUp(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _Selector, FunctionPointer);
        }

        [DispIdAttribute(469)]
        public void Add_KeyUp(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _Selector, DelphiObject, ADelegate);
        }

        [DispIdAttribute(470)]
        public void Remove_KeyUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _Selector, ADelegate);
        }

        [DispIdAttribute(471)]
        public void Add_Layout(VallaRel.Windows.Forms.LayoutEventHandler Event)
        {
            // Layout is raised when the selector lays out its child controls, and its arguments
            // name the affected control and property. The cast to VallaRel LayoutEventArgs runs on
            // each raise.
            if (Event == null) return;
            ((Control)_Selector).Layout += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _Selector, Event, (sender, e) => Event(sender, (VallaRel.Windows.Forms.LayoutEventArgs)e));
        }

        [DispIdAttribute(472)]
        public void Remove_Layout(VallaRel.Windows.Forms.LayoutEventHandler Event)
        {
            if (Event == null) return;
            ((Control)_Selector).Layout -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _Selector, Event, null);
        }

        [DispIdAttribute(473)]
        public void Add_Layout(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Layout can be raised often, for example on resizes, so a callback registered here is
            // reached on each of those passes.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _Selector, DelphiObject, FunctionPointer);
        }

        [DispIdAttribute(474)]
        public void Remove_Layout(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _Selector, FunctionPointer);
        }

        [DispIdAttribute(475)]
        public void Add_Layout(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _Selector, DelphiObject, ADelegate);
        }

        [DispIdAttribute(476)]
        public void Remove_Layout(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _Selector, ADelegate);
        }

        [DispIdAttribute(477)]
        public void Add_Leave(EventHandler Event)
        {
            // Leave is raised when the selector stops being the active control, as the counterpart
            // of Enter.
            if (Event == null) return;
            ((Control)_Selector).Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _Selector, Event, (sender, e) => Event(sender, (EventArgs)e));
        }

        [DispIdAttribute(478)]
        public void Remove_Leave(EventHandler Event)
        {
            if (Event == null) return;
            ((Control)_Selector).Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _Selector, Event, null);
        }

        [DispIdAttribute(479)]
        public void Add_Leave(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Like the other pointer overloads, this one returns nothing and reports no outcome
            // from the registry.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _Selector, DelphiObject, FunctionPointer);
        }

        [DispIdAttribute(480)]
        public void Remove_Leave(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _Selector, FunctionPointer);
        }

        [DispIdAttribute(481)]
        public void Add_Leave(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            // DispId 481 on this method is the highest id used in this part of the class.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _Selector, DelphiObject, ADelegate);
        }
    }
}
