/*
 * Wraps one WPF ParallelTimeline so that late-bound and native callers can reach its properties,
 * events and methods by fixed dispatch numbers. Each member forwards to the single instance held
 * in _ParallelTimeline, and values crossing the boundary are converted between wrapper types and
 * WPF types through ClrUtils, casts and implicit operators. Each timeline event is offered in
 * three subscription forms: a managed handler, a native object handle plus function pointer, or a
 * Delegate. All three keep their bookkeeping in the shared ClrEventCallbacks.Instance, keyed by
 * the event's name and the wrapped timeline, so an Add call must be undone by the matching Remove
 * form.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Windows.Threading;

namespace VallaRel.Windows.Media.Animation
{

  /// <summary>
  /// Holds no state of its own besides the wrapped timeline, so two wrappers built around the same
  /// WPF object read and change the same values.
  /// </summary>
  public class ParallelTimeline : IClrObject
  {
    /// <summary>
    /// The wrapped WPF timeline that every member reads and changes; it is assigned once in the
    /// constructor and never replaced.
    /// </summary>
    private System.Windows.Media.Animation.ParallelTimeline _ParallelTimeline;

    /// <summary>
    /// Stores the given timeline as is, with no null check; a wrapper built from null throws
    /// NullReferenceException on the first member that touches _ParallelTimeline.
    /// </summary>
    public ParallelTimeline(System.Windows.Media.Animation.ParallelTimeline parallelTimeline)
    {
      _ParallelTimeline = parallelTimeline;
    }

    /// <summary>
    /// Creates a new WPF timeline with its default settings and wraps it.
    /// </summary>
    public ParallelTimeline() : this(new System.Windows.Media.Animation.ParallelTimeline())
    {
    }

    /// <summary>
    /// beginTime goes through ClrUtils.UnwrapObject and is then cast to a nullable TimeSpan, so the
    /// wrapped value must unwrap to a TimeSpan or to null for the cast to succeed.
    /// </summary>
    public ParallelTimeline(GenericNullable beginTime) : this(new System.Windows.Media.Animation.ParallelTimeline((Nullable<System.TimeSpan>)ClrUtils.UnwrapObject(beginTime)))
    {
    }

    /// <summary>
    /// The explicit casts show that Duration here is a wrapper type separate from
    /// System.Windows.Duration and is turned into the WPF struct before it reaches the WPF
    /// constructor.
    /// </summary>
    public ParallelTimeline(GenericNullable beginTime, Duration duration) : this(new System.Windows.Media.Animation.ParallelTimeline((Nullable<System.TimeSpan>)ClrUtils.UnwrapObject(beginTime), (System.Windows.Duration)duration))
    {
    }

    /// <summary>
    /// Same conversions as the two-argument form, plus a cast of the wrapper RepeatBehavior to
    /// WPF's RepeatBehavior.
    /// </summary>
    public ParallelTimeline(GenericNullable beginTime, Duration duration, RepeatBehavior repeatBehavior) : this(new System.Windows.Media.Animation.ParallelTimeline((Nullable<System.TimeSpan>)ClrUtils.UnwrapObject(beginTime), (System.Windows.Duration)duration, (System.Windows.Media.Animation.RepeatBehavior)repeatBehavior))
    {
    }

    /// <summary>
    /// Does not copy the group: it takes the object behind the TimelineGroup wrapper as a WPF
    /// ParallelTimeline, so the new wrapper shares that object with the group wrapper.
    /// </summary>
    public ParallelTimeline(TimelineGroup timelinegroup) : this(ClrUtils.UnWrap<System.Windows.Media.Animation.ParallelTimeline>(timelinegroup))
    {
    }

    /// <summary>
    /// Builds a new wrapper on each conversion, so converting the same WPF object twice gives two
    /// distinct wrappers over one timeline; null converts to null instead of to an empty wrapper.
    /// </summary>
    public static implicit operator ParallelTimeline(System.Windows.Media.Animation.ParallelTimeline parallelTimeline)
    {
      if (parallelTimeline != null) {
        return new ParallelTimeline(parallelTimeline);
      }
      return null;
    }

    /// <summary>
    /// Returns the wrapped instance itself, not a copy; null converts to null.
    /// </summary>
    public static implicit operator System.Windows.Media.Animation.ParallelTimeline(ParallelTimeline parallelTimeline)
    {
      if (parallelTimeline != null) {
        return parallelTimeline._ParallelTimeline;
      }
      return null;
    }

    /// <summary>
    /// Unwraps the ClrObject and casts the result to a WPF ParallelTimeline, so a ClrObject holding
    /// any other type fails at that cast.
    /// </summary>
    public static implicit operator ParallelTimeline(ClrObject rObject)
    {
      if (rObject != null) {
        return new ParallelTimeline((System.Windows.Media.Animation.ParallelTimeline)ClrUtils.UnwrapObject(rObject));
      }
      return null;
    }

    /// <summary>
    /// Goes to ClrObject through the wrapped WPF object, not through this wrapper.
    /// </summary>
    public static implicit operator ClrObject(ParallelTimeline parallelTimeline)
    {
      if (parallelTimeline != null) {
        return ClrUtils.AsClrObject(parallelTimeline._ParallelTimeline);
      }
      return null;
    }

    /// <summary>
    /// DispId fixes the dispatch number that late-bound callers use to reach each member; the
    /// numbers run in order from 0 through 94, and renumbering a member changes what an existing
    /// caller's number calls.
    /// </summary>
    [DispId(0)]
    public System.Windows.Media.Animation.SlipBehavior SlipBehavior
    {
      get { return _ParallelTimeline.SlipBehavior; }
      set { _ParallelTimeline.SlipBehavior = value; }
    }

    /// <summary>
    /// Get and set pass the collection straight to and from the wrapped timeline, leaving any
    /// translation between types to implicit conversions at the return and the assignment.
    /// </summary>
    [DispId(1)]
    public TimelineCollection Children
    {
      get { return _ParallelTimeline.Children; }
      set { _ParallelTimeline.Children = value; }
    }

    [DispId(2)]
    public double AccelerationRatio
    {
      get { return _ParallelTimeline.AccelerationRatio; }
      set { _ParallelTimeline.AccelerationRatio = value; }
    }

    [DispId(3)]
    public bool AutoReverse
    {
      get { return _ParallelTimeline.AutoReverse; }
      set { _ParallelTimeline.AutoReverse = value; }
    }

    [DispId(4)]
    public GenericNullable BeginTime
    {
      // The getter wraps the nullable TimeSpan in a GenericNullable and the setter unwraps one
      // back, so the value stays nullable in both directions instead of being forced to a
      // TimeSpan.
      get { return ClrUtils.Wrap<GenericNullable>(_ParallelTimeline.BeginTime); }
      set { _ParallelTimeline.BeginTime = ClrUtils.UnWrap<Nullable<System.TimeSpan>>(value); }
    }

    [DispId(5)]
    public double DecelerationRatio
    {
      get { return _ParallelTimeline.DecelerationRatio; }
      set { _ParallelTimeline.DecelerationRatio = value; }
    }

    [DispId(6)]
    public Duration Duration
    {
      // Relies on implicit conversions between the wrapper Duration and System.Windows.Duration,
      // which the constructors perform with explicit casts.
      get { return _ParallelTimeline.Duration; }
      set { _ParallelTimeline.Duration = value; }
    }

    [DispId(7)]
    public System.Windows.Media.Animation.FillBehavior FillBehavior
    {
      get { return _ParallelTimeline.FillBehavior; }
      set { _ParallelTimeline.FillBehavior = value; }
    }

    [DispId(8)]
    public string Name
    {
      get { return _ParallelTimeline.Name; }
      set { _ParallelTimeline.Name = value; }
    }

    [DispId(9)]
    public RepeatBehavior RepeatBehavior
    {
      get { return _ParallelTimeline.RepeatBehavior; }
      set { _ParallelTimeline.RepeatBehavior = value; }
    }

    [DispId(10)]
    public double SpeedRatio
    {
      get { return _ParallelTimeline.SpeedRatio; }
      set { _ParallelTimeline.SpeedRatio = value; }
    }

    /// <summary>
    /// The properties from here on are read-only because the getters forward to WPF members that
    /// have no setters.
    /// </summary>
    [DispId(11)]
    public bool HasAnimatedProperties
    {
      get { return _ParallelTimeline.HasAnimatedProperties; }
    }

    [DispId(12)]
    public bool CanFreeze
    {
      get { return _ParallelTimeline.CanFreeze; }
    }

    [DispId(13)]
    public bool IsFrozen
    {
      get { return _ParallelTimeline.IsFrozen; }
    }

    [DispId(14)]
    public DependencyObjectType DependencyObjectType
    {
      get { return _ParallelTimeline.DependencyObjectType; }
    }

    [DispId(15)]
    public bool IsSealed
    {
      get { return _ParallelTimeline.IsSealed; }
    }

    [DispId(16)]
    public VallaRel.Windows.Threading.Dispatcher Dispatcher
    {
      // Returns the wrapped object's dispatcher converted to the wrapper Dispatcher type;
      // CheckAccess and VerifyAccess further down check the calling thread against it.
      get { return _ParallelTimeline.Dispatcher; }
    }

    [DispId(17)]
    public void Add_CurrentStateInvalidated(EventHandler Event)
    {
      // A null handler is ignored, so nothing is recorded for it and the matching Remove call also
      // does nothing.
      if (Event != null) {
        // The lambda is a new delegate with a new closure on each call, so a later -= with another
        // such lambda would match nothing; KeepHandler receives the event name, the wrapped
        // timeline, the caller's handler and this lambda, and whatever it returns is what gets
        // subscribed.
        _ParallelTimeline.CurrentStateInvalidated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CurrentStateInvalidated", _ParallelTimeline, Event, new System.EventHandler((sender, e) => Event(sender, e)));
      }
    }

    [DispId(18)]
    public void Remove_CurrentStateInvalidated(EventHandler Event)
    {
      if (Event != null) {
        // ClrEventCallbacks hands back the delegate that Add_CurrentStateInvalidated subscribed for
        // this handler, so this detaches it.
        _ParallelTimeline.CurrentStateInvalidated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CurrentStateInvalidated", _ParallelTimeline, Event, new System.EventHandler((sender, e) => Event(sender, e)));
      }
    }

    /// <summary>
    /// Does not subscribe to the WPF event here; the event name, the wrapped timeline, the native
    /// object handle and the function pointer are handed to ClrEventCallbacks, which owns the
    /// actual subscription.
    /// </summary>
    [DispId(19)]
    public void Add_CurrentStateInvalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentStateInvalidated", _ParallelTimeline, DelphiObject, FunctionPointer);
    }

    /// <summary>
    /// Removal takes only the function pointer, so the pointer passed here must be the one given to
    /// the matching Add call; unlike the handler forms there is no null check.
    /// </summary>
    [DispId(20)]
    public void Remove_CurrentStateInvalidated(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentStateInvalidated", _ParallelTimeline, FunctionPointer);
    }

    /// <summary>
    /// Same as the pointer form but registers a managed Delegate together with the native object
    /// handle.
    /// </summary>
    [DispId(21)]
    public void Add_CurrentStateInvalidated(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentStateInvalidated", _ParallelTimeline, DelphiObject, ADelegate);
    }

    /// <summary>
    /// Looks up the registration by the same Delegate passed to the matching Add call.
    /// </summary>
    [DispId(22)]
    public void Remove_CurrentStateInvalidated(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentStateInvalidated", _ParallelTimeline, ADelegate);
    }

    /// <summary>
    /// The five groups of members that follow repeat the CurrentStateInvalidated pattern for other
    /// events, with only the event name string and the WPF event changing; the string must match
    /// the event that the line subscribes to.
    /// </summary>
    [DispId(23)]
    public void Add_CurrentTimeInvalidated(EventHandler Event)
    {
      if (Event != null) {
        _ParallelTimeline.CurrentTimeInvalidated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CurrentTimeInvalidated", _ParallelTimeline, Event, new System.EventHandler((sender, e) => Event(sender, e)));
      }
    }

    [DispId(24)]
    public void Remove_CurrentTimeInvalidated(EventHandler Event)
    {
      if (Event != null) {
        _ParallelTimeline.CurrentTimeInvalidated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CurrentTimeInvalidated", _ParallelTimeline, Event, new System.EventHandler((sender, e) => Event(sender, e)));
      }
    }

    [DispId(25)]
    public void Add_CurrentTimeInvalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentTimeInvalidated", _ParallelTimeline, DelphiObject, FunctionPointer);
    }

    [DispId(26)]
    public void Remove_CurrentTimeInvalidated(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentTimeInvalidated", _ParallelTimeline, FunctionPointer);
    }

    [DispId(27)]
    public void Add_CurrentTimeInvalidated(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentTimeInvalidated", _ParallelTimeline, DelphiObject, ADelegate);
    }

    [DispId(28)]
    public void Remove_CurrentTimeInvalidated(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentTimeInvalidated", _ParallelTimeline, ADelegate);
    }

    [DispId(29)]
    public void Add_CurrentGlobalSpeedInvalidated(EventHandler Event)
    {
      if (Event != null) {
        _ParallelTimeline.CurrentGlobalSpeedInvalidated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CurrentGlobalSpeedInvalidated", _ParallelTimeline, Event, new System.EventHandler((sender, e) => Event(sender, e)));
      }
    }

    [DispId(30)]
    public void Remove_CurrentGlobalSpeedInvalidated(EventHandler Event)
    {
      if (Event != null) {
        _ParallelTimeline.CurrentGlobalSpeedInvalidated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CurrentGlobalSpeedInvalidated", _ParallelTimeline, Event, new System.EventHandler((sender, e) => Event(sender, e)));
      }
    }

    [DispId(31)]
    public void Add_CurrentGlobalSpeedInvalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentGlobalSpeedInvalidated", _ParallelTimeline, DelphiObject, FunctionPointer);
    }

    [DispId(32)]
    public void Remove_CurrentGlobalSpeedInvalidated(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentGlobalSpeedInvalidated", _ParallelTimeline, FunctionPointer);
    }

    [DispId(33)]
    public void Add_CurrentGlobalSpeedInvalidated(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentGlobalSpeedInvalidated", _ParallelTimeline, DelphiObject, ADelegate);
    }

    [DispId(34)]
    public void Remove_CurrentGlobalSpeedInvalidated(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentGlobalSpeedInvalidated", _ParallelTimeline, ADelegate);
    }

    /// <summary>
    /// Completed uses the same three subscription forms and the same Add and Remove pairing as the
    /// events above.
    /// </summary>
    [DispId(35)]
    public void Add_Completed(EventHandler Event)
    {
      if (Event != null) {
        _ParallelTimeline.Completed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Completed", _ParallelTimeline, Event, new System.EventHandler((sender, e) => Event(sender, e)));
      }
    }

    [DispId(36)]
    public void Remove_Completed(EventHandler Event)
    {
      if (Event != null) {
        _ParallelTimeline.Completed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Completed", _ParallelTimeline, Event, new System.EventHandler((sender, e) => Event(sender, e)));
      }
    }

    [DispId(37)]
    public void Add_Completed(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Completed", _ParallelTimeline, DelphiObject, FunctionPointer);
    }

    [DispId(38)]
    public void Remove_Completed(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Completed", _ParallelTimeline, FunctionPointer);
    }

    [DispId(39)]
    public void Add_Completed(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Completed", _ParallelTimeline, DelphiObject, ADelegate);
    }

    [DispId(40)]
    public void Remove_Completed(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Completed", _ParallelTimeline, ADelegate);
    }

    [DispId(41)]
    public void Add_RemoveRequested(EventHandler Event)
    {
      if (Event != null) {
        _ParallelTimeline.RemoveRequested += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RemoveRequested", _ParallelTimeline, Event, new System.EventHandler((sender, e) => Event(sender, e)));
      }
    }

    [DispId(42)]
    public void Remove_RemoveRequested(EventHandler Event)
    {
      if (Event != null) {
        _ParallelTimeline.RemoveRequested -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RemoveRequested", _ParallelTimeline, Event, new System.EventHandler((sender, e) => Event(sender, e)));
      }
    }

    [DispId(43)]
    public void Add_RemoveRequested(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("RemoveRequested", _ParallelTimeline, DelphiObject, FunctionPointer);
    }

    [DispId(44)]
    public void Remove_RemoveRequested(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("RemoveRequested", _ParallelTimeline, FunctionPointer);
    }

    [DispId(45)]
    public void Add_RemoveRequested(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("RemoveRequested", _ParallelTimeline, DelphiObject, ADelegate);
    }

    [DispId(46)]
    public void Remove_RemoveRequested(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("RemoveRequested", _ParallelTimeline, ADelegate);
    }

    /// <summary>
    /// Changed is the last event group, with the same pattern.
    /// </summary>
    [DispId(47)]
    public void Add_Changed(EventHandler Event)
    {
      if (Event != null) {
        _ParallelTimeline.Changed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Changed", _ParallelTimeline, Event, new System.EventHandler((sender, e) => Event(sender, e)));
      }
    }

    [DispId(48)]
    public void Remove_Changed(EventHandler Event)
    {
      if (Event != null) {
        _ParallelTimeline.Changed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Changed", _ParallelTimeline, Event, new System.EventHandler((sender, e) => Event(sender, e)));
      }
    }

    [DispId(49)]
    public void Add_Changed(IntPtr DelphiObject, IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _ParallelTimeline, DelphiObject, FunctionPointer);
    }

    [DispId(50)]
    public void Remove_Changed(IntPtr FunctionPointer)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _ParallelTimeline, FunctionPointer);
    }

    [DispId(51)]
    public void Add_Changed(IntPtr DelphiObject, Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _ParallelTimeline, DelphiObject, ADelegate);
    }

    [DispId(52)]
    public void Remove_Changed(Delegate ADelegate)
    {
      ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _ParallelTimeline, ADelegate);
    }

    [DispId(53)]
    public ParallelTimeline Clone()
    {
      // The WPF clone comes back through the implicit operator, so the caller gets a new wrapper
      // around an independent copy, not one sharing state with this timeline.
      return _ParallelTimeline.Clone();
    }

    [DispId(54)]
    public ParallelTimeline CloneCurrentValue()
    {
      return _ParallelTimeline.CloneCurrentValue();
    }

    [DispId(55)]
    public ClockGroup CreateClock()
    {
      // This overload returns the ClockGroup that WPF creates; the overload taking a bool returns
      // its result typed only as Clock.
      return _ParallelTimeline.CreateClock();
    }

    [DispId(56)]
    public Clock CreateClock(bool hasControllableRoot)
    {
      return _ParallelTimeline.CreateClock(hasControllableRoot);
    }

    [DispId(57)]
    public void ApplyAnimationClock(DependencyProperty dp, AnimationClock clock)
    {
      _ParallelTimeline.ApplyAnimationClock(dp, clock);
    }

    [DispId(58)]
    public void ApplyAnimationClock(DependencyProperty dp, AnimationClock clock, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
    {
      _ParallelTimeline.ApplyAnimationClock(dp, clock, handoffBehavior);
    }

    [DispId(59)]
    public void BeginAnimation(DependencyProperty dp, AnimationTimeline animation)
    {
      _ParallelTimeline.BeginAnimation(dp, animation);
    }

    [DispId(60)]
    public void BeginAnimation(DependencyProperty dp, AnimationTimeline animation, System.Windows.Media.Animation.HandoffBehavior handoffBehavior)
    {
      _ParallelTimeline.BeginAnimation(dp, animation, handoffBehavior);
    }

    [DispId(61)]
    public object GetAnimationBaseValue(DependencyProperty dp)
    {
      // Returns the raw base value as object; the overload with a trailing underscore makes the
      // same call but wraps the result as a ClrObject, and it needs a different name because C#
      // cannot overload on return type alone.
      return _ParallelTimeline.GetAnimationBaseValue(dp);
    }

    [DispId(62)]
    public ClrObject GetAnimationBaseValue_(DependencyProperty dp)
    {
      // Same call as GetAnimationBaseValue, returned through ClrUtils.AsClrObject for callers that
      // work with ClrObject.
      return ClrUtils.AsClrObject(_ParallelTimeline.GetAnimationBaseValue(dp));
    }

    [DispId(63)]
    public Freezable GetAsFrozen()
    {
      return _ParallelTimeline.GetAsFrozen();
    }

    [DispId(64)]
    public Freezable GetCurrentValueAsFrozen()
    {
      return _ParallelTimeline.GetCurrentValueAsFrozen();
    }

    [DispId(65)]
    public void Freeze()
    {
      _ParallelTimeline.Freeze();
    }

    [DispId(66)]
    public override bool Equals(object obj)
    {
      // obj passes through ClrUtils.UnwrapObject before comparison, so equality is decided by the
      // WPF object's own Equals against the unwrapped value.
      return _ParallelTimeline.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(67)]
    public bool Equals(ClrObject obj)
    {
      return _ParallelTimeline.Equals(ClrUtils.UnwrapObject(obj));
    }

    [DispId(68)]
    public override int GetHashCode()
    {
      // Uses the wrapped timeline's hash so that it agrees with Equals, which also compares
      // through the wrapped object.
      return _ParallelTimeline.GetHashCode();
    }

    [DispId(69)]
    public object GetValue(DependencyProperty dp)
    {
      return _ParallelTimeline.GetValue(dp);
    }

    [DispId(70)]
    public ClrObject GetValue_(DependencyProperty dp)
    {
      return ClrUtils.AsClrObject(_ParallelTimeline.GetValue(dp));
    }

    [DispId(71)]
    public void SetValue(DependencyProperty dp, object value)
    {
      // Every value setter unwraps value first, so a wrapper passed in reaches WPF as the object
      // it wraps.
      _ParallelTimeline.SetValue(dp, ClrUtils.UnwrapObject(value));
    }

    [DispId(72)]
    public void SetValue(DependencyProperty dp, ClrObject value)
    {
      _ParallelTimeline.SetValue(dp, ClrUtils.UnwrapObject(value));
    }

    [DispId(73)]
    public void SetCurrentValue(DependencyProperty dp, object value)
    {
      // Goes through SetCurrentValue, not SetValue, with the same unwrapping of value.
      _ParallelTimeline.SetCurrentValue(dp, ClrUtils.UnwrapObject(value));
    }

    [DispId(74)]
    public void SetCurrentValue(DependencyProperty dp, ClrObject value)
    {
      _ParallelTimeline.SetCurrentValue(dp, ClrUtils.UnwrapObject(value));
    }

    [DispId(75)]
    public void SetValue(DependencyPropertyKey key, object value)
    {
      // The key overloads address read-only dependency properties through their
      // DependencyPropertyKey, with the same unwrapping of value.
      _ParallelTimeline.SetValue(key, ClrUtils.UnwrapObject(value));
    }

    [DispId(76)]
    public void SetValue(DependencyPropertyKey key, ClrObject value)
    {
      _ParallelTimeline.SetValue(key, ClrUtils.UnwrapObject(value));
    }

    [DispId(77)]
    public void ClearValue(DependencyProperty dp)
    {
      _ParallelTimeline.ClearValue(dp);
    }

    [DispId(78)]
    public void ClearValue(DependencyPropertyKey key)
    {
      _ParallelTimeline.ClearValue(key);
    }

    [DispId(79)]
    public void CoerceValue(DependencyProperty dp)
    {
      _ParallelTimeline.CoerceValue(dp);
    }

    [DispId(80)]
    public void InvalidateProperty(DependencyProperty dp)
    {
      _ParallelTimeline.InvalidateProperty(dp);
    }

    [DispId(81)]
    public object ReadLocalValue(DependencyProperty dp)
    {
      // Returns the local value unconverted; ReadLocalValue_ below wraps the same result as a
      // ClrObject.
      return _ParallelTimeline.ReadLocalValue(dp);
    }

    [DispId(82)]
    public ClrObject ReadLocalValue_(DependencyProperty dp)
    {
      return ClrUtils.AsClrObject(_ParallelTimeline.ReadLocalValue(dp));
    }

    [DispId(83)]
    public LocalValueEnumerator GetLocalValueEnumerator()
    {
      return _ParallelTimeline.GetLocalValueEnumerator();
    }

    [DispId(84)]
    public bool CheckAccess()
    {
      return _ParallelTimeline.CheckAccess();
    }

    [DispId(85)]
    public void VerifyAccess()
    {
      _ParallelTimeline.VerifyAccess();
    }

    [DispId(86)]
    public override string ToString()
    {
      return _ParallelTimeline.ToString();
    }

    [DispId(87)]
    public TimelineGroup AsTimelineGroup()
    {
      // Each As method wraps the same WPF object in a different wrapper type, so changes made
      // through the result show up in this wrapper as well.
      return ClrUtils.Wrap<TimelineGroup>(_ParallelTimeline);
    }

    [DispId(88)]
    public IAnimatable AsIAnimatable()
    {
      return ClrUtils.Wrap<IAnimatable>(_ParallelTimeline);
    }

    [DispId(89)]
    public VallaRel.Windows.Markup.IAddChild AsIAddChild()
    {
      return ClrUtils.Wrap<VallaRel.Windows.Markup.IAddChild>(_ParallelTimeline);
    }

    /// <summary>
    /// Declared without override or new, so it hides object.GetType for calls made through this
    /// class and returns the WPF object's type.
    /// </summary>
    [DispId(90)]
    public Type GetType()
    {
      return _ParallelTimeline.GetType();
    }

    /// <summary>
    /// Calls base.GetType, which returns the runtime type of this wrapper object, not that of the
    /// WPF timeline.
    /// </summary>
    [DispId(91)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }

    /// <summary>
    /// Returns the wrapped WPF instance itself, the same reference the implicit conversion to the
    /// WPF type gives.
    /// </summary>
    [DispId(92)]
    public object Unwrap()
    {
      return _ParallelTimeline;
    }

    /// <summary>
    /// The pointer is produced from the wrapped WPF object, not from this wrapper.
    /// </summary>
    [DispId(93)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_ParallelTimeline);
    }

    /// <summary>
    /// Equivalent to the implicit conversion to ClrObject, but callable on an instance through its
    /// dispatch number.
    /// </summary>
    [DispId(94)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_ParallelTimeline);
    }
  }
}
