using System;
using System.Runtime.InteropServices;

using VallaRel.ComponentModel;
using VallaRel.Drawing;
using VallaRel.Windows.Forms;
using VallaRel.Data.Common;
using VallaRel.Data.SqlTypes;
using VallaRel.Data.SqlClient;
using VallaRel.Data.Design;

namespace VallaRel.ServiceProcess.Design
{
public partial class ServiceInstallerDialog : IClrObject
{

///<summary>Occurs when the control is double-clicked.</summary>
[DispId(499)]
public void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate)
{
  // DispIds 499 and 500 pair this Add with its Remove. A late-bound COM host calls methods by
  // these numbers, so renumbering any method here changes what existing host code invokes.
  ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick",
          _ServiceInstallerDialog, DelphiObject, ADelegate);
}

///<summary>Occurs when the control is double-clicked.</summary>
[DispId(500)]
public void Remove_DoubleClick(Delegate ADelegate)
{
  // Keep the event name identical to the one in Add_DoubleClick. Apart from the dialog and the
  // delegate, it is the only argument the two calls share. No DelphiObject is passed here.
  ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick",
           _ServiceInstallerDialog, ADelegate);
}

///<summary>Occurs when the input focus enters the control.</summary>
[DispId(501)]
public void Add_Enter(EventHandler Event)
{
  // A null handler subscribes nothing. Without this check the wrapper would still be attached, and
  // it would throw NullReferenceException the first time Enter fires, far from the call that
  // passed null.
  if (Event != null)
  {
    // Each call attaches a fresh wrapper, so adding the same handler twice makes it run twice per
    // Enter. The dialog's event list holds the wrapper, and the wrapper holds Event, so the
    // handler stays reachable for as long as the dialog does.
    _ServiceInstallerDialog.Enter +=
        ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", _ServiceInstallerDialog, Event, new System.EventHandler(
            (sender, e) =>
            {
                // Sender and arguments are forwarded unchanged, so the handler sees exactly what
                // the dialog raised.
                Event(sender, e);
            }));
  }
}

///<summary>Occurs when the input focus enters the control.</summary>
[DispId(502)]
public void Remove_Enter(EventHandler Event)
{
  // As in Add_Enter, a null handler is ignored rather than raising an exception.
  if (Event != null)
  {
    _ServiceInstallerDialog.Enter -=
        ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", _ServiceInstallerDialog, Event, new System.EventHandler(
            (sender, e) =>
            {
                Event(sender, e);
            }));
  }
}

///<summary>Occurs when the input focus enters the control.</summary>
[DispId(503)]
public void Add_Enter(IntPtr DelphiObject, IntPtr FunctionPointer)
{
  // DelphiObject and FunctionPointer are passed through as opaque IntPtr values; this class never
  // reads or dereferences them. COM has no overloading, so DispIds 501, 503 and 505 are what let a
  // host tell the three Add_Enter overloads apart.
  ClrEventCallbacks.Instance.RegisterEventCallBack("Enter",
          _ServiceInstallerDialog, DelphiObject, FunctionPointer);
}

///<summary>Occurs when the input focus enters the control.</summary>
[DispId(504)]
public void Remove_Enter(IntPtr FunctionPointer)
{
  // Removal by pointer takes no DelphiObject. Only the event name, the dialog and FunctionPointer
  // reach the unregister call.
  ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter",
           _ServiceInstallerDialog, FunctionPointer);
}

///<summary>Occurs when the input focus enters the control.</summary>
[DispId(505)]
public void Add_Enter(IntPtr DelphiObject, Delegate ADelegate)
{
  // This is the managed-delegate form of the native overload above. It uses the same "Enter" name,
  // so both forms feed one callback registry keyed by event name.
  ClrEventCallbacks.Instance.RegisterEventCallBack("Enter",
          _ServiceInstallerDialog, DelphiObject, ADelegate);
}

///<summary>Occurs when the input focus enters the control.</summary>
[DispId(506)]
public void Remove_Enter(Delegate ADelegate)
{
  // The delegate passed here is the only handle on the registration, so the host must keep the
  // instance it gave to Add_Enter.
  ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter",
           _ServiceInstallerDialog, ADelegate);
}

///<summary>Occurs when the control receives focus.</summary>
[DispId(507)]
public void Add_GotFocus(EventHandler Event)
{
  // Each event uses six consecutive DispIds in this order: managed add, managed remove, pointer
  // add, pointer remove, delegate add, delegate remove. Enter runs 501 to 506, so GotFocus starts
  // at 507 and ends at 512. Inserting an event shifts every later number.
  if (Event != null)
  {
    _ServiceInstallerDialog.GotFocus +=
        ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", _ServiceInstallerDialog, Event, new System.EventHandler(
            (sender, e) =>
            {
                Event(sender, e);
            }));
  }
}

///<summary>Occurs when the control receives focus.</summary>
[DispId(508)]
public void Remove_GotFocus(EventHandler Event)
{
  if (Event != null)
  {
    _ServiceInstallerDialog.GotFocus -=
        ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", _ServiceInstallerDialog, Event, new System.EventHandler(
            (sender, e) =>
            {
                Event(sender, e);
            }));
  }
}

///<summary>Occurs when the control receives focus.</summary>
[DispId(509)]
public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
{
  // The event name string must match the Windows Forms event attached in Add_GotFocus above. A
  // misspelling here fails at run time, not at compile time.
  ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus",
          _ServiceInstallerDialog, DelphiObject, FunctionPointer);
}

///<summary>Occurs when the control receives focus.</summary>
[DispId(510)]
public void Remove_GotFocus(IntPtr FunctionPointer)
{
  ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus",
           _ServiceInstallerDialog, FunctionPointer);
}

///<summary>Occurs when the control receives focus.</summary>
[DispId(511)]
public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate)
{
  ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus",
          _ServiceInstallerDialog, DelphiObject, ADelegate);
}

///<summary>Occurs when the control receives focus.</summary>
[DispId(512)]
public void Remove_GotFocus(Delegate ADelegate)
{
  ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus",
           _ServiceInstallerDialog, ADelegate);
}

///<summary>Occurs when a key is pressed while the control has focus.</summary>
[DispId(513)]
public void Add_KeyDown(KeyEventHandler Event)
{
  if (Event != null)
  {
    // Each call adds one more wrapper, and the same duplicate rule applies as for Enter.
    _ServiceInstallerDialog.KeyDown +=
        ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _ServiceInstallerDialog, Event, new System.Windows.Forms.KeyEventHandler(
            (sender, e) =>
            {
                // KeyEventArgs is forwarded as the same instance the dialog raised. Setting
                // e.Handled or e.SuppressKeyPress in the host handler therefore changes the
                // dialog's own key processing.
                Event(sender, e);
            }));
  }
}

///<summary>Occurs when a key is pressed while the control has focus.</summary>
[DispId(514)]
public void Remove_KeyDown(KeyEventHandler Event)
{
  if (Event != null)
  {
    _ServiceInstallerDialog.KeyDown -=
        ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _ServiceInstallerDialog, Event, new System.Windows.Forms.KeyEventHandler(
            (sender, e) =>
            {
                Event(sender, e);
            }));
  }
}

///<summary>Occurs when a key is pressed while the control has focus.</summary>
[DispId(515)]
public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
{
  ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown",
          _ServiceInstallerDialog, DelphiObject, FunctionPointer);
}

///<summary>Occurs when a key is pressed while the control has focus.</summary>
[DispId(516)]
public void Remove_KeyDown(IntPtr FunctionPointer)
{
  ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown",
           _ServiceInstallerDialog, FunctionPointer);
}

///<summary>Occurs when a key is pressed while the control has focus.</summary>
[DispId(517)]
public void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate)
{
  ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown",
          _ServiceInstallerDialog, DelphiObject, ADelegate);
}

///<summary>Occurs when a key is pressed while the control has focus.</summary>
[DispId(518)]
public void Remove_KeyDown(Delegate ADelegate)
{
  ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown",
           _ServiceInstallerDialog, ADelegate);
}

///<summary>Occurs when a character, space or backspace key is pressed while the control has focus.</summary>
[DispId(519)]
public void Add_KeyPress(KeyPressEventHandler Event)
{
  if (Event != null)
  {
    _ServiceInstallerDialog.KeyPress +=
        ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _ServiceInstallerDialog, Event, new System.Windows.Forms.KeyPressEventHandler(
            (sender, e) =>
            {
                // The KeyPressEventArgs instance is shared with the dialog. A handler that changes
                // e.KeyChar or sets e.Handled changes what the dialog does with the character.
                Event(sender, e);
            }));
  }
}

///<summary>Occurs when a character, space or backspace key is pressed while the control has focus.</summary>
[DispId(520)]
public void Remove_KeyPress(KeyPressEventHandler Event)
{
  if (Event != null)
  {
    _ServiceInstallerDialog.KeyPress -=
        ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _ServiceInstallerDialog, Event, new System.Windows.Forms.KeyPressEventHandler(
            (sender, e) =>
            {
                Event(sender, e);
            }));
  }
}

///<summary>Occurs when a character, space or backspace key is pressed while the control has focus.</summary>
[DispId(521)]
public void Add_KeyPress(IntPtr DelphiObject, IntPtr FunctionPointer)
{
  // KeyPress is a separate registry entry from KeyDown and KeyUp. A host wanting both key codes
  // and characters must register for each event.
  ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress",
          _ServiceInstallerDialog, DelphiObject, FunctionPointer);
}

///<summary>Occurs when a character, space or backspace key is pressed while the control has focus.</summary>
[DispId(522)]
public void Remove_KeyPress(IntPtr FunctionPointer)
{
  ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress",
           _ServiceInstallerDialog, FunctionPointer);
}

///<summary>Occurs when a character, space or backspace key is pressed while the control has focus.</summary>
[DispId(523)]
public void Add_KeyPress(IntPtr DelphiObject, Delegate ADelegate)
{
  ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress",
          _ServiceInstallerDialog, DelphiObject, ADelegate);
}

///<summary>Occurs when a character, space or backspace key is pressed while the control has focus.</summary>
[DispId(524)]
public void Remove_KeyPress(Delegate ADelegate)
{
  ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress",
           _ServiceInstallerDialog, ADelegate);
}

///<summary>Occurs when a key is released while the control has focus.</summary>
[DispId(525)]
public void Add_KeyUp(KeyEventHandler Event)
{
  if (Event != null)
  {
    _ServiceInstallerDialog.KeyUp +=
        ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _ServiceInstallerDialog, Event, new System.Windows.Forms.KeyEventHandler(
            (sender, e) =>
            {
                // KeyUp pairs with KeyDown. A host that registered only for KeyDown never sees the
                // release.
                Event(sender, e);
            }));
  }
}

///<summary>Occurs when a key is released while the control has focus.</summary>
[DispId(526)]
public void Remove_KeyUp(KeyEventHandler Event)
{
  if (Event != null)
  {
    _ServiceInstallerDialog.KeyUp -=
        ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _ServiceInstallerDialog, Event, new System.Windows.Forms.KeyEventHandler(
            (sender, e) =>
            {
                Event(sender, e);
            }));
  }
}

///<summary>Occurs when a key is released while the control has focus.</summary>
[DispId(527)]
public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
{
  ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp",
          _ServiceInstallerDialog, DelphiObject, FunctionPointer);
}

///<summary>Occurs when a key is released while the control has focus.</summary>
[DispId(528)]
public void Remove_KeyUp(IntPtr FunctionPointer)
{
  ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp",
           _ServiceInstallerDialog, FunctionPointer);
}

///<summary>Occurs when a key is released while the control has focus.</summary>
[DispId(529)]
public void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate)
{
  ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp",
          _ServiceInstallerDialog, DelphiObject, ADelegate);
}

///<summary>Occurs when a key is released while the control has focus.</summary>
[DispId(530)]
public void Remove_KeyUp(Delegate ADelegate)
{
  ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp",
           _ServiceInstallerDialog, ADelegate);
}

///<summary>Occurs when a new layout has been triggered.</summary>
[DispId(531)]
public void Add_Layout(LayoutEventHandler Event)
{
  if (Event != null)
  {
    _ServiceInstallerDialog.Layout +=
        ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _ServiceInstallerDialog, Event, new System.Windows.Forms.LayoutEventHandler(
            (sender, e) =>
            {
                // LayoutEventArgs, which carries the affected control and property, reaches the
                // handler unchanged.
                Event(sender, e);
            }));
  }
}

///<summary>Occurs when a new layout has been triggered.</summary>
[DispId(532)]
public void Remove_Layout(LayoutEventHandler Event)
{
  if (Event != null)
  {
    _ServiceInstallerDialog.Layout -=
        ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _ServiceInstallerDialog, Event, new System.Windows.Forms.LayoutEventHandler(
            (sender, e) =>
            {
                Event(sender, e);
            }));
  }
}

///<summary>Occurs when a new layout has been triggered.</summary>
[DispId(533)]
public void Add_Layout(IntPtr DelphiObject, IntPtr FunctionPointer)
{
  ClrEventCallbacks.Instance.RegisterEventCallBack("Layout",
          _ServiceInstallerDialog, DelphiObject, FunctionPointer);
}

///<summary>Occurs when a new layout has been triggered.</summary>
[DispId(534)]
public void Remove_Layout(IntPtr FunctionPointer)
{
  ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout",
           _ServiceInstallerDialog, FunctionPointer);
}

///<summary>Occurs when a new layout has been triggered.</summary>
[DispId(535)]
public void Add_Layout(IntPtr DelphiObject, Delegate ADelegate)
{
  // Registering the same delegate for "Layout" and another event creates two independent entries.
  // Removing it from one event leaves the other in place.
  ClrEventCallbacks.Instance.RegisterEventCallBack("Layout",
          _ServiceInstallerDialog, DelphiObject, ADelegate);
}

///<summary>Occurs when a new layout has been triggered.</summary>
[DispId(536)]
public void Remove_Layout(Delegate ADelegate)
{
  ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout",
           _ServiceInstallerDialog, ADelegate);
}

///<summary>Occurs when the input focus leaves the control.</summary>
[DispId(537)]
public void Add_Leave(EventHandler Event)
{
  if (Event != null)
  {
    _ServiceInstallerDialog.Leave +=
        ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _ServiceInstallerDialog, Event, new System.EventHandler(
            (sender, e) =>
            {
                // Leave is the counterpart of Enter. A host tracking focus needs both
                // subscriptions, each with its own matching Remove.
                Event(sender, e);
            }));
  }
}

///<summary>Occurs when the input focus leaves the control.</summary>
[DispId(538)]
public void Remove_Leave(EventHandler Event)
{
  if (Event != null)
  {
    _ServiceInstallerDialog.Leave -=
        ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _ServiceInstallerDialog, Event, new System.EventHandler(
            (sender, e) =>
            {
                Event(sender, e);
            }));
  }
}

///<summary>Occurs when the input focus leaves the control.</summary>
[DispId(539)]
public void Add_Leave(IntPtr DelphiObject, IntPtr FunctionPointer)
{
  ClrEventCallbacks.Instance.RegisterEventCallBack("Leave",
          _ServiceInstallerDialog, DelphiObject, FunctionPointer);
}

///<summary>Occurs when the input focus leaves the control.</summary>
[DispId(540)]
public void Remove_Leave(IntPtr FunctionPointer)
{
  ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave",
           _ServiceInstallerDialog, FunctionPointer);
}

///<summary>Occurs when the input focus leaves the control.</summary>
[DispId(541)]
public void Add_Leave(IntPtr DelphiObject, Delegate ADelegate)
{
  ClrEventCallbacks.Instance.RegisterEventCallBack("Leave",
          _ServiceInstallerDialog, DelphiObject, ADelegate);
}

///<summary>Occurs when the input focus leaves the control.</summary>
[DispId(542)]
public void Remove_Leave(Delegate ADelegate)
{
  ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave",
           _ServiceInstallerDialog, ADelegate);
}

///<summary>Occurs when the control loses focus.</summary>
[DispId(543)]
public void Add_LostFocus(EventHandler Event)
{
  if (Event != null)
  {
    _ServiceInstallerDialog.LostFocus +=
        ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", _ServiceInstallerDialog, Event, new System.EventHandler(
            (sender, e) =>
            {
                // LostFocus and Leave are distinct events with distinct registry names.
                // Subscribing to one does not deliver the other.
                Event(sender, e);
            }));
  }
}

///<summary>Occurs when the control loses focus.</summary>
[DispId(544)]
public void Remove_LostFocus(EventHandler Event)
{
  if (Event != null)
  {
    _ServiceInstallerDialog.LostFocus -=
        ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", _ServiceInstallerDialog, Event, new System.EventHandler(
            (sender, e) =>
            {
                Event(sender, e);
            }));
  }
}

///<summary>Occurs when the control loses focus.</summary>
[DispId(545)]
public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
{
  ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus",
          _ServiceInstallerDialog, DelphiObject, FunctionPointer);
}

///<summary>Occurs when the control loses focus.</summary>
[DispId(546)]
public void Remove_LostFocus(IntPtr FunctionPointer)
{
  ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus",
           _ServiceInstallerDialog, FunctionPointer);
}

///<summary>Occurs when the control loses focus.</summary>
[DispId(547)]
public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
{
  ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus",
          _ServiceInstallerDialog, DelphiObject, ADelegate);
}

///<summary>Occurs when the control loses focus.</summary>
[DispId(548)]
public void Remove_LostFocus(Delegate ADelegate)
{
  ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus",
           _ServiceInstallerDialog, ADelegate);
}

///<summary>Occurs when the control is clicked.</summary>
[DispId(549)]
public void Add_MouseClick(MouseEventHandler Event)
{
  if (Event != null)
  {
    _ServiceInstallerDialog.MouseClick +=
        ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _ServiceInstallerDialog, Event, new System.Windows.Forms.MouseEventHandler(
            (sender, e) =>
            {
                // MouseEventArgs carries the button, click count and pointer position, forwarded
                // as raised.
                Event(sender, e);
            }));
  }
}

///<summary>Occurs when the control is clicked.</summary>
[DispId(550)]
public void Remove_MouseClick(MouseEventHandler Event)
{
  if (Event != null)
  {
    _ServiceInstallerDialog.MouseClick -=
        ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _ServiceInstallerDialog, Event, new System.Windows.Forms.MouseEventHandler(
            (sender, e) =>
            {
                Event(sender, e);
            }));
  }
}

///<summary>Occurs when the control is clicked.</summary>
[DispId(551)]
public void Add_MouseClick(IntPtr DelphiObject, IntPtr FunctionPointer)
{
  // "MouseClick" is a different registry entry from "DoubleClick", even though both react to mouse
  // clicks.
  ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick",
          _ServiceInstallerDialog, DelphiObject, FunctionPointer);
}

///<summary>Occurs when the control is clicked.</summary>
[DispId(552)]
public void Remove_MouseClick(IntPtr FunctionPointer)
{
  ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick",
           _ServiceInstallerDialog, FunctionPointer);
}

///<summary>Occurs when the control is clicked.</summary>
[DispId(553)]
public void Add_MouseClick(IntPtr DelphiObject, Delegate ADelegate)
{
  ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick",
          _ServiceInstallerDialog, DelphiObject, ADelegate);
}

///<summary>Occurs when the control is clicked.</summary>
[DispId(554)]
public void Remove_MouseClick(Delegate ADelegate)
{
  ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick",
           _ServiceInstallerDialog, ADelegate);
}

///<summary>Occurs when the control is double clicked.</summary>
[DispId(555)]
public void Add_MouseDoubleClick(MouseEventHandler Event)
{
  if (Event != null)
  {
    _ServiceInstallerDialog.MouseDoubleClick +=
        ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _ServiceInstallerDialog, Event, new System.Windows.Forms.MouseEventHandler(
            (sender, e) =>
            {
                // MouseDoubleClick supplies MouseEventArgs, while DoubleClick above goes through
                // the generic Delegate form only. A host needing position or button uses this
                // event.
                Event(sender, e);
            }));
  }
}

///<summary>Occurs when the control is double clicked.</summary>
[DispId(556)]
public void Remove_MouseDoubleClick(MouseEventHandler Event)
{
  if (Event != null)
  {
    _ServiceInstallerDialog.MouseDoubleClick -=
        ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _ServiceInstallerDialog, Event, new System.Windows.Forms.MouseEventHandler(
            (sender, e) =>
            {
                Event(sender, e);
            }));
  }
}

///<summary>Occurs when the control is double clicked.</summary>
[DispId(557)]
public void Add_MouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
{
  ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick",
          _ServiceInstallerDialog, DelphiObject, FunctionPointer);
}

///<summary>Occurs when the control is double clicked.</summary>
[DispId(558)]
public void Remove_MouseDoubleClick(IntPtr FunctionPointer)
{
  ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick",
           _ServiceInstallerDialog, FunctionPointer);
}

///<summary>Occurs when the control is double clicked.</summary>
[DispId(559)]
public void Add_MouseDoubleClick(IntPtr DelphiObject, Delegate ADelegate)
{
  ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick",
          _ServiceInstallerDialog, DelphiObject, ADelegate);
}

///<summary>Occurs when the control is double clicked.</summary>
[DispId(560)]
public void Remove_MouseDoubleClick(Delegate ADelegate)
{
  ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick",
           _ServiceInstallerDialog, ADelegate);
}

///<summary>Occurs when <see cref="P:System.Windows.Forms.Control.Capture" /> changes.</summary>
[DispId(561)]
public void Add_MouseCaptureChanged(EventHandler Event)
{
  if (Event != null)
  {
    // MouseCaptureChanged carries plain EventArgs. The handler has to query the sender for the new
    // capture state.
    _ServiceInstallerDialog.MouseCaptureChanged +=
        ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", _ServiceInstallerDialog, Event, new System.EventHandler(
            (sender, e) =>
            {
                Event(sender, e);
            }));
  }
}

///<summary>Occurs when <see cref="P:System.Windows.Forms.Control.Capture" /> changes.</summary>
[DispId(562)]
public void Remove_MouseCaptureChanged(EventHandler Event)
{
  if (Event != null)
  {
    _ServiceInstallerDialog.MouseCaptureChanged -=
        ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", _ServiceInstallerDialog, Event, new System.EventHandler(
            (sender, e) =>
            {
                Event(sender, e);
            }));
  }
}

///<summary>Occurs when <see cref="P:System.Windows.Forms.Control.Capture" /> changes.</summary>
[DispId(563)]
public void Add_MouseCaptureChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
{
  // The name differs from "MouseDown" and the other mouse entries only in spelling, so copy it
  // exactly when adding events.
  ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged",
          _ServiceInstallerDialog, DelphiObject, FunctionPointer);
}

///<summary>Occurs when <see cref="P:System.Windows.Forms.Control.Capture" /> changes.</summary>
[DispId(564)]
public void Remove_MouseCaptureChanged(IntPtr FunctionPointer)
{
  ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged",
           _ServiceInstallerDialog, FunctionPointer);
}

///<summary>Occurs when <see cref="P:System.Windows.Forms.Control.Capture" /> changes.</summary>
[DispId(565)]
public void Add_MouseCaptureChanged(IntPtr DelphiObject, Delegate ADelegate)
{
  ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged",
          _ServiceInstallerDialog, DelphiObject, ADelegate);
}

///<summary>Occurs when <see cref="P:System.Windows.Forms.Control.Capture" /> changes.</summary>
[DispId(566)]
public void Remove_MouseCaptureChanged(Delegate ADelegate)
{
  ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged",
           _ServiceInstallerDialog, ADelegate);
}

///<summary>Occurs when the mouse pointer is over the control and a mouse button is pressed.</summary>
[DispId(567)]
public void Add_MouseDown(MouseEventHandler Event)
{
  if (Event != null)
  {
    _ServiceInstallerDialog.MouseDown +=
        ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _ServiceInstallerDialog, Event, new System.Windows.Forms.MouseEventHandler(
            (sender, e) =>
            {
                // MouseDown supplies the pressed button in e.Button. The matching release is
                // raised as a separate event, not through this subscription.
                Event(sender, e);
            }));
  }
}

///<summary>Occurs when the mouse pointer is over the control and a mouse button is pressed.</summary>
[DispId(568)]
public void Remove_MouseDown(MouseEventHandler Event)
{
  if (Event != null)
  {
    _ServiceInstallerDialog.MouseDown -=
        ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _ServiceInstallerDialog, Event, new System.Windows.Forms.MouseEventHandler(
            (sender, e) =>
            {
                Event(sender, e);
            }));
  }
}

///<summary>Occurs when the mouse pointer is over the control and a mouse button is pressed.</summary>
[DispId(569)]
public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
{
  ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown",
          _ServiceInstallerDialog, DelphiObject, FunctionPointer);
}

///<summary>Occurs when the mouse pointer is over the control and a mouse button is pressed.</summary>
[DispId(570)]
public void Remove_MouseDown(IntPtr FunctionPointer)
{
  ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown",
           _ServiceInstallerDialog, FunctionPointer);
}

///<summary>Occurs when the mouse pointer is over the control and a mouse button is pressed.</summary>
[DispId(571)]
public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
{
  ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown",
          _ServiceInstallerDialog, DelphiObject, ADelegate);
}

///<summary>Occurs when the mouse pointer is over the control and a mouse button is pressed.</summary>
[DispId(572)]
public void Remove_MouseDown(Delegate ADelegate)
{
  ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown",
           _ServiceInstallerDialog, ADelegate);
}

///<summary>Occurs when the mouse pointer enters the control.</summary>
[DispId(573)]
public void Add_MouseEnter(EventHandler Event)
{
  if (Event != null)
  {
    _ServiceInstallerDialog.MouseEnter +=
        ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _ServiceInstallerDialog, Event, new System.EventHandler(
            (sender, e) =>
            {
                // MouseEnter and MouseLeave carry plain EventArgs. Pointer position must be read
                // elsewhere, for example from MouseMove.
                Event(sender, e);
            }));
  }
}

///<summary>Occurs when the mouse pointer enters the control.</summary>
[DispId(574)]
public void Remove_MouseEnter(EventHandler Event)
{
  if (Event != null)
  {
    _ServiceInstallerDialog.MouseEnter -=
        ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _ServiceInstallerDialog, Event, new System.EventHandler(
            (sender, e) =>
            {
                Event(sender, e);
            }));
  }
}

///<summary>Occurs when the mouse pointer enters the control.</summary>
[DispId(575)]
public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
{
  ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter",
          _ServiceInstallerDialog, DelphiObject, FunctionPointer);
}

///<summary>Occurs when the mouse pointer enters the control.</summary>
[DispId(576)]
public void Remove_MouseEnter(IntPtr FunctionPointer)
{
  ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter",
           _ServiceInstallerDialog, FunctionPointer);
}

///<summary>Occurs when the mouse pointer enters the control.</summary>
[DispId(577)]
public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)
{
  ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter",
          _ServiceInstallerDialog, DelphiObject, ADelegate);
}

///<summary>Occurs when the mouse pointer enters the control.</summary>
[DispId(578)]
public void Remove_MouseEnter(Delegate ADelegate)
{
  ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter",
           _ServiceInstallerDialog, ADelegate);
}

///<summary>Occurs when the mouse pointer leaves the control.</summary>
[DispId(579)]
public void Add_MouseLeave(EventHandler Event)
{
  if (Event != null)
  {
    _ServiceInstallerDialog.MouseLeave +=
        ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _ServiceInstallerDialog, Event, new System.EventHandler(
            (sender, e) =>
            {
                Event(sender, e);
            }));
  }
}

///<summary>Occurs when the mouse pointer leaves the control.</summary>
[DispId(580)]
public void Remove_MouseLeave(EventHandler Event)
{
  if (Event != null)
  {
    _ServiceInstallerDialog.MouseLeave -=
        ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _ServiceInstallerDialog, Event, new System.EventHandler(
            (sender, e) =>
            {
                Event(sender, e);
            }));
  }
}

///<summary>Occurs when the mouse pointer leaves the control.</summary>
[DispId(581)]
public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
{
  ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave",
          _ServiceInstallerDialog, DelphiObject, FunctionPointer);
}

///<summary>Occurs when the mouse pointer leaves the control.</summary>
[DispId(582)]
public void Remove_MouseLeave(IntPtr FunctionPointer)
{
  ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave",
           _ServiceInstallerDialog, FunctionPointer);
}

///<summary>Occurs when the mouse pointer leaves the control.</summary>
[DispId(583)]
public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
{
  ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave",
          _ServiceInstallerDialog, DelphiObject, ADelegate);
}

///<summary>Occurs when the mouse pointer leaves the control.</summary>
[DispId(584)]
public void Remove_MouseLeave(Delegate ADelegate)
{
  ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave",
           _ServiceInstallerDialog, ADelegate);
}

///<summary>Occurs when the mouse pointer rests on the control.</summary>
[DispId(585)]
public void Add_MouseHover(EventHandler Event)
{
  if (Event != null)
  {
    _ServiceInstallerDialog.MouseHover +=
        ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _ServiceInstallerDialog, Event, new System.EventHandler(
            (sender, e) =>
            {
                // Sender and arguments are passed through untouched, as for the other wrappers.
                Event(sender, e);
            }));
  }
}

///<summary>Occurs when the mouse pointer rests on the control.</summary>
[DispId(586)]
public void Remove_MouseHover(EventHandler Event)
{
  if (Event != null)
  {
    _ServiceInstallerDialog.MouseHover -=
        ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _ServiceInstallerDialog, Event, new System.EventHandler(
            (sender, e) =>
            {
                Event(sender, e);
            }));
  }
}

///<summary>Occurs when the mouse pointer rests on the control.</summary>
[DispId(587)]
public void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer)
{
  ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover",
          _ServiceInstallerDialog, DelphiObject, FunctionPointer);
}

///<summary>Occurs when the mouse pointer rests on the control.</summary>
[DispId(588)]
public void Remove_MouseHover(IntPtr FunctionPointer)
{
  ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover",
           _ServiceInstallerDialog, FunctionPointer);
}

///<summary>Occurs when the mouse pointer rests on the control.</summary>
[DispId(589)]
public void Add_MouseHover(IntPtr DelphiObject, Delegate ADelegate)
{
  ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover",
          _ServiceInstallerDialog, DelphiObject, ADelegate);
}

///<summary>Occurs when the mouse pointer rests on the control.</summary>
[DispId(590)]
public void Remove_MouseHover(Delegate ADelegate)
{
  ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover",
           _ServiceInstallerDialog, ADelegate);
}

///<summary>Occurs when the mouse pointer is moved over the control.</summary>
[DispId(591)]
public void Add_MouseMove(MouseEventHandler Event)
{
  if (Event != null)
  {
    _ServiceInstallerDialog.MouseMove +=
        ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _ServiceInstallerDialog, Event, new System.Windows.Forms.MouseEventHandler(
            (sender, e) =>
            {
                // MouseMove fires for every pointer movement over the dialog, and Windows Forms
                // raises it on the UI thread. A slow host handler therefore stalls the dialog at
                // that rate.
                Event(sender, e);
            }));
  }
}

///<summary>Occurs when the mouse pointer is moved over the control.</summary>
[DispId(592)]
public void Remove_MouseMove(MouseEventHandler Event)
{
  if (Event != null)
  {
    _ServiceInstallerDialog.MouseMove -=
        ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _ServiceInstallerDialog, Event, new System.Windows.Forms.MouseEventHandler(
            (sender, e) =>
            {
                Event(sender, e);
            }));
  }
}

///<summary>Occurs when the mouse pointer is moved over the control.</summary>
[DispId(593)]
public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
{
  // The pointer registration for MouseMove uses DispId 593, following the six-per-event numbering
  // that starts at 591 for this event.
  ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove",
          _ServiceInstallerDialog, DelphiObject, FunctionPointer);
}

///<summary>Occurs when the mouse pointer is moved over the control.</summary>
[DispId(594)]
public void Remove_MouseMove(IntPtr FunctionPointer)
{
  // Only the event name, the dialog and FunctionPointer reach the unregister call. The host must
  // pass the same pointer it gave to Add_MouseMove.
  ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove",
           _ServiceInstallerDialog, FunctionPointer);
}

}
}
