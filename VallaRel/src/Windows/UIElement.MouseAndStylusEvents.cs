#pragma warning disable 1591

namespace VallaRel.Windows {

    using System.Runtime.ExceptionServices;
    using System.Windows;
    using VallaRel;
    using System.Windows.Media.Media3D;
    using System;
    using System.Windows.Input;
    using System.Runtime.InteropServices;
    
    
    public partial class UIElement : IClrObject {

        /// <summary>
        /// COM late-bound callers reach each member by this dispatch number, not by its overloaded
        /// name. The numbers run in sequence through the file, so changing or reusing one breaks
        /// callers already bound to it.
        /// </summary>
        [DispId(102)]
        public void Remove_MouseRightButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {

            // A null handler skips both TakeHandler and the -=, so removing null does nothing. The
            // lambda built here is a fresh closure and therefore a different delegate from the one
            // the add attached. What detaches the subscription is the delegate TakeHandler returns
            // for this name, element and handler, not the new lambda itself.
            if (Event != null)
                _UIElement.MouseRightButtonDown -=
                ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonDown", _UIElement, Event, new MouseButtonEventHandler((sender, e) =>
                Event((object)sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e)));
        }

        /// <summary>
        /// Native style: the pointer pair goes to the registry unchanged. Nothing in this method
        /// touches _UIElement, so any attaching to the WPF event happens inside
        /// RegisterEventCallBack.
        /// </summary>
        [DispId(103)]
        public void Add_MouseRightButtonDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
                         // The name string is the key shared with UnRegisterEventCallBack, so it
                         // must be spelled exactly as in the Remove_ overloads for this event.
                         ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonDown", _UIElement, DelphiObject, FunctionPointer); 
        }

        /// <summary>
        /// Undoes Add_MouseRightButtonDown(IntPtr, IntPtr), not the handler or delegate styles.
        /// </summary>
        [DispId(104)]
        public void Remove_MouseRightButtonDown(System.IntPtr FunctionPointer) {
                         // Only the pointer is passed, not the DelphiObject. The event name,
                         // _UIElement and the pointer are all the registry has to find the
                         // registration.
                         ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonDown", _UIElement, FunctionPointer); 
        }
        /// <summary>
        /// Same route as the pointer overload, but the callback arrives as a VallaRel.Delegate
        /// instead of a raw address.
        /// </summary>
        [DispId(105)]
        public void Add_MouseRightButtonDown(System.IntPtr DelphiObject, VallaRel.Delegate ADelegate) {
                         // The delegate passed here is the value the matching Remove_ overload
                         // must hand back to unregister it.
                         ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonDown", _UIElement, DelphiObject, ADelegate); 
        }

        /// <summary>
        /// Pairs with the VallaRel.Delegate add above and goes by the delegate alone.
        /// </summary>
        [DispId(106)]
        public void Remove_MouseRightButtonDown(VallaRel.Delegate ADelegate) {
                         // No null check is made here, unlike the handler-style overloads;
                         // whatever ADelegate holds is passed straight on.
                         ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonDown", _UIElement, ADelegate); 
        }

        /// <summary>
        /// KeepHandler receives both the caller's handler and the wrapper lambda, and its return
        /// value is what gets attached with +=. Storing it under the event name, _UIElement and
        /// Event is what lets the removal overload find that instance later.
        /// </summary>
        [DispId(107)]
        public void Add_PreviewMouseRightButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {

            // The lambda casts the WPF argument to the VallaRel type, so a conversion between the
            // two types must exist. The sender is passed through unchanged as object.
            if (Event != null)
                _UIElement.PreviewMouseRightButtonUp +=
                ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonUp", _UIElement, Event, new MouseButtonEventHandler((sender, e) =>
                Event((object)sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e)));
        }

        /// <summary>
        /// ClrEventCallbacks hands back the delegate that Add_PreviewMouseRightButtonUp subscribed
        /// for this handler, so this detaches it.
        /// </summary>
        [DispId(108)]
        public void Remove_PreviewMouseRightButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {

            // With a null Event neither TakeHandler nor the -= runs, so nothing is looked up or
            // detached.
            if (Event != null)
                _UIElement.PreviewMouseRightButtonUp -=
                ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonUp", _UIElement, Event, new MouseButtonEventHandler((sender, e) =>
                Event((object)sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e)));
        }

        /// <summary>
        /// PreviewMouseRightButtonUp tunnels in WPF and is raised before MouseRightButtonUp for the
        /// same release. A callback registered on both is therefore called twice per release.
        /// </summary>
        [DispId(109)]
        public void Add_PreviewMouseRightButtonUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
                         // DelphiObject and FunctionPointer are forwarded as they are. This class
                         // never reads or stores either value itself.
                         ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonUp", _UIElement, DelphiObject, FunctionPointer); 
        }

        /// <summary>
        /// Matches the add above only through the same name string and pointer value.
        /// </summary>
        [DispId(110)]
        public void Remove_PreviewMouseRightButtonUp(System.IntPtr FunctionPointer) {
                         ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonUp", _UIElement, FunctionPointer); 
        }
        /// <summary>
        /// Delegate style for the same event. It is kept apart from the pointer style, so each
        /// needs its own removal.
        /// </summary>
        [DispId(111)]
        public void Add_PreviewMouseRightButtonUp(System.IntPtr DelphiObject, VallaRel.Delegate ADelegate) {
                         ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonUp", _UIElement, DelphiObject, ADelegate); 
        }

        /// <summary>
        /// Removes only what the VallaRel.Delegate add registered for this event on this element.
        /// </summary>
        [DispId(112)]
        public void Remove_PreviewMouseRightButtonUp(VallaRel.Delegate ADelegate) {
                         ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonUp", _UIElement, ADelegate); 
        }

        /// <summary>
        /// The bubbling counterpart of the preview event above, with the same handler and argument
        /// types.
        /// </summary>
        [DispId(113)]
        public void Add_MouseRightButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {

            // Nothing here checks for an earlier add of the same handler. Every call with a
            // non-null Event does its own KeepHandler and +=, so each add needs its own remove.
            if (Event != null)
                _UIElement.MouseRightButtonUp +=
                ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonUp", _UIElement, Event, new MouseButtonEventHandler((sender, e) =>
                Event((object)sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e)));
        }

        /// <summary>
        /// Must be given the same handler instance used in Add_MouseRightButtonUp, since the
        /// handler is part of the lookup key.
        /// </summary>
        [DispId(114)]
        public void Remove_MouseRightButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {

            // The generic argument of TakeHandler is the WPF delegate type of MouseRightButtonUp,
            // because its result is used directly with -= on that event.
            if (Event != null)
                _UIElement.MouseRightButtonUp -=
                ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonUp", _UIElement, Event, new MouseButtonEventHandler((sender, e) =>
                Event((object)sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e)));
        }

        /// <summary>
        /// Pointer style for MouseRightButtonUp. The string passed to the registry is the only
        /// thing that ties this method to that event.
        /// </summary>
        [DispId(115)]
        public void Add_MouseRightButtonUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
                         ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonUp", _UIElement, DelphiObject, FunctionPointer); 
        }

        /// <summary>
        /// Takes no DelphiObject. A pointer registered for two different objects is told apart only
        /// by whatever the registry does with name, element and pointer.
        /// </summary>
        [DispId(116)]
        public void Remove_MouseRightButtonUp(System.IntPtr FunctionPointer) {
                         ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonUp", _UIElement, FunctionPointer); 
        }
        /// <summary>
        /// Delegate style. Undone only by the Remove_MouseRightButtonUp overload that takes the
        /// same VallaRel.Delegate.
        /// </summary>
        [DispId(117)]
        public void Add_MouseRightButtonUp(System.IntPtr DelphiObject, VallaRel.Delegate ADelegate) {
                         ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonUp", _UIElement, DelphiObject, ADelegate); 
        }

        /// <summary>
        /// Matches the add above by event name, _UIElement and the delegate.
        /// </summary>
        [DispId(118)]
        public void Remove_MouseRightButtonUp(VallaRel.Delegate ADelegate) {
                         ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonUp", _UIElement, ADelegate); 
        }

        /// <summary>
        /// Mouse move events use the _Input variants of the VallaRel handler and argument types,
        /// unlike the button events above.
        /// </summary>
        [DispId(119)]
        public void Add_PreviewMouseMove(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {

            // WPF raises PreviewMouseMove repeatedly while the pointer moves, so this wrapper and
            // its cast run on every movement. It is raised before MouseMove for the same move.
            if (Event != null)
                _UIElement.PreviewMouseMove +=
                ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("PreviewMouseMove", _UIElement, Event, new MouseEventHandler((sender, e) =>
                Event((object)sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e)));
        }

        /// <summary>
        /// Removal for the handler style. The handler type must be the same _Input type used on
        /// add.
        /// </summary>
        [DispId(120)]
        public void Remove_PreviewMouseMove(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {

            // The wrapper built here is the same shape as on add, but detaching relies on
            // TakeHandler returning the stored one.
            if (Event != null)
                _UIElement.PreviewMouseMove -=
                ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("PreviewMouseMove", _UIElement, Event, new MouseEventHandler((sender, e) =>
                Event((object)sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e)));
        }

        /// <summary>
        /// Native pointer registration for PreviewMouseMove. It is called as often as the event
        /// fires, so the callback runs on each move.
        /// </summary>
        [DispId(121)]
        public void Add_PreviewMouseMove(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
                         ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseMove", _UIElement, DelphiObject, FunctionPointer); 
        }

        /// <summary>
        /// Pairs with the pointer add above through the name string and pointer.
        /// </summary>
        [DispId(122)]
        public void Remove_PreviewMouseMove(System.IntPtr FunctionPointer) {
                         ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseMove", _UIElement, FunctionPointer); 
        }
        /// <summary>
        /// Delegate style for PreviewMouseMove.
        /// </summary>
        [DispId(123)]
        public void Add_PreviewMouseMove(System.IntPtr DelphiObject, VallaRel.Delegate ADelegate) {
                         ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseMove", _UIElement, DelphiObject, ADelegate); 
        }

        /// <summary>
        /// Undoes only the VallaRel.Delegate registration for this event.
        /// </summary>
        [DispId(124)]
        public void Remove_PreviewMouseMove(VallaRel.Delegate ADelegate) {
                         ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseMove", _UIElement, ADelegate); 
        }

        /// <summary>
        /// Bubbling move event, raised after PreviewMouseMove for the same movement, with the same
        /// _Input handler and argument types.
        /// </summary>
        [DispId(125)]
        public void Add_MouseMove(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {

            // A non-null handler is wrapped and kept under the name "MouseMove". The string must
            // match the one used by Remove_MouseMove.
            if (Event != null)
                _UIElement.MouseMove +=
                ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("MouseMove", _UIElement, Event, new MouseEventHandler((sender, e) =>
                Event((object)sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e)));
        }

        /// <summary>
        /// Must be called with the same handler instance given to Add_MouseMove to find the stored
        /// wrapper.
        /// </summary>
        [DispId(126)]
        public void Remove_MouseMove(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {

            // The cast in the lambda is never run on removal; the lambda only fills the
            // TakeHandler argument.
            if (Event != null)
                _UIElement.MouseMove -=
                ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("MouseMove", _UIElement, Event, new MouseEventHandler((sender, e) =>
                Event((object)sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e)));
        }

        /// <summary>
        /// Pointer style for MouseMove, forwarded unchanged to the registry.
        /// </summary>
        [DispId(127)]
        public void Add_MouseMove(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
                         ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _UIElement, DelphiObject, FunctionPointer); 
        }

        /// <summary>
        /// Removal by pointer alone, keyed with the name "MouseMove" and _UIElement.
        /// </summary>
        [DispId(128)]
        public void Remove_MouseMove(System.IntPtr FunctionPointer) {
                         ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _UIElement, FunctionPointer); 
        }
        /// <summary>
        /// Delegate style for MouseMove.
        /// </summary>
        [DispId(129)]
        public void Add_MouseMove(System.IntPtr DelphiObject, VallaRel.Delegate ADelegate) {
                         ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _UIElement, DelphiObject, ADelegate); 
        }

        /// <summary>
        /// Undoes the delegate-style registration above.
        /// </summary>
        [DispId(130)]
        public void Remove_MouseMove(VallaRel.Delegate ADelegate) {
                         ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _UIElement, ADelegate); 
        }

        /// <summary>
        /// Wheel events carry their own argument type. The cast below needs a conversion from the
        /// WPF wheel arguments to the VallaRel ones.
        /// </summary>
        [DispId(131)]
        public void Add_PreviewMouseWheel(VallaRel.Windows.Input.MouseWheelEventHandler Event)
        {

            // PreviewMouseWheel tunnels and is raised before MouseWheel for the same rotation. A
            // handler on both sees each wheel step twice.
            if (Event != null)
                _UIElement.PreviewMouseWheel +=
                ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseWheelEventHandler>("PreviewMouseWheel", _UIElement, Event, new MouseWheelEventHandler((sender, e) =>
                Event((object)sender, (VallaRel.Windows.Input.MouseWheelEventArgs)e)));
        }

        /// <summary>
        /// Handler-style removal. It needs the same VallaRel.Windows.Input.MouseWheelEventHandler
        /// instance used on add.
        /// </summary>
        [DispId(132)]
        public void Remove_PreviewMouseWheel(VallaRel.Windows.Input.MouseWheelEventHandler Event)
        {

            // The generic argument is the WPF MouseWheelEventHandler, matching the event so the
            // returned delegate can be used with -=.
            if (Event != null)
                _UIElement.PreviewMouseWheel -=
                ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseWheelEventHandler>("PreviewMouseWheel", _UIElement, Event, new MouseWheelEventHandler((sender, e) =>
                Event((object)sender, (VallaRel.Windows.Input.MouseWheelEventArgs)e)));
        }

        /// <summary>
        /// Pointer style for PreviewMouseWheel.
        /// </summary>
        [DispId(133)]
        public void Add_PreviewMouseWheel(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
                         ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseWheel", _UIElement, DelphiObject, FunctionPointer); 
        }

        /// <summary>
        /// Removes the pointer registration made by the add above, keyed by name, element and
        /// pointer.
        /// </summary>
        [DispId(134)]
        public void Remove_PreviewMouseWheel(System.IntPtr FunctionPointer) {
                         ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseWheel", _UIElement, FunctionPointer); 
        }
        /// <summary>
        /// Delegate style for PreviewMouseWheel.
        /// </summary>
        [DispId(135)]
        public void Add_PreviewMouseWheel(System.IntPtr DelphiObject, VallaRel.Delegate ADelegate) {
                         ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseWheel", _UIElement, DelphiObject, ADelegate); 
        }

        /// <summary>
        /// Matches the delegate add above.
        /// </summary>
        [DispId(136)]
        public void Remove_PreviewMouseWheel(VallaRel.Delegate ADelegate) {
                         ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseWheel", _UIElement, ADelegate); 
        }

        /// <summary>
        /// Bubbling wheel event, using the same handler and argument types as its preview form.
        /// </summary>
        [DispId(137)]
        public void Add_MouseWheel(VallaRel.Windows.Input.MouseWheelEventHandler Event)
        {

            // A null Event attaches nothing. Otherwise the wrapper is kept under "MouseWheel" and
            // attached.
            if (Event != null)
                _UIElement.MouseWheel +=
                ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseWheelEventHandler>("MouseWheel", _UIElement, Event, new MouseWheelEventHandler((sender, e) =>
                Event((object)sender, (VallaRel.Windows.Input.MouseWheelEventArgs)e)));
        }

        /// <summary>
        /// Handler-style removal for MouseWheel.
        /// </summary>
        [DispId(138)]
        public void Remove_MouseWheel(VallaRel.Windows.Input.MouseWheelEventHandler Event)
        {

            // Detaches whatever TakeHandler returns for "MouseWheel", _UIElement and Event.
            if (Event != null)
                _UIElement.MouseWheel -=
                ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseWheelEventHandler>("MouseWheel", _UIElement, Event, new MouseWheelEventHandler((sender, e) =>
                Event((object)sender, (VallaRel.Windows.Input.MouseWheelEventArgs)e)));
        }

        /// <summary>
        /// Pointer style for MouseWheel.
        /// </summary>
        [DispId(139)]
        public void Add_MouseWheel(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
                         ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _UIElement, DelphiObject, FunctionPointer); 
        }

        /// <summary>
        /// Removal by pointer for MouseWheel.
        /// </summary>
        [DispId(140)]
        public void Remove_MouseWheel(System.IntPtr FunctionPointer) {
                         ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _UIElement, FunctionPointer); 
        }
        /// <summary>
        /// Delegate style for MouseWheel.
        /// </summary>
        [DispId(141)]
        public void Add_MouseWheel(System.IntPtr DelphiObject, VallaRel.Delegate ADelegate) {
                         ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _UIElement, DelphiObject, ADelegate); 
        }

        /// <summary>
        /// Undoes the delegate registration for MouseWheel.
        /// </summary>
        [DispId(142)]
        public void Remove_MouseWheel(VallaRel.Delegate ADelegate) {
                         ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _UIElement, ADelegate); 
        }

        [DispId(143)]
        public void Add_MouseEnter(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {

            // In WPF, MouseEnter is a direct event raised on this element itself rather than
            // routed from children. It shares the MouseEventHandler shape, so the same _Input
            // wrapper and cast as MouseMove are used.
            if (Event != null)
                _UIElement.MouseEnter +=
                ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("MouseEnter", _UIElement, Event, new MouseEventHandler((sender, e) =>
                Event((object)sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e)));
        }

        /// <summary>
        /// Handler-style removal for MouseEnter.
        /// </summary>
        [DispId(144)]
        public void Remove_MouseEnter(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {

            // Detaches the wrapper kept under "MouseEnter" for this handler.
            if (Event != null)
                _UIElement.MouseEnter -=
                ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("MouseEnter", _UIElement, Event, new MouseEventHandler((sender, e) =>
                Event((object)sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e)));
        }

        /// <summary>
        /// Pointer style for MouseEnter.
        /// </summary>
        [DispId(145)]
        public void Add_MouseEnter(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
                         ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _UIElement, DelphiObject, FunctionPointer); 
        }

        /// <summary>
        /// Removal by pointer for MouseEnter.
        /// </summary>
        [DispId(146)]
        public void Remove_MouseEnter(System.IntPtr FunctionPointer) {
                         ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _UIElement, FunctionPointer); 
        }
        /// <summary>
        /// Delegate style for MouseEnter.
        /// </summary>
        [DispId(147)]
        public void Add_MouseEnter(System.IntPtr DelphiObject, VallaRel.Delegate ADelegate) {
                         ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _UIElement, DelphiObject, ADelegate); 
        }

        /// <summary>
        /// Undoes the delegate registration for MouseEnter.
        /// </summary>
        [DispId(148)]
        public void Remove_MouseEnter(VallaRel.Delegate ADelegate) {
                         ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _UIElement, ADelegate); 
        }

        [DispId(149)]
        public void Add_MouseLeave(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {

            // MouseLeave is the direct-event partner of MouseEnter. It uses the same handler type
            // and cast.
            if (Event != null)
                _UIElement.MouseLeave +=
                ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("MouseLeave", _UIElement, Event, new MouseEventHandler((sender, e) =>
                Event((object)sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e)));
        }

        /// <summary>
        /// Handler-style removal for MouseLeave.
        /// </summary>
        [DispId(150)]
        public void Remove_MouseLeave(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {

            // Detaches the wrapper kept under "MouseLeave" for this handler.
            if (Event != null)
                _UIElement.MouseLeave -=
                ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("MouseLeave", _UIElement, Event, new MouseEventHandler((sender, e) =>
                Event((object)sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e)));
        }

        /// <summary>
        /// Pointer style for MouseLeave.
        /// </summary>
        [DispId(151)]
        public void Add_MouseLeave(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
                         ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _UIElement, DelphiObject, FunctionPointer); 
        }

        /// <summary>
        /// Removal by pointer for MouseLeave.
        /// </summary>
        [DispId(152)]
        public void Remove_MouseLeave(System.IntPtr FunctionPointer) {
                         ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _UIElement, FunctionPointer); 
        }
        /// <summary>
        /// Delegate style for MouseLeave.
        /// </summary>
        [DispId(153)]
        public void Add_MouseLeave(System.IntPtr DelphiObject, VallaRel.Delegate ADelegate) {
                         ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _UIElement, DelphiObject, ADelegate); 
        }

        /// <summary>
        /// Undoes the delegate registration for MouseLeave.
        /// </summary>
        [DispId(154)]
        public void Remove_MouseLeave(VallaRel.Delegate ADelegate) {
                         ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _UIElement, ADelegate); 
        }

        [DispId(155)]
        public void Add_GotMouseCapture(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {

            // GotMouseCapture fires when this element gains mouse capture. It uses the same
            // MouseEventHandler shape and _Input conversion as the movement events.
            if (Event != null)
                _UIElement.GotMouseCapture +=
                ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("GotMouseCapture", _UIElement, Event, new MouseEventHandler((sender, e) =>
                Event((object)sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e)));
        }

        /// <summary>
        /// Handler-style removal for GotMouseCapture.
        /// </summary>
        [DispId(156)]
        public void Remove_GotMouseCapture(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {

            // Detaches the wrapper kept under "GotMouseCapture".
            if (Event != null)
                _UIElement.GotMouseCapture -=
                ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("GotMouseCapture", _UIElement, Event, new MouseEventHandler((sender, e) =>
                Event((object)sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e)));
        }

        /// <summary>
        /// Pointer style for GotMouseCapture.
        /// </summary>
        [DispId(157)]
        public void Add_GotMouseCapture(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
                         ClrEventCallbacks.Instance.RegisterEventCallBack("GotMouseCapture", _UIElement, DelphiObject, FunctionPointer); 
        }

        /// <summary>
        /// Removal by pointer for GotMouseCapture.
        /// </summary>
        [DispId(158)]
        public void Remove_GotMouseCapture(System.IntPtr FunctionPointer) {
                         ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotMouseCapture", _UIElement, FunctionPointer); 
        }
        /// <summary>
        /// Delegate style for GotMouseCapture.
        /// </summary>
        [DispId(159)]
        public void Add_GotMouseCapture(System.IntPtr DelphiObject, VallaRel.Delegate ADelegate) {
                         ClrEventCallbacks.Instance.RegisterEventCallBack("GotMouseCapture", _UIElement, DelphiObject, ADelegate); 
        }

        /// <summary>
        /// Undoes the delegate registration for GotMouseCapture.
        /// </summary>
        [DispId(160)]
        public void Remove_GotMouseCapture(VallaRel.Delegate ADelegate) {
                         ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotMouseCapture", _UIElement, ADelegate); 
        }

        [DispId(161)]
        public void Add_LostMouseCapture(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {

            // LostMouseCapture fires when capture leaves this element and mirrors GotMouseCapture
            // in types and wiring.
            if (Event != null)
                _UIElement.LostMouseCapture +=
                ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("LostMouseCapture", _UIElement, Event, new MouseEventHandler((sender, e) =>
                Event((object)sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e)));
        }

        /// <summary>
        /// Handler-style removal for LostMouseCapture.
        /// </summary>
        [DispId(162)]
        public void Remove_LostMouseCapture(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {

            // Detaches the wrapper kept under "LostMouseCapture".
            if (Event != null)
                _UIElement.LostMouseCapture -=
                ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("LostMouseCapture", _UIElement, Event, new MouseEventHandler((sender, e) =>
                Event((object)sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e)));
        }

        /// <summary>
        /// Pointer style for LostMouseCapture.
        /// </summary>
        [DispId(163)]
        public void Add_LostMouseCapture(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
                         ClrEventCallbacks.Instance.RegisterEventCallBack("LostMouseCapture", _UIElement, DelphiObject, FunctionPointer); 
        }

        /// <summary>
        /// Removal by pointer for LostMouseCapture.
        /// </summary>
        [DispId(164)]
        public void Remove_LostMouseCapture(System.IntPtr FunctionPointer) {
                         ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostMouseCapture", _UIElement, FunctionPointer); 
        }
        /// <summary>
        /// Delegate style for LostMouseCapture.
        /// </summary>
        [DispId(165)]
        public void Add_LostMouseCapture(System.IntPtr DelphiObject, VallaRel.Delegate ADelegate) {
                         ClrEventCallbacks.Instance.RegisterEventCallBack("LostMouseCapture", _UIElement, DelphiObject, ADelegate); 
        }

        /// <summary>
        /// Undoes the delegate registration for LostMouseCapture.
        /// </summary>
        [DispId(166)]
        public void Remove_LostMouseCapture(VallaRel.Delegate ADelegate) {
                         ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostMouseCapture", _UIElement, ADelegate); 
        }

        [DispId(167)]
        public void Add_QueryCursor(VallaRel.Windows.Input.QueryCursorEventHandler Event)
        {

            // QueryCursor has its own WPF delegate type. KeepHandler is instantiated with
            // QueryCursorEventHandler, and the arguments are cast to the VallaRel
            // QueryCursorEventArgs, which needs a conversion from the WPF type.
            if (Event != null)
                _UIElement.QueryCursor +=
                ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.QueryCursorEventHandler>("QueryCursor", _UIElement, Event, new QueryCursorEventHandler((sender, e) =>
                Event((object)sender, (VallaRel.Windows.Input.QueryCursorEventArgs)e)));
        }

        /// <summary>
        /// Handler-style removal for QueryCursor. It needs the same handler instance used on add.
        /// </summary>
        [DispId(168)]
        public void Remove_QueryCursor(VallaRel.Windows.Input.QueryCursorEventHandler Event)
        {

            // Detaches the wrapper kept under "QueryCursor" for this handler.
            if (Event != null)
                _UIElement.QueryCursor -=
                ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.QueryCursorEventHandler>("QueryCursor", _UIElement, Event, new QueryCursorEventHandler((sender, e) =>
                Event((object)sender, (VallaRel.Windows.Input.QueryCursorEventArgs)e)));
        }

        /// <summary>
        /// Pointer style for QueryCursor.
        /// </summary>
        [DispId(169)]
        public void Add_QueryCursor(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
                         ClrEventCallbacks.Instance.RegisterEventCallBack("QueryCursor", _UIElement, DelphiObject, FunctionPointer); 
        }

        /// <summary>
        /// Removal by pointer for QueryCursor.
        /// </summary>
        [DispId(170)]
        public void Remove_QueryCursor(System.IntPtr FunctionPointer) {
                         ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryCursor", _UIElement, FunctionPointer); 
        }
        /// <summary>
        /// Delegate style for QueryCursor.
        /// </summary>
        [DispId(171)]
        public void Add_QueryCursor(System.IntPtr DelphiObject, VallaRel.Delegate ADelegate) {
                         ClrEventCallbacks.Instance.RegisterEventCallBack("QueryCursor", _UIElement, DelphiObject, ADelegate); 
        }

        /// <summary>
        /// Undoes the delegate registration for QueryCursor.
        /// </summary>
        [DispId(172)]
        public void Remove_QueryCursor(VallaRel.Delegate ADelegate) {
                         ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryCursor", _UIElement, ADelegate); 
        }

        [DispId(173)]
        public void Add_PreviewStylusDown(VallaRel.Windows.Input.StylusDownEventHandler Event)
        {

            // The stylus-down events use StylusDownEventHandler and StylusDownEventArgs, while the
            // stylus-up events below use the plainer StylusEventHandler and StylusEventArgs. The
            // generic argument, the constructed WPF delegate and the cast must name the same
            // family.
            if (Event != null)
                _UIElement.PreviewStylusDown +=
                ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusDownEventHandler>("PreviewStylusDown", _UIElement, Event, new StylusDownEventHandler((sender, e) =>
                Event((object)sender, (VallaRel.Windows.Input.StylusDownEventArgs)e)));
        }

        /// <summary>
        /// Handler-style removal for PreviewStylusDown.
        /// </summary>
        [DispId(174)]
        public void Remove_PreviewStylusDown(VallaRel.Windows.Input.StylusDownEventHandler Event)
        {

            // Detaches the wrapper kept under "PreviewStylusDown".
            if (Event != null)
                _UIElement.PreviewStylusDown -=
                ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusDownEventHandler>("PreviewStylusDown", _UIElement, Event, new StylusDownEventHandler((sender, e) =>
                Event((object)sender, (VallaRel.Windows.Input.StylusDownEventArgs)e)));
        }

        /// <summary>
        /// Pointer style for PreviewStylusDown.
        /// </summary>
        [DispId(175)]
        public void Add_PreviewStylusDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
                         ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusDown", _UIElement, DelphiObject, FunctionPointer); 
        }

        /// <summary>
        /// Removal by pointer for PreviewStylusDown.
        /// </summary>
        [DispId(176)]
        public void Remove_PreviewStylusDown(System.IntPtr FunctionPointer) {
                         ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusDown", _UIElement, FunctionPointer); 
        }
        /// <summary>
        /// Delegate style for PreviewStylusDown.
        /// </summary>
        [DispId(177)]
        public void Add_PreviewStylusDown(System.IntPtr DelphiObject, VallaRel.Delegate ADelegate) {
                         ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusDown", _UIElement, DelphiObject, ADelegate); 
        }

        /// <summary>
        /// Undoes the delegate registration for PreviewStylusDown.
        /// </summary>
        [DispId(178)]
        public void Remove_PreviewStylusDown(VallaRel.Delegate ADelegate) {
                         ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusDown", _UIElement, ADelegate); 
        }

        [DispId(179)]
        public void Add_StylusDown(VallaRel.Windows.Input.StylusDownEventHandler Event)
        {

            // Bubbling counterpart of PreviewStylusDown, raised after it for the same contact,
            // with the same down-specific types.
            if (Event != null)
                _UIElement.StylusDown +=
                ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusDownEventHandler>("StylusDown", _UIElement, Event, new StylusDownEventHandler((sender, e) =>
                Event((object)sender, (VallaRel.Windows.Input.StylusDownEventArgs)e)));
        }

        /// <summary>
        /// Handler-style removal for StylusDown.
        /// </summary>
        [DispId(180)]
        public void Remove_StylusDown(VallaRel.Windows.Input.StylusDownEventHandler Event)
        {

            // Detaches the wrapper kept under "StylusDown".
            if (Event != null)
                _UIElement.StylusDown -=
                ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusDownEventHandler>("StylusDown", _UIElement, Event, new StylusDownEventHandler((sender, e) =>
                Event((object)sender, (VallaRel.Windows.Input.StylusDownEventArgs)e)));
        }

        /// <summary>
        /// Pointer style for StylusDown.
        /// </summary>
        [DispId(181)]
        public void Add_StylusDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
                         ClrEventCallbacks.Instance.RegisterEventCallBack("StylusDown", _UIElement, DelphiObject, FunctionPointer); 
        }

        /// <summary>
        /// Removal by pointer for StylusDown.
        /// </summary>
        [DispId(182)]
        public void Remove_StylusDown(System.IntPtr FunctionPointer) {
                         ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusDown", _UIElement, FunctionPointer); 
        }
        /// <summary>
        /// Delegate style for StylusDown.
        /// </summary>
        [DispId(183)]
        public void Add_StylusDown(System.IntPtr DelphiObject, VallaRel.Delegate ADelegate) {
                         ClrEventCallbacks.Instance.RegisterEventCallBack("StylusDown", _UIElement, DelphiObject, ADelegate); 
        }

        /// <summary>
        /// Undoes the delegate registration for StylusDown.
        /// </summary>
        [DispId(184)]
        public void Remove_StylusDown(VallaRel.Delegate ADelegate) {
                         ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusDown", _UIElement, ADelegate); 
        }

        [DispId(185)]
        public void Add_PreviewStylusUp(VallaRel.Windows.Input.StylusEventHandler Event)
        {

            // Stylus-up events carry the general StylusEventArgs rather than a down-specific type,
            // so the cast targets VallaRel.Windows.Input.StylusEventArgs.
            if (Event != null)
                _UIElement.PreviewStylusUp +=
                ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusUp", _UIElement, Event, new StylusEventHandler((sender, e) =>
                Event((object)sender, (VallaRel.Windows.Input.StylusEventArgs)e)));
        }

        /// <summary>
        /// Handler-style removal for PreviewStylusUp.
        /// </summary>
        [DispId(186)]
        public void Remove_PreviewStylusUp(VallaRel.Windows.Input.StylusEventHandler Event)
        {

            // Detaches the wrapper kept under "PreviewStylusUp".
            if (Event != null)
                _UIElement.PreviewStylusUp -=
                ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusUp", _UIElement, Event, new StylusEventHandler((sender, e) =>
                Event((object)sender, (VallaRel.Windows.Input.StylusEventArgs)e)));
        }

        /// <summary>
        /// Pointer style for PreviewStylusUp.
        /// </summary>
        [DispId(187)]
        public void Add_PreviewStylusUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {
                         ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusUp", _UIElement, DelphiObject, FunctionPointer); 
        }

        /// <summary>
        /// Removal by pointer for PreviewStylusUp.
        /// </summary>
        [DispId(188)]
        public void Remove_PreviewStylusUp(System.IntPtr FunctionPointer) {
                         ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusUp", _UIElement, FunctionPointer); 
        }
        /// <summary>
        /// Delegate style for PreviewStylusUp.
        /// </summary>
        [DispId(189)]
        public void Add_PreviewStylusUp(System.IntPtr DelphiObject, VallaRel.Delegate ADelegate) {
                         ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusUp", _UIElement, DelphiObject, ADelegate); 
        }

        /// <summary>
        /// Undoes the delegate registration for PreviewStylusUp.
        /// </summary>
        [DispId(190)]
        public void Remove_PreviewStylusUp(VallaRel.Delegate ADelegate) {
                         ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusUp", _UIElement, ADelegate); 
        }

        /// <summary>
        /// Bubbling stylus-up event, raised after PreviewStylusUp for the same lift, with the same
        /// general stylus types.
        /// </summary>
        [DispId(191)]
        public void Add_StylusUp(VallaRel.Windows.Input.StylusEventHandler Event)
        {

            // A null Event attaches nothing. Otherwise the wrapper is kept under "StylusUp" and
            // attached to _UIElement.
            if (Event != null)
                _UIElement.StylusUp +=
                ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusUp", _UIElement, Event, new StylusEventHandler((sender, e) =>
                Event((object)sender, (VallaRel.Windows.Input.StylusEventArgs)e)));
        }
    }
}

#pragma warning restore 1591
