/*
 * Wraps a library KeyInfoX509Data, the clause carrying certificates, subject key ids, subject
 * names, issuer serials and a CRL. The wrapper is dispatch-visible and fed with VallaRel types.
 * Constructors build the inner object from certificate bytes or a certificate wrapper. The Add
 * methods and LoadXml grow or reload it, and the list properties and GetXml read it back. Every
 * call goes to the one library instance in the field, converting VallaRel arguments and results
 * implicitly on the way. Conversions and the KeyInfoClause members let the wrapper pass as the
 * library type, a ClrObject or a generic clause.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Xml;

namespace VallaRel.Security.Cryptography.Xml
{
    public class KeyInfoX509Data : IClrObject
    {
        /// <summary>
        /// All state lives here. Each member dereferences it, so it must be set before any call.
        /// </summary>
        System.Security.Cryptography.Xml.KeyInfoX509Data _KeyInfoX509Data;
        #region Constructeur
        public KeyInfoX509Data(System.Security.Cryptography.Xml.KeyInfoX509Data keyInfoX509Data)
        {
            // Adopts the reference rather than copying it, so the wrapper and the caller share one
            // library object.
            _KeyInfoX509Data = keyInfoX509Data;
        }
        public KeyInfoX509Data()
        {
            _KeyInfoX509Data = new System.Security.Cryptography.Xml.KeyInfoX509Data();
        }

        public KeyInfoX509Data(ByteArray rgbCert)
        {
            // ByteArray is converted implicitly to the byte array the library constructor takes,
            // which it reads as an encoded certificate.
            _KeyInfoX509Data = new System.Security.Cryptography.Xml.KeyInfoX509Data(rgbCert);
        }

        public KeyInfoX509Data(VallaRel.Security.Cryptography.X509Certificates.X509Certificate cert)
        {
            // The certificate wrapper is converted implicitly to the library X509Certificate
            // before construction.
            _KeyInfoX509Data = new System.Security.Cryptography.Xml.KeyInfoX509Data(cert);
        }

        public KeyInfoX509Data(VallaRel.Security.Cryptography.X509Certificates.X509Certificate cert, System.Security.Cryptography.X509Certificates.X509IncludeOption includeOption)
        {
            // includeOption is the library enum itself, not a VallaRel type, and is passed on
            // untouched. The library uses it to choose which certificates of the chain to add.
            _KeyInfoX509Data = new System.Security.Cryptography.Xml.KeyInfoX509Data(cert, includeOption);
        }

        #region Cast
        /// <summary>
        /// UnWrap is asked for the library KeyInfoX509Data type, so the clause must hold one, and
        /// the result is then adopted by the first constructor.
        /// </summary>
        public KeyInfoX509Data(VallaRel.Security.Cryptography.Xml.KeyInfoClause keyinfoclause) : this(VallaRel.Common.ClrUtils.UnWrap<System.Security.Cryptography.Xml.KeyInfoX509Data>(keyinfoclause)) { }

        public static implicit operator KeyInfoX509Data(System.Security.Cryptography.Xml.KeyInfoX509Data keyInfoX509Data)
        {
            return keyInfoX509Data != null ? new KeyInfoX509Data(keyInfoX509Data) : null;
        }

        public static implicit operator System.Security.Cryptography.Xml.KeyInfoX509Data(KeyInfoX509Data keyInfoX509Data)
        {
            // Returns the stored instance, so a round trip through both conversions reaches the
            // same library object.
            return keyInfoX509Data != null ? keyInfoX509Data._KeyInfoX509Data : null;
        }

        public static implicit operator KeyInfoX509Data(ClrObject rObject)
        {
            // A ClrObject holding another class makes the cast throw InvalidCastException.
            return rObject != null ? new KeyInfoX509Data((System.Security.Cryptography.Xml.KeyInfoX509Data)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(KeyInfoX509Data keyInfoX509Data)
        {
            return keyInfoX509Data != null ? VallaRel.Common.ClrUtils.AsClrObject(keyInfoX509Data._KeyInfoX509Data) : null;
        }
        #endregion Cast
        #endregion Constructeur

        #region Membres
        [DispId(0)]
        public VallaRel.Collections.ArrayList Certificates
        {
            get
            {
                // Read-only here, with no setter, and the library list is turned into the VallaRel
                // ArrayList by implicit conversion. Callers fill it through AddCertificate.
                return _KeyInfoX509Data.Certificates;
            }
        }
        [DispId(1)]
        public VallaRel.Collections.ArrayList SubjectKeyIds
        {
            get
            {
                return _KeyInfoX509Data.SubjectKeyIds;
            }
        }
        [DispId(2)]
        public VallaRel.Collections.ArrayList SubjectNames
        {
            get
            {
                return _KeyInfoX509Data.SubjectNames;
            }
        }
        [DispId(3)]
        public VallaRel.Collections.ArrayList IssuerSerials
        {
            get
            {
                return _KeyInfoX509Data.IssuerSerials;
            }
        }

        /// <summary>
        /// The only settable property, converted between ByteArray and the library byte array in
        /// both directions.
        /// </summary>
        [DispId(4)]
        public ByteArray CRL
        {
            get
            {
                return _KeyInfoX509Data.CRL;
            }
            set
            {
                _KeyInfoX509Data.CRL = value;
            }
        }
        #endregion Membres

        #region Fonctions
        [DispId(5)]
        public void AddCertificate(VallaRel.Security.Cryptography.X509Certificates.X509Certificate certificate)
        {
            // The wrapper argument is converted implicitly to the library certificate, which is
            // then added to the inner clause.
            _KeyInfoX509Data.AddCertificate(certificate);
        }

        [DispId(6)]
        public void AddSubjectKeyId(ByteArray subjectKeyId)
        {
            // Two AddSubjectKeyId overloads exist, one for bytes and one for a string, and each
            // has its own DispId because dispatch ids must be distinct even for overloads.
            _KeyInfoX509Data.AddSubjectKeyId(subjectKeyId);
        }

        [DispId(7)]
        public void AddSubjectKeyId(string subjectKeyId)
        {
            _KeyInfoX509Data.AddSubjectKeyId(subjectKeyId);
        }

        [DispId(8)]
        public void AddSubjectName(string subjectName)
        {
            _KeyInfoX509Data.AddSubjectName(subjectName);
        }

        [DispId(9)]
        public void AddIssuerSerial(string issuerName, string serialNumber)
        {
            // Both values are strings passed unchanged, so the serial number keeps whatever text
            // form the caller gives it.
            _KeyInfoX509Data.AddIssuerSerial(issuerName, serialNumber);
        }
        [DispId(10)]
        public VallaRel.Xml.XmlElement GetXml()
        {
            return _KeyInfoX509Data.GetXml();
        }

        [DispId(11)]
        public void LoadXml(VallaRel.Xml.XmlElement element)
        {
            // Reloads the inner object from the element, after which the list properties and CRL
            // reflect the loaded content.
            _KeyInfoX509Data.LoadXml(element);
        }

        [DispId(12)]
        public override string ToString()
        {
            return _KeyInfoX509Data.ToString();
        }

        [DispId(13)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped so it can be compared with the inner library object, and
            // that object's Equals decides.
            return _KeyInfoX509Data.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _KeyInfoX509Data.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public override int GetHashCode()
        {
            // Taken from the inner object to agree with Equals, which also judges by the inner
            // object.
            return _KeyInfoX509Data.GetHashCode();
        }

        [DispId(16)]
        public VallaRel.Security.Cryptography.Xml.KeyInfoClause AsKeyInfoClause()
        {
            // Gives a generic clause wrapper around the same inner object, the reverse of the
            // KeyInfoClause constructor.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.Cryptography.Xml.KeyInfoClause>(_KeyInfoX509Data);
        }

        [DispId(17)]
        public new VallaRel.Type GetType()
        {
            // Hides object.GetType and reports the inner library class. GetWrappedType reports
            // this wrapper's class.
            return _KeyInfoX509Data.GetType();
        }
        [DispId(18)]
        public VallaRel.Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(19)]
        public object Unwrap()
        {
            return _KeyInfoX509Data;
        }
        [DispId(20)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_KeyInfoX509Data);
        }
        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_KeyInfoX509Data);
        }
        #endregion Fonctions
    }
}
