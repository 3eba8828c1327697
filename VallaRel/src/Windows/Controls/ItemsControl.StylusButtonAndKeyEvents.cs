/*
 * Exposes the stylus range, stylus gesture, stylus capture, stylus button and key events of the
 * wrapped _ItemsControl to COM callers through numbered Add_/Remove_ methods. The managed-handler
 * overloads wrap the host handler in a lambda that casts the WPF event args. They store the
 * wrapper with ClrEventCallbacks.Instance.KeepHandler and attach it with +=, and their Remove
 * counterparts detach whatever TakeHandler returns. The function-pointer and Delegate overloads do
 * not touch the WPF event here; they pass the event name, the control and the callback to
 * RegisterEventCallBack or UnRegisterEventCallBack. All routes share the
 * ClrEventCallbacks.Instance singleton and the _ItemsControl field, and a Remove only undoes an
 * Add made through the same route under the same name.
 */
using VallaRel.Windows.Input;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;

namespace VallaRel.Windows.Controls
{
    public partial class ItemsControl : IClrObject
    {
        #region Input events

        #region StylusInRange

        /// <summary>
        /// Each COM-visible member keeps its own DispId because IDispatch callers bind by number,
        /// not by C# overload. Changing or reusing a number here breaks hosts that were built
        /// against the old ids. This region uses the range 390 to 477.
        /// </summary>
        [DispId(390)]
        public void Add_StylusInRange(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers a native callback for this control's StylusInRange event. DelphiObject is
            // passed along with the function pointer so the registry can pair each callback with
            // its host object. The event name string is the key, so it must stay identical between
            // the Add and Remove calls.
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInRange", _ItemsControl, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// StylusInRange has only the pointer and Delegate routes, so its block spans four ids, 390
        /// to 393, and the six-id blocks begin at 394.
        /// </summary>
        [DispId(391)]
        public void Remove_StylusInRange(IntPtr FunctionPointer)
        {
            // Only the function pointer identifies what to unregister here. This call must use the
            // same event name string and control as the matching Add.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInRange", _ItemsControl, FunctionPointer);
        }

        /// <summary>
        /// This overload shares its C# name with the pointer version but has a separate DispId, so
        /// a COM host can tell the two apart.
        /// </summary>
        [DispId(392)]
        public void Add_StylusInRange(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Registers a managed delegate, paired with the host object, under the same event name
            // key that the pointer overloads use.
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInRange", _ItemsControl, DelphiObject, ADelegate);
        }

        /// <summary>
        /// This call supplies the event name, the control and the delegate but no host object, so
        /// it cannot say which host object's registration is meant.
        /// </summary>
        [DispId(393)]
        public void Remove_StylusInRange(Delegate ADelegate)
        {
            // The delegate passed here is what identifies the registration to remove.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInRange", _ItemsControl, ADelegate);
        }

        #endregion
        #region PreviewStylusOutOfRange

        /// <summary>
        /// The managed-handler overloads subscribe directly to the WPF event instead of going
        /// through ClrEventCallbacks. A null handler is silently ignored rather than throwing.
        /// </summary>
        [DispId(394)]
        public void Add_PreviewStylusOutOfRange(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            // Skipping null means the lambda never captures a null Event; if it did, the call
            // Event(sender, ...) inside it would throw NullReferenceException each time the event
            // fired.
            if (Event != null)
            {
                // The lambda adapts the WPF handler signature by casting the event args to the
                // VallaRel type before calling the host handler. Each call adds a new wrapper, so
                // adding the same handler twice means it is invoked twice per event.
                _ItemsControl.PreviewStylusOutOfRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusOutOfRange", _ItemsControl, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e); });
            }
        }

        /// <summary>
        /// The Remove mirrors the Add: same name string, same control, same Event handler and the
        /// same generic delegate type.
        /// </summary>
        [DispId(395)]
        public void Remove_PreviewStylusOutOfRange(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            // A null handler makes this Remove do nothing, the same as the Add, so a null Add
            // followed by a null Remove leaves the event untouched.
            if (Event != null)
            {
                // The lambda written here is a new closure object and never equals the wrapper
                // attached earlier, so this -= can only detach something if TakeHandler returns
                // the instance KeepHandler stored for the same name, control and Event.
                _ItemsControl.PreviewStylusOutOfRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusOutOfRange", _ItemsControl, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e); });
            }
        }

        /// <summary>
        /// From here on, each event follows the same six-member pattern. There is an Add/Remove
        /// pair for a managed handler, one for a native function pointer and one for a Delegate, on
        /// consecutive DispIds.
        /// </summary>
        [DispId(396)]
        public void Add_PreviewStylusOutOfRange(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The name string must match the one used in Remove_PreviewStylusOutOfRange. A typo in
            // either place would register and unregister under different keys.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusOutOfRange", _ItemsControl, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// No host object is passed here; the name, the control and the function pointer are all
        /// this call supplies to the registry.
        /// </summary>
        [DispId(397)]
        public void Remove_PreviewStylusOutOfRange(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusOutOfRange", _ItemsControl, FunctionPointer);
        }

        /// <summary>
        /// Inside every six-id block, the id 394 + 6k is the managed Add, +2 is the pointer Add and
        /// +4 is the Delegate Add, and each Add is followed by its Remove. This is block k = 0, so
        /// this id is 394 + 0 + 4 = 398.
        /// </summary>
        [DispId(398)]
        public void Add_PreviewStylusOutOfRange(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusOutOfRange", _ItemsControl, DelphiObject, ADelegate);
        }

        /// <summary>
        /// This removal goes through the registry and does not affect a handler added with DispId
        /// 394, which is attached directly to the WPF event and removed only through DispId 395.
        /// </summary>
        [DispId(399)]
        public void Remove_PreviewStylusOutOfRange(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusOutOfRange", _ItemsControl, ADelegate);
        }

        #endregion
        #region StylusOutOfRange

        /// <summary>
        /// This is the bubbling counterpart of PreviewStylusOutOfRange. WPF raises the Preview
        /// (tunneling) event first, so a host subscribed to both sees Preview before this one.
        /// </summary>
        [DispId(400)]
        public void Add_StylusOutOfRange(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            // For a routed event, sender is the element the handler is attached to, here
            // _ItemsControl, even when the stylus left one of its child items first and the event
            // bubbled up to it.
            if (Event != null)
            {
                // Same adapter pattern as above: the args are cast to
                // VallaRel.Windows.Input.StylusEventArgs, and each Add adds one more wrapper.
                _ItemsControl.StylusOutOfRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusOutOfRange", _ItemsControl, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e); });
            }
        }

        /// <summary>
        /// The name string is passed to TakeHandler along with the control and the handler, so it
        /// has to be spelled exactly as in Add_StylusOutOfRange.
        /// </summary>
        [DispId(401)]
        public void Remove_StylusOutOfRange(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                _ItemsControl.StylusOutOfRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusOutOfRange", _ItemsControl, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e); });
            }
        }

        /// <summary>
        /// Registrations under "StylusOutOfRange" and "PreviewStylusOutOfRange" are separate
        /// entries, so a host that registered for both phases must remove each one.
        /// </summary>
        [DispId(402)]
        public void Add_StylusOutOfRange(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusOutOfRange", _ItemsControl, DelphiObject, FunctionPointer);
        }

        [DispId(403)]
        public void Remove_StylusOutOfRange(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusOutOfRange", _ItemsControl, FunctionPointer);
        }

        /// <summary>
        /// This is the Delegate Add of the second block: 394 + 6×1 + 4 = 404.
        /// </summary>
        [DispId(404)]
        public void Add_StylusOutOfRange(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusOutOfRange", _ItemsControl, DelphiObject, ADelegate);
        }

        [DispId(405)]
        public void Remove_StylusOutOfRange(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusOutOfRange", _ItemsControl, ADelegate);
        }

        #endregion
        #region PreviewStylusSystemGesture

        /// <summary>
        /// The system-gesture events use StylusSystemGestureEventHandler, so the lambda casts to
        /// StylusSystemGestureEventArgs rather than StylusEventArgs.
        /// </summary>
        [DispId(406)]
        public void Add_PreviewStylusSystemGesture(VallaRel.Windows.Input.StylusSystemGestureEventHandler Event)
        {
            // The WPF StylusSystemGestureEventArgs carries the recognized gesture. The cast to the
            // VallaRel type runs each time the event is raised, not at registration, so an
            // exception it throws surfaces during WPF event routing.
            if (Event != null)
            {
                // A null handler is skipped. Each non-null call adds another wrapper to the event.
                _ItemsControl.PreviewStylusSystemGesture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusSystemGestureEventHandler>("PreviewStylusSystemGesture", _ItemsControl, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.StylusSystemGestureEventArgs)e); });
            }
        }
        
        /// <summary>
        /// This passes StylusSystemGestureEventHandler as the generic argument, the same as
        /// Add_PreviewStylusSystemGesture, so both calls work with the same wrapper type under
        /// "PreviewStylusSystemGesture".
        /// </summary>
        [DispId(407)]
        public void Remove_PreviewStylusSystemGesture(VallaRel.Windows.Input.StylusSystemGestureEventHandler Event)
        {
            if (Event != null)
            {
                _ItemsControl.PreviewStylusSystemGesture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusSystemGestureEventHandler>("PreviewStylusSystemGesture", _ItemsControl, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.StylusSystemGestureEventArgs)e); });
            }
        }

        /// <summary>
        /// Pointer callbacks for gestures are kept under "PreviewStylusSystemGesture" and
        /// "StylusSystemGesture" as different keys, so each phase is registered and removed on its
        /// own.
        /// </summary>
        [DispId(408)]
        public void Add_PreviewStylusSystemGesture(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusSystemGesture", _ItemsControl, DelphiObject, FunctionPointer);
        }

        [DispId(409)]
        public void Remove_PreviewStylusSystemGesture(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusSystemGesture", _ItemsControl, FunctionPointer);
        }

        [DispId(410)]
        public void Add_PreviewStylusSystemGesture(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusSystemGesture", _ItemsControl, DelphiObject, ADelegate);
        }

        [DispId(411)]
        public void Remove_PreviewStylusSystemGesture(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusSystemGesture", _ItemsControl, ADelegate);
        }

        #endregion
        #region StylusSystemGesture

        /// <summary>
        /// This is the bubbling gesture event, raised by WPF after PreviewStylusSystemGesture.
        /// </summary>
        [DispId(412)]
        public void Add_StylusSystemGesture(VallaRel.Windows.Input.StylusSystemGestureEventHandler Event)
        {
            // The wrapper is attached with += and not with AddHandler(..., true), so it does not
            // run when a PreviewStylusSystemGesture handler has already marked the args handled.
            if (Event != null)
            {
                _ItemsControl.StylusSystemGesture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusSystemGestureEventHandler>("StylusSystemGesture", _ItemsControl, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.StylusSystemGestureEventArgs)e); });
            }
        }

        [DispId(413)]
        public void Remove_StylusSystemGesture(VallaRel.Windows.Input.StylusSystemGestureEventHandler Event)
        {
            if (Event != null)
            {
                _ItemsControl.StylusSystemGesture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusSystemGestureEventHandler>("StylusSystemGesture", _ItemsControl, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.StylusSystemGestureEventArgs)e); });
            }
        }

        /// <summary>
        /// This method only hands the pointer to the registry; whether the callback later sees
        /// handled gesture events depends on how ClrEventCallbacks dispatches, which this method
        /// does not decide.
        /// </summary>
        [DispId(414)]
        public void Add_StylusSystemGesture(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusSystemGesture", _ItemsControl, DelphiObject, FunctionPointer);
        }

        [DispId(415)]
        public void Remove_StylusSystemGesture(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusSystemGesture", _ItemsControl, FunctionPointer);
        }

        [DispId(416)]
        public void Add_StylusSystemGesture(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusSystemGesture", _ItemsControl, DelphiObject, ADelegate);
        }

        [DispId(417)]
        public void Remove_StylusSystemGesture(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusSystemGesture", _ItemsControl, ADelegate);
        }

        #endregion
        #region GotStylusCapture

        /// <summary>
        /// This is raised when the control gains stylus capture. It uses the plain stylus args
        /// type, like the range events.
        /// </summary>
        [DispId(418)]
        public void Add_GotStylusCapture(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            // The capture pair uses StylusEventHandler, like the range events, so the generic
            // argument and the cast target match the StylusOutOfRange region; only the event and
            // the name string differ.
            if (Event != null)
            {
                _ItemsControl.GotStylusCapture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("GotStylusCapture", _ItemsControl, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e); });
            }
        }

        [DispId(419)]
        public void Remove_GotStylusCapture(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                // This -= acts on GotStylusCapture only, so a host that also added the same
                // handler to LostStylusCapture must remove it there as well.
                _ItemsControl.GotStylusCapture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("GotStylusCapture", _ItemsControl, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e); });
            }
        }

        [DispId(420)]
        public void Add_GotStylusCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotStylusCapture", _ItemsControl, DelphiObject, FunctionPointer);
        }

        [DispId(421)]
        public void Remove_GotStylusCapture(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotStylusCapture", _ItemsControl, FunctionPointer);
        }

        [DispId(422)]
        public void Add_GotStylusCapture(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotStylusCapture", _ItemsControl, DelphiObject, ADelegate);
        }

        [DispId(423)]
        public void Remove_GotStylusCapture(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotStylusCapture", _ItemsControl, ADelegate);
        }

        #endregion
        #region LostStylusCapture

        /// <summary>
        /// This is raised when the control loses stylus capture.
        /// </summary>
        [DispId(424)]
        public void Add_LostStylusCapture(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            // Gaining and losing capture are separate events with separate wrappers; attaching or
            // removing one has no effect on the other.
            if (Event != null)
            {
                _ItemsControl.LostStylusCapture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("LostStylusCapture", _ItemsControl, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e); });
            }
        }

        [DispId(425)]
        public void Remove_LostStylusCapture(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                _ItemsControl.LostStylusCapture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("LostStylusCapture", _ItemsControl, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e); });
            }
        }

        /// <summary>
        /// This is the pointer Add of the sixth block: 394 + 6×5 + 2 = 426.
        /// </summary>
        [DispId(426)]
        public void Add_LostStylusCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostStylusCapture", _ItemsControl, DelphiObject, FunctionPointer);
        }

        [DispId(427)]
        public void Remove_LostStylusCapture(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostStylusCapture", _ItemsControl, FunctionPointer);
        }

        [DispId(428)]
        public void Add_LostStylusCapture(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostStylusCapture", _ItemsControl, DelphiObject, ADelegate);
        }

        [DispId(429)]
        public void Remove_LostStylusCapture(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostStylusCapture", _ItemsControl, ADelegate);
        }

        #endregion
        #region StylusButtonDown

        /// <summary>
        /// The button events use StylusButtonEventHandler, and the lambda casts to
        /// StylusButtonEventArgs.
        /// </summary>
        [DispId(430)]
        public void Add_StylusButtonDown(VallaRel.Windows.Input.StylusButtonEventHandler Event)
        {
            // StylusButtonDown is the bubbling event, so this += wrapper does not run when a
            // PreviewStylusButtonDown handler, including one added through DispId 442, marks the
            // args handled.
            if (Event != null)
            {
                // A null handler is skipped. Each non-null call adds another wrapper to
                // StylusButtonDown.
                _ItemsControl.StylusButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonDown", _ItemsControl, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e); });
            }
        }

        [DispId(431)]
        public void Remove_StylusButtonDown(VallaRel.Windows.Input.StylusButtonEventHandler Event)
        {
            if (Event != null)
            {
                // The generic argument is StylusButtonEventHandler, the same one
                // Add_StylusButtonDown used; the two must stay in step so that TakeHandler and
                // KeepHandler deal in the same delegate type.
                _ItemsControl.StylusButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonDown", _ItemsControl, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e); });
            }
        }

        [DispId(432)]
        public void Add_StylusButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Button callbacks are kept under "StylusButtonDown" and "StylusButtonUp" separately,
            // so a host that follows a full press and release needs two registrations and two
            // removals.
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonDown", _ItemsControl, DelphiObject, FunctionPointer);
        }

        [DispId(433)]
        public void Remove_StylusButtonDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonDown", _ItemsControl, FunctionPointer);
        }

        [DispId(434)]
        public void Add_StylusButtonDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonDown", _ItemsControl, DelphiObject, ADelegate);
        }

        [DispId(435)]
        public void Remove_StylusButtonDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonDown", _ItemsControl, ADelegate);
        }

        #endregion
        #region StylusButtonUp

        /// <summary>
        /// This is the bubbling button-up event. PreviewStylusButtonUp is raised before it.
        /// </summary>
        [DispId(436)]
        public void Add_StylusButtonUp(VallaRel.Windows.Input.StylusButtonEventHandler Event)
        {
            // StylusButtonEventArgs identifies which stylus button changed. As with the other
            // events, the cast to the VallaRel type happens on every raise, so its failure would
            // appear during routing, not from this Add.
            if (Event != null)
            {
                _ItemsControl.StylusButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonUp", _ItemsControl, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e); });
            }
        }

        [DispId(437)]
        public void Remove_StylusButtonUp(VallaRel.Windows.Input.StylusButtonEventHandler Event)
        {
            if (Event != null)
            {
                _ItemsControl.StylusButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonUp", _ItemsControl, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e); });
            }
        }

        [DispId(438)]
        public void Add_StylusButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The pointer is kept under "StylusButtonUp", which is separate from the
            // "PreviewStylusButtonUp" key used at DispId 450.
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonUp", _ItemsControl, DelphiObject, FunctionPointer);
        }

        [DispId(439)]
        public void Remove_StylusButtonUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonUp", _ItemsControl, FunctionPointer);
        }

        [DispId(440)]
        public void Add_StylusButtonUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonUp", _ItemsControl, DelphiObject, ADelegate);
        }

        [DispId(441)]
        public void Remove_StylusButtonUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonUp", _ItemsControl, ADelegate);
        }

        #endregion
        #region PreviewStylusButtonDown

        /// <summary>
        /// This is the tunneling button-down event, raised before StylusButtonDown.
        /// </summary>
        [DispId(442)]
        public void Add_PreviewStylusButtonDown(VallaRel.Windows.Input.StylusButtonEventHandler Event)
        {
            // On this control, tunneling handlers run before any bubbling handler, so setting
            // Handled in a handler added here keeps the StylusButtonDown wrappers attached with +=
            // from running.
            if (Event != null)
            {
                _ItemsControl.PreviewStylusButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonDown", _ItemsControl, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e); });
            }
        }

        [DispId(443)]
        public void Remove_PreviewStylusButtonDown(VallaRel.Windows.Input.StylusButtonEventHandler Event)
        {
            if (Event != null)
            {
                // This -= only touches PreviewStylusButtonDown; a bubbling wrapper made for the
                // same Event handler is detached through Remove_StylusButtonDown.
                _ItemsControl.PreviewStylusButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonDown", _ItemsControl, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e); });
            }
        }

        [DispId(444)]
        public void Add_PreviewStylusButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonDown", _ItemsControl, DelphiObject, FunctionPointer);
        }

        [DispId(445)]
        public void Remove_PreviewStylusButtonDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonDown", _ItemsControl, FunctionPointer);
        }

        [DispId(446)]
        public void Add_PreviewStylusButtonDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonDown", _ItemsControl, DelphiObject, ADelegate);
        }

        [DispId(447)]
        public void Remove_PreviewStylusButtonDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonDown", _ItemsControl, ADelegate);
        }

        #endregion
        #region PreviewStylusButtonUp

        /// <summary>
        /// This is the tunneling button-up event, raised before StylusButtonUp.
        /// </summary>
        [DispId(448)]
        public void Add_PreviewStylusButtonUp(VallaRel.Windows.Input.StylusButtonEventHandler Event)
        {
            // If a handler added here marks button-up handled, the += wrappers on StylusButtonUp
            // are skipped for that press.
            if (Event != null)
            {
                _ItemsControl.PreviewStylusButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonUp", _ItemsControl, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e); });
            }
        }

        [DispId(449)]
        public void Remove_PreviewStylusButtonUp(VallaRel.Windows.Input.StylusButtonEventHandler Event)
        {
            if (Event != null)
            {
                _ItemsControl.PreviewStylusButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonUp", _ItemsControl, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.StylusButtonEventArgs)e); });
            }
        }

        [DispId(450)]
        public void Add_PreviewStylusButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonUp", _ItemsControl, DelphiObject, FunctionPointer);
        }

        [DispId(451)]
        public void Remove_PreviewStylusButtonUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonUp", _ItemsControl, FunctionPointer);
        }

        /// <summary>
        /// This is the Delegate Add of block k = 9: 394 + 6×9 + 4 = 452.
        /// </summary>
        [DispId(452)]
        public void Add_PreviewStylusButtonUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonUp", _ItemsControl, DelphiObject, ADelegate);
        }

        [DispId(453)]
        public void Remove_PreviewStylusButtonUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonUp", _ItemsControl, ADelegate);
        }

        #endregion
        #region PreviewKeyDown

        /// <summary>
        /// The keyboard events take KeyEventHandler_Input, and the lambda casts the WPF args to
        /// KeyEventArgs_Input.
        /// </summary>
        [DispId(454)]
        public void Add_PreviewKeyDown(KeyEventHandler_Input Event)
        {
            // Key events are raised at the element with keyboard focus and then routed, so these
            // handlers only see keys while focus is on _ItemsControl or one of its descendants.
            if (Event != null)
            {
                // A null handler is skipped. Each non-null call adds another wrapper to
                // PreviewKeyDown.
                _ItemsControl.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyDown", _ItemsControl, Event, (sender, e) => { Event(sender, (KeyEventArgs_Input)e); });
            }
        }

        [DispId(455)]
        public void Remove_PreviewKeyDown(KeyEventHandler_Input Event)
        {
            if (Event != null)
            {
                // KeyEventHandler_Input and System.Windows.Input.KeyEventHandler are distinct
                // delegate types with no implicit conversion between them in C#, so the host
                // handler cannot be attached directly and the lambda adapts it.
                _ItemsControl.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyDown", _ItemsControl, Event, (sender, e) => { Event(sender, (KeyEventArgs_Input)e); });
            }
        }

        /// <summary>
        /// PreviewKeyDown reaches the control before KeyDown. A host that needs to see a key before
        /// the control handles it should register here.
        /// </summary>
        [DispId(456)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer key callbacks are kept under "PreviewKeyDown"; a host that wants both phases
            // registers again under "KeyDown" through DispId 462.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _ItemsControl, DelphiObject, FunctionPointer);
        }

        [DispId(457)]
        public void Remove_PreviewKeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _ItemsControl, FunctionPointer);
        }

        [DispId(458)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _ItemsControl, DelphiObject, ADelegate);
        }

        [DispId(459)]
        public void Remove_PreviewKeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _ItemsControl, ADelegate);
        }

        #endregion
        #region KeyDown
        
        /// <summary>
        /// This is the bubbling key-down event, raised after PreviewKeyDown unless an earlier
        /// handler marked it handled.
        /// </summary>
        [DispId(460)]
        public void Add_KeyDown(KeyEventHandler_Input Event)
        {
            // A += handler on KeyDown does not run when a PreviewKeyDown handler, whether on this
            // control or on an ancestor, has set Handled on the args.
            if (Event != null)
            {
                _ItemsControl.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("KeyDown", _ItemsControl, Event, (sender, e) => { Event(sender, (KeyEventArgs_Input)e); });
            }
        }

        [DispId(461)]
        public void Remove_KeyDown(KeyEventHandler_Input Event)
        {
            if (Event != null)
            {
                // The removal uses the "KeyDown" name key and the same KeyEventHandler type
                // argument as Add_KeyDown, so it does not affect a PreviewKeyDown wrapper built
                // from the same handler.
                _ItemsControl.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("KeyDown", _ItemsControl, Event, (sender, e) => { Event(sender, (KeyEventArgs_Input)e); });
            }
        }

        [DispId(462)]
        public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer callbacks stored under "KeyDown" are separate from those under
            // "PreviewKeyDown" and "KeyUp".
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _ItemsControl, DelphiObject, FunctionPointer);
        }

        [DispId(463)]
        public void Remove_KeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _ItemsControl, FunctionPointer);
        }

        [DispId(464)]
        public void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _ItemsControl, DelphiObject, ADelegate);
        }

        [DispId(465)]
        public void Remove_KeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _ItemsControl, ADelegate);
        }

        #endregion
        #region PreviewKeyUp

        /// <summary>
        /// This is the tunneling key-up event, raised before KeyUp.
        /// </summary>
        [DispId(466)]
        public void Add_PreviewKeyUp(KeyEventHandler_Input Event)
        {
            // Setting Handled in a handler added here keeps the += wrappers on KeyUp from running
            // for that key release.
            if (Event != null)
            {
                _ItemsControl.PreviewKeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyUp", _ItemsControl, Event, (sender, e) => { Event(sender, (KeyEventArgs_Input)e); });
            }
        }

        [DispId(467)]
        public void Remove_PreviewKeyUp(KeyEventHandler_Input Event)
        {
            if (Event != null)
            {
                _ItemsControl.PreviewKeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyUp", _ItemsControl, Event, (sender, e) => { Event(sender, (KeyEventArgs_Input)e); });
            }
        }

        /// <summary>
        /// This is the pointer Add of block k = 12: 394 + 6×12 + 2 = 468.
        /// </summary>
        [DispId(468)]
        public void Add_PreviewKeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyUp", _ItemsControl, DelphiObject, FunctionPointer);
        }

        [DispId(469)]
        public void Remove_PreviewKeyUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyUp", _ItemsControl, FunctionPointer);
        }

        [DispId(470)]
        public void Add_PreviewKeyUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyUp", _ItemsControl, DelphiObject, ADelegate);
        }

        [DispId(471)]
        public void Remove_PreviewKeyUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyUp", _ItemsControl, ADelegate);
        }

        #endregion
        #region KeyUp

        /// <summary>
        /// This is the bubbling key-up event and the last pair in this region. Its DispIds end at
        /// 477, so new events in this class must start above that number.
        /// </summary>
        [DispId(472)]
        public void Add_KeyUp(KeyEventHandler_Input Event)
        {
            if (Event != null)
            {
                // Holding a key down raises repeated KeyDown events before the single KeyUp, so a
                // host should not assume one KeyDown for each KeyUp.
                _ItemsControl.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("KeyUp", _ItemsControl, Event, (sender, e) => { Event(sender, (KeyEventArgs_Input)e); });
            }
        }

        [DispId(473)]
        public void Remove_KeyUp(KeyEventHandler_Input Event)
        {
            if (Event != null)
            {
                _ItemsControl.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("KeyUp", _ItemsControl, Event, (sender, e) => { Event(sender, (KeyEventArgs_Input)e); });
            }
        }

        [DispId(474)]
        public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registration under "KeyUp" pairs the pointer with the host object; the removal at
            // DispId 475 passes only the pointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _ItemsControl, DelphiObject, FunctionPointer);
        }

        [DispId(475)]
        public void Remove_KeyUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _ItemsControl, FunctionPointer);
        }

        [DispId(476)]
        public void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _ItemsControl, DelphiObject, ADelegate);
        }

        [DispId(477)]
        public void Remove_KeyUp(Delegate ADelegate)
        {
            // The host object given to Add_KeyUp(IntPtr, Delegate) is not passed here, so this
            // call cannot name which host's registration it means; it supplies only the event
            // name, the control and the delegate.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _ItemsControl, ADelegate);
        }
        #endregion

        #endregion
    }
}
