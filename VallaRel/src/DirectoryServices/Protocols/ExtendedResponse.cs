/*
 * Wraps a framework ExtendedResponse so that its name, value, result code, error text, referrals
 * and controls can be read through VallaRel types and dispatch ids. Every property is get-only,
 * and both constructors take an existing framework response directly or through its base
 * DirectoryResponse wrapper, so this class never creates a response itself. Members forward to one
 * inner response held in a private field. Values are converted implicitly where VallaRel and
 * framework types differ. The implicit operators convert among the wrapper, the raw response and
 * ClrObject, and each maps null to null.
 */
using System;
using System.Windows.Forms;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Data;
using VallaRel.DirectoryServices;
using VallaRel.Drawing;
using VallaRel.Globalization;
using VallaRel.Net;
using VallaRel.Runtime.CompilerServices;
using VallaRel.Xml;

namespace VallaRel.DirectoryServices.Protocols
{
    public class ExtendedResponse : IClrObject
    {
        /// <summary>
        /// The single framework response that all the read-only members consult. It is assigned
        /// only in the constructors.
        /// </summary>
        private System.DirectoryServices.Protocols.ExtendedResponse _ExtendedResponse;
        
        /// <summary>
        /// Adopts the given response without checking for null, so a null fails on the first member
        /// call.
        /// </summary>
        public ExtendedResponse(System.DirectoryServices.Protocols.ExtendedResponse extendedResponse) {
            this._ExtendedResponse = extendedResponse;
        }
        
        /// <summary>
        /// Turns a base DirectoryResponse wrapper, such as one returned by a connection's
        /// SendRequest, into this type by chaining with the object that ClrUtils.UnWrap extracts.
        /// </summary>
        public ExtendedResponse(VallaRel.DirectoryServices.Protocols.DirectoryResponse directoryresponse) : 
                this(VallaRel.Common.ClrUtils.UnWrap<System.DirectoryServices.Protocols.ExtendedResponse>(directoryresponse)) {
        }
        
        /// <summary>
        /// Allocates a new wrapper for each non-null response, and null maps to null.
        /// </summary>
        public static implicit operator VallaRel.DirectoryServices.Protocols.ExtendedResponse(System.DirectoryServices.Protocols.ExtendedResponse extendedResponse) {
            if ((extendedResponse != null)) {
                return new ExtendedResponse(extendedResponse);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Returns the inner response itself, not a new object.
        /// </summary>
        public static implicit operator System.DirectoryServices.Protocols.ExtendedResponse(VallaRel.DirectoryServices.Protocols.ExtendedResponse extendedResponse) {
            if ((extendedResponse != null)) {
                return extendedResponse._ExtendedResponse;
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// The direct cast throws InvalidCastException when the unwrapped object is not an
        /// ExtendedResponse.
        /// </summary>
        public static implicit operator VallaRel.DirectoryServices.Protocols.ExtendedResponse(VallaRel.ClrObject rObject) {
            if ((rObject != null)) {
                return new ExtendedResponse((System.DirectoryServices.Protocols.ExtendedResponse)(VallaRel.Common.ClrUtils.UnwrapObject(rObject)));
            }
            else {
                return null;
            }
        }
        
        public static implicit operator VallaRel.ClrObject(VallaRel.DirectoryServices.Protocols.ExtendedResponse extendedResponse) {
            if ((extendedResponse != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(extendedResponse._ExtendedResponse);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Dispatch ids count up from 0x0 in declaration order and must stay stable for late-bound
        /// callers. The name is returned unchanged as a string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x0)]
        public string ResponseName {
            get {
                return this._ExtendedResponse.ResponseName;
            }
        }
        
        /// <summary>
        /// The framework byte array is converted implicitly to VallaRel.ByteArray on return.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x1)]
        public VallaRel.ByteArray ResponseValue {
            get {
                return this._ExtendedResponse.ResponseValue;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(0x2)]
        public string RequestId {
            get {
                return this._ExtendedResponse.RequestId;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(0x3)]
        public string MatchedDN {
            get {
                return this._ExtendedResponse.MatchedDN;
            }
        }
        
        /// <summary>
        /// The framework control array is converted to DirectoryControlArray on return.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x4)]
        public VallaRel.DirectoryServices.Protocols.DirectoryControlArray Controls {
            get {
                return this._ExtendedResponse.Controls;
            }
        }
        
        /// <summary>
        /// ResultCode is the framework enum itself, so callers test outcomes against the
        /// framework's values with no conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x5)]
        public System.DirectoryServices.Protocols.ResultCode ResultCode {
            get {
                return this._ExtendedResponse.ResultCode;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(0x6)]
        public string ErrorMessage {
            get {
                return this._ExtendedResponse.ErrorMessage;
            }
        }
        
        /// <summary>
        /// The framework's URI array is converted implicitly to VallaRel.UriArray.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x7)]
        public VallaRel.UriArray Referral {
            get {
                return this._ExtendedResponse.Referral;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(0x8)]
        public override string ToString() {
            return this._ExtendedResponse.ToString();
        }
        
        /// <summary>
        /// The argument is unwrapped before the inner response compares it, and GetHashCode also
        /// comes from that inner response.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x9)]
        public override bool Equals(object obj) {
            return this._ExtendedResponse.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(0xA)]
        public bool Equals(VallaRel.ClrObject obj) {
            return this._ExtendedResponse.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(0xB)]
        public override int GetHashCode() {
            return this._ExtendedResponse.GetHashCode();
        }
        
        /// <summary>
        /// Returns a view of the same inner response through the base DirectoryResponse wrapper,
        /// which is the reverse of the second constructor.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0xC)]
        public VallaRel.DirectoryServices.Protocols.DirectoryResponse AsDirectoryResponse() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.DirectoryServices.Protocols.DirectoryResponse>(this._ExtendedResponse);
        }
        
        /// <summary>
        /// Returns the inner response's type. GetWrappedType below returns the wrapper class
        /// instead, because it calls base.GetType().
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0xD)]
        public new VallaRel.Type GetType() {
            return this._ExtendedResponse.GetType();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(0xE)]
        public new VallaRel.Type GetWrappedType() {
            return base.GetType();
        }
        
        /// <summary>
        /// Returns the same reference that the implicit conversion to the framework type produces.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0xF)]
        public System.Object Unwrap() {
            return this._ExtendedResponse;
        }
        
        /// <summary>
        /// The pointer and ClrObject forms are both taken from the inner response, not from the
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x10)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(this._ExtendedResponse);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(0x11)]
        public VallaRel.ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(this._ExtendedResponse);
        }
    }
}
