using System;
using System.Runtime.InteropServices;

using System.Windows;
using System.Windows.Media.Animation;

using VallaRel.Common;

namespace VallaRel.Windows.Media.Animation
{
	/// <summary>
	/// The interface for animatable objects.
	/// </summary>
	public class IAnimatable : IClrObject
	{
		/// <summary>
		/// Every member forwards to this object, and the constructor is its only assignment. The
		/// DispId numbers on the members below are what COM late-bound clients call by, so changing
		/// or reusing one breaks those clients.
		/// </summary>
		System.Windows.Media.Animation.IAnimatable _IAnimatable;

		/// <summary>
		/// The interface for animatable objects.
		/// </summary>
		public IAnimatable(System.Windows.Media.Animation.IAnimatable iAnimatable)
		{
			// No null check here. With a null argument every forwarding member throws
			// NullReferenceException, while Unwrap returns null.
			_IAnimatable = iAnimatable;
		}
		
		/// <summary>
		/// Converts the specified instance to IAnimatable.
		/// </summary>
		/// <param name="rObject">The instance to convert.</param>
		/// <returns>
		/// An instance of IAnimatable. The return may be a null reference (Nothing in Visual Basic) if the conversion failed.
		/// </returns>
		public static implicit operator IAnimatable(ClrObject rObject)
		{
			// Only a null ClrObject gives a null wrapper. Any other value is unwrapped and cast to
			// the framework interface, so the cast throws if the unwrapped object does not
			// implement it.
			if (rObject != null)
				return new IAnimatable((System.Windows.Media.Animation.IAnimatable)ClrUtils.UnwrapObject(rObject));
			else
				return null;
		}
		
		/// <summary>
		/// Converts the specified IAnimatable to an ClrObject.
		/// </summary>
		/// <param name="iAnimatable">The specified IAnimatable.</param>
		/// <returns>
		/// An instance of ClrObject. This can be a null reference (Nothing in Visual Basic) if the conversion failed.
		/// </returns>
		public static implicit operator ClrObject(IAnimatable iAnimatable)
		{
			// A null wrapper converts to null. Otherwise the wrapped framework object is
			// converted, not this wrapper.
			if (iAnimatable != null)
				return ClrUtils.AsClrObject(iAnimatable._IAnimatable);
			else
				return null;
		}

		/// <summary>
		/// Gives code in this assembly the same object as Unwrap, but typed as the framework
		/// interface.
		/// </summary>
		internal System.Windows.Media.Animation.IAnimatable AsObject { get { return _IAnimatable; } }
		
		/// <summary>Gets a value indicating whether this element has animated properties.</summary>
		/// <value>true if this element has animated properties; otherwise, false.</value>
		[DispId(0)]
		public bool HasAnimatedProperties
		{
			get { return _IAnimatable.HasAnimatedProperties; }
		}
		
		/// <summary>Applies an animation clock to a dependency property on this object.</summary>
		/// <param name="dp">The dependency property to animate.</param>
		/// <param name="clock">
		/// The animation clock to apply. This may be null to remove an existing animation clock that was previously applied.
		/// </param>
		[DispId(1)]
		public void ApplyAnimationClock(DependencyProperty dp, AnimationClock clock)
		{
			// Without a handoff argument the framework applies its default, SnapshotAndReplace.
			_IAnimatable.ApplyAnimationClock((System.Windows.DependencyProperty)dp, (System.Windows.Media.Animation.AnimationClock)clock);
		}
		
		/// <summary>
		/// Applies (or removes) an animation clock to a dependency property on this object, and applies custom logic for
		/// determining how the animation interacts with existing animations on that property.
		/// </summary>
		/// <param name="dp">The dependency property to animate.</param>
		/// <param name="clock">
		/// The animation clock to apply; or null to remove any animation clock that was previously applied
		/// (for the same property and using the same HandoffBehavior as specified by the <c>handoffBehavior</c> parameter).
		/// </param>
		/// <param name="handoffBehavior">
		/// A value of the enumeration that specifies how you want the new animation to interact with existing animations
		/// being applied to <c>dp</c>.
		/// </param>
		[DispId(2)]
		public void ApplyAnimationClock(DependencyProperty dp, AnimationClock clock, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
		{
			_IAnimatable.ApplyAnimationClock((System.Windows.DependencyProperty)dp, (System.Windows.Media.Animation.AnimationClock)clock, handoffBehavior);
		}
		
		/// <summary>Specifies an animation to apply to a specified dependency property.</summary>
		/// <param name="dp">The dependency property to animate.</param>
		/// <param name="animation">
		/// The animation to apply to the animated property.
		/// If null is specified for the <c>animation</c> parameter, any animation clock that was previously applied by using
		/// BeginAnimation (for the same property and using the same HandoffBehavior as specified by the
		/// <c>handoffBehavior</c> parameter) is removed.
		/// This is equivalent to calling ApplyAnimationClock and passing a null reference (Nothing in Visual Basic) for its
		/// <c>clock</c> parameter.
		/// </param>
		[DispId(3)]
		public void BeginAnimation(DependencyProperty dp, AnimationTimeline animation)
		{
			// As with ApplyAnimationClock, omitting the handoff behavior leaves the framework
			// default, SnapshotAndReplace.
			_IAnimatable.BeginAnimation((System.Windows.DependencyProperty)dp, (System.Windows.Media.Animation.AnimationTimeline)animation);
		}
		
		/// <summary>
		/// Specifies an animation to apply to a specified dependency property and adds special logic for determining how
		/// this animation interacts with existing animations being applied to the same dependency property.
		/// </summary>
		/// <param name="dp">The dependency property to animate.</param>
		/// <param name="animation">
		/// The animation to apply to the animated property.
		/// If null is specified for the <c>animation</c> parameter, any animation clock that was previously applied by using
		/// BeginAnimation (for the same property and using the same HandoffBehavior as specified by the
		/// <c>handoffBehavior</c> parameter) is removed.
		/// This is equivalent to calling ApplyAnimationClock and passing a null reference (Nothing in Visual Basic) for its
		/// <c>clock</c> parameter.
		/// </param>
		/// <param name="handoffBehavior">
		/// A value of the enumeration that specifies how you want the new animation tointeract with existing animations
		/// being applied tothe <c>dp</c>.
		/// </param>
		[DispId(4)]
		public void BeginAnimation(DependencyProperty dp, AnimationTimeline animation, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
		{
			_IAnimatable.BeginAnimation((System.Windows.DependencyProperty)dp, (System.Windows.Media.Animation.AnimationTimeline)animation, handoffBehavior);
		}
		
		/// <summary>Gets the base value (non-animated value) of the specified dependency property.</summary>
		/// <param name="dp">The dependency property to get the base (non-animated) value of.</param>
		/// <returns>An object representing this element's base (non-animated) value for the specified property.</returns>
		[DispId(5)]
		public object GetAnimationBaseValue(DependencyProperty dp)
		{
			return _IAnimatable.GetAnimationBaseValue((System.Windows.DependencyProperty)dp);
		}
		
		/// <summary>Gets the base value (non-animated value) of the specified dependency property.</summary>
		/// <param name="dp">The dependency property to get the base (non-animated) value of.</param>
		/// <returns>An object representing this element's base (non-animated) value for the specified property.</returns>
		[DispId(6)]
		public ClrObject GetAnimationBaseValue_(DependencyProperty dp)
		{
			// Returns the same value as GetAnimationBaseValue but wrapped as a ClrObject, for
			// clients that need the generic wrapper rather than the raw value.
			return ClrUtils.AsClrObject(_IAnimatable.GetAnimationBaseValue((System.Windows.DependencyProperty)dp));
		}
		
		/// <summary>Gets the type of this instance.</summary>
		/// <returns>The Type instance that represents the exact runtime type of the current instance.</returns>
		[DispId(7)]
		public Type GetType()
		{
			// Hides object.GetType and reports the wrapped framework object's type, so script
			// clients see the animatable's type. Code holding this wrapper as object still gets
			// the wrapper's type.
			return _IAnimatable.GetType();
		}
		
		/// <summary>Gets the type of this wrapper object.</summary>
		/// <returns>The Type instance that represents the runtime type of the wrapper.</returns>
		[DispId(8)]
		public Type GetWrappedType()
		{
			// Calls the base-class GetType, bypassing the method above, so the caller gets the
			// wrapper's own runtime type.
			return base.GetType();
		}
		
		/// <summary>Unwrap the object to IAnimatable.</summary>
		/// <returns>IAnimatable object.</returns>
		[DispId(9)]
		public object Unwrap()
		{
			return _IAnimatable;
		}

		/// <summary>
		/// Gets the pointer to the IAnimatable object.
		/// </summary>
		/// <returns>The pointer to the IAnimatable object.</returns>
		[DispId(10)]
		public IntPtr AsPointer()
		{
			// The pointer refers to the wrapped framework object, not to this wrapper.
			return ClrUtils.AsPointer(_IAnimatable);
		}

		/// <summary>
		/// Gets the IAnimatable object.
		/// </summary>
		/// <returns>The IAnimatable object.</returns>
		[DispId(11)]
		public ClrObject AsClrObject()
		{
			// Wraps the framework object itself, which is the same result as converting this
			// wrapper to ClrObject.
			return ClrUtils.AsClrObject(_IAnimatable);
		}
	}
}
