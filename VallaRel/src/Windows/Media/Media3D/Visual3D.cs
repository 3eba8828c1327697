/*
 * Wraps one WPF Visual3D so that dispatch and ClrObject-handle callers can use it. Nearly every
 * member casts its VallaRel arguments to WPF types, calls the held visual and casts the result
 * back. Implicit operators convert among the wrapper, the WPF object and a ClrObject handle, and
 * each maps null to null. Besides the dependency-property members, it exposes the visual's
 * Transform, tree queries, transforms to ancestors and descendants, and animation control.
 * Same-named overloads are told apart by their DispId for dispatch callers.
 */
using System;
using System.Windows;
using System.Windows.Threading;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using VallaRel.Common;
using VallaRel.Windows.Threading;
using VallaRel.Windows.Media;
using VallaRel.Windows.Media.Media3D;
using VallaRel.Windows.Media.Animation;

namespace VallaRel.Windows.Media.Media3D
{
	/// <summary>
	/// Holds no state of its own beyond the wrapped visual; equality, hashing and ToString all come
	/// from that visual.
	/// </summary>
	public class Visual3D : IClrObject
	{
		/// <summary>
		/// Only the constructors set this field, and no member checks it for null, so wrapping null
		/// directly makes every member throw NullReferenceException; the conversion operators avoid
		/// this by returning null instead.
		/// </summary>
		private System.Windows.Media.Media3D.Visual3D _Visual3D;
		public Visual3D(System.Windows.Media.Media3D.Visual3D visual3D)
		{
			this._Visual3D = visual3D;
		}
		/// <summary>
		/// ClrUtils.UnWrap produces the typed WPF Visual3D from the DependencyObject before this
		/// chains to the main constructor.
		/// </summary>
		public Visual3D(DependencyObject dependencyobject) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Media.Media3D.Visual3D>((DependencyObject)dependencyobject))
		{
		}
		/// <summary>
		/// Each conversion allocates a new wrapper, so compare wrappers with Equals rather than by
		/// reference.
		/// </summary>
		public static implicit operator VallaRel.Windows.Media.Media3D.Visual3D(System.Windows.Media.Media3D.Visual3D visual3D)
		{
			if(visual3D!=null)
			   return new VallaRel.Windows.Media.Media3D.Visual3D(visual3D);
			return null;
		}
		/// <summary>
		/// Hands back the held visual itself, not a copy.
		/// </summary>
		public static implicit operator System.Windows.Media.Media3D.Visual3D(VallaRel.Windows.Media.Media3D.Visual3D visual3D)
		{
			if(visual3D!=null)
			   return visual3D._Visual3D;
			return null;
		}
		/// <summary>
		/// The cast throws InvalidCastException when the handle unwraps to something that is not a
		/// WPF Visual3D.
		/// </summary>
		public static implicit operator VallaRel.Windows.Media.Media3D.Visual3D(ClrObject rObject)
		{
			if(rObject!=(VallaRel.ClrObject)null)
				return new VallaRel.Windows.Media.Media3D.Visual3D((System.Windows.Media.Media3D.Visual3D)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}
		/// <summary>
		/// The handle is built from the wrapped visual, not from this wrapper.
		/// </summary>
		public static implicit operator VallaRel.ClrObject(VallaRel.Windows.Media.Media3D.Visual3D visual3D)
		{
			if(visual3D!=null)
			   return VallaRel.Common.ClrUtils.AsClrObject(visual3D._Visual3D);
			return null;
		}
		
		/// <summary>
		/// Reads and writes WPF's Transform property through the Transform3D wrapper's casts; the
		/// transform applies to this visual and to everything beneath it in the 3D tree.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.Windows.Media.Media3D.Transform3D Transform
		{
			get
			{
				return (VallaRel.Windows.Media.Media3D.Transform3D)this._Visual3D.Transform;
			}
			set
			{
				this._Visual3D.Transform = (System.Windows.Media.Media3D.Transform3D)value;
			}
		}
		/// <summary>
		/// True while any property of the visual is driven by an animation.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public bool HasAnimatedProperties
		{
			get
			{
				return this._Visual3D.HasAnimatedProperties;
			}
		}
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.Windows.DependencyObjectType DependencyObjectType
		{
			get
			{
				return (VallaRel.Windows.DependencyObjectType)this._Visual3D.DependencyObjectType;
			}
		}
		[System.Runtime.InteropServices.DispId(3)]
		public bool IsSealed
		{
			get
			{
				return this._Visual3D.IsSealed;
			}
		}
		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Windows.Threading.Dispatcher Dispatcher
		{
			get
			{
				return (VallaRel.Windows.Threading.Dispatcher)this._Visual3D.Dispatcher;
			}
		}
		
		[System.Runtime.InteropServices.DispId(5)]
		public bool IsAncestorOf(VallaRel.Windows.DependencyObject descendant)
		{
			return this._Visual3D.IsAncestorOf((System.Windows.DependencyObject)descendant);
		}
		[System.Runtime.InteropServices.DispId(6)]
		public bool IsDescendantOf(VallaRel.Windows.DependencyObject ancestor)
		{
			return this._Visual3D.IsDescendantOf((System.Windows.DependencyObject)ancestor);
		}
		/// <summary>
		/// WPF returns null when the two visuals share no ancestor.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Windows.DependencyObject FindCommonVisualAncestor(VallaRel.Windows.DependencyObject otherVisual)
		{
			return (VallaRel.Windows.DependencyObject)this._Visual3D.FindCommonVisualAncestor((System.Windows.DependencyObject)otherVisual);
		}
		/// <summary>
		/// TransformToAncestor has two forms chosen by argument type. A Visual3D ancestor yields a
		/// GeneralTransform3D, while a 2D Visual ancestor, at DispId 10, yields a
		/// GeneralTransform3DTo2D that maps into flat coordinates.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Windows.Media.Media3D.GeneralTransform3D TransformToAncestor(VallaRel.Windows.Media.Media3D.Visual3D ancestor)
		{
			return (VallaRel.Windows.Media.Media3D.GeneralTransform3D)this._Visual3D.TransformToAncestor((System.Windows.Media.Media3D.Visual3D)ancestor);
		}
		/// <summary>
		/// Maps the other way, from this visual's space into the space of a visual beneath it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.Windows.Media.Media3D.GeneralTransform3D TransformToDescendant(VallaRel.Windows.Media.Media3D.Visual3D descendant)
		{
			return (VallaRel.Windows.Media.Media3D.GeneralTransform3D)this._Visual3D.TransformToDescendant((System.Windows.Media.Media3D.Visual3D)descendant);
		}
		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.Windows.Media.Media3D.GeneralTransform3DTo2D TransformToAncestor(VallaRel.Windows.Media.Visual ancestor)
		{
			return (VallaRel.Windows.Media.Media3D.GeneralTransform3DTo2D)this._Visual3D.TransformToAncestor((System.Windows.Media.Visual)ancestor);
		}
		/// <summary>
		/// This overload uses WPF's default handoff, SnapshotAndReplace, for animations already on
		/// dp; the overload at DispId 12 lets the caller choose how they combine.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public void ApplyAnimationClock(VallaRel.Windows.DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationClock clock)
		{
			this._Visual3D.ApplyAnimationClock((System.Windows.DependencyProperty)dp, (System.Windows.Media.Animation.AnimationClock)clock);
		}
		[System.Runtime.InteropServices.DispId(12)]
		public void ApplyAnimationClock(VallaRel.Windows.DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationClock clock, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
		{
			this._Visual3D.ApplyAnimationClock((System.Windows.DependencyProperty)dp, (System.Windows.Media.Animation.AnimationClock)clock, (System.Windows.Media.Animation.HandoffBehavior)handoffBehavior);
		}
		/// <summary>
		/// BeginAnimation creates and starts the clock itself, and passing a null animation removes
		/// the animations on dp.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public void BeginAnimation(VallaRel.Windows.DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationTimeline animation)
		{
			this._Visual3D.BeginAnimation((System.Windows.DependencyProperty)dp, (System.Windows.Media.Animation.AnimationTimeline)animation);
		}
		[System.Runtime.InteropServices.DispId(14)]
		public void BeginAnimation(VallaRel.Windows.DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationTimeline animation, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
		{
			this._Visual3D.BeginAnimation((System.Windows.DependencyProperty)dp, (System.Windows.Media.Animation.AnimationTimeline)animation, (System.Windows.Media.Animation.HandoffBehavior)handoffBehavior);
		}
		/// <summary>
		/// Returns dp's value as it would be without animation; the underscore form at DispId 16
		/// gives the same value as a ClrObject handle, because C# overloads cannot differ only by
		/// return type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public object GetAnimationBaseValue(VallaRel.Windows.DependencyProperty dp)
		{
			return this._Visual3D.GetAnimationBaseValue((System.Windows.DependencyProperty)dp);
		}
		[System.Runtime.InteropServices.DispId(16)]
		public VallaRel.ClrObject GetAnimationBaseValue_(VallaRel.Windows.DependencyProperty dp)
		{
			return VallaRel.Common.ClrUtils.AsClrObject(this._Visual3D.GetAnimationBaseValue((System.Windows.DependencyProperty)dp));
		}
		/// <summary>
		/// The argument is passed through ClrUtils.UnwrapObject and then compared with the wrapped
		/// visual, which WPF's DependencyObject compares by reference.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public override bool Equals(object obj)
		{
			return this._Visual3D.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(18)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return this._Visual3D.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Taken from the wrapped visual so that it stays consistent with Equals.
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public override int GetHashCode()
		{
			return this._Visual3D.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(20)]
		public object GetValue(VallaRel.Windows.DependencyProperty dp)
		{
			return this._Visual3D.GetValue((System.Windows.DependencyProperty)dp);
		}
		[System.Runtime.InteropServices.DispId(21)]
		public VallaRel.ClrObject GetValue_(VallaRel.Windows.DependencyProperty dp)
		{
			return VallaRel.Common.ClrUtils.AsClrObject(this._Visual3D.GetValue((System.Windows.DependencyProperty)dp));
		}
		/// <summary>
		/// The value passes through ClrUtils.UnwrapObject before reaching WPF, and WPF throws
		/// ArgumentException when the result is not a valid type for dp.
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]
		public void SetValue(VallaRel.Windows.DependencyProperty dp, object value)
		{
			this._Visual3D.SetValue((System.Windows.DependencyProperty)dp, VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		[System.Runtime.InteropServices.DispId(23)]
		public void SetValue(VallaRel.Windows.DependencyProperty dp, VallaRel.ClrObject value)
		{
			this._Visual3D.SetValue((System.Windows.DependencyProperty)dp, VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		/// <summary>
		/// Unlike SetValue, WPF changes the effective value without replacing its value source, so
		/// bindings and styles on dp stay in force.
		/// </summary>
		[System.Runtime.InteropServices.DispId(24)]
		public void SetCurrentValue(VallaRel.Windows.DependencyProperty dp, object value)
		{
			this._Visual3D.SetCurrentValue((System.Windows.DependencyProperty)dp, VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		[System.Runtime.InteropServices.DispId(25)]
		public void SetCurrentValue(VallaRel.Windows.DependencyProperty dp, VallaRel.ClrObject value)
		{
			this._Visual3D.SetCurrentValue((System.Windows.DependencyProperty)dp, VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		/// <summary>
		/// The key overloads set read-only dependency properties, and they need the
		/// DependencyPropertyKey rather than the public DependencyProperty.
		/// </summary>
		[System.Runtime.InteropServices.DispId(26)]
		public void SetValue(VallaRel.Windows.DependencyPropertyKey key, object value)
		{
			this._Visual3D.SetValue((System.Windows.DependencyPropertyKey)key, VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		[System.Runtime.InteropServices.DispId(27)]
		public void SetValue(VallaRel.Windows.DependencyPropertyKey key, VallaRel.ClrObject value)
		{
			this._Visual3D.SetValue((System.Windows.DependencyPropertyKey)key, VallaRel.Common.ClrUtils.UnwrapObject(value));
		}
		[System.Runtime.InteropServices.DispId(28)]
		public void ClearValue(VallaRel.Windows.DependencyProperty dp)
		{
			this._Visual3D.ClearValue((System.Windows.DependencyProperty)dp);
		}
		[System.Runtime.InteropServices.DispId(29)]
		public void ClearValue(VallaRel.Windows.DependencyPropertyKey key)
		{
			this._Visual3D.ClearValue((System.Windows.DependencyPropertyKey)key);
		}
		[System.Runtime.InteropServices.DispId(30)]
		public void CoerceValue(VallaRel.Windows.DependencyProperty dp)
		{
			this._Visual3D.CoerceValue((System.Windows.DependencyProperty)dp);
		}
		[System.Runtime.InteropServices.DispId(31)]
		public void InvalidateProperty(VallaRel.Windows.DependencyProperty dp)
		{
			this._Visual3D.InvalidateProperty((System.Windows.DependencyProperty)dp);
		}
		[System.Runtime.InteropServices.DispId(32)]
		public object ReadLocalValue(VallaRel.Windows.DependencyProperty dp)
		{
			return this._Visual3D.ReadLocalValue((System.Windows.DependencyProperty)dp);
		}
		[System.Runtime.InteropServices.DispId(33)]
		public VallaRel.ClrObject ReadLocalValue_(VallaRel.Windows.DependencyProperty dp)
		{
			return VallaRel.Common.ClrUtils.AsClrObject(this._Visual3D.ReadLocalValue((System.Windows.DependencyProperty)dp));
		}
		[System.Runtime.InteropServices.DispId(34)]
		public VallaRel.Windows.LocalValueEnumerator GetLocalValueEnumerator()
		{
			return (VallaRel.Windows.LocalValueEnumerator)this._Visual3D.GetLocalValueEnumerator();
		}
		/// <summary>
		/// CheckAccess reports whether the calling thread owns the visual's dispatcher, and
		/// VerifyAccess throws InvalidOperationException when it does not.
		/// </summary>
		[System.Runtime.InteropServices.DispId(35)]
		public bool CheckAccess()
		{
			return this._Visual3D.CheckAccess();
		}
		[System.Runtime.InteropServices.DispId(36)]
		public void VerifyAccess()
		{
			this._Visual3D.VerifyAccess();
		}
		[System.Runtime.InteropServices.DispId(37)]
		public override string ToString()
		{
			return this._Visual3D.ToString();
		}
		/// <summary>
		/// These return wrappers over the same WPF visual, typed as DependencyObject and as
		/// IAnimatable, for callers that need those views.
		/// </summary>
		[System.Runtime.InteropServices.DispId(38)]
		public VallaRel.Windows.DependencyObject AsDependencyObject() {
			return VallaRel.Common.ClrUtils.Wrap<DependencyObject>(this._Visual3D);
		}
		[System.Runtime.InteropServices.DispId(39)]
		public VallaRel.Windows.Media.Animation.IAnimatable AsIAnimatable() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Media.Animation.IAnimatable>(this._Visual3D);
		}
		/// <summary>
		/// The new modifier hides object.GetType, and this version reports the wrapped visual's
		/// runtime type. GetWrappedType reports the wrapper class's own type through base.GetType.
		/// A call through an object-typed reference still reaches object.GetType.
		/// </summary>
		[System.Runtime.InteropServices.DispId(40)]
		public new VallaRel.Type GetType() {
			return (System.Type)this._Visual3D.GetType();
		}
		[System.Runtime.InteropServices.DispId(41)]
		public System.Type GetWrappedType() {
			return (System.Type)base.GetType();
		}
		[System.Runtime.InteropServices.DispId(42)]
		public object Unwrap() {
			return this._Visual3D;
		}
		/// <summary>
		/// ClrUtils builds both the pointer and the handle from the wrapped visual, not from this
		/// wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(43)]
		public VallaRel.IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(this._Visual3D);
		}
		[System.Runtime.InteropServices.DispId(44)]
		public VallaRel.ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(this._Visual3D);
		}
	}
}
