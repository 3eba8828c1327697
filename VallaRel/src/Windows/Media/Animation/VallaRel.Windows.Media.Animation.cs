/*
 * Exposes WPF's animation TimelineCollection and a few static animation members to callers outside
 * .NET through wrapper classes whose members carry numbered dispatch IDs. TimelineCollection holds
 * one inner WPF collection, which a constructor creates or receives, and its members forward to
 * it. Incoming object arguments are unwrapped, and the variants ending in an underscore return
 * their result wrapped as ClrObject. Implicit conversions in both directions let the wrapper and
 * the WPF type stand in for each other, with null carried through as null. Changed-event
 * subscriptions go through ClrEventCallbacks, keyed by the event name and the inner collection.
 * The three helper classes turn static dependency properties and static methods into instance
 * members.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows;
using VallaRel.Common;
using Collections = VallaRel.Collections;

namespace VallaRel.Windows.Media.Animation
{
    /// <summary>
    /// http://msdn.microsoft.com/en-us/library/system.windows.media.animation.timelinecollection.aspx
    /// </summary>
    public class TimelineCollection : IClrObject
    {
        /// <summary>
        /// The single wrapped WPF collection that the members read or change; a constructor sets
        /// it, and nothing else in the class assigns it. The wrapping constructor stores whatever
        /// it is given, including null, so only the implicit conversions guard against a null inner
        /// collection.
        /// </summary>
        private System.Windows.Media.Animation.TimelineCollection _TimelineCollection = null;
        public TimelineCollection(System.Windows.Media.Animation.TimelineCollection timelineCollection)
        {
            _TimelineCollection = timelineCollection;
        }

        public TimelineCollection()
        {
            _TimelineCollection = new System.Windows.Media.Animation.TimelineCollection();
        }

        public TimelineCollection(int capacity)
        {
            _TimelineCollection = new System.Windows.Media.Animation.TimelineCollection(capacity);
        }

        public TimelineCollection(Collections.Generic.GenericIEnumerable collection)
        {
            // Unwraps the argument and casts it to IEnumerable<Timeline>; if the wrapped object is
            // not such a sequence, the cast throws InvalidCastException before any collection is
            // made.
            _TimelineCollection = new System.Windows.Media.Animation.TimelineCollection((IEnumerable<System.Windows.Media.Animation.Timeline>) collection.UnwrapObject());
        }

        /// <summary>
        /// Unwraps the Animatable as a WPF TimelineCollection and chains to the wrapping
        /// constructor, so no new collection is created here.
        /// </summary>
        public TimelineCollection(Animatable animatable): this(animatable.UnWrap<System.Windows.Media.Animation.TimelineCollection>())
        {
        }

        public static implicit operator TimelineCollection(System.Windows.Media.Animation.TimelineCollection timelineCollection)
        {
            // A non-null WPF collection gets a new wrapper on every conversion, so two conversions
            // of one collection yield two distinct wrapper objects.
            if (timelineCollection != null)
                return new TimelineCollection(timelineCollection);
            return null;
        }
        public static implicit operator System.Windows.Media.Animation.TimelineCollection(TimelineCollection timelineCollection)
        {
            if (timelineCollection != null)
                return timelineCollection._TimelineCollection;
            return null;
        }
        public static implicit operator TimelineCollection(ClrObject rObject)
        {
            // The ClrObject must hold a WPF TimelineCollection; any other content makes the cast
            // throw InvalidCastException.
            if (rObject != null)
                return new TimelineCollection((System.Windows.Media.Animation.TimelineCollection) rObject.UnwrapObject());
            return null;
        }
        public static implicit operator ClrObject(TimelineCollection timelineCollection)
        {
           if (timelineCollection != null)
                return timelineCollection._TimelineCollection.AsClrObject();
            return null;
        }


        /// <summary>
        /// Dispatch IDs run from 0 upward, one per member including each overload; late-bound
        /// callers reach members by these numbers, so each ID must stay unique within the class and
        /// stay with its member.
        /// </summary>
        [DispId(0)] public Timeline this[int index] { get { return _TimelineCollection[index]; } set { _TimelineCollection[index] = value; } }
        [DispId(1)] public int Count { get { return _TimelineCollection.Count; } }
        [DispId(2)] public bool HasAnimatedProperties { get { return _TimelineCollection.HasAnimatedProperties; } }
        [DispId(3)] public bool CanFreeze { get { return _TimelineCollection.CanFreeze; } }
        [DispId(4)] public bool IsFrozen { get { return _TimelineCollection.IsFrozen; } }
        [DispId(5)] public DependencyObjectType DependencyObjectType { get { return _TimelineCollection.DependencyObjectType; } }
        [DispId(6)] public bool IsSealed { get { return _TimelineCollection.IsSealed; } }
        [DispId(7)] public Threading.Dispatcher Dispatcher { get { return _TimelineCollection.Dispatcher; } }

        [DispId(8)]
        public void Add_Changed(EventHandler Event)
        {
            // A null handler is ignored. The handler is not attached directly: a lambda that calls
            // it goes through KeepHandler with the event name and the inner collection, and the
            // delegate KeepHandler returns is what gets subscribed.
            if (Event != null)
                _TimelineCollection.Changed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Changed", _TimelineCollection, Event, (sender, e) => { Event(sender, e); });
        }

        [DispId(9)]
        public void Remove_Changed(EventHandler Event)
        {
            // The lambda built here is a new delegate that does not equal the one added, so the
            // unsubscription takes effect only through the delegate that TakeHandler returns for
            // the same event name, collection and handler.
            if (Event != null)
                _TimelineCollection.Changed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Changed", _TimelineCollection, Event, (sender, e) => { Event(sender, e); });
        }

        [DispId(10)]
        public void Add_Changed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers a callback given as a raw object pointer and function pointer instead of a
            // managed delegate; Remove_Changed(IntPtr) later identifies it by the function pointer
            // alone.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _TimelineCollection, DelphiObject, FunctionPointer);
        }

        [DispId(11)]
        public void Remove_Changed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _TimelineCollection, FunctionPointer);
        }

        [DispId(12)]
        public void Add_Changed(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Does the same registration as the pointer overload but with a delegate, which
            // Remove_Changed(Delegate) takes off again.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _TimelineCollection, DelphiObject, ADelegate);
        }

        [DispId(13)]
        public void Remove_Changed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _TimelineCollection, ADelegate);
        }

        /// <summary>
        /// The WPF clone comes back as a WPF collection and becomes a new wrapper through the
        /// implicit conversion from the WPF type; CloneCurrentValue works the same way.
        /// </summary>
        [DispId(14)] public TimelineCollection Clone() { return _TimelineCollection.Clone(); }
        [DispId(15)] public TimelineCollection CloneCurrentValue() { return _TimelineCollection.CloneCurrentValue(); }
        [DispId(16)] public void Add(Timeline value) { _TimelineCollection.Add(value); }
        [DispId(17)] public void Clear() { _TimelineCollection.Clear(); }
        [DispId(18)] public bool Contains(Timeline value) { return _TimelineCollection.Contains(value); }
        [DispId(19)] public int IndexOf(Timeline value) { return _TimelineCollection.IndexOf(value); }
        [DispId(20)] public void Insert(int index, Timeline value) { _TimelineCollection.Insert(index, value); }
        [DispId(21)] public bool Remove(Timeline value) { return _TimelineCollection.Remove(value); }
        [DispId(22)] public void RemoveAt(int index) { _TimelineCollection.RemoveAt(index); }
        [DispId(23)] public void CopyTo(TimelineArray array, int index) { _TimelineCollection.CopyTo(array, index); }
        [DispId(24)] public TimelineCollection_Enumerator GetEnumerator() { return _TimelineCollection.GetEnumerator(); }
        [DispId(25)] public void ApplyAnimationClock(DependencyProperty dp, AnimationClock clock) { _TimelineCollection.ApplyAnimationClock(dp, clock); }
        [DispId(26)] public void ApplyAnimationClock(DependencyProperty dp, AnimationClock clock, System.Windows.Media.Animation.HandoffBehavior handoffBehavior) { _TimelineCollection.ApplyAnimationClock(dp, clock, handoffBehavior); }
        [DispId(27)] public void BeginAnimation(DependencyProperty dp, AnimationTimeline animation) { _TimelineCollection.BeginAnimation(dp, animation); }
        [DispId(28)] public void BeginAnimation(DependencyProperty dp, AnimationTimeline animation, System.Windows.Media.Animation.HandoffBehavior handoffBehavior) { _TimelineCollection.BeginAnimation(dp, animation, handoffBehavior); }
        /// <summary>
        /// Returns the raw value; GetAnimationBaseValue_ below returns the same value wrapped as a
        /// ClrObject.
        /// </summary>
        [DispId(29)] public object GetAnimationBaseValue(DependencyProperty dp) { return _TimelineCollection.GetAnimationBaseValue(dp); }
        [DispId(30)] public ClrObject GetAnimationBaseValue_(DependencyProperty dp) { return _TimelineCollection.GetAnimationBaseValue(dp).AsClrObject(); }
        [DispId(31)] public Freezable GetAsFrozen() { return _TimelineCollection.GetAsFrozen(); }
        [DispId(32)] public Freezable GetCurrentValueAsFrozen() { return _TimelineCollection.GetCurrentValueAsFrozen(); }
        [DispId(33)] public void Freeze() { _TimelineCollection.Freeze(); }

        [DispId(34)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so the comparison uses the inner collection's own
            // Equals. GetHashCode also delegates to the inner collection, which keeps the two
            // consistent.
            return _TimelineCollection.Equals(obj.UnwrapObject());
        }

        [DispId(35)]
        public bool Equals(ClrObject obj)
        {
            return _TimelineCollection.Equals(obj.UnwrapObject());
        }

        [DispId(36)] public override int GetHashCode() { return _TimelineCollection.GetHashCode(); }
        [DispId(37)] public object GetValue(DependencyProperty dp) { return _TimelineCollection.GetValue(dp); }
        [DispId(38)] public ClrObject GetValue_(DependencyProperty dp) { return _TimelineCollection.GetValue(dp).AsClrObject(); }

        [DispId(39)]
        public void SetValue(DependencyProperty dp, object value)
        {
            // The value is unwrapped before it is stored, so the dependency property receives the
            // underlying object rather than a wrapper. The ClrObject overload and the
            // SetCurrentValue and key-based overloads below follow the same pattern.
            _TimelineCollection.SetValue(dp, value.UnwrapObject());
        }


        [DispId(40)]
        public void SetValue(DependencyProperty dp, ClrObject value)
        {
            _TimelineCollection.SetValue(dp, value.UnwrapObject());
        }

        [DispId(41)]
        public void SetCurrentValue(DependencyProperty dp, object value)
        {
            _TimelineCollection.SetCurrentValue(dp, value.UnwrapObject());
        }

        [DispId(42)]
        public void SetCurrentValue(DependencyProperty dp, ClrObject value)
        {
            _TimelineCollection.SetCurrentValue(dp, value.UnwrapObject());
        }

        [DispId(43)]
        public void SetValue(DependencyPropertyKey key, object value)
        {
            _TimelineCollection.SetValue(key, value.UnwrapObject());
        }

        [DispId(44)]
        public void SetValue(DependencyPropertyKey key, ClrObject value)
        {
            _TimelineCollection.SetValue(key, value.UnwrapObject());
        }

        [DispId(45)] public void ClearValue(DependencyProperty dp) { _TimelineCollection.ClearValue(dp); }
        [DispId(46)] public void ClearValue(DependencyPropertyKey key) { _TimelineCollection.ClearValue(key); }
        [DispId(47)] public void CoerceValue(DependencyProperty dp) { _TimelineCollection.CoerceValue(dp); }
        [DispId(48)] public void InvalidateProperty(DependencyProperty dp) { _TimelineCollection.InvalidateProperty(dp); }
        [DispId(49)] public object ReadLocalValue(DependencyProperty dp) { return _TimelineCollection.ReadLocalValue(dp); }
        [DispId(50)] public ClrObject ReadLocalValue_(DependencyProperty dp) { return _TimelineCollection.ReadLocalValue(dp).AsClrObject(); }
        [DispId(51)] public LocalValueEnumerator GetLocalValueEnumerator() { return _TimelineCollection.GetLocalValueEnumerator(); }
        /// <summary>
        /// CheckAccess reports whether the calling thread is the inner collection's dispatcher
        /// thread, while VerifyAccess throws when it is not.
        /// </summary>
        [DispId(52)] public bool CheckAccess() { return _TimelineCollection.CheckAccess(); }
        [DispId(53)] public void VerifyAccess() { _TimelineCollection.VerifyAccess(); }

        [DispId(54)]
        public override string ToString()
        {
            return _TimelineCollection.ToString();
        }

        /// <summary>
        /// These wrap the inner collection as other interface types through Wrap&lt;T&gt;.
        /// </summary>
        [DispId(55)] public Animatable AsAnimatable() { return _TimelineCollection.Wrap<Animatable>(); }
        [DispId(56)] public IAnimatable AsIAnimatable() { return _TimelineCollection.Wrap<IAnimatable>(); }
        [DispId(57)] public Collections.IList AsIList() { return _TimelineCollection.Wrap<Collections.IList>(); }
        [DispId(58)] public Collections.ICollection AsICollection() { return _TimelineCollection.Wrap<Collections.ICollection>(); }
        [DispId(59)] public Collections.IEnumerable AsIEnumerable() { return _TimelineCollection.Wrap<Collections.IEnumerable>(); }
        /// <summary>
        /// Hides object.GetType and reports the inner WPF collection's type; GetWrappedType reports
        /// the runtime type of this wrapper instead.
        /// </summary>
        [DispId(60)] public Type GetType() { return _TimelineCollection.GetType(); }
        [DispId(61)] public Type GetWrappedType() { return base.GetType(); }
        /// <summary>
        /// Returns the inner collection itself, the same object that the implicit conversion to the
        /// WPF type yields.
        /// </summary>
        [DispId(62)] public object Unwrap() { return _TimelineCollection; }
        [DispId(63)] public IntPtr AsPointer() { return _TimelineCollection.AsPointer(); }
        [DispId(64)] public ClrObject AsClrObject() { return _TimelineCollection.AsClrObject(); }
    }

    /// <summary>
    /// http://msdn.microsoft.com/en-us/library/system.windows.media.animation.parallel.slipbehaviorproperty.aspx
    /// </summary>
    public class ParallelTimelineHelper
    {
        /// <summary>
        /// An instance property that returns the static SlipBehaviorProperty field of
        /// ParallelTimeline, so a caller holding a helper instance can reach it.
        /// </summary>
        [DispId(0)] public DependencyProperty SlipBehaviorProperty { get { return System.Windows.Media.Animation.ParallelTimeline.SlipBehaviorProperty; } }
    }

    /// <summary>
    /// http://msdn.microsoft.com/en-us/library/system.windows.media.animation.repeatbehavior.aspx
    /// </summary>
    public class RepeatBehaviorHelper
    {
        /// <summary>
        /// Forever and the two-argument Equals forward to RepeatBehavior's static members.
        /// </summary>
        [DispId(0)] public RepeatBehavior Forever { get { return System.Windows.Media.Animation.RepeatBehavior.Forever; } }
        [DispId(1)] public bool Equals(RepeatBehavior repeatBehavior1, RepeatBehavior repeatBehavior2) { return System.Windows.Media.Animation.RepeatBehavior.Equals(repeatBehavior1, repeatBehavior2); }
    }

    /// <summary>
    /// http://msdn.microsoft.com/library/system.windows.media.animation.storyboard.targetproperty.aspx
    /// </summary>
    public class StoryboardHelper
    {
        /// <summary>
        /// Each member forwards to the matching static Storyboard field or attached-property
        /// accessor. SetTarget, SetTargetName and SetTargetProperty write attached values on the
        /// given element, and the Get methods read them back.
        /// </summary>
        [DispId(0)] public DependencyProperty TargetProperty { get { return System.Windows.Media.Animation.Storyboard.TargetProperty; } }
        [DispId(1)] public DependencyProperty TargetNameProperty { get { return System.Windows.Media.Animation.Storyboard.TargetNameProperty; } }
        [DispId(2)] public DependencyProperty TargetPropertyProperty { get { return System.Windows.Media.Animation.Storyboard.TargetPropertyProperty; } }
        [DispId(3)] public void SetTarget(DependencyObject element, DependencyObject value) { System.Windows.Media.Animation.Storyboard.SetTarget(element, value); }
        [DispId(4)] public DependencyObject GetTarget(DependencyObject element) { return System.Windows.Media.Animation.Storyboard.GetTarget(element); }
        [DispId(5)] public void SetTargetName(DependencyObject element, string name) { System.Windows.Media.Animation.Storyboard.SetTargetName(element, name); }
        [DispId(6)] public string GetTargetName(DependencyObject element) { return System.Windows.Media.Animation.Storyboard.GetTargetName(element); }
        [DispId(7)] public void SetTargetProperty(DependencyObject element, PropertyPath path) { System.Windows.Media.Animation.Storyboard.SetTargetProperty(element, path); }
        [DispId(8)] public PropertyPath GetTargetProperty(DependencyObject element) { return System.Windows.Media.Animation.Storyboard.GetTargetProperty(element); }
    }
}
