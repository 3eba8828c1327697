/*
 * Wraps a framework XML-signature RSAKeyValue, the key clause that carries an RSA public key
 * inside a KeyInfo, so callers of the VallaRel layer can create, read and serialize it through
 * wrapper types. Every member forwards to the single private framework instance. Arguments and
 * results are converted between wrapper and framework types on the way. Implicit operators let the
 * wrapper, the framework object or a ClrObject handle stand in for one another. The DispId
 * attributes fix the dispatch identifiers that late-bound callers use.
 */
namespace VallaRel.Security.Cryptography.Xml {
    using System;
    
    using System.Runtime.InteropServices;
    public class RSAKeyValue : IClrObject {
        /// <summary>
        /// The wrapped framework object. Every member reads or writes through it, so two wrappers
        /// built on one instance see each other's changes.
        /// </summary>
        private System.Security.Cryptography.Xml.RSAKeyValue _RSAKeyValue;

        public RSAKeyValue(System.Security.Cryptography.Xml.RSAKeyValue rSAKeyValue) {
            this._RSAKeyValue = rSAKeyValue;
        }

        public RSAKeyValue() {
            this._RSAKeyValue = new System.Security.Cryptography.Xml.RSAKeyValue();
        }

        /// <summary>
        /// The cast to the framework RSA relies on a user-defined conversion from the wrapper RSA
        /// type.
        /// </summary>
        public RSAKeyValue(RSA key) {
            this._RSAKeyValue = new System.Security.Cryptography.Xml.RSAKeyValue(((System.Security.Cryptography.RSA)(key)));
        }

        /// <summary>
        /// Unwraps the clause to the framework RSAKeyValue with ClrUtils.UnWrap, then passes it on
        /// to the wrapping constructor.
        /// </summary>
        public RSAKeyValue(VallaRel.Security.Cryptography.Xml.KeyInfoClause keyinfoclause) : 
                this(((System.Security.Cryptography.Xml.RSAKeyValue)(VallaRel.Common.ClrUtils.UnWrap<System.Security.Cryptography.Xml.RSAKeyValue>(keyinfoclause)))) {
        }
        
        /// <summary>
        /// A null argument gives null rather than a wrapper around null. Otherwise each conversion
        /// builds a new wrapper, so converting one framework object twice yields two distinct
        /// wrapper instances.
        /// </summary>
        public static implicit operator RSAKeyValue(System.Security.Cryptography.Xml.RSAKeyValue rSAKeyValue) {
            if ((rSAKeyValue != null)) {
                return new RSAKeyValue(rSAKeyValue);
            }
            else {
                return null;
            }
        }
        
        public static implicit operator System.Security.Cryptography.Xml.RSAKeyValue(RSAKeyValue rSAKeyValue) {
            if ((rSAKeyValue != null)) {
                return rSAKeyValue._RSAKeyValue;
            }
            else {
                return null;
            }
        }
        
        public static implicit operator RSAKeyValue(ClrObject rObject) {
            if ((rObject != null)) {
                return new RSAKeyValue(((System.Security.Cryptography.Xml.RSAKeyValue)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }
        
        public static implicit operator ClrObject(RSAKeyValue rSAKeyValue) {
            if ((rSAKeyValue != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(rSAKeyValue._RSAKeyValue);
            }
            else {
                return null;
            }
        }
        
        [DispId(0)]
        public RSA Key {
            get {
                // Reads the key the framework object currently holds. The setter replaces that key
                // and so changes what GetXml writes.
                return ((RSA)(this._RSAKeyValue.Key));
            }
            set {
                this._RSAKeyValue.Key = ((System.Security.Cryptography.RSA)(value));
            }
        }
        
        [DispId(1)]
        public VallaRel.Xml.XmlElement GetXml() {
            return ((VallaRel.Xml.XmlElement)(this._RSAKeyValue.GetXml()));
        }
        
        [DispId(2)]
        public void LoadXml(VallaRel.Xml.XmlElement value) {
            this._RSAKeyValue.LoadXml(((System.Xml.XmlElement)(value)));
        }

        [DispId(3)]
        public override string ToString() {
            return this._RSAKeyValue.ToString();
        }

        /// <summary>
        /// The argument is unwrapped first, so a wrapper compares as its framework object compares.
        /// GetHashCode forwards the same way to stay consistent with it.
        /// </summary>
        [DispId(4)]
        public override bool Equals(object obj) {
            return this._RSAKeyValue.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public bool Equals(ClrObject obj) {
            return this._RSAKeyValue.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override int GetHashCode() {
            return this._RSAKeyValue.GetHashCode();
        }

        [DispId(7)]
        public KeyInfoClause AsKeyInfoClause() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.Cryptography.Xml.KeyInfoClause>(_RSAKeyValue);
        }
        
        /// <summary>
        /// Hides object.GetType and reports the framework type of the wrapped instance.
        /// GetWrappedType instead calls base.GetType and so reports this wrapper class.
        /// </summary>
        [DispId(8)]
        public new VallaRel.Type GetType() {
            return (System.Type)(this._RSAKeyValue.GetType());
        }

        [DispId(9)]
        public System.Type GetWrappedType() {
            return ((System.Type)(base.GetType()));
        }

        [DispId(10)]
        public object Unwrap() {
            return _RSAKeyValue;
        }

        [DispId(11)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_RSAKeyValue);
        }

        [DispId(12)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_RSAKeyValue);
        }
    }
}
