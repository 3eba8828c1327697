/*
 * Forwards part of the WinForms DataGrid held in _DataGrid to callers that bind by dispatch id,
 * with one DispId per member. Each event can be subscribed in three forms. The first is a managed
 * handler of the wrapper's own delegate type, adapted into a WinForms delegate and recorded
 * through ClrEventCallbacks.KeepHandler. The second is a DelphiObject with a raw FunctionPointer,
 * and the third a DelphiObject with a Delegate. Every form gives ClrEventCallbacks the event name
 * and the grid, and the matching Remove overload undoes it the same way. The other methods pass
 * their arguments to the grid, converting wrapper types to and from System types with casts or the
 * ClrUtils helpers.
 */
namespace VallaRel.Windows.Forms
{
    using System;
    using System.Linq;
    using System.Runtime.InteropServices;
    using VallaRel.Common;
    using VallaRel.Drawing;

    public partial class DataGrid : IClrObject
    {
        /// <summary>
        /// Detaches a native callback from MouseUp using only its FunctionPointer; no DelphiObject
        /// is passed, so the event name, the grid and the pointer identify the registration. The
        /// DispId values run in one unbroken sequence through this class, and callers that bind by
        /// id rely on each number staying with its member.
        /// </summary>
        [DispId(539)]
        public void Remove_MouseUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _DataGrid, FunctionPointer);
        }

        /// <summary>
        /// Registers ADelegate for MouseUp together with the DelphiObject it belongs to. Unlike the
        /// managed overloads there is no null check here, so a null ADelegate reaches
        /// ClrEventCallbacks unchanged.
        /// </summary>
        [DispId(540)]
        public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _DataGrid, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Counterpart of the Delegate-based Add, handing ClrEventCallbacks only the event name,
        /// the grid and ADelegate to identify what to remove.
        /// </summary>
        [DispId(541)]
        public void Remove_MouseUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _DataGrid, ADelegate);
        }

        /// <summary>
        /// Subscribes a managed handler; a null Event is ignored without error or registration. The
        /// grid's event needs a System.Windows.Forms.MouseEventHandler, so a lambda adapts one to
        /// the other. KeepHandler receives the name, the grid, Event and the adapter before +=
        /// attaches whatever delegate it returns.
        /// </summary>
        [DispId(542)]
        public void Add_MouseWheel(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // The lambda captures Event and casts the WinForms args to the MouseEventArgs type
                // Event takes, so each call here builds a new adapter instance.
                _DataGrid.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _DataGrid, Event, (sender, e) => Event(sender, (MouseEventArgs)e));
            }
        }

        /// <summary>
        /// Detaches a handler added through Add_MouseWheel(MouseEventHandler). The lambda built
        /// here is a new closure and never equals the one built when adding. The -= therefore
        /// removes something only if TakeHandler returns the delegate that was attached for the
        /// same name, grid and Event.
        /// </summary>
        [DispId(543)]
        public void Remove_MouseWheel(MouseEventHandler Event)
        {
            if (Event != null)
            {
                // If the returned delegate is null or was never attached, -= leaves the grid's
                // MouseWheel subscribers unchanged and does not throw.
                _DataGrid.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _DataGrid, Event, (sender, e) => Event(sender, (MouseEventArgs)e));
            }
        }

        /// <summary>
        /// Native form: DelphiObject and FunctionPointer go straight to ClrEventCallbacks, and this
        /// class never touches _DataGrid.MouseWheel itself for this registration.
        /// </summary>
        [DispId(544)]
        public void Add_MouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _DataGrid, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Takes only the FunctionPointer, like the pointer-based MouseUp removal.
        /// </summary>
        [DispId(545)]
        public void Remove_MouseWheel(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _DataGrid, FunctionPointer);
        }

        /// <summary>
        /// Delegate form of the MouseWheel registration; ADelegate is not null-checked here.
        /// </summary>
        [DispId(546)]
        public void Add_MouseWheel(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _DataGrid, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes the MouseWheel registration made with this ADelegate, identified by name, grid
        /// and delegate.
        /// </summary>
        [DispId(547)]
        public void Remove_MouseWheel(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _DataGrid, ADelegate);
        }

        /// <summary>
        /// Move is raised when the grid's Location changes. The adapter follows the MouseWheel
        /// pattern, casting the args to EventArgs before calling Event.
        /// </summary>
        [DispId(548)]
        public void Add_Move(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGrid.Move += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", _DataGrid, Event, (sender, e) => Event(sender, (EventArgs)e));
            }
        }

        /// <summary>
        /// A null Event is skipped, so removal with null never reaches TakeHandler.
        /// </summary>
        [DispId(549)]
        public void Remove_Move(EventHandler Event)
        {
            if (Event != null)
            {
                // Relies on TakeHandler for the same reason as the MouseWheel removal, since this
                // lambda is also a fresh closure.
                _DataGrid.Move -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", _DataGrid, Event, (sender, e) => Event(sender, (EventArgs)e));
            }
        }

        /// <summary>
        /// Native registration for Move, with ownership of the connection left to
        /// ClrEventCallbacks.
        /// </summary>
        [DispId(550)]
        public void Add_Move(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _DataGrid, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes the Move callback with this FunctionPointer.
        /// </summary>
        [DispId(551)]
        public void Remove_Move(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _DataGrid, FunctionPointer);
        }

        /// <summary>
        /// Pairs ADelegate with DelphiObject for Move.
        /// </summary>
        [DispId(552)]
        public void Add_Move(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _DataGrid, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes the Move registration made with this ADelegate.
        /// </summary>
        [DispId(553)]
        public void Remove_Move(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _DataGrid, ADelegate);
        }

        /// <summary>
        /// PreviewKeyDown is raised before KeyDown while the grid has focus. Registration follows
        /// the MouseWheel pattern, with PreviewKeyDownEventArgs as the cast target in the adapter.
        /// </summary>
        [DispId(554)]
        public void Add_PreviewKeyDown(PreviewKeyDownEventHandler Event)
        {
            if (Event != null)
            {
                _DataGrid.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _DataGrid, Event, (sender, e) => Event(sender, (PreviewKeyDownEventArgs)e));
            }
        }

        /// <summary>
        /// Undoes Add_PreviewKeyDown(PreviewKeyDownEventHandler) through TakeHandler; a null Event
        /// does nothing.
        /// </summary>
        [DispId(555)]
        public void Remove_PreviewKeyDown(PreviewKeyDownEventHandler Event)
        {
            if (Event != null)
            {
                _DataGrid.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _DataGrid, Event, (sender, e) => Event(sender, (PreviewKeyDownEventArgs)e));
            }
        }

        /// <summary>
        /// Native registration for PreviewKeyDown.
        /// </summary>
        [DispId(556)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _DataGrid, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes the PreviewKeyDown callback with this FunctionPointer.
        /// </summary>
        [DispId(557)]
        public void Remove_PreviewKeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _DataGrid, FunctionPointer);
        }

        /// <summary>
        /// Delegate form of the PreviewKeyDown registration.
        /// </summary>
        [DispId(558)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _DataGrid, DelphiObject, ADelegate);
        }

        [DispId(559)]
        public void Remove_PreviewKeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _DataGrid, ADelegate);
        }

        /// <summary>
        /// Resize is raised after the grid's size changes; the managed handler is adapted and
        /// recorded as for Move.
        /// </summary>
        [DispId(560)]
        public void Add_Resize(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGrid.Resize += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", _DataGrid, Event, (sender, e) => Event(sender, (EventArgs)e));
            }
        }

        /// <summary>
        /// Uses the same TakeHandler lookup; a handler never added leaves Resize unchanged.
        /// </summary>
        [DispId(561)]
        public void Remove_Resize(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGrid.Resize -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", _DataGrid, Event, (sender, e) => Event(sender, (EventArgs)e));
            }
        }

        /// <summary>
        /// Native registration for Resize.
        /// </summary>
        [DispId(562)]
        public void Add_Resize(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _DataGrid, DelphiObject, FunctionPointer);
        }

        [DispId(563)]
        public void Remove_Resize(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _DataGrid, FunctionPointer);
        }

        /// <summary>
        /// Delegate form of the Resize registration.
        /// </summary>
        [DispId(564)]
        public void Add_Resize(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _DataGrid, DelphiObject, ADelegate);
        }

        [DispId(565)]
        public void Remove_Resize(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _DataGrid, ADelegate);
        }

        /// <summary>
        /// ChangeUICues is raised when the focus or keyboard cue state shown by the grid changes.
        /// The adapter casts the args to UICuesEventArgs.
        /// </summary>
        [DispId(566)]
        public void Add_ChangeUICues(UICuesEventHandler Event)
        {
            if (Event != null)
            {
                _DataGrid.ChangeUICues += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _DataGrid, Event, (sender, e) => Event(sender, (UICuesEventArgs)e));
            }
        }

        /// <summary>
        /// Undoes the managed ChangeUICues subscription; a null Event is skipped.
        /// </summary>
        [DispId(567)]
        public void Remove_ChangeUICues(UICuesEventHandler Event)
        {
            if (Event != null)
            {
                _DataGrid.ChangeUICues -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _DataGrid, Event, (sender, e) => Event(sender, (UICuesEventArgs)e));
            }
        }

        /// <summary>
        /// Native registration for ChangeUICues.
        /// </summary>
        [DispId(568)]
        public void Add_ChangeUICues(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _DataGrid, DelphiObject, FunctionPointer);
        }

        [DispId(569)]
        public void Remove_ChangeUICues(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _DataGrid, FunctionPointer);
        }

        /// <summary>
        /// Delegate form of the ChangeUICues registration.
        /// </summary>
        [DispId(570)]
        public void Add_ChangeUICues(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _DataGrid, DelphiObject, ADelegate);
        }

        [DispId(571)]
        public void Remove_ChangeUICues(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _DataGrid, ADelegate);
        }

        /// <summary>
        /// StyleChanged is raised when the grid's control style changes; the handler is attached
        /// with the usual KeepHandler adapter.
        /// </summary>
        [DispId(572)]
        public void Add_StyleChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGrid.StyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", _DataGrid, Event, (sender, e) => Event(sender, (EventArgs)e));
            }
        }

        /// <summary>
        /// Undoes the managed StyleChanged subscription through TakeHandler.
        /// </summary>
        [DispId(573)]
        public void Remove_StyleChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGrid.StyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", _DataGrid, Event, (sender, e) => Event(sender, (EventArgs)e));
            }
        }

        /// <summary>
        /// Native registration for StyleChanged.
        /// </summary>
        [DispId(574)]
        public void Add_StyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _DataGrid, DelphiObject, FunctionPointer);
        }

        [DispId(575)]
        public void Remove_StyleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _DataGrid, FunctionPointer);
        }

        [DispId(576)]
        public void Add_StyleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _DataGrid, DelphiObject, ADelegate);
        }

        [DispId(577)]
        public void Remove_StyleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _DataGrid, ADelegate);
        }

        /// <summary>
        /// SystemColorsChanged is raised when the system colors change; the adapter casts the args
        /// to EventArgs.
        /// </summary>
        [DispId(578)]
        public void Add_SystemColorsChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGrid.SystemColorsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", _DataGrid, Event, (sender, e) => Event(sender, (EventArgs)e));
            }
        }

        /// <summary>
        /// Undoes the managed SystemColorsChanged subscription; a null Event is skipped.
        /// </summary>
        [DispId(579)]
        public void Remove_SystemColorsChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGrid.SystemColorsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", _DataGrid, Event, (sender, e) => Event(sender, (EventArgs)e));
            }
        }

        /// <summary>
        /// Native registration for SystemColorsChanged.
        /// </summary>
        [DispId(580)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _DataGrid, DelphiObject, FunctionPointer);
        }

        [DispId(581)]
        public void Remove_SystemColorsChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _DataGrid, FunctionPointer);
        }

        [DispId(582)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _DataGrid, DelphiObject, ADelegate);
        }

        [DispId(583)]
        public void Remove_SystemColorsChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _DataGrid, ADelegate);
        }

        /// <summary>
        /// The parameter is VallaRel.ComponentModel.CancelEventHandler, while the grid's Validating
        /// event uses System.ComponentModel.CancelEventHandler. The KeepHandler type argument
        /// therefore names the System type in full. The adapter casts the grid's args to
        /// VallaRel.ComponentModel.CancelEventArgs before calling Event.
        /// </summary>
        [DispId(584)]
        public void Add_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            if (Event != null)
            {
                _DataGrid.Validating += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", _DataGrid, Event, (sender, e) => Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e));
            }
        }

        /// <summary>
        /// Removal names the same System delegate type as the Add, so TakeHandler is asked for the
        /// same kind of handler that KeepHandler recorded.
        /// </summary>
        [DispId(585)]
        public void Remove_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            if (Event != null)
            {
                _DataGrid.Validating -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", _DataGrid, Event, (sender, e) => Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e));
            }
        }

        /// <summary>
        /// Native registration for Validating, using the same event name string as the managed
        /// form.
        /// </summary>
        [DispId(586)]
        public void Add_Validating(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _DataGrid, DelphiObject, FunctionPointer);
        }

        [DispId(587)]
        public void Remove_Validating(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _DataGrid, FunctionPointer);
        }

        /// <summary>
        /// Delegate form of the Validating registration.
        /// </summary>
        [DispId(588)]
        public void Add_Validating(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _DataGrid, DelphiObject, ADelegate);
        }

        [DispId(589)]
        public void Remove_Validating(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _DataGrid, ADelegate);
        }

        /// <summary>
        /// Validated is raised after validation of the grid completes. Registration follows the
        /// EventHandler pattern used for Move.
        /// </summary>
        [DispId(590)]
        public void Add_Validated(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGrid.Validated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", _DataGrid, Event, (sender, e) => Event(sender, (EventArgs)e));
            }
        }

        /// <summary>
        /// Undoes the managed Validated subscription through TakeHandler.
        /// </summary>
        [DispId(591)]
        public void Remove_Validated(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGrid.Validated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", _DataGrid, Event, (sender, e) => Event(sender, (EventArgs)e));
            }
        }

        /// <summary>
        /// Native registration for Validated.
        /// </summary>
        [DispId(592)]
        public void Add_Validated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _DataGrid, DelphiObject, FunctionPointer);
        }

        [DispId(593)]
        public void Remove_Validated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _DataGrid, FunctionPointer);
        }

        [DispId(594)]
        public void Add_Validated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _DataGrid, DelphiObject, ADelegate);
        }

        [DispId(595)]
        public void Remove_Validated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _DataGrid, ADelegate);
        }

        /// <summary>
        /// ParentChanged is raised when the grid's Parent property changes; the handler is adapted
        /// as for Move.
        /// </summary>
        [DispId(596)]
        public void Add_ParentChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGrid.ParentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", _DataGrid, Event, (sender, e) => Event(sender, (EventArgs)e));
            }
        }

        /// <summary>
        /// Undoes the managed ParentChanged subscription; a null Event is skipped.
        /// </summary>
        [DispId(597)]
        public void Remove_ParentChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGrid.ParentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", _DataGrid, Event, (sender, e) => Event(sender, (EventArgs)e));
            }
        }

        /// <summary>
        /// Native registration for ParentChanged.
        /// </summary>
        [DispId(598)]
        public void Add_ParentChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _DataGrid, DelphiObject, FunctionPointer);
        }

        [DispId(599)]
        public void Remove_ParentChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _DataGrid, FunctionPointer);
        }

        [DispId(600)]
        public void Add_ParentChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _DataGrid, DelphiObject, ADelegate);
        }

        [DispId(601)]
        public void Remove_ParentChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _DataGrid, ADelegate);
        }

        /// <summary>
        /// ImeModeChanged is raised when the grid's ImeMode property changes.
        /// </summary>
        [DispId(602)]
        public void Add_ImeModeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGrid.ImeModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", _DataGrid, Event, (sender, e) => Event(sender, (EventArgs)e));
            }
        }

        /// <summary>
        /// Undoes the managed ImeModeChanged subscription through TakeHandler.
        /// </summary>
        [DispId(603)]
        public void Remove_ImeModeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGrid.ImeModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", _DataGrid, Event, (sender, e) => Event(sender, (EventArgs)e));
            }
        }

        /// <summary>
        /// Native registration for ImeModeChanged.
        /// </summary>
        [DispId(604)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _DataGrid, DelphiObject, FunctionPointer);
        }

        [DispId(605)]
        public void Remove_ImeModeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _DataGrid, FunctionPointer);
        }

        [DispId(606)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _DataGrid, DelphiObject, ADelegate);
        }

        [DispId(607)]
        public void Remove_ImeModeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _DataGrid, ADelegate);
        }

        /// <summary>
        /// Disposed is raised when the grid is disposed. This is the last event the grid raises
        /// through these registrations.
        /// </summary>
        [DispId(608)]
        public void Add_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGrid.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _DataGrid, Event, (sender, e) => Event(sender, (EventArgs)e));
            }
        }

        /// <summary>
        /// Undoes the managed Disposed subscription; a null Event is skipped.
        /// </summary>
        [DispId(609)]
        public void Remove_Disposed(EventHandler Event)
        {
            if (Event != null)
            {
                _DataGrid.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _DataGrid, Event, (sender, e) => Event(sender, (EventArgs)e));
            }
        }

        /// <summary>
        /// Native registration for Disposed.
        /// </summary>
        [DispId(610)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _DataGrid, DelphiObject, FunctionPointer);
        }

        [DispId(611)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _DataGrid, FunctionPointer);
        }

        [DispId(612)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _DataGrid, DelphiObject, ADelegate);
        }

        [DispId(613)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _DataGrid, ADelegate);
        }

        /// <summary>
        /// Restores AlternatingBackColor to its default. The other Reset methods below do the same
        /// for the property each one names.
        /// </summary>
        [DispId(614)]
        public void ResetAlternatingBackColor()
        {
            _DataGrid.ResetAlternatingBackColor();
        }

        [DispId(615)]
        public void ResetBackColor()
        {
            _DataGrid.ResetBackColor();
        }

        [DispId(616)]
        public void ResetForeColor()
        {
            _DataGrid.ResetForeColor();
        }

        [DispId(617)]
        public void ResetSelectionBackColor()
        {
            _DataGrid.ResetSelectionBackColor();
        }

        [DispId(618)]
        public void ResetSelectionForeColor()
        {
            _DataGrid.ResetSelectionForeColor();
        }

        /// <summary>
        /// Passes dataSource through ClrUtils.UnwrapObject before the grid binds to it; dataMember
        /// selects a list within that source.
        /// </summary>
        [DispId(619)]
        public void SetDataBinding(object dataSource, string dataMember)
        {
            _DataGrid.SetDataBinding(ClrUtils.UnwrapObject(dataSource), dataMember);
        }

        /// <summary>
        /// Overload for a ClrObject source. Both overloads pass the source through
        /// ClrUtils.UnwrapObject, so callers may hold either form.
        /// </summary>
        [DispId(620)]
        public void SetDataBinding(ClrObject dataSource, string dataMember)
        {
            _DataGrid.SetDataBinding(ClrUtils.UnwrapObject(dataSource), dataMember);
        }

        [DispId(621)]
        public void ResetGridLineColor()
        {
            _DataGrid.ResetGridLineColor();
        }

        [DispId(622)]
        public void ResetHeaderBackColor()
        {
            _DataGrid.ResetHeaderBackColor();
        }

        [DispId(623)]
        public void ResetHeaderFont()
        {
            _DataGrid.ResetHeaderFont();
        }

        [DispId(624)]
        public void ResetHeaderForeColor()
        {
            _DataGrid.ResetHeaderForeColor();
        }

        [DispId(625)]
        public void ResetLinkColor()
        {
            _DataGrid.ResetLinkColor();
        }

        [DispId(626)]
        public void ResetLinkHoverColor()
        {
            _DataGrid.ResetLinkHoverColor();
        }

        /// <summary>
        /// Casts the wrapper column style to the WinForms DataGridColumnStyle and returns the
        /// grid's answer to whether editing began at rowNumber in that column.
        /// </summary>
        [DispId(627)]
        public bool BeginEdit(DataGridColumnStyle gridColumn, int rowNumber)
        {
            return _DataGrid.BeginEdit((System.Windows.Forms.DataGridColumnStyle)gridColumn, rowNumber);
        }

        /// <summary>
        /// Starts a WinForms initialization block; each BeginInit is meant to be closed by EndInit
        /// once setup of the grid is done.
        /// </summary>
        [DispId(628)]
        public void BeginInit()
        {
            _DataGrid.BeginInit();
        }

        /// <summary>
        /// Collapses the child relations of the given row; in the WinForms DataGrid a row of -1
        /// collapses every row.
        /// </summary>
        [DispId(629)]
        public void Collapse(int row)
        {
            _DataGrid.Collapse(row);
        }

        /// <summary>
        /// Ends editing of the cell at rowNumber in gridColumn. A true shouldAbort discards the
        /// edit instead of committing it, and the grid's bool result is returned.
        /// </summary>
        [DispId(630)]
        public bool EndEdit(DataGridColumnStyle gridColumn, int rowNumber, bool shouldAbort)
        {
            return _DataGrid.EndEdit((System.Windows.Forms.DataGridColumnStyle)gridColumn, rowNumber, shouldAbort);
        }

        /// <summary>
        /// Expands the child relations of the given row; a row of -1 expands every row.
        /// </summary>
        [DispId(631)]
        public void Expand(int row)
        {
            _DataGrid.Expand(row);
        }

        /// <summary>
        /// Closes the block opened by BeginInit.
        /// </summary>
        [DispId(632)]
        public void EndInit()
        {
            _DataGrid.EndInit();
        }

        /// <summary>
        /// Converts the WinForms rectangle of the focused cell into the wrapper Rectangle with an
        /// explicit cast.
        /// </summary>
        [DispId(633)]
        public Rectangle GetCurrentCellBounds()
        {
            return (Rectangle)_DataGrid.GetCurrentCellBounds();
        }

        /// <summary>
        /// Bounds of the cell at row and col, converted to the wrapper Rectangle.
        /// </summary>
        [DispId(634)]
        public Rectangle GetCellBounds(int row, int col)
        {
            return (Rectangle)_DataGrid.GetCellBounds(row, col);
        }

        /// <summary>
        /// Casts the wrapper DataGridCell to the WinForms struct before asking for its bounds.
        /// </summary>
        [DispId(635)]
        public Rectangle GetCellBounds(DataGridCell dgc)
        {
            return (Rectangle)_DataGrid.GetCellBounds((System.Windows.Forms.DataGridCell)dgc);
        }

        /// <summary>
        /// Hit-tests the point x, y in the grid's client coordinates and casts the WinForms result
        /// into DataGrid_HitTestInfo.
        /// </summary>
        [DispId(636)]
        public DataGrid_HitTestInfo HitTest(int x, int y)
        {
            return (DataGrid_HitTestInfo)_DataGrid.HitTest(x, y);
        }

        /// <summary>
        /// Converts the wrapper Point to System.Drawing.Point, then hit-tests like the x, y
        /// overload.
        /// </summary>
        [DispId(637)]
        public DataGrid_HitTestInfo HitTest(Point position)
        {
            return (DataGrid_HitTestInfo)_DataGrid.HitTest((System.Drawing.Point)position);
        }

        /// <summary>
        /// Tells whether the child relations of rowNumber are shown.
        /// </summary>
        [DispId(638)]
        public bool IsExpanded(int rowNumber)
        {
            return _DataGrid.IsExpanded(rowNumber);
        }

        /// <summary>
        /// Tells whether the given row is among the selected rows.
        /// </summary>
        [DispId(639)]
        public bool IsSelected(int row)
        {
            return _DataGrid.IsSelected(row);
        }

        /// <summary>
        /// Returns the grid to the table shown before the last NavigateTo.
        /// </summary>
        [DispId(640)]
        public void NavigateBack()
        {
            _DataGrid.NavigateBack();
        }

        /// <summary>
        /// Shows the child rows that relationName links to from rowNumber.
        /// </summary>
        [DispId(641)]
        public void NavigateTo(int rowNumber, string relationName)
        {
            _DataGrid.NavigateTo(rowNumber, relationName);
        }

        /// <summary>
        /// Adds the row to the selection; UnSelect removes it again.
        /// </summary>
        [DispId(642)]
        public void Select(int row)
        {
            _DataGrid.Select(row);
        }

        /// <summary>
        /// Forwards the site flag to the grid so that its sub-objects follow the change.
        /// </summary>
        [DispId(643)]
        public void SubObjectsSiteChange(bool site)
        {
            _DataGrid.SubObjectsSiteChange(site);
        }

        [DispId(644)]
        public void UnSelect(int row)
        {
            _DataGrid.UnSelect(row);
        }

        [DispId(645)]
        public void ResetBindings()
        {
            _DataGrid.ResetBindings();
        }

        /// <summary>
        /// Size and proposedSize pass through explicit casts in both directions around the WinForms
        /// call.
        /// </summary>
        [DispId(646)]
        public Size GetPreferredSize(Size proposedSize)
        {
            return (Size)_DataGrid.GetPreferredSize((System.Drawing.Size)proposedSize);
        }

        /// <summary>
        /// Queues method to run on the thread that owns the grid's handle and returns without
        /// waiting. The WinForms IAsyncResult is wrapped by ClrUtils.Wrap, and EndInvoke and
        /// EndInvoke_ take that wrapper back and unwrap it.
        /// </summary>
        [DispId(647)]
        public IAsyncResult BeginInvoke(Delegate method)
        {
            return ClrUtils.Wrap<IAsyncResult>(_DataGrid.BeginInvoke((System.Delegate)method));
        }

        /// <summary>
        /// The ObjectArray is cast to object[], whose items become the arguments of method when it
        /// runs.
        /// </summary>
        [DispId(648)]
        public IAsyncResult BeginInvoke(Delegate method, ObjectArray args)
        {
            return ClrUtils.Wrap<IAsyncResult>(_DataGrid.BeginInvoke((System.Delegate)method, (object[])args));
        }

        /// <summary>
        /// Moves the grid to the front of its parent's z-order.
        /// </summary>
        [DispId(649)]
        public void BringToFront()
        {
            _DataGrid.BringToFront();
        }

        /// <summary>
        /// True when ctl, cast to a WinForms Control, is a child of this grid at any depth.
        /// </summary>
        [DispId(650)]
        public bool Contains(Control ctl)
        {
            return _DataGrid.Contains((System.Windows.Forms.Control)ctl);
        }

        /// <summary>
        /// Creates a Graphics for the grid's surface and casts it to the wrapper Graphics.
        /// </summary>
        [DispId(651)]
        public Graphics CreateGraphics()
        {
            return (Graphics)_DataGrid.CreateGraphics();
        }

        /// <summary>
        /// Forces creation of the grid's handle and its child controls.
        /// </summary>
        [DispId(652)]
        public void CreateControl()
        {
            _DataGrid.CreateControl();
        }

        /// <summary>
        /// Starts a drag with the unwrapped data and returns the effect the drop ended with,
        /// limited to allowedEffects.
        /// </summary>
        [DispId(653)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            return _DataGrid.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
        }

        /// <summary>
        /// Same drag for a ClrObject payload, unwrapped the same way.
        /// </summary>
        [DispId(654)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            return _DataGrid.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
        }

        /// <summary>
        /// Renders the grid into bitmap within targetBounds; both arguments are cast to their
        /// System.Drawing types first.
        /// </summary>
        [DispId(655)]
        public void DrawToBitmap(Bitmap bitmap, Rectangle targetBounds)
        {
            _DataGrid.DrawToBitmap((System.Drawing.Bitmap)bitmap, (System.Drawing.Rectangle)targetBounds);
        }

        /// <summary>
        /// Waits for the call started by BeginInvoke to finish and returns its result as a plain
        /// object.
        /// </summary>
        [DispId(656)]
        public object EndInvoke(IAsyncResult asyncResult)
        {
            return _DataGrid.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        /// <summary>
        /// Same wait, but the result is returned through ClrUtils.AsClrObject. The trailing
        /// underscore is needed because C# overloads cannot differ only by return type.
        /// </summary>
        [DispId(657)]
        public ClrObject EndInvoke_(IAsyncResult asyncResult)
        {
            return ClrUtils.AsClrObject(_DataGrid.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult)));
        }

        /// <summary>
        /// Casts the WinForms form that contains the grid to the wrapper Form.
        /// </summary>
        [DispId(658)]
        public Form FindForm()
        {
            return (Form)_DataGrid.FindForm();
        }

        /// <summary>
        /// Returns the grid's bool result from requesting input focus.
        /// </summary>
        [DispId(659)]
        public bool Focus()
        {
            return _DataGrid.Focus();
        }
    }
}
