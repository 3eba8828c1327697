/*
 * Exposes ThreadStartException, ThreadStateException, Timer, Timeout and Volatile from
 * System.Threading as wrapper classes whose members carry DispId attributes for dispatch-based
 * callers. Each of the two exception wrappers and the Timer wrapper holds one readonly reference
 * to a framework object. Apart from GetWrappedType, each member forwards to that object. Each of
 * the three also offers implicit conversions to and from both the framework type and ClrObject,
 * with null mapping to null in each direction. Arguments and results that are themselves wrapper
 * types are converted at the boundary by casts or by the Common.ClrUtils helpers. Timeout and
 * Volatile wrap no instance: Timeout exposes constants as instance properties, and Volatile
 * forwards typed overloads directly and reaches the generic Read<T> and Write<T> through a cached
 * ClrObject for the static Volatile type.
 */
using System;

namespace VallaRel.Threading
{
    /// <summary>
    /// Wraps one System.Threading.ThreadStartException but has no constructor that builds a new
    /// one, so instances come only from an existing framework object, from a SystemException passed
    /// through ClrUtils.UnWrap, or from the implicit conversions.
    /// </summary>
    public class ThreadStartException : IClrObject
    {
        /// <summary>
        /// The wrapped framework exception; readonly, so a wrapper stays bound to the one object it
        /// was created with, and every forwarded member reads or writes that object.
        /// </summary>
        private readonly System.Threading.ThreadStartException _ThreadStartException;

        /// <summary>
        /// Stores the argument as given, with no null check; it is the implicit operators below
        /// that turn a null framework exception into a null wrapper.
        /// </summary>
        public ThreadStartException(System.Threading.ThreadStartException threadStartException) { _ThreadStartException = threadStartException; }
        public ThreadStartException(SystemException systemexception) : this(Common.ClrUtils.UnWrap<System.Threading.ThreadStartException>(systemexception)) { }
        /// <summary>
        /// Each conversion tests for null first, so null on one side becomes null on the other
        /// rather than a wrapper around nothing.
        /// </summary>
        public static implicit operator ThreadStartException(System.Threading.ThreadStartException threadStartException) { if (threadStartException != null) return new ThreadStartException(threadStartException); ; return null; }
        public static implicit operator System.Threading.ThreadStartException(ThreadStartException threadStartException) { if (threadStartException != null) return threadStartException._ThreadStartException; ; return null; }
        /// <summary>
        /// The unwrapped object is cast to System.Threading.ThreadStartException, so a ClrObject
        /// holding some other non-null type makes this cast throw InvalidCastException.
        /// </summary>
        public static implicit operator ThreadStartException(ClrObject rObject) { if (rObject != null) return new ThreadStartException((System.Threading.ThreadStartException)Common.ClrUtils.UnwrapObject(rObject)); ; return null; }
        public static implicit operator ClrObject(ThreadStartException threadStartException) { if (threadStartException != null) return Common.ClrUtils.AsClrObject(threadStartException._ThreadStartException); ; return null; }


        /// <summary>
        /// DispId gives each member a fixed dispatch identifier; the numbers must stay unique
        /// within the class, and file order is not numbering order, since 14 is declared after 21.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string Message
        {
            get { return _ThreadStartException.Message; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Collections.IDictionary Data
        {
            // The framework dictionary goes through ClrUtils.Wrap on the way out, so callers get
            // the VallaRel IDictionary view rather than the framework object.
            get { return Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_ThreadStartException.Data); }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public Exception InnerException
        {
            get { return (Exception)_ThreadStartException.InnerException; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            get { return (VallaRel.Reflection.MethodBase)_ThreadStartException.TargetSite; }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public string StackTrace
        {
            get { return _ThreadStartException.StackTrace; }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public string HelpLink
        {
            get { return _ThreadStartException.HelpLink; }
            // The setter writes straight through to the wrapped exception, so the new value is
            // also seen by any code holding the framework object.
            set { _ThreadStartException.HelpLink = value; }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public string Source
        {
            get { return _ThreadStartException.Source; }
            set { _ThreadStartException.Source = value; }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public int HResult
        {
            get { return _ThreadStartException.HResult; }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public Exception GetBaseException()
        {
            return (Exception)_ThreadStartException.GetBaseException();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return _ThreadStartException.ToString();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // Both arguments are cast to their System.Runtime.Serialization types before
            // forwarding, and the wrapped exception then adds its fields to the converted info.
            _ThreadStartException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            // The wrapped exception, not this wrapper, is what is passed to Wrap, so the returned
            // interface view refers to the framework object.
            return Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_ThreadStartException);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_ThreadStartException);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
            // base.GetType() reports this wrapper class's runtime type, while GetType below
            // reports the wrapped object's type; for example,
            // VallaRel.Threading.ThreadStartException here against
            // System.Threading.ThreadStartException there.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
            // Hands back the framework exception itself, the same object the implicit conversion
            // to System.Threading.ThreadStartException returns.
            return _ThreadStartException;
        }

        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_ThreadStartException);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_ThreadStartException);
        }
        [System.Runtime.InteropServices.DispId(14)]
        public SystemException AsSystemException()
        {
            return Common.ClrUtils.Wrap<SystemException>(_ThreadStartException);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj)
        {
            // The argument goes through UnwrapObject before the comparison, so the wrapped
            // exception is compared with the unwrapped form of obj; exceptions keep Object's
            // reference equality, so this is true only when that form is the very same instance.
            return _ThreadStartException.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _ThreadStartException.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            // Forwarded so the hash agrees with the forwarded Equals, letting wrappers over one
            // exception hash alike.
            return _ThreadStartException.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(17)]
        public Type GetType()
        {
            // Declared without override, so this hides Object.GetType only for calls made through
            // the wrapper's static type; a call through an object reference still returns the
            // wrapper class.
            return (Type)_ThreadStartException.GetType();
        }
    }

    /// <summary>
    /// Same wrapper shape as ThreadStartException, but it can also create its own framework
    /// exception through the constructors taking nothing, a message, or a message and an inner
    /// exception.
    /// </summary>
    public class ThreadStateException : IClrObject
    {
        private readonly System.Threading.ThreadStateException _ThreadStateException;

        public ThreadStateException(System.Threading.ThreadStateException threadStateException) { _ThreadStateException = threadStateException; }
        public ThreadStateException() { _ThreadStateException = new System.Threading.ThreadStateException(); }
        public ThreadStateException(string message) { _ThreadStateException = new System.Threading.ThreadStateException(message); }
        /// <summary>
        /// innerException is cast to System.Exception before being passed on, so the framework
        /// exception stores the converted object as its InnerException.
        /// </summary>
        public ThreadStateException(string message, Exception innerException) { _ThreadStateException = new System.Threading.ThreadStateException(message, (System.Exception)innerException); }
        public ThreadStateException(SystemException systemexception) : this(Common.ClrUtils.UnWrap<System.Threading.ThreadStateException>(systemexception)) { }
        public static implicit operator ThreadStateException(System.Threading.ThreadStateException threadStateException) { if (threadStateException != null) return new ThreadStateException(threadStateException); ; return null; }
        public static implicit operator System.Threading.ThreadStateException(ThreadStateException threadStateException) { if (threadStateException != null) return threadStateException._ThreadStateException; ; return null; }
        public static implicit operator ThreadStateException(ClrObject rObject) { if (rObject != null) return new ThreadStateException((System.Threading.ThreadStateException)Common.ClrUtils.UnwrapObject(rObject)); ; return null; }
        public static implicit operator ClrObject(ThreadStateException threadStateException) { if (threadStateException != null) return Common.ClrUtils.AsClrObject(threadStateException._ThreadStateException); ; return null; }


        [System.Runtime.InteropServices.DispId(0)]
        public string Message
        {
            get { return _ThreadStateException.Message; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Collections.IDictionary Data
        {
            get { return Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_ThreadStateException.Data); }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public Exception InnerException
        {
            get { return (Exception)_ThreadStateException.InnerException; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            get { return (VallaRel.Reflection.MethodBase)_ThreadStateException.TargetSite; }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public string StackTrace
        {
            get { return _ThreadStateException.StackTrace; }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public string HelpLink
        {
            get { return _ThreadStateException.HelpLink; }
            set { _ThreadStateException.HelpLink = value; }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public string Source
        {
            get { return _ThreadStateException.Source; }
            set { _ThreadStateException.Source = value; }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public int HResult
        {
            get { return _ThreadStateException.HResult; }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public Exception GetBaseException()
        {
            return (Exception)_ThreadStateException.GetBaseException();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return _ThreadStateException.ToString();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            _ThreadStateException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_ThreadStateException);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_ThreadStateException);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
            // As in ThreadStartException, this returns the wrapper's type, not the wrapped
            // exception's.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
            return _ThreadStateException;
        }

        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_ThreadStateException);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_ThreadStateException);
        }
        [System.Runtime.InteropServices.DispId(14)]
        public SystemException AsSystemException()
        {
            return Common.ClrUtils.Wrap<SystemException>(_ThreadStateException);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj)
        {
            return _ThreadStateException.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _ThreadStateException.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            return _ThreadStateException.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(17)]
        public Type GetType()
        {
            return (Type)_ThreadStateException.GetType();
        }
    }

    /// <summary>
    /// Holds no state: both members are instance properties, so a caller needs a Timeout object to
    /// read values that the framework exposes as static fields.
    /// </summary>
    public class Timeout
    {

        [System.Runtime.InteropServices.DispId(0)]
        public TimeSpan InfiniteTimeSpan
        {
            // The framework value is a span of -1 milliseconds; passing it as a Timer due time or
            // period disables that part of the schedule.
            get { return (TimeSpan)System.Threading.Timeout.InfiniteTimeSpan; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public int Infinite
        {
            // Returns the literal -1 rather than reading System.Threading.Timeout.Infinite, whose
            // value it matches; the int Timer constructor and Change treat -1 as never.
            get { return -1; }
        }
    }
    /// <summary>
    /// Wraps one System.Threading.Timer; each constructor except the first builds a new framework
    /// timer, and the schedule given to it takes effect at construction rather than on a later
    /// call.
    /// </summary>
    public class Timer : IClrObject
    {
        /// <summary>
        /// The framework timer that all scheduling and disposal calls act on.
        /// </summary>
        private readonly System.Threading.Timer _Timer;

        public Timer(System.Threading.Timer timer) { _Timer = timer; }
        /// <summary>
        /// Each overload adapts callback to the framework delegate with a lambda that captures it
        /// and passes state through unchanged, and the framework runs that lambda on a thread-pool
        /// thread each time the timer fires. dueTime is the delay before the first call and period
        /// is the gap between later calls; for example, dueTime 0 with period 1000 fires at once
        /// and then every second, while period 0 or -1 fires just once.
        /// </summary>
        public Timer(TimerCallback callback, object state, int dueTime, int period) { _Timer = new System.Threading.Timer((state_) => callback(state_), state, dueTime, period); }
        /// <summary>
        /// The ClrObject overloads unwrap state once, at construction, so the callback receives
        /// whatever UnwrapObject returned for it rather than the ClrObject.
        /// </summary>
        public Timer(TimerCallback callback, ClrObject state, int dueTime, int period) { _Timer = new System.Threading.Timer((state_) => callback(state_), Common.ClrUtils.UnwrapObject(state), dueTime, period); }
        /// <summary>
        /// Both spans are cast to System.TimeSpan for the framework; a span of -1 ms disables the
        /// matching part of the schedule.
        /// </summary>
        public Timer(TimerCallback callback, object state, TimeSpan dueTime, TimeSpan period) { _Timer = new System.Threading.Timer((state_) => callback(state_), state, (System.TimeSpan)dueTime, (System.TimeSpan)period); }
        public Timer(TimerCallback callback, ClrObject state, TimeSpan dueTime, TimeSpan period) { _Timer = new System.Threading.Timer((state_) => callback(state_), Common.ClrUtils.UnwrapObject(state), (System.TimeSpan)dueTime, (System.TimeSpan)period); }
        public Timer(TimerCallback callback, object state, uint dueTime, uint period) { _Timer = new System.Threading.Timer((state_) => callback(state_), state, dueTime, period); }
        public Timer(TimerCallback callback, ClrObject state, uint dueTime, uint period) { _Timer = new System.Threading.Timer((state_) => callback(state_), Common.ClrUtils.UnwrapObject(state), dueTime, period); }
        public Timer(TimerCallback callback, object state, long dueTime, long period) { _Timer = new System.Threading.Timer((state_) => callback(state_), state, dueTime, period); }
        public Timer(TimerCallback callback, ClrObject state, long dueTime, long period) { _Timer = new System.Threading.Timer((state_) => callback(state_), Common.ClrUtils.UnwrapObject(state), dueTime, period); }
        /// <summary>
        /// With no due time or period, the framework timer stays idle until Change is called, and
        /// the state it later hands the callback is the framework Timer object itself, not this
        /// wrapper.
        /// </summary>
        public Timer(TimerCallback callback) { _Timer = new System.Threading.Timer((state) => callback(state)); }
        public static implicit operator Timer(System.Threading.Timer timer) { if (timer != null) return new Timer(timer); ; return null; }
        /// <summary>
        /// Returns the stored framework timer, so disposing or changing it through that reference
        /// affects this wrapper too.
        /// </summary>
        public static implicit operator System.Threading.Timer(Timer timer) { if (timer != null) return timer._Timer; ; return null; }
        public static implicit operator Timer(ClrObject rObject) { if (rObject != null) return new Timer((System.Threading.Timer)Common.ClrUtils.UnwrapObject(rObject)); ; return null; }
        public static implicit operator ClrObject(Timer timer) { if (timer != null) return Common.ClrUtils.AsClrObject(timer._Timer); ; return null; }


        [System.Runtime.InteropServices.DispId(0)]
        public bool Change(int dueTime, int period)
        {
            // Reschedules from the moment of the call and discards the old due time; for example,
            // Change(500, -1) makes one call half a second later with no repeats.
            return _Timer.Change(dueTime, period);
        }

        [System.Runtime.InteropServices.DispId(1)]
        public bool Change(TimeSpan dueTime, TimeSpan period)
        {
            return _Timer.Change((System.TimeSpan)dueTime, (System.TimeSpan)period);
        }

        [System.Runtime.InteropServices.DispId(2)]
        public bool Change(uint dueTime, uint period)
        {
            return _Timer.Change(dueTime, period);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool Change(long dueTime, long period)
        {
            return _Timer.Change(dueTime, period);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool Dispose(WaitHandle notifyObject)
        {
            // The framework signals notifyObject when the timer has been disposed, so a caller can
            // block on that handle until disposal is done.
            return _Timer.Dispose((System.Threading.WaitHandle)notifyObject);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public void Dispose()
        {
            // Disposes the framework timer, but the wrapper keeps its reference, so later calls
            // reach a timer that is already disposed.
            _Timer.Dispose();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public object GetLifetimeService()
        {
            // Each lifetime method comes in two versions: this one returns the raw object, and the
            // underscore one returns it as a ClrObject. The second needs its own name because C#
            // overloads cannot differ by return type alone.
            return _Timer.GetLifetimeService();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject GetLifetimeService_()
        {
            return Common.ClrUtils.AsClrObject(_Timer.GetLifetimeService());
        }

        [System.Runtime.InteropServices.DispId(8)]
        public object InitializeLifetimeService()
        {
            return _Timer.InitializeLifetimeService();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public ClrObject InitializeLifetimeService_()
        {
            return Common.ClrUtils.AsClrObject(_Timer.InitializeLifetimeService());
        }

        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            // requestedType is cast to System.Type for the framework call, and the framework
            // ObjRef result is cast back to the VallaRel ObjRef type.
            return (VallaRel.Runtime.Remoting.ObjRef)_Timer.CreateObjRef((System.Type)requestedType);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override string ToString()
        {
            return _Timer.ToString();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public override bool Equals(object obj)
        {
            // Timers use reference equality, so this is true only when the unwrapped argument is
            // this very framework timer.
            return _Timer.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public bool Equals(ClrObject obj)
        {
            return _Timer.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(14)]
        public override int GetHashCode()
        {
            return _Timer.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public MarshalByRefObject AsMarshalByRefObject()
        {
            // Both As methods pass the same framework timer to Wrap; the framework Timer derives
            // from MarshalByRefObject and implements IDisposable, which is what these views
            // expose.
            return Common.ClrUtils.Wrap<MarshalByRefObject>(_Timer);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public IDisposable AsIDisposable()
        {
            return Common.ClrUtils.Wrap<IDisposable>(_Timer);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public Type GetType()
        {
            // Hides Object.GetType as in the exception wrappers and reports the framework timer's
            // type, while GetWrappedType reports this wrapper class.
            return (Type)_Timer.GetType();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap()
        {
            return _Timer;
        }

        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_Timer);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_Timer);
        }
    }
    /// <summary>
    /// Wraps no instance: the typed overloads call System.Threading.Volatile directly on the
    /// caller's ref argument, and the generic overloads reach it by reflection through the cached
    /// _instance, with the type chosen at run time.
    /// </summary>
    public class Volatile
    {
        /// <summary>
        /// Backing field for _instance; it stays null until the first generic Read or Write.
        /// </summary>
        private static ClrObject _Instance;

        internal static ClrObject _instance
        {
            get
            {
                if (_Instance == null)
                {
                    // Built for the static Volatile type with IntPtr.Zero as its object, since a
                    // static class has no instance; once assigned, later calls reuse it.
                    _Instance = new ClrObject(typeof(System.Threading.Volatile), System.IntPtr.Zero);
                }

                return _Instance;
            }
        }

        [System.Runtime.InteropServices.DispId(0)]
        public bool Read(ref bool location)
        {
            // location is the caller's own variable passed by reference, so the acquire-ordered
            // read acts on that storage, and later reads and writes on this thread cannot move
            // before it.
            return System.Threading.Volatile.Read(ref location);
        }

        [System.Runtime.InteropServices.DispId(1)]
        public sbyte Read(ref sbyte location)
        {
            return System.Threading.Volatile.Read(ref location);
        }

        [System.Runtime.InteropServices.DispId(2)]
        public byte Read(ref byte location)
        {
            return System.Threading.Volatile.Read(ref location);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public short Read(ref short location)
        {
            return System.Threading.Volatile.Read(ref location);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public ushort Read(ref ushort location)
        {
            return System.Threading.Volatile.Read(ref location);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public int Read(ref int location)
        {
            return System.Threading.Volatile.Read(ref location);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public uint Read(ref uint location)
        {
            return System.Threading.Volatile.Read(ref location);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public long Read(ref long location)
        {
            return System.Threading.Volatile.Read(ref location);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public ulong Read(ref ulong location)
        {
            return System.Threading.Volatile.Read(ref location);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public IntPtr Read(ref IntPtr location)
        {
            // The IntPtr is copied into a local nint, that local is passed to Volatile.Read by
            // reference, and the local is then copied back into location; the value returned is
            // the one location held on entry.
            nint location_ = (nint)location;
            IntPtr _Return = (IntPtr)System.Threading.Volatile.Read(ref location_);
            location = (IntPtr)location_;
            return _Return;
        }

        [System.Runtime.InteropServices.DispId(10)]
        public UIntPtr Read(ref UIntPtr location)
        {
            // Same copy-in, read and copy-out sequence as the IntPtr overload, using nuint for
            // UIntPtr.
            nuint location_ = (nuint)location;
            UIntPtr _Return = (UIntPtr)System.Threading.Volatile.Read(ref location_);
            location = (UIntPtr)location_;
            return _Return;
        }

        [System.Runtime.InteropServices.DispId(11)]
        public float Read(ref float location)
        {
            return System.Threading.Volatile.Read(ref location);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public double Read(ref double location)
        {
            return System.Threading.Volatile.Read(ref location);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public object Read(Type T, ref object location)
        {
            // Slot 0 holds the unwrapped location so the reflective call receives the plain
            // framework value; the same slot is read back after the call.
            object[] argsArray = new object[] {
            Common.ClrUtils.UnwrapObject(location),
          };

            // The type arguments [T] and parameter types [T&] describe Volatile.Read<T>(ref T),
            // which sits among many non-generic Read overloads. MakeByRefType is needed because
            // that method takes its argument by reference, and since Read<T> is limited to
            // reference types, T must be a class type.
            object _Return = (object)_instance.InvokeGenericMethod<object>("Read", Common.ClrUtils.CreateTypeArray((System.Type)T), Common.ClrUtils.CreateTypeArray((System.Type)T.MakeByRefType()), argsArray);
            // Slot 0 is wrapped again after the call, so location is replaced by a wrapper around
            // whatever the call left there.
            location = (object)Common.ClrUtils.Wrap<object>(argsArray[0]);
            return (object)_Return;
        }

        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject Read(Type T, ref ClrObject location)
        {
            object[] argsArray = new object[] {
            Common.ClrUtils.UnwrapObject(location),
          };

            ClrObject _Return = (ClrObject)_instance.InvokeGenericMethod<ClrObject>("Read", Common.ClrUtils.CreateTypeArray((System.Type)T), Common.ClrUtils.CreateTypeArray((System.Type)T.MakeByRefType()), argsArray);
            // Unlike the object variant, this rewraps slot 0 with AsClrObject instead of
            // Wrap<object>, so location stays a ClrObject.
            location = (ClrObject)Common.ClrUtils.AsClrObject(argsArray[0]);
            return (ClrObject)_Return;
        }

        [System.Runtime.InteropServices.DispId(15)]
        public void Write(ref bool location, bool value)
        {
            // A release-ordered write to the caller's variable: earlier reads and writes on this
            // thread cannot move after it.
            System.Threading.Volatile.Write(ref location, value);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public void Write(ref sbyte location, sbyte value)
        {
            System.Threading.Volatile.Write(ref location, value);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public void Write(ref byte location, byte value)
        {
            System.Threading.Volatile.Write(ref location, value);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public void Write(ref short location, short value)
        {
            System.Threading.Volatile.Write(ref location, value);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public void Write(ref ushort location, ushort value)
        {
            System.Threading.Volatile.Write(ref location, value);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public void Write(ref int location, int value)
        {
            System.Threading.Volatile.Write(ref location, value);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public void Write(ref uint location, uint value)
        {
            System.Threading.Volatile.Write(ref location, value);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public void Write(ref long location, long value)
        {
            System.Threading.Volatile.Write(ref location, value);
        }

        [System.Runtime.InteropServices.DispId(23)]
        public void Write(ref ulong location, ulong value)
        {
            System.Threading.Volatile.Write(ref location, value);
        }

        [System.Runtime.InteropServices.DispId(24)]
        public void Write(ref IntPtr location, IntPtr value)
        {
            // Mirrors the IntPtr Read: value is written into a local nint copy, and that copy is
            // then stored back into location.
            nint location_ = (nint)location;
            System.Threading.Volatile.Write(ref location_, (nint)value);
            location = (IntPtr)location_;
        }

        [System.Runtime.InteropServices.DispId(25)]
        public void Write(ref UIntPtr location, UIntPtr value)
        {
            nuint location_ = (nuint)location;
            System.Threading.Volatile.Write(ref location_, (nuint)value);
            location = (UIntPtr)location_;
        }

        [System.Runtime.InteropServices.DispId(26)]
        public void Write(ref float location, float value)
        {
            System.Threading.Volatile.Write(ref location, value);
        }

        [System.Runtime.InteropServices.DispId(27)]
        public void Write(ref double location, double value)
        {
            System.Threading.Volatile.Write(ref location, value);
        }

        [System.Runtime.InteropServices.DispId(28)]
        public void Write(Type T, ref object location, object value)
        {
            // Both location and value are unwrapped. The parameter types [T&, T] below describe
            // Write<T>(ref T, T), which like Read<T> accepts only reference types.
            object[] argsArray = new object[] {
            Common.ClrUtils.UnwrapObject(location),
            Common.ClrUtils.UnwrapObject(value),
          };

            _instance.InvokeGenericMethod<object>("Write", Common.ClrUtils.CreateTypeArray((System.Type)T), Common.ClrUtils.CreateTypeArray((System.Type)T.MakeByRefType(), (System.Type)T), argsArray);
            // Slot 0 is wrapped back into location after the call; the InvokeGenericMethod result
            // is discarded because Write returns nothing.
            location = (object)Common.ClrUtils.Wrap<object>(argsArray[0]);
        }

        [System.Runtime.InteropServices.DispId(29)]
        public void Write(Type T, ref ClrObject location, ClrObject value)
        {
            object[] argsArray = new object[] {
            Common.ClrUtils.UnwrapObject(location),
            Common.ClrUtils.UnwrapObject(value),
          };

            _instance.InvokeGenericMethod<object>("Write", Common.ClrUtils.CreateTypeArray((System.Type)T), Common.ClrUtils.CreateTypeArray((System.Type)T.MakeByRefType(), (System.Type)T), argsArray);
            // Same sequence as the object overload, except that location is rewrapped as a
            // ClrObject.
            location = (ClrObject)Common.ClrUtils.AsClrObject(argsArray[0]);
        }
    }
}
