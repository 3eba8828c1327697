/*
 * Connects the events of the wrapped _QueuePathDialog to a COM host, which can attach and detach a
 * listener for each event through up to three routes. These events cover mouse input, keyboard
 * preview, movement, size, UI cues, style, system colors, validation, parent and input method
 * mode. On the VallaRel handler route, the handler is wrapped in a lambda. The lambda passes
 * sender through unchanged and casts the Windows Forms arguments to the matching VallaRel type.
 * The delegate that KeepHandler or TakeHandler returns is what gets added to or removed from the
 * dialog event. On the function pointer and System.Delegate routes, nothing touches the dialog
 * event here: the host object and callback go to the shared ClrEventCallbacks registry, keyed by
 * the event name string and the dialog.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using VallaRel;


namespace VallaRel.Messaging.Design
{
    public partial class QueuePathDialog : IClrObject
    {
        /// <summary>
        /// Each member has its own dispatch ID, and COM hosts bind by these numbers. The overloads
        /// share a name, which IDispatch cannot tell apart, so only the DispId separates
        /// Add_MouseDown(pointer) from Add_MouseDown(delegate). Renumbering or inserting a member
        /// shifts IDs that host code already calls.
        /// </summary>
        [DispId(567)]
        public void Add_MouseDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
          // The event name string is the key the callback is stored under. The matching Remove
          // passes the same literal, so both must change together if an event is renamed.
          ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// This pairs with DispId 567. A host that attached with a function pointer detaches
        /// through this ID. A host that attached a delegate through DispId 569 detaches through
        /// DispId 570 instead.
        /// </summary>
        [DispId(568)]
        public void Remove_MouseDown(System.IntPtr FunctionPointer)
        {
          // No host object is passed on removal, so the entry can only be found by event name,
          // dialog and function pointer.
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _QueuePathDialog, FunctionPointer);
        }

        /// <summary>
        /// The managed delegate is stored with the host object through the shared callback
        /// registry, not hooked straight onto the dialog event.
        /// </summary>
        [DispId(569)]
        public void Add_MouseDown(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
          // Unlike the VallaRel handler routes, this method adds nothing to
          // _QueuePathDialog.MouseDown itself. The delegate goes to the registry together with the
          // host object, so any call into it has to come from there.
          ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _QueuePathDialog, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Only the event name, the dialog and the delegate reach the registry here. The host
        /// object given to Add_MouseDown(IntPtr, Delegate) is not passed again, so these three
        /// values are all the registry has for finding what to drop.
        /// </summary>
        [DispId(570)]
        public void Remove_MouseDown(System.Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _QueuePathDialog, ADelegate);
        }

        /// <summary>
        /// MouseEnter takes IDs 571 to 576 in a fixed order: handler add, handler remove, pointer
        /// add, pointer remove, delegate add, delegate remove. Every later event keeps this six-ID
        /// pattern, so MouseLeave starts at 577. An event that starts at ID n ends at n + 5.
        /// </summary>
        [DispId(571)]
        public void Add_MouseEnter(VallaRel.EventHandler Event)
        {
          // A null handler is ignored without error. Each call wraps the handler in a new lambda,
          // so adding the same handler twice makes it run twice per raise.
          if (Event != null)
            _QueuePathDialog.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _QueuePathDialog, Event, (sender, e) => { Event.Invoke(sender, (VallaRel.EventArgs)e); });
        }

        /// <summary>
        /// The lambda built here is a new closure, and two separately created lambdas are unequal
        /// delegates. So -= can detach the wrapper added by Add_MouseEnter only through the
        /// delegate that TakeHandler returns for this event name, dialog and handler, never through
        /// the new lambda itself.
        /// </summary>
        [DispId(572)]
        public void Remove_MouseEnter(VallaRel.EventHandler Event)
        {
          // A null handler skips TakeHandler entirely, just as Add_MouseEnter skips KeepHandler. A
          // null on either side therefore changes neither the dialog event nor anything held by
          // the callback registry.
          if (Event != null)
            _QueuePathDialog.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _QueuePathDialog, Event, (sender, e) => { Event.Invoke(sender, (VallaRel.EventArgs)e); });
        }

        /// <summary>
        /// This follows the same registry route as Add_MouseDown(IntPtr, IntPtr), and only the key
        /// differs, here MouseEnter. The matching removal is DispId 574, and it receives only the
        /// function pointer, not the host object.
        /// </summary>
        [DispId(573)]
        public void Add_MouseEnter(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
          // The native function pointer is kept with the host object it belongs to. The pointer
          // has to stay callable until the matching Remove_MouseEnter(IntPtr) has run, because the
          // dialog may raise MouseEnter at any time before that.
          ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Nothing is checked here before the call. A pointer that was never registered, or was
        /// already removed, goes through the same call, and UnRegisterEventCallBack decides what
        /// happens then.
        /// </summary>
        [DispId(574)]
        public void Remove_MouseEnter(System.IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _QueuePathDialog, FunctionPointer);
        }

        /// <summary>
        /// Attaching one delegate both here and through Add_MouseEnter(EventHandler) makes two
        /// independent attachments. One is held by the registry and the other sits on the dialog's
        /// MouseEnter list, so each has to be removed through its own overload.
        /// </summary>
        [DispId(575)]
        public void Add_MouseEnter(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _QueuePathDialog, DelphiObject, ADelegate);
        }

        /// <summary>
        /// ID 576 removes through the registry, while ID 572 removes from the dialog's MouseEnter
        /// invocation list. A host has to call the removal that matches the way it attached.
        /// </summary>
        [DispId(576)]
        public void Remove_MouseEnter(System.Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _QueuePathDialog, ADelegate);
        }

        /// <summary>
        /// The wrapper gives the host handler the same sender object the dialog raised with, and
        /// only e is cast, here to VallaRel.EventArgs. KeepHandler receives both the host handler
        /// and this wrapper, and the delegate it returns is the one added to MouseLeave.
        /// </summary>
        [DispId(577)]
        public void Add_MouseLeave(VallaRel.EventHandler Event)
        {
          // MouseLeave pairs with MouseEnter. Host code that tracks hover state needs both
          // attached.
          if (Event != null)
            _QueuePathDialog.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _QueuePathDialog, Event, (sender, e) => { Event.Invoke(sender, (VallaRel.EventArgs)e); });
        }

        /// <summary>
        /// In .NET, removing a delegate that is not in an event's invocation list leaves the event
        /// unchanged. So if TakeHandler hands back a delegate that was never added to MouseLeave,
        /// this -= has no effect on the dialog.
        /// </summary>
        [DispId(578)]
        public void Remove_MouseLeave(VallaRel.EventHandler Event)
        {
          if (Event != null)
            _QueuePathDialog.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _QueuePathDialog, Event, (sender, e) => { Event.Invoke(sender, (VallaRel.EventArgs)e); });
        }

        [DispId(579)]
        public void Add_MouseLeave(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [DispId(580)]
        public void Remove_MouseLeave(System.IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _QueuePathDialog, FunctionPointer);
        }

        [DispId(581)]
        public void Add_MouseLeave(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [DispId(582)]
        public void Remove_MouseLeave(System.Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _QueuePathDialog, ADelegate);
        }

        [DispId(583)]
        public void Add_MouseHover(VallaRel.EventHandler Event)
        {
          // In Windows Forms MouseHover is raised once per entry into the control. It is raised
          // again only after MouseLeave and a new MouseEnter.
          if (Event != null)
            _QueuePathDialog.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _QueuePathDialog, Event, (sender, e) => { Event.Invoke(sender, (VallaRel.EventArgs)e); });
        }

        [DispId(584)]
        public void Remove_MouseHover(VallaRel.EventHandler Event)
        {
          if (Event != null)
            _QueuePathDialog.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _QueuePathDialog, Event, (sender, e) => { Event.Invoke(sender, (VallaRel.EventArgs)e); });
        }

        [DispId(585)]
        public void Add_MouseHover(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// As on every pointer route, removal takes no host object. If one pointer was registered
        /// for MouseHover under two different host objects, only the event name, the dialog and the
        /// pointer are available here to tell them apart.
        /// </summary>
        [DispId(586)]
        public void Remove_MouseHover(System.IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _QueuePathDialog, FunctionPointer);
        }

        [DispId(587)]
        public void Add_MouseHover(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [DispId(588)]
        public void Remove_MouseHover(System.Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _QueuePathDialog, ADelegate);
        }

        [DispId(589)]
        public void Add_MouseMove(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
          // The conversion of e to the VallaRel argument type runs on every raise, not when
          // attaching. A conversion that fails therefore surfaces only when the dialog raises
          // MouseMove, which happens repeatedly while the pointer moves.
          if (Event != null)
            _QueuePathDialog.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _QueuePathDialog, Event, (sender, e) => { Event.Invoke(sender, (VallaRel.Windows.Forms.MouseEventArgs)e); });
        }

        /// <summary>
        /// TakeHandler's type argument has to be System.Windows.Forms.MouseEventHandler, as in
        /// Add_MouseMove. Its result is combined with -= onto MouseMove, and a delegate of any
        /// other type would not compile there.
        /// </summary>
        [DispId(590)]
        public void Remove_MouseMove(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
          if (Event != null)
            _QueuePathDialog.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _QueuePathDialog, Event, (sender, e) => { Event.Invoke(sender, (VallaRel.Windows.Forms.MouseEventArgs)e); });
        }

        /// <summary>
        /// MouseMove is raised again and again while the pointer moves over the dialog. A native
        /// callback on this route should expect a high call rate, and any slow work inside it is
        /// repeated at that rate.
        /// </summary>
        [DispId(591)]
        public void Add_MouseMove(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [DispId(592)]
        public void Remove_MouseMove(System.IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _QueuePathDialog, FunctionPointer);
        }

        [DispId(593)]
        public void Add_MouseMove(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [DispId(594)]
        public void Remove_MouseMove(System.Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _QueuePathDialog, ADelegate);
        }

        /// <summary>
        /// MouseUp uses the same MouseEventHandler wrapper and cast as MouseMove and MouseWheel. In
        /// Windows Forms it follows a MouseDown on the control, and Button in its arguments names
        /// the button that was released.
        /// </summary>
        [DispId(595)]
        public void Add_MouseUp(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
          if (Event != null)
            _QueuePathDialog.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _QueuePathDialog, Event, (sender, e) => { Event.Invoke(sender, (VallaRel.Windows.Forms.MouseEventArgs)e); });
        }

        [DispId(596)]
        public void Remove_MouseUp(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
          if (Event != null)
            _QueuePathDialog.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _QueuePathDialog, Event, (sender, e) => { Event.Invoke(sender, (VallaRel.Windows.Forms.MouseEventArgs)e); });
        }

        [DispId(597)]
        public void Add_MouseUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [DispId(598)]
        public void Remove_MouseUp(System.IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _QueuePathDialog, FunctionPointer);
        }

        [DispId(599)]
        public void Add_MouseUp(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [DispId(600)]
        public void Remove_MouseUp(System.Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _QueuePathDialog, ADelegate);
        }

        [DispId(601)]
        public void Add_MouseWheel(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
          // In Windows Forms the wheel Delta is signed and comes in steps of 120 per notch in the
          // usual case. One notch away from the user gives 120, and two notches toward the user
          // give -240.
          if (Event != null)
            _QueuePathDialog.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _QueuePathDialog, Event, (sender, e) => { Event.Invoke(sender, (VallaRel.Windows.Forms.MouseEventArgs)e); });
        }

        [DispId(602)]
        public void Remove_MouseWheel(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
          if (Event != null)
            _QueuePathDialog.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _QueuePathDialog, Event, (sender, e) => { Event.Invoke(sender, (VallaRel.Windows.Forms.MouseEventArgs)e); });
        }

        /// <summary>
        /// The native pair of each event sits two IDs after its handler pair. MouseWheel's handler
        /// add is 601, so its pointer add is 603 and its pointer remove is 604.
        /// </summary>
        [DispId(603)]
        public void Add_MouseWheel(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [DispId(604)]
        public void Remove_MouseWheel(System.IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _QueuePathDialog, FunctionPointer);
        }

        [DispId(605)]
        public void Add_MouseWheel(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [DispId(606)]
        public void Remove_MouseWheel(System.Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _QueuePathDialog, ADelegate);
        }

        [DispId(607)]
        public void Add_Move(VallaRel.EventHandler Event)
        {
          // Move reports a change of location only. A change of size alone raises Resize, not
          // Move.
          if (Event != null)
            _QueuePathDialog.Move += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", _QueuePathDialog, Event, (sender, e) => { Event.Invoke(sender, (VallaRel.EventArgs)e); });
        }

        [DispId(608)]
        public void Remove_Move(VallaRel.EventHandler Event)
        {
          if (Event != null)
            _QueuePathDialog.Move -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", _QueuePathDialog, Event, (sender, e) => { Event.Invoke(sender, (VallaRel.EventArgs)e); });
        }

        [DispId(609)]
        public void Add_Move(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [DispId(610)]
        public void Remove_Move(System.IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _QueuePathDialog, FunctionPointer);
        }

        [DispId(611)]
        public void Add_Move(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [DispId(612)]
        public void Remove_Move(System.Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _QueuePathDialog, ADelegate);
        }

        [DispId(613)]
        public void Add_PreviewKeyDown(VallaRel.Windows.Forms.PreviewKeyDownEventHandler Event)
        {
          // PreviewKeyDown is raised before KeyDown. In Windows Forms, setting IsInputKey there
          // lets keys such as Tab or the arrows reach KeyDown instead of being used for focus
          // navigation.
          if (Event != null)
            _QueuePathDialog.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _QueuePathDialog, Event, (sender, e) => { Event.Invoke(sender, (VallaRel.Windows.Forms.PreviewKeyDownEventArgs)e); });
        }

        /// <summary>
        /// The wrapper here casts to VallaRel.Windows.Forms.PreviewKeyDownEventArgs. The type
        /// argument PreviewKeyDownEventHandler must match the one in Add_PreviewKeyDown, or the -=
        /// onto PreviewKeyDown would not compile.
        /// </summary>
        [DispId(614)]
        public void Remove_PreviewKeyDown(VallaRel.Windows.Forms.PreviewKeyDownEventHandler Event)
        {
          if (Event != null)
            _QueuePathDialog.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _QueuePathDialog, Event, (sender, e) => { Event.Invoke(sender, (VallaRel.Windows.Forms.PreviewKeyDownEventArgs)e); });
        }

        [DispId(615)]
        public void Add_PreviewKeyDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [DispId(616)]
        public void Remove_PreviewKeyDown(System.IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _QueuePathDialog, FunctionPointer);
        }

        /// <summary>
        /// Like the other System.Delegate routes, this overload checks nothing itself. A null
        /// ADelegate is passed to the registry unchanged, whereas the VallaRel handler route
        /// ignores null.
        /// </summary>
        [DispId(617)]
        public void Add_PreviewKeyDown(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [DispId(618)]
        public void Remove_PreviewKeyDown(System.Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _QueuePathDialog, ADelegate);
        }

        [DispId(619)]
        public void Add_Resize(VallaRel.EventHandler Event)
        {
          // Resize is raised for size changes from layout as well as from the user, so the host
          // callback can run while the dialog is still being laid out.
          if (Event != null)
            _QueuePathDialog.Resize += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", _QueuePathDialog, Event, (sender, e) => { Event.Invoke(sender, (VallaRel.EventArgs)e); });
        }

        /// <summary>
        /// Detaching here while Resize is being raised does not stop that raise from calling the
        /// wrapper. A .NET multicast delegate is immutable, so the raise works from the list it
        /// read before the change.
        /// </summary>
        [DispId(620)]
        public void Remove_Resize(VallaRel.EventHandler Event)
        {
          if (Event != null)
            _QueuePathDialog.Resize -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", _QueuePathDialog, Event, (sender, e) => { Event.Invoke(sender, (VallaRel.EventArgs)e); });
        }

        [DispId(621)]
        public void Add_Resize(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [DispId(622)]
        public void Remove_Resize(System.IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _QueuePathDialog, FunctionPointer);
        }

        [DispId(623)]
        public void Add_Resize(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [DispId(624)]
        public void Remove_Resize(System.Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _QueuePathDialog, ADelegate);
        }

        [DispId(625)]
        public void Add_ChangeUICues(VallaRel.Windows.Forms.UICuesEventHandler Event)
        {
          // ChangeUICues is raised when focus cues or keyboard accelerator cues are switched on or
          // off, for example after the user presses Alt.
          if (Event != null)
            _QueuePathDialog.ChangeUICues += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _QueuePathDialog, Event, (sender, e) => { Event.Invoke(sender, (VallaRel.Windows.Forms.UICuesEventArgs)e); });
        }

        /// <summary>
        /// The event name, the delegate type UICuesEventHandler and the wrapper shape all repeat
        /// those in Add_ChangeUICues. If one of them is changed on only one side, the add and the
        /// remove no longer agree.
        /// </summary>
        [DispId(626)]
        public void Remove_ChangeUICues(VallaRel.Windows.Forms.UICuesEventHandler Event)
        {
          if (Event != null)
            _QueuePathDialog.ChangeUICues -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _QueuePathDialog, Event, (sender, e) => { Event.Invoke(sender, (VallaRel.Windows.Forms.UICuesEventArgs)e); });
        }

        [DispId(627)]
        public void Add_ChangeUICues(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [DispId(628)]
        public void Remove_ChangeUICues(System.IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _QueuePathDialog, FunctionPointer);
        }

        [DispId(629)]
        public void Add_ChangeUICues(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [DispId(630)]
        public void Remove_ChangeUICues(System.Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _QueuePathDialog, ADelegate);
        }

        [DispId(631)]
        public void Add_StyleChanged(VallaRel.EventHandler Event)
        {
          // StyleChanged follows a change to the control's style flags, not to its visual theme.
          if (Event != null)
            _QueuePathDialog.StyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", _QueuePathDialog, Event, (sender, e) => { Event.Invoke(sender, (VallaRel.EventArgs)e); });
        }

        [DispId(632)]
        public void Remove_StyleChanged(VallaRel.EventHandler Event)
        {
          if (Event != null)
            _QueuePathDialog.StyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", _QueuePathDialog, Event, (sender, e) => { Event.Invoke(sender, (VallaRel.EventArgs)e); });
        }

        [DispId(633)]
        public void Add_StyleChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [DispId(634)]
        public void Remove_StyleChanged(System.IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _QueuePathDialog, FunctionPointer);
        }

        [DispId(635)]
        public void Add_StyleChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [DispId(636)]
        public void Remove_StyleChanged(System.Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _QueuePathDialog, ADelegate);
        }

        [DispId(637)]
        public void Add_SystemColorsChanged(VallaRel.EventHandler Event)
        {
          // SystemColorsChanged is raised when the Windows color settings change. Colors cached by
          // the host may need refreshing then.
          if (Event != null)
            _QueuePathDialog.SystemColorsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", _QueuePathDialog, Event, (sender, e) => { Event.Invoke(sender, (VallaRel.EventArgs)e); });
        }

        /// <summary>
        /// SystemColorsChanged can arrive long after the host attached. A handler left attached is
        /// called on each such change until this removal runs.
        /// </summary>
        [DispId(638)]
        public void Remove_SystemColorsChanged(VallaRel.EventHandler Event)
        {
          if (Event != null)
            _QueuePathDialog.SystemColorsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", _QueuePathDialog, Event, (sender, e) => { Event.Invoke(sender, (VallaRel.EventArgs)e); });
        }

        [DispId(639)]
        public void Add_SystemColorsChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [DispId(640)]
        public void Remove_SystemColorsChanged(System.IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _QueuePathDialog, FunctionPointer);
        }

        [DispId(641)]
        public void Add_SystemColorsChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [DispId(642)]
        public void Remove_SystemColorsChanged(System.Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _QueuePathDialog, ADelegate);
        }

        [DispId(643)]
        public void Add_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
        {
          // Validating runs before Validated. In Windows Forms, setting Cancel to true in a
          // handler keeps focus on the control, and Validated is then not raised.
          if (Event != null)
            _QueuePathDialog.Validating += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", _QueuePathDialog, Event, (sender, e) => { Event.Invoke(sender, (VallaRel.ComponentModel.CancelEventArgs)e); });
        }

        [DispId(644)]
        public void Remove_Validating(VallaRel.ComponentModel.CancelEventHandler Event)
        {
          if (Event != null)
            _QueuePathDialog.Validating -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", _QueuePathDialog, Event, (sender, e) => { Event.Invoke(sender, (VallaRel.ComponentModel.CancelEventArgs)e); });
        }

        [DispId(645)]
        public void Add_Validating(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
          // For Validating, the native callback receives cancelable arguments. Setting Cancel
          // there affects focus the same way as with a managed handler only if the registry passes
          // the same arguments object through.
          ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [DispId(646)]
        public void Remove_Validating(System.IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _QueuePathDialog, FunctionPointer);
        }

        /// <summary>
        /// The delegate route for Validating has no wrapper and no cast in this method. How a
        /// delegate registered here sees the cancelable arguments is therefore decided inside the
        /// registry, not by code in this class.
        /// </summary>
        [DispId(647)]
        public void Add_Validating(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [DispId(648)]
        public void Remove_Validating(System.Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _QueuePathDialog, ADelegate);
        }

        [DispId(649)]
        public void Add_Validated(VallaRel.EventHandler Event)
        {
          // Validated is raised only after a Validating pass that nobody cancelled.
          if (Event != null)
            _QueuePathDialog.Validated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", _QueuePathDialog, Event, (sender, e) => { Event.Invoke(sender, (VallaRel.EventArgs)e); });
        }

        [DispId(650)]
        public void Remove_Validated(VallaRel.EventHandler Event)
        {
          if (Event != null)
            _QueuePathDialog.Validated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", _QueuePathDialog, Event, (sender, e) => { Event.Invoke(sender, (VallaRel.EventArgs)e); });
        }

        /// <summary>
        /// Validating and Validated are registered under separate keys. A host that needs both the
        /// check and the follow-up registers twice, once for each event name.
        /// </summary>
        [DispId(651)]
        public void Add_Validated(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [DispId(652)]
        public void Remove_Validated(System.IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _QueuePathDialog, FunctionPointer);
        }

        [DispId(653)]
        public void Add_Validated(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [DispId(654)]
        public void Remove_Validated(System.Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _QueuePathDialog, ADelegate);
        }

        [DispId(655)]
        public void Add_ParentChanged(VallaRel.EventHandler Event)
        {
          // ParentChanged is raised when the dialog is moved under another container or detached
          // from one.
          if (Event != null)
            _QueuePathDialog.ParentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", _QueuePathDialog, Event, (sender, e) => { Event.Invoke(sender, (VallaRel.EventArgs)e); });
        }

        [DispId(656)]
        public void Remove_ParentChanged(VallaRel.EventHandler Event)
        {
          if (Event != null)
            _QueuePathDialog.ParentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", _QueuePathDialog, Event, (sender, e) => { Event.Invoke(sender, (VallaRel.EventArgs)e); });
        }

        [DispId(657)]
        public void Add_ParentChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [DispId(658)]
        public void Remove_ParentChanged(System.IntPtr FunctionPointer)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _QueuePathDialog, FunctionPointer);
        }

        [DispId(659)]
        public void Add_ParentChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [DispId(660)]
        public void Remove_ParentChanged(System.Delegate ADelegate)
        {
          ClrEventCallbacks.Instance.UnRegisterEventCallBack("ParentChanged", _QueuePathDialog, ADelegate);
        }

        [DispId(661)]
        public void Add_ImeModeChanged(VallaRel.EventHandler Event)
        {
          // ImeModeChanged is raised when the dialog's input method mode changes. It has the plain
          // EventArgs wrapping like the other EventHandler routes.
          if (Event != null)
            _QueuePathDialog.ImeModeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ImeModeChanged", _QueuePathDialog, Event, (sender, e) => { Event.Invoke(sender, (VallaRel.EventArgs)e); });
        }

        /// <summary>
        /// Remove_ImeModeChanged closes a gapless run of IDs from 567 to 662. The run holds four
        /// IDs for MouseDown, six for each of the fifteen events from MouseEnter to ParentChanged,
        /// and two for ImeModeChanged, 96 in all. Inserting a member anywhere before this one would
        /// move every later ID that hosts already call.
        /// </summary>
        [DispId(662)]
        public void Remove_ImeModeChanged(VallaRel.EventHandler Event)
        {
          if (Event != null)
            _QueuePathDialog.ImeModeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ImeModeChanged", _QueuePathDialog, Event, (sender, e) => { Event.Invoke(sender, (VallaRel.EventArgs)e); });
        }
    }
}
