/*
 * Wraps a platform CspKeyContainerInfo so its description of a key container can be reached
 * through dispatch ids. Each property is read-only and forwards to the single wrapped instance.
 * Implicit operators convert between the wrapper, the platform type and ClrObject, mapping null to
 * null.
 */
using System;
using System.Runtime.InteropServices;

using CryptoKeySecurity = VallaRel.Security.AccessControl.CryptoKeySecurity;

namespace VallaRel.Security.Cryptography
{
    using static Common.ClrUtils;

    public class CspKeyContainerInfo : IClrObject
    {
        /// <summary>
        /// The only state. The first constructor stores its argument without a null check, so a
        /// wrapper around null fails on first property access.
        /// </summary>
        private System.Security.Cryptography.CspKeyContainerInfo _CspKeyContainerInfo;

        public CspKeyContainerInfo(System.Security.Cryptography.CspKeyContainerInfo cspKeyContainerInfo)
            => _CspKeyContainerInfo = cspKeyContainerInfo;

        /// <summary>
        /// Builds the platform object from parameters, so the wrapper describes the key container
        /// those parameters name.
        /// </summary>
        public CspKeyContainerInfo(CspParameters parameters)
            => _CspKeyContainerInfo = new System.Security.Cryptography.CspKeyContainerInfo(parameters);

        public static implicit operator CspKeyContainerInfo(System.Security.Cryptography.CspKeyContainerInfo cspKeyContainerInfo)
            => cspKeyContainerInfo == null ? null : new CspKeyContainerInfo(cspKeyContainerInfo);

        public static implicit operator System.Security.Cryptography.CspKeyContainerInfo(CspKeyContainerInfo cspKeyContainerInfo)
            => cspKeyContainerInfo == null ? null : cspKeyContainerInfo._CspKeyContainerInfo;

        /// <summary>
        /// The unwrapped object is cast directly, so a ClrObject around any other type throws
        /// InvalidCastException instead of yielding null.
        /// </summary>
        public static implicit operator CspKeyContainerInfo(ClrObject rObject)
            => rObject == null ? null : new CspKeyContainerInfo((System.Security.Cryptography.CspKeyContainerInfo)Common.ClrUtils.UnwrapObject(rObject));

        public static implicit operator ClrObject(CspKeyContainerInfo cspKeyContainerInfo)
            => cspKeyContainerInfo == null ? null : Common.ClrUtils.AsClrObject(cspKeyContainerInfo._CspKeyContainerInfo);

        [DispId(0)]
        public bool MachineKeyStore
            => _CspKeyContainerInfo.MachineKeyStore;

        [DispId(1)]
        public string ProviderName
            => _CspKeyContainerInfo.ProviderName;

        /// <summary>
        /// This is the raw integer provider type from the platform, not an enum.
        /// </summary>
        [DispId(2)]
        public int ProviderType
            => _CspKeyContainerInfo.ProviderType;

        [DispId(3)]
        public string KeyContainerName
            => _CspKeyContainerInfo.KeyContainerName;

        [DispId(4)]
        public string UniqueKeyContainerName
            => _CspKeyContainerInfo.UniqueKeyContainerName;

        /// <summary>
        /// Returned as the platform enum, with no wrapping.
        /// </summary>
        [DispId(5)]
        public System.Security.Cryptography.KeyNumber KeyNumber
            => _CspKeyContainerInfo.KeyNumber;

        [DispId(6)]
        public bool Exportable
            => _CspKeyContainerInfo.Exportable;

        [DispId(7)]
        public bool HardwareDevice
            => _CspKeyContainerInfo.HardwareDevice;

        [DispId(8)]
        public bool Removable
            => _CspKeyContainerInfo.Removable;

        [DispId(9)]
        public bool Accessible
            => _CspKeyContainerInfo.Accessible;

        [DispId(10)]
        public bool Protected
            => _CspKeyContainerInfo.Protected;

        /// <summary>
        /// The platform security object is converted to the VallaRel wrapper through its implicit
        /// conversion.
        /// </summary>
        [DispId(11)]
        public CryptoKeySecurity CryptoKeySecurity
            => _CspKeyContainerInfo.CryptoKeySecurity;

        [DispId(12)]
        public bool RandomlyGenerated
            => _CspKeyContainerInfo.RandomlyGenerated;

        [DispId(13)]
        public override string ToString()
            => _CspKeyContainerInfo.ToString();

        /// <summary>
        /// Equality and hashing follow the wrapped platform object; the argument passes through
        /// UnwrapObject first.
        /// </summary>
        [DispId(14)]
        public override bool Equals(object obj)
            => _CspKeyContainerInfo.Equals(Common.ClrUtils.UnwrapObject(obj));

        [DispId(15)]
        public bool Equals(ClrObject obj)
            => _CspKeyContainerInfo.Equals(Common.ClrUtils.UnwrapObject(obj));

        [DispId(16)]
        public override int GetHashCode()
            => _CspKeyContainerInfo.GetHashCode();

        /// <summary>
        /// Reports the platform type, whereas GetWrappedType returns this wrapper class's runtime
        /// type through base.GetType().
        /// </summary>
        [DispId(17)]
        public Type GetType()
            => _CspKeyContainerInfo.GetType();

        [DispId(18)]
        public Type GetWrappedType()
            => base.GetType();

        /// <summary>
        /// Gives out the inner instance itself, shared with this wrapper.
        /// </summary>
        [DispId(19)]
        public object Unwrap()
            => _CspKeyContainerInfo;

        [DispId(20)]
        public IntPtr AsPointer()
            => Common.ClrUtils.AsPointer(_CspKeyContainerInfo);

        [DispId(21)]
        public ClrObject AsClrObject()
            => Common.ClrUtils.AsClrObject(_CspKeyContainerInfo);
    }
}
