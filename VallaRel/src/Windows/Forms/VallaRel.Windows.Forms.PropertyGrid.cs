/*
 * Exposes the events of the control held in _PropertyGrid to COM hosts as numbered methods, with
 * up to six per event. Every method passes the event name as a string key, the control and the
 * host's handler to the shared ClrEventCallbacks.Instance registry. The managed-handler forms
 * attach or detach a wrapper on the control's own event with += and -=, using the delegate that
 * KeepHandler or TakeHandler returns. The pointer and Delegate forms never touch the control's
 * events here; they only register or unregister with the registry, which is given the control to
 * act on. A host removes a handler through the Remove method one DispId above its Add, passing the
 * same handler, pointer or delegate.
 */
using System;
using System.Timers;
using System.Windows.Forms;
using System.Runtime.InteropServices;
namespace VallaRel.Windows.Forms
{
    public partial class PropertyGrid : IClrObject
    {

        /// <summary>
        /// DispIds are the identities COM hosts bind to, so each number must stay fixed once
        /// published. Members run in groups of six per event, starting here at 423, in a fixed
        /// order: add managed, remove managed, add pointer, remove pointer, add delegate, remove
        /// delegate. Inserting or reordering a member would shift the numbers after it and break
        /// hosts compiled against them.
        /// </summary>
        [DispId(423)]
        public void Add_Invalidated(InvalidateEventHandler Event)
        {
            // A null handler from the host is ignored, so nothing is attached and no exception
            // reaches the COM caller.
            if (Event != null)
            {
                // The host handler is wrapped in a new anonymous method that captures Event. The
                // control holds that wrapper, not the host's delegate, and it runs on whatever
                // thread raises Invalidated.
                _PropertyGrid.Invalidated += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _PropertyGrid, Event, delegate(System.Object sender, System.Windows.Forms.InvalidateEventArgs e)
                {
                    // The cast keeps the wrapper's call signature in line with
                    // InvalidateEventHandler. The event args object is passed through as the same
                    // instance the control raised.
                    Event(sender, (InvalidateEventArgs)e);
                });
            };
        }

        /// <summary>
        /// This keeps the same null rule as the add method: a null handler does nothing.
        /// </summary>
        [DispId(424)]
        public void Remove_Invalidated(InvalidateEventHandler Event)
        {
            // Add_Invalidated never hands a null handler to KeepHandler, so no entry for null can
            // come from it; the check skips both the registry call and the -=.
            if (Event != null)
            {
                // ClrEventCallbacks hands back the delegate that Add_Invalidated subscribed for
                // this handler, so this detaches it.
                _PropertyGrid.Invalidated -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InvalidateEventHandler>("Invalidated", _PropertyGrid, Event, delegate(System.Object sender, System.Windows.Forms.InvalidateEventArgs e)
                {
                    // If TakeHandler returned this newly built wrapper instead, the -= would leave
                    // the original attached, because a delegate over a new closure does not
                    // compare equal to the one created in Add_Invalidated.
                    Event(sender, (InvalidateEventArgs)e);
                });
            };
        }

        /// <summary>
        /// This overload is for hosts that cannot pass a managed delegate. The host supplies its
        /// owning object and a native function pointer, and both are handed to the shared callback
        /// registry.
        /// </summary>
        [DispId(425)]
        public void Add_Invalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The string "Invalidated" keys the registration and must match the name the registry
            // uses for the control's event. A mismatched spelling would register under a different
            // key.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _PropertyGrid, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removal takes only the function pointer, with no owning object. The entry is found by
        /// event name, control and pointer, so the same pointer given as at registration must be
        /// passed.
        /// </summary>
        [DispId(426)]
        public void Remove_Invalidated(IntPtr FunctionPointer)
        {
            // The key passed here must repeat the exact name used in Add_Invalidated for the entry
            // to be found.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _PropertyGrid, FunctionPointer);
        }

        /// <summary>
        /// This is the third form: an owning object plus a managed Delegate, routed through the
        /// same registry as the native pointer form.
        /// </summary>
        [DispId(427)]
        public void Add_Invalidated(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            // This call is the Delegate overload of RegisterEventCallBack. Which overload runs is
            // chosen at compile time by the static type of ADelegate.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Invalidated", _PropertyGrid, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removal by Delegate passes no owning object, mirroring the function pointer form.
        /// </summary>
        [DispId(428)]
        public void Remove_Invalidated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Invalidated", _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// The Paint group starts at 429, six after Invalidated, and follows the same six-member
        /// order.
        /// </summary>
        [DispId(429)]
        public void Add_Paint(PaintEventHandler Event)
        {
            // With a null Event nothing is built or attached, so the control's Paint invocation
            // list is left as it was.
            if (Event != null)
            {
                // The wrapper runs during painting. Any delay in the host handler holds up the
                // control's redraw.
                _PropertyGrid.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _PropertyGrid, Event, delegate(System.Object sender, System.Windows.Forms.PaintEventArgs e)
                {
                    // The Graphics in the control's PaintEventArgs is valid only while Paint is
                    // being raised, so a host has to finish drawing before this call returns
                    // rather than keep that object for later.
                    Event(sender, (PaintEventArgs)e);
                });
            };
        }

        /// <summary>
        /// Offset one of the Paint group, 429 + 1 = 430, removes a handler added through the
        /// managed form at 429.
        /// </summary>
        [DispId(430)]
        public void Remove_Paint(PaintEventHandler Event)
        {
            // A null Event is skipped as in Add_Paint, so TakeHandler is only asked about handlers
            // that Add_Paint could have stored.
            if (Event != null)
            {
                // The handler type argument, the key "Paint", the control and Event are the same
                // four inputs Add_Paint gave KeepHandler; changing any of them here changes what
                // the registry is asked to find.
                _PropertyGrid.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _PropertyGrid, Event, delegate(System.Object sender, System.Windows.Forms.PaintEventArgs e)
                {
                    // This wrapper has the same body as the one in Add_Paint, but whether the -=
                    // takes effect depends on the delegate TakeHandler returns, not on this new
                    // instance.
                    Event(sender, (PaintEventArgs)e);
                });
            };
        }

        /// <summary>
        /// This pairs the owning object with a native pointer for Paint, under the registry key
        /// "Paint".
        /// </summary>
        [DispId(431)]
        public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Nothing is added to _PropertyGrid.Paint in this method; the registry receives the
            // control and both pointers, and neither pointer is checked for IntPtr.Zero before it
            // is passed on.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _PropertyGrid, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Offset three, 429 + 3 = 432, removes by pointer alone, so two Paint registrations that
        /// differ only in DelphiObject get no argument here to tell them apart.
        /// </summary>
        [DispId(432)]
        public void Remove_Paint(IntPtr FunctionPointer)
        {
            // Pass the exact FunctionPointer given to Add_Paint at 431; the key "Paint" ties this
            // removal to that event and not to another event in the class.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _PropertyGrid, FunctionPointer);
        }

        /// <summary>
        /// Offset four, 429 + 4 = 433, takes an owning object with a Delegate, for hosts that hold
        /// a managed callback rather than a native pointer.
        /// </summary>
        [DispId(433)]
        public void Add_Paint(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            // Unlike the managed form, ADelegate is not tested for null here, so what happens on
            // null is decided by RegisterEventCallBack.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _PropertyGrid, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Offset five, 434, closes the Paint group, and 435 begins the next event.
        /// </summary>
        [DispId(434)]
        public void Remove_Paint(Delegate ADelegate)
        {
            // Besides the key and the control, ADelegate is all this call supplies to find the
            // entry, so it must be the Delegate given to Add_Paint at 433.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// The QueryContinueDrag group uses the handler type QueryContinueDragEventHandler_Forms.
        /// The wrapper's argument is therefore cast to QueryContinueDragEventArgs_Forms instead of
        /// the Windows Forms type named in the anonymous method.
        /// </summary>
        [DispId(435)]
        public void Add_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
        {
            // The null test is on the host's QueryContinueDragEventHandler_Forms, a different type
            // from the handler type given to KeepHandler below.
            if (Event != null)
            {
                // KeepHandler is instantiated with the Windows Forms QueryContinueDragEventHandler
                // because its result is added to the control's own event; the host's handler type
                // reaches it only through Event.
                _PropertyGrid.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _PropertyGrid, Event, delegate(System.Object sender, System.Windows.Forms.QueryContinueDragEventArgs e)
                {
                    // This cast is the one place where the type the host receives differs by name
                    // from the type the control raised. Changing either type name changes what
                    // this line compiles to.
                    Event(sender, (QueryContinueDragEventArgs_Forms)e);
                });
            };
        }

        /// <summary>
        /// Offset one, 435 + 1 = 436, removes a handler added with the managed form at 435, using
        /// the same host handler type.
        /// </summary>
        [DispId(436)]
        public void Remove_QueryContinueDrag(QueryContinueDragEventHandler_Forms Event)
        {
            // Null is skipped exactly as in Add_QueryContinueDrag, so both methods ignore the same
            // input.
            if (Event != null)
            {
                // The type argument and key match Add_QueryContinueDrag, and Event is the host
                // delegate that call stored, so these are what TakeHandler is given to find it.
                _PropertyGrid.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _PropertyGrid, Event, delegate(System.Object sender, System.Windows.Forms.QueryContinueDragEventArgs e)
                {
                    // The same cast as in Add_QueryContinueDrag keeps the two wrappers' bodies
                    // alike, though the delegate detached is the one TakeHandler returns.
                    Event(sender, (QueryContinueDragEventArgs_Forms)e);
                });
            };
        }

        /// <summary>
        /// Offset two, 435 + 2 = 437, is the first of the four registry-only forms for this event.
        /// </summary>
        [DispId(437)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The registry key is "QueryContinueDrag", spelled exactly as the control's event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _PropertyGrid, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Offset three, 438, needs only the pointer; the DelphiObject given at 437 is not
        /// repeated.
        /// </summary>
        [DispId(438)]
        public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
        {
            // FunctionPointer must be the one registered at 437 under this same key for the call
            // to refer to that entry.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _PropertyGrid, FunctionPointer);
        }

        /// <summary>
        /// Offset four, 439, takes the owning object with a Delegate instead of a function pointer.
        /// </summary>
        [DispId(439)]
        public void Add_QueryContinueDrag(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            // ADelegate is typed as the base Delegate, so a delegate of any type compiles here;
            // whether its signature fits QueryContinueDrag is not checked in this method.
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _PropertyGrid, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Offset five, 440, ends the group; 435 + 6 = 441 starts QueryAccessibilityHelp.
        /// </summary>
        [DispId(440)]
        public void Remove_QueryContinueDrag(Delegate ADelegate)
        {
            // Pass the same Delegate given at 439, since besides the key and the control nothing
            // else identifies the entry.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// The QueryAccessibilityHelp group starts at 441 and follows the same six-member layout.
        /// </summary>
        [DispId(441)]
        public void Add_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
        {
            // A null Event leaves the control's QueryAccessibilityHelp event without a new
            // wrapper.
            if (Event != null)
            {
                // KeepHandler is given the key "QueryAccessibilityHelp", the control and Event,
                // and only its return value is attached to the control.
                _PropertyGrid.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _PropertyGrid, Event, delegate(System.Object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e)
                {
                    // The args the control raised are cast to the QueryAccessibilityHelpEventArgs
                    // name that the host's handler type expects before the call.
                    Event(sender, (QueryAccessibilityHelpEventArgs)e);
                });
            };
        }

        /// <summary>
        /// Offset one, 441 + 1 = 442, is the managed removal for QueryAccessibilityHelp.
        /// </summary>
        [DispId(442)]
        public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
        {
            // As in the add method, null skips both the registry call and the -=.
            if (Event != null)
            {
                // Key, handler type and Event repeat those of Add_QueryAccessibilityHelp, so
                // TakeHandler receives the same inputs KeepHandler did.
                _PropertyGrid.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _PropertyGrid, Event, delegate(System.Object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e)
                {
                    Event(sender, (QueryAccessibilityHelpEventArgs)e);
                });
            };
        }

        /// <summary>
        /// Offset two, 443, registers a native callback; the control's event is not touched in this
        /// method.
        /// </summary>
        [DispId(443)]
        public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Both IntPtr values go to the registry as given, zero included.
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _PropertyGrid, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Offset three, 444, removes by pointer without DelphiObject.
        /// </summary>
        [DispId(444)]
        public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer)
        {
            // The pointer and the key must match the registration made at 443.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _PropertyGrid, FunctionPointer);
        }

        /// <summary>
        /// Offset four, 445, is the Delegate registration for this event.
        /// </summary>
        [DispId(445)]
        public void Add_QueryAccessibilityHelp(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            // No null test is made on ADelegate before it is forwarded.
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _PropertyGrid, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Offset five, 446, ends this group; DoubleClick begins at 447.
        /// </summary>
        [DispId(446)]
        public void Remove_QueryAccessibilityHelp(Delegate ADelegate)
        {
            // ADelegate must be the one passed to the registration at 445.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// The DoubleClick group starts at 447. Plain EventArgs events use EventHandler, and the
        /// cast to EventArgs leaves the argument unchanged.
        /// </summary>
        [DispId(447)]
        public void Add_DoubleClick(EventHandler Event)
        {
            // A null Event is ignored, so no wrapper reaches the control's DoubleClick list.
            if (Event != null)
            {
                // KeepHandler uses System.EventHandler here because DoubleClick carries plain
                // EventArgs; that type is used for every EventArgs event in this class.
                _PropertyGrid.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _PropertyGrid, Event, delegate(System.Object sender, System.EventArgs e)
                {
                    // DoubleClick passes no mouse position or button; MouseDoubleClick at 489
                    // carries those through MouseEventArgs.
                    Event(sender, (EventArgs)e);
                });
            };
        }

        /// <summary>
        /// Offset one, 447 + 1 = 448, removes the managed DoubleClick handler.
        /// </summary>
        [DispId(448)]
        public void Remove_DoubleClick(EventHandler Event)
        {
            // Null skips removal, matching Add_DoubleClick.
            if (Event != null)
            {
                // The key "DoubleClick" differs from "MouseDoubleClick", so handlers for those two
                // events are kept under separate keys.
                _PropertyGrid.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _PropertyGrid, Event, delegate(System.Object sender, System.EventArgs e)
                {
                    // Same body as the add wrapper; the delegate detached is whatever TakeHandler
                    // returns.
                    Event(sender, (EventArgs)e);
                });
            };
        }

        /// <summary>
        /// Offset two, 449, registers a native DoubleClick callback through the registry only.
        /// </summary>
        [DispId(449)]
        public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Neither pointer is checked here; zero values reach RegisterEventCallBack unchanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _PropertyGrid, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Offset three, 450, removes that callback by pointer.
        /// </summary>
        [DispId(450)]
        public void Remove_DoubleClick(IntPtr FunctionPointer)
        {
            // Use the same FunctionPointer that was given at 449.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _PropertyGrid, FunctionPointer);
        }

        /// <summary>
        /// Offset four, 451, registers a Delegate for DoubleClick.
        /// </summary>
        [DispId(451)]
        public void Add_DoubleClick(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            // ADelegate is forwarded with no null test.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _PropertyGrid, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Offset five, 452, ends the DoubleClick group; Enter begins at 453.
        /// </summary>
        [DispId(452)]
        public void Remove_DoubleClick(Delegate ADelegate)
        {
            // The Delegate passed at 451 must be given here for the entry to match.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// The Enter, GotFocus, Leave and LostFocus groups (453, 459, 471, 477) each expose one
        /// focus event under its own registry key.
        /// </summary>
        [DispId(453)]
        public void Add_Enter(EventHandler Event)
        {
            // A null Event adds nothing to the control's Enter event.
            if (Event != null)
            {
                // Enter is keyed "Enter", apart from the "GotFocus" key at 459, so each focus
                // event keeps its own handlers in the registry.
                _PropertyGrid.Enter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", _PropertyGrid, Event, delegate(System.Object sender, System.EventArgs e)
                {
                    // The sender and EventArgs the control raised are handed on to the host
                    // handler.
                    Event(sender, (EventArgs)e);
                });
            };
        }

        /// <summary>
        /// Offset one, 453 + 1 = 454, is the managed removal for Enter.
        /// </summary>
        [DispId(454)]
        public void Remove_Enter(EventHandler Event)
        {
            // Null is skipped, matching Add_Enter.
            if (Event != null)
            {
                // Same type argument, key and Event as Add_Enter, so TakeHandler is asked for that
                // entry.
                _PropertyGrid.Enter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", _PropertyGrid, Event, delegate(System.Object sender, System.EventArgs e)
                {
                    Event(sender, (EventArgs)e);
                });
            };
        }

        /// <summary>
        /// Offset two, 455, is the registry-only registration for Enter.
        /// </summary>
        [DispId(455)]
        public void Add_Enter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The pointers are forwarded without any check.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _PropertyGrid, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Offset three, 456, removes by pointer alone.
        /// </summary>
        [DispId(456)]
        public void Remove_Enter(IntPtr FunctionPointer)
        {
            // The pointer must be the one registered at 455.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _PropertyGrid, FunctionPointer);
        }

        /// <summary>
        /// Offset four, 457, registers a Delegate for Enter.
        /// </summary>
        [DispId(457)]
        public void Add_Enter(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            // ADelegate is forwarded without a null test.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _PropertyGrid, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Offset five, 458, ends Enter; GotFocus starts at 459.
        /// </summary>
        [DispId(458)]
        public void Remove_Enter(Delegate ADelegate)
        {
            // The same Delegate given at 457 must be passed here.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// GotFocus starts at 453 + 6 = 459; a null Event leaves the control's GotFocus event
        /// unchanged.
        /// </summary>
        [DispId(459)]
        public void Add_GotFocus(EventHandler Event)
        {
            if (Event != null)
            {
                // KeepHandler gets the key "GotFocus" and the control, and the delegate it returns
                // is what stays on the event.
                _PropertyGrid.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", _PropertyGrid, Event, delegate(System.Object sender, System.EventArgs e)
                {
                    // The sender raised by the control is passed through unchanged.
                    Event(sender, (EventArgs)e);
                });
            };
        }

        /// <summary>
        /// Offset one, 459 + 1 = 460, removes the managed GotFocus handler.
        /// </summary>
        [DispId(460)]
        public void Remove_GotFocus(EventHandler Event)
        {
            if (Event != null)
            {
                // TakeHandler receives the same key, type argument and Event that Add_GotFocus
                // used.
                _PropertyGrid.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", _PropertyGrid, Event, delegate(System.Object sender, System.EventArgs e)
                {
                    Event(sender, (EventArgs)e);
                });
            };
        }

        /// <summary>
        /// Offset two, 461, registers a native GotFocus callback without touching the control's
        /// event here.
        /// </summary>
        [DispId(461)]
        public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _PropertyGrid, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Offset three, 462, removes that callback by pointer.
        /// </summary>
        [DispId(462)]
        public void Remove_GotFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _PropertyGrid, FunctionPointer);
        }

        /// <summary>
        /// Offset four, 463, is the Delegate form for GotFocus.
        /// </summary>
        [DispId(463)]
        public void Add_GotFocus(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _PropertyGrid, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Offset five, 464, ends GotFocus; Layout starts at 465.
        /// </summary>
        [DispId(464)]
        public void Remove_GotFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// The Layout group starts at 465. Its wrapper runs on every layout pass, so host handlers
        /// are invoked as often as the control lays out.
        /// </summary>
        [DispId(465)]
        public void Add_Layout(LayoutEventHandler Event)
        {
            // A null Event adds no wrapper to the control's Layout event.
            if (Event != null)
            {
                // The Windows Forms LayoutEventHandler is the type argument because the result is
                // added to the control's own Layout event.
                _PropertyGrid.Layout += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _PropertyGrid, Event, delegate(System.Object sender, System.Windows.Forms.LayoutEventArgs e)
                {
                    // The control's LayoutEventArgs are cast to the LayoutEventArgs name the
                    // host's handler type expects.
                    Event(sender, (LayoutEventArgs)e);
                });
            };
        }

        /// <summary>
        /// Offset one, 465 + 1 = 466, is the managed removal for Layout.
        /// </summary>
        [DispId(466)]
        public void Remove_Layout(LayoutEventHandler Event)
        {
            if (Event != null)
            {
                // Same key "Layout", handler type and Event as the add method.
                _PropertyGrid.Layout -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _PropertyGrid, Event, delegate(System.Object sender, System.Windows.Forms.LayoutEventArgs e)
                {
                    Event(sender, (LayoutEventArgs)e);
                });
            };
        }

        /// <summary>
        /// Offset two, 467, registers a native Layout callback through the registry only.
        /// </summary>
        [DispId(467)]
        public void Add_Layout(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _PropertyGrid, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Offset three, 468, removes that callback by pointer.
        /// </summary>
        [DispId(468)]
        public void Remove_Layout(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _PropertyGrid, FunctionPointer);
        }

        /// <summary>
        /// Offset four, 469, is the Delegate form for Layout.
        /// </summary>
        [DispId(469)]
        public void Add_Layout(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _PropertyGrid, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Offset five, 470, ends Layout; Leave starts at 471.
        /// </summary>
        [DispId(470)]
        public void Remove_Layout(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// Leave starts at 465 + 6 = 471; a null Event attaches nothing.
        /// </summary>
        [DispId(471)]
        public void Add_Leave(EventHandler Event)
        {
            if (Event != null)
            {
                // The key "Leave" keeps these handlers apart from "LostFocus" at 477 and from
                // "Enter" at 453.
                _PropertyGrid.Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _PropertyGrid, Event, delegate(System.Object sender, System.EventArgs e)
                {
                    Event(sender, (EventArgs)e);
                });
            };
        }

        /// <summary>
        /// Offset one, 472, is the managed removal for Leave.
        /// </summary>
        [DispId(472)]
        public void Remove_Leave(EventHandler Event)
        {
            if (Event != null)
            {
                // The inputs repeat those of Add_Leave, so TakeHandler is asked for the same
                // entry.
                _PropertyGrid.Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _PropertyGrid, Event, delegate(System.Object sender, System.EventArgs e)
                {
                    Event(sender, (EventArgs)e);
                });
            };
        }

        /// <summary>
        /// Offset two, 473, is the registry-only registration for Leave.
        /// </summary>
        [DispId(473)]
        public void Add_Leave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _PropertyGrid, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Offset three, 474, removes by pointer.
        /// </summary>
        [DispId(474)]
        public void Remove_Leave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _PropertyGrid, FunctionPointer);
        }

        /// <summary>
        /// Offset four, 475, is the Delegate form for Leave.
        /// </summary>
        [DispId(475)]
        public void Add_Leave(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _PropertyGrid, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Offset five, 476, ends Leave; LostFocus starts at 477.
        /// </summary>
        [DispId(476)]
        public void Remove_Leave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// LostFocus at 477 is the last of the four focus groups; a null Event attaches nothing.
        /// </summary>
        [DispId(477)]
        public void Add_LostFocus(EventHandler Event)
        {
            if (Event != null)
            {
                // The key "LostFocus" and the control go to KeepHandler, and the returned delegate
                // is added to the control's event.
                _PropertyGrid.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", _PropertyGrid, Event, delegate(System.Object sender, System.EventArgs e)
                {
                    Event(sender, (EventArgs)e);
                });
            };
        }

        /// <summary>
        /// Offset one, 478, is the managed removal for LostFocus.
        /// </summary>
        [DispId(478)]
        public void Remove_LostFocus(EventHandler Event)
        {
            if (Event != null)
            {
                // Same key, type argument and Event as Add_LostFocus.
                _PropertyGrid.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", _PropertyGrid, Event, delegate(System.Object sender, System.EventArgs e)
                {
                    Event(sender, (EventArgs)e);
                });
            };
        }

        /// <summary>
        /// Offset two, 479, registers a native LostFocus callback.
        /// </summary>
        [DispId(479)]
        public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _PropertyGrid, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Offset three, 480, removes it by pointer.
        /// </summary>
        [DispId(480)]
        public void Remove_LostFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _PropertyGrid, FunctionPointer);
        }

        /// <summary>
        /// Offset four, 481, is the Delegate form.
        /// </summary>
        [DispId(481)]
        public void Add_LostFocus(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _PropertyGrid, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Offset five, 482, ends LostFocus; MouseClick starts at 483.
        /// </summary>
        [DispId(482)]
        public void Remove_LostFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// MouseClick and MouseDoubleClick (483, 489) share MouseEventHandler but are separate
        /// events with separate registry keys.
        /// </summary>
        [DispId(483)]
        public void Add_MouseClick(MouseEventHandler Event)
        {
            // MouseClick at 477 + 6 = 483; a null Event attaches nothing.
            if (Event != null)
            {
                // The Windows Forms MouseEventHandler is the type argument because the result goes
                // onto the control's MouseClick event.
                _PropertyGrid.MouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _PropertyGrid, Event, delegate(System.Object sender, System.Windows.Forms.MouseEventArgs e)
                {
                    // The control's MouseEventArgs carry button, click count, position and wheel
                    // delta, and are cast to the MouseEventArgs name the host handler expects.
                    Event(sender, (MouseEventArgs)e);
                });
            };
        }

        /// <summary>
        /// Offset one, 484, is the managed removal for MouseClick.
        /// </summary>
        [DispId(484)]
        public void Remove_MouseClick(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // The key "MouseClick" must match Add_MouseClick; "MouseDoubleClick" is a
                // different entry.
                _PropertyGrid.MouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _PropertyGrid, Event, delegate(System.Object sender, System.Windows.Forms.MouseEventArgs e)
                {
                    Event(sender, (MouseEventArgs)e);
                });
            };
        }

        /// <summary>
        /// Offset two, 485, registers a native MouseClick callback.
        /// </summary>
        [DispId(485)]
        public void Add_MouseClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _PropertyGrid, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Offset three, 486, removes it by pointer.
        /// </summary>
        [DispId(486)]
        public void Remove_MouseClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _PropertyGrid, FunctionPointer);
        }

        /// <summary>
        /// Offset four, 487, is the Delegate form.
        /// </summary>
        [DispId(487)]
        public void Add_MouseClick(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _PropertyGrid, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Offset five, 488, ends MouseClick; MouseDoubleClick starts at 489.
        /// </summary>
        [DispId(488)]
        public void Remove_MouseClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// MouseDoubleClick at 489 uses the same handler type as MouseClick but a separate event.
        /// </summary>
        [DispId(489)]
        public void Add_MouseDoubleClick(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // The key "MouseDoubleClick" keeps these handlers apart from both "MouseClick" and
                // "DoubleClick".
                _PropertyGrid.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _PropertyGrid, Event, delegate(System.Object sender, System.Windows.Forms.MouseEventArgs e)
                {
                    Event(sender, (MouseEventArgs)e);
                });
            };
        }

        /// <summary>
        /// Offset one, 490, is the managed removal for MouseDoubleClick.
        /// </summary>
        [DispId(490)]
        public void Remove_MouseDoubleClick(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _PropertyGrid.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _PropertyGrid, Event, delegate(System.Object sender, System.Windows.Forms.MouseEventArgs e)
                {
                    Event(sender, (MouseEventArgs)e);
                });
            };
        }

        /// <summary>
        /// Offset two, 491, registers a native callback.
        /// </summary>
        [DispId(491)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _PropertyGrid, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Offset three, 492, removes it by pointer.
        /// </summary>
        [DispId(492)]
        public void Remove_MouseDoubleClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _PropertyGrid, FunctionPointer);
        }

        /// <summary>
        /// Offset four, 493, is the Delegate form.
        /// </summary>
        [DispId(493)]
        public void Add_MouseDoubleClick(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _PropertyGrid, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Offset five, 494, ends this group; MouseCaptureChanged starts at 495.
        /// </summary>
        [DispId(494)]
        public void Remove_MouseDoubleClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// The MouseCaptureChanged group starts at 495.
        /// </summary>
        [DispId(495)]
        public void Add_MouseCaptureChanged(EventHandler Event)
        {
            // A null Event attaches nothing to the control's MouseCaptureChanged event.
            if (Event != null)
            {
                // MouseCaptureChanged carries plain EventArgs, so System.EventHandler is the type
                // argument.
                _PropertyGrid.MouseCaptureChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", _PropertyGrid, Event, delegate(System.Object sender, System.EventArgs e)
                {
                    Event(sender, (EventArgs)e);
                });
            };
        }

        /// <summary>
        /// Offset one, 496, is the managed removal.
        /// </summary>
        [DispId(496)]
        public void Remove_MouseCaptureChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _PropertyGrid.MouseCaptureChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", _PropertyGrid, Event, delegate(System.Object sender, System.EventArgs e)
                {
                    Event(sender, (EventArgs)e);
                });
            };
        }

        [DispId(497)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _PropertyGrid, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Offset three, 498, removes it by pointer.
        /// </summary>
        [DispId(498)]
        public void Remove_MouseCaptureChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _PropertyGrid, FunctionPointer);
        }

        /// <summary>
        /// Offset four, 499, is the Delegate form.
        /// </summary>
        [DispId(499)]
        public void Add_MouseCaptureChanged(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _PropertyGrid, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Offset five, 500, ends this group; MouseHover starts at 501.
        /// </summary>
        [DispId(500)]
        public void Remove_MouseCaptureChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// The MouseHover group starts at 501.
        /// </summary>
        [DispId(501)]
        public void Add_MouseHover(EventHandler Event)
        {
            // A null Event attaches nothing to the control's MouseHover event.
            if (Event != null)
            {
                // The key "MouseHover" with System.EventHandler, since this event carries plain
                // EventArgs.
                _PropertyGrid.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _PropertyGrid, Event, delegate(System.Object sender, System.EventArgs e)
                {
                    Event(sender, (EventArgs)e);
                });
            };
        }

        /// <summary>
        /// Offset one, 502, is the managed removal for MouseHover.
        /// </summary>
        [DispId(502)]
        public void Remove_MouseHover(EventHandler Event)
        {
            if (Event != null)
            {
                _PropertyGrid.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _PropertyGrid, Event, delegate(System.Object sender, System.EventArgs e)
                {
                    Event(sender, (EventArgs)e);
                });
            };
        }

        /// <summary>
        /// Offset two, 503, registers a native callback.
        /// </summary>
        [DispId(503)]
        public void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _PropertyGrid, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Offset three, 504, removes it by pointer.
        /// </summary>
        [DispId(504)]
        public void Remove_MouseHover(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _PropertyGrid, FunctionPointer);
        }

        /// <summary>
        /// Offset four, 505, is the Delegate form.
        /// </summary>
        [DispId(505)]
        public void Add_MouseHover(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _PropertyGrid, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Offset five, 506, ends MouseHover; MouseWheel starts at 507.
        /// </summary>
        [DispId(506)]
        public void Remove_MouseHover(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// The MouseWheel group starts at 507 and reuses MouseEventHandler like the click events.
        /// </summary>
        [DispId(507)]
        public void Add_MouseWheel(MouseEventHandler Event)
        {
            // A null Event attaches nothing to the control's MouseWheel event.
            if (Event != null)
            {
                _PropertyGrid.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _PropertyGrid, Event, delegate(System.Object sender, System.Windows.Forms.MouseEventArgs e)
                {
                    // For MouseWheel the args' Delta is the useful field; one wheel notch on a
                    // standard mouse gives 120 or -120.
                    Event(sender, (MouseEventArgs)e);
                });
            };
        }

        /// <summary>
        /// Offset one, 508, is the managed removal for MouseWheel.
        /// </summary>
        [DispId(508)]
        public void Remove_MouseWheel(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _PropertyGrid.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _PropertyGrid, Event, delegate(System.Object sender, System.Windows.Forms.MouseEventArgs e)
                {
                    Event(sender, (MouseEventArgs)e);
                });
            };
        }

        /// <summary>
        /// Offset two, 509, registers a native callback.
        /// </summary>
        [DispId(509)]
        public void Add_MouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _PropertyGrid, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Offset three, 510, removes it by pointer.
        /// </summary>
        [DispId(510)]
        public void Remove_MouseWheel(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _PropertyGrid, FunctionPointer);
        }

        /// <summary>
        /// Offset four, 511, is the Delegate form.
        /// </summary>
        [DispId(511)]
        public void Add_MouseWheel(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _PropertyGrid, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Offset five, 512, ends MouseWheel; Move starts at 513.
        /// </summary>
        [DispId(512)]
        public void Remove_MouseWheel(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// The Move group starts at 513.
        /// </summary>
        [DispId(513)]
        public void Add_Move(EventHandler Event)
        {
            // A null Event attaches nothing to the control's Move event.
            if (Event != null)
            {
                // Move carries plain EventArgs; the host handler learns the new position only by
                // reading it from the sender.
                _PropertyGrid.Move += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", _PropertyGrid, Event, delegate(System.Object sender, System.EventArgs e)
                {
                    Event(sender, (EventArgs)e);
                });
            };
        }

        /// <summary>
        /// Offset one, 514, is the managed removal for Move.
        /// </summary>
        [DispId(514)]
        public void Remove_Move(EventHandler Event)
        {
            if (Event != null)
            {
                _PropertyGrid.Move -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", _PropertyGrid, Event, delegate(System.Object sender, System.EventArgs e)
                {
                    Event(sender, (EventArgs)e);
                });
            };
        }

        /// <summary>
        /// Offset two, 515, registers a native Move callback.
        /// </summary>
        [DispId(515)]
        public void Add_Move(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _PropertyGrid, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Offset three, 516, removes it by pointer.
        /// </summary>
        [DispId(516)]
        public void Remove_Move(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _PropertyGrid, FunctionPointer);
        }

        /// <summary>
        /// Offset four, 517, is the Delegate form.
        /// </summary>
        [DispId(517)]
        public void Add_Move(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _PropertyGrid, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Offset five, 518, ends Move; PreviewKeyDown starts at 519.
        /// </summary>
        [DispId(518)]
        public void Remove_Move(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// The PreviewKeyDown group starts at 519. In this block it has only the add managed,
        /// remove managed, add pointer, remove pointer and add delegate forms, at 519 to 523.
        /// </summary>
        [DispId(519)]
        public void Add_PreviewKeyDown(PreviewKeyDownEventHandler Event)
        {
            // PreviewKeyDown at 513 + 6 = 519; a null Event attaches nothing.
            if (Event != null)
            {
                _PropertyGrid.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _PropertyGrid, Event, delegate(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
                {
                    // A host handler that sets IsInputKey changes the control's key handling only
                    // if the object it receives is the control's own args instance.
                    Event(sender, (PreviewKeyDownEventArgs)e);
                });
            };
        }

        /// <summary>
        /// Offset one, 520, is the managed removal for PreviewKeyDown.
        /// </summary>
        [DispId(520)]
        public void Remove_PreviewKeyDown(PreviewKeyDownEventHandler Event)
        {
            if (Event != null)
            {
                // Same key, type argument and Event as Add_PreviewKeyDown.
                _PropertyGrid.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _PropertyGrid, Event, delegate(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
                {
                    Event(sender, (PreviewKeyDownEventArgs)e);
                });
            };
        }

        /// <summary>
        /// Offset two, 521, registers a native PreviewKeyDown callback.
        /// </summary>
        [DispId(521)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _PropertyGrid, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Offset three, 522, removes it by pointer.
        /// </summary>
        [DispId(522)]
        public void Remove_PreviewKeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _PropertyGrid, FunctionPointer);
        }

        /// <summary>
        /// Offset four, 519 + 4 = 523, registers a Delegate under "PreviewKeyDown" together with
        /// DelphiObject and the control.
        /// </summary>
        [DispId(523)]
        public void Add_PreviewKeyDown(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            // This is the last DispId used in the block, 523. Any new member takes the next free
            // number so existing numbers keep their meaning.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _PropertyGrid, DelphiObject, ADelegate);
        }

    }
}
