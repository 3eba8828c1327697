/*
 * Wraps a WCF IssuedTokenServiceCredential so that its issued-token validation settings can be
 * read and changed through a surface with numbered DispIds. These cover audience URIs and mode,
 * known certificates, certificate validation and revocation, the trusted store, the SAML
 * serializer and untrusted RSA issuers. Members call the typed field directly rather than through
 * reflection, so each setter changes the wrapped credential itself. Implicit conversions to and
 * from both the WCF type and ClrObject let callers pass either form, with null always converting
 * to null.
 */
using System;
using System.ComponentModel.Design;
using System.Diagnostics.Contracts;
using System.IO.Compression;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.ServiceModel.Security;
using System.ServiceModel.Security.Tokens;

using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;

using VallaRel.ComponentModel;
using VallaRel.Diagnostics;
using VallaRel.IdentityModel.Selectors;
using VallaRel.Reflection;
using VallaRel.Runtime.CompilerServices;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization.Json;
using VallaRel.Text;
using VallaRel.Threading;

using VallaRel.Security;
using VallaRel.Security.Cryptography;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Security.Principal;

namespace VallaRel.ServiceModel.Security
{
    public class IssuedTokenServiceCredential : IClrObject
    {
        #region F I E L D S

        /// <summary>
        /// The credential that every member reads and writes; only the constructor assigns it.
        /// </summary>
        private System.ServiceModel.Security.IssuedTokenServiceCredential _IssuedTokenServiceCredential;

        #endregion // F I E L D S

        /// <summary>
        /// No null check is made here; the implicit conversions call this constructor only with a
        /// non-null credential.
        /// </summary>
        public IssuedTokenServiceCredential(System.ServiceModel.Security.IssuedTokenServiceCredential issuedTokenServiceCredential)
        {
            _IssuedTokenServiceCredential = issuedTokenServiceCredential;
        }

        #region C A S T S

        ///////////////////
        // OPERATOR CASTS
        ///////////////////

        public static implicit operator IssuedTokenServiceCredential(System.ServiceModel.Security.IssuedTokenServiceCredential issuedTokenServiceCredential)
        {
            return (issuedTokenServiceCredential != null) ? new IssuedTokenServiceCredential(issuedTokenServiceCredential) : null;
        }

        public static implicit operator System.ServiceModel.Security.IssuedTokenServiceCredential(IssuedTokenServiceCredential issuedTokenServiceCredential)
        {
            return (issuedTokenServiceCredential != null) ? issuedTokenServiceCredential._IssuedTokenServiceCredential : null;
        }

        public static implicit operator IssuedTokenServiceCredential(ClrObject rObject)
        {
            // The unwrapped object is cast directly, so a ClrObject holding anything other than an
            // IssuedTokenServiceCredential throws InvalidCastException.
            return (rObject != null) ? new IssuedTokenServiceCredential((System.ServiceModel.Security.IssuedTokenServiceCredential)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(IssuedTokenServiceCredential issuedTokenServiceCredential)
        {
            return (issuedTokenServiceCredential != null) ? ClrUtils.AsClrObject(issuedTokenServiceCredential._IssuedTokenServiceCredential) : null;
        }

        #endregion // C A S T S

        #region M E M B E R S

        [DispId(0)]
        public GenericIList AllowedAudienceUris
        {
            // The list is returned through ClrUtils.Wrap as a GenericIList; with no setter, the
            // property itself cannot be replaced.
            get { return ClrUtils.Wrap<GenericIList>(_IssuedTokenServiceCredential.AllowedAudienceUris); }
        }

        [DispId(1)]
        public System.IdentityModel.Selectors.AudienceUriMode AudienceUriMode
        {
            get { return _IssuedTokenServiceCredential.AudienceUriMode; }
            set { _IssuedTokenServiceCredential.AudienceUriMode = value; }
        }

        [DispId(2)]
        public GenericIList KnownCertificates
        {
            get { return ClrUtils.Wrap<GenericIList>(_IssuedTokenServiceCredential.KnownCertificates); }
        }

        [DispId(3)]
        public VallaRel.IdentityModel.Tokens.SamlSerializer SamlSerializer
        {
            // Both accessors rely on the SamlSerializer wrapper's implicit conversions. Each read
            // builds a new wrapper (null stays null), so two reads give distinct wrapper objects.
            // A write stores the wrapper's underlying serializer.
            get { return _IssuedTokenServiceCredential.SamlSerializer; }
            set { _IssuedTokenServiceCredential.SamlSerializer = value; }
        }

        [DispId(4)]
        public X509CertificateValidationMode CertificateValidationMode
        {
            get { return _IssuedTokenServiceCredential.CertificateValidationMode; }
            set { _IssuedTokenServiceCredential.CertificateValidationMode = value; }
        }

        [DispId(5)]
        public System.Security.Cryptography.X509Certificates.X509RevocationMode RevocationMode
        {
            get { return _IssuedTokenServiceCredential.RevocationMode; }
            set { _IssuedTokenServiceCredential.RevocationMode = value; }
        }

        [DispId(6)]
        public System.Security.Cryptography.X509Certificates.StoreLocation TrustedStoreLocation
        {
            get { return _IssuedTokenServiceCredential.TrustedStoreLocation; }
            set { _IssuedTokenServiceCredential.TrustedStoreLocation = value; }
        }

        [DispId(7)]
        public X509CertificateValidator CustomCertificateValidator
        {
            get { return _IssuedTokenServiceCredential.CustomCertificateValidator; }
            set { _IssuedTokenServiceCredential.CustomCertificateValidator = value; }
        }

        [DispId(8)]
        public bool AllowUntrustedRsaIssuers
        {
            get { return _IssuedTokenServiceCredential.AllowUntrustedRsaIssuers; }
            set { _IssuedTokenServiceCredential.AllowUntrustedRsaIssuers = value; }
        }

        [DispId(9)]
        public override string ToString()
        {
            return _IssuedTokenServiceCredential.ToString();
        }

        [DispId(10)]
        public override bool Equals(object obj)
        {
            // obj goes through ClrUtils.UnwrapObject first, so equality, like GetHashCode and
            // ToString, is decided by the wrapped credential.
            return _IssuedTokenServiceCredential.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return _IssuedTokenServiceCredential.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public override int GetHashCode()
        {
            return _IssuedTokenServiceCredential.GetHashCode();
        }

        [DispId(13)]
        public new Type GetType()
        {
            // Hides object.GetType, so callers typed as this class get the WCF credential's type,
            // while GetWrappedType below gives the wrapper's own type.
            return _IssuedTokenServiceCredential.GetType();
        }
        #endregion // M E M B E R S

        #region I C L R O B J E C T

        [DispId(14)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType, returning this wrapper's runtime type.
            return base.GetType();
        }

        [DispId(15)]
        public object Unwrap()
        {
            // Returns the stored credential, the same reference the constructor received.
            return _IssuedTokenServiceCredential;
        }

        [DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IssuedTokenServiceCredential);
        }

        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IssuedTokenServiceCredential);
        }

        #endregion // I C L R O B J E C T

    }
}
