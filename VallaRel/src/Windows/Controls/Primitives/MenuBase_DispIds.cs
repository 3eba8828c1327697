/*
 * Exposes a wrapped menu control, held in _MenuBase, to callers that bind members by DispId
 * number, and forwards each call to that control. Most events come in three forms. A managed
 * handler is wrapped in a lambda and stored through ClrEventCallbacks so that the matching remove
 * can detach it again. A function pointer or a Delegate is registered along with an object pointer
 * under the event's name. Arguments typed object or ClrObject pass through ClrUtils.UnwrapObject
 * before the call, and some results are wrapped back with ClrUtils.AsClrObject. Any member that
 * reaches _MenuBase while it is null throws NullReferenceException.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using VallaRel.Common;

namespace VallaRel.Windows.Controls.Primitives
{
	public partial class MenuBase : IClrObject
	{
		#region Events

		/// <summary>
		/// Managed subscription form. DispIds run in consecutive add/remove pairs, and each
		/// overload of a shared name carries its own number, because a caller binding by DispId
		/// picks the overload by that number.
		/// </summary>
		[DispId(676)]
		public void Add_LayoutUpdated(EventHandler Event)
		{
			// A null Event is skipped silently; wrapping it would give a lambda that throws
			// NullReferenceException each time the event fires.
			if (Event != null)
			{
				// KeepHandler receives the event name, the control and the caller's Event, plus
				// the wrapper, and its return value is what gets attached. The wrapper passes
				// sender through unchanged and casts the event data to EventArgs before calling
				// Event.
				_MenuBase.LayoutUpdated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LayoutUpdated", _MenuBase, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}

		/// <summary>
		/// Pairs with Add_LayoutUpdated(EventHandler) and passes the same name, control and Event
		/// that the add used.
		/// </summary>
		[DispId(677)]
		public void Remove_LayoutUpdated(EventHandler Event)
		{
			if (Event != null)
			{
				// The lambda built on this line is a new closure object, so it never equals the
				// delegate attached earlier. What -= removes is whatever TakeHandler returns, so
				// detaching works only if that is the delegate the matching add attached.
				_MenuBase.LayoutUpdated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LayoutUpdated", _MenuBase, Event, (sender, e) => Event(sender, (EventArgs)e));
			}
		}

		/// <summary>
		/// Pointer form, registered under the string nameof yields, "LayoutUpdated", which is the
		/// same text as the literal key the managed form uses. Both pointers are passed on as
		/// given, with no IntPtr.Zero check in this method.
		/// </summary>
		[DispId(678)]
		public void Add_LayoutUpdated(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(_MenuBase.LayoutUpdated), _MenuBase, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Unregistration takes no object pointer, so the entry is found from the event name, the
		/// control and the function pointer alone.
		/// </summary>
		[DispId(679)]
		public void Remove_LayoutUpdated(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(_MenuBase.LayoutUpdated), _MenuBase, FunctionPointer);
		}

		/// <summary>
		/// Same registration as the pointer form, but the callback is a Delegate.
		/// Remove_LayoutUpdated(Delegate) takes it back by that delegate, again without the object
		/// pointer.
		/// </summary>
		[DispId(680)]
		public void Add_LayoutUpdated(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(_MenuBase.LayoutUpdated), _MenuBase, DelphiObject, ADelegate);
		}

		[DispId(681)]
		public void Remove_LayoutUpdated(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(_MenuBase.LayoutUpdated), _MenuBase, ADelegate);
		}

		/// <summary>
		/// GotFocus is a routed event, so the handler type is RoutedEventHandler and the wrapper
		/// casts the data to RoutedEventArgs. The add, remove and register rules are otherwise
		/// those of LayoutUpdated.
		/// </summary>
		[DispId(682)]
		public void Add_GotFocus(RoutedEventHandler Event)
		{
			if (Event != null)
			{
				_MenuBase.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RoutedEventHandler>("GotFocus", _MenuBase, Event, (sender, e) => Event(sender, (RoutedEventArgs)e));
			}
		}

		[DispId(683)]
		public void Remove_GotFocus(RoutedEventHandler Event)
		{
			if (Event != null)
			{
				// As with LayoutUpdated, the fresh lambda here only serves as an argument; -= acts
				// on TakeHandler's result.
				_MenuBase.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RoutedEventHandler>("GotFocus", _MenuBase, Event, (sender, e) => Event(sender, (RoutedEventArgs)e));
			}
		}

		[DispId(684)]
		public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// nameof gives "GotFocus", matching the literal passed to KeepHandler in the managed
			// add.
			ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(_MenuBase.GotFocus), _MenuBase, DelphiObject, FunctionPointer);
		}

		[DispId(685)]
		public void Remove_GotFocus(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(_MenuBase.GotFocus), _MenuBase, FunctionPointer);
		}

		[DispId(686)]
		public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(_MenuBase.GotFocus), _MenuBase, DelphiObject, ADelegate);
		}

		[DispId(687)]
		public void Remove_GotFocus(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(_MenuBase.GotFocus), _MenuBase, ADelegate);
		}

		/// <summary>
		/// Mirror of the GotFocus members for the LostFocus routed event, using DispIds 688 to 693.
		/// </summary>
		[DispId(688)]
		public void Add_LostFocus(RoutedEventHandler Event)
		{
			if (Event != null)
			{
				_MenuBase.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.RoutedEventHandler>("LostFocus", _MenuBase, Event, (sender, e) => Event(sender, (RoutedEventArgs)e));
			}
		}

		[DispId(689)]
		public void Remove_LostFocus(RoutedEventHandler Event)
		{
			if (Event != null)
			{
				_MenuBase.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.RoutedEventHandler>("LostFocus", _MenuBase, Event, (sender, e) => Event(sender, (RoutedEventArgs)e));
			}
		}

		[DispId(690)]
		public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(_MenuBase.LostFocus), _MenuBase, DelphiObject, FunctionPointer);
		}

		[DispId(691)]
		public void Remove_LostFocus(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(_MenuBase.LostFocus), _MenuBase, FunctionPointer);
		}

		[DispId(692)]
		public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(_MenuBase.LostFocus), _MenuBase, DelphiObject, ADelegate);
		}

		[DispId(693)]
		public void Remove_LostFocus(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(_MenuBase.LostFocus), _MenuBase, ADelegate);
		}

		/// <summary>
		/// Property-change events use DependencyPropertyChangedEventHandler.
		/// DependencyPropertyChangedEventArgs is a struct, so the wrapper's cast unboxes it if the
		/// data arrives typed as object.
		/// </summary>
		[DispId(694)]
		public void Add_IsEnabledChanged(DependencyPropertyChangedEventHandler Event)
		{
			if (Event != null)
			{
				_MenuBase.IsEnabledChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsEnabledChanged", _MenuBase, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
			}
		}

		[DispId(695)]
		public void Remove_IsEnabledChanged(DependencyPropertyChangedEventHandler Event)
		{
			if (Event != null)
			{
				_MenuBase.IsEnabledChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsEnabledChanged", _MenuBase, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
			}
		}

		[DispId(696)]
		public void Add_IsEnabledChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(_MenuBase.IsEnabledChanged), _MenuBase, DelphiObject, FunctionPointer);
		}

		[DispId(697)]
		public void Remove_IsEnabledChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(_MenuBase.IsEnabledChanged), _MenuBase, FunctionPointer);
		}

		[DispId(698)]
		public void Add_IsEnabledChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(_MenuBase.IsEnabledChanged), _MenuBase, DelphiObject, ADelegate);
		}

		[DispId(699)]
		public void Remove_IsEnabledChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(_MenuBase.IsEnabledChanged), _MenuBase, ADelegate);
		}

		/// <summary>
		/// Same six-member pattern as IsEnabledChanged, applied to changes of hit-test visibility.
		/// </summary>
		[DispId(700)]
		public void Add_IsHitTestVisibleChanged(DependencyPropertyChangedEventHandler Event)
		{
			if (Event != null)
			{
				_MenuBase.IsHitTestVisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsHitTestVisibleChanged", _MenuBase, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
			}
		}

		[DispId(701)]
		public void Remove_IsHitTestVisibleChanged(DependencyPropertyChangedEventHandler Event)
		{
			if (Event != null)
			{
				_MenuBase.IsHitTestVisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsHitTestVisibleChanged", _MenuBase, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
			}
		}

		[DispId(702)]
		public void Add_IsHitTestVisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(_MenuBase.IsHitTestVisibleChanged), _MenuBase, DelphiObject, FunctionPointer);
		}

		[DispId(703)]
		public void Remove_IsHitTestVisibleChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(_MenuBase.IsHitTestVisibleChanged), _MenuBase, FunctionPointer);
		}

		[DispId(704)]
		public void Add_IsHitTestVisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(_MenuBase.IsHitTestVisibleChanged), _MenuBase, DelphiObject, ADelegate);
		}

		[DispId(705)]
		public void Remove_IsHitTestVisibleChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(_MenuBase.IsHitTestVisibleChanged), _MenuBase, ADelegate);
		}

		/// <summary>
		/// Same pattern again, fired when the control's IsVisible value changes.
		/// </summary>
		[DispId(706)]
		public void Add_IsVisibleChanged(DependencyPropertyChangedEventHandler Event)
		{
			if (Event != null)
			{
				_MenuBase.IsVisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsVisibleChanged", _MenuBase, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
			}
		}

		[DispId(707)]
		public void Remove_IsVisibleChanged(DependencyPropertyChangedEventHandler Event)
		{
			if (Event != null)
			{
				_MenuBase.IsVisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsVisibleChanged", _MenuBase, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
			}
		}

		[DispId(708)]
		public void Add_IsVisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(_MenuBase.IsVisibleChanged), _MenuBase, DelphiObject, FunctionPointer);
		}

		[DispId(709)]
		public void Remove_IsVisibleChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(_MenuBase.IsVisibleChanged), _MenuBase, FunctionPointer);
		}

		[DispId(710)]
		public void Add_IsVisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(_MenuBase.IsVisibleChanged), _MenuBase, DelphiObject, ADelegate);
		}

		[DispId(711)]
		public void Remove_IsVisibleChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(_MenuBase.IsVisibleChanged), _MenuBase, ADelegate);
		}

		/// <summary>
		/// Same pattern, fired when the Focusable property changes.
		/// </summary>
		[DispId(712)]
		public void Add_FocusableChanged(DependencyPropertyChangedEventHandler Event)
		{
			if (Event != null)
			{
				_MenuBase.FocusableChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("FocusableChanged", _MenuBase, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
			}
		}

		[DispId(713)]
		public void Remove_FocusableChanged(DependencyPropertyChangedEventHandler Event)
		{
			if (Event != null)
			{
				_MenuBase.FocusableChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("FocusableChanged", _MenuBase, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
			}
		}

		[DispId(714)]
		public void Add_FocusableChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(_MenuBase.FocusableChanged), _MenuBase, DelphiObject, FunctionPointer);
		}

		[DispId(715)]
		public void Remove_FocusableChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(_MenuBase.FocusableChanged), _MenuBase, FunctionPointer);
		}

		[DispId(716)]
		public void Add_FocusableChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(_MenuBase.FocusableChanged), _MenuBase, DelphiObject, ADelegate);
		}

		[DispId(717)]
		public void Remove_FocusableChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(_MenuBase.FocusableChanged), _MenuBase, ADelegate);
		}

		/// <summary>
		/// The manipulation events have only the pointer and Delegate forms; no typed managed add
		/// or remove exists for them in this class.
		/// </summary>
		[DispId(718)]
		public void Add_ManipulationStarting(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(_MenuBase.ManipulationStarting), _MenuBase, DelphiObject, FunctionPointer);
		}

		[DispId(719)]
		public void Remove_ManipulationStarting(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(_MenuBase.ManipulationStarting), _MenuBase, FunctionPointer);
		}

		[DispId(720)]
		public void Add_ManipulationStarting(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(_MenuBase.ManipulationStarting), _MenuBase, DelphiObject, ADelegate);
		}

		[DispId(721)]
		public void Remove_ManipulationStarting(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(_MenuBase.ManipulationStarting), _MenuBase, ADelegate);
		}

		/// <summary>
		/// Pointer and Delegate registration for ManipulationStarted, keyed by nameof exactly like
		/// the forms above.
		/// </summary>
		[DispId(722)]
		public void Add_ManipulationStarted(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(_MenuBase.ManipulationStarted), _MenuBase, DelphiObject, FunctionPointer);
		}

		[DispId(723)]
		public void Remove_ManipulationStarted(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(_MenuBase.ManipulationStarted), _MenuBase, FunctionPointer);
		}

		[DispId(724)]
		public void Add_ManipulationStarted(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(_MenuBase.ManipulationStarted), _MenuBase, DelphiObject, ADelegate);
		}

		[DispId(725)]
		public void Remove_ManipulationStarted(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(_MenuBase.ManipulationStarted), _MenuBase, ADelegate);
		}

		/// <summary>
		/// ManipulationDelta follows the same four-member pattern, with DispIds 726 to 729.
		/// </summary>
		[DispId(726)]
		public void Add_ManipulationDelta(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(_MenuBase.ManipulationDelta), _MenuBase, DelphiObject, FunctionPointer);
		}

		[DispId(727)]
		public void Remove_ManipulationDelta(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(_MenuBase.ManipulationDelta), _MenuBase, FunctionPointer);
		}

		[DispId(728)]
		public void Add_ManipulationDelta(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(_MenuBase.ManipulationDelta), _MenuBase, DelphiObject, ADelegate);
		}

		[DispId(729)]
		public void Remove_ManipulationDelta(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(_MenuBase.ManipulationDelta), _MenuBase, ADelegate);
		}

		/// <summary>
		/// ManipulationInertiaStarting follows the same four-member pattern, with DispIds 730 to
		/// 733.
		/// </summary>
		[DispId(730)]
		public void Add_ManipulationInertiaStarting(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(_MenuBase.ManipulationInertiaStarting), _MenuBase, DelphiObject, FunctionPointer);
		}

		[DispId(731)]
		public void Remove_ManipulationInertiaStarting(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(_MenuBase.ManipulationInertiaStarting), _MenuBase, FunctionPointer);
		}

		[DispId(732)]
		public void Add_ManipulationInertiaStarting(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(_MenuBase.ManipulationInertiaStarting), _MenuBase, DelphiObject, ADelegate);
		}

		[DispId(733)]
		public void Remove_ManipulationInertiaStarting(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(_MenuBase.ManipulationInertiaStarting), _MenuBase, ADelegate);
		}

		/// <summary>
		/// ManipulationBoundaryFeedback follows the same four-member pattern, with DispIds 734 to
		/// 737.
		/// </summary>
		[DispId(734)]
		public void Add_ManipulationBoundaryFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(_MenuBase.ManipulationBoundaryFeedback), _MenuBase, DelphiObject, FunctionPointer);
		}

		[DispId(735)]
		public void Remove_ManipulationBoundaryFeedback(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(_MenuBase.ManipulationBoundaryFeedback), _MenuBase, FunctionPointer);
		}

		[DispId(736)]
		public void Add_ManipulationBoundaryFeedback(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(_MenuBase.ManipulationBoundaryFeedback), _MenuBase, DelphiObject, ADelegate);
		}

		[DispId(737)]
		public void Remove_ManipulationBoundaryFeedback(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(_MenuBase.ManipulationBoundaryFeedback), _MenuBase, ADelegate);
		}

		/// <summary>
		/// ManipulationCompleted closes the event DispId range at 741; the plain methods below
		/// start at 742.
		/// </summary>
		[DispId(738)]
		public void Add_ManipulationCompleted(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(_MenuBase.ManipulationCompleted), _MenuBase, DelphiObject, FunctionPointer);
		}

		[DispId(739)]
		public void Remove_ManipulationCompleted(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(_MenuBase.ManipulationCompleted), _MenuBase, FunctionPointer);
		}

		[DispId(740)]
		public void Add_ManipulationCompleted(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(_MenuBase.ManipulationCompleted), _MenuBase, DelphiObject, ADelegate);
		}

		[DispId(741)]
		public void Remove_ManipulationCompleted(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(_MenuBase.ManipulationCompleted), _MenuBase, ADelegate);
		}

		/// <summary>
		/// IsKeyboardFocusedChanged takes DispIds 670 to 675, below the 676 that opens this region,
		/// so file order does not follow number order. Callers bind by number, not by position.
		/// </summary>
		[DispId(670)]
		public void Add_IsKeyboardFocusedChanged(DependencyPropertyChangedEventHandler Event)
		{
			if (Event != null)
			{
				_MenuBase.IsKeyboardFocusedChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusedChanged", _MenuBase, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
			}
		}

		[DispId(671)]
		public void Remove_IsKeyboardFocusedChanged(DependencyPropertyChangedEventHandler Event)
		{
			if (Event != null)
			{
				_MenuBase.IsKeyboardFocusedChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsKeyboardFocusedChanged", _MenuBase, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
			}
		}

		[DispId(672)]
		public void Add_IsKeyboardFocusedChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(_MenuBase.IsKeyboardFocusedChanged), _MenuBase, DelphiObject, FunctionPointer);
		}

		[DispId(673)]
		public void Remove_IsKeyboardFocusedChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(_MenuBase.IsKeyboardFocusedChanged), _MenuBase, FunctionPointer);
		}

		[DispId(674)]
		public void Add_IsKeyboardFocusedChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack(nameof(_MenuBase.IsKeyboardFocusedChanged), _MenuBase, DelphiObject, ADelegate);
		}

		[DispId(675)]
		public void Remove_IsKeyboardFocusedChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack(nameof(_MenuBase.IsKeyboardFocusedChanged), _MenuBase, ADelegate);
		}
		#endregion

		/// <summary>
		/// The ShouldSerialize members report whether a property holds a non-default value that
		/// serialization would write out. Each result comes straight from the control.
		/// </summary>
		[DispId(742)]
		public bool ShouldSerializeItems()
		{
			return _MenuBase.ShouldSerializeItems();
		}

		[DispId(743)]
		public bool ShouldSerializeGroupStyle()
		{
			return _MenuBase.ShouldSerializeGroupStyle();
		}

		/// <summary>
		/// Returns the container in this menu that holds element, or null when element sits in
		/// none. The result is cast to the return type this member declares.
		/// </summary>
		[DispId(744)]
		public DependencyObject ContainerFromElement(DependencyObject element)
		{
			return (DependencyObject)_MenuBase.ContainerFromElement((System.Windows.DependencyObject)element);
		}

		/// <summary>
		/// BeginInit and EndInit must pair, one BeginInit before each EndInit. The control defers
		/// initialization work until EndInit, and an EndInit with no pending BeginInit throws
		/// InvalidOperationException.
		/// </summary>
		[DispId(745)]
		public void BeginInit()
		{
			_MenuBase.BeginInit();
		}

		[DispId(746)]
		public void EndInit()
		{
			_MenuBase.EndInit();
		}

		/// <summary>
		/// Both overloads unwrap the item first, so the same test runs whether the caller passes
		/// the value as object or as ClrObject.
		/// </summary>
		[DispId(747)]
		public bool IsItemItsOwnContainer(object item)
		{
			return _MenuBase.IsItemItsOwnContainer(ClrUtils.UnwrapObject(item));
		}

		[DispId(748)]
		public bool IsItemItsOwnContainer(ClrObject item)
		{
			return _MenuBase.IsItemItsOwnContainer(ClrUtils.UnwrapObject(item));
		}

		/// <summary>
		/// Overriding ToString makes the wrapper report the control's string rather than its own
		/// type name.
		/// </summary>
		[DispId(749)]
		public override string ToString()
		{
			return _MenuBase.ToString();
		}

		[DispId(750)]
		public bool ShouldSerializeStyle()
		{
			return _MenuBase.ShouldSerializeStyle();
		}

		/// <summary>
		/// Returns true only when this call built the visual tree from the template. It returns
		/// false when the tree already existed or there is no template.
		/// </summary>
		[DispId(751)]
		public bool ApplyTemplate()
		{
			return _MenuBase.ApplyTemplate();
		}

		/// <summary>
		/// Runs the control's OnApplyTemplate hook directly; this does not build the tree, which
		/// ApplyTemplate does.
		/// </summary>
		[DispId(752)]
		public void OnApplyTemplate()
		{
			_MenuBase.OnApplyTemplate();
		}

		/// <summary>
		/// The one- and two-argument overloads fall back to SnapshotAndReplace handoff and a
		/// storyboard that is not controllable. Only with isControllable true can the storyboard
		/// later be paused, resumed or stopped.
		/// </summary>
		[DispId(753)]
		public void BeginStoryboard(Media.Animation.Storyboard storyboard)
		{
			_MenuBase.BeginStoryboard((System.Windows.Media.Animation.Storyboard)storyboard);
		}

		[DispId(754)]
		public void BeginStoryboard(Media.Animation.Storyboard storyboard, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
		{
			_MenuBase.BeginStoryboard((System.Windows.Media.Animation.Storyboard)storyboard, handoffBehavior);
		}

		[DispId(755)]
		public void BeginStoryboard(Media.Animation.Storyboard storyboard, System.Windows.Media.Animation.HandoffBehavior handoffBehavior, bool isControllable)
		{
			_MenuBase.BeginStoryboard((System.Windows.Media.Animation.Storyboard)storyboard, handoffBehavior, isControllable);
		}

		[DispId(756)]
		public bool ShouldSerializeTriggers()
		{
			return _MenuBase.ShouldSerializeTriggers();
		}

		[DispId(757)]
		public bool ShouldSerializeResources()
		{
			return _MenuBase.ShouldSerializeResources();
		}

		/// <summary>
		/// FindResource searches upward from the control to application resources and throws
		/// ResourceReferenceKeyNotFoundException when the key is absent. TryFindResource returns
		/// null in that case instead.
		/// </summary>
		[DispId(758)]
		public object FindResource(object resourceKey)
		{
			return _MenuBase.FindResource(ClrUtils.UnwrapObject(resourceKey));
		}

		/// <summary>
		/// ClrObject overload: the key is unwrapped first and the result is wrapped with
		/// ClrUtils.AsClrObject, so the caller gets a ClrObject back.
		/// </summary>
		[DispId(759)]
		public ClrObject FindResource(ClrObject resourceKey)
		{
			return ClrUtils.AsClrObject(_MenuBase.FindResource(ClrUtils.UnwrapObject(resourceKey)));
		}

		[DispId(760)]
		public object TryFindResource(object resourceKey)
		{
			return _MenuBase.TryFindResource(ClrUtils.UnwrapObject(resourceKey));
		}

		[DispId(761)]
		public ClrObject TryFindResource(ClrObject resourceKey)
		{
			return ClrUtils.AsClrObject(_MenuBase.TryFindResource(ClrUtils.UnwrapObject(resourceKey)));
		}

		/// <summary>
		/// Makes dp track the resource under name dynamically, so a later change to that resource
		/// updates the property. Both overloads unwrap name first.
		/// </summary>
		[DispId(762)]
		public void SetResourceReference(DependencyProperty dp, object name)
		{
			_MenuBase.SetResourceReference((System.Windows.DependencyProperty)dp, ClrUtils.UnwrapObject(name));
		}

		[DispId(763)]
		public void SetResourceReference(DependencyProperty dp, ClrObject name)
		{
			_MenuBase.SetResourceReference((System.Windows.DependencyProperty)dp, ClrUtils.UnwrapObject(name));
		}

		/// <summary>
		/// The control returns null when dp has no Binding; otherwise its result is cast to the
		/// Data.BindingExpression type this member declares.
		/// </summary>
		[DispId(764)]
		public Data.BindingExpression GetBindingExpression(DependencyProperty dp)
		{
			return (Data.BindingExpression)_MenuBase.GetBindingExpression((System.Windows.DependencyProperty)dp);
		}

		[DispId(765)]
		public Data.BindingExpressionBase SetBinding(DependencyProperty dp, Data.BindingBase binding)
		{
			return (Data.BindingExpressionBase)_MenuBase.SetBinding((System.Windows.DependencyProperty)dp, (System.Windows.Data.BindingBase)binding);
		}

		/// <summary>
		/// The string overload builds a Binding with path as its property path. With no explicit
		/// source, that binding resolves against the control's data context.
		/// </summary>
		[DispId(766)]
		public Data.BindingExpression SetBinding(DependencyProperty dp, string path)
		{
			return (Data.BindingExpression)_MenuBase.SetBinding((System.Windows.DependencyProperty)dp, path);
		}

		/// <summary>
		/// Without a rectangle the whole control is brought into view; with one, only
		/// targetRectangle, given in the control's own coordinates, is brought into view.
		/// </summary>
		[DispId(767)]
		public void BringIntoView()
		{
			_MenuBase.BringIntoView();
		}

		[DispId(768)]
		public void BringIntoView(Rect targetRectangle)
		{
			_MenuBase.BringIntoView((System.Windows.Rect)targetRectangle);
		}

		/// <summary>
		/// Returns true when focus actually moved. PredictFocus, below, reports the element that
		/// would receive focus in direction without moving it, and can return null.
		/// </summary>
		[DispId(769)]
		public bool MoveFocus(Input.TraversalRequest request)
		{
			return _MenuBase.MoveFocus((System.Windows.Input.TraversalRequest)request);
		}

		[DispId(770)]
		public DependencyObject PredictFocus(System.Windows.Input.FocusNavigationDirection direction)
		{
			return (DependencyObject)_MenuBase.PredictFocus(direction);
		}

		/// <summary>
		/// Registers scopedElement under name in the nearest name scope, after unwrapping it.
		/// FindName later looks names up in that scope and returns null when none matches.
		/// </summary>
		[DispId(771)]
		public void RegisterName(string name, object scopedElement)
		{
			_MenuBase.RegisterName(name, ClrUtils.UnwrapObject(scopedElement));
		}

		[DispId(772)]
		public void RegisterName(string name, ClrObject scopedElement)
		{
			_MenuBase.RegisterName(name, ClrUtils.UnwrapObject(scopedElement));
		}

		[DispId(773)]
		public void UnregisterName(string name)
		{
			_MenuBase.UnregisterName(name);
		}

		[DispId(774)]
		public object FindName(string name)
		{
			return _MenuBase.FindName(name);
		}

		/// <summary>
		/// Named FindName_ because it takes the same string parameter as FindName, and C# cannot
		/// overload on return type alone. This one wraps the result as ClrObject.
		/// </summary>
		[DispId(775)]
		public ClrObject FindName_(string name)
		{
			return ClrUtils.AsClrObject(_MenuBase.FindName(name));
		}

		[DispId(776)]
		public void UpdateDefaultStyle()
		{
			_MenuBase.UpdateDefaultStyle();
		}

		/// <summary>
		/// Drives dp from clock. The two-argument form uses SnapshotAndReplace handoff, and a null
		/// clock removes the current animations on dp.
		/// </summary>
		[DispId(777)]
		public void ApplyAnimationClock(DependencyProperty dp, Media.Animation.AnimationClock clock)
		{
			_MenuBase.ApplyAnimationClock((System.Windows.DependencyProperty)dp, (System.Windows.Media.Animation.AnimationClock)clock);
		}

		/// <summary>
		/// Same as above, but the caller chooses how the new clock hands off from animations
		/// already running on dp.
		/// </summary>
		[DispId(778)]
		public void ApplyAnimationClock(DependencyProperty dp, Media.Animation.AnimationClock clock, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
		{
			_MenuBase.ApplyAnimationClock((System.Windows.DependencyProperty)dp, (System.Windows.Media.Animation.AnimationClock)clock, handoffBehavior);
		}
	}
}
