using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Runtime.InteropServices;
using VallaRel.Windows;
using VallaRel.Windows.Controls;
using VallaRel.Windows.Input;

namespace VallaRel.Windows.Documents
{
    /// <summary>
    /// The FixedDocumentSequence class corresponds to the sequence of fixed documents.
    /// </summary>
    public partial class FixedDocumentSequence : IClrObject
    {
        /// <summary>
        /// ContextMenuClosing event.
        /// </summary>
        [DispId(104)]
        public void Add_ContextMenuClosing(VallaRel.Windows.Controls.ContextMenuEventHandler Event)
        {
      // A null handler is ignored rather than subscribed, so the host may pass an empty handler
      // without raising an error.
      if (Event != null) {
        // The lambda adapts the handler to the WPF event's signature and casts the event arguments
        // to the VallaRel.Windows.Controls type the host handler expects.
        _FixedDocumentSequence.ContextMenuClosing += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Controls.ContextMenuEventHandler>("ContextMenuClosing", _FixedDocumentSequence, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Controls.ContextMenuEventArgs)e); });
      }
        }

        /// <summary>
        /// ContextMenuClosing event.
        /// </summary>
        [DispId(105)]
        public void Remove_ContextMenuClosing(VallaRel.Windows.Controls.ContextMenuEventHandler Event)
        {
      // A null handler is ignored here as well, so add and remove accept the same inputs.
      if (Event != null) {
        _FixedDocumentSequence.ContextMenuClosing -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Controls.ContextMenuEventHandler>("ContextMenuClosing", _FixedDocumentSequence, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Controls.ContextMenuEventArgs)e); });
      }
        }

        // ContextMenuClosing events and clr interface procedures/functions for the Delphi world.

        /// <summary>
        /// ContextMenuClosing event. [Not recommended: The Delphi event-handling mechanism should be used in the Delphi world.]
        /// </summary>
        [DispId(106)]
        public void Add_ContextMenuClosing(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The event name string must match the event on the wrapped sequence exactly, because
            // the shared registry finds the event to hook by this name.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuClosing", _FixedDocumentSequence, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// ContextMenuClosing event. WARNING: The delegate cannot be deleted using this procedure, before it is no longer in use.
        /// </summary>
        [DispId(107)]
        public void Remove_ContextMenuClosing(IntPtr FunctionPointer)
        {
            // Only the function pointer is passed here, without the host object, so the registry
            // must match the entry by event name, wrapped instance and pointer.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuClosing", _FixedDocumentSequence, FunctionPointer);
        }

        /// <summary>
        /// ContextMenuClosing event.
        /// </summary>
        [DispId(108)]
        public void Add_ContextMenuClosing(IntPtr DelphiObject, Delegate ADelegate)
        {
            // This overload registers a managed delegate instead of a raw function pointer,
            // together with the host object it belongs to.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuClosing", _FixedDocumentSequence, DelphiObject, ADelegate);
        }

        /// <summary>
        /// ContextMenuClosing event.
        /// </summary>
        [DispId(109)]
        public void Remove_ContextMenuClosing(Delegate ADelegate)
        {
            // The delegate instance passed here is the value the registry uses to find the entry,
            // so the host should pass the same instance it registered.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuClosing", _FixedDocumentSequence, ADelegate);
        }

        /// <summary>
        /// GotFocus event.
        /// </summary>
        [DispId(110)]
        public void Add_GotFocus(RoutedEventHandler Event)
        {
      // A null handler is ignored, so GotFocus is subscribed only when the host supplies a
      // handler.
      if (Event != null) {
        // The cast to RoutedEventArgs keeps the lambda's signature identical to the handler type
        // the host passes in.
        _FixedDocumentSequence.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RoutedEventHandler>("GotFocus", _FixedDocumentSequence, Event, (sender, e) => { Event(sender, (RoutedEventArgs)e); });
      }
        }

        /// <summary>
        /// GotFocus event.
        /// </summary>
        [DispId(111)]
        public void Remove_GotFocus(RoutedEventHandler Event)
        {
      // Null is ignored here, matching the add method for GotFocus.
      if (Event != null) {
        _FixedDocumentSequence.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RoutedEventHandler>("GotFocus", _FixedDocumentSequence, Event, (sender, e) => { Event(sender, (RoutedEventArgs)e); });
      }
        }

        // GotFocus events and clr interface procedures/functions for the Delphi world.

        /// <summary>
        /// GotFocus event. [Not recommended: The Delphi event-handling mechanism should be used in the Delphi world.]
        /// </summary>
        [DispId(112)]
        public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // "GotFocus" is the name the registry uses to find the event; renaming the event on
            // the wrapped sequence requires changing this string too.
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _FixedDocumentSequence, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// GotFocus event. WARNING: The delegate cannot be deleted using this procedure, before it is no longer in use.
        /// </summary>
        [DispId(113)]
        public void Remove_GotFocus(IntPtr FunctionPointer)
        {
            // The pointer, the event name and this instance together identify the registration to
            // remove.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _FixedDocumentSequence, FunctionPointer);
        }

        /// <summary>
        /// GotFocus event.
        /// </summary>
        [DispId(114)]
        public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The managed delegate is stored together with the host object it belongs to.
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _FixedDocumentSequence, DelphiObject, ADelegate);
        }

        /// <summary>
        /// GotFocus event.
        /// </summary>
        [DispId(115)]
        public void Remove_GotFocus(Delegate ADelegate)
        {
            // The same delegate instance that was registered must be passed to remove it.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _FixedDocumentSequence, ADelegate);
        }

        /// <summary>
        /// LostFocus event.
        /// </summary>
        [DispId(116)]
        public void Add_LostFocus(RoutedEventHandler Event)
        {
      // A null handler is ignored, so LostFocus is subscribed only when the host supplies a
      // handler.
      if (Event != null) {
        _FixedDocumentSequence.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RoutedEventHandler>("LostFocus", _FixedDocumentSequence, Event, (sender, e) => { Event(sender, (RoutedEventArgs)e); });
      }
        }

        /// <summary>
        /// LostFocus event.
        /// </summary>
        [DispId(117)]
        public void Remove_LostFocus(RoutedEventHandler Event)
        {
      if (Event != null) {
        _FixedDocumentSequence.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RoutedEventHandler>("LostFocus", _FixedDocumentSequence, Event, (sender, e) => { Event(sender, (RoutedEventArgs)e); });
      }
        }

        // LostFocus events and clr interface procedures/functions for the Delphi world.

        /// <summary>
        /// LostFocus event. [Not recommended: The Delphi event-handling mechanism should be used in the Delphi world.]
        /// </summary>
        [DispId(118)]
        public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The name must match the LostFocus event exactly for the registry to find it.
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _FixedDocumentSequence, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// LostFocus event. WARNING: The delegate cannot be deleted using this procedure, before it is no longer in use.
        /// </summary>
        [DispId(119)]
        public void Remove_LostFocus(IntPtr FunctionPointer)
        {
            // The registration to remove is found by event name, instance and function pointer.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _FixedDocumentSequence, FunctionPointer);
        }

        /// <summary>
        /// LostFocus event.
        /// </summary>
        [DispId(120)]
        public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _FixedDocumentSequence, DelphiObject, ADelegate);
        }

        /// <summary>
        /// LostFocus event.
        /// </summary>
        [DispId(121)]
        public void Remove_LostFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _FixedDocumentSequence, ADelegate);
        }

        /// <summary>
        /// IsEnabledChanged event.
        /// </summary>
        [DispId(122)]
        public void Add_IsEnabledChanged(DependencyPropertyChangedEventHandler Event)
        {
      // A null handler is ignored, so IsEnabledChanged is subscribed only when the host supplies a
      // handler.
      if (Event != null) {
        // DependencyPropertyChangedEventArgs is a struct, so the cast unboxes nothing here; it
        // only restates the argument type.
        _FixedDocumentSequence.IsEnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsEnabledChanged", _FixedDocumentSequence, Event, (sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); });
      }
        }

        /// <summary>
        /// IsEnabledChanged event.
        /// </summary>
        [DispId(123)]
        public void Remove_IsEnabledChanged(DependencyPropertyChangedEventHandler Event)
        {
      if (Event != null) {
        _FixedDocumentSequence.IsEnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsEnabledChanged", _FixedDocumentSequence, Event, (sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); });
      }
        }

        // IsEnabledChanged events and clr interface procedures/functions for the Delphi world.

        /// <summary>
        /// IsEnabledChanged event. [Not recommended: The Delphi event-handling mechanism should be used in the Delphi world.]
        /// </summary>
        [DispId(124)]
        public void Add_IsEnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The registry hooks IsEnabledChanged by this exact name on the wrapped sequence.
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsEnabledChanged", _FixedDocumentSequence, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// IsEnabledChanged event. WARNING: The delegate cannot be deleted using this procedure, before it is no longer in use.
        /// </summary>
        [DispId(125)]
        public void Remove_IsEnabledChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsEnabledChanged", _FixedDocumentSequence, FunctionPointer);
        }

        /// <summary>
        /// IsEnabledChanged event.
        /// </summary>
        [DispId(126)]
        public void Add_IsEnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsEnabledChanged", _FixedDocumentSequence, DelphiObject, ADelegate);
        }

        /// <summary>
        /// IsEnabledChanged event.
        /// </summary>
        [DispId(127)]
        public void Remove_IsEnabledChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsEnabledChanged", _FixedDocumentSequence, ADelegate);
        }

        /// <summary>
        /// FocusableChanged event.
        /// </summary>
        [DispId(128)]
        public void Add_FocusableChanged(DependencyPropertyChangedEventHandler Event)
        {
      // A null handler is ignored, so FocusableChanged is subscribed only when the host supplies a
      // handler.
      if (Event != null) {
        _FixedDocumentSequence.FocusableChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("FocusableChanged", _FixedDocumentSequence, Event, (sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); });
      }
        }

        /// <summary>
        /// FocusableChanged event.
        /// </summary>
        [DispId(129)]
        public void Remove_FocusableChanged(DependencyPropertyChangedEventHandler Event)
        {
      if (Event != null) {
        _FixedDocumentSequence.FocusableChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("FocusableChanged", _FixedDocumentSequence, Event, (sender, e) => { Event(sender, (DependencyPropertyChangedEventArgs)e); });
      }
        }

        // FocusableChanged events and clr interface procedures/functions for the Delphi world.

        /// <summary>
        /// FocusableChanged event. [Not recommended: The Delphi event-handling mechanism should be used in the Delphi world.]
        /// </summary>
        [DispId(130)]
        public void Add_FocusableChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The registry hooks FocusableChanged by this exact name on the wrapped sequence.
            ClrEventCallbacks.Instance.RegisterEventCallBack("FocusableChanged", _FixedDocumentSequence, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// FocusableChanged event. WARNING: The delegate cannot be deleted using this procedure, before it is no longer in use.
        /// </summary>
        [DispId(131)]
        public void Remove_FocusableChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FocusableChanged", _FixedDocumentSequence, FunctionPointer);
        }

        /// <summary>
        /// FocusableChanged event.
        /// </summary>
        [DispId(132)]
        public void Add_FocusableChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FocusableChanged", _FixedDocumentSequence, DelphiObject, ADelegate);
        }

        /// <summary>
        /// FocusableChanged event.
        /// </summary>
        [DispId(133)]
        public void Remove_FocusableChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FocusableChanged", _FixedDocumentSequence, ADelegate);
        }

        /// <summary>
        /// PreviewMouseDown event.
        /// </summary>
        [DispId(134)]
        public void Add_PreviewMouseDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
      // A null handler is ignored; the preview event is the tunnelling counterpart of MouseDown
      // and fires before it.
      if (Event != null) {
        // The arguments are cast to the VallaRel.Windows.Input mouse button type the host handler
        // expects.
        _FixedDocumentSequence.PreviewMouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseDown", _FixedDocumentSequence, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
      }
        }

        /// <summary>
        /// PreviewMouseDown event.
        /// </summary>
        [DispId(135)]
        public void Remove_PreviewMouseDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
      if (Event != null) {
        _FixedDocumentSequence.PreviewMouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseDown", _FixedDocumentSequence, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
      }
        }

        // PreviewMouseDown events and clr interface procedures/functions for the Delphi world.

        /// <summary>
        /// PreviewMouseDown event. [Not recommended: The Delphi event-handling mechanism should be used in the Delphi world.]
        /// </summary>
        [DispId(136)]
        public void Add_PreviewMouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // "PreviewMouseDown" must match the tunnelling event's name exactly for the registry
            // to hook it.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseDown", _FixedDocumentSequence, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// PreviewMouseDown event. WARNING: The delegate cannot be deleted using this procedure, before it is no longer in use.
        /// </summary>
        [DispId(137)]
        public void Remove_PreviewMouseDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseDown", _FixedDocumentSequence, FunctionPointer);
        }

        /// <summary>
        /// PreviewMouseDown event.
        /// </summary>
        [DispId(138)]
        public void Add_PreviewMouseDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseDown", _FixedDocumentSequence, DelphiObject, ADelegate);
        }

        /// <summary>
        /// PreviewMouseDown event.
        /// </summary>
        [DispId(139)]
        public void Remove_PreviewMouseDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseDown", _FixedDocumentSequence, ADelegate);
        }

        /// <summary>
        /// MouseDown event.
        /// </summary>
        [DispId(140)]
        public void Add_MouseDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
      // A null handler is ignored, so MouseDown is subscribed only when the host supplies a
      // handler.
      if (Event != null) {
        _FixedDocumentSequence.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseDown", _FixedDocumentSequence, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
      }
        }

        /// <summary>
        /// MouseDown event.
        /// </summary>
        [DispId(141)]
        public void Remove_MouseDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
      if (Event != null) {
        _FixedDocumentSequence.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseDown", _FixedDocumentSequence, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
      }
        }

        // MouseDown events and clr interface procedures/functions for the Delphi world.

        /// <summary>
        /// MouseDown event. [Not recommended: The Delphi event-handling mechanism should be used in the Delphi world.]
        /// </summary>
        [DispId(142)]
        public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // "MouseDown" is the bubbling event; a handler registered here runs after any
            // PreviewMouseDown handlers.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _FixedDocumentSequence, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// MouseDown event. WARNING: The delegate cannot be deleted using this procedure, before it is no longer in use.
        /// </summary>
        [DispId(143)]
        public void Remove_MouseDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _FixedDocumentSequence, FunctionPointer);
        }

        /// <summary>
        /// MouseDown event.
        /// </summary>
        [DispId(144)]
        public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _FixedDocumentSequence, DelphiObject, ADelegate);
        }

        /// <summary>
        /// MouseDown event.
        /// </summary>
        [DispId(145)]
        public void Remove_MouseDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _FixedDocumentSequence, ADelegate);
        }

        /// <summary>
        /// PreviewMouseUp event.
        /// </summary>
        [DispId(146)]
        public void Add_PreviewMouseUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
      // A null handler is ignored, so PreviewMouseUp is subscribed only when the host supplies a
      // handler.
      if (Event != null) {
        _FixedDocumentSequence.PreviewMouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseUp", _FixedDocumentSequence, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
      }
        }

        /// <summary>
        /// PreviewMouseUp event.
        /// </summary>
        [DispId(147)]
        public void Remove_PreviewMouseUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
      if (Event != null) {
        _FixedDocumentSequence.PreviewMouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseUp", _FixedDocumentSequence, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
      }
        }

        // PreviewMouseUp events and clr interface procedures/functions for the Delphi world.

        /// <summary>
        /// PreviewMouseUp event. [Not recommended: The Delphi event-handling mechanism should be used in the Delphi world.]
        /// </summary>
        [DispId(148)]
        public void Add_PreviewMouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The registry hooks PreviewMouseUp by this exact name on the wrapped sequence.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseUp", _FixedDocumentSequence, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// PreviewMouseUp event. WARNING: The delegate cannot be deleted using this procedure, before it is no longer in use.
        /// </summary>
        [DispId(149)]
        public void Remove_PreviewMouseUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseUp", _FixedDocumentSequence, FunctionPointer);
        }

        /// <summary>
        /// PreviewMouseUp event.
        /// </summary>
        [DispId(150)]
        public void Add_PreviewMouseUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseUp", _FixedDocumentSequence, DelphiObject, ADelegate);
        }

        /// <summary>
        /// PreviewMouseUp event.
        /// </summary>
        [DispId(151)]
        public void Remove_PreviewMouseUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseUp", _FixedDocumentSequence, ADelegate);
        }

        /// <summary>
        /// MouseUp event.
        /// </summary>
        [DispId(152)]
        public void Add_MouseUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
      // A null handler is ignored, so MouseUp is subscribed only when the host supplies a handler.
      if (Event != null) {
        _FixedDocumentSequence.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseUp", _FixedDocumentSequence, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
      }
        }

        /// <summary>
        /// MouseUp event.
        /// </summary>
        [DispId(153)]
        public void Remove_MouseUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
      if (Event != null) {
        _FixedDocumentSequence.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseUp", _FixedDocumentSequence, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
      }
        }

        // MouseUp events and clr interface procedures/functions for the Delphi world.

        /// <summary>
        /// MouseUp event. [Not recommended: The Delphi event-handling mechanism should be used in the Delphi world.]
        /// </summary>
        [DispId(154)]
        public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The registry hooks MouseUp by this exact name on the wrapped sequence.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _FixedDocumentSequence, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// MouseUp event. WARNING: The delegate cannot be deleted using this procedure, before it is no longer in use.
        /// </summary>
        [DispId(155)]
        public void Remove_MouseUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _FixedDocumentSequence, FunctionPointer);
        }

        /// <summary>
        /// MouseUp event.
        /// </summary>
        [DispId(156)]
        public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _FixedDocumentSequence, DelphiObject, ADelegate);
        }

        /// <summary>
        /// MouseUp event.
        /// </summary>
        [DispId(157)]
        public void Remove_MouseUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _FixedDocumentSequence, ADelegate);
        }

        /// <summary>
        /// PreviewMouseLeftButtonDown event.
        /// </summary>
        [DispId(158)]
        public void Add_PreviewMouseLeftButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
      // A null handler is ignored; this event fires only for the left button, unlike
      // PreviewMouseDown, which fires for any button.
      if (Event != null) {
        _FixedDocumentSequence.PreviewMouseLeftButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonDown", _FixedDocumentSequence, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
      }
        }

        /// <summary>
        /// PreviewMouseLeftButtonDown event.
        /// </summary>
        [DispId(159)]
        public void Remove_PreviewMouseLeftButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
      if (Event != null) {
        _FixedDocumentSequence.PreviewMouseLeftButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonDown", _FixedDocumentSequence, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
      }
        }

        // PreviewMouseLeftButtonDown events and clr interface procedures/functions for the Delphi world.

        /// <summary>
        /// PreviewMouseLeftButtonDown event. [Not recommended: The Delphi event-handling mechanism should be used in the Delphi world.]
        /// </summary>
        [DispId(160)]
        public void Add_PreviewMouseLeftButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The registry hooks PreviewMouseLeftButtonDown by this exact name on the wrapped
            // sequence.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonDown", _FixedDocumentSequence, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// PreviewMouseLeftButtonDown event. WARNING: The delegate cannot be deleted using this procedure, before it is no longer in use.
        /// </summary>
        [DispId(161)]
        public void Remove_PreviewMouseLeftButtonDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonDown", _FixedDocumentSequence, FunctionPointer);
        }

        /// <summary>
        /// PreviewMouseLeftButtonDown event.
        /// </summary>
        [DispId(162)]
        public void Add_PreviewMouseLeftButtonDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonDown", _FixedDocumentSequence, DelphiObject, ADelegate);
        }

        /// <summary>
        /// PreviewMouseLeftButtonDown event.
        /// </summary>
        [DispId(163)]
        public void Remove_PreviewMouseLeftButtonDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonDown", _FixedDocumentSequence, ADelegate);
        }

        /// <summary>
        /// MouseLeftButtonDown event.
        /// </summary>
        [DispId(164)]
        public void Add_MouseLeftButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
      // A null handler is ignored, so MouseLeftButtonDown is subscribed only when the host
      // supplies a handler.
      if (Event != null) {
        _FixedDocumentSequence.MouseLeftButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonDown", _FixedDocumentSequence, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
      }
        }

        /// <summary>
        /// MouseLeftButtonDown event.
        /// </summary>
        [DispId(165)]
        public void Remove_MouseLeftButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
      if (Event != null) {
        _FixedDocumentSequence.MouseLeftButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonDown", _FixedDocumentSequence, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
      }
        }

        // MouseLeftButtonDown events and clr interface procedures/functions for the Delphi world.

        /// <summary>
        /// MouseLeftButtonDown event. [Not recommended: The Delphi event-handling mechanism should be used in the Delphi world.]
        /// </summary>
        [DispId(166)]
        public void Add_MouseLeftButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The registry hooks MouseLeftButtonDown by this exact name on the wrapped sequence.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonDown", _FixedDocumentSequence, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// MouseLeftButtonDown event. WARNING: The delegate cannot be deleted using this procedure, before it is no longer in use.
        /// </summary>
        [DispId(167)]
        public void Remove_MouseLeftButtonDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonDown", _FixedDocumentSequence, FunctionPointer);
        }

        /// <summary>
        /// MouseLeftButtonDown event.
        /// </summary>
        [DispId(168)]
        public void Add_MouseLeftButtonDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonDown", _FixedDocumentSequence, DelphiObject, ADelegate);
        }

        /// <summary>
        /// MouseLeftButtonDown event.
        /// </summary>
        [DispId(169)]
        public void Remove_MouseLeftButtonDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonDown", _FixedDocumentSequence, ADelegate);
        }

        /// <summary>
        /// PreviewMouseLeftButtonUp event.
        /// </summary>
        [DispId(170)]
        public void Add_PreviewMouseLeftButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
      // A null handler is ignored, so PreviewMouseLeftButtonUp is subscribed only when the host
      // supplies a handler.
      if (Event != null) {
        _FixedDocumentSequence.PreviewMouseLeftButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonUp", _FixedDocumentSequence, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
      }
        }

        /// <summary>
        /// PreviewMouseLeftButtonUp event.
        /// </summary>
        [DispId(171)]
        public void Remove_PreviewMouseLeftButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
      if (Event != null) {
        _FixedDocumentSequence.PreviewMouseLeftButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonUp", _FixedDocumentSequence, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
      }
        }

        // PreviewMouseLeftButtonUp events and clr interface procedures/functions for the Delphi world.

        /// <summary>
        /// PreviewMouseLeftButtonUp event. [Not recommended: The Delphi event-handling mechanism should be used in the Delphi world.]
        /// </summary>
        [DispId(172)]
        public void Add_PreviewMouseLeftButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The registry hooks PreviewMouseLeftButtonUp by this exact name on the wrapped
            // sequence.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonUp", _FixedDocumentSequence, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// PreviewMouseLeftButtonUp event. WARNING: The delegate cannot be deleted using this procedure, before it is no longer in use.
        /// </summary>
        [DispId(173)]
        public void Remove_PreviewMouseLeftButtonUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonUp", _FixedDocumentSequence, FunctionPointer);
        }

        /// <summary>
        /// PreviewMouseLeftButtonUp event.
        /// </summary>
        [DispId(174)]
        public void Add_PreviewMouseLeftButtonUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonUp", _FixedDocumentSequence, DelphiObject, ADelegate);
        }

        /// <summary>
        /// PreviewMouseLeftButtonUp event.
        /// </summary>
        [DispId(175)]
        public void Remove_PreviewMouseLeftButtonUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonUp", _FixedDocumentSequence, ADelegate);
        }

        /// <summary>
        /// MouseLeftButtonUp event.
        /// </summary>
        [DispId(176)]
        public void Add_MouseLeftButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
      // A null handler is ignored, so MouseLeftButtonUp is subscribed only when the host supplies
      // a handler.
      if (Event != null) {
        _FixedDocumentSequence.MouseLeftButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonUp", _FixedDocumentSequence, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
      }
        }

        /// <summary>
        /// MouseLeftButtonUp event.
        /// </summary>
        [DispId(177)]
        public void Remove_MouseLeftButtonUp(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
      if (Event != null) {
        _FixedDocumentSequence.MouseLeftButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonUp", _FixedDocumentSequence, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
      }
        }

        // MouseLeftButtonUp events and clr interface procedures/functions for the Delphi world.

        /// <summary>
        /// MouseLeftButtonUp event. [Not recommended: The Delphi event-handling mechanism should be used in the Delphi world.]
        /// </summary>
        [DispId(178)]
        public void Add_MouseLeftButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The registry hooks MouseLeftButtonUp by this exact name on the wrapped sequence.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonUp", _FixedDocumentSequence, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// MouseLeftButtonUp event. WARNING: The delegate cannot be deleted using this procedure, before it is no longer in use.
        /// </summary>
        [DispId(179)]
        public void Remove_MouseLeftButtonUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonUp", _FixedDocumentSequence, FunctionPointer);
        }

        /// <summary>
        /// MouseLeftButtonUp event.
        /// </summary>
        [DispId(180)]
        public void Add_MouseLeftButtonUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonUp", _FixedDocumentSequence, DelphiObject, ADelegate);
        }

        /// <summary>
        /// MouseLeftButtonUp event.
        /// </summary>
        [DispId(181)]
        public void Remove_MouseLeftButtonUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonUp", _FixedDocumentSequence, ADelegate);
        }

        /// <summary>
        /// PreviewMouseRightButtonDown event.
        /// </summary>
        [DispId(182)]
        public void Add_PreviewMouseRightButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
      // A null handler is ignored; this event fires only for the right button, unlike
      // PreviewMouseDown, which fires for any button.
      if (Event != null) {
        _FixedDocumentSequence.PreviewMouseRightButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonDown", _FixedDocumentSequence, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
      }
        }

        /// <summary>
        /// PreviewMouseRightButtonDown event.
        /// </summary>
        [DispId(183)]
        public void Remove_PreviewMouseRightButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
      if (Event != null) {
        _FixedDocumentSequence.PreviewMouseRightButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonDown", _FixedDocumentSequence, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
      }
        }

        // PreviewMouseRightButtonDown events and clr interface procedures/functions for the Delphi world.

        /// <summary>
        /// PreviewMouseRightButtonDown event. [Not recommended: The Delphi event-handling mechanism should be used in the Delphi world.]
        /// </summary>
        [DispId(184)]
        public void Add_PreviewMouseRightButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The registry hooks PreviewMouseRightButtonDown by this exact name on the wrapped
            // sequence.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonDown", _FixedDocumentSequence, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// PreviewMouseRightButtonDown event. WARNING: The delegate cannot be deleted using this procedure, before it is no longer in use.
        /// </summary>
        [DispId(185)]
        public void Remove_PreviewMouseRightButtonDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonDown", _FixedDocumentSequence, FunctionPointer);
        }

        /// <summary>
        /// PreviewMouseRightButtonDown event.
        /// </summary>
        [DispId(186)]
        public void Add_PreviewMouseRightButtonDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonDown", _FixedDocumentSequence, DelphiObject, ADelegate);
        }

        /// <summary>
        /// PreviewMouseRightButtonDown event.
        /// </summary>
        [DispId(187)]
        public void Remove_PreviewMouseRightButtonDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonDown", _FixedDocumentSequence, ADelegate);
        }

        /// <summary>
        /// MouseRightButtonDown event.
        /// </summary>
        [DispId(188)]
        public void Add_MouseRightButtonDown(VallaRel.Windows.Input.MouseButtonEventHandler Event)
        {
      // A null handler is ignored, so MouseRightButtonDown is subscribed only when the host
      // supplies a handler.
      if (Event != null) {
        // The arguments are cast to the VallaRel.Windows.Input mouse button type the host handler
        // expects.
        _FixedDocumentSequence.MouseRightButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonDown", _FixedDocumentSequence, Event, (sender, e) => { Event(sender, (VallaRel.Windows.Input.MouseButtonEventArgs)e); });
      }
        }
    }
}
