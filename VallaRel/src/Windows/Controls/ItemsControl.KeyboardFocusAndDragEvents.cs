/*
 * Exposes the keyboard-focus, text-input and drag-and-drop events of the wrapped `_ItemsControl`
 * to an outside caller, giving every method a COM dispatch ID in one unbroken run from 478 to 568.
 * Most events get three Add/Remove pairs. One pair takes a VallaRel handler type and subscribes a
 * lambda that casts the WPF event arguments before calling it. The other two take a DelphiObject
 * with either a raw FunctionPointer or a Delegate. The managed pair goes through
 * ClrEventCallbacks.Instance.KeepHandler and TakeHandler, whose return value is what is actually
 * attached to or detached from the WPF event. The pointer and Delegate pairs leave registration to
 * RegisterEventCallBack and UnRegisterEventCallBack, and every call names the event by a string
 * plus `_ItemsControl`.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using VallaRel.Windows.Input;

namespace VallaRel.Windows.Controls
{
    public partial class ItemsControl : IClrObject
    {
        #region Events


        /// <summary>
        /// DispId gives each method its own dispatch number, so dispatch callers can tell the
        /// same-named overloads apart by number rather than by signature. The numbers rise by one
        /// per method and by six per event. Counting events from zero here, event k starts at 478 +
        /// 6k, so GotKeyboardFocus (k = 1) spans 484 to 489. Renumbering changes which method a
        /// caller holding a number reaches.
        /// </summary>
        [DispId(478)]
        public void Add_PreviewGotKeyboardFocus(KeyboardFocusChangedEventHandler Event)
        {
            // A null handler returns without subscribing anything. Without this check the lambda
            // would capture null, and invoking Event when focus moved would throw
            // NullReferenceException while WPF was raising the event.
            if (Event != null)
            {
                // The WPF argument is cast to the VallaRel wrapper type before the host handler
                // runs. The sender is passed through unchanged.
                _ItemsControl.PreviewGotKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewGotKeyboardFocus", _ItemsControl, Event, delegate (object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e) { Event(sender, (KeyboardFocusChangedEventArgs)e); });
            }
            }
        /// <summary>
        /// Mirrors the Add above. It passes the same event name, the same `_ItemsControl` and the
        /// same Event, but to TakeHandler instead of KeepHandler.
        /// </summary>
        [DispId(479)]
        public void Remove_PreviewGotKeyboardFocus(KeyboardFocusChangedEventHandler Event)
        {
            // The anonymous method written here is a new delegate instance, so it would not
            // compare equal to the one subscribed by Add. The -= relies on the value TakeHandler
            // returns, not on this lambda. A null Event is ignored, matching the Add side.
            if (Event != null)
            {
                // ClrEventCallbacks hands back the delegate that Add_PreviewGotKeyboardFocus
                // subscribed for this handler, so this detaches it.
                _ItemsControl.PreviewGotKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewGotKeyboardFocus", _ItemsControl, Event, delegate (object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e) { Event(sender, (KeyboardFocusChangedEventArgs)e); });
            }
            }
        /// <summary>
        /// Nothing is attached to `_ItemsControl.PreviewGotKeyboardFocus` in this method. The
        /// DelphiObject and FunctionPointer are handed to RegisterEventCallBack with the event name
        /// and control, and that call takes over from there.
        /// </summary>
        [DispId(480)]
        public void Add_PreviewGotKeyboardFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // No null or zero check is made on either pointer here; both go straight to the shared
            // ClrEventCallbacks instance.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGotKeyboardFocus", _ItemsControl, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removal passes only the FunctionPointer, not the DelphiObject given at registration. The
        /// pointer, the event name and `_ItemsControl` are what this call supplies to pick the
        /// entry.
        /// </summary>
        [DispId(481)]
        public void Remove_PreviewGotKeyboardFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGotKeyboardFocus", _ItemsControl, FunctionPointer);
        }
        /// <summary>
        /// Same as the pointer form, but with a Delegate in place of a raw function pointer, so it
        /// reaches the Delegate overload of RegisterEventCallBack.
        /// </summary>
        [DispId(482)]
        public void Add_PreviewGotKeyboardFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGotKeyboardFocus", _ItemsControl, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Pairs with the Delegate Add above. Like the pointer removal, it passes no DelphiObject
        /// and does no null check before calling UnRegisterEventCallBack.
        /// </summary>
        [DispId(483)]
        public void Remove_PreviewGotKeyboardFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGotKeyboardFocus", _ItemsControl, ADelegate);
        }

        /// <summary>
        /// GotKeyboardFocus repeats the PreviewGotKeyboardFocus pattern with DispIds 484 to 489. In
        /// WPF the Preview event tunnels and is raised before this bubbling one, so a host
        /// subscribed to both sees the Preview call first.
        /// </summary>
        [DispId(484)]
        public void Add_GotKeyboardFocus(KeyboardFocusChangedEventHandler Event)
        {
            // As with the Preview form, a null Event leaves the handlers of `_ItemsControl`
            // untouched.
            if (Event != null)
            {
                // The WPF handler and argument types are written with full namespaces because the
                // short names, as used in the parameter and the cast, resolve to the VallaRel
                // types. The type argument given to KeepHandler is the WPF delegate type, which is
                // what the += on the event needs.
                _ItemsControl.GotKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("GotKeyboardFocus", _ItemsControl, Event, delegate (object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e) { Event(sender, (KeyboardFocusChangedEventArgs)e); });
            }
            }
        [DispId(485)]
        public void Remove_GotKeyboardFocus(KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
            {
                // The name literal passed to TakeHandler here is the same one Add_GotKeyboardFocus
                // passes to KeepHandler, so the two calls stay paired by that text, the control
                // and Event.
                _ItemsControl.GotKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("GotKeyboardFocus", _ItemsControl, Event, delegate (object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e) { Event(sender, (KeyboardFocusChangedEventArgs)e); });
            }
            }
        /// <summary>
        /// Raw-pointer registration for GotKeyboardFocus, DispId 486. Only the event name string
        /// differs from the PreviewGotKeyboardFocus version.
        /// </summary>
        [DispId(486)]
        public void Add_GotKeyboardFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotKeyboardFocus", _ItemsControl, DelphiObject, FunctionPointer);
        }
        [DispId(487)]
        public void Remove_GotKeyboardFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotKeyboardFocus", _ItemsControl, FunctionPointer);
        }
        /// <summary>
        /// The Delegate form for GotKeyboardFocus, DispId 488. Like the pointer form, it never
        /// touches the WPF event on `_ItemsControl` directly.
        /// </summary>
        [DispId(488)]
        public void Add_GotKeyboardFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotKeyboardFocus", _ItemsControl, DelphiObject, ADelegate);
        }
        [DispId(489)]
        public void Remove_GotKeyboardFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotKeyboardFocus", _ItemsControl, ADelegate);
        }

        /// <summary>
        /// PreviewLostKeyboardFocus opens the lost-focus pair, with DispIds 490 to 495. The managed
        /// form again wraps the host handler so it receives the VallaRel
        /// KeyboardFocusChangedEventArgs.
        /// </summary>
        [DispId(490)]
        public void Add_PreviewLostKeyboardFocus(KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
            {
                _ItemsControl.PreviewLostKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewLostKeyboardFocus", _ItemsControl, Event, delegate (object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e) { Event(sender, (KeyboardFocusChangedEventArgs)e); });
            }
            }
        /// <summary>
        /// Detaches the wrapper added by Add_PreviewLostKeyboardFocus; a null Event skips both the
        /// TakeHandler call and the -=.
        /// </summary>
        [DispId(491)]
        public void Remove_PreviewLostKeyboardFocus(KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
            {
                _ItemsControl.PreviewLostKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewLostKeyboardFocus", _ItemsControl, Event, delegate (object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e) { Event(sender, (KeyboardFocusChangedEventArgs)e); });
            }
            }
        /// <summary>
        /// The pointer and Delegate registrations for this event go through the same two
        /// ClrEventCallbacks methods as every other event here, told apart only by the
        /// "PreviewLostKeyboardFocus" string.
        /// </summary>
        [DispId(492)]
        public void Add_PreviewLostKeyboardFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewLostKeyboardFocus", _ItemsControl, DelphiObject, FunctionPointer);
        }
        [DispId(493)]
        public void Remove_PreviewLostKeyboardFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewLostKeyboardFocus", _ItemsControl, FunctionPointer);
        }
        [DispId(494)]
        public void Add_PreviewLostKeyboardFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewLostKeyboardFocus", _ItemsControl, DelphiObject, ADelegate);
        }
        [DispId(495)]
        public void Remove_PreviewLostKeyboardFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewLostKeyboardFocus", _ItemsControl, ADelegate);
        }

        /// <summary>
        /// LostKeyboardFocus, DispIds 496 to 501, is the bubbling counterpart raised after
        /// PreviewLostKeyboardFocus.
        /// </summary>
        [DispId(496)]
        public void Add_LostKeyboardFocus(KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
            {
                _ItemsControl.LostKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("LostKeyboardFocus", _ItemsControl, Event, delegate (object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e) { Event(sender, (KeyboardFocusChangedEventArgs)e); });
            }
            }
        [DispId(497)]
        public void Remove_LostKeyboardFocus(KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
            {
                _ItemsControl.LostKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("LostKeyboardFocus", _ItemsControl, Event, delegate (object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e) { Event(sender, (KeyboardFocusChangedEventArgs)e); });
            }
            }
        /// <summary>
        /// The managed, pointer and Delegate forms can all be used for the same event. Each Add
        /// pairs with the Remove of its own form, because the managed form goes through
        /// KeepHandler/TakeHandler and the other two through
        /// RegisterEventCallBack/UnRegisterEventCallBack.
        /// </summary>
        [DispId(498)]
        public void Add_LostKeyboardFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostKeyboardFocus", _ItemsControl, DelphiObject, FunctionPointer);
        }
        [DispId(499)]
        public void Remove_LostKeyboardFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostKeyboardFocus", _ItemsControl, FunctionPointer);
        }
        [DispId(500)]
        public void Add_LostKeyboardFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostKeyboardFocus", _ItemsControl, DelphiObject, ADelegate);
        }
        [DispId(501)]
        public void Remove_LostKeyboardFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostKeyboardFocus", _ItemsControl, ADelegate);
        }

        /// <summary>
        /// The text-input events use TextCompositionEventHandler. The WPF TextCompositionEventArgs
        /// is cast to the VallaRel type before the call.
        /// </summary>
        [DispId(502)]
        public void Add_PreviewTextInput(TextCompositionEventHandler Event)
        {
            // A null handler is skipped here too; otherwise the captured null would throw when
            // text input arrived.
            if (Event != null)
            {
                // The type argument switches to System.Windows.Input.TextCompositionEventHandler
                // to match the WPF PreviewTextInput event, since the result of KeepHandler is
                // added to that event.
                _ItemsControl.PreviewTextInput += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.TextCompositionEventHandler>("PreviewTextInput", _ItemsControl, Event, delegate (object sender, System.Windows.Input.TextCompositionEventArgs e) { Event(sender, (TextCompositionEventArgs)e); });
            }
            }
        [DispId(503)]
        public void Remove_PreviewTextInput(TextCompositionEventHandler Event)
        {
            if (Event != null)
            {
                _ItemsControl.PreviewTextInput -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.TextCompositionEventHandler>("PreviewTextInput", _ItemsControl, Event, delegate (object sender, System.Windows.Input.TextCompositionEventArgs e) { Event(sender, (TextCompositionEventArgs)e); });
            }
            }
        /// <summary>
        /// Text-input pointer registration, DispId 504. The registry call takes only the name
        /// string, so it looks the same as for the focus events.
        /// </summary>
        [DispId(504)]
        public void Add_PreviewTextInput(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTextInput", _ItemsControl, DelphiObject, FunctionPointer);
        }
        [DispId(505)]
        public void Remove_PreviewTextInput(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTextInput", _ItemsControl, FunctionPointer);
        }
        [DispId(506)]
        public void Add_PreviewTextInput(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTextInput", _ItemsControl, DelphiObject, ADelegate);
        }
        [DispId(507)]
        public void Remove_PreviewTextInput(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTextInput", _ItemsControl, ADelegate);
        }

        /// <summary>
        /// TextInput, DispIds 508 to 513, is the bubbling counterpart of PreviewTextInput and
        /// follows the same six-method layout.
        /// </summary>
        [DispId(508)]
        public void Add_TextInput(TextCompositionEventHandler Event)
        {
            if (Event != null)
            {
                _ItemsControl.TextInput += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.TextCompositionEventHandler>("TextInput", _ItemsControl, Event, delegate (object sender, System.Windows.Input.TextCompositionEventArgs e) { Event(sender, (TextCompositionEventArgs)e); });
            }
            }
        [DispId(509)]
        public void Remove_TextInput(TextCompositionEventHandler Event)
        {
            if (Event != null)
            {
                _ItemsControl.TextInput -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.TextCompositionEventHandler>("TextInput", _ItemsControl, Event, delegate (object sender, System.Windows.Input.TextCompositionEventArgs e) { Event(sender, (TextCompositionEventArgs)e); });
            }
            }
        /// <summary>
        /// Raw-pointer registration for TextInput, DispId 510; no argument checks are made before
        /// the call.
        /// </summary>
        [DispId(510)]
        public void Add_TextInput(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextInput", _ItemsControl, DelphiObject, FunctionPointer);
        }
        [DispId(511)]
        public void Remove_TextInput(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextInput", _ItemsControl, FunctionPointer);
        }
        [DispId(512)]
        public void Add_TextInput(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextInput", _ItemsControl, DelphiObject, ADelegate);
        }
        [DispId(513)]
        public void Remove_TextInput(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextInput", _ItemsControl, ADelegate);
        }

        /// <summary>
        /// The drag-source events begin here. QueryContinueDrag and GiveFeedback are raised on the
        /// element that started a drag, while the DragEnter, DragOver and DragLeave groups below
        /// are raised on the drop target.
        /// </summary>
        [DispId(514)]
        public void Add_PreviewQueryContinueDrag(QueryContinueDragEventHandler Event)
        {
            if (Event != null)
            {
                // The cast targets the VallaRel QueryContinueDragEventArgs, and the source type is
                // named in full to tell the two apart.
                _ItemsControl.PreviewQueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.QueryContinueDragEventHandler>("PreviewQueryContinueDrag", _ItemsControl, Event, delegate (object sender, System.Windows.QueryContinueDragEventArgs e) { Event(sender, (QueryContinueDragEventArgs)e); });
            }
            }
        [DispId(515)]
        public void Remove_PreviewQueryContinueDrag(QueryContinueDragEventHandler Event)
        {
            // Removal wraps Event in a new lambda just as Add does; only the delegate TakeHandler
            // returns is taken off PreviewQueryContinueDrag.
            if (Event != null)
            {
                _ItemsControl.PreviewQueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.QueryContinueDragEventHandler>("PreviewQueryContinueDrag", _ItemsControl, Event, delegate (object sender, System.Windows.QueryContinueDragEventArgs e) { Event(sender, (QueryContinueDragEventArgs)e); });
            }
            }
        /// <summary>
        /// The WPF delegate for these events lives in System.Windows rather than
        /// System.Windows.Input. The pointer and Delegate forms do not depend on that type, because
        /// they pass only the name string and `_ItemsControl`.
        /// </summary>
        [DispId(516)]
        public void Add_PreviewQueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewQueryContinueDrag", _ItemsControl, DelphiObject, FunctionPointer);
        }
        [DispId(517)]
        public void Remove_PreviewQueryContinueDrag(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewQueryContinueDrag", _ItemsControl, FunctionPointer);
        }
        [DispId(518)]
        public void Add_PreviewQueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewQueryContinueDrag", _ItemsControl, DelphiObject, ADelegate);
        }
        [DispId(519)]
        public void Remove_PreviewQueryContinueDrag(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewQueryContinueDrag", _ItemsControl, ADelegate);
        }

        /// <summary>
        /// QueryContinueDrag, DispIds 520 to 525, is the bubbling counterpart of
        /// PreviewQueryContinueDrag.
        /// </summary>
        [DispId(520)]
        public void Add_QueryContinueDrag(QueryContinueDragEventHandler Event)
        {
            if (Event != null)
            {
                _ItemsControl.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.QueryContinueDragEventHandler>("QueryContinueDrag", _ItemsControl, Event, delegate (object sender, System.Windows.QueryContinueDragEventArgs e) { Event(sender, (QueryContinueDragEventArgs)e); });
            }
            }
        [DispId(521)]
        public void Remove_QueryContinueDrag(QueryContinueDragEventHandler Event)
        {
            if (Event != null)
            {
                _ItemsControl.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.QueryContinueDragEventHandler>("QueryContinueDrag", _ItemsControl, Event, delegate (object sender, System.Windows.QueryContinueDragEventArgs e) { Event(sender, (QueryContinueDragEventArgs)e); });
            }
            }
        /// <summary>
        /// Pointer registration for QueryContinueDrag, DispId 522, routed through the same shared
        /// registry as every other event here.
        /// </summary>
        [DispId(522)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _ItemsControl, DelphiObject, FunctionPointer);
        }
        [DispId(523)]
        public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _ItemsControl, FunctionPointer);
        }
        [DispId(524)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _ItemsControl, DelphiObject, ADelegate);
        }
        [DispId(525)]
        public void Remove_QueryContinueDrag(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _ItemsControl, ADelegate);
        }
        /// <summary>
        /// PreviewGiveFeedback starts at DispId 526, which is 478 + 6 × 8 for the ninth event in
        /// the run.
        /// </summary>
        [DispId(526)]
        public void Add_PreviewGiveFeedback(GiveFeedbackEventHandler Event)
        {
            if (Event != null)
            {
                // The WPF GiveFeedbackEventArgs is cast to the VallaRel type of the same name
                // before the host handler runs.
                _ItemsControl.PreviewGiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.GiveFeedbackEventHandler>("PreviewGiveFeedback", _ItemsControl, Event, delegate (object sender, System.Windows.GiveFeedbackEventArgs e) { Event(sender, (GiveFeedbackEventArgs)e); });
            }
            }
        [DispId(527)]
        public void Remove_PreviewGiveFeedback(GiveFeedbackEventHandler Event)
        {
            if (Event != null)
            {
                _ItemsControl.PreviewGiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.GiveFeedbackEventHandler>("PreviewGiveFeedback", _ItemsControl, Event, delegate (object sender, System.Windows.GiveFeedbackEventArgs e) { Event(sender, (GiveFeedbackEventArgs)e); });
            }
            }
        /// <summary>
        /// Pointer registration for PreviewGiveFeedback, DispId 528; a removal later supplies only
        /// the FunctionPointer.
        /// </summary>
        [DispId(528)]
        public void Add_PreviewGiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGiveFeedback", _ItemsControl, DelphiObject, FunctionPointer);
        }
        [DispId(529)]
        public void Remove_PreviewGiveFeedback(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGiveFeedback", _ItemsControl, FunctionPointer);
        }
        [DispId(530)]
        public void Add_PreviewGiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGiveFeedback", _ItemsControl, DelphiObject, ADelegate);
        }
        [DispId(531)]
        public void Remove_PreviewGiveFeedback(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGiveFeedback", _ItemsControl, ADelegate);
        }

        /// <summary>
        /// GiveFeedback, DispIds 532 to 537, is the bubbling counterpart of PreviewGiveFeedback.
        /// Its managed wrapper casts to the VallaRel GiveFeedbackEventArgs in the same way.
        /// </summary>
        [DispId(532)]
        public void Add_GiveFeedback(GiveFeedbackEventHandler Event)
        {
            if (Event != null)
            {
                _ItemsControl.GiveFeedback += ClrEventCallbacks.Instance.KeepHandler<System.Windows.GiveFeedbackEventHandler>("GiveFeedback", _ItemsControl, Event, delegate (object sender, System.Windows.GiveFeedbackEventArgs e) { Event(sender, (GiveFeedbackEventArgs)e); });
            }
            }
        [DispId(533)]
        public void Remove_GiveFeedback(GiveFeedbackEventHandler Event)
        {
            if (Event != null)
            {
                _ItemsControl.GiveFeedback -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.GiveFeedbackEventHandler>("GiveFeedback", _ItemsControl, Event, delegate (object sender, System.Windows.GiveFeedbackEventArgs e) { Event(sender, (GiveFeedbackEventArgs)e); });
            }
            }
        /// <summary>
        /// Pointer registration for GiveFeedback, DispId 534.
        /// </summary>
        [DispId(534)]
        public void Add_GiveFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _ItemsControl, DelphiObject, FunctionPointer);
        }
        [DispId(535)]
        public void Remove_GiveFeedback(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _ItemsControl, FunctionPointer);
        }
        [DispId(536)]
        public void Add_GiveFeedback(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GiveFeedback", _ItemsControl, DelphiObject, ADelegate);
        }
        [DispId(537)]
        public void Remove_GiveFeedback(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GiveFeedback", _ItemsControl, ADelegate);
        }


        /// <summary>
        /// This is the drop-target group. Every event from PreviewDragEnter through DragLeave uses
        /// DragEventHandler, so their methods differ only in the name string, the event accessed on
        /// `_ItemsControl`, and the DispId.
        /// </summary>
        [DispId(538)]
        public void Add_PreviewDragEnter(DragEventHandler Event)
        {
            if (Event != null)
            {
                // A null Event is skipped. Otherwise the wrapper casts each
                // System.Windows.DragEventArgs to the VallaRel DragEventArgs before calling the
                // host handler.
                _ItemsControl.PreviewDragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDragEnter", _ItemsControl, Event, delegate (object sender, System.Windows.DragEventArgs e) { Event(sender, (DragEventArgs)e); });
            }
            }
        [DispId(539)]
        public void Remove_PreviewDragEnter(DragEventHandler Event)
        {
            if (Event != null)
            {
                _ItemsControl.PreviewDragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDragEnter", _ItemsControl, Event, delegate (object sender, System.Windows.DragEventArgs e) { Event(sender, (DragEventArgs)e); });
            }
            }
        /// <summary>
        /// Pointer registration for PreviewDragEnter, DispId 540.
        /// </summary>
        [DispId(540)]
        public void Add_PreviewDragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragEnter", _ItemsControl, DelphiObject, FunctionPointer);
        }
        [DispId(541)]
        public void Remove_PreviewDragEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragEnter", _ItemsControl, FunctionPointer);
        }
        [DispId(542)]
        public void Add_PreviewDragEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragEnter", _ItemsControl, DelphiObject, ADelegate);
        }
        [DispId(543)]
        public void Remove_PreviewDragEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragEnter", _ItemsControl, ADelegate);
        }

        /// <summary>
        /// DragEnter is event k = 11 in the run, so its managed Add is 478 + 6 × 11 = 544 and its
        /// Delegate removal is 549.
        /// </summary>
        [DispId(544)]
        public void Add_DragEnter(DragEventHandler Event)
        {
            if (Event != null)
            {
                _ItemsControl.DragEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("DragEnter", _ItemsControl, Event, delegate (object sender, System.Windows.DragEventArgs e) { Event(sender, (DragEventArgs)e); });
            }
            }
        [DispId(545)]
        public void Remove_DragEnter(DragEventHandler Event)
        {
            if (Event != null)
            {
                // Same pairing rule as the other removals: name, control and Event must match what
                // Add_DragEnter gave KeepHandler for the -= to detach that wrapper.
                _ItemsControl.DragEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("DragEnter", _ItemsControl, Event, delegate (object sender, System.Windows.DragEventArgs e) { Event(sender, (DragEventArgs)e); });
            }
            }
        /// <summary>
        /// Pointer registration for DragEnter, DispId 546, with the same pass-through to
        /// RegisterEventCallBack.
        /// </summary>
        [DispId(546)]
        public void Add_DragEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _ItemsControl, DelphiObject, FunctionPointer);
        }
        [DispId(547)]
        public void Remove_DragEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _ItemsControl, FunctionPointer);
        }
        [DispId(548)]
        public void Add_DragEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragEnter", _ItemsControl, DelphiObject, ADelegate);
        }
        [DispId(549)]
        public void Remove_DragEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragEnter", _ItemsControl, ADelegate);
        }

        /// <summary>
        /// PreviewDragOver, DispIds 550 to 555. In WPF it is raised repeatedly while a drag moves
        /// over the control, so the cast wrapper runs on each raise.
        /// </summary>
        [DispId(550)]
        public void Add_PreviewDragOver(DragEventHandler Event)
        {
            if (Event != null)
            {
                _ItemsControl.PreviewDragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDragOver", _ItemsControl, Event, delegate (object sender, System.Windows.DragEventArgs e) { Event(sender, (DragEventArgs)e); });
            }
            }
        [DispId(551)]
        public void Remove_PreviewDragOver(DragEventHandler Event)
        {
            if (Event != null)
            {
                _ItemsControl.PreviewDragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDragOver", _ItemsControl, Event, delegate (object sender, System.Windows.DragEventArgs e) { Event(sender, (DragEventArgs)e); });
            }
            }
        /// <summary>
        /// Pointer registration for PreviewDragOver, DispId 552.
        /// </summary>
        [DispId(552)]
        public void Add_PreviewDragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragOver", _ItemsControl, DelphiObject, FunctionPointer);
        }
        [DispId(553)]
        public void Remove_PreviewDragOver(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragOver", _ItemsControl, FunctionPointer);
        }
        [DispId(554)]
        public void Add_PreviewDragOver(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragOver", _ItemsControl, DelphiObject, ADelegate);
        }
        [DispId(555)]
        public void Remove_PreviewDragOver(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragOver", _ItemsControl, ADelegate);
        }

        /// <summary>
        /// DragOver, DispIds 556 to 561, is the bubbling counterpart of PreviewDragOver.
        /// </summary>
        [DispId(556)]
        public void Add_DragOver(DragEventHandler Event)
        {
            if (Event != null)
            {
                _ItemsControl.DragOver += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("DragOver", _ItemsControl, Event, delegate (object sender, System.Windows.DragEventArgs e) { Event(sender, (DragEventArgs)e); });
            }
            }
        [DispId(557)]
        public void Remove_DragOver(DragEventHandler Event)
        {
            if (Event != null)
            {
                _ItemsControl.DragOver -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("DragOver", _ItemsControl, Event, delegate (object sender, System.Windows.DragEventArgs e) { Event(sender, (DragEventArgs)e); });
            }
            }
        /// <summary>
        /// Pointer registration for DragOver, DispId 558; its removal at 559 passes only the
        /// pointer.
        /// </summary>
        [DispId(558)]
        public void Add_DragOver(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _ItemsControl, DelphiObject, FunctionPointer);
        }
        [DispId(559)]
        public void Remove_DragOver(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _ItemsControl, FunctionPointer);
        }
        [DispId(560)]
        public void Add_DragOver(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DragOver", _ItemsControl, DelphiObject, ADelegate);
        }
        [DispId(561)]
        public void Remove_DragOver(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DragOver", _ItemsControl, ADelegate);
        }


        /// <summary>
        /// PreviewDragLeave, DispIds 562 to 567, is the last event here to get all six methods.
        /// </summary>
        [DispId(562)]
        public void Add_PreviewDragLeave(DragEventHandler Event)
        {
            if (Event != null)
            {
                _ItemsControl.PreviewDragLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("PreviewDragLeave", _ItemsControl, Event, delegate (object sender, System.Windows.DragEventArgs e) { Event(sender, (DragEventArgs)e); });
            }
            }
        [DispId(563)]
        public void Remove_PreviewDragLeave(DragEventHandler Event)
        {
            if (Event != null)
            {
                _ItemsControl.PreviewDragLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DragEventHandler>("PreviewDragLeave", _ItemsControl, Event, delegate (object sender, System.Windows.DragEventArgs e) { Event(sender, (DragEventArgs)e); });
            }
            }
        /// <summary>
        /// Pointer registration for PreviewDragLeave, DispId 564.
        /// </summary>
        [DispId(564)]
        public void Add_PreviewDragLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragLeave", _ItemsControl, DelphiObject, FunctionPointer);
        }
        [DispId(565)]
        public void Remove_PreviewDragLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragLeave", _ItemsControl, FunctionPointer);
        }
        /// <summary>
        /// Delegate registration for PreviewDragLeave, DispId 566, paired with the Delegate removal
        /// at 567.
        /// </summary>
        [DispId(566)]
        public void Add_PreviewDragLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewDragLeave", _ItemsControl, DelphiObject, ADelegate);
        }
        [DispId(567)]
        public void Remove_PreviewDragLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewDragLeave", _ItemsControl, ADelegate);
        }

        /// <summary>
        /// DragLeave is event k = 15 in the run, so its managed Add gets 478 + 6 × 15 = 568, the
        /// last number in this file.
        /// </summary>
        [DispId(568)]
        public void Add_DragLeave(DragEventHandler Event)
        {
            if (Event != null)
            {
                // As with the other managed adds, a null handler is skipped and the wrapped
                // handler receives the cast VallaRel DragEventArgs.
                _ItemsControl.DragLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DragEventHandler>("DragLeave", _ItemsControl, Event, delegate (object sender, System.Windows.DragEventArgs e) { Event(sender, (DragEventArgs)e); });
            }
        }
 #endregion
    }
}
