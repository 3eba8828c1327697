/*
 * Wraps a platform EventWaitHandle that is passed in, taken from a WaitHandle wrapper, or created
 * from an initial state, a reset mode, an optional name and security. Behaviour comes from
 * forwarding to that stored handle. The wrapper adds conversions to and from the raw type and
 * ClrObject, which map null to null. It also returns wrapper-typed results such as the
 * SafeWaitHandle wrapper and the WaitHandle and IDisposable views.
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
    public class EventWaitHandle : IClrObject
    {
        private System.Threading.EventWaitHandle _EventWaitHandle;

        public EventWaitHandle(System.Threading.EventWaitHandle eventWaitHandle)
        {
            _EventWaitHandle = eventWaitHandle;
        }

        /// <summary>
        /// mode decides what a released wait does. AutoReset lets one waiter through and clears the
        /// signal, while ManualReset leaves the event signaled for every waiter until Reset is
        /// called.
        /// </summary>
        public EventWaitHandle(bool initialState, System.Threading.EventResetMode mode)
        {
            _EventWaitHandle = new System.Threading.EventWaitHandle(initialState, mode);
        }

        /// <summary>
        /// A non-null name creates or opens a system-wide named event shared with other handles of
        /// that name. If the event already exists, it is opened and initialState has no effect.
        /// </summary>
        public EventWaitHandle(bool initialState, System.Threading.EventResetMode mode, string name)
        {
            _EventWaitHandle = new System.Threading.EventWaitHandle(initialState, mode, name);
        }

        /// <summary>
        /// createdNew reports whether this call made the event. False means an existing named event
        /// was opened, and its current state is kept.
        /// </summary>
        public EventWaitHandle(bool initialState, System.Threading.EventResetMode mode, string name, out bool createdNew)
        {
            _EventWaitHandle = new System.Threading.EventWaitHandle(initialState, mode, name, out createdNew);
        }

        /// <summary>
        /// The type of eventSecurity is the platform EventWaitHandleSecurity, spelled in full so it
        /// names the platform type rather than anything in the imported
        /// VallaRel.Security.AccessControl namespace.
        /// </summary>
        public EventWaitHandle(bool initialState, System.Threading.EventResetMode mode, string name, out bool createdNew, System.Security.AccessControl.EventWaitHandleSecurity eventSecurity)
        {
            _EventWaitHandle = new System.Threading.EventWaitHandle(initialState, mode, name, out createdNew, eventSecurity);
        }

        /// <summary>
        /// Lets a WaitHandle wrapper be narrowed to this type: ClrUtils.UnWrap supplies the
        /// platform EventWaitHandle, which the first constructor then stores.
        /// </summary>
        public EventWaitHandle(WaitHandle waithandle)
            : this(ClrUtils.UnWrap<System.Threading.EventWaitHandle>(waithandle))
        {

        }

        public static implicit operator EventWaitHandle(System.Threading.EventWaitHandle eventWaitHandle)
        {
            if (eventWaitHandle != null)
                return new EventWaitHandle(eventWaitHandle);
            return null;
        }

        public static implicit operator System.Threading.EventWaitHandle(EventWaitHandle eventWaitHandle)
        {
            if (eventWaitHandle != null)
                return eventWaitHandle._EventWaitHandle;
            return null;
        }

        public static implicit operator EventWaitHandle(ClrObject rObject)
        {
            if (rObject != null)
                return new EventWaitHandle((System.Threading.EventWaitHandle)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(EventWaitHandle eventWaitHandle)
        {
            if (eventWaitHandle != null)
                return ClrUtils.AsClrObject(eventWaitHandle._EventWaitHandle);
            return null;
        }



        [DispId(0)]
        public SafeWaitHandle SafeWaitHandle
        {
            get
            {
                return _EventWaitHandle.SafeWaitHandle;
            }
            set
            {
                _EventWaitHandle.SafeWaitHandle = value;
            }
        }
        /// <summary>
        /// Reset and Set return the platform result, which is true when the change of signal state
        /// succeeded.
        /// </summary>
        [DispId(1)]
        public bool Reset()
        {
            return _EventWaitHandle.Reset();
        }
        [DispId(2)]
        public bool Set()
        {
            return _EventWaitHandle.Set();
        }
        [DispId(3)]
        public System.Security.AccessControl.EventWaitHandleSecurity GetAccessControl()
        {
            return _EventWaitHandle.GetAccessControl();
        }
        [DispId(4)]
        public void SetAccessControl(System.Security.AccessControl.EventWaitHandleSecurity eventSecurity)
        {
            _EventWaitHandle.SetAccessControl(eventSecurity);
        }
        /// <summary>
        /// When exitContext is true, the wait leaves the current synchronization domain and
        /// reenters it afterwards. The result is false when the timeout elapses first, and -1
        /// milliseconds waits with no limit.
        /// </summary>
        [DispId(5)]
        public bool WaitOne(int millisecondsTimeout, bool exitContext)
        {
            return _EventWaitHandle.WaitOne(millisecondsTimeout, exitContext);
        }
        [DispId(6)]
        public bool WaitOne(TimeSpan timeout, bool exitContext)
        {
            return _EventWaitHandle.WaitOne(timeout, exitContext);
        }
        [DispId(7)]
        public bool WaitOne()
        {
            return _EventWaitHandle.WaitOne();
        }
        [DispId(8)]
        public bool WaitOne(int millisecondsTimeout)
        {
            return _EventWaitHandle.WaitOne(millisecondsTimeout);
        }
        [DispId(9)]
        public bool WaitOne(TimeSpan timeout)
        {
            return _EventWaitHandle.WaitOne(timeout);
        }
        [DispId(10)]
        public void Close()
        {
            _EventWaitHandle.Close();
        }
        [DispId(11)]
        public void Dispose()
        {
            _EventWaitHandle.Dispose();
        }
        [DispId(12)]
        public object GetLifetimeService()
        {
            return _EventWaitHandle.GetLifetimeService();
        }
        [DispId(13)]
        public ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(_EventWaitHandle.GetLifetimeService());
        }
        [DispId(14)]
        public object InitializeLifetimeService()
        {
            return _EventWaitHandle.InitializeLifetimeService();
        }
        [DispId(15)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(_EventWaitHandle.InitializeLifetimeService());
        }
        [DispId(16)]
        public ObjRef CreateObjRef(Type requestedType)
        {
            return _EventWaitHandle.CreateObjRef(requestedType);
        }
        [DispId(17)]
        public override string ToString()
        {
            return _EventWaitHandle.ToString();
        }
        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject before the comparison, so the platform
        /// handle's own Equals compares against whatever that helper returns.
        /// </summary>
        [DispId(18)]
        public override bool Equals(object obj)
        {
            return _EventWaitHandle.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(19)]
        public bool Equals(ClrObject obj)
        {
            return _EventWaitHandle.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(20)]
        public override int GetHashCode()
        {
            return _EventWaitHandle.GetHashCode();
        }
        [DispId(21)]
        public WaitHandle AsWaitHandle()
        {
            return ClrUtils.Wrap<WaitHandle>(_EventWaitHandle);
        }
        [DispId(22)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_EventWaitHandle);
        }
        /// <summary>
        /// Hides object.GetType to report the platform handle's type, while GetWrappedType reports
        /// this wrapper class through base.GetType.
        /// </summary>
        [DispId(23)]
        public new Type GetType()
        {
            return _EventWaitHandle.GetType();
        }
        [DispId(24)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(25)]
        public object Unwrap()
        {
            return _EventWaitHandle;
        }

        [DispId(26)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_EventWaitHandle);
        }

        [DispId(27)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_EventWaitHandle);
        }


    }
}
