/*
 * Wraps a framework PeerResolverSettings so VallaRel callers can read and set its resolver mode
 * and referral policy and can reach its custom-resolver settings. Mode and ReferralPolicy pass
 * framework enum values through unchanged. Custom comes back as the PeerCustomResolverSettings
 * wrapper from this namespace. The implicit operators convert among this wrapper, the framework
 * type and VallaRel.ClrObject, and return null for null.
 */
using System;
using System.ServiceModel;
using VallaRel.Collections.Generic;
using System.Runtime.InteropServices;
namespace VallaRel.ServiceModel.PeerResolvers {
public class PeerResolverSettings : IClrObject {
        
        
        /// <summary>
        /// Holds the wrapped settings object; nothing is cached beside it, so each property read
        /// reflects the object's current state.
        /// </summary>
        private System.ServiceModel.PeerResolvers.PeerResolverSettings _PeerResolverSettings;
        
        
        public PeerResolverSettings(System.ServiceModel.PeerResolvers.PeerResolverSettings peerResolverSettings) {
            this._PeerResolverSettings = peerResolverSettings;
        }
        
        
        /// <summary>
        /// Creates a fresh framework PeerResolverSettings with whatever defaults that type sets;
        /// the wrapper adds none of its own.
        /// </summary>
        public PeerResolverSettings() {
            this._PeerResolverSettings = new System.ServiceModel.PeerResolvers.PeerResolverSettings();
        }
        
        
        /// <summary>
        /// Makes a new wrapper per non-null conversion, so two conversions of one framework object
        /// give different wrapper references over the same instance.
        /// </summary>
        public static implicit operator PeerResolverSettings(System.ServiceModel.PeerResolvers.PeerResolverSettings peerResolverSettings) {
            if ((peerResolverSettings != null)) {
                return new PeerResolverSettings(peerResolverSettings);
            }
            else {
                return null;
            }
        }
        
        
        public static implicit operator System.ServiceModel.PeerResolvers.PeerResolverSettings(PeerResolverSettings peerResolverSettings) {
            if ((peerResolverSettings != null)) {
                return peerResolverSettings._PeerResolverSettings;
            }
            else {
                return null;
            }
        }
        
        
        /// <summary>
        /// The result of UnwrapObject is cast to the framework type, so a ClrObject holding
        /// anything else throws InvalidCastException here.
        /// </summary>
        public static implicit operator PeerResolverSettings(VallaRel.ClrObject rObject) {
            if ((rObject != null)) {
                return new PeerResolverSettings(((System.ServiceModel.PeerResolvers.PeerResolverSettings)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }
        
        
        public static implicit operator VallaRel.ClrObject(PeerResolverSettings peerResolverSettings) {
            if ((peerResolverSettings != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(peerResolverSettings._PeerResolverSettings);
            }
            else {
                return null;
            }
        }
        
        [DispId(0)]
        public System.ServiceModel.PeerResolvers.PeerResolverMode Mode {
            get {
                // Enum values are returned and stored as they are, with no conversion.
                return _PeerResolverSettings.Mode;
            }
            set {
                this._PeerResolverSettings.Mode = value;
            }
        }
        
        [DispId(1)]
        public System.ServiceModel.PeerResolvers.PeerReferralPolicy ReferralPolicy {
            get {
                return _PeerResolverSettings.ReferralPolicy;
            }
            set {
                this._PeerResolverSettings.ReferralPolicy = value;
            }
        }
        
        /// <summary>
        /// No setter: the custom settings can only be changed through the wrapper this getter
        /// returns.
        /// </summary>
        [DispId(2)]
        public VallaRel.ServiceModel.PeerResolvers.PeerCustomResolverSettings Custom {
            get {
                // The cast invokes the implicit operator in PeerCustomResolverSettings, which
                // builds a new wrapper on each read. Setting Address, Binding or Resolver on that
                // wrapper writes into the object the framework Custom property returned, and
                // yields null when that property is null.
                return ((VallaRel.ServiceModel.PeerResolvers.PeerCustomResolverSettings)(_PeerResolverSettings.Custom));
            }
        }
        
        [DispId(3)]
        public override string ToString() {
            return _PeerResolverSettings.ToString();
        }
        
        [DispId(4)]
        public override bool Equals(object obj) {
            return _PeerResolverSettings.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(5)]
        public bool Equals(VallaRel.ClrObject obj) {
            return _PeerResolverSettings.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(6)]
        public override int GetHashCode() {
            return _PeerResolverSettings.GetHashCode();
        }
        
        [DispId(7)]
        public new VallaRel.Type GetType() {
            return ((System.Type)(_PeerResolverSettings.GetType()));
        }
        
        /// <summary>
        /// Reports the wrapper's own class, because base.GetType() is object.GetType on this
        /// instance; use GetType to get the framework type.
        /// </summary>
        [DispId(8)]
        public new System.Type GetWrappedType() {
            return ((System.Type)(base.GetType()));
        }
        
        /// <summary>
        /// Returns the underlying object itself, the same reference that the implicit conversion to
        /// the framework type gives.
        /// </summary>
        [DispId(9)]
        public object Unwrap() {
            return _PeerResolverSettings;
        }
        
        [DispId(10)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_PeerResolverSettings);
        }
        
        [DispId(11)]
        public VallaRel.ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_PeerResolverSettings);
        }
    }
}
