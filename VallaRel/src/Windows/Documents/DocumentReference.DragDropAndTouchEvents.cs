/*
 * Exposes the drag-and-drop and touch events of the element held in _DocumentReference to a host
 * through COM-visible Add_ and Remove_ methods, each with its own DispId. A drag event can be
 * subscribed in three ways. The first is a VallaRel-typed handler: a lambda adapts it to the WPF
 * delegate, and ClrEventCallbacks.Instance.KeepHandler or TakeHandler hands back the delegate used
 * with += or -=. The other two are registry entries made with a host object plus either a function
 * pointer or a Delegate. Touch events offer only the registry forms. Every call names its event
 * with a string literal, and an add and its remove must pass the same string.
 */
namespace VallaRel.Windows.Documents
{
    using System.Windows.Documents;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System;
    
    public partial class DocumentReference: IClrObject
    {
        /// <summary>
        /// DispId fixes the dispatch number that a late-bound COM caller uses to reach this method.
        /// The numbers here run without gaps from 469 to 570. Inserting, removing or reordering a
        /// method therefore changes which method a caller holding a fixed number reaches.
        /// </summary>
        [DispId(469)]
        public void Remove_TextInput(Delegate ADelegate)
        {
            // Only the event string, the element and the delegate are passed. No host object
            // travels with a removal, unlike the matching delegate-form add.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextInput", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// Opens the six-method block for this event, DispIds 470 to 475: managed add and remove,
        /// then pointer add and remove, then delegate add and remove. Each drag event in this file
        /// uses the same six-slot layout, so the next event, QueryContinueDrag, starts at 476.
        /// </summary>
        [DispId(470)]
        public void Add_PreviewQueryContinueDrag(VallaRel.Windows.QueryContinueDragEventHandler Event)
        {
            // A null handler is skipped without an error. An adapter wrapped around null would
            // instead throw NullReferenceException inside the lambda's call to Event the first
            // time WPF raised the event.
            if (Event != null)
            {
                // The lambda adapts the WPF QueryContinueDragEventHandler signature to the
                // VallaRel handler type. The host's handler is captured in the closure, and the
                // WPF event args are cast to the VallaRel args type before the call.
                // PreviewQueryContinueDrag is the tunneling event. WPF raises it on the drag
                // source before the bubbling QueryContinueDrag, and it can repeat during a drag
                // while the keyboard or mouse button state is polled.
                _DocumentReference.PreviewQueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.QueryContinueDragEventHandler>("PreviewQueryContinueDrag", _DocumentReference, Event, new System.Windows.QueryContinueDragEventHandler((object sender, System.Windows.QueryContinueDragEventArgs e) =>
                {
                    // The adapter passes sender through unchanged and converts only the args. It
                    // runs when the element raises the event, not when the add is made, so the
                    // host handler is called later from WPF's event routing.
                    Event(sender, (VallaRel.Windows.QueryContinueDragEventArgs)e);
                }));
            }
        }
        /// <summary>
        /// The lambda built here is a new closure, so under delegate equality it never equals the
        /// adapter created by the add. Whether the -= detaches anything depends on the delegate
        /// that TakeHandler returns for the given name, element and host handler, not on this
        /// lambda.
        /// </summary>
        [DispId(471)]
        public void Remove_PreviewQueryContinueDrag(VallaRel.Windows.QueryContinueDragEventHandler Event)
        {
            // Null is ignored, as in the add, so a remove with null does nothing and TakeHandler
            // is never called with a null handler.
            if (Event != null)
            {
                // The three key arguments must be the same values the add gave to KeepHandler: the
                // string "PreviewQueryContinueDrag", _DocumentReference and the same host handler.
                _DocumentReference.PreviewQueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.QueryContinueDragEventHandler>("PreviewQueryContinueDrag", _DocumentReference, Event, new System.Windows.QueryContinueDragEventHandler((object sender, System.Windows.QueryContinueDragEventArgs e) =>
                {
                    Event(sender, (VallaRel.Windows.QueryContinueDragEventArgs)e);
                }));
            }
        }
        /// <summary>
        /// Registry form for a native callback. No += happens in this method. The element and the
        /// event name are handed to RegisterEventCallBack, and the host object travels with the
        /// function pointer.
        /// </summary>
        [DispId(472)]
        public void Add_PreviewQueryContinueDrag(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewQueryContinueDrag", _DocumentReference, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// No DelphiObject is passed on removal. The call therefore cannot tell apart two
        /// registrations on this event that share one function pointer but were made for different
        /// host objects.
        /// </summary>
        [DispId(473)]
        public void Remove_PreviewQueryContinueDrag(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewQueryContinueDrag", _DocumentReference, FunctionPointer);
        }
        /// <summary>
        /// Managed variant of the registry form. ADelegate is typed as System.Delegate, so the
        /// compiler does not check here that its parameters fit what the event will pass.
        /// </summary>
        [DispId(474)]
        public void Add_PreviewQueryContinueDrag(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // The registry receives the host object on both add forms but on neither remove form.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewQueryContinueDrag", _DocumentReference, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Pairs with the delegate add above. A pointer registration is removed through the IntPtr
        /// overload instead, because the two removals pass different callback types.
        /// </summary>
        [DispId(475)]
        public void Remove_PreviewQueryContinueDrag(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewQueryContinueDrag", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// DispIds 476 to 481, the bubbling half of the pair. In WPF, if a PreviewQueryContinueDrag
        /// handler marks the shared args Handled, handlers attached here with += are not invoked
        /// for that raise.
        /// </summary>
        [DispId(476)]
        public void Add_QueryContinueDrag(VallaRel.Windows.QueryContinueDragEventHandler Event)
        {
            if (Event != null)
            {
                // Passed under the name "QueryContinueDrag" rather than the preview name. A host
                // handler added to both events therefore reaches KeepHandler twice, under two
                // different names.
                _DocumentReference.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.QueryContinueDragEventHandler>("QueryContinueDrag", _DocumentReference, Event, new System.Windows.QueryContinueDragEventHandler((object sender, System.Windows.QueryContinueDragEventArgs e) =>
                {
                    Event(sender, (VallaRel.Windows.QueryContinueDragEventArgs)e);
                }));
            }
        }
        /// <summary>
        /// Affects only the plain QueryContinueDrag subscription. A subscription made through
        /// Add_PreviewQueryContinueDrag was passed under a different name and is not named by this
        /// call.
        /// </summary>
        [DispId(477)]
        public void Remove_QueryContinueDrag(VallaRel.Windows.QueryContinueDragEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.QueryContinueDragEventHandler>("QueryContinueDrag", _DocumentReference, Event, new System.Windows.QueryContinueDragEventHandler((object sender, System.Windows.QueryContinueDragEventArgs e) =>
                {
                    Event(sender, (VallaRel.Windows.QueryContinueDragEventArgs)e);
                }));
            }
        }
        /// <summary>
        /// In WPF the args of this event carry an Action that decides whether the drag continues,
        /// drops or is cancelled.
        /// </summary>
        [DispId(478)]
        public void Add_QueryContinueDrag(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _DocumentReference, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Pointer removal for the bubbling event. A pointer registered on PreviewQueryContinueDrag
        /// is not named here, because the event string differs.
        /// </summary>
        [DispId(479)]
        public void Remove_QueryContinueDrag(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _DocumentReference, FunctionPointer);
        }
        [DispId(480)]
        public void Add_QueryContinueDrag(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _DocumentReference, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Like every remove in this file, it returns nothing, so a caller cannot learn from this
        /// call whether a matching registration existed.
        /// </summary>
        [DispId(481)]
        public void Remove_QueryContinueDrag(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// DispIds 482 to 487 for the preview feedback event. The guard and adapter follow the
        /// QueryContinueDrag methods, with GiveFeedbackEventHandler and GiveFeedbackEventArgs as
        /// the types.
        /// </summary>
        [DispId(482)]
        public void Add_PreviewGiveFeedback(VallaRel.Windows.GiveFeedbackEventHandler Event)
        {
            if (Event != null)
            {
                // GiveFeedback events are raised on the drag source so that it can change the
                // cursor while a drag is under way. The preview form fires first and tunnels, and
                // the plain form bubbles afterwards. The lambda casts GiveFeedbackEventArgs to the
                // VallaRel type before invoking the host handler.
                _DocumentReference.PreviewGiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.GiveFeedbackEventHandler>("PreviewGiveFeedback", _DocumentReference, Event, new System.Windows.GiveFeedbackEventHandler((object sender, System.Windows.GiveFeedbackEventArgs e) =>
                {
                    Event(sender, (VallaRel.Windows.GiveFeedbackEventArgs)e);
                }));
            }
        }
        /// <summary>
        /// Takes the same host handler that was given to Add_PreviewGiveFeedback. A null handler
        /// returns at once without calling TakeHandler.
        /// </summary>
        [DispId(483)]
        public void Remove_PreviewGiveFeedback(VallaRel.Windows.GiveFeedbackEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.PreviewGiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.GiveFeedbackEventHandler>("PreviewGiveFeedback", _DocumentReference, Event, new System.Windows.GiveFeedbackEventHandler((object sender, System.Windows.GiveFeedbackEventArgs e) =>
                {
                    Event(sender, (VallaRel.Windows.GiveFeedbackEventArgs)e);
                }));
            }
        }
        /// <summary>
        /// Like the other registry adds, it has no null check. A zero pointer or a null host object
        /// is passed on to RegisterEventCallBack as given.
        /// </summary>
        [DispId(484)]
        public void Add_PreviewGiveFeedback(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGiveFeedback", _DocumentReference, DelphiObject, FunctionPointer);
        }
        [DispId(485)]
        public void Remove_PreviewGiveFeedback(System.IntPtr FunctionPointer)
        {
            // The event string is the only argument tying this call to PreviewGiveFeedback, so it
            // must be spelled exactly as in the add.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGiveFeedback", _DocumentReference, FunctionPointer);
        }
        [DispId(486)]
        public void Add_PreviewGiveFeedback(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGiveFeedback", _DocumentReference, DelphiObject, ADelegate);
        }
        [DispId(487)]
        public void Remove_PreviewGiveFeedback(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGiveFeedback", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// DispIds 488 to 493. In WPF, a drag source that handles this event and sets
        /// UseDefaultCursors to false takes over choosing the cursor.
        /// </summary>
        [DispId(488)]
        public void Add_GiveFeedback(VallaRel.Windows.GiveFeedbackEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.GiveFeedbackEventHandler>("GiveFeedback", _DocumentReference, Event, new System.Windows.GiveFeedbackEventHandler((object sender, System.Windows.GiveFeedbackEventArgs e) =>
                {
                    Event(sender, (VallaRel.Windows.GiveFeedbackEventArgs)e);
                }));
            }
        }
        [DispId(489)]
        public void Remove_GiveFeedback(VallaRel.Windows.GiveFeedbackEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.GiveFeedbackEventHandler>("GiveFeedback", _DocumentReference, Event, new System.Windows.GiveFeedbackEventHandler((object sender, System.Windows.GiveFeedbackEventArgs e) =>
                {
                    Event(sender, (VallaRel.Windows.GiveFeedbackEventArgs)e);
                }));
            }
        }
        /// <summary>
        /// The string "GiveFeedback" keeps this registration apart from one made under
        /// "PreviewGiveFeedback" for the same callback.
        /// </summary>
        [DispId(490)]
        public void Add_GiveFeedback(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _DocumentReference, DelphiObject, FunctionPointer);
        }
        [DispId(491)]
        public void Remove_GiveFeedback(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _DocumentReference, FunctionPointer);
        }
        [DispId(492)]
        public void Add_GiveFeedback(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _DocumentReference, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Ends the GiveFeedback block at DispId 493; the drag-target events begin at 494.
        /// </summary>
        [DispId(493)]
        public void Remove_GiveFeedback(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// DispIds 494 to 499. In WPF, the drag-target events from PreviewDragEnter through Drop
        /// reach an element only when its AllowDrop is true. Subscriptions here stay silent on an
        /// element that does not accept drops.
        /// </summary>
        [DispId(494)]
        public void Add_PreviewDragEnter(VallaRel.Windows.DragEventHandler Event)
        {
            if (Event != null)
            {
                // The drag-target events from here on all use DragEventHandler and DragEventArgs.
                // The lambda casts the WPF args to VallaRel.Windows.DragEventArgs before calling
                // the host. PreviewDragEnter tunnels and fires before DragEnter when a drag first
                // enters the element.
                _DocumentReference.PreviewDragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDragEnter", _DocumentReference, Event, new System.Windows.DragEventHandler((object sender, System.Windows.DragEventArgs e) =>
                {
                    Event(sender, (VallaRel.Windows.DragEventArgs)e);
                }));
            }
        }
        /// <summary>
        /// Null does nothing here, as in every managed remove in this file.
        /// </summary>
        [DispId(495)]
        public void Remove_PreviewDragEnter(VallaRel.Windows.DragEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.PreviewDragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDragEnter", _DocumentReference, Event, new System.Windows.DragEventHandler((object sender, System.Windows.DragEventArgs e) =>
                {
                    Event(sender, (VallaRel.Windows.DragEventArgs)e);
                }));
            }
        }
        /// <summary>
        /// Pointer registry form for PreviewDragEnter at DispId 496. That is two above the managed
        /// add at 494, the same offset every six-slot block uses.
        /// </summary>
        [DispId(496)]
        public void Add_PreviewDragEnter(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragEnter", _DocumentReference, DelphiObject, FunctionPointer);
        }
        [DispId(497)]
        public void Remove_PreviewDragEnter(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragEnter", _DocumentReference, FunctionPointer);
        }
        [DispId(498)]
        public void Add_PreviewDragEnter(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragEnter", _DocumentReference, DelphiObject, ADelegate);
        }
        [DispId(499)]
        public void Remove_PreviewDragEnter(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragEnter", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// DispIds 500 to 505. In WPF, DragEnter fires each time the drag crosses into the element.
        /// The Effects a handler sets on the args tell the source which drop effects the target
        /// allows.
        /// </summary>
        [DispId(500)]
        public void Add_DragEnter(VallaRel.Windows.DragEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("DragEnter", _DocumentReference, Event, new System.Windows.DragEventHandler((object sender, System.Windows.DragEventArgs e) =>
                {
                    Event(sender, (VallaRel.Windows.DragEventArgs)e);
                }));
            }
        }
        [DispId(501)]
        public void Remove_DragEnter(VallaRel.Windows.DragEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("DragEnter", _DocumentReference, Event, new System.Windows.DragEventHandler((object sender, System.Windows.DragEventArgs e) =>
                {
                    Event(sender, (VallaRel.Windows.DragEventArgs)e);
                }));
            }
        }
        /// <summary>
        /// Registry add for DragEnter. The host object and function pointer are passed on without
        /// checks, as in the other pointer adds.
        /// </summary>
        [DispId(502)]
        public void Add_DragEnter(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _DocumentReference, DelphiObject, FunctionPointer);
        }
        [DispId(503)]
        public void Remove_DragEnter(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _DocumentReference, FunctionPointer);
        }
        [DispId(504)]
        public void Add_DragEnter(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _DocumentReference, DelphiObject, ADelegate);
        }
        [DispId(505)]
        public void Remove_DragEnter(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// DispIds 506 to 511 for the tunneling form of DragOver. It is raised before DragOver on
        /// the same element with the same args, so Handled set here affects the bubbling handlers.
        /// </summary>
        [DispId(506)]
        public void Add_PreviewDragOver(VallaRel.Windows.DragEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.PreviewDragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDragOver", _DocumentReference, Event, new System.Windows.DragEventHandler((object sender, System.Windows.DragEventArgs e) =>
                {
                    Event(sender, (VallaRel.Windows.DragEventArgs)e);
                }));
            }
        }
        [DispId(507)]
        public void Remove_PreviewDragOver(VallaRel.Windows.DragEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.PreviewDragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDragOver", _DocumentReference, Event, new System.Windows.DragEventHandler((object sender, System.Windows.DragEventArgs e) =>
                {
                    Event(sender, (VallaRel.Windows.DragEventArgs)e);
                }));
            }
        }
        [DispId(508)]
        public void Add_PreviewDragOver(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragOver", _DocumentReference, DelphiObject, FunctionPointer);
        }
        [DispId(509)]
        public void Remove_PreviewDragOver(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragOver", _DocumentReference, FunctionPointer);
        }
        [DispId(510)]
        public void Add_PreviewDragOver(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragOver", _DocumentReference, DelphiObject, ADelegate);
        }
        [DispId(511)]
        public void Remove_PreviewDragOver(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragOver", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// DispIds 512 to 517. In WPF, DragOver is raised repeatedly while the drag moves over the
        /// element, not once. A host handler or callback registered here runs on every such raise,
        /// and its cost adds up during a long drag.
        /// </summary>
        [DispId(512)]
        public void Add_DragOver(VallaRel.Windows.DragEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("DragOver", _DocumentReference, Event, new System.Windows.DragEventHandler((object sender, System.Windows.DragEventArgs e) =>
                {
                    Event(sender, (VallaRel.Windows.DragEventArgs)e);
                }));
            }
        }
        [DispId(513)]
        public void Remove_DragOver(VallaRel.Windows.DragEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("DragOver", _DocumentReference, Event, new System.Windows.DragEventHandler((object sender, System.Windows.DragEventArgs e) =>
                {
                    Event(sender, (VallaRel.Windows.DragEventArgs)e);
                }));
            }
        }
        [DispId(514)]
        public void Add_DragOver(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _DocumentReference, DelphiObject, FunctionPointer);
        }
        [DispId(515)]
        public void Remove_DragOver(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _DocumentReference, FunctionPointer);
        }
        [DispId(516)]
        public void Add_DragOver(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _DocumentReference, DelphiObject, ADelegate);
        }
        [DispId(517)]
        public void Remove_DragOver(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// DispIds 518 to 523 for the tunneling leave event, which WPF raises when the drag moves
        /// out of the element.
        /// </summary>
        [DispId(518)]
        public void Add_PreviewDragLeave(VallaRel.Windows.DragEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.PreviewDragLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDragLeave", _DocumentReference, Event, new System.Windows.DragEventHandler((object sender, System.Windows.DragEventArgs e) =>
                {
                    Event(sender, (VallaRel.Windows.DragEventArgs)e);
                }));
            }
        }
        [DispId(519)]
        public void Remove_PreviewDragLeave(VallaRel.Windows.DragEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.PreviewDragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDragLeave", _DocumentReference, Event, new System.Windows.DragEventHandler((object sender, System.Windows.DragEventArgs e) =>
                {
                    Event(sender, (VallaRel.Windows.DragEventArgs)e);
                }));
            }
        }
        [DispId(520)]
        public void Add_PreviewDragLeave(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragLeave", _DocumentReference, DelphiObject, FunctionPointer);
        }
        [DispId(521)]
        public void Remove_PreviewDragLeave(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragLeave", _DocumentReference, FunctionPointer);
        }
        [DispId(522)]
        public void Add_PreviewDragLeave(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragLeave", _DocumentReference, DelphiObject, ADelegate);
        }
        [DispId(523)]
        public void Remove_PreviewDragLeave(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragLeave", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// DispIds 524 to 529 for the bubbling leave event. It follows PreviewDragLeave on the same
        /// element.
        /// </summary>
        [DispId(524)]
        public void Add_DragLeave(VallaRel.Windows.DragEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("DragLeave", _DocumentReference, Event, new System.Windows.DragEventHandler((object sender, System.Windows.DragEventArgs e) =>
                {
                    Event(sender, (VallaRel.Windows.DragEventArgs)e);
                }));
            }
        }
        [DispId(525)]
        public void Remove_DragLeave(VallaRel.Windows.DragEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("DragLeave", _DocumentReference, Event, new System.Windows.DragEventHandler((object sender, System.Windows.DragEventArgs e) =>
                {
                    Event(sender, (VallaRel.Windows.DragEventArgs)e);
                }));
            }
        }
        [DispId(526)]
        public void Add_DragLeave(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _DocumentReference, DelphiObject, FunctionPointer);
        }
        [DispId(527)]
        public void Remove_DragLeave(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _DocumentReference, FunctionPointer);
        }
        [DispId(528)]
        public void Add_DragLeave(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _DocumentReference, DelphiObject, ADelegate);
        }
        [DispId(529)]
        public void Remove_DragLeave(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// DispIds 530 to 535. In WPF, PreviewDrop tunnels ahead of Drop when the drag is released
        /// over the element.
        /// </summary>
        [DispId(530)]
        public void Add_PreviewDrop(VallaRel.Windows.DragEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.PreviewDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDrop", _DocumentReference, Event, new System.Windows.DragEventHandler((object sender, System.Windows.DragEventArgs e) =>
                {
                    Event(sender, (VallaRel.Windows.DragEventArgs)e);
                }));
            }
        }
        [DispId(531)]
        public void Remove_PreviewDrop(VallaRel.Windows.DragEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.PreviewDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDrop", _DocumentReference, Event, new System.Windows.DragEventHandler((object sender, System.Windows.DragEventArgs e) =>
                {
                    Event(sender, (VallaRel.Windows.DragEventArgs)e);
                }));
            }
        }
        [DispId(532)]
        public void Add_PreviewDrop(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // The two registry adds differ only in the callback type, IntPtr or Delegate, and pass
            // the same event string.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDrop", _DocumentReference, DelphiObject, FunctionPointer);
        }
        [DispId(533)]
        public void Remove_PreviewDrop(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDrop", _DocumentReference, FunctionPointer);
        }
        [DispId(534)]
        public void Add_PreviewDrop(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDrop", _DocumentReference, DelphiObject, ADelegate);
        }
        [DispId(535)]
        public void Remove_PreviewDrop(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDrop", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// DispIds 536 to 541, the final six-slot block. After it the touch events switch to four
        /// slots per event.
        /// </summary>
        [DispId(536)]
        public void Add_Drop(VallaRel.Windows.DragEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.Drop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("Drop", _DocumentReference, Event, new System.Windows.DragEventHandler((object sender, System.Windows.DragEventArgs e) =>
                {
                    Event(sender, (VallaRel.Windows.DragEventArgs)e);
                }));
            }
        }
        /// <summary>
        /// Affects only the managed Drop adapter. Registry entries made through the pointer or
        /// delegate adds for Drop are removed through their own overloads.
        /// </summary>
        [DispId(537)]
        public void Remove_Drop(VallaRel.Windows.DragEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.Drop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("Drop", _DocumentReference, Event, new System.Windows.DragEventHandler((object sender, System.Windows.DragEventArgs e) =>
                {
                    Event(sender, (VallaRel.Windows.DragEventArgs)e);
                }));
            }
        }
        [DispId(538)]
        public void Add_Drop(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Drop", _DocumentReference, DelphiObject, FunctionPointer);
        }
        [DispId(539)]
        public void Remove_Drop(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Drop", _DocumentReference, FunctionPointer);
        }
        [DispId(540)]
        public void Add_Drop(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Drop", _DocumentReference, DelphiObject, ADelegate);
        }
        [DispId(541)]
        public void Remove_Drop(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Drop", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// The touch events have only the registry-based overloads, pointer and delegate, and no
        /// VallaRel managed-handler pair. A host can therefore subscribe to touch events only
        /// through the callback registry.
        /// </summary>
        [DispId(542)]
        public void Add_PreviewTouchDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // PreviewTouchDown occupies DispIds 542 to 545: pointer add and remove, then delegate
            // add and remove. With no managed pair, each touch event advances the sequence by four
            // instead of six, so TouchDown starts at 546.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchDown", _DocumentReference, DelphiObject, FunctionPointer);
        }
        [DispId(543)]
        public void Remove_PreviewTouchDown(System.IntPtr FunctionPointer)
        {
            // Touch removals, like the drag ones, carry no host object and pass only the name, the
            // element and the callback.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchDown", _DocumentReference, FunctionPointer);
        }
        [DispId(544)]
        public void Add_PreviewTouchDown(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchDown", _DocumentReference, DelphiObject, ADelegate);
        }
        [DispId(545)]
        public void Remove_PreviewTouchDown(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchDown", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// DispIds 546 to 549. In WPF, TouchDown is raised when a touch lands on the element, after
        /// PreviewTouchDown has tunneled.
        /// </summary>
        [DispId(546)]
        public void Add_TouchDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchDown", _DocumentReference, DelphiObject, FunctionPointer);
        }
        [DispId(547)]
        public void Remove_TouchDown(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchDown", _DocumentReference, FunctionPointer);
        }
        [DispId(548)]
        public void Add_TouchDown(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchDown", _DocumentReference, DelphiObject, ADelegate);
        }
        [DispId(549)]
        public void Remove_TouchDown(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchDown", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// DispIds 550 to 553. Move events fire repeatedly as a touch point moves, so a callback
        /// registered here runs many times per gesture.
        /// </summary>
        [DispId(550)]
        public void Add_PreviewTouchMove(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchMove", _DocumentReference, DelphiObject, FunctionPointer);
        }
        [DispId(551)]
        public void Remove_PreviewTouchMove(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchMove", _DocumentReference, FunctionPointer);
        }
        [DispId(552)]
        public void Add_PreviewTouchMove(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchMove", _DocumentReference, DelphiObject, ADelegate);
        }
        [DispId(553)]
        public void Remove_PreviewTouchMove(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchMove", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// DispIds 554 to 557 for the bubbling move event. In WPF each touch device raises its own
        /// events, so with several touch points down the callback runs for each of them.
        /// </summary>
        [DispId(554)]
        public void Add_TouchMove(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchMove", _DocumentReference, DelphiObject, FunctionPointer);
        }
        [DispId(555)]
        public void Remove_TouchMove(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchMove", _DocumentReference, FunctionPointer);
        }
        [DispId(556)]
        public void Add_TouchMove(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // As with the drag events, the Delegate is untyped and no signature check happens
            // here.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchMove", _DocumentReference, DelphiObject, ADelegate);
        }
        [DispId(557)]
        public void Remove_TouchMove(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchMove", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// DispIds 558 to 561 for the tunneling lift event.
        /// </summary>
        [DispId(558)]
        public void Add_PreviewTouchUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchUp", _DocumentReference, DelphiObject, FunctionPointer);
        }
        [DispId(559)]
        public void Remove_PreviewTouchUp(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchUp", _DocumentReference, FunctionPointer);
        }
        [DispId(560)]
        public void Add_PreviewTouchUp(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchUp", _DocumentReference, DelphiObject, ADelegate);
        }
        [DispId(561)]
        public void Remove_PreviewTouchUp(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchUp", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// DispIds 562 to 565. In WPF, TouchUp ends the down, move and up sequence for one touch
        /// device.
        /// </summary>
        [DispId(562)]
        public void Add_TouchUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchUp", _DocumentReference, DelphiObject, FunctionPointer);
        }
        [DispId(563)]
        public void Remove_TouchUp(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchUp", _DocumentReference, FunctionPointer);
        }
        [DispId(564)]
        public void Add_TouchUp(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchUp", _DocumentReference, DelphiObject, ADelegate);
        }
        [DispId(565)]
        public void Remove_TouchUp(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchUp", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// DispIds 566 to 569. In WPF, GotTouchCapture is raised when the element captures a touch
        /// device, for example through CaptureTouch. After that, the device's events are routed to
        /// this element.
        /// </summary>
        [DispId(566)]
        public void Add_GotTouchCapture(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotTouchCapture", _DocumentReference, DelphiObject, FunctionPointer);
        }
        [DispId(567)]
        public void Remove_GotTouchCapture(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotTouchCapture", _DocumentReference, FunctionPointer);
        }
        [DispId(568)]
        public void Add_GotTouchCapture(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotTouchCapture", _DocumentReference, DelphiObject, ADelegate);
        }
        [DispId(569)]
        public void Remove_GotTouchCapture(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotTouchCapture", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// DispId 570 continues the four-per-event touch sequence. The registration is passed under
        /// the string "LostTouchCapture", the event WPF raises when the element loses a touch
        /// capture it held.
        /// </summary>
        [DispId(570)]
        public void Add_LostTouchCapture(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostTouchCapture", _DocumentReference, DelphiObject, FunctionPointer);
        }
    }
}
