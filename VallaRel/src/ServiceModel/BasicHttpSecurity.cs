/*
 * Wraps a framework BasicHttpSecurity so callers that work through IClrObject and COM dispatch IDs
 * can read and set its security mode and its transport and message settings. Each wrapper holds
 * one framework object, and every property and method forwards to it. The implicit operators
 * convert to and from the framework type and ClrObject, and they map null to null.
 */
using VallaRel.Common;
using VallaRel.ServiceModel;
using VallaRel.ServiceModel.Channels;
using System;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Contexts;
using System.Runtime.Remoting.Messaging;
using System.Security.Permissions;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Serialization;

namespace VallaRel.ServiceModel {
    public class BasicHttpSecurity: IClrObject {
        #region Fields
        /// <summary>
        /// The wrapped framework object. Members dereference it without a null check, so it must
        /// hold a non-null instance before any member is used.
        /// </summary>
        private System.ServiceModel.BasicHttpSecurity _BasicHttpSecurity;
        #endregion

        #region Constructors
        public BasicHttpSecurity(System.ServiceModel.BasicHttpSecurity basicHttpSecurity) {
            _BasicHttpSecurity = basicHttpSecurity;
        }

        /// <summary>
        /// Starts from a new framework instance that carries the framework's own default settings.
        /// </summary>
        public BasicHttpSecurity() {
            _BasicHttpSecurity = new System.ServiceModel.BasicHttpSecurity();
        }
        #endregion

        #region Operator Overloads
        /// <summary>
        /// Each conversion builds a new wrapper, so two conversions of one framework object give
        /// two distinct wrappers around the same object.
        /// </summary>
        public static implicit operator BasicHttpSecurity(System.ServiceModel.BasicHttpSecurity basicHttpSecurity) {
            if (basicHttpSecurity != null) {
                return new BasicHttpSecurity(basicHttpSecurity);
            } else {
                return null;
            }
        }
        public static implicit operator System.ServiceModel.BasicHttpSecurity(BasicHttpSecurity basicHttpSecurity) {
            if (basicHttpSecurity != null) {
                return basicHttpSecurity._BasicHttpSecurity;
            } else {
                return null;
            }
        }
        /// <summary>
        /// The result of UnwrapObject is cast to the framework type. If it holds some other type,
        /// the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator BasicHttpSecurity(ClrObject rObject) {
            if (rObject != null) {
                return new BasicHttpSecurity((System.ServiceModel.BasicHttpSecurity)ClrUtils.UnwrapObject(rObject));
            } else {
                return null;
            }
        }
        public static implicit operator ClrObject(BasicHttpSecurity basicHttpSecurity) {
            if (basicHttpSecurity != null) {
                return ClrUtils.AsClrObject(basicHttpSecurity._BasicHttpSecurity);
            } else {
                return null;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// DispId fixes the dispatch number that late-bound COM callers use. Renumbering these
        /// members changes which member such callers reach.
        /// </summary>
        [DispId(0)]
        public System.ServiceModel.BasicHttpSecurityMode Mode {
            get { return _BasicHttpSecurity.Mode; }
            set { _BasicHttpSecurity.Mode = value; }
        }

        [DispId(1)]
        public HttpTransportSecurity Transport {
            // The getter casts the framework value to the wrapper type, and the setter relies on
            // an implicit conversion back to the framework type.
            get { return (HttpTransportSecurity)_BasicHttpSecurity.Transport; }
            set { _BasicHttpSecurity.Transport = value; }
        }

        [DispId(2)]
        public BasicHttpMessageSecurity Message {
            get { return (BasicHttpMessageSecurity)_BasicHttpSecurity.Message; }
            set { _BasicHttpSecurity.Message = value; }
        }

        [DispId(3)]
        public bool ShouldSerializeMessage() {
            return _BasicHttpSecurity.ShouldSerializeMessage();
        }
        [DispId(4)]
        public bool ShouldSerializeTransport() {
            return _BasicHttpSecurity.ShouldSerializeTransport();
        }
        [DispId(5)]
        public override string ToString() {
            return _BasicHttpSecurity.ToString();
        }
        [DispId(6)]
        public override bool Equals(object obj) {
            // The argument is unwrapped first, so the framework object's own Equals decides the
            // result, not wrapper identity.
            return _BasicHttpSecurity.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(7)]
        public bool Equals(ClrObject obj) {
            return _BasicHttpSecurity.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(8)]
        public override int GetHashCode() {
            return _BasicHttpSecurity.GetHashCode();
        }
        /// <summary>
        /// Hides object.GetType and reports the wrapped framework type. GetWrappedType below
        /// returns the wrapper's own runtime type instead.
        /// </summary>
        [DispId(9)]
        public Type GetType() {
            return _BasicHttpSecurity.GetType();
        }
        [DispId(10)]
        public Type GetWrappedType() {
            return base.GetType();
        }
        [DispId(11)]
        public object Unwrap() {
            return _BasicHttpSecurity;
        }
        [DispId(12)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_BasicHttpSecurity);
        }
        [DispId(13)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_BasicHttpSecurity);
        }
        #endregion
    }
}
