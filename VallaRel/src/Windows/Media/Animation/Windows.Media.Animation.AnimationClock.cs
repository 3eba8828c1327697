/*
 * Wraps a WPF AnimationClock so that callers can reach it through members with fixed dispatch
 * identifiers. The single private field holds the wrapped clock, and implicit conversions move
 * between this wrapper, the WPF type and ClrObject, mapping a null source to null. Property
 * getters read the clock and convert each result into a wrapper type, with nullable values passed
 * through ClrUtils.Wrap into GenericNullable. Each of the five clock events gets three add/remove
 * pairs: a managed EventHandler kept by ClrEventCallbacks.Instance, a native object pointer with a
 * function pointer, and an object pointer with a Delegate, the last two registered under the
 * event's name string.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;

namespace VallaRel.Windows.Media.Animation
{
    /// <summary>
    /// The DispId numbers on the members below run from 0 upward without gaps; late-bound callers
    /// address members by these numbers, so renumbering or reusing one changes which member such a
    /// call reaches.
    /// </summary>
    public class AnimationClock : IClrObject
    {
        /// <summary>
        /// The argument is stored as given with no null check, and most members dereference the
        /// field directly, so a wrapper built around null throws NullReferenceException on first
        /// use of those members.
        /// </summary>
        public AnimationClock([In] System.Windows.Media.Animation.AnimationClock animationClock)
        {
            _AnimationClock = animationClock;
        }
        /// <summary>
        /// Takes the Clock wrapper and recovers the underlying WPF clock through ClrUtils.UnWrap,
        /// then delegates to the constructor above.
        /// </summary>
        public AnimationClock([In] Clock clock) :
            this(ClrUtils.UnWrap<System.Windows.Media.Animation.AnimationClock>(clock))
        { }
        /// <summary>
        /// The one piece of state; every property, event and method below reads or forwards to this
        /// instance.
        /// </summary>
        private System.Windows.Media.Animation.AnimationClock _AnimationClock;
        public static implicit operator AnimationClock([In] System.Windows.Media.Animation.AnimationClock animationClock)
        {
            // The cast to System.Object makes this a plain reference test on the WPF object, so no
            // user-defined equality operator is involved.
            if ((global::System.Object)animationClock != null)
            {
                return new AnimationClock(animationClock);
            }
            return null;
        }
        public static implicit operator System.Windows.Media.Animation.AnimationClock([In] AnimationClock animationClock)
        {
            if (animationClock != null)
            {
                return animationClock._AnimationClock;
            }
            return null;
        }
        /// <summary>
        /// Unwraps the ClrObject with ClrUtils.UnwrapObject and casts the result to the WPF
        /// AnimationClock; if the object held is not an AnimationClock, the cast throws
        /// InvalidCastException rather than returning null.
        /// </summary>
        public static implicit operator AnimationClock([In] ClrObject rObject)
        {
            if (!(rObject == null))
            {
                return new AnimationClock((System.Windows.Media.Animation.AnimationClock)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        /// <summary>
        /// Converts by passing the wrapped clock, not this wrapper, to ClrUtils.AsClrObject, which
        /// gives the same result as the AsClrObject method at the end of the class.
        /// </summary>
        public static implicit operator ClrObject([In] AnimationClock animationClock)
        {
            if (animationClock != null)
            {
                return ClrUtils.AsClrObject(animationClock._AnimationClock);
            }
            return null;
        }
        [DispId(0)]
        public AnimationTimeline Timeline
        {
            get
            {
                // The WPF Timeline is converted to the AnimationTimeline wrapper by an explicit
                // cast, so the wrapper type must supply a conversion from the WPF type.
                return ((AnimationTimeline)(_AnimationClock.Timeline));
            }
        }
        [DispId(1)]
        public ClockController Controller
        {
            get
            {
                return ((ClockController)(_AnimationClock.Controller));
            }
        }
        [DispId(2)]
        public GenericNullable CurrentIteration
        {
            get
            {
                // The WPF value is a nullable int; wrapping it in GenericNullable lets callers see
                // a missing iteration, for example before the clock starts, as distinct from a
                // number.
                return ClrUtils.Wrap<GenericNullable>(_AnimationClock.CurrentIteration);
            }
        }
        [DispId(3)]
        public GenericNullable CurrentGlobalSpeed
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_AnimationClock.CurrentGlobalSpeed);
            }
        }
        [DispId(4)]
        public GenericNullable CurrentProgress
        {
            get
            {
                return ClrUtils.Wrap<GenericNullable>(_AnimationClock.CurrentProgress);
            }
        }
        [DispId(5)]
        public System.Windows.Media.Animation.ClockState CurrentState
        {
            get
            {
                // The ClockState enum is returned unchanged, with no wrapper type involved.
                return _AnimationClock.CurrentState;
            }
        }
        [DispId(6)]
        public GenericNullable CurrentTime
        {
            get
            {
                // The nullable TimeSpan is wrapped in the same way as CurrentIteration, so a clock
                // with no current time yields a GenericNullable holding no value.
                return ClrUtils.Wrap<GenericNullable>(_AnimationClock.CurrentTime);
            }
        }
        [DispId(7)]
        public Boolean HasControllableRoot
        {
            get
            {
                return _AnimationClock.HasControllableRoot;
            }
        }
        [DispId(8)]
        public Boolean IsPaused
        {
            get
            {
                return _AnimationClock.IsPaused;
            }
        }
        [DispId(9)]
        public Duration NaturalDuration
        {
            get
            {
                return ((Duration)(_AnimationClock.NaturalDuration));
            }
        }
        [DispId(10)]
        public Clock Parent
        {
            get
            {
                return ((Clock)(_AnimationClock.Parent));
            }
        }
        [DispId(11)]
        public VallaRel.Windows.Threading.Dispatcher Dispatcher
        {
            get
            {
                return ((VallaRel.Windows.Threading.Dispatcher)(_AnimationClock.Dispatcher));
            }
        }
        [DispId(12)]
        public void Add_Completed([In] EventHandler Event)
        {
            if (Event != null)
            {
                // A null handler is ignored. The lambda that is attached captures Event, and
                // ClrEventCallbacks.Instance.KeepHandler is given the event name, the clock and
                // the caller's handler along with it, so the attached delegate can later be found
                // again from those three values.
                _AnimationClock.Completed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Completed", _AnimationClock, Event, (sender, e) => { Event(sender, e); });
            }
        }
        [DispId(13)]
        public void Remove_Completed([In] EventHandler Event)
        {
            if (Event != null)
            {
                // The lambda built here is a new closure instance and would not match the attached
                // one under delegate equality, so removal depends on TakeHandler returning the
                // delegate that was stored when the handler was added.
                _AnimationClock.Completed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Completed", _AnimationClock, Event, (sender, e) => { Event(sender, e); });
            }
        }
        [DispId(14)]
        public void Add_Completed([In] IntPtr DelphiObject, [In] IntPtr FunctionPointer)
        {
            // Registers a native callback under the event name "Completed" for this clock; the
            // first pointer identifies the receiving object and the second the function to call.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Completed", _AnimationClock, DelphiObject, FunctionPointer);
        }
        [DispId(15)]
        public void Remove_Completed([In] IntPtr FunctionPointer)
        {
            // Only the function pointer is passed to locate the registration; the object pointer
            // given when adding is not needed.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Completed", _AnimationClock, FunctionPointer);
        }
        [DispId(16)]
        public void Add_Completed([In] IntPtr DelphiObject, [In] Delegate ADelegate)
        {
            // Same registration as the pointer form, except that the callback is supplied as a
            // managed Delegate.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Completed", _AnimationClock, DelphiObject, ADelegate);
        }
        [DispId(17)]
        public void Remove_Completed([In] Delegate ADelegate)
        {
            // The Delegate passed here is the key for finding the registration, so it should be
            // the same one given to the matching add call.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Completed", _AnimationClock, ADelegate);
        }
        [DispId(18)]
        public void Add_CurrentGlobalSpeedInvalidated([In] EventHandler Event)
        {
            if (Event != null)
            {
                // Same pattern as Completed; the event name string passed to ClrEventCallbacks
                // must match in the add and remove calls, since it is part of the lookup key.
                _AnimationClock.CurrentGlobalSpeedInvalidated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CurrentGlobalSpeedInvalidated", _AnimationClock, Event, (sender, e) => { Event(sender, e); });
            }
        }
        [DispId(19)]
        public void Remove_CurrentGlobalSpeedInvalidated([In] EventHandler Event)
        {
            if (Event != null)
            {
                _AnimationClock.CurrentGlobalSpeedInvalidated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CurrentGlobalSpeedInvalidated", _AnimationClock, Event, (sender, e) => { Event(sender, e); });
            }
        }
        [DispId(20)]
        public void Add_CurrentGlobalSpeedInvalidated([In] IntPtr DelphiObject, [In] IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentGlobalSpeedInvalidated", _AnimationClock, DelphiObject, FunctionPointer);
        }
        [DispId(21)]
        public void Remove_CurrentGlobalSpeedInvalidated([In] IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentGlobalSpeedInvalidated", _AnimationClock, FunctionPointer);
        }
        [DispId(22)]
        public void Add_CurrentGlobalSpeedInvalidated([In] IntPtr DelphiObject,[In] Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentGlobalSpeedInvalidated", _AnimationClock, DelphiObject, ADelegate);
        }
        [DispId(23)]
        public void Remove_CurrentGlobalSpeedInvalidated( [In] Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentGlobalSpeedInvalidated", _AnimationClock, ADelegate);
        }
        [DispId(24)]
        public void Add_CurrentStateInvalidated([In] EventHandler Event)
        {
            if (Event != null)
            {
                // Same pattern as Completed, keyed by the name "CurrentStateInvalidated".
                _AnimationClock.CurrentStateInvalidated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CurrentStateInvalidated", _AnimationClock, Event, (sender, e) => { Event(sender, e); });
            }
        }
        [DispId(25)]
        public void Remove_CurrentStateInvalidated([In] EventHandler Event)
        {
            if (Event != null)
            {
                _AnimationClock.CurrentStateInvalidated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CurrentStateInvalidated", _AnimationClock, Event, (sender, e) => { Event(sender, e); });
            }
        }
        [DispId(26)]
        public void Add_CurrentStateInvalidated([In] IntPtr DelphiObject, [In] IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentStateInvalidated", _AnimationClock, DelphiObject, FunctionPointer);
        }
        [DispId(27)]
        public void Remove_CurrentStateInvalidated( [In] IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentStateInvalidated", _AnimationClock, FunctionPointer);
        }
        [DispId(28)]
        public void Add_CurrentStateInvalidated([In] IntPtr DelphiObject, [In] Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentStateInvalidated", _AnimationClock, DelphiObject, ADelegate);
        }
        [DispId(29)]
        public void Remove_CurrentStateInvalidated( [In] Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentStateInvalidated", _AnimationClock, ADelegate);
        }
        [DispId(30)]
        public void Add_CurrentTimeInvalidated([In] EventHandler Event)
        {
            if (Event != null)
            {
                // Same pattern as Completed, keyed by the name "CurrentTimeInvalidated".
                _AnimationClock.CurrentTimeInvalidated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CurrentTimeInvalidated", _AnimationClock, Event, (sender, e) => { Event(sender, e); });
            }
        }
        [DispId(31)]
        public void Remove_CurrentTimeInvalidated([In] EventHandler Event)
        {
            if (Event != null)
            {
                _AnimationClock.CurrentTimeInvalidated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CurrentTimeInvalidated", _AnimationClock, Event, (sender, e) => { Event(sender, e); });
            }
        }
        [DispId(32)]
        public void Add_CurrentTimeInvalidated([In] IntPtr DelphiObject, [In] IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentTimeInvalidated", _AnimationClock, DelphiObject, FunctionPointer);
        }
        [DispId(33)]
        public void Remove_CurrentTimeInvalidated( [In] IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentTimeInvalidated", _AnimationClock, FunctionPointer);
        }
        [DispId(34)]
        public void Add_CurrentTimeInvalidated([In] IntPtr DelphiObject, [In] Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentTimeInvalidated", _AnimationClock, DelphiObject, ADelegate);
        }
        [DispId(35)]
        public void Remove_CurrentTimeInvalidated( [In] Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentTimeInvalidated", _AnimationClock, ADelegate);
        }
        [DispId(36)]
        public void Add_RemoveRequested([In] EventHandler Event)
        {
            if (Event != null)
            {
                // Same pattern as Completed, keyed by the name "RemoveRequested".
                _AnimationClock.RemoveRequested += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RemoveRequested", _AnimationClock, Event, (sender, e) => { Event(sender, e); });
            }
        }
        [DispId(37)]
        public void Remove_RemoveRequested([In] EventHandler Event)
        {
            if (Event != null)
            {
                _AnimationClock.RemoveRequested -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RemoveRequested", _AnimationClock, Event, (sender, e) => { Event(sender, e); });
            }
        }
        [DispId(38)]
        public void Add_RemoveRequested([In] IntPtr DelphiObject, [In] IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RemoveRequested", _AnimationClock, DelphiObject, FunctionPointer);
        }
        [DispId(39)]
        public void Remove_RemoveRequested( [In] IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RemoveRequested", _AnimationClock, FunctionPointer);
        }
        [DispId(40)]
        public void Add_RemoveRequested([In] IntPtr DelphiObject, [In] Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RemoveRequested", _AnimationClock, DelphiObject, ADelegate);
        }
        [DispId(41)]
        public void Remove_RemoveRequested( [In] Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RemoveRequested", _AnimationClock, ADelegate);
        }
        [DispId(42)]
        public object GetCurrentValue([In] object defaultOriginValue, [In] object defaultDestinationValue)
        {
            // Both arguments are unwrapped before they reach the WPF clock, so wrapper objects and
            // plain CLR values can both be passed; the result is returned unwrapped as the raw
            // value the clock computes.
            return _AnimationClock.GetCurrentValue(ClrUtils.UnwrapObject(defaultOriginValue), ClrUtils.UnwrapObject(defaultDestinationValue));
        }
        [DispId(43)]
        public ClrObject GetCurrentValue([In] ClrObject defaultOriginValue, [In] ClrObject defaultDestinationValue)
        {
            // Same computation as the object overload, but the result is wrapped back into a
            // ClrObject for callers that work only with wrappers.
            return ClrUtils.AsClrObject(_AnimationClock.GetCurrentValue(ClrUtils.UnwrapObject(defaultOriginValue), ClrUtils.UnwrapObject(defaultDestinationValue)));
        }
        [DispId(44)]
        public Boolean CheckAccess()
        {
            // Forwards to the clock's DispatcherObject check, which is true only when the calling
            // thread is the clock's dispatcher thread.
            return _AnimationClock.CheckAccess();
        }
        [DispId(45)]
        public void VerifyAccess()
        {
            // Throws InvalidOperationException when called from a thread other than the clock's
            // dispatcher thread; the wrapper adds no check of its own.
            _AnimationClock.VerifyAccess();
        }
        [DispId(46)]
        public override String ToString()
        {
            return _AnimationClock.ToString();
        }
        [DispId(47)]
        public override Boolean Equals([In] Object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject first, so the comparison is made by
            // the wrapped clock's Equals against whatever object that call yields.
            return _AnimationClock.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(48)]
        public Boolean Equals([In] ClrObject obj)
        {
            return _AnimationClock.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(49)]
        public override Int32 GetHashCode()
        {
            // Uses the wrapped clock's hash code, which keeps hashing in step with Equals, since
            // both forward to the clock.
            return _AnimationClock.GetHashCode();
        }
        [DispId(50)]
        public Clock AsClock()
        {
            // Gives the clock viewed through the Clock wrapper; the constructor that takes a Clock
            // performs the reverse step.
            return ClrUtils.Wrap<Clock>(_AnimationClock);
        }
        [DispId(51)]
        public Type GetType()
        {
            // Reports the type of the wrapped WPF clock rather than of this wrapper; the cast
            // converts the System.Type result to the Type returned here.
            return ((Type)(_AnimationClock.GetType()));
        }
        [DispId(52)]
        public Type GetWrappedType()
        {
            // base.GetType() runs on this wrapper object, so the result is the wrapper class's own
            // type, not the WPF clock's.
            return ((Type)(base.GetType()));
        }
        [DispId(53)]
        public Object Unwrap()
        {
            // Returns the stored WPF instance itself, without any conversion, for code that needs
            // the raw object.
            return _AnimationClock;
        }
        [DispId(54)]
        public IntPtr AsPointer()
        {
            // The pointer is produced by ClrUtils.AsPointer from the WPF clock, not from this
            // wrapper.
            return ClrUtils.AsPointer(_AnimationClock);
        }
        [DispId(55)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_AnimationClock);
        }
    }
}
