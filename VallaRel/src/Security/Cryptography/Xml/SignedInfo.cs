/*
 * Wraps the framework SignedInfo, the part of an XML signature that names the canonicalization and
 * signature algorithms and lists the references whose digests are signed. Every member forwards to
 * one private framework instance, converting Transform, Reference, ArrayList and XmlElement values
 * between wrapper and framework types. Besides its own properties, it exposes the collection
 * members of the framework object. AsICollection and AsIEnumerable hand that same object out as
 * interface wrappers. Conversion operators turn null into null and otherwise wrap or unwrap the
 * stored reference without copying it.
 */
namespace VallaRel.Security.Cryptography.Xml {
    using System;
    
    using System.Runtime.InteropServices;
    public class SignedInfo : IClrObject {
        /// <summary>
        /// Holds the wrapped object. Wrappers obtained through Signature.SignedInfo or
        /// SignedXml.SignedInfo point at the framework instance owned by that signature.
        /// </summary>
        private System.Security.Cryptography.Xml.SignedInfo _SignedInfo;

        public SignedInfo(System.Security.Cryptography.Xml.SignedInfo signedInfo) {
            this._SignedInfo = signedInfo;
        }

        public SignedInfo() {
            this._SignedInfo = new System.Security.Cryptography.Xml.SignedInfo();
        }
        
        public static implicit operator SignedInfo(System.Security.Cryptography.Xml.SignedInfo signedInfo) {
            if ((signedInfo != null)) {
                return new SignedInfo(signedInfo);
            }
            else {
                return null;
            }
        }
        
        public static implicit operator System.Security.Cryptography.Xml.SignedInfo(SignedInfo signedInfo) {
            if ((signedInfo != null)) {
                return signedInfo._SignedInfo;
            }
            else {
                return null;
            }
        }
        
        public static implicit operator SignedInfo(ClrObject rObject) {
            if ((rObject != null)) {
                return new SignedInfo(((System.Security.Cryptography.Xml.SignedInfo)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }
        
        public static implicit operator ClrObject(SignedInfo signedInfo) {
            if ((signedInfo != null)) {
                return VallaRel.Common.ClrUtils.AsClrObject(signedInfo._SignedInfo);
            }
            else {
                return null;
            }
        }
        
        [DispId(0)]
        public int Count {
            get {
                // Count, IsReadOnly, IsSynchronized and SyncRoot pass straight through to the
                // framework's collection members and add no checks of their own.
                return this._SignedInfo.Count;
            }
        }
        
        [DispId(1)]
        public bool IsReadOnly {
            get {
                return this._SignedInfo.IsReadOnly;
            }
        }
        
        [DispId(2)]
        public bool IsSynchronized {
            get {
                return this._SignedInfo.IsSynchronized;
            }
        }

        [DispId(3)]
        public object SyncRoot {
            get {
                return this._SignedInfo.SyncRoot;
            }
        }

        [DispId(4)]
        public ClrObject SyncRoot_ {
            get {
                return VallaRel.Common.ClrUtils.AsClrObject(_SignedInfo.SyncRoot);
            }
        }

        [DispId(5)]
        public string Id {
            get {
                return this._SignedInfo.Id;
            }
            set {
                this._SignedInfo.Id = value;
            }
        }
        
        [DispId(6)]
        public string CanonicalizationMethod {
            // Holds the canonicalization algorithm URI as a string, for example one of the
            // canonicalization URLs exposed by SignedXmlHelper. CanonicalizationMethodObject below
            // gives the framework Transform for that method.
            get {
                return this._SignedInfo.CanonicalizationMethod;
            }
            set {
                this._SignedInfo.CanonicalizationMethod = value;
            }
        }
        
        [DispId(7)]
        public Transform CanonicalizationMethodObject {
            get {
                return ((Transform)(this._SignedInfo.CanonicalizationMethodObject));
            }
        }
        
        [DispId(8)]
        public string SignatureMethod {
            // Takes a signature algorithm URI such as SignedXmlHelper.XmlDsigRSASHA1Url.
            get {
                return this._SignedInfo.SignatureMethod;
            }
            set {
                this._SignedInfo.SignatureMethod = value;
            }
        }
        
        [DispId(9)]
        public string SignatureLength {
            get {
                return this._SignedInfo.SignatureLength;
            }
            set {
                this._SignedInfo.SignatureLength = value;
            }
        }
        
        [DispId(10)]
        public VallaRel.Collections.ArrayList References {
            get {
                // The framework reference list is returned through the ArrayList conversion. New
                // references are added with AddReference.
                return ((VallaRel.Collections.ArrayList)(this._SignedInfo.References));
            }
        }
        
        [DispId(11)]
        public VallaRel.Collections.IEnumerator GetEnumerator() {
            // The framework enumerator is wrapped through ClrUtils, so callers receive a VallaRel
            // IEnumerator.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_SignedInfo.GetEnumerator());
        }

        [DispId(12)]
        public void CopyTo(Array array, int index) {
            // The cast hands the array to the framework CopyTo as a System.Array. The index is the
            // starting position in the destination array.
            _SignedInfo.CopyTo((System.Array)array, index);
        }

        [DispId(13)]
        public VallaRel.Xml.XmlElement GetXml() {
            return ((VallaRel.Xml.XmlElement)(this._SignedInfo.GetXml()));
        }
        
        [DispId(14)]
        public void LoadXml(VallaRel.Xml.XmlElement value) {
            this._SignedInfo.LoadXml(((System.Xml.XmlElement)(value)));
        }
        
        [DispId(15)]
        public void AddReference(Reference reference) {
            // Unwraps the Reference and appends it to the framework references. It then shows up
            // in References and is digested when the signature is computed.
            this._SignedInfo.AddReference(((System.Security.Cryptography.Xml.Reference)(reference)));
        }

        [DispId(16)]
        public override string ToString() {
            return this._SignedInfo.ToString();
        }

        [DispId(17)]
        public override bool Equals(object obj) {
            return this._SignedInfo.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(18)]
        public bool Equals(ClrObject obj) {
            return this._SignedInfo.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(19)]
        public override int GetHashCode() {
            return this._SignedInfo.GetHashCode();
        }

        [DispId(20)]
        public VallaRel.Collections.ICollection AsICollection() {
            // Both As methods pass the same framework object to ClrUtils.Wrap under an interface
            // type.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_SignedInfo);
        }

        [DispId(21)]
        public VallaRel.Collections.IEnumerable AsIEnumerable() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_SignedInfo);
        }

        [DispId(22)]
        public new VallaRel.Type GetType() {
            return (System.Type)(this._SignedInfo.GetType());
        }

        [DispId(23)]
        public System.Type GetWrappedType() {
            return ((System.Type)(base.GetType()));
        }

        [DispId(24)]
        public object Unwrap() {
            return _SignedInfo;
        }

        [DispId(25)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_SignedInfo);
        }

        [DispId(26)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_SignedInfo);
        }
    }
}
