/*
 * Wraps one WPF animation Clock so callers outside managed code can reach it through numbered
 * dispatch members, forwarding each property, method and event to the instance held in _Clock.
 * Results pass back through conversion operators, casts or ClrUtils wrappers, so callers get
 * wrapper types rather than raw WPF objects. Event subscriptions go through the shared
 * ClrEventCallbacks instance, keyed by an event name string and _Clock, so the matching Remove
 * call can find the entry again. The implicit operators let the wrapper, the raw Clock and a
 * ClrObject stand in for one another, and each maps null to null.
 */
using System;
using System.Windows.Media.Animation;
using System.Runtime.InteropServices;
using Common = VallaRel.Common;

namespace VallaRel.Windows.Media.Animation
{
    public class Clock : IClrObject
    {
        /// <summary>
        /// The one wrapped WPF clock. Only the constructor sets it and every member reads it, so an
        /// instance never switches to another clock.
        /// </summary>
        private System.Windows.Media.Animation.Clock _Clock;

        /// <summary>
        /// Stores the clock as given without a null test; the implicit conversions below are where
        /// a null clock becomes a null wrapper instead.
        /// </summary>
        public Clock(System.Windows.Media.Animation.Clock clock)
        {
            _Clock = clock;
        }

        /// <summary>
        /// Pulls the WPF Clock out of a DispatcherObject wrapper with ClrUtils.UnWrap, then chains
        /// to the main constructor, so both constructors leave the same _Clock state.
        /// </summary>
        public Clock(VallaRel.Windows.Threading.DispatcherObject dispatcherobject)
            : this(Common.ClrUtils.UnWrap<System.Windows.Media.Animation.Clock>(dispatcherobject))
        {
        }

        /// <summary>
        /// Each conversion builds a new wrapper, so converting the same clock twice gives two
        /// distinct objects. Equals and GetHashCode below compare by the wrapped clock, so those
        /// two still match.
        /// </summary>
        public static implicit operator Clock(System.Windows.Media.Animation.Clock clock)
        {
            if (clock != null)
                return new Clock(clock);
            return null;
        }

        /// <summary>
        /// Returns the stored instance itself, so a round trip from raw clock to wrapper and back
        /// yields the same WPF object.
        /// </summary>
        public static implicit operator System.Windows.Media.Animation.Clock(Clock clock)
        {
            if (clock != null)
                return clock._Clock;
            return null;
        }

        /// <summary>
        /// Unwraps the ClrObject and casts the result to the WPF Clock; if the ClrObject holds some
        /// other type, the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator Clock(ClrObject rObject)
        {
            if (rObject != null)
                return new Clock((System.Windows.Media.Animation.Clock)Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(Clock clock)
        {
            if (clock != null)
                return Common.ClrUtils.AsClrObject(clock._Clock);
            return null;
        }

        #region Properties

        /// <summary>
        /// The cast runs ClockController's implicit operator, so when the clock's Controller is
        /// null this returns null rather than an empty wrapper.
        /// </summary>
        [DispId(00)]
        public ClockController Controller
        {
            get
            {
                return (ClockController)_Clock.Controller;
            }
        }

        /// <summary>
        /// The WPF values are nullable: int? for the iteration, double? for speed and progress,
        /// TimeSpan? for time. ClrUtils.Wrap turns each into the single GenericNullable type, so
        /// callers read all four the same way.
        /// </summary>
        [DispId(01)]
        public GenericNullable CurrentIteration
        {
            get
            {
                return Common.ClrUtils.Wrap<GenericNullable>(_Clock.CurrentIteration);
            }
        }

        [DispId(02)]
        public GenericNullable CurrentGlobalSpeed
        {
            get
            {
                return Common.ClrUtils.Wrap<GenericNullable>(_Clock.CurrentGlobalSpeed);
            }
        }

        [DispId(03)]
        public GenericNullable CurrentProgress
        {
            get
            {
                return Common.ClrUtils.Wrap<GenericNullable>(_Clock.CurrentProgress);
            }
        }

        [DispId(04)]
        public ClockState CurrentState
        {
            get
            {
                return _Clock.CurrentState;
            }
        }

        [DispId(05)]
        public GenericNullable CurrentTime
        {
            get
            {
                return Common.ClrUtils.Wrap<GenericNullable>(_Clock.CurrentTime);
            }
        }

        [DispId(06)]
        public bool HasControllableRoot
        {
            get
            {
                return _Clock.HasControllableRoot;
            }
        }

        [DispId(07)]
        public bool IsPaused
        {
            get
            {
                return _Clock.IsPaused;
            }
        }

        [DispId(08)]
        public Duration NaturalDuration
        {
            get
            {
                return (Duration)_Clock.NaturalDuration;
            }
        }

        /// <summary>
        /// Goes through this class's own implicit operator, so a clock with no parent gives null
        /// and every read builds a fresh wrapper.
        /// </summary>
        [DispId(09)]
        public Clock Parent
        {
            get
            {
                return (Clock)_Clock.Parent;
            }
        }

        [DispId(10)]
        public Timeline Timeline
        {
            get
            {
                return (Timeline)_Clock.Timeline;
            }
        }

        #endregion

        #region Public DispatcherObject Properties

        [DispId(11)]
        public VallaRel.Windows.Threading.Dispatcher Dispatcher
        {
            get
            {
                return (VallaRel.Windows.Threading.Dispatcher)_Clock.Dispatcher;
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// The handler is not attached directly. An adapter lambda that calls Event with the same
        /// sender and the args cast to EventArgs is handed to KeepHandler, and what KeepHandler
        /// returns is what gets attached to _Clock.Completed. A null Event is ignored. The other
        /// four events follow the same pattern.
        /// </summary>
        [DispId(12)]
        public void Add_Completed(EventHandler Event)
        {
            if (Event != null)
                _Clock.Completed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Completed", _Clock, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
        }

        /// <summary>
        /// ClrEventCallbacks hands back the delegate that Add_Completed subscribed for this
        /// handler, so this detaches it.
        /// </summary>
        [DispId(13)]
        public void Remove_Completed(EventHandler Event)
        {
            if (Event != null)
                _Clock.Completed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Completed", _Clock, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
        }

        /// <summary>
        /// Records the object pointer and function pointer with ClrEventCallbacks under "Completed"
        /// and _Clock; this method attaches nothing to the WPF event itself.
        /// </summary>
        [DispId(14)]
        public void Add_Completed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Completed", _Clock, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Identifies the registration by the function pointer alone, with the same name and clock
        /// as the Add overload; no null or zero check is made here.
        /// </summary>
        [DispId(15)]
        public void Remove_Completed(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Completed", _Clock, FunctionPointer);
        }

        /// <summary>
        /// Same as the pointer overload but takes a managed Delegate in place of the raw function
        /// pointer; Remove_Completed(Delegate) is its counterpart.
        /// </summary>
        [DispId(16)]
        public void Add_Completed(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Completed", _Clock, DelphiObject, ADelegate);
        }

        [DispId(17)]
        public void Remove_Completed(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Completed", _Clock, ADelegate);
        }

        /// <summary>
        /// Repeats the three add and remove pairs of Completed with only the WPF event and the name
        /// string changed; each Add and its Remove pass the identical string and _Clock.
        /// </summary>
        [DispId(18)]
        public void Add_CurrentGlobalSpeedInvalidated(EventHandler Event)
        {
            if (Event != null)
                _Clock.CurrentGlobalSpeedInvalidated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CurrentGlobalSpeedInvalidated", _Clock, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
        }

        [DispId(19)]
        public void Remove_CurrentGlobalSpeedInvalidated(EventHandler Event)
        {
            if (Event != null)
                _Clock.CurrentGlobalSpeedInvalidated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CurrentGlobalSpeedInvalidated", _Clock, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
        }

        [DispId(20)]
        public void Add_CurrentGlobalSpeedInvalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentGlobalSpeedInvalidated", _Clock, DelphiObject, FunctionPointer);
        }

        [DispId(21)]
        public void Remove_CurrentGlobalSpeedInvalidated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentGlobalSpeedInvalidated", _Clock, FunctionPointer);
        }

        [DispId(22)]
        public void Add_CurrentGlobalSpeedInvalidated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentGlobalSpeedInvalidated", _Clock, DelphiObject, ADelegate);
        }

        [DispId(23)]
        public void Remove_CurrentGlobalSpeedInvalidated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentGlobalSpeedInvalidated", _Clock, ADelegate);
        }

        [DispId(24)]
        public void Add_CurrentStateInvalidated(EventHandler Event)
        {
            if (Event != null)
                _Clock.CurrentStateInvalidated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CurrentStateInvalidated", _Clock, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
        }

        [DispId(25)]
        public void Remove_CurrentStateInvalidated(EventHandler Event)
        {
            if (Event != null)
                _Clock.CurrentStateInvalidated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CurrentStateInvalidated", _Clock, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
        }

        [DispId(26)]
        public void Add_CurrentStateInvalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentStateInvalidated", _Clock, DelphiObject, FunctionPointer);
        }

        [DispId(27)]
        public void Remove_CurrentStateInvalidated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentStateInvalidated", _Clock, FunctionPointer);
        }

        [DispId(28)]
        public void Add_CurrentStateInvalidated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentStateInvalidated", _Clock, DelphiObject, ADelegate);
        }

        [DispId(29)]
        public void Remove_CurrentStateInvalidated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentStateInvalidated", _Clock, ADelegate);
        }

        [DispId(30)]
        public void Add_CurrentTimeInvalidated(EventHandler Event)
        {
            if (Event != null)
                _Clock.CurrentTimeInvalidated += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CurrentTimeInvalidated", _Clock, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
        }

        [DispId(31)]
        public void Remove_CurrentTimeInvalidated(EventHandler Event)
        {
            if (Event != null)
                _Clock.CurrentTimeInvalidated -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CurrentTimeInvalidated", _Clock, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
        }

        [DispId(32)]
        public void Add_CurrentTimeInvalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentTimeInvalidated", _Clock, DelphiObject, FunctionPointer);
        }

        [DispId(33)]
        public void Remove_CurrentTimeInvalidated(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentTimeInvalidated", _Clock, FunctionPointer);
        }

        [DispId(34)]
        public void Add_CurrentTimeInvalidated(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentTimeInvalidated", _Clock, DelphiObject, ADelegate);
        }

        [DispId(35)]
        public void Remove_CurrentTimeInvalidated(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentTimeInvalidated", _Clock, ADelegate);
        }

        /// <summary>
        /// Last of the five event groups, built like Completed under the name "RemoveRequested".
        /// </summary>
        [DispId(36)]
        public void Add_RemoveRequested(EventHandler Event)
        {
            if (Event != null)
                _Clock.RemoveRequested += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RemoveRequested", _Clock, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
        }

        [DispId(37)]
        public void Remove_RemoveRequested(EventHandler Event)
        {
            if (Event != null)
                _Clock.RemoveRequested -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RemoveRequested", _Clock, Event, new System.EventHandler((sender, e) => Event(sender, (EventArgs)e)));
        }

        [DispId(38)]
        public void Add_RemoveRequested(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RemoveRequested", _Clock, DelphiObject, FunctionPointer);
        }

        [DispId(39)]
        public void Remove_RemoveRequested(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RemoveRequested", _Clock, FunctionPointer);
        }

        [DispId(40)]
        public void Add_RemoveRequested(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("RemoveRequested", _Clock, DelphiObject, ADelegate);
        }

        [DispId(41)]
        public void Remove_RemoveRequested(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("RemoveRequested", _Clock, ADelegate);
        }

        #endregion

        #region Public DispatcherObject Methods

        /// <summary>
        /// Forwards to the WPF DispatcherObject check, which reports whether the calling thread
        /// owns the clock. VerifyAccess below throws InvalidOperationException in the case where
        /// this returns false.
        /// </summary>
        [DispId(42)]
        public bool CheckAccess()
        {
            return _Clock.CheckAccess();
        }

        [DispId(43)]
        public void VerifyAccess()
        {
            _Clock.VerifyAccess();
        }

        [DispId(44)]
        public override string ToString()
        {
            return _Clock.ToString();
        }

        /// <summary>
        /// Unwraps the argument first, so passing a wrapper or the raw clock compares the
        /// underlying objects. GetHashCode also forwards to the clock, which keeps equal wrappers
        /// hashing alike.
        /// </summary>
        [DispId(45)]
        public override bool Equals(object obj)
        {
            return _Clock.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(46)]
        public bool Equals(ClrObject obj)
        {
            return _Clock.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(47)]
        public override int GetHashCode()
        {
            return _Clock.GetHashCode();
        }

        /// <summary>
        /// Wraps the same underlying clock as a DispatcherObject wrapper; the second constructor
        /// above performs the reverse step.
        /// </summary>
        [DispId(48)]
        public VallaRel.Windows.Threading.DispatcherObject AsDispatcherObject()
        {
            return Common.ClrUtils.Wrap<VallaRel.Windows.Threading.DispatcherObject>(_Clock);
        }

        #endregion

        #region Additional Methods

        /// <summary>
        /// Hides object.GetType with new, so only calls through a Clock-typed reference return the
        /// WPF clock's type. A call through object or an interface still returns the wrapper's
        /// type.
        /// </summary>
        [DispId(49)]
        public new Type GetType()
        {
            return _Clock.GetType();
        }

        /// <summary>
        /// base.GetType() is object.GetType here, so this returns the runtime type of the wrapper
        /// instance, not of the wrapped WPF clock.
        /// </summary>
        [DispId(50)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the stored reference itself, the same object that the implicit conversion to the
        /// WPF Clock yields.
        /// </summary>
        [DispId(51)]
        public object Unwrap()
        {
            return _Clock;
        }

        [DispId(52)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_Clock);
        }

        [DispId(53)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_Clock);
        }

        #endregion
    }
}
