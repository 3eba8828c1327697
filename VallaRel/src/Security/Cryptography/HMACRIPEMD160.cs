/*
 * Wraps a .NET HMACRIPEMD160 instance for IClrObject and COM callers, with the same member layout
 * and dispatch numbers as the other HMAC wrappers, and differs only in the wrapped type and its
 * 160-bit output. Properties and hashing methods forward straight to the private field, while the
 * conversions and the As methods go through ClrUtils. The conversion from the base class stores
 * the given instance. So state set through one wrapper, such as a new key or a pending
 * TransformBlock, is seen through any other wrapper of that instance.
 */
using System;
using System.Runtime.InteropServices;
using ClrUtils = VallaRel.Common.ClrUtils;
using Base = System.Security.Cryptography.HMACRIPEMD160;
namespace VallaRel.Security.Cryptography
{
    #region  Instance

    public class HMACRIPEMD160 : IClrObject
    {
        private Base _HMACRIPEMD160;

        public HMACRIPEMD160(Base hMACRIPEMD160)
        {
            _HMACRIPEMD160 = hMACRIPEMD160;
        }

        public HMACRIPEMD160()
        {
            _HMACRIPEMD160 = new Base();
        }

        public HMACRIPEMD160(ByteArray key)
        {
            _HMACRIPEMD160 = new Base(key);
        }

        /// <summary>
        /// ClrUtils.UnWrap extracts an HMACRIPEMD160 from the given HMAC wrapper, and the first
        /// constructor stores that result as it is.
        /// </summary>
        public HMACRIPEMD160(HMAC hmac) : this(ClrUtils.UnWrap<Base>(hmac)) { }

        public static implicit operator HMACRIPEMD160(Base hMACRIPEMD160)
        {
            if (hMACRIPEMD160 != null)
                return new HMACRIPEMD160(hMACRIPEMD160);
            return null;
        }

        public static implicit operator Base(HMACRIPEMD160 hMACRIPEMD160)
        {
            if (hMACRIPEMD160 != null)
                return hMACRIPEMD160._HMACRIPEMD160;
            return null;
        }
        /// <summary>
        /// The cast to the base type throws InvalidCastException when the unwrapped object is some
        /// other class, such as an HMACSHA256. A null ClrObject gives a null wrapper before any
        /// unwrapping takes place.
        /// </summary>
        public static implicit operator HMACRIPEMD160(ClrObject rObject)
        {
            if (rObject != null)
                return new HMACRIPEMD160((Base)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(HMACRIPEMD160 hMACRIPEMD160)
        {
            if (hMACRIPEMD160 != null)
                return ClrUtils.AsClrObject(hMACRIPEMD160._HMACRIPEMD160);
            return null;
        }

        [DispId(0)]
        public ByteArray Key
        {
            get { return _HMACRIPEMD160.Key; }
            set { _HMACRIPEMD160.Key = value; }
        }
        [DispId(1)]
        public string HashName
        {
            get { return _HMACRIPEMD160.HashName; }
            set { _HMACRIPEMD160.HashName = value; }
        }
        /// <summary>
        /// HashSize is in bits, 160 here, so each finished MAC is 20 bytes.
        /// </summary>
        [DispId(2)]
        public int HashSize => _HMACRIPEMD160.HashSize;
        /// <summary>
        /// Hash can be read only after ComputeHash or TransformFinalBlock has finished a MAC;
        /// before that the base class throws.
        /// </summary>
        [DispId(3)]
        public ByteArray Hash => _HMACRIPEMD160.Hash;
        [DispId(4)]
        public int InputBlockSize => _HMACRIPEMD160.InputBlockSize;
        [DispId(5)]
        public int OutputBlockSize => _HMACRIPEMD160.OutputBlockSize;
        [DispId(6)]
        public bool CanTransformMultipleBlocks => _HMACRIPEMD160.CanTransformMultipleBlocks;
        [DispId(7)]
        public bool CanReuseTransform => _HMACRIPEMD160.CanReuseTransform;

        [DispId(8)]
        public void Initialize()
        {
            _HMACRIPEMD160.Initialize();
        }

        [DispId(9)]
        public ByteArray ComputeHash(VallaRel.IO.Stream inputStream)
            => _HMACRIPEMD160.ComputeHash(inputStream);

        [DispId(10)]
        public ByteArray ComputeHash(ByteArray buffer)
            => _HMACRIPEMD160.ComputeHash(buffer);

        /// <summary>
        /// Only count bytes from offset are hashed. With a 10-byte buffer, offset 2 and count 5
        /// cover indexes 2 through 6, and a range that runs past the end makes the base throw
        /// ArgumentException.
        /// </summary>
        [DispId(11)]
        public ByteArray ComputeHash(ByteArray buffer, int offset, int count)
            => _HMACRIPEMD160.ComputeHash(buffer, offset, count);

        [DispId(12)]
        public int TransformBlock(ByteArray inputBuffer, int inputOffset, int inputCount, ByteArray outputBuffer, int outputOffset)
            => _HMACRIPEMD160.TransformBlock(inputBuffer, inputOffset, inputCount, outputBuffer, outputOffset);

        [DispId(13)]
        public ByteArray TransformFinalBlock(ByteArray inputBuffer, int inputOffset, int inputCount)
            => _HMACRIPEMD160.TransformFinalBlock(inputBuffer, inputOffset, inputCount);

        /// <summary>
        /// Disposes the shared base instance, so every wrapper over it fails afterwards; Clear
        /// below ends the instance in the same way.
        /// </summary>
        [DispId(14)]
        public void Dispose()
        {
            _HMACRIPEMD160.Dispose();
        }
        [DispId(15)]
        public void Clear()
        {
            _HMACRIPEMD160.Clear();
        }

        [DispId(16)]
        public override string ToString()
        {
            return _HMACRIPEMD160.ToString();
        }
        [DispId(17)]
        public override bool Equals(object obj)
        {
            return _HMACRIPEMD160.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(18)]
        public bool Equals(ClrObject obj)
        {
            return _HMACRIPEMD160.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(19)]
        public override int GetHashCode()
        {
            return _HMACRIPEMD160.GetHashCode();
        }
        [DispId(20)]
        public HMAC AsHMAC()
        {
            return ClrUtils.Wrap<HMAC>(_HMACRIPEMD160);
        }
        [DispId(21)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_HMACRIPEMD160);
        }
        [DispId(22)]
        public ICryptoTransform AsICryptoTransform()
        {
            return ClrUtils.Wrap<ICryptoTransform>(_HMACRIPEMD160);
        }
        /// <summary>
        /// Hides object.GetType instead of overriding it, so only calls made through this class
        /// report the wrapped RIPEMD160 type. A call through an object reference still reports the
        /// wrapper type.
        /// </summary>
        [DispId(23)]
        public Type GetType()
        {
            return _HMACRIPEMD160.GetType();
        }
        [DispId(24)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(25)]
        public object Unwrap()
        {
            return _HMACRIPEMD160;
        }
        [DispId(26)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_HMACRIPEMD160);
        }
        [DispId(27)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_HMACRIPEMD160);
        }
    }
    #endregion
}
