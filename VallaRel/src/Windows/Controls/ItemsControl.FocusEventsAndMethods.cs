/*
 * Exposes events and methods of the wrapped control held in _ItemsControl through members tagged
 * with DispId values running from 666 to 773, so that callers can reach each member by dispatch
 * id. Events come in up to three subscription forms. A typed handler is adapted by a lambda and
 * attached directly to the wrapped control's event through ClrEventCallbacks.Instance.KeepHandler,
 * and detached through TakeHandler. The other two forms pass a DelphiObject with either a
 * FunctionPointer or a Delegate to the shared ClrEventCallbacks.Instance, keyed by the event's
 * name string and _ItemsControl, and every Remove_ call passes the same name string as its Add_
 * partner. The remaining methods forward to _ItemsControl, casting VallaRel argument types to
 * their System.Windows counterparts, running plain object and ClrObject arguments through
 * ClrUtils.UnwrapObject, and casting or wrapping results on the way back.
 */
using VallaRel.Common;
using VallaRel.Windows.Data;
using VallaRel.Windows.Media;
using VallaRel.Windows.Media.Animation;
using VallaRel.Windows.Input;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Controls
{
	public partial class ItemsControl: IClrObject
	{
		/// <summary>
		/// IsStylusCaptureWithinChanged is offered here only in the registry form. The delegate is
		/// stored by ClrEventCallbacks under the name string and the wrapped control instead of
		/// being attached to the WPF event in this method. DelphiObject is only handed on and never
		/// read by this wrapper.
		/// </summary>
		[DispId(666)]
		public void Add_IsStylusCaptureWithinChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsStylusCaptureWithinChanged", _ItemsControl, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Only the event name, the wrapped control and the delegate are passed, so the delegate
		/// given here is what identifies the registration made by the matching Add_ call.
		/// </summary>
		[DispId(667)]
		public void Remove_IsStylusCaptureWithinChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsStylusCaptureWithinChanged", _ItemsControl, ADelegate);
		}
		/// <summary>
		/// A null Event skips the whole body, so nothing is attached to IsKeyboardFocusedChanged
		/// and nothing is recorded by KeepHandler.
		/// </summary>
		[DispId(668)]
		public void Add_IsKeyboardFocusedChanged(VallaRel.Windows.DependencyPropertyChangedEventHandler Event)
		{
			if (Event != null) {
				// The lambda casts the event args to the VallaRel type before calling the handler,
				// because the handler expects VallaRel argument types.
				_ItemsControl.IsKeyboardFocusedChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusedChanged", _ItemsControl, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
			}
		}

		[DispId(669)]
		public void Remove_IsKeyboardFocusedChanged(VallaRel.Windows.DependencyPropertyChangedEventHandler Event)
		{
			if (Event != null) {
				// The lambda built on this line is a new closure over Event, so it can never equal
				// the delegate attached in Add_IsKeyboardFocusedChanged. The -= therefore detaches
				// the earlier handler only if TakeHandler returns the handler it kept for the same
				// name, control and Event. Every typed Remove_ below depends on this in the same
				// way.
				_ItemsControl.IsKeyboardFocusedChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusedChanged", _ItemsControl, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
			}
		}

		/// <summary>
		/// Function-pointer form: neither DelphiObject nor FunctionPointer is checked here, so a
		/// zero value reaches RegisterEventCallBack as given.
		/// </summary>
		[DispId(670)]
		public void Add_IsKeyboardFocusedChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusedChanged", _ItemsControl, DelphiObject, FunctionPointer);
		}
		
		/// <summary>
		/// The FunctionPointer, together with the event name and the control, is all that the
		/// registry receives to find the entry to drop.
		/// </summary>
		[DispId(671)]
		public void Remove_IsKeyboardFocusedChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusedChanged", _ItemsControl, FunctionPointer);
		}

		/// <summary>
		/// Same registration as the pointer form above. The RegisterEventCallBack overload is
		/// chosen by the Delegate argument type instead of IntPtr.
		/// </summary>
		[DispId(672)]
		public void Add_IsKeyboardFocusedChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsKeyboardFocusedChanged", _ItemsControl, DelphiObject, ADelegate);
		}

		[DispId(673)]
		public void Remove_IsKeyboardFocusedChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsKeyboardFocusedChanged", _ItemsControl, ADelegate);
		}
		/// <summary>
		/// LayoutUpdated uses plain EventArgs, so this handler takes the standard EventHandler
		/// rather than a VallaRel delegate type.
		/// </summary>
		[DispId(674)]
		public void Add_LayoutUpdated(EventHandler Event)
		{
			// As with the other typed adds, a null Event returns without touching LayoutUpdated or
			// the callback registry.
			if (Event != null) {
				_ItemsControl.LayoutUpdated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LayoutUpdated", _ItemsControl, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}

		[DispId(675)]
		public void Remove_LayoutUpdated(EventHandler Event)
		{
			if (Event != null) {
				_ItemsControl.LayoutUpdated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LayoutUpdated", _ItemsControl, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}

		/// <summary>
		/// WPF raises LayoutUpdated after layout passes in the tree, not only when this control
		/// changes, so a callback registered here can run often.
		/// </summary>
		[DispId(676)]
		public void Add_LayoutUpdated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LayoutUpdated", _ItemsControl, DelphiObject, FunctionPointer);
		}
		
		[DispId(677)]
		public void Remove_LayoutUpdated(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LayoutUpdated", _ItemsControl, FunctionPointer);
		}

		[DispId(678)]
		public void Add_LayoutUpdated(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LayoutUpdated", _ItemsControl, DelphiObject, ADelegate);
		}

		[DispId(679)]
		public void Remove_LayoutUpdated(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LayoutUpdated", _ItemsControl, ADelegate);
		}
		/// <summary>
		/// GotFocus and LostFocus are routed events, so their handlers receive RoutedEventArgs,
		/// cast to the VallaRel type.
		/// </summary>
		[DispId(680)]
		public void Add_GotFocus(VallaRel.Windows.RoutedEventHandler Event)
		{
			// GotFocus is a bubbling routed event in WPF, so a handler on this control also runs
			// when a descendant receives logical focus. The sender is this control while
			// e.OriginalSource is the focused element.
			if (Event != null) {
				_ItemsControl.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RoutedEventHandler>("GotFocus", _ItemsControl, Event, (sender, e) => Event(sender, (RoutedEventArgs)e));
			}
		}

		[DispId(681)]
		public void Remove_GotFocus(VallaRel.Windows.RoutedEventHandler Event)
		{
			if (Event != null) {
				// Uses the same TakeHandler lookup as the other typed removes; a null Event is
				// ignored.
				_ItemsControl.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RoutedEventHandler>("GotFocus", _ItemsControl, Event, (sender, e) => Event(sender, (RoutedEventArgs)e));
			}
		}

		[DispId(682)]
		public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _ItemsControl, DelphiObject, FunctionPointer);
		}
		
		[DispId(683)]
		public void Remove_GotFocus(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _ItemsControl, FunctionPointer);
		}

		[DispId(684)]
		public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _ItemsControl, DelphiObject, ADelegate);
		}

		[DispId(685)]
		public void Remove_GotFocus(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _ItemsControl, ADelegate);
		}
		/// <summary>
		/// LostFocus bubbles like GotFocus, so descendants losing focus also reach a handler
		/// attached here.
		/// </summary>
		[DispId(686)]
		public void Add_LostFocus(VallaRel.Windows.RoutedEventHandler Event)
		{
			if (Event != null) {
				_ItemsControl.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RoutedEventHandler>("LostFocus", _ItemsControl, Event, (sender, e) => Event(sender, (RoutedEventArgs)e));
			}
		}

		[DispId(687)]
		public void Remove_LostFocus(VallaRel.Windows.RoutedEventHandler Event)
		{
			if (Event != null) {
				_ItemsControl.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RoutedEventHandler>("LostFocus", _ItemsControl, Event, (sender, e) => Event(sender, (RoutedEventArgs)e));
			}
		}

		[DispId(688)]
		public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _ItemsControl, DelphiObject, FunctionPointer);
		}
		
		[DispId(689)]
		public void Remove_LostFocus(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _ItemsControl, FunctionPointer);
		}

		[DispId(690)]
		public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _ItemsControl, DelphiObject, ADelegate);
		}

		[DispId(691)]
		public void Remove_LostFocus(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _ItemsControl, ADelegate);
		}
		/// <summary>
		/// IsEnabledChanged passes DependencyPropertyChangedEventArgs with OldValue and NewValue.
		/// In WPF, IsEnabled also turns false when an ancestor is disabled, so this event can fire
		/// without this control's own setting changing.
		/// </summary>
		[DispId(692)]
		public void Add_IsEnabledChanged(VallaRel.Windows.DependencyPropertyChangedEventHandler Event)
		{
			if (Event != null) {
				_ItemsControl.IsEnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsEnabledChanged", _ItemsControl, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
			}
		}

		[DispId(693)]
		public void Remove_IsEnabledChanged(VallaRel.Windows.DependencyPropertyChangedEventHandler Event)
		{
			if (Event != null) {
				_ItemsControl.IsEnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsEnabledChanged", _ItemsControl, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
			}
		}

		/// <summary>
		/// Pointer form of the IsEnabledChanged subscription; the name string must stay identical
		/// to the one in Remove_IsEnabledChanged for both to address the same entry.
		/// </summary>
		[DispId(694)]
		public void Add_IsEnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsEnabledChanged", _ItemsControl, DelphiObject, FunctionPointer);
		}
		
		[DispId(695)]
		public void Remove_IsEnabledChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsEnabledChanged", _ItemsControl, FunctionPointer);
		}

		[DispId(696)]
		public void Add_IsEnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsEnabledChanged", _ItemsControl, DelphiObject, ADelegate);
		}

		[DispId(697)]
		public void Remove_IsEnabledChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsEnabledChanged", _ItemsControl, ADelegate);
		}
		/// <summary>
		/// IsHitTestVisibleChanged follows the same adapt-and-attach pattern. Its value in WPF is
		/// also influenced by ancestors, so changes up the tree can raise it here.
		/// </summary>
		[DispId(698)]
		public void Add_IsHitTestVisibleChanged(VallaRel.Windows.DependencyPropertyChangedEventHandler Event)
		{
			if (Event != null) {
				_ItemsControl.IsHitTestVisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsHitTestVisibleChanged", _ItemsControl, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
			}
		}

		[DispId(699)]
		public void Remove_IsHitTestVisibleChanged(VallaRel.Windows.DependencyPropertyChangedEventHandler Event)
		{
			if (Event != null) {
				_ItemsControl.IsHitTestVisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsHitTestVisibleChanged", _ItemsControl, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
			}
		}

		[DispId(700)]
		public void Add_IsHitTestVisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsHitTestVisibleChanged", _ItemsControl, DelphiObject, FunctionPointer);
		}
		
		[DispId(701)]
		public void Remove_IsHitTestVisibleChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsHitTestVisibleChanged", _ItemsControl, FunctionPointer);
		}

		[DispId(702)]
		public void Add_IsHitTestVisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsHitTestVisibleChanged", _ItemsControl, DelphiObject, ADelegate);
		}

		[DispId(703)]
		public void Remove_IsHitTestVisibleChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsHitTestVisibleChanged", _ItemsControl, ADelegate);
		}
		/// <summary>
		/// In WPF, IsVisible is true only when this control and every ancestor are Visible and the
		/// control is part of a displayed tree. Attaching or detaching the control from that tree
		/// can therefore raise IsVisibleChanged.
		/// </summary>
		[DispId(704)]
		public void Add_IsVisibleChanged(VallaRel.Windows.DependencyPropertyChangedEventHandler Event)
		{
			if (Event != null) {
				_ItemsControl.IsVisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsVisibleChanged", _ItemsControl, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
			}
		}

		[DispId(705)]
		public void Remove_IsVisibleChanged(VallaRel.Windows.DependencyPropertyChangedEventHandler Event)
		{
			if (Event != null) {
				_ItemsControl.IsVisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsVisibleChanged", _ItemsControl, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
			}
		}

		/// <summary>
		/// Pointer form of the IsVisibleChanged subscription, handed straight to the registry.
		/// </summary>
		[DispId(706)]
		public void Add_IsVisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsVisibleChanged", _ItemsControl, DelphiObject, FunctionPointer);
		}
		
		[DispId(707)]
		public void Remove_IsVisibleChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsVisibleChanged", _ItemsControl, FunctionPointer);
		}

		[DispId(708)]
		public void Add_IsVisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsVisibleChanged", _ItemsControl, DelphiObject, ADelegate);
		}

		[DispId(709)]
		public void Remove_IsVisibleChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsVisibleChanged", _ItemsControl, ADelegate);
		}
		/// <summary>
		/// FocusableChanged reports changes to the Focusable property through the same
		/// DependencyPropertyChangedEventArgs adaptation as the other property-changed events.
		/// </summary>
		[DispId(710)]
		public void Add_FocusableChanged(VallaRel.Windows.DependencyPropertyChangedEventHandler Event)
		{
			if (Event != null) {
				_ItemsControl.FocusableChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("FocusableChanged", _ItemsControl, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
			}
		}

		[DispId(711)]
		public void Remove_FocusableChanged(VallaRel.Windows.DependencyPropertyChangedEventHandler Event)
		{
			if (Event != null) {
				_ItemsControl.FocusableChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("FocusableChanged", _ItemsControl, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
			}
		}

		/// <summary>
		/// Pointer form of the FocusableChanged subscription.
		/// </summary>
		[DispId(712)]
		public void Add_FocusableChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("FocusableChanged", _ItemsControl, DelphiObject, FunctionPointer);
		}
		
		[DispId(713)]
		public void Remove_FocusableChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FocusableChanged", _ItemsControl, FunctionPointer);
		}

		[DispId(714)]
		public void Add_FocusableChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("FocusableChanged", _ItemsControl, DelphiObject, ADelegate);
		}

		[DispId(715)]
		public void Remove_FocusableChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FocusableChanged", _ItemsControl, ADelegate);
		}

		/// <summary>
		/// The manipulation events are offered here only through the registry forms, with no
		/// typed-handler overloads. WPF raises them in the order Starting, Started, Delta,
		/// InertiaStarting, BoundaryFeedback and Completed, and only when IsManipulationEnabled is
		/// true on the element. The six event names from here to the end of the event section
		/// follow that sequence.
		/// </summary>
		[DispId(716)]
		public void Add_ManipulationStarting(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationStarting", _ItemsControl, DelphiObject, FunctionPointer);
		}
		
		[DispId(717)]
		public void Remove_ManipulationStarting(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationStarting", _ItemsControl, FunctionPointer);
		}

		[DispId(718)]
		public void Add_ManipulationStarting(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationStarting", _ItemsControl, DelphiObject, ADelegate);
		}

		[DispId(719)]
		public void Remove_ManipulationStarting(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationStarting", _ItemsControl, ADelegate);
		}

		/// <summary>
		/// ManipulationStarted is raised once the input device has begun a manipulation, after
		/// ManipulationStarting has allowed its settings to be adjusted.
		/// </summary>
		[DispId(720)]
		public void Add_ManipulationStarted(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationStarted", _ItemsControl, DelphiObject, FunctionPointer);
		}

		[DispId(721)]
		public void Remove_ManipulationStarted(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationStarted", _ItemsControl, FunctionPointer);
		}

		[DispId(722)]
		public void Add_ManipulationStarted(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationStarted", _ItemsControl, DelphiObject, ADelegate);
		}

		[DispId(723)]
		public void Remove_ManipulationStarted(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationStarted", _ItemsControl, ADelegate);
		}

		/// <summary>
		/// ManipulationDelta fires repeatedly during one gesture, including while inertia continues
		/// after contact ends, so the callback behind this registration runs many times per
		/// manipulation.
		/// </summary>
		[DispId(724)]
		public void Add_ManipulationDelta(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationDelta", _ItemsControl, DelphiObject, FunctionPointer);
		}

		[DispId(725)]
		public void Remove_ManipulationDelta(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationDelta", _ItemsControl, FunctionPointer);
		}

		[DispId(726)]
		public void Add_ManipulationDelta(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationDelta", _ItemsControl, DelphiObject, ADelegate);
		}

		[DispId(727)]
		public void Remove_ManipulationDelta(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationDelta", _ItemsControl, ADelegate);
		}

		/// <summary>
		/// ManipulationInertiaStarting comes when contact is lost, before the inertia-driven
		/// ManipulationDelta events.
		/// </summary>
		[DispId(728)]
		public void Add_ManipulationInertiaStarting(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationInertiaStarting", _ItemsControl, DelphiObject, FunctionPointer);
		}

		[DispId(729)]
		public void Remove_ManipulationInertiaStarting(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationInertiaStarting", _ItemsControl, FunctionPointer);
		}

		[DispId(730)]
		public void Add_ManipulationInertiaStarting(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationInertiaStarting", _ItemsControl, DelphiObject, ADelegate);
		}

		[DispId(731)]
		public void Remove_ManipulationInertiaStarting(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationInertiaStarting", _ItemsControl, ADelegate);
		}

		/// <summary>
		/// WPF raises ManipulationBoundaryFeedback when a ManipulationDelta handler reports
		/// movement beyond a boundary, so nothing arrives here unless that reporting happens.
		/// </summary>
		[DispId(732)]
		public void Add_ManipulationBoundaryFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationBoundaryFeedback", _ItemsControl, DelphiObject, FunctionPointer);
		}

		[DispId(733)]
		public void Remove_ManipulationBoundaryFeedback(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationBoundaryFeedback", _ItemsControl, FunctionPointer);
		}

		[DispId(734)]
		public void Add_ManipulationBoundaryFeedback(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationBoundaryFeedback", _ItemsControl, DelphiObject, ADelegate);
		}

		[DispId(735)]
		public void Remove_ManipulationBoundaryFeedback(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationBoundaryFeedback", _ItemsControl, ADelegate);
		}

		/// <summary>
		/// ManipulationCompleted ends the sequence, after inertia when there was any.
		/// </summary>
		[DispId(736)]
		public void Add_ManipulationCompleted(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationCompleted", _ItemsControl, DelphiObject, FunctionPointer);
		}

		[DispId(737)]
		public void Remove_ManipulationCompleted(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationCompleted", _ItemsControl, FunctionPointer);
		}

		[DispId(738)]
		public void Add_ManipulationCompleted(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationCompleted", _ItemsControl, DelphiObject, ADelegate);
		}

		[DispId(739)]
		public void Remove_ManipulationCompleted(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationCompleted", _ItemsControl, ADelegate);
		}
        
        /// <summary>
        /// The ShouldSerialize methods report whether the wrapped control holds a value for that
        /// property worth writing out. The WPF result is returned unchanged.
        /// </summary>
        [DispId(740)]
        public System.Boolean ShouldSerializeItems()
        {
            System.Boolean result = _ItemsControl.ShouldSerializeItems();
            return result;
        }
        
        [DispId(741)]
        public System.Boolean ShouldSerializeGroupStyle()
        {
            System.Boolean result = _ItemsControl.ShouldSerializeGroupStyle();
            return result;
        }
        
        /// <summary>
        /// WPF returns null when element is not inside one of this control's item containers.
        /// </summary>
        [DispId(742)]
        public DependencyObject ContainerFromElement(DependencyObject element)
        {
            // The element is cast to the WPF type before the call, and the result is cast back to
            // the VallaRel DependencyObject.
            DependencyObject result = (DependencyObject)_ItemsControl.ContainerFromElement((System.Windows.DependencyObject)element);
            return result;
        }
        
        /// <summary>
        /// BeginInit and EndInit bracket a batch of property settings on the wrapped control, and
        /// callers need to issue them as a pair with BeginInit first.
        /// </summary>
        [DispId(743)]
        public void BeginInit()
        {
            _ItemsControl.BeginInit();
        }
        
        [DispId(744)]
        public void EndInit()
        {
            _ItemsControl.EndInit();
        }
        
        /// <summary>
        /// The item is unwrapped so that the check sees the underlying object rather than a
        /// wrapper. ItemsControl's default answer is true for any UIElement, unless a derived
        /// control changes that rule.
        /// </summary>
        [DispId(745)]
        public System.Boolean IsItemItsOwnContainer(System.Object item)
        {
            System.Boolean result = _ItemsControl.IsItemItsOwnContainer(ClrUtils.UnwrapObject(item));
            return result;
        }
        
        /// <summary>
        /// Overload for callers that hold a ClrObject; it unwraps the same way as the object
        /// overload above.
        /// </summary>
        [DispId(746)]
        public System.Boolean IsItemItsOwnContainer(ClrObject item)
        {
            System.Boolean result = _ItemsControl.IsItemItsOwnContainer(ClrUtils.UnwrapObject(item));
            return result;
        }
        
        /// <summary>
        /// Overriding ToString makes the wrapper's text the same as the wrapped control's own
        /// ToString.
        /// </summary>
        [DispId(747)]
        public override System.String ToString()
        {
            System.String result = _ItemsControl.ToString();
            return result;
        }
        
        [DispId(748)]
        public System.Boolean ShouldSerializeStyle()
        {
            System.Boolean result = _ItemsControl.ShouldSerializeStyle();
            return result;
        }
        
        /// <summary>
        /// Returns true only when this call added template visuals to the tree, and false
        /// otherwise, for example when the template was already applied.
        /// </summary>
        [DispId(749)]
        public System.Boolean ApplyTemplate()
        {
            System.Boolean result = _ItemsControl.ApplyTemplate();
            return result;
        }
        
        /// <summary>
        /// Runs the control's template hook directly; building the template visuals is what
        /// ApplyTemplate does.
        /// </summary>
        [DispId(750)]
        public void OnApplyTemplate()
        {
            _ItemsControl.OnApplyTemplate();
        }
        
        /// <summary>
        /// With only a storyboard, WPF uses SnapshotAndReplace handoff and a storyboard that cannot
        /// be controlled afterwards.
        /// </summary>
        [DispId(751)]
        public void BeginStoryboard(Storyboard storyboard)
        {
            _ItemsControl.BeginStoryboard((System.Windows.Media.Animation.Storyboard)storyboard);
        }
        
        /// <summary>
        /// The HandoffBehavior enum is already the WPF type and is passed through without
        /// conversion. Only the storyboard is cast.
        /// </summary>
        [DispId(752)]
        public void BeginStoryboard(Storyboard storyboard, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
        {
            _ItemsControl.BeginStoryboard((System.Windows.Media.Animation.Storyboard)storyboard, handoffBehavior);
        }
        
        /// <summary>
        /// Passing isControllable as true lets the storyboard later be paused, resumed or stopped
        /// with this control as its containing object.
        /// </summary>
        [DispId(753)]
        public void BeginStoryboard(Storyboard storyboard, System.Windows.Media.Animation.HandoffBehavior handoffBehavior, System.Boolean isControllable)
        {
            _ItemsControl.BeginStoryboard((System.Windows.Media.Animation.Storyboard)storyboard, handoffBehavior, isControllable);
        }
        
        [DispId(754)]
        public System.Boolean ShouldSerializeTriggers()
        {
            System.Boolean result = _ItemsControl.ShouldSerializeTriggers();
            return result;
        }
        
        [DispId(755)]
        public System.Boolean ShouldSerializeResources()
        {
            System.Boolean result = _ItemsControl.ShouldSerializeResources();
            return result;
        }
        
        /// <summary>
        /// FindResource searches this control, its ancestors, the application and the theme, and
        /// throws when the unwrapped key is not found. This overload returns the raw result, while
        /// the ClrObject overload wraps it with ClrUtils.AsClrObject.
        /// </summary>
        [DispId(756)]
        public System.Object FindResource(System.Object resourceKey)
        {
            System.Object result = _ItemsControl.FindResource(ClrUtils.UnwrapObject(resourceKey));
            return result;
        }
        
        [DispId(757)]
        public ClrObject FindResource(ClrObject resourceKey)
        {
            ClrObject result = ClrUtils.AsClrObject(_ItemsControl.FindResource(ClrUtils.UnwrapObject(resourceKey)));
            return result;
        }
        
        /// <summary>
        /// TryFindResource searches the same places as FindResource but returns null instead of
        /// throwing when the key is missing.
        /// </summary>
        [DispId(758)]
        public System.Object TryFindResource(System.Object resourceKey)
        {
            System.Object result = _ItemsControl.TryFindResource(ClrUtils.UnwrapObject(resourceKey));
            return result;
        }
        
        [DispId(759)]
        public ClrObject TryFindResource(ClrObject resourceKey)
        {
            ClrObject result = ClrUtils.AsClrObject(_ItemsControl.TryFindResource(ClrUtils.UnwrapObject(resourceKey)));
            return result;
        }
        
        /// <summary>
        /// Sets a dynamic resource reference, so dp takes the value stored under the unwrapped key
        /// and follows later changes to that resource.
        /// </summary>
        [DispId(760)]
        public void SetResourceReference(DependencyProperty dp, System.Object name)
        {
            _ItemsControl.SetResourceReference((System.Windows.DependencyProperty)dp, ClrUtils.UnwrapObject(name));
        }
        
        [DispId(761)]
        public void SetResourceReference(DependencyProperty dp, ClrObject name)
        {
            _ItemsControl.SetResourceReference((System.Windows.DependencyProperty)dp, ClrUtils.UnwrapObject(name));
        }
        
        /// <summary>
        /// The result is cast to the VallaRel BindingExpression type; when the property has no
        /// binding, WPF returns null.
        /// </summary>
        [DispId(762)]
        public BindingExpression GetBindingExpression(DependencyProperty dp)
        {
            BindingExpression result = (BindingExpression)_ItemsControl.GetBindingExpression((System.Windows.DependencyProperty)dp);
            return result;
        }
        
        /// <summary>
        /// The BindingBase overload returns the base expression type because a MultiBinding or
        /// PriorityBinding yields an expression that is not a BindingExpression.
        /// </summary>
        [DispId(763)]
        public BindingExpressionBase SetBinding(DependencyProperty dp, BindingBase binding)
        {
            BindingExpressionBase result = (BindingExpressionBase)_ItemsControl.SetBinding((System.Windows.DependencyProperty)dp, (System.Windows.Data.BindingBase)binding);
            return result;
        }
        
        /// <summary>
        /// The string overload has WPF build a Binding whose Path is path, resolved against the
        /// control's DataContext.
        /// </summary>
        [DispId(764)]
        public BindingExpression SetBinding(DependencyProperty dp, System.String path)
        {
            BindingExpression result = (BindingExpression)_ItemsControl.SetBinding((System.Windows.DependencyProperty)dp, path);
            return result;
        }
        
        /// <summary>
        /// Asks enclosing scrolling parents to make the whole control visible. The Rect overload
        /// targets only that area, in the control's own coordinates.
        /// </summary>
        [DispId(765)]
        public void BringIntoView()
        {
            _ItemsControl.BringIntoView();
        }
        
        [DispId(766)]
        public void BringIntoView(Rect targetRectangle)
        {
            _ItemsControl.BringIntoView((System.Windows.Rect)targetRectangle);
        }
        
        /// <summary>
        /// Returns true when focus actually moved; the TraversalRequest is cast to the WPF type
        /// first.
        /// </summary>
        [DispId(767)]
        public System.Boolean MoveFocus(TraversalRequest request)
        {
            System.Boolean result = _ItemsControl.MoveFocus((System.Windows.Input.TraversalRequest)request);
            return result;
        }
        
        /// <summary>
        /// Reports the element that would receive focus in the given direction without moving
        /// focus. The direction enum is passed straight through.
        /// </summary>
        [DispId(768)]
        public DependencyObject PredictFocus(System.Windows.Input.FocusNavigationDirection direction)
        {
            DependencyObject result = (DependencyObject)_ItemsControl.PredictFocus(direction);
            return result;
        }
        
        /// <summary>
        /// Registers the unwrapped object under name in the namescope that WPF finds for this
        /// control, so that FindName can later return it.
        /// </summary>
        [DispId(769)]
        public void RegisterName(System.String name, System.Object scopedElement)
        {
            _ItemsControl.RegisterName(name, ClrUtils.UnwrapObject(scopedElement));
        }
        
        [DispId(770)]
        public void RegisterName(System.String name, ClrObject scopedElement)
        {
            _ItemsControl.RegisterName(name, ClrUtils.UnwrapObject(scopedElement));
        }
        
        /// <summary>
        /// Removes name from that same namescope.
        /// </summary>
        [DispId(771)]
        public void UnregisterName(System.String name)
        {
            _ItemsControl.UnregisterName(name);
        }
        
        /// <summary>
        /// FindName returns null when nothing is registered under the name, and hands back the raw
        /// object.
        /// </summary>
        [DispId(772)]
        public System.Object FindName(System.String name)
        {
            System.Object result = _ItemsControl.FindName(name);
            return result;
        }
        
        /// <summary>
        /// The trailing underscore is needed because C# cannot overload on return type alone, and
        /// this method has the same string parameter as FindName. It wraps the result with
        /// ClrUtils.AsClrObject.
        /// </summary>
        [DispId(773)]
        public ClrObject FindName_(System.String name)
        {
            ClrObject result = ClrUtils.AsClrObject(_ItemsControl.FindName(name));
            return result;
        }
	}
}
