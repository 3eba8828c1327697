/*
 * Exposes the events and methods of a wrapped System.Windows.Forms BindingNavigator, held in
 * _BindingNavigator, to callers that bind by COM dispatch identifier. Each event offers up to
 * three subscription styles. The first takes a managed handler, wraps it through ClrEventCallbacks
 * KeepHandler or TakeHandler, and attaches it with += or -=. The other two register a native
 * object with either a function pointer or a Delegate in ClrEventCallbacks. Every call in one
 * region uses the same event name string as its key. Methods forward to the control, converting
 * wrapper arguments and results with explicit casts or the ClrUtils wrap and unwrap helpers.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
    public partial class BindingNavigator : IClrObject
    {
        #region "Events" 

        #region "Move_Event"
        /// <summary>
        /// Detaches a managed Move handler; a null handler is ignored. The delegate removed with -=
        /// is whatever TakeHandler returns for the "Move" name, this control and this handler. -=
        /// only removes a delegate equal to one already attached, so the new lambda built on this
        /// call cannot match an earlier subscription by itself.
        /// </summary>
        [DispId(529)]
        public void Remove_Move(EventHandler Event)
        {
            if (Event != null)
            {
                // Adapts the caller's EventHandler to the control's event by forwarding sender
                // unchanged and casting e to EventArgs.
                this._BindingNavigator.Move -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", this._BindingNavigator, Event, (sender, e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        /// <summary>
        /// Registers a native callback, given as a raw function pointer together with its native
        /// object, for Move on the wrapped control. The "Move" string and the control form the
        /// registration key that the removal overloads also use.
        /// </summary>
        [DispId(530)]
        public void Add_Move(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", this._BindingNavigator, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters by function pointer alone. No native object is passed, so the pointer, the
        /// event name and the control are the only values that identify the registration.
        /// </summary>
        [DispId(531)]
        public void Remove_Move(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", this._BindingNavigator, FunctionPointer);
        }

        /// <summary>
        /// Same registration as the pointer form, but the callback is supplied as a Delegate. The
        /// Delegate form and the pointer form go through different RegisterEventCallBack overloads.
        /// </summary>
        [DispId(532)]
        public void Add_Move(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", this._BindingNavigator, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes a Delegate-based Move registration. Pass the same Delegate that was given to
        /// Add_Move, since it is the only identifying argument besides the event name and control.
        /// </summary>
        [DispId(533)]
        public void Remove_Move(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", this._BindingNavigator, ADelegate);
        }
        #endregion

        #region "PreviewKeyDown_Event"
        /// <summary>
        /// Attaches a managed PreviewKeyDown handler. A null handler is skipped, so no empty
        /// wrapper is ever registered. The delegate returned by KeepHandler is what the control
        /// holds, and it is keyed by the name, control and handler that Remove_PreviewKeyDown
        /// passes to TakeHandler.
        /// </summary>
        [DispId(534)]
        public void Add_PreviewKeyDown(PreviewKeyDownEventHandler Event)
        {
            if (Event != null)
            {
                // Casts e to PreviewKeyDownEventArgs before calling the handler, so the caller's
                // delegate receives its declared argument type.
                this._BindingNavigator.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", this._BindingNavigator, Event, (sender, e) =>
                {
                    Event(sender, (PreviewKeyDownEventArgs)e);
                });
            }
        }

        /// <summary>
        /// Mirror of the add: same event name, same control, same handler, same adapter lambda.
        /// TakeHandler supplies the delegate that -= removes.
        /// </summary>
        [DispId(535)]
        public void Remove_PreviewKeyDown(PreviewKeyDownEventHandler Event)
        {
            if (Event != null)
            {
                this._BindingNavigator.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", this._BindingNavigator, Event, (sender, e) =>
                {
                    Event(sender, (PreviewKeyDownEventArgs)e);
                });
            }
        }

        /// <summary>
        /// Native function-pointer subscription to PreviewKeyDown on the wrapped control.
        /// </summary>
        [DispId(536)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", this._BindingNavigator, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes the pointer subscription registered under "PreviewKeyDown" for this control.
        /// </summary>
        [DispId(537)]
        public void Remove_PreviewKeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", this._BindingNavigator, FunctionPointer);
        }

        /// <summary>
        /// Native subscription in which the callback arrives as a Delegate instead of a raw
        /// pointer.
        /// </summary>
        [DispId(538)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", this._BindingNavigator, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes a Delegate subscription. The Delegate must be the one used on registration.
        /// </summary>
        [DispId(539)]
        public void Remove_PreviewKeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", this._BindingNavigator, ADelegate);
        }
        #endregion

        #region "Resize_Event"
        /// <summary>
        /// Attaches a managed Resize handler through KeepHandler. A null handler does nothing.
        /// </summary>
        [DispId(540)]
        public void Add_Resize(EventHandler Event)
        {
            if (Event != null)
            {
                // The generic argument System.EventHandler fixes the type of the delegate that
                // KeepHandler returns, which must match the control's Resize event for += to
                // compile.
                this._BindingNavigator.Resize += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", this._BindingNavigator, Event, (sender, e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        /// <summary>
        /// Detaches a managed Resize handler, using the delegate that TakeHandler looks up for the
        /// same key.
        /// </summary>
        [DispId(541)]
        public void Remove_Resize(EventHandler Event)
        {
            if (Event != null)
            {
                this._BindingNavigator.Resize -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", this._BindingNavigator, Event, (sender, e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        /// <summary>
        /// Registers a native pointer callback for Resize under the "Resize" key.
        /// </summary>
        [DispId(542)]
        public void Add_Resize(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", this._BindingNavigator, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters a native pointer callback from Resize.
        /// </summary>
        [DispId(543)]
        public void Remove_Resize(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", this._BindingNavigator, FunctionPointer);
        }

        /// <summary>
        /// Registers a native Delegate callback for Resize.
        /// </summary>
        [DispId(544)]
        public void Add_Resize(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", this._BindingNavigator, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Unregisters a native Delegate callback from Resize.
        /// </summary>
        [DispId(545)]
        public void Remove_Resize(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", this._BindingNavigator, ADelegate);
        }
        #endregion

        #region "ChangeUICues_Event"
        /// <summary>
        /// Attaches a managed ChangeUICues handler typed as UICuesEventHandler. Null input is
        /// ignored.
        /// </summary>
        [DispId(546)]
        public void Add_ChangeUICues(UICuesEventHandler Event)
        {
            if (Event != null)
            {
                // The lambda casts e to UICuesEventArgs, so the caller sees the focus and keyboard
                // cue details of the event.
                this._BindingNavigator.ChangeUICues += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", this._BindingNavigator, Event, (sender, e) =>
                {
                    Event(sender, (UICuesEventArgs)e);
                });
            }
        }

        /// <summary>
        /// Detaches a ChangeUICues handler by the same name, control and handler key used when
        /// adding it.
        /// </summary>
        [DispId(547)]
        public void Remove_ChangeUICues(UICuesEventHandler Event)
        {
            if (Event != null)
            {
                this._BindingNavigator.ChangeUICues -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", this._BindingNavigator, Event, (sender, e) =>
                {
                    Event(sender, (UICuesEventArgs)e);
                });
            }
        }

        /// <summary>
        /// Native pointer subscription to ChangeUICues.
        /// </summary>
        [DispId(548)]
        public void Add_ChangeUICues(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", this._BindingNavigator, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes the native pointer subscription from ChangeUICues.
        /// </summary>
        [DispId(549)]
        public void Remove_ChangeUICues(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", this._BindingNavigator, FunctionPointer);
        }

        /// <summary>
        /// Native Delegate subscription to ChangeUICues.
        /// </summary>
        [DispId(550)]
        public void Add_ChangeUICues(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", this._BindingNavigator, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes the native Delegate subscription from ChangeUICues.
        /// </summary>
        [DispId(551)]
        public void Remove_ChangeUICues(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", this._BindingNavigator, ADelegate);
        }
        #endregion

        #region "StyleChanged_Event"
        /// <summary>
        /// Attaches a managed StyleChanged handler. A null handler is skipped.
        /// </summary>
        [DispId(552)]
        public void Add_StyleChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._BindingNavigator.StyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", this._BindingNavigator, Event, (sender, e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        /// <summary>
        /// Detaches a managed StyleChanged handler via TakeHandler.
        /// </summary>
        [DispId(553)]
        public void Remove_StyleChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._BindingNavigator.StyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", this._BindingNavigator, Event, (sender, e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        /// <summary>
        /// Native pointer subscription keyed by "StyleChanged"; the key string must match the one
        /// used by the removal overloads.
        /// </summary>
        [DispId(554)]
        public void Add_StyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", this._BindingNavigator, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes the native pointer subscription from StyleChanged.
        /// </summary>
        [DispId(555)]
        public void Remove_StyleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", this._BindingNavigator, FunctionPointer);
        }

        /// <summary>
        /// Native Delegate subscription to StyleChanged.
        /// </summary>
        [DispId(556)]
        public void Add_StyleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", this._BindingNavigator, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes the native Delegate subscription from StyleChanged.
        /// </summary>
        [DispId(557)]
        public void Remove_StyleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", this._BindingNavigator, ADelegate);
        }
        #endregion

        #region "SystemColorsChanged_Event"
        /// <summary>
        /// Attaches a managed SystemColorsChanged handler. A null handler is ignored.
        /// </summary>
        [DispId(558)]
        public void Add_SystemColorsChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._BindingNavigator.SystemColorsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", this._BindingNavigator, Event, (sender, e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        /// <summary>
        /// Detaches a managed SystemColorsChanged handler using the same key as the add.
        /// </summary>
        [DispId(559)]
        public void Remove_SystemColorsChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._BindingNavigator.SystemColorsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", this._BindingNavigator, Event, (sender, e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        /// <summary>
        /// Native pointer subscription to SystemColorsChanged.
        /// </summary>
        [DispId(560)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", this._BindingNavigator, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes the native pointer subscription from SystemColorsChanged.
        /// </summary>
        [DispId(561)]
        public void Remove_SystemColorsChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", this._BindingNavigator, FunctionPointer);
        }

        /// <summary>
        /// Native Delegate subscription to SystemColorsChanged.
        /// </summary>
        [DispId(562)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", this._BindingNavigator, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes the native Delegate subscription from SystemColorsChanged.
        /// </summary>
        [DispId(563)]
        public void Remove_SystemColorsChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", this._BindingNavigator, ADelegate);
        }
        #endregion

        #region "Validating_Event"
        /// <summary>
        /// The caller's handler is the wrapper CancelEventHandler, while the control's Validating
        /// event takes System.ComponentModel.CancelEventHandler. KeepHandler is asked for the
        /// System type, and the lambda bridges the two by casting e to the wrapper CancelEventArgs.
        /// </summary>
        [DispId(564)]
        public void Add_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            if (Event != null)
            {
                this._BindingNavigator.Validating += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", this._BindingNavigator, Event, (sender, e) =>
                {
                    // The handler receives the converted argument object. Whether a Cancel set
                    // there reaches the control depends on that cast, because the control reads
                    // Cancel from its own System argument after handlers return.
                    Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e);
                });
            }
        }

        /// <summary>
        /// Detaches a Validating handler. It uses the same System generic type and the same wrapper
        /// cast as the add, so both calls build identical keys.
        /// </summary>
        [DispId(565)]
        public void Remove_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            if (Event != null)
            {
                this._BindingNavigator.Validating -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", this._BindingNavigator, Event, (sender, e) =>
                {
                    Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e);
                });
            }
        }

        /// <summary>
        /// Native pointer subscription to Validating on the wrapped control.
        /// </summary>
        [DispId(566)]
        public void Add_Validating(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", this._BindingNavigator, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes the native pointer subscription from Validating.
        /// </summary>
        [DispId(567)]
        public void Remove_Validating(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", this._BindingNavigator, FunctionPointer);
        }

        /// <summary>
        /// Native Delegate subscription to Validating.
        /// </summary>
        [DispId(568)]
        public void Add_Validating(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", this._BindingNavigator, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes the native Delegate subscription from Validating.
        /// </summary>
        [DispId(569)]
        public void Remove_Validating(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", this._BindingNavigator, ADelegate);
        }
        #endregion

        #region "Validated_Event"
        /// <summary>
        /// Attaches a managed Validated handler, which runs after Validating completes without
        /// cancellation. A null handler is ignored.
        /// </summary>
        [DispId(570)]
        public void Add_Validated(EventHandler Event)
        {
            if (Event != null)
            {
                this._BindingNavigator.Validated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", this._BindingNavigator, Event, (sender, e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        /// <summary>
        /// Detaches a managed Validated handler via TakeHandler.
        /// </summary>
        [DispId(571)]
        public void Remove_Validated(EventHandler Event)
        {
            if (Event != null)
            {
                this._BindingNavigator.Validated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", this._BindingNavigator, Event, (sender, e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        /// <summary>
        /// Native pointer subscription to Validated.
        /// </summary>
        [DispId(572)]
        public void Add_Validated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", this._BindingNavigator, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes the native pointer subscription from Validated.
        /// </summary>
        [DispId(573)]
        public void Remove_Validated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", this._BindingNavigator, FunctionPointer);
        }

        /// <summary>
        /// Native Delegate subscription to Validated.
        /// </summary>
        [DispId(574)]
        public void Add_Validated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", this._BindingNavigator, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes the native Delegate subscription from Validated.
        /// </summary>
        [DispId(575)]
        public void Remove_Validated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", this._BindingNavigator, ADelegate);
        }
        #endregion

        #region "ParentChanged_Event"
        /// <summary>
        /// Attaches a managed ParentChanged handler. A null handler is skipped.
        /// </summary>
        [DispId(576)]
        public void Add_ParentChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._BindingNavigator.ParentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", this._BindingNavigator, Event, (sender, e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        /// <summary>
        /// Detaches a managed ParentChanged handler with the same name, control and handler key.
        /// </summary>
        [DispId(577)]
        public void Remove_ParentChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._BindingNavigator.ParentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", this._BindingNavigator, Event, (sender, e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        /// <summary>
        /// Native pointer subscription to ParentChanged.
        /// </summary>
        [DispId(578)]
        public void Add_ParentChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", this._BindingNavigator, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes the native pointer subscription from ParentChanged.
        /// </summary>
        [DispId(579)]
        public void Remove_ParentChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", this._BindingNavigator, FunctionPointer);
        }

        /// <summary>
        /// Native Delegate subscription to ParentChanged.
        /// </summary>
        [DispId(580)]
        public void Add_ParentChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", this._BindingNavigator, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes the native Delegate subscription from ParentChanged.
        /// </summary>
        [DispId(581)]
        public void Remove_ParentChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", this._BindingNavigator, ADelegate);
        }
        #endregion

        #region "ImeModeChanged_Event"
        /// <summary>
        /// Attaches a managed ImeModeChanged handler. A null handler is ignored.
        /// </summary>
        [DispId(582)]
        public void Add_ImeModeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._BindingNavigator.ImeModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", this._BindingNavigator, Event, (sender, e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        /// <summary>
        /// Detaches a managed ImeModeChanged handler via TakeHandler.
        /// </summary>
        [DispId(583)]
        public void Remove_ImeModeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                this._BindingNavigator.ImeModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", this._BindingNavigator, Event, (sender, e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        /// <summary>
        /// Native pointer subscription to ImeModeChanged.
        /// </summary>
        [DispId(584)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", this._BindingNavigator, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes the native pointer subscription from ImeModeChanged.
        /// </summary>
        [DispId(585)]
        public void Remove_ImeModeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", this._BindingNavigator, FunctionPointer);
        }

        /// <summary>
        /// Native Delegate subscription to ImeModeChanged.
        /// </summary>
        [DispId(586)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", this._BindingNavigator, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes the native Delegate subscription from ImeModeChanged.
        /// </summary>
        [DispId(587)]
        public void Remove_ImeModeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", this._BindingNavigator, ADelegate);
        }
        #endregion

        #region "Disposed_Event"
        /// <summary>
        /// Attaches a managed Disposed handler, raised by the wrapped control when it is disposed.
        /// A null handler is ignored.
        /// </summary>
        [DispId(588)]
        public void Add_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                this._BindingNavigator.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", this._BindingNavigator, Event, (sender, e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        /// <summary>
        /// Detaches a managed Disposed handler using the same key as the add.
        /// </summary>
        [DispId(589)]
        public void Remove_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                this._BindingNavigator.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", this._BindingNavigator, Event, (sender, e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }

        /// <summary>
        /// Native pointer subscription to Disposed on the wrapped control.
        /// </summary>
        [DispId(590)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", this._BindingNavigator, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes the native pointer subscription from Disposed.
        /// </summary>
        [DispId(591)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._BindingNavigator, FunctionPointer);
        }

        /// <summary>
        /// Native Delegate subscription to Disposed.
        /// </summary>
        [DispId(592)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", this._BindingNavigator, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes the native Delegate subscription from Disposed.
        /// </summary>
        [DispId(593)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._BindingNavigator, ADelegate);
        }
        #endregion

        #endregion

        #region "Methods"

        /// <summary>
        /// Starts the control's ISupportInitialize batch. Calls must be paired with EndInit, and
        /// the control defers initialization work between the two.
        /// </summary>
        [DispId(594)]
        public void BeginInit()
        {
            this._BindingNavigator.BeginInit();
        }

        /// <summary>
        /// Ends the initialization batch begun by BeginInit.
        /// </summary>
        [DispId(595)]
        public void EndInit()
        {
            this._BindingNavigator.EndInit();
        }

        /// <summary>
        /// Forwards to the control, which adds its standard navigation items to the strip.
        /// </summary>
        [DispId(596)]
        public void AddStandardItems()
        {
            this._BindingNavigator.AddStandardItems();
        }

        /// <summary>
        /// Returns the control's validation result as is; true means validation succeeded.
        /// </summary>
        [DispId(597)]
        public bool Validate()
        {
            return this._BindingNavigator.Validate();
        }

        /// <summary>
        /// start is converted to the System ToolStripItem, and the found item is converted back
        /// through the wrapper's explicit casts. direction is already a System enum and passes
        /// through unchanged.
        /// </summary>
        [DispId(598)]
        public VallaRel.Windows.Forms.ToolStripItem GetNextItem(VallaRel.Windows.Forms.ToolStripItem start, System.Windows.Forms.ArrowDirection direction)
        {
            return (VallaRel.Windows.Forms.ToolStripItem)this._BindingNavigator.GetNextItem((System.Windows.Forms.ToolStripItem)start, direction);
        }

        /// <summary>
        /// The wrapper Point is cast to System.Drawing.Point in client coordinates, and the child
        /// control found there is cast back to the wrapper Control.
        /// </summary>
        [DispId(599)]
        public VallaRel.Windows.Forms.Control GetChildAtPoint(VallaRel.Drawing.Point point)
        {
            return (VallaRel.Windows.Forms.Control)this._BindingNavigator.GetChildAtPoint((System.Drawing.Point)point);
        }

        /// <summary>
        /// Same lookup as the single-argument form, with skipValue telling the control which
        /// children to ignore, such as invisible or disabled ones.
        /// </summary>
        [DispId(600)]
        public VallaRel.Windows.Forms.Control GetChildAtPoint(VallaRel.Drawing.Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue)
        {
            return (VallaRel.Windows.Forms.Control)this._BindingNavigator.GetChildAtPoint((System.Drawing.Point)pt, skipValue);
        }

        /// <summary>
        /// Hit-tests the strip at client coordinates x and y, returning the item there cast to the
        /// wrapper type.
        /// </summary>
        [DispId(601)]
        public VallaRel.Windows.Forms.ToolStripItem GetItemAt(int x, int y)
        {
            return (VallaRel.Windows.Forms.ToolStripItem)this._BindingNavigator.GetItemAt(x, y);
        }

        /// <summary>
        /// Point form of GetItemAt; the point is cast to System.Drawing.Point first.
        /// </summary>
        [DispId(602)]
        public VallaRel.Windows.Forms.ToolStripItem GetItemAt(VallaRel.Drawing.Point point)
        {
            return (VallaRel.Windows.Forms.ToolStripItem)this._BindingNavigator.GetItemAt((System.Drawing.Point)point);
        }

        /// <summary>
        /// Queues method on the control's UI thread. The System IAsyncResult is wrapped by
        /// ClrUtils.Wrap, and EndInvoke expects that wrapped object back, since it unwraps it with
        /// ClrUtils.UnWrap before passing it on.
        /// </summary>
        [DispId(603)]
        public void ResetMinimumSize()
        {
            this._BindingNavigator.ResetMinimumSize();
        }

        [DispId(604)]
        public void SetAutoScrollMargin(int x, int y)
        {
            this._BindingNavigator.SetAutoScrollMargin(x, y);
        }

        /// <summary>
        /// Overrides ToString so the wrapper reports the same text as the wrapped control.
        /// </summary>
        [DispId(605)]
        public override string ToString()
        {
            return this._BindingNavigator.ToString();
        }

        /// <summary>
        /// Scrolls activeControl, cast to the System Control, into view within the control's
        /// scrollable area.
        /// </summary>
        [DispId(606)]
        public void ScrollControlIntoView(VallaRel.Windows.Forms.Control activeControl)
        {
            this._BindingNavigator.ScrollControlIntoView((System.Windows.Forms.Control)activeControl);
        }

        /// <summary>
        /// Forwards to the control, which resets its binding source to refresh the bound items.
        /// </summary>
        [DispId(607)]
        public void ResetBindings()
        {
            this._BindingNavigator.ResetBindings();
        }

        /// <summary>
        /// Asks the control for its preferred size within proposedSize, casting the size in both
        /// directions.
        /// </summary>
        [DispId(608)]
        public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size proposedSize)
        {
            return (VallaRel.Drawing.Size)this._BindingNavigator.GetPreferredSize((System.Drawing.Size)proposedSize);
        }

        [DispId(609)]
        public IAsyncResult BeginInvoke(Delegate method)
        {
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(this._BindingNavigator.BeginInvoke((System.Delegate)method));
        }

        /// <summary>
        /// The ObjectArray is cast to object[] so its elements become the arguments passed to
        /// method.
        /// </summary>
        [DispId(610)]
        public IAsyncResult BeginInvoke(Delegate method, ObjectArray args)
        {
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(this._BindingNavigator.BeginInvoke((System.Delegate)method, (object[])args));
        }

        [DispId(611)]
        public void BringToFront()
        {
            this._BindingNavigator.BringToFront();
        }

        /// <summary>
        /// Cast ctl to the System Control and ask whether it is a descendant of the wrapped
        /// control.
        /// </summary>
        [DispId(612)]
        public bool Contains(VallaRel.Windows.Forms.Control ctl)
        {
            return this._BindingNavigator.Contains((System.Windows.Forms.Control)ctl);
        }

        /// <summary>
        /// Casts the System Graphics that the control creates to the wrapper type. Graphics
        /// obtained this way is meant to be disposed by the caller.
        /// </summary>
        [DispId(613)]
        public VallaRel.Drawing.Graphics CreateGraphics()
        {
            return (VallaRel.Drawing.Graphics)this._BindingNavigator.CreateGraphics();
        }

        [DispId(614)]
        public void CreateControl()
        {
            this._BindingNavigator.CreateControl();
        }

        /// <summary>
        /// data passes through ClrUtils.UnwrapObject before reaching the control. The returned
        /// DragDropEffects is the effect the drop target chose.
        /// </summary>
        [DispId(615)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            return this._BindingNavigator.DoDragDrop(VallaRel.Common.ClrUtils.UnwrapObject(data), allowedEffects);
        }

        /// <summary>
        /// ClrObject overload of DoDragDrop. It uses the same UnwrapObject call, so both overloads
        /// hand the control the same kind of payload.
        /// </summary>
        [DispId(616)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            return this._BindingNavigator.DoDragDrop(VallaRel.Common.ClrUtils.UnwrapObject(data), allowedEffects);
        }

        [DispId(617)]
        public void DrawToBitmap(VallaRel.Drawing.Bitmap bitmap, VallaRel.Drawing.Rectangle targetBounds)
        {
            this._BindingNavigator.DrawToBitmap((System.Drawing.Bitmap)bitmap, (System.Drawing.Rectangle)targetBounds);
        }

        /// <summary>
        /// Unwraps the IAsyncResult returned by BeginInvoke and returns the delegate's result as a
        /// plain object.
        /// </summary>
        [DispId(618)]
        public object EndInvoke(IAsyncResult asyncResult)
        {
            return this._BindingNavigator.EndInvoke(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        /// <summary>
        /// Same as EndInvoke, but the result is converted with ClrUtils.AsClrObject. The trailing
        /// underscore is needed because C# overloads cannot differ by return type alone.
        /// </summary>
        [DispId(619)]
        public ClrObject EndInvoke_(IAsyncResult asyncResult)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._BindingNavigator.EndInvoke(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult)));
        }

        /// <summary>
        /// Returns the form containing the control, cast to the wrapper Form.
        /// </summary>
        [DispId(620)]
        public VallaRel.Windows.Forms.Form FindForm()
        {
            return (VallaRel.Windows.Forms.Form)this._BindingNavigator.FindForm();
        }

        /// <summary>
        /// Returns the control's answer on whether the input focus request succeeded.
        /// </summary>
        [DispId(621)]
        public bool Focus()
        {
            return this._BindingNavigator.Focus();
        }

        /// <summary>
        /// The result is an interface, so it goes through ClrUtils.Wrap instead of a cast.
        /// </summary>
        [DispId(622)]
        public VallaRel.Windows.Forms.IContainerControl GetContainerControl()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Forms.IContainerControl>(this._BindingNavigator.GetContainerControl());
        }

        /// <summary>
        /// Finds the next control in tab order after ctl; forward false searches backwards.
        /// </summary>
        [DispId(623)]
        public VallaRel.Windows.Forms.Control GetNextControl(VallaRel.Windows.Forms.Control ctl, bool forward)
        {
            return (VallaRel.Windows.Forms.Control)this._BindingNavigator.GetNextControl((System.Windows.Forms.Control)ctl, forward);
        }

        [DispId(624)]
        public void Hide()
        {
            this._BindingNavigator.Hide();
        }

        /// <summary>
        /// Invalidates only the given region, which is cast to System.Drawing.Region first.
        /// </summary>
        [DispId(625)]
        public void Invalidate(VallaRel.Drawing.Region region)
        {
            this._BindingNavigator.Invalidate((System.Drawing.Region)region);
        }

        /// <summary>
        /// Region invalidation with the option to invalidate child controls as well.
        /// </summary>
        [DispId(626)]
        public void Invalidate(VallaRel.Drawing.Region region, bool invalidateChildren)
        {
            this._BindingNavigator.Invalidate((System.Drawing.Region)region, invalidateChildren);
        }

        /// <summary>
        /// Invalidates the whole client area so it is repainted on the next paint cycle.
        /// </summary>
        [DispId(627)]
        public void Invalidate()
        {
            this._BindingNavigator.Invalidate();
        }

        /// <summary>
        /// Whole-area invalidation; invalidateChildren also marks the child controls for repaint.
        /// </summary>
        [DispId(628)]
        public void Invalidate(bool invalidateChildren)
        {
            this._BindingNavigator.Invalidate(invalidateChildren);
        }

        /// <summary>
        /// Invalidates the rectangle rc, cast to System.Drawing.Rectangle first.
        /// </summary>
        [DispId(629)]
        public void Invalidate(VallaRel.Drawing.Rectangle rc)
        {
            this._BindingNavigator.Invalidate((System.Drawing.Rectangle)rc);
        }

        /// <summary>
        /// Rectangle invalidation with an optional child invalidation flag.
        /// </summary>
        [DispId(630)]
        public void Invalidate(VallaRel.Drawing.Rectangle rc, bool invalidateChildren)
        {
            this._BindingNavigator.Invalidate((System.Drawing.Rectangle)rc, invalidateChildren);
        }

        /// <summary>
        /// Runs method synchronously on the control's UI thread and returns its result as a plain
        /// object.
        /// </summary>
        [DispId(631)]
        public object Invoke(Delegate method)
        {
            return this._BindingNavigator.Invoke((System.Delegate)method);
        }

        /// <summary>
        /// Same as Invoke, with the result converted by ClrUtils.AsClrObject.
        /// </summary>
        [DispId(632)]
        public ClrObject Invoke_(Delegate method)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._BindingNavigator.Invoke((System.Delegate)method));
        }

        /// <summary>
        /// Synchronous invoke with arguments; ObjectArray is cast to object[].
        /// </summary>
        [DispId(633)]
        public object Invoke(Delegate method, ObjectArray args)
        {
            return this._BindingNavigator.Invoke((System.Delegate)method, (object[])args);
        }

        /// <summary>
        /// Argument-taking invoke with the result converted by ClrUtils.AsClrObject.
        /// </summary>
        [DispId(634)]
        public ClrObject Invoke_(Delegate method, ObjectArray args)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._BindingNavigator.Invoke((System.Delegate)method, (object[])args));
        }

        [DispId(635)]
        public void PerformLayout()
        {
            this._BindingNavigator.PerformLayout();
        }

        /// <summary>
        /// Forces layout, naming which child control and which property caused it.
        /// </summary>
        [DispId(636)]
        public void PerformLayout(VallaRel.Windows.Forms.Control affectedControl, string affectedProperty)
        {
            this._BindingNavigator.PerformLayout((System.Windows.Forms.Control)affectedControl, affectedProperty);
        }

        /// <summary>
        /// Converts a screen point to client coordinates, casting the point in both directions.
        /// </summary>
        [DispId(637)]
        public VallaRel.Drawing.Point PointToClient(VallaRel.Drawing.Point p)
        {
            return (VallaRel.Drawing.Point)this._BindingNavigator.PointToClient((System.Drawing.Point)p);
        }

        [DispId(638)]
        public VallaRel.Drawing.Point PointToScreen(VallaRel.Drawing.Point p)
        {
            return (VallaRel.Drawing.Point)this._BindingNavigator.PointToScreen((System.Drawing.Point)p);
        }

        /// <summary>
        /// The wrapper Message is copied into a System Message, passed by ref, and then copied back
        /// into msg. Without the copy back, the caller would not see changes the control made. The
        /// result is true when the control handled the message.
        /// </summary>
        [DispId(639)]
        public bool PreProcessMessage(ref Message msg)
        {
            System.Windows.Forms.Message message = (System.Windows.Forms.Message)msg;
            bool result = this._BindingNavigator.PreProcessMessage(ref message);

            msg = (Message)message;
            return result;
        }

        /// <summary>
        /// Same by-ref round trip as PreProcessMessage. The returned PreProcessControlState tells
        /// whether the message was processed, needs further processing, or was not needed.
        /// </summary>
        [DispId(640)]
        public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref Message msg)
        {
            System.Windows.Forms.Message message = (System.Windows.Forms.Message)msg;
            System.Windows.Forms.PreProcessControlState result = this._BindingNavigator.PreProcessControlMessage(ref message);

            msg = (Message)message;

            return result;
        }

        /// <summary>
        /// Returns BackColor to its ambient value. The other Reset methods below do the same for
        /// their own property.
        /// </summary>
        [DispId(641)]
        public void ResetBackColor()
        {
            this._BindingNavigator.ResetBackColor();
        }

        [DispId(642)]
        public void ResetCursor()
        {
            this._BindingNavigator.ResetCursor();
        }

        [DispId(643)]
        public void ResetFont()
        {
            this._BindingNavigator.ResetFont();
        }

        [DispId(644)]
        public void ResetForeColor()
        {
            this._BindingNavigator.ResetForeColor();
        }

        [DispId(645)]
        public void ResetRightToLeft()
        {
            this._BindingNavigator.ResetRightToLeft();
        }

        /// <summary>
        /// Converts a screen rectangle to client coordinates with casts in both directions.
        /// </summary>
        [DispId(646)]
        public VallaRel.Drawing.Rectangle RectangleToClient(VallaRel.Drawing.Rectangle r)
        {
            return (VallaRel.Drawing.Rectangle)this._BindingNavigator.RectangleToClient((System.Drawing.Rectangle)r);
        }

        [DispId(647)]
        public VallaRel.Drawing.Rectangle RectangleToScreen(VallaRel.Drawing.Rectangle r)
        {
            return (VallaRel.Drawing.Rectangle)this._BindingNavigator.RectangleToScreen((System.Drawing.Rectangle)r);
        }

        /// <summary>
        /// Invalidates the control and its children and repaints them at once.
        /// </summary>
        [DispId(648)]
        public void Refresh()
        {
            this._BindingNavigator.Refresh();
        }

        [DispId(649)]
        public void ResetText()
        {
            this._BindingNavigator.ResetText();
        }
        #endregion
    }
}
