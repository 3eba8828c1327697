/*
 * Wraps a framework DsmlSoapHttpConnection so that its sessions, requests and options can be
 * reached through VallaRel types and numbered dispatch ids. Almost every member forwards to the
 * single inner connection held in a private field. Arguments and results are converted on the way,
 * either by implicit conversions between VallaRel and framework types or by ClrUtils helpers. The
 * implicit operators move between the wrapper, the raw framework object and the generic ClrObject
 * form, and each maps null to null. An asynchronous send starts with BeginSendRequest, and the
 * result object it returns is what EndSendRequest or Abort must later receive.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Data;
using VallaRel.DirectoryServices;
using VallaRel.Drawing;
using VallaRel.Globalization;
using VallaRel.Net;
using VallaRel.Runtime.CompilerServices;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Xml;

namespace VallaRel.DirectoryServices.Protocols
{
    public class DsmlSoapHttpConnection : IClrObject
    {
        /// <summary>
        /// The one framework connection that all forwarding members act on. It is assigned only in
        /// the constructors and nowhere else in this class, so a wrapper stays bound to one
        /// connection for its whole lifetime.
        /// </summary>
        private System.DirectoryServices.Protocols.DsmlSoapHttpConnection _DsmlSoapHttpConnection;
        
        /// <summary>
        /// Adopts an existing framework connection without a null check. Members dereference the
        /// field directly, so a null passed here surfaces later as a NullReferenceException from
        /// whichever member is called first.
        /// </summary>
        public DsmlSoapHttpConnection(System.DirectoryServices.Protocols.DsmlSoapHttpConnection dsmlSoapHttpConnection) {
            this._DsmlSoapHttpConnection = dsmlSoapHttpConnection;
        }
        
        /// <summary>
        /// Creates a new connection to the given endpoint. The cast turns the VallaRel.Uri into a
        /// System.Uri through a conversion that VallaRel.Uri must define, because System.Uri
        /// cannot.
        /// </summary>
        public DsmlSoapHttpConnection(VallaRel.Uri uri) {
            this._DsmlSoapHttpConnection = new System.DirectoryServices.Protocols.DsmlSoapHttpConnection((System.Uri)(uri));
        }
        
        public DsmlSoapHttpConnection(VallaRel.DirectoryServices.Protocols.DsmlDirectoryIdentifier identifier) {
            this._DsmlSoapHttpConnection = new System.DirectoryServices.Protocols.DsmlSoapHttpConnection((System.DirectoryServices.Protocols.DsmlDirectoryIdentifier)(identifier));
        }
        
        /// <summary>
        /// The identifier-based overloads each build a fresh framework connection. The
        /// three-argument form also fixes the authentication type at creation, and the AuthType
        /// property can still change it later.
        /// </summary>
        public DsmlSoapHttpConnection(VallaRel.DirectoryServices.Protocols.DsmlDirectoryIdentifier identifier, VallaRel.Net.NetworkCredential credential) {
            this._DsmlSoapHttpConnection = new System.DirectoryServices.Protocols.DsmlSoapHttpConnection((System.DirectoryServices.Protocols.DsmlDirectoryIdentifier)(identifier), (System.Net.NetworkCredential)(credential));
        }
        
        public DsmlSoapHttpConnection(VallaRel.DirectoryServices.Protocols.DsmlDirectoryIdentifier identifier, VallaRel.Net.NetworkCredential credential, System.DirectoryServices.Protocols.AuthType authType) {
            this._DsmlSoapHttpConnection = new System.DirectoryServices.Protocols.DsmlSoapHttpConnection((System.DirectoryServices.Protocols.DsmlDirectoryIdentifier)(identifier), (System.Net.NetworkCredential)(credential), authType);
        }
        
        /// <summary>
        /// Re-types a wrapper of the base DsmlSoapConnection by chaining to the adopting
        /// constructor with the object that ClrUtils.UnWrap extracts. No new connection is created
        /// on this path.
        /// </summary>
        public DsmlSoapHttpConnection(VallaRel.DirectoryServices.Protocols.DsmlSoapConnection dsmlsoapconnection) : 
                this(VallaRel.Common.ClrUtils.UnWrap<System.DirectoryServices.Protocols.DsmlSoapHttpConnection>(dsmlsoapconnection)) {
        }
        
        /// <summary>
        /// Each non-null conversion allocates a new wrapper, so converting one connection twice
        /// gives two distinct wrapper objects around the same inner instance. A null input returns
        /// null rather than a wrapper around nothing.
        /// </summary>
        public static implicit operator VallaRel.DirectoryServices.Protocols.DsmlSoapHttpConnection(System.DirectoryServices.Protocols.DsmlSoapHttpConnection dsmlSoapHttpConnection) {
            if ((dsmlSoapHttpConnection != null)) {
                return new DsmlSoapHttpConnection(dsmlSoapHttpConnection);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Returns the inner instance itself rather than a new object, so a setting changed through
        /// the raw framework object is visible through the wrapper and the other way round.
        /// </summary>
        public static implicit operator System.DirectoryServices.Protocols.DsmlSoapHttpConnection(VallaRel.DirectoryServices.Protocols.DsmlSoapHttpConnection dsmlSoapHttpConnection) {
            if ((dsmlSoapHttpConnection != null)) {
                return dsmlSoapHttpConnection._DsmlSoapHttpConnection;
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Uses a direct cast, so if UnwrapObject yields an object of some other type the
        /// conversion throws InvalidCastException instead of returning null.
        /// </summary>
        public static implicit operator VallaRel.DirectoryServices.Protocols.DsmlSoapHttpConnection(VallaRel.ClrObject rObject) {
            if ((rObject != null)) {
                return new DsmlSoapHttpConnection((System.DirectoryServices.Protocols.DsmlSoapHttpConnection)(VallaRel.Common.ClrUtils.UnwrapObject(rObject)));
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Builds the ClrObject from the inner connection, not from the wrapper, so the generic
        /// form carries the framework object.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(VallaRel.DirectoryServices.Protocols.DsmlSoapHttpConnection dsmlSoapHttpConnection) {
            if ((dsmlSoapHttpConnection != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(dsmlSoapHttpConnection._DsmlSoapHttpConnection);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Dispatch ids run in declaration order from 0x0, and renumbering or inserting a member
        /// shifts the ids that late-bound callers rely on. Timeout is converted implicitly between
        /// VallaRel.TimeSpan and System.TimeSpan in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x0)]
        public VallaRel.TimeSpan Timeout {
            get {
                return this._DsmlSoapHttpConnection.Timeout;
            }
            set {
                this._DsmlSoapHttpConnection.Timeout = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(0x1)]
        public string SoapActionHeader {
            get {
                return this._DsmlSoapHttpConnection.SoapActionHeader;
            }
            set {
                this._DsmlSoapHttpConnection.SoapActionHeader = value;
            }
        }
        
        /// <summary>
        /// The AuthType enum is the framework's own type, so it passes through with no conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x2)]
        public System.DirectoryServices.Protocols.AuthType AuthType {
            get {
                return this._DsmlSoapHttpConnection.AuthType;
            }
            set {
                this._DsmlSoapHttpConnection.AuthType = value;
            }
        }
        
        /// <summary>
        /// This property is read-only because the wrapper offers no setter, so the id is always
        /// whatever the framework connection reports.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x3)]
        public string SessionId {
            get {
                return this._DsmlSoapHttpConnection.SessionId;
            }
        }
        
        /// <summary>
        /// The header node is converted between VallaRel.Xml.XmlNode and the framework XmlNode in
        /// both the getter and the setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x4)]
        public VallaRel.Xml.XmlNode SoapRequestHeader {
            get {
                return this._DsmlSoapHttpConnection.SoapRequestHeader;
            }
            set {
                this._DsmlSoapHttpConnection.SoapRequestHeader = value;
            }
        }
        
        /// <summary>
        /// Directory and ClientCertificates are get-only, and the framework values are converted to
        /// VallaRel types on return.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x5)]
        public VallaRel.DirectoryServices.Protocols.DirectoryIdentifier Directory {
            get {
                return this._DsmlSoapHttpConnection.Directory;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(0x6)]
        public VallaRel.Security.Cryptography.X509Certificates.X509CertificateCollection ClientCertificates {
            get {
                return this._DsmlSoapHttpConnection.ClientCertificates;
            }
        }
        
        /// <summary>
        /// This property is write-only, so credentials can be replaced through the wrapper but
        /// never read back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x7)]
        public VallaRel.Net.NetworkCredential Credential {
            set {
                this._DsmlSoapHttpConnection.Credential = value;
            }
        }
        
        /// <summary>
        /// The wrapper keeps no session state of its own. BeginSession and EndSession act only on
        /// the inner connection, whose session id SessionId reports.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x8)]
        public void BeginSession() {
            this._DsmlSoapHttpConnection.BeginSession();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(0x9)]
        public void EndSession() {
            this._DsmlSoapHttpConnection.EndSession();
        }
        
        /// <summary>
        /// The overload is chosen by the static type of the argument: a DsmlRequestDocument returns
        /// a DsmlResponseDocument, and any other DirectoryRequest returns a single
        /// DirectoryResponse. In both cases the request and the response are converted implicitly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0xA)]
        public VallaRel.DirectoryServices.Protocols.DirectoryResponse SendRequest(VallaRel.DirectoryServices.Protocols.DirectoryRequest request) {
            return this._DsmlSoapHttpConnection.SendRequest(request);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(0xB)]
        public VallaRel.DirectoryServices.Protocols.DsmlResponseDocument SendRequest(VallaRel.DirectoryServices.Protocols.DsmlRequestDocument request) {
            return this._DsmlSoapHttpConnection.SendRequest(request);
        }
        
        /// <summary>
        /// The request is converted implicitly, and state passes through ClrUtils.UnwrapObject so
        /// that the framework stores the raw object. The framework's IAsyncResult is wrapped before
        /// it is returned, and that wrapped result is what EndSendRequest or Abort must later
        /// receive.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0xC)]
        public VallaRel.IAsyncResult BeginSendRequest(VallaRel.DirectoryServices.Protocols.DsmlRequestDocument request, VallaRel.AsyncCallback callback, System.Object state) {
            // The callback is adapted so the caller receives a wrapped IAsyncResult; a null
            // callback is skipped when the operation completes, inside the lambda.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(this._DsmlSoapHttpConnection.BeginSendRequest(request, new System.AsyncCallback(
                            (System.IAsyncResult ar) =>
                            {
                                callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
                            }), ClrUtils.UnwrapObject(state)));
        }
        
        /// <summary>
        /// This overload matches the one above except for the static type of state; a ClrObject
        /// argument selects it. Both overloads give the framework the result of UnwrapObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0xD)]
        public VallaRel.IAsyncResult BeginSendRequest(VallaRel.DirectoryServices.Protocols.DsmlRequestDocument request, VallaRel.AsyncCallback callback, VallaRel.ClrObject state) {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(this._DsmlSoapHttpConnection.BeginSendRequest(request, new System.AsyncCallback(
                            (System.IAsyncResult ar) =>
                            {
                                callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
                            }), ClrUtils.UnwrapObject(state)));
        }
        
        /// <summary>
        /// Abort and EndSendRequest recover the framework IAsyncResult with ClrUtils.UnWrap, so
        /// they expect the wrapped result that BeginSendRequest returned rather than an arbitrary
        /// IAsyncResult.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0xE)]
        public void Abort(VallaRel.IAsyncResult asyncResult) {
            this._DsmlSoapHttpConnection.Abort(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(0xF)]
        public VallaRel.DirectoryServices.Protocols.DsmlResponseDocument EndSendRequest(VallaRel.IAsyncResult asyncResult) {
            return this._DsmlSoapHttpConnection.EndSendRequest(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(0x10)]
        public override string ToString() {
            return this._DsmlSoapHttpConnection.ToString();
        }
        
        /// <summary>
        /// The argument is unwrapped before the inner connection compares it, so equality is judged
        /// between framework objects.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x11)]
        public override bool Equals(object obj) {
            return this._DsmlSoapHttpConnection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(0x12)]
        public bool Equals(VallaRel.ClrObject obj) {
            return this._DsmlSoapHttpConnection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// GetHashCode delegates to the same inner instance as Equals, so two wrappers around one
        /// connection return the same hash code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x13)]
        public override int GetHashCode() {
            return this._DsmlSoapHttpConnection.GetHashCode();
        }
        
        /// <summary>
        /// Returns a view of the same inner connection through the base DsmlSoapConnection wrapper,
        /// which is the reverse of the constructor that accepts one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x14)]
        public VallaRel.DirectoryServices.Protocols.DsmlSoapConnection AsDsmlSoapConnection() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.DirectoryServices.Protocols.DsmlSoapConnection>(this._DsmlSoapHttpConnection);
        }
        
        /// <summary>
        /// Hides object.GetType and returns the type of the inner framework connection, converted
        /// to VallaRel.Type, not the type of the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x15)]
        public new VallaRel.Type GetType() {
            return this._DsmlSoapHttpConnection.GetType();
        }
        
        /// <summary>
        /// base.GetType() yields the wrapper class's own runtime type, so this method and GetType
        /// above return different types.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x16)]
        public new VallaRel.Type GetWrappedType() {
            return base.GetType();
        }
        
        /// <summary>
        /// Returns the same reference that the implicit conversion to the framework type yields.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x17)]
        public System.Object Unwrap() {
            return this._DsmlSoapHttpConnection;
        }
        
        /// <summary>
        /// The pointer form is taken from the inner connection, not from the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x18)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(this._DsmlSoapHttpConnection);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(0x19)]
        public VallaRel.ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(this._DsmlSoapHttpConnection);
        }
    }
}
