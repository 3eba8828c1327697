/*
 * Exposes a platform AutoResetEvent through the IClrObject surface. It either wraps an existing
 * event or creates one, then forwards signalling, waiting, access control, lifetime and identity
 * calls to that single stored instance. Implicit operators convert among the wrapper, the raw
 * event and ClrObject, and each of them maps null to null. Handle values cross the boundary
 * through the SafeWaitHandle wrapper's own implicit operators, and the As... members pass the
 * stored event to ClrUtils.Wrap under a base-type or interface wrapper.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using ClrEncapsulation = VallaRel.Win32.SafeHandles;
using ClrCommon = VallaRel.Common;
using VallaRel.Runtime.Remoting;
using VallaRel.Security.AccessControl;
using VallaRel.Win32.SafeHandles;

namespace VallaRel.Threading
{
    public class AutoResetEvent : IClrObject
    {
        private System.Threading.AutoResetEvent _AutoResetEvent;

        public AutoResetEvent(System.Threading.AutoResetEvent autoResetEvent)
        {
            _AutoResetEvent = autoResetEvent;
        }

        /// <summary>
        /// When initialState is true, the event starts signaled, so the first WaitOne returns at
        /// once and resets it. When it is false, the first waiter blocks until Set.
        /// </summary>
        public AutoResetEvent(bool initialState)
        {
            _AutoResetEvent = new System.Threading.AutoResetEvent(initialState);
        }

        /// <summary>
        /// The argument is resolved through ClrUtils.UnWrap to the platform AutoResetEvent, and
        /// this wrapper stores whatever that call returns.
        /// </summary>
        public AutoResetEvent(EventWaitHandle eventwaithandle)
            : this(ClrUtils.UnWrap<System.Threading.AutoResetEvent>(eventwaithandle))
        {

        }

        public static implicit operator AutoResetEvent(System.Threading.AutoResetEvent autoResetEvent)
        {
            if (autoResetEvent != null)
                return new AutoResetEvent(autoResetEvent);
            return null;
        }

        public static implicit operator System.Threading.AutoResetEvent(AutoResetEvent autoResetEvent)
        {
            if (autoResetEvent != null)
                return autoResetEvent._AutoResetEvent;
            return null;
        }

        public static implicit operator AutoResetEvent(ClrObject rObject)
        {
            if (rObject != null)
                return new AutoResetEvent((System.Threading.AutoResetEvent)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(AutoResetEvent autoResetEvent)
        {
            if (autoResetEvent != null)
                return ClrUtils.AsClrObject(autoResetEvent._AutoResetEvent);
            return null;
        }



        /// <summary>
        /// The property type is the VallaRel.Win32.SafeHandles wrapper. The getter wraps the raw
        /// handle through that type's implicit operator, giving a new wrapper on each read or null
        /// for null. The setter unwraps value the same way before assigning it.
        /// </summary>
        [DispId(0)]
        public SafeWaitHandle SafeWaitHandle
        {
            get
            {
                return _AutoResetEvent.SafeWaitHandle;
            }
            set
            {
                _AutoResetEvent.SafeWaitHandle = value;
            }
        }
        [DispId(1)]
        public bool Reset()
        {
            return _AutoResetEvent.Reset();
        }
        /// <summary>
        /// Set releases one waiting thread, and the event then returns to nonsignaled. With no
        /// waiter it stays signaled until the next wait, so two Set calls before any WaitOne still
        /// let only one waiter through.
        /// </summary>
        [DispId(2)]
        public bool Set()
        {
            return _AutoResetEvent.Set();
        }
        [DispId(3)]
        public System.Security.AccessControl.EventWaitHandleSecurity GetAccessControl()
        {
            return _AutoResetEvent.GetAccessControl();
        }
        [DispId(4)]
        public void SetAccessControl(System.Security.AccessControl.EventWaitHandleSecurity eventSecurity)
        {
            _AutoResetEvent.SetAccessControl(eventSecurity);
        }
        /// <summary>
        /// Returns false if the timeout passes without a signal. A timeout of -1 waits
        /// indefinitely, and 0 only tests the state. A successful wait also resets the event, so
        /// each Set is consumed by one true result.
        /// </summary>
        [DispId(5)]
        public bool WaitOne(int millisecondsTimeout, bool exitContext)
        {
            return _AutoResetEvent.WaitOne(millisecondsTimeout, exitContext);
        }
        [DispId(6)]
        public bool WaitOne(TimeSpan timeout, bool exitContext)
        {
            return _AutoResetEvent.WaitOne(timeout, exitContext);
        }
        [DispId(7)]
        public bool WaitOne()
        {
            return _AutoResetEvent.WaitOne();
        }
        [DispId(8)]
        public bool WaitOne(int millisecondsTimeout)
        {
            return _AutoResetEvent.WaitOne(millisecondsTimeout);
        }
        [DispId(9)]
        public bool WaitOne(TimeSpan timeout)
        {
            return _AutoResetEvent.WaitOne(timeout);
        }
        [DispId(10)]
        public void Close()
        {
            _AutoResetEvent.Close();
        }
        [DispId(11)]
        public void Dispose()
        {
            _AutoResetEvent.Dispose();
        }
        [DispId(12)]
        public object GetLifetimeService()
        {
            return _AutoResetEvent.GetLifetimeService();
        }
        /// <summary>
        /// The underscore variants return the same lifetime object as the methods next to them,
        /// converted to ClrObject for callers that work with the wrapper type.
        /// </summary>
        [DispId(13)]
        public ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(_AutoResetEvent.GetLifetimeService());
        }
        [DispId(14)]
        public object InitializeLifetimeService()
        {
            return _AutoResetEvent.InitializeLifetimeService();
        }
        [DispId(15)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(_AutoResetEvent.InitializeLifetimeService());
        }
        [DispId(16)]
        public ObjRef CreateObjRef(Type requestedType)
        {
            return _AutoResetEvent.CreateObjRef(requestedType);
        }
        [DispId(17)]
        public override string ToString()
        {
            return _AutoResetEvent.ToString();
        }
        [DispId(18)]
        public override bool Equals(object obj)
        {
            return _AutoResetEvent.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(19)]
        public bool Equals(ClrObject obj)
        {
            return _AutoResetEvent.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(20)]
        public override int GetHashCode()
        {
            return _AutoResetEvent.GetHashCode();
        }
        [DispId(21)]
        public EventWaitHandle AsEventWaitHandle()
        {
            return ClrUtils.Wrap<EventWaitHandle>(_AutoResetEvent);
        }
        [DispId(22)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_AutoResetEvent);
        }
        [DispId(23)]
        public new Type GetType()
        {
            return _AutoResetEvent.GetType();
        }
        [DispId(24)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(25)]
        public object Unwrap()
        {
            return _AutoResetEvent;
        }

        [DispId(26)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_AutoResetEvent);
        }

        [DispId(27)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_AutoResetEvent);
        }


    }

}
