/*
 * Lets code outside the CLR subscribe to and unsubscribe from the routed events of the wrapped WPF
 * element _DocumentReference, through methods with explicit dispatch ids. Loaded has four members:
 * add and remove for a native function pointer paired with a DelphiObject, and add and remove for
 * a Delegate. Every later event, from Unloaded through PreviewMouseRightButtonDown, also has a
 * typed-handler pair, which makes six members per event. The typed pair attaches a WPF delegate to
 * the element directly, obtained from ClrEventCallbacks.Instance.KeepHandler and detached through
 * TakeHandler. The pointer and Delegate forms hand the event name and the element to
 * RegisterEventCallBack or UnRegisterEventCallBack and do no attaching here.
 */
using System;
using System.Windows.Interop;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Windows.Controls.Primitives;
using System.Windows.Shell;
using System.Windows.Documents;
using System.Windows.Automation.Peers;
using System.Windows.Media.TextFormatting;
using System.Windows.Media.Effects;
using System.Windows.Input;
namespace VallaRel.Windows.Documents
{
    public partial class DocumentReference :IClrObject
    {
        /// <summary>
        /// Registers a native callback for Loaded by handing the event name, the wrapped element,
        /// DelphiObject and FunctionPointer to ClrEventCallbacks, which does the attaching. Nothing
        /// here checks the pointers, so zero values reach RegisterEventCallBack unchanged.
        /// </summary>
        [DispId(118)]
        public void Add_Loaded(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The literal "Loaded" is the key that Remove_Loaded passes as well. The two spellings
            // must stay identical for a later removal to name the same event.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Loaded", _DocumentReference, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removal passes only the event name, the element and FunctionPointer, so the DelphiObject
        /// given when adding plays no part in choosing what is unregistered.
        /// </summary>
        [DispId(119)]
        public void Remove_Loaded(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Loaded", _DocumentReference, FunctionPointer);
        }
        /// <summary>
        /// This overload takes a managed Delegate instead of a raw pointer. It has its own DispId,
        /// 120, because a caller that invokes by dispatch id reaches each member through its number
        /// rather than through C# overload resolution. Renumbering would change the ids such
        /// callers use.
        /// </summary>
        [DispId(120)]
        public void Add_Loaded(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Loaded", _DocumentReference, DelphiObject, ADelegate);
        }
        /// <summary>
        /// This is the counterpart of the Delegate overload above. Like the pointer form, it
        /// identifies the registration by event name, element and the delegate alone.
        /// </summary>
        [DispId(121)]
        public void Remove_Loaded(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Loaded", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// This is the first typed-handler form. A null Event is ignored without error or
        /// registration. Otherwise the delegate added to the element's Unloaded event is the one
        /// KeepHandler returns after receiving the event name, the element, the caller's Event and
        /// a new adapter lambda.
        /// </summary>
        [DispId(122)]
        public void Add_Unloaded(VallaRel.Windows.RoutedEventHandler Event)
        {
            if (Event != null)
            {
                // Worked example: when WPF raises Unloaded with sender s and args a, the adapter
                // calls Event((Object)s, (VallaRel.Windows.RoutedEventArgs)a), an explicit
                // conversion from the WPF args type. The lambda captures Event, so the caller's
                // delegate stays reachable while the adapter is attached.
                _DocumentReference.Unloaded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RoutedEventHandler>("Unloaded", _DocumentReference, Event, new System.Windows.RoutedEventHandler((sender, e) => { Event((Object)sender, (VallaRel.Windows.RoutedEventArgs)e); }));
            }
        }
        /// <summary>
        /// This mirrors Add_Unloaded, giving TakeHandler the same event name, element and Event. A
        /// null Event again returns without doing anything.
        /// </summary>
        [DispId(123)]
        public void Remove_Unloaded(VallaRel.Windows.RoutedEventHandler Event)
        {
            if (Event != null)
            {
                // In C#, -= detaches only a delegate equal to one already in the invocation list,
                // and a newly created lambda closure never equals an earlier one. What is detached
                // is therefore whatever TakeHandler returns for this name, element and Event.
                _DocumentReference.Unloaded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RoutedEventHandler>("Unloaded", _DocumentReference, Event, new System.Windows.RoutedEventHandler((sender, e) => { Event((Object)sender, (VallaRel.Windows.RoutedEventArgs)e); }));
            }
        }
        /// <summary>
        /// This is the pointer form for Unloaded, routed like Add_Loaded. Typed handlers go through
        /// KeepHandler and TakeHandler, while this form goes through RegisterEventCallBack and
        /// UnRegisterEventCallBack, so pair each Add with the Remove of the same form.
        /// </summary>
        [DispId(124)]
        public void Add_Unloaded(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Unloaded", _DocumentReference, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// As with Loaded, only FunctionPointer accompanies the name and the element when
        /// unregistering.
        /// </summary>
        [DispId(125)]
        public void Remove_Unloaded(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unloaded", _DocumentReference, FunctionPointer);
        }
        /// <summary>
        /// The Delegate form for Unloaded passes ADelegate without a null check, unlike the typed
        /// form above.
        /// </summary>
        [DispId(126)]
        public void Add_Unloaded(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Unloaded", _DocumentReference, DelphiObject, ADelegate);
        }
        /// <summary>
        /// This undoes the Delegate form above, keyed by "Unloaded", the element and ADelegate.
        /// </summary>
        [DispId(127)]
        public void Remove_Unloaded(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unloaded", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// WPF raises ToolTipOpening on the element before its tooltip is shown. The adapter
        /// converts ToolTipEventArgs to the VallaRel.Windows.Controls type before calling Event,
        /// and a null Event is skipped. Ids for this event start at 128, six above Unloaded's 122,
        /// and each later event continues in steps of six.
        /// </summary>
        [DispId(128)]
        public void Add_ToolTipOpening(VallaRel.Windows.Controls.ToolTipEventHandler Event)
        {
            if (Event != null)
            {
                // The generic argument of KeepHandler fixes the returned delegate as
                // System.Windows.Controls.ToolTipEventHandler, which is the only type the
                // ToolTipOpening += accepts.
                _DocumentReference.ToolTipOpening += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Controls.ToolTipEventHandler>("ToolTipOpening", _DocumentReference, Event, new System.Windows.Controls.ToolTipEventHandler((sender, e) => { Event((Object)sender, (VallaRel.Windows.Controls.ToolTipEventArgs)e); }));
            }
        }
        /// <summary>
        /// This removes a typed handler added by Add_ToolTipOpening, using the same event name and
        /// Event so TakeHandler is asked about the same registration.
        /// </summary>
        [DispId(129)]
        public void Remove_ToolTipOpening(VallaRel.Windows.Controls.ToolTipEventHandler Event)
        {
            if (Event != null)
            {
                // The adapter built here is new and so never equal to the attached one. Detaching
                // depends on the delegate that TakeHandler returns.
                _DocumentReference.ToolTipOpening -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Controls.ToolTipEventHandler>("ToolTipOpening", _DocumentReference, Event, new System.Windows.Controls.ToolTipEventHandler((sender, e) => { Event((Object)sender, (VallaRel.Windows.Controls.ToolTipEventArgs)e); }));
            }
        }
        /// <summary>
        /// The pointer and Delegate forms for ToolTipOpening, ids 130 to 133, follow the same
        /// routing through RegisterEventCallBack and UnRegisterEventCallBack with the key
        /// "ToolTipOpening".
        /// </summary>
        [DispId(130)]
        public void Add_ToolTipOpening(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ToolTipOpening", _DocumentReference, DelphiObject, FunctionPointer);
        }
        [DispId(131)]
        public void Remove_ToolTipOpening(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ToolTipOpening", _DocumentReference, FunctionPointer);
        }
        /// <summary>
        /// This is the Delegate form, id 132. A registration made here is separate from one made
        /// through the typed overload with id 128.
        /// </summary>
        [DispId(132)]
        public void Add_ToolTipOpening(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ToolTipOpening", _DocumentReference, DelphiObject, ADelegate);
        }
        [DispId(133)]
        public void Remove_ToolTipOpening(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ToolTipOpening", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// WPF raises ToolTipClosing when the element's tooltip is about to close. This uses the
        /// same adapter shape as ToolTipOpening with the ToolTipEventArgs conversion, and the ids
        /// run from 134 to 139.
        /// </summary>
        [DispId(134)]
        public void Add_ToolTipClosing(VallaRel.Windows.Controls.ToolTipEventHandler Event)
        {
            if (Event != null)
            {
                // The key "ToolTipClosing" must match the one passed to TakeHandler in
                // Remove_ToolTipClosing.
                _DocumentReference.ToolTipClosing += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Controls.ToolTipEventHandler>("ToolTipClosing", _DocumentReference, Event, new System.Windows.Controls.ToolTipEventHandler((sender, e) => { Event((Object)sender, (VallaRel.Windows.Controls.ToolTipEventArgs)e); }));
            }
        }
        /// <summary>
        /// A null Event returns early here too, so removing a null handler is harmless and has no
        /// effect.
        /// </summary>
        [DispId(135)]
        public void Remove_ToolTipClosing(VallaRel.Windows.Controls.ToolTipEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.ToolTipClosing -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Controls.ToolTipEventHandler>("ToolTipClosing", _DocumentReference, Event, new System.Windows.Controls.ToolTipEventHandler((sender, e) => { Event((Object)sender, (VallaRel.Windows.Controls.ToolTipEventArgs)e); }));
            }
        }
        /// <summary>
        /// This is the pointer registration for ToolTipClosing. Its removal overload, id 137, needs
        /// only FunctionPointer.
        /// </summary>
        [DispId(136)]
        public void Add_ToolTipClosing(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ToolTipClosing", _DocumentReference, DelphiObject, FunctionPointer);
        }
        [DispId(137)]
        public void Remove_ToolTipClosing(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ToolTipClosing", _DocumentReference, FunctionPointer);
        }
        /// <summary>
        /// These are the Delegate forms for ToolTipClosing, ids 138 and 139, passed unchecked to
        /// ClrEventCallbacks.
        /// </summary>
        [DispId(138)]
        public void Add_ToolTipClosing(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ToolTipClosing", _DocumentReference, DelphiObject, ADelegate);
        }
        [DispId(139)]
        public void Remove_ToolTipClosing(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ToolTipClosing", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// WPF raises ContextMenuOpening before the element's context menu opens. The adapter
        /// converts the WPF ContextMenuEventArgs to VallaRel.Windows.Controls.ContextMenuEventArgs.
        /// Ids for this event run from 140 to 145.
        /// </summary>
        [DispId(140)]
        public void Add_ContextMenuOpening(VallaRel.Windows.Controls.ContextMenuEventHandler Event)
        {
            if (Event != null)
            {
                // KeepHandler is specialised to System.Windows.Controls.ContextMenuEventHandler so
                // its result matches the WPF event's delegate type.
                _DocumentReference.ContextMenuOpening += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Controls.ContextMenuEventHandler>("ContextMenuOpening", _DocumentReference, Event, new System.Windows.Controls.ContextMenuEventHandler((sender, e) => { Event((Object)sender, (VallaRel.Windows.Controls.ContextMenuEventArgs)e); }));
            }
        }
        /// <summary>
        /// This pairs with Add_ContextMenuOpening. The fresh adapter is only an argument, and the
        /// handler detached is TakeHandler's result.
        /// </summary>
        [DispId(141)]
        public void Remove_ContextMenuOpening(VallaRel.Windows.Controls.ContextMenuEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.ContextMenuOpening -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Controls.ContextMenuEventHandler>("ContextMenuOpening", _DocumentReference, Event, new System.Windows.Controls.ContextMenuEventHandler((sender, e) => { Event((Object)sender, (VallaRel.Windows.Controls.ContextMenuEventArgs)e); }));
            }
        }
        /// <summary>
        /// This is the pointer form for ContextMenuOpening, id 142. The event name is the only
        /// thing that differs from the other pointer registrations.
        /// </summary>
        [DispId(142)]
        public void Add_ContextMenuOpening(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuOpening", _DocumentReference, DelphiObject, FunctionPointer);
        }
        [DispId(143)]
        public void Remove_ContextMenuOpening(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuOpening", _DocumentReference, FunctionPointer);
        }
        /// <summary>
        /// These are the Delegate forms, ids 144 and 145, with "ContextMenuOpening" as the key both
        /// ways.
        /// </summary>
        [DispId(144)]
        public void Add_ContextMenuOpening(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuOpening", _DocumentReference, DelphiObject, ADelegate);
        }
        [DispId(145)]
        public void Remove_ContextMenuOpening(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuOpening", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// WPF raises ContextMenuClosing when the element's context menu closes. Ids here run from
        /// 146 to 151, and the adapter shape matches ContextMenuOpening.
        /// </summary>
        [DispId(146)]
        public void Add_ContextMenuClosing(VallaRel.Windows.Controls.ContextMenuEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.ContextMenuClosing += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Controls.ContextMenuEventHandler>("ContextMenuClosing", _DocumentReference, Event, new System.Windows.Controls.ContextMenuEventHandler((sender, e) => { Event((Object)sender, (VallaRel.Windows.Controls.ContextMenuEventArgs)e); }));
            }
        }
        /// <summary>
        /// This removes the typed ContextMenuClosing handler. Passing a different Event than the
        /// one added gives TakeHandler a different key.
        /// </summary>
        [DispId(147)]
        public void Remove_ContextMenuClosing(VallaRel.Windows.Controls.ContextMenuEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.ContextMenuClosing -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Controls.ContextMenuEventHandler>("ContextMenuClosing", _DocumentReference, Event, new System.Windows.Controls.ContextMenuEventHandler((sender, e) => { Event((Object)sender, (VallaRel.Windows.Controls.ContextMenuEventArgs)e); }));
            }
        }
        /// <summary>
        /// These are the pointer registration and removal for ContextMenuClosing, ids 148 and 149.
        /// </summary>
        [DispId(148)]
        public void Add_ContextMenuClosing(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuClosing", _DocumentReference, DelphiObject, FunctionPointer);
        }
        [DispId(149)]
        public void Remove_ContextMenuClosing(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuClosing", _DocumentReference, FunctionPointer);
        }
        /// <summary>
        /// These are the Delegate forms, ids 150 and 151, closing out the context-menu events.
        /// </summary>
        [DispId(150)]
        public void Add_ContextMenuClosing(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuClosing", _DocumentReference, DelphiObject, ADelegate);
        }
        [DispId(151)]
        public void Remove_ContextMenuClosing(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuClosing", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// PreviewMouseDown is the tunnelling mouse-button event, which WPF routes before the
        /// bubbling MouseDown. The adapter converts the WPF MouseButtonEventArgs to
        /// VallaRel.Windows.Input.MouseButtonEventArgs. Ids run from 152 to 157.
        /// </summary>
        [DispId(152)]
        public void Add_PreviewMouseDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                // Every mouse-button event below uses this same
                // System.Windows.Input.MouseButtonEventHandler adapter and changes only the event
                // name and the event it attaches to.
                _DocumentReference.PreviewMouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseDown", _DocumentReference, Event, new System.Windows.Input.MouseButtonEventHandler((sender, e) => { Event((Object)sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); }));
            }
        }
        /// <summary>
        /// This mirrors Add_PreviewMouseDown. Detaching relies on the handler that TakeHandler
        /// returns, not on the new lambda.
        /// </summary>
        [DispId(153)]
        public void Remove_PreviewMouseDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.PreviewMouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseDown", _DocumentReference, Event, new System.Windows.Input.MouseButtonEventHandler((sender, e) => { Event((Object)sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); }));
            }
        }
        /// <summary>
        /// These are the pointer forms for PreviewMouseDown, ids 154 and 155.
        /// </summary>
        [DispId(154)]
        public void Add_PreviewMouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseDown", _DocumentReference, DelphiObject, FunctionPointer);
        }
        [DispId(155)]
        public void Remove_PreviewMouseDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseDown", _DocumentReference, FunctionPointer);
        }
        /// <summary>
        /// These are the Delegate forms for PreviewMouseDown, ids 156 and 157.
        /// </summary>
        [DispId(156)]
        public void Add_PreviewMouseDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseDown", _DocumentReference, DelphiObject, ADelegate);
        }
        [DispId(157)]
        public void Remove_PreviewMouseDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseDown", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// MouseDown is the bubbling counterpart of PreviewMouseDown. Its ids run from 158 to 163.
        /// </summary>
        [DispId(158)]
        public void Add_MouseDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseDown", _DocumentReference, Event, new System.Windows.Input.MouseButtonEventHandler((sender, e) => { Event((Object)sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); }));
            }
        }
        /// <summary>
        /// This removes a typed MouseDown handler through TakeHandler with the key "MouseDown".
        /// </summary>
        [DispId(159)]
        public void Remove_MouseDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseDown", _DocumentReference, Event, new System.Windows.Input.MouseButtonEventHandler((sender, e) => { Event((Object)sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); }));
            }
        }
        /// <summary>
        /// These are the pointer and Delegate forms for MouseDown, ids 160 to 163, routed through
        /// ClrEventCallbacks with no checks here.
        /// </summary>
        [DispId(160)]
        public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _DocumentReference, DelphiObject, FunctionPointer);
        }
        [DispId(161)]
        public void Remove_MouseDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _DocumentReference, FunctionPointer);
        }
        [DispId(162)]
        public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _DocumentReference, DelphiObject, ADelegate);
        }
        [DispId(163)]
        public void Remove_MouseDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// PreviewMouseUp is the tunnelling button-release event, routed before MouseUp. Its ids
        /// run from 164 to 169.
        /// </summary>
        [DispId(164)]
        public void Add_PreviewMouseUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.PreviewMouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseUp", _DocumentReference, Event, new System.Windows.Input.MouseButtonEventHandler((sender, e) => { Event((Object)sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); }));
            }
        }
        /// <summary>
        /// This is the typed removal for PreviewMouseUp. A null Event is skipped.
        /// </summary>
        [DispId(165)]
        public void Remove_PreviewMouseUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.PreviewMouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseUp", _DocumentReference, Event, new System.Windows.Input.MouseButtonEventHandler((sender, e) => { Event((Object)sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); }));
            }
        }
        /// <summary>
        /// These are the pointer and Delegate forms for PreviewMouseUp, ids 166 to 169.
        /// </summary>
        [DispId(166)]
        public void Add_PreviewMouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseUp", _DocumentReference, DelphiObject, FunctionPointer);
        }
        [DispId(167)]
        public void Remove_PreviewMouseUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseUp", _DocumentReference, FunctionPointer);
        }
        [DispId(168)]
        public void Add_PreviewMouseUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseUp", _DocumentReference, DelphiObject, ADelegate);
        }
        [DispId(169)]
        public void Remove_PreviewMouseUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseUp", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// MouseUp is the bubbling button-release event. Its ids run from 170 to 175, and the
        /// adapter matches the other mouse-button events.
        /// </summary>
        [DispId(170)]
        public void Add_MouseUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseUp", _DocumentReference, Event, new System.Windows.Input.MouseButtonEventHandler((sender, e) => { Event((Object)sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); }));
            }
        }
        /// <summary>
        /// This removes a typed MouseUp handler. The key passed to TakeHandler must match the one
        /// given when it was kept.
        /// </summary>
        [DispId(171)]
        public void Remove_MouseUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseUp", _DocumentReference, Event, new System.Windows.Input.MouseButtonEventHandler((sender, e) => { Event((Object)sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); }));
            }
        }
        /// <summary>
        /// These are the pointer and Delegate forms for MouseUp, ids 172 to 175.
        /// </summary>
        [DispId(172)]
        public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _DocumentReference, DelphiObject, FunctionPointer);
        }
        [DispId(173)]
        public void Remove_MouseUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _DocumentReference, FunctionPointer);
        }
        [DispId(174)]
        public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _DocumentReference, DelphiObject, ADelegate);
        }
        [DispId(175)]
        public void Remove_MouseUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// PreviewMouseLeftButtonDown is the tunnelling event for the left button only. Its ids run
        /// from 176 to 181.
        /// </summary>
        [DispId(176)]
        public void Add_PreviewMouseLeftButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.PreviewMouseLeftButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonDown", _DocumentReference, Event, new System.Windows.Input.MouseButtonEventHandler((sender, e) => { Event((Object)sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); }));
            }
        }
        /// <summary>
        /// This is the typed removal for PreviewMouseLeftButtonDown, with the same key and Event as
        /// the add.
        /// </summary>
        [DispId(177)]
        public void Remove_PreviewMouseLeftButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.PreviewMouseLeftButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonDown", _DocumentReference, Event, new System.Windows.Input.MouseButtonEventHandler((sender, e) => { Event((Object)sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); }));
            }
        }
        /// <summary>
        /// These are the pointer and Delegate forms for PreviewMouseLeftButtonDown, ids 178 to 181.
        /// </summary>
        [DispId(178)]
        public void Add_PreviewMouseLeftButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonDown", _DocumentReference, DelphiObject, FunctionPointer);
        }
        [DispId(179)]
        public void Remove_PreviewMouseLeftButtonDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonDown", _DocumentReference, FunctionPointer);
        }
        [DispId(180)]
        public void Add_PreviewMouseLeftButtonDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonDown", _DocumentReference, DelphiObject, ADelegate);
        }
        [DispId(181)]
        public void Remove_PreviewMouseLeftButtonDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonDown", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// On a WPF UIElement, MouseLeftButtonDown is raised from the element's handling of
        /// MouseDown for the left button. Handlers here therefore run in connection with MouseDown.
        /// Ids run from 182 to 187.
        /// </summary>
        [DispId(182)]
        public void Add_MouseLeftButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.MouseLeftButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonDown", _DocumentReference, Event, new System.Windows.Input.MouseButtonEventHandler((sender, e) => { Event((Object)sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); }));
            }
        }
        /// <summary>
        /// This is the typed removal for MouseLeftButtonDown, keyed by "MouseLeftButtonDown".
        /// </summary>
        [DispId(183)]
        public void Remove_MouseLeftButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.MouseLeftButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonDown", _DocumentReference, Event, new System.Windows.Input.MouseButtonEventHandler((sender, e) => { Event((Object)sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); }));
            }
        }
        /// <summary>
        /// These are the pointer and Delegate forms for MouseLeftButtonDown, ids 184 to 187.
        /// </summary>
        [DispId(184)]
        public void Add_MouseLeftButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonDown", _DocumentReference, DelphiObject, FunctionPointer);
        }
        [DispId(185)]
        public void Remove_MouseLeftButtonDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonDown", _DocumentReference, FunctionPointer);
        }
        [DispId(186)]
        public void Add_MouseLeftButtonDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonDown", _DocumentReference, DelphiObject, ADelegate);
        }
        [DispId(187)]
        public void Remove_MouseLeftButtonDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonDown", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// PreviewMouseLeftButtonUp is the tunnelling left-button release. Its ids run from 188 to
        /// 193.
        /// </summary>
        [DispId(188)]
        public void Add_PreviewMouseLeftButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.PreviewMouseLeftButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonUp", _DocumentReference, Event, new System.Windows.Input.MouseButtonEventHandler((sender, e) => { Event((Object)sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); }));
            }
        }
        /// <summary>
        /// This is the typed removal for PreviewMouseLeftButtonUp, with a null Event ignored.
        /// </summary>
        [DispId(189)]
        public void Remove_PreviewMouseLeftButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.PreviewMouseLeftButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonUp", _DocumentReference, Event, new System.Windows.Input.MouseButtonEventHandler((sender, e) => { Event((Object)sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); }));
            }
        }
        /// <summary>
        /// These are the pointer and Delegate forms for PreviewMouseLeftButtonUp, ids 190 to 193.
        /// </summary>
        [DispId(190)]
        public void Add_PreviewMouseLeftButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonUp", _DocumentReference, DelphiObject, FunctionPointer);
        }
        [DispId(191)]
        public void Remove_PreviewMouseLeftButtonUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonUp", _DocumentReference, FunctionPointer);
        }
        [DispId(192)]
        public void Add_PreviewMouseLeftButtonUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonUp", _DocumentReference, DelphiObject, ADelegate);
        }
        [DispId(193)]
        public void Remove_PreviewMouseLeftButtonUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonUp", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// MouseLeftButtonUp is the left-button release raised alongside MouseUp. Its ids run from
        /// 194 to 199.
        /// </summary>
        [DispId(194)]
        public void Add_MouseLeftButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.MouseLeftButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonUp", _DocumentReference, Event, new System.Windows.Input.MouseButtonEventHandler((sender, e) => { Event((Object)sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); }));
            }
        }
        /// <summary>
        /// This is the typed removal for MouseLeftButtonUp, pairing with the KeepHandler call
        /// above.
        /// </summary>
        [DispId(195)]
        public void Remove_MouseLeftButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.MouseLeftButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonUp", _DocumentReference, Event, new System.Windows.Input.MouseButtonEventHandler((sender, e) => { Event((Object)sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); }));
            }
        }
        /// <summary>
        /// These are the pointer and Delegate forms for MouseLeftButtonUp, ids 196 to 199.
        /// </summary>
        [DispId(196)]
        public void Add_MouseLeftButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonUp", _DocumentReference, DelphiObject, FunctionPointer);
        }
        [DispId(197)]
        public void Remove_MouseLeftButtonUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonUp", _DocumentReference, FunctionPointer);
        }
        [DispId(198)]
        public void Add_MouseLeftButtonUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonUp", _DocumentReference, DelphiObject, ADelegate);
        }
        [DispId(199)]
        public void Remove_MouseLeftButtonUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonUp", _DocumentReference, ADelegate);
        }
        /// <summary>
        /// PreviewMouseRightButtonDown is the tunnelling right-button press. Its first id follows
        /// from the six-per-event numbering: 122 + 6 × 13 = 200, and the six ids run from 200 to
        /// 205.
        /// </summary>
        [DispId(200)]
        public void Add_PreviewMouseRightButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.PreviewMouseRightButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonDown", _DocumentReference, Event, new System.Windows.Input.MouseButtonEventHandler((sender, e) => { Event((Object)sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); }));
            }
        }
        /// <summary>
        /// This is the typed removal for PreviewMouseRightButtonDown. As elsewhere, the detached
        /// delegate is TakeHandler's result.
        /// </summary>
        [DispId(201)]
        public void Remove_PreviewMouseRightButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                _DocumentReference.PreviewMouseRightButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonDown", _DocumentReference, Event, new System.Windows.Input.MouseButtonEventHandler((sender, e) => { Event((Object)sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); }));
            }
        }
        /// <summary>
        /// This is the pointer registration for PreviewMouseRightButtonDown, id 202, removed
        /// through id 203 with FunctionPointer only.
        /// </summary>
        [DispId(202)]
        public void Add_PreviewMouseRightButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonDown", _DocumentReference, DelphiObject, FunctionPointer);
        }
        [DispId(203)]
        public void Remove_PreviewMouseRightButtonDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonDown", _DocumentReference, FunctionPointer);
        }
        /// <summary>
        /// These are the Delegate forms for PreviewMouseRightButtonDown, ids 204 and 205, the
        /// highest dispatch ids in the class.
        /// </summary>
        [DispId(204)]
        public void Add_PreviewMouseRightButtonDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonDown", _DocumentReference, DelphiObject, ADelegate);
        }
        [DispId(205)]
        public void Remove_PreviewMouseRightButtonDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonDown", _DocumentReference, ADelegate);
        }
    }
}
