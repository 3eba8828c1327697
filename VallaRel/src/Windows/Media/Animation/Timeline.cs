/*
 * Wraps a WPF animation Timeline so its timing properties, events, and Freezable and
 * DependencyObject methods can be reached through members with fixed COM dispatch ids. Each member
 * forwards to the one wrapped instance. Several wrappers can point at the same instance, so
 * changes made through one show up through all of them. Values cross the boundary through
 * ClrUtils: arguments are unwrapped before they reach the timeline, and some results are rewrapped
 * as ClrObject handles. Each event is exposed as six members: one pair subscribes managed handlers
 * through adapters kept by ClrEventCallbacks, and two more pairs register pointer-based or
 * delegate-based callbacks with ClrEventCallbacks.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using VallaRel.Windows.Threading;
using System.Windows.Media.Animation;
using VallaRel.Common;

namespace VallaRel.Windows.Media.Animation
{
    public class Timeline : IClrObject
    {

        /// <summary>
        /// Must not be null, because every member dereferences it without a check; the implicit
        /// conversions below return null instead of building such a wrapper.
        /// </summary>
        private System.Windows.Media.Animation.Timeline _Timeline;

        public Timeline(System.Windows.Media.Animation.Timeline timeline)
        {
            _Timeline = timeline;
        }

        /// <summary>
        /// Builds a wrapper over the object that ClrUtils.UnWrap extracts from the given Animatable
        /// wrapper.
        /// </summary>
        public Timeline(Animatable animatable) : this(ClrUtils.UnWrap<System.Windows.Media.Animation.Timeline>(animatable))
        {

        }

        /// <summary>
        /// Each conversion creates a new wrapper, so two wrappers over one timeline are distinct
        /// objects that forward to the same instance.
        /// </summary>
        public static implicit operator Timeline(System.Windows.Media.Animation.Timeline timeline)
        {
            if (timeline != null)
                return new Timeline(timeline);
            else
                return null;
        }

        public static implicit operator System.Windows.Media.Animation.Timeline(Timeline timeline)
        {
            if (timeline != null)
                return timeline._Timeline;
            else
                return null;
        }

        /// <summary>
        /// The unwrapped object is cast to the WPF Timeline, so a handle holding any other type
        /// throws InvalidCastException.
        /// </summary>
        public static implicit operator Timeline(ClrObject rObject)
        {
            if (rObject != null)
                return new Timeline((System.Windows.Media.Animation.Timeline)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(Timeline timeline)
        {
            if (timeline != null)
                return ClrUtils.AsClrObject(timeline._Timeline);
            else
                return null;
        }

        /// <summary>
        /// The fraction of the duration spent speeding up from zero; 0.25 on a 4 second duration
        /// accelerates during the first second. The framework rejects values outside 0 to 1, and
        /// DecelerationRatio follows the same rule.
        /// </summary>
        [DispId(0)]
        public double AccelerationRatio
        {
            get
            {
                return _Timeline.AccelerationRatio;
            }
            set
            {
                _Timeline.AccelerationRatio = value;
            }
        }

		[DispId(1)]
		public Boolean AutoReverse
        {
            get
            {
                return _Timeline.AutoReverse;
            }
            set
            {
                _Timeline.AutoReverse = value;
            }
        }

		/// <summary>
		/// Null means the timeline never begins. The getter wraps the nullable TimeSpan in a
		/// GenericNullable, and the setter unwraps it back to TimeSpan?.
		/// </summary>
		[DispId(2)]
		public GenericNullable BeginTime
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_Timeline.BeginTime);
            }
            set
            {
                _Timeline.BeginTime = ClrUtils.UnWrap<TimeSpan?>(value);
            }
        }

		[DispId(3)]
		public double DecelerationRatio
        {
            get
            {
                return _Timeline.DecelerationRatio;
            }
            set
            {
                _Timeline.DecelerationRatio = value;
            }
        }

		[DispId(4)]
		public Duration Duration
        {
            get
            {
                return _Timeline.Duration;
            }
            set
            {
                _Timeline.Duration = value;
            }
        }

		[DispId(5)]
		public System.Windows.Media.Animation.FillBehavior FillBehavior
        {
            get
            {
                return _Timeline.FillBehavior;
            }
            set
            {
                _Timeline.FillBehavior = value;
            }
        }

		[DispId(6)]
		public String Name
        {
            get
            {
                return _Timeline.Name;
            }
            set
            {
                _Timeline.Name = value;
            }
        }

		/// <summary>
		/// The getter converts the struct into a new RepeatBehavior wrapper on every read. The
		/// setter converts back, so assigning null stores the struct's default value.
		/// </summary>
		[DispId(7)]
		public RepeatBehavior RepeatBehavior
        {
            get
            {
                return _Timeline.RepeatBehavior;
            }
            set
            {
                _Timeline.RepeatBehavior = value;
            }
        }

		/// <summary>
		/// Must be positive; 2 plays twice as fast, so a 4 second duration takes 2 seconds.
		/// </summary>
		[DispId(8)]
		public double SpeedRatio
        {
            get
            {
                return _Timeline.SpeedRatio;
            }
            set
            {
                _Timeline.SpeedRatio = value;
            }
        }

		[DispId(9)]
		public Boolean HasAnimatedProperties
        {
            get
            {
                return _Timeline.HasAnimatedProperties;
            }
        }

		/// <summary>
		/// Freeze succeeds only when CanFreeze is true; after that IsFrozen is true and every
		/// setter on this wrapper throws InvalidOperationException.
		/// </summary>
		[DispId(10)]
		public Boolean CanFreeze
        {
            get
            {
                return _Timeline.CanFreeze;
            }
        }

		[DispId(11)]
		public Boolean IsFrozen
        {
            get
            {
                return _Timeline.IsFrozen;
            }
        }

		[DispId(12)]
		public DependencyObjectType DependencyObjectType
        {
            get
            {
                return _Timeline.DependencyObjectType;
            }
        }

		[DispId(13)]
		public Boolean IsSealed
        {
            get
            {
                return _Timeline.IsSealed;
            }
        }

		/// <summary>
		/// The WPF Dispatcher is converted into the VallaRel.Windows.Threading wrapper on return;
		/// an unfrozen timeline may be used only from that dispatcher's thread, which CheckAccess
		/// tests.
		/// </summary>
		[DispId(14)]
		public VallaRel.Windows.Threading.Dispatcher Dispatcher
        {
            get
            {
                return _Timeline.Dispatcher;
            }
        }

		/// <summary>
		/// A null handler is ignored. KeepHandler stores an adapter keyed by event name, timeline
		/// and handler and returns it; that adapter, not the handler itself, is what gets
		/// subscribed, so detaching must go through the matching Remove with the same handler.
		/// </summary>
		[DispId(15)]
		public void Add_CurrentStateInvalidated(EventHandler Event)
        {
            if (Event != null)
                _Timeline.CurrentStateInvalidated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CurrentStateInvalidated", _Timeline, Event, delegate (object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
        }

		/// <summary>
		/// The Remove overloads for managed handlers detach the delegate that the matching Add
		/// subscribed, which ClrEventCallbacks kept.
		/// </summary>
		[DispId(16)]
		public void Remove_CurrentStateInvalidated(EventHandler Event)
        {
            if (Event != null)
                _Timeline.CurrentStateInvalidated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CurrentStateInvalidated", _Timeline, Event, delegate (object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
        }
		/// <summary>
		/// The DelphiObject handle and function pointer are registered with ClrEventCallbacks under
		/// this event name and timeline; this method subscribes nothing on the timeline itself.
		/// </summary>
		[DispId(17)]
		public void Add_CurrentStateInvalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentStateInvalidated", _Timeline, DelphiObject, FunctionPointer);
        }
		/// <summary>
		/// Removal is keyed by the function pointer alone, without the DelphiObject handle that was
		/// given to the Add.
		/// </summary>
		[DispId(18)]
		public void Remove_CurrentStateInvalidated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentStateInvalidated", _Timeline, FunctionPointer);
        }
		/// <summary>
		/// Same as the pointer form but registers a delegate; the Delegate overload of Remove
		/// undoes it.
		/// </summary>
		[DispId(19)]
		public void Add_CurrentStateInvalidated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentStateInvalidated", _Timeline, DelphiObject, ADelegate);
        }
		[DispId(20)]
		public void Remove_CurrentStateInvalidated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentStateInvalidated", _Timeline, ADelegate);
        }
		/// <summary>
		/// CurrentTimeInvalidated repeats the CurrentStateInvalidated pattern. The event name
		/// string must be identical in Add and Remove so that KeepHandler and TakeHandler find the
		/// same entry.
		/// </summary>
		[DispId(21)]
		public void Add_CurrentTimeInvalidated(EventHandler Event)
        {
            if (Event != null)
                _Timeline.CurrentTimeInvalidated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CurrentTimeInvalidated", _Timeline, Event, delegate (object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
        }

		[DispId(22)]
		public void Remove_CurrentTimeInvalidated(EventHandler Event)
        {
            if (Event != null)
                _Timeline.CurrentTimeInvalidated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CurrentTimeInvalidated", _Timeline, Event, delegate (object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
        }
		[DispId(23)]
		public void Add_CurrentTimeInvalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentTimeInvalidated", _Timeline, DelphiObject, FunctionPointer);
        }
		[DispId(24)]
		public void Remove_CurrentTimeInvalidated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentTimeInvalidated", _Timeline, FunctionPointer);
        }
		[DispId(25)]
		public void Add_CurrentTimeInvalidated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentTimeInvalidated", _Timeline, DelphiObject, ADelegate);
        }
		[DispId(26)]
		public void Remove_CurrentTimeInvalidated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentTimeInvalidated", _Timeline, ADelegate);
        }
		/// <summary>
		/// CurrentGlobalSpeedInvalidated uses the same six-member pattern, with its own name string
		/// passed to ClrEventCallbacks.
		/// </summary>
		[DispId(27)]
		public void Add_CurrentGlobalSpeedInvalidated(EventHandler Event)
        {
            if (Event != null)
                _Timeline.CurrentGlobalSpeedInvalidated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CurrentGlobalSpeedInvalidated", _Timeline, Event, delegate (object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
        }

		[DispId(28)]
		public void Remove_CurrentGlobalSpeedInvalidated(EventHandler Event)
        {
            if (Event != null)
                _Timeline.CurrentGlobalSpeedInvalidated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CurrentGlobalSpeedInvalidated", _Timeline, Event, delegate (object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
        }
		[DispId(29)]
		public void Add_CurrentGlobalSpeedInvalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentGlobalSpeedInvalidated", _Timeline, DelphiObject, FunctionPointer);
        }
		[DispId(30)]
		public void Remove_CurrentGlobalSpeedInvalidated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentGlobalSpeedInvalidated", _Timeline, FunctionPointer);
        }
		[DispId(31)]
		public void Add_CurrentGlobalSpeedInvalidated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentGlobalSpeedInvalidated", _Timeline, DelphiObject, ADelegate);
        }
		[DispId(32)]
		public void Remove_CurrentGlobalSpeedInvalidated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentGlobalSpeedInvalidated", _Timeline, ADelegate);
        }
		/// <summary>
		/// Completed uses the same pattern; the framework raises it when the timeline finishes
		/// playing.
		/// </summary>
		[DispId(33)]
		public void Add_Completed(EventHandler Event)
        {
            if (Event != null)
                _Timeline.Completed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Completed", _Timeline, Event, delegate (object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
        }

		[DispId(34)]
		public void Remove_Completed(EventHandler Event)
        {
            if (Event != null)
                _Timeline.Completed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Completed", _Timeline, Event, delegate (object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
        }
		[DispId(35)]
		public void Add_Completed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Completed", _Timeline, DelphiObject, FunctionPointer);
        }
		[DispId(36)]
		public void Remove_Completed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Completed", _Timeline, FunctionPointer);
        }
		[DispId(37)]
		public void Add_Completed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Completed", _Timeline, DelphiObject, ADelegate);
        }
		[DispId(38)]
		public void Remove_Completed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Completed", _Timeline, ADelegate);
        }
		/// <summary>
		/// RemoveRequested uses the same pattern, with its own name string.
		/// </summary>
		[DispId(39)]
		public void Add_RemoveRequested(EventHandler Event)
        {
            if (Event != null)
                _Timeline.RemoveRequested += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RemoveRequested", _Timeline, Event, delegate (object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
        }

		[DispId(40)]
		public void Remove_RemoveRequested(EventHandler Event)
        {
            if (Event != null)
                _Timeline.RemoveRequested -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RemoveRequested", _Timeline, Event, delegate (object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
        }
		[DispId(41)]
		public void Add_RemoveRequested(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RemoveRequested", _Timeline, DelphiObject, FunctionPointer);
        }
		[DispId(42)]
		public void Remove_RemoveRequested(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RemoveRequested", _Timeline, FunctionPointer);
        }
		[DispId(43)]
		public void Add_RemoveRequested(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RemoveRequested", _Timeline, DelphiObject, ADelegate);
        }
		[DispId(44)]
		public void Remove_RemoveRequested(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RemoveRequested", _Timeline, ADelegate);
        }
		/// <summary>
		/// Changed comes from Freezable and fires when the timeline, or an object it holds, is
		/// modified, so any setter on this wrapper can raise it.
		/// </summary>
		[DispId(45)]
		public void Add_Changed(EventHandler Event)
        {
            if (Event != null)
                _Timeline.Changed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Changed", _Timeline, Event, delegate (object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
        }

		[DispId(46)]
		public void Remove_Changed(EventHandler Event)
        {
            if (Event != null)
                _Timeline.Changed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Changed", _Timeline, Event, delegate (object sender, System.EventArgs e) { Event(sender, (EventArgs)e); });
        }
		[DispId(47)]
		public void Add_Changed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _Timeline, DelphiObject, FunctionPointer);
        }
		[DispId(48)]
		public void Remove_Changed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _Timeline, FunctionPointer);
        }
		[DispId(49)]
		public void Add_Changed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _Timeline, DelphiObject, ADelegate);
        }
		[DispId(50)]
		public void Remove_Changed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _Timeline, ADelegate);
        }
		/// <summary>
		/// Returns a modifiable deep copy converted into a new wrapper; the copy is unfrozen even
		/// when this timeline is frozen.
		/// </summary>
		[DispId(51)]
		public Timeline Clone()
        {
            return _Timeline.Clone();
        }

		/// <summary>
		/// Like Clone, but copies current property values, including animated ones, instead of base
		/// values.
		/// </summary>
		[DispId(52)]
		public Timeline CloneCurrentValue()
        {
            return _Timeline.CloneCurrentValue();
        }

		/// <summary>
		/// Without an argument the framework creates a controllable root clock, so its Controller
		/// can begin, pause and stop it.
		/// </summary>
		[DispId(53)]
		public Clock CreateClock()
        {
            return _Timeline.CreateClock();
        }

		[DispId(54)]
		public Clock CreateClock(Boolean hasControllableRoot)
        {
            return _Timeline.CreateClock(hasControllableRoot);
        }

		/// <summary>
		/// These four forward to the timeline's own IAnimatable members. They animate one of the
		/// timeline's own dependency properties rather than playing the timeline.
		/// </summary>
		[DispId(55)]
		public void ApplyAnimationClock(DependencyProperty dp, AnimationClock clock)
        {
            _Timeline.ApplyAnimationClock(dp, clock);
        }

		[DispId(56)]
		public void ApplyAnimationClock(DependencyProperty dp, AnimationClock clock, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
        {
            _Timeline.ApplyAnimationClock(dp, clock, handoffBehavior);
        }

		[DispId(57)]
		public void BeginAnimation(DependencyProperty dp, AnimationTimeline animation)
        {
            _Timeline.BeginAnimation(dp, animation);
        }

		[DispId(58)]
		public void BeginAnimation(DependencyProperty dp, AnimationTimeline animation, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
        {
            _Timeline.BeginAnimation(dp, animation, handoffBehavior);
        }

		/// <summary>
		/// Returns the property's value with animations ignored; the underscore twin below returns
		/// the same value wrapped as a ClrObject handle.
		/// </summary>
		[DispId(59)]
		public object GetAnimationBaseValue(DependencyProperty dp)
        {
            return _Timeline.GetAnimationBaseValue(dp);
        }

		[DispId(60)]
		public ClrObject GetAnimationBaseValue_(DependencyProperty dp)
        {
            return ClrUtils.AsClrObject(_Timeline.GetAnimationBaseValue(dp));
        }

		[DispId(61)]
		public Freezable GetAsFrozen()
        {
            return _Timeline.GetAsFrozen();
        }

		[DispId(62)]
		public Freezable GetCurrentValueAsFrozen()
        {
            return _Timeline.GetCurrentValueAsFrozen();
        }

		[DispId(63)]
		public void Freeze()
        {
            _Timeline.Freeze();
        }

		/// <summary>
		/// The argument is unwrapped first, and DependencyObject equality is reference identity, so
		/// this is true only when both sides lead to the same timeline instance.
		/// </summary>
		[DispId(64)]
		public override Boolean Equals(Object obj)
        {
            return _Timeline.Equals(ClrUtils.UnwrapObject(obj));
        }

		[DispId(65)]
		public Boolean Equals(ClrObject obj)
        {
            return _Timeline.Equals(ClrUtils.UnwrapObject(obj));
        }

		/// <summary>
		/// Hashes the wrapped instance, so wrappers over one timeline hash alike, which matches
		/// Equals.
		/// </summary>
		[DispId(66)]
		public override int GetHashCode()
        {
            return _Timeline.GetHashCode();
        }

		[DispId(67)]
		public object GetValue(DependencyProperty dp)
        {
            return _Timeline.GetValue(dp);
        }

		[DispId(68)]
		public ClrObject GetValue_(DependencyProperty dp)
        {
            return ClrUtils.AsClrObject(_Timeline.GetValue(dp));
        }

		/// <summary>
		/// Every SetValue and SetCurrentValue overload passes the value through
		/// ClrUtils.UnwrapObject before storing it. SetCurrentValue changes the effective value
		/// without replacing its source, so bindings stay in place.
		/// </summary>
		[DispId(69)]
		public void SetValue(DependencyProperty dp, Object value)
        {
            _Timeline.SetValue(dp, ClrUtils.UnwrapObject(value));
        }

		[DispId(70)]
		public void SetValue(DependencyProperty dp, ClrObject value)
        {
            _Timeline.SetValue(dp, ClrUtils.UnwrapObject(value));
        }

		[DispId(71)]
		public void SetCurrentValue(DependencyProperty dp, Object value)
        {
            _Timeline.SetCurrentValue(dp, ClrUtils.UnwrapObject(value));
        }

		[DispId(72)]
		public void SetCurrentValue(DependencyProperty dp, ClrObject value)
        {
            _Timeline.SetCurrentValue(dp, ClrUtils.UnwrapObject(value));
        }

		/// <summary>
		/// The key overloads reach read-only properties, which cannot be set through the public
		/// DependencyProperty alone.
		/// </summary>
		[DispId(73)]
		public void SetValue(DependencyPropertyKey key, Object value)
        {
            _Timeline.SetValue(key, ClrUtils.UnwrapObject(value));
        }

		[DispId(74)]
		public void SetValue(DependencyPropertyKey key, ClrObject value)
        {
            _Timeline.SetValue(key, ClrUtils.UnwrapObject(value));
        }

		[DispId(75)]
		public void ClearValue(DependencyProperty dp)
        {
            _Timeline.ClearValue(dp);
        }

		[DispId(76)]
		public void ClearValue(DependencyPropertyKey key)
        {
            _Timeline.ClearValue(key);
        }

		[DispId(77)]
		public void CoerceValue(DependencyProperty dp)
        {
            _Timeline.CoerceValue(dp);
        }

		[DispId(78)]
		public void InvalidateProperty(DependencyProperty dp)
        {
            _Timeline.InvalidateProperty(dp);
        }

		/// <summary>
		/// Returns only the locally set value, or DependencyProperty.UnsetValue when there is none;
		/// inherited, styled and animated values are not reported.
		/// </summary>
		[DispId(79)]
		public object ReadLocalValue(DependencyProperty dp)
        {
            return _Timeline.ReadLocalValue(dp);
        }

		[DispId(80)]
		public ClrObject ReadLocalValue_(DependencyProperty dp)
        {
            return ClrUtils.AsClrObject(_Timeline.ReadLocalValue(dp));
        }

		[DispId(81)]
		public LocalValueEnumerator GetLocalValueEnumerator()
        {
            return _Timeline.GetLocalValueEnumerator();
        }

		/// <summary>
		/// True when called on the timeline's Dispatcher thread, and also for a frozen timeline,
		/// which has no dispatcher; VerifyAccess throws InvalidOperationException where this would
		/// return false.
		/// </summary>
		[DispId(82)]
		public Boolean CheckAccess()
        {
            return _Timeline.CheckAccess();
        }

		[DispId(83)]
		public void VerifyAccess()
        {
            _Timeline.VerifyAccess();
        }

		[DispId(84)]
		public override String ToString()
        {
            return _Timeline.ToString();
        }

		/// <summary>
		/// Rewraps the same timeline as its Animatable and IAnimatable facets through
		/// ClrUtils.Wrap.
		/// </summary>
		[DispId(85)]
		public Animatable AsAnimatable()
        {
            return ClrUtils.Wrap<Animatable>(_Timeline);
        }

		[DispId(86)]
		public IAnimatable AsIAnimatable()
        {
            return ClrUtils.Wrap<IAnimatable>(_Timeline);
        }
		/// <summary>
		/// Returns the wrapped WPF type and hides object.GetType; GetWrappedType returns this
		/// wrapper class's own type instead.
		/// </summary>
		[DispId(87)]
		public Type GetType()
        {
            return _Timeline.GetType();
        }
		[DispId(88)]
		public Type GetWrappedType()
        {
            return base.GetType();
        }

		/// <summary>
		/// Returns the live instance held by this wrapper, so changes made through the result show
		/// up here too.
		/// </summary>
		[DispId(89)]
		public object Unwrap()
        {
            return _Timeline;
        }

		[DispId(90)]
		public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Timeline);
        }

		[DispId(91)]
		public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Timeline);
        }

    }
}
