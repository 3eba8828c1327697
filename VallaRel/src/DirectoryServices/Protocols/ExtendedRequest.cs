/*
 * Wraps a framework ExtendedRequest, a directory request identified by a name string and an
 * optional byte-array value, so that it can be built and edited through VallaRel types and
 * dispatch ids. Almost every member forwards to one inner request held in a private field. Values
 * are converted implicitly where VallaRel and framework types differ. AsDirectoryRequest and the
 * constructor taking a DirectoryRequest move between this wrapper and the base-class view. The
 * implicit operators convert among the wrapper, the raw request and ClrObject, and each maps null
 * to null.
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
    public class ExtendedRequest : IClrObject
    {
        /// <summary>
        /// The one framework request that every property and method forwards to. It is assigned
        /// only by the constructors.
        /// </summary>
        private System.DirectoryServices.Protocols.ExtendedRequest _ExtendedRequest;
        
        /// <summary>
        /// Adopts an existing request as is. There is no null check, so a null fails only when a
        /// member is later used.
        /// </summary>
        public ExtendedRequest(System.DirectoryServices.Protocols.ExtendedRequest extendedRequest) {
            this._ExtendedRequest = extendedRequest;
        }
        
        /// <summary>
        /// The constructors that create a new request differ only in how much they set up front.
        /// RequestName and RequestValue can still be set afterwards through the properties.
        /// </summary>
        public ExtendedRequest() {
            this._ExtendedRequest = new System.DirectoryServices.Protocols.ExtendedRequest();
        }
        
        public ExtendedRequest(string requestName) {
            this._ExtendedRequest = new System.DirectoryServices.Protocols.ExtendedRequest(requestName);
        }
        
        /// <summary>
        /// The VallaRel.ByteArray is converted implicitly to the framework's byte array before the
        /// framework constructor receives it.
        /// </summary>
        public ExtendedRequest(string requestName, VallaRel.ByteArray requestValue) {
            this._ExtendedRequest = new System.DirectoryServices.Protocols.ExtendedRequest(requestName, requestValue);
        }
        
        /// <summary>
        /// Chains to the adopting constructor with the object that ClrUtils.UnWrap extracts from
        /// the base DirectoryRequest wrapper, so nothing new is created on this path.
        /// </summary>
        public ExtendedRequest(VallaRel.DirectoryServices.Protocols.DirectoryRequest directoryrequest) : 
                this(VallaRel.Common.ClrUtils.UnWrap<System.DirectoryServices.Protocols.ExtendedRequest>(directoryrequest)) {
        }
        
        /// <summary>
        /// Each non-null conversion builds a new wrapper around the given request, and a null input
        /// yields null.
        /// </summary>
        public static implicit operator VallaRel.DirectoryServices.Protocols.ExtendedRequest(System.DirectoryServices.Protocols.ExtendedRequest extendedRequest) {
            if ((extendedRequest != null)) {
                return new ExtendedRequest(extendedRequest);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Returns the inner request itself rather than a new object, so edits made through either
        /// form are shared.
        /// </summary>
        public static implicit operator System.DirectoryServices.Protocols.ExtendedRequest(VallaRel.DirectoryServices.Protocols.ExtendedRequest extendedRequest) {
            if ((extendedRequest != null)) {
                return extendedRequest._ExtendedRequest;
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// A direct cast, so an unwrapped object of any other type throws InvalidCastException.
        /// </summary>
        public static implicit operator VallaRel.DirectoryServices.Protocols.ExtendedRequest(VallaRel.ClrObject rObject) {
            if ((rObject != null)) {
                return new ExtendedRequest((System.DirectoryServices.Protocols.ExtendedRequest)(VallaRel.Common.ClrUtils.UnwrapObject(rObject)));
            }
            else {
                return null;
            }
        }
        
        public static implicit operator VallaRel.ClrObject(VallaRel.DirectoryServices.Protocols.ExtendedRequest extendedRequest) {
            if ((extendedRequest != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(extendedRequest._ExtendedRequest);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Dispatch ids follow declaration order from 0x0, and late-bound callers depend on them
        /// staying fixed. RequestName passes through as a plain string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x0)]
        public string RequestName {
            get {
                return this._ExtendedRequest.RequestName;
            }
            set {
                this._ExtendedRequest.RequestName = value;
            }
        }
        
        /// <summary>
        /// The value is converted implicitly between VallaRel.ByteArray and the framework byte
        /// array in the getter and the setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x1)]
        public VallaRel.ByteArray RequestValue {
            get {
                return this._ExtendedRequest.RequestValue;
            }
            set {
                this._ExtendedRequest.RequestValue = value;
            }
        }
        
        /// <summary>
        /// RequestId is settable here, unlike on the response wrapper, where it is read-only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x2)]
        public string RequestId {
            get {
                return this._ExtendedRequest.RequestId;
            }
            set {
                this._ExtendedRequest.RequestId = value;
            }
        }
        
        /// <summary>
        /// This property is get-only, and the framework collection is converted to the VallaRel
        /// collection type on return.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x3)]
        public VallaRel.DirectoryServices.Protocols.DirectoryControlCollection Controls {
            get {
                return this._ExtendedRequest.Controls;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(0x4)]
        public override string ToString() {
            return this._ExtendedRequest.ToString();
        }
        
        /// <summary>
        /// Equality and the hash code both come from the inner request, with the argument unwrapped
        /// before it is compared.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x5)]
        public override bool Equals(object obj) {
            return this._ExtendedRequest.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(0x6)]
        public bool Equals(VallaRel.ClrObject obj) {
            return this._ExtendedRequest.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(0x7)]
        public override int GetHashCode() {
            return this._ExtendedRequest.GetHashCode();
        }
        
        /// <summary>
        /// Returns a view of the same inner request as the base DirectoryRequest wrapper, which is
        /// the form SendRequest on a connection accepts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x8)]
        public VallaRel.DirectoryServices.Protocols.DirectoryRequest AsDirectoryRequest() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.DirectoryServices.Protocols.DirectoryRequest>(this._ExtendedRequest);
        }
        
        /// <summary>
        /// Returns the inner request's type, while GetWrappedType uses base.GetType() and so
        /// returns the wrapper class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x9)]
        public new VallaRel.Type GetType() {
            return this._ExtendedRequest.GetType();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(0xA)]
        public new VallaRel.Type GetWrappedType() {
            return base.GetType();
        }
        
        /// <summary>
        /// Returns the same reference that the implicit conversion to the framework type yields.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0xB)]
        public System.Object Unwrap() {
            return this._ExtendedRequest;
        }
        
        /// <summary>
        /// Both AsPointer and AsClrObject take the inner request, not the wrapper, as their source.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0xC)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(this._ExtendedRequest);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(0xD)]
        public VallaRel.ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(this._ExtendedRequest);
        }
    }
}
