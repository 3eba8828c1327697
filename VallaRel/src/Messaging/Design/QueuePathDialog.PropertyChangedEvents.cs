/*
 * Exposes the change-notification events of the dialog's underlying Windows Forms control to
 * callers that bind through dispatch identifiers rather than through C# events. An event gets
 * Add_/Remove_ methods in up to three forms. The first form takes a managed EventHandler, wraps it
 * in a forwarding lambda, hands it to ClrEventCallbacks.Instance.KeepHandler and attaches the
 * result to the Control event; the matching Remove detaches whatever TakeHandler returns. The
 * other two forms take a DelphiObject with either a native FunctionPointer or a Delegate, and pass
 * the event name and the _QueuePathDialog field straight to RegisterEventCallBack or
 * UnRegisterEventCallBack. State shared between calls lives in the ClrEventCallbacks singleton, so
 * a Remove should use the same overload, event name and handler as the Add it undoes.
 */
using System;
using System.Windows.Forms;

namespace VallaRel.Messaging.Design
{
    public partial class QueuePathDialog : IClrObject
    {
        /// <summary>
        /// Native-pointer subscription for BackColorChanged. This event's group spans identifiers
        /// 285 to 288 and has no EventHandler overload, so only the four registry-based members
        /// exist for it; most later events use a block of six.
        /// </summary>
        [System.Runtime.InteropServices.DispId(285)] 
        public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // DelphiObject and FunctionPointer are forwarded without any check, so an IntPtr.Zero
            // in either reaches RegisterEventCallBack as is. The dialog is passed as the raw
            // field, not cast to Control as the EventHandler overloads do.
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregistering takes only FunctionPointer, not DelphiObject, so the call passes just the
        /// event name, the dialog and the pointer. The name literal has to match the one used by
        /// the Add above for the pair to refer to the same event.
        /// </summary>
        [System.Runtime.InteropServices.DispId(286)] 
        public void Remove_BackColorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _QueuePathDialog, FunctionPointer);
        }

        /// <summary>
        /// Same member name as the pointer overload. C# picks between them by the type of the
        /// second parameter, and late-bound callers pick by the distinct dispatch identifier, which
        /// has to stay unique among the exposed members.
        /// </summary>
        [System.Runtime.InteropServices.DispId(287)] 
        public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The managed Delegate goes to the registry together with DelphiObject. This method
            // adds no null or signature check of its own.
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _QueuePathDialog, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removal by Delegate mirrors removal by pointer. DelphiObject is not passed, so only the
        /// event name, the dialog and the delegate are given to UnRegisterEventCallBack.
        /// </summary>
        [System.Runtime.InteropServices.DispId(288)] 
        public void Remove_BackColorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _QueuePathDialog, ADelegate);
        }

        /// <summary>
        /// Managed path. Unlike the overloads above, this attaches directly to the control's
        /// BackgroundImageChanged event, which Windows Forms raises when the BackgroundImage
        /// property changes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(289)] 
        public void Add_BackgroundImageChanged(EventHandler Event)
        {
            // A null Event makes the call a no-op. Without this guard the forwarding lambda would
            // still be attached, and it would throw NullReferenceException from Event.Invoke the
            // first time the event is raised.
            if (Event != null)
            {
                ((System.Windows.Forms.Control) _QueuePathDialog).BackgroundImageChanged +=
                    ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", ((System.Windows.Forms.Control) _QueuePathDialog), Event, (sender, e) => Event.Invoke(sender, e));
            }
        }

        /// <summary>
        /// Detaching with -= removes only a delegate equal to one already attached. The lambda
        /// written in this call is a new closure and is not equal to the one built in the Add
        /// overload. Whether the original handler comes off therefore depends on the delegate that
        /// TakeHandler returns for this name, control and Event.
        /// </summary>
        [System.Runtime.InteropServices.DispId(290)] 
        public void Remove_BackgroundImageChanged(EventHandler Event)
        {
            // Null is ignored here as well, which matches the Add overload. A null handler is
            // never attached, so there is nothing to detach.
            if (Event != null)
            {
                ((System.Windows.Forms.Control) _QueuePathDialog).BackgroundImageChanged -=
                    ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", ((System.Windows.Forms.Control) _QueuePathDialog), Event, (sender, e) => Event.Invoke(sender, e));
            }
        }

        /// <summary>
        /// Registry path for the same event. Each Remove overload calls only the counterpart of its
        /// own Add, so a subscription made here is undone through the pointer Remove below, not
        /// through the EventHandler Remove above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(291)] 
        public void Add_BackgroundImageChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The event name is a plain string. A typo would still compile and would simply pass a
            // different name to the registry.
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Counterpart of the pointer Add above. It passes the same name literal and the same
        /// dialog field, and leaves out DelphiObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(292)] 
        public void Remove_BackgroundImageChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _QueuePathDialog, FunctionPointer);
        }

        /// <summary>
        /// Delegate variant of the previous pointer Add. The same name string and dialog field are
        /// used; only the handler type differs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(293)] 
        public void Add_BackgroundImageChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _QueuePathDialog, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes by Delegate alone, in the same way as the BackColorChanged delegate Remove
        /// earlier.
        /// </summary>
        [System.Runtime.InteropServices.DispId(294)] 
        public void Remove_BackgroundImageChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _QueuePathDialog, ADelegate);
        }

        /// <summary>
        /// BackgroundImageLayoutChanged follows the six-member pattern at identifiers 295 to 300,
        /// in this order: managed add and remove, pointer add and remove, delegate add and remove.
        /// </summary>
        [System.Runtime.InteropServices.DispId(295)] 
        public void Add_BackgroundImageLayoutChanged(EventHandler Event)
        {
            // The left operand of += is evaluated before the right, so if _QueuePathDialog is not
            // a Control the cast throws InvalidCastException before KeepHandler runs, and nothing
            // is kept.
            if (Event != null)
            {
                ((System.Windows.Forms.Control) _QueuePathDialog).BackgroundImageLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", ((System.Windows.Forms.Control) _QueuePathDialog), Event, (sender, e) => Event.Invoke(sender, e));
            }
        }

        /// <summary>
        /// Uses TakeHandler instead of KeepHandler, with the same four arguments as the Add above.
        /// Those shared arguments are what pair this Remove with that Add.
        /// </summary>
        [System.Runtime.InteropServices.DispId(296)] 
        public void Remove_BackgroundImageLayoutChanged(EventHandler Event)
        {
            // A null Event skips both the cast and the TakeHandler call.
            if (Event != null)
            {
                ((System.Windows.Forms.Control) _QueuePathDialog).BackgroundImageLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", ((System.Windows.Forms.Control) _QueuePathDialog), Event, (sender, e) => Event.Invoke(sender, e));
            }
        }

        /// <summary>
        /// Native function pointer for BackgroundImageLayoutChanged. As with the other pointer
        /// overloads, nothing is validated before the registry call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(297)] 
        public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// DelphiObject is absent from this signature, as in every pointer Remove here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(298)] 
        public void Remove_BackgroundImageLayoutChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _QueuePathDialog, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration at identifier 299, with DelphiObject passed alongside the
        /// delegate.
        /// </summary>
        [System.Runtime.InteropServices.DispId(299)] 
        public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _QueuePathDialog, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Identifier 300 closes the BackgroundImageLayoutChanged block; the next event starts at
        /// 301.
        /// </summary>
        [System.Runtime.InteropServices.DispId(300)] 
        public void Remove_BackgroundImageLayoutChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _QueuePathDialog, ADelegate);
        }

        /// <summary>
        /// BindingContextChanged is raised when the control's BindingContext changes. It uses
        /// identifiers 301 to 306.
        /// </summary>
        [System.Runtime.InteropServices.DispId(301)] 
        public void Add_BindingContextChanged(EventHandler Event)
        {
            // Same guard and cast as the other managed Add overloads. The lambda forwards sender
            // and e unchanged, so the caller's handler receives whatever sender the control
            // passes, not this wrapper object.
            if (Event != null)
            {
                ((System.Windows.Forms.Control) _QueuePathDialog).BindingContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", ((System.Windows.Forms.Control) _QueuePathDialog), Event, (sender, e) => Event.Invoke(sender, e));
            }
        }

        /// <summary>
        /// Mirrors the Add above. The event name, the cast control and the Event passed to
        /// TakeHandler are the same values given to KeepHandler there.
        /// </summary>
        [System.Runtime.InteropServices.DispId(302)] 
        public void Remove_BindingContextChanged(EventHandler Event)
        {
            // The null check runs first, so a null Event never reaches the cast or TakeHandler.
            if (Event != null)
            {
                ((System.Windows.Forms.Control) _QueuePathDialog).BindingContextChanged -=
                    ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", ((System.Windows.Forms.Control) _QueuePathDialog), Event, (sender, e) => Event.Invoke(sender, e));
            }
        }

        /// <summary>
        /// Pointer registration for BindingContextChanged at identifier 303.
        /// </summary>
        [System.Runtime.InteropServices.DispId(303)] 
        public void Add_BindingContextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Pointer removal at 304, keyed by name, dialog and FunctionPointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(304)] 
        public void Remove_BindingContextChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _QueuePathDialog, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration at 305. Its Remove counterpart at 306 takes only the delegate.
        /// </summary>
        [System.Runtime.InteropServices.DispId(305)] 
        public void Add_BindingContextChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(306)] 
        public void Remove_BindingContextChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _QueuePathDialog, ADelegate);
        }

        /// <summary>
        /// CausesValidationChanged occupies identifiers 307 to 312, in the same order as the groups
        /// before it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(307)] 
        public void Add_CausesValidationChanged(EventHandler Event)
        {
            // The lambda captures the Event parameter, so the attached wrapper keeps the caller's
            // handler reachable for as long as the control holds the subscription.
            if (Event != null)
            {
                ((System.Windows.Forms.Control) _QueuePathDialog).CausesValidationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CausesValidationChanged", ((System.Windows.Forms.Control) _QueuePathDialog), Event, (sender, e) => Event.Invoke(sender, e));
            }
        }

        /// <summary>
        /// Remove counterpart at 308. It must be called with the same Event instance that was given
        /// to the Add at 307.
        /// </summary>
        [System.Runtime.InteropServices.DispId(308)] 
        public void Remove_CausesValidationChanged(EventHandler Event)
        {
            if (Event != null)
            {
                ((System.Windows.Forms.Control) _QueuePathDialog).CausesValidationChanged -=
                    ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CausesValidationChanged", ((System.Windows.Forms.Control) _QueuePathDialog), Event, (sender, e) => Event.Invoke(sender, e));
            }
        }

        /// <summary>
        /// Registry-based CausesValidationChanged subscription, separate from the managed one
        /// attached at 307.
        /// </summary>
        [System.Runtime.InteropServices.DispId(309)] 
        public void Add_CausesValidationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Only the pointer identifies what to unregister; DelphiObject plays no part in removal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(310)] 
        public void Remove_CausesValidationChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _QueuePathDialog, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration at 311. It can be used alongside the pointer form, because the two
        /// go through different overloads.
        /// </summary>
        [System.Runtime.InteropServices.DispId(311)] 
        public void Add_CausesValidationChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CausesValidationChanged", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(312)] 
        public void Remove_CausesValidationChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CausesValidationChanged", _QueuePathDialog, ADelegate);
        }

        /// <summary>
        /// ClientSizeChanged reports changes to the client area, which excludes borders and title
        /// bar; SizeChanged further down reports the outer size. It uses identifiers 313 to 318.
        /// </summary>
        [System.Runtime.InteropServices.DispId(313)] 
        public void Add_ClientSizeChanged(EventHandler Event)
        {
            // Attaches the wrapper returned by KeepHandler, not Event itself, so the control's
            // invocation list holds that wrapper.
            if (Event != null)
            {
                ((System.Windows.Forms.Control) _QueuePathDialog).ClientSizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ClientSizeChanged", ((System.Windows.Forms.Control) _QueuePathDialog), Event, (sender, e) => Event.Invoke(sender, e));
            }
        }

        /// <summary>
        /// The -= only has an effect when TakeHandler yields a delegate equal to the wrapper
        /// attached at 313.
        /// </summary>
        [System.Runtime.InteropServices.DispId(314)] 
        public void Remove_ClientSizeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                ((System.Windows.Forms.Control) _QueuePathDialog).ClientSizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ClientSizeChanged", ((System.Windows.Forms.Control) _QueuePathDialog), Event, (sender, e) => Event.Invoke(sender, e));
            }
        }

        /// <summary>
        /// Pointer registration for ClientSizeChanged at 315. The raw dialog field is passed
        /// without a cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(315)] 
        public void Add_ClientSizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(316)] 
        public void Remove_ClientSizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _QueuePathDialog, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration at 317, keyed by the literal ClientSizeChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(317)] 
        public void Add_ClientSizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ClientSizeChanged", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(318)] 
        public void Remove_ClientSizeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ClientSizeChanged", _QueuePathDialog, ADelegate);
        }

        /// <summary>
        /// ContextMenuChanged, at identifiers 319 to 324, is a different event from
        /// ContextMenuStripChanged at 325 to 330; each group passes its own name string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(319)] 
        public void Add_ContextMenuChanged(EventHandler Event)
        {
            // The Control cast is repeated inside the KeepHandler call, so the control passed to
            // the registry is the same object whose event is being attached.
            if (Event != null)
            {
                ((System.Windows.Forms.Control) _QueuePathDialog).ContextMenuChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuChanged", ((System.Windows.Forms.Control) _QueuePathDialog), Event, (sender, e) => Event.Invoke(sender, e));
            }
        }

        /// <summary>
        /// Managed removal for ContextMenuChanged. A null Event is skipped.
        /// </summary>
        [System.Runtime.InteropServices.DispId(320)] 
        public void Remove_ContextMenuChanged(EventHandler Event)
        {
            if (Event != null)
            {
                ((System.Windows.Forms.Control) _QueuePathDialog).ContextMenuChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuChanged", ((System.Windows.Forms.Control) _QueuePathDialog), Event, (sender, e) => Event.Invoke(sender, e));
            }
        }

        /// <summary>
        /// Pointer form at 321; nothing is checked before RegisterEventCallBack.
        /// </summary>
        [System.Runtime.InteropServices.DispId(321)] 
        public void Add_ContextMenuChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(322)] 
        public void Remove_ContextMenuChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _QueuePathDialog, FunctionPointer);
        }

        /// <summary>
        /// Delegate form at 323, paired with the Remove at 324.
        /// </summary>
        [System.Runtime.InteropServices.DispId(323)] 
        public void Add_ContextMenuChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuChanged", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(324)] 
        public void Remove_ContextMenuChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuChanged", _QueuePathDialog, ADelegate);
        }

        /// <summary>
        /// ContextMenuStripChanged is raised when the ContextMenuStrip property changes. It uses
        /// identifiers 325 to 330.
        /// </summary>
        [System.Runtime.InteropServices.DispId(325)] 
        public void Add_ContextMenuStripChanged(EventHandler Event)
        {
            // Same guard, cast and forwarding lambda as the other managed Add overloads, keyed by
            // the name ContextMenuStripChanged.
            if (Event != null)
            {
                ((System.Windows.Forms.Control) _QueuePathDialog).ContextMenuStripChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ContextMenuStripChanged", ((System.Windows.Forms.Control) _QueuePathDialog), Event, (sender, e) => Event.Invoke(sender, e));
            }
        }

        /// <summary>
        /// Detaches through TakeHandler under the same name and control that the Add above used.
        /// </summary>
        [System.Runtime.InteropServices.DispId(326)] 
        public void Remove_ContextMenuStripChanged(EventHandler Event)
        {
            if (Event != null)
            {
                ((System.Windows.Forms.Control) _QueuePathDialog).ContextMenuStripChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ContextMenuStripChanged", ((System.Windows.Forms.Control) _QueuePathDialog), Event, (sender, e) => Event.Invoke(sender, e));
            }
        }

        /// <summary>
        /// Pointer registration at 327. An IntPtr.Zero argument is forwarded unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(327)] 
        public void Add_ContextMenuStripChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(328)] 
        public void Remove_ContextMenuStripChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _QueuePathDialog, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration at 329; removal at 330 takes the delegate alone.
        /// </summary>
        [System.Runtime.InteropServices.DispId(329)] 
        public void Add_ContextMenuStripChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuStripChanged", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(330)] 
        public void Remove_ContextMenuStripChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuStripChanged", _QueuePathDialog, ADelegate);
        }

        /// <summary>
        /// CursorChanged starts at 331. Counting from BackgroundImageChanged at 289, each event's
        /// block begins 6 higher, so the eighth event in that run (index 7) begins at 289 + 6 × 7 =
        /// 331, and its Remove by Delegate sits at 331 + 5 = 336.
        /// </summary>
        [System.Runtime.InteropServices.DispId(331)] 
        public void Add_CursorChanged(EventHandler Event)
        {
            // A null Event leaves the control's CursorChanged subscriptions untouched.
            if (Event != null)
            {
                ((System.Windows.Forms.Control) _QueuePathDialog).CursorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CursorChanged", ((System.Windows.Forms.Control) _QueuePathDialog), Event, (sender, e) => Event.Invoke(sender, e));
            }
        }

        /// <summary>
        /// Managed removal at 332, paired with the Add at 331 through the shared name, control and
        /// Event.
        /// </summary>
        [System.Runtime.InteropServices.DispId(332)] 
        public void Remove_CursorChanged(EventHandler Event)
        {
            if (Event != null)
            {
                ((System.Windows.Forms.Control) _QueuePathDialog).CursorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CursorChanged", ((System.Windows.Forms.Control) _QueuePathDialog), Event, (sender, e) => Event.Invoke(sender, e));
            }
        }

        /// <summary>
        /// Pointer registration at 333.
        /// </summary>
        [System.Runtime.InteropServices.DispId(333)] 
        public void Add_CursorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(334)] 
        public void Remove_CursorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _QueuePathDialog, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration at 335.
        /// </summary>
        [System.Runtime.InteropServices.DispId(335)] 
        public void Add_CursorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CursorChanged", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(336)] 
        public void Remove_CursorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CursorChanged", _QueuePathDialog, ADelegate);
        }

        /// <summary>
        /// DockChanged, at identifiers 337 to 342, is raised when the Dock property changes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(337)] 
        public void Add_DockChanged(EventHandler Event)
        {
            // The wrapper forwards to Event, so the caller's handler runs on whatever thread the
            // control raises DockChanged on.
            if (Event != null)
            {
                ((System.Windows.Forms.Control) _QueuePathDialog).DockChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DockChanged", ((System.Windows.Forms.Control) _QueuePathDialog), Event, (sender, e) => Event.Invoke(sender, e));
            }
        }

        /// <summary>
        /// Removal at 338 mirrors the Add at 337.
        /// </summary>
        [System.Runtime.InteropServices.DispId(338)] 
        public void Remove_DockChanged(EventHandler Event)
        {
            if (Event != null)
            {
                ((System.Windows.Forms.Control) _QueuePathDialog).DockChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DockChanged", ((System.Windows.Forms.Control) _QueuePathDialog), Event, (sender, e) => Event.Invoke(sender, e));
            }
        }

        /// <summary>
        /// Pointer registration at 339; removal at 340 needs the same FunctionPointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(339)] 
        public void Add_DockChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(340)] 
        public void Remove_DockChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _QueuePathDialog, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(341)] 
        public void Add_DockChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DockChanged", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(342)] 
        public void Remove_DockChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DockChanged", _QueuePathDialog, ADelegate);
        }

        /// <summary>
        /// EnabledChanged is raised when the Enabled property changes. It uses identifiers 343 to
        /// 348.
        /// </summary>
        [System.Runtime.InteropServices.DispId(343)] 
        public void Add_EnabledChanged(EventHandler Event)
        {
            // Managed subscription is skipped for a null Event, so there is no wrapper that would
            // throw later.
            if (Event != null)
            {
                ((System.Windows.Forms.Control) _QueuePathDialog).EnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("EnabledChanged", ((System.Windows.Forms.Control) _QueuePathDialog), Event, (sender, e) => Event.Invoke(sender, e));
            }
        }

        [System.Runtime.InteropServices.DispId(344)] 
        public void Remove_EnabledChanged(EventHandler Event)
        {
            if (Event != null)
            {
                ((System.Windows.Forms.Control) _QueuePathDialog).EnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("EnabledChanged", ((System.Windows.Forms.Control) _QueuePathDialog), Event, (sender, e) => Event.Invoke(sender, e));
            }
        }

        /// <summary>
        /// Registry-based EnabledChanged subscription at 345, independent of the managed one at
        /// 343.
        /// </summary>
        [System.Runtime.InteropServices.DispId(345)] 
        public void Add_EnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(346)] 
        public void Remove_EnabledChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _QueuePathDialog, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(347)] 
        public void Add_EnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("EnabledChanged", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(348)] 
        public void Remove_EnabledChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("EnabledChanged", _QueuePathDialog, ADelegate);
        }

        /// <summary>
        /// FontChanged, at identifiers 349 to 354, is raised when the Font property changes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(349)] 
        public void Add_FontChanged(EventHandler Event)
        {
            // Attaches the KeepHandler result under the name FontChanged; the Remove at 350 passes
            // the same name to TakeHandler.
            if (Event != null)
            {
                ((System.Windows.Forms.Control) _QueuePathDialog).FontChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("FontChanged", ((System.Windows.Forms.Control) _QueuePathDialog), Event, (sender, e) => Event.Invoke(sender, e));
            }
        }

        [System.Runtime.InteropServices.DispId(350)] 
        public void Remove_FontChanged(EventHandler Event)
        {
            if (Event != null)
            {
                ((System.Windows.Forms.Control) _QueuePathDialog).FontChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("FontChanged", ((System.Windows.Forms.Control) _QueuePathDialog), Event, (sender, e) => Event.Invoke(sender, e));
            }
        }

        /// <summary>
        /// Pointer registration at 351; the name literal must match the one used by the Remove at
        /// 352.
        /// </summary>
        [System.Runtime.InteropServices.DispId(351)] 
        public void Add_FontChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(352)] 
        public void Remove_FontChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _QueuePathDialog, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(353)] 
        public void Add_FontChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FontChanged", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(354)] 
        public void Remove_FontChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FontChanged", _QueuePathDialog, ADelegate);
        }

        /// <summary>
        /// ForeColorChanged, at identifiers 355 to 360, follows the same six-member order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(355)] 
        public void Add_ForeColorChanged(EventHandler Event)
        {
            // Same null guard and Control cast as the other managed Add overloads.
            if (Event != null)
            {
                ((System.Windows.Forms.Control) _QueuePathDialog).ForeColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ForeColorChanged", ((System.Windows.Forms.Control) _QueuePathDialog), Event, (sender, e) => Event.Invoke(sender, e));
            }
        }

        [System.Runtime.InteropServices.DispId(356)] 
        public void Remove_ForeColorChanged(EventHandler Event)
        {
            if (Event != null)
            {
                ((System.Windows.Forms.Control) _QueuePathDialog).ForeColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ForeColorChanged", ((System.Windows.Forms.Control) _QueuePathDialog), Event, (sender, e) => Event.Invoke(sender, e));
            }
        }

        /// <summary>
        /// Pointer registration at 357; DelphiObject is given here but not to the Remove at 358.
        /// </summary>
        [System.Runtime.InteropServices.DispId(357)] 
        public void Add_ForeColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(358)] 
        public void Remove_ForeColorChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _QueuePathDialog, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(359)] 
        public void Add_ForeColorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ForeColorChanged", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(360)] 
        public void Remove_ForeColorChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ForeColorChanged", _QueuePathDialog, ADelegate);
        }

        /// <summary>
        /// LocationChanged, at identifiers 361 to 366, is raised when the Location property
        /// changes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(361)] 
        public void Add_LocationChanged(EventHandler Event)
        {
            // A null Event is skipped; otherwise the forwarding wrapper is attached to
            // LocationChanged.
            if (Event != null)
            {
                ((System.Windows.Forms.Control) _QueuePathDialog).LocationChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LocationChanged", ((System.Windows.Forms.Control) _QueuePathDialog), Event, (sender, e) => Event.Invoke(sender, e));
            }
        }

        [System.Runtime.InteropServices.DispId(362)] 
        public void Remove_LocationChanged(EventHandler Event)
        {
            if (Event != null)
            {
                ((System.Windows.Forms.Control) _QueuePathDialog).LocationChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LocationChanged", ((System.Windows.Forms.Control) _QueuePathDialog), Event, (sender, e) => Event.Invoke(sender, e));
            }
        }

        /// <summary>
        /// Pointer form at 363.
        /// </summary>
        [System.Runtime.InteropServices.DispId(363)] 
        public void Add_LocationChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(364)] 
        public void Remove_LocationChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _QueuePathDialog, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(365)] 
        public void Add_LocationChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LocationChanged", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(366)] 
        public void Remove_LocationChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LocationChanged", _QueuePathDialog, ADelegate);
        }

        /// <summary>
        /// RegionChanged, at identifiers 367 to 372, is raised when the Region property changes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(367)] 
        public void Add_RegionChanged(EventHandler Event)
        {
            // Managed add, keyed by RegionChanged, with the same null guard.
            if (Event != null)
            {
                ((System.Windows.Forms.Control) _QueuePathDialog).RegionChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RegionChanged", ((System.Windows.Forms.Control) _QueuePathDialog), Event, (sender, e) => Event.Invoke(sender, e));
            }
        }

        [System.Runtime.InteropServices.DispId(368)] 
        public void Remove_RegionChanged(EventHandler Event)
        {
            if (Event != null)
            {
                ((System.Windows.Forms.Control) _QueuePathDialog).RegionChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RegionChanged", ((System.Windows.Forms.Control) _QueuePathDialog), Event, (sender, e) => Event.Invoke(sender, e));
            }
        }

        /// <summary>
        /// Pointer registration at 369; removal at 370 is by pointer only.
        /// </summary>
        [System.Runtime.InteropServices.DispId(369)] 
        public void Add_RegionChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(370)] 
        public void Remove_RegionChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _QueuePathDialog, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(371)] 
        public void Add_RegionChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RegionChanged", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(372)] 
        public void Remove_RegionChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RegionChanged", _QueuePathDialog, ADelegate);
        }

        /// <summary>
        /// RightToLeftChanged, at identifiers 373 to 378, is raised when the RightToLeft property
        /// changes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(373)] 
        public void Add_RightToLeftChanged(EventHandler Event)
        {
            // Managed add for RightToLeftChanged; the cast to Control is evaluated before
            // KeepHandler.
            if (Event != null)
            {
                ((System.Windows.Forms.Control) _QueuePathDialog).RightToLeftChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftChanged", ((System.Windows.Forms.Control) _QueuePathDialog), Event, (sender, e) => Event.Invoke(sender, e));
            }
        }

        [System.Runtime.InteropServices.DispId(374)] 
        public void Remove_RightToLeftChanged(EventHandler Event)
        {
            if (Event != null)
            {
                ((System.Windows.Forms.Control) _QueuePathDialog).RightToLeftChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftChanged", ((System.Windows.Forms.Control) _QueuePathDialog), Event, (sender, e) => Event.Invoke(sender, e));
            }
        }

        /// <summary>
        /// Pointer registration at 375.
        /// </summary>
        [System.Runtime.InteropServices.DispId(375)] 
        public void Add_RightToLeftChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(376)] 
        public void Remove_RightToLeftChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _QueuePathDialog, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(377)] 
        public void Add_RightToLeftChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftChanged", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(378)] 
        public void Remove_RightToLeftChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftChanged", _QueuePathDialog, ADelegate);
        }

        /// <summary>
        /// SizeChanged starts at 379, which is 289 + 6 × 15, the sixteenth block after
        /// BackgroundImageChanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(379)] 
        public void Add_SizeChanged(EventHandler Event)
        {
            // Managed add, keyed by the literal SizeChanged; a null Event leaves the control
            // untouched.
            if (Event != null)
            {
                ((System.Windows.Forms.Control) _QueuePathDialog).SizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SizeChanged", ((System.Windows.Forms.Control) _QueuePathDialog), Event, (sender, e) => Event.Invoke(sender, e));
            }
        }

        /// <summary>
        /// Managed removal at 380 through TakeHandler, using the same arguments as the Add at 379.
        /// </summary>
        [System.Runtime.InteropServices.DispId(380)] 
        public void Remove_SizeChanged(EventHandler Event)
        {
            if (Event != null)
            {
                ((System.Windows.Forms.Control) _QueuePathDialog).SizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SizeChanged", ((System.Windows.Forms.Control) _QueuePathDialog), Event, (sender, e) => Event.Invoke(sender, e));
            }
        }

        /// <summary>
        /// Pointer registration at 381; the Remove at 382 takes only the pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(381)] 
        public void Add_SizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(382)] 
        public void Remove_SizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _QueuePathDialog, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for SizeChanged at 383, the highest identifier used here. It
        /// passes DelphiObject, the delegate, the name and the raw dialog field to
        /// RegisterEventCallBack.
        /// </summary>
        [System.Runtime.InteropServices.DispId(383)] 
        public void Add_SizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _QueuePathDialog, DelphiObject, ADelegate);
        }
    }
}
