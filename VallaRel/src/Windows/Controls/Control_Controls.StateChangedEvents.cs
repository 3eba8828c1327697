/*
 * Exposes the touch, focus, mouse and stylus capture, layout and property-change events of the WPF
 * element held in _Control to COM clients, as Add_/Remove_ methods with consecutive DispIds. Each
 * event offers up to three ways to subscribe. A managed handler is wrapped and attached straight
 * to the element's CLR event. A native object pointer with a function pointer, or an object
 * pointer with a Delegate, is instead handed to the ClrEventCallbacks.Instance singleton under the
 * event's name string. None of the methods keeps state of its own or returns a value, so undoing
 * an Add means calling the Remove of the same style with the same event name and the same handler,
 * pointer or delegate.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Controls
{
    public partial class Control_Controls : IClrObject
    {
        /// <summary>
        /// Takes away a TouchUp subscription made with a Delegate. The "TouchUp" name, _Control and
        /// the delegate given here are the only keys this call passes, so the caller should give
        /// the delegate it registered with.
        /// </summary>
        [DispId(591)]
        public void Remove_TouchUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchUp", _Control, ADelegate);
        }


        #region GotTouchCapture
        /// <summary>
        /// Native subscription style. The caller gives an object pointer and a function pointer,
        /// and both go to ClrEventCallbacks against the "GotTouchCapture" name and _Control.
        /// Nothing here checks either pointer, so a zero IntPtr is passed on unchanged.
        /// </summary>
        [DispId(592)]
        public void Add_GotTouchCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The event is named by a plain string, so a spelling change here would register under
            // a different key from the one Remove_GotTouchCapture uses, and the pair would stop
            // matching.
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotTouchCapture", _Control, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removal takes only the function pointer and not the object pointer. A subscription made
        /// through DispId 592 is therefore found by event name, control and function pointer alone.
        /// </summary>
        [DispId(593)]
        public void Remove_GotTouchCapture(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotTouchCapture", _Control, FunctionPointer);
        }

        /// <summary>
        /// Same event as DispId 592, but it takes a managed Delegate in place of a raw function
        /// pointer. Both overloads share one method name, and the explicit DispIds let late-bound
        /// callers reach each one by its own number.
        /// </summary>
        [DispId(594)]
        public void Add_GotTouchCapture(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotTouchCapture", _Control, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Counterpart of DispId 594. It passes no object pointer, only the name, the control and
        /// the delegate.
        /// </summary>
        [DispId(595)]
        public void Remove_GotTouchCapture(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotTouchCapture", _Control, ADelegate);
        }
        #endregion

        #region LostTouchCapture
        /// <summary>
        /// LostTouchCapture follows the same four-method pattern, with DispIds 596 to 599. Clients
        /// that call by number would reach a different method, or none, if any of these numbers
        /// moved.
        /// </summary>
        [DispId(596)]
        public void Add_LostTouchCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Routed through the shared ClrEventCallbacks instance rather than attached to
            // _Control directly, so the list of subscribers for this path is kept there and not in
            // the element's own invocation list.
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostTouchCapture", _Control, DelphiObject, FunctionPointer);
        }

        [DispId(597)]
        public void Remove_LostTouchCapture(IntPtr FunctionPointer)
        {
            // An unknown function pointer is passed straight to UnRegisterEventCallBack. This
            // method adds no check of its own before the call.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostTouchCapture", _Control, FunctionPointer);
        }

        [DispId(598)]
        public void Add_LostTouchCapture(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The Delegate overload pairs the delegate with the caller's object pointer, just as
            // the function-pointer overload does.
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostTouchCapture", _Control, DelphiObject, ADelegate);
        }

        [DispId(599)]
        public void Remove_LostTouchCapture(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostTouchCapture", _Control, ADelegate);
        }
        #endregion

        #region TouchEnter
        /// <summary>
        /// TouchEnter takes the next four free numbers, 600 to 603. Each new method in this file
        /// gets the next unused DispId, so inserting one in the middle would shift every later
        /// number.
        /// </summary>
        [DispId(600)]
        public void Add_TouchEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Same call shape as the other native registrations. Only the event name string
            // changes from block to block.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchEnter", _Control, DelphiObject, FunctionPointer);
        }

        [DispId(601)]
        public void Remove_TouchEnter(IntPtr FunctionPointer)
        {
            // Undoes DispId 600 by function pointer, so the pointer given must be the one passed
            // to Add_TouchEnter.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchEnter", _Control, FunctionPointer);
        }

        [DispId(602)]
        public void Add_TouchEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate form of the TouchEnter subscription. It is kept by ClrEventCallbacks under
            // the same "TouchEnter" key as the function-pointer form.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchEnter", _Control, DelphiObject, ADelegate);
        }

        [DispId(603)]
        public void Remove_TouchEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchEnter", _Control, ADelegate);
        }
        #endregion

        #region TouchLeave
        /// <summary>
        /// TouchLeave block, DispIds 604 to 607, mirroring TouchEnter.
        /// </summary>
        [DispId(604)]
        public void Add_TouchLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchLeave", _Control, DelphiObject, FunctionPointer);
        }

        [DispId(605)]
        public void Remove_TouchLeave(IntPtr FunctionPointer)
        {
            // Removal is keyed by the "TouchLeave" name and _Control, so a pointer registered for
            // TouchEnter is not matched here even if its value is equal.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchLeave", _Control, FunctionPointer);
        }

        [DispId(606)]
        public void Add_TouchLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Object pointer and delegate go to ClrEventCallbacks together. The later
            // Remove_TouchLeave(Delegate) supplies only the delegate.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchLeave", _Control, DelphiObject, ADelegate);
        }

        [DispId(607)]
        public void Remove_TouchLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchLeave", _Control, ADelegate);
        }
        #endregion

        #region IsMouseDirectlyOverChanged
        /// <summary>
        /// Managed-handler style, used for six events at a time (here DispIds 608 to 613). Event is
        /// wrapped in a lambda. KeepHandler is given the name, the control, Event and that lambda,
        /// and whatever it returns is what gets attached to _Control.IsMouseDirectlyOverChanged.
        /// The element's invocation list therefore holds that returned delegate and not Event
        /// itself.
        /// </summary>
        [DispId(608)]
        public void Add_IsMouseDirectlyOverChanged(DependencyPropertyChangedEventHandler Event)
        {
            // A null Event is skipped rather than wrapped, so passing null is a no-op instead of a
            // NullReferenceException when the event is later raised.
            if (Event != null)
                _Control.IsMouseDirectlyOverChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseDirectlyOverChanged", _Control, Event, (sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); });
        }

        /// <summary>
        /// This builds a new lambda with a new closure, and that lambda never equals the one made
        /// when subscribing. The -= therefore detaches something only if TakeHandler returns the
        /// delegate KeepHandler produced for the same name, control and Event.
        /// </summary>
        [DispId(609)]
        public void Remove_IsMouseDirectlyOverChanged(DependencyPropertyChangedEventHandler Event)
        {
            // Null is a no-op here as well, matching the Add. In C#, removing a delegate that is
            // not in the invocation list leaves the event unchanged.
            if (Event != null)
                _Control.IsMouseDirectlyOverChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseDirectlyOverChanged", _Control, Event, (sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); });
        }

        /// <summary>
        /// The native and Delegate overloads below use ClrEventCallbacks instead of +=. Each Add
        /// should be paired with the Remove that takes the same kinds of arguments.
        /// </summary>
        [DispId(610)]
        public void Add_IsMouseDirectlyOverChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Same event as DispId 608, but on the callback path. The string must spell the event
            // exactly as in the other five methods of this block.
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseDirectlyOverChanged", _Control, DelphiObject, FunctionPointer);
        }

        [DispId(611)]
        public void Remove_IsMouseDirectlyOverChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseDirectlyOverChanged", _Control, FunctionPointer);
        }

        /// <summary>
        /// Object pointer plus Delegate. Together with DispIds 608 and 610, this is the third way
        /// to listen to IsMouseDirectlyOverChanged.
        /// </summary>
        [DispId(612)]
        public void Add_IsMouseDirectlyOverChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseDirectlyOverChanged", _Control, DelphiObject, ADelegate);
        }

        [DispId(613)]
        public void Remove_IsMouseDirectlyOverChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseDirectlyOverChanged", _Control, ADelegate);
        }
        #endregion

        #region IsKeyboardFocusWithinChanged
        /// <summary>
        /// IsKeyboardFocusWithinChanged, DispIds 614 to 619. The wrapper casts the second argument
        /// to DependencyPropertyChangedEventArgs before calling Event. If the wrapper were ever
        /// given another type, the cast would throw InvalidCastException when the event is raised.
        /// </summary>
        [DispId(614)]
        public void Add_IsKeyboardFocusWithinChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
                _Control.IsKeyboardFocusWithinChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusWithinChanged", _Control, Event, (sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); });
        }

        [DispId(615)]
        public void Remove_IsKeyboardFocusWithinChanged(DependencyPropertyChangedEventHandler Event)
        {
            // Depends on TakeHandler giving back the delegate KeepHandler returned at DispId 614.
            // Otherwise _Control keeps the earlier subscription.
            if (Event != null)
                _Control.IsKeyboardFocusWithinChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusWithinChanged", _Control, Event, (sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); });
        }

        [DispId(616)]
        public void Add_IsKeyboardFocusWithinChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The name string is the only thing that tells ClrEventCallbacks which of _Control's
            // events to use on this path.
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusWithinChanged", _Control, DelphiObject, FunctionPointer);
        }

        [DispId(617)]
        public void Remove_IsKeyboardFocusWithinChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusWithinChanged", _Control, FunctionPointer);
        }

        [DispId(618)]
        public void Add_IsKeyboardFocusWithinChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusWithinChanged", _Control, DelphiObject, ADelegate);
        }

        [DispId(619)]
        public void Remove_IsKeyboardFocusWithinChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusWithinChanged", _Control, ADelegate);
        }
        #endregion

        #region IsMouseCapturedChanged
        /// <summary>
        /// IsMouseCapturedChanged, DispIds 620 to 625. KeepHandler's type argument names
        /// System.Windows.DependencyPropertyChangedEventHandler, the delegate type of the CLR event
        /// the result is added to.
        /// </summary>
        [DispId(620)]
        public void Add_IsMouseCapturedChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
                _Control.IsMouseCapturedChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCapturedChanged", _Control, Event, (sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); });
        }

        [DispId(621)]
        public void Remove_IsMouseCapturedChanged(DependencyPropertyChangedEventHandler Event)
        {
            // Mirror of DispId 620. It uses the same name string, control, handler and type
            // argument, so TakeHandler receives the same keys KeepHandler did.
            if (Event != null)
                _Control.IsMouseCapturedChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCapturedChanged", _Control, Event, (sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); });
        }

        [DispId(622)]
        public void Add_IsMouseCapturedChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native callback path for IsMouseCapturedChanged, undone only by DispId 623 with the
            // same function pointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCapturedChanged", _Control, DelphiObject, FunctionPointer);
        }

        [DispId(623)]
        public void Remove_IsMouseCapturedChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCapturedChanged", _Control, FunctionPointer);
        }

        [DispId(624)]
        public void Add_IsMouseCapturedChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCapturedChanged", _Control, DelphiObject, ADelegate);
        }

        [DispId(625)]
        public void Remove_IsMouseCapturedChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCapturedChanged", _Control, ADelegate);
        }
        #endregion

        #region IsMouseCaptureWithinChanged
        /// <summary>
        /// IsMouseCaptureWithinChanged, DispIds 626 to 631. Same six-method shape as
        /// IsMouseCapturedChanged; only the event and name differ.
        /// </summary>
        [DispId(626)]
        public void Add_IsMouseCaptureWithinChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
                _Control.IsMouseCaptureWithinChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCaptureWithinChanged", _Control, Event, (sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); });
        }

        [DispId(627)]
        public void Remove_IsMouseCaptureWithinChanged(DependencyPropertyChangedEventHandler Event)
        {
            // Null Event is ignored. A non-null one is removed only through the delegate
            // TakeHandler hands back.
            if (Event != null)
                _Control.IsMouseCaptureWithinChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCaptureWithinChanged", _Control, Event, (sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); });
        }

        [DispId(628)]
        public void Add_IsMouseCaptureWithinChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCaptureWithinChanged", _Control, DelphiObject, FunctionPointer);
        }

        [DispId(629)]
        public void Remove_IsMouseCaptureWithinChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCaptureWithinChanged", _Control, FunctionPointer);
        }

        [DispId(630)]
        public void Add_IsMouseCaptureWithinChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCaptureWithinChanged", _Control, DelphiObject, ADelegate);
        }

        [DispId(631)]
        public void Remove_IsMouseCaptureWithinChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCaptureWithinChanged", _Control, ADelegate);
        }
        #endregion

        #region IsStylusDirectlyOverChanged
        /// <summary>
        /// IsStylusDirectlyOverChanged, DispIds 632 to 637. The managed wrapper forwards the sender
        /// unchanged and only casts the event arguments.
        /// </summary>
        [DispId(632)]
        public void Add_IsStylusDirectlyOverChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
                _Control.IsStylusDirectlyOverChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusDirectlyOverChanged", _Control, Event, (sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); });
        }

        [DispId(633)]
        public void Remove_IsStylusDirectlyOverChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
                _Control.IsStylusDirectlyOverChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusDirectlyOverChanged", _Control, Event, (sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); });
        }

        [DispId(634)]
        public void Add_IsStylusDirectlyOverChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Stylus events use the same ClrEventCallbacks path as the mouse ones, keyed by the
            // "IsStylusDirectlyOverChanged" string.
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusDirectlyOverChanged", _Control, DelphiObject, FunctionPointer);
        }

        [DispId(635)]
        public void Remove_IsStylusDirectlyOverChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusDirectlyOverChanged", _Control, FunctionPointer);
        }

        [DispId(636)]
        public void Add_IsStylusDirectlyOverChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusDirectlyOverChanged", _Control, DelphiObject, ADelegate);
        }

        [DispId(637)]
        public void Remove_IsStylusDirectlyOverChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusDirectlyOverChanged", _Control, ADelegate);
        }
        #endregion

        #region IsStylusCapturedChanged
        /// <summary>
        /// IsStylusCapturedChanged, DispIds 638 to 643. Subscribing is the same
        /// wrapper-plus-KeepHandler step as for the mouse capture event.
        /// </summary>
        [DispId(638)]
        public void Add_IsStylusCapturedChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
                _Control.IsStylusCapturedChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCapturedChanged", _Control, Event, (sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); });
        }

        [DispId(639)]
        public void Remove_IsStylusCapturedChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
                _Control.IsStylusCapturedChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCapturedChanged", _Control, Event, (sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); });
        }

        [DispId(640)]
        public void Add_IsStylusCapturedChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Passes the raw pointers on without checks. Lifetime of whatever they point to is
            // outside this method.
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCapturedChanged", _Control, DelphiObject, FunctionPointer);
        }

        [DispId(641)]
        public void Remove_IsStylusCapturedChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCapturedChanged", _Control, FunctionPointer);
        }

        [DispId(642)]
        public void Add_IsStylusCapturedChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCapturedChanged", _Control, DelphiObject, ADelegate);
        }

        [DispId(643)]
        public void Remove_IsStylusCapturedChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCapturedChanged", _Control, ADelegate);
        }
        #endregion

        #region IsStylusCaptureWithinChanged
        /// <summary>
        /// IsStylusCaptureWithinChanged, DispIds 644 to 649.
        /// </summary>
        [DispId(644)]
        public void Add_IsStylusCaptureWithinChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
                _Control.IsStylusCaptureWithinChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCaptureWithinChanged", _Control, Event, (sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); });
        }

        [DispId(645)]
        public void Remove_IsStylusCaptureWithinChanged(DependencyPropertyChangedEventHandler Event)
        {
            // Removing with a handler that was never added gives TakeHandler keys it was never
            // given. Whatever it returns is simply subtracted from the event.
            if (Event != null)
                _Control.IsStylusCaptureWithinChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCaptureWithinChanged", _Control, Event, (sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); });
        }

        [DispId(646)]
        public void Add_IsStylusCaptureWithinChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCaptureWithinChanged", _Control, DelphiObject, FunctionPointer);
        }

        [DispId(647)]
        public void Remove_IsStylusCaptureWithinChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCaptureWithinChanged", _Control, FunctionPointer);
        }

        [DispId(648)]
        public void Add_IsStylusCaptureWithinChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCaptureWithinChanged", _Control, DelphiObject, ADelegate);
        }

        [DispId(649)]
        public void Remove_IsStylusCaptureWithinChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCaptureWithinChanged", _Control, ADelegate);
        }
        #endregion

        #region IsKeyboardFocusedChanged
        /// <summary>
        /// IsKeyboardFocusedChanged, DispIds 650 to 655. It differs from
        /// IsKeyboardFocusWithinChanged (614 to 619) only in the CLR event and the name string.
        /// </summary>
        [DispId(650)]
        public void Add_IsKeyboardFocusedChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
                _Control.IsKeyboardFocusedChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusedChanged", _Control, Event, (sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); });
        }

        [DispId(651)]
        public void Remove_IsKeyboardFocusedChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
                _Control.IsKeyboardFocusedChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusedChanged", _Control, Event, (sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); });
        }

        [DispId(652)]
        public void Add_IsKeyboardFocusedChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Name string and control are the only keys besides the pointers, so registering the
            // same pointer pair twice is left to ClrEventCallbacks to handle.
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusedChanged", _Control, DelphiObject, FunctionPointer);
        }

        [DispId(653)]
        public void Remove_IsKeyboardFocusedChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusedChanged", _Control, FunctionPointer);
        }

        [DispId(654)]
        public void Add_IsKeyboardFocusedChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusedChanged", _Control, DelphiObject, ADelegate);
        }

        [DispId(655)]
        public void Remove_IsKeyboardFocusedChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusedChanged", _Control, ADelegate);
        }
        #endregion

        #region LayoutUpdated
        /// <summary>
        /// LayoutUpdated, DispIds 656 to 661, uses System.EventHandler, so the wrapper casts to
        /// EventArgs instead of DependencyPropertyChangedEventArgs. In WPF this event follows any
        /// layout pass, not only one of this element, so the handler can run often.
        /// </summary>
        [DispId(656)]
        public void Add_LayoutUpdated(EventHandler Event)
        {
            if (Event != null)
                _Control.LayoutUpdated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LayoutUpdated", _Control, Event, (sender, e) => { Event(sender, (EventArgs)e); });
        }

        [DispId(657)]
        public void Remove_LayoutUpdated(EventHandler Event)
        {
            // Same type argument, System.EventHandler, as the Add, so TakeHandler is given keys
            // that match those given to KeepHandler.
            if (Event != null)
                _Control.LayoutUpdated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LayoutUpdated", _Control, Event, (sender, e) => { Event(sender, (EventArgs)e); });
        }

        [DispId(658)]
        public void Add_LayoutUpdated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native path for LayoutUpdated. Because the event can fire often, every layout pass
            // can reach the registered function pointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("LayoutUpdated", _Control, DelphiObject, FunctionPointer);
        }

        [DispId(659)]
        public void Remove_LayoutUpdated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LayoutUpdated", _Control, FunctionPointer);
        }

        [DispId(660)]
        public void Add_LayoutUpdated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LayoutUpdated", _Control, DelphiObject, ADelegate);
        }

        [DispId(661)]
        public void Remove_LayoutUpdated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LayoutUpdated", _Control, ADelegate);
        }
        #endregion

        #region GotFocus
        /// <summary>
        /// GotFocus, DispIds 662 to 667, is a WPF routed event that bubbles. A handler attached to
        /// _Control can also run when a descendant gains focus, with RoutedEventArgs.OriginalSource
        /// naming that element.
        /// </summary>
        [DispId(662)]
        public void Add_GotFocus(RoutedEventHandler Event)
        {
            if (Event != null)
                _Control.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RoutedEventHandler>("GotFocus", _Control, Event, (sender, e) => { Event(sender, (RoutedEventArgs)e); });
        }

        [DispId(663)]
        public void Remove_GotFocus(RoutedEventHandler Event)
        {
            // Removal uses RoutedEventHandler again, matching the type argument of DispId 662.
            if (Event != null)
                _Control.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RoutedEventHandler>("GotFocus", _Control, Event, (sender, e) => { Event(sender, (RoutedEventArgs)e); });
        }

        [DispId(664)]
        public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Callback path for GotFocus. The "GotFocus" string must match the one used by DispId
            // 665.
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _Control, DelphiObject, FunctionPointer);
        }

        [DispId(665)]
        public void Remove_GotFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _Control, FunctionPointer);
        }

        [DispId(666)]
        public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _Control, DelphiObject, ADelegate);
        }

        [DispId(667)]
        public void Remove_GotFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _Control, ADelegate);
        }
        #endregion

        #region LostFocus
        /// <summary>
        /// LostFocus, DispIds 668 to 673, mirrors GotFocus and bubbles the same way, so focus
        /// leaving a descendant can also reach this handler.
        /// </summary>
        [DispId(668)]
        public void Add_LostFocus(RoutedEventHandler Event)
        {
            if (Event != null)
                _Control.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RoutedEventHandler>("LostFocus", _Control, Event, (sender, e) => { Event(sender, (RoutedEventArgs)e); });
        }

        [DispId(669)]
        public void Remove_LostFocus(RoutedEventHandler Event)
        {
            if (Event != null)
                _Control.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RoutedEventHandler>("LostFocus", _Control, Event, (sender, e) => { Event(sender, (RoutedEventArgs)e); });
        }

        [DispId(670)]
        public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for LostFocus, kept by ClrEventCallbacks under the "LostFocus"
            // key.
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _Control, DelphiObject, FunctionPointer);
        }

        [DispId(671)]
        public void Remove_LostFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _Control, FunctionPointer);
        }

        [DispId(672)]
        public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _Control, DelphiObject, ADelegate);
        }

        [DispId(673)]
        public void Remove_LostFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _Control, ADelegate);
        }
        #endregion

        #region IsEnabledChanged
        /// <summary>
        /// IsEnabledChanged, DispIds 674 to 679. In WPF it follows changes to the element's
        /// effective IsEnabled value, which can also change when a parent is disabled.
        /// </summary>
        [DispId(674)]
        public void Add_IsEnabledChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
                _Control.IsEnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsEnabledChanged", _Control, Event, (sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); });
        }

        [DispId(675)]
        public void Remove_IsEnabledChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
                _Control.IsEnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsEnabledChanged", _Control, Event, (sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); });
        }

        [DispId(676)]
        public void Add_IsEnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Function-pointer path for IsEnabledChanged, undone by DispId 677 with the same
            // pointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsEnabledChanged", _Control, DelphiObject, FunctionPointer);
        }

        [DispId(677)]
        public void Remove_IsEnabledChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsEnabledChanged", _Control, FunctionPointer);
        }

        [DispId(678)]
        public void Add_IsEnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsEnabledChanged", _Control, DelphiObject, ADelegate);
        }

        [DispId(679)]
        public void Remove_IsEnabledChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsEnabledChanged", _Control, ADelegate);
        }
        #endregion

        #region IsHitTestVisibleChanged
        /// <summary>
        /// IsHitTestVisibleChanged starts at DispId 680 and uses the same KeepHandler wrapper as
        /// the other property-change events.
        /// </summary>
        [DispId(680)]
        public void Add_IsHitTestVisibleChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
                _Control.IsHitTestVisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsHitTestVisibleChanged", _Control, Event, (sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); });
        }

        [DispId(681)]
        public void Remove_IsHitTestVisibleChanged(DependencyPropertyChangedEventHandler Event)
        {
            // Mirror of DispId 680, detached through the delegate TakeHandler returns.
            if (Event != null)
                _Control.IsHitTestVisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsHitTestVisibleChanged", _Control, Event, (sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); });
        }

        [DispId(682)]
        public void Add_IsHitTestVisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native path for IsHitTestVisibleChanged, undone by DispId 683.
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsHitTestVisibleChanged", _Control, DelphiObject, FunctionPointer);
        }

        [DispId(683)]
        public void Remove_IsHitTestVisibleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsHitTestVisibleChanged", _Control, FunctionPointer);
        }

        /// <summary>
        /// Delegate form of the IsHitTestVisibleChanged subscription, sent to ClrEventCallbacks
        /// with the caller's object pointer.
        /// </summary>
        [DispId(684)]
        public void Add_IsHitTestVisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsHitTestVisibleChanged", _Control, DelphiObject, ADelegate);
        }
        #endregion
    }
}
