/*
 * Wraps one System.IdentityModel.Selectors.X509CertificateValidator so it can be handled as a
 * VallaRel IClrObject and reached by dispatch ID. Most methods forward to the single held
 * instance, and the class keeps no state beyond that field. The implicit operators convert to and
 * from both the framework type and ClrObject, with ClrUtils doing the wrapping and unwrapping for
 * the ClrObject side, for Equals and for the pointer and ClrObject accessors.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.IdentityModel.Selectors;


namespace VallaRel.IdentityModel.Selectors
{
    public class X509CertificateValidator : IClrObject
    {
        /// <summary>
        /// Set by the constructor and never reassigned here; it is not checked for null, so members
        /// that call into it throw NullReferenceException when it is null.
        /// </summary>
        private System.IdentityModel.Selectors.X509CertificateValidator _X509CertificateValidator = null;

        #region Constructors
        public X509CertificateValidator(System.IdentityModel.Selectors.X509CertificateValidator x509CertificateValidator)
        {
            _X509CertificateValidator = x509CertificateValidator;
        }

        #endregion

        #region ClrObject

        #region Casts
        /// <summary>
        /// Null maps to null in both directions, so these two operators never produce a wrapper
        /// around null.
        /// </summary>
        public static implicit operator X509CertificateValidator(System.IdentityModel.Selectors.X509CertificateValidator x509CertificateValidator)
        {
            if (x509CertificateValidator != null)
            {
                return new X509CertificateValidator(x509CertificateValidator);
            }

            return null;
        }

        public static implicit operator System.IdentityModel.Selectors.X509CertificateValidator(X509CertificateValidator x509CertificateValidator)
        {
            if (x509CertificateValidator != null)
            {
                return x509CertificateValidator._X509CertificateValidator;
            }

            return null;
        }

        /// <summary>
        /// The unwrapped object is cast to the framework validator type, so a ClrObject holding
        /// anything else throws InvalidCastException; a ClrObject that unwraps to null yields a
        /// wrapper around null rather than null.
        /// </summary>
        public static implicit operator X509CertificateValidator(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new X509CertificateValidator((System.IdentityModel.Selectors.X509CertificateValidator)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(X509CertificateValidator x509CertificateValidator)
        {
            if (x509CertificateValidator != null)
            {
                return ClrUtils.AsClrObject(x509CertificateValidator._X509CertificateValidator);
            }

            return null;
        }

        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// DispId gives each member a fixed dispatch identifier for late-bound callers, so
        /// renumbering or reordering these values changes what those callers invoke.
        /// </summary>
        [DispId(0)]
        public void Validate(VallaRel.Security.Cryptography.X509Certificates.X509Certificate2 certificate)
        {
            _X509CertificateValidator.Validate(certificate);
        }

        [DispId(1)]
        public void LoadCustomConfiguration(VallaRel.Xml.XmlNodeList nodelist)
        {
            _X509CertificateValidator.LoadCustomConfiguration(nodelist);
        }

        [DispId(2)]
        public override string ToString()
        {
            return _X509CertificateValidator.ToString();
        }

        [DispId(3)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject first, and the inner validator's
            // Equals then decides the result against whatever that returns.
            return _X509CertificateValidator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _X509CertificateValidator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _X509CertificateValidator.GetHashCode();
        }
        #endregion

        #region Casters
        [DispId(6)]
        public VallaRel.IdentityModel.Configuration.ICustomIdentityConfiguration AsICustomIdentityConfiguration()
        {
            return ClrUtils.Wrap<VallaRel.IdentityModel.Configuration.ICustomIdentityConfiguration>(_X509CertificateValidator);
        }
        #endregion

        #region Common

        /// <summary>
        /// This hides object.GetType without overriding it: called through this type it returns the
        /// wrapped validator's runtime type, but called through an object reference it returns this
        /// wrapper's type, which is also what GetWrappedType gives.
        /// </summary>
        [DispId(7)]
        public Type GetType()
        {
            return _X509CertificateValidator.GetType();
        }
        [DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(9)]
        public object Unwrap()
        {
            return _X509CertificateValidator;
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_X509CertificateValidator);
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_X509CertificateValidator);
        }
        #endregion
    }

}
