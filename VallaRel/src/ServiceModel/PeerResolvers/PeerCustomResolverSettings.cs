/*
 * Exposes a framework PeerCustomResolverSettings through the VallaRel IClrObject surface. It holds
 * that object in one private field and forwards property reads, writes and most methods to it.
 * Implicit conversions link this wrapper, the framework type and VallaRel.ClrObject, and map null
 * to null in each direction. The property casts convert between VallaRel wrapper types and their
 * framework counterparts, so callers work only with VallaRel types. PeerResolverSettings.Custom in
 * this namespace hands out instances of this class.
 */
using System;
using System.ServiceModel;
using VallaRel.Collections.Generic;
using System.Runtime.InteropServices;
namespace VallaRel.ServiceModel.PeerResolvers {
public class PeerCustomResolverSettings : IClrObject {
        
        
        /// <summary>
        /// The wrapper keeps no state beside this reference, so every setter writes straight into
        /// the framework object, and any other holder of the same reference sees the change.
        /// </summary>
        private System.ServiceModel.PeerResolvers.PeerCustomResolverSettings _PeerCustomResolverSettings;
        
        
        /// <summary>
        /// Stores the reference as given, with no null check and no copy; the implicit operators
        /// are where null input becomes a null wrapper instead.
        /// </summary>
        public PeerCustomResolverSettings(System.ServiceModel.PeerResolvers.PeerCustomResolverSettings peerCustomResolverSettings) {
            this._PeerCustomResolverSettings = peerCustomResolverSettings;
        }
        
        
        public PeerCustomResolverSettings() {
            this._PeerCustomResolverSettings = new System.ServiceModel.PeerResolvers.PeerCustomResolverSettings();
        }
        
        
        /// <summary>
        /// Builds a new wrapper on each non-null call, so converting one framework object twice
        /// gives two distinct wrappers that share one instance.
        /// </summary>
        public static implicit operator PeerCustomResolverSettings(System.ServiceModel.PeerResolvers.PeerCustomResolverSettings peerCustomResolverSettings) {
            if ((peerCustomResolverSettings != null)) {
                return new PeerCustomResolverSettings(peerCustomResolverSettings);
            }
            else {
                return null;
            }
        }
        
        
        /// <summary>
        /// Returns the same framework reference the wrapper holds, not a copy.
        /// </summary>
        public static implicit operator System.ServiceModel.PeerResolvers.PeerCustomResolverSettings(PeerCustomResolverSettings peerCustomResolverSettings) {
            if ((peerCustomResolverSettings != null)) {
                return peerCustomResolverSettings._PeerCustomResolverSettings;
            }
            else {
                return null;
            }
        }
        
        
        /// <summary>
        /// If ClrUtils.UnwrapObject yields an object of another type, the cast throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator PeerCustomResolverSettings(VallaRel.ClrObject rObject) {
            if ((rObject != null)) {
                return new PeerCustomResolverSettings(((System.ServiceModel.PeerResolvers.PeerCustomResolverSettings)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }
        
        
        public static implicit operator VallaRel.ClrObject(PeerCustomResolverSettings peerCustomResolverSettings) {
            if ((peerCustomResolverSettings != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(peerCustomResolverSettings._PeerCustomResolverSettings);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// DispId numbers run from 0 in declaration order; inserting or reordering members shifts
        /// the numbers that dispatch-based callers bind to.
        /// </summary>
        [DispId(0)]
        public VallaRel.ServiceModel.EndpointAddress Address {
            get {
                // The cast converts the framework EndpointAddress to the VallaRel wrapper type;
                // the setter converts the other way before storing.
                return ((VallaRel.ServiceModel.EndpointAddress)(_PeerCustomResolverSettings.Address));
            }
            set {
                this._PeerCustomResolverSettings.Address = ((System.ServiceModel.EndpointAddress)(value));
            }
        }
        
        [DispId(1)]
        public VallaRel.ServiceModel.Channels.Binding Binding {
            get {
                return ((VallaRel.ServiceModel.Channels.Binding)(_PeerCustomResolverSettings.Binding));
            }
            set {
                this._PeerCustomResolverSettings.Binding = ((System.ServiceModel.Channels.Binding)(value));
            }
        }
        
        [DispId(2)]
        public bool IsBindingSpecified {
            // Read-only: the value comes from the framework object, and there is no setter to
            // forward.
            get {
                return _PeerCustomResolverSettings.IsBindingSpecified;
            }
        }
        
        [DispId(3)]
        public PeerResolver Resolver {
            get {
                return ((PeerResolver)(_PeerCustomResolverSettings.Resolver));
            }
            set {
                this._PeerCustomResolverSettings.Resolver = ((System.ServiceModel.PeerResolver)(value));
            }
        }
        
        [DispId(4)]
        public override string ToString() {
            return _PeerCustomResolverSettings.ToString();
        }
        
        [DispId(5)]
        public override bool Equals(object obj) {
            // The argument passes through ClrUtils.UnwrapObject first, so the comparison uses the
            // framework object's own Equals rather than wrapper identity.
            return _PeerCustomResolverSettings.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(6)]
        public bool Equals(VallaRel.ClrObject obj) {
            return _PeerCustomResolverSettings.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(7)]
        public override int GetHashCode() {
            return _PeerCustomResolverSettings.GetHashCode();
        }
        
        /// <summary>
        /// Hides object.GetType with new and reports the runtime type of the wrapped framework
        /// object, converted to VallaRel.Type.
        /// </summary>
        [DispId(8)]
        public new VallaRel.Type GetType() {
            return ((System.Type)(_PeerCustomResolverSettings.GetType()));
        }
        
        /// <summary>
        /// base.GetType() is object.GetType on this wrapper itself, so the result is the VallaRel
        /// class or a subclass, not the framework type that GetType reports.
        /// </summary>
        [DispId(9)]
        public new System.Type GetWrappedType() {
            return ((System.Type)(base.GetType()));
        }
        
        /// <summary>
        /// Returns the live wrapped instance, so changes made through it show up through this
        /// wrapper.
        /// </summary>
        [DispId(10)]
        public object Unwrap() {
            return _PeerCustomResolverSettings;
        }
        
        [DispId(11)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_PeerCustomResolverSettings);
        }
        
        [DispId(12)]
        public VallaRel.ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_PeerCustomResolverSettings);
        }
    }
}
