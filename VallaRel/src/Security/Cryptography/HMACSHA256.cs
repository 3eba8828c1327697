/*
 * Wraps a .NET HMACSHA256 instance behind IClrObject, with the same member order and dispatch
 * numbers as the other HMAC wrappers, so callers reach a 32-byte SHA-256 keyed MAC through one
 * private field. Data goes in through a single ComputeHash call, or through TransformBlock calls
 * followed by TransformFinalBlock. The result stays in the base instance until the next MAC
 * replaces it. Conversions between the wrapper, the base class and ClrObject return null for null,
 * and otherwise wrap or unwrap the held instance.
 */
using System;
using System.Runtime.InteropServices;
using ClrUtils = VallaRel.Common.ClrUtils;
using Base = System.Security.Cryptography.HMACSHA256;
namespace VallaRel.Security.Cryptography
{
    #region  Instance

    public class HMACSHA256 : IClrObject
    {
        /// <summary>
        /// The only field. The key, partial hash and disposal state all live in this base instance,
        /// which other wrappers may share.
        /// </summary>
        private Base _HMACSHA256;

        public HMACSHA256(Base hMACSHA256)
        {
            _HMACSHA256 = hMACSHA256;
        }

        public HMACSHA256()
        {
            _HMACSHA256 = new Base();
        }

        /// <summary>
        /// The key goes to the base class. Under HMAC, keys over the 64-byte SHA-256 block are
        /// first hashed down to 32 bytes.
        /// </summary>
        public HMACSHA256(ByteArray key)
        {
            _HMACSHA256 = new Base(key);
        }

        public HMACSHA256(HMAC hmac) : this(ClrUtils.UnWrap<Base>(hmac)) { }

        public static implicit operator HMACSHA256(Base hMACSHA256)
        {
            if (hMACSHA256 != null)
                return new HMACSHA256(hMACSHA256);
            return null;
        }

        public static implicit operator Base(HMACSHA256 hMACSHA256)
        {
            if (hMACSHA256 != null)
                return hMACSHA256._HMACSHA256;
            return null;
        }
        public static implicit operator HMACSHA256(ClrObject rObject)
        {
            if (rObject != null)
                return new HMACSHA256((Base)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(HMACSHA256 hMACSHA256)
        {
            if (hMACSHA256 != null)
                return ClrUtils.AsClrObject(hMACSHA256._HMACSHA256);
            return null;
        }

        [DispId(0)]
        public ByteArray Key
        {
            get { return _HMACSHA256.Key; }
            set { _HMACSHA256.Key = value; }
        }
        [DispId(1)]
        public string HashName
        {
            get { return _HMACSHA256.HashName; }
            set { _HMACSHA256.HashName = value; }
        }
        /// <summary>
        /// HashSize is in bits, 256 here, so ComputeHash returns 32 bytes. InputBlockSize and
        /// OutputBlockSize below report 1 because a MAC accepts input of any length.
        /// </summary>
        [DispId(2)]
        public int HashSize => _HMACSHA256.HashSize;
        [DispId(3)]
        public ByteArray Hash => _HMACSHA256.Hash;
        [DispId(4)]
        public int InputBlockSize => _HMACSHA256.InputBlockSize;
        [DispId(5)]
        public int OutputBlockSize => _HMACSHA256.OutputBlockSize;
        [DispId(6)]
        public bool CanTransformMultipleBlocks => _HMACSHA256.CanTransformMultipleBlocks;
        [DispId(7)]
        public bool CanReuseTransform => _HMACSHA256.CanReuseTransform;

        [DispId(8)]
        public void Initialize()
        {
            _HMACSHA256.Initialize();
        }

        /// <summary>
        /// Reads the stream to its end and hashes everything read; the stream is left at its end
        /// and is not closed.
        /// </summary>
        [DispId(9)]
        public ByteArray ComputeHash(VallaRel.IO.Stream inputStream)
            => _HMACSHA256.ComputeHash(inputStream);

        [DispId(10)]
        public ByteArray ComputeHash(ByteArray buffer)
            => _HMACSHA256.ComputeHash(buffer);

        [DispId(11)]
        public ByteArray ComputeHash(ByteArray buffer, int offset, int count)
            => _HMACSHA256.ComputeHash(buffer, offset, count);

        [DispId(12)]
        public int TransformBlock(ByteArray inputBuffer, int inputOffset, int inputCount, ByteArray outputBuffer, int outputOffset)
            => _HMACSHA256.TransformBlock(inputBuffer, inputOffset, inputCount, outputBuffer, outputOffset);

        [DispId(13)]
        public ByteArray TransformFinalBlock(ByteArray inputBuffer, int inputOffset, int inputCount)
            => _HMACSHA256.TransformFinalBlock(inputBuffer, inputOffset, inputCount);

        /// <summary>
        /// After Dispose, every wrapper sharing this base instance throws ObjectDisposedException
        /// from its hashing calls.
        /// </summary>
        [DispId(14)]
        public void Dispose()
        {
            _HMACSHA256.Dispose();
        }
        [DispId(15)]
        public void Clear()
        {
            _HMACSHA256.Clear();
        }

        [DispId(16)]
        public override string ToString()
        {
            return _HMACSHA256.ToString();
        }
        [DispId(17)]
        public override bool Equals(object obj)
        {
            return _HMACSHA256.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(18)]
        public bool Equals(ClrObject obj)
        {
            return _HMACSHA256.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(19)]
        public override int GetHashCode()
        {
            return _HMACSHA256.GetHashCode();
        }
        [DispId(20)]
        public HMAC AsHMAC()
        {
            return ClrUtils.Wrap<HMAC>(_HMACSHA256);
        }
        [DispId(21)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_HMACSHA256);
        }
        [DispId(22)]
        public ICryptoTransform AsICryptoTransform()
        {
            return ClrUtils.Wrap<ICryptoTransform>(_HMACSHA256);
        }
        [DispId(23)]
        public Type GetType()
        {
            return _HMACSHA256.GetType();
        }
        /// <summary>
        /// base is object here, so this reports the wrapper class itself, while GetType above
        /// reports the wrapped HMACSHA256 type.
        /// </summary>
        [DispId(24)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(25)]
        public object Unwrap()
        {
            return _HMACSHA256;
        }
        [DispId(26)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_HMACSHA256);
        }
        /// <summary>
        /// AsClrObject and the ClrObject conversion both pass the held instance to
        /// ClrUtils.AsClrObject, so they give the same kind of result.
        /// </summary>
        [DispId(27)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_HMACSHA256);
        }
    }
    #endregion
}
