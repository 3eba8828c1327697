/*
 * Gives a late-bound host add and remove entry points, each with a fixed DispId from 564 to 657,
 * for the events of the dialog held in _RegexEditorDialog. A managed handler is attached straight
 * to the dialog's event through the delegate that ClrEventCallbacks.Instance.KeepHandler returns.
 * It is detached through the delegate that TakeHandler returns for the same event name, dialog and
 * handler. A native function pointer, or a delegate paired with a host object, is not attached to
 * the dialog here at all; it is handed to the same ClrEventCallbacks.Instance registry together
 * with the event name and the dialog. That registry and the dialog field are the only state these
 * members share, and each removal has to repeat the event name and the handler, pointer or
 * delegate given to its matching add.
 */
using System;
using System.Web.UI.WebControls;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VallaRel.Web.UI.Design.WebControls
{
    public partial class RegexEditorDialog : IClrObject
    {
        /// <summary>
        /// A late-bound host calls these members by their DispId numbers, so each number must stay
        /// unique and must not change once a host is built against it.
        /// </summary>
        [DispId(564)]
        public void Remove_MouseCaptureChanged(Delegate ADelegate)
        {
            // The event name here must be spelled exactly as in the matching MouseCaptureChanged
            // registration.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _RegexEditorDialog, ADelegate);
        }
        /// <summary>
        /// From here each event has six members with consecutive DispIds, in this order: add and
        /// remove of a managed handler, add and remove of a native function pointer, and add and
        /// remove of a delegate registered with a host object.
        /// </summary>
        [DispId(565)]
        public void Add_MouseDown(Windows.Forms.MouseEventHandler Event)
        {
            // A null handler is ignored and nothing is attached. The lambda captures Event, so the
            // dialog keeps the host's delegate reachable for as long as this subscription stays on
            // MouseDown.
            if (Event != null) _RegexEditorDialog.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _RegexEditorDialog, Event, (sender, e) => Event(sender, (Windows.Forms.MouseEventArgs)e));
        }
        /// <summary>
        /// The removal builds a new lambda whose closure is a different object from the one built
        /// in Add_MouseDown, so the two lambdas are never equal as delegates. The -= can therefore
        /// detach something only if TakeHandler returns the delegate that KeepHandler gave to the
        /// += for the same name, dialog and Event.
        /// </summary>
        [DispId(566)]
        public void Remove_MouseDown(Windows.Forms.MouseEventHandler Event)
        {
            // A null handler skips both TakeHandler and the -=, which matches the add side, where
            // a null handler was never attached.
            if (Event != null) _RegexEditorDialog.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _RegexEditorDialog, Event, (sender, e) => Event(sender, (Windows.Forms.MouseEventArgs)e));
        }
        /// <summary>
        /// These overloads share a name but not a DispId. A late-bound caller cannot choose an
        /// overload by its argument types, so it reaches this native-pointer form through 567
        /// alone.
        /// </summary>
        [DispId(567)]
        public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The host object and function pointer are not read here. They are handed to the
            // shared callback registry under the event name "MouseDown", together with the dialog.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _RegexEditorDialog, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Nothing in this call tells apart two registrations of the same pointer that were made
        /// with different host objects.
        /// </summary>
        [DispId(568)]
        public void Remove_MouseDown(IntPtr FunctionPointer)
        {
            // Removal passes only the function pointer, the dialog and the event name, with no
            // host object. The name must match the one used in the add call exactly for both calls
            // to refer to the same event.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _RegexEditorDialog, FunctionPointer);
        }
        /// <summary>
        /// No argument is checked here or in the other registry calls, so whatever the host passes,
        /// null included, reaches RegisterEventCallBack unchanged.
        /// </summary>
        [DispId(569)]
        public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This does the same as the function-pointer registration above, with the same event
            // name and host object, but takes a managed delegate instead of a raw pointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _RegexEditorDialog, DelphiObject, ADelegate);
        }
        /// <summary>
        /// This pairs with the delegate form of Add_MouseDown at DispId 569. The Delegate passed
        /// here must be the one given there, because it is the only handler value the registry
        /// receives.
        /// </summary>
        [DispId(570)]
        public void Remove_MouseDown(Delegate ADelegate)
        {
            // Like the function-pointer removal, this takes no host object. Only the delegate, the
            // dialog and the event name are passed.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _RegexEditorDialog, ADelegate);
        }
        /// <summary>
        /// Each group starts at 565 plus six times its position, counting MouseDown as position 0.
        /// MouseEnter is position 1, so it starts at 565 + 6 × 1 = 571.
        /// </summary>
        [DispId(571)]
        public void Add_MouseEnter(EventHandler Event)
        {
            // Sender and event args are forwarded unchanged. A null handler is ignored and nothing
            // is attached.
            if (Event != null) _RegexEditorDialog.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _RegexEditorDialog, Event, (sender, e) => Event(sender, e));
        }
        /// <summary>
        /// TakeHandler gets the same type argument, name, dialog and Event that KeepHandler gets in
        /// Add_MouseEnter. If one side changes and the other does not, the pair no longer names the
        /// same subscription.
        /// </summary>
        [DispId(572)]
        public void Remove_MouseEnter(EventHandler Event)
        {
            if (Event != null) _RegexEditorDialog.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _RegexEditorDialog, Event, (sender, e) => Event(sender, e));
        }
        /// <summary>
        /// The dialog's MouseEnter event list is not touched in this method. Only the registry call
        /// happens.
        /// </summary>
        [DispId(573)]
        public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // This method stores neither IntPtr, so the registry is the only place where this
            // pointer is linked to MouseEnter on this dialog.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _RegexEditorDialog, DelphiObject, FunctionPointer);
        }
        [DispId(574)]
        public void Remove_MouseEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _RegexEditorDialog, FunctionPointer);
        }
        [DispId(575)]
        public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The name and dialog are the same as in the pointer registration. The two overloads
            // differ only in whether the callback comes as a raw pointer or as a Delegate.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _RegexEditorDialog, DelphiObject, ADelegate);
        }
        [DispId(576)]
        public void Remove_MouseEnter(Delegate ADelegate)
        {
            // DispId 576 closes the MouseEnter group, at 571 + 5.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _RegexEditorDialog, ADelegate);
        }
        /// <summary>
        /// MouseLeave is position 2, so its group runs from 565 + 12 = 577 to 577 + 5 = 582.
        /// </summary>
        [DispId(577)]
        public void Add_MouseLeave(EventHandler Event)
        {
            // The lambda forwards whatever sender and EventArgs the dialog raises MouseLeave with.
            // Because the EventHandler signature already matches, no cast is needed.
            if (Event != null) _RegexEditorDialog.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _RegexEditorDialog, Event, (sender, e) => Event(sender, e));
        }
        [DispId(578)]
        public void Remove_MouseLeave(EventHandler Event)
        {
            // This is guarded like the add: with a null Event, neither TakeHandler nor the -=
            // runs.
            if (Event != null) _RegexEditorDialog.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _RegexEditorDialog, Event, (sender, e) => Event(sender, e));
        }
        [DispId(579)]
        public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _RegexEditorDialog, DelphiObject, FunctionPointer);
        }
        [DispId(580)]
        public void Remove_MouseLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _RegexEditorDialog, FunctionPointer);
        }
        [DispId(581)]
        public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _RegexEditorDialog, DelphiObject, ADelegate);
        }
        [DispId(582)]
        public void Remove_MouseLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _RegexEditorDialog, ADelegate);
        }
        /// <summary>
        /// MouseHover is position 3, so its six DispIds are 583 to 588.
        /// </summary>
        [DispId(583)]
        public void Add_MouseHover(EventHandler Event)
        {
            if (Event != null) _RegexEditorDialog.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _RegexEditorDialog, Event, (sender, e) => Event(sender, e));
        }
        [DispId(584)]
        public void Remove_MouseHover(EventHandler Event)
        {
            // Passing a different MouseHover handler from the one that was added gives TakeHandler
            // a key that the add never used.
            if (Event != null) _RegexEditorDialog.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _RegexEditorDialog, Event, (sender, e) => Event(sender, e));
        }
        [DispId(585)]
        public void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The dialog is passed along with the name, so the registry learns which control the
            // callback belongs to as well as which event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _RegexEditorDialog, DelphiObject, FunctionPointer);
        }
        [DispId(586)]
        public void Remove_MouseHover(IntPtr FunctionPointer)
        {
            // Removal by pointer for MouseHover sits at 583 + 3 = 586.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _RegexEditorDialog, FunctionPointer);
        }
        [DispId(587)]
        public void Add_MouseHover(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _RegexEditorDialog, DelphiObject, ADelegate);
        }
        [DispId(588)]
        public void Remove_MouseHover(Delegate ADelegate)
        {
            // Only a Delegate registered through the delegate overload at DispId 587 belongs here.
            // A pointer registered at 585 is removed through 586 instead.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _RegexEditorDialog, ADelegate);
        }
        /// <summary>
        /// MouseMove is position 4, so its group starts at 565 + 24 = 589.
        /// </summary>
        [DispId(589)]
        public void Add_MouseMove(Windows.Forms.MouseEventHandler Event)
        {
            // The MouseEventArgs object is forwarded as the dialog raised it. A null handler is
            // ignored, and a non-null one stays reachable through the dialog while it is
            // subscribed.
            if (Event != null) _RegexEditorDialog.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _RegexEditorDialog, Event, (sender, e) => Event(sender, (Windows.Forms.MouseEventArgs)e));
        }
        /// <summary>
        /// The lambda here copies the one in Add_MouseMove, cast included. As in every managed
        /// removal, only the delegate that TakeHandler returns reaches the -=.
        /// </summary>
        [DispId(590)]
        public void Remove_MouseMove(Windows.Forms.MouseEventHandler Event)
        {
            if (Event != null) _RegexEditorDialog.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _RegexEditorDialog, Event, (sender, e) => Event(sender, (Windows.Forms.MouseEventArgs)e));
        }
        [DispId(591)]
        public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _RegexEditorDialog, DelphiObject, FunctionPointer);
        }
        [DispId(592)]
        public void Remove_MouseMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _RegexEditorDialog, FunctionPointer);
        }
        /// <summary>
        /// Registering the same Delegate twice calls the registry twice. This method neither counts
        /// nor merges registrations.
        /// </summary>
        [DispId(593)]
        public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _RegexEditorDialog, DelphiObject, ADelegate);
        }
        [DispId(594)]
        public void Remove_MouseMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _RegexEditorDialog, ADelegate);
        }
        /// <summary>
        /// MouseUp is position 5, so its group spans 565 + 30 = 595 through 600.
        /// </summary>
        [DispId(595)]
        public void Add_MouseUp(Windows.Forms.MouseEventHandler Event)
        {
            // No count is kept here: each call runs one KeepHandler and one += on the dialog's
            // MouseUp.
            if (Event != null) _RegexEditorDialog.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _RegexEditorDialog, Event, (sender, e) => Event(sender, (Windows.Forms.MouseEventArgs)e));
        }
        [DispId(596)]
        public void Remove_MouseUp(Windows.Forms.MouseEventHandler Event)
        {
            if (Event != null) _RegexEditorDialog.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _RegexEditorDialog, Event, (sender, e) => Event(sender, (Windows.Forms.MouseEventArgs)e));
        }
        /// <summary>
        /// IntPtr.Zero in either argument is passed on as it is.
        /// </summary>
        [DispId(597)]
        public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _RegexEditorDialog, DelphiObject, FunctionPointer);
        }
        [DispId(598)]
        public void Remove_MouseUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _RegexEditorDialog, FunctionPointer);
        }
        [DispId(599)]
        public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _RegexEditorDialog, DelphiObject, ADelegate);
        }
        [DispId(600)]
        public void Remove_MouseUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _RegexEditorDialog, ADelegate);
        }
        /// <summary>
        /// MouseWheel is position 6, so its group is 601 to 606.
        /// </summary>
        [DispId(601)]
        public void Add_MouseWheel(Windows.Forms.MouseEventHandler Event)
        {
            // The MouseEventArgs object is forwarded as the dialog raised it. A null handler is
            // ignored.
            if (Event != null) _RegexEditorDialog.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _RegexEditorDialog, Event, (sender, e) => Event(sender, (Windows.Forms.MouseEventArgs)e));
        }
        /// <summary>
        /// The MouseEventHandler passed here must be the one given to Add_MouseWheel. A null value
        /// ends the method at once.
        /// </summary>
        [DispId(602)]
        public void Remove_MouseWheel(Windows.Forms.MouseEventHandler Event)
        {
            if (Event != null) _RegexEditorDialog.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _RegexEditorDialog, Event, (sender, e) => Event(sender, (Windows.Forms.MouseEventArgs)e));
        }
        /// <summary>
        /// The native MouseWheel add sits at 601 + 2 = 603, the same slot the native add takes in
        /// every group.
        /// </summary>
        [DispId(603)]
        public void Add_MouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _RegexEditorDialog, DelphiObject, FunctionPointer);
        }
        [DispId(604)]
        public void Remove_MouseWheel(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _RegexEditorDialog, FunctionPointer);
        }
        [DispId(605)]
        public void Add_MouseWheel(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _RegexEditorDialog, DelphiObject, ADelegate);
        }
        [DispId(606)]
        public void Remove_MouseWheel(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _RegexEditorDialog, ADelegate);
        }
        /// <summary>
        /// Move is position 7, so its group starts at 565 + 42 = 607. Inserting a new group ahead
        /// of it would shift this DispId and every later one by six and break hosts built against
        /// the old numbers.
        /// </summary>
        [DispId(607)]
        public void Add_Move(EventHandler Event)
        {
            if (Event != null) _RegexEditorDialog.Move += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", _RegexEditorDialog, Event, (sender, e) => Event(sender, e));
        }
        [DispId(608)]
        public void Remove_Move(EventHandler Event)
        {
            if (Event != null) _RegexEditorDialog.Move -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", _RegexEditorDialog, Event, (sender, e) => Event(sender, e));
        }
        /// <summary>
        /// The registry gets the key "Move", which is the same string that Remove_Move(IntPtr) at
        /// 610 passes.
        /// </summary>
        [DispId(609)]
        public void Add_Move(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _RegexEditorDialog, DelphiObject, FunctionPointer);
        }
        [DispId(610)]
        public void Remove_Move(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _RegexEditorDialog, FunctionPointer);
        }
        [DispId(611)]
        public void Add_Move(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Move", _RegexEditorDialog, DelphiObject, ADelegate);
        }
        [DispId(612)]
        public void Remove_Move(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Move", _RegexEditorDialog, ADelegate);
        }
        /// <summary>
        /// PreviewKeyDown is position 8, so its group runs from 613 to 618. Its handler type,
        /// PreviewKeyDownEventHandler, is used in both KeepHandler and TakeHandler.
        /// </summary>
        [DispId(613)]
        public void Add_PreviewKeyDown(Windows.Forms.PreviewKeyDownEventHandler Event)
        {
            // The dialog's own PreviewKeyDownEventArgs object is passed through, so setting
            // IsInputKey in the handler changes how the dialog treats that key.
            if (Event != null) _RegexEditorDialog.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _RegexEditorDialog, Event, (sender, e) => Event(sender, (Windows.Forms.PreviewKeyDownEventArgs)e));
        }
        /// <summary>
        /// The host has to pass back the same PreviewKeyDownEventHandler it gave to
        /// Add_PreviewKeyDown.
        /// </summary>
        [DispId(614)]
        public void Remove_PreviewKeyDown(Windows.Forms.PreviewKeyDownEventHandler Event)
        {
            if (Event != null) _RegexEditorDialog.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PreviewKeyDownEventHandler>("PreviewKeyDown", _RegexEditorDialog, Event, (sender, e) => Event(sender, (Windows.Forms.PreviewKeyDownEventArgs)e));
        }
        /// <summary>
        /// The native add for PreviewKeyDown sits at 613 + 2 = 615.
        /// </summary>
        [DispId(615)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _RegexEditorDialog, DelphiObject, FunctionPointer);
        }
        [DispId(616)]
        public void Remove_PreviewKeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _RegexEditorDialog, FunctionPointer);
        }
        [DispId(617)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _RegexEditorDialog, DelphiObject, ADelegate);
        }
        [DispId(618)]
        public void Remove_PreviewKeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _RegexEditorDialog, ADelegate);
        }
        /// <summary>
        /// Resize is position 9, so its group occupies 619 to 624.
        /// </summary>
        [DispId(619)]
        public void Add_Resize(EventHandler Event)
        {
            if (Event != null) _RegexEditorDialog.Resize += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Resize", _RegexEditorDialog, Event, (sender, e) => Event(sender, e));
        }
        [DispId(620)]
        public void Remove_Resize(EventHandler Event)
        {
            if (Event != null) _RegexEditorDialog.Resize -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Resize", _RegexEditorDialog, Event, (sender, e) => Event(sender, e));
        }
        /// <summary>
        /// The native add for Resize sits at 619 + 2 = 621.
        /// </summary>
        [DispId(621)]
        public void Add_Resize(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _RegexEditorDialog, DelphiObject, FunctionPointer);
        }
        [DispId(622)]
        public void Remove_Resize(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _RegexEditorDialog, FunctionPointer);
        }
        [DispId(623)]
        public void Add_Resize(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Resize", _RegexEditorDialog, DelphiObject, ADelegate);
        }
        [DispId(624)]
        public void Remove_Resize(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Resize", _RegexEditorDialog, ADelegate);
        }
        /// <summary>
        /// ChangeUICues is position 10, so its group starts at 565 + 60 = 625.
        /// </summary>
        [DispId(625)]
        public void Add_ChangeUICues(Windows.Forms.UICuesEventHandler Event)
        {
            // The dialog's own UICuesEventArgs object is forwarded. A null handler is ignored.
            if (Event != null) _RegexEditorDialog.ChangeUICues += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _RegexEditorDialog, Event, (sender, e) => Event(sender, (Windows.Forms.UICuesEventArgs)e));
        }
        /// <summary>
        /// Detaching goes through TakeHandler with the UICuesEventHandler type, matching the type
        /// argument used in Add_ChangeUICues.
        /// </summary>
        [DispId(626)]
        public void Remove_ChangeUICues(Windows.Forms.UICuesEventHandler Event)
        {
            if (Event != null) _RegexEditorDialog.ChangeUICues -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.UICuesEventHandler>("ChangeUICues", _RegexEditorDialog, Event, (sender, e) => Event(sender, (Windows.Forms.UICuesEventArgs)e));
        }
        /// <summary>
        /// The native add for ChangeUICues sits at 625 + 2 = 627.
        /// </summary>
        [DispId(627)]
        public void Add_ChangeUICues(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _RegexEditorDialog, DelphiObject, FunctionPointer);
        }
        [DispId(628)]
        public void Remove_ChangeUICues(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _RegexEditorDialog, FunctionPointer);
        }
        [DispId(629)]
        public void Add_ChangeUICues(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ChangeUICues", _RegexEditorDialog, DelphiObject, ADelegate);
        }
        [DispId(630)]
        public void Remove_ChangeUICues(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ChangeUICues", _RegexEditorDialog, ADelegate);
        }
        /// <summary>
        /// StyleChanged is position 11, so its group runs from 631 to 636.
        /// </summary>
        [DispId(631)]
        public void Add_StyleChanged(EventHandler Event)
        {
            // Sender and event args are forwarded unchanged. A null handler is ignored and nothing
            // is attached.
            if (Event != null) _RegexEditorDialog.StyleChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("StyleChanged", _RegexEditorDialog, Event, (sender, e) => Event(sender, e));
        }
        [DispId(632)]
        public void Remove_StyleChanged(EventHandler Event)
        {
            // A null handler ends this method without any call. A non-null one has to be the
            // instance given to Add_StyleChanged.
            if (Event != null) _RegexEditorDialog.StyleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("StyleChanged", _RegexEditorDialog, Event, (sender, e) => Event(sender, e));
        }
        /// <summary>
        /// The native add for StyleChanged sits at 631 + 2 = 633.
        /// </summary>
        [DispId(633)]
        public void Add_StyleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _RegexEditorDialog, DelphiObject, FunctionPointer);
        }
        [DispId(634)]
        public void Remove_StyleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _RegexEditorDialog, FunctionPointer);
        }
        [DispId(635)]
        public void Add_StyleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StyleChanged", _RegexEditorDialog, DelphiObject, ADelegate);
        }
        [DispId(636)]
        public void Remove_StyleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StyleChanged", _RegexEditorDialog, ADelegate);
        }
        /// <summary>
        /// SystemColorsChanged is position 12, so its group starts at 565 + 72 = 637.
        /// </summary>
        [DispId(637)]
        public void Add_SystemColorsChanged(EventHandler Event)
        {
            if (Event != null) _RegexEditorDialog.SystemColorsChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SystemColorsChanged", _RegexEditorDialog, Event, (sender, e) => Event(sender, e));
        }
        [DispId(638)]
        public void Remove_SystemColorsChanged(EventHandler Event)
        {
            if (Event != null) _RegexEditorDialog.SystemColorsChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SystemColorsChanged", _RegexEditorDialog, Event, (sender, e) => Event(sender, e));
        }
        [DispId(639)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // "SystemColorsChanged" is the key for this registration, and the removal below must
            // pass the same string.
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _RegexEditorDialog, DelphiObject, FunctionPointer);
        }
        [DispId(640)]
        public void Remove_SystemColorsChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _RegexEditorDialog, FunctionPointer);
        }
        /// <summary>
        /// The delegate add for SystemColorsChanged sits at 637 + 4 = 641.
        /// </summary>
        [DispId(641)]
        public void Add_SystemColorsChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SystemColorsChanged", _RegexEditorDialog, DelphiObject, ADelegate);
        }
        [DispId(642)]
        public void Remove_SystemColorsChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SystemColorsChanged", _RegexEditorDialog, ADelegate);
        }
        /// <summary>
        /// Validating is position 13, so its group runs from 643 to 648. It is the only event here
        /// whose handler type comes from System.ComponentModel and not from System or
        /// System.Windows.Forms.
        /// </summary>
        [DispId(643)]
        public void Add_Validating(ComponentModel.CancelEventHandler Event)
        {
            // The handler receives the dialog's own CancelEventArgs object, so a Cancel value it
            // sets is seen by the dialog once the handler returns. A null handler is ignored and
            // nothing is attached.
            if (Event != null) _RegexEditorDialog.Validating += ClrEventCallbacks.Instance.KeepHandler<System.ComponentModel.CancelEventHandler>("Validating", _RegexEditorDialog, Event, (sender, e) => Event(sender, (ComponentModel.CancelEventArgs)e));
        }
        /// <summary>
        /// The host has to pass back the same CancelEventHandler it gave to Add_Validating. A null
        /// one is skipped, just as on the add side.
        /// </summary>
        [DispId(644)]
        public void Remove_Validating(ComponentModel.CancelEventHandler Event)
        {
            if (Event != null) _RegexEditorDialog.Validating -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Validating", _RegexEditorDialog, Event, (sender, e) => Event(sender, (ComponentModel.CancelEventArgs)e));
        }
        [DispId(645)]
        public void Add_Validating(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The native callback is registered under "Validating"; the removal below must use the
            // same spelling.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _RegexEditorDialog, DelphiObject, FunctionPointer);
        }
        [DispId(646)]
        public void Remove_Validating(IntPtr FunctionPointer)
        {
            // The pointer removal for Validating sits at 643 + 3 = 646 and, like every pointer
            // removal here, carries no host object.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _RegexEditorDialog, FunctionPointer);
        }
        [DispId(647)]
        public void Add_Validating(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validating", _RegexEditorDialog, DelphiObject, ADelegate);
        }
        [DispId(648)]
        public void Remove_Validating(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validating", _RegexEditorDialog, ADelegate);
        }
        /// <summary>
        /// Validated is position 14, so its group starts at 565 + 84 = 649 and runs to 654.
        /// </summary>
        [DispId(649)]
        public void Add_Validated(EventHandler Event)
        {
            if (Event != null) _RegexEditorDialog.Validated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Validated", _RegexEditorDialog, Event, (sender, e) => Event(sender, e));
        }
        [DispId(650)]
        public void Remove_Validated(EventHandler Event)
        {
            if (Event != null) _RegexEditorDialog.Validated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Validated", _RegexEditorDialog, Event, (sender, e) => Event(sender, e));
        }
        /// <summary>
        /// The native add for Validated sits at 649 + 2 = 651.
        /// </summary>
        [DispId(651)]
        public void Add_Validated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _RegexEditorDialog, DelphiObject, FunctionPointer);
        }
        [DispId(652)]
        public void Remove_Validated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _RegexEditorDialog, FunctionPointer);
        }
        /// <summary>
        /// The delegate add for Validated sits at 649 + 4 = 653. It takes the same "Validated" key
        /// as the pointer form.
        /// </summary>
        [DispId(653)]
        public void Add_Validated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Validated", _RegexEditorDialog, DelphiObject, ADelegate);
        }
        [DispId(654)]
        public void Remove_Validated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Validated", _RegexEditorDialog, ADelegate);
        }
        /// <summary>
        /// ParentChanged is position 15, so its group starts at 565 + 90 = 655.
        /// </summary>
        [DispId(655)]
        public void Add_ParentChanged(EventHandler Event)
        {
            if (Event != null) _RegexEditorDialog.ParentChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ParentChanged", _RegexEditorDialog, Event, (sender, e) => Event(sender, e));
        }
        /// <summary>
        /// This mirrors Add_ParentChanged in name, type argument and dialog, so the delegate
        /// TakeHandler returns can match the one that was attached.
        /// </summary>
        [DispId(656)]
        public void Remove_ParentChanged(EventHandler Event)
        {
            if (Event != null) _RegexEditorDialog.ParentChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ParentChanged", _RegexEditorDialog, Event, (sender, e) => Event(sender, e));
        }
        /// <summary>
        /// DispId 657 is 655 + 2, the third slot of the group, which is the native-pointer add
        /// position used by every earlier event.
        /// </summary>
        [DispId(657)]
        public void Add_ParentChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The host object and function pointer are passed to the shared registry under
            // "ParentChanged" without being read here.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ParentChanged", _RegexEditorDialog, DelphiObject, FunctionPointer);
        }
    }
}
