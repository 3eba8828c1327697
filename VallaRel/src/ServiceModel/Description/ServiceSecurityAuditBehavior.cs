/*
 * Wraps a framework ServiceSecurityAuditBehavior behind the IClrObject surface. It exposes four
 * audit settings that read and write the held instance. AsIServiceBehavior gives the same instance
 * as a service-behavior view. Implicit operators convert between the wrapper, the framework type
 * and ClrObject, and pass null through unchanged.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Description {
    public class ServiceSecurityAuditBehavior : IClrObject {
        /// <summary>
        /// The held behavior. It is readonly, and all four settings are stored on it rather than in
        /// the wrapper.
        /// </summary>
        private readonly System.ServiceModel.Description.ServiceSecurityAuditBehavior _ServiceSecurityAuditBehavior;

        /// <summary>
        /// Adopts the given behavior without a null check, so a null makes later reads and writes
        /// throw NullReferenceException.
        /// </summary>
        public ServiceSecurityAuditBehavior(System.ServiceModel.Description.ServiceSecurityAuditBehavior serviceSecurityAuditBehavior) {
            _ServiceSecurityAuditBehavior = serviceSecurityAuditBehavior;
        }

        public ServiceSecurityAuditBehavior() {
            _ServiceSecurityAuditBehavior = new System.ServiceModel.Description.ServiceSecurityAuditBehavior();
        }

        /// <summary>
        /// Null converts to null. Otherwise a new wrapper is made around the same behavior.
        /// </summary>
        public static implicit operator ServiceSecurityAuditBehavior(System.ServiceModel.Description.ServiceSecurityAuditBehavior serviceSecurityAuditBehavior) {
            return serviceSecurityAuditBehavior != null ? new ServiceSecurityAuditBehavior(serviceSecurityAuditBehavior) : null;
        }

        /// <summary>
        /// Returns the held reference itself, so the framework object comes back unchanged after a
        /// round trip.
        /// </summary>
        public static implicit operator System.ServiceModel.Description.ServiceSecurityAuditBehavior(ServiceSecurityAuditBehavior serviceSecurityAuditBehavior) {
            return serviceSecurityAuditBehavior != null ? serviceSecurityAuditBehavior._ServiceSecurityAuditBehavior : null;
        }

        /// <summary>
        /// The result of ClrUtils.UnwrapObject is cast directly, and a mismatched type throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator ServiceSecurityAuditBehavior(ClrObject rObject) {
            return rObject != null ? new ServiceSecurityAuditBehavior((System.ServiceModel.Description.ServiceSecurityAuditBehavior)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(ServiceSecurityAuditBehavior serviceSecurityAuditBehavior) {
            return serviceSecurityAuditBehavior != null ? ClrUtils.AsClrObject(serviceSecurityAuditBehavior._ServiceSecurityAuditBehavior) : null;
        }

        /// <summary>
        /// Uses the framework enum type directly. Any value set here is forwarded without a check
        /// in this class.
        /// </summary>
        [DispId(0x00000000)]
        public System.ServiceModel.AuditLogLocation AuditLogLocation {
            get {
                return _ServiceSecurityAuditBehavior.AuditLogLocation;
            }
            set {
                _ServiceSecurityAuditBehavior.AuditLogLocation = value;
            }
        }

        /// <summary>
        /// Forwards the flag to the held behavior unchanged in both directions.
        /// </summary>
        [DispId(0x00000001)]
        public bool SuppressAuditFailure {
            get {
                return _ServiceSecurityAuditBehavior.SuppressAuditFailure;
            }
            set {
                _ServiceSecurityAuditBehavior.SuppressAuditFailure = value;
            }
        }

        /// <summary>
        /// This level and MessageAuthenticationAuditLevel below share the
        /// System.ServiceModel.AuditLevel type but are stored separately. Setting one leaves the
        /// other as it was.
        /// </summary>
        [DispId(0x00000002)]
        public System.ServiceModel.AuditLevel ServiceAuthorizationAuditLevel {
            get {
                return _ServiceSecurityAuditBehavior.ServiceAuthorizationAuditLevel;
            }
            set {
                _ServiceSecurityAuditBehavior.ServiceAuthorizationAuditLevel = value;
            }
        }

        [DispId(0x00000003)]
        public System.ServiceModel.AuditLevel MessageAuthenticationAuditLevel {
            get {
                return _ServiceSecurityAuditBehavior.MessageAuthenticationAuditLevel;
            }
            set {
                _ServiceSecurityAuditBehavior.MessageAuthenticationAuditLevel = value;
            }
        }

        [DispId(0x00000004)]
        public override string ToString() {
            return _ServiceSecurityAuditBehavior.ToString();
        }

        [DispId(0x00000005)]
        public override bool Equals(object obj) {
            // The argument is unwrapped first, and the comparison then uses the framework
            // behavior's own Equals.
            return _ServiceSecurityAuditBehavior.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(0x00000006)]
        public bool Equals(ClrObject obj) {
            return _ServiceSecurityAuditBehavior.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(0x00000007)]
        public override int GetHashCode() {
            // Forwards to the held behavior, consistent with Equals.
            return _ServiceSecurityAuditBehavior.GetHashCode();
        }

        /// <summary>
        /// Passes the held behavior itself to ClrUtils.Wrap to obtain the IServiceBehavior view.
        /// </summary>
        [DispId(0x00000008)]
        public IServiceBehavior AsIServiceBehavior() {
            return ClrUtils.Wrap<IServiceBehavior>(_ServiceSecurityAuditBehavior);
        }

        [DispId(0x00000009)]
        public Type GetType() {
            // Returns the framework behavior's type. GetWrappedType returns this wrapper's own
            // type through base.GetType().
            return _ServiceSecurityAuditBehavior.GetType();
        }

        [DispId(0x0000000A)]
        public Type GetWrappedType() {
            return base.GetType();
        }

        [DispId(0x0000000B)]
        public object Unwrap() {
            return _ServiceSecurityAuditBehavior;
        }

        [DispId(0x0000000C)]
        public IntPtr AsPointer() {
            // Delegates to ClrUtils.AsPointer with the held framework behavior.
            return ClrUtils.AsPointer(_ServiceSecurityAuditBehavior);
        }

        [DispId(0x0000000D)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_ServiceSecurityAuditBehavior);
        }
    }
}
