/*
 * Exposes a wrapped WPF element, held in _FrameworkElement, to dispatch-based callers: each public
 * method carries a fixed DispId and forwards to the matching member of that element. Arguments
 * pass through explicit casts or ClrUtils.UnwrapObject before the call, and results come back
 * through casts, ClrUtils.AsClrObject or ClrUtils.Wrap. Events are attached in up to three forms:
 * a typed handler kept through ClrEventCallbacks.KeepHandler, or a DelphiObject paired with a
 * function pointer or a Delegate, registered by event name with ClrEventCallbacks.Instance. Each
 * Remove call has to use the same event name and the same handler, pointer or delegate as its Add
 * call.
 */
using System;
using System.Windows;
using System.Runtime.InteropServices;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Effects;
using VallaRel.Common;
using VallaRel.Windows;
using VallaRel.Windows.Input;
using VallaRel.Windows.Media;
using VallaRel.Windows.Media.Media3D;
using VallaRel.Windows.Media.Animation;
using VallaRel.Windows.Data;

namespace VallaRel.Windows
{
	public partial class FrameworkElement 
	{
		/// <summary>
		/// DispId fixes the dispatch number that callers bind to by ID, so renumbering any method
		/// in this run breaks callers compiled against the old numbers. The event is registered
		/// under its string name together with the wrapped element, so the name has to match the
		/// one passed to the Remove call.
		/// </summary>
		[DispId(657)]
		public void Add_IsHitTestVisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsHitTestVisibleChanged", _FrameworkElement, DelphiObject, ADelegate);
		}

		/// <summary>
		/// No DelphiObject is passed here, so the registration can only be matched by the event
		/// name, the wrapped element and the delegate.
		/// </summary>
		[DispId(658)]
		public void Remove_IsHitTestVisibleChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsHitTestVisibleChanged", _FrameworkElement, ADelegate);
		}

		/// <summary>
		/// Typed form of the subscription, for callers that hold a handler of the unqualified
		/// DependencyPropertyChangedEventHandler type.
		/// </summary>
		[DispId(659)]
		public void Add_IsVisibleChanged(DependencyPropertyChangedEventHandler Event)
		{
			// A null handler attaches nothing and registers nothing, so a later Remove with null
			// also does nothing.
			if (Event != null)
			{
				// The anonymous delegate adapts the System.Windows handler signature to the
				// caller's handler, and KeepHandler receives it with the event name, element and
				// original handler before its result is attached to IsVisibleChanged.
				_FrameworkElement.IsVisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsVisibleChanged", _FrameworkElement, Event, delegate(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
				{
					// Inside namespace VallaRel.Windows the unqualified name resolves from that
					// namespace before the using directives, so the cast converts the
					// System.Windows arguments to whatever type Event takes.
					Event.Invoke(sender, (DependencyPropertyChangedEventArgs)e);
				});
			}
		}

		[DispId(660)]
		public void Remove_IsVisibleChanged(DependencyPropertyChangedEventHandler Event)
		{
			if (Event != null)
			{
				// A -= only detaches a delegate equal to one already attached, and this anonymous
				// delegate is a new instance, so the detach depends on TakeHandler returning the
				// delegate that KeepHandler handed out for the same name, element and Event.
				_FrameworkElement.IsVisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsVisibleChanged", _FrameworkElement, Event, delegate(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
				{
					Event.Invoke(sender, (DependencyPropertyChangedEventArgs)e);
				});
			}
		}

		/// <summary>
		/// Pointer form: the DelphiObject and FunctionPointer are stored under the event name for
		/// this element, with no null check made here.
		/// </summary>
		[DispId(661)]
		public void Add_IsVisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsVisibleChanged", _FrameworkElement, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// The FunctionPointer must be the one given to the matching Add call, because that pointer
		/// is the only caller-side key passed.
		/// </summary>
		[DispId(662)]
		public void Remove_IsVisibleChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsVisibleChanged", _FrameworkElement, FunctionPointer);
		}

		/// <summary>
		/// Same registration as the pointer form, but the callback arrives as a Delegate rather
		/// than a raw function pointer.
		/// </summary>
		[DispId(663)]
		public void Add_IsVisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsVisibleChanged", _FrameworkElement, DelphiObject, ADelegate);
		}

		[DispId(664)]
		public void Remove_IsVisibleChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsVisibleChanged", _FrameworkElement, ADelegate);
		}

		/// <summary>
		/// Mirrors the IsVisibleChanged typed subscription, down to the null guard and the
		/// KeepHandler and TakeHandler pairing.
		/// </summary>
		[DispId(665)]
		public void Add_FocusableChanged(DependencyPropertyChangedEventHandler Event)
		{
			if (Event != null)
			{
				_FrameworkElement.FocusableChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("FocusableChanged", _FrameworkElement, Event, delegate(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
				{
					Event.Invoke(sender, (DependencyPropertyChangedEventArgs)e);
				});
			}
		}

		[DispId(666)]
		public void Remove_FocusableChanged(DependencyPropertyChangedEventHandler Event)
		{
			if (Event != null)
			{
				_FrameworkElement.FocusableChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("FocusableChanged", _FrameworkElement, Event, delegate(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
				{
					Event.Invoke(sender, (DependencyPropertyChangedEventArgs)e);
				});
			}
		}

		/// <summary>
		/// Pointer and Delegate registrations for FocusableChanged follow the same name-keyed
		/// scheme used for IsVisibleChanged.
		/// </summary>
		[DispId(667)]
		public void Add_FocusableChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("FocusableChanged", _FrameworkElement, DelphiObject, FunctionPointer);
		}

		[DispId(668)]
		public void Remove_FocusableChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FocusableChanged", _FrameworkElement, FunctionPointer);
		}

		[DispId(669)]
		public void Add_FocusableChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("FocusableChanged", _FrameworkElement, DelphiObject, ADelegate);
		}

		[DispId(670)]
		public void Remove_FocusableChanged(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FocusableChanged", _FrameworkElement, ADelegate);
		}

		/// <summary>
		/// The manipulation events here offer only the pointer and Delegate registration forms,
		/// with no typed-handler overload.
		/// </summary>
		[DispId(671)]
		public void Add_ManipulationStarting(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationStarting", _FrameworkElement, DelphiObject, FunctionPointer);
		}

		[DispId(672)]
		public void Remove_ManipulationStarting(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationStarting", _FrameworkElement, FunctionPointer);
		}

		[DispId(673)]
		public void Add_ManipulationStarting(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationStarting", _FrameworkElement, DelphiObject, ADelegate);
		}

		[DispId(674)]
		public void Remove_ManipulationStarting(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationStarting", _FrameworkElement, ADelegate);
		}

		/// <summary>
		/// Registered under "ManipulationStarted", which is a separate key from
		/// "ManipulationStarting", so a handler added for one is not removed by the other's Remove
		/// call.
		/// </summary>
		[DispId(675)]
		public void Add_ManipulationStarted(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationStarted", _FrameworkElement, DelphiObject, FunctionPointer);
		}

		[DispId(676)]
		public void Remove_ManipulationStarted(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationStarted", _FrameworkElement, FunctionPointer);
		}

		[DispId(677)]
		public void Add_ManipulationStarted(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationStarted", _FrameworkElement, DelphiObject, ADelegate);
		}

		[DispId(678)]
		public void Remove_ManipulationStarted(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationStarted", _FrameworkElement, ADelegate);
		}

		/// <summary>
		/// ManipulationDelta can fire many times in one manipulation, so the registered callback
		/// runs once per change rather than once per gesture.
		/// </summary>
		[DispId(679)]
		public void Add_ManipulationDelta(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationDelta", _FrameworkElement, DelphiObject, FunctionPointer);
		}

		[DispId(680)]
		public void Remove_ManipulationDelta(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationDelta", _FrameworkElement, FunctionPointer);
		}

		[DispId(681)]
		public void Add_ManipulationDelta(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationDelta", _FrameworkElement, DelphiObject, ADelegate);
		}

		[DispId(682)]
		public void Remove_ManipulationDelta(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationDelta", _FrameworkElement, ADelegate);
		}

		/// <summary>
		/// Registered by the name "ManipulationInertiaStarting"; a misspelled name here would
		/// register under a key that the matching Remove call never finds.
		/// </summary>
		[DispId(683)]
		public void Add_ManipulationInertiaStarting(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationInertiaStarting", _FrameworkElement, DelphiObject, FunctionPointer);
		}

		[DispId(684)]
		public void Remove_ManipulationInertiaStarting(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationInertiaStarting", _FrameworkElement, FunctionPointer);
		}

		[DispId(685)]
		public void Add_ManipulationInertiaStarting(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationInertiaStarting", _FrameworkElement, DelphiObject, ADelegate);
		}

		[DispId(686)]
		public void Remove_ManipulationInertiaStarting(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationInertiaStarting", _FrameworkElement, ADelegate);
		}

		/// <summary>
		/// Boundary feedback is registered by name like the other manipulation events, and its
		/// Remove call takes the same pointer or delegate.
		/// </summary>
		[DispId(687)]
		public void Add_ManipulationBoundaryFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationBoundaryFeedback", _FrameworkElement, DelphiObject, FunctionPointer);
		}

		[DispId(688)]
		public void Remove_ManipulationBoundaryFeedback(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationBoundaryFeedback", _FrameworkElement, FunctionPointer);
		}

		[DispId(689)]
		public void Add_ManipulationBoundaryFeedback(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationBoundaryFeedback", _FrameworkElement, DelphiObject, ADelegate);
		}

		[DispId(690)]
		public void Remove_ManipulationBoundaryFeedback(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationBoundaryFeedback", _FrameworkElement, ADelegate);
		}

		/// <summary>
		/// Completes the set of six manipulation events, each with pointer and Delegate forms and
		/// matching removals.
		/// </summary>
		[DispId(691)]
		public void Add_ManipulationCompleted(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationCompleted", _FrameworkElement, DelphiObject, FunctionPointer);
		}

		[DispId(692)]
		public void Remove_ManipulationCompleted(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationCompleted", _FrameworkElement, FunctionPointer);
		}

		[DispId(693)]
		public void Add_ManipulationCompleted(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationCompleted", _FrameworkElement, DelphiObject, ADelegate);
		}

		[DispId(694)]
		public void Remove_ManipulationCompleted(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationCompleted", _FrameworkElement, ADelegate);
		}

		/// <summary>
		/// Returns the wrapped element's own decision on whether its Style differs from the default
		/// and should be serialized.
		/// </summary>
		[DispId(695)]
		public bool ShouldSerializeStyle()
		{
			return _FrameworkElement.ShouldSerializeStyle();
		}

		/// <summary>
		/// The result is true only when the call added visuals to the element's tree, so repeated
		/// calls on an already templated element return false.
		/// </summary>
		[DispId(696)]
		public bool ApplyTemplate()
		{
			return _FrameworkElement.ApplyTemplate();
		}

		/// <summary>
		/// Calls the template hook directly; normally WPF calls it after ApplyTemplate builds the
		/// tree, so a direct call runs it again.
		/// </summary>
		[DispId(697)]
		public void OnApplyTemplate()
		{
			_FrameworkElement.OnApplyTemplate();
		}

		/// <summary>
		/// The wrapper storyboard is cast to the System.Windows type before starting; WPF uses
		/// SnapshotAndReplace handoff here.
		/// </summary>
		[DispId(698)]
		public void BeginStoryboard(VallaRel.Windows.Media.Animation.Storyboard storyboard)
		{
			_FrameworkElement.BeginStoryboard((System.Windows.Media.Animation.Storyboard)storyboard);
		}

		/// <summary>
		/// With HandoffBehavior.Compose the new animations join running ones instead of replacing
		/// them.
		/// </summary>
		[DispId(699)]
		public void BeginStoryboard(VallaRel.Windows.Media.Animation.Storyboard storyboard, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
		{
			_FrameworkElement.BeginStoryboard((System.Windows.Media.Animation.Storyboard)storyboard, handoffBehavior);
		}

		/// <summary>
		/// isControllable true keeps the storyboard open to later pause, resume, seek or stop calls
		/// on the same element.
		/// </summary>
		[DispId(700)]
		public void BeginStoryboard(VallaRel.Windows.Media.Animation.Storyboard storyboard, System.Windows.Media.Animation.HandoffBehavior handoffBehavior, bool isControllable)
		{
			_FrameworkElement.BeginStoryboard((System.Windows.Media.Animation.Storyboard)storyboard, handoffBehavior, isControllable);
		}

		[DispId(701)]
		public bool ShouldSerializeTriggers()
		{
			return _FrameworkElement.ShouldSerializeTriggers();
		}

		[DispId(702)]
		public bool ShouldSerializeResources()
		{
			return _FrameworkElement.ShouldSerializeResources();
		}

		/// <summary>
		/// The key is unwrapped before lookup; WPF throws ResourceReferenceKeyNotFoundException
		/// when no resource matches, unlike TryFindResource.
		/// </summary>
		[DispId(703)]
		public object FindResource(object resourceKey)
		{
			return _FrameworkElement.FindResource(ClrUtils.UnwrapObject(resourceKey));
		}

		/// <summary>
		/// Same lookup, with the found resource returned through ClrUtils.AsClrObject for callers
		/// that use ClrObject values.
		/// </summary>
		[DispId(704)]
		public ClrObject FindResource(ClrObject resourceKey)
		{
			return ClrUtils.AsClrObject(_FrameworkElement.FindResource(ClrUtils.UnwrapObject(resourceKey)));
		}

		/// <summary>
		/// Returns null instead of throwing when the key is not found.
		/// </summary>
		[DispId(705)]
		public object TryFindResource(object resourceKey)
		{
			return _FrameworkElement.TryFindResource(ClrUtils.UnwrapObject(resourceKey));
		}

		[DispId(706)]
		public ClrObject TryFindResource(ClrObject resourceKey)
		{
			return ClrUtils.AsClrObject(_FrameworkElement.TryFindResource(ClrUtils.UnwrapObject(resourceKey)));
		}

		/// <summary>
		/// Sets a dynamic reference, so the property follows later changes to the resource under
		/// that key rather than copying its current value.
		/// </summary>
		[DispId(707)]
		public void SetResourceReference(DependencyProperty dp, object name)
		{
			_FrameworkElement.SetResourceReference((System.Windows.DependencyProperty)dp, ClrUtils.UnwrapObject(name));
		}

		[DispId(708)]
		public void SetResourceReference(DependencyProperty dp, ClrObject name)
		{
			_FrameworkElement.SetResourceReference((System.Windows.DependencyProperty)dp, ClrUtils.UnwrapObject(name));
		}

		/// <summary>
		/// WPF returns null when the property has no Binding, and that null passes through the cast
		/// unchanged.
		/// </summary>
		[DispId(709)]
		public VallaRel.Windows.Data.BindingExpression GetBindingExpression(DependencyProperty dp)
		{
			return (VallaRel.Windows.Data.BindingExpression)_FrameworkElement.GetBindingExpression((System.Windows.DependencyProperty)dp);
		}

		/// <summary>
		/// The returned expression is the one WPF created for the binding, cast back to the wrapper
		/// type.
		/// </summary>
		[DispId(710)]
		public VallaRel.Windows.Data.BindingExpressionBase SetBinding(DependencyProperty dp, VallaRel.Windows.Data.BindingBase binding)
		{
			return (VallaRel.Windows.Data.BindingExpressionBase)_FrameworkElement.SetBinding((System.Windows.DependencyProperty)dp, (System.Windows.Data.BindingBase)binding);
		}

		/// <summary>
		/// The string is used as the binding path against the element's DataContext.
		/// </summary>
		[DispId(711)]
		public VallaRel.Windows.Data.BindingExpression SetBinding(DependencyProperty dp, string path)
		{
			return (VallaRel.Windows.Data.BindingExpression)_FrameworkElement.SetBinding((System.Windows.DependencyProperty)dp, path);
		}

		/// <summary>
		/// Asks scrolling parents to make the whole element visible.
		/// </summary>
		[DispId(712)]
		public void BringIntoView()
		{
			_FrameworkElement.BringIntoView();
		}

		/// <summary>
		/// The rectangle is in the element's own coordinates, so only that part is scrolled into
		/// view.
		/// </summary>
		[DispId(713)]
		public void BringIntoView(Rect targetRectangle)
		{
			_FrameworkElement.BringIntoView((System.Windows.Rect)targetRectangle);
		}

		/// <summary>
		/// Returns false when WPF finds no element in the requested traversal direction.
		/// </summary>
		[DispId(714)]
		public bool MoveFocus(VallaRel.Windows.Input.TraversalRequest request)
		{
			return _FrameworkElement.MoveFocus((System.Windows.Input.TraversalRequest)request);
		}

		/// <summary>
		/// Predicts the next focus target without moving focus; WPF may return null.
		/// </summary>
		[DispId(715)]
		public DependencyObject PredictFocus(System.Windows.Input.FocusNavigationDirection direction)
		{
			return (DependencyObject)_FrameworkElement.PredictFocus(direction);
		}

		/// <summary>
		/// BeginInit and EndInit must be paired in that order; property changes between them are
		/// batched until EndInit.
		/// </summary>
		[DispId(716)]
		public void BeginInit()
		{
			_FrameworkElement.BeginInit();
		}

		[DispId(717)]
		public void EndInit()
		{
			_FrameworkElement.EndInit();
		}

		/// <summary>
		/// Registers the name in the nearest name scope found by WPF, after unwrapping the element.
		/// </summary>
		[DispId(718)]
		public void RegisterName(string name, object scopedElement)
		{
			_FrameworkElement.RegisterName(name, ClrUtils.UnwrapObject(scopedElement));
		}

		[DispId(719)]
		public void RegisterName(string name, ClrObject scopedElement)
		{
			_FrameworkElement.RegisterName(name, ClrUtils.UnwrapObject(scopedElement));
		}

		[DispId(720)]
		public void UnregisterName(string name)
		{
			_FrameworkElement.UnregisterName(name);
		}

		/// <summary>
		/// Returns null when no element with that name is registered in scope.
		/// </summary>
		[DispId(721)]
		public object FindName(string name)
		{
			return _FrameworkElement.FindName(name);
		}

		/// <summary>
		/// The trailing underscore is needed because C# cannot overload on return type alone and
		/// FindName(string) already exists.
		/// </summary>
		[DispId(722)]
		public ClrObject FindName_(string name)
		{
			return ClrUtils.AsClrObject(_FrameworkElement.FindName(name));
		}

		[DispId(723)]
		public void UpdateDefaultStyle()
		{
			_FrameworkElement.UpdateDefaultStyle();
		}

		/// <summary>
		/// A null clock removes the animations on the property, leaving its base value in effect.
		/// </summary>
		[DispId(724)]
		public void ApplyAnimationClock(DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationClock clock)
		{
			_FrameworkElement.ApplyAnimationClock((System.Windows.DependencyProperty)dp, (System.Windows.Media.Animation.AnimationClock)clock);
		}

		[DispId(725)]
		public void ApplyAnimationClock(DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationClock clock, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
		{
			_FrameworkElement.ApplyAnimationClock((System.Windows.DependencyProperty)dp, (System.Windows.Media.Animation.AnimationClock)clock, handoffBehavior);
		}

		/// <summary>
		/// A null animation likewise clears animations on the property.
		/// </summary>
		[DispId(726)]
		public void BeginAnimation(DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationTimeline animation)
		{
			_FrameworkElement.BeginAnimation((System.Windows.DependencyProperty)dp, (System.Windows.Media.Animation.AnimationTimeline)animation);
		}

		[DispId(727)]
		public void BeginAnimation(DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationTimeline animation, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
		{
			_FrameworkElement.BeginAnimation((System.Windows.DependencyProperty)dp, (System.Windows.Media.Animation.AnimationTimeline)animation, handoffBehavior);
		}

		/// <summary>
		/// Returns the value the property would have with no animation applied.
		/// </summary>
		[DispId(728)]
		public object GetAnimationBaseValue(DependencyProperty dp)
		{
			return _FrameworkElement.GetAnimationBaseValue((System.Windows.DependencyProperty)dp);
		}

		/// <summary>
		/// Underscore suffix for the same return-type reason as FindName_.
		/// </summary>
		[DispId(729)]
		public ClrObject GetAnimationBaseValue_(DependencyProperty dp)
		{
			return ClrUtils.AsClrObject(_FrameworkElement.GetAnimationBaseValue((System.Windows.DependencyProperty)dp));
		}

		[DispId(730)]
		public bool ShouldSerializeInputBindings()
		{
			return _FrameworkElement.ShouldSerializeInputBindings();
		}

		[DispId(731)]
		public bool ShouldSerializeCommandBindings()
		{
			return _FrameworkElement.ShouldSerializeCommandBindings();
		}

		/// <summary>
		/// Raises the routed event along the route implied by its RoutingStrategy, starting from
		/// this element.
		/// </summary>
		[DispId(732)]
		public void RaiseEvent(RoutedEventArgs e)
		{
			_FrameworkElement.RaiseEvent((System.Windows.RoutedEventArgs)e);
		}

		/// <summary>
		/// WPF rejects a handler whose delegate type does not match the routed event's handler
		/// type, with an ArgumentException.
		/// </summary>
		[DispId(733)]
		public void AddHandler(RoutedEvent routedEvent, Delegate handler)
		{
			_FrameworkElement.AddHandler((System.Windows.RoutedEvent)routedEvent, (System.Delegate)handler);
		}

		/// <summary>
		/// handledEventsToo true makes the handler run even after an earlier handler marked the
		/// event handled.
		/// </summary>
		[DispId(734)]
		public void AddHandler(RoutedEvent routedEvent, Delegate handler, bool handledEventsToo)
		{
			_FrameworkElement.AddHandler((System.Windows.RoutedEvent)routedEvent, (System.Delegate)handler, handledEventsToo);
		}

		[DispId(735)]
		public void RemoveHandler(RoutedEvent routedEvent, Delegate handler)
		{
			_FrameworkElement.RemoveHandler((System.Windows.RoutedEvent)routedEvent, (System.Delegate)handler);
		}

		/// <summary>
		/// Adds this element's handlers for the event to a route that is being built.
		/// </summary>
		[DispId(736)]
		public void AddToEventRoute(EventRoute route, RoutedEventArgs e)
		{
			_FrameworkElement.AddToEventRoute((System.Windows.EventRoute)route, (System.Windows.RoutedEventArgs)e);
		}

		/// <summary>
		/// Marks measurement stale; the work runs in the next layout pass, not here.
		/// </summary>
		[DispId(737)]
		public void InvalidateMeasure()
		{
			_FrameworkElement.InvalidateMeasure();
		}

		[DispId(738)]
		public void InvalidateArrange()
		{
			_FrameworkElement.InvalidateArrange();
		}

		[DispId(739)]
		public void InvalidateVisual()
		{
			_FrameworkElement.InvalidateVisual();
		}

		/// <summary>
		/// Measure must run before Arrange in a layout pass, because Arrange relies on the
		/// DesiredSize that Measure sets.
		/// </summary>
		[DispId(740)]
		public void Measure(Size availableSize)
		{
			_FrameworkElement.Measure((System.Windows.Size)availableSize);
		}

		[DispId(741)]
		public void Arrange(Rect finalRect)
		{
			_FrameworkElement.Arrange((System.Windows.Rect)finalRect);
		}

		/// <summary>
		/// Runs any pending measure and arrange work now instead of waiting for the dispatcher.
		/// </summary>
		[DispId(742)]
		public void UpdateLayout()
		{
			_FrameworkElement.UpdateLayout();
		}

		/// <summary>
		/// Converts a point from this element's coordinates into the coordinates of relativeTo.
		/// </summary>
		[DispId(743)]
		public Point TranslatePoint(Point point, UIElement relativeTo)
		{
			return (Point)_FrameworkElement.TranslatePoint((System.Windows.Point)point, (System.Windows.UIElement)relativeTo);
		}

		/// <summary>
		/// The hit result is passed through ClrUtils.Wrap before it is returned as IInputElement.
		/// </summary>
		[DispId(744)]
		public IInputElement InputHitTest(Point point)
		{
			return ClrUtils.Wrap<IInputElement>(_FrameworkElement.InputHitTest((System.Windows.Point)point));
		}

		/// <summary>
		/// Returns false when capture cannot be taken, for example when the element is disabled.
		/// </summary>
		[DispId(745)]
		public bool CaptureMouse()
		{
			return _FrameworkElement.CaptureMouse();
		}

		[DispId(746)]
		public void ReleaseMouseCapture()
		{
			_FrameworkElement.ReleaseMouseCapture();
		}

		[DispId(747)]
		public bool CaptureStylus()
		{
			return _FrameworkElement.CaptureStylus();
		}

		[DispId(748)]
		public void ReleaseStylusCapture()
		{
			_FrameworkElement.ReleaseStylusCapture();
		}

		[DispId(749)]
		public bool Focus()
		{
			return _FrameworkElement.Focus();
		}

		/// <summary>
		/// Returns false when the device cannot be captured by this element.
		/// </summary>
		[DispId(750)]
		public bool CaptureTouch(VallaRel.Windows.Input.TouchDevice touchDevice)
		{
			return _FrameworkElement.CaptureTouch((System.Windows.Input.TouchDevice)touchDevice);
		}

		[DispId(751)]
		public bool ReleaseTouchCapture(VallaRel.Windows.Input.TouchDevice touchDevice)
		{
			return _FrameworkElement.ReleaseTouchCapture((System.Windows.Input.TouchDevice)touchDevice);
		}

		/// <summary>
		/// Releases every touch device captured by this element at once.
		/// </summary>
		[DispId(752)]
		public void ReleaseAllTouchCaptures()
		{
			_FrameworkElement.ReleaseAllTouchCaptures();
		}

		/// <summary>
		/// Compares positions in the visual tree, not the logical tree.
		/// </summary>
		[DispId(753)]
		public bool IsAncestorOf(DependencyObject descendant)
		{
			return _FrameworkElement.IsAncestorOf((System.Windows.DependencyObject)descendant);
		}

		[DispId(754)]
		public bool IsDescendantOf(DependencyObject ancestor)
		{
			return _FrameworkElement.IsDescendantOf((System.Windows.DependencyObject)ancestor);
		}

		/// <summary>
		/// Returns null when the two visuals share no ancestor.
		/// </summary>
		[DispId(755)]
		public DependencyObject FindCommonVisualAncestor(DependencyObject otherVisual)
		{
			return (DependencyObject)_FrameworkElement.FindCommonVisualAncestor((System.Windows.DependencyObject)otherVisual);
		}

		/// <summary>
		/// WPF throws InvalidOperationException when the argument is not an ancestor of this
		/// element.
		/// </summary>
		[DispId(756)]
		public VallaRel.Windows.Media.GeneralTransform TransformToAncestor(VallaRel.Windows.Media.Visual ancestor)
		{
			return (VallaRel.Windows.Media.GeneralTransform)_FrameworkElement.TransformToAncestor((System.Windows.Media.Visual)ancestor);
		}

		/// <summary>
		/// The Visual3D overload returns a 2D-to-3D transform, because the ancestor lies in a 3D
		/// scene.
		/// </summary>
		[DispId(757)]
		public VallaRel.Windows.Media.Media3D.GeneralTransform2DTo3D TransformToAncestor(VallaRel.Windows.Media.Media3D.Visual3D ancestor)
		{
			return (VallaRel.Windows.Media.Media3D.GeneralTransform2DTo3D)_FrameworkElement.TransformToAncestor((System.Windows.Media.Media3D.Visual3D)ancestor);
		}

		[DispId(758)]
		public VallaRel.Windows.Media.GeneralTransform TransformToDescendant(VallaRel.Windows.Media.Visual descendant)
		{
			return (VallaRel.Windows.Media.GeneralTransform)_FrameworkElement.TransformToDescendant((System.Windows.Media.Visual)descendant);
		}

		[DispId(759)]
		public VallaRel.Windows.Media.GeneralTransform TransformToVisual(VallaRel.Windows.Media.Visual visual)
		{
			return (VallaRel.Windows.Media.GeneralTransform)_FrameworkElement.TransformToVisual((System.Windows.Media.Visual)visual);
		}

		/// <summary>
		/// WPF throws InvalidOperationException unless the element is connected to a
		/// PresentationSource, such as a shown window.
		/// </summary>
		[DispId(760)]
		public Point PointToScreen(Point point)
		{
			return (Point)_FrameworkElement.PointToScreen((System.Windows.Point)point);
		}

		[DispId(761)]
		public Point PointFromScreen(Point point)
		{
			return (Point)_FrameworkElement.PointFromScreen((System.Windows.Point)point);
		}

		/// <summary>
		/// Equality is decided by the wrapped element against the unwrapped argument, so two
		/// wrappers around the same element compare equal.
		/// </summary>
		[DispId(762)]
		public override bool Equals(object obj)
		{
			return _FrameworkElement.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(763)]
		public bool Equals(ClrObject obj)
		{
			return _FrameworkElement.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Overridden together with Equals so that hashing stays consistent with that equality in
		/// dictionaries and sets.
		/// </summary>
		[DispId(764)]
		public override int GetHashCode()
		{
			return _FrameworkElement.GetHashCode();
		}

		/// <summary>
		/// Returns the effective value after styles, bindings, animations and coercion are applied.
		/// </summary>
		[DispId(765)]
		public object GetValue(DependencyProperty dp)
		{
			return _FrameworkElement.GetValue((System.Windows.DependencyProperty)dp);
		}

		/// <summary>
		/// The underscore keeps the ClrObject-returning form distinct from
		/// GetValue(DependencyProperty).
		/// </summary>
		[DispId(766)]
		public ClrObject GetValue_(DependencyProperty dp)
		{
			return ClrUtils.AsClrObject(_FrameworkElement.GetValue((System.Windows.DependencyProperty)dp));
		}

		[DispId(767)]
		public void SetValue(DependencyProperty dp, object value)
		{
			_FrameworkElement.SetValue((System.Windows.DependencyProperty)dp, ClrUtils.UnwrapObject(value));
		}

		[DispId(768)]
		public void SetValue(DependencyProperty dp, ClrObject value)
		{
			_FrameworkElement.SetValue((System.Windows.DependencyProperty)dp, ClrUtils.UnwrapObject(value));
		}

		/// <summary>
		/// Changes the effective value while keeping its source, so existing bindings and style
		/// setters stay in place, unlike SetValue.
		/// </summary>
		[DispId(769)]
		public void SetCurrentValue(DependencyProperty dp, object value)
		{
			_FrameworkElement.SetCurrentValue((System.Windows.DependencyProperty)dp, ClrUtils.UnwrapObject(value));
		}

		[DispId(770)]
		public void SetCurrentValue(DependencyProperty dp, ClrObject value)
		{
			_FrameworkElement.SetCurrentValue((System.Windows.DependencyProperty)dp, ClrUtils.UnwrapObject(value));
		}

		/// <summary>
		/// Key form for read-only properties; only code holding the DependencyPropertyKey can set
		/// them.
		/// </summary>
		[DispId(771)]
		public void SetValue(DependencyPropertyKey key, object value)
		{
			_FrameworkElement.SetValue((System.Windows.DependencyPropertyKey)key, ClrUtils.UnwrapObject(value));
		}

		[DispId(772)]
		public void SetValue(DependencyPropertyKey key, ClrObject value)
		{
			_FrameworkElement.SetValue((System.Windows.DependencyPropertyKey)key, ClrUtils.UnwrapObject(value));
		}

		/// <summary>
		/// Removes the local value, so styles, inheritance or the default value take effect again.
		/// </summary>
		[DispId(773)]
		public void ClearValue(DependencyProperty dp)
		{
			_FrameworkElement.ClearValue((System.Windows.DependencyProperty)dp);
		}

		[DispId(774)]
		public void ClearValue(DependencyPropertyKey key)
		{
			_FrameworkElement.ClearValue((System.Windows.DependencyPropertyKey)key);
		}

		/// <summary>
		/// Reruns the property's coercion callback against its current base value.
		/// </summary>
		[DispId(775)]
		public void CoerceValue(DependencyProperty dp)
		{
			_FrameworkElement.CoerceValue((System.Windows.DependencyProperty)dp);
		}

		/// <summary>
		/// Forces WPF to recompute the effective value from all its sources.
		/// </summary>
		[DispId(776)]
		public void InvalidateProperty(DependencyProperty dp)
		{
			_FrameworkElement.InvalidateProperty((System.Windows.DependencyProperty)dp);
		}

		/// <summary>
		/// Returns DependencyProperty.UnsetValue when no local value is set, not null.
		/// </summary>
		[DispId(777)]
		public object ReadLocalValue(DependencyProperty dp)
		{
			return _FrameworkElement.ReadLocalValue((System.Windows.DependencyProperty)dp);
		}
	}
}
