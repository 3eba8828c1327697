/*
 * Wraps the framework Signature object, the in-memory form of an XML Signature element with its
 * SignedInfo, signature value, KeyInfo and attached objects. Properties and methods forward to one
 * private framework instance. Framework results are turned into wrapper types through conversion
 * operators, and wrapper arguments are unwrapped before each call. LoadXml fills the object from
 * an existing element and GetXml renders it back, so changes made through the setters appear in
 * the next GetXml result. The implicit operators map null to null in both directions.
 */
namespace VallaRel.Security.Cryptography.Xml {
    using System;
    
    using System.Runtime.InteropServices;
    public class Signature : IClrObject {
        /// <summary>
        /// Shared target of every member; the wrapper keeps no other state.
        /// </summary>
        private System.Security.Cryptography.Xml.Signature _Signature;

        public Signature(System.Security.Cryptography.Xml.Signature signature) {
            this._Signature = signature;
        }

        public Signature() {
            this._Signature = new System.Security.Cryptography.Xml.Signature();
        }
        
        /// <summary>
        /// Each conversion allocates a new wrapper, so wrappers are not identity-stable. Comparison
        /// goes through Equals, which forwards to the framework object.
        /// </summary>
        public static implicit operator Signature(System.Security.Cryptography.Xml.Signature signature) {
            if ((signature != null)) {
                return new Signature(signature);
            }
            else {
                return null;
            }
        }
        
        public static implicit operator System.Security.Cryptography.Xml.Signature(Signature signature) {
            if ((signature != null)) {
                return signature._Signature;
            }
            else {
                return null;
            }
        }
        
        public static implicit operator Signature(ClrObject rObject) {
            if ((rObject != null)) {
                return new Signature(((System.Security.Cryptography.Xml.Signature)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }
        
        public static implicit operator ClrObject(Signature signature) {
            if ((signature != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(signature._Signature);
            }
            else {
                return null;
            }
        }
        
        [DispId(0)]
        public string Id {
            get {
                return this._Signature.Id;
            }
            set {
                this._Signature.Id = value;
            }
        }
        
        [DispId(1)]
        public SignedInfo SignedInfo {
            get {
                // Each read creates a fresh SignedInfo wrapper, but that wrapper holds the
                // framework object stored here. Edits made through it therefore change this
                // signature.
                return ((SignedInfo)(this._Signature.SignedInfo));
            }
            set {
                this._Signature.SignedInfo = ((System.Security.Cryptography.Xml.SignedInfo)(value));
            }
        }
        
        [DispId(2)]
        public ByteArray SignatureValue {
            get {
                // The framework byte array is converted to ByteArray on read. The setter turns the
                // ByteArray back into a byte[] through that type's conversion before storing it.
                return ((ByteArray)(this._Signature.SignatureValue));
            }
            set {
        		this._Signature.SignatureValue = ((byte[])((byte[])value));
            }
        }
        
        [DispId(3)]
        public KeyInfo KeyInfo {
            get {
                return ((KeyInfo)(this._Signature.KeyInfo));
            }
            set {
                this._Signature.KeyInfo = ((System.Security.Cryptography.Xml.KeyInfo)(value));
            }
        }
        
        [DispId(4)]
        public VallaRel.Collections.IList ObjectList {
            get {
                // On read, the framework list is wrapped as a VallaRel IList through ClrUtils. On
                // write, the list is unwrapped to a framework IList the same way.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_Signature.ObjectList);
            }
            set {
                this._Signature.ObjectList = VallaRel.Common.ClrUtils.UnWrap<System.Collections.IList>(value);
            }
        }
        
        [DispId(5)]
        public VallaRel.Xml.XmlElement GetXml() {
            return ((VallaRel.Xml.XmlElement)(this._Signature.GetXml()));
        }
        
        [DispId(6)]
        public void LoadXml(VallaRel.Xml.XmlElement value) {
            this._Signature.LoadXml(((System.Xml.XmlElement)(value)));
        }
        
        [DispId(7)]
        public void AddObject(DataObject dataObject) {
            // Adds the data object to the object list, so it shows up in ObjectList and in the
            // element GetXml produces.
            this._Signature.AddObject(((System.Security.Cryptography.Xml.DataObject)(dataObject)));
        }

        [DispId(8)]
        public override string ToString() {
            return this._Signature.ToString();
        }

        [DispId(9)]
        public override bool Equals(object obj) {
            return this._Signature.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public bool Equals(ClrObject obj) {
            return this._Signature.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public override int GetHashCode() {
            return this._Signature.GetHashCode();
        }

        /// <summary>
        /// Returns the framework type of the wrapped object. GetWrappedType instead returns this
        /// wrapper's own type through base.GetType.
        /// </summary>
        [DispId(12)]
        public new VallaRel.Type GetType() {
            return (System.Type)(this._Signature.GetType());
        }

        [DispId(13)]
        public System.Type GetWrappedType() {
            return ((System.Type)(base.GetType()));
        }

        [DispId(14)]
        public object Unwrap() {
            return _Signature;
        }

        [DispId(15)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_Signature);
        }

        [DispId(16)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_Signature);
        }
    }
}
