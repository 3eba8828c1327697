/*
 * Wraps a framework UnregisterInfo that holds a mesh ID and a registration ID, both read-only
 * through this class. An instance either adopts an existing framework object or creates one, with
 * defaults or from the two IDs. Implicit operators convert among the wrapper, the framework type
 * and VallaRel.ClrObject, returning null for null. Other operations forward to the wrapped object,
 * except GetWrappedType, which inspects the wrapper itself.
 */
using System;
using System.ServiceModel;
using VallaRel.Collections.Generic;
using System.Runtime.InteropServices;
namespace VallaRel.ServiceModel.PeerResolvers {
public class UnregisterInfo : IClrObject {
        
        
        /// <summary>
        /// The wrapped object; with no setters exposed, this wrapper cannot alter its IDs once
        /// constructed.
        /// </summary>
        private System.ServiceModel.PeerResolvers.UnregisterInfo _UnregisterInfo;
        
        
        public UnregisterInfo(System.ServiceModel.PeerResolvers.UnregisterInfo unregisterInfo) {
            this._UnregisterInfo = unregisterInfo;
        }
        
        
        public UnregisterInfo() {
            this._UnregisterInfo = new System.ServiceModel.PeerResolvers.UnregisterInfo();
        }
        
        
        /// <summary>
        /// Hands meshId and registrationId unchanged to the framework constructor; the Guid cast is
        /// an identity conversion.
        /// </summary>
        public UnregisterInfo(string meshId, System.Guid registrationId) {
            this._UnregisterInfo = new System.ServiceModel.PeerResolvers.UnregisterInfo(meshId, ((System.Guid)(registrationId)));
        }
        
        
        /// <summary>
        /// Each non-null conversion allocates a fresh wrapper over the same framework object.
        /// </summary>
        public static implicit operator UnregisterInfo(System.ServiceModel.PeerResolvers.UnregisterInfo unregisterInfo) {
            if ((unregisterInfo != null)) {
                return new UnregisterInfo(unregisterInfo);
            }
            else {
                return null;
            }
        }
        
        
        public static implicit operator System.ServiceModel.PeerResolvers.UnregisterInfo(UnregisterInfo unregisterInfo) {
            if ((unregisterInfo != null)) {
                return unregisterInfo._UnregisterInfo;
            }
            else {
                return null;
            }
        }
        
        
        /// <summary>
        /// Null gives null; otherwise the unwrapped value is cast, and the cast throws
        /// InvalidCastException for any type other than the framework UnregisterInfo.
        /// </summary>
        public static implicit operator UnregisterInfo(VallaRel.ClrObject rObject) {
            if ((rObject != null)) {
                return new UnregisterInfo(((System.ServiceModel.PeerResolvers.UnregisterInfo)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }
        
        
        public static implicit operator VallaRel.ClrObject(UnregisterInfo unregisterInfo) {
            if ((unregisterInfo != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(unregisterInfo._UnregisterInfo);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// DispIds count from 0 in declaration order; changing that order renumbers members for
        /// dispatch-based callers.
        /// </summary>
        [DispId(0)]
        public System.Guid RegistrationId {
            get {
                // Guid is a value type, so the caller receives a copy.
                return ((System.Guid)(_UnregisterInfo.RegistrationId));
            }
        }
        
        [DispId(1)]
        public string MeshId {
            get {
                return _UnregisterInfo.MeshId;
            }
        }
        
        [DispId(2)]
        public bool HasBody() {
            // Returns the framework object's HasBody result unchanged.
            return _UnregisterInfo.HasBody();
        }
        
        [DispId(3)]
        public override string ToString() {
            return _UnregisterInfo.ToString();
        }
        
        [DispId(4)]
        public override bool Equals(object obj) {
            // Equality is left to the framework object's Equals, applied to the output of
            // ClrUtils.UnwrapObject.
            return _UnregisterInfo.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(5)]
        public bool Equals(VallaRel.ClrObject obj) {
            return _UnregisterInfo.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(6)]
        public override int GetHashCode() {
            return _UnregisterInfo.GetHashCode();
        }
        
        /// <summary>
        /// Hidden with new: this reports the framework type only when called through a variable
        /// typed as this class.
        /// </summary>
        [DispId(7)]
        public new VallaRel.Type GetType() {
            return ((System.Type)(_UnregisterInfo.GetType()));
        }
        
        /// <summary>
        /// Calls object.GetType on the wrapper, so the answer names the VallaRel class.
        /// </summary>
        [DispId(8)]
        public new System.Type GetWrappedType() {
            return ((System.Type)(base.GetType()));
        }
        
        /// <summary>
        /// Returns the live framework instance rather than a copy.
        /// </summary>
        [DispId(9)]
        public object Unwrap() {
            return _UnregisterInfo;
        }
        
        [DispId(10)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_UnregisterInfo);
        }
        
        /// <summary>
        /// Passes the framework object to ClrUtils.AsClrObject, the same call that the implicit
        /// conversion to ClrObject makes.
        /// </summary>
        [DispId(11)]
        public VallaRel.ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_UnregisterInfo);
        }
    }
}
