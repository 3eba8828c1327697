/*
 * Wraps a WPF System.Windows.Media.Transform in a COM-visible class so that callers outside .NET
 * can reach its members through fixed dispatch IDs. Every member forwards to the one framework
 * object held in _Transform. Arguments and results are converted between VallaRel wrapper types
 * and framework types by casts and ClrUtils helpers. Implicit operators move values between the
 * wrapper, the framework object and ClrObject, and all four turn null into null. Event
 * subscriptions go through the shared ClrEventCallbacks.Instance registry, keyed by event name and
 * wrapped object, so each remove must pass the same handler, pointer or delegate that its add
 * used.
 */
using System;
using VallaRel.Common;
using VallaRel.Windows.Media.Animation;
using VallaRel.Windows.Threading;
using System.Runtime.InteropServices;
using System.Windows;

namespace VallaRel.Windows.Media
{
    /// <summary>
    /// Creates a transformation that can be applied to objects.
    /// Represents the base class for classes that specify a geometric transformation in 2-D space.
    /// </summary>
	[Guid("A8A9B086-5A01-4A36-B6ED-73B81C42D18A")]
	[ProgId("VallaRel.Transform")]
    [ComVisible(true)]
    public class Transform : IClrObject
    {
		/// <summary>
		/// Holds a reference, not a copy. Changes made through this wrapper, such as Freeze or
		/// SetValue, are seen by every other holder of the same framework object.
		/// </summary>
		private System.Windows.Media.Transform _Transform;

		/// <summary>
		/// Initializes a new instance of the <see cref="T:VallaRel.Transform" /> class with wrapped object
		/// </summary>
		/// <param name="transform">The wrapped object</param>
		public Transform(System.Windows.Media.Transform transform)
		{
			// The reference is stored exactly as given, and every member below dereferences it
			// directly.
			_Transform = transform;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="T:VallaRel.Transform" /> class with an instance of <see cref="System.Windows.Media.GeneralTransform"/>
		/// <param name="generaltransform">The instance</param>
		/// </summary>
		public Transform(VallaRel.Windows.Media.GeneralTransform generaltransform) : this(ClrUtils.UnWrap<System.Windows.Media.Transform>(generaltransform)) {}

		/// <summary>
		/// Implicity wrap a <see cref="T:System.Windows.Media.Transform"/> in a <see cref="T:VallaRel.Windows.Media.Transform"/>, eg for use in functions that expect a <see cref="T:VallaRel.Transform"/>
		/// </summary>
		/// <param name="transform"></param>
		/// <returns>The wrapped object</returns>
		public static implicit operator Transform(System.Windows.Media.Transform transform)
		{
			// Null stays null instead of becoming a wrapper around null, so callers can test the
			// wrapper for null as usual.
			if (transform != null)
				return new Transform(transform);
			else
				return null;
		}


		/// <summary>
		/// Implicity unwrap a <see cref="T:System.Windows.Media.Transform"/> from a <see cref="T:VallaRel.Transform"/>, eg for use in functions that expect a <see cref="T:System.Windows.Media.Transform"/>
		/// </summary>
		/// <param name="transform"></param>
		/// <returns>The wrapped object</returns>
		public static implicit operator System.Windows.Media.Transform(Transform transform)
		{
			// Returns the very instance this wrapper holds, not a clone.
			if (transform != null)
				return transform._Transform;
			else
				return null;
		}


		/// <summary>
		/// Implicity unwrap a <see cref="T:VallaRel.ClrObject"/> from a <see cref="T:VallaRel.Transform"/>, eg for use in functions that expect a <see cref="T:VallaRel.ClrObject"/>
		/// </summary>
		/// <param name="rObject"></param>
		/// <returns>The wrapped object</returns>
		public static implicit operator Transform(ClrObject rObject)
		{
			// The unwrapped value is cast directly. Anything other than a
			// System.Windows.Media.Transform or null throws InvalidCastException here.
			if (rObject != null)
				return new Transform((System.Windows.Media.Transform)ClrUtils.UnwrapObject(rObject));
			else
				return null;
		}


		/// <summary>
		/// Implicity unwrap a <see cref="T:VallaRel.Transform"/> from a <see cref="T:VallaRel.ClrObject"/>, eg for use in functions that expect a <see cref="T:VallaRel.Transform"/>
		/// </summary>
		/// <param name="transform"></param>
		/// <returns>The wrapped object</returns>
		public static implicit operator ClrObject(Transform transform)
		{
			// The ClrObject is built from the inner framework transform, not from this wrapper.
			if (transform != null)
				return ClrUtils.AsClrObject(transform._Transform);
			else
				return null;
		}


		/// <summary>
		/// COM clients bind members by these DispId numbers, so renumbering or reusing one breaks
		/// clients built against the current numbering.
		/// </summary>
		[DispId(0)]
		public VallaRel.Windows.Media.Matrix Value
		{
			get{return (VallaRel.Windows.Media.Matrix) _Transform.Value;}
		}

		[DispId(1)]
		public VallaRel.Windows.Media.GeneralTransform Inverse
		{
			get{return (VallaRel.Windows.Media.GeneralTransform) _Transform.Inverse;}
		}

		[DispId(2)]
		public bool HasAnimatedProperties
		{
			get{return _Transform.HasAnimatedProperties;}
		}

		[DispId(3)]
		public bool CanFreeze
		{
			get{return _Transform.CanFreeze;}
		}

		[DispId(4)]
		public bool IsFrozen
		{
			get{return _Transform.IsFrozen;}
		}

		[DispId(5)]
		public VallaRel.Windows.DependencyObjectType DependencyObjectType
		{
			get{return (VallaRel.Windows.DependencyObjectType) _Transform.DependencyObjectType;}
		}

		[DispId(6)]
		public bool IsSealed
		{
			get{return _Transform.IsSealed;}
		}

		[DispId(7)]
		public VallaRel.Windows.Threading.Dispatcher Dispatcher
		{
			get{return (VallaRel.Windows.Threading.Dispatcher) _Transform.Dispatcher;}
		}

		[DispId(8)]
		public void Add_Changed(EventHandler Event)
		{
			
			// A null handler is ignored. The registry receives the caller's delegate together with
			// an adapter lambda, and the delegate it returns is the one attached to Changed.
			if (Event != null)
				_Transform.Changed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Changed", _Transform, Event, (sender, e) => Event((object) sender, (EventArgs) e));
		}

		[DispId(9)]
		public void Remove_Changed(EventHandler Event)
		{
			
			// This lambda is a fresh instance, so detaching depends on the delegate that
			// TakeHandler returns for the same name, object and handler. Pass the same Event that
			// was given to Add_Changed.
			if (Event != null)
				_Transform.Changed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Changed", _Transform, Event, (sender, e) => Event((object) sender, (EventArgs) e));
		}

		[DispId(10)]
		public void Add_Changed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			// Used by native callers that supply an object pointer and a function pointer.
			// Registration is keyed by "Changed" and the wrapped transform.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _Transform, DelphiObject, FunctionPointer);
		}

		[DispId(11)]
		public void Remove_Changed(IntPtr FunctionPointer)
		{
			// Removal is looked up by the function pointer alone, which must match the pointer
			// that was registered.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _Transform, FunctionPointer);
		}

		[DispId(12)]
		public void Add_Changed(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Same registration as the pointer overload, except that the callback is a managed
			// delegate.
			ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _Transform, DelphiObject, ADelegate);
		}

		[DispId(13)]
		public void Remove_Changed(Delegate ADelegate)
		{
			// The delegate must be the same one that was passed to the matching Add_Changed.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _Transform, ADelegate);
		}

		[DispId(14)]
		public VallaRel.Windows.Media.Transform Clone()
		{
			// Clone makes a new framework instance, which becomes a separate wrapper, so edits to
			// the copy do not reach this object.
			return (VallaRel.Windows.Media.Transform) _Transform.Clone();
		}

		[DispId(15)]
		public VallaRel.Windows.Media.Transform CloneCurrentValue()
		{
			// Unlike Clone, this copies the current values, including animated ones, rather than
			// the base values.
			return (VallaRel.Windows.Media.Transform) _Transform.CloneCurrentValue();
		}

		[DispId(16)]
		public bool TryTransform(VallaRel.Windows.Point inPoint, out VallaRel.Windows.Point result)
		{
			// Both out values are seeded, but result is overwritten below whatever the call
			// returns.
			result = ClrUtils.GetDefault<VallaRel.Windows.Point>();
			System.Windows.Point tempresult = ClrUtils.GetDefault<System.Windows.Point>();
			
			// The VallaRel point is passed where a framework point is expected, so it goes through
			// that type's conversion.
			bool returnResult = _Transform.TryTransform(inPoint, out tempresult);
			// The point is converted and returned even when the call reports failure, so callers
			// must check the bool before using result.
			result = (Point) tempresult;
			return returnResult;
		}

		[DispId(17)]
		public VallaRel.Windows.Rect TransformBounds(VallaRel.Windows.Rect rect)
		{
			// The result is the axis-aligned box around the transformed rectangle. For example, a
			// 2x2 square at the origin rotated 45 degrees gives a box from x -1.41 to 1.41 and y 0
			// to 2.83, so about 2.83 by 2.83.
			return (VallaRel.Windows.Rect) _Transform.TransformBounds(rect);
		}

		[DispId(18)]
		public VallaRel.Windows.Point Transform_(VallaRel.Windows.Point point)
		{
			// The trailing underscore is needed because C# forbids a member from having the same
			// name as its enclosing class.
			return (VallaRel.Windows.Point) _Transform.Transform(point);
		}

		[DispId(19)]
		public override string ToString()
		{
			return _Transform.ToString();
		}

		[DispId(20)]
		public string ToString(VallaRel.IFormatProvider provider)
		{
			// The provider is unwrapped to the framework interface before formatting.
			return _Transform.ToString(ClrUtils.UnWrap<System.IFormatProvider>(provider));
		}

		[DispId(21)]
		public void ApplyAnimationClock(VallaRel.Windows.DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationClock clock)
		{
			_Transform.ApplyAnimationClock(dp, clock);
		}

		[DispId(22)]
		public void ApplyAnimationClock(VallaRel.Windows.DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationClock clock, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
		{
			// HandoffBehavior is the framework enum itself and is passed through without
			// conversion.
			_Transform.ApplyAnimationClock(dp, clock, handoffBehavior);
		}

		[DispId(23)]
		public void BeginAnimation(VallaRel.Windows.DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationTimeline animation)
		{
			_Transform.BeginAnimation(dp, animation);
		}

		[DispId(24)]
		public void BeginAnimation(VallaRel.Windows.DependencyProperty dp, VallaRel.Windows.Media.Animation.AnimationTimeline animation, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
		{
			_Transform.BeginAnimation(dp, animation, handoffBehavior);
		}

		[DispId(25)]
		public object GetAnimationBaseValue(VallaRel.Windows.DependencyProperty dp)
		{
			// Late-bound callers get the raw value from here, while GetAnimationBaseValue_ wraps
			// the same value in a ClrObject.
			return (object) _Transform.GetAnimationBaseValue(dp);
		}

		[DispId(26)]
		public VallaRel.ClrObject GetAnimationBaseValue_(VallaRel.Windows.DependencyProperty dp)
		{
			return ClrUtils.AsClrObject(_Transform.GetAnimationBaseValue(dp));
		}

		[DispId(27)]
		public VallaRel.Windows.Freezable GetAsFrozen()
		{
			// Returns a frozen copy and leaves this object modifiable.
			return (VallaRel.Windows.Freezable) _Transform.GetAsFrozen();
		}

		[DispId(28)]
		public VallaRel.Windows.Freezable GetCurrentValueAsFrozen()
		{
			return (VallaRel.Windows.Freezable) _Transform.GetCurrentValueAsFrozen();
		}

		[DispId(29)]
		public void Freeze()
		{
			// Check CanFreeze first, because freezing an object that cannot be frozen throws.
			_Transform.Freeze();
		}

		[DispId(30)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so equality is decided by the framework object's
			// Equals against the unwrapped value.
			return _Transform.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(31)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return _Transform.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(32)]
		public override int GetHashCode()
		{
			// The hash comes from the inner object, which keeps it consistent with Equals, since
			// both delegate to _Transform.
			return _Transform.GetHashCode();
		}

		[DispId(33)]
		public object GetValue(VallaRel.Windows.DependencyProperty dp)
		{
			return (object) _Transform.GetValue(dp);
		}

		[DispId(34)]
		public VallaRel.ClrObject GetValue_(VallaRel.Windows.DependencyProperty dp)
		{
			return ClrUtils.AsClrObject(_Transform.GetValue(dp));
		}

		[DispId(35)]
		public void SetValue(VallaRel.Windows.DependencyProperty dp, object value)
		{
			// The value is unwrapped so that the framework object, not a wrapper, is stored in the
			// dependency property.
			_Transform.SetValue(dp, ClrUtils.UnwrapObject(value));
		}

		[DispId(36)]
		public void SetValue(VallaRel.Windows.DependencyProperty dp, VallaRel.ClrObject value)
		{
			_Transform.SetValue(dp, ClrUtils.UnwrapObject(value));
		}

		[DispId(37)]
		public void SetCurrentValue(VallaRel.Windows.DependencyProperty dp, object value)
		{
			// Sets the effective value without replacing the local value's source, so bindings and
			// styles stay in place.
			_Transform.SetCurrentValue(dp, ClrUtils.UnwrapObject(value));
		}

		[DispId(38)]
		public void SetCurrentValue(VallaRel.Windows.DependencyProperty dp, VallaRel.ClrObject value)
		{
			_Transform.SetCurrentValue(dp, ClrUtils.UnwrapObject(value));
		}

		[DispId(39)]
		public void SetValue(VallaRel.Windows.DependencyPropertyKey key, object value)
		{
			// The key overloads are for read-only dependency properties whose key the caller
			// holds.
			_Transform.SetValue(key, ClrUtils.UnwrapObject(value));
		}

		[DispId(40)]
		public void SetValue(VallaRel.Windows.DependencyPropertyKey key, VallaRel.ClrObject value)
		{
			_Transform.SetValue(key, ClrUtils.UnwrapObject(value));
		}

		[DispId(41)]
		public void ClearValue(VallaRel.Windows.DependencyProperty dp)
		{
			_Transform.ClearValue(dp);
		}

		[DispId(42)]
		public void ClearValue(VallaRel.Windows.DependencyPropertyKey key)
		{
			_Transform.ClearValue(key);
		}

		[DispId(43)]
		public void CoerceValue(VallaRel.Windows.DependencyProperty dp)
		{
			_Transform.CoerceValue(dp);
		}

		[DispId(44)]
		public void InvalidateProperty(VallaRel.Windows.DependencyProperty dp)
		{
			_Transform.InvalidateProperty(dp);
		}

		[DispId(45)]
		public object ReadLocalValue(VallaRel.Windows.DependencyProperty dp)
		{
			return (object) _Transform.ReadLocalValue(dp);
		}

		[DispId(46)]
		public VallaRel.ClrObject ReadLocalValue_(VallaRel.Windows.DependencyProperty dp)
		{
			return ClrUtils.AsClrObject(_Transform.ReadLocalValue(dp));
		}

		[DispId(47)]
		public VallaRel.Windows.LocalValueEnumerator GetLocalValueEnumerator()
		{
			return (VallaRel.Windows.LocalValueEnumerator) _Transform.GetLocalValueEnumerator();
		}

		[DispId(48)]
		public bool CheckAccess()
		{
			// Reports whether the current thread is the object's dispatcher thread, where
			// VerifyAccess throws instead.
			return _Transform.CheckAccess();
		}

		[DispId(49)]
		public void VerifyAccess()
		{
			_Transform.VerifyAccess();
		}


		[DispId(50)]
		public VallaRel.Windows.Media.GeneralTransform AsGeneralTransform()
		{
			// Returns a differently typed wrapper around the same framework instance, not a copy.
			return ClrUtils.Wrap<VallaRel.Windows.Media.GeneralTransform>(_Transform);
		}

		[DispId(51)]
		public VallaRel.Windows.Media.Animation.IAnimatable AsIAnimatable()
		{
			return ClrUtils.Wrap<VallaRel.Windows.Media.Animation.IAnimatable>(_Transform);
		}

		[DispId(52)]
		public VallaRel.IFormattable AsIFormattable()
		{
			return ClrUtils.Wrap<VallaRel.IFormattable>(_Transform);
		}


		[DispId(53)]
		public new VallaRel.Type GetType()
		{
			// Hides object.GetType so that it returns the type of the wrapped framework object.
			return (VallaRel.Type) _Transform.GetType();
		}

		[DispId(54)]
		public VallaRel.Type GetWrappedType()
		{
			// base.GetType gives the type of this wrapper class itself.
			return (VallaRel.Type) base.GetType();
		}
		
		[DispId(55)]
		public object Unwrap()
		{
			// Returns the same reference this wrapper holds.
			return _Transform;
		}

		[DispId(56)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_Transform);
		}

		[DispId(57)]
		public VallaRel.ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_Transform);
		}
    }
}
