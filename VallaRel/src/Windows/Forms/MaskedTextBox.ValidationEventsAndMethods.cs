/*
 * Exposes a wrapped WinForms MaskedTextBox, held in the shared _MaskedTextBox field, to late-bound
 * callers through members tagged with fixed dispatch IDs from 528 to 648. Eleven control events
 * each get six members. A typed add/remove pair routes the caller's handler through
 * ClrEventCallbacks.KeepHandler or TakeHandler and then uses += or -= with the delegate that comes
 * back. Two further pairs register raw function pointers or managed delegates with
 * ClrEventCallbacks under the event's name. The other methods forward straight to the control,
 * converting VallaRel drawing and control types to framework types going in and back again coming
 * out, and wrapping results through ClrUtils where a caller needs a ClrObject or IAsyncResult
 * wrapper.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Linq.Expressions;

using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
    public partial class MaskedTextBox : IClrObject
    {
        /// <summary>
        /// IDs 528 to 593 cover the eleven events with six consecutive IDs each, always in the
        /// order typed add, typed remove, pointer add, pointer remove, delegate add, delegate
        /// remove. Late-bound callers that cached an ID depend on it, so inserting or renumbering a
        /// member changes what those callers reach.
        /// </summary>
        [DispId(528)]
        public void Add_Move(EventHandler Event)
        {
            // A null handler is skipped, so adding or removing null does nothing: it does not
            // throw and does not call ClrEventCallbacks.
            if (Event != null)
            {
                // KeepHandler receives the event name, the control, the caller's handler and a
                // forwarding lambda, and returns the System.EventHandler that is actually
                // attached. The caller's own delegate is never subscribed to the control directly.
                _MaskedTextBox.Move += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", _MaskedTextBox, Event, (sender, e) =>
                {
                    // The lambda closes over Event and casts the arguments to the type the
                    // caller's handler declares. The attached delegate therefore keeps the
                    // caller's handler reachable for as long as it stays subscribed.
                    Event(sender, (EventArgs)e);
                });
            }
        }
        [DispId(529)]
        public void Remove_Move(EventHandler Event)
        {
            if (Event != null)
            {
                // The lambda built here is a new object and never equals the one created in
                // Add_Move. This -= detaches a handler only when TakeHandler returns a delegate
                // equal to the one KeepHandler handed out for the same name, control and Event.
                _MaskedTextBox.Move -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        [DispId(530)]
        public void Add_Move(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // No += happens in this overload. The event name, control, DelphiObject and
            // FunctionPointer all go to ClrEventCallbacks. Add and Remove pass the same "Move"
            // literal, so change both together.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _MaskedTextBox, DelphiObject, FunctionPointer);
        }
        [DispId(531)]
        public void Remove_Move(IntPtr FunctionPointer)
        {
            // Only the name, control and FunctionPointer are passed here. The DelphiObject given
            // at registration is not supplied again.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _MaskedTextBox, FunctionPointer);
        }
        [DispId(532)]
        public void Add_Move(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Same registration as the pointer overload, but with a managed Delegate in place of a
            // raw function pointer. Undo it with the Delegate overload of Remove_Move, not the
            // IntPtr one.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _MaskedTextBox, DelphiObject, ADelegate);
        }
        [DispId(533)]
        public void Remove_Move(Delegate ADelegate)
        {
            // Unregisters by name, control and ADelegate, mirroring the Delegate overload of
            // Add_Move.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _MaskedTextBox, ADelegate);
        }
        /// <summary>
        /// PreviewKeyDown follows the same six-member pattern as Move. The attached delegate type
        /// is PreviewKeyDownEventHandler.
        /// </summary>
        [DispId(534)]
        public void Add_PreviewKeyDown(PreviewKeyDownEventHandler Event)
        {
            if (Event != null)
            {
                _MaskedTextBox.PreviewKeyDown += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _MaskedTextBox, Event, (sender, e) =>
                {
                    // If e cannot be converted to PreviewKeyDownEventArgs, this cast throws while
                    // the control is raising PreviewKeyDown.
                    Event(sender, (PreviewKeyDownEventArgs)e);
                });
            }
        }
        [DispId(535)]
        public void Remove_PreviewKeyDown(PreviewKeyDownEventHandler Event)
        {
            if (Event != null)
            {
                // Detaching depends on TakeHandler just as in Remove_Move. The generic argument
                // and the name must match those used in Add_PreviewKeyDown.
                _MaskedTextBox.PreviewKeyDown -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, (PreviewKeyDownEventArgs)e);
                });
            }
        }
        [DispId(536)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The pointer registration uses the "PreviewKeyDown" name string. That string is the
            // only value linking it to this event.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _MaskedTextBox, DelphiObject, FunctionPointer);
        }
        [DispId(537)]
        public void Remove_PreviewKeyDown(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _MaskedTextBox, FunctionPointer);
        }
        [DispId(538)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _MaskedTextBox, DelphiObject, ADelegate);
        }
        [DispId(539)]
        public void Remove_PreviewKeyDown(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _MaskedTextBox, ADelegate);
        }
        /// <summary>
        /// Resize copies the Move pattern exactly and differs only in the event name and the
        /// control event used.
        /// </summary>
        [DispId(540)]
        public void Add_Resize(EventHandler Event)
        {
            if (Event != null)
            {
                _MaskedTextBox.Resize += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        [DispId(541)]
        public void Remove_Resize(EventHandler Event)
        {
            if (Event != null)
            {
                // The generic argument and the "Resize" name must match Add_Resize, because they
                // are the values given to TakeHandler.
                _MaskedTextBox.Resize -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        [DispId(542)]
        public void Add_Resize(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _MaskedTextBox, DelphiObject, FunctionPointer);
        }
        [DispId(543)]
        public void Remove_Resize(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _MaskedTextBox, FunctionPointer);
        }
        [DispId(544)]
        public void Add_Resize(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _MaskedTextBox, DelphiObject, ADelegate);
        }
        [DispId(545)]
        public void Remove_Resize(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _MaskedTextBox, ADelegate);
        }
        /// <summary>
        /// The attached type is UICuesEventHandler, and the forwarding lambda casts to
        /// UICuesEventArgs before calling the caller's handler.
        /// </summary>
        [DispId(546)]
        public void Add_ChangeUICues(UICuesEventHandler Event)
        {
            if (Event != null)
            {
                _MaskedTextBox.ChangeUICues += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, (UICuesEventArgs)e);
                });
            }
        }
        [DispId(547)]
        public void Remove_ChangeUICues(UICuesEventHandler Event)
        {
            if (Event != null)
            {
                // TakeHandler is given the same name, control and handler as KeepHandler was in
                // Add_ChangeUICues.
                _MaskedTextBox.ChangeUICues -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, (UICuesEventArgs)e);
                });
            }
        }
        [DispId(548)]
        public void Add_ChangeUICues(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _MaskedTextBox, DelphiObject, FunctionPointer);
        }
        [DispId(549)]
        public void Remove_ChangeUICues(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _MaskedTextBox, FunctionPointer);
        }
        [DispId(550)]
        public void Add_ChangeUICues(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _MaskedTextBox, DelphiObject, ADelegate);
        }
        [DispId(551)]
        public void Remove_ChangeUICues(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _MaskedTextBox, ADelegate);
        }
        /// <summary>
        /// StyleChanged uses plain EventHandler and the same add/remove pairing as Move.
        /// </summary>
        [DispId(552)]
        public void Add_StyleChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _MaskedTextBox.StyleChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        [DispId(553)]
        public void Remove_StyleChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _MaskedTextBox.StyleChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        [DispId(554)]
        public void Add_StyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _MaskedTextBox, DelphiObject, FunctionPointer);
        }
        [DispId(555)]
        public void Remove_StyleChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _MaskedTextBox, FunctionPointer);
        }
        [DispId(556)]
        public void Add_StyleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _MaskedTextBox, DelphiObject, ADelegate);
        }
        [DispId(557)]
        public void Remove_StyleChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _MaskedTextBox, ADelegate);
        }
        /// <summary>
        /// SystemColorsChanged also uses plain EventHandler. Its six members take IDs 558 to 563.
        /// </summary>
        [DispId(558)]
        public void Add_SystemColorsChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _MaskedTextBox.SystemColorsChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        [DispId(559)]
        public void Remove_SystemColorsChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _MaskedTextBox.SystemColorsChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        [DispId(560)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _MaskedTextBox, DelphiObject, FunctionPointer);
        }
        [DispId(561)]
        public void Remove_SystemColorsChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _MaskedTextBox, FunctionPointer);
        }
        [DispId(562)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _MaskedTextBox, DelphiObject, ADelegate);
        }
        [DispId(563)]
        public void Remove_SystemColorsChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _MaskedTextBox, ADelegate);
        }
        /// <summary>
        /// Here the caller's handler type is VallaRel.ComponentModel.CancelEventHandler, while the
        /// control event is System.ComponentModel.CancelEventHandler. KeepHandler is therefore
        /// instantiated with the framework type, and the lambda bridges between the two.
        /// </summary>
        [DispId(564)]
        public void Add_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            if (Event != null)
            {
                _MaskedTextBox.Validating += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", _MaskedTextBox, Event, (sender, e) =>
                {
                    // The arguments are cast to the VallaRel CancelEventArgs that the caller's
                    // handler takes, not to the framework type the control raises.
                    Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e);
                });
            }
        }
        [DispId(565)]
        public void Remove_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            if (Event != null)
            {
                // The generic argument must stay the framework CancelEventHandler, as in
                // Add_Validating, because that is the type of the delegate -= removes from the
                // control.
                _MaskedTextBox.Validating -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e);
                });
            }
        }
        [DispId(566)]
        public void Add_Validating(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The pointer registration for Validating passes no argument type. Only the
            // "Validating" name separates it from the other events.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _MaskedTextBox, DelphiObject, FunctionPointer);
        }
        [DispId(567)]
        public void Remove_Validating(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _MaskedTextBox, FunctionPointer);
        }
        [DispId(568)]
        public void Add_Validating(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _MaskedTextBox, DelphiObject, ADelegate);
        }
        [DispId(569)]
        public void Remove_Validating(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _MaskedTextBox, ADelegate);
        }
        /// <summary>
        /// Validated uses plain EventHandler, like Move. Its six members take IDs 570 to 575.
        /// </summary>
        [DispId(570)]
        public void Add_Validated(EventHandler Event)
        {
            if (Event != null)
            {
                _MaskedTextBox.Validated += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        [DispId(571)]
        public void Remove_Validated(EventHandler Event)
        {
            if (Event != null)
            {
                _MaskedTextBox.Validated -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        [DispId(572)]
        public void Add_Validated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _MaskedTextBox, DelphiObject, FunctionPointer);
        }
        [DispId(573)]
        public void Remove_Validated(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _MaskedTextBox, FunctionPointer);
        }
        [DispId(574)]
        public void Add_Validated(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _MaskedTextBox, DelphiObject, ADelegate);
        }
        [DispId(575)]
        public void Remove_Validated(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _MaskedTextBox, ADelegate);
        }
        /// <summary>
        /// ParentChanged follows the same pattern. The lambda forwards sender unchanged and casts e
        /// to EventArgs.
        /// </summary>
        [DispId(576)]
        public void Add_ParentChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _MaskedTextBox.ParentChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        [DispId(577)]
        public void Remove_ParentChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _MaskedTextBox.ParentChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        [DispId(578)]
        public void Add_ParentChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _MaskedTextBox, DelphiObject, FunctionPointer);
        }
        [DispId(579)]
        public void Remove_ParentChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _MaskedTextBox, FunctionPointer);
        }
        [DispId(580)]
        public void Add_ParentChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _MaskedTextBox, DelphiObject, ADelegate);
        }
        [DispId(581)]
        public void Remove_ParentChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _MaskedTextBox, ADelegate);
        }
        /// <summary>
        /// ImeModeChanged follows the same pattern, with IDs 582 to 587.
        /// </summary>
        [DispId(582)]
        public void Add_ImeModeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _MaskedTextBox.ImeModeChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        [DispId(583)]
        public void Remove_ImeModeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _MaskedTextBox.ImeModeChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        [DispId(584)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _MaskedTextBox, DelphiObject, FunctionPointer);
        }
        [DispId(585)]
        public void Remove_ImeModeChanged(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _MaskedTextBox, FunctionPointer);
        }
        [DispId(586)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _MaskedTextBox, DelphiObject, ADelegate);
        }
        [DispId(587)]
        public void Remove_ImeModeChanged(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _MaskedTextBox, ADelegate);
        }
        /// <summary>
        /// Disposed handlers attach exactly like the other events. The lambda captures Event, so
        /// the handler stays in the control's invocation list until the matching delegate is
        /// removed.
        /// </summary>
        [DispId(588)]
        public void Add_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                _MaskedTextBox.Disposed += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        [DispId(589)]
        public void Remove_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                _MaskedTextBox.Disposed -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _MaskedTextBox, Event, (sender, e) =>
                {
                    Event(sender, (EventArgs)e);
                });
            }
        }
        [DispId(590)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _MaskedTextBox, DelphiObject, FunctionPointer);
        }
        [DispId(591)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _MaskedTextBox, FunctionPointer);
        }
        [DispId(592)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _MaskedTextBox, DelphiObject, ADelegate);
        }
        [DispId(593)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _MaskedTextBox, ADelegate);
        }
        /// <summary>
        /// base.ToString() runs the wrapper's base-class implementation, not
        /// _MaskedTextBox.ToString(). The result therefore describes this wrapper, not the control
        /// or its text.
        /// </summary>
        [DispIdAttribute(594)]
        public override string ToString()
        {
            return base.ToString();
        }
        /// <summary>
        /// Forwards straight to the control. Like the other parameterless calls below, it adds no
        /// checks or conversions.
        /// </summary>
        [DispIdAttribute(595)]
        public void ClearUndo()
        {
            _MaskedTextBox.ClearUndo();
        }
        /// <summary>
        /// pt is converted to System.Drawing.Point before the lookup. The (Char) cast leaves the
        /// control's char result unchanged.
        /// </summary>
        [DispIdAttribute(596)]
        public Char GetCharFromPosition(VallaRel.Drawing.Point pt)
        {
            return (Char)_MaskedTextBox.GetCharFromPosition((System.Drawing.Point)pt);
        }
        /// <summary>
        /// Returns the control's character index for the converted point, with no conversion on the
        /// int result.
        /// </summary>
        [DispIdAttribute(597)]
        public int GetCharIndexFromPosition(VallaRel.Drawing.Point pt)
        {
            return _MaskedTextBox.GetCharIndexFromPosition((System.Drawing.Point)pt);
        }
        [DispIdAttribute(598)]
        public int GetFirstCharIndexOfCurrentLine()
        {
            return _MaskedTextBox.GetFirstCharIndexOfCurrentLine();
        }
        /// <summary>
        /// lineNumber goes to the control unchecked, so the control alone decides what happens for
        /// a negative or out-of-range line.
        /// </summary>
        [DispIdAttribute(599)]
        public int GetFirstCharIndexFromLine(int lineNumber)
        {
            return _MaskedTextBox.GetFirstCharIndexFromLine(lineNumber);
        }
        /// <summary>
        /// index is forwarded unchecked, and the line number comes back as the control returns it.
        /// </summary>
        [DispIdAttribute(600)]
        public int GetLineFromCharIndex(int index)
        {
            return _MaskedTextBox.GetLineFromCharIndex(index);
        }
        /// <summary>
        /// The framework point the control returns is converted back to VallaRel.Drawing.Point for
        /// the caller.
        /// </summary>
        [DispIdAttribute(601)]
        public VallaRel.Drawing.Point GetPositionFromCharIndex(int index)
        {
            return (VallaRel.Drawing.Point)_MaskedTextBox.GetPositionFromCharIndex(index);
        }
        [DispIdAttribute(602)]
        public void ScrollToCaret()
        {
            _MaskedTextBox.ScrollToCaret();
        }
        [DispIdAttribute(603)]
        public void Undo()
        {
            _MaskedTextBox.Undo();
        }
        /// <summary>
        /// Returns the control's parsed value as a plain object. ValidateText_ returns a ClrObject
        /// wrapper instead.
        /// </summary>
        [DispIdAttribute(604)]
        public object ValidateText()
        {
            return _MaskedTextBox.ValidateText();
        }
        /// <summary>
        /// ValidateText_ calls the control's ValidateText again instead of reusing an earlier
        /// result, then wraps that result through ClrUtils.AsClrObject.
        /// </summary>
        [DispIdAttribute(605)]
        public ClrObject ValidateText_()
        {
            return ClrUtils.AsClrObject(_MaskedTextBox.ValidateText());
        }
        /// <summary>
        /// text goes to the control as given.
        /// </summary>
        [DispIdAttribute(606)]
        public void AppendText(string text)
        {
            _MaskedTextBox.AppendText(text);
        }
        [DispIdAttribute(607)]
        public void Clear()
        {
            _MaskedTextBox.Clear();
        }
        [DispIdAttribute(608)]
        public void Copy()
        {
            _MaskedTextBox.Copy();
        }
        [DispIdAttribute(609)]
        public void Cut()
        {
            _MaskedTextBox.Cut();
        }
        [DispIdAttribute(610)]
        public void Paste()
        {
            _MaskedTextBox.Paste();
        }
        [DispIdAttribute(611)]
        public void DeselectAll()
        {
            _MaskedTextBox.DeselectAll();
        }
        /// <summary>
        /// start and length pass through unchanged. For example, Select(2, 3) selects the three
        /// characters at indexes 2, 3 and 4.
        /// </summary>
        [DispIdAttribute(612)]
        public void Select(int start, int length)
        {
            _MaskedTextBox.Select(start, length);
        }
        [DispIdAttribute(613)]
        public void SelectAll()
        {
            _MaskedTextBox.SelectAll();
        }
        [DispIdAttribute(614)]
        public void ResetBindings()
        {
            _MaskedTextBox.ResetBindings();
        }
        /// <summary>
        /// proposedSize is converted to the framework Size, and the control's answer is converted
        /// back. Nothing is cached between calls.
        /// </summary>
        [DispIdAttribute(615)]
        public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size proposedSize)
        {
            return (VallaRel.Drawing.Size)_MaskedTextBox.GetPreferredSize((System.Drawing.Size)proposedSize);
        }
        /// <summary>
        /// The framework IAsyncResult is wrapped by ClrUtils.Wrap before it is returned. EndInvoke
        /// unwraps it with ClrUtils.UnWrap, so pass EndInvoke the wrapper this method returned.
        /// </summary>
        [DispIdAttribute(616)]
        public IAsyncResult BeginInvoke(Delegate method)
        {
            return ClrUtils.Wrap<IAsyncResult>(_MaskedTextBox.BeginInvoke((System.Delegate)method));
        }
        /// <summary>
        /// The ObjectArray is cast to object[], whose items become the delegate's arguments in
        /// order.
        /// </summary>
        [DispIdAttribute(617)]
        public IAsyncResult BeginInvoke(Delegate method, ObjectArray args)
        {
            return ClrUtils.Wrap<IAsyncResult>(_MaskedTextBox.BeginInvoke((System.Delegate)method, (object[])args));
        }
        [DispIdAttribute(618)]
        public void BringToFront()
        {
            _MaskedTextBox.BringToFront();
        }
        /// <summary>
        /// ctl is converted to the framework Control before the control tests whether it contains
        /// it.
        /// </summary>
        [DispIdAttribute(619)]
        public bool Contains(Control ctl)
        {
            return _MaskedTextBox.Contains((System.Windows.Forms.Control)ctl);
        }
        /// <summary>
        /// The control's framework Graphics is converted to the VallaRel wrapper type before it is
        /// returned.
        /// </summary>
        [DispIdAttribute(620)]
        public VallaRel.Drawing.Graphics CreateGraphics()
        {
            return (VallaRel.Drawing.Graphics)_MaskedTextBox.CreateGraphics();
        }
        [DispIdAttribute(621)]
        public void CreateControl()
        {
            _MaskedTextBox.CreateControl();
        }
        /// <summary>
        /// Both DoDragDrop overloads pass data through ClrUtils.UnwrapObject, so a plain object and
        /// a ClrObject reach the control the same way. The returned effects value is the framework
        /// enum, unchanged.
        /// </summary>
        [DispIdAttribute(622)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            return _MaskedTextBox.DoDragDrop(ClrUtils.UnwrapObject(data), (System.Windows.Forms.DragDropEffects)allowedEffects);
        }
        /// <summary>
        /// This overload exists so callers holding a ClrObject can use it directly. Its body
        /// matches the object overload.
        /// </summary>
        [DispIdAttribute(623)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            return _MaskedTextBox.DoDragDrop(ClrUtils.UnwrapObject(data), (System.Windows.Forms.DragDropEffects)allowedEffects);
        }
        [DispIdAttribute(624)]
        public void DrawToBitmap(VallaRel.Drawing.Bitmap bitmap, VallaRel.Drawing.Rectangle targetBounds)
        {
            _MaskedTextBox.DrawToBitmap((System.Drawing.Bitmap)bitmap, (System.Drawing.Rectangle)targetBounds);
        }
        /// <summary>
        /// Completes the operation started by BeginInvoke and returns its result as a plain object.
        /// EndInvoke_ returns the same result wrapped as a ClrObject.
        /// </summary>
        [DispIdAttribute(625)]
        public object EndInvoke(IAsyncResult asyncResult)
        {
            return _MaskedTextBox.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }
        /// <summary>
        /// asyncResult is unwrapped exactly as in EndInvoke, and only the return value gets the
        /// extra AsClrObject step.
        /// </summary>
        [DispIdAttribute(626)]
        public ClrObject EndInvoke_(IAsyncResult asyncResult)
        {
            return ClrUtils.AsClrObject(_MaskedTextBox.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult)));
        }
        /// <summary>
        /// The framework Form the control finds is converted to the VallaRel Form wrapper.
        /// </summary>
        [DispIdAttribute(627)]
        public Form FindForm()
        {
            return (Form)_MaskedTextBox.FindForm();
        }
        /// <summary>
        /// Returns the control's own success flag from its Focus call.
        /// </summary>
        [DispIdAttribute(628)]
        public bool Focus()
        {
            return _MaskedTextBox.Focus();
        }
        /// <summary>
        /// Both GetChildAtPoint overloads convert the point on the way in and the framework Control
        /// on the way out. This overload also forwards skipValue.
        /// </summary>
        [DispIdAttribute(629)]
        public Control GetChildAtPoint(VallaRel.Drawing.Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue)
        {
            return (Control)_MaskedTextBox.GetChildAtPoint((System.Drawing.Point)pt, (System.Windows.Forms.GetChildAtPointSkip)skipValue);
        }
        [DispIdAttribute(630)]
        public Control GetChildAtPoint(VallaRel.Drawing.Point pt)
        {
            return (Control)_MaskedTextBox.GetChildAtPoint((System.Drawing.Point)pt);
        }
        /// <summary>
        /// The framework container is wrapped through ClrUtils.Wrap as an IContainerControl.
        /// </summary>
        [DispIdAttribute(631)]
        public IContainerControl GetContainerControl()
        {
            return ClrUtils.Wrap<IContainerControl>(_MaskedTextBox.GetContainerControl());
        }
        /// <summary>
        /// ctl is converted to the framework Control, and the control the search returns is
        /// converted back to the wrapper type.
        /// </summary>
        [DispIdAttribute(632)]
        public Control GetNextControl(Control ctl, bool forward)
        {
            return (Control)_MaskedTextBox.GetNextControl((System.Windows.Forms.Control)ctl, (bool)forward);
        }
        [DispIdAttribute(633)]
        public void Hide()
        {
            _MaskedTextBox.Hide();
        }
        /// <summary>
        /// The six Invalidate overloads map one to one onto the control's overloads. The ones
        /// taking invalidateChildren forward that flag unchanged.
        /// </summary>
        [DispIdAttribute(634)]
        public void Invalidate(VallaRel.Drawing.Region region)
        {
            _MaskedTextBox.Invalidate((System.Drawing.Region)region);
        }
        [DispIdAttribute(635)]
        public void Invalidate(VallaRel.Drawing.Region region, bool invalidateChildren)
        {
            _MaskedTextBox.Invalidate((System.Drawing.Region)region, (bool)invalidateChildren);
        }
        [DispIdAttribute(636)]
        public void Invalidate()
        {
            _MaskedTextBox.Invalidate();
        }
        [DispIdAttribute(637)]
        public void Invalidate(bool invalidateChildren)
        {
            _MaskedTextBox.Invalidate((bool)invalidateChildren);
        }
        /// <summary>
        /// The rectangle is converted to System.Drawing.Rectangle, and only that area is marked for
        /// repaint.
        /// </summary>
        [DispIdAttribute(638)]
        public void Invalidate(VallaRel.Drawing.Rectangle rc)
        {
            _MaskedTextBox.Invalidate((System.Drawing.Rectangle)rc);
        }
        [DispIdAttribute(639)]
        public void Invalidate(VallaRel.Drawing.Rectangle rc, bool invalidateChildren)
        {
            _MaskedTextBox.Invalidate((System.Drawing.Rectangle)rc, (bool)invalidateChildren);
        }
        /// <summary>
        /// Runs method through the control's Invoke and returns the result unwrapped. Invoke_ wraps
        /// the same result with ClrUtils.AsClrObject.
        /// </summary>
        [DispIdAttribute(640)]
        public object Invoke(Delegate method)
        {
            return _MaskedTextBox.Invoke((System.Delegate)method);
        }
        [DispIdAttribute(641)]
        public ClrObject Invoke_(Delegate method)
        {
            return ClrUtils.AsClrObject(_MaskedTextBox.Invoke((System.Delegate)method));
        }
        /// <summary>
        /// args is cast from ObjectArray to object[] before the call, and the result is returned as
        /// a plain object.
        /// </summary>
        [DispIdAttribute(642)]
        public object Invoke(Delegate method, ObjectArray args)
        {
            return _MaskedTextBox.Invoke((System.Delegate)method, (object[])args);
        }
        /// <summary>
        /// Same call as the array overload of Invoke, but the result is wrapped through
        /// ClrUtils.AsClrObject.
        /// </summary>
        [DispIdAttribute(643)]
        public ClrObject Invoke_(Delegate method, ObjectArray args)
        {
            return ClrUtils.AsClrObject(_MaskedTextBox.Invoke((System.Delegate)method, (object[])args));
        }
        [DispIdAttribute(644)]
        public void PerformLayout()
        {
            _MaskedTextBox.PerformLayout();
        }
        /// <summary>
        /// affectedControl is converted to the framework Control. affectedProperty is passed as the
        /// plain string it already is.
        /// </summary>
        [DispIdAttribute(645)]
        public void PerformLayout(Control affectedControl, string affectedProperty)
        {
            _MaskedTextBox.PerformLayout((System.Windows.Forms.Control)affectedControl, (string)affectedProperty);
        }
        /// <summary>
        /// The point is converted to the framework type, mapped from screen to client coordinates,
        /// and converted back. PointToScreen does the reverse mapping the same way.
        /// </summary>
        [DispIdAttribute(646)]
        public VallaRel.Drawing.Point PointToClient(VallaRel.Drawing.Point p)
        {
            return (VallaRel.Drawing.Point)_MaskedTextBox.PointToClient((System.Drawing.Point)p);
        }
        [DispIdAttribute(647)]
        public VallaRel.Drawing.Point PointToScreen(VallaRel.Drawing.Point p)
        {
            return (VallaRel.Drawing.Point)_MaskedTextBox.PointToScreen((System.Drawing.Point)p);
        }
        /// <summary>
        /// Message crosses the boundary by ref, so it is converted in both directions around the
        /// control's call.
        /// </summary>
        [DispIdAttribute(648)]
        public bool PreProcessMessage(ref Message msg)
        {
            System.Windows.Forms.Message message = (System.Windows.Forms.Message)msg;
            // The control may change the message during this call, which is why the local copy is
            // passed by ref.
            bool handled = _MaskedTextBox.PreProcessMessage(ref message);
            // Copying the local back into msg after the call lets the caller see any change the
            // control made. Converting only before the call would lose those changes.
            msg = (Message)message;
            return handled;
        }
    }
}
