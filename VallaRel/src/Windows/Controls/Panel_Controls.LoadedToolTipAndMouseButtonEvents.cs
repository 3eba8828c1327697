/*
 * Exposes subscribe and unsubscribe entry points, each with a fixed DispId, for routed events on
 * the wrapped _Panel: Unloaded, tooltip and context-menu opening and closing, and mouse press and
 * release events, plus one removal for Loaded. An event can have up to three flavors: a typed
 * managed handler, which is wrapped in a lambda and attached directly to _Panel; a DelphiObject
 * with a native function pointer; and a DelphiObject with a generic Delegate. The last two are
 * passed to the ClrEventCallbacks singleton together with the event name string and _Panel. Typed
 * wrappers are kept in _EventWrappers under the event name and the caller's delegate, so a later
 * Remove call can find and detach the exact wrapper its Add call attached.
 */
using VallaRel.Windows.Media;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Resources;
using System.Runtime.InteropServices;
using System.Web.UI;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Xml.Linq;
using System.Xml.Serialization;
using ColorConverter = System.Windows.Media.ColorConverter;
using FontFamily = System.Windows.Media.FontFamily;

namespace VallaRel.Windows.Controls
{
     public partial class Panel_Controls : IClrObject
     {
          #region Panel

          /// <summary>
          /// Maps an (event name, caller delegate) pair to the wrapper lambda that is actually
          /// attached to _Panel. Tuple equality compares each component with Equals, and delegate
          /// equality compares target and method, so a second delegate instance built from the same
          /// method and target finds the same entry. Putting the event name in the key keeps one
          /// handler used for two events, such as MouseDown and MouseUp, in two separate entries.
          /// </summary>
          private readonly Dictionary<System.Tuple<string, System.Delegate>, System.Delegate> _EventWrappers = new Dictionary<System.Tuple<string, System.Delegate>, System.Delegate>();

          /// <summary>
          /// Records the wrapper under its key and returns it unchanged, so the caller can store
          /// and attach it with += in one expression. T is always the event's delegate type here,
          /// so the cast to Delegate gives back the same object.
          /// </summary>
          private T StoreHandler<T>(string EventName, System.Delegate Event, T Handler) where T : class
          {
               // Indexer assignment overwrites. If the same handler is added twice for one event,
               // the second wrapper replaces the first in the dictionary, so only the later one
               // can be reached by TakeHandler, while both remain attached to _Panel.
               _EventWrappers[System.Tuple.Create(EventName, Event)] = Handler as System.Delegate;
               return Handler;
          }

          /// <summary>
          /// Looks up the wrapper stored for this event name and caller delegate, removes it, and
          /// returns it cast to the event's handler type. Returns null when no Add call stored one
          /// or when it has already been taken.
          /// </summary>
          private T TakeHandler<T>(string EventName, System.Delegate Event) where T : class
          {
               System.Delegate handler;
               var key = System.Tuple.Create(EventName, Event);
               // On a miss the method returns before it changes anything, so a Remove with no
               // matching Add leaves _EventWrappers as it was.
               if (!_EventWrappers.TryGetValue(key, out handler))
                    return null;
               // Dropping the entry means each stored wrapper can be taken only once. A second
               // Remove for the same pair finds nothing and gets null.
               _EventWrappers.Remove(key);
               return handler as T;
          }

//***********************************************

          #region EventControl for Loaded

          [DispId(125)]
          public void Remove_Loaded(Delegate ADelegate)
          {
               // Detaches a generic delegate from the Loaded callbacks kept by ClrEventCallbacks.
               // Only the event name, _Panel and the delegate are passed; no DelphiObject is
               // given.
               ClrEventCallbacks.Instance.UnRegisterEventCallBack("Loaded", _Panel, ADelegate);
          }

          #endregion

//***********************************************

          #region EventControl for Unloaded

          [DispId(126)]
          public void Add_Unloaded(RoutedEventHandler Event)
          {
               // A null handler is skipped without raising an error. Otherwise a new lambda wraps
               // Event, and _Panel invokes that lambda, not Event. The lambda is stored under
               // ("Unloaded", Event) before += runs, so Remove_Unloaded can find it later.
               if (Event != null)
                    _Panel.Unloaded += StoreHandler<System.Windows.RoutedEventHandler>("Unloaded", Event, (s, e) => Event(s, (RoutedEventArgs)e));
          }

          /// <summary>
          /// DispIds in this class run consecutively from 125, and each overload has its own
          /// number. Callers that bind by DispId depend on these values staying the same when
          /// methods are added or reordered.
          /// </summary>
          [DispId(127)]
          public void Remove_Unloaded(RoutedEventHandler Event)
          {
               // Passing Event itself to -= would not match, because _Panel holds the wrapper.
               // TakeHandler fetches that wrapper and removes its dictionary entry in the same
               // step.
               if (Event != null)
                    _Panel.Unloaded -= TakeHandler<System.Windows.RoutedEventHandler>("Unloaded", Event);
          }

          /// <summary>
          /// Native flavor. The DelphiObject and function pointer go to ClrEventCallbacks with the
          /// literal event name and _Panel, and nothing is recorded in _EventWrappers on this path.
          /// </summary>
          [DispId(128)]
          public void Add_Unloaded(IntPtr DelphiObject, IntPtr FunctionPointer)
          {
               ClrEventCallbacks.Instance.RegisterEventCallBack("Unloaded", _Panel, DelphiObject, FunctionPointer);
          }

          /// <summary>
          /// Removal takes only the function pointer; the DelphiObject given to the matching Add
          /// overload is not passed back.
          /// </summary>
          [DispId(129)]
          public void Remove_Unloaded(IntPtr FunctionPointer)
          {
               ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unloaded", _Panel, FunctionPointer);
          }

          /// <summary>
          /// Same as the pointer overload, but the callback is a managed Delegate. It is still
          /// handled by ClrEventCallbacks rather than _EventWrappers.
          /// </summary>
          [DispId(130)]
          public void Add_Unloaded(IntPtr DelphiObject, Delegate ADelegate)
          {
               ClrEventCallbacks.Instance.RegisterEventCallBack("Unloaded", _Panel, DelphiObject, ADelegate);
          }

          /// <summary>
          /// Uses the same "Unloaded" literal and _Panel as the matching Add overload, so the two
          /// calls name the same event on the same element.
          /// </summary>
          [DispId(131)]
          public void Remove_Unloaded(Delegate ADelegate)
          {
               ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unloaded", _Panel, ADelegate);
          }

          #endregion

//***********************************************

          #region EventControl for ToolTipOpening

          [DispId(132)]
          public void Add_ToolTipOpening(ToolTipEventHandler Event)
          {
               // The wrapper passes on the same ToolTipEventArgs instance it receives. A managed
               // handler that sets Handled therefore affects _Panel's event just as a directly
               // attached handler would, and in WPF that stops the tooltip from opening.
               if (Event != null)
                    _Panel.ToolTipOpening += StoreHandler<System.Windows.Controls.ToolTipEventHandler>("ToolTipOpening", Event, (s, e) => Event(s, (ToolTipEventArgs)e));
          }

          /// <summary>
          /// DispIds 132 to 137 cover the six ToolTipOpening overloads, taken as add and remove
          /// pairs in turn.
          /// </summary>
          [DispId(133)]
          public void Remove_ToolTipOpening(ToolTipEventHandler Event)
          {
               // Detaches the wrapper stored by Add_ToolTipOpening for this Event. Because the key
               // includes "ToolTipOpening", a handler also attached to ToolTipClosing is not
               // detached from the wrong event.
               if (Event != null)
                    _Panel.ToolTipOpening -= TakeHandler<System.Windows.Controls.ToolTipEventHandler>("ToolTipOpening", Event);
          }

          /// <summary>
          /// Registers a native callback for ToolTipOpening. The event name string is the only
          /// thing that sets this call apart from the same call in the neighbouring regions.
          /// </summary>
          [DispId(134)]
          public void Add_ToolTipOpening(IntPtr DelphiObject, IntPtr FunctionPointer)
          {
               ClrEventCallbacks.Instance.RegisterEventCallBack("ToolTipOpening", _Panel, DelphiObject, FunctionPointer);
          }

          /// <summary>
          /// Unregisters by function pointer under the "ToolTipOpening" name, matching what the
          /// pointer Add overload registered.
          /// </summary>
          [DispId(135)]
          public void Remove_ToolTipOpening(IntPtr FunctionPointer)
          {
               ClrEventCallbacks.Instance.UnRegisterEventCallBack("ToolTipOpening", _Panel, FunctionPointer);
          }

          /// <summary>
          /// Registers a managed Delegate for ToolTipOpening through ClrEventCallbacks, keeping it
          /// separate from the typed-handler path above.
          /// </summary>
          [DispId(136)]
          public void Add_ToolTipOpening(IntPtr DelphiObject, Delegate ADelegate)
          {
               ClrEventCallbacks.Instance.RegisterEventCallBack("ToolTipOpening", _Panel, DelphiObject, ADelegate);
          }

          [DispId(137)]
          public void Remove_ToolTipOpening(Delegate ADelegate)
          {
               ClrEventCallbacks.Instance.UnRegisterEventCallBack("ToolTipOpening", _Panel, ADelegate);
          }

          #endregion

//***********************************************

          #region EventControl for ToolTipClosing

          [DispId(138)]
          public void Add_ToolTipClosing(ToolTipEventHandler Event)
          {
               // Example: Add_ToolTipClosing(h) stores the key ("ToolTipClosing", h) with wrapper
               // w and attaches w. Remove_ToolTipClosing(h) later builds an equal key, gets w
               // back, detaches it, and leaves the dictionary one entry smaller.
               if (Event != null)
                    _Panel.ToolTipClosing += StoreHandler<System.Windows.Controls.ToolTipEventHandler>("ToolTipClosing", Event, (s, e) => Event(s, (ToolTipEventArgs)e));
          }

          [DispId(139)]
          public void Remove_ToolTipClosing(ToolTipEventHandler Event)
          {
               // A null Event skips the lookup entirely, so a null is never used as part of a
               // dictionary key.
               if (Event != null)
                    _Panel.ToolTipClosing -= TakeHandler<System.Windows.Controls.ToolTipEventHandler>("ToolTipClosing", Event);
          }

          [DispId(140)]
          public void Add_ToolTipClosing(IntPtr DelphiObject, IntPtr FunctionPointer)
          {
               // Native registration for ToolTipClosing; the argument order (name, _Panel,
               // DelphiObject, pointer) is the same as in every other region.
               ClrEventCallbacks.Instance.RegisterEventCallBack("ToolTipClosing", _Panel, DelphiObject, FunctionPointer);
          }

          [DispId(141)]
          public void Remove_ToolTipClosing(IntPtr FunctionPointer)
          {
               // Passes only the function pointer. If the same pointer was registered with two
               // different DelphiObjects, this call gives no way to tell them apart.
               ClrEventCallbacks.Instance.UnRegisterEventCallBack("ToolTipClosing", _Panel, FunctionPointer);
          }

          [DispId(142)]
          public void Add_ToolTipClosing(IntPtr DelphiObject, Delegate ADelegate)
          {
               // Delegate flavor of the ToolTipClosing registration, at DispId 142.
               ClrEventCallbacks.Instance.RegisterEventCallBack("ToolTipClosing", _Panel, DelphiObject, ADelegate);
          }

          [DispId(143)]
          public void Remove_ToolTipClosing(Delegate ADelegate)
          {
               ClrEventCallbacks.Instance.UnRegisterEventCallBack("ToolTipClosing", _Panel, ADelegate);
          }

          #endregion

//***********************************************

          #region EventControl for ContextMenuOpening

          [DispId(144)]
          public void Add_ContextMenuOpening(ContextMenuEventHandler Event)
          {
               // The forwarded ContextMenuEventArgs carries the Handled flag. Because the same
               // args object is passed through, setting Handled in the managed handler suppresses
               // the context menu under WPF's rules.
               if (Event != null)
                    _Panel.ContextMenuOpening += StoreHandler<System.Windows.Controls.ContextMenuEventHandler>("ContextMenuOpening", Event, (s, e) => Event(s, (ContextMenuEventArgs)e));
          }

          [DispId(145)]
          public void Remove_ContextMenuOpening(ContextMenuEventHandler Event)
          {
               // Calls TakeHandler with the exact event name used in Add_ContextMenuOpening. A
               // different spelling would produce a different key and find nothing.
               if (Event != null)
                    _Panel.ContextMenuOpening -= TakeHandler<System.Windows.Controls.ContextMenuEventHandler>("ContextMenuOpening", Event);
          }

          [DispId(146)]
          public void Add_ContextMenuOpening(IntPtr DelphiObject, IntPtr FunctionPointer)
          {
               // Native callback for ContextMenuOpening, handed to ClrEventCallbacks along with
               // _Panel.
               ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuOpening", _Panel, DelphiObject, FunctionPointer);
          }

          [DispId(147)]
          public void Remove_ContextMenuOpening(IntPtr FunctionPointer)
          {
               // Pointer-only removal for ContextMenuOpening.
               ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuOpening", _Panel, FunctionPointer);
          }

          [DispId(148)]
          public void Add_ContextMenuOpening(IntPtr DelphiObject, Delegate ADelegate)
          {
               // Registers a managed Delegate for ContextMenuOpening; it is separate from any
               // typed handler added for the same event.
               ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuOpening", _Panel, DelphiObject, ADelegate);
          }

          [DispId(149)]
          public void Remove_ContextMenuOpening(Delegate ADelegate)
          {
               ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuOpening", _Panel, ADelegate);
          }

          #endregion

//***********************************************

          #region EventControl for ContextMenuClosing

          [DispId(150)]
          public void Add_ContextMenuClosing(ContextMenuEventHandler Event)
          {
               // Wraps the handler for ContextMenuClosing and stores the wrapper before it is
               // attached, the same order used for every typed Add here.
               if (Event != null)
                    _Panel.ContextMenuClosing += StoreHandler<System.Windows.Controls.ContextMenuEventHandler>("ContextMenuClosing", Event, (s, e) => Event(s, (ContextMenuEventArgs)e));
          }

          [DispId(151)]
          public void Remove_ContextMenuClosing(ContextMenuEventHandler Event)
          {
               // Removes only the wrapper stored for ContextMenuClosing; a wrapper for the same
               // handler under ContextMenuOpening stays attached.
               if (Event != null)
                    _Panel.ContextMenuClosing -= TakeHandler<System.Windows.Controls.ContextMenuEventHandler>("ContextMenuClosing", Event);
          }

          [DispId(152)]
          public void Add_ContextMenuClosing(IntPtr DelphiObject, IntPtr FunctionPointer)
          {
               // Native callback for ContextMenuClosing at DispId 152.
               ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuClosing", _Panel, DelphiObject, FunctionPointer);
          }

          [DispId(153)]
          public void Remove_ContextMenuClosing(IntPtr FunctionPointer)
          {
               ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuClosing", _Panel, FunctionPointer);
          }

          [DispId(154)]
          public void Add_ContextMenuClosing(IntPtr DelphiObject, Delegate ADelegate)
          {
               // Delegate registration for ContextMenuClosing, routed through ClrEventCallbacks.
               ClrEventCallbacks.Instance.RegisterEventCallBack("ContextMenuClosing", _Panel, DelphiObject, ADelegate);
          }

          [DispId(155)]
          public void Remove_ContextMenuClosing(Delegate ADelegate)
          {
               ClrEventCallbacks.Instance.UnRegisterEventCallBack("ContextMenuClosing", _Panel, ADelegate);
          }

          #endregion

//***********************************************

          #region EventControl for PreviewMouseDown

          [DispId(156)]
          public void Add_PreviewMouseDown(Windows.Input.MouseButtonEventHandler Event)
          {
               // In WPF, preview events tunnel from the root toward the source, so this wrapper
               // runs before MouseDown handlers. Setting Handled here stops ordinary handlers on
               // the bubbling MouseDown from running.
               if (Event != null)
                    _Panel.PreviewMouseDown += StoreHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseDown", Event, (s, e) => Event(s, (Windows.Input.MouseButtonEventArgs)e));
          }

          [DispId(157)]
          public void Remove_PreviewMouseDown(Windows.Input.MouseButtonEventHandler Event)
          {
               // Detaches the PreviewMouseDown wrapper; the key is built from the same literal
               // used in the Add.
               if (Event != null)
                    _Panel.PreviewMouseDown -= TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseDown", Event);
          }

          [DispId(158)]
          public void Add_PreviewMouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
          {
               // Native PreviewMouseDown callback. Whether it runs before the typed wrapper
               // depends on attach order within WPF's handler list for the event.
               ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseDown", _Panel, DelphiObject, FunctionPointer);
          }

          [DispId(159)]
          public void Remove_PreviewMouseDown(IntPtr FunctionPointer)
          {
               // Pointer-only unregistration for PreviewMouseDown.
               ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseDown", _Panel, FunctionPointer);
          }

          [DispId(160)]
          public void Add_PreviewMouseDown(IntPtr DelphiObject, Delegate ADelegate)
          {
               // Delegate flavor for PreviewMouseDown, at DispId 160.
               ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseDown", _Panel, DelphiObject, ADelegate);
          }

          [DispId(161)]
          public void Remove_PreviewMouseDown(Delegate ADelegate)
          {
               ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseDown", _Panel, ADelegate);
          }

          #endregion

//***********************************************

          #region EventControl for MouseDown

          [DispId(162)]
          public void Add_MouseDown(Windows.Input.MouseButtonEventHandler Event)
          {
               // MouseDown bubbles from the element under the cursor up through its ancestors
               // after the preview pass. The wrapper passes the MouseButtonEventArgs on, including
               // ChangedButton and ClickCount.
               if (Event != null)
                    _Panel.MouseDown += StoreHandler<System.Windows.Input.MouseButtonEventHandler>("MouseDown", Event, (s, e) => Event(s, (Windows.Input.MouseButtonEventArgs)e));
          }

          [DispId(163)]
          public void Remove_MouseDown(Windows.Input.MouseButtonEventHandler Event)
          {
               // Gets back and detaches the wrapper stored under ("MouseDown", Event).
               if (Event != null)
                    _Panel.MouseDown -= TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseDown", Event);
          }

          [DispId(164)]
          public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
          {
               // Native MouseDown callback registration.
               ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _Panel, DelphiObject, FunctionPointer);
          }

          [DispId(165)]
          public void Remove_MouseDown(IntPtr FunctionPointer)
          {
               ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _Panel, FunctionPointer);
          }

          [DispId(166)]
          public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
          {
               // Delegate registration for MouseDown.
               ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _Panel, DelphiObject, ADelegate);
          }

          [DispId(167)]
          public void Remove_MouseDown(Delegate ADelegate)
          {
               ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _Panel, ADelegate);
          }

          #endregion

//***********************************************

          #region EventControl for PreviewMouseUp

          [DispId(168)]
          public void Add_PreviewMouseUp(Windows.Input.MouseButtonEventHandler Event)
          {
               // The tunneling counterpart of MouseUp; wrapper creation and storage follow the
               // same pattern as PreviewMouseDown.
               if (Event != null)
                    _Panel.PreviewMouseUp += StoreHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseUp", Event, (s, e) => Event(s, (Windows.Input.MouseButtonEventArgs)e));
          }

          [DispId(169)]
          public void Remove_PreviewMouseUp(Windows.Input.MouseButtonEventHandler Event)
          {
               // Removes the PreviewMouseUp wrapper; an unknown Event yields null from
               // TakeHandler.
               if (Event != null)
                    _Panel.PreviewMouseUp -= TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseUp", Event);
          }

          [DispId(170)]
          public void Add_PreviewMouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
          {
               // Native PreviewMouseUp callback at DispId 170.
               ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseUp", _Panel, DelphiObject, FunctionPointer);
          }

          [DispId(171)]
          public void Remove_PreviewMouseUp(IntPtr FunctionPointer)
          {
               ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseUp", _Panel, FunctionPointer);
          }

          [DispId(172)]
          public void Add_PreviewMouseUp(IntPtr DelphiObject, Delegate ADelegate)
          {
               // Delegate flavor for PreviewMouseUp.
               ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseUp", _Panel, DelphiObject, ADelegate);
          }

          [DispId(173)]
          public void Remove_PreviewMouseUp(Delegate ADelegate)
          {
               ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseUp", _Panel, ADelegate);
          }

          #endregion

//***********************************************

          #region EventControl for MouseUp

          [DispId(174)]
          public void Add_MouseUp(Windows.Input.MouseButtonEventHandler Event)
          {
               // Wraps and attaches a MouseUp handler, recording it under ("MouseUp", Event).
               if (Event != null)
                    _Panel.MouseUp += StoreHandler<System.Windows.Input.MouseButtonEventHandler>("MouseUp", Event, (s, e) => Event(s, (Windows.Input.MouseButtonEventArgs)e));
          }

          [DispId(175)]
          public void Remove_MouseUp(Windows.Input.MouseButtonEventHandler Event)
          {
               // Detaches the MouseUp wrapper. Using the same handler for MouseDown is kept
               // separate because the event name is part of the key.
               if (Event != null)
                    _Panel.MouseUp -= TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseUp", Event);
          }

          [DispId(176)]
          public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
          {
               // Native MouseUp callback.
               ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _Panel, DelphiObject, FunctionPointer);
          }

          [DispId(177)]
          public void Remove_MouseUp(IntPtr FunctionPointer)
          {
               ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _Panel, FunctionPointer);
          }

          [DispId(178)]
          public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
          {
               // Delegate registration for MouseUp at DispId 178.
               ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _Panel, DelphiObject, ADelegate);
          }

          [DispId(179)]
          public void Remove_MouseUp(Delegate ADelegate)
          {
               ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseUp", _Panel, ADelegate);
          }

          #endregion

//***********************************************

          #region EventControl for PreviewMouseLeftButtonDown

          [DispId(180)]
          public void Add_PreviewMouseLeftButtonDown(Windows.Input.MouseButtonEventHandler Event)
          {
               // The cast inside the lambda does not change the object at run time. The lambda's
               // type is inferred from MouseButtonEventHandler, so e already has the
               // MouseButtonEventArgs type.
               if (Event != null)
                    _Panel.PreviewMouseLeftButtonDown += StoreHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonDown", Event, (s, e) => Event(s, (Windows.Input.MouseButtonEventArgs)e));
          }

          [DispId(181)]
          public void Remove_PreviewMouseLeftButtonDown(Windows.Input.MouseButtonEventHandler Event)
          {
               // Removes the PreviewMouseLeftButtonDown wrapper stored by the matching Add.
               if (Event != null)
                    _Panel.PreviewMouseLeftButtonDown -= TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonDown", Event);
          }

          [DispId(182)]
          public void Add_PreviewMouseLeftButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
          {
               // Native callback for the left-button preview press.
               ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonDown", _Panel, DelphiObject, FunctionPointer);
          }

          [DispId(183)]
          public void Remove_PreviewMouseLeftButtonDown(IntPtr FunctionPointer)
          {
               ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonDown", _Panel, FunctionPointer);
          }

          [DispId(184)]
          public void Add_PreviewMouseLeftButtonDown(IntPtr DelphiObject, Delegate ADelegate)
          {
               // Delegate registration for PreviewMouseLeftButtonDown.
               ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonDown", _Panel, DelphiObject, ADelegate);
          }

          [DispId(185)]
          public void Remove_PreviewMouseLeftButtonDown(Delegate ADelegate)
          {
               ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonDown", _Panel, ADelegate);
          }

          #endregion

//***********************************************

          #region EventControl for MouseLeftButtonDown

          [DispId(186)]
          public void Add_MouseLeftButtonDown(Windows.Input.MouseButtonEventHandler Event)
          {
               // Left-button press for _Panel. WPF raises it only for the left button, so no
               // ChangedButton check is needed in the wrapper.
               if (Event != null)
                    _Panel.MouseLeftButtonDown += StoreHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonDown", Event, (s, e) => Event(s, (Windows.Input.MouseButtonEventArgs)e));
          }

          [DispId(187)]
          public void Remove_MouseLeftButtonDown(Windows.Input.MouseButtonEventHandler Event)
          {
               // Detaches the MouseLeftButtonDown wrapper through TakeHandler.
               if (Event != null)
                    _Panel.MouseLeftButtonDown -= TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonDown", Event);
          }

          [DispId(188)]
          public void Add_MouseLeftButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
          {
               // Native MouseLeftButtonDown callback at DispId 188.
               ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonDown", _Panel, DelphiObject, FunctionPointer);
          }

          [DispId(189)]
          public void Remove_MouseLeftButtonDown(IntPtr FunctionPointer)
          {
               ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonDown", _Panel, FunctionPointer);
          }

          [DispId(190)]
          public void Add_MouseLeftButtonDown(IntPtr DelphiObject, Delegate ADelegate)
          {
               // Delegate flavor for MouseLeftButtonDown.
               ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonDown", _Panel, DelphiObject, ADelegate);
          }

          [DispId(191)]
          public void Remove_MouseLeftButtonDown(Delegate ADelegate)
          {
               ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonDown", _Panel, ADelegate);
          }

          #endregion

//***********************************************

          #region EventControl for PreviewMouseLeftButtonUp

          [DispId(192)]
          public void Add_PreviewMouseLeftButtonUp(Windows.Input.MouseButtonEventHandler Event)
          {
               // Wraps a PreviewMouseLeftButtonUp handler; the key's event name matches the
               // literal in its Remove.
               if (Event != null)
                    _Panel.PreviewMouseLeftButtonUp += StoreHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonUp", Event, (s, e) => Event(s, (Windows.Input.MouseButtonEventArgs)e));
          }

          [DispId(193)]
          public void Remove_PreviewMouseLeftButtonUp(Windows.Input.MouseButtonEventHandler Event)
          {
               // Removes the stored PreviewMouseLeftButtonUp wrapper, if there is one.
               if (Event != null)
                    _Panel.PreviewMouseLeftButtonUp -= TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonUp", Event);
          }

          [DispId(194)]
          public void Add_PreviewMouseLeftButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
          {
               // Native callback for the left-button preview release.
               ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonUp", _Panel, DelphiObject, FunctionPointer);
          }

          [DispId(195)]
          public void Remove_PreviewMouseLeftButtonUp(IntPtr FunctionPointer)
          {
               ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonUp", _Panel, FunctionPointer);
          }

          [DispId(196)]
          public void Add_PreviewMouseLeftButtonUp(IntPtr DelphiObject, Delegate ADelegate)
          {
               // Delegate registration for PreviewMouseLeftButtonUp.
               ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonUp", _Panel, DelphiObject, ADelegate);
          }

          [DispId(197)]
          public void Remove_PreviewMouseLeftButtonUp(Delegate ADelegate)
          {
               ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonUp", _Panel, ADelegate);
          }

          #endregion

//***********************************************

          #region EventControl for MouseLeftButtonUp

          [DispId(198)]
          public void Add_MouseLeftButtonUp(Windows.Input.MouseButtonEventHandler Event)
          {
               // Wraps and attaches a MouseLeftButtonUp handler under ("MouseLeftButtonUp",
               // Event).
               if (Event != null)
                    _Panel.MouseLeftButtonUp += StoreHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonUp", Event, (s, e) => Event(s, (Windows.Input.MouseButtonEventArgs)e));
          }

          [DispId(199)]
          public void Remove_MouseLeftButtonUp(Windows.Input.MouseButtonEventHandler Event)
          {
               // Detaches the MouseLeftButtonUp wrapper.
               if (Event != null)
                    _Panel.MouseLeftButtonUp -= TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonUp", Event);
          }

          [DispId(200)]
          public void Add_MouseLeftButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
          {
               // Native MouseLeftButtonUp callback at DispId 200.
               ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonUp", _Panel, DelphiObject, FunctionPointer);
          }

          [DispId(201)]
          public void Remove_MouseLeftButtonUp(IntPtr FunctionPointer)
          {
               ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonUp", _Panel, FunctionPointer);
          }

          [DispId(202)]
          public void Add_MouseLeftButtonUp(IntPtr DelphiObject, Delegate ADelegate)
          {
               // Delegate flavor for MouseLeftButtonUp.
               ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonUp", _Panel, DelphiObject, ADelegate);
          }

          [DispId(203)]
          public void Remove_MouseLeftButtonUp(Delegate ADelegate)
          {
               ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonUp", _Panel, ADelegate);
          }

          #endregion

//***********************************************

          #region EventControl for PreviewMouseRightButtonDown

          [DispId(204)]
          public void Add_PreviewMouseRightButtonDown(Windows.Input.MouseButtonEventHandler Event)
          {
               // Right-button preview press; wrapper storage and attachment follow the shared
               // pattern.
               if (Event != null)
                    _Panel.PreviewMouseRightButtonDown += StoreHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonDown", Event, (s, e) => Event(s, (Windows.Input.MouseButtonEventArgs)e));
          }

          [DispId(205)]
          public void Remove_PreviewMouseRightButtonDown(Windows.Input.MouseButtonEventHandler Event)
          {
               // Removes the PreviewMouseRightButtonDown wrapper.
               if (Event != null)
                    _Panel.PreviewMouseRightButtonDown -= TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonDown", Event);
          }

          [DispId(206)]
          public void Add_PreviewMouseRightButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
          {
               // Native callback for the right-button preview press.
               ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonDown", _Panel, DelphiObject, FunctionPointer);
          }

          [DispId(207)]
          public void Remove_PreviewMouseRightButtonDown(IntPtr FunctionPointer)
          {
               ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonDown", _Panel, FunctionPointer);
          }

          [DispId(208)]
          public void Add_PreviewMouseRightButtonDown(IntPtr DelphiObject, Delegate ADelegate)
          {
               // Delegate registration for PreviewMouseRightButtonDown.
               ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonDown", _Panel, DelphiObject, ADelegate);
          }

          [DispId(209)]
          public void Remove_PreviewMouseRightButtonDown(Delegate ADelegate)
          {
               ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonDown", _Panel, ADelegate);
          }

          #endregion

//***********************************************

          #region EventControl for MouseRightButtonDown

          [DispId(210)]
          public void Add_MouseRightButtonDown(Windows.Input.MouseButtonEventHandler Event)
          {
               // Right-button press for _Panel. Its wrapper is kept in the same _EventWrappers
               // dictionary as every other typed handler in this class.
               if (Event != null)
                    _Panel.MouseRightButtonDown += StoreHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonDown", Event, (s, e) => Event(s, (Windows.Input.MouseButtonEventArgs)e));
          }

          [DispId(211)]
          public void Remove_MouseRightButtonDown(Windows.Input.MouseButtonEventHandler Event)
          {
               // Detaches the MouseRightButtonDown wrapper using the key built from
               // "MouseRightButtonDown" and Event.
               if (Event != null)
                    _Panel.MouseRightButtonDown -= TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonDown", Event);
          }

          [DispId(212)]
          public void Add_MouseRightButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
          {
               // Native MouseRightButtonDown callback at DispId 212.
               ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonDown", _Panel, DelphiObject, FunctionPointer);
          }

          [DispId(213)]
          public void Remove_MouseRightButtonDown(IntPtr FunctionPointer)
          {
               // Pointer-only removal for MouseRightButtonDown.
               ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonDown", _Panel, FunctionPointer);
          }

          [DispId(214)]
          public void Add_MouseRightButtonDown(IntPtr DelphiObject, Delegate ADelegate)
          {
               // Delegate registration for MouseRightButtonDown, the highest DispId here at 214.
               ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonDown", _Panel, DelphiObject, ADelegate);
          }

          #endregion


          #endregion
     }
}
