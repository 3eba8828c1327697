/*
 * Wraps a framework ServiceSettingsResponseInfo that carries one boolean, ControlMeshShape,
 * readable and writable through the wrapper. An instance either adopts an existing framework
 * object or creates one, with default settings or from a bool. Implicit conversions to and from
 * the framework type and VallaRel.ClrObject map null to null; otherwise they share the same
 * underlying instance rather than copying it.
 */
using System;
using System.ServiceModel;
using VallaRel.Collections.Generic;
using System.Runtime.InteropServices;
namespace VallaRel.ServiceModel.PeerResolvers {
public class ServiceSettingsResponseInfo : IClrObject {
        
        
        /// <summary>
        /// The only state; reads and writes of ControlMeshShape go to it directly.
        /// </summary>
        private System.ServiceModel.PeerResolvers.ServiceSettingsResponseInfo _ServiceSettingsResponseInfo;
        
        
        public ServiceSettingsResponseInfo(System.ServiceModel.PeerResolvers.ServiceSettingsResponseInfo serviceSettingsResponseInfo) {
            this._ServiceSettingsResponseInfo = serviceSettingsResponseInfo;
        }
        
        
        /// <summary>
        /// Uses the framework's parameterless constructor, so ControlMeshShape starts at whatever
        /// default that type gives it.
        /// </summary>
        public ServiceSettingsResponseInfo() {
            this._ServiceSettingsResponseInfo = new System.ServiceModel.PeerResolvers.ServiceSettingsResponseInfo();
        }
        
        
        /// <summary>
        /// Passes the bool to the framework constructor; the wrapper does not set ControlMeshShape
        /// itself, so the link between argument and property belongs to the framework type.
        /// </summary>
        public ServiceSettingsResponseInfo(bool control) {
            this._ServiceSettingsResponseInfo = new System.ServiceModel.PeerResolvers.ServiceSettingsResponseInfo(control);
        }
        
        
        /// <summary>
        /// A new wrapper per non-null call, around the very object passed in.
        /// </summary>
        public static implicit operator ServiceSettingsResponseInfo(System.ServiceModel.PeerResolvers.ServiceSettingsResponseInfo serviceSettingsResponseInfo) {
            if ((serviceSettingsResponseInfo != null)) {
                return new ServiceSettingsResponseInfo(serviceSettingsResponseInfo);
            }
            else {
                return null;
            }
        }
        
        
        /// <summary>
        /// Returns the held reference itself, the same one that Unwrap gives.
        /// </summary>
        public static implicit operator System.ServiceModel.PeerResolvers.ServiceSettingsResponseInfo(ServiceSettingsResponseInfo serviceSettingsResponseInfo) {
            if ((serviceSettingsResponseInfo != null)) {
                return serviceSettingsResponseInfo._ServiceSettingsResponseInfo;
            }
            else {
                return null;
            }
        }
        
        
        /// <summary>
        /// If the unwrapped value is not a framework ServiceSettingsResponseInfo, the cast throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator ServiceSettingsResponseInfo(VallaRel.ClrObject rObject) {
            if ((rObject != null)) {
                return new ServiceSettingsResponseInfo(((System.ServiceModel.PeerResolvers.ServiceSettingsResponseInfo)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }
        
        
        public static implicit operator VallaRel.ClrObject(ServiceSettingsResponseInfo serviceSettingsResponseInfo) {
            if ((serviceSettingsResponseInfo != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(serviceSettingsResponseInfo._ServiceSettingsResponseInfo);
            }
            else {
                return null;
            }
        }
        
        [DispId(0)]
        public bool ControlMeshShape {
            get {
                return _ServiceSettingsResponseInfo.ControlMeshShape;
            }
            set {
                // Writes straight to the framework object; there is no cached copy to keep in
                // sync.
                this._ServiceSettingsResponseInfo.ControlMeshShape = value;
            }
        }
        
        [DispId(1)]
        public bool HasBody() {
            return _ServiceSettingsResponseInfo.HasBody();
        }
        
        [DispId(2)]
        public override string ToString() {
            return _ServiceSettingsResponseInfo.ToString();
        }
        
        [DispId(3)]
        public override bool Equals(object obj) {
            // The argument is run through ClrUtils.UnwrapObject, and the framework object's Equals
            // decides the result.
            return _ServiceSettingsResponseInfo.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(4)]
        public bool Equals(VallaRel.ClrObject obj) {
            return _ServiceSettingsResponseInfo.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(5)]
        public override int GetHashCode() {
            return _ServiceSettingsResponseInfo.GetHashCode();
        }
        
        /// <summary>
        /// GetType is hidden with new, so only calls made through a variable of this class get the
        /// framework type; through object they get the wrapper type.
        /// </summary>
        [DispId(6)]
        public new VallaRel.Type GetType() {
            return ((System.Type)(_ServiceSettingsResponseInfo.GetType()));
        }
        
        /// <summary>
        /// object.GetType on this wrapper, so the answer is the VallaRel class, not the framework
        /// type.
        /// </summary>
        [DispId(7)]
        public new System.Type GetWrappedType() {
            return ((System.Type)(base.GetType()));
        }
        
        [DispId(8)]
        public object Unwrap() {
            return _ServiceSettingsResponseInfo;
        }
        
        /// <summary>
        /// Hands the framework object, not this wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [DispId(9)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_ServiceSettingsResponseInfo);
        }
        
        [DispId(10)]
        public VallaRel.ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_ServiceSettingsResponseInfo);
        }
    }
}
