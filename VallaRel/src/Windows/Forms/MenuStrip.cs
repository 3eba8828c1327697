/*
 * Exposes the events of the wrapped Windows Forms MenuStrip, held in _MenuStrip, to a late-bound
 * COM host as plain add and remove methods, each reached by a fixed DispId. The typed overloads
 * wrap the host's handler in a forwarding anonymous method. They hand that forwarder, with the
 * event name, control and handler, to ClrEventCallbacks.Instance.KeepHandler or TakeHandler, then
 * attach or detach the delegate that comes back. The IntPtr and Delegate overloads never touch the
 * control's events here; they pass the name, control, owner pointer and callback to
 * RegisterEventCallBack or UnRegisterEventCallBack. Both paths share the singleton registry and
 * the _MenuStrip field. Because the typed overloads dereference _MenuStrip, it must be assigned
 * before any of them runs.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing.Design;     

namespace VallaRel.Windows.Forms
{
    public partial class MenuStrip :  IClrObject
    {
        #region Event Methods
        /// <summary>
        /// DispIds are the numbers a COM late-bound caller uses to reach each member through
        /// IDispatch. Overloads here share a name, so only the DispId tells them apart. Each number
        /// must stay unique within the class, and changing one breaks any host that has cached it.
        /// </summary>
        [DispId(125)]
        public void Add_BeginDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The event name is a string key passed to the shared registry along with the wrapped
            // control. It has to match the event's name exactly, since nothing here checks it at
            // compile time. DelphiObject travels with the function pointer and is handed to the
            // registry as the owner of the callback.
            ClrEventCallbacks.Instance.RegisterEventCallBack("BeginDrag", _MenuStrip, DelphiObject, FunctionPointer);  
        }
        
        /// <summary>
        /// BeginDrag takes only four DispIds, 125 to 128. That is why the six-member group for the
        /// next event starts at 129 rather than at 125 plus six.
        /// </summary>
        [DispId(126)]
        public void Remove_BeginDrag(IntPtr FunctionPointer)
        {
            // Unregistering takes only the function pointer and the same name key, not
            // DelphiObject. The key and the control identify which registration list the pointer
            // is looked up in.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeginDrag", _MenuStrip, FunctionPointer);
        }
        

        /// <summary>
        /// This managed-delegate overload uses the same "BeginDrag" key as the function-pointer
        /// overload above. Delegate callbacks and native callbacks for one event therefore go
        /// through the same registry path.
        /// </summary>
        [DispId(127)]
        public void Add_BeginDrag(IntPtr DelphiObject, Delegate  ADelegate)
        {
            // The Delegate is typed only as System.Delegate. Whatever signature it needs to
            // receive the event's arguments is up to the registry, not this method.
            ClrEventCallbacks.Instance.RegisterEventCallBack("BeginDrag", _MenuStrip, DelphiObject, ADelegate);  
        }
        
        /// <summary>
        /// This method does no lookup of its own and returns nothing. A delegate that was never
        /// registered is still passed to the registry, and the host gets no result showing whether
        /// anything was removed.
        /// </summary>
        [DispId(128)]
        public void Remove_BeginDrag(Delegate  ADelegate)
        {
            // Removal is keyed by the delegate instance. The host should pass the same delegate it
            // registered.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BeginDrag", _MenuStrip, ADelegate);
        }
        
        /// <summary>
        /// This overload takes a typed EventHandler and subscribes directly on the control, without
        /// going through the registry.
        /// </summary>
        [DispId(129)]
        public void Add_CausesValidationChanged(EventHandler Event)
        {
            // A null handler is ignored without error, so the host can pass an empty event without
            // checking first.
            if (Event!=null)
                _MenuStrip.CausesValidationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", _MenuStrip, Event, delegate(System.Object sender, System.EventArgs e)
                 {
                 // The control's own sender and arguments are passed straight through to the
                 // host's handler, unchanged.
                 Event(sender, e);
                 })
;
        }
        
        /// <summary>
        /// TakeHandler receives the same name, control and handler that Add passed to KeepHandler.
        /// The anonymous method built here is a new closure, so it is never equal to the one built
        /// in Add. The detach takes effect only if the delegate TakeHandler returns equals one
        /// already on the event's invocation list.
        /// </summary>
        [DispId(130)]
        public void Remove_CausesValidationChanged(EventHandler Event)
        {
            // A null handler is ignored here as well, matching the Add method.
            if (Event!=null)
                _MenuStrip.CausesValidationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", _MenuStrip, Event, delegate(System.Object sender, System.EventArgs e)
                 {
                 // The forwarder is rebuilt here so that TakeHandler gets the same arguments
                 // KeepHandler got in Add. Its body calls the host's handler exactly as the one in
                 // Add does.
                 Event(sender, e);
                 })
;
        }
        

        /// <summary>
        /// Each event is exposed as six members: typed add/remove, function-pointer add/remove, and
        /// delegate add/remove. They take consecutive DispIds in that order, so a new event
        /// appended at the end keeps the existing numbers intact.
        /// </summary>
        [DispId(131)]
        public void Add_CausesValidationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The function pointer is stored as an IntPtr. The code that calls it must stay loaded
            // for as long as the registration exists.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _MenuStrip, DelphiObject, FunctionPointer);  
        }
        
        /// <summary>
        /// Only the pointer identifies the registration to drop. No DelphiObject is passed, so a
        /// pointer registered under two different owners cannot be told apart here.
        /// </summary>
        [DispId(132)]
        public void Remove_CausesValidationChanged(IntPtr FunctionPointer)
        {
            // The key must match the one used by the pointer Add at DispId 131 character for
            // character. A different spelling names a different event.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _MenuStrip, FunctionPointer);
        }
        

        /// <summary>
        /// CausesValidationChanged is the first six-member event, so its members run from 129 to
        /// 134. This delegate Add is the fifth of them: 129 + 4 = 133.
        /// </summary>
        [DispId(133)]
        public void Add_CausesValidationChanged(IntPtr DelphiObject, Delegate  ADelegate)
        {
            // DelphiObject and ADelegate are passed through unchanged. This method neither reads
            // nor checks either one.
            ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _MenuStrip, DelphiObject, ADelegate);  
        }
        
        /// <summary>
        /// The delegate Remove sits last in every six-member group, at the group's first DispId
        /// plus five. Here that is 129 + 5 = 134.
        /// </summary>
        [DispId(134)]
        public void Remove_CausesValidationChanged(Delegate  ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _MenuStrip, ADelegate);
        }
        
        /// <summary>
        /// ControlAdded uses ControlEventHandler, so the host's handler receives ControlEventArgs
        /// carrying the added child control.
        /// </summary>
        [DispId(135)]
        public void Add_ControlAdded(ControlEventHandler Event)
        {
            // A null handler is ignored without error.
            if (Event!=null)
                _MenuStrip.ControlAdded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _MenuStrip, Event, delegate(Object sender, System.Windows.Forms.ControlEventArgs e)
                 {
                 // e is the ControlEventArgs raised by the control, and its Control property is
                 // the child just added. The forwarder hands the host the same reference it
                 // received.
                 Event(sender, e);
                 })
;
        }
        
        /// <summary>
        /// This Remove mirrors Add_ControlAdded with the same key, control and handler, so
        /// TakeHandler is given the same triple that KeepHandler stored under.
        /// </summary>
        [DispId(136)]
        public void Remove_ControlAdded(ControlEventHandler Event)
        {
            // With a null handler, the ControlAdded invocation list is left untouched and no
            // registry method is called.
            if (Event!=null)
                _MenuStrip.ControlAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _MenuStrip, Event, delegate(Object sender, System.Windows.Forms.ControlEventArgs e)
                 {
                 Event(sender, e);
                 })
;
        }
        

        /// <summary>
        /// ControlAdded is the second six-member event. Its group starts at 129 + 6 = 135, and the
        /// function-pointer Add is the third member, at 137.
        /// </summary>
        [DispId(137)]
        public void Add_ControlAdded(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _MenuStrip, DelphiObject, FunctionPointer);  
        }
        
        /// <summary>
        /// The pointer passed here must be the same IntPtr value given to the Add at 137. The
        /// pointer is the only thing that identifies the callback to remove.
        /// </summary>
        [DispId(138)]
        public void Remove_ControlAdded(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _MenuStrip, FunctionPointer);
        }
        

        /// <summary>
        /// A delegate registered here goes through RegisterEventCallBack, not KeepHandler. Removing
        /// it therefore needs the delegate Remove at 140, not the typed Remove at 136.
        /// </summary>
        [DispId(139)]
        public void Add_ControlAdded(IntPtr DelphiObject, Delegate  ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _MenuStrip, DelphiObject, ADelegate);  
        }
        
        [DispId(140)]
        public void Remove_ControlAdded(Delegate  ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _MenuStrip, ADelegate);
        }
        
        /// <summary>
        /// CursorChanged follows the same pattern: typed handler, then native callback, then
        /// registry delegate.
        /// </summary>
        [DispId(141)]
        public void Add_CursorChanged(EventHandler Event)
        {
            // Because the null case is skipped, KeepHandler is never called with a null handler
            // under the CursorChanged key.
            if (Event!=null)
                _MenuStrip.CursorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", _MenuStrip, Event, delegate(System.Object sender, System.EventArgs e)
                 {
                 // The forwarder adds no behaviour of its own. An exception thrown by the host's
                 // handler propagates back into the control's code that raised CursorChanged.
                 Event(sender, e);
                 })
;
        }
        
        /// <summary>
        /// CursorChanged is the third group: 129 + 2 × 6 = 141 through 146. The typed Remove is
        /// always the second member, so here it is 142.
        /// </summary>
        [DispId(142)]
        public void Remove_CursorChanged(EventHandler Event)
        {
            if (Event!=null)
                _MenuStrip.CursorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", _MenuStrip, Event, delegate(System.Object sender, System.EventArgs e)
                 {
                 // This body is identical to the forwarder in Add_CursorChanged. Only the
                 // TakeHandler call around it differs from the Add path.
                 Event(sender, e);
                 })
;
        }
        

        /// <summary>
        /// The pointer Add does not test for IntPtr.Zero. Whatever value the host sends goes to the
        /// registry as it is.
        /// </summary>
        [DispId(143)]
        public void Add_CursorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _MenuStrip, DelphiObject, FunctionPointer);  
        }
        
        [DispId(144)]
        public void Remove_CursorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _MenuStrip, FunctionPointer);
        }
        

        /// <summary>
        /// If a handler is added both as a typed EventHandler and through this overload, it is
        /// registered twice, once through KeepHandler and once through RegisterEventCallBack. The
        /// Remove of each kind calls a different registry method.
        /// </summary>
        [DispId(145)]
        public void Add_CursorChanged(IntPtr DelphiObject, Delegate  ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _MenuStrip, DelphiObject, ADelegate);  
        }
        
        [DispId(146)]
        public void Remove_CursorChanged(Delegate  ADelegate)
        {
            // Removing through this overload does not affect a typed handler attached with
            // Add_CursorChanged(EventHandler). That handler stays on the control's event list.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _MenuStrip, ADelegate);
        }
        
        /// <summary>
        /// ControlRemoved mirrors ControlAdded and receives ControlEventArgs for the control that
        /// was taken out.
        /// </summary>
        [DispId(147)]
        public void Add_ControlRemoved(ControlEventHandler Event)
        {
            // ControlRemoved follows the same typed pattern. A null handler is dropped before
            // KeepHandler is called.
            if (Event!=null)
                _MenuStrip.ControlRemoved += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _MenuStrip, Event, delegate(Object sender, System.Windows.Forms.ControlEventArgs e)
                 {
                 // e.Control is the child that was taken out of the control's Controls collection.
                 // It reaches the host unchanged.
                 Event(sender, e);
                 })
;
        }
        
        /// <summary>
        /// Each call detaches at most one matching delegate. A handler that was added twice needs
        /// two Removes before it stops firing.
        /// </summary>
        [DispId(148)]
        public void Remove_ControlRemoved(ControlEventHandler Event)
        {
            if (Event!=null)
                _MenuStrip.ControlRemoved -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _MenuStrip, Event, delegate(Object sender, System.Windows.Forms.ControlEventArgs e)
                 {
                 Event(sender, e);
                 })
;
        }
        

        /// <summary>
        /// ControlRemoved is the fourth group: 129 + 3 × 6 = 147 through 152. The function-pointer
        /// Add is therefore 149.
        /// </summary>
        [DispId(149)]
        public void Add_ControlRemoved(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _MenuStrip, DelphiObject, FunctionPointer);  
        }
        
        [DispId(150)]
        public void Remove_ControlRemoved(IntPtr FunctionPointer)
        {
            // The key "ControlRemoved" is separate from "ControlAdded". Removing one registration
            // leaves a pointer registered under the other key in place.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _MenuStrip, FunctionPointer);
        }
        

        [DispId(151)]
        public void Add_ControlRemoved(IntPtr DelphiObject, Delegate  ADelegate)
        {
            // The owner pointer travels with the delegate so that the registry can associate the
            // callback with it. This method keeps no copy of either.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _MenuStrip, DelphiObject, ADelegate);  
        }
        
        [DispId(152)]
        public void Remove_ControlRemoved(Delegate  ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _MenuStrip, ADelegate);
        }
        
        /// <summary>
        /// EndDrag is paired with BeginDrag above. The typed overload exists only for EndDrag,
        /// while BeginDrag is reachable only through the registry overloads.
        /// </summary>
        [DispId(153)]
        public void Add_EndDrag(EventHandler Event)
        {
            // EndDrag uses plain EventHandler. A null handler is skipped before any registry call.
            if (Event!=null)
                _MenuStrip.EndDrag += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EndDrag", _MenuStrip, Event, delegate(System.Object sender, System.EventArgs e)
                 {
                 // sender and e are forwarded as received. EndDrag carries plain EventArgs, so
                 // there is no drag data in e to pass on.
                 Event(sender, e);
                 })
;
        }
        
        /// <summary>
        /// EndDrag is the fifth group: 129 + 4 × 6 = 153 through 158.
        /// </summary>
        [DispId(154)]
        public void Remove_EndDrag(EventHandler Event)
        {
            if (Event!=null)
                _MenuStrip.EndDrag -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EndDrag", _MenuStrip, Event, delegate(System.Object sender, System.EventArgs e)
                 {
                 Event(sender, e);
                 })
;
        }
        

        /// <summary>
        /// BeginDrag and EndDrag register under separate keys. A host that follows a whole drag
        /// registers once for each key.
        /// </summary>
        [DispId(155)]
        public void Add_EndDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EndDrag", _MenuStrip, DelphiObject, FunctionPointer);  
        }
        
        [DispId(156)]
        public void Remove_EndDrag(IntPtr FunctionPointer)
        {
            // The pointer must be the one registered at 155 under "EndDrag". A pointer registered
            // under "BeginDrag" is not found under this key.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EndDrag", _MenuStrip, FunctionPointer);
        }
        

        [DispId(157)]
        public void Add_EndDrag(IntPtr DelphiObject, Delegate  ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EndDrag", _MenuStrip, DelphiObject, ADelegate);  
        }
        
        [DispId(158)]
        public void Remove_EndDrag(Delegate  ADelegate)
        {
            // The delegate instance given here must be the one given to the Add at 157, because
            // removal is keyed by that instance.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EndDrag", _MenuStrip, ADelegate);
        }
        
        /// <summary>
        /// ForeColorChanged fires when the control's foreground colour changes.
        /// </summary>
        [DispId(159)]
        public void Add_ForeColorChanged(EventHandler Event)
        {
            // ForeColorChanged is the sixth group: 129 + 5 × 6 = 159 through 164. This typed Add
            // is the group's first member.
            if (Event!=null)
                _MenuStrip.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _MenuStrip, Event, delegate(System.Object sender, System.EventArgs e)
                 {
                 // The forwarder passes the control's sender on unchanged. The host reads the new
                 // colour from that sender, since e carries none.
                 Event(sender, e);
                 })
;
        }
        
        [DispId(160)]
        public void Remove_ForeColorChanged(EventHandler Event)
        {
            // A null handler causes no TakeHandler call, matching the Add at 159.
            if (Event!=null)
                _MenuStrip.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _MenuStrip, Event, delegate(System.Object sender, System.EventArgs e)
                 {
                 Event(sender, e);
                 })
;
        }
        

        /// <summary>
        /// Both registry overloads for ForeColorChanged send the same key and control and differ
        /// only in the kind of callback.
        /// </summary>
        [DispId(161)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _MenuStrip, DelphiObject, FunctionPointer);  
        }
        
        [DispId(162)]
        public void Remove_ForeColorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _MenuStrip, FunctionPointer);
        }
        

        /// <summary>
        /// ForeColorChanged's delegate Add is 159 + 4 = 163, the same offset of four used in every
        /// group.
        /// </summary>
        [DispId(163)]
        public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate  ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _MenuStrip, DelphiObject, ADelegate);  
        }
        
        [DispId(164)]
        public void Remove_ForeColorChanged(Delegate  ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _MenuStrip, ADelegate);
        }
        
        /// <summary>
        /// ItemAdded uses ToolStripItemEventHandler, so the handler gets the ToolStripItem that was
        /// added to the menu bar's items.
        /// </summary>
        [DispId(165)]
        public void Add_ItemAdded(ToolStripItemEventHandler Event)
        {
            // ItemAdded is the seventh group: 129 + 6 × 6 = 165. The handler type is
            // ToolStripItemEventHandler, not EventHandler.
            if (Event!=null)
                _MenuStrip.ItemAdded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripItemEventHandler>("ItemAdded", _MenuStrip, Event, delegate(Object sender, System.Windows.Forms.ToolStripItemEventArgs e)
                 {
                 // e.Item is the ToolStripItem added to the bar. The forwarder passes the
                 // ToolStripItemEventArgs through untouched.
                 Event(sender, e);
                 })
;
        }
        
        [DispId(166)]
        public void Remove_ItemAdded(ToolStripItemEventHandler Event)
        {
            // TakeHandler is given the generic type ToolStripItemEventHandler, so the returned
            // delegate has the type the ItemAdded event expects for -=.
            if (Event!=null)
                _MenuStrip.ItemAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripItemEventHandler>("ItemAdded", _MenuStrip, Event, delegate(Object sender, System.Windows.Forms.ToolStripItemEventArgs e)
                 {
                 Event(sender, e);
                 })
;
        }
        

        /// <summary>
        /// The registry call takes the same four arguments for every event. The argument type
        /// ItemAdded delivers is not visible at this call.
        /// </summary>
        [DispId(167)]
        public void Add_ItemAdded(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ItemAdded", _MenuStrip, DelphiObject, FunctionPointer);  
        }
        
        [DispId(168)]
        public void Remove_ItemAdded(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemAdded", _MenuStrip, FunctionPointer);
        }
        

        [DispId(169)]
        public void Add_ItemAdded(IntPtr DelphiObject, Delegate  ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ItemAdded", _MenuStrip, DelphiObject, ADelegate);  
        }
        
        [DispId(170)]
        public void Remove_ItemAdded(Delegate  ADelegate)
        {
            // The delegate Remove for ItemAdded is 165 + 5 = 170. The next event's group starts at
            // 171.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemAdded", _MenuStrip, ADelegate);
        }
        
        /// <summary>
        /// ItemClicked's arguments carry the clicked ToolStripItem, which lets one handler serve
        /// every item on the bar.
        /// </summary>
        [DispId(171)]
        public void Add_ItemClicked(ToolStripItemClickedEventHandler Event)
        {
            // A null handler is ignored. Each non-null call adds another wrapper, so repeated
            // calls produce repeated click notifications.
            if (Event!=null)
                _MenuStrip.ItemClicked += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripItemClickedEventHandler>("ItemClicked", _MenuStrip, Event, delegate(Object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
                 {
                 // The wrapper does not filter by item, so every click on any item of the bar
                 // reaches the host's handler with e.ClickedItem set.
                 Event(sender, e);
                 })
;
        }
        
        /// <summary>
        /// ItemClicked is the eighth group: 129 + 7 × 6 = 171 through 176. The typed Remove is
        /// therefore 172.
        /// </summary>
        [DispId(172)]
        public void Remove_ItemClicked(ToolStripItemClickedEventHandler Event)
        {
            // One Remove takes off at most one wrapper. After two Adds and one Remove, a click
            // still reaches the host once.
            if (Event!=null)
                _MenuStrip.ItemClicked -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripItemClickedEventHandler>("ItemClicked", _MenuStrip, Event, delegate(Object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
                 {
                 Event(sender, e);
                 })
;
        }
        

        /// <summary>
        /// A native callback registered here is separate from any typed ItemClicked handler. Both
        /// can be active at once for the same click.
        /// </summary>
        [DispId(173)]
        public void Add_ItemClicked(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ItemClicked", _MenuStrip, DelphiObject, FunctionPointer);  
        }
        
        [DispId(174)]
        public void Remove_ItemClicked(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemClicked", _MenuStrip, FunctionPointer);
        }
        

        /// <summary>
        /// The delegate overload of ItemClicked sits at 171 + 4 = 175.
        /// </summary>
        [DispId(175)]
        public void Add_ItemClicked(IntPtr DelphiObject, Delegate  ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ItemClicked", _MenuStrip, DelphiObject, ADelegate);  
        }
        
        [DispId(176)]
        public void Remove_ItemClicked(Delegate  ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemClicked", _MenuStrip, ADelegate);
        }
        
        /// <summary>
        /// ItemRemoved receives the ToolStripItem that was taken off the bar.
        /// </summary>
        [DispId(177)]
        public void Add_ItemRemoved(ToolStripItemEventHandler Event)
        {
            // ItemRemoved is the ninth group: 129 + 8 × 6 = 177. The forwarder is written on one
            // line but behaves like the multi-line ones.
            if (Event!=null)
                _MenuStrip.ItemRemoved += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ToolStripItemEventHandler>("ItemRemoved", _MenuStrip, Event, delegate(Object sender, System.Windows.Forms.ToolStripItemEventArgs e){Event(sender, e);});
        }
        
        /// <summary>
        /// This Remove passes the same key, control and handler as Add_ItemRemoved, so TakeHandler
        /// sees the triple that KeepHandler received.
        /// </summary>
        [DispId(178)]
        public void Remove_ItemRemoved(ToolStripItemEventHandler Event)
        {
            if (Event!=null)
                _MenuStrip.ItemRemoved -=  ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ToolStripItemEventHandler>("ItemRemoved", _MenuStrip, Event, delegate(Object sender, System.Windows.Forms.ToolStripItemEventArgs e){Event(sender, e);});
        }
        

        /// <summary>
        /// e for ItemRemoved carries the removed ToolStripItem on the typed path. On this path the
        /// registry decides what reaches the native callback.
        /// </summary>
        [DispId(179)]
        public void Add_ItemRemoved(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ItemRemoved", _MenuStrip, DelphiObject, FunctionPointer);  
        }
        
        [DispId(180)]
        public void Remove_ItemRemoved(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemRemoved", _MenuStrip, FunctionPointer);
        }
        

        [DispId(181)]
        public void Add_ItemRemoved(IntPtr DelphiObject, Delegate  ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ItemRemoved", _MenuStrip, DelphiObject, ADelegate);  
        }
        
        [DispId(182)]
        public void Remove_ItemRemoved(Delegate  ADelegate)
        {
            // The key must be "ItemRemoved" here as well. Reusing "ItemAdded" would remove a
            // delegate from the other event's entries.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ItemRemoved", _MenuStrip, ADelegate);
        }
        
        /// <summary>
        /// LayoutCompleted carries plain EventArgs. A host wanting positions has to read them from
        /// the sender.
        /// </summary>
        [DispId(183)]
        public void Add_LayoutCompleted(EventHandler Event)
        {
            // LayoutCompleted is the tenth group: 129 + 9 × 6 = 183. A null handler is skipped.
            if (Event!=null)
                _MenuStrip.LayoutCompleted += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LayoutCompleted", _MenuStrip, Event, delegate(System.Object sender, System.EventArgs e){Event(sender, e);});
        }
        
        /// <summary>
        /// The typed Remove for LayoutCompleted is 183 + 1 = 184.
        /// </summary>
        [DispId(184)]
        public void Remove_LayoutCompleted(EventHandler Event)
        {
            if (Event!=null)
                _MenuStrip.LayoutCompleted -=  ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LayoutCompleted", _MenuStrip, Event, delegate(System.Object sender, System.EventArgs e){Event(sender, e);});
        }
        

        /// <summary>
        /// The function-pointer Add for LayoutCompleted is 185, the third member of the group.
        /// </summary>
        [DispId(185)]
        public void Add_LayoutCompleted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LayoutCompleted", _MenuStrip, DelphiObject, FunctionPointer);  
        }
        
        [DispId(186)]
        public void Remove_LayoutCompleted(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LayoutCompleted", _MenuStrip, FunctionPointer);
        }
        

        /// <summary>
        /// LayoutCompleted's delegate Add is 187. The registry gets the same key as the typed and
        /// pointer overloads.
        /// </summary>
        [DispId(187)]
        public void Add_LayoutCompleted(IntPtr DelphiObject, Delegate  ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LayoutCompleted", _MenuStrip, DelphiObject, ADelegate);  
        }
        
        [DispId(188)]
        public void Remove_LayoutCompleted(Delegate  ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LayoutCompleted", _MenuStrip, ADelegate);
        }
        
        /// <summary>
        /// LayoutStyleChanged fires after the bar's layout style is changed.
        /// </summary>
        [DispId(189)]
        public void Add_LayoutStyleChanged(EventHandler Event)
        {
            // LayoutStyleChanged is the eleventh group: 129 + 10 × 6 = 189 through 194.
            if (Event!=null)
                _MenuStrip.LayoutStyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LayoutStyleChanged", _MenuStrip, Event, delegate(System.Object sender, System.EventArgs e)
                 {
                 // The host reads the new layout style from the sender. The forwarder adds nothing
                 // to the EventArgs.
                 Event(sender, e);
                 })
;
        }
        
        [DispId(190)]
        public void Remove_LayoutStyleChanged(EventHandler Event)
        {
            if (Event!=null)
                _MenuStrip.LayoutStyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LayoutStyleChanged", _MenuStrip, Event, delegate(System.Object sender, System.EventArgs e)
                 {
                 Event(sender, e);
                 })
;
        }
        

        /// <summary>
        /// Registration here does not depend on any typed handler. It can be made before or after
        /// Add_LayoutStyleChanged(EventHandler).
        /// </summary>
        [DispId(191)]
        public void Add_LayoutStyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LayoutStyleChanged", _MenuStrip, DelphiObject, FunctionPointer);  
        }
        
        [DispId(192)]
        public void Remove_LayoutStyleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LayoutStyleChanged", _MenuStrip, FunctionPointer);
        }
        

        [DispId(193)]
        public void Add_LayoutStyleChanged(IntPtr DelphiObject, Delegate  ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LayoutStyleChanged", _MenuStrip, DelphiObject, ADelegate);  
        }
        
        /// <summary>
        /// The delegate Remove closes the LayoutStyleChanged group at 194. PaintGrip starts at 195.
        /// </summary>
        [DispId(194)]
        public void Remove_LayoutStyleChanged(Delegate  ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LayoutStyleChanged", _MenuStrip, ADelegate);
        }
        
        /// <summary>
        /// PaintGrip passes PaintEventArgs. The Graphics object inside them is only meant for use
        /// while the handler is running.
        /// </summary>
        [DispId(195)]
        public void Add_PaintGrip(PaintEventHandler Event)
        {
            // A null handler is ignored without error.
            if (Event!=null)
                _MenuStrip.PaintGrip += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("PaintGrip", _MenuStrip, Event, delegate(Object sender, System.Windows.Forms.PaintEventArgs e)
                 {
                 // The host's painting runs inside the control's own paint pass, so a slow handler
                 // delays the redraw of the bar.
                 Event(sender, e);
                 })
;
        }
        
        /// <summary>
        /// PaintGrip is the twelfth group: 129 + 11 × 6 = 195. The typed Remove is 196.
        /// </summary>
        [DispId(196)]
        public void Remove_PaintGrip(PaintEventHandler Event)
        {
            if (Event!=null)
                _MenuStrip.PaintGrip -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("PaintGrip", _MenuStrip, Event, delegate(Object sender, System.Windows.Forms.PaintEventArgs e)
                 {
                 Event(sender, e);
                 })
;
        }
        

        /// <summary>
        /// The pointer callback for PaintGrip is registered like any other event. The registry, not
        /// this method, decides how the paint arguments are handed to native code.
        /// </summary>
        [DispId(197)]
        public void Add_PaintGrip(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PaintGrip", _MenuStrip, DelphiObject, FunctionPointer);  
        }
        
        [DispId(198)]
        public void Remove_PaintGrip(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaintGrip", _MenuStrip, FunctionPointer);
        }
        

        [DispId(199)]
        public void Add_PaintGrip(IntPtr DelphiObject, Delegate  ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PaintGrip", _MenuStrip, DelphiObject, ADelegate);  
        }
        
        [DispId(200)]
        public void Remove_PaintGrip(Delegate  ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaintGrip", _MenuStrip, ADelegate);
        }
        
        /// <summary>
        /// RendererChanged fires when the bar's renderer is replaced.
        /// </summary>
        [DispId(201)]
        public void Add_RendererChanged(EventHandler Event)
        {
            // RendererChanged is the thirteenth group: 129 + 12 × 6 = 201 through 206.
            if (Event!=null)
                _MenuStrip.RendererChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RendererChanged", _MenuStrip, Event, delegate(System.Object sender, System.EventArgs e){Event(sender, e);});
        }
        
        /// <summary>
        /// A null handler is skipped, so no TakeHandler call is made under the RendererChanged key.
        /// </summary>
        [DispId(202)]
        public void Remove_RendererChanged(EventHandler Event)
        {
            if (Event!=null)
                _MenuStrip.RendererChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RendererChanged", _MenuStrip, Event, delegate(System.Object sender, System.EventArgs e){Event(sender, e);});
        }
        

        [DispId(203)]
        public void Add_RendererChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RendererChanged", _MenuStrip, DelphiObject, FunctionPointer);  
        }
        
        [DispId(204)]
        public void Remove_RendererChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RendererChanged", _MenuStrip, FunctionPointer);
        }
        

        /// <summary>
        /// RendererChanged's delegate Add is 201 + 4 = 205.
        /// </summary>
        [DispId(205)]
        public void Add_RendererChanged(IntPtr DelphiObject, Delegate  ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RendererChanged", _MenuStrip, DelphiObject, ADelegate);  
        }
        
        [DispId(206)]
        public void Remove_RendererChanged(Delegate  ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RendererChanged", _MenuStrip, ADelegate);
        }
        
        /// <summary>
        /// Scroll uses ScrollEventHandler, and its arguments carry the scroll type along with the
        /// old and new values.
        /// </summary>
        [DispId(207)]
        public void Add_Scroll(ScrollEventHandler Event)
        {
            // A null handler is ignored. Each call adds one more wrapper around the handler.
            if (Event!=null)
                _MenuStrip.Scroll += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", _MenuStrip, Event, delegate(Object sender, System.Windows.Forms.ScrollEventArgs e)
                 {
                 // ScrollEventArgs.NewValue has a setter, and the forwarder passes the same args
                 // object. A host handler that writes NewValue changes the object the control
                 // holds after the handler returns.
                 Event(sender, e);
                 })
;
        }
        
        /// <summary>
        /// Scroll is the fourteenth group: 129 + 13 × 6 = 207. The typed Remove is 208.
        /// </summary>
        [DispId(208)]
        public void Remove_Scroll(ScrollEventHandler Event)
        {
            if (Event!=null)
                _MenuStrip.Scroll -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", _MenuStrip, Event, delegate(Object sender, System.Windows.Forms.ScrollEventArgs e)
                 {
                 Event(sender, e);
                 })
;
        }
        

        /// <summary>
        /// Scroll's function-pointer Add is 209, and its matching Remove is 210.
        /// </summary>
        [DispId(209)]
        public void Add_Scroll(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll", _MenuStrip, DelphiObject, FunctionPointer);  
        }
        
        [DispId(210)]
        public void Remove_Scroll(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll", _MenuStrip, FunctionPointer);
        }
        

        [DispId(211)]
        public void Add_Scroll(IntPtr DelphiObject, Delegate  ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll", _MenuStrip, DelphiObject, ADelegate);  
        }
        
        [DispId(212)]
        public void Remove_Scroll(Delegate  ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll", _MenuStrip, ADelegate);
        }
        
        /// <summary>
        /// BackColorChanged starts the inherited colour and background events, which continue the
        /// same DispId sequence.
        /// </summary>
        [DispId(213)]
        public void Add_BackColorChanged(EventHandler Event)
        {
            // BackColorChanged is the fifteenth group: 129 + 14 × 6 = 213 through 218.
            if (Event!=null)
                _MenuStrip.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _MenuStrip, Event, delegate(System.Object sender, System.EventArgs e){Event(sender, e);});
        }
        
        [DispId(214)]
        public void Remove_BackColorChanged(EventHandler Event)
        {
            if (Event!=null)
                _MenuStrip.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _MenuStrip, Event, delegate(System.Object sender, System.EventArgs e){Event(sender, e);});
        }
        

        /// <summary>
        /// The pointer Add for BackColorChanged is 215. Its key differs from "ForeColorChanged", so
        /// the two colour events keep separate registrations.
        /// </summary>
        [DispId(215)]
        public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _MenuStrip, DelphiObject, FunctionPointer);  
        }
        
        [DispId(216)]
        public void Remove_BackColorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _MenuStrip, FunctionPointer);
        }
        

        [DispId(217)]
        public void Add_BackColorChanged(IntPtr DelphiObject, Delegate  ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _MenuStrip, DelphiObject, ADelegate);  
        }
        
        [DispId(218)]
        public void Remove_BackColorChanged(Delegate  ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _MenuStrip, ADelegate);
        }
        
        /// <summary>
        /// BackgroundImageChanged fires when the background image is replaced.
        /// </summary>
        [DispId(219)]
        public void Add_BackgroundImageChanged(EventHandler Event)
        {
            // BackgroundImageChanged is the sixteenth group: 129 + 15 × 6 = 219 through 224.
            if (Event!=null)
                _MenuStrip.BackgroundImageChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", _MenuStrip, Event, delegate(System.Object sender, System.EventArgs e){Event(sender, e);});
        }
        
        [DispId(220)]
        public void Remove_BackgroundImageChanged(EventHandler Event)
        {
            if (Event!=null)
                _MenuStrip.BackgroundImageChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", _MenuStrip, Event, delegate(System.Object sender, System.EventArgs e){Event(sender, e);});
        }
        

        /// <summary>
        /// BackgroundImageChanged is registered separately from BackgroundImageLayoutChanged.
        /// Replacing the image and changing its layout notify under different keys.
        /// </summary>
        [DispId(221)]
        public void Add_BackgroundImageChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _MenuStrip, DelphiObject, FunctionPointer);  
        }
        
        [DispId(222)]
        public void Remove_BackgroundImageChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _MenuStrip, FunctionPointer);
        }
        

        [DispId(223)]
        public void Add_BackgroundImageChanged(IntPtr DelphiObject, Delegate  ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _MenuStrip, DelphiObject, ADelegate);  
        }
        
        /// <summary>
        /// The delegate Remove for BackgroundImageChanged is 219 + 5 = 224, which leaves 225 as the
        /// next DispId.
        /// </summary>
        [DispId(224)]
        public void Remove_BackgroundImageChanged(Delegate  ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _MenuStrip, ADelegate);
        }
        
        /// <summary>
        /// BackgroundImageLayoutChanged is the last event in this block. Its next DispId after 225
        /// is not used here.
        /// </summary>
        [DispId(225)]
        public void Add_BackgroundImageLayoutChanged(EventHandler Event)
        {
            // A null handler is ignored without error, matching every other typed Add method.
            if (Event!=null)
                _MenuStrip.BackgroundImageLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", _MenuStrip, Event, delegate(System.Object sender, System.EventArgs e)
                 {
                 // DispId 225 equals 129 + 16 × 6, the first slot of the seventeenth six-member
                 // group counted from CausesValidationChanged. The forwarder passes sender and e
                 // on unchanged.
                 Event(sender, e);
                 })
;
        }
        #endregion
    }
}
