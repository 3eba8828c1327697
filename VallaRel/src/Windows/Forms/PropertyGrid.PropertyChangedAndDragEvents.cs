/*
 * Forwards the events of the wrapped _PropertyGrid control to callers that reach this class by
 * dispatch id, with six consecutive ids per event. Each event has three add/remove pairs: a
 * managed handler wrapped in a lambda and attached directly to _PropertyGrid through
 * ClrEventCallbacks.Instance.KeepHandler and TakeHandler, a DelphiObject pointer plus function
 * pointer, and a DelphiObject pointer plus Delegate. The last two pairs attach nothing themselves;
 * they hand the event name and _PropertyGrid to RegisterEventCallBack and UnRegisterEventCallBack.
 * The shared state lives in ClrEventCallbacks.Instance and in _PropertyGrid's own event lists.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;

namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// Displays a list of Properties for an Object.
    /// </summary>
    public partial class PropertyGrid : IClrObject
    {
        #region Events
        /// <summary>
        /// Ids run in steps of one through the region, six per event in the order managed add,
        /// managed remove, pointer add, pointer remove, Delegate add, Delegate remove.
        /// RegionChanged takes 321 to 326, RightToLeftChanged starts at 327, and HelpRequested ends
        /// at 422. Inserting or reordering a method shifts every later id, and a caller invoking by
        /// id would then reach a different method.
        /// </summary>
        [DispId(321)]
        public void Add_RegionChanged(EventHandler Event)
        {
            // A null handler is ignored rather than wrapped, so nothing is kept in
            // ClrEventCallbacks and nothing is attached to the control.
            if (Event != null)
            {
                // The lambda captures Event and calls it when _PropertyGrid raises RegionChanged.
                // KeepHandler receives the event name, the control, the caller's handler and this
                // lambda, and the delegate it returns is what gets attached with +=.
                _PropertyGrid.RegionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", _PropertyGrid, Event, (sender, e) =>
                {
                    // Both casts are plain upcasts to the System.EventHandler signature. sender is
                    // passed through exactly as _PropertyGrid's event supplied it; it is not
                    // replaced with this wrapper object.
                    Event((object)sender, (EventArgs)e);
                });
            }
        }
        [DispId(322)]
        public void Remove_RegionChanged(EventHandler Event)
        {
            // Null is skipped on removal as on the add, so removing null does nothing at all.
            if (Event != null)
            {
                // ClrEventCallbacks hands back the delegate that Add_RegionChanged subscribed for
                // this handler, so this detaches it.
                _PropertyGrid.RegionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", _PropertyGrid, Event, (sender, e) =>
                {
                    // A new closure is built on every call, and two closures over separate capture
                    // objects never compare equal as delegates. This lambda therefore could not be
                    // removed with -= on its own; it is only an argument to TakeHandler.
                    Event((object)sender, (EventArgs)e);
                });
            }
        }
        /// <summary>
        /// The DelphiObject and function pointers go through with no null or zero test, to be
        /// recorded by RegisterEventCallBack against the name RegionChanged and _PropertyGrid. No
        /// += is done here.
        /// </summary>
        [DispId(323)]
        public void Add_RegionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _PropertyGrid, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removal is keyed on the function pointer only; the DelphiObject pointer given to the add
        /// is not passed again.
        /// </summary>
        [DispId(324)]
        public void Remove_RegionChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _PropertyGrid, FunctionPointer);
        }
        /// <summary>
        /// Same registration as the pointer overload, but the callback is a managed Delegate rather
        /// than a raw address.
        /// </summary>
        [DispId(325)]
        public void Add_RegionChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _PropertyGrid, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Undoes the Delegate add for RegionChanged by passing the same Delegate, again without
        /// the DelphiObject pointer.
        /// </summary>
        [DispId(326)]
        public void Remove_RegionChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// RightToLeftChanged uses ids 327 to 332 and follows the RegionChanged pattern step for
        /// step. Only the event name string and the event accessed on _PropertyGrid change.
        /// </summary>
        [DispId(327)]
        public void Add_RightToLeftChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // The string given to KeepHandler names the event that += targets.
                // Remove_RightToLeftChanged passes the identical string, control and handler, and
                // those are all TakeHandler has besides its own fresh lambda.
                _PropertyGrid.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _PropertyGrid, Event, (sender, e) =>
                {
                    // The lambda runs each time the control raises RightToLeftChanged, and calls
                    // the caller's handler synchronously on whatever thread raised it.
                    Event((object)sender, (EventArgs)e);
                });
            }
        }
        [DispId(328)]
        public void Remove_RightToLeftChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // ClrEventCallbacks hands back the delegate that Add_RightToLeftChanged subscribed
                // for this handler, so this detaches it.
                _PropertyGrid.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _PropertyGrid, Event, (sender, e) =>
                {
                    Event((object)sender, (EventArgs)e);
                });
            }
        }
        /// <summary>
        /// Both pointer overloads for this event repeat the literal RightToLeftChanged. If one
        /// literal were changed, the add and the remove would register and unregister under
        /// different names.
        /// </summary>
        [DispId(329)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _PropertyGrid, DelphiObject, FunctionPointer);
        }
        [DispId(330)]
        public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
        {
            // Takes only the function pointer, so the pointer must match the one given to the
            // pointer add.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _PropertyGrid, FunctionPointer);
        }
        [DispId(331)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The Delegate overload is kept separate from the EventHandler one: it goes through
            // RegisterEventCallBack with a DelphiObject rather than through KeepHandler and +=.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _PropertyGrid, DelphiObject, ADelegate);
        }
        [DispId(332)]
        public void Remove_RightToLeftChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// Procedura e thirrur ne momentin kur Size-i i Control-it ndryshon
        /// </summary>
        [DispId(333)]
        public void Add_SizeChanged(EventHandler Event)
        {
            // SizeChanged uses ids 333 to 338. KeepHandler's type argument is System.EventHandler
            // because the returned delegate is attached to _PropertyGrid.SizeChanged, which takes
            // that type.
            if (Event != null)
            {
                // A handler added here runs on every size change of the control, including those
                // caused by layout, so it should stay cheap.
                _PropertyGrid.SizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", _PropertyGrid, Event, (sender, e) =>
                {
                    Event((object)sender, (EventArgs)e);
                });
            }
        }
        [DispId(334)]
        public void Remove_SizeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // The delegate returned by TakeHandler, not the lambda built here, is what leaves
                // the SizeChanged list. A handler that was never added passes through TakeHandler
                // as well, and the shown code does not guard that case.
                _PropertyGrid.SizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", _PropertyGrid, Event, (sender, e) =>
                {
                    Event((object)sender, (EventArgs)e);
                });
            }
        }
        [DispId(335)]
        public void Add_SizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer registration for SizeChanged; the control's event list is not touched here.
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _PropertyGrid, DelphiObject, FunctionPointer);
        }
        [DispId(336)]
        public void Remove_SizeChanged(IntPtr FunctionPointer)
        {
            // Unregisters by event name, control and function pointer.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _PropertyGrid, FunctionPointer);
        }
        [DispId(337)]
        public void Add_SizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Registers the Delegate together with the DelphiObject pointer under SizeChanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _PropertyGrid, DelphiObject, ADelegate);
        }
        [DispId(338)]
        public void Remove_SizeChanged(Delegate ADelegate)
        {
            // Removes the SizeChanged Delegate registration by Delegate alone.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// Procedura e thirrur ne momentin kur TabIndex-i i Control-it ndryshon
        /// </summary>
        [DispId(339)]
        public void Add_TabIndexChanged(EventHandler Event)
        {
            // TabIndexChanged takes ids 339 to 344. As above, a null handler leaves both the
            // control and the callback registry untouched.
            if (Event != null)
            {
                // The name TabIndexChanged is passed as a string next to the real event, so
                // renaming one without the other splits the bookkeeping from the subscription.
                _PropertyGrid.TabIndexChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", _PropertyGrid, Event, (sender, e) =>
                {
                    Event((object)sender, (EventArgs)e);
                });
            }
        }
        [DispId(340)]
        public void Remove_TabIndexChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Removal mirrors the add: same string, same control, same handler. The -= uses
                // whatever TakeHandler returns.
                _PropertyGrid.TabIndexChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _PropertyGrid, Event, (sender, e) =>
                {
                    Event((object)sender, (EventArgs)e);
                });
            }
        }
        [DispId(341)]
        public void Add_TabIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The DelphiObject pointer is stored alongside the function pointer for
            // TabIndexChanged; only the function pointer is needed to remove it.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _PropertyGrid, DelphiObject, FunctionPointer);
        }
        [DispId(342)]
        public void Remove_TabIndexChanged(IntPtr FunctionPointer)
        {
            // Pairs with the pointer add for TabIndexChanged (id 341). This remove is id 342.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _PropertyGrid, FunctionPointer);
        }
        [DispId(343)]
        public void Add_TabIndexChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate variant for TabIndexChanged, id 343.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _PropertyGrid, DelphiObject, ADelegate);
        }
        [DispId(344)]
        public void Remove_TabIndexChanged(Delegate ADelegate)
        {
            // Delegate removal for TabIndexChanged, id 344, the last id of this block.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// Procedura e thirrur ne momentin kur TabStop-i i Control-it ndryshon
        /// </summary>
        [DispId(345)]
        public void Add_TabStopChanged(EventHandler Event)
        {
            // TabStopChanged occupies ids 345 to 350, and its handler is again a
            // System.EventHandler.
            if (Event != null)
            {
                // Each call creates a fresh closure over Event, and KeepHandler decides which
                // delegate is attached.
                _PropertyGrid.TabStopChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", _PropertyGrid, Event, (sender, e) =>
                {
                    Event((object)sender, (EventArgs)e);
                });
            }
        }
        [DispId(346)]
        public void Remove_TabStopChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Without TakeHandler the fresh lambda would not match the attached one, and the
                // -= would leave the original subscription in place.
                _PropertyGrid.TabStopChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _PropertyGrid, Event, (sender, e) =>
                {
                    Event((object)sender, (EventArgs)e);
                });
            }
        }
        [DispId(347)]
        public void Add_TabStopChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for TabStopChanged, with the pointers passed as given.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _PropertyGrid, DelphiObject, FunctionPointer);
        }
        [DispId(348)]
        public void Remove_TabStopChanged(IntPtr FunctionPointer)
        {
            // Native unregistration for TabStopChanged by function pointer.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _PropertyGrid, FunctionPointer);
        }
        [DispId(349)]
        public void Add_TabStopChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate registration for TabStopChanged, with its DelphiObject.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _PropertyGrid, DelphiObject, ADelegate);
        }
        [DispId(350)]
        public void Remove_TabStopChanged(Delegate ADelegate)
        {
            // Delegate unregistration for TabStopChanged.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// Procedura e thirrur ne momentin kur Visible-i i Control-it ndryshon
        /// </summary>
        [DispId(351)]
        public void Add_VisibleChanged(EventHandler Event)
        {
            // VisibleChanged uses ids 351 to 356. Only the managed overloads check for null; the
            // pointer and Delegate overloads below pass their arguments on unchecked.
            if (Event != null)
            {
                // The wrapped handler is attached to _PropertyGrid.VisibleChanged, so it fires for
                // the inner control's visibility changes.
                _PropertyGrid.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _PropertyGrid, Event, (sender, e) =>
                {
                    Event((object)sender, (EventArgs)e);
                });
            }
        }
        [DispId(352)]
        public void Remove_VisibleChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the delegate that TakeHandler returns for this name, control and
                // handler.
                _PropertyGrid.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _PropertyGrid, Event, (sender, e) =>
                {
                    Event((object)sender, (EventArgs)e);
                });
            }
        }
        [DispId(353)]
        public void Add_VisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // VisibleChanged pointer registration, id 353.
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _PropertyGrid, DelphiObject, FunctionPointer);
        }
        [DispId(354)]
        public void Remove_VisibleChanged(IntPtr FunctionPointer)
        {
            // VisibleChanged pointer removal, id 354.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _PropertyGrid, FunctionPointer);
        }
        [DispId(355)]
        public void Add_VisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // VisibleChanged Delegate registration, id 355.
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _PropertyGrid, DelphiObject, ADelegate);
        }
        [DispId(356)]
        public void Remove_VisibleChanged(Delegate ADelegate)
        {
            // VisibleChanged Delegate removal, id 356.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// Procedura e thirrur ne momentin kur Control-i bενesh klikimi
        /// </summary>
        [DispId(357)]
        public void Add_Click(EventHandler Event)
        {
            // Click takes ids 357 to 362, with the same null guard and wrapping as the other
            // EventHandler events.
            if (Event != null)
            {
                // The caller's handler only runs through this lambda. The control's Click list
                // holds the delegate from KeepHandler, never Event itself.
                _PropertyGrid.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _PropertyGrid, Event, (sender, e) =>
                {
                    Event((object)sender, (EventArgs)e);
                });
            }
        }
        [DispId(358)]
        public void Remove_Click(EventHandler Event)
        {
            if (Event != null)
            {
                // The cast to EventArgs inside the removal lambda never runs unless TakeHandler
                // invokes the lambda; here it only fixes the delegate's shape.
                _PropertyGrid.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _PropertyGrid, Event, (sender, e) =>
                {
                    Event((object)sender, (EventArgs)e);
                });
            }
        }
        [DispId(359)]
        public void Add_Click(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Click callbacks from native code are recorded per function pointer, together with
            // the object pointer they belong to.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _PropertyGrid, DelphiObject, FunctionPointer);
        }
        [DispId(360)]
        public void Remove_Click(IntPtr FunctionPointer)
        {
            // Removes a native Click callback by its function pointer.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _PropertyGrid, FunctionPointer);
        }
        [DispId(361)]
        public void Add_Click(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Registers a Delegate Click callback for the given DelphiObject.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _PropertyGrid, DelphiObject, ADelegate);
        }
        [DispId(362)]
        public void Remove_Click(Delegate ADelegate)
        {
            // Removes a Delegate Click callback.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// Procedura e thirrur ne momentin kur e shton nje Control i ri ne te (perdoret ne rastin e kompozimit te Control)
        /// </summary>
        [DispId(363)]
        public void Add_ControlAdded(ControlEventHandler Event)
        {
            // ControlAdded uses ids 363 to 368. The handler type changes to ControlEventHandler,
            // so KeepHandler's type argument and the lambda's cast change to
            // System.Windows.Forms.ControlEventHandler and ControlEventArgs, matching the delegate
            // type of _PropertyGrid.ControlAdded.
            if (Event != null)
            {
                _PropertyGrid.ControlAdded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _PropertyGrid, Event, (sender, e) =>
                {
                    // e carries the child control being added, passed on to Event unchanged.
                    Event((object)sender, (ControlEventArgs)e);
                });
            }
        }
        [DispId(364)]
        public void Remove_ControlAdded(ControlEventHandler Event)
        {
            if (Event != null)
            {
                // Uses the same ControlEventHandler type argument as the add. A different type
                // argument here would no longer describe the delegate that was kept.
                _PropertyGrid.ControlAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _PropertyGrid, Event, (sender, e) =>
                {
                    Event((object)sender, (ControlEventArgs)e);
                });
            }
        }
        [DispId(365)]
        public void Add_ControlAdded(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for ControlAdded; the pointers are not inspected here.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _PropertyGrid, DelphiObject, FunctionPointer);
        }
        [DispId(366)]
        public void Remove_ControlAdded(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _PropertyGrid, FunctionPointer);
        }
        [DispId(367)]
        public void Add_ControlAdded(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _PropertyGrid, DelphiObject, ADelegate);
        }
        [DispId(368)]
        public void Remove_ControlAdded(Delegate ADelegate)
        {
            // Delegate removal for ControlAdded, id 368.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// Procedura e thirrur ne momentin kur heqim nje Control prej Control-it (perdoret ne rastin e kompozimit te Control)
        /// </summary>
        [DispId(369)]
        public void Add_ControlRemoved(ControlEventHandler Event)
        {
            // ControlRemoved takes ids 369 to 374 and mirrors ControlAdded, including the
            // ControlEventHandler type argument and ControlEventArgs cast.
            if (Event != null)
            {
                _PropertyGrid.ControlRemoved += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _PropertyGrid, Event, (sender, e) =>
                {
                    Event((object)sender, (ControlEventArgs)e);
                });
            }
        }
        [DispId(370)]
        public void Remove_ControlRemoved(ControlEventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the kept ControlRemoved wrapper returned by TakeHandler.
                _PropertyGrid.ControlRemoved -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _PropertyGrid, Event, (sender, e) =>
                {
                    Event((object)sender, (ControlEventArgs)e);
                });
            }
        }
        [DispId(371)]
        public void Add_ControlRemoved(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native ControlRemoved registration, keyed by name, control and pointers.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _PropertyGrid, DelphiObject, FunctionPointer);
        }
        [DispId(372)]
        public void Remove_ControlRemoved(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _PropertyGrid, FunctionPointer);
        }
        [DispId(373)]
        public void Add_ControlRemoved(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _PropertyGrid, DelphiObject, ADelegate);
        }
        [DispId(374)]
        public void Remove_ControlRemoved(Delegate ADelegate)
        {
            // Delegate removal for ControlRemoved, id 374.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// Procedura e thirrur ne momentin kur nje objekt terhiqet dhe hidhet ne Control kur DnD eshte i ndezur
        /// </summary>
        [DispId(375)]
        public void Add_DragDrop(DragEventHandler_Forms Event)
        {
            // DragDrop uses ids 375 to 380. The caller passes a DragEventHandler_Forms while the
            // control's event is System.Windows.Forms.DragEventHandler, so the lambda bridges the
            // two and KeepHandler is typed with the library delegate.
            if (Event != null)
            {
                _PropertyGrid.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _PropertyGrid, Event, (sender, e) =>
                {
                    // e arrives as the library's drag arguments and is cast to DragEventArgs_Forms
                    // on every DragDrop raised, not at subscription time.
                    Event((object)sender, (DragEventArgs_Forms)e);
                });
            }
        }
        [DispId(376)]
        public void Remove_DragDrop(DragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                // TakeHandler is typed with System.Windows.Forms.DragEventHandler like the add,
                // even though the caller's handler is a DragEventHandler_Forms.
                _PropertyGrid.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _PropertyGrid, Event, (sender, e) =>
                {
                    Event((object)sender, (DragEventArgs_Forms)e);
                });
            }
        }
        [DispId(377)]
        public void Add_DragDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The native DragDrop overloads carry no drag types at all; the pointers are
            // registered under the name DragDrop.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _PropertyGrid, DelphiObject, FunctionPointer);
        }
        [DispId(378)]
        public void Remove_DragDrop(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _PropertyGrid, FunctionPointer);
        }
        [DispId(379)]
        public void Add_DragDrop(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _PropertyGrid, DelphiObject, ADelegate);
        }
        [DispId(380)]
        public void Remove_DragDrop(Delegate ADelegate)
        {
            // Delegate removal for DragDrop, id 380.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// Procedura e thirrur ne momentin kur nje objekt terihqet ne vendin e Control dhe hyn ne te kur DnD eshte i ndezur
        /// </summary>
        [DispId(381)]
        public void Add_DragEnter(DragEventHandler_Forms Event)
        {
            // DragEnter takes ids 381 to 386 and bridges DragEventHandler_Forms to the library
            // delegate in the same way as DragDrop.
            if (Event != null)
            {
                _PropertyGrid.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _PropertyGrid, Event, (sender, e) =>
                {
                    // Per-event cast of the drag arguments to DragEventArgs_Forms before the
                    // caller's handler runs.
                    Event((object)sender, (DragEventArgs_Forms)e);
                });
            }
        }
        [DispId(382)]
        public void Remove_DragEnter(DragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                // Removal uses the same library delegate type and the same DragEnter name as the
                // add.
                _PropertyGrid.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _PropertyGrid, Event, (sender, e) =>
                {
                    Event((object)sender, (DragEventArgs_Forms)e);
                });
            }
        }
        [DispId(383)]
        public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native DragEnter registration.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _PropertyGrid, DelphiObject, FunctionPointer);
        }
        [DispId(384)]
        public void Remove_DragEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _PropertyGrid, FunctionPointer);
        }
        [DispId(385)]
        public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _PropertyGrid, DelphiObject, ADelegate);
        }
        [DispId(386)]
        public void Remove_DragEnter(Delegate ADelegate)
        {
            // Delegate removal for DragEnter, id 386.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// Procedura e thirrur ne momentin kur nje objekt terhiqet kembe dhe kapercen brenda Control-it kur DnD eshte i ndezur
        /// </summary>
        [DispId(387)]
        public void Add_DragOver(DragEventHandler_Forms Event)
        {
            // DragOver takes ids 387 to 392. It can be raised many times during a single drag, and
            // the lambda's cast runs each time.
            if (Event != null)
            {
                _PropertyGrid.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _PropertyGrid, Event, (sender, e) =>
                {
                    Event((object)sender, (DragEventArgs_Forms)e);
                });
            }
        }
        [DispId(388)]
        public void Remove_DragOver(DragEventHandler_Forms Event)
        {
            if (Event != null)
            {
                // Detaches the kept DragOver wrapper.
                _PropertyGrid.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _PropertyGrid, Event, (sender, e) =>
                {
                    Event((object)sender, (DragEventArgs_Forms)e);
                });
            }
        }
        [DispId(389)]
        public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native DragOver registration.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _PropertyGrid, DelphiObject, FunctionPointer);
        }
        [DispId(390)]
        public void Remove_DragOver(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _PropertyGrid, FunctionPointer);
        }
        [DispId(391)]
        public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _PropertyGrid, DelphiObject, ADelegate);
        }
        [DispId(392)]
        public void Remove_DragOver(Delegate ADelegate)
        {
            // Delegate removal for DragOver, id 392.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// Procedura e thirrur ne momentin kur nje objekt ben hyrje ne Control dhe del prej te kur DnD eshte i ndezur
        /// </summary>
        [DispId(393)]
        public void Add_DragLeave(EventHandler Event)
        {
            // DragLeave carries plain EventArgs, so unlike the other drag events it takes a
            // System.EventHandler and needs no _Forms bridge type. Its ids are 393 to 398.
            if (Event != null)
            {
                _PropertyGrid.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DragLeave", _PropertyGrid, Event, (sender, e) =>
                {
                    Event((object)sender, (EventArgs)e);
                });
            }
        }
        [DispId(394)]
        public void Remove_DragLeave(EventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the kept DragLeave wrapper returned by TakeHandler.
                _PropertyGrid.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DragLeave", _PropertyGrid, Event, (sender, e) =>
                {
                    Event((object)sender, (EventArgs)e);
                });
            }
        }
        [DispId(395)]
        public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native DragLeave registration.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _PropertyGrid, DelphiObject, FunctionPointer);
        }
        [DispId(396)]
        public void Remove_DragLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _PropertyGrid, FunctionPointer);
        }
        [DispId(397)]
        public void Add_DragLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave", _PropertyGrid, DelphiObject, ADelegate);
        }
        [DispId(398)]
        public void Remove_DragLeave(Delegate ADelegate)
        {
            // Delegate removal for DragLeave, id 398.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave", _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// Procedura e thirrur ne momentin kur nje objekt terhiqet kembe prej Control dhe mundet lehtson marrjen e informacionit dhe sinjali tek control-in burimor
        /// </summary>
        [DispId(399)]
        public void Add_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
        {
            // GiveFeedback takes ids 399 to 404. The caller's GiveFeedbackEventHandler_Forms is
            // bridged to System.Windows.Forms.GiveFeedbackEventHandler, the delegate type of the
            // control's event.
            if (Event != null)
            {
                _PropertyGrid.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _PropertyGrid, Event, (sender, e) =>
                {
                    // e is cast to GiveFeedbackEventArgs_Forms each time the control raises
                    // GiveFeedback.
                    Event((object)sender, (GiveFeedbackEventArgs_Forms)e);
                });
            }
        }
        [DispId(400)]
        public void Remove_GiveFeedback(GiveFeedbackEventHandler_Forms Event)
        {
            if (Event != null)
            {
                // Removal keeps the library delegate type used by the add.
                _PropertyGrid.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.GiveFeedbackEventHandler>("GiveFeedback", _PropertyGrid, Event, (sender, e) =>
                {
                    Event((object)sender, (GiveFeedbackEventArgs_Forms)e);
                });
            }
        }
        [DispId(401)]
        public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native GiveFeedback registration.
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _PropertyGrid, DelphiObject, FunctionPointer);
        }
        [DispId(402)]
        public void Remove_GiveFeedback(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _PropertyGrid, FunctionPointer);
        }
        [DispId(403)]
        public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _PropertyGrid, DelphiObject, ADelegate);
        }
        [DispId(404)]
        public void Remove_GiveFeedback(Delegate ADelegate)
        {
            // Delegate removal for GiveFeedback, id 404.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// Procedura e thirrur ne momentin kur handle i nje Control krijohet
        /// </summary>
        [DispId(405)]
        public void Add_HandleCreated(EventHandler Event)
        {
            // HandleCreated takes ids 405 to 410. A handler added after the control's handle
            // already exists is not called for that earlier creation; it only sees later ones.
            if (Event != null)
            {
                _PropertyGrid.HandleCreated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleCreated", _PropertyGrid, Event, (sender, e) =>
                {
                    Event((object)sender, (EventArgs)e);
                });
            }
        }
        [DispId(406)]
        public void Remove_HandleCreated(EventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the kept HandleCreated wrapper.
                _PropertyGrid.HandleCreated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleCreated", _PropertyGrid, Event, (sender, e) =>
                {
                    Event((object)sender, (EventArgs)e);
                });
            }
        }
        [DispId(407)]
        public void Add_HandleCreated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native HandleCreated registration.
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _PropertyGrid, DelphiObject, FunctionPointer);
        }
        [DispId(408)]
        public void Remove_HandleCreated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _PropertyGrid, FunctionPointer);
        }
        [DispId(409)]
        public void Add_HandleCreated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleCreated", _PropertyGrid, DelphiObject, ADelegate);
        }
        [DispId(410)]
        public void Remove_HandleCreated(Delegate ADelegate)
        {
            // Delegate removal for HandleCreated, id 410.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleCreated", _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// Procedura e thirrur ne momentin kur handle i nje Control-i asgjesohet
        /// </summary>
        [DispId(411)]
        public void Add_HandleDestroyed(EventHandler Event)
        {
            // HandleDestroyed takes ids 411 to 416, with the usual null guard.
            if (Event != null)
            {
                _PropertyGrid.HandleDestroyed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("HandleDestroyed", _PropertyGrid, Event, (sender, e) =>
                {
                    Event((object)sender, (EventArgs)e);
                });
            }
        }
        [DispId(412)]
        public void Remove_HandleDestroyed(EventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the kept HandleDestroyed wrapper.
                _PropertyGrid.HandleDestroyed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("HandleDestroyed", _PropertyGrid, Event, (sender, e) =>
                {
                    Event((object)sender, (EventArgs)e);
                });
            }
        }
        [DispId(413)]
        public void Add_HandleDestroyed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native HandleDestroyed registration.
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _PropertyGrid, DelphiObject, FunctionPointer);
        }
        [DispId(414)]
        public void Remove_HandleDestroyed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _PropertyGrid, FunctionPointer);
        }
        [DispId(415)]
        public void Add_HandleDestroyed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HandleDestroyed", _PropertyGrid, DelphiObject, ADelegate);
        }
        [DispId(416)]
        public void Remove_HandleDestroyed(Delegate ADelegate)
        {
            // Delegate removal for HandleDestroyed, id 416.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HandleDestroyed", _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// Procedura e thirrur ne momentin kur ndodhet nje event ne Control
        /// </summary>
        [DispId(417)]
        public void Add_HelpRequested(HelpEventHandler Event)
        {
            // HelpRequested takes ids 417 to 422, the last block in this region. Its handler type
            // is HelpEventHandler.
            if (Event != null)
            {
                // The lambda's second parameter is named hlpevent instead of e; the name has no
                // effect. KeepHandler is typed with System.Windows.Forms.HelpEventHandler to match
                // the control's event.
                _PropertyGrid.HelpRequested += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _PropertyGrid, Event, (sender, hlpevent) =>
                {
                    // hlpevent is passed on as HelpEventArgs, so any change the handler makes to
                    // it is seen by the control's own handling once the lambda returns.
                    Event((object)sender, (HelpEventArgs)hlpevent);
                });
            }
        }
        [DispId(418)]
        public void Remove_HelpRequested(HelpEventHandler Event)
        {
            if (Event != null)
            {
                // Removal uses the same HelpEventHandler type argument and name as the add.
                _PropertyGrid.HelpRequested -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.HelpEventHandler>("HelpRequested", _PropertyGrid, Event, (sender, hlpevent) =>
                {
                    Event((object)sender, (HelpEventArgs)hlpevent);
                });
            }
        }
        [DispId(419)]
        public void Add_HelpRequested(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native HelpRequested registration.
            ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _PropertyGrid, DelphiObject, FunctionPointer);
        }
        [DispId(420)]
        public void Remove_HelpRequested(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _PropertyGrid, FunctionPointer);
        }
        [DispId(421)]
        public void Add_HelpRequested(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("HelpRequested", _PropertyGrid, DelphiObject, ADelegate);
        }
        [DispId(422)]
        public void Remove_HelpRequested(Delegate ADelegate)
        {
            // Delegate removal for HelpRequested, id 422, the highest id used here.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("HelpRequested", _PropertyGrid, ADelegate);
        }

        #endregion Events
    }
}
