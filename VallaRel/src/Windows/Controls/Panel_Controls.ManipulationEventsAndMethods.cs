/*
 * Forwards calls made through COM dispatch to the wrapped WPF panel held in _Panel. The
 * manipulation members register and remove callbacks for the panel's touch-manipulation events
 * with the shared ClrEventCallbacks.Instance, keyed by an event-name string. Most of the remaining
 * members call the panel method of the same name and return its result. Arguments typed object or
 * ClrObject pass through UnwrapObject before reaching the panel, and ClrObject or interface
 * results come back through AsClrObject or Wrap<T>. Every member carries its own DispId, which is
 * how late-bound callers select it.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows; 
using System.Windows.Controls;
using System.Windows.Controls.Primitives; 
using System.Windows.Media;
using System.Windows.Automation.Peers;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation; 
using System.Windows.Data; 
using System.Windows.Markup; 
using System.Windows.Media.Effects; 
using VallaRel.Common;
using VallaRel.Windows.Media;
using VallaRel.Windows;

namespace VallaRel.Windows.Controls {
	public partial class Panel_Controls : IClrObject
	{
		/// <summary>
		/// Removal by function pointer passes only the pointer, while the registering overloads
		/// also take a leading IntPtr argument. The event-name literal must match the one used at
		/// registration, so a renamed event has to change in both the Add and Remove members.
		/// </summary>
		[DispId(681)]
		public void Remove_ManipulationStarted(IntPtr FunctionPointer)
		{
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationStarted", _Panel, FunctionPointer);
		}
		
		/// <summary>
		/// WPF raises manipulation events only while IsManipulationEnabled is true on the panel, so
		/// a callback registered here stays silent until that property is set. Pair this overload
		/// with the Delegate overload of Remove_ManipulationStarted, which hands the same delegate
		/// to UnRegisterEventCallBack.
		/// </summary>
		[DispId(682)]
		public void Add_ManipulationStarted(IntPtr DelphiObject, Delegate ADelegate)
		{
				ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationStarted", _Panel, DelphiObject, ADelegate);
		}
		
		[DispId(683)]
		public void Remove_ManipulationStarted(Delegate ADelegate)
		{
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationStarted", _Panel, ADelegate);
		}
		
		/// <summary>
		/// ManipulationDelta fires repeatedly while a gesture is in progress, so a callback
		/// registered here may run many times per manipulation.
		/// </summary>
		[DispId(684)]
		public void Add_ManipulationDelta(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
				ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationDelta", _Panel, DelphiObject, FunctionPointer);
		}
		
		[DispId(685)]
		public void Remove_ManipulationDelta(IntPtr FunctionPointer)
		{
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationDelta", _Panel, FunctionPointer);
		}
		
		/// <summary>
		/// Delegate form of the ManipulationDelta registration; remove it with the Delegate
		/// overload below rather than the function-pointer one.
		/// </summary>
		[DispId(686)]
		public void Add_ManipulationDelta(IntPtr DelphiObject, Delegate ADelegate)
		{
				ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationDelta", _Panel, DelphiObject, ADelegate);
		}
		
		[DispId(687)]
		public void Remove_ManipulationDelta(Delegate ADelegate)
		{
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationDelta", _Panel, ADelegate);
		}
		
		/// <summary>
		/// ManipulationInertiaStarting fires once contact is lost during a manipulation, before
		/// inertia begins. That is the point where handlers can set deceleration values on the
		/// event args.
		/// </summary>
		[DispId(688)]
		public void Add_ManipulationInertiaStarting(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
				ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationInertiaStarting", _Panel, DelphiObject, FunctionPointer);
		}
		
		[DispId(689)]
		public void Remove_ManipulationInertiaStarting(IntPtr FunctionPointer)
		{
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationInertiaStarting", _Panel, FunctionPointer);
		}
		
		[DispId(690)]
		public void Add_ManipulationInertiaStarting(IntPtr DelphiObject, Delegate ADelegate)
		{
				ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationInertiaStarting", _Panel, DelphiObject, ADelegate);
		}
		
		[DispId(691)]
		public void Remove_ManipulationInertiaStarting(Delegate ADelegate)
		{
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationInertiaStarting", _Panel, ADelegate);
		}
		
		/// <summary>
		/// ManipulationBoundaryFeedback fires when a delta handler reports boundary feedback,
		/// typically after a manipulation runs past the edge of its container.
		/// </summary>
		[DispId(692)]
		public void Add_ManipulationBoundaryFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
				ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationBoundaryFeedback", _Panel, DelphiObject, FunctionPointer);
		}
		
		[DispId(693)]
		public void Remove_ManipulationBoundaryFeedback(IntPtr FunctionPointer)
		{
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationBoundaryFeedback", _Panel, FunctionPointer);
		}
		
		[DispId(694)]
		public void Add_ManipulationBoundaryFeedback(IntPtr DelphiObject, Delegate ADelegate)
		{
				ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationBoundaryFeedback", _Panel, DelphiObject, ADelegate);
		}
		
		[DispId(695)]
		public void Remove_ManipulationBoundaryFeedback(Delegate ADelegate)
		{
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationBoundaryFeedback", _Panel, ADelegate);
		}
		
		/// <summary>
		/// ManipulationCompleted ends a manipulation sequence, including any inertia phase, so no
		/// further delta callbacks follow for that gesture.
		/// </summary>
		[DispId(696)]
		public void Add_ManipulationCompleted(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
				ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationCompleted", _Panel, DelphiObject, FunctionPointer);
		}
		
		[DispId(697)]
		public void Remove_ManipulationCompleted(IntPtr FunctionPointer)
		{
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationCompleted", _Panel, FunctionPointer);
		}
		
		[DispId(698)]
		public void Add_ManipulationCompleted(IntPtr DelphiObject, Delegate ADelegate)
		{
				ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationCompleted", _Panel, DelphiObject, ADelegate);
		}
		
		[DispId(699)]
		public void Remove_ManipulationCompleted(Delegate ADelegate)
		{
				ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationCompleted", _Panel, ADelegate);
		}    		
        #region Public Methods 

        /// <summary>
        /// The members from here on add no logic of their own. Any exception the panel throws
        /// reaches the dispatch caller unchanged, including the InvalidOperationException WPF
        /// raises for calls made off the panel's dispatcher thread.
        /// </summary>
        [DispId(700)]
	    public bool ShouldSerializeChildren()		    {			        return _Panel.ShouldSerializeChildren();		    }

        [DispId(701)]
	    public bool ShouldSerializeStyle()		    {			        return _Panel.ShouldSerializeStyle();		    }

        /// <summary>
        /// Returns true only when this call actually built and attached template visuals; it
        /// returns false if they already existed or no template applies.
        /// </summary>
        [DispId(702)]
	    public bool ApplyTemplate()		    {			        return _Panel.ApplyTemplate();		    }

        [DispId(703)]
	    public void OnApplyTemplate()		    {			        _Panel.OnApplyTemplate();		    }

        /// <summary>
        /// This overload uses WPF's default SnapshotAndReplace handoff. The later overloads let the
        /// caller choose the handoff, and isControllable = true allows the storyboard to be paused
        /// or stopped afterwards.
        /// </summary>
        [DispId(704)]
	    public void BeginStoryboard(VallaRel.Windows.Media.Animation.Storyboard storyboard)		    {			        _Panel.BeginStoryboard((System.Windows.Media.Animation.Storyboard)storyboard);		    }

        [DispId(705)]
	    public void BeginStoryboard(VallaRel.Windows.Media.Animation.Storyboard storyboard, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)		    {			        _Panel.BeginStoryboard((System.Windows.Media.Animation.Storyboard)storyboard, handoffBehavior);		    }

        [DispId(706)]
	    public void BeginStoryboard(VallaRel.Windows.Media.Animation.Storyboard storyboard, System.Windows.Media.Animation.HandoffBehavior handoffBehavior, bool isControllable)		    {			        _Panel.BeginStoryboard((System.Windows.Media.Animation.Storyboard)storyboard, handoffBehavior, isControllable);		    }

        [DispId(707)]
	    public bool ShouldSerializeTriggers()		    {			        return _Panel.ShouldSerializeTriggers();		    }

        [DispId(708)]
	    public bool ShouldSerializeResources()		    {			        return _Panel.ShouldSerializeResources();		    }

        /// <summary>
        /// FindResource throws when the key is found neither in the panel's resource chain nor in
        /// application or theme resources. The TryFindResource pair below returns null in that case
        /// instead.
        /// </summary>
        [DispId(709)]
	    public object FindResource(object resourceKey)		    {			        return _Panel.FindResource(resourceKey.UnwrapObject());		    }

        /// <summary>
        /// Same lookup as the object overload; the found resource is converted back through
        /// AsClrObject for callers that work with ClrObject.
        /// </summary>
        [DispId(710)]
	    public ClrObject FindResource(ClrObject resourceKey)		    {			        return _Panel.FindResource(resourceKey.UnwrapObject()).AsClrObject();		    }

        [DispId(711)]
	    public object TryFindResource(object resourceKey)		    {			        return _Panel.TryFindResource(resourceKey.UnwrapObject());		    }

        [DispId(712)]
	    public ClrObject TryFindResource(ClrObject resourceKey)		    {			        return _Panel.TryFindResource(resourceKey.UnwrapObject()).AsClrObject();		    }

        /// <summary>
        /// Sets a dynamic resource reference: the property tracks later changes to the resource
        /// found under name, unlike a one-time FindResource followed by SetValue.
        /// </summary>
        [DispId(713)]
	    public void SetResourceReference(DependencyProperty dp, object name)		    {			        _Panel.SetResourceReference((System.Windows.DependencyProperty)dp, name.UnwrapObject());		    }

        [DispId(714)]
	    public void SetResourceReference(DependencyProperty dp, ClrObject name)		    {			        _Panel.SetResourceReference((System.Windows.DependencyProperty)dp, name.UnwrapObject());		    }

        [DispId(715)]
	    public VallaRel.Windows.Data.BindingExpression GetBindingExpression(DependencyProperty dp)		    {			        return (VallaRel.Windows.Data.BindingExpression)_Panel.GetBindingExpression((System.Windows.DependencyProperty)dp);		    }

        [DispId(716)]
	    public VallaRel.Windows.Data.BindingExpressionBase SetBinding(DependencyProperty dp, VallaRel.Windows.Data.BindingBase binding)		    {			        return (VallaRel.Windows.Data.BindingExpressionBase)_Panel.SetBinding((System.Windows.DependencyProperty)dp, (System.Windows.Data.BindingBase)binding);		    }

        /// <summary>
        /// The string overload builds a Binding with that path, whose source is the panel's
        /// DataContext unless something higher in the tree supplies one.
        /// </summary>
        [DispId(717)]
	    public VallaRel.Windows.Data.BindingExpression SetBinding(DependencyProperty dp, string path)		    {			        return (VallaRel.Windows.Data.BindingExpression)_Panel.SetBinding((System.Windows.DependencyProperty)dp, path);		    }

        [DispId(718)]
	    public void BringIntoView()		    {			        _Panel.BringIntoView();		    }

        [DispId(719)]
	    public void BringIntoView(Rect targetRectangle)		    {			        _Panel.BringIntoView((System.Windows.Rect)targetRectangle);		    }

        [DispId(720)]
	    public bool MoveFocus(VallaRel.Windows.Input.TraversalRequest request)		    {			        return _Panel.MoveFocus((System.Windows.Input.TraversalRequest)request);		    }

        /// <summary>
        /// Reports the element that would receive focus in the given direction without moving
        /// focus.
        /// </summary>
        [DispId(721)]
	    public DependencyObject PredictFocus(System.Windows.Input.FocusNavigationDirection direction)		    {			        return (DependencyObject)_Panel.PredictFocus(direction);		    }

        /// <summary>
        /// BeginInit and EndInit must be called in pairs, BeginInit first. FrameworkElement rejects
        /// nested BeginInit calls and an EndInit that has no matching BeginInit.
        /// </summary>
        [DispId(722)]
	    public void BeginInit()		    {			        _Panel.BeginInit();		    }

        [DispId(723)]
	    public void EndInit()		    {			        _Panel.EndInit();		    }

        /// <summary>
        /// Registration needs a namescope on the panel or one of its ancestors, and registering a
        /// name that already exists in that scope throws.
        /// </summary>
        [DispId(724)]
	    public void RegisterName(string name, object scopedElement)		    {			        _Panel.RegisterName(name, scopedElement.UnwrapObject());		    }

        [DispId(725)]
	    public void RegisterName(string name, ClrObject scopedElement)		    {			        _Panel.RegisterName(name, scopedElement.UnwrapObject());		    }

        [DispId(726)]
	    public void UnregisterName(string name)		    {			        _Panel.UnregisterName(name);		    }

        [DispId(727)]
	    public object FindName(string name)		    {			        return _Panel.FindName(name);		    }

        /// <summary>
        /// The trailing underscore is needed because C# cannot overload FindName(string) by return
        /// type alone. The same reason applies to GetAnimationBaseValue_, GetValue_ and
        /// ReadLocalValue_.
        /// </summary>
        [DispId(728)]
	    public ClrObject FindName_(string name)		    {			        return _Panel.FindName(name).AsClrObject();		    }

        [DispId(729)]
	    public void UpdateDefaultStyle()		    {			        _Panel.UpdateDefaultStyle();		    }

        /// <summary>
        /// Passing a null clock removes clocks from dp. The handoff overload below controls whether
        /// existing animations are replaced or composed.
        /// </summary>
        [DispId(730)]
	    public void ApplyAnimationClock(DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationClock clock)		    {			        _Panel.ApplyAnimationClock((System.Windows.DependencyProperty)dp, (System.Windows.Media.Animation.AnimationClock)clock);		    }

        [DispId(731)]
	    public void ApplyAnimationClock(DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationClock clock, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)		    {			        _Panel.ApplyAnimationClock((System.Windows.DependencyProperty)dp, (System.Windows.Media.Animation.AnimationClock)clock, handoffBehavior);		    }

        /// <summary>
        /// A null animation with the default handoff removes the property's current animations and
        /// returns dp to its base value.
        /// </summary>
        [DispId(732)]
	    public void BeginAnimation(DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationTimeline animation)		    {			        _Panel.BeginAnimation((System.Windows.DependencyProperty)dp, (System.Windows.Media.Animation.AnimationTimeline)animation);		    }

        [DispId(733)]
	    public void BeginAnimation(DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationTimeline animation, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)		    {			        _Panel.BeginAnimation((System.Windows.DependencyProperty)dp, (System.Windows.Media.Animation.AnimationTimeline)animation, handoffBehavior);		    }

        /// <summary>
        /// Returns the value dp would have without any active animation, which is the value
        /// animations start from.
        /// </summary>
        [DispId(734)]
	    public object GetAnimationBaseValue(DependencyProperty dp)		    {			        return _Panel.GetAnimationBaseValue((System.Windows.DependencyProperty)dp);		    }

        [DispId(735)]
	    public ClrObject GetAnimationBaseValue_(DependencyProperty dp)		    {			        return _Panel.GetAnimationBaseValue((System.Windows.DependencyProperty)dp).AsClrObject();		    }

        [DispId(736)]
	    public bool ShouldSerializeInputBindings()		    {			        return _Panel.ShouldSerializeInputBindings();		    }

        [DispId(737)]
	    public bool ShouldSerializeCommandBindings()		    {			        return _Panel.ShouldSerializeCommandBindings();		    }

        [DispId(738)]
	    public void RaiseEvent(RoutedEventArgs e)		    {			        _Panel.RaiseEvent((System.Windows.RoutedEventArgs)e);		    }

        /// <summary>
        /// With handledEventsToo = true in the overload below, the handler also runs for routed
        /// events that an earlier handler already marked handled.
        /// </summary>
        [DispId(739)]
	    public void AddHandler(RoutedEvent routedEvent, Delegate handler)		    {			        _Panel.AddHandler((System.Windows.RoutedEvent)routedEvent, (System.Delegate)handler);		    }

        [DispId(740)]
	    public void AddHandler(RoutedEvent routedEvent, Delegate handler, bool handledEventsToo)		    {			        _Panel.AddHandler((System.Windows.RoutedEvent)routedEvent, (System.Delegate)handler, handledEventsToo);		    }

        [DispId(741)]
	    public void RemoveHandler(RoutedEvent routedEvent, Delegate handler)		    {			        _Panel.RemoveHandler((System.Windows.RoutedEvent)routedEvent, (System.Delegate)handler);		    }

        [DispId(742)]
	    public void AddToEventRoute(EventRoute route, RoutedEventArgs e)		    {			        _Panel.AddToEventRoute((System.Windows.EventRoute)route, (System.Windows.RoutedEventArgs)e);		    }

        /// <summary>
        /// The two Invalidate calls only schedule a pass that WPF runs later. UpdateLayout forces
        /// any pending measure and arrange to complete now, and a direct Measure must precede
        /// Arrange for a meaningful result.
        /// </summary>
        [DispId(743)]
	    public void InvalidateMeasure()		    {			        _Panel.InvalidateMeasure();		    }

        [DispId(744)]
	    public void InvalidateArrange()		    {			        _Panel.InvalidateArrange();		    }

        [DispId(745)]
	    public void InvalidateVisual()		    {			        _Panel.InvalidateVisual();		    }

        [DispId(746)]
	    public void Measure(Size availableSize)		    {			        _Panel.Measure((System.Windows.Size)availableSize);		    }

        [DispId(747)]
	    public void Arrange(Rect finalRect)		    {			        _Panel.Arrange((System.Windows.Rect)finalRect);		    }

        [DispId(748)]
	    public void UpdateLayout()		    {			        _Panel.UpdateLayout();		    }

        /// <summary>
        /// Converts point from the panel's coordinate space into relativeTo's space. Both elements
        /// need to share a visual tree.
        /// </summary>
        [DispId(749)]
	    public Point TranslatePoint(Point point, UIElement relativeTo)		    {			        return (Point)_Panel.TranslatePoint((System.Windows.Point)point, (System.Windows.UIElement)relativeTo);		    }

        [DispId(750)]
	    public IInputElement InputHitTest(Point point)		    {			        return _Panel.InputHitTest((System.Windows.Point)point).Wrap<IInputElement>();		    }

        /// <summary>
        /// Returns whether capture was obtained; WPF refuses capture, for example, when the panel
        /// is disabled or not visible.
        /// </summary>
        [DispId(751)]
	    public bool CaptureMouse()		    {			        return _Panel.CaptureMouse();		    }

        [DispId(752)]
	    public void ReleaseMouseCapture()		    {			        _Panel.ReleaseMouseCapture();		    }

        [DispId(753)]
	    public bool CaptureStylus()		    {			        return _Panel.CaptureStylus();		    }

        [DispId(754)]
	    public void ReleaseStylusCapture()		    {			        _Panel.ReleaseStylusCapture();		    }

        [DispId(755)]
	    public bool Focus()		    {			        return _Panel.Focus();		    }

        /// <summary>
        /// Touch capture is per device, so each touch device captured here needs its own release.
        /// ReleaseAllTouchCaptures clears them in one call.
        /// </summary>
        [DispId(756)]
	    public bool CaptureTouch(VallaRel.Windows.Input.TouchDevice touchDevice)		    {			        return _Panel.CaptureTouch((System.Windows.Input.TouchDevice)touchDevice);		    }

        [DispId(757)]
	    public bool ReleaseTouchCapture(VallaRel.Windows.Input.TouchDevice touchDevice)		    {			        return _Panel.ReleaseTouchCapture((System.Windows.Input.TouchDevice)touchDevice);		    }

        [DispId(758)]
	    public void ReleaseAllTouchCaptures()		    {			        _Panel.ReleaseAllTouchCaptures();		    }

        [DispId(759)]
	    public bool IsAncestorOf(DependencyObject descendant)		    {			        return _Panel.IsAncestorOf((System.Windows.DependencyObject)descendant);		    }

        [DispId(760)]
	    public bool IsDescendantOf(DependencyObject ancestor)		    {			        return _Panel.IsDescendantOf((System.Windows.DependencyObject)ancestor);		    }

        /// <summary>
        /// The typed results in this part are produced by casting the panel's return value to the
        /// wrapper types.
        /// </summary>
        [DispId(761)]
	    public DependencyObject FindCommonVisualAncestor(DependencyObject otherVisual)		    {			        return (DependencyObject)_Panel.FindCommonVisualAncestor((System.Windows.DependencyObject)otherVisual);		    }

        [DispId(762)]
	    public VallaRel.Windows.Media.GeneralTransform TransformToAncestor(VallaRel.Windows.Media.Visual ancestor)		    {			        return (VallaRel.Windows.Media.GeneralTransform)_Panel.TransformToAncestor((System.Windows.Media.Visual)ancestor);		    }

        [DispId(763)]
	    public VallaRel.Windows.Media.Media3D.GeneralTransform2DTo3D TransformToAncestor(VallaRel.Windows.Media.Media3D.Visual3D ancestor)		    {			        return (VallaRel.Windows.Media.Media3D.GeneralTransform2DTo3D)_Panel.TransformToAncestor((System.Windows.Media.Media3D.Visual3D)ancestor);		    }

        [DispId(764)]
	    public VallaRel.Windows.Media.GeneralTransform TransformToDescendant(VallaRel.Windows.Media.Visual descendant)		    {			        return (VallaRel.Windows.Media.GeneralTransform)_Panel.TransformToDescendant((System.Windows.Media.Visual)descendant);		    }

        [DispId(765)]
	    public VallaRel.Windows.Media.GeneralTransform TransformToVisual(VallaRel.Windows.Media.Visual visual)		    {			        return (VallaRel.Windows.Media.GeneralTransform)_Panel.TransformToVisual((System.Windows.Media.Visual)visual);		    }

        /// <summary>
        /// Both screen conversions throw InvalidOperationException when the panel is not connected
        /// to a presentation source, for example before it is shown in a window.
        /// </summary>
        [DispId(766)]
	    public Point PointToScreen(Point point)		    {			        return (Point)_Panel.PointToScreen((System.Windows.Point)point);		    }

        [DispId(767)]
	    public Point PointFromScreen(Point point)		    {			        return (Point)_Panel.PointFromScreen((System.Windows.Point)point);		    }

        /// <summary>
        /// DependencyObject seals Equals to reference equality. Two wrappers therefore compare
        /// equal when UnwrapObject yields the same panel instance, and GetHashCode forwards to the
        /// panel as well, keeping the two consistent.
        /// </summary>
        [DispId(768)]
	    public override bool Equals(object obj)		    {			        return _Panel.Equals(obj.UnwrapObject());		    }

        [DispId(769)]
	    public bool Equals(ClrObject obj)		    {			        return _Panel.Equals(obj.UnwrapObject());		    }

        [DispId(770)]
	    public override int GetHashCode()		    {			        return _Panel.GetHashCode();		    }

        [DispId(771)]
	    public object GetValue(DependencyProperty dp)		    {			        return _Panel.GetValue((System.Windows.DependencyProperty)dp);		    }

        [DispId(772)]
	    public ClrObject GetValue_(DependencyProperty dp)		    {			        return _Panel.GetValue((System.Windows.DependencyProperty)dp).AsClrObject();		    }

        [DispId(773)]
	    public void SetValue(DependencyProperty dp, object value)		    {			        _Panel.SetValue((System.Windows.DependencyProperty)dp, value.UnwrapObject());		    }

        [DispId(774)]
	    public void SetValue(DependencyProperty dp, ClrObject value)		    {			        _Panel.SetValue((System.Windows.DependencyProperty)dp, value.UnwrapObject());		    }

        /// <summary>
        /// SetCurrentValue changes the effective value while keeping the property's value source. A
        /// binding or style that set the property stays in force, unlike with SetValue, which
        /// replaces it with a local value.
        /// </summary>
        [DispId(775)]
	    public void SetCurrentValue(DependencyProperty dp, object value)		    {			        _Panel.SetCurrentValue((System.Windows.DependencyProperty)dp, value.UnwrapObject());		    }

        [DispId(776)]
	    public void SetCurrentValue(DependencyProperty dp, ClrObject value)		    {			        _Panel.SetCurrentValue((System.Windows.DependencyProperty)dp, value.UnwrapObject());		    }

        /// <summary>
        /// The DependencyPropertyKey overloads set and clear read-only dependency properties; a
        /// caller holding only the public DependencyProperty identifier of such a property cannot
        /// change it through SetValue.
        /// </summary>
        [DispId(777)]
	    public void SetValue(DependencyPropertyKey key, object value)		    {			        _Panel.SetValue((System.Windows.DependencyPropertyKey)key, value.UnwrapObject());		    }

        [DispId(778)]
	    public void SetValue(DependencyPropertyKey key, ClrObject value)		    {			        _Panel.SetValue((System.Windows.DependencyPropertyKey)key, value.UnwrapObject());		    }

        [DispId(779)]
	    public void ClearValue(DependencyProperty dp)		    {			        _Panel.ClearValue((System.Windows.DependencyProperty)dp);		    }

        [DispId(780)]
	    public void ClearValue(DependencyPropertyKey key)		    {			        _Panel.ClearValue((System.Windows.DependencyPropertyKey)key);		    }

        /// <summary>
        /// CoerceValue reruns the property's coercion callback on the current value.
        /// InvalidateProperty re-evaluates the effective value from all of its sources.
        /// </summary>
        [DispId(781)]
	    public void CoerceValue(DependencyProperty dp)		    {			        _Panel.CoerceValue((System.Windows.DependencyProperty)dp);		    }

        [DispId(782)]
	    public void InvalidateProperty(DependencyProperty dp)		    {			        _Panel.InvalidateProperty((System.Windows.DependencyProperty)dp);		    }

        /// <summary>
        /// When dp has no local value, WPF returns DependencyProperty.UnsetValue rather than null
        /// or the default value.
        /// </summary>
        [DispId(783)]
	    public object ReadLocalValue(DependencyProperty dp)		    {			        return _Panel.ReadLocalValue((System.Windows.DependencyProperty)dp);		    }

        [DispId(784)]
	    public ClrObject ReadLocalValue_(DependencyProperty dp)		    {			        return _Panel.ReadLocalValue((System.Windows.DependencyProperty)dp).AsClrObject();		    }

        [DispId(785)]
	    public LocalValueEnumerator GetLocalValueEnumerator()		    {			        return (LocalValueEnumerator)_Panel.GetLocalValueEnumerator();		    }

        /// <summary>
        /// CheckAccess only reports whether the calling thread owns the panel's dispatcher.
        /// VerifyAccess throws in the same situation.
        /// </summary>
        [DispId(786)]
	    public bool CheckAccess()		    {			        return _Panel.CheckAccess();		    }

        [DispId(787)]
	    public void VerifyAccess()		    {			        _Panel.VerifyAccess();		    }

        [DispId(788)]
	    public override string ToString()		    {			        return _Panel.ToString();		    }

        /// <summary>
        /// Each As member wraps the same panel through Wrap&lt;T&gt;, giving the caller a view
        /// typed as one base class or interface.
        /// </summary>
        [DispId(789)]
	    public FrameworkElement AsFrameworkElement()		    {			        return _Panel.Wrap<FrameworkElement>();		    }

        [DispId(790)]
	    public VallaRel.Windows.Media.Animation.IAnimatable AsIAnimatable()		    {			        return _Panel.Wrap<VallaRel.Windows.Media.Animation.IAnimatable>();		    }

        [DispId(791)]
	    public IInputElement AsIInputElement()		    {			        return _Panel.Wrap<IInputElement>();		    }

        [DispId(792)]
	    public IFrameworkInputElement AsIFrameworkInputElement()		    {			        return _Panel.Wrap<IFrameworkInputElement>();		    }

        [DispId(793)]
	    public VallaRel.ComponentModel.ISupportInitialize AsISupportInitialize()		    {			        return _Panel.Wrap<VallaRel.ComponentModel.ISupportInitialize>();		    }

        [DispId(794)]
	    public VallaRel.Windows.Markup.IQueryAmbient AsIQueryAmbient()		    {			        return _Panel.Wrap<VallaRel.Windows.Markup.IQueryAmbient>();		    }

        [DispId(795)]
	    public VallaRel.Windows.Markup.IAddChild AsIAddChild()		    {			        return _Panel.Wrap<VallaRel.Windows.Markup.IAddChild>();		    }

        /// <summary>
        /// Redeclares GetType so that it returns the wrapped panel's runtime type. GetWrappedType
        /// below returns this wrapper's own type through base.GetType(), the reverse of what the
        /// two names suggest.
        /// </summary>
        [DispId(796)]
	    public Type GetType()		    {			        return (Type)_Panel.GetType();		    }

        [DispId(797)]
	    public Type GetWrappedType()		    {			        return (Type)base.GetType();		    }

        /// <summary>
        /// Returns the panel object itself, so changes made through it are seen by every wrapper
        /// around that panel.
        /// </summary>
        [DispId(798)]
	    public object Unwrap()		    {			        return _Panel;		    }

        [DispId(799)]
	    public IntPtr AsPointer()		    {			        return _Panel.AsPointer();		    }

        [DispId(800)]
	    public ClrObject AsClrObject()		    {			        return _Panel.AsClrObject();		    }

        #endregion 

    }
} 
