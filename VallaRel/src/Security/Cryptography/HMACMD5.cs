/*
 * Wraps a .NET HMACMD5 instance so that IClrObject and COM late-bound callers can use it,
 * forwarding its properties and methods to one private field. Wrappers come from the constructors
 * or from implicit conversions to and from the base class and ClrObject. A conversion that builds
 * a wrapper puts a new one around the existing instance, so several wrappers can share one keyed
 * hash state. A MAC is made either by one ComputeHash call or by TransformBlock calls closed by
 * one TransformFinalBlock, after which Hash holds the 16-byte result.
 */
using System;
using System.Runtime.InteropServices;
using ClrUtils = VallaRel.Common.ClrUtils;
using Base = System.Security.Cryptography.HMACMD5;
namespace VallaRel.Security.Cryptography
{
    #region  Instance

    public class HMACMD5 : IClrObject
    {
        /// <summary>
        /// Holds all of the state: the key, the partial hash and disposal. The first constructor
        /// stores its argument as given, so a null there only shows up as a NullReferenceException
        /// on the first member call.
        /// </summary>
        private Base _HMACMD5;

        public HMACMD5(Base hMACMD5)
        {
            _HMACMD5 = hMACMD5;
        }

        /// <summary>
        /// The base default constructor picks a random key, so two wrappers built this way give
        /// different MACs for the same input until Key is set.
        /// </summary>
        public HMACMD5()
        {
            _HMACMD5 = new Base();
        }

        /// <summary>
        /// Under HMAC, keys longer than the 64-byte MD5 block are hashed first and shorter ones are
        /// padded with zero bytes. So a 10-byte key and the same key followed by zero bytes up to
        /// 64 bytes give the same MAC.
        /// </summary>
        public HMACMD5(ByteArray key)
        {
            _HMACMD5 = new Base(key);
        }

        public HMACMD5(HMAC hmac) : this(ClrUtils.UnWrap<Base>(hmac)) { }

        /// <summary>
        /// Null maps to null in both directions. Otherwise a new wrapper is built each time, so
        /// converting one instance twice gives two distinct wrapper references over shared state.
        /// </summary>
        public static implicit operator HMACMD5(Base hMACMD5)
        {
            if (hMACMD5 != null)
                return new HMACMD5(hMACMD5);
            return null;
        }

        public static implicit operator Base(HMACMD5 hMACMD5)
        {
            if (hMACMD5 != null)
                return hMACMD5._HMACMD5;
            return null;
        }
        public static implicit operator HMACMD5(ClrObject rObject)
        {
            if (rObject != null)
                return new HMACMD5((Base)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(HMACMD5 hMACMD5)
        {
            if (hMACMD5 != null)
                return ClrUtils.AsClrObject(hMACMD5._HMACMD5);
            return null;
        }

        /// <summary>
        /// DispId values are the dispatch numbers that late-bound COM callers use. The HMAC
        /// wrappers here number their members 0 to 27 in the same order, and renumbering breaks
        /// callers that cached the numbers.
        /// </summary>
        [DispId(0)]
        public ByteArray Key
        {
            get { return _HMACMD5.Key; }
            set { _HMACMD5.Key = value; }
        }
        [DispId(1)]
        public string HashName
        {
            get { return _HMACMD5.HashName; }
            set { _HMACMD5.HashName = value; }
        }
        [DispId(2)]
        public int HashSize => _HMACMD5.HashSize;
        [DispId(3)]
        public ByteArray Hash => _HMACMD5.Hash;
        [DispId(4)]
        public int InputBlockSize => _HMACMD5.InputBlockSize;
        [DispId(5)]
        public int OutputBlockSize => _HMACMD5.OutputBlockSize;
        [DispId(6)]
        public bool CanTransformMultipleBlocks => _HMACMD5.CanTransformMultipleBlocks;
        [DispId(7)]
        public bool CanReuseTransform => _HMACMD5.CanReuseTransform;

        [DispId(8)]
        public void Initialize()
        {
            _HMACMD5.Initialize();
        }

        [DispId(9)]
        public ByteArray ComputeHash(VallaRel.IO.Stream inputStream)
            => _HMACMD5.ComputeHash(inputStream);

        [DispId(10)]
        public ByteArray ComputeHash(ByteArray buffer)
            => _HMACMD5.ComputeHash(buffer);

        [DispId(11)]
        public ByteArray ComputeHash(ByteArray buffer, int offset, int count)
            => _HMACMD5.ComputeHash(buffer, offset, count);

        [DispId(12)]
        public int TransformBlock(ByteArray inputBuffer, int inputOffset, int inputCount, ByteArray outputBuffer, int outputOffset)
            => _HMACMD5.TransformBlock(inputBuffer, inputOffset, inputCount, outputBuffer, outputOffset);

        [DispId(13)]
        public ByteArray TransformFinalBlock(ByteArray inputBuffer, int inputOffset, int inputCount)
            => _HMACMD5.TransformFinalBlock(inputBuffer, inputOffset, inputCount);

        [DispId(14)]
        public void Dispose()
        {
            _HMACMD5.Dispose();
        }
        [DispId(15)]
        public void Clear()
        {
            _HMACMD5.Clear();
        }

        [DispId(16)]
        public override string ToString()
        {
            return _HMACMD5.ToString();
        }
        [DispId(17)]
        public override bool Equals(object obj)
        {
            return _HMACMD5.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(18)]
        public bool Equals(ClrObject obj)
        {
            return _HMACMD5.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(19)]
        public override int GetHashCode()
        {
            return _HMACMD5.GetHashCode();
        }
        [DispId(20)]
        public HMAC AsHMAC()
        {
            return ClrUtils.Wrap<HMAC>(_HMACMD5);
        }
        [DispId(21)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_HMACMD5);
        }
        [DispId(22)]
        public ICryptoTransform AsICryptoTransform()
        {
            return ClrUtils.Wrap<ICryptoTransform>(_HMACMD5);
        }
        [DispId(23)]
        public Type GetType()
        {
            return _HMACMD5.GetType();
        }
        [DispId(24)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(25)]
        public object Unwrap()
        {
            return _HMACMD5;
        }
        [DispId(26)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_HMACMD5);
        }
        [DispId(27)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_HMACMD5);
        }
    }
    #endregion
}
