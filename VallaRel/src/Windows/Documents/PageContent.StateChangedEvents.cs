/*
 * Lets late-bound callers subscribe to and unsubscribe from the wrapped _PageContent object's
 * touch, focus, mouse and stylus capture, layout, enabled, hit-test and visibility events, using
 * the DispIds on each method. Every method forwards to the shared ClrEventCallbacks.Instance and
 * passes the event's name as a string along with _PageContent. Three method shapes recur. The
 * first takes a managed handler, wraps it in a forwarding lambda, and attaches it with += or
 * detaches it with -=. The second takes a DelphiObject plus a raw function pointer, and the third
 * a DelphiObject plus a Delegate. The Remove methods take no DelphiObject, so an Add and its
 * Remove are tied together only by the event name string, _PageContent and the pointer or delegate
 * value.
 */
using System;
using System.Windows.Documents;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Diagnostics.Contracts;
using System.Windows;

namespace VallaRel.Windows.Documents
{
    public partial class PageContent : IClrObject
    {
        /// <summary>
        /// Hands ADelegate to the registry under the literal "LostTouchCapture", with _PageContent
        /// as the source and DelphiObject as the caller's handle. Nothing is attached to
        /// _PageContent directly in this method. The DispIds in this file run from 580 to 670
        /// without a gap, one per method. Callers that bind by number depend on each one staying
        /// fixed.
        /// </summary>
        [DispId(580)]
        public void Add_LostTouchCapture(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostTouchCapture", _PageContent, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Passes no DelphiObject, so the entry to drop is identified only by the event string,
        /// _PageContent and ADelegate. The literal here must stay identical to the one in
        /// Add_LostTouchCapture, or the two calls name different events.
        /// </summary>
        [DispId(581)]
        public void Remove_LostTouchCapture(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostTouchCapture", _PageContent, ADelegate);
        }

        /// <summary>
        /// The two Add_TouchEnter overloads share their first parameter and differ in the second:
        /// IntPtr here and Delegate below. C# chooses between them by that argument's type, while
        /// late-bound callers choose by DispId, 582 or 584.
        /// </summary>
        [DispId(582)]
        public void Add_TouchEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchEnter", _PageContent, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// The raw FunctionPointer is the only caller-specific value passed. The same address given
        /// to the IntPtr form of Add_TouchEnter is what identifies that registration when removing
        /// it.
        /// </summary>
        [DispId(583)]
        public void Remove_TouchEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchEnter", _PageContent, FunctionPointer);
        }

        /// <summary>
        /// Delegate form of the TouchEnter registration. Its counterpart is
        /// Remove_TouchEnter(Delegate), which passes the same kind of value to
        /// UnRegisterEventCallBack.
        /// </summary>
        [DispId(584)]
        public void Add_TouchEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchEnter", _PageContent, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removal keyed by the delegate instance alone. Pass the same ADelegate that was
        /// registered above.
        /// </summary>
        [DispId(585)]
        public void Remove_TouchEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchEnter", _PageContent, ADelegate);
        }

        /// <summary>
        /// TouchLeave mirrors the TouchEnter group one for one at DispIds 586 to 589, and only the
        /// event name literal differs. A misspelling in one method would put that Add and its
        /// Remove under different names.
        /// </summary>
        [DispId(586)]
        public void Add_TouchLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchLeave", _PageContent, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Undoes the pointer registration above by the same FunctionPointer value under
        /// "TouchLeave".
        /// </summary>
        [DispId(587)]
        public void Remove_TouchLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchLeave", _PageContent, FunctionPointer);
        }

        /// <summary>
        /// Delegate form for TouchLeave. DelphiObject is forwarded unchanged next to ADelegate.
        /// </summary>
        [DispId(588)]
        public void Add_TouchLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchLeave", _PageContent, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Pairs with the Delegate overload of Add_TouchLeave, and uses the same "TouchLeave"
        /// literal.
        /// </summary>
        [DispId(589)]
        public void Remove_TouchLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchLeave", _PageContent, ADelegate);
        }

        /// <summary>
        /// Managed-handler form. KeepHandler receives the event name, _PageContent, the caller's
        /// Event and a lambda that forwards sender and e unchanged. The delegate KeepHandler
        /// returns, not Event itself, is what gets added to IsMouseDirectlyOverChanged.
        /// </summary>
        [DispId(590)]
        public void Add_IsMouseDirectlyOverChanged(DependencyPropertyChangedEventHandler Event)
        {
            // A null Event is ignored. No lambda is built, KeepHandler is not called, and
            // _PageContent's subscription list is left as it was.
            if (Event != null)
                _PageContent.IsMouseDirectlyOverChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseDirectlyOverChanged", _PageContent, Event, (object sender, System.Windows.DependencyPropertyChangedEventArgs e) => Event(sender, e)); 
        }

        /// <summary>
        /// Every call builds a new closure over Event, so the lambda made here never equals the one
        /// made by the Add under delegate equality. Whether the -= detaches anything therefore
        /// depends on the delegate TakeHandler returns for the same name, _PageContent and Event.
        /// </summary>
        [DispId(591)]
        public void Remove_IsMouseDirectlyOverChanged(DependencyPropertyChangedEventHandler Event)
        {
            // The null check mirrors the Add method. Removing a null handler returns at once and
            // never reaches TakeHandler.
            if (Event != null)
                _PageContent.IsMouseDirectlyOverChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseDirectlyOverChanged", _PageContent, Event, (object sender, System.Windows.DependencyPropertyChangedEventArgs e) => Event(sender, e)); 
        }

        /// <summary>
        /// This method has no +=. Any subscription on _PageContent for the pointer form happens
        /// inside RegisterEventCallBack, which gets only the string "IsMouseDirectlyOverChanged" to
        /// tell it which event is meant.
        /// </summary>
        [DispId(592)]
        public void Add_IsMouseDirectlyOverChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseDirectlyOverChanged", _PageContent, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Pointer removal for IsMouseDirectlyOverChanged. Use the FunctionPointer given to the
        /// matching Add.
        /// </summary>
        [DispId(593)]
        public void Remove_IsMouseDirectlyOverChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseDirectlyOverChanged", _PageContent, FunctionPointer);
        }

        /// <summary>
        /// Third Add overload for the same event. The Add and Remove methods for one event share a
        /// name and differ by parameter types, so the Remove you call should match the Add form
        /// used.
        /// </summary>
        [DispId(594)]
        public void Add_IsMouseDirectlyOverChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseDirectlyOverChanged", _PageContent, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes a registration made through the Delegate overload above, keyed by ADelegate.
        /// </summary>
        [DispId(595)]
        public void Remove_IsMouseDirectlyOverChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseDirectlyOverChanged", _PageContent, ADelegate);
        }

        /// <summary>
        /// IsKeyboardFocusWithinChanged repeats the three-pair layout at DispIds 596 to 601. The
        /// type argument to KeepHandler is the event's own delegate type,
        /// DependencyPropertyChangedEventHandler. Another type would make the returned value
        /// unusable with +=.
        /// </summary>
        [DispId(596)]
        public void Add_IsKeyboardFocusWithinChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
                _PageContent.IsKeyboardFocusWithinChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusWithinChanged", _PageContent, Event, (object sender, System.Windows.DependencyPropertyChangedEventArgs e) => Event(sender, e)); 
        }

        /// <summary>
        /// TakeHandler is called with the same three identifying arguments that KeepHandler got in
        /// the Add above. The handler passed here should be the same Event instance.
        /// </summary>
        [DispId(597)]
        public void Remove_IsKeyboardFocusWithinChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
                _PageContent.IsKeyboardFocusWithinChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusWithinChanged", _PageContent, Event, (object sender, System.Windows.DependencyPropertyChangedEventArgs e) => Event(sender, e)); 
        }

        /// <summary>
        /// Pointer registration under "IsKeyboardFocusWithinChanged". DelphiObject travels with the
        /// pointer but is not needed to unregister.
        /// </summary>
        [DispId(598)]
        public void Add_IsKeyboardFocusWithinChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusWithinChanged", _PageContent, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Counterpart of the pointer Add above.
        /// </summary>
        [DispId(599)]
        public void Remove_IsKeyboardFocusWithinChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusWithinChanged", _PageContent, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for the same event at DispId 600.
        /// </summary>
        [DispId(600)]
        public void Add_IsKeyboardFocusWithinChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusWithinChanged", _PageContent, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Delegate removal, identified by ADelegate and the shared event literal.
        /// </summary>
        [DispId(601)]
        public void Remove_IsKeyboardFocusWithinChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusWithinChanged", _PageContent, ADelegate);
        }

        /// <summary>
        /// Mouse-capture family, DispIds 602 to 607. The lambda's parameter list (object,
        /// DependencyPropertyChangedEventArgs) matches the handler type, so it converts to the
        /// KeepHandler type argument without a cast.
        /// </summary>
        [DispId(602)]
        public void Add_IsMouseCapturedChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
                _PageContent.IsMouseCapturedChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCapturedChanged", _PageContent, Event, (object sender, System.Windows.DependencyPropertyChangedEventArgs e) => Event(sender, e)); 
        }

        /// <summary>
        /// The -= applies only what TakeHandler returns. A null Event skips the call entirely.
        /// </summary>
        [DispId(603)]
        public void Remove_IsMouseCapturedChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
                _PageContent.IsMouseCapturedChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCapturedChanged", _PageContent, Event, (object sender, System.Windows.DependencyPropertyChangedEventArgs e) => Event(sender, e)); 
        }

        /// <summary>
        /// Pointer form for IsMouseCapturedChanged. It reaches _PageContent only through the
        /// registry call.
        /// </summary>
        [DispId(604)]
        public void Add_IsMouseCapturedChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCapturedChanged", _PageContent, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Pointer removal for IsMouseCapturedChanged.
        /// </summary>
        [DispId(605)]
        public void Remove_IsMouseCapturedChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCapturedChanged", _PageContent, FunctionPointer);
        }

        /// <summary>
        /// Delegate form for IsMouseCapturedChanged.
        /// </summary>
        [DispId(606)]
        public void Add_IsMouseCapturedChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCapturedChanged", _PageContent, DelphiObject, ADelegate);
        }

        [DispId(607)]
        public void Remove_IsMouseCapturedChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCapturedChanged", _PageContent, ADelegate);
        }

        /// <summary>
        /// IsMouseCaptureWithinChanged follows the same pattern at DispIds 608 to 613. Each string
        /// literal and the event accessed through _PageContent must name the same event, because
        /// the registry sees only the string.
        /// </summary>
        [DispId(608)]
        public void Add_IsMouseCaptureWithinChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
                _PageContent.IsMouseCaptureWithinChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCaptureWithinChanged", _PageContent, Event, (object sender, System.Windows.DependencyPropertyChangedEventArgs e) => Event(sender, e)); 
        }

        /// <summary>
        /// Removal for the managed form. Pass the same Event used in the Add above.
        /// </summary>
        [DispId(609)]
        public void Remove_IsMouseCaptureWithinChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
                _PageContent.IsMouseCaptureWithinChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCaptureWithinChanged", _PageContent, Event, (object sender, System.Windows.DependencyPropertyChangedEventArgs e) => Event(sender, e)); 
        }

        /// <summary>
        /// Pointer registration for IsMouseCaptureWithinChanged.
        /// </summary>
        [DispId(610)]
        public void Add_IsMouseCaptureWithinChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCaptureWithinChanged", _PageContent, DelphiObject, FunctionPointer);
        }

        [DispId(611)]
        public void Remove_IsMouseCaptureWithinChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCaptureWithinChanged", _PageContent, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for IsMouseCaptureWithinChanged, removed by the overload that
        /// follows it.
        /// </summary>
        [DispId(612)]
        public void Add_IsMouseCaptureWithinChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCaptureWithinChanged", _PageContent, DelphiObject, ADelegate);
        }

        [DispId(613)]
        public void Remove_IsMouseCaptureWithinChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCaptureWithinChanged", _PageContent, ADelegate);
        }

        /// <summary>
        /// The stylus families start here. IsStylusDirectlyOverChanged covers DispIds 614 to 619
        /// and uses the same DependencyPropertyChangedEventHandler wrapping as the mouse events
        /// above.
        /// </summary>
        [DispId(614)]
        public void Add_IsStylusDirectlyOverChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
                _PageContent.IsStylusDirectlyOverChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusDirectlyOverChanged", _PageContent, Event, (object sender, System.Windows.DependencyPropertyChangedEventArgs e) => Event(sender, e)); 
        }

        /// <summary>
        /// The closure built here matters only as an argument to TakeHandler. The returned delegate
        /// is what comes off _PageContent.
        /// </summary>
        [DispId(615)]
        public void Remove_IsStylusDirectlyOverChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
                _PageContent.IsStylusDirectlyOverChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusDirectlyOverChanged", _PageContent, Event, (object sender, System.Windows.DependencyPropertyChangedEventArgs e) => Event(sender, e)); 
        }

        /// <summary>
        /// Pointer form for IsStylusDirectlyOverChanged.
        /// </summary>
        [DispId(616)]
        public void Add_IsStylusDirectlyOverChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusDirectlyOverChanged", _PageContent, DelphiObject, FunctionPointer);
        }

        [DispId(617)]
        public void Remove_IsStylusDirectlyOverChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusDirectlyOverChanged", _PageContent, FunctionPointer);
        }

        /// <summary>
        /// Delegate form for IsStylusDirectlyOverChanged.
        /// </summary>
        [DispId(618)]
        public void Add_IsStylusDirectlyOverChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusDirectlyOverChanged", _PageContent, DelphiObject, ADelegate);
        }

        [DispId(619)]
        public void Remove_IsStylusDirectlyOverChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusDirectlyOverChanged", _PageContent, ADelegate);
        }

        /// <summary>
        /// IsStylusCapturedChanged, DispIds 620 to 625. Same null-guarded wrap-and-attach as the
        /// other property-change events.
        /// </summary>
        [DispId(620)]
        public void Add_IsStylusCapturedChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
                _PageContent.IsStylusCapturedChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCapturedChanged", _PageContent, Event, (object sender, System.Windows.DependencyPropertyChangedEventArgs e) => Event(sender, e)); 
        }

        [DispId(621)]
        public void Remove_IsStylusCapturedChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
                _PageContent.IsStylusCapturedChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCapturedChanged", _PageContent, Event, (object sender, System.Windows.DependencyPropertyChangedEventArgs e) => Event(sender, e)); 
        }

        /// <summary>
        /// Pointer registration for IsStylusCapturedChanged.
        /// </summary>
        [DispId(622)]
        public void Add_IsStylusCapturedChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCapturedChanged", _PageContent, DelphiObject, FunctionPointer);
        }

        [DispId(623)]
        public void Remove_IsStylusCapturedChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCapturedChanged", _PageContent, FunctionPointer);
        }

        [DispId(624)]
        public void Add_IsStylusCapturedChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCapturedChanged", _PageContent, DelphiObject, ADelegate);
        }

        [DispId(625)]
        public void Remove_IsStylusCapturedChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCapturedChanged", _PageContent, ADelegate);
        }

        /// <summary>
        /// IsStylusCaptureWithinChanged, DispIds 626 to 631. The handler is wrapped and attached
        /// the same way.
        /// </summary>
        [DispId(626)]
        public void Add_IsStylusCaptureWithinChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
                _PageContent.IsStylusCaptureWithinChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCaptureWithinChanged", _PageContent, Event, (object sender, System.Windows.DependencyPropertyChangedEventArgs e) => Event(sender, e)); 
        }

        [DispId(627)]
        public void Remove_IsStylusCaptureWithinChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
                _PageContent.IsStylusCaptureWithinChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCaptureWithinChanged", _PageContent, Event, (object sender, System.Windows.DependencyPropertyChangedEventArgs e) => Event(sender, e)); 
        }

        /// <summary>
        /// Pointer registration for IsStylusCaptureWithinChanged.
        /// </summary>
        [DispId(628)]
        public void Add_IsStylusCaptureWithinChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCaptureWithinChanged", _PageContent, DelphiObject, FunctionPointer);
        }

        [DispId(629)]
        public void Remove_IsStylusCaptureWithinChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCaptureWithinChanged", _PageContent, FunctionPointer);
        }

        [DispId(630)]
        public void Add_IsStylusCaptureWithinChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCaptureWithinChanged", _PageContent, DelphiObject, ADelegate);
        }

        [DispId(631)]
        public void Remove_IsStylusCaptureWithinChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCaptureWithinChanged", _PageContent, ADelegate);
        }

        /// <summary>
        /// IsKeyboardFocusedChanged, DispIds 632 to 637. This is the last of the
        /// DependencyPropertyChangedEventHandler groups before the layout and focus events.
        /// </summary>
        [DispId(632)]
        public void Add_IsKeyboardFocusedChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
                _PageContent.IsKeyboardFocusedChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusedChanged", _PageContent, Event, (object sender, System.Windows.DependencyPropertyChangedEventArgs e) => Event(sender, e)); 
        }

        [DispId(633)]
        public void Remove_IsKeyboardFocusedChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
                _PageContent.IsKeyboardFocusedChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusedChanged", _PageContent, Event, (object sender, System.Windows.DependencyPropertyChangedEventArgs e) => Event(sender, e)); 
        }

        /// <summary>
        /// Pointer registration for IsKeyboardFocusedChanged.
        /// </summary>
        [DispId(634)]
        public void Add_IsKeyboardFocusedChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusedChanged", _PageContent, DelphiObject, FunctionPointer);
        }

        [DispId(635)]
        public void Remove_IsKeyboardFocusedChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusedChanged", _PageContent, FunctionPointer);
        }

        [DispId(636)]
        public void Add_IsKeyboardFocusedChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusedChanged", _PageContent, DelphiObject, ADelegate);
        }

        [DispId(637)]
        public void Remove_IsKeyboardFocusedChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusedChanged", _PageContent, ADelegate);
        }

        /// <summary>
        /// LayoutUpdated uses System.EventHandler with plain EventArgs rather than a
        /// property-change handler. The KeepHandler type argument and the lambda's parameter types
        /// must change together, because a mismatch between them would not compile.
        /// </summary>
        [DispId(638)]
        public void Add_LayoutUpdated(EventHandler Event)
        {
            if (Event != null)
                _PageContent.LayoutUpdated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LayoutUpdated", _PageContent, Event, (object sender, System.EventArgs e) => Event(sender, e)); 
        }

        /// <summary>
        /// Same type argument, System.EventHandler, as in Add_LayoutUpdated, so TakeHandler is
        /// asked about the same kind of handler that was kept.
        /// </summary>
        [DispId(639)]
        public void Remove_LayoutUpdated(EventHandler Event)
        {
            if (Event != null)
                _PageContent.LayoutUpdated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LayoutUpdated", _PageContent, Event, (object sender, System.EventArgs e) => Event(sender, e)); 
        }

        /// <summary>
        /// Pointer registration for "LayoutUpdated", DispId 640.
        /// </summary>
        [DispId(640)]
        public void Add_LayoutUpdated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LayoutUpdated", _PageContent, DelphiObject, FunctionPointer);
        }

        [DispId(641)]
        public void Remove_LayoutUpdated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LayoutUpdated", _PageContent, FunctionPointer);
        }

        [DispId(642)]
        public void Add_LayoutUpdated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LayoutUpdated", _PageContent, DelphiObject, ADelegate);
        }

        [DispId(643)]
        public void Remove_LayoutUpdated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LayoutUpdated", _PageContent, ADelegate);
        }

        /// <summary>
        /// GotFocus uses RoutedEventHandler. The lambda passes e through as the same
        /// RoutedEventArgs object, so a handler that sets e.Handled changes the args that the
        /// routed event is carrying.
        /// </summary>
        [DispId(644)]
        public void Add_GotFocus(RoutedEventHandler Event)
        {
            if (Event != null)
                _PageContent.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RoutedEventHandler>("GotFocus", _PageContent, Event, (object sender, System.Windows.RoutedEventArgs e) => Event(sender, e)); 
        }

        /// <summary>
        /// Removal for the managed GotFocus form, with the same type argument and literal as the
        /// Add.
        /// </summary>
        [DispId(645)]
        public void Remove_GotFocus(RoutedEventHandler Event)
        {
            if (Event != null)
                _PageContent.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RoutedEventHandler>("GotFocus", _PageContent, Event, (object sender, System.Windows.RoutedEventArgs e) => Event(sender, e)); 
        }

        /// <summary>
        /// Pointer registration for GotFocus.
        /// </summary>
        [DispId(646)]
        public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _PageContent, DelphiObject, FunctionPointer);
        }

        [DispId(647)]
        public void Remove_GotFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _PageContent, FunctionPointer);
        }

        [DispId(648)]
        public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _PageContent, DelphiObject, ADelegate);
        }

        [DispId(649)]
        public void Remove_GotFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _PageContent, ADelegate);
        }

        /// <summary>
        /// LostFocus mirrors GotFocus at DispIds 650 to 655, also with RoutedEventHandler and
        /// RoutedEventArgs.
        /// </summary>
        [DispId(650)]
        public void Add_LostFocus(RoutedEventHandler Event)
        {
            if (Event != null)
                _PageContent.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RoutedEventHandler>("LostFocus", _PageContent, Event, (object sender, System.Windows.RoutedEventArgs e) => Event(sender, e)); 
        }

        [DispId(651)]
        public void Remove_LostFocus(RoutedEventHandler Event)
        {
            if (Event != null)
                _PageContent.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RoutedEventHandler>("LostFocus", _PageContent, Event, (object sender, System.Windows.RoutedEventArgs e) => Event(sender, e)); 
        }

        /// <summary>
        /// Pointer registration for LostFocus.
        /// </summary>
        [DispId(652)]
        public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _PageContent, DelphiObject, FunctionPointer);
        }

        [DispId(653)]
        public void Remove_LostFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _PageContent, FunctionPointer);
        }

        [DispId(654)]
        public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _PageContent, DelphiObject, ADelegate);
        }

        [DispId(655)]
        public void Remove_LostFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _PageContent, ADelegate);
        }

        /// <summary>
        /// IsEnabledChanged returns to the DependencyPropertyChangedEventHandler pattern at DispIds
        /// 656 to 661.
        /// </summary>
        [DispId(656)]
        public void Add_IsEnabledChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
                _PageContent.IsEnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsEnabledChanged", _PageContent, Event, (object sender, System.Windows.DependencyPropertyChangedEventArgs e) => Event(sender, e)); 
        }

        [DispId(657)]
        public void Remove_IsEnabledChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
                _PageContent.IsEnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsEnabledChanged", _PageContent, Event, (object sender, System.Windows.DependencyPropertyChangedEventArgs e) => Event(sender, e)); 
        }

        /// <summary>
        /// Pointer registration for IsEnabledChanged.
        /// </summary>
        [DispId(658)]
        public void Add_IsEnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsEnabledChanged", _PageContent, DelphiObject, FunctionPointer);
        }

        [DispId(659)]
        public void Remove_IsEnabledChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsEnabledChanged", _PageContent, FunctionPointer);
        }

        [DispId(660)]
        public void Add_IsEnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsEnabledChanged", _PageContent, DelphiObject, ADelegate);
        }

        [DispId(661)]
        public void Remove_IsEnabledChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsEnabledChanged", _PageContent, ADelegate);
        }

        /// <summary>
        /// IsHitTestVisibleChanged, DispIds 662 to 667, wrapped and attached like IsEnabledChanged.
        /// </summary>
        [DispId(662)]
        public void Add_IsHitTestVisibleChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
                _PageContent.IsHitTestVisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsHitTestVisibleChanged", _PageContent, Event, (object sender, System.Windows.DependencyPropertyChangedEventArgs e) => Event(sender, e)); 
        }

        [DispId(663)]
        public void Remove_IsHitTestVisibleChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
                _PageContent.IsHitTestVisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsHitTestVisibleChanged", _PageContent, Event, (object sender, System.Windows.DependencyPropertyChangedEventArgs e) => Event(sender, e)); 
        }

        /// <summary>
        /// Pointer registration for IsHitTestVisibleChanged.
        /// </summary>
        [DispId(664)]
        public void Add_IsHitTestVisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsHitTestVisibleChanged", _PageContent, DelphiObject, FunctionPointer);
        }

        [DispId(665)]
        public void Remove_IsHitTestVisibleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsHitTestVisibleChanged", _PageContent, FunctionPointer);
        }

        [DispId(666)]
        public void Add_IsHitTestVisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsHitTestVisibleChanged", _PageContent, DelphiObject, ADelegate);
        }

        [DispId(667)]
        public void Remove_IsHitTestVisibleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsHitTestVisibleChanged", _PageContent, ADelegate);
        }

        /// <summary>
        /// IsVisibleChanged, managed form at DispId 668. A null Event leaves _PageContent
        /// untouched.
        /// </summary>
        [DispId(668)]
        public void Add_IsVisibleChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
                _PageContent.IsVisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsVisibleChanged", _PageContent, Event, (object sender, System.Windows.DependencyPropertyChangedEventArgs e) => Event(sender, e)); 
        }

        /// <summary>
        /// Uses the same event literal and handler type as Add_IsVisibleChanged, so TakeHandler is
        /// asked about the entry KeepHandler made.
        /// </summary>
        [DispId(669)]
        public void Remove_IsVisibleChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
                _PageContent.IsVisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsVisibleChanged", _PageContent, Event, (object sender, System.Windows.DependencyPropertyChangedEventArgs e) => Event(sender, e)); 
        }

        /// <summary>
        /// Pointer registration for IsVisibleChanged at DispId 670, the highest number in this
        /// file. Any member added to the class must not reuse a DispId listed here.
        /// </summary>
        [DispId(670)]
        public void Add_IsVisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsVisibleChanged", _PageContent, DelphiObject, FunctionPointer);
        }

    }
}
