/*
 * Exposes subscribe and unsubscribe entry points for the input, focus, layout and state-change
 * events of the object held in _DocumentReference, so that late-bound callers can reach them by
 * dispatch identifier. Most events get a family of Add_/Remove_ pairs. One pair takes a typed WPF
 * handler: it is wrapped and attached straight to the event, with
 * ClrEventCallbacks.Instance.KeepHandler on the way in and TakeHandler on the way out. The other
 * pairs take a native object with either a raw function pointer or a Delegate, and only hand those
 * to the shared ClrEventCallbacks.Instance registry. Every call passes the event name string and
 * _DocumentReference, and each Add_ and its Remove_ pass the same pair.
 */
using System;
using System.Windows;
using System.Windows.Documents;
using System.Runtime.InteropServices;
using VallaRel.Windows;

namespace VallaRel.Windows.Documents
{
    public partial class DocumentReference : IClrObject
    {
        /// <summary>
        /// Dispatch identifiers in this part of the class run consecutively from 571 to 660, and
        /// late-bound callers invoke members by these numbers, so renumbering or reordering them
        /// changes which method a given id reaches. This overload removes a LostTouchCapture
        /// callback by its function pointer alone: the native object given at registration is not
        /// passed, so the name, the pointer and _DocumentReference are everything the registry
        /// receives.
        /// </summary>
        [DispId(571)]
        public void Remove_LostTouchCapture(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostTouchCapture", _DocumentReference, FunctionPointer);
        }
        /// <summary>
        /// Registers a managed Delegate on behalf of the native object for LostTouchCapture. Unlike
        /// the typed-handler overloads further down, nothing is attached to _DocumentReference
        /// here; the event name and target go to the registry together with the caller's object and
        /// delegate.
        /// </summary>
        [DispId(572)]
        public void Add_LostTouchCapture(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostTouchCapture", _DocumentReference, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Counterpart of the Delegate overload above. The same Delegate instance given at
        /// registration, under the same event name, identifies the callback to drop.
        /// </summary>
        [DispId(573)]
        public void Remove_LostTouchCapture(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostTouchCapture", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// Touch events get four identifiers each: 574 to 577 for TouchEnter and 578 to 581 for
        /// TouchLeave. In order they are pointer add, pointer remove, Delegate add and Delegate
        /// remove, and there is no typed-handler overload. Here the native object and its function
        /// pointer go together to the registry, and the pointer is passed exactly as given.
        /// </summary>
        [DispId(574)]
        public void Add_TouchEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchEnter", _DocumentReference, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removal is addressed by the event name and pointer only, so a caller must pass the same
        /// pointer value it registered with for TouchEnter.
        /// </summary>
        [DispId(575)]
        public void Remove_TouchEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchEnter", _DocumentReference, FunctionPointer);
        }
        /// <summary>
        /// Same registry call as the pointer overload, but it carries a managed Delegate in place
        /// of a function pointer. A callback added here must be removed through 577, not through
        /// the pointer overload at 575.
        /// </summary>
        [DispId(576)]
        public void Add_TouchEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchEnter", _DocumentReference, DelphiObject, ADelegate);
        }
        [DispId(577)]
        public void Remove_TouchEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchEnter", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// TouchLeave repeats the TouchEnter layout with its own name string. The string is the
        /// only thing that separates the two families in the registry calls, so a copied block must
        /// have it changed.
        /// </summary>
        [DispId(578)]
        public void Add_TouchLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchLeave", _DocumentReference, DelphiObject, FunctionPointer);
        }
        [DispId(579)]
        public void Remove_TouchLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchLeave", _DocumentReference, FunctionPointer);
        }
        [DispId(580)]
        public void Add_TouchLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchLeave", _DocumentReference, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Removing by Delegate needs the very instance passed to Add_TouchLeave, because the
        /// registry receives only that delegate, the name and the target.
        /// </summary>
        [DispId(581)]
        public void Remove_TouchLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchLeave", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// Dependency-property change events use a six-id block. For IsMouseDirectlyOverChanged,
        /// 582 adds a typed handler and 583 removes it, 584 and 585 add and remove by function
        /// pointer, and 586 and 587 add and remove by Delegate. The same order repeats for each
        /// such event up to 659.
        /// </summary>
        [DispId(582)]
        public void Add_IsMouseDirectlyOverChanged(DependencyPropertyChangedEventHandler Event)
        {
            // A null handler is ignored, so nothing is attached to the event and the registry is
            // not called.
            if (Event != null)
            {
                // The caller's handler is wrapped in a lambda that forwards sender and the
                // DependencyPropertyChangedEventArgs, with their old and new values, unchanged.
                // KeepHandler receives the original, the wrapper, the event name and the target,
                // and the delegate it returns is what gets added to the WPF event.
                _DocumentReference.IsMouseDirectlyOverChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseDirectlyOverChanged", _DocumentReference, Event, (sender, e) => Event.Invoke(sender, e));
            }
        }
        /// <summary>
        /// Mirrors 582. A typed handler attached there has to be removed here, not through the
        /// pointer or Delegate overloads.
        /// </summary>
        [DispId(583)]
        public void Remove_IsMouseDirectlyOverChanged(DependencyPropertyChangedEventHandler Event)
        {
            // Null handlers are skipped here as well, matching the Add_ side, so removing null is
            // a no-op.
            if (Event != null)
            {
                // The lambda built here is a fresh delegate over a new closure, so on its own it
                // never compares equal to the wrapper attached earlier. The -= detaches something
                // only when TakeHandler returns a delegate equal to one already on the event;
                // otherwise -= quietly does nothing.
                _DocumentReference.IsMouseDirectlyOverChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseDirectlyOverChanged", _DocumentReference, Event, (sender, e) => Event.Invoke(sender, e));
            }
        }
        /// <summary>
        /// Native-pointer subscription goes through the registry rather than through += on the
        /// event. A callback added here is removed by pointer at 585.
        /// </summary>
        [DispId(584)]
        public void Add_IsMouseDirectlyOverChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseDirectlyOverChanged", _DocumentReference, DelphiObject, FunctionPointer);
        }
        [DispId(585)]
        public void Remove_IsMouseDirectlyOverChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseDirectlyOverChanged", _DocumentReference, FunctionPointer);
        }
        /// <summary>
        /// Lets a native caller supply a managed Delegate for IsMouseDirectlyOverChanged, which is
        /// removed by passing the same instance to 587.
        /// </summary>
        [DispId(586)]
        public void Add_IsMouseDirectlyOverChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseDirectlyOverChanged", _DocumentReference, DelphiObject, ADelegate);
        }
        [DispId(587)]
        public void Remove_IsMouseDirectlyOverChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseDirectlyOverChanged", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// Ids 588 to 593 cover IsKeyboardFocusWithinChanged in the same order as the block above.
        /// </summary>
        [DispId(588)]
        public void Add_IsKeyboardFocusWithinChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                // The name string given to KeepHandler must match the event member being
                // subscribed. A block copied for a new event that changes one but not the other
                // files the handler under the wrong name.
                _DocumentReference.IsKeyboardFocusWithinChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusWithinChanged", _DocumentReference, Event, (sender, e) => Event.Invoke(sender, e));
            }
        }
        [DispId(589)]
        public void Remove_IsKeyboardFocusWithinChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                // The type argument, name and target here mirror the KeepHandler call in
                // Add_IsKeyboardFocusWithinChanged. Keeping them identical is what ties the two
                // calls to the same subscription.
                _DocumentReference.IsKeyboardFocusWithinChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusWithinChanged", _DocumentReference, Event, (sender, e) => Event.Invoke(sender, e));
            }
        }
        [DispId(590)]
        public void Add_IsKeyboardFocusWithinChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusWithinChanged", _DocumentReference, DelphiObject, FunctionPointer);
        }
        [DispId(591)]
        public void Remove_IsKeyboardFocusWithinChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusWithinChanged", _DocumentReference, FunctionPointer);
        }
        [DispId(592)]
        public void Add_IsKeyboardFocusWithinChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusWithinChanged", _DocumentReference, DelphiObject, ADelegate);
        }
        [DispId(593)]
        public void Remove_IsKeyboardFocusWithinChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusWithinChanged", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// Ids 594 to 599 cover IsMouseCapturedChanged, typed pair first, then pointer, then
        /// Delegate.
        /// </summary>
        [DispId(594)]
        public void Add_IsMouseCapturedChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.IsMouseCapturedChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCapturedChanged", _DocumentReference, Event, (sender, e) => Event.Invoke(sender, e));
            }
        }
        [DispId(595)]
        public void Remove_IsMouseCapturedChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                // If this is called for a handler that was never added, or was already removed,
                // the -= leaves the event's invocation list as it was.
                _DocumentReference.IsMouseCapturedChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCapturedChanged", _DocumentReference, Event, (sender, e) => Event.Invoke(sender, e));
            }
        }
        [DispId(596)]
        public void Add_IsMouseCapturedChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCapturedChanged", _DocumentReference, DelphiObject, FunctionPointer);
        }
        [DispId(597)]
        public void Remove_IsMouseCapturedChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCapturedChanged", _DocumentReference, FunctionPointer);
        }
        [DispId(598)]
        public void Add_IsMouseCapturedChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCapturedChanged", _DocumentReference, DelphiObject, ADelegate);
        }
        [DispId(599)]
        public void Remove_IsMouseCapturedChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCapturedChanged", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// Ids 600 to 605 cover IsMouseCaptureWithinChanged in the same six-method order.
        /// </summary>
        [DispId(600)]
        public void Add_IsMouseCaptureWithinChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.IsMouseCaptureWithinChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCaptureWithinChanged", _DocumentReference, Event, (sender, e) => Event.Invoke(sender, e));
            }
        }
        [DispId(601)]
        public void Remove_IsMouseCaptureWithinChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.IsMouseCaptureWithinChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCaptureWithinChanged", _DocumentReference, Event, (sender, e) => Event.Invoke(sender, e));
            }
        }
        /// <summary>
        /// Both arguments are passed through as given, and the registry receives the event name
        /// before the target, as in every other registry call here.
        /// </summary>
        [DispId(602)]
        public void Add_IsMouseCaptureWithinChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCaptureWithinChanged", _DocumentReference, DelphiObject, FunctionPointer);
        }
        [DispId(603)]
        public void Remove_IsMouseCaptureWithinChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCaptureWithinChanged", _DocumentReference, FunctionPointer);
        }
        [DispId(604)]
        public void Add_IsMouseCaptureWithinChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCaptureWithinChanged", _DocumentReference, DelphiObject, ADelegate);
        }
        [DispId(605)]
        public void Remove_IsMouseCaptureWithinChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCaptureWithinChanged", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// Ids 606 to 611 cover IsStylusDirectlyOverChanged.
        /// </summary>
        [DispId(606)]
        public void Add_IsStylusDirectlyOverChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                // Because the handler is wrapped, what sits on IsStylusDirectlyOverChanged is the
                // wrapper, not Event itself. Removing Event directly from the WPF event would not
                // match it, which is why removal goes through TakeHandler.
                _DocumentReference.IsStylusDirectlyOverChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusDirectlyOverChanged", _DocumentReference, Event, (sender, e) => Event.Invoke(sender, e));
            }
        }
        [DispId(607)]
        public void Remove_IsStylusDirectlyOverChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.IsStylusDirectlyOverChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusDirectlyOverChanged", _DocumentReference, Event, (sender, e) => Event.Invoke(sender, e));
            }
        }
        [DispId(608)]
        public void Add_IsStylusDirectlyOverChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusDirectlyOverChanged", _DocumentReference, DelphiObject, FunctionPointer);
        }
        [DispId(609)]
        public void Remove_IsStylusDirectlyOverChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusDirectlyOverChanged", _DocumentReference, FunctionPointer);
        }
        [DispId(610)]
        public void Add_IsStylusDirectlyOverChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusDirectlyOverChanged", _DocumentReference, DelphiObject, ADelegate);
        }
        [DispId(611)]
        public void Remove_IsStylusDirectlyOverChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusDirectlyOverChanged", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// Ids 612 to 617 cover IsStylusCapturedChanged.
        /// </summary>
        [DispId(612)]
        public void Add_IsStylusCapturedChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.IsStylusCapturedChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCapturedChanged", _DocumentReference, Event, (sender, e) => Event.Invoke(sender, e));
            }
        }
        [DispId(613)]
        public void Remove_IsStylusCapturedChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.IsStylusCapturedChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCapturedChanged", _DocumentReference, Event, (sender, e) => Event.Invoke(sender, e));
            }
        }
        [DispId(614)]
        public void Add_IsStylusCapturedChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCapturedChanged", _DocumentReference, DelphiObject, FunctionPointer);
        }
        [DispId(615)]
        public void Remove_IsStylusCapturedChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCapturedChanged", _DocumentReference, FunctionPointer);
        }
        [DispId(616)]
        public void Add_IsStylusCapturedChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCapturedChanged", _DocumentReference, DelphiObject, ADelegate);
        }
        [DispId(617)]
        public void Remove_IsStylusCapturedChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCapturedChanged", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// Ids 618 to 623 cover IsStylusCaptureWithinChanged.
        /// </summary>
        [DispId(618)]
        public void Add_IsStylusCaptureWithinChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.IsStylusCaptureWithinChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCaptureWithinChanged", _DocumentReference, Event, (sender, e) => Event.Invoke(sender, e));
            }
        }
        [DispId(619)]
        public void Remove_IsStylusCaptureWithinChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.IsStylusCaptureWithinChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCaptureWithinChanged", _DocumentReference, Event, (sender, e) => Event.Invoke(sender, e));
            }
        }
        [DispId(620)]
        public void Add_IsStylusCaptureWithinChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCaptureWithinChanged", _DocumentReference, DelphiObject, FunctionPointer);
        }
        [DispId(621)]
        public void Remove_IsStylusCaptureWithinChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCaptureWithinChanged", _DocumentReference, FunctionPointer);
        }
        [DispId(622)]
        public void Add_IsStylusCaptureWithinChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCaptureWithinChanged", _DocumentReference, DelphiObject, ADelegate);
        }
        [DispId(623)]
        public void Remove_IsStylusCaptureWithinChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCaptureWithinChanged", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// Ids 624 to 629 cover IsKeyboardFocusedChanged, the last of the dependency-property
        /// blocks before the layout and focus events.
        /// </summary>
        [DispId(624)]
        public void Add_IsKeyboardFocusedChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.IsKeyboardFocusedChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusedChanged", _DocumentReference, Event, (sender, e) => Event.Invoke(sender, e));
            }
        }
        [DispId(625)]
        public void Remove_IsKeyboardFocusedChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.IsKeyboardFocusedChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusedChanged", _DocumentReference, Event, (sender, e) => Event.Invoke(sender, e));
            }
        }
        /// <summary>
        /// Example of the block arithmetic: the pointer add is the third id of the block, so 624 +
        /// 2 = 626.
        /// </summary>
        [DispId(626)]
        public void Add_IsKeyboardFocusedChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusedChanged", _DocumentReference, DelphiObject, FunctionPointer);
        }
        [DispId(627)]
        public void Remove_IsKeyboardFocusedChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusedChanged", _DocumentReference, FunctionPointer);
        }
        [DispId(628)]
        public void Add_IsKeyboardFocusedChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusedChanged", _DocumentReference, DelphiObject, ADelegate);
        }
        [DispId(629)]
        public void Remove_IsKeyboardFocusedChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusedChanged", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// LayoutUpdated uses the plain EventHandler signature, so the wrapper forwards a bare
        /// EventArgs instead of property-change data. Its id block, 630 to 635, keeps the same
        /// six-method order.
        /// </summary>
        [DispId(630)]
        public void Add_LayoutUpdated(EventHandler Event)
        {
            if (Event != null)
            {
                // The delegate returned by KeepHandler is added to LayoutUpdated, so the generic
                // argument is System.EventHandler to match the delegate type that event takes.
                _DocumentReference.LayoutUpdated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LayoutUpdated", _DocumentReference, Event, (sender, e) => Event.Invoke(sender, e));
            }
        }
        [DispId(631)]
        public void Remove_LayoutUpdated(EventHandler Event)
        {
            if (Event != null)
            {
                // Uses the same System.EventHandler type argument as the add at 630, so the typed
                // pair stays consistent.
                _DocumentReference.LayoutUpdated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LayoutUpdated", _DocumentReference, Event, (sender, e) => Event.Invoke(sender, e));
            }
        }
        [DispId(632)]
        public void Add_LayoutUpdated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LayoutUpdated", _DocumentReference, DelphiObject, FunctionPointer);
        }
        [DispId(633)]
        public void Remove_LayoutUpdated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LayoutUpdated", _DocumentReference, FunctionPointer);
        }
        [DispId(634)]
        public void Add_LayoutUpdated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LayoutUpdated", _DocumentReference, DelphiObject, ADelegate);
        }
        [DispId(635)]
        public void Remove_LayoutUpdated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LayoutUpdated", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// GotFocus uses RoutedEventHandler, with ids 636 to 641. The wrapper forwards the same
        /// RoutedEventArgs object, so a handler that sets Handled changes routing just as it would
        /// if attached directly.
        /// </summary>
        [DispId(636)]
        public void Add_GotFocus(RoutedEventHandler Event)
        {
            if (Event != null)
            {
                // The generic argument becomes System.Windows.RoutedEventHandler so that the
                // returned delegate fits the GotFocus event.
                _DocumentReference.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RoutedEventHandler>("GotFocus", _DocumentReference, Event, (sender, e) => Event.Invoke(sender, e));
            }
        }
        [DispId(637)]
        public void Remove_GotFocus(RoutedEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RoutedEventHandler>("GotFocus", _DocumentReference, Event, (sender, e) => Event.Invoke(sender, e));
            }
        }
        /// <summary>
        /// Routed focus notifications reach native code only through the registry. Pointer
        /// registrations here share neither ids nor removal path with the typed handler at 636.
        /// </summary>
        [DispId(638)]
        public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _DocumentReference, DelphiObject, FunctionPointer);
        }
        [DispId(639)]
        public void Remove_GotFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _DocumentReference, FunctionPointer);
        }
        [DispId(640)]
        public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _DocumentReference, DelphiObject, ADelegate);
        }
        [DispId(641)]
        public void Remove_GotFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// LostFocus uses ids 642 to 647 with the same RoutedEventHandler wrapping as GotFocus.
        /// </summary>
        [DispId(642)]
        public void Add_LostFocus(RoutedEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RoutedEventHandler>("LostFocus", _DocumentReference, Event, (sender, e) => Event.Invoke(sender, e));
            }
        }
        [DispId(643)]
        public void Remove_LostFocus(RoutedEventHandler Event)
        {
            if (Event != null)
            {
                // The name string and type argument must match the add at 642 exactly, as in every
                // typed pair here.
                _DocumentReference.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RoutedEventHandler>("LostFocus", _DocumentReference, Event, (sender, e) => Event.Invoke(sender, e));
            }
        }
        [DispId(644)]
        public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _DocumentReference, DelphiObject, FunctionPointer);
        }
        [DispId(645)]
        public void Remove_LostFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _DocumentReference, FunctionPointer);
        }
        [DispId(646)]
        public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _DocumentReference, DelphiObject, ADelegate);
        }
        [DispId(647)]
        public void Remove_LostFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// Ids 648 to 653 cover IsEnabledChanged, which again carries
        /// DependencyPropertyChangedEventArgs.
        /// </summary>
        [DispId(648)]
        public void Add_IsEnabledChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.IsEnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsEnabledChanged", _DocumentReference, Event, (sender, e) => Event.Invoke(sender, e));
            }
        }
        [DispId(649)]
        public void Remove_IsEnabledChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.IsEnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsEnabledChanged", _DocumentReference, Event, (sender, e) => Event.Invoke(sender, e));
            }
        }
        /// <summary>
        /// Registers by function pointer, and the same pointer is removed through 651.
        /// </summary>
        [DispId(650)]
        public void Add_IsEnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsEnabledChanged", _DocumentReference, DelphiObject, FunctionPointer);
        }
        [DispId(651)]
        public void Remove_IsEnabledChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsEnabledChanged", _DocumentReference, FunctionPointer);
        }
        [DispId(652)]
        public void Add_IsEnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsEnabledChanged", _DocumentReference, DelphiObject, ADelegate);
        }
        [DispId(653)]
        public void Remove_IsEnabledChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsEnabledChanged", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// Ids 654 to 659 cover IsHitTestVisibleChanged.
        /// </summary>
        [DispId(654)]
        public void Add_IsHitTestVisibleChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.IsHitTestVisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsHitTestVisibleChanged", _DocumentReference, Event, (sender, e) => Event.Invoke(sender, e));
            }
        }
        [DispId(655)]
        public void Remove_IsHitTestVisibleChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.IsHitTestVisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsHitTestVisibleChanged", _DocumentReference, Event, (sender, e) => Event.Invoke(sender, e));
            }
        }
        [DispId(656)]
        public void Add_IsHitTestVisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsHitTestVisibleChanged", _DocumentReference, DelphiObject, FunctionPointer);
        }
        [DispId(657)]
        public void Remove_IsHitTestVisibleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsHitTestVisibleChanged", _DocumentReference, FunctionPointer);
        }
        [DispId(658)]
        public void Add_IsHitTestVisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsHitTestVisibleChanged", _DocumentReference, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Closes the six-id block at 659. A Delegate added through 658 has to be passed back
        /// unchanged here to be removed.
        /// </summary>
        [DispId(659)]
        public void Remove_IsHitTestVisibleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsHitTestVisibleChanged", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// The typed add for IsVisibleChanged takes id 660 and follows the same null check and
        /// KeepHandler wrapping as the other dependency-property events.
        /// </summary>
        [DispId(660)]
        public void Add_IsVisibleChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                // The wrapper captures the Event parameter, so the caller's handler stays
                // reachable through the attached delegate for as long as it remains on
                // IsVisibleChanged.
                _DocumentReference.IsVisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsVisibleChanged", _DocumentReference, Event, (sender, e) => Event.Invoke(sender, e));
            }
        }
    }
}
