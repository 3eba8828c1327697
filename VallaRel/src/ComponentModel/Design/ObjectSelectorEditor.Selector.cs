/*
 * Exposes the events of _Selector to COM callers through add and remove methods, each with its own
 * DispId. Each event name can be reached three ways. A managed handler is wrapped and attached
 * with += to the matching _Selector event. A DelphiObject with a raw function pointer, or a
 * DelphiObject with a Delegate, goes straight to ClrEventCallbacks.Instance.RegisterEventCallBack
 * and is dropped with UnRegisterEventCallBack. Every call reaches the state shared between add and
 * remove through ClrEventCallbacks.Instance, keyed by the event name string and _Selector. A
 * remove must pass the same name, instance and handler that its add passed.
 */
using VallaRel.Windows.Forms;
namespace VallaRel.ComponentModel.Design {
    
    
    public partial class ObjectSelectorEditor_Selector : IClrObject {
        
        /// <summary>
        /// Registers a raw function pointer together with DelphiObject under "EnabledChanged" for
        /// _Selector. No _Selector event is touched here; the pairing is held by ClrEventCallbacks.
        /// Neither pointer is checked for zero before it is forwarded.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(287)]
        public void Add_EnabledChanged (System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _Selector, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Takes only the function pointer, not DelphiObject, so the entry can only be identified
        /// by event name, _Selector and pointer. The string must be spelled exactly as in the add,
        /// or the two calls address different entries.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(288)]
        public void Remove_EnabledChanged (System.IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _Selector, FunctionPointer);
        }
        
        /// <summary>
        /// Same registration as the pointer overload, but with a managed Delegate as the target.
        /// The overloads share a method name, and distinct DispIds are what let a late-bound COM
        /// caller pick one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(289)]
        public void Add_EnabledChanged (System.IntPtr DelphiObject, System.Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _Selector, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Pairs with the Delegate overload of Add_EnabledChanged. It should be passed the same
        /// Delegate instance that was registered, because no wrapper is built on this path.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(290)]
        public void Remove_EnabledChanged (System.Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _Selector, ADelegate);
        }
        
        /// <summary>
        /// A null handler is ignored, so nothing is kept and nothing is attached. Otherwise a fresh
        /// lambda wraps Event, KeepHandler stores it against "FontChanged", _Selector and Event,
        /// and the delegate it returns joins the FontChanged invocation list. The type argument is
        /// System.EventHandler because the result is combined with the control's event by +=.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(291)]
        public void Add_FontChanged (System.EventHandler Event) {
            if ((Event != null)) {
                _Selector.FontChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", _Selector, Event, (object sender, System.EventArgs e) => {
                    // The wrapper forwards sender and the event args unchanged; any exception from
                    // Event is raised inside the control's event dispatch.
                    Event(sender, e);
                    return;
                });
            }
        }
        
        /// <summary>
        /// A new lambda would never compare equal to the stored wrapper, so removal asks
        /// TakeHandler for it using the event name, _Selector and the original Event, with null as
        /// the wrapper. If the returned delegate is null or not in the invocation list, -= leaves
        /// the event as it was and raises no error.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(292)]
        public void Remove_FontChanged (System.EventHandler Event) {
            if ((Event != null)) {
                _Selector.FontChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", _Selector, Event, null);
            }
        }
        
        /// <summary>
        /// The pointer path for FontChanged. Unlike the managed overload, it never uses += on
        /// _Selector and never checks its arguments for null or zero.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(293)]
        public void Add_FontChanged (System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _Selector, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Example: Add_FontChanged(obj, p) followed by Remove_FontChanged(p) names the same
        /// "FontChanged", _Selector and p, so both calls refer to one registration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(294)]
        public void Remove_FontChanged (System.IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _Selector, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate path for FontChanged. It is a separate overload from the System.EventHandler
        /// one at DispId 291: that one attaches a wrapper directly, while this one only registers
        /// with ClrEventCallbacks.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(295)]
        public void Add_FontChanged (System.IntPtr DelphiObject, System.Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _Selector, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Undoes only a Delegate registration. A handler added through the EventHandler overload
        /// has to be removed through Remove_FontChanged(System.EventHandler), because it was stored
        /// through KeepHandler.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(296)]
        public void Remove_FontChanged (System.Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _Selector, ADelegate);
        }
        
        /// <summary>
        /// DispIds 297 to 302 cover the six ForeColorChanged members in order. COM callers address
        /// members by these numbers, so renumbering or reordering them changes which method a
        /// caller reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(297)]
        public void Add_ForeColorChanged (System.EventHandler Event) {
            if ((Event != null)) {
                // The name string passed to KeepHandler here must match the one passed to
                // TakeHandler in Remove_ForeColorChanged; they are the only text tying the two
                // together.
                _Selector.ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", _Selector, Event, (object sender, System.EventArgs e) => {
                    Event(sender, e);
                    return;
                });
            }
        }
        
        /// <summary>
        /// Null is skipped, as in the add. Removing a handler that was never added reaches -= with
        /// whatever TakeHandler returns, and a delegate that is not subscribed leaves the event
        /// unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(298)]
        public void Remove_ForeColorChanged (System.EventHandler Event) {
            if ((Event != null)) {
                _Selector.ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", _Selector, Event, null);
            }
        }
        
        /// <summary>
        /// Pointer registration for ForeColorChanged, keyed by name and _Selector like the other
        /// events.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(299)]
        public void Add_ForeColorChanged (System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _Selector, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Removal by pointer alone. DelphiObject is not needed to identify the entry.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(300)]
        public void Remove_ForeColorChanged (System.IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _Selector, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate registration for ForeColorChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(301)]
        public void Add_ForeColorChanged (System.IntPtr DelphiObject, System.Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _Selector, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Drops the Delegate registration made under "ForeColorChanged".
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(302)]
        public void Remove_ForeColorChanged (System.Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _Selector, ADelegate);
        }
        
        /// <summary>
        /// Same wrapping pattern as FontChanged, applied to _Selector.LocationChanged, with
        /// System.EventHandler as the delegate type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(303)]
        public void Add_LocationChanged (System.EventHandler Event) {
            if ((Event != null)) {
                _Selector.LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", _Selector, Event, (object sender, System.EventArgs e) => {
                    Event(sender, e);
                    return;
                });
            }
        }
        
        /// <summary>
        /// Gets the stored wrapper from TakeHandler rather than building a new lambda, since only
        /// the stored one would be found in the LocationChanged invocation list.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(304)]
        public void Remove_LocationChanged (System.EventHandler Event) {
            if ((Event != null)) {
                _Selector.LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", _Selector, Event, null);
            }
        }
        
        /// <summary>
        /// Pointer registration for LocationChanged under DispId 305.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(305)]
        public void Add_LocationChanged (System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _Selector, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// The name must be "LocationChanged" exactly, matching the add.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(306)]
        public void Remove_LocationChanged (System.IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _Selector, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate registration for LocationChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(307)]
        public void Add_LocationChanged (System.IntPtr DelphiObject, System.Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _Selector, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Drops the Delegate registration for LocationChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(308)]
        public void Remove_LocationChanged (System.Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _Selector, ADelegate);
        }
        
        /// <summary>
        /// Wraps Event and attaches it to _Selector.MarginChanged. Calling this twice with the same
        /// handler reaches KeepHandler twice and attaches two wrappers; whether both are kept
        /// depends on ClrEventCallbacks.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(309)]
        public void Add_MarginChanged (System.EventHandler Event) {
            if ((Event != null)) {
                _Selector.MarginChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MarginChanged", _Selector, Event, (object sender, System.EventArgs e) => {
                    Event(sender, e);
                    return;
                });
            }
        }
        
        /// <summary>
        /// Detaches at most one wrapper per call, because -= removes a single matching delegate
        /// from the invocation list.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(310)]
        public void Remove_MarginChanged (System.EventHandler Event) {
            if ((Event != null)) {
                _Selector.MarginChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MarginChanged", _Selector, Event, null);
            }
        }
        
        /// <summary>
        /// Pointer registration for MarginChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(311)]
        public void Add_MarginChanged (System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _Selector, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Removal by pointer for MarginChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(312)]
        public void Remove_MarginChanged (System.IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _Selector, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate registration for MarginChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(313)]
        public void Add_MarginChanged (System.IntPtr DelphiObject, System.Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MarginChanged", _Selector, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Drops the Delegate registration for MarginChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(314)]
        public void Remove_MarginChanged (System.Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MarginChanged", _Selector, ADelegate);
        }
        
        /// <summary>
        /// Wraps Event for _Selector.RegionChanged. The wrapper closes over Event, so the handler
        /// is reachable for as long as the wrapper stays subscribed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(315)]
        public void Add_RegionChanged (System.EventHandler Event) {
            if ((Event != null)) {
                _Selector.RegionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", _Selector, Event, (object sender, System.EventArgs e) => {
                    Event(sender, e);
                    return;
                });
            }
        }
        
        /// <summary>
        /// Mirrors Add_RegionChanged with the same name string and _Selector, and null as the
        /// wrapper argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(316)]
        public void Remove_RegionChanged (System.EventHandler Event) {
            if ((Event != null)) {
                _Selector.RegionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", _Selector, Event, null);
            }
        }
        
        /// <summary>
        /// Pointer registration for RegionChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(317)]
        public void Add_RegionChanged (System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _Selector, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Removal by pointer for RegionChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(318)]
        public void Remove_RegionChanged (System.IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _Selector, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate registration for RegionChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(319)]
        public void Add_RegionChanged (System.IntPtr DelphiObject, System.Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _Selector, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Drops the Delegate registration for RegionChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(320)]
        public void Remove_RegionChanged (System.Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _Selector, ADelegate);
        }
        
        /// <summary>
        /// Wraps Event for _Selector.RightToLeftChanged using the same keep-then-attach order:
        /// KeepHandler runs first, and its return value is what += attaches.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(321)]
        public void Add_RightToLeftChanged (System.EventHandler Event) {
            if ((Event != null)) {
                _Selector.RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", _Selector, Event, (object sender, System.EventArgs e) => {
                    Event(sender, e);
                    return;
                });
            }
        }
        
        /// <summary>
        /// TakeHandler runs before -=, so the stored wrapper is looked up first and its result is
        /// then detached from RightToLeftChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(322)]
        public void Remove_RightToLeftChanged (System.EventHandler Event) {
            if ((Event != null)) {
                _Selector.RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", _Selector, Event, null);
            }
        }
        
        /// <summary>
        /// Pointer registration for RightToLeftChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(323)]
        public void Add_RightToLeftChanged (System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _Selector, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Removal by pointer for RightToLeftChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(324)]
        public void Remove_RightToLeftChanged (System.IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _Selector, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate registration for RightToLeftChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(325)]
        public void Add_RightToLeftChanged (System.IntPtr DelphiObject, System.Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _Selector, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Drops the Delegate registration for RightToLeftChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(326)]
        public void Remove_RightToLeftChanged (System.Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _Selector, ADelegate);
        }
        
        /// <summary>
        /// Wraps Event for _Selector.SizeChanged; DispIds 327 to 332 belong to this group.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(327)]
        public void Add_SizeChanged (System.EventHandler Event) {
            if ((Event != null)) {
                _Selector.SizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", _Selector, Event, (object sender, System.EventArgs e) => {
                    Event(sender, e);
                    return;
                });
            }
        }
        
        /// <summary>
        /// Removes the SizeChanged wrapper that was stored under the same name, _Selector and
        /// Event.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(328)]
        public void Remove_SizeChanged (System.EventHandler Event) {
            if ((Event != null)) {
                _Selector.SizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", _Selector, Event, null);
            }
        }
        
        /// <summary>
        /// Pointer registration for SizeChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(329)]
        public void Add_SizeChanged (System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _Selector, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Removal by pointer for SizeChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(330)]
        public void Remove_SizeChanged (System.IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _Selector, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate registration for SizeChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(331)]
        public void Add_SizeChanged (System.IntPtr DelphiObject, System.Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _Selector, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Drops the Delegate registration for SizeChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(332)]
        public void Remove_SizeChanged (System.Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _Selector, ADelegate);
        }
        
        /// <summary>
        /// Wraps Event for _Selector.TabIndexChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(333)]
        public void Add_TabIndexChanged (System.EventHandler Event) {
            if ((Event != null)) {
                _Selector.TabIndexChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabIndexChanged", _Selector, Event, (object sender, System.EventArgs e) => {
                    Event(sender, e);
                    return;
                });
            }
        }
        
        /// <summary>
        /// Removes the TabIndexChanged wrapper found by TakeHandler.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(334)]
        public void Remove_TabIndexChanged (System.EventHandler Event) {
            if ((Event != null)) {
                _Selector.TabIndexChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabIndexChanged", _Selector, Event, null);
            }
        }
        
        /// <summary>
        /// Pointer registration for TabIndexChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(335)]
        public void Add_TabIndexChanged (System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _Selector, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Removal by pointer for TabIndexChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(336)]
        public void Remove_TabIndexChanged (System.IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _Selector, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate registration for TabIndexChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(337)]
        public void Add_TabIndexChanged (System.IntPtr DelphiObject, System.Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabIndexChanged", _Selector, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Drops the Delegate registration for TabIndexChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(338)]
        public void Remove_TabIndexChanged (System.Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabIndexChanged", _Selector, ADelegate);
        }
        
        /// <summary>
        /// Wraps Event for _Selector.TabStopChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(339)]
        public void Add_TabStopChanged (System.EventHandler Event) {
            if ((Event != null)) {
                _Selector.TabStopChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("TabStopChanged", _Selector, Event, (object sender, System.EventArgs e) => {
                    Event(sender, e);
                    return;
                });
            }
        }
        
        /// <summary>
        /// Removes the TabStopChanged wrapper found by TakeHandler.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(340)]
        public void Remove_TabStopChanged (System.EventHandler Event) {
            if ((Event != null)) {
                _Selector.TabStopChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("TabStopChanged", _Selector, Event, null);
            }
        }
        
        /// <summary>
        /// Pointer registration for TabStopChanged under DispId 341.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(341)]
        public void Add_TabStopChanged (System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _Selector, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Removal by pointer for TabStopChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(342)]
        public void Remove_TabStopChanged (System.IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _Selector, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate registration for TabStopChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(343)]
        public void Add_TabStopChanged (System.IntPtr DelphiObject, System.Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TabStopChanged", _Selector, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Drops the Delegate registration for TabStopChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(344)]
        public void Remove_TabStopChanged (System.Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TabStopChanged", _Selector, ADelegate);
        }
        
        /// <summary>
        /// Wraps Event for _Selector.VisibleChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(345)]
        public void Add_VisibleChanged (System.EventHandler Event) {
            if ((Event != null)) {
                _Selector.VisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("VisibleChanged", _Selector, Event, (object sender, System.EventArgs e) => {
                    Event(sender, e);
                    return;
                });
            }
        }
        
        /// <summary>
        /// Removes the VisibleChanged wrapper found by TakeHandler.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(346)]
        public void Remove_VisibleChanged (System.EventHandler Event) {
            if ((Event != null)) {
                _Selector.VisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("VisibleChanged", _Selector, Event, null);
            }
        }
        
        /// <summary>
        /// Pointer registration for VisibleChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(347)]
        public void Add_VisibleChanged (System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _Selector, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Removal by pointer for VisibleChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(348)]
        public void Remove_VisibleChanged (System.IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _Selector, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate registration for VisibleChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(349)]
        public void Add_VisibleChanged (System.IntPtr DelphiObject, System.Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("VisibleChanged", _Selector, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Drops the Delegate registration for VisibleChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(350)]
        public void Remove_VisibleChanged (System.Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("VisibleChanged", _Selector, ADelegate);
        }
        
        /// <summary>
        /// Wraps Event for _Selector.Click. Like the other System.EventHandler events, the args
        /// reach the handler as the base System.EventArgs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(351)]
        public void Add_Click (System.EventHandler Event) {
            if ((Event != null)) {
                _Selector.Click += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Click", _Selector, Event, (object sender, System.EventArgs e) => {
                    Event(sender, e);
                    return;
                });
            }
        }
        
        /// <summary>
        /// Removes the Click wrapper found by TakeHandler.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(352)]
        public void Remove_Click (System.EventHandler Event) {
            if ((Event != null)) {
                _Selector.Click -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Click", _Selector, Event, null);
            }
        }
        
        /// <summary>
        /// Pointer registration for Click.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(353)]
        public void Add_Click (System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _Selector, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Removal by pointer for Click.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(354)]
        public void Remove_Click (System.IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _Selector, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate registration for Click.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(355)]
        public void Add_Click (System.IntPtr DelphiObject, System.Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Click", _Selector, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Drops the Delegate registration for Click.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(356)]
        public void Remove_Click (System.Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Click", _Selector, ADelegate);
        }
        
        /// <summary>
        /// The handler here uses the VallaRel ControlEventHandler type rather than the Windows
        /// Forms one, so the wrapper has to adapt the arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(357)]
        public void Add_ControlAdded (VallaRel.Windows.Forms.ControlEventHandler Event) {
            // A null VallaRel handler is skipped, so no wrapper is built and ControlAdded is left
            // unchanged.
            if ((Event != null)) {
                // The type argument here is the Windows Forms ControlEventHandler, not the
                // VallaRel type of Event, because the returned delegate is attached with += to
                // _Selector.ControlAdded, which needs the Windows Forms delegate type.
                _Selector.ControlAdded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _Selector, Event, (object sender, System.Windows.Forms.ControlEventArgs e) => {
                    // The Windows Forms ControlEventArgs is cast to the VallaRel type before the
                    // handler sees it. If that cast throws, it throws inside the control's event
                    // dispatch.
                    Event(sender, (VallaRel.Windows.Forms.ControlEventArgs)e);
                    return;
                });
            }
        }
        
        /// <summary>
        /// TakeHandler has to use the same Windows Forms ControlEventHandler type argument as the
        /// matching KeepHandler call, so the delegate it returns has the type -= needs for
        /// _Selector.ControlAdded.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(358)]
        public void Remove_ControlAdded (VallaRel.Windows.Forms.ControlEventHandler Event) {
            if ((Event != null)) {
                _Selector.ControlAdded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlAdded", _Selector, Event, null);
            }
        }
        
        /// <summary>
        /// Pointer registration for ControlAdded. No argument cast happens on this path, unlike the
        /// managed overload.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(359)]
        public void Add_ControlAdded (System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _Selector, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Removal by pointer for ControlAdded.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(360)]
        public void Remove_ControlAdded (System.IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _Selector, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate registration for ControlAdded.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(361)]
        public void Add_ControlAdded (System.IntPtr DelphiObject, System.Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlAdded", _Selector, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Drops the Delegate registration for ControlAdded.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(362)]
        public void Remove_ControlAdded (System.Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlAdded", _Selector, ADelegate);
        }
        
        /// <summary>
        /// Subscribes a VallaRel ControlEventHandler to ControlRemoved, adapting the event args as
        /// ControlAdded does.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(363)]
        public void Add_ControlRemoved (VallaRel.Windows.Forms.ControlEventHandler Event) {
            if ((Event != null)) {
                // Keeps the wrapper under "ControlRemoved", a separate key from "ControlAdded", so
                // the same handler can be subscribed to both events and removed from each
                // independently.
                _Selector.ControlRemoved += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _Selector, Event, (object sender, System.Windows.Forms.ControlEventArgs e) => {
                    // Same argument cast as ControlAdded. Both events must keep the same VallaRel
                    // args type, or the handler signature no longer fits.
                    Event(sender, (VallaRel.Windows.Forms.ControlEventArgs)e);
                    return;
                });
            }
        }
        
        /// <summary>
        /// Uses the Windows Forms ControlEventHandler type argument, matching the KeepHandler call
        /// in Add_ControlRemoved.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(364)]
        public void Remove_ControlRemoved (VallaRel.Windows.Forms.ControlEventHandler Event) {
            if ((Event != null)) {
                _Selector.ControlRemoved -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ControlEventHandler>("ControlRemoved", _Selector, Event, null);
            }
        }
        
        /// <summary>
        /// Pointer registration for ControlRemoved.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(365)]
        public void Add_ControlRemoved (System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _Selector, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Removal by pointer for ControlRemoved.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(366)]
        public void Remove_ControlRemoved (System.IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _Selector, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate registration for ControlRemoved.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(367)]
        public void Add_ControlRemoved (System.IntPtr DelphiObject, System.Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ControlRemoved", _Selector, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Drops the Delegate registration for ControlRemoved.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(368)]
        public void Remove_ControlRemoved (System.Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ControlRemoved", _Selector, ADelegate);
        }
        
        /// <summary>
        /// Takes a DragEventHandler_Forms, but the wrapper must be a
        /// System.Windows.Forms.DragEventHandler to be attached to _Selector.DragDrop. The Windows
        /// Forms DragEventArgs is cast to DragEventArgs_Forms before the handler runs, so a failing
        /// cast surfaces inside the drop dispatch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(369)]
        public void Add_DragDrop (VallaRel.Windows.Forms.DragEventHandler_Forms Event) {
            if ((Event != null)) {
                _Selector.DragDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _Selector, Event, (object sender, System.Windows.Forms.DragEventArgs e) => {
                    // Any change the handler makes through the cast args is seen by the control
                    // only if the cast yields a view of the same object; that depends on how
                    // DragEventArgs_Forms defines the conversion.
                    Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e);
                    return;
                });
            }
        }
        
        /// <summary>
        /// Type argument is System.Windows.Forms.DragEventHandler, as in Add_DragDrop. DragEnter
        /// and DragOver use the same pair of types.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(370)]
        public void Remove_DragDrop (VallaRel.Windows.Forms.DragEventHandler_Forms Event) {
            if ((Event != null)) {
                _Selector.DragDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragDrop", _Selector, Event, null);
            }
        }
        
        /// <summary>
        /// Pointer registration for DragDrop.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(371)]
        public void Add_DragDrop (System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _Selector, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Removal by pointer for DragDrop.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(372)]
        public void Remove_DragDrop (System.IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _Selector, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate registration for DragDrop.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(373)]
        public void Add_DragDrop (System.IntPtr DelphiObject, System.Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragDrop", _Selector, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Drops the Delegate registration for DragDrop.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(374)]
        public void Remove_DragDrop (System.Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragDrop", _Selector, ADelegate);
        }
        
        /// <summary>
        /// Same wrapping and cast as DragDrop, applied to _Selector.DragEnter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(375)]
        public void Add_DragEnter (VallaRel.Windows.Forms.DragEventHandler_Forms Event) {
            if ((Event != null)) {
                _Selector.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _Selector, Event, (object sender, System.Windows.Forms.DragEventArgs e) => {
                    Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e);
                    return;
                });
            }
        }
        
        /// <summary>
        /// Removes the DragEnter wrapper found by TakeHandler.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(376)]
        public void Remove_DragEnter (VallaRel.Windows.Forms.DragEventHandler_Forms Event) {
            if ((Event != null)) {
                _Selector.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragEnter", _Selector, Event, null);
            }
        }
        
        /// <summary>
        /// Pointer registration for DragEnter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(377)]
        public void Add_DragEnter (System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _Selector, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Removal by pointer for DragEnter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(378)]
        public void Remove_DragEnter (System.IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _Selector, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate registration for DragEnter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(379)]
        public void Add_DragEnter (System.IntPtr DelphiObject, System.Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _Selector, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Drops the Delegate registration for DragEnter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(380)]
        public void Remove_DragEnter (System.Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _Selector, ADelegate);
        }
        
        /// <summary>
        /// Same wrapping and cast as DragDrop, applied to _Selector.DragOver. A cast runs for every
        /// DragOver raised while the wrapper is attached.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(381)]
        public void Add_DragOver (VallaRel.Windows.Forms.DragEventHandler_Forms Event) {
            if ((Event != null)) {
                _Selector.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.DragEventHandler>("DragOver", _Selector, Event, (object sender, System.Windows.Forms.DragEventArgs e) => {
                    Event(sender, (VallaRel.Windows.Forms.DragEventArgs_Forms)e);
                    return;
                });
            }
        }
        
        /// <summary>
        /// Removes the DragOver wrapper found by TakeHandler.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(382)]
        public void Remove_DragOver (VallaRel.Windows.Forms.DragEventHandler_Forms Event) {
            if ((Event != null)) {
                _Selector.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.DragEventHandler>("DragOver", _Selector, Event, null);
            }
        }
        
        /// <summary>
        /// Pointer registration for DragOver.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(383)]
        public void Add_DragOver (System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _Selector, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Removal by pointer for DragOver.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(384)]
        public void Remove_DragOver (System.IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _Selector, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate registration for DragOver.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(385)]
        public void Add_DragOver (System.IntPtr DelphiObject, System.Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _Selector, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Drops the Delegate registration for DragOver; DispId 386 is the highest number used
        /// here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(386)]
        public void Remove_DragOver (System.Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _Selector, ADelegate);
        }
    }
}
