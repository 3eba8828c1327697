/*
 * Connects the wrapped dialog's form events to dispatch callers through numbered methods. Most
 * events get a managed pair that wraps the caller's handler with
 * ClrEventCallbacks.Instance.KeepHandler or TakeHandler and attaches or detaches the result on
 * _QueuePathDialog. Most also get native pairs that pass a DelphiObject with a function pointer or
 * a Delegate to RegisterEventCallBack or UnRegisterEventCallBack, keyed by the event-name string
 * and the dialog. Closing has only the native pairs and BackColorChanged only the managed pair.
 * This class stores nothing itself: subscriptions live in the shared ClrEventCallbacks singleton
 * and in the dialog's own event lists. A subscription is undone by the Remove overload that
 * matches the Add used, since the managed path changes the dialog event directly and the native
 * path does not.
 */
using System;
using System.Windows.Forms;

namespace VallaRel.Messaging.Design
{
    public partial class QueuePathDialog : IClrObject
    {
        //-----------------------------System.Windows.Forms.Form

        #region Events

        #region Closing

        [System.Runtime.InteropServices.DispId(189)]
        public void Add_Closing(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // The host passes its own object and a function pointer. The event is named only by
            // the string "Closing", so nothing here checks at compile time that the dialog has
            // such an event. Renaming this method does not change which event gets hooked.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// These DispIds run without gaps from 189 to 284 across this file. Dispatch callers bind
        /// to the numbers, so inserting, removing or reordering a method shifts every id after it
        /// and breaks hosts bound to the old ones.
        /// </summary>
        [System.Runtime.InteropServices.DispId(190)]
        public void Remove_Closing(System.IntPtr FunctionPointer)
        {
            // Removal passes no host object. It is matched on event name, dialog and pointer
            // alone.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", _QueuePathDialog, FunctionPointer);
        }

        /// <summary>
        /// This shares its name with the pointer overload. Dispatch callers tell the two apart only
        /// by DispId, so each overload keeps its own number.
        /// </summary>
        [System.Runtime.InteropServices.DispId(191)]
        public void Add_Closing(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            // The delegate is handed over as a plain Delegate, so its signature is not checked
            // against the event's handler type here.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closing", _QueuePathDialog, DelphiObject, ADelegate);
        }

        /// <summary>
        /// The delegate form of removal also takes no host object. The entry is found by the name
        /// "Closing", the dialog and the delegate alone, so the caller must pass the delegate it
        /// handed to Add_Closing, because nothing else identifies it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(192)]
        public void Remove_Closing(Delegate ADelegate)
        {
            // No null check is made on ADelegate. Whatever is passed goes to
            // UnRegisterEventCallBack unchanged, and any handling of null is decided there.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closing", _QueuePathDialog, ADelegate);
        }

        #endregion

        #region Closed

        /// <summary>
        /// Managed overload. Each call wraps the handler in a new lambda, so adding the same
        /// handler twice makes it run twice per event. An exception thrown by the handler
        /// propagates out of the dialog's raise of Closed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(193)]
        public void Add_Closed(EventHandler Event)
        {
            // A null handler is skipped without error, so nothing is attached.
            if (Event != null)
            {
                // The generic argument System.EventHandler matches the type of the dialog's Closed
                // event. The dialog's list receives whatever KeepHandler returns, not Event
                // itself, and KeepHandler is given the name "Closed", the dialog, the handler and
                // the wrapper that forwards to it.
                _QueuePathDialog.Closed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Closed", _QueuePathDialog, Event, (sender, e) => {
                    // The cast to EventArgs cannot fail, because every event argument derives from
                    // it.
                    Event.Invoke(sender, (EventArgs) e);
                });
            }
        }

        /// <summary>
        /// Remove_Closed has to be given the same EventHandler that was passed to Add_Closed.
        /// TakeHandler receives only the name, the dialog, that handler and a fresh wrapper to work
        /// with.
        /// </summary>
        [System.Runtime.InteropServices.DispId(194)]
        public void Remove_Closed(EventHandler Event)
        {
            // A null handler leaves the dialog's subscriptions unchanged.
            if (Event != null)
            {
                // Delegate equality compares target and method, and this lambda closes over a new
                // capture on every call. The -= therefore finds the attached wrapper only if
                // TakeHandler returns a delegate equal to the one attached in Add_Closed.
                _QueuePathDialog.Closed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Closed", _QueuePathDialog, Event, (sender, e) => {
                    // This body matches the wrapper in Add_Closed but is a separate object. It
                    // gets built even when nothing was ever added for this handler.
                    Event.Invoke(sender, (EventArgs) e);
                });
            }
        }

        /// <summary>
        /// Like the Closing pair, this overload registers under the string "Closed". The string has
        /// to name the dialog event exactly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(195)]
        public void Add_Closed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Nothing is attached to _QueuePathDialog.Closed in this method. The name "Closed",
            // the dialog, the host object and the pointer are all handed to RegisterEventCallBack,
            // and this class keeps none of them.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// A zero pointer is not rejected here. It reaches UnRegisterEventCallBack just like any
        /// other value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(196)]
        public void Remove_Closed(System.IntPtr FunctionPointer)
        {
            // As with Remove_Closing, the match uses event name, dialog and pointer only.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", _QueuePathDialog, FunctionPointer);
        }

        /// <summary>
        /// This delegate overload of Add_Closed keeps DispId 197, apart from the pointer overload
        /// at 195 and the managed one at 193. Callers pick the overload by that number, not by
        /// argument types.
        /// </summary>
        [System.Runtime.InteropServices.DispId(197)]
        public void Add_Closed(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            // Neither DelphiObject nor ADelegate is checked here. Both go to RegisterEventCallBack
            // as given.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", _QueuePathDialog, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Delegate removal mirrors pointer removal: the key is the name "Closed", the dialog and
        /// the delegate, with no host object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(198)]
        public void Remove_Closed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", _QueuePathDialog, ADelegate);
        }
        #endregion

        #region Deactivate

        /// <summary>
        /// Deactivate follows the same six-method layout as Closed, with DispIds 199 to 204.
        /// </summary>
        [System.Runtime.InteropServices.DispId(199)]
        public void Add_Deactivate(EventHandler Event)
        {
            // A null Event skips both KeepHandler and the subscription, so no registry call is
            // made for it at all.
            if (Event != null)
            {
                // Windows Forms raises Deactivate when the form stops being the active form. The
                // wrapper forwards sender and args unchanged, apart from the cast that cannot
                // fail.
                _QueuePathDialog.Deactivate += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Deactivate", _QueuePathDialog, Event, (sender, e) => {
                    Event.Invoke(sender, (EventArgs) e);
                });
            }
        }

        /// <summary>
        /// Only a non-null handler reaches TakeHandler. A handler that was never added still goes
        /// through TakeHandler and the -= below.
        /// </summary>
        [System.Runtime.InteropServices.DispId(200)]
        public void Remove_Deactivate(EventHandler Event)
        {
            if (Event != null)
            {
                // Under standard event removal, subtracting a delegate that is not in the list
                // leaves the event unchanged and throws nothing. If TakeHandler's result matches
                // nothing attached, this line has no effect.
                _QueuePathDialog.Deactivate -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Deactivate", _QueuePathDialog, Event, (sender, e) => {
                    Event.Invoke(sender, (EventArgs) e);
                });
            }
        }

        /// <summary>
        /// Both DelphiObject and the pointer go to RegisterEventCallBack under "Deactivate" and
        /// this dialog. The dialog's own Deactivate list is not touched in this method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(201)]
        public void Add_Deactivate(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Deactivate", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// This passes the same name string as Add_Deactivate, so the two calls name the same
        /// event. If the strings differ, removal looks under a different name than registration.
        /// </summary>
        [System.Runtime.InteropServices.DispId(202)]
        public void Remove_Deactivate(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Deactivate", _QueuePathDialog, FunctionPointer);
        }

        /// <summary>
        /// The event name here must match the one in Remove_Deactivate(Delegate) exactly, or the
        /// removal is made under a different key.
        /// </summary>
        [System.Runtime.InteropServices.DispId(203)]
        public void Add_Deactivate(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Deactivate", _QueuePathDialog, DelphiObject, ADelegate);
        }

        /// <summary>
        /// DispId 204 closes the Deactivate block. FormClosing begins at 205, so the numbering
        /// continues with no gap.
        /// </summary>
        [System.Runtime.InteropServices.DispId(204)]
        public void Remove_Deactivate(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Deactivate", _QueuePathDialog, ADelegate);
        }
        #endregion

        #region FormClosing

        /// <summary>
        /// The managed handler's parameter is the VallaRel FormClosingEventArgs type, not the
        /// System.Windows.Forms one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(205)]
        public void Add_FormClosing(VallaRel.Windows.Forms.FormClosingEventHandler Event)
        {
            // Windows Forms raises FormClosing before the form closes, and a handler can cancel
            // the close through the args. Whether a Cancel set on the VallaRel args reaches the
            // Windows Forms args depends on how that conversion is defined.
            if (Event != null)
            {
                // The generic argument is the System.Windows.Forms handler type, so KeepHandler's
                // result fits the dialog's FormClosing event even though Event has the VallaRel
                // handler type.
                _QueuePathDialog.FormClosing += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.FormClosingEventHandler>("FormClosing", _QueuePathDialog, Event, (sender, e) => {
                    // This cast runs each time the event is raised, not at subscription. A
                    // conversion that fails shows up inside the dialog's closing sequence rather
                    // than in this call.
                    Event.Invoke(sender, (VallaRel.Windows.Forms.FormClosingEventArgs) e);
                });
            }
        }

        /// <summary>
        /// TakeHandler gets the same System.Windows.Forms type argument and name as KeepHandler in
        /// Add_FormClosing. Changing one without the other asks the registry about a different
        /// delegate type or key.
        /// </summary>
        [System.Runtime.InteropServices.DispId(206)]
        public void Remove_FormClosing(VallaRel.Windows.Forms.FormClosingEventHandler Event)
        {
            // A null handler leaves the dialog's subscriptions unchanged.
            if (Event != null)
            {
                // The -= detaches something only when TakeHandler returns a delegate equal to one
                // attached earlier, because this new wrapper closes over a fresh capture.
                _QueuePathDialog.FormClosing -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.FormClosingEventHandler>("FormClosing", _QueuePathDialog, Event, (sender, e) => {
                    Event.Invoke(sender, (VallaRel.Windows.Forms.FormClosingEventArgs) e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(207)]
        public void Add_FormClosing(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Native FormClosing callbacks are registered by name only. Nothing here converts the
            // event args, unlike the managed wrapper above.
            ClrEventCallbacks.Instance.RegisterEventCallBack("FormClosing", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(208)]
        public void Remove_FormClosing(System.IntPtr FunctionPointer)
        {
            // Removal by pointer matches on "FormClosing", the dialog and the pointer, so the
            // pointer must be the one given to the add call.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormClosing", _QueuePathDialog, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(209)]
        public void Add_FormClosing(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            // The delegate is passed as a plain Delegate, so a delegate with the wrong shape for
            // FormClosing is not rejected here.
            ClrEventCallbacks.Instance.RegisterEventCallBack("FormClosing", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(210)]
        public void Remove_FormClosing(Delegate ADelegate)
        {
            // DispId 210 ends the FormClosing block. FormClosed follows at 211.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormClosing", _QueuePathDialog, ADelegate);
        }
        #endregion

        #region FormClosed

        /// <summary>
        /// The managed handler takes the VallaRel FormClosedEventArgs type. The argument is cast to
        /// it on every raise.
        /// </summary>
        [System.Runtime.InteropServices.DispId(211)]
        public void Add_FormClosed(VallaRel.Windows.Forms.FormClosedEventHandler Event)
        {
            // Windows Forms raises FormClosed after the form has closed, and its args carry no
            // Cancel, so a handler here cannot stop the close.
            if (Event != null)
            {
                // The System.Windows.Forms type argument lets KeepHandler's result attach to the
                // dialog's FormClosed event, while Event keeps the VallaRel handler type.
                _QueuePathDialog.FormClosed += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.FormClosedEventHandler>("FormClosed", _QueuePathDialog, Event, (sender, e) => {
                    // As with FormClosing, the cast runs each time the event is raised, not at
                    // subscription.
                    Event.Invoke(sender, (VallaRel.Windows.Forms.FormClosedEventArgs) e);
                });
            }
        }

        /// <summary>
        /// A null handler leaves the dialog's FormClosed list unchanged and makes no registry call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(212)]
        public void Remove_FormClosed(VallaRel.Windows.Forms.FormClosedEventHandler Event)
        {
            if (Event != null)
            {
                // Detaching works only if TakeHandler returns a delegate equal to the one attached
                // by Add_FormClosed. The wrapper built here is a distinct object.
                _QueuePathDialog.FormClosed -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.FormClosedEventHandler>("FormClosed", _QueuePathDialog, Event, (sender, e) => {
                    Event.Invoke(sender, (VallaRel.Windows.Forms.FormClosedEventArgs) e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(213)]
        public void Add_FormClosed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // The host object and pointer are stored, if at all, by RegisterEventCallBack. This
            // method returns as soon as that call does.
            ClrEventCallbacks.Instance.RegisterEventCallBack("FormClosed", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(214)]
        public void Remove_FormClosed(System.IntPtr FunctionPointer)
        {
            // The pointer passed here must be the same one given to Add_FormClosed for the entry
            // to be matched.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormClosed", _QueuePathDialog, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(215)]
        public void Add_FormClosed(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            // DispId 215 is the delegate overload of Add_FormClosed. Callers reach it by that
            // number, not by argument types.
            ClrEventCallbacks.Instance.RegisterEventCallBack("FormClosed", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(216)]
        public void Remove_FormClosed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormClosed", _QueuePathDialog, ADelegate);
        }
        #endregion

        #region Load

        /// <summary>
        /// Windows Forms raises Load once, before the form is first displayed. A handler added
        /// after that point never sees it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(217)]
        public void Add_Load(EventHandler Event)
        {
            // A null handler returns at once, before any registry call, just as for the other
            // events.
            if (Event != null)
            {
                // Each call adds another wrapper, so repeated calls with the same handler stack
                // up.
                _QueuePathDialog.Load += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Load", _QueuePathDialog, Event, (sender, e) => {
                    // The cast to EventArgs here never fails, because Load's args are plain
                    // EventArgs.
                    Event.Invoke(sender, (EventArgs) e);
                });
            }
        }

        /// <summary>
        /// Removing a Load handler after Load has fired still runs TakeHandler and the -=, exactly
        /// as before the first display.
        /// </summary>
        [System.Runtime.InteropServices.DispId(218)]
        public void Remove_Load(EventHandler Event)
        {
            if (Event != null)
            {
                // The event name "Load" and the type argument System.EventHandler must stay the
                // same as in Add_Load so that TakeHandler is asked about the same entry.
                _QueuePathDialog.Load -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Load", _QueuePathDialog, Event, (sender, e) => {
                    Event.Invoke(sender, (EventArgs) e);
                });
            }
        }

        /// <summary>
        /// For native callbacks to see Load, registration has to happen before the dialog is first
        /// shown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(219)]
        public void Add_Load(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(220)]
        public void Remove_Load(System.IntPtr FunctionPointer)
        {
            // Pointer removal for Load takes no host object, so the pointer alone, with the name
            // and dialog, identifies the registration.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _QueuePathDialog, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(221)]
        public void Add_Load(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            // The delegate overload for Load has the same timing limit as the pointer overload: it
            // must be registered before the first display to be called.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(222)]
        public void Remove_Load(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _QueuePathDialog, ADelegate);
        }
        #endregion

        #region MdiChildActivate

        /// <summary>
        /// Windows Forms raises MdiChildActivate only when the form is an MDI container.
        /// Subscribing on a dialog that is not one is accepted but never fires.
        /// </summary>
        [System.Runtime.InteropServices.DispId(223)]
        public void Add_MdiChildActivate(EventHandler Event)
        {
            if (Event != null)
            {
                // The wrapper is attached even when the dialog is not an MDI container.
                // KeepHandler is still called, so the matching Remove_MdiChildActivate applies
                // just the same.
                _QueuePathDialog.MdiChildActivate += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MdiChildActivate", _QueuePathDialog, Event, (sender, e) => {
                    Event.Invoke(sender, (EventArgs) e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(224)]
        public void Remove_MdiChildActivate(EventHandler Event)
        {
            if (Event != null)
            {
                // As with the other events, detaching depends on TakeHandler returning a delegate
                // equal to the one attached. The freshly built wrapper would not match on its own.
                _QueuePathDialog.MdiChildActivate -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MdiChildActivate", _QueuePathDialog, Event, (sender, e) => {
                    Event.Invoke(sender, (EventArgs) e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(225)]
        public void Add_MdiChildActivate(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Native registration for MdiChildActivate is accepted whatever the dialog's MDI
            // state. Only whether the event is ever raised depends on it.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MdiChildActivate", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(226)]
        public void Remove_MdiChildActivate(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MdiChildActivate", _QueuePathDialog, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(227)]
        public void Add_MdiChildActivate(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MdiChildActivate", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(228)]
        public void Remove_MdiChildActivate(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MdiChildActivate", _QueuePathDialog, ADelegate);
        }
        #endregion

        #region MenuComplete

        /// <summary>
        /// MenuComplete and MenuStart bracket the dialog's menu activity. Each has the same
        /// six-method layout as Closed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(229)]
        public void Add_MenuComplete(EventHandler Event)
        {
            if (Event != null)
            {
                // Windows Forms raises MenuComplete when the form's menu loses focus. The wrapper
                // passes sender and args through with a cast that cannot fail.
                _QueuePathDialog.MenuComplete += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MenuComplete", _QueuePathDialog, Event, (sender, e) => {
                    Event.Invoke(sender, (EventArgs) e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(230)]
        public void Remove_MenuComplete(EventHandler Event)
        {
            if (Event != null)
            {
                // The type argument System.EventHandler and the name "MenuComplete" must match
                // Add_MenuComplete so that TakeHandler is asked about the same entry.
                _QueuePathDialog.MenuComplete -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MenuComplete", _QueuePathDialog, Event, (sender, e) => {
                    Event.Invoke(sender, (EventArgs) e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(231)]
        public void Add_MenuComplete(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // The name "MenuComplete" is the only link to the dialog event. A typo here would
            // still compile.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MenuComplete", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(232)]
        public void Remove_MenuComplete(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MenuComplete", _QueuePathDialog, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(233)]
        public void Add_MenuComplete(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MenuComplete", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(234)]
        public void Remove_MenuComplete(Delegate ADelegate)
        {
            // DispId 234 ends the MenuComplete block. MenuStart's six methods follow as 235 to
            // 240.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MenuComplete", _QueuePathDialog, ADelegate);
        }
        #endregion

        #region MenuStart

        /// <summary>
        /// MenuStart uses DispIds 235 to 240, directly after MenuComplete.
        /// </summary>
        [System.Runtime.InteropServices.DispId(235)]
        public void Add_MenuStart(EventHandler Event)
        {
            if (Event != null)
            {
                // Windows Forms raises MenuStart when the form's menu first receives focus. A null
                // Event skips both KeepHandler and the subscription.
                _QueuePathDialog.MenuStart += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MenuStart", _QueuePathDialog, Event, (sender, e) => {
                    Event.Invoke(sender, (EventArgs) e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(236)]
        public void Remove_MenuStart(EventHandler Event)
        {
            if (Event != null)
            {
                // Detaching depends on TakeHandler returning a delegate equal to the one that
                // Add_MenuStart attached.
                _QueuePathDialog.MenuStart -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MenuStart", _QueuePathDialog, Event, (sender, e) => {
                    Event.Invoke(sender, (EventArgs) e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(237)]
        public void Add_MenuStart(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // DelphiObject and FunctionPointer go to RegisterEventCallBack unchecked. A zero
            // pointer is not caught here.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MenuStart", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(238)]
        public void Remove_MenuStart(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MenuStart", _QueuePathDialog, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(239)]
        public void Add_MenuStart(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MenuStart", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(240)]
        public void Remove_MenuStart(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MenuStart", _QueuePathDialog, ADelegate);
        }
        #endregion

        #region InputLanguageChanged

        /// <summary>
        /// The managed handler takes the VallaRel InputLanguageChangedEventArgs type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(241)]
        public void Add_InputLanguageChanged(VallaRel.Windows.Forms.InputLanguageChangedEventHandler Event)
        {
            // Windows Forms raises InputLanguageChanged after the input language has changed, so
            // the VallaRel args describe a change that has already happened.
            if (Event != null)
            {
                // The System.Windows.Forms type argument makes KeepHandler's result fit the
                // dialog's event, while Event keeps the VallaRel handler type.
                _QueuePathDialog.InputLanguageChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InputLanguageChangedEventHandler>("InputLanguageChanged", _QueuePathDialog, Event, (sender, e) => {
                    // The cast runs on every raise, as in FormClosing.
                    Event.Invoke(sender, (VallaRel.Windows.Forms.InputLanguageChangedEventArgs) e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(242)]
        public void Remove_InputLanguageChanged(VallaRel.Windows.Forms.InputLanguageChangedEventHandler Event)
        {
            if (Event != null)
            {
                // The name and type argument here match Add_InputLanguageChanged, so TakeHandler
                // is asked about the same entry that KeepHandler recorded.
                _QueuePathDialog.InputLanguageChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InputLanguageChangedEventHandler>("InputLanguageChanged", _QueuePathDialog, Event, (sender, e) => {
                    Event.Invoke(sender, (VallaRel.Windows.Forms.InputLanguageChangedEventArgs) e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(243)]
        public void Add_InputLanguageChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // The native path does no args conversion. It hands only the name, dialog, host object
            // and pointer to RegisterEventCallBack.
            ClrEventCallbacks.Instance.RegisterEventCallBack("InputLanguageChanged", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(244)]
        public void Remove_InputLanguageChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("InputLanguageChanged", _QueuePathDialog, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(245)]
        public void Add_InputLanguageChanged(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("InputLanguageChanged", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(246)]
        public void Remove_InputLanguageChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("InputLanguageChanged", _QueuePathDialog, ADelegate);
        }
        #endregion

        #region InputLanguageChanging

        /// <summary>
        /// The managed handler takes the VallaRel InputLanguageChangingEventArgs type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(247)]
        public void Add_InputLanguageChanging(VallaRel.Windows.Forms.InputLanguageChangingEventHandler Event)
        {
            if (Event != null)
            {
                // Windows Forms raises InputLanguageChanging before the change, and its args allow
                // cancelling it. Whether a Cancel set on the VallaRel args reaches the Windows
                // Forms args depends on how the conversion is defined.
                _QueuePathDialog.InputLanguageChanging += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InputLanguageChangingEventHandler>("InputLanguageChanging", _QueuePathDialog, Event, (sender, e) => {
                    // The cast runs on every raise, not at subscription.
                    Event.Invoke(sender, (VallaRel.Windows.Forms.InputLanguageChangingEventArgs) e);
                });
            }
        }

        /// <summary>
        /// A null handler leaves the subscriptions unchanged. A non-null one goes through
        /// TakeHandler with the same type argument and name as in Add_InputLanguageChanging.
        /// </summary>
        [System.Runtime.InteropServices.DispId(248)]
        public void Remove_InputLanguageChanging(VallaRel.Windows.Forms.InputLanguageChangingEventHandler Event)
        {
            if (Event != null)
            {
                _QueuePathDialog.InputLanguageChanging -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InputLanguageChangingEventHandler>("InputLanguageChanging", _QueuePathDialog, Event, (sender, e) => {
                    Event.Invoke(sender, (VallaRel.Windows.Forms.InputLanguageChangingEventArgs) e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(249)]
        public void Add_InputLanguageChanging(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // The string "InputLanguageChanging" has to be spelled exactly as in the three other
            // native methods of this block, or registration and removal refer to different keys.
            ClrEventCallbacks.Instance.RegisterEventCallBack("InputLanguageChanging", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(250)]
        public void Remove_InputLanguageChanging(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("InputLanguageChanging", _QueuePathDialog, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(251)]
        public void Add_InputLanguageChanging(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("InputLanguageChanging", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(252)]
        public void Remove_InputLanguageChanging(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("InputLanguageChanging", _QueuePathDialog, ADelegate);
        }
        #endregion

        #region RightToLeftLayoutChanged

        /// <summary>
        /// RightToLeftLayoutChanged uses the plain EventHandler shape, so the cast below cannot
        /// fail.
        /// </summary>
        [System.Runtime.InteropServices.DispId(253)]
        public void Add_RightToLeftLayoutChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // Windows Forms raises RightToLeftLayoutChanged when the RightToLeftLayout value
                // of the dialog changes. A null Event means nothing is attached.
                _QueuePathDialog.RightToLeftLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftLayoutChanged", _QueuePathDialog, Event, (sender, e) => {
                    Event.Invoke(sender, (EventArgs) e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(254)]
        public void Remove_RightToLeftLayoutChanged(EventHandler Event)
        {
            if (Event != null)
            {
                // The -= takes effect only if TakeHandler returns a delegate equal to one attached
                // by Add_RightToLeftLayoutChanged. Otherwise the dialog's list is left unchanged.
                _QueuePathDialog.RightToLeftLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftLayoutChanged", _QueuePathDialog, Event, (sender, e) => {
                    Event.Invoke(sender, (EventArgs) e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(255)]
        public void Add_RightToLeftLayoutChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // DispId 255 is the pointer overload of Add_RightToLeftLayoutChanged. The six methods
            // of this block span 253 to 258.
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftLayoutChanged", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(256)]
        public void Remove_RightToLeftLayoutChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftLayoutChanged", _QueuePathDialog, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(257)]
        public void Add_RightToLeftLayoutChanged(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftLayoutChanged", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(258)]
        public void Remove_RightToLeftLayoutChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftLayoutChanged", _QueuePathDialog, ADelegate);
        }
        #endregion

        #region Shown

        /// <summary>
        /// Windows Forms raises Shown only the first time the form is displayed. Hiding and
        /// reshowing the dialog does not raise it again.
        /// </summary>
        [System.Runtime.InteropServices.DispId(259)]
        public void Add_Shown(EventHandler Event)
        {
            if (Event != null)
            {
                // A wrapper attached after the first display is kept but never invoked for this
                // event.
                _QueuePathDialog.Shown += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Shown", _QueuePathDialog, Event, (sender, e) => {
                    // The wrapper forwards sender and args unchanged, so the handler sees the
                    // dialog itself as sender.
                    Event.Invoke(sender, (EventArgs) e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(260)]
        public void Remove_Shown(EventHandler Event)
        {
            if (Event != null)
            {
                // Removing after the first display still runs TakeHandler and the -=, even though
                // Shown will not be raised again.
                _QueuePathDialog.Shown -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Shown", _QueuePathDialog, Event, (sender, e) => {
                    Event.Invoke(sender, (EventArgs) e);
                });
            }
        }

        /// <summary>
        /// Native callbacks for Shown must be registered before the first display to be called at
        /// all.
        /// </summary>
        [System.Runtime.InteropServices.DispId(261)]
        public void Add_Shown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Shown", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(262)]
        public void Remove_Shown(System.IntPtr FunctionPointer)
        {
            // Pointer removal for Shown matches on the name, the dialog and the pointer, and takes
            // no host object.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Shown", _QueuePathDialog, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(263)]
        public void Add_Shown(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Shown", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(264)]
        public void Remove_Shown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Shown", _QueuePathDialog, ADelegate);
        }
        #endregion

        #region ResizeBegin

        /// <summary>
        /// Windows Forms raises ResizeBegin and ResizeEnd around a user's drag of the border or
        /// title bar. Setting the size from code raises neither.
        /// </summary>
        [System.Runtime.InteropServices.DispId(265)]
        public void Add_ResizeBegin(EventHandler Event)
        {
            if (Event != null)
            {
                // A null Event is skipped. A non-null one gets a wrapper that forwards each
                // ResizeBegin as raised, with a cast that cannot fail.
                _QueuePathDialog.ResizeBegin += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ResizeBegin", _QueuePathDialog, Event, (sender, e) => {
                    Event.Invoke(sender, (EventArgs) e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(266)]
        public void Remove_ResizeBegin(EventHandler Event)
        {
            if (Event != null)
            {
                // Detaching relies on TakeHandler returning the delegate that was attached
                // earlier. This new wrapper alone would not equal it.
                _QueuePathDialog.ResizeBegin -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ResizeBegin", _QueuePathDialog, Event, (sender, e) => {
                    Event.Invoke(sender, (EventArgs) e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(267)]
        public void Add_ResizeBegin(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Native ResizeBegin callbacks are keyed by the name "ResizeBegin" and the dialog. The
            // dialog's own event list is not changed here.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ResizeBegin", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(268)]
        public void Remove_ResizeBegin(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ResizeBegin", _QueuePathDialog, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(269)]
        public void Add_ResizeBegin(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ResizeBegin", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(270)]
        public void Remove_ResizeBegin(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ResizeBegin", _QueuePathDialog, ADelegate);
        }
        #endregion

        #region ResizeEnd

        /// <summary>
        /// ResizeEnd pairs with ResizeBegin, with DispIds 271 to 276.
        /// </summary>
        [System.Runtime.InteropServices.DispId(271)]
        public void Add_ResizeEnd(EventHandler Event)
        {
            if (Event != null)
            {
                // ResizeEnd follows a ResizeBegin for the same drag. Handlers for the pair are
                // added and removed separately, so removing one leaves the other attached.
                _QueuePathDialog.ResizeEnd += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ResizeEnd", _QueuePathDialog, Event, (sender, e) => {
                    Event.Invoke(sender, (EventArgs) e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(272)]
        public void Remove_ResizeEnd(EventHandler Event)
        {
            if (Event != null)
            {
                // The name "ResizeEnd" and type argument System.EventHandler must stay the same as
                // in Add_ResizeEnd for TakeHandler to be asked about the same entry.
                _QueuePathDialog.ResizeEnd -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ResizeEnd", _QueuePathDialog, Event, (sender, e) => {
                    Event.Invoke(sender, (EventArgs) e);
                });
            }
        }

        [System.Runtime.InteropServices.DispId(273)]
        public void Add_ResizeEnd(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // The host object and pointer are passed straight on. Nothing here stops the same
            // pointer from being registered twice.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ResizeEnd", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(274)]
        public void Remove_ResizeEnd(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ResizeEnd", _QueuePathDialog, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(275)]
        public void Add_ResizeEnd(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ResizeEnd", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(276)]
        public void Remove_ResizeEnd(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ResizeEnd", _QueuePathDialog, ADelegate);
        }
        #endregion

        //-----------------------------System.Windows.Forms.ScrollableControl

        #region Scroll

        [System.Runtime.InteropServices.DispId(277)]
        public void Add_Scroll(VallaRel.Windows.Forms.ScrollEventHandler Event)
        {
            // The managed handler takes the VallaRel ScrollEventHandler type. A null handler is
            // skipped without error.
            if (Event != null)
            {
                // The System.Windows.Forms ScrollEventHandler type argument lets KeepHandler's
                // result attach to the dialog's Scroll event, which comes from the
                // scrollable-control part of the form.
                _QueuePathDialog.Scroll += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", _QueuePathDialog, Event, (sender, e) => {
                    // The cast to the VallaRel ScrollEventArgs type runs each time the dialog
                    // scrolls, not at subscription.
                    Event.Invoke(sender, (VallaRel.Windows.Forms.ScrollEventArgs) e);
                });
            }
        }

        /// <summary>
        /// Remove_Scroll takes the VallaRel ScrollEventHandler that was passed to Add_Scroll. A
        /// null handler leaves the subscriptions unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(278)]
        public void Remove_Scroll(VallaRel.Windows.Forms.ScrollEventHandler Event)
        {
            if (Event != null)
            {
                // The -= has an effect only if TakeHandler returns a delegate equal to one
                // attached earlier. The fresh wrapper built here captures a new closure.
                _QueuePathDialog.Scroll -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", _QueuePathDialog, Event, (sender, e) => {
                    Event.Invoke(sender, (VallaRel.Windows.Forms.ScrollEventArgs) e);
                });
            }
        }

        /// <summary>
        /// The string "Scroll" must name the dialog event exactly, as with the other native
        /// registrations.
        /// </summary>
        [System.Runtime.InteropServices.DispId(279)]
        public void Add_Scroll(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // The native Scroll overloads use DispIds 279 to 282: 279 adds by pointer, 280 removes
            // by pointer, 281 adds by delegate and 282 removes by delegate.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(280)]
        public void Remove_Scroll(System.IntPtr FunctionPointer)
        {
            // The pointer must be the one given to Add_Scroll for the match on name, dialog and
            // pointer to find it.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll", _QueuePathDialog, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(281)]
        public void Add_Scroll(System.IntPtr DelphiObject, Delegate ADelegate)
        {
            // No args conversion happens on the native path, unlike the managed wrapper, which
            // casts to the VallaRel ScrollEventArgs on each raise.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(282)]
        public void Remove_Scroll(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll", _QueuePathDialog, ADelegate);
        }

        #endregion

        //-----------------------------System.Windows.Forms.Control

        #region BackColorChanged

        [System.Runtime.InteropServices.DispId(283)]
        public void Add_BackColorChanged(EventHandler Event)
        {
            // BackColorChanged has only the managed pair here, with DispIds 283 and 284. Native
            // hosts have no pointer or delegate overloads for it.
            if (Event != null)
            {
                // Each call adds another wrapper, so the same handler added twice runs twice per
                // color change.
                _QueuePathDialog.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _QueuePathDialog, Event, (sender, e) => {
                    // Windows Forms raises BackColorChanged when the dialog's BackColor value
                    // changes. The cast here cannot fail because the args are plain EventArgs.
                    Event.Invoke(sender, (EventArgs) e);
                });
            }
        }

        /// <summary>
        /// DispId 284 is the last number in this file, so a new method added after it would take
        /// 285 without shifting any existing id.
        /// </summary>
        [System.Runtime.InteropServices.DispId(284)]
        public void Remove_BackColorChanged(EventHandler Event)
        {
            // A null handler leaves the dialog's subscriptions unchanged.
            if (Event != null)
            {
                // Detaching works only if TakeHandler returns a delegate equal to the one attached
                // by Add_BackColorChanged. Under standard event removal, a mismatch leaves the
                // list unchanged without an exception.
                _QueuePathDialog.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _QueuePathDialog, Event, (sender, e) => {
                    // This wrapper is built on every remove call, even when no matching add ever
                    // happened.
                    Event.Invoke(sender, (EventArgs) e);
                });
            }
        }
        #endregion

        #endregion
    }
}
