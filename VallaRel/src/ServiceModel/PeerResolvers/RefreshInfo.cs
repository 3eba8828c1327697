/*
 * Wraps a framework RefreshInfo and exposes its mesh ID and registration ID as read-only values,
 * along with its HasBody check. Instances are made either around an existing framework object or
 * through the constructors that build a new one. Implicit operators map between the wrapper, the
 * framework type and VallaRel.ClrObject, and keep null as null.
 */
using System;
using System.ServiceModel;
using VallaRel.Collections.Generic;
using System.Runtime.InteropServices;
namespace VallaRel.ServiceModel.PeerResolvers {
public class RefreshInfo : IClrObject {
        
        
        /// <summary>
        /// The wrapped object; MeshId and RegistrationId have no setters here, so this wrapper
        /// cannot change them after construction.
        /// </summary>
        private System.ServiceModel.PeerResolvers.RefreshInfo _RefreshInfo;
        
        
        public RefreshInfo(System.ServiceModel.PeerResolvers.RefreshInfo refreshInfo) {
            this._RefreshInfo = refreshInfo;
        }
        
        
        /// <summary>
        /// Passes meshId and regId straight to the framework constructor; the Guid cast is an
        /// identity conversion and changes nothing.
        /// </summary>
        public RefreshInfo(string meshId, System.Guid regId) {
            this._RefreshInfo = new System.ServiceModel.PeerResolvers.RefreshInfo(meshId, ((System.Guid)(regId)));
        }
        
        
        public RefreshInfo() {
            this._RefreshInfo = new System.ServiceModel.PeerResolvers.RefreshInfo();
        }
        
        
        /// <summary>
        /// Each non-null call builds a new wrapper around the given object, so wrapper references
        /// differ even when the framework object is the same.
        /// </summary>
        public static implicit operator RefreshInfo(System.ServiceModel.PeerResolvers.RefreshInfo refreshInfo) {
            if ((refreshInfo != null)) {
                return new RefreshInfo(refreshInfo);
            }
            else {
                return null;
            }
        }
        
        
        public static implicit operator System.ServiceModel.PeerResolvers.RefreshInfo(RefreshInfo refreshInfo) {
            if ((refreshInfo != null)) {
                return refreshInfo._RefreshInfo;
            }
            else {
                return null;
            }
        }
        
        
        /// <summary>
        /// A null ClrObject gives null; otherwise the unwrapped value must be a framework
        /// RefreshInfo, or the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator RefreshInfo(VallaRel.ClrObject rObject) {
            if ((rObject != null)) {
                return new RefreshInfo(((System.ServiceModel.PeerResolvers.RefreshInfo)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }
        
        
        public static implicit operator VallaRel.ClrObject(RefreshInfo refreshInfo) {
            if ((refreshInfo != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(refreshInfo._RefreshInfo);
            }
            else {
                return null;
            }
        }
        
        [DispId(0)]
        public string MeshId {
            get {
                return _RefreshInfo.MeshId;
            }
        }
        
        [DispId(1)]
        public System.Guid RegistrationId {
            get {
                // Guid is a value type, so the caller receives a copy of the registration ID.
                return ((System.Guid)(_RefreshInfo.RegistrationId));
            }
        }
        
        /// <summary>
        /// Forwards to the framework object's HasBody and returns its answer unchanged.
        /// </summary>
        [DispId(2)]
        public bool HasBody() {
            return _RefreshInfo.HasBody();
        }
        
        [DispId(3)]
        public override string ToString() {
            return _RefreshInfo.ToString();
        }
        
        [DispId(4)]
        public override bool Equals(object obj) {
            // The comparison uses the framework object's Equals, applied to whatever
            // ClrUtils.UnwrapObject returns for the argument.
            return _RefreshInfo.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(5)]
        public bool Equals(VallaRel.ClrObject obj) {
            return _RefreshInfo.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(6)]
        public override int GetHashCode() {
            return _RefreshInfo.GetHashCode();
        }
        
        [DispId(7)]
        public new VallaRel.Type GetType() {
            return ((System.Type)(_RefreshInfo.GetType()));
        }
        
        /// <summary>
        /// Returns this wrapper's type through object.GetType, unlike GetType, which reports the
        /// wrapped object's type.
        /// </summary>
        [DispId(8)]
        public new System.Type GetWrappedType() {
            return ((System.Type)(base.GetType()));
        }
        
        [DispId(9)]
        public object Unwrap() {
            return _RefreshInfo;
        }
        
        [DispId(10)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_RefreshInfo);
        }
        
        [DispId(11)]
        public VallaRel.ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_RefreshInfo);
        }
    }
}
