/*
 * Connects the wrapped list view's mouse, move, resize, key-preview, UI-cue, style, color,
 * validation and parent-change events to callers outside managed code, and gives every method a
 * DispId so it can be called through COM late binding. Most events have three add/remove pairs.
 * The managed pair wraps the handler in a forwarding delegate and passes it through KeepHandler or
 * TakeHandler before attaching it to _ListView or detaching it. The other two pairs pass an object
 * handle with a function pointer, or with a Delegate, to RegisterEventCallBack and
 * UnRegisterEventCallBack. Every call names its event by string and passes _ListView to the shared
 * ClrEventCallbacks.Instance, so each Remove_ call has to mirror an earlier Add_ call.
 */
using VallaRel.ComponentModel;
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
    {
    public partial class ListView: IClrObject
        {
        #region Methods
        /// <summary>
        /// MouseDoubleClick has only the pointer and Delegate pairs, so its ids are 538 to 541 and
        /// the six-id blocks for the other events start at 542.
        /// </summary>
        [DispId(538)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
            // The event name goes in as a string literal. The object handle and the function
            // pointer are forwarded as raw IntPtr values with no check here, so a zero pointer
            // reaches ClrEventCallbacks unchanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick",_ListView,DelphiObject,FunctionPointer);
            }

        /// <summary>
        /// Removal takes only the function pointer. The event name, the control and that pointer
        /// are all this call supplies to select the registration to drop, so the object handle
        /// given to Add_ plays no part here.
        /// </summary>
        [DispId(539)]
        public void Remove_MouseDoubleClick(IntPtr FunctionPointer)
            {
            // This uses the same literal as Add_MouseDoubleClick above, so both calls name the
            // same event on the same control.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _ListView,FunctionPointer);
            }

        /// <summary>
        /// This overload is for callers holding a Delegate instead of a raw function pointer. The
        /// object handle still travels with it, as in the pointer form.
        /// </summary>
        [DispId(540)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, Delegate ADelegate)
            {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _ListView,DelphiObject,ADelegate);
            }


        [DispId(541)]
        public void Remove_MouseDoubleClick(Delegate ADelegate)
            {
            // Pass the same Delegate instance that was given to Add_MouseDoubleClick. The handle
            // is again not sent back.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _ListView,ADelegate);
            }

        /// <summary>
        /// From here on each event takes six consecutive ids in a fixed order: managed add, managed
        /// remove, pointer add, pointer remove, Delegate add, Delegate remove. MouseCaptureChanged
        /// therefore owns 542 to 547. COM clients that bound to these numbers depend on them
        /// staying put.
        /// </summary>
        [DispId(542)]
        public void Add_MouseCaptureChanged(EventHandler Event)
            {
            // A null handler turns the call into a no-op: nothing is stored, nothing is attached,
            // and no exception is raised.
            if (Event!=null)
                {
                // KeepHandler receives the event name, the control, the caller's Event and a new
                // forwarding wrapper. Whatever it returns is what += attaches, so the control's
                // invocation list holds that returned delegate, which need not be Event itself.
                // Detaching must therefore go through Remove_MouseCaptureChanged rather than a
                // direct -= of Event on _ListView.
                _ListView.MouseCaptureChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", _ListView, Event, new System.EventHandler
                (
                (object sender, System.EventArgs e) =>
                    {
                    // The wrapper forwards sender and the original EventArgs unchanged. An
                    // exception thrown by Event is not caught here and propagates to the code that
                    // raised the event.
                    Event(sender,e);
                    }
                ));
                }
            }


        /// <summary>
        /// Callers must pass the same Event instance they gave to Add_MouseCaptureChanged, because
        /// Event, the name and the control are what TakeHandler receives to find the earlier
        /// registration.
        /// </summary>
        [DispId(543)]
        public void Remove_MouseCaptureChanged(EventHandler Event)
            {
            if (Event!=null)
                {
                // The wrapper built here is a new closure and never compares equal to the one
                // built in Add_. This -= detaches the attached delegate only when TakeHandler
                // returns that earlier instance. Removing a delegate that is not on the list does
                // nothing.
                _ListView.MouseCaptureChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", _ListView, Event, new System.EventHandler
                (
                (object sender, System.EventArgs e) =>
                    {
                    // This body mirrors the one in Add_MouseCaptureChanged, so whichever wrapper
                    // ends up in use calls Event with the same arguments.
                    Event(sender,e);
                    }
                ));
                }
            }

        /// <summary>
        /// Unlike the managed form, nothing is attached to _ListView here. The pointer is called
        /// only if RegisterEventCallBack connects it to the named event on this control.
        /// </summary>
        [DispId(544)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _ListView,DelphiObject,FunctionPointer);
            }

        [DispId(545)]
        public void Remove_MouseCaptureChanged(IntPtr FunctionPointer)
            {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _ListView,FunctionPointer);
            }

        [DispId(546)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, Delegate ADelegate)
            {
            // No null check guards ADelegate, unlike the managed form's check on Event, so
            // ClrEventCallbacks receives it exactly as given.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _ListView,DelphiObject,ADelegate);
            }


        [DispId(547)]
        public void Remove_MouseCaptureChanged(Delegate ADelegate)
            {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _ListView,ADelegate);
            }

        /// <summary>
        /// MouseDown starts its block at 548, which is 542 plus six, and runs through 553 in the
        /// same add/remove order as MouseCaptureChanged.
        /// </summary>
        [DispId(548)]
        public void Add_MouseDown(MouseEventHandler Event)
            {
            // The check applies only to this managed path. The pointer and Delegate overloads
            // further down forward whatever they are given.
            if (Event!=null)
                {
                // The type argument and the wrapper both use
                // System.Windows.Forms.MouseEventHandler, matching the delegate type of the
                // control's MouseDown event, so the += compiles against the returned handler.
                _ListView.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _ListView, Event, new System.Windows.Forms.MouseEventHandler
                (
                (object sender, System.Windows.Forms.MouseEventArgs e) =>
                    {
                    // The MouseEventArgs instance is passed straight through. Its button, clicks,
                    // position and delta are read-only, so nothing Event does flows back to the
                    // control through e.
                    Event(sender,e);
                    }
                ));
                }
            }


        [DispId(549)]
        public void Remove_MouseDown(MouseEventHandler Event)
            {
            if (Event!=null)
                {
                // This follows the same pairing rule as MouseCaptureChanged: the detach only
                // succeeds when TakeHandler hands back the delegate that KeepHandler returned
                // earlier.
                _ListView.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _ListView, Event, new System.Windows.Forms.MouseEventHandler
                (
                (object sender, System.Windows.Forms.MouseEventArgs e) =>
                    {
                    Event(sender,e);
                    }
                ));
                }
            }

        /// <summary>
        /// Ids 550 and 551 are the pointer pair for MouseDown. The literal "MouseDown" must match
        /// the one in Remove_MouseDown for the two calls to address the same registration.
        /// </summary>
        [DispId(550)]
        public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _ListView,DelphiObject,FunctionPointer);
            }

        [DispId(551)]
        public void Remove_MouseDown(IntPtr FunctionPointer)
            {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _ListView,FunctionPointer);
            }

        /// <summary>
        /// The Delegate form for MouseDown uses id 552. Its removal counterpart at 553 takes only
        /// the Delegate, not the object handle.
        /// </summary>
        [DispId(552)]
        public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
            {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _ListView,DelphiObject,ADelegate);
            }


        [DispId(553)]
        public void Remove_MouseDown(Delegate ADelegate)
            {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _ListView,ADelegate);
            }

        /// <summary>
        /// MouseEnter takes ids 554 to 559. Its handlers get a plain EventArgs, which carries no
        /// data beyond the sender.
        /// </summary>
        [DispId(554)]
        public void Add_MouseEnter(EventHandler Event)
            {
            if (Event!=null)
                {
                // The same name, control and Event triple given here is what Remove_MouseEnter
                // passes to TakeHandler. Adding the same Event twice makes two KeepHandler calls
                // and two += attachments of whatever each call returns.
                _ListView.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _ListView, Event, new System.EventHandler
                (
                (object sender, System.EventArgs e) =>
                    {
                    Event(sender,e);
                    }
                ));
                }
            }


        [DispId(555)]
        public void Remove_MouseEnter(EventHandler Event)
            {
            if (Event!=null)
                {
                // If no registration was ever made for this Event, the detach has no visible
                // effect, since removing a delegate that is not attached is allowed.
                _ListView.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _ListView, Event, new System.EventHandler
                (
                (object sender, System.EventArgs e) =>
                    {
                    Event(sender,e);
                    }
                ));
                }
            }

        /// <summary>
        /// This is the pointer path for MouseEnter, with ids 556 and 557. As with every pointer
        /// pair, the object handle is needed only when adding.
        /// </summary>
        [DispId(556)]
        public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _ListView,DelphiObject,FunctionPointer);
            }

        [DispId(557)]
        public void Remove_MouseEnter(IntPtr FunctionPointer)
            {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _ListView,FunctionPointer);
            }

        [DispId(558)]
        public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)
            {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _ListView,DelphiObject,ADelegate);
            }


        [DispId(559)]
        public void Remove_MouseEnter(Delegate ADelegate)
            {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _ListView,ADelegate);
            }

        /// <summary>
        /// MouseLeave takes ids 560 to 565. Its handlers are plain EventHandler delegates, like
        /// MouseEnter's.
        /// </summary>
        [DispId(560)]
        public void Add_MouseLeave(EventHandler Event)
            {
            if (Event!=null)
                {
                // WinForms raises this event on the thread that owns the control, so the
                // forwarding wrapper and Event run on that UI thread.
                _ListView.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _ListView, Event, new System.EventHandler
                (
                (object sender, System.EventArgs e) =>
                    {
                    Event(sender,e);
                    }
                ));
                }
            }


        [DispId(561)]
        public void Remove_MouseLeave(EventHandler Event)
            {
            if (Event!=null)
                {
                // The closure here captures the Event argument of this call, not the one from
                // Add_MouseLeave. The two wrappers are therefore distinct objects even when the
                // same Event is passed to both.
                _ListView.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _ListView, Event, new System.EventHandler
                (
                (object sender, System.EventArgs e) =>
                    {
                    Event(sender,e);
                    }
                ));
                }
            }

        /// <summary>
        /// MouseLeave pointer pair, ids 562 and 563.
        /// </summary>
        [DispId(562)]
        public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _ListView,DelphiObject,FunctionPointer);
            }

        [DispId(563)]
        public void Remove_MouseLeave(IntPtr FunctionPointer)
            {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _ListView,FunctionPointer);
            }

        /// <summary>
        /// MouseLeave Delegate pair, ids 564 and 565.
        /// </summary>
        [DispId(564)]
        public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
            {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _ListView,DelphiObject,ADelegate);
            }


        [DispId(565)]
        public void Remove_MouseLeave(Delegate ADelegate)
            {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _ListView,ADelegate);
            }

        /// <summary>
        /// MouseHover takes ids 566 to 571 and uses the same EventHandler wrapping as MouseEnter
        /// and MouseLeave.
        /// </summary>
        [DispId(566)]
        public void Add_MouseHover(EventHandler Event)
            {
            if (Event!=null)
                {
                // As with every managed add, the wrapper is created before KeepHandler runs, and
                // KeepHandler's result is the only thing attached.
                _ListView.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _ListView, Event, new System.EventHandler
                (
                (object sender, System.EventArgs e) =>
                    {
                    Event(sender,e);
                    }
                ));
                }
            }


        [DispId(567)]
        public void Remove_MouseHover(EventHandler Event)
            {
            if (Event!=null)
                {
                _ListView.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _ListView, Event, new System.EventHandler
                (
                (object sender, System.EventArgs e) =>
                    {
                    Event(sender,e);
                    }
                ));
                }
            }

        /// <summary>
        /// MouseHover pointer pair, ids 568 and 569.
        /// </summary>
        [DispId(568)]
        public void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _ListView,DelphiObject,FunctionPointer);
            }

        [DispId(569)]
        public void Remove_MouseHover(IntPtr FunctionPointer)
            {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _ListView,FunctionPointer);
            }

        /// <summary>
        /// MouseHover Delegate pair, ids 570 and 571.
        /// </summary>
        [DispId(570)]
        public void Add_MouseHover(IntPtr DelphiObject, Delegate ADelegate)
            {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _ListView,DelphiObject,ADelegate);
            }


        [DispId(571)]
        public void Remove_MouseHover(Delegate ADelegate)
            {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _ListView,ADelegate);
            }

        /// <summary>
        /// MouseMove takes ids 572 to 577. It can fire many times in quick succession, and each
        /// firing adds one wrapper call in front of Event's own work.
        /// </summary>
        [DispId(572)]
        public void Add_MouseMove(MouseEventHandler Event)
            {
            if (Event!=null)
                {
                // Same shape as Add_MouseDown: MouseEventHandler as the type argument and as the
                // wrapper, with Event captured by the lambda.
                _ListView.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _ListView, Event, new System.Windows.Forms.MouseEventHandler
                (
                (object sender, System.Windows.Forms.MouseEventArgs e) =>
                    {
                    Event(sender,e);
                    }
                ));
                }
            }


        [DispId(573)]
        public void Remove_MouseMove(MouseEventHandler Event)
            {
            if (Event!=null)
                {
                // Calling this without a matching earlier Add_MouseMove leaves the event's
                // invocation list unchanged.
                _ListView.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _ListView, Event, new System.Windows.Forms.MouseEventHandler
                (
                (object sender, System.Windows.Forms.MouseEventArgs e) =>
                    {
                    Event(sender,e);
                    }
                ));
                }
            }

        /// <summary>
        /// MouseMove pointer pair, ids 574 and 575.
        /// </summary>
        [DispId(574)]
        public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _ListView,DelphiObject,FunctionPointer);
            }

        [DispId(575)]
        public void Remove_MouseMove(IntPtr FunctionPointer)
            {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _ListView,FunctionPointer);
            }

        [DispId(576)]
        public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate)
            {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _ListView,DelphiObject,ADelegate);
            }


        [DispId(577)]
        public void Remove_MouseMove(Delegate ADelegate)
            {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _ListView,ADelegate);
            }

        /// <summary>
        /// MouseUp takes ids 578 to 583. Apart from the event name, its code is identical to the
        /// MouseDown block.
        /// </summary>
        [DispId(578)]
        public void Add_MouseUp(MouseEventHandler Event)
            {
            if (Event!=null)
                {
                // The string "MouseUp" is the name both KeepHandler here and TakeHandler in
                // Remove_MouseUp receive, so the two must stay spelled alike.
                _ListView.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _ListView, Event, new System.Windows.Forms.MouseEventHandler
                (
                (object sender, System.Windows.Forms.MouseEventArgs e) =>
                    {
                    Event(sender,e);
                    }
                ));
                }
            }


        [DispId(579)]
        public void Remove_MouseUp(MouseEventHandler Event)
            {
            if (Event!=null)
                {
                _ListView.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _ListView, Event, new System.Windows.Forms.MouseEventHandler
                (
                (object sender, System.Windows.Forms.MouseEventArgs e) =>
                    {
                    Event(sender,e);
                    }
                ));
                }
            }

        /// <summary>
        /// MouseUp pointer pair, ids 580 and 581. Ids 582 and 583 are its Delegate pair.
        /// </summary>
        [DispId(580)]
        public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _ListView,DelphiObject,FunctionPointer);
            }

        [DispId(581)]
        public void Remove_MouseUp(IntPtr FunctionPointer)
            {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _ListView,FunctionPointer);
            }

        [DispId(582)]
        public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
            {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _ListView,DelphiObject,ADelegate);
            }


        [DispId(583)]
        public void Remove_MouseUp(Delegate ADelegate)
            {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _ListView,ADelegate);
            }

        /// <summary>
        /// MouseWheel takes ids 584 to 589. Its MouseEventArgs carries the wheel delta read-only,
        /// like the other mouse fields.
        /// </summary>
        [DispId(584)]
        public void Add_MouseWheel(MouseEventHandler Event)
            {
            if (Event!=null)
                {
                // The wheel event is attached through KeepHandler's result in the same way as the
                // other mouse events, so it is detached only through Remove_MouseWheel.
                _ListView.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _ListView, Event, new System.Windows.Forms.MouseEventHandler
                (
                (object sender, System.Windows.Forms.MouseEventArgs e) =>
                    {
                    Event(sender,e);
                    }
                ));
                }
            }


        [DispId(585)]
        public void Remove_MouseWheel(MouseEventHandler Event)
            {
            if (Event!=null)
                {
                _ListView.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _ListView, Event, new System.Windows.Forms.MouseEventHandler
                (
                (object sender, System.Windows.Forms.MouseEventArgs e) =>
                    {
                    Event(sender,e);
                    }
                ));
                }
            }

        /// <summary>
        /// MouseWheel pointer pair, ids 586 and 587.
        /// </summary>
        [DispId(586)]
        public void Add_MouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _ListView,DelphiObject,FunctionPointer);
            }

        [DispId(587)]
        public void Remove_MouseWheel(IntPtr FunctionPointer)
            {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _ListView,FunctionPointer);
            }

        [DispId(588)]
        public void Add_MouseWheel(IntPtr DelphiObject, Delegate ADelegate)
            {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _ListView,DelphiObject,ADelegate);
            }


        [DispId(589)]
        public void Remove_MouseWheel(Delegate ADelegate)
            {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _ListView,ADelegate);
            }

        /// <summary>
        /// Move takes ids 590 to 595 and passes a plain EventArgs through the wrapper.
        /// </summary>
        [DispId(590)]
        public void Add_Move(EventHandler Event)
            {
            if (Event!=null)
                {
                // Event is captured at add time, and the closure keeps that delegate alive for as
                // long as the attached wrapper stays on the control.
                _ListView.Move += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", _ListView, Event, new System.EventHandler
                (
                (object sender, System.EventArgs e) =>
                    {
                    Event(sender,e);
                    }
                ));
                }
            }


        [DispId(591)]
        public void Remove_Move(EventHandler Event)
            {
            if (Event!=null)
                {
                _ListView.Move -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", _ListView, Event, new System.EventHandler
                (
                (object sender, System.EventArgs e) =>
                    {
                    Event(sender,e);
                    }
                ));
                }
            }

        /// <summary>
        /// Move pointer pair, ids 592 and 593. Ids 594 and 595 are its Delegate pair.
        /// </summary>
        [DispId(592)]
        public void Add_Move(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _ListView,DelphiObject,FunctionPointer);
            }

        [DispId(593)]
        public void Remove_Move(IntPtr FunctionPointer)
            {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _ListView,FunctionPointer);
            }

        [DispId(594)]
        public void Add_Move(IntPtr DelphiObject, Delegate ADelegate)
            {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _ListView,DelphiObject,ADelegate);
            }


        [DispId(595)]
        public void Remove_Move(Delegate ADelegate)
            {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _ListView,ADelegate);
            }

        /// <summary>
        /// PreviewKeyDown takes ids 596 to 601. Its args object carries a writable IsInputKey flag.
        /// </summary>
        [DispId(596)]
        public void Add_PreviewKeyDown(PreviewKeyDownEventHandler Event)
            {
            if (Event!=null)
                {
                // The wrapper passes the original PreviewKeyDownEventArgs, so if Event sets
                // e.IsInputKey, the change is seen by the control that raised the event.
                _ListView.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _ListView, Event, new System.Windows.Forms.PreviewKeyDownEventHandler
                (
                (object sender, System.Windows.Forms.PreviewKeyDownEventArgs e) =>
                    {
                    Event(sender,e);
                    }
                ));
                }
            }


        [DispId(597)]
        public void Remove_PreviewKeyDown(PreviewKeyDownEventHandler Event)
            {
            if (Event!=null)
                {
                // As elsewhere, the detach depends on TakeHandler returning the delegate attached
                // earlier. The freshly built wrapper alone would not match it.
                _ListView.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _ListView, Event, new System.Windows.Forms.PreviewKeyDownEventHandler
                (
                (object sender, System.Windows.Forms.PreviewKeyDownEventArgs e) =>
                    {
                    Event(sender,e);
                    }
                ));
                }
            }

        /// <summary>
        /// PreviewKeyDown pointer pair, ids 598 and 599. Removal names the event and control again
        /// and drops the handle.
        /// </summary>
        [DispId(598)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _ListView,DelphiObject,FunctionPointer);
            }

        [DispId(599)]
        public void Remove_PreviewKeyDown(IntPtr FunctionPointer)
            {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _ListView,FunctionPointer);
            }

        [DispId(600)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, Delegate ADelegate)
            {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _ListView,DelphiObject,ADelegate);
            }


        [DispId(601)]
        public void Remove_PreviewKeyDown(Delegate ADelegate)
            {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _ListView,ADelegate);
            }

        /// <summary>
        /// Resize takes ids 602 to 607 and uses plain EventHandler wrapping.
        /// </summary>
        [DispId(602)]
        public void Add_Resize(EventHandler Event)
            {
            if (Event!=null)
                {
                // The control sees only KeepHandler's result, so code that inspects the control's
                // handlers will not find Event listed directly.
                _ListView.Resize += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", _ListView, Event, new System.EventHandler
                (
                (object sender, System.EventArgs e) =>
                    {
                    Event(sender,e);
                    }
                ));
                }
            }


        [DispId(603)]
        public void Remove_Resize(EventHandler Event)
            {
            if (Event!=null)
                {
                _ListView.Resize -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", _ListView, Event, new System.EventHandler
                (
                (object sender, System.EventArgs e) =>
                    {
                    Event(sender,e);
                    }
                ));
                }
            }

        /// <summary>
        /// Resize pointer pair, ids 604 and 605. Ids 606 and 607 are its Delegate pair.
        /// </summary>
        [DispId(604)]
        public void Add_Resize(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _ListView,DelphiObject,FunctionPointer);
            }

        [DispId(605)]
        public void Remove_Resize(IntPtr FunctionPointer)
            {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _ListView,FunctionPointer);
            }

        [DispId(606)]
        public void Add_Resize(IntPtr DelphiObject, Delegate ADelegate)
            {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _ListView,DelphiObject,ADelegate);
            }


        [DispId(607)]
        public void Remove_Resize(Delegate ADelegate)
            {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _ListView,ADelegate);
            }

        /// <summary>
        /// ChangeUICues takes ids 608 to 613. Handlers receive UICuesEventArgs, whose fields are
        /// read-only.
        /// </summary>
        [DispId(608)]
        public void Add_ChangeUICues(UICuesEventHandler Event)
            {
            if (Event!=null)
                {
                // UICuesEventHandler is used both as KeepHandler's type argument and as the
                // wrapper, matching the ChangeUICues event's delegate type.
                _ListView.ChangeUICues += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _ListView, Event, new System.Windows.Forms.UICuesEventHandler
                (
                (object sender, System.Windows.Forms.UICuesEventArgs e) =>
                    {
                    Event(sender,e);
                    }
                ));
                }
            }


        [DispId(609)]
        public void Remove_ChangeUICues(UICuesEventHandler Event)
            {
            if (Event!=null)
                {
                _ListView.ChangeUICues -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _ListView, Event, new System.Windows.Forms.UICuesEventHandler
                (
                (object sender, System.Windows.Forms.UICuesEventArgs e) =>
                    {
                    Event(sender,e);
                    }
                ));
                }
            }

        /// <summary>
        /// ChangeUICues pointer pair, ids 610 and 611.
        /// </summary>
        [DispId(610)]
        public void Add_ChangeUICues(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _ListView,DelphiObject,FunctionPointer);
            }

        [DispId(611)]
        public void Remove_ChangeUICues(IntPtr FunctionPointer)
            {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _ListView,FunctionPointer);
            }

        [DispId(612)]
        public void Add_ChangeUICues(IntPtr DelphiObject, Delegate ADelegate)
            {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _ListView,DelphiObject,ADelegate);
            }


        [DispId(613)]
        public void Remove_ChangeUICues(Delegate ADelegate)
            {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _ListView,ADelegate);
            }

        /// <summary>
        /// StyleChanged takes ids 614 to 619. Its handlers get a plain EventArgs.
        /// </summary>
        [DispId(614)]
        public void Add_StyleChanged(EventHandler Event)
            {
            if (Event!=null)
                {
                // As in every managed add, a null Event never reaches KeepHandler, because the
                // check above returns first.
                _ListView.StyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", _ListView, Event, new System.EventHandler
                (
                (object sender, System.EventArgs e) =>
                    {
                    Event(sender,e);
                    }
                ));
                }
            }


        [DispId(615)]
        public void Remove_StyleChanged(EventHandler Event)
            {
            if (Event!=null)
                {
                _ListView.StyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", _ListView, Event, new System.EventHandler
                (
                (object sender, System.EventArgs e) =>
                    {
                    Event(sender,e);
                    }
                ));
                }
            }

        /// <summary>
        /// StyleChanged pointer pair, ids 616 and 617. Ids 618 and 619 are its Delegate pair.
        /// </summary>
        [DispId(616)]
        public void Add_StyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _ListView,DelphiObject,FunctionPointer);
            }

        [DispId(617)]
        public void Remove_StyleChanged(IntPtr FunctionPointer)
            {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _ListView,FunctionPointer);
            }

        [DispId(618)]
        public void Add_StyleChanged(IntPtr DelphiObject, Delegate ADelegate)
            {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _ListView,DelphiObject,ADelegate);
            }


        [DispId(619)]
        public void Remove_StyleChanged(Delegate ADelegate)
            {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _ListView,ADelegate);
            }

        /// <summary>
        /// SystemColorsChanged takes ids 620 to 625 and uses the same EventHandler wrapping.
        /// </summary>
        [DispId(620)]
        public void Add_SystemColorsChanged(EventHandler Event)
            {
            if (Event!=null)
                {
                // The event name literal is shared with Remove_SystemColorsChanged and with the
                // pointer and Delegate overloads below, so all three paths name the same control
                // event.
                _ListView.SystemColorsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", _ListView, Event, new System.EventHandler
                (
                (object sender, System.EventArgs e) =>
                    {
                    Event(sender,e);
                    }
                ));
                }
            }


        [DispId(621)]
        public void Remove_SystemColorsChanged(EventHandler Event)
            {
            if (Event!=null)
                {
                _ListView.SystemColorsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", _ListView, Event, new System.EventHandler
                (
                (object sender, System.EventArgs e) =>
                    {
                    Event(sender,e);
                    }
                ));
                }
            }

        /// <summary>
        /// SystemColorsChanged pointer pair, ids 622 and 623.
        /// </summary>
        [DispId(622)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _ListView,DelphiObject,FunctionPointer);
            }

        [DispId(623)]
        public void Remove_SystemColorsChanged(IntPtr FunctionPointer)
            {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _ListView,FunctionPointer);
            }

        [DispId(624)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, Delegate ADelegate)
            {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _ListView,DelphiObject,ADelegate);
            }


        [DispId(625)]
        public void Remove_SystemColorsChanged(Delegate ADelegate)
            {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _ListView,ADelegate);
            }

        /// <summary>
        /// Validating takes ids 626 to 631. Its handlers receive CancelEventArgs, whose Cancel flag
        /// is writable.
        /// </summary>
        [DispId(626)]
        public void Add_Validating(CancelEventHandler Event)
            {
            if (Event!=null)
                {
                // Both the type argument and the wrapper are spelled as
                // System.ComponentModel.CancelEventHandler, the delegate type of the control's
                // Validating event.
                _ListView.Validating += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", _ListView, Event, new System.ComponentModel.CancelEventHandler
                (
                (object sender, System.ComponentModel.CancelEventArgs e) =>
                    {
                    // The same CancelEventArgs object is forwarded, so e.Cancel set by Event
                    // reaches the control. In WinForms, a cancelled Validating keeps focus on the
                    // control and skips Validated.
                    Event(sender,e);
                    }
                ));
                }
            }


        [DispId(627)]
        public void Remove_Validating(CancelEventHandler Event)
            {
            if (Event!=null)
                {
                // The removal goes through TakeHandler exactly as for the other events. The
                // wrapper type here must match the one used in Add_Validating.
                _ListView.Validating -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", _ListView, Event, new System.ComponentModel.CancelEventHandler
                (
                (object sender, System.ComponentModel.CancelEventArgs e) =>
                    {
                    Event(sender,e);
                    }
                ));
                }
            }

        /// <summary>
        /// Validating pointer pair, ids 628 and 629. Ids 630 and 631 are its Delegate pair.
        /// </summary>
        [DispId(628)]
        public void Add_Validating(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _ListView,DelphiObject,FunctionPointer);
            }

        [DispId(629)]
        public void Remove_Validating(IntPtr FunctionPointer)
            {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _ListView,FunctionPointer);
            }

        [DispId(630)]
        public void Add_Validating(IntPtr DelphiObject, Delegate ADelegate)
            {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _ListView,DelphiObject,ADelegate);
            }


        [DispId(631)]
        public void Remove_Validating(Delegate ADelegate)
            {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _ListView,ADelegate);
            }

        /// <summary>
        /// Validated takes ids 632 to 637. WinForms raises it only after a Validating that was not
        /// cancelled.
        /// </summary>
        [DispId(632)]
        public void Add_Validated(EventHandler Event)
            {
            if (Event!=null)
                {
                // This uses plain EventArgs wrapping, since Validated carries no cancel flag.
                _ListView.Validated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", _ListView, Event, new System.EventHandler
                (
                (object sender, System.EventArgs e) =>
                    {
                    Event(sender,e);
                    }
                ));
                }
            }


        [DispId(633)]
        public void Remove_Validated(EventHandler Event)
            {
            if (Event!=null)
                {
                _ListView.Validated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", _ListView, Event, new System.EventHandler
                (
                (object sender, System.EventArgs e) =>
                    {
                    Event(sender,e);
                    }
                ));
                }
            }

        /// <summary>
        /// Validated pointer pair, ids 634 and 635.
        /// </summary>
        [DispId(634)]
        public void Add_Validated(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _ListView,DelphiObject,FunctionPointer);
            }

        [DispId(635)]
        public void Remove_Validated(IntPtr FunctionPointer)
            {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _ListView,FunctionPointer);
            }

        [DispId(636)]
        public void Add_Validated(IntPtr DelphiObject, Delegate ADelegate)
            {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _ListView,DelphiObject,ADelegate);
            }


        [DispId(637)]
        public void Remove_Validated(Delegate ADelegate)
            {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _ListView,ADelegate);
            }

        /// <summary>
        /// ParentChanged takes ids 638 to 643, which closes the 538 to 643 range used by the
        /// methods here: 538 + 4 + 17 × 6 − 1 = 643.
        /// </summary>
        [DispId(638)]
        public void Add_ParentChanged(EventHandler Event)
            {
            if (Event!=null)
                {
                // Same pattern as the other managed adds: null check, new forwarding wrapper, then
                // += of whatever KeepHandler returns.
                _ListView.ParentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", _ListView, Event, new System.EventHandler
                (
                (object sender, System.EventArgs e) =>
                    {
                    Event(sender,e);
                    }
                ));
                }
            }


        [DispId(639)]
        public void Remove_ParentChanged(EventHandler Event)
            {
            if (Event!=null)
                {
                // Callers must pass the Event instance given to Add_ParentChanged. A different
                // delegate gives TakeHandler nothing registered to match.
                _ListView.ParentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", _ListView, Event, new System.EventHandler
                (
                (object sender, System.EventArgs e) =>
                    {
                    Event(sender,e);
                    }
                ));
                }
            }

        /// <summary>
        /// ParentChanged pointer pair, ids 640 and 641. As elsewhere, the handle is passed only
        /// when adding.
        /// </summary>
        [DispId(640)]
        public void Add_ParentChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _ListView,DelphiObject,FunctionPointer);
            }

        [DispId(641)]
        public void Remove_ParentChanged(IntPtr FunctionPointer)
            {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _ListView,FunctionPointer);
            }

        /// <summary>
        /// ParentChanged Delegate pair, ids 642 and 643. These are the last ids in this block.
        /// </summary>
        [DispId(642)]
        public void Add_ParentChanged(IntPtr DelphiObject, Delegate ADelegate)
            {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _ListView,DelphiObject,ADelegate);
            }


        [DispId(643)]
        public void Remove_ParentChanged(Delegate ADelegate)
            {
            // Removal passes the event name, the control and ADelegate. The object handle given at
            // registration is not sent again.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _ListView,ADelegate);
            }


        #endregion
        }
    }
