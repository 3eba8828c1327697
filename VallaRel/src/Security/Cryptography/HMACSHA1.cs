/*
 * Wraps a .NET HMACSHA1 instance behind IClrObject so COM and other late-bound callers can key it,
 * feed it data and read a 20-byte MAC. It keeps the same member order and dispatch numbers as the
 * other HMAC wrappers. It adds one constructor that passes a choice of SHA-1 implementation on to
 * the base class. Incremental use runs Initialize or starts from a fresh instance, then makes any
 * number of TransformBlock calls, then one TransformFinalBlock, and only then is Hash read.
 */
using System;
using System.Runtime.InteropServices;
using ClrUtils = VallaRel.Common.ClrUtils;
using Base = System.Security.Cryptography.HMACSHA1;
namespace VallaRel.Security.Cryptography
{
    #region  Instance

    public class HMACSHA1 : IClrObject
    {
        private Base _HMACSHA1;

        public HMACSHA1(Base hMACSHA1)
        {
            _HMACSHA1 = hMACSHA1;
        }

        public HMACSHA1()
        {
            _HMACSHA1 = new Base();
        }

        public HMACSHA1(ByteArray key)
        {
            _HMACSHA1 = new Base(key);
        }

        /// <summary>
        /// The flag goes straight to the base constructor, which decides which SHA-1 implementation
        /// computes the inner hashes. Both compute SHA-1, so the MAC value does not depend on the
        /// flag.
        /// </summary>
        public HMACSHA1(ByteArray key, bool useManagedSha1)
        {
            _HMACSHA1 = new Base(key, useManagedSha1);
        }

        public HMACSHA1(HMAC hmac) : this(ClrUtils.UnWrap<Base>(hmac)) { }

        public static implicit operator HMACSHA1(Base hMACSHA1)
        {
            if (hMACSHA1 != null)
                return new HMACSHA1(hMACSHA1);
            return null;
        }

        public static implicit operator Base(HMACSHA1 hMACSHA1)
        {
            if (hMACSHA1 != null)
                return hMACSHA1._HMACSHA1;
            return null;
        }
        public static implicit operator HMACSHA1(ClrObject rObject)
        {
            if (rObject != null)
                return new HMACSHA1((Base)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(HMACSHA1 hMACSHA1)
        {
            if (hMACSHA1 != null)
                return ClrUtils.AsClrObject(hMACSHA1._HMACSHA1);
            return null;
        }

        [DispId(0)]
        public ByteArray Key
        {
            get { return _HMACSHA1.Key; }
            set { _HMACSHA1.Key = value; }
        }
        /// <summary>
        /// HashName is forwarded unchanged, so the base class decides whether a new name is
        /// accepted and what it changes.
        /// </summary>
        [DispId(1)]
        public string HashName
        {
            get { return _HMACSHA1.HashName; }
            set { _HMACSHA1.HashName = value; }
        }
        [DispId(2)]
        public int HashSize => _HMACSHA1.HashSize;
        [DispId(3)]
        public ByteArray Hash => _HMACSHA1.Hash;
        [DispId(4)]
        public int InputBlockSize => _HMACSHA1.InputBlockSize;
        [DispId(5)]
        public int OutputBlockSize => _HMACSHA1.OutputBlockSize;
        [DispId(6)]
        public bool CanTransformMultipleBlocks => _HMACSHA1.CanTransformMultipleBlocks;
        [DispId(7)]
        public bool CanReuseTransform => _HMACSHA1.CanReuseTransform;

        /// <summary>
        /// Initialize discards any partial hash, so the next TransformBlock starts a new MAC with
        /// the same key.
        /// </summary>
        [DispId(8)]
        public void Initialize()
        {
            _HMACSHA1.Initialize();
        }

        [DispId(9)]
        public ByteArray ComputeHash(VallaRel.IO.Stream inputStream)
            => _HMACSHA1.ComputeHash(inputStream);

        [DispId(10)]
        public ByteArray ComputeHash(ByteArray buffer)
            => _HMACSHA1.ComputeHash(buffer);

        [DispId(11)]
        public ByteArray ComputeHash(ByteArray buffer, int offset, int count)
            => _HMACSHA1.ComputeHash(buffer, offset, count);

        /// <summary>
        /// Adds inputCount bytes to the running MAC and returns inputCount. When outputBuffer is
        /// given, the bytes are also copied into it at outputOffset, so passing null there only
        /// hashes.
        /// </summary>
        [DispId(12)]
        public int TransformBlock(ByteArray inputBuffer, int inputOffset, int inputCount, ByteArray outputBuffer, int outputOffset)
            => _HMACSHA1.TransformBlock(inputBuffer, inputOffset, inputCount, outputBuffer, outputOffset);

        /// <summary>
        /// Returns a copy of the final input bytes, not the MAC, so the 20-byte result is read from
        /// Hash afterwards. A count of 0 still finishes the MAC.
        /// </summary>
        [DispId(13)]
        public ByteArray TransformFinalBlock(ByteArray inputBuffer, int inputOffset, int inputCount)
            => _HMACSHA1.TransformFinalBlock(inputBuffer, inputOffset, inputCount);

        [DispId(14)]
        public void Dispose()
        {
            _HMACSHA1.Dispose();
        }
        [DispId(15)]
        public void Clear()
        {
            _HMACSHA1.Clear();
        }

        [DispId(16)]
        public override string ToString()
        {
            return _HMACSHA1.ToString();
        }
        /// <summary>
        /// obj first goes through ClrUtils.UnwrapObject, and the base instance then decides
        /// equality against what comes back. GetHashCode below also comes from the base instance,
        /// so the two stay consistent.
        /// </summary>
        [DispId(17)]
        public override bool Equals(object obj)
        {
            return _HMACSHA1.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(18)]
        public bool Equals(ClrObject obj)
        {
            return _HMACSHA1.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(19)]
        public override int GetHashCode()
        {
            return _HMACSHA1.GetHashCode();
        }
        [DispId(20)]
        public HMAC AsHMAC()
        {
            return ClrUtils.Wrap<HMAC>(_HMACSHA1);
        }
        [DispId(21)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_HMACSHA1);
        }
        [DispId(22)]
        public ICryptoTransform AsICryptoTransform()
        {
            return ClrUtils.Wrap<ICryptoTransform>(_HMACSHA1);
        }
        [DispId(23)]
        public Type GetType()
        {
            return _HMACSHA1.GetType();
        }
        [DispId(24)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(25)]
        public object Unwrap()
        {
            return _HMACSHA1;
        }
        [DispId(26)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_HMACSHA1);
        }
        [DispId(27)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_HMACSHA1);
        }
    }
    #endregion
}
