/*
 * Exposes the focus, mouse, move, resize, key-preview, UI-cue and style events of the control held
 * in _DataGridViewComboBoxEditingControl to a COM host, which reaches each method by its DispId.
 * The typed overloads wrap the host's .NET handler in an anonymous delegate and pass it, with the
 * event name and the control, to ClrEventCallbacks.Instance.KeepHandler or TakeHandler. They then
 * add the returned delegate to the control's event, or remove it. The other overloads hand an
 * object pointer, with a function pointer or a Delegate, to RegisterEventCallBack; removal hands
 * only the pointer or Delegate to UnRegisterEventCallBack, and neither form touches the control's
 * events here. All methods share that one registry instance and that one control field, and each
 * Remove passes the same event-name string as its Add.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VallaRel.Windows.Forms
{
    public partial class DataGridViewComboBoxEditingControl : IClrObject
    {
        /// <summary>
        /// The DispId numbers here run in one unbroken sequence from 491 to 585, four to six per
        /// event. The host reaches each overload through COM dispatch by its DispId, so renumbering
        /// or reordering them changes which method an existing host call binds to.
        /// </summary>
        [DispId(491)]
        public void Add_LostFocus(EventHandler Event)
        {
            // A null handler is ignored, so nothing is attached to the control. Each call with the
            // same handler wraps it in a new anonymous delegate, so calling this twice makes the
            // handler run twice per LostFocus.
            if (Event != null)
            {
                // KeepHandler gets the event name, the control, the caller's handler and the
                // wrapper. Its return value, not the wrapper itself, is what += attaches to
                // LostFocus. The type argument System.EventHandler matches the wrapper's (object,
                // EventArgs) shape.
                _DataGridViewComboBoxEditingControl.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.EventArgs e)
                    {
                        // The cast does nothing, because the wrapper's parameter already has the
                        // type the handler expects.
                        Event(sender, (System.EventArgs)e);
                    });
            }
        }
        /// <summary>
        /// The typed Remove mirrors Add_LostFocus with the same name, control and handler. Its
        /// wrapper is a new delegate object, separate from the one Add built, so what leaves
        /// LostFocus is whatever TakeHandler returns. If that equals no attached delegate, -=
        /// leaves the event as it was.
        /// </summary>
        [DispId(492)]
        public void Remove_LostFocus(EventHandler Event)
        {
            // A null handler makes the whole call do nothing, so neither TakeHandler nor the
            // control's event is reached.
            if (Event != null)
            {
                // This wrapper captures the same Event as the Add wrapper did, so both forward to
                // the same handler even though they are separate objects.
                _DataGridViewComboBoxEditingControl.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.EventArgs e)
                    {
                        Event(sender, (System.EventArgs)e);
                    });
            }
        }
        /// <summary>
        /// This is the host-callback form of Add_LostFocus. The host passes an object pointer and a
        /// function pointer, and the shared ClrEventCallbacks registry records them against this
        /// control under the event name "LostFocus".
        /// </summary>
        [DispId(493)]
        public void Add_LostFocus(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // The event-name string is the only thing tying this registration to LostFocus. It
            // must be spelled exactly like the event in the matching Remove_LostFocus call.
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// This removal takes only the function pointer and does not take the object pointer. The
        /// registry is asked to match on the event name, the control and this pointer.
        /// </summary>
        [DispId(494)]
        public void Remove_LostFocus(System.IntPtr FunctionPointer)
        {
            // No zero check is made here or in the other pointer and delegate forms. IntPtr.Zero
            // or a null Delegate goes to the registry as given, and the registry decides how it is
            // handled.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
        /// <summary>
        /// This overload takes a delegate instead of a raw function pointer. It uses the same
        /// registry and the same event name as the pointer form.
        /// </summary>
        [DispId(495)]
        public void Add_LostFocus(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // Add_LostFocus has two overloads that take two arguments. The host reaches the
            // function-pointer one as DispId 493 and this Delegate one as DispId 495, so the
            // number, not the argument type, selects it.
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }
        /// <summary>
        /// This is the delegate counterpart of the pointer removal. It passes the same event name
        /// and the same control.
        /// </summary>
        [DispId(496)]
        public void Remove_LostFocus(System.Delegate ADelegate)
        {
            // Only the Delegate travels back, not the object pointer given at DispId 495. The
            // registry has just the name, the control and the delegate to work from.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _DataGridViewComboBoxEditingControl, ADelegate);
        }
        /// <summary>
        /// Handlers attached here get MouseEventArgs. A null handler is ignored, and repeated calls
        /// stack extra wrappers.
        /// </summary>
        [DispId(497)]
        public void Add_MouseClick(MouseEventHandler Event)
        {
            // The check comes before KeepHandler, so a null handler leaves both the MouseClick
            // event and the registry untouched.
            if (Event != null)
            {
                // Sender and e are forwarded as received, so the host handler sees the same
                // MouseEventArgs object with its Button, Clicks and Location.
                _DataGridViewComboBoxEditingControl.MouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.Windows.Forms.MouseEventArgs e)
                    {
                        // The wrapper has no try/catch, so an exception thrown by the host handler
                        // leaves the wrapper and reaches the code raising MouseClick. Every
                        // wrapper in this file behaves the same way.
                        Event(sender, (System.Windows.Forms.MouseEventArgs)e);
                    });
            }
        }
        /// <summary>
        /// Keep the "MouseClick" name and the MouseEventHandler type argument here identical to
        /// Add_MouseClick, so that KeepHandler and TakeHandler receive the same key.
        /// </summary>
        [DispId(498)]
        public void Remove_MouseClick(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // Only TakeHandler's return value is subtracted from MouseClick. The wrapper built
                // on this line is just passed in.
                _DataGridViewComboBoxEditingControl.MouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.Windows.Forms.MouseEventArgs e)
                    {
                        Event(sender, (System.Windows.Forms.MouseEventArgs)e);
                    });
            }
        }
        /// <summary>
        /// "MouseClick" is the key the registry uses for this event. It must stay identical to the
        /// string in Remove_MouseClick.
        /// </summary>
        [DispId(499)]
        public void Add_MouseClick(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // This attaches nothing to the control's MouseClick event itself. The registry call is
            // the whole method.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// The object pointer passed at DispId 499 is not passed back here. Removal gives the
        /// registry only the name, the control and the function pointer.
        /// </summary>
        [DispId(500)]
        public void Remove_MouseClick(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
        /// <summary>
        /// The Delegate form is DispId 501 and the pointer form is 499. Both take two arguments, so
        /// the host's DispId decides which one runs.
        /// </summary>
        [DispId(501)]
        public void Add_MouseClick(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }
        /// <summary>
        /// This removes by Delegate under "MouseClick". The object pointer from DispId 501 is not
        /// passed back.
        /// </summary>
        [DispId(502)]
        public void Remove_MouseClick(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _DataGridViewComboBoxEditingControl, ADelegate);
        }
        /// <summary>
        /// Handlers attached here get MouseEventArgs. A null handler attaches nothing, and each
        /// call adds another wrapper.
        /// </summary>
        [DispId(503)]
        public void Add_MouseDoubleClick(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // The string passed to KeepHandler is "MouseDoubleClick", matching the event on
                // the left of +=. The compiler does not tie the two together, so renaming one
                // means changing both.
                _DataGridViewComboBoxEditingControl.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.Windows.Forms.MouseEventArgs e)
                    {
                        // e is already MouseEventArgs, so Button, Clicks and Location reach the
                        // handler unchanged.
                        Event(sender, (System.Windows.Forms.MouseEventArgs)e);
                    });
            }
        }
        /// <summary>
        /// Removal passes the same "MouseDoubleClick" name and MouseEventHandler type as
        /// Add_MouseDoubleClick.
        /// </summary>
        [DispId(504)]
        public void Remove_MouseDoubleClick(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // A fresh wrapper goes to TakeHandler. If TakeHandler's result matches no delegate
                // on MouseDoubleClick, -= changes nothing.
                _DataGridViewComboBoxEditingControl.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.Windows.Forms.MouseEventArgs e)
                    {
                        Event(sender, (System.Windows.Forms.MouseEventArgs)e);
                    });
            }
        }
        /// <summary>
        /// "MouseDoubleClick" keys this registration and must match the string used in
        /// Remove_MouseDoubleClick.
        /// </summary>
        [DispId(505)]
        public void Add_MouseDoubleClick(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // DelphiObject and FunctionPointer are passed through untouched. This method neither
            // reads nor checks either value.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// This pairs with DispId 505: same name and control, but only the function pointer is sent
        /// back.
        /// </summary>
        [DispId(506)]
        public void Remove_MouseDoubleClick(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
        /// <summary>
        /// The Delegate form sits at DispId 507 and differs from the pointer form at 505 only by
        /// number.
        /// </summary>
        [DispId(507)]
        public void Add_MouseDoubleClick(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }
        /// <summary>
        /// This removes by Delegate under "MouseDoubleClick". The object pointer given at DispId
        /// 507 is not passed back.
        /// </summary>
        [DispId(508)]
        public void Remove_MouseDoubleClick(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _DataGridViewComboBoxEditingControl, ADelegate);
        }
        /// <summary>
        /// This method follows the same EventHandler pattern as LostFocus. Null is ignored, and
        /// each call adds a separate wrapper.
        /// </summary>
        [DispId(509)]
        public void Add_MouseCaptureChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // The type argument is System.EventHandler rather than MouseEventHandler, because
                // MouseCaptureChanged carries plain EventArgs. The wrapper's e has that type too.
                _DataGridViewComboBoxEditingControl.MouseCaptureChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.EventArgs e)
                    {
                        Event(sender, (System.EventArgs)e);
                    });
            }
        }
        /// <summary>
        /// Removal mirrors Add_MouseCaptureChanged, with the same name and EventHandler type
        /// argument.
        /// </summary>
        [DispId(510)]
        public void Remove_MouseCaptureChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Only the value TakeHandler returns is removed from MouseCaptureChanged. This
                // wrapper itself was never attached.
                _DataGridViewComboBoxEditingControl.MouseCaptureChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.EventArgs e)
                    {
                        Event(sender, (System.EventArgs)e);
                    });
            }
        }
        /// <summary>
        /// "MouseCaptureChanged" keys this registration and must match the string used in the
        /// removal calls.
        /// </summary>
        [DispId(511)]
        public void Add_MouseCaptureChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// This removes by function pointer only. The object pointer registered at DispId 511 is
        /// not passed back.
        /// </summary>
        [DispId(512)]
        public void Remove_MouseCaptureChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
        /// <summary>
        /// DispId 513 selects this Delegate form over the pointer form at 511, which also takes two
        /// arguments.
        /// </summary>
        [DispId(513)]
        public void Add_MouseCaptureChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }
        /// <summary>
        /// This passes the same "MouseCaptureChanged" name and control that DispId 513 registered
        /// with.
        /// </summary>
        [DispId(514)]
        public void Remove_MouseCaptureChanged(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _DataGridViewComboBoxEditingControl, ADelegate);
        }
        /// <summary>
        /// Handlers attached here get MouseEventArgs. Null is ignored, and repeated calls add
        /// repeated wrappers.
        /// </summary>
        [DispId(515)]
        public void Add_MouseDown(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // e arrives as MouseEventArgs, so the host handler sees the Button and Location of
                // the press that raised MouseDown.
                _DataGridViewComboBoxEditingControl.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.Windows.Forms.MouseEventArgs e)
                    {
                        Event(sender, (System.Windows.Forms.MouseEventArgs)e);
                    });
            }
        }
        /// <summary>
        /// Remove_MouseDown holds DispId 516. MouseDown is the fifth event, so its block starts at
        /// 491 + 4 × 6 = 515, and the typed Remove takes the second slot.
        /// </summary>
        [DispId(516)]
        public void Remove_MouseDown(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // The null check above keeps a null handler away from TakeHandler. Otherwise only
                // TakeHandler's result leaves MouseDown.
                _DataGridViewComboBoxEditingControl.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.Windows.Forms.MouseEventArgs e)
                    {
                        Event(sender, (System.Windows.Forms.MouseEventArgs)e);
                    });
            }
        }
        /// <summary>
        /// "MouseDown" keys this registration in the shared callback registry.
        /// </summary>
        [DispId(517)]
        public void Add_MouseDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Nothing is attached to the control's MouseDown event here. The registry receives the
            // pointer pair under "MouseDown".
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Only the function pointer goes back here. The DelphiObject given at DispId 517 does not.
        /// </summary>
        [DispId(518)]
        public void Remove_MouseDown(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
        /// <summary>
        /// The pointer and Delegate Add forms take the third and fifth slots of each six-number
        /// block, here 517 and 519.
        /// </summary>
        [DispId(519)]
        public void Add_MouseDown(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }
        /// <summary>
        /// This removes by Delegate under "MouseDown", with the same control as DispId 519.
        /// </summary>
        [DispId(520)]
        public void Remove_MouseDown(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _DataGridViewComboBoxEditingControl, ADelegate);
        }
        /// <summary>
        /// Handlers attached here get plain EventArgs. Null is ignored, and repeated calls stack
        /// wrappers.
        /// </summary>
        [DispId(521)]
        public void Add_MouseEnter(EventHandler Event)
        {
            if (Event != null)
            {
                // MouseEnter carries plain EventArgs, which holds no position, so a handler that
                // needs the cursor location has to obtain it some other way.
                _DataGridViewComboBoxEditingControl.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.EventArgs e)
                    {
                        Event(sender, (System.EventArgs)e);
                    });
            }
        }
        /// <summary>
        /// Removal passes the same "MouseEnter" name and EventHandler type argument as
        /// Add_MouseEnter.
        /// </summary>
        [DispId(522)]
        public void Remove_MouseEnter(EventHandler Event)
        {
            if (Event != null)
            {
                // The wrapper here is new. Only the delegate TakeHandler returns is subtracted
                // from MouseEnter.
                _DataGridViewComboBoxEditingControl.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.EventArgs e)
                    {
                        Event(sender, (System.EventArgs)e);
                    });
            }
        }
        /// <summary>
        /// "MouseEnter" keys this registration in the shared callback registry.
        /// </summary>
        [DispId(523)]
        public void Add_MouseEnter(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// This is the function-pointer removal for "MouseEnter". The DelphiObject from DispId 523
        /// is not passed back.
        /// </summary>
        [DispId(524)]
        public void Remove_MouseEnter(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
        /// <summary>
        /// DispId 525 selects this Delegate form over the pointer form at 523.
        /// </summary>
        [DispId(525)]
        public void Add_MouseEnter(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }
        /// <summary>
        /// This removes by Delegate under "MouseEnter". The registry gets no object pointer.
        /// </summary>
        [DispId(526)]
        public void Remove_MouseEnter(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _DataGridViewComboBoxEditingControl, ADelegate);
        }
        /// <summary>
        /// Handlers attached here get plain EventArgs. Null is ignored, and repeated calls stack
        /// wrappers.
        /// </summary>
        [DispId(527)]
        public void Add_MouseLeave(EventHandler Event)
        {
            if (Event != null)
            {
                // The wrapper forwards plain EventArgs, which carries no data, so the handler
                // learns only that the event arrived.
                _DataGridViewComboBoxEditingControl.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.EventArgs e)
                    {
                        Event(sender, (System.EventArgs)e);
                    });
            }
        }
        /// <summary>
        /// This uses the same "MouseLeave" name and EventHandler type argument as Add_MouseLeave.
        /// </summary>
        [DispId(528)]
        public void Remove_MouseLeave(EventHandler Event)
        {
            if (Event != null)
            {
                // Only TakeHandler's return value leaves MouseLeave. If it matches nothing
                // attached, the event is unchanged.
                _DataGridViewComboBoxEditingControl.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.EventArgs e)
                    {
                        Event(sender, (System.EventArgs)e);
                    });
            }
        }
        /// <summary>
        /// "MouseLeave" keys this registration in the shared callback registry.
        /// </summary>
        [DispId(529)]
        public void Add_MouseLeave(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// This removes the pointer registration made at DispId 529 by function pointer alone.
        /// </summary>
        [DispId(530)]
        public void Remove_MouseLeave(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
        /// <summary>
        /// This is the Delegate form at DispId 531. The DispId is what tells it apart from the
        /// pointer form at 529.
        /// </summary>
        [DispId(531)]
        public void Add_MouseLeave(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }
        /// <summary>
        /// This removes by Delegate under "MouseLeave", without the object pointer.
        /// </summary>
        [DispId(532)]
        public void Remove_MouseLeave(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _DataGridViewComboBoxEditingControl, ADelegate);
        }
        /// <summary>
        /// Handlers attached here get plain EventArgs. Null is ignored, and repeated calls stack
        /// wrappers.
        /// </summary>
        [DispId(533)]
        public void Add_MouseHover(EventHandler Event)
        {
            if (Event != null)
            {
                // MouseHover also gets plain EventArgs, and the wrapper adds no data of its own.
                _DataGridViewComboBoxEditingControl.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.EventArgs e)
                    {
                        Event(sender, (System.EventArgs)e);
                    });
            }
        }
        /// <summary>
        /// This uses the same "MouseHover" name and EventHandler type argument as Add_MouseHover.
        /// </summary>
        [DispId(534)]
        public void Remove_MouseHover(EventHandler Event)
        {
            if (Event != null)
            {
                // The fresh wrapper is only an argument. TakeHandler's result is what -= removes.
                _DataGridViewComboBoxEditingControl.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.EventArgs e)
                    {
                        Event(sender, (System.EventArgs)e);
                    });
            }
        }
        /// <summary>
        /// "MouseHover" keys this registration in the shared callback registry.
        /// </summary>
        [DispId(535)]
        public void Add_MouseHover(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// This removes by function pointer the registration made at DispId 535.
        /// </summary>
        [DispId(536)]
        public void Remove_MouseHover(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
        /// <summary>
        /// This is the Delegate form at DispId 537, the fifth slot of the MouseHover block that
        /// starts at 533.
        /// </summary>
        [DispId(537)]
        public void Add_MouseHover(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }
        /// <summary>
        /// This removes by Delegate under "MouseHover", with the same control.
        /// </summary>
        [DispId(538)]
        public void Remove_MouseHover(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _DataGridViewComboBoxEditingControl, ADelegate);
        }
        /// <summary>
        /// MouseMove can fire many times per second, so every stacked wrapper from repeated Add
        /// calls multiplies the work done on each move. A null handler is ignored.
        /// </summary>
        [DispId(539)]
        public void Add_MouseMove(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // Each attached wrapper adds one extra delegate call before the host handler runs,
                // on every MouseMove.
                _DataGridViewComboBoxEditingControl.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.Windows.Forms.MouseEventArgs e)
                    {
                        Event(sender, (System.Windows.Forms.MouseEventArgs)e);
                    });
            }
        }
        /// <summary>
        /// Remove_MouseMove holds DispId 540. MouseMove is the ninth event, so its block starts at
        /// 491 + 8 × 6 = 539, and the typed Remove is the second slot.
        /// </summary>
        [DispId(540)]
        public void Remove_MouseMove(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // Only TakeHandler's return value is subtracted from MouseMove. A null handler
                // never gets this far.
                _DataGridViewComboBoxEditingControl.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.Windows.Forms.MouseEventArgs e)
                    {
                        Event(sender, (System.Windows.Forms.MouseEventArgs)e);
                    });
            }
        }
        /// <summary>
        /// "MouseMove" keys this registration in the shared callback registry.
        /// </summary>
        [DispId(541)]
        public void Add_MouseMove(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// This removes by function pointer the registration made at DispId 541.
        /// </summary>
        [DispId(542)]
        public void Remove_MouseMove(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
        /// <summary>
        /// DispId 543 selects this Delegate form over the pointer form at 541.
        /// </summary>
        [DispId(543)]
        public void Add_MouseMove(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }
        /// <summary>
        /// This removes by Delegate under "MouseMove", without the object pointer.
        /// </summary>
        [DispId(544)]
        public void Remove_MouseMove(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _DataGridViewComboBoxEditingControl, ADelegate);
        }
        /// <summary>
        /// Handlers attached here get MouseEventArgs. Null is ignored, and repeated calls stack
        /// wrappers.
        /// </summary>
        [DispId(545)]
        public void Add_MouseUp(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // The wrapper passes e as received, so Button and Location describe the release
                // that raised MouseUp.
                _DataGridViewComboBoxEditingControl.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.Windows.Forms.MouseEventArgs e)
                    {
                        Event(sender, (System.Windows.Forms.MouseEventArgs)e);
                    });
            }
        }
        /// <summary>
        /// This uses the same "MouseUp" name and MouseEventHandler type argument as Add_MouseUp.
        /// </summary>
        [DispId(546)]
        public void Remove_MouseUp(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // A new wrapper is handed to TakeHandler, and the returned delegate is what leaves
                // MouseUp.
                _DataGridViewComboBoxEditingControl.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.Windows.Forms.MouseEventArgs e)
                    {
                        Event(sender, (System.Windows.Forms.MouseEventArgs)e);
                    });
            }
        }
        /// <summary>
        /// "MouseUp" keys this registration in the shared callback registry.
        /// </summary>
        [DispId(547)]
        public void Add_MouseUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// This removes by function pointer the registration made at DispId 547.
        /// </summary>
        [DispId(548)]
        public void Remove_MouseUp(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
        /// <summary>
        /// DispId 549 selects this Delegate form over the pointer form at 547.
        /// </summary>
        [DispId(549)]
        public void Add_MouseUp(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }
        /// <summary>
        /// This removes by Delegate under "MouseUp", without the object pointer.
        /// </summary>
        [DispId(550)]
        public void Remove_MouseUp(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _DataGridViewComboBoxEditingControl, ADelegate);
        }
        /// <summary>
        /// Handlers attached here get MouseEventArgs, whose Delta carries the wheel movement. Null
        /// is ignored, and repeated calls stack wrappers.
        /// </summary>
        [DispId(551)]
        public void Add_MouseWheel(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // e is forwarded as is, so Delta keeps the sign and size the control raised it
                // with.
                _DataGridViewComboBoxEditingControl.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.Windows.Forms.MouseEventArgs e)
                    {
                        Event(sender, (System.Windows.Forms.MouseEventArgs)e);
                    });
            }
        }
        /// <summary>
        /// This uses the same "MouseWheel" name and MouseEventHandler type argument as
        /// Add_MouseWheel.
        /// </summary>
        [DispId(552)]
        public void Remove_MouseWheel(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // Only TakeHandler's return value leaves MouseWheel. If it matches no attached
                // delegate, -= changes nothing.
                _DataGridViewComboBoxEditingControl.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.Windows.Forms.MouseEventArgs e)
                    {
                        Event(sender, (System.Windows.Forms.MouseEventArgs)e);
                    });
            }
        }
        /// <summary>
        /// "MouseWheel" keys this registration in the shared callback registry.
        /// </summary>
        [DispId(553)]
        public void Add_MouseWheel(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// This removes by function pointer the registration made at DispId 553.
        /// </summary>
        [DispId(554)]
        public void Remove_MouseWheel(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
        /// <summary>
        /// DispId 555 selects this Delegate form over the pointer form at 553.
        /// </summary>
        [DispId(555)]
        public void Add_MouseWheel(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }
        /// <summary>
        /// This removes by Delegate under "MouseWheel", without the object pointer.
        /// </summary>
        [DispId(556)]
        public void Remove_MouseWheel(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _DataGridViewComboBoxEditingControl, ADelegate);
        }
        /// <summary>
        /// The Move event is not a mouse event. It is raised when the control's location changes. A
        /// null handler is ignored.
        /// </summary>
        [DispId(557)]
        public void Add_Move(EventHandler Event)
        {
            if (Event != null)
            {
                // EventArgs carries no position, so a handler reads the new location from the
                // sender, which the wrapper forwards unchanged.
                _DataGridViewComboBoxEditingControl.Move += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.EventArgs e)
                    {
                        Event(sender, (System.EventArgs)e);
                    });
            }
        }
        /// <summary>
        /// This uses the same "Move" name and EventHandler type argument as Add_Move. "Move" and
        /// "MouseMove" are separate strings and separate events.
        /// </summary>
        [DispId(558)]
        public void Remove_Move(EventHandler Event)
        {
            if (Event != null)
            {
                // The wrapper is new. TakeHandler's return value is what -= removes from Move.
                _DataGridViewComboBoxEditingControl.Move -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.EventArgs e)
                    {
                        Event(sender, (System.EventArgs)e);
                    });
            }
        }
        /// <summary>
        /// "Move" keys this registration in the shared callback registry.
        /// </summary>
        [DispId(559)]
        public void Add_Move(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// This removes by function pointer the registration made at DispId 559.
        /// </summary>
        [DispId(560)]
        public void Remove_Move(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
        /// <summary>
        /// DispId 561 selects this Delegate form over the pointer form at 559.
        /// </summary>
        [DispId(561)]
        public void Add_Move(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }
        /// <summary>
        /// This removes by Delegate under "Move", without the object pointer.
        /// </summary>
        [DispId(562)]
        public void Remove_Move(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _DataGridViewComboBoxEditingControl, ADelegate);
        }
        /// <summary>
        /// This uses PreviewKeyDownEventHandler rather than the plain EventHandler. The handler
        /// receives PreviewKeyDownEventArgs, which carries IsInputKey. Null is ignored.
        /// </summary>
        [DispId(563)]
        public void Add_PreviewKeyDown(PreviewKeyDownEventHandler Event)
        {
            if (Event != null)
            {
                // The wrapper passes on the same PreviewKeyDownEventArgs object it received. A
                // value the handler sets on e.IsInputKey therefore lands on the object the event
                // was raised with.
                _DataGridViewComboBoxEditingControl.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
                    {
                        Event(sender, (System.Windows.Forms.PreviewKeyDownEventArgs)e);
                    });
            }
        }
        /// <summary>
        /// Remove_PreviewKeyDown holds DispId 564. PreviewKeyDown is the thirteenth event, so its
        /// block starts at 491 + 12 × 6 = 563, and the typed Remove takes the second slot.
        /// </summary>
        [DispId(564)]
        public void Remove_PreviewKeyDown(PreviewKeyDownEventHandler Event)
        {
            if (Event != null)
            {
                // Only TakeHandler's result leaves PreviewKeyDown. Null handlers stop at the check
                // above.
                _DataGridViewComboBoxEditingControl.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
                    {
                        Event(sender, (System.Windows.Forms.PreviewKeyDownEventArgs)e);
                    });
            }
        }
        /// <summary>
        /// "PreviewKeyDown" keys this registration in the shared callback registry.
        /// </summary>
        [DispId(565)]
        public void Add_PreviewKeyDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// This removes by function pointer the registration made at DispId 565.
        /// </summary>
        [DispId(566)]
        public void Remove_PreviewKeyDown(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
        /// <summary>
        /// DispId 567 selects this Delegate form over the pointer form at 565.
        /// </summary>
        [DispId(567)]
        public void Add_PreviewKeyDown(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }
        /// <summary>
        /// This removes by Delegate under "PreviewKeyDown", without the object pointer.
        /// </summary>
        [DispId(568)]
        public void Remove_PreviewKeyDown(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _DataGridViewComboBoxEditingControl, ADelegate);
        }
        /// <summary>
        /// Handlers attached here get plain EventArgs when the control's size changes. Null is
        /// ignored, and repeated calls stack wrappers.
        /// </summary>
        [DispId(569)]
        public void Add_Resize(EventHandler Event)
        {
            if (Event != null)
            {
                // EventArgs holds no size, so a handler reads the new size from the sender passed
                // through here.
                _DataGridViewComboBoxEditingControl.Resize += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.EventArgs e)
                    {
                        Event(sender, (System.EventArgs)e);
                    });
            }
        }
        /// <summary>
        /// This uses the same "Resize" name and EventHandler type argument as Add_Resize.
        /// </summary>
        [DispId(570)]
        public void Remove_Resize(EventHandler Event)
        {
            if (Event != null)
            {
                // A new wrapper goes to TakeHandler, and its return value is what leaves Resize.
                _DataGridViewComboBoxEditingControl.Resize -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.EventArgs e)
                    {
                        Event(sender, (System.EventArgs)e);
                    });
            }
        }
        /// <summary>
        /// "Resize" keys this registration in the shared callback registry.
        /// </summary>
        [DispId(571)]
        public void Add_Resize(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// This removes by function pointer the registration made at DispId 571.
        /// </summary>
        [DispId(572)]
        public void Remove_Resize(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
        /// <summary>
        /// DispId 573 selects this Delegate form over the pointer form at 571.
        /// </summary>
        [DispId(573)]
        public void Add_Resize(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }
        /// <summary>
        /// This removes by Delegate under "Resize", without the object pointer.
        /// </summary>
        [DispId(574)]
        public void Remove_Resize(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _DataGridViewComboBoxEditingControl, ADelegate);
        }
        /// <summary>
        /// This uses UICuesEventHandler, so the handler receives UICuesEventArgs. Null is ignored.
        /// </summary>
        [DispId(575)]
        public void Add_ChangeUICues(UICuesEventHandler Event)
        {
            if (Event != null)
            {
                // UICuesEventArgs is forwarded as received, so the handler sees the same Changed,
                // ShowFocus and ShowKeyboard values.
                _DataGridViewComboBoxEditingControl.ChangeUICues += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.Windows.Forms.UICuesEventArgs e)
                    {
                        Event(sender, (System.Windows.Forms.UICuesEventArgs)e);
                    });
            }
        }
        /// <summary>
        /// This uses the same "ChangeUICues" name and UICuesEventHandler type argument as
        /// Add_ChangeUICues.
        /// </summary>
        [DispId(576)]
        public void Remove_ChangeUICues(UICuesEventHandler Event)
        {
            if (Event != null)
            {
                // Only TakeHandler's return value is subtracted from ChangeUICues.
                _DataGridViewComboBoxEditingControl.ChangeUICues -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.Windows.Forms.UICuesEventArgs e)
                    {
                        Event(sender, (System.Windows.Forms.UICuesEventArgs)e);
                    });
            }
        }
        /// <summary>
        /// "ChangeUICues" keys this registration in the shared callback registry.
        /// </summary>
        [DispId(577)]
        public void Add_ChangeUICues(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// This removes by function pointer the registration made at DispId 577.
        /// </summary>
        [DispId(578)]
        public void Remove_ChangeUICues(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
        /// <summary>
        /// DispId 579 selects this Delegate form over the pointer form at 577.
        /// </summary>
        [DispId(579)]
        public void Add_ChangeUICues(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }
        /// <summary>
        /// This removes by Delegate under "ChangeUICues", without the object pointer.
        /// </summary>
        [DispId(580)]
        public void Remove_ChangeUICues(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _DataGridViewComboBoxEditingControl, ADelegate);
        }
        /// <summary>
        /// Handlers attached here get plain EventArgs. Null is ignored, and repeated calls stack
        /// wrappers.
        /// </summary>
        [DispId(581)]
        public void Add_StyleChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // StyleChanged carries plain EventArgs, so the handler learns only that the style
                // changed and reads any details from the sender.
                _DataGridViewComboBoxEditingControl.StyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.EventArgs e)
                    {
                        Event(sender, (System.EventArgs)e);
                    });
            }
        }
        /// <summary>
        /// Remove_StyleChanged holds DispId 582. StyleChanged is the sixteenth event, so its block
        /// starts at 491 + 15 × 6 = 581, and the typed Remove is the second slot.
        /// </summary>
        [DispId(582)]
        public void Remove_StyleChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // A null handler stops at the check above. Otherwise TakeHandler's result is what
                // leaves StyleChanged.
                _DataGridViewComboBoxEditingControl.StyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", _DataGridViewComboBoxEditingControl, Event, delegate (System.Object sender, System.EventArgs e)
                    {
                        Event(sender, (System.EventArgs)e);
                    });
            }
        }
        /// <summary>
        /// "StyleChanged" keys this registration in the shared callback registry.
        /// </summary>
        [DispId(583)]
        public void Add_StyleChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _DataGridViewComboBoxEditingControl, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// This removes by function pointer, passing the same "StyleChanged" name and control that
        /// DispId 583 registered with.
        /// </summary>
        [DispId(584)]
        public void Remove_StyleChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _DataGridViewComboBoxEditingControl, FunctionPointer);
        }
        /// <summary>
        /// This delegate form registers under the same "StyleChanged" key as the function-pointer
        /// form above.
        /// </summary>
        [DispId(585)]
        public void Add_StyleChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // As in every Delegate Add here, the DelphiObject goes to the registry together with
            // the delegate.
            ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _DataGridViewComboBoxEditingControl, DelphiObject, ADelegate);
        }
    }
}
