/*
 * Wraps the framework X509IssuerSerial, the issuer name and serial number pair that identifies a
 * certificate in X509Data, behind a class that late-bound callers can hold. The framework type is
 * a struct, so the field is a copy. Setters change only this wrapper's copy, and each conversion
 * back to the struct, or Unwrap, yields a copy of its current value.
 */
namespace VallaRel.Security.Cryptography.Xml {
    using System;
    
    using System.Runtime.InteropServices;
    public class X509IssuerSerial : IClrObject {
        private System.Security.Cryptography.Xml.X509IssuerSerial _X509IssuerSerial;
        
        public X509IssuerSerial(System.Security.Cryptography.Xml.X509IssuerSerial x509IssuerSerial) {
            this._X509IssuerSerial = x509IssuerSerial;
        }
        
        /// <summary>
        /// No null check is needed here because a struct argument can never be null.
        /// </summary>
        public static implicit operator X509IssuerSerial(System.Security.Cryptography.Xml.X509IssuerSerial x509IssuerSerial) {
            return new X509IssuerSerial(x509IssuerSerial);
        }
        
        public static implicit operator System.Security.Cryptography.Xml.X509IssuerSerial(X509IssuerSerial x509IssuerSerial) {
            if ((x509IssuerSerial != null)) {
                return x509IssuerSerial._X509IssuerSerial;
            }
            else {
                // A null wrapper converts to the default struct, whose fields hold their defaults,
                // rather than failing.
                return default(System.Security.Cryptography.Xml.X509IssuerSerial);
            }
        }
        
        public static implicit operator X509IssuerSerial(ClrObject rObject) {
            if ((rObject != null)) {
                // The unwrapped object is unboxed into the struct, so the wrapper holds its own
                // copy. The cast throws if the handle does not hold this struct type.
                return new X509IssuerSerial(((System.Security.Cryptography.Xml.X509IssuerSerial)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }
        
        public static implicit operator ClrObject(X509IssuerSerial x509IssuerSerial) {
            if ((x509IssuerSerial != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(x509IssuerSerial._X509IssuerSerial);
            }
            else {
                return null;
            }
        }
        
        [DispId(0)]
        public string IssuerName {
            get {
                return this._X509IssuerSerial.IssuerName;
            }
            set {
                // Writes into the wrapper's copy only. Convert back or call Unwrap to get a struct
                // carrying the new value.
                this._X509IssuerSerial.IssuerName = value;
            }
        }
        
        [DispId(1)]
        public string SerialNumber {
            get {
                return this._X509IssuerSerial.SerialNumber;
            }
            set {
                this._X509IssuerSerial.SerialNumber = value;
            }
        }

        [DispId(2)]
        public override bool Equals(object obj) {
            return this._X509IssuerSerial.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public bool Equals(ClrObject obj) {
            return this._X509IssuerSerial.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public override int GetHashCode() {
            return this._X509IssuerSerial.GetHashCode();
        }

        [DispId(5)]
        public override string ToString() {
            return this._X509IssuerSerial.ToString();
        }

        [DispId(6)]
        public VallaRel.ValueType AsValueType() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ValueType>(_X509IssuerSerial);
        }

        [DispId(7)]
        public new VallaRel.Type GetType() {
            return (System.Type)(this._X509IssuerSerial.GetType());
        }

        [DispId(8)]
        public System.Type GetWrappedType() {
            return ((System.Type)(base.GetType()));
        }

        [DispId(9)]
        public object Unwrap() {
            // Boxes the current copy, so later setter calls do not change an object returned
            // earlier.
            return _X509IssuerSerial;
        }

        [DispId(10)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_X509IssuerSerial);
        }

        [DispId(11)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_X509IssuerSerial);
        }
    }
}
