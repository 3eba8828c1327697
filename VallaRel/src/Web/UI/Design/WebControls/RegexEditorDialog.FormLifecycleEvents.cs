/*
 * Exposes the form events of the wrapped `_RegexEditorDialog` as methods with fixed dispatch ids,
 * in groups of up to six entry points per event. Managed callers pass a handler typed with a
 * VallaRel delegate. That handler is wrapped in a lambda that casts the event arguments, run
 * through `ClrEventCallbacks.Instance.KeepHandler`, and attached with `+=`; removal asks
 * `TakeHandler` for the delegate to detach with `-=`. Native callers register an object handle
 * with either a function pointer or a `Delegate`, and unregister with the pointer or `Delegate`
 * alone. Every method goes through the shared `ClrEventCallbacks.Instance` and names its event as
 * a string, so matching Add and Remove calls must pass the same name and dialog.
 */
using VallaRel.Windows.Forms;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Web.UI.Design.WebControls;
using System.Windows.Forms;

namespace VallaRel.Web.UI.Design.WebControls
{
    public partial class RegexEditorDialog : IClrObject
    {
        /******************* Form Events *********************/

        [DispId(188)]
        public void Remove_Closing(VallaRel.ComponentModel.CancelEventHandler Event)
        {
            // A null handler returns before the registry is touched, so removing null is a silent
            // no-op. The `-=` below only detaches something if `TakeHandler` returns the delegate
            // attached earlier for "Closing", this form and this Event. The lambda built on that
            // line is a new closure, so it never compares equal to the one added before.
            if (Event is null)
                return;
            ((System.Windows.Forms.Form)_RegexEditorDialog).Closing -= ClrEventCallbacks.Instance.TakeHandler<System.ComponentModel.CancelEventHandler>("Closing", ((System.Windows.Forms.Form)_RegexEditorDialog), Event, (sender, e) => { Event(sender, (VallaRel.ComponentModel.CancelEventArgs)e); });
        }

        /// <summary>
        /// Native registration: the `DelphiObject` handle and `FunctionPointer` go to the shared
        /// registry under "Closing", with the uncast dialog as source. Nothing is attached to the
        /// form by this method itself.
        /// </summary>
        [DispId(189)]
        public void Add_Closing(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", _RegexEditorDialog, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removal carries only the pointer, not the handle given when adding. The call therefore
        /// names the registration by event name, dialog and pointer. Two registrations on one event
        /// that share a pointer but differ in handle are not told apart by these arguments.
        /// </summary>
        [DispId(190)]
        public void Remove_Closing(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", _RegexEditorDialog, FunctionPointer);
        }

        /// <summary>
        /// Same registration as the pointer overload, except the callback arrives as a managed
        /// `Delegate`. Its signature is not checked here; it is passed along with the handle.
        /// </summary>
        [DispId(191)]
        public void Add_Closing(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", _RegexEditorDialog, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Carries only the event name, the dialog and the `Delegate`, so those are all the
        /// registry is given to find what to remove.
        /// </summary>
        [DispId(192)]
        public void Remove_Closing(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", _RegexEditorDialog, ADelegate);
        }

        /// <summary>
        /// The dispatch ids run consecutively across this class. A late-bound caller that invokes
        /// by number reaches whichever method carries that number, so inserting a method here
        /// shifts every id after it. For Closed the wrapper hands `e` through unchanged, because
        /// `(EventArgs)e` is an identity cast.
        /// </summary>
        [DispId(193)]
        public void Add_Closed(EventHandler Event)
        {
            // Without this guard the wrapper would still be attached. It would then throw
            // `NullReferenceException` each time the form raised Closed, since it invokes Event
            // directly.
            if (Event is null)
                return;
            ((System.Windows.Forms.Form)_RegexEditorDialog).Closed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Closed", ((System.Windows.Forms.Form)_RegexEditorDialog), Event, (sender, e) => { Event(sender, (EventArgs)e); });
        }

        /// <summary>
        /// Mirrors `Add_Closed`: the same name, the same form reference and the same Event are
        /// handed to `TakeHandler`, and those are what pair the two calls.
        /// </summary>
        [DispId(194)]
        public void Remove_Closed(EventHandler Event)
        {
            if (Event is null)
                return;
            ((System.Windows.Forms.Form)_RegexEditorDialog).Closed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Closed", ((System.Windows.Forms.Form)_RegexEditorDialog), Event, (sender, e) => { Event(sender, (EventArgs)e); });
        }

        /// <summary>
        /// The string "Closed" is all that ties this registration to the Closed event. A
        /// misspelling would register under a name the removal overloads do not use.
        /// </summary>
        [DispId(195)]
        public void Add_Closed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", _RegexEditorDialog, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removal with name, dialog and pointer only, as for Closing.
        /// </summary>
        [DispId(196)]
        public void Remove_Closed(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", _RegexEditorDialog, FunctionPointer);
        }

        /// <summary>
        /// Delegate variant of the native registration for Closed. The handle and `Delegate` are
        /// passed together.
        /// </summary>
        [DispId(197)]
        public void Add_Closed(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", _RegexEditorDialog, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Passes no handle, only the `Delegate`, to identify what to unregister.
        /// </summary>
        [DispId(198)]
        public void Remove_Closed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", _RegexEditorDialog, ADelegate);
        }

        /// <summary>
        /// Deactivate is raised when the form stops being the active form. It uses the same
        /// identity-cast `EventHandler` wrapper as Closed.
        /// </summary>
        [DispId(199)]
        public void Add_Deactivate(EventHandler Event)
        {
            // Null is ignored rather than attached, so no wrapper that would fault on invocation
            // reaches the form.
            if (Event is null)
                return;
            ((System.Windows.Forms.Form)_RegexEditorDialog).Deactivate += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Deactivate", ((System.Windows.Forms.Form)_RegexEditorDialog), Event, (sender, e) => { Event(sender, (EventArgs)e); });
        }

        /// <summary>
        /// Detaches only the delegate `TakeHandler` returns for "Deactivate"; the freshly built
        /// lambda is never itself the one removed.
        /// </summary>
        [DispId(200)]
        public void Remove_Deactivate(EventHandler Event)
        {
            if (Event is null)
                return;
            ((System.Windows.Forms.Form)_RegexEditorDialog).Deactivate -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Deactivate", ((System.Windows.Forms.Form)_RegexEditorDialog), Event, (sender, e) => { Event(sender, (EventArgs)e); });
        }

        /// <summary>
        /// Native pointer registration for Deactivate under the same name string the managed
        /// overloads use.
        /// </summary>
        [DispId(201)]
        public void Add_Deactivate(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Deactivate", _RegexEditorDialog, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters by pointer without the handle.
        /// </summary>
        [DispId(202)]
        public void Remove_Deactivate(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Deactivate", _RegexEditorDialog, FunctionPointer);
        }

        /// <summary>
        /// Registers a handle and `Delegate` pair for Deactivate.
        /// </summary>
        [DispId(203)]
        public void Add_Deactivate(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Deactivate", _RegexEditorDialog, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes by `Delegate` alone.
        /// </summary>
        [DispId(204)]
        public void Remove_Deactivate(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Deactivate", _RegexEditorDialog, ADelegate);
        }

        /// <summary>
        /// The wrapper converts each raised `System.Windows.Forms.FormClosingEventArgs` to the
        /// VallaRel type before calling Event. If that conversion throws, the exception surfaces
        /// inside the form's closing sequence while it raises the event.
        /// </summary>
        [DispId(205)]
        public void Add_FormClosing(VallaRel.Windows.Forms.FormClosingEventHandler Event)
        {
            // A null handler attaches nothing, so the form closes without any callback from this
            // overload.
            if (Event is null)
                return;
            ((System.Windows.Forms.Form)_RegexEditorDialog).FormClosing += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.FormClosingEventHandler>("FormClosing", ((System.Windows.Forms.Form)_RegexEditorDialog), Event, (sender, e) => { Event(sender, (VallaRel.Windows.Forms.FormClosingEventArgs)e); });
        }

        /// <summary>
        /// Builds the same cast wrapper as the add side, but only the delegate `TakeHandler`
        /// returns is detached.
        /// </summary>
        [DispId(206)]
        public void Remove_FormClosing(VallaRel.Windows.Forms.FormClosingEventHandler Event)
        {
            if (Event is null)
                return;
            ((System.Windows.Forms.Form)_RegexEditorDialog).FormClosing -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.FormClosingEventHandler>("FormClosing", ((System.Windows.Forms.Form)_RegexEditorDialog), Event, (sender, e) => { Event(sender, (VallaRel.Windows.Forms.FormClosingEventArgs)e); });
        }

        /// <summary>
        /// Pointer registration for FormClosing. Nothing here converts the arguments the native
        /// callback will receive.
        /// </summary>
        [DispId(207)]
        public void Add_FormClosing(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FormClosing", _RegexEditorDialog, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Pointer-only removal; the handle from the add call is not needed.
        /// </summary>
        [DispId(208)]
        public void Remove_FormClosing(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormClosing", _RegexEditorDialog, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for FormClosing together with its object handle.
        /// </summary>
        [DispId(209)]
        public void Add_FormClosing(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FormClosing", _RegexEditorDialog, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes the FormClosing `Delegate` registration for this dialog.
        /// </summary>
        [DispId(210)]
        public void Remove_FormClosing(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormClosing", _RegexEditorDialog, ADelegate);
        }

        /// <summary>
        /// FormClosed follows the same pattern as FormClosing: each raised
        /// `System.Windows.Forms.FormClosedEventArgs` is cast to the VallaRel type before Event
        /// runs.
        /// </summary>
        [DispId(211)]
        public void Add_FormClosed(VallaRel.Windows.Forms.FormClosedEventHandler Event)
        {
            // Guards against attaching a wrapper that would dereference a null Event once the form
            // closes.
            if (Event is null)
                return;
            ((System.Windows.Forms.Form)_RegexEditorDialog).FormClosed += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.FormClosedEventHandler>("FormClosed", ((System.Windows.Forms.Form)_RegexEditorDialog), Event, (sender, e) => { Event(sender, (VallaRel.Windows.Forms.FormClosedEventArgs)e); });
        }

        /// <summary>
        /// Name, form and Event must be identical to those used by `Add_FormClosed`, or
        /// `TakeHandler` is asked about a different entry.
        /// </summary>
        [DispId(212)]
        public void Remove_FormClosed(VallaRel.Windows.Forms.FormClosedEventHandler Event)
        {
            if (Event is null)
                return;
            ((System.Windows.Forms.Form)_RegexEditorDialog).FormClosed -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.FormClosedEventHandler>("FormClosed", ((System.Windows.Forms.Form)_RegexEditorDialog), Event, (sender, e) => { Event(sender, (VallaRel.Windows.Forms.FormClosedEventArgs)e); });
        }

        /// <summary>
        /// Registers the native pointer for FormClosed.
        /// </summary>
        [DispId(213)]
        public void Add_FormClosed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FormClosed", _RegexEditorDialog, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters the FormClosed pointer.
        /// </summary>
        [DispId(214)]
        public void Remove_FormClosed(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormClosed", _RegexEditorDialog, FunctionPointer);
        }

        /// <summary>
        /// Registers the handle and `Delegate` for FormClosed.
        /// </summary>
        [DispId(215)]
        public void Add_FormClosed(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FormClosed", _RegexEditorDialog, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Unregisters the FormClosed `Delegate`.
        /// </summary>
        [DispId(216)]
        public void Remove_FormClosed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormClosed", _RegexEditorDialog, ADelegate);
        }

        /// <summary>
        /// Load is raised before the form is first displayed, so a handler added after that point
        /// is not called for it. The `EventArgs` pass through unchanged.
        /// </summary>
        [DispId(217)]
        public void Add_Load(EventHandler Event)
        {
            // Null returns early, as in every managed add overload in this class.
            if (Event is null)
                return;
            ((System.Windows.Forms.Form)_RegexEditorDialog).Load += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Load", ((System.Windows.Forms.Form)_RegexEditorDialog), Event, (sender, e) => { Event(sender, (EventArgs)e); });
        }

        /// <summary>
        /// Detaches the Load wrapper that `TakeHandler` returns for this name, form and Event.
        /// </summary>
        [DispId(218)]
        public void Remove_Load(EventHandler Event)
        {
            if (Event is null)
                return;
            ((System.Windows.Forms.Form)_RegexEditorDialog).Load -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Load", ((System.Windows.Forms.Form)_RegexEditorDialog), Event, (sender, e) => { Event(sender, (EventArgs)e); });
        }

        /// <summary>
        /// Native pointer registration for Load.
        /// </summary>
        [DispId(219)]
        public void Add_Load(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _RegexEditorDialog, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Pointer-only removal for Load.
        /// </summary>
        [DispId(220)]
        public void Remove_Load(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _RegexEditorDialog, FunctionPointer);
        }

        /// <summary>
        /// Handle and `Delegate` registration for Load.
        /// </summary>
        [DispId(221)]
        public void Add_Load(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _RegexEditorDialog, DelphiObject, ADelegate);
        }

        /// <summary>
        /// `Delegate`-only removal for Load.
        /// </summary>
        [DispId(222)]
        public void Remove_Load(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _RegexEditorDialog, ADelegate);
        }

        /// <summary>
        /// MdiChildActivate is raised on a form acting as an MDI container when a child is
        /// activated or closed. On a form that is not a container, the handler simply never runs.
        /// </summary>
        [DispId(223)]
        public void Add_MdiChildActivate(EventHandler Event)
        {
            // Null handlers are ignored instead of attached.
            if (Event is null)
                return;
            ((System.Windows.Forms.Form)_RegexEditorDialog).MdiChildActivate += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MdiChildActivate", ((System.Windows.Forms.Form)_RegexEditorDialog), Event, (sender, e) => { Event(sender, (EventArgs)e); });
        }

        /// <summary>
        /// Removes the MdiChildActivate wrapper via `TakeHandler`.
        /// </summary>
        [DispId(224)]
        public void Remove_MdiChildActivate(EventHandler Event)
        {
            if (Event is null)
                return;
            ((System.Windows.Forms.Form)_RegexEditorDialog).MdiChildActivate -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MdiChildActivate", ((System.Windows.Forms.Form)_RegexEditorDialog), Event, (sender, e) => { Event(sender, (EventArgs)e); });
        }

        /// <summary>
        /// Native pointer registration for MdiChildActivate.
        /// </summary>
        [DispId(225)]
        public void Add_MdiChildActivate(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MdiChildActivate", _RegexEditorDialog, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Pointer-only removal for MdiChildActivate.
        /// </summary>
        [DispId(226)]
        public void Remove_MdiChildActivate(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MdiChildActivate", _RegexEditorDialog, FunctionPointer);
        }

        /// <summary>
        /// Handle and `Delegate` registration for MdiChildActivate.
        /// </summary>
        [DispId(227)]
        public void Add_MdiChildActivate(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MdiChildActivate", _RegexEditorDialog, DelphiObject, ADelegate);
        }

        /// <summary>
        /// `Delegate`-only removal for MdiChildActivate.
        /// </summary>
        [DispId(228)]
        public void Remove_MdiChildActivate(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MdiChildActivate", _RegexEditorDialog, ADelegate);
        }

        /// <summary>
        /// MenuComplete pairs with MenuStart below. Both use the identity-cast `EventHandler`
        /// wrapper, so the arguments reach Event as raised.
        /// </summary>
        [DispId(229)]
        public void Add_MenuComplete(EventHandler Event)
        {
            // Early return keeps a null Event off the form's invocation list.
            if (Event is null)
                return;
            ((System.Windows.Forms.Form)_RegexEditorDialog).MenuComplete += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MenuComplete", ((System.Windows.Forms.Form)_RegexEditorDialog), Event, (sender, e) => { Event(sender, (EventArgs)e); });
        }

        /// <summary>
        /// Detaches the MenuComplete wrapper returned by `TakeHandler`.
        /// </summary>
        [DispId(230)]
        public void Remove_MenuComplete(EventHandler Event)
        {
            if (Event is null)
                return;
            ((System.Windows.Forms.Form)_RegexEditorDialog).MenuComplete -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MenuComplete", ((System.Windows.Forms.Form)_RegexEditorDialog), Event, (sender, e) => { Event(sender, (EventArgs)e); });
        }

        /// <summary>
        /// Native pointer registration for MenuComplete.
        /// </summary>
        [DispId(231)]
        public void Add_MenuComplete(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MenuComplete", _RegexEditorDialog, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Pointer-only removal for MenuComplete.
        /// </summary>
        [DispId(232)]
        public void Remove_MenuComplete(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MenuComplete", _RegexEditorDialog, FunctionPointer);
        }

        /// <summary>
        /// Handle and `Delegate` registration for MenuComplete.
        /// </summary>
        [DispId(233)]
        public void Add_MenuComplete(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MenuComplete", _RegexEditorDialog, DelphiObject, ADelegate);
        }

        /// <summary>
        /// `Delegate`-only removal for MenuComplete.
        /// </summary>
        [DispId(234)]
        public void Remove_MenuComplete(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MenuComplete", _RegexEditorDialog, ADelegate);
        }

        /// <summary>
        /// MenuStart: the same wrapper and registry path as MenuComplete, under its own name
        /// string.
        /// </summary>
        [DispId(235)]
        public void Add_MenuStart(EventHandler Event)
        {
            // Null is ignored.
            if (Event is null)
                return;
            ((System.Windows.Forms.Form)_RegexEditorDialog).MenuStart += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MenuStart", ((System.Windows.Forms.Form)_RegexEditorDialog), Event, (sender, e) => { Event(sender, (EventArgs)e); });
        }

        /// <summary>
        /// Detaches the MenuStart wrapper returned by `TakeHandler`.
        /// </summary>
        [DispId(236)]
        public void Remove_MenuStart(EventHandler Event)
        {
            if (Event is null)
                return;
            ((System.Windows.Forms.Form)_RegexEditorDialog).MenuStart -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MenuStart", ((System.Windows.Forms.Form)_RegexEditorDialog), Event, (sender, e) => { Event(sender, (EventArgs)e); });
        }

        /// <summary>
        /// Native pointer registration for MenuStart.
        /// </summary>
        [DispId(237)]
        public void Add_MenuStart(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MenuStart", _RegexEditorDialog, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Pointer-only removal for MenuStart.
        /// </summary>
        [DispId(238)]
        public void Remove_MenuStart(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MenuStart", _RegexEditorDialog, FunctionPointer);
        }

        /// <summary>
        /// Handle and `Delegate` registration for MenuStart.
        /// </summary>
        [DispId(239)]
        public void Add_MenuStart(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MenuStart", _RegexEditorDialog, DelphiObject, ADelegate);
        }

        /// <summary>
        /// `Delegate`-only removal for MenuStart.
        /// </summary>
        [DispId(240)]
        public void Remove_MenuStart(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MenuStart", _RegexEditorDialog, ADelegate);
        }

        /// <summary>
        /// InputLanguageChanged handlers receive the `System.Windows.Forms` arguments converted to
        /// the VallaRel `InputLanguageChangedEventArgs` type inside the wrapper, once per raise.
        /// </summary>
        [DispId(241)]
        public void Add_InputLanguageChanged(VallaRel.Windows.Forms.InputLanguageChangedEventHandler Event)
        {
            // Null returns before any cast wrapper is created.
            if (Event is null)
                return;
            ((System.Windows.Forms.Form)_RegexEditorDialog).InputLanguageChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InputLanguageChangedEventHandler>("InputLanguageChanged", ((System.Windows.Forms.Form)_RegexEditorDialog), Event, (sender, e) => { Event(sender, (VallaRel.Windows.Forms.InputLanguageChangedEventArgs)e); });
        }

        /// <summary>
        /// Detaches via `TakeHandler` with the same three values the add passed.
        /// </summary>
        [DispId(242)]
        public void Remove_InputLanguageChanged(VallaRel.Windows.Forms.InputLanguageChangedEventHandler Event)
        {
            if (Event is null)
                return;
            ((System.Windows.Forms.Form)_RegexEditorDialog).InputLanguageChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InputLanguageChangedEventHandler>("InputLanguageChanged", ((System.Windows.Forms.Form)_RegexEditorDialog), Event, (sender, e) => { Event(sender, (VallaRel.Windows.Forms.InputLanguageChangedEventArgs)e); });
        }

        /// <summary>
        /// Native pointer registration for InputLanguageChanged.
        /// </summary>
        [DispId(243)]
        public void Add_InputLanguageChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("InputLanguageChanged", _RegexEditorDialog, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Pointer-only removal for InputLanguageChanged.
        /// </summary>
        [DispId(244)]
        public void Remove_InputLanguageChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("InputLanguageChanged", _RegexEditorDialog, FunctionPointer);
        }

        /// <summary>
        /// Handle and `Delegate` registration for InputLanguageChanged.
        /// </summary>
        [DispId(245)]
        public void Add_InputLanguageChanged(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("InputLanguageChanged", _RegexEditorDialog, DelphiObject, ADelegate);
        }

        /// <summary>
        /// `Delegate`-only removal for InputLanguageChanged.
        /// </summary>
        [DispId(246)]
        public void Remove_InputLanguageChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("InputLanguageChanged", _RegexEditorDialog, ADelegate);
        }

        /// <summary>
        /// InputLanguageChanging is raised before the input language switches. In WinForms its
        /// arguments derive from `CancelEventArgs`. The wrapper casts them to the VallaRel type
        /// before Event sees them.
        /// </summary>
        [DispId(247)]
        public void Add_InputLanguageChanging(VallaRel.Windows.Forms.InputLanguageChangingEventHandler Event)
        {
            // Null is ignored.
            if (Event is null)
                return;
            ((System.Windows.Forms.Form)_RegexEditorDialog).InputLanguageChanging += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InputLanguageChangingEventHandler>("InputLanguageChanging", ((System.Windows.Forms.Form)_RegexEditorDialog), Event, (sender, e) => { Event(sender, (VallaRel.Windows.Forms.InputLanguageChangingEventArgs)e); });
        }

        /// <summary>
        /// Detaches the InputLanguageChanging wrapper returned by `TakeHandler`.
        /// </summary>
        [DispId(248)]
        public void Remove_InputLanguageChanging(VallaRel.Windows.Forms.InputLanguageChangingEventHandler Event)
        {
            if (Event is null)
                return;
            ((System.Windows.Forms.Form)_RegexEditorDialog).InputLanguageChanging -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InputLanguageChangingEventHandler>("InputLanguageChanging", ((System.Windows.Forms.Form)_RegexEditorDialog), Event, (sender, e) => { Event(sender, (VallaRel.Windows.Forms.InputLanguageChangingEventArgs)e); });
        }

        /// <summary>
        /// Native pointer registration for InputLanguageChanging.
        /// </summary>
        [DispId(249)]
        public void Add_InputLanguageChanging(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("InputLanguageChanging", _RegexEditorDialog, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Pointer-only removal for InputLanguageChanging.
        /// </summary>
        [DispId(250)]
        public void Remove_InputLanguageChanging(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("InputLanguageChanging", _RegexEditorDialog, FunctionPointer);
        }

        /// <summary>
        /// Handle and `Delegate` registration for InputLanguageChanging.
        /// </summary>
        [DispId(251)]
        public void Add_InputLanguageChanging(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("InputLanguageChanging", _RegexEditorDialog, DelphiObject, ADelegate);
        }

        /// <summary>
        /// `Delegate`-only removal for InputLanguageChanging.
        /// </summary>
        [DispId(252)]
        public void Remove_InputLanguageChanging(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("InputLanguageChanging", _RegexEditorDialog, ADelegate);
        }

        /// <summary>
        /// RightToLeftLayoutChanged is raised when the form's `RightToLeftLayout` property changes.
        /// The plain `EventArgs` pass through unchanged.
        /// </summary>
        [DispId(253)]
        public void Add_RightToLeftLayoutChanged(EventHandler Event)
        {
            // Null is ignored.
            if (Event is null)
                return;
            ((System.Windows.Forms.Form)_RegexEditorDialog).RightToLeftLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftLayoutChanged", ((System.Windows.Forms.Form)_RegexEditorDialog), Event, (sender, e) => { Event(sender, (EventArgs)e); });
        }

        /// <summary>
        /// Detaches the RightToLeftLayoutChanged wrapper returned by `TakeHandler`.
        /// </summary>
        [DispId(254)]
        public void Remove_RightToLeftLayoutChanged(EventHandler Event)
        {
            if (Event is null)
                return;
            ((System.Windows.Forms.Form)_RegexEditorDialog).RightToLeftLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftLayoutChanged", ((System.Windows.Forms.Form)_RegexEditorDialog), Event, (sender, e) => { Event(sender, (EventArgs)e); });
        }

        /// <summary>
        /// Native pointer registration for RightToLeftLayoutChanged.
        /// </summary>
        [DispId(255)]
        public void Add_RightToLeftLayoutChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftLayoutChanged", _RegexEditorDialog, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Pointer-only removal for RightToLeftLayoutChanged.
        /// </summary>
        [DispId(256)]
        public void Remove_RightToLeftLayoutChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftLayoutChanged", _RegexEditorDialog, FunctionPointer);
        }

        /// <summary>
        /// Handle and `Delegate` registration for RightToLeftLayoutChanged.
        /// </summary>
        [DispId(257)]
        public void Add_RightToLeftLayoutChanged(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftLayoutChanged", _RegexEditorDialog, DelphiObject, ADelegate);
        }

        /// <summary>
        /// `Delegate`-only removal for RightToLeftLayoutChanged.
        /// </summary>
        [DispId(258)]
        public void Remove_RightToLeftLayoutChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftLayoutChanged", _RegexEditorDialog, ADelegate);
        }

        /// <summary>
        /// Shown is raised only the first time the form is displayed. A handler attached after that
        /// is kept but never called, unless the same form is shown for the first time later.
        /// </summary>
        [DispId(259)]
        public void Add_Shown(EventHandler Event)
        {
            // Null is ignored.
            if (Event is null)
                return;
            ((System.Windows.Forms.Form)_RegexEditorDialog).Shown += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Shown", ((System.Windows.Forms.Form)_RegexEditorDialog), Event, (sender, e) => { Event(sender, (EventArgs)e); });
        }

        /// <summary>
        /// Detaches the Shown wrapper returned by `TakeHandler`.
        /// </summary>
        [DispId(260)]
        public void Remove_Shown(EventHandler Event)
        {
            if (Event is null)
                return;
            ((System.Windows.Forms.Form)_RegexEditorDialog).Shown -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Shown", ((System.Windows.Forms.Form)_RegexEditorDialog), Event, (sender, e) => { Event(sender, (EventArgs)e); });
        }

        /// <summary>
        /// Native pointer registration for Shown.
        /// </summary>
        [DispId(261)]
        public void Add_Shown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Shown", _RegexEditorDialog, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Pointer-only removal for Shown.
        /// </summary>
        [DispId(262)]
        public void Remove_Shown(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Shown", _RegexEditorDialog, FunctionPointer);
        }

        /// <summary>
        /// Handle and `Delegate` registration for Shown.
        /// </summary>
        [DispId(263)]
        public void Add_Shown(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Shown", _RegexEditorDialog, DelphiObject, ADelegate);
        }

        /// <summary>
        /// `Delegate`-only removal for Shown.
        /// </summary>
        [DispId(264)]
        public void Remove_Shown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Shown", _RegexEditorDialog, ADelegate);
        }

        /// <summary>
        /// ResizeBegin and ResizeEnd bracket a user move or resize of the form's frame. Both pass
        /// `EventArgs` through unchanged.
        /// </summary>
        [DispId(265)]
        public void Add_ResizeBegin(EventHandler Event)
        {
            // Null is ignored.
            if (Event is null)
                return;
            ((System.Windows.Forms.Form)_RegexEditorDialog).ResizeBegin += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ResizeBegin", ((System.Windows.Forms.Form)_RegexEditorDialog), Event, (sender, e) => { Event(sender, (EventArgs)e); });
        }

        /// <summary>
        /// Detaches the ResizeBegin wrapper returned by `TakeHandler`.
        /// </summary>
        [DispId(266)]
        public void Remove_ResizeBegin(EventHandler Event)
        {
            if (Event is null)
                return;
            ((System.Windows.Forms.Form)_RegexEditorDialog).ResizeBegin -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ResizeBegin", ((System.Windows.Forms.Form)_RegexEditorDialog), Event, (sender, e) => { Event(sender, (EventArgs)e); });
        }

        /// <summary>
        /// Native pointer registration for ResizeBegin.
        /// </summary>
        [DispId(267)]
        public void Add_ResizeBegin(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ResizeBegin", _RegexEditorDialog, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Pointer-only removal for ResizeBegin.
        /// </summary>
        [DispId(268)]
        public void Remove_ResizeBegin(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ResizeBegin", _RegexEditorDialog, FunctionPointer);
        }

        /// <summary>
        /// Handle and `Delegate` registration for ResizeBegin.
        /// </summary>
        [DispId(269)]
        public void Add_ResizeBegin(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ResizeBegin", _RegexEditorDialog, DelphiObject, ADelegate);
        }

        /// <summary>
        /// `Delegate`-only removal for ResizeBegin.
        /// </summary>
        [DispId(270)]
        public void Remove_ResizeBegin(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ResizeBegin", _RegexEditorDialog, ADelegate);
        }

        /// <summary>
        /// ResizeEnd closes the bracket opened by ResizeBegin.
        /// </summary>
        [DispId(271)]
        public void Add_ResizeEnd(EventHandler Event)
        {
            // Null is ignored.
            if (Event is null)
                return;
            ((System.Windows.Forms.Form)_RegexEditorDialog).ResizeEnd += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ResizeEnd", ((System.Windows.Forms.Form)_RegexEditorDialog), Event, (sender, e) => { Event(sender, (EventArgs)e); });
        }

        /// <summary>
        /// Detaches the ResizeEnd wrapper returned by `TakeHandler`.
        /// </summary>
        [DispId(272)]
        public void Remove_ResizeEnd(EventHandler Event)
        {
            if (Event is null)
                return;
            ((System.Windows.Forms.Form)_RegexEditorDialog).ResizeEnd -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ResizeEnd", ((System.Windows.Forms.Form)_RegexEditorDialog), Event, (sender, e) => { Event(sender, (EventArgs)e); });
        }

        /// <summary>
        /// Native pointer registration for ResizeEnd.
        /// </summary>
        [DispId(273)]
        public void Add_ResizeEnd(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ResizeEnd", _RegexEditorDialog, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Pointer-only removal for ResizeEnd.
        /// </summary>
        [DispId(274)]
        public void Remove_ResizeEnd(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ResizeEnd", _RegexEditorDialog, FunctionPointer);
        }

        /// <summary>
        /// Handle and `Delegate` registration for ResizeEnd.
        /// </summary>
        [DispId(275)]
        public void Add_ResizeEnd(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ResizeEnd", _RegexEditorDialog, DelphiObject, ADelegate);
        }

        /// <summary>
        /// `Delegate`-only removal for ResizeEnd.
        /// </summary>
        [DispId(276)]
        public void Remove_ResizeEnd(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ResizeEnd", _RegexEditorDialog, ADelegate);
        }

        /// <summary>
        /// Scroll is declared on `ScrollableControl`, a base class of `Form`, so the dialog is cast
        /// there instead. The reference is the same object the `Form` casts elsewhere yield. The
        /// wrapper converts each `ScrollEventArgs` to the VallaRel type.
        /// </summary>
        [DispId(277)]
        public void Add_Scroll(VallaRel.Windows.Forms.ScrollEventHandler Event)
        {
            // Null is ignored.
            if (Event is null)
                return;
            ((System.Windows.Forms.ScrollableControl)_RegexEditorDialog).Scroll += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", ((System.Windows.Forms.ScrollableControl)_RegexEditorDialog), Event, (sender, e) => { Event(sender, (VallaRel.Windows.Forms.ScrollEventArgs)e); });
        }

        /// <summary>
        /// Uses the same `ScrollableControl` cast and name as `Add_Scroll`, so `TakeHandler`
        /// receives matching values.
        /// </summary>
        [DispId(278)]
        public void Remove_Scroll(VallaRel.Windows.Forms.ScrollEventHandler Event)
        {
            if (Event is null)
                return;
            ((System.Windows.Forms.ScrollableControl)_RegexEditorDialog).Scroll -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", ((System.Windows.Forms.ScrollableControl)_RegexEditorDialog), Event, (sender, e) => { Event(sender, (VallaRel.Windows.Forms.ScrollEventArgs)e); });
        }

        /// <summary>
        /// Native pointer registration for Scroll. The dialog is passed uncast, as in every native
        /// overload.
        /// </summary>
        [DispId(279)]
        public void Add_Scroll(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll", _RegexEditorDialog, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Pointer-only removal for Scroll.
        /// </summary>
        [DispId(280)]
        public void Remove_Scroll(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll", _RegexEditorDialog, FunctionPointer);
        }

        /// <summary>
        /// Handle and `Delegate` registration for Scroll.
        /// </summary>
        [DispId(281)]
        public void Add_Scroll(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll", _RegexEditorDialog, DelphiObject, ADelegate);
        }

        /// <summary>
        /// `Delegate`-only removal for Scroll, the last of the numbered event methods here.
        /// </summary>
        [DispId(282)]
        public void Remove_Scroll(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll", _RegexEditorDialog, ADelegate);
        }
    }
}
