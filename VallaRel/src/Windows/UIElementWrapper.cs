using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Windows;
using VallaRel.Windows.Media.Media3D;
using System.Windows.Input;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Animation;
using VallaRel.Windows.Media;
using VallaRel.Windows.Media.Animation;
using VallaRel.Windows.Input;
namespace VallaRel.Windows
{
  public partial class UIElement : IClrObject
  {
        /// <summary id="684270210">
        /// Method description: 'Remove_FocusableChanged'
        /// </summary>
        [DispId(564)]
        public void Remove_FocusableChanged(IntPtr FunctionPointer)
        {
            // Removal by function pointer must use the same event name string as the matching Add
            // call, or the callback stays registered. Event names here are plain strings, so a
            // misspelling is not caught at compile time.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FocusableChanged", _UIElement, FunctionPointer);
        }
        /// <summary id="684270210">
        /// Method description: 'Add_FocusableChanged'
        /// </summary>
        [DispId(565)]
        public void Add_FocusableChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The registration is keyed by event name and by this wrapped element. The host object
            // pointer travels with the delegate so the callback can reach its host-side owner.
            ClrEventCallbacks.Instance.RegisterEventCallBack("FocusableChanged", _UIElement, DelphiObject, ADelegate);
        }
        /// <summary id="684270211">
        /// Method description: 'Remove_FocusableChanged'
        /// </summary>
        [DispId(566)]
        public void Remove_FocusableChanged(Delegate ADelegate)
        {
            // Delegate-based removal is a separate overload from pointer-based removal. A callback
            // must be removed through the same kind it was added with.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FocusableChanged", _UIElement, ADelegate);
        }
        /// <summary id="684270215">
        /// Method description: 'Add_ManipulationStarting'
        /// </summary>
        [DispId(567)]
        public void Add_ManipulationStarting(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer-based registration. Pair it with the IntPtr Remove overload for the same
            // event name.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationStarting", _UIElement, DelphiObject, FunctionPointer);
        }
        /// <summary id="684270215">
        /// Method description: 'Remove_ManipulationStarting'
        /// </summary>
        [DispId(568)]
        public void Remove_ManipulationStarting(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationStarting", _UIElement, FunctionPointer);
        }
        /// <summary id="684270216">
        /// Method description: 'Add_ManipulationStarting'
        /// </summary>
        [DispId(569)]
        public void Add_ManipulationStarting(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Delegate-based registration. Pair it with Remove_ManipulationStarting(Delegate).
            ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationStarting", _UIElement, DelphiObject, ADelegate);
        }
        /// <summary id="684270217">
        /// Method description: 'Remove_ManipulationStarting'
        /// </summary>
        [DispId(570)]
        public void Remove_ManipulationStarting(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationStarting", _UIElement, ADelegate);
        }
        /// <summary id="684270234">
        /// Method description: 'Add_ManipulationStarted'
        /// </summary>
        [DispId(571)]
        public void Add_ManipulationStarted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationStarted", _UIElement, DelphiObject, FunctionPointer);
        }
        /// <summary id="684270234">
        /// Method description: 'Remove_ManipulationStarted'
        /// </summary>
        [DispId(572)]
        public void Remove_ManipulationStarted(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationStarted", _UIElement, FunctionPointer);
        }
        /// <summary id="684270235">
        /// Method description: 'Add_ManipulationStarted'
        /// </summary>
        [DispId(573)]
        public void Add_ManipulationStarted(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationStarted", _UIElement, DelphiObject, ADelegate);
        }
        /// <summary id="684270236">
        /// Method description: 'Remove_ManipulationStarted'
        /// </summary>
        [DispId(574)]
        public void Remove_ManipulationStarted(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationStarted", _UIElement, ADelegate);
        }
        /// <summary id="684270240">
        /// Method description: 'Add_ManipulationDelta'
        /// </summary>
        [DispId(575)]
        public void Add_ManipulationDelta(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // ManipulationDelta can fire many times per gesture, so the registered callback runs
            // repeatedly.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationDelta", _UIElement, DelphiObject, FunctionPointer);
        }
        /// <summary id="684270240">
        /// Method description: 'Remove_ManipulationDelta'
        /// </summary>
        [DispId(576)]
        public void Remove_ManipulationDelta(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationDelta", _UIElement, FunctionPointer);
        }
        /// <summary id="684270241">
        /// Method description: 'Add_ManipulationDelta'
        /// </summary>
        [DispId(577)]
        public void Add_ManipulationDelta(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationDelta", _UIElement, DelphiObject, ADelegate);
        }
        /// <summary id="684270242">
        /// Method description: 'Remove_ManipulationDelta'
        /// </summary>
        [DispId(578)]
        public void Remove_ManipulationDelta(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationDelta", _UIElement, ADelegate);
        }
        /// <summary id="684270250">
        /// Method description: 'Add_ManipulationInertiaStarting'
        /// </summary>
        [DispId(579)]
        public void Add_ManipulationInertiaStarting(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationInertiaStarting", _UIElement, DelphiObject, FunctionPointer);
        }
        /// <summary id="684270250">
        /// Method description: 'Remove_ManipulationInertiaStarting'
        /// </summary>
        [DispId(580)]
        public void Remove_ManipulationInertiaStarting(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationInertiaStarting", _UIElement, FunctionPointer);
        }
        /// <summary id="684270251">
        /// Method description: 'Add_ManipulationInertiaStarting'
        /// </summary>
        [DispId(581)]
        public void Add_ManipulationInertiaStarting(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationInertiaStarting", _UIElement, DelphiObject, ADelegate);
        }
        /// <summary id="684270252">
        /// Method description: 'Remove_ManipulationInertiaStarting'
        /// </summary>
        [DispId(582)]
        public void Remove_ManipulationInertiaStarting(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationInertiaStarting", _UIElement, ADelegate);
        }
        /// <summary id="684270253">
        /// Method description: 'Add_ManipulationBoundaryFeedback'
        /// </summary>
        [DispId(583)]
        public void Add_ManipulationBoundaryFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationBoundaryFeedback", _UIElement, DelphiObject, FunctionPointer);
        }
        /// <summary id="684270253">
        /// Method description: 'Remove_ManipulationBoundaryFeedback'
        /// </summary>
        [DispId(584)]
        public void Remove_ManipulationBoundaryFeedback(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationBoundaryFeedback", _UIElement, FunctionPointer);
        }
        /// <summary id="684270254">
        /// Method description: 'Add_ManipulationBoundaryFeedback'
        /// </summary>
        [DispId(585)]
        public void Add_ManipulationBoundaryFeedback(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationBoundaryFeedback", _UIElement, DelphiObject, ADelegate);
        }
        /// <summary id="684270255">
        /// Method description: 'Remove_ManipulationBoundaryFeedback'
        /// </summary>
        [DispId(586)]
        public void Remove_ManipulationBoundaryFeedback(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationBoundaryFeedback", _UIElement, ADelegate);
        }
        /// <summary id="684270256">
        /// Method description: 'Add_ManipulationCompleted'
        /// </summary>
        [DispId(587)]
        public void Add_ManipulationCompleted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationCompleted", _UIElement, DelphiObject, FunctionPointer);
        }
        /// <summary id="684270256">
        /// Method description: 'Remove_ManipulationCompleted'
        /// </summary>
        [DispId(588)]
        public void Remove_ManipulationCompleted(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationCompleted", _UIElement, FunctionPointer);
        }
        /// <summary id="684270257">
        /// Method description: 'Add_ManipulationCompleted'
        /// </summary>
        [DispId(589)]
        public void Add_ManipulationCompleted(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationCompleted", _UIElement, DelphiObject, ADelegate);
        }
        /// <summary id="684270258">
        /// Method description: 'Remove_ManipulationCompleted'
        /// </summary>
        [DispId(590)]
        public void Remove_ManipulationCompleted(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationCompleted", _UIElement, ADelegate);
        }
        [DispId(591)]
        public void ApplyAnimationClock(DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationClock clock)
        {
          _UIElement.ApplyAnimationClock(dp, clock);
        }
        [DispId(592)]
        public void ApplyAnimationClock(DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationClock clock, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
        {
          // The handoff behaviour decides whether the new clock replaces running animations on the
          // property or is composed after them.
          _UIElement.ApplyAnimationClock(dp, clock, handoffBehavior);
        }
        [DispId(593)]
        public void BeginAnimation(DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationTimeline animation)
        {
          // Passing a null animation removes animations from the property and lets the base value
          // show through.
          _UIElement.BeginAnimation(dp, animation);
        }
        [DispId(594)]
        public void BeginAnimation(DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationTimeline animation, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
        {
          // Same handoff rule as ApplyAnimationClock, applied to a timeline instead of a clock.
          _UIElement.BeginAnimation(dp, animation, handoffBehavior);
        }
        [DispId(595)]
        public object GetAnimationBaseValue(DependencyProperty dp)
        {
          // Returns the value the property would have without animations, not the currently
          // animated value.
          return _UIElement.GetAnimationBaseValue(dp);
        }
        [DispId(596)]
        public VallaRel.ClrObject GetAnimationBaseValue_(DependencyProperty dp)
        {
          // The underscore variant wraps the base value in a ClrObject for callers that cannot
          // consume a plain object. The value read is the same as in GetAnimationBaseValue.
          return ClrUtils.AsClrObject(_UIElement.GetAnimationBaseValue(dp));
        }
        [DispId(597)]
        public bool ShouldSerializeInputBindings()
        {
          return _UIElement.ShouldSerializeInputBindings();
        }
        [DispId(598)]
        public bool ShouldSerializeCommandBindings()
        {
          return _UIElement.ShouldSerializeCommandBindings();
        }
        [DispId(599)]
        public void RaiseEvent(RoutedEventArgs e)
        {
          _UIElement.RaiseEvent(e);
        }
        [DispId(600)]
        public void AddHandler(RoutedEvent routedEvent, Delegate handler)
        {
          _UIElement.AddHandler(routedEvent, handler);
        }
        [DispId(601)]
        public void AddHandler(RoutedEvent routedEvent, Delegate handler, bool handledEventsToo)
        {
          // With handledEventsToo set to true, the handler also runs for events already marked
          // handled along the route.
          _UIElement.AddHandler(routedEvent, handler, handledEventsToo);
        }
        [DispId(602)]
        public void RemoveHandler(RoutedEvent routedEvent, Delegate handler)
        {
          // The delegate must be the same one given to AddHandler for removal to take effect.
          _UIElement.RemoveHandler(routedEvent, handler);
        }
        [DispId(603)]
        public void AddToEventRoute(VallaRel.Windows.EventRoute route, RoutedEventArgs e)
        {
          _UIElement.AddToEventRoute(route, e);
        }
   /// <summary id="684269896">
   /// Method description: 'InvalidateMeasure'
   /// </summary>
    [DispId(604)]
    public void InvalidateMeasure()
    {
        // Only marks measure as stale; the work runs in a later layout pass unless UpdateLayout
        // forces it.
        _UIElement.InvalidateMeasure();
    }
   /// <summary id="684269897">
   /// Method description: 'InvalidateArrange'
   /// </summary>
    [DispId(605)]
    public void InvalidateArrange()
    {
        _UIElement.InvalidateArrange();
    }
   /// <summary id="684270174">
   /// Method description: 'InvalidateVisual'
   /// </summary>
    [DispId(606)]
    public void InvalidateVisual()
    {
        _UIElement.InvalidateVisual();
    }
   /// <summary id="684270176">
   /// Method description: 'Measure'
   /// </summary>
    [DispId(607)]
    public void Measure(VallaRel.Windows.Size availableSize)
    {
        // Measure must precede Arrange for the element to lay out with a valid desired size.
        _UIElement.Measure(availableSize);
    }
   /// <summary id="684270181">
   /// Method description: 'Arrange'
   /// </summary>
    [DispId(608)]
    public void Arrange(VallaRel.Windows.Rect finalRect)
    {
        _UIElement.Arrange(finalRect);
    }
   /// <summary id="684270185">
   /// Method description: 'UpdateLayout'
   /// </summary>
    [DispId(609)]
    public void UpdateLayout()
    {
        // Runs any pending measure and arrange work synchronously before returning, so sizes read
        // afterwards are current.
        _UIElement.UpdateLayout();
    }
   /// <summary id="684270187">
   /// Method description: 'TranslatePoint'
   /// </summary>
    [DispId(610)]
    public VallaRel.Windows.Point TranslatePoint(VallaRel.Windows.Point point, VallaRel.Windows.UIElement relativeTo)
    {
        return _UIElement.TranslatePoint(point, relativeTo);
    }
   /// <summary id="684270194">
   /// Method description: 'InputHitTest'
   /// </summary>
    [DispId(611)]
    public VallaRel.Windows.IInputElement InputHitTest(VallaRel.Windows.Point point)
    {
        // The hit-test result is wrapped for the host. A miss gives no element, and the wrapper
        // call receives that empty result.
        return ClrUtils.Wrap<VallaRel.Windows.IInputElement>(_UIElement.InputHitTest(point));
    }
   /// <summary id="684270202">
   /// Method description: 'CaptureMouse'
   /// </summary>
    [DispId(612)]
    public bool CaptureMouse()
    {
        // Returns false when capture cannot be taken, for example when the element is disabled or
        // not visible. Check the result rather than assuming capture.
        return _UIElement.CaptureMouse();
    }
   /// <summary id="684270204">
   /// Method description: 'ReleaseMouseCapture'
   /// </summary>
    [DispId(613)]
    public void ReleaseMouseCapture()
    {
        _UIElement.ReleaseMouseCapture();
    }
   /// <summary id="684270204">
   /// Method description: 'CaptureStylus'
   /// </summary>
    [DispId(614)]
    public bool CaptureStylus()
    {
        return _UIElement.CaptureStylus();
    }
   /// <summary id="684270204">
   /// Method description: 'ReleaseStylusCapture'
   /// </summary>
    [DispId(615)]
    public void ReleaseStylusCapture()
    {
        _UIElement.ReleaseStylusCapture();
    }
   /// <summary id="684270206">
   /// Method description: 'Focus'
   /// </summary>
    [DispId(616)]
    public bool Focus()
    {
        // Returns false when the element cannot take focus, such as when it is not focusable.
        return _UIElement.Focus();
    }
   /// <summary id="684270208">
   /// Method description: 'MoveFocus'
   /// </summary>
    [DispId(617)]
    public bool MoveFocus(VallaRel.Windows.Input.TraversalRequest request)
    {
        return _UIElement.MoveFocus(request);
    }
   /// <summary id="684270215">
   /// Method description: 'PredictFocus'
   /// </summary>
    [DispId(618)]
    public VallaRel.Windows.DependencyObject PredictFocus(System.Windows.Input.FocusNavigationDirection direction)
    {
        return _UIElement.PredictFocus(direction);
    }
   /// <summary id="684270220">
   /// Method description: 'CaptureTouch'
   /// </summary>
    [DispId(619)]
    public bool CaptureTouch(VallaRel.Windows.Input.TouchDevice touchDevice)
    {
        return _UIElement.CaptureTouch(touchDevice);
    }
   /// <summary id="684270222">
   /// Method description: 'ReleaseTouchCapture'
   /// </summary>
    [DispId(620)]
    public bool ReleaseTouchCapture(VallaRel.Windows.Input.TouchDevice touchDevice)
    {
        // Returns false when this element does not hold capture of the given device.
        return _UIElement.ReleaseTouchCapture(touchDevice);
    }
   /// <summary id="684270222">
   /// Method description: 'ReleaseAllTouchCaptures'
   /// </summary>
    [DispId(621)]
    public void ReleaseAllTouchCaptures()
    {
        _UIElement.ReleaseAllTouchCaptures();
    }
   /// <summary id="684270224">
   /// Method description: 'IsAncestorOf'
   /// </summary>
    [DispId(622)]
    public bool IsAncestorOf(VallaRel.Windows.DependencyObject descendant)
    {
        return _UIElement.IsAncestorOf(descendant);
    }
   /// <summary id="684270224">
   /// Method description: 'IsDescendantOf'
   /// </summary>
    [DispId(623)]
    public bool IsDescendantOf(VallaRel.Windows.DependencyObject ancestor)
    {
        return _UIElement.IsDescendantOf(ancestor);
    }
   /// <summary id="684270226">
   /// Method description: 'FindCommonVisualAncestor'
   /// </summary>
    [DispId(624)]
    public VallaRel.Windows.DependencyObject FindCommonVisualAncestor(VallaRel.Windows.DependencyObject otherVisual)
    {
        return _UIElement.FindCommonVisualAncestor(otherVisual);
    }
   /// <summary id="684270238">
   /// Method description: 'TransformToAncestor'
   /// </summary>
    [DispId(625)]
    public VallaRel.Windows.Media.GeneralTransform TransformToAncestor(VallaRel.Windows.Media.Visual ancestor)
    {
        return _UIElement.TransformToAncestor(ancestor);
    }
   /// <summary id="684270238">
   /// Method description: 'TransformToAncestor'
   /// </summary>
    [DispId(626)]
    public VallaRel.Windows.Media.Media3D.GeneralTransform2DTo3D TransformToAncestor(VallaRel.Windows.Media.Media3D.Visual3D ancestor)
    {
        // Overload for a 3D ancestor. It returns a 2D-to-3D transform rather than a 2D one.
        return _UIElement.TransformToAncestor(ancestor);
    }
   /// <summary id="684270242">
   /// Method description: 'TransformToDescendant'
   /// </summary>
    [DispId(627)]
    public VallaRel.Windows.Media.GeneralTransform TransformToDescendant(VallaRel.Windows.Media.Visual descendant)
    {
        return _UIElement.TransformToDescendant(descendant);
    }
   /// <summary id="684270244">
   /// Method description: 'TransformToVisual'
   /// </summary>
    [DispId(628)]
    public VallaRel.Windows.Media.GeneralTransform TransformToVisual(VallaRel.Windows.Media.Visual visual)
    {
        return _UIElement.TransformToVisual(visual);
    }
   /// <summary id="684270246">
   /// Method description: 'PointToScreen'
   /// </summary>
    [DispId(629)]
    public VallaRel.Windows.Point PointToScreen(VallaRel.Windows.Point point)
    {
        // Needs the element to be connected to a presentation source; the framework throws
        // otherwise.
        return _UIElement.PointToScreen(point);
    }
   /// <summary id="684270247">
   /// Method description: 'PointFromScreen'
   /// </summary>
    [DispId(630)]
    public VallaRel.Windows.Point PointFromScreen(VallaRel.Windows.Point point)
    {
        // Same presentation-source requirement as PointToScreen.
        return _UIElement.PointFromScreen(point);
    }
   /// <summary id="684270249">
   /// Method description: 'Equals'
   /// </summary>
    [DispId(631)]
    public override bool Equals(object obj)
    {
        // The argument is unwrapped before comparing, so a wrapper and the element it wraps
        // compare equal. Without the unwrap, comparing two wrappers of the same element would
        // compare the element to a wrapper and return false.
        return _UIElement.Equals(ClrUtils.UnwrapObject(obj));
    }
   /// <summary id="684270249">
   /// Method description: 'Equals'
   /// </summary>
    [DispId(632)]
    public bool Equals(ClrObject obj)
    {
        // Same unwrapping rule as the object overload, so host calls that bind to either overload
        // agree.
        return _UIElement.Equals(ClrUtils.UnwrapObject(obj));
    }
   /// <summary id="684270251">
   /// Method description: 'GetHashCode'
   /// </summary>
    [DispId(633)]
    public override int GetHashCode()
    {
        // The hash comes from the wrapped element so it stays consistent with Equals. Two wrappers
        // of one element hash alike and match in dictionaries.
        return _UIElement.GetHashCode();
    }
   /// <summary id="684270253">
   /// Method description: 'GetValue'
   /// </summary>
    [DispId(634)]
    public object GetValue(DependencyProperty dp)
    {
        return _UIElement.GetValue(dp);
    }
   /// <summary id="684270253">
   /// Method description: 'GetValue'
   /// </summary>
    [DispId(635)]
    public VallaRel.ClrObject GetValue_(DependencyProperty dp)
    {
        // ClrObject form of GetValue, for hosts that need a wrapper rather than a raw object.
        return ClrUtils.AsClrObject(_UIElement.GetValue(dp));
    }
   /// <summary id="684270260">
   /// Method description: 'SetValue'
   /// </summary>
    [DispId(636)]
    public void SetValue(DependencyProperty dp, object value)
    {
        // Host values may arrive as wrapper objects. Unwrapping stores the framework object
        // itself, so type checks and validation on the property see the real value.
        _UIElement.SetValue(dp, ClrUtils.UnwrapObject(value));
    }
   /// <summary id="684270260">
   /// Method description: 'SetValue'
   /// </summary>
    [DispId(637)]
    public void SetValue(DependencyProperty dp, VallaRel.ClrObject value)
    {
        // Same unwrapping as the object overload. A ClrObject wrapper is never stored as the
        // property value.
        _UIElement.SetValue(dp, ClrUtils.UnwrapObject(value));
    }
   /// <summary id="684270261">
   /// Method description: 'SetCurrentValue'
   /// </summary>
    [DispId(638)]
    public void SetCurrentValue(DependencyProperty dp, object value)
    {
        // SetCurrentValue changes the effective value without replacing a binding or other value
        // source, unlike SetValue. The value is unwrapped first for the same reason as in
        // SetValue.
        _UIElement.SetCurrentValue(dp, ClrUtils.UnwrapObject(value));
    }
   /// <summary id="684270261">
   /// Method description: 'SetCurrentValue'
   /// </summary>
    [DispId(639)]
    public void SetCurrentValue(DependencyProperty dp, VallaRel.ClrObject value)
    {
        _UIElement.SetCurrentValue(dp, ClrUtils.UnwrapObject(value));
    }
   /// <summary id="684270263">
   /// Method description: 'SetValue'
   /// </summary>
    [DispId(640)]
    public void SetValue(DependencyPropertyKey key, object value)
    {
        // This overload takes a DependencyPropertyKey so read-only properties can be set. The
        // value is unwrapped as in the other setters.
        _UIElement.SetValue(key, ClrUtils.UnwrapObject(value));
    }
   /// <summary id="684270263">
   /// Method description: 'SetValue'
   /// </summary>
    [DispId(641)]
    public void SetValue(DependencyPropertyKey key, VallaRel.ClrObject value)
    {
        _UIElement.SetValue(key, ClrUtils.UnwrapObject(value));
    }
   /// <summary id="684270265">
   /// Method description: 'ClearValue'
   /// </summary>
    [DispId(642)]
    public void ClearValue(DependencyProperty dp)
    {
        _UIElement.ClearValue(dp);
    }
   /// <summary id="684270265">
   /// Method description: 'ClearValue'
   /// </summary>
    [DispId(643)]
    public void ClearValue(DependencyPropertyKey key)
    {
        // The key form is needed to clear a read-only property's local value.
        _UIElement.ClearValue(key);
    }
   /// <summary id="684270267">
   /// Method description: 'CoerceValue'
   /// </summary>
    [DispId(644)]
    public void CoerceValue(DependencyProperty dp)
    {
        _UIElement.CoerceValue(dp);
    }
   /// <summary id="684270268">
   /// Method description: 'InvalidateProperty'
   /// </summary>
    [DispId(645)]
    public void InvalidateProperty(DependencyProperty dp)
    {
        _UIElement.InvalidateProperty(dp);
    }
   /// <summary id="684270270">
   /// Method description: 'ReadLocalValue'
   /// </summary>
    [DispId(646)]
    public object ReadLocalValue(DependencyProperty dp)
    {
        // When no local value is set, this returns the framework's unset sentinel rather than
        // null. Host code must test for that rather than for null.
        return _UIElement.ReadLocalValue(dp);
    }
   /// <summary id="684270270">
   /// Method description: 'ReadLocalValue'
   /// </summary>
    [DispId(647)]
    public VallaRel.ClrObject ReadLocalValue_(DependencyProperty dp)
    {
        // Same read as ReadLocalValue, but the result comes back as a ClrObject so hosts that
        // cannot take a raw object can still inspect it.
        return ClrUtils.AsClrObject(_UIElement.ReadLocalValue(dp));
    }
   /// <summary id="684270272">
   /// Method description: 'GetLocalValueEnumerator'
   /// </summary>
    [DispId(648)]
    public VallaRel.Windows.LocalValueEnumerator GetLocalValueEnumerator()
    {
        return _UIElement.GetLocalValueEnumerator();
    }
   /// <summary id="684270279">
   /// Method description: 'CheckAccess'
   /// </summary>
    [DispId(649)]
    public bool CheckAccess()
    {
        // Framework elements are bound to the thread that created them. This reports whether the
        // current thread may touch the element without throwing.
        return _UIElement.CheckAccess();
    }
   /// <summary id="684270281">
   /// Method description: 'VerifyAccess'
   /// </summary>
    [DispId(650)]
    public void VerifyAccess()
    {
        // Throws when called from a thread other than the element's owner. Calling it first gives
        // a clear failure rather than a fault partway through an operation.
        _UIElement.VerifyAccess();
    }
   /// <summary id="684270283">
   /// Method description: 'ToString'
   /// </summary>
    [DispId(651)]
    public override string ToString()
    {
        return _UIElement.ToString();
    }
   /// <summary id="684270283">
   /// Method description: 'AsVisual'
   /// </summary>
    [DispId(652)]
    public VallaRel.Windows.Media.Visual AsVisual()
    {
        // Returns the same element viewed as a Visual. No new element is created, only another
        // wrapper around it.
        return ClrUtils.Wrap<VallaRel.Windows.Media.Visual>(_UIElement);
    }
   /// <summary id="684270283">
   /// Method description: 'AsIAnimatable'
   /// </summary>
    [DispId(653)]
    public VallaRel.Windows.Media.Animation.IAnimatable AsIAnimatable()
    {
        // Another wrapper over the same element, exposing its animation interface.
        return ClrUtils.Wrap<VallaRel.Windows.Media.Animation.IAnimatable>(_UIElement);
    }
   /// <summary id="684270283">
   /// Method description: 'AsIInputElement'
   /// </summary>
    [DispId(654)]
    public VallaRel.Windows.IInputElement AsIInputElement()
    {
        // Another wrapper over the same element, exposing its input-element interface.
        return ClrUtils.Wrap<VallaRel.Windows.IInputElement>(_UIElement);
    }
   /// <summary id="684270287">
   /// Method description: 'GetType'
   /// </summary>
    [DispId(655)]
    public VallaRel.Type GetType()
    {
        // This hides object.GetType and reports the type of the wrapped element, so host code sees
        // the framework type rather than this wrapper class.
        return _UIElement.GetType();
    }
   /// <summary id="684270287">
   /// Method description: 'GetWrappedType'
   /// </summary>
    [DispId(656)]
    public System.Type GetWrappedType()
    {
        // Returns the runtime type of this wrapper object itself, not of the element it holds.
        // Host code that needs the framework type should call GetType instead.
        return base.GetType();
    }
   /// <summary id="684270287">
   /// Method description: 'Unwrap'
   /// </summary>
    [DispId(657)]
    public object Unwrap()
    {
        // Hands back the framework element itself, for callers that pass it on to framework APIs
        // directly.
        return _UIElement;
    }
   /// <summary id="684270287">
   /// Method description: 'AsPointer'
   /// </summary>
    [DispId(658)]
    public IntPtr AsPointer()
    {
        // Pointer form of the wrapped element for native callers. Its lifetime is governed by
        // ClrUtils, not by this method.
        return ClrUtils.AsPointer(_UIElement);
    }
   /// <summary id="684270287">
   /// Method description: 'AsClrObject'
   /// </summary>
    [DispId(659)]
    public VallaRel.ClrObject AsClrObject()
    {
        // Wraps the element itself, not this wrapper, in a ClrObject.
        return ClrUtils.AsClrObject(_UIElement);
    }
  }
}
