/*
 * Exposes a wrapped FixedPage's events and methods to COM dispatch callers, with each member
 * forwarding to the _FixedPage field under its own DispId. Most event members attach nothing
 * themselves: they pass the event name, the wrapped page and the caller's pointer or delegate to
 * ClrEventCallbacks.Instance. Each Remove hands over the same event name and page as its Add. The
 * one exception is the FocusableChanged handler pair, which attaches and detaches a delegate on
 * the page directly. Method members forward their arguments, passing object-typed ones through
 * Common.ClrUtils.UnwrapObject first, and the ClrObject-returning variants pass the page's result
 * through Common.ClrUtils.AsClrObject.
 */
using System;
using System.Windows;
using VallaRel.Windows.Controls;

namespace VallaRel.Windows.Documents
{
  public partial class FixedPage : IClrObject
  {
    #region Event: IsVisibleChanged

    /// <summary>
    /// DispIds in this part run consecutively from 668 to 794 with no repeats. A late-bound caller
    /// invokes a member by this number, so renumbering a member changes which call a caller's
    /// cached identifier reaches.
    /// </summary>
    [System.Runtime.InteropServices.DispId(668)]
    public void Remove_IsVisibleChanged(System.IntPtr FunctionPointer)
    {
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsVisibleChanged", _FixedPage, FunctionPointer);
    }

    /// <summary>
    /// Registers a managed delegate for IsVisibleChanged, paired with an object pointer, under the
    /// event name and the wrapped page. The matching removal is the delegate-only
    /// Remove_IsVisibleChanged below, which passes the same name and page.
    /// </summary>
    [System.Runtime.InteropServices.DispId(669)]
    public void Add_IsVisibleChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
    {
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("IsVisibleChanged", _FixedPage, DelphiObject, ADelegate);
    }

    /// <summary>
    /// Removal by delegate takes only the delegate, not the object pointer given at registration.
    /// The event name and page passed here are the same as in Add_IsVisibleChanged.
    /// </summary>
    [System.Runtime.InteropServices.DispId(670)]
    public void Remove_IsVisibleChanged(System.Delegate ADelegate)
    {
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsVisibleChanged", _FixedPage, ADelegate);
    }

    #endregion

    #region Event: FocusableChanged

    /// <summary>
    /// FocusableChanged offers three add/remove pairs (DispIds 671 to 676): a typed handler
    /// attached directly to the page, a raw function pointer, and a generic delegate. The last two
    /// go through ClrEventCallbacks like the other events.
    /// </summary>
    [System.Runtime.InteropServices.DispId(671)]
    public void Add_FocusableChanged(DependencyPropertyChangedEventHandler Event)
    {
      // A null handler is ignored, so adding null neither throws nor subscribes anything.
      // Otherwise the page is subscribed to whatever delegate KeepHandler returns for this event
      // name, page and handler; the lambda adapts the callback's argument to the
      // DependencyPropertyChangedEventArgs type the handler expects.
      if (Event != null)
        _FixedPage.FocusableChanged += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("FocusableChanged", _FixedPage, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
    }

    /// <summary>
    /// Unsubscribing must detach the same delegate instance that Add_FocusableChanged attached. A
    /// freshly built lambda would not match an existing subscription, so the delegate comes from
    /// TakeHandler, keyed by the same event name, page and handler.
    /// </summary>
    [System.Runtime.InteropServices.DispId(672)]
    public void Remove_FocusableChanged(DependencyPropertyChangedEventHandler Event)
    {
      // The `-=` removes exactly the delegate TakeHandler returns. A null handler is skipped here
      // just as in Add_FocusableChanged.
      if (Event != null)
        _FixedPage.FocusableChanged -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("FocusableChanged", _FixedPage, Event, (sender, e) => Event(sender, (DependencyPropertyChangedEventArgs)e));
    }

    /// <summary>
    /// The pointer variant stores the object pointer together with the function pointer. The
    /// matching Remove takes only the function pointer, so that pointer alone identifies the
    /// registration to drop.
    /// </summary>
    [System.Runtime.InteropServices.DispId(673)]
    public void Add_FocusableChanged(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
    {
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("FocusableChanged", _FixedPage, DelphiObject, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(674)]
    public void Remove_FocusableChanged(System.IntPtr FunctionPointer)
    {
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("FocusableChanged", _FixedPage, FunctionPointer);
    }

    /// <summary>
    /// The delegate variant follows the same pattern as the pointer variant, with a System.Delegate
    /// in place of the function pointer.
    /// </summary>
    [System.Runtime.InteropServices.DispId(675)]
    public void Add_FocusableChanged(System.IntPtr DelphiObject, System.Delegate ADelegate)
    {
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("FocusableChanged", _FixedPage, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(676)]
    public void Remove_FocusableChanged(System.Delegate ADelegate)
    {
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("FocusableChanged", _FixedPage, ADelegate);
    }

    #endregion

    #region Event: ManipulationStarting

    /// <summary>
    /// The four manipulation-phase events below share one layout: add and remove by function
    /// pointer, then add and remove by delegate. Only the event name string changes, and that
    /// string is what ClrEventCallbacks receives to pick the event.
    /// </summary>
    [System.Runtime.InteropServices.DispId(677)]
    public void Add_ManipulationStarting(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
    {
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationStarting", _FixedPage, DelphiObject, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(678)]
    public void Remove_ManipulationStarting(System.IntPtr FunctionPointer)
    {
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationStarting", _FixedPage, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(679)]
    public void Add_ManipulationStarting(System.IntPtr DelphiObject, System.Delegate ADelegate)
    {
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationStarting", _FixedPage, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(680)]
    public void Remove_ManipulationStarting(System.Delegate ADelegate)
    {
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationStarting", _FixedPage, ADelegate);
    }

    #endregion

    #region Event: ManipulationStarted

    /// <summary>
    /// The name string must match its event exactly. Passing "ManipulationStarting" here instead of
    /// "ManipulationStarted" would tie the callback to the wrong event.
    /// </summary>
    [System.Runtime.InteropServices.DispId(681)]
    public void Add_ManipulationStarted(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
    {
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationStarted", _FixedPage, DelphiObject, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(682)]
    public void Remove_ManipulationStarted(System.IntPtr FunctionPointer)
    {
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationStarted", _FixedPage, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(683)]
    public void Add_ManipulationStarted(System.IntPtr DelphiObject, System.Delegate ADelegate)
    {
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationStarted", _FixedPage, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(684)]
    public void Remove_ManipulationStarted(System.Delegate ADelegate)
    {
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationStarted", _FixedPage, ADelegate);
    }

    #endregion

    #region Event: ManipulationDelta

    /// <summary>
    /// ManipulationDelta is raised repeatedly while a manipulation is under way, so a callback
    /// registered here is invoked many times per gesture rather than once.
    /// </summary>
    [System.Runtime.InteropServices.DispId(685)]
    public void Add_ManipulationDelta(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
    {
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationDelta", _FixedPage, DelphiObject, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(686)]
    public void Remove_ManipulationDelta(System.IntPtr FunctionPointer)
    {
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationDelta", _FixedPage, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(687)]
    public void Add_ManipulationDelta(System.IntPtr DelphiObject, System.Delegate ADelegate)
    {
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationDelta", _FixedPage, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(688)]
    public void Remove_ManipulationDelta(System.Delegate ADelegate)
    {
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationDelta", _FixedPage, ADelegate);
    }

    #endregion

    #region Event: ManipulationInertiaStarting

    /// <summary>
    /// The pointer and delegate forms are separate registrations. Removing by pointer does not drop
    /// a callback that was added as a delegate, since each Remove is handed only the pointer or the
    /// delegate it receives.
    /// </summary>
    [System.Runtime.InteropServices.DispId(689)]
    public void Add_ManipulationInertiaStarting(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
    {
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationInertiaStarting", _FixedPage, DelphiObject, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(690)]
    public void Remove_ManipulationInertiaStarting(System.IntPtr FunctionPointer)
    {
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationInertiaStarting", _FixedPage, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(691)]
    public void Add_ManipulationInertiaStarting(System.IntPtr DelphiObject, System.Delegate ADelegate)
    {
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationInertiaStarting", _FixedPage, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(692)]
    public void Remove_ManipulationInertiaStarting(System.Delegate ADelegate)
    {
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationInertiaStarting", _FixedPage, ADelegate);
    }

    #endregion

    #region Event: ManipulationBoundaryFeedback

    /// <summary>
    /// Same layout as the other manipulation events; the string "ManipulationBoundaryFeedback" is
    /// the only distinguishing input passed to ClrEventCallbacks.
    /// </summary>
    [System.Runtime.InteropServices.DispId(693)]
    public void Add_ManipulationBoundaryFeedback(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
    {
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationBoundaryFeedback", _FixedPage, DelphiObject, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(694)]
    public void Remove_ManipulationBoundaryFeedback(System.IntPtr FunctionPointer)
    {
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationBoundaryFeedback", _FixedPage, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(695)]
    public void Add_ManipulationBoundaryFeedback(System.IntPtr DelphiObject, System.Delegate ADelegate)
    {
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationBoundaryFeedback", _FixedPage, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(696)]
    public void Remove_ManipulationBoundaryFeedback(System.Delegate ADelegate)
    {
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationBoundaryFeedback", _FixedPage, ADelegate);
    }

    #endregion

    #region Event: ManipulationCompleted

    /// <summary>
    /// Completes the manipulation-event set at DispIds 697 to 700. The method members that follow
    /// start at 701.
    /// </summary>
    [System.Runtime.InteropServices.DispId(697)]
    public void Add_ManipulationCompleted(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
    {
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationCompleted", _FixedPage, DelphiObject, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(698)]
    public void Remove_ManipulationCompleted(System.IntPtr FunctionPointer)
    {
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationCompleted", _FixedPage, FunctionPointer);
    }

    [System.Runtime.InteropServices.DispId(699)]
    public void Add_ManipulationCompleted(System.IntPtr DelphiObject, System.Delegate ADelegate)
    {
      VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationCompleted", _FixedPage, DelphiObject, ADelegate);
    }

    [System.Runtime.InteropServices.DispId(700)]
    public void Remove_ManipulationCompleted(System.Delegate ADelegate)
    {
      VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationCompleted", _FixedPage, ADelegate);
    }

    #endregion

    #region Method: ShouldSerializeStyle

    /// <summary>
    /// Serializers call ShouldSerialize methods to decide whether to write a property. This
    /// forwards the page's own answer for Style unchanged.
    /// </summary>
    [System.Runtime.InteropServices.DispId(701)]
    public bool ShouldSerializeStyle()
    {
      return _FixedPage.ShouldSerializeStyle();
    }

    #endregion

    #region Method: ApplyTemplate

    /// <summary>
    /// Returns true only when this call built the page's template visual tree, and false when there
    /// was nothing to build or the tree already existed.
    /// </summary>
    [System.Runtime.InteropServices.DispId(702)]
    public bool ApplyTemplate()
    {
      return _FixedPage.ApplyTemplate();
    }

    #endregion

    #region Method: OnApplyTemplate

    /// <summary>
    /// Forwards to the page's OnApplyTemplate directly, so it runs the page's template hook without
    /// going through ApplyTemplate first.
    /// </summary>
    [System.Runtime.InteropServices.DispId(703)]
    public void OnApplyTemplate()
    {
      _FixedPage.OnApplyTemplate();
    }

    #endregion

    #region Method: BeginStoryboard

    /// <summary>
    /// The one-argument form uses the page's default handoff behavior. The overloads below let the
    /// caller choose how a running animation on the same properties is replaced.
    /// </summary>
    [System.Runtime.InteropServices.DispId(704)]
    public void BeginStoryboard(Media.Animation.Storyboard storyboard)
    {
      _FixedPage.BeginStoryboard(storyboard);
    }

    [System.Runtime.InteropServices.DispId(705)]
    public void BeginStoryboard(Media.Animation.Storyboard storyboard, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
    {
      _FixedPage.BeginStoryboard(storyboard, handoffBehavior);
    }

    /// <summary>
    /// Passing isControllable as true lets the storyboard be paused, resumed or stopped on this
    /// page later; false starts it as a fire-and-forget run.
    /// </summary>
    [System.Runtime.InteropServices.DispId(706)]
    public void BeginStoryboard(Media.Animation.Storyboard storyboard, System.Windows.Media.Animation.HandoffBehavior handoffBehavior, bool isControllable)
    {
      _FixedPage.BeginStoryboard(storyboard, handoffBehavior, isControllable);
    }

    #endregion

    #region Method: ShouldSerializeTriggers

    [System.Runtime.InteropServices.DispId(707)]
    public bool ShouldSerializeTriggers()
    {
      return _FixedPage.ShouldSerializeTriggers();
    }

    #endregion

    #region Method: ShouldSerializeResources

    [System.Runtime.InteropServices.DispId(708)]
    public bool ShouldSerializeResources()
    {
      return _FixedPage.ShouldSerializeResources();
    }

    #endregion

    #region Method: FindResource

    /// <summary>
    /// FindResource throws when the key resolves nowhere in the resource lookup chain.
    /// TryFindResource below returns null instead, so callers that expect misses should use that
    /// one.
    /// </summary>
    [System.Runtime.InteropServices.DispId(709)]
    public object FindResource(object resourceKey)
    {
      return _FixedPage.FindResource(Common.ClrUtils.UnwrapObject(resourceKey));
    }

    /// <summary>
    /// Takes and returns ClrObject. The key is unwrapped before lookup, and the found resource is
    /// wrapped with AsClrObject before it goes back to the caller.
    /// </summary>
    [System.Runtime.InteropServices.DispId(710)]
    public ClrObject FindResource(ClrObject resourceKey)
    {
      return Common.ClrUtils.AsClrObject(_FixedPage.FindResource(Common.ClrUtils.UnwrapObject(resourceKey)));
    }

    #endregion

    #region Method: TryFindResource

    /// <summary>
    /// Returns null rather than throwing when the unwrapped key is not found.
    /// </summary>
    [System.Runtime.InteropServices.DispId(711)]
    public object TryFindResource(object resourceKey)
    {
      return _FixedPage.TryFindResource(Common.ClrUtils.UnwrapObject(resourceKey));
    }

    [System.Runtime.InteropServices.DispId(712)]
    public ClrObject TryFindResource(ClrObject resourceKey)
    {
      return Common.ClrUtils.AsClrObject(_FixedPage.TryFindResource(Common.ClrUtils.UnwrapObject(resourceKey)));
    }

    #endregion

    #region Method: SetResourceReference

    /// <summary>
    /// Sets a dynamic resource reference, so the property follows later changes to the resource
    /// under that key rather than copying the current value once.
    /// </summary>
    [System.Runtime.InteropServices.DispId(713)]
    public void SetResourceReference(DependencyProperty dp, object name)
    {
      _FixedPage.SetResourceReference(dp, Common.ClrUtils.UnwrapObject(name));
    }

    /// <summary>
    /// Same as the object overload, but it accepts the key as a ClrObject. Both overloads unwrap
    /// the key the same way before forwarding.
    /// </summary>
    [System.Runtime.InteropServices.DispId(714)]
    public void SetResourceReference(DependencyProperty dp, ClrObject name)
    {
      _FixedPage.SetResourceReference(dp, Common.ClrUtils.UnwrapObject(name));
    }

    #endregion

    #region Method: GetBindingExpression

    /// <summary>
    /// Returns the page's binding expression for the property, or null when that property has no
    /// binding.
    /// </summary>
    [System.Runtime.InteropServices.DispId(715)]
    public Windows.Data.BindingExpression GetBindingExpression(DependencyProperty dp)
    {
      return _FixedPage.GetBindingExpression(dp);
    }

    #endregion

    #region Method: SetBinding

    /// <summary>
    /// Binds the property and returns the expression the page creates; a binding that replaces an
    /// existing one on the same property takes effect immediately.
    /// </summary>
    [System.Runtime.InteropServices.DispId(716)]
    public Windows.Data.BindingExpressionBase SetBinding(DependencyProperty dp, Windows.Data.BindingBase binding)
    {
      return _FixedPage.SetBinding(dp, binding);
    }

    /// <summary>
    /// Builds a binding from a path string alone, so its source is the page's DataContext. For
    /// example, path "Title" reads DataContext.Title.
    /// </summary>
    [System.Runtime.InteropServices.DispId(717)]
    public Windows.Data.BindingExpression SetBinding(DependencyProperty dp, string path)
    {
      return _FixedPage.SetBinding(dp, path);
    }

    #endregion

    #region Method: BringIntoView

    /// <summary>
    /// The parameterless form asks for the whole page to be shown. The Rect overload below asks
    /// only for that area, given in the page's own coordinates.
    /// </summary>
    [System.Runtime.InteropServices.DispId(718)]
    public void BringIntoView()
    {
      _FixedPage.BringIntoView();
    }

    [System.Runtime.InteropServices.DispId(719)]
    public void BringIntoView(Rect targetRectangle)
    {
      _FixedPage.BringIntoView(targetRectangle);
    }

    #endregion

    #region Method: MoveFocus

    /// <summary>
    /// Returns true only if focus actually moved in the direction the request describes.
    /// </summary>
    [System.Runtime.InteropServices.DispId(720)]
    public bool MoveFocus(Windows.Input.TraversalRequest request)
    {
      return _FixedPage.MoveFocus(request);
    }

    #endregion

    #region Method: PredictFocus

    /// <summary>
    /// Reports the element that would receive focus in that direction without moving focus.
    /// </summary>
    [System.Runtime.InteropServices.DispId(721)]
    public DependencyObject PredictFocus(System.Windows.Input.FocusNavigationDirection direction)
    {
      return _FixedPage.PredictFocus(direction);
    }

    #endregion

    #region Method: BeginInit

    /// <summary>
    /// BeginInit and EndInit must be called in pairs. Property changes made between them are
    /// treated as part of initialization, and the page completes initialization at EndInit.
    /// </summary>
    [System.Runtime.InteropServices.DispId(722)]
    public void BeginInit()
    {
      _FixedPage.BeginInit();
    }

    #endregion

    #region Method: EndInit

    [System.Runtime.InteropServices.DispId(723)]
    public void EndInit()
    {
      _FixedPage.EndInit();
    }

    #endregion

    #region Method: RegisterName

    /// <summary>
    /// Registers the unwrapped element under name in the page's name scope. Registering a name that
    /// is already present there throws.
    /// </summary>
    [System.Runtime.InteropServices.DispId(724)]
    public void RegisterName(string name, object scopedElement)
    {
      _FixedPage.RegisterName(name, Common.ClrUtils.UnwrapObject(scopedElement));
    }

    [System.Runtime.InteropServices.DispId(725)]
    public void RegisterName(string name, ClrObject scopedElement)
    {
      _FixedPage.RegisterName(name, Common.ClrUtils.UnwrapObject(scopedElement));
    }

    #endregion

    #region Method: UnregisterName

    [System.Runtime.InteropServices.DispId(726)]
    public void UnregisterName(string name)
    {
      _FixedPage.UnregisterName(name);
    }

    #endregion

    #region Method: FindName

    /// <summary>
    /// Returns null when no element in the page's name scope has that name. The underscore variant
    /// below differs only in returning a ClrObject, since C# cannot overload on return type alone.
    /// </summary>
    [System.Runtime.InteropServices.DispId(727)]
    public object FindName(string name)
    {
      return _FixedPage.FindName(name);
    }

    /// <summary>
    /// Passes the lookup result through AsClrObject, so a not-found result goes through the wrapper
    /// too rather than being returned directly.
    /// </summary>
    [System.Runtime.InteropServices.DispId(728)]
    public ClrObject FindName_(string name)
    {
      return Common.ClrUtils.AsClrObject(_FixedPage.FindName(name));
    }

    #endregion

    #region Method: UpdateDefaultStyle

    [System.Runtime.InteropServices.DispId(729)]
    public void UpdateDefaultStyle()
    {
      _FixedPage.UpdateDefaultStyle();
    }

    #endregion

    #region Method: ApplyAnimationClock

    /// <summary>
    /// A null clock removes the animations applied to that property. The overload with a
    /// HandoffBehavior controls whether the new clock replaces existing ones or is composed with
    /// them.
    /// </summary>
    [System.Runtime.InteropServices.DispId(730)]
    public void ApplyAnimationClock(DependencyProperty dp, Media.Animation.AnimationClock clock)
    {
      _FixedPage.ApplyAnimationClock(dp, clock);
    }

    [System.Runtime.InteropServices.DispId(731)]
    public void ApplyAnimationClock(DependencyProperty dp, Media.Animation.AnimationClock clock, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
    {
      _FixedPage.ApplyAnimationClock(dp, clock, handoffBehavior);
    }

    #endregion

    #region Method: BeginAnimation

    /// <summary>
    /// A null animation stops the property's current animations. Otherwise a new timeline is
    /// started on the property immediately.
    /// </summary>
    [System.Runtime.InteropServices.DispId(732)]
    public void BeginAnimation(DependencyProperty dp, Media.Animation.AnimationTimeline animation)
    {
      _FixedPage.BeginAnimation(dp, animation);
    }

    [System.Runtime.InteropServices.DispId(733)]
    public void BeginAnimation(DependencyProperty dp, Media.Animation.AnimationTimeline animation, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
    {
      _FixedPage.BeginAnimation(dp, animation, handoffBehavior);
    }

    #endregion

    #region Method: GetAnimationBaseValue

    /// <summary>
    /// Returns the property value as it would be with no animation applied. For example, with
    /// Opacity set to 1 and an animation at 0.4, this returns 1 while GetValue returns 0.4.
    /// </summary>
    [System.Runtime.InteropServices.DispId(734)]
    public object GetAnimationBaseValue(DependencyProperty dp)
    {
      return _FixedPage.GetAnimationBaseValue(dp);
    }

    [System.Runtime.InteropServices.DispId(735)]
    public ClrObject GetAnimationBaseValue_(DependencyProperty dp)
    {
      return Common.ClrUtils.AsClrObject(_FixedPage.GetAnimationBaseValue(dp));
    }

    #endregion

    #region Method: ShouldSerializeInputBindings

    [System.Runtime.InteropServices.DispId(736)]
    public bool ShouldSerializeInputBindings()
    {
      return _FixedPage.ShouldSerializeInputBindings();
    }

    #endregion

    #region Method: ShouldSerializeCommandBindings

    [System.Runtime.InteropServices.DispId(737)]
    public bool ShouldSerializeCommandBindings()
    {
      return _FixedPage.ShouldSerializeCommandBindings();
    }

    #endregion

    #region Method: RaiseEvent

    /// <summary>
    /// The args must name their RoutedEvent. The event is routed from this page according to that
    /// event's routing strategy.
    /// </summary>
    [System.Runtime.InteropServices.DispId(738)]
    public void RaiseEvent(RoutedEventArgs e)
    {
      _FixedPage.RaiseEvent(e);
    }

    #endregion

    #region Method: AddHandler

    /// <summary>
    /// The handler's type must match the routed event's handler type. The page rejects a
    /// mismatching delegate rather than converting it.
    /// </summary>
    [System.Runtime.InteropServices.DispId(739)]
    public void AddHandler(RoutedEvent routedEvent, Delegate handler)
    {
      _FixedPage.AddHandler(routedEvent, handler);
    }

    /// <summary>
    /// With handledEventsToo set to true, the handler is still invoked after an earlier handler has
    /// marked the event Handled.
    /// </summary>
    [System.Runtime.InteropServices.DispId(740)]
    public void AddHandler(RoutedEvent routedEvent, Delegate handler, bool handledEventsToo)
    {
      _FixedPage.AddHandler(routedEvent, handler, handledEventsToo);
    }

    #endregion

    #region Method: RemoveHandler

    [System.Runtime.InteropServices.DispId(741)]
    public void RemoveHandler(RoutedEvent routedEvent, Delegate handler)
    {
      _FixedPage.RemoveHandler(routedEvent, handler);
    }

    #endregion

    #region Method: AddToEventRoute

    [System.Runtime.InteropServices.DispId(742)]
    public void AddToEventRoute(EventRoute route, RoutedEventArgs e)
    {
      _FixedPage.AddToEventRoute(route, e);
    }

    #endregion

    #region Method: InvalidateMeasure

    /// <summary>
    /// The three Invalidate calls only mark the page for a later layout or render pass.
    /// UpdateLayout below forces pending measure and arrange work to run synchronously.
    /// </summary>
    [System.Runtime.InteropServices.DispId(743)]
    public void InvalidateMeasure()
    {
      _FixedPage.InvalidateMeasure();
    }

    #endregion

    #region Method: InvalidateArrange

    [System.Runtime.InteropServices.DispId(744)]
    public void InvalidateArrange()
    {
      _FixedPage.InvalidateArrange();
    }

    #endregion

    #region Method: InvalidateVisual

    [System.Runtime.InteropServices.DispId(745)]
    public void InvalidateVisual()
    {
      _FixedPage.InvalidateVisual();
    }

    #endregion

    #region Method: Measure

    /// <summary>
    /// Measure must precede Arrange in a layout pass. availableSize may use infinity, so
    /// Measure(new Size(double.PositiveInfinity, 300)) lets width size to content while height is
    /// capped at 300.
    /// </summary>
    [System.Runtime.InteropServices.DispId(746)]
    public void Measure(Size availableSize)
    {
      _FixedPage.Measure(availableSize);
    }

    #endregion

    #region Method: Arrange

    /// <summary>
    /// finalRect gives the position and size from the parent's arrangement. It is normally the size
    /// from Measure, placed at an offset.
    /// </summary>
    [System.Runtime.InteropServices.DispId(747)]
    public void Arrange(Rect finalRect)
    {
      _FixedPage.Arrange(finalRect);
    }

    #endregion

    #region Method: UpdateLayout

    /// <summary>
    /// Runs any pending measure and arrange work synchronously, so sizes read immediately after
    /// this call reflect earlier invalidations.
    /// </summary>
    [System.Runtime.InteropServices.DispId(748)]
    public void UpdateLayout()
    {
      _FixedPage.UpdateLayout();
    }

    #endregion

    #region Method: TranslatePoint

    /// <summary>
    /// Converts a point in this page's coordinates to relativeTo's coordinates. The two elements
    /// must share a visual tree for the translation to be computed.
    /// </summary>
    [System.Runtime.InteropServices.DispId(749)]
    public Point TranslatePoint(Point point, UIElement relativeTo)
    {
      return _FixedPage.TranslatePoint(point, relativeTo);
    }

    #endregion

    #region Method: InputHitTest

    /// <summary>
    /// The hit element is passed through Wrap&lt;IInputElement&gt; so the caller receives it in the
    /// same wrapped form as the casting methods return.
    /// </summary>
    [System.Runtime.InteropServices.DispId(750)]
    public IInputElement InputHitTest(Point point)
    {
      return Common.ClrUtils.Wrap<IInputElement>(_FixedPage.InputHitTest(point));
    }

    #endregion

    #region Method: CaptureMouse

    /// <summary>
    /// Returns false when the capture cannot be taken. ReleaseMouseCapture below gives it up again;
    /// the stylus pair works the same way.
    /// </summary>
    [System.Runtime.InteropServices.DispId(751)]
    public bool CaptureMouse()
    {
      return _FixedPage.CaptureMouse();
    }

    #endregion

    #region Method: ReleaseMouseCapture

    [System.Runtime.InteropServices.DispId(752)]
    public void ReleaseMouseCapture()
    {
      _FixedPage.ReleaseMouseCapture();
    }

    #endregion

    #region Method: CaptureStylus

    [System.Runtime.InteropServices.DispId(753)]
    public bool CaptureStylus()
    {
      return _FixedPage.CaptureStylus();
    }

    #endregion

    #region Method: ReleaseStylusCapture

    [System.Runtime.InteropServices.DispId(754)]
    public void ReleaseStylusCapture()
    {
      _FixedPage.ReleaseStylusCapture();
    }

    #endregion

    #region Method: Focus

    /// <summary>
    /// Returns true only when keyboard focus ends up on the page. That requires the page to be
    /// focusable and visible.
    /// </summary>
    [System.Runtime.InteropServices.DispId(755)]
    public bool Focus()
    {
      return _FixedPage.Focus();
    }

    #endregion

    #region Method: CaptureTouch

    /// <summary>
    /// Touch capture is per device, so the page can hold several touch devices at once.
    /// ReleaseAllTouchCaptures below drops every one of them, not just a single device.
    /// </summary>
    [System.Runtime.InteropServices.DispId(756)]
    public bool CaptureTouch(Windows.Input.TouchDevice touchDevice)
    {
      return _FixedPage.CaptureTouch(touchDevice);
    }

    #endregion

    #region Method: ReleaseTouchCapture

    [System.Runtime.InteropServices.DispId(757)]
    public bool ReleaseTouchCapture(Windows.Input.TouchDevice touchDevice)
    {
      return _FixedPage.ReleaseTouchCapture(touchDevice);
    }

    [System.Runtime.InteropServices.DispId(758)]
    public void ReleaseAllTouchCaptures()
    {
      _FixedPage.ReleaseAllTouchCaptures();
    }

    #endregion

    #region Method: IsAncestorOf

    [System.Runtime.InteropServices.DispId(759)]
    public bool IsAncestorOf(DependencyObject descendant)
    {
      return _FixedPage.IsAncestorOf(descendant);
    }

    #endregion

    #region Method: IsDescendantOf

    [System.Runtime.InteropServices.DispId(760)]
    public bool IsDescendantOf(DependencyObject ancestor)
    {
      return _FixedPage.IsDescendantOf(ancestor);
    }

    #endregion

    #region Method: FindCommonVisualAncestor

    [System.Runtime.InteropServices.DispId(761)]
    public DependencyObject FindCommonVisualAncestor(DependencyObject otherVisual)
    {
      return _FixedPage.FindCommonVisualAncestor(otherVisual);
    }

    #endregion

    #region Method: TransformToAncestor

    /// <summary>
    /// Throws when ancestor is not actually an ancestor of the page. The Visual3D overload returns
    /// a 2D-to-3D transform instead of a GeneralTransform.
    /// </summary>
    [System.Runtime.InteropServices.DispId(762)]
    public Windows.Media.GeneralTransform TransformToAncestor(Media.Visual ancestor)
    {
      return _FixedPage.TransformToAncestor(ancestor);
    }

    [System.Runtime.InteropServices.DispId(763)]
    public Windows.Media.Media3D.GeneralTransform2DTo3D TransformToAncestor(Media.Media3D.Visual3D ancestor)
    {
      return _FixedPage.TransformToAncestor(ancestor);
    }

    #endregion

    #region Method: TransformToDescendant

    [System.Runtime.InteropServices.DispId(764)]
    public Windows.Media.GeneralTransform TransformToDescendant(Media.Visual descendant)
    {
      return _FixedPage.TransformToDescendant(descendant);
    }

    #endregion

    #region Method: TransformToVisual

    [System.Runtime.InteropServices.DispId(765)]
    public Windows.Media.GeneralTransform TransformToVisual(Media.Visual visual)
    {
      return _FixedPage.TransformToVisual(visual);
    }

    #endregion

    #region Method: PointToScreen

    /// <summary>
    /// Needs the page to be connected to a presentation source such as a shown window; the page
    /// throws when it is not. PointFromScreen has the same requirement.
    /// </summary>
    [System.Runtime.InteropServices.DispId(766)]
    public Point PointToScreen(Point point)
    {
      return _FixedPage.PointToScreen(point);
    }

    #endregion

    #region Method: PointFromScreen

    [System.Runtime.InteropServices.DispId(767)]
    public Point PointFromScreen(Point point)
    {
      return _FixedPage.PointFromScreen(point);
    }

    #endregion

    #region Method: Equals

    /// <summary>
    /// Compares the wrapped page with the unwrapped argument, so equality is decided by the page,
    /// not by this wrapper's identity.
    /// </summary>
    [System.Runtime.InteropServices.DispId(768)]
    public override bool Equals(object obj)
    {
      return _FixedPage.Equals(Common.ClrUtils.UnwrapObject(obj));
    }

    [System.Runtime.InteropServices.DispId(769)]
    public bool Equals(ClrObject obj)
    {
      return _FixedPage.Equals(Common.ClrUtils.UnwrapObject(obj));
    }

    #endregion

    #region Method: GetHashCode

    /// <summary>
    /// Hashes the same _FixedPage that Equals compares, which keeps equal wrappers hashing alike in
    /// dictionaries and sets.
    /// </summary>
    [System.Runtime.InteropServices.DispId(770)]
    public override int GetHashCode()
    {
      return _FixedPage.GetHashCode();
    }

    #endregion

    #region Method: GetValue

    /// <summary>
    /// Returns the effective value after bindings, styles, animations and coercion. The underscore
    /// variant below returns the same value wrapped as a ClrObject.
    /// </summary>
    [System.Runtime.InteropServices.DispId(771)]
    public object GetValue(DependencyProperty dp)
    {
      return _FixedPage.GetValue(dp);
    }

    [System.Runtime.InteropServices.DispId(772)]
    public ClrObject GetValue_(DependencyProperty dp)
    {
      return Common.ClrUtils.AsClrObject(_FixedPage.GetValue(dp));
    }

    #endregion

    #region Method: SetValue

    /// <summary>
    /// Sets a local value, which replaces a binding on that property. SetCurrentValue below changes
    /// the value while keeping any existing binding or value source.
    /// </summary>
    [System.Runtime.InteropServices.DispId(773)]
    public void SetValue(DependencyProperty dp, object value)
    {
      _FixedPage.SetValue(dp, Common.ClrUtils.UnwrapObject(value));
    }

    [System.Runtime.InteropServices.DispId(774)]
    public void SetValue(DependencyProperty dp, ClrObject value)
    {
      _FixedPage.SetValue(dp, Common.ClrUtils.UnwrapObject(value));
    }

    #endregion

    #region Method: SetCurrentValue

    [System.Runtime.InteropServices.DispId(775)]
    public void SetCurrentValue(DependencyProperty dp, object value)
    {
      _FixedPage.SetCurrentValue(dp, Common.ClrUtils.UnwrapObject(value));
    }

    [System.Runtime.InteropServices.DispId(776)]
    public void SetCurrentValue(DependencyProperty dp, ClrObject value)
    {
      _FixedPage.SetCurrentValue(dp, Common.ClrUtils.UnwrapObject(value));
    }

    #endregion

    #region Method: SetValue

    /// <summary>
    /// The key overloads are for read-only dependency properties, which accept new values only
    /// through their DependencyPropertyKey.
    /// </summary>
    [System.Runtime.InteropServices.DispId(777)]
    public void SetValue(DependencyPropertyKey key, object value)
    {
      _FixedPage.SetValue(key, Common.ClrUtils.UnwrapObject(value));
    }

    [System.Runtime.InteropServices.DispId(778)]
    public void SetValue(DependencyPropertyKey key, ClrObject value)
    {
      _FixedPage.SetValue(key, Common.ClrUtils.UnwrapObject(value));
    }

    #endregion

    #region Method: ClearValue

    /// <summary>
    /// Removes the local value so the property falls back to style, inherited or default values.
    /// The key overload clears read-only properties.
    /// </summary>
    [System.Runtime.InteropServices.DispId(779)]
    public void ClearValue(DependencyProperty dp)
    {
      _FixedPage.ClearValue(dp);
    }

    [System.Runtime.InteropServices.DispId(780)]
    public void ClearValue(DependencyPropertyKey key)
    {
      _FixedPage.ClearValue(key);
    }

    #endregion

    #region Method: CoerceValue

    /// <summary>
    /// Re-runs the property's coercion so the value is recomputed against current constraints.
    /// InvalidateProperty re-evaluates the whole effective value instead.
    /// </summary>
    [System.Runtime.InteropServices.DispId(781)]
    public void CoerceValue(DependencyProperty dp)
    {
      _FixedPage.CoerceValue(dp);
    }

    #endregion

    #region Method: InvalidateProperty

    [System.Runtime.InteropServices.DispId(782)]
    public void InvalidateProperty(DependencyProperty dp)
    {
      _FixedPage.InvalidateProperty(dp);
    }

    #endregion

    #region Method: ReadLocalValue

    /// <summary>
    /// Returns DependencyProperty.UnsetValue, not null, when the property has no local value.
    /// </summary>
    [System.Runtime.InteropServices.DispId(783)]
    public object ReadLocalValue(DependencyProperty dp)
    {
      return _FixedPage.ReadLocalValue(dp);
    }

    [System.Runtime.InteropServices.DispId(784)]
    public ClrObject ReadLocalValue_(DependencyProperty dp)
    {
      return Common.ClrUtils.AsClrObject(_FixedPage.ReadLocalValue(dp));
    }

    #endregion

    #region Method: GetLocalValueEnumerator

    /// <summary>
    /// Enumerates only the properties that have local values on the page, not every property it
    /// exposes.
    /// </summary>
    [System.Runtime.InteropServices.DispId(785)]
    public LocalValueEnumerator GetLocalValueEnumerator()
    {
      return _FixedPage.GetLocalValueEnumerator();
    }

    #endregion

    #region Method: CheckAccess

    /// <summary>
    /// CheckAccess returns false off the page's dispatcher thread. VerifyAccess throws in that same
    /// case, so call CheckAccess first when throwing is not wanted.
    /// </summary>
    [System.Runtime.InteropServices.DispId(786)]
    public bool CheckAccess()
    {
      return _FixedPage.CheckAccess();
    }

    #endregion

    #region Method: VerifyAccess

    [System.Runtime.InteropServices.DispId(787)]
    public void VerifyAccess()
    {
      _FixedPage.VerifyAccess();
    }

    #endregion

    #region Method: ToString

    /// <summary>
    /// Returns the page's own text form, so the wrapper prints as the wrapped FixedPage does.
    /// </summary>
    [System.Runtime.InteropServices.DispId(788)]
    public override string ToString()
    {
      return _FixedPage.ToString();
    }

    #endregion

    #region Type Casting

    /// <summary>
    /// Each casting method returns the same _FixedPage through Common.ClrUtils.Wrap, typed as one
    /// of its base types or interfaces, so a dispatch caller can reach members declared on that
    /// type.
    /// </summary>
    [System.Runtime.InteropServices.DispId(789)]
    public FrameworkElement AsFrameworkElement()
    {
      return Common.ClrUtils.Wrap<FrameworkElement>(_FixedPage);
    }

    [System.Runtime.InteropServices.DispId(790)]
    public Media.Animation.IAnimatable AsIAnimatable()
    {
      return Common.ClrUtils.Wrap<Media.Animation.IAnimatable>(_FixedPage);
    }

    [System.Runtime.InteropServices.DispId(791)]
    public IInputElement AsIInputElement()
    {
      return Common.ClrUtils.Wrap<IInputElement>(_FixedPage);
    }

    [System.Runtime.InteropServices.DispId(792)]
    public IFrameworkInputElement AsIFrameworkInputElement()
    {
      return Common.ClrUtils.Wrap<IFrameworkInputElement>(_FixedPage);
    }

    [System.Runtime.InteropServices.DispId(793)]
    public ComponentModel.ISupportInitialize AsISupportInitialize()
    {
      return Common.ClrUtils.Wrap<ComponentModel.ISupportInitialize>(_FixedPage);
    }

    [System.Runtime.InteropServices.DispId(794)]
    public Windows.Markup.IQueryAmbient AsIQueryAmbient()
    {
      return Common.ClrUtils.Wrap<Windows.Markup.IQueryAmbient>(_FixedPage);
    }

    #endregion
  }

}
