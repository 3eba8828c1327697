/*
 * Exposes the drag-and-drop, touch and input-state-change events of the wrapped _ItemsControl to a
 * native host as numbered dispatch methods, so the host can subscribe and unsubscribe without
 * managed event syntax. Each event has up to three subscription forms. A managed handler is
 * wrapped in a lambda, handed to ClrEventCallbacks.Instance.KeepHandler, and the returned delegate
 * is attached directly to the control's event; on removal, TakeHandler supplies the delegate to
 * detach. A host object with a native function pointer, or with a managed delegate, is instead
 * passed to the ClrEventCallbacks registry under the event name string and the control, and
 * removed through the matching UnRegisterEventCallBack call.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;

namespace VallaRel.Windows.Controls
{
    public partial class ItemsControl : IClrObject
    {
        #region *** Event Methods
        /// <summary>
        /// Each method is exposed to the native host under a fixed dispatch id. Late-bound COM
        /// callers invoke by this number, so renumbering or reusing an id silently routes existing
        /// host calls to a different method. The ids run consecutively through this region.
        /// </summary>
        [DispId(569)]
        public void Remove_DragLeave(DragEventHandler Event)
        {
            // The lambda built here is a new delegate instance, not the one built when the handler
            // was attached, and -= on an event removes only an equal delegate. Detaching therefore
            // depends on TakeHandler returning the wrapper that was attached for the same name,
            // control and handler; any other delegate removes nothing.
            if (Event != null)
                _ItemsControl.DragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("DragLeave", _ItemsControl, Event, (sender, e) => Event(sender, (DragEventArgs)e));
        }

        /// <summary>
        /// Both the host object and the function pointer go to the registry under the DragLeave key
        /// and this control. The removal at id 571 is given only the pointer, so the host must keep
        /// the exact pointer value it registered with.
        /// </summary>
        [DispId(570)]
        public void Add_DragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The event name string is the only thing tying this registration to its removal. It
            // must match, character for character, the string passed in the paired
            // UnRegisterEventCallBack call for the same event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave",_ItemsControl,DelphiObject,FunctionPointer);
        }

        /// <summary>
        /// The same name and control pair reaches the registry here as in Add_DragLeave, so the
        /// pointer form of DragLeave is removed with the key it was registered under.
        /// </summary>
        [DispId(571)]
        public void Remove_DragLeave(IntPtr FunctionPointer)
        {
            // Removal is keyed by the function pointer alone, without the host object. Two host
            // objects registered with the same function pointer on this event therefore cannot be
            // told apart by this call.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave",_ItemsControl,FunctionPointer);
        }


        /// <summary>
        /// The parameter is typed only as Delegate, so nothing here checks that ADelegate's
        /// signature suits a drag event. A mismatched delegate is not rejected at this call.
        /// </summary>
        [DispId(572)]
        public void Add_DragLeave(IntPtr DelphiObject,Delegate ADelegate)
        {
            // This overload takes a managed delegate instead of a raw function pointer. It still
            // records the host object, so the callback registry sees the same shape of
            // registration as the pointer form.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragLeave",_ItemsControl,DelphiObject,ADelegate);
        }

        /// <summary>
        /// The host object is not passed on removal. The call is identified only by the delegate,
        /// the DragLeave name and the control.
        /// </summary>
        [DispId(573)]
        public void Remove_DragLeave(Delegate ADelegate)
        {
            // Removal here must be passed a delegate that compares equal to the one given to the
            // matching Add. A newly built delegate over a different target or method will not
            // match.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragLeave",_ItemsControl,ADelegate);
        }

        /// <summary>
        /// The handler is passed next to its wrapper. Remove_PreviewDrop later gives TakeHandler
        /// the same name, control and handler, and only a delegate equal to the wrapper returned
        /// here will detach it from the control.
        /// </summary>
        [DispId(574)]
        public void Add_PreviewDrop(DragEventHandler Event)
        {
            // The null check means a null handler is ignored rather than wrapped. Without it, the
            // wrapper lambda would be attached and throw NullReferenceException each time the
            // event is raised, not at subscription time.
            if (Event != null)
                _ItemsControl.PreviewDrop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDrop", _ItemsControl, Event, (sender, e) => Event(sender, (DragEventArgs)e));
        }

        /// <summary>
        /// The wrapper casts e to DragEventArgs. PreviewDrop is a drag event, so the arguments the
        /// control raises it with are DragEventArgs and the cast holds.
        /// </summary>
        [DispId(575)]
        public void Remove_PreviewDrop(DragEventHandler Event)
        {
            // Null is ignored here just as in Add_PreviewDrop, so passing null to either call has
            // no effect.
            if (Event != null)
                _ItemsControl.PreviewDrop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDrop", _ItemsControl, Event, (sender, e) => Event(sender, (DragEventArgs)e));
        }

        /// <summary>
        /// The pointer form and the delegate form for PreviewDrop use the same event name key. Each
        /// form is removed only by its own Remove overload.
        /// </summary>
        [DispId(576)]
        public void Add_PreviewDrop(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // PreviewDrop is the tunnelling counterpart of Drop. A host that subscribes to both
            // receives PreviewDrop first for the same drop.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDrop",_ItemsControl,DelphiObject,FunctionPointer);
        }

        /// <summary>
        /// Unregistering uses the exact PreviewDrop key. A different spelling here would leave the
        /// registration made under PreviewDrop in place.
        /// </summary>
        [DispId(577)]
        public void Remove_PreviewDrop(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDrop",_ItemsControl,FunctionPointer);
        }


        /// <summary>
        /// The host object travels with the delegate, so the registry receives the same pair of
        /// values as in the pointer form. Later, Remove_PreviewDrop(Delegate) needs only the
        /// delegate.
        /// </summary>
        [DispId(578)]
        public void Add_PreviewDrop(IntPtr DelphiObject,Delegate ADelegate)
        {
            // Neither argument is checked for null before it is handed to the registry.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDrop",_ItemsControl,DelphiObject,ADelegate);
        }

        [DispId(579)]
        public void Remove_PreviewDrop(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDrop",_ItemsControl,ADelegate);
        }

        /// <summary>
        /// Drop bubbles after PreviewDrop for the same drop. If a preview handler marks the event
        /// handled, handlers attached with += are not invoked for Drop.
        /// </summary>
        [DispId(580)]
        public void Add_Drop(DragEventHandler Event)
        {
            // The wrapper lambda becomes the handler actually attached to the control. The control
            // therefore holds a reference to the passed handler for as long as the wrapper stays
            // attached.
            if (Event != null)
                _ItemsControl.Drop += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("Drop", _ItemsControl, Event, (sender, e) => Event(sender, (DragEventArgs)e));
        }

        /// <summary>
        /// This mirrors Add_Drop: the same Drop name and the same handler go to TakeHandler, and
        /// these produce the delegate that -= detaches.
        /// </summary>
        [DispId(581)]
        public void Remove_Drop(DragEventHandler Event)
        {
            if (Event != null)
                _ItemsControl.Drop -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("Drop", _ItemsControl, Event, (sender, e) => Event(sender, (DragEventArgs)e));
        }

        [DispId(582)]
        public void Add_Drop(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Drop uses the same registry as the other events. The string key is what separates it
            // from PreviewDrop.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Drop",_ItemsControl,DelphiObject,FunctionPointer);
        }

        /// <summary>
        /// Only the pointer identifies the registration. The Drop key keeps it apart from a
        /// PreviewDrop registration made with the same pointer value.
        /// </summary>
        [DispId(583)]
        public void Remove_Drop(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Drop",_ItemsControl,FunctionPointer);
        }


        [DispId(584)]
        public void Add_Drop(IntPtr DelphiObject,Delegate ADelegate)
        {
            // Keyed like PreviewDrop's delegate form at id 578; only the name string differs.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Drop",_ItemsControl,DelphiObject,ADelegate);
        }

        [DispId(585)]
        public void Remove_Drop(Delegate ADelegate)
        {
            // A delegate that was registered under PreviewDrop is not removed by this call,
            // because the Drop key is passed instead.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Drop",_ItemsControl,ADelegate);
        }

        /// <summary>
        /// The touch events have only pointer and delegate forms routed through the callback
        /// registry. There is no direct managed-handler overload here, so touch subscriptions
        /// always go through ClrEventCallbacks.
        /// </summary>
        [DispId(586)]
        public void Add_PreviewTouchDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The preview touch events tunnel before their bubbling counterparts. A host
            // subscribed to both PreviewTouchDown and TouchDown sees the preview call first.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchDown",_ItemsControl,DelphiObject,FunctionPointer);
        }

        /// <summary>
        /// Removing PreviewTouchDown does not touch a TouchDown registration made with the same
        /// pointer, since each event uses its own name key.
        /// </summary>
        [DispId(587)]
        public void Remove_PreviewTouchDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchDown",_ItemsControl,FunctionPointer);
        }


        [DispId(588)]
        public void Add_PreviewTouchDown(IntPtr DelphiObject,Delegate ADelegate)
        {
            // ADelegate is passed to the registry exactly as given. Unlike the managed-handler
            // forms above, no wrapper lambda is built here.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchDown",_ItemsControl,DelphiObject,ADelegate);
        }

        [DispId(589)]
        public void Remove_PreviewTouchDown(Delegate ADelegate)
        {
            // There is no null guard here, unlike the managed-handler removals; the argument goes
            // straight to UnRegisterEventCallBack.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchDown",_ItemsControl,ADelegate);
        }

        /// <summary>
        /// TouchDown bubbles up from the element under the touch point to this control. It
        /// therefore fires for touches that begin on any item inside it, after PreviewTouchDown,
        /// unless a handler has marked the event handled.
        /// </summary>
        [DispId(590)]
        public void Add_TouchDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchDown",_ItemsControl,DelphiObject,FunctionPointer);
        }

        /// <summary>
        /// A registration made with the pointer form must be removed here. Remove_TouchDown at id
        /// 593 takes a delegate, not a pointer.
        /// </summary>
        [DispId(591)]
        public void Remove_TouchDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchDown",_ItemsControl,FunctionPointer);
        }


        [DispId(592)]
        public void Add_TouchDown(IntPtr DelphiObject,Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchDown",_ItemsControl,DelphiObject,ADelegate);
        }

        [DispId(593)]
        public void Remove_TouchDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchDown",_ItemsControl,ADelegate);
        }

        /// <summary>
        /// PreviewTouchMove is raised repeatedly while a touch point moves. Callbacks registered
        /// here can therefore run many times in a single gesture.
        /// </summary>
        [DispId(594)]
        public void Add_PreviewTouchMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchMove",_ItemsControl,DelphiObject,FunctionPointer);
        }

        [DispId(595)]
        public void Remove_PreviewTouchMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchMove",_ItemsControl,FunctionPointer);
        }


        [DispId(596)]
        public void Add_PreviewTouchMove(IntPtr DelphiObject,Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchMove",_ItemsControl,DelphiObject,ADelegate);
        }

        [DispId(597)]
        public void Remove_PreviewTouchMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchMove",_ItemsControl,ADelegate);
        }

        /// <summary>
        /// TouchMove follows PreviewTouchMove for the same movement and bubbles up from the element
        /// under the touch point.
        /// </summary>
        [DispId(598)]
        public void Add_TouchMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchMove",_ItemsControl,DelphiObject,FunctionPointer);
        }

        [DispId(599)]
        public void Remove_TouchMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchMove",_ItemsControl,FunctionPointer);
        }


        [DispId(600)]
        public void Add_TouchMove(IntPtr DelphiObject,Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchMove",_ItemsControl,DelphiObject,ADelegate);
        }

        [DispId(601)]
        public void Remove_TouchMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchMove",_ItemsControl,ADelegate);
        }

        /// <summary>
        /// PreviewTouchUp is raised when a touch point is lifted. It tunnels from the root towards
        /// the element under the point, before TouchUp.
        /// </summary>
        [DispId(602)]
        public void Add_PreviewTouchUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchUp",_ItemsControl,DelphiObject,FunctionPointer);
        }

        [DispId(603)]
        public void Remove_PreviewTouchUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchUp",_ItemsControl,FunctionPointer);
        }


        [DispId(604)]
        public void Add_PreviewTouchUp(IntPtr DelphiObject,Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTouchUp",_ItemsControl,DelphiObject,ADelegate);
        }

        [DispId(605)]
        public void Remove_PreviewTouchUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTouchUp",_ItemsControl,ADelegate);
        }

        /// <summary>
        /// TouchUp closes a touch sequence begun by TouchDown. The TouchDown and TouchUp
        /// registrations are independent, so removing one leaves the other active.
        /// </summary>
        [DispId(606)]
        public void Add_TouchUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchUp",_ItemsControl,DelphiObject,FunctionPointer);
        }

        [DispId(607)]
        public void Remove_TouchUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchUp",_ItemsControl,FunctionPointer);
        }


        [DispId(608)]
        public void Add_TouchUp(IntPtr DelphiObject,Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchUp",_ItemsControl,DelphiObject,ADelegate);
        }

        [DispId(609)]
        public void Remove_TouchUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchUp",_ItemsControl,ADelegate);
        }

        /// <summary>
        /// Touch capture events come in pairs. A host tracking capture state should register
        /// GotTouchCapture and LostTouchCapture together, so that every Got is followed by a Lost
        /// it can observe.
        /// </summary>
        [DispId(610)]
        public void Add_GotTouchCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // GotTouchCapture is a routed event. It reaches this control when a touch device is
            // captured to the control itself or to an element inside it.
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotTouchCapture",_ItemsControl,DelphiObject,FunctionPointer);
        }

        [DispId(611)]
        public void Remove_GotTouchCapture(IntPtr FunctionPointer)
        {
            // Removing only this registration while LostTouchCapture stays registered leaves the
            // host seeing releases without the captures that preceded them.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotTouchCapture",_ItemsControl,FunctionPointer);
        }


        [DispId(612)]
        public void Add_GotTouchCapture(IntPtr DelphiObject,Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotTouchCapture",_ItemsControl,DelphiObject,ADelegate);
        }

        [DispId(613)]
        public void Remove_GotTouchCapture(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotTouchCapture",_ItemsControl,ADelegate);
        }

        /// <summary>
        /// LostTouchCapture fires when a touch device's capture leaves this control or an element
        /// inside it, including when capture moves to another element.
        /// </summary>
        [DispId(614)]
        public void Add_LostTouchCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostTouchCapture",_ItemsControl,DelphiObject,FunctionPointer);
        }

        [DispId(615)]
        public void Remove_LostTouchCapture(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostTouchCapture",_ItemsControl,FunctionPointer);
        }


        [DispId(616)]
        public void Add_LostTouchCapture(IntPtr DelphiObject,Delegate ADelegate)
        {
            // Uses the LostTouchCapture key. A delegate registered here is removed only through
            // Remove_LostTouchCapture(Delegate).
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostTouchCapture",_ItemsControl,DelphiObject,ADelegate);
        }

        [DispId(617)]
        public void Remove_LostTouchCapture(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostTouchCapture",_ItemsControl,ADelegate);
        }

        /// <summary>
        /// TouchEnter and TouchLeave are registered under separate keys. Removing one leaves the
        /// other in place.
        /// </summary>
        [DispId(618)]
        public void Add_TouchEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // TouchEnter is raised on this control when a touch point moves into its bounds. It
            // does not bubble up from the items.
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchEnter",_ItemsControl,DelphiObject,FunctionPointer);
        }

        [DispId(619)]
        public void Remove_TouchEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchEnter",_ItemsControl,FunctionPointer);
        }


        [DispId(620)]
        public void Add_TouchEnter(IntPtr DelphiObject,Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchEnter",_ItemsControl,DelphiObject,ADelegate);
        }

        [DispId(621)]
        public void Remove_TouchEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchEnter",_ItemsControl,ADelegate);
        }

        /// <summary>
        /// TouchLeave is raised when a touch point moves out of the control's bounds. Like
        /// TouchEnter, it is raised on the control itself.
        /// </summary>
        [DispId(622)]
        public void Add_TouchLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchLeave",_ItemsControl,DelphiObject,FunctionPointer);
        }

        [DispId(623)]
        public void Remove_TouchLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchLeave",_ItemsControl,FunctionPointer);
        }


        [DispId(624)]
        public void Add_TouchLeave(IntPtr DelphiObject,Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TouchLeave",_ItemsControl,DelphiObject,ADelegate);
        }

        [DispId(625)]
        public void Remove_TouchLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TouchLeave",_ItemsControl,ADelegate);
        }

        /// <summary>
        /// IsMouseDirectlyOver is true only while the pointer is over this control itself, not over
        /// a child element. For example, moving from the control's background onto an item inside
        /// it raises this event with NewValue false.
        /// </summary>
        [DispId(626)]
        public void Add_IsMouseDirectlyOverChanged(DependencyPropertyChangedEventHandler Event)
        {
            // The property-change events receive DependencyPropertyChangedEventArgs, a struct. The
            // cast is an identity conversion and copies the value into the host handler call.
            if (Event != null)
                _ItemsControl.IsMouseDirectlyOverChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseDirectlyOverChanged", _ItemsControl, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
        }

        /// <summary>
        /// TakeHandler receives the same name string, control and handler that KeepHandler received
        /// in the Add form. Changing any one of them on only one side breaks the pairing that both
        /// calls rely on.
        /// </summary>
        [DispId(627)]
        public void Remove_IsMouseDirectlyOverChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
                _ItemsControl.IsMouseDirectlyOverChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseDirectlyOverChanged", _ItemsControl, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
        }

        [DispId(628)]
        public void Add_IsMouseDirectlyOverChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The string key for each property-change event is the full event name, including the
            // Changed suffix. It must be kept identical in the matching UnRegisterEventCallBack
            // call.
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseDirectlyOverChanged",_ItemsControl,DelphiObject,FunctionPointer);
        }

        [DispId(629)]
        public void Remove_IsMouseDirectlyOverChanged(IntPtr FunctionPointer)
        {
            // This removes only the pointer registration. A managed handler attached through the
            // DependencyPropertyChangedEventHandler overload stays on the control.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseDirectlyOverChanged",_ItemsControl,FunctionPointer);
        }


        [DispId(630)]
        public void Add_IsMouseDirectlyOverChanged(IntPtr DelphiObject,Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseDirectlyOverChanged",_ItemsControl,DelphiObject,ADelegate);
        }

        [DispId(631)]
        public void Remove_IsMouseDirectlyOverChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseDirectlyOverChanged",_ItemsControl,ADelegate);
        }

        /// <summary>
        /// IsKeyboardFocusWithinChanged also fires when focus moves into or out of any descendant,
        /// not only the control itself.
        /// </summary>
        [DispId(632)]
        public void Add_IsKeyboardFocusWithinChanged(DependencyPropertyChangedEventHandler Event)
        {
            // The event args carry OldValue and NewValue as objects. For this property they hold
            // booleans, so NewValue is true when focus enters the control or a descendant, and
            // false when it leaves them all.
            if (Event != null)
                _ItemsControl.IsKeyboardFocusWithinChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusWithinChanged", _ItemsControl, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
        }

        [DispId(633)]
        public void Remove_IsKeyboardFocusWithinChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
                _ItemsControl.IsKeyboardFocusWithinChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusWithinChanged", _ItemsControl, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
        }

        /// <summary>
        /// The native forms use the same event name as the managed form above. The managed form,
        /// however, is attached directly to the control rather than passed to the registry, so each
        /// kind is removed only by its own Remove method.
        /// </summary>
        [DispId(634)]
        public void Add_IsKeyboardFocusWithinChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusWithinChanged",_ItemsControl,DelphiObject,FunctionPointer);
        }

        [DispId(635)]
        public void Remove_IsKeyboardFocusWithinChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusWithinChanged",_ItemsControl,FunctionPointer);
        }


        [DispId(636)]
        public void Add_IsKeyboardFocusWithinChanged(IntPtr DelphiObject,Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusWithinChanged",_ItemsControl,DelphiObject,ADelegate);
        }

        [DispId(637)]
        public void Remove_IsKeyboardFocusWithinChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusWithinChanged",_ItemsControl,ADelegate);
        }

        /// <summary>
        /// IsMouseCapturedChanged concerns capture by this control itself.
        /// IsMouseCaptureWithinChanged also covers capture held by a descendant. A host wanting
        /// both cases must subscribe to both.
        /// </summary>
        [DispId(638)]
        public void Add_IsMouseCapturedChanged(DependencyPropertyChangedEventHandler Event)
        {
            // Raised when this control gains or loses mouse capture, for example through
            // Mouse.Capture on the control or through ReleaseMouseCapture. NewValue is true on
            // gain and false on loss.
            if (Event != null)
                _ItemsControl.IsMouseCapturedChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCapturedChanged", _ItemsControl, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
        }

        [DispId(639)]
        public void Remove_IsMouseCapturedChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
                _ItemsControl.IsMouseCapturedChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCapturedChanged", _ItemsControl, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
        }

        [DispId(640)]
        public void Add_IsMouseCapturedChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCapturedChanged",_ItemsControl,DelphiObject,FunctionPointer);
        }

        [DispId(641)]
        public void Remove_IsMouseCapturedChanged(IntPtr FunctionPointer)
        {
            // The IsMouseCapturedChanged key is distinct from IsMouseCaptureWithinChanged, so this
            // call leaves a registration on the Within event untouched.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCapturedChanged",_ItemsControl,FunctionPointer);
        }


        [DispId(642)]
        public void Add_IsMouseCapturedChanged(IntPtr DelphiObject,Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCapturedChanged",_ItemsControl,DelphiObject,ADelegate);
        }

        [DispId(643)]
        public void Remove_IsMouseCapturedChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCapturedChanged",_ItemsControl,ADelegate);
        }

        /// <summary>
        /// Example: if an item inside the control captures the mouse, IsMouseCaptureWithin becomes
        /// true and this event fires, while IsMouseCapturedChanged does not fire for the control.
        /// </summary>
        [DispId(644)]
        public void Add_IsMouseCaptureWithinChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
                _ItemsControl.IsMouseCaptureWithinChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCaptureWithinChanged", _ItemsControl, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
        }

        [DispId(645)]
        public void Remove_IsMouseCaptureWithinChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
                _ItemsControl.IsMouseCaptureWithinChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsMouseCaptureWithinChanged", _ItemsControl, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
        }

        [DispId(646)]
        public void Add_IsMouseCaptureWithinChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // As with the other pointer forms, the host object goes to the registry alongside the
            // pointer, but only the pointer is given back on removal at id 647.
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCaptureWithinChanged",_ItemsControl,DelphiObject,FunctionPointer);
        }

        [DispId(647)]
        public void Remove_IsMouseCaptureWithinChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCaptureWithinChanged",_ItemsControl,FunctionPointer);
        }


        [DispId(648)]
        public void Add_IsMouseCaptureWithinChanged(IntPtr DelphiObject,Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCaptureWithinChanged",_ItemsControl,DelphiObject,ADelegate);
        }

        [DispId(649)]
        public void Remove_IsMouseCaptureWithinChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCaptureWithinChanged",_ItemsControl,ADelegate);
        }

        /// <summary>
        /// The stylus events follow the same three-way pattern as the mouse ones: a direct handler,
        /// a native function pointer, and a managed delegate. Each is paired with its own removal.
        /// </summary>
        [DispId(650)]
        public void Add_IsStylusDirectlyOverChanged(DependencyPropertyChangedEventHandler Event)
        {
            // Like the mouse version, this tracks the stylus over the control itself and not over
            // its children. Moving the stylus onto an item therefore changes the value to false.
            if (Event != null)
                _ItemsControl.IsStylusDirectlyOverChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusDirectlyOverChanged", _ItemsControl, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
        }

        [DispId(651)]
        public void Remove_IsStylusDirectlyOverChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
                _ItemsControl.IsStylusDirectlyOverChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusDirectlyOverChanged", _ItemsControl, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
        }

        [DispId(652)]
        public void Add_IsStylusDirectlyOverChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The registry key repeats the event name exactly, Changed suffix included, as in the
            // managed form directly above.
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusDirectlyOverChanged",_ItemsControl,DelphiObject,FunctionPointer);
        }

        [DispId(653)]
        public void Remove_IsStylusDirectlyOverChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusDirectlyOverChanged",_ItemsControl,FunctionPointer);
        }


        [DispId(654)]
        public void Add_IsStylusDirectlyOverChanged(IntPtr DelphiObject,Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusDirectlyOverChanged",_ItemsControl,DelphiObject,ADelegate);
        }

        [DispId(655)]
        public void Remove_IsStylusDirectlyOverChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusDirectlyOverChanged",_ItemsControl,ADelegate);
        }

        /// <summary>
        /// Fires when stylus capture is set on, or released from, this control itself. Capture held
        /// by a descendant is reported only through IsStylusCaptureWithinChanged.
        /// </summary>
        [DispId(656)]
        public void Add_IsStylusCapturedChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
                _ItemsControl.IsStylusCapturedChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCapturedChanged", _ItemsControl, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
        }

        [DispId(657)]
        public void Remove_IsStylusCapturedChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
                _ItemsControl.IsStylusCapturedChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCapturedChanged", _ItemsControl, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
        }

        [DispId(658)]
        public void Add_IsStylusCapturedChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The pointer registration for this event is independent of any managed handler
            // attached at id 656; removing one does not remove the other.
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCapturedChanged",_ItemsControl,DelphiObject,FunctionPointer);
        }

        [DispId(659)]
        public void Remove_IsStylusCapturedChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCapturedChanged",_ItemsControl,FunctionPointer);
        }


        [DispId(660)]
        public void Add_IsStylusCapturedChanged(IntPtr DelphiObject,Delegate ADelegate)
        {
            // Delegate registrations for IsStylusCapturedChanged are removed here, keyed by the
            // delegate, the name and the control.
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCapturedChanged",_ItemsControl,DelphiObject,ADelegate);
        }

        [DispId(661)]
        public void Remove_IsStylusCapturedChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCapturedChanged",_ItemsControl,ADelegate);
        }

        /// <summary>
        /// This covers stylus capture held by this control or by any element inside it. For
        /// example, capture taken by an item raises this event with NewValue true.
        /// </summary>
        [DispId(662)]
        public void Add_IsStylusCaptureWithinChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
                _ItemsControl.IsStylusCaptureWithinChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCaptureWithinChanged", _ItemsControl, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
        }

        [DispId(663)]
        public void Remove_IsStylusCaptureWithinChanged(DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
                _ItemsControl.IsStylusCaptureWithinChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsStylusCaptureWithinChanged", _ItemsControl, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
        }

        /// <summary>
        /// The pointer forms of IsStylusCaptureWithinChanged are the last entries in this region.
        /// Any new method added after them should take the next unused dispatch id, so that no
        /// existing id changes.
        /// </summary>
        [DispId(664)]
        public void Add_IsStylusCaptureWithinChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers under IsStylusCaptureWithinChanged, and the paired removal at id 665
            // passes the same key.
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCaptureWithinChanged",_ItemsControl,DelphiObject,FunctionPointer);
        }

        [DispId(665)]
        public void Remove_IsStylusCaptureWithinChanged(IntPtr FunctionPointer)
        {
            // The managed-handler pair at ids 662 and 663 attaches to the control directly, so
            // this call does not detach a handler added through the
            // DependencyPropertyChangedEventHandler overload.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCaptureWithinChanged",_ItemsControl,FunctionPointer);
        }


        #endregion
    }
}
