using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.IdentityModel.Tokens;
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;

/// <summary>
/// BinaryExchange
/// </summary>
namespace VallaRel.IdentityModel.Protocols.WSTrust
{
    /// <summary>
    /// BinaryExchange
    /// </summary>
    public class BinaryExchange : IClrObject
    {
        /// <summary>
        /// This field holds the framework BinaryExchange, which the constructors create from a
        /// ByteArray and one or two URIs. The ByteArray arguments and the BinaryData getter depend
        /// on implicit conversions between ByteArray and byte[]. Whether those conversions copy the
        /// bytes is decided in ByteArray, not here. The value-type and encoding-type URIs are
        /// passed unchanged, and the framework constructor handles checking them. With the
        /// two-argument constructor, EncodingType is left to the framework's default. All three
        /// properties are read-only because the framework exposes no setters for them. Equality,
        /// hashing and ToString follow the wrapped instance. The DispId order is the late-bound
        /// contract and must not shift.
        /// </summary>
        private System.IdentityModel.Protocols.WSTrust.BinaryExchange _BinaryExchange;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="binaryExchange"></param>
        public BinaryExchange(System.IdentityModel.Protocols.WSTrust.BinaryExchange binaryExchange) { _BinaryExchange = binaryExchange; }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="binaryData"></param>
        /// <param name="valueType"></param>
        public BinaryExchange(ByteArray binaryData, Uri valueType) { _BinaryExchange = new System.IdentityModel.Protocols.WSTrust.BinaryExchange(binaryData, valueType); }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="binaryData"></param>
        /// <param name="valueType"></param>
        /// <param name="encodingType"></param>
        public BinaryExchange(ByteArray binaryData, Uri valueType, Uri encodingType) { _BinaryExchange = new System.IdentityModel.Protocols.WSTrust.BinaryExchange(binaryData, valueType, encodingType); }
        /// <summary>
        /// Cast as BinaryExchange
        /// </summary>
        /// <param name="binaryExchange"></param>
        public static implicit operator BinaryExchange(System.IdentityModel.Protocols.WSTrust.BinaryExchange binaryExchange) { return ((binaryExchange != null) ? new BinaryExchange(binaryExchange) : null); }
        /// <summary>
        /// Cast as BinaryExchange
        /// </summary>
        /// <param name="binaryExchange"></param>
        public static implicit operator System.IdentityModel.Protocols.WSTrust.BinaryExchange(BinaryExchange binaryExchange) { return ((binaryExchange != null) ? binaryExchange._BinaryExchange : null); }
        /// <summary>
        /// Cast as BinaryExchange
        /// </summary>
        /// <param name="rObject"></param>
        public static implicit operator BinaryExchange(ClrObject rObject) { return ((rObject != null) ? new BinaryExchange((System.IdentityModel.Protocols.WSTrust.BinaryExchange)ClrUtils.UnwrapObject(rObject)) : null); }
        /// <summary>
        /// Cast as ClrObject
        /// </summary>
        /// <param name="binaryExchange"></param>
        public static implicit operator ClrObject(BinaryExchange binaryExchange) { return ((binaryExchange != null) ? ClrUtils.AsClrObject(binaryExchange._BinaryExchange) : null); }
        /// <summary>
        /// BinaryData
        /// </summary>
        [DispId(0)]
        public ByteArray BinaryData { get { return _BinaryExchange.BinaryData; } }
        /// <summary>
        /// ValueType
        /// </summary>
        [DispId(1)]
        public Uri ValueType { get { return _BinaryExchange.ValueType; } }
        /// <summary>
        /// EncodingType
        /// </summary>
        [DispId(2)]
        public Uri EncodingType { get { return _BinaryExchange.EncodingType; } }
        /// <summary>
        /// ToString
        /// </summary>
        /// <returns></returns>
        [DispId(3)]
        public override string ToString() { return _BinaryExchange.ToString(); }
        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        [DispId(4)]
        public override bool Equals(object obj) { return _BinaryExchange.Equals(ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        [DispId(5)]
        public bool Equals(ClrObject obj) { return _BinaryExchange.Equals(ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// GetHashCode
        /// </summary>
        /// <returns></returns>
        [DispId(6)]
        public override int GetHashCode() { return _BinaryExchange.GetHashCode(); }
        /// <summary>
        /// GetType
        /// </summary>
        /// <returns></returns>
        [DispId(7)]
        public Type GetType() { return _BinaryExchange.GetType(); }
        /// <summary>
        /// GetWrappedType
        /// </summary>
        /// <returns></returns>
        [DispId(8)]
        public Type GetWrappedType() { return base.GetType(); }
        /// <summary>
        /// Unwrap
        /// </summary>
        /// <returns></returns>
        [DispId(9)]
        public Object Unwrap() { return _BinaryExchange; }
        /// <summary>
        /// AsPointer
        /// </summary>
        /// <returns></returns>
        [DispId(10)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_BinaryExchange); }
        /// <summary>
        /// AsClrObject
        /// </summary>
        /// <returns></returns>
        [DispId(11)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_BinaryExchange); }
    }
}
