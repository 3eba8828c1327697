/*
 * Forwards calls from dispatch clients to the WinForms property grid held in _PropertyGrid.
 * Arguments and results are converted between VallaRel wrapper types and their System.Drawing and
 * System.Windows.Forms counterparts on the way in and out. Each event can be bridged in three
 * ways: a managed handler run through ClrEventCallbacks.Instance.KeepHandler or TakeHandler and
 * attached with += or -=, an object plus a function pointer, or an object plus a delegate. The
 * last two forms go to RegisterEventCallBack and UnRegisterEventCallBack, so
 * ClrEventCallbacks.Instance is the state that links each add call to its matching remove call.
 * The rest are one-line pass-throughs, several offered twice so a result can come back as a plain
 * object or wrapped by ClrUtils.AsClrObject.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Drawing;

namespace VallaRel.Windows.Forms
{
    public partial class PropertyGrid : IClrObject
    {
        /// <summary>
        /// Each DispId fixes the dispatch number a late-bound caller uses to reach the member. The
        /// numbers here run consecutively from 524 to 652, and renumbering or reusing one sends
        /// calls already bound to it to a different member. This method unregisters a
        /// delegate-based PreviewKeyDown callback using only the event name, the grid and the
        /// delegate; no owning object is passed.
        /// </summary>
        [DispId(524)]
        public void Remove_PreviewKeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(System.Windows.Forms.Control.PreviewKeyDown), _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// This is the managed-handler form. The caller's handler goes to KeepHandler with the
        /// literal "Resize", the grid, and a lambda that re-invokes it with the event args cast to
        /// EventArgs. Whatever delegate KeepHandler returns is what gets attached to the grid's
        /// Resize event.
        /// </summary>
        [DispId(525)]
        public void Add_Resize(EventHandler Event)
        {
            // A null handler is skipped entirely, so KeepHandler is not called and nothing is
            // attached.
            if (Event != null)
                this._PropertyGrid.Resize += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", this._PropertyGrid, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e));
        }

        /// <summary>
        /// Removal builds the same kind of adapter lambda but hands it to TakeHandler, and detaches
        /// the delegate that TakeHandler returns.
        /// </summary>
        [DispId(526)]
        public void Remove_Resize(EventHandler Event)
        {
            // The -= only has an effect when the returned delegate equals one attached earlier. A
            // freshly made lambda would not match, because each closure over Event is a new
            // instance, so removal relies on TakeHandler returning the kept delegate. If nothing
            // matches, -= leaves the event unchanged and does not throw.
            if (Event != null)
                this._PropertyGrid.Resize -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", this._PropertyGrid, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e));
        }

        /// <summary>
        /// nameof yields the plain member name "Resize", the same text the managed overloads pass
        /// as a literal. The grid, owning object and function pointer are handed on with no null or
        /// zero check here.
        /// </summary>
        [DispId(527)]
        public void Add_Resize(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(System.Windows.Forms.Control.Resize), _PropertyGrid, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removal by pointer passes only the function pointer, not the owning object that was
        /// given when the callback was added.
        /// </summary>
        [DispId(528)]
        public void Remove_Resize(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(System.Windows.Forms.Control.Resize), _PropertyGrid, FunctionPointer);
        }

        /// <summary>
        /// This pairs the owning object with a delegate instead of a raw pointer. Its matching
        /// removal is the Delegate overload below, which receives the same delegate.
        /// </summary>
        [DispId(529)]
        public void Add_Resize(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(System.Windows.Forms.Control.Resize), _PropertyGrid, DelphiObject, ADelegate);
        }

        [DispId(530)]
        public void Remove_Resize(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(System.Windows.Forms.Control.Resize), _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// ChangeUICues follows the same three-way pattern as Resize. Here the adapter casts the
        /// event args to UICuesEventArgs so the caller's handler receives that specific type.
        /// </summary>
        [DispId(531)]
        public void Add_ChangeUICues(UICuesEventHandler Event)
        {
            // KeepHandler is instantiated with the WinForms UICuesEventHandler, which is the
            // delegate type the grid's ChangeUICues event requires for += to compile.
            if (Event != null)
                this._PropertyGrid.ChangeUICues += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", this._PropertyGrid, Event, (sender, e) => Event.Invoke(sender, (UICuesEventArgs)e));
        }

        [DispId(532)]
        public void Remove_ChangeUICues(UICuesEventHandler Event)
        {
            // This mirrors Add_ChangeUICues: a null handler does nothing, otherwise TakeHandler's
            // result is detached.
            if (Event != null)
                this._PropertyGrid.ChangeUICues -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", this._PropertyGrid, Event, (sender, e) => Event.Invoke(sender, (UICuesEventArgs)e));
        }

        /// <summary>
        /// The registration key is nameof(Control.ChangeUICues), the text "ChangeUICues".
        /// </summary>
        [DispId(533)]
        public void Add_ChangeUICues(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(System.Windows.Forms.Control.ChangeUICues), _PropertyGrid, DelphiObject, FunctionPointer);
        }

        [DispId(534)]
        public void Remove_ChangeUICues(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(System.Windows.Forms.Control.ChangeUICues), _PropertyGrid, FunctionPointer);
        }

        [DispId(535)]
        public void Add_ChangeUICues(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(System.Windows.Forms.Control.ChangeUICues), _PropertyGrid, DelphiObject, ADelegate);
        }

        [DispId(536)]
        public void Remove_ChangeUICues(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(System.Windows.Forms.Control.ChangeUICues), _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// StyleChanged uses the plain EventHandler and EventArgs pair, exactly like Resize.
        /// </summary>
        [DispId(537)]
        public void Add_StyleChanged(EventHandler Event)
        {
            if (Event != null)
                this._PropertyGrid.StyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", this._PropertyGrid, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e));
        }

        [DispId(538)]
        public void Remove_StyleChanged(EventHandler Event)
        {
            if (Event != null)
                this._PropertyGrid.StyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", this._PropertyGrid, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e));
        }

        /// <summary>
        /// The pointer and delegate registrations for StyleChanged differ from Resize only in the
        /// event name passed.
        /// </summary>
        [DispId(539)]
        public void Add_StyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(System.Windows.Forms.Control.StyleChanged), _PropertyGrid, DelphiObject, FunctionPointer);
        }

        [DispId(540)]
        public void Remove_StyleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(System.Windows.Forms.Control.StyleChanged), _PropertyGrid, FunctionPointer);
        }

        [DispId(541)]
        public void Add_StyleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(System.Windows.Forms.Control.StyleChanged), _PropertyGrid, DelphiObject, ADelegate);
        }

        [DispId(542)]
        public void Remove_StyleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(System.Windows.Forms.Control.StyleChanged), _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// SystemColorsChanged is bridged the same way as StyleChanged, with EventArgs as the cast
        /// target.
        /// </summary>
        [DispId(543)]
        public void Add_SystemColorsChanged(EventHandler Event)
        {
            if (Event != null)
                this._PropertyGrid.SystemColorsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", this._PropertyGrid, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e));
        }

        [DispId(544)]
        public void Remove_SystemColorsChanged(EventHandler Event)
        {
            if (Event != null)
                this._PropertyGrid.SystemColorsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", this._PropertyGrid, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e));
        }

        [DispId(545)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(System.Windows.Forms.Control.SystemColorsChanged), _PropertyGrid, DelphiObject, FunctionPointer);
        }

        [DispId(546)]
        public void Remove_SystemColorsChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(System.Windows.Forms.Control.SystemColorsChanged), _PropertyGrid, FunctionPointer);
        }

        [DispId(547)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(System.Windows.Forms.Control.SystemColorsChanged), _PropertyGrid, DelphiObject, ADelegate);
        }

        [DispId(548)]
        public void Remove_SystemColorsChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(System.Windows.Forms.Control.SystemColorsChanged), _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// For Validating, the caller's handler is VallaRel.ComponentModel.CancelEventHandler,
        /// while KeepHandler is instantiated with System.ComponentModel.CancelEventHandler, the
        /// type the grid's event needs. The adapter therefore converts the args to
        /// VallaRel.ComponentModel.CancelEventArgs before calling the caller's handler.
        /// </summary>
        [DispId(549)]
        public void Add_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            if (Event != null)
                this._PropertyGrid.Validating += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", this._PropertyGrid, Event, (sender, e) => Event.Invoke(sender, (VallaRel.ComponentModel.CancelEventArgs)e));
        }

        /// <summary>
        /// Removal uses the same pair of handler types and the same arg conversion as
        /// Add_Validating.
        /// </summary>
        [DispId(550)]
        public void Remove_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            if (Event != null)
                this._PropertyGrid.Validating -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", this._PropertyGrid, Event, (sender, e) => Event.Invoke(sender, (VallaRel.ComponentModel.CancelEventArgs)e));
        }

        /// <summary>
        /// Callbacks registered here under "Validating" are among those the grid can raise while
        /// Validate or ValidateChildren, further down, is running.
        /// </summary>
        [DispId(551)]
        public void Add_Validating(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(System.Windows.Forms.Control.Validating), _PropertyGrid, DelphiObject, FunctionPointer);
        }

        [DispId(552)]
        public void Remove_Validating(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(System.Windows.Forms.Control.Validating), _PropertyGrid, FunctionPointer);
        }

        [DispId(553)]
        public void Add_Validating(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(System.Windows.Forms.Control.Validating), _PropertyGrid, DelphiObject, ADelegate);
        }

        [DispId(554)]
        public void Remove_Validating(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(System.Windows.Forms.Control.Validating), _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// Validated is bridged with the plain EventHandler. In WinForms it follows a Validating
        /// pass that was not cancelled.
        /// </summary>
        [DispId(555)]
        public void Add_Validated(EventHandler Event)
        {
            if (Event != null)
                this._PropertyGrid.Validated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", this._PropertyGrid, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e));
        }

        [DispId(556)]
        public void Remove_Validated(EventHandler Event)
        {
            if (Event != null)
                this._PropertyGrid.Validated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", this._PropertyGrid, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e));
        }

        [DispId(557)]
        public void Add_Validated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(System.Windows.Forms.Control.Validated), _PropertyGrid, DelphiObject, FunctionPointer);
        }

        [DispId(558)]
        public void Remove_Validated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(System.Windows.Forms.Control.Validated), _PropertyGrid, FunctionPointer);
        }

        [DispId(559)]
        public void Add_Validated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(System.Windows.Forms.Control.Validated), _PropertyGrid, DelphiObject, ADelegate);
        }

        [DispId(560)]
        public void Remove_Validated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(System.Windows.Forms.Control.Validated), _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// ParentChanged uses the plain EventHandler pattern, with "ParentChanged" as the event
        /// name.
        /// </summary>
        [DispId(561)]
        public void Add_ParentChanged(EventHandler Event)
        {
            if (Event != null)
                this._PropertyGrid.ParentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", this._PropertyGrid, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e));
        }

        [DispId(562)]
        public void Remove_ParentChanged(EventHandler Event)
        {
            if (Event != null)
                this._PropertyGrid.ParentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", this._PropertyGrid, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e));
        }

        [DispId(563)]
        public void Add_ParentChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(System.Windows.Forms.Control.ParentChanged), _PropertyGrid, DelphiObject, FunctionPointer);
        }

        [DispId(564)]
        public void Remove_ParentChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(System.Windows.Forms.Control.ParentChanged), _PropertyGrid, FunctionPointer);
        }

        [DispId(565)]
        public void Add_ParentChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(System.Windows.Forms.Control.ParentChanged), _PropertyGrid, DelphiObject, ADelegate);
        }

        [DispId(566)]
        public void Remove_ParentChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(System.Windows.Forms.Control.ParentChanged), _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// ImeModeChanged uses the same plain EventHandler pattern, keyed by "ImeModeChanged".
        /// </summary>
        [DispId(567)]
        public void Add_ImeModeChanged(EventHandler Event)
        {
            if (Event != null)
                this._PropertyGrid.ImeModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", this._PropertyGrid, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e));
        }

        [DispId(568)]
        public void Remove_ImeModeChanged(EventHandler Event)
        {
            if (Event != null)
                this._PropertyGrid.ImeModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", this._PropertyGrid, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e));
        }

        [DispId(569)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(System.Windows.Forms.Control.ImeModeChanged), _PropertyGrid, DelphiObject, FunctionPointer);
        }

        [DispId(570)]
        public void Remove_ImeModeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(System.Windows.Forms.Control.ImeModeChanged), _PropertyGrid, FunctionPointer);
        }

        [DispId(571)]
        public void Add_ImeModeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(System.Windows.Forms.Control.ImeModeChanged), _PropertyGrid, DelphiObject, ADelegate);
        }

        [DispId(572)]
        public void Remove_ImeModeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(System.Windows.Forms.Control.ImeModeChanged), _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// Handlers attached to Disposed run when the grid is disposed, including through the
        /// Dispose method at the end of this class.
        /// </summary>
        [DispId(573)]
        public void Add_Disposed(EventHandler Event)
        {
            if (Event != null)
                this._PropertyGrid.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", this._PropertyGrid, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e));
        }

        [DispId(574)]
        public void Remove_Disposed(EventHandler Event)
        {
            if (Event != null)
                this._PropertyGrid.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", this._PropertyGrid, Event, (sender, e) => Event.Invoke(sender, (EventArgs)e));
        }

        /// <summary>
        /// A pointer callback registered here can be reached during disposal of the grid, like the
        /// managed handlers above.
        /// </summary>
        [DispId(575)]
        public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(System.Windows.Forms.Control.Disposed), _PropertyGrid, DelphiObject, FunctionPointer);
        }

        [DispId(576)]
        public void Remove_Disposed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(System.Windows.Forms.Control.Disposed), _PropertyGrid, FunctionPointer);
        }

        [DispId(577)]
        public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(System.Windows.Forms.Control.Disposed), _PropertyGrid, DelphiObject, ADelegate);
        }

        [DispId(578)]
        public void Remove_Disposed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(System.Windows.Forms.Control.Disposed), _PropertyGrid, ADelegate);
        }

        /// <summary>
        /// From here on, parameterless grid operations are direct pass-throughs with nothing to
        /// convert.
        /// </summary>
        [DispId(579)]
        public void CollapseAllGridItems()
        {
            _PropertyGrid.CollapseAllGridItems();
        }

        [DispId(580)]
        public void ExpandAllGridItems()
        {
            _PropertyGrid.ExpandAllGridItems();
        }

        [DispId(581)]
        public void Refresh()
        {
            _PropertyGrid.Refresh();
        }

        /// <summary>
        /// tabScope is already the System.ComponentModel enum, so it is passed on without
        /// conversion.
        /// </summary>
        [DispId(582)]
        public void RefreshTabs(System.ComponentModel.PropertyTabScope tabScope)
        {
            _PropertyGrid.RefreshTabs(tabScope);
        }

        [DispId(583)]
        public void ResetSelectedProperty()
        {
            _PropertyGrid.ResetSelectedProperty();
        }

        [DispId(584)]
        public void PerformAutoScale()
        {
            _PropertyGrid.PerformAutoScale();
        }

        /// <summary>
        /// The grid's result is returned unchanged. False means validation failed, for example
        /// because a Validating handler set Cancel.
        /// </summary>
        [DispId(585)]
        public bool Validate()
        {
            return _PropertyGrid.Validate();
        }

        /// <summary>
        /// checkAutoValidate is forwarded as given, so the choice of whether to honour the
        /// AutoValidate setting is left to the grid.
        /// </summary>
        [DispId(586)]
        public bool Validate(bool checkAutoValidate)
        {
            return _PropertyGrid.Validate(checkAutoValidate);
        }

        [DispId(587)]
        public bool ValidateChildren()
        {
            return _PropertyGrid.ValidateChildren();
        }

        /// <summary>
        /// validationConstraints is the WinForms flags enum and passes straight through, limiting
        /// which child controls are validated.
        /// </summary>
        [DispId(588)]
        public bool ValidateChildren(System.Windows.Forms.ValidationConstraints validationConstraints)
        {
            return _PropertyGrid.ValidateChildren(validationConstraints);
        }

        /// <summary>
        /// The VallaRel Control argument is converted with an explicit cast to
        /// System.Windows.Forms.Control. The same cast is used for every Control argument below.
        /// </summary>
        [DispId(589)]
        public void ScrollControlIntoView(Control activeControl)
        {
            _PropertyGrid.ScrollControlIntoView((System.Windows.Forms.Control)activeControl);
        }

        [DispId(590)]
        public void SetAutoScrollMargin(int x, int y)
        {
            _PropertyGrid.SetAutoScrollMargin(x, y);
        }

        [DispId(591)]
        public void ResetBindings()
        {
            _PropertyGrid.ResetBindings();
        }

        /// <summary>
        /// The proposed size is cast to System.Drawing.Size for the call, and the grid's answer is
        /// cast back to the VallaRel Size.
        /// </summary>
        [DispId(592)]
        public VallaRel.Drawing.Size GetPreferredSize(VallaRel.Drawing.Size proposedSize)
        {
            return (VallaRel.Drawing.Size)_PropertyGrid.GetPreferredSize((System.Drawing.Size)proposedSize);
        }

        /// <summary>
        /// The System IAsyncResult from the grid is wrapped with ClrUtils.Wrap before it is
        /// returned. EndInvoke below expects that wrapped value back.
        /// </summary>
        [DispId(593)]
        public IAsyncResult BeginInvoke(Delegate method)
        {
            return ClrUtils.Wrap<IAsyncResult>(_PropertyGrid.BeginInvoke((System.Delegate)method));
        }

        /// <summary>
        /// The argument list is converted with an explicit cast from ObjectArray to object[] before
        /// the grid receives it.
        /// </summary>
        [DispId(594)]
        public IAsyncResult BeginInvoke(Delegate method, ObjectArray args)
        {
            return ClrUtils.Wrap<IAsyncResult>(_PropertyGrid.BeginInvoke((System.Delegate)method, (object[])args));
        }

        [DispId(595)]
        public void BringToFront()
        {
            _PropertyGrid.BringToFront();
        }

        [DispId(596)]
        public bool Contains(Control ctl)
        {
            return _PropertyGrid.Contains((System.Windows.Forms.Control)ctl);
        }

        /// <summary>
        /// The Graphics created by the grid is cast to the VallaRel Graphics type. In WinForms the
        /// caller of CreateGraphics is responsible for disposing it.
        /// </summary>
        [DispId(597)]
        public VallaRel.Drawing.Graphics CreateGraphics()
        {
            return (VallaRel.Drawing.Graphics)_PropertyGrid.CreateGraphics();
        }

        [DispId(598)]
        public void CreateControl()
        {
            _PropertyGrid.CreateControl();
        }

        /// <summary>
        /// data goes through ClrUtils.UnwrapObject before it reaches the grid. The ClrObject
        /// overload below makes the same call, so both forms prepare the payload identically.
        /// </summary>
        [DispId(599)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(object data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            return _PropertyGrid.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
        }

        [DispId(600)]
        public System.Windows.Forms.DragDropEffects DoDragDrop(ClrObject data, System.Windows.Forms.DragDropEffects allowedEffects)
        {
            return _PropertyGrid.DoDragDrop(ClrUtils.UnwrapObject(data), allowedEffects);
        }

        [DispId(601)]
        public void DrawToBitmap(VallaRel.Drawing.Bitmap bitmap, VallaRel.Drawing.Rectangle targetBounds)
        {
            _PropertyGrid.DrawToBitmap((System.Drawing.Bitmap)bitmap, (System.Drawing.Rectangle)targetBounds);
        }

        /// <summary>
        /// The caller's IAsyncResult is turned back into a System.IAsyncResult with
        /// ClrUtils.UnWrap, the reverse of the Wrap in BeginInvoke. The delegate's result comes
        /// back as a plain object.
        /// </summary>
        [DispId(602)]
        public object EndInvoke(IAsyncResult asyncResult)
        {
            return _PropertyGrid.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        /// <summary>
        /// The trailing underscore is needed because C# cannot overload on return type alone. This
        /// variant wraps the same result with ClrUtils.AsClrObject instead of returning it raw.
        /// </summary>
        [DispId(603)]
        public ClrObject EndInvoke_(IAsyncResult asyncResult)
        {
            return ClrUtils.AsClrObject(_PropertyGrid.EndInvoke(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult)));
        }

        /// <summary>
        /// The containing form is cast to the VallaRel Form type.
        /// </summary>
        [DispId(604)]
        public Form FindForm()
        {
            return (Form)_PropertyGrid.FindForm();
        }

        [DispId(605)]
        public bool Focus()
        {
            return _PropertyGrid.Focus();
        }

        /// <summary>
        /// skipValue, a WinForms enum, selects which kinds of child controls to ignore, such as
        /// invisible or disabled ones. The point is cast to System.Drawing.Point for the lookup.
        /// </summary>
        [DispId(606)]
        public Control GetChildAtPoint(VallaRel.Drawing.Point pt, System.Windows.Forms.GetChildAtPointSkip skipValue)
        {
            return (Control)_PropertyGrid.GetChildAtPoint((System.Drawing.Point)pt, skipValue);
        }

        [DispId(607)]
        public Control GetChildAtPoint(VallaRel.Drawing.Point pt)
        {
            return (Control)_PropertyGrid.GetChildAtPoint((System.Drawing.Point)pt);
        }

        /// <summary>
        /// The grid's IContainerControl is wrapped with ClrUtils.Wrap, the same wrapping used for
        /// IAsyncResult.
        /// </summary>
        [DispId(608)]
        public IContainerControl GetContainerControl()
        {
            return ClrUtils.Wrap<IContainerControl>(_PropertyGrid.GetContainerControl());
        }

        [DispId(609)]
        public Control GetNextControl(Control ctl, bool forward)
        {
            return (Control)_PropertyGrid.GetNextControl((System.Windows.Forms.Control)ctl, forward);
        }

        [DispId(610)]
        public void Hide()
        {
            _PropertyGrid.Hide();
        }

        /// <summary>
        /// The Invalidate overloads differ only in the area marked for repaint (a region, a
        /// rectangle, or the whole control) and in whether child controls are repainted too.
        /// </summary>
        [DispId(611)]
        public void Invalidate(VallaRel.Drawing.Region region)
        {
            _PropertyGrid.Invalidate((System.Drawing.Region)region);
        }

        [DispId(612)]
        public void Invalidate(VallaRel.Drawing.Region region, bool invalidateChildren)
        {
            _PropertyGrid.Invalidate((System.Drawing.Region)region, invalidateChildren);
        }

        [DispId(613)]
        public void Invalidate()
        {
            _PropertyGrid.Invalidate();
        }

        [DispId(614)]
        public void Invalidate(bool invalidateChildren)
        {
            _PropertyGrid.Invalidate(invalidateChildren);
        }

        [DispId(615)]
        public void Invalidate(VallaRel.Drawing.Rectangle rc)
        {
            _PropertyGrid.Invalidate((System.Drawing.Rectangle)rc);
        }

        [DispId(616)]
        public void Invalidate(VallaRel.Drawing.Rectangle rc, bool invalidateChildren)
        {
            _PropertyGrid.Invalidate((System.Drawing.Rectangle)rc, invalidateChildren);
        }

        /// <summary>
        /// Invoke runs the delegate on the grid's thread and waits for it to finish. This form
        /// returns the delegate's result as a plain object.
        /// </summary>
        [DispId(617)]
        public object Invoke(Delegate method)
        {
            return _PropertyGrid.Invoke((System.Delegate)method);
        }

        /// <summary>
        /// This variant returns the same result wrapped by ClrUtils.AsClrObject; the underscore
        /// separates it from Invoke, which differs only in return type.
        /// </summary>
        [DispId(618)]
        public ClrObject Invoke_(Delegate method)
        {
            return ClrUtils.AsClrObject(_PropertyGrid.Invoke((System.Delegate)method));
        }

        /// <summary>
        /// args is cast to object[] just as in BeginInvoke, and the result is returned raw.
        /// </summary>
        [DispId(619)]
        public object Invoke(Delegate method, ObjectArray args)
        {
            return _PropertyGrid.Invoke((System.Delegate)method, (object[])args);
        }

        [DispId(620)]
        public ClrObject Invoke_(Delegate method, ObjectArray args)
        {
            return ClrUtils.AsClrObject(_PropertyGrid.Invoke((System.Delegate)method, (object[])args));
        }

        [DispId(621)]
        public void PerformLayout()
        {
            _PropertyGrid.PerformLayout();
        }

        /// <summary>
        /// affectedControl is cast to the WinForms Control, and affectedProperty is passed as given
        /// to name the property that triggered the layout.
        /// </summary>
        [DispId(622)]
        public void PerformLayout(Control affectedControl, string affectedProperty)
        {
            _PropertyGrid.PerformLayout((System.Windows.Forms.Control)affectedControl, affectedProperty);
        }

        [DispId(623)]
        public VallaRel.Drawing.Point PointToClient(VallaRel.Drawing.Point p)
        {
            return (VallaRel.Drawing.Point)_PropertyGrid.PointToClient((System.Drawing.Point)p);
        }

        [DispId(624)]
        public VallaRel.Drawing.Point PointToScreen(VallaRel.Drawing.Point p)
        {
            return (VallaRel.Drawing.Point)_PropertyGrid.PointToScreen((System.Drawing.Point)p);
        }

        /// <summary>
        /// A ref argument must be a variable of exactly the callee's parameter type, so the
        /// VallaRel message is first converted into a local System.Windows.Forms.Message.
        /// </summary>
        [DispId(625)]
        public bool PreProcessMessage(ref Message msg)
        {
            var _msg = (System.Windows.Forms.Message)msg;
            var Result = _PropertyGrid.PreProcessMessage(ref _msg);
            // Copying back after the call makes any change the grid made to the message visible to
            // the caller through ref. Without this step, msg would keep the value that was passed
            // in.
            msg = (Message)_msg;
            return Result;
        }

        /// <summary>
        /// This follows the same copy-in, copy-out sequence as PreProcessMessage. The
        /// PreProcessControlState result is a WinForms enum and is returned unchanged.
        /// </summary>
        [DispId(626)]
        public System.Windows.Forms.PreProcessControlState PreProcessControlMessage(ref Message msg)
        {
            var _msg = (System.Windows.Forms.Message)msg;
            var Result = _PropertyGrid.PreProcessControlMessage(ref _msg);
            msg = (Message)_msg;
            return Result;
        }

        /// <summary>
        /// The Reset methods return the matching property to its default, in WinForms usually
        /// meaning it follows the parent again.
        /// </summary>
        [DispId(627)]
        public void ResetBackColor()
        {
            _PropertyGrid.ResetBackColor();
        }

        [DispId(628)]
        public void ResetCursor()
        {
            _PropertyGrid.ResetCursor();
        }

        [DispId(629)]
        public void ResetFont()
        {
            _PropertyGrid.ResetFont();
        }

        [DispId(630)]
        public void ResetForeColor()
        {
            _PropertyGrid.ResetForeColor();
        }

        [DispId(631)]
        public void ResetRightToLeft()
        {
            _PropertyGrid.ResetRightToLeft();
        }

        /// <summary>
        /// The rectangle is converted both ways, the same as in PointToClient.
        /// </summary>
        [DispId(632)]
        public VallaRel.Drawing.Rectangle RectangleToClient(VallaRel.Drawing.Rectangle r)
        {
            return (VallaRel.Drawing.Rectangle)_PropertyGrid.RectangleToClient((System.Drawing.Rectangle)r);
        }

        [DispId(633)]
        public VallaRel.Drawing.Rectangle RectangleToScreen(VallaRel.Drawing.Rectangle r)
        {
            return (VallaRel.Drawing.Rectangle)_PropertyGrid.RectangleToScreen((System.Drawing.Rectangle)r);
        }

        [DispId(634)]
        public void ResetText()
        {
            _PropertyGrid.ResetText();
        }

        /// <summary>
        /// This resumes layout that SuspendLayout paused, and performs any layout that is pending.
        /// </summary>
        [DispId(635)]
        public void ResumeLayout()
        {
            _PropertyGrid.ResumeLayout();
        }

        /// <summary>
        /// With performLayout false, layout logic is re-enabled but no pending layout runs now.
        /// </summary>
        [DispId(636)]
        public void ResumeLayout(bool performLayout)
        {
            _PropertyGrid.ResumeLayout(performLayout);
        }

        /// <summary>
        /// factor is cast to System.Drawing.SizeF. In WinForms, Scale resizes the control and its
        /// children by the width and height ratios.
        /// </summary>
        [DispId(637)]
        public void Scale(VallaRel.Drawing.SizeF factor)
        {
            _PropertyGrid.Scale((System.Drawing.SizeF)factor);
        }

        [DispId(638)]
        public void Select()
        {
            _PropertyGrid.Select();
        }

        /// <summary>
        /// The four flags are forwarded in the same order the WinForms method declares them.
        /// </summary>
        [DispId(639)]
        public bool SelectNextControl(Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap)
        {
            return _PropertyGrid.SelectNextControl((System.Windows.Forms.Control)ctl, forward, tabStopOnly, nested, wrap);
        }

        [DispId(640)]
        public void SendToBack()
        {
            _PropertyGrid.SendToBack();
        }

        [DispId(641)]
        public void SetBounds(int x, int y, int width, int height)
        {
            _PropertyGrid.SetBounds(x, y, width, height);
        }

        /// <summary>
        /// specified picks which of x, y, width and height are actually applied.
        /// </summary>
        [DispId(642)]
        public void SetBounds(int x, int y, int width, int height, System.Windows.Forms.BoundsSpecified specified)
        {
            _PropertyGrid.SetBounds(x, y, width, height, specified);
        }

        [DispId(643)]
        public void Show()
        {
            _PropertyGrid.Show();
        }

        /// <summary>
        /// Layout stays suspended until it is balanced by ResumeLayout.
        /// </summary>
        [DispId(644)]
        public void SuspendLayout()
        {
            _PropertyGrid.SuspendLayout();
        }

        [DispId(645)]
        public void Update()
        {
            _PropertyGrid.Update();
        }

        [DispId(646)]
        public void ResetImeMode()
        {
            _PropertyGrid.ResetImeMode();
        }

        /// <summary>
        /// This disposes the grid itself, which raises the Disposed event bridged above. The
        /// wrapper keeps its reference, so later calls reach a disposed control.
        /// </summary>
        [DispId(647)]
        public void Dispose()
        {
            _PropertyGrid.Dispose();
        }

        /// <summary>
        /// Returns the grid's own ToString text rather than the name of this type.
        /// </summary>
        [DispId(648)]
        public override string ToString()
        {
            return _PropertyGrid.ToString();
        }

        /// <summary>
        /// The raw lifetime service object from the grid is returned unchanged.
        /// </summary>
        [DispId(649)]
        public object GetLifetimeService()
        {
            return _PropertyGrid.GetLifetimeService();
        }

        /// <summary>
        /// This returns the same lifetime service object wrapped by ClrUtils.AsClrObject.
        /// </summary>
        [DispId(650)]
        public ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(_PropertyGrid.GetLifetimeService());
        }

        /// <summary>
        /// This mirrors GetLifetimeService, but calls InitializeLifetimeService on the grid.
        /// </summary>
        [DispId(651)]
        public object InitializeLifetimeService()
        {
            return _PropertyGrid.InitializeLifetimeService();
        }

        /// <summary>
        /// The result of InitializeLifetimeService is wrapped by ClrUtils.AsClrObject for callers
        /// that want a ClrObject.
        /// </summary>
        [DispId(652)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(_PropertyGrid.InitializeLifetimeService());
        }
    }
}
