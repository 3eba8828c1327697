/*
 * Exposes a document-reference element to a caller that invokes members by dispatch id, forwarding
 * every event subscription and method call to the wrapped _DocumentReference instance. Event
 * members come in overload families. Typed-handler overloads attach or detach, directly on the
 * wrapped element, a delegate obtained from ClrEventCallbacks.Instance. Pointer-pair and Delegate
 * overloads hand the event name, the wrapped element and the caller's values to ClrEventCallbacks
 * for registration. Methods pass object or ClrObject arguments through ClrUtils.UnwrapObject, call
 * the wrapped element, and return the result unchanged or converted with AsClrObject or Wrap.
 */
using System;
using System.Windows;
using System.Windows.Media;
using VallaRel.Common;
using VallaRel.Windows;
using VallaRel.Windows.Input;
using VallaRel.Windows.Media;
using VallaRel.Windows.Data;
using VallaRel.Windows.Documents;

namespace VallaRel.Windows.Documents
{
	public partial class DocumentReference : IClrObject
	{
		#region _DocumentReference Events
		/// <summary>
		/// Dispatch ids run consecutively from 661 through this file, and a dispatch-based caller
		/// reaches members by these numbers, so renumbering or reusing one sends its calls to a
		/// different member. With a null Event nothing happens. Otherwise the delegate returned by
		/// TakeHandler for the name, the wrapped element and Event is detached with -=. The lambda
		/// written here closes over this call's Event and is a new instance on every call, so -=
		/// removes something only if TakeHandler returns a delegate equal to the one attached
		/// earlier.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(661)]
		public void Remove_IsVisibleChanged(DependencyPropertyChangedEventHandler Event)
		{
			if (Event != null)
			{
				_DocumentReference.IsVisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsVisibleChanged", _DocumentReference, Event, (o, e) => { Event(o, e); });
			}
		}

		/// <summary>
		/// DelphiObject and FunctionPointer are raw pointers handed on unchanged with the event
		/// name and the wrapped element. Nothing is dereferenced or checked here, and nothing is
		/// attached to the wrapped element's event in this method itself.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(662)]
		public void Add_IsVisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsVisibleChanged", _DocumentReference, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Only FunctionPointer is passed, with the name and wrapped element, not DelphiObject.
		/// Whatever ClrEventCallbacks uses to find the registration can draw on no more than those
		/// three values.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(663)]
		public void Remove_IsVisibleChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsVisibleChanged", _DocumentReference, FunctionPointer);
		}

		/// <summary>
		/// Same as the pointer-pair overload, except the callback arrives as a managed Delegate. It
		/// is passed on without being invoked or type-checked here.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(664)]
		public void Add_IsVisibleChanged(IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("IsVisibleChanged", _DocumentReference, DelphiObject, ADelegate);
		}

		/// <summary>
		/// Takes the same Delegate instance given to the matching Add overload, together with the
		/// same "IsVisibleChanged" name string. A name spelled differently in an Add and Remove
		/// pair would name a different registration.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(665)]
		public void Remove_IsVisibleChanged(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsVisibleChanged", _DocumentReference, ADelegate);
		}

		/// <summary>
		/// The lambda forwards sender and event arguments unchanged to Event. KeepHandler receives
		/// the name, the wrapped element, Event and that lambda, and the delegate it returns, not
		/// Event itself, is attached with +=. A null Event is ignored without error.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(666)]
		public void Add_FocusableChanged(DependencyPropertyChangedEventHandler Event)
		{
			if (Event != null)
			{
				_DocumentReference.FocusableChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("FocusableChanged", _DocumentReference, Event, (o, e) => { Event(o, e); });
			}
		}

		/// <summary>
		/// Mirror of Add_FocusableChanged and subject to the same delegate-equality rule as the
		/// typed IsVisibleChanged removal. The lambda created here is a new instance, so detaching
		/// depends on TakeHandler returning the delegate that KeepHandler returned for the same
		/// name, element and Event.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(667)]
		public void Remove_FocusableChanged(DependencyPropertyChangedEventHandler Event)
		{
			if (Event != null)
			{
				_DocumentReference.FocusableChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("FocusableChanged", _DocumentReference, Event, (o, e) => { Event(o, e); });
			}
		}

		/// <summary>
		/// Same pointer-pair registration as for IsVisibleChanged, keyed by the "FocusableChanged"
		/// string.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(668)]
		public void Add_FocusableChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("FocusableChanged", _DocumentReference, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispIdAttribute(669)]
		public void Remove_FocusableChanged(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FocusableChanged", _DocumentReference, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispIdAttribute(670)]
		public void Add_FocusableChanged(IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("FocusableChanged", _DocumentReference, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispIdAttribute(671)]
		public void Remove_FocusableChanged(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("FocusableChanged", _DocumentReference, ADelegate);
		}

		/// <summary>
		/// Six manipulation events follow: Starting, Started, Delta, InertiaStarting,
		/// BoundaryFeedback and Completed. Each has four overloads, pointer-pair and Delegate add
		/// and remove, with no typed-handler form. Each passes its own event-name string, which
		/// must be spelled identically in its Add and Remove members.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(672)]
		public void Add_ManipulationStarting(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationStarting", _DocumentReference, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Removal again passes only FunctionPointer, not the DelphiObject given at registration.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(673)]
		public void Remove_ManipulationStarting(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationStarting", _DocumentReference, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispIdAttribute(674)]
		public void Add_ManipulationStarting(IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationStarting", _DocumentReference, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispIdAttribute(675)]
		public void Remove_ManipulationStarting(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationStarting", _DocumentReference, ADelegate);
		}

		[System.Runtime.InteropServices.DispIdAttribute(676)]
		public void Add_ManipulationStarted(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationStarted", _DocumentReference, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispIdAttribute(677)]
		public void Remove_ManipulationStarted(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationStarted", _DocumentReference, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispIdAttribute(678)]
		public void Add_ManipulationStarted(IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationStarted", _DocumentReference, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispIdAttribute(679)]
		public void Remove_ManipulationStarted(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationStarted", _DocumentReference, ADelegate);
		}

		/// <summary>
		/// ManipulationDelta registrations follow the same pattern: name string, wrapped element,
		/// then the caller's pointers or delegate.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(680)]
		public void Add_ManipulationDelta(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationDelta", _DocumentReference, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispIdAttribute(681)]
		public void Remove_ManipulationDelta(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationDelta", _DocumentReference, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispIdAttribute(682)]
		public void Add_ManipulationDelta(IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationDelta", _DocumentReference, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispIdAttribute(683)]
		public void Remove_ManipulationDelta(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationDelta", _DocumentReference, ADelegate);
		}

		[System.Runtime.InteropServices.DispIdAttribute(684)]
		public void Add_ManipulationInertiaStarting(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationInertiaStarting", _DocumentReference, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispIdAttribute(685)]
		public void Remove_ManipulationInertiaStarting(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationInertiaStarting", _DocumentReference, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispIdAttribute(686)]
		public void Add_ManipulationInertiaStarting(IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationInertiaStarting", _DocumentReference, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispIdAttribute(687)]
		public void Remove_ManipulationInertiaStarting(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationInertiaStarting", _DocumentReference, ADelegate);
		}

		/// <summary>
		/// ManipulationBoundaryFeedback follows the same four-overload shape as the other
		/// manipulation events.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(688)]
		public void Add_ManipulationBoundaryFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationBoundaryFeedback", _DocumentReference, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispIdAttribute(689)]
		public void Remove_ManipulationBoundaryFeedback(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationBoundaryFeedback", _DocumentReference, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispIdAttribute(690)]
		public void Add_ManipulationBoundaryFeedback(IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationBoundaryFeedback", _DocumentReference, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispIdAttribute(691)]
		public void Remove_ManipulationBoundaryFeedback(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationBoundaryFeedback", _DocumentReference, ADelegate);
		}

		/// <summary>
		/// ManipulationCompleted closes the event region. Its ids 692 to 695 continue the run
		/// without gaps.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(692)]
		public void Add_ManipulationCompleted(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationCompleted", _DocumentReference, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispIdAttribute(693)]
		public void Remove_ManipulationCompleted(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationCompleted", _DocumentReference, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispIdAttribute(694)]
		public void Add_ManipulationCompleted(IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationCompleted", _DocumentReference, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispIdAttribute(695)]
		public void Remove_ManipulationCompleted(System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationCompleted", _DocumentReference, ADelegate);
		}

		#endregion
		#region Methods
		/// <summary>
		/// forceReload is passed through unchanged. The FixedDocument result is returned as is, not
		/// converted with AsClrObject or Wrap.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(696)]
		public FixedDocument GetDocument(bool forceReload)
		{
			return _DocumentReference.GetDocument(forceReload);
		}

		/// <summary>
		/// doc is forwarded without going through ClrUtils.UnwrapObject, since only object and
		/// ClrObject parameters are unwrapped in this file.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(697)]
		public void SetDocument(FixedDocument doc)
		{
			_DocumentReference.SetDocument(doc);
		}

		[System.Runtime.InteropServices.DispIdAttribute(698)]
		public bool ShouldSerializeStyle()
		{
			return _DocumentReference.ShouldSerializeStyle();
		}

		/// <summary>
		/// Returns the wrapped element's own result unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(699)]
		public bool ApplyTemplate()
		{
			return _DocumentReference.ApplyTemplate();
		}

		[System.Runtime.InteropServices.DispIdAttribute(700)]
		public void OnApplyTemplate()
		{
			_DocumentReference.OnApplyTemplate();
		}

		/// <summary>
		/// The three BeginStoryboard overloads each map to the wrapped element's overload with the
		/// same arguments. handoffBehavior and isControllable are passed as received.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(701)]
		public void BeginStoryboard(VallaRel.Windows.Media.Animation.Storyboard storyboard)
		{
			_DocumentReference.BeginStoryboard(storyboard);
		}

		[System.Runtime.InteropServices.DispIdAttribute(702)]
		public void BeginStoryboard(VallaRel.Windows.Media.Animation.Storyboard storyboard, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
		{
			_DocumentReference.BeginStoryboard(storyboard, handoffBehavior);
		}

		[System.Runtime.InteropServices.DispIdAttribute(703)]
		public void BeginStoryboard(VallaRel.Windows.Media.Animation.Storyboard storyboard, System.Windows.Media.Animation.HandoffBehavior handoffBehavior, bool isControllable)
		{
			_DocumentReference.BeginStoryboard(storyboard, handoffBehavior, isControllable);
		}

		[System.Runtime.InteropServices.DispIdAttribute(704)]
		public bool ShouldSerializeTriggers()
		{
			return _DocumentReference.ShouldSerializeTriggers();
		}

		[System.Runtime.InteropServices.DispIdAttribute(705)]
		public bool ShouldSerializeResources()
		{
			return _DocumentReference.ShouldSerializeResources();
		}

		/// <summary>
		/// resourceKey goes through ClrUtils.UnwrapObject before the lookup, the same step every
		/// object or ClrObject argument in this file takes. The result comes back as a plain
		/// object.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(706)]
		public object FindResource(object resourceKey)
		{
			return _DocumentReference.FindResource(ClrUtils.UnwrapObject(resourceKey));
		}

		/// <summary>
		/// Differs from the object overload only in parameter and return types. The lookup result
		/// is converted with AsClrObject before it is returned.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(707)]
		public ClrObject FindResource(ClrObject resourceKey)
		{
			return _DocumentReference.FindResource(ClrUtils.UnwrapObject(resourceKey)).AsClrObject();
		}

		/// <summary>
		/// Same unwrap-then-forward path as FindResource. Whatever the wrapped element returns for
		/// a missing key is returned unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(708)]
		public object TryFindResource(object resourceKey)
		{
			return _DocumentReference.TryFindResource(ClrUtils.UnwrapObject(resourceKey));
		}

		/// <summary>
		/// The ClrObject form converts the wrapped element's result with AsClrObject, exactly as
		/// FindResource(ClrObject) does.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(709)]
		public ClrObject TryFindResource(ClrObject resourceKey)
		{
			return _DocumentReference.TryFindResource(ClrUtils.UnwrapObject(resourceKey)).AsClrObject();
		}

		/// <summary>
		/// dp is passed as is, and only name is unwrapped. Both SetResourceReference overloads
		/// reach the same wrapped call.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(710)]
		public void SetResourceReference(DependencyProperty dp, object name)
		{
			_DocumentReference.SetResourceReference(dp, ClrUtils.UnwrapObject(name));
		}

		[System.Runtime.InteropServices.DispIdAttribute(711)]
		public void SetResourceReference(DependencyProperty dp, ClrObject name)
		{
			_DocumentReference.SetResourceReference(dp, ClrUtils.UnwrapObject(name));
		}

		[System.Runtime.InteropServices.DispIdAttribute(712)]
		public BindingExpression GetBindingExpression(DependencyProperty dp)
		{
			return _DocumentReference.GetBindingExpression(dp);
		}

		/// <summary>
		/// Returns the wrapped element's BindingExpressionBase. The string-path overload below
		/// returns the narrower BindingExpression type instead.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(713)]
		public BindingExpressionBase SetBinding(DependencyProperty dp, BindingBase binding)
		{
			return _DocumentReference.SetBinding(dp, binding);
		}

		[System.Runtime.InteropServices.DispIdAttribute(714)]
		public BindingExpression SetBinding(DependencyProperty dp, string path)
		{
			return _DocumentReference.SetBinding(dp, path);
		}

		[System.Runtime.InteropServices.DispIdAttribute(715)]
		public void BringIntoView()
		{
			_DocumentReference.BringIntoView();
		}

		[System.Runtime.InteropServices.DispIdAttribute(716)]
		public void BringIntoView(Rect targetRectangle)
		{
			_DocumentReference.BringIntoView(targetRectangle);
		}

		[System.Runtime.InteropServices.DispIdAttribute(717)]
		public bool MoveFocus(TraversalRequest request)
		{
			return _DocumentReference.MoveFocus(request);
		}

		[System.Runtime.InteropServices.DispIdAttribute(718)]
		public DependencyObject PredictFocus(System.Windows.Input.FocusNavigationDirection direction)
		{
			return _DocumentReference.PredictFocus(direction);
		}

		/// <summary>
		/// Each call is forwarded on its own, so pairing BeginInit with a later EndInit is left to
		/// the caller.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(719)]
		public void BeginInit()
		{
			_DocumentReference.BeginInit();
		}

		[System.Runtime.InteropServices.DispIdAttribute(720)]
		public void EndInit()
		{
			_DocumentReference.EndInit();
		}

		/// <summary>
		/// scopedElement is unwrapped before registration while name is passed unchanged. Both
		/// overloads end in the same wrapped call.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(721)]
		public void RegisterName(string name, object scopedElement)
		{
			_DocumentReference.RegisterName(name, ClrUtils.UnwrapObject(scopedElement));
		}

		[System.Runtime.InteropServices.DispIdAttribute(722)]
		public void RegisterName(string name, ClrObject scopedElement)
		{
			_DocumentReference.RegisterName(name, ClrUtils.UnwrapObject(scopedElement));
		}

		/// <summary>
		/// Forwards only the name, with no unwrapping needed.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(723)]
		public void UnregisterName(string name)
		{
			_DocumentReference.UnregisterName(name);
		}

		/// <summary>
		/// Returns the wrapped element's result as a plain object.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(724)]
		public object FindName(string name)
		{
			return _DocumentReference.FindName(name);
		}

		/// <summary>
		/// C# cannot overload on return type alone, so the ClrObject-returning form of
		/// FindName(string) carries a trailing underscore. GetAnimationBaseValue_, GetValue_ and
		/// ReadLocalValue_ follow the same convention.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(725)]
		public ClrObject FindName_(string name)
		{
			return _DocumentReference.FindName(name).AsClrObject();
		}

		[System.Runtime.InteropServices.DispIdAttribute(726)]
		public void UpdateDefaultStyle()
		{
			_DocumentReference.UpdateDefaultStyle();
		}

		/// <summary>
		/// The clock overloads pass dp, clock and, in the longer form, handoffBehavior straight to
		/// the wrapped element.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(727)]
		public void ApplyAnimationClock(DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationClock clock)
		{
			_DocumentReference.ApplyAnimationClock(dp, clock);
		}

		[System.Runtime.InteropServices.DispIdAttribute(728)]
		public void ApplyAnimationClock(DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationClock clock, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
		{
			_DocumentReference.ApplyAnimationClock(dp, clock, handoffBehavior);
		}

		/// <summary>
		/// BeginAnimation overloads forward the same way as ApplyAnimationClock, with the timeline
		/// in place of the clock.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(729)]
		public void BeginAnimation(DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationTimeline animation)
		{
			_DocumentReference.BeginAnimation(dp, animation);
		}

		[System.Runtime.InteropServices.DispIdAttribute(730)]
		public void BeginAnimation(DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationTimeline animation, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
		{
			_DocumentReference.BeginAnimation(dp, animation, handoffBehavior);
		}

		/// <summary>
		/// Result returned as a plain object. The underscore variant below converts the same call's
		/// result with AsClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(731)]
		public object GetAnimationBaseValue(DependencyProperty dp)
		{
			return _DocumentReference.GetAnimationBaseValue(dp);
		}

		[System.Runtime.InteropServices.DispIdAttribute(732)]
		public ClrObject GetAnimationBaseValue_(DependencyProperty dp)
		{
			return _DocumentReference.GetAnimationBaseValue(dp).AsClrObject();
		}

		[System.Runtime.InteropServices.DispIdAttribute(733)]
		public bool ShouldSerializeInputBindings()
		{
			return _DocumentReference.ShouldSerializeInputBindings();
		}

		[System.Runtime.InteropServices.DispIdAttribute(734)]
		public bool ShouldSerializeCommandBindings()
		{
			return _DocumentReference.ShouldSerializeCommandBindings();
		}

		/// <summary>
		/// e is forwarded without unwrapping because it is typed RoutedEventArgs, not object.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(735)]
		public void RaiseEvent(RoutedEventArgs e)
		{
			_DocumentReference.RaiseEvent(e);
		}

		/// <summary>
		/// handler is a plain Delegate passed straight to the wrapped element. Unlike the event
		/// members above, it does not go through ClrEventCallbacks.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(736)]
		public void AddHandler(RoutedEvent routedEvent, System.Delegate handler)
		{
			_DocumentReference.AddHandler(routedEvent, handler);
		}

		[System.Runtime.InteropServices.DispIdAttribute(737)]
		public void AddHandler(RoutedEvent routedEvent, System.Delegate handler, bool handledEventsToo)
		{
			_DocumentReference.AddHandler(routedEvent, handler, handledEventsToo);
		}

		/// <summary>
		/// Takes the same routedEvent and handler given to AddHandler. No handledEventsToo form of
		/// removal is exposed.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(738)]
		public void RemoveHandler(RoutedEvent routedEvent, System.Delegate handler)
		{
			_DocumentReference.RemoveHandler(routedEvent, handler);
		}

		[System.Runtime.InteropServices.DispIdAttribute(739)]
		public void AddToEventRoute(EventRoute route, RoutedEventArgs e)
		{
			_DocumentReference.AddToEventRoute(route, e);
		}

		/// <summary>
		/// The three Invalidate methods forward with no arguments and return nothing.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(740)]
		public void InvalidateMeasure()
		{
			_DocumentReference.InvalidateMeasure();
		}

		[System.Runtime.InteropServices.DispIdAttribute(741)]
		public void InvalidateArrange()
		{
			_DocumentReference.InvalidateArrange();
		}

		[System.Runtime.InteropServices.DispIdAttribute(742)]
		public void InvalidateVisual()
		{
			_DocumentReference.InvalidateVisual();
		}

		/// <summary>
		/// availableSize and finalRect are passed through unchanged, so Measure and Arrange follow
		/// the wrapped element's own layout rules.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(743)]
		public void Measure(Size availableSize)
		{
			_DocumentReference.Measure(availableSize);
		}

		[System.Runtime.InteropServices.DispIdAttribute(744)]
		public void Arrange(Rect finalRect)
		{
			_DocumentReference.Arrange(finalRect);
		}

		[System.Runtime.InteropServices.DispIdAttribute(745)]
		public void UpdateLayout()
		{
			_DocumentReference.UpdateLayout();
		}

		/// <summary>
		/// Point and target element are forwarded, and the Point result is returned unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(746)]
		public Point TranslatePoint(Point point, UIElement relativeTo)
		{
			return _DocumentReference.TranslatePoint(point, relativeTo);
		}

		/// <summary>
		/// The hit-test result goes through Wrap&lt;IInputElement&gt; before being returned, unlike
		/// most results in this file.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(747)]
		public IInputElement InputHitTest(Point point)
		{
			return _DocumentReference.InputHitTest(point).Wrap<IInputElement>();
		}

		/// <summary>
		/// Returns the wrapped element's boolean result without interpretation.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(748)]
		public bool CaptureMouse()
		{
			return _DocumentReference.CaptureMouse();
		}

		[System.Runtime.InteropServices.DispIdAttribute(749)]
		public void ReleaseMouseCapture()
		{
			_DocumentReference.ReleaseMouseCapture();
		}

		[System.Runtime.InteropServices.DispIdAttribute(750)]
		public bool CaptureStylus()
		{
			return _DocumentReference.CaptureStylus();
		}

		[System.Runtime.InteropServices.DispIdAttribute(751)]
		public void ReleaseStylusCapture()
		{
			_DocumentReference.ReleaseStylusCapture();
		}

		[System.Runtime.InteropServices.DispIdAttribute(752)]
		public bool Focus()
		{
			return _DocumentReference.Focus();
		}

		/// <summary>
		/// touchDevice is forwarded, and the boolean result comes straight from the wrapped
		/// element.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(753)]
		public bool CaptureTouch(TouchDevice touchDevice)
		{
			return _DocumentReference.CaptureTouch(touchDevice);
		}

		[System.Runtime.InteropServices.DispIdAttribute(754)]
		public bool ReleaseTouchCapture(TouchDevice touchDevice)
		{
			return _DocumentReference.ReleaseTouchCapture(touchDevice);
		}

		[System.Runtime.InteropServices.DispIdAttribute(755)]
		public void ReleaseAllTouchCaptures()
		{
			_DocumentReference.ReleaseAllTouchCaptures();
		}

		/// <summary>
		/// The ancestry checks forward their DependencyObject argument unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(756)]
		public bool IsAncestorOf(DependencyObject descendant)
		{
			return _DocumentReference.IsAncestorOf(descendant);
		}

		[System.Runtime.InteropServices.DispIdAttribute(757)]
		public bool IsDescendantOf(DependencyObject ancestor)
		{
			return _DocumentReference.IsDescendantOf(ancestor);
		}

		[System.Runtime.InteropServices.DispIdAttribute(758)]
		public DependencyObject FindCommonVisualAncestor(DependencyObject otherVisual)
		{
			return _DocumentReference.FindCommonVisualAncestor(otherVisual);
		}

		/// <summary>
		/// The two TransformToAncestor overloads differ by parameter type, Visual or Visual3D, and
		/// each returns the wrapped element's transform as is.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(759)]
		public VallaRel.Windows.Media.GeneralTransform TransformToAncestor(VallaRel.Windows.Media.Visual ancestor)
		{
			return _DocumentReference.TransformToAncestor(ancestor);
		}

		[System.Runtime.InteropServices.DispIdAttribute(760)]
		public VallaRel.Windows.Media.Media3D.GeneralTransform2DTo3D TransformToAncestor(VallaRel.Windows.Media.Media3D.Visual3D ancestor)
		{
			return _DocumentReference.TransformToAncestor(ancestor);
		}

		[System.Runtime.InteropServices.DispIdAttribute(761)]
		public VallaRel.Windows.Media.GeneralTransform TransformToDescendant(VallaRel.Windows.Media.Visual descendant)
		{
			return _DocumentReference.TransformToDescendant(descendant);
		}

		[System.Runtime.InteropServices.DispIdAttribute(762)]
		public VallaRel.Windows.Media.GeneralTransform TransformToVisual(VallaRel.Windows.Media.Visual visual)
		{
			return _DocumentReference.TransformToVisual(visual);
		}

		/// <summary>
		/// Point conversions to and from screen coordinates are forwarded with no adjustment here.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(763)]
		public Point PointToScreen(Point point)
		{
			return _DocumentReference.PointToScreen(point);
		}

		[System.Runtime.InteropServices.DispIdAttribute(764)]
		public Point PointFromScreen(Point point)
		{
			return _DocumentReference.PointFromScreen(point);
		}

		/// <summary>
		/// Comparison runs on the wrapped element against the unwrapped argument. The result is
		/// whatever the wrapped element's Equals reports for that value, not a comparison of
		/// wrapper instances.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(765)]
		public override bool Equals(object obj)
		{
			return _DocumentReference.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// ClrObject overload with the same unwrap-then-compare path as Equals(object).
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(766)]
		public bool Equals(ClrObject obj)
		{
			return _DocumentReference.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Taken from the wrapped element, in step with Equals, which also delegates to it.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(767)]
		public override int GetHashCode()
		{
			return _DocumentReference.GetHashCode();
		}

		/// <summary>
		/// The value is returned as a plain object. GetValue_ converts the same result with
		/// AsClrObject for ClrObject callers.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(768)]
		public object GetValue(DependencyProperty dp)
		{
			return _DocumentReference.GetValue(dp);
		}

		[System.Runtime.InteropServices.DispIdAttribute(769)]
		public ClrObject GetValue_(DependencyProperty dp)
		{
			return _DocumentReference.GetValue(dp).AsClrObject();
		}

		/// <summary>
		/// value passes through ClrUtils.UnwrapObject before being set. dp is passed as is.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(770)]
		public void SetValue(DependencyProperty dp, object value)
		{
			_DocumentReference.SetValue(dp, ClrUtils.UnwrapObject(value));
		}

		[System.Runtime.InteropServices.DispIdAttribute(771)]
		public void SetValue(DependencyProperty dp, ClrObject value)
		{
			_DocumentReference.SetValue(dp, ClrUtils.UnwrapObject(value));
		}

		/// <summary>
		/// Same unwrap-then-forward path as SetValue, calling the wrapped element's
		/// SetCurrentValue.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(772)]
		public void SetCurrentValue(DependencyProperty dp, object value)
		{
			_DocumentReference.SetCurrentValue(dp, ClrUtils.UnwrapObject(value));
		}

		[System.Runtime.InteropServices.DispIdAttribute(773)]
		public void SetCurrentValue(DependencyProperty dp, ClrObject value)
		{
			_DocumentReference.SetCurrentValue(dp, ClrUtils.UnwrapObject(value));
		}

		/// <summary>
		/// The key-based SetValue overloads unwrap value exactly as the DependencyProperty forms
		/// do.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(774)]
		public void SetValue(DependencyPropertyKey key, object value)
		{
			_DocumentReference.SetValue(key, ClrUtils.UnwrapObject(value));
		}

		[System.Runtime.InteropServices.DispIdAttribute(775)]
		public void SetValue(DependencyPropertyKey key, ClrObject value)
		{
			_DocumentReference.SetValue(key, ClrUtils.UnwrapObject(value));
		}

		/// <summary>
		/// Both ClearValue overloads forward their DependencyProperty or key directly.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(776)]
		public void ClearValue(DependencyProperty dp)
		{
			_DocumentReference.ClearValue(dp);
		}

		[System.Runtime.InteropServices.DispIdAttribute(777)]
		public void ClearValue(DependencyPropertyKey key)
		{
			_DocumentReference.ClearValue(key);
		}

		[System.Runtime.InteropServices.DispIdAttribute(778)]
		public void CoerceValue(DependencyProperty dp)
		{
			_DocumentReference.CoerceValue(dp);
		}

		[System.Runtime.InteropServices.DispIdAttribute(779)]
		public void InvalidateProperty(DependencyProperty dp)
		{
			_DocumentReference.InvalidateProperty(dp);
		}

		/// <summary>
		/// Result returned unchanged as object. ReadLocalValue_ converts it with AsClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(780)]
		public object ReadLocalValue(DependencyProperty dp)
		{
			return _DocumentReference.ReadLocalValue(dp);
		}

		[System.Runtime.InteropServices.DispIdAttribute(781)]
		public ClrObject ReadLocalValue_(DependencyProperty dp)
		{
			return _DocumentReference.ReadLocalValue(dp).AsClrObject();
		}

		/// <summary>
		/// The enumerator is returned as the wrapped element produces it.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(782)]
		public LocalValueEnumerator GetLocalValueEnumerator()
		{
			return _DocumentReference.GetLocalValueEnumerator();
		}

		/// <summary>
		/// CheckAccess returns the wrapped element's answer, and VerifyAccess below forwards with
		/// no return value.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(783)]
		public bool CheckAccess()
		{
			return _DocumentReference.CheckAccess();
		}

		[System.Runtime.InteropServices.DispIdAttribute(784)]
		public void VerifyAccess()
		{
			_DocumentReference.VerifyAccess();
		}

		/// <summary>
		/// The string comes from the wrapped element, not from this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(785)]
		public override string ToString()
		{
			return _DocumentReference.ToString();
		}

		/// <summary>
		/// Makes no member call on the wrapped element. It returns the element passed through
		/// Wrap&lt;FrameworkElement&gt;.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(786)]
		public FrameworkElement AsFrameworkElement()
		{
			return _DocumentReference.Wrap<FrameworkElement>();
		}

		#endregion // Methods
	}
}
