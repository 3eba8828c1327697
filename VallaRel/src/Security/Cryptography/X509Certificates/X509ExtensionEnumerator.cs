/*
 * Wraps one System X509ExtensionEnumerator in a class with DispId-tagged members and passes
 * MoveNext, Reset, Current, Equals, GetHashCode and ToString on to it. A wrapper is built from the
 * enumerator directly or through implicit conversions, which map null to null. The enumerator
 * comes back raw through Unwrap or the conversion operator, or wrapped through AsClrObject and
 * AsIEnumerator. Callers call MoveNext until it returns false and read Current after each true.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using VallaRel.Common;
using VallaRel.Collections;
namespace VallaRel.Security.Cryptography.X509Certificates {
    public class X509ExtensionEnumerator : IClrObject {
        /// <summary>
        /// Set once in the constructor and never replaced; the constructor accepts null without
        /// checking it.
        /// </summary>
        private System.Security.Cryptography.X509Certificates.X509ExtensionEnumerator _X509ExtensionEnumerator;
        
        public X509ExtensionEnumerator(System.Security.Cryptography.X509Certificates.X509ExtensionEnumerator x509ExtensionEnumerator) {
            _X509ExtensionEnumerator = x509ExtensionEnumerator;
        }

        #region Visual Basic (Early Binding) Conversion Operators
        public static implicit operator VallaRel.Security.Cryptography.X509Certificates.X509ExtensionEnumerator(System.Security.Cryptography.X509Certificates.X509ExtensionEnumerator x509ExtensionEnumerator) {
            if (x509ExtensionEnumerator != null) return new VallaRel.Security.Cryptography.X509Certificates.X509ExtensionEnumerator(x509ExtensionEnumerator);
            return null;
        }

        public static implicit operator System.Security.Cryptography.X509Certificates.X509ExtensionEnumerator(VallaRel.Security.Cryptography.X509Certificates.X509ExtensionEnumerator x509ExtensionEnumerator) {
            if (x509ExtensionEnumerator != null) return x509ExtensionEnumerator._X509ExtensionEnumerator;
            return null;
        }

        public static implicit operator VallaRel.Security.Cryptography.X509Certificates.X509ExtensionEnumerator(VallaRel.ClrObject rObject) {
            // The ClrObject's content is unwrapped and cast directly, so anything other than an
            // X509ExtensionEnumerator throws InvalidCastException.
            if (rObject != null) return new X509ExtensionEnumerator((System.Security.Cryptography.X509Certificates.X509ExtensionEnumerator)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator VallaRel.ClrObject(VallaRel.Security.Cryptography.X509Certificates.X509ExtensionEnumerator x509ExtensionEnumerator) {
            // Unlike the conversion in X509ExtensionArray, this wraps the inner enumerator rather
            // than the wrapper.
            if (x509ExtensionEnumerator != null) return ClrUtils.AsClrObject(x509ExtensionEnumerator._X509ExtensionEnumerator);
            return null;
        }
        #endregion
        #region Wrapped Methods
        [DispId(0)]
        public X509Extension Current {
            get {
                // Read after a MoveNext that returned true; the value is then cast to the
                // X509Extension type this class exposes.
                return (X509Extension)_X509ExtensionEnumerator.Current;
            }
        }
        [DispId(1)]
        public Boolean MoveNext() {
            // Returns false once the enumerator has moved past the last extension.
            return _X509ExtensionEnumerator.MoveNext();
        }
        [DispId(2)]
        public void Reset() {
            // Moves back to before the first extension, so the next MoveNext starts over.
            _X509ExtensionEnumerator.Reset();
        }
        [DispId(3)]
        public override String ToString() {
            return _X509ExtensionEnumerator.ToString();
        }
        [DispId(4)]
        public override Boolean Equals(Object obj) {
            // The argument goes through ClrUtils.UnwrapObject first, and the result comes from the
            // inner enumerator's Equals, not from this wrapper's identity.
            return _X509ExtensionEnumerator.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(5)]
        public Boolean Equals(ClrObject obj) {
            return _X509ExtensionEnumerator.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(6)]
        public override Int32 GetHashCode() {
            // Taken from the inner enumerator so that it agrees with Equals above.
            return _X509ExtensionEnumerator.GetHashCode();
        }


        [DispId(7)]
        public IEnumerator AsIEnumerator() {
            return ClrUtils.Wrap<IEnumerator>(this._X509ExtensionEnumerator);
        }

        #endregion Wrapped Methods
        #region IClrObject Members
        [DispId(8)]
        public new Type GetType() {
            // Hides object.GetType and reports the inner enumerator's type; GetWrappedType reports
            // this wrapper's type.
            return (Type)_X509ExtensionEnumerator.GetType();
        }

        [DispId(9)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }

        [DispId(10)]
        public object Unwrap() {
            return _X509ExtensionEnumerator;
        }

        [DispId(11)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_X509ExtensionEnumerator);
        }

        [DispId(12)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_X509ExtensionEnumerator);
        }
        #endregion IClrObject Members

    }
}
