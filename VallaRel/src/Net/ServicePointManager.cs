/*
 * Wraps a System.Net.ServicePointManager instance for ClrObject-based callers, converting
 * implicitly to and from both the framework type and ClrObject, with null passing through as null.
 * Only object-level members are forwarded: ToString, equality, hashing, type queries and
 * unwrapping. The process-wide connection settings are reached through ServicePointManagerHelper,
 * not through this wrapper.
 */
using System;
using System.Net;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Net
{
    public class ServicePointManager : IClrObject
    {
        private System.Net.ServicePointManager _ServicePointManager;
        public ServicePointManager(System.Net.ServicePointManager servicePointManager)
        {
            _ServicePointManager = servicePointManager;
        }
        public static implicit operator ServicePointManager(System.Net.ServicePointManager servicePointManager)
        {
            return servicePointManager != null ? new ServicePointManager(servicePointManager) : null;
        }
        public static implicit operator System.Net.ServicePointManager(ServicePointManager servicePointManager)
        {
            return servicePointManager != null ? servicePointManager._ServicePointManager : null;
        }
        public static implicit operator ServicePointManager(ClrObject rObject)
        {
            // Casting the unwrapped ClrObject throws InvalidCastException when it holds an object
            // of another type.
            return rObject != null ? new ServicePointManager((System.Net.ServicePointManager)ClrUtils.UnwrapObject(rObject)) : null;
        }
        public static implicit operator ClrObject(ServicePointManager servicePointManager)
        {
            return servicePointManager != null ? ClrUtils.AsClrObject(servicePointManager._ServicePointManager) : null;
        }
        [DispId(0)]
        public override String ToString()
        {
            return _ServicePointManager.ToString();
        }
        [DispId(1)]
        public override bool Equals(object obj)
        {
            // Both Equals overloads unwrap the argument first and defer to the wrapped object's
            // own Equals, which matches GetHashCode below.
            return _ServicePointManager.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(2)]
        public bool Equals(ClrObject obj)
        {
            return _ServicePointManager.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(3)]
        public override Int32 GetHashCode()
        {
            return _ServicePointManager.GetHashCode();
        }
        [DispId(4)]
        new public Type GetType()
        {
            // The new modifier hides object.GetType. This reports the wrapped manager's type,
            // while GetWrappedType reports the wrapper's class.
            return (Type)_ServicePointManager.GetType();
        }
        [DispId(5)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(6)]
        public object Unwrap()
        {
            // Returns the framework instance itself, the same one that the implicit conversion to
            // System.Net.ServicePointManager yields.
            return _ServicePointManager;
        }
        [DispId(7)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ServicePointManager);
        }
        [DispId(8)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ServicePointManager);
        }
    }
}
