/*
 * Exposes a wrapped WPF PageContent element, held in _PageContent, to callers that reach it by COM
 * dispatch id, and passes each call on to the underlying System.Windows object. Arguments arrive
 * as VallaRel wrapper types or ClrObject values and become their System.Windows counterparts
 * through casts or ClrUtils.UnwrapObject before the call. Results go back the other way through
 * casts, ClrUtils.AsClrObject or ClrUtils.Wrap. Apart from the typed FocusableChanged pair, event
 * subscriptions are recorded in the shared ClrEventCallbacks.Instance registry under an event name
 * and _PageContent, and removal must present the same name and the same pointer or delegate used
 * when adding. Every member carries an explicit DispId from one consecutive run, and those numbers
 * are what late-bound callers bind to.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Documents
{

    public partial class PageContent : IClrObject
    {
        #region Event Connectors
        
        /// <summary>
        /// Removal finds the registration by the event name string, _PageContent and the
        /// FunctionPointer alone, so the DelphiObject given when adding is not needed to detach.
        /// DispId values are the dispatch identifiers that late-bound callers use, so renumbering
        /// or swapping them changes which method those callers reach.
        /// </summary>
        [DispId(671)]
        public void Remove_IsVisibleChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsVisibleChanged", _PageContent, FunctionPointer);
        }
        
        /// <summary>
        /// Registers a managed Delegate instead of a raw function pointer, still paired with its
        /// DelphiObject. It is detached by the Remove_IsVisibleChanged overload below, which takes
        /// the same Delegate.
        /// </summary>
        [DispId(672)]
        public void Add_IsVisibleChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("IsVisibleChanged", _PageContent, DelphiObject, ADelegate);
        }
        
        /// <summary>
        /// The name string here matches the one used when adding, so both calls address the same
        /// entry in ClrEventCallbacks; keep them in step when editing.
        /// </summary>
        [DispId(673)]
        public void Remove_IsVisibleChanged(Delegate ADelegate)
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("IsVisibleChanged", _PageContent, ADelegate);
        }

        /// <summary>
        /// Unlike the other connectors, this one attaches to the WPF FocusableChanged event
        /// directly. The caller's handler expects wrapper argument types, so a lambda adapts the
        /// WPF signature by casting the event args before invoking it. KeepHandler receives that
        /// lambda together with the event name, _PageContent and the original handler, and the
        /// delegate it returns is what gets attached. A null handler is ignored without error.
        /// </summary>
        [DispId(674)]
        public void Add_FocusableChanged(VallaRel.Windows.DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _PageContent.FocusableChanged += ClrEventCallbacks.Instance.KeepHandler<System.Windows.DependencyPropertyChangedEventHandler>("FocusableChanged", _PageContent, Event, (sender, e) => Event.Invoke(sender, (DependencyPropertyChangedEventArgs)e));
            }
            
        }

        /// <summary>
        /// The lambda built here is a new object and would not equal the one attached by
        /// Add_FocusableChanged. Detaching therefore depends on TakeHandler returning the delegate
        /// kept for the same name, _PageContent and Event rather than this fresh lambda. A null
        /// handler is ignored.
        /// </summary>
        [DispId(675)]
        public void Remove_FocusableChanged(VallaRel.Windows.DependencyPropertyChangedEventHandler Event)
        {
            if (Event != null)
            {
                _PageContent.FocusableChanged -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.DependencyPropertyChangedEventHandler>("FocusableChanged", _PageContent, Event, (sender, e) => Event.Invoke(sender, (DependencyPropertyChangedEventArgs)e));
            }
            
        }
        
        /// <summary>
        /// This pointer-based registration goes through RegisterEventCallBack, not the KeepHandler
        /// path used by the typed overload above. It is undone through the IntPtr removal overload
        /// that follows.
        /// </summary>
        [DispId(676)]
        public void Add_FocusableChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FocusableChanged", _PageContent, DelphiObject, FunctionPointer);
        }
        
        [DispId(677)]
        public void Remove_FocusableChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("FocusableChanged", _PageContent, FunctionPointer);
        }
        
        /// <summary>
        /// This is the Delegate form of the FocusableChanged registration;
        /// Remove_FocusableChanged(Delegate) below undoes it by passing the same Delegate.
        /// </summary>
        [DispId(678)]
        public void Add_FocusableChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("FocusableChanged", _PageContent, DelphiObject, ADelegate);
        }
        
        [DispId(679)]
        public void Remove_FocusableChanged(Delegate ADelegate)
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("FocusableChanged", _PageContent, ADelegate);
        }
        
        /// <summary>
        /// ManipulationStarting through ManipulationCompleted share the same four-method shape: add
        /// with (DelphiObject, FunctionPointer) or (DelphiObject, Delegate), and remove with the
        /// pointer or the delegate alone. None of them subscribes to _PageContent's events
        /// directly; they only hand _PageContent to ClrEventCallbacks as the target.
        /// </summary>
        [DispId(680)]
        public void Add_ManipulationStarting(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationStarting", _PageContent, DelphiObject, FunctionPointer);
        }
        
        [DispId(681)]
        public void Remove_ManipulationStarting(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationStarting", _PageContent, FunctionPointer);
        }
        
        [DispId(682)]
        public void Add_ManipulationStarting(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationStarting", _PageContent, DelphiObject, ADelegate);
        }
        
        [DispId(683)]
        public void Remove_ManipulationStarting(Delegate ADelegate)
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationStarting", _PageContent, ADelegate);
        }
        
        /// <summary>
        /// In WPF, ManipulationStarted follows ManipulationStarting once input begins a
        /// manipulation. The name string is identical in the add and remove calls so both refer to
        /// one registration key.
        /// </summary>
        [DispId(684)]
        public void Add_ManipulationStarted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationStarted", _PageContent, DelphiObject, FunctionPointer);
        }
        
        [DispId(685)]
        public void Remove_ManipulationStarted(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationStarted", _PageContent, FunctionPointer);
        }
        
        [DispId(686)]
        public void Add_ManipulationStarted(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationStarted", _PageContent, DelphiObject, ADelegate);
        }
        
        [DispId(687)]
        public void Remove_ManipulationStarted(Delegate ADelegate)
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationStarted", _PageContent, ADelegate);
        }
        
        /// <summary>
        /// WPF raises ManipulationDelta repeatedly during one manipulation, so a callback
        /// registered for it should expect many calls per gesture.
        /// </summary>
        [DispId(688)]
        public void Add_ManipulationDelta(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationDelta", _PageContent, DelphiObject, FunctionPointer);
        }
        
        [DispId(689)]
        public void Remove_ManipulationDelta(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationDelta", _PageContent, FunctionPointer);
        }
        
        [DispId(690)]
        public void Add_ManipulationDelta(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationDelta", _PageContent, DelphiObject, ADelegate);
        }
        
        [DispId(691)]
        public void Remove_ManipulationDelta(Delegate ADelegate)
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationDelta", _PageContent, ADelegate);
        }
        
        /// <summary>
        /// In WPF, ManipulationInertiaStarting is raised when contact is lifted and inertia begins.
        /// The same name string must appear in the add and the remove calls.
        /// </summary>
        [DispId(692)]
        public void Add_ManipulationInertiaStarting(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationInertiaStarting", _PageContent, DelphiObject, FunctionPointer);
        }
        
        [DispId(693)]
        public void Remove_ManipulationInertiaStarting(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationInertiaStarting", _PageContent, FunctionPointer);
        }
        
        [DispId(694)]
        public void Add_ManipulationInertiaStarting(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationInertiaStarting", _PageContent, DelphiObject, ADelegate);
        }
        
        [DispId(695)]
        public void Remove_ManipulationInertiaStarting(Delegate ADelegate)
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationInertiaStarting", _PageContent, ADelegate);
        }
        
        /// <summary>
        /// WPF raises ManipulationBoundaryFeedback when a manipulation goes past a boundary. It
        /// uses the same pointer and delegate registration scheme as the other connectors.
        /// </summary>
        [DispId(696)]
        public void Add_ManipulationBoundaryFeedback(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationBoundaryFeedback", _PageContent, DelphiObject, FunctionPointer);
        }
        
        [DispId(697)]
        public void Remove_ManipulationBoundaryFeedback(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationBoundaryFeedback", _PageContent, FunctionPointer);
        }
        
        [DispId(698)]
        public void Add_ManipulationBoundaryFeedback(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationBoundaryFeedback", _PageContent, DelphiObject, ADelegate);
        }
        
        [DispId(699)]
        public void Remove_ManipulationBoundaryFeedback(Delegate ADelegate)
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationBoundaryFeedback", _PageContent, ADelegate);
        }
        
        /// <summary>
        /// ManipulationCompleted ends a manipulation sequence in WPF. Callbacks registered here
        /// stay in the registry until removed with the matching pointer or delegate.
        /// </summary>
        [DispId(700)]
        public void Add_ManipulationCompleted(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationCompleted", _PageContent, DelphiObject, FunctionPointer);
        }
        
        [DispId(701)]
        public void Remove_ManipulationCompleted(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationCompleted", _PageContent, FunctionPointer);
        }
        
        [DispId(702)]
        public void Add_ManipulationCompleted(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ManipulationCompleted", _PageContent, DelphiObject, ADelegate);
        }
        
        [DispId(703)]
        public void Remove_ManipulationCompleted(Delegate ADelegate)
        {
             ClrEventCallbacks.Instance.UnRegisterEventCallBack("ManipulationCompleted", _PageContent, ADelegate);
        }
        
        #endregion Event Connectors

        #region Methods

        /// <summary>
        /// Loads or returns the page synchronously. With forceReload true, WPF reloads the page
        /// instead of reusing an already loaded one. The WPF result is turned into the wrapper
        /// FixedPage by a cast.
        /// </summary>
        [DispId(704)]
        public FixedPage GetPageRoot(bool forceReload)
        {
            return (FixedPage)_PageContent.GetPageRoot(forceReload);
        }

        /// <summary>
        /// Starts an asynchronous load and returns nothing; in WPF the loaded page is delivered
        /// through PageContent's GetPageRootCompleted event, not through this call.
        /// </summary>
        [DispId(705)]
        public void GetPageRootAsync(bool forceReload)
        {
            _PageContent.GetPageRootAsync(forceReload);
        }

        /// <summary>
        /// Stops an asynchronous load begun by GetPageRootAsync that has not yet completed.
        /// </summary>
        [DispId(706)]
        public void GetPageRootAsyncCancel()
        {
            _PageContent.GetPageRootAsyncCancel();
        }

        /// <summary>
        /// The wrapper serialization manager is cast to the WPF type before WPF decides whether the
        /// Child property should be written during designer serialization.
        /// </summary>
        [DispId(707)]
        public bool ShouldSerializeChild(VallaRel.Windows.Markup.XamlDesignerSerializationManager manager)
        {
            return _PageContent.ShouldSerializeChild((System.Windows.Markup.XamlDesignerSerializationManager)manager);
        }

        /// <summary>
        /// The ShouldSerialize methods in this class report WPF's decision on whether the named
        /// property should be written out when the element is serialized to XAML.
        /// </summary>
        [DispId(708)]
        public bool ShouldSerializeStyle()
        {
            return _PageContent.ShouldSerializeStyle();
        }

        /// <summary>
        /// In WPF this returns true when visuals were built from the template during this call and
        /// false when nothing was applied.
        /// </summary>
        [DispId(709)]
        public bool ApplyTemplate()
        {
            return _PageContent.ApplyTemplate();
        }

        [DispId(710)]
        public void OnApplyTemplate()
        {
            _PageContent.OnApplyTemplate();
        }

        /// <summary>
        /// The three BeginStoryboard overloads match WPF's own. HandoffBehavior is already the WPF
        /// enum and passes through unchanged. isControllable true lets the storyboard be paused or
        /// stopped later through this element.
        /// </summary>
        [DispId(711)]
        public void BeginStoryboard(VallaRel.Windows.Media.Animation.Storyboard storyboard)
        {
            _PageContent.BeginStoryboard((System.Windows.Media.Animation.Storyboard)storyboard);
        }

        [DispId(712)]
        public void BeginStoryboard(VallaRel.Windows.Media.Animation.Storyboard storyboard, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
        {
            _PageContent.BeginStoryboard((System.Windows.Media.Animation.Storyboard)storyboard, handoffBehavior);
        }

        [DispId(713)]
        public void BeginStoryboard(VallaRel.Windows.Media.Animation.Storyboard storyboard, System.Windows.Media.Animation.HandoffBehavior handoffBehavior, bool isControllable)
        {
            _PageContent.BeginStoryboard((System.Windows.Media.Animation.Storyboard)storyboard, handoffBehavior, isControllable);
        }

        [DispId(714)]
        public bool ShouldSerializeTriggers()
        {
            return _PageContent.ShouldSerializeTriggers();
        }

        [DispId(715)]
        public bool ShouldSerializeResources()
        {
            return _PageContent.ShouldSerializeResources();
        }

        /// <summary>
        /// The object and ClrObject overloads both unwrap the key, but only the ClrObject variant
        /// wraps the result with AsClrObject. WPF FindResource throws when the key is not found,
        /// while TryFindResource returns null instead.
        /// </summary>
        [DispId(716)]
        public object FindResource(object resourceKey)
        {
            return _PageContent.FindResource(VallaRel.Common.ClrUtils.UnwrapObject(resourceKey));
        }

        [DispId(717)]
        public ClrObject FindResource(ClrObject resourceKey)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_PageContent.FindResource(VallaRel.Common.ClrUtils.UnwrapObject(resourceKey)));
        }

        [DispId(718)]
        public object TryFindResource(object resourceKey)
        {
            return _PageContent.TryFindResource(VallaRel.Common.ClrUtils.UnwrapObject(resourceKey));
        }

        [DispId(719)]
        public ClrObject TryFindResource(ClrObject resourceKey)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_PageContent.TryFindResource(VallaRel.Common.ClrUtils.UnwrapObject(resourceKey)));
        }

        /// <summary>
        /// Links dp dynamically to the resource found under the unwrapped key, so later replacement
        /// of that resource reaches the property.
        /// </summary>
        [DispId(720)]
        public void SetResourceReference(DependencyProperty dp, object name)
        {
            _PageContent.SetResourceReference((System.Windows.DependencyProperty)dp, VallaRel.Common.ClrUtils.UnwrapObject(name));
        }

        [DispId(721)]
        public void SetResourceReference(DependencyProperty dp, ClrObject name)
        {
            _PageContent.SetResourceReference((System.Windows.DependencyProperty)dp, VallaRel.Common.ClrUtils.UnwrapObject(name));
        }

        /// <summary>
        /// WPF returns null when dp is not set by a Binding. The result is cast to the wrapper
        /// BindingExpression type.
        /// </summary>
        [DispId(722)]
        public VallaRel.Windows.Data.BindingExpression GetBindingExpression(DependencyProperty dp)
        {
            return (VallaRel.Windows.Data.BindingExpression)_PageContent.GetBindingExpression((System.Windows.DependencyProperty)dp);
        }

        /// <summary>
        /// Both SetBinding overloads attach a binding to dp on the wrapped element. This one takes
        /// a full BindingBase; the string overload below builds a Binding from a path on the data
        /// context.
        /// </summary>
        [DispId(723)]
        public VallaRel.Windows.Data.BindingExpressionBase SetBinding(DependencyProperty dp, VallaRel.Windows.Data.BindingBase binding)
        {
            return (VallaRel.Windows.Data.BindingExpressionBase)_PageContent.SetBinding((System.Windows.DependencyProperty)dp, (System.Windows.Data.BindingBase)binding);
        }

        [DispId(724)]
        public VallaRel.Windows.Data.BindingExpression SetBinding(DependencyProperty dp, string path)
        {
            return (VallaRel.Windows.Data.BindingExpression)_PageContent.SetBinding((System.Windows.DependencyProperty)dp, path);
        }

        [DispId(725)]
        public void BringIntoView()
        {
            _PageContent.BringIntoView();
        }

        [DispId(726)]
        public void BringIntoView(Rect targetRectangle)
        {
            _PageContent.BringIntoView((System.Windows.Rect)targetRectangle);
        }

        /// <summary>
        /// MoveFocus returns whether focus actually moved. PredictFocus only reports the element
        /// that would receive focus in the given direction, without moving it.
        /// </summary>
        [DispId(727)]
        public bool MoveFocus(VallaRel.Windows.Input.TraversalRequest request)
        {
            return _PageContent.MoveFocus((System.Windows.Input.TraversalRequest)request);
        }

        [DispId(728)]
        public DependencyObject PredictFocus(System.Windows.Input.FocusNavigationDirection direction)
        {
            return (DependencyObject)_PageContent.PredictFocus(direction);
        }

        /// <summary>
        /// BeginInit and EndInit bracket a batch of property changes and must be called as a pair,
        /// BeginInit first.
        /// </summary>
        [DispId(729)]
        public void BeginInit()
        {
            _PageContent.BeginInit();
        }

        [DispId(730)]
        public void EndInit()
        {
            _PageContent.EndInit();
        }

        /// <summary>
        /// scopedElement is unwrapped, so the WPF name scope stores the underlying object and not
        /// the wrapper, and FindName later returns that underlying object. WPF needs a name scope
        /// at or above this element for registration to work.
        /// </summary>
        [DispId(731)]
        public void RegisterName(string name, object scopedElement)
        {
            _PageContent.RegisterName(name, VallaRel.Common.ClrUtils.UnwrapObject(scopedElement));
        }

        [DispId(732)]
        public void RegisterName(string name, ClrObject scopedElement)
        {
            _PageContent.RegisterName(name, VallaRel.Common.ClrUtils.UnwrapObject(scopedElement));
        }

        [DispId(733)]
        public void UnregisterName(string name)
        {
            _PageContent.UnregisterName(name);
        }

        /// <summary>
        /// FindName returns the raw object registered under name.
        /// </summary>
        [DispId(734)]
        public object FindName(string name)
        {
            return _PageContent.FindName(name);
        }

        /// <summary>
        /// FindName_ has the same parameters as FindName, so it needs a distinct name; it returns
        /// the same lookup wrapped with AsClrObject. GetAnimationBaseValue_, GetValue_ and
        /// ReadLocalValue_ follow the same convention.
        /// </summary>
        [DispId(735)]
        public ClrObject FindName_(string name)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_PageContent.FindName(name));
        }

        [DispId(736)]
        public void UpdateDefaultStyle()
        {
            _PageContent.UpdateDefaultStyle();
        }

        /// <summary>
        /// Applies an AnimationClock already created elsewhere, unlike BeginAnimation, which takes
        /// a timeline. Both objects are cast to their WPF types first.
        /// </summary>
        [DispId(737)]
        public void ApplyAnimationClock(DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationClock clock)
        {
            _PageContent.ApplyAnimationClock((System.Windows.DependencyProperty)dp, (System.Windows.Media.Animation.AnimationClock)clock);
        }

        [DispId(738)]
        public void ApplyAnimationClock(DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationClock clock, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
        {
            _PageContent.ApplyAnimationClock((System.Windows.DependencyProperty)dp, (System.Windows.Media.Animation.AnimationClock)clock, handoffBehavior);
        }

        /// <summary>
        /// Starts animating dp with the timeline. The handoffBehavior overload decides whether the
        /// new animation replaces running ones or composes with them.
        /// </summary>
        [DispId(739)]
        public void BeginAnimation(DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationTimeline animation)
        {
            _PageContent.BeginAnimation((System.Windows.DependencyProperty)dp, (System.Windows.Media.Animation.AnimationTimeline)animation);
        }

        [DispId(740)]
        public void BeginAnimation(DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationTimeline animation, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
        {
            _PageContent.BeginAnimation((System.Windows.DependencyProperty)dp, (System.Windows.Media.Animation.AnimationTimeline)animation, handoffBehavior);
        }

        /// <summary>
        /// Returns the value dp would have with its animations ignored.
        /// </summary>
        [DispId(741)]
        public object GetAnimationBaseValue(DependencyProperty dp)
        {
            return _PageContent.GetAnimationBaseValue((System.Windows.DependencyProperty)dp);
        }

        [DispId(742)]
        public ClrObject GetAnimationBaseValue_(DependencyProperty dp)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_PageContent.GetAnimationBaseValue((System.Windows.DependencyProperty)dp));
        }

        [DispId(743)]
        public bool ShouldSerializeInputBindings()
        {
            return _PageContent.ShouldSerializeInputBindings();
        }

        [DispId(744)]
        public bool ShouldSerializeCommandBindings()
        {
            return _PageContent.ShouldSerializeCommandBindings();
        }

        /// <summary>
        /// WPF requires e.RoutedEvent to be set before the event is raised; the wrapper args are
        /// cast to WPF RoutedEventArgs.
        /// </summary>
        [DispId(745)]
        public void RaiseEvent(RoutedEventArgs e)
        {
            _PageContent.RaiseEvent((System.Windows.RoutedEventArgs)e);
        }

        /// <summary>
        /// handler is passed through without unwrapping, so it must already be a delegate of the
        /// type the routed event expects. With handledEventsToo true, it is also invoked for events
        /// already marked handled.
        /// </summary>
        [DispId(746)]
        public void AddHandler(RoutedEvent routedEvent, Delegate handler)
        {
            _PageContent.AddHandler((System.Windows.RoutedEvent)routedEvent, handler);
        }

        [DispId(747)]
        public void AddHandler(RoutedEvent routedEvent, Delegate handler, bool handledEventsToo)
        {
            _PageContent.AddHandler((System.Windows.RoutedEvent)routedEvent, handler, handledEventsToo);
        }

        [DispId(748)]
        public void RemoveHandler(RoutedEvent routedEvent, Delegate handler)
        {
            _PageContent.RemoveHandler((System.Windows.RoutedEvent)routedEvent, handler);
        }

        /// <summary>
        /// Adds this element's handlers for e's routed event to route, casting both wrapper
        /// arguments to WPF types.
        /// </summary>
        [DispId(749)]
        public void AddToEventRoute(EventRoute route, RoutedEventArgs e)
        {
            _PageContent.AddToEventRoute((System.Windows.EventRoute)route, (System.Windows.RoutedEventArgs)e);
        }

        /// <summary>
        /// The Invalidate methods only mark layout or rendering as dirty. The work runs on the next
        /// layout pass, or at once when UpdateLayout is called.
        /// </summary>
        [DispId(750)]
        public void InvalidateMeasure()
        {
            _PageContent.InvalidateMeasure();
        }

        [DispId(751)]
        public void InvalidateArrange()
        {
            _PageContent.InvalidateArrange();
        }

        [DispId(752)]
        public void InvalidateVisual()
        {
            _PageContent.InvalidateVisual();
        }

        /// <summary>
        /// In a manual layout pass Measure must come before Arrange, because Arrange relies on the
        /// desired size that Measure computes.
        /// </summary>
        [DispId(753)]
        public void Measure(Size availableSize)
        {
            _PageContent.Measure((System.Windows.Size)availableSize);
        }

        [DispId(754)]
        public void Arrange(Rect finalRect)
        {
            _PageContent.Arrange((System.Windows.Rect)finalRect);
        }

        [DispId(755)]
        public void UpdateLayout()
        {
            _PageContent.UpdateLayout();
        }

        /// <summary>
        /// The point is converted to a WPF Point, translated into relativeTo's coordinate space,
        /// and converted back to the wrapper Point.
        /// </summary>
        [DispId(756)]
        public VallaRel.Windows.Point TranslatePoint(VallaRel.Windows.Point point, UIElement relativeTo)
        {
            return (VallaRel.Windows.Point)_PageContent.TranslatePoint((System.Windows.Point)point, (System.Windows.UIElement)relativeTo);
        }

        /// <summary>
        /// The element found at point is wrapped as an IInputElement with ClrUtils.Wrap.
        /// </summary>
        [DispId(757)]
        public IInputElement InputHitTest(VallaRel.Windows.Point point)
        {
            return VallaRel.Common.ClrUtils.Wrap<IInputElement>(_PageContent.InputHitTest((System.Windows.Point)point));
        }

        /// <summary>
        /// WPF returns false when mouse capture could not be taken, for example when the element
        /// cannot receive input.
        /// </summary>
        [DispId(758)]
        public bool CaptureMouse()
        {
            return _PageContent.CaptureMouse();
        }

        [DispId(759)]
        public void ReleaseMouseCapture()
        {
            _PageContent.ReleaseMouseCapture();
        }

        [DispId(760)]
        public bool CaptureStylus()
        {
            return _PageContent.CaptureStylus();
        }

        [DispId(761)]
        public void ReleaseStylusCapture()
        {
            _PageContent.ReleaseStylusCapture();
        }

        /// <summary>
        /// In WPF this returns true when keyboard and logical focus were set on this element.
        /// </summary>
        [DispId(762)]
        public bool Focus()
        {
            return _PageContent.Focus();
        }

        /// <summary>
        /// touchDevice is cast to the WPF TouchDevice. Each device is captured and released
        /// separately; ReleaseAllTouchCaptures below releases every touch capture at once.
        /// </summary>
        [DispId(763)]
        public bool CaptureTouch(VallaRel.Windows.Input.TouchDevice touchDevice)
        {
            return _PageContent.CaptureTouch((System.Windows.Input.TouchDevice)touchDevice);
        }

        [DispId(764)]
        public bool ReleaseTouchCapture(VallaRel.Windows.Input.TouchDevice touchDevice)
        {
            return _PageContent.ReleaseTouchCapture((System.Windows.Input.TouchDevice)touchDevice);
        }

        [DispId(765)]
        public void ReleaseAllTouchCaptures()
        {
            _PageContent.ReleaseAllTouchCaptures();
        }

        /// <summary>
        /// Both checks walk the visual tree between this element and the other object.
        /// </summary>
        [DispId(766)]
        public bool IsAncestorOf(DependencyObject descendant)
        {
            return _PageContent.IsAncestorOf((System.Windows.DependencyObject)descendant);
        }

        [DispId(767)]
        public bool IsDescendantOf(DependencyObject ancestor)
        {
            return _PageContent.IsDescendantOf((System.Windows.DependencyObject)ancestor);
        }

        [DispId(768)]
        public DependencyObject FindCommonVisualAncestor(DependencyObject otherVisual)
        {
            return (DependencyObject)_PageContent.FindCommonVisualAncestor((System.Windows.DependencyObject)otherVisual);
        }

        /// <summary>
        /// WPF throws when ancestor is not actually a visual ancestor of this element.
        /// </summary>
        [DispId(769)]
        public VallaRel.Windows.Media.GeneralTransform TransformToAncestor(VallaRel.Windows.Media.Visual ancestor)
        {
            return (VallaRel.Windows.Media.GeneralTransform)_PageContent.TransformToAncestor((System.Windows.Media.Visual)ancestor);
        }

        /// <summary>
        /// The Visual3D overload returns a 2D-to-3D transform, cast to the wrapper
        /// GeneralTransform2DTo3D.
        /// </summary>
        [DispId(770)]
        public VallaRel.Windows.Media.Media3D.GeneralTransform2DTo3D TransformToAncestor(VallaRel.Windows.Media.Media3D.Visual3D ancestor)
        {
            return (VallaRel.Windows.Media.Media3D.GeneralTransform2DTo3D)_PageContent.TransformToAncestor((System.Windows.Media.Media3D.Visual3D)ancestor);
        }

        [DispId(771)]
        public VallaRel.Windows.Media.GeneralTransform TransformToDescendant(VallaRel.Windows.Media.Visual descendant)
        {
            return (VallaRel.Windows.Media.GeneralTransform)_PageContent.TransformToDescendant((System.Windows.Media.Visual)descendant);
        }

        [DispId(772)]
        public VallaRel.Windows.Media.GeneralTransform TransformToVisual(VallaRel.Windows.Media.Visual visual)
        {
            return (VallaRel.Windows.Media.GeneralTransform)_PageContent.TransformToVisual((System.Windows.Media.Visual)visual);
        }

        /// <summary>
        /// WPF needs the element to be connected to a presentation source for screen conversions
        /// and throws otherwise.
        /// </summary>
        [DispId(773)]
        public VallaRel.Windows.Point PointToScreen(VallaRel.Windows.Point point)
        {
            return (VallaRel.Windows.Point)_PageContent.PointToScreen((System.Windows.Point)point);
        }

        [DispId(774)]
        public VallaRel.Windows.Point PointFromScreen(VallaRel.Windows.Point point)
        {
            return (VallaRel.Windows.Point)_PageContent.PointFromScreen((System.Windows.Point)point);
        }

        /// <summary>
        /// The argument is unwrapped, so a wrapper around the same element compares equal to this
        /// one whenever UnwrapObject yields that underlying instance. GetHashCode is forwarded too,
        /// which keeps hashing consistent with this comparison.
        /// </summary>
        [DispId(775)]
        public override bool Equals(object obj)
        {
            return _PageContent.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(776)]
        public bool Equals(ClrObject obj)
        {
            return _PageContent.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(777)]
        public override int GetHashCode()
        {
            return _PageContent.GetHashCode();
        }

        /// <summary>
        /// Returns the effective value raw; GetValue_ returns the same value wrapped with
        /// AsClrObject.
        /// </summary>
        [DispId(778)]
        public object GetValue(DependencyProperty dp)
        {
            return _PageContent.GetValue((System.Windows.DependencyProperty)dp);
        }

        [DispId(779)]
        public ClrObject GetValue_(DependencyProperty dp)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_PageContent.GetValue((System.Windows.DependencyProperty)dp));
        }

        /// <summary>
        /// value is unwrapped so the WPF property stores the underlying object and not a wrapper.
        /// </summary>
        [DispId(780)]
        public void SetValue(DependencyProperty dp, object value)
        {
            _PageContent.SetValue((System.Windows.DependencyProperty)dp, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(781)]
        public void SetValue(DependencyProperty dp, ClrObject value)
        {
            _PageContent.SetValue((System.Windows.DependencyProperty)dp, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Changes the effective value without replacing its source, so an existing binding or
        /// style setter stays in place. SetValue, by contrast, sets a local value.
        /// </summary>
        [DispId(782)]
        public void SetCurrentValue(DependencyProperty dp, object value)
        {
            _PageContent.SetCurrentValue((System.Windows.DependencyProperty)dp, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(783)]
        public void SetCurrentValue(DependencyProperty dp, ClrObject value)
        {
            _PageContent.SetCurrentValue((System.Windows.DependencyProperty)dp, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// The DependencyPropertyKey overloads are the WPF route for setting read-only dependency
        /// properties.
        /// </summary>
        [DispId(784)]
        public void SetValue(DependencyPropertyKey key, object value)
        {
            _PageContent.SetValue((System.Windows.DependencyPropertyKey)key, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        [DispId(785)]
        public void SetValue(DependencyPropertyKey key, ClrObject value)
        {
            _PageContent.SetValue((System.Windows.DependencyPropertyKey)key, VallaRel.Common.ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Removes the local value, so the property falls back to style, inherited or default
        /// values.
        /// </summary>
        [DispId(786)]
        public void ClearValue(DependencyProperty dp)
        {
            _PageContent.ClearValue((System.Windows.DependencyProperty)dp);
        }

        [DispId(787)]
        public void ClearValue(DependencyPropertyKey key)
        {
            _PageContent.ClearValue((System.Windows.DependencyPropertyKey)key);
        }

        [DispId(788)]
        public void CoerceValue(DependencyProperty dp)
        {
            _PageContent.CoerceValue((System.Windows.DependencyProperty)dp);
        }

        [DispId(789)]
        public void InvalidateProperty(DependencyProperty dp)
        {
            _PageContent.InvalidateProperty((System.Windows.DependencyProperty)dp);
        }

        /// <summary>
        /// When dp has no local value, WPF returns DependencyProperty.UnsetValue rather than null.
        /// </summary>
        [DispId(790)]
        public object ReadLocalValue(DependencyProperty dp)
        {
            return _PageContent.ReadLocalValue((System.Windows.DependencyProperty)dp);
        }

        [DispId(791)]
        public ClrObject ReadLocalValue_(DependencyProperty dp)
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_PageContent.ReadLocalValue((System.Windows.DependencyProperty)dp));
        }

        /// <summary>
        /// Enumerates the properties that have a local value set on the wrapped element.
        /// </summary>
        [DispId(792)]
        public LocalValueEnumerator GetLocalValueEnumerator()
        {
            return (LocalValueEnumerator)_PageContent.GetLocalValueEnumerator();
        }

        /// <summary>
        /// CheckAccess returns false when called from a thread other than the one owning the
        /// element's dispatcher, and VerifyAccess throws there instead. Most calls in this class
        /// touch a WPF element and need that owning thread.
        /// </summary>
        [DispId(793)]
        public bool CheckAccess()
        {
            return _PageContent.CheckAccess();
        }

        [DispId(794)]
        public void VerifyAccess()
        {
            _PageContent.VerifyAccess();
        }

        /// <summary>
        /// Returns the wrapped element's text form, not a description of the wrapper.
        /// </summary>
        [DispId(795)]
        public override string ToString()
        {
            return _PageContent.ToString();
        }

        #endregion Methods

        #region Casts

        /// <summary>
        /// Each cast wraps the same _PageContent as a different wrapper type through ClrUtils.Wrap,
        /// so callers can reach base-class or interface members through that view. The element
        /// itself is not converted or copied.
        /// </summary>
        [DispId(796)]
        public FrameworkElement AsFrameworkElement()
        {
            return VallaRel.Common.ClrUtils.Wrap<FrameworkElement>(_PageContent);
        }

        [DispId(797)]
        public VallaRel.Windows.Media.Animation.IAnimatable AsIAnimatable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Media.Animation.IAnimatable>(_PageContent);
        }

        [DispId(798)]
        public IInputElement AsIInputElement()
        {
            return VallaRel.Common.ClrUtils.Wrap<IInputElement>(_PageContent);
        }

        [DispId(799)]
        public IFrameworkInputElement AsIFrameworkInputElement()
        {
            return VallaRel.Common.ClrUtils.Wrap<IFrameworkInputElement>(_PageContent);
        }

        #endregion Casts
    }
}
