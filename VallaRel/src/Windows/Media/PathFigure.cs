/*
 * Wraps a WPF PathFigure so that callers can use it through members with fixed dispatch ids, and
 * passes each property and method on to the held figure. Values cross between the two sides
 * through the implicit operators and ClrUtils. Arguments are unwrapped to plain CLR objects before
 * they are passed on, and PathFigure results come back through the operator that wraps them again.
 * Changed subscriptions take one of two routes: managed handlers go through a cache of adapter
 * delegates kept by each wrapper, while pointer and delegate callbacks are handed to the shared
 * ClrEventCallbacks registry under the event name "Changed".
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using al = VallaRel.Windows.Media.Animation;
using threadingA = VallaRel.Windows.Threading;
using VallaRel.Common;
using wma = System.Windows.Media.Animation;

namespace VallaRel.Windows.Media
{
    public class PathFigure : IClrObject
    {
        /// <summary>
        /// The wrapped figure; every member below reads or acts on this one instance, so two
        /// wrappers built around the same figure share all its state.
        /// </summary>
        private System.Windows.Media.PathFigure _PathFigure;
        /// <summary>
        /// Maps each handler a caller passed to Add_Changed to the System.EventHandler adapter
        /// actually attached to the figure, so that Remove_Changed can detach that same delegate
        /// instance instead of a new, unequal lambda.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<EventHandler, System.EventHandler> _ChangedHandlers = new System.Collections.Generic.Dictionary<EventHandler, System.EventHandler>();
        /// <summary>
        /// Stores the given figure without a null check; the conversion operators below turn null
        /// into null rather than calling this constructor with null.
        /// </summary>
        public PathFigure(System.Windows.Media.PathFigure pathFigure)
        {
            _PathFigure = pathFigure;
        }

        public PathFigure()
        {
            _PathFigure = new System.Windows.Media.PathFigure();
        }

        public PathFigure(Point start, GenericIEnumerable segments, bool closed)
        {
            // The segments argument is unwrapped first and then cast to a sequence of PathSegment;
            // an unwrapped object of any other type makes the cast throw InvalidCastException
            // before WPF sees it.
            _PathFigure = new System.Windows.Media.PathFigure(start, (System.Collections.Generic.IEnumerable<System.Windows.Media.PathSegment>)ClrUtils.UnwrapObject(segments), closed);
        }

        /// <summary>
        /// Recovers the PathFigure held inside an Animatable wrapper and chains to the wrapping
        /// constructor, so the new wrapper shares that figure instead of copying it.
        /// </summary>
        public PathFigure(al.Animatable animatable) : this(ClrUtils.UnWrap<System.Windows.Media.PathFigure>(animatable))
        {
            
        }
        #region operator overloads
        public static implicit operator PathFigure(System.Windows.Media.PathFigure pathFigure)
        {
            // Maps null to null, so a null WPF result from a method such as Clone reaches the
            // caller as a null wrapper rather than a wrapper around null.
            return pathFigure == null? null : new PathFigure(pathFigure);
        }

        public static implicit operator System.Windows.Media.PathFigure(PathFigure pathFigure)
        {
            return pathFigure?._PathFigure;
        }

        public static implicit operator PathFigure(ClrObject rObject)
        {
            // Unwraps the ClrObject and casts the result; if it holds something other than a
            // PathFigure, the cast throws InvalidCastException.
            return rObject == null? null : new PathFigure((System.Windows.Media.PathFigure)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(PathFigure pathFigure)
        {
            // Produces a ClrObject for the inner figure, not for this wrapper, so the receiver
            // sees the WPF object directly.
            return pathFigure == null? null : ClrUtils.AsClrObject(pathFigure._PathFigure);
        }
        #endregion
        #region PathFigureInterface
        [DispId(0)]
        public Point StartPoint
        {
            get => _PathFigure.StartPoint;
            set => _PathFigure.StartPoint = value;
        }

        [DispId(1)]
        public bool IsFilled
        {
            get => _PathFigure.IsFilled;
            set => _PathFigure.IsFilled = value;
        }

        [DispId(2)]
        public PathSegmentCollection Segments
        {
            get => _PathFigure.Segments;
            set => _PathFigure.Segments = value;
        }

        [DispId(3)]
        public bool IsClosed
        {
            get => _PathFigure.IsClosed;
            set => _PathFigure.IsClosed = value;
        }

        [DispId(4)]
        public bool HasAnimatedProperties => _PathFigure.HasAnimatedProperties;

        [DispId(5)]
        public bool CanFreeze => _PathFigure.CanFreeze;

        [DispId(6)]
        public bool IsFrozen => _PathFigure.IsFrozen;

        [DispId(7)]
        public DependencyObjectType DependencyObjectType => _PathFigure.DependencyObjectType;

        [DispId(8)]
        public bool IsSealed => _PathFigure.IsSealed;

        [DispId(9)]
        public threadingA.Dispatcher Dispatcher => _PathFigure.Dispatcher;

        [DispId(10)]
        public void Add_Changed(EventHandler Event)
        {
            // A null handler is ignored, since it could be neither a dictionary key nor a useful
            // subscription.
            if (Event != null)
            {
                System.EventHandler handler;
                // Reuses the adapter already cached for this handler, so that adding the same
                // handler twice attaches the same delegate twice and each Remove_Changed detaches
                // one of those attachments.
                if (!_ChangedHandlers.TryGetValue(Event, out handler))
                {
                    handler = (sender, e) => Event(sender, e);
                    _ChangedHandlers[Event] = handler;
                }
                _PathFigure.Changed += handler;
            }
        }

        [DispId(11)]
        public void Remove_Changed(EventHandler Event)
        {
            if (Event != null)
            {
                System.EventHandler handler;
                // The cache entry stays after removal, so a later Add_Changed for the same handler
                // reuses its adapter; a handler that was never added here is not found, and
                // nothing is detached.
                if (_ChangedHandlers.TryGetValue(Event, out handler))
                {
                    _PathFigure.Changed -= handler;
                }
            }
        }

        [DispId(12)]
        public void Add_Changed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // This route bypasses _ChangedHandlers: the registry keeps the native object and
            // function pointer keyed by the event name and this figure, and Remove_Changed(IntPtr)
            // needs only the function pointer to find the entry again.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _PathFigure, DelphiObject, FunctionPointer);
        }

        [DispId(13)]
        public void Remove_Changed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _PathFigure, FunctionPointer);
        }

        [DispId(14)]
        public void Add_Changed(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Same registry route as the pointer overload, but it takes a managed delegate; it is
            // undone by Remove_Changed(Delegate) with that delegate.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _PathFigure, DelphiObject, ADelegate);
        }

        [DispId(15)]
        public void Remove_Changed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _PathFigure, ADelegate);
        }

        [DispId(16)]
        public PathFigure Clone()
        {
            // The WPF clone is returned through the implicit operator, so the caller gets a new
            // wrapper around a separate figure.
            return _PathFigure.Clone();
        }

        [DispId(17)]
        public PathFigure CloneCurrentValue()
        {
            return _PathFigure.CloneCurrentValue();
        }

        [DispId(18)]
        public PathFigure GetFlattenedPathFigure(double tolerance, System.Windows.Media.ToleranceType type)
        {
            // Tolerance and ToleranceType are passed straight to WPF, which approximates the
            // curves with line segments within that tolerance; the flattened figure comes back
            // wrapped.
            return _PathFigure.GetFlattenedPathFigure(tolerance, type);
        }

        [DispId(19)]
        public PathFigure GetFlattenedPathFigure()
        {
            return _PathFigure.GetFlattenedPathFigure();
        }

        [DispId(20)]
        public bool MayHaveCurves()
        {
            return _PathFigure.MayHaveCurves();
        }

        [DispId(21)]
        public override string ToString()
        {
            return _PathFigure.ToString();
        }

        [DispId(22)]
        public string ToString(IFormatProvider provider)
        {
            // The provider may arrive wrapped, so it is unwrapped to a System.IFormatProvider
            // before WPF formats the figure.
            return _PathFigure.ToString(ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        [DispId(23)]
        public void ApplyAnimationClock(DependencyProperty dp, al.AnimationClock clock)
        {
            _PathFigure.ApplyAnimationClock(dp, clock);
        }

        [DispId(24)]
        public void ApplyAnimationClock(DependencyProperty dp, al.AnimationClock clock, wma.HandoffBehavior handoffBehavior)
        {
            _PathFigure.ApplyAnimationClock(dp, clock, handoffBehavior);
        }

        [DispId(25)]
        public void BeginAnimation(DependencyProperty dp, al.AnimationTimeline animation)
        {
            _PathFigure.BeginAnimation(dp, animation);
        }

        [DispId(26)]
        public void BeginAnimation(DependencyProperty dp, al.AnimationTimeline animation, wma.HandoffBehavior handoffBehavior)
        {
            _PathFigure.BeginAnimation(dp, animation, handoffBehavior);
        }

        [DispId(27)]
        public object GetAnimationBaseValue(DependencyProperty dp)
        {
            return _PathFigure.GetAnimationBaseValue(dp);
        }

        [DispId(28)]
        public ClrObject GetAnimationBaseValue_(DependencyProperty dp)
        {
            // The underscore overloads return the same value as their plain counterparts, but
            // wrapped as a ClrObject for callers that cannot take a raw object.
            return ClrUtils.AsClrObject(_PathFigure.GetAnimationBaseValue(dp));
        }

        [DispId(29)]
        public Freezable GetAsFrozen()
        {
            return _PathFigure.GetAsFrozen();
        }

        [DispId(30)]
        public Freezable GetCurrentValueAsFrozen()
        {
            return _PathFigure.GetCurrentValueAsFrozen();
        }

        [DispId(31)]
        public void Freeze()
        {
            _PathFigure.Freeze();
        }

        [DispId(32)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so comparing two wrappers compares their inner
            // figures; GetHashCode below uses the same figure, which keeps the pair consistent.
            return _PathFigure.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(33)]
        public bool Equals(ClrObject obj)
        {
            return _PathFigure.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(34)]
        public override int GetHashCode()
        {
            return _PathFigure.GetHashCode();
        }

        [DispId(35)]
        public object GetValue(DependencyProperty dp)
        {
            return _PathFigure.GetValue(dp);
        }

        [DispId(36)]
        public ClrObject GetValue_(DependencyProperty dp)
        {
            return ClrUtils.AsClrObject(_PathFigure.GetValue(dp));
        }

        [DispId(37)]
        public void SetValue(DependencyProperty dp, object value)
        {
            // Unwrapping here means a wrapper passed as the value is stored in the property as its
            // underlying CLR object, not as the wrapper.
            _PathFigure.SetValue(dp, ClrUtils.UnwrapObject(value));
        }

        [DispId(38)]
        public void SetValue(DependencyProperty dp, ClrObject value)
        {
            _PathFigure.SetValue(dp, ClrUtils.UnwrapObject(value));
        }

        [DispId(39)]
        public void SetCurrentValue(DependencyProperty dp, object value)
        {
            // Unlike SetValue, SetCurrentValue changes the effective value through WPF without
            // replacing the property's value source.
            _PathFigure.SetCurrentValue(dp, ClrUtils.UnwrapObject(value));
        }

        [DispId(40)]
        public void SetCurrentValue(DependencyProperty dp, ClrObject value)
        {
            _PathFigure.SetCurrentValue(dp, ClrUtils.UnwrapObject(value));
        }

        [DispId(41)]
        public void SetValue(DependencyPropertyKey key, object value)
        {
            // The key overloads let WPF write read-only dependency properties, which the
            // DependencyProperty overloads cannot set.
            _PathFigure.SetValue(key, ClrUtils.UnwrapObject(value));
        }

        [DispId(42)]
        public void SetValue(DependencyPropertyKey key, ClrObject value)
        {
            _PathFigure.SetValue(key, ClrUtils.UnwrapObject(value));
        }

        [DispId(43)]
        public void ClearValue(DependencyProperty dp)
        {
            _PathFigure.ClearValue(dp);
        }

        [DispId(44)]
        public void ClearValue(DependencyPropertyKey key)
        {
            _PathFigure.ClearValue(key);
        }

        [DispId(45)]
        public void CoerceValue(DependencyProperty dp)
        {
            _PathFigure.CoerceValue(dp);
        }

        [DispId(46)]
        public void InvalidateProperty(DependencyProperty dp)
        {
            _PathFigure.InvalidateProperty(dp);
        }

        [DispId(47)]
        public object ReadLocalValue(DependencyProperty dp)
        {
            return _PathFigure.ReadLocalValue(dp);
        }

        [DispId(48)]
        public ClrObject ReadLocalValue_(DependencyProperty dp)
        {
            return ClrUtils.AsClrObject(_PathFigure.ReadLocalValue(dp));
        }

        [DispId(49)]
        public LocalValueEnumerator GetLocalValueEnumerator()
        {
            return _PathFigure.GetLocalValueEnumerator();
        }

        [DispId(50)]
        public bool CheckAccess()
        {
            return _PathFigure.CheckAccess();
        }

        [DispId(51)]
        public void VerifyAccess()
        {
            _PathFigure.VerifyAccess();
        }
        [DispId(52)]
        public al.Animatable AsAnimatable()
        {
            // Wraps the same inner figure as another wrapper type, so changes made through either
            // wrapper affect the one figure.
            return ClrUtils.Wrap<al.Animatable>(_PathFigure);
        }

        [DispId(53)]
        public al.IAnimatable AsIAnimatable()
        {
            return ClrUtils.Wrap<al.IAnimatable>(_PathFigure);
        }

        [DispId(54)]
        public IFormattable AsIFormattable()
        {
            return ClrUtils.Wrap<IFormattable>(_PathFigure);
        }

        [DispId(55)]
        public new Type GetType()
        {
            // Hides object.GetType with new and reports the wrapped WPF figure's runtime type;
            // callers that go through an object reference still reach the inherited method.
            return _PathFigure.GetType();
        }

        [DispId(56)]
        public Type GetWrappedType()
        {
            // base.GetType() returns the runtime type of this wrapper object itself, not the type
            // of the inner figure.
            return base.GetType();
        }
        #endregion
        #region IClrObject
        [DispId(57)]
        public object Unwrap()
        {
            // Hands out the inner figure itself, so changes made to the returned object show
            // through this wrapper.
            return _PathFigure;
        }

        [DispId(58)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PathFigure);
        }

        [DispId(59)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PathFigure);
        }
        #endregion
    }

}
