/*
 * Exposes events of the wrapped _ListView control to a COM client through numbered dispatch ids,
 * so late-bound callers can subscribe and unsubscribe by number. Most events get three add/remove
 * pairs: one takes a typed .NET handler, which is wrapped in a forwarding lambda and attached
 * straight to the control's event; one takes a DelphiObject plus a raw function pointer; and one
 * takes a DelphiObject plus a general Delegate. All bookkeeping goes through the shared
 * ClrEventCallbacks.Instance and is keyed by the event's name as a string together with the
 * _ListView instance. A handler must be removed through the same family of overloads that added
 * it, because the typed path uses KeepHandler/TakeHandler while the other two use
 * RegisterEventCallBack/UnRegisterEventCallBack.
 */
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
    public partial class ListView
    {
        /// <summary>
        /// Dispatch ids here run in one unbroken sequence, and every add has an even id with its
        /// remove on the next odd id (for example, PaddingChanged uses 230–235 and Paint starts at
        /// 236). A late-bound caller that has cached an id reaches whatever method carries it, so
        /// reordering members or editing attribute values changes what existing callers invoke.
        /// </summary>
        [DispId(228)]
        public void Add_ItemSelectionChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // The event name is a plain string that the compiler does not check. It must match,
            // character for character, the string the matching remove passes, or the two calls
            // will not refer to the same entry.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ItemSelectionChanged", _ListView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removal gets no DelphiObject, so the only inputs for finding the entry are the event
        /// name, _ListView and the delegate. Nothing in this call can tell apart two registrations
        /// of the same delegate made under different DelphiObjects.
        /// </summary>
        [DispId(229)]
        public void Remove_ItemSelectionChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemSelectionChanged", _ListView, ADelegate);
        }

        /// <summary>
        /// Typed overload: the caller's handler is never attached directly; it is wrapped in a new
        /// lambda, and the wrapper is what the control sees.
        /// </summary>
        [DispId(230)]
        public void Add_PaddingChanged(System.EventHandler Event)
        {
            // A null handler is ignored. Without this check, the wrapper would be attached and
            // would throw NullReferenceException on its first call to Event when the event fires.
            if (Event != null)
            {
                // KeepHandler receives the event name, the control, the caller's handler and the
                // new wrapper, and whatever it returns is the delegate attached with +=.
                // Remove_PaddingChanged passes the same caller handler, which is the only value
                // the two calls have in common for matching up.
                _ListView.PaddingChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PaddingChanged", _ListView, Event, new System.EventHandler((sender, e) =>
                {
                    // sender and e are passed through unchanged, so the handler sees the _ListView
                    // control as sender, not this wrapper object.
                    Event(sender, e);
                }));
            }
        }

        /// <summary>
        /// Must be given the same handler instance that was passed to
        /// Add_PaddingChanged(EventHandler). A different delegate with the same target and method
        /// still compares equal under delegate equality, so it is an acceptable substitute.
        /// </summary>
        [DispId(231)]
        public void Remove_PaddingChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                // This lambda is a fresh closure and never equals the one created at subscribe
                // time, so -= detaches something only if TakeHandler returns the delegate that was
                // attached earlier. Removing a delegate that is not attached leaves a WinForms
                // event unchanged and raises no error.
                _ListView.PaddingChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PaddingChanged", _ListView, Event, new System.EventHandler((sender, e) =>
                {
                    Event(sender, e);
                }));
            }
        }

        /// <summary>
        /// Function-pointer overload: the DelphiObject and FunctionPointer are handed to
        /// RegisterEventCallBack as given, with no check for IntPtr.Zero in this method.
        /// </summary>
        [DispId(232)]
        public void Add_PaddingChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _ListView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters by pointer value alone, so the pointer passed must be the same address that
        /// was given to Add_PaddingChanged(IntPtr, IntPtr).
        /// </summary>
        [DispId(233)]
        public void Remove_PaddingChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _ListView, FunctionPointer);
        }

        /// <summary>
        /// ADelegate is typed only as System.Delegate, so any delegate type compiles here; whether
        /// its signature fits an EventHandler is not checked in this method.
        /// </summary>
        [DispId(234)]
        public void Add_PaddingChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", _ListView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Pairs with the DelphiObject/Delegate add above, not with the typed
        /// Add_PaddingChanged(EventHandler), even though both take a delegate.
        /// </summary>
        [DispId(235)]
        public void Remove_PaddingChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", _ListView, ADelegate);
        }

        /// <summary>
        /// PaintEventArgs carries a Graphics object that is meant to be used only while the event
        /// runs. The wrapper calls the handler synchronously inside the event, so e is still valid
        /// for the whole call.
        /// </summary>
        [DispId(236)]
        public void Add_Paint(System.Windows.Forms.PaintEventHandler Event)
        {
            if (Event != null)
            {
                _ListView.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", _ListView, Event, new System.Windows.Forms.PaintEventHandler((sender, e) =>
                {
                    Event(sender, e);
                }));
            }
        }

        /// <summary>
        /// Same remove pattern as Remove_PaddingChanged(EventHandler): the fresh wrapper built here
        /// is passed to TakeHandler, and only the delegate TakeHandler returns is detached from
        /// Paint.
        /// </summary>
        [DispId(237)]
        public void Remove_Paint(System.Windows.Forms.PaintEventHandler Event)
        {
            if (Event != null)
            {
                _ListView.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _ListView, Event, new System.Windows.Forms.PaintEventHandler((sender, e) =>
                {
                    Event(sender, e);
                }));
            }
        }

        /// <summary>
        /// Paint callbacks registered by pointer run on whatever thread raises the event. For a
        /// WinForms control, that is the UI thread that owns _ListView.
        /// </summary>
        [DispId(238)]
        public void Add_Paint(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _ListView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// The pointer value is the lookup key; if a different pointer is passed here, the original
        /// registration remains in place.
        /// </summary>
        [DispId(239)]
        public void Remove_Paint(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _ListView, FunctionPointer);
        }

        /// <summary>
        /// Third Paint overload, id 240. A COM caller picks among the three Add_Paint methods by
        /// dispatch id, not by C# overload resolution.
        /// </summary>
        [DispId(240)]
        public void Add_Paint(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _ListView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removal matches on the delegate passed, so the caller has to keep the delegate it
        /// registered in order to detach it.
        /// </summary>
        [DispId(241)]
        public void Remove_Paint(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _ListView, ADelegate);
        }

        /// <summary>
        /// In virtual mode, WinForms raises RetrieveVirtualItem for each item index the control
        /// needs and reads e.Item when the handler returns. Because the wrapper forwards the same e
        /// object, an assignment to e.Item in the caller's handler is what the control receives.
        /// </summary>
        [DispId(242)]
        public void Add_RetrieveVirtualItem(System.Windows.Forms.RetrieveVirtualItemEventHandler Event)
        {
            if (Event != null)
            {
                // The wrapper returns nothing of its own; every result the control needs travels
                // back through fields set on the shared event-args object.
                _ListView.RetrieveVirtualItem += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.RetrieveVirtualItemEventHandler>("RetrieveVirtualItem", _ListView, Event, new System.Windows.Forms.RetrieveVirtualItemEventHandler((sender, e) =>
                {
                    Event(sender, e);
                }));
            }
        }

        /// <summary>
        /// Must receive the handler instance passed to Add_RetrieveVirtualItem; the null check
        /// mirrors the add, so a null here does nothing.
        /// </summary>
        [DispId(243)]
        public void Remove_RetrieveVirtualItem(System.Windows.Forms.RetrieveVirtualItemEventHandler Event)
        {
            if (Event != null)
            {
                _ListView.RetrieveVirtualItem -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.RetrieveVirtualItemEventHandler>("RetrieveVirtualItem", _ListView, Event, new System.Windows.Forms.RetrieveVirtualItemEventHandler((sender, e) =>
                {
                    Event(sender, e);
                }));
            }
        }

        /// <summary>
        /// Under this registration, setting e.Item for each requested index is up to the native
        /// callback, because no typed handler is involved.
        /// </summary>
        [DispId(244)]
        public void Add_RetrieveVirtualItem(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RetrieveVirtualItem", _ListView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregistering while the list is in virtual mode leaves no handler to supply items,
        /// unless another registration for RetrieveVirtualItem remains.
        /// </summary>
        [DispId(245)]
        public void Remove_RetrieveVirtualItem(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RetrieveVirtualItem", _ListView, FunctionPointer);
        }

        /// <summary>
        /// Delegate form of the RetrieveVirtualItem registration, tied to DelphiObject the same way
        /// as the pointer form.
        /// </summary>
        [DispId(246)]
        public void Add_RetrieveVirtualItem(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RetrieveVirtualItem", _ListView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Keyed on the event name "RetrieveVirtualItem" and the delegate, with no DelphiObject.
        /// </summary>
        [DispId(247)]
        public void Remove_RetrieveVirtualItem(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RetrieveVirtualItem", _ListView, ADelegate);
        }

        /// <summary>
        /// SearchForVirtualItem is raised in virtual mode when the control searches for an item by
        /// text or location. The handler reports the match by setting e.Index on the forwarded args
        /// object, which the control reads after the call.
        /// </summary>
        [DispId(248)]
        public void Add_SearchForVirtualItem(System.Windows.Forms.SearchForVirtualItemEventHandler Event)
        {
            if (Event != null)
            {
                _ListView.SearchForVirtualItem += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.SearchForVirtualItemEventHandler>("SearchForVirtualItem", _ListView, Event, new System.Windows.Forms.SearchForVirtualItemEventHandler((sender, e) =>
                {
                    Event(sender, e);
                }));
            }
        }

        /// <summary>
        /// Detaches only the delegate TakeHandler returns for this handler; the lambda built here
        /// is never itself attached.
        /// </summary>
        [DispId(249)]
        public void Remove_SearchForVirtualItem(System.Windows.Forms.SearchForVirtualItemEventHandler Event)
        {
            if (Event != null)
            {
                _ListView.SearchForVirtualItem -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.SearchForVirtualItemEventHandler>("SearchForVirtualItem", _ListView, Event, new System.Windows.Forms.SearchForVirtualItemEventHandler((sender, e) =>
                {
                    Event(sender, e);
                }));
            }
        }

        /// <summary>
        /// Pointer registration for SearchForVirtualItem; the callback is responsible for setting
        /// e.Index.
        /// </summary>
        [DispId(250)]
        public void Add_SearchForVirtualItem(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SearchForVirtualItem", _ListView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes the SearchForVirtualItem entry for this pointer on this control only; other
        /// ListView wrappers are keyed by their own _ListView.
        /// </summary>
        [DispId(251)]
        public void Remove_SearchForVirtualItem(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SearchForVirtualItem", _ListView, FunctionPointer);
        }

        /// <summary>
        /// DelphiObject/Delegate registration for SearchForVirtualItem, id 252.
        /// </summary>
        [DispId(252)]
        public void Add_SearchForVirtualItem(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SearchForVirtualItem", _ListView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Counterpart of id 252.
        /// </summary>
        [DispId(253)]
        public void Remove_SearchForVirtualItem(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SearchForVirtualItem", _ListView, ADelegate);
        }

        /// <summary>
        /// SelectedIndexChanged carries plain EventArgs, so the handler has to read the current
        /// selection from sender, which the wrapper passes through as the _ListView control.
        /// </summary>
        [DispId(254)]
        public void Add_SelectedIndexChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _ListView.SelectedIndexChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SelectedIndexChanged", _ListView, Event, new System.EventHandler((sender, e) =>
                {
                    Event(sender, e);
                }));
            }
        }

        /// <summary>
        /// A handler added twice through Add_SelectedIndexChanged produces two wrappers; each
        /// remove call here goes through TakeHandler once and detaches at most one delegate.
        /// </summary>
        [DispId(255)]
        public void Remove_SelectedIndexChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _ListView.SelectedIndexChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SelectedIndexChanged", _ListView, Event, new System.EventHandler((sender, e) =>
                {
                    Event(sender, e);
                }));
            }
        }

        /// <summary>
        /// Pointer form for SelectedIndexChanged, same shape as the other pointer registrations.
        /// </summary>
        [DispId(256)]
        public void Add_SelectedIndexChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SelectedIndexChanged", _ListView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters the SelectedIndexChanged callback for this pointer.
        /// </summary>
        [DispId(257)]
        public void Remove_SelectedIndexChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SelectedIndexChanged", _ListView, FunctionPointer);
        }

        /// <summary>
        /// Delegate form for SelectedIndexChanged.
        /// </summary>
        [DispId(258)]
        public void Add_SelectedIndexChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SelectedIndexChanged", _ListView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Counterpart of id 258.
        /// </summary>
        [DispId(259)]
        public void Remove_SelectedIndexChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SelectedIndexChanged", _ListView, ADelegate);
        }

        /// <summary>
        /// VirtualItemsSelectionRangeChanged reports a whole range in one event: e carries
        /// StartIndex, EndIndex and IsSelected. For example, selecting items 3 through 7 arrives as
        /// StartIndex 3, EndIndex 7, IsSelected true, not as five separate per-item notifications.
        /// </summary>
        [DispId(260)]
        public void Add_VirtualItemsSelectionRangeChanged(System.Windows.Forms.ListViewVirtualItemsSelectionRangeChangedEventHandler Event)
        {
            if (Event != null)
            {
                // The handler type argument and the wrapper's delegate type must both be
                // ListViewVirtualItemsSelectionRangeChangedEventHandler. A mismatch would not
                // compile against the event's += operator.
                _ListView.VirtualItemsSelectionRangeChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ListViewVirtualItemsSelectionRangeChangedEventHandler>("VirtualItemsSelectionRangeChanged", _ListView, Event, new System.Windows.Forms.ListViewVirtualItemsSelectionRangeChangedEventHandler((sender, e) =>
                {
                    Event(sender, e);
                }));
            }
        }

        /// <summary>
        /// Detaches the delegate that TakeHandler returns for this handler from
        /// VirtualItemsSelectionRangeChanged.
        /// </summary>
        [DispId(261)]
        public void Remove_VirtualItemsSelectionRangeChanged(System.Windows.Forms.ListViewVirtualItemsSelectionRangeChangedEventHandler Event)
        {
            if (Event != null)
            {
                _ListView.VirtualItemsSelectionRangeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ListViewVirtualItemsSelectionRangeChangedEventHandler>("VirtualItemsSelectionRangeChanged", _ListView, Event, new System.Windows.Forms.ListViewVirtualItemsSelectionRangeChangedEventHandler((sender, e) =>
                {
                    Event(sender, e);
                }));
            }
        }

        /// <summary>
        /// Pointer form for the range-selection event; the callback receives the range in its args.
        /// </summary>
        [DispId(262)]
        public void Add_VirtualItemsSelectionRangeChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("VirtualItemsSelectionRangeChanged", _ListView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes the range-selection callback for this pointer.
        /// </summary>
        [DispId(263)]
        public void Remove_VirtualItemsSelectionRangeChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VirtualItemsSelectionRangeChanged", _ListView, FunctionPointer);
        }

        /// <summary>
        /// Delegate form of the range-selection registration.
        /// </summary>
        [DispId(264)]
        public void Add_VirtualItemsSelectionRangeChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("VirtualItemsSelectionRangeChanged", _ListView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Counterpart of id 264.
        /// </summary>
        [DispId(265)]
        public void Remove_VirtualItemsSelectionRangeChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VirtualItemsSelectionRangeChanged", _ListView, ADelegate);
        }

        /// <summary>
        /// From this event on, the file wraps general change notifications with the same six-method
        /// pattern and plain EventHandler signatures.
        /// </summary>
        [DispId(266)]
        public void Add_AutoSizeChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _ListView.AutoSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AutoSizeChanged", _ListView, Event, new System.EventHandler((sender, e) =>
                {
                    Event(sender, e);
                }));
            }
        }

        /// <summary>
        /// Remove follows the same KeepHandler/TakeHandler pairing keyed by the name
        /// "AutoSizeChanged".
        /// </summary>
        [DispId(267)]
        public void Remove_AutoSizeChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _ListView.AutoSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AutoSizeChanged", _ListView, Event, new System.EventHandler((sender, e) =>
                {
                    Event(sender, e);
                }));
            }
        }

        /// <summary>
        /// Pointer registration for AutoSizeChanged.
        /// </summary>
        [DispId(268)]
        public void Add_AutoSizeChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _ListView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters the AutoSizeChanged pointer callback.
        /// </summary>
        [DispId(269)]
        public void Remove_AutoSizeChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _ListView, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for AutoSizeChanged.
        /// </summary>
        [DispId(270)]
        public void Add_AutoSizeChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _ListView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Counterpart of id 270.
        /// </summary>
        [DispId(271)]
        public void Remove_AutoSizeChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _ListView, ADelegate);
        }

        /// <summary>
        /// EventArgs carries no data, so a handler that needs the new BackColor reads it from
        /// sender.
        /// </summary>
        [DispId(272)]
        public void Add_BackColorChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _ListView.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _ListView, Event, new System.EventHandler((sender, e) =>
                {
                    Event(sender, e);
                }));
            }
        }

        /// <summary>
        /// Removes the typed BackColorChanged handler via the delegate returned by TakeHandler.
        /// </summary>
        [DispId(273)]
        public void Remove_BackColorChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _ListView.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _ListView, Event, new System.EventHandler((sender, e) =>
                {
                    Event(sender, e);
                }));
            }
        }

        /// <summary>
        /// Pointer registration for BackColorChanged.
        /// </summary>
        [DispId(274)]
        public void Add_BackColorChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _ListView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters by pointer for BackColorChanged.
        /// </summary>
        [DispId(275)]
        public void Remove_BackColorChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _ListView, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for BackColorChanged.
        /// </summary>
        [DispId(276)]
        public void Add_BackColorChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _ListView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Counterpart of id 276.
        /// </summary>
        [DispId(277)]
        public void Remove_BackColorChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _ListView, ADelegate);
        }

        /// <summary>
        /// Typed subscription for BackgroundImageChanged. The new image is not in the args and has
        /// to be read from the control.
        /// </summary>
        [DispId(278)]
        public void Add_BackgroundImageChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _ListView.BackgroundImageChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", _ListView, Event, new System.EventHandler((sender, e) =>
                {
                    Event(sender, e);
                }));
            }
        }

        /// <summary>
        /// Typed removal for BackgroundImageChanged, matched through TakeHandler.
        /// </summary>
        [DispId(279)]
        public void Remove_BackgroundImageChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _ListView.BackgroundImageChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", _ListView, Event, new System.EventHandler((sender, e) =>
                {
                    Event(sender, e);
                }));
            }
        }

        /// <summary>
        /// Pointer registration for BackgroundImageChanged.
        /// </summary>
        [DispId(280)]
        public void Add_BackgroundImageChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _ListView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Pointer removal for BackgroundImageChanged.
        /// </summary>
        [DispId(281)]
        public void Remove_BackgroundImageChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _ListView, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for BackgroundImageChanged.
        /// </summary>
        [DispId(282)]
        public void Add_BackgroundImageChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _ListView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Counterpart of id 282.
        /// </summary>
        [DispId(283)]
        public void Remove_BackgroundImageChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _ListView, ADelegate);
        }

        /// <summary>
        /// Typed subscription for BindingContextChanged on the wrapped control.
        /// </summary>
        [DispId(284)]
        public void Add_BindingContextChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _ListView.BindingContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", _ListView, Event, new System.EventHandler((sender, e) =>
                {
                    Event(sender, e);
                }));
            }
        }

        /// <summary>
        /// Typed removal for BindingContextChanged.
        /// </summary>
        [DispId(285)]
        public void Remove_BindingContextChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _ListView.BindingContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", _ListView, Event, new System.EventHandler((sender, e) =>
                {
                    Event(sender, e);
                }));
            }
        }

        /// <summary>
        /// Pointer registration for BindingContextChanged.
        /// </summary>
        [DispId(286)]
        public void Add_BindingContextChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _ListView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Pointer removal for BindingContextChanged.
        /// </summary>
        [DispId(287)]
        public void Remove_BindingContextChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _ListView, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for BindingContextChanged.
        /// </summary>
        [DispId(288)]
        public void Add_BindingContextChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _ListView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Counterpart of id 288.
        /// </summary>
        [DispId(289)]
        public void Remove_BindingContextChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _ListView, ADelegate);
        }

        /// <summary>
        /// Typed subscription for CausesValidationChanged.
        /// </summary>
        [DispId(290)]
        public void Add_CausesValidationChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _ListView.CausesValidationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", _ListView, Event, new System.EventHandler((sender, e) =>
                {
                    Event(sender, e);
                }));
            }
        }

        /// <summary>
        /// Typed removal for CausesValidationChanged.
        /// </summary>
        [DispId(291)]
        public void Remove_CausesValidationChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _ListView.CausesValidationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", _ListView, Event, new System.EventHandler((sender, e) =>
                {
                    Event(sender, e);
                }));
            }
        }

        /// <summary>
        /// Pointer registration for CausesValidationChanged.
        /// </summary>
        [DispId(292)]
        public void Add_CausesValidationChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _ListView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Pointer removal for CausesValidationChanged.
        /// </summary>
        [DispId(293)]
        public void Remove_CausesValidationChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _ListView, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for CausesValidationChanged.
        /// </summary>
        [DispId(294)]
        public void Add_CausesValidationChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _ListView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Counterpart of id 294.
        /// </summary>
        [DispId(295)]
        public void Remove_CausesValidationChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _ListView, ADelegate);
        }

        /// <summary>
        /// ClientSizeChanged can fire repeatedly during a single resize, and each firing runs the
        /// wrapper and the caller's handler once.
        /// </summary>
        [DispId(296)]
        public void Add_ClientSizeChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _ListView.ClientSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", _ListView, Event, new System.EventHandler((sender, e) =>
                {
                    Event(sender, e);
                }));
            }
        }

        /// <summary>
        /// Typed removal for ClientSizeChanged.
        /// </summary>
        [DispId(297)]
        public void Remove_ClientSizeChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _ListView.ClientSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", _ListView, Event, new System.EventHandler((sender, e) =>
                {
                    Event(sender, e);
                }));
            }
        }

        /// <summary>
        /// Pointer registration for ClientSizeChanged; the callback is entered once per firing.
        /// </summary>
        [DispId(298)]
        public void Add_ClientSizeChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _ListView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Pointer removal for ClientSizeChanged.
        /// </summary>
        [DispId(299)]
        public void Remove_ClientSizeChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _ListView, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for ClientSizeChanged.
        /// </summary>
        [DispId(300)]
        public void Add_ClientSizeChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _ListView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Counterpart of id 300.
        /// </summary>
        [DispId(301)]
        public void Remove_ClientSizeChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _ListView, ADelegate);
        }

        /// <summary>
        /// Typed subscription for ContextMenuChanged; the name string differs from
        /// "ContextMenuStripChanged" below, so the two never share entries.
        /// </summary>
        [DispId(302)]
        public void Add_ContextMenuChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _ListView.ContextMenuChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", _ListView, Event, new System.EventHandler((sender, e) =>
                {
                    Event(sender, e);
                }));
            }
        }

        /// <summary>
        /// Typed removal for ContextMenuChanged.
        /// </summary>
        [DispId(303)]
        public void Remove_ContextMenuChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _ListView.ContextMenuChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", _ListView, Event, new System.EventHandler((sender, e) =>
                {
                    Event(sender, e);
                }));
            }
        }

        /// <summary>
        /// Pointer registration for ContextMenuChanged.
        /// </summary>
        [DispId(304)]
        public void Add_ContextMenuChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _ListView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Pointer removal for ContextMenuChanged.
        /// </summary>
        [DispId(305)]
        public void Remove_ContextMenuChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _ListView, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for ContextMenuChanged.
        /// </summary>
        [DispId(306)]
        public void Add_ContextMenuChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _ListView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Counterpart of id 306.
        /// </summary>
        [DispId(307)]
        public void Remove_ContextMenuChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _ListView, ADelegate);
        }

        /// <summary>
        /// Typed subscription for ContextMenuStripChanged.
        /// </summary>
        [DispId(308)]
        public void Add_ContextMenuStripChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _ListView.ContextMenuStripChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", _ListView, Event, new System.EventHandler((sender, e) =>
                {
                    Event(sender, e);
                }));
            }
        }

        /// <summary>
        /// Typed removal for ContextMenuStripChanged.
        /// </summary>
        [DispId(309)]
        public void Remove_ContextMenuStripChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _ListView.ContextMenuStripChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", _ListView, Event, new System.EventHandler((sender, e) =>
                {
                    Event(sender, e);
                }));
            }
        }

        /// <summary>
        /// Pointer registration for ContextMenuStripChanged.
        /// </summary>
        [DispId(310)]
        public void Add_ContextMenuStripChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _ListView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Pointer removal for ContextMenuStripChanged.
        /// </summary>
        [DispId(311)]
        public void Remove_ContextMenuStripChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _ListView, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for ContextMenuStripChanged.
        /// </summary>
        [DispId(312)]
        public void Add_ContextMenuStripChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _ListView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Counterpart of id 312.
        /// </summary>
        [DispId(313)]
        public void Remove_ContextMenuStripChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _ListView, ADelegate);
        }

        /// <summary>
        /// Typed subscription for CursorChanged.
        /// </summary>
        [DispId(314)]
        public void Add_CursorChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _ListView.CursorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", _ListView, Event, new System.EventHandler((sender, e) =>
                {
                    Event(sender, e);
                }));
            }
        }

        /// <summary>
        /// Typed removal for CursorChanged.
        /// </summary>
        [DispId(315)]
        public void Remove_CursorChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _ListView.CursorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", _ListView, Event, new System.EventHandler((sender, e) =>
                {
                    Event(sender, e);
                }));
            }
        }

        /// <summary>
        /// Pointer registration for CursorChanged.
        /// </summary>
        [DispId(316)]
        public void Add_CursorChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _ListView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Pointer removal for CursorChanged.
        /// </summary>
        [DispId(317)]
        public void Remove_CursorChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _ListView, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for CursorChanged.
        /// </summary>
        [DispId(318)]
        public void Add_CursorChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _ListView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Counterpart of id 318.
        /// </summary>
        [DispId(319)]
        public void Remove_CursorChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _ListView, ADelegate);
        }

        /// <summary>
        /// Typed subscription for DockChanged; the new Dock value is read from sender.
        /// </summary>
        [DispId(320)]
        public void Add_DockChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _ListView.DockChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", _ListView, Event, new System.EventHandler((sender, e) =>
                {
                    Event(sender, e);
                }));
            }
        }

        /// <summary>
        /// Typed removal for DockChanged.
        /// </summary>
        [DispId(321)]
        public void Remove_DockChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _ListView.DockChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", _ListView, Event, new System.EventHandler((sender, e) =>
                {
                    Event(sender, e);
                }));
            }
        }

        /// <summary>
        /// Pointer registration for DockChanged.
        /// </summary>
        [DispId(322)]
        public void Add_DockChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _ListView, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Pointer removal for DockChanged.
        /// </summary>
        [DispId(323)]
        public void Remove_DockChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _ListView, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for DockChanged.
        /// </summary>
        [DispId(324)]
        public void Add_DockChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _ListView, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Counterpart of id 324.
        /// </summary>
        [DispId(325)]
        public void Remove_DockChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _ListView, ADelegate);
        }

        /// <summary>
        /// Typed subscription for EnabledChanged. A null handler is ignored here, just as in every
        /// other typed add.
        /// </summary>
        [DispId(326)]
        public void Add_EnabledChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _ListView.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _ListView, Event, new System.EventHandler((sender, e) =>
                {
                    Event(sender, e);
                }));
            }
        }

        /// <summary>
        /// Typed removal for EnabledChanged, matched by the same handler instance through
        /// TakeHandler.
        /// </summary>
        [DispId(327)]
        public void Remove_EnabledChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _ListView.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _ListView, Event, new System.EventHandler((sender, e) =>
                {
                    Event(sender, e);
                }));
            }
        }

        /// <summary>
        /// Pointer registration for EnabledChanged, id 328, following the even-add/odd-remove
        /// numbering of the whole sequence.
        /// </summary>
        [DispId(328)]
        public void Add_EnabledChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _ListView, DelphiObject, FunctionPointer);
        }
    }
}
