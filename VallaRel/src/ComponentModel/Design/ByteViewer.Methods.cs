/*
 * Exposes a wrapped System.ComponentModel.Design.ByteViewer, held in _ByteViewer, to callers that
 * bind by dispatch id, forwarding each call and converting between VallaRel wrapper types and
 * framework types with explicit casts or ClrUtils helpers. Events are handled in families keyed by
 * the event name string, the wrapped control and the caller's handler or function pointer, all
 * stored in the shared ClrEventCallbacks.Instance registry. A removal only matches when it repeats
 * the exact name string and the same handler or pointer given to the add call. The non-event
 * members are thin pass-throughs, so their behavior and exceptions are those of the underlying
 * control.
 */
namespace VallaRel.ComponentModel.Design
{
    public partial class ByteViewer : IClrObject
    {
        /// <summary>
        /// The DispId values in this part run in order from 480 to 595; late-bound callers may
        /// resolve members by these numbers, so renumbering or reusing one changes which method
        /// such a caller reaches. This overload hands the delegate to the shared registry under the
        /// name "StyleChanged", which must be spelled exactly as it was when the callback was
        /// registered.
        /// </summary>
        [System.Runtime.InteropServices.DispId(480)]
        public void Remove_StyleChanged(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _ByteViewer, ADelegate);
        }

        /// <summary>
        /// Subscribes a managed handler. A null handler is ignored, so nothing is recorded in the
        /// registry and nothing is attached to the control. A later Remove_SystemColorsChanged with
        /// the same handler instance is needed to detach it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(481)]
        public void Add_SystemColorsChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                // The lambda creates a new delegate on every call, so detaching with "-= Event"
                // would never match it. KeepHandler records the wrapper under the event name,
                // control and original handler, and the returned wrapper is what gets attached.
                _ByteViewer.SystemColorsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", _ByteViewer, Event, (sender, e) => Event(sender, e));
            }
        }

        /// <summary>
        /// Pairs with the managed add above: it must receive the same handler instance that was
        /// added. The null check mirrors the add, since a null handler was never recorded.
        /// </summary>
        [System.Runtime.InteropServices.DispId(482)]
        public void Remove_SystemColorsChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                // The wrapper removed here is the instance recorded by the matching Add call.
                _ByteViewer.SystemColorsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", _ByteViewer, Event, null);
            }
        }

        /// <summary>
        /// Registers a raw callback given as an object pointer plus a function pointer. This method
        /// has no null check and does not touch the control's event itself, so any attaching is
        /// left entirely to RegisterEventCallBack.
        /// </summary>
        [System.Runtime.InteropServices.DispId(483)]
        public void Add_SystemColorsChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _ByteViewer, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Only the function pointer identifies the callback to remove, together with the event
        /// name and control. If the same function pointer was registered for several objects, which
        /// one goes is decided by the registry.
        /// </summary>
        [System.Runtime.InteropServices.DispId(484)]
        public void Remove_SystemColorsChanged(System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _ByteViewer, FunctionPointer);
        }

        /// <summary>
        /// Same as the pointer form, but the callback is a managed delegate paired with the object
        /// pointer. It is undone by the Remove overload that takes only the delegate.
        /// </summary>
        [System.Runtime.InteropServices.DispId(485)]
        public void Add_SystemColorsChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _ByteViewer, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removal for the delegate form above, matched by the delegate, the event name
        /// "SystemColorsChanged" and this control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(486)]
        public void Remove_SystemColorsChanged(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _ByteViewer, ADelegate);
        }

        /// <summary>
        /// The caller supplies a VallaRel CancelEventHandler, but the control's Validating event
        /// needs a System.ComponentModel.CancelEventHandler. The wrapper lambda bridges the two
        /// types, and a null handler is skipped as in the other add methods.
        /// </summary>
        [System.Runtime.InteropServices.DispId(487)]
        public void Add_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            if (Event != null)
            {
                // Each time the event fires, the framework CancelEventArgs is converted to the
                // VallaRel type with an explicit cast before the caller's handler runs. The
                // recorded wrapper is typed as the framework handler so it can be attached to the
                // event.
                _ByteViewer.Validating += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", _ByteViewer, Event, (sender, e) => Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e));
            }
        }

        /// <summary>
        /// The type argument must be the framework CancelEventHandler, as in the add. A different
        /// generic type or name string would not find the recorded wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(488)]
        public void Remove_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            if (Event != null)
            {
                _ByteViewer.Validating -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", _ByteViewer, Event, null);
            }
        }

        /// <summary>
        /// Raw-pointer registration for Validating, with the same pattern and the same lack of a
        /// null check as the SystemColorsChanged pointer overload.
        /// </summary>
        [System.Runtime.InteropServices.DispId(489)]
        public void Add_Validating(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _ByteViewer, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes the Validating pointer callback, identified by the function pointer alone.
        /// </summary>
        [System.Runtime.InteropServices.DispId(490)]
        public void Remove_Validating(System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _ByteViewer, FunctionPointer);
        }

        /// <summary>
        /// Delegate-plus-object registration for Validating. It must be undone with the
        /// delegate-only overload below.
        /// </summary>
        [System.Runtime.InteropServices.DispId(491)]
        public void Add_Validating(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _ByteViewer, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removal by delegate, matched under the name "Validating".
        /// </summary>
        [System.Runtime.InteropServices.DispId(492)]
        public void Remove_Validating(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _ByteViewer, ADelegate);
        }

        /// <summary>
        /// Managed subscription to Validated. The lambda wrapper is recorded under "Validated" so
        /// the matching remove can find and detach that exact instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(493)]
        public void Add_Validated(System.EventHandler Event)
        {
            if (Event != null)
            {
                _ByteViewer.Validated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", _ByteViewer, Event, (sender, e) => Event(sender, e));
            }
        }

        /// <summary>
        /// Detaches the wrapper that KeepHandler recorded for this handler, so it needs the same
        /// handler instance that was passed to Add_Validated.
        /// </summary>
        [System.Runtime.InteropServices.DispId(494)]
        public void Remove_Validated(System.EventHandler Event)
        {
            if (Event != null)
            {
                _ByteViewer.Validated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", _ByteViewer, Event, null);
            }
        }

        /// <summary>
        /// Raw-pointer form for Validated; the event name string is the only thing that separates
        /// it from the other events' pointer overloads.
        /// </summary>
        [System.Runtime.InteropServices.DispId(495)]
        public void Add_Validated(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _ByteViewer, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Function-pointer removal for Validated.
        /// </summary>
        [System.Runtime.InteropServices.DispId(496)]
        public void Remove_Validated(System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _ByteViewer, FunctionPointer);
        }

        /// <summary>
        /// Delegate-plus-object form for Validated.
        /// </summary>
        [System.Runtime.InteropServices.DispId(497)]
        public void Add_Validated(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _ByteViewer, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Delegate removal for Validated.
        /// </summary>
        [System.Runtime.InteropServices.DispId(498)]
        public void Remove_Validated(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _ByteViewer, ADelegate);
        }

        /// <summary>
        /// Managed subscription to ParentChanged; a null handler is skipped, and the wrapper is
        /// recorded under "ParentChanged".
        /// </summary>
        [System.Runtime.InteropServices.DispId(499)]
        public void Add_ParentChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _ByteViewer.ParentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", _ByteViewer, Event, (sender, e) => Event(sender, e));
            }
        }

        /// <summary>
        /// Must receive the same handler instance used in Add_ParentChanged for the recorded
        /// wrapper to be found and detached.
        /// </summary>
        [System.Runtime.InteropServices.DispId(500)]
        public void Remove_ParentChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _ByteViewer.ParentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", _ByteViewer, Event, null);
            }
        }

        /// <summary>
        /// Raw-pointer registration for ParentChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(501)]
        public void Add_ParentChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _ByteViewer, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Function-pointer removal for ParentChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(502)]
        public void Remove_ParentChanged(System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _ByteViewer, FunctionPointer);
        }

        /// <summary>
        /// Delegate-plus-object registration for ParentChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(503)]
        public void Add_ParentChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _ByteViewer, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Delegate removal for ParentChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(504)]
        public void Remove_ParentChanged(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _ByteViewer, ADelegate);
        }

        /// <summary>
        /// Managed subscription to ImeModeChanged, following the same keep-and-attach pattern as
        /// the other managed add methods.
        /// </summary>
        [System.Runtime.InteropServices.DispId(505)]
        public void Add_ImeModeChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _ByteViewer.ImeModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", _ByteViewer, Event, (sender, e) => Event(sender, e));
            }
        }

        /// <summary>
        /// Detaches the recorded ImeModeChanged wrapper for this handler.
        /// </summary>
        [System.Runtime.InteropServices.DispId(506)]
        public void Remove_ImeModeChanged(System.EventHandler Event)
        {
            if (Event != null)
            {
                _ByteViewer.ImeModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", _ByteViewer, Event, null);
            }
        }

        /// <summary>
        /// Raw-pointer registration for ImeModeChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(507)]
        public void Add_ImeModeChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _ByteViewer, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Function-pointer removal for ImeModeChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(508)]
        public void Remove_ImeModeChanged(System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _ByteViewer, FunctionPointer);
        }

        /// <summary>
        /// Delegate-plus-object registration for ImeModeChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(509)]
        public void Add_ImeModeChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ImeModeChanged", _ByteViewer, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Delegate removal for ImeModeChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(510)]
        public void Remove_ImeModeChanged(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ImeModeChanged", _ByteViewer, ADelegate);
        }

        /// <summary>
        /// Managed subscription to Disposed. As with the other events, the wrapper stays recorded
        /// in the shared registry until Remove_Disposed takes it back out.
        /// </summary>
        [System.Runtime.InteropServices.DispId(511)]
        public void Add_Disposed(System.EventHandler Event)
        {
            if (Event != null)
            {
                _ByteViewer.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _ByteViewer, Event, (sender, e) => Event(sender, e));
            }
        }

        /// <summary>
        /// Takes the Disposed wrapper back out of the registry and detaches it; it needs the same
        /// handler instance as the add.
        /// </summary>
        [System.Runtime.InteropServices.DispId(512)]
        public void Remove_Disposed(System.EventHandler Event)
        {
            if (Event != null)
            {
                _ByteViewer.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _ByteViewer, Event, null);
            }
        }

        /// <summary>
        /// Raw-pointer registration for Disposed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(513)]
        public void Add_Disposed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ByteViewer, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Function-pointer removal for Disposed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(514)]
        public void Remove_Disposed(System.IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ByteViewer, FunctionPointer);
        }

        /// <summary>
        /// Delegate-plus-object registration for Disposed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(515)]
        public void Add_Disposed(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _ByteViewer, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Delegate removal for Disposed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(516)]
        public void Remove_Disposed(System.Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _ByteViewer, ADelegate);
        }

        /// <summary>
        /// Returns the control's current byte array, converted to the ByteArray wrapper by an
        /// explicit cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(517)]
        public VallaRel.ByteArray GetBytes()
        {
            return (VallaRel.ByteArray)_ByteViewer.GetBytes();
        }

        [System.Runtime.InteropServices.DispId(518)]
        public System.ComponentModel.Design.DisplayMode GetDisplayMode()
        {
            return _ByteViewer.GetDisplayMode();
        }

        /// <summary>
        /// Passes the path through unchanged, so the control's own file handling decides how the
        /// file is written and what happens when the path is bad.
        /// </summary>
        [System.Runtime.InteropServices.DispId(519)]
        public void SaveToFile(string path)
        {
            _ByteViewer.SaveToFile(path);
        }

        /// <summary>
        /// The wrapper is cast to a plain byte[] before the control gets it. Whatever GetBytes
        /// later returns comes from the control, not from this argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(520)]
        public void SetBytes(VallaRel.ByteArray bytes)
        {
            _ByteViewer.SetBytes((byte[])bytes);
        }

        /// <summary>
        /// Passes the framework DisplayMode value straight through, since no wrapper type stands
        /// between the caller and the control here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(521)]
        public void SetDisplayMode(System.ComponentModel.Design.DisplayMode mode)
        {
            _ByteViewer.SetDisplayMode(mode);
        }

        /// <summary>
        /// Loads content from the path through the control's own file handling; the path is not
        /// checked here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(522)]
        public void SetFile(string path)
        {
            _ByteViewer.SetFile(path);
        }

        /// <summary>
        /// The line number goes to the control unchanged, so any range checking is done by the
        /// control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(523)]
        public void SetStartLine(int line)
        {
            _ByteViewer.SetStartLine(line);
        }

        /// <summary>
        /// This and the following grid members come from the framework ByteViewer's
        /// TableLayoutPanel base. Each one casts the wrapped VallaRel Control to the framework
        /// Control before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(524)]
        public void SetRow(VallaRel.Windows.Forms.Control control, int row)
        {
            _ByteViewer.SetRow((System.Windows.Forms.Control)control, row);
        }

        [System.Runtime.InteropServices.DispId(525)]
        public void SetColumn(VallaRel.Windows.Forms.Control control, int column)
        {
            _ByteViewer.SetColumn((System.Windows.Forms.Control)control, column);
        }

        /// <summary>
        /// Returns the column span the layout panel stores for the given child control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(526)]
        public int GetColumnSpan(VallaRel.Windows.Forms.Control control)
        {
            return _ByteViewer.GetColumnSpan((System.Windows.Forms.Control)control);
        }

        /// <summary>
        /// Sets how many columns the given child control spans; the value goes to the control
        /// unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(527)]
        public void SetColumnSpan(VallaRel.Windows.Forms.Control control, int value)
        {
            _ByteViewer.SetColumnSpan((System.Windows.Forms.Control)control, value);
        }

        /// <summary>
        /// Returns the row span the layout panel stores for the given child control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(528)]
        public int GetRowSpan(VallaRel.Windows.Forms.Control control)
        {
            return _ByteViewer.GetRowSpan((System.Windows.Forms.Control)control);
        }

        /// <summary>
        /// Sets how many rows the given child control spans; the value goes to the control
        /// unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(529)]
        public void SetRowSpan(VallaRel.Windows.Forms.Control control, int value)
        {
            _ByteViewer.SetRowSpan((System.Windows.Forms.Control)control, value);
        }

        /// <summary>
        /// Returns the row the layout panel reports for the given child control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(530)]
        public int GetRow(VallaRel.Windows.Forms.Control control)
        {
            return _ByteViewer.GetRow((System.Windows.Forms.Control)control);
        }

        /// <summary>
        /// Both the argument and the result are converted between wrapper and framework types. The
        /// cell position returned comes from GetCellPosition, which is a different call from
        /// GetPositionFromControl below.
        /// </summary>
        [System.Runtime.InteropServices.DispId(531)]
        public VallaRel.Windows.Forms.TableLayoutPanelCellPosition GetCellPosition(VallaRel.Windows.Forms.Control control)
        {
            return (VallaRel.Windows.Forms.TableLayoutPanelCellPosition)_ByteViewer.GetCellPosition((System.Windows.Forms.Control)control);
        }

        /// <summary>
        /// Both the control and the cell position are cast to their framework types before the
        /// control places the child.
        /// </summary>
        [System.Runtime.InteropServices.DispId(532)]
        public void SetCellPosition(VallaRel.Windows.Forms.Control control, VallaRel.Windows.Forms.TableLayoutPanelCellPosition position)
        {
            _ByteViewer.SetCellPosition((System.Windows.Forms.Control)control, (System.Windows.Forms.TableLayoutPanelCellPosition)position);
        }

        /// <summary>
        /// Returns the column the layout panel reports for the given child control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(533)]
        public int GetColumn(VallaRel.Windows.Forms.Control control)
        {
            return _ByteViewer.GetColumn((System.Windows.Forms.Control)control);
        }

        /// <summary>
        /// The column comes first and the row second, matching the framework's argument order. The
        /// found control is cast back to the VallaRel Control type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(534)]
        public VallaRel.Windows.Forms.Control GetControlFromPosition(int column, int row)
        {
            return (VallaRel.Windows.Forms.Control)_ByteViewer.GetControlFromPosition(column, row);
        }

        /// <summary>
        /// Uses the framework's GetPositionFromControl and converts its result to the wrapper
        /// cell-position type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(535)]
        public VallaRel.Windows.Forms.TableLayoutPanelCellPosition GetPositionFromControl(VallaRel.Windows.Forms.Control control)
        {
            return (VallaRel.Windows.Forms.TableLayoutPanelCellPosition)_ByteViewer.GetPositionFromControl((System.Windows.Forms.Control)control);
        }

        /// <summary>
        /// The framework returns an int[] of column widths, which is cast to the Int32Array
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(536)]
        public VallaRel.Int32Array GetColumnWidths()
        {
            return (VallaRel.Int32Array)_ByteViewer.GetColumnWidths();
        }

        /// <summary>
        /// The row heights come back as an int[] and are cast to the Int32Array wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(537)]
        public VallaRel.Int32Array GetRowHeights()
        {
            return (VallaRel.Int32Array)_ByteViewer.GetRowHeights();
        }

        /// <summary>
        /// Returns the wrapped control's text, so the wrapper prints the same way as the control it
        /// holds.
        /// </summary>
        [System.Runtime.InteropServices.DispId(538)]
        public override string ToString()
        {
            return _ByteViewer.ToString();
        }

        /// <summary>
        /// The wrapped child control is cast to the framework Control before the control scrolls it
        /// into view.
        /// </summary>
        [System.Runtime.InteropServices.DispId(539)]
        public void ScrollControlIntoView(VallaRel.Windows.Forms.Control activeControl)
        {
            _ByteViewer.ScrollControlIntoView((System.Windows.Forms.Control)activeControl);
        }

        /// <summary>
        /// The x and y margins are passed straight through to the control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(540)]
        public void SetAutoScrollMargin(int x, int y)
        {
            _ByteViewer.SetAutoScrollMargin(x, y);
        }

        [System.Runtime.InteropServices.DispId(541)]
        public void ResetBindings()
        {
            _ByteViewer.ResetBindings();
        }

        /// <summary>
        /// Casts the proposed size to System.Drawing.Size, calls the control and casts the
        /// preferred size back to the VallaRel Size type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(542)]
        public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size proposedSize)
        {
            return (VallaRel.Drawing.Size)_ByteViewer.GetPreferredSize((System.Drawing.Size)proposedSize);
        }

        /// <summary>
        /// The framework IAsyncResult is wrapped by ClrUtils.Wrap before it is returned. EndInvoke
        /// unwraps it again, so the caller must pass this same returned object back to EndInvoke.
        /// </summary>
        [System.Runtime.InteropServices.DispId(543)]
        public System.IAsyncResult BeginInvoke(System.Delegate method)
        {
            return VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(_ByteViewer.BeginInvoke((System.Delegate)method));
        }

        /// <summary>
        /// The ObjectArray wrapper becomes object[] so its items reach the method as separate
        /// arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispId(544)]
        public System.IAsyncResult BeginInvoke(System.Delegate method, VallaRel.ObjectArray args)
        {
            return VallaRel.Common.ClrUtils.Wrap<System.IAsyncResult>(_ByteViewer.BeginInvoke((System.Delegate)method, (object[])args));
        }

        [System.Runtime.InteropServices.DispId(545)]
        public void BringToFront()
        {
            _ByteViewer.BringToFront();
        }

        /// <summary>
        /// The candidate control is cast to the framework Control before the containment check.
        /// </summary>
        [System.Runtime.InteropServices.DispId(546)]
        public bool Contains(VallaRel.Windows.Forms.Control ctl)
        {
            return _ByteViewer.Contains((System.Windows.Forms.Control)ctl);
        }

        /// <summary>
        /// The framework Graphics is converted to the VallaRel Graphics type by an explicit cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(547)]
        public VallaRel.Drawing.Graphics CreateGraphics()
        {
            return (VallaRel.Drawing.Graphics)_ByteViewer.CreateGraphics();
        }

        [System.Runtime.InteropServices.DispId(548)]
        public void CreateControl()
        {
            _ByteViewer.CreateControl();
        }

        /// <summary>
        /// The payload goes through ClrUtils.UnwrapObject, so the drag operation gets the
        /// underlying object rather than its wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(549)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(System.Object data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            return _ByteViewer.DoDragDrop(VallaRel.Common.ClrUtils.UnwrapObject(data), allowedEffects);
        }

        /// <summary>
        /// Same as the overload above, but for a payload that arrives as a ClrObject; both
        /// overloads unwrap it in the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(550)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(VallaRel.ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            return _ByteViewer.DoDragDrop(VallaRel.Common.ClrUtils.UnwrapObject(data), allowedEffects);
        }

        /// <summary>
        /// Both the bitmap and the target rectangle are converted to framework types before the
        /// control draws into the bitmap.
        /// </summary>
        [System.Runtime.InteropServices.DispId(551)]
        public void DrawToBitmap(VallaRel.Drawing.Bitmap bitmap, VallaRel.Drawing.Rectangle targetBounds)
        {
            _ByteViewer.DrawToBitmap((System.Drawing.Bitmap)bitmap, (System.Drawing.Rectangle)targetBounds);
        }

        /// <summary>
        /// Expects the wrapped result from BeginInvoke; UnWrap turns it back into the framework
        /// IAsyncResult. The delegate's return value is passed back as a plain object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(552)]
        public object EndInvoke(System.IAsyncResult asyncResult)
        {
            return _ByteViewer.EndInvoke(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        /// <summary>
        /// Same call as EndInvoke, but the return value is packed by ClrUtils.AsClrObject for
        /// callers that need a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(553)]
        public VallaRel.ClrObject EndInvoke_(System.IAsyncResult asyncResult)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ByteViewer.EndInvoke(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult)));
        }

        /// <summary>
        /// The form the control reports is converted to the VallaRel Form type by an explicit cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(554)]
        public VallaRel.Windows.Forms.Form FindForm()
        {
            return (VallaRel.Windows.Forms.Form)_ByteViewer.FindForm();
        }

        [System.Runtime.InteropServices.DispId(555)]
        public bool Focus()
        {
            return _ByteViewer.Focus();
        }

        /// <summary>
        /// The point is cast to System.Drawing.Point, and skipValue is passed through unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(556)]
        public VallaRel.Windows.Forms.Control GetChildAtPoint(VallaRel.Drawing.Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue)
        {
            return (VallaRel.Windows.Forms.Control)_ByteViewer.GetChildAtPoint((System.Drawing.Point)pt, skipValue);
        }

        [System.Runtime.InteropServices.DispId(557)]
        public VallaRel.Windows.Forms.Control GetChildAtPoint(VallaRel.Drawing.Point pt)
        {
            return (VallaRel.Windows.Forms.Control)_ByteViewer.GetChildAtPoint((System.Drawing.Point)pt);
        }

        /// <summary>
        /// The framework IContainerControl is wrapped by ClrUtils.Wrap into the VallaRel interface
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(558)]
        public VallaRel.Windows.Forms.IContainerControl GetContainerControl()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Forms.IContainerControl>(_ByteViewer.GetContainerControl());
        }

        /// <summary>
        /// The starting control is cast to the framework type, and the next control found is cast
        /// back to the VallaRel Control type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(559)]
        public VallaRel.Windows.Forms.Control GetNextControl(VallaRel.Windows.Forms.Control ctl, bool forward)
        {
            return (VallaRel.Windows.Forms.Control)_ByteViewer.GetNextControl((System.Windows.Forms.Control)ctl, forward);
        }

        [System.Runtime.InteropServices.DispId(560)]
        public void Hide()
        {
            _ByteViewer.Hide();
        }

        /// <summary>
        /// The six Invalidate overloads differ only in what they convert: a Region, a Rectangle or
        /// nothing, with or without the invalidateChildren flag.
        /// </summary>
        [System.Runtime.InteropServices.DispId(561)]
        public void Invalidate(VallaRel.Drawing.Region region)
        {
            _ByteViewer.Invalidate((System.Drawing.Region)region);
        }

        [System.Runtime.InteropServices.DispId(562)]
        public void Invalidate(VallaRel.Drawing.Region region, bool invalidateChildren)
        {
            _ByteViewer.Invalidate((System.Drawing.Region)region, invalidateChildren);
        }

        [System.Runtime.InteropServices.DispId(563)]
        public void Invalidate()
        {
            _ByteViewer.Invalidate();
        }

        [System.Runtime.InteropServices.DispId(564)]
        public void Invalidate(bool invalidateChildren)
        {
            _ByteViewer.Invalidate(invalidateChildren);
        }

        [System.Runtime.InteropServices.DispId(565)]
        public void Invalidate(VallaRel.Drawing.Rectangle rc)
        {
            _ByteViewer.Invalidate((System.Drawing.Rectangle)rc);
        }

        [System.Runtime.InteropServices.DispId(566)]
        public void Invalidate(VallaRel.Drawing.Rectangle rc, bool invalidateChildren)
        {
            _ByteViewer.Invalidate((System.Drawing.Rectangle)rc, invalidateChildren);
        }

        /// <summary>
        /// Runs the delegate through the control's Invoke and returns its result as a plain object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(567)]
        public object Invoke(System.Delegate method)
        {
            return _ByteViewer.Invoke((System.Delegate)method);
        }

        /// <summary>
        /// Same as Invoke, but the result is packed by ClrUtils.AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(568)]
        public VallaRel.ClrObject Invoke_(System.Delegate method)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ByteViewer.Invoke((System.Delegate)method));
        }

        /// <summary>
        /// The args wrapper is converted to object[] before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(569)]
        public object Invoke(System.Delegate method, VallaRel.ObjectArray args)
        {
            return _ByteViewer.Invoke((System.Delegate)method, (object[])args);
        }

        /// <summary>
        /// Argument-array version of Invoke_, with the result packed by AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(570)]
        public VallaRel.ClrObject Invoke_(System.Delegate method, VallaRel.ObjectArray args)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ByteViewer.Invoke((System.Delegate)method, (object[])args));
        }

        [System.Runtime.InteropServices.DispId(571)]
        public void PerformLayout()
        {
            _ByteViewer.PerformLayout();
        }

        /// <summary>
        /// Both the affected control and the property name go to the control unchanged, after the
        /// cast of the control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(572)]
        public void PerformLayout(VallaRel.Windows.Forms.Control affectedControl, string affectedProperty)
        {
            _ByteViewer.PerformLayout((System.Windows.Forms.Control)affectedControl, affectedProperty);
        }

        /// <summary>
        /// Both PointToClient and PointToScreen convert the point in and back out through explicit
        /// casts.
        /// </summary>
        [System.Runtime.InteropServices.DispId(573)]
        public VallaRel.Drawing.Point PointToClient(VallaRel.Drawing.Point p)
        {
            return (VallaRel.Drawing.Point)_ByteViewer.PointToClient((System.Drawing.Point)p);
        }

        [System.Runtime.InteropServices.DispId(574)]
        public VallaRel.Drawing.Point PointToScreen(VallaRel.Drawing.Point p)
        {
            return (VallaRel.Drawing.Point)_ByteViewer.PointToScreen((System.Drawing.Point)p);
        }

        /// <summary>
        /// The framework takes the message by ref, but the caller's message is a wrapper type, so
        /// it cannot be passed by ref directly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(575)]
        public bool PreProcessMessage(ref VallaRel.Windows.Forms.Message msg)
        {
            // A framework Message copy is made first so that the control can change it through
            // ref.
            System.Windows.Forms.Message outrefmsg = (System.Windows.Forms.Message)msg;
            bool _result = _ByteViewer.PreProcessMessage(ref outrefmsg);
            // The copy is converted back and stored in the caller's ref message, so any change the
            // control made still reaches the caller. Without this step those changes would be
            // lost.
            msg =  (VallaRel.Windows.Forms.Message)outrefmsg;
            return _result;
        }

        /// <summary>
        /// Follows the same copy-in, copy-back steps as PreProcessMessage, returning the framework
        /// PreProcessControlState value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(576)]
        public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref VallaRel.Windows.Forms.Message msg)
        {
            System.Windows.Forms.Message outrefmsg = (System.Windows.Forms.Message)msg;
            System.Windows.Forms.PreProcessControlState _result = _ByteViewer.PreProcessControlMessage(ref outrefmsg);
            msg =  (VallaRel.Windows.Forms.Message)outrefmsg;
            return _result;
        }

        [System.Runtime.InteropServices.DispId(577)]
        public void ResetBackColor()
        {
            _ByteViewer.ResetBackColor();
        }

        [System.Runtime.InteropServices.DispId(578)]
        public void ResetCursor()
        {
            _ByteViewer.ResetCursor();
        }

        [System.Runtime.InteropServices.DispId(579)]
        public void ResetFont()
        {
            _ByteViewer.ResetFont();
        }

        [System.Runtime.InteropServices.DispId(580)]
        public void ResetForeColor()
        {
            _ByteViewer.ResetForeColor();
        }

        [System.Runtime.InteropServices.DispId(581)]
        public void ResetRightToLeft()
        {
            _ByteViewer.ResetRightToLeft();
        }

        /// <summary>
        /// Both RectangleToClient and RectangleToScreen convert the rectangle in and back out
        /// through explicit casts.
        /// </summary>
        [System.Runtime.InteropServices.DispId(582)]
        public VallaRel.Drawing.Rectangle RectangleToClient(VallaRel.Drawing.Rectangle r)
        {
            return (VallaRel.Drawing.Rectangle)_ByteViewer.RectangleToClient((System.Drawing.Rectangle)r);
        }

        [System.Runtime.InteropServices.DispId(583)]
        public VallaRel.Drawing.Rectangle RectangleToScreen(VallaRel.Drawing.Rectangle r)
        {
            return (VallaRel.Drawing.Rectangle)_ByteViewer.RectangleToScreen((System.Drawing.Rectangle)r);
        }

        [System.Runtime.InteropServices.DispId(584)]
        public void Refresh()
        {
            _ByteViewer.Refresh();
        }

        [System.Runtime.InteropServices.DispId(585)]
        public void ResetText()
        {
            _ByteViewer.ResetText();
        }

        /// <summary>
        /// Pairs with SuspendLayout below; the framework counts suspend calls, so each suspend
        /// needs a matching resume before layout runs again.
        /// </summary>
        [System.Runtime.InteropServices.DispId(586)]
        public void ResumeLayout()
        {
            _ByteViewer.ResumeLayout();
        }

        /// <summary>
        /// The performLayout flag goes to the control unchanged; the framework uses it to decide
        /// whether to lay out right away once layout resumes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(587)]
        public void ResumeLayout(bool performLayout)
        {
            _ByteViewer.ResumeLayout(performLayout);
        }

        /// <summary>
        /// The scale factor is cast to System.Drawing.SizeF before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(588)]
        public void Scale(VallaRel.Drawing.SizeF factor)
        {
            _ByteViewer.Scale((System.Drawing.SizeF)factor);
        }

        [System.Runtime.InteropServices.DispId(589)]
        public void Select()
        {
            _ByteViewer.Select();
        }

        /// <summary>
        /// The starting control is cast to the framework type, and all four flags pass through
        /// unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(590)]
        public bool SelectNextControl(VallaRel.Windows.Forms.Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap)
        {
            return _ByteViewer.SelectNextControl((System.Windows.Forms.Control)ctl, forward, tabStopOnly, nested, wrap);
        }

        [System.Runtime.InteropServices.DispId(591)]
        public void SendToBack()
        {
            _ByteViewer.SendToBack();
        }

        [System.Runtime.InteropServices.DispId(592)]
        public void SetBounds(int x, int y, int width, int height)
        {
            _ByteViewer.SetBounds(x, y, width, height);
        }

        /// <summary>
        /// The specified flags decide which of the four bounds values the control actually applies.
        /// </summary>
        [System.Runtime.InteropServices.DispId(593)]
        public void SetBounds(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified)
        {
            _ByteViewer.SetBounds(x, y, width, height, specified);
        }

        [System.Runtime.InteropServices.DispId(594)]
        public void Show()
        {
            _ByteViewer.Show();
        }

        /// <summary>
        /// Calls to this method must be balanced by ResumeLayout calls for layout to run again.
        /// </summary>
        [System.Runtime.InteropServices.DispId(595)]
        public void SuspendLayout()
        {
            _ByteViewer.SuspendLayout();
        }
    }
}
