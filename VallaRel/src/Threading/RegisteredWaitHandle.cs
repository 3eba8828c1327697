/*
 * Wraps a framework RegisteredWaitHandle, the token for a wait registered with the thread pool,
 * and forwards its calls. The class only wraps an existing handle, since its sole constructor
 * takes one, and its conversions return null for null. Besides Unregister, it exposes the remoting
 * lifetime methods inherited from MarshalByRefObject. Each comes in two forms: one returns the raw
 * object, and one with a trailing underscore returns it converted through ClrUtils.AsClrObject.
 */
using System;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ComponentModel.Composition;
using VallaRel.Common;
using VallaRel.Resources;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Diagnostics;
using VallaRel.Threading;
using VallaRel.Runtime.Remoting.Channels;
using VallaRel.Runtime.Remoting.Lifetime;
using VallaRel.Runtime.Remoting;
using VallaRel.Runtime.Versioning;
namespace VallaRel.Threading
{
    public class RegisteredWaitHandle : IClrObject
    {
        private System.Threading.RegisteredWaitHandle _RegisteredWaitHandle;

        public RegisteredWaitHandle(System.Threading.RegisteredWaitHandle registeredWaitHandle)
        {
            _RegisteredWaitHandle = registeredWaitHandle;
        }

        public static implicit operator RegisteredWaitHandle(System.Threading.RegisteredWaitHandle registeredWaitHandle)
        {
            return registeredWaitHandle != null ? new RegisteredWaitHandle(registeredWaitHandle) : null;
        }

        public static implicit operator System.Threading.RegisteredWaitHandle(RegisteredWaitHandle registeredWaitHandle)
        {
            return registeredWaitHandle != null ? registeredWaitHandle._RegisteredWaitHandle : null;
        }

        public static implicit operator RegisteredWaitHandle(ClrObject rObject)
        {
            return rObject != null 
                ? new RegisteredWaitHandle(
                    (System.Threading.RegisteredWaitHandle) ClrUtils.UnwrapObject(rObject)) 
                : null;
        }

        public static implicit operator ClrObject(RegisteredWaitHandle registeredWaitHandle)
        {
            return registeredWaitHandle != null 
                ? ClrUtils.AsClrObject(registeredWaitHandle._RegisteredWaitHandle) 
                : null;
        }

        /// <summary>
        /// Cancels the registered wait so its callback is not queued again. A non-null waitObject
        /// is signalled once pending callbacks finish. Returns true when the framework reports
        /// success.
        /// </summary>
        [DispId(0)]
        public bool Unregister(WaitHandle waitObject)
        {
            return _RegisteredWaitHandle.Unregister(waitObject);
        }

        [DispId(1)]
        public object GetLifetimeService()
        {
            return _RegisteredWaitHandle.GetLifetimeService();
        }

        /// <summary>
        /// The trailing underscore is needed because C# cannot overload two parameterless methods
        /// by return type alone. This form passes the lease through ClrUtils.AsClrObject for
        /// callers that handle only ClrObject values.
        /// </summary>
        [DispId(2)]
        public ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(_RegisteredWaitHandle.GetLifetimeService());
        }


        /// <summary>
        /// Called by remoting to create the lease for this handle. The underscore form below
        /// returns the same result as a ClrObject.
        /// </summary>
        [DispId(3)]
        public object InitializeLifetimeService()
        {
            return _RegisteredWaitHandle.InitializeLifetimeService();
        }

        [DispId(4)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(_RegisteredWaitHandle.InitializeLifetimeService());
        }

        /// <summary>
        /// Builds the remoting reference that proxies this handle for requestedType in another
        /// application domain.
        /// </summary>
        [DispId(5)]
        public ObjRef CreateObjRef(Type requestedType)
        {
            return _RegisteredWaitHandle.CreateObjRef(requestedType);
        }

        [DispId(6)]
        public override string ToString()
        {
            return _RegisteredWaitHandle.ToString();
        }

        [DispId(7)]
        public override bool Equals(object obj)
        {
            return _RegisteredWaitHandle.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _RegisteredWaitHandle.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            return _RegisteredWaitHandle.GetHashCode();
        }


        /// <summary>
        /// RegisteredWaitHandle derives from MarshalByRefObject, so this hands the handle to
        /// ClrUtils.Wrap to view it as that base type.
        /// </summary>
        [DispId(10)]
        public MarshalByRefObject AsMarshalByRefObject()
        {
            return ClrUtils.Wrap<MarshalByRefObject>(_RegisteredWaitHandle);
        }

        [DispId(11)]
        public Type GetType()
        {
            return _RegisteredWaitHandle.GetType();
        }

        [DispId(12)]
        public Type GetWrappedType()
        {
            // Returns the wrapper's own runtime type, because base.GetType bypasses the GetType
            // above, which reports the framework handle's type.
            return base.GetType();
        }


        [DispId(13)]
        public object Unwrap()
        {
            return _RegisteredWaitHandle;
        }

        [DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_RegisteredWaitHandle);
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_RegisteredWaitHandle);
        }
    }
}
