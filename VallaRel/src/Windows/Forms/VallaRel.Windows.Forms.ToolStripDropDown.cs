/*
 * Exposes the events and methods of the drop-down held in _ToolStripDropDown to callers that bind
 * by DispId, forwarding each call to the framework control. Each event gets Add_ and Remove_
 * members in up to three styles: a managed handler, a DelphiObject with a raw function pointer, or
 * a DelphiObject with a delegate. All three styles go through the shared
 * ClrEventCallbacks.Instance, keyed by the event name string and the wrapped control. A removal
 * only undoes an earlier Add of the same style with the same handler. The methods cast between
 * this library's Control, ToolStripItem and Drawing types and the framework types on the way in
 * and out.
 */
using System;
using System.ComponentModel.Design;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
    public partial class ToolStripDropDown : IClrObject
    {
        #region "Events"

        #region "MouseDoubleClick"

        /// <summary>
        /// Each overload carries its own DispId because callers dispatching by id cannot tell
        /// same-named overloads apart; the ids run in sequence from 522 to 629 here, so changing or
        /// reusing one breaks callers already bound to the old number.
        /// </summary>
        [DispId(522)]
        public void Remove_MouseDoubleClick(IntPtr FunctionPointer)
        {
            // Needs only the function pointer, not the DelphiObject given at registration, so one
            // pointer identifies the callback to drop for this event on this control.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", this._ToolStripDropDown, FunctionPointer);
        }

        /// <summary>
        /// The delegate is handed to the registry together with DelphiObject rather than attached
        /// with += here, so the registry decides how and when it is called for MouseDoubleClick.
        /// </summary>
        [DispId(523)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The literal "MouseDoubleClick" must be spelled the same as in the matching
            // Remove_MouseDoubleClick calls, because the name, the control and the handler are the
            // only values the two calls share.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", this._ToolStripDropDown, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Pairs with Add_MouseDoubleClick(IntPtr, Delegate); it passes the delegate itself, so it
        /// has to be the same delegate object that was registered.
        /// </summary>
        [DispId(524)]
        public void Remove_MouseDoubleClick(Delegate ADelegate)
        {
            // Like the function-pointer removal, the DelphiObject is not passed, so the delegate
            // alone selects the entry to remove.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", this._ToolStripDropDown, ADelegate);
        }

        #endregion

        #region "MouseCaptureChanged"

        /// <summary>
        /// Managed-style subscription: the caller's EventHandler is wrapped in an anonymous method,
        /// and the wrapper, not the caller's delegate, is what gets attached to the control's
        /// MouseCaptureChanged event.
        /// </summary>
        [DispId(525)]
        public void Add_MouseCaptureChanged(EventHandler Event)
        {
            // A null handler is ignored; without this check the wrapper would be attached anyway
            // and throw NullReferenceException on its Event(sender, e) call the first time the
            // capture changes.
            if (Event != null)
            {
                // KeepHandler receives both the caller's Event and the new wrapper, and whatever
                // delegate it returns is what += attaches; that returned delegate is what a later
                // Remove has to reproduce.
                _ToolStripDropDown.MouseCaptureChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", _ToolStripDropDown, Event, delegate (object sender, System.EventArgs e)
                {
                    // The wrapper passes the sender and arguments through unchanged; e is already
                    // System.EventArgs, so the cast converts nothing.
                    Event(sender, (EventArgs)e);
                    return;
                });
            }
        }

        /// <summary>
        /// Removal builds a fresh wrapper, and a fresh anonymous method is a distinct closure that
        /// never compares equal to the one attached earlier, so -= only detaches anything if
        /// TakeHandler returns the delegate that KeepHandler returned for the same name, control
        /// and Event.
        /// </summary>
        [DispId(526)]
        public void Remove_MouseCaptureChanged(EventHandler Event)
        {
            // Null is ignored here as in Add_MouseCaptureChanged, so a null Remove is a no-op
            // rather than a lookup.
            if (Event != null)
            {
                // If TakeHandler gives back a delegate that is not attached, -= leaves the event
                // unchanged without throwing, which is standard behaviour for removing an unknown
                // handler.
                _ToolStripDropDown.MouseCaptureChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", _ToolStripDropDown, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, (EventArgs)e);
                    return;
                });
            }
        }

        /// <summary>
        /// Native-style subscription: DelphiObject and FunctionPointer are passed as raw pointers
        /// to the registry, and nothing is attached to the control directly in this method.
        /// </summary>
        [DispId(527)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The registry call is made for every input, including zero pointers, since this
            // method checks neither argument.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", this._ToolStripDropDown, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Must receive the same FunctionPointer value that Add_MouseCaptureChanged(IntPtr, IntPtr)
        /// registered; a different pointer does not match that registration.
        /// </summary>
        [DispId(528)]
        public void Remove_MouseCaptureChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", this._ToolStripDropDown, FunctionPointer);
        }

        /// <summary>
        /// The delegate variant lets a caller supply a managed delegate while still pairing it with
        /// a DelphiObject, unlike the EventHandler overload which takes no object.
        /// </summary>
        [DispId(529)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", this._ToolStripDropDown, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Undoes only the delegate-style registration; handlers added through
        /// Add_MouseCaptureChanged(EventHandler) are removed through
        /// Remove_MouseCaptureChanged(EventHandler) instead.
        /// </summary>
        [DispId(530)]
        public void Remove_MouseCaptureChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", this._ToolStripDropDown, ADelegate);
        }

        #endregion

        #region "MouseDown"

        /// <summary>
        /// MouseDown uses MouseEventHandler, so the wrapper forwards a MouseEventArgs carrying
        /// Button, Clicks, X, Y and Delta for the press, with X and Y in the drop-down's client
        /// coordinates.
        /// </summary>
        [DispId(531)]
        public void Add_MouseDown(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // The generic argument to KeepHandler is the framework's MouseEventHandler, so the
                // delegate it returns has the exact type that MouseDown's += requires.
                _ToolStripDropDown.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _ToolStripDropDown, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e)
                {
                    Event(sender, (MouseEventArgs)e);
                    return;
                });
            }
        }

        /// <summary>
        /// Removing with a different MouseEventHandler instance than the one added leaves the
        /// original wrapper attached, so callers must keep and reuse their handler object.
        /// </summary>
        [DispId(532)]
        public void Remove_MouseDown(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // TakeHandler is given the same event name, control and Event as KeepHandler in
                // Add_MouseDown, which are the values both calls have in common.
                _ToolStripDropDown.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _ToolStripDropDown, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e)
                {
                    Event(sender, (MouseEventArgs)e);
                    return;
                });
            }
        }

        /// <summary>
        /// Raw-pointer registration for MouseDown; at most the pointer pair reaches the registry,
        /// so the MouseEventArgs fields reach native code only in whatever form ClrEventCallbacks
        /// passes them.
        /// </summary>
        [DispId(533)]
        public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", this._ToolStripDropDown, DelphiObject, FunctionPointer);
        }

        [DispId(534)]
        public void Remove_MouseDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", this._ToolStripDropDown, FunctionPointer);
        }

        /// <summary>
        /// Registering the same DelphiObject and delegate twice makes two calls to the registry
        /// with identical arguments; whether that yields one or two callbacks is decided there, not
        /// here.
        /// </summary>
        [DispId(535)]
        public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", this._ToolStripDropDown, DelphiObject, ADelegate);
        }

        [DispId(536)]
        public void Remove_MouseDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", this._ToolStripDropDown, ADelegate);
        }

        #endregion

        #region "MouseEnter"

        /// <summary>
        /// MouseEnter and the following EventHandler-based regions carry plain EventArgs, so
        /// handlers learn only that the pointer entered, not where.
        /// </summary>
        [DispId(537)]
        public void Add_MouseEnter(EventHandler Event)
        {
            if (Event != null)
            {
                _ToolStripDropDown.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _ToolStripDropDown, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, (EventArgs)e);
                    return;
                });
            }
        }

        /// <summary>
        /// The Event != null guard and the TakeHandler lookup work exactly as for the other
        /// EventHandler removals; only the event name string and the += or -= target differ.
        /// </summary>
        [DispId(538)]
        public void Remove_MouseEnter(EventHandler Event)
        {
            if (Event != null)
            {
                _ToolStripDropDown.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _ToolStripDropDown, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, (EventArgs)e);
                    return;
                });
            }
        }

        /// <summary>
        /// Raw-pointer form for MouseEnter; the string "MouseEnter" passed below is also the name
        /// used by the other MouseEnter members in this region.
        /// </summary>
        [DispId(539)]
        public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", this._ToolStripDropDown, DelphiObject, FunctionPointer);
        }

        [DispId(540)]
        public void Remove_MouseEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", this._ToolStripDropDown, FunctionPointer);
        }

        [DispId(541)]
        public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", this._ToolStripDropDown, DelphiObject, ADelegate);
        }

        [DispId(542)]
        public void Remove_MouseEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", this._ToolStripDropDown, ADelegate);
        }

        #endregion

        #region "MouseLeave"

        /// <summary>
        /// MouseLeave fires when the pointer leaves the drop-down's bounds and, like MouseEnter,
        /// carries no position.
        /// </summary>
        [DispId(543)]
        public void Add_MouseLeave(EventHandler Event)
        {
            if (Event != null)
            {
                _ToolStripDropDown.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _ToolStripDropDown, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, (EventArgs)e);
                    return;
                });
            }
        }

        /// <summary>
        /// Detaches the kept MouseLeave wrapper; calling this before any Add_MouseLeave simply
        /// gives TakeHandler nothing earlier to match.
        /// </summary>
        [DispId(544)]
        public void Remove_MouseLeave(EventHandler Event)
        {
            if (Event != null)
            {
                _ToolStripDropDown.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _ToolStripDropDown, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, (EventArgs)e);
                    return;
                });
            }
        }

        [DispId(545)]
        public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", this._ToolStripDropDown, DelphiObject, FunctionPointer);
        }

        [DispId(546)]
        public void Remove_MouseLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", this._ToolStripDropDown, FunctionPointer);
        }

        [DispId(547)]
        public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", this._ToolStripDropDown, DelphiObject, ADelegate);
        }

        [DispId(548)]
        public void Remove_MouseLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", this._ToolStripDropDown, ADelegate);
        }

        #endregion

        #region "MouseHover"

        /// <summary>
        /// MouseHover is raised by the framework after the pointer has rested over the control for
        /// the system hover time, at most once per entry until the pointer leaves or moves on.
        /// </summary>
        [DispId(549)]
        public void Add_MouseHover(EventHandler Event)
        {
            if (Event != null)
            {
                _ToolStripDropDown.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _ToolStripDropDown, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, (EventArgs)e);
                    return;
                });
            }
        }

        [DispId(550)]
        public void Remove_MouseHover(EventHandler Event)
        {
            if (Event != null)
            {
                _ToolStripDropDown.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _ToolStripDropDown, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, (EventArgs)e);
                    return;
                });
            }
        }

        [DispId(551)]
        public void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", this._ToolStripDropDown, DelphiObject, FunctionPointer);
        }

        [DispId(552)]
        public void Remove_MouseHover(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", this._ToolStripDropDown, FunctionPointer);
        }

        [DispId(553)]
        public void Add_MouseHover(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", this._ToolStripDropDown, DelphiObject, ADelegate);
        }

        [DispId(554)]
        public void Remove_MouseHover(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", this._ToolStripDropDown, ADelegate);
        }

        #endregion

        #region "MouseMove"

        /// <summary>
        /// MouseMove can fire many times per second while the pointer moves, so each subscribed
        /// wrapper runs that often and forwards every call.
        /// </summary>
        [DispId(555)]
        public void Add_MouseMove(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _ToolStripDropDown.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _ToolStripDropDown, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e)
                {
                    Event(sender, (MouseEventArgs)e);
                    return;
                });
            }
        }

        [DispId(556)]
        public void Remove_MouseMove(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _ToolStripDropDown.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _ToolStripDropDown, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e)
                {
                    Event(sender, (MouseEventArgs)e);
                    return;
                });
            }
        }

        [DispId(557)]
        public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", this._ToolStripDropDown, DelphiObject, FunctionPointer);
        }

        [DispId(558)]
        public void Remove_MouseMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", this._ToolStripDropDown, FunctionPointer);
        }

        [DispId(559)]
        public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", this._ToolStripDropDown, DelphiObject, ADelegate);
        }

        [DispId(560)]
        public void Remove_MouseMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", this._ToolStripDropDown, ADelegate);
        }

        #endregion

        #region "MouseUp"

        /// <summary>
        /// MouseUp pairs with MouseDown; its MouseEventArgs.Button names the released button.
        /// </summary>
        [DispId(561)]
        public void Add_MouseUp(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _ToolStripDropDown.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _ToolStripDropDown, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e)
                {
                    Event(sender, (MouseEventArgs)e);
                    return;
                });
            }
        }

        [DispId(562)]
        public void Remove_MouseUp(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _ToolStripDropDown.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _ToolStripDropDown, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e)
                {
                    Event(sender, (MouseEventArgs)e);
                    return;
                });
            }
        }

        [DispId(563)]
        public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", this._ToolStripDropDown, DelphiObject, FunctionPointer);
        }

        [DispId(564)]
        public void Remove_MouseUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", this._ToolStripDropDown, FunctionPointer);
        }

        [DispId(565)]
        public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", this._ToolStripDropDown, DelphiObject, ADelegate);
        }

        [DispId(566)]
        public void Remove_MouseUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", this._ToolStripDropDown, ADelegate);
        }

        #endregion

        #region "MouseWheel"

        /// <summary>
        /// MouseWheel forwards MouseEventArgs whose Delta is a signed multiple of 120 per wheel
        /// notch, for example 120 for one notch away from the user and -240 for two notches toward
        /// them.
        /// </summary>
        [DispId(567)]
        public void Add_MouseWheel(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // The wrapper passes Delta unchanged, so any scaling by notch count is left to the
                // caller's handler.
                _ToolStripDropDown.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _ToolStripDropDown, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e)
                {
                    Event(sender, (MouseEventArgs)e);
                    return;
                });
            }
        }

        /// <summary>
        /// As with the other mouse events, removal depends on the same MouseEventHandler instance
        /// reaching TakeHandler.
        /// </summary>
        [DispId(568)]
        public void Remove_MouseWheel(MouseEventHandler Event)
        {
            if (Event != null)
            {
                _ToolStripDropDown.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _ToolStripDropDown, Event, delegate (object sender, System.Windows.Forms.MouseEventArgs e)
                {
                    Event(sender, (MouseEventArgs)e);
                    return;
                });
            }
        }

        [DispId(569)]
        public void Add_MouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", this._ToolStripDropDown, DelphiObject, FunctionPointer);
        }

        [DispId(570)]
        public void Remove_MouseWheel(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", this._ToolStripDropDown, FunctionPointer);
        }

        [DispId(571)]
        public void Add_MouseWheel(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", this._ToolStripDropDown, DelphiObject, ADelegate);
        }

        [DispId(572)]
        public void Remove_MouseWheel(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", this._ToolStripDropDown, ADelegate);
        }

        #endregion

        #region "Move"

        /// <summary>
        /// Move fires when the drop-down's Location changes, and plain EventArgs is forwarded, so
        /// handlers read the new position from the sender.
        /// </summary>
        [DispId(573)]
        public void Add_Move(EventHandler Event)
        {
            if (Event != null)
            {
                _ToolStripDropDown.Move += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", _ToolStripDropDown, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, (EventArgs)e);
                    return;
                });
            }
        }

        [DispId(574)]
        public void Remove_Move(EventHandler Event)
        {
            if (Event != null)
            {
                _ToolStripDropDown.Move -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", _ToolStripDropDown, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, (EventArgs)e);
                    return;
                });
            }
        }

        [DispId(575)]
        public void Add_Move(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", this._ToolStripDropDown, DelphiObject, FunctionPointer);
        }

        [DispId(576)]
        public void Remove_Move(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", this._ToolStripDropDown, FunctionPointer);
        }

        [DispId(577)]
        public void Add_Move(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", this._ToolStripDropDown, DelphiObject, ADelegate);
        }

        [DispId(578)]
        public void Remove_Move(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", this._ToolStripDropDown, ADelegate);
        }

        #endregion

        #region "PreviewKeyDown"

        /// <summary>
        /// PreviewKeyDown runs before KeyDown, and its PreviewKeyDownEventArgs lets a handler set
        /// IsInputKey to true so the key is treated as input instead of being handled as a
        /// navigation key.
        /// </summary>
        [DispId(579)]
        public void Add_PreviewKeyDown(PreviewKeyDownEventHandler Event)
        {
            if (Event != null)
            {
                // The cast to PreviewKeyDownEventArgs is an identity conversion on e; the wrapper
                // hands the same args object on, so an IsInputKey value set by the caller's
                // handler stays on the object the framework raised.
                _ToolStripDropDown.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _ToolStripDropDown, Event, delegate (object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
                {
                    Event(sender, (PreviewKeyDownEventArgs)e);
                    return;
                });
            }
        }

        /// <summary>
        /// Removes the PreviewKeyDown wrapper kept for this Event; the Event != null check and the
        /// lookup follow the same pattern as the other removals.
        /// </summary>
        [DispId(580)]
        public void Remove_PreviewKeyDown(PreviewKeyDownEventHandler Event)
        {
            if (Event != null)
            {
                _ToolStripDropDown.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _ToolStripDropDown, Event, delegate (object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
                {
                    Event(sender, (PreviewKeyDownEventArgs)e);
                    return;
                });
            }
        }

        [DispId(581)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", this._ToolStripDropDown, DelphiObject, FunctionPointer);
        }

        [DispId(582)]
        public void Remove_PreviewKeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", this._ToolStripDropDown, FunctionPointer);
        }

        [DispId(583)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", this._ToolStripDropDown, DelphiObject, ADelegate);
        }

        [DispId(584)]
        public void Remove_PreviewKeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", this._ToolStripDropDown, ADelegate);
        }

        #endregion

        #region "Resize"

        /// <summary>
        /// Resize fires after the drop-down's Size changes, which for a drop-down also happens when
        /// items are added or removed and layout grows or shrinks it.
        /// </summary>
        [DispId(585)]
        public void Add_Resize(EventHandler Event)
        {
            if (Event != null)
            {
                _ToolStripDropDown.Resize += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", _ToolStripDropDown, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, (EventArgs)e);
                    return;
                });
            }
        }

        [DispId(586)]
        public void Remove_Resize(EventHandler Event)
        {
            if (Event != null)
            {
                _ToolStripDropDown.Resize -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", _ToolStripDropDown, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, (EventArgs)e);
                    return;
                });
            }
        }

        [DispId(587)]
        public void Add_Resize(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", this._ToolStripDropDown, DelphiObject, FunctionPointer);
        }

        [DispId(588)]
        public void Remove_Resize(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", this._ToolStripDropDown, FunctionPointer);
        }

        [DispId(589)]
        public void Add_Resize(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", this._ToolStripDropDown, DelphiObject, ADelegate);
        }

        [DispId(590)]
        public void Remove_Resize(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", this._ToolStripDropDown, ADelegate);
        }

        #endregion

        #region "SystemColorsChanged"

        /// <summary>
        /// SystemColorsChanged is raised when the system color scheme changes, so handlers that
        /// cache colors can refresh them.
        /// </summary>
        [DispId(591)]
        public void Add_SystemColorsChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ToolStripDropDown.SystemColorsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", _ToolStripDropDown, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, (EventArgs)e);
                    return;
                });
            }
        }

        [DispId(592)]
        public void Remove_SystemColorsChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ToolStripDropDown.SystemColorsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", _ToolStripDropDown, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, (EventArgs)e);
                    return;
                });
            }
        }

        [DispId(593)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", this._ToolStripDropDown, DelphiObject, FunctionPointer);
        }

        [DispId(594)]
        public void Remove_SystemColorsChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", this._ToolStripDropDown, FunctionPointer);
        }

        [DispId(595)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", this._ToolStripDropDown, DelphiObject, ADelegate);
        }

        [DispId(596)]
        public void Remove_SystemColorsChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", this._ToolStripDropDown, ADelegate);
        }

        #endregion

        #region "ParentChanged"

        /// <summary>
        /// ParentChanged fires when the control's Parent property changes.
        /// </summary>
        [DispId(597)]
        public void Add_ParentChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ToolStripDropDown.ParentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", _ToolStripDropDown, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, (EventArgs)e);
                    return;
                });
            }
        }

        [DispId(598)]
        public void Remove_ParentChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _ToolStripDropDown.ParentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", _ToolStripDropDown, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, (EventArgs)e);
                    return;
                });
            }
        }

        [DispId(599)]
        public void Add_ParentChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", this._ToolStripDropDown, DelphiObject, FunctionPointer);
        }

        [DispId(600)]
        public void Remove_ParentChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", this._ToolStripDropDown, FunctionPointer);
        }

        [DispId(601)]
        public void Add_ParentChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", this._ToolStripDropDown, DelphiObject, ADelegate);
        }

        [DispId(602)]
        public void Remove_ParentChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", this._ToolStripDropDown, ADelegate);
        }

        #endregion

        #region "Disposed"

        /// <summary>
        /// Disposed fires once the wrapped drop-down is disposed; after that, calls on
        /// _ToolStripDropDown such as Show can throw ObjectDisposedException.
        /// </summary>
        [DispId(603)]
        public void Add_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                // Handlers attached here stay referenced by the control through += and are also
                // passed to the registry through KeepHandler.
                _ToolStripDropDown.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _ToolStripDropDown, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, (EventArgs)e);
                    return;
                });
            }
        }

        /// <summary>
        /// Removing a Disposed handler after the control has already been disposed still runs
        /// TakeHandler and -=; neither call is guarded by a disposal check here.
        /// </summary>
        [DispId(604)]
        public void Remove_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                _ToolStripDropDown.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _ToolStripDropDown, Event, delegate (object sender, System.EventArgs e)
                {
                    Event(sender, (EventArgs)e);
                    return;
                });
            }
        }

        /// <summary>
        /// Raw-pointer registration for Disposed; a native callback registered here can be the last
        /// notification the DelphiObject receives about this control.
        /// </summary>
        [DispId(605)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", this._ToolStripDropDown, DelphiObject, FunctionPointer);
        }

        [DispId(606)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._ToolStripDropDown, FunctionPointer);
        }

        [DispId(607)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", this._ToolStripDropDown, DelphiObject, ADelegate);
        }

        [DispId(608)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._ToolStripDropDown, ADelegate);
        }

        #endregion
        #endregion

        #region "Methods"

        /// <summary>
        /// Closes the drop-down; the framework records CloseCalled as the reason in the Closing and
        /// Closed event arguments.
        /// </summary>
        [DispId(609)]
        public void Close()
        {
            _ToolStripDropDown.Close();
        }

        /// <summary>
        /// Passes the caller's reason through, so Closing and Closed handlers see, for example,
        /// ItemClicked or Keyboard instead of CloseCalled.
        /// </summary>
        [DispId(610)]
        public void Close(System.Windows.Forms.ToolStripDropDownCloseReason reason)
        {
            _ToolStripDropDown.Close(reason);
        }

        /// <summary>
        /// Shows the drop-down at its current Location with no owner control or direction given.
        /// </summary>
        [DispId(611)]
        public void Show()
        {
            _ToolStripDropDown.Show();
        }

        /// <summary>
        /// position is relative to control; the cast converts the argument to
        /// System.Windows.Forms.Control, which is the type the framework's Show expects.
        /// </summary>
        [DispId(612)]
        public void Show(Control control, Drawing.Point position)
        {
            // Inside namespace VallaRel.Windows.Forms the name Drawing.Point does not resolve to
            // System.Drawing.Point, so the cast converts the parameter to the framework's point.
            _ToolStripDropDown.Show((System.Windows.Forms.Control)control, (System.Drawing.Point)position);
        }

        /// <summary>
        /// direction picks which side of the point the drop-down opens toward, for example
        /// AboveLeft or BelowRight, before the framework repositions it to keep it on screen.
        /// </summary>
        [DispId(613)]
        public void Show(Control control, Drawing.Point position, System.Windows.Forms.ToolStripDropDownDirection direction)
        {
            _ToolStripDropDown.Show((System.Windows.Forms.Control)control, (System.Drawing.Point)position, direction);
        }

        /// <summary>
        /// x and y are in the client coordinates of control, so Show(c, 0, 0) places the
        /// drop-down's top-left corner at c's top-left client corner.
        /// </summary>
        [DispId(614)]
        public void Show(Control control, int x, int y)
        {
            _ToolStripDropDown.Show((System.Windows.Forms.Control)control, x, y);
        }

        /// <summary>
        /// Unlike the control overloads, the point here is in screen coordinates.
        /// </summary>
        [DispId(615)]
        public void Show(Drawing.Point screenLocation)
        {
            _ToolStripDropDown.Show((System.Drawing.Point)screenLocation);
        }

        /// <summary>
        /// Screen-coordinate point combined with an opening direction; the same Drawing.Point
        /// conversion as the other overloads applies.
        /// </summary>
        [DispId(616)]
        public void Show(Drawing.Point position, System.Windows.Forms.ToolStripDropDownDirection direction)
        {
            _ToolStripDropDown.Show((System.Drawing.Point)position, direction);
        }

        /// <summary>
        /// x and y are screen coordinates, so Show(100, 200) places the drop-down 100 pixels from
        /// the left and 200 from the top of the screen.
        /// </summary>
        [DispId(617)]
        public void Show(int x, int y)
        {
            _ToolStripDropDown.Show(x, y);
        }

        /// <summary>
        /// Both the start item and the result cross a cast, so this library's ToolStripItem goes in
        /// and a framework item comes back converted the other way.
        /// </summary>
        [DispId(618)]
        public ToolStripItem GetNextItem(ToolStripItem start, System.Windows.Forms.ArrowDirection direction)
        {
            return (ToolStripItem)_ToolStripDropDown.GetNextItem((System.Windows.Forms.ToolStripItem)start, direction);
        }

        /// <summary>
        /// point is in the drop-down's client coordinates and is matched against child controls,
        /// not ToolStrip items.
        /// </summary>
        [DispId(619)]
        public Control GetChildAtPoint(Drawing.Point point)
        {
            return (Control)_ToolStripDropDown.GetChildAtPoint((System.Drawing.Point)point);
        }

        /// <summary>
        /// skipValue is a flags value, so combining Invisible and Disabled makes the search pass
        /// over children that are hidden or disabled.
        /// </summary>
        [DispId(620)]
        public Control GetChildAtPoint(Drawing.Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue)
        {
            return (Control)_ToolStripDropDown.GetChildAtPoint((System.Drawing.Point)pt, skipValue);
        }

        /// <summary>
        /// x and y are client coordinates of the drop-down; the overload taking a point does the
        /// same lookup.
        /// </summary>
        [DispId(621)]
        public ToolStripItem GetItemAt(int x, int y)
        {
            return (ToolStripItem)_ToolStripDropDown.GetItemAt(x, y);
        }

        [DispId(622)]
        public ToolStripItem GetItemAt(Drawing.Point point)
        {
            return (ToolStripItem)_ToolStripDropDown.GetItemAt((System.Drawing.Point)point);
        }

        /// <summary>
        /// Restores MinimumSize to its default value, which then bounds later resizing again.
        /// </summary>
        [DispId(623)]
        public void ResetMinimumSize()
        {
            _ToolStripDropDown.ResetMinimumSize();
        }

        /// <summary>
        /// Sets the margin that automatic scrolling keeps around controls, in pixels for x and y.
        /// </summary>
        [DispId(624)]
        public void SetAutoScrollMargin(int x, int y)
        {
            _ToolStripDropDown.SetAutoScrollMargin(x, y);
        }

        /// <summary>
        /// Overrides object.ToString so that callers get the wrapped control's description instead
        /// of this wrapper's type name.
        /// </summary>
        [DispId(625)]
        public override string ToString()
        {
            return _ToolStripDropDown.ToString();
        }

        /// <summary>
        /// Scrolls the drop-down so that activeControl is visible; activeControl is converted to
        /// the framework Control type first.
        /// </summary>
        [DispId(626)]
        public void ScrollControlIntoView(Control activeControl)
        {
            _ToolStripDropDown.ScrollControlIntoView((System.Windows.Forms.Control)activeControl);
        }

        /// <summary>
        /// Causes the framework to refresh controls bound through the drop-down's BindingContext
        /// from their data sources.
        /// </summary>
        [DispId(627)]
        public void ResetBindings()
        {
            _ToolStripDropDown.ResetBindings();
        }

        /// <summary>
        /// proposedSize is the space offered, and the returned size is what the drop-down would
        /// need, converted back to this library's Drawing.Size.
        /// </summary>
        [DispId(628)]
        public Drawing.Size GetPreferredSize(Drawing.Size proposedSize)
        {
            return (Drawing.Size)_ToolStripDropDown.GetPreferredSize((System.Drawing.Size)proposedSize);
        }

        /// <summary>
        /// Queues method to run on the thread that owns the drop-down's window handle and returns
        /// at once; with this overload the delegate is called with no arguments.
        /// </summary>
        [DispId(629)]
        public IAsyncResult BeginInvoke(Delegate method)
        {
            // The framework throws InvalidOperationException here if the window handle does not
            // exist yet, and the IAsyncResult it returns goes to ClrUtils.Wrap before reaching the
            // caller.
            return ClrUtils.Wrap<IAsyncResult>(_ToolStripDropDown.BeginInvoke((System.Delegate)method));
        }

        #endregion
    }
}
