using System;
using System.Windows.Forms.Design;
using VallaRel;
using System.Runtime.InteropServices;
using VallaRel.Windows.Forms;

namespace VallaRel.Web.UI.Design.WebControls
{
  public partial class RegexEditorDialog : IClrObject
  {
    /// <summary>
    /// Occurs when the value of the System.Windows.Forms.Control.Padding property changes.
    /// </summary>
    [DispId(473)]
    public void Add_PaddingChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      // Each overload has its own DispId because late-bound callers pick a member by DispId, not
      // by parameter list. The ids run in sequence across this class, and host code may hold them,
      // so an existing id should not move. This form hands the delegate to the shared callback
      // registry together with the host object pointer, the dialog and the event name
      // "PaddingChanged".
      ClrEventCallbacks.Instance.RegisterEventCallBack("PaddingChanged", this._RegexEditorDialog, DelphiObject, ADelegate);
    }

    /// <summary>
    /// Occurs when the value of the System.Windows.Forms.Control.Padding property changes.
    /// </summary>
    [DispId(474)]
    public void Remove_PaddingChanged(Delegate ADelegate)
    {
      // No host object is passed here. The registration is found by event name, dialog and
      // delegate only. The name string has to stay identical to the one used in
      // Add_PaddingChanged, or the pair no longer refers to the same entry.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("PaddingChanged", this._RegexEditorDialog, ADelegate);
    }

    /// <summary>
    /// Occurs when the control is redrawn.
    /// </summary>
    [DispId(475)]
    public void Add_Paint(VallaRel.Windows.Forms.PaintEventHandler Event)
    {
      // A null handler is ignored rather than wrapped. The lambda captures Event, so a null one
      // would not fail here; it would throw later, each time the dialog raises Paint. Every call
      // subscribes a new wrapper, so adding the same handler twice makes it run twice per paint.
      // The wrapper converts the Windows Forms argument type to the VallaRel one before calling
      // the host.
      if (Event != null)
        this._RegexEditorDialog.Paint += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PaintEventHandler>("Paint", this._RegexEditorDialog, Event, (System.Windows.Forms.PaintEventHandler) ((sender, e) => Event((object) sender, (VallaRel.Windows.Forms.PaintEventArgs) e)));
    }

    /// <summary>
    /// Occurs when the control is redrawn.
    /// </summary>
    [DispId(476)]
    public void Remove_Paint(VallaRel.Windows.Forms.PaintEventHandler Event)
    {
      // Uses the same null check and the same argument conversion as Add_Paint.
      if (Event != null)
        this._RegexEditorDialog.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", this._RegexEditorDialog, Event, (System.Windows.Forms.PaintEventHandler) ((sender, e) => Event((object) sender, (VallaRel.Windows.Forms.PaintEventArgs) e)));
    }

    /// <summary>
    /// Occurs when the control is redrawn.
    /// </summary>
    [DispId(477)]
    public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // This is the raw function pointer form, for hosts that pass a callback address instead of a
      // managed delegate. This method does not check either pointer for zero before it registers
      // the callback.
      ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", this._RegexEditorDialog, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Occurs when the control is redrawn.
    /// </summary>
    [DispId(478)]
    public void Remove_Paint(IntPtr FunctionPointer)
    {
      // Only the pointer identifies the callback to detach. It must be the same address that was
      // given to Add_Paint(IntPtr, IntPtr), together with the same event name "Paint".
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", this._RegexEditorDialog, FunctionPointer);
    }

    /// <summary>
    /// Occurs when the control is redrawn.
    /// </summary>
    [DispId(479)]
    public void Add_Paint(IntPtr DelphiObject, Delegate ADelegate)
    {
      // This delegate form differs from the managed handler overload: the registry receives the
      // delegate and the host object, rather than a wrapper subscribed directly to the dialog.
      ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", this._RegexEditorDialog, DelphiObject, ADelegate);
    }

    /// <summary>
    /// Occurs when the control is redrawn.
    /// </summary>
    [DispId(480)]
    public void Remove_Paint(Delegate ADelegate)
    {
      // The delegate passed in must be the one that was registered through Add_Paint(IntPtr,
      // Delegate) under the name "Paint".
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", this._RegexEditorDialog, ADelegate);
    }

    /// <summary>
    /// Occurs during a drag-and-drop operation and enables the drag source
    ///     to determine whether the drag-and-drop operation should be canceled.
    /// </summary>
    [DispId(481)]
    public void Add_QueryContinueDrag(VallaRel.Windows.Forms.QueryContinueDragEventHandler_Forms Event)
    {
      // Windows Forms raises QueryContinueDrag on the drag source while a drag is in progress, so
      // this wrapper can run many times during one drag. A null handler is skipped, for the same
      // reason as in Add_Paint. The arguments are converted to QueryContinueDragEventArgs_Forms
      // before the host sees them.
      if (Event != null)
        this._RegexEditorDialog.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", this._RegexEditorDialog, Event, (System.Windows.Forms.QueryContinueDragEventHandler) ((sender, e) => Event((object) sender, (VallaRel.Windows.Forms.QueryContinueDragEventArgs_Forms) e)));
    }

    /// <summary>
    /// Occurs during a drag-and-drop operation and enables the drag source
    ///     to determine whether the drag-and-drop operation should be canceled.
    /// </summary>
    [DispId(482)]
    public void Remove_QueryContinueDrag(VallaRel.Windows.Forms.QueryContinueDragEventHandler_Forms Event)
    {
      // Uses the same null check and the same argument conversion as Add_QueryContinueDrag.
      if (Event != null)
        this._RegexEditorDialog.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", this._RegexEditorDialog, Event, (System.Windows.Forms.QueryContinueDragEventHandler) ((sender, e) => Event((object) sender, (VallaRel.Windows.Forms.QueryContinueDragEventArgs_Forms) e)));
    }

    /// <summary>
    /// Occurs during a drag-and-drop operation and enables the drag source
    ///     to determine whether the drag-and-drop operation should be canceled.
    /// </summary>
    [DispId(483)]
    public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // The event name "QueryContinueDrag" here must match the one in
      // Remove_QueryContinueDrag(IntPtr).
      ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", this._RegexEditorDialog, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Occurs during a drag-and-drop operation and enables the drag source
    ///     to determine whether the drag-and-drop operation should be canceled.
    /// </summary>
    [DispId(484)]
    public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
    {
      // Detaches by event name, dialog and pointer. The host object given when adding is not
      // needed.
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", this._RegexEditorDialog, FunctionPointer);
    }

    /// <summary>
    /// Occurs during a drag-and-drop operation and enables the drag source
    ///     to determine whether the drag-and-drop operation should be canceled.
    /// </summary>
    [DispId(485)]
    public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
    {
      // Delegate form of the registration; it is paired with Remove_QueryContinueDrag(Delegate).
      ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", this._RegexEditorDialog, DelphiObject, ADelegate);
    }

    /// <summary>
    /// Occurs during a drag-and-drop operation and enables the drag source
    ///     to determine whether the drag-and-drop operation should be canceled.
    /// </summary>
    [DispId(486)]
    public void Remove_QueryContinueDrag(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", this._RegexEditorDialog, ADelegate);
    }

    /// <summary>
    /// Occurs when an accessibility application requests help for a specific
    ///     control.
    /// </summary>
    [DispId(487)]
    public void Add_QueryAccessibilityHelp(VallaRel.Windows.Forms.QueryAccessibilityHelpEventHandler Event)
    {
      // A null handler is skipped. Otherwise a fresh wrapper converts the arguments to the
      // VallaRel QueryAccessibilityHelpEventArgs and calls the host.
      if (Event != null)
        this._RegexEditorDialog.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", this._RegexEditorDialog, Event, (System.Windows.Forms.QueryAccessibilityHelpEventHandler) ((sender, e) => Event((object) sender, (VallaRel.Windows.Forms.QueryAccessibilityHelpEventArgs) e)));
    }

    /// <summary>
    /// Occurs when an accessibility application requests help for a specific
    ///     control.
    /// </summary>
    [DispId(488)]
    public void Remove_QueryAccessibilityHelp(VallaRel.Windows.Forms.QueryAccessibilityHelpEventHandler Event)
    {
      // Mirrors Add_QueryAccessibilityHelp: same null check and same conversion.
      if (Event != null)
        this._RegexEditorDialog.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", this._RegexEditorDialog, Event, (System.Windows.Forms.QueryAccessibilityHelpEventHandler) ((sender, e) => Event((object) sender, (VallaRel.Windows.Forms.QueryAccessibilityHelpEventArgs) e)));
    }

    /// <summary>
    /// Occurs when an accessibility application requests help for a specific
    ///     control.
    /// </summary>
    [DispId(489)]
    public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // The event name "QueryAccessibilityHelp" must match the one used by both
      // Remove_QueryAccessibilityHelp overloads.
      ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", this._RegexEditorDialog, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Occurs when an accessibility application requests help for a specific
    ///     control.
    /// </summary>
    [DispId(490)]
    public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", this._RegexEditorDialog, FunctionPointer);
    }

    /// <summary>
    /// Occurs when an accessibility application requests help for a specific
    ///     control.
    /// </summary>
    [DispId(491)]
    public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate)
    {
      // Delegate form; it is paired with Remove_QueryAccessibilityHelp(Delegate).
      ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", this._RegexEditorDialog, DelphiObject, ADelegate);
    }

    /// <summary>
    /// Occurs when an accessibility application requests help for a specific
    ///     control.
    /// </summary>
    [DispId(492)]
    public void Remove_QueryAccessibilityHelp(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", this._RegexEditorDialog, ADelegate);
    }

    /// <summary>
    /// Occurs when the control is double-clicked.
    /// </summary>
    [DispId(493)]
    public void Add_DoubleClick(EventHandler Event)
    {
      // DoubleClick uses the plain EventHandler; sender passes through and e becomes the EventArgs wrapper.
      // The null check still matters, because the wrapper calls Event without testing it.
      if (Event != null)
        this._RegexEditorDialog.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", this._RegexEditorDialog, Event, (System.EventHandler) ((sender, e) => Event(sender, e)));
    }

    /// <summary>
    /// Occurs when the control is double-clicked.
    /// </summary>
    [DispId(494)]
    public void Remove_DoubleClick(EventHandler Event)
    {
      // Same null check as Add_DoubleClick.
      if (Event != null)
        this._RegexEditorDialog.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", this._RegexEditorDialog, Event, (System.EventHandler) ((sender, e) => Event(sender, e)));
    }

    /// <summary>
    /// Occurs when the control is double-clicked.
    /// </summary>
    [DispId(495)]
    public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // Registered under "DoubleClick". This is separate from "MouseDoubleClick", which Windows
      // Forms raises with mouse arguments.
      ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", this._RegexEditorDialog, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Occurs when the control is double-clicked.
    /// </summary>
    [DispId(496)]
    public void Remove_DoubleClick(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", this._RegexEditorDialog, FunctionPointer);
    }

    /// <summary>
    /// Occurs when the control is double-clicked.
    /// </summary>
    [DispId(497)]
    public void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", this._RegexEditorDialog, DelphiObject, ADelegate);
    }

    /// <summary>
    /// Occurs when the control is double-clicked.
    /// </summary>
    [DispId(498)]
    public void Remove_DoubleClick(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", this._RegexEditorDialog, ADelegate);
    }

    /// <summary>
    /// Occurs when the control is entered.
    /// </summary>
    [DispId(499)]
    public void Add_Enter(EventHandler Event)
    {
      // Enter uses the plain EventHandler, so the arguments pass through unchanged. Each call adds
      // another wrapper, even for a handler that was added before.
      if (Event != null)
        this._RegexEditorDialog.Enter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", this._RegexEditorDialog, Event, (System.EventHandler) ((sender, e) => Event(sender, e)));
    }

    /// <summary>
    /// Occurs when the control is entered.
    /// </summary>
    [DispId(500)]
    public void Remove_Enter(EventHandler Event)
    {
      if (Event != null)
        this._RegexEditorDialog.Enter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", this._RegexEditorDialog, Event, (System.EventHandler) ((sender, e) => Event(sender, e)));
    }

    /// <summary>
    /// Occurs when the control is entered.
    /// </summary>
    [DispId(501)]
    public void Add_Enter(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // Registered under "Enter"; Remove_Enter(IntPtr) must use the same name and pointer.
      ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", this._RegexEditorDialog, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Occurs when the control is entered.
    /// </summary>
    [DispId(502)]
    public void Remove_Enter(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", this._RegexEditorDialog, FunctionPointer);
    }

    /// <summary>
    /// Occurs when the control is entered.
    /// </summary>
    [DispId(503)]
    public void Add_Enter(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", this._RegexEditorDialog, DelphiObject, ADelegate);
    }

    /// <summary>
    /// Occurs when the control is entered.
    /// </summary>
    [DispId(504)]
    public void Remove_Enter(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", this._RegexEditorDialog, ADelegate);
    }

    /// <summary>
    /// Occurs when the control receives focus.
    /// </summary>
    [DispId(505)]
    public void Add_GotFocus(EventHandler Event)
    {
      // GotFocus uses the plain EventHandler, with no argument conversion. A null handler is
      // skipped so that the wrapper never calls null.
      if (Event != null)
        this._RegexEditorDialog.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", this._RegexEditorDialog, Event, (System.EventHandler) ((sender, e) => Event(sender, e)));
    }

    /// <summary>
    /// Occurs when the control receives focus.
    /// </summary>
    [DispId(506)]
    public void Remove_GotFocus(EventHandler Event)
    {
      if (Event != null)
        this._RegexEditorDialog.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", this._RegexEditorDialog, Event, (System.EventHandler) ((sender, e) => Event(sender, e)));
    }

    /// <summary>
    /// Occurs when the control receives focus.
    /// </summary>
    [DispId(507)]
    public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // Registered under "GotFocus"; this name is distinct from "Enter", which is registered
      // separately.
      ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", this._RegexEditorDialog, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Occurs when the control receives focus.
    /// </summary>
    [DispId(508)]
    public void Remove_GotFocus(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", this._RegexEditorDialog, FunctionPointer);
    }

    /// <summary>
    /// Occurs when the control receives focus.
    /// </summary>
    [DispId(509)]
    public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", this._RegexEditorDialog, DelphiObject, ADelegate);
    }

    /// <summary>
    /// Occurs when the control receives focus.
    /// </summary>
    [DispId(510)]
    public void Remove_GotFocus(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", this._RegexEditorDialog, ADelegate);
    }

    /// <summary>
    /// Occurs when a key is pressed while the control has focus.
    /// </summary>
    [DispId(511)]
    public void Add_KeyDown(VallaRel.Windows.Forms.KeyEventHandler Event)
    {
      // The KeyEventArgs are converted to the VallaRel type before the host is called. A null
      // handler is skipped.
      if (Event != null)
        this._RegexEditorDialog.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", this._RegexEditorDialog, Event, (System.Windows.Forms.KeyEventHandler) ((sender, e) => Event((object) sender, (VallaRel.Windows.Forms.KeyEventArgs) e)));
    }

    /// <summary>
    /// Occurs when a key is pressed while the control has focus.
    /// </summary>
    [DispId(512)]
    public void Remove_KeyDown(VallaRel.Windows.Forms.KeyEventHandler Event)
    {
      // Mirrors Add_KeyDown: same null check and same conversion.
      if (Event != null)
        this._RegexEditorDialog.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", this._RegexEditorDialog, Event, (System.Windows.Forms.KeyEventHandler) ((sender, e) => Event((object) sender, (VallaRel.Windows.Forms.KeyEventArgs) e)));
    }

    /// <summary>
    /// Occurs when a key is pressed while the control has focus.
    /// </summary>
    [DispId(513)]
    public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // The host must use the same name, "KeyDown", and the same pointer when it detaches this
      // callback.
      ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", this._RegexEditorDialog, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Occurs when a key is pressed while the control has focus.
    /// </summary>
    [DispId(514)]
    public void Remove_KeyDown(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", this._RegexEditorDialog, FunctionPointer);
    }

    /// <summary>
    /// Occurs when a key is pressed while the control has focus.
    /// </summary>
    [DispId(515)]
    public void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", this._RegexEditorDialog, DelphiObject, ADelegate);
    }

    /// <summary>
    /// Occurs when a key is pressed while the control has focus.
    /// </summary>
    [DispId(516)]
    public void Remove_KeyDown(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", this._RegexEditorDialog, ADelegate);
    }

    /// <summary>
    /// Occurs when a character, space or backspace key is pressed while the
    ///     control has focus.
    /// </summary>
    [DispId(517)]
    public void Add_KeyPress(VallaRel.Windows.Forms.KeyPressEventHandler Event)
    {
      // KeyPress has its own argument type, so it is converted to the VallaRel KeyPressEventArgs.
      // It is not converted to KeyEventArgs as the key up and key down events are.
      if (Event != null)
        this._RegexEditorDialog.KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", this._RegexEditorDialog, Event, (System.Windows.Forms.KeyPressEventHandler) ((sender, e) => Event((object) sender, (VallaRel.Windows.Forms.KeyPressEventArgs) e)));
    }

    /// <summary>
    /// Occurs when a character, space or backspace key is pressed while the
    ///     control has focus.
    /// </summary>
    [DispId(518)]
    public void Remove_KeyPress(VallaRel.Windows.Forms.KeyPressEventHandler Event)
    {
      if (Event != null)
        this._RegexEditorDialog.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", this._RegexEditorDialog, Event, (System.Windows.Forms.KeyPressEventHandler) ((sender, e) => Event((object) sender, (VallaRel.Windows.Forms.KeyPressEventArgs) e)));
    }

    /// <summary>
    /// Occurs when a character, space or backspace key is pressed while the
    ///     control has focus.
    /// </summary>
    [DispId(519)]
    public void Add_KeyPress(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // Registered under "KeyPress"; this is a separate entry from "KeyDown" and "KeyUp".
      ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", this._RegexEditorDialog, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Occurs when a character, space or backspace key is pressed while the
    ///     control has focus.
    /// </summary>
    [DispId(520)]
    public void Remove_KeyPress(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", this._RegexEditorDialog, FunctionPointer);
    }

    /// <summary>
    /// Occurs when a character, space or backspace key is pressed while the
    ///     control has focus.
    /// </summary>
    [DispId(521)]
    public void Add_KeyPress(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", this._RegexEditorDialog, DelphiObject, ADelegate);
    }

    /// <summary>
    /// Occurs when a character, space or backspace key is pressed while the
    ///     control has focus.
    /// </summary>
    [DispId(522)]
    public void Remove_KeyPress(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", this._RegexEditorDialog, ADelegate);
    }

    /// <summary>
    /// Occurs when a key is released while the control has focus.
    /// </summary>
    [DispId(523)]
    public void Add_KeyUp(VallaRel.Windows.Forms.KeyEventHandler Event)
    {
      // Same wrapper shape as Add_KeyDown, attached to KeyUp instead.
      if (Event != null)
        this._RegexEditorDialog.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", this._RegexEditorDialog, Event, (System.Windows.Forms.KeyEventHandler) ((sender, e) => Event((object) sender, (VallaRel.Windows.Forms.KeyEventArgs) e)));
    }

    /// <summary>
    /// Occurs when a key is released while the control has focus.
    /// </summary>
    [DispId(524)]
    public void Remove_KeyUp(VallaRel.Windows.Forms.KeyEventHandler Event)
    {
      if (Event != null)
        this._RegexEditorDialog.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", this._RegexEditorDialog, Event, (System.Windows.Forms.KeyEventHandler) ((sender, e) => Event((object) sender, (VallaRel.Windows.Forms.KeyEventArgs) e)));
    }

    /// <summary>
    /// Occurs when a key is released while the control has focus.
    /// </summary>
    [DispId(525)]
    public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // Registered under "KeyUp"; Remove_KeyUp(IntPtr) must pass the same pointer.
      ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", this._RegexEditorDialog, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Occurs when a key is released while the control has focus.
    /// </summary>
    [DispId(526)]
    public void Remove_KeyUp(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", this._RegexEditorDialog, FunctionPointer);
    }

    /// <summary>
    /// Occurs when a key is released while the control has focus.
    /// </summary>
    [DispId(527)]
    public void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", this._RegexEditorDialog, DelphiObject, ADelegate);
    }

    /// <summary>
    /// Occurs when a key is released while the control has focus.
    /// </summary>
    [DispId(528)]
    public void Remove_KeyUp(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", this._RegexEditorDialog, ADelegate);
    }

    /// <summary>
    /// Occurs when a control should reposition its child controls.
    /// </summary>
    [DispId(529)]
    public void Add_Layout(VallaRel.Windows.Forms.LayoutEventHandler Event)
    {
      // Windows Forms raises Layout whenever child controls may need repositioning, so a host
      // handler here can run often. A null handler is skipped, and the LayoutEventArgs are
      // converted before the call.
      if (Event != null)
        this._RegexEditorDialog.Layout += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", this._RegexEditorDialog, Event, (System.Windows.Forms.LayoutEventHandler) ((sender, e) => Event((object) sender, (VallaRel.Windows.Forms.LayoutEventArgs) e)));
    }

    /// <summary>
    /// Occurs when a control should reposition its child controls.
    /// </summary>
    [DispId(530)]
    public void Remove_Layout(VallaRel.Windows.Forms.LayoutEventHandler Event)
    {
      if (Event != null)
        this._RegexEditorDialog.Layout -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", this._RegexEditorDialog, Event, (System.Windows.Forms.LayoutEventHandler) ((sender, e) => Event((object) sender, (VallaRel.Windows.Forms.LayoutEventArgs) e)));
    }

    /// <summary>
    /// Occurs when a control should reposition its child controls.
    /// </summary>
    [DispId(531)]
    public void Add_Layout(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // Registered under "Layout"; this is paired with Remove_Layout(IntPtr).
      ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", this._RegexEditorDialog, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Occurs when a control should reposition its child controls.
    /// </summary>
    [DispId(532)]
    public void Remove_Layout(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", this._RegexEditorDialog, FunctionPointer);
    }

    /// <summary>
    /// Occurs when a control should reposition its child controls.
    /// </summary>
    [DispId(533)]
    public void Add_Layout(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", this._RegexEditorDialog, DelphiObject, ADelegate);
    }

    /// <summary>
    /// Occurs when a control should reposition its child controls.
    /// </summary>
    [DispId(534)]
    public void Remove_Layout(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", this._RegexEditorDialog, ADelegate);
    }

    /// <summary>
    /// Occurs when the input focus leaves the control.
    /// </summary>
    [DispId(535)]
    public void Add_Leave(EventHandler Event)
    {
      // Leave uses the plain EventHandler, so the arguments pass through unchanged. A null handler
      // is skipped.
      if (Event != null)
        this._RegexEditorDialog.Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", this._RegexEditorDialog, Event, (System.EventHandler) ((sender, e) => Event(sender, e)));
    }

    /// <summary>
    /// Occurs when the input focus leaves the control.
    /// </summary>
    [DispId(536)]
    public void Remove_Leave(EventHandler Event)
    {
      if (Event != null)
        this._RegexEditorDialog.Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", this._RegexEditorDialog, Event, (System.EventHandler) ((sender, e) => Event(sender, e)));
    }

    /// <summary>
    /// Occurs when the input focus leaves the control.
    /// </summary>
    [DispId(537)]
    public void Add_Leave(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // Registered under "Leave"; this is separate from "LostFocus".
      ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", this._RegexEditorDialog, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Occurs when the input focus leaves the control.
    /// </summary>
    [DispId(538)]
    public void Remove_Leave(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", this._RegexEditorDialog, FunctionPointer);
    }

    /// <summary>
    /// Occurs when the input focus leaves the control.
    /// </summary>
    [DispId(539)]
    public void Add_Leave(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", this._RegexEditorDialog, DelphiObject, ADelegate);
    }

    /// <summary>
    /// Occurs when the input focus leaves the control.
    /// </summary>
    [DispId(540)]
    public void Remove_Leave(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", this._RegexEditorDialog, ADelegate);
    }

    /// <summary>
    /// Occurs when the control loses focus.
    /// </summary>
    [DispId(541)]
    public void Add_LostFocus(EventHandler Event)
    {
      // LostFocus uses the plain EventHandler; e becomes the EventArgs wrapper. A null handler is skipped.
      if (Event != null)
        this._RegexEditorDialog.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", this._RegexEditorDialog, Event, (System.EventHandler) ((sender, e) => Event(sender, e)));
    }

    /// <summary>
    /// Occurs when the control loses focus.
    /// </summary>
    [DispId(542)]
    public void Remove_LostFocus(EventHandler Event)
    {
      if (Event != null)
        this._RegexEditorDialog.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", this._RegexEditorDialog, Event, (System.EventHandler) ((sender, e) => Event(sender, e)));
    }

    /// <summary>
    /// Occurs when the control loses focus.
    /// </summary>
    [DispId(543)]
    public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // Registered under "LostFocus"; Remove_LostFocus(IntPtr) must use the same name and pointer.
      ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", this._RegexEditorDialog, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Occurs when the control loses focus.
    /// </summary>
    [DispId(544)]
    public void Remove_LostFocus(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", this._RegexEditorDialog, FunctionPointer);
    }

    /// <summary>
    /// Occurs when the control loses focus.
    /// </summary>
    [DispId(545)]
    public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", this._RegexEditorDialog, DelphiObject, ADelegate);
    }

    /// <summary>
    /// Occurs when the control loses focus.
    /// </summary>
    [DispId(546)]
    public void Remove_LostFocus(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", this._RegexEditorDialog, ADelegate);
    }

    /// <summary>
    /// Occurs when the control is clicked.
    /// </summary>
    [DispId(547)]
    public void Add_MouseClick(VallaRel.Windows.Forms.MouseEventHandler Event)
    {
      // MouseEventArgs are converted to the VallaRel type before the call. A null handler is
      // skipped.
      if (Event != null)
        this._RegexEditorDialog.MouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", this._RegexEditorDialog, Event, (System.Windows.Forms.MouseEventHandler) ((sender, e) => Event((object) sender, (VallaRel.Windows.Forms.MouseEventArgs) e)));
    }

    /// <summary>
    /// Occurs when the control is clicked.
    /// </summary>
    [DispId(548)]
    public void Remove_MouseClick(VallaRel.Windows.Forms.MouseEventHandler Event)
    {
      if (Event != null)
        this._RegexEditorDialog.MouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", this._RegexEditorDialog, Event, (System.Windows.Forms.MouseEventHandler) ((sender, e) => Event((object) sender, (VallaRel.Windows.Forms.MouseEventArgs) e)));
    }

    /// <summary>
    /// Occurs when the control is clicked.
    /// </summary>
    [DispId(549)]
    public void Add_MouseClick(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // Registered under "MouseClick", which is a different entry from "DoubleClick" and
      // "MouseDoubleClick".
      ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", this._RegexEditorDialog, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Occurs when the control is clicked.
    /// </summary>
    [DispId(550)]
    public void Remove_MouseClick(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", this._RegexEditorDialog, FunctionPointer);
    }

    /// <summary>
    /// Occurs when the control is clicked.
    /// </summary>
    [DispId(551)]
    public void Add_MouseClick(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", this._RegexEditorDialog, DelphiObject, ADelegate);
    }

    /// <summary>
    /// Occurs when the control is clicked.
    /// </summary>
    [DispId(552)]
    public void Remove_MouseClick(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", this._RegexEditorDialog, ADelegate);
    }

    /// <summary>
    /// Occurs when the control is double clicked by the mouse.
    /// </summary>
    [DispId(553)]
    public void Add_MouseDoubleClick(VallaRel.Windows.Forms.MouseEventHandler Event)
    {
      // Same wrapper shape as Add_MouseClick, attached to MouseDoubleClick.
      if (Event != null)
        this._RegexEditorDialog.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", this._RegexEditorDialog, Event, (System.Windows.Forms.MouseEventHandler) ((sender, e) => Event((object) sender, (VallaRel.Windows.Forms.MouseEventArgs) e)));
    }

    /// <summary>
    /// Occurs when the control is double clicked by the mouse.
    /// </summary>
    [DispId(554)]
    public void Remove_MouseDoubleClick(VallaRel.Windows.Forms.MouseEventHandler Event)
    {
      if (Event != null)
        this._RegexEditorDialog.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", this._RegexEditorDialog, Event, (System.Windows.Forms.MouseEventHandler) ((sender, e) => Event((object) sender, (VallaRel.Windows.Forms.MouseEventArgs) e)));
    }

    /// <summary>
    /// Occurs when the control is double clicked by the mouse.
    /// </summary>
    [DispId(555)]
    public void Add_MouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // Registered under "MouseDoubleClick"; this is paired with Remove_MouseDoubleClick(IntPtr).
      ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", this._RegexEditorDialog, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Occurs when the control is double clicked by the mouse.
    /// </summary>
    [DispId(556)]
    public void Remove_MouseDoubleClick(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", this._RegexEditorDialog, FunctionPointer);
    }

    /// <summary>
    /// Occurs when the control is double clicked by the mouse.
    /// </summary>
    [DispId(557)]
    public void Add_MouseDoubleClick(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", this._RegexEditorDialog, DelphiObject, ADelegate);
    }

    /// <summary>
    /// Occurs when the control is double clicked by the mouse.
    /// </summary>
    [DispId(558)]
    public void Remove_MouseDoubleClick(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", this._RegexEditorDialog, ADelegate);
    }

    /// <summary>
    /// Occurs when the System.Windows.Forms.Control.Capture property value changes.
    /// </summary>
    [DispId(559)]
    public void Add_MouseCaptureChanged(EventHandler Event)
    {
      // MouseCaptureChanged uses the plain EventHandler, so the arguments pass through unchanged.
      // A null handler is skipped.
      if (Event != null)
        this._RegexEditorDialog.MouseCaptureChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", this._RegexEditorDialog, Event, (System.EventHandler) ((sender, e) => Event(sender, e)));
    }

    /// <summary>
    /// Occurs when the System.Windows.Forms.Control.Capture property value changes.
    /// </summary>
    [DispId(560)]
    public void Remove_MouseCaptureChanged(EventHandler Event)
    {
      if (Event != null)
        this._RegexEditorDialog.MouseCaptureChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", this._RegexEditorDialog, Event, (System.EventHandler) ((sender, e) => Event(sender, e)));
    }

    /// <summary>
    /// Occurs when the System.Windows.Forms.Control.Capture property value changes.
    /// </summary>
    [DispId(561)]
    public void Add_MouseCaptureChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      // Registered under "MouseCaptureChanged"; Remove_MouseCaptureChanged(IntPtr) must use the
      // same name and pointer.
      ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", this._RegexEditorDialog, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Occurs when the System.Windows.Forms.Control.Capture property value changes.
    /// </summary>
    [DispId(562)]
    public void Remove_MouseCaptureChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", this._RegexEditorDialog, FunctionPointer);
    }

    /// <summary>
    /// Occurs when the System.Windows.Forms.Control.Capture property value changes.
    /// </summary>
    [DispId(563)]
    public void Add_MouseCaptureChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      // Delegate form of the registration, under the same name "MouseCaptureChanged".
      ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", this._RegexEditorDialog, DelphiObject, ADelegate);
    }
  }
}
