/*
 * Exposes focus, enablement, context-menu-closing and mouse-button events of the wrapped WPF
 * document held in _FixedDocument to COM late-bound callers, with each method carrying a fixed
 * DispId that runs in sequence from 107 to 194. An event is reached through up to three add/remove
 * pairs: a managed handler that is wrapped in a WPF delegate and attached with += and -=, a
 * DelphiObject plus function pointer, and a DelphiObject plus delegate. The last two forms only
 * hand the event name as a string, the wrapped document and the callback to the shared
 * ClrEventCallbacks.Instance registry. The managed form passes the caller's handler and a fresh
 * wrapper to KeepHandler on add or TakeHandler on remove, and attaches or detaches whatever
 * delegate those calls return.
 */
using System;
using System.Windows.Documents;
using VallaRel.Windows.Input;
using VallaRel.Windows.Media;
using Microsoft.Win32;

namespace VallaRel.Windows.Documents
{
    public partial class FixedDocument : IClrObject
    {

        /// <summary>
        /// DispIds are the numbers COM callers bind to by dispatch, so each value here must stay
        /// fixed and unique across the class; renumbering a method would send a caller's cached ID
        /// to a different member.
        /// </summary>
        [System.Runtime.InteropServices.DispId(107)]
        public void Remove_ContextMenuClosing(IntPtr FunctionPointer)
        {
            // Removal by pointer passes only the event name, the wrapped document and the pointer,
            // so the DelphiObject given when the callback was added takes no part in finding what
            // to remove.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "ContextMenuClosing", this._FixedDocument, FunctionPointer);
        }

        /// <summary>
        /// Registers a managed delegate together with the caller's DelphiObject handle; the pairing
        /// of this add with the remove at 109 is by the same delegate instance, not by the handle.
        /// </summary>
        [System.Runtime.InteropServices.DispId(108)]
        public void Add_ContextMenuClosing(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The event name string must match the WPF event's name exactly, since it is the only
            // thing here that tells the registry which event of _FixedDocument the callback
            // belongs to.
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "ContextMenuClosing", this._FixedDocument, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Undoes the add at DispId 108 for ContextMenuClosing; pass the same Delegate object that
        /// was registered, because nothing else identifies the entry.
        /// </summary>
        [System.Runtime.InteropServices.DispId(109)]
        public void Remove_ContextMenuClosing(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "ContextMenuClosing", this._FixedDocument, ADelegate);
        }

        /// <summary>
        /// GotFocus occupies DispIds 110 to 115: 110 and 111 take a managed handler, 112 and 113 a
        /// function pointer, and 114 and 115 a delegate with a DelphiObject; every later event
        /// follows the same six-ID layout.
        /// </summary>
        [System.Runtime.InteropServices.DispId(110)]
        public void Add_GotFocus(RoutedEventHandler Event)
        {
            // A null handler is ignored rather than wrapped, so adding null neither throws nor
            // subscribes anything.
            if (Event != null)
            {
                        // The lambda adapts the caller's handler to the
                        // System.Windows.RoutedEventHandler type the WPF event requires, passing
                        // sender through unchanged and casting the argument to the type the
                        // caller's handler declares. KeepHandler receives both the original and
                        // the wrapper, and its return value is what gets subscribed. No check for
                        // an earlier registration of the same handler is made here.
                        this._FixedDocument.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RoutedEventHandler>("GotFocus", this._FixedDocument, Event, new System.Windows.RoutedEventHandler((sender,e)=>{Event(sender,(RoutedEventArgs)e);}));
            }
        }

        /// <summary>
        /// Must be given the same handler object that was passed to Add_GotFocus; a null handler is
        /// silently ignored.
        /// </summary>
        [System.Runtime.InteropServices.DispId(111)]
        public void Remove_GotFocus(RoutedEventHandler Event)
        {
             if (Event != null)
            {
                        // This builds a new wrapper, and two separately created lambdas are
                        // unequal delegates, so the -= only detaches the wrapper attached at add
                        // time if TakeHandler returns that earlier instance rather than the one
                        // passed in.
                        this._FixedDocument.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RoutedEventHandler>("GotFocus", this._FixedDocument, Event, new System.Windows.RoutedEventHandler((sender,e)=>{Event(sender,(RoutedEventArgs)e);}));
            }
        }

        /// <summary>
        /// Pointer form of the GotFocus subscription: the DelphiObject and FunctionPointer are
        /// stored together by the registry, and the WPF event is never touched directly in this
        /// method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(112)]
        public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "GotFocus", this._FixedDocument, DelphiObject, FunctionPointer);
        }


        /// <summary>
        /// Removes a pointer registration for GotFocus by function pointer alone; pairs with DispId
        /// 112.
        /// </summary>
        [System.Runtime.InteropServices.DispId(113)]
        public void Remove_GotFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "GotFocus", this._FixedDocument, FunctionPointer);
        }

         /// <summary>
         /// Delegate form of the GotFocus subscription, for callers that supply a managed Delegate
         /// plus their own object handle instead of a raw pointer.
         /// </summary>
         [System.Runtime.InteropServices.DispId(114)]
        public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "GotFocus", this._FixedDocument, DelphiObject, ADelegate);
        }


        /// <summary>
        /// Matching removal for DispId 114, keyed by event name, wrapped document and delegate.
        /// </summary>
        [System.Runtime.InteropServices.DispId(115)]
        public void Remove_GotFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "GotFocus", this._FixedDocument, ADelegate);
        }

        /// <summary>
        /// LostFocus uses DispIds 116 to 121 and mirrors the GotFocus methods step for step,
        /// differing only in the WPF event and the name string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(116)]
        public void Add_LostFocus(RoutedEventHandler Event)
        {
             if (Event != null)
            {
                        // The name "LostFocus" passed to KeepHandler and the event subscribed with
                        // += must agree, or the record kept by KeepHandler would describe a
                        // different event than the one actually hooked.
                        this._FixedDocument.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RoutedEventHandler>("LostFocus", this._FixedDocument, Event, new System.Windows.RoutedEventHandler((sender,e)=>{Event(sender,(RoutedEventArgs)e);}));
            }
        }

        /// <summary>
        /// Passing a different handler instance from the one added leaves the original subscription
        /// in place.
        /// </summary>
        [System.Runtime.InteropServices.DispId(117)]
        public void Remove_LostFocus(RoutedEventHandler Event)
        {
             if (Event != null)
            {
                        // The same name, document and handler triple as in Add_LostFocus is given
                        // to TakeHandler so it can be matched to the earlier call.
                        this._FixedDocument.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RoutedEventHandler>("LostFocus", this._FixedDocument, Event, new System.Windows.RoutedEventHandler((sender,e)=>{Event(sender,(RoutedEventArgs)e);}));
            }
        }

        /// <summary>
        /// Pointer registration for LostFocus; pairs with DispId 119.
        /// </summary>
        [System.Runtime.InteropServices.DispId(118)]
        public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "LostFocus", this._FixedDocument, DelphiObject, FunctionPointer);
        }


        /// <summary>
        /// Removes by FunctionPointer; a pointer that was never registered for LostFocus is simply
        /// passed on to the registry.
        /// </summary>
        [System.Runtime.InteropServices.DispId(119)]
        public void Remove_LostFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "LostFocus", this._FixedDocument, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for LostFocus with the caller's object handle; pairs with DispId
        /// 121.
        /// </summary>
        [System.Runtime.InteropServices.DispId(120)]
        public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "LostFocus", this._FixedDocument, DelphiObject, ADelegate);
        }


        /// <summary>
        /// Removal for DispId 120, matched by the delegate only.
        /// </summary>
        [System.Runtime.InteropServices.DispId(121)]
        public void Remove_LostFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "LostFocus", this._FixedDocument, ADelegate);
        }

        /// <summary>
        /// IsEnabledChanged (DispIds 122 to 127) uses DependencyPropertyChangedEventHandler instead
        /// of a routed handler, so the wrapper built below has that signature.
        /// </summary>
        [System.Runtime.InteropServices.DispId(122)]
        public void Add_IsEnabledChanged(DependencyPropertyChangedEventHandler Event)
        {
             if (Event != null)
            {
                        // The wrapper casts the WPF DependencyPropertyChangedEventArgs to the
                        // argument type the caller's handler declares; sender is forwarded as
                        // received.
                        this._FixedDocument.IsEnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsEnabledChanged", this._FixedDocument, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender,e)=>{Event(sender,(DependencyPropertyChangedEventArgs)e);}));
            }
        }

        /// <summary>
        /// Counterpart of DispId 122; requires the exact handler instance given there.
        /// </summary>
        [System.Runtime.InteropServices.DispId(123)]
        public void Remove_IsEnabledChanged(DependencyPropertyChangedEventHandler Event)
        {
             if (Event != null)
            {
                        // As with the other managed removals, the new wrapper created on this line
                        // is a different delegate from the one subscribed, so detaching depends on
                        // what TakeHandler returns.
                        this._FixedDocument.IsEnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsEnabledChanged", this._FixedDocument, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender,e)=>{Event(sender,(DependencyPropertyChangedEventArgs)e);}));
            }
        }

        /// <summary>
        /// Pointer registration for IsEnabledChanged; the string name is the only link to the WPF
        /// event.
        /// </summary>
        [System.Runtime.InteropServices.DispId(124)]
        public void Add_IsEnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "IsEnabledChanged", this._FixedDocument, DelphiObject, FunctionPointer);
        }


        /// <summary>
        /// Unregisters the IsEnabledChanged pointer added at DispId 124.
        /// </summary>
        [System.Runtime.InteropServices.DispId(125)]
        public void Remove_IsEnabledChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "IsEnabledChanged", this._FixedDocument, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for IsEnabledChanged with the caller's object handle.
        /// </summary>
        [System.Runtime.InteropServices.DispId(126)]
        public void Add_IsEnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "IsEnabledChanged", this._FixedDocument, DelphiObject, ADelegate);
        }


        /// <summary>
        /// Unregisters the delegate added at DispId 126.
        /// </summary>
        [System.Runtime.InteropServices.DispId(127)]
        public void Remove_IsEnabledChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "IsEnabledChanged", this._FixedDocument, ADelegate);
        }

        /// <summary>
        /// FocusableChanged takes DispIds 128 to 133 and follows the IsEnabledChanged pattern,
        /// including the DependencyPropertyChangedEventHandler wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(128)]
        public void Add_FocusableChanged(DependencyPropertyChangedEventHandler Event)
        {
             if (Event != null)
            {
                        // A null handler skips this line entirely, so KeepHandler is never called
                        // with a null handler from here.
                        this._FixedDocument.FocusableChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("FocusableChanged", this._FixedDocument, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender,e)=>{Event(sender,(DependencyPropertyChangedEventArgs)e);}));
            }
        }

        /// <summary>
        /// Must receive the same handler instance passed to Add_FocusableChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(129)]
        public void Remove_FocusableChanged(DependencyPropertyChangedEventHandler Event)
        {
             if (Event != null)
            {
                        this._FixedDocument.FocusableChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("FocusableChanged", this._FixedDocument, Event, new System.Windows.DependencyPropertyChangedEventHandler((sender,e)=>{Event(sender,(DependencyPropertyChangedEventArgs)e);}));
            }
        }

        /// <summary>
        /// Pointer registration for FocusableChanged; pairs with DispId 131.
        /// </summary>
        [System.Runtime.InteropServices.DispId(130)]
        public void Add_FocusableChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "FocusableChanged", this._FixedDocument, DelphiObject, FunctionPointer);
        }


        /// <summary>
        /// Removal by pointer alone for FocusableChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(131)]
        public void Remove_FocusableChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "FocusableChanged", this._FixedDocument, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for FocusableChanged; pairs with DispId 133.
        /// </summary>
        [System.Runtime.InteropServices.DispId(132)]
        public void Add_FocusableChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "FocusableChanged", this._FixedDocument, DelphiObject, ADelegate);
        }


        /// <summary>
        /// Removal by delegate alone for FocusableChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(133)]
        public void Remove_FocusableChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "FocusableChanged", this._FixedDocument, ADelegate);
        }

        /// <summary>
        /// Mouse handlers cast the WPF arguments to VallaRel.Windows.Input.MouseButtonEventArgs by
        /// its full name. That names the wrapper type explicitly, so it cannot resolve to the WPF
        /// class of the same name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(134)]
        public void Add_PreviewMouseDown(MouseButtonEventHandler Event)
        {
             if (Event != null)
            {
                        // The WPF event is typed by System.Windows.Input.MouseButtonEventHandler,
                        // so the wrapper has that type while the handler it calls takes the
                        // wrapper argument class.
                        this._FixedDocument.PreviewMouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseDown", this._FixedDocument, Event, new System.Windows.Input.MouseButtonEventHandler((sender,e)=>{Event(sender,(VallaRel.Windows.Input.MouseButtonEventArgs)e);}));
            }
        }

        /// <summary>
        /// Counterpart of DispId 134; a null handler does nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(135)]
        public void Remove_PreviewMouseDown(MouseButtonEventHandler Event)
        {
             if (Event != null)
            {
                        // TakeHandler gets the same event name and document as KeepHandler did at
                        // add time, so a mismatch in either string would fail to find the earlier
                        // record.
                        this._FixedDocument.PreviewMouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseDown", this._FixedDocument, Event, new System.Windows.Input.MouseButtonEventHandler((sender,e)=>{Event(sender,(VallaRel.Windows.Input.MouseButtonEventArgs)e);}));
            }
        }

        /// <summary>
        /// Pointer registration for PreviewMouseDown, the tunnelling form that fires before
        /// MouseDown; pairs with DispId 137.
        /// </summary>
        [System.Runtime.InteropServices.DispId(136)]
        public void Add_PreviewMouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "PreviewMouseDown", this._FixedDocument, DelphiObject, FunctionPointer);
        }


        /// <summary>
        /// Removes the PreviewMouseDown pointer registration added at DispId 136.
        /// </summary>
        [System.Runtime.InteropServices.DispId(137)]
        public void Remove_PreviewMouseDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "PreviewMouseDown", this._FixedDocument, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for PreviewMouseDown; pairs with DispId 139.
        /// </summary>
        [System.Runtime.InteropServices.DispId(138)]
        public void Add_PreviewMouseDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "PreviewMouseDown", this._FixedDocument, DelphiObject, ADelegate);
        }


        [System.Runtime.InteropServices.DispId(139)]
        public void Remove_PreviewMouseDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "PreviewMouseDown", this._FixedDocument, ADelegate);
        }

        /// <summary>
        /// MouseDown takes DispIds 140 to 145 and repeats the PreviewMouseDown layout with the
        /// bubbling event.
        /// </summary>
        [System.Runtime.InteropServices.DispId(140)]
        public void Add_MouseDown(MouseButtonEventHandler Event)
        {
             if (Event != null)
            {
                        // The cast uses the fully qualified wrapper type, matching the other mouse
                        // handlers in this class.
                        this._FixedDocument.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseDown", this._FixedDocument, Event, new System.Windows.Input.MouseButtonEventHandler((sender,e)=>{Event(sender,(VallaRel.Windows.Input.MouseButtonEventArgs)e);}));
            }
        }

        /// <summary>
        /// Must be given the handler instance passed to Add_MouseDown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(141)]
        public void Remove_MouseDown(MouseButtonEventHandler Event)
        {
             if (Event != null)
            {
                        this._FixedDocument.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseDown", this._FixedDocument, Event, new System.Windows.Input.MouseButtonEventHandler((sender,e)=>{Event(sender,(VallaRel.Windows.Input.MouseButtonEventArgs)e);}));
            }
        }

        /// <summary>
        /// Pointer registration for MouseDown; pairs with DispId 143.
        /// </summary>
        [System.Runtime.InteropServices.DispId(142)]
        public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "MouseDown", this._FixedDocument, DelphiObject, FunctionPointer);
        }


        [System.Runtime.InteropServices.DispId(143)]
        public void Remove_MouseDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "MouseDown", this._FixedDocument, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for MouseDown; pairs with DispId 145.
        /// </summary>
        [System.Runtime.InteropServices.DispId(144)]
        public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "MouseDown", this._FixedDocument, DelphiObject, ADelegate);
        }


        [System.Runtime.InteropServices.DispId(145)]
        public void Remove_MouseDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "MouseDown", this._FixedDocument, ADelegate);
        }

        /// <summary>
        /// PreviewMouseUp uses DispIds 146 to 151 in the same order: managed add and remove,
        /// pointer add and remove, delegate add and remove.
        /// </summary>
        [System.Runtime.InteropServices.DispId(146)]
        public void Add_PreviewMouseUp(MouseButtonEventHandler Event)
        {
             if (Event != null)
            {
                        // Wrapper and registration follow the same steps as the mouse-down
                        // handlers; only the event and its name string change.
                        this._FixedDocument.PreviewMouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseUp", this._FixedDocument, Event, new System.Windows.Input.MouseButtonEventHandler((sender,e)=>{Event(sender,(VallaRel.Windows.Input.MouseButtonEventArgs)e);}));
            }
        }

        [System.Runtime.InteropServices.DispId(147)]
        public void Remove_PreviewMouseUp(MouseButtonEventHandler Event)
        {
             if (Event != null)
            {
                        this._FixedDocument.PreviewMouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseUp", this._FixedDocument, Event, new System.Windows.Input.MouseButtonEventHandler((sender,e)=>{Event(sender,(VallaRel.Windows.Input.MouseButtonEventArgs)e);}));
            }
        }

        /// <summary>
        /// Pointer registration for PreviewMouseUp; pairs with DispId 149.
        /// </summary>
        [System.Runtime.InteropServices.DispId(148)]
        public void Add_PreviewMouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "PreviewMouseUp", this._FixedDocument, DelphiObject, FunctionPointer);
        }


        [System.Runtime.InteropServices.DispId(149)]
        public void Remove_PreviewMouseUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "PreviewMouseUp", this._FixedDocument, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for PreviewMouseUp; pairs with DispId 151.
        /// </summary>
        [System.Runtime.InteropServices.DispId(150)]
        public void Add_PreviewMouseUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "PreviewMouseUp", this._FixedDocument, DelphiObject, ADelegate);
        }


        [System.Runtime.InteropServices.DispId(151)]
        public void Remove_PreviewMouseUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "PreviewMouseUp", this._FixedDocument, ADelegate);
        }

        /// <summary>
        /// MouseUp uses DispIds 152 to 157.
        /// </summary>
        [System.Runtime.InteropServices.DispId(152)]
        public void Add_MouseUp(MouseButtonEventHandler Event)
        {
             if (Event != null)
            {
                        this._FixedDocument.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseUp", this._FixedDocument, Event, new System.Windows.Input.MouseButtonEventHandler((sender,e)=>{Event(sender,(VallaRel.Windows.Input.MouseButtonEventArgs)e);}));
            }
        }

        [System.Runtime.InteropServices.DispId(153)]
        public void Remove_MouseUp(MouseButtonEventHandler Event)
        {
             if (Event != null)
            {
                        // Detaches through TakeHandler with the name "MouseUp"; the name must
                        // match the one used at DispId 152.
                        this._FixedDocument.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseUp", this._FixedDocument, Event, new System.Windows.Input.MouseButtonEventHandler((sender,e)=>{Event(sender,(VallaRel.Windows.Input.MouseButtonEventArgs)e);}));
            }
        }

        /// <summary>
        /// Pointer registration for MouseUp; pairs with DispId 155.
        /// </summary>
        [System.Runtime.InteropServices.DispId(154)]
        public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "MouseUp", this._FixedDocument, DelphiObject, FunctionPointer);
        }


        [System.Runtime.InteropServices.DispId(155)]
        public void Remove_MouseUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "MouseUp", this._FixedDocument, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for MouseUp; pairs with DispId 157.
        /// </summary>
        [System.Runtime.InteropServices.DispId(156)]
        public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "MouseUp", this._FixedDocument, DelphiObject, ADelegate);
        }


        [System.Runtime.InteropServices.DispId(157)]
        public void Remove_MouseUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "MouseUp", this._FixedDocument, ADelegate);
        }

        /// <summary>
        /// PreviewMouseLeftButtonDown uses DispIds 158 to 163; it is raised only for the left
        /// button, unlike the general PreviewMouseDown above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(158)]
        public void Add_PreviewMouseLeftButtonDown(MouseButtonEventHandler Event)
        {
             if (Event != null)
            {
                        this._FixedDocument.PreviewMouseLeftButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonDown", this._FixedDocument, Event, new System.Windows.Input.MouseButtonEventHandler((sender,e)=>{Event(sender,(VallaRel.Windows.Input.MouseButtonEventArgs)e);}));
            }
        }

        [System.Runtime.InteropServices.DispId(159)]
        public void Remove_PreviewMouseLeftButtonDown(MouseButtonEventHandler Event)
        {
             if (Event != null)
            {
                        this._FixedDocument.PreviewMouseLeftButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonDown", this._FixedDocument, Event, new System.Windows.Input.MouseButtonEventHandler((sender,e)=>{Event(sender,(VallaRel.Windows.Input.MouseButtonEventArgs)e);}));
            }
        }

        /// <summary>
        /// Pointer registration for PreviewMouseLeftButtonDown; pairs with DispId 161.
        /// </summary>
        [System.Runtime.InteropServices.DispId(160)]
        public void Add_PreviewMouseLeftButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "PreviewMouseLeftButtonDown", this._FixedDocument, DelphiObject, FunctionPointer);
        }


        [System.Runtime.InteropServices.DispId(161)]
        public void Remove_PreviewMouseLeftButtonDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "PreviewMouseLeftButtonDown", this._FixedDocument, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for PreviewMouseLeftButtonDown; pairs with DispId 163.
        /// </summary>
        [System.Runtime.InteropServices.DispId(162)]
        public void Add_PreviewMouseLeftButtonDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "PreviewMouseLeftButtonDown", this._FixedDocument, DelphiObject, ADelegate);
        }


        [System.Runtime.InteropServices.DispId(163)]
        public void Remove_PreviewMouseLeftButtonDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "PreviewMouseLeftButtonDown", this._FixedDocument, ADelegate);
        }

        /// <summary>
        /// MouseLeftButtonDown uses DispIds 164 to 169.
        /// </summary>
        [System.Runtime.InteropServices.DispId(164)]
        public void Add_MouseLeftButtonDown(MouseButtonEventHandler Event)
        {
             if (Event != null)
            {
                        this._FixedDocument.MouseLeftButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonDown", this._FixedDocument, Event, new System.Windows.Input.MouseButtonEventHandler((sender,e)=>{Event(sender,(VallaRel.Windows.Input.MouseButtonEventArgs)e);}));
            }
        }

        [System.Runtime.InteropServices.DispId(165)]
        public void Remove_MouseLeftButtonDown(MouseButtonEventHandler Event)
        {
             if (Event != null)
            {
                        this._FixedDocument.MouseLeftButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonDown", this._FixedDocument, Event, new System.Windows.Input.MouseButtonEventHandler((sender,e)=>{Event(sender,(VallaRel.Windows.Input.MouseButtonEventArgs)e);}));
            }
        }

        /// <summary>
        /// Pointer registration for MouseLeftButtonDown; pairs with DispId 167.
        /// </summary>
        [System.Runtime.InteropServices.DispId(166)]
        public void Add_MouseLeftButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "MouseLeftButtonDown", this._FixedDocument, DelphiObject, FunctionPointer);
        }


        [System.Runtime.InteropServices.DispId(167)]
        public void Remove_MouseLeftButtonDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "MouseLeftButtonDown", this._FixedDocument, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for MouseLeftButtonDown; pairs with DispId 169.
        /// </summary>
        [System.Runtime.InteropServices.DispId(168)]
        public void Add_MouseLeftButtonDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "MouseLeftButtonDown", this._FixedDocument, DelphiObject, ADelegate);
        }


        [System.Runtime.InteropServices.DispId(169)]
        public void Remove_MouseLeftButtonDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "MouseLeftButtonDown", this._FixedDocument, ADelegate);
        }

        /// <summary>
        /// PreviewMouseLeftButtonUp uses DispIds 170 to 175.
        /// </summary>
        [System.Runtime.InteropServices.DispId(170)]
        public void Add_PreviewMouseLeftButtonUp(MouseButtonEventHandler Event)
        {
             if (Event != null)
            {
                        this._FixedDocument.PreviewMouseLeftButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonUp", this._FixedDocument, Event, new System.Windows.Input.MouseButtonEventHandler((sender,e)=>{Event(sender,(VallaRel.Windows.Input.MouseButtonEventArgs)e);}));
            }
        }

        [System.Runtime.InteropServices.DispId(171)]
        public void Remove_PreviewMouseLeftButtonUp(MouseButtonEventHandler Event)
        {
             if (Event != null)
            {
                        this._FixedDocument.PreviewMouseLeftButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonUp", this._FixedDocument, Event, new System.Windows.Input.MouseButtonEventHandler((sender,e)=>{Event(sender,(VallaRel.Windows.Input.MouseButtonEventArgs)e);}));
            }
        }

        /// <summary>
        /// Pointer registration for PreviewMouseLeftButtonUp; pairs with DispId 173.
        /// </summary>
        [System.Runtime.InteropServices.DispId(172)]
        public void Add_PreviewMouseLeftButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "PreviewMouseLeftButtonUp", this._FixedDocument, DelphiObject, FunctionPointer);
        }


        [System.Runtime.InteropServices.DispId(173)]
        public void Remove_PreviewMouseLeftButtonUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "PreviewMouseLeftButtonUp", this._FixedDocument, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for PreviewMouseLeftButtonUp; pairs with DispId 175.
        /// </summary>
        [System.Runtime.InteropServices.DispId(174)]
        public void Add_PreviewMouseLeftButtonUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "PreviewMouseLeftButtonUp", this._FixedDocument, DelphiObject, ADelegate);
        }


        [System.Runtime.InteropServices.DispId(175)]
        public void Remove_PreviewMouseLeftButtonUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "PreviewMouseLeftButtonUp", this._FixedDocument, ADelegate);
        }

        /// <summary>
        /// MouseLeftButtonUp uses DispIds 176 to 181.
        /// </summary>
        [System.Runtime.InteropServices.DispId(176)]
        public void Add_MouseLeftButtonUp(MouseButtonEventHandler Event)
        {
             if (Event != null)
            {
                        this._FixedDocument.MouseLeftButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonUp", this._FixedDocument, Event, new System.Windows.Input.MouseButtonEventHandler((sender,e)=>{Event(sender,(VallaRel.Windows.Input.MouseButtonEventArgs)e);}));
            }
        }

        [System.Runtime.InteropServices.DispId(177)]
        public void Remove_MouseLeftButtonUp(MouseButtonEventHandler Event)
        {
             if (Event != null)
            {
                        this._FixedDocument.MouseLeftButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonUp", this._FixedDocument, Event, new System.Windows.Input.MouseButtonEventHandler((sender,e)=>{Event(sender,(VallaRel.Windows.Input.MouseButtonEventArgs)e);}));
            }
        }

        /// <summary>
        /// Pointer registration for MouseLeftButtonUp; pairs with DispId 179.
        /// </summary>
        [System.Runtime.InteropServices.DispId(178)]
        public void Add_MouseLeftButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "MouseLeftButtonUp", this._FixedDocument, DelphiObject, FunctionPointer);
        }


        [System.Runtime.InteropServices.DispId(179)]
        public void Remove_MouseLeftButtonUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "MouseLeftButtonUp", this._FixedDocument, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for MouseLeftButtonUp; pairs with DispId 181.
        /// </summary>
        [System.Runtime.InteropServices.DispId(180)]
        public void Add_MouseLeftButtonUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "MouseLeftButtonUp", this._FixedDocument, DelphiObject, ADelegate);
        }


        [System.Runtime.InteropServices.DispId(181)]
        public void Remove_MouseLeftButtonUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "MouseLeftButtonUp", this._FixedDocument, ADelegate);
        }

        /// <summary>
        /// PreviewMouseRightButtonDown uses DispIds 182 to 187, the right-button counterpart of 158
        /// to 163.
        /// </summary>
        [System.Runtime.InteropServices.DispId(182)]
        public void Add_PreviewMouseRightButtonDown(MouseButtonEventHandler Event)
        {
             if (Event != null)
            {
                        this._FixedDocument.PreviewMouseRightButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonDown", this._FixedDocument, Event, new System.Windows.Input.MouseButtonEventHandler((sender,e)=>{Event(sender,(VallaRel.Windows.Input.MouseButtonEventArgs)e);}));
            }
        }

        [System.Runtime.InteropServices.DispId(183)]
        public void Remove_PreviewMouseRightButtonDown(MouseButtonEventHandler Event)
        {
             if (Event != null)
            {
                        this._FixedDocument.PreviewMouseRightButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonDown", this._FixedDocument, Event, new System.Windows.Input.MouseButtonEventHandler((sender,e)=>{Event(sender,(VallaRel.Windows.Input.MouseButtonEventArgs)e);}));
            }
        }

        /// <summary>
        /// Pointer registration for PreviewMouseRightButtonDown; pairs with DispId 185.
        /// </summary>
        [System.Runtime.InteropServices.DispId(184)]
        public void Add_PreviewMouseRightButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "PreviewMouseRightButtonDown", this._FixedDocument, DelphiObject, FunctionPointer);
        }


        [System.Runtime.InteropServices.DispId(185)]
        public void Remove_PreviewMouseRightButtonDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "PreviewMouseRightButtonDown", this._FixedDocument, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for PreviewMouseRightButtonDown; pairs with DispId 187.
        /// </summary>
        [System.Runtime.InteropServices.DispId(186)]
        public void Add_PreviewMouseRightButtonDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "PreviewMouseRightButtonDown", this._FixedDocument, DelphiObject, ADelegate);
        }


        [System.Runtime.InteropServices.DispId(187)]
        public void Remove_PreviewMouseRightButtonDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "PreviewMouseRightButtonDown", this._FixedDocument, ADelegate);
        }

        /// <summary>
        /// MouseRightButtonDown uses DispIds 188 to 193.
        /// </summary>
        [System.Runtime.InteropServices.DispId(188)]
        public void Add_MouseRightButtonDown(MouseButtonEventHandler Event)
        {
             if (Event != null)
            {
                        this._FixedDocument.MouseRightButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonDown", this._FixedDocument, Event, new System.Windows.Input.MouseButtonEventHandler((sender,e)=>{Event(sender,(VallaRel.Windows.Input.MouseButtonEventArgs)e);}));
            }
        }

        [System.Runtime.InteropServices.DispId(189)]
        public void Remove_MouseRightButtonDown(MouseButtonEventHandler Event)
        {
             if (Event != null)
            {
                        this._FixedDocument.MouseRightButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonDown", this._FixedDocument, Event, new System.Windows.Input.MouseButtonEventHandler((sender,e)=>{Event(sender,(VallaRel.Windows.Input.MouseButtonEventArgs)e);}));
            }
        }

        /// <summary>
        /// Pointer registration for MouseRightButtonDown; pairs with DispId 191.
        /// </summary>
        [System.Runtime.InteropServices.DispId(190)]
        public void Add_MouseRightButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "MouseRightButtonDown", this._FixedDocument, DelphiObject, FunctionPointer);
        }


        [System.Runtime.InteropServices.DispId(191)]
        public void Remove_MouseRightButtonDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "MouseRightButtonDown", this._FixedDocument, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for MouseRightButtonDown; pairs with DispId 193.
        /// </summary>
        [System.Runtime.InteropServices.DispId(192)]
        public void Add_MouseRightButtonDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "MouseRightButtonDown", this._FixedDocument, DelphiObject, ADelegate);
        }


        [System.Runtime.InteropServices.DispId(193)]
        public void Remove_MouseRightButtonDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "MouseRightButtonDown", this._FixedDocument, ADelegate);
        }

        /// <summary>
        /// PreviewMouseRightButtonUp starts at DispId 194 and subscribes a managed handler in the
        /// same way as the other mouse events.
        /// </summary>
        [System.Runtime.InteropServices.DispId(194)]
        public void Add_PreviewMouseRightButtonUp(MouseButtonEventHandler Event)
        {
             if (Event != null)
            {
                        // Like every managed add here, the delegate attached is the one
                        // KeepHandler returns, built around the caller's handler and its fully
                        // qualified argument cast.
                        this._FixedDocument.PreviewMouseRightButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonUp", this._FixedDocument, Event, new System.Windows.Input.MouseButtonEventHandler((sender,e)=>{Event(sender,(VallaRel.Windows.Input.MouseButtonEventArgs)e);}));
            }
        }
    }
}
