/*
 * Exposes a menu object held in _MenuBase and a WPF ItemContainerTemplateSelector to
 * dispatch-based callers through wrapper classes that forward each call to the wrapped object.
 * Arguments that may arrive wrapped pass through ClrUtils.UnwrapObject before the wrapped object
 * sees them. Results are returned as they are, converted with AsClrObject in the
 * underscore-suffixed variants, or rewrapped with ClrUtils.Wrap. Every member carries a DispId so
 * a late-bound caller can reach it by number; the numbers are distinct within each class, MenuBase
 * using 779 to 847 and the selector 0 to 10. Equality, hashing and GetType report on the wrapped
 * object, while GetWrappedType and Unwrap let callers tell wrapper and wrapped apart.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Input;
using Markup = System.Windows.Markup;
using ComponentModel = System.ComponentModel;
using VallaRel.Common;
using VallaRel.Windows.Input;
using VallaRel.Windows.Controls.Primitives;
using VallaRel.Windows.Controls;
using VallaRel.Windows.Media.Animation;
using Media = VallaRel.Windows.Media;
using Media3D = VallaRel.Windows.Media.Media3D;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Controls.Primitives
{
    #region MenuBase
    public partial class MenuBase : IClrObject
    {
        #region IAnimatable
        /// <summary>
        /// Forwards dp and the timeline to _MenuBase as given; unlike the value setters further
        /// down, no ClrUtils.UnwrapObject step is applied here.
        /// </summary>
        [DispId(779)]
        public void BeginAnimation(DependencyProperty dp, Media.Animation.AnimationTimeline animation)
        {
            _MenuBase.BeginAnimation(dp, animation);
        }

        /// <summary>
        /// The handoffBehavior argument decides, as WPF's HandoffBehavior defines, whether the new
        /// timeline replaces animations already running on dp or is composed with them.
        /// </summary>
        [DispId(780)]
        public void BeginAnimation(DependencyProperty dp, Media.Animation.AnimationTimeline animation, global::System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
        {
            _MenuBase.BeginAnimation(dp, animation, handoffBehavior);

        }

        [DispId(781)]
        public object GetAnimationBaseValue(DependencyProperty dp)
        {
            return _MenuBase.GetAnimationBaseValue(dp);
        }

        /// <summary>
        /// Same lookup as GetAnimationBaseValue, but the result goes through AsClrObject; the
        /// trailing underscore exists because C# cannot overload two methods that differ only in
        /// return type.
        /// </summary>
        [DispId(782)]
        public ClrObject GetAnimationBaseValue_(DependencyProperty dp)
        {
            return _MenuBase.GetAnimationBaseValue(dp).AsClrObject();
        }

        #endregion IAnimatable

        #region IInputElement
        /// <summary>
        /// The ShouldSerialize pair only reports whether the wrapped element's InputBindings and
        /// CommandBindings would be written out when serialising; neither call changes the element.
        /// </summary>
        [DispId(783)]
        public bool ShouldSerializeInputBindings()
        {
            return _MenuBase.ShouldSerializeInputBindings();
        }
        [DispId(784)]
        public bool ShouldSerializeCommandBindings()
        {
            return _MenuBase.ShouldSerializeCommandBindings();
        }
        /// <summary>
        /// The event is raised on _MenuBase itself, so routing starts from the wrapped element
        /// rather than from this wrapper.
        /// </summary>
        [DispId(785)]
        public void RaiseEvent(RoutedEventArgs e)
        {
            _MenuBase.RaiseEvent(e);
        }
        [DispId(786)]
        public void AddHandler(RoutedEvent routedEvent, Delegate handler)
        {
            _MenuBase.AddHandler(routedEvent, handler);
        }
        /// <summary>
        /// Passing true for handledEventsToo makes the handler run even for events an earlier
        /// handler has already marked Handled.
        /// </summary>
        [DispId(787)]
        public void AddHandler(RoutedEvent routedEvent, Delegate handler, bool handledEventsToo)
        {
            _MenuBase.AddHandler(routedEvent, handler, handledEventsToo);
        }
        [DispId(788)]
        public void RemoveHandler(RoutedEvent routedEvent, Delegate handler)
        {
            _MenuBase.RemoveHandler(routedEvent, handler);
        }
        [DispId(789)]
        public void AddToEventRoute(EventRoute route, RoutedEventArgs e)
        {
            _MenuBase.AddToEventRoute(route, e);
        }
        /// <summary>
        /// InvalidateMeasure, InvalidateArrange and InvalidateVisual only mark the wrapped element
        /// for the next layout or render pass; UpdateLayout below forces pending passes to run at
        /// once.
        /// </summary>
        [DispId(790)]
        public void InvalidateMeasure()
        {
            _MenuBase.InvalidateMeasure();
        }
        [DispId(791)]
        public void InvalidateArrange()
        {
            _MenuBase.InvalidateArrange();
        }
        [DispId(792)]
        public void InvalidateVisual()
        {
            _MenuBase.InvalidateVisual();
        }
        /// <summary>
        /// Measure must come before Arrange in WPF layout, because arranging relies on the
        /// DesiredSize that measuring produced.
        /// </summary>
        [DispId(793)]
        public void Measure(Size availableSize)
        {
            _MenuBase.Measure(availableSize);
        }
        [DispId(794)]
        public void Arrange(Rect finalRect)
        {
            _MenuBase.Arrange(finalRect);
        }
        [DispId(795)]
        public void UpdateLayout()
        {
            _MenuBase.UpdateLayout();
        }
        [DispId(796)]
        public Point TranslatePoint(Point point, UIElement relativeTo)
        {
            return _MenuBase.TranslatePoint(point, relativeTo);
        }
        /// <summary>
        /// The hit-test result is rewrapped with ClrUtils.Wrap as a VallaRel IInputElement, so
        /// callers keep receiving wrapper types instead of the raw element.
        /// </summary>
        [DispId(797)]
        public IInputElement InputHitTest(Point point)
        {
            return ClrUtils.Wrap<IInputElement>(_MenuBase.InputHitTest(point));
        }
        #endregion IInputElement

        #region IInputElement2
        /// <summary>
        /// Returns whether capture succeeded; ReleaseMouseCapture below is the matching call that
        /// ends it.
        /// </summary>
        [DispId(798)]
        public bool CaptureMouse()
        {
            return _MenuBase.CaptureMouse();
        }
        [DispId(799)]
        public void ReleaseMouseCapture()
        {
            _MenuBase.ReleaseMouseCapture();
        }
        [DispId(800)]
        public bool CaptureStylus()
        {
            return _MenuBase.CaptureStylus();
        }
        [DispId(801)]
        public void ReleaseStylusCapture()
        {
            _MenuBase.ReleaseStylusCapture();
        }
        [DispId(802)]
        public bool Focus()
        {
            return _MenuBase.Focus();
        }
        /// <summary>
        /// The VallaRel TouchDevice is handed straight to _MenuBase; each captured device is
        /// released with ReleaseTouchCapture, or all at once with ReleaseAllTouchCaptures.
        /// </summary>
        [DispId(803)]
        public bool CaptureTouch(VallaRel.Windows.Input.TouchDevice touchDevice)
        {
            return _MenuBase.CaptureTouch(touchDevice);
        }
        [DispId(804)]
        public bool ReleaseTouchCapture(VallaRel.Windows.Input.TouchDevice touchDevice)
        {
            return _MenuBase.ReleaseTouchCapture(touchDevice);
        }
        [DispId(805)]
        public void ReleaseAllTouchCaptures()
        {
            _MenuBase.ReleaseAllTouchCaptures();
        }
        #endregion IInputElement2

        #region IFrameworkInputElement
        /// <summary>
        /// Ancestry checks and the transforms below pass their arguments to _MenuBase as given;
        /// none of them is unwrapped first.
        /// </summary>
        [DispId(806)]
        public bool IsAncestorOf(DependencyObject descendant)
        {
            return _MenuBase.IsAncestorOf(descendant);
        }
        [DispId(807)]
        public bool IsDescendantOf(DependencyObject ancestor)
        {
            return _MenuBase.IsDescendantOf(ancestor);
        }
        [DispId(808)]
        public DependencyObject FindCommonVisualAncestor(DependencyObject otherVisual)
        {
            return _MenuBase.FindCommonVisualAncestor(otherVisual);
        }
        [DispId(809)]
        public Media.GeneralTransform TransformToAncestor(Media.Visual ancestor)
        {
            return _MenuBase.TransformToAncestor(ancestor);
        }
        /// <summary>
        /// This overload is picked when the ancestor is a Visual3D and yields a 2D-to-3D transform
        /// instead of a GeneralTransform.
        /// </summary>
        [DispId(810)]
        public Media3D.GeneralTransform2DTo3D TransformToAncestor(Media3D.Visual3D ancestor)
        {
            return _MenuBase.TransformToAncestor(ancestor);
        }
        [DispId(811)]
        public Media.GeneralTransform TransformToDescendant(Media.Visual descendant)
        {
            return _MenuBase.TransformToDescendant(descendant);

        }
        [DispId(812)]
        public Media.GeneralTransform TransformToVisual(Media.Visual visual)
        {
            return _MenuBase.TransformToVisual(visual);
        }
        /// <summary>
        /// PointToScreen and PointFromScreen need the wrapped element to be connected to a
        /// presentation source; WPF throws InvalidOperationException otherwise.
        /// </summary>
        [DispId(813)]
        public Point PointToScreen(Point point)
        {
            return _MenuBase.PointToScreen(point);
        }
        [DispId(814)]
        public Point PointFromScreen(Point point)
        {
            return _MenuBase.PointFromScreen(point);
        }
        #endregion IFrameworkInputElement

        #region DependencyObject
        /// <summary>
        /// obj passes through ClrUtils.UnwrapObject before _MenuBase.Equals sees it, so the
        /// comparison is made against that result rather than against the argument as passed.
        /// </summary>
        [DispId(815)]
        public override bool Equals(object obj)
        {
            return _MenuBase.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Separate ClrObject overload so a ClrObject argument is unwrapped the same way instead of
        /// binding to the object overload.
        /// </summary>
        [DispId(816)]
        public bool Equals(ClrObject obj)
        {
            return _MenuBase.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Hashing comes from _MenuBase, the same object Equals defers to.
        /// </summary>
        [DispId(817)]
        public override int GetHashCode()
        {
            return _MenuBase.GetHashCode();
        }
        [DispId(818)]
        public object GetValue(DependencyProperty dp)
        {
            return _MenuBase.GetValue(dp);
        }
        [DispId(819)]
        public ClrObject GetValue_(DependencyProperty dp)
        {
            return _MenuBase.GetValue(dp).AsClrObject();
        }
        /// <summary>
        /// The property receives what ClrUtils.UnwrapObject returns for value, not the value as
        /// passed in.
        /// </summary>
        [DispId(820)]
        public void SetValue(DependencyProperty dp, object value)
        {
            _MenuBase.SetValue(dp, ClrUtils.UnwrapObject(value));
        }

        [DispId(821)]
        public void SetValue(DependencyProperty dp, ClrObject value)
        {
            _MenuBase.SetValue(dp, ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Unlike SetValue, WPF's SetCurrentValue changes the effective value without replacing its
        /// value source, so existing bindings or styles on dp stay in effect.
        /// </summary>
        [DispId(822)]
        public void SetCurrentValue(DependencyProperty dp, object value)
        {
            _MenuBase.SetCurrentValue(dp, ClrUtils.UnwrapObject(value));
        }

        [DispId(823)]
        public void SetCurrentValue(DependencyProperty dp, ClrObject value)
        {
            _MenuBase.SetCurrentValue(dp, ClrUtils.UnwrapObject(value));
        }
        /// <summary>
        /// The DependencyPropertyKey overloads set or clear read-only dependency properties, which
        /// only code holding the key can do.
        /// </summary>
        [DispId(824)]
        public void SetValue(DependencyPropertyKey key, object value)
        {
            _MenuBase.SetValue(key, ClrUtils.UnwrapObject(value));
        }
        [DispId(825)]
        public void SetValue(DependencyPropertyKey key, ClrObject value)
        {
            _MenuBase.SetValue(key, ClrUtils.UnwrapObject(value));
        }
        [DispId(826)]
        public void ClearValue(DependencyProperty dp)
        {
            _MenuBase.ClearValue(dp);
        }
        [DispId(827)]
        public void ClearValue(DependencyPropertyKey key)
        {
            _MenuBase.ClearValue(key);
        }
        /// <summary>
        /// CoerceValue reruns dp's coerce callback; InvalidateProperty makes WPF recompute the
        /// effective value from all of its sources.
        /// </summary>
        [DispId(828)]
        public void CoerceValue(DependencyProperty dp)
        {
            _MenuBase.CoerceValue(dp);
        }
        [DispId(829)]
        public void InvalidateProperty(DependencyProperty dp)
        {
            _MenuBase.InvalidateProperty(dp);
        }
        /// <summary>
        /// ReadLocalValue returns only a locally set value, or DependencyProperty.UnsetValue when
        /// none is set, unlike GetValue, which also resolves styles, inheritance and defaults.
        /// </summary>
        [DispId(830)]
        public object ReadLocalValue(DependencyProperty dp)
        {
            return _MenuBase.ReadLocalValue(dp);
        }
        [DispId(831)]
        public ClrObject ReadLocalValue_(DependencyProperty dp)
        {
            return _MenuBase.ReadLocalValue(dp).AsClrObject();
        }
        [DispId(832)]
        public LocalValueEnumerator GetLocalValueEnumerator()
        {
            return _MenuBase.GetLocalValueEnumerator();
        }
        #endregion DependencyObject

        #region DispatcherObject
        /// <summary>
        /// CheckAccess tells whether the calling thread owns the wrapped object's dispatcher;
        /// VerifyAccess throws InvalidOperationException instead of returning false.
        /// </summary>
        [DispId(833)]
        public bool CheckAccess()
        {
            return _MenuBase.CheckAccess();
        }
        [DispId(834)]
        public void VerifyAccess()
        {
            _MenuBase.VerifyAccess();
        }
        #endregion DispatcherObject

        #region Casting

        /// <summary>
        /// Each As method passes _MenuBase through ClrUtils.Wrap as another type, giving late-bound
        /// callers a typed view of the same wrapped object.
        /// </summary>
        [DispId(835)]
        public ItemsControl AsItemsControl()
        {
            return ClrUtils.Wrap<ItemsControl>(this._MenuBase);
        }
        [DispId(836)]
        public Media.Animation.IAnimatable AsIAnimatable()
        {
            return ClrUtils.Wrap<Media.Animation.IAnimatable>(this._MenuBase);
        }
        [DispId(837)]
        public IInputElement AsIInputElement()
        {
            return ClrUtils.Wrap<IInputElement>(this._MenuBase);
        }
        [DispId(838)]
        public IFrameworkInputElement AsIFrameworkInputElement()
        {
            return ClrUtils.Wrap<IFrameworkInputElement>(this._MenuBase);
        }
        [DispId(839)]
        public VallaRel.ComponentModel.ISupportInitialize AsISupportInitialize()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.ISupportInitialize>(this._MenuBase);
        }
        [DispId(840)]
        public VallaRel.Windows.Markup.IQueryAmbient AsIQueryAmbient()
        {
            return ClrUtils.Wrap<VallaRel.Windows.Markup.IQueryAmbient>(this._MenuBase);
        }
        [DispId(841)]
        public VallaRel.Windows.Markup.IAddChild AsIAddChild()
        {
            return ClrUtils.Wrap<VallaRel.Windows.Markup.IAddChild>(this._MenuBase);
        }
        [DispId(842)]
        public IContainItemStorage AsIContainItemStorage()
        {
            return ClrUtils.Wrap<IContainItemStorage>(this._MenuBase);
        }
        #endregion Casting

        #region Type information

        /// <summary>
        /// Hides object.GetType with new, so callers using this name get the wrapped object's type;
        /// GetWrappedType below calls base.GetType(), bypassing this member.
        /// </summary>
        [DispId(843)]
        public new Type GetType()
        {
            return _MenuBase.GetType();
        }
        #endregion

        #region IClrObject
        [DispId(844)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns _MenuBase itself, the object every member above forwards to.
        /// </summary>
        [DispId(845)]
        public object Unwrap()
        {
            return _MenuBase;
        }
        /// <summary>
        /// AsPointer and AsClrObject also act on _MenuBase, so their results describe the wrapped
        /// object, not this wrapper.
        /// </summary>
        [DispId(846)]
        public IntPtr AsPointer()
        {
            return _MenuBase.AsPointer();
        }
        [DispId(847)]
        public ClrObject AsClrObject()
        {
            return _MenuBase.AsClrObject();
        }
        #endregion
    }
    #endregion MenuBase
}

namespace VallaRel.Windows.Controls
{
    #region ItemContainerTemplateSelector
    /// <summary>
    /// Wraps a WPF ItemContainerTemplateSelector held in one field and forwards template selection,
    /// object members and IClrObject calls to it; its DispIds restart at 0.
    /// </summary>
    public class ItemContainerTemplateSelector : IClrObject
    {
        private global::System.Windows.Controls.ItemContainerTemplateSelector _ItemContainerTemplateSelector;
        public ItemContainerTemplateSelector(global::System.Windows.Controls.ItemContainerTemplateSelector itemContainerTemplateSelector)
        {
            _ItemContainerTemplateSelector = itemContainerTemplateSelector;
        }
        /// <summary>
        /// The implicit conversions run both ways between this wrapper, the WPF selector and
        /// ClrObject, and each maps null to null, so none of them passes null into the constructor.
        /// </summary>
        public static implicit operator ItemContainerTemplateSelector(global::System.Windows.Controls.ItemContainerTemplateSelector itemContainerTemplateSelector)
        {
            if (itemContainerTemplateSelector != null)
            {
                return new ItemContainerTemplateSelector(itemContainerTemplateSelector);
            }
            return null;
        }
        public static implicit operator global::System.Windows.Controls.ItemContainerTemplateSelector(ItemContainerTemplateSelector itemContainerTemplateSelector)
        {
            if (itemContainerTemplateSelector != null)
            {
                return itemContainerTemplateSelector._ItemContainerTemplateSelector;
            }
            return null;
        }
        /// <summary>
        /// The unwrapped result is cast to the WPF selector type; a ClrObject that unwraps to some
        /// other non-null type makes this cast throw InvalidCastException.
        /// </summary>
        public static implicit operator ItemContainerTemplateSelector(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new ItemContainerTemplateSelector((global::System.Windows.Controls.ItemContainerTemplateSelector)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        /// <summary>
        /// Converts through the wrapped selector's AsClrObject, so the ClrObject stands for the WPF
        /// selector rather than for this wrapper.
        /// </summary>
        public static implicit operator ClrObject(ItemContainerTemplateSelector itemContainerTemplateSelector)
        {
            if (itemContainerTemplateSelector != null)
            {
                return itemContainerTemplateSelector._ItemContainerTemplateSelector.AsClrObject();
            }
            return null;
        }

        /// <summary>
        /// item goes through ClrUtils.UnwrapObject before the WPF selector sees it, while
        /// parentItemsControl is passed on unchanged; the ClrObject overload below does the same
        /// for ClrObject items.
        /// </summary>
        [DispId(0)]
        public DataTemplate SelectTemplate(object item, ItemsControl parentItemsControl)
        {
            return _ItemContainerTemplateSelector.SelectTemplate(ClrUtils.UnwrapObject(item), parentItemsControl);
        }
        [DispId(1)]
        public DataTemplate SelectTemplate(ClrObject item, ItemsControl parentItemsControl)
        {
            return _ItemContainerTemplateSelector.SelectTemplate(ClrUtils.UnwrapObject(item), parentItemsControl);
        }

        #region System.Object
        /// <summary>
        /// Text and hash come from the wrapped selector, so two wrappers around one selector hash
        /// alike; Equals unwraps its argument before the wrapped selector compares it.
        /// </summary>
        [DispId(2)]
        public override string ToString()
        {
            return _ItemContainerTemplateSelector.ToString();
        }
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _ItemContainerTemplateSelector.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _ItemContainerTemplateSelector.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _ItemContainerTemplateSelector.GetHashCode();
        }
        #endregion System.Object

        #region Type information
        /// <summary>
        /// Reports the WPF selector's runtime type; GetWrappedType below calls base.GetType(),
        /// which here is object.GetType and so yields the wrapper's own runtime type.
        /// </summary>
        [DispId(6)]
        public new Type GetType()
        {
            return this._ItemContainerTemplateSelector.GetType();
        }
        [DispId(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        #endregion Type information

        #region IClrObject
        /// <summary>
        /// Returns the stored selector reference; AsPointer and AsClrObject below also act on it
        /// rather than on this wrapper.
        /// </summary>
        [DispId(8)]
        public object Unwrap()
        {
            return _ItemContainerTemplateSelector;
        }
        [DispId(9)]
        public IntPtr AsPointer()
        {
            return _ItemContainerTemplateSelector.AsPointer();
        }
        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return _ItemContainerTemplateSelector.AsClrObject();
        }
        #endregion IClrObject
    }
    #endregion ItemContainerTemplateSelector
}
