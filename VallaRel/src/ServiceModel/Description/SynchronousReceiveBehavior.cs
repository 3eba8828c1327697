/*
 * Wraps a framework SynchronousReceiveBehavior behind the IClrObject surface. The wrapper has no
 * settings of its own, so it only forwards the object overrides and offers AsIEndpointBehavior.
 * The framework instance can be added as an endpoint behavior through that view. Implicit
 * operators convert between the wrapper, the framework type and ClrObject, and map null to null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Description {
    public class SynchronousReceiveBehavior : IClrObject {
        /// <summary>
        /// The held behavior. It is readonly and set once by a constructor.
        /// </summary>
        private readonly System.ServiceModel.Description.SynchronousReceiveBehavior _SynchronousReceiveBehavior;

        /// <summary>
        /// Adopts the given behavior without a null check, so a null makes later member calls throw
        /// NullReferenceException.
        /// </summary>
        public SynchronousReceiveBehavior(System.ServiceModel.Description.SynchronousReceiveBehavior synchronousReceiveBehavior) {
            _SynchronousReceiveBehavior = synchronousReceiveBehavior;
        }

        /// <summary>
        /// Creates a new framework behavior through its parameterless constructor.
        /// </summary>
        public SynchronousReceiveBehavior() {
            _SynchronousReceiveBehavior = new System.ServiceModel.Description.SynchronousReceiveBehavior();
        }

        /// <summary>
        /// Null maps to null. Any other value gets a new wrapper over the same behavior.
        /// </summary>
        public static implicit operator SynchronousReceiveBehavior(System.ServiceModel.Description.SynchronousReceiveBehavior synchronousReceiveBehavior) {
            return synchronousReceiveBehavior != null ? new SynchronousReceiveBehavior(synchronousReceiveBehavior) : null;
        }

        public static implicit operator System.ServiceModel.Description.SynchronousReceiveBehavior(SynchronousReceiveBehavior synchronousReceiveBehavior) {
            return synchronousReceiveBehavior != null ? synchronousReceiveBehavior._SynchronousReceiveBehavior : null;
        }

        /// <summary>
        /// The result of ClrUtils.UnwrapObject is cast directly, so a mismatched type throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator SynchronousReceiveBehavior(ClrObject rObject) {
            return rObject != null ? new SynchronousReceiveBehavior((System.ServiceModel.Description.SynchronousReceiveBehavior)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(SynchronousReceiveBehavior synchronousReceiveBehavior) {
            return synchronousReceiveBehavior != null ? ClrUtils.AsClrObject(synchronousReceiveBehavior._SynchronousReceiveBehavior) : null;
        }

        /// <summary>
        /// With no properties in this class, the dispatch IDs start at 0 on ToString and rise in
        /// declaration order.
        /// </summary>
        [DispId(0x00000000)]
        public override string ToString() {
            return _SynchronousReceiveBehavior.ToString();
        }

        [DispId(0x00000001)]
        public override bool Equals(object obj) {
            // The argument is unwrapped first, and the framework behavior's own Equals then
            // decides the result.
            return _SynchronousReceiveBehavior.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(0x00000002)]
        public bool Equals(ClrObject obj) {
            return _SynchronousReceiveBehavior.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(0x00000003)]
        public override int GetHashCode() {
            return _SynchronousReceiveBehavior.GetHashCode();
        }

        /// <summary>
        /// Passes the held behavior itself to ClrUtils.Wrap to produce the IEndpointBehavior view.
        /// </summary>
        [DispId(0x00000004)]
        public IEndpointBehavior AsIEndpointBehavior() {
            return ClrUtils.Wrap<IEndpointBehavior>(_SynchronousReceiveBehavior);
        }

        [DispId(0x00000005)]
        public Type GetType() {
            // Reports the framework behavior's type. GetWrappedType reports this wrapper's type
            // via base.GetType().
            return _SynchronousReceiveBehavior.GetType();
        }

        [DispId(0x00000006)]
        public Type GetWrappedType() {
            return base.GetType();
        }

        [DispId(0x00000007)]
        public object Unwrap() {
            // Returns the raw framework behavior for direct use.
            return _SynchronousReceiveBehavior;
        }

        [DispId(0x00000008)]
        public IntPtr AsPointer() {
            // Delegates to ClrUtils.AsPointer with the held behavior, not with this wrapper.
            return ClrUtils.AsPointer(_SynchronousReceiveBehavior);
        }

        [DispId(0x00000009)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_SynchronousReceiveBehavior);
        }
    }
}
