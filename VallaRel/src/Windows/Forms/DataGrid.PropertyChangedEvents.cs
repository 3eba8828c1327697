/*
 * Exposes change events of the wrapped `_DataGrid` control to callers outside the CLR, through
 * numbered methods that attach and detach listeners. Each event gets up to six methods in a fixed
 * order. The first pair subscribes a forwarding lambda directly to the control event with += and
 * -=. The second pair registers and unregisters a DelphiObject with a raw function pointer, and
 * the third does the same with a Delegate. The pointer and Delegate pairs only hand the event name
 * string, `_DataGrid` and their arguments to the shared `ClrEventCallbacks.Instance`, which keeps
 * any bookkeeping. The EventHandler pair also depends on `ClrEventCallbacks` to store the wrapper
 * made in Add so that Remove can get it back.
 */
using System.Windows.Forms;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
    public partial class DataGrid : IClrObject
    {
        #region  DataGrid Event Methods 

        /// <summary>
        /// `DispId` values run in one unbroken sequence, six per event, at offsets +0
        /// Add(EventHandler), +1 Remove(EventHandler), +2 Add(pointer), +3 Remove(pointer), +4
        /// Add(Delegate) and +5 Remove(Delegate). This AutoSizeChanged group ends at 229, so the
        /// next group starts at 230. Several methods share a name and differ only in parameters, so
        /// the id is what tells them apart for a caller that invokes by id. Reusing an id or
        /// shifting the order sends such a caller to a different method.
        /// </summary>
        [DispId(227)]
        public void Remove_AutoSizeChanged(IntPtr FunctionPointer)
        {                    
            // Only the event name, the grid and the pointer are passed. The DelphiObject supplied
            // at registration plays no part in this call, so two registrations that share a
            // pointer under the same name and grid cannot be told apart from here.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _DataGrid, FunctionPointer);
        }

        [DispId(228)]
        public void Add_AutoSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            
            // Unlike the EventHandler overloads, this does not touch `_DataGrid.AutoSizeChanged`
            // itself. The event is identified to `ClrEventCallbacks` only by the string
            // "AutoSizeChanged", so a misspelt name compiles without complaint.
            ClrEventCallbacks.Instance.RegisterEventCallBack("AutoSizeChanged", _DataGrid, DelphiObject, ADelegate);
        }

        [DispId(229)]
        public void Remove_AutoSizeChanged(Delegate ADelegate)
        {            
            // This is the counterpart of the (DelphiObject, Delegate) overload above. As with the
            // pointer removal, no DelphiObject is handed on, only the name, the grid and the
            // delegate.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("AutoSizeChanged", _DataGrid, ADelegate);
        }

        /// <summary>
        /// BackColorChanged is the first group with all six members, so its ids run from 230 to
        /// 235. The managed EventHandler path subscribes here in the class itself, while the other
        /// two Add overloads defer all work to the registry.
        /// </summary>
        [DispId(230)]
        public void Add_BackColorChanged(EventHandler Event)
        {
            // A null handler is ignored rather than wrapped. The lambda below invokes Event
            // directly, so wrapping null would subscribe a delegate that throws
            // NullReferenceException every time the event is raised.
            if (Event != null)
            {
                // The lambda captures the Event parameter and forwards sender and EventArgs
                // unchanged. `KeepHandler` receives the caller's handler and this wrapper, keyed
                // by event name and grid. The EventHandler it returns is what gets added to
                // BackColorChanged, so that delegate, not Event itself, sits in the control's
                // invocation list.
                _DataGrid.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _DataGrid, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(231)]
        public void Remove_BackColorChanged(EventHandler Event)
        {
            // Null is skipped here as in Add, so removing null returns at once without asking
            // `ClrEventCallbacks` for anything.
            if (Event != null)
            {
                // ClrEventCallbacks hands back the delegate that Add_BackColorChanged subscribed
                // for this handler, so this detaches it.
                _DataGrid.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _DataGrid, Event, (sender, e) => Event(sender, e));
            }
        }

        /// <summary>
        /// This is the native path. The DelphiObject and the function pointer are both raw IntPtr
        /// values passed straight through, and this method checks neither for zero.
        /// </summary>
        [DispId(232)]
        public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _DataGrid, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removal takes the pointer alone with the same name and grid; the DelphiObject used at
        /// registration is not needed to unregister.
        /// </summary>
        [DispId(233)]
        public void Remove_BackColorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _DataGrid, FunctionPointer);
        }

        /// <summary>
        /// This mirrors the pointer overload but carries a managed Delegate. Nothing here checks
        /// the delegate for null or its signature against EventHandler.
        /// </summary>
        [DispId(234)]
        public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _DataGrid, DelphiObject, ADelegate);
        }

        [DispId(235)]
        public void Remove_BackColorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _DataGrid, ADelegate);
        }

        /// <summary>
        /// BindingContextChanged occupies ids 236 to 241, which is 230 plus six for being the
        /// second full group.
        /// </summary>
        [DispId(236)]
        public void Add_BindingContextChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Each evaluation of a lambda that captures a parameter creates a new closure and
                // delegate object. The lambda built in `Remove_BindingContextChanged` therefore
                // never compares equal to this one. Detaching only works through the delegate that
                // `TakeHandler` returns, not through the lambda written there.
                _DataGrid.BindingContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", _DataGrid, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(237)]
        public void Remove_BindingContextChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // If `TakeHandler` returns a delegate that is not in the control's invocation
                // list, the -= on the control event leaves the list as it was rather than
                // throwing.
                _DataGrid.BindingContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", _DataGrid, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(238)]
        public void Add_BindingContextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The name string here and in `Remove_BindingContextChanged` must stay identical,
            // because it is the only thing that tells the registry which event is meant.
            ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _DataGrid, DelphiObject, FunctionPointer);
        }

        [DispId(239)]
        public void Remove_BindingContextChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _DataGrid, FunctionPointer);
        }

        [DispId(240)]
        public void Add_BindingContextChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _DataGrid, DelphiObject, ADelegate);
        }

        [DispId(241)]
        public void Remove_BindingContextChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _DataGrid, ADelegate);
        }

        /// <summary>
        /// CausesValidationChanged uses ids 242 to 247. A caller that adds the same handler twice
        /// makes two `KeepHandler` calls with identical name, grid and handler, so each Add should
        /// be paired with its own Remove.
        /// </summary>
        [DispId(242)]
        public void Add_CausesValidationChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // The control raises this event with itself as sender. The wrapper passes that
                // sender through untouched, so listeners see the inner control rather than this
                // wrapper object.
                _DataGrid.CausesValidationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", _DataGrid, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(243)]
        public void Remove_CausesValidationChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGrid.CausesValidationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", _DataGrid, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(244)]
        public void Add_CausesValidationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The event name here is passed as data, so this Add and the matching Remove below
            // must use the same spelling for the unregister call to address the same entry.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _DataGrid, DelphiObject, FunctionPointer);
        }

        [DispId(245)]
        public void Remove_CausesValidationChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _DataGrid, FunctionPointer);
        }

        [DispId(246)]
        public void Add_CausesValidationChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _DataGrid, DelphiObject, ADelegate);
        }

        [DispId(247)]
        public void Remove_CausesValidationChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _DataGrid, ADelegate);
        }

        /// <summary>
        /// ClientSizeChanged (ids 248 to 253) and SizeChanged (ids 314 to 319) are separate control
        /// events with separate name strings. A listener added through one group is not reached by
        /// the other group's Remove methods.
        /// </summary>
        [DispId(248)]
        public void Add_ClientSizeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // As in every EventHandler Add here, the object returned by `KeepHandler`, not the
                // caller's delegate, is what joins the control's handler list.
                _DataGrid.ClientSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", _DataGrid, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(249)]
        public void Remove_ClientSizeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGrid.ClientSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", _DataGrid, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(250)]
        public void Add_ClientSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // No subscription to `_DataGrid.ClientSizeChanged` is made in this method; any wiring
            // of the native callback to the control event happens inside `ClrEventCallbacks`.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _DataGrid, DelphiObject, FunctionPointer);
        }

        [DispId(251)]
        public void Remove_ClientSizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _DataGrid, FunctionPointer);
        }

        [DispId(252)]
        public void Add_ClientSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _DataGrid, DelphiObject, ADelegate);
        }

        [DispId(253)]
        public void Remove_ClientSizeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _DataGrid, ADelegate);
        }

        /// <summary>
        /// ContextMenuChanged takes ids 254 to 259. Its name differs from the next group's only by
        /// "Strip", so the string, the event member and the method name should be checked together
        /// when editing either group.
        /// </summary>
        [DispId(254)]
        public void Add_ContextMenuChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Both the event member ContextMenuChanged and the string "ContextMenuChanged"
                // appear on this line. If they were mismatched, the handler would be stored under
                // one name while being subscribed to a different event, and the Remove method
                // below would then not detach it.
                _DataGrid.ContextMenuChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", _DataGrid, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(255)]
        public void Remove_ContextMenuChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGrid.ContextMenuChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", _DataGrid, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(256)]
        public void Add_ContextMenuChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _DataGrid, DelphiObject, FunctionPointer);
        }

        [DispId(257)]
        public void Remove_ContextMenuChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _DataGrid, FunctionPointer);
        }

        [DispId(258)]
        public void Add_ContextMenuChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _DataGrid, DelphiObject, ADelegate);
        }

        [DispId(259)]
        public void Remove_ContextMenuChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _DataGrid, ADelegate);
        }

        /// <summary>
        /// ContextMenuStripChanged is a separate event from ContextMenuChanged, with its own ids
        /// 260 to 265.
        /// </summary>
        [DispId(260)]
        public void Add_ContextMenuStripChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Its registry key "ContextMenuStripChanged" is likewise distinct, so handlers
                // kept for ContextMenuChanged are never handed back here.
                _DataGrid.ContextMenuStripChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", _DataGrid, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(261)]
        public void Remove_ContextMenuStripChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGrid.ContextMenuStripChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", _DataGrid, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(262)]
        public void Add_ContextMenuStripChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _DataGrid, DelphiObject, FunctionPointer);
        }

        [DispId(263)]
        public void Remove_ContextMenuStripChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _DataGrid, FunctionPointer);
        }

        [DispId(264)]
        public void Add_ContextMenuStripChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _DataGrid, DelphiObject, ADelegate);
        }

        [DispId(265)]
        public void Remove_ContextMenuStripChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _DataGrid, ADelegate);
        }

        /// <summary>
        /// DockChanged follows at 266, which is 230 + 6 × 6, since it is the seventh full group
        /// (zero-based index 6).
        /// </summary>
        [DispId(266)]
        public void Add_DockChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGrid.DockChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", _DataGrid, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(267)]
        public void Remove_DockChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGrid.DockChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", _DataGrid, Event, (sender, e) => Event(sender, e));
            }
        }

        /// <summary>
        /// The pointer Add sits at offset +2 of the group, so DockChanged's is 268 and its matching
        /// removal is 269.
        /// </summary>
        [DispId(268)]
        public void Add_DockChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _DataGrid, DelphiObject, FunctionPointer);
        }

        [DispId(269)]
        public void Remove_DockChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _DataGrid, FunctionPointer);
        }

        [DispId(270)]
        public void Add_DockChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _DataGrid, DelphiObject, ADelegate);
        }

        [DispId(271)]
        public void Remove_DockChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _DataGrid, ADelegate);
        }

        /// <summary>
        /// EnabledChanged uses ids 272 to 277.
        /// </summary>
        [DispId(272)]
        public void Add_EnabledChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // This wrapper runs on whatever thread raises the control event and calls Event
                // synchronously. An exception thrown by the caller's handler propagates out of the
                // control's event raise.
                _DataGrid.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _DataGrid, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(273)]
        public void Remove_EnabledChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGrid.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _DataGrid, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(274)]
        public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _DataGrid, DelphiObject, FunctionPointer);
        }

        [DispId(275)]
        public void Remove_EnabledChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _DataGrid, FunctionPointer);
        }

        [DispId(276)]
        public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _DataGrid, DelphiObject, ADelegate);
        }

        [DispId(277)]
        public void Remove_EnabledChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _DataGrid, ADelegate);
        }

        /// <summary>
        /// FontChanged uses ids 278 to 283. For example, a client adding a managed Delegate for
        /// this event calls 282, which is 278 + 4, and removes it with 283.
        /// </summary>
        [DispId(278)]
        public void Add_FontChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGrid.FontChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", _DataGrid, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(279)]
        public void Remove_FontChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGrid.FontChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", _DataGrid, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(280)]
        public void Add_FontChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // As with the other pointer registrations, this passes the raw values on and returns
            // nothing, so a caller gets no handle back; removal relies on presenting the same
            // pointer again.
            ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _DataGrid, DelphiObject, FunctionPointer);
        }

        [DispId(281)]
        public void Remove_FontChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _DataGrid, FunctionPointer);
        }

        [DispId(282)]
        public void Add_FontChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _DataGrid, DelphiObject, ADelegate);
        }

        [DispId(283)]
        public void Remove_FontChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _DataGrid, ADelegate);
        }

        /// <summary>
        /// ForeColorChanged uses ids 284 to 289. It sits next to BackColorChanged only in name; the
        /// two are distinct control events with distinct keys.
        /// </summary>
        [DispId(284)]
        public void Add_ForeColorChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // The key string and the event member both say ForeColorChanged. Copying this
                // group from BackColorChanged without changing both would attach to the wrong
                // event.
                _DataGrid.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _DataGrid, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(285)]
        public void Remove_ForeColorChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGrid.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _DataGrid, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(286)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _DataGrid, DelphiObject, FunctionPointer);
        }

        [DispId(287)]
        public void Remove_ForeColorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _DataGrid, FunctionPointer);
        }

        [DispId(288)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _DataGrid, DelphiObject, ADelegate);
        }

        [DispId(289)]
        public void Remove_ForeColorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _DataGrid, ADelegate);
        }

        /// <summary>
        /// LocationChanged uses ids 290 to 295.
        /// </summary>
        [DispId(290)]
        public void Add_LocationChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Moving the control raises this event. The forwarded sender is the inner control,
                // whose Location can be read from it directly.
                _DataGrid.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _DataGrid, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(291)]
        public void Remove_LocationChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGrid.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _DataGrid, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(292)]
        public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _DataGrid, DelphiObject, FunctionPointer);
        }

        [DispId(293)]
        public void Remove_LocationChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _DataGrid, FunctionPointer);
        }

        [DispId(294)]
        public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _DataGrid, DelphiObject, ADelegate);
        }

        [DispId(295)]
        public void Remove_LocationChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _DataGrid, ADelegate);
        }

        /// <summary>
        /// MarginChanged uses ids 296 to 301.
        /// </summary>
        [DispId(296)]
        public void Add_MarginChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGrid.MarginChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", _DataGrid, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(297)]
        public void Remove_MarginChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGrid.MarginChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", _DataGrid, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(298)]
        public void Add_MarginChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _DataGrid, DelphiObject, FunctionPointer);
        }

        [DispId(299)]
        public void Remove_MarginChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _DataGrid, FunctionPointer);
        }

        [DispId(300)]
        public void Add_MarginChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The Delegate Add at offset +4 gives 300 here, which is 296 + 4.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _DataGrid, DelphiObject, ADelegate);
        }

        [DispId(301)]
        public void Remove_MarginChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _DataGrid, ADelegate);
        }

        /// <summary>
        /// RegionChanged uses ids 302 to 307.
        /// </summary>
        [DispId(302)]
        public void Add_RegionChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGrid.RegionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", _DataGrid, Event, (sender, e) => Event(sender, e));
            }
        }

        /// <summary>
        /// Removal goes through `TakeHandler` with the same name string and grid used by
        /// `Add_RegionChanged`, and with the caller's original handler as the key. Passing a
        /// different delegate instance that merely targets the same method is left to `TakeHandler`
        /// to resolve.
        /// </summary>
        [DispId(303)]
        public void Remove_RegionChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGrid.RegionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", _DataGrid, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(304)]
        public void Add_RegionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _DataGrid, DelphiObject, FunctionPointer);
        }

        [DispId(305)]
        public void Remove_RegionChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _DataGrid, FunctionPointer);
        }

        [DispId(306)]
        public void Add_RegionChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _DataGrid, DelphiObject, ADelegate);
        }

        [DispId(307)]
        public void Remove_RegionChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _DataGrid, ADelegate);
        }

        /// <summary>
        /// RightToLeftChanged uses ids 308 to 313, the fourteenth full group (zero-based index 13,
        /// 230 + 78 = 308).
        /// </summary>
        [DispId(308)]
        public void Add_RightToLeftChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGrid.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _DataGrid, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(309)]
        public void Remove_RightToLeftChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGrid.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _DataGrid, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(310)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _DataGrid, DelphiObject, FunctionPointer);
        }

        [DispId(311)]
        public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _DataGrid, FunctionPointer);
        }

        [DispId(312)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _DataGrid, DelphiObject, ADelegate);
        }

        [DispId(313)]
        public void Remove_RightToLeftChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _DataGrid, ADelegate);
        }

        /// <summary>
        /// SizeChanged uses ids 314 to 319. This is distinct from ClientSizeChanged above, though
        /// resizing the control can raise both.
        /// </summary>
        [DispId(314)]
        public void Add_SizeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // The string key "SizeChanged" and the event member SizeChanged must match, as in
                // every group.
                _DataGrid.SizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", _DataGrid, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(315)]
        public void Remove_SizeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGrid.SizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", _DataGrid, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(316)]
        public void Add_SizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _DataGrid, DelphiObject, FunctionPointer);
        }

        [DispId(317)]
        public void Remove_SizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _DataGrid, FunctionPointer);
        }

        [DispId(318)]
        public void Add_SizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _DataGrid, DelphiObject, ADelegate);
        }

        [DispId(319)]
        public void Remove_SizeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _DataGrid, ADelegate);
        }

        /// <summary>
        /// TabIndexChanged starts at 320, which is 230 + 6 × 15 for the sixteenth full group.
        /// </summary>
        [DispId(320)]
        public void Add_TabIndexChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGrid.TabIndexChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", _DataGrid, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(321)]
        public void Remove_TabIndexChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGrid.TabIndexChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _DataGrid, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(322)]
        public void Add_TabIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The native registration for TabIndexChanged is 322, which is 320 + 2; its removal by
            // pointer is 323.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _DataGrid, DelphiObject, FunctionPointer);
        }

        [DispId(323)]
        public void Remove_TabIndexChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _DataGrid, FunctionPointer);
        }

        [DispId(324)]
        public void Add_TabIndexChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _DataGrid, DelphiObject, ADelegate);
        }

        [DispId(325)]
        public void Remove_TabIndexChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _DataGrid, ADelegate);
        }

        /// <summary>
        /// TabStopChanged uses ids 326 to 331.
        /// </summary>
        [DispId(326)]
        public void Add_TabStopChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGrid.TabStopChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", _DataGrid, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(327)]
        public void Remove_TabStopChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGrid.TabStopChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _DataGrid, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(328)]
        public void Add_TabStopChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _DataGrid, DelphiObject, FunctionPointer);
        }

        [DispId(329)]
        public void Remove_TabStopChanged(IntPtr FunctionPointer)
        {
            // Removing by pointer passes no DelphiObject, matching every other pointer removal in
            // this class.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _DataGrid, FunctionPointer);
        }

        [DispId(330)]
        public void Add_TabStopChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _DataGrid, DelphiObject, ADelegate);
        }

        [DispId(331)]
        public void Remove_TabStopChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _DataGrid, ADelegate);
        }

        /// <summary>
        /// VisibleChanged starts at 332, which is 230 + 6 × 17. Its EventHandler Add follows the
        /// same null check and `KeepHandler` wrapping as every other group.
        /// </summary>
        [DispId(332)]
        public void Add_VisibleChanged(EventHandler Event)
        {
            // A null handler is skipped so that no wrapper which would throw on invocation is ever
            // subscribed to VisibleChanged.
            if (Event != null)
            {
                // The delegate returned by `KeepHandler`, keyed by "VisibleChanged" and
                // `_DataGrid`, is what `TakeHandler` must later return for the same key and
                // handler in order to detach it.
                _DataGrid.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _DataGrid, Event, (sender, e) => Event(sender, e));
            }
        }

        #endregion

    }

}
