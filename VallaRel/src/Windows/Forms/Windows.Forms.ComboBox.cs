/*
 * Exposes events of the wrapped _ComboBox control to COM and native callers as numbered dispatch
 * methods, and forwards each attach or detach request to the shared ClrEventCallbacks.Instance.
 * Most events come as three add/remove pairs: one takes a managed delegate, wraps it in a lambda
 * and hooks that wrapper onto the control's event here; one takes a native object pointer plus a
 * function pointer; one takes a native object pointer plus a Delegate. Only the managed-delegate
 * pair changes the control's event list in this file, while the pointer and Delegate pairs leave
 * any wiring to ClrEventCallbacks. Every call passes the event name string and _ComboBox, so an
 * add and its remove pair up only when both use the same name, the same control and the same
 * handler or pointer.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VallaRel.Windows.Forms
{
	public partial class ComboBox : IClrObject
	{
        //=======================================================
        // Event: TabIndexChanged
        // Summary: event that occurs when the value of the control's TabIndex property changes
        //=======================================================
        #region
        [DispId(335)]
        public void Remove_TabIndexChanged(EventHandler Event)
        {
            // A null handler is ignored rather than passed on, so removing null silently does
            // nothing and TakeHandler is never asked to look up a null Event.
            if (Event  != null )
            {
                // The lambda built here is a new object on every call, so it never equals the
                // wrapper attached earlier; the -= detaches something only if TakeHandler returns
                // the delegate recorded for "TabIndexChanged", this control and this same Event.
                // Removing a delegate an event does not hold does nothing in C#, so a failed
                // lookup goes unnoticed at the -= step rather than throwing there.
                _ComboBox.TabIndexChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _ComboBox, Event, (System.Object sender, System.EventArgs e) => Event(sender, e));
            }
            
        }


        /// <summary>
        /// Dispatch IDs run in sequence through these members and give each overload its own
        /// identity for late-bound COM callers, who cannot tell same-named overloads apart by name
        /// alone; renumbering one changes which method those callers reach.
        /// </summary>
        [DispId(336)]
        public void Add_TabIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // DelphiObject and FunctionPointer are handed over as raw IntPtr values with no check
            // here, so zero pointers reach RegisterEventCallBack unchanged; any hookup to the
            // control's TabIndexChanged for this pair happens inside ClrEventCallbacks, keyed by
            // the event name and _ComboBox.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _ComboBox, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Only the function pointer is taken, not the DelphiObject, so if the same pointer was
        /// registered for two objects on this event, this call has no argument that tells those
        /// registrations apart.
        /// </summary>
        [DispId(337)]
        public void Remove_TabIndexChanged(IntPtr FunctionPointer)
        {
            // The name string must match the one used at registration exactly, because it is what
            // ties this call to TabIndexChanged rather than to another event of the same control.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _ComboBox, FunctionPointer);
        }

        /// <summary>
        /// Same registration as the pointer form, but for callers that hold a ready-made Delegate;
        /// DelphiObject still travels alongside it.
        /// </summary>
        [DispId(338)]
        public void Add_TabIndexChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _ComboBox, DelphiObject, ADelegate);
        }

        /// <summary>
        /// The Delegate passed here is the only handler argument, so unregistering can match only
        /// through the instance given at registration.
        /// </summary>
        [DispId(339)]
        public void Remove_TabIndexChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _ComboBox, ADelegate);
        }

        #endregion

        //=======================================================
        // Event: TabStopChanged
        // Summary: event that occurs when the value of the control's TabStop property changes
        //=======================================================
        #region
        [DispId(340)]
        public void Add_TabStopChanged(EventHandler Event)
        {
            // Null handlers are dropped here, so no wrapper is built, nothing reaches KeepHandler
            // and the control's event list is left alone.
            if (Event != null)
            {
                // KeepHandler gets the name, the control, the caller's Event and a wrapper that
                // forwards sender and args unchanged, and its return value is what is actually
                // added to TabStopChanged; the name, control and Event it receives are what the
                // matching remove later supplies to TakeHandler. Adding the same Event twice calls
                // KeepHandler twice, and what it returns then decides whether the control holds
                // one wrapper or two.
                _ComboBox.TabStopChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", _ComboBox, Event, (System.Object sender, System.EventArgs e) => Event(sender, e));
            }
        }

        /// <summary>
        /// Pass the same Event instance that was added: the remove supplies it together with the
        /// name and control, not the wrapper that was attached.
        /// </summary>
        [DispId(341)]
        public void Remove_TabStopChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // As in every managed remove in this class, the fresh lambda is only a candidate;
                // the control loses its handler only if TakeHandler returns the wrapper attached
                // by the matching add.
                _ComboBox.TabStopChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _ComboBox, Event, (System.Object sender, System.EventArgs e) => Event(sender, e));
            }

        }

        [DispId(342)]
        public void Add_TabStopChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pairing example: Add_TabStopChanged(obj, fp) registers under "TabStopChanged" and
            // _ComboBox, and a later Remove_TabStopChanged(fp) can pair with it only through that
            // same name, control and fp.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _ComboBox, DelphiObject, FunctionPointer);
        }

        [DispId(343)]
        public void Remove_TabStopChanged(IntPtr FunctionPointer)
        {
            // No DelphiObject is needed to unregister; the name, control and function pointer are
            // all this call supplies.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _ComboBox, FunctionPointer);
        }

        [DispId(344)]
        public void Add_TabStopChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The Delegate form mirrors the pointer form; keep the Delegate reference so the
            // matching remove can pass the same instance.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _ComboBox, DelphiObject, ADelegate);
        }

        [DispId(345)]
        public void Remove_TabStopChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _ComboBox, ADelegate);
        }

        #endregion

        //=======================================================
        // Event: TextChanged
        // Summary: event to occur after the Text property value has changed
        //=======================================================
        #region
        [DispId(346)]
        public void Add_TextChanged(EventHandler Event)
        {
            // The null guard means a null Event costs nothing and cannot leave a wrapper that
            // would call a null delegate when Text changes.
            if (Event != null)
            {
                // The wrapper calls Event synchronously on whichever thread raises TextChanged,
                // and an exception thrown by Event propagates back through the control's event
                // invocation, since nothing here catches it.
                _ComboBox.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _ComboBox, Event, (System.Object sender, System.EventArgs e) => Event(sender, e));
            }
        }

        [DispId(347)]
        public void Remove_TextChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Detaching works only with the Event instance used in
                // Add_TextChanged(EventHandler); an equivalent but different delegate instance
                // goes through TakeHandler with a different Event.
                _ComboBox.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _ComboBox, Event, (System.Object sender, System.EventArgs e) => Event(sender, e));
            }

        }

        [DispId(348)]
        public void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Raw pointers pass through unvalidated; what a zero DelphiObject or FunctionPointer
            // does is decided inside RegisterEventCallBack.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _ComboBox, DelphiObject, FunctionPointer);
        }

        [DispId(349)]
        public void Remove_TextChanged(IntPtr FunctionPointer)
        {
            // Unregisters by name, control and pointer, independent of any managed delegate hooked
            // on the same event.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _ComboBox, FunctionPointer);
        }

        [DispId(350)]
        public void Add_TextChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // A managed EventHandler added through the first overload and a Delegate added here go
            // through different ClrEventCallbacks methods, so removing one does not detach the
            // other.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _ComboBox, DelphiObject, ADelegate);
        }

        [DispId(351)]
        public void Remove_TextChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _ComboBox, ADelegate);
        }

        #endregion
        //=======================================================
        // Event: VisibleChanged
        // Summary: event to occur after the Visible property value has changed
        //=======================================================
        #region
        [DispId(352)]
        public void Add_VisibleChanged(EventHandler Event)
        {
            // Null is skipped so no wrapper ends up on VisibleChanged that would call a null
            // handler.
            if (Event != null)
            {
                // sender is forwarded exactly as received, so the handler sees the object that
                // raised the event rather than this wrapper class.
                _ComboBox.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _ComboBox, Event, (System.Object sender, System.EventArgs e) => Event(sender, e));
            }
        }

        [DispId(353)]
        public void Remove_VisibleChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Uses the same "VisibleChanged" key string as the add; a typo in either string
                // would stop the two from ever pairing.
                _ComboBox.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _ComboBox, Event, (System.Object sender, System.EventArgs e) => Event(sender, e));
            }

        }

        [DispId(354)]
        public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registration only; the control's event list is not touched in this method.
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _ComboBox, DelphiObject, FunctionPointer);
        }

        [DispId(355)]
        public void Remove_VisibleChanged(IntPtr FunctionPointer)
        {
            // Pointer-based removal; it takes nothing that identifies the managed wrapper, so it
            // does not detach a handler added through Add_VisibleChanged(EventHandler).
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _ComboBox, FunctionPointer);
        }

        [DispId(356)]
        public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate-based registration under the "VisibleChanged" key for this control.
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _ComboBox, DelphiObject, ADelegate);
        }

        [DispId(357)]
        public void Remove_VisibleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _ComboBox, ADelegate);
        }

        #endregion

        //=======================================================
        // Event: Click
        // Summary: event to occur when that control is clicked
        //=======================================================
        #region
        [DispId(358)]
        public void Add_Click(EventHandler Event)
        {
            // A null handler is skipped before any wrapper is built or recorded.
            if (Event != null)
            {
                // Click uses the plain System.EventHandler signature, so the wrapper only
                // repackages sender and EventArgs.
                _ComboBox.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _ComboBox, Event, (System.Object sender, System.EventArgs e) => Event(sender, e));
            }
        }

        [DispId(359)]
        public void Remove_Click(EventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the wrapper only if TakeHandler returns the instance that the matching
                // Add_Click attached; otherwise the -= changes nothing.
                _ComboBox.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _ComboBox, Event, (System.Object sender, System.EventArgs e) => Event(sender, e));
            }

        }

        [DispId(360)]
        public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The native object and function pointer are passed through unchanged under the
            // "Click" key.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _ComboBox, DelphiObject, FunctionPointer);
        }

        [DispId(361)]
        public void Remove_Click(IntPtr FunctionPointer)
        {
            // Removal by function pointer alone, scoped to "Click" on this control.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _ComboBox, FunctionPointer);
        }

        [DispId(362)]
        public void Add_Click(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Same as the pointer registration but with a managed Delegate standing for the
            // callback.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _ComboBox, DelphiObject, ADelegate);
        }

        [DispId(363)]
        public void Remove_Click(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _ComboBox, ADelegate);
        }

        #endregion
        //=======================================================
        // Event: ControlAdded
        // Summary: event that occurs when a new control is added to the Control.ControlCollection
        //=======================================================
        #region
        [DispId(364)]
        public void Add_ControlAdded(ControlEventHandler Event)
        {
            // Skips null so no ControlEventHandler wrapper is created for it.
            if (Event != null)
            {
                // The type argument here is System.Windows.Forms.ControlEventHandler and the args
                // are ControlEventArgs, whose Control property names the child that was added; the
                // generic type given to KeepHandler has to match the event's delegate type or the
                // += will not compile.
                _ComboBox.ControlAdded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _ComboBox, Event, (System.Object sender, System.Windows.Forms.ControlEventArgs e) => Event(sender, e));
            }
        }

        [DispId(365)]
        public void Remove_ControlAdded(ControlEventHandler Event)
        {
            if (Event != null)
            {
                // TakeHandler uses the same ControlEventHandler type argument as the add, so the
                // delegate it returns has the type the -= accepts.
                _ComboBox.ControlAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _ComboBox, Event, (System.Object sender, System.Windows.Forms.ControlEventArgs e) => Event(sender, e));
            }

        }

        [DispId(366)]
        public void Add_ControlAdded(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration keyed by "ControlAdded"; the ControlEventArgs reach the native
            // side only through whatever ClrEventCallbacks does with them.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _ComboBox, DelphiObject, FunctionPointer);
        }

        [DispId(367)]
        public void Remove_ControlAdded(IntPtr FunctionPointer)
        {
            // Unregisters by pointer; a pointer that was never registered for this name and
            // control has no registration here to pair with.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _ComboBox, FunctionPointer);
        }

        [DispId(368)]
        public void Add_ControlAdded(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate form of the ControlAdded registration.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _ComboBox, DelphiObject, ADelegate);
        }

        [DispId(369)]
        public void Remove_ControlAdded(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _ComboBox, ADelegate);
        }

        #endregion
        //=======================================================
        // Event: ControlRemoved
        // Summary: event that occurs when a control is removed from the Control.ControlCollection
        //=======================================================
        #region
        [DispId(370)]
        public void Add_ControlRemoved(ControlEventHandler Event)
        {
            // Null handlers are dropped before KeepHandler is called.
            if (Event != null)
            {
                // The wrapper forwards the same ControlEventArgs object, so its Control property
                // names the child being removed.
                _ComboBox.ControlRemoved += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _ComboBox, Event, (System.Object sender, System.Windows.Forms.ControlEventArgs e) => Event(sender, e));
            }
        }

        [DispId(371)]
        public void Remove_ControlRemoved(ControlEventHandler Event)
        {
            if (Event != null)
            {
                // Must use the same Event instance as Add_ControlRemoved for the wrapper to be
                // found and detached.
                _ComboBox.ControlRemoved -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _ComboBox, Event, (System.Object sender, System.Windows.Forms.ControlEventArgs e) => Event(sender, e));
            }

        }

        [DispId(372)]
        public void Add_ControlRemoved(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers the native callback under "ControlRemoved" for this control.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _ComboBox, DelphiObject, FunctionPointer);
        }

        [DispId(373)]
        public void Remove_ControlRemoved(IntPtr FunctionPointer)
        {
            // Pointer-only unregistration for "ControlRemoved".
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _ComboBox, FunctionPointer);
        }

        [DispId(374)]
        public void Add_ControlRemoved(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate-based registration for ControlRemoved.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _ComboBox, DelphiObject, ADelegate);
        }

        [DispId(375)]
        public void Remove_ControlRemoved(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _ComboBox, ADelegate);
        }

        #endregion
        //=======================================================
        // Event: DragDrop
        // Summary: event to occur when a drag-and-drop operation is completed
        //=======================================================
        #region
        [DispId(376)]
        public void Add_DragDrop(DragEventHandler_Forms Event)
        {
            // A null DragEventHandler_Forms is ignored rather than wrapped.
            if (Event != null)
            {
                // Event is typed DragEventHandler_Forms while the event expects
                // System.Windows.Forms.DragEventHandler, so the lambda adapts between them by
                // calling Event with the same sender and DragEventArgs. Because the same args
                // object is passed on, a value the handler writes to it, such as Effect, is what
                // the control reads after the call.
                _ComboBox.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _ComboBox, Event, (System.Object sender, System.Windows.Forms.DragEventArgs e) => Event(sender, e));
            }
        }

        [DispId(377)]
        public void Remove_DragDrop(DragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                // The wrapper type argument matches the add's, so a wrapper returned by
                // TakeHandler can be removed from DragDrop.
                _ComboBox.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _ComboBox, Event, (System.Object sender, System.Windows.Forms.DragEventArgs e) => Event(sender, e));
            }

        }

        [DispId(378)]
        public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The native callback registered here is keyed by "DragDrop" and this control.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _ComboBox, DelphiObject, FunctionPointer);
        }

        [DispId(379)]
        public void Remove_DragDrop(IntPtr FunctionPointer)
        {
            // Removes by function pointer under the "DragDrop" key.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _ComboBox, FunctionPointer);
        }

        [DispId(380)]
        public void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate variant of the DragDrop registration.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _ComboBox, DelphiObject, ADelegate);
        }

        [DispId(381)]
        public void Remove_DragDrop(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _ComboBox, ADelegate);
        }

        #endregion
        //=======================================================
        // Event: DragEnter
        // Summary: event to occur when the control's outer boundary and the platform determined "minimum" 
        //          or "magnetic" outer boundary (if any) overlap another control's outer boundary or its 
        //          platform determined "minimum" or "magnetic" outer boundary  
        //=======================================================
        #region
        [DispId(382)]
        public void Add_DragEnter(DragEventHandler_Forms Event)
        {
            // Null handlers are skipped before wrapping.
            if (Event != null)
            {
                // DragEnter handlers usually set e.Effect to accept a drop; DragEventArgs is a
                // class passed through the wrapper unchanged, so that assignment reaches the
                // control.
                _ComboBox.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _ComboBox, Event, (System.Object sender, System.Windows.Forms.DragEventArgs e) => Event(sender, e));
            }
        }

        [DispId(383)]
        public void Remove_DragEnter(DragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                // Only the Event instance that was added can be removed, since that instance is
                // what the remove hands to TakeHandler.
                _ComboBox.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _ComboBox, Event, (System.Object sender, System.Windows.Forms.DragEventArgs e) => Event(sender, e));
            }
        }

        [DispId(384)]
        public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for "DragEnter" on this control.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _ComboBox, DelphiObject, FunctionPointer);
        }

        [DispId(385)]
        public void Remove_DragEnter(IntPtr FunctionPointer)
        {
            // Pointer-only removal for "DragEnter".
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _ComboBox, FunctionPointer);
        }

        [DispId(386)]
        public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for "DragEnter".
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _ComboBox, DelphiObject, ADelegate);
        }

        [DispId(387)]
        public void Remove_DragEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _ComboBox, ADelegate);
        }

        #endregion
        //=======================================================
        // Event: DragOver
        // Summary: event to occur when the control's outer boundary and the platform determined "minimum" 
        //          or "magnetic" outer boundary (if any) are dragged over another control's outer boundary  
        //          or its platform determined "minimum" or "magnetic" outer boundary 
        //=======================================================
        #region
        [DispId(388)]
        public void Add_DragOver(DragEventHandler_Forms Event)
        {
            // A null handler never reaches KeepHandler.
            if (Event != null)
            {
                // DragOver is raised repeatedly while the pointer moves over the control, so the
                // wrapped handler runs on every move and should stay cheap; the same args object
                // lets it update Effect as the position changes.
                _ComboBox.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _ComboBox, Event, (System.Object sender, System.Windows.Forms.DragEventArgs e) => Event(sender, e));
            }
        }

        [DispId(389)]
        public void Remove_DragOver(DragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                // Removes the stored wrapper for this Event, if TakeHandler returns it.
                _ComboBox.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _ComboBox, Event, (System.Object sender, System.Windows.Forms.DragEventArgs e) => Event(sender, e));
            }
        }

        [DispId(390)]
        public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for "DragOver"; the callback is invoked as often as the event
            // fires.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _ComboBox, DelphiObject, FunctionPointer);
        }

        [DispId(391)]
        public void Remove_DragOver(IntPtr FunctionPointer)
        {
            // Pointer-only removal for "DragOver".
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _ComboBox, FunctionPointer);
        }

        [DispId(392)]
        public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for "DragOver".
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _ComboBox, DelphiObject, ADelegate);
        }

        [DispId(393)]
        public void Remove_DragOver(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _ComboBox, ADelegate);
        }

        #endregion
        //=======================================================
        // Event: DragLeave
        // Summary: event to occur when the control's outer boundary and the platform determined "minimum" 
        //          or "magnetic" outer boundary (if any) no longer overlap another control's outer boundary  
        //          or its platform determined "minimum" or "magnetic" outer boundary
        //=======================================================
        #region
        [DispId(394)]
        public void Add_DragLeave(EventHandler Event)
        {
            // Null handlers are skipped.
            if (Event != null)
            {
                // DragLeave is declared with plain System.EventHandler, so unlike DragEnter and
                // DragOver no drag data or Effect reaches the handler.
                _ComboBox.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _ComboBox, Event, (System.Object sender, System.EventArgs e) => Event(sender, e));
            }
        }

        [DispId(395)]
        public void Remove_DragLeave(EventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the wrapper returned by TakeHandler for this name, control and Event.
                _ComboBox.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _ComboBox, Event, (System.Object sender, System.EventArgs e) => Event(sender, e));
            }
        }

        [DispId(396)]
        public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for "DragLeave".
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _ComboBox, DelphiObject, FunctionPointer);
        }

        [DispId(397)]
        public void Remove_DragLeave(IntPtr FunctionPointer)
        {
            // Pointer-only removal for "DragLeave".
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _ComboBox, FunctionPointer);
        }

        [DispId(398)]
        public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for "DragLeave".
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _ComboBox, DelphiObject, ADelegate);
        }

        [DispId(399)]
        public void Remove_DragLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _ComboBox, ADelegate);
        }

        #endregion
        //=======================================================
        // Event: GiveFeedback
        // Summary: event to occur during a drag-and-drop operation and allows the drag source to modify the 
        //          mouse pointer. 
        //=======================================================
        #region
        [DispId(400)]
        public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
        {
            // A null handler is skipped before wrapping.
            if (Event != null)
            {
                // GiveFeedbackEventArgs lets the handler set UseDefaultCursors; the wrapper hands
                // on the same args object, so the handler's choice is what the control reads.
                _ComboBox.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _ComboBox, Event, (System.Object sender, System.Windows.Forms.GiveFeedbackEventArgs e) => Event(sender, e));
            }
        }

        [DispId(401)]
        public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
        {
            if (Event != null)
            {
                // Detaches only if TakeHandler returns the wrapper attached by the matching add.
                _ComboBox.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _ComboBox, Event, (System.Object sender, System.Windows.Forms.GiveFeedbackEventArgs e) => Event(sender, e));
            }
        }

        [DispId(402)]
        public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for "GiveFeedback".
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _ComboBox, DelphiObject, FunctionPointer);
        }

        [DispId(403)]
        public void Remove_GiveFeedback(IntPtr FunctionPointer)
        {
            // Pointer-only removal for "GiveFeedback".
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _ComboBox, FunctionPointer);
        }

        [DispId(404)]
        public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for "GiveFeedback".
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _ComboBox, DelphiObject, ADelegate);
        }

        [DispId(405)]
        public void Remove_GiveFeedback(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _ComboBox, ADelegate);
        }

        #endregion
        //=======================================================
        // Event: HandleCreated
        // Summary: event to occur when a handle is created for the control
        //=======================================================
        #region
        [DispId(406)]
        public void Add_HandleCreated(EventHandler Event)
        {
            // A null handler is ignored.
            if (Event != null)
            {
                // A handle can be created again after the control's handle is recreated, so a
                // handler attached once here runs on every creation, not just the first.
                _ComboBox.HandleCreated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", _ComboBox, Event, (System.Object sender, System.EventArgs e) => Event(sender, e));
            }
        }

        [DispId(407)]
        public void Remove_HandleCreated(EventHandler Event)
        {
            if (Event != null)
            {
                // Removes the wrapper for this Event so later handle creations no longer call it.
                _ComboBox.HandleCreated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", _ComboBox, Event, (System.Object sender, System.EventArgs e) => Event(sender, e));
            }
        }

        [DispId(408)]
        public void Add_HandleCreated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for "HandleCreated".
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _ComboBox, DelphiObject, FunctionPointer);
        }

        [DispId(409)]
        public void Remove_HandleCreated(IntPtr FunctionPointer)
        {
            // Pointer-only removal for "HandleCreated".
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _ComboBox, FunctionPointer);
        }

        [DispId(410)]
        public void Add_HandleCreated(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for "HandleCreated".
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _ComboBox, DelphiObject, ADelegate);
        }

        [DispId(411)]
        public void Remove_HandleCreated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _ComboBox, ADelegate);
        }

        #endregion
        //=======================================================
        // Event: HandleDestroyed
        // Summary: event to occur when the control's handle is in the process of being destroyed
        //=======================================================
        #region
        [DispId(412)]
        public void Add_HandleDestroyed(EventHandler Event)
        {
            // A null handler is ignored.
            if (Event != null)
            {
                // The wrapper runs while the handle is being torn down, so it is called
                // synchronously within that teardown.
                _ComboBox.HandleDestroyed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", _ComboBox, Event, (System.Object sender, System.EventArgs e) => Event(sender, e));
            }
        }

        [DispId(413)]
        public void Remove_HandleDestroyed(EventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the wrapper found through TakeHandler for this Event.
                _ComboBox.HandleDestroyed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", _ComboBox, Event, (System.Object sender, System.EventArgs e) => Event(sender, e));
            }
        }

        [DispId(414)]
        public void Add_HandleDestroyed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for "HandleDestroyed".
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _ComboBox, DelphiObject, FunctionPointer);
        }

        [DispId(415)]
        public void Remove_HandleDestroyed(IntPtr FunctionPointer)
        {
            // Pointer-only removal for "HandleDestroyed".
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _ComboBox, FunctionPointer);
        }

        [DispId(416)]
        public void Add_HandleDestroyed(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for "HandleDestroyed".
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _ComboBox, DelphiObject, ADelegate);
        }

        [DispId(417)]
        public void Remove_HandleDestroyed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _ComboBox, ADelegate);
        }

        #endregion
        //=======================================================
        // Event: HelpRequested
        // Summary: event that occurs when the user requests help for a control
        //=======================================================
        #region
        [DispId(418)]
        public void Add_HelpRequested(HelpEventHandler Event)
        {
            // A null handler is ignored.
            if (Event != null)
            {
                // The lambda names its args hlpevent to match HelpEventHandler; setting
                // hlpevent.Handled in the handler reaches the control because the same object is
                // passed on.
                _ComboBox.HelpRequested += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _ComboBox, Event, (System.Object sender, System.Windows.Forms.HelpEventArgs hlpevent) => Event(sender, hlpevent));
            }
        }

        [DispId(419)]
        public void Remove_HelpRequested(HelpEventHandler Event)
        {
            if (Event != null)
            {
                // The type argument and key string match the add, so the removed delegate has the
                // event's own type.
                _ComboBox.HelpRequested -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _ComboBox, Event, (System.Object sender, System.Windows.Forms.HelpEventArgs hlpevent) => Event(sender, hlpevent));
            }
        }

        [DispId(420)]
        public void Add_HelpRequested(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for "HelpRequested".
            ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _ComboBox, DelphiObject, FunctionPointer);
        }

        [DispId(421)]
        public void Remove_HelpRequested(IntPtr FunctionPointer)
        {
            // Pointer-only removal for "HelpRequested".
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _ComboBox, FunctionPointer);
        }

        [DispId(422)]
        public void Add_HelpRequested(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for "HelpRequested".
            ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _ComboBox, DelphiObject, ADelegate);
        }

        [DispId(423)]
        public void Remove_HelpRequested(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _ComboBox, ADelegate);
        }

        #endregion
        //=======================================================
        // Event: Invalidated
        // Summary: event to occur when a control's display requires redrawing 
        //=======================================================
        #region
        [DispId(424)]
        public void Add_Invalidated(InvalidateEventHandler Event)
        {
            // A null handler is ignored.
            if (Event != null)
            {
                // InvalidateEventArgs carries InvalidRect, the area that needs repainting, and the
                // wrapper forwards it untouched.
                _ComboBox.Invalidated += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _ComboBox, Event, (System.Object sender, System.Windows.Forms.InvalidateEventArgs e) => Event(sender, e));
            }
        }

        [DispId(425)]
        public void Remove_Invalidated(InvalidateEventHandler Event)
        {
            if (Event != null)
            {
                // Removes the stored wrapper for this Event, if TakeHandler returns it.
                _ComboBox.Invalidated -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _ComboBox, Event, (System.Object sender, System.Windows.Forms.InvalidateEventArgs e) => Event(sender, e));
            }
        }

        [DispId(426)]
        public void Add_Invalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for "Invalidated".
            ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _ComboBox, DelphiObject, FunctionPointer);
        }

        [DispId(427)]
        public void Remove_Invalidated(IntPtr FunctionPointer)
        {
            // Pointer-only removal for "Invalidated".
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _ComboBox, FunctionPointer);
        }

        [DispId(428)]
        public void Add_Invalidated(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for "Invalidated".
            ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _ComboBox, DelphiObject, ADelegate);
        }

        [DispId(429)]
        public void Remove_Invalidated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _ComboBox, ADelegate);
        }

        #endregion
        //=======================================================
        // Event: QueryContinueDrag
        // Summary: event to occure during a drag-and-drop operation and enables the drag source to determine 
        //          whether the drag-and-drop operation should be canceled 
        //=======================================================
        #region
        [DispId(430)]
        public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
        {
            // A null handler is ignored.
            if (Event != null)
            {
                // The handler's setting of QueryContinueDragEventArgs.Action decides whether the
                // drag continues, drops or is cancelled; the pass-through wrapper keeps that
                // assignment visible to the control.
                _ComboBox.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _ComboBox, Event, (System.Object sender, System.Windows.Forms.QueryContinueDragEventArgs e) => Event(sender, e));
            }
        }

        [DispId(431)]
        public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                // Detaches only if TakeHandler returns the wrapper attached by the matching add.
                _ComboBox.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _ComboBox, Event, (System.Object sender, System.Windows.Forms.QueryContinueDragEventArgs e) => Event(sender, e));
            }
        }

        [DispId(432)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for "QueryContinueDrag".
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _ComboBox, DelphiObject, FunctionPointer);
        }

        [DispId(433)]
        public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
        {
            // Pointer-only removal for "QueryContinueDrag".
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _ComboBox, FunctionPointer);
        }

        [DispId(434)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for "QueryContinueDrag".
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _ComboBox, DelphiObject, ADelegate);
        }

        [DispId(435)]
        public void Remove_QueryContinueDrag(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _ComboBox, ADelegate);
        }

        #endregion
        //=======================================================
        // Event: QueryAccessibilityHelp
        // Summary: event that occurs when an Accessible Object needs to get help information 
        //=======================================================
        #region
        [DispId(436)]
        public void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
        {
            // A null handler is ignored, so nothing is recorded or attached.
            if (Event != null)
            {
                // QueryAccessibilityHelpEventArgs carries help strings such as HelpString that the
                // handler fills in; the wrapper passes the same args object, so those values are
                // what the accessibility query reads back.
                _ComboBox.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _ComboBox, Event, (System.Object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e) => Event(sender, e));
            }
        }
        #endregion

    }
}
