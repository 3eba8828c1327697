/*
 * Forwards nearly every member here to the framework context menu held in _ContextMenu, so callers
 * that bind by dispatch identifier can drive it. Arguments arrive as this library's wrapper types
 * and become framework types through explicit casts or ClrUtils.UnwrapObject before the call.
 * Results return through casts, ClrUtils.AsClrObject or ClrUtils.Wrap. Members that take or return
 * an arbitrary object mostly come in pairs, one using System.Object and one using ClrObject.
 * Beyond _ContextMenu no state is kept, and a null _ContextMenu makes every forwarding member fail
 * with NullReferenceException.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Markup;
using System.ComponentModel;
using VallaRel.Common;
using VallaRel.Windows.Media.Media3D;
using VallaRel.Windows.Media.Animation;
using VallaRel.Windows.Controls.Primitives;
using VallaRel.Windows.Data;

namespace VallaRel.Windows.Controls
{
public partial class ContextMenu_Controls:
      IClrObject
{
	#region Methods and constructors
	/// <summary>
	/// DispId fixes the dispatch identifier a late-bound caller uses to reach the member; the
	/// values run consecutively from 766 to 868 with no repeats, so a new member needs an unused
	/// number, and renumbering breaks callers that cached an identifier.
	/// </summary>
	[System.Runtime.InteropServices.DispId(766)]
	public void BeginInit()
	{
	   // BeginInit and EndInit must be paired with BeginInit first, because the menu defers
	   // initialization work until EndInit.
	   _ContextMenu.BeginInit();
	}

	[System.Runtime.InteropServices.DispId(767)]
	public void EndInit()
	{
	   _ContextMenu.EndInit();
	}

	[System.Runtime.InteropServices.DispId(768)]
	public  bool IsItemItsOwnContainer(System.Object item)
    {
		// The candidate item is unwrapped first so the menu tests the framework object itself
		// rather than its wrapper.
		return _ContextMenu.IsItemItsOwnContainer(ClrUtils.UnwrapObject(item));
    }

	/// <summary>
	/// Same test for callers holding a ClrObject; both overloads pass through the same
	/// ClrUtils.UnwrapObject call.
	/// </summary>
	[System.Runtime.InteropServices.DispId(769)]
	public  bool IsItemItsOwnContainer(ClrObject item)
    {
		return _ContextMenu.IsItemItsOwnContainer(ClrUtils.UnwrapObject(item));
    }

	[System.Runtime.InteropServices.DispId(770)]
	public override string ToString()
	{
		// The text comes from the wrapped menu, so the wrapper's own type never appears in it.
		return _ContextMenu.ToString();
	}

	[System.Runtime.InteropServices.DispId(771)]
	public bool ShouldSerializeStyle()
	{
		// The ShouldSerialize members report whether the menu holds a value worth writing out for
		// that property.
		return _ContextMenu.ShouldSerializeStyle();
	}

	[System.Runtime.InteropServices.DispId(772)]
	public bool ApplyTemplate()
	{
		// Returns true only when this call built new visuals from the template, and false when the
		// tree already existed or no template applies.
		return _ContextMenu.ApplyTemplate();
	}

	[System.Runtime.InteropServices.DispId(773)]
	public void OnApplyTemplate()
	{
	   _ContextMenu.OnApplyTemplate();
	}

	[System.Runtime.InteropServices.DispId(774)]
	public void BeginStoryboard(VallaRel.Windows.Media.Animation.Storyboard storyboard)
	{
	   // The explicit cast turns this library's Storyboard into the framework Storyboard that the
	   // menu's BeginStoryboard accepts.
	   _ContextMenu.BeginStoryboard(((System.Windows.Media.Animation.Storyboard)storyboard));
	}

	[System.Runtime.InteropServices.DispId(775)]
	public void BeginStoryboard(VallaRel.Windows.Media.Animation.Storyboard storyboard, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
	{
	   // HandoffBehavior decides whether the new storyboard replaces running animations on the
	   // same properties or composes with them.
	   _ContextMenu.BeginStoryboard(((System.Windows.Media.Animation.Storyboard)storyboard), handoffBehavior);
	}

	[System.Runtime.InteropServices.DispId(776)]
	public void BeginStoryboard(VallaRel.Windows.Media.Animation.Storyboard storyboard, System.Windows.Media.Animation.HandoffBehavior handoffBehavior, bool isControllable)
	{
	   // isControllable must be true if the storyboard will be paused, resumed or stopped later;
	   // otherwise those later calls have no effect.
	   _ContextMenu.BeginStoryboard(((System.Windows.Media.Animation.Storyboard)storyboard), handoffBehavior, isControllable);
	}

	[System.Runtime.InteropServices.DispId(777)]
	public bool ShouldSerializeTriggers()
	{
		return _ContextMenu.ShouldSerializeTriggers();
	}

	[System.Runtime.InteropServices.DispId(778)]
	public bool ShouldSerializeResources()
	{
		return _ContextMenu.ShouldSerializeResources();
	}

	[System.Runtime.InteropServices.DispId(779)]
	public  System.Object FindResource(System.Object resourceKey)
    {
		// The framework FindResource throws when the key is not found anywhere up the resource
		// lookup path, so use TryFindResource when a miss is expected.
		return _ContextMenu.FindResource(ClrUtils.UnwrapObject(resourceKey));
    }

	[System.Runtime.InteropServices.DispId(780)]
	public  ClrObject FindResource(ClrObject resourceKey)
    {
		// Unwraps the key on the way in and passes the found resource through ClrUtils.AsClrObject
		// on the way out, so both sides stay in ClrObject form.
		return ClrUtils.AsClrObject(_ContextMenu.FindResource(ClrUtils.UnwrapObject(resourceKey)));
    }

	[System.Runtime.InteropServices.DispId(781)]
	public  System.Object TryFindResource(System.Object resourceKey)
    {
		// Unlike FindResource, a missing key yields null instead of an exception.
		return _ContextMenu.TryFindResource(ClrUtils.UnwrapObject(resourceKey));
    }

	[System.Runtime.InteropServices.DispId(782)]
	public  ClrObject TryFindResource(ClrObject resourceKey)
    {
		return ClrUtils.AsClrObject(_ContextMenu.TryFindResource(ClrUtils.UnwrapObject(resourceKey)));
    }

	[System.Runtime.InteropServices.DispId(783)]
	public void SetResourceReference(DependencyProperty dp, System.Object name)
	{
	   // Sets a dynamic reference, so the property keeps following the resource when the resource
	   // under that key is later replaced.
	   _ContextMenu.SetResourceReference(((System.Windows.DependencyProperty)dp), ClrUtils.UnwrapObject(name));
	}

	[System.Runtime.InteropServices.DispId(784)]
	public void SetResourceReference(DependencyProperty dp, ClrObject name)
	{
	   _ContextMenu.SetResourceReference(((System.Windows.DependencyProperty)dp), ClrUtils.UnwrapObject(name));
	}

	[System.Runtime.InteropServices.DispId(785)]
	public  BindingExpression GetBindingExpression(DependencyProperty dp)
    {
		// The framework result is cast to the BindingExpression type visible here before it is
		// returned.
		return (BindingExpression)_ContextMenu.GetBindingExpression(((System.Windows.DependencyProperty)dp));
    }

	[System.Runtime.InteropServices.DispId(786)]
	public  BindingExpressionBase SetBinding(DependencyProperty dp, BindingBase binding)
    {
		// The cast turns this library's BindingBase into the framework type, and the returned
		// expression is cast back the other way.
		return (BindingExpressionBase)_ContextMenu.SetBinding(((System.Windows.DependencyProperty)dp), ((System.Windows.Data.BindingBase)binding));
    }

	[System.Runtime.InteropServices.DispId(787)]
	public  BindingExpression SetBinding(DependencyProperty dp, System.String path)
    {
		// The path string creates a binding against the menu's DataContext without a separate
		// Binding object.
		return (BindingExpression)_ContextMenu.SetBinding(((System.Windows.DependencyProperty)dp), path);
    }

	[System.Runtime.InteropServices.DispId(788)]
	public void BringIntoView()
	{
	   _ContextMenu.BringIntoView();
	}

	[System.Runtime.InteropServices.DispId(789)]
	public void BringIntoView(Rect targetRectangle)
	{
	   // The rectangle is in the menu's own coordinates and names the part that scrolling
	   // ancestors should make visible.
	   _ContextMenu.BringIntoView(((System.Windows.Rect)targetRectangle));
	}

	[System.Runtime.InteropServices.DispId(790)]
	public bool MoveFocus(VallaRel.Windows.Input.TraversalRequest request)
	{
		// Returns whether focus actually moved; false means no element in the requested direction
		// could take focus.
		return _ContextMenu.MoveFocus(((System.Windows.Input.TraversalRequest)request));
	}

	[System.Runtime.InteropServices.DispId(791)]
	public DependencyObject PredictFocus(System.Windows.Input.FocusNavigationDirection direction)
	{
		// Only predicts the target element; focus itself does not move.
		return (DependencyObject)_ContextMenu.PredictFocus(direction);
	}

	[System.Runtime.InteropServices.DispId(792)]
	public void RegisterName(System.String name, System.Object scopedElement)
	{
	   // Registers the unwrapped element so that FindName on this name scope returns the framework
	   // object and not its wrapper.
	   _ContextMenu.RegisterName(name, ClrUtils.UnwrapObject(scopedElement));
	}

	[System.Runtime.InteropServices.DispId(793)]
	public void RegisterName(System.String name, ClrObject scopedElement)
	{
	   _ContextMenu.RegisterName(name, ClrUtils.UnwrapObject(scopedElement));
	}

	[System.Runtime.InteropServices.DispId(794)]
	public void UnregisterName(System.String name)
	{
	   _ContextMenu.UnregisterName(name);
	}

	[System.Runtime.InteropServices.DispId(795)]
	public System.Object FindName(System.String name)
	{
		// Returns the raw framework object, or null when no element is registered under that name.
		return _ContextMenu.FindName(name);
	}

	/// <summary>
	/// The trailing underscore is required because C# cannot overload on return type alone, and
	/// this form differs from FindName only in returning a ClrObject; GetAnimationBaseValue_,
	/// GetValue_ and ReadLocalValue_ follow the same rule.
	/// </summary>
	[System.Runtime.InteropServices.DispId(796)]
	public ClrObject FindName_(System.String name)
	{
		return ClrUtils.AsClrObject(_ContextMenu.FindName(name));
	}

	[System.Runtime.InteropServices.DispId(797)]
	public void UpdateDefaultStyle()
	{
	   _ContextMenu.UpdateDefaultStyle();
	}

	[System.Runtime.InteropServices.DispId(798)]
	public void ApplyAnimationClock(DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationClock clock)
	{
	   // Attaches an existing clock to the property, so the clock's owner controls the timing
	   // rather than this call.
	   _ContextMenu.ApplyAnimationClock(((System.Windows.DependencyProperty)dp), ((System.Windows.Media.Animation.AnimationClock)clock));
	}

	[System.Runtime.InteropServices.DispId(799)]
	public void ApplyAnimationClock(DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationClock clock, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
	{
	   _ContextMenu.ApplyAnimationClock(((System.Windows.DependencyProperty)dp), ((System.Windows.Media.Animation.AnimationClock)clock), handoffBehavior);
	}

	[System.Runtime.InteropServices.DispId(800)]
	public void BeginAnimation(DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationTimeline animation)
	{
	   // In the framework, passing a null animation removes the animations currently applied to
	   // the property.
	   _ContextMenu.BeginAnimation(((System.Windows.DependencyProperty)dp), ((System.Windows.Media.Animation.AnimationTimeline)animation));
	}

	[System.Runtime.InteropServices.DispId(801)]
	public void BeginAnimation(DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationTimeline animation, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
	{
	   _ContextMenu.BeginAnimation(((System.Windows.DependencyProperty)dp), ((System.Windows.Media.Animation.AnimationTimeline)animation), handoffBehavior);
	}

	[System.Runtime.InteropServices.DispId(802)]
	public  System.Object GetAnimationBaseValue(DependencyProperty dp)
    {
		// Returns the property value as it would be with no animation applied.
		return _ContextMenu.GetAnimationBaseValue(((System.Windows.DependencyProperty)dp));
    }

	[System.Runtime.InteropServices.DispId(803)]
	public  ClrObject GetAnimationBaseValue_(DependencyProperty dp)
    {
		return ClrUtils.AsClrObject(_ContextMenu.GetAnimationBaseValue(((System.Windows.DependencyProperty)dp)));
    }

	[System.Runtime.InteropServices.DispId(804)]
	public bool ShouldSerializeInputBindings()
	{
		return _ContextMenu.ShouldSerializeInputBindings();
	}

	[System.Runtime.InteropServices.DispId(805)]
	public bool ShouldSerializeCommandBindings()
	{
		return _ContextMenu.ShouldSerializeCommandBindings();
	}

	[System.Runtime.InteropServices.DispId(806)]
	public void RaiseEvent(RoutedEventArgs e)
	{
	   // The routed event travels the route chosen by the event's RoutingStrategy starting at this
	   // menu.
	   _ContextMenu.RaiseEvent(((System.Windows.RoutedEventArgs)e));
	}

	[System.Runtime.InteropServices.DispId(807)]
	public void AddHandler(RoutedEvent routedEvent, Delegate handler)
	{
	   // The handler delegate must match the routed event's handler type, or the framework rejects
	   // it.
	   _ContextMenu.AddHandler(((System.Windows.RoutedEvent)routedEvent), ((System.Delegate)handler));
	}

	[System.Runtime.InteropServices.DispId(808)]
	public void AddHandler(RoutedEvent routedEvent, Delegate handler, bool handledEventsToo)
	{
	   // With handledEventsToo true, the handler also runs for events that an earlier handler
	   // already marked as handled.
	   _ContextMenu.AddHandler(((System.Windows.RoutedEvent)routedEvent), ((System.Delegate)handler), handledEventsToo);
	}

	[System.Runtime.InteropServices.DispId(809)]
	public void RemoveHandler(RoutedEvent routedEvent, Delegate handler)
	{
	   _ContextMenu.RemoveHandler(((System.Windows.RoutedEvent)routedEvent), ((System.Delegate)handler));
	}

	[System.Runtime.InteropServices.DispId(810)]
	public void AddToEventRoute(EventRoute route, RoutedEventArgs e)
	{
	   // Appends this menu's handlers for the event to the route being built.
	   _ContextMenu.AddToEventRoute(((System.Windows.EventRoute)route), ((System.Windows.RoutedEventArgs)e));
	}

	[System.Runtime.InteropServices.DispId(811)]
	public void InvalidateMeasure()
	{
	   // The Invalidate members only mark work for the next layout or render pass; nothing is
	   // recomputed during the call.
	   _ContextMenu.InvalidateMeasure();
	}

	[System.Runtime.InteropServices.DispId(812)]
	public void InvalidateArrange()
	{
	   _ContextMenu.InvalidateArrange();
	}

	[System.Runtime.InteropServices.DispId(813)]
	public void InvalidateVisual()
	{
	   _ContextMenu.InvalidateVisual();
	}

	[System.Runtime.InteropServices.DispId(814)]
	public void Measure(Size availableSize)
	{
	   // Measure has to run before Arrange, since Arrange uses the size that Measure computed.
	   _ContextMenu.Measure(((System.Windows.Size)availableSize));
	}

	[System.Runtime.InteropServices.DispId(815)]
	public void Arrange(Rect finalRect)
	{
	   _ContextMenu.Arrange(((System.Windows.Rect)finalRect));
	}

	[System.Runtime.InteropServices.DispId(816)]
	public void UpdateLayout()
	{
	   // Forces any pending measure and arrange work to finish right away instead of waiting for
	   // the next pass.
	   _ContextMenu.UpdateLayout();
	}

	[System.Runtime.InteropServices.DispId(817)]
	public Point TranslatePoint(Point point, UIElement relativeTo)
	{
		// Converts a point from the menu's coordinate space into the coordinate space of
		// relativeTo.
		return (Point)_ContextMenu.TranslatePoint(((System.Windows.Point)point), ((System.Windows.UIElement)relativeTo));
	}

	[System.Runtime.InteropServices.DispId(818)]
	public  IInputElement InputHitTest(Point point)
    {
		// ClrUtils.Wrap is used here instead of a cast, because C# forbids user-defined
		// conversions to interface types and the result is an interface.
		return ClrUtils.Wrap<IInputElement>(_ContextMenu.InputHitTest(((System.Windows.Point)point)));
    }

	[System.Runtime.InteropServices.DispId(819)]
	public bool CaptureMouse()
	{
		// Returns false when capture could not be taken, for example when the menu is disabled.
		return _ContextMenu.CaptureMouse();
	}

	[System.Runtime.InteropServices.DispId(820)]
	public void ReleaseMouseCapture()
	{
	   _ContextMenu.ReleaseMouseCapture();
	}

	[System.Runtime.InteropServices.DispId(821)]
	public bool CaptureStylus()
	{
		return _ContextMenu.CaptureStylus();
	}

	[System.Runtime.InteropServices.DispId(822)]
	public void ReleaseStylusCapture()
	{
	   _ContextMenu.ReleaseStylusCapture();
	}

	[System.Runtime.InteropServices.DispId(823)]
	public bool Focus()
	{
		return _ContextMenu.Focus();
	}

	[System.Runtime.InteropServices.DispId(824)]
	public  bool CaptureTouch(VallaRel.Windows.Input.TouchDevice touchDevice)
    {
		// Capture and release return whether the change took effect for that one touch device.
		return _ContextMenu.CaptureTouch(((System.Windows.Input.TouchDevice)touchDevice));
    }

	[System.Runtime.InteropServices.DispId(825)]
	public  bool ReleaseTouchCapture(VallaRel.Windows.Input.TouchDevice touchDevice)
    {
		return _ContextMenu.ReleaseTouchCapture(((System.Windows.Input.TouchDevice)touchDevice));
    }

	[System.Runtime.InteropServices.DispId(826)]
	public void ReleaseAllTouchCaptures()
	{
	   // Releases every touch capture the menu holds, whatever the device.
	   _ContextMenu.ReleaseAllTouchCaptures();
	}

	[System.Runtime.InteropServices.DispId(827)]
	public  bool IsAncestorOf(DependencyObject descendant)
    {
		// Walks the visual tree, not the logical tree.
		return _ContextMenu.IsAncestorOf(((System.Windows.DependencyObject)descendant));
    }

	[System.Runtime.InteropServices.DispId(828)]
	public  bool IsDescendantOf(DependencyObject ancestor)
    {
		return _ContextMenu.IsDescendantOf(((System.Windows.DependencyObject)ancestor));
    }

	[System.Runtime.InteropServices.DispId(829)]
	public  DependencyObject FindCommonVisualAncestor(DependencyObject otherVisual)
    {
		// Returns null when the two visuals share no visual ancestor.
		return (DependencyObject)_ContextMenu.FindCommonVisualAncestor(((System.Windows.DependencyObject)otherVisual));
    }

	[System.Runtime.InteropServices.DispId(830)]
	public  VallaRel.Windows.Media.GeneralTransform TransformToAncestor(VallaRel.Windows.Media.Visual ancestor)
    {
		// The framework transform is cast to this library's GeneralTransform before it is
		// returned.
		return (VallaRel.Windows.Media.GeneralTransform)_ContextMenu.TransformToAncestor(((System.Windows.Media.Visual)ancestor));
    }

	[System.Runtime.InteropServices.DispId(831)]
	public  GeneralTransform2DTo3D TransformToAncestor(VallaRel.Windows.Media.Media3D.Visual3D ancestor)
    {
		// Used when the ancestor is 3D content, so the returned transform maps 2D points into that
		// 3D space.
		return (GeneralTransform2DTo3D)_ContextMenu.TransformToAncestor(((System.Windows.Media.Media3D.Visual3D)ancestor));
    }

	[System.Runtime.InteropServices.DispId(832)]
	public  VallaRel.Windows.Media.GeneralTransform TransformToDescendant(VallaRel.Windows.Media.Visual descendant)
    {
		return (VallaRel.Windows.Media.GeneralTransform)_ContextMenu.TransformToDescendant(((System.Windows.Media.Visual)descendant));
    }

	[System.Runtime.InteropServices.DispId(833)]
	public  VallaRel.Windows.Media.GeneralTransform TransformToVisual(VallaRel.Windows.Media.Visual visual)
    {
		return (VallaRel.Windows.Media.GeneralTransform)_ContextMenu.TransformToVisual(((System.Windows.Media.Visual)visual));
    }

	[System.Runtime.InteropServices.DispId(834)]
	public Point PointToScreen(Point point)
	{
		// Both screen conversions throw when the menu is not connected to a presentation source
		// such as an open window.
		return (Point)_ContextMenu.PointToScreen(((System.Windows.Point)point));
	}

	[System.Runtime.InteropServices.DispId(835)]
	public Point PointFromScreen(Point point)
	{
		return (Point)_ContextMenu.PointFromScreen(((System.Windows.Point)point));
	}

	[System.Runtime.InteropServices.DispId(836)]
	public override bool Equals(System.Object obj)
	{
		// Compares the wrapped menu with the unwrapped argument, so equality is decided by the
		// framework object rather than by the wrapper.
		return _ContextMenu.Equals(ClrUtils.UnwrapObject(obj));
	}

	[System.Runtime.InteropServices.DispId(837)]
	public bool Equals(ClrObject obj)
	{
		// Same comparison for callers holding a ClrObject.
		return _ContextMenu.Equals(ClrUtils.UnwrapObject(obj));
	}

	[System.Runtime.InteropServices.DispId(838)]
	public override int GetHashCode()
	{
		// Uses the wrapped menu's hash, which keeps it consistent with the forwarding Equals
		// above.
		return _ContextMenu.GetHashCode();
	}

	[System.Runtime.InteropServices.DispId(839)]
	public  System.Object GetValue(DependencyProperty dp)
    {
		// Returns the effective value after styles, bindings and animations are applied, not just
		// the locally set value.
		return _ContextMenu.GetValue(((System.Windows.DependencyProperty)dp));
    }

	[System.Runtime.InteropServices.DispId(840)]
	public  ClrObject GetValue_(DependencyProperty dp)
    {
		return ClrUtils.AsClrObject(_ContextMenu.GetValue(((System.Windows.DependencyProperty)dp)));
    }

	[System.Runtime.InteropServices.DispId(841)]
	public void SetValue(DependencyProperty dp, System.Object value)
	{
	   // The value is unwrapped so the dependency property stores the framework object and its
	   // type check runs against it.
	   _ContextMenu.SetValue(((System.Windows.DependencyProperty)dp), ClrUtils.UnwrapObject(value));
	}

	[System.Runtime.InteropServices.DispId(842)]
	public void SetValue(DependencyProperty dp, ClrObject value)
	{
	   _ContextMenu.SetValue(((System.Windows.DependencyProperty)dp), ClrUtils.UnwrapObject(value));
	}

	[System.Runtime.InteropServices.DispId(843)]
	public void SetCurrentValue(DependencyProperty dp, System.Object value)
	{
	   // Changes the effective value but keeps the value source, so an existing binding or style
	   // setter stays in place.
	   _ContextMenu.SetCurrentValue(((System.Windows.DependencyProperty)dp), ClrUtils.UnwrapObject(value));
	}

	[System.Runtime.InteropServices.DispId(844)]
	public void SetCurrentValue(DependencyProperty dp, ClrObject value)
	{
	   _ContextMenu.SetCurrentValue(((System.Windows.DependencyProperty)dp), ClrUtils.UnwrapObject(value));
	}

	[System.Runtime.InteropServices.DispId(845)]
	public void SetValue(DependencyPropertyKey key, System.Object value)
	{
	   // The key form is the only way to set a read-only dependency property; the
	   // DependencyProperty overload rejects read-only properties.
	   _ContextMenu.SetValue(((System.Windows.DependencyPropertyKey)key), ClrUtils.UnwrapObject(value));
	}

	[System.Runtime.InteropServices.DispId(846)]
	public void SetValue(DependencyPropertyKey key, ClrObject value)
	{
	   _ContextMenu.SetValue(((System.Windows.DependencyPropertyKey)key), ClrUtils.UnwrapObject(value));
	}

	[System.Runtime.InteropServices.DispId(847)]
	public void ClearValue(DependencyProperty dp)
	{
	   // Removes only the local value; style, inherited or default values then take effect again.
	   _ContextMenu.ClearValue(((System.Windows.DependencyProperty)dp));
	}

	[System.Runtime.InteropServices.DispId(848)]
	public void ClearValue(DependencyPropertyKey key)
	{
	   _ContextMenu.ClearValue(((System.Windows.DependencyPropertyKey)key));
	}

	[System.Runtime.InteropServices.DispId(849)]
	public void CoerceValue(DependencyProperty dp)
	{
	   // Reruns the property's coercion callback against its current base value.
	   _ContextMenu.CoerceValue(((System.Windows.DependencyProperty)dp));
	}

	[System.Runtime.InteropServices.DispId(850)]
	public void InvalidateProperty(DependencyProperty dp)
	{
	   _ContextMenu.InvalidateProperty(((System.Windows.DependencyProperty)dp));
	}

	[System.Runtime.InteropServices.DispId(851)]
	public  System.Object ReadLocalValue(DependencyProperty dp)
    {
		// Returns DependencyProperty.UnsetValue when the property has no local value.
		return _ContextMenu.ReadLocalValue(((System.Windows.DependencyProperty)dp));
    }

	[System.Runtime.InteropServices.DispId(852)]
	public  ClrObject ReadLocalValue_(DependencyProperty dp)
    {
		return ClrUtils.AsClrObject(_ContextMenu.ReadLocalValue(((System.Windows.DependencyProperty)dp)));
    }

	[System.Runtime.InteropServices.DispId(853)]
	public  LocalValueEnumerator GetLocalValueEnumerator()
    {
		// The enumerator lists only properties that have a local value set.
		return (LocalValueEnumerator)_ContextMenu.GetLocalValueEnumerator();
    }

	[System.Runtime.InteropServices.DispId(854)]
	public System.Boolean CheckAccess()
	{
		// True only when the caller is on the thread that owns the menu's dispatcher.
		return _ContextMenu.CheckAccess();
	}

	[System.Runtime.InteropServices.DispId(855)]
	public void VerifyAccess()
	{
	   // Throws InvalidOperationException when the caller is on any other thread.
	   _ContextMenu.VerifyAccess();
	}

	[System.Runtime.InteropServices.DispId(856)]
	public VallaRel.Windows.Controls.Primitives.MenuBase AsMenuBase()
	{
		// Each As member wraps the same menu object as a different view; none of them copies or
		// changes the menu.
		return ClrUtils.Wrap<VallaRel.Windows.Controls.Primitives.MenuBase>(_ContextMenu);
	}

	[System.Runtime.InteropServices.DispId(857)]
	public VallaRel.Windows.Media.Animation.IAnimatable AsIAnimatable()
	{
		return ClrUtils.Wrap<VallaRel.Windows.Media.Animation.IAnimatable>(_ContextMenu);
	}

	[System.Runtime.InteropServices.DispId(858)]
	public VallaRel.Windows.IInputElement AsIInputElement()
	{
		return ClrUtils.Wrap<VallaRel.Windows.IInputElement>(_ContextMenu);
	}

	[System.Runtime.InteropServices.DispId(859)]
	public VallaRel.Windows.IFrameworkInputElement AsIFrameworkInputElement()
	{
		return ClrUtils.Wrap<VallaRel.Windows.IFrameworkInputElement>(_ContextMenu);
	}

	[System.Runtime.InteropServices.DispId(860)]
	public VallaRel.ComponentModel.ISupportInitialize AsISupportInitialize()
	{
		return ClrUtils.Wrap<VallaRel.ComponentModel.ISupportInitialize>(_ContextMenu);
	}

	[System.Runtime.InteropServices.DispId(861)]
	public VallaRel.Windows.Markup.IQueryAmbient AsIQueryAmbient()
	{
		return ClrUtils.Wrap<VallaRel.Windows.Markup.IQueryAmbient>(_ContextMenu);
	}

	[System.Runtime.InteropServices.DispId(862)]
	public VallaRel.Windows.Markup.IAddChild AsIAddChild()
	{
		return ClrUtils.Wrap<VallaRel.Windows.Markup.IAddChild>(_ContextMenu);
	}

	[System.Runtime.InteropServices.DispId(863)]
	public VallaRel.Windows.Controls.Primitives.IContainItemStorage AsIContainItemStorage()
	{
		return ClrUtils.Wrap<VallaRel.Windows.Controls.Primitives.IContainItemStorage>(_ContextMenu);
	}

	[System.Runtime.InteropServices.DispId(864)]
	public new  Type GetType()
    {
		// Hides object.GetType with new and returns the wrapped menu's runtime type, not this
		// wrapper's.
		return (Type)_ContextMenu.GetType();
    }

	[System.Runtime.InteropServices.DispId(865)]
	public Type GetWrappedType()
	{
		// base.GetType is the non-virtual object.GetType, so this returns the runtime type of this
		// wrapper instance.
		return (Type)base.GetType();
	}

	[System.Runtime.InteropServices.DispId(866)]
	public  Object Unwrap()
    {
		// Hands out the field itself, so changes through the result affect the menu that this
		// wrapper forwards to.
		return _ContextMenu;
    }

	[System.Runtime.InteropServices.DispId(867)]
	public  IntPtr AsPointer()
    {
		// The pointer comes from ClrUtils and refers to the wrapped menu, not to this wrapper.
		return ClrUtils.AsPointer(_ContextMenu);
    }

	[System.Runtime.InteropServices.DispId(868)]
	public  ClrObject AsClrObject()
    {
		// Gives the wrapped menu in the same ClrObject form that the ClrObject overloads above
		// accept.
		return ClrUtils.AsClrObject(_ContextMenu);
    }


	#endregion
}
}
