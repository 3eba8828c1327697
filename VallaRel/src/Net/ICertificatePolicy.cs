/*
 * Wraps a System.Net.ICertificatePolicy for COM clients and forwards certificate validation checks
 * to the wrapped policy. A wrapper is built from a raw policy or converted from a ClrObject, and
 * it converts back to ClrObject; both conversions map null to null. The internal AsObject property
 * gives other library code the raw policy without going through ClrUtils.
 */
using VallaRel.Common;
using VallaRel.Security.Cryptography.X509Certificates;
using System;
using System.Net;
using System.Runtime.InteropServices;

namespace VallaRel.Net
{
    [ComVisible(true)]
    [Guid("4FCFE1C0-0073-4E2D-BA0D-F76F7ECD9C35")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IICertificatePolicy
    {
    }

    [ComVisible(true)]
    [Guid("28D9F97A-5B48-460B-9C10-5111144EF8BF")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IICertificatePolicy))]
    public class ICertificatePolicy : IClrObject, IICertificatePolicy
    {
        /// <summary>
        /// This field is set only in the constructor and is never checked for null, and every
        /// forwarding member dereferences it.
        /// </summary>
        private System.Net.ICertificatePolicy _ICertificatePolicy;

        public ICertificatePolicy(System.Net.ICertificatePolicy iCertificatePolicy)
        {
            _ICertificatePolicy = iCertificatePolicy;
        }

        public static implicit operator ICertificatePolicy(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the unwrapped object does not implement
            // System.Net.ICertificatePolicy.
            if (rObject != null)
                return new ICertificatePolicy((System.Net.ICertificatePolicy)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(ICertificatePolicy iCertificatePolicy)
        {
            if (iCertificatePolicy != null)
                return ClrUtils.AsClrObject(iCertificatePolicy._ICertificatePolicy);
            else
                return null;
        }

        internal System.Net.ICertificatePolicy AsObject { get { return _ICertificatePolicy; } }

        #region ICertificatePolicy Members

        [DispId(0)]
        public bool CheckValidationResult(ServicePoint srvPoint, X509Certificate certificate
            , WebRequest request, int certificateProblem)
        {
            // The certificate parameter is the library's X509Certificate wrapper, which reaches
            // the framework call through an implicit conversion. The boolean result comes straight
            // from the wrapped policy.
            return _ICertificatePolicy.CheckValidationResult(srvPoint, certificate, request, certificateProblem);
        }

        #endregion
        #region IClrObject Members

        [DispId(1)]
        public Type GetType()
        { return _ICertificatePolicy.GetType(); }

        [DispId(2)]
        public Type GetWrappedType()
        { return base.GetType(); }

        [DispId(3)]
        public object Unwrap()
        { return _ICertificatePolicy; }

        [DispId(4)]
        public IntPtr AsPointer()
        { return ClrUtils.AsPointer(_ICertificatePolicy); }

        [DispId(5)]
        public ClrObject AsClrObject()
        { return ClrUtils.AsClrObject(_ICertificatePolicy); }

        #endregion
    }
}
