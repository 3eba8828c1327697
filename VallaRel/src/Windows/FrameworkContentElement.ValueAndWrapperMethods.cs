/*
 * Forwards dependency-property value access, routed-event plumbing, dispatcher thread checks and
 * interface views to the wrapped WPF FrameworkContentElement. Every value passed in goes through
 * ClrUtils.UnwrapObject before WPF sees it. Methods ending in an underscore return the same result
 * as their plain twins, but wrapped by ClrUtils.AsClrObject. The As* methods hand out other
 * wrapper views of the same underlying element through ClrUtils.Wrap. Dispatch ids in this part
 * run 646 to 685 and must stay unique across the class.
 */
using System;
using VallaRel.Windows.Media.Animation;
using VallaRel.ComponentModel;
using VallaRel.Windows.Markup;
using System.Windows;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Windows
{
	public partial class FrameworkContentElement : IClrObject
	{
		/// <summary>
		/// WPF returns the property's value with animations ignored, and the result is wrapped as a
		/// ClrObject.
		/// </summary>
		[DispId(646)]
		public global::VallaRel.ClrObject GetAnimationBaseValue_(DependencyProperty dp)
		{
			return global::VallaRel.Common.ClrUtils.AsClrObject(_FrameworkContentElement.GetAnimationBaseValue(dp));
		}
		/// <summary>
		/// Both ShouldSerialize methods report WPF's own answer on whether the element's input or
		/// command bindings would be written out during serialization.
		/// </summary>
		[DispId(647)]
		public bool ShouldSerializeInputBindings()
		{
			return _FrameworkContentElement.ShouldSerializeInputBindings();
		}
		[DispId(648)]
		public bool ShouldSerializeCommandBindings()
		{
			return _FrameworkContentElement.ShouldSerializeCommandBindings();
		}
		[DispId(649)]
		public void RaiseEvent(RoutedEventArgs e)
		{
			_FrameworkContentElement.RaiseEvent(e);
		}
		[DispId(650)]
		public void AddHandler(RoutedEvent routedEvent, Delegate handler)
		{
			_FrameworkContentElement.AddHandler(routedEvent, handler);
		}
		/// <summary>
		/// With handledEventsToo set to true, the handler still runs after an earlier handler has
		/// marked the event Handled. The two-argument overload leaves that off.
		/// </summary>
		[DispId(651)]
		public void AddHandler(RoutedEvent routedEvent, Delegate handler, bool handledEventsToo)
		{
			_FrameworkContentElement.AddHandler(routedEvent, handler, handledEventsToo);
		}
		[DispId(652)]
		public void RemoveHandler(RoutedEvent routedEvent, Delegate handler)
		{
			_FrameworkContentElement.RemoveHandler(routedEvent, handler);
		}
		/// <summary>
		/// Adds this element's handlers for e's routed event to the given route. It is used while
		/// WPF builds an event route.
		/// </summary>
		[DispId(653)]
		public void AddToEventRoute(EventRoute route, RoutedEventArgs e)
		{
			_FrameworkContentElement.AddToEventRoute(route, e);
		}
		[DispId(654)]
		public override bool Equals(object obj)
		{
			return _FrameworkContentElement.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[DispId(655)]
		public bool Equals(global::VallaRel.ClrObject obj)
		{
			return _FrameworkContentElement.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[DispId(656)]
		public override int GetHashCode()
		{
			return _FrameworkContentElement.GetHashCode();
		}
		/// <summary>
		/// Returns WPF's raw value. GetValue_ below returns the same value wrapped as a ClrObject.
		/// </summary>
		[DispId(657)]
		public object GetValue(DependencyProperty dp)
		{
			return _FrameworkContentElement.GetValue(dp);
		}
		[DispId(658)]
		public global::VallaRel.ClrObject GetValue_(DependencyProperty dp)
		{
			return global::VallaRel.Common.ClrUtils.AsClrObject(_FrameworkContentElement.GetValue(dp));
		}
		/// <summary>
		/// Sets a local value, which replaces an existing binding on dp. Both overloads unwrap the
		/// value first.
		/// </summary>
		[DispId(659)]
		public void SetValue(DependencyProperty dp, object value)
		{
			_FrameworkContentElement.SetValue(dp, global::VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		[DispId(660)]
		public void SetValue(DependencyProperty dp, global::VallaRel.ClrObject value)
		{
			_FrameworkContentElement.SetValue(dp, global::VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		/// <summary>
		/// Unlike SetValue, this changes the effective value but keeps the property's value source,
		/// so an existing binding or style setter is not replaced.
		/// </summary>
		[DispId(661)]
		public void SetCurrentValue(DependencyProperty dp, object value)
		{
			_FrameworkContentElement.SetCurrentValue(dp, global::VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		[DispId(662)]
		public void SetCurrentValue(DependencyProperty dp, global::VallaRel.ClrObject value)
		{
			_FrameworkContentElement.SetCurrentValue(dp, global::VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		/// <summary>
		/// The DependencyPropertyKey overloads set or clear read-only properties whose key the
		/// caller holds.
		/// </summary>
		[DispId(663)]
		public void SetValue(DependencyPropertyKey key, object value)
		{
			_FrameworkContentElement.SetValue(key, global::VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		[DispId(664)]
		public void SetValue(DependencyPropertyKey key, global::VallaRel.ClrObject value)
		{
			_FrameworkContentElement.SetValue(key, global::VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		/// <summary>
		/// Removes only the local value. The property then falls back to styles, inheritance or its
		/// default.
		/// </summary>
		[DispId(665)]
		public void ClearValue(DependencyProperty dp)
		{
			_FrameworkContentElement.ClearValue(dp);
		}
		[DispId(666)]
		public void ClearValue(DependencyPropertyKey key)
		{
			_FrameworkContentElement.ClearValue(key);
		}
		/// <summary>
		/// CoerceValue reruns dp's coerce callback on the current value. InvalidateProperty below
		/// makes WPF recompute the effective value from all sources.
		/// </summary>
		[DispId(667)]
		public void CoerceValue(DependencyProperty dp)
		{
			_FrameworkContentElement.CoerceValue(dp);
		}
		[DispId(668)]
		public void InvalidateProperty(DependencyProperty dp)
		{
			_FrameworkContentElement.InvalidateProperty(dp);
		}
		/// <summary>
		/// WPF returns DependencyProperty.UnsetValue when dp has no local value, even if styles or
		/// bindings supply one.
		/// </summary>
		[DispId(669)]
		public object ReadLocalValue(DependencyProperty dp)
		{
			return _FrameworkContentElement.ReadLocalValue(dp);
		}
		[DispId(670)]
		public global::VallaRel.ClrObject ReadLocalValue_(DependencyProperty dp)
		{
			return global::VallaRel.Common.ClrUtils.AsClrObject(_FrameworkContentElement.ReadLocalValue(dp));
		}
		[DispId(671)]
		public LocalValueEnumerator GetLocalValueEnumerator()
		{
			return _FrameworkContentElement.GetLocalValueEnumerator();
		}
		/// <summary>
		/// CheckAccess returns false off the element's dispatcher thread. VerifyAccess throws
		/// InvalidOperationException in that case.
		/// </summary>
		[DispId(672)]
		public bool CheckAccess()
		{
			return _FrameworkContentElement.CheckAccess();
		}
		[DispId(673)]
		public void VerifyAccess()
		{
			_FrameworkContentElement.VerifyAccess();
		}
		[DispId(674)]
		public override string ToString()
		{
			return _FrameworkContentElement.ToString();
		}
		/// <summary>
		/// Each As* method wraps the same underlying element under a different view type. No copy
		/// is made in this class.
		/// </summary>
		[DispId(675)]
		public ContentElement AsContentElement()
		{
			return VallaRel.Common.ClrUtils.Wrap<ContentElement>(_FrameworkContentElement);
		}
		[DispId(676)]
		public IInputElement AsIInputElement()
		{
			return VallaRel.Common.ClrUtils.Wrap<IInputElement>(_FrameworkContentElement);
		}
		[DispId(677)]
		public global::VallaRel.Windows.Media.Animation.IAnimatable AsIAnimatable()
		{
			return VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Windows.Media.Animation.IAnimatable>(_FrameworkContentElement);
		}
		[DispId(678)]
		public IFrameworkInputElement AsIFrameworkInputElement()
		{
			return VallaRel.Common.ClrUtils.Wrap<IFrameworkInputElement>(_FrameworkContentElement);
		}
		[DispId(679)]
		public global::VallaRel.ComponentModel.ISupportInitialize AsISupportInitialize()
		{
			return VallaRel.Common.ClrUtils.Wrap<global::VallaRel.ComponentModel.ISupportInitialize>(_FrameworkContentElement);
		}
		[DispId(680)]
		public global::VallaRel.Windows.Markup.IQueryAmbient AsIQueryAmbient()
		{
			return VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Windows.Markup.IQueryAmbient>(_FrameworkContentElement);
		}
		/// <summary>
		/// Hides object.GetType to report the WPF element's type. GetWrappedType returns this
		/// wrapper's own type.
		/// </summary>
		[DispId(681)]
		public Type GetType()
		{
			return _FrameworkContentElement.GetType();
		}
		[DispId(682)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		[DispId(683)]
		public object Unwrap()
		{
			return _FrameworkContentElement;
		}
		[DispId(684)]
		public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_FrameworkContentElement);
		}
		[DispId(685)]
		public VallaRel.ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_FrameworkContentElement);
		}
	}
}
