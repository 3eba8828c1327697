/*
 * Exposes the state-change, focus, layout and touch-manipulation events of the wrapped WPF
 * ContextMenu held in _ContextMenu, plus three ItemsControl helpers, to a late-bound COM caller.
 * Each member carries a fixed dispatch id. Most events offer add/remove entry points in three
 * shapes: a typed managed handler attached straight to the menu's own event, a native object
 * handle with a function pointer, and a native object handle with a delegate. The two native
 * shapes never touch the menu themselves; they pass the event name as a string, the menu and the
 * callback to the shared ClrEventCallbacks.Instance, which does the hookup. Removal of a native
 * callback passes the pointer or delegate but not the object handle, so only that value identifies
 * what to drop.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Media.Media3D;
using System.Windows.Ink;
using System.Windows.Input;
using System.Printing;

namespace VallaRel.Windows.Controls
{
    public partial class ContextMenu_Controls : IClrObject
    {
        /// <summary>
        /// Native removal by function pointer for IsMouseCaptureWithinChanged. The dispatch ids in
        /// this file run without gaps from 670 to 765, and callers that bind by id reach each
        /// member by its number, so an id must stay on its member when methods are added or
        /// reordered.
        /// </summary>
        [DispId(670)]
        public void Remove_IsMouseCaptureWithinChanged(IntPtr FunctionPointer)
        {
            // Only three values reach the registry: the event name, the menu and the pointer.
            // DelphiObject is not part of a removal call, so two registrations made with the same
            // pointer under different handles look alike from here.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCaptureWithinChanged", _ContextMenu, FunctionPointer);
        }
        /// <summary>
        /// Registers a managed Delegate together with the native object handle it belongs to, as an
        /// alternative to the raw function pointer.
        /// </summary>
        [DispId(671)]
        public void Add_IsMouseCaptureWithinChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The delegate is passed through unchecked, unlike the typed overloads further down,
            // which guard against null; any null handling is left to ClrEventCallbacks.
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsMouseCaptureWithinChanged", _ContextMenu, DelphiObject, ADelegate);
        }
        [DispId(672)]
        public void Remove_IsMouseCaptureWithinChanged(Delegate ADelegate)
        {
            // Mirrors the delegate registration above with the same name string. Renaming the
            // event string in one of the pair without the other would make the two calls name
            // different events.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsMouseCaptureWithinChanged", _ContextMenu, ADelegate);
        }
        /// <summary>
        /// Typed managed overload. It subscribes the handler directly on the menu's event and
        /// bypasses ClrEventCallbacks entirely. Detaching it therefore takes the typed Remove
        /// overload with an equal delegate, because C# event removal matches by delegate equality.
        /// </summary>
        [DispId(673)]
        public void Add_IsStylusDirectlyOverChanged(System.Windows.DependencyPropertyChangedEventHandler Event)
        {
            // A null handler turns the call into a silent no-op, so the event accessor is never
            // called with null.
            if (Event != null)
            {
                _ContextMenu.IsStylusDirectlyOverChanged += Event;
            }
        }
        [DispId(674)]
        public void Remove_IsStylusDirectlyOverChanged(System.Windows.DependencyPropertyChangedEventHandler Event)
        {
            // Same null guard on removal: passing null neither throws here nor changes the
            // subscription list.
            if (Event != null)
            {
                _ContextMenu.IsStylusDirectlyOverChanged -= Event;
            }
        }
        /// <summary>
        /// Native overload taking two opaque IntPtr values, the caller's object handle and the
        /// address of its callback. Neither is validated in this method.
        /// </summary>
        [DispId(675)]
        public void Add_IsStylusDirectlyOverChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Worked trace: Add_IsStylusDirectlyOverChanged(h, p) sends
            // ("IsStylusDirectlyOverChanged", menu, h, p), and a later
            // Remove_IsStylusDirectlyOverChanged(p) sends ("IsStylusDirectlyOverChanged", menu,
            // p). The name and menu agree, and p is the only callback-specific value the removal
            // carries.
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusDirectlyOverChanged", _ContextMenu, DelphiObject, FunctionPointer);
        }
        [DispId(676)]
        public void Remove_IsStylusDirectlyOverChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusDirectlyOverChanged", _ContextMenu, FunctionPointer);
        }
        /// <summary>
        /// Delegate form of the native registration. It sits at dispatch id 677, two above the
        /// pointer form at 675, following the pattern each event repeats: typed add, typed remove,
        /// pointer add, pointer remove, delegate add, delegate remove.
        /// </summary>
        [DispId(677)]
        public void Add_IsStylusDirectlyOverChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusDirectlyOverChanged", _ContextMenu, DelphiObject, ADelegate);
        }
        [DispId(678)]
        public void Remove_IsStylusDirectlyOverChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusDirectlyOverChanged", _ContextMenu, ADelegate);
        }
        /// <summary>
        /// IsStylusCapturedChanged follows the same six-member layout, ids 679 to 684. The typed
        /// handler receives DependencyPropertyChangedEventArgs carrying the old and new capture
        /// state.
        /// </summary>
        [DispId(679)]
        public void Add_IsStylusCapturedChanged(System.Windows.DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                // Direct subscription. A handler added twice is kept twice by C# delegate
                // combination and runs twice per change until removed twice.
                _ContextMenu.IsStylusCapturedChanged += Event;
            }
        }
        [DispId(680)]
        public void Remove_IsStylusCapturedChanged(System.Windows.DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _ContextMenu.IsStylusCapturedChanged -= Event;
            }
        }
        [DispId(681)]
        public void Add_IsStylusCapturedChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Routes the native pointer registration through the shared registry under the literal
            // name "IsStylusCapturedChanged".
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCapturedChanged", _ContextMenu, DelphiObject, FunctionPointer);
        }
        [DispId(682)]
        public void Remove_IsStylusCapturedChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCapturedChanged", _ContextMenu, FunctionPointer);
        }
        [DispId(683)]
        public void Add_IsStylusCapturedChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCapturedChanged", _ContextMenu, DelphiObject, ADelegate);
        }
        [DispId(684)]
        public void Remove_IsStylusCapturedChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCapturedChanged", _ContextMenu, ADelegate);
        }
        /// <summary>
        /// IsStylusCaptureWithinChanged block, ids 685 to 690. It has the same null guards on the
        /// typed pair and no guards on the native ones.
        /// </summary>
        [DispId(685)]
        public void Add_IsStylusCaptureWithinChanged(System.Windows.DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _ContextMenu.IsStylusCaptureWithinChanged += Event;
            }
        }
        [DispId(686)]
        public void Remove_IsStylusCaptureWithinChanged(System.Windows.DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _ContextMenu.IsStylusCaptureWithinChanged -= Event;
            }
        }
        [DispId(687)]
        public void Add_IsStylusCaptureWithinChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The registry receives the menu instance itself, so registrations are tied to this
            // particular wrapped menu and not to the wrapper object.
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCaptureWithinChanged", _ContextMenu, DelphiObject, FunctionPointer);
        }
        [DispId(688)]
        public void Remove_IsStylusCaptureWithinChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCaptureWithinChanged", _ContextMenu, FunctionPointer);
        }
        [DispId(689)]
        public void Add_IsStylusCaptureWithinChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCaptureWithinChanged", _ContextMenu, DelphiObject, ADelegate);
        }
        [DispId(690)]
        public void Remove_IsStylusCaptureWithinChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCaptureWithinChanged", _ContextMenu, ADelegate);
        }
        /// <summary>
        /// IsKeyboardFocusedChanged block, ids 691 to 696. The typed pair again works on the menu's
        /// event directly, while the native pair goes through ClrEventCallbacks.
        /// </summary>
        [DispId(691)]
        public void Add_IsKeyboardFocusedChanged(System.Windows.DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _ContextMenu.IsKeyboardFocusedChanged += Event;
            }
        }
        [DispId(692)]
        public void Remove_IsKeyboardFocusedChanged(System.Windows.DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _ContextMenu.IsKeyboardFocusedChanged -= Event;
            }
        }
        [DispId(693)]
        public void Add_IsKeyboardFocusedChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The native pointer registration for keyboard-focus changes; the string here must
            // match the one used in Remove_IsKeyboardFocusedChanged(IntPtr) below.
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusedChanged", _ContextMenu, DelphiObject, FunctionPointer);
        }
        [DispId(694)]
        public void Remove_IsKeyboardFocusedChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusedChanged", _ContextMenu, FunctionPointer);
        }
        [DispId(695)]
        public void Add_IsKeyboardFocusedChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusedChanged", _ContextMenu, DelphiObject, ADelegate);
        }
        [DispId(696)]
        public void Remove_IsKeyboardFocusedChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusedChanged", _ContextMenu, ADelegate);
        }
        /// <summary>
        /// LayoutUpdated uses a plain System.EventHandler rather than a dependency-property or
        /// routed handler, so the typed overload takes a different delegate type from its
        /// neighbours. In WPF this event is raised after layout passes in general and not only when
        /// the menu's own layout changes.
        /// </summary>
        [DispId(697)]
        public void Add_LayoutUpdated(System.EventHandler Event)
        {
            if (Event != null)
            {
                // Null-guarded direct subscription; the handler's sender and EventArgs come from
                // WPF, not from this wrapper.
                _ContextMenu.LayoutUpdated += Event;
            }
        }
        [DispId(698)]
        public void Remove_LayoutUpdated(System.EventHandler Event)
        {
            if (Event != null)
            {
                _ContextMenu.LayoutUpdated -= Event;
            }
        }
        [DispId(699)]
        public void Add_LayoutUpdated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The native path for LayoutUpdated differs only in the name string; how
            // ClrEventCallbacks adapts the EventHandler signature for a native callback is up to
            // that class.
            ClrEventCallbacks.Instance.RegisterEventCallBack("LayoutUpdated", _ContextMenu, DelphiObject, FunctionPointer);
        }
        [DispId(700)]
        public void Remove_LayoutUpdated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LayoutUpdated", _ContextMenu, FunctionPointer);
        }
        [DispId(701)]
        public void Add_LayoutUpdated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LayoutUpdated", _ContextMenu, DelphiObject, ADelegate);
        }
        [DispId(702)]
        public void Remove_LayoutUpdated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LayoutUpdated", _ContextMenu, ADelegate);
        }
        /// <summary>
        /// GotFocus takes a RoutedEventHandler. GotFocus is a bubbling routed event in WPF, so a
        /// handler on the menu can also run when focus moves to an element inside it; e.Source
        /// tells which one.
        /// </summary>
        [DispId(703)]
        public void Add_GotFocus(System.Windows.RoutedEventHandler Event)
        {
            if (Event != null)
            {
                // Attached through the menu's CLR event wrapper, which adds an ordinary routed
                // handler that does not run for events already marked handled.
                _ContextMenu.GotFocus += Event;
            }
        }
        [DispId(704)]
        public void Remove_GotFocus(System.Windows.RoutedEventHandler Event)
        {
            if (Event != null)
            {
                _ContextMenu.GotFocus -= Event;
            }
        }
        [DispId(705)]
        public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for GotFocus, ids 705 to 708 on the native side.
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _ContextMenu, DelphiObject, FunctionPointer);
        }
        [DispId(706)]
        public void Remove_GotFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _ContextMenu, FunctionPointer);
        }
        [DispId(707)]
        public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _ContextMenu, DelphiObject, ADelegate);
        }
        [DispId(708)]
        public void Remove_GotFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _ContextMenu, ADelegate);
        }
        /// <summary>
        /// LostFocus mirrors GotFocus: RoutedEventHandler typed pair with null guards, then the
        /// four native members at ids 711 to 714.
        /// </summary>
        [DispId(709)]
        public void Add_LostFocus(System.Windows.RoutedEventHandler Event)
        {
            if (Event != null)
            {
                _ContextMenu.LostFocus += Event;
            }
        }
        [DispId(710)]
        public void Remove_LostFocus(System.Windows.RoutedEventHandler Event)
        {
            if (Event != null)
            {
                _ContextMenu.LostFocus -= Event;
            }
        }
        [DispId(711)]
        public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The name string "LostFocus" is the only thing that separates this call from the
            // GotFocus registration above.
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _ContextMenu, DelphiObject, FunctionPointer);
        }
        [DispId(712)]
        public void Remove_LostFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _ContextMenu, FunctionPointer);
        }
        [DispId(713)]
        public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _ContextMenu, DelphiObject, ADelegate);
        }
        [DispId(714)]
        public void Remove_LostFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _ContextMenu, ADelegate);
        }
        /// <summary>
        /// IsEnabledChanged block, ids 715 to 720. The handler receives the old and new boolean
        /// values through DependencyPropertyChangedEventArgs.
        /// </summary>
        [DispId(715)]
        public void Add_IsEnabledChanged(System.Windows.DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _ContextMenu.IsEnabledChanged += Event;
            }
        }
        [DispId(716)]
        public void Remove_IsEnabledChanged(System.Windows.DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _ContextMenu.IsEnabledChanged -= Event;
            }
        }
        [DispId(717)]
        public void Add_IsEnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for enabled-state changes on the same wrapped menu.
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsEnabledChanged", _ContextMenu, DelphiObject, FunctionPointer);
        }
        [DispId(718)]
        public void Remove_IsEnabledChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsEnabledChanged", _ContextMenu, FunctionPointer);
        }
        [DispId(719)]
        public void Add_IsEnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsEnabledChanged", _ContextMenu, DelphiObject, ADelegate);
        }
        [DispId(720)]
        public void Remove_IsEnabledChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsEnabledChanged", _ContextMenu, ADelegate);
        }
        /// <summary>
        /// IsHitTestVisibleChanged block, ids 721 to 726, built the same way as the other
        /// property-change events.
        /// </summary>
        [DispId(721)]
        public void Add_IsHitTestVisibleChanged(System.Windows.DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _ContextMenu.IsHitTestVisibleChanged += Event;
            }
        }
        [DispId(722)]
        public void Remove_IsHitTestVisibleChanged(System.Windows.DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _ContextMenu.IsHitTestVisibleChanged -= Event;
            }
        }
        [DispId(723)]
        public void Add_IsHitTestVisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native pointer form; the DelphiObject handle is passed along unchanged so the
            // registry can pair it with the callback.
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsHitTestVisibleChanged", _ContextMenu, DelphiObject, FunctionPointer);
        }
        [DispId(724)]
        public void Remove_IsHitTestVisibleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsHitTestVisibleChanged", _ContextMenu, FunctionPointer);
        }
        [DispId(725)]
        public void Add_IsHitTestVisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsHitTestVisibleChanged", _ContextMenu, DelphiObject, ADelegate);
        }
        [DispId(726)]
        public void Remove_IsHitTestVisibleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsHitTestVisibleChanged", _ContextMenu, ADelegate);
        }
        /// <summary>
        /// IsVisibleChanged block, ids 727 to 732. In WPF, IsVisible depends on the element's own
        /// Visibility and on whether it is shown in a visual tree, so this can fire without
        /// Visibility itself changing.
        /// </summary>
        [DispId(727)]
        public void Add_IsVisibleChanged(System.Windows.DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _ContextMenu.IsVisibleChanged += Event;
            }
        }
        [DispId(728)]
        public void Remove_IsVisibleChanged(System.Windows.DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _ContextMenu.IsVisibleChanged -= Event;
            }
        }
        [DispId(729)]
        public void Add_IsVisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for visibility changes.
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsVisibleChanged", _ContextMenu, DelphiObject, FunctionPointer);
        }
        [DispId(730)]
        public void Remove_IsVisibleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsVisibleChanged", _ContextMenu, FunctionPointer);
        }
        [DispId(731)]
        public void Add_IsVisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsVisibleChanged", _ContextMenu, DelphiObject, ADelegate);
        }
        [DispId(732)]
        public void Remove_IsVisibleChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsVisibleChanged", _ContextMenu, ADelegate);
        }
        /// <summary>
        /// FocusableChanged block, ids 733 to 738, which ends the groups that include typed managed
        /// overloads.
        /// </summary>
        [DispId(733)]
        public void Add_FocusableChanged(System.Windows.DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _ContextMenu.FocusableChanged += Event;
            }
        }
        [DispId(734)]
        public void Remove_FocusableChanged(System.Windows.DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _ContextMenu.FocusableChanged -= Event;
            }
        }
        [DispId(735)]
        public void Add_FocusableChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Native registration for FocusableChanged, passing the same three pieces as every
            // other native add.
            ClrEventCallbacks.Instance.RegisterEventCallBack("FocusableChanged", _ContextMenu, DelphiObject, FunctionPointer);
        }
        [DispId(736)]
        public void Remove_FocusableChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FocusableChanged", _ContextMenu, FunctionPointer);
        }
        [DispId(737)]
        public void Add_FocusableChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FocusableChanged", _ContextMenu, DelphiObject, ADelegate);
        }
        [DispId(738)]
        public void Remove_FocusableChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FocusableChanged", _ContextMenu, ADelegate);
        }
        /// <summary>
        /// The manipulation events from here on have only the four native members each and no typed
        /// managed add or remove. A managed caller that wants a typed subscription to them has to
        /// use the Delegate overload through ClrEventCallbacks.
        /// </summary>
        [DispId(739)]
        public void Add_ManipulationStarting(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // ManipulationStarting, ids 739 to 742: pointer add, pointer remove, delegate add,
            // delegate remove.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationStarting", _ContextMenu, DelphiObject, FunctionPointer);
        }
        [DispId(740)]
        public void Remove_ManipulationStarting(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationStarting", _ContextMenu, FunctionPointer);
        }
        [DispId(741)]
        public void Add_ManipulationStarting(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationStarting", _ContextMenu, DelphiObject, ADelegate);
        }
        [DispId(742)]
        public void Remove_ManipulationStarting(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationStarting", _ContextMenu, ADelegate);
        }
        /// <summary>
        /// ManipulationStarted, ids 743 to 746, with the same four-member layout.
        /// </summary>
        [DispId(743)]
        public void Add_ManipulationStarted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationStarted", _ContextMenu, DelphiObject, FunctionPointer);
        }
        [DispId(744)]
        public void Remove_ManipulationStarted(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationStarted", _ContextMenu, FunctionPointer);
        }
        [DispId(745)]
        public void Add_ManipulationStarted(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationStarted", _ContextMenu, DelphiObject, ADelegate);
        }
        [DispId(746)]
        public void Remove_ManipulationStarted(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationStarted", _ContextMenu, ADelegate);
        }
        /// <summary>
        /// ManipulationDelta, ids 747 to 750. The name string is the only part that differs from
        /// the neighbouring manipulation blocks.
        /// </summary>
        [DispId(747)]
        public void Add_ManipulationDelta(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationDelta", _ContextMenu, DelphiObject, FunctionPointer);
        }
        [DispId(748)]
        public void Remove_ManipulationDelta(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationDelta", _ContextMenu, FunctionPointer);
        }
        [DispId(749)]
        public void Add_ManipulationDelta(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationDelta", _ContextMenu, DelphiObject, ADelegate);
        }
        [DispId(750)]
        public void Remove_ManipulationDelta(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationDelta", _ContextMenu, ADelegate);
        }
        /// <summary>
        /// ManipulationInertiaStarting, ids 751 to 754.
        /// </summary>
        [DispId(751)]
        public void Add_ManipulationInertiaStarting(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationInertiaStarting", _ContextMenu, DelphiObject, FunctionPointer);
        }
        [DispId(752)]
        public void Remove_ManipulationInertiaStarting(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationInertiaStarting", _ContextMenu, FunctionPointer);
        }
        [DispId(753)]
        public void Add_ManipulationInertiaStarting(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationInertiaStarting", _ContextMenu, DelphiObject, ADelegate);
        }
        [DispId(754)]
        public void Remove_ManipulationInertiaStarting(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationInertiaStarting", _ContextMenu, ADelegate);
        }
        /// <summary>
        /// ManipulationBoundaryFeedback, ids 755 to 758.
        /// </summary>
        [DispId(755)]
        public void Add_ManipulationBoundaryFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationBoundaryFeedback", _ContextMenu, DelphiObject, FunctionPointer);
        }
        [DispId(756)]
        public void Remove_ManipulationBoundaryFeedback(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationBoundaryFeedback", _ContextMenu, FunctionPointer);
        }
        [DispId(757)]
        public void Add_ManipulationBoundaryFeedback(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationBoundaryFeedback", _ContextMenu, DelphiObject, ADelegate);
        }
        [DispId(758)]
        public void Remove_ManipulationBoundaryFeedback(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationBoundaryFeedback", _ContextMenu, ADelegate);
        }
        /// <summary>
        /// ManipulationCompleted, ids 759 to 762, the last event group in the file.
        /// </summary>
        [DispId(759)]
        public void Add_ManipulationCompleted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationCompleted", _ContextMenu, DelphiObject, FunctionPointer);
        }
        [DispId(760)]
        public void Remove_ManipulationCompleted(IntPtr FunctionPointer)
        {
            // Removal passes only the name, menu and pointer, as with every native removal here.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationCompleted", _ContextMenu, FunctionPointer);
        }
        [DispId(761)]
        public void Add_ManipulationCompleted(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationCompleted", _ContextMenu, DelphiObject, ADelegate);
        }
        [DispId(762)]
        public void Remove_ManipulationCompleted(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationCompleted", _ContextMenu, ADelegate);
        }
        /// <summary>
        /// Forwards ItemsControl.ShouldSerializeItems and returns its result unchanged; XAML
        /// serialization uses it to decide whether the Items property is written out.
        /// </summary>
        [DispId(763)]
        public bool ShouldSerializeItems()
        {
            return _ContextMenu.ShouldSerializeItems();
        }
        /// <summary>
        /// Same pass-through for GroupStyle, so a COM caller can ask whether that collection would
        /// be serialized.
        /// </summary>
        [DispId(764)]
        public bool ShouldSerializeGroupStyle()
        {
            return _ContextMenu.ShouldSerializeGroupStyle();
        }
        /// <summary>
        /// Forwards ItemsControl.ContainerFromElement, which returns the item container in this
        /// menu that holds the given element, or null when the element is not inside one of the
        /// menu's containers.
        /// </summary>
        [DispId(765)]
        public System.Windows.DependencyObject ContainerFromElement(System.Windows.DependencyObject element)
        {
            return _ContextMenu.ContainerFromElement(element);
        }
    }
}
