/*
 * Exposes the events of the wrapped form held in _Form to outside callers, with one Add_ and one
 * Remove_ member per event for each of three subscription styles. Managed handlers of the delegate
 * types declared in this code's namespaces are wrapped in an anonymous method typed for the
 * framework event. The wrapper is passed through ClrEventCallbacks.Instance.KeepHandler and
 * attached with +=, and later detached with -= using what TakeHandler returns. Callers that supply
 * an object handle together with a function pointer or a Delegate never touch _Form's events here:
 * RegisterEventCallBack and UnRegisterEventCallBack receive the event name string and _Form with
 * them. The shared ClrEventCallbacks instance is therefore the one place these subscriptions are
 * tracked. An Add_ call and its matching Remove_ call must pass the same name string and the same
 * handler, pointer or delegate.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
    public partial class Form
        : IClrObject
    {
        /// <summary>
        /// DispId gives each member a fixed dispatch identifier for late-bound calls. The members
        /// of this file run consecutively from 560 to 666, so a new member must take an identifier
        /// unused anywhere in the partial class, or a dispatch call would land on the wrong method.
        /// </summary>
        [DispId(560)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Nothing is attached to _Form here. Getting MouseCaptureChanged to the native
            // function rests wholly on RegisterEventCallBack, which receives the event name, the
            // form, the caller's object handle and the pointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _Form, DelphiObject, FunctionPointer);
        }

        [DispId(561)]
        public void Remove_MouseCaptureChanged(IntPtr FunctionPointer)
        {
            // Only the function pointer, the name and the form identify what to drop; the object
            // handle given at registration is not passed. At this call two registrations with the
            // same pointer but different handles look the same.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _Form, FunctionPointer);
        }

        /// <summary>
        /// C# overload resolution picks this overload over the IntPtr pair only when the second
        /// argument is a Delegate or converts to one. Both overloads share the name and the leading
        /// IntPtr.
        /// </summary>
        [DispId(562)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The Delegate goes to the registry as given, without the wrapping adapter used by the
            // managed overloads. How it is invoked and with what arguments is decided inside
            // RegisterEventCallBack.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _Form, DelphiObject, ADelegate);
        }

        [DispId(563)]
        public void Remove_MouseCaptureChanged(Delegate ADelegate)
        {
            // This call uses the same "MouseCaptureChanged" string as the two
            // Add_MouseCaptureChanged overloads, so all of them address the same event in
            // ClrEventCallbacks. A typo in any copy would split registration and removal apart.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _Form, ADelegate);
        }

        /// <summary>
        /// The parameter is the MouseEventHandler visible in this namespace, while _Form.MouseDown
        /// needs System.Windows.Forms.MouseEventHandler. The handler therefore cannot be attached
        /// directly and is adapted first.
        /// </summary>
        [DispId(564)]
        public void Add_MouseDown(MouseEventHandler Event)
        {
            // A null handler is ignored rather than wrapped. The adapter calls Event
            // unconditionally, so wrapping null would throw NullReferenceException every time the
            // form raised MouseDown.
            if (Event != null)
            {
                // KeepHandler receives the event name, the form, the caller's handler and a
                // freshly built adapter, and its return value is what gets attached.
                // Remove_MouseDown passes the same name, form and handler to TakeHandler, so these
                // three values are what ties a removal to this add.
                _Form.MouseDown +=
                    ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _Form, Event, delegate(System.Object sender, System.Windows.Forms.MouseEventArgs e)
                        {
                            // The adapter forwards the framework's sender unchanged and casts the
                            // framework MouseEventArgs to the argument type Event declares. That
                            // conversion runs on every mouse-down the form reports.
                            Event(sender, (MouseEventArgs)e);
                        });
            }
        }

        /// <summary>
        /// Detaches a handler attached by Add_MouseDown(MouseEventHandler). A handler registered
        /// through the IntPtr overloads must be removed through the matching IntPtr overload,
        /// because that removal goes to UnRegisterEventCallBack instead of TakeHandler and -=.
        /// </summary>
        [DispId(565)]
        public void Remove_MouseDown(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // -= removes a delegate only when it equals one already attached. The adapter
                // built on the next lines is a new closure and equals none of them, so detaching
                // works only if TakeHandler returns the delegate KeepHandler handed out for this
                // name, form and handler.
                _Form.MouseDown -=
                    ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _Form, Event, delegate(System.Object sender, System.Windows.Forms.MouseEventArgs e)
                        {
                            // The adapter is rebuilt here so that TakeHandler gets the same
                            // argument list as KeepHandler. This code never invokes it during
                            // removal.
                            Event(sender, (MouseEventArgs)e);
                        });
            }
        }

        /// <summary>
        /// This is the native counterpart of the managed overload. The object handle and pointer go
        /// to the registry under "MouseDown", and only Remove_MouseDown(IntPtr) reverses this call.
        /// </summary>
        [DispId(566)]
        public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _Form, DelphiObject, FunctionPointer);
        }

        [DispId(567)]
        public void Remove_MouseDown(IntPtr FunctionPointer)
        {
            // Like the other pointer-based removals, this does not check for a zero pointer.
            // Whatever happens for an unknown or zero pointer is decided by
            // UnRegisterEventCallBack.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _Form, FunctionPointer);
        }

        [DispId(568)]
        public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Same event name as the pointer overload, so pointer and Delegate registrations for
            // MouseDown sit under one name and differ only in the kind of callback stored.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _Form, DelphiObject, ADelegate);
        }

        [DispId(569)]
        public void Remove_MouseDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _Form, ADelegate);
        }

        /// <summary>
        /// EventHandler is used here instead of MouseEventHandler because the framework's
        /// MouseEnter passes plain EventArgs. KeepHandler's generic argument must be
        /// System.EventHandler, since its result is attached to _Form.MouseEnter.
        /// </summary>
        [DispId(570)]
        public void Add_MouseEnter(EventHandler Event)
        {
            // Same null guard as the mouse-button events. Add_MouseEnter(null) creates no adapter
            // and changes nothing.
            if (Event != null)
            {
                _Form.MouseEnter +=
                    ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _Form, Event, delegate(System.Object sender, System.EventArgs e)
                        {
                            // The sender is passed through as the framework supplied it, typed as
                            // object. Event receives the framework's source object, not this
                            // wrapper instance.
                            Event(sender, (EventArgs)e);
                        });
            }
        }

        [DispId(571)]
        public void Remove_MouseEnter(EventHandler Event)
        {
            // The removal side also skips null, so Remove_MouseEnter(null) returns without calling
            // TakeHandler.
            if (Event != null)
            {
                _Form.MouseEnter -=
                    ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _Form, Event, delegate(System.Object sender, System.EventArgs e)
                        {
                            Event(sender, (EventArgs)e);
                        });
            }
        }

        [DispId(572)]
        public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registered under "MouseEnter"; the string is the only thing separating this
            // registration from the MouseLeave and MouseHover ones made with the same form and
            // pointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _Form, DelphiObject, FunctionPointer);
        }

        [DispId(573)]
        public void Remove_MouseEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _Form, FunctionPointer);
        }

        [DispId(574)]
        public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _Form, DelphiObject, ADelegate);
        }

        [DispId(575)]
        public void Remove_MouseEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _Form, ADelegate);
        }

        [DispId(576)]
        public void Add_MouseLeave(EventHandler Event)
        {
            if (Event != null)
            {
                // Adding the same handler twice calls KeepHandler twice with identical name, form
                // and handler. Whether that results in one attachment or two, and how many
                // Remove_MouseLeave calls then detach it, is decided by KeepHandler and
                // TakeHandler, so callers should pair each add with one remove.
                _Form.MouseLeave +=
                    ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _Form, Event, delegate(System.Object sender, System.EventArgs e)
                        {
                            Event(sender, (EventArgs)e);
                        });
            }
        }

        [DispId(577)]
        public void Remove_MouseLeave(EventHandler Event)
        {
            if (Event != null)
            {
                // The generic argument to TakeHandler must match the one given to KeepHandler in
                // Add_MouseLeave, System.EventHandler, because the returned delegate is removed
                // from an event of that type.
                _Form.MouseLeave -=
                    ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _Form, Event, delegate(System.Object sender, System.EventArgs e)
                        {
                            Event(sender, (EventArgs)e);
                        });
            }
        }

        [DispId(578)]
        public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _Form, DelphiObject, FunctionPointer);
        }

        [DispId(579)]
        public void Remove_MouseLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _Form, FunctionPointer);
        }

        [DispId(580)]
        public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _Form, DelphiObject, ADelegate);
        }

        [DispId(581)]
        public void Remove_MouseLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _Form, ADelegate);
        }

        [DispId(582)]
        public void Add_MouseHover(EventHandler Event)
        {
            if (Event != null)
            {
                // MouseHover follows the EventHandler pattern of MouseEnter and MouseLeave. Only
                // the name string and the target event differ, and both must be changed together
                // when this block is copied for another event.
                _Form.MouseHover +=
                    ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _Form, Event, delegate(System.Object sender, System.EventArgs e)
                        {
                            Event(sender, (EventArgs)e);
                        });
            }
        }

        [DispId(583)]
        public void Remove_MouseHover(EventHandler Event)
        {
            if (Event != null)
            {
                _Form.MouseHover -=
                    ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _Form, Event, delegate(System.Object sender, System.EventArgs e)
                        {
                            Event(sender, (EventArgs)e);
                        });
            }
        }

        [DispId(584)]
        public void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // A pointer registered here stays registered until Remove_MouseHover(IntPtr) is called
            // with the same pointer. Nothing in this file removes it when the form goes away.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _Form, DelphiObject, FunctionPointer);
        }

        [DispId(585)]
        public void Remove_MouseHover(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _Form, FunctionPointer);
        }

        [DispId(586)]
        public void Add_MouseHover(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _Form, DelphiObject, ADelegate);
        }

        [DispId(587)]
        public void Remove_MouseHover(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _Form, ADelegate);
        }

        [DispId(588)]
        public void Add_MouseMove(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // MouseMove runs for each mouse movement the form reports, so the cast in the
                // adapter and the call into Event run that often. Any work in Event adds to the
                // form's message handling on each move.
                _Form.MouseMove +=
                    ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _Form, Event, delegate(System.Object sender, System.Windows.Forms.MouseEventArgs e)
                        {
                            Event(sender, (MouseEventArgs)e);
                        });
            }
        }

        [DispId(589)]
        public void Remove_MouseMove(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // Removal mirrors the add exactly: same name string, same form, same handler and
                // the same generic argument. Changing any one of them on only one side leaves the
                // adapter attached.
                _Form.MouseMove -=
                    ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _Form, Event, delegate(System.Object sender, System.Windows.Forms.MouseEventArgs e)
                        {
                            Event(sender, (MouseEventArgs)e);
                        });
            }
        }

        [DispId(590)]
        public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _Form, DelphiObject, FunctionPointer);
        }

        [DispId(591)]
        public void Remove_MouseMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _Form, FunctionPointer);
        }

        [DispId(592)]
        public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _Form, DelphiObject, ADelegate);
        }

        [DispId(593)]
        public void Remove_MouseMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _Form, ADelegate);
        }

        [DispId(594)]
        public void Add_MouseUp(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // MouseUp uses the MouseEventHandler adapter shape shared with MouseDown,
                // MouseMove and MouseWheel, wrapping the handler in a
                // System.Windows.Forms.MouseEventHandler before it is attached.
                _Form.MouseUp +=
                    ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _Form, Event, delegate(System.Object sender, System.Windows.Forms.MouseEventArgs e)
                        {
                            Event(sender, (MouseEventArgs)e);
                        });
            }
        }

        [DispId(595)]
        public void Remove_MouseUp(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _Form.MouseUp -=
                    ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _Form, Event, delegate(System.Object sender, System.Windows.Forms.MouseEventArgs e)
                        {
                            Event(sender, (MouseEventArgs)e);
                        });
            }
        }

        [DispId(596)]
        public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _Form, DelphiObject, FunctionPointer);
        }

        [DispId(597)]
        public void Remove_MouseUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _Form, FunctionPointer);
        }

        [DispId(598)]
        public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _Form, DelphiObject, ADelegate);
        }

        [DispId(599)]
        public void Remove_MouseUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _Form, ADelegate);
        }

        [DispId(600)]
        public void Add_MouseWheel(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // MouseWheel's framework arguments are also MouseEventArgs, so the same cast to
                // the MouseEventArgs type Event declares carries the wheel data to the handler
                // along with the other mouse data.
                _Form.MouseWheel +=
                    ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _Form, Event, delegate(System.Object sender, System.Windows.Forms.MouseEventArgs e)
                        {
                            Event(sender, (MouseEventArgs)e);
                        });
            }
        }

        [DispId(601)]
        public void Remove_MouseWheel(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _Form.MouseWheel -=
                    ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _Form, Event, delegate(System.Object sender, System.Windows.Forms.MouseEventArgs e)
                        {
                            Event(sender, (MouseEventArgs)e);
                        });
            }
        }

        [DispId(602)]
        public void Add_MouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _Form, DelphiObject, FunctionPointer);
        }

        [DispId(603)]
        public void Remove_MouseWheel(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _Form, FunctionPointer);
        }

        [DispId(604)]
        public void Add_MouseWheel(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _Form, DelphiObject, ADelegate);
        }

        [DispId(605)]
        public void Remove_MouseWheel(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _Form, ADelegate);
        }

        [DispId(606)]
        public void Add_Move(EventHandler Event)
        {
            if (Event != null)
            {
                // "Move" is a different key from "MouseMove". Move follows the form's position,
                // and subscriptions to one are never found when removing the other, because the
                // name string is part of every lookup.
                _Form.Move +=
                    ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", _Form, Event, delegate(System.Object sender, System.EventArgs e)
                        {
                            Event(sender, (EventArgs)e);
                        });
            }
        }

        [DispId(607)]
        public void Remove_Move(EventHandler Event)
        {
            if (Event != null)
            {
                // As with every typed removal here, a handler never added leaves -= with whatever
                // TakeHandler returns. Removing a delegate that is not attached leaves the event
                // unchanged.
                _Form.Move -=
                    ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", _Form, Event, delegate(System.Object sender, System.EventArgs e)
                        {
                            Event(sender, (EventArgs)e);
                        });
            }
        }

        [DispId(608)]
        public void Add_Move(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _Form, DelphiObject, FunctionPointer);
        }

        [DispId(609)]
        public void Remove_Move(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _Form, FunctionPointer);
        }

        [DispId(610)]
        public void Add_Move(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _Form, DelphiObject, ADelegate);
        }

        [DispId(611)]
        public void Remove_Move(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _Form, ADelegate);
        }

        [DispId(612)]
        public void Add_PreviewKeyDown(PreviewKeyDownEventHandler Event)
        {
            if (Event != null)
            {
                // The generic argument and the anonymous method's parameter are both the
                // System.Windows.Forms PreviewKeyDown types, so the adapter matches
                // _Form.PreviewKeyDown. Only Event's parameter uses the type visible in this
                // namespace.
                _Form.PreviewKeyDown +=
                    ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _Form, Event, delegate(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
                        {
                            // The cast to PreviewKeyDownEventArgs resolves to whatever type that
                            // name means in this namespace. If it were the framework type the cast
                            // would do nothing, and any other type needs a conversion defined for
                            // it.
                            Event(sender, (PreviewKeyDownEventArgs)e);
                        });
            }
        }

        [DispId(613)]
        public void Remove_PreviewKeyDown(PreviewKeyDownEventHandler Event)
        {
            if (Event != null)
            {
                _Form.PreviewKeyDown -=
                    ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _Form, Event, delegate(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
                        {
                            Event(sender, (PreviewKeyDownEventArgs)e);
                        });
            }
        }

        [DispId(614)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for PreviewKeyDown takes the same three inputs as every other
            // pointer overload. The event name string alone selects which of the form's events the
            // registration is meant for.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _Form, DelphiObject, FunctionPointer);
        }

        [DispId(615)]
        public void Remove_PreviewKeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _Form, FunctionPointer);
        }

        [DispId(616)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _Form, DelphiObject, ADelegate);
        }

        [DispId(617)]
        public void Remove_PreviewKeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _Form, ADelegate);
        }

        [DispId(618)]
        public void Add_Resize(EventHandler Event)
        {
            if (Event != null)
            {
                // Resize uses plain EventHandler. The adapter casts the framework EventArgs to the
                // EventArgs visible here before calling Event.
                _Form.Resize +=
                    ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", _Form, Event, delegate(System.Object sender, System.EventArgs e)
                        {
                            Event(sender, (EventArgs)e);
                        });
            }
        }

        [DispId(619)]
        public void Remove_Resize(EventHandler Event)
        {
            if (Event != null)
            {
                _Form.Resize -=
                    ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", _Form, Event, delegate(System.Object sender, System.EventArgs e)
                        {
                            Event(sender, (EventArgs)e);
                        });
            }
        }

        [DispId(620)]
        public void Add_Resize(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _Form, DelphiObject, FunctionPointer);
        }

        [DispId(621)]
        public void Remove_Resize(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _Form, FunctionPointer);
        }

        [DispId(622)]
        public void Add_Resize(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _Form, DelphiObject, ADelegate);
        }

        [DispId(623)]
        public void Remove_Resize(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _Form, ADelegate);
        }

        [DispId(624)]
        public void Add_ChangeUICues(UICuesEventHandler Event)
        {
            if (Event != null)
            {
                // ChangeUICues needs a UICuesEventHandler on the framework side, so KeepHandler is
                // called with that type and the adapter's parameter is
                // System.Windows.Forms.UICuesEventArgs.
                _Form.ChangeUICues +=
                    ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _Form, Event, delegate(System.Object sender, System.Windows.Forms.UICuesEventArgs e)
                        {
                            // The cast to UICuesEventArgs hands Event the argument type it
                            // declares; the sender is forwarded unchanged.
                            Event(sender, (UICuesEventArgs)e);
                        });
            }
        }

        [DispId(625)]
        public void Remove_ChangeUICues(UICuesEventHandler Event)
        {
            if (Event != null)
            {
                _Form.ChangeUICues -=
                    ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _Form, Event, delegate(System.Object sender, System.Windows.Forms.UICuesEventArgs e)
                        {
                            Event(sender, (UICuesEventArgs)e);
                        });
            }
        }

        [DispId(626)]
        public void Add_ChangeUICues(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _Form, DelphiObject, FunctionPointer);
        }

        [DispId(627)]
        public void Remove_ChangeUICues(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _Form, FunctionPointer);
        }

        [DispId(628)]
        public void Add_ChangeUICues(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _Form, DelphiObject, ADelegate);
        }

        [DispId(629)]
        public void Remove_ChangeUICues(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _Form, ADelegate);
        }

        [DispId(630)]
        public void Add_StyleChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // StyleChanged is wired the same way as Resize, differing only in the name string
                // "StyleChanged" and the target event _Form.StyleChanged.
                _Form.StyleChanged +=
                    ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", _Form, Event, delegate(System.Object sender, System.EventArgs e)
                        {
                            Event(sender, (EventArgs)e);
                        });
            }
        }

        [DispId(631)]
        public void Remove_StyleChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _Form.StyleChanged -=
                    ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", _Form, Event, delegate(System.Object sender, System.EventArgs e)
                        {
                            Event(sender, (EventArgs)e);
                        });
            }
        }

        [DispId(632)]
        public void Add_StyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _Form, DelphiObject, FunctionPointer);
        }

        [DispId(633)]
        public void Remove_StyleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _Form, FunctionPointer);
        }

        [DispId(634)]
        public void Add_StyleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _Form, DelphiObject, ADelegate);
        }

        [DispId(635)]
        public void Remove_StyleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _Form, ADelegate);
        }

        [DispId(636)]
        public void Add_SystemColorsChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // SystemColorsChanged uses plain EventHandler. The adapter is attached to
                // _Form.SystemColorsChanged, so it runs only when the form itself raises that
                // event.
                _Form.SystemColorsChanged +=
                    ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", _Form, Event, delegate(System.Object sender, System.EventArgs e)
                        {
                            Event(sender, (EventArgs)e);
                        });
            }
        }

        [DispId(637)]
        public void Remove_SystemColorsChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _Form.SystemColorsChanged -=
                    ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", _Form, Event, delegate(System.Object sender, System.EventArgs e)
                        {
                            Event(sender, (EventArgs)e);
                        });
            }
        }

        [DispId(638)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _Form, DelphiObject, FunctionPointer);
        }

        [DispId(639)]
        public void Remove_SystemColorsChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _Form, FunctionPointer);
        }

        [DispId(640)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _Form, DelphiObject, ADelegate);
        }

        [DispId(641)]
        public void Remove_SystemColorsChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _Form, ADelegate);
        }

        /// <summary>
        /// Unlike the other typed members, the parameter is spelled out as
        /// VallaRel.ComponentModel.CancelEventHandler, which keeps it apart from
        /// System.ComponentModel.CancelEventHandler. That framework type is the one the form's
        /// Validating event requires.
        /// </summary>
        [DispId(642)]
        public void Add_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            if (Event != null)
            {
                // KeepHandler's generic argument is the System.ComponentModel delegate, since that
                // is the type _Form.Validating accepts. The VallaRel delegate is only ever called
                // from inside the adapter.
                _Form.Validating +=
                    ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", _Form, Event, delegate(System.Object sender, System.ComponentModel.CancelEventArgs e)
                        {
                            // The cast goes from System.ComponentModel.CancelEventArgs to
                            // VallaRel.ComponentModel.CancelEventArgs, two distinct types. It
                            // compiles only because a conversion or inheritance relation between
                            // them exists.
                            Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e);
                        });
            }
        }

        [DispId(643)]
        public void Remove_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            if (Event != null)
            {
                // The TakeHandler call repeats the System.ComponentModel type arguments of
                // Add_Validating. Using the VallaRel types here would not match the event's
                // delegate type.
                _Form.Validating -=
                    ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", _Form, Event, delegate(System.Object sender, System.ComponentModel.CancelEventArgs e)
                        {
                            Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e);
                        });
            }
        }

        [DispId(644)]
        public void Add_Validating(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _Form, DelphiObject, FunctionPointer);
        }

        [DispId(645)]
        public void Remove_Validating(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _Form, FunctionPointer);
        }

        [DispId(646)]
        public void Add_Validating(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _Form, DelphiObject, ADelegate);
        }

        [DispId(647)]
        public void Remove_Validating(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _Form, ADelegate);
        }

        [DispId(648)]
        public void Add_Validated(EventHandler Event)
        {
            if (Event != null)
            {
                // Validated carries no cancel flag, so it goes back to plain EventHandler and the
                // same shape as Resize.
                _Form.Validated +=
                    ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", _Form, Event, delegate(System.Object sender, System.EventArgs e)
                        {
                            Event(sender, (EventArgs)e);
                        });
            }
        }

        [DispId(649)]
        public void Remove_Validated(EventHandler Event)
        {
            if (Event != null)
            {
                _Form.Validated -=
                    ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", _Form, Event, delegate(System.Object sender, System.EventArgs e)
                        {
                            Event(sender, (EventArgs)e);
                        });
            }
        }

        [DispId(650)]
        public void Add_Validated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _Form, DelphiObject, FunctionPointer);
        }

        [DispId(651)]
        public void Remove_Validated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _Form, FunctionPointer);
        }

        [DispId(652)]
        public void Add_Validated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _Form, DelphiObject, ADelegate);
        }

        [DispId(653)]
        public void Remove_Validated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _Form, ADelegate);
        }

        [DispId(654)]
        public void Add_ParentChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // ParentChanged is wired with the EventHandler adapter and the name
                // "ParentChanged", which Remove_ParentChanged must repeat exactly.
                _Form.ParentChanged +=
                    ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", _Form, Event, delegate(System.Object sender, System.EventArgs e)
                        {
                            Event(sender, (EventArgs)e);
                        });
            }
        }

        [DispId(655)]
        public void Remove_ParentChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _Form.ParentChanged -=
                    ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", _Form, Event, delegate(System.Object sender, System.EventArgs e)
                        {
                            Event(sender, (EventArgs)e);
                        });
            }
        }

        [DispId(656)]
        public void Add_ParentChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _Form, DelphiObject, FunctionPointer);
        }

        [DispId(657)]
        public void Remove_ParentChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _Form, FunctionPointer);
        }

        [DispId(658)]
        public void Add_ParentChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _Form, DelphiObject, ADelegate);
        }

        [DispId(659)]
        public void Remove_ParentChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _Form, ADelegate);
        }

        [DispId(660)]
        public void Add_ImeModeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // ImeModeChanged follows the plain EventHandler pattern. The sender and arguments
                // the form supplies are forwarded to Event after the cast.
                _Form.ImeModeChanged +=
                    ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", _Form, Event, delegate(System.Object sender, System.EventArgs e)
                        {
                            Event(sender, (EventArgs)e);
                        });
            }
        }

        [DispId(661)]
        public void Remove_ImeModeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _Form.ImeModeChanged -=
                    ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", _Form, Event, delegate(System.Object sender, System.EventArgs e)
                        {
                            Event(sender, (EventArgs)e);
                        });
            }
        }

        [DispId(662)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _Form, DelphiObject, FunctionPointer);
        }

        [DispId(663)]
        public void Remove_ImeModeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _Form, FunctionPointer);
        }

        [DispId(664)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _Form, DelphiObject, ADelegate);
        }

        [DispId(665)]
        public void Remove_ImeModeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _Form, ADelegate);
        }
        /// <summary>
        /// Disposed is wired the same way as the other EventHandler events. The adapter is the
        /// delegate the form invokes when it is disposed, and it forwards the sender and arguments
        /// to Event.
        /// </summary>
        [DispId(666)]
        public void Add_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                // Name, form and handler go to KeepHandler under "Disposed", and the returned
                // delegate is attached to _Form.Disposed. A later removal would have to pass those
                // same three values to TakeHandler.
                _Form.Disposed +=
                    ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _Form, Event, delegate(System.Object sender, System.EventArgs e)
                        {
                            Event(sender, (EventArgs)e);
                        });
            }
        }

    }
}
