/*
 * Lets an outside caller subscribe to and unsubscribe from the events of the wrapped _ItemsControl
 * through methods with fixed DispId numbers. Each event is offered in up to three forms. A typed
 * handler is wrapped in a forwarding lambda, attached with += through
 * ClrEventCallbacks.Instance.KeepHandler and detached with -= through TakeHandler. A DelphiObject
 * plus native FunctionPointer, or a DelphiObject plus System.Delegate, is passed straight to
 * RegisterEventCallBack and UnRegisterEventCallBack. Every call gives the shared
 * ClrEventCallbacks.Instance an event-name string and the control, so an Add and its Remove must
 * use the same form, name and handler value.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;
using VallaRel.Windows.Input;
using VallaRel.Windows;

namespace VallaRel.Windows.Controls
{
    /// <summary>
    /// Represents a control that contains a collection of items and related APIs for adding, removing, and
    /// generating containers.
    /// </summary>
    public partial class ItemsControl : IClrObject
    {
        /// <summary>
        /// DispIds rise by one per method, overloads included, from here to the end. Late-bound
        /// callers invoke by these numbers, and overloads that share a name can only be told apart
        /// by them. Renumbering or reusing one sends existing calls to a different method. This
        /// form hands DelphiObject and ADelegate to the shared registry without a null check.
        /// </summary>
        [DispId(120)]
        public  void Add_PreviewMouseDoubleClick(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // The string is passed to the registry with _ItemsControl and must read exactly as in
            // Remove_PreviewMouseDoubleClick, since the removal names the event only by that
            // string.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseDoubleClick", _ItemsControl, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Only the delegate is given for removal, not DelphiObject, so the same Delegate value
        /// passed to the Add must be passed here to reach that registration.
        /// </summary>
        [DispId(121)]
        public  void Remove_PreviewMouseDoubleClick( System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseDoubleClick", _ItemsControl, ADelegate);
        }
        /// <summary>
        /// Typed form for managed callers. Event takes VallaRel.Windows.Input types, but the
        /// control's event needs a System.Windows.Input.MouseButtonEventHandler, so a lambda
        /// bridging the two is subscribed rather than Event itself. Both namespaces are imported,
        /// so an unqualified MouseButtonEventHandler would be ambiguous; that is why the handler
        /// types are written out in full.
        /// </summary>
        [DispId(122)]
        public  void Add_MouseDoubleClick(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
        // A null handler skips the whole statement, so no wrapper is built and nothing is recorded
        // or attached.
        if( Event != null)
             _ItemsControl.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseDoubleClick", _ItemsControl, Event, (sender, e) => {
                            // Runs on every raise: the sender is passed on and the framework args
                            // are cast to the VallaRel args type Event expects. An exception
                            // thrown by Event propagates back into the raising of the control's
                            // event.
                            Event((object)sender,  (VallaRel.Windows.Input.MouseButtonEventArgs)e);
       });
        }
        /// <summary>
        /// The lambda below is a new closure over Event, so it never equals the one attached by
        /// Add_MouseDoubleClick. The -= removes something only if TakeHandler returns the delegate
        /// KeepHandler produced for the same name, control and Event. Otherwise -= finds no match,
        /// does nothing, and the handler stays attached.
        /// </summary>
        [DispId(123)]
        public  void Remove_MouseDoubleClick(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
        // Null is skipped the same way as in the add, so removing null does nothing.
        if( Event != null)
             _ItemsControl.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseDoubleClick", _ItemsControl, Event, (sender, e) => {
                            Event((object)sender,  (VallaRel.Windows.Input.MouseButtonEventArgs)e);
       });
        }
        /// <summary>
        /// Native form: FunctionPointer is a raw IntPtr rather than a managed delegate, so nothing
        /// here is attached with +=. The subscription exists only as the entry
        /// RegisterEventCallBack is given along with DelphiObject. Neither pointer is checked for
        /// zero before it is forwarded.
        /// </summary>
        [DispId(124)]
        public  void Add_MouseDoubleClick(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _ItemsControl, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// DelphiObject is not passed, so the entry is found from the name, the control and
        /// FunctionPointer alone. The pointer must be the same IntPtr value given to the pointer
        /// form of Add_MouseDoubleClick.
        /// </summary>
        [DispId(125)]
        public  void Remove_MouseDoubleClick(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _ItemsControl, FunctionPointer);
        }
        /// <summary>
        /// Takes System.Delegate rather than the typed handler, so it goes through
        /// RegisterEventCallBack, not KeepHandler. A subscription made here has to be undone with
        /// Remove_MouseDoubleClick(Delegate), not with the typed Remove, which only calls
        /// TakeHandler.
        /// </summary>
        [DispId(126)]
        public  void Add_MouseDoubleClick(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _ItemsControl, DelphiObject, ADelegate);
        }
        /// <summary>
        /// The typed removal calls TakeHandler and the pointer removal passes an IntPtr, so neither
        /// of them reaches this registration with a Delegate; only this overload does.
        /// </summary>
        [DispId(127)]
        public  void Remove_MouseDoubleClick( System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _ItemsControl, ADelegate);
        }
        /// <summary>
        /// TargetUpdated offers only the pointer and Delegate forms here, with no typed overload,
        /// so every subscription to it goes through RegisterEventCallBack.
        /// </summary>
        [DispId(128)]
        public  void Add_TargetUpdated(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TargetUpdated", _ItemsControl, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// FunctionPointer must equal the pointer registered by the pointer form of
        /// Add_TargetUpdated, since the name and the control are the only other values given.
        /// </summary>
        [DispId(129)]
        public  void Remove_TargetUpdated(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TargetUpdated", _ItemsControl, FunctionPointer);
        }
        /// <summary>
        /// ADelegate is forwarded unchanged; a null ADelegate still reaches the registry, as
        /// nothing here checks it.
        /// </summary>
        [DispId(130)]
        public  void Add_TargetUpdated(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TargetUpdated", _ItemsControl, DelphiObject, ADelegate);
        }
        [DispId(131)]
        public  void Remove_TargetUpdated( System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TargetUpdated", _ItemsControl, ADelegate);
        }
        /// <summary>
        /// Same shape as Add_TargetUpdated, and the event-name string is the only difference in the
        /// call. When one of these blocks is copied to make another, every string in it must be
        /// changed, or the new methods register under the old event.
        /// </summary>
        [DispId(132)]
        public  void Add_SourceUpdated(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SourceUpdated", _ItemsControl, DelphiObject, FunctionPointer);
        }
        [DispId(133)]
        public  void Remove_SourceUpdated(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SourceUpdated", _ItemsControl, FunctionPointer);
        }
        [DispId(134)]
        public  void Add_SourceUpdated(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SourceUpdated", _ItemsControl, DelphiObject, ADelegate);
        }
        [DispId(135)]
        public  void Remove_SourceUpdated( System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SourceUpdated", _ItemsControl, ADelegate);
        }
        /// <summary>
        /// Typed form for DataContextChanged. The caller's DependencyPropertyChangedEventHandler is
        /// resolved through the using directives, while KeepHandler is given
        /// System.Windows.DependencyPropertyChangedEventHandler explicitly. The lambda casts e to
        /// the DependencyPropertyChangedEventArgs visible here and passes it on.
        /// </summary>
        [DispId(136)]
        public  void Add_DataContextChanged(DependencyPropertyChangedEventHandler Event)
        {
        if( Event != null)
             _ItemsControl.DataContextChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("DataContextChanged", _ItemsControl, Event, (sender, e) => {
                            Event((object)sender,  (DependencyPropertyChangedEventArgs)e);
       });
        }
        /// <summary>
        /// Removal mirrors the add line for line. A change to the event name or type argument in
        /// one must be made in the other too, or TakeHandler is called with arguments that differ
        /// from those KeepHandler got.
        /// </summary>
        [DispId(137)]
        public  void Remove_DataContextChanged(DependencyPropertyChangedEventHandler Event)
        {
        if( Event != null)
             _ItemsControl.DataContextChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("DataContextChanged", _ItemsControl, Event, (sender, e) => {
                            Event((object)sender,  (DependencyPropertyChangedEventArgs)e);
       });
        }
        /// <summary>
        /// Like every pointer and Delegate form here, this does not touch
        /// _ItemsControl.DataContextChanged directly; the only thing tying the callback to this
        /// control is the _ItemsControl argument.
        /// </summary>
        [DispId(138)]
        public  void Add_DataContextChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataContextChanged", _ItemsControl, DelphiObject, FunctionPointer);
        }
        [DispId(139)]
        public  void Remove_DataContextChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataContextChanged", _ItemsControl, FunctionPointer);
        }
        [DispId(140)]
        public  void Add_DataContextChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DataContextChanged", _ItemsControl, DelphiObject, ADelegate);
        }
        [DispId(141)]
        public  void Remove_DataContextChanged( System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataContextChanged", _ItemsControl, ADelegate);
        }
        /// <summary>
        /// RequestBringIntoView typed form; the wrapper casts e to RequestBringIntoViewEventArgs
        /// before calling Event. The KeepHandler type argument is written in full so it names the
        /// System.Windows delegate type, whatever the unqualified parameter type resolves to.
        /// </summary>
        [DispId(142)]
        public  void Add_RequestBringIntoView(RequestBringIntoViewEventHandler Event)
        {
        if( Event != null)
             _ItemsControl.RequestBringIntoView += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RequestBringIntoViewEventHandler>("RequestBringIntoView", _ItemsControl, Event, (sender, e) => {
                            Event((object)sender,  (RequestBringIntoViewEventArgs)e);
       });
        }
        /// <summary>
        /// The same Event instance passed to Add_RequestBringIntoView has to be passed here, since
        /// it is the only handler-specific value TakeHandler is given.
        /// </summary>
        [DispId(143)]
        public  void Remove_RequestBringIntoView(RequestBringIntoViewEventHandler Event)
        {
        if( Event != null)
             _ItemsControl.RequestBringIntoView -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RequestBringIntoViewEventHandler>("RequestBringIntoView", _ItemsControl, Event, (sender, e) => {
                            Event((object)sender,  (RequestBringIntoViewEventArgs)e);
       });
        }
        /// <summary>
        /// The IntPtr is forwarded as a plain value; nothing here checks that it points to a
        /// callable function.
        /// </summary>
        [DispId(144)]
        public  void Add_RequestBringIntoView(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RequestBringIntoView", _ItemsControl, DelphiObject, FunctionPointer);
        }
        [DispId(145)]
        public  void Remove_RequestBringIntoView(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RequestBringIntoView", _ItemsControl, FunctionPointer);
        }
        [DispId(146)]
        public  void Add_RequestBringIntoView(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RequestBringIntoView", _ItemsControl, DelphiObject, ADelegate);
        }
        [DispId(147)]
        public  void Remove_RequestBringIntoView( System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RequestBringIntoView", _ItemsControl, ADelegate);
        }
        /// <summary>
        /// SizeChanged typed form; on each raise the wrapper hands Event the sender and e cast to
        /// SizeChangedEventArgs.
        /// </summary>
        [DispId(148)]
        public  void Add_SizeChanged(SizeChangedEventHandler Event)
        {
        if( Event != null)
             _ItemsControl.SizeChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.SizeChangedEventHandler>("SizeChanged", _ItemsControl, Event, (sender, e) => {
                            Event((object)sender,  (SizeChangedEventArgs)e);
       });
        }
        /// <summary>
        /// A handler instance other than the one the add received is not what that add wrapped, so
        /// TakeHandler is told about a different Event and the earlier subscription is not the one
        /// asked for.
        /// </summary>
        [DispId(149)]
        public  void Remove_SizeChanged(SizeChangedEventHandler Event)
        {
        if( Event != null)
             _ItemsControl.SizeChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.SizeChangedEventHandler>("SizeChanged", _ItemsControl, Event, (sender, e) => {
                            Event((object)sender,  (SizeChangedEventArgs)e);
       });
        }
        [DispId(150)]
        public  void Add_SizeChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _ItemsControl, DelphiObject, FunctionPointer);
        }
        [DispId(151)]
        public  void Remove_SizeChanged(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _ItemsControl, FunctionPointer);
        }
        [DispId(152)]
        public  void Add_SizeChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("SizeChanged", _ItemsControl, DelphiObject, ADelegate);
        }
        [DispId(153)]
        public  void Remove_SizeChanged( System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("SizeChanged", _ItemsControl, ADelegate);
        }
        /// <summary>
        /// Initialized uses System.EventHandler both for the caller and for KeepHandler's type
        /// argument, yet a wrapper lambda is still built. This keeps Add and Remove going through
        /// KeepHandler and TakeHandler like the other typed forms.
        /// </summary>
        [DispId(154)]
        public  void Add_Initialized(EventHandler Event)
        {
        if( Event != null)
             _ItemsControl.Initialized += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Initialized", _ItemsControl, Event, (sender, e) => {
                            // The cast targets the base EventArgs type, so any args object the
                            // raise passes is accepted as it is.
                            Event((object)sender,  (EventArgs)e);
       });
        }
        [DispId(155)]
        public  void Remove_Initialized(EventHandler Event)
        {
        if( Event != null)
             _ItemsControl.Initialized -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Initialized", _ItemsControl, Event, (sender, e) => {
                            Event((object)sender,  (EventArgs)e);
       });
        }
        [DispId(156)]
        public  void Add_Initialized(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Initialized", _ItemsControl, DelphiObject, FunctionPointer);
        }
        [DispId(157)]
        public  void Remove_Initialized(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Initialized", _ItemsControl, FunctionPointer);
        }
        [DispId(158)]
        public  void Add_Initialized(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Initialized", _ItemsControl, DelphiObject, ADelegate);
        }
        [DispId(159)]
        public  void Remove_Initialized( System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Initialized", _ItemsControl, ADelegate);
        }
        /// <summary>
        /// Loaded typed form with RoutedEventHandler; the wrapper casts e to RoutedEventArgs and
        /// calls Event with the sender.
        /// </summary>
        [DispId(160)]
        public  void Add_Loaded(RoutedEventHandler Event)
        {
        if( Event != null)
             _ItemsControl.Loaded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RoutedEventHandler>("Loaded", _ItemsControl, Event, (sender, e) => {
                            Event((object)sender,  (RoutedEventArgs)e);
       });
        }
        /// <summary>
        /// Pairs only with Add_Loaded(RoutedEventHandler). A Loaded callback added by pointer or by
        /// Delegate is removed by the other two Remove_Loaded overloads.
        /// </summary>
        [DispId(161)]
        public  void Remove_Loaded(RoutedEventHandler Event)
        {
        if( Event != null)
             _ItemsControl.Loaded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RoutedEventHandler>("Loaded", _ItemsControl, Event, (sender, e) => {
                            Event((object)sender,  (RoutedEventArgs)e);
       });
        }
        [DispId(162)]
        public  void Add_Loaded(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Loaded", _ItemsControl, DelphiObject, FunctionPointer);
        }
        [DispId(163)]
        public  void Remove_Loaded(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Loaded", _ItemsControl, FunctionPointer);
        }
        [DispId(164)]
        public  void Add_Loaded(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Loaded", _ItemsControl, DelphiObject, ADelegate);
        }
        [DispId(165)]
        public  void Remove_Loaded( System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Loaded", _ItemsControl, ADelegate);
        }
        /// <summary>
        /// Unloaded repeats the Loaded forms with the string "Unloaded". The two share a handler
        /// type, so a wrong name string would still compile and register under the other event.
        /// </summary>
        [DispId(166)]
        public  void Add_Unloaded(RoutedEventHandler Event)
        {
        if( Event != null)
             _ItemsControl.Unloaded += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RoutedEventHandler>("Unloaded", _ItemsControl, Event, (sender, e) => {
                            Event((object)sender,  (RoutedEventArgs)e);
       });
        }
        [DispId(167)]
        public  void Remove_Unloaded(RoutedEventHandler Event)
        {
        if( Event != null)
             _ItemsControl.Unloaded -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RoutedEventHandler>("Unloaded", _ItemsControl, Event, (sender, e) => {
                            Event((object)sender,  (RoutedEventArgs)e);
       });
        }
        [DispId(168)]
        public  void Add_Unloaded(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Unloaded", _ItemsControl, DelphiObject, FunctionPointer);
        }
        [DispId(169)]
        public  void Remove_Unloaded(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unloaded", _ItemsControl, FunctionPointer);
        }
        [DispId(170)]
        public  void Add_Unloaded(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Unloaded", _ItemsControl, DelphiObject, ADelegate);
        }
        [DispId(171)]
        public  void Remove_Unloaded( System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unloaded", _ItemsControl, ADelegate);
        }
        /// <summary>
        /// ToolTipOpening typed form; KeepHandler's type argument is
        /// System.Windows.Controls.ToolTipEventHandler and the wrapper casts e to ToolTipEventArgs.
        /// </summary>
        [DispId(172)]
        public  void Add_ToolTipOpening(ToolTipEventHandler Event)
        {
        if( Event != null)
             _ItemsControl.ToolTipOpening += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Controls.ToolTipEventHandler>("ToolTipOpening", _ItemsControl, Event, (sender, e) => {
                            Event((object)sender,  (ToolTipEventArgs)e);
       });
        }
        [DispId(173)]
        public  void Remove_ToolTipOpening(ToolTipEventHandler Event)
        {
        if( Event != null)
             _ItemsControl.ToolTipOpening -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Controls.ToolTipEventHandler>("ToolTipOpening", _ItemsControl, Event, (sender, e) => {
                            Event((object)sender,  (ToolTipEventArgs)e);
       });
        }
        [DispId(174)]
        public  void Add_ToolTipOpening(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ToolTipOpening", _ItemsControl, DelphiObject, FunctionPointer);
        }
        [DispId(175)]
        public  void Remove_ToolTipOpening(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ToolTipOpening", _ItemsControl, FunctionPointer);
        }
        [DispId(176)]
        public  void Add_ToolTipOpening(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ToolTipOpening", _ItemsControl, DelphiObject, ADelegate);
        }
        [DispId(177)]
        public  void Remove_ToolTipOpening( System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ToolTipOpening", _ItemsControl, ADelegate);
        }
        /// <summary>
        /// ToolTipClosing shares ToolTipEventHandler with ToolTipOpening, so only the name string
        /// and the event member tell these blocks apart.
        /// </summary>
        [DispId(178)]
        public  void Add_ToolTipClosing(ToolTipEventHandler Event)
        {
        if( Event != null)
             _ItemsControl.ToolTipClosing += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Controls.ToolTipEventHandler>("ToolTipClosing", _ItemsControl, Event, (sender, e) => {
                            Event((object)sender,  (ToolTipEventArgs)e);
       });
        }
        [DispId(179)]
        public  void Remove_ToolTipClosing(ToolTipEventHandler Event)
        {
        if( Event != null)
             _ItemsControl.ToolTipClosing -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Controls.ToolTipEventHandler>("ToolTipClosing", _ItemsControl, Event, (sender, e) => {
                            Event((object)sender,  (ToolTipEventArgs)e);
       });
        }
        [DispId(180)]
        public  void Add_ToolTipClosing(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ToolTipClosing", _ItemsControl, DelphiObject, FunctionPointer);
        }
        [DispId(181)]
        public  void Remove_ToolTipClosing(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ToolTipClosing", _ItemsControl, FunctionPointer);
        }
        [DispId(182)]
        public  void Add_ToolTipClosing(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ToolTipClosing", _ItemsControl, DelphiObject, ADelegate);
        }
        [DispId(183)]
        public  void Remove_ToolTipClosing( System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ToolTipClosing", _ItemsControl, ADelegate);
        }
        /// <summary>
        /// ContextMenuOpening typed form, built like the ToolTip ones, with ContextMenuEventHandler
        /// and a cast of e to ContextMenuEventArgs.
        /// </summary>
        [DispId(184)]
        public  void Add_ContextMenuOpening(ContextMenuEventHandler Event)
        {
        if( Event != null)
             _ItemsControl.ContextMenuOpening += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Controls.ContextMenuEventHandler>("ContextMenuOpening", _ItemsControl, Event, (sender, e) => {
                            Event((object)sender,  (ContextMenuEventArgs)e);
       });
        }
        [DispId(185)]
        public  void Remove_ContextMenuOpening(ContextMenuEventHandler Event)
        {
        if( Event != null)
             _ItemsControl.ContextMenuOpening -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Controls.ContextMenuEventHandler>("ContextMenuOpening", _ItemsControl, Event, (sender, e) => {
                            Event((object)sender,  (ContextMenuEventArgs)e);
       });
        }
        [DispId(186)]
        public  void Add_ContextMenuOpening(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuOpening", _ItemsControl, DelphiObject, FunctionPointer);
        }
        [DispId(187)]
        public  void Remove_ContextMenuOpening(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuOpening", _ItemsControl, FunctionPointer);
        }
        [DispId(188)]
        public  void Add_ContextMenuOpening(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuOpening", _ItemsControl, DelphiObject, ADelegate);
        }
        [DispId(189)]
        public  void Remove_ContextMenuOpening( System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuOpening", _ItemsControl, ADelegate);
        }
        /// <summary>
        /// ContextMenuClosing uses the same handler type as ContextMenuOpening. The name string and
        /// the event member must both say Closing, or the add and its removal no longer refer to
        /// the same event.
        /// </summary>
        [DispId(190)]
        public  void Add_ContextMenuClosing(ContextMenuEventHandler Event)
        {
        if( Event != null)
             _ItemsControl.ContextMenuClosing += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Controls.ContextMenuEventHandler>("ContextMenuClosing", _ItemsControl, Event, (sender, e) => {
                            Event((object)sender,  (ContextMenuEventArgs)e);
       });
        }
        [DispId(191)]
        public  void Remove_ContextMenuClosing(ContextMenuEventHandler Event)
        {
        if( Event != null)
             _ItemsControl.ContextMenuClosing -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Controls.ContextMenuEventHandler>("ContextMenuClosing", _ItemsControl, Event, (sender, e) => {
                            Event((object)sender,  (ContextMenuEventArgs)e);
       });
        }
        [DispId(192)]
        public  void Add_ContextMenuClosing(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuClosing", _ItemsControl, DelphiObject, FunctionPointer);
        }
        [DispId(193)]
        public  void Remove_ContextMenuClosing(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuClosing", _ItemsControl, FunctionPointer);
        }
        [DispId(194)]
        public  void Add_ContextMenuClosing(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuClosing", _ItemsControl, DelphiObject, ADelegate);
        }
        [DispId(195)]
        public  void Remove_ContextMenuClosing( System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuClosing", _ItemsControl, ADelegate);
        }
        /// <summary>
        /// PreviewMouseDown, MouseDown, PreviewMouseUp and MouseUp reuse the mouse-button bridge
        /// from MouseDoubleClick. The caller's VallaRel handler is wrapped so it can sit on an
        /// event typed with System.Windows.Input.MouseButtonEventHandler.
        /// </summary>
        [DispId(196)]
        public  void Add_PreviewMouseDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
        if( Event != null)
             _ItemsControl.PreviewMouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseDown", _ItemsControl, Event, (sender, e) => {
                            Event((object)sender,  (VallaRel.Windows.Input.MouseButtonEventArgs)e);
       });
        }
        [DispId(197)]
        public  void Remove_PreviewMouseDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
        if( Event != null)
             _ItemsControl.PreviewMouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseDown", _ItemsControl, Event, (sender, e) => {
                            Event((object)sender,  (VallaRel.Windows.Input.MouseButtonEventArgs)e);
       });
        }
        [DispId(198)]
        public  void Add_PreviewMouseDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseDown", _ItemsControl, DelphiObject, FunctionPointer);
        }
        [DispId(199)]
        public  void Remove_PreviewMouseDown(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseDown", _ItemsControl, FunctionPointer);
        }
        [DispId(200)]
        public  void Add_PreviewMouseDown(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseDown", _ItemsControl, DelphiObject, ADelegate);
        }
        [DispId(201)]
        public  void Remove_PreviewMouseDown( System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseDown", _ItemsControl, ADelegate);
        }
        /// <summary>
        /// MouseDown typed form. The wrapper's conversion of e to
        /// VallaRel.Windows.Input.MouseButtonEventArgs runs on each raise, so any failure in it
        /// surfaces when the event fires, not when subscribing.
        /// </summary>
        [DispId(202)]
        public  void Add_MouseDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
        if( Event != null)
             _ItemsControl.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseDown", _ItemsControl, Event, (sender, e) => {
                            Event((object)sender,  (VallaRel.Windows.Input.MouseButtonEventArgs)e);
       });
        }
        [DispId(203)]
        public  void Remove_MouseDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
        if( Event != null)
             _ItemsControl.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseDown", _ItemsControl, Event, (sender, e) => {
                            Event((object)sender,  (VallaRel.Windows.Input.MouseButtonEventArgs)e);
       });
        }
        [DispId(204)]
        public  void Add_MouseDown(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _ItemsControl, DelphiObject, FunctionPointer);
        }
        [DispId(205)]
        public  void Remove_MouseDown(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _ItemsControl, FunctionPointer);
        }
        [DispId(206)]
        public  void Add_MouseDown(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _ItemsControl, DelphiObject, ADelegate);
        }
        [DispId(207)]
        public  void Remove_MouseDown( System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _ItemsControl, ADelegate);
        }
        /// <summary>
        /// PreviewMouseUp follows the MouseDown pattern with its own name string and its own
        /// DispIds.
        /// </summary>
        [DispId(208)]
        public  void Add_PreviewMouseUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
        if( Event != null)
             _ItemsControl.PreviewMouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseUp", _ItemsControl, Event, (sender, e) => {
                            Event((object)sender,  (VallaRel.Windows.Input.MouseButtonEventArgs)e);
       });
        }
        [DispId(209)]
        public  void Remove_PreviewMouseUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
        if( Event != null)
             _ItemsControl.PreviewMouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseUp", _ItemsControl, Event, (sender, e) => {
                            Event((object)sender,  (VallaRel.Windows.Input.MouseButtonEventArgs)e);
       });
        }
        [DispId(210)]
        public  void Add_PreviewMouseUp(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseUp", _ItemsControl, DelphiObject, FunctionPointer);
        }
        [DispId(211)]
        public  void Remove_PreviewMouseUp(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseUp", _ItemsControl, FunctionPointer);
        }
        [DispId(212)]
        public  void Add_PreviewMouseUp(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseUp", _ItemsControl, DelphiObject, ADelegate);
        }
        [DispId(213)]
        public  void Remove_PreviewMouseUp( System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseUp", _ItemsControl, ADelegate);
        }
        /// <summary>
        /// Typed MouseUp subscription: the wrapper returned by KeepHandler is attached to
        /// _ItemsControl.MouseUp, and a null Event attaches nothing.
        /// </summary>
        [DispId(214)]
        public  void Add_MouseUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
        if( Event != null)
             _ItemsControl.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseUp", _ItemsControl, Event, (sender, e) => {
                            // Called with the sender and e converted to the VallaRel args type
                            // each time MouseUp is raised.
                            Event((object)sender,  (VallaRel.Windows.Input.MouseButtonEventArgs)e);
       });
        }
    }
}
