/*
 * Wraps a framework ResolveInfo that carries a client ID, a mesh ID and a maximum address count,
 * all read-only through this class. A ResolveInfo is built either around an existing framework
 * object or by the three-argument constructor that creates one. Implicit operators convert to and
 * from the framework type and VallaRel.ClrObject, and map null to null.
 */
using System;
using System.ServiceModel;
using VallaRel.Collections.Generic;
using System.Runtime.InteropServices;
namespace VallaRel.ServiceModel.PeerResolvers {
public class ResolveInfo : IClrObject {
        
        
        /// <summary>
        /// The wrapped object; ClientId, MeshId and MaxAddresses have no setters, so this wrapper
        /// cannot change them after construction.
        /// </summary>
        private System.ServiceModel.PeerResolvers.ResolveInfo _ResolveInfo;
        
        
        public ResolveInfo(System.ServiceModel.PeerResolvers.ResolveInfo resolveInfo) {
            this._ResolveInfo = resolveInfo;
        }
        
        
        /// <summary>
        /// Arguments pass unchanged to the framework constructor, and the Guid cast is an identity
        /// conversion; the wrapper itself checks none of them, including maxAddresses.
        /// </summary>
        public ResolveInfo(System.Guid clientId, string meshId, int maxAddresses) {
            this._ResolveInfo = new System.ServiceModel.PeerResolvers.ResolveInfo(((System.Guid)(clientId)), meshId, maxAddresses);
        }
        
        
        public ResolveInfo() {
            this._ResolveInfo = new System.ServiceModel.PeerResolvers.ResolveInfo();
        }
        
        
        /// <summary>
        /// Every non-null conversion allocates a new wrapper, and this class defines no ==
        /// operator, so == between two converted wrappers compares wrapper references.
        /// </summary>
        public static implicit operator ResolveInfo(System.ServiceModel.PeerResolvers.ResolveInfo resolveInfo) {
            if ((resolveInfo != null)) {
                return new ResolveInfo(resolveInfo);
            }
            else {
                return null;
            }
        }
        
        
        public static implicit operator System.ServiceModel.PeerResolvers.ResolveInfo(ResolveInfo resolveInfo) {
            if ((resolveInfo != null)) {
                return resolveInfo._ResolveInfo;
            }
            else {
                return null;
            }
        }
        
        
        /// <summary>
        /// Null stays null; any other value is unwrapped and cast, which throws
        /// InvalidCastException if it is not a framework ResolveInfo.
        /// </summary>
        public static implicit operator ResolveInfo(VallaRel.ClrObject rObject) {
            if ((rObject != null)) {
                return new ResolveInfo(((System.ServiceModel.PeerResolvers.ResolveInfo)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }
        
        
        public static implicit operator VallaRel.ClrObject(ResolveInfo resolveInfo) {
            if ((resolveInfo != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(resolveInfo._ResolveInfo);
            }
            else {
                return null;
            }
        }
        
        [DispId(0)]
        public System.Guid ClientId {
            get {
                return ((System.Guid)(_ResolveInfo.ClientId));
            }
        }
        
        [DispId(1)]
        public string MeshId {
            get {
                return _ResolveInfo.MeshId;
            }
        }
        
        [DispId(2)]
        public int MaxAddresses {
            get {
                // Returned exactly as the framework object stores it.
                return _ResolveInfo.MaxAddresses;
            }
        }
        
        [DispId(3)]
        public bool HasBody() {
            return _ResolveInfo.HasBody();
        }
        
        [DispId(4)]
        public override string ToString() {
            return _ResolveInfo.ToString();
        }
        
        [DispId(5)]
        public override bool Equals(object obj) {
            // Equality is decided by the framework object's Equals, applied to the output of
            // ClrUtils.UnwrapObject.
            return _ResolveInfo.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(6)]
        public bool Equals(VallaRel.ClrObject obj) {
            return _ResolveInfo.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(7)]
        public override int GetHashCode() {
            return _ResolveInfo.GetHashCode();
        }
        
        /// <summary>
        /// Because GetType is hidden with new, a call through a variable typed as object still runs
        /// object.GetType and returns the wrapper's type.
        /// </summary>
        [DispId(8)]
        public new VallaRel.Type GetType() {
            return ((System.Type)(_ResolveInfo.GetType()));
        }
        
        [DispId(9)]
        public new System.Type GetWrappedType() {
            return ((System.Type)(base.GetType()));
        }
        
        /// <summary>
        /// Gives back the live framework object, so callers can reach members this wrapper does not
        /// expose.
        /// </summary>
        [DispId(10)]
        public object Unwrap() {
            return _ResolveInfo;
        }
        
        [DispId(11)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_ResolveInfo);
        }
        
        [DispId(12)]
        public VallaRel.ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_ResolveInfo);
        }
    }
}
