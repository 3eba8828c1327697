/*
 * Exposes a WPF ContextMenu, held in _ContextMenu, to a host that calls in through COM dispatch
 * identifiers. It offers read-only touch, sealing and dispatcher properties, plus subscribe and
 * unsubscribe methods for the menu's open, close, mouse, binding, layout, lifecycle, tooltip and
 * context-menu events. Every member forwards to _ContextMenu, which is set elsewhere in the
 * partial class; the getters and the typed add and remove methods dereference it directly, so it
 * must be assigned before any of them runs. Events come in up to three add/remove forms: a typed
 * host handler wrapped in a framework delegate and tracked through ClrEventCallbacks.KeepHandler
 * and TakeHandler, an object-and-function-pointer pair, and an object-and-Delegate pair. The last
 * two go to ClrEventCallbacks keyed by an event name string and the menu. Each form goes through a
 * different ClrEventCallbacks call, so a handler should be removed through the same form it was
 * added with.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.Windows.Controls;
using System.Windows;
using VallaRel.Windows.Media.Animation;
using VallaRel.Windows.Input;
using VallaRel.Windows.Controls;
using VallaRel.Windows.Media;
using VallaRel.Windows.Media.Effects;
using VallaRel.Windows.Markup;
using VallaRel.Windows.Documents;
using System.Windows.Input;
using VallaRel.ComponentModel;
using VallaRel.Collections.ObjectModel;
using VallaRel.Collections.ObjectModel;
using VallaRel.Windows.Threading;
using VallaRel.Reflection;
using VallaRel.IO;
using VallaRel.Runtime.CompilerServices;
using VallaRel.Reflection;
using VallaRel.Windows.Data;
using VallaRel.Collections.Generic;

namespace VallaRel.Windows.Controls {
    public partial class ContextMenu_Controls : IClrObject
    {
        //****************************************
        //*          Public Properties           *
        //****************************************
        
        [DispId(118)]
        public bool AreAnyTouchesCapturedWithin
        {
            get
            {
                // Each touch property reads straight through to the wrapped menu on every call.
                // Nothing is cached in this class, so the host sees the menu's capture state at
                // the moment it asks.
                return _ContextMenu.AreAnyTouchesCapturedWithin;
            }
        }
        
        /// <summary>
        /// The DispId values in this file run consecutively from 118 to 216. A late-bound caller
        /// reaches a member by its number, so changing or reusing one changes which member a caller
        /// holding the old number ends up invoking.
        /// </summary>
        [DispId(119)]
        public bool AreAnyTouchesCaptured
        {
            get
            {
                // Unlike the Within variant above, this is true only for touches captured by the
                // menu itself, not for touches captured by one of its descendants.
                return _ContextMenu.AreAnyTouchesCaptured;
            }
        }
        
        [DispId(120)]
        public VallaRel.Collections.Generic.GenericIEnumerable TouchesCaptured
        {
            get
            {
                // The framework returns a plain collection of touch devices. ClrUtils.Wrap is
                // called on every read to hand the host a GenericIEnumerable, and the three touch
                // collections below use the same pattern.
                return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_ContextMenu.TouchesCaptured);
            }
        }
        
        [DispId(121)]
        public VallaRel.Collections.Generic.GenericIEnumerable TouchesCapturedWithin
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_ContextMenu.TouchesCapturedWithin);
            }
        }
        
        [DispId(122)]
        public VallaRel.Collections.Generic.GenericIEnumerable TouchesOver
        {
            get
            {
                // TouchesOver also counts touches that are over any child element of the menu.
                // TouchesDirectlyOver below is limited to touches whose topmost hit element is the
                // menu itself.
                return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_ContextMenu.TouchesOver);
            }
        }
        
        [DispId(123)]
        public VallaRel.Collections.Generic.GenericIEnumerable TouchesDirectlyOver
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_ContextMenu.TouchesDirectlyOver);
            }
        }
        
        [DispId(124)]
        public VallaRel.Windows.DependencyObjectType DependencyObjectType
        {
            get
            {
                // An explicit cast turns the framework DependencyObjectType into the VallaRel type
                // the host binds against.
                return (VallaRel.Windows.DependencyObjectType)_ContextMenu.DependencyObjectType;
            }
        }
        
        [DispId(125)]
        public bool IsSealed
        {
            get
            {
                // Forwards the framework sealed flag. A sealed dependency object rejects further
                // changes, so the host can test this before trying to modify the menu.
                return _ContextMenu.IsSealed;
            }
        }
        
        /// <summary>
        /// The menu is a DispatcherObject, so apart from a few thread-safe members it must be used
        /// on this dispatcher's thread. Callers on other threads need this value to marshal their
        /// work onto that thread.
        /// </summary>
        [DispId(126)]
        public VallaRel.Windows.Threading.Dispatcher Dispatcher
        {
            get
            {
                // The dispatcher is cast to the VallaRel wrapper type before it reaches the host.
                return (VallaRel.Windows.Threading.Dispatcher)_ContextMenu.Dispatcher;
            }
        }

        //****************************************
        //*           Public Events              *
        //****************************************
        
        [DispId(127)]
        public void Add_Opened(VallaRel.Windows.RoutedEventHandler Event)
        {
            // A null handler is ignored without error, and the same guard appears on every typed
            // add and remove below. The pointer and Delegate overloads have no such check and pass
            // their arguments on unchanged. Inside each wrapper, sender is handed to the host as
            // the framework object; only the event argument is converted, and because that cast
            // sits inside the lambda, any failure shows up when the event fires rather than at
            // subscription time.
            if (Event != null)
            {
                // The lambda casts the framework RoutedEventArgs to the VallaRel type before
                // calling the host handler, so the host never sees the raw framework argument.
                _ContextMenu.Opened += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RoutedEventHandler>("Opened", _ContextMenu, Event, new global::System.Windows.RoutedEventHandler((sender, e) => { Event(sender, (VallaRel.Windows.RoutedEventArgs)e); }));
            }
        }
        
        [DispId(128)]
        public void Remove_Opened(VallaRel.Windows.RoutedEventHandler Event)
        {
            if (Event != null)
            {
                // The lambda built here is a new closure and never equals the wrapper attached in
                // Add_Opened. The Opened event is unsubscribed with whatever TakeHandler returns,
                // so the earlier wrapper is detached only if that delegate equals the one
                // KeepHandler returned when the handler was added. The same applies to every typed
                // Remove_ method in this file.
                _ContextMenu.Opened -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RoutedEventHandler>("Opened", _ContextMenu, Event, new global::System.Windows.RoutedEventHandler((sender, e) => { Event(sender, (VallaRel.Windows.RoutedEventArgs)e); }));
            }
        }
        
        /// <summary>
        /// This overload lets callers pass an object reference and a native function pointer
        /// instead of a managed delegate. The string "Opened" is the only argument that names the
        /// event, so it must match the framework event name exactly.
        /// </summary>
        [DispId(129)]
        public void Add_Opened(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", _ContextMenu, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// Removal passes only the function pointer and not the object. The pointer, the event name
        /// and this menu are therefore all that identify which registration ClrEventCallbacks
        /// drops.
        /// </summary>
        [DispId(130)]
        public void Remove_Opened(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", _ContextMenu, FunctionPointer);
        }
        
        /// <summary>
        /// This variant takes a managed Delegate in place of a raw pointer and goes through the
        /// Delegate overload of RegisterEventCallBack. Its counterpart is Remove_Opened(Delegate),
        /// since the pointer removal above takes an IntPtr and cannot name this registration.
        /// </summary>
        [DispId(131)]
        public void Add_Opened(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Opened", _ContextMenu, DelphiObject, ADelegate);
        }
        
        [DispId(132)]
        public void Remove_Opened(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Opened", _ContextMenu, ADelegate);
        }
        
        [DispId(133)]
        public void Add_Closed(VallaRel.Windows.RoutedEventHandler Event)
        {
            // Closed mirrors Opened in all three forms; only the event name string and the
            // framework event differ.
            if (Event != null)
            {
                // The event arguments are cast to the VallaRel RoutedEventArgs type before the
                // host handler is called.
                _ContextMenu.Closed += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RoutedEventHandler>("Closed", _ContextMenu, Event, new global::System.Windows.RoutedEventHandler((sender, e) => { Event(sender, (VallaRel.Windows.RoutedEventArgs)e); }));
            }
        }
        
        [DispId(134)]
        public void Remove_Closed(VallaRel.Windows.RoutedEventHandler Event)
        {
            if (Event != null)
            {
                _ContextMenu.Closed -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RoutedEventHandler>("Closed", _ContextMenu, Event, new global::System.Windows.RoutedEventHandler((sender, e) => { Event(sender, (VallaRel.Windows.RoutedEventArgs)e); }));
            }
        }
        
        /// <summary>
        /// The name string here and the one in Remove_Closed(IntPtr) must stay identical. If they
        /// differed, a removal would name a different event from the one that was registered.
        /// </summary>
        [DispId(135)]
        public void Add_Closed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", _ContextMenu, DelphiObject, FunctionPointer);
        }
        
        [DispId(136)]
        public void Remove_Closed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", _ContextMenu, FunctionPointer);
        }
        
        [DispId(137)]
        public void Add_Closed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Closed", _ContextMenu, DelphiObject, ADelegate);
        }
        
        [DispId(138)]
        public void Remove_Closed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Closed", _ContextMenu, ADelegate);
        }
        
        /// <summary>
        /// Preview and plain double-click are separate routed events on the control, so a host that
        /// wants both has to subscribe to each. Under WPF routing the tunnelling Preview form is
        /// raised before the bubbling MouseDoubleClick for the same click.
        /// </summary>
        [DispId(139)]
        public void Add_PreviewMouseDoubleClick(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                // Mouse button arguments are cast to the VallaRel MouseButtonEventArgs type before
                // the host handler runs.
                _ContextMenu.PreviewMouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseDoubleClick", _ContextMenu, Event, new global::System.Windows.Input.MouseButtonEventHandler((sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); }));
            }
        }
        
        [DispId(140)]
        public void Remove_PreviewMouseDoubleClick(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                _ContextMenu.PreviewMouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseDoubleClick", _ContextMenu, Event, new global::System.Windows.Input.MouseButtonEventHandler((sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); }));
            }
        }
        
        /// <summary>
        /// This pointer registration is keyed by "PreviewMouseDoubleClick", which is separate from
        /// "MouseDoubleClick" below. Registering one does not deliver the other.
        /// </summary>
        [DispId(141)]
        public void Add_PreviewMouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseDoubleClick", _ContextMenu, DelphiObject, FunctionPointer);
        }
        
        [DispId(142)]
        public void Remove_PreviewMouseDoubleClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseDoubleClick", _ContextMenu, FunctionPointer);
        }
        
        [DispId(143)]
        public void Add_PreviewMouseDoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseDoubleClick", _ContextMenu, DelphiObject, ADelegate);
        }
        
        [DispId(144)]
        public void Remove_PreviewMouseDoubleClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseDoubleClick", _ContextMenu, ADelegate);
        }
        
        [DispId(145)]
        public void Add_MouseDoubleClick(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                // This uses the same MouseButtonEventArgs conversion as the preview variant above,
                // so handlers for either event receive arguments of the same VallaRel type.
                _ContextMenu.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseDoubleClick", _ContextMenu, Event, new global::System.Windows.Input.MouseButtonEventHandler((sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); }));
            }
        }
        
        [DispId(146)]
        public void Remove_MouseDoubleClick(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                _ContextMenu.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseDoubleClick", _ContextMenu, Event, new global::System.Windows.Input.MouseButtonEventHandler((sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); }));
            }
        }
        
        [DispId(147)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _ContextMenu, DelphiObject, FunctionPointer);
        }
        
        [DispId(148)]
        public void Remove_MouseDoubleClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _ContextMenu, FunctionPointer);
        }
        
        [DispId(149)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _ContextMenu, DelphiObject, ADelegate);
        }
        
        [DispId(150)]
        public void Remove_MouseDoubleClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _ContextMenu, ADelegate);
        }
        
        /// <summary>
        /// TargetUpdated and SourceUpdated below are offered here only in the pointer and Delegate
        /// forms. Hosts therefore reach them only through ClrEventCallbacks registration keyed by
        /// the event name.
        /// </summary>
        [DispId(151)]
        public void Add_TargetUpdated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TargetUpdated", _ContextMenu, DelphiObject, FunctionPointer);
        }
        
        [DispId(152)]
        public void Remove_TargetUpdated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TargetUpdated", _ContextMenu, FunctionPointer);
        }
        
        [DispId(153)]
        public void Add_TargetUpdated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TargetUpdated", _ContextMenu, DelphiObject, ADelegate);
        }
        
        [DispId(154)]
        public void Remove_TargetUpdated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TargetUpdated", _ContextMenu, ADelegate);
        }
        
        /// <summary>
        /// This follows the same registration path as TargetUpdated but is keyed by
        /// "SourceUpdated". Each of the two binding events has to be removed with its own Remove_
        /// call.
        /// </summary>
        [DispId(155)]
        public void Add_SourceUpdated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SourceUpdated", _ContextMenu, DelphiObject, FunctionPointer);
        }
        
        [DispId(156)]
        public void Remove_SourceUpdated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SourceUpdated", _ContextMenu, FunctionPointer);
        }
        
        [DispId(157)]
        public void Add_SourceUpdated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SourceUpdated", _ContextMenu, DelphiObject, ADelegate);
        }
        
        [DispId(158)]
        public void Remove_SourceUpdated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SourceUpdated", _ContextMenu, ADelegate);
        }
        
        /// <summary>
        /// DataContextChanged is a plain CLR event carrying DependencyPropertyChangedEventArgs, not
        /// a routed event. Its arguments therefore have no Handled flag, and every subscribed
        /// handler sees the change.
        /// </summary>
        [DispId(159)]
        public void Add_DataContextChanged(VallaRel.Windows.DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                // The dependency-property change arguments are cast to the VallaRel type before
                // the host handler is called.
                _ContextMenu.DataContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("DataContextChanged", _ContextMenu, Event, new global::System.Windows.DependencyPropertyChangedEventHandler((sender, e) => { Event(sender, (VallaRel.Windows.DependencyPropertyChangedEventArgs)e); }));
            }
        }
        
        [DispId(160)]
        public void Remove_DataContextChanged(VallaRel.Windows.DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _ContextMenu.DataContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("DataContextChanged", _ContextMenu, Event, new global::System.Windows.DependencyPropertyChangedEventHandler((sender, e) => { Event(sender, (VallaRel.Windows.DependencyPropertyChangedEventArgs)e); }));
            }
        }
        
        /// <summary>
        /// No conversion step happens on this path. Whatever ClrEventCallbacks does with the
        /// arguments when the event fires is decided there, not in this class.
        /// </summary>
        [DispId(161)]
        public void Add_DataContextChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataContextChanged", _ContextMenu, DelphiObject, FunctionPointer);
        }
        
        [DispId(162)]
        public void Remove_DataContextChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataContextChanged", _ContextMenu, FunctionPointer);
        }
        
        [DispId(163)]
        public void Add_DataContextChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataContextChanged", _ContextMenu, DelphiObject, ADelegate);
        }
        
        [DispId(164)]
        public void Remove_DataContextChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataContextChanged", _ContextMenu, ADelegate);
        }
        
        [DispId(165)]
        public void Add_RequestBringIntoView(VallaRel.Windows.RequestBringIntoViewEventHandler Event)
        {
            // RequestBringIntoView is routed, so it can reach this menu from a descendant that
            // asks to be shown. A host handler here may see requests raised by child elements and
            // not only by the menu.
            if (Event != null)
            {
                // The bring-into-view request arguments are cast to the VallaRel type before they
                // are handed to the host.
                _ContextMenu.RequestBringIntoView += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RequestBringIntoViewEventHandler>("RequestBringIntoView", _ContextMenu, Event, new global::System.Windows.RequestBringIntoViewEventHandler((sender, e) => { Event(sender, (VallaRel.Windows.RequestBringIntoViewEventArgs)e); }));
            }
        }
        
        [DispId(166)]
        public void Remove_RequestBringIntoView(VallaRel.Windows.RequestBringIntoViewEventHandler Event)
        {
            if (Event != null)
            {
                _ContextMenu.RequestBringIntoView -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RequestBringIntoViewEventHandler>("RequestBringIntoView", _ContextMenu, Event, new global::System.Windows.RequestBringIntoViewEventHandler((sender, e) => { Event(sender, (VallaRel.Windows.RequestBringIntoViewEventArgs)e); }));
            }
        }
        
        [DispId(167)]
        public void Add_RequestBringIntoView(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RequestBringIntoView", _ContextMenu, DelphiObject, FunctionPointer);
        }
        
        [DispId(168)]
        public void Remove_RequestBringIntoView(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RequestBringIntoView", _ContextMenu, FunctionPointer);
        }
        
        [DispId(169)]
        public void Add_RequestBringIntoView(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RequestBringIntoView", _ContextMenu, DelphiObject, ADelegate);
        }
        
        [DispId(170)]
        public void Remove_RequestBringIntoView(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RequestBringIntoView", _ContextMenu, ADelegate);
        }
        
        /// <summary>
        /// SizeChanged fires after layout has given the menu a new render size. Handlers run during
        /// layout, so heavy work in them slows each size pass.
        /// </summary>
        [DispId(171)]
        public void Add_SizeChanged(VallaRel.Windows.SizeChangedEventHandler Event)
        {
            if (Event != null)
            {
                // The size-change arguments are cast to the VallaRel SizeChangedEventArgs type for
                // the host handler.
                _ContextMenu.SizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.SizeChangedEventHandler>("SizeChanged", _ContextMenu, Event, new global::System.Windows.SizeChangedEventHandler((sender, e) => { Event(sender, (VallaRel.Windows.SizeChangedEventArgs)e); }));
            }
        }
        
        [DispId(172)]
        public void Remove_SizeChanged(VallaRel.Windows.SizeChangedEventHandler Event)
        {
            if (Event != null)
            {
                _ContextMenu.SizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.SizeChangedEventHandler>("SizeChanged", _ContextMenu, Event, new global::System.Windows.SizeChangedEventHandler((sender, e) => { Event(sender, (VallaRel.Windows.SizeChangedEventArgs)e); }));
            }
        }
        
        /// <summary>
        /// Like every pointer form in this file, this does not check DelphiObject or
        /// FunctionPointer. A zero pointer reaches RegisterEventCallBack unchanged.
        /// </summary>
        [DispId(173)]
        public void Add_SizeChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _ContextMenu, DelphiObject, FunctionPointer);
        }
        
        [DispId(174)]
        public void Remove_SizeChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _ContextMenu, FunctionPointer);
        }
        
        [DispId(175)]
        public void Add_SizeChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _ContextMenu, DelphiObject, ADelegate);
        }
        
        [DispId(176)]
        public void Remove_SizeChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _ContextMenu, ADelegate);
        }
        
        [DispId(177)]
        public void Add_Initialized(VallaRel.EventHandler Event)
        {
            // Initialized is a plain CLR event rather than a routed one. That is why it takes
            // VallaRel.EventHandler instead of a RoutedEventHandler like the neighbouring
            // lifecycle events.
            if (Event != null)
            {
                // Initialized uses the plain EventHandler signature, so its EventArgs is cast to
                // VallaRel.System.EventArgs.
                _ContextMenu.Initialized += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Initialized", _ContextMenu, Event, new global::System.EventHandler((sender, e) => { Event(sender, (VallaRel.EventArgs)e); }));
            }
        }
        
        [DispId(178)]
        public void Remove_Initialized(VallaRel.EventHandler Event)
        {
            if (Event != null)
            {
                _ContextMenu.Initialized -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Initialized", _ContextMenu, Event, new global::System.EventHandler((sender, e) => { Event(sender, (VallaRel.EventArgs)e); }));
            }
        }
        
        [DispId(179)]
        public void Add_Initialized(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Initialized", _ContextMenu, DelphiObject, FunctionPointer);
        }
        
        [DispId(180)]
        public void Remove_Initialized(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Initialized", _ContextMenu, FunctionPointer);
        }
        
        [DispId(181)]
        public void Add_Initialized(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Initialized", _ContextMenu, DelphiObject, ADelegate);
        }
        
        [DispId(182)]
        public void Remove_Initialized(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Initialized", _ContextMenu, ADelegate);
        }
        
        /// <summary>
        /// Loaded and Unloaded can each fire more than once over the menu's life. A handler added
        /// here stays attached until the matching Remove_ call, because nothing in this class
        /// detaches it automatically.
        /// </summary>
        [DispId(183)]
        public void Add_Loaded(VallaRel.Windows.RoutedEventHandler Event)
        {
            if (Event != null)
            {
                _ContextMenu.Loaded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RoutedEventHandler>("Loaded", _ContextMenu, Event, new global::System.Windows.RoutedEventHandler((sender, e) => { Event(sender, (VallaRel.Windows.RoutedEventArgs)e); }));
            }
        }
        
        [DispId(184)]
        public void Remove_Loaded(VallaRel.Windows.RoutedEventHandler Event)
        {
            if (Event != null)
            {
                _ContextMenu.Loaded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RoutedEventHandler>("Loaded", _ContextMenu, Event, new global::System.Windows.RoutedEventHandler((sender, e) => { Event(sender, (VallaRel.Windows.RoutedEventArgs)e); }));
            }
        }
        
        [DispId(185)]
        public void Add_Loaded(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Loaded", _ContextMenu, DelphiObject, FunctionPointer);
        }
        
        [DispId(186)]
        public void Remove_Loaded(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Loaded", _ContextMenu, FunctionPointer);
        }
        
        [DispId(187)]
        public void Add_Loaded(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Loaded", _ContextMenu, DelphiObject, ADelegate);
        }
        
        [DispId(188)]
        public void Remove_Loaded(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Loaded", _ContextMenu, ADelegate);
        }
        
        [DispId(189)]
        public void Add_Unloaded(VallaRel.Windows.RoutedEventHandler Event)
        {
            if (Event != null)
            {
                // Unloaded uses the same RoutedEventHandler wrapping as Loaded, under its own name
                // string, so its add and remove must both pass "Unloaded".
                _ContextMenu.Unloaded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RoutedEventHandler>("Unloaded", _ContextMenu, Event, new global::System.Windows.RoutedEventHandler((sender, e) => { Event(sender, (VallaRel.Windows.RoutedEventArgs)e); }));
            }
        }
        
        [DispId(190)]
        public void Remove_Unloaded(VallaRel.Windows.RoutedEventHandler Event)
        {
            if (Event != null)
            {
                _ContextMenu.Unloaded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RoutedEventHandler>("Unloaded", _ContextMenu, Event, new global::System.Windows.RoutedEventHandler((sender, e) => { Event(sender, (VallaRel.Windows.RoutedEventArgs)e); }));
            }
        }
        
        [DispId(191)]
        public void Add_Unloaded(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Unloaded", _ContextMenu, DelphiObject, FunctionPointer);
        }
        
        [DispId(192)]
        public void Remove_Unloaded(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unloaded", _ContextMenu, FunctionPointer);
        }
        
        [DispId(193)]
        public void Add_Unloaded(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Unloaded", _ContextMenu, DelphiObject, ADelegate);
        }
        
        [DispId(194)]
        public void Remove_Unloaded(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unloaded", _ContextMenu, ADelegate);
        }
        
        [DispId(195)]
        public void Add_ToolTipOpening(VallaRel.Windows.Controls.ToolTipEventHandler Event)
        {
            // ToolTipOpening is raised before the menu's tooltip is shown, so a handler here can
            // still act on the converted arguments before anything appears.
            if (Event != null)
            {
                // Tooltip arguments are cast to the VallaRel ToolTipEventArgs type before the host
                // handler runs.
                _ContextMenu.ToolTipOpening += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Controls.ToolTipEventHandler>("ToolTipOpening", _ContextMenu, Event, new global::System.Windows.Controls.ToolTipEventHandler((sender, e) => { Event(sender, (VallaRel.Windows.Controls.ToolTipEventArgs)e); }));
            }
        }
        
        [DispId(196)]
        public void Remove_ToolTipOpening(VallaRel.Windows.Controls.ToolTipEventHandler Event)
        {
            if (Event != null)
            {
                _ContextMenu.ToolTipOpening -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Controls.ToolTipEventHandler>("ToolTipOpening", _ContextMenu, Event, new global::System.Windows.Controls.ToolTipEventHandler((sender, e) => { Event(sender, (VallaRel.Windows.Controls.ToolTipEventArgs)e); }));
            }
        }
        
        [DispId(197)]
        public void Add_ToolTipOpening(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ToolTipOpening", _ContextMenu, DelphiObject, FunctionPointer);
        }
        
        [DispId(198)]
        public void Remove_ToolTipOpening(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ToolTipOpening", _ContextMenu, FunctionPointer);
        }
        
        [DispId(199)]
        public void Add_ToolTipOpening(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ToolTipOpening", _ContextMenu, DelphiObject, ADelegate);
        }
        
        [DispId(200)]
        public void Remove_ToolTipOpening(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ToolTipOpening", _ContextMenu, ADelegate);
        }
        
        [DispId(201)]
        public void Add_ToolTipClosing(VallaRel.Windows.Controls.ToolTipEventHandler Event)
        {
            // This subscribes to ToolTipClosing the same way as ToolTipOpening, under its own name
            // string in KeepHandler and TakeHandler.
            if (Event != null)
            {
                _ContextMenu.ToolTipClosing += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Controls.ToolTipEventHandler>("ToolTipClosing", _ContextMenu, Event, new global::System.Windows.Controls.ToolTipEventHandler((sender, e) => { Event(sender, (VallaRel.Windows.Controls.ToolTipEventArgs)e); }));
            }
        }
        
        [DispId(202)]
        public void Remove_ToolTipClosing(VallaRel.Windows.Controls.ToolTipEventHandler Event)
        {
            if (Event != null)
            {
                _ContextMenu.ToolTipClosing -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Controls.ToolTipEventHandler>("ToolTipClosing", _ContextMenu, Event, new global::System.Windows.Controls.ToolTipEventHandler((sender, e) => { Event(sender, (VallaRel.Windows.Controls.ToolTipEventArgs)e); }));
            }
        }
        
        /// <summary>
        /// The object and pointer registered here are tied to "ToolTipClosing" for this menu only.
        /// Another ContextMenu_Controls instance has its own _ContextMenu, so it keeps a separate
        /// registration.
        /// </summary>
        [DispId(203)]
        public void Add_ToolTipClosing(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ToolTipClosing", _ContextMenu, DelphiObject, FunctionPointer);
        }
        
        [DispId(204)]
        public void Remove_ToolTipClosing(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ToolTipClosing", _ContextMenu, FunctionPointer);
        }
        
        [DispId(205)]
        public void Add_ToolTipClosing(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ToolTipClosing", _ContextMenu, DelphiObject, ADelegate);
        }
        
        [DispId(206)]
        public void Remove_ToolTipClosing(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ToolTipClosing", _ContextMenu, ADelegate);
        }
        
        [DispId(207)]
        public void Add_ContextMenuOpening(VallaRel.Windows.Controls.ContextMenuEventHandler Event)
        {
            // ContextMenuOpening and ContextMenuClosing report a context menu being opened or
            // closed on this menu element as a target. They differ from Opened and Closed at the
            // top of the file, which report this menu's own open state.
            if (Event != null)
            {
                // Context menu event arguments are cast to the VallaRel ContextMenuEventArgs type
                // for the host.
                _ContextMenu.ContextMenuOpening += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Controls.ContextMenuEventHandler>("ContextMenuOpening", _ContextMenu, Event, new global::System.Windows.Controls.ContextMenuEventHandler((sender, e) => { Event(sender, (VallaRel.Windows.Controls.ContextMenuEventArgs)e); }));
            }
        }
        
        [DispId(208)]
        public void Remove_ContextMenuOpening(VallaRel.Windows.Controls.ContextMenuEventHandler Event)
        {
            if (Event != null)
            {
                _ContextMenu.ContextMenuOpening -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Controls.ContextMenuEventHandler>("ContextMenuOpening", _ContextMenu, Event, new global::System.Windows.Controls.ContextMenuEventHandler((sender, e) => { Event(sender, (VallaRel.Windows.Controls.ContextMenuEventArgs)e); }));
            }
        }
        
        [DispId(209)]
        public void Add_ContextMenuOpening(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuOpening", _ContextMenu, DelphiObject, FunctionPointer);
        }
        
        [DispId(210)]
        public void Remove_ContextMenuOpening(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuOpening", _ContextMenu, FunctionPointer);
        }
        
        [DispId(211)]
        public void Add_ContextMenuOpening(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuOpening", _ContextMenu, DelphiObject, ADelegate);
        }
        
        [DispId(212)]
        public void Remove_ContextMenuOpening(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuOpening", _ContextMenu, ADelegate);
        }
        
        [DispId(213)]
        public void Add_ContextMenuClosing(VallaRel.Windows.Controls.ContextMenuEventHandler Event)
        {
            // The wrapper converts ContextMenuEventArgs the same way as the opening variant, so
            // one host handler type serves both events.
            if (Event != null)
            {
                _ContextMenu.ContextMenuClosing += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Controls.ContextMenuEventHandler>("ContextMenuClosing", _ContextMenu, Event, new global::System.Windows.Controls.ContextMenuEventHandler((sender, e) => { Event(sender, (VallaRel.Windows.Controls.ContextMenuEventArgs)e); }));
            }
        }
        
        [DispId(214)]
        public void Remove_ContextMenuClosing(VallaRel.Windows.Controls.ContextMenuEventHandler Event)
        {
            if (Event != null)
            {
                _ContextMenu.ContextMenuClosing -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Controls.ContextMenuEventHandler>("ContextMenuClosing", _ContextMenu, Event, new global::System.Windows.Controls.ContextMenuEventHandler((sender, e) => { Event(sender, (VallaRel.Windows.Controls.ContextMenuEventArgs)e); }));
            }
        }
        
        /// <summary>
        /// This registers the object and pointer pair under "ContextMenuClosing". It follows the
        /// same pattern as the other pointer forms, with no null or zero check.
        /// </summary>
        [DispId(215)]
        public void Add_ContextMenuClosing(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuClosing", _ContextMenu, DelphiObject, FunctionPointer);
        }
        
        /// <summary>
        /// As with every pointer removal here, only the pointer, the name "ContextMenuClosing" and
        /// this menu are passed. The object given at registration plays no part in choosing what to
        /// drop.
        /// </summary>
        [DispId(216)]
        public void Remove_ContextMenuClosing(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuClosing", _ContextMenu, FunctionPointer);
        }
    }

}
