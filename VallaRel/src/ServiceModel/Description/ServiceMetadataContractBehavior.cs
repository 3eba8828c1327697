/*
 * Wraps a framework ServiceMetadataContractBehavior so it can be used through the IClrObject
 * surface, with fixed dispatch IDs on each member. The wrapper holds one framework instance. The
 * MetadataGenerationDisabled property reads and writes that instance, and the object overrides
 * forward to it. Implicit operators move values between the wrapper, the framework type and
 * ClrObject. No state lives in the wrapper itself, so a change made through any wrapper over the
 * same instance is seen by all of them.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Description {
    public class ServiceMetadataContractBehavior : IClrObject {
        /// <summary>
        /// The held framework instance. It is readonly, so it is fixed at construction, and every
        /// member below acts on it.
        /// </summary>
        private readonly System.ServiceModel.Description.ServiceMetadataContractBehavior _ServiceMetadataContractBehavior;

        /// <summary>
        /// Adopts an existing framework instance as given. There is no null check, so a null here
        /// makes later member calls throw NullReferenceException.
        /// </summary>
        public ServiceMetadataContractBehavior(System.ServiceModel.Description.ServiceMetadataContractBehavior serviceMetadataContractBehavior) {
            _ServiceMetadataContractBehavior = serviceMetadataContractBehavior;
        }

        public ServiceMetadataContractBehavior() {
            _ServiceMetadataContractBehavior = new System.ServiceModel.Description.ServiceMetadataContractBehavior();
        }

        /// <summary>
        /// Forwards the flag to the framework constructor, so the new instance starts with
        /// MetadataGenerationDisabled equal to the argument.
        /// </summary>
        public ServiceMetadataContractBehavior(bool metadataGenerationDisabled) {
            _ServiceMetadataContractBehavior = new System.ServiceModel.Description.ServiceMetadataContractBehavior(metadataGenerationDisabled);
        }

        /// <summary>
        /// Null maps to null, so a missing framework value converts without throwing. Any other
        /// value gets a new wrapper around that same instance.
        /// </summary>
        public static implicit operator ServiceMetadataContractBehavior(System.ServiceModel.Description.ServiceMetadataContractBehavior serviceMetadataContractBehavior) {
            return serviceMetadataContractBehavior != null ? new ServiceMetadataContractBehavior(serviceMetadataContractBehavior) : null;
        }

        /// <summary>
        /// Returns the held reference itself, so converting framework to wrapper and back yields
        /// the original object.
        /// </summary>
        public static implicit operator System.ServiceModel.Description.ServiceMetadataContractBehavior(ServiceMetadataContractBehavior serviceMetadataContractBehavior) {
            return serviceMetadataContractBehavior != null ? serviceMetadataContractBehavior._ServiceMetadataContractBehavior : null;
        }

        /// <summary>
        /// The result of ClrUtils.UnwrapObject is cast directly, so a ClrObject holding some other
        /// type throws InvalidCastException instead of giving null.
        /// </summary>
        public static implicit operator ServiceMetadataContractBehavior(ClrObject rObject) {
            return rObject != null ? new ServiceMetadataContractBehavior((System.ServiceModel.Description.ServiceMetadataContractBehavior)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(ServiceMetadataContractBehavior serviceMetadataContractBehavior) {
            return serviceMetadataContractBehavior != null ? ClrUtils.AsClrObject(serviceMetadataContractBehavior._ServiceMetadataContractBehavior) : null;
        }

        /// <summary>
        /// Dispatch IDs run upward from 0 in declaration order. Reordering or renumbering them
        /// changes how late-bound callers reach each member.
        /// </summary>
        [DispId(0x00000000)]
        public bool MetadataGenerationDisabled {
            get {
                return _ServiceMetadataContractBehavior.MetadataGenerationDisabled;
            }
            set {
                _ServiceMetadataContractBehavior.MetadataGenerationDisabled = value;
            }
        }

        [DispId(0x00000001)]
        public override string ToString() {
            return _ServiceMetadataContractBehavior.ToString();
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject first, and the held object's own Equals
        /// then compares against whatever that call returns.
        /// </summary>
        [DispId(0x00000002)]
        public override bool Equals(object obj) {
            return _ServiceMetadataContractBehavior.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(0x00000003)]
        public bool Equals(ClrObject obj) {
            return _ServiceMetadataContractBehavior.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Forwards to the held instance, so the hash agrees with the held object's own Equals.
        /// </summary>
        [DispId(0x00000004)]
        public override int GetHashCode() {
            return _ServiceMetadataContractBehavior.GetHashCode();
        }

        /// <summary>
        /// Passes the held framework instance, not this wrapper, to ClrUtils.Wrap to obtain the
        /// IContractBehavior view.
        /// </summary>
        [DispId(0x00000005)]
        public IContractBehavior AsIContractBehavior() {
            return ClrUtils.Wrap<IContractBehavior>(_ServiceMetadataContractBehavior);
        }

        /// <summary>
        /// Reports the held framework object's runtime type. GetWrappedType below calls
        /// base.GetType() and so reports this wrapper class.
        /// </summary>
        [DispId(0x00000006)]
        public Type GetType() {
            return _ServiceMetadataContractBehavior.GetType();
        }

        [DispId(0x00000007)]
        public Type GetWrappedType() {
            return base.GetType();
        }

        /// <summary>
        /// Returns the raw reference, so callers can change the framework object directly,
        /// bypassing the wrapper.
        /// </summary>
        [DispId(0x00000008)]
        public object Unwrap() {
            return _ServiceMetadataContractBehavior;
        }

        [DispId(0x00000009)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_ServiceMetadataContractBehavior);
        }

        [DispId(0x0000000A)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_ServiceMetadataContractBehavior);
        }
    }
}
