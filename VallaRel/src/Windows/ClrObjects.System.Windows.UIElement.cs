/*
 * Lets a caller outside the CLR attach and detach handlers on the WPF events of the element held
 * in _UIElement, through entries numbered with DispId. Most events get three add/remove pairs: a
 * managed handler of the event's own delegate type, a native object with a function pointer, and a
 * native object with a delegate. Managed handlers are wrapped in a lambda and hooked straight onto
 * the CLR event, and ClrEventCallbacks.Instance keeps the wrapper so the matching remove can find
 * it. The other two forms are only recorded with that registry under the event name and element.
 */
using System;
using System.Windows;

namespace VallaRel.Windows
{
    public partial class UIElement : IClrObject 
    {
        /// <summary>
        /// Removal by pointer is keyed only on the event name, the element and the function
        /// pointer. The native object given at registration is not passed here, so it plays no part
        /// in picking the entry to drop.
        /// </summary>
        [System.Runtime.InteropServices.DispId(474)]
                public void Remove_TouchLeave(IntPtr FunctionPointer)
                {
                    // The name string must match the one used when the callback was registered,
                    // character for character. Otherwise the registry is asked about a different
                    // event and the earlier registration stays in place.
                    ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchLeave", _UIElement, FunctionPointer);
                }
                /// <summary>
                /// Registers a native object together with a managed delegate. Both go to the
                /// registry, while the matching removal below identifies the registration by the
                /// delegate alone.
                /// </summary>
                [System.Runtime.InteropServices.DispId(475)]
                public void Add_TouchLeave(IntPtr DelphiObject, Delegate ADelegate)
                {
                    // This method does not touch _UIElement.TouchLeave itself. It only records the
                    // registration with ClrEventCallbacks, as every IntPtr-based add in this class
                    // does.
                    ClrEventCallbacks.Instance.RegisterEventCallBack("TouchLeave", _UIElement, DelphiObject, ADelegate);
                }
                /// <summary>
                /// Counterpart of the delegate add above. Pass the delegate that was registered,
                /// because it, the event name and the element are all the registry is given to find
                /// the entry.
                /// </summary>
                [System.Runtime.InteropServices.DispId(476)]
                public void Remove_TouchLeave(Delegate ADelegate)
                {
                    ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchLeave", _UIElement, ADelegate);
                }

        /// <summary>
        /// Managed-handler form. The caller's DependencyPropertyChangedEventHandler is not attached
        /// directly. A wrapper lambda that forwards sender and e unchanged is attached instead, and
        /// it is recorded under the key of event name, element and original handler.
        /// </summary>
        [System.Runtime.InteropServices.DispId(477)]
        public void Add_IsMouseDirectlyOverChanged(DependencyPropertyChangedEventHandler Event)
        {


            // A null handler is ignored, so neither the registry nor the event gains an entry. The
            // matching remove applies the same check, which keeps the two sides in step.
            if (Event != null)
            {
                // KeepHandler receives the key and the new lambda, and its return value is what
                // gets subscribed. Its generic argument has to be the event's delegate type, here
                // DependencyPropertyChangedEventHandler, or the += would not compile.
                _UIElement.IsMouseDirectlyOverChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseDirectlyOverChanged", _UIElement, Event, (sender, e) => {Event(sender, e);});
            }
        }
        
        /// <summary>
        /// Detaches a handler added through the managed form above. The caller passes its original
        /// handler, not the wrapper, because the wrapper never leaves this class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(478)]
        public void Remove_IsMouseDirectlyOverChanged(DependencyPropertyChangedEventHandler Event)
        {

            if (Event != null)
            {
                // The lambda built here is a new closure object, so it is not equal to the one
                // subscribed earlier, and using -= with it alone would detach nothing. Detaching
                // therefore depends on what TakeHandler returns for the key
                // (IsMouseDirectlyOverChanged, _UIElement, Event). Removing a delegate that is not
                // in the invocation list leaves the event as it was.
                _UIElement.IsMouseDirectlyOverChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseDirectlyOverChanged", _UIElement, Event, (sender, e) => {Event(sender, e);});
            }
        }

        /// <summary>
        /// Native callback form. The caller supplies an opaque pointer to its own object and a
        /// pointer to a function, and both are stored by ClrEventCallbacks under the event name and
        /// element. No managed handler is built or attached here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(479)]
        public void Add_IsMouseDirectlyOverChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // No null or zero check happens in this method. Whatever either pointer holds goes to
            // the registry as given.
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseDirectlyOverChanged", _UIElement, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Only the function pointer is passed. If one function was registered for several native
        /// objects on this event, this call carries nothing that tells those registrations apart.
        /// </summary>
        [System.Runtime.InteropServices.DispId(480)]
        public void Remove_IsMouseDirectlyOverChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseDirectlyOverChanged", _UIElement, FunctionPointer);
        }
        
        /// <summary>
        /// The third form pairs the native object with a Delegate of any type rather than the
        /// event's own handler type. This method performs no check of the delegate's signature
        /// against DependencyPropertyChangedEventHandler.
        /// </summary>
        [System.Runtime.InteropServices.DispId(481)]
        public void Add_IsMouseDirectlyOverChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseDirectlyOverChanged", _UIElement, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Undoes the delegate add above. The event name string is repeated literally, so the two
        /// entries must be edited together.
        /// </summary>
        [System.Runtime.InteropServices.DispId(482)]
        public void Remove_IsMouseDirectlyOverChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseDirectlyOverChanged", _UIElement, ADelegate);
        }
        
        /// <summary>
        /// Each event takes a block of six consecutive DispIds in the same order. For this event,
        /// 483 is the managed add, 484 the managed remove, 485 the pointer add, 486 the pointer
        /// remove, 487 the delegate add and 488 the delegate remove. Late-bound callers bind to
        /// these numbers, so changing one changes which method such a caller reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(483)]
        public void Add_IsKeyboardFocusWithinChanged(DependencyPropertyChangedEventHandler Event)
        {


            if (Event != null)
            {
                // Same wrap-and-keep pattern as IsMouseDirectlyOverChanged. Only the event name
                // and the CLR event differ, and the key here starts with
                // IsKeyboardFocusWithinChanged.
                _UIElement.IsKeyboardFocusWithinChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusWithinChanged", _UIElement, Event, (sender, e) => {Event(sender, e);});
            }
        }
        
        /// <summary>
        /// Removal of a managed handler. Pass the same handler that was given to the add, since it
        /// is part of the key TakeHandler is asked about.
        /// </summary>
        [System.Runtime.InteropServices.DispId(484)]
        public void Remove_IsKeyboardFocusWithinChanged(DependencyPropertyChangedEventHandler Event)
        {

            if (Event != null)
            {
                // The subscribed delegate is whatever TakeHandler returns, not the lambda written
                // on this line. The freshly built lambda is only an argument.
                _UIElement.IsKeyboardFocusWithinChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusWithinChanged", _UIElement, Event, (sender, e) => {Event(sender, e);});
            }
        }

        /// <summary>
        /// Records the native object and function pointer for IsKeyboardFocusWithinChanged. Nothing
        /// is subscribed on _UIElement in this method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(485)]
        public void Add_IsKeyboardFocusWithinChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusWithinChanged", _UIElement, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Pointer removal. The name literal must stay identical to the one in the pointer add
        /// above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(486)]
        public void Remove_IsKeyboardFocusWithinChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusWithinChanged", _UIElement, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate variant of the native registration. The delegate is stored as given, together
        /// with the object pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(487)]
        public void Add_IsKeyboardFocusWithinChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusWithinChanged", _UIElement, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Delegate removal for IsKeyboardFocusWithinChanged. It pairs with DispId 487.
        /// </summary>
        [System.Runtime.InteropServices.DispId(488)]
        public void Remove_IsKeyboardFocusWithinChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusWithinChanged", _UIElement, ADelegate);
        }
        
        /// <summary>
        /// Managed add for IsMouseCapturedChanged. A null handler leaves everything unchanged, and
        /// a non-null one is wrapped, kept and subscribed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(489)]
        public void Add_IsMouseCapturedChanged(DependencyPropertyChangedEventHandler Event)
        {


            if (Event != null)
            {
                // Both the string key and the CLR event name must change together if this entry is
                // ever retargeted. Otherwise KeepHandler would record the wrapper under one event
                // while it is attached to another.
                _UIElement.IsMouseCapturedChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCapturedChanged", _UIElement, Event, (sender, e) => {Event(sender, e);});
            }
        }
        
        /// <summary>
        /// Managed removal for IsMouseCapturedChanged. It is the mirror of the add above, down to
        /// the null check.
        /// </summary>
        [System.Runtime.InteropServices.DispId(490)]
        public void Remove_IsMouseCapturedChanged(DependencyPropertyChangedEventHandler Event)
        {

            if (Event != null)
            {
                // As in the other removals, a new lambda object is passed to TakeHandler, and the
                // delegate actually detached is the one TakeHandler returns.
                _UIElement.IsMouseCapturedChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCapturedChanged", _UIElement, Event, (sender, e) => {Event(sender, e);});
            }
        }

        /// <summary>
        /// Pointer-based add for IsMouseCapturedChanged. It is only a registry call, with the
        /// element passed as the owner of the event.
        /// </summary>
        [System.Runtime.InteropServices.DispId(491)]
        public void Add_IsMouseCapturedChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCapturedChanged", _UIElement, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Removes by function pointer. Whatever object pointer was given at registration is not
        /// consulted in this call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(492)]
        public void Remove_IsMouseCapturedChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCapturedChanged", _UIElement, FunctionPointer);
        }
        
        /// <summary>
        /// Native object plus delegate for IsMouseCapturedChanged. It is handed to the registry
        /// overload that takes a Delegate.
        /// </summary>
        [System.Runtime.InteropServices.DispId(493)]
        public void Add_IsMouseCapturedChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCapturedChanged", _UIElement, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Delegate removal, the mirror of DispId 493.
        /// </summary>
        [System.Runtime.InteropServices.DispId(494)]
        public void Remove_IsMouseCapturedChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCapturedChanged", _UIElement, ADelegate);
        }
        
        /// <summary>
        /// Managed add for IsMouseCaptureWithinChanged. The wrapper passes sender and
        /// DependencyPropertyChangedEventArgs through unchanged, so the caller sees exactly what
        /// WPF raised.
        /// </summary>
        [System.Runtime.InteropServices.DispId(495)]
        public void Add_IsMouseCaptureWithinChanged(DependencyPropertyChangedEventHandler Event)
        {


            if (Event != null)
            {
                // KeepHandler's key here is (IsMouseCaptureWithinChanged, _UIElement, Event). The
                // remove must build the same key for TakeHandler to match it.
                _UIElement.IsMouseCaptureWithinChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCaptureWithinChanged", _UIElement, Event, (sender, e) => {Event(sender, e);});
            }
        }
        
        /// <summary>
        /// Managed removal for IsMouseCaptureWithinChanged. Call it with the handler given to the
        /// add.
        /// </summary>
        [System.Runtime.InteropServices.DispId(496)]
        public void Remove_IsMouseCaptureWithinChanged(DependencyPropertyChangedEventHandler Event)
        {

            if (Event != null)
            {
                // The detached delegate comes from TakeHandler. The lambda on this line is only an
                // argument.
                _UIElement.IsMouseCaptureWithinChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCaptureWithinChanged", _UIElement, Event, (sender, e) => {Event(sender, e);});
            }
        }

        /// <summary>
        /// Pointer-based add for IsMouseCaptureWithinChanged. Neither pointer is inspected before
        /// it is stored.
        /// </summary>
        [System.Runtime.InteropServices.DispId(497)]
        public void Add_IsMouseCaptureWithinChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCaptureWithinChanged", _UIElement, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Pointer-based removal for IsMouseCaptureWithinChanged, keyed by the function pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(498)]
        public void Remove_IsMouseCaptureWithinChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCaptureWithinChanged", _UIElement, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate-based add for IsMouseCaptureWithinChanged, alongside the object pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(499)]
        public void Add_IsMouseCaptureWithinChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCaptureWithinChanged", _UIElement, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Delegate-based removal for IsMouseCaptureWithinChanged. It closes DispId block 495–500.
        /// </summary>
        [System.Runtime.InteropServices.DispId(500)]
        public void Remove_IsMouseCaptureWithinChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCaptureWithinChanged", _UIElement, ADelegate);
        }
        
        /// <summary>
        /// Managed add for the stylus counterpart of IsMouseDirectlyOverChanged. The pattern is
        /// identical: null check, wrap, keep, subscribe.
        /// </summary>
        [System.Runtime.InteropServices.DispId(501)]
        public void Add_IsStylusDirectlyOverChanged(DependencyPropertyChangedEventHandler Event)
        {


            if (Event != null)
            {
                // The subscription uses the delegate KeepHandler hands back. Attaching the lambda
                // directly would leave no kept copy for the remove to find.
                _UIElement.IsStylusDirectlyOverChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusDirectlyOverChanged", _UIElement, Event, (sender, e) => {Event(sender, e);});
            }
        }
        
        /// <summary>
        /// Managed removal for IsStylusDirectlyOverChanged. A null handler returns without touching
        /// the event or the registry.
        /// </summary>
        [System.Runtime.InteropServices.DispId(502)]
        public void Remove_IsStylusDirectlyOverChanged(DependencyPropertyChangedEventHandler Event)
        {

            if (Event != null)
            {
                // The key passed to TakeHandler must match the one passed to KeepHandler in the
                // add above, including the exact event name.
                _UIElement.IsStylusDirectlyOverChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusDirectlyOverChanged", _UIElement, Event, (sender, e) => {Event(sender, e);});
            }
        }

        /// <summary>
        /// Pointer-based add for IsStylusDirectlyOverChanged, recorded only in ClrEventCallbacks.
        /// </summary>
        [System.Runtime.InteropServices.DispId(503)]
        public void Add_IsStylusDirectlyOverChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusDirectlyOverChanged", _UIElement, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Pointer-based removal for IsStylusDirectlyOverChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(504)]
        public void Remove_IsStylusDirectlyOverChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusDirectlyOverChanged", _UIElement, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate-based add for IsStylusDirectlyOverChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(505)]
        public void Add_IsStylusDirectlyOverChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusDirectlyOverChanged", _UIElement, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Delegate-based removal for IsStylusDirectlyOverChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(506)]
        public void Remove_IsStylusDirectlyOverChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusDirectlyOverChanged", _UIElement, ADelegate);
        }
        
        /// <summary>
        /// Managed add for IsStylusCapturedChanged. The numbering continues at 507 for this block
        /// of six.
        /// </summary>
        [System.Runtime.InteropServices.DispId(507)]
        public void Add_IsStylusCapturedChanged(DependencyPropertyChangedEventHandler Event)
        {


            if (Event != null)
            {
                // The lambda captures Event, so the caller's handler stays reachable from the
                // element for as long as the wrapper remains subscribed.
                _UIElement.IsStylusCapturedChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCapturedChanged", _UIElement, Event, (sender, e) => {Event(sender, e);});
            }
        }
        
        /// <summary>
        /// Managed removal for IsStylusCapturedChanged. Only this call, or whatever TakeHandler's
        /// result enables, detaches the wrapper added above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(508)]
        public void Remove_IsStylusCapturedChanged(DependencyPropertyChangedEventHandler Event)
        {

            if (Event != null)
            {
                // The detached delegate is the TakeHandler result, matched by event name, element
                // and the original handler.
                _UIElement.IsStylusCapturedChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCapturedChanged", _UIElement, Event, (sender, e) => {Event(sender, e);});
            }
        }

        /// <summary>
        /// Pointer-based add for IsStylusCapturedChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(509)]
        public void Add_IsStylusCapturedChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCapturedChanged", _UIElement, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Pointer-based removal for IsStylusCapturedChanged. It identifies the entry by function
        /// pointer only.
        /// </summary>
        [System.Runtime.InteropServices.DispId(510)]
        public void Remove_IsStylusCapturedChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCapturedChanged", _UIElement, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate-based add for IsStylusCapturedChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(511)]
        public void Add_IsStylusCapturedChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCapturedChanged", _UIElement, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Delegate-based removal for IsStylusCapturedChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(512)]
        public void Remove_IsStylusCapturedChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCapturedChanged", _UIElement, ADelegate);
        }
        
        /// <summary>
        /// Managed add for IsStylusCaptureWithinChanged. It uses the same
        /// DependencyPropertyChangedEventHandler type as the other Is…Changed events.
        /// </summary>
        [System.Runtime.InteropServices.DispId(513)]
        public void Add_IsStylusCaptureWithinChanged(DependencyPropertyChangedEventHandler Event)
        {


            if (Event != null)
            {
                // The key's first part is the event name string, so it must stay in step with the
                // CLR event named on the left of +=.
                _UIElement.IsStylusCaptureWithinChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCaptureWithinChanged", _UIElement, Event, (sender, e) => {Event(sender, e);});
            }
        }
        
        /// <summary>
        /// Managed removal for IsStylusCaptureWithinChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(514)]
        public void Remove_IsStylusCaptureWithinChanged(DependencyPropertyChangedEventHandler Event)
        {

            if (Event != null)
            {
                // The lambda passed here only satisfies TakeHandler's parameter. The delegate
                // removed from the event is TakeHandler's return value.
                _UIElement.IsStylusCaptureWithinChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCaptureWithinChanged", _UIElement, Event, (sender, e) => {Event(sender, e);});
            }
        }

        /// <summary>
        /// Pointer-based add for IsStylusCaptureWithinChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(515)]
        public void Add_IsStylusCaptureWithinChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCaptureWithinChanged", _UIElement, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Pointer-based removal for IsStylusCaptureWithinChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(516)]
        public void Remove_IsStylusCaptureWithinChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCaptureWithinChanged", _UIElement, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate-based add for IsStylusCaptureWithinChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(517)]
        public void Add_IsStylusCaptureWithinChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCaptureWithinChanged", _UIElement, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Delegate-based removal for IsStylusCaptureWithinChanged. It closes block 513–518.
        /// </summary>
        [System.Runtime.InteropServices.DispId(518)]
        public void Remove_IsStylusCaptureWithinChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCaptureWithinChanged", _UIElement, ADelegate);
        }
        
        /// <summary>
        /// Managed add for IsKeyboardFocusedChanged. Compared with IsKeyboardFocusWithinChanged,
        /// only the event and the name string differ.
        /// </summary>
        [System.Runtime.InteropServices.DispId(519)]
        public void Add_IsKeyboardFocusedChanged(DependencyPropertyChangedEventHandler Event)
        {


            if (Event != null)
            {
                // The wrapper is kept before it is subscribed, so the registry already holds it by
                // the time the event can fire.
                _UIElement.IsKeyboardFocusedChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusedChanged", _UIElement, Event, (sender, e) => {Event(sender, e);});
            }
        }
        
        /// <summary>
        /// Managed removal for IsKeyboardFocusedChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(520)]
        public void Remove_IsKeyboardFocusedChanged(DependencyPropertyChangedEventHandler Event)
        {

            if (Event != null)
            {
                // The detached delegate is whatever TakeHandler returns for
                // (IsKeyboardFocusedChanged, _UIElement, Event).
                _UIElement.IsKeyboardFocusedChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusedChanged", _UIElement, Event, (sender, e) => {Event(sender, e);});
            }
        }

        /// <summary>
        /// Pointer-based add for IsKeyboardFocusedChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(521)]
        public void Add_IsKeyboardFocusedChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusedChanged", _UIElement, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Pointer-based removal for IsKeyboardFocusedChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(522)]
        public void Remove_IsKeyboardFocusedChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusedChanged", _UIElement, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate-based add for IsKeyboardFocusedChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(523)]
        public void Add_IsKeyboardFocusedChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusedChanged", _UIElement, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Delegate-based removal for IsKeyboardFocusedChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(524)]
        public void Remove_IsKeyboardFocusedChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusedChanged", _UIElement, ADelegate);
        }
        
        /// <summary>
        /// LayoutUpdated is a plain EventHandler event, so this managed add takes an EventHandler
        /// and the wrapper forwards an EventArgs rather than DependencyPropertyChangedEventArgs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(525)]
        public void Add_LayoutUpdated(EventHandler Event)
        {


            if (Event != null)
            {
                // The generic argument changes to System.EventHandler to match LayoutUpdated. With
                // the dependency-property handler type used elsewhere, the += would not compile.
                _UIElement.LayoutUpdated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LayoutUpdated", _UIElement, Event, (sender, e) => {Event(sender, e);});
            }
        }
        
        /// <summary>
        /// Managed removal for LayoutUpdated, with the same null check as the add.
        /// </summary>
        [System.Runtime.InteropServices.DispId(526)]
        public void Remove_LayoutUpdated(EventHandler Event)
        {

            if (Event != null)
            {
                // TakeHandler is called with System.EventHandler as well. It has to use the same
                // type as the add for the returned delegate to be removable from LayoutUpdated.
                _UIElement.LayoutUpdated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LayoutUpdated", _UIElement, Event, (sender, e) => {Event(sender, e);});
            }
        }

        /// <summary>
        /// Pointer-based add for LayoutUpdated, registered under the name LayoutUpdated.
        /// </summary>
        [System.Runtime.InteropServices.DispId(527)]
        public void Add_LayoutUpdated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LayoutUpdated", _UIElement, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Pointer-based removal for LayoutUpdated.
        /// </summary>
        [System.Runtime.InteropServices.DispId(528)]
        public void Remove_LayoutUpdated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LayoutUpdated", _UIElement, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate-based add for LayoutUpdated.
        /// </summary>
        [System.Runtime.InteropServices.DispId(529)]
        public void Add_LayoutUpdated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LayoutUpdated", _UIElement, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Delegate-based removal for LayoutUpdated.
        /// </summary>
        [System.Runtime.InteropServices.DispId(530)]
        public void Remove_LayoutUpdated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LayoutUpdated", _UIElement, ADelegate);
        }
        
        /// <summary>
        /// GotFocus takes a RoutedEventHandler. The wrapper passes the same RoutedEventArgs object
        /// on, so anything the caller's handler sets on it, such as Handled, is seen by WPF.
        /// </summary>
        [System.Runtime.InteropServices.DispId(531)]
        public void Add_GotFocus(RoutedEventHandler Event)
        {


            if (Event != null)
            {
                // The generic argument here is System.Windows.RoutedEventHandler, matching the
                // GotFocus event type.
                _UIElement.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RoutedEventHandler>("GotFocus", _UIElement, Event, (sender, e) => {Event(sender, e);});
            }
        }
        
        /// <summary>
        /// Managed removal for GotFocus.
        /// </summary>
        [System.Runtime.InteropServices.DispId(532)]
        public void Remove_GotFocus(RoutedEventHandler Event)
        {

            if (Event != null)
            {
                // As in the other removals, the delegate detached from GotFocus is the one
                // TakeHandler hands back.
                _UIElement.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RoutedEventHandler>("GotFocus", _UIElement, Event, (sender, e) => {Event(sender, e);});
            }
        }

        /// <summary>
        /// Pointer-based add for GotFocus.
        /// </summary>
        [System.Runtime.InteropServices.DispId(533)]
        public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _UIElement, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Pointer-based removal for GotFocus.
        /// </summary>
        [System.Runtime.InteropServices.DispId(534)]
        public void Remove_GotFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _UIElement, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate-based add for GotFocus.
        /// </summary>
        [System.Runtime.InteropServices.DispId(535)]
        public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _UIElement, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Delegate-based removal for GotFocus.
        /// </summary>
        [System.Runtime.InteropServices.DispId(536)]
        public void Remove_GotFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _UIElement, ADelegate);
        }
        
        /// <summary>
        /// Managed add for LostFocus. It is built like GotFocus, with RoutedEventHandler and a
        /// forwarding wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(537)]
        public void Add_LostFocus(RoutedEventHandler Event)
        {


            if (Event != null)
            {
                // The key uses LostFocus. If it were copied from the GotFocus line unchanged, the
                // two events' handlers would share registry keys.
                _UIElement.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RoutedEventHandler>("LostFocus", _UIElement, Event, (sender, e) => {Event(sender, e);});
            }
        }
        
        /// <summary>
        /// Managed removal for LostFocus.
        /// </summary>
        [System.Runtime.InteropServices.DispId(538)]
        public void Remove_LostFocus(RoutedEventHandler Event)
        {

            if (Event != null)
            {
                // The wrapper is looked up by the LostFocus key and removed with -=.
                _UIElement.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RoutedEventHandler>("LostFocus", _UIElement, Event, (sender, e) => {Event(sender, e);});
            }
        }

        /// <summary>
        /// Pointer-based add for LostFocus.
        /// </summary>
        [System.Runtime.InteropServices.DispId(539)]
        public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _UIElement, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Pointer-based removal for LostFocus.
        /// </summary>
        [System.Runtime.InteropServices.DispId(540)]
        public void Remove_LostFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _UIElement, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate-based add for LostFocus.
        /// </summary>
        [System.Runtime.InteropServices.DispId(541)]
        public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _UIElement, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Delegate-based removal for LostFocus.
        /// </summary>
        [System.Runtime.InteropServices.DispId(542)]
        public void Remove_LostFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _UIElement, ADelegate);
        }
        
        /// <summary>
        /// Managed add for IsEnabledChanged. It returns to the
        /// DependencyPropertyChangedEventHandler type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(543)]
        public void Add_IsEnabledChanged(DependencyPropertyChangedEventHandler Event)
        {


            if (Event != null)
            {
                // The wrapper forwards sender and e unchanged, so the old and new values in the
                // event arguments reach the caller as WPF raised them.
                _UIElement.IsEnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsEnabledChanged", _UIElement, Event, (sender, e) => {Event(sender, e);});
            }
        }
        
        /// <summary>
        /// Managed removal for IsEnabledChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(544)]
        public void Remove_IsEnabledChanged(DependencyPropertyChangedEventHandler Event)
        {

            if (Event != null)
            {
                // TakeHandler's result is what leaves the invocation list of IsEnabledChanged.
                _UIElement.IsEnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsEnabledChanged", _UIElement, Event, (sender, e) => {Event(sender, e);});
            }
        }

        /// <summary>
        /// Pointer-based add for IsEnabledChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(545)]
        public void Add_IsEnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsEnabledChanged", _UIElement, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Pointer-based removal for IsEnabledChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(546)]
        public void Remove_IsEnabledChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsEnabledChanged", _UIElement, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate-based add for IsEnabledChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(547)]
        public void Add_IsEnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsEnabledChanged", _UIElement, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Delegate-based removal for IsEnabledChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(548)]
        public void Remove_IsEnabledChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsEnabledChanged", _UIElement, ADelegate);
        }
        
        /// <summary>
        /// Managed add for IsHitTestVisibleChanged, following the same wrap-and-keep steps.
        /// </summary>
        [System.Runtime.InteropServices.DispId(549)]
        public void Add_IsHitTestVisibleChanged(DependencyPropertyChangedEventHandler Event)
        {


            if (Event != null)
            {
                // The key is (IsHitTestVisibleChanged, _UIElement, Event), and the remove below
                // rebuilds the same key.
                _UIElement.IsHitTestVisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsHitTestVisibleChanged", _UIElement, Event, (sender, e) => {Event(sender, e);});
            }
        }
        
        /// <summary>
        /// Managed removal for IsHitTestVisibleChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(550)]
        public void Remove_IsHitTestVisibleChanged(DependencyPropertyChangedEventHandler Event)
        {

            if (Event != null)
            {
                // The delegate detached is TakeHandler's result for that key.
                _UIElement.IsHitTestVisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsHitTestVisibleChanged", _UIElement, Event, (sender, e) => {Event(sender, e);});
            }
        }

        /// <summary>
        /// Pointer-based add for IsHitTestVisibleChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(551)]
        public void Add_IsHitTestVisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsHitTestVisibleChanged", _UIElement, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Pointer-based removal for IsHitTestVisibleChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(552)]
        public void Remove_IsHitTestVisibleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsHitTestVisibleChanged", _UIElement, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate-based add for IsHitTestVisibleChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(553)]
        public void Add_IsHitTestVisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsHitTestVisibleChanged", _UIElement, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Delegate-based removal for IsHitTestVisibleChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(554)]
        public void Remove_IsHitTestVisibleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsHitTestVisibleChanged", _UIElement, ADelegate);
        }
        
        /// <summary>
        /// Managed add for IsVisibleChanged. A null handler is skipped, as in every managed add
        /// here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(555)]
        public void Add_IsVisibleChanged(DependencyPropertyChangedEventHandler Event)
        {


            if (Event != null)
            {
                // Subscribes KeepHandler's result under the key IsVisibleChanged.
                _UIElement.IsVisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsVisibleChanged", _UIElement, Event, (sender, e) => {Event(sender, e);});
            }
        }
        
        /// <summary>
        /// Managed removal for IsVisibleChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(556)]
        public void Remove_IsVisibleChanged(DependencyPropertyChangedEventHandler Event)
        {

            if (Event != null)
            {
                // The removal depends on TakeHandler returning the delegate that was kept for this
                // key.
                _UIElement.IsVisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsVisibleChanged", _UIElement, Event, (sender, e) => {Event(sender, e);});
            }
        }

        /// <summary>
        /// Pointer-based add for IsVisibleChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(557)]
        public void Add_IsVisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsVisibleChanged", _UIElement, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Pointer-based removal for IsVisibleChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(558)]
        public void Remove_IsVisibleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsVisibleChanged", _UIElement, FunctionPointer);
        }
        
        /// <summary>
        /// Delegate-based add for IsVisibleChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(559)]
        public void Add_IsVisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsVisibleChanged", _UIElement, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// Delegate-based removal for IsVisibleChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(560)]
        public void Remove_IsVisibleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsVisibleChanged", _UIElement, ADelegate);
        }
        
        /// <summary>
        /// Managed add for FocusableChanged, DispId 561. The wrapper is kept under
        /// FocusableChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(561)]
        public void Add_FocusableChanged(DependencyPropertyChangedEventHandler Event)
        {


            if (Event != null)
            {
                // Same pattern as the other managed adds: the wrapper returned by KeepHandler is
                // what FocusableChanged invokes.
                _UIElement.FocusableChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("FocusableChanged", _UIElement, Event, (sender, e) => {Event(sender, e);});
            }
        }
        
        /// <summary>
        /// Managed removal for FocusableChanged. Pass the handler that was given to the add.
        /// </summary>
        [System.Runtime.InteropServices.DispId(562)]
        public void Remove_FocusableChanged(DependencyPropertyChangedEventHandler Event)
        {

            if (Event != null)
            {
                // The delegate detached is TakeHandler's result for (FocusableChanged, _UIElement,
                // Event).
                _UIElement.FocusableChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("FocusableChanged", _UIElement, Event, (sender, e) => {Event(sender, e);});
            }
        }

        /// <summary>
        /// Pointer-based add for FocusableChanged. The object pointer and function pointer are
        /// stored by the registry under that name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(563)]
        public void Add_FocusableChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FocusableChanged", _UIElement, DelphiObject, FunctionPointer);
        }
}
}
