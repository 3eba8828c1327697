/*
 * Wraps a framework ServiceThrottlingBehavior so its three concurrency limits can be read and set
 * through the IClrObject surface. Each limit forwards straight to the held instance, with no
 * caching or checking here. AsIServiceBehavior exposes the same instance as a service-behavior
 * view. Implicit operators convert between the wrapper, the framework type and ClrObject.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Description {
    public class ServiceThrottlingBehavior : IClrObject {
        /// <summary>
        /// The held behavior. It is readonly, and it stores all three limits.
        /// </summary>
        private readonly System.ServiceModel.Description.ServiceThrottlingBehavior _ServiceThrottlingBehavior;

        /// <summary>
        /// Adopts the given behavior without a null check, so a null makes any limit access throw
        /// NullReferenceException.
        /// </summary>
        public ServiceThrottlingBehavior(System.ServiceModel.Description.ServiceThrottlingBehavior serviceThrottlingBehavior) {
            _ServiceThrottlingBehavior = serviceThrottlingBehavior;
        }

        public ServiceThrottlingBehavior() {
            _ServiceThrottlingBehavior = new System.ServiceModel.Description.ServiceThrottlingBehavior();
        }

        /// <summary>
        /// Null maps to null. Any other value gets a new wrapper over the same behavior.
        /// </summary>
        public static implicit operator ServiceThrottlingBehavior(System.ServiceModel.Description.ServiceThrottlingBehavior serviceThrottlingBehavior) {
            return serviceThrottlingBehavior != null ? new ServiceThrottlingBehavior(serviceThrottlingBehavior) : null;
        }

        public static implicit operator System.ServiceModel.Description.ServiceThrottlingBehavior(ServiceThrottlingBehavior serviceThrottlingBehavior) {
            return serviceThrottlingBehavior != null ? serviceThrottlingBehavior._ServiceThrottlingBehavior : null;
        }

        /// <summary>
        /// The unwrapped value is cast directly, so a ClrObject over another type throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator ServiceThrottlingBehavior(ClrObject rObject) {
            return rObject != null ? new ServiceThrottlingBehavior((System.ServiceModel.Description.ServiceThrottlingBehavior)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(ServiceThrottlingBehavior serviceThrottlingBehavior) {
            return serviceThrottlingBehavior != null ? ClrUtils.AsClrObject(serviceThrottlingBehavior._ServiceThrottlingBehavior) : null;
        }

        /// <summary>
        /// The value is forwarded unchecked, so any range validation comes only from the framework
        /// setter. For example, setting 16 here stores 16 on the held behavior, and every wrapper
        /// over it then reads 16.
        /// </summary>
        [DispId(0x00000000)]
        public int MaxConcurrentCalls {
            get {
                return _ServiceThrottlingBehavior.MaxConcurrentCalls;
            }
            set {
                _ServiceThrottlingBehavior.MaxConcurrentCalls = value;
            }
        }

        /// <summary>
        /// Forwarded like MaxConcurrentCalls, with no separate storage in the wrapper.
        /// </summary>
        [DispId(0x00000001)]
        public int MaxConcurrentSessions {
            get {
                return _ServiceThrottlingBehavior.MaxConcurrentSessions;
            }
            set {
                _ServiceThrottlingBehavior.MaxConcurrentSessions = value;
            }
        }

        /// <summary>
        /// Forwarded the same way. The three limits are independent, so setting one leaves the
        /// others as they were.
        /// </summary>
        [DispId(0x00000002)]
        public int MaxConcurrentInstances {
            get {
                return _ServiceThrottlingBehavior.MaxConcurrentInstances;
            }
            set {
                _ServiceThrottlingBehavior.MaxConcurrentInstances = value;
            }
        }

        [DispId(0x00000003)]
        public override string ToString() {
            return _ServiceThrottlingBehavior.ToString();
        }

        [DispId(0x00000004)]
        public override bool Equals(object obj) {
            // The argument passes through ClrUtils.UnwrapObject before the framework behavior's
            // Equals compares against it.
            return _ServiceThrottlingBehavior.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(0x00000005)]
        public bool Equals(ClrObject obj) {
            return _ServiceThrottlingBehavior.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(0x00000006)]
        public override int GetHashCode() {
            // Matches Equals by forwarding to the held behavior.
            return _ServiceThrottlingBehavior.GetHashCode();
        }

        [DispId(0x00000007)]
        public IServiceBehavior AsIServiceBehavior() {
            // Passes the held behavior itself to ClrUtils.Wrap to obtain the IServiceBehavior
            // view.
            return ClrUtils.Wrap<IServiceBehavior>(_ServiceThrottlingBehavior);
        }

        [DispId(0x00000008)]
        public Type GetType() {
            return _ServiceThrottlingBehavior.GetType();
        }

        [DispId(0x00000009)]
        public Type GetWrappedType() {
            // Calls base.GetType(), so the result is this wrapper class, while GetType above
            // reports the framework type.
            return base.GetType();
        }

        [DispId(0x0000000A)]
        public object Unwrap() {
            return _ServiceThrottlingBehavior;
        }

        [DispId(0x0000000B)]
        public IntPtr AsPointer() {
            // Delegates to ClrUtils.AsPointer with the held behavior.
            return ClrUtils.AsPointer(_ServiceThrottlingBehavior);
        }

        [DispId(0x0000000C)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_ServiceThrottlingBehavior);
        }
    }
}
