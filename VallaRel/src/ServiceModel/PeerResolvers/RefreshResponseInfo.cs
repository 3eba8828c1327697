/*
 * Wraps a framework RefreshResponseInfo that holds a registration lifetime and a RefreshResult,
 * and lets VallaRel code read and write both. Reads and writes go straight to the one wrapped
 * object, so the wrapper and the framework instance never diverge. Three constructors adopt an
 * existing object, create a default one, or create one from a lifetime and a result. Implicit
 * operators convert among the wrapper, the framework type and VallaRel.ClrObject, with null mapped
 * to null.
 */
using System;
using System.ServiceModel;
using VallaRel.Collections.Generic;
using System.Runtime.InteropServices;
namespace VallaRel.ServiceModel.PeerResolvers {
public class RefreshResponseInfo : IClrObject {
        
        
        /// <summary>
        /// The only source of state; both setters write into it, so an object obtained earlier
        /// through Unwrap or the implicit conversion sees the new values.
        /// </summary>
        private System.ServiceModel.PeerResolvers.RefreshResponseInfo _RefreshResponseInfo;
        
        
        public RefreshResponseInfo(System.ServiceModel.PeerResolvers.RefreshResponseInfo refreshResponseInfo) {
            this._RefreshResponseInfo = refreshResponseInfo;
        }
        
        
        public RefreshResponseInfo() {
            this._RefreshResponseInfo = new System.ServiceModel.PeerResolvers.RefreshResponseInfo();
        }
        
        
        /// <summary>
        /// Both arguments go unchanged to the framework constructor; the TimeSpan cast is an
        /// identity conversion.
        /// </summary>
        public RefreshResponseInfo(System.TimeSpan registrationLifetime, System.ServiceModel.PeerResolvers.RefreshResult result) {
            this._RefreshResponseInfo = new System.ServiceModel.PeerResolvers.RefreshResponseInfo(((System.TimeSpan)(registrationLifetime)), result);
        }
        
        
        /// <summary>
        /// Each non-null call allocates a new wrapper; null in gives null out.
        /// </summary>
        public static implicit operator RefreshResponseInfo(System.ServiceModel.PeerResolvers.RefreshResponseInfo refreshResponseInfo) {
            if ((refreshResponseInfo != null)) {
                return new RefreshResponseInfo(refreshResponseInfo);
            }
            else {
                return null;
            }
        }
        
        
        /// <summary>
        /// Returns the held reference, the same object that Unwrap gives.
        /// </summary>
        public static implicit operator System.ServiceModel.PeerResolvers.RefreshResponseInfo(RefreshResponseInfo refreshResponseInfo) {
            if ((refreshResponseInfo != null)) {
                return refreshResponseInfo._RefreshResponseInfo;
            }
            else {
                return null;
            }
        }
        
        
        /// <summary>
        /// A ClrObject whose unwrapped value is not a framework RefreshResponseInfo makes this cast
        /// throw InvalidCastException.
        /// </summary>
        public static implicit operator RefreshResponseInfo(VallaRel.ClrObject rObject) {
            if ((rObject != null)) {
                return new RefreshResponseInfo(((System.ServiceModel.PeerResolvers.RefreshResponseInfo)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }
        
        
        public static implicit operator VallaRel.ClrObject(RefreshResponseInfo refreshResponseInfo) {
            if ((refreshResponseInfo != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(refreshResponseInfo._RefreshResponseInfo);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// DispIds start at 0 and follow declaration order; adding or moving a member renumbers
        /// those after it for dispatch callers.
        /// </summary>
        [DispId(0)]
        public System.TimeSpan RegistrationLifetime {
            get {
                return ((System.TimeSpan)(_RefreshResponseInfo.RegistrationLifetime));
            }
            set {
                // TimeSpan is a value type, so the framework object stores its own copy; later
                // changes to the caller's variable don't reach it.
                this._RefreshResponseInfo.RegistrationLifetime = ((System.TimeSpan)(value));
            }
        }
        
        [DispId(1)]
        public System.ServiceModel.PeerResolvers.RefreshResult Result {
            get {
                // The enum value is passed through with no conversion in either direction.
                return _RefreshResponseInfo.Result;
            }
            set {
                this._RefreshResponseInfo.Result = value;
            }
        }
        
        [DispId(2)]
        public bool HasBody() {
            return _RefreshResponseInfo.HasBody();
        }
        
        [DispId(3)]
        public override string ToString() {
            return _RefreshResponseInfo.ToString();
        }
        
        [DispId(4)]
        public override bool Equals(object obj) {
            return _RefreshResponseInfo.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(5)]
        public bool Equals(VallaRel.ClrObject obj) {
            return _RefreshResponseInfo.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(6)]
        public override int GetHashCode() {
            return _RefreshResponseInfo.GetHashCode();
        }
        
        [DispId(7)]
        public new VallaRel.Type GetType() {
            return ((System.Type)(_RefreshResponseInfo.GetType()));
        }
        
        /// <summary>
        /// object.GetType on this instance, so the answer names the VallaRel wrapper class rather
        /// than the framework type.
        /// </summary>
        [DispId(8)]
        public new System.Type GetWrappedType() {
            return ((System.Type)(base.GetType()));
        }
        
        [DispId(9)]
        public object Unwrap() {
            return _RefreshResponseInfo;
        }
        
        [DispId(10)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_RefreshResponseInfo);
        }
        
        /// <summary>
        /// Passes the framework object, not this wrapper, to ClrUtils.AsClrObject, which is the
        /// same call the implicit conversion to ClrObject makes.
        /// </summary>
        [DispId(11)]
        public VallaRel.ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_RefreshResponseInfo);
        }
    }
}
