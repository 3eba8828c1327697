/*
 * Exposes the change events of the wrapped _BindingNavigator object through add and remove methods
 * that carry fixed DispIds, so late-bound COM callers can reach them by number. Overloads share a
 * name, so only the id tells them apart. Each event group offers three ways to subscribe: a
 * managed System.EventHandler, a pair of raw pointers, or a pointer plus a System.Delegate. Every
 * method hands its work to the shared ClrEventCallbacks.Instance, passing the event's name string
 * and the _BindingNavigator object. An add and its matching remove must therefore be given the
 * same identifying value. The ids rise by one per method from 222 to 324, and each group is
 * ordered as managed add and remove, pointer add and remove, then delegate add and remove.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace VallaRel.Windows.Forms
{
    public partial class BindingNavigator : IClrObject
    {
        /// <summary>
        /// Subscribes a managed handler to BackgroundImageChanged. A COM client calls this as id
        /// 222, because all three add overloads share one name. Changing or reusing the number
        /// breaks clients that bound to it. The handler is not attached directly. KeepHandler
        /// receives the event name, the _BindingNavigator object, the caller's handler and a
        /// forwarding lambda, and whatever it returns is the delegate that += adds to the event.
        /// </summary>
        [DispId(222)]
        public void Add_BackgroundImageChanged(System.EventHandler Event)
        {
            // A null handler is ignored instead of wrapped. The lambda calls Event directly, so
            // wrapping null would throw a NullReferenceException every time the event fired. When
            // the event is raised, the caller gets the original sender and EventArgs unchanged.
            if (Event != null)
                _BindingNavigator.BackgroundImageChanged +=VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", _BindingNavigator, Event, (sender, e) => Event(sender, e));
        }

        /// <summary>
        /// Detaches a managed handler through TakeHandler, given the same name, object and handler
        /// as the add at 222. The lambda built here captures Event in a new closure, so it is never
        /// equal to the one built during the add. The -= only removes the earlier subscription if
        /// TakeHandler returns the instance attached then. If it returns a delegate that is not
        /// attached, or null, -= leaves the event unchanged.
        /// </summary>
        [DispId(223)]
        public void Remove_BackgroundImageChanged(System.EventHandler Event)
        {
            // Same null guard as the add, so removing null does nothing and TakeHandler is never
            // reached.
            if (Event != null)
                _BindingNavigator.BackgroundImageChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", _BindingNavigator, Event, (sender, e) => Event(sender, e));
        }

         

        /// <summary>
        /// Registers a callback given as two raw values, DelphiObject and FunctionPointer, under
        /// this event's name and the _BindingNavigator object. Unlike the managed overload, nothing
        /// is attached to the event in this method. No null or zero check is made, so both values
        /// reach RegisterEventCallBack exactly as received.
        /// </summary>
        [DispId(224)]
        public void Add_BackgroundImageChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            // The event-name literal is the only argument that differs between the groups in this
            // file. It alone tells the callback registry which of the _BindingNavigator events the
            // registration is for.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _BindingNavigator, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters by FunctionPointer, the event name and the object only. The DelphiObject
        /// value given at id 224 is not passed, so the caller identifies the entry by the same
        /// function pointer it registered.
        /// </summary>
        [DispId(225)]
        public void Remove_BackgroundImageChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _BindingNavigator, FunctionPointer);
        }

        
        /// <summary>
        /// Registers a System.Delegate in place of a raw function pointer, together with the
        /// DelphiObject pointer. The parameter type is System.Delegate, not EventHandler, so this
        /// method checks no signature and leaves that to RegisterEventCallBack.
        /// </summary>
        [DispId(226)]
        public void Add_BackgroundImageChanged(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _BindingNavigator, DelphiObject, ADelegate);
        }

        /// <summary>
        /// To match a registration made through id 226, pass the same delegate object. As with the
        /// pointer removal, no DelphiObject is supplied here.
        /// </summary>
        [DispId(227)]
        public void Remove_BackgroundImageChanged(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _BindingNavigator, ADelegate);
        }

        /// <summary>
        /// BackgroundImageLayoutChanged group, ids 228 to 233, with the same six-method layout as
        /// the group above. This id is the managed add, paired with the remove at 229.
        /// </summary>
        [DispId(228)]
        public void Add_BackgroundImageLayoutChanged(System.EventHandler Event)
        {
            if (Event != null)
                _BindingNavigator.BackgroundImageLayoutChanged +=VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", _BindingNavigator, Event, (sender, e) => Event(sender, e));
        }

        /// <summary>
        /// Receives the same name, object and handler as the add at 228, so TakeHandler can return
        /// the delegate attached there. -= needs that earlier instance to detach anything.
        /// </summary>
        [DispId(229)]
        public void Remove_BackgroundImageLayoutChanged(System.EventHandler Event)
        {
            if (Event != null)
                _BindingNavigator.BackgroundImageLayoutChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", _BindingNavigator, Event, (sender, e) => Event(sender, e));
        }

         

        /// <summary>
        /// Pointer registration for this event. A zero FunctionPointer or DelphiObject is passed on
        /// without checking.
        /// </summary>
        [DispId(230)]
        public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _BindingNavigator, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removal by pointer must use the FunctionPointer given to id 230. The event-name string
        /// must also match, because the same pointer may be registered under several events in this
        /// file.
        /// </summary>
        [DispId(231)]
        public void Remove_BackgroundImageLayoutChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _BindingNavigator, FunctionPointer);
        }

        
        /// <summary>
        /// Delegate registration, id 232. Its removal partner at 233 takes the delegate alone.
        /// </summary>
        [DispId(232)]
        public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _BindingNavigator, DelphiObject, ADelegate);
        }

        [DispId(233)]
        public void Remove_BackgroundImageLayoutChanged(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _BindingNavigator, ADelegate);
        }

        /// <summary>
        /// BindingContextChanged group, ids 234 to 239. Each += appends to the invocation list even
        /// when an equal delegate is already there. Two adds of the same handler therefore need two
        /// removes, and each -= takes off only the last matching entry.
        /// </summary>
        [DispId(234)]
        public void Add_BindingContextChanged(System.EventHandler Event)
        {
            if (Event != null)
                _BindingNavigator.BindingContextChanged +=VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", _BindingNavigator, Event, (sender, e) => Event(sender, e));
        }

        /// <summary>
        /// Remove counterpart of 234. The null guard makes a null argument a silent no-op, not an
        /// exception.
        /// </summary>
        [DispId(235)]
        public void Remove_BindingContextChanged(System.EventHandler Event)
        {
            if (Event != null)
                _BindingNavigator.BindingContextChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", _BindingNavigator, Event, (sender, e) => Event(sender, e));
        }

         

        /// <summary>
        /// Pointer overload for BindingContextChanged. Only the id, 236 against 238, tells it apart
        /// from the delegate overload. Both begin with a DelphiObject pointer and share the method
        /// name.
        /// </summary>
        [DispId(236)]
        public void Add_BindingContextChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _BindingNavigator, DelphiObject, FunctionPointer);
        }

        [DispId(237)]
        public void Remove_BindingContextChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _BindingNavigator, FunctionPointer);
        }

        
        /// <summary>
        /// Delegate registration, id 238. Nothing in this method touches the event itself, and only
        /// RegisterEventCallBack sees the delegate.
        /// </summary>
        [DispId(238)]
        public void Add_BindingContextChanged(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _BindingNavigator, DelphiObject, ADelegate);
        }

        [DispId(239)]
        public void Remove_BindingContextChanged(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _BindingNavigator, ADelegate);
        }

        /// <summary>
        /// ClientSizeChanged group, ids 240 to 245. The forwarding lambda passes on the sender
        /// raised by _BindingNavigator, so handlers see that object, not this wrapper class.
        /// </summary>
        [DispId(240)]
        public void Add_ClientSizeChanged(System.EventHandler Event)
        {
            if (Event != null)
                _BindingNavigator.ClientSizeChanged +=VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", _BindingNavigator, Event, (sender, e) => Event(sender, e));
        }

        /// <summary>
        /// Detaches the ClientSizeChanged handler. It relies on TakeHandler returning the delegate
        /// that KeepHandler returned at 240.
        /// </summary>
        [DispId(241)]
        public void Remove_ClientSizeChanged(System.EventHandler Event)
        {
            if (Event != null)
                _BindingNavigator.ClientSizeChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", _BindingNavigator, Event, (sender, e) => Event(sender, e));
        }

         

        /// <summary>
        /// Raw-pointer registration, id 242. Its removal at 243 identifies the entry by
        /// FunctionPointer.
        /// </summary>
        [DispId(242)]
        public void Add_ClientSizeChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _BindingNavigator, DelphiObject, FunctionPointer);
        }

        [DispId(243)]
        public void Remove_ClientSizeChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _BindingNavigator, FunctionPointer);
        }

        
        /// <summary>
        /// Delegate registration for ClientSizeChanged, id 244. The matching removal is 245.
        /// </summary>
        [DispId(244)]
        public void Add_ClientSizeChanged(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _BindingNavigator, DelphiObject, ADelegate);
        }

        [DispId(245)]
        public void Remove_ClientSizeChanged(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _BindingNavigator, ADelegate);
        }

        /// <summary>
        /// ContextMenuChanged group, ids 246 to 251. It uses the same managed path: a null check,
        /// then KeepHandler's return value is attached with +=.
        /// </summary>
        [DispId(246)]
        public void Add_ContextMenuChanged(System.EventHandler Event)
        {
            if (Event != null)
                _BindingNavigator.ContextMenuChanged +=VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", _BindingNavigator, Event, (sender, e) => Event(sender, e));
        }

        /// <summary>
        /// Id 247 reverses 246. It passes the identical name string, so TakeHandler and KeepHandler
        /// refer to the same event.
        /// </summary>
        [DispId(247)]
        public void Remove_ContextMenuChanged(System.EventHandler Event)
        {
            if (Event != null)
                _BindingNavigator.ContextMenuChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", _BindingNavigator, Event, (sender, e) => Event(sender, e));
        }

         

        /// <summary>
        /// Pointer registration for ContextMenuChanged, id 248.
        /// </summary>
        [DispId(248)]
        public void Add_ContextMenuChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _BindingNavigator, DelphiObject, FunctionPointer);
        }

        [DispId(249)]
        public void Remove_ContextMenuChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _BindingNavigator, FunctionPointer);
        }

        
        /// <summary>
        /// Delegate registration, id 250. Its removal at 251 passes only ADelegate.
        /// </summary>
        [DispId(250)]
        public void Add_ContextMenuChanged(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _BindingNavigator, DelphiObject, ADelegate);
        }

        [DispId(251)]
        public void Remove_ContextMenuChanged(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _BindingNavigator, ADelegate);
        }

        /// <summary>
        /// ContextMenuStripChanged group, ids 252 to 257. This event is distinct from
        /// ContextMenuChanged above, and their name strings differ by the word Strip. Registrations
        /// made under one name do not touch the other event.
        /// </summary>
        [DispId(252)]
        public void Add_ContextMenuStripChanged(System.EventHandler Event)
        {
            if (Event != null)
                _BindingNavigator.ContextMenuStripChanged +=VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", _BindingNavigator, Event, (sender, e) => Event(sender, e));
        }

        /// <summary>
        /// Managed removal for ContextMenuStripChanged, id 253. A null handler is ignored.
        /// </summary>
        [DispId(253)]
        public void Remove_ContextMenuStripChanged(System.EventHandler Event)
        {
            if (Event != null)
                _BindingNavigator.ContextMenuStripChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", _BindingNavigator, Event, (sender, e) => Event(sender, e));
        }

         

        /// <summary>
        /// Pointer registration, id 254. DelphiObject and FunctionPointer go straight to
        /// RegisterEventCallBack.
        /// </summary>
        [DispId(254)]
        public void Add_ContextMenuStripChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _BindingNavigator, DelphiObject, FunctionPointer);
        }

        [DispId(255)]
        public void Remove_ContextMenuStripChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _BindingNavigator, FunctionPointer);
        }

        
        /// <summary>
        /// Delegate registration, id 256. It uses the same registry call as the pointer form, but
        /// its second value is a System.Delegate.
        /// </summary>
        [DispId(256)]
        public void Add_ContextMenuStripChanged(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _BindingNavigator, DelphiObject, ADelegate);
        }

        [DispId(257)]
        public void Remove_ContextMenuStripChanged(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _BindingNavigator, ADelegate);
        }

        /// <summary>
        /// DockChanged group, ids 258 to 263. The managed add wraps the handler the same way as
        /// every other group, so the handler runs only when the _BindingNavigator object raises
        /// DockChanged.
        /// </summary>
        [DispId(258)]
        public void Add_DockChanged(System.EventHandler Event)
        {
            if (Event != null)
                _BindingNavigator.DockChanged +=VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", _BindingNavigator, Event, (sender, e) => Event(sender, e));
        }

        /// <summary>
        /// Managed removal, id 259. The -= changes nothing unless TakeHandler returns the delegate
        /// that was attached at 258.
        /// </summary>
        [DispId(259)]
        public void Remove_DockChanged(System.EventHandler Event)
        {
            if (Event != null)
                _BindingNavigator.DockChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", _BindingNavigator, Event, (sender, e) => Event(sender, e));
        }

         

        /// <summary>
        /// Pointer registration for DockChanged, id 260. Removing it at 261 needs the same
        /// FunctionPointer value.
        /// </summary>
        [DispId(260)]
        public void Add_DockChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _BindingNavigator, DelphiObject, FunctionPointer);
        }

        [DispId(261)]
        public void Remove_DockChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _BindingNavigator, FunctionPointer);
        }

        
        /// <summary>
        /// Delegate registration, id 262. Unregister it at 263 with the same delegate object.
        /// </summary>
        [DispId(262)]
        public void Add_DockChanged(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _BindingNavigator, DelphiObject, ADelegate);
        }

        [DispId(263)]
        public void Remove_DockChanged(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _BindingNavigator, ADelegate);
        }

        /// <summary>
        /// EnabledChanged group, ids 264 to 269. The managed pair 264 and 265 work directly on the
        /// event. The other four methods only call the callback registry.
        /// </summary>
        [DispId(264)]
        public void Add_EnabledChanged(System.EventHandler Event)
        {
            if (Event != null)
                _BindingNavigator.EnabledChanged +=VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _BindingNavigator, Event, (sender, e) => Event(sender, e));
        }

        /// <summary>
        /// Id 265 undoes 264. The name literal must stay identical to the one in the add, or the
        /// two calls would refer to different entries.
        /// </summary>
        [DispId(265)]
        public void Remove_EnabledChanged(System.EventHandler Event)
        {
            if (Event != null)
                _BindingNavigator.EnabledChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _BindingNavigator, Event, (sender, e) => Event(sender, e));
        }

         

        /// <summary>
        /// Pointer registration for EnabledChanged, id 266. No null or zero check is made.
        /// </summary>
        [DispId(266)]
        public void Add_EnabledChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _BindingNavigator, DelphiObject, FunctionPointer);
        }

        [DispId(267)]
        public void Remove_EnabledChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _BindingNavigator, FunctionPointer);
        }

        
        /// <summary>
        /// Delegate registration, id 268. Its removal partner is 269.
        /// </summary>
        [DispId(268)]
        public void Add_EnabledChanged(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _BindingNavigator, DelphiObject, ADelegate);
        }

        [DispId(269)]
        public void Remove_EnabledChanged(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _BindingNavigator, ADelegate);
        }

        /// <summary>
        /// FontChanged group, ids 270 to 275. The handler receives the original EventArgs object,
        /// because the lambda passes e straight through.
        /// </summary>
        [DispId(270)]
        public void Add_FontChanged(System.EventHandler Event)
        {
            if (Event != null)
                _BindingNavigator.FontChanged +=VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", _BindingNavigator, Event, (sender, e) => Event(sender, e));
        }

        /// <summary>
        /// Managed removal, id 271. A null Event skips the call, so TakeHandler is never asked
        /// about null.
        /// </summary>
        [DispId(271)]
        public void Remove_FontChanged(System.EventHandler Event)
        {
            if (Event != null)
                _BindingNavigator.FontChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", _BindingNavigator, Event, (sender, e) => Event(sender, e));
        }

         

        /// <summary>
        /// Pointer registration for FontChanged, id 272.
        /// </summary>
        [DispId(272)]
        public void Add_FontChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _BindingNavigator, DelphiObject, FunctionPointer);
        }

        [DispId(273)]
        public void Remove_FontChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _BindingNavigator, FunctionPointer);
        }

        
        /// <summary>
        /// Delegate registration for FontChanged, id 274. Removal at 275 takes only the delegate.
        /// </summary>
        [DispId(274)]
        public void Add_FontChanged(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _BindingNavigator, DelphiObject, ADelegate);
        }

        [DispId(275)]
        public void Remove_FontChanged(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _BindingNavigator, ADelegate);
        }

        /// <summary>
        /// LocationChanged group, ids 276 to 281. There is one six-id block per event, so this
        /// event's first id is 222 plus six times its position: for example, 222 + 6 × 9 = 276.
        /// </summary>
        [DispId(276)]
        public void Add_LocationChanged(System.EventHandler Event)
        {
            if (Event != null)
                _BindingNavigator.LocationChanged +=VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _BindingNavigator, Event, (sender, e) => Event(sender, e));
        }

        /// <summary>
        /// Managed removal, id 277. It pairs with the add at 276.
        /// </summary>
        [DispId(277)]
        public void Remove_LocationChanged(System.EventHandler Event)
        {
            if (Event != null)
                _BindingNavigator.LocationChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _BindingNavigator, Event, (sender, e) => Event(sender, e));
        }

         

        /// <summary>
        /// Pointer registration for LocationChanged, id 278. Unregister it at 279 with the same
        /// FunctionPointer.
        /// </summary>
        [DispId(278)]
        public void Add_LocationChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _BindingNavigator, DelphiObject, FunctionPointer);
        }

        [DispId(279)]
        public void Remove_LocationChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _BindingNavigator, FunctionPointer);
        }

        
        /// <summary>
        /// Delegate registration, id 280. Its removal partner is 281.
        /// </summary>
        [DispId(280)]
        public void Add_LocationChanged(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _BindingNavigator, DelphiObject, ADelegate);
        }

        [DispId(281)]
        public void Remove_LocationChanged(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _BindingNavigator, ADelegate);
        }

        /// <summary>
        /// MarginChanged group, ids 282 to 287. The null guard on the managed add keeps a null
        /// handler from being wrapped into a lambda that would throw when the event is raised.
        /// </summary>
        [DispId(282)]
        public void Add_MarginChanged(System.EventHandler Event)
        {
            if (Event != null)
                _BindingNavigator.MarginChanged +=VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", _BindingNavigator, Event, (sender, e) => Event(sender, e));
        }

        /// <summary>
        /// Managed removal, id 283. It needs the same handler and name given at 282.
        /// </summary>
        [DispId(283)]
        public void Remove_MarginChanged(System.EventHandler Event)
        {
            if (Event != null)
                _BindingNavigator.MarginChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", _BindingNavigator, Event, (sender, e) => Event(sender, e));
        }

         

        /// <summary>
        /// Pointer registration for MarginChanged, id 284.
        /// </summary>
        [DispId(284)]
        public void Add_MarginChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _BindingNavigator, DelphiObject, FunctionPointer);
        }

        [DispId(285)]
        public void Remove_MarginChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _BindingNavigator, FunctionPointer);
        }

        
        /// <summary>
        /// Delegate registration, id 286. The matching removal is 287.
        /// </summary>
        [DispId(286)]
        public void Add_MarginChanged(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _BindingNavigator, DelphiObject, ADelegate);
        }

        [DispId(287)]
        public void Remove_MarginChanged(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _BindingNavigator, ADelegate);
        }

        /// <summary>
        /// RegionChanged group, ids 288 to 293. It has the same six-method pattern, and only the
        /// name literal and ids differ from the groups before it.
        /// </summary>
        [DispId(288)]
        public void Add_RegionChanged(System.EventHandler Event)
        {
            if (Event != null)
                _BindingNavigator.RegionChanged +=VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", _BindingNavigator, Event, (sender, e) => Event(sender, e));
        }

        /// <summary>
        /// Managed removal for RegionChanged, id 289. It does nothing for a null handler.
        /// </summary>
        [DispId(289)]
        public void Remove_RegionChanged(System.EventHandler Event)
        {
            if (Event != null)
                _BindingNavigator.RegionChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", _BindingNavigator, Event, (sender, e) => Event(sender, e));
        }

         

        /// <summary>
        /// Pointer registration, id 290. Both pointer values pass through unchecked.
        /// </summary>
        [DispId(290)]
        public void Add_RegionChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _BindingNavigator, DelphiObject, FunctionPointer);
        }

        [DispId(291)]
        public void Remove_RegionChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _BindingNavigator, FunctionPointer);
        }

        
        /// <summary>
        /// Delegate registration for RegionChanged, id 292.
        /// </summary>
        [DispId(292)]
        public void Add_RegionChanged(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _BindingNavigator, DelphiObject, ADelegate);
        }

        [DispId(293)]
        public void Remove_RegionChanged(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _BindingNavigator, ADelegate);
        }

        /// <summary>
        /// RightToLeftChanged group, ids 294 to 299. The add attaches whatever KeepHandler returns,
        /// so the registry, not this method, decides which delegate instance the event holds.
        /// </summary>
        [DispId(294)]
        public void Add_RightToLeftChanged(System.EventHandler Event)
        {
            if (Event != null)
                _BindingNavigator.RightToLeftChanged +=VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _BindingNavigator, Event, (sender, e) => Event(sender, e));
        }

        /// <summary>
        /// Managed removal, id 295, paired with 294.
        /// </summary>
        [DispId(295)]
        public void Remove_RightToLeftChanged(System.EventHandler Event)
        {
            if (Event != null)
                _BindingNavigator.RightToLeftChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _BindingNavigator, Event, (sender, e) => Event(sender, e));
        }

         

        /// <summary>
        /// Pointer registration for RightToLeftChanged, id 296. Removal at 297 takes the
        /// FunctionPointer alone.
        /// </summary>
        [DispId(296)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _BindingNavigator, DelphiObject, FunctionPointer);
        }

        [DispId(297)]
        public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _BindingNavigator, FunctionPointer);
        }

        
        /// <summary>
        /// Delegate registration, id 298. Unregister it at 299 with the same delegate.
        /// </summary>
        [DispId(298)]
        public void Add_RightToLeftChanged(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _BindingNavigator, DelphiObject, ADelegate);
        }

        [DispId(299)]
        public void Remove_RightToLeftChanged(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _BindingNavigator, ADelegate);
        }

        /// <summary>
        /// SizeChanged group, ids 300 to 305. This is a separate event from ClientSizeChanged at
        /// 240, with its own name string and ids.
        /// </summary>
        [DispId(300)]
        public void Add_SizeChanged(System.EventHandler Event)
        {
            if (Event != null)
                _BindingNavigator.SizeChanged +=VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", _BindingNavigator, Event, (sender, e) => Event(sender, e));
        }

        /// <summary>
        /// Managed removal for SizeChanged, id 301.
        /// </summary>
        [DispId(301)]
        public void Remove_SizeChanged(System.EventHandler Event)
        {
            if (Event != null)
                _BindingNavigator.SizeChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", _BindingNavigator, Event, (sender, e) => Event(sender, e));
        }

         

        /// <summary>
        /// Pointer registration for SizeChanged, id 302.
        /// </summary>
        [DispId(302)]
        public void Add_SizeChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _BindingNavigator, DelphiObject, FunctionPointer);
        }

        [DispId(303)]
        public void Remove_SizeChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _BindingNavigator, FunctionPointer);
        }

        
        /// <summary>
        /// Delegate registration, id 304. Its removal partner is 305.
        /// </summary>
        [DispId(304)]
        public void Add_SizeChanged(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _BindingNavigator, DelphiObject, ADelegate);
        }

        [DispId(305)]
        public void Remove_SizeChanged(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _BindingNavigator, ADelegate);
        }

        /// <summary>
        /// TabIndexChanged group, ids 306 to 311. The managed add and remove share the null guard
        /// and the forwarding lambda used throughout this file.
        /// </summary>
        [DispId(306)]
        public void Add_TabIndexChanged(System.EventHandler Event)
        {
            if (Event != null)
                _BindingNavigator.TabIndexChanged +=VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", _BindingNavigator, Event, (sender, e) => Event(sender, e));
        }

        /// <summary>
        /// Managed removal, id 307. The -= has an effect only when TakeHandler returns the instance
        /// attached at 306.
        /// </summary>
        [DispId(307)]
        public void Remove_TabIndexChanged(System.EventHandler Event)
        {
            if (Event != null)
                _BindingNavigator.TabIndexChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _BindingNavigator, Event, (sender, e) => Event(sender, e));
        }

         

        /// <summary>
        /// Pointer registration for TabIndexChanged, id 308.
        /// </summary>
        [DispId(308)]
        public void Add_TabIndexChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _BindingNavigator, DelphiObject, FunctionPointer);
        }

        [DispId(309)]
        public void Remove_TabIndexChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _BindingNavigator, FunctionPointer);
        }

        
        /// <summary>
        /// Delegate registration, id 310. The matching removal is 311.
        /// </summary>
        [DispId(310)]
        public void Add_TabIndexChanged(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _BindingNavigator, DelphiObject, ADelegate);
        }

        [DispId(311)]
        public void Remove_TabIndexChanged(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _BindingNavigator, ADelegate);
        }

        /// <summary>
        /// TabStopChanged group, ids 312 to 317. It is a separate event from TabIndexChanged,
        /// registered under its own name string.
        /// </summary>
        [DispId(312)]
        public void Add_TabStopChanged(System.EventHandler Event)
        {
            if (Event != null)
                _BindingNavigator.TabStopChanged +=VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", _BindingNavigator, Event, (sender, e) => Event(sender, e));
        }

        /// <summary>
        /// Managed removal for TabStopChanged, id 313.
        /// </summary>
        [DispId(313)]
        public void Remove_TabStopChanged(System.EventHandler Event)
        {
            if (Event != null)
                _BindingNavigator.TabStopChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _BindingNavigator, Event, (sender, e) => Event(sender, e));
        }

         

        /// <summary>
        /// Pointer registration, id 314. Undo it at 315 with the same FunctionPointer.
        /// </summary>
        [DispId(314)]
        public void Add_TabStopChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _BindingNavigator, DelphiObject, FunctionPointer);
        }

        [DispId(315)]
        public void Remove_TabStopChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _BindingNavigator, FunctionPointer);
        }

        
        /// <summary>
        /// Delegate registration for TabStopChanged, id 316.
        /// </summary>
        [DispId(316)]
        public void Add_TabStopChanged(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _BindingNavigator, DelphiObject, ADelegate);
        }

        [DispId(317)]
        public void Remove_TabStopChanged(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _BindingNavigator, ADelegate);
        }

        /// <summary>
        /// TextChanged group, ids 318 to 323. It is the last full group of six in this file.
        /// </summary>
        [DispId(318)]
        public void Add_TextChanged(System.EventHandler Event)
        {
            if (Event != null)
                _BindingNavigator.TextChanged +=VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _BindingNavigator, Event, (sender, e) => Event(sender, e));
        }

        /// <summary>
        /// Managed removal for TextChanged, id 319, paired with 318.
        /// </summary>
        [DispId(319)]
        public void Remove_TextChanged(System.EventHandler Event)
        {
            if (Event != null)
                _BindingNavigator.TextChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _BindingNavigator, Event, (sender, e) => Event(sender, e));
        }

         

        /// <summary>
        /// Pointer registration for TextChanged, id 320.
        /// </summary>
        [DispId(320)]
        public void Add_TextChanged(IntPtr DelphiObject,IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _BindingNavigator, DelphiObject, FunctionPointer);
        }

        [DispId(321)]
        public void Remove_TextChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _BindingNavigator, FunctionPointer);
        }

        
        /// <summary>
        /// Delegate registration, id 322. Its removal partner is 323.
        /// </summary>
        [DispId(322)]
        public void Add_TextChanged(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _BindingNavigator, DelphiObject, ADelegate);
        }

        [DispId(323)]
        public void Remove_TextChanged(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextChanged", _BindingNavigator, ADelegate);
        }

        /// <summary>
        /// Managed add for VisibleChanged, id 324, the highest id in this file. It follows the same
        /// KeepHandler path as the other managed adds.
        /// </summary>
        [DispId(324)]
        public void Add_VisibleChanged(System.EventHandler Event)
        {
            // A null handler is skipped here too, so nothing is attached and KeepHandler is not
            // called.
            if (Event != null)
                _BindingNavigator.VisibleChanged +=VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _BindingNavigator, Event, (sender, e) => Event(sender, e));
        }

    }
}
