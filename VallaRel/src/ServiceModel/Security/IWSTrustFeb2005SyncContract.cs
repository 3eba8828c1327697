/*
 * Exposes a framework WS-Trust Feb 2005 synchronous contract object through the library's
 * IClrObject wrapper model, so callers that work with ClrObject and the library's Message type can
 * drive it. One private field holds the framework object. The implicit operators convert to and
 * from ClrObject through ClrUtils. Each Process method casts its Message argument to the framework
 * Message, calls the same-named method on the held object and casts the reply back. The DispId
 * numbers 0 to 12 give late-bound COM callers fixed dispatch identifiers, so reordering or
 * renumbering members changes what those callers reach.
 */
namespace VallaRel.ServiceModel.Security {
    using System;
    using VallaRel;
    using VallaRel.Common;
    
    public class IWSTrustFeb2005SyncContract : IClrObject {
        
        /// <summary>
        /// The framework object that every member forwards to. It is set only in the constructor,
        /// so a wrapper stays bound to one contract instance for its lifetime.
        /// </summary>
        private System.ServiceModel.Security.IWSTrustFeb2005SyncContract _IWSTrustFeb2005SyncContract;
        
        /// <summary>
        /// Stores the reference as given, with no null check. The implicit operator below is the
        /// path that maps null to null instead of producing a wrapper around nothing.
        /// </summary>
        public IWSTrustFeb2005SyncContract(System.ServiceModel.Security.IWSTrustFeb2005SyncContract iWSTrustFeb2005SyncContract) {
            _IWSTrustFeb2005SyncContract = iWSTrustFeb2005SyncContract;
        }
        
        /// <summary>
        /// The unwrapped object is cast directly to the framework interface, so a ClrObject holding
        /// some other type raises InvalidCastException here rather than later in a Process call.
        /// </summary>
        public static implicit operator IWSTrustFeb2005SyncContract(VallaRel.ClrObject rObject) {
            if ((rObject != null)) {
                return new IWSTrustFeb2005SyncContract(((System.ServiceModel.Security.IWSTrustFeb2005SyncContract)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// This type has no implicit conversion to the framework interface itself. Internal code
        /// reaches that interface through AsObject, and outside callers through Unwrap or this
        /// ClrObject conversion.
        /// </summary>
        public static implicit operator ClrObject(IWSTrustFeb2005SyncContract iWSTrustFeb2005SyncContract) {
            if ((iWSTrustFeb2005SyncContract != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(iWSTrustFeb2005SyncContract._IWSTrustFeb2005SyncContract);
            }
            else {
                return null;
            }
        }
        
        internal System.ServiceModel.Security.IWSTrustFeb2005SyncContract AsObject {
            get {
                return _IWSTrustFeb2005SyncContract;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public VallaRel.ServiceModel.Channels.Message ProcessTrustFeb2005Cancel(VallaRel.ServiceModel.Channels.Message message) {
            return ((VallaRel.ServiceModel.Channels.Message)(_IWSTrustFeb2005SyncContract.ProcessTrustFeb2005Cancel(((System.ServiceModel.Channels.Message)(message)))));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public VallaRel.ServiceModel.Channels.Message ProcessTrustFeb2005Issue(VallaRel.ServiceModel.Channels.Message message) {
            return ((VallaRel.ServiceModel.Channels.Message)(_IWSTrustFeb2005SyncContract.ProcessTrustFeb2005Issue(((System.ServiceModel.Channels.Message)(message)))));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public VallaRel.ServiceModel.Channels.Message ProcessTrustFeb2005Renew(VallaRel.ServiceModel.Channels.Message message) {
            return ((VallaRel.ServiceModel.Channels.Message)(_IWSTrustFeb2005SyncContract.ProcessTrustFeb2005Renew(((System.ServiceModel.Channels.Message)(message)))));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public VallaRel.ServiceModel.Channels.Message ProcessTrustFeb2005Validate(VallaRel.ServiceModel.Channels.Message message) {
            return ((VallaRel.ServiceModel.Channels.Message)(_IWSTrustFeb2005SyncContract.ProcessTrustFeb2005Validate(((System.ServiceModel.Channels.Message)(message)))));
        }
        
        /// <summary>
        /// The Response variants forward exactly like the request ones; only the target method on
        /// the framework contract differs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public VallaRel.ServiceModel.Channels.Message ProcessTrustFeb2005CancelResponse(VallaRel.ServiceModel.Channels.Message message) {
            return ((VallaRel.ServiceModel.Channels.Message)(_IWSTrustFeb2005SyncContract.ProcessTrustFeb2005CancelResponse(((System.ServiceModel.Channels.Message)(message)))));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public VallaRel.ServiceModel.Channels.Message ProcessTrustFeb2005IssueResponse(VallaRel.ServiceModel.Channels.Message message) {
            return ((VallaRel.ServiceModel.Channels.Message)(_IWSTrustFeb2005SyncContract.ProcessTrustFeb2005IssueResponse(((System.ServiceModel.Channels.Message)(message)))));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public VallaRel.ServiceModel.Channels.Message ProcessTrustFeb2005RenewResponse(VallaRel.ServiceModel.Channels.Message message) {
            return ((VallaRel.ServiceModel.Channels.Message)(_IWSTrustFeb2005SyncContract.ProcessTrustFeb2005RenewResponse(((System.ServiceModel.Channels.Message)(message)))));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public VallaRel.ServiceModel.Channels.Message ProcessTrustFeb2005ValidateResponse(VallaRel.ServiceModel.Channels.Message message) {
            return ((VallaRel.ServiceModel.Channels.Message)(_IWSTrustFeb2005SyncContract.ProcessTrustFeb2005ValidateResponse(((System.ServiceModel.Channels.Message)(message)))));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public VallaRel.Type GetType() {
            return ((System.Type)(_IWSTrustFeb2005SyncContract.GetType()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public System.Type GetWrappedType() {
            return ((System.Type)(base.GetType()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public object Unwrap() {
            return _IWSTrustFeb2005SyncContract;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_IWSTrustFeb2005SyncContract);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public VallaRel.ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_IWSTrustFeb2005SyncContract);
        }
    }
}
