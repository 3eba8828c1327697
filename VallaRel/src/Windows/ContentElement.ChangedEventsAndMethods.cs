/*
 * Exposes a wrapped WPF content element, held in _ContentElement, to late-bound callers: every
 * public member carries a distinct DispId and forwards to the inner System.Windows object. Events
 * come in up to three shapes. The first is a managed DependencyPropertyChangedEventHandler that is
 * adapted and attached directly to the WPF event. The other two are an
 * object-plus-function-pointer pair and an object-plus-Delegate pair, both handed to the shared
 * ClrEventCallbacks.Instance registry. Each Add_ has a matching Remove_ that must get the same
 * handler, delegate or function pointer to undo it. The other methods cast wrapper-side arguments
 * to System.Windows types, call the inner element, and return results raw or wrapped by
 * ClrUtils.AsClrObject.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using VallaRel.Windows.Media.Animation;
using VallaRel.Windows;
using VallaRel.Windows.Input;

namespace VallaRel.Windows
{
    public partial class ContentElement : IClrObject
    {
        /// <summary>
        /// Hands the caller's object and delegate to the shared ClrEventCallbacks registry under
        /// the event name "PreviewTouchUp" for this element. Nothing is attached to the WPF event
        /// in this method itself. Unlike the managed-handler overloads further down, there is no
        /// null check, so null arguments reach the registry as given.
        /// </summary>
        [DispId(461)]
        public void Add_PreviewTouchUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchUp", _ContentElement, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Only the event name, the element and the delegate are passed, with no caller object;
        /// give the same delegate instance that Add_PreviewTouchUp received.
        /// </summary>
        [DispId(462)]
        public void Remove_PreviewTouchUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchUp", _ContentElement, ADelegate);
        }

        /// <summary>
        /// Native-callback form: the caller object and a raw function pointer go to the registry
        /// under "TouchUp". This overload and the Delegate one below differ by DispId, so a
        /// late-bound caller picks between them by id rather than by argument types.
        /// </summary>
        [DispId(463)]
        public void Add_TouchUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchUp", _ContentElement, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removal by function pointer takes no caller object; the pointer must be the one that was
        /// passed to the pointer overload of Add_TouchUp.
        /// </summary>
        [DispId(464)]
        public void Remove_TouchUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchUp", _ContentElement, FunctionPointer);
        }

        /// <summary>
        /// Delegate form of the TouchUp subscription, sent to a different RegisterEventCallBack
        /// overload than the pointer form; undo it with the Delegate overload of Remove_TouchUp.
        /// </summary>
        [DispId(465)]
        public void Add_TouchUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchUp", _ContentElement, DelphiObject, ADelegate);
        }

        [DispId(466)]
        public void Remove_TouchUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchUp", _ContentElement, ADelegate);
        }

        /// <summary>
        /// GotTouchCapture repeats the pointer and Delegate pairs used for TouchUp; only the event
        /// name string changes, and the same string must appear in each Add_ and its Remove_ when
        /// editing.
        /// </summary>
        [DispId(467)]
        public void Add_GotTouchCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotTouchCapture", _ContentElement, DelphiObject, FunctionPointer);
        }

        [DispId(468)]
        public void Remove_GotTouchCapture(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotTouchCapture", _ContentElement, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for GotTouchCapture; pair it with the Delegate overload of
        /// Remove_GotTouchCapture below.
        /// </summary>
        [DispId(469)]
        public void Add_GotTouchCapture(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotTouchCapture", _ContentElement, DelphiObject, ADelegate);
        }

        [DispId(470)]
        public void Remove_GotTouchCapture(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotTouchCapture", _ContentElement, ADelegate);
        }

        /// <summary>
        /// LostTouchCapture pairs follow the same layout; keep the "LostTouchCapture" string
        /// identical on the add and remove sides.
        /// </summary>
        [DispId(471)]
        public void Add_LostTouchCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostTouchCapture", _ContentElement, DelphiObject, FunctionPointer);
        }

        [DispId(472)]
        public void Remove_LostTouchCapture(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostTouchCapture", _ContentElement, FunctionPointer);
        }

        [DispId(473)]
        public void Add_LostTouchCapture(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostTouchCapture", _ContentElement, DelphiObject, ADelegate);
        }

        [DispId(474)]
        public void Remove_LostTouchCapture(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostTouchCapture", _ContentElement, ADelegate);
        }

        /// <summary>
        /// TouchEnter registrations go through the registry exactly like TouchUp, keyed by the
        /// "TouchEnter" string and this element.
        /// </summary>
        [DispId(475)]
        public void Add_TouchEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchEnter", _ContentElement, DelphiObject, FunctionPointer);
        }

        [DispId(476)]
        public void Remove_TouchEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchEnter", _ContentElement, FunctionPointer);
        }

        [DispId(477)]
        public void Add_TouchEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchEnter", _ContentElement, DelphiObject, ADelegate);
        }

        [DispId(478)]
        public void Remove_TouchEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchEnter", _ContentElement, ADelegate);
        }

        /// <summary>
        /// TouchLeave registrations mirror TouchEnter; the removal overloads again take only the
        /// pointer or delegate, not the caller object.
        /// </summary>
        [DispId(479)]
        public void Add_TouchLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchLeave", _ContentElement, DelphiObject, FunctionPointer);
        }

        [DispId(480)]
        public void Remove_TouchLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchLeave", _ContentElement, FunctionPointer);
        }

        [DispId(481)]
        public void Add_TouchLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchLeave", _ContentElement, DelphiObject, ADelegate);
        }

        [DispId(482)]
        public void Remove_TouchLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchLeave", _ContentElement, ADelegate);
        }

        /// <summary>
        /// Managed-handler form. A null Event is ignored. Otherwise the lambda adapts WPF's
        /// System.Windows.DependencyPropertyChangedEventArgs to the wrapper-side
        /// DependencyPropertyChangedEventArgs by explicit cast and calls Event with the original
        /// sender. KeepHandler receives the event name, the element, Event and that adapter, and
        /// the delegate it returns is what gets attached to the inner IsMouseDirectlyOverChanged
        /// event.
        /// </summary>
        [DispId(483)]
        public void Add_IsMouseDirectlyOverChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _ContentElement.IsMouseDirectlyOverChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseDirectlyOverChanged", _ContentElement, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
            }
        }

        /// <summary>
        /// Builds a fresh adapter lambda, a different delegate instance from the one built in
        /// Add_IsMouseDirectlyOverChanged. The -= only detaches something if the delegate
        /// TakeHandler returns equals the one attached earlier, so removal relies on TakeHandler
        /// resolving Event to that stored delegate. A null Event is ignored here too.
        /// </summary>
        [DispId(484)]
        public void Remove_IsMouseDirectlyOverChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _ContentElement.IsMouseDirectlyOverChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseDirectlyOverChanged", _ContentElement, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
            }
        }

        /// <summary>
        /// Besides the managed form, this event also accepts native pointer and Delegate
        /// registrations through the registry; those are undone with the matching Remove_ overloads
        /// below.
        /// </summary>
        [DispId(485)]
        public void Add_IsMouseDirectlyOverChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseDirectlyOverChanged", _ContentElement, DelphiObject, FunctionPointer);
        }

        [DispId(486)]
        public void Remove_IsMouseDirectlyOverChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseDirectlyOverChanged", _ContentElement, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for IsMouseDirectlyOverChanged, removed only by passing the same
        /// delegate to the Delegate overload of Remove_IsMouseDirectlyOverChanged.
        /// </summary>
        [DispId(487)]
        public void Add_IsMouseDirectlyOverChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseDirectlyOverChanged", _ContentElement, DelphiObject, ADelegate);
        }

        [DispId(488)]
        public void Remove_IsMouseDirectlyOverChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseDirectlyOverChanged", _ContentElement, ADelegate);
        }

        /// <summary>
        /// Same adapter-and-KeepHandler pattern. WPF raises IsKeyboardFocusWithinChanged when
        /// keyboard focus enters or leaves this element or any element inside it, so handlers can
        /// see changes caused by descendants.
        /// </summary>
        [DispId(489)]
        public void Add_IsKeyboardFocusWithinChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _ContentElement.IsKeyboardFocusWithinChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusWithinChanged", _ContentElement, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
            }
        }

        /// <summary>
        /// The generic argument, event name and element given to TakeHandler must stay identical to
        /// those in Add_IsKeyboardFocusWithinChanged when either is edited.
        /// </summary>
        [DispId(490)]
        public void Remove_IsKeyboardFocusWithinChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _ContentElement.IsKeyboardFocusWithinChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusWithinChanged", _ContentElement, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
            }
        }

        [DispId(491)]
        public void Add_IsKeyboardFocusWithinChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusWithinChanged", _ContentElement, DelphiObject, FunctionPointer);
        }

        [DispId(492)]
        public void Remove_IsKeyboardFocusWithinChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusWithinChanged", _ContentElement, FunctionPointer);
        }

        [DispId(493)]
        public void Add_IsKeyboardFocusWithinChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusWithinChanged", _ContentElement, DelphiObject, ADelegate);
        }

        [DispId(494)]
        public void Remove_IsKeyboardFocusWithinChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusWithinChanged", _ContentElement, ADelegate);
        }

        /// <summary>
        /// WPF raises IsMouseCapturedChanged when this element gains or loses mouse capture, for
        /// instance after CaptureMouse or ReleaseMouseCapture further down in this class.
        /// </summary>
        [DispId(495)]
        public void Add_IsMouseCapturedChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _ContentElement.IsMouseCapturedChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCapturedChanged", _ContentElement, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
            }
        }

        [DispId(496)]
        public void Remove_IsMouseCapturedChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _ContentElement.IsMouseCapturedChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCapturedChanged", _ContentElement, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
            }
        }

        [DispId(497)]
        public void Add_IsMouseCapturedChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCapturedChanged", _ContentElement, DelphiObject, FunctionPointer);
        }

        [DispId(498)]
        public void Remove_IsMouseCapturedChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCapturedChanged", _ContentElement, FunctionPointer);
        }

        [DispId(499)]
        public void Add_IsMouseCapturedChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCapturedChanged", _ContentElement, DelphiObject, ADelegate);
        }

        [DispId(500)]
        public void Remove_IsMouseCapturedChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCapturedChanged", _ContentElement, ADelegate);
        }

        /// <summary>
        /// Unlike IsMouseCapturedChanged, WPF raises this when mouse capture is held by this
        /// element or by any of its descendants.
        /// </summary>
        [DispId(501)]
        public void Add_IsMouseCaptureWithinChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _ContentElement.IsMouseCaptureWithinChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCaptureWithinChanged", _ContentElement, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
            }
        }

        [DispId(502)]
        public void Remove_IsMouseCaptureWithinChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _ContentElement.IsMouseCaptureWithinChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCaptureWithinChanged", _ContentElement, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
            }
        }

        [DispId(503)]
        public void Add_IsMouseCaptureWithinChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCaptureWithinChanged", _ContentElement, DelphiObject, FunctionPointer);
        }

        [DispId(504)]
        public void Remove_IsMouseCaptureWithinChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCaptureWithinChanged", _ContentElement, FunctionPointer);
        }

        [DispId(505)]
        public void Add_IsMouseCaptureWithinChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCaptureWithinChanged", _ContentElement, DelphiObject, ADelegate);
        }

        [DispId(506)]
        public void Remove_IsMouseCaptureWithinChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCaptureWithinChanged", _ContentElement, ADelegate);
        }

        /// <summary>
        /// Stylus counterpart of IsMouseDirectlyOverChanged, wired with the same adapter lambda and
        /// KeepHandler call.
        /// </summary>
        [DispId(507)]
        public void Add_IsStylusDirectlyOverChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _ContentElement.IsStylusDirectlyOverChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusDirectlyOverChanged", _ContentElement, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
            }
        }

        [DispId(508)]
        public void Remove_IsStylusDirectlyOverChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _ContentElement.IsStylusDirectlyOverChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusDirectlyOverChanged", _ContentElement, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
            }
        }

        [DispId(509)]
        public void Add_IsStylusDirectlyOverChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusDirectlyOverChanged", _ContentElement, DelphiObject, FunctionPointer);
        }

        [DispId(510)]
        public void Remove_IsStylusDirectlyOverChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusDirectlyOverChanged", _ContentElement, FunctionPointer);
        }

        [DispId(511)]
        public void Add_IsStylusDirectlyOverChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusDirectlyOverChanged", _ContentElement, DelphiObject, ADelegate);
        }

        [DispId(512)]
        public void Remove_IsStylusDirectlyOverChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusDirectlyOverChanged", _ContentElement, ADelegate);
        }

        /// <summary>
        /// Changes here follow CaptureStylus and ReleaseStylusCapture below; the three subscription
        /// shapes work as for the mouse events.
        /// </summary>
        [DispId(513)]
        public void Add_IsStylusCapturedChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _ContentElement.IsStylusCapturedChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCapturedChanged", _ContentElement, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
            }
        }

        [DispId(514)]
        public void Remove_IsStylusCapturedChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _ContentElement.IsStylusCapturedChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCapturedChanged", _ContentElement, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
            }
        }

        [DispId(515)]
        public void Add_IsStylusCapturedChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCapturedChanged", _ContentElement, DelphiObject, FunctionPointer);
        }

        [DispId(516)]
        public void Remove_IsStylusCapturedChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCapturedChanged", _ContentElement, FunctionPointer);
        }

        [DispId(517)]
        public void Add_IsStylusCapturedChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCapturedChanged", _ContentElement, DelphiObject, ADelegate);
        }

        [DispId(518)]
        public void Remove_IsStylusCapturedChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCapturedChanged", _ContentElement, ADelegate);
        }

        /// <summary>
        /// Stylus counterpart of IsMouseCaptureWithinChanged, also covering capture held by
        /// descendants.
        /// </summary>
        [DispId(519)]
        public void Add_IsStylusCaptureWithinChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _ContentElement.IsStylusCaptureWithinChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCaptureWithinChanged", _ContentElement, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
            }
        }

        [DispId(520)]
        public void Remove_IsStylusCaptureWithinChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _ContentElement.IsStylusCaptureWithinChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCaptureWithinChanged", _ContentElement, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
            }
        }

        [DispId(521)]
        public void Add_IsStylusCaptureWithinChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCaptureWithinChanged", _ContentElement, DelphiObject, FunctionPointer);
        }

        [DispId(522)]
        public void Remove_IsStylusCaptureWithinChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCaptureWithinChanged", _ContentElement, FunctionPointer);
        }

        [DispId(523)]
        public void Add_IsStylusCaptureWithinChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCaptureWithinChanged", _ContentElement, DelphiObject, ADelegate);
        }

        [DispId(524)]
        public void Remove_IsStylusCaptureWithinChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCaptureWithinChanged", _ContentElement, ADelegate);
        }

        /// <summary>
        /// Reports focus on this element itself only, unlike IsKeyboardFocusWithinChanged. A
        /// successful Focus() below can trigger it.
        /// </summary>
        [DispId(525)]
        public void Add_IsKeyboardFocusedChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _ContentElement.IsKeyboardFocusedChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusedChanged", _ContentElement, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
            }
        }

        [DispId(526)]
        public void Remove_IsKeyboardFocusedChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _ContentElement.IsKeyboardFocusedChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusedChanged", _ContentElement, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
            }
        }

        [DispId(527)]
        public void Add_IsKeyboardFocusedChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusedChanged", _ContentElement, DelphiObject, FunctionPointer);
        }

        [DispId(528)]
        public void Remove_IsKeyboardFocusedChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusedChanged", _ContentElement, FunctionPointer);
        }

        [DispId(529)]
        public void Add_IsKeyboardFocusedChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusedChanged", _ContentElement, DelphiObject, ADelegate);
        }

        [DispId(530)]
        public void Remove_IsKeyboardFocusedChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusedChanged", _ContentElement, ADelegate);
        }

        /// <summary>
        /// Returns WPF's result, which is false when the mouse could not be captured; the (bool)
        /// cast converts to the same type and changes nothing.
        /// </summary>
        [DispId(531)]
        public bool CaptureMouse()
        {
            return (bool)(_ContentElement.CaptureMouse());
        }

        [DispId(532)]
        public void ReleaseMouseCapture()
        {
            _ContentElement.ReleaseMouseCapture();
        }

        /// <summary>
        /// Returns whether stylus capture was taken; ReleaseStylusCapture below undoes it.
        /// </summary>
        [DispId(533)]
        public bool CaptureStylus()
        {
            return (bool)(_ContentElement.CaptureStylus());
        }

        [DispId(534)]
        public void ReleaseStylusCapture()
        {
            _ContentElement.ReleaseStylusCapture();
        }

        /// <summary>
        /// Returns WPF's answer to whether keyboard focus ended up on the element; a false result
        /// means focus stayed where it was.
        /// </summary>
        [DispId(535)]
        public bool Focus()
        {
            return (bool)(_ContentElement.Focus());
        }

        /// <summary>
        /// TraversalRequest here is not the System.Windows.Input type, because that namespace is
        /// not imported, so the explicit cast converts the wrapper-side request before forwarding.
        /// The result says whether focus moved.
        /// </summary>
        [DispId(536)]
        public bool MoveFocus(TraversalRequest request)
        {
            return (bool)(_ContentElement.MoveFocus((System.Windows.Input.TraversalRequest)request));
        }

        /// <summary>
        /// The direction already has the WPF type, so its cast changes nothing. The returned WPF
        /// DependencyObject is cast to the wrapper-side DependencyObject before it is handed back.
        /// </summary>
        [DispId(537)]
        public DependencyObject PredictFocus(System.Windows.Input.FocusNavigationDirection direction)
        {
            return (DependencyObject)(_ContentElement.PredictFocus((System.Windows.Input.FocusNavigationDirection)direction));
        }

        /// <summary>
        /// The wrapper-side TouchDevice is cast to the WPF type; the result says whether this
        /// element now holds capture for that device.
        /// </summary>
        [DispId(538)]
        public bool CaptureTouch(TouchDevice touchDevice)
        {
            return (bool)(_ContentElement.CaptureTouch((System.Windows.Input.TouchDevice)touchDevice));
        }

        [DispId(539)]
        public bool ReleaseTouchCapture(TouchDevice touchDevice)
        {
            return (bool)(_ContentElement.ReleaseTouchCapture((System.Windows.Input.TouchDevice)touchDevice));
        }

        /// <summary>
        /// Releases capture for every touch device that this element holds, without needing the
        /// devices to be named.
        /// </summary>
        [DispId(540)]
        public void ReleaseAllTouchCaptures()
        {
            _ContentElement.ReleaseAllTouchCaptures();
        }

        /// <summary>
        /// Without a handoff argument, WPF applies its default handoff behaviour,
        /// SnapshotAndReplace; use the three-argument overload to compose with running animations
        /// instead.
        /// </summary>
        [DispId(541)]
        public void ApplyAnimationClock(DependencyProperty dp, AnimationClock clock)
        {
            _ContentElement.ApplyAnimationClock((System.Windows.DependencyProperty)dp, (System.Windows.Media.Animation.AnimationClock)clock);
        }

        [DispId(542)]
        public void ApplyAnimationClock(DependencyProperty dp, AnimationClock clock, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
        {
            _ContentElement.ApplyAnimationClock((System.Windows.DependencyProperty)dp, (System.Windows.Media.Animation.AnimationClock)clock, (System.Windows.Media.Animation.HandoffBehavior)handoffBehavior);
        }

        /// <summary>
        /// Both BeginAnimation overloads cast dp and the timeline to their System.Windows types; as
        /// with ApplyAnimationClock, the two-argument form uses WPF's default handoff.
        /// </summary>
        [DispId(543)]
        public void BeginAnimation(DependencyProperty dp, AnimationTimeline animation)
        {
            _ContentElement.BeginAnimation((System.Windows.DependencyProperty)dp, (System.Windows.Media.Animation.AnimationTimeline)animation);
        }

        [DispId(544)]
        public void BeginAnimation(DependencyProperty dp, AnimationTimeline animation, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
        {
            _ContentElement.BeginAnimation((System.Windows.DependencyProperty)dp, (System.Windows.Media.Animation.AnimationTimeline)animation, (System.Windows.Media.Animation.HandoffBehavior)handoffBehavior);
        }

        /// <summary>
        /// Returns the value dp would have with no animation applied, as a raw object. The _ suffix
        /// variant below wraps the same value through ClrUtils.AsClrObject. The two cannot share
        /// one name because C# overloads cannot differ by return type only.
        /// </summary>
        [DispId(545)]
        public object GetAnimationBaseValue(DependencyProperty dp)
        {
            return (object)(_ContentElement.GetAnimationBaseValue((System.Windows.DependencyProperty)dp));
        }

        [DispId(546)]
        public ClrObject GetAnimationBaseValue_(DependencyProperty dp)
        {
            return (ClrObject)(ClrUtils.AsClrObject(_ContentElement.GetAnimationBaseValue((System.Windows.DependencyProperty)dp)));
        }

        /// <summary>
        /// Forwards WPF's check of whether InputBindings holds anything worth serializing; the
        /// command-bindings check below works the same way.
        /// </summary>
        [DispId(547)]
        public bool ShouldSerializeInputBindings()
        {
            return (bool)(_ContentElement.ShouldSerializeInputBindings());
        }

        [DispId(548)]
        public bool ShouldSerializeCommandBindings()
        {
            return (bool)(_ContentElement.ShouldSerializeCommandBindings());
        }

        /// <summary>
        /// The wrapper-side RoutedEventArgs is cast to the WPF type and raised from the inner
        /// element, so WPF routing starts there.
        /// </summary>
        [DispId(549)]
        public void RaiseEvent(RoutedEventArgs e)
        {
            _ContentElement.RaiseEvent((System.Windows.RoutedEventArgs)e);
        }

        /// <summary>
        /// Routed handlers go straight to WPF, not through ClrEventCallbacks. WPF throws if the
        /// delegate's type does not match the routed event's handler type.
        /// </summary>
        [DispId(550)]
        public void AddHandler(RoutedEvent routedEvent, Delegate handler)
        {
            _ContentElement.AddHandler((System.Windows.RoutedEvent)routedEvent, (System.Delegate)handler);
        }

        /// <summary>
        /// With handledEventsToo true, WPF still calls the handler for events that an earlier
        /// handler marked as handled.
        /// </summary>
        [DispId(551)]
        public void AddHandler(RoutedEvent routedEvent, Delegate handler, bool handledEventsToo)
        {
            _ContentElement.AddHandler((System.Windows.RoutedEvent)routedEvent, (System.Delegate)handler, (bool)handledEventsToo);
        }

        /// <summary>
        /// Handlers added through AddHandler are held only by WPF, so the same delegate must be
        /// passed here to remove them.
        /// </summary>
        [DispId(552)]
        public void RemoveHandler(RoutedEvent routedEvent, Delegate handler)
        {
            _ContentElement.RemoveHandler((System.Windows.RoutedEvent)routedEvent, (System.Delegate)handler);
        }

        /// <summary>
        /// Lets the inner element add its handlers for e to a route that is being built; both
        /// arguments are cast to their WPF types first.
        /// </summary>
        [DispId(553)]
        public void AddToEventRoute(EventRoute route, RoutedEventArgs e)
        {
            _ContentElement.AddToEventRoute((System.Windows.EventRoute)route, (System.Windows.RoutedEventArgs)e);
        }

        /// <summary>
        /// obj passes through ClrUtils.UnwrapObject before the inner element's Equals compares it,
        /// so a caller may pass either a wrapper or a raw object.
        /// </summary>
        [DispId(554)]
        public override bool Equals(object obj)
        {
            return (bool)(_ContentElement.Equals(ClrUtils.UnwrapObject(obj)));
        }

        [DispId(555)]
        public bool Equals(ClrObject obj)
        {
            return (bool)(_ContentElement.Equals(ClrUtils.UnwrapObject(obj)));
        }

        /// <summary>
        /// Hash comes from the inner element, in line with Equals, which also compares through the
        /// inner element.
        /// </summary>
        [DispId(556)]
        public override int GetHashCode()
        {
            return (int)(_ContentElement.GetHashCode());
        }

        /// <summary>
        /// Returns the effective value of dp as a raw object; GetValue_ below wraps the same value
        /// through ClrUtils.AsClrObject for callers that expect a ClrObject.
        /// </summary>
        [DispId(557)]
        public object GetValue(DependencyProperty dp)
        {
            return (object)(_ContentElement.GetValue((System.Windows.DependencyProperty)dp));
        }

        [DispId(558)]
        public ClrObject GetValue_(DependencyProperty dp)
        {
            return (ClrObject)(ClrUtils.AsClrObject(_ContentElement.GetValue((System.Windows.DependencyProperty)dp)));
        }

        /// <summary>
        /// The value passes through ClrUtils.UnwrapObject before WPF stores it; the object and
        /// ClrObject overloads behave identically.
        /// </summary>
        [DispId(559)]
        public void SetValue(DependencyProperty dp, object value)
        {
            _ContentElement.SetValue((System.Windows.DependencyProperty)dp, (object)ClrUtils.UnwrapObject(value));
        }

        [DispId(560)]
        public void SetValue(DependencyProperty dp, ClrObject value)
        {
            _ContentElement.SetValue((System.Windows.DependencyProperty)dp, (object)ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// In WPF, SetCurrentValue changes the effective value without replacing its source, so an
        /// existing binding or style setter stays in place; the value is unwrapped first, as in
        /// SetValue.
        /// </summary>
        [DispId(561)]
        public void SetCurrentValue(DependencyProperty dp, object value)
        {
            _ContentElement.SetCurrentValue((System.Windows.DependencyProperty)dp, (object)ClrUtils.UnwrapObject(value));
        }

        [DispId(562)]
        public void SetCurrentValue(DependencyProperty dp, ClrObject value)
        {
            _ContentElement.SetCurrentValue((System.Windows.DependencyProperty)dp, (object)ClrUtils.UnwrapObject(value));
        }
    }
}
