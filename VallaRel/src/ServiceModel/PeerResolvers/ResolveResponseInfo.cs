/*
 * Wraps a framework ResolveResponseInfo whose content is a list of PeerNodeAddress values. The
 * Addresses property converts that list to VallaRel's GenericIList on read with ClrUtils.Wrap, and
 * back to a framework IList<PeerNodeAddress> on write with ClrUtils.UnWrap. One constructor
 * accepts a PeerNodeAddressArray and casts it to a framework array. Implicit operators convert
 * among the wrapper, the framework type and VallaRel.ClrObject, with null mapped to null.
 */
using System;
using System.ServiceModel;
using VallaRel.Collections.Generic;
using System.Runtime.InteropServices;
namespace VallaRel.ServiceModel.PeerResolvers {
public class ResolveResponseInfo : IClrObject {
        
        
        /// <summary>
        /// Holds the wrapped object; the Addresses setter replaces the list on it, and any other
        /// holder of this reference sees the new list.
        /// </summary>
        private System.ServiceModel.PeerResolvers.ResolveResponseInfo _ResolveResponseInfo;
        
        
        public ResolveResponseInfo(System.ServiceModel.PeerResolvers.ResolveResponseInfo resolveResponseInfo) {
            this._ResolveResponseInfo = resolveResponseInfo;
        }
        
        
        public ResolveResponseInfo() {
            this._ResolveResponseInfo = new System.ServiceModel.PeerResolvers.ResolveResponseInfo();
        }
        
        
        /// <summary>
        /// The cast turns the VallaRel PeerNodeAddressArray into a framework PeerNodeAddress[]
        /// before the framework constructor receives it.
        /// </summary>
        public ResolveResponseInfo(VallaRel.ServiceModel.PeerNodeAddressArray addresses) {
            this._ResolveResponseInfo = new System.ServiceModel.PeerResolvers.ResolveResponseInfo(((System.ServiceModel.PeerNodeAddress[])(addresses)));
        }
        
        
        /// <summary>
        /// Each non-null call wraps the given object in a new instance; no wrapper is reused.
        /// </summary>
        public static implicit operator ResolveResponseInfo(System.ServiceModel.PeerResolvers.ResolveResponseInfo resolveResponseInfo) {
            if ((resolveResponseInfo != null)) {
                return new ResolveResponseInfo(resolveResponseInfo);
            }
            else {
                return null;
            }
        }
        
        
        public static implicit operator System.ServiceModel.PeerResolvers.ResolveResponseInfo(ResolveResponseInfo resolveResponseInfo) {
            if ((resolveResponseInfo != null)) {
                return resolveResponseInfo._ResolveResponseInfo;
            }
            else {
                return null;
            }
        }
        
        
        /// <summary>
        /// The unwrapped value must be a framework ResolveResponseInfo, or the cast throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator ResolveResponseInfo(VallaRel.ClrObject rObject) {
            if ((rObject != null)) {
                return new ResolveResponseInfo(((System.ServiceModel.PeerResolvers.ResolveResponseInfo)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }
        
        
        public static implicit operator VallaRel.ClrObject(ResolveResponseInfo resolveResponseInfo) {
            if ((resolveResponseInfo != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(resolveResponseInfo._ResolveResponseInfo);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Addresses is the only property; its getter and setter go through ClrUtils generics
        /// rather than a plain cast, because the framework member is a generic list interface.
        /// </summary>
        [DispId(0)]
        public VallaRel.Collections.Generic.GenericIList Addresses {
            get {
                // ClrUtils.Wrap already returns GenericIList, so the outer cast changes nothing.
                return ((VallaRel.Collections.Generic.GenericIList)(VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(_ResolveResponseInfo.Addresses)));
            }
            set {
                // UnWrap is asked for IList<PeerNodeAddress>, the type that the framework
                // Addresses property holds.
                this._ResolveResponseInfo.Addresses = VallaRel.Common.ClrUtils.UnWrap<System.Collections.Generic.IList<System.ServiceModel.PeerNodeAddress>>(value);
            }
        }
        
        [DispId(1)]
        public bool HasBody() {
            // Forwards to the framework object's HasBody and returns its result.
            return _ResolveResponseInfo.HasBody();
        }
        
        [DispId(2)]
        public override string ToString() {
            return _ResolveResponseInfo.ToString();
        }
        
        [DispId(3)]
        public override bool Equals(object obj) {
            return _ResolveResponseInfo.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(4)]
        public bool Equals(VallaRel.ClrObject obj) {
            return _ResolveResponseInfo.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(5)]
        public override int GetHashCode() {
            return _ResolveResponseInfo.GetHashCode();
        }
        
        [DispId(6)]
        public new VallaRel.Type GetType() {
            return ((System.Type)(_ResolveResponseInfo.GetType()));
        }
        
        /// <summary>
        /// Reports the wrapper's own runtime type via object.GetType, not the framework type that
        /// GetType returns.
        /// </summary>
        [DispId(7)]
        public new System.Type GetWrappedType() {
            return ((System.Type)(base.GetType()));
        }
        
        [DispId(8)]
        public object Unwrap() {
            return _ResolveResponseInfo;
        }
        
        [DispId(9)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_ResolveResponseInfo);
        }
        
        /// <summary>
        /// Converts the framework object, not this wrapper, through ClrUtils.AsClrObject, which
        /// matches the implicit conversion to ClrObject.
        /// </summary>
        [DispId(10)]
        public VallaRel.ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_ResolveResponseInfo);
        }
    }
}
