/*
 * Exposes a WPF control, held in _Control, to late-bound COM callers: each public method carries a
 * fixed DispId and forwards to the matching WPF member, converting arguments on the way in and
 * results on the way out. Event members come in two shapes. The
 * DependencyPropertyChangedEventHandler overloads attach or detach a delegate obtained from
 * ClrEventCallbacks.Instance directly on the WPF event. The IntPtr and Delegate overloads only
 * register or unregister with ClrEventCallbacks, keyed by event name and control. Object and
 * ClrObject arguments pass through ClrUtils.UnwrapObject, ClrObject-typed results through
 * ClrUtils.AsClrObject, and interface views through ClrUtils.Wrap.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;

namespace VallaRel.Windows.Controls {
    public partial class Control_Controls : IClrObject {
        /// <summary>
        /// The DispIds run consecutively, one per method with overloads included, so a dispatch
        /// caller picks an overload by number rather than by name. Changing or reusing a number
        /// would send existing calls to a different member.
        /// </summary>
        [DispId(685)]
        public void Remove_IsHitTestVisibleChanged(Delegate ADelegate) {
            // Unregistration is keyed by the event name, this control and the Delegate given to
            // the matching Add. There is no null check here, so a null goes on to
            // ClrEventCallbacks as it is.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsHitTestVisibleChanged", _Control, ADelegate);
        }
        /// <summary>
        /// A null Event is ignored rather than attached. Otherwise Event is wrapped in a lambda
        /// that casts the event args and calls it, and ClrEventCallbacks records this under
        /// "IsVisibleChanged" for this control.
        /// </summary>
        [DispId(686)]
        public void Add_IsVisibleChanged(DependencyPropertyChangedEventHandler Event) {
            if (Event != null) {
                // What gets attached is the DependencyPropertyChangedEventHandler that KeepHandler
                // returns, not the fresh lambda itself. A new closure is built on every call.
                _Control.IsVisibleChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsVisibleChanged", _Control, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
            }
        }
        /// <summary>
        /// The lambda built here is a new closure, and it never equals the one built during Add. So
        /// -= detaches the original subscription only if TakeHandler returns the delegate
        /// KeepHandler handed out for the same name, control and Event.
        /// </summary>
        [DispId(687)]
        public void Remove_IsVisibleChanged(DependencyPropertyChangedEventHandler Event) {
            if (Event != null)
                _Control.IsVisibleChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("IsVisibleChanged", _Control, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
        }
        /// <summary>
        /// Registers a native callback by handing DelphiObject and FunctionPointer to
        /// ClrEventCallbacks under "IsVisibleChanged". Unlike the handler overload, nothing here
        /// subscribes to _Control.IsVisibleChanged directly.
        /// </summary>
        [DispId(688)]
        public void Add_IsVisibleChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsVisibleChanged", _Control, DelphiObject,
                FunctionPointer);
        }
        /// <summary>
        /// Removal is keyed by FunctionPointer alone, without the DelphiObject given at
        /// registration.
        /// </summary>
        [DispId(689)]
        public void Remove_IsVisibleChanged(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsVisibleChanged", _Control, FunctionPointer);
        }
        [DispId(690)]
        public void Add_IsVisibleChanged(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsVisibleChanged", _Control, DelphiObject, ADelegate);
        }
        [DispId(691)]
        public void Remove_IsVisibleChanged(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsVisibleChanged", _Control, ADelegate);
        }
        /// <summary>
        /// Same keep-then-attach pattern as the IsVisibleChanged handler overload. The
        /// "FocusableChanged" string must match the one in Remove_FocusableChanged, because that
        /// name is what pairs the two calls.
        /// </summary>
        [DispId(692)]
        public void Add_FocusableChanged(DependencyPropertyChangedEventHandler Event) {
            if (Event != null) {
                _Control.FocusableChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("FocusableChanged", _Control, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
            }
        }
        [DispId(693)]
        public void Remove_FocusableChanged(DependencyPropertyChangedEventHandler Event) {
            // As with IsVisibleChanged, detaching depends on TakeHandler returning the delegate
            // KeepHandler gave out for this name, control and Event.
            if (Event != null)
                _Control.FocusableChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("FocusableChanged", _Control, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
        }
        /// <summary>
        /// Native registration for FocusableChanged. Like the other IntPtr overloads, it does not
        /// touch the WPF event here.
        /// </summary>
        [DispId(694)]
        public void Add_FocusableChanged(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FocusableChanged", _Control, DelphiObject,
                FunctionPointer);
        }
        [DispId(695)]
        public void Remove_FocusableChanged(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FocusableChanged", _Control, FunctionPointer);
        }
        [DispId(696)]
        public void Add_FocusableChanged(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FocusableChanged", _Control, DelphiObject, ADelegate);
        }
        [DispId(697)]
        public void Remove_FocusableChanged(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FocusableChanged", _Control, ADelegate);
        }
        /// <summary>
        /// The six manipulation events have only IntPtr and Delegate overloads, so no typed WPF
        /// handler can be attached through this class. Each one is routed through
        /// RegisterEventCallBack with its event name as the key.
        /// </summary>
        [DispId(698)]
        public void Add_ManipulationStarting(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationStarting", _Control, DelphiObject,
                FunctionPointer);
        }
        [DispId(699)]
        public void Remove_ManipulationStarting(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationStarting", _Control, FunctionPointer);
        }
        [DispId(700)]
        public void Add_ManipulationStarting(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationStarting", _Control, DelphiObject, ADelegate);
        }
        [DispId(701)]
        public void Remove_ManipulationStarting(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationStarting", _Control, ADelegate);
        }
        /// <summary>
        /// The string literal is the only link between an Add and its Remove here. A misspelling in
        /// either one would leave the registration in place.
        /// </summary>
        [DispId(702)]
        public void Add_ManipulationStarted(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationStarted", _Control, DelphiObject,
                FunctionPointer);
        }
        [DispId(703)]
        public void Remove_ManipulationStarted(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationStarted", _Control, FunctionPointer);
        }
        [DispId(704)]
        public void Add_ManipulationStarted(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationStarted", _Control, DelphiObject, ADelegate);
        }
        [DispId(705)]
        public void Remove_ManipulationStarted(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationStarted", _Control, ADelegate);
        }
        /// <summary>
        /// ManipulationDelta follows the same registration shape as the other manipulation events,
        /// with no null checks on either argument.
        /// </summary>
        [DispId(706)]
        public void Add_ManipulationDelta(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationDelta", _Control, DelphiObject,
                FunctionPointer);
        }
        [DispId(707)]
        public void Remove_ManipulationDelta(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationDelta", _Control, FunctionPointer);
        }
        [DispId(708)]
        public void Add_ManipulationDelta(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationDelta", _Control, DelphiObject, ADelegate);
        }
        [DispId(709)]
        public void Remove_ManipulationDelta(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationDelta", _Control, ADelegate);
        }
        /// <summary>
        /// Inertia registration uses the same key scheme: event name plus this control.
        /// </summary>
        [DispId(710)]
        public void Add_ManipulationInertiaStarting(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationInertiaStarting", _Control, DelphiObject,
                FunctionPointer);
        }
        [DispId(711)]
        public void Remove_ManipulationInertiaStarting(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationInertiaStarting", _Control, FunctionPointer);
        }
        [DispId(712)]
        public void Add_ManipulationInertiaStarting(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationInertiaStarting", _Control, DelphiObject,
                ADelegate);
        }
        [DispId(713)]
        public void Remove_ManipulationInertiaStarting(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationInertiaStarting", _Control, ADelegate);
        }
        /// <summary>
        /// Boundary feedback registration, the fifth of the six manipulation events.
        /// </summary>
        [DispId(714)]
        public void Add_ManipulationBoundaryFeedback(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationBoundaryFeedback", _Control, DelphiObject,
                FunctionPointer);
        }
        [DispId(715)]
        public void Remove_ManipulationBoundaryFeedback(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationBoundaryFeedback", _Control, FunctionPointer);
        }
        [DispId(716)]
        public void Add_ManipulationBoundaryFeedback(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationBoundaryFeedback", _Control, DelphiObject,
                ADelegate);
        }
        [DispId(717)]
        public void Remove_ManipulationBoundaryFeedback(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationBoundaryFeedback", _Control, ADelegate);
        }
        /// <summary>
        /// Completion registration, which closes the manipulation sequence of events handled here.
        /// </summary>
        [DispId(718)]
        public void Add_ManipulationCompleted(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationCompleted", _Control, DelphiObject,
                FunctionPointer);
        }
        [DispId(719)]
        public void Remove_ManipulationCompleted(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationCompleted", _Control, FunctionPointer);
        }
        [DispId(720)]
        public void Add_ManipulationCompleted(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationCompleted", _Control, DelphiObject, ADelegate);
        }
        [DispId(721)]
        public void Remove_ManipulationCompleted(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationCompleted", _Control, ADelegate);
        }
        /// <summary>
        /// The text comes from the wrapped control, so callers see WPF's description of the control
        /// rather than the wrapper's type name.
        /// </summary>
        [DispId(722)]
        public override string ToString() {
            return _Control.ToString();
        }
        [DispId(723)]
        public bool ShouldSerializeStyle() {
            return _Control.ShouldSerializeStyle();
        }
        /// <summary>
        /// WPF returns true only when this call added visuals from the template. It returns false
        /// when the tree already existed or when there is no template.
        /// </summary>
        [DispId(724)]
        public bool ApplyTemplate() {
            return _Control.ApplyTemplate();
        }
        /// <summary>
        /// This invokes the hook directly. It does not build the template tree itself;
        /// ApplyTemplate does that.
        /// </summary>
        [DispId(725)]
        public void OnApplyTemplate() {
            _Control.OnApplyTemplate();
        }
        /// <summary>
        /// Media.Animation.Storyboard resolves within the VallaRel namespaces, because a using
        /// directive does not import nested namespaces. The cast therefore relies on a conversion
        /// from that type to the WPF Storyboard.
        /// </summary>
        [DispId(726)]
        public void BeginStoryboard(Media.Animation.Storyboard storyboard) {
            _Control.BeginStoryboard((System.Windows.Media.Animation.Storyboard)storyboard);
        }
        [DispId(727)]
        public void BeginStoryboard(Media.Animation.Storyboard storyboard, System.Windows.Media.Animation.HandoffBehavior handoffBehavior) {
            _Control.BeginStoryboard((System.Windows.Media.Animation.Storyboard)storyboard, handoffBehavior);
        }
        /// <summary>
        /// When isControllable is true, WPF allows the storyboard to be paused, resumed or stopped
        /// later for this control.
        /// </summary>
        [DispId(728)]
        public void BeginStoryboard(Media.Animation.Storyboard storyboard, System.Windows.Media.Animation.HandoffBehavior handoffBehavior, bool isControllable) {
            _Control.BeginStoryboard((System.Windows.Media.Animation.Storyboard)storyboard, handoffBehavior, isControllable);
        }
        [DispId(729)]
        public bool ShouldSerializeTriggers() {
            return _Control.ShouldSerializeTriggers();
        }
        [DispId(730)]
        public bool ShouldSerializeResources() {
            return _Control.ShouldSerializeResources();
        }
        /// <summary>
        /// WPF throws when the key is found in no resource scope. TryFindResource below returns
        /// null instead. The key passes through UnwrapObject before the lookup.
        /// </summary>
        [DispId(731)]
        public object FindResource(object resourceKey) {
            return _Control.FindResource(VallaRel.Common.ClrUtils.UnwrapObject(resourceKey));
        }
        /// <summary>
        /// C# cannot overload on return type alone, so this ClrObject variant also takes a
        /// ClrObject key. Methods whose only argument cannot differ, such as FindName_, use a
        /// trailing underscore instead.
        /// </summary>
        [DispId(732)]
        public ClrObject FindResource(ClrObject resourceKey) {
            return VallaRel.Common.ClrUtils.AsClrObject(_Control.FindResource(VallaRel.Common.ClrUtils.UnwrapObject(resourceKey)));
        }
        [DispId(733)]
        public object TryFindResource(object resourceKey) {
            return _Control.TryFindResource(VallaRel.Common.ClrUtils.UnwrapObject(resourceKey));
        }
        [DispId(734)]
        public ClrObject TryFindResource(ClrObject resourceKey) {
            return VallaRel.Common.ClrUtils.AsClrObject(_Control.TryFindResource(VallaRel.Common.ClrUtils.UnwrapObject(resourceKey)));
        }
        /// <summary>
        /// Unlike FindResource, this sets a live reference. The property follows later replacement
        /// of the resource entry under that key.
        /// </summary>
        [DispId(735)]
        public void SetResourceReference(DependencyProperty dp, object name) {
            _Control.SetResourceReference((System.Windows.DependencyProperty)dp, VallaRel.Common.ClrUtils.UnwrapObject(name));
        }
        [DispId(736)]
        public void SetResourceReference(DependencyProperty dp, ClrObject name) {
            _Control.SetResourceReference((System.Windows.DependencyProperty)dp, VallaRel.Common.ClrUtils.UnwrapObject(name));
        }
        /// <summary>
        /// The WPF result is cast to the Data.BindingExpression type of the VallaRel namespaces, in
        /// the same way the WPF-typed arguments are cast.
        /// </summary>
        [DispId(737)]
        public Data.BindingExpression GetBindingExpression(DependencyProperty dp) {
            return (Data.BindingExpression)_Control.GetBindingExpression((System.Windows.DependencyProperty)dp);
        }
        [DispId(738)]
        public Data.BindingExpressionBase SetBinding(DependencyProperty dp, Data.BindingBase binding) {
            return (Data.BindingExpressionBase)_Control.SetBinding((System.Windows.DependencyProperty)dp, (System.Windows.Data.BindingBase)binding);
        }
        /// <summary>
        /// WPF builds a Binding with this path as its source path, resolved against the control's
        /// data context.
        /// </summary>
        [DispId(739)]
        public Data.BindingExpression SetBinding(DependencyProperty dp, string path) {
            return (Data.BindingExpression)_Control.SetBinding((System.Windows.DependencyProperty)dp, path);
        }
        [DispId(740)]
        public void BringIntoView() {
            _Control.BringIntoView();
        }
        [DispId(741)]
        public void BringIntoView(Rect targetRectangle) {
            _Control.BringIntoView((System.Windows.Rect)targetRectangle);
        }
        /// <summary>
        /// WPF returns false when focus could not be moved in the requested direction.
        /// </summary>
        [DispId(742)]
        public bool MoveFocus(Input.TraversalRequest request) {
            return _Control.MoveFocus((System.Windows.Input.TraversalRequest)request);
        }
        /// <summary>
        /// PredictFocus only reports the element that would receive focus. It does not move focus.
        /// </summary>
        [DispId(743)]
        public DependencyObject PredictFocus(System.Windows.Input.FocusNavigationDirection direction) {
            return (DependencyObject)_Control.PredictFocus(direction);
        }
        /// <summary>
        /// BeginInit and EndInit are meant to bracket a batch of property changes, and the two
        /// calls should come in pairs.
        /// </summary>
        [DispId(744)]
        public void BeginInit() {
            _Control.BeginInit();
        }
        [DispId(745)]
        public void EndInit() {
            _Control.EndInit();
        }
        /// <summary>
        /// The name goes into the nearest namescope. WPF throws if that scope already holds the
        /// name.
        /// </summary>
        [DispId(746)]
        public void RegisterName(string name, object scopedElement) {
            _Control.RegisterName(name, VallaRel.Common.ClrUtils.UnwrapObject(scopedElement));
        }
        [DispId(747)]
        public void RegisterName(string name, ClrObject scopedElement) {
            _Control.RegisterName(name, VallaRel.Common.ClrUtils.UnwrapObject(scopedElement));
        }
        [DispId(748)]
        public void UnregisterName(string name) {
            _Control.UnregisterName(name);
        }
        /// <summary>
        /// WPF returns null when no element with that name is registered in scope. FindName_ below
        /// passes the same result through AsClrObject.
        /// </summary>
        [DispId(749)]
        public object FindName(string name) {
            return _Control.FindName(name);
        }
        [DispId(750)]
        public ClrObject FindName_(string name) {
            return VallaRel.Common.ClrUtils.AsClrObject(_Control.FindName(name));
        }
        [DispId(751)]
        public void UpdateDefaultStyle() {
            _Control.UpdateDefaultStyle();
        }
        [DispId(752)]
        public void ApplyAnimationClock(DependencyProperty dp, Media.Animation.AnimationClock clock) {
            _Control.ApplyAnimationClock((System.Windows.DependencyProperty)dp, (System.Windows.Media.Animation.AnimationClock)clock);
        }
        [DispId(753)]
        public void ApplyAnimationClock(DependencyProperty dp, Media.Animation.AnimationClock clock, System.Windows.Media.Animation.HandoffBehavior handoffBehavior) {
            _Control.ApplyAnimationClock((System.Windows.DependencyProperty)dp, (System.Windows.Media.Animation.AnimationClock)clock, handoffBehavior);
        }
        /// <summary>
        /// Passing a null animation makes WPF remove the current animations on dp instead of
        /// starting one.
        /// </summary>
        [DispId(754)]
        public void BeginAnimation(DependencyProperty dp, Media.Animation.AnimationTimeline animation) {
            _Control.BeginAnimation((System.Windows.DependencyProperty)dp, (System.Windows.Media.Animation.AnimationTimeline)animation);
        }
        [DispId(755)]
        public void BeginAnimation(DependencyProperty dp, Media.Animation.AnimationTimeline animation, System.Windows.Media.Animation.HandoffBehavior handoffBehavior) {
            _Control.BeginAnimation((System.Windows.DependencyProperty)dp, (System.Windows.Media.Animation.AnimationTimeline)animation, handoffBehavior);
        }
        /// <summary>
        /// Returns the value dp would have with no animation applied, not the current animated
        /// value.
        /// </summary>
        [DispId(756)]
        public object GetAnimationBaseValue(DependencyProperty dp) {
            return _Control.GetAnimationBaseValue((System.Windows.DependencyProperty)dp);
        }
        [DispId(757)]
        public ClrObject GetAnimationBaseValue_(DependencyProperty dp) {
            return VallaRel.Common.ClrUtils.AsClrObject(_Control.GetAnimationBaseValue((System.Windows.DependencyProperty)dp));
        }
        [DispId(758)]
        public bool ShouldSerializeInputBindings() {
            return _Control.ShouldSerializeInputBindings();
        }
        [DispId(759)]
        public bool ShouldSerializeCommandBindings() {
            return _Control.ShouldSerializeCommandBindings();
        }
        [DispId(760)]
        public void RaiseEvent(RoutedEventArgs e) {
            _Control.RaiseEvent((System.Windows.RoutedEventArgs)e);
        }
        /// <summary>
        /// WPF throws when the handler's type does not match the routed event's handler type. The
        /// overload below with handledEventsToo set to true also receives events already marked
        /// handled.
        /// </summary>
        [DispId(761)]
        public void AddHandler(RoutedEvent routedEvent, Delegate handler) {
            _Control.AddHandler((System.Windows.RoutedEvent)routedEvent, handler);
        }
        [DispId(762)]
        public void AddHandler(RoutedEvent routedEvent, Delegate handler, bool handledEventsToo) {
            _Control.AddHandler((System.Windows.RoutedEvent)routedEvent, handler, handledEventsToo);
        }
        [DispId(763)]
        public void RemoveHandler(RoutedEvent routedEvent, Delegate handler) {
            _Control.RemoveHandler((System.Windows.RoutedEvent)routedEvent, handler);
        }
        [DispId(764)]
        public void AddToEventRoute(EventRoute route, RoutedEventArgs e) {
            _Control.AddToEventRoute((System.Windows.EventRoute)route, (System.Windows.RoutedEventArgs)e);
        }
        /// <summary>
        /// The three Invalidate calls only queue work for the next layout or render pass.
        /// UpdateLayout below forces pending layout to run at once.
        /// </summary>
        [DispId(765)]
        public void InvalidateMeasure() {
            _Control.InvalidateMeasure();
        }
        [DispId(766)]
        public void InvalidateArrange() {
            _Control.InvalidateArrange();
        }
        [DispId(767)]
        public void InvalidateVisual() {
            _Control.InvalidateVisual();
        }
        /// <summary>
        /// Layout expects Measure before Arrange; Arrange relies on the desired size that Measure
        /// produced.
        /// </summary>
        [DispId(768)]
        public void Measure(Size availableSize) {
            _Control.Measure((System.Windows.Size)availableSize);
        }
        [DispId(769)]
        public void Arrange(Rect finalRect) {
            _Control.Arrange((System.Windows.Rect)finalRect);
        }
        [DispId(770)]
        public void UpdateLayout() {
            _Control.UpdateLayout();
        }
        [DispId(771)]
        public Point TranslatePoint(Point point, UIElement relativeTo) {
            return (Point)_Control.TranslatePoint((System.Windows.Point)point, (System.Windows.UIElement)relativeTo);
        }
        /// <summary>
        /// WPF returns null when nothing is hit at the point. Either way, the result passes through
        /// Wrap as an IInputElement.
        /// </summary>
        [DispId(772)]
        public IInputElement InputHitTest(Point point) {
            return VallaRel.Common.ClrUtils.Wrap<IInputElement>(_Control.InputHitTest((System.Windows.Point)point));
        }
        /// <summary>
        /// WPF returns false when capture is not granted, so callers should check the result before
        /// relying on capture.
        /// </summary>
        [DispId(773)]
        public bool CaptureMouse() {
            return _Control.CaptureMouse();
        }
        [DispId(774)]
        public void ReleaseMouseCapture() {
            _Control.ReleaseMouseCapture();
        }
        [DispId(775)]
        public bool CaptureStylus() {
            return _Control.CaptureStylus();
        }
        [DispId(776)]
        public void ReleaseStylusCapture() {
            _Control.ReleaseStylusCapture();
        }
        [DispId(777)]
        public bool Focus() {
            return _Control.Focus();
        }
        /// <summary>
        /// Capture is per touch device, so each finger needs its own CaptureTouch and
        /// ReleaseTouchCapture pair. ReleaseAllTouchCaptures ends all of them at once.
        /// </summary>
        [DispId(778)]
        public bool CaptureTouch(Input.TouchDevice touchDevice) {
            return _Control.CaptureTouch((System.Windows.Input.TouchDevice)touchDevice);
        }
        [DispId(779)]
        public bool ReleaseTouchCapture(Input.TouchDevice touchDevice) {
            return _Control.ReleaseTouchCapture((System.Windows.Input.TouchDevice)touchDevice);
        }
        [DispId(780)]
        public void ReleaseAllTouchCaptures() {
            _Control.ReleaseAllTouchCaptures();
        }
        /// <summary>
        /// Both checks walk the visual tree, not the logical tree.
        /// </summary>
        [DispId(781)]
        public bool IsAncestorOf(DependencyObject descendant) {
            return _Control.IsAncestorOf((System.Windows.DependencyObject)descendant);
        }
        [DispId(782)]
        public bool IsDescendantOf(DependencyObject ancestor) {
            return _Control.IsDescendantOf((System.Windows.DependencyObject)ancestor);
        }
        [DispId(783)]
        public DependencyObject FindCommonVisualAncestor(DependencyObject otherVisual) {
            return (DependencyObject)_Control.FindCommonVisualAncestor((System.Windows.DependencyObject)otherVisual);
        }
        [DispId(784)]
        public Media.GeneralTransform TransformToAncestor(Media.Visual ancestor) {
            return (Media.GeneralTransform)_Control.TransformToAncestor((System.Windows.Media.Visual)ancestor);
        }
        /// <summary>
        /// This overload takes a 3D ancestor and returns a transform from 2D to 3D, not a
        /// GeneralTransform.
        /// </summary>
        [DispId(785)]
        public Media.Media3D.GeneralTransform2DTo3D TransformToAncestor(Media.Media3D.Visual3D ancestor) {
            return (Media.Media3D.GeneralTransform2DTo3D)_Control.TransformToAncestor((System.Windows.Media.Media3D.Visual3D)ancestor);
        }
        [DispId(786)]
        public Media.GeneralTransform TransformToDescendant(Media.Visual descendant) {
            return (Media.GeneralTransform)_Control.TransformToDescendant((System.Windows.Media.Visual)descendant);
        }
        [DispId(787)]
        public Media.GeneralTransform TransformToVisual(Media.Visual visual) {
            return (Media.GeneralTransform)_Control.TransformToVisual((System.Windows.Media.Visual)visual);
        }
        /// <summary>
        /// WPF throws when the control is not connected to a presentation source, such as before it
        /// is shown.
        /// </summary>
        [DispId(788)]
        public Point PointToScreen(Point point) {
            return (Point)_Control.PointToScreen((System.Windows.Point)point);
        }
        [DispId(789)]
        public Point PointFromScreen(Point point) {
            return (Point)_Control.PointFromScreen((System.Windows.Point)point);
        }
        /// <summary>
        /// Equality compares _Control against the unwrapped argument. GetHashCode also comes from
        /// _Control, so hashing stays consistent with Equals.
        /// </summary>
        [DispId(790)]
        public override bool Equals(object obj) {
            return _Control.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(791)]
        public bool Equals(ClrObject obj) {
            return _Control.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(792)]
        public override int GetHashCode() {
            return _Control.GetHashCode();
        }
        /// <summary>
        /// GetValue returns the raw value, while GetValue_ wraps the same value as a ClrObject. The
        /// underscore is needed because the two differ only in return type.
        /// </summary>
        [DispId(793)]
        public object GetValue(DependencyProperty dp) {
            return _Control.GetValue((System.Windows.DependencyProperty)dp);
        }
        [DispId(794)]
        public ClrObject GetValue_(DependencyProperty dp) {
            return VallaRel.Common.ClrUtils.AsClrObject(_Control.GetValue((System.Windows.DependencyProperty)dp));
        }
        [DispId(795)]
        public void SetValue(DependencyProperty dp, object value) {
            _Control.SetValue((System.Windows.DependencyProperty)dp, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        [DispId(796)]
        public void SetValue(DependencyProperty dp, ClrObject value) {
            _Control.SetValue((System.Windows.DependencyProperty)dp, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// Unlike SetValue, SetCurrentValue changes the effective value without replacing its
        /// source. An existing binding on dp therefore stays in place.
        /// </summary>
        [DispId(797)]
        public void SetCurrentValue(DependencyProperty dp, object value) {
            _Control.SetCurrentValue((System.Windows.DependencyProperty)dp, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        [DispId(798)]
        public void SetCurrentValue(DependencyProperty dp, ClrObject value) {
            _Control.SetCurrentValue((System.Windows.DependencyProperty)dp, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// The key overloads are for read-only dependency properties, which WPF lets only the
        /// holder of the key set or clear.
        /// </summary>
        [DispId(799)]
        public void SetValue(DependencyPropertyKey key, object value) {
            _Control.SetValue((System.Windows.DependencyPropertyKey)key, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        [DispId(800)]
        public void SetValue(DependencyPropertyKey key, ClrObject value) {
            _Control.SetValue((System.Windows.DependencyPropertyKey)key, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }
        [DispId(801)]
        public void ClearValue(DependencyProperty dp) {
            _Control.ClearValue((System.Windows.DependencyProperty)dp);
        }
        [DispId(802)]
        public void ClearValue(DependencyPropertyKey key) {
            _Control.ClearValue((System.Windows.DependencyPropertyKey)key);
        }
        [DispId(803)]
        public void CoerceValue(DependencyProperty dp) {
            _Control.CoerceValue((System.Windows.DependencyProperty)dp);
        }
        [DispId(804)]
        public void InvalidateProperty(DependencyProperty dp) {
            _Control.InvalidateProperty((System.Windows.DependencyProperty)dp);
        }
        /// <summary>
        /// WPF returns DependencyProperty.UnsetValue when dp has no local value, even if a style or
        /// inheritance supplies one.
        /// </summary>
        [DispId(805)]
        public object ReadLocalValue(DependencyProperty dp) {
            return _Control.ReadLocalValue((System.Windows.DependencyProperty)dp);
        }
        [DispId(806)]
        public ClrObject ReadLocalValue_(DependencyProperty dp) {
            return VallaRel.Common.ClrUtils.AsClrObject(_Control.ReadLocalValue((System.Windows.DependencyProperty)dp));
        }
        [DispId(807)]
        public LocalValueEnumerator GetLocalValueEnumerator() {
            return (LocalValueEnumerator)_Control.GetLocalValueEnumerator();
        }
        [DispId(808)]
        public bool CheckAccess() {
            return _Control.CheckAccess();
        }
        /// <summary>
        /// CheckAccess returns false when called from a thread that does not own the control.
        /// VerifyAccess throws InvalidOperationException in the same case.
        /// </summary>
        [DispId(809)]
        public void VerifyAccess() {
            _Control.VerifyAccess();
        }
        /// <summary>
        /// These As methods return the same underlying control, wrapped through ClrUtils.Wrap as
        /// the requested type or interface.
        /// </summary>
        [DispId(810)]
        public FrameworkElement AsFrameworkElement() {
            return VallaRel.Common.ClrUtils.Wrap<FrameworkElement>(_Control);
        }
        [DispId(811)]
        public Media.Animation.IAnimatable AsIAnimatable() {
            return VallaRel.Common.ClrUtils.Wrap<Media.Animation.IAnimatable>(_Control);
        }
        [DispId(812)]
        public IInputElement AsIInputElement() {
            return VallaRel.Common.ClrUtils.Wrap<IInputElement>(_Control);
        }
        [DispId(813)]
        public IFrameworkInputElement AsIFrameworkInputElement() {
            return VallaRel.Common.ClrUtils.Wrap<IFrameworkInputElement>(_Control);
        }
    }
}
