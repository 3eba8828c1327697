/*
 * Exposes the dialog's lifecycle, menu, input-language, layout, scroll and appearance events to
 * callers that bind by dispatch ID. Each method forwards to the shared ClrEventCallbacks.Instance,
 * passing an event-name string and the wrapped _ServiceInstallerDialog. Most events come in up to
 * three add/remove pairs. The first takes a managed handler, wraps it in a lambda and attaches it
 * with += or detaches it with -=. The second takes a Delphi object and a raw function pointer, and
 * the third takes a Delphi object and a Delegate; both of these go to RegisterEventCallBack and
 * UnRegisterEventCallBack. Removal only makes sense with the same event name and the same handler,
 * pointer or delegate that was used to add.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.IO.Ports;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Windows.Input;
namespace VallaRel.ServiceProcess.Design
{
    public partial class ServiceInstallerDialog : IClrObject
    {
        /// <summary>
        /// FormClosing is offered here only as the Delphi-object-plus-Delegate pair. The delegate
        /// goes straight to the registry, with no null check and no managed wrapper. IDispatch
        /// clients bind to the DispId numbers, which run upward from 211 through this file, so each
        /// number must stay unique and unchanged for callers that have cached it.
        /// </summary>
        [DispId(211)]
        public void Add_FormClosing(IntPtr DelphiObject, Delegate ADelegate)
        {
             // The event-name string tells the registry which dialog event to attach to. It must
             // be spelled exactly as in Remove_FormClosing, so that both calls refer to the same
             // registration.
             ClrEventCallbacks.Instance.RegisterEventCallBack("FormClosing", _ServiceInstallerDialog, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removal takes only the delegate, not the Delphi object that was passed when adding. The
        /// registry therefore receives just the event name, the dialog and the delegate to find the
        /// entry.
        /// </summary>
        [DispId(212)]
        public void Remove_FormClosing(Delegate ADelegate)
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormClosing", _ServiceInstallerDialog, ADelegate);
        }

        /// <summary>
        /// Managed callers pass a VallaRel handler type. It cannot be attached to the
        /// System.Windows.Forms event directly, because the delegate types differ, so a lambda of
        /// the library type forwards each raise to it.
        /// </summary>
        [DispId(213)]
        public void Add_FormClosed(VallaRel.Windows.Forms.FormClosedEventHandler Event)
        {
            // A null handler is skipped instead of wrapped. Otherwise the lambda would invoke a
            // null delegate and throw NullReferenceException every time the form closes.
            if (Event != null)
            {
            	// Every call builds a new lambda around Event. Adding the same handler twice
            	// subscribes two wrappers, and Event then runs twice each time FormClosed is
            	// raised. The cast throws InvalidCastException when the raised args are not a
            	// VallaRel FormClosedEventArgs, and that exception reaches the code that raised
            	// the event.
            	_ServiceInstallerDialog.FormClosed += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.FormClosedEventHandler>("FormClosed", _ServiceInstallerDialog, Event, (sender, e)=>{ Event(sender, (VallaRel.Windows.Forms.FormClosedEventArgs)e); });
            }
        }

        /// <summary>
        /// Detaching with -= needs the exact delegate instance that was attached. The lambda built
        /// here is a new closure and never equals the one built in Add_FormClosed. Removal
        /// therefore only works if TakeHandler returns the wrapper stored by KeepHandler for the
        /// same name, dialog and Event.
        /// </summary>
        [DispId(214)]
        public void Remove_FormClosed(VallaRel.Windows.Forms.FormClosedEventHandler Event)
        {
            // A null handler was never wrapped by Add_FormClosed, so there is nothing to detach
            // and the call does nothing.
            if (Event != null)
            {
            	// If the delegate that TakeHandler returns does not match a subscribed wrapper, -=
            	// silently removes nothing. The earlier wrapper then keeps firing, and no error is
            	// raised.
            	_ServiceInstallerDialog.FormClosed -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.FormClosedEventHandler>("FormClosed", _ServiceInstallerDialog, Event, (sender, e)=>{ Event(sender, (VallaRel.Windows.Forms.FormClosedEventArgs)e); });
            }
        }

        /// <summary>
        /// Native callers register with an object handle and a raw function pointer. Both reach the
        /// registry unchanged. How the pointer is invoked when the form closes is decided entirely
        /// inside ClrEventCallbacks.
        /// </summary>
        [DispId(215)]
        public void Add_FormClosed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("FormClosed", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// This call carries no Delphi object handle. The event name, the dialog and the pointer
        /// are all the registry receives to pick which registration to drop.
        /// </summary>
        [DispId(216)]
        public void Remove_FormClosed(IntPtr FunctionPointer)
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormClosed", _ServiceInstallerDialog, FunctionPointer);
        }

        /// <summary>
        /// The third form of FormClosed pairs a Delphi object with a managed Delegate. There is no
        /// null check here, so a null ADelegate reaches RegisterEventCallBack as it was passed.
        /// </summary>
        [DispId(217)]
        public void Add_FormClosed(IntPtr DelphiObject, Delegate ADelegate)
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("FormClosed", _ServiceInstallerDialog, DelphiObject, ADelegate);
        }

        /// <summary>
        /// This must be given the same delegate instance that was passed to Add_FormClosed(IntPtr,
        /// Delegate). The FormClosed string must also match for the registration to be found.
        /// </summary>
        [DispId(218)]
        public void Remove_FormClosed(Delegate ADelegate)
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("FormClosed", _ServiceInstallerDialog, ADelegate);
        }


        /// <summary>
        /// Load already uses the library EventHandler type, so the lambda passes sender and e
        /// through without a cast. The wrapper is still created and handed to KeepHandler, and
        /// removal still depends on TakeHandler returning that instance.
        /// </summary>
        [DispId(219)]
        public void Add_Load(EventHandler Event)
        {
            if (Event != null)
            {
            	// WinForms raises Load once, before the form is first displayed. A handler added
            	// after that point never sees the load that already happened.
            	_ServiceInstallerDialog.Load += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Load", _ServiceInstallerDialog, Event, (sender, e)=>{ Event(sender, e); });
            }
        }

        [DispId(220)]
        public void Remove_Load(EventHandler Event)
        {
            // Null is ignored here, mirroring Add_Load, so removing null is a harmless no-op.
            if (Event != null)
            {
            	// This call must use the same event name, dialog and handler as Add_Load. A change
            	// to the "Load" string in one of the two calls has to be made in the other too.
            	_ServiceInstallerDialog.Load -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Load", _ServiceInstallerDialog, Event, (sender, e)=>{ Event(sender, e); });
            }
        }

        /// <summary>
        /// The pointer and Delegate overloads for Load follow the FormClosed pattern. Their
        /// arguments go to the registry as given, with the "Load" string choosing the event.
        /// </summary>
        [DispId(221)]
        public void Add_Load(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
        }

        [DispId(222)]
        public void Remove_Load(IntPtr FunctionPointer)
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _ServiceInstallerDialog, FunctionPointer);
        }

        [DispId(223)]
        public void Add_Load(IntPtr DelphiObject, Delegate ADelegate)
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _ServiceInstallerDialog, DelphiObject, ADelegate);
        }

        [DispId(224)]
        public void Remove_Load(Delegate ADelegate)
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _ServiceInstallerDialog, ADelegate);
        }


        /// <summary>
        /// MdiChildActivate is attached to the dialog itself. WinForms raises it when an MDI child
        /// of this form is activated or closed, so on a form that is not an MDI container the
        /// handler does not run.
        /// </summary>
        [DispId(225)]
        public void Add_MdiChildActivate(EventHandler Event)
        {
            if (Event != null)
            {
            	_ServiceInstallerDialog.MdiChildActivate += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MdiChildActivate", _ServiceInstallerDialog, Event, (sender, e)=>{ Event(sender, e); });
            }
        }

        [DispId(226)]
        public void Remove_MdiChildActivate(EventHandler Event)
        {
            if (Event != null)
            {
            	_ServiceInstallerDialog.MdiChildActivate -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MdiChildActivate", _ServiceInstallerDialog, Event, (sender, e)=>{ Event(sender, e); });
            }
        }

        /// <summary>
        /// The native registration for MdiChildActivate uses the same registry call as the other
        /// events; only the event-name string differs.
        /// </summary>
        [DispId(227)]
        public void Add_MdiChildActivate(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("MdiChildActivate", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
        }

        [DispId(228)]
        public void Remove_MdiChildActivate(IntPtr FunctionPointer)
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("MdiChildActivate", _ServiceInstallerDialog, FunctionPointer);
        }

        [DispId(229)]
        public void Add_MdiChildActivate(IntPtr DelphiObject, Delegate ADelegate)
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("MdiChildActivate", _ServiceInstallerDialog, DelphiObject, ADelegate);
        }

        [DispId(230)]
        public void Remove_MdiChildActivate(Delegate ADelegate)
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("MdiChildActivate", _ServiceInstallerDialog, ADelegate);
        }


        /// <summary>
        /// MenuComplete is wired like Load: the managed handler is wrapped without an args
        /// conversion, and the pointer and Delegate overloads go straight to the registry.
        /// </summary>
        [DispId(231)]
        public void Add_MenuComplete(EventHandler Event)
        {
            if (Event != null)
            {
            	// Each Add_MenuComplete call passes its own fresh lambda to KeepHandler. Whether
            	// two adds of one handler are kept as separate entries depends on the registry,
            	// but the form receives one += per call.
            	_ServiceInstallerDialog.MenuComplete += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MenuComplete", _ServiceInstallerDialog, Event, (sender, e)=>{ Event(sender, e); });
            }
        }

        [DispId(232)]
        public void Remove_MenuComplete(EventHandler Event)
        {
            if (Event != null)
            {
            	_ServiceInstallerDialog.MenuComplete -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MenuComplete", _ServiceInstallerDialog, Event, (sender, e)=>{ Event(sender, e); });
            }
        }

        [DispId(233)]
        public void Add_MenuComplete(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("MenuComplete", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
        }

        [DispId(234)]
        public void Remove_MenuComplete(IntPtr FunctionPointer)
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("MenuComplete", _ServiceInstallerDialog, FunctionPointer);
        }

        [DispId(235)]
        public void Add_MenuComplete(IntPtr DelphiObject, Delegate ADelegate)
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("MenuComplete", _ServiceInstallerDialog, DelphiObject, ADelegate);
        }

        [DispId(236)]
        public void Remove_MenuComplete(Delegate ADelegate)
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("MenuComplete", _ServiceInstallerDialog, ADelegate);
        }


        /// <summary>
        /// MenuStart pairs with MenuComplete. A caller that tracks open menus should add both
        /// handlers, or it will see starts without completions, or the reverse.
        /// </summary>
        [DispId(237)]
        public void Add_MenuStart(EventHandler Event)
        {
            if (Event != null)
            {
            	_ServiceInstallerDialog.MenuStart += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MenuStart", _ServiceInstallerDialog, Event, (sender, e)=>{ Event(sender, e); });
            }
        }

        [DispId(238)]
        public void Remove_MenuStart(EventHandler Event)
        {
            if (Event != null)
            {
            	_ServiceInstallerDialog.MenuStart -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MenuStart", _ServiceInstallerDialog, Event, (sender, e)=>{ Event(sender, e); });
            }
        }

        [DispId(239)]
        public void Add_MenuStart(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("MenuStart", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// The pointer given here must be the one passed to Add_MenuStart(IntPtr, IntPtr); the
        /// Delphi object is not needed to remove it.
        /// </summary>
        [DispId(240)]
        public void Remove_MenuStart(IntPtr FunctionPointer)
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("MenuStart", _ServiceInstallerDialog, FunctionPointer);
        }

        [DispId(241)]
        public void Add_MenuStart(IntPtr DelphiObject, Delegate ADelegate)
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("MenuStart", _ServiceInstallerDialog, DelphiObject, ADelegate);
        }

        [DispId(242)]
        public void Remove_MenuStart(Delegate ADelegate)
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("MenuStart", _ServiceInstallerDialog, ADelegate);
        }


        /// <summary>
        /// InputLanguageChanged takes a VallaRel handler type, so the wrapper has to convert the
        /// args before calling it.
        /// </summary>
        [DispId(243)]
        public void Add_InputLanguageChanged(VallaRel.Windows.Forms.InputLanguageChangedEventHandler Event)
        {
            // A null handler is ignored, so no wrapper is created that would call a null delegate
            // on every language change.
            if (Event != null)
            {
            	// The cast throws InvalidCastException when the args are not a VallaRel
            	// InputLanguageChangedEventArgs. A new wrapper is built on each call, so duplicate
            	// adds run the handler more than once.
            	_ServiceInstallerDialog.InputLanguageChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InputLanguageChangedEventHandler>("InputLanguageChanged", _ServiceInstallerDialog, Event, (sender, e)=>{ Event(sender, (VallaRel.Windows.Forms.InputLanguageChangedEventArgs)e); });
            }
        }

        [DispId(244)]
        public void Remove_InputLanguageChanged(VallaRel.Windows.Forms.InputLanguageChangedEventHandler Event)
        {
            if (Event != null)
            {
            	// The generic argument given to TakeHandler must be the library
            	// InputLanguageChangedEventHandler type. -= on the form event only accepts that
            	// delegate type, so Add and Remove must agree on it.
            	_ServiceInstallerDialog.InputLanguageChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InputLanguageChangedEventHandler>("InputLanguageChanged", _ServiceInstallerDialog, Event, (sender, e)=>{ Event(sender, (VallaRel.Windows.Forms.InputLanguageChangedEventArgs)e); });
            }
        }

        /// <summary>
        /// Unlike the managed overload, this path performs no args cast. The registry receives only
        /// the event name, the dialog, the object handle and the pointer.
        /// </summary>
        [DispId(245)]
        public void Add_InputLanguageChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("InputLanguageChanged", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
        }

        [DispId(246)]
        public void Remove_InputLanguageChanged(IntPtr FunctionPointer)
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("InputLanguageChanged", _ServiceInstallerDialog, FunctionPointer);
        }

        [DispId(247)]
        public void Add_InputLanguageChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("InputLanguageChanged", _ServiceInstallerDialog, DelphiObject, ADelegate);
        }

        [DispId(248)]
        public void Remove_InputLanguageChanged(Delegate ADelegate)
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("InputLanguageChanged", _ServiceInstallerDialog, ADelegate);
        }


        /// <summary>
        /// InputLanguageChanging follows the same handler-type pattern as InputLanguageChanged,
        /// using its own VallaRel handler and args types.
        /// </summary>
        [DispId(249)]
        public void Add_InputLanguageChanging(VallaRel.Windows.Forms.InputLanguageChangingEventHandler Event)
        {
            // A null handler is skipped, which keeps the forwarding lambda from calling a null
            // delegate while the language is changing.
            if (Event != null)
            {
            	// The cast throws InvalidCastException when the raised args are not a VallaRel
            	// InputLanguageChangingEventArgs.
            	_ServiceInstallerDialog.InputLanguageChanging += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.InputLanguageChangingEventHandler>("InputLanguageChanging", _ServiceInstallerDialog, Event, (sender, e)=>{ Event(sender, (VallaRel.Windows.Forms.InputLanguageChangingEventArgs)e); });
            }
        }

        [DispId(250)]
        public void Remove_InputLanguageChanging(VallaRel.Windows.Forms.InputLanguageChangingEventHandler Event)
        {
            if (Event != null)
            {
            	// This mirrors the add: same event name, same handler, and a cast lambda of the
            	// library InputLanguageChangingEventHandler type, as -= on InputLanguageChanging
            	// requires.
            	_ServiceInstallerDialog.InputLanguageChanging -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.InputLanguageChangingEventHandler>("InputLanguageChanging", _ServiceInstallerDialog, Event, (sender, e)=>{ Event(sender, (VallaRel.Windows.Forms.InputLanguageChangingEventArgs)e); });
            }
        }

        [DispId(251)]
        public void Add_InputLanguageChanging(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
             // The InputLanguageChanging string must match the one used in
             // Remove_InputLanguageChanging(IntPtr) for the registration to be found again.
             ClrEventCallbacks.Instance.RegisterEventCallBack("InputLanguageChanging", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
        }

        [DispId(252)]
        public void Remove_InputLanguageChanging(IntPtr FunctionPointer)
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("InputLanguageChanging", _ServiceInstallerDialog, FunctionPointer);
        }

        [DispId(253)]
        public void Add_InputLanguageChanging(IntPtr DelphiObject, Delegate ADelegate)
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("InputLanguageChanging", _ServiceInstallerDialog, DelphiObject, ADelegate);
        }

        [DispId(254)]
        public void Remove_InputLanguageChanging(Delegate ADelegate)
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("InputLanguageChanging", _ServiceInstallerDialog, ADelegate);
        }


        /// <summary>
        /// RightToLeftLayoutChanged is raised after the form's RightToLeftLayout property changes.
        /// EventArgs pass through unchanged, as with Load.
        /// </summary>
        [DispId(255)]
        public void Add_RightToLeftLayoutChanged(EventHandler Event)
        {
            if (Event != null)
            {
            	_ServiceInstallerDialog.RightToLeftLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RightToLeftLayoutChanged", _ServiceInstallerDialog, Event, (sender, e)=>{ Event(sender, e); });
            }
        }

        [DispId(256)]
        public void Remove_RightToLeftLayoutChanged(EventHandler Event)
        {
            // The null guard mirrors Add_RightToLeftLayoutChanged. Without it, TakeHandler would
            // be asked about a handler that was never kept.
            if (Event != null)
            {
            	_ServiceInstallerDialog.RightToLeftLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RightToLeftLayoutChanged", _ServiceInstallerDialog, Event, (sender, e)=>{ Event(sender, e); });
            }
        }

        [DispId(257)]
        public void Add_RightToLeftLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftLayoutChanged", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
        }

        [DispId(258)]
        public void Remove_RightToLeftLayoutChanged(IntPtr FunctionPointer)
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftLayoutChanged", _ServiceInstallerDialog, FunctionPointer);
        }

        [DispId(259)]
        public void Add_RightToLeftLayoutChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("RightToLeftLayoutChanged", _ServiceInstallerDialog, DelphiObject, ADelegate);
        }

        [DispId(260)]
        public void Remove_RightToLeftLayoutChanged(Delegate ADelegate)
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("RightToLeftLayoutChanged", _ServiceInstallerDialog, ADelegate);
        }


        /// <summary>
        /// WinForms raises Shown only the first time the form is displayed. A handler added
        /// afterwards is never called for that display, and removing it later is still valid.
        /// </summary>
        [DispId(261)]
        public void Add_Shown(EventHandler Event)
        {
            if (Event != null)
            {
            	_ServiceInstallerDialog.Shown += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Shown", _ServiceInstallerDialog, Event, (sender, e)=>{ Event(sender, e); });
            }
        }

        [DispId(262)]
        public void Remove_Shown(EventHandler Event)
        {
            if (Event != null)
            {
            	// Removal relies on TakeHandler giving back the wrapper that Add_Shown stored. A
            	// freshly built lambda alone would not detach anything.
            	_ServiceInstallerDialog.Shown -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Shown", _ServiceInstallerDialog, Event, (sender, e)=>{ Event(sender, e); });
            }
        }

        [DispId(263)]
        public void Add_Shown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("Shown", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
        }

        [DispId(264)]
        public void Remove_Shown(IntPtr FunctionPointer)
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("Shown", _ServiceInstallerDialog, FunctionPointer);
        }

        [DispId(265)]
        public void Add_Shown(IntPtr DelphiObject, Delegate ADelegate)
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("Shown", _ServiceInstallerDialog, DelphiObject, ADelegate);
        }

        [DispId(266)]
        public void Remove_Shown(Delegate ADelegate)
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("Shown", _ServiceInstallerDialog, ADelegate);
        }


        /// <summary>
        /// ResizeBegin and ResizeEnd bracket a move or resize made by the user. A caller that needs
        /// matched pairs should add both before the user can start dragging; adding ResizeEnd
        /// mid-drag can produce an end without a begin.
        /// </summary>
        [DispId(267)]
        public void Add_ResizeBegin(EventHandler Event)
        {
            if (Event != null)
            {
            	_ServiceInstallerDialog.ResizeBegin += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ResizeBegin", _ServiceInstallerDialog, Event, (sender, e)=>{ Event(sender, e); });
            }
        }

        [DispId(268)]
        public void Remove_ResizeBegin(EventHandler Event)
        {
            if (Event != null)
            {
            	_ServiceInstallerDialog.ResizeBegin -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ResizeBegin", _ServiceInstallerDialog, Event, (sender, e)=>{ Event(sender, e); });
            }
        }

        [DispId(269)]
        public void Add_ResizeBegin(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("ResizeBegin", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
        }

        [DispId(270)]
        public void Remove_ResizeBegin(IntPtr FunctionPointer)
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("ResizeBegin", _ServiceInstallerDialog, FunctionPointer);
        }

        [DispId(271)]
        public void Add_ResizeBegin(IntPtr DelphiObject, Delegate ADelegate)
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("ResizeBegin", _ServiceInstallerDialog, DelphiObject, ADelegate);
        }

        [DispId(272)]
        public void Remove_ResizeBegin(Delegate ADelegate)
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("ResizeBegin", _ServiceInstallerDialog, ADelegate);
        }


        /// <summary>
        /// ResizeEnd follows the same three add/remove forms as ResizeBegin, keyed by its own
        /// event-name string.
        /// </summary>
        [DispId(273)]
        public void Add_ResizeEnd(EventHandler Event)
        {
            if (Event != null)
            {
            	_ServiceInstallerDialog.ResizeEnd += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("ResizeEnd", _ServiceInstallerDialog, Event, (sender, e)=>{ Event(sender, e); });
            }
        }

        [DispId(274)]
        public void Remove_ResizeEnd(EventHandler Event)
        {
            if (Event != null)
            {
            	_ServiceInstallerDialog.ResizeEnd -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("ResizeEnd", _ServiceInstallerDialog, Event, (sender, e)=>{ Event(sender, e); });
            }
        }

        /// <summary>
        /// A native caller registering both ResizeBegin and ResizeEnd makes two separate registry
        /// entries. Each must be removed with its own event name.
        /// </summary>
        [DispId(275)]
        public void Add_ResizeEnd(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("ResizeEnd", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
        }

        [DispId(276)]
        public void Remove_ResizeEnd(IntPtr FunctionPointer)
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("ResizeEnd", _ServiceInstallerDialog, FunctionPointer);
        }

        [DispId(277)]
        public void Add_ResizeEnd(IntPtr DelphiObject, Delegate ADelegate)
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("ResizeEnd", _ServiceInstallerDialog, DelphiObject, ADelegate);
        }

        [DispId(278)]
        public void Remove_ResizeEnd(Delegate ADelegate)
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("ResizeEnd", _ServiceInstallerDialog, ADelegate);
        }


        /// <summary>
        /// Scroll is the last event here with a VallaRel handler type, and it converts the args the
        /// same way the input-language events do.
        /// </summary>
        [DispId(279)]
        public void Add_Scroll(VallaRel.Windows.Forms.ScrollEventHandler Event)
        {
            // A null Event is skipped, so no wrapper is subscribed that would throw
            // NullReferenceException on each scroll.
            if (Event != null)
            {
            	// The cast throws InvalidCastException when the raised args are not a VallaRel
            	// ScrollEventArgs. Each call adds a separate wrapper.
            	_ServiceInstallerDialog.Scroll += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", _ServiceInstallerDialog, Event, (sender, e)=>{ Event(sender, (VallaRel.Windows.Forms.ScrollEventArgs)e); });
            }
        }

        [DispId(280)]
        public void Remove_Scroll(VallaRel.Windows.Forms.ScrollEventHandler Event)
        {
            if (Event != null)
            {
            	// The ScrollEventHandler type argument and the "Scroll" string must match
            	// Add_Scroll exactly. Otherwise TakeHandler is asked for a different entry and -=
            	// leaves the first wrapper attached.
            	_ServiceInstallerDialog.Scroll -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.ScrollEventHandler>("Scroll", _ServiceInstallerDialog, Event, (sender, e)=>{ Event(sender, (VallaRel.Windows.Forms.ScrollEventArgs)e); });
            }
        }

        /// <summary>
        /// The native Scroll registration does no args conversion in this file. ScrollEventArgs
        /// handling for the pointer is left to the registry.
        /// </summary>
        [DispId(281)]
        public void Add_Scroll(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
        }

        [DispId(282)]
        public void Remove_Scroll(IntPtr FunctionPointer)
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll", _ServiceInstallerDialog, FunctionPointer);
        }

        [DispId(283)]
        public void Add_Scroll(IntPtr DelphiObject, Delegate ADelegate)
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("Scroll", _ServiceInstallerDialog, DelphiObject, ADelegate);
        }

        [DispId(284)]
        public void Remove_Scroll(Delegate ADelegate)
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("Scroll", _ServiceInstallerDialog, ADelegate);
        }


        /// <summary>
        /// BackColorChanged is raised after the BackColor value changes. Adding one handler twice
        /// through this method gives two subscriptions, each of which must be removed separately.
        /// </summary>
        [DispId(285)]
        public void Add_BackColorChanged(EventHandler Event)
        {
            if (Event != null)
            {
            	_ServiceInstallerDialog.BackColorChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackColorChanged", _ServiceInstallerDialog, Event, (sender, e)=>{ Event(sender, e); });
            }
        }

        [DispId(286)]
        public void Remove_BackColorChanged(EventHandler Event)
        {
            if (Event != null)
            {
            	// Each Remove_BackColorChanged call can detach at most the one wrapper that
            	// TakeHandler returns. Two adds of the same handler therefore need two removes.
            	_ServiceInstallerDialog.BackColorChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackColorChanged", _ServiceInstallerDialog, Event, (sender, e)=>{ Event(sender, e); });
            }
        }

        [DispId(287)]
        public void Add_BackColorChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
        }

        [DispId(288)]
        public void Remove_BackColorChanged(IntPtr FunctionPointer)
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _ServiceInstallerDialog, FunctionPointer);
        }

        [DispId(289)]
        public void Add_BackColorChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("BackColorChanged", _ServiceInstallerDialog, DelphiObject, ADelegate);
        }

        [DispId(290)]
        public void Remove_BackColorChanged(Delegate ADelegate)
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackColorChanged", _ServiceInstallerDialog, ADelegate);
        }


        /// <summary>
        /// BackgroundImageChanged uses the plain EventHandler forwarding, with sender and e passed
        /// through as received.
        /// </summary>
        [DispId(291)]
        public void Add_BackgroundImageChanged(EventHandler Event)
        {
            if (Event != null)
            {
            	_ServiceInstallerDialog.BackgroundImageChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageChanged", _ServiceInstallerDialog, Event, (sender, e)=>{ Event(sender, e); });
            }
        }

        [DispId(292)]
        public void Remove_BackgroundImageChanged(EventHandler Event)
        {
            if (Event != null)
            {
            	_ServiceInstallerDialog.BackgroundImageChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageChanged", _ServiceInstallerDialog, Event, (sender, e)=>{ Event(sender, e); });
            }
        }

        /// <summary>
        /// The Delphi object and pointer are registered under "BackgroundImageChanged". Removal
        /// needs that same name and pointer.
        /// </summary>
        [DispId(293)]
        public void Add_BackgroundImageChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
        }

        [DispId(294)]
        public void Remove_BackgroundImageChanged(IntPtr FunctionPointer)
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _ServiceInstallerDialog, FunctionPointer);
        }

        [DispId(295)]
        public void Add_BackgroundImageChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageChanged", _ServiceInstallerDialog, DelphiObject, ADelegate);
        }

        [DispId(296)]
        public void Remove_BackgroundImageChanged(Delegate ADelegate)
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageChanged", _ServiceInstallerDialog, ADelegate);
        }


        /// <summary>
        /// BackgroundImageLayoutChanged is raised when the form's BackgroundImageLayout property
        /// changes. Its wiring matches BackgroundImageChanged.
        /// </summary>
        [DispId(297)]
        public void Add_BackgroundImageLayoutChanged(EventHandler Event)
        {
            if (Event != null)
            {
            	_ServiceInstallerDialog.BackgroundImageLayoutChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BackgroundImageLayoutChanged", _ServiceInstallerDialog, Event, (sender, e)=>{ Event(sender, e); });
            }
        }

        [DispId(298)]
        public void Remove_BackgroundImageLayoutChanged(EventHandler Event)
        {
            if (Event != null)
            {
            	_ServiceInstallerDialog.BackgroundImageLayoutChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BackgroundImageLayoutChanged", _ServiceInstallerDialog, Event, (sender, e)=>{ Event(sender, e); });
            }
        }

        [DispId(299)]
        public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
        }

        [DispId(300)]
        public void Remove_BackgroundImageLayoutChanged(IntPtr FunctionPointer)
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _ServiceInstallerDialog, FunctionPointer);
        }

        /// <summary>
        /// This Delegate-based registration is separate from the pointer-based one. Adding both
        /// puts two entries under "BackgroundImageLayoutChanged", and each is removed by its own
        /// overload.
        /// </summary>
        [DispId(301)]
        public void Add_BackgroundImageLayoutChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("BackgroundImageLayoutChanged", _ServiceInstallerDialog, DelphiObject, ADelegate);
        }

        [DispId(302)]
        public void Remove_BackgroundImageLayoutChanged(Delegate ADelegate)
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("BackgroundImageLayoutChanged", _ServiceInstallerDialog, ADelegate);
        }


        /// <summary>
        /// BindingContextChanged is raised when the form's BindingContext changes. It is forwarded
        /// through the same plain EventHandler lambda as Load.
        /// </summary>
        [DispId(303)]
        public void Add_BindingContextChanged(EventHandler Event)
        {
            if (Event != null)
            {
            	_ServiceInstallerDialog.BindingContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("BindingContextChanged", _ServiceInstallerDialog, Event, (sender, e)=>{ Event(sender, e); });
            }
        }

        [DispId(304)]
        public void Remove_BindingContextChanged(EventHandler Event)
        {
            if (Event != null)
            {
            	// As with every managed removal here, detaching works only if TakeHandler returns
            	// the instance KeepHandler stored for this event name, dialog and handler.
            	_ServiceInstallerDialog.BindingContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("BindingContextChanged", _ServiceInstallerDialog, Event, (sender, e)=>{ Event(sender, e); });
            }
        }

        /// <summary>
        /// The native pointer registration for BindingContextChanged is paired with the removal
        /// below, which takes only the pointer.
        /// </summary>
        [DispId(305)]
        public void Add_BindingContextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
             ClrEventCallbacks.Instance.RegisterEventCallBack("BindingContextChanged", _ServiceInstallerDialog, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// The "BindingContextChanged" string and pointer must match the values given to
        /// Add_BindingContextChanged(IntPtr, IntPtr) for the registry to find the entry to drop.
        /// </summary>
        [DispId(306)]
        public void Remove_BindingContextChanged(IntPtr FunctionPointer)
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("BindingContextChanged", _ServiceInstallerDialog, FunctionPointer);
        }


    }
}
