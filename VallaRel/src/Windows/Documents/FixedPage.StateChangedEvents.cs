/*
 * Lets a caller subscribe to and unsubscribe from the touch, mouse, stylus, keyboard-focus,
 * layout, enabled, hit-test and visibility events of the page held in _FixedPage, through
 * Add_/Remove_ methods that each carry a dispatch id. Most events are offered in three styles: a
 * handler of the event's own delegate type, attached to the page with += and -= through a wrapper
 * obtained from ClrEventCallbacks.Instance; a pair of IntPtr values, DelphiObject and
 * FunctionPointer; or DelphiObject plus a Delegate. The last two styles are passed straight to
 * RegisterEventCallBack or UnRegisterEventCallBack with the event's name as a string. The methods
 * share only _FixedPage and the ClrEventCallbacks.Instance singleton. Each Remove call identifies
 * its subscription only by the event name, the page and the handler, pointer or delegate it is
 * given, so it needs the same value the matching Add received.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Documents
{
    public partial class FixedPage : IClrObject
    {
        /// <summary>
        /// Each overload has its own DispId, rising by one from 577 to 667. A dispatch caller
        /// selects a method by this number, so Add_TouchEnter with a pointer (579) and
        /// Add_TouchEnter with a Delegate (581) are told apart by id and not by parameter types.
        /// Renumbering a method breaks any caller that bound to its old id.
        /// </summary>
        [DispId(577)]
        public void Add_LostTouchCapture(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The event is named only by the literal "LostTouchCapture", so a misspelling would
            // compile without error. DelphiObject is handed over together with ADelegate, and
            // neither is checked for null or IntPtr.Zero here.
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostTouchCapture", _FixedPage, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Takes no DelphiObject, so the caller should pass the same ADelegate instance it gave
        /// Add_LostTouchCapture, because that delegate, the name and _FixedPage are all this call
        /// supplies.
        /// </summary>
        [DispId(578)]
        public void Remove_LostTouchCapture(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostTouchCapture", _FixedPage, ADelegate);
        }
        /// <summary>
        /// Both IntPtr arguments go on unchanged; nothing here tests them for IntPtr.Zero or checks
        /// that FunctionPointer matches the event's signature.
        /// </summary>
        [DispId(579)]
        public void Add_TouchEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // All four TouchEnter methods pass the identical literal "TouchEnter". If the name is
            // ever changed, all four must change together, or a removal would no longer name the
            // same event as its registration.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchEnter", _FixedPage, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Receives only FunctionPointer, so a registration made with the Delegate overload of
        /// Add_TouchEnter must be undone with the Delegate overload of Remove_TouchEnter instead.
        /// </summary>
        [DispId(580)]
        public void Remove_TouchEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchEnter", _FixedPage, FunctionPointer);
        }
        /// <summary>
        /// Same event as the pointer overload above, but the callback arrives as a Delegate; C#
        /// picks between the two Add_TouchEnter overloads by the static type of the second
        /// argument.
        /// </summary>
        [DispId(581)]
        public void Add_TouchEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchEnter", _FixedPage, DelphiObject, ADelegate);
        }
        [DispId(582)]
        public void Remove_TouchEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchEnter", _FixedPage, ADelegate);
        }
        /// <summary>
        /// TouchLeave repeats the four-method arrangement of TouchEnter with ids 583 to 586: a
        /// pointer add and remove followed by a Delegate add and remove.
        /// </summary>
        [DispId(583)]
        public void Add_TouchLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchLeave", _FixedPage, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// As with TouchEnter, DelphiObject plays no part in the removal; the event name, the page
        /// and FunctionPointer are the only values passed.
        /// </summary>
        [DispId(584)]
        public void Remove_TouchLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchLeave", _FixedPage, FunctionPointer);
        }
        [DispId(585)]
        public void Add_TouchLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchLeave", _FixedPage, DelphiObject, ADelegate);
        }
        [DispId(586)]
        public void Remove_TouchLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchLeave", _FixedPage, ADelegate);
        }
        /// <summary>
        /// Unlike the IntPtr and Delegate overloads, this one attaches to the CLR event on
        /// _FixedPage itself. Event is the caller's own DependencyPropertyChangedEventHandler, and
        /// its arguments carry the OldValue and NewValue of the changed property.
        /// </summary>
        [DispId(587)]
        public void Add_IsMouseDirectlyOverChanged(DependencyPropertyChangedEventHandler Event)
        {
            // A null Event is ignored rather than wrapped. The wrapper lambda calls Event
            // directly, so it would throw NullReferenceException the first time the page raised
            // the change; a null passed to the matching Remove is likewise a no-op.
            if (Event != null)
            {
                // A new lambda capturing Event is built on every call. KeepHandler receives the
                // event name, the page, the caller's handler and this wrapper, and whatever
                // handler it returns is subscribed with +=. The wrapper itself only forwards
                // sender and e to Event.
                _FixedPage.IsMouseDirectlyOverChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseDirectlyOverChanged", _FixedPage, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); }));
            }
        }
        /// <summary>
        /// Must mirror the Add call exactly: the same "IsMouseDirectlyOverChanged" literal, the
        /// same _FixedPage and the same Event instance. These three values are all that connect
        /// this call to the earlier subscription.
        /// </summary>
        [DispId(588)]
        public void Remove_IsMouseDirectlyOverChanged(DependencyPropertyChangedEventHandler Event)
        {
            // The lambda built here is a fresh closure over Event, so it never equals the one
            // created in Add. Removing it directly with -= would match nothing and leave the
            // earlier wrapper attached, so the removal goes through TakeHandler.
            if (Event != null)
            {
                // ClrEventCallbacks hands back the delegate that Add_IsMouseDirectlyOverChanged
                // subscribed for this handler, so this detaches it.
                _FixedPage.IsMouseDirectlyOverChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseDirectlyOverChanged", _FixedPage, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); }));
            }
        }
        /// <summary>
        /// The pointer and Delegate overloads never use += or -= on
        /// _FixedPage.IsMouseDirectlyOverChanged. They only pass the registration to
        /// ClrEventCallbacks under the event name.
        /// </summary>
        [DispId(589)]
        public void Add_IsMouseDirectlyOverChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseDirectlyOverChanged", _FixedPage, DelphiObject, FunctionPointer);
        }
        [DispId(590)]
        public void Remove_IsMouseDirectlyOverChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseDirectlyOverChanged", _FixedPage, FunctionPointer);
        }
        /// <summary>
        /// A caller can combine this overload with the handler overload above. Each kind goes
        /// through its own pair of calls, KeepHandler/TakeHandler versus
        /// RegisterEventCallBack/UnRegisterEventCallBack, and each Remove overload reaches only its
        /// own kind.
        /// </summary>
        [DispId(591)]
        public void Add_IsMouseDirectlyOverChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseDirectlyOverChanged", _FixedPage, DelphiObject, ADelegate);
        }
        [DispId(592)]
        public void Remove_IsMouseDirectlyOverChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseDirectlyOverChanged", _FixedPage, ADelegate);
        }
        /// <summary>
        /// IsKeyboardFocusWithinChanged is raised when keyboard focus enters or leaves the page or
        /// any element inside it. Its six methods, ids 593 to 598, follow the same layout as
        /// IsMouseDirectlyOverChanged.
        /// </summary>
        [DispId(593)]
        public void Add_IsKeyboardFocusWithinChanged(DependencyPropertyChangedEventHandler Event)
        {
            // The null guard has the same reason as in the other handler overloads: the wrapper
            // invokes Event without checking it.
            if (Event != null)
            {
                _FixedPage.IsKeyboardFocusWithinChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusWithinChanged", _FixedPage, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); }));
            }
        }
        /// <summary>
        /// The literal and the type argument passed to TakeHandler here match those given to
        /// KeepHandler in Add_IsKeyboardFocusWithinChanged; a removal with either one different
        /// would not refer to the same subscription.
        /// </summary>
        [DispId(594)]
        public void Remove_IsKeyboardFocusWithinChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _FixedPage.IsKeyboardFocusWithinChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusWithinChanged", _FixedPage, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); }));
            }
        }
        /// <summary>
        /// The IntPtr overload for this event follows the pattern of the earlier pointer overloads:
        /// no checks, with both values and the event name passed straight to RegisterEventCallBack.
        /// </summary>
        [DispId(595)]
        public void Add_IsKeyboardFocusWithinChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusWithinChanged", _FixedPage, DelphiObject, FunctionPointer);
        }
        [DispId(596)]
        public void Remove_IsKeyboardFocusWithinChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusWithinChanged", _FixedPage, FunctionPointer);
        }
        [DispId(597)]
        public void Add_IsKeyboardFocusWithinChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusWithinChanged", _FixedPage, DelphiObject, ADelegate);
        }
        [DispId(598)]
        public void Remove_IsKeyboardFocusWithinChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusWithinChanged", _FixedPage, ADelegate);
        }
        /// <summary>
        /// IsMouseCapturedChanged reports mouse capture by the page itself, whereas
        /// IsMouseCaptureWithinChanged (from 605) also reports capture by a descendant. A caller
        /// that needs both has to subscribe to each.
        /// </summary>
        [DispId(599)]
        public void Add_IsMouseCapturedChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _FixedPage.IsMouseCapturedChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCapturedChanged", _FixedPage, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); }));
            }
        }
        /// <summary>
        /// The same rule holds as for the other handler removals: pass the exact Event instance
        /// given to Add_IsMouseCapturedChanged, or the call has nothing to match.
        /// </summary>
        [DispId(600)]
        public void Remove_IsMouseCapturedChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _FixedPage.IsMouseCapturedChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCapturedChanged", _FixedPage, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); }));
            }
        }
        [DispId(601)]
        public void Add_IsMouseCapturedChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCapturedChanged", _FixedPage, DelphiObject, FunctionPointer);
        }
        [DispId(602)]
        public void Remove_IsMouseCapturedChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCapturedChanged", _FixedPage, FunctionPointer);
        }
        /// <summary>
        /// Delegate-based registration for IsMouseCapturedChanged. Removal, at 604, takes the
        /// ADelegate alone.
        /// </summary>
        [DispId(603)]
        public void Add_IsMouseCapturedChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCapturedChanged", _FixedPage, DelphiObject, ADelegate);
        }
        [DispId(604)]
        public void Remove_IsMouseCapturedChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCapturedChanged", _FixedPage, ADelegate);
        }
        /// <summary>
        /// Capture-within group, ids 605 to 610: one handler pair, one pointer pair and one
        /// Delegate pair.
        /// </summary>
        [DispId(605)]
        public void Add_IsMouseCaptureWithinChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _FixedPage.IsMouseCaptureWithinChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCaptureWithinChanged", _FixedPage, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); }));
            }
        }
        [DispId(606)]
        public void Remove_IsMouseCaptureWithinChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _FixedPage.IsMouseCaptureWithinChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCaptureWithinChanged", _FixedPage, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); }));
            }
        }
        [DispId(607)]
        public void Add_IsMouseCaptureWithinChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCaptureWithinChanged", _FixedPage, DelphiObject, FunctionPointer);
        }
        [DispId(608)]
        public void Remove_IsMouseCaptureWithinChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCaptureWithinChanged", _FixedPage, FunctionPointer);
        }
        [DispId(609)]
        public void Add_IsMouseCaptureWithinChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCaptureWithinChanged", _FixedPage, DelphiObject, ADelegate);
        }
        [DispId(610)]
        public void Remove_IsMouseCaptureWithinChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCaptureWithinChanged", _FixedPage, ADelegate);
        }
        /// <summary>
        /// The three stylus events mirror the mouse ones in structure: directly-over (611 to 616),
        /// captured (617 to 622) and capture-within (623 to 628), six ids each.
        /// </summary>
        [DispId(611)]
        public void Add_IsStylusDirectlyOverChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                // The sender the page passes to the wrapper goes on to Event unchanged, so the
                // handler receives the page as sender for this property-change event.
                _FixedPage.IsStylusDirectlyOverChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusDirectlyOverChanged", _FixedPage, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); }));
            }
        }
        [DispId(612)]
        public void Remove_IsStylusDirectlyOverChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _FixedPage.IsStylusDirectlyOverChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusDirectlyOverChanged", _FixedPage, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); }));
            }
        }
        [DispId(613)]
        public void Add_IsStylusDirectlyOverChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusDirectlyOverChanged", _FixedPage, DelphiObject, FunctionPointer);
        }
        [DispId(614)]
        public void Remove_IsStylusDirectlyOverChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusDirectlyOverChanged", _FixedPage, FunctionPointer);
        }
        [DispId(615)]
        public void Add_IsStylusDirectlyOverChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusDirectlyOverChanged", _FixedPage, DelphiObject, ADelegate);
        }
        [DispId(616)]
        public void Remove_IsStylusDirectlyOverChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusDirectlyOverChanged", _FixedPage, ADelegate);
        }
        /// <summary>
        /// IsStylusCapturedChanged concerns stylus capture on the page itself; compare
        /// IsStylusCaptureWithinChanged from 623.
        /// </summary>
        [DispId(617)]
        public void Add_IsStylusCapturedChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _FixedPage.IsStylusCapturedChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCapturedChanged", _FixedPage, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); }));
            }
        }
        [DispId(618)]
        public void Remove_IsStylusCapturedChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _FixedPage.IsStylusCapturedChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCapturedChanged", _FixedPage, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); }));
            }
        }
        [DispId(619)]
        public void Add_IsStylusCapturedChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCapturedChanged", _FixedPage, DelphiObject, FunctionPointer);
        }
        [DispId(620)]
        public void Remove_IsStylusCapturedChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCapturedChanged", _FixedPage, FunctionPointer);
        }
        [DispId(621)]
        public void Add_IsStylusCapturedChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCapturedChanged", _FixedPage, DelphiObject, ADelegate);
        }
        [DispId(622)]
        public void Remove_IsStylusCapturedChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCapturedChanged", _FixedPage, ADelegate);
        }
        /// <summary>
        /// Capture-within for the stylus also covers capture held by any descendant of the page.
        /// </summary>
        [DispId(623)]
        public void Add_IsStylusCaptureWithinChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _FixedPage.IsStylusCaptureWithinChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCaptureWithinChanged", _FixedPage, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); }));
            }
        }
        [DispId(624)]
        public void Remove_IsStylusCaptureWithinChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _FixedPage.IsStylusCaptureWithinChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCaptureWithinChanged", _FixedPage, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); }));
            }
        }
        [DispId(625)]
        public void Add_IsStylusCaptureWithinChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCaptureWithinChanged", _FixedPage, DelphiObject, FunctionPointer);
        }
        [DispId(626)]
        public void Remove_IsStylusCaptureWithinChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCaptureWithinChanged", _FixedPage, FunctionPointer);
        }
        [DispId(627)]
        public void Add_IsStylusCaptureWithinChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCaptureWithinChanged", _FixedPage, DelphiObject, ADelegate);
        }
        [DispId(628)]
        public void Remove_IsStylusCaptureWithinChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCaptureWithinChanged", _FixedPage, ADelegate);
        }
        /// <summary>
        /// IsKeyboardFocusedChanged is raised only when the page itself gains or loses keyboard
        /// focus. Focus moving between its children does not raise it, whereas it does raise
        /// IsKeyboardFocusWithinChanged (593).
        /// </summary>
        [DispId(629)]
        public void Add_IsKeyboardFocusedChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _FixedPage.IsKeyboardFocusedChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusedChanged", _FixedPage, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); }));
            }
        }
        [DispId(630)]
        public void Remove_IsKeyboardFocusedChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _FixedPage.IsKeyboardFocusedChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusedChanged", _FixedPage, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); }));
            }
        }
        [DispId(631)]
        public void Add_IsKeyboardFocusedChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusedChanged", _FixedPage, DelphiObject, FunctionPointer);
        }
        [DispId(632)]
        public void Remove_IsKeyboardFocusedChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusedChanged", _FixedPage, FunctionPointer);
        }
        [DispId(633)]
        public void Add_IsKeyboardFocusedChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusedChanged", _FixedPage, DelphiObject, ADelegate);
        }
        [DispId(634)]
        public void Remove_IsKeyboardFocusedChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusedChanged", _FixedPage, ADelegate);
        }
        /// <summary>
        /// LayoutUpdated is a plain System.EventHandler event, so the handler gets EventArgs rather
        /// than property-change args. Its ids run from 635 to 640.
        /// </summary>
        [DispId(635)]
        public void Add_LayoutUpdated(EventHandler Event)
        {
            if (Event != null)
            {
                // KeepHandler is given System.EventHandler as its type argument, matching both the
                // wrapper it builds and the type of the LayoutUpdated event it is added to.
                _FixedPage.LayoutUpdated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LayoutUpdated", _FixedPage, Event, new System.EventHandler((sender, e) => { Event(sender, (EventArgs)e); }));
            }
        }
        [DispId(636)]
        public void Remove_LayoutUpdated(EventHandler Event)
        {
            if (Event != null)
            {
                // TakeHandler gets the same System.EventHandler type argument and the same
                // "LayoutUpdated" literal as KeepHandler in Add_LayoutUpdated; the two calls have
                // to agree for this removal to match that subscription.
                _FixedPage.LayoutUpdated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LayoutUpdated", _FixedPage, Event, new System.EventHandler((sender, e) => { Event(sender, (EventArgs)e); }));
            }
        }
        [DispId(637)]
        public void Add_LayoutUpdated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LayoutUpdated", _FixedPage, DelphiObject, FunctionPointer);
        }
        [DispId(638)]
        public void Remove_LayoutUpdated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LayoutUpdated", _FixedPage, FunctionPointer);
        }
        [DispId(639)]
        public void Add_LayoutUpdated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LayoutUpdated", _FixedPage, DelphiObject, ADelegate);
        }
        [DispId(640)]
        public void Remove_LayoutUpdated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LayoutUpdated", _FixedPage, ADelegate);
        }
        /// <summary>
        /// GotFocus and LostFocus are bubbling routed events, so this handler can also run when
        /// focus changes on an element inside the page; e.OriginalSource identifies that element.
        /// Attaching through the CLR event accessor does not deliver events that are already marked
        /// handled.
        /// </summary>
        [DispId(641)]
        public void Add_GotFocus(RoutedEventHandler Event)
        {
            if (Event != null)
            {
                // RoutedEventArgs is a class, so the wrapper passes Event the very object the
                // route is using. Setting e.Handled inside the handler therefore affects the
                // handlers that run after it.
                _FixedPage.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RoutedEventHandler>("GotFocus", _FixedPage, Event, new System.Windows.RoutedEventHandler((sender, e) => { Event(sender, (RoutedEventArgs)e); }));
            }
        }
        [DispId(642)]
        public void Remove_GotFocus(RoutedEventHandler Event)
        {
            if (Event != null)
            {
                // The removal needs the same RoutedEventHandler instance and the "GotFocus"
                // literal used when subscribing.
                _FixedPage.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RoutedEventHandler>("GotFocus", _FixedPage, Event, new System.Windows.RoutedEventHandler((sender, e) => { Event(sender, (RoutedEventArgs)e); }));
            }
        }
        [DispId(643)]
        public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _FixedPage, DelphiObject, FunctionPointer);
        }
        [DispId(644)]
        public void Remove_GotFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _FixedPage, FunctionPointer);
        }
        [DispId(645)]
        public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _FixedPage, DelphiObject, ADelegate);
        }
        [DispId(646)]
        public void Remove_GotFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _FixedPage, ADelegate);
        }
        /// <summary>
        /// LostFocus uses ids 647 to 652 and mirrors GotFocus method for method, with
        /// RoutedEventArgs passed through unchanged.
        /// </summary>
        [DispId(647)]
        public void Add_LostFocus(RoutedEventHandler Event)
        {
            if (Event != null)
            {
                _FixedPage.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RoutedEventHandler>("LostFocus", _FixedPage, Event, new System.Windows.RoutedEventHandler((sender, e) => { Event(sender, (RoutedEventArgs)e); }));
            }
        }
        [DispId(648)]
        public void Remove_LostFocus(RoutedEventHandler Event)
        {
            if (Event != null)
            {
                _FixedPage.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RoutedEventHandler>("LostFocus", _FixedPage, Event, new System.Windows.RoutedEventHandler((sender, e) => { Event(sender, (RoutedEventArgs)e); }));
            }
        }
        [DispId(649)]
        public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _FixedPage, DelphiObject, FunctionPointer);
        }
        [DispId(650)]
        public void Remove_LostFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _FixedPage, FunctionPointer);
        }
        [DispId(651)]
        public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _FixedPage, DelphiObject, ADelegate);
        }
        [DispId(652)]
        public void Remove_LostFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _FixedPage, ADelegate);
        }
        /// <summary>
        /// For IsEnabledChanged, e.NewValue and e.OldValue arrive as boxed bool values. The page's
        /// effective enabled state can change because an ancestor is disabled, not only when its
        /// own IsEnabled is set.
        /// </summary>
        [DispId(653)]
        public void Add_IsEnabledChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _FixedPage.IsEnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsEnabledChanged", _FixedPage, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); }));
            }
        }
        [DispId(654)]
        public void Remove_IsEnabledChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _FixedPage.IsEnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsEnabledChanged", _FixedPage, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); }));
            }
        }
        [DispId(655)]
        public void Add_IsEnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsEnabledChanged", _FixedPage, DelphiObject, FunctionPointer);
        }
        [DispId(656)]
        public void Remove_IsEnabledChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsEnabledChanged", _FixedPage, FunctionPointer);
        }
        [DispId(657)]
        public void Add_IsEnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsEnabledChanged", _FixedPage, DelphiObject, ADelegate);
        }
        [DispId(658)]
        public void Remove_IsEnabledChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsEnabledChanged", _FixedPage, ADelegate);
        }
        /// <summary>
        /// IsHitTestVisibleChanged ids 659 to 664. The args report the old and new value of the
        /// page's IsHitTestVisible property.
        /// </summary>
        [DispId(659)]
        public void Add_IsHitTestVisibleChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _FixedPage.IsHitTestVisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsHitTestVisibleChanged", _FixedPage, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); }));
            }
        }
        [DispId(660)]
        public void Remove_IsHitTestVisibleChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _FixedPage.IsHitTestVisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsHitTestVisibleChanged", _FixedPage, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); }));
            }
        }
        [DispId(661)]
        public void Add_IsHitTestVisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsHitTestVisibleChanged", _FixedPage, DelphiObject, FunctionPointer);
        }
        [DispId(662)]
        public void Remove_IsHitTestVisibleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsHitTestVisibleChanged", _FixedPage, FunctionPointer);
        }
        [DispId(663)]
        public void Add_IsHitTestVisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsHitTestVisibleChanged", _FixedPage, DelphiObject, ADelegate);
        }
        [DispId(664)]
        public void Remove_IsHitTestVisibleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsHitTestVisibleChanged", _FixedPage, ADelegate);
        }
        /// <summary>
        /// IsVisibleChanged reflects the computed visibility. It can be raised when an ancestor is
        /// collapsed or the page leaves the visual tree, not only when the page's own Visibility is
        /// set.
        /// </summary>
        [DispId(665)]
        public void Add_IsVisibleChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _FixedPage.IsVisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsVisibleChanged", _FixedPage, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); }));
            }
        }
        [DispId(666)]
        public void Remove_IsVisibleChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _FixedPage.IsVisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsVisibleChanged", _FixedPage, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); }));
            }
        }
        /// <summary>
        /// IntPtr registration for IsVisibleChanged under 667. As with the other pointer overloads,
        /// DelphiObject and FunctionPointer are forwarded without any check.
        /// </summary>
        [DispId(667)]
        public void Add_IsVisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The "IsVisibleChanged" literal here must match the one used by the handler overloads
            // at 665 and 666 for every registration to refer to the same event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsVisibleChanged", _FixedPage, DelphiObject, FunctionPointer);
        }
    }

}
