/*
 * Wraps a WPF ClockGroup so that IClrObject and dispatch-ID callers can read its timing state and
 * subscribe to its events. Every member forwards to the one clock held in _ClockGroup. Returned
 * WPF objects become VallaRel wrappers, either through implicit conversions or through
 * ClrUtils.Wrap. Each of the four events has three add/remove pairs: managed EventHandler
 * delegates, a raw function pointer paired with the DelphiObject pointer, and a general Delegate.
 * All of their bookkeeping goes through the shared ClrEventCallbacks.Instance, keyed by event name
 * and the wrapped clock.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.InteropServices;
using System.Windows.Media.Animation;

namespace VallaRel.Windows.Media.Animation
{
    public class ClockGroup : VallaRel.IClrObject
    {
        /// <summary>
        /// The wrapper's only state. It is set once by a constructor and never reassigned, so every
        /// member works on the same clock. Nothing here checks it for null, so a wrapper built over
        /// null throws NullReferenceException on its first member access.
        /// </summary>
        private System.Windows.Media.Animation.ClockGroup _ClockGroup;

        public ClockGroup(System.Windows.Media.Animation.ClockGroup clockGroup)
        {
            _ClockGroup = clockGroup;
        }

        /// <summary>
        /// Pulls the underlying object out of a Clock wrapper as a ClockGroup through
        /// ClrUtils.UnWrap, then chains to the main constructor. The clock behind that wrapper must
        /// really be a ClockGroup for this to work.
        /// </summary>
        public ClockGroup(VallaRel.Windows.Media.Animation.Clock clock) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Media.Animation.ClockGroup>(clock))
        {
        }

        /// <summary>
        /// Null maps to null in both directions, so converting a null WPF clock group never yields
        /// a wrapper around null.
        /// </summary>
        public static implicit operator VallaRel.Windows.Media.Animation.ClockGroup(System.Windows.Media.Animation.ClockGroup clockGroup)
        {
            if (clockGroup != null) 
                return new VallaRel.Windows.Media.Animation.ClockGroup(clockGroup);
            else 
                return null;
        }

        public static implicit operator System.Windows.Media.Animation.ClockGroup(VallaRel.Windows.Media.Animation.ClockGroup clockGroup)
        {
            // Hands back the exact instance the wrapper holds, not a new object, so changes made
            // through either reference are seen through the other.
            if (clockGroup != null) 
                return clockGroup._ClockGroup;
            else 
                return null;
        }

        public static implicit operator VallaRel.Windows.Media.Animation.ClockGroup(VallaRel.ClrObject rObject)
        {
            // The explicit cast means an rObject that holds some other type fails here with
            // InvalidCastException rather than producing null.
            if (rObject != null) 
                return new VallaRel.Windows.Media.Animation.ClockGroup((System.Windows.Media.Animation.ClockGroup)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else 
                return null;
        }

        public static implicit operator VallaRel.ClrObject(VallaRel.Windows.Media.Animation.ClockGroup clockGroup)
        {
            if (clockGroup != null) 
                return VallaRel.Common.ClrUtils.AsClrObject(clockGroup._ClockGroup);
            else 
                return null;
        }

        /// <summary>
        /// Dispatch IDs 0 through 53 are what late-bound callers invoke, so existing numbers must
        /// stay fixed. A new member needs an unused ID.
        /// </summary>
        [DispId(0)]
        public VallaRel.Windows.Media.Animation.TimelineGroup Timeline
        {
            get
            {
                // Compiles only because an implicit conversion exists from the WPF TimelineGroup
                // to the VallaRel wrapper. Children, Controller, NaturalDuration, Parent and
                // Dispatcher rely on the same kind of conversion for their types.
                return _ClockGroup.Timeline;
            }
        }

        [DispId(1)]
        public VallaRel.Windows.Media.Animation.ClockCollection Children
        {
            get
            {
                return _ClockGroup.Children;
            }
        }

        [DispId(2)]
        public VallaRel.Windows.Media.Animation.ClockController Controller
        {
            get
            {
                return _ClockGroup.Controller;
            }
        }

        [DispId(3)]
        public VallaRel.GenericNullable CurrentIteration
        {
            get
            {
                // The WPF value is nullable, so instead of an implicit conversion it is boxed into
                // a GenericNullable through ClrUtils.Wrap. The caller can then tell "no value"
                // apart from a real number. CurrentGlobalSpeed, CurrentProgress and CurrentTime
                // use the same route.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.GenericNullable>(_ClockGroup.CurrentIteration);
            }
        }

        [DispId(4)]
        public VallaRel.GenericNullable CurrentGlobalSpeed
        {
            get
            {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.GenericNullable>(_ClockGroup.CurrentGlobalSpeed);
            }
        }

        [DispId(5)]
        public VallaRel.GenericNullable CurrentProgress
        {
            get
            {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.GenericNullable>(_ClockGroup.CurrentProgress);
            }
        }

        [DispId(6)]
        public System.Windows.Media.Animation.ClockState CurrentState
        {
            get
            {
                // ClockState is a plain WPF enum, so it passes through without any wrapper.
                return _ClockGroup.CurrentState;
            }
        }

        [DispId(7)]
        public VallaRel.GenericNullable CurrentTime
        {
            get
            {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.GenericNullable>(_ClockGroup.CurrentTime);
            }
        }

        [DispId(8)]
        public Boolean HasControllableRoot
        {
            get
            {
                return _ClockGroup.HasControllableRoot;
            }
        }

        [DispId(9)]
        public Boolean IsPaused
        {
            get
            {
                return _ClockGroup.IsPaused;
            }
        }

        [DispId(10)]
        public VallaRel.Windows.Duration NaturalDuration
        {
            get
            {
                return _ClockGroup.NaturalDuration;
            }
        }

        [DispId(11)]
        public VallaRel.Windows.Media.Animation.Clock Parent
        {
            get
            {
                return _ClockGroup.Parent;
            }
        }

        [DispId(12)]
        public VallaRel.Windows.Threading.Dispatcher Dispatcher
        {
            get
            {
                return _ClockGroup.Dispatcher;
            }
        }

        [DispId(13)]
        public void Add_Completed(EventHandler Event)
        {
            // A null handler is ignored rather than subscribed, and the matching remove also
            // ignores null.
            if (Event != null)
            {
                // KeepHandler receives the event name, the clock, the caller's handler and a
                // forwarding lambda, and returns the delegate that is actually attached to the WPF
                // event. That delegate is kept under the name, clock and handler triple so it can
                // be found again later.
                _ClockGroup.Completed += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Completed", _ClockGroup, Event, (sender, e) => { Event.Invoke(sender, e); });
            }
        }

        [DispId(14)]
        public void Remove_Completed(EventHandler Event)
        {
            if (Event != null)
            {
                // The lambda built here is a new closure and would never equal the one attached
                // earlier. Detaching therefore works only if TakeHandler returns the stored
                // delegate for the same name, clock and handler triple, which means Event must be
                // the same handler that was passed to Add_Completed.
                _ClockGroup.Completed -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Completed", _ClockGroup, Event, (sender, e) => { Event.Invoke(sender, e); });
            }
        }

        [DispId(15)]
        public void Add_Completed(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Stores a native callback for the event under the event name and this clock. The
            // DelphiObject pointer travels with FunctionPointer and is not null-checked here.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Completed", _ClockGroup, DelphiObject, FunctionPointer);
        }

        [DispId(16)]
        public void Remove_Completed(IntPtr FunctionPointer)
        {
            // Removal takes no owner pointer, so the registration is found by event name, clock
            // and FunctionPointer alone. The pointer must be the one used when adding.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Completed", _ClockGroup, FunctionPointer);
        }

        [DispId(17)]
        public void Add_Completed(IntPtr DelphiObject, Delegate ADelegate)
        {
            // A third way to subscribe: any Delegate plus the DelphiObject pointer, stored in the
            // same registry under the event name and this clock.
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Completed", _ClockGroup, DelphiObject, ADelegate);
        }

        [DispId(18)]
        public void Remove_Completed(Delegate ADelegate)
        {
            // Removal matches by event name, clock and ADelegate, so the same delegate object
            // given to the matching add must be passed here.
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Completed", _ClockGroup, ADelegate);
        }

        [DispId(19)]
        public void Add_CurrentGlobalSpeedInvalidated(EventHandler Event)
        {
            if (Event != null)
            {
                // Follows the same pattern as Completed. The string key must name the same event
                // that the += and -= lines touch; otherwise Keep and Take would look under a key
                // that does not match the subscribed event.
                _ClockGroup.CurrentGlobalSpeedInvalidated += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CurrentGlobalSpeedInvalidated", _ClockGroup, Event, (sender, e) => { Event.Invoke(sender, e); });
            }
        }

        [DispId(20)]
        public void Remove_CurrentGlobalSpeedInvalidated(EventHandler Event)
        {
            if (Event != null)
            {
                _ClockGroup.CurrentGlobalSpeedInvalidated -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CurrentGlobalSpeedInvalidated", _ClockGroup, Event, (sender, e) => { Event.Invoke(sender, e); });
            }
        }

        [DispId(21)]
        public void Add_CurrentGlobalSpeedInvalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentGlobalSpeedInvalidated", _ClockGroup, DelphiObject, FunctionPointer);
        }

        [DispId(22)]
        public void Remove_CurrentGlobalSpeedInvalidated(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentGlobalSpeedInvalidated", _ClockGroup, FunctionPointer);
        }

        [DispId(23)]
        public void Add_CurrentGlobalSpeedInvalidated(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentGlobalSpeedInvalidated", _ClockGroup, DelphiObject, ADelegate);
        }

        [DispId(24)]
        public void Remove_CurrentGlobalSpeedInvalidated(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentGlobalSpeedInvalidated", _ClockGroup, ADelegate);
        }

        [DispId(25)]
        public void Add_CurrentStateInvalidated(EventHandler Event)
        {
            if (Event != null)
            {
                // CurrentStateInvalidated uses the same three subscription styles. Only its string
                // key and its WPF event differ.
                _ClockGroup.CurrentStateInvalidated += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CurrentStateInvalidated", _ClockGroup, Event, (sender, e) => { Event.Invoke(sender, e); });
            }
        }

        [DispId(26)]
        public void Remove_CurrentStateInvalidated(EventHandler Event)
        {
            if (Event != null)
            {
                _ClockGroup.CurrentStateInvalidated -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CurrentStateInvalidated", _ClockGroup, Event, (sender, e) => { Event.Invoke(sender, e); });
            }
        }

        [DispId(27)]
        public void Add_CurrentStateInvalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentStateInvalidated", _ClockGroup, DelphiObject, FunctionPointer);
        }

        [DispId(28)]
        public void Remove_CurrentStateInvalidated(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentStateInvalidated", _ClockGroup, FunctionPointer);
        }

        [DispId(29)]
        public void Add_CurrentStateInvalidated(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentStateInvalidated", _ClockGroup, DelphiObject, ADelegate);
        }

        [DispId(30)]
        public void Remove_CurrentStateInvalidated(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentStateInvalidated", _ClockGroup, ADelegate);
        }

        [DispId(31)]
        public void Add_CurrentTimeInvalidated(EventHandler Event)
        {
            if (Event != null)
            {
                // CurrentTimeInvalidated follows the same scheme. Add and remove must pass the
                // same handler for the stored delegate to be found.
                _ClockGroup.CurrentTimeInvalidated += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CurrentTimeInvalidated", _ClockGroup, Event, (sender, e) => { Event.Invoke(sender, e); });
            }
        }

        [DispId(32)]
        public void Remove_CurrentTimeInvalidated(EventHandler Event)
        {
            if (Event != null)
            {
                _ClockGroup.CurrentTimeInvalidated -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CurrentTimeInvalidated", _ClockGroup, Event, (sender, e) => { Event.Invoke(sender, e); });
            }
        }

        [DispId(33)]
        public void Add_CurrentTimeInvalidated(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentTimeInvalidated", _ClockGroup, DelphiObject, FunctionPointer);
        }

        [DispId(34)]
        public void Remove_CurrentTimeInvalidated(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentTimeInvalidated", _ClockGroup, FunctionPointer);
        }

        [DispId(35)]
        public void Add_CurrentTimeInvalidated(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CurrentTimeInvalidated", _ClockGroup, DelphiObject, ADelegate);
        }

        [DispId(36)]
        public void Remove_CurrentTimeInvalidated(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CurrentTimeInvalidated", _ClockGroup, ADelegate);
        }

        [DispId(37)]
        public void Add_RemoveRequested(EventHandler Event)
        {
            if (Event != null)
            {
                // RemoveRequested repeats the scheme for the last of the four events.
                _ClockGroup.RemoveRequested += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("RemoveRequested", _ClockGroup, Event, (sender, e) => { Event.Invoke(sender, e); });
            }
        }

        [DispId(38)]
        public void Remove_RemoveRequested(EventHandler Event)
        {
            if (Event != null)
            {
                _ClockGroup.RemoveRequested -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("RemoveRequested", _ClockGroup, Event, (sender, e) => { Event.Invoke(sender, e); });
            }
        }

        [DispId(39)]
        public void Add_RemoveRequested(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("RemoveRequested", _ClockGroup, DelphiObject, FunctionPointer);
        }

        [DispId(40)]
        public void Remove_RemoveRequested(IntPtr FunctionPointer)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("RemoveRequested", _ClockGroup, FunctionPointer);
        }

        [DispId(41)]
        public void Add_RemoveRequested(IntPtr DelphiObject, Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("RemoveRequested", _ClockGroup, DelphiObject, ADelegate);
        }

        [DispId(42)]
        public void Remove_RemoveRequested(Delegate ADelegate)
        {
            VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("RemoveRequested", _ClockGroup, ADelegate);
        }

        [DispId(43)]
        public Boolean CheckAccess()
        {
            // Asks the clock's dispatcher whether the calling thread may use it, and returns false
            // instead of throwing.
            return _ClockGroup.CheckAccess();
        }

        [DispId(44)]
        public void VerifyAccess()
        {
            // Throws InvalidOperationException when called from a thread other than the one owning
            // the clock's dispatcher. Calling it before touching the clock from another thread
            // turns a silent cross-thread call into a clear error.
            _ClockGroup.VerifyAccess();
        }

        [DispId(45)]
        public override String ToString()
        {
            return _ClockGroup.ToString();
        }

        [DispId(46)]
        public override Boolean Equals(Object obj)
        {
            // Unwraps the argument first, so comparing against a wrapper or against the raw WPF
            // object gives the same answer, decided by the wrapped clock's own Equals.
            return _ClockGroup.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(47)]
        public Boolean Equals(VallaRel.ClrObject obj)
        {
            // Same unwrapping for callers that hold a ClrObject rather than a plain object.
            return _ClockGroup.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(48)]
        public override Int32 GetHashCode()
        {
            // Delegates to the wrapped clock, keeping the hash consistent with Equals above. Two
            // wrappers over one clock therefore hash alike.
            return _ClockGroup.GetHashCode();
        }

        [DispId(49)]
        public VallaRel.Windows.Media.Animation.Clock AsClock()
        {
            // Re-wraps the same underlying clock as a Clock wrapper, with no copy, for callers
            // that expect the base clock type.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Windows.Media.Animation.Clock>(_ClockGroup);
        }

        [DispId(50)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the runtime type of the wrapped WPF clock, not of
            // this wrapper.
            return _ClockGroup.GetType();
        }

        [DispId(51)]
        public Type GetWrappedType()
        {
            // base.GetType reaches object.GetType, so this returns the wrapper class's own type,
            // which is the reverse of what the name might suggest.
            return base.GetType();
        }

        [DispId(52)]
        public Object Unwrap()
        {
            // Returns the raw WPF object itself, untyped.
            return _ClockGroup;
        }

        [DispId(53)]
        public IntPtr AsPointer()
        {
            // Whatever the pointer refers to, and how long it stays valid, is decided by
            // ClrUtils.AsPointer. Nothing here pins or retains the clock.
            return VallaRel.Common.ClrUtils.AsPointer(_ClockGroup);
        }

        [DispId(54)]
        public VallaRel.ClrObject AsClrObject()
        {
            // Produces the same result as the implicit ClrObject conversion above, but without its
            // null check, since a live instance is calling it.
            return VallaRel.Common.ClrUtils.AsClrObject(_ClockGroup);
        }
    }
}
