/*
 * Exposes a WPF ItemsControl to late-bound dispatch callers by forwarding most members to the
 * instance held in _ItemsControl, each tagged with its own DispId. Arguments that may be wrappers
 * pass through ClrUtils.UnwrapObject before reaching WPF. Results that callers may want in wrapped
 * form pass through ClrUtils.Wrap or ClrUtils.AsClrObject, and the trailing-underscore methods
 * offer a ClrObject form beside the raw one. The As methods and IClrObject members give other
 * views of the same underlying control. ItemsControlHelper turns ItemsControl's static dependency
 * properties and static methods into instance members, so a caller holding a helper can reach them
 * through dispatch.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;

using VallaRel.Common;
using VallaRel.Windows.Input;
using VallaRel.Windows.Media;
using VallaRel.Windows.Media.Animation;
using VallaRel.Windows.Media.Media3D;

namespace VallaRel.Windows.Controls
{
	/// <summary>Clr-equivalent of <see cref="System.Windows.Controls.ItemsControl"/></summary>
	public partial class ItemsControl : IClrObject
	{
		// Methods
		#region Methods - Calls to _ItemsControl

		[DispId(774)]
		public void UpdateDefaultStyle() { this._ItemsControl.UpdateDefaultStyle(); }

		[DispId(775)]
		public void ApplyAnimationClock(DependencyProperty dp, AnimationClock clock) { this._ItemsControl.ApplyAnimationClock(dp, clock); }

		/// <summary>
		/// handoffBehavior decides whether the clock replaces animations already running on dp
		/// (SnapshotAndReplace) or is queued after them (Compose).
		/// </summary>
		[DispId(776)]
		public void ApplyAnimationClock(DependencyProperty dp, AnimationClock clock, global::System.Windows.Media.Animation.HandoffBehavior handoffBehavior) { this._ItemsControl.ApplyAnimationClock(dp, clock, handoffBehavior); }

		/// <summary>
		/// BeginAnimation builds the clock from the timeline itself, unlike ApplyAnimationClock,
		/// which takes a clock the caller has already created.
		/// </summary>
		[DispId(777)]
		public void BeginAnimation(DependencyProperty dp, AnimationTimeline animation) { this._ItemsControl.BeginAnimation(dp, animation); }

		[DispId(778)]
		public void BeginAnimation(DependencyProperty dp, AnimationTimeline animation, global::System.Windows.Media.Animation.HandoffBehavior handoffBehavior) { this._ItemsControl.BeginAnimation(dp, animation, handoffBehavior); }

		/// <summary>
		/// Returns dp's value as it would be with no animation applied, which can differ from
		/// GetValue while an animation runs.
		/// </summary>
		[DispId(779)]
		public object GetAnimationBaseValue(DependencyProperty dp) { return this._ItemsControl.GetAnimationBaseValue(dp); }

		/// <summary>
		/// Same lookup as GetAnimationBaseValue, but the result passes through ClrUtils.AsClrObject
		/// so the caller receives a ClrObject; GetValue_ and ReadLocalValue_ follow the same
		/// underscore pattern.
		/// </summary>
		[DispId(780)]
		public ClrObject GetAnimationBaseValue_(DependencyProperty dp) { return ClrUtils.AsClrObject(this._ItemsControl.GetAnimationBaseValue(dp)); }

		[DispId(781)]
		public bool ShouldSerializeInputBindings() { return this._ItemsControl.ShouldSerializeInputBindings(); }

		[DispId(782)]
		public bool ShouldSerializeCommandBindings() { return this._ItemsControl.ShouldSerializeCommandBindings(); }

		/// <summary>
		/// WPF routes the event named by e.RoutedEvent starting from this element, so that field
		/// must be set before the call.
		/// </summary>
		[DispId(783)]
		public void RaiseEvent(RoutedEventArgs e) { this._ItemsControl.RaiseEvent(e); }

		[DispId(784)]
		public void AddHandler(RoutedEvent routedEvent, Delegate handler) { this._ItemsControl.AddHandler(routedEvent, handler); }

		/// <summary>
		/// With handledEventsToo true, the handler also runs for events that an earlier handler
		/// already marked Handled; the two-argument overload leaves that off.
		/// </summary>
		[DispId(785)]
		public void AddHandler(RoutedEvent routedEvent, Delegate handler, bool handledEventsToo) { this._ItemsControl.AddHandler(routedEvent, handler, handledEventsToo); }

		[DispId(786)]
		public void RemoveHandler(RoutedEvent routedEvent, Delegate handler) { this._ItemsControl.RemoveHandler(routedEvent, handler); }

		[DispId(787)]
		public void AddToEventRoute(EventRoute route, RoutedEventArgs e) { this._ItemsControl.AddToEventRoute(route, e); }

		/// <summary>
		/// The Invalidate calls only mark the element dirty; the layout pass runs later, or at once
		/// when UpdateLayout is called.
		/// </summary>
		[DispId(788)]
		public void InvalidateMeasure() { this._ItemsControl.InvalidateMeasure(); }

		[DispId(789)]
		public void InvalidateArrange() { this._ItemsControl.InvalidateArrange(); }

		[DispId(790)]
		public void InvalidateVisual() { this._ItemsControl.InvalidateVisual(); }

		/// <summary>
		/// Measure must run before Arrange in a layout pass, since Arrange relies on the
		/// DesiredSize that Measure sets.
		/// </summary>
		[DispId(791)]
		public void Measure(Size availableSize) { this._ItemsControl.Measure(availableSize); }

		[DispId(792)]
		public void Arrange(Rect finalRect) { this._ItemsControl.Arrange(finalRect); }

		[DispId(793)]
		public void UpdateLayout() { this._ItemsControl.UpdateLayout(); }

		[DispId(794)]
		public Point TranslatePoint(Point point, UIElement relativeTo) { return this._ItemsControl.TranslatePoint(point, relativeTo); }

		/// <summary>
		/// The hit-test result is returned through ClrUtils.Wrap rather than as the raw WPF
		/// element.
		/// </summary>
		[DispId(795)]
		public IInputElement InputHitTest(Point point) { return ClrUtils.Wrap<IInputElement>(this._ItemsControl.InputHitTest(point)); }

		/// <summary>
		/// Returns false when capture could not be taken; a successful capture lasts until
		/// ReleaseMouseCapture or until WPF takes it away.
		/// </summary>
		[DispId(796)]
		public bool CaptureMouse() { return this._ItemsControl.CaptureMouse(); }

		[DispId(797)]
		public void ReleaseMouseCapture() { this._ItemsControl.ReleaseMouseCapture(); }

		[DispId(798)]
		public bool CaptureStylus() { return this._ItemsControl.CaptureStylus(); }

		[DispId(799)]
		public void ReleaseStylusCapture() { this._ItemsControl.ReleaseStylusCapture(); }

		[DispId(800)]
		public bool Focus() { return this._ItemsControl.Focus(); }

		/// <summary>
		/// Touch capture is held per device, so it is released through ReleaseTouchCapture with the
		/// same device, or through ReleaseAllTouchCaptures.
		/// </summary>
		[DispId(801)]
		public bool CaptureTouch(TouchDevice touchDevice) { return this._ItemsControl.CaptureTouch(touchDevice); }

		[DispId(802)]
		public bool ReleaseTouchCapture(TouchDevice touchDevice) { return this._ItemsControl.ReleaseTouchCapture(touchDevice); }

		[DispId(803)]
		public void ReleaseAllTouchCaptures() { this._ItemsControl.ReleaseAllTouchCaptures(); }

		[DispId(804)]
		public bool IsAncestorOf(DependencyObject descendant) { return this._ItemsControl.IsAncestorOf(descendant); }

		[DispId(805)]
		public bool IsDescendantOf(DependencyObject ancestor) { return this._ItemsControl.IsDescendantOf(ancestor); }

		[DispId(806)]
		public DependencyObject FindCommonVisualAncestor(DependencyObject otherVisual) { return (DependencyObject)this._ItemsControl.FindCommonVisualAncestor(otherVisual); }

		[DispId(807)]
		public GeneralTransform TransformToAncestor(Visual ancestor) { return this._ItemsControl.TransformToAncestor(ancestor); }

		/// <summary>
		/// This overload takes a Visual3D ancestor and yields a 2D-to-3D transform, unlike the
		/// Visual overload above.
		/// </summary>
		[DispId(808)]
		public GeneralTransform2DTo3D TransformToAncestor(Visual3D ancestor) { return this._ItemsControl.TransformToAncestor(ancestor); }

		[DispId(809)]
		public GeneralTransform TransformToDescendant(Visual descendant) { return this._ItemsControl.TransformToDescendant(descendant); }

		[DispId(810)]
		public GeneralTransform TransformToVisual(Visual visual) { return this._ItemsControl.TransformToVisual(visual); }

		[DispId(811)]
		public Point PointToScreen(Point point) { return (Point)this._ItemsControl.PointToScreen(point); }

		[DispId(812)]
		public Point PointFromScreen(Point point) { return (Point)this._ItemsControl.PointFromScreen(point); }

		/// <summary>
		/// The argument is unwrapped first, so either a wrapper around the same WPF control or the
		/// raw control itself compares equal to this one.
		/// </summary>
		[DispId(813)]
		public override bool Equals(object obj) { return this._ItemsControl.Equals(ClrUtils.UnwrapObject(obj)); }

		[DispId(814)]
		public bool Equals(ClrObject obj) { return this._ItemsControl.Equals(ClrUtils.UnwrapObject(obj)); }

		/// <summary>
		/// Delegating the hash to _ItemsControl keeps it consistent with Equals, which also
		/// compares the underlying control.
		/// </summary>
		[DispId(815)]
		public override int GetHashCode() { return this._ItemsControl.GetHashCode(); }

		[DispId(816)]
		public object GetValue(DependencyProperty dp) { return this._ItemsControl.GetValue(dp); }

		[DispId(817)]
		public ClrObject GetValue_(DependencyProperty dp) { return ClrUtils.AsClrObject(this._ItemsControl.GetValue(dp)); }

		/// <summary>
		/// value passes through ClrUtils.UnwrapObject, so passing a wrapper stores the underlying
		/// object on dp; the ClrObject overload below does the same.
		/// </summary>
		[DispId(818)]
		public void SetValue(DependencyProperty dp, object value) { this._ItemsControl.SetValue(dp, ClrUtils.UnwrapObject(value)); }

		[DispId(819)]
		public void SetValue(DependencyProperty dp, ClrObject value) { this._ItemsControl.SetValue(dp, ClrUtils.UnwrapObject(value)); }

		/// <summary>
		/// SetCurrentValue changes the effective value without replacing a binding or other value
		/// source on dp, unlike SetValue.
		/// </summary>
		[DispId(820)]
		public void SetCurrentValue(DependencyProperty dp, object value) { this._ItemsControl.SetCurrentValue(dp, ClrUtils.UnwrapObject(value)); }

		[DispId(821)]
		public void SetCurrentValue(DependencyProperty dp, ClrObject value) { this._ItemsControl.SetCurrentValue(dp, ClrUtils.UnwrapObject(value)); }

		/// <summary>
		/// The key overloads set read-only dependency properties, which cannot be written through
		/// their public DependencyProperty.
		/// </summary>
		[DispId(822)]
		public void SetValue(DependencyPropertyKey key, object value) { this._ItemsControl.SetValue(key, ClrUtils.UnwrapObject(value)); }

		[DispId(823)]
		public void SetValue(DependencyPropertyKey key, ClrObject value) { this._ItemsControl.SetValue(key, ClrUtils.UnwrapObject(value)); }

		[DispId(824)]
		public void ClearValue(DependencyProperty dp) { this._ItemsControl.ClearValue(dp); }

		[DispId(825)]
		public void ClearValue(DependencyPropertyKey key) { this._ItemsControl.ClearValue(key); }

		[DispId(826)]
		public void CoerceValue(DependencyProperty dp) { this._ItemsControl.CoerceValue(dp); }

		[DispId(827)]
		public void InvalidateProperty(DependencyProperty dp) { this._ItemsControl.InvalidateProperty(dp); }

		/// <summary>
		/// Unlike GetValue, this returns only a locally set value, or DependencyProperty.UnsetValue
		/// when none is set.
		/// </summary>
		[DispId(828)]
		public object ReadLocalValue(DependencyProperty dp) { return this._ItemsControl.ReadLocalValue(dp); }

		[DispId(829)]
		public ClrObject ReadLocalValue_(DependencyProperty dp) { return ClrUtils.AsClrObject(this._ItemsControl.ReadLocalValue(dp)); }

		[DispId(830)]
		public LocalValueEnumerator GetLocalValueEnumerator() { return this._ItemsControl.GetLocalValueEnumerator(); }

		/// <summary>
		/// CheckAccess reports whether the calling thread owns the control's dispatcher;
		/// VerifyAccess throws in that case instead of returning false.
		/// </summary>
		[DispId(831)]
		public bool CheckAccess() { return this._ItemsControl.CheckAccess(); }

		[DispId(832)]
		public void VerifyAccess() { this._ItemsControl.VerifyAccess(); }

		#endregion

		// As<interface> methods (Dispatch cast equivalent)
		#region As<interface> methods (Dispatch cast equivalent)

		[DispId(833)]
		public VallaRel.Windows.Controls.Control_Controls AsControl() { return ClrUtils.Wrap<VallaRel.Windows.Controls.Control_Controls>(this._ItemsControl); }

		/// <summary>
		/// Each As method passes the same _ItemsControl to ClrUtils.Wrap under a different
		/// interface type; none of them alters the control itself.
		/// </summary>
		[DispId(834)]
		public VallaRel.Windows.Media.Animation.IAnimatable AsIAnimatable() { return ClrUtils.Wrap<VallaRel.Windows.Media.Animation.IAnimatable>(this._ItemsControl); }

		[DispId(835)]
		public IInputElement AsIInputElement() { return ClrUtils.Wrap<IInputElement>(this._ItemsControl); }

		[DispId(836)]
		public IFrameworkInputElement AsIFrameworkInputElement() { return ClrUtils.Wrap<IFrameworkInputElement>(this._ItemsControl); }

		[DispId(837)]
		public VallaRel.ComponentModel.ISupportInitialize AsISupportInitialize() { return ClrUtils.Wrap<VallaRel.ComponentModel.ISupportInitialize>(this._ItemsControl); }

		[DispId(838)]
		public VallaRel.Windows.Markup.IQueryAmbient AsIQueryAmbient() { return ClrUtils.Wrap<VallaRel.Windows.Markup.IQueryAmbient>(this._ItemsControl); }

		[DispId(839)]
		public VallaRel.Windows.Markup.IAddChild AsIAddChild() { return ClrUtils.Wrap<VallaRel.Windows.Markup.IAddChild>(this._ItemsControl); }

		[DispId(840)]
		public VallaRel.Windows.Controls.Primitives.IContainItemStorage AsIContainItemStorage() { return ClrUtils.Wrap<VallaRel.Windows.Controls.Primitives.IContainItemStorage>(this._ItemsControl); }

		#endregion
		// IClrObject implementation
		#region IClrObject implementation

		[DispId(841)]
		public VallaRel.Type GetType() { return this._ItemsControl.GetType(); }

		/// <summary>
		/// base.GetType reaches the inherited GetType that the VallaRel.Type-returning GetType
		/// above hides, so it is resolved on this wrapper instance rather than on _ItemsControl.
		/// </summary>
		[DispId(842)]
		public System.Type GetWrappedType() { return base.GetType(); }

		/// <summary>
		/// Hands back the WPF control itself, the same object that every forwarding member here
		/// calls into.
		/// </summary>
		[DispId(843)]
		public object Unwrap() { return this._ItemsControl; }

		[DispId(844)]
		public VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(this._ItemsControl); }

		/// <summary>
		/// Unlike Unwrap, returns the control after it passes through ClrUtils.AsClrObject.
		/// </summary>
		[DispId(845)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(this._ItemsControl); }

		#endregion
	}

	/// <summary>
	/// Holds no state, since each member reads a WPF static, so any instance gives the same
	/// results; its DispIds restart at 0, separate from those of ItemsControl.
	/// </summary>
	public class ItemsControlHelper
	{
		#region DependencyProperty statics

		/// <summary>
		/// Each property is expression-bodied, so every read fetches the WPF static field again.
		/// </summary>
		[DispId(0)] public DependencyProperty ItemsSourceProperty => global::System.Windows.Controls.ItemsControl.ItemsSourceProperty;

		[DispId(1)] public DependencyProperty HasItemsProperty => global::System.Windows.Controls.ItemsControl.HasItemsProperty;

		[DispId(2)] public DependencyProperty DisplayMemberPathProperty => global::System.Windows.Controls.ItemsControl.DisplayMemberPathProperty;

		[DispId(3)] public DependencyProperty ItemTemplateProperty => global::System.Windows.Controls.ItemsControl.ItemTemplateProperty;

		[DispId(4)] public DependencyProperty ItemTemplateSelectorProperty => global::System.Windows.Controls.ItemsControl.ItemTemplateSelectorProperty;

		[DispId(5)] public DependencyProperty ItemStringFormatProperty => global::System.Windows.Controls.ItemsControl.ItemStringFormatProperty;

		[DispId(6)] public DependencyProperty ItemBindingGroupProperty => global::System.Windows.Controls.ItemsControl.ItemBindingGroupProperty;

		[DispId(7)] public DependencyProperty ItemContainerStyleProperty => global::System.Windows.Controls.ItemsControl.ItemContainerStyleProperty;

		[DispId(8)] public DependencyProperty ItemContainerStyleSelectorProperty => global::System.Windows.Controls.ItemsControl.ItemContainerStyleSelectorProperty;

		[DispId(9)] public DependencyProperty ItemsPanelProperty => global::System.Windows.Controls.ItemsControl.ItemsPanelProperty;

		[DispId(10)] public DependencyProperty IsGroupingProperty => global::System.Windows.Controls.ItemsControl.IsGroupingProperty;

		[DispId(11)] public DependencyProperty GroupStyleSelectorProperty => global::System.Windows.Controls.ItemsControl.GroupStyleSelectorProperty;

		[DispId(12)] public DependencyProperty AlternationCountProperty => global::System.Windows.Controls.ItemsControl.AlternationCountProperty;

		[DispId(13)] public DependencyProperty AlternationIndexProperty => global::System.Windows.Controls.ItemsControl.AlternationIndexProperty;

		[DispId(14)] public DependencyProperty IsTextSearchEnabledProperty => global::System.Windows.Controls.ItemsControl.IsTextSearchEnabledProperty;

		[DispId(15)] public DependencyProperty IsTextSearchCaseSensitiveProperty => global::System.Windows.Controls.ItemsControl.IsTextSearchCaseSensitiveProperty;

		#endregion

		#region Static method wrappers

		// Static methods
		[DispId(16)]
		public ItemsControl GetItemsOwner(DependencyObject element) => (ItemsControl)global::System.Windows.Controls.ItemsControl.GetItemsOwner(element);

		/// <summary>
		/// Reads the AlternationIndex attached property from element; WPF sets it on item
		/// containers when AlternationCount is positive.
		/// </summary>
		[DispId(17)]
		public int GetAlternationIndex(DependencyObject element) => global::System.Windows.Controls.ItemsControl.GetAlternationIndex(element);

		/// <summary>
		/// The WPF result is cast to the wrapper ItemsControl type before being returned, as
		/// GetItemsOwner above also does.
		/// </summary>
		[DispId(18)]
		public ItemsControl ItemsControlFromItemContainer(DependencyObject container)
			=> (ItemsControl)global::System.Windows.Controls.ItemsControl.ItemsControlFromItemContainer(container);

		/// <summary>
		/// itemsControl is cast back to the WPF ItemsControl before the call, the reverse of the
		/// conversion used by the two methods above.
		/// </summary>
		[DispId(19)]
		public DependencyObject ContainerFromElement(ItemsControl itemsControl, DependencyObject element)
			=> (DependencyObject)global::System.Windows.Controls.ItemsControl.ContainerFromElement((System.Windows.Controls.ItemsControl)itemsControl, element);

		#endregion
	}
}
