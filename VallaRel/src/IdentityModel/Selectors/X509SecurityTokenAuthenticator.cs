/*
 * Wraps a framework X509SecurityTokenAuthenticator so it can be reached through IClrObject, with
 * every member forwarding to one wrapped instance. Constructors either adopt an existing framework
 * object or build a new one from a validator and the Windows-mapping flags. The
 * SecurityTokenAuthenticator overload unwraps its argument with ClrUtils.UnWrap and chains to the
 * adopting constructor. Implicit operators convert between the wrapper, the framework type and
 * ClrObject, and map null to null. Framework results such as the policy collection from
 * ValidateToken are rewrapped with ClrUtils.Wrap, and Equals unwraps its argument before
 * comparing, so the wrapped instances are what get compared.
 */
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.IdentityModel.Tokens;
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;

/// <summary>
/// X509SecurityTokenAuthenticator
/// </summary>
namespace VallaRel.IdentityModel.Selectors
{
    /// <summary>
    /// X509SecurityTokenAuthenticator
    /// </summary>
    public class X509SecurityTokenAuthenticator: IClrObject
    {
        /// <summary>
        /// This is the single framework instance behind the wrapper. Only constructors assign it,
        /// and no shown member reassigns it. The adopting constructor stores its argument as given,
        /// so passing null creates a wrapper whose members throw NullReferenceException on first
        /// use. The conversion to the framework type hands back this same reference, so the caller
        /// and the wrapper share one authenticator. The conversion from ClrObject casts the
        /// unwrapped object directly, so an object of any other type fails with
        /// InvalidCastException. GetType reports this field's framework type, while GetWrappedType
        /// uses base.GetType and reports the wrapper's own type.
        /// </summary>
        private System.IdentityModel.Selectors.X509SecurityTokenAuthenticator _X509SecurityTokenAuthenticator;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="x509SecurityTokenAuthenticator"></param>
        public X509SecurityTokenAuthenticator(System.IdentityModel.Selectors.X509SecurityTokenAuthenticator x509SecurityTokenAuthenticator) { _X509SecurityTokenAuthenticator = x509SecurityTokenAuthenticator; }
        /// <summary>
        /// Constructor
        /// </summary>
        public X509SecurityTokenAuthenticator() { _X509SecurityTokenAuthenticator = new System.IdentityModel.Selectors.X509SecurityTokenAuthenticator(); }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="validator"></param>
        public X509SecurityTokenAuthenticator(X509CertificateValidator validator) { _X509SecurityTokenAuthenticator = new System.IdentityModel.Selectors.X509SecurityTokenAuthenticator(validator); }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="validator"></param>
        /// <param name="mapToWindows"></param>
        public X509SecurityTokenAuthenticator(X509CertificateValidator validator, bool mapToWindows) { _X509SecurityTokenAuthenticator = new System.IdentityModel.Selectors.X509SecurityTokenAuthenticator(validator, mapToWindows); }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="validator"></param>
        /// <param name="mapToWindows"></param>
        /// <param name="includeWindowsGroups"></param>
        public X509SecurityTokenAuthenticator(X509CertificateValidator validator, bool mapToWindows, bool includeWindowsGroups) { _X509SecurityTokenAuthenticator = new System.IdentityModel.Selectors.X509SecurityTokenAuthenticator(validator, mapToWindows, includeWindowsGroups); }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="securitytokenauthenticator"></param>
        public X509SecurityTokenAuthenticator(SecurityTokenAuthenticator securitytokenauthenticator) : this(ClrUtils.UnWrap<System.IdentityModel.Selectors.X509SecurityTokenAuthenticator>(securitytokenauthenticator)) { }
        /// <summary>
        /// Cast as X509SecurityTokenAuthenticator
        /// </summary>
        /// <param name="x509SecurityTokenAuthenticator"></param>
        public static implicit operator X509SecurityTokenAuthenticator(System.IdentityModel.Selectors.X509SecurityTokenAuthenticator x509SecurityTokenAuthenticator) { return ((x509SecurityTokenAuthenticator != null) ? new X509SecurityTokenAuthenticator(x509SecurityTokenAuthenticator) : null); }
        /// <summary>
        /// Cast as X509SecurityTokenAuthenticator
        /// </summary>
        /// <param name="x509SecurityTokenAuthenticator"></param>
        public static implicit operator System.IdentityModel.Selectors.X509SecurityTokenAuthenticator(X509SecurityTokenAuthenticator x509SecurityTokenAuthenticator) { return ((x509SecurityTokenAuthenticator != null) ? x509SecurityTokenAuthenticator._X509SecurityTokenAuthenticator : null); }
        /// <summary>
        /// Cast as X509SecurityTokenAuthenticator
        /// </summary>
        /// <param name="rObject"></param>
        public static implicit operator X509SecurityTokenAuthenticator(ClrObject rObject) { return ((rObject != null) ? new X509SecurityTokenAuthenticator((System.IdentityModel.Selectors.X509SecurityTokenAuthenticator)ClrUtils.UnwrapObject(rObject)) : null); }
        /// <summary>
        /// Cast as ClrObject
        /// </summary>
        /// <param name="x509SecurityTokenAuthenticator"></param>
        public static implicit operator ClrObject(X509SecurityTokenAuthenticator x509SecurityTokenAuthenticator) { return ((x509SecurityTokenAuthenticator != null) ? ClrUtils.AsClrObject(x509SecurityTokenAuthenticator._X509SecurityTokenAuthenticator) : null); }
        /// <summary>
        /// MapCertificateToWindowsAccount
        /// </summary>
        [DispId(0)]
        public bool MapCertificateToWindowsAccount { get { return _X509SecurityTokenAuthenticator.MapCertificateToWindowsAccount; } }
        /// <summary>
        /// CanValidateToken
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        [DispId(1)]
        public bool CanValidateToken(SecurityToken token) { return _X509SecurityTokenAuthenticator.CanValidateToken(token); }
        /// <summary>
        /// ValidateToken
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        [DispId(2)]
        public GenericReadOnlyCollection ValidateToken(SecurityToken token) { return ClrUtils.Wrap<GenericReadOnlyCollection>(_X509SecurityTokenAuthenticator.ValidateToken(token)); }
        /// <summary>
        /// ToString
        /// </summary>
        /// <returns></returns>
        [DispId(3)]
        public override string ToString() { return _X509SecurityTokenAuthenticator.ToString(); }
        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [DispId(4)]
        public override bool Equals(object obj) { return _X509SecurityTokenAuthenticator.Equals(ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [DispId(5)]
        public bool Equals(ClrObject obj) { return _X509SecurityTokenAuthenticator.Equals(ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// GetHashCode
        /// </summary>
        /// <returns></returns>
        [DispId(6)]
        public override int GetHashCode() { return _X509SecurityTokenAuthenticator.GetHashCode(); }
        /// <summary>
        /// AsSecurityTokenAuthenticator
        /// </summary>
        /// <returns></returns>
        [DispId(7)]
        public SecurityTokenAuthenticator AsSecurityTokenAuthenticator() { return ClrUtils.Wrap<SecurityTokenAuthenticator>(_X509SecurityTokenAuthenticator); }
        /// <summary>
        /// GetType
        /// </summary>
        /// <returns></returns>
        [DispId(8)]
        public Type GetType() { return _X509SecurityTokenAuthenticator.GetType(); }
        /// <summary>
        /// GetWrappedType
        /// </summary>
        /// <returns></returns>
        [DispId(9)]
        public Type GetWrappedType() { return base.GetType(); }
        /// <summary>
        /// Unwrap
        /// </summary>
        /// <returns></returns>
        [DispId(10)]
        public Object Unwrap() { return _X509SecurityTokenAuthenticator; }
        /// <summary>
        /// AsPointer
        /// </summary>
        /// <returns></returns>
        [DispId(11)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_X509SecurityTokenAuthenticator); }
        /// <summary>
        /// AsClrObject
        /// </summary>
        /// <returns></returns>
        [DispId(12)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_X509SecurityTokenAuthenticator); }
    }
}
