/*
 * Holds a copy of a framework RSAParameters struct and exposes its eight key fields as ByteArray
 * properties, converting each array in both directions. Because the inner value is a struct held
 * in a mutable field, the setters change only this wrapper's copy. A provider sees the change only
 * after the wrapper is converted back, for example by passing it to ImportParameters. Converting
 * from the framework struct always yields a wrapper, while converting a null wrapper back yields a
 * default struct.
 */
using System;
using System.Runtime.InteropServices;
namespace VallaRel.Security.Cryptography
{
    public class RSAParameters : IClrObject
    {
        /// <summary>
        /// Not readonly, which lets the setters below assign fields of this struct in place instead
        /// of assigning into a temporary copy.
        /// </summary>
        private System.Security.Cryptography.RSAParameters _RSAParameters;
        public RSAParameters(System.Security.Cryptography.RSAParameters rSAParameters)
        {
            _RSAParameters = rSAParameters;
        }
        public static implicit operator RSAParameters(System.Security.Cryptography.RSAParameters rSAParameters) => new RSAParameters(rSAParameters);
        /// <summary>
        /// A null wrapper becomes default(RSAParameters), in which every array field is null.
        /// </summary>
        public static implicit operator System.Security.Cryptography.RSAParameters(RSAParameters rSAParameters) => rSAParameters != null ? rSAParameters._RSAParameters : default(System.Security.Cryptography.RSAParameters);
        /// <summary>
        /// The result of UnwrapObject is unboxed to the struct. A null result throws
        /// NullReferenceException, and any other type throws InvalidCastException.
        /// </summary>
        public static implicit operator RSAParameters(ClrObject rObject) => rObject != null ? new RSAParameters((System.Security.Cryptography.RSAParameters)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        public static implicit operator ClrObject(RSAParameters rSAParameters) => rSAParameters != null ? VallaRel.Common.ClrUtils.AsClrObject(rSAParameters._RSAParameters) : null;

        /// <summary>
        /// Modulus and Exponent form the public key. P, Q, DP, DQ, InverseQ and D are private and
        /// are null when the parameters came from ExportParameters(false).
        /// </summary>
        [DispId(0)]
        public ByteArray Exponent
        {
            get { return (ByteArray)_RSAParameters.Exponent; }
            set { _RSAParameters.Exponent = (byte[])value; }
        }
        [DispId(1)]
        public ByteArray Modulus
        {
            get { return (ByteArray)_RSAParameters.Modulus; }
            set { _RSAParameters.Modulus = (byte[])value; }
        }
        [DispId(2)]
        public ByteArray P
        {
            get { return (ByteArray)_RSAParameters.P; }
            set { _RSAParameters.P = (byte[])value; }
        }
        [DispId(3)]
        public ByteArray Q
        {
            get { return (ByteArray)_RSAParameters.Q; }
            set { _RSAParameters.Q = (byte[])value; }
        }
        [DispId(4)]
        public ByteArray DP
        {
            get { return (ByteArray)_RSAParameters.DP; }
            set { _RSAParameters.DP = (byte[])value; }
        }
        [DispId(5)]
        public ByteArray DQ
        {
            get { return (ByteArray)_RSAParameters.DQ; }
            set { _RSAParameters.DQ = (byte[])value; }
        }
        [DispId(6)]
        public ByteArray InverseQ
        {
            get { return (ByteArray)_RSAParameters.InverseQ; }
            set { _RSAParameters.InverseQ = (byte[])value; }
        }
        [DispId(7)]
        public ByteArray D
        {
            get { return (ByteArray)_RSAParameters.D; }
            set { _RSAParameters.D = (byte[])value; }
        }
        [DispId(8)]
        public override bool Equals(object obj) => _RSAParameters.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        [DispId(9)]
        public bool Equals(ClrObject obj) => _RSAParameters.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        [DispId(10)]
        public override int GetHashCode() => _RSAParameters.GetHashCode();
        [DispId(11)]
        public override string ToString() => _RSAParameters.ToString();
        /// <summary>
        /// Boxing the struct here, and in Unwrap, AsPointer and AsClrObject, copies it. Setter
        /// calls made on this wrapper afterwards are therefore not visible through the returned
        /// object.
        /// </summary>
        [DispId(12)]
        public ValueType AsValueType() => VallaRel.Common.ClrUtils.Wrap<ValueType>((object)_RSAParameters);
        [DispId(13)]
        public Type GetType() => (Type)((object)_RSAParameters).GetType();
        [DispId(14)]
        public Type GetWrappedType() => (Type)base.GetType();
        [DispId(15)]
        public object Unwrap() => _RSAParameters;
        [DispId(16)]
        public IntPtr AsPointer() => VallaRel.Common.ClrUtils.AsPointer((object)_RSAParameters);
        [DispId(17)]
        public ClrObject AsClrObject() => VallaRel.Common.ClrUtils.AsClrObject((object)_RSAParameters);
    }
}
