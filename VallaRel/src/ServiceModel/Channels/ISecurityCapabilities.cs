/*
 * Exposes the protection levels and authentication flags of a WCF ISecurityCapabilities object to
 * COM dispatch clients. Every property is read-only and reads the stored object on each access, so
 * the wrapper caches no values.
 */
using System;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Channels
{
    public class ISecurityCapabilities : IClrObject
    {
        /// <summary>
        /// Capabilities object behind every property; a wrapper built around null throws
        /// NullReferenceException on its first property read.
        /// </summary>
        private System.ServiceModel.Channels.ISecurityCapabilities _ISecurityCapabilities;

        public ISecurityCapabilities(System.ServiceModel.Channels.ISecurityCapabilities iSecurityCapabilities)
        {
            _ISecurityCapabilities = iSecurityCapabilities;
        }

        /// <summary>
        /// A null ClrObject maps to a null wrapper; a non-null object that is not an
        /// ISecurityCapabilities throws InvalidCastException at the cast.
        /// </summary>
        public static implicit operator ISecurityCapabilities(ClrObject rObject) => rObject == null ? null : new ISecurityCapabilities((System.ServiceModel.Channels.ISecurityCapabilities)ClrUtils.UnwrapObject(rObject));
        public static implicit operator ClrObject(ISecurityCapabilities iSecurityCapabilities) => iSecurityCapabilities == null ? null : ClrUtils.AsClrObject(iSecurityCapabilities._ISecurityCapabilities);
        internal System.ServiceModel.Channels.ISecurityCapabilities AsObject => _ISecurityCapabilities;

        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public System.Net.Security.ProtectionLevel SupportedRequestProtectionLevel => _ISecurityCapabilities.SupportedRequestProtectionLevel;
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public System.Net.Security.ProtectionLevel SupportedResponseProtectionLevel => _ISecurityCapabilities.SupportedResponseProtectionLevel;
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public bool SupportsClientAuthentication => _ISecurityCapabilities.SupportsClientAuthentication;
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public bool SupportsClientWindowsIdentity => _ISecurityCapabilities.SupportsClientWindowsIdentity;
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public bool SupportsServerAuthentication => _ISecurityCapabilities.SupportsServerAuthentication;
        /// <summary>
        /// Here GetType reports the wrapped object's type and GetWrappedType reports the wrapper's
        /// type. Dispatch clients bind to these DispId numbers, so renumbering them changes what
        /// those clients call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public new Type GetType() => _ISecurityCapabilities.GetType();
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public new Type GetWrappedType() => base.GetType();
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public new object Unwrap() => _ISecurityCapabilities;
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public new IntPtr AsPointer() => ClrUtils.AsPointer(_ISecurityCapabilities);
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public new ClrObject AsClrObject() => ClrUtils.AsClrObject(_ISecurityCapabilities);
    }
}
