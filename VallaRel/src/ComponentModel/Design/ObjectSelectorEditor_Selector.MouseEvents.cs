/*
 * Exposes the mouse, focus, move, resize, key-preview, UI-cue and style-change events of the
 * wrapped _Selector control to COM-dispatch callers, plus the Delegate-based removal for Leave.
 * Each event from LostFocus onward gets three add/remove pairs. The first pair takes a VallaRel
 * delegate, wraps it as a System.Windows.Forms delegate and subscribes that wrapper directly on
 * _Selector. The other two pass an IntPtr DelphiObject, with either a raw function pointer or a
 * Delegate, to the shared ClrEventCallbacks.Instance registry. Both routes identify the
 * subscription by the event's name string and the _Selector instance, and nothing in this part
 * assigns _Selector.
 */
using VallaRel.ComponentModel;
using VallaRel.Drawing;
using VallaRel.Windows.Forms;
using System;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using _Type = System.Type;
namespace VallaRel.ComponentModel.Design
{
  public partial class ObjectSelectorEditor_Selector : IClrObject
  {
    /// <summary>
    /// Leave is removed through the shared registry rather than by a -= on _Selector, passing the
    /// literal "Leave" and the control instance along with the delegate to drop.
    /// </summary>
    [DispId(482)]
    public void Remove_Leave(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", (object) this._Selector, ADelegate);
    }

    /// <summary>
    /// DispId values run without gaps from 482 to 578 in this part. Callers that bind by dispatch
    /// ID reach these members by number, so renumbering or reusing one changes which method such a
    /// caller invokes.
    /// </summary>
    [DispId(483)]
    public void Add_LostFocus(EventHandler Event)
    {
      // A null handler is ignored rather than wrapped. The lambda below captures Event and calls
      // it directly, so a null capture would throw NullReferenceException every time LostFocus
      // fired.
      if (Event == null)
        return;
      // The lambda adapts the System.EventHandler the control raises to the caller's handler.
      // KeepHandler receives the event name, _Selector, the original handler and this wrapper, and
      // its return value is the delegate that is actually subscribed.
      this._Selector.LostFocus += ClrEventCallbacks.Instance.KeepHandler("LostFocus", this._Selector, Event, (System.EventHandler) ((sender, e) => Event(sender, (EventArgs) e)));
    }

    [DispId(484)]
    public void Remove_LostFocus(EventHandler Event)
    {
      // Null is a no-op here as in Add_LostFocus, since a null handler was never kept. Removal
      // relies on TakeHandler yielding the very instance KeepHandler returned, because -= compares
      // delegates and a newly built lambda would not equal the subscribed one.
      if (Event == null)
        return;
      // This detaches the wrapper that was attached for the handler.
      this._Selector.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", this._Selector, Event, null);
    }

    /// <summary>
    /// The pointer route never subscribes on _Selector itself. The DelphiObject and FunctionPointer
    /// pair is registered with the shared registry under "LostFocus" for this control, and invoking
    /// the pointer is left to ClrEventCallbacks.
    /// </summary>
    [DispId(485)]
    public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", (object) this._Selector, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Removal passes the event name, the control and the function pointer only, not DelphiObject,
    /// so the registry is asked to match on those three values.
    /// </summary>
    [DispId(486)]
    public void Remove_LostFocus(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", (object) this._Selector, FunctionPointer);
    }

    /// <summary>
    /// This registration matches the pointer overload except that the target is a managed Delegate;
    /// the DelphiObject is still passed alongside it.
    /// </summary>
    [DispId(487)]
    public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", (object) this._Selector, DelphiObject, ADelegate);
    }

    /// <summary>
    /// This pairs with the Delegate overload of Add_LostFocus and, like the pointer removal, omits
    /// DelphiObject.
    /// </summary>
    [DispId(488)]
    public void Remove_LostFocus(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", (object) this._Selector, ADelegate);
    }

    /// <summary>
    /// Mouse events use the MouseEventHandler shape. The wrapper receives
    /// System.Windows.Forms.MouseEventArgs from the control and casts it to the VallaRel
    /// MouseEventArgs type before calling Event; the cast runs inside the control's raise, once per
    /// click.
    /// </summary>
    [DispId(489)]
    public void Add_MouseClick(VallaRel.Windows.Forms.MouseEventHandler Event)
    {
      // Returning early on null keeps a wrapper that would call a null Event off the MouseClick
      // invocation list.
      if (Event == null)
        return;
      this._Selector.MouseClick += ClrEventCallbacks.Instance.KeepHandler("MouseClick", this._Selector, Event, (System.Windows.Forms.MouseEventHandler) ((sender, e) => Event(sender, (VallaRel.Windows.Forms.MouseEventArgs) e)));
    }

    /// <summary>
    /// TakeHandler's type argument names the System.Windows.Forms delegate type that was
    /// subscribed, and the -= on MouseClick needs a delegate of exactly that type.
    /// </summary>
    [DispId(490)]
    public void Remove_MouseClick(VallaRel.Windows.Forms.MouseEventHandler Event)
    {
      if (Event == null)
        return;
      this._Selector.MouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", this._Selector, Event, null);
    }

    /// <summary>
    /// Every overload for this event passes the same "MouseClick" literal. Adds and removes line up
    /// only while those strings stay identical, so a rename must touch all six methods.
    /// </summary>
    [DispId(491)]
    public void Add_MouseClick(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", (object) this._Selector, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// A handler added through one overload has to be removed through its matching overload. The
    /// pointer, Delegate and wrapper routes call different methods (RegisterEventCallBack,
    /// KeepHandler, and their counterparts).
    /// </summary>
    [DispId(492)]
    public void Remove_MouseClick(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", (object) this._Selector, FunctionPointer);
    }

    [DispId(493)]
    public void Add_MouseClick(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", (object) this._Selector, DelphiObject, ADelegate);
    }

    [DispId(494)]
    public void Remove_MouseClick(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", (object) this._Selector, ADelegate);
    }

    /// <summary>
    /// MouseDoubleClick repeats the MouseClick pattern, differing only in the name literal, the
    /// subscribed event and the DispId block 495 to 500.
    /// </summary>
    [DispId(495)]
    public void Add_MouseDoubleClick(VallaRel.Windows.Forms.MouseEventHandler Event)
    {
      if (Event == null)
        return;
      // Each call subscribes a new wrapper. Adding the same handler twice therefore puts two
      // wrappers on MouseDoubleClick, and what TakeHandler returns for the second removal depends
      // on how KeepHandler stored the pair.
      this._Selector.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler("MouseDoubleClick", this._Selector, Event, (System.Windows.Forms.MouseEventHandler) ((sender, e) => Event(sender, (VallaRel.Windows.Forms.MouseEventArgs) e)));
    }

    [DispId(496)]
    public void Remove_MouseDoubleClick(VallaRel.Windows.Forms.MouseEventHandler Event)
    {
      if (Event == null)
        return;
      this._Selector.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", this._Selector, Event, null);
    }

    /// <summary>
    /// As a worked pairing, Add_MouseDoubleClick(obj, fp) followed by Remove_MouseDoubleClick(fp)
    /// hands the registry "MouseDoubleClick", _Selector and fp both times; only obj is missing from
    /// the removal.
    /// </summary>
    [DispId(497)]
    public void Add_MouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", (object) this._Selector, DelphiObject, FunctionPointer);
    }

    [DispId(498)]
    public void Remove_MouseDoubleClick(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", (object) this._Selector, FunctionPointer);
    }

    [DispId(499)]
    public void Add_MouseDoubleClick(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", (object) this._Selector, DelphiObject, ADelegate);
    }

    [DispId(500)]
    public void Remove_MouseDoubleClick(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", (object) this._Selector, ADelegate);
    }

    /// <summary>
    /// Capture changes carry plain EventArgs, so this wrapper passes e through as EventArgs instead
    /// of converting it to a VallaRel argument type.
    /// </summary>
    [DispId(501)]
    public void Add_MouseCaptureChanged(EventHandler Event)
    {
      if (Event == null)
        return;
      this._Selector.MouseCaptureChanged += ClrEventCallbacks.Instance.KeepHandler("MouseCaptureChanged", this._Selector, Event, (System.EventHandler) ((sender, e) => Event(sender, (EventArgs) e)));
    }

    [DispId(502)]
    public void Remove_MouseCaptureChanged(EventHandler Event)
    {
      if (Event == null)
        return;
      // The removal goes through TakeHandler keyed by "MouseCaptureChanged", so it only finds a
      // wrapper made by Add_MouseCaptureChanged with that same handler.
      this._Selector.MouseCaptureChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", this._Selector, Event, null);
    }

    /// <summary>
    /// The pointer registration for capture changes goes to the registry and leaves the control's
    /// own invocation list untouched.
    /// </summary>
    [DispId(503)]
    public void Add_MouseCaptureChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", (object) this._Selector, DelphiObject, FunctionPointer);
    }

    [DispId(504)]
    public void Remove_MouseCaptureChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", (object) this._Selector, FunctionPointer);
    }

    [DispId(505)]
    public void Add_MouseCaptureChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", (object) this._Selector, DelphiObject, ADelegate);
    }

    [DispId(506)]
    public void Remove_MouseCaptureChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", (object) this._Selector, ADelegate);
    }

    /// <summary>
    /// MouseDown uses the same MouseEventArgs cast as MouseClick, so button and position data reach
    /// Event through the VallaRel argument type.
    /// </summary>
    [DispId(507)]
    public void Add_MouseDown(VallaRel.Windows.Forms.MouseEventHandler Event)
    {
      if (Event == null)
        return;
      this._Selector.MouseDown += ClrEventCallbacks.Instance.KeepHandler("MouseDown", this._Selector, Event, (System.Windows.Forms.MouseEventHandler) ((sender, e) => Event(sender, (VallaRel.Windows.Forms.MouseEventArgs) e)));
    }

    [DispId(508)]
    public void Remove_MouseDown(VallaRel.Windows.Forms.MouseEventHandler Event)
    {
      if (Event == null)
        return;
      // The generic type here must stay System.Windows.Forms.MouseEventHandler to match the
      // wrapper type given to KeepHandler in Add_MouseDown.
      this._Selector.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", this._Selector, Event, null);
    }

    [DispId(509)]
    public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", (object) this._Selector, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// The pointer alone identifies the removal; DelphiObject from Add_MouseDown is not needed to
    /// undo it.
    /// </summary>
    [DispId(510)]
    public void Remove_MouseDown(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", (object) this._Selector, FunctionPointer);
    }

    [DispId(511)]
    public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", (object) this._Selector, DelphiObject, ADelegate);
    }

    [DispId(512)]
    public void Remove_MouseDown(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", (object) this._Selector, ADelegate);
    }

    /// <summary>
    /// MouseEnter carries plain EventArgs and uses the simple pass-through wrapper.
    /// </summary>
    [DispId(513)]
    public void Add_MouseEnter(EventHandler Event)
    {
      if (Event == null)
        return;
      this._Selector.MouseEnter += ClrEventCallbacks.Instance.KeepHandler("MouseEnter", this._Selector, Event, (System.EventHandler) ((sender, e) => Event(sender, (EventArgs) e)));
    }

    [DispId(514)]
    public void Remove_MouseEnter(EventHandler Event)
    {
      if (Event == null)
        return;
      // A null Event exits early above, so TakeHandler is only asked about handlers that could
      // have been kept.
      this._Selector.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", this._Selector, Event, null);
    }

    [DispId(515)]
    public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", (object) this._Selector, DelphiObject, FunctionPointer);
    }

    [DispId(516)]
    public void Remove_MouseEnter(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", (object) this._Selector, FunctionPointer);
    }

    [DispId(517)]
    public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", (object) this._Selector, DelphiObject, ADelegate);
    }

    [DispId(518)]
    public void Remove_MouseEnter(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", (object) this._Selector, ADelegate);
    }

    /// <summary>
    /// MouseLeave is a different event from the Leave handled by Remove_Leave, and its
    /// registrations use the literal "MouseLeave", not "Leave".
    /// </summary>
    [DispId(519)]
    public void Add_MouseLeave(EventHandler Event)
    {
      if (Event == null)
        return;
      this._Selector.MouseLeave += ClrEventCallbacks.Instance.KeepHandler("MouseLeave", this._Selector, Event, (System.EventHandler) ((sender, e) => Event(sender, (EventArgs) e)));
    }

    [DispId(520)]
    public void Remove_MouseLeave(EventHandler Event)
    {
      if (Event == null)
        return;
      this._Selector.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", this._Selector, Event, null);
    }

    /// <summary>
    /// The name string passed here also selects the registry entry that Remove_MouseLeave(IntPtr)
    /// later targets.
    /// </summary>
    [DispId(521)]
    public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", (object) this._Selector, DelphiObject, FunctionPointer);
    }

    [DispId(522)]
    public void Remove_MouseLeave(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", (object) this._Selector, FunctionPointer);
    }

    [DispId(523)]
    public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", (object) this._Selector, DelphiObject, ADelegate);
    }

    [DispId(524)]
    public void Remove_MouseLeave(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", (object) this._Selector, ADelegate);
    }

    /// <summary>
    /// MouseHover passes plain EventArgs through the same pass-through wrapper.
    /// </summary>
    [DispId(525)]
    public void Add_MouseHover(EventHandler Event)
    {
      if (Event == null)
        return;
      this._Selector.MouseHover += ClrEventCallbacks.Instance.KeepHandler("MouseHover", this._Selector, Event, (System.EventHandler) ((sender, e) => Event(sender, (EventArgs) e)));
    }

    [DispId(526)]
    public void Remove_MouseHover(EventHandler Event)
    {
      if (Event == null)
        return;
      this._Selector.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", this._Selector, Event, null);
    }

    /// <summary>
    /// Pointer registration for hover follows the same name, control and pointer triple as the
    /// other events.
    /// </summary>
    [DispId(527)]
    public void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", (object) this._Selector, DelphiObject, FunctionPointer);
    }

    [DispId(528)]
    public void Remove_MouseHover(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", (object) this._Selector, FunctionPointer);
    }

    [DispId(529)]
    public void Add_MouseHover(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", (object) this._Selector, DelphiObject, ADelegate);
    }

    [DispId(530)]
    public void Remove_MouseHover(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", (object) this._Selector, ADelegate);
    }

    /// <summary>
    /// MouseMove is raised on each pointer movement over the control, so this wrapper and its cast
    /// run at that rate; keep the wrapper limited to the cast and the call.
    /// </summary>
    [DispId(531)]
    public void Add_MouseMove(VallaRel.Windows.Forms.MouseEventHandler Event)
    {
      if (Event == null)
        return;
      this._Selector.MouseMove += ClrEventCallbacks.Instance.KeepHandler("MouseMove", this._Selector, Event, (System.Windows.Forms.MouseEventHandler) ((sender, e) => Event(sender, (VallaRel.Windows.Forms.MouseEventArgs) e)));
    }

    [DispId(532)]
    public void Remove_MouseMove(VallaRel.Windows.Forms.MouseEventHandler Event)
    {
      if (Event == null)
        return;
      // Removing with a different delegate instance than the one added leaves the original wrapper
      // subscribed, because the lookup is by the handler passed in.
      this._Selector.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", this._Selector, Event, null);
    }

    [DispId(533)]
    public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", (object) this._Selector, DelphiObject, FunctionPointer);
    }

    [DispId(534)]
    public void Remove_MouseMove(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", (object) this._Selector, FunctionPointer);
    }

    [DispId(535)]
    public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", (object) this._Selector, DelphiObject, ADelegate);
    }

    [DispId(536)]
    public void Remove_MouseMove(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", (object) this._Selector, ADelegate);
    }

    /// <summary>
    /// MouseUp wraps the handler exactly as MouseDown does, under its own name literal.
    /// </summary>
    [DispId(537)]
    public void Add_MouseUp(VallaRel.Windows.Forms.MouseEventHandler Event)
    {
      if (Event == null)
        return;
      this._Selector.MouseUp += ClrEventCallbacks.Instance.KeepHandler("MouseUp", this._Selector, Event, (System.Windows.Forms.MouseEventHandler) ((sender, e) => Event(sender, (VallaRel.Windows.Forms.MouseEventArgs) e)));
    }

    [DispId(538)]
    public void Remove_MouseUp(VallaRel.Windows.Forms.MouseEventHandler Event)
    {
      if (Event == null)
        return;
      this._Selector.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", this._Selector, Event, null);
    }

    /// <summary>
    /// Registration under "MouseUp" is independent of "MouseDown", so a caller wanting both must
    /// register each one.
    /// </summary>
    [DispId(539)]
    public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", (object) this._Selector, DelphiObject, FunctionPointer);
    }

    [DispId(540)]
    public void Remove_MouseUp(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", (object) this._Selector, FunctionPointer);
    }

    [DispId(541)]
    public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", (object) this._Selector, DelphiObject, ADelegate);
    }

    [DispId(542)]
    public void Remove_MouseUp(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", (object) this._Selector, ADelegate);
    }

    /// <summary>
    /// Wheel events also arrive as MouseEventArgs, so the same cast to the VallaRel MouseEventArgs
    /// is applied before Event runs.
    /// </summary>
    [DispId(543)]
    public void Add_MouseWheel(VallaRel.Windows.Forms.MouseEventHandler Event)
    {
      if (Event == null)
        return;
      this._Selector.MouseWheel += ClrEventCallbacks.Instance.KeepHandler("MouseWheel", this._Selector, Event, (System.Windows.Forms.MouseEventHandler) ((sender, e) => Event(sender, (VallaRel.Windows.Forms.MouseEventArgs) e)));
    }

    [DispId(544)]
    public void Remove_MouseWheel(VallaRel.Windows.Forms.MouseEventHandler Event)
    {
      if (Event == null)
        return;
      this._Selector.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", this._Selector, Event, null);
    }

    /// <summary>
    /// The pointer route for MouseWheel uses the literal "MouseWheel" and this control, like the
    /// other pointer overloads.
    /// </summary>
    [DispId(545)]
    public void Add_MouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", (object) this._Selector, DelphiObject, FunctionPointer);
    }

    [DispId(546)]
    public void Remove_MouseWheel(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", (object) this._Selector, FunctionPointer);
    }

    [DispId(547)]
    public void Add_MouseWheel(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", (object) this._Selector, DelphiObject, ADelegate);
    }

    [DispId(548)]
    public void Remove_MouseWheel(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", (object) this._Selector, ADelegate);
    }

    /// <summary>
    /// Move passes plain EventArgs through; it is a control event named Move, unrelated to the
    /// mouse events above it.
    /// </summary>
    [DispId(549)]
    public void Add_Move(EventHandler Event)
    {
      if (Event == null)
        return;
      this._Selector.Move += ClrEventCallbacks.Instance.KeepHandler("Move", this._Selector, Event, (System.EventHandler) ((sender, e) => Event(sender, (EventArgs) e)));
    }

    [DispId(550)]
    public void Remove_Move(EventHandler Event)
    {
      if (Event == null)
        return;
      // The generic argument is System.EventHandler because Add_Move subscribed a wrapper of that
      // type.
      this._Selector.Move -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", this._Selector, Event, null);
    }

    [DispId(551)]
    public void Add_Move(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Move", (object) this._Selector, DelphiObject, FunctionPointer);
    }

    [DispId(552)]
    public void Remove_Move(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", (object) this._Selector, FunctionPointer);
    }

    [DispId(553)]
    public void Add_Move(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Move", (object) this._Selector, DelphiObject, ADelegate);
    }

    [DispId(554)]
    public void Remove_Move(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", (object) this._Selector, ADelegate);
    }

    /// <summary>
    /// PreviewKeyDown has its own delegate and argument pair. The control's System
    /// PreviewKeyDownEventArgs is cast to the VallaRel PreviewKeyDownEventArgs before Event runs.
    /// </summary>
    [DispId(555)]
    public void Add_PreviewKeyDown(VallaRel.Windows.Forms.PreviewKeyDownEventHandler Event)
    {
      if (Event == null)
        return;
      this._Selector.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler("PreviewKeyDown", this._Selector, Event, (System.Windows.Forms.PreviewKeyDownEventHandler) ((sender, e) => Event(sender, (VallaRel.Windows.Forms.PreviewKeyDownEventArgs) e)));
    }

    [DispId(556)]
    public void Remove_PreviewKeyDown(VallaRel.Windows.Forms.PreviewKeyDownEventHandler Event)
    {
      if (Event == null)
        return;
      // The generic type must be System.Windows.Forms.PreviewKeyDownEventHandler, matching what
      // Add_PreviewKeyDown subscribed, or the -= on the event does not compile.
      this._Selector.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", this._Selector, Event, null);
    }

    /// <summary>
    /// This registers under "PreviewKeyDown" for _Selector, the same triple that
    /// Remove_PreviewKeyDown(IntPtr) passes minus DelphiObject.
    /// </summary>
    [DispId(557)]
    public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", (object) this._Selector, DelphiObject, FunctionPointer);
    }

    [DispId(558)]
    public void Remove_PreviewKeyDown(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", (object) this._Selector, FunctionPointer);
    }

    [DispId(559)]
    public void Add_PreviewKeyDown(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", (object) this._Selector, DelphiObject, ADelegate);
    }

    [DispId(560)]
    public void Remove_PreviewKeyDown(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", (object) this._Selector, ADelegate);
    }

    /// <summary>
    /// Resize carries plain EventArgs and uses the pass-through wrapper.
    /// </summary>
    [DispId(561)]
    public void Add_Resize(EventHandler Event)
    {
      if (Event == null)
        return;
      this._Selector.Resize += ClrEventCallbacks.Instance.KeepHandler("Resize", this._Selector, Event, (System.EventHandler) ((sender, e) => Event(sender, (EventArgs) e)));
    }

    [DispId(562)]
    public void Remove_Resize(EventHandler Event)
    {
      if (Event == null)
        return;
      this._Selector.Resize -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", this._Selector, Event, null);
    }

    /// <summary>
    /// The pointer registration for Resize leaves the control's Resize list unchanged.
    /// </summary>
    [DispId(563)]
    public void Add_Resize(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", (object) this._Selector, DelphiObject, FunctionPointer);
    }

    [DispId(564)]
    public void Remove_Resize(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", (object) this._Selector, FunctionPointer);
    }

    [DispId(565)]
    public void Add_Resize(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", (object) this._Selector, DelphiObject, ADelegate);
    }

    [DispId(566)]
    public void Remove_Resize(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", (object) this._Selector, ADelegate);
    }

    /// <summary>
    /// UI-cue changes use UICuesEventHandler on both sides, with the System UICuesEventArgs cast to
    /// the VallaRel type inside the wrapper.
    /// </summary>
    [DispId(567)]
    public void Add_ChangeUICues(VallaRel.Windows.Forms.UICuesEventHandler Event)
    {
      if (Event == null)
        return;
      this._Selector.ChangeUICues += ClrEventCallbacks.Instance.KeepHandler("ChangeUICues", this._Selector, Event, (System.Windows.Forms.UICuesEventHandler) ((sender, e) => Event(sender, (VallaRel.Windows.Forms.UICuesEventArgs) e)));
    }

    [DispId(568)]
    public void Remove_ChangeUICues(VallaRel.Windows.Forms.UICuesEventHandler Event)
    {
      if (Event == null)
        return;
      // TakeHandler is typed to System.Windows.Forms.UICuesEventHandler here, the delegate type
      // that Add_ChangeUICues subscribed.
      this._Selector.ChangeUICues -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", this._Selector, Event, null);
    }

    [DispId(569)]
    public void Add_ChangeUICues(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", (object) this._Selector, DelphiObject, FunctionPointer);
    }

    [DispId(570)]
    public void Remove_ChangeUICues(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", (object) this._Selector, FunctionPointer);
    }

    [DispId(571)]
    public void Add_ChangeUICues(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", (object) this._Selector, DelphiObject, ADelegate);
    }

    [DispId(572)]
    public void Remove_ChangeUICues(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", (object) this._Selector, ADelegate);
    }

    /// <summary>
    /// StyleChanged passes plain EventArgs through the simple wrapper.
    /// </summary>
    [DispId(573)]
    public void Add_StyleChanged(EventHandler Event)
    {
      if (Event == null)
        return;
      this._Selector.StyleChanged += ClrEventCallbacks.Instance.KeepHandler("StyleChanged", this._Selector, Event, (System.EventHandler) ((sender, e) => Event(sender, (EventArgs) e)));
    }

    [DispId(574)]
    public void Remove_StyleChanged(EventHandler Event)
    {
      if (Event == null)
        return;
      this._Selector.StyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", this._Selector, Event, null);
    }

    /// <summary>
    /// Registration under "StyleChanged" targets this control only; other controls get their own
    /// entries because _Selector is part of the key passed.
    /// </summary>
    [DispId(575)]
    public void Add_StyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", (object) this._Selector, DelphiObject, FunctionPointer);
    }

    [DispId(576)]
    public void Remove_StyleChanged(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", (object) this._Selector, FunctionPointer);
    }

    [DispId(577)]
    public void Add_StyleChanged(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", (object) this._Selector, DelphiObject, ADelegate);
    }

    /// <summary>
    /// This closes the DispId run at 578 and pairs with the Delegate overload of Add_StyleChanged
    /// at 577.
    /// </summary>
    [DispId(578)]
    public void Remove_StyleChanged(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", (object) this._Selector, ADelegate);
    }
  }
}
