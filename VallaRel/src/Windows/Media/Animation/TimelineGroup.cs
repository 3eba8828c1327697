/*
 * Wraps one WPF TimelineGroup so that callers reaching it through dispatch IDs can work with it,
 * and most members just forward to that held object. Values are converted at the boundary both
 * ways. Wrapper arguments are cast to WPF types or run through ClrUtils before reaching WPF, and
 * WPF results are cast back to wrapper types or packed as ClrObject. The implicit operators
 * convert between the wrapper, the WPF object and ClrObject, and map null to null. Each event is
 * exposed as three add/remove pairs: one for a managed EventHandler kept in the ClrEventCallbacks
 * registry, and two for callbacks given as a function pointer or a Delegate together with a
 * DelphiObject pointer.
 */
using VallaRel.Common;
using VallaRel.Windows.Markup;
using VallaRel.Windows.Threading;
using System;
using System.Runtime.InteropServices;
using System.Windows.Media.Animation;

namespace VallaRel.Windows.Media.Animation
{
    /// <summary>
    /// The DispId numbers are the identifiers late-bound COM callers use through IDispatch, so
    /// renumbering or reordering members changes which member an existing caller reaches.
    /// </summary>
    public class TimelineGroup : IClrObject
    {
        /// <summary>
        /// The only state is this held WPF object, and every forwarding member acts on it. Only the
        /// constructors assign it and nothing checks it for null, so a wrapper built around null
        /// throws NullReferenceException on its first forwarded call.
        /// </summary>
        private System.Windows.Media.Animation.TimelineGroup _TimelineGroup;

        /// <summary>
        /// Stores the argument as given; the null handling lives in the implicit operators below,
        /// not here.
        /// </summary>
        public TimelineGroup(System.Windows.Media.Animation.TimelineGroup timelineGroup)
        {
            _TimelineGroup = timelineGroup;
        }

        /// <summary>
        /// Gets the held object of a Timeline wrapper as a WPF TimelineGroup through
        /// ClrUtils.UnWrap, then chains to the constructor above.
        /// </summary>
        public TimelineGroup(Timeline timeline): this(ClrUtils.UnWrap<System.Windows.Media.Animation.TimelineGroup>(timeline)) { }

        /// <summary>
        /// Clone and CloneCurrentValue cast through this operator, so a null WPF result becomes a
        /// null wrapper rather than a wrapper around null. Each call builds a new wrapper, so
        /// converting the same object twice gives two distinct wrapper instances.
        /// </summary>
        public static implicit operator TimelineGroup(System.Windows.Media.Animation.TimelineGroup timelineGroup)
        {
            if (timelineGroup != null)
            {
                return new TimelineGroup(timelineGroup);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the held object itself, which lets the wrapper be passed wherever WPF expects a
        /// TimelineGroup.
        /// </summary>
        public static implicit operator System.Windows.Media.Animation.TimelineGroup(TimelineGroup timelineGroup)
        {
            if (timelineGroup != null)
            {
                return timelineGroup._TimelineGroup;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The unwrapped object is cast with a plain reference cast, which ignores user-defined
        /// conversions, so any object that is not a WPF TimelineGroup throws InvalidCastException
        /// here.
        /// </summary>
        public static implicit operator TimelineGroup(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new TimelineGroup((System.Windows.Media.Animation.TimelineGroup)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Uses the same ClrUtils.AsClrObject call as the AsClrObject method at the end of the
        /// class, so both paths pack the same held object.
        /// </summary>
        public static implicit operator ClrObject(TimelineGroup timelineGroup)
        {
            if (timelineGroup != null)
            {
                return ClrUtils.AsClrObject(timelineGroup._TimelineGroup);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Both directions rely on conversions declared on the wrapper TimelineCollection. The
        /// setter assigns a whole collection to the property instead of editing the current one.
        /// </summary>
        [DispId(0)]
        public TimelineCollection Children
        {
            get
            {
                return (TimelineCollection)_TimelineGroup.Children;
            }

            set
            {
                _TimelineGroup.Children = (System.Windows.Media.Animation.TimelineCollection)value;
            }
        }

        /// <summary>
        /// Forwarded without any check, so whatever range rules apply to the ratio are enforced by
        /// WPF, not here; the same holds for DecelerationRatio and SpeedRatio.
        /// </summary>
        [DispId(1)]
        public double AccelerationRatio
        {
            get
            {
                return _TimelineGroup.AccelerationRatio;
            }

            set
            {
                _TimelineGroup.AccelerationRatio = value;
            }
        }

        [DispId(2)]
        public bool AutoReverse
        {
            get
            {
                return _TimelineGroup.AutoReverse;
            }

            set
            {
                _TimelineGroup.AutoReverse = value;
            }
        }

        /// <summary>
        /// WPF stores BeginTime as a nullable TimeSpan. The getter packs it into a GenericNullable,
        /// and the setter asks ClrUtils to unwrap the argument back to TimeSpan? before assigning.
        /// </summary>
        [DispId(3)]
        public GenericNullable BeginTime
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_TimelineGroup.BeginTime);
            }

            set
            {
                _TimelineGroup.BeginTime = ClrUtils.UnWrap<TimeSpan?>(value);
            }
        }

        [DispId(4)]
        public double DecelerationRatio
        {
            get
            {
                return _TimelineGroup.DecelerationRatio;
            }

            set
            {
                _TimelineGroup.DecelerationRatio = value;
            }
        }

        /// <summary>
        /// WPF's Duration is a struct, and both casts go through conversions on the wrapper
        /// Duration; RepeatBehavior below works the same way.
        /// </summary>
        [DispId(5)]
        public Duration Duration
        {
            get
            {
                return (Duration)_TimelineGroup.Duration;
            }

            set
            {
                _TimelineGroup.Duration = (System.Windows.Duration)value;
            }
        }

        /// <summary>
        /// Unlike the other properties, this one uses the WPF enum type directly, so values pass
        /// through unchanged with no conversion.
        /// </summary>
        [DispId(6)]
        public System.Windows.Media.Animation.FillBehavior FillBehavior
        {
            get
            {
                return _TimelineGroup.FillBehavior;
            }

            set
            {
                _TimelineGroup.FillBehavior = value;
            }
        }

        [DispId(7)]
        public string Name
        {
            get
            {
                return _TimelineGroup.Name;
            }

            set
            {
                _TimelineGroup.Name = value;
            }
        }

        [DispId(8)]
        public RepeatBehavior RepeatBehavior
        {
            get
            {
                return (RepeatBehavior)_TimelineGroup.RepeatBehavior;
            }

            set
            {
                _TimelineGroup.RepeatBehavior = (System.Windows.Media.Animation.RepeatBehavior)value;
            }
        }

        [DispId(9)]
        public double SpeedRatio
        {
            get
            {
                return _TimelineGroup.SpeedRatio;
            }

            set
            {
                _TimelineGroup.SpeedRatio = value;
            }
        }

        [DispId(10)]
        public bool HasAnimatedProperties
        {
            get
            {
                return _TimelineGroup.HasAnimatedProperties;
            }

        }

        /// <summary>
        /// Check this before calling Freeze, because WPF's Freeze throws InvalidOperationException
        /// on an object that cannot be frozen.
        /// </summary>
        [DispId(11)]
        public bool CanFreeze
        {
            get
            {
                return _TimelineGroup.CanFreeze;
            }

        }

        /// <summary>
        /// Once this is true, WPF makes the held object read-only, so the setters in this class
        /// throw; Clone gives a modifiable copy.
        /// </summary>
        [DispId(12)]
        public bool IsFrozen
        {
            get
            {
                return _TimelineGroup.IsFrozen;
            }

        }

        [DispId(13)]
        public DependencyObjectType DependencyObjectType
        {
            get
            {
                return (DependencyObjectType)_TimelineGroup.DependencyObjectType;
            }

        }

        [DispId(14)]
        public bool IsSealed
        {
            get
            {
                return _TimelineGroup.IsSealed;
            }

        }

        /// <summary>
        /// Returns the dispatcher that owns the held object; CheckAccess and VerifyAccess compare
        /// the calling thread against it.
        /// </summary>
        [DispId(15)]
        public Dispatcher Dispatcher
        {
            get
            {
                return (Dispatcher)_TimelineGroup.Dispatcher;
            }

        }

        /// <summary>
        /// A null Event is ignored. Otherwise, KeepHandler receives the event name, the held object
        /// and Event, and the delegate it returns is what gets attached to the WPF event. The
        /// lambda only forwards sender and e unchanged, so a handler sees the WPF object as sender,
        /// not this wrapper.
        /// </summary>
        [DispId(16)]
        public void Add_CurrentStateInvalidated(EventHandler Event)
        {
            if (Event != null)
            {
                _TimelineGroup.CurrentStateInvalidated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CurrentStateInvalidated", _TimelineGroup, Event, (sender, e) => Event(sender, e));
            }
        }

        /// <summary>
        /// The lambda here is a new closure, so it never equals the one built in the Add method,
        /// and a plain -= of it would remove nothing. What is detached is whatever TakeHandler
        /// returns for the same name, object and Event. A null Event is ignored here as well.
        /// </summary>
        [DispId(17)]
        public void Remove_CurrentStateInvalidated(EventHandler Event)
        {
            if (Event != null)
            {
                _TimelineGroup.CurrentStateInvalidated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CurrentStateInvalidated", _TimelineGroup, Event, (sender, e) => Event(sender, e));
            }
        }

        /// <summary>
        /// Meant for a caller that supplies a raw function pointer plus a DelphiObject pointer.
        /// This method never touches the WPF event itself: registration goes entirely to
        /// ClrEventCallbacks, keyed by the event name and the held object, and unlike the
        /// EventHandler form there is no null check.
        /// </summary>
        [DispId(18)]
        public void Add_CurrentStateInvalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentStateInvalidated", _TimelineGroup, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Takes only the function pointer, without the DelphiObject, so a registration is found by
        /// that pointer together with the event name and the held object.
        /// </summary>
        [DispId(19)]
        public void Remove_CurrentStateInvalidated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentStateInvalidated", _TimelineGroup, FunctionPointer);
        }

        /// <summary>
        /// Works like the pointer form above, but the callback is a Delegate; the matching Remove
        /// method takes only ADelegate.
        /// </summary>
        [DispId(20)]
        public void Add_CurrentStateInvalidated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentStateInvalidated", _TimelineGroup, DelphiObject, ADelegate);
        }

        [DispId(21)]
        public void Remove_CurrentStateInvalidated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentStateInvalidated", _TimelineGroup, ADelegate);
        }

        /// <summary>
        /// Follows the same three add/remove pairs as CurrentStateInvalidated. The name string
        /// passed to ClrEventCallbacks must be identical in each Add and its Remove, because the
        /// lookup is made under that name.
        /// </summary>
        [DispId(22)]
        public void Add_CurrentTimeInvalidated(EventHandler Event)
        {
            if (Event != null)
            {
                _TimelineGroup.CurrentTimeInvalidated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CurrentTimeInvalidated", _TimelineGroup, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(23)]
        public void Remove_CurrentTimeInvalidated(EventHandler Event)
        {
            if (Event != null)
            {
                _TimelineGroup.CurrentTimeInvalidated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CurrentTimeInvalidated", _TimelineGroup, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(24)]
        public void Add_CurrentTimeInvalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentTimeInvalidated", _TimelineGroup, DelphiObject, FunctionPointer);
        }

        [DispId(25)]
        public void Remove_CurrentTimeInvalidated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentTimeInvalidated", _TimelineGroup, FunctionPointer);
        }

        [DispId(26)]
        public void Add_CurrentTimeInvalidated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentTimeInvalidated", _TimelineGroup, DelphiObject, ADelegate);
        }

        [DispId(27)]
        public void Remove_CurrentTimeInvalidated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentTimeInvalidated", _TimelineGroup, ADelegate);
        }

        /// <summary>
        /// Same pattern under the name CurrentGlobalSpeedInvalidated; all six members forward to
        /// the same registry calls as the two events above.
        /// </summary>
        [DispId(28)]
        public void Add_CurrentGlobalSpeedInvalidated(EventHandler Event)
        {
            if (Event != null)
            {
                _TimelineGroup.CurrentGlobalSpeedInvalidated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CurrentGlobalSpeedInvalidated", _TimelineGroup, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(29)]
        public void Remove_CurrentGlobalSpeedInvalidated(EventHandler Event)
        {
            if (Event != null)
            {
                _TimelineGroup.CurrentGlobalSpeedInvalidated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CurrentGlobalSpeedInvalidated", _TimelineGroup, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(30)]
        public void Add_CurrentGlobalSpeedInvalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentGlobalSpeedInvalidated", _TimelineGroup, DelphiObject, FunctionPointer);
        }

        [DispId(31)]
        public void Remove_CurrentGlobalSpeedInvalidated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentGlobalSpeedInvalidated", _TimelineGroup, FunctionPointer);
        }

        [DispId(32)]
        public void Add_CurrentGlobalSpeedInvalidated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentGlobalSpeedInvalidated", _TimelineGroup, DelphiObject, ADelegate);
        }

        [DispId(33)]
        public void Remove_CurrentGlobalSpeedInvalidated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentGlobalSpeedInvalidated", _TimelineGroup, ADelegate);
        }

        /// <summary>
        /// Same pattern under the name Completed. Both EventHandler members skip a null Event, so a
        /// null never reaches KeepHandler or TakeHandler.
        /// </summary>
        [DispId(34)]
        public void Add_Completed(EventHandler Event)
        {
            if (Event != null)
            {
                _TimelineGroup.Completed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Completed", _TimelineGroup, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(35)]
        public void Remove_Completed(EventHandler Event)
        {
            if (Event != null)
            {
                _TimelineGroup.Completed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Completed", _TimelineGroup, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(36)]
        public void Add_Completed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Completed", _TimelineGroup, DelphiObject, FunctionPointer);
        }

        [DispId(37)]
        public void Remove_Completed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Completed", _TimelineGroup, FunctionPointer);
        }

        [DispId(38)]
        public void Add_Completed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Completed", _TimelineGroup, DelphiObject, ADelegate);
        }

        [DispId(39)]
        public void Remove_Completed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Completed", _TimelineGroup, ADelegate);
        }

        /// <summary>
        /// Same pattern under the name RemoveRequested; the registry keys on the held WPF object,
        /// not on this wrapper, so handlers added through one wrapper can be removed through
        /// another that holds the same object.
        /// </summary>
        [DispId(40)]
        public void Add_RemoveRequested(EventHandler Event)
        {
            if (Event != null)
            {
                _TimelineGroup.RemoveRequested += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RemoveRequested", _TimelineGroup, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(41)]
        public void Remove_RemoveRequested(EventHandler Event)
        {
            if (Event != null)
            {
                _TimelineGroup.RemoveRequested -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RemoveRequested", _TimelineGroup, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(42)]
        public void Add_RemoveRequested(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RemoveRequested", _TimelineGroup, DelphiObject, FunctionPointer);
        }

        [DispId(43)]
        public void Remove_RemoveRequested(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RemoveRequested", _TimelineGroup, FunctionPointer);
        }

        [DispId(44)]
        public void Add_RemoveRequested(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RemoveRequested", _TimelineGroup, DelphiObject, ADelegate);
        }

        [DispId(45)]
        public void Remove_RemoveRequested(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RemoveRequested", _TimelineGroup, ADelegate);
        }

        /// <summary>
        /// Changed comes from WPF's Freezable, not from Timeline, but it is wired through the same
        /// registry, keyed by name and held object.
        /// </summary>
        [DispId(46)]
        public void Add_Changed(EventHandler Event)
        {
            if (Event != null)
            {
                _TimelineGroup.Changed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Changed", _TimelineGroup, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(47)]
        public void Remove_Changed(EventHandler Event)
        {
            if (Event != null)
            {
                _TimelineGroup.Changed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Changed", _TimelineGroup, Event, (sender, e) => Event(sender, e));
            }
        }

        [DispId(48)]
        public void Add_Changed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _TimelineGroup, DelphiObject, FunctionPointer);
        }

        [DispId(49)]
        public void Remove_Changed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _TimelineGroup, FunctionPointer);
        }

        [DispId(50)]
        public void Add_Changed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _TimelineGroup, DelphiObject, ADelegate);
        }

        [DispId(51)]
        public void Remove_Changed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _TimelineGroup, ADelegate);
        }

        /// <summary>
        /// The WPF copy is converted through the implicit operator above, giving a new wrapper
        /// around a separate object that can be modified even when this one is frozen.
        /// </summary>
        [DispId(52)]
        public TimelineGroup Clone()
        {
            return (TimelineGroup)_TimelineGroup.Clone();
        }

        /// <summary>
        /// Like Clone, but WPF copies the current animated values rather than the base values.
        /// </summary>
        [DispId(53)]
        public TimelineGroup CloneCurrentValue()
        {
            return (TimelineGroup)_TimelineGroup.CloneCurrentValue();
        }

        /// <summary>
        /// WPF returns a ClockGroup from this overload, and the cast converts it to the wrapper
        /// ClockGroup; the overload below returns the more general Clock.
        /// </summary>
        [DispId(54)]
        public ClockGroup CreateClock()
        {
            return (ClockGroup)_TimelineGroup.CreateClock();

        }

        [DispId(55)]
        public Clock CreateClock(bool hasControllableRoot)
        {
            return (Clock)_TimelineGroup.CreateClock(hasControllableRoot);
        }

        /// <summary>
        /// Both arguments are cast to their WPF types first. This overload leaves the handoff
        /// behavior to WPF's default, while the next one passes the WPF enum straight through.
        /// </summary>
        [DispId(56)]
        public void ApplyAnimationClock(DependencyProperty dp, AnimationClock clock)
        {
            _TimelineGroup.ApplyAnimationClock((System.Windows.DependencyProperty)dp, (System.Windows.Media.Animation.AnimationClock)clock);
        }

        [DispId(57)]
        public void ApplyAnimationClock(DependencyProperty dp, AnimationClock clock, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
        {
            _TimelineGroup.ApplyAnimationClock((System.Windows.DependencyProperty)dp, (System.Windows.Media.Animation.AnimationClock)clock, handoffBehavior);
        }

        /// <summary>
        /// Uses the same argument casting as ApplyAnimationClock, with the same two-overload split
        /// for the handoff behavior.
        /// </summary>
        [DispId(58)]
        public void BeginAnimation(DependencyProperty dp, AnimationTimeline animation)
        {
            _TimelineGroup.BeginAnimation((System.Windows.DependencyProperty)dp, (System.Windows.Media.Animation.AnimationTimeline)animation);
        }

        [DispId(59)]
        public void BeginAnimation(DependencyProperty dp, AnimationTimeline animation, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
        {
            _TimelineGroup.BeginAnimation((System.Windows.DependencyProperty)dp, (System.Windows.Media.Animation.AnimationTimeline)animation, handoffBehavior);
        }

        /// <summary>
        /// Returns WPF's result as a bare object; the underscore variant below packs the same
        /// result into a ClrObject for callers that need a wrapper.
        /// </summary>
        [DispId(60)]
        public object GetAnimationBaseValue(DependencyProperty dp)
        {
            return _TimelineGroup.GetAnimationBaseValue((System.Windows.DependencyProperty)dp);
        }

        [DispId(61)]
        public ClrObject GetAnimationBaseValue_(DependencyProperty dp)
        {
            return ClrUtils.AsClrObject(_TimelineGroup.GetAnimationBaseValue((System.Windows.DependencyProperty)dp));
        }

        /// <summary>
        /// Returns a frozen copy as the wrapper Freezable and leaves the held object as it is,
        /// unlike Freeze below.
        /// </summary>
        [DispId(62)]
        public Freezable GetAsFrozen()
        {
            return (Freezable)_TimelineGroup.GetAsFrozen();
        }

        [DispId(63)]
        public Freezable GetCurrentValueAsFrozen()
        {
            return (Freezable)_TimelineGroup.GetCurrentValueAsFrozen();
        }

        /// <summary>
        /// Freezes the held object in place; afterwards IsFrozen is true and WPF rejects further
        /// changes to it.
        /// </summary>
        [DispId(64)]
        public void Freeze()
        {
            _TimelineGroup.Freeze();
        }

        /// <summary>
        /// obj is run through ClrUtils.UnwrapObject before WPF compares it, so the comparison is
        /// made against the object it yields, not the argument itself. GetHashCode forwards to the
        /// held object too, so the hash follows that object.
        /// </summary>
        [DispId(65)]
        public override bool Equals(object obj)
        {
            return _TimelineGroup.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Overload for a ClrObject argument, using the same unwrap-then-compare path as the one
        /// above.
        /// </summary>
        [DispId(66)]
        public bool Equals(ClrObject obj)
        {
            return _TimelineGroup.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(67)]
        public override int GetHashCode()
        {
            return _TimelineGroup.GetHashCode();
        }

        [DispId(68)]
        public object GetValue(DependencyProperty dp)
        {
            return _TimelineGroup.GetValue((System.Windows.DependencyProperty)dp);
        }

        /// <summary>
        /// Same value as GetValue, packed into a ClrObject by ClrUtils.
        /// </summary>
        [DispId(69)]
        public ClrObject GetValue_(DependencyProperty dp)
        {
            return ClrUtils.AsClrObject(_TimelineGroup.GetValue((System.Windows.DependencyProperty)dp));
        }

        /// <summary>
        /// The value is unwrapped before WPF stores it, so the property holds the object
        /// UnwrapObject yields rather than the argument itself; every SetValue and SetCurrentValue
        /// overload here does the same.
        /// </summary>
        [DispId(70)]
        public void SetValue(DependencyProperty dp, object value)
        {
            _TimelineGroup.SetValue((System.Windows.DependencyProperty)dp, ClrUtils.UnwrapObject(value));
        }

        [DispId(71)]
        public void SetValue(DependencyProperty dp, ClrObject value)
        {
            _TimelineGroup.SetValue((System.Windows.DependencyProperty)dp, ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// In WPF, SetCurrentValue changes the effective value without replacing the property's
        /// value source, unlike SetValue.
        /// </summary>
        [DispId(72)]
        public void SetCurrentValue(DependencyProperty dp, Object value)
        {
            _TimelineGroup.SetCurrentValue((System.Windows.DependencyProperty)dp, ClrUtils.UnwrapObject(value));
        }

        [DispId(73)]
        public void SetCurrentValue(DependencyProperty dp, ClrObject value)
        {
            _TimelineGroup.SetCurrentValue((System.Windows.DependencyProperty)dp, ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// The DependencyPropertyKey overloads of SetValue and ClearValue are for read-only
        /// dependency properties, which WPF only lets the holder of the key change.
        /// </summary>
        [DispId(74)]
        public void SetValue(DependencyPropertyKey key, object value)
        {
            _TimelineGroup.SetValue((System.Windows.DependencyPropertyKey)key, ClrUtils.UnwrapObject(value));
        }

        [DispId(75)]
        public void SetValue(DependencyPropertyKey key, ClrObject value)
        {
            _TimelineGroup.SetValue((System.Windows.DependencyPropertyKey)key, ClrUtils.UnwrapObject(value));
        }

        [DispId(76)]
        public void ClearValue(DependencyProperty dp)
        {
            _TimelineGroup.ClearValue((System.Windows.DependencyProperty)dp);
        }

        [DispId(77)]
        public void ClearValue(DependencyPropertyKey key)
        {
            _TimelineGroup.ClearValue((System.Windows.DependencyPropertyKey)key);
        }

        [DispId(78)]
        public void CoerceValue(DependencyProperty dp)
        {
            _TimelineGroup.CoerceValue((System.Windows.DependencyProperty)dp);
        }

        [DispId(79)]
        public void InvalidateProperty(DependencyProperty dp)
        {
            _TimelineGroup.InvalidateProperty((System.Windows.DependencyProperty)dp);
        }

        /// <summary>
        /// When no local value is set, WPF returns DependencyProperty.UnsetValue rather than null;
        /// the underscore variant packs the same result into a ClrObject.
        /// </summary>
        [DispId(80)]
        public object ReadLocalValue(DependencyProperty dp)
        {
            return _TimelineGroup.ReadLocalValue((System.Windows.DependencyProperty)dp);
        }

        [DispId(81)]
        public ClrObject ReadLocalValue_(DependencyProperty dp)
        {
            return ClrUtils.AsClrObject(_TimelineGroup.ReadLocalValue((System.Windows.DependencyProperty)dp));
        }

        [DispId(82)]
        public LocalValueEnumerator GetLocalValueEnumerator()
        {
            return (LocalValueEnumerator)_TimelineGroup.GetLocalValueEnumerator();
        }

        /// <summary>
        /// Returns true when the calling thread is the held object's dispatcher thread;
        /// VerifyAccess throws InvalidOperationException instead of returning false.
        /// </summary>
        [DispId(83)]
        public bool CheckAccess()
        {
            return _TimelineGroup.CheckAccess();
        }

        [DispId(84)]
        public void VerifyAccess()
        {
            _TimelineGroup.VerifyAccess();
        }

        [DispId(85)]
        public override string ToString()
        {
            return _TimelineGroup.ToString();
        }

        /// <summary>
        /// AsTimeline and the two methods after it pass the same held object to ClrUtils.Wrap and
        /// differ only in the wrapper type they request.
        /// </summary>
        [DispId(86)]
        public Timeline AsTimeline()
        {
            return ClrUtils.Wrap<Timeline>(_TimelineGroup);
        }

        [DispId(87)]
        public IAnimatable AsIAnimatable()
        {
            return ClrUtils.Wrap<IAnimatable>(_TimelineGroup);
        }

        [DispId(88)]
        public IAddChild AsIAddChild()
        {
            return ClrUtils.Wrap<IAddChild>(_TimelineGroup);
        }

        /// <summary>
        /// This hides object.GetType and returns the runtime type of the held WPF object.
        /// GetWrappedType calls base.GetType() and so reports this wrapper class. A caller holding
        /// the wrapper through an object reference still reaches object.GetType.
        /// </summary>
        [DispId(89)]
        public Type GetType()
        {
            return (Type)_TimelineGroup.GetType();
        }

        [DispId(90)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the held object directly, with no conversion.
        /// </summary>
        [DispId(91)]
        public object Unwrap()
        {
            return _TimelineGroup;
        }

        [DispId(92)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_TimelineGroup);
        }

        [DispId(93)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_TimelineGroup);
        }
    }
}
