/*
 * Lets COM callers subscribe to and unsubscribe from change notifications of the
 * _DataGridViewTextBoxEditingControl field, with one DispId-numbered method for each subscription
 * style. A managed EventHandler is wrapped in a lambda, and ClrEventCallbacks.Instance.KeepHandler
 * turns it into the delegate that is attached directly to the control's event. The matching remove
 * uses TakeHandler to get the delegate to detach. A native object-and-function-pointer pair, or a
 * native object with a Delegate, goes to RegisterEventCallBack under the event's name, and
 * UnRegisterEventCallBack undoes it. The methods in this file keep no state of their own, so every
 * subscription record lives in ClrEventCallbacks.Instance, and each remove call must repeat the
 * name, field and callback used when adding.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace VallaRel
{
    namespace Windows.Forms
    {

        public partial class DataGridViewTextBoxEditingControl : IClrObject
        {

            #region public void Add_CausesValidationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
            /// <summary>
            /// 订阅CausesValidationChanged事件
            /// </summary>
            [DispId(205)]
            public void Add_CausesValidationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
                // This method does not attach anything to the control's event itself. It hands
                // RegisterEventCallBack the event name, the field and both native pointers. The
                // four CausesValidationChanged methods take DispIds 205 to 208 in add-pointer,
                // remove-pointer, add-delegate, remove-delegate order.
                ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
            }
            #endregion

            #region public void Remove_CausesValidationChanged(IntPtr FunctionPointer)
            /// <summary>
            /// 取消CausesValidationChanged事件订阅
            /// </summary>
            [DispId(206)]
            public void Remove_CausesValidationChanged(IntPtr FunctionPointer)
            {
                // Only the function pointer is passed alongside the same event name and field used
                // when adding. DelphiObject is not part of this call, so it plays no role in
                // choosing what UnRegisterEventCallBack is asked to remove.
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _DataGridViewTextBoxEditingControl, FunctionPointer);
            }
            #endregion

            #region public void Add_CausesValidationChanged(IntPtr DelphiObject, Delegate ADelegate)
            /// <summary>
            /// 订阅CausesValidationChanged事件
            /// </summary>
            [DispId(207)]
            public void Add_CausesValidationChanged(IntPtr DelphiObject, Delegate ADelegate)
            {
                // This does the same registration as the pointer overload, but the callback
                // arrives as a managed Delegate. The parameter is typed only as Delegate, so this
                // method checks neither its parameter list nor its return type.
                ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
            }
            #endregion

            #region public void Remove_CausesValidationChanged(Delegate ADelegate)
            /// <summary>
            /// 取消CausesValidationChanged事件订阅
            /// </summary>
            [DispId(208)]
            public void Remove_CausesValidationChanged(Delegate ADelegate)
            {
                // Besides the name and field, the Delegate is the only value passed to identify
                // the subscription. It should be the delegate given to the matching add overload;
                // DelphiObject cannot help select it.
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _DataGridViewTextBoxEditingControl, ADelegate);
            }
            #endregion
            #region public void Add_ClientSizeChanged(EventHandler Event)
            /// <summary>
            /// 订阅ClientSizeChanged事件
            /// </summary>
            [DispId(209)]
            public void Add_ClientSizeChanged(EventHandler Event)
            {
                // A null Event is skipped rather than wrapped. The lambda calls Event(sender, e)
                // directly, so a wrapped null would throw NullReferenceException every time
                // ClientSizeChanged fired. KeepHandler receives both the original Event and the
                // wrapper, and the delegate it returns is what gets attached with +=.
                if (Event != null)
                    _DataGridViewTextBoxEditingControl.ClientSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, e); });
            }
            #endregion

            #region public void Remove_ClientSizeChanged(EventHandler Event)
            /// <summary>
            /// 取消ClientSizeChanged事件订阅
            /// </summary>
            [DispId(210)]
            public void Remove_ClientSizeChanged(EventHandler Event)
            {
                // The lambda built here is a new closure, so by C# delegate equality it never
                // equals the wrapper made by the add call. The -= therefore detaches something
                // only when the delegate returned by TakeHandler equals one already on
                // ClientSizeChanged. When nothing matches, -= leaves the invocation list as it was
                // and raises no error.
                if (Event != null)
                    _DataGridViewTextBoxEditingControl.ClientSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, e); });
            }
            #endregion

            #region public void Add_ClientSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
            /// <summary>
            /// 订阅ClientSizeChanged事件
            /// </summary>
            [DispId(211)]
            public void Add_ClientSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
                // ClientSizeChanged takes six consecutive DispIds, 209 to 214: 209/210 for the
                // managed handler pair, 211/212 for the pointer pair, 213/214 for the delegate
                // pair. Every later event in this file follows the same order, six numbers per
                // event.
                ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
            }
            #endregion

            #region public void Remove_ClientSizeChanged(IntPtr FunctionPointer)
            /// <summary>
            /// 取消ClientSizeChanged事件订阅
            /// </summary>
            [DispId(212)]
            public void Remove_ClientSizeChanged(IntPtr FunctionPointer)
            {
                // This uses the same "ClientSizeChanged" string and field as the registering
                // overload. Editing the string in only one of the two calls leaves add and remove
                // naming different events.
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _DataGridViewTextBoxEditingControl, FunctionPointer);
            }
            #endregion

            #region public void Add_ClientSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
            /// <summary>
            /// 订阅ClientSizeChanged事件
            /// </summary>
            [DispId(213)]
            public void Add_ClientSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
            {
                // DelphiObject travels with the delegate into RegisterEventCallBack, but the
                // matching remove overload takes no DelphiObject. The caller must therefore keep
                // the delegate itself as the handle for removing this subscription later.
                ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
            }
            #endregion

            #region public void Remove_ClientSizeChanged(Delegate ADelegate)
            /// <summary>
            /// 取消ClientSizeChanged事件订阅
            /// </summary>
            [DispId(214)]
            public void Remove_ClientSizeChanged(Delegate ADelegate)
            {
                // This pairs with the delegate add for ClientSizeChanged. If it is given a
                // delegate that was never registered, the outcome is decided inside
                // UnRegisterEventCallBack, because this method passes the value through without
                // checking it.
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _DataGridViewTextBoxEditingControl, ADelegate);
            }
            #endregion
            #region public void Add_ContextMenuChanged(EventHandler Event)
            /// <summary>
            /// 订阅ContextMenuChanged事件
            /// </summary>
            [DispId(215)]
            public void Add_ContextMenuChanged(EventHandler Event)
            {
                // The wrapper forwards sender and e exactly as the control raises them and has no
                // try/catch. An exception thrown by Event therefore propagates back to the code
                // raising ContextMenuChanged. The DispIds for this event run from 215 to 220.
                if (Event != null)
                    _DataGridViewTextBoxEditingControl.ContextMenuChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, e); });
            }
            #endregion

            #region public void Remove_ContextMenuChanged(EventHandler Event)
            /// <summary>
            /// 取消ContextMenuChanged事件订阅
            /// </summary>
            [DispId(216)]
            public void Remove_ContextMenuChanged(EventHandler Event)
            {
                // This mirrors the add directly above with the same name, field and Event. Whether
                // ContextMenuChanged actually loses a handler depends entirely on TakeHandler
                // returning a delegate equal to the one KeepHandler produced, since the lambda
                // here is a different instance.
                if (Event != null)
                    _DataGridViewTextBoxEditingControl.ContextMenuChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, e); });
            }
            #endregion

            #region public void Add_ContextMenuChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
            /// <summary>
            /// 订阅ContextMenuChanged事件
            /// </summary>
            [DispId(217)]
            public void Add_ContextMenuChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
                // The pointer overload is numbered 217, which is the ContextMenuChanged base 215
                // plus 2. The offset of each style within an event's six-number group stays the
                // same throughout the file.
                ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
            }
            #endregion

            #region public void Remove_ContextMenuChanged(IntPtr FunctionPointer)
            /// <summary>
            /// 取消ContextMenuChanged事件订阅
            /// </summary>
            [DispId(218)]
            public void Remove_ContextMenuChanged(IntPtr FunctionPointer)
            {
                // The remove call needs only the function pointer given at registration; supplying
                // a different pointer value asks UnRegisterEventCallBack about a subscription this
                // add never created.
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _DataGridViewTextBoxEditingControl, FunctionPointer);
            }
            #endregion

            #region public void Add_ContextMenuChanged(IntPtr DelphiObject, Delegate ADelegate)
            /// <summary>
            /// 订阅ContextMenuChanged事件
            /// </summary>
            [DispId(219)]
            public void Add_ContextMenuChanged(IntPtr DelphiObject, Delegate ADelegate)
            {
                // A Delegate registered here is not attached to ContextMenuChanged by this method.
                // It only reaches RegisterEventCallBack together with DelphiObject and the event
                // name.
                ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
            }
            #endregion

            #region public void Remove_ContextMenuChanged(Delegate ADelegate)
            /// <summary>
            /// 取消ContextMenuChanged事件订阅
            /// </summary>
            [DispId(220)]
            public void Remove_ContextMenuChanged(Delegate ADelegate)
            {
                // Removal passes the same three identifying values minus DelphiObject. Keep the
                // string "ContextMenuChanged" identical in all six methods of this event.
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _DataGridViewTextBoxEditingControl, ADelegate);
            }
            #endregion
            #region public void Add_ContextMenuStripChanged(EventHandler Event)
            /// <summary>
            /// 订阅ContextMenuStripChanged事件
            /// </summary>
            [DispId(221)]
            public void Add_ContextMenuStripChanged(EventHandler Event)
            {
                // Calling this twice with the same EventHandler gives KeepHandler two distinct
                // wrapper lambdas. Whether the control ends up with one attachment or two depends
                // on what KeepHandler returns each time. ContextMenuStripChanged uses DispIds 221
                // to 226.
                if (Event != null)
                    _DataGridViewTextBoxEditingControl.ContextMenuStripChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, e); });
            }
            #endregion

            #region public void Remove_ContextMenuStripChanged(EventHandler Event)
            /// <summary>
            /// 取消ContextMenuStripChanged事件订阅
            /// </summary>
            [DispId(222)]
            public void Remove_ContextMenuStripChanged(EventHandler Event)
            {
                // The null check matters here as well. A null Event skips TakeHandler entirely, so
                // nothing is looked up or detached for a null argument.
                if (Event != null)
                    _DataGridViewTextBoxEditingControl.ContextMenuStripChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, e); });
            }
            #endregion

            #region public void Add_ContextMenuStripChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
            /// <summary>
            /// 订阅ContextMenuStripChanged事件
            /// </summary>
            [DispId(223)]
            public void Add_ContextMenuStripChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
                // Worked number: ContextMenuStripChanged is the third six-number group after
                // ClientSizeChanged, so its base is 209 + 6×2 = 221, and this pointer-add overload
                // is 221 + 2 = 223.
                ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
            }
            #endregion

            #region public void Remove_ContextMenuStripChanged(IntPtr FunctionPointer)
            /// <summary>
            /// 取消ContextMenuStripChanged事件订阅
            /// </summary>
            [DispId(224)]
            public void Remove_ContextMenuStripChanged(IntPtr FunctionPointer)
            {
                // Only the event name, field and function pointer go to UnRegisterEventCallBack. A
                // caller holding several DelphiObject values with the same function pointer cannot
                // single one out through this overload.
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _DataGridViewTextBoxEditingControl, FunctionPointer);
            }
            #endregion

            #region public void Add_ContextMenuStripChanged(IntPtr DelphiObject, Delegate ADelegate)
            /// <summary>
            /// 订阅ContextMenuStripChanged事件
            /// </summary>
            [DispId(225)]
            public void Add_ContextMenuStripChanged(IntPtr DelphiObject, Delegate ADelegate)
            {
                // This is the delegate form of the ContextMenuStripChanged registration. It sits
                // at offset 4 of the group, giving DispId 225.
                ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
            }
            #endregion

            #region public void Remove_ContextMenuStripChanged(Delegate ADelegate)
            /// <summary>
            /// 取消ContextMenuStripChanged事件订阅
            /// </summary>
            [DispId(226)]
            public void Remove_ContextMenuStripChanged(Delegate ADelegate)
            {
                // This closes the ContextMenuStripChanged group at DispId 226. The next event's
                // numbering starts right after it, so inserting a method here would shift every
                // later DispId.
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _DataGridViewTextBoxEditingControl, ADelegate);
            }
            #endregion
            #region public void Add_CursorChanged(EventHandler Event)
            /// <summary>
            /// 订阅CursorChanged事件
            /// </summary>
            [DispId(227)]
            public void Add_CursorChanged(EventHandler Event)
            {
                // The event name string given to KeepHandler matches the C# event being
                // subscribed, CursorChanged. Keeping the string and the += target in step is what
                // lets the remove method name the same pair. DispIds for this event are 227 to
                // 232.
                if (Event != null)
                    _DataGridViewTextBoxEditingControl.CursorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, e); });
            }
            #endregion

            #region public void Remove_CursorChanged(EventHandler Event)
            /// <summary>
            /// 取消CursorChanged事件订阅
            /// </summary>
            [DispId(228)]
            public void Remove_CursorChanged(EventHandler Event)
            {
                // TakeHandler gets the original Event as well as a throwaway wrapper. The original
                // Event is the only argument shared with the add call apart from the name and
                // field, so it is what can tie the two calls together.
                if (Event != null)
                    _DataGridViewTextBoxEditingControl.CursorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, e); });
            }
            #endregion

            #region public void Add_CursorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
            /// <summary>
            /// 订阅CursorChanged事件
            /// </summary>
            [DispId(229)]
            public void Add_CursorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
                // The native pair for CursorChanged is stored by RegisterEventCallBack; this
                // method returns nothing, so a caller gets no handle back and must keep the
                // function pointer for removal.
                ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
            }
            #endregion

            #region public void Remove_CursorChanged(IntPtr FunctionPointer)
            /// <summary>
            /// 取消CursorChanged事件订阅
            /// </summary>
            [DispId(230)]
            public void Remove_CursorChanged(IntPtr FunctionPointer)
            {
                // DispId 230 is the CursorChanged base 227 plus 3, the remove-pointer slot.
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _DataGridViewTextBoxEditingControl, FunctionPointer);
            }
            #endregion

            #region public void Add_CursorChanged(IntPtr DelphiObject, Delegate ADelegate)
            /// <summary>
            /// 订阅CursorChanged事件
            /// </summary>
            [DispId(231)]
            public void Add_CursorChanged(IntPtr DelphiObject, Delegate ADelegate)
            {
                // This registers a Delegate and DelphiObject for CursorChanged. As elsewhere in
                // the file, neither value is checked for null before being passed on.
                ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
            }
            #endregion

            #region public void Remove_CursorChanged(Delegate ADelegate)
            /// <summary>
            /// 取消CursorChanged事件订阅
            /// </summary>
            [DispId(232)]
            public void Remove_CursorChanged(Delegate ADelegate)
            {
                // The CursorChanged delegate removal sits at DispId 232, the last number in its
                // group.
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _DataGridViewTextBoxEditingControl, ADelegate);
            }
            #endregion
            #region public void Add_DockChanged(EventHandler Event)
            /// <summary>
            /// 订阅DockChanged事件
            /// </summary>
            [DispId(233)]
            public void Add_DockChanged(EventHandler Event)
            {
                // The wrapper, not Event itself, is what KeepHandler receives as the fourth
                // argument. Any delegate it returns must have the EventHandler type to be attached
                // to DockChanged. DockChanged uses DispIds 233 to 238.
                if (Event != null)
                    _DataGridViewTextBoxEditingControl.DockChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, e); });
            }
            #endregion

            #region public void Remove_DockChanged(EventHandler Event)
            /// <summary>
            /// 取消DockChanged事件订阅
            /// </summary>
            [DispId(234)]
            public void Remove_DockChanged(EventHandler Event)
            {
                // This detaches from DockChanged whatever TakeHandler returns. If TakeHandler
                // returns null, -= with null leaves the event unchanged.
                if (Event != null)
                    _DataGridViewTextBoxEditingControl.DockChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, e); });
            }
            #endregion

            #region public void Add_DockChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
            /// <summary>
            /// 订阅DockChanged事件
            /// </summary>
            [DispId(235)]
            public void Add_DockChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
                // Worked number: DockChanged is the fifth group, so its base is 209 + 6×4 = 233,
                // and the pointer add lands on 235.
                ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
            }
            #endregion

            #region public void Remove_DockChanged(IntPtr FunctionPointer)
            /// <summary>
            /// 取消DockChanged事件订阅
            /// </summary>
            [DispId(236)]
            public void Remove_DockChanged(IntPtr FunctionPointer)
            {
                // This passes the same "DockChanged" string and field as the registration above;
                // only FunctionPointer varies between callers.
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _DataGridViewTextBoxEditingControl, FunctionPointer);
            }
            #endregion

            #region public void Add_DockChanged(IntPtr DelphiObject, Delegate ADelegate)
            /// <summary>
            /// 订阅DockChanged事件
            /// </summary>
            [DispId(237)]
            public void Add_DockChanged(IntPtr DelphiObject, Delegate ADelegate)
            {
                // The DelphiObject argument accompanies the delegate into the shared
                // ClrEventCallbacks.Instance; this class keeps no copy of it.
                ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
            }
            #endregion

            #region public void Remove_DockChanged(Delegate ADelegate)
            /// <summary>
            /// 取消DockChanged事件订阅
            /// </summary>
            [DispId(238)]
            public void Remove_DockChanged(Delegate ADelegate)
            {
                // This ends the DockChanged group at DispId 238. Removing by delegate needs the
                // same instance or an equal delegate to the one registered.
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _DataGridViewTextBoxEditingControl, ADelegate);
            }
            #endregion
            #region public void Add_EnabledChanged(EventHandler Event)
            /// <summary>
            /// 订阅EnabledChanged事件
            /// </summary>
            [DispId(239)]
            public void Add_EnabledChanged(EventHandler Event)
            {
                // A null Event is skipped, otherwise the wrapper would fail with
                // NullReferenceException on the first EnabledChanged notification. EnabledChanged
                // uses DispIds 239 to 244.
                if (Event != null)
                    _DataGridViewTextBoxEditingControl.EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, e); });
            }
            #endregion

            #region public void Remove_EnabledChanged(EventHandler Event)
            /// <summary>
            /// 取消EnabledChanged事件订阅
            /// </summary>
            [DispId(240)]
            public void Remove_EnabledChanged(EventHandler Event)
            {
                // Unsubscribing with a different EventHandler than the one added passes
                // TakeHandler an Event it did not receive before. Whether anything then comes off
                // EnabledChanged is decided by what TakeHandler returns.
                if (Event != null)
                    _DataGridViewTextBoxEditingControl.EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, e); });
            }
            #endregion

            #region public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
            /// <summary>
            /// 订阅EnabledChanged事件
            /// </summary>
            [DispId(241)]
            public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
                // EnabledChanged's native registration sits at DispId 241, offset 2 from its base
                // of 239.
                ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
            }
            #endregion

            #region public void Remove_EnabledChanged(IntPtr FunctionPointer)
            /// <summary>
            /// 取消EnabledChanged事件订阅
            /// </summary>
            [DispId(242)]
            public void Remove_EnabledChanged(IntPtr FunctionPointer)
            {
                // Removing by pointer at DispId 242 uses the same name and field that the add at
                // 241 stored under.
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _DataGridViewTextBoxEditingControl, FunctionPointer);
            }
            #endregion

            #region public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
            /// <summary>
            /// 订阅EnabledChanged事件
            /// </summary>
            [DispId(243)]
            public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
            {
                // DispId 243 takes a Delegate instead of a raw function pointer, with the same
                // DelphiObject first argument.
                ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
            }
            #endregion

            #region public void Remove_EnabledChanged(Delegate ADelegate)
            /// <summary>
            /// 取消EnabledChanged事件订阅
            /// </summary>
            [DispId(244)]
            public void Remove_EnabledChanged(Delegate ADelegate)
            {
                // This closes the EnabledChanged group at DispId 244; FontChanged begins at the
                // next number.
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _DataGridViewTextBoxEditingControl, ADelegate);
            }
            #endregion
            #region public void Add_FontChanged(EventHandler Event)
            /// <summary>
            /// 订阅FontChanged事件
            /// </summary>
            [DispId(245)]
            public void Add_FontChanged(EventHandler Event)
            {
                // FontChanged follows the same wrapping rules: null is ignored, and sender and e
                // are forwarded unchanged. Worked number: this is the seventh group, so its base
                // is 209 + 6×6 = 245, running to 250.
                if (Event != null)
                    _DataGridViewTextBoxEditingControl.FontChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, e); });
            }
            #endregion

            #region public void Remove_FontChanged(EventHandler Event)
            /// <summary>
            /// 取消FontChanged事件订阅
            /// </summary>
            [DispId(246)]
            public void Remove_FontChanged(EventHandler Event)
            {
                // This is the remove counterpart for FontChanged at DispId 246. The wrapper it
                // builds exists only to satisfy TakeHandler's parameter list, and it cannot on its
                // own match the wrapper attached earlier.
                if (Event != null)
                    _DataGridViewTextBoxEditingControl.FontChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, e); });
            }
            #endregion

            #region public void Add_FontChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
            /// <summary>
            /// 订阅FontChanged事件
            /// </summary>
            [DispId(247)]
            public void Add_FontChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
                // The native pointer pair for FontChanged is registered at DispId 247; nothing
                // here validates that either pointer is non-zero.
                ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
            }
            #endregion

            #region public void Remove_FontChanged(IntPtr FunctionPointer)
            /// <summary>
            /// 取消FontChanged事件订阅
            /// </summary>
            [DispId(248)]
            public void Remove_FontChanged(IntPtr FunctionPointer)
            {
                // This is the FontChanged pointer removal at DispId 248. The pointer must be the
                // one registered, under the same "FontChanged" key.
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _DataGridViewTextBoxEditingControl, FunctionPointer);
            }
            #endregion

            #region public void Add_FontChanged(IntPtr DelphiObject, Delegate ADelegate)
            /// <summary>
            /// 订阅FontChanged事件
            /// </summary>
            [DispId(249)]
            public void Add_FontChanged(IntPtr DelphiObject, Delegate ADelegate)
            {
                // This is the delegate registration at DispId 249, the second-last slot of the
                // FontChanged group.
                ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
            }
            #endregion

            #region public void Remove_FontChanged(Delegate ADelegate)
            /// <summary>
            /// 取消FontChanged事件订阅
            /// </summary>
            [DispId(250)]
            public void Remove_FontChanged(Delegate ADelegate)
            {
                // This is the FontChanged delegate removal at DispId 250, which closes the group.
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _DataGridViewTextBoxEditingControl, ADelegate);
            }
            #endregion
            #region public void Add_ForeColorChanged(EventHandler Event)
            /// <summary>
            /// 订阅ForeColorChanged事件
            /// </summary>
            [DispId(251)]
            public void Add_ForeColorChanged(EventHandler Event)
            {
                // ForeColorChanged is wired the same way, with the null guard protecting the
                // wrapper. Worked number: base 209 + 6×7 = 251, so this group spans 251 to 256.
                if (Event != null)
                    _DataGridViewTextBoxEditingControl.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, e); });
            }
            #endregion

            #region public void Remove_ForeColorChanged(EventHandler Event)
            /// <summary>
            /// 取消ForeColorChanged事件订阅
            /// </summary>
            [DispId(252)]
            public void Remove_ForeColorChanged(EventHandler Event)
            {
                // This detaches from ForeColorChanged the delegate returned by TakeHandler. A
                // second call with the same Event after a successful removal has nothing equal
                // left to detach, unless it was added twice.
                if (Event != null)
                    _DataGridViewTextBoxEditingControl.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, e); });
            }
            #endregion

            #region public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
            /// <summary>
            /// 订阅ForeColorChanged事件
            /// </summary>
            [DispId(253)]
            public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
                // The ForeColorChanged native pair goes to RegisterEventCallBack at DispId 253.
                ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
            }
            #endregion

            #region public void Remove_ForeColorChanged(IntPtr FunctionPointer)
            /// <summary>
            /// 取消ForeColorChanged事件订阅
            /// </summary>
            [DispId(254)]
            public void Remove_ForeColorChanged(IntPtr FunctionPointer)
            {
                // This removes the ForeColorChanged pointer subscription at DispId 254, identified
                // by FunctionPointer with the shared name and field.
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _DataGridViewTextBoxEditingControl, FunctionPointer);
            }
            #endregion

            #region public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate)
            /// <summary>
            /// 订阅ForeColorChanged事件
            /// </summary>
            [DispId(255)]
            public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate)
            {
                // The delegate overload at DispId 255 is the only ForeColorChanged add that
                // accepts an arbitrary Delegate type.
                ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
            }
            #endregion

            #region public void Remove_ForeColorChanged(Delegate ADelegate)
            /// <summary>
            /// 取消ForeColorChanged事件订阅
            /// </summary>
            [DispId(256)]
            public void Remove_ForeColorChanged(Delegate ADelegate)
            {
                // This closes ForeColorChanged at DispId 256, the last value that fits in an
                // unsigned byte. The numbering carries on past it to 257 without any special case.
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _DataGridViewTextBoxEditingControl, ADelegate);
            }
            #endregion
            #region public void Add_LocationChanged(EventHandler Event)
            /// <summary>
            /// 订阅LocationChanged事件
            /// </summary>
            [DispId(257)]
            public void Add_LocationChanged(EventHandler Event)
            {
                // LocationChanged starts at DispId 257, computed as 209 + 6×8. The wrapper
                // forwards notifications to Event unchanged, and the null guard avoids a
                // NullReferenceException when the event fires.
                if (Event != null)
                    _DataGridViewTextBoxEditingControl.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, e); });
            }
            #endregion

            #region public void Remove_LocationChanged(EventHandler Event)
            /// <summary>
            /// 取消LocationChanged事件订阅
            /// </summary>
            [DispId(258)]
            public void Remove_LocationChanged(EventHandler Event)
            {
                // This is the LocationChanged remove at DispId 258. As in every remove here, -=
                // uses TakeHandler's result rather than the new lambda.
                if (Event != null)
                    _DataGridViewTextBoxEditingControl.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, e); });
            }
            #endregion

            #region public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
            /// <summary>
            /// 订阅LocationChanged事件
            /// </summary>
            [DispId(259)]
            public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
                // This is the LocationChanged native pair at DispId 259, stored under the
                // "LocationChanged" key.
                ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
            }
            #endregion

            #region public void Remove_LocationChanged(IntPtr FunctionPointer)
            /// <summary>
            /// 取消LocationChanged事件订阅
            /// </summary>
            [DispId(260)]
            public void Remove_LocationChanged(IntPtr FunctionPointer)
            {
                // This removes that LocationChanged pointer at DispId 260, passing no
                // DelphiObject.
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _DataGridViewTextBoxEditingControl, FunctionPointer);
            }
            #endregion

            #region public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate)
            /// <summary>
            /// 订阅LocationChanged事件
            /// </summary>
            [DispId(261)]
            public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate)
            {
                // This is the LocationChanged delegate registration at DispId 261.
                ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
            }
            #endregion

            #region public void Remove_LocationChanged(Delegate ADelegate)
            /// <summary>
            /// 取消LocationChanged事件订阅
            /// </summary>
            [DispId(262)]
            public void Remove_LocationChanged(Delegate ADelegate)
            {
                // This is the LocationChanged delegate removal at DispId 262; the next group
                // starts at 263.
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _DataGridViewTextBoxEditingControl, ADelegate);
            }
            #endregion
            #region public void Add_MarginChanged(EventHandler Event)
            /// <summary>
            /// 订阅MarginChanged事件
            /// </summary>
            [DispId(263)]
            public void Add_MarginChanged(EventHandler Event)
            {
                // MarginChanged base worked out as 209 + 6×9 = 263. Add with a non-null
                // EventHandler attaches KeepHandler's result directly to the control's
                // MarginChanged event.
                if (Event != null)
                    _DataGridViewTextBoxEditingControl.MarginChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, e); });
            }
            #endregion

            #region public void Remove_MarginChanged(EventHandler Event)
            /// <summary>
            /// 取消MarginChanged事件订阅
            /// </summary>
            [DispId(264)]
            public void Remove_MarginChanged(EventHandler Event)
            {
                // This is the MarginChanged remove at DispId 264. It is skipped entirely for null,
                // in the same way as the add.
                if (Event != null)
                    _DataGridViewTextBoxEditingControl.MarginChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, e); });
            }
            #endregion

            #region public void Add_MarginChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
            /// <summary>
            /// 订阅MarginChanged事件
            /// </summary>
            [DispId(265)]
            public void Add_MarginChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
                // This is the MarginChanged native pair at DispId 265.
                ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
            }
            #endregion

            #region public void Remove_MarginChanged(IntPtr FunctionPointer)
            /// <summary>
            /// 取消MarginChanged事件订阅
            /// </summary>
            [DispId(266)]
            public void Remove_MarginChanged(IntPtr FunctionPointer)
            {
                // This is the MarginChanged pointer removal at DispId 266. The name string must
                // stay identical to the one in the add at 265.
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _DataGridViewTextBoxEditingControl, FunctionPointer);
            }
            #endregion

            #region public void Add_MarginChanged(IntPtr DelphiObject, Delegate ADelegate)
            /// <summary>
            /// 订阅MarginChanged事件
            /// </summary>
            [DispId(267)]
            public void Add_MarginChanged(IntPtr DelphiObject, Delegate ADelegate)
            {
                // This is the MarginChanged delegate registration at DispId 267, carrying
                // DelphiObject along.
                ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
            }
            #endregion

            #region public void Remove_MarginChanged(Delegate ADelegate)
            /// <summary>
            /// 取消MarginChanged事件订阅
            /// </summary>
            [DispId(268)]
            public void Remove_MarginChanged(Delegate ADelegate)
            {
                // This closes MarginChanged at DispId 268.
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _DataGridViewTextBoxEditingControl, ADelegate);
            }
            #endregion
            #region public void Add_RegionChanged(EventHandler Event)
            /// <summary>
            /// 订阅RegionChanged事件
            /// </summary>
            [DispId(269)]
            public void Add_RegionChanged(EventHandler Event)
            {
                // RegionChanged is the eleventh group: 209 + 6×10 = 269, through 274. The wrapper
                // has the same forwarding and null-guard behaviour as the other handler adds.
                if (Event != null)
                    _DataGridViewTextBoxEditingControl.RegionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, e); });
            }
            #endregion

            #region public void Remove_RegionChanged(EventHandler Event)
            /// <summary>
            /// 取消RegionChanged事件订阅
            /// </summary>
            [DispId(270)]
            public void Remove_RegionChanged(EventHandler Event)
            {
                // This is the RegionChanged managed remove at DispId 270. Its success depends on
                // TakeHandler returning the attached delegate.
                if (Event != null)
                    _DataGridViewTextBoxEditingControl.RegionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, e); });
            }
            #endregion

            #region public void Add_RegionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
            /// <summary>
            /// 订阅RegionChanged事件
            /// </summary>
            [DispId(271)]
            public void Add_RegionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
                // This is the RegionChanged pointer registration at DispId 271.
                ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
            }
            #endregion

            #region public void Remove_RegionChanged(IntPtr FunctionPointer)
            /// <summary>
            /// 取消RegionChanged事件订阅
            /// </summary>
            [DispId(272)]
            public void Remove_RegionChanged(IntPtr FunctionPointer)
            {
                // This is the RegionChanged pointer removal at DispId 272, keyed by the same name
                // and field.
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _DataGridViewTextBoxEditingControl, FunctionPointer);
            }
            #endregion

            #region public void Add_RegionChanged(IntPtr DelphiObject, Delegate ADelegate)
            /// <summary>
            /// 订阅RegionChanged事件
            /// </summary>
            [DispId(273)]
            public void Add_RegionChanged(IntPtr DelphiObject, Delegate ADelegate)
            {
                // This is the RegionChanged delegate registration at DispId 273.
                ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
            }
            #endregion

            #region public void Remove_RegionChanged(Delegate ADelegate)
            /// <summary>
            /// 取消RegionChanged事件订阅
            /// </summary>
            [DispId(274)]
            public void Remove_RegionChanged(Delegate ADelegate)
            {
                // This is the RegionChanged delegate removal at DispId 274, which ends the group.
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _DataGridViewTextBoxEditingControl, ADelegate);
            }
            #endregion
            #region public void Add_RightToLeftChanged(EventHandler Event)
            /// <summary>
            /// 订阅RightToLeftChanged事件
            /// </summary>
            [DispId(275)]
            public void Add_RightToLeftChanged(EventHandler Event)
            {
                // RightToLeftChanged base is 209 + 6×11 = 275. A null EventHandler is silently
                // ignored, so the caller gets no sign that nothing was attached.
                if (Event != null)
                    _DataGridViewTextBoxEditingControl.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, e); });
            }
            #endregion

            #region public void Remove_RightToLeftChanged(EventHandler Event)
            /// <summary>
            /// 取消RightToLeftChanged事件订阅
            /// </summary>
            [DispId(276)]
            public void Remove_RightToLeftChanged(EventHandler Event)
            {
                // This is the RightToLeftChanged managed remove at DispId 276. A null Event is
                // ignored here too.
                if (Event != null)
                    _DataGridViewTextBoxEditingControl.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, e); });
            }
            #endregion

            #region public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
            /// <summary>
            /// 订阅RightToLeftChanged事件
            /// </summary>
            [DispId(277)]
            public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
                // This is the RightToLeftChanged native pair at DispId 277.
                ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
            }
            #endregion

            #region public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
            /// <summary>
            /// 取消RightToLeftChanged事件订阅
            /// </summary>
            [DispId(278)]
            public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
            {
                // This is the RightToLeftChanged pointer removal at DispId 278.
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _DataGridViewTextBoxEditingControl, FunctionPointer);
            }
            #endregion

            #region public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)
            /// <summary>
            /// 订阅RightToLeftChanged事件
            /// </summary>
            [DispId(279)]
            public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)
            {
                // This is the RightToLeftChanged delegate registration at DispId 279.
                ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
            }
            #endregion

            #region public void Remove_RightToLeftChanged(Delegate ADelegate)
            /// <summary>
            /// 取消RightToLeftChanged事件订阅
            /// </summary>
            [DispId(280)]
            public void Remove_RightToLeftChanged(Delegate ADelegate)
            {
                // This closes RightToLeftChanged at DispId 280.
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _DataGridViewTextBoxEditingControl, ADelegate);
            }
            #endregion
            #region public void Add_SizeChanged(EventHandler Event)
            /// <summary>
            /// 订阅SizeChanged事件
            /// </summary>
            [DispId(281)]
            public void Add_SizeChanged(EventHandler Event)
            {
                // SizeChanged is the thirteenth group: 209 + 6×12 = 281, spanning 281 to 286.
                // KeepHandler's returned EventHandler is what ends up on the control's SizeChanged
                // event.
                if (Event != null)
                    _DataGridViewTextBoxEditingControl.SizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, e); });
            }
            #endregion

            #region public void Remove_SizeChanged(EventHandler Event)
            /// <summary>
            /// 取消SizeChanged事件订阅
            /// </summary>
            [DispId(282)]
            public void Remove_SizeChanged(EventHandler Event)
            {
                // This is the SizeChanged managed remove at DispId 282, mirroring the add's name,
                // field and Event.
                if (Event != null)
                    _DataGridViewTextBoxEditingControl.SizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, e); });
            }
            #endregion

            #region public void Add_SizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
            /// <summary>
            /// 订阅SizeChanged事件
            /// </summary>
            [DispId(283)]
            public void Add_SizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
                // This is the SizeChanged native pair at DispId 283.
                ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
            }
            #endregion

            #region public void Remove_SizeChanged(IntPtr FunctionPointer)
            /// <summary>
            /// 取消SizeChanged事件订阅
            /// </summary>
            [DispId(284)]
            public void Remove_SizeChanged(IntPtr FunctionPointer)
            {
                // This is the SizeChanged pointer removal at DispId 284.
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _DataGridViewTextBoxEditingControl, FunctionPointer);
            }
            #endregion

            #region public void Add_SizeChanged(IntPtr DelphiObject, Delegate ADelegate)
            /// <summary>
            /// 订阅SizeChanged事件
            /// </summary>
            [DispId(285)]
            public void Add_SizeChanged(IntPtr DelphiObject, Delegate ADelegate)
            {
                // This is the SizeChanged delegate registration at DispId 285.
                ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
            }
            #endregion

            #region public void Remove_SizeChanged(Delegate ADelegate)
            /// <summary>
            /// 取消SizeChanged事件订阅
            /// </summary>
            [DispId(286)]
            public void Remove_SizeChanged(Delegate ADelegate)
            {
                // This closes SizeChanged at DispId 286.
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _DataGridViewTextBoxEditingControl, ADelegate);
            }
            #endregion
            #region public void Add_TabIndexChanged(EventHandler Event)
            /// <summary>
            /// 订阅TabIndexChanged事件
            /// </summary>
            [DispId(287)]
            public void Add_TabIndexChanged(EventHandler Event)
            {
                // TabIndexChanged base is 209 + 6×13 = 287. The handler wiring is the same as
                // above: a null guard, a wrapper, and KeepHandler's result attached with +=.
                if (Event != null)
                    _DataGridViewTextBoxEditingControl.TabIndexChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, e); });
            }
            #endregion

            #region public void Remove_TabIndexChanged(EventHandler Event)
            /// <summary>
            /// 取消TabIndexChanged事件订阅
            /// </summary>
            [DispId(288)]
            public void Remove_TabIndexChanged(EventHandler Event)
            {
                // This is the TabIndexChanged managed remove at DispId 288.
                if (Event != null)
                    _DataGridViewTextBoxEditingControl.TabIndexChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, e); });
            }
            #endregion

            #region public void Add_TabIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
            /// <summary>
            /// 订阅TabIndexChanged事件
            /// </summary>
            [DispId(289)]
            public void Add_TabIndexChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
                // This is the TabIndexChanged native pair at DispId 289.
                ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
            }
            #endregion

            #region public void Remove_TabIndexChanged(IntPtr FunctionPointer)
            /// <summary>
            /// 取消TabIndexChanged事件订阅
            /// </summary>
            [DispId(290)]
            public void Remove_TabIndexChanged(IntPtr FunctionPointer)
            {
                // This is the TabIndexChanged pointer removal at DispId 290.
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _DataGridViewTextBoxEditingControl, FunctionPointer);
            }
            #endregion

            #region public void Add_TabIndexChanged(IntPtr DelphiObject, Delegate ADelegate)
            /// <summary>
            /// 订阅TabIndexChanged事件
            /// </summary>
            [DispId(291)]
            public void Add_TabIndexChanged(IntPtr DelphiObject, Delegate ADelegate)
            {
                // This is the TabIndexChanged delegate registration at DispId 291.
                ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
            }
            #endregion

            #region public void Remove_TabIndexChanged(Delegate ADelegate)
            /// <summary>
            /// 取消TabIndexChanged事件订阅
            /// </summary>
            [DispId(292)]
            public void Remove_TabIndexChanged(Delegate ADelegate)
            {
                // This closes TabIndexChanged at DispId 292.
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _DataGridViewTextBoxEditingControl, ADelegate);
            }
            #endregion
            #region public void Add_TabStopChanged(EventHandler Event)
            /// <summary>
            /// 订阅TabStopChanged事件
            /// </summary>
            [DispId(293)]
            public void Add_TabStopChanged(EventHandler Event)
            {
                // TabStopChanged base is 209 + 6×14 = 293, through 298. Exceptions from Event pass
                // straight out of the wrapper to whatever raises TabStopChanged.
                if (Event != null)
                    _DataGridViewTextBoxEditingControl.TabStopChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, e); });
            }
            #endregion

            #region public void Remove_TabStopChanged(EventHandler Event)
            /// <summary>
            /// 取消TabStopChanged事件订阅
            /// </summary>
            [DispId(294)]
            public void Remove_TabStopChanged(EventHandler Event)
            {
                // This is the TabStopChanged managed remove at DispId 294, relying on
                // TakeHandler's returned delegate for the match.
                if (Event != null)
                    _DataGridViewTextBoxEditingControl.TabStopChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, e); });
            }
            #endregion

            #region public void Add_TabStopChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
            /// <summary>
            /// 订阅TabStopChanged事件
            /// </summary>
            [DispId(295)]
            public void Add_TabStopChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
                // This is the TabStopChanged native pair at DispId 295.
                ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
            }
            #endregion

            #region public void Remove_TabStopChanged(IntPtr FunctionPointer)
            /// <summary>
            /// 取消TabStopChanged事件订阅
            /// </summary>
            [DispId(296)]
            public void Remove_TabStopChanged(IntPtr FunctionPointer)
            {
                // This is the TabStopChanged pointer removal at DispId 296.
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _DataGridViewTextBoxEditingControl, FunctionPointer);
            }
            #endregion

            #region public void Add_TabStopChanged(IntPtr DelphiObject, Delegate ADelegate)
            /// <summary>
            /// 订阅TabStopChanged事件
            /// </summary>
            [DispId(297)]
            public void Add_TabStopChanged(IntPtr DelphiObject, Delegate ADelegate)
            {
                // This is the TabStopChanged delegate registration at DispId 297.
                ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _DataGridViewTextBoxEditingControl, DelphiObject, ADelegate);
            }
            #endregion

            #region public void Remove_TabStopChanged(Delegate ADelegate)
            /// <summary>
            /// 取消TabStopChanged事件订阅
            /// </summary>
            [DispId(298)]
            public void Remove_TabStopChanged(Delegate ADelegate)
            {
                // This closes TabStopChanged at DispId 298.
                ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _DataGridViewTextBoxEditingControl, ADelegate);
            }
            #endregion
            #region public void Add_TextChanged(EventHandler Event)
            /// <summary>
            /// 订阅TextChanged事件
            /// </summary>
            [DispId(299)]
            public void Add_TextChanged(EventHandler Event)
            {
                // TextChanged starts at 209 + 6×15 = 299. With a non-null Event, KeepHandler's
                // result is attached to the control's TextChanged event; a null Event attaches
                // nothing.
                if (Event != null)
                    _DataGridViewTextBoxEditingControl.TextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TextChanged", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, e); });
            }
            #endregion

            #region public void Remove_TextChanged(EventHandler Event)
            /// <summary>
            /// 取消TextChanged事件订阅
            /// </summary>
            [DispId(300)]
            public void Remove_TextChanged(EventHandler Event)
            {
                // This is the TextChanged managed remove at DispId 300. As everywhere here, the
                // new lambda alone cannot equal the attached one, so TakeHandler's return value
                // decides what -= removes.
                if (Event != null)
                    _DataGridViewTextBoxEditingControl.TextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TextChanged", _DataGridViewTextBoxEditingControl, Event, (sender, e) => { Event(sender, e); });
            }
            #endregion

            #region public void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
            /// <summary>
            /// 订阅TextChanged事件
            /// </summary>
            [DispId(301)]
            public void Add_TextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
            {
                // This is the TextChanged native pointer registration at DispId 301, the highest
                // number in this file. It stores the pair under "TextChanged" with the same field
                // as every other event.
                ClrEventCallbacks.Instance.RegisterEventCallBack("TextChanged", _DataGridViewTextBoxEditingControl, DelphiObject, FunctionPointer);
            }
            #endregion
        }
    }
}
