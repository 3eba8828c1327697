/*
 * Lets code outside the managed runtime use one WPF GeneralTransform. A private field holds the
 * transform, and every property and method forwards to it under a fixed DispId. Arguments and
 * results cross through implicit conversions, the ClrUtils helpers and AsClrObject, so results
 * such as Inverse and Clone come back as new wrappers. Changed notifications can be subscribed
 * with a managed EventHandler, a native function pointer or a Delegate. Each is handed to the
 * shared ClrEventCallbacks instance with the event name and the wrapped transform, and must be
 * removed through the matching Remove_Changed overload.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Media;
using System.Windows.Threading;
using System.Windows.Media.Animation;

using VallaRel;
using VallaRel.Common;

namespace VallaRel.Windows.Media
{
	public class GeneralTransform : IClrObject
	{
		#region Private or Protected Fields

		/// <summary>
		/// Assigned only in the constructor and never null-checked, so a wrapper built around null
		/// throws NullReferenceException from every member that reads the field directly.
		/// </summary>
		private System.Windows.Media.GeneralTransform _GeneralTransform;

		#endregion

		#region Constructors and Destructors and (Disposers)

		public GeneralTransform(System.Windows.Media.GeneralTransform generalTransform)
		{
			_GeneralTransform = generalTransform;
		}
		/// <summary>
		/// Unwraps an Animatable wrapper as a GeneralTransform through ClrUtils.UnWrap, then
		/// delegates to the constructor above.
		/// </summary>
		public GeneralTransform(Media.Animation.Animatable animatable) : this(ClrUtils.UnWrap<System.Windows.Media.GeneralTransform>(animatable))
		{
		}
		#endregion

		#region Operator overloads

		/// <summary>
		/// Allocates a fresh wrapper on every conversion, so two conversions of the same WPF
		/// transform give different wrapper references; compare them with Equals, which forwards to
		/// the wrapped instance.
		/// </summary>
		public static implicit operator GeneralTransform(System.Windows.Media.GeneralTransform generalTransform)
		{
			return (generalTransform == null) ? null : new GeneralTransform(generalTransform);
		}

		/// <summary>
		/// Lets a wrapper go wherever WPF expects a GeneralTransform; a null wrapper becomes a null
		/// transform rather than throwing.
		/// </summary>
		public static implicit operator System.Windows.Media.GeneralTransform(GeneralTransform generalTransform)
		{
			return (generalTransform == null) ? null : generalTransform._GeneralTransform;
		}

		/// <summary>
		/// The unwrapped object is cast directly, so a ClrObject holding anything other than a WPF
		/// GeneralTransform throws InvalidCastException here.
		/// </summary>
		public static implicit operator GeneralTransform(ClrObject rObject)
		{
			return (rObject == null) ? null : new GeneralTransform((System.Windows.Media.GeneralTransform)ClrUtils.UnwrapObject(rObject));
		}
		public static implicit operator ClrObject(GeneralTransform generalTransform)
		{
			return (generalTransform == null) ? null : generalTransform._GeneralTransform.AsClrObject();
		}


		#endregion

		#region Public Properties

		/// <summary>
		/// Each DispId fixes the dispatch number that late-bound callers use to reach a member, so
		/// renumbering changes which member an existing caller reaches.
		/// </summary>
		[DispId(0)]
		public GeneralTransform Inverse 
		{
			// The WPF result passes through the implicit conversion above, so a null Inverse comes
			// back as null, not as an empty wrapper.
			get { return _GeneralTransform.Inverse; }
		}
		[DispId(1)]
		public bool HasAnimatedProperties 
		{
			get { return _GeneralTransform.HasAnimatedProperties; }
		}
		[DispId(2)]
		public bool CanFreeze 
		{
			get { return _GeneralTransform.CanFreeze; }
		}
		[DispId(3)]
		public bool IsFrozen 
		{
			get { return _GeneralTransform.IsFrozen; }
		}
		[DispId(4)]
		public DependencyObjectType DependencyObjectType 
		{
			get { return _GeneralTransform.DependencyObjectType; }
		}
		[DispId(5)]
		public bool IsSealed 
		{
			get { return _GeneralTransform.IsSealed; }
		}
		[DispId(6)]
		public Windows.Threading.Dispatcher Dispatcher 
		{
			get { return ((Windows.Threading.Dispatcher)_GeneralTransform.Dispatcher); }
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// A null handler is ignored. The WPF event is subscribed with the lambda, not with Event
		/// itself, and KeepHandler is given the event name, transform and handler alongside it.
		/// </summary>
		[DispId(7)]
		public void Add_Changed(EventHandler Event)
		{
			if (Event != null)
			{
				_GeneralTransform.Changed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Changed", _GeneralTransform, Event, (sender, e) => { Event(sender, e); });
			}
		}
		/// <summary>
		/// ClrEventCallbacks hands back the delegate that Add_Changed subscribed for this handler,
		/// so this detaches it.
		/// </summary>
		[DispId(8)]
		public void Remove_Changed(EventHandler Event)
		{
			if (Event != null)
			{
				_GeneralTransform.Changed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Changed", _GeneralTransform, Event, (sender, e) => { Event(sender, e); });
			}
		}
		/// <summary>
		/// Native-callback registration. Its counterpart is the IntPtr overload of Remove_Changed,
		/// which identifies the registration by FunctionPointer alone.
		/// </summary>
		[DispId(9)]
		public void Add_Changed(IntPtr DelphiObject, IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _GeneralTransform, DelphiObject, FunctionPointer);
		}
		[DispId(10)]
		public void Remove_Changed(IntPtr FunctionPointer)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _GeneralTransform, FunctionPointer);
		}
		/// <summary>
		/// Pair this with Remove_Changed(Delegate), not with the EventHandler overload, which goes
		/// through KeepHandler and TakeHandler instead.
		/// </summary>
		[DispId(11)]
		public void Add_Changed(IntPtr DelphiObject, System.Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _GeneralTransform, DelphiObject, ADelegate);
		}
		[DispId(12)]
		public void Remove_Changed(Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _GeneralTransform, ADelegate);
		}
		[DispId(13)]
		public bool TryTransform(Windows.Point inPoint, out Windows.Point result)
		{
			// An out parameter must be assigned on every path, so result is defaulted first. WPF
			// cannot write into the wrapper type, hence the temporary System.Windows.Point that is
			// converted into result after the call.
			result = ClrUtils.GetDefault<Windows.Point>();
			var TmpResultSystemWindowsPoint = ClrUtils.GetDefault<System.Windows.Point>();
			var _Result
			= _GeneralTransform.TryTransform( inPoint, out TmpResultSystemWindowsPoint );
			// Overwritten whether or not the transform succeeded, so callers should read result
			// only when the returned flag is true.
			result = TmpResultSystemWindowsPoint;
			return _Result;
		}
		[DispId(14)]
		public Windows.Point Transform(Windows.Point point)
		{
			return _GeneralTransform.Transform( point );
		}
		[DispId(15)]
		public Windows.Rect TransformBounds(Windows.Rect rect)
		{
			// The wrapper argument is converted to a struct copy, so the caller's Rect is not
			// changed; a new rectangle is returned.
			return _GeneralTransform.TransformBounds( rect );
		}
		[DispId(16)]
		public GeneralTransform Clone()
		{
			// The WPF copy is independent of later changes to this transform. CloneCurrentValue
			// differs by copying current, possibly animated, values instead of base values.
			return _GeneralTransform.Clone(  );
		}
		[DispId(17)]
		public GeneralTransform CloneCurrentValue()
		{
			return _GeneralTransform.CloneCurrentValue(  );
		}
		[DispId(18)]
		public override string ToString()
		{
			return _GeneralTransform.ToString( );
		}	
		[DispId(19)]
		public string ToString(IFormatProvider provider)
		{
			return _GeneralTransform.ToString( ClrUtils.UnWrap<System.IFormatProvider>(provider) );
		}
		[DispId(20)]
		public void ApplyAnimationClock(DependencyProperty dp, Media.Animation.AnimationClock clock)
		{
			_GeneralTransform.ApplyAnimationClock( dp, clock );
		}
		[DispId(21)]
		public void ApplyAnimationClock(DependencyProperty dp, Media.Animation.AnimationClock clock, HandoffBehavior handoffBehavior)
		{
			_GeneralTransform.ApplyAnimationClock( dp, clock, handoffBehavior );
		}
		[DispId(22)]
		public void BeginAnimation(DependencyProperty dp, Media.Animation.AnimationTimeline animation)
		{
			// WPF refuses to animate a frozen Freezable, so check IsFrozen first.
			_GeneralTransform.BeginAnimation( dp, animation );
		}
		[DispId(23)]
		public void BeginAnimation(DependencyProperty dp, Media.Animation.AnimationTimeline animation, HandoffBehavior handoffBehavior)
		{
			_GeneralTransform.BeginAnimation( dp, animation, handoffBehavior );
		}
		[DispId(24)]
		public object GetAnimationBaseValue(DependencyProperty dp)
		{
			return _GeneralTransform.GetAnimationBaseValue( dp );
		}
		[DispId(25)]
		public ClrObject GetAnimationBaseValue_(DependencyProperty dp)
		{
			// The same lookup as GetAnimationBaseValue, but the result goes through AsClrObject,
			// so callers get a ClrObject instead of a raw object.
			return _GeneralTransform.GetAnimationBaseValue( dp ).AsClrObject(  );
		}
		[DispId(26)]
		public Freezable GetAsFrozen()
		{
			// Leaves this transform unfrozen and returns a frozen copy. Freeze below freezes this
			// instance itself.
			return _GeneralTransform.GetAsFrozen(  );
		}
		[DispId(27)]
		public Freezable GetCurrentValueAsFrozen()
		{
			return _GeneralTransform.GetCurrentValueAsFrozen(  );
		}
		[DispId(28)]
		public void Freeze()
		{
			// Afterwards every SetValue, ClearValue or animation call through this wrapper throws,
			// since the wrapped object is read-only. Calling Freeze when CanFreeze is false throws
			// as well.
			_GeneralTransform.Freeze(  );
		}
		[DispId(29)]
		public override bool Equals(object obj)
		{
			// obj goes through ClrUtils.UnwrapObject first, and the wrapped transform's own Equals
			// judges the result.
			return _GeneralTransform.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(30)]
		public bool Equals(ClrObject obj)
		{
			return _GeneralTransform.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(31)]
		public override int GetHashCode()
		{
			// Hashes the wrapped instance, so distinct wrappers around one transform hash alike,
			// in line with Equals.
			return _GeneralTransform.GetHashCode( );
		}
		[DispId(32)]
		public object GetValue(DependencyProperty dp)
		{
			return _GeneralTransform.GetValue( dp );
		}
		[DispId(33)]
		public ClrObject GetValue_(DependencyProperty dp)
		{
			return _GeneralTransform.GetValue( dp ).AsClrObject(  );
		}
		[DispId(34)]
		public void SetValue(DependencyProperty dp, object value)
		{
			// The value goes through ClrUtils.UnwrapObject before WPF sees it. The object and
			// ClrObject overloads differ only in their parameter type.
			_GeneralTransform.SetValue( dp, ClrUtils.UnwrapObject(value));
		}
		[DispId(35)]
		public void SetValue(DependencyProperty dp, ClrObject value)
		{
			_GeneralTransform.SetValue( dp, ClrUtils.UnwrapObject(value));
		}
		[DispId(36)]
		public void SetCurrentValue(DependencyProperty dp, object value)
		{
			// Changes the effective value without replacing the property's value source, so
			// bindings and styles stay in place, unlike SetValue.
			_GeneralTransform.SetCurrentValue( dp, ClrUtils.UnwrapObject(value));
		}
		[DispId(37)]
		public void SetCurrentValue(DependencyProperty dp, ClrObject value)
		{
			_GeneralTransform.SetCurrentValue( dp, ClrUtils.UnwrapObject(value));
		}
		[DispId(38)]
		public void SetValue(DependencyPropertyKey key, object value)
		{
			// The key overloads are the route to read-only dependency properties, which reject
			// SetValue with a plain DependencyProperty.
			_GeneralTransform.SetValue( key, ClrUtils.UnwrapObject(value));
		}
		[DispId(39)]
		public void SetValue(DependencyPropertyKey key, ClrObject value)
		{
			_GeneralTransform.SetValue( key, ClrUtils.UnwrapObject(value));
		}
		[DispId(40)]
		public void ClearValue(DependencyProperty dp)
		{
			_GeneralTransform.ClearValue( dp );
		}
		[DispId(41)]
		public void ClearValue(DependencyPropertyKey key)
		{
			_GeneralTransform.ClearValue( key );
		}
		[DispId(42)]
		public void CoerceValue(DependencyProperty dp)
		{
			_GeneralTransform.CoerceValue( dp );
		}
		[DispId(43)]
		public void InvalidateProperty(DependencyProperty dp)
		{
			_GeneralTransform.InvalidateProperty( dp );
		}
		[DispId(44)]
		public object ReadLocalValue(DependencyProperty dp)
		{
			return _GeneralTransform.ReadLocalValue( dp );
		}
		[DispId(45)]
		public ClrObject ReadLocalValue_(DependencyProperty dp)
		{
			return _GeneralTransform.ReadLocalValue( dp ).AsClrObject(  );
		}
		[DispId(46)]
		public Windows.LocalValueEnumerator GetLocalValueEnumerator()
		{
			return _GeneralTransform.GetLocalValueEnumerator(  );
		}
		[DispId(47)]
		public bool CheckAccess()
		{
			return _GeneralTransform.CheckAccess(  );
		}
		[DispId(48)]
		public void VerifyAccess()
		{
			_GeneralTransform.VerifyAccess(  );
		}

		#endregion

		#region Wrappers

        [DispId(49)]
        public Animation.Animatable AsAnimatable()
        {
            return ClrUtils.Wrap<Animation.Animatable>(_GeneralTransform);
        }
        [DispId(50)]
        public Animation.IAnimatable AsIAnimatable()
        {
            return ClrUtils.Wrap<Animation.IAnimatable>(_GeneralTransform);
        }
        [DispId(51)]
        public IFormattable AsIFormattable()
        {
            return ClrUtils.Wrap<IFormattable>(_GeneralTransform);
        }
        [DispId(52)]
        public Type GetType()
        {
            // Hides object.GetType and reports the wrapped WPF transform's runtime type;
            // GetWrappedType below reports this wrapper's own type.
            return _GeneralTransform.GetType();
        }
        [DispId(53)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(54)]
        public object Unwrap()
        {
            // Returns the same instance that the conversions and forwarding members use.
            return _GeneralTransform;
        }
        [DispId(55)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_GeneralTransform);
        }
        [DispId(56)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_GeneralTransform);
        }

		#endregion
	}
}
