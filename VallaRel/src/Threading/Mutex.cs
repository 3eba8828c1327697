/*
 * Wraps a platform Mutex behind the IClrObject surface. The mutex is either created here from
 * ownership and naming options or taken from an existing mutex or WaitHandle wrapper. Locking,
 * access control and lifetime calls forward to the one stored mutex, so the acquire and release
 * rules are those of the platform type. Implicit operators convert among the wrapper, the raw
 * mutex and ClrObject, mapping null to null.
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
    public class Mutex : IClrObject
    {
        private System.Threading.Mutex _Mutex;

        public Mutex(System.Threading.Mutex mutex)
        {
            _Mutex = mutex;
        }

        /// <summary>
        /// A non-null name makes the mutex system-wide. createdNew is false when the mutex already
        /// existed, and in that case initiallyOwned does not grant ownership, so the caller must
        /// still wait to acquire it.
        /// </summary>
        public Mutex(bool initiallyOwned, string name, out bool createdNew)
        {
            _Mutex = new System.Threading.Mutex(initiallyOwned, name, out createdNew);
        }

        public Mutex(bool initiallyOwned, string name, out bool createdNew, MutexSecurity mutexSecurity)
        {
            _Mutex = new System.Threading.Mutex(initiallyOwned, name, out createdNew, mutexSecurity);
        }

        public Mutex(bool initiallyOwned, string name)
        {
            _Mutex = new System.Threading.Mutex(initiallyOwned, name);
        }

        /// <summary>
        /// When initiallyOwned is true, the creating thread owns the mutex at once, so it must call
        /// ReleaseMutex for that ownership before another thread can acquire it.
        /// </summary>
        public Mutex(bool initiallyOwned)
        {
            _Mutex = new System.Threading.Mutex(initiallyOwned);
        }

        /// <summary>
        /// Creates an unnamed mutex that the calling thread does not own.
        /// </summary>
        public Mutex()
        {
            _Mutex = new System.Threading.Mutex();
        }

        public Mutex(WaitHandle waithandle)
            : this(ClrUtils.UnWrap<System.Threading.Mutex>(waithandle))
        {

        }

        public static implicit operator Mutex(System.Threading.Mutex mutex)
        {
            if (mutex != null)
                return new Mutex(mutex);
            return null;
        }

        public static implicit operator System.Threading.Mutex(Mutex mutex)
        {
            if (mutex != null)
                return mutex._Mutex;
            return null;
        }

        public static implicit operator Mutex(ClrObject rObject)
        {
            if (rObject != null)
                return new Mutex((System.Threading.Mutex)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(Mutex mutex)
        {
            if (mutex != null)
                return ClrUtils.AsClrObject(mutex._Mutex);
            return null;
        }

        /// <summary>
        /// The property type is the VallaRel.Win32.SafeHandles wrapper, bridged by that wrapper's
        /// implicit operators. Each read gives a new wrapper, and null passes through in both
        /// directions.
        /// </summary>
        [DispId(0)]
        public SafeWaitHandle SafeWaitHandle
        {
            get
            {
                return _Mutex.SafeWaitHandle;
            }
            set
            {
                _Mutex.SafeWaitHandle = value;
            }
        }
        /// <summary>
        /// Only the owning thread may release. Each successful WaitOne on this mutex, including
        /// repeat waits by the owner, needs one matching ReleaseMutex before other threads can
        /// acquire it.
        /// </summary>
        [DispId(1)]
        public void ReleaseMutex()
        {
            _Mutex.ReleaseMutex();
        }
        [DispId(2)]
        public MutexSecurity GetAccessControl()
        {
            return _Mutex.GetAccessControl();
        }
        [DispId(3)]
        public void SetAccessControl(MutexSecurity mutexSecurity)
        {
            _Mutex.SetAccessControl(mutexSecurity);
        }
        /// <summary>
        /// A true result means the calling thread now owns the mutex, and false means the timeout
        /// passed first. If a previous owner ended without releasing, the platform throws
        /// AbandonedMutexException while still granting ownership.
        /// </summary>
        [DispId(4)]
        public bool WaitOne(int millisecondsTimeout, bool exitContext)
        {
            return _Mutex.WaitOne(millisecondsTimeout, exitContext);
        }
        [DispId(5)]
        public bool WaitOne(TimeSpan timeout, bool exitContext)
        {
            return _Mutex.WaitOne(timeout, exitContext);
        }
        [DispId(6)]
        public bool WaitOne()
        {
            return _Mutex.WaitOne();
        }
        [DispId(7)]
        public bool WaitOne(int millisecondsTimeout)
        {
            return _Mutex.WaitOne(millisecondsTimeout);
        }
        [DispId(8)]
        public bool WaitOne(TimeSpan timeout)
        {
            return _Mutex.WaitOne(timeout);
        }
        [DispId(9)]
        public void Close()
        {
            _Mutex.Close();
        }
        [DispId(10)]
        public void Dispose()
        {
            _Mutex.Dispose();
        }
        [DispId(11)]
        public object GetLifetimeService()
        {
            return _Mutex.GetLifetimeService();
        }
        [DispId(12)]
        public ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(_Mutex.GetLifetimeService());
        }
        [DispId(13)]
        public object InitializeLifetimeService()
        {
            return _Mutex.InitializeLifetimeService();
        }
        [DispId(14)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(_Mutex.InitializeLifetimeService());
        }
        [DispId(15)]
        public ObjRef CreateObjRef(Type requestedType)
        {
            return _Mutex.CreateObjRef(requestedType);
        }
        [DispId(16)]
        public override string ToString()
        {
            return _Mutex.ToString();
        }
        [DispId(17)]
        public override bool Equals(object obj)
        {
            return _Mutex.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(18)]
        public bool Equals(ClrObject obj)
        {
            return _Mutex.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(19)]
        public override int GetHashCode()
        {
            return _Mutex.GetHashCode();
        }
        /// <summary>
        /// The As... methods pass the stored mutex to ClrUtils.Wrap typed as WaitHandle or
        /// IDisposable, for callers that expect those wrapper types.
        /// </summary>
        [DispId(20)]
        public WaitHandle AsWaitHandle()
        {
            return ClrUtils.Wrap<WaitHandle>(_Mutex);
        }
        [DispId(21)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_Mutex);
        }
        /// <summary>
        /// GetType is hidden so it reports the platform Mutex type, while GetWrappedType reports
        /// this wrapper class through base.GetType.
        /// </summary>
        [DispId(22)]
        public new Type GetType()
        {
            return _Mutex.GetType();
        }
        [DispId(23)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(24)]
        public object Unwrap()
        {
            return _Mutex;
        }

        [DispId(25)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Mutex);
        }

        [DispId(26)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Mutex);
        }


    }
}
